/*
 * Edits one conventional channel's receive settings: frequency, protocol type and protocol alias,
 * P25 NAC, DMR color code, and up to five SA entries. init must run first; it stores the channel's
 * knob row and the shared frequency, protocol and SA tables, fills the combo boxes, then runs the
 * protocol handler by hand to set which controls are visible. The handlers return early while the
 * knob row is null, so events fired during designer setup or data binding do nothing. Save writes
 * control values back into the knob row and rebuilds the channel's rows in the SA table.
 * DetailReport builds report text from the tables alone; it reads only the parameter labels from
 * the controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using View.BaseControl;

namespace View.Zone
{
    public partial class ConventionalSettingControl : BasePageControl
    {
        #region Public Event
        /// <summary>
        /// Signature of the protocol-changed notification; the argument is the protocol type now
        /// selected in the type combo.
        /// </summary>
        public delegate void ProtocolHandler(Profile.ProtocolType pType);
        /// <summary>
        /// Raised at the end of every protocol handler run, including the manual runs from init and
        /// NotifyApplyRowChange, so subscribers also get the value first loaded.
        /// </summary>
        public event ProtocolHandler ProtocolChangedEventHandler;

        /// <summary>
        /// Value written as ProtocolSettingID when no protocol alias applies; setDefault writes it,
        /// and DetailReport compares against it to report the CSQ type.
        /// </summary>
        public static string CSQ_ProtocolID = "0000000000000000";
        #endregion

        #region Private Member
        /// <summary>
        /// The knob row being edited; null until init, and both event handlers use that null as
        /// their signal to ignore events.
        /// </summary>
        private DataRow m_tabSingleConvCHKnobRow = null;

        /// <summary>
        /// Used in every "ChannelID = '...'" filter on the SA table, both when loading and when
        /// rebuilding on Save.
        /// </summary>
        private string m_ChannelID = null;

        /// <summary>
        /// Read only by HelpPage; set by init and changeRecvMode.
        /// </summary>
        private Profile.ReceivingModeType m_recvMode = Profile.ReceivingModeType.None;
        
        /// <summary>
        /// Protocol setting rows (ID, ProtocolType, ProtocolName); used to build both protocol
        /// combos and to resolve a setting ID to its type.
        /// </summary>
        private DataTable tabProtocolSetting = null;
        private DataTable tabRecvSaList = null;

        /// <summary>
        /// Frequency rows; checkError looks up the selected FreqID here to check its RxBandWidth.
        /// </summary>
        private DataTable tabConvFreqList = null;
        #endregion

        /// <summary>
        /// Subscribes after InitializeComponent so the handlers are not attached while the designer
        /// sets initial values.
        /// </summary>
        public ConventionalSettingControl()
        {
            InitializeComponent();

            // Each change of protocol type rebuilds the alias list and toggles NAC, color code and
            // SA visibility.
            this.comboBoxControl_protocolType.SettingComboBox.SelectedValueChanged += new EventHandler(SettingComboBox_SelectedValueChanged);
            // Changing the first combo of any SaControl recalculates the SA panel height, since
            // that combo can change the SaControl's own height.
            this.saControl_1.getComboBoxControl(0).SettingComboBox.SelectedIndexChanged += new EventHandler(RxSaCount_CheckedChanged);
            this.saControl_2.getComboBoxControl(0).SettingComboBox.SelectedIndexChanged += new EventHandler(RxSaCount_CheckedChanged);
            this.saControl_3.getComboBoxControl(0).SettingComboBox.SelectedIndexChanged += new EventHandler(RxSaCount_CheckedChanged);
            this.saControl_4.getComboBoxControl(0).SettingComboBox.SelectedIndexChanged += new EventHandler(RxSaCount_CheckedChanged);
            this.saControl_5.getComboBoxControl(0).SettingComboBox.SelectedIndexChanged += new EventHandler(RxSaCount_CheckedChanged);
            // TextChanged rather than ValueChanged, so the panel height follows the count as it is
            // typed.
            this.numbericUpDownControl_RxSaCount.NumericUpDown.TextChanged += new EventHandler(RxSaCount_CheckedChanged);
        }

        #region Protected Properity

        /// <summary>
        /// Help page chosen from the receiving mode; modes are grouped so that, for example,
        /// PriorityScan and SilentScan share the scan page.
        /// </summary>
        public override string HelpPage
        {
            get
            {
                if (m_recvMode == Profile.ReceivingModeType.SelectiveCall ||
                    m_recvMode == Profile.ReceivingModeType.MonitorMode ||
                    m_recvMode == Profile.ReceivingModeType.RadioCompatibleMode)
                {
                    return "7_1_SelectiveCall.html";
                }

                if (m_recvMode == Profile.ReceivingModeType.MultiSelectiveCall ||
                    m_recvMode == Profile.ReceivingModeType.MultiMonitorMode)
                {
                    return "7_2_MultiSelectiveCall.html";
                }

                if (m_recvMode == Profile.ReceivingModeType.NormalScan ||
                    m_recvMode == Profile.ReceivingModeType.PriorityScan ||
                    m_recvMode == Profile.ReceivingModeType.SilentScan)
                {
                    return "7_3_MultiChannelScan.html";
                }

                if (m_recvMode == Profile.ReceivingModeType.TrunkingTGScan ||
                    m_recvMode == Profile.ReceivingModeType.TrunkingTGMonitor ||
                    m_recvMode == Profile.ReceivingModeType.RadioCompatibleTrunkingMode)
                {
                    return "7_4_TrunkingTGScan.html";
                }

                if (m_recvMode == Profile.ReceivingModeType.FreeScan)
                {
                    return "7_5_FreeScan.html";
                }

                // Any mode not listed, including None, gets an empty page name.
                return "";
            }
        }

        /// <summary>
        /// Maps each control, and for every SaControl its four sub-controls from getControl(0..3),
        /// to a help key; both protocol combos share "lblProtocol".
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>
            {
                { comboBoxControl_Frequency, "lblChannelFreq"},
                { comboBoxControl_protocolType, "lblProtocol"},
                { comboBoxControl_protocolAlias, "lblProtocol"},
                { digitAddrControl_P25Nac, "lblRXNAC"},
                { digitAddrControl_dmrColorCode, "lblRXColorCode"},
                { numbericUpDownControl_RxSaCount, "lblCTCD"},
                { saControl_1, "lblRX"},
                { saControl_1.getControl(0), "lblRX"},
                { saControl_1.getControl(1), "lblRXFreq"},
                { saControl_1.getControl(2), "lblRXCodeWord"},
                { saControl_1.getControl(3), "lblRXInvert"},
                { saControl_2, "lblRX"},
                { saControl_2.getControl(0), "lblRX"},
                { saControl_2.getControl(1), "lblRXFreq"},
                { saControl_2.getControl(2), "lblRXCodeWord"},
                { saControl_2.getControl(3), "lblRXInvert"},
                { saControl_3, "lblRX"},
                { saControl_3.getControl(0), "lblRX"},
                { saControl_3.getControl(1), "lblRXFreq"},
                { saControl_3.getControl(2), "lblRXCodeWord"},
                { saControl_3.getControl(3), "lblRXInvert"},
                { saControl_4, "lblRX"},
                { saControl_4.getControl(0), "lblRX"},
                { saControl_4.getControl(1), "lblRXFreq"},
                { saControl_4.getControl(2), "lblRXCodeWord"},
                { saControl_4.getControl(3), "lblRXInvert"},
                { saControl_5, "lblRX"},
                { saControl_5.getControl(0), "lblRX"},
                { saControl_5.getControl(1), "lblRXFreq"},
                { saControl_5.getControl(2), "lblRXCodeWord"},
                { saControl_5.getControl(3), "lblRXInvert"},
            };
        }
        #endregion

        #region Private

        /// <summary>
        /// Puts the children of panel_control back into a fixed z-order after visibility changes;
        /// index 0 is the front, and WinForms also uses this order to lay out docked controls.
        /// </summary>
        private void resetControls()
        {
            // The note gets the highest index and the SA panel gets 0, with the header, frequency,
            // protocol type, alias, NAC and color code in between.
            this.panel_control.Controls.SetChildIndex(this.stepNoteControl1, 7);
            this.panel_control.Controls.SetChildIndex(this.parameterHeaderControl1, 6);
            this.panel_control.Controls.SetChildIndex(this.comboBoxControl_Frequency, 5);
            this.panel_control.Controls.SetChildIndex(this.comboBoxControl_protocolType, 4);
            this.panel_control.Controls.SetChildIndex(this.comboBoxControl_protocolAlias, 3);
            this.panel_control.Controls.SetChildIndex(this.digitAddrControl_P25Nac, 2);
            this.panel_control.Controls.SetChildIndex(this.digitAddrControl_dmrColorCode, 1);
            this.panel_control.Controls.SetChildIndex(this.Panel_RxSa, 0);
        }

        /// <summary>
        /// Shared handler for the SA count and the SA type combos; it only resizes and needs no
        /// sender or arguments, so callers pass null.
        /// </summary>
        private void RxSaCount_CheckedChanged(object sender, EventArgs e)
        {
            // Before init there is no data, so the resize is skipped.
            if (m_tabSingleConvCHKnobRow == null) return;

            upHeight();
        }

        /// <summary>
        /// Sizes the SA panel to the count control plus one SaControl per configured entry, then
        /// lets the base class recompute the page height.
        /// </summary>
        protected override void upHeight()
        {
            if (this.Panel_RxSa.Visible)
            {
                // The count is truncated to int; a count above 5 still shows only the five
                // SaControls.
                int count = Convert.ToInt32(this.numbericUpDownControl_RxSaCount.NumericUpDown.Value);
                // For example, count 2 gives count control height + saControl_1 + saControl_2;
                // counts 0 and below leave only the count control.
                this.Panel_RxSa.Height = this.numbericUpDownControl_RxSaCount.Height + (count > 0 ? this.saControl_1.Height : 0) +
                    (count > 1 ? this.saControl_2.Height : 0) + (count > 2 ? this.saControl_3.Height : 0) + (count > 3 ? this.saControl_4.Height : 0)
                    + (count > 4 ? this.saControl_5.Height : 0);
            }

            // Called even when the SA panel is hidden, so the page height still reflects the
            // hidden panel.
            base.upHeight();
        }
        
        /// <summary>
        /// 返回选择的协议类型
        /// </summary>
        /// <returns></returns>
        public Profile.ProtocolType getProtocolType()
        {
            // SelectedValue is the int key from the NameValueVModel list built in init; a null
            // selection converts to 0.
            int protocoltype = Convert.ToInt32(this.comboBoxControl_protocolType.SettingComboBox.SelectedValue);
            return (Profile.ProtocolType)protocoltype;
        }

        /// <summary>
        /// Applies a protocol type change: sets control visibility, rebuilds the alias list,
        /// toggles the SA panel, raises the event and restores child order.
        /// </summary>
        private void SettingComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignores events fired before init, including those from DataSource assignment in
            // InitializeComponent.
            if (m_tabSingleConvCHKnobRow == null) return;

            int protocolType = Convert.ToInt32(this.comboBoxControl_protocolType.SettingComboBox.SelectedValue);

            // The NAC field shows only for P25C and the color code only for DMR; Save writes 0 for
            // whichever is hidden.
            this.digitAddrControl_P25Nac.Visible = protocolType == (int)Profile.ProtocolType.P25C;

            this.digitAddrControl_dmrColorCode.Visible = protocolType == (int)Profile.ProtocolType.DMR;

            // Type 0 (the first entry init adds) has no alias, so Save writes CSQ_ProtocolID while
            // the alias combo is hidden.
            this.comboBoxControl_protocolAlias.Visible = !(protocolType == 0);

            if (protocolType != 0)
            {
                if (tabProtocolSetting != null)
                {
                    // The current alias is captured before the DataSource is replaced, because
                    // assigning a new list resets the selection.
                    string showSelectValue = "";
                    if (null != this.comboBoxControl_protocolAlias.SettingComboBox.SelectedValue)
                        showSelectValue = this.comboBoxControl_protocolAlias.SettingComboBox.SelectedValue.ToString();

                    List<View.Common.NameValueVModel> lst = new List<View.Common.NameValueVModel>();
                    int type;
                    // Keeps only the settings of the chosen type; the IDs become the combo values
                    // compared against ProtocolSettingID.
                    foreach (DataRow row in tabProtocolSetting.Rows)
                    {
                        type = Convert.ToInt32(row["ProtocolType"]);
                        if (type == protocolType)
                            lst.Add(new View.Common.NameValueVModel()
                            {
                                Name = row["ProtocolName"].ToString(),
                                Value = row["ID"].ToString()
                            });
                    }
                    // ValueMember and DisplayMember are set before DataSource so that the binding
                    // uses them right away.
                    this.comboBoxControl_protocolAlias.SettingComboBox.ValueMember = "Value";
                    this.comboBoxControl_protocolAlias.SettingComboBox.DisplayMember = "Name";
                    this.comboBoxControl_protocolAlias.SettingComboBox.DataSource = lst;

                    // The previous alias is kept if it belongs to the new type; otherwise the
                    // first alias of that type is selected.
                    Common.NameValueVModel temp = lst.Find(t => t.Value.ToString() == showSelectValue);
                    if (temp != null)
                        this.comboBoxControl_protocolAlias.SettingComboBox.SelectedValue = showSelectValue;
                    else this.comboBoxControl_protocolAlias.SettingComboBox.SelectedIndex = 0;
                }
            }

            // SA settings are hidden for DMR and P25C and shown for every other type, including 0.
            setSaVisible((Profile.ProtocolType)protocolType);

            // Listeners get the cast int, so a type with no enum member still passes through as
            // its number.
            if (ProtocolChangedEventHandler != null)
                ProtocolChangedEventHandler((Profile.ProtocolType)protocolType);

            // Runs last, after all visibility changes, so the final layout uses the fixed order.
            resetControls();
        }

        /// <summary>
        /// Loads one channel: stores the row and tables, then fills frequency, NAC, color code, SA
        /// entries and the protocol combos in an order where each step finds the data it needs.
        /// </summary>
        public void init(string ChannelID,
            Profile.ReceivingModeType recvMode,
            DataTable tabConvFreqList,
            DataRow tabSingleConvCHKnobRow,
            DataTable tabProtocolSetting,
            DataTable tabRecvSaList)
        {
            m_ChannelID = ChannelID;
            m_recvMode = recvMode;
            m_tabSingleConvCHKnobRow = tabSingleConvCHKnobRow;
            this.tabProtocolSetting = tabProtocolSetting;
            this.tabRecvSaList = tabRecvSaList;
            this.tabConvFreqList = tabConvFreqList;
            //频率
            List<View.Common.NameValueVModel> lisConvFreq = new List<View.Common.NameValueVModel>();
            DataRow row;
            // Each entry shows name, receive frequency in MHz and bandwidth short name; the value
            // is FreqID.
            foreach (DataRow tmp in tabConvFreqList.Rows)
            {
                row = tmp;
                // RxFreq is scaled by 0.000001 and shown with three integer and five decimal
                // digits; for example 146520000 shows as "146.52000".
                lisConvFreq.Add(new View.Common.NameValueVModel()
                {
                    Name = string.Format("{0} ({1}MHz / {2}KHz)", row["Name"].ToString(),
                    string.Format("{0:000.00000}", Convert.ToDecimal(row["RxFreq"].ToString()) * (decimal)0.000001),
                    View.Common.Common.GetBandWidthShortName(Convert.ToInt32(row["RxBandWidth"]))),
                    Value = row["FreqID"].ToString()
                });
            }
            this.comboBoxControl_Frequency.SettingComboBox.ValueMember = "Value";
            this.comboBoxControl_Frequency.SettingComboBox.DisplayMember = "Name";
            this.comboBoxControl_Frequency.SettingComboBox.DataSource = lisConvFreq;
            // The stored ConvFreqID selects the matching entry; if no entry has that ID, nothing
            // matching is selected and checkError reports it.
            this.comboBoxControl_Frequency.SettingComboBox.SelectedValue = m_tabSingleConvCHKnobRow["ConvFreqID"].ToString();

            //P25 NAC
            this.digitAddrControl_P25Nac.Value = Convert.ToInt32(m_tabSingleConvCHKnobRow["RxNAC"]);

            //Color Code
            this.digitAddrControl_dmrColorCode.Value = Convert.ToInt32(m_tabSingleConvCHKnobRow["RxColorCode"]);

            //SA 数量
            DataRow[] rowSa = tabRecvSaList.Select(string.Format("ChannelID = '{0}'", m_ChannelID));

            //SA1
            initSa(this.saControl_1, rowSa != null && rowSa.Length > 0 ? rowSa[0] : null);
            initSa(this.saControl_2, rowSa != null && rowSa.Length > 1 ? rowSa[1] : null);
            initSa(this.saControl_3, rowSa != null && rowSa.Length > 2 ? rowSa[2] : null);
            initSa(this.saControl_4, rowSa != null && rowSa.Length > 3 ? rowSa[3] : null);
            initSa(this.saControl_5, rowSa != null && rowSa.Length > 4 ? rowSa[4] : null);

            #region 协议类型
            // The count is the number of stored SA rows; initSa above filled at most five
            // controls, and any with no row get all zeros.
            this.numbericUpDownControl_RxSaCount.NumericUpDown.Value = rowSa != null ? rowSa.Length : 0;

            // Collects each protocol type once, so several settings of the same type give a single
            // type entry.
            Dictionary<int,string> dicProtocol = new Dictionary<int,string>();
            foreach (DataRow tmp in tabProtocolSetting.Rows)
            {
                row = tmp;
                int type = Convert.ToInt32(row["ProtocolType"]);
                // CHN settings never appear in the type list, so their aliases cannot be chosen
                // here.
                if (type == (int)Profile.ProtocolType.CHN)
                {
                    //不支持简约中文
                }
                else if (!dicProtocol.ContainsKey(type))
                    dicProtocol.Add(type, View.Common.Common.GetProtocol(type));
            }

            List<View.Common.NameValueVModel> lst = new List<View.Common.NameValueVModel>();
            // Type 0 always comes first, so a channel with no protocol setting still has a valid
            // selection.
            lst.Add(new View.Common.NameValueVModel()
            {
                Name = View.Common.Common.GetProtocol(0),
                Value = 0
            });
            foreach (int key in dicProtocol.Keys)
            {
                lst.Add(new View.Common.NameValueVModel()
                {
                    Name = dicProtocol[key],
                    Value = key
                });
            }
            this.comboBoxControl_protocolType.SettingComboBox.ValueMember = "Value";
            this.comboBoxControl_protocolType.SettingComboBox.DisplayMember = "Name";
            this.comboBoxControl_protocolType.SettingComboBox.DataSource = lst;
            // The stored setting ID is mapped to its type through the protocol table; an unknown
            // ID, such as CSQ_ProtocolID, leaves the type at 0.
            string showSelectID = m_tabSingleConvCHKnobRow["ProtocolSettingID"].ToString();
            DataRow[] showSelectRows = tabProtocolSetting.Select(string.Format("ID = '{0}'", showSelectID));
            int selectedType = 0;
            if (showSelectRows != null && showSelectRows.Length > 0)
                selectedType = Convert.ToInt32(showSelectRows[0]["ProtocolType"]);
            // This assignment can already fire the handler, because m_tabSingleConvCHKnobRow is
            // set by now.
            this.comboBoxControl_protocolType.SettingComboBox.SelectedValue = selectedType;

            // Runs the handler anyway, since it does not fire when the new value equals the old
            // one, and visibility and the alias list must match the loaded data.
            SettingComboBox_SelectedValueChanged(null, null);
            #endregion 

            // Set after the handler rebuilt the alias DataSource; setting it earlier would be lost
            // when the list was replaced.
            this.comboBoxControl_protocolAlias.SettingComboBox.SelectedValue = m_tabSingleConvCHKnobRow["ProtocolSettingID"].ToString();
   
        }

        /// <summary>
        /// Selects a row that was just applied in another table: a frequency row goes to the
        /// frequency combo, and a protocol setting row selects its type and then its alias.
        /// </summary>
        public override void NotifyApplyRowChange(string tabName, string PrimaryKey)
        {
            if (tabName == "tabConvFreqList")
            {
                ApplyComboBoxControlValue(this.comboBoxControl_Frequency.SettingComboBox, PrimaryKey);
            }
            else if (tabName == "tabProtocolSetting")
            {
                // The new row must already be in tabProtocolSetting; if it is not found, nothing
                // changes.
                DataRow[] rows = tabProtocolSetting.Select(string.Format("ID = '{0}'", PrimaryKey));
                if (rows != null && rows.Length > 0)
                {
                    int t = Convert.ToInt32(rows[0]["ProtocolType"]);
                    // CHN is left out of the type list by init, so a CHN setting cannot be
                    // selected here either.
                    if (t == (int)Profile.ProtocolType.CHN)
                    {
                        //不支持简约中文
                        return;
                    }

                    // The type is set first and the handler run by hand so the alias list contains
                    // the new setting before it is selected.
                    this.comboBoxControl_protocolType.SettingComboBox.SelectedValue = t;

                    SettingComboBox_SelectedValueChanged(null, null);

                    ApplyComboBoxControlValue(this.comboBoxControl_protocolAlias.SettingComboBox, PrimaryKey);
                }
            }
        }

        /// <summary>
        /// The SA panel is shown for every type except DMR and P25C, and the panel height is then
        /// recomputed.
        /// </summary>
        private void setSaVisible(Profile.ProtocolType p)
        {
            this.Panel_RxSa.Visible = p != Profile.ProtocolType.DMR && p != Profile.ProtocolType.P25C;
            // The resize handler is reused so its null-row guard also applies here.
            RxSaCount_CheckedChanged(null, null);
        }

        /// <summary>
        /// A missing row resets the control to all zeros, which Save treats as an empty entry
        /// (SaType 0).
        /// </summary>
        private void initSa(SaControl c, DataRow row)
        {
            if (row == null)
                c.init(0, 0, 0, 0);
            else c.init(Convert.ToInt32(row["SaType"]),
                Convert.ToInt32(row["ctFreq"]),
                Convert.ToInt32(row["cdCodeWord"]),
                Convert.ToInt32(row["cdModSense"]));
        }
        #endregion

        #region Public
        /// <summary>
        /// 检查错误
        /// </summary>
        /// <returns></returns>
        public override bool checkError()
        {
            // Checks run in order and stop at the first failure, which marks the control with the
            // error provider and shows a message.
            string info = string.Empty;
            if (this.comboBoxControl_Frequency.SettingComboBox.SelectedValue == null)
            {
                info = PpsLanguage.Properties.LKeyU4.ucKonbInfoSetting_M_SelectChannelFrequency;
                ErrorProviderAddError(this.comboBoxControl_Frequency.SettingComboBox, info);
                Raldafen.Controls.PPSMessageBox.PromptInfo(info);
                return false;
            }

            if (this.comboBoxControl_protocolType.SettingComboBox.SelectedValue == null)
            {
                info = PpsLanguage.Properties.LKeyU4.ucKonbInfoSetting_M_SelectProtocolSetting;
                ErrorProviderAddError(this.comboBoxControl_protocolType.SettingComboBox, info);
                Raldafen.Controls.PPSMessageBox.PromptInfo(info);
                return false;
            }

            // The type is read again so the later checks can use the enum.
            View.Profile.ProtocolType protocolType = (View.Profile.ProtocolType)Convert.ToInt32(this.comboBoxControl_protocolType.SettingComboBox.SelectedValue);
            // Only a real protocol type needs an alias; type 0 saves CSQ_ProtocolID instead.
            if ((int)protocolType != 0)
            {
                if (this.comboBoxControl_protocolAlias.SettingComboBox.SelectedValue == null)
                {
                    info = PpsLanguage.Properties.LKeyU4.ucKonbInfoSetting_M_SelectProtocolSetting;
                    ErrorProviderAddError(this.comboBoxControl_protocolAlias.SettingComboBox, info);
                    Raldafen.Controls.PPSMessageBox.PromptInfo(info);
                    return false;
                }
            }

            #region DMR/P25 仅支持 PMR 12.5

            // DMR and P25C require the selected frequency's RxBandWidth to be "1"; any other
            // bandwidth is rejected.
            if (this.comboBoxControl_protocolType.SettingComboBox.SelectedValue != null &&
                (protocolType == Profile.ProtocolType.DMR || protocolType == Profile.ProtocolType.P25C))
            {
                string FreqKey = this.comboBoxControl_Frequency.SettingComboBox.SelectedValue.ToString();

                // If the FreqID is not found in the table, the bandwidth check is skipped and the
                // check passes.
                DataRow[] rows = tabConvFreqList.Select(string.Format("FreqID ='{0}'", FreqKey));
                if (rows != null && rows.Length > 0)
                {
                    if (rows[0]["RxBandWidth"].ToString() != "1")
                    {
                        info = string.Format(PpsLanguage.Properties.LKeyU4.ucKonbInfoSetting_M_ChannelFrequencyBW, protocolType.ToString());
                        ErrorProviderAddError(this.comboBoxControl_Frequency.SettingComboBox, info);
                        Raldafen.Controls.PPSMessageBox.PromptInfo(info);
                        return false;
                    }
                }
            }

            #endregion

            return true;
        }

        public string checkWarning()
        {
            return string.Empty;
        }

        /// <summary>
        /// Expects checkError to have returned true: it calls ToString on the selected frequency,
        /// alias and type values without null checks.
        /// </summary>
        public override bool Save()
        {
            m_tabSingleConvCHKnobRow["ConvFreqID"] = this.comboBoxControl_Frequency.SettingComboBox.SelectedValue.ToString();
            // A hidden alias combo (type 0) stores CSQ_ProtocolID instead of an alias ID.
            m_tabSingleConvCHKnobRow["ProtocolSettingID"] = comboBoxControl_protocolAlias.Visible ?
                comboBoxControl_protocolAlias.SettingComboBox.SelectedValue.ToString(): CSQ_ProtocolID;
            // Hidden fields store 0, so a value left from another protocol is not kept.
            m_tabSingleConvCHKnobRow["RxNAC"] = digitAddrControl_P25Nac.Visible ? Convert.ToInt32(digitAddrControl_P25Nac.NumericUpDown.Value) : 0;
            m_tabSingleConvCHKnobRow["RxColorCode"] = digitAddrControl_dmrColorCode.Visible ? Convert.ToInt32(digitAddrControl_dmrColorCode.NumericUpDown.Value) : 0;

            #region
            // All SA rows of this channel are deleted first and then rebuilt from the controls, so
            // a hidden SA panel leaves the channel with no SA rows.
            View.Common.CommonFunction.deleteTable(tabRecvSaList, string.Format("ChannelID = '{0}'", m_ChannelID));

            List<string> lisSa = new List<string>();
            bool isEqualSa = false;
            if (this.Panel_RxSa.Visible)
            {
                // Only the first Value controls are read; for example, a count of 3 reads
                // saControl_1 to saControl_3.
                for (int i = 1; i <= numbericUpDownControl_RxSaCount.Value; i++)
                {
                    SaControl s = getSa(i);
                    // An entry with SaType 0 is empty and is skipped, and the user is warned after
                    // the loop.
                    if (s.SaType == 0)
                    {
                        isEqualSa = true;
                        continue;
                    }

                    // Entries are compared by their settingToString text; for example, if SA2
                    // equals SA1, only SA1 and SA3 are saved from a count of 3.
                    if (lisSa.Contains(s.settingToString()))
                    {
                        isEqualSa = true;
                        continue;
                    }

                    lisSa.Add(s.settingToString());

                    // The row is added to the table before its fields are set; SigType stores the
                    // selected protocol type as text.
                    DataRow row = tabRecvSaList.NewRow();
                    tabRecvSaList.Rows.Add(row);
                    row["ChannelID"] = m_ChannelID;
                    row["SigType"] = this.comboBoxControl_protocolType.SettingComboBox.SelectedValue.ToString();
                    row["SaType"] = s.SaType;
                    row["ctFreq"] = s.CTCSSFreq;
                    // ctSte and cdSte are always written as "1"; no control edits them.
                    row["ctSte"] = "1";
                    row["cdCodeWord"] = s.CDCSSCodeWord;
                    row["cdModSense"] = s.CDCSSModSense;
                    row["cdSte"] = "1";
                }
            }
            // One message covers both skipped empty entries and duplicates.
            if (isEqualSa)
                Raldafen.Controls.PPSMessageBox.PromptInfo("Same or empty SA settings will NOT be saved, please check.");

            #endregion

            return true;
        }

        /// <summary>
        /// Maps 1 to 5 onto the five SaControls; any other number returns saControl_1.
        /// </summary>
        private SaControl getSa(int num)
        {
            if (num == 1) return this.saControl_1;
            else if (num == 2) return this.saControl_2;
            else if (num == 3) return this.saControl_3;
            else if (num == 4) return this.saControl_4;
            else if (num == 5) return this.saControl_5;
            else return this.saControl_1;
        }

        /// <summary>
        /// Initializes a new knob row without a control: the first frequency if there is one, no
        /// protocol setting, and zero NAC and color code.
        /// </summary>
        public static void setDefault(DataRow row, DataTable tabConvFreqList)
        {
            // An empty frequency table leaves ConvFreqID empty, which checkError later reports
            // once the row is loaded.
            row["ConvFreqID"] = tabConvFreqList.Rows.Count > 0 ? tabConvFreqList.Rows[0]["FreqID"].ToString() : "";
            row["ProtocolSettingID"] = CSQ_ProtocolID;
            row["RxNAC"] = "0";
            row["RxColorCode"] = "0";
        }

        /// <summary>
        /// Appends report rows for one channel from the given tables, and returns the channel's
        /// protocol type through p for the caller.
        /// </summary>
        public void DetailReport(DataTable tab,
            string ChannelID,
            ref View.Profile.ProtocolType p,
            DataTable tabConvFreqList,
            DataRow tabSingleConvCHKnobRow,
            DataTable tabProtocolSetting,
            DataTable tabRecvSaList)
        {
            // index points at the row the first AddTableRow call appends; later calls increase it
            // by one, so each write goes to the newest row.
            int index = tab.Rows.Count;
            View.Common.Common.AddTableRow(tab, 1);
            // Only the parameter labels come from the controls; every value comes from the tables.
            tab.Rows[index]["ParamName"] = comboBoxControl_Frequency.ParameterText;
            //频率
            DataRow[] rows = tabConvFreqList.Select(string.Format("FreqID = '{0}'", tabSingleConvCHKnobRow["ConvFreqID"]));
            string name = "";
            if (rows != null && rows.Length > 0)
            {
                // Uses the same name and MHz format as the frequency combo in init; an unknown
                // FreqID leaves the value empty.
                name = string.Format("{0} ({1}MHz / {2}KHz)", rows[0]["Name"].ToString(),
                    string.Format("{0:000.00000}", Convert.ToDecimal(rows[0]["RxFreq"].ToString()) * (decimal)0.000001),
                    View.Common.Common.GetBandWidthShortName(Convert.ToInt32(rows[0]["RxBandWidth"])));
            }
            tab.Rows[index]["ParamValue"] = name;
            View.Common.Common.AddTableRow(tab, 1);
            index++;
            //协议
            tab.Rows[index]["ParamName"] = comboBoxControl_protocolType.ParameterText;
            // p stays CSQ unless the setting ID differs from CSQ_ProtocolID and is found in the
            // protocol table.
            p = View.Profile.ProtocolType.CSQ;
            string alias = "";
            if(CSQ_ProtocolID != tabSingleConvCHKnobRow["ProtocolSettingID"].ToString())
            {
                rows = tabProtocolSetting.Select(string.Format("ID = '{0}'", tabSingleConvCHKnobRow["ProtocolSettingID"]));
                if (rows != null && rows.Length > 0)
                {
                    p = (Profile.ProtocolType)Convert.ToInt32(rows[0]["ProtocolType"]);
                    alias = rows[0]["ProtocolName"].ToString();
                }
            }
            tab.Rows[index]["ParamValue"] = View.Common.Common.GetProtocol((int)p);
            // The alias row is added only for a type other than 0 that has a name.
            if ((int)p != 0 && !string.IsNullOrEmpty(alias))
            {
                View.Common.Common.AddTableRow(tab, 1);
                index++;
                //协议类型
                tab.Rows[index]["ParamName"] = comboBoxControl_protocolAlias.ParameterText;
                tab.Rows[index]["ParamValue"] = alias;
            }
            // A third row is always added; its content depends on the protocol type.
            View.Common.Common.AddTableRow(tab, 1);
            index++;
            // DMR reports the color code and P25C reports the NAC, formatted by addrToString.
            if ((View.Profile.ProtocolType)p == Profile.ProtocolType.DMR)
            {
                //Color Code
                tab.Rows[index]["ParamName"] = digitAddrControl_dmrColorCode.ParameterText;
                tab.Rows[index]["ParamValue"] = GroupSetting.GroupList.addrToString(View.Profile.ProtocolType.DMR, tabSingleConvCHKnobRow["RxColorCode"], false);
            }
            else if ((View.Profile.ProtocolType)p == Profile.ProtocolType.P25C)
            {
                //P25 NAC
                tab.Rows[index]["ParamName"] = digitAddrControl_P25Nac.ParameterText;
                tab.Rows[index]["ParamValue"] = GroupSetting.GroupList.addrToString(View.Profile.ProtocolType.P25C, tabSingleConvCHKnobRow["RxNAC"], false);
            }
            else
            {
                // Every other type, including CHN and type 0, reports the SA list.
                tab.Rows[index]["ParamName"] = numbericUpDownControl_RxSaCount.ParameterText;
                string saName = "";
                // Entries are numbered in the order the SA table returns them, starting at SA#1.
                rows = tabRecvSaList.Select(string.Format("ChannelID = '{0}'", ChannelID));
                if (rows != null && rows.Length > 0)
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        // SaType "1" is shown as CTCSS; every other type is shown as CDCSS.
                        if (rows[i]["SaType"].ToString() == "1")
                        {
                            // ctFreq is divided by 10 for display; for example, 885 becomes
                            // "88.5".
                            saName += string.Format("SA#{0}: CTCSS Frequency {1} Hz;\n", i + 1, (Convert.ToDecimal(rows[i]["ctFreq"]) / 10).ToString("00.0"));
                        }
                        else
                        {
                            // The codeword is shown in octal, padded to three digits; for example,
                            // 23 becomes "027", and cdModSense "1" appends " Invert".
                            saName += string.Format("SA#{0}: CDCSS Codeword {1}{2};\n", i + 1, Convert.ToString(Convert.ToInt32(rows[i]["cdCodeWord"]), 8).PadLeft(3, '0'), rows[i]["cdModSense"].ToString() == "1" ? " Invert" : "");
                        }
                    }
                    // Removes the separator after the last entry, so "SA#1: ...;\n" ends as "SA#1:
                    // ...".
                    saName = saName.TrimEnd(';', '\n');
                }
                else
                {
                    // A channel with no SA rows reports "N/A".
                    saName = "N/A";
                }
                tab.Rows[index]["ParamValue"] = saName;
            }
        }

        /// <summary>
        /// Only updates the mode that HelpPage reads; the controls are not reloaded.
        /// </summary>
        public void changeRecvMode(Profile.ReceivingModeType recvMode)
        {
            m_recvMode = recvMode;
        }
        #endregion
    }
}
