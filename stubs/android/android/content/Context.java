// Stand-in for Android's android.content.Context: the app's files and assets folders come from the
// settings android.files.dir and android.assets.dir (Java properties, read when the context is made).
package android.content;

import android.content.res.AssetManager;
import com.android.vending.BillingService;
import java.io.File;

public abstract class Context {
    public static final int BIND_AUTO_CREATE = 1;

    private final File filesDir;
    private final AssetManager assets;

    protected Context() {
        filesDir = new File(System.getProperty("android.files.dir", "files")).getAbsoluteFile();
        filesDir.mkdirs();
        assets = new AssetManager(new File(System.getProperty("android.assets.dir", "assets")).getAbsoluteFile());
    }

    public File getFilesDir() {
        return filesDir;
    }

    public AssetManager getAssets() {
        return assets;
    }

    public String getPackageName() {
        return getClass().getPackage().getName();
    }

    /** Only Google Play's billing service is there to bind (the stand-in in this process). */
    public boolean bindService(Intent service, ServiceConnection conn, int flags) {
        if (!"com.android.vending".equals(service.getPackage())) return false;
        conn.onServiceConnected(new ComponentName("com.android.vending", "BillingService"), BillingService.INSTANCE);
        return true;
    }

    public void unbindService(ServiceConnection conn) {
    }
}
