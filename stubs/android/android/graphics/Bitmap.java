// Stand-in for Android's android.graphics.Bitmap (a page's favicon; never made here).
package android.graphics;

public final class Bitmap {
    private Bitmap() {
    }
}
