// Stand-in for Android's android.webkit.WebSettings.
package android.webkit;

public class WebSettings {
    public void setJavaScriptEnabled(boolean flag) {
    }
}
