// Stand-in for Android's android.app.PendingIntent.
package android.app;

import android.content.Intent;
import android.content.IntentSender;

public final class PendingIntent {
    private final IntentSender sender;

    public PendingIntent(Intent intent) {
        sender = new IntentSender(intent);
    }

    public IntentSender getIntentSender() {
        return sender;
    }
}
