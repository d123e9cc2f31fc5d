/*
 * Exposes the Java class com.talreno.blackfly.single.IWrapManager and its nested classes
 * JavaScriptHandler, MyWebClient and Subber to C# through JNI, so managed code can construct them,
 * call their methods and read or write their fields. Outgoing calls follow one path. A JNI field
 * or method ID is looked up on first use and cached in a static IntPtr. String and object
 * arguments become JNI local references, the Java member is invoked on the object's Handle, and
 * those references are deleted afterwards. For the other direction, each virtual method has a
 * static n_ callback and a Get...Handler factory named in its Register attribute, and these let a
 * Java call reach a C# override. Each class resolves its Java class through class_ref and reports
 * it as ThresholdClass, which decides whether a call is virtual or nonvirtual when a C# subclass
 * is involved.
 */
using System;
using Android.Runtime;

namespace Com.Talreno.Blackfly.Single {
	/// <summary>
	/// Java class <c>com.talreno.blackfly.single.IWrapManager</c>.
	/// </summary>
	[global::Android.Runtime.Register("com/talreno/blackfly/single/IWrapManager", DoNotGenerateAcw=true)]
	public class IWrapManager : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the static IFRAME_SIGN field. IntPtr.Zero means it has not been
		/// looked up yet, and both the getter and the setter fill it on first use.
		/// </summary>
		static IntPtr IFRAME_SIGN_jfieldId;

		/// <summary>
		/// Java field <c>IFRAME_SIGN</c>.
		/// </summary>
		[global::Android.Runtime.Register ("IFRAME_SIGN")]
		public static string IframeSign {
			get {
				// The lookup is lazy and unlocked. Two threads racing here both resolve the same
				// ID for the same class, so they store the same value.
				if (IFRAME_SIGN_jfieldId == IntPtr.Zero)
					IFRAME_SIGN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IFRAME_SIGN", "Ljava/lang/String;");
				// GetStaticObjectField returns a new local reference to the Java string. GetString
				// takes it over with TransferLocalRef, so the getter has nothing left to release.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IFRAME_SIGN_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IFRAME_SIGN_jfieldId == IntPtr.Zero)
					IFRAME_SIGN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IFRAME_SIGN", "Ljava/lang/String;");
				// NewString gives a local reference that this setter owns. The finally block
				// deletes it even when SetStaticField throws, so repeated sets do not pile up
				// local references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, IFRAME_SIGN_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Resolves the Java class on demand. FindClass stores the handle it finds in
		/// java_class_handle through the ref argument, so later reads reuse it instead of searching
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talreno/blackfly/single/IWrapManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together mark where this class ends and a C# subclass
		/// begins. Each virtual method below compares GetType() with ThresholdType to choose a
		/// virtual or a nonvirtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IWrapManager); }
		}

		/// <summary>
		/// Class handle written by FindClass inside class_ref. It stays IntPtr.Zero until class_ref
		/// is first read.
		/// </summary>
		static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object. transfer tells the base whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected IWrapManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the (MainActivity, IManager) Java constructor. It is used only when the
		/// exact type IWrapManager is being built.
		/// </summary>
		static IntPtr id_ctor_Lcom_talreno_blackfly_MainActivity_Lcom_talreno_blackfly_single_IManager_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='IWrapManager']/constructor[@name='IWrapManager' and count(parameter)=2 and parameter[1][@type='com.talreno.blackfly.MainActivity'] and parameter[2][@type='com.talreno.blackfly.single.IManager']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/talreno/blackfly/MainActivity;Lcom/talreno/blackfly/single/IManager;)V", "")]
		public unsafe IWrapManager (global::Com.Talreno.Blackfly.MainActivity _activity, global::Com.Talreno.Blackfly.Single.IManager _IManager)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is non-zero here only if a Java peer was
			// already attached before this body ran. In that case creating a second Java object
			// would leave one unused, so the constructor returns.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/talreno/blackfly/MainActivity;Lcom/talreno/blackfly/single/IManager;)V";
		
			// A C# subclass needs a Java object of its own Java type, not of IWrapManager. The
			// instance is therefore created from GetType() and the signature string rather than
			// from the cached constructor ID, so that Java calls on it can reach the subclass
			// overrides.
			if (GetType () != typeof (IWrapManager)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, new JValue (_activity), new JValue (_IManager)),
						JniHandleOwnership.TransferLocalRef);
				// The new reference is bound to this object by SetHandle before the Java
				// constructor body runs here. Any callback the constructor makes can therefore
				// already find the C# instance.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, new JValue (_activity), new JValue (_IManager));
				return;
			}

			// Path for the exact IWrapManager type. The constructor ID is resolved once on
			// class_ref and reused for later instances.
			if (id_ctor_Lcom_talreno_blackfly_MainActivity_Lcom_talreno_blackfly_single_IManager_ == IntPtr.Zero)
				id_ctor_Lcom_talreno_blackfly_MainActivity_Lcom_talreno_blackfly_single_IManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/talreno/blackfly/MainActivity;Lcom/talreno/blackfly/single/IManager;)V");
			// SetHandle takes the local reference from StartCreateInstance with TransferLocalRef,
			// so from here on the wrapper owns it.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_talreno_blackfly_MainActivity_Lcom_talreno_blackfly_single_IManager_, new JValue (_activity), new JValue (_IManager)),
					JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_talreno_blackfly_MainActivity_Lcom_talreno_blackfly_single_IManager_, new JValue (_activity), new JValue (_IManager));
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# dissmiss callback. Holding it in a static field keeps
		/// the delegate alive for as long as native code may call through it.
		/// </summary>
		static Delegate cb_dissmiss;
		/// <summary>
		/// Cached ID of the Java instance method dissmiss, shared by every IWrapManager instance.
		/// </summary>
		static IntPtr id_dissmiss;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Dissmiss. It returns a delegate over n_Dissmiss,
		/// building it on the first request and reusing it afterwards.
		/// </summary>
		static Delegate GetDissmissHandler ()
		{
			if (cb_dissmiss == null)
				cb_dissmiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dissmiss);
			return cb_dissmiss;
		}

		/// <summary>
		/// Entry point when Java calls dissmiss on an object bound to a C# subclass. native__this
		/// is mapped back to its C# wrapper and the virtual Dissmiss is called, which reaches the
		/// override.
		/// </summary>
		static void n_Dissmiss (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller's frame, so
			// the wrapper must not delete it.
			global::Com.Talreno.Blackfly.Single.IWrapManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IWrapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dissmiss ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='IWrapManager']/method[@name='dissmiss' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dissmiss", "()V", "GetDissmissHandler")]
		public virtual unsafe void Dissmiss ()
		{
			// The ID is resolved against IWrapManager's own class, so the same ID serves every
			// instance, whatever its runtime type.
			if (id_dissmiss == IntPtr.Zero)
				id_dissmiss = JNIEnv.GetMethodID (class_ref, "dissmiss", "()V");
			// For the exact IWrapManager type a virtual JNI call is made, so Java dispatch still
			// reaches any Java subclass. A C# subclass calling base.Dissmiss() lands in the else
			// branch instead. A virtual call there would come back through n_Dissmiss into the
			// override and recurse, so the Java implementation on ThresholdClass is called
			// directly. The method ID in that branch is looked up on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dissmiss);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dissmiss", "()V"));
		}

		/// <summary>
		/// Cached ID of the static Java method doStuff. No handler is registered for it, since a
		/// static member cannot be overridden.
		/// </summary>
		static IntPtr id_doStuff;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='IWrapManager']/method[@name='doStuff' and count(parameter)=0]"
		[global::Android.Runtime.Register ("doStuff", "()Ljava/lang/String;", "")]
		public static unsafe string DoStuff ()
		{
			// The lookup uses GetStaticMethodID because doStuff belongs to the class, not to an
			// instance. The ID is cached like the instance IDs.
			if (id_doStuff == IntPtr.Zero)
				id_doStuff = JNIEnv.GetStaticMethodID (class_ref, "doStuff", "()Ljava/lang/String;");
			try {
				// The returned Java string arrives as a local reference, and GetString takes it
				// over and deletes it. The empty finally holds no reference of its own to release.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_doStuff), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the hideLoading callback, kept alive in the same way as cb_dissmiss.
		/// </summary>
		static Delegate cb_hideLoading;
		static IntPtr id_hideLoading;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in HideLoading's Register attribute. It wraps n_HideLoading once
		/// and reuses the delegate.
		/// </summary>
		static Delegate GetHideLoadingHandler ()
		{
			if (cb_hideLoading == null)
				cb_hideLoading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideLoading);
			return cb_hideLoading;
		}

		/// <summary>
		/// Routes a Java hideLoading call to the C# HideLoading of the wrapper found for
		/// native__this.
		/// </summary>
		static void n_HideLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talreno.Blackfly.Single.IWrapManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IWrapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideLoading ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='IWrapManager']/method[@name='hideLoading' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hideLoading", "()V", "GetHideLoadingHandler")]
		public virtual unsafe void HideLoading ()
		{
			if (id_hideLoading == IntPtr.Zero)
				id_hideLoading = JNIEnv.GetMethodID (class_ref, "hideLoading", "()V");
			// Same split as in Dissmiss. A virtual call is made for the exact IWrapManager type,
			// and a nonvirtual call on ThresholdClass for a C# subclass, so that
			// base.HideLoading() does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_hideLoading);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideLoading", "()V"));
		}

		/// <summary>
		/// Delegate cache for initWV. Its delegate type takes three IntPtr: the environment, the
		/// Java object and the url reference.
		/// </summary>
		static Delegate cb_initWV_Ljava_lang_String_;
		static IntPtr id_initWV_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInitWV_Ljava_lang_String_Handler ()
		{
			if (cb_initWV_Ljava_lang_String_ == null)
				cb_initWV_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitWV_Ljava_lang_String_);
			return cb_initWV_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java initWV. The url reference is copied into a C# string with
		/// DoNotTransfer, because the Java caller still owns it, and then the possibly overridden
		/// InitWV runs.
		/// </summary>
		static void n_InitWV_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Talreno.Blackfly.Single.IWrapManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IWrapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.InitWV (url);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='IWrapManager']/method[@name='initWV' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("initWV", "(Ljava/lang/String;)V", "GetInitWV_Ljava_lang_String_Handler")]
		public virtual unsafe void InitWV (string url)
		{
			if (id_initWV_Ljava_lang_String_ == IntPtr.Zero)
				id_initWV_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "initWV", "(Ljava/lang/String;)V");
			// The url becomes a local reference owned by this call. The finally block deletes it
			// whether the Java call returns or throws.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				// A single JValue on the stack carries the one argument. It lives only as long as
				// this method, which is enough because the JNI call is synchronous.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				// For a class derived from IWrapManager in C#, GetType() differs from
				// ThresholdType, so Java's own initWV body runs here rather than the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_initWV_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initWV", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Delegate cache for loadUrl, filled on first request by
		/// GetLoadUrl_Ljava_lang_String_Handler.
		/// </summary>
		static Delegate cb_loadUrl_Ljava_lang_String_;
		static IntPtr id_loadUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadUrl_Ljava_lang_String_Handler ()
		{
			if (cb_loadUrl_Ljava_lang_String_ == null)
				cb_loadUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadUrl_Ljava_lang_String_);
			return cb_loadUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java loadUrl. It converts the borrowed url reference to a C# string and
		/// calls the virtual LoadUrl on the matching wrapper.
		/// </summary>
		static void n_LoadUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Talreno.Blackfly.Single.IWrapManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IWrapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.LoadUrl (url);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='IWrapManager']/method[@name='loadUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadUrl", "(Ljava/lang/String;)V", "GetLoadUrl_Ljava_lang_String_Handler")]
		public virtual unsafe void LoadUrl (string url)
		{
			if (id_loadUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_loadUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadUrl", "(Ljava/lang/String;)V");
			// Local reference for url, released in the finally block after the call.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				// The virtual or nonvirtual choice follows the same rule as InitWV, with the
				// one-element argument array passed in both branches.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadUrl_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadUrl", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Delegate cache for the onCreate callback.
		/// </summary>
		static Delegate cb_onCreate;
		static IntPtr id_onCreate;
#pragma warning disable 0169
		static Delegate GetOnCreateHandler ()
		{
			if (cb_onCreate == null)
				cb_onCreate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCreate);
			return cb_onCreate;
		}

		/// <summary>
		/// Maps native__this to its C# wrapper and calls the virtual OnCreate on it.
		/// </summary>
		static void n_OnCreate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talreno.Blackfly.Single.IWrapManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IWrapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='IWrapManager']/method[@name='onCreate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCreate", "()V", "GetOnCreateHandler")]
		public virtual unsafe void OnCreate ()
		{
			if (id_onCreate == IntPtr.Zero)
				id_onCreate = JNIEnv.GetMethodID (class_ref, "onCreate", "()V");
			// Same virtual or nonvirtual split as the other parameterless methods. A C# subclass
			// gets the Java onCreate body when it calls the base method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCreate);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreate", "()V"));
		}

		/// <summary>
		/// Delegate cache for runJs. The callback's third IntPtr is the source string reference.
		/// </summary>
		static Delegate cb_runJs_Ljava_lang_String_;
		static IntPtr id_runJs_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRunJs_Ljava_lang_String_Handler ()
		{
			if (cb_runJs_Ljava_lang_String_ == null)
				cb_runJs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RunJs_Ljava_lang_String_);
			return cb_runJs_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java runJs. The source text is copied with DoNotTransfer and passed to the
		/// virtual RunJs.
		/// </summary>
		static void n_RunJs_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			global::Com.Talreno.Blackfly.Single.IWrapManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IWrapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string source = JNIEnv.GetString (native_source, JniHandleOwnership.DoNotTransfer);
			__this.RunJs (source);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='IWrapManager']/method[@name='runJs' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("runJs", "(Ljava/lang/String;)V", "GetRunJs_Ljava_lang_String_Handler")]
		public virtual unsafe void RunJs (string source)
		{
			if (id_runJs_Ljava_lang_String_ == IntPtr.Zero)
				id_runJs_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "runJs", "(Ljava/lang/String;)V");
			// The source string is marshalled to a local reference owned here and deleted in the
			// finally block.
			IntPtr native_source = JNIEnv.NewString (source);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_source);
				// For the exact type, the call is dispatched virtually on the Java object.
				// Otherwise the ThresholdClass implementation is called nonvirtually, with the ID
				// looked up each time.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_runJs_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "runJs", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_source);
			}
		}

		/// <summary>
		/// Delegate cache for the showLoading callback.
		/// </summary>
		static Delegate cb_showLoading;
		static IntPtr id_showLoading;
#pragma warning disable 0169
		static Delegate GetShowLoadingHandler ()
		{
			if (cb_showLoading == null)
				cb_showLoading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowLoading);
			return cb_showLoading;
		}

		/// <summary>
		/// Routes a Java showLoading call to the C# ShowLoading of the matching wrapper.
		/// </summary>
		static void n_ShowLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talreno.Blackfly.Single.IWrapManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IWrapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowLoading ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='IWrapManager']/method[@name='showLoading' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showLoading", "()V", "GetShowLoadingHandler")]
		public virtual unsafe void ShowLoading ()
		{
			if (id_showLoading == IntPtr.Zero)
				id_showLoading = JNIEnv.GetMethodID (class_ref, "showLoading", "()V");
			// Same virtual or nonvirtual split as Dissmiss, so that a C# override calling
			// base.ShowLoading() reaches Java without recursion.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_showLoading);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showLoading", "()V"));
		}

		/// <summary>
		/// Java class <c>com.talreno.blackfly.single.IWrapManager.JavaScriptHandler</c>.
		/// </summary>
		[global::Android.Runtime.Register ("com/talreno/blackfly/single/IWrapManager$JavaScriptHandler", DoNotGenerateAcw=true)]
		public class JavaScriptHandler : global::Java.Lang.Object {
			/// <summary>
			/// Resolves the nested Java class by its binary name containing $. It is cached in this
			/// class's own java_class_handle, separate from the outer class's handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talreno/blackfly/single/IWrapManager$JavaScriptHandler", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the virtual or nonvirtual choice in this nested class at JavaScriptHandler's
			/// own Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (JavaScriptHandler); }
			}

			static IntPtr java_class_handle;

			/// <summary>
			/// Wraps an existing Java JavaScriptHandler, with transfer saying who owns the
			/// reference.
			/// </summary>
			protected JavaScriptHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java constructor. That constructor takes the enclosing IWrapManager
			/// first and a Context second.
			/// </summary>
			static IntPtr id_ctor_Lcom_talreno_blackfly_single_IWrapManager_Landroid_content_Context_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='IWrapManager']/class[@name='JavaScriptHandler']/constructor[@name='IWrapManager.JavaScriptHandler' and count(parameter)=2 and parameter[1][@type='com.talreno.blackfly.single.IWrapManager'] and parameter[2][@type='android.content.Context']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/talreno/blackfly/single/IWrapManager;Landroid/content/Context;)V", "")]
			public unsafe JavaScriptHandler (global::Com.Talreno.Blackfly.Single.IWrapManager __self, global::Android.Content.Context context)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java peer is already attached, as in the outer constructor.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (JavaScriptHandler)) {
					// For a C# subclass the signature is built at run time. Its first parameter is
					// the JNI name of the subclass's declaring type, matching the
					// enclosing-instance parameter of an inner-class constructor. For example, a
					// declaring type whose JNI name is a/B gives
					// "(La/B;Landroid/content/Context;)V".
					string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;)V";
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, new JValue (__self), new JValue (context)),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same two arguments after SetHandle has
					// bound the new reference to this object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, new JValue (__self), new JValue (context));
					return;
				}

				// For the exact JavaScriptHandler type, the fixed signature with IWrapManager as
				// the enclosing type is resolved once and cached.
				if (id_ctor_Lcom_talreno_blackfly_single_IWrapManager_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Lcom_talreno_blackfly_single_IWrapManager_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/talreno/blackfly/single/IWrapManager;Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_talreno_blackfly_single_IWrapManager_Landroid_content_Context_, new JValue (__self), new JValue (context)),
						JniHandleOwnership.TransferLocalRef);

				// Completes construction through the cached ID, passing __self as the enclosing
				// instance and context as the second argument.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_talreno_blackfly_single_IWrapManager_Landroid_content_Context_, new JValue (__self), new JValue (context));
			}

			/// <summary>
			/// Delegate cache for the checkCallback callback.
			/// </summary>
			static Delegate cb_checkCallback_Ljava_lang_String_;
			static IntPtr id_checkCallback_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Factory named in CheckCallback's Register attribute. It wraps
			/// n_CheckCallback_Ljava_lang_String_ once.
			/// </summary>
			static Delegate GetCheckCallback_Ljava_lang_String_Handler ()
			{
				if (cb_checkCallback_Ljava_lang_String_ == null)
					cb_checkCallback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckCallback_Ljava_lang_String_);
				return cb_checkCallback_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback for Java checkCallback. It maps native__this to a JavaScriptHandler
			/// wrapper, copies str with DoNotTransfer and calls the virtual CheckCallback.
			/// </summary>
			static void n_CheckCallback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str)
			{
				global::Com.Talreno.Blackfly.Single.IWrapManager.JavaScriptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IWrapManager.JavaScriptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string str = JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer);
				__this.CheckCallback (str);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='IWrapManager']/class[@name='JavaScriptHandler']/method[@name='checkCallback' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("checkCallback", "(Ljava/lang/String;)V", "GetCheckCallback_Ljava_lang_String_Handler")]
			public virtual unsafe void CheckCallback (string str)
			{
				if (id_checkCallback_Ljava_lang_String_ == IntPtr.Zero)
					id_checkCallback_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkCallback", "(Ljava/lang/String;)V");
				// Local reference for str, owned by this call and deleted in the finally block.
				IntPtr native_str = JNIEnv.NewString (str);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_str);
					// A virtual call is made for the exact JavaScriptHandler type. A subclass gets
					// a nonvirtual call on ThresholdClass, so that base.CheckCallback() does not
					// loop back into the override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_checkCallback_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkCallback", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_str);
				}
			}

			/// <summary>
			/// Delegate cache for execute. Its callback takes six IntPtr: the environment, the Java
			/// object and the four string references.
			/// </summary>
			static Delegate cb_execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			static IntPtr id_execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Factory named in Execute's Register attribute. It builds the six-argument delegate
			/// once and reuses it.
			/// </summary>
			static Delegate GetExecute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
				return cb_execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback for Java execute. Each of the four borrowed references is copied with
			/// DoNotTransfer, and the strings are passed to Execute in the Java parameter order.
			/// </summary>
			static void n_Execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_plugin, IntPtr native_cid, IntPtr native_actionAsString, IntPtr native_jsonString)
			{
				global::Com.Talreno.Blackfly.Single.IWrapManager.JavaScriptHandler __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IWrapManager.JavaScriptHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string plugin = JNIEnv.GetString (native_plugin, JniHandleOwnership.DoNotTransfer);
				string cid = JNIEnv.GetString (native_cid, JniHandleOwnership.DoNotTransfer);
				string actionAsString = JNIEnv.GetString (native_actionAsString, JniHandleOwnership.DoNotTransfer);
				string jsonString = JNIEnv.GetString (native_jsonString, JniHandleOwnership.DoNotTransfer);
				__this.Execute (plugin, cid, actionAsString, jsonString);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='IWrapManager']/class[@name='JavaScriptHandler']/method[@name='execute' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("execute", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetExecute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void Execute (string plugin, string cid, string actionAsString, string jsonString)
			{
				if (id_execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "execute", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
				// Four local references are created before the try block, one per string argument.
				// Each one is deleted in the finally block after the Java call.
				IntPtr native_plugin = JNIEnv.NewString (plugin);
				IntPtr native_cid = JNIEnv.NewString (cid);
				IntPtr native_actionAsString = JNIEnv.NewString (actionAsString);
				IntPtr native_jsonString = JNIEnv.NewString (jsonString);
				try {
					// The array slots must follow the Java signature order: 0 is plugin, 1 is cid,
					// 2 is actionAsString and 3 is jsonString. Swapping them would pass the wrong
					// strings without any error.
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (native_plugin);
					__args [1] = new JValue (native_cid);
					__args [2] = new JValue (native_actionAsString);
					__args [3] = new JValue (native_jsonString);
					// A virtual call is made for the exact type. A nonvirtual call on
					// ThresholdClass is made for a C# subclass, with the four-argument ID looked
					// up again in that branch.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
				} finally {
					// All four deletes run even if the Java call throws, so no local references
					// remain from this method.
					JNIEnv.DeleteLocalRef (native_plugin);
					JNIEnv.DeleteLocalRef (native_cid);
					JNIEnv.DeleteLocalRef (native_actionAsString);
					JNIEnv.DeleteLocalRef (native_jsonString);
				}
			}
		}

		/// <summary>
		/// Java class <c>com.talreno.blackfly.single.IWrapManager.MyWebClient</c>.
		/// </summary>
		[global::Android.Runtime.Register ("com/talreno/blackfly/single/IWrapManager$MyWebClient", DoNotGenerateAcw=true)]
		public class MyWebClient : global::Android.Webkit.WebChromeClient {
			/// <summary>
			/// Cached instance field ID for mFullscreenContainer. It is looked up on MyWebClient's
			/// class_ref and shared by all instances.
			/// </summary>
			static IntPtr mFullscreenContainer_jfieldId;

			/// <summary>
			/// Java field <c>mFullscreenContainer</c>.
			/// </summary>
			[global::Android.Runtime.Register ("mFullscreenContainer")]
			protected global::Android.Widget.FrameLayout MFullscreenContainer {
				get {
					if (mFullscreenContainer_jfieldId == IntPtr.Zero)
						mFullscreenContainer_jfieldId = JNIEnv.GetFieldID (class_ref, "mFullscreenContainer", "Landroid/widget/FrameLayout;");
					// Reads the field from this object's Handle. The returned local reference goes
					// to GetObject with TransferLocalRef, which takes ownership of it.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, mFullscreenContainer_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (mFullscreenContainer_jfieldId == IntPtr.Zero)
						mFullscreenContainer_jfieldId = JNIEnv.GetFieldID (class_ref, "mFullscreenContainer", "Landroid/widget/FrameLayout;");
					// ToLocalJniHandle makes a new local reference to value's Java object. The
					// setter owns that reference and deletes it in the finally block after
					// SetField.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, mFullscreenContainer_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Resolves the Java class for MyWebClient by its nested binary name, cached in its own
			/// java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talreno/blackfly/single/IWrapManager$MyWebClient", ref java_class_handle);
				}
			}

			/// <summary>
			/// MyWebClient's own Java class. Any virtual or nonvirtual choice for members declared
			/// here is based on it.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MyWebClient); }
			}

			static IntPtr java_class_handle;

			/// <summary>
			/// Wraps an existing Java MyWebClient, with transfer saying who owns the reference.
			/// </summary>
			protected MyWebClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java constructor whose only parameter is the enclosing
			/// IWrapManager.
			/// </summary>
			static IntPtr id_ctor_Lcom_talreno_blackfly_single_IWrapManager_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='IWrapManager']/class[@name='MyWebClient']/constructor[@name='IWrapManager.MyWebClient' and count(parameter)=1 and parameter[1][@type='com.talreno.blackfly.single.IWrapManager']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/talreno/blackfly/single/IWrapManager;)V", "")]
			public unsafe MyWebClient (global::Com.Talreno.Blackfly.Single.IWrapManager __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java peer was already attached, so no second Java object is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (MyWebClient)) {
					// For a C# subclass, the single parameter type is the subclass's declaring
					// type. For example, a declaring type with JNI name x/Y gives "(Lx/Y;)V".
					string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, new JValue (__self)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, new JValue (__self));
					return;
				}

				// For the exact MyWebClient type, the fixed signature is resolved once on
				// class_ref and reused.
				if (id_ctor_Lcom_talreno_blackfly_single_IWrapManager_ == IntPtr.Zero)
					id_ctor_Lcom_talreno_blackfly_single_IWrapManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/talreno/blackfly/single/IWrapManager;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_talreno_blackfly_single_IWrapManager_, new JValue (__self)),
						JniHandleOwnership.TransferLocalRef);

				// Runs the Java constructor with __self as the enclosing instance after the handle
				// has been bound.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_talreno_blackfly_single_IWrapManager_, new JValue (__self));
			}
		}

		/// <summary>
		/// Java class <c>com.talreno.blackfly.single.IWrapManager.Subber</c>.
		/// </summary>
		[global::Android.Runtime.Register ("com/talreno/blackfly/single/IWrapManager$Subber", DoNotGenerateAcw=true)]
		public class Subber : global::Java.Lang.Object {
			/// <summary>
			/// Resolves the Java class for Subber by its nested binary name, cached in Subber's own
			/// java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talreno/blackfly/single/IWrapManager$Subber", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Subber); }
			}

			static IntPtr java_class_handle;

			/// <summary>
			/// Wraps an existing Java Subber, with transfer saying who owns the reference.
			/// </summary>
			protected Subber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the no-argument Java constructor.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='IWrapManager']/class[@name='Subber']/constructor[@name='IWrapManager.Subber' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Subber ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java peer is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// The no-argument signature is fixed, so it is a constant here. The nested
				// constructors above instead build their subclass signature from the declaring
				// type.
				const string __id = "()V";
			
				// A C# subclass gets a Java object of its own type, created from GetType() with
				// the empty signature.
				if (GetType () != typeof (Subber)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id);
					return;
				}

				// For the exact Subber type, the constructor ID is resolved once and cached.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Delegate cache for the up callback, kept in a static field so native code can keep
			/// calling it.
			/// </summary>
			static Delegate cb_up;
			static IntPtr id_up;
#pragma warning disable 0169
			/// <summary>
			/// Factory named in Up's Register attribute. It wraps n_Up once and reuses the
			/// delegate.
			/// </summary>
			static Delegate GetUpHandler ()
			{
				if (cb_up == null)
					cb_up = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Up);
				return cb_up;
			}

			/// <summary>
			/// Routes a Java up call to the C# Up of the wrapper found for native__this, borrowing
			/// the reference with DoNotTransfer.
			/// </summary>
			static void n_Up (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talreno.Blackfly.Single.IWrapManager.Subber __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IWrapManager.Subber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Up ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='IWrapManager']/class[@name='Subber']/method[@name='up' and count(parameter)=0]"
			[global::Android.Runtime.Register ("up", "()V", "GetUpHandler")]
			public virtual unsafe void Up ()
			{
				if (id_up == IntPtr.Zero)
					id_up = JNIEnv.GetMethodID (class_ref, "up", "()V");
				// A virtual call is made for the exact Subber type. A nonvirtual call on
				// ThresholdClass is made for a C# subclass, so that base.Up() reaches the Java
				// body instead of recursing through n_Up.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_up);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "up", "()V"));
			}
		}
	}
}
