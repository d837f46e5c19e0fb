/*
 * Stand-in for SQLiteDll64.dll (SQLiteDll.dll on x86), the native storage engine that
 * RaldafenSQLite/src/SQLiteAPI.cs P/Invokes. It exports the five cdecl functions declared
 * there and hands each to Debian's libsqlite3, so the databases it writes are plain SQLite 3 files.
 * NewPPS/New_PPS.csproj builds it with gcc into the output folder as an ELF file named
 * SQLiteDll64.dll, where Mono finds it beside New_PPS.
 *
 * `error` is a `char ***`: the managed side reads (*error)[0] as a string and frees it and the
 * array with free(), so both come from malloc; *error is NULL when there is no message. Mono
 * hands such an `out string[]` back as null (it has no length for it), so the program's
 * SQLiteException names only its error code: each message also goes to stderr, with the
 * statement or file it concerns, where a test run's log shows it.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sqlite3.h>

static void set_error(char ***error, const char *msg, const char *about)
{
    char **list = NULL;
    if (msg != NULL)
        fprintf(stderr, "SQLiteDll64: %s [%.100s]\n", msg, about);
    if (msg != NULL && (list = malloc(sizeof(char *))) != NULL)
        list[0] = strdup(msg);
    *error = list;
}

void *sqlite_open(const char *filename, int mode, char ***error)
{
    sqlite3 *db = NULL;
    char *path = strdup(filename), *c;
    int rc;
    (void)mode;
    /* The program names its files with Windows separators; here they are '/'. */
    for (c = path; *c; c++) if (*c == '\\') *c = '/';
    rc = sqlite3_open(path, &db);
    free(path);
    if (rc != SQLITE_OK) {
        set_error(error, db != NULL ? sqlite3_errmsg(db) : "out of memory", filename);
        sqlite3_close(db);
        return NULL;
    }
    set_error(error, NULL, filename);
    return db;
}

void sqlite_close(void *db)
{
    sqlite3_close((sqlite3 *)db);
}

int sqlite_get_table(void *db, const char *sql, char ***result, int *nrow, int *ncolumn, char ***error)
{
    char *msg = NULL;
    int rc = sqlite3_get_table((sqlite3 *)db, sql, result, nrow, ncolumn, &msg);
    set_error(error, msg, sql);
    sqlite3_free(msg);
    return rc;
}

void sqlite_free_table(char **result)
{
    sqlite3_free_table(result);
}

int sqlite_exec(void *db, const char *sql, void *callback, void *param, char ***error)
{
    char *msg = NULL;
    int rc = sqlite3_exec((sqlite3 *)db, sql, (int (*)(void *, int, char **, char **))callback, param, &msg);
    set_error(error, msg, sql);
    sqlite3_free(msg);
    return rc;
}
