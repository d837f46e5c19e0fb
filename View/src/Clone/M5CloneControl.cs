/*
 * Turns a Voice Pager .DAT codeplug file into a new profile for a chosen model number. The user
 * picks a file and a model, and the clone button then reads the file into a string array indexed
 * by intM5Name constants. It checks the F1/F2 frequencies against the model's bands, asks for
 * confirmation and creates a new profile database. ReInitProfileDataByM5Data then loads seventeen
 * tables from that database, rebuilds frequencies, a 2 Tone protocol, groups, zones and channels
 * for switch positions A–D, and saves them all in one call. The helpers pass data only through
 * those DataTables, ref counters and return values, so their call order inside the rebuild decides
 * what each one can find.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Raldafen.Controls;
using Raldafen.SQLite;
using View.Common;
using View.Profile;
using View.BaseControl;
using View.Zone;
using PpsLanguage.Properties;
using System.IO;

namespace View.Clone
{
    /// <summary>
    /// Derives from FuncPageControl, which supplies panel_step, panel_toolBar, titlePanel_step,
    /// toolBarImageButton_save and ControlTitle; InitializeComponent and btnClone_Click use these
    /// without declaring them here.
    /// </summary>
    public class M5CloneControl : FuncPageControl
    {
        #region 界面
        private ToolBarImageButton btnClone;
        private FoucePanel foucePanel2;
        private LableControl lableControl_SystemSetting;
        /// <summary>
        /// Holds the chosen codeplug path as its Text; btnClone_Click treats empty text as "no file
        /// selected" and passes the text straight to the file reader.
        /// </summary>
        private PPSLabel ppsLabel_filePath;
        private LableControl lableControl1;
        protected Button button_browse;
        private FoucePanel foucePanel3;
        private FoucePanel foucePanel4;
        /// <summary>
        /// Its inner ValueComboBox is bound to a List&lt;ModelNumberInfo&gt;; selectModelNumberInfo
        /// casts DataSource back to exactly that type, so binding any other collection would make
        /// it return null.
        /// </summary>
        private ComboBoxControl comboBoxControl_Model;
        /// <summary>
        /// These three controls only display the selected model's band, hardware and protocol
        /// names; Model_SelectedIndexChanged rewrites their label_value text.
        /// </summary>
        private ButtonControl buttonControl_rfBand;
        private ButtonControl buttonControl_hardware;
        private ButtonControl buttonControl_protocol;
        #endregion

        #region 组件

        /// <summary>
        /// Shared error marker for this page; each validation entry point clears it first, so only
        /// the current failure stays flagged.
        /// </summary>
        BaseErrorProvider BaseErrorP = new BaseErrorProvider();

        #endregion

        #region 构造函数

        /// <summary>
        /// InitializeComponent must run before BindModelNumberList, because the binding writes to
        /// comboBoxControl_Model, which is created there.
        /// </summary>
        public M5CloneControl()
        {
            InitializeComponent();
            BindModelNumberList();
        }

        /// <summary>
        /// Fills the model combo box with the enabled model numbers the logged-in user may use,
        /// then shows the first one's details. Engineers get models flagged Engineer == 1 and
        /// customers get models flagged Customer == 1. Any other user type leaves the list empty,
        /// so nothing is selectable and a clone attempt reports that a model must be selected.
        /// </summary>
        private void BindModelNumberList()
        {
            List<ModelNumberInfo> lstModel = new List<ModelNumberInfo>();
             if (View.Profile.InitSet.Instance.LoginUserType == UserType.Engineer)
            {
                lstModel = View.Profile.InitSet.Instance.AllEnableModelNumbers.FindAll(f => f.Engineer == 1);
            }
            else if (View.Profile.InitSet.Instance.LoginUserType == UserType.Customer)
            {
                lstModel = View.Profile.InitSet.Instance.AllEnableModelNumbers.FindAll(f => f.Customer == 1);
            }

            // DataSource is set before DisplayMember, so each item's ModelNumber property is what
            // the list shows.
            comboBoxControl_Model.ValueComboBox.DataSource = lstModel;
            comboBoxControl_Model.ValueComboBox.DisplayMember = "ModelNumber";
            // The handler is attached here in code rather than in InitializeComponent, so it only
            // starts firing once the list has been bound.
            comboBoxControl_Model.ValueComboBox.SelectedIndexChanged += Model_SelectedIndexChanged;
            if (lstModel != null && lstModel.Count > 0)
            {
                // Binding a non-empty list may already select index 0, and assigning the same
                // index again raises no change event; the direct handler call below covers that
                // case.
                comboBoxControl_Model.ValueComboBox.SelectedIndex = 0;
            }
            else
            {
                comboBoxControl_Model.ValueComboBox.SelectedIndex = -1;
            }
            // Called by hand with null arguments so the band, protocol and hardware labels are
            // filled even when no selection change event fired; the handler ignores its arguments.
            Model_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Leaves the three labels unchanged when no model can be resolved, so after the list
        /// empties they keep whatever text they had before.
        /// </summary>
        private void Model_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModelNumberInfo modelNumberInfo = selectModelNumberInfo();
            if (modelNumberInfo == null) return;
            buttonControl_rfBand.label_value.Text = modelNumberInfo.BandTypeDisplayName;
            buttonControl_protocol.label_value.Text = modelNumberInfo.ProtocolDisplayName;
            buttonControl_hardware.label_value.Text = modelNumberInfo.HardwareDisplayName;
        }

        /// <summary>
        /// Maps the combo box's SelectedIndex back to its item in the bound list. It returns null
        /// when there is no DataSource, the source is not a List&lt;ModelNumberInfo&gt;, the list
        /// is empty, or the index is not below the list's count.
        /// </summary>
        private ModelNumberInfo selectModelNumberInfo()
        {
            ModelNumberInfo modelNumberInfo = null;
            if (comboBoxControl_Model.ValueComboBox.DataSource != null)
            {
                List<ModelNumberInfo> listModels = comboBoxControl_Model.ValueComboBox.DataSource as List<ModelNumberInfo>;
                if (listModels != null && listModels.Count > 0 && comboBoxControl_Model.ValueComboBox.SelectedIndex < listModels.Count)
                {
                    modelNumberInfo = listModels[comboBoxControl_Model.ValueComboBox.SelectedIndex];
                }
            }
            return modelNumberInfo;
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// Lets the user pick a single .DAT file and copies its full path into ppsLabel_filePath.
        /// Cancelling the dialog keeps the previously chosen path. RestoreDirectory puts the
        /// process's current directory back after the dialog closes.
        /// </summary>
        private void button_browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Voice Pager files (*.DAT)|*.DAT";
            dlg.FilterIndex = 1;
            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ppsLabel_filePath.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Checks that the codeplug's F1 frequency, and its F2 frequency when the file says "Two
        /// Freq", lie in the range of the model's first or second band. Values are read as
        /// megahertz strings and scaled to hertz. The first failure flags the model box, shows a
        /// message and returns false; true means every checked frequency passed. Non-numeric
        /// frequency text makes Convert.ToDecimal throw a FormatException, which this method does
        /// not catch.
        /// </summary>
        private bool chkG1M5Band_Split(ModelNumberInfo model, string[] sCodeplugVar)
        {
            BaseErrorP.ErrorProviderClear();
            string errorMessage = "";

            RFBandTypeInfo rfBandT1 = null;
            if (model.FirstBandTypeInfo != null && model.FirstBandTypeInfo.ID == 8)
            {
                rfBandT1 = model.FirstBandTypeInfo;
            }
            else if(model.SecondBandTypeInfo != null && model.SecondBandTypeInfo.ID == 8)
            {
                rfBandT1 = model.SecondBandTypeInfo;
            }
            
            string message = "";

            //F1 or F1 & F2
            int vFreqNumber = sCodeplugVar[intM5Name.VAR_Frequency_Number] == "Two Freq" ? 1 : 0;

            // Scales megahertz text to hertz in decimal, so nothing is lost to floating point,
            // e.g. "151.625" becomes 151625000.
            decimal vF1Freq = Convert.ToDecimal(sCodeplugVar[intM5Name.VAR_F1_Frequency]) * 1000000;
            // Both of the model's bands are passed, so a frequency passes if the check accepts it
            // for either band; the second frequency argument is null, so only this one value is
            // checked.
            if (!Common.Common.CheckRxTxFreqRange(model.FirstBandTypeInfo, model.SecondBandTypeInfo, vF1Freq, null, ref message))
            {
                // Converts the hertz value back to megahertz with five decimals, e.g. 151625000 ×
                // 0.000001 = 151.625, shown as "151.62500".
                errorMessage = string.Format("The frequency of Channel F1 ({0}) is invalid for the band ({1}) of the model.", String.Format("{0:000.00000}", vF1Freq * 0.000001m), model.BandTypeDisplayName);
                BaseErrorP.ErrorProviderAddError(comboBoxControl_Model.ValueComboBox, errorMessage);
                PPSMessageBox.PromptInfo(errorMessage);
                return false;
            }

            // A single-frequency codeplug skips F2 entirely, so its F2 field is not parsed and
            // cannot cause a failure.
            if (vFreqNumber == 1)
            {
                decimal vF2Freq = Convert.ToDecimal(sCodeplugVar[intM5Name.VAR_F2_Frequency]) * 1000000;
 
                if (!Common.Common.CheckRxTxFreqRange(model.FirstBandTypeInfo, model.SecondBandTypeInfo, vF2Freq, null, ref message))
                {
                    errorMessage = string.Format("The frequency of Channel F2 ({0}) is invalid for the band ({1}) of the model.", String.Format("{0:000.00000}", vF2Freq * 0.000001m), model.BandTypeDisplayName);
                    BaseErrorP.ErrorProviderAddError(comboBoxControl_Model.ValueComboBox, errorMessage);
                    PPSMessageBox.PromptInfo(errorMessage);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs the whole clone in order: file chosen, model chosen, file read, frequencies valid,
        /// user confirms, profile database created, tables rebuilt from the codeplug, then the
        /// editor is opened. Each failed check returns early, before anything has been created.
        /// </summary>
        private void btnClone_Click(object sender, EventArgs e)
        {
            BaseErrorP.ErrorProviderClear();

            // Only emptiness is checked here; whether the path exists or can be read is left to
            // M5ReadFileEx.
            if(string.IsNullOrEmpty(ppsLabel_filePath.Text))
            {
                string strError = "Please select M5 CodePlug file.";
                BaseErrorP.ErrorProviderAddError(ppsLabel_filePath, strError);
                PPSMessageBox.PromptInfo(strError, this);
                return;
            }
           
            ModelNumberInfo model = selectModelNumberInfo();
            if (model != null )
            {
                // A read counts as successful only if the array is non-null and M5Cp.M5ReadOk is
                // true, so both are checked before any index is used.
                string[] sCodeplugVar = M5Cp.M5ReadFileEx(ppsLabel_filePath.Text);
                if (sCodeplugVar == null || !M5Cp.M5ReadOk)
                {
                    string strError = "Read Voice Pager File Failed.";
                    BaseErrorP.ErrorProviderAddError(ppsLabel_filePath, strError);
                    PPSMessageBox.PromptInfo("Read Voice Pager File Failed.", this);
                    return;
                }
                // chkG1M5Band_Split shows its own message and error marker, so this line only
                // needs to stop the clone.
                if (!chkG1M5Band_Split(model, sCodeplugVar)) return;

                // The confirmation text is a localized format string filled with the chosen model
                // number; only OK goes on.
                DialogResult result = PPSMessageBox.Question(string.Format(PpsLanguage.Properties.LKeyU4.frmSelectModelNumber_ConfirmUseModelNumber, model.ModelNumber), this);
                if (result == DialogResult.OK)
                {
                    //创建Profile
                    ProfileManagerBiz biz = new ProfileManagerBiz();
                    string strErrorMsg = "";
                    // If preparing the new database fails, the click ends here without calling
                    // ReInitProfileDataByM5Data or opening the editor, and this method shows no
                    // message of its own.
                    if (!(biz.PrepareNewDB(true, model.ModelNumber, ref strErrorMsg)))
                    {
                        return;
                    }

                    //初始化
                    ReInitProfileDataByM5Data(ProfileManagerBiz.NewProfilePath, sCodeplugVar);

                    // Opens the editor on the same static NewProfilePath that the rebuild just
                    // wrote to, passing this page's ControlTitle and the mode string "G".
                    View.EditProfileUI.EditProfileController.Instance().showProfileEditUI(ProfileManagerBiz.NewProfilePath, ControlTitle, "G");
                }
            }
            else
            {
                // Reached when selectModelNumberInfo returns null, for example when the filtered
                // model list is empty.
                BaseErrorP.ErrorProviderAddError(comboBoxControl_Model.ValueComboBox, PpsLanguage.Properties.LKeyU4.frmSelectModelNumber_SelectModelNumber);
                PPSMessageBox.PromptInfo(PpsLanguage.Properties.LKeyU4.frmSelectModelNumber_SelectModelNumber, this);
            }
        }

        /// <summary>
        /// 从M5数据转换成M6的数据库表数据
        /// </summary>
        private void ReInitProfileDataByM5Data(string ProfilePath, string[] sCodeplugVar)
        {
            // Every table below is read from, and saved back to, the new profile at ProfilePath
            // through this one connection object.
            SQLiteDataBase db = new SQLiteDataBase(ProfilePath);

            // The order of this list fixes the indexes used on lstInDt below; adding, removing or
            // reordering a name means renumbering every lstInDt[n] assignment.
            List<string> lstTable = new List<string>();
            lstTable.Add("tabZone_New");
            lstTable.Add("tabReceivingMode_NewG4");
            lstTable.Add("tabSingleConvCHKnob");
            lstTable.Add("tabChannelGroup");
            lstTable.Add("tabProtocolSetting");
            lstTable.Add("tabMultiChannelScan");
            lstTable.Add("tabMultiCHScanList");
            lstTable.Add("tabConvFreqList");
            lstTable.Add("tabTwoToneSignaling");
            lstTable.Add("tabGroup_New");
            lstTable.Add("tabTodaySettings");
            lstTable.Add("tabFuncClassToneVolume");
            lstTable.Add("tabVoiceStorageSetting");
            lstTable.Add("tabDutyStatusSetting");
            lstTable.Add("tabGroupGrouping");
            lstTable.Add("tabGroupingOfGroup");
            lstTable.Add("tabChannelGroupList");

            // The code below assumes the returned tables come back in the same order as the names
            // requested.
            List<DataTable> lstInDt = db.ExcDataTableByTableName(lstTable);

            DataTable tabZone_New = lstInDt[0];
            // Only zones and receiving modes are emptied here (and tabConvFreqList further down),
            // so the zones created in this method are the only ones saved; the other tables keep
            // whatever rows they already hold and get new rows appended.
            tabZone_New.Rows.Clear();
            DataTable tabReceivingMode_NewG4 = lstInDt[1];
            tabReceivingMode_NewG4.Rows.Clear();
            DataTable tabSingleConvCHKnob = lstInDt[2];
            DataTable tabChannelGroup = lstInDt[3];
            DataTable tabProtocolSetting = lstInDt[4];
            DataTable tabMultiChannelScan = lstInDt[5];
            DataTable tabMultiCHScanList = lstInDt[6];
            DataTable tabConvFreqList = lstInDt[7];
            DataTable tabTwoToneSignaling = lstInDt[8];
            DataTable tabGroup_New = lstInDt[9];
            DataTable tabTodaySettings = lstInDt[10];
            DataTable tabFuncClassToneVolume = lstInDt[11];
            DataTable tabVoiceStorageSetting = lstInDt[12];
            DataTable tabDutyStatusSetting = lstInDt[13];
            DataTable tabGroupGrouping = lstInDt[14];
            DataTable tabGroupingOfGroup = lstInDt[15];
            DataTable tabChannelGroupList = lstInDt[16];

            #region 特殊功能

            //调频
            int vVoiceStorageEnable = Convert.ToInt32(sCodeplugVar[intM5Name.VAR_Stored_Voice_Enable]);
            int vFrequencyNumber = sCodeplugVar[intM5Name.VAR_Frequency_Number] == "Two Freq" ? 1 : 0;

            // Builds the frequency list in a fixed order: row 0 "F1 Narrow", row 1 "F1 Wide", row
            // 2 "F2 Narrow", row 3 "F2 Wide". GetConvFreqID picks rows by these positions.
            tabConvFreqList.Clear();
            for (int i = 1; i <= 4; i++)
            {
                // With one frequency only the two F1 rows are created, e.g. i = 3 is never
                // reached.
                if (vFrequencyNumber == 0 && i > 2) break;

                DataRow rowConvFreqList = tabConvFreqList.NewRow();
                // Each frequency row gets a new GUID, which channels later store as ConvFreqID.
                rowConvFreqList["FreqID"] = System.Guid.NewGuid().ToString();
                // Odd i gives Narrow and even i gives Wide; i ≤ 2 gives F1 and i > 2 gives F2,
                // e.g. i = 3 yields "F2 Narrow".
                rowConvFreqList["Name"] = string.Format("F{0} {1}", i <= 2 ? 1 : 2, i % 2 == 0 ? "Wide" : "Narrow");
                rowConvFreqList["TransmitMode"] = 1;//transmit and receive

                // The receive frequency is the codeplug's megahertz value in whole hertz, e.g.
                // "151.625" becomes 151625000, which fits in an int.
                rowConvFreqList["RxFreq"] = i <= 2 ? Convert.ToInt32(Convert.ToDecimal(sCodeplugVar[intM5Name.VAR_F1_Frequency]) * 1000000) :
                    Convert.ToInt32(Convert.ToDecimal(sCodeplugVar[intM5Name.VAR_F2_Frequency]) * 1000000);

                // The transmit frequency is the same value plus 1250 Hz, e.g. 151625000 becomes
                // 151626250.
                rowConvFreqList["TxFreq"] = i <= 2 ? Convert.ToInt32(Convert.ToDecimal(sCodeplugVar[intM5Name.VAR_F1_Frequency]) * 1000000 + 1250) : 
                    Convert.ToInt32(Convert.ToDecimal(sCodeplugVar[intM5Name.VAR_F2_Frequency]) * 1000000 + 1250);

                // Bandwidth code 1 goes with the Narrow rows and 2 with the Wide rows, matching
                // the names set above.
                rowConvFreqList["RxBandWidth"] = i % 2 == 0 ? 2 : 1;
                rowConvFreqList["TxBandWidth"] = i % 2 == 0 ? 2 : 1;

                tabConvFreqList.Rows.Add(rowConvFreqList);
            }

            // Remaps the codeplug tone system: 0→1, 1→2, 2→3, 3→0 and 4→4. Any other value passes
            // through unchanged and is then used as the frequency set ID.
            int vToneSystem = Convert.ToInt32(sCodeplugVar[intM5Name.VAR_Tone_System]);
            
            switch (vToneSystem)
            {
                case 0:
                    vToneSystem = 1;
                    break;
                case 1:   //2 Tone
                    vToneSystem = 2;
                    break;
                case 2:   //5 Tone
                    vToneSystem = 3;
                    break;
                case 3:   //None
                    vToneSystem = 0;
                    break;
                case 4:   //MDC
                    vToneSystem = 4;
                    break;
            }

            // Must run before any channel is created, because AddSelevetiveCall reads
            // tabProtocolSetting.Rows[0]["ID"].
            GetAllProtocolParam(vToneSystem, tabTwoToneSignaling, tabProtocolSetting);

            //--Call ID/TransmitterId
            int vFN0_id = 1;
            // The F number (1 or 2) written into every generated name; it switches to 2 once i
            // passes 12. vFN0_id is the running GroupNo that AddGroup increments through its ref
            // parameter.
            int vFN1_id = 1;

            //默认密钥
            List<NameValueVModel> keyAliasList = NameValueVModel.keyAliasData(db);
            // Every group gets the first key alias's value as its encryption key, or an empty
            // string when the profile has no aliases.
            string vDefaultKey = keyAliasList.Count > 0 ? keyAliasList[0].Value.ToString() : "";

            // Twelve call slots per frequency, so 12 slots for one frequency and 24 for two.
            int total_F1_F2 = (vFrequencyNumber == 0) ? 12 : 24;
            for (int i = 1; i <= total_F1_F2; i++)
            {
                string vF1_F2_Call_ID = "";
                string vFX_Tone1_Call_ID = "";
                string vFX_Tone2_Call_ID = "";
                string vFX_AlertTone_Call = "";
                string vFX_Duty_Call = "";

                if (vFrequencyNumber == 0 && i > 12) break;
                if (i > 12) vFN1_id = 2;

                // Slot number within its frequency, 1–12: i = 5 gives 5, i = 17 gives 5, and i =
                // 12 and i = 24 give 12 instead of 0.
                int vIndex = (i == 12 || i == 24) ? 12 : (i % 12);

                int isPTT = 0;
                // Slots 1–8 of each frequency read individual-call fields with two tones (isPTT =
                // 1). Slots 9–12 read group-call fields numbered 1–4, e.g. i = 22 gives vIndex 10,
                // which reads "VAR_F2_Group_Call_ID2" and names the group "F2_Group_Call2".
                if (i < 9 || (i > 12 && (i - 12) < 9))
                {
                    // The group name has no "VAR_" prefix and always starts with "F1_" or "F2_";
                    // FindGroupRow later matches groups to a frequency by that prefix.
                    vF1_F2_Call_ID = String.Format("F{1}_Call_ID{0}", vIndex, vFN1_id);
                    vFX_Tone1_Call_ID = String.Format("VAR_F{1}_Tone1_Call_ID{0}", vIndex, vFN1_id);
                    vFX_Tone2_Call_ID = String.Format("VAR_F{1}_Tone2_Call_ID{0}", vIndex, vFN1_id);
                    vFX_AlertTone_Call = String.Format("VAR_F{1}_AlertTone_Call{0}", vIndex, vFN1_id);
                    vFX_Duty_Call = String.Format("VAR_F{1}_Duty_Call{0}", vIndex, vFN1_id);
                    isPTT = 1;
                }
                else
                {
                    vF1_F2_Call_ID = String.Format("F{1}_Group_Call{0}", (vIndex <= 8) ? vIndex : (vIndex - 8), vFN1_id);
                    vFX_Tone1_Call_ID = String.Format("VAR_F{1}_Group_Call_ID{0}", (vIndex <= 8) ? vIndex : (vIndex - 8), vFN1_id);
                    vFX_AlertTone_Call = String.Format("VAR_F{1}_AlertTone_Group_Call{0}", (vIndex <= 8) ? vIndex : (vIndex - 8), vFN1_id);
                    vFX_Duty_Call = String.Format("VAR_F{1}_Duty_Group_Call{0}", (vIndex <= 8) ? vIndex : (vIndex - 8), vFN1_id);
                    isPTT = 0;
                }

                // Each name is resolved to an intM5Name field by reflection, so a built name with
                // no matching field makes GetValueInCodeplugByIntM5Name throw.
                int vAlertTone = GetValueInCodeplugByIntM5Name<int>(vFX_AlertTone_Call, sCodeplugVar);
                int vDuty = GetValueInCodeplugByIntM5Name<int>(vFX_Duty_Call, sCodeplugVar);
                string vTone1_Call_ID = GetValueInCodeplugByIntM5Name<string>(vFX_Tone1_Call_ID, sCodeplugVar);

                string toneAddress = "";

                if (isPTT == 1)
                {
                    string vTone2_Call_ID = GetValueInCodeplugByIntM5Name<string>(vFX_Tone2_Call_ID, sCodeplugVar);

                    // An individual call needs both tones present and not "0". Each tone is
                    // multiplied by ten and converted to an int, e.g. "349.0" and "433.7" give
                    // "0,3490,4337".
                    if (!string.IsNullOrEmpty(vTone1_Call_ID) && vTone1_Call_ID != "0" && !string.IsNullOrEmpty(vTone2_Call_ID) && vTone2_Call_ID != "0")
                    {
                        toneAddress = String.Format("0,{0},{1}", 
                            Convert.ToInt32(Convert.ToDecimal(vTone1_Call_ID) * 10), Convert.ToInt32(Convert.ToDecimal(vTone2_Call_ID) * 10));
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(vTone1_Call_ID) && vTone1_Call_ID != "0")
                    {
                        // A group call uses one tone with the leading type digit 1, e.g. "349.0"
                        // gives "1,3490".
                        toneAddress = String.Format("1,{0}", Convert.ToInt32(Convert.ToDecimal(vTone1_Call_ID) * 10));
                     }
                }

                // Slots without a tone address create no group and do not advance vFN0_id, so
                // GroupNo values stay consecutive.
                if (!string.IsNullOrEmpty(toneAddress))
                {
                    AddGroup(vF1_F2_Call_ID, toneAddress, ConvertAlertTone(vAlertTone), vVoiceStorageEnable, vDuty,   
                        ref vFN0_id, tabGroup_New, vDefaultKey);
                }
            }
            
            //创建Zone
            String ZoneID = AddNewZoneToDB(tabZone_New, tabReceivingMode_NewG4, "M6 Zone");

            // ID of the "Scan CHs" zone, created at most once by the first switch in scan or
            // monitor mode and shared by all later ones.
            string vScanListConvCHId = "";
            // Knob index in the main zone; it goes 1–4 for switches A–D and advances even for
            // switches that create nothing.
            int order = 1;
            // Next knob in the "Scan CHs" zone. AddNewZoneToDB creates only eight knobs, and four
            // switches with two channels each use exactly knobs 1–8; AddSelevetiveCall returns ""
            // for any knob that does not exist.
            int scanKnobIndex = 1;

            #endregion

            #region 非特殊功能

            // These four values apply equally to every channel created below.
            int vDelayTimer = GetDelayTimer(sCodeplugVar);
            int vAudioSquelch = ConvertAudioSquelch(Convert.ToInt32(sCodeplugVar[intM5Name.VAR_Squelch_V10_Level])); 
            int vRecordFlag = GetValueInCodeplugByIntM5Name<int>("VAR_Stored_Voice_Enable", sCodeplugVar);
            // The value read from VAR_Privacy is passed on as the privacy setting of channels and
            // scans.
            int vPriority = GetValueInCodeplugByIntM5Name<int>("VAR_Privacy", sCodeplugVar);

            // Switch positions A–D map in order to knobs 1–4 of the main zone through order.
            foreach (string name in new List<string> { "A", "B", "C", "D" })
            {
                //MODE
                int vBandWidthType = GetValueInCodeplugByIntM5Name<int>(String.Format("VAR_SW{0}_Wide_Band", name), sCodeplugVar);

                int vEnableDuty = GetValueInCodeplugByIntM5Name<int>(String.Format("VAR_SW{0}_Enable_Duty", name), sCodeplugVar);

                // Mode 0–3 creates a selective call channel on the main zone knob, 4 and 5 set up
                // scans, 6 sets up a monitor scan, and 7 or any other value creates nothing.
                int mode = GetValueInCodeplugByIntM5Name<int>(String.Format("VAR_SW{0}_Mode", name), sCodeplugVar);
                int alertMode = GetAlertMode(GetValueInCodeplugByIntM5Name<int>(String.Format("VAR_SW{0}_Alert_Type", name), sCodeplugVar));
                // Reset on every pass; only modes 0–3 assign it, so the scan channels built in
                // modes 4 and 5 always get push-to-listen 0.
                int pushToListen = 0;

                switch (mode)
                {
                    #region //SS
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                        pushToListen = GetValueInCodeplugByIntM5Name<int>(String.Format("VAR_SW{0}_Push_To_Listen", name), sCodeplugVar);
                        // Modes 0 and 2 use F1 and modes 1 and 3 use F2; modes 0 and 1 are marked
                        // as monitor channels, which changes CurrentMode, AlertToneID and
                        // SquelchOption in AddSelevetiveCall.
                        AddSelevetiveCall(tabSingleConvCHKnob, tabReceivingMode_NewG4, tabConvFreqList, tabProtocolSetting, tabGroup_New, tabChannelGroup, tabGroupGrouping, tabGroupingOfGroup, tabChannelGroupList, sCodeplugVar, ZoneID, order, String.Format("SW-{0}", name),
                            (mode == 0 || mode == 2) ? 1 : 2, vBandWidthType,
                            vEnableDuty,
                            (mode == 0 || mode == 1),
                            GetResetMode(mode, sCodeplugVar),
                            pushToListen,
                            vPriority,
                            alertMode,
                            vAudioSquelch,
                            vRecordFlag,
                            vDelayTimer);
                        break;
                    #endregion

                    #region //ScanList
                    case 4:
                        {
                            // Scan modes first mark the main zone knob itself, then create the
                            // channels it scans in the "Scan CHs" zone.
                            DataRow zoneRow = Row_tabReceivingMode_NewG4(tabReceivingMode_NewG4, ZoneID, order);

                            if (zoneRow != null)
                            {
                                zoneRow["CurrentMode"] = 4;
                                zoneRow["AlertToneID"] = 3;

                                zoneRow["ChannelName"] = String.Format("SW-{0}", name);

                                if (string.IsNullOrEmpty(vScanListConvCHId))
                                {
                                    vScanListConvCHId = AddNewZoneToDB(tabZone_New, tabReceivingMode_NewG4, "Scan CHs");
                                }
                                
                                //--Name
                                string f1ChannelId = AddSelevetiveCall(tabSingleConvCHKnob, tabReceivingMode_NewG4, tabConvFreqList, tabProtocolSetting, tabGroup_New, tabChannelGroup, tabGroupGrouping, tabGroupingOfGroup, tabChannelGroupList, sCodeplugVar, vScanListConvCHId, scanKnobIndex++, String.Format("ScanList{0}-F{1}", name, 1), 1, vBandWidthType, 0,
                                    false, GetResetMode(2, sCodeplugVar), pushToListen, vPriority, alertMode, vAudioSquelch, vRecordFlag, vDelayTimer);

                                // F1 is given scan order 1 and F2 scan order 3.
                                AddTabMultiCHScanList(tabMultiCHScanList, ZoneID, order, f1ChannelId, 1);


                                // The F2 channel is only added to the scan when the codeplug has
                                // two frequencies.
                                if (vFrequencyNumber == 1)
                                {
                                    String f2ChannelId = AddSelevetiveCall(tabSingleConvCHKnob, tabReceivingMode_NewG4, tabConvFreqList, tabProtocolSetting, tabGroup_New, tabChannelGroup, tabGroupGrouping, tabGroupingOfGroup, tabChannelGroupList, sCodeplugVar, vScanListConvCHId, scanKnobIndex++, String.Format("ScanList{0}-F{1}", name, 2), 2, vBandWidthType, 0,
                                        false, GetResetMode(3, sCodeplugVar), pushToListen, vPriority, alertMode, vAudioSquelch, vRecordFlag, vDelayTimer);

                                    AddTabMultiCHScanList(tabMultiCHScanList, ZoneID, order, f2ChannelId, 3);
                                }

                                //multichannelscan
                                AddMultiChannelScan(tabMultiChannelScan, ZoneID, order, alertMode, vVoiceStorageEnable, pushToListen, vPriority, "", 0);
                            }

                            break;
                        }
                    #endregion
                    #region //ScanCH
                    // Same as mode 4 except for CurrentMode 36 and AlertToneID 4, and the
                    // multi-channel scan row names the F1 channel as its first priority channel,
                    // with SamplingFlag 1.
                    case 5:
                        {
                            DataRow zoneRow = Row_tabReceivingMode_NewG4(tabReceivingMode_NewG4, ZoneID, order);
                         
                            if (zoneRow != null)
                            {
                                zoneRow["CurrentMode"] = 36;
                                zoneRow["AlertToneID"] = 4;
                                zoneRow["ChannelName"] = String.Format("SW-{0}", name);
                                
                                if (string.IsNullOrEmpty(vScanListConvCHId))
                                {
                                    vScanListConvCHId = AddNewZoneToDB(tabZone_New, tabReceivingMode_NewG4, "Scan CHs");
                                }

                                string f1ChannelId = AddSelevetiveCall(tabSingleConvCHKnob, tabReceivingMode_NewG4, tabConvFreqList, tabProtocolSetting, tabGroup_New, tabChannelGroup, tabGroupGrouping, tabGroupingOfGroup, tabChannelGroupList, sCodeplugVar, vScanListConvCHId, scanKnobIndex++, String.Format("ScanList{0}-F{1}", name, 1), 1, vBandWidthType,
                                    0, 
                                   false, GetResetMode(2, sCodeplugVar), pushToListen, vPriority, alertMode, vAudioSquelch, vRecordFlag, vDelayTimer);

                                AddTabMultiCHScanList(tabMultiCHScanList, ZoneID, order, f1ChannelId, 1);

                                if (vFrequencyNumber == 1)
                                {
                                    string f2ChannelId = AddSelevetiveCall(tabSingleConvCHKnob, tabReceivingMode_NewG4, tabConvFreqList, tabProtocolSetting, tabGroup_New, tabChannelGroup, tabGroupGrouping, tabGroupingOfGroup, tabChannelGroupList, sCodeplugVar, vScanListConvCHId, scanKnobIndex++, String.Format("ScanList{0}-F{1}", name, 2), 2, vBandWidthType, 
                                        0,
                                        false, GetResetMode(3, sCodeplugVar), pushToListen, vPriority, alertMode, vAudioSquelch, vRecordFlag, vDelayTimer);

                                    AddTabMultiCHScanList(tabMultiCHScanList, ZoneID, order, f2ChannelId, 3);

                                }

                                // Unlike modes 4 and 6, the F1 channel is stored as
                                // FirstPriorityCH and SamplingFlag is set to 1.
                                AddMultiChannelScan(tabMultiChannelScan, ZoneID, order, alertMode, vVoiceStorageEnable, pushToListen, vPriority, f1ChannelId, 1);
                            }
                            break;
                        }
                    #endregion
                    #region //Monitor
                    // Monitor mode builds the same scan list, but its channels keep the switch's
                    // duty setting and read their own push-to-listen value instead of the value
                    // reset to 0 above.
                    case 6:
                        {
                            DataRow zoneRow = Row_tabReceivingMode_NewG4(tabReceivingMode_NewG4, ZoneID, order);
                            if (zoneRow != null)
                            {
                                zoneRow["CurrentMode"] = 68;
                                zoneRow["AlertToneID"] = 5;
                                zoneRow["ChannelName"] = String.Format("SW-{0}", name);

                                // Read here because pushToListen is only assigned for modes 0–3
                                // and would otherwise be 0.
                                int pushToListen1 = GetValueInCodeplugByIntM5Name<int>(String.Format("VAR_SW{0}_Push_To_Listen", name), sCodeplugVar);
                                //创建ScanList + MultiChannelScan
                                if (string.IsNullOrEmpty(vScanListConvCHId))
                                {
                                    vScanListConvCHId = AddNewZoneToDB(tabZone_New, tabReceivingMode_NewG4, "Scan CHs");
                                }

                                string f1ChannelId = AddSelevetiveCall(tabSingleConvCHKnob, tabReceivingMode_NewG4, tabConvFreqList, tabProtocolSetting, tabGroup_New, tabChannelGroup, tabGroupGrouping, tabGroupingOfGroup, tabChannelGroupList, sCodeplugVar, vScanListConvCHId, scanKnobIndex++, String.Format("ScanList{0}-F{1}", name, 1), 1, vBandWidthType, vEnableDuty ,
                                    false,
                                    GetResetMode(2, sCodeplugVar), pushToListen1, vPriority, alertMode, vAudioSquelch, vRecordFlag, vDelayTimer);

                                AddTabMultiCHScanList(tabMultiCHScanList, ZoneID, order, f1ChannelId, 1);

                                if (vFrequencyNumber == 1)
                                {
                                    string f2ChannelId = AddSelevetiveCall(tabSingleConvCHKnob, tabReceivingMode_NewG4, tabConvFreqList, tabProtocolSetting, tabGroup_New, tabChannelGroup, tabGroupGrouping, tabGroupingOfGroup, tabChannelGroupList, sCodeplugVar, vScanListConvCHId, scanKnobIndex++, String.Format("ScanList{0}-F{1}", name, 2), 2, vBandWidthType, vEnableDuty,
                                        false,
                                        GetResetMode(3, sCodeplugVar), pushToListen1, vPriority, alertMode, vAudioSquelch, vRecordFlag, vDelayTimer);

                                    AddTabMultiCHScanList(tabMultiCHScanList, ZoneID, order, f2ChannelId, 3);
                                }

                                //--MultiChannelScan   
                                AddMultiChannelScan(tabMultiChannelScan, ZoneID, order, alertMode, vVoiceStorageEnable, pushToListen1, vPriority, "", 0);
                            }

                            break;
                        }
                    #endregion
                    #region //Programmable（None）
                    // The knob keeps the CurrentMode 0 it was given by AddNewZoneToDB.
                    case 7:
                        break;
                    #endregion
                }

                // Advances for every switch, so switch B always lands on knob 2 whatever switch
                // A's mode was.
                order++;
            }
            //TodayTone
            int alertType = Convert.ToInt32(sCodeplugVar[intM5Name.VAR_Call_Reminder]);
            // Writes to row 0 of the settings table; an empty table would make this line throw.
            tabTodaySettings.Rows[0]["isAlertToneOn"] = alertType;
            if (alertType == 1)
            {
                // With the reminder off, the interval already in the profile is kept.
                tabTodaySettings.Rows[0]["AlertToneInterval"] = 180; //默认180
            }

            //TodayVolume && express emergency alert always on 固定
            int fixedAlert = Convert.ToInt32(sCodeplugVar[intM5Name.VAR_Fixed_Alert]);
            // Only the first funcClass '0' row is changed; the type becomes the fixed-alert value
            // plus one (0→1, 1→2), and the volume is set to 5 only when the fixed alert is 1.
            DataRow[] rows = tabFuncClassToneVolume.Select("funcClass = '0'");
            if (rows != null && rows.Length > 0)
            {
                rows[0]["type"] = fixedAlert + 1;
                if (fixedAlert == 1)
                {
                    rows[0]["volume"] = 5;//默认5
                }
            }

            //voice storage 
            int vStoredVoiceFun = Convert.ToInt32(sCodeplugVar[intM5Name.VAR_Stored_Voice_Function]);
            // Stored voice codes map to record times through GetStorageSettingRecordTime, e.g.
            // code 8 gives 120.
            tabVoiceStorageSetting.Rows[0]["MaxRecordTime"] = GetStorageSettingRecordTime(vStoredVoiceFun);

            //DutyStatus
            tabDutyStatusSetting.Rows[0]["DefaultDutyStatus"] = 0;
            
            #endregion
            
            //ALL SaveDB
            db.SaveDataTableEx(lstInDt, true, 5000);
        }

        /// <summary>
        /// Finds a zone's knob by ZoneID and KnobIndex in a DataTable filter and returns the first
        /// match, or null when there is none. Zone IDs are GUID strings, so they never break the
        /// quoted filter.
        /// </summary>
        private DataRow Row_tabReceivingMode_NewG4(DataTable tabReceivingMode_NewG4, string ZoneID, int KnobIndex)
        {
            DataRow[] rows = CommonFunction.getRow(tabReceivingMode_NewG4, string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", ZoneID, KnobIndex));
            if (rows != null && rows.Length > 0)
                return rows[0];
            else
                return null;
        }

        /// <summary>
        /// The row is added first and filled afterwards; the values end up in the table either way,
        /// because they are set on the same row object.
        /// </summary>
        private void AddTabMultiCHScanList(DataTable tabMultiCHScanList, string zoneId, int knobIndex, string channelId, int ScanOrder)
        {
            DataRow row = tabMultiCHScanList.NewRow();
            tabMultiCHScanList.Rows.Add(row);
            row["ZoneID"] = zoneId;
            row["KnobIndex"] = knobIndex;
            row["ScanOrder"] = ScanOrder;
            row["ChannelID"] = channelId;
        }

        /// <summary>
        /// Adds one multi-channel scan row for a main zone knob. The three setDefaut calls fill
        /// defaults first, so the explicit assignments after them override any value they share. An
        /// empty PriCH with SamplingFlag 0 means no priority channel is named.
        /// </summary>
        private void AddMultiChannelScan(DataTable tabMultiChannelScan, string zoneId, int knobIndex, int vAlertMode, int vStorage, int vPushToListen, int vPrivacy, string PriCH, int SamplingFlag)
        {
            DataRow rowMultiChannelScan = tabMultiChannelScan.NewRow();
            tabMultiChannelScan.Rows.Add(rowMultiChannelScan);
            rowMultiChannelScan["ZoneID"] = zoneId;
            rowMultiChannelScan["KnobIndex"] = knobIndex;

            ScanListControl.setDefaut(rowMultiChannelScan);
            BindingFeatureControl.setDefaut(rowMultiChannelScan, ReceivingModeType.PriorityScan);
            ChannelFunctionSettingControl.setDefaut(rowMultiChannelScan);

            // These fixed values are written after the defaults, so they always win over whatever
            // setDefaut set.
            rowMultiChannelScan["OpenSpeaker"] = 0;
            rowMultiChannelScan["RecordFlag"] = vStorage;
            rowMultiChannelScan["DutyStatus"] = 0;
            rowMultiChannelScan["MatchColorCode"] = 0;
            rowMultiChannelScan["MatchNAC"] = 0;
            rowMultiChannelScan["PushToListen"] = vPushToListen;
            rowMultiChannelScan["Privacy"] = vPrivacy;
            rowMultiChannelScan["AlertMode"] = vAlertMode;
            rowMultiChannelScan["AlwaysUnreadVoiceMessage"] = 1;

            rowMultiChannelScan["FirstPriorityCH"] = PriCH;
            rowMultiChannelScan["SamplingFlag"] = SamplingFlag;
        }

        /// <summary>
        /// 创建通道并添加到Zone中
        /// </summary>
        private String AddSelevetiveCall(DataTable tabSingleConvCHKnob, DataTable tabReceivingMode_NewG4, DataTable tabConvFreqList,
            DataTable tabProtocolSetting, DataTable tabGroup_New, DataTable tabChannelGroup, DataTable tabGroupGrouping, DataTable tabGroupingOfGroup, DataTable tabChannelGroupList,
            string[] sCodeplugVar, String ZoneID,
            int knobIndex, string channelName, int whichF, int vBandWidthType, int vEnableDuty,
            bool isMonitor, int resetMode, int pushToListen, int privacy, int alertMode, int AudioSquelch, int recordFlag, int delayTime)
        {
            // Creates one conventional channel on the given zone knob and returns its new
            // ChannelID. It returns "" and creates nothing when the knob row does not exist, e.g.
            // a ninth knob in a zone built by AddNewZoneToDB.
            DataRow zoneRow = Row_tabReceivingMode_NewG4(tabReceivingMode_NewG4, ZoneID, knobIndex);

            if (zoneRow == null)
                return "";

            #region //ZoneSetting
            // Monitor channels get CurrentMode 33 and AlertToneID 2; all others get 1 and 1.
            zoneRow["CurrentMode"] = isMonitor ? 33 : 1;
            zoneRow["ChannelName"] = channelName;
            zoneRow["AlertToneID"] = isMonitor ? 2 : 1;

            #endregion

            DataRow convRow = tabSingleConvCHKnob.NewRow();
            tabSingleConvCHKnob.Rows.Add(convRow);
            convRow["ZoneID"] = ZoneID;
            convRow["KnobIndex"] = knobIndex;

            #region //ConvCHSetting
            

            // This GUID is reused for the channel's group links below and returned to the caller
            // for scan lists.
            convRow["ChannelID"] = System.Guid.NewGuid().ToString();

            // Every channel points at the first protocol row, which is the 2 Tone row when the
            // table was empty before GetAllProtocolParam ran.
            convRow["ProtocolSettingID"] = tabProtocolSetting.Rows[0]["ID"];

            //FreqId 
            convRow["ConvFreqID"] = GetConvFreqID(whichF, vBandWidthType, tabConvFreqList);
            // Defaults from the three setting controls are applied before the fixed values below,
            // so those fixed values take precedence.
            BindingFeatureControl.setDefaut(convRow, ReceivingModeType.SelectiveCall);
            ChannelFunctionSettingControl.setDefaut(convRow);
            ChannelSecureSettingControl.setDefaut(convRow);

            convRow["Emphasis"] = 1;
            convRow["Compander"] = 0;
            convRow["AudioSquelch"] = AudioSquelch;
            convRow["TransmitMode"] = 1;//敏阈值静噪无法调整
            convRow["SquelchOption"] = isMonitor ? 3 : 0;
            convRow["OpenSpeakerLogic"] = 0;
            convRow["HangTime"] = 50;

            convRow["TxPowerLevel"] = 2;
            convRow["DefaultGroupID"] = "";
            convRow["DispatchCHFlag"] = 0;

            convRow["RFPerformance"] = 0;
            convRow["DutyStatus"] = 0;
            convRow["KeyStrapOption"] = 0;
            convRow["KMFSystemID"] = "000000000000";
            convRow["PrivateKeyStrapOption"] = 0;
            convRow["UserSelectableKeyset"] = 0;
            convRow["UserSelectableKey"] = 0;
            convRow["EncryptedCallFlag"] = 0;
            convRow["DelayNTime"] = delayTime;
            convRow["ResetMode"] = resetMode;
            convRow["PushToListen"] = pushToListen;
            convRow["Privacy"] = privacy;
            convRow["AlertMode"] = alertMode;
            // Inverted on purpose: any positive duty setting turns the unread reminder off (0),
            // and 0 turns it on (1).
            convRow["AlwaysUnreadReminderAlert"] = vEnableDuty > 0 ? 0 : 1;
            convRow["RecordFlag"] = recordFlag;
            #endregion



            // For F1 or F2 this is never null: DataTable.Select returns an empty array when
            // nothing matches, so the grouping row and the channel grouping list row are created
            // even when the channel has no groups.
            DataRow[] groupRows = FindGroupRow(whichF, tabGroup_New);
            if (groupRows != null)
            {
                #region //ChannelGrouping/ChannelGroup

                int vFlag = 0;
                DataRow rowChannelGrouping = tabGroupGrouping.NewRow();
                tabGroupGrouping.Rows.Add(rowChannelGrouping);
                // One grouping per channel, named after the channel and linked to it through
                // tabChannelGroupList.
                rowChannelGrouping["GroupingID"] = Guid.NewGuid().ToString();
                rowChannelGrouping["GroupingAlias"] = channelName;
                rowChannelGrouping["Type"] = 1;

                DataRow rowChannelGroupingList = tabChannelGroupList.NewRow();
                tabChannelGroupList.Rows.Add(rowChannelGroupingList);

                rowChannelGroupingList["ChannelID"] = convRow["ChannelID"];
                rowChannelGroupingList["GroupingID"] = rowChannelGrouping["GroupingID"];
                rowChannelGroupingList["isRevert"] = 0;

                foreach (DataRow groupRow in groupRows)
                {
                    vFlag++;

                    // Links the channel to every group of its frequency, with all acknowledgment
                    // flags off.
                    DataRow rowChannelGroup = tabChannelGroup.NewRow();
                    tabChannelGroup.Rows.Add(rowChannelGroup);

                    rowChannelGroup["ChannelID"] = convRow["ChannelID"];
                    rowChannelGroup["GroupID"] = groupRow["GroupID"].ToString();
                    rowChannelGroup["OffDuty"] = 0; //添加通道默认为不NoOffDuty
                    rowChannelGroup["Priority"] = 0;
                    rowChannelGroup["OutOfRange"] = 0;

                    rowChannelGroup["OTA"] = 0;
                    rowChannelGroup["VoiceRecvAck"] = 0;
                    rowChannelGroup["VoiceReadAck"] = 0;
                    rowChannelGroup["VoiceManualAck"] = 0;
                    rowChannelGroup["TextRecvAck"] = 0;
                    rowChannelGroup["TextReadAck"] = 0;
                    rowChannelGroup["TextManualAck"] = 0;
                    rowChannelGroup["ImageRecvAck"] = 0;
                    rowChannelGroup["ImageReadAck"] = 0;
                    rowChannelGroup["ImageManualAck"] = 0;

                    // Only non-monitor channels with duty enabled copy each group's DutyStatus
                    // into OffDuty; all others keep 0.
                    if (!isMonitor && vEnableDuty == 1)
                    {
                        rowChannelGroup["OffDuty"] = Convert.ToInt32(groupRow["DutyStatus"]);
                    }

                    // Records the same group under the channel's grouping, so the grouping lists
                    // exactly the groups linked above.
                    DataRow rowGroupOfGroup = tabGroupingOfGroup.NewRow();
                    tabGroupingOfGroup.Rows.Add(rowGroupOfGroup);
                    rowGroupOfGroup["GroupingID"] = rowChannelGrouping["GroupingID"];
                    rowGroupOfGroup["GroupID"] = rowChannelGroup["GroupID"];
                }
                #endregion
            }

            return convRow["ChannelID"].ToString();
        }

        /// <summary>
        /// Creates one "2 Tone" protocol row and one matching two-tone signalling row, linked by
        /// the same GUID ID, with timings copied from the system frequency set freqSetID. When the
        /// system has no such set it returns without adding either row.
        /// </summary>
        private void GetAllProtocolParam(int freqSetID, DataTable tabTwoToneSignaling, DataTable tabProtocolSetting)
        {
            //2Tone 从系统表中取数据
            BaseDataRepository baseDataProvider = new BaseDataRepository();
            DataRow twoToneRow = baseDataProvider.GetTwoToneFreqSets(freqSetID.ToString());
            if (twoToneRow == null) 
                return;

            DataRow protocalRow = tabProtocolSetting.NewRow();
            tabProtocolSetting.Rows.Add(protocalRow);

            protocalRow["ID"] = Guid.NewGuid().ToString();
            protocalRow["ProtocolName"] = "2 Tone";
            // The protocol number is the next free value in the table's ProtocolNo column.
            protocalRow["ProtocolNo"] = CommonFunction.GetNextName("", tabProtocolSetting, "ProtocolNo", true);
            protocalRow["ProtocolType"] = 1;


            DataRow twotoneRow = tabTwoToneSignaling.NewRow();
            tabTwoToneSignaling.Rows.Add(twotoneRow);

            twotoneRow["ID"] = protocalRow["ID"];
            twotoneRow["Pretime"] =twoToneRow["Pretime"];
            twotoneRow["Tone1TxDuration"] = twoToneRow["Tone1TxDuration"];
            twotoneRow["Gap1TxDuration"] =twoToneRow["Gap1TxDuration"];
            twotoneRow["Tone2TxDuration"] = twoToneRow["Tone2TxDuration"];
            twotoneRow["Gap2TxDuration"] =twoToneRow["Gap2TxDuration"];
            twotoneRow["LongToneDuration"] = twoToneRow["LongToneDuration"];
            twotoneRow["LongToneTxGap"] = twoToneRow["LongToneTxGap"];
            twotoneRow["LongToneRxTmout"] = twoToneRow["LongToneRxTmout"];
            twotoneRow["SignallingActivityTimeout"] =twoToneRow["SignallingActivityTimeout"];
            twotoneRow["RxTimeout"] = twoToneRow["RxTimeout"];

            twotoneRow["FreqSetID"] = freqSetID;
            // The frequency set ID is stored with the row, and the minimum tone duration is fixed
            // at 400 rather than copied.
            twotoneRow["MinToneDuration"] = 400;
        }

        /// <summary>
        /// Looks up a public static field of intM5Name by name, uses its value as an index into the
        /// codeplug array and converts that string to T. For example, with T = int, a field whose
        /// index holds "1" returns 1. A missing field makes GetField return null, so GetValue
        /// throws, and text that cannot convert to T makes ChangeType throw.
        /// </summary>
        private T GetValueInCodeplugByIntM5Name<T>(string name, string[] sCodeplugVar)
        {
            Type myType = typeof(intM5Name);
            System.Reflection.FieldInfo myField = myType.GetField(name, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
            string result = sCodeplugVar[Convert.ToInt32(myField.GetValue(null))];
            return (T)Convert.ChangeType(result, typeof(T));
        }

        /// <summary>
        /// 创建Group
        /// </summary>
        /// <param name="name">对应FX_Call_ID*</param>
        /// <param name="twoToneValue">Tone1/Tone2/Ptt</param>
        /// <param name="alertTone">AlertTone</param>
        /// <param name="voiceStorage">Voice Storage</param>
        /// <param name="dutyStatus">Duty Status</param>
        /// <param name="DefaultKey">Encryption Key</param>
        private bool AddGroup(string name, string twoToneValue, int alertTone, int voiceStorage, int dutyStatus, ref int num, DataTable tabGroup_New, string DefaultKey)
        {
            // Adds one group row and increments num afterwards, so the caller's counter always
            // holds the next GroupNo; the method always returns true.
            DataRow groupRow = tabGroup_New.NewRow();
            tabGroup_New.Rows.Add(groupRow);
            groupRow["GroupID"] = Guid.NewGuid().ToString();
            groupRow["GroupNo"] = num;
            groupRow["GroupName"] = name;
            groupRow["AlertToneID"] = alertTone;
            groupRow["RecordFlag"] = voiceStorage;
            groupRow["Relay"] = 0;
            groupRow["Priority"] = 0;
            groupRow["DutyStatus"] = dutyStatus;
            groupRow["AlertMode"] = 1;
            groupRow["BackgroundColor"] = 0;
            groupRow["EncryptionKeyID"] = DefaultKey;
            groupRow["KeyStrapOption"] = "0";
            // Stores the "type,tone…" string built by the caller, e.g. "0,3490,4337" or "1,3490".
            groupRow["TwoToneAddr"] = twoToneValue;

            num++;
            return true;
        }

        /// <summary>
        /// Maps codeplug alert types 0–3 to 3, 1, 2 and 4; any other value falls back to 3, the
        /// same as 0.
        /// </summary>
        private int GetAlertMode(int m5AlertMode)
        {
            switch (m5AlertMode)
            {
                case 0: //Silent
                    return 3;
                case 1: //Beep/卖场提示音
                    return 1;
                case 2: //Vibrate
                    return 2;
                case 3: //Beep+Vibr
                    return 4;
                default:
                    return 3;
            }
        }

        /// <summary>
        /// Adds a zone with a new GUID plus eight receiving-mode rows for knobs 1–8, all with
        /// CurrentMode and AlertToneID 0, and returns the zone ID. Callers find and update these
        /// knob rows later instead of adding their own.
        /// </summary>
        private string AddNewZoneToDB(DataTable tabZone_New, DataTable tabReceivingMode_NewG4, String ZoneName)
        {
            string zoneId = Guid.NewGuid().ToString();

            DataRow zoneRow = tabZone_New.NewRow();
            zoneRow["ID"] = zoneId;
            zoneRow["Name"] = ZoneName;
            tabZone_New.Rows.Add(zoneRow);

            #region //TabReceivingMode_New
          
            for (int i = 1; i <= 8; i++)
            {
                DataRow row = tabReceivingMode_NewG4.NewRow();
                tabReceivingMode_NewG4.Rows.Add(row);

                row["ZoneID"] = zoneRow["ID"];
                row["KnobIndex"] = i;
                row["CurrentMode"] = 0;
                row["AlertToneID"] = 0;
            }
            #endregion

            return zoneRow["ID"].ToString();
        }

        /// <summary>
        /// Maps the codeplug reset function to a reset mode according to the switch mode, e.g.
        /// reset 3 gives 5 for modes 2 and 3 but 0 for modes 0 and 1. Modes outside 0–6 and unknown
        /// reset values give 0.
        /// </summary>
        private int GetResetMode(int swMode, string[] sCodeplugVar)
        {
            int vResetFunction = Convert.ToInt32(sCodeplugVar[intM5Name.VAR_Reset_Function]);

            // Channels created for scan lists call this with 2 for F1 and 3 for F2; both fall into
            // this branch and get the same result.
            if (swMode == 2 || swMode == 3)
            {
                switch (vResetFunction)
                {
                    case 0: //没有设置
                        return 0;
                    case 1: //Manual
                        return 1;
                    case 2: //2s
                        return 2;
                    case 3: //30s
                        return 5;
                    case 4: //60S
                        return 4; 
                    case 5: //Back Home
                        return 3;
                    default:
                        return 0;
                }
            }
            else if (swMode == 0 || swMode == 1)
            {
                switch (vResetFunction)
                {
                    case 0: //不设置
                        return 0;
                    case 1: //"Manual"
                        return 1;
                    case 2: //2s
                        return 0;
                    case 3: //30
                        return 0;
                    case 4: //60
                        return 4;
                    case 5: //Back Home
                        return 1;
                    default:
                        return 0;
                }
            }
            else if (swMode == 4)
            {
                // Modes 4 and 5 use identical mappings: only Manual and Back Home give 1.
                switch (vResetFunction)
                {
                    case 0: //不设置
                    case 2: //2s
                    case 3: //30
                    case 4: //60
                        return 0;
                    case 1: //Manual
                        return 1;
                    case 5: //Back Home
                        return 1;
                    default:
                        return 0;
                }
            }
            else if (swMode == 5)
            {
                switch (vResetFunction)
                {
                    case 0: //不设置
                    case 2: //2s
                    case 3: //30
                    case 4: //60
                        return 0;
                    case 1: //Manual
                        return 1;
                    case 5: //Back Home
                        return 1;
                    default:
                        return 0;
                }
         
            }
            else if (swMode == 6)
            {
                // In this branch both 60s and Back Home give 3.
                switch (vResetFunction)
                {
                    case 0: //不设置
                        return 0;
                    case 1:  //Manual
                        return 1;
                    case 2:  //2s
                        return 2;
                    case 3:  //30s
                        return 5; 
                    case 4: //60s
                        return 3; 
                    case 5:  //Back Home
                        return 3;
                    default:
                        return 0;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns the groups whose names start with "F1_" or "F2_". In DataTable filters only *
        /// and % are wildcards, so the underscore here is matched literally. Any other whichF, or a
        /// null table, gives null.
        /// </summary>
        private DataRow[] FindGroupRow(int whichF, DataTable tabGroup_New)
        {
            if (tabGroup_New == null) return null;
            switch (whichF)
            {
                case 1:
                    return tabGroup_New.Select("GroupName LIKE 'F1_%'");
                case 2:
                    return tabGroup_New.Select("GroupName LIKE 'F2_%'");
            }
            return null;
        }

        /// <summary>
        /// Maps the stored voice function to a maximum record time: 0 gives 600, 1, 2 and 4 give
        /// 60, 8 gives 120, and every other code, such as 3, gives 600.
        /// </summary>
        private int GetStorageSettingRecordTime(int vStoredVoiceFun)
        {
            switch (vStoredVoiceFun)
            {
                case 0: //OFF
                    return 600;
                case 1://15S
                    return 60; 
                case 2://30s
                    return 60;
                case 4://60s
                    return 60;
                case 8: //90s
                    return 120; 
                default:
                    return 600;
            }
        }

        /// <summary>
        /// Maps codeplug alert tones: 0 and 1 give 9999, 2–9 give the value minus one (e.g. 5 gives
        /// 4), and anything else gives 0.
        /// </summary>
        private int ConvertAlertTone(int m5AlertTone)
        {
            switch (m5AlertTone)
            {
                case 0: //off
                    return 9999;
                case 1: //Internal
                    return 9999;
                case 2:
                    return 1;
                case 3:
                    return 2;
                case 4:
                    return 3;
                case 5:
                    return 4;
                case 6:
                    return 5;
                case 7:
                    return 6;
                case 8:
                    return 7;
                case 9:
                    return 8;
            }

            return 0;
        }

        private int GetDelayTimer(string[] sCodeplugVar)
        {
            string s = sCodeplugVar[intM5Name.VAR_Delay_Timer];

            if (!string.IsNullOrEmpty(s))
            {
                if (Convert.ToDouble(s) * 0.48d < 1)
                {
                    return 1;
                }
                else
                {
                    return Convert.ToInt32(Math.Ceiling(Convert.ToDouble(s) * 0.48d));
                }
            }
            else
                return 1;
        }

        /// <summary>
        /// Picks a frequency row by the fixed order built in ReInitProfileDataByM5Data: F1 gives
        /// row 0 for bandwidth type 0 and row 1 otherwise; F2 gives row 2 for type 0 and row 3
        /// otherwise. With only the two F1 rows present, any F2 request returns "", and so does an
        /// empty table or any other whichF.
        /// </summary>
        private string GetConvFreqID(int whichF, int vBandWidthType, DataTable tabConvFreqList)
        {
            if (tabConvFreqList == null || tabConvFreqList.Rows.Count == 0) return "";
            switch (whichF)
            {
                case 1:
                    if (vBandWidthType == 0)
                    {
                        return Convert.ToString(tabConvFreqList.Rows[0]["FreqID"]);
                    }
                    return Convert.ToString(tabConvFreqList.Rows[1]["FreqID"]);
                case 2:
                    if (vBandWidthType == 0 && tabConvFreqList.Rows.Count > 2)
                    {
                        return Convert.ToString(tabConvFreqList.Rows[2]["FreqID"]);
                    }

                    if (tabConvFreqList.Rows.Count < 4) return "";
                    return Convert.ToString(tabConvFreqList.Rows[3]["FreqID"]);
            }
            return "";
        }

        /// <summary>
        /// Maps the codeplug squelch level: 21 and 23 give 0, 25 gives 1, 27 and 29 give 2, and any
        /// other level also gives 0.
        /// </summary>
        private int ConvertAudioSquelch(int level)
        {
            switch (level)
            {
                case 21:
                case 23:
                    return 0;
                case 25:
                    return 1;
                case 27:
                case 29:
                    return 2;
                default:
                    return 0;
            }
        }

        #endregion

        #region 组件生成的代码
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed on both the disposing and the finalizer paths, after this
            // class's own components.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M5CloneControl));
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
            this.btnClone.BackColor = System.Drawing.Color.Transparent;
            this.btnClone.BackgroundImage = global::View.Properties.Resources.NewSave;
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
            // M5CloneControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "M5CloneControl";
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
    }
}
