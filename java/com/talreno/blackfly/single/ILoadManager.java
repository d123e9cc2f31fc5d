package com.talreno.blackfly.single;

import com.talreno.blackfly.MainActivity;
import java.io.File;
import java.io.FileOutputStream;
import java.io.IOException;
import java.io.InputStream;
import java.io.OutputStream;
import java.nio.file.Files;
import java.nio.file.StandardCopyOption;
import java.util.zip.ZipEntry;
import java.util.zip.ZipInputStream;

/** Unpacks the app's web content (www.zip in the assets) into the files folder. */
public class ILoadManager {
    private final MainActivity activity;

    public ILoadManager(MainActivity activity, IManager manager) {
        this.activity = activity;
    }

    public static String doStuff() {
        return "";
    }

    public String getLocalUrl() {
        return "file://" + new File(activity.getFilesDir(), "www/index.html").getAbsolutePath();
    }

    public void checkFile() {
        if (!new File(activity.getFilesDir(), "www/index.html").exists()) loadFile();
    }

    public void loadFile() {
        try (InputStream in = activity.getAssets().open("www.zip")) {
            Files.copy(in, new File(activity.getFilesDir(), "www.zip").toPath(), StandardCopyOption.REPLACE_EXISTING);
        } catch (IOException e) {
            android.util.Log.e("ILoadManager", "no www.zip in the assets: " + e);
        }
        unzipFile();
    }

    public boolean unzipFile() {
        File zip = new File(activity.getFilesDir(), "www.zip");
        File www = new File(activity.getFilesDir(), "www");
        boolean any = false;
        try (ZipInputStream in = new ZipInputStream(Files.newInputStream(zip.toPath()))) {
            for (ZipEntry entry; (entry = in.getNextEntry()) != null; any = true) {
                File target = new File(www, entry.getName());
                if (entry.isDirectory()) {
                    target.mkdirs();
                    continue;
                }
                target.getParentFile().mkdirs();
                try (OutputStream out = new FileOutputStream(target)) {
                    in.transferTo(out);
                }
            }
        } catch (IOException e) {
            return false;
        }
        return any;
    }

    public static class Subber {
        public Subber() {
        }

        public void up() {
        }
    }
}
