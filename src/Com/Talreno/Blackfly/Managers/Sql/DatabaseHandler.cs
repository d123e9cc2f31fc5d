/*
 * Exposes the Java class DatabaseHandler and its nested enum QueryType to managed code through
 * JNI. Each member looks up a JNI class, field or method ID the first time it is used and keeps it
 * in a static IntPtr. It then makes the matching JNIEnv call and wraps the returned local
 * reference in a managed object. The constructor either builds the Java object directly or, for a
 * managed subclass, asks the runtime to build that subclass's own Java counterpart. QueryType
 * offers its eight constants as static properties, plus lookup by name and the full list of
 * values.
 */
using System;
using Android.Runtime;

namespace Com.Talreno.Blackfly.Managers.Sql
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talreno.blackfly.managers.sql']/class[@name='DatabaseHandler']"
	[global::Android.Runtime.Register ("com/talreno/blackfly/managers/sql/DatabaseHandler", DoNotGenerateAcw=true)]
	public class DatabaseHandler : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class handle for DatabaseHandler. It is zero until FindClass first fills
		/// it through the ref argument.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the stored
				// handle after that, so the class lookup by name happens only once.
				return JNIEnv.FindClass ("com/talreno/blackfly/managers/sql/DatabaseHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper stops at. Bound methods compare GetType() with
		/// ThresholdType to tell whether the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DatabaseHandler); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value tells the base whether this object
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected DatabaseHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talreno.blackfly.managers.sql']/class[@name='DatabaseHandler']/constructor[@name='DatabaseHandler' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DatabaseHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for instance when Java built
			// it and the runtime is attaching this managed object. In that case no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java counterpart class. So the instance is created
			// from the runtime type and the ()V signature, not from DatabaseHandler's class and
			// constructor ID.
			if (GetType () != typeof (DatabaseHandler)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor's method ID is looked up once and kept; zero means it has not been
			// resolved yet.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// With TransferLocalRef, SetHandle takes ownership of the local reference that
			// StartCreateInstance returns. FinishCreateInstance then runs the Java constructor on
			// that object.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Managed view of the Java enum DatabaseHandler$QueryType. Outside code gets instances
		/// through the static properties, ValueOf or Values, since its constructor is internal.
		/// </summary>
		[global::Android.Runtime.Register ("com/talreno/blackfly/managers/sql/DatabaseHandler$QueryType", DoNotGenerateAcw=true)]
		public sealed class QueryType : global::Java.Lang.Enum {


			/// <summary>
			/// Each *_jfieldId field holds the JNI ID of one enum constant's static field. It is
			/// resolved on the first read of the matching property.
			/// </summary>
			static IntPtr begin_jfieldId;

			[global::Android.Runtime.Register ("begin")]
			public static global::Com.Talreno.Blackfly.Managers.Sql.DatabaseHandler.QueryType Begin {
				get {
					if (begin_jfieldId == IntPtr.Zero)
						begin_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "begin", "Lcom/talreno/blackfly/managers/sql/DatabaseHandler$QueryType;");
					// Only the field ID is kept; the field itself is read from Java on every
					// access. GetObject takes over the returned local reference and gives back the
					// managed wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, begin_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Sql.DatabaseHandler.QueryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr commit_jfieldId;

			[global::Android.Runtime.Register ("commit")]
			public static global::Com.Talreno.Blackfly.Managers.Sql.DatabaseHandler.QueryType Commit {
				get {
					if (commit_jfieldId == IntPtr.Zero)
						commit_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "commit", "Lcom/talreno/blackfly/managers/sql/DatabaseHandler$QueryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, commit_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Sql.DatabaseHandler.QueryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr delete_jfieldId;

			[global::Android.Runtime.Register ("delete")]
			public static global::Com.Talreno.Blackfly.Managers.Sql.DatabaseHandler.QueryType Delete {
				get {
					if (delete_jfieldId == IntPtr.Zero)
						delete_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "delete", "Lcom/talreno/blackfly/managers/sql/DatabaseHandler$QueryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, delete_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Sql.DatabaseHandler.QueryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr insert_jfieldId;

			[global::Android.Runtime.Register ("insert")]
			public static global::Com.Talreno.Blackfly.Managers.Sql.DatabaseHandler.QueryType Insert {
				get {
					if (insert_jfieldId == IntPtr.Zero)
						insert_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "insert", "Lcom/talreno/blackfly/managers/sql/DatabaseHandler$QueryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, insert_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Sql.DatabaseHandler.QueryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr other_jfieldId;

			[global::Android.Runtime.Register ("other")]
			public static global::Com.Talreno.Blackfly.Managers.Sql.DatabaseHandler.QueryType Other {
				get {
					if (other_jfieldId == IntPtr.Zero)
						other_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "other", "Lcom/talreno/blackfly/managers/sql/DatabaseHandler$QueryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, other_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Sql.DatabaseHandler.QueryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr rollback_jfieldId;

			[global::Android.Runtime.Register ("rollback")]
			public static global::Com.Talreno.Blackfly.Managers.Sql.DatabaseHandler.QueryType Rollback {
				get {
					if (rollback_jfieldId == IntPtr.Zero)
						rollback_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "rollback", "Lcom/talreno/blackfly/managers/sql/DatabaseHandler$QueryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, rollback_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Sql.DatabaseHandler.QueryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr select_jfieldId;

			[global::Android.Runtime.Register ("select")]
			public static global::Com.Talreno.Blackfly.Managers.Sql.DatabaseHandler.QueryType Select {
				get {
					if (select_jfieldId == IntPtr.Zero)
						select_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "select", "Lcom/talreno/blackfly/managers/sql/DatabaseHandler$QueryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, select_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Sql.DatabaseHandler.QueryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr update_jfieldId;

			[global::Android.Runtime.Register ("update")]
			public static global::Com.Talreno.Blackfly.Managers.Sql.DatabaseHandler.QueryType Update {
				get {
					if (update_jfieldId == IntPtr.Zero)
						update_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "update", "Lcom/talreno/blackfly/managers/sql/DatabaseHandler$QueryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, update_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Talreno.Blackfly.Managers.Sql.DatabaseHandler.QueryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Inside the enum, class_ref names the enum's own Java class, using '$' for the nested
			/// class. That makes the field and method lookups above resolve against QueryType
			/// rather than DatabaseHandler.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/talreno/blackfly/managers/sql/DatabaseHandler$QueryType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (QueryType); }
			}

			internal QueryType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.sql']/class[@name='DatabaseHandler']/class[@name='QueryType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/talreno/blackfly/managers/sql/DatabaseHandler$QueryType;", "")]
			public static unsafe global::Java.Lang.Enum ValueOf (string name)
			{
				// The binding returns Java.Lang.Enum, so callers must cast the result to
				// QueryType themselves.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/talreno/blackfly/managers/sql/DatabaseHandler$QueryType;");
				// The managed name is copied into a new Java string local reference. The finally
				// block deletes it whether or not the call throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					// The standard enum valueOf matches the exact constant name, such as "select"
					// and not "Select". A name that matches no constant makes the Java call throw
					// rather than return null.
					var __ret = global::Java.Lang.Object.GetObject<Java.Lang.Enum> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talreno.blackfly.managers.sql']/class[@name='DatabaseHandler']/class[@name='QueryType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/talreno/blackfly/managers/sql/DatabaseHandler$QueryType;", "")]
			public static unsafe global::Com.Talreno.Blackfly.Managers.Sql.DatabaseHandler.QueryType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/talreno/blackfly/managers/sql/DatabaseHandler$QueryType;");
				// values() returns a new Java array in declaration order, from begin through
				// update. GetArray turns it into a managed QueryType array and, under
				// TransferLocalRef, releases the Java array reference.
				return (Com.Talreno.Blackfly.Managers.Sql.DatabaseHandler.QueryType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Talreno.Blackfly.Managers.Sql.DatabaseHandler.QueryType));
			}

		}

	}
}
