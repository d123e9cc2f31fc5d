/*
 * Managed peer for the Java class IBillManager with no callable members; nothing here creates a
 * Java instance, it only wraps one.
 */
using System;
using Android.Runtime;

namespace Com.Talreno.Blackfly.Managers.Purchases.Inappbilling
{
	[global::Android.Runtime.Register ("com/talreno/blackfly/managers/purchases/inappbilling/IBillManager", DoNotGenerateAcw=true)]
	public class IBillManager : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talreno/blackfly/managers/purchases/inappbilling/IBillManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBillManager); }
		}

		/// <summary>
		/// The runtime calls this when a Java IBillManager reaches managed code; transfer says
		/// whether the wrapper takes over the JNI reference.
		/// </summary>
		protected IBillManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
