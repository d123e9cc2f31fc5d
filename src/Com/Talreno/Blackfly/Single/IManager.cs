/*
 * IManager gives managed code a view of an existing Java object of the same name, and lets Java
 * call back into managed code. From managed code it can read and write the object's ten
 * object-typed fields and call its methods. Every member first looks up a JNI field or method ID,
 * caches it in a static field, and then acts through JNIEnv, freeing any local reference it
 * creates. Managed-to-Java calls go through the public virtual methods. Java-to-managed calls
 * arrive at the n_ callbacks, which find the managed peer and call its virtual method. Those
 * callbacks are supplied by the Get...Handler connectors named in each Register attribute. The
 * constructor needs a MainActivity and must create the Java object before any member can use
 * Handle. The nested Subber type follows the same scheme for one no-argument method, up.
 */
using Android.Content;
using Android.Runtime;
using Com.Talreno.Blackfly.Managers.Asd;
using Com.Talreno.Blackfly.Managers.Ground;
using Com.Talreno.Blackfly.Managers.Purchases.Inappbilling;
using Com.Talreno.Blackfly.Managers.Sql;
using System;

namespace Com.Talreno.Blackfly.Single
{
    /// <summary>
    /// The Register name ties this type to the Java class com/talreno/blackfly/single/IManager.
    /// DoNotGenerateAcw means no Java wrapper is produced for this type, so that Java class must
    /// already exist at run time for class_ref to find it.
    /// </summary>
    [Register("com/talreno/blackfly/single/IManager", DoNotGenerateAcw = true)]
    public class IManager : Java.Lang.Object
    {
        /// <summary>
        /// Cached JNI field IDs, one per wrapped Java field, shared by all instances because they
        /// are static. Zero means not yet looked up. Each property's getter and setter fill it on
        /// first use.
        /// </summary>
        private static IntPtr IAsdManager_jfieldId;
        private static IntPtr IGroundManager_jfieldId;
        private static IntPtr ISQLManager_jfieldId;
        private static IntPtr appAdapter_jfieldId;
        private static IntPtr browserAdapter_jfieldId;
        private static IntPtr deviceAdapter_jfieldId;
        private static IntPtr donateAdapter_jfieldId;
        private static IntPtr fileAdapter_jfieldId;
        private static IntPtr loadAdapter_jfieldId;
        private static IntPtr wrapAdapter_jfieldId;

        /// <summary>
        /// Holds the class reference cached by JNIEnv.FindClass in class_ref; every ID lookup in
        /// this type goes through it.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Method ID of the Java constructor taking a MainActivity, looked up only on the path that
        /// creates a plain IManager.
        /// </summary>
        private static IntPtr id_ctor_Lcom_talreno_blackfly_MainActivity_;
        /// <summary>
        /// Each cb_ field keeps the delegate built by its connector, so it is created once and
        /// stays reachable from a static field while native code may call it. The id_ field beside
        /// it caches the matching Java method ID.
        /// </summary>
        private static Delegate cb_action_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_action_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_doStuff;
        private static Delegate cb_onActivityResult_IILandroid_content_Intent_;
        private static IntPtr id_onActivityResult_IILandroid_content_Intent_;
        private static Delegate cb_onCreate;
        private static IntPtr id_onCreate;
        private static Delegate cb_onDestroy;
        private static IntPtr id_onDestroy;
        private static Delegate cb_onPause;
        private static IntPtr id_onPause;
        private static Delegate cb_onResume;
        private static IntPtr id_onResume;
        private static Delegate cb_reload;
        private static IntPtr id_reload;

        /// <summary>
        /// Exposes the Java field IAsdManager. Because the ID is cached after the first access,
        /// each later get or set costs one JNI field read or write.
        /// </summary>
        [Register("IAsdManager")]
        public IAsdManager IAsdManager
        {
            get
            {
                if (IAsdManager_jfieldId == IntPtr.Zero)
                    IAsdManager_jfieldId = JNIEnv.GetFieldID(class_ref, "IAsdManager", "Lcom/talreno/blackfly/managers/asd/IAsdManager;");
                // GetObjectField returns a new local reference. TransferLocalRef hands it to
                // GetObject, which takes charge of releasing it, so the getter deletes nothing
                // itself.
                IntPtr handle = JNIEnv.GetObjectField(Handle, IAsdManager_jfieldId);
                return GetObject<IAsdManager>(handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (IAsdManager_jfieldId == IntPtr.Zero)
                    IAsdManager_jfieldId = JNIEnv.GetFieldID(class_ref, "IAsdManager", "Lcom/talreno/blackfly/managers/asd/IAsdManager;");
                // The setter makes its own local reference to the value's Java object. It frees
                // that reference in finally, so a failing SetField does not leak it.
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, IAsdManager_jfieldId, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// Same get/set pattern as IAsdManager, over the Java field IGroundManager of type
        /// com/talreno/blackfly/managers/ground/IGroundManager.
        /// </summary>
        [Register("IGroundManager")]
        public IGroundManager IGroundManager
        {
            get
            {
                if (IGroundManager_jfieldId == IntPtr.Zero)
                    IGroundManager_jfieldId = JNIEnv.GetFieldID(class_ref, "IGroundManager", "Lcom/talreno/blackfly/managers/ground/IGroundManager;");
                IntPtr handle = JNIEnv.GetObjectField(Handle, IGroundManager_jfieldId);
                return GetObject<IGroundManager>(handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (IGroundManager_jfieldId == IntPtr.Zero)
                    IGroundManager_jfieldId = JNIEnv.GetFieldID(class_ref, "IGroundManager", "Lcom/talreno/blackfly/managers/ground/IGroundManager;");
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, IGroundManager_jfieldId, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// Same pattern over the Java field ISQLManager. The JNI type signature in both lookups
        /// must match the Java field exactly, or GetFieldID fails.
        /// </summary>
        [Register("ISQLManager")]
        public ISQLManager ISQLManager
        {
            get
            {
                if (ISQLManager_jfieldId == IntPtr.Zero)
                    ISQLManager_jfieldId = JNIEnv.GetFieldID(class_ref, "ISQLManager", "Lcom/talreno/blackfly/managers/sql/ISQLManager;");
                IntPtr handle = JNIEnv.GetObjectField(Handle, ISQLManager_jfieldId);
                return GetObject<ISQLManager>(handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (ISQLManager_jfieldId == IntPtr.Zero)
                    ISQLManager_jfieldId = JNIEnv.GetFieldID(class_ref, "ISQLManager", "Lcom/talreno/blackfly/managers/sql/ISQLManager;");
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, ISQLManager_jfieldId, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// The C# property AppAdapter maps to the lowercase Java field appAdapter. The string in
        /// GetFieldID, not the property name, decides which field is used.
        /// </summary>
        [Register("appAdapter")]
        public IAppManager AppAdapter
        {
            get
            {
                if (appAdapter_jfieldId == IntPtr.Zero)
                    appAdapter_jfieldId = JNIEnv.GetFieldID(class_ref, "appAdapter", "Lcom/talreno/blackfly/single/IAppManager;");
                IntPtr handle = JNIEnv.GetObjectField(Handle, appAdapter_jfieldId);
                return GetObject<IAppManager>(handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (appAdapter_jfieldId == IntPtr.Zero)
                    appAdapter_jfieldId = JNIEnv.GetFieldID(class_ref, "appAdapter", "Lcom/talreno/blackfly/single/IAppManager;");
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, appAdapter_jfieldId, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// Wraps the Java field browserAdapter as an IBrowserManager, with the same lazy ID lookup
        /// and local-reference cleanup.
        /// </summary>
        [Register("browserAdapter")]
        public IBrowserManager BrowserAdapter
        {
            get
            {
                if (browserAdapter_jfieldId == IntPtr.Zero)
                    browserAdapter_jfieldId = JNIEnv.GetFieldID(class_ref, "browserAdapter", "Lcom/talreno/blackfly/single/IBrowserManager;");
                IntPtr handle = JNIEnv.GetObjectField(Handle, browserAdapter_jfieldId);
                return GetObject<IBrowserManager>(handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (browserAdapter_jfieldId == IntPtr.Zero)
                    browserAdapter_jfieldId = JNIEnv.GetFieldID(class_ref, "browserAdapter", "Lcom/talreno/blackfly/single/IBrowserManager;");
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, browserAdapter_jfieldId, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// Unlike its neighbours, this field is typed as DeviceManager rather than an I-prefixed
        /// type, and the signature string matches that.
        /// </summary>
        [Register("deviceAdapter")]
        public DeviceManager DeviceAdapter
        {
            get
            {
                if (deviceAdapter_jfieldId == IntPtr.Zero)
                    deviceAdapter_jfieldId = JNIEnv.GetFieldID(class_ref, "deviceAdapter", "Lcom/talreno/blackfly/single/DeviceManager;");
                IntPtr handle = JNIEnv.GetObjectField(Handle, deviceAdapter_jfieldId);
                return GetObject<DeviceManager>(handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (deviceAdapter_jfieldId == IntPtr.Zero)
                    deviceAdapter_jfieldId = JNIEnv.GetFieldID(class_ref, "deviceAdapter", "Lcom/talreno/blackfly/single/DeviceManager;");
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, deviceAdapter_jfieldId, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// DonateAdapter reads and writes the Java field donateAdapter, whose type lives in the
        /// purchases.inappbilling package rather than single.
        /// </summary>
        [Register("donateAdapter")]
        public IBillManager DonateAdapter
        {
            get
            {
                if (donateAdapter_jfieldId == IntPtr.Zero)
                    donateAdapter_jfieldId = JNIEnv.GetFieldID(class_ref, "donateAdapter", "Lcom/talreno/blackfly/managers/purchases/inappbilling/IBillManager;");
                IntPtr handle = JNIEnv.GetObjectField(Handle, donateAdapter_jfieldId);
                return GetObject<IBillManager>(handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (donateAdapter_jfieldId == IntPtr.Zero)
                    donateAdapter_jfieldId = JNIEnv.GetFieldID(class_ref, "donateAdapter", "Lcom/talreno/blackfly/managers/purchases/inappbilling/IBillManager;");
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, donateAdapter_jfieldId, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// Wraps the Java field fileAdapter as an IFileManager, with the same get and set steps.
        /// </summary>
        [Register("fileAdapter")]
        public IFileManager FileAdapter
        {
            get
            {
                if (fileAdapter_jfieldId == IntPtr.Zero)
                    fileAdapter_jfieldId = JNIEnv.GetFieldID(class_ref, "fileAdapter", "Lcom/talreno/blackfly/single/IFileManager;");
                IntPtr handle = JNIEnv.GetObjectField(Handle, fileAdapter_jfieldId);
                return GetObject<IFileManager>(handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (fileAdapter_jfieldId == IntPtr.Zero)
                    fileAdapter_jfieldId = JNIEnv.GetFieldID(class_ref, "fileAdapter", "Lcom/talreno/blackfly/single/IFileManager;");
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, fileAdapter_jfieldId, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// Wraps the Java field loadAdapter as an ILoadManager, with the same get and set steps.
        /// </summary>
        [Register("loadAdapter")]
        public ILoadManager LoadAdapter
        {
            get
            {
                if (loadAdapter_jfieldId == IntPtr.Zero)
                    loadAdapter_jfieldId = JNIEnv.GetFieldID(class_ref, "loadAdapter", "Lcom/talreno/blackfly/single/ILoadManager;");
                IntPtr handle = JNIEnv.GetObjectField(Handle, loadAdapter_jfieldId);
                return GetObject<ILoadManager>(handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (loadAdapter_jfieldId == IntPtr.Zero)
                    loadAdapter_jfieldId = JNIEnv.GetFieldID(class_ref, "loadAdapter", "Lcom/talreno/blackfly/single/ILoadManager;");
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, loadAdapter_jfieldId, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// Wraps the Java field wrapAdapter as an IWrapManager, the last of the ten field
        /// properties.
        /// </summary>
        [Register("wrapAdapter")]
        public IWrapManager WrapAdapter
        {
            get
            {
                if (wrapAdapter_jfieldId == IntPtr.Zero)
                    wrapAdapter_jfieldId = JNIEnv.GetFieldID(class_ref, "wrapAdapter", "Lcom/talreno/blackfly/single/IWrapManager;");
                IntPtr handle = JNIEnv.GetObjectField(Handle, wrapAdapter_jfieldId);
                return GetObject<IWrapManager>(handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (wrapAdapter_jfieldId == IntPtr.Zero)
                    wrapAdapter_jfieldId = JNIEnv.GetFieldID(class_ref, "wrapAdapter", "Lcom/talreno/blackfly/single/IWrapManager;");
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, wrapAdapter_jfieldId, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// FindClass with a ref argument fills java_class_handle on the first call and reuses it
        /// afterwards. All field IDs, method IDs and the static DoStuff call depend on this
        /// reference.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/talreno/blackfly/single/IManager", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name this wrapper's own Java class and managed type.
        /// The virtual methods compare GetType() with ThresholdType to pick between virtual and
        /// nonvirtual Java calls.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(IManager); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists, for example
        /// when GetObject in a callback needs a peer. Transfer says whether the wrapper takes over
        /// the incoming reference.
        /// </summary>
        protected IManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/talreno/blackfly/MainActivity;)V", "")]
        public unsafe IManager(MainActivity _activity) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the runtime has already bound this instance to a Java object,
            // so creating another one would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // The argument block lives on this stack frame and is only valid during the creation
            // calls below. The JValue carries _activity's handle without taking a new reference.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(_activity);
            // A managed subclass has its own Java counterpart class. The object is therefore
            // created from GetType() by constructor signature, not from IManager's class, so Java
            // sees the subclass type.
            if (GetType() != typeof(IManager))
            {
                // Creation is split in two so that SetHandle binds the managed peer before the
                // Java constructor body runs in FinishCreateInstance; a callback made during
                // construction can then find this instance.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lcom/talreno/blackfly/MainActivity;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lcom/talreno/blackfly/MainActivity;)V", args);
                return;
            }

            // For a plain IManager, the constructor's method ID is looked up once and cached; the
            // object is then created from class_ref in the same two steps.
            if (id_ctor_Lcom_talreno_blackfly_MainActivity_ == IntPtr.Zero)
                id_ctor_Lcom_talreno_blackfly_MainActivity_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/talreno/blackfly/MainActivity;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_talreno_blackfly_MainActivity_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_talreno_blackfly_MainActivity_, args);
        }

        /// <summary>
        /// Connector named in Action's Register attribute. The runtime asks it for the native
        /// callback when a managed subclass overrides Action, and it returns the same cached
        /// delegate every time.
        /// </summary>
        private static Delegate GetAction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_action_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_action_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_Action_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
            return cb_action_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point for Java calls to action on an overriding subclass. The references are owned
        /// by the calling JNI frame, hence DoNotTransfer. Each Java string is copied into a managed
        /// string before dispatch.
        /// </summary>
        private static void n_Action_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_pluginAsString, IntPtr native_action, IntPtr native_id, IntPtr native__params)
        {
            IManager __this = GetObject<IManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string pluginAsString = JNIEnv.GetString(native_pluginAsString, JniHandleOwnership.DoNotTransfer);
            string action = JNIEnv.GetString(native_action, JniHandleOwnership.DoNotTransfer);
            string id = JNIEnv.GetString(native_id, JniHandleOwnership.DoNotTransfer);
            string @params = JNIEnv.GetString(native__params, JniHandleOwnership.DoNotTransfer);
            __this.Action(pluginAsString, action, id, @params);
        }

        /// <summary>
        /// Calls Java action with four strings. Each one becomes a new local reference, and all
        /// four are deleted in finally even if the call throws.
        /// </summary>
        [Register("action", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetAction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void Action(string pluginAsString, string action, string id, string @params)
        {
            if (id_action_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_action_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "action", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_pluginAsString = JNIEnv.NewString(pluginAsString);
            IntPtr native_action = JNIEnv.NewString(action);
            IntPtr native_id = JNIEnv.NewString(id);
            IntPtr native__params = JNIEnv.NewString(@params);
            try
            {
                JValue* args = stackalloc JValue[4];
                args[0] = new JValue(native_pluginAsString);
                args[1] = new JValue(native_action);
                args[2] = new JValue(native_id);
                args[3] = new JValue(native__params);
                // Dispatch rule used by every virtual method here. For a plain IManager, a normal
                // virtual call reaches whatever Java implements. For a managed subclass such as
                // MyManager, whose override calls base.Action, GetType() is MyManager, so the
                // nonvirtual call runs IManager's own Java method; a virtual call would reach the
                // subclass's Java override, re-enter the managed override and recurse.
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_action_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, args);
                    return;
                }
                // On this subclass path the method ID is looked up on every call rather than taken
                // from the cached field.
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "action", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_pluginAsString);
                JNIEnv.DeleteLocalRef(native_action);
                JNIEnv.DeleteLocalRef(native_id);
                JNIEnv.DeleteLocalRef(native__params);
            }
        }

        /// <summary>
        /// Static wrapper with no Java instance involved. It needs only class_ref and a cached
        /// static method ID.
        /// </summary>
        [Register("doStuff", "()Ljava/lang/String;", "")]
        public static string DoStuff()
        {
            if (id_doStuff == IntPtr.Zero)
                id_doStuff = JNIEnv.GetStaticMethodID(class_ref, "doStuff", "()Ljava/lang/String;");
            // CallStaticObjectMethod returns a local string reference. TransferLocalRef lets
            // GetString convert it and release it.
            return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_doStuff), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Connector for onActivityResult; its delegate type has a bool return so the override's
        /// result travels back to Java.
        /// </summary>
        private static Delegate GetOnActivityResult_IILandroid_content_Intent_Handler()
        {
            if (cb_onActivityResult_IILandroid_content_Intent_ == null)
                cb_onActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int, IntPtr, bool>(n_OnActivityResult_IILandroid_content_Intent_));
            return cb_onActivityResult_IILandroid_content_Intent_;
        }

        /// <summary>
        /// Wraps the incoming Intent without taking over its reference, calls the managed override,
        /// and returns its result to the Java caller.
        /// </summary>
        private static bool n_OnActivityResult_IILandroid_content_Intent_(IntPtr jnienv, IntPtr native__this, int requestCode, int resultCode, IntPtr native_data)
        {
            IManager __this = GetObject<IManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Intent data = GetObject<Intent>(native_data, JniHandleOwnership.DoNotTransfer);
            bool result = __this.OnActivityResult(requestCode, resultCode, data);
            return result;
        }

        /// <summary>
        /// Passes the two ints directly as JValues and the Intent as a reference. It returns
        /// whatever boolean the Java method produces, using the same dispatch rule as Action.
        /// </summary>
        [Register("onActivityResult", "(IILandroid/content/Intent;)Z", "GetOnActivityResult_IILandroid_content_Intent_Handler")]
        public virtual unsafe bool OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            if (id_onActivityResult_IILandroid_content_Intent_ == IntPtr.Zero)
                id_onActivityResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID(class_ref, "onActivityResult", "(IILandroid/content/Intent;)Z");
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(requestCode);
            args[1] = new JValue(resultCode);
            args[2] = new JValue(data);
            bool result;
            if (GetType() == ThresholdType)
                result = JNIEnv.CallBooleanMethod(Handle, id_onActivityResult_IILandroid_content_Intent_, args);
            else
                result = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onActivityResult", "(IILandroid/content/Intent;)Z"), args);
            return result;
        }

        /// <summary>
        /// Connector for onCreate, caching its delegate in cb_onCreate.
        /// </summary>
        private static Delegate GetOnCreateHandler()
        {
            if (cb_onCreate == null)
                cb_onCreate = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnCreate));
            return cb_onCreate;
        }

        /// <summary>
        /// Resolves the managed peer from the Java this reference and runs its OnCreate override.
        /// </summary>
        private static void n_OnCreate(IntPtr jnienv, IntPtr native__this)
        {
            IManager __this = GetObject<IManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnCreate();
        }

        /// <summary>
        /// Calls Java onCreate with no arguments, virtually for a plain IManager and nonvirtually
        /// on ThresholdClass for subclasses.
        /// </summary>
        [Register("onCreate", "()V", "GetOnCreateHandler")]
        public virtual void OnCreate()
        {
            if (id_onCreate == IntPtr.Zero)
                id_onCreate = JNIEnv.GetMethodID(class_ref, "onCreate", "()V");
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_onCreate);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onCreate", "()V"));
        }

        /// <summary>
        /// Connector for onDestroy, following the same build-once pattern as the others.
        /// </summary>
        private static Delegate GetOnDestroyHandler()
        {
            if (cb_onDestroy == null)
                cb_onDestroy = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnDestroy));
            return cb_onDestroy;
        }

        /// <summary>
        /// Java-to-managed bridge for onDestroy on an overriding subclass.
        /// </summary>
        private static void n_OnDestroy(IntPtr jnienv, IntPtr native__this)
        {
            IManager __this = GetObject<IManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnDestroy();
        }

        /// <summary>
        /// Calls Java onDestroy with the same plain-versus-subclass dispatch as OnCreate.
        /// </summary>
        [Register("onDestroy", "()V", "GetOnDestroyHandler")]
        public virtual void OnDestroy()
        {
            if (id_onDestroy == IntPtr.Zero)
                id_onDestroy = JNIEnv.GetMethodID(class_ref, "onDestroy", "()V");
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_onDestroy);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onDestroy", "()V"));
        }

        /// <summary>
        /// Connector for onPause.
        /// </summary>
        private static Delegate GetOnPauseHandler()
        {
            if (cb_onPause == null)
                cb_onPause = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnPause));
            return cb_onPause;
        }

        /// <summary>
        /// Java-to-managed bridge for onPause.
        /// </summary>
        private static void n_OnPause(IntPtr jnienv, IntPtr native__this)
        {
            IManager __this = GetObject<IManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPause();
        }

        /// <summary>
        /// Calls Java onPause; only the method name and cached ID differ from OnCreate.
        /// </summary>
        [Register("onPause", "()V", "GetOnPauseHandler")]
        public virtual void OnPause()
        {
            if (id_onPause == IntPtr.Zero)
                id_onPause = JNIEnv.GetMethodID(class_ref, "onPause", "()V");
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_onPause);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPause", "()V"));
        }

        /// <summary>
        /// Connector for onResume.
        /// </summary>
        private static Delegate GetOnResumeHandler()
        {
            if (cb_onResume == null)
                cb_onResume = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnResume));
            return cb_onResume;
        }

        /// <summary>
        /// Java-to-managed bridge for onResume.
        /// </summary>
        private static void n_OnResume(IntPtr jnienv, IntPtr native__this)
        {
            IManager __this = GetObject<IManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnResume();
        }

        /// <summary>
        /// Calls Java onResume with the same dispatch rule.
        /// </summary>
        [Register("onResume", "()V", "GetOnResumeHandler")]
        public virtual void OnResume()
        {
            if (id_onResume == IntPtr.Zero)
                id_onResume = JNIEnv.GetMethodID(class_ref, "onResume", "()V");
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_onResume);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onResume", "()V"));
        }

        /// <summary>
        /// Connector for reload.
        /// </summary>
        private static Delegate GetReloadHandler()
        {
            if (cb_reload == null)
                cb_reload = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Reload));
            return cb_reload;
        }

        /// <summary>
        /// Java-to-managed bridge for reload.
        /// </summary>
        private static void n_Reload(IntPtr jnienv, IntPtr native__this)
        {
            IManager __this = GetObject<IManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Reload();
        }

        /// <summary>
        /// Calls Java reload. Like the lifecycle methods, it takes no arguments and returns
        /// nothing.
        /// </summary>
        [Register("reload", "()V", "GetReloadHandler")]
        public virtual void Reload()
        {
            if (id_reload == IntPtr.Zero)
                id_reload = JNIEnv.GetMethodID(class_ref, "reload", "()V");
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_reload);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "reload", "()V"));
        }

        /// <summary>
        /// Wraps the nested Java class IManager$Subber, where the dollar sign is Java's separator
        /// for inner classes. It keeps its own class handle and IDs, separate from IManager's.
        /// </summary>
        [global::Android.Runtime.Register("com/talreno/blackfly/single/IManager$Subber", DoNotGenerateAcw = true)]
        public class Subber : Java.Lang.Object
        {
            internal static IntPtr java_class_handle;
            private static IntPtr id_ctor;
            private static Delegate cb_up;
            private static IntPtr id_up;

            internal static IntPtr class_ref
            {
                // Caches the Subber class reference apart from IManager's, so lookups here never
                // touch IManager's handle.
                get { return JNIEnv.FindClass("com/talreno/blackfly/single/IManager$Subber", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(IManager.Subber); }
            }

            protected Subber(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Same creation steps as IManager's constructor, but with no arguments, so an empty
            /// JValue array stands in for the argument block.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public Subber() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // A managed subclass of Subber is created from its own type; a plain Subber uses
                // the cached <init> method ID.
                if (GetType() != typeof(IManager.Subber))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
            }

            /// <summary>
            /// Connector for up, caching the delegate in cb_up.
            /// </summary>
            private static Delegate GetUpHandler()
            {
                if (cb_up == null)
                    cb_up = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Up));
                return cb_up;
            }

            /// <summary>
            /// Java-to-managed bridge that resolves the Subber peer and calls its Up override.
            /// </summary>
            private static void n_Up(IntPtr jnienv, IntPtr native__this)
            {
                IManager.Subber __this = GetObject<IManager.Subber>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Up();
            }

            /// <summary>
            /// Calls Java up. Subclasses take the nonvirtual path so a base.Up call does not
            /// re-enter their own override.
            /// </summary>
            [Register("up", "()V", "GetUpHandler")]
            public virtual void Up()
            {
                if (id_up == IntPtr.Zero)
                    id_up = JNIEnv.GetMethodID(class_ref, "up", "()V");
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_up);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "up", "()V"));
            }
        }
    }
}
