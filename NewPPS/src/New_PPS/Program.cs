/*
 * Application entry point. It sets up logging, decrypts the user database and sets the thread
 * cultures. If another copy is already running, that copy is activated and this one does nothing
 * more. Otherwise it shows the login and runs the first-run data import. It then builds the main
 * form, points the WebBrowser control at the installed IE mode, initialises network devices and
 * runs the message loop. Devices are disconnected and the database is re-encrypted in a finally
 * block, whether the run ends by cancel, error or normal close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Raldafen.PPS.U3.BussinessLayer;
using View.Login;
using Raldafen.PPSLog;
using System.Configuration;
using View.ResourcesDefine;
using Raldafen.SQLite;
using View.Profile;
using System.Threading;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.Win32;
using System.Security.AccessControl;
using View.Common;
using System.IO;
using System.Runtime.InteropServices;
using View.RadioReference;

namespace New_PPS
{
    static class Program
    {
        /// <summary>
        /// Win32 call that MultipleStart uses to bring the main window of an already running copy
        /// to the front.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //設定Log檔路徑
            Log.DefaultPath = Application.StartupPath;
            // Log files go beside the executable and temporary data under
            // PathsManagement.GetTempPath(); the ProductName app setting is recorded as the
            // version string.
            Log.AppTempDataPath = PathsManagement.GetTempPath();
            Log.AppVersion = ConfigurationManager.AppSettings["ProductName"].ToString();
            Log.initExceptionEnvironment();

            //Decrypt db.
            SQLiteAES.dbDecrypt(PathsManagement.GetUserDataRootPath());
            // The UI culture from LanguageCode selects localised resources, and CurrentCulture
            // from SymbolCode governs number and date formatting; both are set before any form is
            // created.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(InitSet.Instance.LanguageCode);
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(InitSet.Instance.SymbolCode);

            //如果已經啪啪有跑唷
            if (MultipleStart())
            {

            }
            else
            {
                // Everything from login to the end of the message loop sits in this try, so a
                // failure anywhere, such as the browser version check, is logged and the finally
                // block still runs.
                try
                {
                    //Login form.
                    Login login = new Login();
                    // Cancelling the login returns from Main, but the finally block still
                    // disconnects devices and encrypts the database.
                    if (login.ShowDialog() != DialogResult.OK) return;
                    // AppStart is set only after a successful login, before the first-run import
                    // and before the main form is built.
                    InitSet.AppStart = true;
                    Firstinit();
                    MainForm mainForm = new MainForm();
                    Common.justFormSize(mainForm);

                    //Get the installed IE version
                    int ieVersion = GetBrowserVersion();
                    // GetBrowserVersion throws when no version value exists or the major version
                    // is below 7; the catch below takes it, so the main form is never shown.
                    Log.error("IE Version: {0}", ieVersion);
                    //Set browser feature control to latest for the app.
                    SetWebBrowserFeatures(ieVersion);

                    // Devices are initialised only just before the message loop starts.
                    U3DeviceList.Instance.InitializeNetDevices();
                    Application.Run(mainForm);
                }
                catch (Exception ex)
                {
                    Log.exception(ex, false);
                }
                finally
                {
                    //Disconnect commraldafens.
                    U3DeviceList.Instance.DisconnectDevices(false);
                    //Encrypt db.
                    SQLiteAES.dbEncrypt(PathsManagement.GetUserDataRootPath());
                }
                // Forces a collection and waits for finalizers, after devices are disconnected and
                // the database is encrypted.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Runs the old-data import once. IsFirstRun is compared case-insensitively with "true",
        /// and after the import it is set to "false" and saved to the executable's configuration
        /// file. If the import throws, the flag is never saved, so the next start tries again.
        /// </summary>
        private static void Firstinit() {
            string s = ConfigurationManager.AppSettings["IsFirstRun"].ToString();
            if (s.ToLower() == "true") {
                ImportOldVoiceDate();
                System.Configuration.Configuration cfa = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                cfa.AppSettings.Settings["IsFirstRun"].Value = "false";
                cfa.Save();
            }
        }

        /// <summary>
        /// Copies custom alert tones, voice prompts and P25 trunking systems from older data
        /// folders and the shared public trunking folder into current data. Candidates are first
        /// gathered into dictionaries keyed by source file path, so a file named by several rows is
        /// taken once, from the first row seen. A candidate is copied only when its ID is not yet
        /// in the destination table. Trunking is capped at 1024 rows in total; alert tones and
        /// voice prompts at 100 new rows each per run.
        /// </summary>
        private static void ImportOldVoiceDate() {
            BaseDataRepository baseDataRepository = new BaseDataRepository();
            DataTable importData = baseDataRepository.GetImportOldVoiceDataConfig();

            Dictionary<string, DataRow> alertTone = new Dictionary<string, DataRow>();
            Dictionary<string, DataRow> voicePromptTimer = new Dictionary<string, DataRow>();
            Dictionary<string, DataRow> p25 = new Dictionary<string, DataRow>();

            foreach (DataRow importRow in importData.Rows) {
                string oldDataPath = importRow["OldDataPath"].ToString();
                string curPath = PathsManagement.GetUserDataRootPath();
                // OldDataPath is resolved against the parent of the user data root. Example: a
                // root of D:\Data\User gives D:\Data, so the alert tone database is looked for at
                // D:\Data\<OldDataPath>\AlertTone\AlertToneTotal.db.
                string parentPath = curPath.Substring(0, curPath.LastIndexOf(@"\"));

                //alertTone.
                string oldAlertToneDBPath = parentPath + @"\" + oldDataPath + @"\AlertTone\AlertToneTotal.db";
                if (File.Exists(oldAlertToneDBPath)) {
                    SQLiteDataBase oldAlertToneDB = new SQLiteDataBase(oldAlertToneDBPath);
                    DataTable oldTable = oldAlertToneDB.GetTableByName("tabCustomAlertTone");
                    foreach (DataRow dr in oldTable.Rows) {
                        // Only rows whose <ID>.wav still exists beside the database become
                        // candidates; the voice prompt block below works the same way.
                        string oldPath = parentPath + @"\" + oldDataPath + @"\AlertTone\" + dr["ID"].ToString() + ".wav";
                        if (File.Exists(oldPath)) {
                            if (!alertTone.ContainsKey(oldPath)) alertTone.Add(oldPath, dr);
                        }
                    }
                }

                //VoicePromptTimer.
                string oldVoicePromptTimerDBPath = parentPath + @"\" + oldDataPath + @"\VoicePrompt\VoicePromptTotal.db";
                if (File.Exists(oldVoicePromptTimerDBPath)) {
                    SQLiteDataBase oldVoicePromptTimerDB = new SQLiteDataBase(oldVoicePromptTimerDBPath);
                    DataTable oldTable = oldVoicePromptTimerDB.GetTableByName("tabKnobChAnnouncement");
                    foreach (DataRow dr in oldTable.Rows) {
                        string oldPath = parentPath + @"\" + oldDataPath + @"\VoicePrompt\" + dr["ID"].ToString() + ".wav";
                        if (File.Exists(oldPath)) {
                            if (!voicePromptTimer.ContainsKey(oldPath)) voicePromptTimer.Add(oldPath, dr);
                        }
                    }
                }

                //P25 trunking.
                string oldP25TrunkingDBPath = parentPath + @"\" + oldDataPath + @"\TrunkingSystem\P25TTotal.db";
                if (File.Exists(oldP25TrunkingDBPath)) {
                    SQLiteDataBase oldP25DB = new SQLiteDataBase(oldP25TrunkingDBPath);
                    DataTable oldTable = oldP25DB.GetTableByName("tabP25TrunkingSecurity");
                    foreach (DataRow dr in oldTable.Rows) {
                        // Trunking candidates are the per-system <P25TrunkingID>.db files listed
                        // in tabP25TrunkingSecurity.
                        string oldPath = parentPath + @"\" + oldDataPath + @"\TrunkingSystem\" + dr["P25TrunkingID"].ToString() + ".db";
                        if (File.Exists(oldPath)) {
                            if (!p25.ContainsKey(oldPath)) p25.Add(oldPath, dr);
                        }
                    }
                }
            }

            //Public trunking.
            List<string> publicTrunkingIDs = new List<string>();
            // Public trunking systems under the all-users application data folder join the same
            // candidate map as the ones from old folders.
            string publicTrunkingPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Raldafen\"
                + @"\CustomerPublicData\Public\PublicTrunkingSystem";
            string publicTrunkingDBPath = publicTrunkingPath + @"\P25TTotal.db";
            if (File.Exists(publicTrunkingDBPath)) {
                SQLiteDataBase publicP25DB = new SQLiteDataBase(publicTrunkingDBPath);
                DataTable curPublicTable = publicP25DB.GetTableByName("tabP25TrunkingSecurity");
                foreach (DataRow row in curPublicTable.Rows) {
                    string id = row["P25TrunkingID"].ToString();
                    string curPublicPath = publicTrunkingPath + @"\" + id + ".db";
                    if (File.Exists(curPublicPath)) {
                        if (!p25.ContainsKey(curPublicPath)) p25.Add(curPublicPath, row);
                    }
                }
            }

            //Get private trunking.
            SQLiteDataBase curUserP25TDB = new SQLiteDataBase(PathsManagement.P25TrunkingSourcePath());
            DataTable curUserP25Table = curUserP25TDB.GetTableByName("tabP25TrunkingSecurity");
            // publicTrunkingIDs starts with the IDs already in the current user's trunking table;
            // a candidate whose ID is in it is skipped.
            foreach (DataRow row in curUserP25Table.Rows) {
                string id = row["P25TrunkingID"].ToString();
                if (!publicTrunkingIDs.Contains(id)) publicTrunkingIDs.Add(id);
            }

            //Deal with trunking files.
            bool managedP25 = false;
            // The counter starts at the user's existing row count, and the loop stops once it
            // reaches 1024. Example: with 1022 rows, two candidates are imported (1023, 1024)
            // before the break. With 1024 or more rows already, one candidate is imported and then
            // the check ends the loop.
            int trunkingCounter = curUserP25Table.Rows.Count;
            foreach (KeyValuePair<string, DataRow> keyValue in p25) {
                string id = keyValue.Value["P25TrunkingID"].ToString();
                // Each imported ID goes into the list at once, so a later candidate with the same
                // ID from another folder is skipped.
                int indexs = publicTrunkingIDs.IndexOf(id);
                if (indexs < 0) {
                    publicTrunkingIDs.Add(id);                
                    string newPath = PathsManagement.GetUserDataRootPath() + @"\TrunkingSystem\" + id + ".db";
                    // Overwrites any file of the same name in the user's TrunkingSystem folder.
                    File.Copy(keyValue.Key, newPath, true);
                    // A new row is filled from ItemArray because a row that belongs to the old
                    // table can't be added to another table; this needs both tables to have the
                    // same column order.
                    DataRow newRow = curUserP25Table.NewRow();
                    newRow.ItemArray = keyValue.Value.ItemArray;
                    curUserP25Table.Rows.Add(newRow);
                    managedP25 = true;
                    trunkingCounter++;
                    if (trunkingCounter >= 1024) break;
                }
            }
            // The table is written back only if at least one row was added; the alert tone and
            // voice prompt saves below follow the same rule.
            if (managedP25) curUserP25TDB.SaveDataTableEx(curUserP25Table, false);


            //Default alert tones.
            SQLiteDataBase alertToneDB = new SQLiteDataBase(PathsManagement.PublicAlertToneSourcePath());
            DataTable alertToneTable = alertToneDB.GetTableByName("tabCustomAlertTone");
            // This counter starts at zero, unlike the trunking counter, so up to 100 tones are
            // added per run whatever the table already holds.
            int managerCounter = 0;
            List<string> existsAlertToneIDs = new List<string>();
            foreach (DataRow row in alertToneTable.Rows) {
                string id = row["ID"].ToString();
                if (!existsAlertToneIDs.Contains(id)) existsAlertToneIDs.Add(id);
            }
            bool managedAlertTone = false;
            foreach (KeyValuePair<string, DataRow> keyValue in alertTone) {
                DataRow curDataRow = keyValue.Value;
                string curPath = keyValue.Key;
                string id = curDataRow["ID"].ToString();
                int indexs = existsAlertToneIDs.IndexOf(id);
                if (indexs < 0) {
                    existsAlertToneIDs.Add(id);                    
                    // PathsManagement.AlertTonePath gives the destination .wav for this ID inside
                    // the public alert tone source.
                    string newPath = PathsManagement.AlertTonePath(id, PathsManagement.PublicAlertToneSourcePath());                  
                    File.Copy(curPath, newPath, true);
                    DataRow newRow = alertToneTable.NewRow();
                    newRow.ItemArray = curDataRow.ItemArray;
                    alertToneTable.Rows.Add(newRow);
                    managedAlertTone = true;                  
                    managerCounter++;
                    if (managerCounter >= 100) break;
                }
            }
            if (managedAlertTone) alertToneDB.SaveDataTableEx(alertToneTable, false);

            //Voice prompt and timer.
            SQLiteDataBase voicePromptDB = new SQLiteDataBase(PathsManagement.PublicVoicePromptSourcePath());
            DataTable voicePromptTable = voicePromptDB.GetTableByName("tabKnobChAnnouncement");
            List<string> existsVoicePromptIDs = new List<string>();
            foreach (DataRow row in voicePromptTable.Rows) {
                string id = row["ID"].ToString();
                if (!existsVoicePromptIDs.Contains(id)) existsVoicePromptIDs.Add(id);
            }
            // Reset so that voice prompts get their own limit of 100.
            managerCounter = 0;
            bool managedVoicePrompt = false;
            foreach (KeyValuePair<string, DataRow> keyValue in voicePromptTimer) {
                DataRow curDataRow = keyValue.Value;
                string curPath = keyValue.Key;
                string id = curDataRow["ID"].ToString();
                int indexs = existsVoicePromptIDs.IndexOf(id);
                if (indexs < 0) {
                    existsVoicePromptIDs.Add(id);                    
                    string newPath = PathsManagement.VoicePromptPath(id, PathsManagement.PublicVoicePromptSourcePath());   
                    File.Copy(curPath, newPath, true);
                    DataRow newRow = voicePromptTable.NewRow();
                    newRow.ItemArray = curDataRow.ItemArray;
                    voicePromptTable.Rows.Add(newRow);
                    managedVoicePrompt = true;                   
                    managerCounter++;
                    if (managerCounter >= 100) break;
                }
            }
            if (managedVoicePrompt) voicePromptDB.SaveDataTableEx(voicePromptTable, false);
        }

        #region "設定IThe Install IE Browser Version"
        /// <summary> 
        /// set webbrowser control work at highest supported IE mode. 
        /// Registry settings at 
        /// Computer/HKEY_CURRENT_USER/Software/Microsoft/ 
        /// Internet Explorer/Main/FeatureControl 
        /// </summary> 
        /// <param name="ieVersion">IE version get from last</param> 
        /// <remarks>Reference from "MSDN-Internet Explorer Browser Control Settings"</remarks>
        private static void SetWebBrowserFeatures(int ieVersion) {
            // don't change the registry if running in-proc inside Visual 
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            // FEATURE_BROWSER_EMULATION values are keyed by executable file name, so the setting
            // affects only this program's WebBrowser controls.
            string product = System.IO.Path.GetFileName(Process.GetCurrentProcess().MainModule.FileName);

            uint productBrowserEmulationVersion = GeoEmulationModee(ieVersion);

            // Written under HKEY_CURRENT_USER, so it changes only the current user's settings.
            string BrowserEmulationKey = @"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main\FeatureControl\";
            // Browser emulation 
            Registry.SetValue(BrowserEmulationKey + "FEATURE_BROWSER_EMULATION",
                               product, productBrowserEmulationVersion,
                               RegistryValueKind.DWord);

            // Also turns on FEATURE_ENABLE_CLIPCHILDREN_OPTIMIZATION for this executable, with
            // value 1.
            Registry.SetValue(BrowserEmulationKey + "FEATURE_ENABLE_CLIPCHILDREN_OPTIMIZATION",
                               product, 1,
                               RegistryValueKind.DWord);
        }

        /// <summary> 
        /// Get the current installed IE version is and which? 
        /// </summary> 
        /// <returns>The IE version number</returns> 
        private static int GetBrowserVersion()
        {
            // Stays 0 if the first part of the version string is not an integer, and the check
            // below rejects 0.
            int browserVersion = 0;
            using (RegistryKey ieKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer",
                RegistryKeyPermissionCheck.ReadSubTree,
                RegistryRights.QueryValues))
            {
                // svcVersion is read first because IE10 and later keep their real version there,
                // while Version shows a 9.x value; Version is the fallback for older installs.
                object objectValue = ieKey.GetValue("svcVersion");
                if (null == objectValue)
                {
                    objectValue = ieKey.GetValue("Version");
                    if (null == objectValue)
                        throw new ApplicationException("Microsoft Internet Explorer is required!");
                }

                // Only the major part is kept. Example: 11.0.9600.x splits on '.' and parses to
                // 11.
                int.TryParse(objectValue.ToString().Split('.')[0], out browserVersion);
            }

            // Versions below 7, including a failed parse, are logged and rejected with an
            // ApplicationException.
            if (browserVersion < 7)
            {
                Log.error("GetBrowserVersion exception");
                throw new ApplicationException("不支援的瀏覽器版本!");
            }

            return browserVersion;
        }

        /// <summary>
        /// Maps the IE version to its browser emulation mode.
        /// </summary>
        /// <param name="browserVersion">IE Version</param>
        /// <returns>IE Emulation version</returns>
        private static uint GeoEmulationModee(int browserVersion)
        {
            // Each case maps major version N to N*1000, the FEATURE_BROWSER_EMULATION value for
            // that IE mode; any version above 11 keeps the default 11000.
            uint geoEmulationModee = 11000;
            switch (browserVersion)
            {
                case 7:
                    geoEmulationModee = 7000; // IE7 Mode
                    break;
                case 8:
                    geoEmulationModee = 8000; // IE8 Mode
                    break;
                case 9:
                    geoEmulationModee = 9000; // IE9 Mode
                    break;
                case 10:
                    geoEmulationModee = 10000; // IE10 Mode
                    break;
                case 11:
                    geoEmulationModee = 11000; // IE11 Mode
                    break;
            }

            return geoEmulationModee;
        }
        #endregion
        #region "Disabled multi-instance run"
        /// <summary>
        /// Disabled multi-instance run.
        /// </summary>
        /// <returns>
        /// true：已經有程式要回復畫面
        /// false：正常New 出一個程式
        /// </returns>
        private static bool MultipleStart() {
            //获取正在运行的进程
            Process[] ps = Process.GetProcesses();
            //获取当前进程
            Process process = Process.GetCurrentProcess();
            //遍历有相同进程名称的进程
            foreach (Process p in ps) {
                //根据进程ID排除当前进程
                if (p.Id != process.Id) {
                    // A process that ended after GetProcesses has no name left to read; it is
                    // no running copy.
                    string name;
                    try { name = p.ProcessName; } catch (InvalidOperationException) { continue; }
                    // A process counts as a running copy when its name matches this executable's
                    // name; the case-sensitive comparison ignores the path, so another program
                    // with the same name also matches.
                    if (name == process.ProcessName) {
                        //如果满足条件则把当前已经打开的进程窗口激活。  
                        SetForegroundWindow(p.MainWindowHandle);
                        // Stops at the first match after asking Windows to bring its main window
                        // forward; Main then exits without showing the login.
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion
    }
}
