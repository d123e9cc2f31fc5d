/*
 * Managed peer for the Java SkuDetails class with no callable members here; values of this type
 * only come from wrapping Java objects that already exist.
 */
using System;
using Android.Runtime;

namespace Com.Talreno.Blackfly.Managers.Purchases.Util
{
	/// <summary>
	/// A product's details, parsed from the billing service's JSON.
	/// </summary>
	[global::Android.Runtime.Register ("com/talreno/blackfly/managers/purchases/util/SkuDetails", DoNotGenerateAcw=true)]
	public class SkuDetails : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class reference once class_ref has looked it up, so later reads skip the
		/// lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talreno/blackfly/managers/purchases/util/SkuDetails", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SkuDetails); }
		}

		protected SkuDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
