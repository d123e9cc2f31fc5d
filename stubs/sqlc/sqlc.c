/*
 * Stand-in for io.liteglue's Android-only native driver (libsqlc-ndk-native-driver.so): the native
 * methods of io.liteglue.SQLiteNDKNativeDriver over the machine's libsqlite3. Handles are the
 * sqlite3 and sqlite3_stmt pointers; text crosses as UTF-16. A failed open or prepare answers the
 * negated SQLite code, which the jar negates back.
 */
#include <jni.h>
#include <sqlite3.h>
#include <stdint.h>

#define DRIVER(ret, name) JNIEXPORT ret JNICALL Java_io_liteglue_SQLiteNDKNativeDriver_##name
#define DB(h) ((sqlite3 *) (intptr_t) (h))
#define ST(h) ((sqlite3_stmt *) (intptr_t) (h))

static const int API_VERSION = 4;

static jobject response(JNIEnv *env, int result, void *handle)
{
    jclass cls = (*env)->FindClass(env, "io/liteglue/SQLiteNativeResponse");
    jmethodID ctor = (*env)->GetMethodID(env, cls, "<init>", "(IJ)V");
    return (*env)->NewObject(env, cls, ctor, result, (jlong) (intptr_t) handle);
}

static jstring text16(JNIEnv *env, const void *text, int bytes)
{
    return text == NULL ? NULL : (*env)->NewString(env, text, bytes / 2);
}

static jstring text16z(JNIEnv *env, const void *text)
{
    int bytes = 0;
    while (text != NULL && ((const jchar *) text)[bytes / 2] != 0) bytes += 2;
    return text16(env, text, bytes);
}

static sqlite3 *open_db(JNIEnv *env, jstring path, jint flags, int *result)
{
    const char *name = (*env)->GetStringUTFChars(env, path, NULL);
    sqlite3 *db = NULL;
    *result = sqlite3_open_v2(name, &db, flags, NULL);
    (*env)->ReleaseStringUTFChars(env, path, name);
    if (*result != SQLITE_OK) {
        sqlite3_close(db);
        db = NULL;
    }
    return db;
}

DRIVER(jint, sqlc_1api_1version_1check)(JNIEnv *env, jclass cls, jint version)
{
    return version == API_VERSION ? 0 : API_VERSION;
}

DRIVER(jlong, sqlc_1api_1db_1open)(JNIEnv *env, jclass cls, jint version, jstring path, jint flags)
{
    int result;
    return version == API_VERSION ? (jlong) (intptr_t) open_db(env, path, flags, &result) : 0;
}

DRIVER(jobject, sqlc_1db_1open)(JNIEnv *env, jclass cls, jstring path, jint flags)
{
    int result;
    sqlite3 *db = open_db(env, path, flags, &result);
    return response(env, -result, db);
}

DRIVER(jint, sqlc_1db_1close)(JNIEnv *env, jclass cls, jlong db) { return sqlite3_close(DB(db)); }
DRIVER(jint, sqlc_1db_1errcode)(JNIEnv *env, jclass cls, jlong db) { return sqlite3_errcode(DB(db)); }
DRIVER(jlong, sqlc_1db_1last_1insert_1rowid)(JNIEnv *env, jclass cls, jlong db) { return sqlite3_last_insert_rowid(DB(db)); }
DRIVER(jint, sqlc_1db_1total_1changes)(JNIEnv *env, jclass cls, jlong db) { return sqlite3_total_changes(DB(db)); }

DRIVER(jstring, sqlc_1db_1errmsg_1native)(JNIEnv *env, jclass cls, jlong db)
{
    return text16z(env, sqlite3_errmsg16(DB(db)));
}

DRIVER(jstring, sqlc_1errstr_1native)(JNIEnv *env, jclass cls, jint code)
{
    return (*env)->NewStringUTF(env, sqlite3_errstr(code));
}

DRIVER(jobject, sqlc_1db_1prepare_1st)(JNIEnv *env, jclass cls, jlong db, jstring sql)
{
    const jchar *chars = (*env)->GetStringChars(env, sql, NULL);
    sqlite3_stmt *st = NULL;
    int result = sqlite3_prepare16_v2(DB(db), chars, (*env)->GetStringLength(env, sql) * 2, &st, NULL);
    (*env)->ReleaseStringChars(env, sql, chars);
    return response(env, -result, st);
}

DRIVER(jint, sqlc_1st_1bind_1double)(JNIEnv *env, jclass cls, jlong st, jint i, jdouble v) { return sqlite3_bind_double(ST(st), i, v); }
DRIVER(jint, sqlc_1st_1bind_1int)(JNIEnv *env, jclass cls, jlong st, jint i, jint v) { return sqlite3_bind_int(ST(st), i, v); }
DRIVER(jint, sqlc_1st_1bind_1long)(JNIEnv *env, jclass cls, jlong st, jint i, jlong v) { return sqlite3_bind_int64(ST(st), i, v); }
DRIVER(jint, sqlc_1st_1bind_1null)(JNIEnv *env, jclass cls, jlong st, jint i) { return sqlite3_bind_null(ST(st), i); }

DRIVER(jint, sqlc_1st_1bind_1text_1native)(JNIEnv *env, jclass cls, jlong st, jint i, jstring text)
{
    const jchar *chars = (*env)->GetStringChars(env, text, NULL);
    int result = sqlite3_bind_text16(ST(st), i, chars, (*env)->GetStringLength(env, text) * 2, SQLITE_TRANSIENT);
    (*env)->ReleaseStringChars(env, text, chars);
    return result;
}

DRIVER(jint, sqlc_1st_1column_1count)(JNIEnv *env, jclass cls, jlong st) { return sqlite3_column_count(ST(st)); }
DRIVER(jdouble, sqlc_1st_1column_1double)(JNIEnv *env, jclass cls, jlong st, jint i) { return sqlite3_column_double(ST(st), i); }
DRIVER(jint, sqlc_1st_1column_1int)(JNIEnv *env, jclass cls, jlong st, jint i) { return sqlite3_column_int(ST(st), i); }
DRIVER(jlong, sqlc_1st_1column_1long)(JNIEnv *env, jclass cls, jlong st, jint i) { return sqlite3_column_int64(ST(st), i); }
DRIVER(jint, sqlc_1st_1column_1type)(JNIEnv *env, jclass cls, jlong st, jint i) { return sqlite3_column_type(ST(st), i); }
DRIVER(jint, sqlc_1st_1finish)(JNIEnv *env, jclass cls, jlong st) { return sqlite3_finalize(ST(st)); }
DRIVER(jint, sqlc_1st_1step)(JNIEnv *env, jclass cls, jlong st) { return sqlite3_step(ST(st)); }

DRIVER(jstring, sqlc_1st_1column_1name)(JNIEnv *env, jclass cls, jlong st, jint i)
{
    return text16z(env, sqlite3_column_name16(ST(st), i));
}

DRIVER(jstring, sqlc_1st_1column_1text_1native)(JNIEnv *env, jclass cls, jlong st, jint i)
{
    const void *text = sqlite3_column_text16(ST(st), i);
    return text16(env, text, sqlite3_column_bytes16(ST(st), i));
}
