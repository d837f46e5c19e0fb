/*
 * Edits one P25T talk-group DataRow. init copies the row's fields into the controls and sets which
 * dependent controls are visible. The event handlers keep that visibility in step as the user
 * changes the relay mode, the alert mode or the three sub-group boxes. checkData validates the
 * alias and the first two sub-group addresses. Save writes every control back into the same row
 * and fills any display columns the table has. init must run before Save, because Save writes
 * through the row stored by init.
 */
using PpsLanguage.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Raldafen.Controls;
using View.AddrBaseControl;
using View.BaseControl;
using View.Common;
using View.GroupSetting;
using View.Profile;
using PPSLog;

namespace View.P25TSystem
{
    public partial class NewP25TSubGroupControl : BasePageControl
    {
        /// <summary>
        /// Row being edited. init stores it and Save writes straight into it, so calling Save
        /// before init throws a NullReferenceException.
        /// </summary>
        DataRow m_gRow = null;
        DataTable m_orgGroup = null;
       
        /// <summary>
        /// Row index passed to init. A negative value, such as this default of -1, makes init tick
        /// the first two sub-group boxes even when the row has no addresses.
        /// </summary>
        int m_index = -1;

        /// <summary>
        /// Handlers are attached after InitializeComponent because the inner combo boxes and check
        /// boxes only exist once it has run.
        /// </summary>
        public NewP25TSubGroupControl()
        {
           
            InitializeComponent();

            ((ComboBox)comboBoxControl_alertMode.SettingComboBox).SelectedValueChanged += new EventHandler(AlertMode_SelectedValueChanged);
            ((ComboBox)comboBoxControl_RelayControl.SettingComboBox).SelectedIndexChanged += new EventHandler(RelayControl_SelectedIndexChanged);
            checkBoxControl_P25Sub1.SettingCheckBox.CheckedChanged += new EventHandler(P25Sub1_CheckedChanged);
            checkBoxControl_P25Sub2.SettingCheckBox.CheckedChanged += new EventHandler(P25Sub2_CheckedChanged);
            checkBoxControl_P25Sub3.SettingCheckBox.CheckedChanged += new EventHandler(P25Sub3_CheckedChanged);
        }

        /// <summary>
        /// Relay index 2 is the only mode whose value comes from the on-time spinner; Save maps
        /// index 0 to 0 and index 1 to 65535. The spinner is shown only for index 2.
        /// </summary>
        void RelayControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            numbericUpDownControl_relayOnTime.Visible = (((ComboBox)comboBoxControl_RelayControl.SettingComboBox).SelectedIndex == 2);
        }

        /// <summary>
        /// The tone list is shown only when the selected value's text is "1" or "4". A null
        /// SelectedValue, for example when the row's value is not in the bound list, hides it.
        /// </summary>
        void AlertMode_SelectedValueChanged(object sender, EventArgs e)
        {
            if (((ComboBox)comboBoxControl_alertMode.SettingComboBox).SelectedValue != null
                && (((ComboBox)comboBoxControl_alertMode.SettingComboBox).SelectedValue.ToString() == "1" || ((ComboBox)comboBoxControl_alertMode.SettingComboBox).SelectedValue.ToString() == "4"))
                comboBoxControl_AlertTone.Visible = true;
            else
                comboBoxControl_AlertTone.Visible = false;
        }

        /// <summary>
        /// Ties the address control to both the box's Visible and its Checked state, so a hidden
        /// box also hides its address. The other two handlers follow the same rule.
        /// </summary>
        void P25Sub1_CheckedChanged(object sender, EventArgs e)
        {
            subToneAddrControl_P25Sub1Addr.Visible = (checkBoxControl_P25Sub1.Visible && checkBoxControl_P25Sub1.SettingCheckBox.Checked);
        }

        void P25Sub2_CheckedChanged(object sender, EventArgs e)
        {
            subToneAddrControl_P25Sub2Addr.Visible = (checkBoxControl_P25Sub2.Visible && checkBoxControl_P25Sub2.SettingCheckBox.Checked);
        }

        void P25Sub3_CheckedChanged(object sender, EventArgs e)
        {
            digitAddrControl_P25Sub3Addr.Visible = (checkBoxControl_P25Sub3.Visible && checkBoxControl_P25Sub3.SettingCheckBox.Checked);
        }

        public override string HelpPage
        {
            get
            {
                return "2_2_P25TTalkGroup.html";
            }
        }


        /// <summary>
        /// Links each control to a help key. Each address control shares its key with its check
        /// box, and the relay spinner shares its key with the relay combo.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>()
            {
                {this.textBoxControl_GroupAlias,"colGroupName"},
                {this.comboBoxControl_alertMode,"colAlertMode"},
                {this.comboBoxControl_AlertTone,"colAlertTone"},
                {this.checkBoxControl_VoiceStorage,"colRecordFlag"},
                {this.comboBoxControl_RelayControl,"colRelay"},
                {this.numbericUpDownControl_relayOnTime,"colRelay"},           
                {this.comboBoxControl_BackgroundColor,"colBgColor"},
                {this.comboBoxControl_KeyAlias,"colEncrytionKey"},                
                //P25 sub
                {this.checkBoxControl_P25Sub1,"colP25TPhaseI"},
                {this.subToneAddrControl_P25Sub1Addr,"colP25TPhaseI"},
                {this.checkBoxControl_P25Sub2,"colP25TPhaseII"},
                {this.subToneAddrControl_P25Sub2Addr,"colP25TPhaseII"},
                {this.checkBoxControl_P25Sub3,"colP25TUniAddr"},
                {this.digitAddrControl_P25Sub3Addr,"colP25TUniAddr"},
              
            };
        }


        /// <summary>
        /// Loads gRow into the controls and binds the four lists through their "Name"/"Value"
        /// members. Row values are matched as strings, so each list's Value must compare equal to
        /// the row value's ToString text.
        /// </summary>
        public void init(int index, DataRow gRow, DataTable orgGroup,
                           List<NameValueVModel> listAlertMode,
                           List<NameValueVModel> listAlertTone,
                           List<NameValueVModel> listBackgroundColor,
                           List<NameValueVModel> listKeyAlias)
        {
            m_gRow = gRow;
            m_orgGroup = orgGroup;
            m_index = index;

            textBoxControl_GroupAlias.SettingTextBox.Text = gRow["GroupName"].ToString();
            ((ComboBox)comboBoxControl_alertMode.SettingComboBox).DisplayMember = "Name";
            ((ComboBox)comboBoxControl_alertMode.SettingComboBox).ValueMember = "Value";
            ((ComboBox)comboBoxControl_alertMode.SettingComboBox).DataSource = listAlertMode;
            ((ComboBox)comboBoxControl_alertMode.SettingComboBox).SelectedValue = gRow["AlertMode"].ToString();
            ((ComboBox)comboBoxControl_AlertTone.SettingComboBox).DisplayMember = "Name";
            ((ComboBox)comboBoxControl_AlertTone.SettingComboBox).ValueMember = "Value";
            ((ComboBox)comboBoxControl_AlertTone.SettingComboBox).DataSource = listAlertTone;
            ((ComboBox)comboBoxControl_AlertTone.SettingComboBox).SelectedValue = gRow["AlertToneID"].ToString();
            // Only the text "1" ticks the box; any other value, including empty, leaves it
            // unticked.
            checkBoxControl_VoiceStorage.SettingCheckBox.Checked = gRow["RecordFlag"].ToString() == "1";
            // Decodes Relay into a combo index and a spinner value. t defaults to 20 so the
            // spinner has a value even when it is hidden. For example, "0" gives index 0 and 20,
            // "65535" gives index 1 and 20, and "30" gives index 2 and 30.
            int i = 0, t = 20;
            if (gRow["Relay"].ToString() == "0")
                i = 0;
            else if (gRow["Relay"].ToString() == "65535")
                i = 1;
            else
            {
                i = 2;
                t = Convert.ToInt32(gRow["Relay"]);
            }
            ((ComboBox)comboBoxControl_RelayControl.SettingComboBox).SelectedIndex = i;
            // NumericUpDown.Value throws ArgumentOutOfRangeException when t is outside the
            // spinner's range. The designer sets its minimum to 1.
            numbericUpDownControl_relayOnTime.NumericUpDown.Value = t;
            ((ComboBox)comboBoxControl_BackgroundColor.SettingComboBox).DisplayMember = "Name";
            ((ComboBox)comboBoxControl_BackgroundColor.SettingComboBox).ValueMember = "Value";
            ((ComboBox)comboBoxControl_BackgroundColor.SettingComboBox).DataSource = listBackgroundColor;
            ((ComboBox)comboBoxControl_BackgroundColor.SettingComboBox).SelectedValue = gRow["BackgroundColor"].ToString();
            ((ComboBox)comboBoxControl_KeyAlias.SettingComboBox).DisplayMember = "Name";
            ((ComboBox)comboBoxControl_KeyAlias.SettingComboBox).ValueMember = "Value";
            ((ComboBox)comboBoxControl_KeyAlias.SettingComboBox).DataSource = listKeyAlias;
            ((ComboBox)comboBoxControl_KeyAlias.SettingComboBox).SelectedValue = gRow["EncryptionKeyID"].ToString();
            // Setting Checked can raise P25Sub1_CheckedChanged. The explicit Visible assignment
            // below sets the final state either way.
            checkBoxControl_P25Sub1.Visible = true;
            checkBoxControl_P25Sub1.SettingCheckBox.Checked = (m_index < 0) || (!string.IsNullOrEmpty(gRow["P25TSub1Addr"].ToString()));
            subToneAddrControl_P25Sub1Addr.init(true, gRow["P25TSub1Addr"].ToString());
            subToneAddrControl_P25Sub1Addr.Visible = checkBoxControl_P25Sub1.SettingCheckBox.Checked;
            checkBoxControl_P25Sub2.Visible = true;
            checkBoxControl_P25Sub2.SettingCheckBox.Checked = (m_index < 0) || (!string.IsNullOrEmpty(gRow["P25TSub2Addr"].ToString()));
            subToneAddrControl_P25Sub2Addr.init(false, gRow["P25TSub2Addr"].ToString());
            subToneAddrControl_P25Sub2Addr.Visible = checkBoxControl_P25Sub2.SettingCheckBox.Checked;
            checkBoxControl_P25Sub3.Visible = true;
            // With no stored third address, the box is unticked. The spinner is still filled with
            // the value DigitAddrControl.tryToGetVialdAddr computes from the group table, so
            // ticking the box later shows that value.
            if (String.IsNullOrEmpty(gRow["P25TSub3Addr"].ToString()))
            {
                checkBoxControl_P25Sub3.SettingCheckBox.Checked = false;
                digitAddrControl_P25Sub3Addr.Value = DigitAddrControl.tryToGetVialdAddr(ProtocolType.P25TSubGroup_UniAddr, orgGroup);
            }
            else
            {
                checkBoxControl_P25Sub3.SettingCheckBox.Checked = true;
                // The stored address must parse as an integer within the control's 0 to 4095 range
                // set in the designer.
                digitAddrControl_P25Sub3Addr.Value = Convert.ToInt32(gRow["P25TSub3Addr"]);
            }

            digitAddrControl_P25Sub3Addr.Visible = checkBoxControl_P25Sub3.SettingCheckBox.Checked; 
            // The handlers ignore their arguments, so they are called directly to match visibility
            // to the loaded values, whether or not selection events fired during binding.
            RelayControl_SelectedIndexChanged(null, null);
            AlertMode_SelectedValueChanged(null, null);
        }

        public override void init()
        {

        }

        /// <summary>
        /// Returns the first error found, or an empty string when all checks pass. It checks in
        /// this order: alias, first sub address, second sub address. Only the alias error is marked
        /// here; the address checks supply their message through errMsg. The third address is not
        /// checked here.
        /// </summary>
        public string checkData()
        {
            String errMsg = String.Empty;
            // Removes marks from an earlier check so that a corrected field does not stay flagged.
            ErrorProviderClear();
            if (String.IsNullOrWhiteSpace(textBoxControl_GroupAlias.SettingTextBox.Text))
            {
                errMsg = "Alias can't be left blank.";
                ErrorProviderAddError(textBoxControl_GroupAlias.SettingTextBox, errMsg);
                return errMsg;
            }
            if (checkBoxControl_P25Sub1.Visible && checkBoxControl_P25Sub1.SettingCheckBox.Checked)
                if (!subToneAddrControl_P25Sub1Addr.checkAddrValid(ref errMsg))
                    return errMsg;
            if (checkBoxControl_P25Sub2.Visible && checkBoxControl_P25Sub2.SettingCheckBox.Checked)
                if (!subToneAddrControl_P25Sub2Addr.checkAddrValid(ref errMsg))
                    return errMsg;
            return String.Empty;
        }

        /// <summary>
        /// Returns null rather than an empty list, so callers must check for null.
        /// </summary>
        public override List<string> checkParam()
        {
            return null;
        }

        /// <summary>
        /// Writes all fields back into m_gRow and always returns true. The phase warning below only
        /// informs the user and does not stop the save.
        /// </summary>
        public override bool Save()
        {
            m_gRow["GroupName"] = textBoxControl_GroupAlias.SettingTextBox.Text;
            m_gRow["AlertMode"] = ((ComboBox)comboBoxControl_alertMode.SettingComboBox).SelectedValue;
            m_gRow["AlertToneID"] = ((ComboBox)comboBoxControl_AlertTone.SettingComboBox).SelectedValue;
            m_gRow["RecordFlag"] = checkBoxControl_VoiceStorage.SettingCheckBox.Checked ? 1 : 0;
            // Reverses the decoding in init. Index 0 stays 0, index 1 becomes 65535, and index 2
            // takes the spinner value, so a spinner showing 30 stores 30.
            int relayValue = ((ComboBox)comboBoxControl_RelayControl.SettingComboBox).SelectedIndex;
            if (relayValue == 2)
                relayValue = Convert.ToInt32(numbericUpDownControl_relayOnTime.NumericUpDown.Value);
            else if (relayValue == 1)
                relayValue = 65535;
            m_gRow["Relay"] = relayValue;
            // Display columns are written only if the row's table has them, so rows from tables
            // without these columns still save.
            if (m_gRow.Table.Columns.Contains("RelayDisplay"))
                m_gRow["RelayDisplay"] = GroupList.relayToDisplay(relayValue.ToString());
            m_gRow["BackgroundColor"] = (((ComboBox)comboBoxControl_BackgroundColor.SettingComboBox).SelectedValue);
            m_gRow["EncryptionKeyID"] = ((ComboBox)comboBoxControl_KeyAlias.SettingComboBox).SelectedValue;
            // A hidden or unticked box stores an empty string. init later reads that as unticked,
            // except for new rows with a negative index.
            if (checkBoxControl_P25Sub1.Visible && checkBoxControl_P25Sub1.SettingCheckBox.Checked)
                m_gRow["P25TSub1Addr"] = subToneAddrControl_P25Sub1Addr.getAddr();
            else
                m_gRow["P25TSub1Addr"] = string.Empty;
            if (m_gRow.Table.Columns.Contains("P25TSub1"))
                m_gRow["P25TSub1"] = GroupList.addrToString(ProtocolType.P25TSubGroup_TwoToneType1, m_gRow["P25TSub1Addr"], true);
            if (checkBoxControl_P25Sub2.Visible && checkBoxControl_P25Sub2.SettingCheckBox.Checked)
                m_gRow["P25TSub2Addr"] = subToneAddrControl_P25Sub2Addr.getAddr();
            else
                m_gRow["P25TSub2Addr"] = string.Empty;
            if (m_gRow.Table.Columns.Contains("P25TSub2"))
                m_gRow["P25TSub2"] = GroupList.addrToString(ProtocolType.P25TSubGroup_TwoToneType2, m_gRow["P25TSub2Addr"], true);

            // The third address is stored as an integer, or as an empty string when it is off.
            if (checkBoxControl_P25Sub3.Visible && checkBoxControl_P25Sub3.SettingCheckBox.Checked)
                m_gRow["P25TSub3Addr"] = Convert.ToInt32(digitAddrControl_P25Sub3Addr.NumericUpDown.Value);
            else
                m_gRow["P25TSub3Addr"] = string.Empty;
            if (m_gRow.Table.Columns.Contains("P25TSub3"))
                m_gRow["P25TSub3"] = GroupList.addrToString(ProtocolType.P25TSubGroup_UniAddr, m_gRow["P25TSub3Addr"], true);

            // Warns when exactly one of the first two sub addresses is set. For example, a first
            // address with an empty second one triggers the message, which includes the group
            // name.
            if (!String.IsNullOrEmpty(m_gRow["P25TSub1Addr"].ToString()) && String.IsNullOrEmpty(m_gRow["P25TSub2Addr"].ToString())
                || String.IsNullOrEmpty(m_gRow["P25TSub1Addr"].ToString()) && !String.IsNullOrEmpty(m_gRow["P25TSub2Addr"].ToString()))
            {
                string msg = string.Format(LKeyU4.frmGroupMember_WarningPhaseI_II, m_gRow["GroupName"]);
                PPSMessageBox.PromptInfo(msg);
            }
            return true;
        }
    }
}
