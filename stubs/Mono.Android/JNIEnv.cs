// Stand-in for Xamarin.Android's Android.Runtime.JNIEnv: real JNI calls into the machine's JVM,
// which is started on first use (libjvm.so from JAVA_HOME, else from the java on PATH).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public static unsafe class JNIEnv {

		static IntPtr vm;
		static readonly object start_lock = new object ();
		[ThreadStatic] static IntPtr env;

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption { public IntPtr optionString; public IntPtr extraInfo; }

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs { public int version; public int nOptions; public JavaVMOption* options; public byte ignoreUnrecognized; }

		const int JNI_VERSION_1_8 = 0x00010008;

		/// <summary>The calling thread's JNI env: the JVM is started on first use, and a thread
		/// the JVM didn't start is attached.</summary>
		public static IntPtr Handle {
			get {
				if (env != IntPtr.Zero)
					return env;
				if (vm == IntPtr.Zero)
					StartVM ();
				IntPtr e;
				var fns = *(IntPtr**) vm;
				if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) fns [6]) (vm, &e, JNI_VERSION_1_8) != 0)
					if (((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) fns [7]) (vm, &e, IntPtr.Zero) != 0)
						throw new InvalidOperationException ("JNI: cannot attach this thread to the JVM");
				return env = e;
			}
		}

		static string FindLibJvm ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				string java = (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')
					.Select (d => Path.Combine (d, "java")).FirstOrDefault (File.Exists)
					?? throw new InvalidOperationException ("JNI: no JAVA_HOME and no java on PATH");
				home = Path.GetDirectoryName (Path.GetDirectoryName (new FileInfo (java).ResolveLinkTarget (true)?.FullName ?? java));
			}
			foreach (var lib in new [] { "lib/server/libjvm.so", "jre/lib/server/libjvm.so", "lib/client/libjvm.so" })
				if (File.Exists (Path.Combine (home, lib)))
					return Path.Combine (home, lib);
			throw new InvalidOperationException ("JNI: no libjvm.so under " + home);
		}

		static void StartVM ()
		{
			lock (start_lock) {
				if (vm != IntPtr.Zero)
					return;
				string dir = AppContext.BaseDirectory;
				var options = new List<string> {
					"-Djava.class.path=" + string.Join (":", Directory.GetFiles (dir, "*.jar").OrderBy (f => f)),
					"-Djava.library.path=" + dir,
				};
				// Settings handed to the Android stand-in's Context.
				foreach (var (variable, property) in new [] { ("ANDROID_FILES_DIR", "android.files.dir"), ("ANDROID_ASSETS_DIR", "android.assets.dir") })
					if (Environment.GetEnvironmentVariable (variable) is string value)
						options.Add ("-D" + property + "=" + value);
				var opts = stackalloc JavaVMOption [options.Count];
				for (int i = 0; i < options.Count; i++)
					opts [i] = new JavaVMOption { optionString = Marshal.StringToCoTaskMemUTF8 (options [i]) };
				var args = new JavaVMInitArgs { version = JNI_VERSION_1_8, nOptions = options.Count, options = opts, ignoreUnrecognized = 1 };
				var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (NativeLibrary.Load (FindLibJvm ()), "JNI_CreateJavaVM");
				IntPtr newVm, newEnv;
				int rc = create (&newVm, &newEnv, &args);
				if (rc != 0)
					throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + rc);
				env = newEnv;
				vm = newVm;
				JavaInterop.RegisterPeerNatives ();
			}
		}

		static IntPtr* Fn => *(IntPtr**) Handle;

		/// <summary>A Java exception left pending is cleared and thrown as its C# binding.</summary>
		internal static void CheckException ()
		{
			IntPtr e = Handle;
			if (((delegate* unmanaged<IntPtr, byte>) (*(IntPtr**) e) [228]) (e) == 0)
				return;
			IntPtr t = ((delegate* unmanaged<IntPtr, IntPtr>) (*(IntPtr**) e) [15]) (e);
			((delegate* unmanaged<IntPtr, void>) (*(IntPtr**) e) [17]) (e);
			throw Java.Lang.Object.GetObject<Java.Lang.Throwable> (t, JniHandleOwnership.TransferLocalRef);
		}

		static T Check<T> (T value) { CheckException (); return value; }

		// Classes, methods, fields

		public static IntPtr FindClass (string classname)
		{
			IntPtr local = FindClassLocal (classname);
			IntPtr global = NewGlobalRef (local);
			DeleteLocalRef (local);
			return global;
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		internal static IntPtr FindClassLocal (string classname)
		{
			IntPtr name = Marshal.StringToCoTaskMemUTF8 (classname.Replace ('.', '/'));
			try {
				return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [6]) (Handle, name));
			} finally {
				Marshal.FreeCoTaskMem (name);
			}
		}

		static IntPtr Lookup (int index, IntPtr klass, string name, string sig)
		{
			IntPtr n = Marshal.StringToCoTaskMemUTF8 (name), s = Marshal.StringToCoTaskMemUTF8 (sig);
			try {
				return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn [index]) (Handle, klass, n, s));
			} finally {
				Marshal.FreeCoTaskMem (n);
				Marshal.FreeCoTaskMem (s);
			}
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Lookup (33, kls, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Lookup (113, kls, name, signature);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => Lookup (94, kls, name, signature);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => Lookup (144, kls, name, signature);

		public static IntPtr GetObjectClass (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [31]) (Handle, jobject);
		internal static IntPtr GetSuperclass (IntPtr jclass) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [10]) (Handle, jclass);

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn [32]) (Handle, obj, clazz) != 0;

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			IntPtr klass = GetObjectClass (jobject);
			try {
				return GetClassName (klass);
			} finally {
				DeleteLocalRef (klass);
			}
		}

		static IntPtr class_class, id_getName;

		internal static string GetClassName (IntPtr klass)
		{
			if (id_getName == IntPtr.Zero)
				id_getName = GetMethodID (FindClass ("java/lang/Class", ref class_class), "getName", "()Ljava/lang/String;");
			return GetString (CallObjectMethod (klass, id_getName), JniHandleOwnership.TransferLocalRef);
		}

		// References

		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject == IntPtr.Zero ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [21]) (Handle, jobject);

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn [22]) (Handle, jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn [23]) (Handle, jobject);
		}

		static IntPtr NewLocalRef (IntPtr jobject) => jobject == IntPtr.Zero ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [25]) (Handle, jobject);

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewLocalRef (value.Handle);

		// Instances

		/// <summary>Allocates an instance of the nearest bound Java class of <paramref name="type"/>;
		/// FinishCreateInstance runs its constructor.</summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] parms) { fixed (JValue* p = parms) return StartCreateInstance (type, jniCtorSignature, p); }
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* parms)
			=> StartCreateInstance (JavaInterop.GetJniName (type, true), jniCtorSignature, parms);

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] parms) { fixed (JValue* p = parms) return StartCreateInstance (jniClassName, jniCtorSignature, p); }
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* parms)
		{
			IntPtr klass = FindClassLocal (jniClassName);
			try {
				return AllocObject (klass);
			} finally {
				DeleteLocalRef (klass);
			}
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => AllocObject (jclass);
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { fixed (JValue* p = constructorParameters) return StartCreateInstance (jclass, constructorId, p); }

		static IntPtr AllocObject (IntPtr klass) => Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [27]) (Handle, klass));

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] parms) { fixed (JValue* p = parms) FinishCreateInstance (instance, jniCtorSignature, p); }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* parms)
		{
			IntPtr klass = GetObjectClass (instance);
			try {
				CallNonvirtualVoidMethod (instance, klass, GetMethodID (klass, "<init>", jniCtorSignature), parms);
			} finally {
				DeleteLocalRef (klass);
			}
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { fixed (JValue* p = constructorParameters) FinishCreateInstance (instance, jclass, constructorId, p); }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
			=> CallNonvirtualVoidMethod (instance, jclass, constructorId, constructorParameters);

		internal static IntPtr NewObject (IntPtr klass, IntPtr ctor, JValue* args) => Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn [30]) (Handle, klass, ctor, args));

		public static string GetJniName (Type type) => JavaInterop.GetJniName (type, false);

		// Calls: virtual, non-virtual and static, through the "A" (jvalue array) JNI functions.

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn [36]) (Handle, jobject, jmethod, parms));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallObjectMethod (jobject, jmethod, p); }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn [39]) (Handle, jobject, jmethod, parms)) != 0;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallBooleanMethod (jobject, jmethod, p); }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn [51]) (Handle, jobject, jmethod, parms));
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallIntMethod (jobject, jmethod, p); }
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, long>) Fn [54]) (Handle, jobject, jmethod, parms));
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallLongMethod (jobject, jmethod, p); }
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, double>) Fn [60]) (Handle, jobject, jmethod, parms));
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallDoubleMethod (jobject, jmethod, p); }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn [63]) (Handle, jobject, jmethod, parms); CheckException (); }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) CallVoidMethod (jobject, jmethod, p); }

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn [66]) (Handle, jobject, jclass, jmethod, parms));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallNonvirtualObjectMethod (jobject, jclass, jmethod, p); }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn [69]) (Handle, jobject, jclass, jmethod, parms)) != 0;
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallNonvirtualBooleanMethod (jobject, jclass, jmethod, p); }
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, int>) Fn [81]) (Handle, jobject, jclass, jmethod, parms));
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallNonvirtualIntMethod (jobject, jclass, jmethod, p); }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Fn [93]) (Handle, jobject, jclass, jmethod, parms); CheckException (); }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) CallNonvirtualVoidMethod (jobject, jclass, jmethod, p); }

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn [116]) (Handle, jclass, jmethod, parms));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallStaticObjectMethod (jclass, jmethod, p); }
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, long>) Fn [134]) (Handle, jclass, jmethod, parms));
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallStaticLongMethod (jclass, jmethod, p); }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn [143]) (Handle, jclass, jmethod, parms); CheckException (); }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) CallStaticVoidMethod (jclass, jmethod, p); }

		// Fields

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn [95]) (Handle, jobject, jfieldID);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn [104]) (Handle, jobject, jfieldID, val);
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn [145]) (Handle, jclass, jfieldID);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn [154]) (Handle, jclass, jfieldID, val);

		// Strings

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* chars = text)
				return Check (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn [163]) (Handle, chars, text.Length));
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			try {
				int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn [164]) (Handle, value);
				var text = new string ('\0', length);
				fixed (char* chars = text)
					((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Fn [220]) (Handle, value, 0, length, chars);
				return text;
			} finally {
				Release (value, transfer);
			}
		}

		internal static void Release (IntPtr value, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (value);
		}

		// Arrays: byte[] is copied; any other element type is an object array whose elements are
		// wrapped (strings, bindings).

		public static IntPtr NewArray (byte[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			IntPtr result = Check (((delegate* unmanaged<IntPtr, int, IntPtr>) Fn [176]) (Handle, array.Length));
			fixed (byte* bytes = array)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) Fn [208]) (Handle, result, 0, array.Length, bytes);
			return result;
		}

		public static void CopyArray (byte[] src, IntPtr dest)
		{
			if (src == null || dest == IntPtr.Zero)
				return;
			fixed (byte* bytes = src)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) Fn [208]) (Handle, dest, 0, Math.Min (src.Length, GetArrayLength (dest)), bytes);
		}

		public static void CopyArray (IntPtr src, byte[] dest)
		{
			if (src == IntPtr.Zero || dest == null)
				return;
			fixed (byte* bytes = dest)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) Fn [200]) (Handle, src, 0, Math.Min (dest.Length, GetArrayLength (src)), bytes);
		}

		public static int GetArrayLength (IntPtr array_ptr) => ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn [171]) (Handle, array_ptr);

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			try {
				int length = GetArrayLength (array_ptr);
				if (element_type == typeof (byte)) {
					var bytes = new byte [length];
					CopyArray (array_ptr, bytes);
					return bytes;
				}
				// Xamarin.Android's GetArray copies int, long, double and the other primitive
				// element types from Java primitive arrays, but this stub reads every element type
				// other than byte as an object-array element.
				var result = Array.CreateInstance (element_type, length);
				for (int i = 0; i < length; i++)
					result.SetValue (JavaInterop.FromJava (GetObjectArrayElement (array_ptr, i), element_type), i);
				return result;
			} finally {
				Release (array_ptr, transfer);
			}
		}

		internal static IntPtr NewObjectArray (int length, IntPtr elementClass) => Check (((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Fn [172]) (Handle, length, elementClass, IntPtr.Zero));
		internal static IntPtr GetObjectArrayElement (IntPtr array, int index) => ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn [173]) (Handle, array, index);
		internal static void SetObjectArrayElement (IntPtr array, int index, IntPtr value) => ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Fn [174]) (Handle, array, index, value);

		internal static void ThrowNew (IntPtr klass, string message)
		{
			IntPtr text = Marshal.StringToCoTaskMemUTF8 (message);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn [14]) (Handle, klass, text);
			Marshal.FreeCoTaskMem (text);
		}

		internal static void RegisterNative (IntPtr klass, string name, string sig, IntPtr fnPtr)
		{
			IntPtr* method = stackalloc IntPtr [3];
			method [0] = Marshal.StringToCoTaskMemUTF8 (name);
			method [1] = Marshal.StringToCoTaskMemUTF8 (sig);
			method [2] = fnPtr;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) Fn [215]) (Handle, klass, method, 1);
			CheckException ();
		}
	}
}
