// Stand-in for Android's android.webkit.ValueCallback.
package android.webkit;

public interface ValueCallback<T> {
    void onReceiveValue(T value);
}
