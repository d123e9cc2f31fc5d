// Stand-in for Xamarin.Android's type manager (Mono.Android): which C# binding wraps a Java object,
// Java names of bound types, and the proxy peers through which Java calls C# listeners.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Android.Runtime {

	static unsafe class JavaInterop {

		static Dictionary<string, Type> bound_classes;
		static readonly ConcurrentDictionary<long, IJavaObject> peers = new ConcurrentDictionary<long, IJavaObject> ();
		static long last_peer;
		static IntPtr handler_class, id_peerOf, id_create, id_toString;

		static JavaInterop ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (s, e) => bound_classes = null;
		}

		static RegisterAttribute RegisterOf (Type type) => type.GetCustomAttribute<RegisterAttribute> (false);

		/// <summary>Java class name to binding, from the Register attributes of the loaded
		/// assemblies' classes (interface invokers and Java callable wrappers left out).</summary>
		static Dictionary<string, Type> BoundClasses {
			get {
				if (bound_classes != null)
					return bound_classes;
				var map = new Dictionary<string, Type> ();
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
					Type[] types;
					try { types = assembly.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
					foreach (var type in types) {
						var reg = type.IsClass ? RegisterOf (type) : null;
						if (reg == null || reg.Name.StartsWith ("mono/") || type.GetInterfaces ().Any (i => RegisterOf (i)?.Name == reg.Name))
							continue;
						map [reg.Name] = type;
					}
				}
				return bound_classes = map;
			}
		}

		/// <summary>The Register name of the type, or with nearestBound of its nearest bound base.</summary>
		internal static string GetJniName (Type type, bool nearestBound)
		{
			for (var t = type; t != null; t = nearestBound ? t.BaseType : null)
				if (RegisterOf (t) is RegisterAttribute reg)
					return reg.Name;
			return nearestBound ? "java/lang/Object" : type.FullName.Replace ('.', '/');
		}

		internal static Type[] BoundInterfaces (Type type)
			=> type.GetInterfaces ().Where (i => i != typeof (IJavaObject) && RegisterOf (i) != null).ToArray ();

		internal static object FromJava (IntPtr localRef, Type type)
		{
			if (type == typeof (string))
				return JNIEnv.GetString (localRef, JniHandleOwnership.TransferLocalRef);
			if (type.IsGenericType && type.GetGenericTypeDefinition () == typeof (IList<>))
				return typeof (JavaList<>).MakeGenericType (type.GetGenericArguments ()).GetMethod ("FromJniHandle")
					.Invoke (null, new object [] { localRef, JniHandleOwnership.TransferLocalRef });
			return GetObject (localRef, JniHandleOwnership.TransferLocalRef, type);
		}

		internal static IntPtr ToJava (object value)
			=> value is string s ? JNIEnv.NewString (s) : JNIEnv.ToLocalJniHandle ((IJavaObject) value);

		internal static string JavaToString (IntPtr handle)
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (Java.Lang.Object.class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>Wraps a handle in the binding of its Java class or nearest bound superclass that
		/// fits the target; an interface without one goes to the Invoker its Register names.</summary>
		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type target)
		{
			if (handle == IntPtr.Zero)
				return null;
			long peer = PeerOf (handle);
			// Only handles of proxies made by CreatePeerProxy are found here; any other Java
			// object gets a new wrapper on each call, whereas Mono.Android returns the managed
			// peer it already holds for a Java object it has wrapped.
			if (peer >= 0 && peers.TryGetValue (peer, out var existing)) {
				JNIEnv.Release (handle, transfer);
				return existing;
			}
			Type type = null;
			IntPtr klass = JNIEnv.GetObjectClass (handle);
			while (klass != IntPtr.Zero && type == null) {
				if (BoundClasses.TryGetValue (JNIEnv.GetClassName (klass).Replace ('.', '/'), out var bound) && target.IsAssignableFrom (bound))
					type = bound;
				IntPtr super = JNIEnv.GetSuperclass (klass);
				JNIEnv.DeleteLocalRef (klass);
				klass = super;
			}
			JNIEnv.DeleteLocalRef (klass);
			if (type == null && target.IsInterface) {
				string invoker = RegisterOf (target).Connector.Replace ('/', '+');
				type = target.Assembly.GetType (invoker, true);
			}
			type ??= target;
			return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new object [] { handle, transfer }, null);
		}

		// Java calling C#: the proxy peers.

		internal static void RegisterPeerNatives ()
		{
			IntPtr klass = JNIEnv.FindClass ("mono/android/PeerInvocationHandler", ref handler_class);
			JNIEnv.RegisterNative (klass, "invoke", "(JLjava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/Object;",
					(IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr, IntPtr>) &Invoke);
			id_peerOf = JNIEnv.GetStaticMethodID (klass, "peerOf", "(Ljava/lang/Object;)J");
			id_create = JNIEnv.GetStaticMethodID (klass, "create", "([Ljava/lang/Class;J)Ljava/lang/Object;");
		}

		static long PeerOf (IntPtr handle)
		{
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (handle);
			return JNIEnv.CallStaticLongMethod (handler_class, id_peerOf, args);
		}

		/// <summary>
		/// Mono.Android gives a C# subclass of Java.Lang.Object a generated Java callable wrapper
		/// class. This stub instead passes Java only the names of the object's bound interfaces, so
		/// Java calls reach C# only through those interfaces' methods, which Invoke looks up.
		/// </summary>
		internal static IntPtr CreatePeerProxy (IJavaObject peer)
		{
			var interfaces = BoundInterfaces (peer.GetType ());
			IntPtr classClass = JNIEnv.FindClassLocal ("java/lang/Class");
			IntPtr array = JNIEnv.NewObjectArray (interfaces.Length, classClass);
			JNIEnv.DeleteLocalRef (classClass);
			for (int i = 0; i < interfaces.Length; i++) {
				IntPtr iface = JNIEnv.FindClassLocal (RegisterOf (interfaces [i]).Name);
				JNIEnv.SetObjectArrayElement (array, i, iface);
				JNIEnv.DeleteLocalRef (iface);
			}
			long id = System.Threading.Interlocked.Increment (ref last_peer);
			peers [id] = peer;
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (array);
			args [1] = new JValue (id);
			IntPtr proxy = JNIEnv.CallStaticObjectMethod (handler_class, id_create, args);
			JNIEnv.DeleteLocalRef (array);
			return proxy;
		}

		/// <summary>The proxy's native method: calls the C# method that carries the matching
		/// Register name and signature; a C# exception comes back as a Java RuntimeException.</summary>
		[UnmanagedCallersOnly]
		static IntPtr Invoke (IntPtr jnienv, IntPtr klass, long peer, IntPtr jname, IntPtr jsignature, IntPtr jargs)
		{
			try {
				var target = peers [peer];
				string name = JNIEnv.GetString (jname, JniHandleOwnership.DoNotTransfer);
				string signature = JNIEnv.GetString (jsignature, JniHandleOwnership.DoNotTransfer);
				var method = BoundInterfaces (target.GetType ()).SelectMany (i => i.GetMethods ())
					.First (m => m.GetCustomAttribute<RegisterAttribute> () is RegisterAttribute r && r.Name == name && r.Signature == signature);
				var parameters = method.GetParameters ();
				var args = new object [parameters.Length];
				for (int i = 0; i < args.Length; i++)
					args [i] = FromJava (JNIEnv.GetObjectArrayElement (jargs, i), parameters [i].ParameterType);
				return ToJava (method.Invoke (target, args));
			} catch (Exception e) {
				var error = (e as TargetInvocationException)?.InnerException ?? e;
				IntPtr runtimeException = JNIEnv.FindClassLocal ("java/lang/RuntimeException");
				JNIEnv.ThrowNew (runtimeException, error.ToString ());
				JNIEnv.DeleteLocalRef (runtimeException);
				return IntPtr.Zero;
			}
		}
	}
}
