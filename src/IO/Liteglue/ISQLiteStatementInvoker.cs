/*
 * Lets managed code call a Java object that implements io.liteglue's SQLiteStatement interface,
 * and lets Java call into managed implementations of that interface. Construction checks that the
 * handle is an instance of the interface and keeps a global reference to the object's concrete
 * class. Each member then follows one pattern: the managed method looks up its JNI method ID on
 * that class the first time, packs its arguments into a stack JValue array and makes the matching
 * JNIEnv call. The static n_ methods are the reverse path; they are reached through delegates
 * cached in the cb_ fields and forward to the managed object's member.
 */
using System;
using Android.Runtime;

namespace IO.Liteglue {

	[global::Android.Runtime.Register ("io/liteglue/SQLiteStatement", DoNotGenerateAcw=true)]
	internal class ISQLiteStatementInvoker : global::Java.Lang.Object, global::IO.Liteglue.ISQLiteStatement {
		/// <summary>
		/// Class reference for the interface itself, looked up once when the type is initialized;
		/// Validate is its only user.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/liteglue/SQLiteStatement");
		/// <summary>
		/// Global reference to the wrapped object's own class, set in the constructor; every id_
		/// field below is resolved against it, so each invoker caches method IDs for its own
		/// object's class.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISQLiteStatementInvoker); }
		}

		/// <summary>
		/// Returns the managed peer the runtime already holds for this handle, or makes one;
		/// transfer decides whether that reference is taken over.
		/// </summary>
		public static global::IO.Liteglue.ISQLiteStatement GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteStatement> (handle, transfer);
		}

		/// <summary>
		/// Called from the constructor's base call, so a handle to any other Java type throws
		/// InvalidCastException before a peer exists; the message names the object's actual Java
		/// class and the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "io.liteglue.SQLiteStatement"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor and zeroes it, so a second
		/// Dispose(bool) skips the delete, before the base class disposes as usual.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Runs when a Java object typed as the interface is wrapped; afterwards class_ref points
		/// at that object's own class rather than at the interface.
		/// </summary>
		public ISQLiteStatementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promoted to a global reference so the per-instance method ids stay valid.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference from GetObjectClass is freed once the global one holds the
			// class.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		
		/// <summary>
		/// Each cb_ field is shared by all instances and holds the marshalling delegate that lets
		/// Java call a managed implementation; it is built on first request and reused after that.
		/// </summary>
		static Delegate cb_getColumnCount;
		/// <summary>
		/// Each id_ field belongs to one instance and stays zero until its member is first called
		/// from managed code.
		/// </summary>
		IntPtr id_getColumnCount;
#pragma warning disable 0169
		/// <summary>
		/// Hands JNINativeWrapper a delegate to n_GetColumnCount; the cast fixes the shape Java
		/// calls: JNI environment, receiver, int result.
		/// </summary>
		static Delegate GetGetColumnCountHandler ()
		{
			if (cb_getColumnCount == null)
				cb_getColumnCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColumnCount);
			return cb_getColumnCount;
		}

		/// <summary>
		/// Reverse path: Java calls getColumnCount on an object backed by managed code, and
		/// native__this is looked up as its managed implementation with DoNotTransfer because the
		/// JNI caller keeps ownership of that reference.
		/// </summary>
		static int n_GetColumnCount (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColumnCount;
		}
#pragma warning restore 0169

		public unsafe int ColumnCount {
			get {
				// Lazy lookup against class_ref: the first call resolves getColumnCount with
				// signature ()I, meaning no arguments and a Java int result, and later calls reuse
				// the ID.
				if (id_getColumnCount == IntPtr.Zero)
					id_getColumnCount = JNIEnv.GetMethodID (class_ref, "getColumnCount", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getColumnCount);
			}
		}
		
		static Delegate cb_bindDouble_ID;
		IntPtr id_bindDouble_ID;
#pragma warning disable 0169
		static Delegate GetBindDouble_IDHandler ()
		{
			if (cb_bindDouble_ID == null)
				cb_bindDouble_ID = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, double>) n_BindDouble_ID);
			return cb_bindDouble_ID;
		}

		/// <summary>
		/// Primitive arguments arrive as plain values, so only the receiver needs turning into a
		/// managed object.
		/// </summary>
		static void n_BindDouble_ID (IntPtr jnienv, IntPtr native__this, int p0, double p1)
		{
			global::IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindDouble (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void BindDouble (int p0, double p1)
		{
			if (id_bindDouble_ID == IntPtr.Zero)
				id_bindDouble_ID = JNIEnv.GetMethodID (class_ref, "bindDouble", "(ID)V");
			// JValue slots go in Java parameter order, p0 then p1; stack memory is enough because
			// the call completes before this method returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_bindDouble_ID, __args);
		}
		
		static Delegate cb_bindInteger_II;
		IntPtr id_bindInteger_II;
#pragma warning disable 0169
		static Delegate GetBindInteger_IIHandler ()
		{
			if (cb_bindInteger_II == null)
				cb_bindInteger_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_BindInteger_II);
			return cb_bindInteger_II;
		}

		static void n_BindInteger_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindInteger (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void BindInteger (int p0, int p1)
		{
			// (II)V: two Java ints, nothing returned.
			if (id_bindInteger_II == IntPtr.Zero)
				id_bindInteger_II = JNIEnv.GetMethodID (class_ref, "bindInteger", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_bindInteger_II, __args);
		}
		
		static Delegate cb_bindLong_IJ;
		IntPtr id_bindLong_IJ;
#pragma warning disable 0169
		static Delegate GetBindLong_IJHandler ()
		{
			if (cb_bindLong_IJ == null)
				cb_bindLong_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long>) n_BindLong_IJ);
			return cb_bindLong_IJ;
		}

		static void n_BindLong_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			global::IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindLong (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void BindLong (int p0, long p1)
		{
			// (IJ)V: p1 travels as a 64-bit Java long.
			if (id_bindLong_IJ == IntPtr.Zero)
				id_bindLong_IJ = JNIEnv.GetMethodID (class_ref, "bindLong", "(IJ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_bindLong_IJ, __args);
		}
		
		static Delegate cb_bindNull_I;
		IntPtr id_bindNull_I;
#pragma warning disable 0169
		static Delegate GetBindNull_IHandler ()
		{
			if (cb_bindNull_I == null)
				cb_bindNull_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_BindNull_I);
			return cb_bindNull_I;
		}

		static void n_BindNull_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindNull (p0);
		}
#pragma warning restore 0169

		public unsafe void BindNull (int p0)
		{
			// (I)V: a single int and no result.
			if (id_bindNull_I == IntPtr.Zero)
				id_bindNull_I = JNIEnv.GetMethodID (class_ref, "bindNull", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_bindNull_I, __args);
		}
		
		static Delegate cb_bindTextNativeString_ILjava_lang_String_;
		IntPtr id_bindTextNativeString_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBindTextNativeString_ILjava_lang_String_Handler ()
		{
			if (cb_bindTextNativeString_ILjava_lang_String_ == null)
				cb_bindTextNativeString_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_BindTextNativeString_ILjava_lang_String_);
			return cb_bindTextNativeString_ILjava_lang_String_;
		}

		static void n_BindTextNativeString_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java String argument becomes a managed string; DoNotTransfer leaves its local
			// reference to the JNI caller.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.BindTextNativeString (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void BindTextNativeString (int p0, string p1)
		{
			if (id_bindTextNativeString_ILjava_lang_String_ == IntPtr.Zero)
				id_bindTextNativeString_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "bindTextNativeString", "(ILjava/lang/String;)V");
			// p1 needs a new local Java string before it can go into a JValue.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_bindTextNativeString_ILjava_lang_String_, __args);
			// Deleted straight after the call rather than at the end of the native frame; the Java
			// method has already received the string by then.
			JNIEnv.DeleteLocalRef (native_p1);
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
		/// A Java dispose call on a managed implementation arrives here and runs that object's
		/// parameterless Dispose.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes only the Java dispose method on the wrapped object; it does not release this
		/// peer's handle or class_ref, which is the job of Dispose(bool).
		/// </summary>
		public unsafe void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_dispose);
		}
		
		static Delegate cb_getColumnDouble_I;
		IntPtr id_getColumnDouble_I;
#pragma warning disable 0169
		static Delegate GetGetColumnDouble_IHandler ()
		{
			if (cb_getColumnDouble_I == null)
				cb_getColumnDouble_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_GetColumnDouble_I);
			return cb_getColumnDouble_I;
		}

		static double n_GetColumnDouble_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetColumnDouble (p0);
		}
#pragma warning restore 0169

		public unsafe double GetColumnDouble (int p0)
		{
			// (I)D: an int argument and a Java double result.
			if (id_getColumnDouble_I == IntPtr.Zero)
				id_getColumnDouble_I = JNIEnv.GetMethodID (class_ref, "getColumnDouble", "(I)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallDoubleMethod  (Handle, id_getColumnDouble_I, __args);
		}
		
		static Delegate cb_getColumnInteger_I;
		IntPtr id_getColumnInteger_I;
#pragma warning disable 0169
		static Delegate GetGetColumnInteger_IHandler ()
		{
			if (cb_getColumnInteger_I == null)
				cb_getColumnInteger_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetColumnInteger_I);
			return cb_getColumnInteger_I;
		}

		static int n_GetColumnInteger_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetColumnInteger (p0);
		}
#pragma warning restore 0169

		public unsafe int GetColumnInteger (int p0)
		{
			// (I)I: an int argument and a Java int result.
			if (id_getColumnInteger_I == IntPtr.Zero)
				id_getColumnInteger_I = JNIEnv.GetMethodID (class_ref, "getColumnInteger", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod  (Handle, id_getColumnInteger_I, __args);
		}
		
		static Delegate cb_getColumnLong_I;
		IntPtr id_getColumnLong_I;
#pragma warning disable 0169
		static Delegate GetGetColumnLong_IHandler ()
		{
			if (cb_getColumnLong_I == null)
				cb_getColumnLong_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_GetColumnLong_I);
			return cb_getColumnLong_I;
		}

		static long n_GetColumnLong_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetColumnLong (p0);
		}
#pragma warning restore 0169

		public unsafe long GetColumnLong (int p0)
		{
			// (I)J: the result is a Java long, returned as a C# long.
			if (id_getColumnLong_I == IntPtr.Zero)
				id_getColumnLong_I = JNIEnv.GetMethodID (class_ref, "getColumnLong", "(I)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallLongMethod  (Handle, id_getColumnLong_I, __args);
		}
		
		static Delegate cb_getColumnName_I;
		IntPtr id_getColumnName_I;
#pragma warning disable 0169
		static Delegate GetGetColumnName_IHandler ()
		{
			if (cb_getColumnName_I == null)
				cb_getColumnName_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetColumnName_I);
			return cb_getColumnName_I;
		}

		static IntPtr n_GetColumnName_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local String reference, which becomes
			// the JNI caller's to manage.
			return JNIEnv.NewString (__this.GetColumnName (p0));
		}
#pragma warning restore 0169

		public unsafe string GetColumnName (int p0)
		{
			if (id_getColumnName_I == IntPtr.Zero)
				id_getColumnName_I = JNIEnv.GetMethodID (class_ref, "getColumnName", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef lets GetString read the returned String and delete its local
			// reference, so nothing is left to free here.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getColumnName_I, __args), JniHandleOwnership.TransferLocalRef);
		}
		
		static Delegate cb_getColumnTextNativeString_I;
		IntPtr id_getColumnTextNativeString_I;
#pragma warning disable 0169
		static Delegate GetGetColumnTextNativeString_IHandler ()
		{
			if (cb_getColumnTextNativeString_I == null)
				cb_getColumnTextNativeString_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetColumnTextNativeString_I);
			return cb_getColumnTextNativeString_I;
		}

		static IntPtr n_GetColumnTextNativeString_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetColumnTextNativeString (p0));
		}
#pragma warning restore 0169

		public unsafe string GetColumnTextNativeString (int p0)
		{
			if (id_getColumnTextNativeString_I == IntPtr.Zero)
				id_getColumnTextNativeString_I = JNIEnv.GetMethodID (class_ref, "getColumnTextNativeString", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same marshalling as GetColumnName: the Java String result is read and its local
			// reference dropped in one step.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getColumnTextNativeString_I, __args), JniHandleOwnership.TransferLocalRef);
		}
		
		static Delegate cb_getColumnType_I;
		IntPtr id_getColumnType_I;
#pragma warning disable 0169
		static Delegate GetGetColumnType_IHandler ()
		{
			if (cb_getColumnType_I == null)
				cb_getColumnType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetColumnType_I);
			return cb_getColumnType_I;
		}

		static int n_GetColumnType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int goes back to Java as the managed implementation returned it.
			return __this.GetColumnType (p0);
		}
#pragma warning restore 0169

		public unsafe int GetColumnType (int p0)
		{
			if (id_getColumnType_I == IntPtr.Zero)
				id_getColumnType_I = JNIEnv.GetMethodID (class_ref, "getColumnType", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java int is returned as is, with no mapping to any managed type.
			return JNIEnv.CallIntMethod  (Handle, id_getColumnType_I, __args);
		}
		
		static Delegate cb_step;
		IntPtr id_step;
#pragma warning disable 0169
		static Delegate GetStepHandler ()
		{
			if (cb_step == null)
				cb_step = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Step);
			return cb_step;
		}

		static bool n_Step (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Liteglue.ISQLiteStatement __this = global::Java.Lang.Object.GetObject<global::IO.Liteglue.ISQLiteStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool becomes the Java boolean that the JNI caller receives.
			return __this.Step ();
		}
#pragma warning restore 0169

		public unsafe bool Step ()
		{
			// ()Z: no arguments and a Java boolean result, which CallBooleanMethod turns into a C#
			// bool.
			if (id_step == IntPtr.Zero)
				id_step = JNIEnv.GetMethodID (class_ref, "step", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_step);
		}
		
	}
}
