/*
 * Reads a profile database from the first connected device into a temporary folder and turns it
 * into a local profile that opens in the editor. The constructor subscribes to device changes, and
 * initUI shows either a no-device notice or the device's model and serial number. The read button
 * calls readDevice, which checks the device, asks for confirmation and the access password, and
 * then runs ReadProfileFromDevice under a wait form. It then picks the extracted PC database and
 * hands it to goToNewProfile. That method checks the database version, aligns the profile's model
 * number with the device, merges the device data, and then overwrites, adds or copies the profile.
 * ReadProfileFromDevice, RestoreU3DBToTemp and readDevice share one temp directory, which is
 * cleared at the start of each read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using PpsLanguage.Properties;
using Ionic.Zip;

using Raldafen.Controls;
using Raldafen.PPS.U3.BussinessLayer;
using Raldafen.PPSLog;
using View.Common;
using View.DevicePassword;
using View.EditProfileUI;
using View.Profile;
using View.ResourcesDefine;
using View.UpdateVersion;
using Raldafen.PPS.U3.CommraldafenLayer;
using View.Properties;

namespace View.ReadDevice
{
    public partial class ReadProfileFromDeviceControl : PPSUserControl
    {
        public ReadProfileFromDeviceControl()
        {
            InitializeComponent();

            // This subscription must be removed in DisposedEvent, which the designer's Dispose
            // calls; otherwise the singleton list keeps this control alive and calls it after
            // disposal.
            U3DeviceList.Instance.DeviceChange += new DeviceChangeHandler(Instance_DeviceChange);
            initUI();
        }

        public override void DisposedEvent()
        {
            U3DeviceList.Instance.DeviceChange -= new DeviceChangeHandler(Instance_DeviceChange);
            base.DisposedEvent();
        }

        /// <summary>
        /// Device events can arrive off the UI thread. The handler reposts itself through
        /// BeginInvoke and ignores its arguments, so the call passes nulls.
        /// </summary>
        void Instance_DeviceChange(object sender, DeviceChangeEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => { Instance_DeviceChange(null, null); }));
            }
            else
            {
                this.initUI();
            }
        }

        /// <summary>
        /// Only the first device in the list is shown. The read button is visible exactly when at
        /// least one device is connected.
        /// </summary>
        private void initUI()
        {
            if (U3DeviceList.Instance.Devices.Count == 0)
            {
                label_notify.Visible = true;
                buttonControl_Model.Visible = false;
                buttonControl_MSN.Visible = false;
                btnRead.Visible = false;
            }
            else
            {
                label_notify.Visible = false;
                buttonControl_Model.Visible = true;
                buttonControl_Model.ValueLabel.Text = U3DeviceList.Instance.Devices[0].DeviceInfo.ModelNO;
                buttonControl_MSN.ValueLabel.Text = U3DeviceList.Instance.Devices[0].DeviceInfo.SerialNO;
                btnRead.Visible = true;
            }       
        }

        /// <summary>
        /// Returns true only when a profile was read and goToNewProfile was reached. Every failure
        /// or cancel shows its own message box, or none for a declined confirmation, and returns
        /// false.
        /// </summary>
        public bool readDevice()
        {
            if (U3DeviceList.Instance.Devices.Count == 0)
            {
                PPSMessageBox.PromptInfo(LKeyU4.P_94_NoDeviceConnected);
                return false;
            }

            HandsShakeInfo devInfo = U3DeviceList.Instance.Devices[0].DeviceInfo;
            // A missing model number is rejected here because goToNewProfile later takes the first
            // 21 characters of ModelNO.
            if (devInfo == null || String.IsNullOrEmpty(devInfo.ModelNO) || devInfo.ModelNO == "<None>")
            {
                PPSMessageBox.PromptInfo("The device does NOT have a model number, it may be an old device and it may cause problems, please contact Customer Support for more help.");
                return false;
            }

            DialogResult dr = PPSMessageBox.Question(LKeyU4.frmMonitorRadioDeviceList_M_ConfirmReadDevice);
            if (dr == DialogResult.OK)
            {
                // The password prompt runs only after the user confirms, so cancelling the
                // confirmation never asks for a password.
                if (AccessPasswordHandler.ProgramAccessPasswordRead(this) == false)
                {
                    return false;
                } 
                // The worker is found by name through reflection, so ReadProfileFromDevice must
                // stay public and keep that exact name, or GetMethod finds nothing. Its string
                // result is an error message, and empty means success.
                object result = WaitForm.WaitShown( this.GetType().GetMethod("ReadProfileFromDevice"), null, "Please wait data is being read ...", "Preparing...", this);
                string strRes = result as string;
                string pcFullName;
                if (string.IsNullOrEmpty(strRes))
                {
                    string dir = PathsManagement.GetTempSavePathOfDbFromDevice();
                    string u3FullName = dir + "u3db.db";
                    // The extracted archive or the plain download leaves the PC database here
                    // beside the optional u3db.db. The first .db file with any other name is taken
                    // as the profile database, and pcFullName stays empty when there is none.
                    string[] dbFiles = Directory.GetFiles(dir, "*.db");
                    pcFullName = string.Empty;
                    if (dbFiles != null && dbFiles.Length > 0)
                    {
                        foreach (string fileName in dbFiles)
                        {
                            if (Path.GetFileName(fileName) != "u3db.db")
                            {
                                pcFullName = fileName;
                                break;
                            }
                        }
                    }

                    // u3FullName is passed even if the file was never written. goToNewProfile
                    // checks that it exists before restoring from it.
                    goToNewProfile(pcFullName, u3FullName, devInfo);
                    return true;
                }
                else
                {
                    PPSMessageBox.Error(strRes);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            readDevice();
        }

        /// <summary>
        /// Runs on the wait form and returns an error text, or an empty string on success. A
        /// database version the application does not support is not an error: it only skips copying
        /// u3db.db, so the profile is still imported without device data.
        /// </summary>
        public string ReadProfileFromDevice()
        {
            if (U3DeviceList.Instance.Devices.Count == 0)
            {
                return LKeyU4.P_94_NoDeviceConnected;
            }
            // CurrentDevice is set for the duration of the read. It is cleared on the exception
            // path and at the normal end.
            U3DeviceList.Instance.CurrentDevice = U3DeviceList.Instance.Devices[0];
            U3Device dev = U3DeviceList.Instance.CurrentDevice;
            string dir = PathsManagement.GetTempSavePathOfDbFromDevice();
            // Clearing the directory first keeps files from an earlier read from being picked up
            // by readDevice's search for .db files.
            PathsManagement.clearAndCreateDir(dir);

            byte[][] content = null;

            string dstFileName = dir + "u3db_PC.zip";
            string devFileName = null;

            string devFileName2 = null;

            List<string> files = null;
            try
            {
                if (dev != null)
                {
                    files = dev.ReadU3Files("/defpara/Applications/PPS/");
                }
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
            }
            // Three sources are tried in order: the zip in /defpara/Applications/PPS/, then the
            // zip in /root/Applications/u3db/, and finally the plain u3db_PC.db in the same older
            // folder. A listing that throws is logged and treated as not containing the zip.
            if (files != null && files.Count > 0 && files.Contains("u3db_PC.zip"))
            {
                devFileName = "/defpara/Applications/PPS/" + "u3db_PC.zip";
            }
            else
            {
                //old u3 devices
                try
                {
                    if (dev != null)
                    {
                        files = dev.ReadU3Files("/root/Applications/u3db/");
                    }
                }
                catch (Exception ex)
                {
                    Log.exceptionToLog(ex);
                }
                if (files != null && files.Count > 0 && files.Contains("u3db_PC.zip"))
                {
                    //message: contain u3db_PC.zip
                    devFileName = "/root/Applications/u3db/" + "u3db_PC.zip";
                }
                else
                {
                    // The plain database path is chosen without checking that it appears in a
                    // listing. A missing file shows up as a nonzero ReadU3Files result.
                    devFileName2 = "/root/Applications/u3db/u3db_PC.db";
                }
            }

            try
            {
                if (!string.IsNullOrEmpty(devFileName))
                {
                    //contain u3db_PC.zip
                    if (dev.ReadU3Files(new string[] { devFileName }, out content) != 0)
                    {
                        Raldafen.PPSLog.Log.exception(string.Format("read File Fail[{0}]", devFileName));
                        return "read Data fail.";
                    }

                    // The zip is written into the same temp directory it is extracted to, and it
                    // is not itself a .db file, so the search in readDevice skips it.
                    File.WriteAllBytes(dstFileName, content[0]);

                    using (ZipFile er = new ZipFile(dstFileName))
                    {
                        // baseDir gets a trailing separator so that the prefix test below cannot
                        // match a sibling folder, such as "temp2" against "temp".
                        string baseDir = Path.GetFullPath(string.IsNullOrEmpty(dir) ? "." : dir);
                        if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        {
                            baseDir += Path.DirectorySeparatorChar;
                        }
                        foreach (ZipEntry entry in er)
                        {
                            string target = Path.GetFullPath(Path.Combine(baseDir, entry.FileName));
                            // Each entry is resolved to a full path before anything is extracted.
                            // An entry like "../x.db" resolves outside baseDir, which makes the
                            // whole archive fail with an exception that the outer catch turns into
                            // "read Data fail.".
                            if (!target.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                            {
                                throw new InvalidDataException(string.Format("Invalid entry in archive[{0}]", entry.FileName));
                            }
                        }
                        // Existing files are overwritten silently. After the clear above, a name
                        // can only collide with the downloaded zip itself.
                        er.ExtractAll(dir, ExtractExistingFileAction.OverwriteSilently);
                    }
                }
                else
                {
                    string pcDbFileName = dir + "u3db_PC.db";

                    if (dev.ReadU3Files(new string[] { devFileName2 }, out content) != 0)
                    {
                        Raldafen.PPSLog.Log.exception(string.Format("read File Fail[{0}]", devFileName2));
                        return "read Data fail.";
                    }
                    File.WriteAllBytes(pcDbFileName, content[0]);
                }

            }
            catch (Exception ex)
            {
                Raldafen.PPSLog.Log.exception(ex, false);


                // Any exception during download, write or extraction ends up here, including the
                // archive validation above.
                U3DeviceList.Instance.CurrentDevice = null;
                return "read Data fail.";
            }

            // An empty version in the handshake info is fetched from the device and stored back
            // with renewDBVersion. The support check below then reads the renewed value.
            string dbVersion = dev.DeviceInfo.U3DBVersion;
            bool suportVersion = true;
            if (string.IsNullOrEmpty(dbVersion))
            {
                bool result = CommonFunction.FetchDBVersionFromDevice(dev, ref dbVersion);
                if (result)
                {
                    U3DeviceList.Instance.CurrentDevice.DeviceInfo.renewDBVersion(dbVersion);
                }
                else
                {
                    suportVersion = false;
                }
            }
            if (!CommonFunction.CheckSupportU3DBVersion(dev.DeviceInfo.U3DBVersion))
            {
                suportVersion = false;
            }

            // The copied u3db.db is what goToNewProfile later merges into the profile.
            if (suportVersion)
            {
                RestoreU3DBToTemp(dev);
            }

            U3DeviceList.Instance.CurrentDevice = null;
            return string.Empty;
        }

        /// <summary>
        /// Copies u3db.db from the device's old database folder into the temp directory. It returns
        /// false when the file is not listed, cannot be read, or an exception occurs, and nothing
        /// is written in those cases.
        /// </summary>
        private bool RestoreU3DBToTemp(U3Device device)
        {
            string dir = PathsManagement.GetTempSavePathOfDbFromDevice();
            string u3FullName = dir + "u3db.db";
            try
            {
                List<string> files = device.ReadU3Files("/root/Applications/u3db/");
                if (files != null && files.Count > 0 && files.Contains("u3db.db"))
                {
                    byte[][] Contents = null;
                    if (device.ReadU3Files(new string[] { "/root/Applications/u3db/" + "u3db.db" }, out Contents) != 0)
                    {
                        return false;
                    }
                    File.WriteAllBytes(u3FullName, Contents[0]);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Log.exception(ex, false);
                return false;
            }
        }

        /// <summary>
        /// pcdb is the extracted profile database and u3db the optional device database. Any failed
        /// step shows a message and returns before the editor opens.
        /// </summary>
        private void goToNewProfile(string pcdb, string u3db, HandsShakeInfo DeviceInfo)
        {
            //check db version
            DBUpdateChecker checker = new DBUpdateChecker();
            string ss = "";
            // A check result of zero or below rejects the database against the application's own
            // database before anything is modified.
            if (checker.Check(pcdb, PathsManagement.GetU4ppsDbPathFullName(), 0, ref ss) <= 0)
            {
                PPSMessageBox.Error(LKeyU4.frmImport_WrongDB);
                return;
            }

            // modelNo not same to device
            string devInfoModelNo = DeviceInfo.ModelNO;
            // The device model number is assumed to be at least 21 characters long; a shorter one
            // makes Substring throw.
            string devObfusModelNo = devInfoModelNo.Substring(0, 21);//remove partno	
            bool isHwCode = false;
            bool isProtocolCode = false;
            bool isSwCode = false;
            // The model number and the three flags are written into pcdb before the device data is
            // merged into it.
            string modelNo = CheckIfModifyModelNo(pcdb, devObfusModelNo,
                ref isHwCode, ref isProtocolCode, ref isSwCode);
            if (modelNo != null)
            {
                if (!UpdateModelNo(pcdb, modelNo, isHwCode, isProtocolCode, isSwCode))
                {
                    PPSMessageBox.PromptInfo("Modify the ModelNo Failed.");
                    return;
                }
            }

            ProfileManagerBiz biz = new ProfileManagerBiz();
            //restore u3 database to pc pps
            if (!string.IsNullOrEmpty(u3db) && File.Exists(u3db))
            {
                if (!biz.RestoreU3DBDataToPPS(u3db, pcdb, DeviceInfo.U3DBVersion, ref ss))
                {
                    PPSMessageBox.Error("Update Data Failed.");
                    return;
                }
            }

            U4PPSDataRepository repository = new U4PPSDataRepository(pcdb);
            string oldGUID = repository.GetProfileGUID();
            // The profile's GUID names its stored copy, so a profile read earlier from the same
            // device maps to the same file.
            string strFilePath = PathsManagement.GetOrgDbPathFolder() + oldGUID + ".db";
            string strError = "";
            // A conflict is offered only when both the file exists and the profile list knows the
            // GUID. Otherwise the profile is simply copied.
            if (File.Exists(strFilePath) && InitSet.Instance.AllProfileInfos.Exists(p => p.Guid == oldGUID))
            {
                DialogResult dr = PPSMessageBox.MutilQuestion(string.Format(LKeyU4.frmMonitorRadioDeviceList_SameProfile, repository.GetProfileName()), LKeyU4.frmImport_ForceCopy, LKeyU4.frmImport_MakeNew, LKeyU4.P_29_Cancel);
                // Yes overwrites the existing profile, OK adds it as a new one, and No returns.
                // Any other result falls through and opens the editor with nothing saved.
                if (dr == DialogResult.Yes)
                {
                    if (!biz.OverwriteProfile(pcdb, strFilePath, ref strError))
                    {
                        PPSMessageBox.Error(strError);
                        return;
                    }
                }
                else if (dr == DialogResult.OK)
                {
                    if (!biz.AddNewProfile(pcdb, ref strError))
                    {
                        PPSMessageBox.Error(strError);
                        return;
                    }
                }
                else if (dr == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                if (!biz.CopyProfile(pcdb, strFilePath, ref strError))
                {
                    PPSMessageBox.Error(strError);
                    return;
                }
            }


            // Opens the profile written by the biz call through ProfileManagerBiz.NewProfilePath,
            // not pcdb.
            EditProfileController.Instance().showProfileEditUI(ProfileManagerBiz.NewProfilePath, this.ControlTitle, "E");
        }

        /// <summary>
        /// Returns a new model number for the profile when the device's code differs in ways that
        /// can be converted, or null when they are equal, the codes are invalid, or product or RF
        /// band do not match. The ref flags report which extra settings UpdateModelNo must write.
        /// </summary>
        private string CheckIfModifyModelNo(string dbPath, string DevModelNo,
    ref bool isHwCode, ref bool isProtocolCode, ref bool isSwCode)
        {
            U4PPSDataRepository repository = new U4PPSDataRepository(dbPath);
            string profileNo = repository.GetModel();


            // The device value is the 21-character prefix, so it equals the profile value only
            // when the stored model has exactly those 21 characters.
            if (string.Equals(DevModelNo, profileNo))
            {//if two modelNo are the same,return null
                return null;
            }
            string upDateModelNo = null;

            // Both values are padded to 40 characters with '0' before parsing. The edits below
            // work on the unpadded profile string, so the result keeps the profile's length.
            ModelNumberCode devCode = new ModelNumberCode(DevModelNo.PadRight(40, '0'));
            ModelNumberCode profileCode = new ModelNumberCode(profileNo.PadRight(40, '0'));

            if (devCode.Valid && profileCode.Valid)
            {
                //modelNo check
                string DevProtocolCode = devCode.ProtocolCode;
                string profileProtocolCode = profileCode.ProtocolCode;
                string devSoftwardCode = devCode.SoftwareCode;
                string profileSoftwardCode = profileCode.SoftwareCode;
                string devHardWareCode = devCode.HardwareCode;
                string profileHardwareCode = profileCode.HardwareCode;

                if (devCode.ProductCode != profileCode.ProductCode)
                {
                    return null;
                }

                // Because && binds tighter than ||, this rejects when either device band code is
                // not one of the profile's two band codes, whatever their order. For example,
                // device bands X,Y against profile bands Y,X pass.
                if (devCode.RFBandFirstCode != profileCode.RFBandFirstCode && devCode.RFBandFirstCode != profileCode.RFBandSecondCode
                    || devCode.RFBandSecondCode != profileCode.RFBandFirstCode && devCode.RFBandSecondCode != profileCode.RFBandSecondCode)
                {
                    return null;
                }

                // All three sections edit this one array, so the last new string also contains the
                // earlier edits.
                char[] updateChar = profileNo.ToCharArray();
                if (devHardWareCode != profileHardwareCode)
                {
                    // Only a profile hardware code of B or D is converted, by copying the device
                    // code into index 2. isHwCode is set only when the device code is C, E or L.
                    if (profileHardwareCode == "B" || profileHardwareCode == "D")//BD->CE
                    {
                        if (devHardWareCode == "C" || devHardWareCode == "E" || devHardWareCode == "L")
                        {
                            isHwCode = true;
                        }
                        updateChar[2] = devHardWareCode.ToCharArray()[0];
                        upDateModelNo = new string(updateChar);
                    }
                }
                if (DevProtocolCode != profileProtocolCode)
                {
                    if (DevProtocolCode == "64" && profileProtocolCode == "66" || DevProtocolCode == "66" && profileProtocolCode == "64")
                    {//64 > 66  66 > 64
                        // Both protocol cases write the device's protocol code at index 4. Only
                        // the 67 case sets isProtocolCode, which later writes protocol model 1
                        // into the profile.
                        updateChar[4] = DevProtocolCode.ToCharArray()[1];
                        upDateModelNo = new string(updateChar);
                        isProtocolCode = false;
                    }
                    else if (DevProtocolCode == "67" && profileProtocolCode == "64" || DevProtocolCode == "67" && profileProtocolCode == "66")
                    {//67 > 64    67 > 66
                        updateChar[4] = '7';
                        upDateModelNo = new string(updateChar);
                        isProtocolCode = true;
                    }
                }

                // For example, device A3 against profile A1 writes '3' at index 6. Device A3
                // against profile B1 writes 'A' and '3' at indexes 5 and 6 with isSwCode false.
                // Device T-codes over profile A or B set isSwCode.
                if (devSoftwardCode != profileSoftwardCode)
                {
                    if (profileSoftwardCode.ToCharArray()[0] == devSoftwardCode.ToCharArray()[0])
                    {//Firmware Matched ,Profile Unmatched
                        updateChar[6] = devSoftwardCode.ToCharArray()[1];

                        upDateModelNo = new string(updateChar);
                        isSwCode = false;
                    }
                    else//Firmware Unmatched
                    {
                        if (devSoftwardCode.ToCharArray()[0] == 'T' && (profileSoftwardCode.ToCharArray()[0] == 'B' || profileSoftwardCode.ToCharArray()[0] == 'A'))
                        {
                            updateChar[5] = devSoftwardCode.ToCharArray()[0];
                            updateChar[6] = devSoftwardCode.ToCharArray()[1];
                            upDateModelNo = new string(updateChar);
                            isSwCode = true;
                        }
                        else if (devSoftwardCode.ToCharArray()[0] == 'A' && profileSoftwardCode.ToCharArray()[0] == 'B')
                        {
                            updateChar[5] = devSoftwardCode.ToCharArray()[0];
                            updateChar[6] = devSoftwardCode.ToCharArray()[1];
                            upDateModelNo = new string(updateChar);
                            isSwCode = false;
                        }
                    }

                }

            }
            // Stays null when no branch above matched, even if the codes differ, so the profile is
            // left unchanged.
            return upDateModelNo;
        }

        /// <summary>
        /// Writes are applied in order and stop at the first failure. Writes that already succeeded
        /// stay in the database.
        /// </summary>
        private bool UpdateModelNo(string dbPath, string modelNo, bool updateHwCode, bool updateProtocolCode,
            bool updateSwCode)
        {
            //1-64 2-66 3-67
            U4PPSDataRepository repository = new U4PPSDataRepository(dbPath);
            if (!repository.SaveModel(modelNo))
            {
                return false;
            }
            // The hardware code written here is a fixed string, applied only when the device
            // hardware was C, E or L.
            if (updateHwCode && !repository.UpdateHardwareCode("BLXXXX"))
            {
                return false;
            }

            if (updateProtocolCode && !repository.UpdateProtolcolModel(1))//1-64 2-66 3-67
            {
                return false;
            }
            // The tow truck setting is written only for the T-over-A or T-over-B software
            // conversion.
            if (updateSwCode && !repository.UpdateTowTruckSetting(1, 1))
            {
                return false;
            }
            return true;
        }
        
    }
}
