/*
 * Tests the SQL layer at two levels: a direct connector that prepares, binds, steps and reads
 * statements on a database file, and a manager that routes JSON-encoded actions to the SQL plugin,
 * whose results appear as callback text read from Host.Screen. Each test creates its own activity,
 * so no database or callback state carries between tests, but within a test the calls rely on
 * order: open before batch, close before delete, DisableCallback before the silent echo.
 */
using System.IO;
using Com.Talreno.Blackfly.Managers.Sql;
using Com.Talreno.Blackfly.Single;
using IO.Liteglue;
using Xunit;

namespace Libjar.Tests
{
	public class SqlTests
	{
		[Fact]
		public void ConnectorRunsStatementsOnADatabaseFile ()
		{
			Host.NewActivity (out string files);
			Directory.CreateDirectory (files);
			// The database lives in the activity's files directory, which is created first so the
			// connection can place direct.db there.
			var db = new SQLiteConnector ().NewSQLiteConnection (Path.Combine (files, "direct.db"), 2 | 4);

			var create = db.PrepareStatement ("CREATE TABLE t (id INTEGER PRIMARY KEY, name TEXT, score REAL, big INTEGER, note TEXT)");
			// CREATE returns no rows, so the first Step reports false.
			Assert.False (create.Step ());
			create.Dispose ();
			var insert = db.PrepareStatement ("INSERT INTO t (name, score, big, note) VALUES (?, ?, ?, ?)");
			insert.BindTextNativeString (1, "Zoë");
			insert.BindDouble (2, 2.5);
			// 1L << 40 (1099511627776) exceeds the 32-bit range, so reading it back checks that
			// BindLong and GetColumnLong keep all 64 bits.
			insert.BindLong (3, 1L << 40);
			insert.BindNull (4);
			insert.Step ();
			insert.Dispose ();
			// The insert is the connection's first change, so both the row id and the running
			// change count are 1.
			Assert.Equal (1, db.LastInsertRowid);
			Assert.Equal (1, db.TotalChanges);

			var select = db.PrepareStatement ("SELECT name, score, big, note FROM t WHERE id = ?");
			// Parameter indexes start at 1, while the column getters below start at 0.
			select.BindInteger (1, 1);
			Assert.True (select.Step ());
			Assert.Equal (4, select.ColumnCount);
			Assert.Equal ("score", select.GetColumnName (1));
			Assert.Equal ("Zoë", select.GetColumnTextNativeString (0));
			Assert.Equal (2.5, select.GetColumnDouble (1));
			Assert.Equal (1L << 40, select.GetColumnLong (2));
			// The four type codes follow the bound values in order: text, double, long and null.
			Assert.Equal (new [] { 3, 2, 1, 5 }, new [] { select.GetColumnType (0), select.GetColumnType (1), select.GetColumnType (2), select.GetColumnType (3) });
			// Only one row matches, so a second Step ends the result.
			Assert.False (select.Step ());
			select.Dispose ();

			// A prepare failure surfaces as a Java exception whose message carries the parser
			// text.
			var error = Assert.ThrowsAny<Java.Lang.Exception> (() => db.PrepareStatement ("SELEC nothing"));
			Assert.Contains ("syntax error", error.Message);
			db.Dispose ();
		}

		[Fact]
		public void PluginRunsBatchesThroughTheBridge ()
		{
			var manager = new IManager (Host.NewActivity (out string files));
			manager.OnCreate ();
			// Each action carries an id such as s1 that reappears in its callback, tying each
			// result to its request.
			manager.Action ("sql", "echoStringValue", "s1", "[{\"value\":\"ping\"}]");
			manager.Action ("sql", "open", "s2", "[{\"name\":\"app.db\"}]");
			// The batch keeps going after a failure: the UPDATE touches only Rex (3 becomes 4),
			// REPLACE rewrites id 2 without an insertId, the duplicate Rex breaks the UNIQUE name,
			// and SELEKT fails in prepare, each giving its own entry.
			manager.Action ("sql", "executeSqlBatch", "s3", @"[{""dbargs"":{""dbname"":""app.db""},""executes"":[
				{""sql"":""CREATE TABLE pet (id INTEGER PRIMARY KEY, name TEXT UNIQUE, age INTEGER)"",""params"":[]},
				{""sql"":""INSERT INTO pet (name, age) VALUES (?, ?)"",""params"":[""Rex"",3]},
				{""sql"":""INSERT INTO pet (name, age) VALUES (?, ?)"",""params"":[""Tom"",null]},
				{""sql"":""UPDATE pet SET age = age + 1 WHERE age IS NOT NULL"",""params"":[]},
				{""sql"":""SELECT name, age FROM pet ORDER BY id"",""params"":[]},
				{""sql"":""REPLACE INTO pet (id, name, age) VALUES (?, ?, ?)"",""params"":[2,""Tom"",1]},
				{""sql"":""INSERT INTO pet (name) VALUES (?)"",""params"":[""Rex""]},
				{""sql"":""SELEKT oops"",""params"":[]}]}]");
			manager.Action ("sql", "nonsense", "s4", "[]");
			string screen = Host.Screen;

			Assert.Contains ("callback(\"s1\",true,\"ping\")", screen);
			Assert.Contains ("callback(\"s2\",true,", screen);
			Assert.Contains ("callback(\"s3\",true,[" +
				"{\"type\":\"success\",\"result\":{\"rows\":[],\"rowsAffected\":0}}," +
				"{\"type\":\"success\",\"result\":{\"rows\":[],\"rowsAffected\":1,\"insertId\":1}}," +
				"{\"type\":\"success\",\"result\":{\"rows\":[],\"rowsAffected\":1,\"insertId\":2}}," +
				"{\"type\":\"success\",\"result\":{\"rows\":[],\"rowsAffected\":1}}," +
				"{\"type\":\"success\",\"result\":{\"rows\":[{\"name\":\"Rex\",\"age\":4},{\"name\":\"Tom\",\"age\":null}],\"rowsAffected\":0}}," +
				"{\"type\":\"success\",\"result\":{\"rows\":[],\"rowsAffected\":1}}," +
				"{\"type\":\"error\",\"result\":{\"code\":6,\"message\":", screen);
			Assert.Contains ("{\"type\":\"error\",\"result\":{\"code\":5,\"message\":\"sqlite3_prepare_v2 failure: near \\\"SELEKT\\\": syntax error\"}}]", screen);
			Assert.Contains ("callback(\"s4\",false,\"Unknown action: nonsense\")", screen);
			// Calling Execute directly shows an unknown action also returns false, besides the
			// failure callback for s4.
			Assert.False (manager.ISQLManager.Execute ("nonsense", new Org.Json.JSONArray ("[]"), new IJSManager (manager, "s5")));

			manager.Action ("sql", "close", "s6", "[{\"path\":\"app.db\"}]");
			// After close the name is no longer open, so the empty batch is rejected rather than
			// run.
			manager.Action ("sql", "executeSqlBatch", "s7", "[{\"dbargs\":{\"dbname\":\"app.db\"},\"executes\":[]}]");
			manager.Action ("sql", "delete", "s8", "[{\"path\":\"app.db\"}]");
			screen = Host.Screen;
			Assert.Contains ("callback(\"s6\",true,", screen);
			Assert.Contains ("callback(\"s7\",false,\"database not open: app.db\")", screen);
			Assert.Contains ("callback(\"s8\",true,", screen);
			Assert.False (File.Exists (Path.Combine (files, "app.db")));
		}

		[Fact]
		public void OnDestroyClosesOpenDatabasesAndDisabledCallbacksStaySilent ()
		{
			var manager = new IManager (Host.NewActivity (out _));
			manager.OnCreate ();
			manager.Action ("sql", "open", "d1", "[{\"name\":\"gone.db\"}]");
			// OnDestroy closes gone.db, which the later batch reports as not open.
			manager.OnDestroy ();
			manager.Action ("sql", "executeSqlBatch", "d2", "[{\"dbargs\":{\"dbname\":\"gone.db\"},\"executes\":[]}]");
			// Once callbacks are disabled the echo still runs but writes nothing, so d3 never
			// appears.
			manager.ISQLManager.DisableCallback ();
			manager.Action ("sql", "echoStringValue", "d3", "[{\"value\":\"x\"}]");
			string screen = Host.Screen;
			Assert.Contains ("callback(\"d2\",false,\"database not open: gone.db\")", screen);
			Assert.DoesNotContain ("\"d3\"", screen);
		}

		[Fact]
		public void QueryTypesComeFromJava ()
		{
			var values = DatabaseHandler.QueryType.Values ();
			// Values comes back in this fixed order, and each name prints in lower case.
			Assert.Equal (new [] { "begin", "commit", "delete", "insert", "other", "rollback", "select", "update" }, System.Array.ConvertAll (values, v => v.ToString ()));
			Assert.Equal ("select", DatabaseHandler.QueryType.ValueOf ("select").ToString ());
			Assert.Equal ("update", DatabaseHandler.QueryType.Update.ToString ());
		}
	}
}
