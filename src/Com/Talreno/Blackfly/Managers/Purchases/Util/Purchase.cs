/*
 * Builds and wraps Java Purchase objects from managed code. The public constructor turns its three
 * strings into JNI local string references and packs them into a stack argument array. It then
 * creates the Java instance through the constructor that takes three Strings, and releases the
 * local references afterwards even if construction fails. The protected constructor instead wraps
 * an object Java already made.
 */
using System;
using Android.Runtime;

namespace Com.Talreno.Blackfly.Managers.Purchases.Util
{
	/// <summary>
	/// A purchase, parsed from the billing service's JSON.
	/// </summary>
	[global::Android.Runtime.Register ("com/talreno/blackfly/managers/purchases/util/Purchase", DoNotGenerateAcw=true)]
	public class Purchase : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talreno/blackfly/managers/purchases/util/Purchase", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Purchase); }
		}

		protected Purchase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the three-String Java constructor, looked up on the first plain
		/// construction and shared by all later ones.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe Purchase (string itemType, string jsonPurchaseInfo, string signature) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means Java made this object already.
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_itemType = JNIEnv.NewString (itemType);
			IntPtr native_jsonPurchaseInfo = JNIEnv.NewString (jsonPurchaseInfo);
			IntPtr native_signature = JNIEnv.NewString (signature);
			try {
				// The stackalloc array lives only while this constructor runs, which covers both
				// create calls that read it.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_itemType);
				__args [1] = new JValue (native_jsonPurchaseInfo);
				__args [2] = new JValue (native_signature);
				// A managed subclass is made as an instance of its nearest bound Java class.
				if (GetType () != typeof (Purchase)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// The finally also runs on the subclass branch's early return, so these three
				// references are released on every path out of the try once Java has received
				// them.
				JNIEnv.DeleteLocalRef (native_itemType);
				JNIEnv.DeleteLocalRef (native_jsonPurchaseInfo);
				JNIEnv.DeleteLocalRef (native_signature);
			}
		}
	}
}
