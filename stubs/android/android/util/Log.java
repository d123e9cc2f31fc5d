// Stand-in for Android's android.util.Log: writes each line to standard error.
package android.util;

public final class Log {
    public static int d(String tag, String msg) {
        return println("D", tag, msg);
    }

    public static int e(String tag, String msg) {
        return println("E", tag, msg);
    }

    private static int println(String level, String tag, String msg) {
        System.err.println(level + "/" + tag + ": " + msg);
        return 0;
    }
}
