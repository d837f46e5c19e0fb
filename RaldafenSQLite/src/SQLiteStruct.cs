/*
 * Reads a database file's schema once, at construction, by loading the table rows of sqlite_master
 * through a SQLiteDataBase. Each stored CREATE statement is parsed into a SQLiteTable. The list is
 * then searched by exact table name through the indexer and can be written out as bracketed CREATE
 * statements. Only the constructor fills the list, so tables created afterwards are not seen by
 * this instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.IO;

namespace Raldafen.SQLite
{
    public class SQLiteStruct:IDisposable
    {
        public const string SQLiteMASTER = "sqlite_master";//数据库结构表
        #region Init
        protected string m_dbPath;
        public string DbPath
        {
            get { return m_dbPath; }
        }

        private IList<SQLiteTable> m_tableList;
        public IList<SQLiteTable> TableList
        {
            get { return m_tableList; }
        }

        /// <summary>
        /// Appends each table's bracketed CREATE statement to the file, creating it if missing and
        /// keeping any existing content.
        /// </summary>
        public void newSQl(string path)
        {
            foreach (SQLiteTable tab in m_tableList)
            {
                File.AppendAllText(path, tab.newCreateSql());
            }
        }

        /// <summary>
        /// Linear search, case-sensitive, returning the first match or null. After Dispose it
        /// always returns null.
        /// </summary>
        public SQLiteTable this[string tableName]
        {
            get
            {
                foreach (SQLiteTable tab in TableList)
                {
                    if (tab.TableName == tableName)
                        return tab;
                }
                return null;
            }
        }

        public SQLiteStruct(string connectionString)
        {
            m_dbPath = connectionString;
            if (connectionString == null || !File.Exists(connectionString)) throw new Exception("db file is not exists");
            FillTableList();
        }
        /// <summary>
        /// 获取数据库架构
        /// </summary>
        private DataTable GetMasterTable()
        {
            // The separate instance opens and closes around the single query, so the Close that
            // follows only confirms the closed state.
            SQLiteDataBase db = new SQLiteDataBase(DbPath);
            DataTable tab = db.ExcDataTable("select * from sqlite_master where type='table'", SQLiteMASTER);
            db.Close();
            return tab;
        }
        private void FillTableList()
        {
            if (m_tableList == null)
                m_tableList = new List<SQLiteTable>();
            DataTable tab = GetMasterTable();
            SqlParser parser = new SqlParser();
            foreach (DataRow dr in tab.Rows)
            {
                SQLiteTable st = parser.ParseSQLiteTable(dr["sql"].ToString());//dr到SQLiteTable装载
                m_tableList.Add(st);
            }
        }
#endregion
        /// <summary>
        /// Only empties the list; the instance keeps its path.
        /// </summary>
        public void Dispose()
        {
            TableList.Clear();
        }
    }
}
