/*
 * Wraps a Java Inventory object that managed code creates with a parameterless constructor and
 * then reads and updates by sku string. AddPurchase, ErasePurchase, GetPurchase, GetSkuDetails,
 * HasDetails and HasPurchase each forward one argument to the Java method of the same name.
 * AllOwnedSkus, AllProducts and AllPurchases return Java lists as managed IList objects. Method
 * IDs are looked up once into static id_* fields against class_ref, and a managed subclass calls
 * nonvirtually on ThresholdClass. The cb_*, Get*Handler and n_* members let Java reach a
 * subclass's overrides.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Talreno.Blackfly.Managers.Purchases.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='Inventory']"
	[global::Android.Runtime.Register ("com/talreno/blackfly/managers/purchases/util/Inventory", DoNotGenerateAcw=true)]
	public class Inventory : global::Java.Lang.Object {

		/// <summary>
		/// Global Inventory class reference shared by all wrappers; it is filled lazily through
		/// class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The first read performs the class lookup and stores the result in
				// java_class_handle. Later reads return that stored reference, which every
				// GetMethodID below uses.
				return JNIEnv.FindClass ("com/talreno/blackfly/managers/purchases/util/Inventory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType. An instance whose GetType() equals Inventory makes ordinary
		/// virtual calls, while a managed subclass calls this class's methods nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Inventory); }
		}

		/// <summary>
		/// Used to wrap a Java Inventory that already exists; transfer decides whether the wrapper
		/// owns the reference passed in.
		/// </summary>
		protected Inventory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='Inventory']/constructor[@name='Inventory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Inventory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set Handle means the Java side created the object first and is attaching this
			// managed peer, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs an instance of its own Java class, so it is created from
			// GetType() and the parameterless signature instead of the cached Inventory
			// constructor ID.
			if (GetType () != typeof (Inventory)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact Inventory only: the constructor ID is resolved once and reused.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getAllOwnedSkus. It is created on first request by
		/// the handler method named in the AllOwnedSkus Register attribute and reused afterwards.
		/// </summary>
		static Delegate cb_getAllOwnedSkus;
#pragma warning disable 0169
		static Delegate GetGetAllOwnedSkusHandler ()
		{
			if (cb_getAllOwnedSkus == null)
				cb_getAllOwnedSkus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllOwnedSkus);
			return cb_getAllOwnedSkus;
		}

		/// <summary>
		/// Entered when Java calls getAllOwnedSkus on an object backed by a managed subclass; the
		/// peer is fetched with DoNotTransfer because the caller keeps its reference.
		/// </summary>
		static IntPtr n_GetAllOwnedSkus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a java.util.List, so the override's IList<string> is turned into a
			// local JNI handle that the caller receives.
			return JavaList<string>.ToLocalJniHandle (__this.AllOwnedSkus);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getAllOwnedSkus, resolved against class_ref on the first read and shared by
		/// every instance of the exact Inventory type.
		/// </summary>
		static IntPtr id_getAllOwnedSkus;
		public virtual unsafe global::System.Collections.Generic.IList<string> AllOwnedSkus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='Inventory']/method[@name='getAllOwnedSkus' and count(parameter)=0]"
			[Register ("getAllOwnedSkus", "()Ljava/util/List;", "GetGetAllOwnedSkusHandler")]
			get {
				if (id_getAllOwnedSkus == IntPtr.Zero)
					id_getAllOwnedSkus = JNIEnv.GetMethodID (class_ref, "getAllOwnedSkus", "()Ljava/util/List;");
				// FromJniHandle with TransferLocalRef takes over the local reference returned by
				// getAllOwnedSkus and hands back an IList<string>. A subclass instead calls the
				// Java implementation nonvirtually and looks up the method ID on every read.
				if (GetType () == ThresholdType)
					return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllOwnedSkus), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllOwnedSkus", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily created and kept so the same delegate instance serves every Java call to
		/// getAllProducts on a subclass.
		/// </summary>
		static Delegate cb_getAllProducts;
#pragma warning disable 0169
		static Delegate GetGetAllProductsHandler ()
		{
			if (cb_getAllProducts == null)
				cb_getAllProducts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllProducts);
			return cb_getAllProducts;
		}

		static IntPtr n_GetAllProducts (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as for AllOwnedSkus, with SkuDetails elements.
			return JavaList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.SkuDetails>.ToLocalJniHandle (__this.AllProducts);
		}
#pragma warning restore 0169

		static IntPtr id_getAllProducts;
		/// <summary>
		/// Returns the Java getAllProducts list as IList&lt;SkuDetails&gt;; reading it through a
		/// subclass still runs the Java implementation, not the subclass override.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.SkuDetails> AllProducts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='Inventory']/method[@name='getAllProducts' and count(parameter)=0]"
			[Register ("getAllProducts", "()Ljava/util/List;", "GetGetAllProductsHandler")]
			get {
				if (id_getAllProducts == IntPtr.Zero)
					id_getAllProducts = JNIEnv.GetMethodID (class_ref, "getAllProducts", "()Ljava/util/List;");
				// The result is not stored in any field here, so each read repeats the JNI call to
				// getAllProducts.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.SkuDetails>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllProducts), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.SkuDetails>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllProducts", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAllPurchases;
#pragma warning disable 0169
		static Delegate GetGetAllPurchasesHandler ()
		{
			if (cb_getAllPurchases == null)
				cb_getAllPurchases = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllPurchases);
			return cb_getAllPurchases;
		}

		static IntPtr n_GetAllPurchases (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the override's Purchase list into a local handle for the Java caller.
			return JavaList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase>.ToLocalJniHandle (__this.AllPurchases);
		}
#pragma warning restore 0169

		static IntPtr id_getAllPurchases;
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase> AllPurchases {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='Inventory']/method[@name='getAllPurchases' and count(parameter)=0]"
			[Register ("getAllPurchases", "()Ljava/util/List;", "GetGetAllPurchasesHandler")]
			get {
				if (id_getAllPurchases == IntPtr.Zero)
					id_getAllPurchases = JNIEnv.GetMethodID (class_ref, "getAllPurchases", "()Ljava/util/List;");
				// The nonvirtual call for subclasses keeps a subclass from reaching its own
				// AllPurchases override through n_GetAllPurchases, which would call it again.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllPurchases), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllPurchases", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addPurchase_Lcom_talreno_blackfly_managers_purchases_util_Purchase_;
#pragma warning disable 0169
		static Delegate GetAddPurchase_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Handler ()
		{
			if (cb_addPurchase_Lcom_talreno_blackfly_managers_purchases_util_Purchase_ == null)
				cb_addPurchase_Lcom_talreno_blackfly_managers_purchases_util_Purchase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPurchase_Lcom_talreno_blackfly_managers_purchases_util_Purchase_);
			return cb_addPurchase_Lcom_talreno_blackfly_managers_purchases_util_Purchase_;
		}

		/// <summary>
		/// Both handles belong to the Java caller, so neither is transferred; p is mapped to its
		/// managed Purchase wrapper before the override runs.
		/// </summary>
		static void n_AddPurchase_Lcom_talreno_blackfly_managers_purchases_util_Purchase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This overload of GetObject takes no JNI environment pointer; the peer lookup works
			// from the handle alone.
			var p = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase> (native_p, JniHandleOwnership.DoNotTransfer);
			__this.AddPurchase (p);
		}
#pragma warning restore 0169

		static IntPtr id_addPurchase_Lcom_talreno_blackfly_managers_purchases_util_Purchase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='Inventory']/method[@name='addPurchase' and count(parameter)=1 and parameter[1][@type='com.talreno.blackfly.managers.purchases.util.Purchase']]"
		[Register ("addPurchase", "(Lcom/talreno/blackfly/managers/purchases/util/Purchase;)V", "GetAddPurchase_Lcom_talreno_blackfly_managers_purchases_util_Purchase_Handler")]
		public virtual unsafe void AddPurchase (global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase p)
		{
			if (id_addPurchase_Lcom_talreno_blackfly_managers_purchases_util_Purchase_ == IntPtr.Zero)
				id_addPurchase_Lcom_talreno_blackfly_managers_purchases_util_Purchase_ = JNIEnv.GetMethodID (class_ref, "addPurchase", "(Lcom/talreno/blackfly/managers/purchases/util/Purchase;)V");
			// One argument slot on the stack. JValue(p) uses the existing Java handle of p, so
			// unlike the sku methods there is no local reference to create or delete.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p);
			// Exact Inventory makes a virtual call with the cached ID. A subclass makes a
			// nonvirtual call on ThresholdClass with a freshly looked-up ID, so the Java
			// addPurchase runs rather than the managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addPurchase_Lcom_talreno_blackfly_managers_purchases_util_Purchase_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPurchase", "(Lcom/talreno/blackfly/managers/purchases/util/Purchase;)V"), __args);
		}

		static Delegate cb_erasePurchase_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetErasePurchase_Ljava_lang_String_Handler ()
		{
			if (cb_erasePurchase_Ljava_lang_String_ == null)
				cb_erasePurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ErasePurchase_Ljava_lang_String_);
			return cb_erasePurchase_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the sku as a jstring; it is converted to a managed string before
		/// ErasePurchase is called with it.
		/// </summary>
		static void n_ErasePurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sku)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer reads the Java string without deleting it, because the reference
			// belongs to the caller.
			string sku = JNIEnv.GetString (native_sku, JniHandleOwnership.DoNotTransfer);
			__this.ErasePurchase (sku);
		}
#pragma warning restore 0169

		static IntPtr id_erasePurchase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='Inventory']/method[@name='erasePurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("erasePurchase", "(Ljava/lang/String;)V", "GetErasePurchase_Ljava_lang_String_Handler")]
		public virtual unsafe void ErasePurchase (string sku)
		{
			// The ID is looked up once; the subclass branch below ignores it and resolves the
			// method against ThresholdClass on each call.
			if (id_erasePurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_erasePurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "erasePurchase", "(Ljava/lang/String;)V");
			// The Java string is a local reference owned by this method; the finally block deletes
			// it whether the call returns or throws.
			IntPtr native_sku = JNIEnv.NewString (sku);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_sku);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_erasePurchase_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "erasePurchase", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_sku);
			}
		}

		static Delegate cb_getPurchase_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPurchase_Ljava_lang_String_Handler ()
		{
			if (cb_getPurchase_Ljava_lang_String_ == null)
				cb_getPurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPurchase_Ljava_lang_String_);
			return cb_getPurchase_Ljava_lang_String_;
		}

		static IntPtr n_GetPurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sku)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sku = JNIEnv.GetString (native_sku, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller its own local reference to the Purchase that
			// the override returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPurchase (sku));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getPurchase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='Inventory']/method[@name='getPurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPurchase", "(Ljava/lang/String;)Lcom/talreno/blackfly/managers/purchases/util/Purchase;", "GetGetPurchase_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase GetPurchase (string sku)
		{
			if (id_getPurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_getPurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPurchase", "(Ljava/lang/String;)Lcom/talreno/blackfly/managers/purchases/util/Purchase;");
			// Created before the try so the finally block always has a reference to delete; by the
			// time finally runs, the Java call has finished with it.
			IntPtr native_sku = JNIEnv.NewString (sku);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_sku);
				global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase __ret;
				// GetObject with TransferLocalRef takes over the returned local reference and
				// yields the managed Purchase wrapper, so nothing else here needs freeing.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase> (JNIEnv.CallObjectMethod  (Handle, id_getPurchase_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.Purchase> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPurchase", "(Ljava/lang/String;)Lcom/talreno/blackfly/managers/purchases/util/Purchase;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_sku);
			}
		}

		static Delegate cb_getSkuDetails_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSkuDetails_Ljava_lang_String_Handler ()
		{
			if (cb_getSkuDetails_Ljava_lang_String_ == null)
				cb_getSkuDetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSkuDetails_Ljava_lang_String_);
			return cb_getSkuDetails_Ljava_lang_String_;
		}

		static IntPtr n_GetSkuDetails_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sku)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sku = JNIEnv.GetString (native_sku, JniHandleOwnership.DoNotTransfer);
			// Same shape as n_GetPurchase, returning SkuDetails through a new local handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSkuDetails (sku));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getSkuDetails_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='Inventory']/method[@name='getSkuDetails' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSkuDetails", "(Ljava/lang/String;)Lcom/talreno/blackfly/managers/purchases/util/SkuDetails;", "GetGetSkuDetails_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Talreno.Blackfly.Managers.Purchases.Util.SkuDetails GetSkuDetails (string sku)
		{
			// Same lazy ID caching as GetPurchase, applied to getSkuDetails.
			if (id_getSkuDetails_Ljava_lang_String_ == IntPtr.Zero)
				id_getSkuDetails_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSkuDetails", "(Ljava/lang/String;)Lcom/talreno/blackfly/managers/purchases/util/SkuDetails;");
			IntPtr native_sku = JNIEnv.NewString (sku);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_sku);
				global::Com.Talreno.Blackfly.Managers.Purchases.Util.SkuDetails __ret;
				// Looks up details by sku. As in GetPurchase, the returned reference is handed to
				// the SkuDetails wrapper and the sku string is deleted in finally.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.SkuDetails> (JNIEnv.CallObjectMethod  (Handle, id_getSkuDetails_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Purchases.Util.SkuDetails> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSkuDetails", "(Ljava/lang/String;)Lcom/talreno/blackfly/managers/purchases/util/SkuDetails;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_sku);
			}
		}

		/// <summary>
		/// Delegate kept for Java callers of hasDetails on subclass instances.
		/// </summary>
		static Delegate cb_hasDetails_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasDetails_Ljava_lang_String_Handler ()
		{
			if (cb_hasDetails_Ljava_lang_String_ == null)
				cb_hasDetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasDetails_Ljava_lang_String_);
			return cb_hasDetails_Ljava_lang_String_;
		}

		static bool n_HasDetails_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sku)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sku = JNIEnv.GetString (native_sku, JniHandleOwnership.DoNotTransfer);
			// The bool from the override is returned to Java as is; primitives need no handle
			// conversion.
			bool __ret = __this.HasDetails (sku);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_hasDetails_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='Inventory']/method[@name='hasDetails' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasDetails", "(Ljava/lang/String;)Z", "GetHasDetails_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasDetails (string sku)
		{
			if (id_hasDetails_Ljava_lang_String_ == IntPtr.Zero)
				id_hasDetails_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasDetails", "(Ljava/lang/String;)Z");
			IntPtr native_sku = JNIEnv.NewString (sku);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_sku);
				bool __ret;
				// The boolean comes straight from hasDetails, but the sku string still needs its
				// finally cleanup because a local reference was created for it.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_hasDetails_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasDetails", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_sku);
			}
		}

		static Delegate cb_hasPurchase_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasPurchase_Ljava_lang_String_Handler ()
		{
			if (cb_hasPurchase_Ljava_lang_String_ == null)
				cb_hasPurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasPurchase_Ljava_lang_String_);
			return cb_hasPurchase_Ljava_lang_String_;
		}

		static bool n_HasPurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sku)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talreno.Blackfly.Managers.Purchases.Util.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sku = JNIEnv.GetString (native_sku, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasPurchase (sku);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_hasPurchase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.purchases.util']/class[@name='Inventory']/method[@name='hasPurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasPurchase", "(Ljava/lang/String;)Z", "GetHasPurchase_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasPurchase (string sku)
		{
			if (id_hasPurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_hasPurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasPurchase", "(Ljava/lang/String;)Z");
			// NewString runs before the try, so a failed conversion leaves nothing to delete.
			IntPtr native_sku = JNIEnv.NewString (sku);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_sku);
				bool __ret;
				// HasPurchase and GetPurchase take the same sku but call separate Java methods;
				// nothing here links their answers.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_hasPurchase_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasPurchase", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_sku);
			}
		}
	}
}
