/*
 * Edits and reports the receive options stored in one data row: emphasis, compander, audio
 * squelch, transmit mode and squelch option. init copies the row into the controls and picks the
 * squelch-option list from the receiving mode, and Save writes the controls back into the same
 * row, storing fixed defaults for any control that is hidden. The two setProtocol overloads and
 * setBindingFeature decide which controls are visible. m_pType and the binding fields are shared
 * so that either call can recompute squelch-option visibility from both. DetailReport builds
 * report rows from a row it is given, using the controls only for labels and item text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using View.BaseControl;
using View.Common;
using View.GroupSetting;
using View.Profile;

namespace View.Zone
{
    /// <summary>
    /// 消噪选项
    /// </summary>
    public partial class ConventionalReceiveOptionControl : BasePageControl
    {
        /// <summary>
        /// Set by init and written by Save, so init must run before Save.
        /// </summary>
        private DataRow m_tabSingleConvCHKnobRow = null;
        /// <summary>
        /// Selects the squelch-option list, its default text and the help page; set by init and
        /// changeRecvMode.
        /// </summary>
        private ReceivingModeType m_recvMode = ReceivingModeType.None;

        /// <summary>
        /// Kept so that a later setProtocol call can still hide the squelch option when binding is
        /// visible at index 1.
        /// </summary>
        private bool m_bindingVisible = false;
        private int m_bindingIndex = 0;

        /// <summary>
        /// The Value strings are what the SquelchOption column holds. SelectedValue is matched
        /// against them, so init passes the stored value as a string. This list accepts 0 to 2.
        /// </summary>
        private static List<NameValueVModel> table_SelectiveCall_Squelch_Option = new List<NameValueVModel>()
        {
            new NameValueVModel() { Name = "Selective Squelch", Value = "0"},
            new NameValueVModel() { Name = "Normal Squelch", Value = "1"},
            new NameValueVModel() { Name = "Don't Care NAC", Value = "2"},
        };
        /// <summary>
        /// Monitor mode offers only values 1 and 3; a stored 0 or 2 has no entry here.
        /// </summary>
        private static List<NameValueVModel> table_MonitorMode_Squelch_Option = new List<NameValueVModel>()
        {   
            new NameValueVModel() { Name = "Normal Squelch", Value = "1"},
            new NameValueVModel() { Name = "Monitor", Value = "3"},
        };

        /// <summary>
        /// A single entry, so in MultiSelectiveCall the squelch option is fixed at 0.
        /// </summary>
        private static List<NameValueVModel> table_MultiSelectiveCall_Squelch_Option = new List<NameValueVModel>()
        {
            new NameValueVModel() { Name = "Selective Squelch", Value = "0"},
        };

        /// <summary>
        /// A single entry, so in MultiMonitorMode the squelch option is fixed at 3.
        /// </summary>
        private static List<NameValueVModel> table_MultiMonitorMode_Squelch_Option = new List<NameValueVModel>()
        {
            new NameValueVModel() { Name = "Monitor", Value = "3"},
        };

        /// <summary>
        /// Written only by the single-protocol setProtocol and read by setBindingFeature; the list
        /// overload leaves it unchanged.
        /// </summary>
        private ProtocolType m_pType = ProtocolType.None;

        public ConventionalReceiveOptionControl() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 从逻辑数据表格加载和记录设置参数
        /// </summary>
        /// <param name="tabSingleConvCHKnobRow"></param>
        /// <param name="recvMode"></param>
        public void init(DataRow tabSingleConvCHKnobRow, ReceivingModeType recvMode)
        {
            m_tabSingleConvCHKnobRow = tabSingleConvCHKnobRow;
            m_recvMode = recvMode;

            // Stored numbers are used directly as item indices, so each must be below the
            // control's item count (2 for emphasis, 3 for audio squelch). Otherwise WinForms
            // throws ArgumentOutOfRangeException.
            comboBoxControl_emphasis.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tabSingleConvCHKnobRow["Emphasis"]);
            comboBoxControl_Compandor.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tabSingleConvCHKnobRow["Compander"]);
            comboBoxControl_AudioSquelcj.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tabSingleConvCHKnobRow["AudioSquelch"]);
            // The check box shows inverted: a TransmitMode of 0 or less is checked, and Save
            // writes 0 back for checked.
            checkBoxControl_RepeaterMode.SettingCheckBox.Checked = Convert.ToInt32(m_tabSingleConvCHKnobRow["TransmitMode"]) <= 0;

            // Must be set before DataSource so that items show Name and SelectedValue compares
            // against Value.
            comboBoxControl_SquelchOption.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_SquelchOption.SettingComboBox.ValueMember = "Value";

            // The number is parsed only to range-check it. A value the mode's list lacks is
            // replaced by that mode's default; for example, 3 under SelectiveCall becomes "0".
            int value = Convert.ToInt32(m_tabSingleConvCHKnobRow["SquelchOption"].ToString());
            if (recvMode == ReceivingModeType.SelectiveCall || 
                recvMode == ReceivingModeType.RadioCompatibleMode)
            {
                comboBoxControl_SquelchOption.SettingComboBox.DataSource = table_SelectiveCall_Squelch_Option;
                if (0 <= value && value <= 2)
                {
                    comboBoxControl_SquelchOption.SettingComboBox.SelectedValue = m_tabSingleConvCHKnobRow["SquelchOption"].ToString();
                }
                else
                {
                    comboBoxControl_SquelchOption.SettingComboBox.SelectedValue = "0";
                }
            }
            else if (recvMode == ReceivingModeType.MultiSelectiveCall)
            {
                comboBoxControl_SquelchOption.SettingComboBox.DataSource = table_MultiSelectiveCall_Squelch_Option;
                if (value == 0)
                {
                    comboBoxControl_SquelchOption.SettingComboBox.SelectedValue = m_tabSingleConvCHKnobRow["SquelchOption"].ToString();
                }
                else
                {
                    comboBoxControl_SquelchOption.SettingComboBox.SelectedValue = "0";
                }
            }
            else if (recvMode == ReceivingModeType.MonitorMode)
            {
                // In monitor mode a stored 0 or 2 falls back to "1".
                comboBoxControl_SquelchOption.SettingComboBox.DataSource = table_MonitorMode_Squelch_Option;
                if (value == 1 || value == 3)
                {
                    comboBoxControl_SquelchOption.SettingComboBox.SelectedValue = m_tabSingleConvCHKnobRow["SquelchOption"].ToString();
                }
                else
                {
                    comboBoxControl_SquelchOption.SettingComboBox.SelectedValue = "1";//默认正常静噪
                }
            }
            else if (recvMode == ReceivingModeType.MultiMonitorMode)
            {
                comboBoxControl_SquelchOption.SettingComboBox.DataSource = table_MultiMonitorMode_Squelch_Option;
                if (value == 3)
                {
                    comboBoxControl_SquelchOption.SettingComboBox.SelectedValue = m_tabSingleConvCHKnobRow["SquelchOption"].ToString();
                }
                else
                {
                    comboBoxControl_SquelchOption.SettingComboBox.SelectedValue = "3";
                }
            }
            else
            {
                // Scan, trunking and other modes fall back to the selective-call list and its 0 to
                // 2 range.
                comboBoxControl_SquelchOption.SettingComboBox.DataSource = table_SelectiveCall_Squelch_Option;
                if (0 <= value && value <= 2)
                {
                    comboBoxControl_SquelchOption.SettingComboBox.SelectedValue = m_tabSingleConvCHKnobRow["SquelchOption"].ToString();
                }
                else
                {
                    comboBoxControl_SquelchOption.SettingComboBox.SelectedValue = "0";
                }
            }

            // Runs after the list and selection are set, so the default text matches the chosen
            // mode.
            initSquelchOptionDisplay();
        }

        /// <summary>
        /// Selective and compatible modes get "Selective Squelch" and both monitor modes get
        /// "Monitor". Any other mode leaves DefaultText as it was.
        /// </summary>
        private void initSquelchOptionDisplay()
        {
            if (m_recvMode == ReceivingModeType.SelectiveCall || 
                m_recvMode == ReceivingModeType.MultiSelectiveCall || 
                m_recvMode == ReceivingModeType.RadioCompatibleMode)
            {
                comboBoxControl_SquelchOption.DefaultText = "Selective Squelch";
            }
            else if(m_recvMode == ReceivingModeType.MonitorMode || m_recvMode == ReceivingModeType.MultiMonitorMode)
            {
                comboBoxControl_SquelchOption.DefaultText = "Monitor";
            }
        }

        /// <summary>
        /// Uses the same mode-to-list mapping as init, but goes through
        /// CommonFunction.setComboBoxData and does not restore a selection from the row.
        /// </summary>
        private void initSquelchOptionDataSource()
        {
            if (m_recvMode == ReceivingModeType.SelectiveCall || m_recvMode == ReceivingModeType.RadioCompatibleMode)
            {
                CommonFunction.setComboBoxData(table_SelectiveCall_Squelch_Option, comboBoxControl_SquelchOption.SettingComboBox, null);
            }
            else if (m_recvMode == ReceivingModeType.MultiSelectiveCall)
            {
                CommonFunction.setComboBoxData(table_MultiSelectiveCall_Squelch_Option, comboBoxControl_SquelchOption.SettingComboBox, null);
            }
            else if (m_recvMode == ReceivingModeType.MonitorMode)
            {
                CommonFunction.setComboBoxData(table_MonitorMode_Squelch_Option, comboBoxControl_SquelchOption.SettingComboBox, null);
            }
            else if (m_recvMode == ReceivingModeType.MultiMonitorMode)
            {
                CommonFunction.setComboBoxData(table_MultiMonitorMode_Squelch_Option, comboBoxControl_SquelchOption.SettingComboBox, null);
            }
            else
            {
                CommonFunction.setComboBoxData(table_SelectiveCall_Squelch_Option, comboBoxControl_SquelchOption.SettingComboBox, null);
            }
        }

        /// <summary>
        /// Maps the receiving mode to its help page. Monitor modes share the selective-call pages,
        /// and an unlisted mode yields an empty string.
        /// </summary>
        public override string HelpPage
        {
            get
            {
                if (m_recvMode == ReceivingModeType.SelectiveCall ||
                    m_recvMode == ReceivingModeType.MonitorMode ||
                    m_recvMode == ReceivingModeType.RadioCompatibleMode)
                {
                    return "7_1_SelectiveCall.html";
                }
                else if (m_recvMode == ReceivingModeType.MultiSelectiveCall ||
                    m_recvMode == ReceivingModeType.MultiMonitorMode)
                {
                    return "7_2_MultiSelectiveCall.html";
                }
                else if (m_recvMode == ReceivingModeType.NormalScan ||
                    m_recvMode == ReceivingModeType.PriorityScan  ||
                    m_recvMode == ReceivingModeType.SilentScan)
                {
                    return "7_3_MultiChannelScan.html";
                }
                else if (m_recvMode == ReceivingModeType.TrunkingTGScan ||
                    m_recvMode == ReceivingModeType.TrunkingTGMonitor ||
                    m_recvMode == ReceivingModeType.RadioCompatibleTrunkingMode)
                {
                    return "7_4_TrunkingTGScan.html";
                }
                else if (m_recvMode == ReceivingModeType.FreeScan)
                {
                    return "7_5_FreeScan.html";
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Links each parameter control to the label key used to look up its help text.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>()
            {
                {comboBoxControl_emphasis, "lblEmphasis"},
                {comboBoxControl_Compandor, "lblCompander"},
                {comboBoxControl_AudioSquelcj, "lblAudioSquelch"},
                {checkBoxControl_RepeaterMode, "lblTransmitMode"},
                {comboBoxControl_SquelchOption, "lblSquelchOption"},
            };
        }

        /// <summary>
        /// 检查错误
        /// </summary>
        /// <returns>true通过，false不通过</returns>
        public override bool checkError()
        {
            // This page does no validation, so checking always passes.
            return true;
        }

        /// <summary>
        /// No warnings are produced; callers always get an empty string.
        /// </summary>
        public string checkWarning()
        {
            return string.Empty;
        }

        /// <summary>
        /// 保存到逻辑数据表格
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // A hidden control stores the same fixed value that setDefault uses; for example, a
            // hidden emphasis box stores 1.
            m_tabSingleConvCHKnobRow["Emphasis"] = comboBoxControl_emphasis.Visible ? comboBoxControl_emphasis.SettingComboBox.SelectedIndex : 1;
           
            m_tabSingleConvCHKnobRow["Compander"] = comboBoxControl_Compandor.Visible ? comboBoxControl_Compandor.SettingComboBox.SelectedIndex : 0;
            m_tabSingleConvCHKnobRow["AudioSquelch"] = comboBoxControl_AudioSquelcj.Visible ? comboBoxControl_AudioSquelcj.SettingComboBox.SelectedIndex : 0;
            // Checked stores 0 and unchecked stores 1, the inverse of the test in init; a hidden
            // check box stores 1.
            m_tabSingleConvCHKnobRow["TransmitMode"] = checkBoxControl_RepeaterMode.Visible ? (checkBoxControl_RepeaterMode.SettingCheckBox.Checked ? 0 : 1) : 1;
            // A visible box stores its SelectedValue, which is one of the Value strings. A hidden
            // box stores 3 in MonitorMode and 0 in every other mode.
            m_tabSingleConvCHKnobRow["SquelchOption"] = comboBoxControl_SquelchOption.Visible ? comboBoxControl_SquelchOption.SettingComboBox.SelectedValue :
                (m_recvMode == ReceivingModeType.MonitorMode ? 3 : 0);

            return true;
        }

        /// <summary>
        /// The squelch option appears only when the last single protocol set was P25C and binding
        /// is not visible at index 1. upHeight is then called so the page size follows the change.
        /// </summary>
        public void setBindingFeature(bool bindingVisible, int index)
        {
            m_bindingVisible = bindingVisible;
            m_bindingIndex = index;

            comboBoxControl_SquelchOption.Visible = m_pType == ProtocolType.P25C &&
                                                    !(bindingVisible && index == 1);
            upHeight();
        }

        public void setProtocol(ProtocolType pType)
        {
            m_pType = pType;

            // DMR and P25C show the repeater-mode box. Those two plus DVOA hide emphasis and
            // compander, and only DMR hides audio squelch.
            bool visible = pType == ProtocolType.DMR || 
                pType == ProtocolType.P25C ;

            comboBoxControl_emphasis.Visible = !(visible || pType == ProtocolType.DVOA);
            comboBoxControl_Compandor.Visible = !(visible || pType == ProtocolType.DVOA);
            comboBoxControl_AudioSquelcj.Visible = !(pType == ProtocolType.DMR);
            checkBoxControl_RepeaterMode.Visible = visible;

            comboBoxControl_SquelchOption.Visible = pType == ProtocolType.P25C &&
                                                    !(m_bindingVisible && m_bindingIndex == 1);
            upHeight();
        }

        /// <summary>
        /// The squelch option is shown when the list contains P25C, whatever m_pType holds. For
        /// example, [DMR, P25C] shows audio squelch, repeater mode and squelch option, but hides
        /// emphasis and compander.
        /// </summary>
        public void setProtocol(List<ProtocolType> pTypeList)
        {
            bool visible = pTypeList.Contains(ProtocolType.DMR) ||
                pTypeList.Contains(ProtocolType.P25C);

            // Emphasis and compander are shown only when at least one of these four protocols is
            // in the list.
            bool analogVisible = pTypeList.Contains(ProtocolType.TwoTone) ||
                pTypeList.Contains(ProtocolType.FiveSixTone) ||
                pTypeList.Contains(ProtocolType.MDC1200) ||
                pTypeList.Contains(ProtocolType.CSQ);

            comboBoxControl_emphasis.Visible = analogVisible;
            comboBoxControl_Compandor.Visible = analogVisible;
            // Audio squelch is hidden only when DMR is the sole entry; [DMR, CSQ] still shows it.
            comboBoxControl_AudioSquelcj.Visible = !(pTypeList.Contains(ProtocolType.DMR)&& pTypeList.Count == 1);
            checkBoxControl_RepeaterMode.Visible = visible;

            comboBoxControl_SquelchOption.Visible = pTypeList.Contains(ProtocolType.P25C)
                                                    && !(m_bindingVisible && m_bindingIndex == 1);
            upHeight();
        }
        /// <summary>
        /// Writes the same values Save stores for hidden controls, with 3 for MonitorMode and 0
        /// otherwise for the squelch option.
        /// </summary>
        public static void setDefault(DataRow row, ReceivingModeType recvMode)
        {
            row["Emphasis"] = 1;
            row["Compander"] = 0;
            row["AudioSquelch"] = 0;
            row["TransmitMode"] = 1;
            row["SquelchOption"] = recvMode == ReceivingModeType.MonitorMode ? 3 : 0;
        }

        public void DetailReport(DataTable tab, DataRow tabSingleConvCHKnobRow, 
            ReceivingModeType recvMode,List<ProtocolType> pTypeList)
        {
            // i starts at the existing row count and advances after each filled row, so each
            // AddTableRow(tab, 1) call is expected to make row i available.
            int i = tab.Rows.Count;
            bool visible = pTypeList.Contains(ProtocolType.DMR) ||
                pTypeList.Contains(ProtocolType.P25C);

            bool analogVisible = pTypeList.Contains(ProtocolType.TwoTone) ||
                pTypeList.Contains(ProtocolType.FiveSixTone) ||
                pTypeList.Contains(ProtocolType.MDC1200)||
                pTypeList.Contains(ProtocolType.CSQ);

            // Follows the same rules as setProtocol(List) so the report lists the parameters the
            // page would show.
            if (analogVisible)
            {
                Common.Common.AddTableRow(tab, 1);
                tab.Rows[i]["ParamName"] = comboBoxControl_emphasis.ParameterText;
                // Turns the stored index into the item's display text, so the index must be within
                // the Items count.
                tab.Rows[i]["ParamValue"] = ((ComboBox)comboBoxControl_emphasis.SettingComboBox).Items[Convert.ToInt32(tabSingleConvCHKnobRow["Emphasis"])].ToString();
                i++;

                Common.Common.AddTableRow(tab, 1);
                tab.Rows[i]["ParamName"] = comboBoxControl_Compandor.ParameterText;
                tab.Rows[i]["ParamValue"] = ((ComboBox)comboBoxControl_Compandor.SettingComboBox).Items[Convert.ToInt32(tabSingleConvCHKnobRow["Compander"])].ToString();
                i++;
            }

            // Matches the audio-squelch rule in setProtocol(List): skipped only when DMR is the
            // sole protocol.
            if (!(pTypeList.Contains(ProtocolType.DMR) && pTypeList.Count == 1))
            {
                Common.Common.AddTableRow(tab, 1);
                tab.Rows[i]["ParamName"] = comboBoxControl_AudioSquelcj.ParameterText;
                tab.Rows[i]["ParamValue"] = ((ComboBox)comboBoxControl_AudioSquelcj.SettingComboBox).Items[Convert.ToInt32(tabSingleConvCHKnobRow["AudioSquelch"])].ToString();
                i++;
            }

            if (visible)
            {
                Common.Common.AddTableRow(tab, 1);
                tab.Rows[i]["ParamName"] = checkBoxControl_RepeaterMode.ParameterText;
                // TransmitMode above 0 passes 0 and anything else passes 1, the same inversion the
                // check box uses.
                tab.Rows[i]["ParamValue"] = GroupList.ToEnableAndDisableString(Convert.ToInt32(tabSingleConvCHKnobRow["TransmitMode"].ToString()) > 0 ? 0 : 1);
                i++;
            }

            // Unlike the page, this check ignores the binding state, so P25C alone decides whether
            // the row appears.
            if (pTypeList.Contains(ProtocolType.P25C))
            {
                Common.Common.AddTableRow(tab, 1);
                tab.Rows[i]["ParamName"] = comboBoxControl_SquelchOption.ParameterText;
                // The report resolves the squelch option through the monitor table in the monitor
                // modes and through the selective-call table otherwise.
                List<NameValueVModel> table = (recvMode == ReceivingModeType.MonitorMode || recvMode == ReceivingModeType.MultiMonitorMode) ?
                    table_MonitorMode_Squelch_Option : table_SelectiveCall_Squelch_Option;
                // Looks up the stored value string in the chosen list to get its display name.
                tab.Rows[i]["ParamValue"] = Common.Common.comboBoxString(table, tabSingleConvCHKnobRow["SquelchOption"].ToString());
            }
        }

        /// <summary>
        /// Changes the mode and rebinds the list without reading the row again, so the selection is
        /// not restored from stored data; the row changes only when Save runs.
        /// </summary>
        public void changeRecvMode(ReceivingModeType recvMode)
        {
            m_recvMode = recvMode;

            initSquelchOptionDisplay();
            initSquelchOptionDataSource();
        }
    }
}
