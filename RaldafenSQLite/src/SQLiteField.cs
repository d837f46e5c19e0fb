/*
 * Holds one column's description: name, declared type text, default, not-null flag, remark and
 * owning table name, all as plain settable properties.
 */
using System;

namespace Raldafen.SQLite
{
    public  class SQLiteField
    {
        private string m_fieldName;
        public string FieldName
        {
            get { return m_fieldName; }
            set { m_fieldName = value; }
        }

        private string m_type;
        /// <summary>
        /// Declared type text. SQLiteDataBase.InsertRow looks for "integer" in it, ignoring case,
        /// to recognise an integer key.
        /// </summary>
        public string Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        private string m_default;
        public string Default
        {
            get { return m_default; }
            set { m_default = value; }
        }

        private bool m_notNull=false;
        public bool NotNull
        {
            get { return m_notNull; }
            set { m_notNull = value; }
        }

        private string m_remark;
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        private string m_tableName;
        public string TableName
        {
            get { return m_tableName; }
            set { m_tableName = value; }
        }

    }
}
