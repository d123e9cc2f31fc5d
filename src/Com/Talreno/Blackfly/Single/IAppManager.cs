/*
 * Wraps a Java class for .NET so that calls cross the JNI bridge in both directions. A managed
 * instance holds a handle to a Java object: either a new one, made through the constructor that
 * takes an activity and a manager, or an existing one it is given. Execute passes a string, a JSON
 * array and an adapter to the Java execute method. Java calls to execute enter through n_Execute,
 * which unwraps the arguments and calls the virtual managed Execute, so a managed override runs.
 * The nested Subber wraps a Java class built from an IAppManager and bridges its parameterless up
 * method the same way, and every class and method ID is looked up lazily and cached in static
 * fields.
 */
using System;
using Android.Runtime;
using Com.Talreno.Blackfly;

namespace Com.Talreno.Blackfly.Single
{
	[global::Android.Runtime.Register("com/talreno/blackfly/single/IAppManager", DoNotGenerateAcw=true)]
	public class IAppManager : global::Java.Lang.Object
	{


		/// <summary>
		/// Cached JNI class reference; passing it by ref to FindClass means the lookup by name
		/// happens only while it is still zero. The new modifier hides the base class member of the
		/// same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talreno/blackfly/single/IAppManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let Execute tell whether the runtime type is exactly
		/// this wrapper or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAppManager); }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a Java object; transfer decides
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		protected IAppManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_talreno_blackfly_MainActivity_Lcom_talreno_blackfly_single_IManager_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/talreno/blackfly/MainActivity;Lcom/talreno/blackfly/single/IManager;)V", "")]
		public unsafe IAppManager (global::Com.Talreno.Blackfly.MainActivity _activity, global::Com.Talreno.Blackfly.Single.IManager _IManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set, for example when the Java side created the object, and
			// then no second Java object is built.
			if (Handle != IntPtr.Zero)
				return;

			// The argument array lives on the stack and is only valid until the constructor
			// returns.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new global::Android.Runtime.JValue (_activity);
			__args [1] = new global::Android.Runtime.JValue (_IManager);
			// For a managed subclass the Java object is created for the subclass's own Java type,
			// found from GetType and the signature, so its overrides are reachable from Java.
			if (GetType () != typeof (IAppManager)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/talreno/blackfly/MainActivity;Lcom/talreno/blackfly/single/IManager;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/talreno/blackfly/MainActivity;Lcom/talreno/blackfly/single/IManager;)V", __args);
				return;
			}

			// The constructor method ID is resolved once and reused by later constructions of this
			// exact type.
			if (id_ctor_Lcom_talreno_blackfly_MainActivity_Lcom_talreno_blackfly_single_IManager_ == IntPtr.Zero)
				id_ctor_Lcom_talreno_blackfly_MainActivity_Lcom_talreno_blackfly_single_IManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/talreno/blackfly/MainActivity;Lcom/talreno/blackfly/single/IManager;)V");
			// Creation has two steps: StartCreateInstance allocates the object and
			// FinishCreateInstance runs the Java constructor. TransferLocalRef hands the returned
			// local reference to this wrapper.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_talreno_blackfly_MainActivity_Lcom_talreno_blackfly_single_IManager_, __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_talreno_blackfly_MainActivity_Lcom_talreno_blackfly_single_IManager_, __args);
		}

		static Delegate cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_;
		static IntPtr id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_;
		#pragma warning disable 0169
		/// <summary>
		/// Returns the callback that Java invokes for execute, as named in the Register attribute
		/// on Execute; the delegate wrapping n_Execute is created on first use and then cached.
		/// </summary>
		static Delegate GetExecute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_Handler ()
		{
			if (cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_ == null)
				cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_);
			return cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_;
		}

		/// <summary>
		/// Entry point for Java calls to execute. Each handle is read with DoNotTransfer because
		/// the references stay owned by the Java caller; the call then goes through the virtual
		/// Execute.
		/// </summary>
		static void n_Execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionAsString, IntPtr native_args, IntPtr native_adapter)
		{
			global::Com.Talreno.Blackfly.Single.IAppManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IAppManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string actionAsString = JNIEnv.GetString (native_actionAsString, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONArray args = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_args, JniHandleOwnership.DoNotTransfer);
			global::Com.Talreno.Blackfly.Single.IJSManager adapter = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IJSManager> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.Execute (actionAsString, args, adapter);
		}
		#pragma warning restore 0169

		[global::Android.Runtime.Register ("execute", "(Ljava/lang/String;Lorg/json/JSONArray;Lcom/talreno/blackfly/single/IJSManager;)V", "GetExecute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_Handler")]
		public virtual unsafe void Execute (string actionAsString, global::Org.Json.JSONArray args, global::Com.Talreno.Blackfly.Single.IJSManager adapter)
		{
			if (id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_ == IntPtr.Zero)
				id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_ = JNIEnv.GetMethodID (class_ref, "execute", "(Ljava/lang/String;Lorg/json/JSONArray;Lcom/talreno/blackfly/single/IJSManager;)V");
			// The string is copied into a new Java local reference, which the finally block
			// deletes even if the call throws.
			IntPtr native_actionAsString = JNIEnv.NewString (actionAsString);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_actionAsString);
				__args [1] = new JValue (args);
				__args [2] = new JValue (adapter);
			// For the exact type the call is virtual. For a subclass it is nonvirtual on
			// ThresholdClass, so a managed override that calls base reaches this class's Java code
			// and does not loop back into itself; the method ID is looked up on every such call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "(Ljava/lang/String;Lorg/json/JSONArray;Lcom/talreno/blackfly/single/IJSManager;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_actionAsString);
			}
		}


		/// <summary>
		/// Binds the nested Java class with the same handle, lookup and dispatch pattern as the
		/// outer class.
		/// </summary>
		[global::Android.Runtime.Register ("com/talreno/blackfly/single/IAppManager$Subber", DoNotGenerateAcw=true)]
		public class Subber : global::Java.Lang.Object
		{


			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talreno/blackfly/single/IAppManager$Subber", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IAppManager.Subber); }
			}

			protected Subber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Lcom_talreno_blackfly_single_IAppManager_;
			[global::Android.Runtime.Register (".ctor", "(Lcom/talreno/blackfly/single/IAppManager;)V", "")]
			public unsafe Subber (global::Com.Talreno.Blackfly.Single.IAppManager __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (__self);
				// For a subclass, the parameter type in the constructor signature is built from
				// the JNI name of the runtime type's declaring type, not from a fixed name.
				if (GetType () != typeof (IAppManager.Subber)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					return;
				}

				// Method ID for the constructor that takes an IAppManager, resolved once.
				if (id_ctor_Lcom_talreno_blackfly_single_IAppManager_ == IntPtr.Zero)
					id_ctor_Lcom_talreno_blackfly_single_IAppManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/talreno/blackfly/single/IAppManager;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_talreno_blackfly_single_IAppManager_, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_talreno_blackfly_single_IAppManager_, __args);
			}

			static Delegate cb_up;
			static IntPtr id_up;
			#pragma warning disable 0169
			/// <summary>
			/// Callback that Java invokes for up; the delegate is created on first request and
			/// cached in cb_up.
			/// </summary>
			static Delegate GetUpHandler ()
			{
				if (cb_up == null)
					cb_up = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Up);
				return cb_up;
			}

			/// <summary>
			/// Looks up the managed wrapper for the Java receiver without taking ownership of the
			/// reference, then calls the virtual Up.
			/// </summary>
			static void n_Up (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talreno.Blackfly.Single.IAppManager.Subber __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IAppManager.Subber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Up ();
			}
			#pragma warning restore 0169

			[global::Android.Runtime.Register ("up", "()V", "GetUpHandler")]
			public virtual void Up ()
			{
				if (id_up == IntPtr.Zero)
					id_up = JNIEnv.GetMethodID (class_ref, "up", "()V");
				// Uses the same dispatch rule as Execute: a virtual call for the exact type and a
				// nonvirtual call on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_up);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "up", "()V"));
			}

		}
	}
}
