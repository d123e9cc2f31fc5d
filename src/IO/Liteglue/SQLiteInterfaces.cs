using System;
using Android.Runtime;

namespace IO.Liteglue {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnection']"
	[global::Android.Runtime.Register ("io/liteglue/SQLiteConnection", "", "IO.Liteglue.ISQLiteConnectionInvoker")]
	public partial interface ISQLiteConnection : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath interface member reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnection']/method[@name='getLastInsertRowid' and count(parameter)=0]"
		 long LastInsertRowid {
			// The attribute sits on the getter, not the property, because Java has only the method
			// getLastInsertRowid. The signature "()J" means no arguments and a Java long return,
			// which is 64 bits wide like the C# long declared here. If the signature and the C#
			// type disagree, the JNI method lookup or the value conversion fails at run time, not
			// at compile time. The third string names a handler-lookup method on
			// ISQLiteConnectionInvoker in the Libjar assembly. That name is resolved from the
			// string at run time, so renaming the invoker, its getter method or the assembly
			// without updating this text breaks the binding silently until first use.
			[global::Android.Runtime.Register ("getLastInsertRowid", "()J", "GetGetLastInsertRowidHandler:IO.Liteglue.ISQLiteConnectionInvoker, Libjar")]
			get;
		} 

		// Metadata.xml XPath interface member reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnection']/method[@name='getTotalChanges' and count(parameter)=0]"
		 int TotalChanges {
			// The signature "()I" declares a 32-bit Java int, matching the C# int. If the Java
			// method is ever widened to long, this signature and the property type must change
			// together, or the native lookup will not find the method. Like the other members, the
			// handler is found by the name in the third string on ISQLiteConnectionInvoker in
			// Libjar, so that text must track any rename.
			[global::Android.Runtime.Register ("getTotalChanges", "()I", "GetGetTotalChangesHandler:IO.Liteglue.ISQLiteConnectionInvoker, Libjar")]
			get;
		} 

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnection']/method[@name='dispose' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler:IO.Liteglue.ISQLiteConnectionInvoker, Libjar")]
		new void Dispose ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnection']/method[@name='keyNativeString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("keyNativeString", "(Ljava/lang/String;)V", "GetKeyNativeString_Ljava_lang_String_Handler:IO.Liteglue.ISQLiteConnectionInvoker, Libjar")]
		void KeyNativeString (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnection']/method[@name='prepareStatement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("prepareStatement", "(Ljava/lang/String;)Lio/liteglue/SQLiteStatement;", "GetPrepareStatement_Ljava_lang_String_Handler:IO.Liteglue.ISQLiteConnectionInvoker, Libjar")]
		global::IO.Liteglue.ISQLiteStatement? PrepareStatement (string p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnectionFactory']"
	[global::Android.Runtime.Register ("io/liteglue/SQLiteConnectionFactory", "", "IO.Liteglue.ISQLiteConnectionFactoryInvoker")]
	public partial interface ISQLiteConnectionFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteConnectionFactory']/method[@name='newSQLiteConnection' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("newSQLiteConnection", "(Ljava/lang/String;I)Lio/liteglue/SQLiteConnection;", "GetNewSQLiteConnection_Ljava_lang_String_IHandler:IO.Liteglue.ISQLiteConnectionFactoryInvoker, Libjar")]
		global::IO.Liteglue.ISQLiteConnection? NewSQLiteConnection (string p0, int p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']"
	[global::Android.Runtime.Register ("io/liteglue/SQLiteStatement", "", "IO.Liteglue.ISQLiteStatementInvoker")]
	public partial interface ISQLiteStatement : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath interface member reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnCount' and count(parameter)=0]"
		 int ColumnCount {
			// This getter also maps to a Java method taking no arguments and returning int
			// ("()I"). Column indexes passed to GetColumnName, GetColumnType and the GetColumn*
			// readers are plain ints, and this count is the only bound exposed here for them. The
			// handler string points at ISQLiteStatementInvoker rather than the connection invoker,
			// and it must stay in step with that class and with the Libjar assembly name.
			[global::Android.Runtime.Register ("getColumnCount", "()I", "GetGetColumnCountHandler:IO.Liteglue.ISQLiteStatementInvoker, Libjar")]
			get;
		} 

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='bindDouble' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("bindDouble", "(ID)V", "GetBindDouble_IDHandler:IO.Liteglue.ISQLiteStatementInvoker, Libjar")]
		void BindDouble (int p0, double p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='bindInteger' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("bindInteger", "(II)V", "GetBindInteger_IIHandler:IO.Liteglue.ISQLiteStatementInvoker, Libjar")]
		void BindInteger (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='bindLong' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("bindLong", "(IJ)V", "GetBindLong_IJHandler:IO.Liteglue.ISQLiteStatementInvoker, Libjar")]
		void BindLong (int p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='bindNull' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("bindNull", "(I)V", "GetBindNull_IHandler:IO.Liteglue.ISQLiteStatementInvoker, Libjar")]
		void BindNull (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='bindTextNativeString' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("bindTextNativeString", "(ILjava/lang/String;)V", "GetBindTextNativeString_ILjava_lang_String_Handler:IO.Liteglue.ISQLiteStatementInvoker, Libjar")]
		void BindTextNativeString (int p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='dispose' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler:IO.Liteglue.ISQLiteStatementInvoker, Libjar")]
		new void Dispose ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnDouble' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getColumnDouble", "(I)D", "GetGetColumnDouble_IHandler:IO.Liteglue.ISQLiteStatementInvoker, Libjar")]
		double GetColumnDouble (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnInteger' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getColumnInteger", "(I)I", "GetGetColumnInteger_IHandler:IO.Liteglue.ISQLiteStatementInvoker, Libjar")]
		int GetColumnInteger (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnLong' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getColumnLong", "(I)J", "GetGetColumnLong_IHandler:IO.Liteglue.ISQLiteStatementInvoker, Libjar")]
		long GetColumnLong (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnName' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getColumnName", "(I)Ljava/lang/String;", "GetGetColumnName_IHandler:IO.Liteglue.ISQLiteStatementInvoker, Libjar")]
		string? GetColumnName (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnTextNativeString' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getColumnTextNativeString", "(I)Ljava/lang/String;", "GetGetColumnTextNativeString_IHandler:IO.Liteglue.ISQLiteStatementInvoker, Libjar")]
		string? GetColumnTextNativeString (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='getColumnType' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getColumnType", "(I)I", "GetGetColumnType_IHandler:IO.Liteglue.ISQLiteStatementInvoker, Libjar")]
		int GetColumnType (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.liteglue']/interface[@name='SQLiteStatement']/method[@name='step' and count(parameter)=0]"
		[global::Android.Runtime.Register ("step", "()Z", "GetStepHandler:IO.Liteglue.ISQLiteStatementInvoker, Libjar")]
		bool Step ();

	}

}
