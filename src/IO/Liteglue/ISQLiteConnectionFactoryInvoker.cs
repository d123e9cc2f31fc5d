/*
 * Wraps a Java object that implements io/liteglue/SQLiteConnectionFactory so managed code can call
 * it through JNI. The constructor checks the handle's type and keeps a global reference to the
 * object's runtime class, and Dispose releases that reference. NewSQLiteConnection looks up the
 * Java method ID on first use, converts the string argument to a Java string and wraps the
 * returned object as an ISQLiteConnection. The static n_ method and its delegate getter run the
 * other way, forwarding a Java call into a managed implementation.
 */
using System;
using Android.Runtime;

namespace IO.Liteglue {

	/// <summary>
	/// <para>Class representing a factory for SQLiteConnection
	/// </summary>
	/// <java-name>
	/// io/liteglue/SQLiteConnectionFactory
	/// </java-name>
	[global::Android.Runtime.Register ("io/liteglue/SQLiteConnectionFactory", DoNotGenerateAcw=true)]
	internal class ISQLiteConnectionFactoryInvoker : global::Java.Lang.Object, global::IO.Liteglue.ISQLiteConnectionFactory {
		/// <summary>
		/// Resolved once when the type is initialized and used only by Validate to check that an
		/// incoming handle implements the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/liteglue/SQLiteConnectionFactory");
		/// <summary>
		/// Global reference to this instance's actual runtime class, not the interface; the method
		/// ID lookup in NewSQLiteConnection runs against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISQLiteConnectionFactoryInvoker); }
		}

		/// <summary>
		/// <para>Construct a <c>SQLiteConnectionFactory</c> using the supplied handle.
		/// </summary>
		/// <java-name>
		/// SQLiteConnectionFactory
		/// </java-name>
		public static global::IO.Liteglue.ISQLiteConnectionFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteConnectionFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong type throws
		/// InvalidCastException before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "io.liteglue.SQLiteConnectionFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion makes a second Dispose skip DeleteGlobalRef instead
			// of releasing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISQLiteConnectionFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global one keeps it usable across later calls, and the
			// local copy is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// The delegate is static and built lazily, so all instances share one marshalling
		/// callback; the method ID below is per instance because it is resolved from class_ref.
		/// </summary>
		static Delegate cb_newSQLiteConnection_Ljava_lang_String_I;
		IntPtr id_newSQLiteConnection_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetNewSQLiteConnection_Ljava_lang_String_IHandler ()
		{
			if (cb_newSQLiteConnection_Ljava_lang_String_I == null)
				cb_newSQLiteConnection_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_NewSQLiteConnection_Ljava_lang_String_I);
			return cb_newSQLiteConnection_Ljava_lang_String_I;
		}

		/// <summary>
		/// Callback for Java calling into managed code: it finds the managed object for the Java
		/// this, converts the Java string, then returns the result as a new local reference for the
		/// Java side.
		/// </summary>
		static IntPtr n_NewSQLiteConnection_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IO.Liteglue.ISQLiteConnectionFactory __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteConnectionFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewSQLiteConnection (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Construct new SQLiteConnection instance with the specified database path
		/// </summary>
		/// <java-name>
		/// newSQLiteConnection
		/// </java-name>
		public unsafe global::IO.Liteglue.ISQLiteConnection NewSQLiteConnection (string p0, int p1)
		{
			// A zero ID means no lookup has happened yet; after the first call the ID stays cached
			// for this instance.
			if (id_newSQLiteConnection_Ljava_lang_String_I == IntPtr.Zero)
				id_newSQLiteConnection_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "newSQLiteConnection", "(Ljava/lang/String;I)Lio/liteglue/SQLiteConnection;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the new
			// wrapper, so it is not deleted here.
			var __rsval = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteConnection> (JNIEnv.CallObjectMethod  (Handle, id_newSQLiteConnection_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			// The Java string created for the argument is released only after the call has
			// returned, because the Java method reads it during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}
		
	}
}
