using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Raldafen.Controls;
using Raldafen.PPSLog;
using Raldafen.SQLite;

namespace View.Profile
{
    /// <summary>
    /// Reads and writes one profile database (or a model's BSS database, which has the same
    /// tabFunctionList). Values are written through the rows of the tables, never spliced into
    /// SQL. Between BeginTransaction and CommitTransaction the changed tables are kept and then
    /// written together.
    /// </summary>
    public class U4PPSDataRepository : SQLiteDataRepository, IU4PPSDataRepository
    {
        private string connString;
        public override string ConnString
        {
            get { return connString; }
            protected set { connString = value; }
        }

        private SQLiteDataBase m_db;
        private List<DataTable> m_pending = null;

        public U4PPSDataRepository(string dbPath)
        {
            ConnString = dbPath;
            m_db = new SQLiteDataBase(dbPath);
        }

        #region IU4PPSDataRepository
        public void BeginTransaction()
        {
            m_pending = new List<DataTable>();
        }

        public void CommitTransaction()
        {
            List<DataTable> tables = m_pending;
            m_pending = null;
            if (tables != null && tables.Count > 0)
                m_db.SaveDataTableEx(tables);
        }
        #endregion

        private bool save(DataTable table)
        {
            if (m_pending == null)
                return m_db.SaveDataTableEx(table);
            m_pending.RemoveAll(t => t.TableName == table.TableName);
            m_pending.Add(table);
            return true;
        }

        /// <summary>The profile's table, with the changes of the open transaction.</summary>
        private DataTable table(string name)
        {
            DataTable pending = m_pending == null ? null : m_pending.Find(t => t.TableName == name);
            return pending != null ? pending : m_db.GetTableByName(name);
        }

        /// <summary>
        /// Makes the copied database a profile of its own: its ID becomes the file name, it is
        /// created and last changed now, at step 0, and never programmed.
        /// <paramref name="showPrompt"/> shows a failure to the user too.
        /// </summary>
        public bool InitPPSDB(bool showPrompt)
        {
            try
            {
                DataTable org = table("tabOrganization_New");
                if (org.Rows.Count == 0)
                    org.Rows.Add(org.NewRow());
                string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                foreach (DataRow row in org.Rows)
                {
                    row["ID"] = Path.GetFileNameWithoutExtension(ConnString);
                    row["OrgCreateDate"] = now;
                    row["OrgStep"] = 0;
                    if (org.Columns.Contains("FinishDate"))
                        row["FinishDate"] = now;
                }
                if (!save(org))
                    throw new Exception("Save tabOrganization_New failed: " + ConnString);
                if (m_db.TableExist("tabPublicInfo"))
                {
                    DataTable info = table("tabPublicInfo");
                    foreach (DataRow row in info.Rows)
                        row["PreProgramDate"] = "";
                    save(info);
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
                if (showPrompt)
                    PPSMessageBox.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Replaces the rows of every profile table that the model's MFG or BSS database also
        /// holds by that database's rows.
        /// </summary>
        public bool CopyMfgDBAndBbsDB(string mfgPath, string bssPath)
        {
            try
            {
                foreach (string path in new string[] { mfgPath, bssPath })
                {
                    SQLiteDataBase source = new SQLiteDataBase(path);
                    foreach (SQLiteTable t in source.DbStruct.TableList)
                    {
                        if (!m_db.TableExist(t.TableName)) continue;
                        DataTable rows = source.GetTableByName(t.TableName);
                        rows.TableName = t.TableName;
                        if (!save(rows))
                            return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
                return false;
            }
        }

        /// <summary>tabModel.Model; empty when the profile has none.</summary>
        public string GetModel()
        {
            DataTable model = table("tabModel");
            return model.Rows.Count > 0 ? model.Rows[0]["Model"].ToString() : "";
        }

        public bool SaveModel(string model)
        {
            DataTable t = table("tabModel");
            if (t.Rows.Count == 0)
                t.Rows.Add(t.NewRow());
            t.Rows[0]["Model"] = model ?? "";
            return save(t);
        }

        /// <summary>tabOrganization_New.ID</summary>
        public string GetProfileGUID()
        {
            DataTable org = table("tabOrganization_New");
            return org.Rows.Count > 0 ? org.Rows[0]["ID"].ToString() : "";
        }

        /// <summary>tabOrganization_New.OrgName</summary>
        public string GetProfileName()
        {
            DataTable org = table("tabOrganization_New");
            return org.Rows.Count > 0 ? org.Rows[0]["OrgName"].ToString() : "";
        }

        /// <summary>The hardware block of the profile's radio (tabHardWareBlock.Code).</summary>
        public bool UpdateHardwareCode(string code)
        {
            return updateFirstRow("tabHardWareBlock", "Code", code);
        }

        /// <summary>
        /// The protocol mode of the profile's radio, 1: 64, 2: 66, 3: 67 (tabProtocolMode of the
        /// model's BSS database, CommraldafenMode).
        /// </summary>
        public bool UpdateProtolcolModel(int mode)
        {
            return updateFirstRow("tabProtocolMode", "CommraldafenMode", mode);
        }

        private bool updateFirstRow(string name, string column, object value)
        {
            try
            {
                DataTable t = table(name);
                if (t.Rows.Count == 0)
                    t.Rows.Add(t.NewRow());
                t.Rows[0][column] = value;
                return save(t);
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
                return false;
            }
        }

        /// <summary>
        /// Puts the frequencies of a new profile into its model's band: the channel frequencies on
        /// <paramref name="freq"/>, the free scan ranges from <paramref name="freq"/> to
        /// <paramref name="endFreq"/>.
        /// </summary>
        public bool UpdateFreq(int freq, int endFreq)
        {
            DataTable convFreq = table("tabConvFreqList");
            foreach (DataRow row in convFreq.Rows)
            {
                row["RxFreq"] = freq;
                row["TxFreq"] = freq;
            }
            DataTable scanBand = table("tabAllBandScanBandParam");
            foreach (DataRow row in scanBand.Rows)
            {
                row["StartFreq"] = freq;
                row["EndFreq"] = endFreq;
            }
            return save(convFreq) && save(scanBand);
        }

        /// <summary>tabFunctionList: the functions of the model and whether each is on.</summary>
        public List<FunctionList> GetFunctionList()
        {
            return functionList("tabFunctionList");
        }

        /// <summary>tabMemberFunctionList: the functions the profile turns on.</summary>
        public List<FunctionList> GetMemberFunctionList()
        {
            return functionList("tabMemberFunctionList");
        }

        public bool SaveMemberFunctionList(List<FunctionList> list)
        {
            DataTable t = table("tabMemberFunctionList");
            t.Rows.Clear();
            foreach (FunctionList f in list)
            {
                DataRow row = t.NewRow();
                row["FunctionID"] = f.FunctionID;
                row["Enable"] = f.Enable;
                t.Rows.Add(row);
            }
            return save(t);
        }

        public bool UpdateTowTruckSetting(int cradleType, int powerControlMode)
        {
            DataTable t = table("tabTowTruckSetting");
            if (t.Rows.Count == 0)
                t.Rows.Add(t.NewRow());
            t.Rows[0]["CradleType"] = cradleType;
            t.Rows[0]["PowerControlMode"] = powerControlMode;
            return save(t);
        }

        private List<FunctionList> functionList(string name)
        {
            return table(name).Rows.Cast<DataRow>().Select(r => new FunctionList()
            {
                FunctionID = Convert.ToInt32(r["FunctionID"]),
                Enable = Convert.ToInt32(r["Enable"])
            }).ToList();
        }
    }
}
