/*
 * Creates and wraps Java IJSManager objects from managed code. The public constructor passes an
 * IManager peer and a string id to the Java constructor. When a managed subclass is being built,
 * it uses the nearest bound Java class instead. The protected constructor wraps a Java object that
 * already exists.
 */
using System;
using Android.Runtime;

namespace Com.Talreno.Blackfly.Single
{
	/// <summary>
	/// One bridge call's way back to the page: its results go to the callback with its id.
	/// </summary>
	[global::Android.Runtime.Register ("com/talreno/blackfly/single/IJSManager", DoNotGenerateAcw=true)]
	public class IJSManager : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talreno/blackfly/single/IJSManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IJSManager); }
		}

		protected IJSManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java (IManager, String) constructor, cached after the first plain
		/// construction.
		/// </summary>
		static IntPtr id_ctor_Lcom_talreno_blackfly_single_IManager_Ljava_lang_String_;
		[Register (".ctor", "(Lcom/talreno/blackfly/single/IManager;Ljava/lang/String;)V", "")]
		public unsafe IJSManager (global::Com.Talreno.Blackfly.Single.IManager _IManager, string id) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means Java made this object already.
			if (Handle != IntPtr.Zero)
				return;
			// Only the id needs a new JNI string; the IManager argument is already a Java object
			// and goes in as its own handle.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (_IManager);
				__args [1] = new JValue (native_id);
				// A managed subclass is made as an instance of its nearest bound Java class.
				if (GetType () != typeof (IJSManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/talreno/blackfly/single/IManager;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/talreno/blackfly/single/IManager;Ljava/lang/String;)V", __args);
					return;
				}
				// Subclasses never reach this point, since they are created by type and signature
				// rather than through the cached ID.
				if (id_ctor_Lcom_talreno_blackfly_single_IManager_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Lcom_talreno_blackfly_single_IManager_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/talreno/blackfly/single/IManager;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_talreno_blackfly_single_IManager_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_talreno_blackfly_single_IManager_Ljava_lang_String_, __args);
			} finally {
				// This runs even after the subclass branch returns, so the string reference never
				// outlives the constructor.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}
	}
}
