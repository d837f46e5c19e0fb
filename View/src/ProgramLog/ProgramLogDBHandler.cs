/*
 * Manages the program log SQLite database for its callers. It makes sure the database file exists,
 * passes writes and reads to ProgramLogDataRepository, builds DELETE and UPDATE statements itself,
 * and gathers log rows for a backup pass. Every call creates a fresh ProgramLogDataRepository,
 * whose m_dbPath names the file, so no state is kept between calls. The write methods,
 * GetProgramLog and GetLastBackupDate first call CreateProgramLogDB, while the delete, update and
 * backup-list methods expect the file to be there already. The delete methods report failure
 * through errMsg and a false result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace View.ProgramLog
{
    public class ProgramLogDBHandler
    {
        /// <summary>
        /// A missing database is created first, and exceptions from CreateProgramLogDB are not
        /// caught here, so they reach the caller. The repository returns false only when building
        /// or running the insert throws.
        /// </summary>
        public bool WriteOrganizationProgramLog(ProgramLogDefile _programLog)
        {
            CreateProgramLogDB();
            ProgramLogDataRepository _programLogDataRepository = new ProgramLogDataRepository();
            return _programLogDataRepository.WriteOrganizationProgramLog(_programLog);
        }

        public bool WriteSingleGroupProgramLog(ProgramLogDefile _programLog)
        {
            CreateProgramLogDB();
            ProgramLogDataRepository _programLogDataRepository = new ProgramLogDataRepository();
            return _programLogDataRepository.WriteSingleGroupProgramLog(_programLog);
        }

        /// <summary>
        /// Clone entries go to their own table and carry source and target serial numbers instead
        /// of a profile name, as built by the repository's WriteCloneLog.
        /// </summary>
        public bool WriteCloneLog(ProgramLogDefile _cloneProgramLog)
        {
            CreateProgramLogDB();
            ProgramLogDataRepository _programLogDataRepository = new ProgramLogDataRepository();
            return _programLogDataRepository.WriteCloneLog(_cloneProgramLog);
        }

        /// <summary>
        /// The caller supplies the whole SQL text, which runs unchanged against the program log
        /// file.
        /// </summary>
        public DataTable GetProgramLog(string sql)
        {
            CreateProgramLogDB();
            ProgramLogDataRepository _programLogDataRepository = new ProgramLogDataRepository();
            DataTable dt = _programLogDataRepository.GetProgramLog(sql);
            return dt;
        }

        /// <summary>
        /// Copies the base template database to the program log path only when no file exists
        /// there, so existing logs are never overwritten. Because overwrite is false, a file that
        /// appears between the check and the copy makes File.Copy throw. That exception, like a
        /// missing template, reaches the caller.
        /// </summary>
        public void CreateProgramLogDB()
        {
            try
            {
                ProgramLogDataRepository programLogDataRepository = new ProgramLogDataRepository();
                if (System.IO.File.Exists(programLogDataRepository.m_dbPath) == false)
                {
                    string tmpPath = View.ResourcesDefine.PathsManagement.GetBaseProgramLogDbPath();
                    System.IO.File.Copy(tmpPath, programLogDataRepository.m_dbPath, false);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteLog(string strId, string strDBName, ref string errMsg)
        {
            try
            {
                ProgramLogDataRepository programLogDataRepository = new ProgramLogDataRepository();
                // Single quotes are doubled so the ID stays inside the quoted literal. A null or
                // empty ID becomes '' and matches only rows whose ID is empty text.
                string strSafeId = string.IsNullOrEmpty(strId) ? "" : strId.Replace("'", "''");
                string sql = string.Format("Delete from {0} where ID = '{1}';", strDBName, strSafeId);
                return programLogDataRepository.ExeNonQuery(programLogDataRepository.m_dbPath, sql);
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }

        }

        public bool DeleteSelectedLogs(List<string> lstId, string strDBName, ref string errMsg)
        {
            string strSql = null;
            try
            {
                ProgramLogDataRepository programLogDataRepository = new ProgramLogDataRepository();
                // All DELETE statements are joined into one string, each ending in a semicolon,
                // and run in a single ExeNonQuery call. For IDs a and b, the text holds two DELETE
                // statements one after the other.
                foreach (string str in lstId)
                {
                    string strSafeId = string.IsNullOrEmpty(str) ? "" : str.Replace("'", "''");
                    strSql += string.Format("Delete from {0} where ID = '{1}';", strDBName, strSafeId);
                }
                return programLogDataRepository.ExeNonQuery(programLogDataRepository.m_dbPath, strSql);
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        public bool DeleteAllLogs(string strDBName, ref string errMsg)
        {
            try
            {
                ProgramLogDataRepository programLogDataRepository = new ProgramLogDataRepository();
                // With no WHERE clause, every row of the named table is removed.
                string sql = string.Format("Delete from {0};", strDBName);
                return programLogDataRepository.ExeNonQuery(programLogDataRepository.m_dbPath, sql);
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Merges backup candidates from the organization and single-group tables into one list,
        /// with organization entries first. Each row is wrapped in a new ProgramLogDefile whose
        /// BackupLog holds the row and whose ProfileType is 0 for organization and 1 for single
        /// group. Returns null rather than an empty list when neither table yields rows.
        /// </summary>
        public List<ProgramLogDefile> GetAllBackupProgramLogList(DateTime dtLastBackupDate)
        {
            List<ProgramLogDefile> backupList = null;
            ProgramLogDefile tmpPrgLog = null;

            List<ProgramLogDefile> orgPrgLogList = GetAllOrgOrGroupBackupProgramLogList(dtLastBackupDate, "tabOrganizationProgramLog");
            List<ProgramLogDefile> groupPrgLogList = GetAllOrgOrGroupBackupProgramLogList(dtLastBackupDate, "tabSingleGroupProgramLog");
            //Add org profile programlog info
            if (orgPrgLogList != null && orgPrgLogList.Count > 0)
            {
                if (backupList == null) backupList = new List<ProgramLogDefile>();
                foreach (ProgramLogDefile _programLog in orgPrgLogList)
                {
                    tmpPrgLog = new ProgramLogDefile();
                    tmpPrgLog.BackupLog = _programLog;
                    tmpPrgLog.ProfileType = 0;
                    backupList.Add(tmpPrgLog);
                }
            }
            //Add group profile programlog info
            if (groupPrgLogList != null && groupPrgLogList.Count > 0)
            {
                if (backupList == null) backupList = new List<ProgramLogDefile>();
                foreach (ProgramLogDefile _programLog in groupPrgLogList)
                {
                    tmpPrgLog = new ProgramLogDefile();
                    tmpPrgLog.BackupLog = _programLog;
                    tmpPrgLog.ProfileType = 1;
                    backupList.Add(tmpPrgLog);
                }
            }
            return backupList;
        }

        /// <summary>
        /// Selects rows of the given table whose ProgramDateTime runs from one day after the last
        /// backup up to one day before now. Both bounds use the same yyyy-MM-dd HH:mm:ss text the
        /// write methods store, so the fixed-width text compares in time order. If the last backup
        /// was at noon three days ago, rows from noon two days ago up to this moment yesterday are
        /// returned.
        /// </summary>
        public List<ProgramLogDefile> GetAllOrgOrGroupBackupProgramLogList(DateTime dtLastBackupDate, string strDbName)
        {
            List<ProgramLogDefile> lPPSLog = null;
            ProgramLogDefile ppsLog = null;
            ProgramLogDataRepository programLogDataRepository = null;
            string sqlStr = null;
            DataTable dt = null;

            try
            {
                programLogDataRepository = new ProgramLogDataRepository();
                sqlStr = string.Format("select * from {0} where ProgramDateTime >='{1}' and ProgramDateTime <='{2}';",
                                            strDbName, dtLastBackupDate.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss"),
                                            System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss"));
                dt = programLogDataRepository.ExcDataTable(programLogDataRepository.m_dbPath, sqlStr);
                // No rows leave the list null. Any exception, such as a missing column or a
                // ProgramDateTime that can't be converted, also gives null, so callers can't tell
                // a failure from an empty result.
                if (dt != null && dt.Rows.Count > 0)
                {
                    lPPSLog = new List<ProgramLogDefile>();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ppsLog = new ProgramLogDefile();
                        ppsLog.Id = dt.Rows[i]["ID"].ToString();
                        ppsLog.MemberName = dt.Rows[i]["MemberName"].ToString();
                        ppsLog.Operater = dt.Rows[i]["Operater"].ToString();
                        ppsLog.ProfileName = dt.Rows[i]["ProfileName"].ToString();
                        ppsLog.ProgramDateTime = Convert.ToDateTime(dt.Rows[i]["ProgramDateTime"]);
                        ppsLog.RadioNo = dt.Rows[i]["RadioNo"].ToString();
                        ppsLog.DeviceMsn = dt.Rows[i]["DeviceMSN"].ToString();
                        ppsLog.PpsVersion = dt.Rows[i]["PPSVersion"].ToString();
                        ppsLog.DbVersion = dt.Rows[i]["DBVersion"].ToString();
                        lPPSLog.Add(ppsLog);
                    }
                }
                return lPPSLog;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Returns the LastBackupDate value of the first row as an untyped object. If the table has
        /// no row or the query throws, it falls back to a DateTime of the current time minus one
        /// day.
        /// </summary>
        public object GetLastBackupDate()
        {
            CreateProgramLogDB();
            ProgramLogDataRepository programLogDataRepository = null;
            string sqlStr = null;
            DataTable dt = null;

            try
            {
                programLogDataRepository = new ProgramLogDataRepository();
                sqlStr = string.Format("select * from tabLastBackupDate;");
                dt = programLogDataRepository.ExcDataTable(programLogDataRepository.m_dbPath, sqlStr);
                return dt.Rows[0]["LastBackupDate"];
            }
            catch (Exception)
            {
                return System.DateTime.Now.AddDays(-1); ;
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Sets LastBackupDate on every row of tabLastBackupDate, and GetLastBackupDate later reads
        /// it back from the first row. Any failure gives false with no message.
        /// </summary>
        public bool UpdateProgramLogBackupDate(DateTime backupDate)
        {
            try
            {
                ProgramLogDataRepository programLogDataRepository = new ProgramLogDataRepository();
                string sql = string.Format("update tabLastBackupDate set LastBackupDate = '{0}';", backupDate.ToString("yyyy-MM-dd HH:mm:ss"));
                return programLogDataRepository.ExeNonQuery(programLogDataRepository.m_dbPath, sql);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Removes every row whose ProgramDateTime is at or before dtTime, comparing against the
        /// same yyyy-MM-dd HH:mm:ss text used when rows are written.
        /// </summary>
        public bool DeleteLog(DateTime dtTime, string strDBName, ref string errMsg)
        {
            try
            {
                ProgramLogDataRepository programLogDataRepository = new ProgramLogDataRepository();
                string sql = string.Format("Delete from {0} where ProgramDateTime <= '{1}';", strDBName, dtTime.ToString("yyyy-MM-dd HH:mm:ss"));
                return programLogDataRepository.ExeNonQuery(programLogDataRepository.m_dbPath, sql);
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }
    }
}
