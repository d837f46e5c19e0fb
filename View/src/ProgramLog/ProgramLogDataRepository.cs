/*
 * Turns ProgramLogDefile objects into INSERT statements for the organization, single-group and
 * clone log tables, and runs SQL against the program log database through the SQLiteDataBase
 * wrapper. Text values have single quotes doubled before they go inside quoted literals, and dates
 * are written as yyyy-MM-dd HH:mm:ss. ExeNonQuery and ExcDataTable each open a new connection per
 * call and close it in finally, so no connection lasts beyond a call.
 */
using System;
using System.Data;
using Raldafen.SQLite;
using View.ResourcesDefine;


namespace View.ProgramLog
{
    public class ProgramLogDataRepository
    {
        /// <summary>
        /// Read from PathsManagement on every access rather than cached, so each call sees the
        /// current path.
        /// </summary>
        public string m_dbPath
        {
            get
            {
                return PathsManagement.GetProgramLogDbPath();
            }
        }

        /// <summary>
        /// Returns true after a successful insert and also when _programLog is null, in which case
        /// nothing is written. It returns false only when the insert throws. Missing strings are
        /// stored as empty text, so a null RadioNo becomes ''.
        /// </summary>
        public bool WriteOrganizationProgramLog(ProgramLogDefile _programLog)
        {
            try
            {
                if (_programLog != null)
                {
                    string strOP = string.IsNullOrEmpty(_programLog.Operater) ? "" : _programLog.Operater.Replace("'", "''");
                    string strPN = string.IsNullOrEmpty(_programLog.ProfileName) ? "" : _programLog.ProfileName.Replace("'", "''");
                    string strMN = string.IsNullOrEmpty(_programLog.MemberName) ? "" : _programLog.MemberName.Replace("'", "''");
                    string strRN = string.IsNullOrEmpty(_programLog.RadioNo) ? "" : _programLog.RadioNo.Replace("'", "''");

                    string sql = string.Format("INSERT INTO tabOrganizationProgramLog(ID,ProgramDateTime,Operater,ProfileName,MemberName,RadioNo,DeviceMSN,PPSVersion,DBVersion) VALUES('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}');",
                        EscapeLiteral(_programLog.Id), _programLog.ProgramDateTime.ToString("yyyy-MM-dd HH:mm:ss"), strOP, strPN, strMN, strRN,
                        EscapeLiteral(_programLog.DeviceMsn), EscapeLiteral(_programLog.PpsVersion), EscapeLiteral(_programLog.DbVersion));
                    ExeNonQuery(this.m_dbPath, sql);
                }
            }
            catch
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Same columns and quote escaping as the organization write, but rows go to
        /// tabSingleGroupProgramLog.
        /// </summary>
        public bool WriteSingleGroupProgramLog(ProgramLogDefile _programLog)
        {
            try
            {
                if (_programLog != null)
                {
                    string strOP = string.IsNullOrEmpty(_programLog.Operater) ? "" : _programLog.Operater.Replace("'", "''");
                    string strPN = string.IsNullOrEmpty(_programLog.ProfileName) ? "" : _programLog.ProfileName.Replace("'", "''");
                    string strMN = string.IsNullOrEmpty(_programLog.MemberName) ? "" : _programLog.MemberName.Replace("'", "''");
                    string strRN = string.IsNullOrEmpty(_programLog.RadioNo) ? "" : _programLog.RadioNo.Replace("'", "''");

                    string sql = string.Format("INSERT INTO tabSingleGroupProgramLog(ID,ProgramDateTime,Operater,ProfileName,MemberName,RadioNo,DeviceMSN,PPSVersion,DBVersion) VALUES('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}');",
                        EscapeLiteral(_programLog.Id), _programLog.ProgramDateTime.ToString("yyyy-MM-dd HH:mm:ss"), strOP, strPN, strMN, strRN,
                        EscapeLiteral(_programLog.DeviceMsn), EscapeLiteral(_programLog.PpsVersion), EscapeLiteral(_programLog.DbVersion));
                    ExeNonQuery(this.m_dbPath, sql);
                }
            }
            catch
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Clone rows store CloneDateTime in the ProgramDateTime column, and FromMsn and ToMsn in
        /// place of a device serial and profile name. The argument's own ProgramDateTime is not
        /// used.
        /// </summary>
        public bool WriteCloneLog(ProgramLogDefile _cloneProgramLog)
        {
            try
            {
                if (_cloneProgramLog != null)
                {
                    string strOP = string.IsNullOrEmpty(_cloneProgramLog.Operater) ? "" : _cloneProgramLog.Operater.Replace("'", "''");
                    string strMN = string.IsNullOrEmpty(_cloneProgramLog.MemberName) ? "" : _cloneProgramLog.MemberName.Replace("'", "''");
                    string strRN = string.IsNullOrEmpty(_cloneProgramLog.RadioNo) ? "" : _cloneProgramLog.RadioNo.Replace("'", "''");

                    string sql = string.Format("INSERT INTO tabCloneLog(ID,ProgramDateTime,Operater,MemberName,RadioNo,FromMSN,ToMSN,PPSVersion,DBVersion) VALUES('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}');",
                        EscapeLiteral(_cloneProgramLog.Id), _cloneProgramLog.CloneDateTime.ToString("yyyy-MM-dd HH:mm:ss"), strOP, strMN, strRN,
                        EscapeLiteral(_cloneProgramLog.FromMsn), EscapeLiteral(_cloneProgramLog.ToMsn), EscapeLiteral(_cloneProgramLog.PpsVersion), EscapeLiteral(_cloneProgramLog.DbVersion));
                    ExeNonQuery(this.m_dbPath, sql);
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        public DataTable GetProgramLog(string sql)
        {
            DataTable dt = ExcDataTable(this.m_dbPath, sql);
            return dt;
        }

        /// <summary>
        /// Turns ab'c into ab''c so the value stays one SQL literal, and turns null or empty input
        /// into ''.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return string.IsNullOrEmpty(value) ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true on success and throws otherwise. The path and SQL are checked only against
        /// the empty string, so null gets past these checks. The connection is closed only if it is
        /// still open, which also covers a failure in the constructor or the statement.
        /// </summary>
        public bool ExeNonQuery(string ConnStr, string sql)
        {
            if (ConnStr == "")
            {
                throw new Exception("數據庫連接錯誤");
            }

            if (sql == "")
            {
                throw new Exception("sql語句為空");
            }

            SQLiteDataBase db = null;
            try
            {
                db = new SQLiteDataBase(ConnStr);
                db.ExeNonQuery(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (db != null && db.State == ConnectionState.Open)
                {
                    db.Close();
                }
            }

            return true;
        }

        /// <summary>
        /// Executes the SQL through the wrapper and returns the table it produces. Errors reach the
        /// caller after the connection has been closed.
        /// </summary>
        public DataTable ExcDataTable(string ConnStr, string sql)
        {
            if (ConnStr == "")
            {
                throw new Exception("數據庫連接錯誤");
            }

            if (sql == "")
            {
                throw new Exception("sql語句為空");
            }

            SQLiteDataBase db = null;
            DataTable dt = null;
            try
            {
                db = new SQLiteDataBase(ConnStr);
                db.ExeNonQuery(sql);

                dt = db.ExcDataTable(sql, "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (db != null && db.State == ConnectionState.Open)
                {
                    db.Close();
                }
            }

            return dt;
        }
    }
}
