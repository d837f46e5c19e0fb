/*
 * Edits the trunking scan options stored in one DataRow: a call sampling flag, a maximum sampling
 * time, a group ID and an encryption key ID. The caller must run init before Save, because init
 * stores the row and fills the controls, and Save writes the controls back into that same row.
 * setDefaut seeds a fresh row with the same defaults the designer gives the controls. Each
 * visibility change passes through CallSampling_CheckedChanged or setSecure, which reapply the
 * child order and call upHeight. DetailReport works from a given row rather than from the
 * controls, and appends display rows to a report table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using View.BaseControl;
using View.Common;
using View.GroupSetting;
using View.Profile;

namespace View.Zone {
    public partial class TrunkingRxGroupOptionControl : BasePageControl {
        /// <summary>
        /// Reference to knob_option table
        /// </summary>
        private DataRow m_Row_tabP25TrunkingSystemKnob = null;

        /// <summary>
        /// Initialize Screen
        /// </summary>
        public TrunkingRxGroupOptionControl() {
            InitializeComponent();
            // The handler is attached to the inner checkbox, so ticking or clearing it shows or
            // hides the sampling time field at once.
            checkBoxControl_CallSampling.SettingCheckBox.CheckedChanged += new EventHandler(CallSampling_CheckedChanged);
        }

        /// <summary>
        /// Help File Name
        /// </summary>
        public override string HelpPage
        {
            get {
                return "7_4_TrunkingTGScan.html";
            }
        }

        /// <summary>
        /// Get display contorl control name for help file position
        /// </summary>
        /// <returns>Help key and control</returns>
        protected override Dictionary<object, string> createHelpKey() {
            // Maps each control to the anchor key it uses inside the help page.
            return new Dictionary<object, string> { { lableControl_PriorityTalkGroupOption, "lblPriorityGroup" }, { checkBoxControl_CallSampling, "lblMSelSampling" }, { numbericUpDownControl_sampling, "lblMaxSamplingTime" }, { digitAddrControl_GroupId, "lblAnnouncementGroupID" }, { comboBoxControl_key, "colEncrytionKey" } };
        }

        /// <summary>
        /// Reference part control's position
        /// </summary>
        private void resetControls() {
            // Reapplies a fixed child order after any visibility change: the step note gets index
            // 6 and the key combo gets index 0. The panel lays out its children according to this
            // index.
            panel_control.Controls.SetChildIndex(stepNoteControl1, 6);
            panel_control.Controls.SetChildIndex(parameterHeaderControl1, 5);
            panel_control.Controls.SetChildIndex(lableControl_PriorityTalkGroupOption, 4);
            panel_control.Controls.SetChildIndex(checkBoxControl_CallSampling, 3);
            panel_control.Controls.SetChildIndex(numbericUpDownControl_sampling, 2);
            panel_control.Controls.SetChildIndex(digitAddrControl_GroupId, 1);
            panel_control.Controls.SetChildIndex(comboBoxControl_key, 0);
        }

        /// <summary>
        /// Enable Call Sampling
        /// </summary>
        private void CallSampling_CheckedChanged(object sender, EventArgs e) {
            // The sampling time is visible only when the checkbox is itself visible and also
            // checked. If the checkbox is hidden, the time field stays hidden even while the box
            // is checked.
            numbericUpDownControl_sampling.Visible = this.checkBoxControl_CallSampling.Visible && this.checkBoxControl_CallSampling.SettingCheckBox.Checked;
            resetControls();
            // upHeight runs after every visibility change, so that the page size follows the
            // controls that are now shown.
            upHeight();
        }

        /// <summary>
        /// Shows the key combo only when Enable is true, then re-lays the panel.
        /// </summary>
        public void setSecure(bool Enable) {
            comboBoxControl_key.Visible = Enable;
            resetControls();
            upHeight();
        }
        /// <summary>
        /// Display Call Sampling
        /// </summary>
        /// <param name="display">Display Value</param>
        public void setCallSampling(bool display) {
            checkBoxControl_CallSampling.Visible = display;
            lableControl_PriorityTalkGroupOption.Visible = display;
            // The handler ignores sender and e, so passing nulls here just recomputes the
            // visibility of the sampling time.
            CallSampling_CheckedChanged(null, null);
        }
        /// <summary>
        /// Initialize Call Sampling Control's Value
        /// </summary>
        /// <param name="tabP25TrunkingSystemKnob">knob_option.tabP25TrunkingSystemkob</param>
        public void init(DataRow tabP25TrunkingSystemKnob) {
            m_Row_tabP25TrunkingSystemKnob = tabP25TrunkingSystemKnob;
            // The flag is stored as 1 or 0. Any other text, including "True", reads as unchecked.
            checkBoxControl_CallSampling.SettingCheckBox.Checked = m_Row_tabP25TrunkingSystemKnob["MSELCallSamplingFlag"].ToString() == "1";
            // Convert.ToInt32 throws on DBNull, so the row must hold values in these columns.
            numbericUpDownControl_sampling.Value = Convert.ToInt32(m_Row_tabP25TrunkingSystemKnob["MaxMSELSamplingTime"]);
            digitAddrControl_GroupId.Value = Convert.ToInt32(m_Row_tabP25TrunkingSystemKnob["ATGID"]);

            // ValueMember and DisplayMember are set before DataSource, so the binding uses them as
            // soon as the list is attached.
            comboBoxControl_key.SettingComboBox.ValueMember = "Value";
            comboBoxControl_key.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_key.SettingComboBox.DataSource = keyAliasData();
            CommonFunction.initComboBoxValue(m_Row_tabP25TrunkingSystemKnob["ATGEncryptionKeyID"].ToString(), comboBoxControl_key.SettingComboBox);

            // Setting Checked to the value it already has does not raise CheckedChanged, so the
            // visibility is synced explicitly here.
            CallSampling_CheckedChanged(null, null);
        }
        /// <summary>
        /// Is there an error value?
        /// </summary>
        /// <returns>Is there an error value ?</returns>
        public override bool checkError() {
            // Returns true unconditionally, because this page has no validation.
            return true;
        }
        /// <summary>
        /// Is there a warning value?
        /// </summary>
        /// <returns>Is there a warning value ?</returns>
        public string checkWarning() {
            // Always returns an empty string, so this page has no warnings.
            return string.Empty;
        }

        /// <summary>
        /// ATG
        /// </summary>
        public string ATG {
            get {
                // Returns an empty string while the group ID control is hidden. Otherwise it
                // returns the integer text, for example 300 becomes "300".
                if (digitAddrControl_GroupId.Visible)
                    return Convert.ToInt32(digitAddrControl_GroupId.NumericUpDown.Value).ToString();
                else
                    return "";
            }
        }
        /// <summary>
        /// Save Screen Value
        /// </summary>
        /// <returns>Save success or failure</returns>
        public override bool Save() {
            // Every field is written back whether its control is visible or not. Calling Save
            // before init leaves the row null.
            m_Row_tabP25TrunkingSystemKnob["MSELCallSamplingFlag"] = checkBoxControl_CallSampling.SettingCheckBox.Checked ? 1 : 0;
            m_Row_tabP25TrunkingSystemKnob["MaxMSELSamplingTime"] = Convert.ToInt32(numbericUpDownControl_sampling.Value);
            m_Row_tabP25TrunkingSystemKnob["ATGID"] = Convert.ToInt32(digitAddrControl_GroupId.NumericUpDown.Value);
            // The fallback "000000000000" is the same value as the default key in keyAliasData and
            // setDefaut.
            m_Row_tabP25TrunkingSystemKnob["ATGEncryptionKeyID"] = CommonFunction.getComboBoxValue(comboBoxControl_key, "000000000000");
            return true;
        }
        /// <summary>
        /// Initialize data
        /// </summary>
        /// <param name="row">knob_option.tabP25TrunkingSystemknob </param>
        public static void setDefaut(DataRow row) {
            // These match the designer's defaults: sampling time 2 and group ID 0.
            row["MSELCallSamplingFlag"] = 0;
            row["MaxMSELSamplingTime"] = 2;
            row["ATGID"] = 0;
            row["ATGEncryptionKeyID"] = "000000000000";
        }

        /// <summary>
        /// Data for alias 
        /// </summary>
        private List<NameValueVModel> keyAliasData() {
            DataTable tabEncryptionKeyList = null;
            // m_profileDB is inherited from BasePageControl.
            tabEncryptionKeyList = m_profileDB.GetTableByName("tabEncryptionKeyList");

            List<NameValueVModel> encryptionKeyAliasList = new List<NameValueVModel>();
            // A null table or a table with no rows leaves the list empty.
            if (tabEncryptionKeyList != null && tabEncryptionKeyList.Rows.Count > 0) {
                foreach (DataRow row in tabEncryptionKeyList.Rows)
                    encryptionKeyAliasList.Add(new NameValueVModel { Name = row["KeyAlias"].ToString(), Value = row["ID"].ToString() });
            }

            // Adds one entry when the list is empty, so the combo always has an item. Its value is
            // the same default key ID that setDefaut and Save use.
            if (encryptionKeyAliasList.Count == 0) {
                encryptionKeyAliasList.Add(new NameValueVModel { Name = "Default key", Value = "000000000000" });
            }

            return encryptionKeyAliasList;
        }

        private void TrunkingRxGroupOptionControl_Load(object sender, EventArgs e) {
            // Runs the visibility check again once the control is loaded.
            CallSampling_CheckedChanged(null, null);
        }
        /// <summary>
        /// Data for Detail Report 
        /// </summary>
        /// <param name="tab">display datatable</param>
        /// <param name="knobRow">knob datarow</param>
        /// <param name="encrypted">encrypted</param>
        /// <param name="priorityGroupCount">priorityGroupCount</param>
        /// <param name="keyAliasList">keyAliasList</param>

        public void DetailReport(DataTable tab, DataRow knobRow, bool encrypted, int priorityGroupCount, List<NameValueVModel> keyAliasList) {
            // index starts at the existing row count and is advanced after each AddTableRow(tab,
            // 1), so every write targets the row just added.
            int index = tab.Rows.Count;

            // The sampling rows appear only when priority groups exist, and the time row appears
            // only when the flag is "1". For example, with priorityGroupCount 2, flag 1 and
            // encrypted true, four rows are added. With priorityGroupCount 0 and encrypted false,
            // only the group ID row is added.
            if (priorityGroupCount > 0) {
                Common.Common.AddTableRow(tab, 1);
                tab.Rows[index]["ParamName"] = checkBoxControl_CallSampling.ParameterText;
                tab.Rows[index]["ParamValue"] = GroupList.ToEnableAndDisableString(knobRow["MSELCallSamplingFlag"]);
                index++;

                if (knobRow["MSELCallSamplingFlag"].ToString() == "1") {
                    Common.Common.AddTableRow(tab, 1);
                    tab.Rows[index]["ParamName"] = numbericUpDownControl_sampling.ParameterText;
                    // Renders as "{MaxMSELSamplingTime} {Unit}", taking the unit from the sampling
                    // control.
                    tab.Rows[index]["ParamValue"] = string.Format("{0} {1}", knobRow["MaxMSELSamplingTime"], numbericUpDownControl_sampling.Unit);
                    index++;
                }
            }

            Common.Common.AddTableRow(tab, 1);
            tab.Rows[index]["ParamName"] = digitAddrControl_GroupId.ParameterText;
            // The group ID is formatted as a P25T address taken from knobRow, not from the
            // on-screen value.
            tab.Rows[index]["ParamValue"] = GroupList.addrToString(ProtocolType.P25T, knobRow["ATGID"], true);
            index++;

            // The key row is the last one written, so index is not advanced after it.
            if (encrypted) {
                Common.Common.AddTableRow(tab, 1);
                tab.Rows[index]["ParamName"] = comboBoxControl_key.ParameterText;
                tab.Rows[index]["ParamValue"] = Common.Common.comboBoxString(keyAliasList, knobRow["ATGEncryptionKeyID"].ToString());
            }
        }
    }
}
