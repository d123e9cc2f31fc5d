// Stand-in for Android's android.app.Activity: the UI thread is the caller's thread.
package android.app;

import android.content.Context;
import android.content.Intent;
import android.content.IntentSender;
import android.view.View;

public class Activity extends Context {
    public static final int RESULT_CANCELED = 0;
    public static final int RESULT_OK = -1;

    public void setContentView(View view) {
        View.screen(getClass().getSimpleName() + " content " + view);
    }

    public void runOnUiThread(Runnable action) {
        action.run();
    }

    /** Nothing is bought here: the host hands the (canceled) result to onActivityResult. */
    public void startIntentSenderForResult(IntentSender intent, int requestCode, Intent fillInIntent, int flagsMask, int flagsValues, int extraFlags)
            throws IntentSender.SendIntentException {
        View.screen(getClass().getSimpleName() + " started " + intent.getIntent().getAction() + " for result " + requestCode);
    }

    public void finish() {
        View.screen(getClass().getSimpleName() + " finished");
    }
}
