/*
 * Exposes the Java class IBrowserManager and its nested InAppBrowserClient, InAppChromeClient and
 * JavaScriptHandler classes to C#, so managed code can construct them and call their methods, and
 * Java can call back into managed overrides. Each instance method follows one path: resolve and
 * cache a JNI method ID, pack managed arguments into a JValue array, then call the Java method
 * virtually when the object is exactly the bound type or nonvirtually when it is a managed
 * subclass. The Get...Handler and n_ pairs run the other way, turning JNI references from Java
 * into managed values before calling the virtual method. Class references, method IDs and
 * delegates live in static fields shared by every instance.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Webkit;
using Org.Json;

namespace Com.Talreno.Blackfly.Single
{
    [Register("com/talreno/blackfly/single/IBrowserManager", DoNotGenerateAcw = true)]
    public partial class IBrowserManager : Java.Lang.Object
    {
        /// <summary>
        /// Holds the global class reference that JNIEnv.FindClass stores on the first read of
        /// class_ref; zero until then.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Each id_ field starts at zero and is filled on first use; a JNI method ID stays valid
        /// while its class is loaded, so one lookup serves every instance.
        /// </summary>
        static IntPtr id_ctor_Lcom_talreno_blackfly_MainActivity_;
        /// <summary>
        /// Each cb_ field keeps the delegate built by its Get...Handler, so the same delegate
        /// object is handed out on every registration and stays referenced.
        /// </summary>
        static Delegate cb_catchOnce_Lorg_json_JSONObject_Z;
        static IntPtr id_catchOnce_Lorg_json_JSONObject_Z;
        static Delegate cb_close;
        static IntPtr id_close;
        static Delegate cb_dismiss;
        static IntPtr id_dismiss;
        static IntPtr id_doStuff;
        static Delegate cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_;
        static IntPtr id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_;
        static Delegate cb_initBrowser_Z;
        static IntPtr id_initBrowser_Z;
        static Delegate cb_loadURL_Ljava_lang_String_;
        static IntPtr id_loadURL_Ljava_lang_String_;
        static Delegate cb_lotarbe_Ljava_lang_String_;
        static IntPtr id_lotarbe_Ljava_lang_String_;
        static Delegate cb_runCss_Ljava_lang_String_;
        static IntPtr id_runCss_Ljava_lang_String_;
        static Delegate cb_runJs_Ljava_lang_String_;
        static IntPtr id_runJs_Ljava_lang_String_;
        static Delegate cb_showDialog;
        static IntPtr id_showDialog;

        /// <summary>
        /// FindClass with the ref field looks the class up by its JNI name once and returns the
        /// stored reference afterwards.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/talreno/blackfly/single/IBrowserManager", ref java_class_handle); }
        }

        /// <summary>
        /// Together with ThresholdType, tells each call wrapper which Java class to use for
        /// nonvirtual calls and which managed type counts as not subclassed.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(IBrowserManager); }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
        /// takes over the given reference.
        /// </summary>
        protected IBrowserManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/talreno/blackfly/MainActivity;)V", "")]
        public unsafe IBrowserManager(MainActivity _activity) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer is already attached, so no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(Lcom/talreno/blackfly/MainActivity;)V";
            // One-slot argument array on the stack; JValue passes the activity by its Java handle,
            // and a null activity becomes a Java null.
            JValue* ctorArgs = stackalloc JValue[1];
            ctorArgs[0] = new JValue(_activity);

            // A managed subclass of IBrowserManager has its own Java wrapper class, so creation
            // goes through GetType() with the same signature; StartCreateInstance allocates and
            // FinishCreateInstance runs the constructor, so Handle is already set if the Java
            // constructor calls back into managed code.
            if (GetType() != typeof(IBrowserManager))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, ctorArgs), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, signature, ctorArgs);
                return;
            }

            if (id_ctor_Lcom_talreno_blackfly_MainActivity_ == IntPtr.Zero)
                id_ctor_Lcom_talreno_blackfly_MainActivity_ = JNIEnv.GetMethodID(class_ref, "<init>", signature);

            // The local reference from StartCreateInstance goes to SetHandle with
            // TransferLocalRef, so the wrapper keeps its own reference and the local one is
            // released.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_talreno_blackfly_MainActivity_, ctorArgs), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_talreno_blackfly_MainActivity_, ctorArgs);
        }

        /// <summary>
        /// Connector named in the Register attribute of CatchOnce; the runtime asks it for the
        /// native body when a managed subclass overrides CatchOnce, and JNINativeWrapper wraps the
        /// delegate so managed exceptions are marshalled back to Java.
        /// </summary>
        static Delegate GetCatchOnce_Lorg_json_JSONObject_ZHandler()
        {
            if (cb_catchOnce_Lorg_json_JSONObject_Z == null)
                cb_catchOnce_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, bool>(n_CatchOnce_Lorg_json_JSONObject_Z));
            return cb_catchOnce_Lorg_json_JSONObject_Z;
        }

        /// <summary>
        /// Java still owns the incoming local references, hence DoNotTransfer; the JSONObject and
        /// bool go unchanged to the virtual CatchOnce so a managed override sees them.
        /// </summary>
        static void n_CatchOnce_Lorg_json_JSONObject_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_obj, bool ok)
        {
            var manager = GetObject<IBrowserManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var obj = GetObject<JSONObject>(native_obj, JniHandleOwnership.DoNotTransfer);
            manager.CatchOnce(obj, ok);
        }

        [Register("catchOnce", "(Lorg/json/JSONObject;Z)V", "GetCatchOnce_Lorg_json_JSONObject_ZHandler")]
        public virtual unsafe void CatchOnce(JSONObject obj, bool ok)
        {
            // The same signature string serves the cached lookup and the nonvirtual lookup, so
            // both resolve the same overload.
            const string signature = "(Lorg/json/JSONObject;Z)V";
            if (id_catchOnce_Lorg_json_JSONObject_Z == IntPtr.Zero)
                id_catchOnce_Lorg_json_JSONObject_Z = JNIEnv.GetMethodID(class_ref, "catchOnce", signature);

            // Arguments go in signature order: the JSONObject's handle first, then the boolean as
            // a Z value.
            JValue* callArgs = stackalloc JValue[2];
            callArgs[0] = new JValue(obj);
            callArgs[1] = new JValue(ok);

            // Virtual call when this object is exactly IBrowserManager; for a managed subclass the
            // nonvirtual call runs the Java implementation, since a virtual one would dispatch
            // back into the managed override and recurse when it calls base.CatchOnce.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_catchOnce_Lorg_json_JSONObject_Z, callArgs);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "catchOnce", signature), callArgs);
        }

        static Delegate GetCloseHandler()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Close));
            return cb_close;
        }

        /// <summary>
        /// Forwards Java's close call to the virtual Close; it is reached only through the delegate
        /// that GetCloseHandler supplies.
        /// </summary>
        static void n_Close(IntPtr jnienv, IntPtr native__this)
        {
            var manager = GetObject<IBrowserManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            manager.Close();
        }

        [Register("close", "()V", "GetCloseHandler")]
        public virtual void Close()
        {
            if (id_close == IntPtr.Zero)
                id_close = JNIEnv.GetMethodID(class_ref, "close", "()V");

            // Same dispatch rule as CatchOnce; the nonvirtual branch looks up its method ID on
            // every call rather than caching it.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_close);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "close", "()V"));
        }

        static Delegate GetDismissHandler()
        {
            if (cb_dismiss == null)
                cb_dismiss = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Dismiss));
            return cb_dismiss;
        }

        static void n_Dismiss(IntPtr jnienv, IntPtr native__this)
        {
            var manager = GetObject<IBrowserManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            manager.Dismiss();
        }

        [Register("dismiss", "()V", "GetDismissHandler")]
        public virtual void Dismiss()
        {
            if (id_dismiss == IntPtr.Zero)
                id_dismiss = JNIEnv.GetMethodID(class_ref, "dismiss", "()V");

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_dismiss);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "dismiss", "()V"));
        }

        /// <summary>
        /// Static Java method with an empty connector, so it cannot be overridden from managed
        /// code; the returned local reference is copied and released by GetString because of
        /// TransferLocalRef, and a Java null gives a null string.
        /// </summary>
        [Register("doStuff", "()Ljava/lang/String;", "")]
        public static string DoStuff()
        {
            if (id_doStuff == IntPtr.Zero)
                id_doStuff = JNIEnv.GetStaticMethodID(class_ref, "doStuff", "()Ljava/lang/String;");

            return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_doStuff), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetExecute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_Handler()
        {
            if (cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_ == null)
                cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_Execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_));
            return cb_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_;
        }

        /// <summary>
        /// Unpacks three references without taking ownership: the action is copied into a managed
        /// string, while args and adapter are looked up or wrapped as managed objects before
        /// Execute runs.
        /// </summary>
        static void n_Execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_(IntPtr jnienv, IntPtr native__this, IntPtr native_actionAsString, IntPtr native_args, IntPtr native_adapter)
        {
            var manager = GetObject<IBrowserManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string actionAsString = JNIEnv.GetString(native_actionAsString, JniHandleOwnership.DoNotTransfer);
            // GetObject returns null for a Java null, so args or adapter may reach Execute as
            // null.
            var args = GetObject<JSONArray>(native_args, JniHandleOwnership.DoNotTransfer);
            var adapter = GetObject<IJSManager>(native_adapter, JniHandleOwnership.DoNotTransfer);
            manager.Execute(actionAsString, args, adapter);
        }

        [Register("execute", "(Ljava/lang/String;Lorg/json/JSONArray;Lcom/talreno/blackfly/single/IJSManager;)V", "GetExecute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_Handler")]
        public virtual unsafe void Execute(string actionAsString, JSONArray args, IJSManager adapter)
        {
            const string signature = "(Ljava/lang/String;Lorg/json/JSONArray;Lcom/talreno/blackfly/single/IJSManager;)V";
            if (id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_ == IntPtr.Zero)
                id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_ = JNIEnv.GetMethodID(class_ref, "execute", signature);

            // NewString makes a local reference that is deleted here, because JNI local references
            // otherwise pile up until the native frame returns; the finally releases it even when
            // the Java call throws.
            IntPtr native_actionAsString = JNIEnv.NewString(actionAsString);
            try
            {
                JValue* callArgs = stackalloc JValue[3];
                callArgs[0] = new JValue(native_actionAsString);
                // args and adapter are passed by their existing handles, so no reference is
                // created or freed for them.
                callArgs[1] = new JValue(args);
                callArgs[2] = new JValue(adapter);

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_execute_Ljava_lang_String_Lorg_json_JSONArray_Lcom_talreno_blackfly_single_IJSManager_, callArgs);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "execute", signature), callArgs);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_actionAsString);
            }
        }

        static Delegate GetInitBrowser_ZHandler()
        {
            if (cb_initBrowser_Z == null)
                cb_initBrowser_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_InitBrowser_Z));
            return cb_initBrowser_Z;
        }

        /// <summary>
        /// The boolean arrives as a managed bool, so no conversion or reference handling is needed.
        /// </summary>
        static void n_InitBrowser_Z(IntPtr jnienv, IntPtr native__this, bool _show)
        {
            var manager = GetObject<IBrowserManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            manager.InitBrowser(_show);
        }

        [Register("initBrowser", "(Z)V", "GetInitBrowser_ZHandler")]
        public virtual unsafe void InitBrowser(bool _show)
        {
            if (id_initBrowser_Z == IntPtr.Zero)
                id_initBrowser_Z = JNIEnv.GetMethodID(class_ref, "initBrowser", "(Z)V");

            JValue* callArgs = stackalloc JValue[1];
            callArgs[0] = new JValue(_show);

            // Same dispatch rule as the other instance methods, with the flag packed as a jboolean
            // in the one-slot array.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_initBrowser_Z, callArgs);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "initBrowser", "(Z)V"), callArgs);
        }

        static Delegate GetLoadURL_Ljava_lang_String_Handler()
        {
            if (cb_loadURL_Ljava_lang_String_ == null)
                cb_loadURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_LoadURL_Ljava_lang_String_));
            return cb_loadURL_Ljava_lang_String_;
        }

        static void n_LoadURL_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_url)
        {
            var manager = GetObject<IBrowserManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer);
            manager.LoadURL(url);
        }

        [Register("loadURL", "(Ljava/lang/String;)V", "GetLoadURL_Ljava_lang_String_Handler")]
        public virtual unsafe void LoadURL(string url)
        {
            if (id_loadURL_Ljava_lang_String_ == IntPtr.Zero)
                id_loadURL_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "loadURL", "(Ljava/lang/String;)V");

            // Same create-call-delete pattern as Execute: the URL lives as a Java local reference
            // only for the duration of the call.
            IntPtr native_url = JNIEnv.NewString(url);
            try
            {
                JValue* callArgs = stackalloc JValue[1];
                callArgs[0] = new JValue(native_url);

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_loadURL_Ljava_lang_String_, callArgs);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "loadURL", "(Ljava/lang/String;)V"), callArgs);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_url);
            }
        }

        static Delegate GetLotarbe_Ljava_lang_String_Handler()
        {
            if (cb_lotarbe_Ljava_lang_String_ == null)
                cb_lotarbe_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_Lotarbe_Ljava_lang_String_));
            return cb_lotarbe_Ljava_lang_String_;
        }

        /// <summary>
        /// Unlike the void callbacks this one returns a value to Java: the managed result becomes a
        /// new Java string whose local reference is the native method's return value, and a null
        /// result becomes a Java null.
        /// </summary>
        static IntPtr n_Lotarbe_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
        {
            var manager = GetObject<IBrowserManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(manager.Lotarbe(path));
        }

        [Register("lotarbe", "(Ljava/lang/String;)Ljava/lang/String;", "GetLotarbe_Ljava_lang_String_Handler")]
        public virtual unsafe string Lotarbe(string path)
        {
            const string signature = "(Ljava/lang/String;)Ljava/lang/String;";
            if (id_lotarbe_Ljava_lang_String_ == IntPtr.Zero)
                id_lotarbe_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "lotarbe", signature);

            IntPtr native_path = JNIEnv.NewString(path);
            try
            {
                JValue* callArgs = stackalloc JValue[1];
                callArgs[0] = new JValue(native_path);

                IntPtr result;
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallObjectMethod(Handle, id_lotarbe_Ljava_lang_String_, callArgs);
                else
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "lotarbe", signature), callArgs);

                // TransferLocalRef makes GetString release the returned reference after copying
                // it, so only native_path is left for the finally block.
                return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_path);
            }
        }

        static Delegate GetRunCss_Ljava_lang_String_Handler()
        {
            if (cb_runCss_Ljava_lang_String_ == null)
                cb_runCss_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_RunCss_Ljava_lang_String_));
            return cb_runCss_Ljava_lang_String_;
        }

        static void n_RunCss_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_source)
        {
            var manager = GetObject<IBrowserManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string source = JNIEnv.GetString(native_source, JniHandleOwnership.DoNotTransfer);
            manager.RunCss(source);
        }

        [Register("runCss", "(Ljava/lang/String;)V", "GetRunCss_Ljava_lang_String_Handler")]
        public virtual unsafe void RunCss(string source)
        {
            if (id_runCss_Ljava_lang_String_ == IntPtr.Zero)
                id_runCss_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "runCss", "(Ljava/lang/String;)V");

            // As in LoadURL, the CSS source is sent as a temporary Java string and freed in
            // finally.
            IntPtr native_source = JNIEnv.NewString(source);
            try
            {
                JValue* callArgs = stackalloc JValue[1];
                callArgs[0] = new JValue(native_source);

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_runCss_Ljava_lang_String_, callArgs);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "runCss", "(Ljava/lang/String;)V"), callArgs);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_source);
            }
        }

        static Delegate GetRunJs_Ljava_lang_String_Handler()
        {
            if (cb_runJs_Ljava_lang_String_ == null)
                cb_runJs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_RunJs_Ljava_lang_String_));
            return cb_runJs_Ljava_lang_String_;
        }

        static void n_RunJs_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_source)
        {
            var manager = GetObject<IBrowserManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string source = JNIEnv.GetString(native_source, JniHandleOwnership.DoNotTransfer);
            manager.RunJs(source);
        }

        [Register("runJs", "(Ljava/lang/String;)V", "GetRunJs_Ljava_lang_String_Handler")]
        public virtual unsafe void RunJs(string source)
        {
            if (id_runJs_Ljava_lang_String_ == IntPtr.Zero)
                id_runJs_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "runJs", "(Ljava/lang/String;)V");

            // The script source follows the same temporary-string pattern as RunCss.
            IntPtr native_source = JNIEnv.NewString(source);
            try
            {
                JValue* callArgs = stackalloc JValue[1];
                callArgs[0] = new JValue(native_source);

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_runJs_Ljava_lang_String_, callArgs);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "runJs", "(Ljava/lang/String;)V"), callArgs);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_source);
            }
        }

        /// <summary>
        /// The handler delegate is created once and reused; n_ShowDialog forwards to the virtual
        /// ShowDialog.
        /// </summary>
        static Delegate GetShowDialogHandler()
        {
            if (cb_showDialog == null)
                cb_showDialog = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ShowDialog));
            return cb_showDialog;
        }

        static void n_ShowDialog(IntPtr jnienv, IntPtr native__this)
        {
            var manager = GetObject<IBrowserManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            manager.ShowDialog();
        }

        [Register("showDialog", "()V", "GetShowDialogHandler")]
        public virtual void ShowDialog()
        {
            if (id_showDialog == IntPtr.Zero)
                id_showDialog = JNIEnv.GetMethodID(class_ref, "showDialog", "()V");

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_showDialog);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showDialog", "()V"));
        }

        /// <summary>
        /// Binding for the nested Java class that extends WebViewClient; its lotarbe method has its
        /// own static IDs and delegate, separate from the identically named ones on
        /// IBrowserManager.
        /// </summary>
        [Register("com/talreno/blackfly/single/IBrowserManager$InAppBrowserClient", DoNotGenerateAcw = true)]
        public class InAppBrowserClient : WebViewClient
        {
            /// <summary>
            /// new hides the field inherited from the WebViewClient binding, so this type caches
            /// its own class reference.
            /// </summary>
            internal static new IntPtr java_class_handle;
            static IntPtr id_ctor_Lcom_talreno_blackfly_single_IBrowserManager_Landroid_webkit_WebView_;
            static Delegate cb_lotarbe_Ljava_lang_String_;
            static IntPtr id_lotarbe_Ljava_lang_String_;

            internal static new IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/talreno/blackfly/single/IBrowserManager$InAppBrowserClient", ref java_class_handle); }
            }

            /// <summary>
            /// Points ThresholdClass at the nested Java class rather than WebViewClient, which the
            /// nonvirtual branch in Lotarbe depends on.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(InAppBrowserClient); }
            }

            protected InAppBrowserClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The Java constructor takes the outer IBrowserManager instance first and the WebView
            /// second; JValue passes each by handle.
            /// </summary>
            [Register(".ctor", "(Lcom/talreno/blackfly/single/IBrowserManager;Landroid/webkit/WebView;)V", "")]
            public unsafe InAppBrowserClient(IBrowserManager __self, WebView webView) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                JValue* ctorArgs = stackalloc JValue[2];
                ctorArgs[0] = new JValue(__self);
                ctorArgs[1] = new JValue(webView);

                if (GetType() != typeof(InAppBrowserClient))
                {
                    // For a managed subclass the first parameter type comes from the subclass's
                    // declaring type: one nested in a type registered as a/b/Host yields
                    // (La/b/Host;Landroid/webkit/WebView;)V, which must match a constructor on the
                    // subclass's Java class.
                    string derivedSignature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";Landroid/webkit/WebView;)V";
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), derivedSignature, ctorArgs), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, derivedSignature, ctorArgs);
                    return;
                }

                // The bound class's own constructor ID is cached only on this path; the subclass
                // path resolves its constructor by signature each time.
                if (id_ctor_Lcom_talreno_blackfly_single_IBrowserManager_Landroid_webkit_WebView_ == IntPtr.Zero)
                    id_ctor_Lcom_talreno_blackfly_single_IBrowserManager_Landroid_webkit_WebView_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/talreno/blackfly/single/IBrowserManager;Landroid/webkit/WebView;)V");

                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_talreno_blackfly_single_IBrowserManager_Landroid_webkit_WebView_, ctorArgs), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_talreno_blackfly_single_IBrowserManager_Landroid_webkit_WebView_, ctorArgs);
            }

            static Delegate GetLotarbe_Ljava_lang_String_Handler()
            {
                if (cb_lotarbe_Ljava_lang_String_ == null)
                    cb_lotarbe_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_Lotarbe_Ljava_lang_String_));
                return cb_lotarbe_Ljava_lang_String_;
            }

            /// <summary>
            /// Mirrors IBrowserManager's lotarbe callback, but resolves the receiver as an
            /// InAppBrowserClient.
            /// </summary>
            static IntPtr n_Lotarbe_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
            {
                var client = GetObject<InAppBrowserClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString(client.Lotarbe(path));
            }

            [Register("lotarbe", "(Ljava/lang/String;)Ljava/lang/String;", "GetLotarbe_Ljava_lang_String_Handler")]
            public virtual unsafe string Lotarbe(string path)
            {
                const string signature = "(Ljava/lang/String;)Ljava/lang/String;";
                if (id_lotarbe_Ljava_lang_String_ == IntPtr.Zero)
                    id_lotarbe_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "lotarbe", signature);

                // native_path is freed in finally, while the result reference is released by
                // GetString.
                IntPtr native_path = JNIEnv.NewString(path);
                try
                {
                    JValue* callArgs = stackalloc JValue[1];
                    callArgs[0] = new JValue(native_path);

                    IntPtr result;
                    // Uses InAppBrowserClient's own ThresholdClass, so the nonvirtual branch
                    // targets the nested Java class's lotarbe, not IBrowserManager's.
                    if (GetType() == ThresholdType)
                        result = JNIEnv.CallObjectMethod(Handle, id_lotarbe_Ljava_lang_String_, callArgs);
                    else
                        result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "lotarbe", signature), callArgs);

                    return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_path);
                }
            }
        }

        /// <summary>
        /// Binding for the nested Java class that extends WebChromeClient; it binds only
        /// constructors, so its other methods come from the Java class and the WebChromeClient
        /// binding.
        /// </summary>
        [Register("com/talreno/blackfly/single/IBrowserManager$InAppChromeClient", DoNotGenerateAcw = true)]
        public class InAppChromeClient : WebChromeClient
        {
            internal static new IntPtr java_class_handle;
            static IntPtr id_ctor_Lcom_talreno_blackfly_single_IBrowserManager_Landroid_webkit_WebView_;

            internal static new IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/talreno/blackfly/single/IBrowserManager$InAppChromeClient", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(InAppChromeClient); }
            }

            /// <summary>
            /// Wraps an existing Java InAppChromeClient; the transfer mode decides whether the
            /// wrapper owns the passed reference.
            /// </summary>
            protected InAppChromeClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "(Lcom/talreno/blackfly/single/IBrowserManager;Landroid/webkit/WebView;)V", "")]
            public unsafe InAppChromeClient(IBrowserManager __self, WebView webView) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                JValue* ctorArgs = stackalloc JValue[2];
                ctorArgs[0] = new JValue(__self);
                ctorArgs[1] = new JValue(webView);

                if (GetType() != typeof(InAppChromeClient))
                {
                    // Same derived-signature rule as InAppBrowserClient: the outer parameter's
                    // type is taken from the subclass's declaring type.
                    string derivedSignature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";Landroid/webkit/WebView;)V";
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), derivedSignature, ctorArgs), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, derivedSignature, ctorArgs);
                    return;
                }

                if (id_ctor_Lcom_talreno_blackfly_single_IBrowserManager_Landroid_webkit_WebView_ == IntPtr.Zero)
                    id_ctor_Lcom_talreno_blackfly_single_IBrowserManager_Landroid_webkit_WebView_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/talreno/blackfly/single/IBrowserManager;Landroid/webkit/WebView;)V");

                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_talreno_blackfly_single_IBrowserManager_Landroid_webkit_WebView_, ctorArgs), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_talreno_blackfly_single_IBrowserManager_Landroid_webkit_WebView_, ctorArgs);
            }
        }

        /// <summary>
        /// Binding for a nested Java class built from the outer IBrowserManager and an Android
        /// Context, with one two-string callback method that Java can route into a managed
        /// override.
        /// </summary>
        [Register("com/talreno/blackfly/single/IBrowserManager$JavaScriptHandler", DoNotGenerateAcw = true)]
        public class JavaScriptHandler : Java.Lang.Object
        {
            internal static IntPtr java_class_handle;
            static IntPtr id_ctor_Lcom_talreno_blackfly_single_IBrowserManager_Landroid_content_Context_;
            static Delegate cb_callback_Ljava_lang_String_Ljava_lang_String_;
            static IntPtr id_callback_Ljava_lang_String_Ljava_lang_String_;

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/talreno/blackfly/single/IBrowserManager$JavaScriptHandler", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(JavaScriptHandler); }
            }

            protected JavaScriptHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "(Lcom/talreno/blackfly/single/IBrowserManager;Landroid/content/Context;)V", "")]
            public unsafe JavaScriptHandler(IBrowserManager __self, Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                JValue* ctorArgs = stackalloc JValue[2];
                ctorArgs[0] = new JValue(__self);
                ctorArgs[1] = new JValue(context);

                if (GetType() != typeof(JavaScriptHandler))
                {
                    // The second parameter here is a Context rather than a WebView, so the derived
                    // signature ends in Landroid/content/Context;)V.
                    string derivedSignature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";Landroid/content/Context;)V";
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), derivedSignature, ctorArgs), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, derivedSignature, ctorArgs);
                    return;
                }

                if (id_ctor_Lcom_talreno_blackfly_single_IBrowserManager_Landroid_content_Context_ == IntPtr.Zero)
                    id_ctor_Lcom_talreno_blackfly_single_IBrowserManager_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/talreno/blackfly/single/IBrowserManager;Landroid/content/Context;)V");

                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_talreno_blackfly_single_IBrowserManager_Landroid_content_Context_, ctorArgs), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_talreno_blackfly_single_IBrowserManager_Landroid_content_Context_, ctorArgs);
            }

            static Delegate GetCallback_Ljava_lang_String_Ljava_lang_String_Handler()
            {
                if (cb_callback_Ljava_lang_String_Ljava_lang_String_ == null)
                    cb_callback_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_Callback_Ljava_lang_String_Ljava_lang_String_));
                return cb_callback_Ljava_lang_String_Ljava_lang_String_;
            }

            /// <summary>
            /// Both strings arrive as references owned by the Java caller; each is copied to a
            /// managed string, null staying null, before Callback runs.
            /// </summary>
            static void n_Callback_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_cib, IntPtr native_response)
            {
                var handler = GetObject<JavaScriptHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string cib = JNIEnv.GetString(native_cib, JniHandleOwnership.DoNotTransfer);
                string response = JNIEnv.GetString(native_response, JniHandleOwnership.DoNotTransfer);
                handler.Callback(cib, response);
            }

            [Register("callback", "(Ljava/lang/String;Ljava/lang/String;)V", "GetCallback_Ljava_lang_String_Ljava_lang_String_Handler")]
            public virtual unsafe void Callback(string cib, string response)
            {
                const string signature = "(Ljava/lang/String;Ljava/lang/String;)V";
                if (id_callback_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                    id_callback_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "callback", signature);

                // One local reference is made per string, and both are deleted in finally after
                // the call returns.
                IntPtr native_cib = JNIEnv.NewString(cib);
                IntPtr native_response = JNIEnv.NewString(response);
                try
                {
                    JValue* callArgs = stackalloc JValue[2];
                    callArgs[0] = new JValue(native_cib);
                    callArgs[1] = new JValue(native_response);

                    // Same dispatch rule as IBrowserManager's methods, using JavaScriptHandler's
                    // own class and type.
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_callback_Ljava_lang_String_Ljava_lang_String_, callArgs);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "callback", signature), callArgs);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_cib);
                    JNIEnv.DeleteLocalRef(native_response);
                }
            }
        }
    }
}
