/*
 * Edits one talk-group row. init copies a DataRow's fields into the alias, alert, relay, colour,
 * key and per-protocol address controls. checkData reports the first input error, and Save writes
 * the control values back into the same row, along with any display columns the row's table has.
 * Handlers wired in the constructor show each address editor only while its protocol checkbox is
 * visible and checked, show the relay on-time only in timer mode, and show the alert tone only for
 * two alert modes. init must run before Save, because Save writes through the row that init
 * stores.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using View.AddrBaseControl;
using View.BaseControl;
using View.Common;
using View.Profile;

namespace View.GroupSetting
{
    public partial class NewGroupSetting : BasePageControl
    {
        /// <summary>
        /// The row being edited. init stores it and Save writes into it, so edits land directly in
        /// the table that owns the row.
        /// </summary>
        private DataRow m_gRow = null;
        /// <summary>
        /// The whole group table. init passes it to the 2Tone address control and uses it to pick a
        /// starting address when a digit-address protocol has none.
        /// </summary>
        private DataTable m_orgGroup = null;
        /// <summary>
        /// Position of the edited row, set by init and passed to the 2Tone address control.
        /// </summary>
        private int m_index = -1;

        /// <summary>
        /// Builds the designer layout, then subscribes the visibility handlers. They are attached
        /// after InitializeComponent, so the designer's initial values do not trigger them.
        /// </summary>
        public NewGroupSetting()
        {
            InitializeComponent();

            // The UDC checkbox gets no handler of its own. Its state only matters when
            // MDC_CheckedChanged runs.
            checkBoxControl_2Tone.SettingCheckBox.CheckedChanged += TwoTone_CheckedChanged;
            checkBoxControl_5Tone.SettingCheckBox.CheckedChanged += FiveTone_CheckedChanged;
            checkBoxControl_MDC.SettingCheckBox.CheckedChanged += MDC_CheckedChanged;
            checkBoxControl_DMR.SettingCheckBox.CheckedChanged += DMR_CheckedChanged;
            checkBoxControl_P25.SettingCheckBox.CheckedChanged += P25_CheckedChanged;
            checkBoxControl_P25Sub1.SettingCheckBox.CheckedChanged += P25Sub1_CheckedChanged;
            checkBoxControl_P25Sub2.SettingCheckBox.CheckedChanged += P25Sub2_CheckedChanged;
            checkBoxControl_P25Sub3.SettingCheckBox.CheckedChanged += P25Sub3_CheckedChanged;
            comboBoxControl_alertMode.SettingComboBox.SelectedValueChanged += AlertMode_SelectedValueChanged;
            comboBoxControl_RelayControl.SettingComboBox.SelectedIndexChanged += RelayControl_SelectedIndexChanged;
        }

        private void RelayControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Relay combo items are None, Toggle and Timer, at indexes 0 to 2. Only Timer (index
            // 2) needs the on-time spinner.
            numbericUpDownControl_relayOnTime.Visible = comboBoxControl_RelayControl.SettingComboBox.SelectedIndex == 2;
        }

        /// <summary>
        /// SelectedValue is compared as a string because init binds the combo to name/value items
        /// and selects by the row's value text. A null selection, such as before the data source is
        /// bound, hides the tone combo.
        /// </summary>
        private void AlertMode_SelectedValueChanged(object sender, EventArgs e)
        {
            // 只有　№1Tone, Auto Call时，指定警铃声才显示
            if (comboBoxControl_alertMode.SettingComboBox.SelectedValue != null
                && (comboBoxControl_alertMode.SettingComboBox.SelectedValue.ToString() == "1"
                || comboBoxControl_alertMode.SettingComboBox.SelectedValue.ToString() == "4"))
                comboBoxControl_AlertTone.Visible = true;
            else
                comboBoxControl_AlertTone.Visible = false;
        }

        /// <summary>
        /// Requiring the checkbox to be visible means a protocol that the radio does not support
        /// keeps its address hidden, even if its box is checked.
        /// </summary>
        private void TwoTone_CheckedChanged(object sender, EventArgs e)
        {
            _2ToneAddrControl_2ToneAddr.Visible = checkBoxControl_2Tone.Visible && checkBoxControl_2Tone.SettingCheckBox.Checked;
        }

        private void FiveTone_CheckedChanged(object sender, EventArgs e)
        {
            _5ToneAddrControl_5ToneAddr.Visible = checkBoxControl_5Tone.Visible && checkBoxControl_5Tone.SettingCheckBox.Checked;
        }

        private void MDC_CheckedChanged(object sender, EventArgs e)
        {
            // The MDC address editor serves both MDC and UDC, so it stays shown while either box
            // is visible and checked. Save likewise copies MDCAddr into UDCAddr.
            digitAddrControl_MDCAddr.Visible = (checkBoxControl_MDC.Visible && checkBoxControl_MDC.SettingCheckBox.Checked) || (checkBoxControl_UDC.Visible && checkBoxControl_UDC.SettingCheckBox.Checked);
            // Changing MDC, DMR or P25 re-evaluates whether an encryption key can be chosen.
            updateKeyAliasVisible();
        }

        private void DMR_CheckedChanged(object sender, EventArgs e)
        {
            digitAddrControl_DMRAddr.Visible = checkBoxControl_DMR.Visible && checkBoxControl_DMR.SettingCheckBox.Checked;
            updateKeyAliasVisible();
        }

        private void P25_CheckedChanged(object sender, EventArgs e)
        {
            digitAddrControl_P25Addr.Visible = checkBoxControl_P25.Visible && checkBoxControl_P25.SettingCheckBox.Checked;
            updateKeyAliasVisible();
        }

        private void P25Sub1_CheckedChanged(object sender, EventArgs e)
        {
            subToneAddrControl_P25Sub1Addr.Visible = checkBoxControl_P25Sub1.Visible && checkBoxControl_P25Sub1.SettingCheckBox.Checked;
        }

        private void P25Sub2_CheckedChanged(object sender, EventArgs e)
        {
            subToneAddrControl_P25Sub2Addr.Visible = checkBoxControl_P25Sub2.Visible && checkBoxControl_P25Sub2.SettingCheckBox.Checked;
        }

        private void P25Sub3_CheckedChanged(object sender, EventArgs e)
        {
            digitAddrControl_P25Sub3Addr.Visible = checkBoxControl_P25Sub3.Visible && checkBoxControl_P25Sub3.SettingCheckBox.Checked;
        }

        /// <summary>
        /// Help page opened for this editor. The per-control keys come from createHelpKey.
        /// </summary>
        public override string HelpPage
        {
            get
            {
                return "6_1_TalkGroupList.html";
            }
        }

        // 给控件添加帮助ID
        protected override Dictionary<object, string> createHelpKey()
        {
            // Each checkbox and its address editor share one help key, and so do the relay combo
            // and on-time spinner, so help lands on the same topic for either control.
            return new Dictionary<object, string>
            {
                { textBoxControl_GroupAlias, "colGroupName" },// Alias
                { comboBoxControl_alertMode, "colAlertMode" },// Alert Mode
                { comboBoxControl_AlertTone, "colAlertTone" },// Alert Tone
                { checkBoxControl_VoiceStorage, "colRecordFlag" },// Voice Storage
                { comboBoxControl_RelayControl, "colRelay" },// Relay control
                { numbericUpDownControl_relayOnTime, "colRelay" },
                { comboBoxControl_BackgroundColor, "colBgColor" },// Background Color
                { comboBoxControl_KeyAlias, "colEncrytionKey" },// Encryption Key Alias

                { checkBoxControl_2Tone, "colTwoTone" },
                { _2ToneAddrControl_2ToneAddr, "colTwoTone" },
                { checkBoxControl_5Tone, "colFiveTone" },
                { _5ToneAddrControl_5ToneAddr, "colFiveTone" },
                { checkBoxControl_MDC, "colMDC1200" },
                { digitAddrControl_MDCAddr, "colMDC1200" },
                { checkBoxControl_UDC, "colDVOA" },
                { checkBoxControl_DMR, "colDMR" },
                { digitAddrControl_DMRAddr, "colDMR" },
                { checkBoxControl_P25, "colP25C" },
                { digitAddrControl_P25Addr, "colP25C" },
                { checkBoxControl_P25Sub1, "colP25TPhaseI" },
                { subToneAddrControl_P25Sub1Addr, "colP25TPhaseI" },
                { checkBoxControl_P25Sub2, "colP25TPhaseII" },
                { subToneAddrControl_P25Sub2Addr, "colP25TPhaseII" },
                { checkBoxControl_P25Sub3, "colP25TUniAddr" },
                { digitAddrControl_P25Sub3Addr, "colP25TUniAddr" }
            };
        }

        /// <summary>
        /// Loads gRow into the controls. The Enable flags say which protocols are offered at all.
        /// When canNotSetAddr is true, each protocol box is editable and starts checked only if the
        /// row has an address. When it is false, every box is disabled and forced checked, so each
        /// offered protocol must keep an address.
        /// </summary>
        public void init(int index,DataRow gRow, DataTable orgGroup, List<NameValueVModel> listAlertMode, List<NameValueVModel> listAlertTone, List<NameValueVModel> listBackgroundColor,
            List<NameValueVModel> listKeyAlias, bool _2ToneEnable, bool _5ToneEnable,
             bool MDCEnable, bool UDCEnable, bool DMREnable, bool P25Enable, bool P25Sub1Enable,
            bool P25Sub2Enable, bool P25Sub3Enable,bool canNotSetAddr)
        {
            m_gRow = gRow;
            m_orgGroup = orgGroup;
            m_index = index;

            // Each combo gets DisplayMember, ValueMember and then DataSource before SelectedValue.
            // The selection is the row's value as text, matched against the items' Value member.
            textBoxControl_GroupAlias.SettingTextBox.Text = gRow["GroupName"].ToString();

            comboBoxControl_alertMode.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_alertMode.SettingComboBox.ValueMember = "Value";
            comboBoxControl_alertMode.SettingComboBox.DataSource = listAlertMode;
            comboBoxControl_alertMode.SettingComboBox.SelectedValue = gRow["AlertMode"].ToString();

            comboBoxControl_AlertTone.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_AlertTone.SettingComboBox.ValueMember = "Value";
            comboBoxControl_AlertTone.SettingComboBox.DataSource = listAlertTone;
            comboBoxControl_AlertTone.SettingComboBox.SelectedValue = gRow["AlertToneID"].ToString();

            checkBoxControl_VoiceStorage.SettingCheckBox.Checked = gRow["RecordFlag"].ToString() == "1";

            // Relay is one number: 0 is None, 65535 is Toggle, and any other value is a Timer
            // on-time. For example, a Relay of 30 selects index 2 with an on-time of 30. The
            // default on-time of 20 is what the spinner shows if the user later switches to Timer.
            int tmpRelaySelIndex = 0;   // None
            int tmpRelayOnTime = 20;
            if (gRow["Relay"].ToString() == "0")    // None
                tmpRelaySelIndex = 0;
            else if (gRow["Relay"].ToString() == "65535")   // Toggle
                tmpRelaySelIndex = 1;
            else
            {
                tmpRelaySelIndex = 2;   // Timer
                tmpRelayOnTime = Convert.ToInt32(gRow["Relay"]);
            }
            // If the index is already 0, no SelectedIndexChanged fires, so the handler is also
            // called explicitly at the end of init.
            comboBoxControl_RelayControl.SettingComboBox.SelectedIndex = tmpRelaySelIndex;
            numbericUpDownControl_relayOnTime.NumericUpDown.Value = tmpRelayOnTime;

            comboBoxControl_BackgroundColor.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_BackgroundColor.SettingComboBox.ValueMember = "Value";
            comboBoxControl_BackgroundColor.SettingComboBox.DataSource = listBackgroundColor;
            comboBoxControl_BackgroundColor.SettingComboBox.SelectedValue = gRow["BackgroundColor"].ToString();

            comboBoxControl_KeyAlias.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_KeyAlias.SettingComboBox.ValueMember = "Value";
            comboBoxControl_KeyAlias.SettingComboBox.DataSource = listKeyAlias;
            comboBoxControl_KeyAlias.SettingComboBox.SelectedValue = gRow["EncryptionKeyID"].ToString();


            // The editor is first shown or hidden by the enable flag alone, then narrowed once the
            // checkbox state is known.
            checkBoxControl_2Tone.Visible = _2ToneEnable;
            _2ToneAddrControl_2ToneAddr.Visible = _2ToneEnable;
            checkBoxControl_2Tone.SettingCheckBox.Enabled = canNotSetAddr;
            // Example: with canNotSetAddr true and an empty TwoToneAddr, the box starts unchecked.
            // With canNotSetAddr false, it starts checked whatever the row holds.
            checkBoxControl_2Tone.SettingCheckBox.Checked = (canNotSetAddr == false) || (string.IsNullOrEmpty(gRow["TwoToneAddr"].ToString()) == false);
            // The 2Tone editor receives the row index and group table as well as the address,
            // unlike the 5Tone editor.
            _2ToneAddrControl_2ToneAddr.init(gRow["TwoToneAddr"].ToString(), index, m_orgGroup);
            // Recomputed from the enable flag rather than from checkBox.Visible. In WinForms,
            // Visible reads false while any parent is hidden, so the CheckedChanged handler may
            // have hidden the editor during loading.
            _2ToneAddrControl_2ToneAddr.Visible = _2ToneEnable && checkBoxControl_2Tone.SettingCheckBox.Checked;

            checkBoxControl_5Tone.Visible = _5ToneEnable;
            _5ToneAddrControl_5ToneAddr.Visible = _5ToneEnable;
            checkBoxControl_5Tone.SettingCheckBox.Enabled = canNotSetAddr;
            checkBoxControl_5Tone.SettingCheckBox.Checked = (canNotSetAddr == false) || (string.IsNullOrEmpty(gRow["FiveToneAddr"].ToString()) == false);
            _5ToneAddrControl_5ToneAddr.init(gRow["FiveToneAddr"].ToString());
            _5ToneAddrControl_5ToneAddr.Visible = _5ToneEnable && checkBoxControl_5Tone.SettingCheckBox.Checked;

            checkBoxControl_MDC.Visible = MDCEnable;
            digitAddrControl_MDCAddr.Visible = MDCEnable;
            checkBoxControl_MDC.SettingCheckBox.Enabled = canNotSetAddr;
            // The digit-address protocols store a number or an empty string. When empty, the
            // spinner is pre-filled from tryToGetVialdAddr using the protocol and the whole group
            // table, so that switching the box on offers a starting value.
            if (string.IsNullOrEmpty(gRow["MDCAddr"].ToString()))
            {
                checkBoxControl_MDC.SettingCheckBox.Checked = (canNotSetAddr == false);
                digitAddrControl_MDCAddr.Value = DigitAddrControl.tryToGetVialdAddr(ProtocolType.MDC1200, orgGroup);
            }
            else
            {
                checkBoxControl_MDC.SettingCheckBox.Checked = true;
                // The stored value must lie within the spinner's designer range, 57344 to 65535
                // for MDC.
                digitAddrControl_MDCAddr.Value = Convert.ToInt32(gRow["MDCAddr"]);
            }
            digitAddrControl_MDCAddr.Visible = MDCEnable && checkBoxControl_MDC.SettingCheckBox.Checked;

            checkBoxControl_DMR.Visible = DMREnable;
            digitAddrControl_DMRAddr.Visible = DMREnable;
            checkBoxControl_DMR.SettingCheckBox.Enabled = canNotSetAddr;
            if (string.IsNullOrEmpty(gRow["DMRAddr"].ToString()))
            {
                checkBoxControl_DMR.SettingCheckBox.Checked = canNotSetAddr == false;
                digitAddrControl_DMRAddr.Value = DigitAddrControl.tryToGetVialdAddr(ProtocolType.DMR, orgGroup);
            }
            else
            {
                checkBoxControl_DMR.SettingCheckBox.Checked = true;
                digitAddrControl_DMRAddr.Value = Convert.ToInt32(gRow["DMRAddr"]);
            }
            digitAddrControl_DMRAddr.Visible = DMREnable && checkBoxControl_DMR.SettingCheckBox.Checked;
            // DMR's range is applied after its value is set. Its designer range is 1 to 16776415.
            digitAddrControl_DMRAddr.setRange(ProtocolType.DMR);

            checkBoxControl_P25.Visible = P25Enable;
            digitAddrControl_P25Addr.Visible = P25Enable;
            checkBoxControl_P25.SettingCheckBox.Enabled = canNotSetAddr;
            if (string.IsNullOrEmpty(gRow["P25Addr"].ToString()))
            {
                checkBoxControl_P25.SettingCheckBox.Checked = (canNotSetAddr == false);
                digitAddrControl_P25Addr.Value = DigitAddrControl.tryToGetVialdAddr(ProtocolType.P25C, orgGroup);
            }
            else
            {
                checkBoxControl_P25.SettingCheckBox.Checked = true;
                digitAddrControl_P25Addr.Value = Convert.ToInt32(gRow["P25Addr"]);
            }
            digitAddrControl_P25Addr.Visible = P25Enable && checkBoxControl_P25.SettingCheckBox.Checked;

            checkBoxControl_P25Sub1.Visible = P25Sub1Enable;
            subToneAddrControl_P25Sub1Addr.Visible = P25Sub1Enable;
            checkBoxControl_P25Sub1.SettingCheckBox.Enabled = canNotSetAddr;
            checkBoxControl_P25Sub1.SettingCheckBox.Checked = (canNotSetAddr == false) || (string.IsNullOrEmpty(gRow["P25Sub1Addr"].ToString()) == false);
            // The first argument distinguishes the first P25 subgroup tone editor (true) from the
            // second (false).
            subToneAddrControl_P25Sub1Addr.init(true, gRow["P25Sub1Addr"].ToString());
            subToneAddrControl_P25Sub1Addr.Visible = P25Sub1Enable && checkBoxControl_P25Sub1.SettingCheckBox.Checked;

            checkBoxControl_P25Sub2.Visible = P25Sub2Enable;
            subToneAddrControl_P25Sub2Addr.Visible = P25Sub2Enable;
            checkBoxControl_P25Sub2.SettingCheckBox.Enabled = canNotSetAddr;
            checkBoxControl_P25Sub2.SettingCheckBox.Checked = (canNotSetAddr == false) || (string.IsNullOrEmpty(gRow["P25Sub2Addr"].ToString()) == false);
            subToneAddrControl_P25Sub2Addr.init(false, gRow["P25Sub2Addr"].ToString());
            subToneAddrControl_P25Sub2Addr.Visible = P25Sub2Enable && checkBoxControl_P25Sub2.SettingCheckBox.Checked;

            checkBoxControl_P25Sub3.Visible = P25Sub3Enable;
            digitAddrControl_P25Sub3Addr.Visible = P25Sub3Enable;
            checkBoxControl_P25Sub3.SettingCheckBox.Enabled = canNotSetAddr;
            // P25Sub3 uses a 0 to 4095 spinner and follows the same empty-means-suggest pattern as
            // MDC, DMR and P25.
            if (string.IsNullOrEmpty(gRow["P25Sub3Addr"].ToString()))
            {
                checkBoxControl_P25Sub3.SettingCheckBox.Checked = (canNotSetAddr == false);
                digitAddrControl_P25Sub3Addr.Value = DigitAddrControl.tryToGetVialdAddr(ProtocolType.P25CSubGroup_UniAddr, orgGroup);
            }
            else
            {
                checkBoxControl_P25Sub3.SettingCheckBox.Checked = true;
                digitAddrControl_P25Sub3Addr.Value = Convert.ToInt32(gRow["P25Sub3Addr"]);
            }
            digitAddrControl_P25Sub3Addr.Visible = P25Sub3Enable && checkBoxControl_P25Sub3.SettingCheckBox.Checked;

            // Run the dependent-visibility handlers directly, because setting a value equal to the
            // current one raises no change event. This way the relay on-time, alert tone and key
            // alias state always match the loaded row.
            RelayControl_SelectedIndexChanged(null, null);
            AlertMode_SelectedValueChanged(null, null);
            updateKeyAliasVisible();
        }

        /// <summary>
        /// Left empty; this page is filled through the parameterised init overload instead.
        /// </summary>
        public override void init()
        {
        }

        private void updateKeyAliasVisible()
        {
            // The key alias combo is enabled, not hidden, only when MDC or P25 is offered and
            // checked. DMR and the other protocols do not affect it.
            bool mdcEnable = checkBoxControl_MDC.Visible && checkBoxControl_MDC.SettingChecked;
            bool p25Enable = checkBoxControl_P25.Visible && checkBoxControl_P25.SettingChecked;
            comboBoxControl_KeyAlias.Enabled = mdcEnable || p25Enable;
        }
        
        // 检查控件数据是否正确
        public string checkData()
        {
            // Returns an empty string when all checks pass, otherwise the first error message.
            // Earlier error marks are cleared first so fixed fields lose their highlight.
            string strRet = string.Empty;
            ErrorProviderClear();

            //Alias――检查别名，不能为空
            if (string.IsNullOrWhiteSpace(textBoxControl_GroupAlias.SettingTextBox.Text))
            {
                // A whitespace-only alias counts as blank.
                strRet = "Alias can't be left blank.";
                ErrorProviderAddError(textBoxControl_GroupAlias.SettingTextBox, strRet);
                return strRet;
            }

            //2Tone――检查2Tone地址
            if (checkBoxControl_2Tone.Visible && checkBoxControl_2Tone.SettingCheckBox.Checked)
                if (_2ToneAddrControl_2ToneAddr.checkAddrValid(ref strRet, false) == false) return strRet;
            // P25CSubGroup_TwoToneType1 地址
            if (checkBoxControl_P25Sub1.Visible && checkBoxControl_P25Sub1.SettingCheckBox.Checked)
                if (subToneAddrControl_P25Sub1Addr.checkAddrValid(ref strRet) == false) return strRet;
            // P25CSubGroup_TwoToneType2 地址
            if (checkBoxControl_P25Sub2.Visible && checkBoxControl_P25Sub2.SettingCheckBox.Checked)
                if (subToneAddrControl_P25Sub2Addr.checkAddrValid(ref strRet) == false) return strRet;
            // Only the free-form tone addresses are checked here. The digit addresses are already
            // bounded by their spinners' Minimum and Maximum.
            return strRet;
        }


        public override List<string> checkParam()
        {
            // This page validates through checkData instead and returns null here.
            return null;
        }

        /// <summary>
        /// Writes every control back into the row stored by init. It does no validation of its own
        /// and always returns true, so checkData is where input errors surface.
        /// </summary>
        public override bool Save()
        {
            m_gRow["GroupName"] = textBoxControl_GroupAlias.SettingTextBox.Text;
            m_gRow["AlertMode"] = comboBoxControl_alertMode.SettingComboBox.SelectedValue;
            m_gRow["AlertToneID"] = comboBoxControl_AlertTone.SettingComboBox.SelectedValue;
            m_gRow["RecordFlag"] = checkBoxControl_VoiceStorage.SettingCheckBox.Checked ? 1 : 0;
            // The relay index is reused to hold the encoded value, reversing init's decoding.
            // Index 0 stays 0, Toggle becomes 65535, and Timer becomes the on-time. For example,
            // Timer with a spinner value of 45 stores 45.
            int relaySelIndex = comboBoxControl_RelayControl.SettingComboBox.SelectedIndex;
            if (relaySelIndex == 2)    // On Time
                relaySelIndex = Convert.ToInt32(numbericUpDownControl_relayOnTime.NumericUpDown.Value);
            else if (relaySelIndex == 1)   // Toggle
                relaySelIndex = 65535;
            m_gRow["Relay"] = relaySelIndex;
            // Display columns exist only in some tables, so each is written only when the row's
            // table has it.
            if (m_gRow.Table.Columns.Contains("RelayDisplay"))
                m_gRow["RelayDisplay"] = GroupList.relayToDisplay(relaySelIndex.ToString());
            m_gRow["BackgroundColor"] = comboBoxControl_BackgroundColor.SettingComboBox.SelectedValue;
            m_gRow["EncryptionKeyID"] = comboBoxControl_KeyAlias.SettingComboBox.SelectedValue;

            // A protocol that is hidden or unchecked stores an empty address. init reads that back
            // as "no address".
            if (checkBoxControl_2Tone.Visible && checkBoxControl_2Tone.SettingCheckBox.Checked)
                m_gRow["TwoToneAddr"] = _2ToneAddrControl_2ToneAddr.getAddr();
            else
                m_gRow["TwoToneAddr"] = string.Empty;
            if (m_gRow.Table.Columns.Contains("TwoTone"))
                m_gRow["TwoTone"] = GroupList.addrToString(ProtocolType.TwoTone, m_gRow["TwoToneAddr"], true);

            if (checkBoxControl_5Tone.Visible && checkBoxControl_5Tone.SettingCheckBox.Checked)
                m_gRow["FiveToneAddr"] = _5ToneAddrControl_5ToneAddr.getAddr();
            else
                m_gRow["FiveToneAddr"] = string.Empty;
            if (m_gRow.Table.Columns.Contains("FiveTone"))
                m_gRow["FiveTone"] = GroupList.addrToString(ProtocolType.FiveSixTone, m_gRow["FiveToneAddr"], true);

            if (checkBoxControl_MDC.Visible && checkBoxControl_MDC.SettingCheckBox.Checked)
                m_gRow["MDCAddr"] = Convert.ToInt32(digitAddrControl_MDCAddr.NumericUpDown.Value);
            else
                m_gRow["MDCAddr"] = string.Empty;
            if (m_gRow.Table.Columns.Contains("MDC"))
                m_gRow["MDC"] = GroupList.addrToString(ProtocolType.MDC1200, m_gRow["MDCAddr"], true);
            // UDC has no address editor of its own and takes MDC's address. Its flag becomes 1
            // when that address is non-empty and 0 otherwise.
            m_gRow["UDCAddr"] = m_gRow["MDCAddr"];
            if (m_gRow.Table.Columns.Contains("UDC"))
                m_gRow["UDC"] = string.IsNullOrEmpty(m_gRow["UDCAddr"].ToString()) ? 0 : 1;

            if (checkBoxControl_DMR.Visible && checkBoxControl_DMR.SettingCheckBox.Checked)
                m_gRow["DMRAddr"] = Convert.ToInt32(digitAddrControl_DMRAddr.NumericUpDown.Value);
            else
                m_gRow["DMRAddr"] = string.Empty;
            if (m_gRow.Table.Columns.Contains("DMR"))
                m_gRow["DMR"] = GroupList.addrToString(ProtocolType.DMR, m_gRow["DMRAddr"], true);

            if (checkBoxControl_P25.Visible && checkBoxControl_P25.SettingCheckBox.Checked)
                m_gRow["P25Addr"] = Convert.ToInt32(digitAddrControl_P25Addr.NumericUpDown.Value);
            else
                m_gRow["P25Addr"] = string.Empty;
            if (m_gRow.Table.Columns.Contains("P25"))
                m_gRow["P25"] = GroupList.addrToString(ProtocolType.P25C, m_gRow["P25Addr"], true);

            if (checkBoxControl_P25Sub1.Visible && checkBoxControl_P25Sub1.SettingCheckBox.Checked)
                m_gRow["P25Sub1Addr"] = subToneAddrControl_P25Sub1Addr.getAddr();
            else
                m_gRow["P25Sub1Addr"] = string.Empty;
            if (m_gRow.Table.Columns.Contains("P25Sub1"))
                m_gRow["P25Sub1"] = GroupList.addrToString(ProtocolType.P25CSubGroup_TwoToneType1, m_gRow["P25Sub1Addr"], true);

            if (checkBoxControl_P25Sub2.Visible && checkBoxControl_P25Sub2.SettingCheckBox.Checked)
                m_gRow["P25Sub2Addr"] = subToneAddrControl_P25Sub2Addr.getAddr();
            else
                m_gRow["P25Sub2Addr"] = string.Empty;
            if (m_gRow.Table.Columns.Contains("P25Sub2"))
                m_gRow["P25Sub2"] = GroupList.addrToString(ProtocolType.P25CSubGroup_TwoToneType2, m_gRow["P25Sub2Addr"], true);

            if (checkBoxControl_P25Sub3.Visible && checkBoxControl_P25Sub3.SettingCheckBox.Checked)
                m_gRow["P25Sub3Addr"] = Convert.ToInt32(digitAddrControl_P25Sub3Addr.NumericUpDown.Value);
            else
                m_gRow["P25Sub3Addr"] = string.Empty;
            if (m_gRow.Table.Columns.Contains("P25Sub3"))
                m_gRow["P25Sub3"] = GroupList.addrToString(ProtocolType.P25CSubGroup_UniAddr, m_gRow["P25Sub3Addr"], true);

            return true;
        }

        /// <summary>
        /// Re-evaluates key alias enablement once the page is loaded, when checkbox visibility
        /// reflects the page actually being shown.
        /// </summary>
        private void NewGroupSetting_Load(object sender, EventArgs e)
        {
            updateKeyAliasVisible();
        }
    }
}
