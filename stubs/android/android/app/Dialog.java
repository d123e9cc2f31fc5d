// Stand-in for Android's android.app.Dialog: shows its content view, prints and records it.
package android.app;

import android.content.Context;
import android.view.View;

public class Dialog {
    private View content;
    private boolean showing;

    public Dialog(Context context) {
    }

    public void setContentView(View view) {
        content = view;
    }

    public void show() {
        showing = true;
        View.screen("Dialog shown with " + content);
    }

    public void dismiss() {
        if (!showing) return;
        showing = false;
        View.screen("Dialog dismissed");
    }
}
