/*
 * A page control that edits one talk-group DataRow. init copies the row's fields into the alias
 * box, combo boxes, check boxes and numeric controls, and three event handlers keep the relay-time
 * box, the alert-tone list and the address box shown or hidden to match the current choices. Save
 * writes the control values back into the same row, so init must run first. checkData only tests
 * that the alias is not blank; the form calls it before Save.
 */
using NAudio.Wave;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Raldafen.Controls;
using View.AddrBaseControl;
using View.BaseControl;
using View.Common;
using View.Profile;

namespace View.P25TSystem
{
    public partial class NewP25TGroupControl : BasePageControl
    {
        /// <summary>
        /// Row being edited; init stores it and Save writes into it in place, so the caller's table
        /// holds the changes.
        /// </summary>
        private DataRow m_gRow = null;
        /// <summary>
        /// Table of existing groups, passed to the address helper when the row has no stored
        /// address.
        /// </summary>
        private DataTable m_orgGroup = null;
        /// <summary>
        /// Index given by the caller; a negative value makes the address check box start checked
        /// when the row has no address.
        /// </summary>
        private int m_index = -1;

        /// <summary>
        /// Handlers are attached after InitializeComponent, so the designer's own property settings
        /// do not run them.
        /// </summary>
        public NewP25TGroupControl()
        {
            InitializeComponent();
            checkBoxControl_P25.SettingCheckBox.CheckedChanged += P25_CheckedChanged;
            comboBoxControl_alertMode.SettingComboBox.SelectedValueChanged += AlertMode_SelectedValueChanged;
            comboBoxControl_RelayControl.SettingComboBox.SelectedIndexChanged += RelayControl_SelectedIndexChanged;
        }

        private void RelayControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the third entry shows the numeric box, matching Save, which stores that box's
            // number as the relay value.
            numbericUpDownControl_relayOnTime.Visible = comboBoxControl_RelayControl.SettingComboBox.SelectedIndex == 2;/* {  0:disable 1:enable 2:on time*/
        }

        private void AlertMode_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue is null before a list is bound; comparing ToString results matches "1"
            // and "4" whether the bound Value is text or a number.
            if (comboBoxControl_alertMode.SettingComboBox.SelectedValue != null && (comboBoxControl_alertMode.SettingComboBox.SelectedValue.ToString() == "1" || comboBoxControl_alertMode.SettingComboBox.SelectedValue.ToString() == "4"))
            {
                comboBoxControl_AlertTone.Visible = true;
            }
            else
            {
                comboBoxControl_AlertTone.Visible = false;
            }
        }

        private void P25_CheckedChanged(object sender, EventArgs e)
        {
            // Same test Save uses to decide whether to store an address, so what is shown matches
            // what is saved.
            digitAddrControl_P25Addr.Visible = checkBoxControl_P25.Visible && checkBoxControl_P25.SettingCheckBox.Checked;
        }

        public override string HelpPage
        {
            get { return "2_2_P25TTalkGroup.html"; }
        }

        protected override Dictionary<object, string> createHelpKey()
        {
            // The relay pair and the address pair each share one help key, so both controls of a
            // pair open the same entry.
            Dictionary<object, string> dic = new Dictionary<object, string>();
            dic.Add(textBoxControl_GroupAlias, "colGroupName");
            dic.Add(comboBoxControl_alertMode, "colAlertMode");
            dic.Add(comboBoxControl_AlertTone, "colAlertTone");
            dic.Add(checkBoxControl_VoiceStorage, "colRecordFlag");
            dic.Add(comboBoxControl_RelayControl, "colRelay");
            dic.Add(numbericUpDownControl_relayOnTime, "colRelay");
            dic.Add(comboBoxControl_BackgroundColor, "colBgColor");
            dic.Add(comboBoxControl_KeyAlias, "colEncrytionKey");
            dic.Add(checkBoxControl_P25, "colP25T");
            dic.Add(digitAddrControl_P25Addr, "colP25T");
            return dic;
        }

        /// <summary>
        /// Each list is bound before SelectedValue is set, because a value can only be matched
        /// against items already bound.
        /// </summary>
        public void init(int index, DataRow gRow, DataTable orgGroup, List<NameValueVModel> listAlertMode, List<NameValueVModel> listAlertTone,
            List<NameValueVModel> listBackgroundColor, List<NameValueVModel> listKeyAlias)
        {
            m_gRow = gRow;
            m_orgGroup = orgGroup;
            m_index = index;
            // A DBNull field gives an empty string through ToString.
            textBoxControl_GroupAlias.SettingTextBox.Text = gRow["GroupName"].ToString();
            #region   Alert Mode
            comboBoxControl_alertMode.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_alertMode.SettingComboBox.ValueMember = "Value";
            comboBoxControl_alertMode.SettingComboBox.DataSource = listAlertMode;
            // The stored value is matched as a string against the Value members of the bound list.
            comboBoxControl_alertMode.SettingComboBox.SelectedValue = gRow["AlertMode"].ToString();
            #endregion
            #region   Alert Tone
            comboBoxControl_AlertTone.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_AlertTone.SettingComboBox.ValueMember = "Value";
            comboBoxControl_AlertTone.SettingComboBox.DataSource = listAlertTone;
            comboBoxControl_AlertTone.SettingComboBox.SelectedValue = gRow["AlertToneID"].ToString();
            #endregion
            #region   Voice Storage
            // Only "1" checks the box; any other value, including empty, leaves it unchecked.
            checkBoxControl_VoiceStorage.SettingCheckBox.Checked = gRow["RecordFlag"].ToString() == "1";
            #endregion
            #region   Relay Control
            // Relay is one number: 0 is index 0, 65535 is index 1, anything else is index 2 with
            // that number as the on-time. Example: "30" selects index 2 and puts 30 in the box;
            // "0" leaves the hidden box at 20.
            int selectedIndex = 0;
            int relayOnTime = 20;
            if (gRow["Relay"].ToString() == "0")
            {
                selectedIndex = 0;
            }
            else if (gRow["Relay"].ToString() == "65535")
            {
                selectedIndex = 1;
            }
            else
            {
                selectedIndex = 2;
                // Text that is not a number makes Convert.ToInt32 throw here.
                relayOnTime = Convert.ToInt32(gRow["Relay"]);
            }
            comboBoxControl_RelayControl.SettingComboBox.SelectedIndex = selectedIndex;/* {  0:disable 1:enable 2:on time*/
            numbericUpDownControl_relayOnTime.NumericUpDown.Value = relayOnTime;
            #endregion
            #region   Background Color
            comboBoxControl_BackgroundColor.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_BackgroundColor.SettingComboBox.ValueMember = "Value";
            comboBoxControl_BackgroundColor.SettingComboBox.DataSource = listBackgroundColor;
            comboBoxControl_BackgroundColor.SettingComboBox.SelectedValue = gRow["BackgroundColor"].ToString();
            #endregion
            #region   Key Alias
            comboBoxControl_KeyAlias.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_KeyAlias.SettingComboBox.ValueMember = "Value";
            comboBoxControl_KeyAlias.SettingComboBox.DataSource = listKeyAlias;
            comboBoxControl_KeyAlias.SettingComboBox.SelectedValue = gRow["EncryptionKeyID"].ToString();
            #endregion
            #region   P25SysCode
            // Made visible first because both P25_CheckedChanged and Save require the check box to
            // be visible.
            checkBoxControl_P25.Visible = true;
            if (string.IsNullOrEmpty(gRow["P25TAddr"].ToString()))
            {
                // With no stored address, new rows (negative index) start checked and existing
                // rows unchecked; either way the box is filled from
                // DigitAddrControl.tryToGetVialdAddr over orgGroup.
                checkBoxControl_P25.SettingCheckBox.Checked = m_index < 0;
                digitAddrControl_P25Addr.Value = DigitAddrControl.tryToGetVialdAddr(ProtocolType.P25T, orgGroup);
            }
            else
            {
                checkBoxControl_P25.SettingCheckBox.Checked = true;
                digitAddrControl_P25Addr.Value = Convert.ToInt32(gRow["P25TAddr"]);
            }
            // Set directly because CheckedChanged fires only when the checked state actually
            // changes.
            digitAddrControl_P25Addr.Visible = checkBoxControl_P25.SettingCheckBox.Checked;
            #endregion

            // Runs both visibility handlers once, since the selection setters above raise no
            // change event when the value is already the current one, for example index 0.
            RelayControl_SelectedIndexChanged(null, null);
            AlertMode_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Left empty; setup is done by the overload that takes the row.
        /// </summary>
        public override void init()
        {
        }

        /// <summary>
        /// Clears earlier error marks, then returns the first problem as text, or an empty string
        /// when the input is valid.
        /// </summary>
        public string checkData()
        {
            string strTmp = string.Empty;
            ErrorProviderClear();
            if (string.IsNullOrWhiteSpace(textBoxControl_GroupAlias.SettingTextBox.Text))
            {
                strTmp = "Alias can't be left blank.";
                ErrorProviderAddError(textBoxControl_GroupAlias.SettingTextBox, strTmp);
                return strTmp;
            }
            return strTmp;
        }

        /// <summary>
        /// Returns null; this control's input is checked through checkData instead.
        /// </summary>
        public override List<string> checkParam()
        {
            return null;
        }

        /// <summary>
        /// Always returns true.
        /// </summary>
        public override bool Save()
        {
            m_gRow["GroupName"] = textBoxControl_GroupAlias.SettingTextBox.Text;
            m_gRow["AlertMode"] = comboBoxControl_alertMode.SettingComboBox.SelectedValue;
            m_gRow["AlertToneID"] = comboBoxControl_AlertTone.SettingComboBox.SelectedValue;
            m_gRow["RecordFlag"] = checkBoxControl_VoiceStorage.SettingCheckBox.Checked ? 1 : 0;
            // Reverse of init's mapping: index 0 stays 0, index 1 becomes 65535, index 2 takes the
            // box value, e.g. 45 stores 45.
            int relayTime = comboBoxControl_RelayControl.SettingComboBox.SelectedIndex;
            if (relayTime == 2)
            {
                relayTime = Convert.ToInt32(numbericUpDownControl_relayOnTime.NumericUpDown.Value);
            }
            else if (relayTime == 1)
            {
                relayTime = 65535;
            }
            m_gRow["Relay"] = relayTime;
            // The display column is written only when the row's table has it.
            if (m_gRow.Table.Columns.Contains("RelayDisplay")) m_gRow["RelayDisplay"] = GroupSetting.GroupList.relayToDisplay(relayTime.ToString());
            m_gRow["BackgroundColor"] = comboBoxControl_BackgroundColor.SettingComboBox.SelectedValue;
            m_gRow["EncryptionKeyID"] = comboBoxControl_KeyAlias.SettingComboBox.SelectedValue;
            // An unchecked or hidden box stores an empty string, which init reads back as "no
            // address".
            if (checkBoxControl_P25.Visible && checkBoxControl_P25.SettingCheckBox.Checked)
            {
                m_gRow["P25TAddr"] = Convert.ToInt32(digitAddrControl_P25Addr.NumericUpDown.Value);
            }
            else
            {
                m_gRow["P25TAddr"] = string.Empty;
            }
            // Text column is refreshed from the address just stored, only when the table has that
            // column.
            if (m_gRow.Table.Columns.Contains("P25T")) m_gRow["P25T"] = GroupSetting.GroupList.addrToString(ProtocolType.P25C, m_gRow["P25TAddr"], true);
            return true;
        }
    }
}
