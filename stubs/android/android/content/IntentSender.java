// Stand-in for Android's android.content.IntentSender: the intent a PendingIntent sends.
package android.content;

public class IntentSender {
    private final Intent intent;

    public IntentSender(Intent intent) {
        this.intent = intent;
    }

    public Intent getIntent() {
        return intent;
    }

    public static class SendIntentException extends Exception {
    }
}
