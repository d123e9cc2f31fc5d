package com.talreno.blackfly.managers.sql;

import android.app.Activity;
import com.talreno.blackfly.single.IJSManager;
import java.io.File;
import java.sql.SQLException;
import java.util.HashMap;
import java.util.Map;
import org.json.JSONArray;
import org.json.JSONException;
import org.json.JSONObject;

/** The SQL plugin: databases are files under the app's files folder. */
public class ISQLManager {
    private final Activity activity;
    private final Map<String, DatabaseHandler> databases = new HashMap<>();
    private boolean callbacks = true;

    public ISQLManager(Activity activity) {
        this.activity = activity;
    }

    public static String doStuff() {
        return "";
    }

    public String lotarbe(String path) {
        return path;
    }

    public void disableCallback() {
        callbacks = false;
    }

    /** Runs a storage plugin action; false for an unknown one. */
    public boolean execute(String actionAsString, JSONArray args, IJSManager cbc) {
        try {
            switch (actionAsString) {
                case "echoStringValue":
                    send(cbc, true, args.getJSONObject(0).getString("value"));
                    break;
                case "open": {
                    String name = args.getJSONObject(0).getString("name");
                    if (!databases.containsKey(name)) {
                        DatabaseHandler database = new DatabaseHandler();
                        database.open(new File(activity.getFilesDir(), name));
                        databases.put(name, database);
                    }
                    send(cbc, true, "database open");
                    break;
                }
                case "close":
                    close(args.getJSONObject(0).getString("path"));
                    send(cbc, true, "database closed");
                    break;
                case "delete": {
                    String name = args.getJSONObject(0).getString("path");
                    close(name);
                    boolean deleted = new File(activity.getFilesDir(), name).delete();
                    send(cbc, deleted, deleted ? "database deleted" : "no database " + name);
                    break;
                }
                case "executeSqlBatch": {
                    JSONObject batch = args.getJSONObject(0);
                    String name = batch.getJSONObject("dbargs").getString("dbname");
                    DatabaseHandler database = databases.get(name);
                    if (database == null) {
                        send(cbc, false, "database not open: " + name);
                    } else {
                        send(cbc, true, database.executeSqlBatch(batch.getJSONArray("executes")));
                    }
                    break;
                }
                default:
                    return false;
            }
        } catch (JSONException | SQLException e) {
            send(cbc, false, actionAsString + " failed: " + e.getMessage());
        }
        return true;
    }

    private void close(String name) throws SQLException {
        DatabaseHandler database = databases.remove(name);
        if (database != null) database.close();
    }

    private void send(IJSManager cbc, boolean ok, Object data) {
        if (callbacks) cbc.send(ok, data);
    }

    public void onDestroy() {
        for (String name : databases.keySet().toArray(new String[0])) {
            try {
                close(name);
            } catch (SQLException e) {
                android.util.Log.e("ISQLManager", "close " + name + ": " + e.getMessage());
            }
        }
    }

    public class Subber {
        public Subber() {
        }

        public void up() {
        }
    }
}
