/*
 * Edits one individual-call member held in a DataRow: init copies the row's columns into the
 * controls and binds the combo boxes to the given name/value lists, three handlers show or hide
 * dependent controls, checkData validates the alias, and Save writes every control back into the
 * same row. The row, table and index stored by init are reused by checkData and Save, so init must
 * run first. The Relay column packs three choices into one integer: 0, 65535, or an on-time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PpsLanguage.Properties;
using Raldafen.SQLite;
using View.AddrBaseControl;
using View.BaseControl;
using View.Common;
using View.GroupSetting;
using View.Profile;

namespace View.P25TSystem
{
    public partial class NewP25IndividualCallControl : BasePageControl
    {
        public NewP25IndividualCallControl()
        {
            InitializeComponent();

            // Attached after InitializeComponent, since the inner SettingCheckBox and
            // SettingComboBox exist only once the designer code has built the controls.
            checkBoxControl_P25.SettingCheckBox.CheckedChanged += new EventHandler(P25_CheckedChanged);
            comboBoxControl_alertMode.SettingComboBox.SelectedValueChanged += new EventHandler(AlertMode_SelectedValueChanged);
            comboBoxControl_RelayControl.SettingComboBox.SelectedIndexChanged += new EventHandler(RelayControl_SelectedIndexChanged);
        }

        /// <summary>
        /// The on-time field matters only for the third choice, index 2; indexes 0 and 1 stand for
        /// the fixed codes 0 and 65535.
        /// </summary>
        private void RelayControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            numbericUpDownControl_relayOnTime.Visible =
                (comboBoxControl_RelayControl.SettingComboBox.SelectedIndex == 2);
        }

        /// <summary>
        /// The tone list shows only when the mode's bound value is "1" or "4"; a null value, as
        /// before a DataSource is bound, hides it.
        /// </summary>
        private void AlertMode_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBoxControl_alertMode.SettingComboBox.SelectedValue != null && (
                comboBoxControl_alertMode.SettingComboBox.SelectedValue.ToString() == "1"
                    || comboBoxControl_alertMode.SettingComboBox.SelectedValue.ToString() == "4"))
                comboBoxControl_AlertTone.Visible = true;
            else
                comboBoxControl_AlertTone.Visible = false;
        }

        /// <summary>
        /// Uses the same condition as Save, so a hidden address is never written.
        /// </summary>
        private void P25_CheckedChanged(object sender, EventArgs e)
        {
            digitAddrControl_P25Addr.Visible = checkBoxControl_P25.Visible && checkBoxControl_P25.SettingCheckBox.Checked;
        }

        public override string HelpPage
        {
            get { return "Member.html"; }
        }

        /// <summary>
        /// Each relay control maps to "colRelay" and each P25 control to "colMemberP25T", so either
        /// control of a pair opens the same help topic.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>
            {
                {this.textBoxControl_GroupAlias,"colCallAlias"},
                {this.comboBoxControl_alertMode,"colAlertMode"},
                {this.comboBoxControl_AlertTone,"colAlertTone"},
                {this.checkBoxControl_VoiceStorage,"colRecordFlag"},
                {this.comboBoxControl_RelayControl,"colRelay"},
                {this.numbericUpDownControl_relayOnTime,"colRelay"},
                {this.comboBoxControl_BackgroundColor,"colBgColor"},
                {this.comboBoxControl_KeyAlias,"colEncrytionKey"},
                {this.checkBoxControl_P25,"colMemberP25T"},
                {this.digitAddrControl_P25Addr,"colMemberP25T"}
            };
        }

        private DataRow m_gRow = null;
        private DataTable m_orgGroup = null;
        private int m_index = -1;

        /// <summary>
        /// Each combo box gets DisplayMember and ValueMember before its DataSource, then
        /// SelectedValue is set from the row's column as a string.
        /// </summary>
        public void init(int index, DataRow gRow, DataTable orgGroup, List<NameValueVModel> listAlertMode,
            List<NameValueVModel> listAlertTone,
            List<NameValueVModel> listBackgroundColor,List<NameValueVModel> listKeyAlias)
        {
            m_gRow = gRow;
            m_orgGroup = orgGroup;
            m_index = index;

            textBoxControl_GroupAlias.SettingTextBox.Text = gRow["MemberName"].ToString();
            comboBoxControl_alertMode.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_alertMode.SettingComboBox.ValueMember = "Value";
            comboBoxControl_alertMode.SettingComboBox.DataSource = listAlertMode;
            comboBoxControl_alertMode.SettingComboBox.SelectedValue = gRow["AlertMode"].ToString();

            comboBoxControl_AlertTone.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_AlertTone.SettingComboBox.ValueMember = "Value";
            comboBoxControl_AlertTone.SettingComboBox.DataSource = listAlertTone;
            comboBoxControl_AlertTone.SettingComboBox.SelectedValue = gRow["AlertToneID"].ToString();

            checkBoxControl_VoiceStorage.SettingCheckBox.Checked = (gRow["RecordFlag"].ToString() == "1");

            // For example "0" gives index 0, "65535" gives index 1, and "30" gives index 2 with an
            // on-time of 30; the on-time stays 20 for the two fixed codes.
            int index1 = 0;
            int number = 20;
            if (gRow["Relay"].ToString() == "0") index1 = 0;
            else if (gRow["Relay"].ToString() == "65535") index1 = 1;
            else
            {
                index1 = 2;
                number = Convert.ToInt32(gRow["Relay"]);
            }
            comboBoxControl_RelayControl.SettingComboBox.SelectedIndex = index1;
            numbericUpDownControl_relayOnTime.NumericUpDown.Value = number;

            comboBoxControl_BackgroundColor.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_BackgroundColor.SettingComboBox.ValueMember = "Value";
            comboBoxControl_BackgroundColor.SettingComboBox.DataSource = listBackgroundColor;
            comboBoxControl_BackgroundColor.SettingComboBox.SelectedValue = gRow["BackgroundColor"].ToString();

            comboBoxControl_KeyAlias.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_KeyAlias.SettingComboBox.ValueMember = "Value";
            comboBoxControl_KeyAlias.SettingComboBox.DataSource = listKeyAlias;
            comboBoxControl_KeyAlias.SettingComboBox.SelectedValue = gRow["EncryptionKeyID"].ToString();

            checkBoxControl_P25.Visible = true;
            // With no stored address the box starts checked only for a negative m_index, and the
            // field is prefilled from DigitAddrControl.tryToGetVialdAddr over orgGroup.
            if (string.IsNullOrEmpty(gRow["P25TAddr"].ToString()))
            {
                checkBoxControl_P25.SettingCheckBox.Checked = (m_index < 0);
                digitAddrControl_P25Addr.Value = DigitAddrControl.tryToGetVialdAddr(ProtocolType.P25T, orgGroup);
            }
            else
            {
                checkBoxControl_P25.SettingCheckBox.Checked = true;
                digitAddrControl_P25Addr.Value = Convert.ToInt32(gRow["P25TAddr"]);
            }
            // Set directly because CheckedChanged fires only when Checked actually changes, so an
            // unchanged false would leave visibility unsynced.
            digitAddrControl_P25Addr.Visible = checkBoxControl_P25.SettingCheckBox.Checked;

            // Called by hand for the same reason: reselecting the current index or value raises no
            // change event.
            RelayControl_SelectedIndexChanged(null, null);
            AlertMode_SelectedValueChanged(null, null);
        }
        public override void init()
        {
        }

        /// <summary>
        /// Returns an empty string when the alias passes, otherwise the first error message, also
        /// attached to the alias box after old marks are cleared.
        /// </summary>
        public string checkData()
        {
            string result = string.Empty;
            ErrorProviderClear();

            if (string.IsNullOrWhiteSpace(textBoxControl_GroupAlias.SettingTextBox.Text))
            {
                result = "Alias can't be left blank.";
                ErrorProviderAddError(textBoxControl_GroupAlias.SettingTextBox, result);
                return result;
            }

          
            // Skipped when no table was given; any index above -1 from FindRowIndexWithSameName
            // counts as a MemberName clash.
            if (m_orgGroup != null)
            {
                int index = CommonFunction.FindRowIndexWithSameName(textBoxControl_GroupAlias.SettingTextBox.Text, m_orgGroup, "MemberName", m_index);

                if (index > -1)
                {
                    result = LKeyU4.P_84_AliasExist;
                    ErrorProviderAddError(textBoxControl_GroupAlias.SettingTextBox, result);
                    return result;
                }
            }

            return result;
        }

      

        public override List<string> checkParam()
        {
            return null;
        }

        /// <summary>
        /// Writes straight into the row stored by init and always returns true, leaving validation
        /// to checkData.
        /// </summary>
        public override bool Save()
        {
            m_gRow["MemberName"] = textBoxControl_GroupAlias.SettingTextBox.Text;
            m_gRow["AlertMode"] = comboBoxControl_alertMode.SettingComboBox.SelectedValue;
            m_gRow["AlertToneID"] = comboBoxControl_AlertTone.SettingComboBox.SelectedValue;
            m_gRow["RecordFlag"] = checkBoxControl_VoiceStorage.SettingCheckBox.Checked ? 1 : 0;
            // Index 0 stays 0, index 1 becomes 65535, index 2 takes the on-time, which
            // Convert.ToInt32 rounds if it holds a fraction.
            int tmpInt = comboBoxControl_RelayControl.SettingComboBox.SelectedIndex;
            if (tmpInt == 2) tmpInt = Convert.ToInt32(numbericUpDownControl_relayOnTime.NumericUpDown.Value);
            else if (tmpInt == 1) tmpInt = 65535;
            m_gRow["Relay"] = tmpInt;
            // Filled only when the table has the column, so rows from tables without it save too.
            if (m_gRow.Table.Columns.Contains("RelayDisplay"))
                m_gRow["RelayDisplay"] = GroupList.relayToDisplay(tmpInt.ToString());
            m_gRow["BackgroundColor"] = comboBoxControl_BackgroundColor.SettingComboBox.SelectedValue;
            m_gRow["EncryptionKeyID"] = comboBoxControl_KeyAlias.SettingComboBox.SelectedValue;
            // A hidden or unchecked box stores an empty string, which init reads back as no stored
            // address.
            if (checkBoxControl_P25.Visible && checkBoxControl_P25.SettingCheckBox.Checked)
                m_gRow["P25TAddr"] = Convert.ToInt32(digitAddrControl_P25Addr.NumericUpDown.Value);
            else
                m_gRow["P25TAddr"] = string.Empty;

            if (m_gRow.Table.Columns.Contains("P25T"))
                m_gRow["P25T"] = GroupList.addrToString(ProtocolType.P25C, m_gRow["P25TAddr"], true);
            return true;
        }

    }
}
