// Stand-in for Android's android.content.Intent: an action and a package. Nothing here puts extras,
// so every extra reads as missing.
package android.content;

public class Intent {
    private String action;
    private String packageName;

    public Intent() {
    }

    public Intent(String action) {
        this.action = action;
    }

    public String getAction() {
        return action;
    }

    public Intent setPackage(String packageName) {
        this.packageName = packageName;
        return this;
    }

    public String getPackage() {
        return packageName;
    }

    public int getIntExtra(String name, int defaultValue) {
        return defaultValue;
    }

    public String getStringExtra(String name) {
        return null;
    }
}
