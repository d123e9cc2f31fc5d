/*
 * Managed peer for the Java class IGroundManager that exposes no methods; its one constructor is
 * protected and wraps a Java object that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Talreno.Blackfly.Managers.Ground
{
	[global::Android.Runtime.Register ("com/talreno/blackfly/managers/ground/IGroundManager", DoNotGenerateAcw=true)]
	public class IGroundManager : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talreno/blackfly/managers/ground/IGroundManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this peer binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGroundManager); }
		}

		protected IGroundManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
