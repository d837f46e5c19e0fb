/*
 * Builds a new profile database from a voice pager codeplug file for the model number the user
 * picks. The user chooses a model, whose band, protocol and hardware names are shown, and a .ppg
 * file. The clone button then runs a fixed order of steps: it checks the inputs, reads the file
 * into an array of strings, checks each filled channel frequency against the model's bands, asks
 * for confirmation and prepares a new database. It then rewrites that database's tables from the
 * codeplug values and opens the profile editor on it. The conversion helpers share no fields. They
 * pass DataTables and running counters between them, and they link their rows by GUIDs and by row
 * position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using Raldafen.Controls;
using View.BaseControl;
using View.Common;
using View.Profile;

namespace View.Clone
{
    public class M6CloneControl : View.BaseControl.FuncPageControl
    {
        /// <summary>
        /// Holds the error markers shown on the file path label or the model combo box. The clone
        /// handler and the band check clear it before they add a new marker, so at most one failed
        /// check shows at a time.
        /// </summary>
        private BaseErrorProvider BaseErrorP = new BaseErrorProvider();

        public M6CloneControl()
        {
            // Must run before the binding below, because it creates the combo box and the labels
            // that the binding fills.
            InitializeComponent();

            BindModelNumberList();
        }
        /// <summary>
        /// Fills the model combo box with the enabled model numbers for the logged-in user type,
        /// and shows the first model's details. An engineer sees the models with Engineer == 1 and
        /// a customer sees those with Customer == 1. Any other user type gets an empty list, which
        /// leaves nothing selected.
        /// </summary>
        private void BindModelNumberList()
        {
            List<ModelNumberInfo> lstModels = new List<ModelNumberInfo>();

            if (InitSet.Instance.LoginUserType == UserType.Engineer)
            {
                lstModels = InitSet.Instance.AllEnableModelNumbers.FindAll(f => f.Engineer == 1);
            }
            else if (InitSet.Instance.LoginUserType == UserType.Customer)
            {
                lstModels = InitSet.Instance.AllEnableModelNumbers.FindAll(f => f.Customer == 1);
            }

            // The list is bound as a List<ModelNumberInfo>. selectModelNumberInfo casts DataSource
            // back to that type, so binding any other collection would make it return null.
            comboBoxControl_Model.ValueComboBox.DataSource = lstModels;
            comboBoxControl_Model.ValueComboBox.DisplayMember = "ModelNumber";
            // The handler is attached before the index is set, so the assignment below can already
            // refresh the labels.
            comboBoxControl_Model.ValueComboBox.SelectedIndexChanged += Model_SelectedIndexChanged;
            // Binding a non-empty list already selects the first item, so setting 0 may raise no
            // change event. The direct call after this block fills the labels in every case.
            if (lstModels != null && lstModels.Count > 0)
            {
                comboBoxControl_Model.ValueComboBox.SelectedIndex = 0;
            }
            else
            {
                comboBoxControl_Model.ValueComboBox.SelectedIndex = -1;
            }
            Model_SelectedIndexChanged(null, null);
        }
        private void Model_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When no model is selected, the labels keep whatever text they had.
            ModelNumberInfo modelInfo = selectModelNumberInfo();
            if (modelInfo == null)
                return;
            buttonControl_rfBand.label_value.Text = modelInfo.BandTypeDisplayName;
            buttonControl_protocol.label_value.Text = modelInfo.ProtocolDisplayName;
            buttonControl_hardware.label_value.Text = modelInfo.HardwareDisplayName;
        }
        /// <summary>
        /// Maps the combo box's SelectedIndex back to an item of the bound list. Returns null when
        /// there is no data source, when the source is not a List&lt;ModelNumberInfo&gt;, or when
        /// the list is empty.
        /// </summary>
        private ModelNumberInfo selectModelNumberInfo()
        {
            ModelNumberInfo selectModel = null;
            if (comboBoxControl_Model.ValueComboBox.DataSource != null)
            {
                List<ModelNumberInfo> lstModels = comboBoxControl_Model.ValueComboBox.DataSource as List<ModelNumberInfo>;
                if (lstModels != null && lstModels.Count > 0 && comboBoxControl_Model.ValueComboBox.SelectedIndex < lstModels.Count)
                {
                    selectModel = lstModels[comboBoxControl_Model.ValueComboBox.SelectedIndex];
                }
            }
            return selectModel;
        }
        /// <summary>
        /// Only records the chosen path in the label. The file is read later, when the clone button
        /// is pressed.
        /// </summary>
        private void button_browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Voice Pager files (*.ppg)|*.ppg";
            dlg.FilterIndex = 1;
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ppsLabel_filePath.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Checks every filled channel frequency against the model's first and second bands, with
        /// no transmit frequency. It shows an error marker on the model combo box and a message for
        /// the first channel that fails. Returns true when all filled channels pass, or when none
        /// are filled.
        /// </summary>
        private bool chkG1M6Band_Split(ModelNumberInfo modelInfo, String[] sCodeplugVar)
        {
            BaseErrorP.ErrorProviderClear();
            string fmsge = "";
            RFBandTypeInfo f1BandTypeInfoM6 = null;
            if (modelInfo.FirstBandTypeInfo != null && modelInfo.FirstBandTypeInfo.ID == 8)
            {
                f1BandTypeInfoM6 = modelInfo.FirstBandTypeInfo;
            }
            else if (modelInfo.SecondBandTypeInfo != null && modelInfo.SecondBandTypeInfo.ID == 8)
            {
                f1BandTypeInfoM6 = modelInfo.SecondBandTypeInfo;
            }

            string ErrorMessage = "";
            // Channels F1 to F5 sit in consecutive slots after intM6Name.VAR_F1_Frequency. A value
            // of "0" ends the list, so later slots are never checked.
            for (int i = 0; i < 5; i++)
            {
                var varChannelF1Frequency = sCodeplugVar[intM6Name.VAR_F1_Frequency + i];
                if (varChannelF1Frequency == "0")
                {
                    break;
                }

                // The codeplug stores MHz and the range check takes Hz. For example, "150.125"
                // becomes 150125000. Convert.ToDecimal parses with the current culture and throws
                // FormatException on text that is not a number.
                decimal F1Frequency = Convert.ToDecimal(varChannelF1Frequency) * 1000000;
                if (!Common.Common.CheckRxTxFreqRange(modelInfo.FirstBandTypeInfo, modelInfo.SecondBandTypeInfo, F1Frequency, null, ref ErrorMessage))
                {
                    // Turns the Hz value back into MHz for the message, with three integer and
                    // five fraction digits. For example, 150125000 is shown as 150.12500.
                    fmsge = string.Format("The frequency of Channel F{0} ({1}) is invalid for the band ({2}) of the model.", i + 1, string.Format("{0:000.00000}", F1Frequency * 0.000001m), modelInfo.BandTypeDisplayName);
                    BaseErrorP.ErrorProviderAddError(comboBoxControl_Model.ValueComboBox, fmsge);
                    PPSMessageBox.PromptInfo(fmsge);
                    return false;
                }
            }
            return true;
        }

        #region btnClone
        /// <summary>
        /// Runs the clone in a fixed order: path present, model selected, file read, frequencies
        /// valid, user confirmation, new database, table rewrite, editor. Each failed step shows a
        /// message and returns before any database is created. Only a failure in PrepareNewDB
        /// returns without a message here.
        /// </summary>
        private void btnClone_Click(object sender, EventArgs e)
        {
            BaseErrorP.ErrorProviderClear();

            String sError = "";
            if (String.IsNullOrEmpty(ppsLabel_filePath.Text))
            {
                sError = "Please select M6 CodePlug file.";
                BaseErrorP.ErrorProviderAddError(ppsLabel_filePath, sError);
                Raldafen.Controls.PPSMessageBox.PromptInfo(sError, this);
                return;
            }

            ModelNumberInfo modelInfo = selectModelNumberInfo();
            if (modelInfo == null)
            {
                BaseErrorP.ErrorProviderAddError(comboBoxControl_Model.ValueComboBox, PpsLanguage.Properties.LKeyU4.frmSelectModelNumber_SelectModelNumber);
                Raldafen.Controls.PPSMessageBox.PromptInfo(PpsLanguage.Properties.LKeyU4.frmSelectModelNumber_SelectModelNumber, this);
                return;
            }

            // The result is used only when the returned array is not null and M6Cp.M6ReadOk is
            // also true.
            string[] sCodeplugVar = M6Cp.M6ReadFile(ppsLabel_filePath.Text);
            if (sCodeplugVar == null || !M6Cp.M6ReadOk)
            {
                sError = "Read Voice Pager File Failed.";
                BaseErrorP.ErrorProviderAddError(ppsLabel_filePath, sError);
                Raldafen.Controls.PPSMessageBox.PromptInfo(sError, this);
                return;
            }
            // Runs before the confirmation prompt, so the user is never asked about a file whose
            // frequencies do not fit the model.
            if (!chkG1M6Band_Split(modelInfo, sCodeplugVar))
            {
                return;
            }

            DialogResult result = Raldafen.Controls.PPSMessageBox.Question(string.Format(PpsLanguage.Properties.LKeyU4.frmSelectModelNumber_ConfirmUseModelNumber, modelInfo.ModelNumber), this);
            if (result != DialogResult.OK)
            {
                return;
            }

            ProfileManagerBiz biz = new ProfileManagerBiz();
            string destFilename = "";
            // destFilename is filled by reference but is not used afterwards. The rewrite and the
            // editor both use the static ProfileManagerBiz.NewProfilePath.
            bool isSuccessful = biz.PrepareNewDB(true, modelInfo.ModelNumber, ref destFilename);
            if (isSuccessful == false) return;

            // Must finish before the editor opens, because it saves the rewritten tables into the
            // file the editor loads.
            ReInitProfileDataByM6Data(ProfileManagerBiz.NewProfilePath, sCodeplugVar);

            View.EditProfileUI.EditProfileController.Instance().showProfileEditUI(ProfileManagerBiz.NewProfilePath, ControlTitle, "G");
        }

        /// <summary>
        /// Loads 18 tables from the new profile in one call, rewrites them from the codeplug array
        /// and saves them all together at the end. The tables are reached by their position in
        /// retDTList, so the names added here and the indexes read below must stay in the same
        /// order. It works in stages: conventional channels, two-tone protocols, groups, one zone
        /// with eight switch positions plus any scan zones, and single-row settings.
        /// </summary>
        private void ReInitProfileDataByM6Data(String ProfilePath, String[] sCodeplugVar)
        {
            Raldafen.SQLite.SQLiteDataBase db = new Raldafen.SQLite.SQLiteDataBase(ProfilePath);
            List<string> tableNames = new List<string>();

            tableNames.Add("tabZone_New");
            tableNames.Add("tabReceivingMode_NewG4");
            tableNames.Add("tabSingleConvCHKnob");
            tableNames.Add("tabChannelGroup");
            tableNames.Add("tabProtocolSetting");
            tableNames.Add("tabMultiChannelScan");
            tableNames.Add("tabMultiCHScanList");
            tableNames.Add("tabConvFreqList");
            tableNames.Add("tabTwoToneSignaling");
            tableNames.Add("tabGroup_New");
            tableNames.Add("tabTodaySettings");
            tableNames.Add("tabFuncClassToneVolume");
            tableNames.Add("tabVoiceStorageSetting");
            tableNames.Add("tabDutyStatusSetting");
            tableNames.Add("tabRingModeSettingPPS");
            tableNames.Add("tabGroupGrouping");
            tableNames.Add("tabGroupingOfGroup");
            tableNames.Add("tabChannelGroupList");
            List<DataTable> retDTList = db.ExcDataTableByTableName(tableNames);

            var tabZone_New = retDTList[0];
            // Only the zone, receiving mode and frequency list tables are emptied. The other
            // tables keep their existing rows, and the new rows are added after them.
            tabZone_New.Rows.Clear();

            var tabReceivingMode_NewG4 = retDTList[1];
            tabReceivingMode_NewG4.Rows.Clear();

            var tabSingleConvCHKnob = retDTList[2];

            var tabChannelGroup = retDTList[3];

            var tabProtocolSetting = retDTList[4];

            var tabMultiChannelScan = retDTList[5];

            var tabMultiCHScanList = retDTList[6];

            var tabConvFreqList = retDTList[7];
            // After this clear the frequency list holds only the rows added below, in F1 order.
            // GetConvFreqID and AddSelevetiveCall rely on this when they look rows up by position.
            tabConvFreqList.Clear();

            var tabTwoToneSignaling = retDTList[8];

            var tabGroup_New = retDTList[9];

            var tabTodaySettings = retDTList[10];

            var tabFuncClassToneVolume = retDTList[11];

            var tabVoiceStorageSetting = retDTList[12];

            var tabDutyStatusSetting = retDTList[13];

            var tabRingModeSettingPPS = retDTList[14];

            var tabGroupGrouping = retDTList[15];

            var tabGroupingOfGroup = retDTList[16];

            var tabChannelGroupList = retDTList[17];

            #region Frequency
            // Every group and scan row built below gets this value as its RecordFlag.
            int voiceStorage = 1;
            string varFrequency = "";
            int varBand = 0;
            // Collects one remapped tone set ID for each filled channel, in channel order.
            // GetAllProtocolParam consumes the list.
            List<int> lstF = new List<int>();

            for (int i = 0; i < 5; i++)
            {
                varFrequency = sCodeplugVar[intM6Name.VAR_F1_Frequency + i];
                // A band slot of "0" gives bandwidth 1, and any other value gives 2.
                varBand = sCodeplugVar[intM6Name.VAR_F1_Band + i] == "0" ? 1 : 2;

                if (varFrequency == "0")
                {
                    break;
                }
                DataRow rF = tabConvFreqList.NewRow();
                rF["FreqID"] = Guid.NewGuid().ToString();
                rF["Name"] = "Channel F" + (i + 1);
                rF["TransmitMode"] = 1;
                // Receive and transmit get the same frequency in Hz. For example, "450.5" becomes
                // 450500000. Convert.ToInt32 throws OverflowException for values above 2147.483647
                // MHz.
                rF["RxFreq"] = Convert.ToInt32(Convert.ToDecimal(varFrequency) * 1000000);
                rF["TxFreq"] = Convert.ToInt32(Convert.ToDecimal(varFrequency) * 1000000);
                rF["RxBandWidth"] = varBand;
                rF["TxBandWidth"] = varBand;
                tabConvFreqList.Rows.Add(rF);

                // Convert.ToInt32 throws FormatException when the tone system slot does not hold a
                // number.
                int FreqSetID = Convert.ToInt32(sCodeplugVar[intM6Name.VAR_F1_Tone_System + i]);
                //3.0.0.3 GD00101313-Bug40564~40567(Freq External DTMF should be 3, FreqSetID had been changed in Upgrade3~4)
                switch (FreqSetID)
                {
                    case 0:
                        FreqSetID = 1;
                        break;
                    case 1:
                        FreqSetID = 2;
                        break;
                    case 2:
                        FreqSetID = 3;
                        break;
                    case 3:
                        FreqSetID = 0;
                        break;
                    case 4:
                        FreqSetID = 4;
                        break;
                    default:
                        break;
                }

                lstF.Add(FreqSetID);
            }
            #endregion

            #region TabProtocolSetting
            // Adds one protocol row and one two-tone signaling row for each entry in lstF whose
            // tone set lookup succeeds.
            GetAllProtocolParam(lstF, tabTwoToneSignaling, tabProtocolSetting);
            #endregion

            #region Group
            // Group numbers passed to AddGroup start at 1 and increase across all channels, in the
            // order the groups are added.
            int id = 1;
            int receivedCHID = 1;
            int individualIndex = 1;
            int groupIndex = 1;
            bool isTone2 = false;
            List<NameValueVModel> lstData = NameValueVModel.keyAliasData(db);
            // The first key alias value, or "" when there is none, becomes the EncryptionKeyID of
            // every group created below.
            string NameAlias = lstData.Count > 0 ? lstData[0].Value.ToString() : "";
            // Walks 75 call slots, which are five receive channels with 15 slots each. In every
            // block of 15, slots 0-9 are individual calls and slots 10-14 are group calls. The
            // walk stops at the first channel whose frequency is "0", as the channel list does.
            for (int i = 0; i < 75; i++)
            {
                string keyName = "";
                string varCallID = "";
                string varTone2CallID = "";
                string varDutyCall = "";
                string varAlertTone = "";

                if (sCodeplugVar[intM6Name.VAR_F1_Frequency + i / 15] == "0")
                    break;

                // Same as i / 15 + 1. For example, slot 37 belongs to channel 3.
                if (i < 15)
                {
                    receivedCHID = 1;
                }
                else if (i < 30)
                {
                    receivedCHID = 2;
                }
                else if (i < 45)
                {
                    receivedCHID = 3;
                }
                else if (i < 60)
                {
                    receivedCHID = 4;
                }
                else
                {
                    receivedCHID = 5;
                }

                #region Determine Individual & Group Category 
                // True for slot positions 0 to 9 within each channel block, that is, when i % 15 <
                // 10.
                if (!((i >= 10 && i <= 14) || (i >= 25 && i <= 29) || (i >= 40 && i <= 44) || (i >= 55 && i <= 59) || (i >= 70 && i <= 74)))
                {
                    // Individual and group slots alternate in blocks of 10 and 5, so both counters
                    // wrap at the start of each new channel block. For example, slot 17 is the
                    // third individual slot of channel 2: individualIndex is 3 and keyName is
                    // "F2_Call_ID3".
                    if (individualIndex > 10)
                        individualIndex = 1;
                    keyName = string.Format("F{0}_Call_ID{1}", receivedCHID, individualIndex);
                    // The field names always name F1. The channel is chosen by the receivedCHID -
                    // 1 offset passed below, which is added to the field's base index.
                    varCallID = string.Format("VAR_F1_Tone1_Call_ID{0}", individualIndex);
                    varTone2CallID = string.Format("VAR_F1_Tone2_Call_ID{0}", individualIndex);
                    varAlertTone = string.Format("VAR_F1_AlertTone_Call{0}", individualIndex);
                    varDutyCall = string.Format("VAR_F1_Duty_Call{0}", individualIndex);
                    isTone2 = true;
                    individualIndex++;
                }
                else
                {
                    if (groupIndex > 5)
                        groupIndex = 1;
                    // The arguments are swapped in the format string. For example, groupIndex 3 on
                    // channel 2 gives "F2_Group_Call3". The "F{n}_" prefix is what FindGroupRow
                    // later uses to attach groups to channel n.
                    keyName = string.Format("F{1}_Group_Call{0}", groupIndex, receivedCHID);
                    varCallID = string.Format("VAR_F1_Group_Call_ID{0}", groupIndex);
                    varAlertTone = string.Format("VAR_F{1}_AlertTone_Group_Call{0}", groupIndex, receivedCHID);
                    varDutyCall = string.Format("VAR_F1_Duty_Group_Call{0}", groupIndex);
                    isTone2 = false;
                    groupIndex++;
                }

                // Converting to int throws FormatException when the duty slot is not a number.
                int dutyStatus = GetValueInCodeplugByIntM6Name<int>(varDutyCall, receivedCHID - 1, sCodeplugVar);
                string twoToneValue = GetValueInCodeplugByIntM6Name<string>(varCallID, receivedCHID - 1, sCodeplugVar);
                string twoTone = "";
                if (isTone2)
                {
                    string twoToneValue2 = GetValueInCodeplugByIntM6Name<string>(varTone2CallID, receivedCHID - 1, sCodeplugVar);
                    if (!String.IsNullOrEmpty(twoToneValue) && twoToneValue != "0" && !String.IsNullOrEmpty(twoToneValue2) && twoToneValue2 != "0")
                    {
                        // Individual calls need both tones to be non-zero. Each tone is scaled by
                        // 10 to an integer, so "123.4" and "567.8" give "0,1234,5678". The
                        // conversion rounds to the nearest integer, with halves going to the even
                        // number.
                        twoTone = string.Format("0,{0},{1}", Convert.ToInt32(Convert.ToDecimal(twoToneValue) * 10), Convert.ToInt32(Convert.ToDecimal(twoToneValue2) * 10));
                    }
                }
                else
                {
                    if (!String.IsNullOrEmpty(twoToneValue) && twoToneValue != "0")
                    {
                        // A group call uses a single tone with the prefix "1". For example,
                        // "321.7" gives "1,3217".
                        twoTone = string.Format("1,{0}", Convert.ToInt32(Convert.ToDecimal(twoToneValue) * 10));
                    }
                }

                // Slots with no usable tone create no group, and they do not advance the group
                // number.
                if (!String.IsNullOrEmpty(twoTone))
                    AddGroup(keyName, twoTone, voiceStorage, dutyStatus, ref id, tabGroup_New, NameAlias);
                #endregion
            }
            #endregion

            #region Zone
            // Creates the main zone with receiving mode rows for knobs 1 to 8. Switch positions
            // SW-A to SW-H fill these knobs in order.
            string ZoneID = AddNewZoneToDB(tabZone_New, tabReceivingMode_NewG4, "M6 Zone");
            string ScanListZone1ID = "";
            string ScanListZone2ID = "";
            int knobIndex = 1;
            int scanCh = 1;
            int scanOrder = 1;
            List<string> Keys = new List<string> { "A", "B", "C", "D", "E", "F", "G", "H" };
            // Only decides whether the scan switch modes below get alert tone 0 or a non-zero
            // tone. It is also passed on to AddSelevetiveCall.
            var varVoice_Memo = GetValueInCodeplugByIntM6Name<int>("VAR_Voice_Memo", 0, sCodeplugVar);

            for (int i = 0; i < 8; i++)
            {
                var varSW_Enable_Duty = GetValueInCodeplugByIntM6Name<int>("VAR_SW_Enable_Duty", i, sCodeplugVar);
                var varSW_Switch_Mode = GetValueInCodeplugByIntM6Name<int>("VAR_SW_Mode", i, sCodeplugVar);     //Switch Mode
                var varSW_Radio_Mode = GetAlertMode(GetValueInCodeplugByIntM6Name<int>("VAR_SW_Alert_Type", i, sCodeplugVar)); //Radio Mode
                var varSW_PTLPriOn = GetValueInCodeplugByIntM6Name<int>("VAR_SW_Push_To_Listen", i, sCodeplugVar);
                int privacy = 0;
                switch (varSW_Switch_Mode)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                        // Maps switch modes 0 to 9 onto channels 1 to 5 twice. For example, mode 2
                        // gives channel 3 as a selective call, and mode 7 also gives channel 3, as
                        // a monitor channel, because modes 5 to 9 pass isMonitor true.
                        int WhichF = varSW_Switch_Mode % 5 + 1;

                        AddSelevetiveCall(tabSingleConvCHKnob, tabReceivingMode_NewG4, tabConvFreqList, tabProtocolSetting, tabGroup_New, tabChannelGroup, tabGroupGrouping, tabGroupingOfGroup, tabChannelGroupList,
                            sCodeplugVar, ZoneID, knobIndex, string.Format("SW-{0}", Keys[i]), WhichF, varSW_Enable_Duty, varSW_Switch_Mode == 5 || varSW_Switch_Mode == 6 || varSW_Switch_Mode == 7 || varSW_Switch_Mode == 8 || varSW_Switch_Mode == 9, GetResetMode(varSW_Switch_Mode, WhichF, sCodeplugVar), varSW_PTLPriOn, privacy, varSW_Radio_Mode, varVoice_Memo);
                        break;
                    case 10:
                    case 11:
                    case 12:
                        // Modes 10 to 12 turn the main zone knob into a scan position, and its two
                        // scanned channels are created in a separate scan zone.
                        DataRow rScanPriReceive = Row_tabReceivingMode_NewG4(tabReceivingMode_NewG4, ZoneID, knobIndex);
                        if (rScanPriReceive == null)
                            break;

                        if (varSW_Switch_Mode == 10)
                        {
                            rScanPriReceive["CurrentMode"] = (int)ReceivingModeType.NormalScan;
                            rScanPriReceive["AlertToneID"] = varVoice_Memo == 0 ? 0 : 3;    // SWITCH_SCAN_MODE_ALERT;
                        }
                        else if (varSW_Switch_Mode == 11)
                        {
                            rScanPriReceive["CurrentMode"] = (int)ReceivingModeType.PriorityScan;
                            rScanPriReceive["AlertToneID"] = varVoice_Memo == 0 ? 0 : 4;    // SWITCH_PRIORITY_MODE_ALERT;
                        }
                        else if (varSW_Switch_Mode == 12)
                        {
                            rScanPriReceive["CurrentMode"] = (int)ReceivingModeType.PriorityScan;
                            rScanPriReceive["AlertToneID"] = varVoice_Memo == 0 ? 0 : 5;    // SWITCH_PRIO_SCAN_MODE_ALER
                        }

                        rScanPriReceive["ChannelName"] = string.Format("SW-{0}", Keys[i]);

                        var varSW_Scan_Channel1 = GetValueInCodeplugByIntM6Name<int>("VAR_SW_Scan_Channel1", i, sCodeplugVar);
                        var varSW_Scan_Channel2 = GetValueInCodeplugByIntM6Name<int>("VAR_SW_Scan_Channel2", i, sCodeplugVar);

                        string ConvZoneID = "";
                        // Each scan switch uses two knobs of a scan zone, and scanOrder starts at
                        // 1 and grows by 2. So the first four scan switches fill knobs 1 to 8 of
                        // "Scan CHs 1", and any later ones fill "Scan CHs 2" starting from knob 1
                        // through scanCh. With at most eight switches, the second zone never needs
                        // more than its eight knobs.
                        if (scanOrder < 9)
                        {
                            if (String.IsNullOrEmpty(ScanListZone1ID))
                            {
                                ScanListZone1ID = AddNewZoneToDB(tabZone_New, tabReceivingMode_NewG4, "Scan CHs 1");
                            }
                            ConvZoneID = ScanListZone1ID;
                        }
                        else
                        {
                            if (String.IsNullOrEmpty(ScanListZone2ID))
                            {
                                ScanListZone2ID = AddNewZoneToDB(tabZone_New, tabReceivingMode_NewG4, "Scan CHs 2");
                            }
                            ConvZoneID = ScanListZone2ID;
                        }

                        // The scan channel number is passed in as whichF. A value of 0 or past the
                        // last filled channel gives a channel with "" for its frequency and
                        // protocol.
                        string Ch1ID = AddSelevetiveCall(tabSingleConvCHKnob, tabReceivingMode_NewG4, tabConvFreqList, tabProtocolSetting, tabGroup_New, tabChannelGroup, tabGroupGrouping, tabGroupingOfGroup, tabChannelGroupList,
                            sCodeplugVar, ConvZoneID, scanOrder >= 9 ? scanCh++ : scanOrder++, string.Format("SW-{0}_CH{1}", Keys[i], 1),
                            varSW_Scan_Channel1, varSW_Switch_Mode == 12 ? varSW_Enable_Duty : 0, false, GetResetMode(varSW_Scan_Channel1 - 1, varSW_Scan_Channel1, sCodeplugVar), varSW_PTLPriOn, privacy, varSW_Radio_Mode, varVoice_Memo);

                        // The second call gets the next knob, because the first call already
                        // incremented scanOrder or scanCh.
                        string Ch2ID = AddSelevetiveCall(tabSingleConvCHKnob, tabReceivingMode_NewG4, tabConvFreqList, tabProtocolSetting, tabGroup_New, tabChannelGroup, tabGroupGrouping, tabGroupingOfGroup, tabChannelGroupList,
                                sCodeplugVar, ConvZoneID, scanOrder >= 9 ? scanCh++ : scanOrder++, string.Format("SW-{0}_CH{1}", Keys[i], 2),
                                varSW_Scan_Channel2, varSW_Switch_Mode == 12 ? varSW_Enable_Duty : 0, false, GetResetMode(varSW_Scan_Channel2 - 1, varSW_Scan_Channel2, sCodeplugVar), varSW_PTLPriOn, privacy, varSW_Radio_Mode, varVoice_Memo);

                        // Both scanned channels are listed under the main zone knob, with scan
                        // orders 1 and 2. When AddSelevetiveCall found no receiving row, the
                        // channel ID here is "".
                        AddTabMultiCHScanList(tabMultiCHScanList, ZoneID, knobIndex, Ch1ID, 1);
                        AddTabMultiCHScanList(tabMultiCHScanList, ZoneID, knobIndex, Ch2ID, 2);
                        // Only mode 11 makes the first scanned channel the first priority channel
                        // and sets SamplingFlag to 1.
                        AddMultiChannelScan(tabMultiChannelScan, ZoneID, knobIndex, varSW_Radio_Mode, voiceStorage, varSW_PTLPriOn, privacy, varSW_Switch_Mode == 11 ? Ch1ID : "", varSW_Switch_Mode == 11 ? 1 : 0);
                        break;
                    // Mode 13 and any unlisted mode leave the knob with the defaults from
                    // AddNewZoneToDB.
                    case 13:
                        break;
                }

                // Advances for every switch, whatever its mode, so the knob number always equals
                // the switch letter's position.
                knobIndex++;
            }
            #endregion

            #region FP150TM voice prompt - visual alerting setting
            int varUnread_Message_Reminder = Convert.ToInt32(sCodeplugVar[intM6Name.VAR_Unread_Message_Reminder]);
            // Assumes the settings table already has a first row, and throws
            // IndexOutOfRangeException when it does not. The same holds for the voice storage,
            // duty status and ring mode tables below.
            tabTodaySettings.Rows[0]["isAlertToneOn"] = varUnread_Message_Reminder;
            if (varUnread_Message_Reminder == 1)
            {
                tabTodaySettings.Rows[0]["AlertToneInterval"] = 180; //priority delivered default value
            }
            #endregion

            #region FP150TM keypad tone - transmit key tones
            int varFix_Alert_Enable = Convert.ToInt32(sCodeplugVar[intM6Name.VAR_Fix_Alert_Enable]);
            DataRow[] rows = tabFuncClassToneVolume.Select("funcClass = '0'");
            if (rows != null && rows.Length > 0)
            {
                // The codeplug flag 0 or 1 is stored as type 1 or 2. Only the flag value 1 also
                // sets the volume.
                rows[0]["type"] = varFix_Alert_Enable + 1;
                if (varFix_Alert_Enable == 1)//123 Mode
                {
                    rows[0]["volume"] = 5; //not mute
                }
            }
            #endregion

            #region FP150TM voice  storage function  - default storage recording time
            int varVoice_Message_Recording_Limit = Convert.ToInt32(sCodeplugVar[intM6Name.VAR_Voice_Message_Recording_Limit]);
            tabVoiceStorageSetting.Rows[0]["MaxRecordTime"] = GetStorageSettingRecordTime(varVoice_Message_Recording_Limit);
            #endregion

            #region FP150TM duty status - default duty status
            tabDutyStatusSetting.Rows[0]["DefaultDutyStatus"] = 0;
            #endregion

            #region  FP150TM ring mode setting - two-tone alert duration
            int varPager_Alert_Duration = Convert.ToInt32(sCodeplugVar[intM6Name.VAR_Pager_Alert_Duration]);
            tabRingModeSettingPPS.Rows[0]["TwoToneAlertDuration"] = ConvertTwoToneAlertDuration(varPager_Alert_Duration);
            #endregion

            // Saves all 18 tables in one call, including those whose rows were only added to.
            db.SaveDataTableEx(retDTList, true, 5000);
        }

        /// <summary>
        /// Rounds down to a whole multiple of 1000 and clamps the result to the range 1000 to 8000.
        /// For example, 2500 gives 2000, 500 gives 1000, and 9999 gives 8000.
        /// </summary>
        private int ConvertTwoToneAlertDuration(int orgValue)
        {
            int result = orgValue / 1000 * 1000;
            if (result < 1000)
                result = 1000;
            if (result > 8000)
                result = 8000;
            return result;
        }

        /// <summary>
        /// Returns the first receiving mode row for the zone and knob, or null when there is none.
        /// Knobs outside 1 to 8 of a zone made by AddNewZoneToDB find no row.
        /// </summary>
        private DataRow Row_tabReceivingMode_NewG4(DataTable tabReceivingMode_NewG4, string ZoneID, int KnobIndex)
        {
            DataRow[] selectedDataRows = CommonFunction.getRow(tabReceivingMode_NewG4, string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", ZoneID, KnobIndex));
            if (selectedDataRows != null && selectedDataRows.Length > 0)
                return selectedDataRows[0];
            else
                return null;
        }

        /// <summary>
        /// The row is added to the table before its fields are set, so it stays in the table even
        /// when a later assignment throws.
        /// </summary>
        private void AddTabMultiCHScanList(DataTable tabMultiCHScanList, String zoneId, int knobIndex, String channelId, int ScanOrder)
        {
            DataRow row = tabMultiCHScanList.NewRow();
            tabMultiCHScanList.Rows.Add(row);

            row["ZoneID"] = zoneId;
            row["KnobIndex"] = knobIndex;
            row["ScanOrder"] = ScanOrder;
            row["ChannelID"] = channelId;
        }

        /// <summary>
        /// The three setDefaut calls fill the defaults first, and the assignments after them
        /// override some of those fields. For a multi-channel scan, the duty status, color code and
        /// NAC matching are turned off.
        /// </summary>
        private void AddMultiChannelScan(DataTable tabMultiChannelScan, String zoneId, int knobIndex, int vAlertMode, int vStorage, int vPushToListen, int vPrivacy, String PriCH, int SamplingFlag)
        {
            DataRow row = tabMultiChannelScan.NewRow();
            tabMultiChannelScan.Rows.Add(row);

            row["ZoneID"] = zoneId;
            row["KnobIndex"] = knobIndex;
            Zone.ScanListControl.setDefaut(row);
            Zone.BindingFeatureControl.setDefaut(row, ReceivingModeType.PriorityScan);
            Zone.ChannelFunctionSettingControl.setDefaut(row);
            row["OpenSpeaker"] = 0;
            row["RecordFlag"] = vStorage;
            row["DutyStatus"] = 0;
            row["MatchColorCode"] = 0;
            row["MatchNAC"] = 0;
            row["PushToListen"] = vPushToListen;
            row["Privacy"] = vPrivacy;
            row["AlertMode"] = vAlertMode;
            row["AlwaysUnreadVoiceMessage"] = 1;
            row["FirstPriorityCH"] = PriCH;
            row["SamplingFlag"] = SamplingFlag;
        }

        /// <summary>
        /// Turns one receiving mode knob into a conventional channel on channel whichF and returns
        /// the new channel's GUID. It returns "" when the zone has no receiving row for the knob,
        /// and then nothing is added. When groups named "F{whichF}_" exist, it creates one grouping
        /// named after the channel and links the channel and each group to it. Monitor channels get
        /// mode, alert tone and squelch values that differ from selective calls.
        /// </summary>
        private string AddSelevetiveCall(DataTable tabSingleConvCHKnob,
            DataTable tabReceivingMode_NewG4,
            DataTable tabConvFreqList,
            DataTable tabProtocolSetting,
            DataTable tabGroup_New,
            DataTable tabChannelGroup,
            DataTable tabGroupGrouping,
            DataTable tabGroupingOfGroup,
            DataTable tabChannelGroupList,
            String[] sCodeplugVar,
            String ZoneID,
            int knobIndex,
            String channelName,
            int whichF, int vEnableDuty, Boolean isMonitor, int resetMode, int pushToListen, int privacy, int alertMode, int voicePromptID)
        {
            DataRow row = Row_tabReceivingMode_NewG4(tabReceivingMode_NewG4, ZoneID, knobIndex);
            if (row == null)
                return "";

            row["CurrentMode"] = isMonitor ? (int)ReceivingModeType.MonitorMode : (int)ReceivingModeType.SelectiveCall;
            row["ChannelName"] = channelName;
            row["AlertToneID"] = isMonitor ? 2 : 1;

            DataRow rowZone = tabSingleConvCHKnob.NewRow();
            tabSingleConvCHKnob.Rows.Add(rowZone);

            rowZone["ZoneID"] = ZoneID;
            rowZone["KnobIndex"] = knobIndex;
            rowZone["ChannelID"] = System.Guid.NewGuid().ToString();
            // Takes the protocol row by position, so it must line up with the order in
            // tabProtocolSetting. A whichF of 0 or past the last filled channel gives "".
            rowZone["ProtocolSettingID"] = whichF > 0 && whichF <= tabConvFreqList.Rows.Count ? tabProtocolSetting.Rows[whichF - 1]["ID"] : "";
            // Uses the same whichF bounds as the protocol lookup above, so a channel gets either
            // both IDs from its channel position or "" for both.
            rowZone["ConvFreqID"] = GetConvFreqID(whichF, tabConvFreqList);

            rowZone["RxNAC"] = "4";
            rowZone["RxColorCode"] = "4";
            Zone.BindingFeatureControl.setDefaut(rowZone, ReceivingModeType.SelectiveCall);
            Zone.ChannelFunctionSettingControl.setDefaut(rowZone);
            Zone.ChannelSecureSettingControl.setDefaut(rowZone);
            rowZone["Emphasis"] = 1;
            rowZone["Compander"] = 0;
            rowZone["AudioSquelch"] = 0;
            rowZone["TransmitMode"] = 1;

            rowZone["SquelchOption"] = isMonitor ? 3 : 0;
            rowZone["OpenSpeakerLogic"] = 0;

            rowZone["HangTime"] = 50;  // M6 Fixed
            rowZone["TxPowerLevel"] = 2;
            rowZone["DefaultGroupID"] = "";
            rowZone["DispatchCHFlag"] = 0;
            rowZone["RFPerformance"] = 0;
            rowZone["DutyStatus"] = 0;
            rowZone["KeyStrapOption"] = 0;
            rowZone["KMFSystemID"] = "000000000000";
            rowZone["PrivateKeyStrapOption"] = 0;
            rowZone["UserSelectableKeyset"] = 0;
            rowZone["UserSelectableKey"] = 0;
            rowZone["EncryptedCallFlag"] = 0;
            rowZone["DelayNTime"] = GetDelayTimer(whichF, sCodeplugVar);
            rowZone["ResetMode"] = resetMode;
            rowZone["PushToListen"] = pushToListen;
            rowZone["Privacy"] = privacy;
            rowZone["AlertMode"] = alertMode;
            // The reminder alert is on only when duty is not enabled, that is, when vEnableDuty is
            // 0 or less.
            rowZone["AlwaysUnreadReminderAlert"] = vEnableDuty <= 0 ? 1 : 0;

            DataRow[] groupRows = FindGroupRow(whichF, tabGroup_New);
            if (groupRows != null && groupRows.Length > 0)
            {
                int index = 0;

                DataRow rGrouping = tabGroupGrouping.NewRow();
                tabGroupGrouping.Rows.Add(rGrouping);
                rGrouping["GroupingID"] = Guid.NewGuid().ToString();
                rGrouping["GroupingAlias"] = channelName;
                rGrouping["Type"] = 1;

                DataRow rChannelGroupList = tabChannelGroupList.NewRow();
                tabChannelGroupList.Rows.Add(rChannelGroupList);
                rChannelGroupList["ChannelID"] = rowZone["ChannelID"];
                rChannelGroupList["GroupingID"] = rGrouping["GroupingID"];
                rChannelGroupList["isRevert"] = 0;

                // SeqNo numbers the groups from 1 in the order Select returns them. All
                // acknowledgement flags start at 0.
                foreach (var g in groupRows)
                {
                    index++;

                    DataRow rChannelGroup = tabChannelGroup.NewRow();
                    tabChannelGroup.Rows.Add(rChannelGroup);
                    rChannelGroup["ChannelID"] = rowZone["ChannelID"];
                    rChannelGroup["GroupID"] = g["GroupID"].ToString();

                    rChannelGroup["SigType"] = 1;
                    rChannelGroup["SeqNo"] = index;
                    rChannelGroup["OffDuty"] = 0;
                    rChannelGroup["Priority"] = 0;
                    rChannelGroup["OutOfRange"] = 0;
                    rChannelGroup["OTA"] = 0;
                    rChannelGroup["VoiceRecvAck"] = 0;
                    rChannelGroup["VoiceReadAck"] = 0;
                    rChannelGroup["VoiceManualAck"] = 0;
                    rChannelGroup["TextRecvAck"] = 0;
                    rChannelGroup["TextReadAck"] = 0;
                    rChannelGroup["TextManualAck"] = 0;
                    rChannelGroup["ImageRecvAck"] = 0;
                    rChannelGroup["ImageReadAck"] = 0;
                    rChannelGroup["ImageManualAck"] = 0;
                    // Group duty status is copied to OffDuty only on selective call channels whose
                    // switch has duty enabled with the value 1.
                    if (!isMonitor && vEnableDuty == 1)
                    {
                        rChannelGroup["OffDuty"] = Convert.ToInt32(g["DutyStatus"]);
                    }

                    DataRow rGroupingOfGroup = tabGroupingOfGroup.NewRow();
                    tabGroupingOfGroup.Rows.Add(rGroupingOfGroup);
                    rGroupingOfGroup["GroupingID"] = rGrouping["GroupingID"];
                    rGroupingOfGroup["GroupID"] = rChannelGroup["GroupID"];
                }
            }
            return rowZone["ChannelID"].ToString();
        }

        /// <summary>
        /// Entries whose tone set lookup returns null are skipped, so no protocol or signaling row
        /// is made for that channel. The protocol name keeps the list position, so the third entry
        /// is always named "2 Tone F3".
        /// </summary>
        private void GetAllProtocolParam(List<int> freqSetID, DataTable tabTwoToneSignaling, DataTable tabProtocolSetting)
        {
            BaseDataRepository biz = new BaseDataRepository();
            for (int i = 0; i < freqSetID.Count; i++)
            {
                DataRow row1 = biz.GetTwoToneFreqSets(freqSetID[i].ToString());
                if (row1 == null)
                    continue;

                DataRow PSrow = tabProtocolSetting.NewRow();
                tabProtocolSetting.Rows.Add(PSrow);
                PSrow["ID"] = System.Guid.NewGuid().ToString();
                PSrow["ProtocolName"] = string.Format("2 Tone F{0}", i + 1);
                PSrow["ProtocolNo"] = CommonFunction.GetNextName("", tabProtocolSetting, "ProtocolNo", true);
                PSrow["ProtocolType"] = 1;


                DataRow row = tabTwoToneSignaling.NewRow();
                tabTwoToneSignaling.Rows.Add(row);
                // The signaling row shares its ID with the protocol row, and that shared ID is
                // what ties the two together. The timings are copied from the tone set row, and
                // only MinToneDuration is fixed at 400.
                row["ID"] = PSrow["ID"];
                row["Pretime"] = row1["Pretime"];
                row["Tone1TxDuration"] = row1["Tone1TxDuration"];
                row["Gap1TxDuration"] = row1["Gap1TxDuration"];
                row["Tone2TxDuration"] = row1["Tone2TxDuration"];
                row["Gap2TxDuration"] = row1["Gap2TxDuration"];
                row["LongToneDuration"] = row1["LongToneDuration"];
                row["LongToneTxGap"] = row1["LongToneTxGap"];
                row["LongToneRxTmout"] = row1["LongToneRxTmout"];
                row["SignallingActivityTimeout"] = row1["SignallingActivityTimeout"];
                row["RxTimeout"] = row1["RxTimeout"];
                row["FreqSetID"] = freqSetID[i];
                row["MinToneDuration"] = 400;
            }
        }
        /// <summary>
        /// Finds the public static field of intM6Name named name, uses its value as a base index
        /// into the codeplug array and adds id. For example, ("VAR_SW_Mode", 3) reads the fourth
        /// switch's mode. A name with no such field throws NullReferenceException.
        /// Convert.ChangeType throws FormatException when an int is asked for and the slot is not a
        /// number.
        /// </summary>
        private T GetValueInCodeplugByIntM6Name<T>(string name, int id, String[] sCodeplugVar)
        {
            Type t = typeof(intM6Name);
            FieldInfo fi = t.GetField(name, BindingFlags.Static | BindingFlags.Public);

            string value = sCodeplugVar[Convert.ToInt32(fi.GetValue(null)) + id];
            return (T)Convert.ChangeType(value, typeof(T));
        }
        /// <summary>
        /// Adds one group row and advances num by reference, so consecutive calls get consecutive
        /// GroupNo values. The return value is always true, and the caller ignores it.
        /// </summary>
        private Boolean AddGroup(string name, string twoToneValue, int voiceStorage, int dutyStatus, ref int num, DataTable tabGroup_New, string DefaultKey)
        {
            DataRow row = tabGroup_New.NewRow();
            tabGroup_New.Rows.Add(row);

            row["GroupID"] = Guid.NewGuid().ToString();
            row["GroupNo"] = num;
            row["GroupName"] = name;
            row["AlertToneID"] = 9999;
            row["RecordFlag"] = voiceStorage;
            row["Relay"] = (int)AdvancedFeatureType.OFF;
            row["Priority"] = (int)AdvancedFeatureType.OFF;
            // Inverts the codeplug duty flag. Any value other than OFF stores OFF, and OFF stores
            // ON.
            row["DutyStatus"] = dutyStatus != (int)AdvancedFeatureType.OFF ? (int)AdvancedFeatureType.OFF : (int)AdvancedFeatureType.ON;
            row["AlertMode"] = 1;
            row["BackgroundColor"] = 0;
            row["EncryptionKeyID"] = DefaultKey;
            row["KeyStrapOption"] = "0";
            row["TwoToneAddr"] = twoToneValue;
            num++;

            return true;
        }
        /// <summary>
        /// Halves the codeplug delay and rounds up, with a minimum of 1. For example, "5" gives 3,
        /// and "1", "0" or an empty slot give 1.
        /// </summary>
        private int GetDelayTimer(int whichF, String[] sCodeplugVar)
        {
            string varDelayN = sCodeplugVar[intM6Name.VAR_F1_Delay_N + whichF - 1];
            if (!String.IsNullOrEmpty(varDelayN))
            {
                if ((Convert.ToDouble(varDelayN) * 0.5) < 1)
                {
                    return 1;
                }
                else
                {
                    return Convert.ToInt32(Math.Ceiling(Convert.ToDouble(varDelayN) * 0.5));
                }
            }
            return 1;
        }
        /// <summary>
        /// Maps the codeplug alert types 0, 1 and 3 to 1, 2 and 4. Type 2 and every other value
        /// give 3.
        /// </summary>
        private int GetAlertMode(int m6AlertMode)
        {
            switch (m6AlertMode)
            {
                case 0:
                    return 1; //standard
                case 1:
                    return 2; //stealth
                case 3:
                    return 4; //silent
                default:
                    return 3;   // 3.0.0.3 Bug40551 (固定3，不能取配置文件的值。m6AlertMode==2对于是Hybrid=3)
            }
        }
        /// <summary>
        /// Every zone it creates gets exactly eight receiving mode rows, for knobs 1 to 8, with
        /// mode 0 and alert tone 0. Row_tabReceivingMode_NewG4 relies on these rows when it looks
        /// up a knob. Returns the zone's new GUID.
        /// </summary>
        private string AddNewZoneToDB(DataTable tabZone_New, DataTable tabReceivingMode_NewG4, String ZoneName)
        {
            DataRow row = tabZone_New.NewRow();
            row["ID"] = Guid.NewGuid().ToString();
            row["Name"] = ZoneName;
            tabZone_New.Rows.Add(row);

            for (int i = 1; i <= 8; i++)
            {
                DataRow rRec = tabReceivingMode_NewG4.NewRow();
                tabReceivingMode_NewG4.Rows.Add(rRec);
                rRec["ZoneID"] = row["ID"];
                rRec["KnobIndex"] = i;
                rRec["CurrentMode"] = 0;
                rRec["AlertToneID"] = 0;
            }

            return row["ID"].ToString();
        }
        private string GetConvFreqID(int whichF, DataTable tabConvFreqList)
        {
            if (tabConvFreqList == null || tabConvFreqList.Rows.Count == 0)
                return "";

            // Uses the row position in tabConvFreqList, which was cleared and then filled with F1
            // onward in order. A whichF past the last filled channel gives "".
            if (whichF > 0 && whichF <= tabConvFreqList.Rows.Count)
            {
                return tabConvFreqList.Rows[whichF - 1]["FreqID"].ToString();
            }
            return "";
        }
        /// <summary>
        /// Chooses the reset mode from the reset slot of channel whichF. Switch modes 0 to 4
        /// (selective call) and 5 to 9 (monitor) map the slot values differently. For example, slot
        /// value 2 gives N_sec for selective call but ResetModeNone for monitor. Any other switch
        /// mode returns 0. Scan channels pass their channel number minus one, so they use the
        /// selective call mapping.
        /// </summary>
        private int GetResetMode(int swMode, int whichF, String[] sCodeplugVar)
        {
            var varF1_Reset_Mode = Convert.ToInt32(sCodeplugVar[intM6Name.VAR_F1_Reset_Mode + whichF - 1]);
            switch (swMode)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                    switch (varF1_Reset_Mode)
                    {
                        case 0:
                            return (int)ResetModeType.ResetModeNone;
                        case 1:
                            return (int)ResetModeType.N_min;
                        case 2:
                            return (int)ResetModeType.N_sec;
                        case 3:
                            return (int)ResetModeType.Xmin_from_end;
                        case 4:
                            return (int)ResetModeType.Xhr_from_power_on;
                        case 5:
                            return (int)ResetModeType.Xsec_from_end;
                        case 6:
                            return (int)ResetModeType.N_min;        //3.0.0.7 GD00101313-Bug42327 (Switch 转到SelectedCall后，如果Reset Mode配置错误，可以接受此处的兼容。N_min)
                        case 7:
                            return (int)ResetModeType.Xsec_from_end;        //3.0.0.7 GD00101313-Bug42327 (Switch 转到SelectedCall后，如果Reset Mode配置错误，可以接受此处的兼容。Xsec_from_end)
                        default:
                            return (int)ResetModeType.ResetModeNone;
                    }
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    switch (varF1_Reset_Mode)
                    {
                        case 0:
                            return (int)ResetModeType.ResetModeNone;
                        case 1:
                            return (int)ResetModeType.N_min;
                        case 2:
                            return (int)ResetModeType.ResetModeNone;
                        case 3:
                            return (int)ResetModeType.ResetModeNone;
                        case 4:
                            return (int)ResetModeType.Xhr_from_power_on;
                        case 5:
                            return (int)ResetModeType.N_min;
                        case 6:
                            return (int)ResetModeType.N_min;
                        case 7:
                            return (int)ResetModeType.N_min;
                        default:
                            return (int)ResetModeType.ResetModeNone;
                    }
                default:
                    return 0;
            }
        }
        /// <summary>
        /// In a DataTable LIKE filter only * and % are wildcards, so 'F1_%' matches group names
        /// that start with "F1_", such as "F1_Call_ID1" and "F1_Group_Call2". Any whichF outside 1
        /// to 5 returns null, and the caller then creates no grouping.
        /// </summary>
        private DataRow[] FindGroupRow(int whichF, DataTable tabGroup_New)
        {
            if (tabGroup_New == null)
                return null;
            switch (whichF)
            {
                case 1:
                    return tabGroup_New.Select("GroupName LIKE 'F1_%'");
                case 2:
                    return tabGroup_New.Select("GroupName LIKE 'F2_%'");
                case 3:
                    return tabGroup_New.Select("GroupName LIKE 'F3_%'");
                case 4:
                    return tabGroup_New.Select("GroupName LIKE 'F4_%'");
                case 5:
                    return tabGroup_New.Select("GroupName LIKE 'F5_%'");
            }
            return null;
        }
        private int GetStorageSettingRecordTime(int vStoredVoiceFun)
        {
            // 3.0.0.3 Bug40634 + G1-Bug40632
            switch (vStoredVoiceFun)
            {
                case 0:
                    return 60;
                case 1:
                    return 60;
                case 2:
                    return 60;
                case 3:
                    return 120;
                case 4:
                    return 600;
                default:
                    return 600;
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, and then
            // always lets the base class dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M6CloneControl));
            this.foucePanel3 = new Raldafen.Controls.FoucePanel();
            this.buttonControl_hardware = new View.BaseControl.ButtonControl();
            this.buttonControl_protocol = new View.BaseControl.ButtonControl();
            this.buttonControl_rfBand = new View.BaseControl.ButtonControl();
            this.comboBoxControl_Model = new View.BaseControl.ComboBoxControl();
            this.foucePanel4 = new Raldafen.Controls.FoucePanel();
            this.lableControl1 = new View.BaseControl.LableControl();
            this.foucePanel2 = new Raldafen.Controls.FoucePanel();
            this.button_browse = new System.Windows.Forms.Button();
            this.ppsLabel_filePath = new Raldafen.Controls.PPSLabel();
            this.lableControl_SystemSetting = new View.BaseControl.LableControl();
            this.btnClone = new Raldafen.Controls.ToolBarImageButton();
            this.panel_step.SuspendLayout();
            this.titlePanel_step.SuspendLayout();
            this.panel_toolBar.SuspendLayout();
            this.foucePanel3.SuspendLayout();
            this.foucePanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_step
            // 
            this.panel_step.Controls.Add(this.foucePanel3);
            this.panel_step.Controls.Add(this.lableControl1);
            this.panel_step.Controls.Add(this.foucePanel2);
            this.panel_step.Controls.Add(this.lableControl_SystemSetting);
            resources.ApplyResources(this.panel_step, "panel_step");
            // 
            // toolBarImageButton_save
            // 
            this.toolBarImageButton_save.ActiveImage = global::View.Properties.Resources.NewSave;
            this.toolBarImageButton_save.NormalImage = global::View.Properties.Resources.NewSave;
            resources.ApplyResources(this.toolBarImageButton_save, "toolBarImageButton_save");
            // 
            // titlePanel_step
            // 
            resources.ApplyResources(this.titlePanel_step, "titlePanel_step");
            // 
            // panel_toolBar
            // 
            this.panel_toolBar.Controls.Add(this.btnClone);
            resources.ApplyResources(this.panel_toolBar, "panel_toolBar");
            this.panel_toolBar.Controls.SetChildIndex(this.toolBarImageButton_save, 0);
            this.panel_toolBar.Controls.SetChildIndex(this.btnClone, 0);
            // 
            // foucePanel3
            // 
            this.foucePanel3.Controls.Add(this.buttonControl_hardware);
            this.foucePanel3.Controls.Add(this.buttonControl_protocol);
            this.foucePanel3.Controls.Add(this.buttonControl_rfBand);
            this.foucePanel3.Controls.Add(this.comboBoxControl_Model);
            this.foucePanel3.Controls.Add(this.foucePanel4);
            resources.ApplyResources(this.foucePanel3, "foucePanel3");
            this.foucePanel3.Name = "foucePanel3";
            // 
            // buttonControl_hardware
            // 
            resources.ApplyResources(this.buttonControl_hardware, "buttonControl_hardware");
            this.buttonControl_hardware.Name = "buttonControl_hardware";
            // 
            // buttonControl_protocol
            // 
            resources.ApplyResources(this.buttonControl_protocol, "buttonControl_protocol");
            this.buttonControl_protocol.Name = "buttonControl_protocol";
            // 
            // buttonControl_rfBand
            // 
            resources.ApplyResources(this.buttonControl_rfBand, "buttonControl_rfBand");
            this.buttonControl_rfBand.Name = "buttonControl_rfBand";
            // 
            // comboBoxControl_Model
            // 
            resources.ApplyResources(this.comboBoxControl_Model, "comboBoxControl_Model");
            this.comboBoxControl_Model.Name = "comboBoxControl_Model";
            // 
            // foucePanel4
            // 
            resources.ApplyResources(this.foucePanel4, "foucePanel4");
            this.foucePanel4.Name = "foucePanel4";
            // 
            // lableControl1
            // 
            resources.ApplyResources(this.lableControl1, "lableControl1");
            this.lableControl1.DotVisible = false;
            this.lableControl1.Name = "lableControl1";
            this.lableControl1.TitleAutoSize = true;
            this.lableControl1.TitleSize = new System.Drawing.Size(264, 18);
            // 
            // foucePanel2
            // 
            this.foucePanel2.Controls.Add(this.button_browse);
            this.foucePanel2.Controls.Add(this.ppsLabel_filePath);
            resources.ApplyResources(this.foucePanel2, "foucePanel2");
            this.foucePanel2.Name = "foucePanel2";
            // 
            // button_browse
            // 
            this.button_browse.BackColor = System.Drawing.SystemColors.Control;
            this.button_browse.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_browse, "button_browse");
            this.button_browse.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_browse.Name = "button_browse";
            this.button_browse.Tag = "Multi";
            this.button_browse.UseVisualStyleBackColor = false;
            this.button_browse.Click += new System.EventHandler(this.button_browse_Click);
            // 
            // ppsLabel_filePath
            // 
            this.ppsLabel_filePath.BackColor = System.Drawing.SystemColors.Control;
            this.ppsLabel_filePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.ppsLabel_filePath, "ppsLabel_filePath");
            this.ppsLabel_filePath.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel_filePath.HelpKey = null;
            this.ppsLabel_filePath.LanguageKey = null;
            this.ppsLabel_filePath.Name = "ppsLabel_filePath";
            this.ppsLabel_filePath.SetLocation = true;
            // 
            // lableControl_SystemSetting
            // 
            resources.ApplyResources(this.lableControl_SystemSetting, "lableControl_SystemSetting");
            this.lableControl_SystemSetting.DotVisible = false;
            this.lableControl_SystemSetting.Name = "lableControl_SystemSetting";
            this.lableControl_SystemSetting.TitleAutoSize = true;
            this.lableControl_SystemSetting.TitleSize = new System.Drawing.Size(309, 18);
            // 
            // btnClone
            // 
            this.btnClone.ActivedForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClone.ActiveImage = global::View.Properties.Resources.NewSave;
            this.btnClone.BackColor = System.Drawing.Color.Transparent;
            this.btnClone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClone.DisableImage = global::View.Properties.Resources.Export_Disabled;
            resources.ApplyResources(this.btnClone, "btnClone");
            this.btnClone.ForeColor = System.Drawing.Color.Black;
            this.btnClone.LanguageKey = null;
            this.btnClone.Name = "btnClone";
            this.btnClone.NormalImage = global::View.Properties.Resources.NewSave;
            this.btnClone.SetLocation = false;
            this.btnClone.TextCenter = false;
            this.btnClone.TextLeft = 37;
            this.btnClone.TextRightGap = 0;
            this.btnClone.Click += new System.EventHandler(this.btnClone_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "M6CloneControl";
            this.panel_step.ResumeLayout(false);
            this.titlePanel_step.ResumeLayout(false);
            this.titlePanel_step.PerformLayout();
            this.panel_toolBar.ResumeLayout(false);
            this.foucePanel3.ResumeLayout(false);
            this.foucePanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        private Raldafen.Controls.ToolBarImageButton btnClone;
        private Raldafen.Controls.FoucePanel foucePanel2;
        private View.BaseControl.LableControl lableControl_SystemSetting;
        /// <summary>
        /// Its text is the only source of the codeplug path. The browse dialog sets it, and the
        /// clone handler checks it and reads it.
        /// </summary>
        private Raldafen.Controls.PPSLabel ppsLabel_filePath;
        private View.BaseControl.LableControl lableControl1;
        protected System.Windows.Forms.Button button_browse;
        private Raldafen.Controls.FoucePanel foucePanel3;
        private Raldafen.Controls.FoucePanel foucePanel4;
        /// <summary>
        /// The data source is the filtered List&lt;ModelNumberInfo&gt; set in BindModelNumberList.
        /// Its selection drives both the detail labels and the model used for cloning.
        /// </summary>
        private BaseControl.ComboBoxControl comboBoxControl_Model;
        /// <summary>
        /// The label_value texts of this button and of the protocol and hardware buttons show the
        /// selected model's display names. Model_SelectedIndexChanged is the only place that sets
        /// them.
        /// </summary>
        private BaseControl.ButtonControl buttonControl_rfBand;
        private BaseControl.ButtonControl buttonControl_hardware;
        private BaseControl.ButtonControl buttonControl_protocol;
    }
}
