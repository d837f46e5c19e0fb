/*
 * Reads and updates the BLE settings kept in the tabBleParamSetting table of a SQLite file whose
 * path is given to BLEBiz at construction. getBLESetting copies the first row into a BLESetting,
 * and saveBLESetting changes only the stored name. Both log exceptions through the PPSLog logger
 * instead of throwing them.
 */
using System;
using Raldafen.SQLite;
using System.Data;

namespace View.ProgramVersion
{
    /// <summary>
    /// Plain holder for one row of tabBleParamSetting. Numeric fields default to 0 and strings to
    /// null unless set.
    /// </summary>
    public class BLESetting
    {
        private int m_blePair;

        public int BlePair
        {
            get { return m_blePair; }
            set { m_blePair = value; }
        }
        private int m_userSettingAdvertiseStatus;

        public int UserSettingAdvertiseStatus
        {
            get { return m_userSettingAdvertiseStatus; }
            set { m_userSettingAdvertiseStatus = value; }
        }
        private string m_bleFwVer;

        public string BleFwVer
        {
            get { return m_bleFwVer; }
            set { m_bleFwVer = value; }
        }
        private string m_bleName;

        public string BleName
        {
            get { return m_bleName; }
            set { m_bleName = value; }
        }
        private int m_bleAdvertiseTime;

        public int BleAdvertiseTime
        {
            get { return m_bleAdvertiseTime; }
            set { m_bleAdvertiseTime = value; }
        }

    }
    public class BLEBiz
    {
        private string m_dbFilePath = string.Empty;
        public BLEBiz(string dbFilePath)
        {
            m_dbFilePath = dbFilePath;
        }
        /// <summary>
        /// Returns a BLESetting even when the table is empty or the read fails. In that case
        /// BleName is the empty string set up front, the numeric fields are 0 and BleFwVer is null.
        /// A conversion failure partway through keeps the fields already set before it.
        /// </summary>
        public BLESetting getBLESetting()
        {
            SQLiteDataBase sqliteDb = new SQLiteDataBase(this.m_dbFilePath);
            BLESetting retBLESetting = new BLESetting();
            retBLESetting.BleName = "";
            try
            {
                DataTable dt = sqliteDb.ExcDataTable("Select * From tabBleParamSetting;", "");
                if (dt.Rows.Count > 0)
                {
                    retBLESetting.BlePair =Convert. ToInt32(dt.Rows[0]["BlePair"]);
                    retBLESetting.UserSettingAdvertiseStatus = Convert.ToInt32(dt.Rows[0]["UserSettingAdvertiseStatus"]);
                    retBLESetting.BleFwVer = dt.Rows[0]["BleFwVer"].ToString();
                    retBLESetting.BleName = dt.Rows[0]["BleName"].ToString();
                    retBLESetting.BleAdvertiseTime = Convert.ToInt32(dt.Rows[0]["BleAdvertiseTime"]);
                }
            }
            catch (System.Exception ex)
            {
                Raldafen.PPSLog.Log.exceptionToLog(ex);
            }

            return retBLESetting;
        }

        /// <summary>
        /// The UPDATE has no WHERE clause, so every row gets the new name. A null BLEName throws
        /// inside the try, is logged, and gives false.
        /// </summary>
        public bool saveBLESetting(string BLEName)
        {
            SQLiteDataBase sqliteDb = new SQLiteDataBase(this.m_dbFilePath);
            try
            {
                sqliteDb.ExeNonQuery(string.Format("Update tabBleParamSetting Set BleName = '{0}'", BLEName.Replace("'", "''")));
            }
            catch (System.Exception ex)
            {
                Raldafen.PPSLog.Log.exceptionToLog(ex);
                return false;
            }

            return true;
        }
    }
}
