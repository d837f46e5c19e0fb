using System;
using System.Data;
using System.Linq;
using Raldafen.SQLite;
using View.ResourcesDefine;

namespace View.Setting
{
    /// <summary>
    /// The lockout of the device access password dialog in PwdControl.db: the limits
    /// (tabPWDControlGlobalSetting, one row: TotalErrorCount, ResetTimeDur in seconds) and the
    /// state of the read and the write password (tabPWDControlUserSetting: IsReadPwd 1 or 0,
    /// CurrentErrorInputCount, ResetTimeStamp).
    /// </summary>
    public class PwdControlDataRepository
    {
        public const string GlobalTable = "tabPWDControlGlobalSetting";
        public const string UserTable = "tabPWDControlUserSetting";

        private SQLiteDataBase open()
        {
            return new SQLiteDataBase(PathsManagement.GetPwdControlDbPathFullNameOrg());
        }

        public PWDControlGlobalSetting GetPwdControlGlobalSetting()
        {
            DataRow row = open().GetTableByName(GlobalTable).Rows[0];
            return new PWDControlGlobalSetting()
            {
                TotalErrorCount = Convert.ToInt32(row["TotalErrorCount"]),
                ResetTimeDur = Convert.ToInt32(row["ResetTimeDur"])
            };
        }

        /// <summary>The state of the read (<paramref name="isReadPwd"/>) or the write password.</summary>
        public PWDControlUserSetting GetPwdControlUserSetting(bool isReadPwd)
        {
            DataRow row = userRow(open().GetTableByName(UserTable), isReadPwd);
            int count;
            int.TryParse(row["CurrentErrorInputCount"].ToString(), out count);
            return new PWDControlUserSetting() { CurrentErrorInputCount = count, ResetTimeStamp = row["ResetTimeStamp"].ToString() };
        }

        public bool SetPwdControlUserSetting(bool isReadPwd, PWDControlUserSetting setting)
        {
            SQLiteDataBase db = open();
            DataTable table = db.GetTableByName(UserTable);
            DataRow row = userRow(table, isReadPwd);
            row["CurrentErrorInputCount"] = setting.CurrentErrorInputCount;
            row["ResetTimeStamp"] = setting.ResetTimeStamp;
            return db.SaveDataTableEx(table);
        }

        private static DataRow userRow(DataTable table, bool isReadPwd)
        {
            string key = isReadPwd ? "1" : "0";
            DataRow row = table.Rows.Cast<DataRow>().FirstOrDefault(r => r["IsReadPwd"].ToString() == key);
            if (row == null)
            {
                row = table.NewRow();
                row["IsReadPwd"] = key;
                row["CurrentErrorInputCount"] = 0;
                row["ResetTimeStamp"] = "";
                table.Rows.Add(row);
            }
            return row;
        }
    }

    public class PWDControlGlobalSetting
    {
        /// <summary>Wrong passwords allowed before the dialog locks.</summary>
        public int TotalErrorCount { get; set; }
        /// <summary>Seconds the dialog stays locked.</summary>
        public int ResetTimeDur { get; set; }
    }

    public class PWDControlUserSetting
    {
        public int CurrentErrorInputCount { get; set; }
        /// <summary>When the lock ends, as DateTime.ToString() wrote it; empty when not locked.</summary>
        public string ResetTimeStamp { get; set; }
    }
}
