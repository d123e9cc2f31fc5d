/*
 * Wraps the Java class com/talreno/blackfly/single/ILoadManager and its inner class
 * ILoadManager$Subber so managed code can create them and call their methods through JNI. Each
 * wrapper member looks up its Java method ID on first use and caches it in a static field. If the
 * object is exactly the wrapper type, the call is virtual; if it is a managed subclass, the call
 * is nonvirtual and goes straight to the Java implementation. The Get...Handler and n_ pairs
 * handle the reverse direction: when Java calls a registered method, the n_ method finds the
 * managed peer from the JNI handle and calls its virtual member, so subclass overrides run.
 */
using System;
using Android.Runtime;

namespace Com.Talreno.Blackfly.Single {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='ILoadManager']"
[Register ("com/talreno/blackfly/single/ILoadManager", DoNotGenerateAcw=true)]
public class ILoadManager : global::Java.Lang.Object {

	/// <summary>
	/// Holds the class reference that FindClass fills on first lookup; `new` hides the base class's
	/// member of the same name.
	/// </summary>
	internal static new IntPtr java_class_handle;
	/// <summary>
	/// The lookup goes through a ref to the cached handle, so later reads reuse it instead of
	/// searching for the class again.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/talreno/blackfly/single/ILoadManager", ref java_class_handle);
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType together decide whether a call may dispatch virtually or
	/// must target this exact Java class.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (Com.Talreno.Blackfly.Single.ILoadManager); }
	}

	/// <summary>
	/// Used when an existing Java reference is wrapped; transfer states whether this wrapper takes
	/// ownership of that reference.
	/// </summary>
	protected ILoadManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Cached ID of the two-argument Java constructor, filled only on the path where the exact type
	/// is constructed.
	/// </summary>
	static IntPtr id_ctor_Lcom_talreno_blackfly_MainActivity_Lcom_talreno_blackfly_single_IManager_;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='ILoadManager']/constructor[@name='ILoadManager' and count(parameter)=2 and parameter[1][@type='com.talreno.blackfly.MainActivity'] and parameter[2][@type='com.talreno.blackfly.single.IManager']]"
	[Register (".ctor", "(Lcom/talreno/blackfly/MainActivity;Lcom/talreno/blackfly/single/IManager;)V", "")]
	public unsafe ILoadManager (Com.Talreno.Blackfly.MainActivity _activity, Com.Talreno.Blackfly.Single.IManager _IManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a handle is already set, a Java peer exists and no second Java object must be
		// created.
		if (Handle != IntPtr.Zero)
			return;

		// The argument order must match the constructor signature: activity first, then the
		// IManager.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (_activity);
		__args [1] = new JValue (_IManager);
		// For a managed subclass, the instance is created from the subclass's own type and the
		// signature string, so the Java peer of that subclass is built rather than a plain
		// ILoadManager.
		if (GetType () != typeof (ILoadManager)) {
			SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Lcom/talreno/blackfly/MainActivity;Lcom/talreno/blackfly/single/IManager;)V", __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "(Lcom/talreno/blackfly/MainActivity;Lcom/talreno/blackfly/single/IManager;)V", __args);
			return;
		}

		// The ID is resolved once and reused on later constructions.
		if (id_ctor_Lcom_talreno_blackfly_MainActivity_Lcom_talreno_blackfly_single_IManager_ == IntPtr.Zero)
			id_ctor_Lcom_talreno_blackfly_MainActivity_Lcom_talreno_blackfly_single_IManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/talreno/blackfly/MainActivity;Lcom/talreno/blackfly/single/IManager;)V");
		// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
		// constructor with the same arguments; SetHandle takes over the local reference.
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_talreno_blackfly_MainActivity_Lcom_talreno_blackfly_single_IManager_, __args),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_talreno_blackfly_MainActivity_Lcom_talreno_blackfly_single_IManager_, __args);
	}

	/// <summary>
	/// Holds the callback delegate so JNINativeWrapper.CreateDelegate runs at most once for
	/// getLocalUrl.
	/// </summary>
	static Delegate cb_getLocalUrl;
#pragma warning disable 0169
	static Delegate GetGetLocalUrlHandler ()
	{
		if (cb_getLocalUrl == null)
			cb_getLocalUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalUrl);
		return cb_getLocalUrl;
	}

	/// <summary>
	/// Called from Java. It reads the managed LocalUrl, which may be an override, and returns it as
	/// a new Java string.
	/// </summary>
	static IntPtr n_GetLocalUrl (IntPtr jnienv, IntPtr native__this)
	{
		Com.Talreno.Blackfly.Single.ILoadManager __this = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Single.ILoadManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.LocalUrl);
	}
#pragma warning restore 0169

	static IntPtr id_getLocalUrl;
	public virtual unsafe string LocalUrl {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='ILoadManager']/method[@name='getLocalUrl' and count(parameter)=0]"
		[Register ("getLocalUrl", "()Ljava/lang/String;", "GetGetLocalUrlHandler")]
		get {
			if (id_getLocalUrl == IntPtr.Zero)
				id_getLocalUrl = JNIEnv.GetMethodID (class_ref, "getLocalUrl", "()Ljava/lang/String;");
			// Example: for a plain ILoadManager, CallObjectMethod dispatches normally. For a
			// subclass whose LocalUrl override calls base.LocalUrl, GetType differs from
			// ThresholdType, so the nonvirtual call runs Java's getLocalUrl directly instead of
			// going back into n_GetLocalUrl and that override. This branch resolves the method ID
			// on every call.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLocalUrl), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate cb_checkFile;
#pragma warning disable 0169
	static Delegate GetCheckFileHandler ()
	{
		if (cb_checkFile == null)
			cb_checkFile = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckFile);
		return cb_checkFile;
	}

	/// <summary>
	/// Entry point for Java's checkFile on a managed-backed instance; it forwards to the virtual
	/// CheckFile.
	/// </summary>
	static void n_CheckFile (IntPtr jnienv, IntPtr native__this)
	{
		Com.Talreno.Blackfly.Single.ILoadManager __this = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Single.ILoadManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.CheckFile ();
	}
#pragma warning restore 0169

	static IntPtr id_checkFile;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='ILoadManager']/method[@name='checkFile' and count(parameter)=0]"
	[Register ("checkFile", "()V", "GetCheckFileHandler")]
	public virtual unsafe void CheckFile ()
	{
		if (id_checkFile == IntPtr.Zero)
			id_checkFile = JNIEnv.GetMethodID (class_ref, "checkFile", "()V");
		// Same split as LocalUrl: a virtual call for the exact type, a nonvirtual call to this
		// class's implementation for subclasses.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_checkFile);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkFile", "()V"));
	}

	static IntPtr id_doStuff;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='ILoadManager']/method[@name='doStuff' and count(parameter)=0]"
	[Register ("doStuff", "()Ljava/lang/String;", "")]
	public static unsafe string DoStuff ()
	{
		// Uses a static method ID, so no instance or Handle is needed and the call works before
		// any ILoadManager exists.
		if (id_doStuff == IntPtr.Zero)
			id_doStuff = JNIEnv.GetStaticMethodID (class_ref, "doStuff", "()Ljava/lang/String;");
		// The returned local reference is converted to a managed string and released through
		// TransferLocalRef.
		return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_doStuff), JniHandleOwnership.TransferLocalRef);
	}

	static Delegate cb_loadFile;
#pragma warning disable 0169
	static Delegate GetLoadFileHandler ()
	{
		if (cb_loadFile == null)
			cb_loadFile = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadFile);
		return cb_loadFile;
	}

	/// <summary>
	/// Entry point for Java's loadFile; resolves the managed peer without taking ownership of the
	/// handle.
	/// </summary>
	static void n_LoadFile (IntPtr jnienv, IntPtr native__this)
	{
		Com.Talreno.Blackfly.Single.ILoadManager __this = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Single.ILoadManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.LoadFile ();
	}
#pragma warning restore 0169

	static IntPtr id_loadFile;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='ILoadManager']/method[@name='loadFile' and count(parameter)=0]"
	[Register ("loadFile", "()V", "GetLoadFileHandler")]
	public virtual unsafe void LoadFile ()
	{
		// The cached ID serves only the virtual branch; the nonvirtual branch below looks it up
		// again.
		if (id_loadFile == IntPtr.Zero)
			id_loadFile = JNIEnv.GetMethodID (class_ref, "loadFile", "()V");
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_loadFile);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadFile", "()V"));
	}

	static Delegate cb_unzipFile;
#pragma warning disable 0169
	static Delegate GetUnzipFileHandler ()
	{
		if (cb_unzipFile == null)
			cb_unzipFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UnzipFile);
		return cb_unzipFile;
	}

	/// <summary>
	/// The managed bool returned here becomes the Java boolean result of unzipFile.
	/// </summary>
	static bool n_UnzipFile (IntPtr jnienv, IntPtr native__this)
	{
		Com.Talreno.Blackfly.Single.ILoadManager __this = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Single.ILoadManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.UnzipFile ();
	}
#pragma warning restore 0169

	static IntPtr id_unzipFile;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='ILoadManager']/method[@name='unzipFile' and count(parameter)=0]"
	[Register ("unzipFile", "()Z", "GetUnzipFileHandler")]
	public virtual unsafe bool UnzipFile ()
	{
		if (id_unzipFile == IntPtr.Zero)
			id_unzipFile = JNIEnv.GetMethodID (class_ref, "unzipFile", "()Z");
		// Returns the Java boolean unchanged, using the same exact-type or subclass dispatch as
		// the other instance methods.
		if (GetType () == ThresholdType)
			return JNIEnv.CallBooleanMethod  (Handle, id_unzipFile);
		else
			return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unzipFile", "()Z"));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='ILoadManager.Subber']"
	[global::Android.Runtime.Register ("com/talreno/blackfly/single/ILoadManager$Subber", DoNotGenerateAcw=true)]
	public class Subber : global::Java.Lang.Object {

		/// <summary>
		/// Subber keeps its own class handle, separate from the outer class's cache, because it
		/// names the distinct Java class ILoadManager$Subber.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talreno/blackfly/single/ILoadManager$Subber", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (global::Com.Talreno.Blackfly.Single.ILoadManager.Subber); }
		}

		/// <summary>
		/// Wraps an existing Java Subber reference; transfer controls ownership as in the outer
		/// class.
		/// </summary>
		protected Subber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='ILoadManager.Subber']/constructor[@name='ILoadManager.Subber' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Subber () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A subclass is instantiated through its own type and the no-argument signature, so
			// its Java peer is created.
			if (GetType () != typeof (Subber)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument constructor ID is cached after the first exact-type construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_up;
#pragma warning disable 0169
		static Delegate GetUpHandler ()
		{
			if (cb_up == null)
				cb_up = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Up);
			return cb_up;
		}

		/// <summary>
		/// Java's up() on a managed-backed Subber arrives here and is forwarded to the virtual Up.
		/// </summary>
		static void n_Up (IntPtr jnienv, IntPtr native__this)
		{
			Com.Talreno.Blackfly.Single.ILoadManager.Subber __this = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Single.ILoadManager.Subber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Up ();
		}
#pragma warning restore 0169

		static IntPtr id_up;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='ILoadManager.Subber']/method[@name='up' and count(parameter)=0]"
		[Register ("up", "()V", "GetUpHandler")]
		public virtual unsafe void Up ()
		{
			if (id_up == IntPtr.Zero)
				id_up = JNIEnv.GetMethodID (class_ref, "up", "()V");
			// Example: an exact Subber dispatches virtually; a subclass calling base.Up reaches
			// Java's up through the nonvirtual call, avoiding re-entry into its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_up);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "up", "()V"));
		}

	}
}
}
