/*
 * Wraps a Java IabResult object so managed code can build one from an int response and a message,
 * and read back its response, message and isSuccess/isFailure flags. Each getter resolves its Java
 * method ID once into a static id_* field and calls through JNI on Handle. When the instance is a
 * managed subclass, the getter instead calls nonvirtually on ThresholdClass. The cb_*, Get*Handler
 * and n_* members serve calls coming from Java: n_* finds the managed peer of the Java object and
 * returns what its property yields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;

namespace Com.Talreno.Blackfly.Managers.Purchases.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabResult']"
	[global::Android.Runtime.Register ("com/talreno/blackfly/managers/purchases/util/IabResult", DoNotGenerateAcw=true)]
	public class IabResult : global::Java.Lang.Object {

		/// <summary>
		/// Global class reference shared by every IabResult wrapper; it stays IntPtr.Zero until
		/// class_ref is first read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass looks the class up on the first read, stores it in java_class_handle,
				// and returns the stored value on later reads.
				return JNIEnv.FindClass ("com/talreno/blackfly/managers/purchases/util/IabResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Members compare GetType() with ThresholdType. An exact match makes a virtual JNI call;
		/// anything else is a managed subclass and gets a nonvirtual call on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IabResult); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the
		/// reference it receives.
		/// </summary>
		protected IabResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_ILjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabResult']/constructor[@name='IabResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe IabResult (int response, string message)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object exists first and this managed peer is
			// being attached to it, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference to the Java string built from message. The finally block deletes it
			// on every path, including the early return taken for subclasses.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (response);
				__args [1] = new JValue (native_message);
				// For a managed subclass the instance must be of the subclass's own Java class, so
				// creation goes by type and signature rather than through the cached IabResult
				// constructor ID.
				if (GetType () != typeof (IabResult)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;)V", __args);
					return;
				}
				// Only the exact IabResult type gets here; the constructor ID is looked up once
				// and reused by later instances.
				if (id_ctor_ILjava_lang_String_ == IntPtr.Zero)
					id_ctor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Built on first request by GetIsFailureHandler, whose name the Register attribute on
		/// IsFailure carries, and kept so JNI receives the same delegate each time.
		/// </summary>
		static Delegate cb_isFailure;
#pragma warning disable 0169
		static Delegate GetIsFailureHandler ()
		{
			if (cb_isFailure == null)
				cb_isFailure = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFailure);
			return cb_isFailure;
		}

		/// <summary>
		/// Entered when Java calls isFailure on an object backed by a managed subclass.
		/// DoNotTransfer leaves the caller's reference untouched while the peer is looked up, and
		/// the override's result goes straight back.
		/// </summary>
		static bool n_IsFailure (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFailure;
		}
#pragma warning restore 0169

		static IntPtr id_isFailure;
		public virtual unsafe bool IsFailure {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabResult']/method[@name='isFailure' and count(parameter)=0]"
			[Register ("isFailure", "()Z", "GetIsFailureHandler")]
			get {
				if (id_isFailure == IntPtr.Zero)
					id_isFailure = JNIEnv.GetMethodID (class_ref, "isFailure", "()Z");
				// A virtual call from a subclass could dispatch back into its override through
				// n_IsFailure and loop. That branch therefore calls nonvirtually on ThresholdClass
				// and resolves the method ID on every read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isFailure);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFailure", "()Z"));
			}
		}

		static Delegate cb_isSuccess;
#pragma warning disable 0169
		static Delegate GetIsSuccessHandler ()
		{
			if (cb_isSuccess == null)
				cb_isSuccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSuccess);
			return cb_isSuccess;
		}

		static bool n_IsSuccess (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSuccess;
		}
#pragma warning restore 0169

		static IntPtr id_isSuccess;
		public virtual unsafe bool IsSuccess {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabResult']/method[@name='isSuccess' and count(parameter)=0]"
			[Register ("isSuccess", "()Z", "GetIsSuccessHandler")]
			get {
				if (id_isSuccess == IntPtr.Zero)
					id_isSuccess = JNIEnv.GetMethodID (class_ref, "isSuccess", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isSuccess);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSuccess", "()Z"));
			}
		}

		static Delegate cb_getMessage;
#pragma warning disable 0169
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
			return cb_getMessage;
		}

		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString gives Java a fresh local reference to the message that the override
			// returns.
			return JNIEnv.NewString (__this.Message);
		}
#pragma warning restore 0169

		static IntPtr id_getMessage;
		public virtual unsafe string Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabResult']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				// GetString with TransferLocalRef turns the returned java.lang.String into a
				// managed string and deletes the local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getResponse;
#pragma warning disable 0169
		static Delegate GetGetResponseHandler ()
		{
			if (cb_getResponse == null)
				cb_getResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResponse);
			return cb_getResponse;
		}

		static int n_GetResponse (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Response;
		}
#pragma warning restore 0169

		static IntPtr id_getResponse;
		public virtual unsafe int Response {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabResult']/method[@name='getResponse' and count(parameter)=0]"
			[Register ("getResponse", "()I", "GetGetResponseHandler")]
			get {
				if (id_getResponse == IntPtr.Zero)
					id_getResponse = JNIEnv.GetMethodID (class_ref, "getResponse", "()I");
				// The value comes back as a raw int from getResponse; nothing here maps it to
				// success or failure, which IsSuccess and IsFailure report separately.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getResponse);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponse", "()I"));
			}
		}
	}
}
