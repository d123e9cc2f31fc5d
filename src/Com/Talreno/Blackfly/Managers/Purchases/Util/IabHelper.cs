/*
 * Wraps the Java IabHelper class for C#. Each public method caches a JNI method ID, packs its
 * arguments into a JValue array, calls the Java method on the peer in Handle, and frees any
 * strings or lists it converted. Static n_ methods carry calls from Java back to managed
 * overrides; they are reached through the connectors named in each Register attribute and cached
 * as delegates. The ThresholdType test makes calls from a subclass run the Java code nonvirtually.
 * Each listener interface has an invoker that wraps a listener living in Java, and an implementor
 * that turns the callback into an EventHandler call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using System.Runtime.CompilerServices;

namespace Com.Talreno.Blackfly.Managers.Purchases.Util
{
    //Metadata.xml XPath class reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']"
    [global::Android.Runtime.Register("com/talreno/blackfly/managers/purchases/util/IabHelper", DoNotGenerateAcw=true)]
    public class IabHelper : global::Java.Lang.Object {


        /// <summary>
        /// The billing response codes in this group take the values 0 through 8 and mirror the Java
        /// static fields named in each Register attribute. Being C# const, each value is copied
        /// into the calling assembly at compile time, so a caller built against an older value
        /// keeps that value until it is rebuilt.
        /// </summary>
        [Register ("BILLING_RESPONSE_RESULT_BILLING_UNAVAILABLE")]
        public const int BillingResponseResultBillingUnavailable = 3;

        /// <summary>
        /// These constants are declared alphabetically, not by value: 5 sits between 3 and 6. Look
        /// a code up by constant name, never by its position in this list.
        /// </summary>
        [Register ("BILLING_RESPONSE_RESULT_DEVELOPER_ERROR")]
        public const int BillingResponseResultDeveloperError = 5;

        [Register ("BILLING_RESPONSE_RESULT_ERROR")]
        public const int BillingResponseResultError = 6;

        [Register ("BILLING_RESPONSE_RESULT_ITEM_ALREADY_OWNED")]
        public const int BillingResponseResultItemAlreadyOwned = 7;

        [Register ("BILLING_RESPONSE_RESULT_ITEM_NOT_OWNED")]
        public const int BillingResponseResultItemNotOwned = 8;

        [Register ("BILLING_RESPONSE_RESULT_ITEM_UNAVAILABLE")]
        public const int BillingResponseResultItemUnavailable = 4;

        /// <summary>
        /// BillingResponseResultOk is the only zero in the group. Compare a response code against
        /// this constant rather than against a literal, so the intent stays readable.
        /// </summary>
        [Register ("BILLING_RESPONSE_RESULT_OK")]
        public const int BillingResponseResultOk = 0;

        /// <summary>
        /// Value 2, between UserCanceled (1) and BillingUnavailable (3).
        /// </summary>
        [Register ("BILLING_RESPONSE_RESULT_SERVICE_UNAVAILABLE")]
        public const int BillingResponseResultServiceUnavailable = 2;

        [Register ("BILLING_RESPONSE_RESULT_USER_CANCELED")]
        public const int BillingResponseResultUserCanceled = 1;

        /// <summary>
        /// Every Err constant below is this base plus a small offset. For example, ErrSetup is
        /// 6777000 + 1 = 6777001 and ErrBadResponse is 6777000 + 18 = 6777018. Both ranges are int,
        /// so these error codes never collide with the response codes 0 to 8 above.
        /// </summary>
        [Register ("ERROR_CODES_BASE")]
        public const int ErrorCodesBase = 6777000;

        /// <summary>
        /// ErrorCodesBase + 18.
        /// </summary>
        [Register ("ERR_BAD_RESPONSE")]
        public const int ErrBadResponse = 6777018;

        /// <summary>
        /// ErrorCodesBase + 6.
        /// </summary>
        [Register ("ERR_CANCELLED")]
        public const int ErrCancelled = 6777006;

        /// <summary>
        /// ErrorCodesBase + 14.
        /// </summary>
        [Register ("ERR_COMMUNICATION")]
        public const int ErrCommunication = 6777014;

        /// <summary>
        /// ErrorCodesBase + 13.
        /// </summary>
        [Register ("ERR_FINISH")]
        public const int ErrFinish = 6777013;

        /// <summary>
        /// ErrorCodesBase + 2.
        /// </summary>
        [Register ("ERR_LOAD")]
        public const int ErrLoad = 6777002;

        /// <summary>
        /// ErrorCodesBase + 16.
        /// </summary>
        [Register ("ERR_MISSING_TOKEN")]
        public const int ErrMissingToken = 6777016;

        /// <summary>
        /// ErrorCodesBase + 3.
        /// </summary>
        [Register ("ERR_PURCHASE")]
        public const int ErrPurchase = 6777003;

        /// <summary>
        /// ErrorCodesBase + 19.
        /// </summary>
        [Register ("ERR_REFRESH")]
        public const int ErrRefresh = 6777019;

        /// <summary>
        /// ErrorCodesBase + 1, the smallest offset used here.
        /// </summary>
        [Register ("ERR_SETUP")]
        public const int ErrSetup = 6777001;

        /// <summary>
        /// ErrorCodesBase + 15.
        /// </summary>
        [Register ("ERR_SUBSCRIPTIONS_NOT_AVAILABLE")]
        public const int ErrSubscriptionsNotAvailable = 6777015;

        /// <summary>
        /// ErrorCodesBase + 22, the largest offset in this class. No constant here carries offsets
        /// 4, 5, 7 to 9, 11, 12, 20 or 21, so a value in one of those gaps has no name in this
        /// class.
        /// </summary>
        [Register ("ERR_SUBSCRIPTION_UPDATE_NOT_AVAILABLE")]
        public const int ErrSubscriptionUpdateNotAvailable = 6777022;

        /// <summary>
        /// ErrorCodesBase + 10.
        /// </summary>
        [Register ("ERR_UNKNOWN")]
        public const int ErrUnknown = 6777010;

        /// <summary>
        /// ErrorCodesBase + 17.
        /// </summary>
        [Register ("ERR_VERIFICATION_FAILED")]
        public const int ErrVerificationFailed = 6777017;

        /// <summary>
        /// The value "ITEM_ID_LIST" differs from the registered field name
        /// GET_SKU_DETAILS_ITEM_LIST. Code that builds a key string from the field name would not
        /// match it, so always use this constant.
        /// </summary>
        [Register ("GET_SKU_DETAILS_ITEM_LIST")]
        public const string GetSkuDetailsItemList = "ITEM_ID_LIST";

        /// <summary>
        /// Value "ITEM_TYPE_LIST", which again is not the field name.
        /// </summary>
        [Register ("GET_SKU_DETAILS_ITEM_TYPE_LIST")]
        public const string GetSkuDetailsItemTypeList = "ITEM_TYPE_LIST";

        /// <summary>
        /// Here the value and the registered field name happen to be the same string.
        /// </summary>
        [Register ("INAPP_CONTINUATION_TOKEN")]
        public const string InappContinuationToken = "INAPP_CONTINUATION_TOKEN";

        /// <summary>
        /// Lowercase values, unlike the upper-case key strings around them. Retyping the literal
        /// risks a case mismatch, so use the constant.
        /// </summary>
        [Register ("ITEM_TYPE_INAPP")]
        public const string ItemTypeInapp = "inapp";

        [Register ("ITEM_TYPE_SUBS")]
        public const string ItemTypeSubs = "subs";

        /// <summary>
        /// Value "BUY_INTENT", shorter than the registered name RESPONSE_BUY_INTENT.
        /// </summary>
        [Register ("RESPONSE_BUY_INTENT")]
        public const string ResponseBuyIntent = "BUY_INTENT";

        /// <summary>
        /// The value equals the registered name, "RESPONSE_CODE".
        /// </summary>
        [Register ("RESPONSE_CODE")]
        public const string ResponseCode = "RESPONSE_CODE";

        /// <summary>
        /// Value "DETAILS_LIST", not the registered name.
        /// </summary>
        [Register ("RESPONSE_GET_SKU_DETAILS_LIST")]
        public const string ResponseGetSkuDetailsList = "DETAILS_LIST";

        /// <summary>
        /// Value "INAPP_PURCHASE_ITEM_LIST", not the registered name.
        /// </summary>
        [Register ("RESPONSE_INAPP_ITEM_LIST")]
        public const string ResponseInappItemList = "INAPP_PURCHASE_ITEM_LIST";

        /// <summary>
        /// The value equals the registered name.
        /// </summary>
        [Register ("RESPONSE_INAPP_PURCHASE_DATA")]
        public const string ResponseInappPurchaseData = "INAPP_PURCHASE_DATA";

        /// <summary>
        /// The value equals the registered name.
        /// </summary>
        [Register ("RESPONSE_INAPP_PURCHASE_DATA_LIST")]
        public const string ResponseInappPurchaseDataList = "INAPP_PURCHASE_DATA_LIST";

        /// <summary>
        /// Value "INAPP_DATA_SIGNATURE", whose word order differs from the registered name
        /// RESPONSE_INAPP_SIGNATURE.
        /// </summary>
        [Register ("RESPONSE_INAPP_SIGNATURE")]
        public const string ResponseInappSignature = "INAPP_DATA_SIGNATURE";

        /// <summary>
        /// Value "INAPP_DATA_SIGNATURE_LIST", again not the registered name.
        /// </summary>
        [Register ("RESPONSE_INAPP_SIGNATURE_LIST")]
        public const string ResponseInappSignatureList = "INAPP_DATA_SIGNATURE_LIST";

        /// <summary>
        /// Static cache for the JNI reference to the Java IabHelper class. It starts as IntPtr.Zero
        /// and is filled the first time class_ref is read. The new modifier hides the
        /// Java.Lang.Object member of the same name, so this class keeps its own handle.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Every instance method ID and the static GetResponseDesc call in this class are resolved
        /// against this handle. Because java_class_handle is passed by ref, FindClass looks the
        /// class up once and returns the stored reference on later reads.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/talreno/blackfly/managers/purchases/util/IabHelper", ref java_class_handle);
            }
        }

        /// <summary>
        /// The class that the nonvirtual branch of each wrapper calls into. For IabHelper it is the
        /// same Java class as class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Each wrapper compares GetType() with this value. If they are equal, the object is a
        /// plain IabHelper and an ordinary virtual JNI call is made. Otherwise the object is a
        /// managed subclass: the nonvirtual call runs the Java base code instead of dispatching
        /// back into the subclass override, which would recurse.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (IabHelper); }
        }

        /// <summary>
        /// Used by the runtime to give a managed peer to a Java object that already exists.
        /// transfer states whether this wrapper takes over the JNI reference passed in or only
        /// borrows it.
        /// </summary>
        protected IabHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached constructor ID, shared by all instances. It is filled only on the plain-IabHelper
        /// path below; the subclass path passes the signature instead. The empty connector in
        /// Register means no Java-to-managed entry exists for the constructor.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/constructor[@name='IabHelper' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public unsafe IabHelper (global::Android.Content.Context ctx, string base64PublicKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the Java constructor, Context then String. Both creation paths use
            // it: the subclass path passes it directly, and the plain path uses it to look up the
            // constructor ID.
            const string __id = "(Landroid/content/Context;Ljava/lang/String;)V";
            // A non-zero Handle here means the runtime is constructing this managed object for a
            // Java instance that already exists, so a second Java object must not be created.
            if (Handle != IntPtr.Zero)
                    return;

            // The key string becomes a JNI local reference. It has to be released whichever branch
            // runs, or if JNI throws, so the rest of the method sits inside try.
            IntPtr native_base64PublicKey = JNIEnv.NewString (base64PublicKey);
            try {
                // Two slots in signature order: the Context handle in slot 0 and the converted key
                // string in slot 1.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (ctx);
                __args [1] = new JValue (native_base64PublicKey);
                // For a managed subclass, the Java object to create belongs to the subclass's own
                // Java type. That is why StartCreateInstance gets GetType() rather than the
                // IabHelper class reference.
                if (GetType () != typeof (IabHelper)) {
                    // SetHandle with TransferLocalRef makes the managed object the owner of the
                    // local reference returned by StartCreateInstance, so no separate delete is
                    // needed for it.
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), __id, __args),
                            JniHandleOwnership.TransferLocalRef);
                    // Runs the Java constructor with the same two arguments on the newly allocated
                    // instance. The return that follows keeps the subclass path from also running
                    // the IabHelper-only steps below.
                    JNIEnv.FinishCreateInstance (Handle, __id, __args);
                    return;
                }
                // Plain IabHelper only: the <init> method ID is looked up on the first
                // construction and reused by every later one.
                if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
                // Allocation with the cached class and constructor ID; ownership of the returned
                // local reference passes to this object as in the subclass branch.
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args),
                        JniHandleOwnership.TransferLocalRef);
                // Completes construction by invoking <init> with the key and context on the
                // allocated instance.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args);
            } finally {
                // Frees the key string's local reference after either branch finishes, or after an
                // exception from JNI.
                JNIEnv.DeleteLocalRef (native_base64PublicKey);
            }
        }

        /// <summary>
        /// Delegate cache for the connector of ConsumeAsync(Purchase, listener). It stays null
        /// until the runtime first asks for the handler.
        /// </summary>
        static Delegate cb_consumeAsync_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeFinishedListener_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of ConsumeAsync below. The runtime calls it
        /// when registering a managed subclass that overrides the method. It wraps the n_ method
        /// with JNINativeWrapper.CreateDelegate on the first call and returns that same delegate
        /// afterwards.
        /// </summary>
        static Delegate GetConsumeAsync_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeFinishedListener_Handler ()
        {
            if (cb_consumeAsync_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeFinishedListener_ == null)
                cb_consumeAsync_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConsumeAsync_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeFinishedListener_);
            return cb_consumeAsync_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeFinishedListener_;
        }

        /// <summary>
        /// Entry Java calls when consumeAsync is invoked on a managed subclass's Java object. It
        /// looks up managed peers for the object, the purchase and the listener, borrowing all
        /// three references (DoNotTransfer), then calls the virtual ConsumeAsync so the subclass
        /// override runs.
        /// </summary>
        static void n_ConsumeAsync_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_purchase, IntPtr native_listener)
        {
            // The ! after GetObject only silences the nullable warning for the object receiving
            // the call.
            IabHelper __this = global::Java.Lang.Object.GetObject<IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null Java purchase or listener arrives here as null, which is why these two locals
            // are nullable.
            Purchase? purchase = global::Java.Lang.Object.GetObject<Purchase> (native_purchase, JniHandleOwnership.DoNotTransfer);
            global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnConsumeFinishedListener? listener = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnConsumeFinishedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.ConsumeAsync (purchase, listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for consumeAsync with a single Purchase, cached across all instances once it
        /// has been resolved.
        /// </summary>
        static IntPtr id_consumeAsync_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeFinishedListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/method[@name='consumeAsync' and count(parameter)=2 and parameter[1][@type='com.talreno.blackfly.managers.purchases.util.Purchase'] and parameter[2][@type='com.talreno.blackfly.managers.purchases.util.IabHelper.OnConsumeFinishedListener']]"
        [Register ("consumeAsync", "(Lcom/talreno/blackfly/managers/purchases/util/Purchase;Lcom/talreno/blackfly/managers/purchases/util/IabHelper$OnConsumeFinishedListener;)V", "GetConsumeAsync_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeFinishedListener_Handler")]
        public virtual unsafe void ConsumeAsync (global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase? purchase, global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnConsumeFinishedListener? listener)
        {
            // Resolved lazily against class_ref. The full JNI signature picks this overload,
            // because another consumeAsync takes a List instead of a Purchase.
            if (id_consumeAsync_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeFinishedListener_ == IntPtr.Zero)
                id_consumeAsync_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeFinishedListener_ = JNIEnv.GetMethodID (class_ref, "consumeAsync", "(Lcom/talreno/blackfly/managers/purchases/util/Purchase;Lcom/talreno/blackfly/managers/purchases/util/IabHelper$OnConsumeFinishedListener;)V");
            // Purchase in slot 0 and listener in slot 1. Both are already Java-backed objects, so
            // JValue takes their handles directly and nothing needs freeing afterwards.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (purchase);
            __args [1] = new JValue (listener);
            // Exact IabHelper: a virtual call through the cached ID. Subclass: a nonvirtual call
            // on ThresholdClass, with the method ID looked up again on every call. This lets an
            // override that calls base.ConsumeAsync reach the Java code instead of re-entering
            // itself.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_consumeAsync_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeFinishedListener_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "consumeAsync", "(Lcom/talreno/blackfly/managers/purchases/util/Purchase;Lcom/talreno/blackfly/managers/purchases/util/IabHelper$OnConsumeFinishedListener;)V"), __args);
        }

        /// <summary>
        /// Delegate cache for the connector of the List overload of ConsumeAsync.
        /// </summary>
        static Delegate cb_consumeAsync_Ljava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeMultiFinishedListener_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the overload that takes a list of purchases. It creates and caches the
        /// wrapped delegate for the n_ method with the List signature.
        /// </summary>
        static Delegate GetConsumeAsync_Ljava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeMultiFinishedListener_Handler ()
        {
            if (cb_consumeAsync_Ljava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeMultiFinishedListener_ == null)
                cb_consumeAsync_Ljava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeMultiFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConsumeAsync_Ljava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeMultiFinishedListener_);
            return cb_consumeAsync_Ljava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeMultiFinishedListener_;
        }

        /// <summary>
        /// Java-to-managed entry for the list overload. The Java List is surfaced as
        /// IList&lt;Purchase&gt; with its reference borrowed, and the listener is looked up, before
        /// the managed override is called.
        /// </summary>
        static void n_ConsumeAsync_Ljava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeMultiFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_purchases, IntPtr native_listener)
        {
            IabHelper __this = global::Java.Lang.Object.GetObject<IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The ! after FromJniHandle suppresses the compiler's nullable warning only; the local
            // is still declared nullable.
            global::System.Collections.Generic.IList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase>? purchases = global::Android.Runtime.JavaList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase>.FromJniHandle (native_purchases, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnConsumeMultiFinishedListener? listener = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnConsumeMultiFinishedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.ConsumeAsync (purchases, listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for consumeAsync(List, OnConsumeMultiFinishedListener), shared by all
        /// instances.
        /// </summary>
        static IntPtr id_consumeAsync_Ljava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeMultiFinishedListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/method[@name='consumeAsync' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.talreno.blackfly.managers.purchases.util.Purchase&gt;'] and parameter[2][@type='com.talreno.blackfly.managers.purchases.util.IabHelper.OnConsumeMultiFinishedListener']]"
        [Register ("consumeAsync", "(Ljava/util/List;Lcom/talreno/blackfly/managers/purchases/util/IabHelper$OnConsumeMultiFinishedListener;)V", "GetConsumeAsync_Ljava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeMultiFinishedListener_Handler")]
        public virtual unsafe void ConsumeAsync (global::System.Collections.Generic.IList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase>? purchases, global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnConsumeMultiFinishedListener? listener)
        {
            // The List signature keeps this lookup distinct from the single-Purchase consumeAsync.
            if (id_consumeAsync_Ljava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeMultiFinishedListener_ == IntPtr.Zero)
                id_consumeAsync_Ljava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeMultiFinishedListener_ = JNIEnv.GetMethodID (class_ref, "consumeAsync", "(Ljava/util/List;Lcom/talreno/blackfly/managers/purchases/util/IabHelper$OnConsumeMultiFinishedListener;)V");
            // Turns the managed list into a JNI local reference. It must be deleted after the
            // call, so everything that follows runs inside try.
            IntPtr native_purchases = global::Android.Runtime.JavaList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase>.ToLocalJniHandle (purchases);
            try {
                // Slot 0 carries the list handle and slot 1 the listener.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_purchases);
                __args [1] = new JValue (listener);
                // The same virtual-or-nonvirtual choice as the single-purchase overload, made on
                // the exact runtime type.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_consumeAsync_Ljava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnConsumeMultiFinishedListener_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "consumeAsync", "(Ljava/util/List;Lcom/talreno/blackfly/managers/purchases/util/IabHelper$OnConsumeMultiFinishedListener;)V"), __args);
            } finally {
                // Releases the list reference even when the JNI call throws.
                JNIEnv.DeleteLocalRef (native_purchases);
            }
        }

        /// <summary>
        /// Delegate cache for the dispose() connector.
        /// </summary>
        static Delegate cb_dispose;
#pragma warning disable 0169
        /// <summary>
        /// Connector for dispose(). It wraps n_Dispose, whose delegate takes only the JNI
        /// environment and the object because the Java method has no parameters.
        /// </summary>
        static Delegate GetDisposeHandler ()
        {
            if (cb_dispose == null)
                cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
            return cb_dispose;
        }

        /// <summary>
        /// Called from Java when dispose() runs on a managed subclass's Java object. It forwards to
        /// the managed Dispose() so an override sees the call.
        /// </summary>
        static void n_Dispose (IntPtr jnienv, IntPtr native__this)
        {
            IabHelper __this = global::Java.Lang.Object.GetObject<IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // This is the no-argument Dispose declared in this class, the one bound to the Java
            // method.
            __this.Dispose ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for the no-argument dispose() method.
        /// </summary>
        static IntPtr id_dispose;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/method[@name='dispose' and count(parameter)=0]"
        [Register ("dispose", "()V", "GetDisposeHandler")]
        public virtual void Dispose ()
        {
            // No arguments, so no JValue array is built. This method only invokes the Java
            // dispose(); it neither releases Handle nor calls Dispose(bool).
            if (id_dispose == IntPtr.Zero)
                id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
            // Exact IabHelper calls through the cached ID; a subclass calls the Java base
            // implementation nonvirtually.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_dispose);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
        }

        /// <summary>
        /// Delegate cache for the connector of enableDebugLogging(boolean).
        /// </summary>
        static Delegate cb_enableDebugLogging_Z;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the one-argument enableDebugLogging, wrapping an Action whose third
        /// parameter is the boolean flag.
        /// </summary>
        static Delegate GetEnableDebugLogging_ZHandler ()
        {
            if (cb_enableDebugLogging_Z == null)
                cb_enableDebugLogging_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableDebugLogging_Z);
            return cb_enableDebugLogging_Z;
        }

        /// <summary>
        /// The flag crosses JNI as a plain bool, so unlike an object argument it needs no peer
        /// lookup before the managed override is called.
        /// </summary>
        static void n_EnableDebugLogging_Z (IntPtr jnienv, IntPtr native__this, bool enable)
        {
            IabHelper __this = global::Java.Lang.Object.GetObject<IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.EnableDebugLogging (enable);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for enableDebugLogging(boolean).
        /// </summary>
        static IntPtr id_enableDebugLogging_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/method[@name='enableDebugLogging' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("enableDebugLogging", "(Z)V", "GetEnableDebugLogging_ZHandler")]
        public virtual unsafe void EnableDebugLogging (bool enable)
        {
            // The signature (Z)V picks the one-argument overload; the overload below adds a String
            // tag.
            if (id_enableDebugLogging_Z == IntPtr.Zero)
                id_enableDebugLogging_Z = JNIEnv.GetMethodID (class_ref, "enableDebugLogging", "(Z)V");
            // A single slot holding the flag as a JNI boolean.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (enable);
            // Virtual call for a plain IabHelper, nonvirtual for a managed subclass, as in every
            // instance wrapper here.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_enableDebugLogging_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableDebugLogging", "(Z)V"), __args);
        }

        /// <summary>
        /// Delegate cache for the two-argument enableDebugLogging connector.
        /// </summary>
        static Delegate cb_enableDebugLogging_ZLjava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the overload with a tag; its delegate takes the flag as bool and the tag
        /// as a raw string handle.
        /// </summary>
        static Delegate GetEnableDebugLogging_ZLjava_lang_String_Handler ()
        {
            if (cb_enableDebugLogging_ZLjava_lang_String_ == null)
                cb_enableDebugLogging_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_EnableDebugLogging_ZLjava_lang_String_);
            return cb_enableDebugLogging_ZLjava_lang_String_;
        }

        /// <summary>
        /// Reads the Java tag into a managed string, borrowing the reference, then calls the
        /// two-argument managed overload.
        /// </summary>
        static void n_EnableDebugLogging_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool enable, IntPtr native_tag)
        {
            IabHelper __this = global::Java.Lang.Object.GetObject<IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer)!;
            __this.EnableDebugLogging (enable, tag);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for enableDebugLogging(boolean, String).
        /// </summary>
        static IntPtr id_enableDebugLogging_ZLjava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/method[@name='enableDebugLogging' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
        [Register ("enableDebugLogging", "(ZLjava/lang/String;)V", "GetEnableDebugLogging_ZLjava_lang_String_Handler")]
        public virtual unsafe void EnableDebugLogging (bool enable, string? tag)
        {
            // The added Ljava/lang/String; in the signature selects this overload.
            if (id_enableDebugLogging_ZLjava_lang_String_ == IntPtr.Zero)
                id_enableDebugLogging_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "enableDebugLogging", "(ZLjava/lang/String;)V");
            // The tag becomes a JNI local reference, which the finally block frees.
            IntPtr native_tag = JNIEnv.NewString (tag);
            try {
                // Flag in slot 0, tag in slot 1.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (enable);
                __args [1] = new JValue (native_tag);
                // Same dispatch choice as the one-argument overload.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_enableDebugLogging_ZLjava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableDebugLogging", "(ZLjava/lang/String;)V"), __args);
            } finally {
                // Frees the tag's reference after the call, or after an exception.
                JNIEnv.DeleteLocalRef (native_tag);
            }
        }

        /// <summary>
        /// Cached ID for the static getResponseDesc. The empty connector in Register means the
        /// method has no Java-to-managed entry and cannot be overridden from managed code.
        /// </summary>
        static IntPtr id_getResponseDesc_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/method[@name='getResponseDesc' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getResponseDesc", "(I)Ljava/lang/String;", "")]
        public static unsafe string? GetResponseDesc (int code)
        {
            // Static methods are looked up with GetStaticMethodID on class_ref. There is no
            // instance, so there is no ThresholdType test and no nonvirtual branch.
            if (id_getResponseDesc_I == IntPtr.Zero)
                id_getResponseDesc_I = JNIEnv.GetStaticMethodID (class_ref, "getResponseDesc", "(I)Ljava/lang/String;");
            // The code is passed as a JNI int in the only slot. Any int can be passed, including
            // the 0 to 8 response constants and the 6777000-based error constants above.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (code);
            // CallStaticObjectMethod returns a local reference to a Java String. GetString with
            // TransferLocalRef reads it into a managed string and deletes that reference; a Java
            // null comes back as null.
            return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getResponseDesc_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for the handleActivityResult connector.
        /// </summary>
        static Delegate cb_handleActivityResult_IILandroid_content_Intent_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for handleActivityResult. The delegate is a Func because the Java method
        /// returns a boolean, which must flow back to the Java caller.
        /// </summary>
        static Delegate GetHandleActivityResult_IILandroid_content_Intent_Handler ()
        {
            if (cb_handleActivityResult_IILandroid_content_Intent_ == null)
                cb_handleActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_HandleActivityResult_IILandroid_content_Intent_);
            return cb_handleActivityResult_IILandroid_content_Intent_;
        }

        /// <summary>
        /// Java-to-managed entry. It looks up the Intent peer, which is null when Java passed null,
        /// calls the managed override, and returns its bool to Java unchanged.
        /// </summary>
        static bool n_HandleActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int requestCode, int resultCode, IntPtr native_data)
        {
            IabHelper __this = global::Java.Lang.Object.GetObject<IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Intent? data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.HandleActivityResult (requestCode, resultCode, data);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for handleActivityResult(int, int, Intent).
        /// </summary>
        static IntPtr id_handleActivityResult_IILandroid_content_Intent_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/method[@name='handleActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
        [Register ("handleActivityResult", "(IILandroid/content/Intent;)Z", "GetHandleActivityResult_IILandroid_content_Intent_Handler")]
        public virtual unsafe bool HandleActivityResult (int requestCode, int resultCode, global::Android.Content.Intent? data)
        {
            // Resolved once against class_ref with the boolean-returning signature.
            if (id_handleActivityResult_IILandroid_content_Intent_ == IntPtr.Zero)
                id_handleActivityResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "handleActivityResult", "(IILandroid/content/Intent;)Z");
            // Three slots matching (IILandroid/content/Intent;): requestCode, then resultCode,
            // then the Intent. Swapping the two ints would pass JNI checks but deliver the wrong
            // values.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (requestCode);
            __args [1] = new JValue (resultCode);
            __args [2] = new JValue (data);
            // Holds whichever branch's result; the boolean comes straight from the Java method.
            bool __ret;
            // CallBooleanMethod and CallNonvirtualBooleanMethod are the boolean-returning
            // counterparts of the void calls used elsewhere; the choice between them follows the
            // same type test.
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallBooleanMethod  (Handle, id_handleActivityResult_IILandroid_content_Intent_, __args);
            else
                __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleActivityResult", "(IILandroid/content/Intent;)Z"), __args);
            return __ret;
        }

        /// <summary>
        /// Delegate cache for the connector of the four-argument launchPurchaseFlow.
        /// </summary>
        static Delegate cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for launchPurchaseFlow(Activity, String, int, listener). The Action's int
        /// parameter carries requestCode without conversion.
        /// </summary>
        static Delegate GetLaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Handler ()
        {
            if (cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_ == null)
                cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_LaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_);
            return cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_;
        }

        /// <summary>
        /// Java-to-managed entry for the four-argument launchPurchaseFlow. It converts the
        /// activity, sku and listener, leaves requestCode as the int it arrived as, and calls the
        /// managed override.
        /// </summary>
        static void n_LaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_act, IntPtr native_sku, int requestCode, IntPtr native_listener)
        {
            IabHelper __this = global::Java.Lang.Object.GetObject<IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.App.Activity? act = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_act, JniHandleOwnership.DoNotTransfer);
            // The sku is read into a managed string; the Java reference stays owned by the caller.
            string? sku = JNIEnv.GetString (native_sku, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabPurchaseFinishedListener? listener = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabPurchaseFinishedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.LaunchPurchaseFlow (act, sku, requestCode, listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for the four-argument launchPurchaseFlow.
        /// </summary>
        static IntPtr id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/method[@name='launchPurchaseFlow' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.talreno.blackfly.managers.purchases.util.IabHelper.OnIabPurchaseFinishedListener']]"
        [Register ("launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/talreno/blackfly/managers/purchases/util/IabHelper$OnIabPurchaseFinishedListener;)V", "GetLaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Handler")]
        public virtual unsafe void LaunchPurchaseFlow (global::Android.App.Activity? act, string? sku, int requestCode, global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabPurchaseFinishedListener? listener)
        {
            // Three launchPurchaseFlow overloads exist, and this signature string selects the
            // four-parameter one.
            if (id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_ == IntPtr.Zero)
                id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_ = JNIEnv.GetMethodID (class_ref, "launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/talreno/blackfly/managers/purchases/util/IabHelper$OnIabPurchaseFinishedListener;)V");
            // Only the sku needs converting: the activity and listener already have Java handles,
            // and the int passes by value.
            IntPtr native_sku = JNIEnv.NewString (sku);
            try {
                // Four slots in signature order: activity, sku, requestCode, listener.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (act);
                __args [1] = new JValue (native_sku);
                __args [2] = new JValue (requestCode);
                __args [3] = new JValue (listener);
                // Exact IabHelper calls virtually; a subclass reaches the Java base code
                // nonvirtually.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/talreno/blackfly/managers/purchases/util/IabHelper$OnIabPurchaseFinishedListener;)V"), __args);
            } finally {
                // Frees the sku reference whether or not the call succeeded.
                JNIEnv.DeleteLocalRef (native_sku);
            }
        }

        /// <summary>
        /// Delegate cache for the connector of the five-argument launchPurchaseFlow.
        /// </summary>
        static Delegate cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the overload with a trailing extraData string; its delegate has one more
        /// IntPtr than the four-argument one.
        /// </summary>
        static Delegate GetLaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler ()
        {
            if (cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == null)
                cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_LaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_);
            return cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
        }

        /// <summary>
        /// The same as the four-argument entry, plus extraData, read from its own Java string
        /// before the override is called.
        /// </summary>
        static void n_LaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_act, IntPtr native_sku, int requestCode, IntPtr native_listener, IntPtr native_extraData)
        {
            IabHelper __this = global::Java.Lang.Object.GetObject<IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.App.Activity? act = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_act, JniHandleOwnership.DoNotTransfer);
            string? sku = JNIEnv.GetString (native_sku, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabPurchaseFinishedListener? listener = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabPurchaseFinishedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            // extraData is converted exactly like sku: a borrowed reference read into a managed
            // string.
            string? extraData = JNIEnv.GetString (native_extraData, JniHandleOwnership.DoNotTransfer)!;
            __this.LaunchPurchaseFlow (act, sku, requestCode, listener, extraData);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for the five-argument launchPurchaseFlow.
        /// </summary>
        static IntPtr id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/method[@name='launchPurchaseFlow' and count(parameter)=5 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.talreno.blackfly.managers.purchases.util.IabHelper.OnIabPurchaseFinishedListener'] and parameter[5][@type='java.lang.String']]"
        [Register ("launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/talreno/blackfly/managers/purchases/util/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V", "GetLaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler")]
        public virtual unsafe void LaunchPurchaseFlow (global::Android.App.Activity? act, string? sku, int requestCode, global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabPurchaseFinishedListener? listener, string? extraData)
        {
            // The signature adds a trailing String after the listener, and that is what
            // distinguishes this overload.
            if (id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == IntPtr.Zero)
                id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/talreno/blackfly/managers/purchases/util/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V");
            // Two strings are converted before try. Both local references are freed together in
            // the finally block.
            IntPtr native_sku = JNIEnv.NewString (sku);
            IntPtr native_extraData = JNIEnv.NewString (extraData);
            try {
                // Five slots; extraData goes last, after the listener, matching the Java parameter
                // order.
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (act);
                __args [1] = new JValue (native_sku);
                __args [2] = new JValue (requestCode);
                __args [3] = new JValue (listener);
                __args [4] = new JValue (native_extraData);
                // Same dispatch choice as the other launchPurchaseFlow wrappers.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/talreno/blackfly/managers/purchases/util/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V"), __args);
            } finally {
                // Both deletes run even when the call throws, so neither string reference is left
                // behind.
                JNIEnv.DeleteLocalRef (native_sku);
                JNIEnv.DeleteLocalRef (native_extraData);
            }
        }

        /// <summary>
        /// Delegate cache for the connector of the seven-argument launchPurchaseFlow.
        /// </summary>
        static Delegate cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector whose delegate lists nine parameters: the JNI environment, the object, and the
        /// seven Java arguments.
        /// </summary>
        static Delegate GetLaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler ()
        {
            if (cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == null)
                cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_LaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_);
            return cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for the seven-argument overload. It reads sku, itemType and
        /// extraData as managed strings and surfaces oldPurchasedSkus as IList&lt;string&gt;,
        /// borrowing every reference.
        /// </summary>
        static void n_LaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_act, IntPtr native_sku, IntPtr native_itemType, IntPtr native_oldPurchasedSkus, int requestCode, IntPtr native_listener, IntPtr native_extraData)
        {
            IabHelper __this = global::Java.Lang.Object.GetObject<IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.App.Activity? act = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_act, JniHandleOwnership.DoNotTransfer);
            string? sku = JNIEnv.GetString (native_sku, JniHandleOwnership.DoNotTransfer)!;
            string? itemType = JNIEnv.GetString (native_itemType, JniHandleOwnership.DoNotTransfer)!;
            // oldPurchasedSkus arrives as a Java List of strings and is handed to the override as
            // IList<string>.
            global::System.Collections.Generic.IList<string>? oldPurchasedSkus = global::Android.Runtime.JavaList<string>.FromJniHandle (native_oldPurchasedSkus, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabPurchaseFinishedListener? listener = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabPurchaseFinishedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            string? extraData = JNIEnv.GetString (native_extraData, JniHandleOwnership.DoNotTransfer)!;
            __this.LaunchPurchaseFlow (act, sku, itemType, oldPurchasedSkus, requestCode, listener, extraData);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for the seven-argument launchPurchaseFlow.
        /// </summary>
        static IntPtr id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/method[@name='launchPurchaseFlow' and count(parameter)=7 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[5][@type='int'] and parameter[6][@type='com.talreno.blackfly.managers.purchases.util.IabHelper.OnIabPurchaseFinishedListener'] and parameter[7][@type='java.lang.String']]"
        [Register ("launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ILcom/talreno/blackfly/managers/purchases/util/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V", "GetLaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler")]
        public virtual unsafe void LaunchPurchaseFlow (global::Android.App.Activity? act, string? sku, string? itemType, global::System.Collections.Generic.IList<string>? oldPurchasedSkus, int requestCode, global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabPurchaseFinishedListener? listener, string? extraData)
        {
            // This overload inserts itemType and oldPurchasedSkus between sku and requestCode, so
            // the int is the fifth argument here rather than the third.
            if (id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == IntPtr.Zero)
                id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ILcom/talreno/blackfly/managers/purchases/util/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V");
            // Four conversions happen before try. Each produces a local reference that the finally
            // block deletes.
            IntPtr native_sku = JNIEnv.NewString (sku);
            IntPtr native_itemType = JNIEnv.NewString (itemType);
            // The managed list of old SKUs becomes a Java List reference for the call.
            IntPtr native_oldPurchasedSkus = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (oldPurchasedSkus);
            IntPtr native_extraData = JNIEnv.NewString (extraData);
            try {
                // Seven slots: activity, sku, itemType, old SKU list, requestCode, listener,
                // extraData. Swapping the string slots would still pass JNI checks but send the
                // wrong values, so keep this order aligned with the signature.
                JValue* __args = stackalloc JValue [7];
                __args [0] = new JValue (act);
                __args [1] = new JValue (native_sku);
                __args [2] = new JValue (native_itemType);
                __args [3] = new JValue (native_oldPurchasedSkus);
                __args [4] = new JValue (requestCode);
                __args [5] = new JValue (listener);
                __args [6] = new JValue (native_extraData);
                // Virtual call for a plain IabHelper, nonvirtual for a subclass.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ILcom/talreno/blackfly/managers/purchases/util/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V"), __args);
            } finally {
                // All four local references are released here, in the order they were created.
                JNIEnv.DeleteLocalRef (native_sku);
                JNIEnv.DeleteLocalRef (native_itemType);
                JNIEnv.DeleteLocalRef (native_oldPurchasedSkus);
                JNIEnv.DeleteLocalRef (native_extraData);
            }
        }

        /// <summary>
        /// Delegate cache for the connector of the four-argument launchSubscriptionPurchaseFlow.
        /// </summary>
        static Delegate cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_;
#pragma warning disable 0169
        /// <summary>
        /// Connector whose delegate has the same shape as the four-argument launchPurchaseFlow's;
        /// only the target n_ method differs.
        /// </summary>
        static Delegate GetLaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Handler ()
        {
            if (cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_ == null)
                cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_LaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_);
            return cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_;
        }

        /// <summary>
        /// Java-to-managed entry: converts the activity, sku and listener and calls the managed
        /// LaunchSubscriptionPurchaseFlow.
        /// </summary>
        static void n_LaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_act, IntPtr native_sku, int requestCode, IntPtr native_listener)
        {
            IabHelper __this = global::Java.Lang.Object.GetObject<IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.App.Activity? act = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_act, JniHandleOwnership.DoNotTransfer);
            string? sku = JNIEnv.GetString (native_sku, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabPurchaseFinishedListener? listener = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabPurchaseFinishedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.LaunchSubscriptionPurchaseFlow (act, sku, requestCode, listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for the four-argument launchSubscriptionPurchaseFlow.
        /// </summary>
        static IntPtr id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/method[@name='launchSubscriptionPurchaseFlow' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.talreno.blackfly.managers.purchases.util.IabHelper.OnIabPurchaseFinishedListener']]"
        [Register ("launchSubscriptionPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/talreno/blackfly/managers/purchases/util/IabHelper$OnIabPurchaseFinishedListener;)V", "GetLaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Handler")]
        public virtual unsafe void LaunchSubscriptionPurchaseFlow (global::Android.App.Activity? act, string? sku, int requestCode, global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabPurchaseFinishedListener? listener)
        {
            // This method shares its parameter list with the four-argument launchPurchaseFlow, so
            // only the Java method name keeps the two lookups apart.
            if (id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_ == IntPtr.Zero)
                id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_ = JNIEnv.GetMethodID (class_ref, "launchSubscriptionPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/talreno/blackfly/managers/purchases/util/IabHelper$OnIabPurchaseFinishedListener;)V");
            // The sku is the only argument that needs conversion; its reference is freed in
            // finally.
            IntPtr native_sku = JNIEnv.NewString (sku);
            try {
                // Slots in order: activity, sku, requestCode, listener.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (act);
                __args [1] = new JValue (native_sku);
                __args [2] = new JValue (requestCode);
                __args [3] = new JValue (listener);
                // Same type-based choice between virtual and nonvirtual calls.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "launchSubscriptionPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/talreno/blackfly/managers/purchases/util/IabHelper$OnIabPurchaseFinishedListener;)V"), __args);
            } finally {
                // Releases the sku reference after the call or an exception.
                JNIEnv.DeleteLocalRef (native_sku);
            }
        }

        /// <summary>
        /// Delegate cache for the connector of the five-argument launchSubscriptionPurchaseFlow.
        /// </summary>
        static Delegate cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the overload with extraData.
        /// </summary>
        static Delegate GetLaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler ()
        {
            if (cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == null)
                cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_LaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_);
            return cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry: reads sku and extraData into managed strings, looks up the
        /// activity and listener, and calls the five-argument override.
        /// </summary>
        static void n_LaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_act, IntPtr native_sku, int requestCode, IntPtr native_listener, IntPtr native_extraData)
        {
            IabHelper __this = global::Java.Lang.Object.GetObject<IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.App.Activity? act = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_act, JniHandleOwnership.DoNotTransfer);
            string? sku = JNIEnv.GetString (native_sku, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabPurchaseFinishedListener? listener = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabPurchaseFinishedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            string? extraData = JNIEnv.GetString (native_extraData, JniHandleOwnership.DoNotTransfer)!;
            __this.LaunchSubscriptionPurchaseFlow (act, sku, requestCode, listener, extraData);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for the five-argument launchSubscriptionPurchaseFlow.
        /// </summary>
        static IntPtr id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/method[@name='launchSubscriptionPurchaseFlow' and count(parameter)=5 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.talreno.blackfly.managers.purchases.util.IabHelper.OnIabPurchaseFinishedListener'] and parameter[5][@type='java.lang.String']]"
        [Register ("launchSubscriptionPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/talreno/blackfly/managers/purchases/util/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V", "GetLaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler")]
        public virtual unsafe void LaunchSubscriptionPurchaseFlow (global::Android.App.Activity? act, string? sku, int requestCode, global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabPurchaseFinishedListener? listener, string? extraData)
        {
            // The trailing String in the signature selects this overload over the four-argument
            // one.
            if (id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == IntPtr.Zero)
                id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "launchSubscriptionPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/talreno/blackfly/managers/purchases/util/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V");
            // Two string references are created before try, and both are freed in finally.
            IntPtr native_sku = JNIEnv.NewString (sku);
            IntPtr native_extraData = JNIEnv.NewString (extraData);
            try {
                // Five slots, with extraData after the listener as in the Java signature.
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (act);
                __args [1] = new JValue (native_sku);
                __args [2] = new JValue (requestCode);
                __args [3] = new JValue (listener);
                __args [4] = new JValue (native_extraData);
                // Virtual call for a plain IabHelper, nonvirtual for a subclass.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "launchSubscriptionPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/talreno/blackfly/managers/purchases/util/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V"), __args);
            } finally {
                // Frees both string references even if the call throws.
                JNIEnv.DeleteLocalRef (native_sku);
                JNIEnv.DeleteLocalRef (native_extraData);
            }
        }

        /// <summary>
        /// Delegate cache for the connector of queryInventory(boolean, List).
        /// </summary>
        static Delegate cb_queryInventory_ZLjava_util_List_;
#pragma warning disable 0169
        /// <summary>
        /// Connector whose delegate is a Func returning IntPtr, because the Java method returns an
        /// Inventory object reference.
        /// </summary>
        static Delegate GetQueryInventory_ZLjava_util_List_Handler ()
        {
            if (cb_queryInventory_ZLjava_util_List_ == null)
                cb_queryInventory_ZLjava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_QueryInventory_ZLjava_util_List_);
            return cb_queryInventory_ZLjava_util_List_;
        }

        /// <summary>
        /// Java-to-managed entry. It surfaces moreSkus as IList&lt;string&gt; and calls the managed
        /// override. JNIEnv.ToLocalJniHandle then turns the returned Inventory into a new local
        /// reference, which Java receives as the method's result.
        /// </summary>
        static IntPtr n_QueryInventory_ZLjava_util_List_ (IntPtr jnienv, IntPtr native__this, bool querySkuDetails, IntPtr native_moreSkus)
        {
            IabHelper __this = global::Java.Lang.Object.GetObject<IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IList<string>? moreSkus = global::Android.Runtime.JavaList<string>.FromJniHandle (native_moreSkus, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.QueryInventory (querySkuDetails, moreSkus));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for the two-parameter queryInventory.
        /// </summary>
        static IntPtr id_queryInventory_ZLjava_util_List_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/method[@name='queryInventory' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
        [Register ("queryInventory", "(ZLjava/util/List;)Lcom/talreno/blackfly/managers/purchases/util/Inventory;", "GetQueryInventory_ZLjava_util_List_Handler")]
        public virtual unsafe global::Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory? QueryInventory (bool querySkuDetails, global::System.Collections.Generic.IList<string>? moreSkus)
        {
            // Resolved by the two-parameter signature, because another queryInventory takes a
            // second list.
            if (id_queryInventory_ZLjava_util_List_ == IntPtr.Zero)
                id_queryInventory_ZLjava_util_List_ = JNIEnv.GetMethodID (class_ref, "queryInventory", "(ZLjava/util/List;)Lcom/talreno/blackfly/managers/purchases/util/Inventory;");
            // The managed SKU list becomes a local reference that the finally block deletes.
            IntPtr native_moreSkus = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (moreSkus);
            try {
                // Flag in slot 0, SKU list in slot 1.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (querySkuDetails);
                __args [1] = new JValue (native_moreSkus);
                // Declared outside the branch so both call styles feed one return statement inside
                // try.
                global::Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory? __ret;
                // CallObjectMethod returns a local reference. GetObject with TransferLocalRef
                // wraps it as Inventory and takes over that reference, giving null when Java
                // returns null.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory> (JNIEnv.CallObjectMethod  (Handle, id_queryInventory_ZLjava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryInventory", "(ZLjava/util/List;)Lcom/talreno/blackfly/managers/purchases/util/Inventory;"), __args), JniHandleOwnership.TransferLocalRef);
                // The return sits inside try, so the finally block runs after the result has been
                // wrapped and before the caller receives it.
                return __ret;
            } finally {
                // Deletes the SKU list reference on both the normal and the exception path.
                JNIEnv.DeleteLocalRef (native_moreSkus);
            }
        }

        /// <summary>
        /// Delegate cache for the connector of queryInventory(boolean, List, List).
        /// </summary>
        static Delegate cb_queryInventory_ZLjava_util_List_Ljava_util_List_;
#pragma warning disable 0169
        /// <summary>
        /// Connector whose Func carries two list handles and returns the Inventory as an IntPtr.
        /// </summary>
        static Delegate GetQueryInventory_ZLjava_util_List_Ljava_util_List_Handler ()
        {
            if (cb_queryInventory_ZLjava_util_List_Ljava_util_List_ == null)
                cb_queryInventory_ZLjava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr>) n_QueryInventory_ZLjava_util_List_Ljava_util_List_);
            return cb_queryInventory_ZLjava_util_List_Ljava_util_List_;
        }

        /// <summary>
        /// Java-to-managed entry: surfaces both SKU lists as IList&lt;string&gt;, calls the
        /// three-parameter override, and returns its Inventory to Java as a new local reference.
        /// </summary>
        static IntPtr n_QueryInventory_ZLjava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, bool querySkuDetails, IntPtr native_moreItemSkus, IntPtr native_moreSubsSkus)
        {
            IabHelper __this = global::Java.Lang.Object.GetObject<IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IList<string>? moreItemSkus = global::Android.Runtime.JavaList<string>.FromJniHandle (native_moreItemSkus, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IList<string>? moreSubsSkus = global::Android.Runtime.JavaList<string>.FromJniHandle (native_moreSubsSkus, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.QueryInventory (querySkuDetails, moreItemSkus, moreSubsSkus));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for the three-parameter queryInventory.
        /// </summary>
        static IntPtr id_queryInventory_ZLjava_util_List_Ljava_util_List_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/method[@name='queryInventory' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;']]"
        [Register ("queryInventory", "(ZLjava/util/List;Ljava/util/List;)Lcom/talreno/blackfly/managers/purchases/util/Inventory;", "GetQueryInventory_ZLjava_util_List_Ljava_util_List_Handler")]
        public virtual unsafe global::Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory? QueryInventory (bool querySkuDetails, global::System.Collections.Generic.IList<string>? moreItemSkus, global::System.Collections.Generic.IList<string>? moreSubsSkus)
        {
            // The two-list signature picks this overload.
            if (id_queryInventory_ZLjava_util_List_Ljava_util_List_ == IntPtr.Zero)
                id_queryInventory_ZLjava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "queryInventory", "(ZLjava/util/List;Ljava/util/List;)Lcom/talreno/blackfly/managers/purchases/util/Inventory;");
            // Item SKUs and subscription SKUs are converted separately into two local references,
            // both freed in finally.
            IntPtr native_moreItemSkus = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (moreItemSkus);
            IntPtr native_moreSubsSkus = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (moreSubsSkus);
            try {
                // Three slots: flag, item SKU list, subscription SKU list. Swapping the two lists
                // would give each to the other parameter without any JNI error.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (querySkuDetails);
                __args [1] = new JValue (native_moreItemSkus);
                __args [2] = new JValue (native_moreSubsSkus);
                // A single result variable shared by both branches.
                global::Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory? __ret;
                // As in the two-parameter overload, GetObject takes ownership of the returned
                // Inventory reference.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory> (JNIEnv.CallObjectMethod  (Handle, id_queryInventory_ZLjava_util_List_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryInventory", "(ZLjava/util/List;Ljava/util/List;)Lcom/talreno/blackfly/managers/purchases/util/Inventory;"), __args), JniHandleOwnership.TransferLocalRef);
                // Returned from inside try, so both list references are freed before the caller
                // sees the Inventory.
                return __ret;
            } finally {
                // Both deletes run even if the call or the wrapping throws.
                JNIEnv.DeleteLocalRef (native_moreItemSkus);
                JNIEnv.DeleteLocalRef (native_moreSubsSkus);
            }
        }

        /// <summary>
        /// Delegate cache for the connector of queryInventoryAsync(boolean, listener).
        /// </summary>
        static Delegate cb_queryInventoryAsync_ZLcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the flag-and-listener overload of queryInventoryAsync.
        /// </summary>
        static Delegate GetQueryInventoryAsync_ZLcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_Handler ()
        {
            if (cb_queryInventoryAsync_ZLcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_ == null)
                cb_queryInventoryAsync_ZLcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_QueryInventoryAsync_ZLcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_);
            return cb_queryInventoryAsync_ZLcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_;
        }

        /// <summary>
        /// Java-to-managed entry: looks up the listener peer and passes the flag through to the
        /// managed override.
        /// </summary>
        static void n_QueryInventoryAsync_ZLcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_ (IntPtr jnienv, IntPtr native__this, bool querySkuDetails, IntPtr native_listener)
        {
            IabHelper __this = global::Java.Lang.Object.GetObject<IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IQueryInventoryFinishedListener? listener = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IQueryInventoryFinishedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.QueryInventoryAsync (querySkuDetails, listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for queryInventoryAsync(boolean, listener).
        /// </summary>
        static IntPtr id_queryInventoryAsync_ZLcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/method[@name='queryInventoryAsync' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.talreno.blackfly.managers.purchases.util.IabHelper.QueryInventoryFinishedListener']]"
        [Register ("queryInventoryAsync", "(ZLcom/talreno/blackfly/managers/purchases/util/IabHelper$QueryInventoryFinishedListener;)V", "GetQueryInventoryAsync_ZLcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_Handler")]
        public virtual unsafe void QueryInventoryAsync (bool querySkuDetails, global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IQueryInventoryFinishedListener? listener)
        {
            // There are three queryInventoryAsync overloads, differing only in signature: (flag,
            // listener), (flag, list, listener) and (listener).
            if (id_queryInventoryAsync_ZLcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_ == IntPtr.Zero)
                id_queryInventoryAsync_ZLcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_ = JNIEnv.GetMethodID (class_ref, "queryInventoryAsync", "(ZLcom/talreno/blackfly/managers/purchases/util/IabHelper$QueryInventoryFinishedListener;)V");
            // Nothing needs conversion, just a bool and an existing Java listener, so there is no
            // try/finally.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (querySkuDetails);
            __args [1] = new JValue (listener);
            // Virtual call for a plain IabHelper, nonvirtual for a managed subclass.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_queryInventoryAsync_ZLcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryInventoryAsync", "(ZLcom/talreno/blackfly/managers/purchases/util/IabHelper$QueryInventoryFinishedListener;)V"), __args);
        }

        /// <summary>
        /// Delegate cache for the connector of queryInventoryAsync(boolean, List, listener).
        /// </summary>
        static Delegate cb_queryInventoryAsync_ZLjava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_;
#pragma warning disable 0169
        /// <summary>
        /// Connector whose delegate takes the flag, a list handle and a listener handle.
        /// </summary>
        static Delegate GetQueryInventoryAsync_ZLjava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_Handler ()
        {
            if (cb_queryInventoryAsync_ZLjava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_ == null)
                cb_queryInventoryAsync_ZLjava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_QueryInventoryAsync_ZLjava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_);
            return cb_queryInventoryAsync_ZLjava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_;
        }

        /// <summary>
        /// Java-to-managed entry: surfaces moreSkus as IList&lt;string&gt;, looks up the listener,
        /// and calls the three-parameter override.
        /// </summary>
        static void n_QueryInventoryAsync_ZLjava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_ (IntPtr jnienv, IntPtr native__this, bool querySkuDetails, IntPtr native_moreSkus, IntPtr native_listener)
        {
            IabHelper __this = global::Java.Lang.Object.GetObject<IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IList<string>? moreSkus = global::Android.Runtime.JavaList<string>.FromJniHandle (native_moreSkus, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IQueryInventoryFinishedListener? listener = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IQueryInventoryFinishedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.QueryInventoryAsync (querySkuDetails, moreSkus, listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for the three-parameter queryInventoryAsync.
        /// </summary>
        static IntPtr id_queryInventoryAsync_ZLjava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/method[@name='queryInventoryAsync' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='com.talreno.blackfly.managers.purchases.util.IabHelper.QueryInventoryFinishedListener']]"
        [Register ("queryInventoryAsync", "(ZLjava/util/List;Lcom/talreno/blackfly/managers/purchases/util/IabHelper$QueryInventoryFinishedListener;)V", "GetQueryInventoryAsync_ZLjava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_Handler")]
        public virtual unsafe void QueryInventoryAsync (bool querySkuDetails, global::System.Collections.Generic.IList<string>? moreSkus, global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IQueryInventoryFinishedListener? listener)
        {
            // The List in the middle of the signature selects this overload.
            if (id_queryInventoryAsync_ZLjava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_ == IntPtr.Zero)
                id_queryInventoryAsync_ZLjava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_ = JNIEnv.GetMethodID (class_ref, "queryInventoryAsync", "(ZLjava/util/List;Lcom/talreno/blackfly/managers/purchases/util/IabHelper$QueryInventoryFinishedListener;)V");
            // The SKU list becomes a local reference, deleted in finally.
            IntPtr native_moreSkus = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (moreSkus);
            try {
                // The list sits between the flag and the listener, as in the Java signature.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (querySkuDetails);
                __args [1] = new JValue (native_moreSkus);
                __args [2] = new JValue (listener);
                // Same dispatch choice as the other queryInventoryAsync wrappers.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_queryInventoryAsync_ZLjava_util_List_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryInventoryAsync", "(ZLjava/util/List;Lcom/talreno/blackfly/managers/purchases/util/IabHelper$QueryInventoryFinishedListener;)V"), __args);
            } finally {
                // Frees the list reference once the call has returned or thrown.
                JNIEnv.DeleteLocalRef (native_moreSkus);
            }
        }

        /// <summary>
        /// Delegate cache for the connector of the listener-only queryInventoryAsync.
        /// </summary>
        static Delegate cb_queryInventoryAsync_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the one-parameter overload; the delegate takes only the listener handle
        /// after the environment and object.
        /// </summary>
        static Delegate GetQueryInventoryAsync_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_Handler ()
        {
            if (cb_queryInventoryAsync_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_ == null)
                cb_queryInventoryAsync_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_QueryInventoryAsync_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_);
            return cb_queryInventoryAsync_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_;
        }

        /// <summary>
        /// Java-to-managed entry: looks up the listener and calls the one-parameter override.
        /// </summary>
        static void n_QueryInventoryAsync_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            IabHelper __this = global::Java.Lang.Object.GetObject<IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IQueryInventoryFinishedListener? listener = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IQueryInventoryFinishedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.QueryInventoryAsync (listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for queryInventoryAsync(listener).
        /// </summary>
        static IntPtr id_queryInventoryAsync_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/method[@name='queryInventoryAsync' and count(parameter)=1 and parameter[1][@type='com.talreno.blackfly.managers.purchases.util.IabHelper.QueryInventoryFinishedListener']]"
        [Register ("queryInventoryAsync", "(Lcom/talreno/blackfly/managers/purchases/util/IabHelper$QueryInventoryFinishedListener;)V", "GetQueryInventoryAsync_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_Handler")]
        public virtual unsafe void QueryInventoryAsync (global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IQueryInventoryFinishedListener? listener)
        {
            // The signature with only the listener type picks this overload.
            if (id_queryInventoryAsync_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_ == IntPtr.Zero)
                id_queryInventoryAsync_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_ = JNIEnv.GetMethodID (class_ref, "queryInventoryAsync", "(Lcom/talreno/blackfly/managers/purchases/util/IabHelper$QueryInventoryFinishedListener;)V");
            // A single slot holding the listener handle.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (listener);
            // Virtual call for a plain IabHelper, nonvirtual for a subclass.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_queryInventoryAsync_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_QueryInventoryFinishedListener_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryInventoryAsync", "(Lcom/talreno/blackfly/managers/purchases/util/IabHelper$QueryInventoryFinishedListener;)V"), __args);
        }

        /// <summary>
        /// Delegate cache for the startSetup connector.
        /// </summary>
        static Delegate cb_startSetup_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabSetupFinishedListener_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for startSetup, wrapping an Action over the environment, the object and the
        /// listener handle.
        /// </summary>
        static Delegate GetStartSetup_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabSetupFinishedListener_Handler ()
        {
            if (cb_startSetup_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabSetupFinishedListener_ == null)
                cb_startSetup_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabSetupFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartSetup_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabSetupFinishedListener_);
            return cb_startSetup_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabSetupFinishedListener_;
        }

        /// <summary>
        /// Java-to-managed entry: looks up the setup listener's managed peer and calls the managed
        /// StartSetup.
        /// </summary>
        static void n_StartSetup_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabSetupFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            IabHelper __this = global::Java.Lang.Object.GetObject<IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabSetupFinishedListener? listener = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabSetupFinishedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.StartSetup (listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for startSetup(listener).
        /// </summary>
        static IntPtr id_startSetup_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabSetupFinishedListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/method[@name='startSetup' and count(parameter)=1 and parameter[1][@type='com.talreno.blackfly.managers.purchases.util.IabHelper.OnIabSetupFinishedListener']]"
        [Register ("startSetup", "(Lcom/talreno/blackfly/managers/purchases/util/IabHelper$OnIabSetupFinishedListener;)V", "GetStartSetup_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabSetupFinishedListener_Handler")]
        public virtual unsafe void StartSetup (global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabSetupFinishedListener? listener)
        {
            // Resolved once against class_ref and reused by every instance.
            if (id_startSetup_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabSetupFinishedListener_ == IntPtr.Zero)
                id_startSetup_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabSetupFinishedListener_ = JNIEnv.GetMethodID (class_ref, "startSetup", "(Lcom/talreno/blackfly/managers/purchases/util/IabHelper$OnIabSetupFinishedListener;)V");
            // The listener is the only argument.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (listener);
            // Exact IabHelper calls virtually; a subclass calls the Java base implementation
            // nonvirtually.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_startSetup_Lcom_talreno_blackfly_managers_purchases_util_IabHelper_OnIabSetupFinishedListener_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startSetup", "(Lcom/talreno/blackfly/managers/purchases/util/IabHelper$OnIabSetupFinishedListener;)V"), __args);
        }

        /// <summary>
        /// Delegate cache for the subscriptionsSupported connector.
        /// </summary>
        static Delegate cb_subscriptionsSupported;
#pragma warning disable 0169
        /// <summary>
        /// The Func&lt;IntPtr, IntPtr, bool&gt; delegate reflects a method with no Java arguments
        /// and a boolean result.
        /// </summary>
        static Delegate GetSubscriptionsSupportedHandler ()
        {
            if (cb_subscriptionsSupported == null)
                cb_subscriptionsSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SubscriptionsSupported);
            return cb_subscriptionsSupported;
        }

        /// <summary>
        /// Java-to-managed entry that returns the managed override's bool directly to Java.
        /// </summary>
        static bool n_SubscriptionsSupported (IntPtr jnienv, IntPtr native__this)
        {
            IabHelper __this = global::Java.Lang.Object.GetObject<IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SubscriptionsSupported ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for subscriptionsSupported().
        /// </summary>
        static IntPtr id_subscriptionsSupported;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='IabHelper']/method[@name='subscriptionsSupported' and count(parameter)=0]"
        [Register ("subscriptionsSupported", "()Z", "GetSubscriptionsSupportedHandler")]
        public virtual bool SubscriptionsSupported ()
        {
            // No arguments, so the lookup is the only preparation before the call.
            if (id_subscriptionsSupported == IntPtr.Zero)
                id_subscriptionsSupported = JNIEnv.GetMethodID (class_ref, "subscriptionsSupported", "()Z");
            // Each branch returns directly, so neither a result local nor an argument array is
            // needed.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_subscriptionsSupported);
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "subscriptionsSupported", "()Z"));
        }

        /// <summary>
        /// Managed wrapper for a Java object that implements OnConsumeFinishedListener but has no
        /// managed implementation. The interface's Register attribute names this type, so the
        /// runtime creates one when such an object reaches managed code.
        /// </summary>
        [Register ("com/talreno/blackfly/managers/purchases/util/IabHelper$OnConsumeFinishedListener", DoNotGenerateAcw=true)]
        internal class IOnConsumeFinishedListenerInvoker : global::Java.Lang.Object, IOnConsumeFinishedListener {
            /// <summary>
            /// Global reference to the wrapped object's actual Java class. It is created in the
            /// constructor, deleted in Dispose(bool), and used to resolve the method ID below.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Reports the wrapped object's own class rather than the interface.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Returns this invoker type for the base class's threshold checks.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (IOnConsumeFinishedListenerInvoker); }
            }

            /// <summary>
            /// Returns the existing managed peer for the handle, or creates a wrapper for it;
            /// transfer is passed through unchanged.
            /// </summary>
            public static IOnConsumeFinishedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnConsumeFinishedListener> (handle, transfer);
            }

            /// <summary>
            /// Evaluated inside the base constructor call, so it runs before the base constructor
            /// stores the handle. It throws InvalidCastException, naming the object's real class,
            /// when the handle is not an instance of OnConsumeFinishedListener.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.talreno.blackfly.managers.purchases.util.IabHelper.OnConsumeFinishedListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference and then zeroes it, so a later call does not
            /// delete it twice; only then does the base class release Handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != System.IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// After validation, the object's class is fetched as a local reference and promoted to
            /// a global one so it outlives the current JNI frame. The local reference is then
            /// deleted.
            /// </summary>
            public IOnConsumeFinishedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Delegate cache for the callback connector that the interface's Register attribute
            /// points at.
            /// </summary>
            static Delegate cb_onConsumeFinished_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabResult_;
#pragma warning disable 0169
            /// <summary>
            /// Named, together with this invoker type, in the Register attribute on
            /// IOnConsumeFinishedListener.OnConsumeFinished. The runtime finds it here when it
            /// registers a managed class implementing the interface.
            /// </summary>
            static Delegate GetOnConsumeFinished_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Handler ()
            {
                if (cb_onConsumeFinished_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabResult_ == null)
                    cb_onConsumeFinished_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnConsumeFinished_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabResult_);
                return cb_onConsumeFinished_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabResult_;
            }

            /// <summary>
            /// Entry Java calls for onConsumeFinished on a managed implementation. It fetches that
            /// implementation as the interface, looks up peers for the Purchase and the IabResult,
            /// and calls OnConsumeFinished; for the implementor below, that raises its Handler.
            /// </summary>
            static void n_OnConsumeFinished_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnConsumeFinishedListener __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnConsumeFinishedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The ! only suppresses the nullable warning; a null Java argument still becomes
                // null here despite the non-nullable parameter type.
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                var p1 = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult> (native_p1, JniHandleOwnership.DoNotTransfer)!;
                __this.OnConsumeFinished (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// An instance field rather than a static one, because the ID is resolved against this
            /// object's own class_ref, which can differ from one invoker to another.
            /// </summary>
            IntPtr id_onConsumeFinished_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabResult_;
            /// <summary>
            /// Calls onConsumeFinished on the wrapped Java listener. There is no managed override
            /// to bypass, so there is no nonvirtual branch.
            /// </summary>
            public unsafe void OnConsumeFinished (global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase p0, global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p1)
            {
                if (id_onConsumeFinished_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabResult_ == IntPtr.Zero)
                    id_onConsumeFinished_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabResult_ = JNIEnv.GetMethodID (class_ref, "onConsumeFinished", "(Lcom/talreno/blackfly/managers/purchases/util/Purchase;Lcom/talreno/blackfly/managers/purchases/util/IabResult;)V");
                // Purchase first, IabResult second, as in the Java signature.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod  (Handle, id_onConsumeFinished_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabResult_, __args);
            }

            /// <summary>
            /// Static class reference used by Validate, initialised by FindClass when the type is
            /// first used.
            /// </summary>
            private static IntPtr java_class_ref = JNIEnv.FindClass ("com/talreno/blackfly/managers/purchases/util/IabHelper$OnConsumeFinishedListener");
        }
        /// <summary>
        /// Carries the two onConsumeFinished arguments to event handlers. P0 is the Purchase and P1
        /// the IabResult, the reverse of the purchase-finished arguments further down.
        /// </summary>
        public class ConsumeFinishedEventArgs : global::System.EventArgs
        {
            /// <summary>
            /// Stores both arguments in callback order; the properties below only read them back.
            /// </summary>
            public ConsumeFinishedEventArgs (global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase p0, global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }
            /// <summary>
            /// Set once by the constructor and exposed read-only through P0.
            /// </summary>
            global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase p0;
            public global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase P0 {
                get { return p0; }
            }

            /// <summary>
            /// Set once by the constructor and exposed read-only through P1.
            /// </summary>
            global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p1;
            public global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// Managed listener with its own Java peer class under the mono/ prefix. When Java calls
        /// onConsumeFinished on that peer, the call goes through the invoker's n_ method to
        /// OnConsumeFinished here, which forwards it to Handler.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/talreno/blackfly/managers/purchases/util/IabHelper_OnConsumeFinishedListenerImplementor")]
        internal sealed class IOnConsumeFinishedListenerImplementor : global::Java.Lang.Object, IOnConsumeFinishedListener {

            /// <summary>
            /// The object passed as sender to Handler, fixed at construction.
            /// </summary>
            object sender;

            /// <summary>
            /// Allocates the Java peer by class name with the no-argument constructor signature,
            /// and lets the base class take over the returned local reference.
            /// </summary>
            public IOnConsumeFinishedListenerImplementor (object sender) : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/talreno/blackfly/managers/purchases/util/IabHelper_OnConsumeFinishedListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
            {
                // Runs the Java no-argument constructor on the allocated peer; sender is recorded
                // right after.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                this.sender = sender;
            }

#pragma warning disable 0649
            /// <summary>
            /// Public field holding the handler chain. While it is null, callbacks are received and
            /// dropped.
            /// </summary>
            public EventHandler<ConsumeFinishedEventArgs> Handler;
#pragma warning restore 0649

            public void OnConsumeFinished (global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase p0, global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p1)
            {
                // Reading the field once into a local means a handler removed on another thread
                // between the null test and the call cannot cause a NullReferenceException.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new ConsumeFinishedEventArgs (p0, p1));
            }

            /// <summary>
            /// True when no handler is attached, that is, when Handler is null.
            /// </summary>
            internal static bool __IsEmpty (IOnConsumeFinishedListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Wraps a Java object implementing OnConsumeMultiFinishedListener so it can be used
        /// through the managed interface; the interface's Register attribute names this type.
        /// </summary>
        [Register ("com/talreno/blackfly/managers/purchases/util/IabHelper$OnConsumeMultiFinishedListener", DoNotGenerateAcw=true)]
        internal class IOnConsumeMultiFinishedListenerInvoker : global::Java.Lang.Object, IOnConsumeMultiFinishedListener {
            /// <summary>
            /// Global reference to the wrapped object's class, owned by this invoker until
            /// Dispose(bool).
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// The wrapped object's own class, taken from class_ref.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// This invoker type, used by the base class's threshold checks.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (IOnConsumeMultiFinishedListenerInvoker); }
            }

            /// <summary>
            /// Returns the managed peer for a handle, creating the wrapper if none exists yet.
            /// </summary>
            public static IOnConsumeMultiFinishedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnConsumeMultiFinishedListener> (handle, transfer);
            }

            /// <summary>
            /// Rejects a handle whose object does not implement OnConsumeMultiFinishedListener,
            /// before the base constructor accepts it.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.talreno.blackfly.managers.purchases.util.IabHelper.OnConsumeMultiFinishedListener"));
                return handle;
            }

            /// <summary>
            /// Releases the class reference once, zeroes the field, then hands over to the base
            /// class.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != System.IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Stores the validated handle, then keeps a global reference to the object's class and
            /// drops the temporary local one.
            /// </summary>
            public IOnConsumeMultiFinishedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Delegate cache for the onConsumeMultiFinished connector.
            /// </summary>
            static Delegate cb_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_;
#pragma warning disable 0169
            /// <summary>
            /// Connector named in the interface method's Register attribute; it wraps the two-list
            /// entry below once and reuses it.
            /// </summary>
            static Delegate GetOnConsumeMultiFinished_Ljava_util_List_Ljava_util_List_Handler ()
            {
                if (cb_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_ == null)
                    cb_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnConsumeMultiFinished_Ljava_util_List_Ljava_util_List_);
                return cb_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_;
            }

            /// <summary>
            /// Entry for onConsumeMultiFinished on a managed implementation. It surfaces the Java
            /// lists as IList&lt;Purchase&gt; and IList&lt;IabResult&gt;, borrowing both
            /// references, and calls the managed method.
            /// </summary>
            static void n_OnConsumeMultiFinished_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnConsumeMultiFinishedListener __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnConsumeMultiFinishedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The ! suppresses the nullable warning only; a null Java list still yields null.
                IList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase>? p0 = global::Android.Runtime.JavaList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
                IList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult>? p1 = global::Android.Runtime.JavaList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
                __this.OnConsumeMultiFinished (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance method ID, because it depends on this invoker's class_ref.
            /// </summary>
            IntPtr id_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_;
            /// <summary>
            /// Converts both managed lists into local references, calls the Java callback, and
            /// deletes the two references after the call returns.
            /// </summary>
            public unsafe void OnConsumeMultiFinished (IList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase>? p0, IList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult>? p1)
            {
                if (id_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
                    id_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onConsumeMultiFinished", "(Ljava/util/List;Ljava/util/List;)V");
                IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase>.ToLocalJniHandle (p0);
                IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult>.ToLocalJniHandle (p1);
                // The purchase list goes in slot 0 and the result list in slot 1.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                // Always a virtual call on the wrapped Java listener.
                JNIEnv.CallVoidMethod  (Handle, id_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }

            /// <summary>
            /// Static class reference that Validate checks each handle against.
            /// </summary>
            private static IntPtr java_class_ref = JNIEnv.FindClass ("com/talreno/blackfly/managers/purchases/util/IabHelper$OnConsumeMultiFinishedListener");
        }
        /// <summary>
        /// Event data for onConsumeMultiFinished. P0 holds the purchases and P1 the results, in
        /// callback order; both may be null.
        /// </summary>
        public class ConsumeMultiFinishedEventArgs : global::System.EventArgs
        {
            /// <summary>
            /// Keeps both lists as given; the properties only read them.
            /// </summary>
            public ConsumeMultiFinishedEventArgs (IList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase>? p0, IList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult>? p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }
            /// <summary>
            /// List of purchases from the callback's first argument.
            /// </summary>
            IList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase>? p0;
            public IList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase>? P0 {
                get { return p0; }
            }

            /// <summary>
            /// List of results from the callback's second argument.
            /// </summary>
            IList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult>? p1;
            public IList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult>? P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// Managed listener for the multi-consume callback. Its Java peer is created under the
        /// mono/ prefix, and each callback is forwarded to Handler with the stored sender.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/talreno/blackfly/managers/purchases/util/IabHelper_OnConsumeMultiFinishedListenerImplementor")]
        internal sealed class IOnConsumeMultiFinishedListenerImplementor : global::Java.Lang.Object, IOnConsumeMultiFinishedListener {

            /// <summary>
            /// Sender reported to Handler, set in the constructor.
            /// </summary>
            object sender;

            /// <summary>
            /// Creates the Java peer with the no-argument constructor and takes over its local
            /// reference.
            /// </summary>
            public IOnConsumeMultiFinishedListenerImplementor (object sender) : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/talreno/blackfly/managers/purchases/util/IabHelper_OnConsumeMultiFinishedListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
            {
                // Completes the Java construction before sender is recorded.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                this.sender = sender;
            }

#pragma warning disable 0649
            /// <summary>
            /// Handler chain; a null value makes callbacks do nothing.
            /// </summary>
            public EventHandler<ConsumeMultiFinishedEventArgs> Handler;
#pragma warning restore 0649

            /// <summary>
            /// Builds a ConsumeMultiFinishedEventArgs from the two lists and passes it to the
            /// handler chain.
            /// </summary>
            public void OnConsumeMultiFinished (IList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase>? p0, IList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult>? p1)
            {
                // A local copy guards the null test against concurrent removal of the last
                // handler.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new ConsumeMultiFinishedEventArgs (p0, p1));
            }

            /// <summary>
            /// Reports whether Handler is null.
            /// </summary>
            internal static bool __IsEmpty (IOnConsumeMultiFinishedListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Wraps a Java OnIabPurchaseFinishedListener so managed code can call it through the
        /// interface; the interface's Register attribute names this type.
        /// </summary>
        [Register ("com/talreno/blackfly/managers/purchases/util/IabHelper$OnIabPurchaseFinishedListener", DoNotGenerateAcw=true)]
        internal class IOnIabPurchaseFinishedListenerInvoker : global::Java.Lang.Object, IOnIabPurchaseFinishedListener {
            /// <summary>
            /// Global reference to the listener object's class, released in Dispose(bool).
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the wrapped object's class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Returns this invoker type.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (IOnIabPurchaseFinishedListenerInvoker); }
            }

            /// <summary>
            /// Looks up or creates the managed peer for a listener handle.
            /// </summary>
            public static IOnIabPurchaseFinishedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnIabPurchaseFinishedListener> (handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException when the handle's object does not implement
            /// OnIabPurchaseFinishedListener.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.talreno.blackfly.managers.purchases.util.IabHelper.OnIabPurchaseFinishedListener"));
                return handle;
            }

            /// <summary>
            /// Deletes and zeroes the class reference before the base class releases Handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != System.IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// After validation, converts the object's class from a local to a global reference and
            /// frees the local one.
            /// </summary>
            public IOnIabPurchaseFinishedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Delegate cache for the onIabPurchaseFinished connector.
            /// </summary>
            static Delegate cb_onIabPurchaseFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Purchase_;
#pragma warning disable 0169
            /// <summary>
            /// Connector that the interface method's Register attribute locates in this invoker.
            /// </summary>
            static Delegate GetOnIabPurchaseFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Handler ()
            {
                if (cb_onIabPurchaseFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Purchase_ == null)
                    cb_onIabPurchaseFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Purchase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnIabPurchaseFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Purchase_);
                return cb_onIabPurchaseFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Purchase_;
            }

            /// <summary>
            /// Entry for onIabPurchaseFinished on a managed implementation. The arguments arrive as
            /// IabResult first and Purchase second, which is the reverse of onConsumeFinished.
            /// </summary>
            static void n_OnIabPurchaseFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Purchase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabPurchaseFinishedListener __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabPurchaseFinishedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The ! silences the nullable warning; a null Java result or purchase still
                // arrives as null.
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                var p1 = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase> (native_p1, JniHandleOwnership.DoNotTransfer)!;
                __this.OnIabPurchaseFinished (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance method ID, resolved against this object's class.
            /// </summary>
            IntPtr id_onIabPurchaseFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Purchase_;
            /// <summary>
            /// Invokes onIabPurchaseFinished on the wrapped Java listener with a plain virtual
            /// call.
            /// </summary>
            public unsafe void OnIabPurchaseFinished (global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p0, global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase p1)
            {
                if (id_onIabPurchaseFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Purchase_ == IntPtr.Zero)
                    id_onIabPurchaseFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Purchase_ = JNIEnv.GetMethodID (class_ref, "onIabPurchaseFinished", "(Lcom/talreno/blackfly/managers/purchases/util/IabResult;Lcom/talreno/blackfly/managers/purchases/util/Purchase;)V");
                // IabResult in slot 0, Purchase in slot 1, matching the Java signature.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod  (Handle, id_onIabPurchaseFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Purchase_, __args);
            }

            /// <summary>
            /// Class reference for OnIabPurchaseFinishedListener, used by Validate.
            /// </summary>
            private static IntPtr java_class_ref = JNIEnv.FindClass ("com/talreno/blackfly/managers/purchases/util/IabHelper$OnIabPurchaseFinishedListener");
        }
        /// <summary>
        /// Event data for onIabPurchaseFinished: P0 is the IabResult and P1 the Purchase. This is
        /// the reverse of ConsumeFinishedEventArgs, so check which property holds which type.
        /// </summary>
        public class IabPurchaseFinishedEventArgs : global::System.EventArgs
        {
            /// <summary>
            /// Stores the two callback arguments in their Java order.
            /// </summary>
            public IabPurchaseFinishedEventArgs (global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p0, global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }
            /// <summary>
            /// The IabResult, read through P0.
            /// </summary>
            global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p0;
            public global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult P0 {
                get { return p0; }
            }

            /// <summary>
            /// The Purchase, read through P1.
            /// </summary>
            global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase p1;
            public global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// Managed listener whose Java peer forwards onIabPurchaseFinished to Handler, with the
        /// stored sender.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/talreno/blackfly/managers/purchases/util/IabHelper_OnIabPurchaseFinishedListenerImplementor")]
        internal sealed class IOnIabPurchaseFinishedListenerImplementor : global::Java.Lang.Object, IOnIabPurchaseFinishedListener {

            /// <summary>
            /// Sender passed to every Handler call from this listener.
            /// </summary>
            object sender;

            /// <summary>
            /// Allocates the Java peer by class name and takes ownership of its local reference.
            /// </summary>
            public IOnIabPurchaseFinishedListenerImplementor (object sender) : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/talreno/blackfly/managers/purchases/util/IabHelper_OnIabPurchaseFinishedListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
            {
                // Runs the Java no-argument constructor, then records sender.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                this.sender = sender;
            }

#pragma warning disable 0649
            /// <summary>
            /// Handler chain. Nothing is raised while it is null.
            /// </summary>
            public EventHandler<IabPurchaseFinishedEventArgs> Handler;
#pragma warning restore 0649

            /// <summary>
            /// Wraps the result and the purchase in IabPurchaseFinishedEventArgs and calls the
            /// handler chain.
            /// </summary>
            public void OnIabPurchaseFinished (global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p0, global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase p1)
            {
                // Copying the field first keeps the null test and the call consistent if another
                // thread detaches the handler.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new IabPurchaseFinishedEventArgs (p0, p1));
            }

            /// <summary>
            /// True while no handler is attached.
            /// </summary>
            internal static bool __IsEmpty (IOnIabPurchaseFinishedListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Wraps a Java OnIabSetupFinishedListener for use through the managed interface; the
        /// interface's Register attribute names this type.
        /// </summary>
        [Register ("com/talreno/blackfly/managers/purchases/util/IabHelper$OnIabSetupFinishedListener", DoNotGenerateAcw=true)]
        internal class IOnIabSetupFinishedListenerInvoker : global::Java.Lang.Object, IOnIabSetupFinishedListener {
            /// <summary>
            /// Global reference to the listener object's class, released in Dispose(bool).
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// The wrapped object's class, used as the threshold class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// This invoker type.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (IOnIabSetupFinishedListenerInvoker); }
            }

            /// <summary>
            /// Returns or creates the managed peer for a setup listener handle.
            /// </summary>
            public static IOnIabSetupFinishedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnIabSetupFinishedListener> (handle, transfer);
            }

            /// <summary>
            /// Rejects handles whose object does not implement OnIabSetupFinishedListener.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.talreno.blackfly.managers.purchases.util.IabHelper.OnIabSetupFinishedListener"));
                return handle;
            }

            /// <summary>
            /// Frees the class reference once and clears it before base disposal.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != System.IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Keeps a global reference to the object's class after validation and drops the
            /// temporary local reference.
            /// </summary>
            public IOnIabSetupFinishedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Delegate cache for the onIabSetupFinished connector.
            /// </summary>
            static Delegate cb_onIabSetupFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_;
#pragma warning disable 0169
            /// <summary>
            /// Connector named by the Register attribute on
            /// IOnIabSetupFinishedListener.OnIabSetupFinished.
            /// </summary>
            static Delegate GetOnIabSetupFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Handler ()
            {
                if (cb_onIabSetupFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_ == null)
                    cb_onIabSetupFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnIabSetupFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_);
                return cb_onIabSetupFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_;
            }

            /// <summary>
            /// Entry for onIabSetupFinished on a managed implementation. It carries a single
            /// IabResult, looked up as a borrowed reference.
            /// </summary>
            static void n_OnIabSetupFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabSetupFinishedListener __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IOnIabSetupFinishedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // A null Java result still becomes null despite the !.
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                __this.OnIabSetupFinished (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance method ID tied to this invoker's class_ref.
            /// </summary>
            IntPtr id_onIabSetupFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_;
            /// <summary>
            /// Calls onIabSetupFinished on the wrapped Java listener with one argument.
            /// </summary>
            public unsafe void OnIabSetupFinished (global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p0)
            {
                if (id_onIabSetupFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_ == IntPtr.Zero)
                    id_onIabSetupFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_ = JNIEnv.GetMethodID (class_ref, "onIabSetupFinished", "(Lcom/talreno/blackfly/managers/purchases/util/IabResult;)V");
                // One slot for the IabResult.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallVoidMethod  (Handle, id_onIabSetupFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_, __args);
            }

            /// <summary>
            /// Class reference used by Validate for setup listeners.
            /// </summary>
            private static IntPtr java_class_ref = JNIEnv.FindClass ("com/talreno/blackfly/managers/purchases/util/IabHelper$OnIabSetupFinishedListener");
        }
        /// <summary>
        /// Event data for onIabSetupFinished, holding only the IabResult as P0.
        /// </summary>
        public class IabSetupFinishedEventArgs : global::System.EventArgs
        {
            /// <summary>
            /// Stores the single result argument.
            /// </summary>
            public IabSetupFinishedEventArgs (global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p0)
            {
                this.p0 = p0;
            }
            /// <summary>
            /// The IabResult exposed read-only through P0.
            /// </summary>
            global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p0;
            public global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult P0 {
                get { return p0; }
            }
        }

        /// <summary>
        /// Managed setup listener. Its Java peer's onIabSetupFinished reaches OnIabSetupFinished
        /// here, which raises Handler.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/talreno/blackfly/managers/purchases/util/IabHelper_OnIabSetupFinishedListenerImplementor")]
        internal sealed class IOnIabSetupFinishedListenerImplementor : global::Java.Lang.Object, IOnIabSetupFinishedListener {

            /// <summary>
            /// Sender given to each Handler call.
            /// </summary>
            object sender;

            /// <summary>
            /// Creates the Java peer with the no-argument constructor and takes over its local
            /// reference.
            /// </summary>
            public IOnIabSetupFinishedListenerImplementor (object sender) : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/talreno/blackfly/managers/purchases/util/IabHelper_OnIabSetupFinishedListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
            {
                // Completes Java construction, then stores sender.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                this.sender = sender;
            }

#pragma warning disable 0649
            /// <summary>
            /// Handler chain; callbacks are ignored while it is null.
            /// </summary>
            public EventHandler<IabSetupFinishedEventArgs> Handler;
#pragma warning restore 0649

            /// <summary>
            /// Wraps the result in IabSetupFinishedEventArgs and raises the handler chain.
            /// </summary>
            public void OnIabSetupFinished (global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p0)
            {
                // The local copy prevents a race between the null test and the call.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new IabSetupFinishedEventArgs (p0));
            }

            /// <summary>
            /// True when Handler is null.
            /// </summary>
            internal static bool __IsEmpty (IOnIabSetupFinishedListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Wraps a Java QueryInventoryFinishedListener for use through the managed interface; the
        /// interface's Register attribute names this type.
        /// </summary>
        [Register ("com/talreno/blackfly/managers/purchases/util/IabHelper$QueryInventoryFinishedListener", DoNotGenerateAcw=true)]
        internal class IQueryInventoryFinishedListenerInvoker : global::Java.Lang.Object, IQueryInventoryFinishedListener {
            /// <summary>
            /// Global reference to the listener object's class, freed in Dispose(bool).
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// The wrapped object's class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// This invoker type.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (IQueryInventoryFinishedListenerInvoker); }
            }

            /// <summary>
            /// Returns or creates the managed peer for an inventory listener handle.
            /// </summary>
            public static IQueryInventoryFinishedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IQueryInventoryFinishedListener> (handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException for a handle whose object does not implement
            /// QueryInventoryFinishedListener.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.talreno.blackfly.managers.purchases.util.IabHelper.QueryInventoryFinishedListener"));
                return handle;
            }

            /// <summary>
            /// Deletes and zeroes the class reference, then lets the base class release Handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != System.IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Promotes the object's class to a global reference after validation and frees the
            /// local one.
            /// </summary>
            public IQueryInventoryFinishedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Delegate cache for the onQueryInventoryFinished connector.
            /// </summary>
            static Delegate cb_onQueryInventoryFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Inventory_;
#pragma warning disable 0169
            /// <summary>
            /// Connector located through the Register attribute on
            /// IQueryInventoryFinishedListener.OnQueryInventoryFinished.
            /// </summary>
            static Delegate GetOnQueryInventoryFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Inventory_Handler ()
            {
                if (cb_onQueryInventoryFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Inventory_ == null)
                    cb_onQueryInventoryFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Inventory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnQueryInventoryFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Inventory_);
                return cb_onQueryInventoryFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Inventory_;
            }

            /// <summary>
            /// Entry for onQueryInventoryFinished on a managed implementation. It looks up the
            /// IabResult and the Inventory, borrowing both references, and calls the managed
            /// method.
            /// </summary>
            static void n_OnQueryInventoryFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Inventory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IQueryInventoryFinishedListener __this = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper.IQueryInventoryFinishedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                // The Inventory peer may be null if Java passed null; the ! only silences the
                // warning.
                var p1 = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory> (native_p1, JniHandleOwnership.DoNotTransfer)!;
                __this.OnQueryInventoryFinished (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance method ID resolved against this object's class.
            /// </summary>
            IntPtr id_onQueryInventoryFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Inventory_;
            /// <summary>
            /// Calls onQueryInventoryFinished on the wrapped Java listener with a virtual call.
            /// </summary>
            public unsafe void OnQueryInventoryFinished (global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p0, global::Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory p1)
            {
                if (id_onQueryInventoryFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Inventory_ == IntPtr.Zero)
                    id_onQueryInventoryFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Inventory_ = JNIEnv.GetMethodID (class_ref, "onQueryInventoryFinished", "(Lcom/talreno/blackfly/managers/purchases/util/IabResult;Lcom/talreno/blackfly/managers/purchases/util/Inventory;)V");
                // IabResult in slot 0, Inventory in slot 1.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod  (Handle, id_onQueryInventoryFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Inventory_, __args);
            }

            /// <summary>
            /// Class reference that Validate checks handles against.
            /// </summary>
            private static IntPtr java_class_ref = JNIEnv.FindClass ("com/talreno/blackfly/managers/purchases/util/IabHelper$QueryInventoryFinishedListener");
        }
        /// <summary>
        /// Event data for onQueryInventoryFinished: P0 is the IabResult and P1 the Inventory.
        /// </summary>
        public class QueryInventoryFinishedEventArgs : global::System.EventArgs
        {
            /// <summary>
            /// Keeps both callback arguments in Java order.
            /// </summary>
            public QueryInventoryFinishedEventArgs (global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p0, global::Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }
            /// <summary>
            /// The IabResult, read through P0.
            /// </summary>
            global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p0;
            public global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult P0 {
                get { return p0; }
            }

            /// <summary>
            /// The Inventory, read through P1.
            /// </summary>
            global::Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory p1;
            public global::Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// Managed inventory listener whose Java peer forwards onQueryInventoryFinished to Handler.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/talreno/blackfly/managers/purchases/util/IabHelper_QueryInventoryFinishedListenerImplementor")]
        internal sealed class IQueryInventoryFinishedListenerImplementor : global::Java.Lang.Object, IQueryInventoryFinishedListener {

            /// <summary>
            /// Sender passed to each Handler call.
            /// </summary>
            object sender;

            /// <summary>
            /// Allocates the Java peer by class name and takes ownership of its local reference.
            /// </summary>
            public IQueryInventoryFinishedListenerImplementor (object sender) : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/talreno/blackfly/managers/purchases/util/IabHelper_QueryInventoryFinishedListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
            {
                // Finishes Java construction, then stores sender.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                this.sender = sender;
            }

#pragma warning disable 0649
            /// <summary>
            /// Handler chain; a null value makes the callback a no-op.
            /// </summary>
            public EventHandler<QueryInventoryFinishedEventArgs> Handler;
#pragma warning restore 0649

            /// <summary>
            /// Wraps the result and the inventory in QueryInventoryFinishedEventArgs and calls the
            /// handler chain.
            /// </summary>
            public void OnQueryInventoryFinished (global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p0, global::Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory p1)
            {
                // A single read of Handler keeps the null test and the invocation consistent under
                // concurrent changes.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new QueryInventoryFinishedEventArgs (p0, p1));
            }

            /// <summary>
            /// Reports whether no handler is attached.
            /// </summary>
            internal static bool __IsEmpty (IQueryInventoryFinishedListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Managed view of the Java OnConsumeFinishedListener. Register names the Java interface
        /// and IOnConsumeFinishedListenerInvoker, which the runtime uses whenever a Java object of
        /// this interface must be presented as this managed type.
        /// </summary>
        [Register ("com/talreno/blackfly/managers/purchases/util/IabHelper$OnConsumeFinishedListener", "", "Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper/IOnConsumeFinishedListenerInvoker")]
        public interface IOnConsumeFinishedListener : IJavaObject {

            /// <summary>
            /// The connector string gives the handler method and the type and assembly holding it
            /// (the invoker in Libjar). This is how a managed implementation gets its
            /// Java-to-managed entry point.
            /// </summary>
            [Register ("onConsumeFinished", "(Lcom/talreno/blackfly/managers/purchases/util/Purchase;Lcom/talreno/blackfly/managers/purchases/util/IabResult;)V", "GetOnConsumeFinished_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Handler:Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper/IOnConsumeFinishedListenerInvoker, Libjar")]
            void OnConsumeFinished (global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase p0, global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p1);

        }

        /// <summary>
        /// Managed view of OnConsumeMultiFinishedListener, paired through Register with
        /// IOnConsumeMultiFinishedListenerInvoker.
        /// </summary>
        [Register ("com/talreno/blackfly/managers/purchases/util/IabHelper$OnConsumeMultiFinishedListener", "", "Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper/IOnConsumeMultiFinishedListenerInvoker")]
        public interface IOnConsumeMultiFinishedListener : IJavaObject {

            /// <summary>
            /// The connector points at the invoker's two-list handler in Libjar; both list
            /// parameters are nullable.
            /// </summary>
            [Register ("onConsumeMultiFinished", "(Ljava/util/List;Ljava/util/List;)V", "GetOnConsumeMultiFinished_Ljava_util_List_Ljava_util_List_Handler:Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper/IOnConsumeMultiFinishedListenerInvoker, Libjar")]
            void OnConsumeMultiFinished (IList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase>? p0, IList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult>? p1);

        }

        /// <summary>
        /// Managed view of OnIabPurchaseFinishedListener, paired through Register with its invoker.
        /// </summary>
        [Register ("com/talreno/blackfly/managers/purchases/util/IabHelper$OnIabPurchaseFinishedListener", "", "Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper/IOnIabPurchaseFinishedListenerInvoker")]
        public interface IOnIabPurchaseFinishedListener : IJavaObject {

            /// <summary>
            /// The connector points at the invoker's handler, whose parameters are the IabResult
            /// then the Purchase.
            /// </summary>
            [Register ("onIabPurchaseFinished", "(Lcom/talreno/blackfly/managers/purchases/util/IabResult;Lcom/talreno/blackfly/managers/purchases/util/Purchase;)V", "GetOnIabPurchaseFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Handler:Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper/IOnIabPurchaseFinishedListenerInvoker, Libjar")]
            void OnIabPurchaseFinished (global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p0, global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase p1);

        }

        /// <summary>
        /// Managed view of OnIabSetupFinishedListener, paired through Register with its invoker.
        /// </summary>
        [Register ("com/talreno/blackfly/managers/purchases/util/IabHelper$OnIabSetupFinishedListener", "", "Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper/IOnIabSetupFinishedListenerInvoker")]
        public interface IOnIabSetupFinishedListener : IJavaObject {

            /// <summary>
            /// The connector points at the invoker's single-argument handler in Libjar.
            /// </summary>
            [Register ("onIabSetupFinished", "(Lcom/talreno/blackfly/managers/purchases/util/IabResult;)V", "GetOnIabSetupFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Handler:Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper/IOnIabSetupFinishedListenerInvoker, Libjar")]
            void OnIabSetupFinished (global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p0);

        }

        /// <summary>
        /// Managed view of QueryInventoryFinishedListener, paired through Register with its
        /// invoker.
        /// </summary>
        [Register ("com/talreno/blackfly/managers/purchases/util/IabHelper$QueryInventoryFinishedListener", "", "Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper/IQueryInventoryFinishedListenerInvoker")]
        public interface IQueryInventoryFinishedListener : IJavaObject {

            /// <summary>
            /// The connector points at the invoker's handler for an IabResult followed by an
            /// Inventory.
            /// </summary>
            [Register ("onQueryInventoryFinished", "(Lcom/talreno/blackfly/managers/purchases/util/IabResult;Lcom/talreno/blackfly/managers/purchases/util/Inventory;)V", "GetOnQueryInventoryFinished_Lcom_talreno_blackfly_managers_purchases_util_IabResult_Lcom_talreno_blackfly_managers_purchases_util_Inventory_Handler:Com.Talreno.Blackfly.Managers.Purchases.Util.IabHelper/IQueryInventoryFinishedListenerInvoker, Libjar")]
            void OnQueryInventoryFinished (global::Com.Talreno.Blackfly.Managers.Purchases.Util.IabResult p0, global::Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory p1);

        }
    }
}
