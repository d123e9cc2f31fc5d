/*
 * Managed peer for the Java class DeviceManager without members; the protected constructor, which
 * wraps an existing handle, is its one way in.
 */
using System;
using Android.Runtime;

namespace Com.Talreno.Blackfly.Single
{
	[global::Android.Runtime.Register ("com/talreno/blackfly/single/DeviceManager", DoNotGenerateAcw=true)]
	public class DeviceManager : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talreno/blackfly/single/DeviceManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Naming this type lets the base class tell a plain DeviceManager apart from a managed
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceManager); }
		}

		protected DeviceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
