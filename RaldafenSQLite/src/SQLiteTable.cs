/*
 * Describes one table parsed from its CREATE statement: raw statement, table name, primary key
 * name and ordered field list. KeyField resolves the key name to its SQLiteField lazily, and
 * newCreateSql rewrites the stored statement with bracketed names for SQLiteStruct.newSQl. For
 * example, "CREATE TABLE t (id INTEGER)" becomes "CREATE TABLE [t] ([id] INTEGER);" followed by a
 * newline.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Raldafen.SQLite
{
    public class SQLiteTable
    {
        private string m_createSql;
        public string CreateSql
        {
            get { return m_createSql;}
            set { m_createSql = value;}
        }

        /// <summary>
        /// Gives the CREATE statement with the table and field names in brackets. If the bracketed
        /// table name is already there, the text is returned as it is. Only whole words are
        /// bracketed, so a name inside another name or a type word stays as it is.
        /// </summary>
        public string newCreateSql()
        {
            string tabName = string.Format("[{0}]", m_tableName);
            if (m_createSql.Contains(tabName))
                return m_createSql + ";"+Environment.NewLine;

            string newSql = Regex.Replace(m_createSql, @"\b" + Regex.Escape(m_tableName) + @"\b", tabName);
            foreach (SQLiteField em in m_fieldList)
            {
                string fieldName = string.Format("[{0}]", em.FieldName);
                newSql = Regex.Replace(newSql, @"\b" + Regex.Escape(em.FieldName) + @"\b", fieldName);
            }
            return newSql + ";" + Environment.NewLine;
        }

        private string m_tableName;
        public string TableName
        {
            get { return m_tableName; }
            set { m_tableName = value;}
        }

        private string m_primaryKey;
        public string PrimaryKey
        {
            get { return m_primaryKey;}
            set { m_primaryKey = value;}
        }

        private SQLiteField keyField = null;
        public SQLiteField KeyField
        {
            get {
                // Returns null when no key is named. The name is matched ignoring case, and the
                // first matching field is kept. Later changes to PrimaryKey or FieldList do not
                // reset it, and a name with no matching field is searched again on every call.
                if (PrimaryKey == null)
                {
                    return null;
                }
                else
                {
                    if (keyField == null)
                    {
                        foreach (SQLiteField fi in FieldList)
                        {
                            if (fi.FieldName.ToLower() == PrimaryKey.ToLower())
                            {
                                keyField = fi;
                                break;
                            }
                        }
                    }
                } 
                return keyField; 
            }
        }

        private IList<SQLiteField> m_fieldList;
        public IList<SQLiteField> FieldList
        {
            get { return m_fieldList; }
            set { m_fieldList = value; }
        }
        public int FieldCount
        {
            get { return FieldList.Count; }
        }
        /// <summary>
        /// Starts with an empty field list, so FieldList is not null until a caller sets it.
        /// </summary>
        public SQLiteTable()
        {
            m_fieldList = new List<SQLiteField>();
        }
    }
}
