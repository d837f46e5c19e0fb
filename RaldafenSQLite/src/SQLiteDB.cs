/*
 * Owns one native SQLite handle and turns its results into ADO.NET DataTables. The constructor
 * opens the file through SQLiteAPI and throws if that fails. GetTableBySQL and GetTableByName read
 * the flat pointer array from SQLiteGetTable into string columns and rows, while the ExecuteSQL
 * overloads run statements. Native calls pass their error strings and result code through
 * ThrowException, which raises SQLiteException. The handle stays valid until Close or Dispose,
 * which both release it and zero the field.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Data.Common;
using Raldafen.PPSLog;

namespace Raldafen.SQLite
{
    public class SQLiteDB : IDisposable
    {
        #region Members

        //SQLite Database handle
        private IntPtr sqlite = IntPtr.Zero;
        /// <summary>
        /// Maps native result codes to readable text. The ExecuteSQL overloads use it for any
        /// positive code, including 100 and 101, and fall back to a generic message for codes not
        /// listed. It is public and static, so entries changed at runtime affect every instance.
        /// </summary>
        public static Dictionary<int, string> ErrorCodes = new Dictionary<int, string>()
        {
            {1,"SQLITE_ERROR: SQL error or missing database"},
            {2,"SQLITE_INTERNAL:Internal logic error in SQLite"},
            {3,"SQLITE_PERM:Access permission denied"},
            {4,"SQLITE_ABORT:Callback routine requested an abort"},
            {5,"SQLITE_BUSY :The database file is locked"},
            {6,"SQLITE_LOCKED:A table in the database is locked"},
            {7,"SQLITE_NOMEM :A malloc() failed"},
            {8,"SQLITE_READONLY :Attempt to write a readonly database"},
            {9,"SQLITE_INTERRUPT:Operation terminated by sqlite3_interrupt()"},
            {10,"SQLITE_IOERR :Some kind of disk I/O error occurred"},
            {11,"SQLITE_CORRUPT:The database disk image is malformed"},
            {12,"SQLITE_NOTFOUND:Unknown opcode in sqlite3_file_control()"},
            {13,"SQLITE_FULL:Insertion failed because database is full"},
            {14,"SQLITE_CANTOPEN:Unable to open the database file"},
            {15,"SQLITE_PROTOCOL:Database lock protocol error"},
            {16,"SQLITE_EMPTY:Database is empty"},
            {17,"SQLITE_SCHEMA:The database schema changed"},
            {18,"SQLITE_TOOBIG:String or BLOB exceeds size limit"},
            {19,"SQLITE_CONSTRAINT:Abort due to constraint violation"},
            {20,"SQLITE_MISMATCH:Data type mismatch"},
            {21,"SQLITE_MISUSE:Library used incorrectly"},
            {22,"SQLITE_NOLFS:Uses OS features not supported on host"},
            {23,"SQLITE_AUTH:Authorization denied"},
            {24,"SQLITE_FORMAT:Auxiliary database format error"},
            {25,"SQLITE_RANGE:2nd parameter to sqlite3_bind out of range"},
            {26,"SQLITE_NOTADB:File opened that is not a database file"},
            {27,"SQLITE_NOTICE:Notifications from sqlite3_log()"},
            {28,"SQLITE_WARNING:Warnings from sqlite3_log()"},
            {100,"SQLITE_ROW      :sqlite3_step() has another row ready"},
            {101,"SQLITE_DONE     :sqlite3_step() has finished executing"}
        };

        #endregion

        #region Initial
        public SQLiteDB(String dbName)
        {
            string[] error;
            sqlite = SQLiteAPI.SQLiteOpen(dbName, 0, out error);
            // A null handle becomes code 1, so ThrowException raises even when the native side
            // returns no error text.
            ThrowException(error, sqlite == IntPtr.Zero ? 1 : 0, "Can't Open the sqlite database [" + dbName + "]", "");
        }
        #endregion

        #region API using Table

        /// <summary>
        /// Convert the result to the datatable
        /// </summary>
        public DataTable GetTableBySQL(string sql)
        {
            // Pointer-sized slot that receives the address of the native result array; finally
            // frees it on every path.
            IntPtr pTable = Marshal.AllocHGlobal(IntPtr.Size);

            try
            {
                string[] error;
                int rCount = 0;
                int cCount = 0;

                int result = SQLiteAPI.SQLiteGetTable(sqlite, sql, pTable, ref rCount, ref cCount, out error);
                ThrowException(error, result, "Can't execute the sql command", sql);

                // The array holds pointers: first cCount column names, then rCount rows of cCount
                // values, row after row. Example with 2 columns, 3 rows and 8-byte pointers: names
                // at offsets 0 and 8, row 0 at 16 and 24, row 2 at 48 and 56.
                IntPtr startAddr = Marshal.ReadIntPtr(pTable);

                DataTable table = new DataTable();
                int offset = CreateColumns(table, startAddr, cCount);
                CreateRows(table, startAddr, offset, rCount, cCount);

                // The native array is released once every string has been copied into the table.
                SQLiteAPI.SQLiteFreeTable(startAddr);

                // Marks the loaded rows Unchanged, so later GetChanges calls see only edits made
                // after loading.
                table.AcceptChanges();
                return table;
            }
            catch (Exception ex)
            {
                // Failures are logged and reported as null instead of propagating, so callers must
                // check the result.
                Log.exceptionToLog(ex);
                return null;
            }
            finally
            {
                Marshal.FreeHGlobal(pTable);
            }
        }

        #endregion

        #region API using SQL
        /// <summary>
        /// Execute the sql
        /// </summary>
        public void ExecuteSQL(string sql, object param)
        {
            string[] error;
            int code = SQLiteAPI.SQLiteExec(sqlite, sql, IntPtr.Zero, param, out error);

            String msg = "";
            // Any positive code picks a message here, but native error strings, when present,
            // still take priority inside ThrowException.
            if (code > 0)
            {
                if (ErrorCodes.ContainsKey(code))
                    msg = ErrorCodes[code];
                else
                    msg = "Can't execute the sql command";
            }

            ThrowException(error, code, msg, sql);
        }

        public void ExecuteSQL(StringBuilder sql, object param)
        {
            string[] error;
            int code = SQLiteAPI.SQLiteExec(sqlite, sql, IntPtr.Zero, param, out error);

            String msg = "";
            if (code > 0)
            {
                if (ErrorCodes.ContainsKey(code))
                    msg = ErrorCodes[code];
                else
                    msg = "Can't execute the sql command";
            }

            // The StringBuilder overload passes an empty command, so the exception carries no SQL
            // text.
            ThrowException(error, code, msg, "");
        }

        /// <summary>
        /// Get the table by table name
        /// </summary>
        public DataTable GetTableByName(string tbName)
        {
            // The name is double-quoted as an identifier, with any embedded quote doubled: my"t
            // becomes "my""t". A null name becomes an empty identifier. TableName is set only when
            // the query returned a table.
            DataTable dt = GetTableBySQL("SELECT * FROM \"" + (tbName ?? "").Replace("\"", "\"\"") + "\"");
            if (dt != null)
                dt.TableName = tbName;
            return dt;
        }
        #endregion

        #region Release
        /// <summary>
        /// Close the sqlite database when client close the db
        /// </summary>
        public void Close()
        {
            // The zero check makes repeated Close calls, or Dispose after Close, do nothing.
            if (sqlite != IntPtr.Zero)
            {
                SQLiteAPI.SQLiteClose(sqlite);
                sqlite = IntPtr.Zero;
            }
        }

        #endregion

        #region Internal func
        /// <summary>
        /// Throw the exception while it has erros
        /// </summary>
        private void ThrowException(string[] error, int code, string msg, String sql)
        {
            // Native error text wins over the code: a non-empty first string raises an exception
            // whose Message joins all strings. Otherwise a nonzero code raises one with msg, code
            // and sql; zero with no text returns normally.
            if (error != null && error.Length > 0 && !string.IsNullOrEmpty(error[0]))
            {
                throw new SQLiteException(error);
            }
            else if (code != 0)
            {
                throw new SQLiteException(msg, code, sql);
            }
        }

        /// <summary>
        /// Create the columns
        /// </summary>
        private int CreateColumns(DataTable dt, IntPtr startAddr, int column)
        {
            // Returns the byte offset just past the name pointers, which is where row data begins.
            int offset = 0;
            for (int cIdx = 0; cIdx < column; cIdx++)
            {
                IntPtr pName = Marshal.ReadIntPtr(startAddr, offset);
                // Names are read as ANSI while values are read as UTF-8; columns get the default
                // string type.
                dt.Columns.Add(Marshal.PtrToStringAnsi(pName));
                offset += IntPtr.Size;
            }
            return offset;
        }

        /// <summary>
        /// Create the rows
        /// </summary>
        private int CreateRows(DataTable dt, IntPtr startAddr, int offset, int row, int column)
        {
            for (int rr = 0; rr < row; rr++)
            {
                // Each row returns the offset after its last value, which becomes the start of the
                // next row.
                offset = CreateRow(dt, startAddr, offset, column);
            }
            return offset;
        }

        /// <summary>
        /// Create the row
        /// </summary>
        private int CreateRow(DataTable dt, IntPtr startAddr, int offset, int column)
        {
            DataRow dr = dt.NewRow();
            for (int cc = 0; cc < column; cc++)
            {
                IntPtr pData = Marshal.ReadIntPtr(startAddr, offset);
                // A null pointer (SQL NULL) or a zero-length string leaves the cell as DBNull, so
                // empty text and NULL come back the same.
                if (pData != IntPtr.Zero)
                {
                    List<byte> byteArray = new List<byte>();
                    int ccOffset = 0;
                    while (true)
                    {
                        // Bytes are read one at a time up to the terminating zero, then decoded as
                        // UTF-8.
                        byte b = Marshal.ReadByte(pData, ccOffset);

                        if (b == 0)//end
                            break;

                        byteArray.Add(b);
                        ccOffset++;
                    }
                    if (byteArray.Count != 0)
                        dr[cc] = Encoding.UTF8.GetString(byteArray.ToArray());
                }
                offset += IntPtr.Size;
            }
            dt.Rows.Add(dr);

            return offset;
        }

        #endregion

        #region Implement IDisposable
        /// <summary>
        /// Dispose and Close do the same thing.
        /// </summary>
        public void Dispose()
        {
            Close();
        }

        #endregion
    }
}
