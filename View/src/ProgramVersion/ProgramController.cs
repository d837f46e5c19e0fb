/*
 * Programs a profile into the first connected device. It checks the profile, device model,
 * database version and model compatibility, then runs ProgramData behind a wait dialog.
 * ProgramData works on a temporary copy in a fixed order: ChangeDB rewrites the copy's model and
 * protocols, ConvertToU3DB builds the device databases, and ProgramFile sends everything to the
 * device. When the model's RF band changes, updateFreq and its helpers rewrite stored frequencies
 * in the profile and in each trunking system database. The static m_Program flag stops a second
 * run from starting while one is in progress, and the original profile is only touched again
 * afterwards to record the programming date.
 */
using Ionic.Zip;
using PpsLanguage.Properties;
using Raldafen.Controls;
using Raldafen.PPS.U3.BussinessLayer;
using Raldafen.PPS.U3.CommraldafenLayer;
using Raldafen.PPSLog;
using Raldafen.SQLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using View.Common;
using View.DevicePassword;
using View.P25TSystem;
using View.Profile;
using ProtocolType = View.Profile.ProtocolType;
using View.ProfileCheck;
using View.ResourcesDefine;

namespace View.ProgramVersion
{
    /// <summary>
    /// Combines static entry points and checks with instance methods that the wait dialog calls by
    /// reflection on a fresh instance.
    /// </summary>
    public class ProgramController
    {
        /// <summary>
        /// True while a programming run is in progress. Program sets it before the wait dialog and
        /// clears it afterwards, and ProgramData also clears it when it catches an exception.
        /// </summary>
        private static bool m_Program = false;

        /// <summary>
        /// One shared error window, reused for every failed check; init reloads its content each
        /// time instead of creating a new form.
        /// </summary>
        private static ErrorReportForm errorForm = new ErrorReportForm();

        /// <summary>
        /// Returns true only when ProfileCheckHandler reports no problems. Otherwise it shows the
        /// error list without blocking and returns false right away, so the caller stops while the
        /// window stays open.
        /// </summary>
        public static bool CheckProfile(string profilePath,Control parent)
        {
            ProfileCheckHandler check = new ProfileCheckHandler();
            List<ErrorParamerStruct> structs = check.CheckProfileData(profilePath);
            if (structs.Count > 0)
            {
                // Used only as a title for the error window; it stays empty if the database cannot
                // be opened or tabOrganization_New has no rows.
                string profileName = "";
                // Any failure while reading the organization name is ignored, so a damaged profile
                // still gets its error list shown.
                try
                {
                    SQLiteDataBase db = new SQLiteDataBase(profilePath);
                    DataTable orgDt = db.GetTableByName("tabOrganization_New");
                    profileName = orgDt.Rows[0]["OrgName"].ToString();
                }
                catch (Exception)
                { 
                
                }
                // 打开提示框
                errorForm.init(profilePath,profileName, structs);
                // Because the form is shared and may have been minimized by an earlier run, it is
                // restored to Normal before Show so the user can see it again.
                errorForm.StartPosition = FormStartPosition.CenterParent;
                errorForm.TopMost = true;
                if (errorForm.WindowState == FormWindowState.Minimized)
                {
                    errorForm.WindowState = FormWindowState.Normal;
                }
                errorForm.Show();
                // False tells Program to stop; the user fixes the profile from the error window.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the whole programming flow from the UI thread. The checks come first and in this
        /// order: profile content, connected device, run already in progress, device model
        /// validity, model supported, database version supported, profile known, and model
        /// compatibility. The first failed check shows a message and returns without changing
        /// anything.
        /// </summary>
        public static void Program(string profilePath, Control parent)
        {
            if (!CheckProfile(profilePath, parent)) return;
            // Only Devices[0] is used below, so at least one connected device is required.
            if (U3DeviceList.Instance.Devices.Count == 0)
            {
                PPSMessageBox.PromptInfo(LKeyU4.P_94_NoDeviceConnected);
                return;
            }
            // Stops a second click while the wait dialog of an earlier run is still open.
            if (m_Program)
            {
                PPSMessageBox.PromptInfo("Programming,Please wait.");
                return;
            }

            // 获取设备的型号和DB版本
            string ModelNumber = U3DeviceList.Instance.Devices[0].DeviceInfo.ModelNO;
            // Model numbers are compared by their first 21 characters. For example, a 25-character
            // device model keeps characters 0 to 20, and a 15-character model stays as it is; the
            // profile model is cut the same way further down.
            ModelNumber= ModelNumber.Length > 21 ? ModelNumber.Substring(0, 21) : ModelNumber;
            string U3DBVersion = U3DeviceList.Instance.Devices[0].DeviceInfo.U3DBVersion;
            Log.debug("DeviceModelNo [{0}]  DBVersion[{1}]", ModelNumber, U3DBVersion);
            // ModelNumberCode splits the model string into the product, RF band, software,
            // hardware and protocol codes compared below.
            ModelNumberCode DeviceModelCode = new ModelNumberCode(ModelNumber);

            //判断设备是否支持
            if (!DeviceModelCode.Valid)
            {
                PPSMessageBox.PromptInfo("The device does NOT have a model number, it may be an old device and it may cause problems, please contact Customer Support for more help.");
                return;
            }

            // The device passes only if at least one enabled model number contains its code, as
            // decided by isContain.
            if (InitSet.Instance.AllEnableModelNumbers.FindIndex(m => m.ModelNumberCode.isContain(DeviceModelCode)) < 0)
            {
                PPSMessageBox.PromptInfo(string.Format("PPS does NOT support the device model {0}, please check.", ModelNumber));
                return;
            }
            // 判断是否支持当前的DB版本
            if (!ProgramController.CheckSupportU3DBVersion(U3DBVersion))
            {
                PPSMessageBox.PromptInfo(string.Format("PPS does not support this device.  You may access programming resources for all Raldafen products on our website at www.pager-vendor.example under the DOWNLOADS tab."));
                return;
            }

            // 获取要烧录的型号
            ProfileInfo p = InitSet.Instance.AllProfileInfos.Find(f => f.DBFileAbsolutePath == profilePath);
            // The profile must be registered in InitSet under exactly this absolute path;
            // otherwise there is no model to compare against.
            if (p == null)
            {
                PPSMessageBox.PromptInfo(string.Format("Not found the Profile"));
                return;
            }

            //获取需要删除的协议
            List<ProtocolType> removeProtocolList = new List<ProtocolType>();
            // removeProtocolList stays empty when the profile and device models match, so ChangeDB
            // then removes no protocols.
            string errorMsg = "";
            string ProfileModelNumber = p.Model.Length > 21 ? p.Model.Substring(0, 21) : p.Model;
            // The compatibility checks below run only when the 21-character models differ. A
            // profile made for exactly this model skips them all.
            if (ProfileModelNumber != ModelNumber)
            {
                ModelNumberCode ProfileModelCode = new ModelNumberCode(ProfileModelNumber);
                //判断产品类型，如果类型不同，则也报错。
                if (DeviceModelCode.ProductCode != ProfileModelCode.ProductCode)
                {
                    errorMsg = string.Format("Can NOT program {0} profile into {1} Voice Pager.",
                        ProfileModelCode.ProductCode, DeviceModelCode.ProductCode);
                    PPSMessageBox.PromptInfo(errorMsg);
                    return;
                }

                //判断RF band，如果不同，则报错。
                if (DeviceModelCode.RFBandFirstCode != ProfileModelCode.RFBandFirstCode ||
                    DeviceModelCode.RFBandSecondCode != ProfileModelCode.RFBandSecondCode)
                {
                     errorMsg = string.Format("The band type of the device is {0}, but the profile is {1}, can NOT program with differenct band.",
                        DeviceModelCode.RFBandFirstCode + DeviceModelCode.RFBandSecondCode, ProfileModelCode.RFBandFirstCode + ProfileModelCode.RFBandSecondCode);
                    PPSMessageBox.PromptInfo(errorMsg);
                    return;
                }

                // Only the first character of the software code is compared: a leading 'T' on one
                // side and not on the other blocks programming in either direction. Any other
                // software difference is allowed.
                if (DeviceModelCode.SoftwareCode != ProfileModelCode.SoftwareCode)
                {
                    if (DeviceModelCode.SoftwareCode.ToArray()[0] == 'T' && ProfileModelCode.SoftwareCode.ToArray()[0] != 'T')
                    {
                        errorMsg = string.Format("Can NOT program the profile into a Tow Trunk Pager.");
                        PPSMessageBox.PromptInfo(errorMsg);
                        return;
                    }
                    else if (ProfileModelCode.SoftwareCode.ToArray()[0] == 'T' && DeviceModelCode.SoftwareCode.ToArray()[0] != 'T')
                    {
                        errorMsg = string.Format("Can NOT program the Tow Truck profile into the pager.");
                        PPSMessageBox.PromptInfo(errorMsg);
                        return;
                    }
                }
                // Set when the profile's hardware code is neither "B" nor "D" but the device's is
                // one of those two. The flag is only passed to the confirmation dialog; nothing
                // else in this method clears any file.
                bool clearCustomerFile = false;
                if (ProfileModelCode.HardwareCode != DeviceModelCode.HardwareCode)
                {
                    if (ProfileModelCode.HardwareCode != "B" && ProfileModelCode.HardwareCode != "D" &&
                        (DeviceModelCode.HardwareCode == "B" || DeviceModelCode.HardwareCode == "D"))
                    {
                        clearCustomerFile = true;
                    }
                }

                //判断Protocol
                removeProtocolList = getRemoveProtoclList(DeviceModelCode, ProfileModelCode);
                // The user is asked to confirm only when something will be lost. Answering No
                // cancels before any file is copied or changed.
                if (clearCustomerFile || removeProtocolList.Count > 0)
                {
                    // 提示警告，不能向当前设备烧录该型号
                    ProgramQuestion frmQuestion = new ProgramQuestion(clearCustomerFile, removeProtocolList);
                    frmQuestion.CenterParent = parent;
                    if (frmQuestion.ShowDialog() == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            //开始check
            if (!AccessPasswordHandler.ProgramAccessPasswordWrite(parent)) return;

            // Set before the wait dialog starts so that a repeat call is refused while ProgramData
            // runs.
            m_Program = true;
            ProgramController program = new ProgramController();
            // The order of the array must match ProgramData's parameters (path, model, database
            // version, protocol list), because the method is called by reflection.
            object[] paras = new object[4];
            paras[0] = profilePath;
            paras[1] = ModelNumber;
            paras[2] = U3DBVersion;
            paras[3] = removeProtocolList;
            // WaitForm runs ProgramData on the new instance, looked up by its name; renaming or
            // overloading ProgramData would break this lookup. The return value is ProgramData's
            // string result.
            object reuslt = WaitForm.WaitShown(program.GetType().GetMethod("ProgramData"), paras, 
                LKeyU4.LoadSelectMember_M_Title, LKeyU4.LoadSelectMember_M_ppsLabel1, program);

            m_Program = false;
            // An empty or null string means success; any other text is the reason for the failure.
            string errinfo = reuslt as string;
            if (string.IsNullOrEmpty(errinfo))
            {
                // The original profile keeps when it was last programmed; the Welcome page lists
                // the programmed profiles by this date.
                p.PreProgramDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // The date is written to every row of tabPublicInfo in the original profile, not
                // the temporary copy. The format "yyyy-MM-dd HH:mm:ss" gives text that sorts the
                // same way as the dates do.
                SQLiteDataBase db = new SQLiteDataBase(profilePath);
                DataTable info = db.GetTableByName("tabPublicInfo");
                foreach (DataRow row in info.Rows)
                    row["PreProgramDate"] = p.PreProgramDate;
                db.SaveDataTableEx(info);
                // Tells InitSet that this profile changed, so views that show it can refresh.
                InitSet.ProfileChange(p.Guid);
                PPSMessageBox.PromptSuccess(LKeyU4.frmProgrammingSelectMem_M_BurnSuccess);
            }
            else
            {
                PPSMessageBox.Error(LKeyU4.frmProgrammingSelectMem_M_BurnFailed);
                // On failure only a generic message is shown; the specific text in errinfo is not
                // displayed here.
                Log.exceptionAndSendEmail("Program fail", true);
            }
        }

        /// <summary>
        /// Plain substring test: the version passes if it appears anywhere in the supported-version
        /// string from BaseDataRepository. An empty or null version is always rejected.
        /// </summary>
        private static bool CheckSupportU3DBVersion(string dbVersion)
        {
            BaseDataRepository _baseDataRepository = new BaseDataRepository();
            string sPP = _baseDataRepository.GetSupportU3DBVersion();

            if (!string.IsNullOrEmpty(dbVersion))
            {
                if (sPP.IndexOf(dbVersion) > -1)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Overload that parses both model strings first. The first argument takes the device role
        /// and the second the profile role in the overload below.
        /// </summary>
        public static List<ProtocolType> getRemoveProtoclList(string newModelNumber, string oldModelNumber)
        {
            ModelNumberCode nCode = new ModelNumberCode(newModelNumber);
            ModelNumberCode oCode = new ModelNumberCode(oldModelNumber);
            return getRemoveProtoclList(nCode, oCode);
        }

        /// <summary>
        /// Finds the protocols the profile has that the device lacks, using bit masks. Each
        /// protocol code maps to a mask from GetAllProtocolCodeInfo, and the dictionary indexer
        /// throws if a code is not in the table. Example: profile mask 7 (binary 111) and device
        /// mask 5 (binary 101) give 7 &amp; 5 = 5, which is not 7, so 7 - 5 = 2 (binary 010) is
        /// handed to ProtocolMode.GetProtocolList.
        /// </summary>
        public static List<ProtocolType> getRemoveProtoclList(ModelNumberCode device, ModelNumberCode profile)
        {
            List<ProtocolType> ret = new List<ProtocolType>();
            BaseDataRepository _baseDataRepository = new BaseDataRepository();
            Dictionary<string,uint> allProtocolCodes = _baseDataRepository.GetAllProtocolCodeInfo();
            uint deviceProtoNumber = allProtocolCodes[device.ProtocolCode];
            uint profileProtoNumber = allProtocolCodes[profile.ProtocolCode];
            // The shared bits are the profile protocols the device can run.
            uint totalNumber = profileProtoNumber & deviceProtoNumber;
            // If every profile bit is also set on the device, nothing has to be removed and the
            // list comes back empty.
            if (totalNumber == profileProtoNumber)
            {
                return ret;
            }
            // Because totalNumber only has bits that are also in profileProtoNumber, the
            // subtraction leaves exactly the profile bits the device lacks, with no borrow.
            uint delNumber = profileProtoNumber - totalNumber;
            ret = ProtocolMode.GetProtocolList(delNumber);
            return ret;
        }

        /// <summary>
        /// 烧录Profile
        /// </summary>
        /// <returns></returns>
        public string ProgramData(string orgProfilePath, string ModelNumber, string U3DBVersion, List<ProtocolType> removeProtocolList)
        {

            try
            {
                Log.debug("ProgramData start");
                #region 复制Profile
                // 获取Temp目录，清空Temp目录，并拷贝Profile到Temp目录
                string tempPath = PathsManagement.GetTempConvertPath();
                // Old files are removed first, so the copies below, which do not overwrite, cannot
                // collide with files left by an earlier run.
                PathsManagement.clearAndCreateDir(tempPath);

                // 将原Profile拷贝到Temp目录下
                if (File.Exists(orgProfilePath) &&
                    File.GetAttributes(orgProfilePath).ToString().IndexOf("ReadOnly") != -1)
                {
                    File.SetAttributes(orgProfilePath, FileAttributes.Normal);
                }

                // The working copy keeps the original file name inside the temp folder.
                string programProfilePath = tempPath + System.IO.Path.DirectorySeparatorChar +
                                            Path.GetFileName(orgProfilePath);
                File.Copy(orgProfilePath, programProfilePath, true);

                //拷贝辅助db
                string programDBPath = programProfilePath.Replace(".db","");
                Directory.CreateDirectory(programDBPath);
                
                string orgDBPath = orgProfilePath.Replace(".db", "");
                if (System.IO.Directory.Exists(orgDBPath))
                {
                    // Only files directly inside the companion folder are copied; subfolders are
                    // not searched.
                    string[] files = System.IO.Directory.GetFiles(orgDBPath, "*.*");
                    if (files != null && files.Length > 0)
                    {
                        foreach (var orgDBFile in files)
                        {
                            string destDBFile = programDBPath + System.IO.Path.DirectorySeparatorChar +
                                            Path.GetFileName(orgDBFile);
                            File.Copy(orgDBFile, destDBFile);
                        }
                    }
                }
                #endregion


                #region 转换Profile
                // 转换型号
                Log.debug("ProgramData copy");
                // The steps must run in this order: ChangeDB edits the copy's model and protocols,
                // ConvertToU3DB reads the edited copy, and ProgramFile sends its results.
                if (!ChangeDB(programProfilePath, ModelNumber, removeProtocolList))
                {
                    return "Change Profile Fail.";
                }

                // 将Profile转换成烧录的DB
                Log.debug("ChangeDB");
                string errMsg = "";
                // ConvertToU3DB fills this map, which ProgramFile uses to name the custom tone
                // files on the device.
                Dictionary<string, string> toneMap = new Dictionary<string, string>();
                if (!ConvertToU3DB(U3DBVersion, programProfilePath, ModelNumber, ref toneMap, ref errMsg))
                {
                    return errMsg;
                }
                #endregion

                Log.debug("ConvertToU3DB");
                // The member database from the conversion is found again by its fixed temp path,
                // not passed on directly.
                if (!ProgramFile(orgProfilePath, programProfilePath, PathsManagement.GetU3DB_MemberDbTempPathFullName(), toneMap, ref errMsg))
                {
                    return errMsg;
                }
                Log.debug("ProgramFile");
                return "";
            }
            catch (Exception ex)
            {
                Log.exception(ex);
                // The flag is cleared here as well because an exception would otherwise leave it
                // set if the caller never resets it.
                m_Program = false;
                return "Program fail";
            }
        }

        /// <summary>
        /// 更改Profile中型号
        /// </summary>
        /// <param name="ProfilePath">Profile文件路径</param>
        /// <param name="ModelNumber"></param>
        /// <returns></returns>
        public bool ChangeDB(string ProfilePath,string ModelNumber, List<ProtocolType> removeProtocolList)
        {
            if (string.IsNullOrEmpty(ModelNumber)) return true;
            U4PPSDataRepository _u4PPSDataRepository = new U4PPSDataRepository(ProfilePath);
            // If the model stored in the copy already equals the device model, nothing else runs,
            // including protocol removal.
            string oldModelNumber = _u4PPSDataRepository.GetModel();
            if (oldModelNumber == ModelNumber)
            {
                return true;
            }

            if (!_u4PPSDataRepository.SaveModel(ModelNumber))
            {
                return false;
            }

            // Model information is found by the first 14 characters of the model number;
            // ModelNumber.Substring throws if it is shorter. That exception is caught by
            // ProgramData.
            ModelNumberInfo ModelInfo = InitSet.FindModelInfoInAllModel(ModelNumber.Substring(0, 14));
            if (ModelInfo == null)
            {
                return false;
            }

            // Both databases must exist in the model's folder before either is copied, so a
            // missing file leaves the profile without either copy.
            string MFGDbPath = ModelInfo.DBFolderName + "\\" + PathsManagement.DB_U4MFG_Name;
            if (!File.Exists(MFGDbPath))
            {
                return false;
            }
            string BSSDbPath = ModelInfo.DBFolderName + "\\" + PathsManagement.DB_U4BSS_Name;
            if (!File.Exists(BSSDbPath))
            {
                return false;
            }


            if (!_u4PPSDataRepository.CopyMfgDBAndBbsDB(MFGDbPath, BSSDbPath))
            {
                return false;
            }

            // Uses the model read before SaveModel as the old one to decide whether frequencies
            // must move to the new band.
            updateFreq(oldModelNumber, ModelNumber,ProfilePath);

            //删除不支持的协议
            if (removeProtocolList == null || removeProtocolList.Count == 0) return true;
            string protocolQuery = string.Empty;
            foreach (ProtocolType type in removeProtocolList)
            {
                // Builds a quoted, comma-separated IN list of the protocols' integer values; for
                // two protocols with values a and b it becomes 'a','b' once the trailing comma is
                // trimmed.
                protocolQuery += string.Format("'{0}',", (int)type);
            }
            protocolQuery = protocolQuery.TrimEnd(',');

            // Statements are only collected here and all run together in ExeNonQuery at the end,
            // in list order.
            List<string> sqlList = new List<string>();
            sqlList.Add(string.Format("delete from tabProtocolSetting where ProtocolType in ({0});", protocolQuery));
            sqlList.Add(string.Format("delete from tabGroupAddress where Protocoltype in ({0});", protocolQuery));

            // This select runs now, before any queued delete, so it still sees the settings that
            // the first statement will remove.
            DataTable settingInfos = _u4PPSDataRepository.ExcDataTable(string.Format("select * from tabProtocolSetting where ProtocolType in ({0});", protocolQuery), "");
            string settingIds = string.Empty;
            foreach (DataRow dr in settingInfos.Rows)
            {
                // Setting IDs are quoted the same way, with single quotes doubled, for use in
                // later IN lists.
                settingIds += string.Format("'{0}',", dr["ID"].ToString().Replace("'", "''"));
            }
            settingIds = settingIds.TrimEnd(',');
            // When the removed protocols have no setting rows, only the two deletes queued above
            // run.
            if (!string.IsNullOrEmpty(settingIds))
            {
                foreach (ProtocolType type in removeProtocolList)
                {
                    string protocolTable = "";
                    string powerOnDecodeTable = "";
                    // Every row of the protocol's signaling table, and of its repeater table where
                    // it has one, is deleted; MDC1200 and DVOA share the same two tables. A type
                    // not listed here only gets the grouping deletes below.
                    switch (type)
                    {
                        case ProtocolType.TwoTone:
                            protocolTable = "tabTwoToneSignaling";
                            powerOnDecodeTable = "";
                            break;
                        case ProtocolType.FiveSixTone:
                            protocolTable = "tabFiveToneSignaling";
                            powerOnDecodeTable = "tabFiveToneRepeaterSetting";
                            break;
                        case ProtocolType.MDC1200:
                        case ProtocolType.DVOA:
                            protocolTable = "tabMDCUDCSignaling";
                            powerOnDecodeTable = "tabMDCRepeaterSetting";
                            break;
                        case ProtocolType.DMR:
                            protocolTable = "tabDMRSignaling";
                            powerOnDecodeTable = "tabDMRRepeaterSetting";
                            break;
                        case ProtocolType.P25C:
                            protocolTable = "tabP25Signaling";
                            powerOnDecodeTable = "";
                            break;
                        case ProtocolType.P25T:
                            protocolTable = "tabP25TSignaling";
                            powerOnDecodeTable = "";
                            break;
                    }
                    if (!string.IsNullOrEmpty(protocolTable))
                    {
                        sqlList.Add(string.Format("delete from {0};", protocolTable));
                    }
                    if (!string.IsNullOrEmpty(powerOnDecodeTable))
                    {
                        sqlList.Add(string.Format("delete from {0};", powerOnDecodeTable));
                    }

                    // Members are deleted before their groupings, because the subselect needs the
                    // tabGroupGrouping rows that the next statement removes.
                    sqlList.Add(string.Format("delete from tabGroupingOfGroup  where GroupingID in (select GroupingID from tabGroupGrouping where Type = '{0}');", (int)type));
                    sqlList.Add(string.Format("delete from tabGroupGrouping where Type = '{0}';", (int)type));
                }

                // This subselect runs before the update below, so it still finds the channels
                // pointing at the removed settings.
                sqlList.Add(string.Format("delete from tabChannelGroup where ChannelID in (select ChannelID  from tabSingleConvCHKnob where ProtocolSettingID in ({0})) and GroupID !='0000000000000000';", settingIds));
                // Channels that used a removed setting are pointed at the fixed ID used in these
                // statements instead of being deleted.
                sqlList.Add(string.Format("update tabSingleConvCHKnob set ProtocolSettingID = '0000000000000000' where ProtocolSettingID in ({0});", settingIds));

                // On advanced channels the digital reference is cleared, and the next statements
                // drop their group links and set the CSQ setting on channels left with no setting
                // at all.
                sqlList.Add(string.Format("update tabAdvancedConvCHKnob set DigitalProtocolSettingID = '' where DigitalProtocolSettingID in ({0});", settingIds));
                sqlList.Add(string.Format("delete from tabAdvancedChannelGroup where ProtocolSettingID in ({0});", settingIds));
                sqlList.Add(string.Format("update tabAdvancedConvCHKnob set CSQProtocolSettingID = '0000000000000000' where CSQProtocolSettingID = '' and ToneProtocolSettingID = '' and MDCProtocolSettingID = '' and DigitalProtocolSettingID = '';", settingIds));
                // Band scan parameters are removed by a fixed ProtocolType value for P25C here and
                // for DMR below.
                if (removeProtocolList.Contains(ProtocolType.P25C))
                {
                    sqlList.Add(string.Format("delete from tabAllBandScanProtocolParam where ProtocolType = '8';"));
                }

                if (removeProtocolList.Contains(ProtocolType.DMR))
                {
                    sqlList.Add(string.Format("delete from tabAllBandScanProtocolParam where ProtocolType = '4';"));
                }
                // Removing P25T drops every trunking channel with its groups, call alerts and
                // subgroups, then the channel rows and the security table. Receiving modes with
                // CurrentMode '16' or '48' are reset.
                if (removeProtocolList.Contains(ProtocolType.P25T))
                {
                    // These child deletes must come before the delete of tabP25TrunkingSystemKnob,
                    // since each subselect reads channel IDs from that table.
                    sqlList.Add(string.Format("delete from tabChannelGroup where ChannelID in (select ChannelID  from tabP25TrunkingSystemKnob);"));
                    sqlList.Add(string.Format("delete from tabP25TCallAlertEnable where ChannelID in (select ChannelID  from tabP25TrunkingSystemKnob);"));
                    sqlList.Add(string.Format("delete from tabP25TCallAlertSUID where ChannelID in (select ChannelID  from tabP25TrunkingSystemKnob);"));
                    sqlList.Add(string.Format("delete from tabP25TCallAlertSUIDGroup where ChannelID in (select ChannelID  from tabP25TrunkingSystemKnob);"));
                    sqlList.Add(string.Format("delete from tabP25TChannelRevertSubGroup where ChannelID in (select ChannelID  from tabP25TrunkingSystemKnob);"));
                    sqlList.Add(string.Format("delete from tabP25TSubGroupEnable where ChannelID in (select ChannelID  from tabP25TrunkingSystemKnob);"));
                    sqlList.Add(string.Format("delete from tabChannelRevertGroup where ChannelID in (select ChannelID  from tabP25TrunkingSystemKnob);"));
                    sqlList.Add(string.Format("delete from tabP25TChannelSubGroup where ChannelID in (select ChannelID  from tabP25TrunkingSystemKnob);"));
                    sqlList.Add(string.Format("delete from tabChannelGroupList where ChannelID in (select ChannelID  from tabP25TrunkingSystemKnob);"));
                    sqlList.Add(string.Format("delete from tabP25TrunkingSystemKnob;"));
                    sqlList.Add(string.Format("delete from tabP25TrunkingSecurity;"));
                    sqlList.Add(string.Format("update tabReceivingMode_NewG4 set CurrentMode = '0', ChannelName = '',AlertToneID ='0', AlertFileName = ''  where CurrentMode in ('16','48');"));
                }
            }

            // The result of running the whole batch is the method's result.
            return _u4PPSDataRepository.ExeNonQuery(sqlList);
        }

        /// <summary>
        /// 转换为烧录的DB
        /// </summary>
        /// <param name="ProfilePath"></param>
        /// <param name="ModelNumber"></param>
        public bool ConvertToU3DB(string U3DBVersion, string ProfilePath, string ModelNumber, ref Dictionary<string, string> toneMap, ref string errMsg)
        {
            // 设备最佳烧录DB
            string BaseDataPath = PathsManagement.GetU3DB_BaseDbPathFullName(U3DBVersion);
            // Without a base database for this version nothing can be built, so the method stops
            // before creating a converter.
            if (!File.Exists(BaseDataPath))
            {
                errMsg = LKeyU4.P_43_DatabaseError;
                return false;
            }
            try
            {
                // The factory picks a converter class from the database version; that converter
                // reads the profile at ProfilePath.
                PPSU4ParamConverterBase converter = PPSU4ParamConverterFactory.CreateConverterByDBVersion(U3DBVersion, ProfilePath);
                // Here the model is looked up by the full model number, not by 14 characters as in
                // ChangeDB.
                ModelNumberInfo ModelInfo = InitSet.FindModelInfoInAllModel(ModelNumber);
                converter.setProject(ModelInfo);
                string projErrMsg = "";
                // The converter's own profile check runs before init; its message goes both to the
                // log and to the caller.
                if (!converter.CheckProfile(ref projErrMsg))
                {
                    Log.exception(projErrMsg);
                    errMsg = projErrMsg;
                    return false;
                }
                converter.init();
                // 设备最佳DB， U3所用的DB相同
                string publicDBPath = PathsManagement.GetU3DB_PublicDbTempPathFullName();
                // Overwrites any public database left in the temp folder by an earlier run.
                File.Copy(BaseDataPath, publicDBPath,true);
                
                if (!converter.convertPublic(publicDBPath))
                {
                    errMsg = "Convert To Public Fail";
                    return false;
                }
                string privateDBPath = PathsManagement.GetU3DB_MemberDbTempPathFullName();
                // The copy is taken after convertPublic so the member database includes the public
                // conversion.
                File.Copy(publicDBPath, privateDBPath, true);
                
                if (!converter.convertPrivate(privateDBPath, ""))
                {
                    errMsg = "Convert To Member Fail";
                    return false;
                }

                // The map comes from the converter and is used by ProgramFile to name tone files
                // on the device.
                toneMap = converter.getToneMap();
                return true;
            }
            catch (Exception ex)
            {
                Log.exception(ex);
                errMsg = "Convert U3 DB Fail";
                return false;
            }
        }

        /// <summary>
        /// 烧录文件到设备
        /// </summary>
        /// <param name="ProgramProfilePath">转换后的Profile路径</param>
        /// <param name="u3dbPath">转换后的Profile key值</param>
        /// <returns></returns>
        public bool ProgramFile(string orgProfilePath, string ProgramProfilePath, string u3dbPath, Dictionary<string, string> toneMap, ref string errMsg)
        {
            // Checked again here because ProgramData runs after the UI checks, and the device may
            // have been removed in the meantime.
            if (U3DeviceList.Instance.Devices.Count <= 0)
            {
                errMsg = LKeyU4.P_94_NoDeviceConnected;
                return false;
            }

            Log.debug("ProgramFile start");
            // 按照协议向固定路径文件名烧录
            List<string> srclist = new List<string>();
            List<string> destlist = new List<string>();

            // 向设备烧录 char 类型的Profile
            srclist.Add(ProgramProfilePath);
            destlist.Add("/defpara/Applications/PPS/u3db_PC.db");

            // 向设备烧录u3db
            srclist.Add(u3dbPath);
            destlist.Add("/defpara/Applications/PPS/u3db.db");

            // 向设备烧录u3db 的MD5
            string u3dbmd5path = u3dbPath + ".md5";
            // The MD5 of the member database is written to a side file and sent along with it; the
            // zip gets the same treatment below.
            CreateMD5File(u3dbPath, u3dbmd5path);
            srclist.Add(u3dbmd5path);
            destlist.Add("/defpara/Applications/PPS/u3db.db.md5");
            

            // U3自定义提示音传到语音 
            string zipPath = getProfileZip(orgProfilePath, ProgramProfilePath);
            srclist.Add(zipPath);
            destlist.Add("/defpara/Applications/PPS/u3db_PC.zip");

            //向设备烧录 zip 的 MD5
            string zipMd5 = zipPath + ".md5";
            CreateMD5File(zipPath, zipMd5);
            srclist.Add(zipMd5);
            destlist.Add("/defpara/Applications/PPS/u3db_PC.zip.md5");


            // 转换语音
            string customFilePath = ProgramProfilePath.Replace(".db", "");
            // Tone files come from the working copy's companion folder. For example, ring.wav
            // becomes ring.dat, whose key "ring" is looked up in toneMap; if it maps to V, the
            // file goes to /defpara/Applications/chvoicerecord/V.dat.
            List<string> customFileList = getCustomToneFile(customFilePath);
            foreach (var item in customFileList)
            {
                var name = Path.GetFileNameWithoutExtension(item);
                // A tone the converter did not map is logged and left out instead of failing the
                // whole run.
                if (!toneMap.ContainsKey(name))
                {
                    Log.error("not Contain tone[{0}]", name);
                    continue;
                }
                srclist.Add(item);
                destlist.Add(string.Format("{0}{1}.dat", "/defpara/Applications/chvoicerecord/", toneMap[name]));
            }

            //替换开机图片
            string customerPNG = customFilePath + "\\customer.png";
            if (File.Exists(customerPNG))
            {
                srclist.Add(customerPNG);
                destlist.Add("/defpara/Applications/homescreen/customer.png");
            }

            // A last device check right before the transfer, after the zip and tone files have
            // been built.
            if (U3DeviceList.Instance.Devices.Count <= 0)
            {
                errMsg = LKeyU4.P_94_NoDeviceConnected;
                return false;
            }

            // 烧录
            try
            {
                Log.debug("ProgrammingFiles");
                // A negative return code is a failure; each known code below is turned into a
                // message for the user.
                int ret = U3DeviceList.Instance.Devices[0].ProgrammingFiles(srclist.ToArray(), destlist.ToArray());
                if (ret < 0)
                {
                    switch(ret)
                    {
                        case -1:
                            errMsg="Preparing programming files error, please back to welcome page, and try again.";
                            break;
                        case -2:
                            errMsg = "Requesting error, please pull out USB cable and plug in, and try again.";
                            break;
                        case -3:
                            errMsg = "Programming error, please pull out USB cable and plug in, and try again.";
                            break;
                        // Codes -3 and -4 give the same message.
                        case -4:
                            errMsg = "Programming error, please pull out USB cable and plug in, and try again.";
                            break;
                        default:
                            errMsg = "Some exception occurs. Please pull out USB cable and plug in, and try again."; 
                            break;
                    }
                    return false;
                }
                // After a successful transfer the current device is cleared; on a negative return
                // code it is left as it is.
                U3DeviceList.Instance.CurrentDevice = null;
            }
            catch (Exception)
            {
                // The current device is also cleared after an exception, and a generic message is
                // returned.
                U3DeviceList.Instance.CurrentDevice = null;
                errMsg = "Some exception occurs. Please pull out USB cable and plug in, and try again.";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes the MD5 text from DataCheck.MD5File into destFile, overwriting it, so the device
        /// can check the file it receives.
        /// </summary>
        public void CreateMD5File(string orgFile, string destFile)
        {
            string orgFileFileMd5 = DataCheck.MD5File(orgFile);
            File.WriteAllText(destFile, orgFileFileMd5);
        }

        /// <summary>
        /// Zips the working profile next to itself, for example ...\A.db becomes ...\A.zip, and
        /// returns that path. The .db file goes to the archive root and the companion folder goes
        /// under a folder named after the profile file name without extension.
        /// </summary>
        public string getProfileZip(string orgProfilePath,string ProgramProfilePath)
        {
            // Profile转zip
            string zipPath = ProgramProfilePath.Replace(".db", ".zip");
            ProfileManagerBiz bLL = new ProfileManagerBiz();
            string dbPath = ProgramProfilePath.Replace(".db", "");


            // customer.png is taken from the original profile's companion folder only when the
            // working folder does not exist yet. In ProgramData's flow that folder has already
            // been created and filled, so nothing is copied here.
            string dbCustomer = orgProfilePath.Replace(".db", "") + "\\customer.png";
            if (File.Exists(dbCustomer))
            {
                if (!Directory.Exists(dbPath))
                {
                    System.IO.Directory.CreateDirectory(dbPath);
                    System.IO.File.Copy(dbCustomer, dbPath+"\\customer.png");
                }
            }

            using (ZipFile zip = new ZipFile())
            {
                // In DotNetZip, a threshold of -1 turns off parallel deflate, so entries are
                // compressed one after another.
                zip.ParallelDeflateThreshold = -1;
                zip.AddFile(ProgramProfilePath, "\\");

                if (System.IO.Directory.Exists(dbPath))
                {
                    // The companion folder is added only when it exists, so a profile with no
                    // folder still gives a zip holding just the .db file.
                    zip.AddDirectory(dbPath, System.IO.Path.GetFileNameWithoutExtension(ProgramProfilePath));
                }

                zip.Save(zipPath);
            }
            return zipPath;
        }

        /// <summary>
        /// Returns .dat paths for the .wav files found directly in resourceFolder; a missing folder
        /// gives an empty list, and files that fail to convert are left out.
        /// </summary>
        public List<string> getCustomToneFile(string resourceFolder)
        {
            // 找到需要语音提示的
            List<string> srclist = new List<string>();
            if (Directory.Exists(resourceFolder))
            {
                string[] files = Directory.GetFiles(resourceFolder, "*.wav");
                foreach (var item in files)
                {
                    string ret = getDatFile(item);
                    if (!string.IsNullOrEmpty(ret))
                    {
                        srclist.Add(ret);
                    }
                }
            }
            return srclist;
        }

        /// <summary>
        /// 将录波文件转换成烧录的dat文件
        /// </summary>
        /// <param name="sourceFile"></param>
        /// <returns></returns>
        private string getDatFile(string sourceFile)
        {
            if (File.Exists(sourceFile))
            {
                string currentFile = sourceFile.Replace(".wav", ".dat");
                Log.debug("getDatFile{0}->{1}",sourceFile,currentFile);
                //  转换G729,如果存在将不会再转换
                if (!File.Exists(currentFile))
                {
                    try
                    {
                        Global.G729Audio.Encode(sourceFile, currentFile);
                    }
                    catch (Exception ex)
                    {
                        Log.exception(ex);
                        return "";
                    }
                }
                return currentFile;
            }
            return "";
        }

        #region raw_data,修改频率
        /// <summary>
        /// Decides whether the move from the old to the new model changes the RF band enough to
        /// need frequency conversion. If it does, it rewrites channel, trunking and band scan
        /// frequencies in the profile at profilePath. The cases are in the comments below; "XX" as
        /// the second band code is treated as having one band only.
        /// </summary>
        public static void updateFreq(string oldModelNumber, string newModelNumber,string profilePath)
        {
            if (oldModelNumber == newModelNumber) return;
            List<string> sqls = new List<string>();

            // 切换RF band需要转换频率。
            ModelNumberCode oldModelNumberCode = new ModelNumberCode(oldModelNumber);
            ModelNumberCode newModelNumberCode = new ModelNumberCode(newModelNumber);

            bool updateFreq = false;
            // Old model with one band: with a new one-band model, update if the first codes
            // differ; with a new two-band model, update only if the old band is neither of the new
            // two.
            if (oldModelNumberCode.RFBandSecondCode == "XX")
            {
                if (newModelNumberCode.RFBandSecondCode == "XX")
                {
                    if (oldModelNumberCode.RFBandFirstCode != newModelNumberCode.RFBandFirstCode) updateFreq = true;
                }
                else
                {
                    if (oldModelNumberCode.RFBandFirstCode != newModelNumberCode.RFBandFirstCode && 
                        oldModelNumberCode.RFBandFirstCode != newModelNumberCode.RFBandSecondCode)
                        updateFreq = true;
                }
            }
            else
            {
                // Old model with two bands and new model with one: update unless both old codes
                // equal the new first code. Both with two bands: update if either position
                // differs.
                if (newModelNumberCode.RFBandSecondCode == "XX")
                {
                    if (oldModelNumberCode.RFBandFirstCode != newModelNumberCode.RFBandFirstCode ||
                        oldModelNumberCode.RFBandSecondCode != newModelNumberCode.RFBandFirstCode)
                    {
                        updateFreq = true;
                    }
                }
                else
                {
                    if (oldModelNumberCode.RFBandFirstCode != newModelNumberCode.RFBandFirstCode ||
                        oldModelNumberCode.RFBandSecondCode != newModelNumberCode.RFBandSecondCode)
                        updateFreq = true;
                }
            }

            SQLiteDataBase db = new SQLiteDataBase(profilePath);
            if (updateFreq)
            {
                bool revertChange = false;
                // The two new band records are swapped when the new first code equals the old
                // first code, or equals the old second code (and is not "XX"). Example: old AA+BB,
                // new BB+CC; BB matches the old second code, so CC becomes the first band and BB
                // the second in the conversion.
                if (oldModelNumberCode.RFBandFirstCode == newModelNumberCode.RFBandFirstCode ||
                    (newModelNumberCode.RFBandFirstCode != "XX" && oldModelNumberCode.RFBandSecondCode == newModelNumberCode.RFBandFirstCode))
                    revertChange = true;

                var firstBandInfo = InitSet.Instance.AllRFBandType.Find(t => t.Code == newModelNumberCode.RFBandFirstCode);
                var secondBandInfo = InitSet.Instance.AllRFBandType.Find(t => t.Code == newModelNumberCode.RFBandSecondCode);
                // A swap happens only when a second band record exists, so firstBandInfo is never
                // replaced by null.
                if (revertChange && secondBandInfo != null)
                {
                    var temp = firstBandInfo;
                    firstBandInfo = secondBandInfo;
                    secondBandInfo = temp;
                }

                // If the new first band code is not in AllRFBandType, no frequency is converted.
                // The helpers below need a non-null first band.
                if (firstBandInfo != null)
                {
                    // 修改所有的信道
                    updateConvertionFreqList(db, firstBandInfo, secondBandInfo);
                    //修改所有的系统
                    updateTrunkingFreqList(db, firstBandInfo, secondBandInfo);
                    //修改所有的频率搜索
                    updateFreeScanFreqList(db, firstBandInfo, secondBandInfo);
                }
            }

            if (sqls.Count == 0) return;
            db.ExeNonQuery(sqls,5000);
        }

        /// <summary>
        /// Converts RxFreq in every row of tabConvFreqList into the new bands, both bands given,
        /// and saves the whole table back.
        /// </summary>
        private static void updateConvertionFreqList(SQLiteDataBase db, RFBandTypeInfo firstBandInfo,RFBandTypeInfo secondBandInfo)
        {
            DataTable freqListTable = db.GetTableByName("tabConvFreqList");
            List<string> ids = new List<string>();
            foreach (DataRow dr in freqListTable.Rows)
            {
                dr["RxFreq"] = CommonFunction.convertRxFreqByRange(dr["RxFreq"], firstBandInfo,secondBandInfo, false);
            }
            db.SaveDataTableEx(freqListTable);
        }

        /// <summary>
        /// 根据新的band，修改系统频段。
        /// </summary>
        /// <param name="SystemPath"></param>
        /// <param name="firstBandInfo"></param>
        /// <param name="secondBandInfo"></param>
        public static void updateTrunkingSystemFreqList(string SystemPath, RFBandTypeInfo firstBandInfo, RFBandTypeInfo secondBandInfo)
        {
            SQLiteDataBase db = new SQLiteDataBase(SystemPath);
            DataTable controchChannelKnob = db.GetTableByName("tabP25TrunkingControlCH");
            foreach (DataRow dr in controchChannelKnob.Rows)
            {
                // Control channels are converted with both bands, unlike the ranges below, which
                // use a single band.
                dr["RxFreq"] = CommonFunction.convertRxFreqByRange(dr["RxFreq"], firstBandInfo,secondBandInfo, false);
            }
            db.SaveDataTableEx(controchChannelKnob);

            DataTable systemTable = db.GetTableByName("tabP25TrunkingSystem");
            // The system table is expected to hold one row; an empty table throws here.
            DataRow sysDr = systemTable.Rows[0];
            Dictionary<decimal, decimal> firstFreqMap = P25TSyetemTotal.findBandTypeRxFeqRange(firstBandInfo.Code);
            Dictionary<decimal, decimal> secondFreqMap = secondBandInfo != null ? P25TSyetemTotal.findBandTypeRxFeqRange(secondBandInfo.Code) : null;

            for (int i = 1; i < 4; i++)
            {
                string startFieldName = string.Format("StartFreqOfRange{0}", i);
                string endFieldName = string.Format("EndFreqOfRange{0}", i);
                if (!string.IsNullOrEmpty(sysDr[startFieldName].ToString()))
                {
                    // The stored value is divided by 1,000,000 so it can be compared with the band
                    // range maps. For example, a stored 450000000 is checked as 450.
                    decimal val = Convert.ToDecimal(sysDr[startFieldName])/1000000;
                    RFBandTypeInfo info = null;
                    // Chooses the band whose range map contains the start: first band, then
                    // second, and falls back to the first band when neither does.
                    if (info == null)
                    {
                        if (PPSNumericUpDown.isInRangeMap(val, firstFreqMap, true))
                        {
                            info = firstBandInfo;
                        }
                    }
                    if (info == null)
                    {
                        if (PPSNumericUpDown.isInRangeMap(val, secondFreqMap, true))
                        {
                            info = secondBandInfo;
                        }
                    }
                    if (info == null)
                    {
                        info = firstBandInfo;
                    }

                    int startVal = CommonFunction.convertRxFreqByRange(sysDr[startFieldName], info, null, false);
                    int endVal = CommonFunction.convertRxFreqByRange(sysDr[endFieldName], info, null, false);
                    // A range whose start and end convert to the same value is widened by 125000.
                    // For example, both at 450000000 make the end 450125000, which is converted
                    // again below.
                    if (startVal == endVal)
                     {
                        endVal = startVal + 125000;
                    }

                    int result = CommonFunction.convertRxFreqByRange(endVal, info, null, false);
                    // If converting the end pushes it below the start, the two are swapped, so the
                    // stored start is never above the end.
                    if (startVal > result)
                    {
                        int temp = startVal;
                        startVal = result;
                        result = temp;
                    }
                    sysDr[startFieldName] = startVal;
                    sysDr[endFieldName] = result;

                    // The chosen band is cleared so the next range picks its own band.
                    info = null;
                }
            }

            db.SaveDataTableEx(systemTable);
        }


        /// <summary>
        /// 检查系统频率是否正确。
        /// </summary>
        /// <param name="SystemPath"></param>
        /// <param name="firstBandInfo"></param>
        /// <param name="secondBandInfo"></param>
        private static bool checkTrunkingSystemFreqList(string SystemPath, RFBandTypeInfo firstBandInfo, RFBandTypeInfo secondBandInfo)
        {
            SQLiteDataBase db = new SQLiteDataBase(SystemPath);
            DataTable controchChannelKnob = db.GetTableByName("tabP25TrunkingControlCH");
            foreach (DataRow dr in controchChannelKnob.Rows)
            {
                if (CommonFunction.convertRxFreqByRange(dr["RxFreq"], firstBandInfo, secondBandInfo, false) != Convert.ToInt32(dr["RxFreq"])) return false;
            }

            DataTable systemTable = db.GetTableByName("tabP25TrunkingSystem");
            DataRow sysDr = systemTable.Rows[0];
            if (sysDr["FullSpectrumScanFlag"].ToString() == "1")
            {
                for (int i = 1; i < Convert.ToInt32(sysDr["FullSpectrumScanRanges"]) + 1; i++)
                {
                    string startFieldName = string.Format("StartFreqOfRange{0}", i);
                    string endFieldName = string.Format("EndFreqOfRange{0}", i);
                    if (!string.IsNullOrEmpty(sysDr[startFieldName].ToString()))
                    {
                        if (CommonFunction.convertRxFreqByRange(sysDr[startFieldName], firstBandInfo, secondBandInfo, false) != Convert.ToInt32(sysDr[startFieldName]))
                        {
                            return false;
                        }
                        if (CommonFunction.convertRxFreqByRange(sysDr[endFieldName], firstBandInfo, secondBandInfo, false) != Convert.ToInt32(sysDr[endFieldName]))
                        {
                            return false;
                        }
                    }
                }
            }
            
            return true;
        }

        /// <summary>
        /// 获取系统的Path。
        /// </summary>
        /// <param name="ProfileDBPath"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string getTrunkingDBPath(string ProfileDBPath, string id)
        {
            string dbPath = ProfileDBPath.Replace(".db", "");
            return string.Format("{0}\\{1}.db", dbPath, id);
        }

        /// <summary>
        /// For each trunking system listed in tabP25TrunkingSecurity, it checks the system's
        /// BandTypeCode against the new bands. When the code changes, it converts that system's own
        /// database to the chosen band. Systems whose database file is missing are then deleted
        /// from the profile together with their channels.
        /// </summary>
        private static void updateTrunkingFreqList(SQLiteDataBase db, RFBandTypeInfo firstBandInfo, RFBandTypeInfo secondBandInfo)
        {
            DataTable trunkingTabel = db.GetTableByName("tabP25TrunkingSecurity");
            List<string> missFiles = new List<string>();
            foreach (DataRow dr in trunkingTabel.Rows)
            {
                string id = dr["P25TrunkingID"].ToString();
                string systemPath = getTrunkingDBPath(db.ConnectionString, id);
                // A system whose database file is missing is skipped here, then removed
                // with all its channels below.
                if (!File.Exists(systemPath))
                {
                    missFiles.Add(id);
                    continue;
                }

                // 修改Band级别
                bool update = false;
                // A code of four or more characters holds two bands in two-character parts. It is
                // handled that way only when there is a new second band; otherwise it goes to the
                // plain comparison further down.
                string bandTypeCode = dr["BandTypeCode"].ToString();
                string firstCode = firstBandInfo != null ? firstBandInfo.Code : null;
                string secondCode = secondBandInfo != null ? secondBandInfo.Code : null;
                if (bandTypeCode.Length >= 4 && secondCode != null)
                {
                    string firstPart = bandTypeCode.Substring(0, 2);
                    string secondPart = bandTypeCode.Substring(2, 2);
                    // When both parts are the same, the code is kept as it is.
                    if (firstPart != secondPart)
                    {
                        // If the first part is already a new band, the code is cut down to that
                        // single band unless the second part is the other new band. For example,
                        // with new bands AA and BB, "AACC" becomes "AA" and "AABB" is kept.
                        if (firstPart == firstCode)
                        {
                            if (secondPart != secondCode)
                            {
                                update = true;
                                dr["BandTypeCode"] = firstCode;
                            }
                        }
                        else if (firstPart == secondCode)
                        {
                            if (secondPart != firstCode)
                            {
                                dr["BandTypeCode"] = secondCode;
                                update = true;
                            }
                        }
                        else
                        {
                            // Neither part leads with a new band: the code becomes secondCode when
                            // the second part equals it, otherwise firstCode.
                            if (secondPart == firstCode)
                            {
                                dr["BandTypeCode"] = firstCode;
                                update = true;
                            }
                            if (secondPart == secondCode)
                            {
                                dr["BandTypeCode"] = secondCode;
                                update = true;
                            }
                            else
                            {
                                dr["BandTypeCode"] = firstCode;
                                update = true;
                            }
                        }
                    }
                }
                else
                {
                    // One-band code, or no new second band: a code that matches neither new band
                    // is replaced by the first band. The caller has already checked that
                    // firstBandInfo is not null.
                    if (bandTypeCode != firstBandInfo.Code && (secondBandInfo == null || bandTypeCode != secondBandInfo.Code))
                    {
                        update = true;
                        dr["BandTypeCode"] = firstCode;
                    }
                }

                //修改每一个系统的频列表
                if (update)
                {
                    // The system database is converted with just the band its new code names; any
                    // code other than the first band's takes secondBandInfo.
                    RFBandTypeInfo rFBandInfo = dr["BandTypeCode"].ToString() == firstBandInfo.Code ? firstBandInfo : secondBandInfo;
                    updateTrunkingSystemFreqList(systemPath, rFBandInfo, null);
                }
            }
            // BandTypeCode changes are saved before the missing systems are deleted, so the
            // deletes below act on the saved table.
            db.SaveDataTableEx(trunkingTabel);

            // 临时处理
            List<string> sqlList = new List<string>();
            // If every system has its database, nothing else happens.
            if (missFiles.Count == 0) return;
            string copy = "";
            foreach (var str in missFiles)
            {
                copy += string.Format("'{0}',", str.Replace("'", "''"));
            }
            copy = copy.TrimEnd(',');

            // 处理相关的需要清空的系统
            DataTable missKnobTabel = db.ExcDataTable(string.Format("select * from tabP25TrunkingSystemKnob where P25TrunkingID in ({0})", copy), "");
            string missChnId = "";
            foreach (DataRow dr in missKnobTabel.Rows)
            {
                missChnId += string.Format("'{0}',", dr["ChannelID"].ToString().Replace("'", "''"));
            }
            missChnId = missChnId.TrimEnd(',');
            //删除系统分组
            sqlList.Add(string.Format("delete from tabChannelGroup where ChannelID in ({0});", missChnId));
            sqlList.Add(string.Format("delete from tabP25TCallAlertEnable where ChannelID in ({0});", missChnId));
            sqlList.Add(string.Format("delete from tabP25TCallAlertSUID where ChannelID in ({0});", missChnId));
            sqlList.Add(string.Format("delete from tabP25TCallAlertSUIDGroup where ChannelID in ({0});", missChnId));
            sqlList.Add(string.Format("delete from tabP25TChannelRevertSubGroup where ChannelID in ({0});", missChnId));
            sqlList.Add(string.Format("delete from tabP25TSubGroupEnable where ChannelID in ({0});", missChnId));
            sqlList.Add(string.Format("delete from tabChannelRevertGroup where ChannelID in ({0});", missChnId));
            sqlList.Add(string.Format("delete from tabP25TChannelSubGroup where ChannelID in ({0});", missChnId));
            sqlList.Add(string.Format("delete from tabChannelGroupList where ChannelID in ({0});", missChnId));
            sqlList.Add(string.Format("delete from tabP25TrunkingSystemKnob where ChannelID in ({0});", missChnId));
            sqlList.Add(string.Format("delete from tabP25TrunkingSecurity where P25TrunkingID in ({0});", copy));
            db.ExeNonQuery(sqlList,5000);
        }

        /// <summary>
        /// 转换自由搜索的频率
        /// </summary>
        /// <param name="db"></param>
        /// <param name="firstBandInfo"></param>
        /// <param name="secondBandInfo"></param>
        private static void updateFreeScanFreqList(SQLiteDataBase db, RFBandTypeInfo firstBandInfo, RFBandTypeInfo secondBandInfo)
        {
            DataTable freqTable = db.GetTableByName("tabAllBandScanBandParam");
            List<string> sqlArray= new List<string>();
            foreach (DataRow dr in freqTable.Rows)
            {
                // 判断频段是否不属于 
                if (!string.IsNullOrEmpty(dr["RFBandTypeID"].ToString()))
                {
                    // Rows already on the first or second new band are skipped, so their
                    // frequencies stay exactly as they are.
                    if (Convert.ToInt32(dr["RFBandTypeID"]) == firstBandInfo.ID || (secondBandInfo!=null && Convert.ToInt32(dr["RFBandTypeID"]) == secondBandInfo.ID))
                    {
                        continue;
                    }
                }

                //转换频率
                dr["RFBandTypeID"] = firstBandInfo.ID;

                // Start and end are first converted with the first band alone, and an equal pair
                // is widened by 125000 as in the trunking ranges.
                int startVal = CommonFunction.convertRxFreqByRange(dr["StartFreq"], firstBandInfo, null, false);
                int endVal = CommonFunction.convertRxFreqByRange(dr["EndFreq"], firstBandInfo, null, false);
                if (startVal == endVal)
                {
                    endVal = startVal + 125000;
                }

                // The widened end is converted again, this time with both bands, and swapped with
                // the start if it comes out lower, so the stored start is never above the end.
                int result = CommonFunction.convertRxFreqByRange(endVal, firstBandInfo, secondBandInfo, false);
                if (startVal > result)
                {
                    int temp = startVal;
                    startVal = result;
                    result = temp;
                }
                dr["StartFreq"] = startVal;
                dr["EndFreq"] = result;
            }

            db.SaveDataTableEx(freqTable);
        }
        #endregion


    }
}
