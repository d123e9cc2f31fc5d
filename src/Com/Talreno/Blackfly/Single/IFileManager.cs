/*
 * Lets C# code call a Java class through JNI, and lets Java call back into C# subclasses that
 * override that class's methods. Each Java method has two parts. The first is a public virtual
 * wrapper that converts managed arguments to JNI values, caches the method ID and invokes the Java
 * method. The second is a static n_ handler, reached through a cached delegate, that converts JNI
 * arguments back to managed values and dispatches to the possibly overridden wrapper. Strings and
 * arrays made for a call are local references freed in finally blocks, and the nested Subber class
 * repeats the pattern for its one method. Class handles and method IDs are static and filled on
 * first use, so members can be called in any order.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Json;
using System.Collections.Generic;
using Object=Java.Lang.Object;
using Java.IO;


namespace Com.Talreno.Blackfly.Single {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='IFileManager']"
	[global::Android.Runtime.RegisterAttribute ("com/talreno/blackfly/single/IFileManager", DoNotGenerateAcw=true)]
	public class IFileManager : Java.Lang.Object {

		/// <summary>
		/// Holds the Java class reference; FindClass fills it on the first read of class_ref and
		/// returns the stored value after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class goes through this property, so the Java class is
		/// resolved once, whichever member runs first.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talreno/blackfly/single/IFileManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType, this names the Java class the wrappers fall back to. A
		/// managed subclass that does not override it still reports IFileManager's Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper compares GetType() with this value. If they are equal, a plain virtual JNI
		/// call is used; if not, a managed subclass is in use and the Java base body is called
		/// non-virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IFileManager); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// the wrapper takes over the given reference.
		/// </summary>
		protected IFileManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java object, passing the activity as its only constructor argument.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/talreno/blackfly/MainActivity;)V", "")]
		public unsafe IFileManager (global::Com.Talreno.Blackfly.MainActivity _activity)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java started the construction and the runtime is
			// binding this managed peer to it; building a second Java object here would leave the
			// first without a peer.
			if (Handle != IntPtr.Zero)
				return;

			// One stack slot for the single constructor argument, live only for the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (_activity);
			// A managed subclass is created from the Java class that stands for that subclass,
			// looked up by type and signature. This is what routes Java calls to overridden
			// methods into the n_ handlers below.
			if (GetType () != typeof (IFileManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/talreno/blackfly/MainActivity;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the object and FinishCreateInstance runs the
				// Java constructor, so the two must run in this order once the handle is set.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/talreno/blackfly/MainActivity;)V", __args);
				return;
			}

			// The constructor ID is looked up once against class_ref and kept in the static field.
			if (id_ctor_Lcom_talreno_blackfly_MainActivity_ == IntPtr.Zero)
				id_ctor_Lcom_talreno_blackfly_MainActivity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/talreno/blackfly/MainActivity;)V");
			// TransferLocalRef hands the new local reference to this wrapper, which keeps its own
			// longer-lived handle and releases the local one.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_talreno_blackfly_MainActivity_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_talreno_blackfly_MainActivity_, __args);
		}
		/// <summary>
		/// Constructor method ID; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_ctor_Lcom_talreno_blackfly_MainActivity_;


		/// <summary>
		/// Holds the circularCreate callback delegate, so each registration lookup gets the same
		/// instance.
		/// </summary>
		static Delegate cb_circularCreate_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The RegisterAttribute on CircularCreate names this method. The runtime calls it when
		/// registering a managed subclass so that Java's circularCreate is routed into
		/// n_CircularCreate_Ljava_lang_String_. JNINativeWrapper wraps the target so that managed
		/// exceptions are passed back to Java rather than crossing native frames.
		/// </summary>
		static Delegate GetCircularCreate_Ljava_lang_String_Handler ()
		{
			if (cb_circularCreate_Ljava_lang_String_ == null)
				cb_circularCreate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CircularCreate_Ljava_lang_String_);
			return cb_circularCreate_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java. native__this is turned back into its managed peer, and
		/// DoNotTransfer is used because the incoming references belong to the Java caller's frame
		/// and must not be freed here.
		/// </summary>
		static void n_CircularCreate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Com.Talreno.Blackfly.Single.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a managed string without taking ownership of native_path.
			string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed override of CircularCreate runs here.
			__this.CircularCreate (path);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for circularCreate; zero until the first call.
		/// </summary>
		static IntPtr id_circularCreate_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("circularCreate", "(Ljava/lang/String;)V", "GetCircularCreate_Ljava_lang_String_Handler")]
		public virtual unsafe void CircularCreate (string path)
		{
			// The lookup uses class_ref, the bound Java class, so the cached ID is the same
			// whichever subclass calls first.
			if (id_circularCreate_Ljava_lang_String_ == IntPtr.Zero)
				id_circularCreate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "circularCreate", "(Ljava/lang/String;)V");
			// The path becomes a new Java string local reference, which the finally block deletes
			// even if the Java method throws.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);
				// For a managed subclass, a virtual call would enter that subclass's Java side,
				// come back through n_CircularCreate into the managed override, and an override
				// calling base would loop. The non-virtual call on ThresholdClass runs the Java
				// base body directly. Its method ID is looked up on every call rather than cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_circularCreate_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "circularCreate", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the string's local reference. The local reference table is limited, and
				// repeated calls on one managed thread would otherwise keep adding entries.
				JNIEnv.DeleteLocalRef (native_path);
			}
		}


		/// <summary>
		/// Holds the createFolder callback delegate, created once on first request.
		/// </summary>
		static Delegate cb_createFolder_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The connector named in CreateFolder's RegisterAttribute; it binds Java's createFolder to
		/// the n_ handler below.
		/// </summary>
		static Delegate GetCreateFolder_Ljava_lang_String_Handler ()
		{
			if (cb_createFolder_Ljava_lang_String_ == null)
				cb_createFolder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CreateFolder_Ljava_lang_String_);
			return cb_createFolder_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this only for objects whose managed type overrides CreateFolder. p is read
		/// without taking ownership of native_p.
		/// </summary>
		static void n_CreateFolder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Talreno.Blackfly.Single.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p = JNIEnv.GetString (native_p, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch reaches the managed override; the void result means nothing is
			// returned to Java.
			__this.CreateFolder (p);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for createFolder, filled on the first call.
		/// </summary>
		static IntPtr id_createFolder_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("createFolder", "(Ljava/lang/String;)V", "GetCreateFolder_Ljava_lang_String_Handler")]
		public virtual unsafe void CreateFolder (string p)
		{
			if (id_createFolder_Ljava_lang_String_ == IntPtr.Zero)
				id_createFolder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createFolder", "(Ljava/lang/String;)V");
			// The argument is converted to a Java string before the try, so the finally only runs
			// once the reference exists.
			IntPtr native_p = JNIEnv.NewString (p);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p);
				// The same threshold test as CircularCreate: a direct virtual call for exact
				// IFileManager instances, and a non-virtual call to the Java base for managed
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_createFolder_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createFolder", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the Java string for p whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p);
			}
		}


		/// <summary>
		/// Holds the createOrOpen callback delegate.
		/// </summary>
		static Delegate cb_createOrOpen_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateOrOpen_Ljava_lang_String_Handler ()
		{
			if (cb_createOrOpen_Ljava_lang_String_ == null)
				cb_createOrOpen_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CreateOrOpen_Ljava_lang_String_);
			return cb_createOrOpen_Ljava_lang_String_;
		}

		/// <summary>
		/// Handler for Java calls to createOrOpen on a managed subclass. It converts p and forwards
		/// it to the override.
		/// </summary>
		static void n_CreateOrOpen_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Talreno.Blackfly.Single.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p = JNIEnv.GetString (native_p, JniHandleOwnership.DoNotTransfer);
			__this.CreateOrOpen (p);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for createOrOpen.
		/// </summary>
		static IntPtr id_createOrOpen_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("createOrOpen", "(Ljava/lang/String;)V", "GetCreateOrOpen_Ljava_lang_String_Handler")]
		public virtual unsafe void CreateOrOpen (string p)
		{
			// The ID stays zero until the first call, which resolves it against class_ref.
			if (id_createOrOpen_Ljava_lang_String_ == IntPtr.Zero)
				id_createOrOpen_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createOrOpen", "(Ljava/lang/String;)V");
			IntPtr native_p = JNIEnv.NewString (p);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p);
				// Selects a virtual or non-virtual call as in the other wrappers; the Java method
				// returns void.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_createOrOpen_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createOrOpen", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p);
			}
		}


		/// <summary>
		/// The delegate type is a Func returning bool, because deleteFile returns a Java boolean
		/// that must go back to Java.
		/// </summary>
		static Delegate cb_deleteFile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDeleteFile_Ljava_lang_String_Handler ()
		{
			if (cb_deleteFile_Ljava_lang_String_ == null)
				cb_deleteFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DeleteFile_Ljava_lang_String_);
			return cb_deleteFile_Ljava_lang_String_;
		}

		/// <summary>
		/// The override's boolean result becomes this handler's return value, which JNI passes back
		/// to the Java caller.
		/// </summary>
		static bool n_DeleteFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Talreno.Blackfly.Single.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p = JNIEnv.GetString (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DeleteFile (p);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_deleteFile_Ljava_lang_String_;
		/// <summary>
		/// The signature ends in Z, a Java boolean, so the wrapper uses CallBooleanMethod and
		/// returns the Java result unchanged.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("deleteFile", "(Ljava/lang/String;)Z", "GetDeleteFile_Ljava_lang_String_Handler")]
		public virtual unsafe bool DeleteFile (string p)
		{
			if (id_deleteFile_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteFile", "(Ljava/lang/String;)Z");
			// Java string for p, freed in the finally block after the boolean is read.
			IntPtr native_p = JNIEnv.NewString (p);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p);
				bool __ret;
				// Both branches assign __ret, so the return below always has a value unless the
				// call throws.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_deleteFile_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteFile", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p);
			}
		}


		/// <summary>
		/// Holds the disableCallback callback delegate; the Action takes only the environment and
		/// object handles, since the method has no parameters.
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
		/// With no arguments to convert, the handler only resolves the managed peer and calls the
		/// override.
		/// </summary>
		static void n_DisableCallback (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talreno.Blackfly.Single.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableCallback ();
		}
#pragma warning restore 0169

		static IntPtr id_disableCallback;
		[global::Android.Runtime.RegisterAttribute ("disableCallback", "()V", "GetDisableCallbackHandler")]
		public virtual unsafe void DisableCallback ()
		{
			// Method ID for the no-argument disableCallback, signature ()V.
			if (id_disableCallback == IntPtr.Zero)
				id_disableCallback = JNIEnv.GetMethodID (class_ref, "disableCallback", "()V");
			// There is no argument array and no local reference to free, so this wrapper has no
			// try/finally.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_disableCallback);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disableCallback", "()V"));
		}


		/// <summary>
		/// Method ID for the static doStuff; it has no callback delegate because a static Java
		/// method cannot be overridden from a managed subclass.
		/// </summary>
		static IntPtr id_doStuff;
		/// <summary>
		/// The empty connector string means no n_ handler is registered for this method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("doStuff", "()Ljava/lang/String;", "")]
		public static unsafe string DoStuff ()
		{
			// A static method needs GetStaticMethodID; an instance-method lookup would not resolve
			// it.
			if (id_doStuff == IntPtr.Zero)
				id_doStuff = JNIEnv.GetStaticMethodID (class_ref, "doStuff", "()Ljava/lang/String;");
			// The Java string result arrives as a local reference, and TransferLocalRef lets
			// GetString free it after reading it into a managed string.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_doStuff), JniHandleOwnership.TransferLocalRef);
		}


		/// <summary>
		/// Holds the execute callback delegate. The Action takes five handles: the JNI environment,
		/// the object, and the three Java arguments.
		/// </summary>
		static Delegate cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_;
#pragma warning disable 0169
		static Delegate GetExecute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_Handler ()
		{
			if (cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_ == null)
				cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_);
			return cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_;
		}

		/// <summary>
		/// Entry point for Java calls to execute on a managed subclass; each Java argument is
		/// converted to its managed form before dispatch.
		/// </summary>
		static void n_Execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionAsString, IntPtr native_args, IntPtr native_adapter)
		{
			global::Com.Talreno.Blackfly.Single.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string actionAsString = JNIEnv.GetString (native_actionAsString, JniHandleOwnership.DoNotTransfer);
			// args and adapter are wrapped as managed peers with DoNotTransfer, so their
			// references stay owned by the Java caller.
			global::Org.Json.JSONArray args = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_args, JniHandleOwnership.DoNotTransfer);
			global::Com.Talreno.Blackfly.Single.IJSManager adapter = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IJSManager> (native_adapter, JniHandleOwnership.DoNotTransfer);
			// All three converted values are forwarded in their Java order: action string, JSON
			// array, adapter.
			__this.Execute (actionAsString, args, adapter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for execute, keyed by its full three-argument signature.
		/// </summary>
		static IntPtr id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_;
		[global::Android.Runtime.RegisterAttribute ("execute", "(Ljava/lang/String;Lorg/json/JSONArray;Lcom/talreno/blackfly/single/IJSManager;)V", "GetExecute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_Handler")]
		public virtual unsafe void Execute (string actionAsString, global::Org.Json.JSONArray args, global::Com.Talreno.Blackfly.Single.IJSManager adapter)
		{
			if (id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_ == IntPtr.Zero)
				id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_ = JNIEnv.GetMethodID (class_ref, "execute", "(Ljava/lang/String;Lorg/json/JSONArray;Lcom/talreno/blackfly/single/IJSManager;)V");
			// Only the action string is newly created here; args and adapter already carry their
			// own Java references, so the finally block deletes only native_actionAsString.
			IntPtr native_actionAsString = JNIEnv.NewString (actionAsString);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_actionAsString);
				// A JValue built from a Java object uses that object's existing handle.
				__args [1] = new JValue (args);
				__args [2] = new JValue (adapter);
				// Calls the Java execute either virtually or non-virtually on ThresholdClass, by
				// the same rule as the other wrappers.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "(Ljava/lang/String;Lorg/json/JSONArray;Lcom/talreno/blackfly/single/IJSManager;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_actionAsString);
			}
		}


		/// <summary>
		/// Holds the fileExists callback delegate, returning bool to Java.
		/// </summary>
		static Delegate cb_fileExists_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFileExists_Ljava_lang_String_Handler ()
		{
			if (cb_fileExists_Ljava_lang_String_ == null)
				cb_fileExists_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_FileExists_Ljava_lang_String_);
			return cb_fileExists_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts p for a managed override of FileExists and returns its boolean result to Java.
		/// </summary>
		static bool n_FileExists_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Talreno.Blackfly.Single.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p = JNIEnv.GetString (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.FileExists (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for fileExists.
		/// </summary>
		static IntPtr id_fileExists_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("fileExists", "(Ljava/lang/String;)Z", "GetFileExists_Ljava_lang_String_Handler")]
		public virtual unsafe bool FileExists (string p)
		{
			if (id_fileExists_Ljava_lang_String_ == IntPtr.Zero)
				id_fileExists_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fileExists", "(Ljava/lang/String;)Z");
			// Java string for p, freed in finally after the boolean result is read.
			IntPtr native_p = JNIEnv.NewString (p);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p);
				bool __ret;
				// The boolean comes from either the virtual or the non-virtual call, chosen by
				// comparing the runtime type with ThresholdType.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_fileExists_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fileExists", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p);
			}
		}


		/// <summary>
		/// Holds the getAssetsList callback delegate. It returns IntPtr because the Java result is
		/// an object reference, not a primitive.
		/// </summary>
		static Delegate cb_getAssetsList_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAssetsList_Ljava_lang_String_Handler ()
		{
			if (cb_getAssetsList_Ljava_lang_String_ == null)
				cb_getAssetsList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAssetsList_Ljava_lang_String_);
			return cb_getAssetsList_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides GetAssetsList.
		/// </summary>
		static IntPtr n_GetAssetsList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Com.Talreno.Blackfly.Single.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// The managed list returned by the override is converted into a Java list local
			// reference, which becomes the Java return value.
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.GetAssetsList (path));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAssetsList, whose signature returns a java.util.List.
		/// </summary>
		static IntPtr id_getAssetsList_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("getAssetsList", "(Ljava/lang/String;)Ljava/util/List;", "GetGetAssetsList_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> GetAssetsList (string path)
		{
			if (id_getAssetsList_Ljava_lang_String_ == IntPtr.Zero)
				id_getAssetsList_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAssetsList", "(Ljava/lang/String;)Ljava/util/List;");
			// Java string for path, released in finally.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);
				global::System.Collections.Generic.IList<string> __ret;
				// The Java List result is turned into an IList<string> by JavaList.
				// TransferLocalRef gives the wrapper ownership of the returned local reference, so
				// nothing else frees it.
				if (GetType () == ThresholdType)
					__ret = JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAssetsList_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAssetsList", "(Ljava/lang/String;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}


		/// <summary>
		/// Holds the getFilesList callback delegate.
		/// </summary>
		static Delegate cb_getFilesList_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetFilesList_Ljava_lang_String_Handler ()
		{
			if (cb_getFilesList_Ljava_lang_String_ == null)
				cb_getFilesList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFilesList_Ljava_lang_String_);
			return cb_getFilesList_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors n_GetAssetsList_Ljava_lang_String_: it converts path, calls the override and
		/// returns its list to Java as a Java list reference.
		/// </summary>
		static IntPtr n_GetFilesList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Com.Talreno.Blackfly.Single.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.GetFilesList (path));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getFilesList.
		/// </summary>
		static IntPtr id_getFilesList_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("getFilesList", "(Ljava/lang/String;)Ljava/util/List;", "GetGetFilesList_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> GetFilesList (string path)
		{
			if (id_getFilesList_Ljava_lang_String_ == IntPtr.Zero)
				id_getFilesList_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFilesList", "(Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);
				global::System.Collections.Generic.IList<string> __ret;
				// Converts the Java List result just as GetAssetsList does, through JavaList with
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getFilesList_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFilesList", "(Ljava/lang/String;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}


		/// <summary>
		/// Holds the isDir callback delegate, returning bool.
		/// </summary>
		static Delegate cb_isDir_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsDir_Ljava_lang_String_Handler ()
		{
			if (cb_isDir_Ljava_lang_String_ == null)
				cb_isDir_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsDir_Ljava_lang_String_);
			return cb_isDir_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards p to a managed override of IsDir and returns its boolean to Java.
		/// </summary>
		static bool n_IsDir_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Talreno.Blackfly.Single.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p = JNIEnv.GetString (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsDir (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isDir.
		/// </summary>
		static IntPtr id_isDir_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("isDir", "(Ljava/lang/String;)Z", "GetIsDir_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsDir (string p)
		{
			if (id_isDir_Ljava_lang_String_ == IntPtr.Zero)
				id_isDir_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isDir", "(Ljava/lang/String;)Z");
			IntPtr native_p = JNIEnv.NewString (p);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p);
				bool __ret;
				// The Java boolean result is returned directly, with no conversion beyond the JNI
				// call.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_isDir_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDir", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p);
			}
		}


		/// <summary>
		/// Holds the isFile callback delegate.
		/// </summary>
		static Delegate cb_isFile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsFile_Ljava_lang_String_Handler ()
		{
			if (cb_isFile_Ljava_lang_String_ == null)
				cb_isFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsFile_Ljava_lang_String_);
			return cb_isFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards p to a managed override of IsFile and returns its boolean to Java.
		/// </summary>
		static bool n_IsFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Talreno.Blackfly.Single.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p = JNIEnv.GetString (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsFile (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isFile.
		/// </summary>
		static IntPtr id_isFile_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("isFile", "(Ljava/lang/String;)Z", "GetIsFile_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsFile (string p)
		{
			if (id_isFile_Ljava_lang_String_ == IntPtr.Zero)
				id_isFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isFile", "(Ljava/lang/String;)Z");
			IntPtr native_p = JNIEnv.NewString (p);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p);
				bool __ret;
				// Chooses the virtual or non-virtual boolean call as the other wrappers do.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_isFile_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFile", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p);
			}
		}


		/// <summary>
		/// Holds the readAsset callback delegate, returning a Java array reference.
		/// </summary>
		static Delegate cb_readAsset_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetReadAsset_Ljava_lang_String_Handler ()
		{
			if (cb_readAsset_Ljava_lang_String_ == null)
				cb_readAsset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadAsset_Ljava_lang_String_);
			return cb_readAsset_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides ReadAsset.
		/// </summary>
		static IntPtr n_ReadAsset_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Com.Talreno.Blackfly.Single.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the override's managed byte[] into a new Java byte array, returned to
			// Java as a local reference.
			IntPtr __ret = JNIEnv.NewArray (__this.ReadAsset (path));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for readAsset; the [B in its signature means a Java byte array.
		/// </summary>
		static IntPtr id_readAsset_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("readAsset", "(Ljava/lang/String;)[B", "GetReadAsset_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] ReadAsset (string path)
		{
			if (id_readAsset_Ljava_lang_String_ == IntPtr.Zero)
				id_readAsset_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "readAsset", "(Ljava/lang/String;)[B");
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);
				byte[] __ret;
				// GetArray with typeof(byte) reads the Java byte array into a managed byte[], and
				// TransferLocalRef lets it free the array reference afterwards.
				if (GetType () == ThresholdType)
					__ret = (byte[])JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_readAsset_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__ret = (byte[])JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readAsset", "(Ljava/lang/String;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}


		/// <summary>
		/// Holds the readEntries callback delegate.
		/// </summary>
		static Delegate cb_readEntries_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetReadEntries_Ljava_lang_String_Handler ()
		{
			if (cb_readEntries_Ljava_lang_String_ == null)
				cb_readEntries_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadEntries_Ljava_lang_String_);
			return cb_readEntries_Ljava_lang_String_;
		}

		static IntPtr n_ReadEntries_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Talreno.Blackfly.Single.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p = JNIEnv.GetString (native_p, JniHandleOwnership.DoNotTransfer);
			// The override's managed string result is turned into a new Java string local
			// reference, which Java receives as the return value.
			IntPtr __ret = JNIEnv.NewString (__this.ReadEntries (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for readEntries, which takes one string and returns one string.
		/// </summary>
		static IntPtr id_readEntries_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("readEntries", "(Ljava/lang/String;)Ljava/lang/String;", "GetReadEntries_Ljava_lang_String_Handler")]
		public virtual unsafe string ReadEntries (string p)
		{
			if (id_readEntries_Ljava_lang_String_ == IntPtr.Zero)
				id_readEntries_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "readEntries", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p = JNIEnv.NewString (p);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p);
				string __ret;
				// The Java string result is read into managed form, and GetString frees its local
				// reference through TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_readEntries_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readEntries", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p);
			}
		}


		/// <summary>
		/// Holds the removeFolder callback delegate, returning bool.
		/// </summary>
		static Delegate cb_removeFolder_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveFolder_Ljava_lang_String_Handler ()
		{
			if (cb_removeFolder_Ljava_lang_String_ == null)
				cb_removeFolder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveFolder_Ljava_lang_String_);
			return cb_removeFolder_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards p to a managed override of RemoveFolder and returns its boolean to Java.
		/// </summary>
		static bool n_RemoveFolder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Talreno.Blackfly.Single.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p = JNIEnv.GetString (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveFolder (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeFolder.
		/// </summary>
		static IntPtr id_removeFolder_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("removeFolder", "(Ljava/lang/String;)Z", "GetRemoveFolder_Ljava_lang_String_Handler")]
		public virtual unsafe bool RemoveFolder (string p)
		{
			if (id_removeFolder_Ljava_lang_String_ == IntPtr.Zero)
				id_removeFolder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeFolder", "(Ljava/lang/String;)Z");
			IntPtr native_p = JNIEnv.NewString (p);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p);
				bool __ret;
				// The boolean result is returned as Java gives it.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_removeFolder_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeFolder", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p);
			}
		}


		/// <summary>
		/// Holds the systemPath callback delegate.
		/// </summary>
		static Delegate cb_systemPath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSystemPath_Ljava_lang_String_Handler ()
		{
			if (cb_systemPath_Ljava_lang_String_ == null)
				cb_systemPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SystemPath_Ljava_lang_String_);
			return cb_systemPath_Ljava_lang_String_;
		}

		static IntPtr n_SystemPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Talreno.Blackfly.Single.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p = JNIEnv.GetString (native_p, JniHandleOwnership.DoNotTransfer);
			// Returns the override's string result to Java as a new Java string.
			IntPtr __ret = JNIEnv.NewString (__this.SystemPath (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for systemPath, taking one string and returning one string.
		/// </summary>
		static IntPtr id_systemPath_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("systemPath", "(Ljava/lang/String;)Ljava/lang/String;", "GetSystemPath_Ljava_lang_String_Handler")]
		public virtual unsafe string SystemPath (string p)
		{
			if (id_systemPath_Ljava_lang_String_ == IntPtr.Zero)
				id_systemPath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "systemPath", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p = JNIEnv.NewString (p);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p);
				string __ret;
				// Reads the Java string result into managed form; its local reference is released
				// by GetString.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_systemPath_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "systemPath", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p);
			}
		}


		/// <summary>
		/// Holds the writeBlob callback delegate. The Func carries two string handles and returns a
		/// Java boolean.
		/// </summary>
		static Delegate cb_writeBlob_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWriteBlob_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_writeBlob_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_writeBlob_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_WriteBlob_Ljava_lang_String_Ljava_lang_String_);
			return cb_writeBlob_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings, c and p, are read without ownership and passed in the same order to
		/// the override.
		/// </summary>
		static bool n_WriteBlob_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c, IntPtr native_p)
		{
			global::Com.Talreno.Blackfly.Single.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string c = JNIEnv.GetString (native_c, JniHandleOwnership.DoNotTransfer);
			string p = JNIEnv.GetString (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.WriteBlob (c, p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for writeBlob, whose signature takes two strings.
		/// </summary>
		static IntPtr id_writeBlob_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("writeBlob", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetWriteBlob_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool WriteBlob (string c, string p)
		{
			if (id_writeBlob_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_writeBlob_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "writeBlob", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// c and p each become a Java string local reference; argument slot 0 holds c and slot
			// 1 holds p, matching the Java signature.
			IntPtr native_c = JNIEnv.NewString (c);
			IntPtr native_p = JNIEnv.NewString (p);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_c);
				__args [1] = new JValue (native_p);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_writeBlob_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeBlob", "(Ljava/lang/String;Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Both string references are freed, whichever branch ran and whether or not it
				// threw.
				JNIEnv.DeleteLocalRef (native_c);
				JNIEnv.DeleteLocalRef (native_p);
			}
		}


		/// <summary>
		/// Holds the delegate for the byte-array writeFile overload. The Java signatures differ
		/// only in the first parameter, so each overload needs its own delegate and method ID.
		/// </summary>
		static Delegate cb_writeFile_arrayBLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWriteFile_arrayBLjava_lang_String_Handler ()
		{
			if (cb_writeFile_arrayBLjava_lang_String_ == null)
				cb_writeFile_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_WriteFile_arrayBLjava_lang_String_);
			return cb_writeFile_arrayBLjava_lang_String_;
		}

		/// <summary>
		/// Handler for Java calls to the byte-array writeFile on a managed subclass.
		/// </summary>
		static bool n_WriteFile_arrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c, IntPtr native_p)
		{
			global::Com.Talreno.Blackfly.Single.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java byte array is read into a managed byte[] before the override runs.
			byte[] c = (byte[]) JNIEnv.GetArray (native_c, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string p = JNIEnv.GetString (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.WriteFile (c, p);
			// After the override returns, its edits to c are written back into the Java array, so
			// the Java caller sees them; this is skipped when c is null.
			if (c != null)
				JNIEnv.CopyArray (c, native_c);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for writeFile with signature ([BLjava/lang/String;)Z.
		/// </summary>
		static IntPtr id_writeFile_arrayBLjava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("writeFile", "([BLjava/lang/String;)Z", "GetWriteFile_arrayBLjava_lang_String_Handler")]
		public virtual unsafe bool WriteFile (byte[] c, string p)
		{
			if (id_writeFile_arrayBLjava_lang_String_ == IntPtr.Zero)
				id_writeFile_arrayBLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "writeFile", "([BLjava/lang/String;)Z");
			// A new Java byte array is filled from c before the call.
			IntPtr native_c = JNIEnv.NewArray (c);
			IntPtr native_p = JNIEnv.NewString (p);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_c);
				__args [1] = new JValue (native_p);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_writeFile_arrayBLjava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeFile", "([BLjava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// After the call, the Java array's contents are copied back into c, so any changes
				// Java made to the buffer reach the managed caller. When c is null, neither the
				// copy-back nor the delete runs.
				if (c != null) {
					JNIEnv.CopyArray (native_c, c);
					JNIEnv.DeleteLocalRef (native_c);
				}
				JNIEnv.DeleteLocalRef (native_p);
			}
		}


		/// <summary>
		/// Holds the delegate for the string-content writeFile overload, kept apart from the
		/// byte-array one.
		/// </summary>
		static Delegate cb_writeFile_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWriteFile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_writeFile_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_writeFile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_WriteFile_Ljava_lang_String_Ljava_lang_String_);
			return cb_writeFile_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings and calls the string overload of WriteFile, so the override
		/// that runs matches the Java signature.
		/// </summary>
		static bool n_WriteFile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c, IntPtr native_p)
		{
			global::Com.Talreno.Blackfly.Single.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string c = JNIEnv.GetString (native_c, JniHandleOwnership.DoNotTransfer);
			string p = JNIEnv.GetString (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.WriteFile (c, p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for writeFile with signature (Ljava/lang/String;Ljava/lang/String;)Z.
		/// </summary>
		static IntPtr id_writeFile_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("writeFile", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetWriteFile_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool WriteFile (string c, string p)
		{
			if (id_writeFile_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_writeFile_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "writeFile", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Both strings become Java local references, deleted together in finally.
			IntPtr native_c = JNIEnv.NewString (c);
			IntPtr native_p = JNIEnv.NewString (p);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_c);
				__args [1] = new JValue (native_p);
				bool __ret;
				// Same virtual or non-virtual choice as the byte-array overload, but with a
				// separately cached ID.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_writeFile_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeFile", "(Ljava/lang/String;Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_c);
				JNIEnv.DeleteLocalRef (native_p);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.talreno.blackfly.single']/class[@name='IFileManager.Subber']"
		[global::Android.Runtime.RegisterAttribute ("com/talreno/blackfly/single/IFileManager$Subber", DoNotGenerateAcw=true)]
		public class Subber : global::Java.Lang.Object {

			/// <summary>
			/// Subber's own class-reference store, kept apart from the outer class's field of the
			/// same name.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class's class_ref, so method lookups inside Subber resolve
			/// IFileManager$Subber rather than the outer Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talreno/blackfly/single/IFileManager$Subber", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives Subber's wrappers their own Java fallback class for non-virtual calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Up compares the runtime type with this value to detect a managed subclass of Subber.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Subber); }
			}

			/// <summary>
			/// The runtime uses this to wrap an existing Java Subber object; transfer controls
			/// ownership of the reference.
			/// </summary>
			protected Subber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Parameterless constructor; it follows the same steps as IFileManager's constructor
			/// but has no argument array.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Subber ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already present when Java started construction, so no new object is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass gets a Java object of the class that stands for it, so Java
				// calls to up can reach its override.
				if (GetType () != typeof (Subber)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Subber's constructor ID is cached separately from the outer class's.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Cached ID of Subber's no-argument constructor.
			/// </summary>
			static IntPtr id_ctor;


			/// <summary>
			/// Holds the up callback delegate, created on first request.
			/// </summary>
			static Delegate cb_up;
#pragma warning disable 0169
			static Delegate GetUpHandler ()
			{
				if (cb_up == null)
					cb_up = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Up);
				return cb_up;
			}

			/// <summary>
			/// Java calls this when a managed subclass of Subber overrides Up. It binds to the
			/// Subber peer, not to IFileManager.
			/// </summary>
			static void n_Up (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talreno.Blackfly.Single.IFileManager.Subber __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Single.IFileManager.Subber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Up ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for up, looked up against Subber's own class_ref.
			/// </summary>
			static IntPtr id_up;
			[global::Android.Runtime.RegisterAttribute ("up", "()V", "GetUpHandler")]
			public virtual unsafe void Up ()
			{
				if (id_up == IntPtr.Zero)
					id_up = JNIEnv.GetMethodID (class_ref, "up", "()V");
				// The same threshold rule as the outer class: a direct virtual call for exact
				// Subber instances, and a non-virtual call to Java's up for managed subclasses, so
				// a base call from an override does not loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_up);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "up", "()V"));
			}
		}
	}
}
