/*
 * Exposes the Java class ISQLManager and its nested class Subber to managed code. Managed code can
 * call their Java methods, and managed subclasses can override them. Each outgoing call looks up a
 * JNI method ID once and keeps it, copies string arguments into Java local references that are
 * deleted afterwards, and makes a virtual or nonvirtual JNI call depending on whether the instance
 * is a managed subclass. For calls coming back from Java, each virtual method has a connector,
 * named in its Register attribute, that builds and keeps a delegate to a static n_ method. That n_
 * method wraps the raw handles in managed objects and invokes the virtual managed method. DoStuff
 * is static and has no such callback path.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;

namespace Com.Talreno.Blackfly.Managers.Sql
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talreno.blackfly.managers.sql']/class[@name='ISQLManager']"
	[global::Android.Runtime.Register ("com/talreno/blackfly/managers/sql/ISQLManager", DoNotGenerateAcw=true)]
	public class ISQLManager : Java.Lang.Object
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.talreno.blackfly.managers.sql']/class[@name='ISQLManager.Subber']"
		[Register ("com/talreno/blackfly/managers/sql/ISQLManager$Subber", DoNotGenerateAcw=true)]
		public class Subber : Java.Lang.Object
		{
			/// <summary>
			/// Holds the Java class handle for ISQLManager$Subber, filled on first use of
			/// class_ref.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talreno/blackfly/managers/sql/ISQLManager$Subber", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Subber); }
			}

			protected Subber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_talreno_blackfly_managers_sql_ISQLManager_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talreno.blackfly.managers.sql']/class[@name='ISQLManager.Subber']/constructor[@name='ISQLManager.Subber' and count(parameter)=1 and parameter[1][@type='com.talreno.blackfly.managers.sql.ISQLManager']]"
			[Register (".ctor", "(Lcom/talreno/blackfly/managers/sql/ISQLManager;)V", "")]
			public unsafe Subber (global::Com.Talreno.Blackfly.Managers.Sql.ISQLManager __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the Java object already exists, such as when the runtime
				// attaches this managed object to an instance created in Java.
				if (Handle != IntPtr.Zero)
					return;

				// The ISQLManager argument goes into a one-element JValue array on the stack. The
				// same array is passed to both StartCreateInstance and FinishCreateInstance.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				// For a managed subclass, the constructor signature is built from the JNI name of
				// the type that declares the runtime type. For example, a subclass nested inside
				// ISQLManager gives (Lcom/talreno/blackfly/managers/sql/ISQLManager;)V, the same
				// signature used below.
				if (GetType () != typeof (Subber)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					return;
				}

				// The constructor ID is looked up against Subber's Java class once and then
				// reused.
				if (id_ctor_Lcom_talreno_blackfly_managers_sql_ISQLManager_ == IntPtr.Zero)
					id_ctor_Lcom_talreno_blackfly_managers_sql_ISQLManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/talreno/blackfly/managers/sql/ISQLManager;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_talreno_blackfly_managers_sql_ISQLManager_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_talreno_blackfly_managers_sql_ISQLManager_, __args);
			}

			/// <summary>
			/// Holds the delegate for Java calls of up(). GetUpHandler builds it once and returns
			/// the same instance after that.
			/// </summary>
			static Delegate cb_up;
#pragma warning disable 0169
			/// <summary>
			/// This is the connector named in the Register attribute on Up. The runtime calls it
			/// when it registers native methods for a managed subclass's Java counterpart, which is
			/// how a C# override of Up receives Java calls of up().
			/// </summary>
			static Delegate GetUpHandler ()
			{
				if (cb_up == null)
					cb_up = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Up);
				return cb_up;
			}

			/// <summary>
			/// DoNotTransfer leaves the caller's reference alone while GetObject finds or creates
			/// the managed object for it. The virtual Up call then reaches any managed override.
			/// </summary>
			static void n_Up (IntPtr jnienv, IntPtr native__this)
			{
				Com.Talreno.Blackfly.Managers.Sql.ISQLManager.Subber __this = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Sql.ISQLManager.Subber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Up ();
			}
#pragma warning restore 0169

			static IntPtr id_up;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.sql']/class[@name='ISQLManager.Subber']/method[@name='up' and count(parameter)=0]"
			[Register ("up", "()V", "GetUpHandler")]
			public virtual unsafe void Up ()
			{
				if (id_up == IntPtr.Zero)
					id_up = JNIEnv.GetMethodID (class_ref, "up", "()V");
				// When the runtime type is exactly Subber, a normal virtual JNI call is made. For
				// a managed subclass, a nonvirtual call runs the Java class's own up(), so a C#
				// override that calls base.Up() does not loop back into itself through Java
				// dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_up);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "up", "()V"));
			}

		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talreno/blackfly/managers/sql/ISQLManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass is the Java class used for the nonvirtual path. ThresholdType is the
		/// managed type that GetType() is compared against in every instance method below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISQLManager); }
		}

		protected ISQLManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_app_Activity_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talreno.blackfly.managers.sql']/class[@name='ISQLManager']/constructor[@name='ISQLManager' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe ISQLManager (global::Android.App.Activity _activity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java object is already attached to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// The activity's Java reference goes into the single-element argument array that both
			// creation calls share.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (_activity);
			// A managed subclass is created from its runtime type with the same
			// (Landroid/app/Activity;)V signature, so its Java counterpart receives the activity
			// too.
			if (GetType () != typeof (ISQLManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;)V", __args);
				return;
			}

			if (id_ctor_Landroid_app_Activity_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Holds the delegate for Java calls of disableCallback(), built on first request by
		/// GetDisableCallbackHandler.
		/// </summary>
		static Delegate cb_disableCallback;
#pragma warning disable 0169
		static Delegate GetDisableCallbackHandler ()
		{
			if (cb_disableCallback == null)
				cb_disableCallback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableCallback);
			return cb_disableCallback;
		}

		/// <summary>
		/// Wraps Java's this in its managed object and runs the virtual DisableCallback, so a
		/// managed override receives the Java call.
		/// </summary>
		static void n_DisableCallback (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talreno.Blackfly.Managers.Sql.ISQLManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Sql.ISQLManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableCallback ();
		}
#pragma warning restore 0169

		static IntPtr id_disableCallback;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.sql']/class[@name='ISQLManager']/method[@name='disableCallback' and count(parameter)=0]"
		[Register ("disableCallback", "()V", "GetDisableCallbackHandler")]
		public virtual unsafe void DisableCallback ()
		{
			if (id_disableCallback == IntPtr.Zero)
				id_disableCallback = JNIEnv.GetMethodID (class_ref, "disableCallback", "()V");
			// Same split as in Up. An exact ISQLManager gets a virtual call, while a managed
			// subclass gets a nonvirtual call into ISQLManager's Java method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_disableCallback);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disableCallback", "()V"));
		}

		static IntPtr id_doStuff;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.sql']/class[@name='ISQLManager']/method[@name='doStuff' and count(parameter)=0]"
		[Register ("doStuff", "()Ljava/lang/String;", "")]
		public static unsafe string DoStuff ()
		{
			if (id_doStuff == IntPtr.Zero)
				id_doStuff = JNIEnv.GetStaticMethodID (class_ref, "doStuff", "()Ljava/lang/String;");
			// Because the method is static, there is no dispatch choice and no callback connector.
			// Under TransferLocalRef, the returned Java string's local reference is converted to a
			// managed string and released.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_doStuff), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_;
#pragma warning disable 0169
		static Delegate GetExecute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_Handler ()
		{
			if (cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_ == null)
				cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_);
			return cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_;
		}

		/// <summary>
		/// Java passes the action string, JSON array and IJSManager as borrowed references. Each is
		/// wrapped with DoNotTransfer so the JNI frame that owns them still frees them, and the
		/// bool result goes straight back to Java.
		/// </summary>
		static bool n_Execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionAsString, IntPtr native_args, IntPtr native_cbc)
		{
			global::Com.Talreno.Blackfly.Managers.Sql.ISQLManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Sql.ISQLManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string actionAsString = JNIEnv.GetString (native_actionAsString, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONArray args = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_args, JniHandleOwnership.DoNotTransfer);
			global::Com.Talreno.Blackfly.Single.IJSManager cbc = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IJSManager> (native_cbc, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Execute (actionAsString, args, cbc);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.sql']/class[@name='ISQLManager']/method[@name='execute' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONArray'] and parameter[3][@type='com.talreno.blackfly.single.IJSManager']]"
		[Register ("execute", "(Ljava/lang/String;Lorg/json/JSONArray;Lcom/talreno/blackfly/single/IJSManager;)Z", "GetExecute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_Handler")]
		public virtual unsafe bool Execute (string actionAsString, global::Org.Json.JSONArray args, global::Com.Talreno.Blackfly.Single.IJSManager cbc)
		{
			if (id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_ == IntPtr.Zero)
				id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_ = JNIEnv.GetMethodID (class_ref, "execute", "(Ljava/lang/String;Lorg/json/JSONArray;Lcom/talreno/blackfly/single/IJSManager;)Z");
			// Only the string argument needs a new Java local reference, because args and cbc are
			// already Java objects and are passed by their existing handles. The finally block
			// frees the string reference even if the Java call throws.
			IntPtr native_actionAsString = JNIEnv.NewString (actionAsString);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_actionAsString);
				__args [1] = new JValue (args);
				__args [2] = new JValue (cbc);
				bool __ret;
				// The nonvirtual branch looks up the method ID on ThresholdClass on every call
				// instead of reusing the stored ID.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "(Ljava/lang/String;Lorg/json/JSONArray;Lcom/talreno/blackfly/single/IJSManager;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_actionAsString);
			}
		}

		static Delegate cb_lotarbe_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLotarbe_Ljava_lang_String_Handler ()
		{
			if (cb_lotarbe_Ljava_lang_String_ == null)
				cb_lotarbe_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Lotarbe_Ljava_lang_String_);
			return cb_lotarbe_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed result is turned into a new Java string. That local reference is handed back
		/// to Java as the return value, not deleted here.
		/// </summary>
		static IntPtr n_Lotarbe_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Com.Talreno.Blackfly.Managers.Sql.ISQLManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Sql.ISQLManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Lotarbe (path));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_lotarbe_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.sql']/class[@name='ISQLManager']/method[@name='lotarbe' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("lotarbe", "(Ljava/lang/String;)Ljava/lang/String;", "GetLotarbe_Ljava_lang_String_Handler")]
		public virtual unsafe string Lotarbe (string path)
		{
			if (id_lotarbe_Ljava_lang_String_ == IntPtr.Zero)
				id_lotarbe_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "lotarbe", "(Ljava/lang/String;)Ljava/lang/String;");
			// path is copied into a Java string for the call and deleted in finally. Under
			// TransferLocalRef, GetString takes over the Java result's local reference, so both
			// references are released.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);
				string __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_lotarbe_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lotarbe", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Java calls of onDestroy() arrive here and are passed on to the virtual OnDestroy, so a
		/// managed subclass can react to them.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talreno.Blackfly.Managers.Sql.ISQLManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Sql.ISQLManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		static IntPtr id_onDestroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.sql']/class[@name='ISQLManager']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			// As in the other instance methods, the subclass branch calls ISQLManager's Java
			// onDestroy() without virtual dispatch, so a managed override that calls base does not
			// recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onDestroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDestroy", "()V"));
		}

	}
}
