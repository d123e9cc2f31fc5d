package com.talreno.blackfly.single;

import com.talreno.blackfly.MainActivity;
import com.talreno.blackfly.managers.purchases.util.Base64;
import com.talreno.blackfly.managers.purchases.util.Base64DecoderException;
import java.io.File;
import java.io.IOException;
import java.io.InputStream;
import java.nio.charset.StandardCharsets;
import java.nio.file.Files;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.List;
import org.json.JSONArray;
import org.json.JSONException;
import org.json.JSONObject;

/** The file plugin: paths are relative to the app's files folder. */
public class IFileManager {
    private final MainActivity activity;
    private boolean callbacks = true;

    public IFileManager(MainActivity activity) {
        this.activity = activity;
    }

    public static String doStuff() {
        return "";
    }

    private File file(String p) {
        return new File(activity.getFilesDir(), p);
    }

    public String systemPath(String p) {
        return file(p).getAbsolutePath();
    }

    public void createFolder(String p) {
        file(p).mkdirs();
    }

    public void createOrOpen(String p) {
        try {
            file(p).createNewFile();
        } catch (IOException e) {
            android.util.Log.e("IFileManager", "createOrOpen " + p + ": " + e);
        }
    }

    public void circularCreate(String path) {
        File parent = file(path).getParentFile();
        if (parent != null) parent.mkdirs();
        createOrOpen(path);
    }

    public boolean deleteFile(String p) {
        File f = file(p);
        return f.isFile() && f.delete();
    }

    public boolean removeFolder(String p) {
        File f = file(p);
        return f.isDirectory() && removeAll(f);
    }

    private static boolean removeAll(File f) {
        File[] children = f.listFiles();
        if (children != null) {
            for (File child : children) removeAll(child);
        }
        return f.delete();
    }

    public boolean fileExists(String p) {
        return file(p).exists();
    }

    public boolean isDir(String p) {
        return file(p).isDirectory();
    }

    public boolean isFile(String p) {
        return file(p).isFile();
    }

    public boolean writeFile(String c, String p) {
        return writeFile(c.getBytes(StandardCharsets.UTF_8), p);
    }

    public boolean writeFile(byte[] c, String p) {
        File f = file(p);
        try {
            f.getParentFile().mkdirs();
            Files.write(f.toPath(), c);
            return true;
        } catch (IOException e) {
            return false;
        }
    }

    /** Writes base64 text (a data:...;base64, prefix allowed) as bytes. */
    public boolean writeBlob(String c, String p) {
        int comma = c.startsWith("data:") ? c.indexOf(',') : -1;
        try {
            return writeFile(Base64.decode(c.substring(comma + 1)), p);
        } catch (Base64DecoderException e) {
            return false;
        }
    }

    /** The folder's entries as JSON array text: name and whether a file; null when no folder. */
    public String readEntries(String p) {
        File[] children = file(p).listFiles();
        if (children == null) return null;
        Arrays.sort(children);
        JSONArray entries = new JSONArray();
        try {
            for (File child : children) {
                entries.put(new JSONObject().put("name", child.getName()).put("isFile", child.isFile()));
            }
        } catch (JSONException e) {
            throw new IllegalStateException(e);
        }
        return entries.toString();
    }

    public List<String> getFilesList(String path) {
        String[] names = file(path).list();
        if (names == null) return new ArrayList<>();
        Arrays.sort(names);
        return new ArrayList<>(Arrays.asList(names));
    }

    public List<String> getAssetsList(String path) {
        try {
            return new ArrayList<>(Arrays.asList(activity.getAssets().list(path)));
        } catch (IOException e) {
            return new ArrayList<>();
        }
    }

    public byte[] readAsset(String path) {
        try (InputStream in = activity.getAssets().open(path)) {
            return in.readAllBytes();
        } catch (IOException e) {
            return null;
        }
    }

    public void disableCallback() {
        callbacks = false;
    }

    /** Runs the method named by action with args in order; its result goes back through adapter. */
    public void execute(String actionAsString, JSONArray args, IJSManager adapter) {
        Object result;
        try {
            result = run(actionAsString, args);
        } catch (Exception e) {
            if (callbacks) adapter.error(e.getMessage());
            return;
        }
        if (!callbacks) return;
        if (result == null) {
            adapter.error(actionAsString + " failed: " + args);
        } else {
            adapter.success(result);
        }
    }

    private Object run(String action, JSONArray args) throws JSONException {
        switch (action) {
            case "systemPath": return systemPath(args.getString(0));
            case "createFolder": createFolder(args.getString(0)); return isDir(args.getString(0));
            case "createOrOpen": createOrOpen(args.getString(0)); return isFile(args.getString(0));
            case "circularCreate": circularCreate(args.getString(0)); return isFile(args.getString(0));
            case "deleteFile": return deleteFile(args.getString(0));
            case "removeFolder": return removeFolder(args.getString(0));
            case "fileExists": return fileExists(args.getString(0));
            case "isDir": return isDir(args.getString(0));
            case "isFile": return isFile(args.getString(0));
            case "writeFile": return writeFile(args.getString(0), args.getString(1));
            case "writeBlob": return writeBlob(args.getString(0), args.getString(1));
            case "readEntries": {
                String entries = readEntries(args.getString(0));
                return entries == null ? null : new JSONArray(entries);
            }
            case "getFilesList": return new JSONArray(getFilesList(args.getString(0)));
            case "getAssetsList": return new JSONArray(getAssetsList(args.getString(0)));
            case "readAsset": {
                byte[] bytes = readAsset(args.getString(0));
                return bytes == null ? null : Base64.encode(bytes);
            }
            default: throw new IllegalArgumentException("Unknown action: " + action);
        }
    }

    public static class Subber {
        public Subber() {
        }

        public void up() {
        }
    }
}
