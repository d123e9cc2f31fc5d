package com.talreno.blackfly.single;

import android.app.Dialog;
import android.content.Context;
import android.graphics.Bitmap;
import android.webkit.JavascriptInterface;
import android.webkit.WebChromeClient;
import android.webkit.WebView;
import android.webkit.WebViewClient;
import com.talreno.blackfly.MainActivity;
import org.json.JSONArray;
import org.json.JSONException;
import org.json.JSONObject;

/** The in-app browser: a second WebView in a Dialog; its events go to the call that opened it. */
public class IBrowserManager {
    private final MainActivity activity;
    private WebView webView;
    private Dialog dialog;
    private IJSManager opener;

    public IBrowserManager(MainActivity activity) {
        this.activity = activity;
    }

    public static String doStuff() {
        return "";
    }

    public String lotarbe(String path) {
        return path;
    }

    public void initBrowser(boolean show) {
        webView = new WebView(activity);
        webView.getSettings().setJavaScriptEnabled(true);
        webView.setWebViewClient(new InAppBrowserClient(webView));
        webView.setWebChromeClient(new InAppChromeClient(webView));
        webView.addJavascriptInterface(new JavaScriptHandler(activity), "bridge");
        dialog = new Dialog(activity);
        dialog.setContentView(webView);
        if (show) dialog.show();
    }

    public void loadURL(String url) {
        webView.loadUrl(url);
    }

    public void runJs(String source) {
        webView.evaluateJavascript(source, null);
    }

    /** Injects the CSS as a style element. */
    public void runCss(String source) {
        runJs("(function(){var s=document.createElement('style');s.innerHTML=" + JSONObject.quote(source)
                + ";document.head.appendChild(s);})()");
    }

    public void showDialog() {
        dialog.show();
    }

    public void dismiss() {
        dialog.dismiss();
    }

    public void close() {
        if (webView == null) return;
        dismiss();
        webView.destroy();
        webView = null;
        dialog = null;
        event("exit", null, null);
    }

    /** Sends obj to the page through the callback that opened the browser. */
    public void catchOnce(JSONObject obj, boolean ok) {
        if (opener != null) opener.send(ok, obj);
    }

    private void event(String type, String key, String value) {
        try {
            JSONObject obj = new JSONObject().put("type", type);
            if (key != null) obj.put(key, value);
            catchOnce(obj, true);
        } catch (JSONException e) {
            throw new IllegalStateException(e);
        }
    }

    public void execute(String actionAsString, JSONArray args, IJSManager adapter) {
        try {
            switch (actionAsString) {
                case "open":
                    opener = adapter;
                    if (webView == null) {
                        initBrowser(args.optBoolean(1, true));
                    } else if (args.optBoolean(1, true)) {
                        showDialog();
                    }
                    loadURL(args.getString(0));
                    return;
                case "close":
                    close();
                    break;
                case "show":
                    showDialog();
                    break;
                case "hide":
                    dismiss();
                    break;
                case "injectScript":
                    runJs(args.getString(0));
                    break;
                case "injectStyle":
                    runCss(args.getString(0));
                    break;
                default:
                    adapter.error("Unknown action: " + actionAsString);
                    return;
            }
            adapter.success(actionAsString);
        } catch (JSONException | RuntimeException e) {
            adapter.error(actionAsString + " failed: " + e);
        }
    }

    public class InAppBrowserClient extends WebViewClient {
        public InAppBrowserClient(WebView webView) {
        }

        public String lotarbe(String path) {
            return path;
        }

        @Override
        public void onPageStarted(WebView view, String url, Bitmap favicon) {
            event("loadstart", "url", url);
        }

        @Override
        public void onPageFinished(WebView view, String url) {
            event("loadstop", "url", url);
        }
    }

    public class InAppChromeClient extends WebChromeClient {
        public InAppChromeClient(WebView webView) {
        }
    }

    /** The browser page's bridge: its messages go to the page that opened the browser. */
    public class JavaScriptHandler {
        public JavaScriptHandler(Context context) {
        }

        @JavascriptInterface
        public void callback(String cib, String response) {
            try {
                catchOnce(new JSONObject().put("type", "message").put("cib", cib).put("data", response), true);
            } catch (JSONException e) {
                throw new IllegalStateException(e);
            }
        }
    }

    public static class Subber {
        public Subber() {
        }

        public void up() {
        }
    }
}
