// Stand-in for Android's android.webkit.WebView. No page is rendered and no script runs: each URL
// load and script is printed and recorded, and the clients are told a page started and finished.
package android.webkit;

import android.content.Context;
import java.util.HashMap;
import java.util.Map;

public class WebView extends android.view.View {
    private final WebSettings settings = new WebSettings();
    private final Map<String, Object> javascriptInterfaces = new HashMap<>();
    private WebViewClient webViewClient = new WebViewClient();
    private WebChromeClient webChromeClient = new WebChromeClient();
    private String url;

    public WebView(Context context) {
        super(context);
    }

    public WebSettings getSettings() {
        return settings;
    }

    public void addJavascriptInterface(Object object, String name) {
        javascriptInterfaces.put(name, object);
    }

    public void setWebViewClient(WebViewClient client) {
        webViewClient = client;
    }

    public void setWebChromeClient(WebChromeClient client) {
        webChromeClient = client;
    }

    public void loadUrl(String url) {
        this.url = url;
        screen(this + " load " + url);
        webViewClient.onPageStarted(this, url, null);
        webViewClient.onPageFinished(this, url);
    }

    public void reload() {
        if (url != null) loadUrl(url);
    }

    public void evaluateJavascript(String script, ValueCallback<String> resultCallback) {
        screen(this + " script " + script);
    }

    public void onPause() {
        screen(this + " paused");
    }

    public void onResume() {
        screen(this + " resumed");
    }

    public void destroy() {
        screen(this + " destroyed");
    }
}
