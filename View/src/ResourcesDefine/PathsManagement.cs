/*
 * Builds absolute paths for the application's databases, temp folders, logs, alert tones and voice
 * prompts. Most paths append a fixed or configurable relative suffix to GetUserDataRootPath, which
 * joins the machine-wide CommonApplicationData folder, the Raldafen folder and the PpsDatabasePath
 * app setting. A few paths hang off the executable's base directory instead. The static properties
 * hold relative paths and names that callers must set before using the getters that read them.
 * Some getters create folders or seed per-profile databases from a public copy, and the helpers at
 * the end empty a folder after clearing read-only attributes.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Raldafen.PPSLog;
using System.Configuration;
using System.IO;
using System.Xml;
using Raldafen.SQLite;

namespace View.ResourcesDefine
{
    /// <summary>
    /// Every getter is static and rebuilds its path on each call. Only the settable static
    /// properties and the backing field of DbFileFullPath hold state.
    /// </summary>
    public class PathsManagement
    {
        private const String BaseDbFolderName = "DataBase";
        /// <summary>
        /// The leading backslash supplies the separator after the root, because GetUserDataRootPath
        /// adds none of its own.
        /// </summary>
        private const String U4PPS_BASE_PATH = "\\DataBase\\PpsSetting.db";
        private const String PUCKCTRL_PATH = "\\DataBase\\PwdControl.db";
        /// <summary>
        /// These bare file names have no leading separator, so they are appended to folder getters
        /// whose results end in a backslash, such as GetTempConvertPath.
        /// </summary>
        private const String U3DbPublicFileName = "U3DB_Public.db";
        private const String ProfileTempDBFileName = "Profile.db";
        private const String UserDataPath = "\\UserData";
        /// <summary>
        /// Backing field of DbFileFullPath. It stays null until that property is first assigned.
        /// </summary>
        private static String filePath = null;
        private const String XML_PATH = "\\XmlFile\\TargetInfoList.xml";
        private const String DBSavePath = "\\UserData\\DataBase\\Organization\\";
        private const String DBSavePath_M1 = "\\UserData\\DataBase\\M1\\";
        private const String DBSavePath_SingleRadioGroup = "\\UserData\\DataBase\\SingleRadioGroup\\";
        private const String DBName_ProgramLog = "\\ProgramLog.db";
        private const String BackupFolder_ProgramLog = "\\ProgramLog\\DataBase\\Backup\\";
        private const String DBFolder_ProgramLog = "\\ProgramLog\\DataBase\\";
        private const String BackupExcel_ProgramLog = "ProgramBackup.xls";
        private const String TempBackupExcelFolder_ProgramLog = "\\Temp\\ProgramLog\\";
        private const String TempProfileFolder_Import = "\\Temp\\Profile\\";
        private const String TempSingleProfileFolder_Import = "\\Temp\\ImportSingleProfile\\";
        private const String TempP25TPublicResourceFolder_Import = "\\Temp\\P25TPublicResource\\";
        private const String TempProfileFolder = "\\Temp\\ErrorUserData\\";
        private const String TempOrgProfileFolder = "\\Temp\\ErrorUserData\\Organization\\";
        private const String TempDbSavePathFromDevice = "\\Temp\\DeviceData\\";
        private const String TempSingleGroupProfileFolder = "\\Temp\\ErrorUserData\\SingleRadioGroup\\";
        private const String TempU3DBFolder_Convert = "\\Temp\\Convert\\";
        private const String DataDBFolder = "\\DataBase\\";
        /// <summary>
        /// Stripped from profile database paths to get a per-profile folder, and appended when the
        /// versioned U3 base database name is built.
        /// </summary>
        private const String suffix = ".db";
        public const String RaldafenFolder = "\\Raldafen\\";
        private const String PreviewFolder_Path = "WebDir\\";
        private const String BurnFolder = "\\burn";
        /// <summary>
        /// Settable name with no reader in this class. Callers assign and read it directly.
        /// </summary>
        private static String _DB_U4BSS_Name;
        public static String DB_U4BSS_Name
        {
            get { return _DB_U4BSS_Name; }
            set { _DB_U4BSS_Name = value; }
        }
        private static String _DB_U4MFG_Name;
        public static String DB_U4MFG_Name
        {
            get { return _DB_U4MFG_Name; }
            set { _DB_U4MFG_Name = value; }
        }
        /// <summary>
        /// The setter copies the value into Log.curProfilePath, so assigning through this property
        /// keeps the logger's profile path in step. Writing filePath directly would not.
        /// </summary>
        public static String DbFileFullPath 
        {
            get { return filePath; }
            set 
            {
                filePath = value;
                Log.curProfilePath = value;
            }
        }

        /// <summary>
        /// Used by GetU3DB_BaseDbPathFullName, which appends "." plus a version plus ".db". If it
        /// is null, the concatenation treats it as empty.
        /// </summary>
        private static String _U3DbFileBaseName;
        public static String U3DbFileBaseName
        {
            get { return _U3DbFileBaseName; }
            set { _U3DbFileBaseName = value; }
        }

        /// <summary>
        /// Read by GetU4BSSDbPathFullName. If it is never set, null concatenates as empty and that
        /// getter returns the bare root.
        /// </summary>
        private static String _DB_RelativePath_U4BSS;
        public static String DB_RelativePath_U4BSS
        {
            get { return _DB_RelativePath_U4BSS; }
            set { _DB_RelativePath_U4BSS = value; }
        }
        /// <summary>
        /// Read by GetU4ppsDbPathFullName. If it is unset, that getter returns just the root.
        /// </summary>
        private static String _TEMPLATE_DB_PATH;
        public static String TEMPLATE_DB_PATH
        {
            get { return _TEMPLATE_DB_PATH; }
            set { _TEMPLATE_DB_PATH = value; }
        }
        /// <summary>
        /// Read by GetU4MfgDbPathFullName. It must be set before that getter gives a database path.
        /// </summary>
        private static String _DB_RelativePath_U4MFG;
        public static String DB_RelativePath_U4MFG
        {
            get { return _DB_RelativePath_U4MFG; }
            set { _DB_RelativePath_U4MFG = value; }
        }
        /// <summary>
        /// Read by GetDataDbPathFullName, with the same null-as-empty behaviour as the other
        /// relative-path properties.
        /// </summary>
        private static String _Data_Path;
        public static String Data_Path
        {
            get { return _Data_Path; }
            set { _Data_Path = value; }
        }

        public PathsManagement()
        { 

        }
        /// <summary>
        /// 获取普通的用户数据文件的保存文件夹
        /// </summary>
        /// <returns></returns>
        public static string GetOrgDbPathFolder()
        {
            // The result ends in a backslash, so a caller can append a database file name
            // directly.
            return GetUserDataRootPath() + DBSavePath;
        }
        public static string GetM1DbPathFolder()
        {
            return GetUserDataRootPath() + DBSavePath_M1;
        }
        public static string GetSingleRadioGroupDbPathFolder()
        {
            return GetUserDataRootPath() + DBSavePath_SingleRadioGroup;
        }
        public static string GetDataDbPathFolder()
        {
            return GetUserDataRootPath() + DataDBFolder;
        }
        /// <summary>
        /// 获取日志数据文件的保存文件夹
        /// </summary>
        /// <returns></returns>
        public static string GetProgramLogDbPathFolder()
        {
            
            return GetUserDataRootPath() + DBFolder_ProgramLog;
        }
        /// <summary>
        /// 获取日志文件
        /// </summary>
        /// <returns></returns>
        public static string GetProgramLogDbPath()
        {
            return GetUserDataRootPath() + "\\ProgramLog\\DataBase\\\\ProgramLog.db";
        }
        /// <summary>
        /// 获取程序备份Back文件路径
        /// </summary>
        /// <returns></returns>
        public static string GetProgramLogTempPath()
        {
            return GetUserDataRootPath() + TempBackupExcelFolder_ProgramLog;
        }
        public static string GetUserDataProgramLogPath()
        {
            return GetUserDataRootPath() + BackupFolder_ProgramLog;
        }
        /// <summary>
        /// <para>多开程序临时存储要导入的Profile.db文件夹</para>
        /// "\\Temp\\Profile\\";
        /// </summary>
        /// <returns></returns>
        public static string GetTempProfilePath()
        {
            return GetUserDataRootPath() + TempProfileFolder_Import;
        }

        public static string GetTempP25TPublicResourcePath()
        {
            // Unlike the plain getters, this creates the folder on demand. The returned folder
            // exists unless CreateDirectory throws, and that exception reaches the caller.
            String strReturn = GetUserDataRootPath() + TempP25TPublicResourceFolder_Import;
            if (!System.IO.Directory.Exists(strReturn))
                System.IO.Directory.CreateDirectory(strReturn);
            return strReturn;
        }

        /// <summary>
        ///<para>转换文件夹 .abc 暂时存储abc文件的地方</para>
        /// "\\Temp\\Convert\\";
        /// </summary>
        /// <returns></returns>
        public static string GetTempConvertPath()
        {
            String strReturn = GetUserDataRootPath() + TempU3DBFolder_Convert;
            if (!System.IO.Directory.Exists(strReturn))
                System.IO.Directory.CreateDirectory(strReturn);
            return strReturn;
        }
        /// <summary>
        /// 多开程序临时存储Org编辑过程中出错的Profile.db的文件夹
        /// </summary>
        /// <returns></returns>
        public static string GetTempOrgProfileFolder()
        {
            return GetUserDataRootPath() + TempOrgProfileFolder;
        }
        /// <summary>
        /// 多开程序临时存储人群Org编辑过程中出错的Profile.db的文件夹
        /// </summary>
        /// <returns></returns>
        public static string GetTempProfileFolder()
        {
            return GetUserDataRootPath() + TempProfileFolder;
        }

        /// <summary>
        /// 多开程序临时存储Single Radio编辑过程中出错的Profile.db的文件夹
        /// </summary>
        /// <returns></returns>
        public static string GetTempSingleGroupProfileFolder()
        {
            return GetUserDataRootPath() + TempSingleGroupProfileFolder;
        }

        /// <summary>
        /// U3DB_Public.db合并时的临时文件路径
        /// </summary>
        /// <returns></returns>
        public static string GetU3DB_PublicDbTempPathFullName()
        {
            // Goes through GetTempConvertPath, so calling it also creates the Convert temp folder.
            return GetTempConvertPath() + U3DbPublicFileName;
        }

        /// <summary>
        /// U3DB_Member.db合并时的临时文件路径
        /// </summary>
        /// <returns></returns>
        public static string GetU3DB_MemberDbTempPathFullName()
        {
            return GetTempConvertPath() + "U3DB_Member.db";
        }

        /// <summary>
        /// 导入u3配置文件合并时的临时文件路径
        /// </summary>
        /// <returns></returns>
        public static string GetProfileTempDBPathFullName()
        {
            return GetTempConvertPath() + ProfileTempDBFileName;
        }
        /// <summary>
        /// 参数设置数据文件的绝对路径
        /// </summary>
        /// <returns></returns>
        public static string GetPpsSettingDbPathFullName()
        {
            return GetUserDataRootPath() + U4PPS_BASE_PATH;
        }
        public static string GetPwdControlDbPathFullNameOrg()
        {
            return GetUserDataRootPath() + PUCKCTRL_PATH;
        }
        /// <summary>
        /// 获取MFG版本的U4数据文件的绝对路径
        /// </summary>
        /// <returns></returns>
        public static string GetU4MfgDbPathFullName()
        {
            // Depends on DB_RelativePath_U4MFG having been assigned first.
            return GetUserDataRootPath() + DB_RelativePath_U4MFG;
        }
        public static string GetDataDbPathFullName()
        {
            return GetUserDataRootPath() + Data_Path;
        }
        /// <summary>
        /// 获取BSS版本的U4数据文件的绝对路径
        /// </summary>
        /// <returns></returns>
        public static string GetU4BSSDbPathFullName()
        {
            return GetUserDataRootPath() + DB_RelativePath_U4BSS;
        }

        public static string GetU4ppsDbPathFullName()
        {
            return GetUserDataRootPath() + TEMPLATE_DB_PATH;
        }

        /// <summary>
        /// <para>获取U3数据文件的绝对路径。</para>
        /// </summary>
        /// <returns></returns>
        public static string GetU3DB_BaseDbPathFullName(string programmingDBVersion)
        {
            // Example: with U3DbFileBaseName "U3DB" and version "2", this gives root +
            // "\DataBase\U3DB.2.db". The version string is inserted unchanged.
            return GetUserDataRootPath() + DataDBFolder + U3DbFileBaseName + "." + programmingDBVersion + suffix;
        }

        /// <summary>
        /// 获取处理U3数据文件夹的绝对路径。
        /// </summary>
        /// <returns></returns>
        public static string GetBaseDbFolderFullPath()
        {
            return GetUserDataRootPath() + DataDBFolder;          
        }

        public static string GetPreViewPath()
        {
            // Resolved against the executable's folder rather than the user data root.
            return AppDomain.CurrentDomain.BaseDirectory + PreviewFolder_Path;
        }

        /// <summary>
        /// The root is "&lt;CommonApplicationData&gt;\Raldafen\&lt;PpsDatabasePath&gt;"; if that
        /// app setting is absent, ToString throws a NullReferenceException, so every getter that
        /// builds on this root fails the same way.
        /// </summary>
        public static string GetUserDataRootPath()
        {
            // RaldafenFolder ends with a backslash, so the configured value follows it directly.
            // Any trailing separator in the result comes only from the setting itself.
            String strPt = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + RaldafenFolder + ConfigurationManager.AppSettings["PpsDatabasePath"].ToString();
            return strPt;
        }

        /// <summary>
        /// Reads Config\UserData.config under the executable folder. It expects a root element
        /// UserData with a BackupInterval child whose Interval attribute holds an integer.
        /// </summary>
        public static int GetBackupInterval()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config\\UserData.config");
            XmlDocument doc = new XmlDocument();
            // Every failure yields 0: a missing file, bad XML, a missing UserData root (its null
            // node throws when dereferenced), or an empty or non-numeric Interval. A missing
            // attribute reads as an empty string, which Convert.ToInt32 rejects.
            try
            {
                doc.Load(file);
                XmlNode xn = doc.SelectSingleNode("UserData");
                XmlElement xel2 = (XmlElement)xn.SelectSingleNode("BackupInterval");
                // A missing BackupInterval element also returns 0, so callers cannot tell "not
                // configured" apart from a read error.
                if (xel2 != null)
                    return Convert.ToInt32(xel2.GetAttribute("Interval"));
                else
                    return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 获取用户的数据文件burn中间文件夹的路径。
        /// </summary>
        /// <returns></returns>
        public static string GetBurnFolderInUserData()
        {
            // BurnFolder has no trailing separator, so a file appended here needs its own leading
            // backslash.
            return GetUserDataRootPath() + BurnFolder;
        }       

        //获取ProBak.xls文件的路径
        public static string GetProBakNullPathFullName()
        {
            return GetUserDataRootPath() + "\\ProgramLog\\DataBase\\Backup\\ProgramBackup.xls";
        }

        //临时存储从设备中读取的db文件的路径
        public static string GetTempSavePathOfDbFromDevice()
        {
            return GetUserDataRootPath() + TempDbSavePathFromDevice;
        }
        /// <summary>
        /// 获取程序的基础配置数据文件ProgramLog.db的路径
        /// </summary>
        /// <returns></returns>
        public static string GetBaseProgramLogDbPath()
        {
            // This is the copy beside the executable, separate from the one under the user data
            // root returned by GetProgramLogDbPath.
            return AppDomain.CurrentDomain.BaseDirectory + "\\ProgramLog\\DataBase\\\\ProgramLog.db";
        }
        /// <summary>
        /// 获取Help文件的根路径
        /// </summary>
        /// <returns></returns>
        public static string GetHelpHtmlPath()
        {
            //获得html目录的路径
            return AppDomain.CurrentDomain.BaseDirectory + "WebDir\\Help\\" + View.Profile.InitSet.Instance.LanguageCode + "\\";
        }

        /// <summary>
        /// 获取状态栏的表的默认的路径
        /// </summary>
        /// <returns></returns>
        private const String StatusBarImg = "\\LogoBar";
        public static string GetStatusBarImgPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory + StatusBarImg;
        }

        public static string GetUserDataPath()
        {
            return GetUserDataRootPath() + "\\UserData\\";
        }

        public static string GetTempPath()
        {
            return GetUserDataRootPath() + "\\temp\\";
        }

        public static string GetSpecficUserDataFolder(string oldFolder)
        {
            // Builds the Organization folder under an arbitrary sibling folder of Raldafen rather
            // than under the configured PpsDatabasePath.
            String strPt = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + RaldafenFolder + oldFolder + DBSavePath;
            return strPt;
        }

        /// <summary>
        /// Makes sure the working P25T database exists under TrunkingSystem, seeding it on first
        /// use from the copy returned by P25TTotalDBPath.
        /// </summary>
        public static string P25TrunkingSourcePath()
        {
            string path = GetUserDataRootPath() + "\\TrunkingSystem\\P25TTotal.db";
            if (!File.Exists(path))
            {
                // Copy or folder errors are logged and not rethrown. The path is still returned,
                // so callers must cope with the file being absent.
                try
                {
                    if (!Directory.Exists(Path.GetDirectoryName(path)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                    }
                    // The overwrite flag only matters if the file appears between the existence
                    // check and the copy.
                    File.Copy(P25TTotalDBPath(), path, true);
                }
                catch (Exception ex)
                {
                    Log.exceptionToLog(ex);
                }
            }
            return path;
        }

        public static string P25TTotalDBPath()
        {
            return GetUserDataRootPath() + "\\DataBase\\P25TTotal.db";
        }

        public static string P25TSystemBaseDBPath()
        {
            return GetUserDataRootPath() + "\\DataBase\\P25TSystem.db";
        }

        #region AlertTone
        /// <summary>
        /// The per-profile folder comes from removing ".db" from the profile path. Example:
        /// "C:\p\Prof1.db" gives "C:\p\Prof1" plus "\AlertToneTotal.db". Every ".db" occurrence in
        /// the path is removed, not just the extension.
        /// </summary>
        public static string ProfileAlertToneSourcePath(string ProfileDBPath)
        {
            string path = ProfileDBPath.Replace(suffix, "") + "\\AlertToneTotal.db";
            // On first use, the public database is copied in, and then its custom-tone table is
            // emptied. The profile starts with the public content but no custom tones. That folder
            // must already exist, because File.Copy creates no directories, and exceptions here
            // propagate.
            if (!File.Exists(path))
            {
                string publicPath = AlertTonePath() + "\\AlertToneTotal.db";
                File.Copy(publicPath, path, true);

                SQLiteDataBase sqlDb = new SQLiteDataBase(path);

                // The delete is sent as one begin/commit batch through a single ExeNonQuery call.
                StringBuilder strSql = new StringBuilder("begin;");
                strSql = strSql.Append("delete from tabCustomAlertTone;");
                strSql = strSql.Append("commit;");

                sqlDb.ExeNonQuery(strSql.ToString());
                
            }
            return path;
        }

        public static string PublicAlertToneSourcePath()
        {
            // AlertTonePath(string, string) compares its argument against this exact string to
            // detect the public database.
            string path = AlertTonePath() + @"AlertToneTotal.db";
            return path;
        }

        /// <summary>
        /// This private overload returns only the public folder. The public overload with two
        /// arguments resolves a specific tone file.
        /// </summary>
        private static string AlertTonePath()
        {
            return GetUserDataRootPath() + @"\AlertTone\";
        }

        public static string AlertTonePath(string alertToneID,string ProfileDbPath)
        {
            // IDs of five characters or fewer, or a lookup made against the public database
            // itself, resolve to a wav in the public AlertTone folder. Otherwise the wav sits in
            // the profile folder, found by stripping the database file name and ".db". alertToneID
            // must not be null.
            if (alertToneID.Length <= 5 || ProfileDbPath == PublicAlertToneSourcePath())//则认为是Public表中的AlertTone
            {
                return PublicAlertTonePath(alertToneID);
            }
            else
            {                
                return string.Format(@"{0}\{1}.wav", ProfileDbPath.Replace("AlertToneTotal.db", "").Replace(suffix, "") , alertToneID);
            }
        }

        private static string PublicAlertTonePath(string alertToneID)
        {
            string path = AlertTonePath()+ alertToneID + ".wav";
            return path;
        }

        public static string AlertToneFileTempPath()
        {
            // There is one fixed playback file, so each use overwrites the previous one. Its
            // folder is created on demand.
            string path = GetUserDataRootPath() + @"\temp\AlertTone\play.wav";
            if (!Directory.Exists(Path.GetDirectoryName(path)))
                Directory.CreateDirectory(Path.GetDirectoryName(path));
            return path;
        }

        #endregion

        #region VoicePrompt
        /// <summary>
        /// Follows the same seeding pattern as ProfileAlertToneSourcePath, but copies
        /// VoicePromptTotal.db and empties tabKnobChAnnouncement.
        /// </summary>
        public static string ProfileVoicePromptSourcePath(string ProfileDBPath)
        {
            string path = ProfileDBPath.Replace(suffix, "") + "\\VoicePromptTotal.db";
            if (!File.Exists(path))
            {
                string publicPath = VoicePromptPath() + "\\VoicePromptTotal.db";
                File.Copy(publicPath, path, true);
                SQLiteDataBase sqlDb = new SQLiteDataBase(path);
                StringBuilder strSql = new StringBuilder("begin;");
                strSql = strSql.Append("delete from tabKnobChAnnouncement;");
                strSql = strSql.Append("commit;");
                sqlDb.ExeNonQuery(strSql.ToString());
                
            }
            return path;
        }

        public static string PublicVoicePromptSourcePath()
        {
            string path = VoicePromptPath() + @"VoicePromptTotal.db";
            return path;
        }

        private static string VoicePromptPath()
        {
            return GetUserDataRootPath() + @"\VoicePrompt\";
        }

        public static string VoicePromptPath(string voicePromptID, string ProfileVoicePromptPath)
        {
            // Unlike AlertTonePath, an empty profile path also falls back to the public
            // VoicePrompt folder.
            if (voicePromptID.Length <= 5 || ProfileVoicePromptPath == "" || PublicVoicePromptSourcePath() == ProfileVoicePromptPath)//则认为是Public表中的VoicePrompt
            {
                return PublicVoicePromptPath(voicePromptID);
            }
            else
            {
                return string.Format(@"{0}\{1}.wav", ProfileVoicePromptPath.Replace("VoicePromptTotal.db", "").Replace(suffix, ""), voicePromptID);
            }
        }

        private static string PublicVoicePromptPath(string voicePromptID)
        {
            string path = VoicePromptPath() + voicePromptID + ".wav";
            return path;
        }

        public static string VoicePromptFileTempPath()
        {
            // There is one shared playback file whose folder is created on demand, so concurrent
            // playbacks would write to the same file.
            string path = GetUserDataRootPath() + @"\temp\VoicePrompt\play.wav";
            if (!Directory.Exists(Path.GetDirectoryName(path)))
                Directory.CreateDirectory(Path.GetDirectoryName(path));
            return path;
        }

        #endregion
        public static string GetSingleTempProfilePath()
        {
            return GetUserDataRootPath() + TempSingleProfileFolder_Import;
        }

        /// <summary>
        /// If the folder exists, its contents are deleted and the folder itself is kept. Otherwise
        /// it is created. Each failed deletion is logged and skipped, so entries may remain
        /// afterwards.
        /// </summary>
        public static void clearAndCreateDir(string dirPath)
        {

            if (Directory.Exists(dirPath))
            {
                string[] Files = Directory.GetFiles(dirPath);
                if (Files != null && Files.Length > 0)
                {
                    foreach (string s in Files)
                    {
                        try
                        {
                            // The read-only flag is cleared first because File.Delete throws on a
                            // read-only file.
                            SetFileAttributes(s);
                            File.Delete(s);
                        }
                        catch (Exception ex)
                        {
                            Log.exceptionToLog(ex);
                        }
                    }
                }
                string[] Dirs = Directory.GetDirectories(dirPath);
                if (Dirs != null && Dirs.Length > 0)
                {
                    foreach (string s in Dirs)
                    {
                        try
                        {
                            // A recursive Directory.Delete fails on read-only files inside the
                            // tree, so every file beneath is normalised first.
                            SetDirAttrNormal(s);
                            Directory.Delete(s, true);
                        }
                        catch (Exception ex)
                        {
                            Log.exceptionToLog(ex);
                        }
                    }
                }
            }
            else
            {
                Directory.CreateDirectory(dirPath);
            }
        }

        /// <summary>
        /// 清除文件属性
        /// </summary>
        /// <param name="aFilePath"></param>
        public static void SetFileAttributes(string aFilePath)
        {
            try
            {
                // Checks the attribute flags' text for "ReadOnly". When it is present, all
                // attributes are replaced with Normal, which also clears flags such as Hidden. Any
                // error is silently ignored.
                if (File.GetAttributes(aFilePath).ToString().IndexOf("ReadOnly") != -1)
                {
                    File.SetAttributes(aFilePath, System.IO.FileAttributes.Normal);
                }
            }
            catch { }
        }

        /// <summary>
        /// 设置文件夹属性
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public static bool SetDirAttrNormal(string strPath)
        {
            // Walks the tree depth-first, changing file attributes only and never the folders' own
            // attributes. Results of nested calls are ignored, so false means only that listing
            // this folder itself failed.
            bool rtVal = true;
            try
            {
                String[] theFiles = Directory.GetFiles(strPath);
                String[] theDirs = Directory.GetDirectories(strPath);
                int theFilesLen = theFiles.Length;
                for (int i = 0; i < theFilesLen; i++)
                {
                    SetFileAttributes(theFiles[i]);
                }
                int theDirLen = theDirs.Length;
                if (theDirLen > 0)
                {
                    for (int i = 0; i < theDirLen; i++)
                    {
                        SetDirAttrNormal(theDirs[i]);
                    }
                }
            }
            catch
            {
                rtVal = false;
            }
            return rtVal;
        }
      
    }
}
