/*
 * Creates, copies, overwrites, exports and imports profiles. Each profile is a GUID-named SQLite
 * .db file with a resource folder of the same name without ".db" beside it. The create, copy and
 * overwrite paths copy files, read the result back through ProfileManageDataRepository (via
 * GetProfileInfo), register it in InitSet and record the path in the static NewProfilePath. Export
 * zips the database and its folder and wraps the zip in a UniPPSProfile packet. Import reads a
 * four-byte marker to choose between the packet parser and an older length-and-CRC layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using View.Common;
using Raldafen.SQLite;
using System.Data;
using System.IO;
using View.ResourcesDefine;
using Ionic.Zip;
using Raldafen.PPS.U3.CommraldafenLayer;
using Raldafen.PPSLog;

namespace View.Profile
{
    //存放Profile 管理的事务
    public class ProfileManagerBiz
    {
        /// <summary>
        /// Shared by all instances; it is set only at the end of a successful AddNewProfile,
        /// CopyProfile, OverwriteProfile or PrepareNewDB.
        /// </summary>
        private static string m_NewProfilePath = string.Empty;
        public static string NewProfilePath
        {
            get
            {
                return m_NewProfilePath;
            }
        }

        #region 新建、拷贝、导出、导入相关
        /// <summary>
        /// Writes the same new ID into every row of tabOrganization_New of the given file in place;
        /// the file name is not changed to match.
        /// </summary>
        public static string setProfileNewGuid(string sourceFileName)
        {
            string newGuid = Guid.NewGuid().ToString();
            SQLiteDataBase sourceDB = new SQLiteDataBase(sourceFileName);
            sourceDB.ExeNonQuery(string.Format("update tabOrganization_New set ID = '{0}';", newGuid));
            return newGuid;
        }

        /// <summary>
        /// 新建Profile
        /// Profile 是空配置库，不初始化具体的 Model 数据库
        /// </summary>
        public bool AddNewProfile(string sourceFileName, ref string errorMsg)
        {
            // One GUID names the copied file and is also written as its organization ID, so file
            // name and stored ID agree.
            string newGuid = Guid.NewGuid().ToString();
            string destFileName = PathsManagement.GetOrgDbPathFolder() + newGuid + ".db";
            try
            {
                // With overwrite false, an existing destination makes File.Copy throw, which is
                // reported through errorMsg.
                File.Copy(sourceFileName, destFileName, false);
                //拷贝资源文件夹
                string sourceFolderName = sourceFileName.Replace(".db", "");
                if (Directory.Exists(sourceFolderName))
                {
                    CopyFolder(sourceFolderName, destFileName.Replace(".db", ""));
                }
                else
                {
                    // When the source has no folder, an empty one is created so every new profile
                    // has a resource folder.
                    Directory.CreateDirectory(destFileName.Replace(".db", ""));
                }

                SQLiteDataBase sourceDB = new SQLiteDataBase(destFileName);
                sourceDB.ExeNonQuery(string.Format("update tabOrganization_New set ID = '{0}';", newGuid));
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return false;
            }

            //创建新 Profile 时，不要同步数据。原因是：db 可能在另一台电脑上，数据较新，数据库版本更高，会导致插入的数据无法显示
            U4PPSDataRepository repository = new U4PPSDataRepository(destFileName);
            // Runs only after the copy and ID update succeeded; its result does not change this
            // method's return value.
            repository.InitPPSDB(true);//是否弹框提示

            //向库管理区域(InitSet)中添加一条Profile记录
            ProfileInfo profileInfo = GetProfileInfo(destFileName);
            InitSet.Instance.InsertProfile(profileInfo);
            m_NewProfilePath = destFileName;
            return true;
        }

        /// <summary>
        /// 拷贝Profile
        /// </summary>
        public bool CopyProfile(string sourceFileName, string destFileName, ref string errorMsg)
        {
            // Unlike AddNewProfile, the copy keeps the source's organization ID and gets no folder
            // when the source has none.
            try
            {
                File.Copy(sourceFileName, destFileName, false);
                //拷贝资源文件夹
                string sourceFolderName = sourceFileName.Replace(".db", "");
                if (Directory.Exists(sourceFolderName))
                {
                    CopyFolder(sourceFolderName, destFileName.Replace(".db", ""));
                }
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return false;
            }

            ProfileInfo profileInfo = GetProfileInfo(destFileName);
            InitSet.Instance.InsertProfile(profileInfo);

            m_NewProfilePath = destFileName;
            return true;
        }

        /// <summary>
        /// 拷贝文件夹
        /// </summary>
        /// <param name="direcSource">带拷贝文件夹的路径</param>
        /// <param name="direcTarget">拷贝至路径</param>
        public static void CopyFolder(string direcSource, string direcTarget)
        {
            // The target is prepared through PathsManagement.clearAndCreateDir; the recursion
            // below does the same for each subfolder before its files are copied.
            PathsManagement.clearAndCreateDir(direcTarget);

            DirectoryInfo directorySource = new DirectoryInfo(direcSource);
            FileInfo[] files = directorySource.GetFiles();
            foreach (FileInfo info in files)
            {
                // Files are copied with overwrite on, so same-named files already in the target
                // are replaced.
                info.CopyTo(Path.Combine(direcTarget, info.Name), true);
            }

            DirectoryInfo[] directories = directorySource.GetDirectories();
            foreach (DirectoryInfo info2 in directories)
            {
                CopyFolder(Path.Combine(direcSource, info2.Name), Path.Combine(direcTarget, info2.Name));
            }
        }

        /// <summary>
        /// 源文件覆盖目标文件
        /// </summary>
        /// <param name="sourceFileName"></param>
        /// <param name="destFileName"></param>
        /// <param name="errorMsg"></param>
        /// <returns></returns>
        public bool OverwriteProfile(string sourceFileName, string destFileName, ref string errorMsg)
        {
            try
            {
                // The database is replaced in place, so the registry entry is updated rather than
                // inserted.
                File.Copy(sourceFileName, destFileName, true);
                //拷贝资源文件夹
                string sourceFolderName = sourceFileName.Replace(".db", "");
                if (Directory.Exists(sourceFolderName))
                {
                    CopyFolder(sourceFolderName, destFileName.Replace(".db", ""));
                }
                else
                {
                    Directory.CreateDirectory(destFileName.Replace(".db", ""));
                }
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return false;
            }

            ProfileInfo profileInfo = GetProfileInfo(destFileName);
            InitSet.Instance.UpdateProfile(profileInfo);

            m_NewProfilePath = destFileName;
            return true;
        }

        /// <summary>
        /// 创建新的 Profile
        /// Model必须是已存在的可用Model
        /// </summary>
        /// <param name="isByModel"></param>
        /// <param name="model"></param>
        /// <param name="errorMsg"></param>
        /// <returns></returns>
        public bool PrepareNewDB(bool isByModel, string model, ref string errorMsg)
        {
            // The new profile starts as a copy of the template database from
            // GetU4ppsDbPathFullName under a fresh GUID name.
            string newDBPath = PathsManagement.GetOrgDbPathFolder() + Guid.NewGuid().ToString() + ".db";
            string dbSrcPath = PathsManagement.GetU4ppsDbPathFullName();
            try
            {
                File.Copy(dbSrcPath, newDBPath, true);
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);

                // The exception goes to the log, and the caller gets a localized message instead
                // of ex.Message.
                errorMsg = PpsLanguage.Properties.LKeyU4.P_LoadFailed;
                return false;
            }

            string mfgPath = "";
            string bssPath = "";
            if (isByModel && !string.IsNullOrEmpty(model))
            {
                // These throws are not caught here and reach the caller; the MFG and BSS files
                // must both exist in the model's folder.
                ModelNumberInfo modelInfo = InitSet.FindModelInfoInAllModel(model);
                if (modelInfo == null)
                    throw new Exception(string.Format("Not Found DataBase Folder of Model {0} ", model));
                mfgPath = modelInfo.DBFolderName + @"\" + PathsManagement.DB_U4MFG_Name;
                if (!File.Exists(mfgPath))
                    throw new Exception("Not Found MFG DataBase in Model Folder");
                bssPath = modelInfo.DBFolderName + @"\" + PathsManagement.DB_U4BSS_Name;
                if (!File.Exists(bssPath))
                    throw new Exception("Not Found BSS DataBase in Model Folder");
            }
            else
            {
                //兼容
                mfgPath = PathsManagement.GetU4MfgDbPathFullName();
                // Otherwise the default MFG and BSS databases are used, and model, possibly empty,
                // is still passed to SaveModel.
                bssPath = PathsManagement.GetU4BSSDbPathFullName();
            }

            U4PPSDataRepository repository = new U4PPSDataRepository(newDBPath);
            // Each step stops the method with false before the profile is registered in InitSet.
            if (!repository.CopyMfgDBAndBbsDB(mfgPath, bssPath))
                return false;
            if (!repository.InitPPSDB(false))
                return false;
            if (!repository.SaveModel(model))
                return false;

            ProfileInfo profileInfo = GetProfileInfo(newDBPath);
            InitSet.Instance.InsertProfile(profileInfo);

            m_NewProfilePath = newDBPath;

            int freqValue = 0;
            int freqDisplay = 0;
            // This runs after registration. If the model is unknown, or empty in the fallback
            // branch, the lookup returns null and the frequency is set as with no band info.
            ModelNumberInfo modelNumberInfo = InitSet.FindModelInfoInAllModel(model);
            // The first band's minimum receive frequency is used; the second band is used only
            // when the first is null.
            if (modelNumberInfo != null && modelNumberInfo.FirstBandTypeInfo != null)
                freqValue = modelNumberInfo.FirstBandTypeInfo.RxMinFreq;
            else if (modelNumberInfo != null && modelNumberInfo.SecondBandTypeInfo != null)
                freqValue = modelNumberInfo.SecondBandTypeInfo.RxMinFreq;
            // For example, with no band info freqValue stays 0 and freqDisplay becomes 12500.
            freqDisplay = freqValue + 12500;
            repository.UpdateFreq(freqValue, freqDisplay);

            string profileAudioPath = newDBPath.Replace(".db", "");
            if (!Directory.Exists(profileAudioPath))
                Directory.CreateDirectory(profileAudioPath);
            return true;
        }

        //把PublicSource中的文件添加到PPS中
        public static void addPublicSourceToPPS(string dbPath)
        {
            // Prunes the alert tone and voice prompt source tables so they keep only rows whose ID
            // matches a .wav file name in the profile folder.
            string stringPath = dbPath.Replace(".db", "");
            if (!Directory.Exists(stringPath))
                return;

            //获取整个Folder中Wav文件
            string[] files = Directory.GetFiles(stringPath, "*.wav");
            if (files == null || files.Length == 0)
                return;

            //检测Profile版本，如果小于v1.8的版本是不能添加网站资源的，因为在Radio中找不到对应的数据
            SQLiteDataBase profileDB = new SQLiteDataBase(dbPath);
            DataTable profileVersionT = profileDB.GetTableByName("tabDBVersion");
            // Profiles with MainVersion below 8 are left unchanged; for example, 7 returns here
            // and 8 goes on.
            if (profileVersionT == null || profileVersionT.Rows.Count == 0 || Convert.ToInt32(profileVersionT.Rows[0]["MainVersion"]) < 8)
                return;

            //获取AlertToneSource和VoicePromptSource中的表的文件
            string alertToneSourcePath = PathsManagement.ProfileAlertToneSourcePath(stringPath);
            DataTable tabCustomAlertToneT = null;
            DataTable tabTempCustomAlertToneT = null;
            SQLiteDataBase alertToneSourceDB = null;
            if (File.Exists(alertToneSourcePath))
            {
                alertToneSourceDB = new SQLiteDataBase(alertToneSourcePath);
                tabCustomAlertToneT = alertToneSourceDB.GetTableByName("tabCustomAlertTone");
                // Clone copies only the schema, so the temporary table starts empty and collects
                // the rows to keep.
                tabTempCustomAlertToneT = tabCustomAlertToneT.Clone();
            }
            string voicePromptSourcePath = PathsManagement.ProfileVoicePromptSourcePath(stringPath);
            DataTable tabKnobChAnnouncementT = null;
            DataTable tabTempKnobChAnnouncementT = null;
            SQLiteDataBase voicePromptSourceDB = null;
            if (File.Exists(voicePromptSourcePath))
            {
                voicePromptSourceDB = new SQLiteDataBase(voicePromptSourcePath);
                tabKnobChAnnouncementT = voicePromptSourceDB.GetTableByName("tabKnobChAnnouncement");
                tabTempKnobChAnnouncementT = tabKnobChAnnouncementT.Clone();
            }

            DataRow[] alertToneFiles = null;
            DataRow[] voicePrompFiles = null;
            foreach (string str in files)
            {        
                //1-获取Alert Tone的数据
                 alertToneFiles = null;
                if (tabCustomAlertToneT != null && tabCustomAlertToneT.Rows.Count != 0)
                    alertToneFiles = tabCustomAlertToneT.Select(string.Format("ID = '{0}'", Path.GetFileNameWithoutExtension(str).Replace("'", "''")));
                if (alertToneFiles!=null && alertToneFiles.Length>0)
                {
                    DataRow customTabRow = tabTempCustomAlertToneT.NewRow();
                    customTabRow.ItemArray = alertToneFiles[0].ItemArray;
                    tabTempCustomAlertToneT.Rows.Add(customTabRow);
                    // A file matched as an alert tone is not checked against the voice prompt
                    // table.
                    continue;//如："Alert_Siren_1.wav"表中的ID为"Alert_Siren_1"
                }
                //2-获取Voice Prompt的数据
                voicePrompFiles = null;
                if (tabKnobChAnnouncementT != null && tabKnobChAnnouncementT.Rows.Count != 0)
                    voicePrompFiles = tabKnobChAnnouncementT.Select(string.Format("ID = '{0}'", Path.GetFileNameWithoutExtension(str).Replace("'", "''")));
                if (voicePrompFiles!=null && voicePrompFiles.Length>0)
                {
                    DataRow customTabRow = tabTempKnobChAnnouncementT.NewRow();
                    customTabRow.ItemArray = voicePrompFiles[0].ItemArray;
                    tabTempKnobChAnnouncementT.Rows.Add(customTabRow);
                    continue;//如："Voice_Prompt_Account_1.wav"表中的ID为"Voice_Prompt_Account_1"
                }
            }

            //更新数据库
            if (tabCustomAlertToneT != null)
            {
                // The table is saved only when rows were dropped, judged by count; e.g. 5 stored
                // rows and 3 matching .wav files save the 3 kept rows.
                if ((tabCustomAlertToneT.Rows.Count != tabTempCustomAlertToneT.Rows.Count))
                {
                    tabCustomAlertToneT = tabTempCustomAlertToneT;
                    alertToneSourceDB.SaveDataTableEx(tabCustomAlertToneT, false);
                }
            }
            if (tabKnobChAnnouncementT != null)
            {
                if ((tabKnobChAnnouncementT.Rows.Count != tabTempKnobChAnnouncementT.Rows.Count))
                {
                    tabKnobChAnnouncementT = tabTempKnobChAnnouncementT;
                    voicePromptSourceDB.SaveDataTableEx(tabKnobChAnnouncementT, false);
                }
            }
        }

        //导出UNIPPS文件
        public bool CreateUnippsFiles(string dbPath, string savePath)
        {
            UniPPSProfile uniPPSProfile = new UniPPSProfile(true);
            FileStream fs = null;

            try
            {
                if (!File.Exists(dbPath))
                {
                    return false;
                }

                //数据库文件和音频资源文件打包
                ProfileData profile = new ProfileData();
                // The ID is the file name without ".db". A path built by PathsManagement has '\'
                // separators; one listed from disk has '/' under Mono.
                profile.ProfileID = dbPath.Replace(".db", "").Substring(dbPath.LastIndexOfAny(new[] { '\\', '/' }) + 1);
                string profilePath = dbPath.Replace(".db", "");
                if (!Directory.Exists(profilePath))
                {
                    Directory.CreateDirectory(profilePath);
                }
                string zipPath = PathsManagement.GetTempProfilePath();
                // The temporary folder is prepared before the zip is written into it.
                PathsManagement.clearAndCreateDir(zipPath);
                string zipFileName = zipPath + profile.ProfileID + ".zip";

                using (ZipFile zip1 = new ZipFile())
                {
                    // A value of -1 turns off DotNetZip's parallel deflate.
                    zip1.ParallelDeflateThreshold = -1;

                    // The database goes to the archive root and the resource folder goes under a
                    // directory named by the profile ID.
                    zip1.AddFile(dbPath, @"\");
                    if (!string.IsNullOrEmpty(profilePath))
                    {
                        zip1.AddDirectory(profilePath, profile.ProfileID);
                    }

                    zip1.Save(zipFileName);
                }

                FileInfo fileInfo = new FileInfo(zipFileName);
                byte[] length = Common.Common.TransByteData(BitConverter.GetBytes(Convert.ToUInt32(fileInfo.Length)));

                FileStream fileStream = null;
                fileStream = new FileStream(zipFileName, FileMode.Open, FileAccess.Read);
                byte[] fileData = new byte[fileStream.Length];
                // The whole zip is loaded into memory and becomes the profile's Data in the
                // packet.
                fileStream.Read(fileData, 0, (int)fileStream.Length);
                profile.Data = fileData;
                fileStream.Close();
                fileStream = null;

                uniPPSProfile.ProfileList.Add(profile);

                byte[] fileBuffer = null;
                //得到数据包
                int reVal = NewImportFlow_v1.packPacket(uniPPSProfile, out fileBuffer);

                // FileMode.Create replaces any existing file at savePath.
                fs = new FileStream(savePath, FileMode.Create, FileAccess.ReadWrite);
                fs.Write(fileBuffer, 0, fileBuffer.Length);
            }
            catch (Exception ex)
            {
                //删除未生产完成的 savePath;
                if (fs != null)
                {
                    fs.Close();
                    fs = null;
                }
                // The partly written output is removed; File.Delete does not throw when the file
                // does not exist.
                File.Delete(savePath);
                //记录异常到日志，不需要显示异常
                Log.exception(ex, false);
                return false;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                    fs = null;
                }
            }
            return true;
        }

        /// <summary>
        /// Accepts only the packet format: four 0xFE bytes, then a version byte. NewImportFlow_v1
        /// then parses the rest of the stream into savefold. Any other header returns false.
        /// </summary>
        public bool CreateDBFile(string orgPath, string savefold)
        {
            FileStream fs = null;
            try
            {
                fs = new FileStream(orgPath, FileMode.Open, FileAccess.Read);

                //Load 出数据库文件头标识，实际数据
                byte[] identifier = new byte[4];
                fs.Read(identifier, 0, 4);

                if (Convert.ToChar(identifier[0]) == (char)0xfe
                    && Convert.ToChar(identifier[1]) == (char)0xfe
                    && Convert.ToChar(identifier[2]) == (char)0xfe
                    && Convert.ToChar(identifier[3]) == (char)0xfe)//新数据格式
                {
                    //版本
                    byte[] version = new byte[1];
                    fs.Read(version, 0, 1);
                    ImportFlow importFlow = new NewImportFlow_v1(fs, version[0]);
                    importFlow.ParseData(savefold);
                    return true;
                }
                else return false;
            }
            catch (Exception ex)
            {
                Log.exception(ex, false);
                return false;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                    fs = null;
                }
            }
        }

        /// <summary>
        /// Handles both formats and returns true for either. An empty toDirPath means the temporary
        /// profile folder is prepared and used. The old format fills profileHead.
        /// </summary>
        public bool CreateDBFile(string savePath, ref ProfileHead profileHead, string toDirPath = "")
        {
            if (string.IsNullOrEmpty(toDirPath))
            {
                toDirPath = PathsManagement.GetTempProfilePath();
                PathsManagement.clearAndCreateDir(toDirPath);
            } 
            FileStream fs = null;
            try
            {
                fs = new FileStream(savePath, FileMode.Open, FileAccess.Read);

                //Load 出数据库文件头标识，实际数据
                byte[] identifier = new byte[4];
                fs.Read(identifier, 0, 4);

                if (Convert.ToChar(identifier[0]) == (char)0xfe
                    && Convert.ToChar(identifier[1]) == (char)0xfe
                    && Convert.ToChar(identifier[2]) == (char)0xfe
                    && Convert.ToChar(identifier[3]) == (char)0xfe)//新数据格式
                {
                    //版本
                    byte[] version = new byte[1];
                    fs.Read(version, 0, 1);
                    ImportFlow importFlow = new NewImportFlow_v1(fs, version[0]);
                    if (!Directory.Exists(toDirPath))
                    {
                        Directory.CreateDirectory(toDirPath);
                    }
                    importFlow.ParseData(toDirPath);
                }
                else
                {
                    // The old layout has no marker, so the parser rewinds to the start of the
                    // stream.
                    profileHead = OldImportFlowParseData(profileHead, fs);
                }
            }
            catch (Exception ex)
            {
                Log.exception(ex, false);
                return false;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                    fs = null;
                }
            }
            return true;
       }

        /// <summary>
        /// The old layout is 2 bytes software version, 2 bytes file version, 4 bytes of seconds
        /// since 1970-01-01 and a 2-byte file count. Next comes a 4-byte length and 2-byte checksum
        /// per file, then the file bodies in order. Each field passes through Common.TransByteData
        /// before BitConverter reads it.
        /// </summary>
        private static ProfileHead OldImportFlowParseData(ProfileHead profileHead, FileStream fsMyfile)
        {
            fsMyfile.Position = 0;
            byte[] buffSoftVer = new byte[2];
            byte[] buffFileVer = new byte[2];
            byte[] buffCreateTime = new byte[4];
            byte[] buffFileCount = new byte[2];

            fsMyfile.Read(buffSoftVer, 0, 2);
            fsMyfile.Read(buffFileVer, 0, 2);
            fsMyfile.Read(buffCreateTime, 0, 4);
            fsMyfile.Read(buffFileCount, 0, 2);

            int createtimeInt = BitConverter.ToInt32(Common.Common.TransByteData(buffCreateTime), 0);
            if (profileHead == null) profileHead = new ProfileHead();
            // For example, 86400 seconds gives 1970-01-02.
            profileHead.ExprotDate = Convert.ToDateTime("1970-1-1").AddSeconds(createtimeInt);
            // For example, software value 3 and file value 12 give "3.12".
            profileHead.PpsVersion
                = (BitConverter.ToUInt16(Common.Common.TransByteData(buffSoftVer), 0).ToString()
                + "." +
                BitConverter.ToUInt16(Common.Common.TransByteData(buffFileVer), 0).ToString());

            int fileCountInt = BitConverter.ToInt32(Common.Common.TransByteData(Common.Common.TransU16ToU32(buffFileCount)), 0);
            // Each table entry takes 6 bytes, so 10 files need 60 bytes after the header. The long
            // cast keeps the product from overflowing.
            if (fileCountInt < 0 || (long)fileCountInt * 6 > fsMyfile.Length - fsMyfile.Position)
            {
                throw new Exception("Invalid file count when CreateDBFile");
            }
            //每个文件的长度
            List<byte[]> filelengthList = new List<byte[]>();
            //每个文件的CRC校验码
            List<byte[]> checksumList = new List<byte[]>();
            for (int i = 0; i < fileCountInt; i++)
            {
                byte[] buffChecksum = new byte[2];
                byte[] buffLength = new byte[4];

                fsMyfile.Read(buffLength, 0, 4);
                fsMyfile.Read(buffChecksum, 0, 2);
                filelengthList.Add(buffLength);
                checksumList.Add(buffChecksum);

            }

            List<byte[]> fileDataList = new List<byte[]>();
            foreach (byte[] buffLength in filelengthList)
            {
                int bufferLengthTemp = BitConverter.ToInt32(Common.Common.TransByteData(buffLength), 0);
                // Each length is checked against the bytes still left in the stream before the
                // buffer is allocated.
                if (bufferLengthTemp < 0 || bufferLengthTemp > fsMyfile.Length - fsMyfile.Position)
                {
                    throw new Exception("Invalid file length when CreateDBFile");
                }
                byte[] buffFileData = new byte[bufferLengthTemp];
                fsMyfile.Read(buffFileData, 0, bufferLengthTemp);
                fileDataList.Add(buffFileData);

            }

            for (int i = 0; i < fileCountInt; i++)
            {
                // Empty bodies skip the CRC check, and a CRC whose length differs from the stored
                // one is not compared. Bytes are compared through their string forms.
                if (fileDataList[i] != null && fileDataList[i].Count() != 0)
                {
                    byte[] bodyCRC = new byte[2];
                    bodyCRC = DataCheck.CRC_CCITT_LSB(fileDataList[i], fileDataList[i].Length);
                    if (bodyCRC.Length == checksumList[i].Length)
                    {
                        for (int j = 0; j < bodyCRC.Length; j++)
                        {
                            if (bodyCRC.GetValue(j).ToString() != checksumList[i].GetValue(j).ToString())
                            {
                                throw new Exception("bodyCRCCheck < 0 when CreateDBFile");
                            }
                        }
                    }
                }
            }

            // Each body is written under a new GUID name; the package gives no file names and
            // profileHead gets no list of the written files.
            foreach (byte[] fileData in fileDataList)
            {
                if (!System.IO.Directory.Exists(PathsManagement.GetTempProfilePath()))
                {
                    System.IO.Directory.CreateDirectory(PathsManagement.GetTempProfilePath());
                }

                // GetTempProfilePath is joined to the file name directly, as in CreateUnippsFiles.
                string fileName = PathsManagement.GetTempProfilePath() + Guid.NewGuid().ToString() + ".db";

                FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                fs.Write(fileData, 0, fileData.Length);
                fs.Close();
            }

            return profileHead;
        }
        #endregion

        #region 查询数据相关
        /// <summary>
        /// 获取所有 Profile
        /// </summary>
        /// <returns></returns>
        public static List<ProfileInfo> GetAllProfiles()
        {
            // A missing folder gives an empty list, and rows that fail conversion are left out.
            List<ProfileInfo> allProfiles = new List<ProfileInfo>();

            ProfileManageDataRepository repository = new ProfileManageDataRepository();
            DataTable dtOrg = repository.GetAllOrgOrRadioList(PathsManagement.GetOrgDbPathFolder());
            ConvertProfileDataToEntity(ref allProfiles, dtOrg);

            return allProfiles;
        }


        //获得和库连接的数据
        public static ProfileInfo GetProfileInfo(string dbPath)
        {
            // Returns null when the file is missing, has no organization row, or its row fails
            // conversion.
            List<ProfileInfo> models = new List<ProfileInfo>();
            ProfileManageDataRepository repository = new ProfileManageDataRepository();
            DataTable dtOrg = repository.GetProfileData(dbPath);
            ConvertProfileDataToEntity(ref models, dtOrg);

            if (models.Count() > 0)
                return models[0];
            else
                return null;
        }

        /// <summary>
        /// 将查询的 Profile 数据库中的 tabOrganization_New表数据 转换成ProfileInfo
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dtOrg"></param>
        private static void ConvertProfileDataToEntity(ref List<ProfileInfo> list, DataTable dtOrg)
        {
            // GetAllOrgOrRadioList returns null for a missing folder, which adds no entries.
            if (dtOrg == null)
                return;

            foreach (DataRow row in dtOrg.Rows)
            {
                try
                {
                    ProfileInfo profileInfo = new ProfileInfo();
                    profileInfo.Guid = Convert.ToString(row["ID"]);
                    profileInfo.OrgID = Convert.ToString(row["OrgID"]);
                    profileInfo.OrgName = Convert.ToString(row["OrgName"]);
                    // Any value in this row that fails conversion throws, and the catch below
                    // skips the whole row.
                    profileInfo.OrgCreateDate = Convert.ToDateTime(row["OrgCreateDate"]);
                    profileInfo.BandType = Convert.ToString(row["BandType"]);
                    profileInfo.OrgDBVersion = Convert.ToString(row["OrgDBVersion"]);
                    // Databases without a FinishDate column carry OrgStep 0 from FillProfileData.
                    profileInfo.OrgStep = Convert.ToInt32(row["OrgStep"]);
                    profileInfo.DBFileAbsolutePath = Convert.ToString(row["DBFileAbsolutePath"]);

                    // A DBNull finish date, written when the database lacks that column, becomes
                    // null.
                    if (row.IsNull("FinishDate"))
                    {
                        profileInfo.FinishDate = null;
                    }
                    else
                    {
                        profileInfo.FinishDate = Convert.ToDateTime(row["FinishDate"].ToString());
                    }
                    profileInfo.Model = row["Model"].ToString();
                    profileInfo.PreProgramDate = row["PreProgramDate"].ToString();
                    list.Add(profileInfo);
                }
                catch { continue; }
            }
        }
        #endregion

        #region 3.0数据库还原
        public bool RestoreU3DBDataToPPS(string u3dbFilePath, string ppsDbFilePath, string u3DBVersion, ref string errorMsg)
        {
            return true;
        }

        #endregion
    }
}
