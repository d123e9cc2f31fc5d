/*
 * Wraps the Java SQLiteConnector so managed code can create one and ask it for connections, and
 * lets a managed subclass override the connection call. Managed calls go through
 * NewSQLiteConnection, which marshals the path string, calls Java and wraps the returned
 * connection object. Java calls into a managed override arrive through the cached delegate and
 * n_NewSQLiteConnection, which unwraps the arguments and turns the managed result back into a JNI
 * handle.
 */
using System;
using Android.Runtime;

namespace IO.Liteglue {

	/// <summary>
	/// The connector of io.liteglue: makes connections to database files through its native
	/// driver.
	/// </summary>
	[global::Android.Runtime.Register ("io/liteglue/SQLiteConnector", DoNotGenerateAcw=true)]
	public class SQLiteConnector : global::Java.Lang.Object, global::IO.Liteglue.ISQLiteConnectionFactory {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/liteglue/SQLiteConnector", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SQLiteConnector); }
		}

		protected SQLiteConnector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, cached on the first plain (non-subclass)
		/// construction.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe SQLiteConnector () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means Java made this object already.
			if (Handle != IntPtr.Zero)
				return;
			// A managed subclass is made as an instance of its nearest bound Java class.
			if (GetType () != typeof (SQLiteConnector)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// The delegate is cached so every Java call to an override reuses one marshalling wrapper;
		/// the Register attribute below names its handler method.
		/// </summary>
		static Delegate cb_newSQLiteConnection_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetNewSQLiteConnection_Ljava_lang_String_IHandler ()
		{
			if (cb_newSQLiteConnection_Ljava_lang_String_I == null)
				cb_newSQLiteConnection_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_NewSQLiteConnection_Ljava_lang_String_I);
			return cb_newSQLiteConnection_Ljava_lang_String_I;
		}

		static IntPtr n_NewSQLiteConnection_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.SQLiteConnector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java strings arrive as local references the caller still owns, hence DoNotTransfer.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the result's Java object, which is what the JNI caller
			// expects back.
			return JNIEnv.ToLocalJniHandle (__this.NewSQLiteConnection (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_newSQLiteConnection_Ljava_lang_String_I;
		/// <summary>
		/// Opens the database file at p0 with the open flags p1; a failure comes back as the
		/// Java SQLException.
		/// </summary>
		[Register ("newSQLiteConnection", "(Ljava/lang/String;I)Lio/liteglue/SQLiteConnection;", "GetNewSQLiteConnection_Ljava_lang_String_IHandler")]
		public virtual unsafe global::IO.Liteglue.ISQLiteConnection NewSQLiteConnection (string p0, int p1)
		{
			// The cached ID serves only the virtual path; the non-virtual branch below looks the
			// ID up again on every call.
			if (id_newSQLiteConnection_Ljava_lang_String_I == IntPtr.Zero)
				id_newSQLiteConnection_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "newSQLiteConnection", "(Ljava/lang/String;I)Lio/liteglue/SQLiteConnection;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// For an exact SQLiteConnector a virtual call is enough. For a managed subclass
				// the call is made non-virtually on ThresholdClass, so a base call from an
				// override reaches the Java implementation instead of coming back to the override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteConnection> (JNIEnv.CallObjectMethod (Handle, id_newSQLiteConnection_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteConnection> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newSQLiteConnection", "(Ljava/lang/String;I)Lio/liteglue/SQLiteConnection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released on every exit from the try, including a Java exception, once the call
				// no longer needs the string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
