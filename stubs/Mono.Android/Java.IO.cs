// Stand-in for Xamarin.Android's Java.IO and Java.Interop namespaces (Mono.Android).
using System;
using Android.Runtime;

namespace Java.IO {

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception {
		protected IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Java.Interop {

	public static class JavaObjectExtensions {
		/// <summary>Wraps the same Java object in the binding T.</summary>
		public static T JavaCast<T> (this IJavaObject instance) where T : class, IJavaObject
			=> instance == null ? null : Java.Lang.Object.GetObject<T> (instance.Handle, JniHandleOwnership.DoNotTransfer);
	}
}
