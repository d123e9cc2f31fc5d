// Stand-in for Android's android.os.IBinder: a bound service's handle.
package android.os;

public interface IBinder {
}
