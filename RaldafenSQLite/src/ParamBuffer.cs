/*
 * Keeps one process-wide set of DataTables loaded from a SQLite file, so callers can read and edit
 * rows in memory and write them back later. Open creates the SQLiteDataBase for a connection
 * string and loads every table listed in its DbStruct into TableList. The string indexer, Find and
 * GetIdentity then work on those in-memory copies. HasChanged inspects pending row edits,
 * SaveTableList hands all tables to the database, and RollBack discards the edits. Open must come
 * before any table access. Close disposes the database and drops the tables, so anything after it
 * needs a new Open.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Raldafen.SQLite
{
    /// <summary>
    /// Param buffer
    /// </summary>
    public class ParamBuffer
    {
        private string m_connection;
        /// <summary>
        /// Null until the first Open and again after Close; members that use it without a check
        /// throw while it is null.
        /// </summary>
        private List<DataTable> m_tableList;
        private SQLiteDataBase m_database;

        public string Connection
        {
            get { return m_connection; }
            set { m_connection = value; }
        }

        public List<DataTable> TableList
        {
            get { return m_tableList; }
        }

        protected SQLiteDataBase DataBase
        {
            get { return m_database; }
        }

        /// <summary>
        /// Looks a table up by exact, case-sensitive TableName with a linear search; a missing name
        /// throws instead of returning null, so callers can use the result directly.
        /// </summary>
        public DataTable this[string tableName]
        {
            get
            {
                //find the table
                DataTable dt = TableList.Find(delegate(DataTable tab)
                    {
                        return tab.TableName == tableName;
                    });

                //if it is null
                if (dt == null)
                    throw new Exception(String.Format("{0} is not exists", tableName));

                return dt;
            }
        }

        /// <summary>
        /// Private, so outside code gets an object only through Instance.
        /// </summary>
        private ParamBuffer() { }

        /// <summary>
        /// Reopens with the connection string kept from the last Open or set through Connection.
        /// </summary>
        public bool Open()
        {
            return Open(Connection);
        }

        /// <summary>
        /// Open the data base
        /// </summary>
        /// <param name="connection">connection string, db path</param>
        public bool Open(string connection)
        {
            // Any failure in closing, opening or loading tables is swallowed and reported as
            // false. The string is stored before the database is created, so Connection holds the
            // new value even when Open fails.
            try
            {
                // Closing first disposes the previous database and drops its tables, so they are
                // not mixed with the new file's.
                if (DataBase != null)
                    Close();

                m_connection = connection;
                m_database = new SQLiteDataBase(Connection);
                FillTableList();
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reuses and empties an existing list, so reopening replaces tables instead of appending
        /// them; one DataTable is then loaded per entry in DbStruct.TableList, in that order.
        /// </summary>
        private void FillTableList()
        {
            //check if it is ok
            if (m_tableList == null)
            {
                m_tableList = new List<DataTable>();
            }

            if (m_tableList.Count > 0)
                m_tableList.Clear();

            int index = -1;
            foreach (SQLiteTable st in DataBase.DbStruct.TableList)
            {
                index++;
                int mark = 1;

                #region pause
                if (index == mark)
                {
                    FillTable(st);
                }
                #endregion
                else
                    FillTable(st);
            }
        }

        private void FillTable(SQLiteTable st)
        {
            // add to table list
            m_tableList.Add(DataBase.GetTableByName(st.TableName));
        }

        public bool SaveTableList()
        {
            // Only a null list is rejected; a list emptied by Clear is passed on as an empty
            // array.
            if (TableList == null)
                throw new Exception("Open parambuff at first");
            // Exceptions from the save come back as false rather than propagating.
            try
            {
                DataBase.SaveDataTable(TableList.ToArray());
            }
            catch
            {
                return false;
            }
            return true;
        }

        public int GetIdentity(string tableName)
        {
            // The indexer call fails early when the table is not loaded; the primary key name then
            // comes from the database structure, not from the DataTable.
            DataTable dt = this[tableName];
            SQLiteTable sqlTabStruct = DataBase.DbStruct[tableName];
            //check if primary is set
            if (sqlTabStruct.PrimaryKey == null || sqlTabStruct.PrimaryKey == String.Empty)
            {
                throw new Exception(String.Format("{0} primarykey not setting", tableName));
            }

            return GetIdentity(tableName, sqlTabStruct.PrimaryKey);
        }

        /// <summary>
        /// Returns one more than the largest integer in field, or 1 for an empty table. Deleted
        /// rows are read through their Original version because their current values cannot be
        /// read, so an id freed by an unsaved delete is not handed out again. Example: values 3, 7
        /// (deleted) and 5 give 8.
        /// </summary>
        public int GetIdentity(string tableName, string field)
        {
            DataTable dt = this[tableName];

            if (dt.Rows.Count == 0)
                return 1;

            try
            {
                int maxv = -1;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i].RowState == DataRowState.Deleted)
                    {
                        if (maxv < Convert.ToInt32(dt.Rows[i][field, DataRowVersion.Original]))
                            maxv = Convert.ToInt32(dt.Rows[i][field, DataRowVersion.Original]);
                    }
                    else if (Convert.ToInt32(maxv) < Convert.ToInt32(dt.Rows[i][field]))
                    {
                        maxv = Convert.ToInt32(dt.Rows[i][field]);
                    }
                }
                return maxv+1;
            }
            catch (FormatException)
            {
                throw new Exception(String.Format("{0} field {1} type is not integer",
                    tableName, field));
            }
        }

        /// <summary>
        /// Empties the in-memory list but keeps the database open; indexer lookups then throw until
        /// Open reloads.
        /// </summary>
        public void Clear()
        {
            TableList.Clear();
        }

        /// <summary>
        /// Each part is checked for null, so calling Close twice or before Open does nothing extra.
        /// </summary>
        public void Close()
        {
            if (DataBase != null)
            {
                DataBase.Dispose();
                m_database = null;
            }

            if (TableList != null)
            {
                TableList.Clear();
                m_tableList = null;
            }
        }

        /// <summary>
        /// check if db is changed
        /// </summary>
        /// <returns></returns>
        public bool HasChanged()
        {
            foreach (DataTable dt in TableList)
            {
                DataTable changes = dt.GetChanges();
                if (changes != null && changes.Rows.Count > 0)
                {
                    foreach (DataRow dr in changes.Rows)
                    {
                        // Added or deleted rows count as a change at once.
                        if (dr.RowState == DataRowState.Added ||
                            dr.RowState == DataRowState.Deleted)
                        {
                            return true;
                        }
                        else if (dr.RowState == DataRowState.Modified)
                        {
                            // A modified row counts only if some column's string form differs
                            // between Current and Original, so a value edited and then set back is
                            // not reported.
                            for (int i = 0; i < changes.Columns.Count; i++)
                            {
                                if (dr[i, DataRowVersion.Current].ToString() !=
                                    dr[i, DataRowVersion.Original].ToString())
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        public DataRow[] Find(string tableName, string filed, string value)
        {
            DataTable dt = this[tableName];
            //tmp
            DataRow[] temp = new DataRow[dt.Rows.Count];
            int count = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // Deleted rows are skipped because reading their current field would throw.
                if (dr.RowState == DataRowState.Deleted)
                {
                }
                else if (String.Compare(dr[filed].ToString(), value, true) == 0)
                {
                    temp[count] = dr;
                    count++;
                }
            }

            DataRow[] rv = new DataRow[count];
            Array.Copy(temp, rv, count);
            return rv;
        }

        #region singleton
        static private ParamBuffer m_pb;
        #endregion

        /// <summary>
        /// Instance of parambuffer
        /// </summary>
        static public ParamBuffer Instance
        {
            // Created on first read; the setter replaces the shared object, and setting null makes
            // the next read build a fresh one.
            get
            {
                if (m_pb == null)
                    m_pb = new ParamBuffer();
                return m_pb;
            }
            set { m_pb = value; }
        }

        /// <summary>
        /// roll back
        /// </summary>
        public void RollBack()
        {
            // RejectChanges returns each table to its last accepted state: added rows are removed,
            // and deleted or modified rows get their original values back.
            foreach (DataTable dt in TableList)
            {
                dt.RejectChanges();
            }
        }
    }
}
