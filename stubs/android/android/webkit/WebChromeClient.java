// Stand-in for Android's android.webkit.WebChromeClient.
package android.webkit;

import android.view.View;

public class WebChromeClient {
    public interface CustomViewCallback {
    }

    public void onShowCustomView(View view, CustomViewCallback callback) {
    }

    public void onHideCustomView() {
    }
}
