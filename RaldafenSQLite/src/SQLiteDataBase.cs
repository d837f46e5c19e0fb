/*
 * Exposes one SQLite database file as ADO.NET DataTables: queries come back as tables, and edited
 * tables are written back as generated insert, delete and update statements or as statement
 * batches. Most public calls open a SQLiteDB connection, do their work and close it again, so no
 * connection stays open between calls. The schema comes lazily from SQLiteStruct, which rebuilds
 * the column layout of empty results and gates saves on the table being known. Whole-table reads
 * by name are cached per instance as copies, and only the SaveDataTableEx overloads refresh that
 * cache after writing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Raldafen.PPSLog;
using System.Data;
using System.IO;

namespace Raldafen.SQLite
{
    public class SQLiteDataBase : IDisposable
    {
        /// <summary>
        /// Holds the database file path as given to the constructor; the size check in
        /// ExeNonQuery(StringBuilder) and SQLiteStruct both read the file through it.
        /// </summary>
        private string m_connectionstring;
        public string ConnectionString
        {
            get { return m_connectionstring; }
        }

        /// <summary>
        /// Set only by Open and Close; State reads through it.
        /// </summary>
        private ConnectionState m_state;
        public ConnectionState State
        {
            get
            {
                // After Dispose nulls the connection, this reports Closed, so Open builds a fresh
                // SQLiteDB and Close skips calling into a null one.
                if (m_sqliteDB == null)
                    m_state = ConnectionState.Closed;
                return m_state;
            }
        }

        /// <summary>
        /// Table name (exact case) to a cached full-table copy. GetTableByName, GetTableByNameEx
        /// and ExcDataTableByTableName fill it. SaveDataTable and ExeNonQuery do not touch it.
        /// Dispose disposes and clears every entry.
        /// </summary>
        Dictionary<string, DataTable> m_tabMap = new Dictionary<string, DataTable>();

        private SQLiteDataBase()
        {
            m_state = ConnectionState.Closed;
        }

        private SQLiteDB m_sqliteDB;
        private SQLiteStruct m_dbstruct;
        public SQLiteStruct DbStruct
        {
            // Built on first use. Building it reads sqlite_master through a second SQLiteDataBase
            // on the same path, not through this instance's connection.
            get
            {
                if (m_dbstruct == null)
                    m_dbstruct = new SQLiteStruct(ConnectionString);
                return m_dbstruct;
            }
        }

        public SQLiteDataBase(string connectionString)
            : this()
        {
            // The file must already exist; nothing here creates it, and a null path throws the
            // same exception.
            if (connectionString == null || !File.Exists(connectionString)) throw new Exception("db file is not exists:" + connectionString);
            m_connectionstring = connectionString;
        }

        /// <summary>
        /// Does nothing when already open. An inner call that closes will also close a connection
        /// an outer call opened.
        /// </summary>
        private void Open()
        {
            if (State == ConnectionState.Closed)
            {
                m_sqliteDB = new SQLiteDB(ConnectionString);
                m_state = ConnectionState.Open;
            }
        }

        /// <summary>
        /// Keeps the SQLiteDB object; the next Open replaces it with a new one.
        /// </summary>
        public void Close()
        {
            if (State != ConnectionState.Closed)
            {
                m_sqliteDB.Close();
                m_state = ConnectionState.Closed;
            }
        }

        /// <summary>
        /// Can be called more than once, because each field is nulled and the cache is cleared. The
        /// instance stays usable afterwards: State reads Closed and DbStruct is rebuilt on demand.
        /// </summary>
        public void Dispose()
        {
            Close();
            if (m_sqliteDB != null)
            {
                m_sqliteDB.Dispose();
                m_sqliteDB = null;
            }
            if (m_dbstruct != null)
            {
                m_dbstruct.Dispose();
                m_dbstruct = null;
            }
            foreach (string tab in m_tabMap.Keys)
            {
                if (m_tabMap[tab] != null) m_tabMap[tab].Dispose();
            }
            m_tabMap.Clear();
        }

        ~SQLiteDataBase()
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Runs one query on its own connection, closed in finally. It returns null after logging
        /// the SQL on any failure, so callers must check for null. The result is always named
        /// tableName, including the default empty name.
        /// </summary>
        public DataTable ExcDataTable(string sql, string tableName = "")
        {
            try
            {
                Open();
                DataTable tab = m_sqliteDB.GetTableBySQL(sql);
                // A query with no rows and no columns gets one string column per schema field of
                // tableName. For example, "select * from t" on an empty t with fields a and b
                // gives columns a and b with zero rows.
                if (tab.Rows.Count == 0 && tab.Columns.Count == 0 && !string.IsNullOrEmpty(tableName))
                {
                    FillNullTable(tab, DbStruct[tableName]);
                }
                tab.TableName = tableName;

                return tab;
            }
            catch (Exception)
            {
                Log.exception(sql);
                return null;
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Logs at most the first 1024 characters of a failing statement, then rethrows; the
        /// connection is closed either way.
        /// </summary>
        public void ExeNonQuery(string sql)
        {
            try
            {
                Open();
                m_sqliteDB.ExecuteSQL(sql, new object());                
            }
            catch (Exception ex)
            {
                Log.exception(sql.Length > 1024 ? sql.Substring(0, 1024) : sql);
                throw ex;
            }
            finally
            {
                Close();
            }
        }
        /// <summary>
        /// Records the file size before running. On failure it compares that size with the size
        /// afterwards. If the file grew, for example from 4096 to 8192 bytes, it only logs an error
        /// and returns normally. Otherwise it logs and rethrows. Close runs on both paths.
        /// </summary>
        public void ExeNonQuery(StringBuilder sql)
        {
            long size = 0L;
            try
            {
                FileInfo fi = new FileInfo(m_connectionstring);
                size = fi.Length;
                Open();
                m_sqliteDB.ExecuteSQL(sql, new object());
                Close();
            }
            catch (Exception ex)
            {
                Close();
                FileInfo fi = new FileInfo(m_connectionstring);
                if (fi.Length > size)
                {
                    Log.error("db [{0}]   ex.Message[{1}]", m_connectionstring, ex.Message);
                    return;
                }

                Log.exceptionToLog(ex);
                Log.exception(sql.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// Joins statements into begin;/commit; batches, one per line, and sends each batch through
        /// ExeNonQuery(StringBuilder) on its own connection. Batches that committed stay committed
        /// when a later one fails. MaxCount must be positive, because zero makes the modulo throw.
        /// </summary>
        public void ExeNonQuery(List<string> sqlList, int MaxCount = 5000)
        {
            if (sqlList == null || sqlList.Count == 0)
                return;
            StringBuilder sb = new StringBuilder("begin;");
            for (int i = 0; i < sqlList.Count; i++)
            {
                // Skipping an empty entry also skips the flush check for its index. With MaxCount
                // 2, [a,b,c] flushes a and b and then c, but [a,"",c] sends a and c in one batch.
                if (string.IsNullOrEmpty(sqlList[i]))
                    continue;
                sb.Append(sqlList[i] + Environment.NewLine);
                if ((i + 1) % MaxCount == 0)
                {
                    sb.Append("commit;");
                    try
                    {
                        ExeNonQuery(sb);
                    }
                    catch (Exception e)
                    {
                        Log.exception(sb.ToString());
                        throw e;
                    }
                    // Empties the builder and starts the next batch.
                    sb.Remove(0, sb.Length);
                    sb.Append("begin;");
                }
            }
            // Flushes only when something follows "begin;", so a list of only empty entries runs
            // nothing.
            if (sb.Length > "begin;".Length)
            {
                sb.Append("commit;");
                try
                {
                    ExeNonQuery(sb);
                }
                catch (Exception e)
                {
                    Log.exception(sb.ToString());
                    throw e;
                }
            }
        }

        /// <summary>
        /// Uses the same batching as ExeNonQuery(List&lt;string&gt;), but on one connection for all
        /// batches and straight through m_sqliteDB. A failure is therefore never excused by file
        /// growth. Any failure closes the connection, logs the current batch and rethrows, and
        /// earlier batches stay committed.
        /// </summary>
        public void ExeNonQueryNoSafe(List<string> sqlList, int MaxCount = 5000)
        {
            StringBuilder sb = new StringBuilder("begin;");
            try
            {
                // An empty list returns before Open, so no connection is left open.
                if (sqlList == null || sqlList.Count == 0)
                    return;
                Open();
                for (int i = 0; i < sqlList.Count; i++)
                {
                    if (string.IsNullOrEmpty(sqlList[i]))
                        continue;
                    sb.Append(sqlList[i] + Environment.NewLine);
                    if ((i + 1) % MaxCount == 0)
                    {
                        sb.Append("commit;");
                        m_sqliteDB.ExecuteSQL(sb, new object());
                        sb.Remove(0, sb.Length);
                        sb.Append("begin;");
                    }
                }
                if (sb.Length > "begin;".Length)
                {
                    sb.Append("commit;");
                    m_sqliteDB.ExecuteSQL(sb, new object());
                }
                Close();
            }
            catch (Exception e)
            {
                Close();
                Log.exception(sb.ToString());
                throw e;
            }
        }

        /// <summary>
        /// Runs each builder in order through ExeNonQuery(StringBuilder) and stops at the first
        /// exception; builders already run stay applied.
        /// </summary>
        public void ExeNonQuery(List<StringBuilder> sqlList)
        {
            if (sqlList == null || sqlList.Count == 0)
                return;

            for (int i = 0; i < sqlList.Count; i++)
            {
                try
                {
                    ExeNonQuery(sqlList[i]);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        public void ExeNonQueryForTest(List<string> sqlList)
        {
            foreach (string sql in sqlList)
            {
                test(sql);
            }
        }
        /// <summary>
        /// Splits on ';' and glues a piece back to the previous one unless the piece contains one
        /// of the keywords anywhere, in lower case. It then runs each statement alone, dropping
        /// those whose first 8 characters contain begin, commit or end. For example, "begin;insert
        /// into t values('a;b');commit;" runs only "insert into t values('a;b')".
        /// </summary>
        public void test(string sql)
        {
            string[] splits = sql.Split(';');
            int i = 0;
            while (i < splits.Length)
            {
                string runsql = splits[i];
                bool needThis = false;
                int k = 1;
                while (i + k < splits.Length && !needThis)
                {
                    string tmpsql = splits[i + k].ToLower();
                    if (tmpsql.Contains("commit") || tmpsql.Contains("insert") || tmpsql.Contains("update") || tmpsql.Contains("delete") || tmpsql.Contains("create") || tmpsql.Contains("drop") || tmpsql.Contains("select") || tmpsql.Contains("begin") || tmpsql.Contains("end"))
                    {
                        needThis = true;
                    }
                    else
                    {
                        runsql = runsql + ";" + splits[i + k];
                        i++;
                    }
                }

                i++;
                // A piece shorter than 8 characters is checked whole. The empty piece after a
                // trailing ';' does not match and is passed on.
                string sqlFirstWord = runsql.Substring(0, runsql.Length > 8 ? 8 : runsql.Length).ToLower();
                if (sqlFirstWord.Contains("begin") || sqlFirstWord.Contains("commit") || sqlFirstWord.Contains("end"))
                {
                    continue;
                }
                try
                {
                    ExeNonQuery(runsql);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// A cache hit returns a copy. Otherwise the table must be in the schema, matched by exact
        /// case, or be sqlite_master in any case. It is then loaded in full, a copy is cached, and
        /// the loaded table itself is returned.
        /// </summary>
        public DataTable GetTableByName(string tableName)
        {
            if (m_tabMap.ContainsKey(tableName))
                return m_tabMap[tableName].Copy();
            if (DbStruct[tableName] == null && tableName.ToLower() != SQLiteStruct.SQLiteMASTER)
            {
                throw new Exception("Table not exists in " + ConnectionString);
            }
            else
            {
                string sqlstr = string.Format("select * from {0}", tableName);
                DataTable tab = ExcDataTable(sqlstr, tableName);
                m_tabMap.Add(tableName, tab.Copy());
                return tab;
            }
        }

        /// <summary>
        /// Works like GetTableByName but without the schema check, so an unknown name goes straight
        /// to the query.
        /// </summary>
        public DataTable GetTableByNameEx(string tableName)
        {
            if (m_tabMap.ContainsKey(tableName))
                return m_tabMap[tableName].Copy();
            string sqlstr = string.Format("select * from {0}", tableName);
            DataTable tab = ExcDataTable(sqlstr, tableName);
            m_tabMap.Add(tableName, tab.Copy());
            return tab;
        }

        /// <summary>
        /// Schema lookup is case-sensitive, while sqlite_master is accepted in any case.
        /// </summary>
        public bool TableExist(string tabName)
        {
            if (DbStruct[tabName] == null && tabName.ToLower() != SQLiteStruct.SQLiteMASTER)
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Each changed row becomes its own statement on its own connection, with no shared
        /// transaction. Unchanged rows are skipped. Added and modified rows are accepted one by
        /// one, so after a failure midway a second call skips them, while deleted rows stay pending
        /// until the final AcceptChanges.
        /// </summary>
        public void SaveDataTable(DataTable table)
        {
            if (table.TableName == string.Empty)
            {
                throw new Exception("table the TableName is null can not save");
            }
            if (DbStruct[table.TableName] == null)
            {
                throw new Exception(string.Format("Table {0} not exists in {1}", table.TableName, ConnectionString));
            }
            foreach (DataRow row in table.Rows)
            {
                switch (row.RowState)
                {
                    case DataRowState.Added:
                        InsertRow(row);
                        break;
                    case DataRowState.Deleted:
                        DeleteRow(row);
                        break;
                    case DataRowState.Modified:
                        ModifieRow(row);
                        break;
                }
            }
            table.AcceptChanges();
        }

        /// <summary>
        /// Saves in array order and stops at the first table that throws.
        /// </summary>
        public void SaveDataTable(DataTable[] tablist)
        {
            for (int i = 0; i < tablist.Length; i++)
            {
                SaveDataTable(tablist[i]);
            }
        }

        /// <summary>
        /// Writes every column as a quoted text literal with single quotes doubled, and DBNull
        /// becomes ''. An integer-typed key column holding "-1" gets null instead. For example,
        /// id=-1 and name=O'Hara give "insert into t (id,name) values (null,'O''Hara')".
        /// </summary>
        private void InsertRow(DataRow row)
        {
            DataTable tab = row.Table;
            DataColumnCollection cols = tab.Columns;
            string fields = "";
            string values = "";
            for (int i = 0; i < cols.Count; i++)
            {
                fields += cols[i].ColumnName + ",";
                string val = row[i].ToString().Replace("'", "''");
                SQLiteTable sqltab = DbStruct[tab.TableName];
                if (sqltab !=null &&
                    sqltab.KeyField != null 
                    && sqltab.KeyField.FieldName.ToLower() == cols[i].ColumnName.ToLower()
                    && sqltab.KeyField.Type.ToLower().IndexOf("integer") >= 0 && val == "-1")
                {
                    values += "null,";
                }
                else
                {

                    values += string.Format("'{0}',", val);
                }
            }

            // Both lists are empty only when the table has no columns; then nothing runs and the
            // row stays Added.
            if (fields != string.Empty && values != string.Empty)
            {
                if (fields.EndsWith(",")) fields = fields.Substring(0, fields.Length - 1);
                if (values.EndsWith(",")) values = values.Substring(0, values.Length - 1);
                string sql = string.Format("insert into {0} ({1}) values ({2})", tab.TableName, fields, values);
                ExeNonQuery(sql);
                row.AcceptChanges();
            }
        }

        /// <summary>
        /// Reads only the Original version, since a deleted row has no current values. The row is
        /// removed later, by SaveDataTable's AcceptChanges.
        /// </summary>
        private void DeleteRow(DataRow row)
        {
            DataTable tab = row.Table;
            DataColumnCollection cols = tab.Columns;
            string values = "";
            for (int i = 0; i < cols.Count; i++)
            {
                // The WHERE clause matches every original column value as text, so it deletes
                // every stored row with the same values, not only this one. A DBNull matches NULL
                // or an empty text, which both read back as DBNull.
                if (Convert.IsDBNull(row[i, DataRowVersion.Original]))
                    values += string.Format("({0}='' or {0} is null) and ", cols[i].ColumnName);
                else
                    values += string.Format("{0}='{1}' and ", cols[i].ColumnName, row[i, DataRowVersion.Original].ToString().Replace("'", "''"));
            }
            if (values != string.Empty)
            {
                // Cuts 4 characters, leaving a trailing space: "a='1' and " becomes "a='1' ".
                values = values.Substring(0, values.Length - 4);
                string sql = string.Format("delete from {0} where {1}", tab.TableName, values);
                ExeNonQuery(sql);
            }
        }
        /// <summary>
        /// Sets every column to its current value, as text, and matches the stored row on all
        /// original values. The comparison is by ToString, so a value edited back to what it was,
        /// for example 1 to 2 to 1, is accepted without a write.
        /// </summary>
        private void ModifieRow(DataRow row)
        {
            DataTable tab = row.Table;
            DataColumnCollection cols = tab.Columns;
            bool hasDiff = false;
            string where = "";
            string set = "";
            for (int i = 0; i < cols.Count; i++)
            {
                set += string.Format("{0}='{1}',", cols[i].ColumnName, row[i, DataRowVersion.Current].ToString().Replace("'", "''"));
                // An original DBNull may have been stored as '' by InsertRow or by a previous SET,
                // which writes DBNull as empty text, so both forms are matched.
                if (Convert.IsDBNull(row[i, DataRowVersion.Original]))
                    where += string.Format("({0}='' or {0} is null) and ", cols[i].ColumnName);
                else
                    where += string.Format("{0}='{1}' and ", cols[i].ColumnName, row[i, DataRowVersion.Original].ToString().Replace("'", "''"));
                if (!hasDiff && row[i, DataRowVersion.Current].ToString() != row[i, DataRowVersion.Original].ToString())
                {
                    hasDiff = true;
                }
            }
            if (!hasDiff)
            {
                row.AcceptChanges();
                return;
            }
            if (set != string.Empty && set != string.Empty)
            {
                set = set.Substring(0, set.Length - 1);
                where = where.Substring(0, where.Length - 5);
                string sql = string.Format("update {0} set {1} where {2}", tab.TableName, set, where);
                ExeNonQuery(sql);
                row.AcceptChanges();
            }
        }

        /// <summary>
        /// Adds name-only columns of the default type, one per schema field, in schema order. A
        /// null schema leaves the table unchanged.
        /// </summary>
        private void FillNullTable(DataTable tab, SQLiteTable st)
        {
            if (tab == null) tab = new DataTable();
            if (st == null) return;
            for (int i = 0; i < st.FieldList.Count; i++)
            {
                tab.Columns.Add(st.FieldList[i].FieldName);
            }
        }

        /// <summary>
        /// Loads every schema table through GetTableByName, from the cache or by query. The DataSet
        /// gets tables that are not the cached objects themselves.
        /// </summary>
        public DataSet FillDataSet()
        {
            DataSet ds = new DataSet();
            DataTable tab;
            foreach (SQLiteTable stab in DbStruct.TableList)
            {
                tab = GetTableByName(stab.TableName);
                ds.Tables.Add(tab);
            }
            return ds;
        }

        /// <summary>
        /// Runs all queries on one connection, in input order. A failing query becomes an empty
        /// unnamed DataTable. An exception outside a query is only logged, and the partial list is
        /// still returned. Results are neither named nor cached.
        /// </summary>
        public List<DataTable> ExcDataTableList(List<string> sqlList)
        {
            List<DataTable> tabList = new List<DataTable>();
            try
            {
                Open();
                foreach (string sql in sqlList)
                {
                    tabList.Add(getTabelUnSafe(sql));
                }
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
            }
            finally
            {
                Close();
            }

            return tabList;
        }

        /// <summary>
        /// Uses one connection for the whole list. A cached table is returned as a copy. A newly
        /// loaded table is itself cached and the caller gets a copy. Exceptions propagate after the
        /// connection is closed.
        /// </summary>
        public List<DataTable> ExcDataTableByTableName(List<string> tabNameList)
        {
            List<DataTable> tabList = new List<DataTable>();
            try
            {
                Open();
                foreach (string tabName in tabNameList)
                {
                    if (m_tabMap.ContainsKey(tabName))
                        tabList.Add(m_tabMap[tabName].Copy());
                    else
                    {
                        DataTable tab = getTabelByTableNameUnSafe(tabName);
                        // A failed load returns an unnamed empty table, which fails this test, so
                        // it is not cached but is still added as an empty copy.
                        if (tab.TableName == tabName)
                            m_tabMap.Add(tabName, tab);
                        tabList.Add(tab.Copy());
                    }
                }

            }
            finally
            {
                Close();
            }
            return tabList;
        }

        /// <summary>
        /// Needs the connection already open. For an empty result it takes the table name from the
        /// word after the first "from ". "select a from t where x=1" gives "t", and "select * from
        /// t;" also gives "t" once the ';' is trimmed. With no match, the name stays empty.
        /// </summary>
        private DataTable getTabelUnSafe(string sql)
        {
            try
            {
                DataTable tab = m_sqliteDB.GetTableBySQL(sql);
                if (tab.Rows.Count == 0 && tab.Columns.Count == 0)
                {
                    string tableName = string.Empty;
                    int index = sql.ToLower().IndexOf("from ");
                    if (index > 0)
                    {
                        int lastIndex = sql.IndexOf(" ", index + 5);
                        if (lastIndex < 0)
                        {
                            lastIndex = sql.TrimEnd(';').Length;
                        }
                        tableName = sql.Substring(index + 5, lastIndex - index - 5);
                    }
                    FillNullTable(tab, DbStruct[tableName]);
                }
                return tab;
            }
            catch (Exception)
            {
                Log.error(sql);
                return new DataTable();
            }
        }

        /// <summary>
        /// Needs the connection already open. It names the result tableName and returns an unnamed
        /// empty table on failure.
        /// </summary>
        private DataTable getTabelByTableNameUnSafe(string tableName)
        {
            try
            {
                DataTable tab = m_sqliteDB.GetTableBySQL(string.Format("select * from {0};", tableName));
                if (tab.Rows.Count == 0 && tab.Columns.Count == 0)
                {
                    FillNullTable(tab, DbStruct[tableName]);
                }
                tab.TableName = tableName;
                return tab;
            }
            catch (Exception)
            {
                Log.exception(tableName);
                return new DataTable();
            }
        }


        /// <summary>
        /// AcceptChanges runs first, so row states play no part. The statements come from
        /// SQLiteSynchronise.updateTable, which also fills delSqlList. With needDiffDel the delete
        /// list runs as its own batches first. Otherwise the deletes are put ahead of the other
        /// statements in one list and can share batches. It returns false for a missing name, an
        /// unknown table or any exception.
        /// </summary>
        public bool SaveDataTableEx(DataTable table, bool needDiffDel = false)
        {
            table.AcceptChanges();
            if (string.IsNullOrEmpty(table.TableName))
                return false;
            if (DbStruct[table.TableName] == null)
                return false;
            try
            {
                List<string> delSqlList = new List<string>();
                List<string> sqlList = SQLiteSynchronise.updateTable(table, DbStruct[table.TableName], ref delSqlList);

                if (needDiffDel)
                {
                    ExeNonQuery(delSqlList, 5000);
                    ExeNonQuery(sqlList, 5000);
                }
                else
                {
                    delSqlList.AddRange(sqlList);
                    ExeNonQuery(delSqlList, 5000);
                }

                // Refreshes only a table that is already cached, and drops columns the cached
                // version lacked. If the cache has a,b and the saved table has a,b,c, the stored
                // copy has a,b.
                if (m_tabMap.ContainsKey(table.TableName))
                {
                    DataTable tab = table.Copy();
                    List<string> removeName = new List<string>();
                    foreach (DataColumn c in tab.Columns)
                    {
                        if (m_tabMap[table.TableName].Columns.Contains(c.ColumnName))
                        {
                            continue;
                        }
                        else
                            removeName.Add(c.ColumnName);
                    }

                    if (removeName.Count > 0)
                    {
                        foreach (string name in removeName)
                            tab.Columns.Remove(name);
                        tab.AcceptChanges();
                    }

                    m_tabMap[table.TableName] = tab;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Silently skips unnamed or unknown tables. The deletes of all tables run first, then the
        /// other statements, batched through ExeNonQuery or, with useSafeWay false, through
        /// ExeNonQueryNoSafe. A false result can follow deletes that were already committed.
        /// </summary>
        public bool SaveDataTableEx(List<DataTable> tabList, bool useSafeWay = true, int maxCount = 5000)
        {
            List<string> sqlList = new List<string>();
            List<string> delSqlList = new List<string>();
            foreach (DataTable table in tabList)
            {
                table.AcceptChanges();
                if (string.IsNullOrEmpty(table.TableName))
                    continue;
                if (DbStruct[table.TableName] == null)
                {
                    continue;
                }
                sqlList.AddRange(SQLiteSynchronise.updateTable(table, DbStruct[table.TableName], ref delSqlList));
            }
            try
            {
                ExeNonQuery(delSqlList, maxCount);
                if (useSafeWay)
                    ExeNonQuery(sqlList, maxCount);
                else
                    ExeNonQueryNoSafe(sqlList, maxCount);
                foreach (DataTable table in tabList)
                {
                    if (m_tabMap.ContainsKey(table.TableName))
                    {
                        DataTable tab = table.Copy();
                        List<string> removeName = new List<string>();
                        foreach (DataColumn c in tab.Columns)
                        {
                            if (m_tabMap[tab.TableName].Columns.Contains(c.ColumnName))
                            {
                                continue;
                            }
                            else
                                removeName.Add(c.ColumnName);
                        }

                        if (removeName.Count > 0)
                        {
                            foreach (string name in removeName)
                                tab.Columns.Remove(name);
                            tab.AcceptChanges();
                        }

                        m_tabMap[tab.TableName] = tab;
                    }
                }

            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
