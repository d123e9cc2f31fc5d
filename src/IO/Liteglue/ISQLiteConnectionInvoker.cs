/*
 * Wraps a Java io/liteglue/SQLiteConnection object so managed code can read its last insert row ID
 * and total change count, key it, prepare statements and dispose it through JNI. It follows the
 * same pattern as the factory invoker: validate the handle, hold a global class reference until
 * Dispose(bool), and resolve each Java method ID lazily from that class. Each member pairs a
 * static n_ callback, which forwards Java calls to a managed implementation, with a public member
 * that calls the Java method. PrepareStatement wraps its result as an ISQLiteStatement, taking
 * over the returned local reference.
 */
using System;
using Android.Runtime;

namespace IO.Liteglue {

	/// <summary>
	/// <para>Class representing the connection to a SQLite database
	/// </summary>
	/// <java-name>
	/// io/liteglue/SQLiteConnection
	/// </java-name>
	[global::Android.Runtime.Register ("io/liteglue/SQLiteConnection", DoNotGenerateAcw=true)]
	internal class ISQLiteConnectionInvoker : global::Java.Lang.Object, global::IO.Liteglue.ISQLiteConnection {
		/// <summary>
		/// Looked up once per type and used only by Validate to reject handles that do not
		/// implement the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/liteglue/SQLiteConnection");
		/// <summary>
		/// Global reference to the object's concrete class; every GetMethodID call in this class
		/// resolves against it, so it must stay valid until Dispose(bool).
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISQLiteConnectionInvoker); }
		}

		/// <summary>
		/// <para>Construct a <c>SQLiteConnection</c> using the supplied handle.
		/// </summary>
		/// <java-name>
		/// SQLiteConnection
		/// </java-name>
		public static global::IO.Liteglue.ISQLiteConnection GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteConnection> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "io.liteglue.SQLiteConnection"));
			return handle;
		}

		/// <summary>
		/// Releases only the class reference held by this wrapper; the parameterless Dispose below
		/// instead calls the Java dispose method on the wrapped object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISQLiteConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass would be invalid after this JNI frame
			// ends, so it is copied into a global reference and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Each member keeps a static delegate shared by all instances and a per-instance method
		/// ID, since the ID comes from this instance's class_ref.
		/// </summary>
		static Delegate cb_getLastInsertRowid;
		IntPtr id_getLastInsertRowid;
#pragma warning disable 0169
		static Delegate GetGetLastInsertRowidHandler ()
		{
			if (cb_getLastInsertRowid == null)
				cb_getLastInsertRowid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLastInsertRowid);
			return cb_getLastInsertRowid;
		}

		/// <summary>
		/// Turns the raw Java this pointer back into the managed object without taking ownership,
		/// then returns its LastInsertRowid to Java.
		/// </summary>
		static long n_GetLastInsertRowid (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Liteglue.ISQLiteConnection __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastInsertRowid;
		}
#pragma warning restore 0169

		public unsafe long LastInsertRowid {
			get {
				// The signature ()J selects a no-argument Java method returning a long; the ID is
				// cached after the first lookup.
				if (id_getLastInsertRowid == IntPtr.Zero)
					id_getLastInsertRowid = JNIEnv.GetMethodID (class_ref, "getLastInsertRowid", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getLastInsertRowid);
			}
		}
		
		static Delegate cb_getTotalChanges;
		IntPtr id_getTotalChanges;
#pragma warning disable 0169
		static Delegate GetGetTotalChangesHandler ()
		{
			if (cb_getTotalChanges == null)
				cb_getTotalChanges = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalChanges);
			return cb_getTotalChanges;
		}

		static int n_GetTotalChanges (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Liteglue.ISQLiteConnection __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalChanges;
		}
#pragma warning restore 0169

		public unsafe int TotalChanges {
			get {
				if (id_getTotalChanges == IntPtr.Zero)
					id_getTotalChanges = JNIEnv.GetMethodID (class_ref, "getTotalChanges", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getTotalChanges);
			}
		}
		
		static Delegate cb_dispose;
		IntPtr id_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Lets Java trigger the managed Dispose of a managed implementation of the interface.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Liteglue.ISQLiteConnection __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java dispose method on the wrapped object; it neither releases class_ref nor
		/// runs Dispose(bool).
		/// </summary>
		public unsafe void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_dispose);
		}
		
		static Delegate cb_keyNativeString_Ljava_lang_String_;
		IntPtr id_keyNativeString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetKeyNativeString_Ljava_lang_String_Handler ()
		{
			if (cb_keyNativeString_Ljava_lang_String_ == null)
				cb_keyNativeString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_KeyNativeString_Ljava_lang_String_);
			return cb_keyNativeString_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without taking ownership, then passes it to the
		/// managed KeyNativeString.
		/// </summary>
		static void n_KeyNativeString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Liteglue.ISQLiteConnection __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.KeyNativeString (p0);
		}
#pragma warning restore 0169

		public unsafe void KeyNativeString (string p0)
		{
			if (id_keyNativeString_Ljava_lang_String_ == IntPtr.Zero)
				id_keyNativeString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "keyNativeString", "(Ljava/lang/String;)V");
			// The argument is marshalled as a new Java string in a one-slot JValue array on the
			// stack, and its local reference is deleted once the void call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_keyNativeString_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		
		static Delegate cb_prepareStatement_Ljava_lang_String_;
		IntPtr id_prepareStatement_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrepareStatement_Ljava_lang_String_Handler ()
		{
			if (cb_prepareStatement_Ljava_lang_String_ == null)
				cb_prepareStatement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrepareStatement_Ljava_lang_String_);
			return cb_prepareStatement_Ljava_lang_String_;
		}

		static IntPtr n_PrepareStatement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Liteglue.ISQLiteConnection __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed statement is turned into a local JNI reference that is returned to the
			// Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PrepareStatement (p0));
			return __ret;
		}
#pragma warning restore 0169

		public unsafe global::IO.Liteglue.ISQLiteStatement PrepareStatement (string p0)
		{
			if (id_prepareStatement_Ljava_lang_String_ == IntPtr.Zero)
				id_prepareStatement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "prepareStatement", "(Ljava/lang/String;)Lio/liteglue/SQLiteStatement;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef gives the returned local reference to the ISQLiteStatement wrapper,
			// so this method frees only the argument string afterwards.
			var __rsval = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteStatement> (JNIEnv.CallObjectMethod  (Handle, id_prepareStatement_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}
		
	}
}
