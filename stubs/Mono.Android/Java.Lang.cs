// Stand-in for Xamarin.Android's Java.Lang peer types (Mono.Android): C# peers holding a global
// reference to their Java object.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

		IntPtr handle;

		/// <summary>A C# object that implements bound Java interfaces (a listener) gets a proxy
		/// as its Java peer; any other gets a plain java.lang.Object.</summary>
		public unsafe Object ()
		{
			// For a subclass, Xamarin.Android creates an instance of the subclass's generated Java
			// callable wrapper, whereas this stub gives it a proxy only when it implements bound
			// interfaces.
			if (JavaInterop.BoundInterfaces (GetType ()).Length > 0) {
				SetHandle (JavaInterop.CreatePeerProxy (this), JniHandleOwnership.TransferLocalRef);
				return;
			}
			IntPtr klass = class_ref;
			SetHandle (JNIEnv.NewObject (klass, JNIEnv.GetMethodID (klass, "<init>", "()V"), null), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => class_ref;
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = JNIEnv.NewGlobalRef (value);
			JNIEnv.Release (value, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) JavaInterop.GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		public override string ToString () => handle == IntPtr.Zero ? base.ToString () : JavaInterop.JavaToString (handle);
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Throwable", ref java_class_handle);

		IntPtr handle;

		/// <summary>
		/// Xamarin.Android's Throwable takes its Message from getMessage and its InnerException
		/// from getCause. This stub sets neither, and its Message returns toString, which adds the
		/// class name.
		/// </summary>
		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => class_ref;
		protected virtual Type ThresholdType => typeof (Throwable);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = JNIEnv.NewGlobalRef (value);
			JNIEnv.Release (value, transfer);
		}

		/// <summary>The Java class's name, as Throwable.toString gives it with the message.</summary>
		public override string Message => handle == IntPtr.Zero ? base.Message : JavaInterop.JavaToString (handle);

		public void Dispose ()
		{
			Dispose (true);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception {
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : RuntimeException {
		public IllegalStateException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
