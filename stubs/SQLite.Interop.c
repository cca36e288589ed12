/* Stand-in for System.Data.SQLite's native SQLite.Interop.dll, which ships for x64 only: start.sh builds this on other
   processors. It hands the site's calls on to libsqlite3 and adds last_rows_affected(), which the EF6 provider uses. */
#include <sqlite3.h>
#include <string.h>

static const char* measured(const char* text, int* length) { *length = text ? (int)strlen(text) : 0; return text; }

#define TEXT(name) const char* name##_interop(sqlite3_stmt* stmt, int i, int* length) \
    { return measured((const char*)name(stmt, i), length); }
TEXT(sqlite3_bind_parameter_name)
TEXT(sqlite3_column_name)
TEXT(sqlite3_column_decltype)
TEXT(sqlite3_column_text)
const char* sqlite3_errmsg_interop(sqlite3* db, int* length) { return measured(sqlite3_errmsg(db), length); }

int sqlite3_prepare_interop(sqlite3* db, const char* sql, int bytes, sqlite3_stmt** stmt, const char** rest, int* restBytes)
{
    int rc = sqlite3_prepare_v2(db, sql, bytes, stmt, rest);
    *restBytes = *rest ? bytes - (int)(*rest - sql) : 0;
    return rc;
}

int sqlite3_close_interop(sqlite3* db) { return sqlite3_close_v2(db); }
int sqlite3_finalize_interop(sqlite3_stmt* stmt) { return sqlite3_finalize(stmt); }
int sqlite3_reset_interop(sqlite3_stmt* stmt) { return sqlite3_reset(stmt); }
int sqlite3_changes_interop(sqlite3* db) { return sqlite3_changes(db); }

static void last_rows_affected(sqlite3_context* context, int argc, sqlite3_value** argv)
{
    sqlite3_result_int(context, sqlite3_changes(sqlite3_context_db_handle(context)));
}

int sqlite3_open_interop(const char* file, const char* vfs, int flags, int extensionFlags, sqlite3** db)
{
    int rc = sqlite3_open_v2(file, db, flags, vfs);
    if (rc == SQLITE_OK) sqlite3_create_function(*db, "last_rows_affected", 0, SQLITE_UTF8, 0, last_rows_affected, 0, 0);
    return rc;
}
