using System;
using System.Data;
using System.Linq;
using Raldafen.SQLite;
using View.Profile;
using View.ResourcesDefine;

namespace View.Setting
{
    /// <summary>
    /// The user accounts (tabSysLoginUser) and the system settings (tabPpsSystemSetting, one row:
    /// LanguageCode, SymbolCode, ConnType, IP, Port) of PpsSetting.db. Values are written through
    /// the rows of the tables, never spliced into SQL.
    /// </summary>
    public class PpsSettingDataRepository
    {
        public const string UserTable = "tabSysLoginUser";
        public const string SystemSettingTable = "tabPpsSystemSetting";

        private SQLiteDataBase open()
        {
            return new SQLiteDataBase(PathsManagement.GetPpsSettingDbPathFullName());
        }

        /// <summary>The accounts and the language settings, read anew on each get.</summary>
        public PpsSystemSetting PpsSystemSetting
        {
            get
            {
                SQLiteDataBase db = open();
                PpsSystemSetting setting = new PpsSystemSetting();
                setting.UserPwd = db.GetTableByName(UserTable);
                DataRow row = systemRow(db.GetTableByName(SystemSettingTable));
                setting.LanguageCode = row["LanguageCode"].ToString();
                setting.SymbolCode = row["SymbolCode"].ToString();
                return setting;
            }
        }

        /// <summary>Whether an account (of any type) already has the name.</summary>
        public bool UserNameRepeat(UserType loginType, string name)
        {
            return open().GetTableByName(UserTable).Rows.Cast<DataRow>().Any(r => r["LoginUserName"].ToString() == name);
        }

        /// <summary>The ID for a new account: one above the highest in use.</summary>
        public string GetMaxLoginUserID()
        {
            DataTable users = open().GetTableByName(UserTable);
            int max = 0;
            foreach (DataRow r in users.Rows)
            {
                int id;
                if (int.TryParse(r["LoginUserId"].ToString(), out id) && id > max) max = id;
            }
            return (max + 1).ToString();
        }

        public bool AddUserPwd(sysPpsSystemSetting user)
        {
            SQLiteDataBase db = open();
            DataTable users = db.GetTableByName(UserTable);
            DataRow row = users.NewRow();
            row["LoginUserId"] = user.SysLoginUserId;
            row["LoginPpsType"] = user.SysLoginPpsType;
            row["LoginUserName"] = user.SysLoginUserName;
            row["LoginUserPW"] = user.SysLoginUserPW;
            row["SysLoginUserCreateDateTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            row["SysLastestLoginDateTime"] = "";
            users.Rows.Add(row);
            return db.SaveDataTableEx(users);
        }

        /// <summary>Sets the password of the account with the ID.</summary>
        public bool UpdateUserPwd(sysPpsSystemSetting user)
        {
            SQLiteDataBase db = open();
            DataTable users = db.GetTableByName(UserTable);
            DataRow row = users.Rows.Cast<DataRow>().FirstOrDefault(r => r["LoginUserId"].ToString() == user.SysLoginUserId);
            if (row == null) return false;
            row["LoginUserPW"] = user.SysLoginUserPW;
            return db.SaveDataTableEx(users);
        }

        /// <summary>Deletes the account with the ID.</summary>
        public bool DeleteUserPwd(string userId)
        {
            SQLiteDataBase db = open();
            DataTable users = db.GetTableByName(UserTable);
            DataRow row = users.Rows.Cast<DataRow>().FirstOrDefault(r => r["LoginUserId"].ToString() == userId);
            if (row == null) return false;
            row.Delete();
            return db.SaveDataTableEx(users);
        }

        /// <summary>Records now as the last login of the account with the ID.</summary>
        public bool UpdateLastLoginTime(string userId)
        {
            SQLiteDataBase db = open();
            DataTable users = db.GetTableByName(UserTable);
            DataRow row = users.Rows.Cast<DataRow>().FirstOrDefault(r => r["LoginUserId"].ToString() == userId);
            if (row == null) return false;
            row["SysLastestLoginDateTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return db.SaveDataTableEx(users);
        }

        /// <summary>The connection type, a PPSConnType value.</summary>
        public int GetConnType()
        {
            return Convert.ToInt32(systemRow(open().GetTableByName(SystemSettingTable))["ConnType"]);
        }

        public bool SaveConnType(int connType)
        {
            if (!Enum.IsDefined(typeof(PPSConnType), connType)) return false;
            return saveSystemSetting(row => row["ConnType"] = connType);
        }

        public USBSetting GetPPSUsbSetting()
        {
            DataRow row = systemRow(open().GetTableByName(SystemSettingTable));
            return new USBSetting() { IP = row["IP"].ToString(), Port = Convert.ToInt32(row["Port"]) };
        }

        public bool SavePPSUSBSetting(USBSetting setting)
        {
            return saveSystemSetting(row => { row["IP"] = setting.IP; row["Port"] = setting.Port; });
        }

        private bool saveSystemSetting(Action<DataRow> change)
        {
            SQLiteDataBase db = open();
            DataTable table = db.GetTableByName(SystemSettingTable);
            change(systemRow(table));
            return db.SaveDataTableEx(table);
        }

        private static DataRow systemRow(DataTable table)
        {
            if (table.Rows.Count == 0)
                table.Rows.Add(table.NewRow());
            return table.Rows[0];
        }
    }

    /// <summary>What PpsSettingDataRepository.PpsSystemSetting reads.</summary>
    public class PpsSystemSetting
    {
        /// <summary>tabSysLoginUser: LoginUserId, LoginPpsType, LoginUserName, LoginUserPW, SysLoginUserCreateDateTime, SysLastestLoginDateTime.</summary>
        public DataTable UserPwd { get; set; }
        /// <summary>Culture name of the UI language, e.g. "en-US".</summary>
        public string LanguageCode { get; set; }
        /// <summary>Culture name of the number and date format, e.g. "en-US".</summary>
        public string SymbolCode { get; set; }
    }

    /// <summary>One account as the user pages add and change it.</summary>
    public class sysPpsSystemSetting
    {
        public string SysLoginUserId { get; set; }
        /// <summary>The account's login type, an int of View.Profile.UserType as text.</summary>
        public string SysLoginPpsType { get; set; }
        public string SysLoginUserName { get; set; }
        /// <summary>Common.md5 of the password.</summary>
        public string SysLoginUserPW { get; set; }
    }

    /// <summary>Where the radio link connects.</summary>
    public class USBSetting
    {
        public string IP { get; set; }
        public int Port { get; set; }
    }

    /// <summary>Login type of the accounts the user pages add: a customer.</summary>
    public enum PPSTYPE
    {
        UserOperation = UserType.Customer,
    }

    /// <summary>Login type of the accounts the password page saves: a customer.</summary>
    public enum PpsType
    {
        PC客户端 = UserType.Customer,
    }
}
