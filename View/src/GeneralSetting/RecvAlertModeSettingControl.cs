/*
 * Lets the user view and edit four receive-alert settings kept in row 0 of the
 * tabRingModeSettingPPS table from m_profileDB. The constructor binds three duration combo boxes
 * to static name/value lists. init loads the table once and pushes the stored values into the
 * controls. Save copies the selections back and hands the table to SaveDataTableEx, so init must
 * run before Save. The fixed two-tone duration box is enabled only while the duration type box
 * shows its second entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using View.BaseControl;
using View.Common;

namespace View.GeneralSetting
{
    public partial class RecvAlertModeSettingControl : BasePageControl
    {
        /// <summary>
        /// Fetched on the first init and reused after that; it stays null until then, so Save
        /// depends on init having run.
        /// </summary>
        private DataTable m_tabRingModeSettingPPS = null;

        /// <summary>
        /// Each entry pairs display text with the duration in milliseconds as a string, e.g. "3
        /// seconds" with "3000". init matches the stored column against that Value string, and Save
        /// writes the same string back. The list is static, so every instance binds the same list.
        /// </summary>
        public static List<NameValueVModel> table_TwoToneAlertFixedDuration = new List<NameValueVModel>() {
                new NameValueVModel { Name = "1 second", Value ="1000" },
                new NameValueVModel { Name = "2 seconds", Value ="2000" },
                new NameValueVModel { Name = "3 seconds", Value ="3000" },
                new NameValueVModel { Name = "4 seconds", Value ="4000" },
                new NameValueVModel { Name = "5 seconds", Value ="5000" },
                new NameValueVModel { Name = "6 seconds", Value ="6000" },
                new NameValueVModel { Name = "7 seconds", Value ="7000" },
                new NameValueVModel { Name = "8 seconds", Value ="8000" },
        };
        /// <summary>
        /// Bound to comboBoxControl_AnologAlertDuration and stored in the FiveToneMdcAlertDuration
        /// column. It steps by 500 ms, from "500" up to "2000".
        /// </summary>
        public static List<NameValueVModel> table_FiveToneAlertDuration = new List<NameValueVModel>() {
                new NameValueVModel { Name = "0.5 second", Value ="500" },
                new NameValueVModel { Name = "1.0 second", Value ="1000" },
                new NameValueVModel { Name = "1.5 second", Value ="1500" },
                new NameValueVModel { Name = "2.0 second", Value ="2000" }
            };
        /// <summary>
        /// Bound to the digital alert duration box: four entries, from "1000" to "4000" ms.
        /// </summary>
        public static List<NameValueVModel> table_DigitalAlertDuration = new List<NameValueVModel>() {
                 new NameValueVModel { Name = "1 second", Value ="1000" },
                  new NameValueVModel { Name = "2 seconds", Value ="2000" },
                  new NameValueVModel { Name = "3 seconds", Value ="3000" },
                  new NameValueVModel { Name = "4 seconds", Value ="4000" }
            };

        public RecvAlertModeSettingControl ()
        {
            // Must come first, because the combo controls are created here and the lines below
            // would otherwise dereference null fields.
            InitializeComponent();
            ((ComboBox)comboBoxControl_2ToneAlertDurationType.SettingComboBox).SelectedIndexChanged += new System.EventHandler(this.ToneAlertDurationType_SelectedIndexChanged);

            ((ListControl)comboBoxControl_2ToneAlertFixedDuration.SettingComboBox).DisplayMember = "Name";
            ((ListControl)comboBoxControl_2ToneAlertFixedDuration.SettingComboBox).ValueMember = "Value";
            ((ComboBox)comboBoxControl_2ToneAlertFixedDuration.SettingComboBox).DataSource = table_TwoToneAlertFixedDuration;

            ((ListControl)comboBoxControl_AnologAlertDuration.SettingComboBox).DisplayMember = "Name";
            ((ListControl)comboBoxControl_AnologAlertDuration.SettingComboBox).ValueMember = "Value";
            ((ComboBox)comboBoxControl_AnologAlertDuration.SettingComboBox).DataSource = table_FiveToneAlertDuration;

            ((ListControl)comboBoxControl_DigitalAlertDuration.SettingComboBox).DisplayMember = "Name";
            ((ListControl)comboBoxControl_DigitalAlertDuration.SettingComboBox).ValueMember = "Value";
            ((ComboBox)comboBoxControl_DigitalAlertDuration.SettingComboBox).DataSource = table_DigitalAlertDuration;
        }

        /// <summary>
        /// Name of the help document for this page.
        /// </summary>
        public override string HelpPage
        {
            get
            {
                return "11_AlertToneSetting.html";
            }
        }

        /// <summary>
        /// Maps each of the four input controls to its help key; the header and note controls get
        /// no entry.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string> {
                {  this.comboBoxControl_2ToneAlertDurationType,                 "lblTwoToneAlertType"},
                {  this.comboBoxControl_2ToneAlertFixedDuration,                "lblTwoToneFixedDuration"},
                {  this.comboBoxControl_AnologAlertDuration,                    "lblFiveToneAlertDuration"},
                {  this.comboBoxControl_DigitalAlertDuration,                    "lblDigitalAlertDuration"}
            };
        }

        /// <summary>
        /// Enables the fixed two-tone duration box only while index 1 of the duration type list is
        /// selected. Index 0, or -1 when nothing is selected, disables it. sender and e are never
        /// read, so init can pass nulls.
        /// </summary>
        private void ToneAlertDurationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxControl_2ToneAlertFixedDuration.Enabled = ((ListControl)comboBoxControl_2ToneAlertDurationType.SettingComboBox).SelectedIndex == 1;
        }

        public override void init()
        {
            // The stored TwoToneAlertType is used directly as the list index, so a value of 1
            // selects the second resource-supplied entry. The duration columns are turned into
            // strings to match the bound Value strings, e.g. 2000 becomes "2000".
            if (m_tabRingModeSettingPPS == null) m_tabRingModeSettingPPS = m_profileDB.GetTableByName("tabRingModeSettingPPS");
            ((ListControl)comboBoxControl_2ToneAlertDurationType.SettingComboBox).SelectedIndex = Convert.ToInt32(m_tabRingModeSettingPPS.Rows[0]["TwoToneAlertType"]);
            ((ListControl)comboBoxControl_2ToneAlertFixedDuration.SettingComboBox).SelectedValue = m_tabRingModeSettingPPS.Rows[0]["TwoToneAlertDuration"].ToString();
            ((ListControl)comboBoxControl_AnologAlertDuration.SettingComboBox).SelectedValue = m_tabRingModeSettingPPS.Rows[0]["FiveToneMdcAlertDuration"].ToString();
            ((ListControl)comboBoxControl_DigitalAlertDuration.SettingComboBox).SelectedValue = m_tabRingModeSettingPPS.Rows[0]["DigitalAlertDuration"].ToString();
            // Assigning the index that is already selected raises no SelectedIndexChanged, so the
            // handler is called directly to sync the enabled state with the loaded type.
            this.ToneAlertDurationType_SelectedIndexChanged(null, null);
        }

        public override bool Save()
        {
            // Stores the selected index as the type, the reverse of what init does.
            m_tabRingModeSettingPPS.Rows[0]["TwoToneAlertType"] = ((ListControl)comboBoxControl_2ToneAlertDurationType.SettingComboBox).SelectedIndex;
            // Durations are written back as the bound lists' Value strings, e.g. choosing "1.5
            // second" on the five-tone list stores "1500".
            m_tabRingModeSettingPPS.Rows[0]["TwoToneAlertDuration"] = ((ListControl)comboBoxControl_2ToneAlertFixedDuration.SettingComboBox).SelectedValue.ToString();
            m_tabRingModeSettingPPS.Rows[0]["FiveToneMdcAlertDuration"] = ((ListControl)comboBoxControl_AnologAlertDuration.SettingComboBox).SelectedValue.ToString();
            m_tabRingModeSettingPPS.Rows[0]["DigitalAlertDuration"] = ((ListControl)comboBoxControl_DigitalAlertDuration.SettingComboBox).SelectedValue.ToString();
            // Runs only after all four columns of row 0 have been updated.
            m_profileDB.SaveDataTableEx(m_tabRingModeSettingPPS, false);
            // Returns true without looking at anything from the save call.
            return true;
        }
    }
}
