package com.talreno.blackfly.single;

import android.content.Context;
import android.view.View;
import android.webkit.JavascriptInterface;
import android.webkit.WebChromeClient;
import android.webkit.WebView;
import android.widget.FrameLayout;
import android.widget.ProgressBar;
import com.talreno.blackfly.MainActivity;

/** The main WebView that shows the app's page. */
public class IWrapManager {
    public static String IFRAME_SIGN = "iframe";

    private final MainActivity activity;
    private final IManager manager;
    WebView webView;
    private ProgressBar loading;
    /** The page function that results go to. */
    String callback = "callback";

    public IWrapManager(MainActivity activity, IManager manager) {
        this.activity = activity;
        this.manager = manager;
    }

    public static String doStuff() {
        return "";
    }

    public void onCreate() {
        webView = new WebView(activity);
        webView.getSettings().setJavaScriptEnabled(true);
        webView.addJavascriptInterface(new JavaScriptHandler(activity), "bridge");
        webView.setWebChromeClient(new MyWebClient());
        loading = new ProgressBar(activity);
        activity.setContentView(webView);
    }

    public void initWV(String url) {
        if (webView == null) onCreate();
        loadUrl(url);
    }

    public void loadUrl(String url) {
        showLoading();
        webView.loadUrl(url);
        hideLoading();
    }

    public void runJs(String source) {
        activity.runOnUiThread(() -> webView.evaluateJavascript(source, null));
    }

    public void showLoading() {
        loading.setVisibility(View.VISIBLE);
    }

    public void hideLoading() {
        loading.setVisibility(View.GONE);
    }

    public void dissmiss() {
        hideLoading();
        webView.setVisibility(View.GONE);
        webView.destroy();
    }

    /** The page's bridge. */
    public class JavaScriptHandler {
        public JavaScriptHandler(Context context) {
        }

        @JavascriptInterface
        public void execute(String plugin, String cid, String action, String json) {
            manager.action(plugin, action, cid, json);
        }

        @JavascriptInterface
        public void checkCallback(String name) {
            callback = name;
        }
    }

    /** Shows a page's full-screen view in mFullscreenContainer. */
    public class MyWebClient extends WebChromeClient {
        public FrameLayout mFullscreenContainer = new FrameLayout(activity);

        public MyWebClient() {
        }

        @Override
        public void onShowCustomView(View view, CustomViewCallback callback) {
            mFullscreenContainer.addView(view);
        }

        @Override
        public void onHideCustomView() {
            mFullscreenContainer.removeAllViews();
        }
    }

    public static class Subber {
        public Subber() {
        }

        public void up() {
        }
    }
}
