package com.talreno.blackfly.managers.sql;

import io.liteglue.SQLColumnType;
import io.liteglue.SQLiteConnection;
import io.liteglue.SQLiteConnector;
import io.liteglue.SQLiteOpenFlags;
import io.liteglue.SQLiteStatement;
import java.io.File;
import java.sql.SQLException;
import java.util.Locale;
import org.json.JSONArray;
import org.json.JSONException;
import org.json.JSONObject;

/** Runs batches of statements on one database connection. */
public class DatabaseHandler {
    // Error codes of the storage plugin protocol.
    private static final int UNKNOWN_ERR = 0;
    private static final int SYNTAX_ERR = 5;
    private static final int CONSTRAINT_ERR = 6;

    private SQLiteConnection connection;

    public DatabaseHandler() {
    }

    void open(File file) throws SQLException {
        connection = new SQLiteConnector().newSQLiteConnection(file.getAbsolutePath(), SQLiteOpenFlags.READWRITE | SQLiteOpenFlags.CREATE);
    }

    void close() throws SQLException {
        connection.dispose();
    }

    /** One result per statement: {type: "success", result: {rows, rowsAffected[, insertId]}} or {type: "error", result: {code, message}}. */
    JSONArray executeSqlBatch(JSONArray executes) throws JSONException {
        JSONArray results = new JSONArray();
        for (int i = 0; i < executes.length(); i++) {
            JSONObject statement = executes.getJSONObject(i);
            JSONArray params = statement.optJSONArray("params");
            results.put(execute(statement.getString("sql"), params == null ? new JSONArray() : params));
        }
        return results;
    }

    private JSONObject execute(String sql, JSONArray params) throws JSONException {
        QueryType type = QueryType.of(sql);
        SQLiteStatement statement = null;
        try {
            statement = connection.prepareStatement(sql);
            for (int i = 0; i < params.length(); i++) bind(statement, i + 1, params.get(i));
            int changesBefore = connection.getTotalChanges();
            JSONArray rows = new JSONArray();
            while (statement.step()) {
                JSONObject row = new JSONObject();
                for (int c = 0; c < statement.getColumnCount(); c++) row.put(statement.getColumnName(c), column(statement, c));
                rows.put(row);
            }
            int changes = connection.getTotalChanges() - changesBefore;
            JSONObject result = new JSONObject().put("rows", rows).put("rowsAffected", changes);
            if (type == QueryType.insert && changes > 0) result.put("insertId", connection.getLastInsertRowid());
            return new JSONObject().put("type", "success").put("result", result);
        } catch (SQLException e) {
            int code = e.getErrorCode() == 19 ? CONSTRAINT_ERR : e.getErrorCode() == 1 ? SYNTAX_ERR : UNKNOWN_ERR;
            JSONObject error = new JSONObject().put("code", code).put("message", e.getMessage());
            return new JSONObject().put("type", "error").put("result", error);
        } finally {
            if (statement != null) {
                try {
                    statement.dispose();
                } catch (SQLException ignored) {
                    // already reported by the statement itself
                }
            }
        }
    }

    private static void bind(SQLiteStatement statement, int index, Object value) throws SQLException {
        if (value == null || value == JSONObject.NULL) {
            statement.bindNull(index);
        } else if (value instanceof Integer || value instanceof Long) {
            statement.bindLong(index, ((Number) value).longValue());
        } else if (value instanceof Number) {
            statement.bindDouble(index, ((Number) value).doubleValue());
        } else if (value instanceof Boolean) {
            statement.bindLong(index, (Boolean) value ? 1 : 0);
        } else {
            statement.bindTextNativeString(index, value.toString());
        }
    }

    private static Object column(SQLiteStatement statement, int c) throws SQLException {
        switch (statement.getColumnType(c)) {
            case SQLColumnType.INTEGER: return statement.getColumnLong(c);
            case SQLColumnType.REAL: return statement.getColumnDouble(c);
            case SQLColumnType.NULL: return JSONObject.NULL;
            default: return statement.getColumnTextNativeString(c);
        }
    }

    /** A statement's kind, by its first word. */
    public enum QueryType {
        begin, commit, delete, insert, other, rollback, select, update;

        static QueryType of(String sql) {
            String first = sql.trim().split("\\s+", 2)[0].toLowerCase(Locale.ROOT);
            for (QueryType type : values()) {
                if (type.name().equals(first)) return type;
            }
            return other;
        }
    }
}
