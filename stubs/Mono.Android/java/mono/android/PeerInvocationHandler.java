// Stand-in for Xamarin.Android's Java callable wrappers: the Java peer of a C# object that
// implements bound Java interfaces is a java.lang.reflect.Proxy whose calls go to C#.
package mono.android;

import java.lang.reflect.InvocationHandler;
import java.lang.reflect.Method;
import java.lang.reflect.Proxy;

public final class PeerInvocationHandler implements InvocationHandler {
    private final long peer;

    private PeerInvocationHandler(long peer) {
        this.peer = peer;
    }

    public static Object create(Class<?>[] interfaces, long peer) {
        return Proxy.newProxyInstance(PeerInvocationHandler.class.getClassLoader(), interfaces, new PeerInvocationHandler(peer));
    }

    /** The C# peer's id, or -1 when o is not such a proxy. */
    public static long peerOf(Object o) {
        if (o == null || !Proxy.isProxyClass(o.getClass())) return -1;
        InvocationHandler h = Proxy.getInvocationHandler(o);
        return h instanceof PeerInvocationHandler ? ((PeerInvocationHandler) h).peer : -1;
    }

    @Override
    public Object invoke(Object proxy, Method method, Object[] args) {
        switch (method.getName()) {
            case "equals": if (method.getParameterCount() == 1) return proxy == args[0]; break;
            case "hashCode": if (method.getParameterCount() == 0) return (int) peer; break;
            case "toString": if (method.getParameterCount() == 0) return "peer@" + peer; break;
        }
        StringBuilder sig = new StringBuilder("(");
        for (Class<?> p : method.getParameterTypes()) sig.append(descriptor(p));
        sig.append(")").append(descriptor(method.getReturnType()));
        return invoke(peer, method.getName(), sig.toString(), args == null ? new Object[0] : args);
    }

    private static String descriptor(Class<?> c) {
        if (c.isArray()) return c.getName().replace('.', '/');
        if (c == void.class) return "V";
        if (c == boolean.class) return "Z";
        if (c == int.class) return "I";
        if (c == long.class) return "J";
        if (c == double.class) return "D";
        return "L" + c.getName().replace('.', '/') + ";";
    }

    private static native Object invoke(long peer, String name, String signature, Object[] args);
}
