/*
 * Loads the out-of-range alert settings from the first row of the profile table
 * "tabOutRangeSetting" into two timer fields, two checkboxes and two alert-timing fields, and
 * writes them back on Save. init fetches the table once, caches it, and fills the controls from
 * row 0. Save copies the control values into the same row and persists the table through
 * m_profileDB. The alert-repeatedly checkbox decides whether the interval and timeout fields are
 * editable.
 */
using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using System.Collections.Generic;


namespace View.GeneralSetting
{
    public partial class OutOfRangeAlertSettingControl : View.BaseControl.BasePageControl
    {
        /// <summary>
        /// Cached profile table, loaded on the first init call; Save writes to its row 0, so init
        /// must run before Save.
        /// </summary>
        DataTable m_tabOutRangeSetting = null;

        public override string HelpPage
        {
            get 
            {
                return "11_AlertToneSetting.html";
            }
        }

        public OutOfRangeAlertSettingControl()
        {
            InitializeComponent();
            // Handler goes on the inner checkbox so each user toggle updates which alert-timing
            // fields are editable.
            this.checkBoxControl_AlertRepeatedly.SettingCheckBox.CheckedChanged += AlertRepeatedly_CheckedChanged;
        }

        /// <summary>
        /// The interval and timeout fields are enabled only while repeated alerts are checked; the
        /// handler ignores its arguments.
        /// </summary>
        void AlertRepeatedly_CheckedChanged(object sender, EventArgs e)
        {
            this.numbericUpDownControl_AlertInterval.Enabled = this.checkBoxControl_AlertRepeatedly.SettingCheckBox.Checked;
            this.numbericUpDownControl_AlertTimeout.Enabled = this.checkBoxControl_AlertRepeatedly.SettingCheckBox.Checked;
        }

        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>()
            {
                {numbericUpDownControl_outOfRangeTimer,"lblOutRangeCheckTimer"},
                {numbericUpDownControl_inRangeTimer,"lblInRangeCheckTimer"},
                {checkBoxControl_InOutRangeAlert,"lblInOutRangeAlertEnble"},
                {checkBoxControl_AlertRepeatedly,"lblAlertRepeatedly"},
                {numbericUpDownControl_AlertInterval,"lblAlertInterval"},
                {numbericUpDownControl_AlertTimeout,"lblAlertDuration"}
            };
        }

        public override void init()
        {
            if (m_tabOutRangeSetting == null)
            {
                m_tabOutRangeSetting = m_profileDB.GetTableByName("tabOutRangeSetting");
            }
            numbericUpDownControl_outOfRangeTimer.Value = Convert.ToInt32(m_tabOutRangeSetting.Rows[0]["outRangeCheckTimer"]);
            numbericUpDownControl_inRangeTimer.Value = Convert.ToInt32(m_tabOutRangeSetting.Rows[0]["inRangeCheckTime"]);
            // Flags are stored as integers and only 1 checks the box, so a stored 0 or 2 both
            // leave it unchecked.
            checkBoxControl_InOutRangeAlert.SettingCheckBox.Checked = Convert.ToInt32(m_tabOutRangeSetting.Rows[0]["InOutRangeAlert"]) == 1 ? true : false;
            checkBoxControl_AlertRepeatedly.SettingCheckBox.Checked = Convert.ToInt32(m_tabOutRangeSetting.Rows[0]["AlertRepeatedly"]) == 1 ? true : false;
            numbericUpDownControl_AlertInterval.Value = Convert.ToInt32(m_tabOutRangeSetting.Rows[0]["AlertInterval"]);
            numbericUpDownControl_AlertTimeout.Value = Convert.ToInt32(m_tabOutRangeSetting.Rows[0]["AlertDuration"]);
            // Called directly because setting Checked to the value it already has raises no
            // CheckedChanged, which would leave the enabled state stale.
            AlertRepeatedly_CheckedChanged(null, null);
        }

        public override bool Save()
        {
            m_tabOutRangeSetting.Rows[0]["outRangeCheckTimer"] = Convert.ToInt32(numbericUpDownControl_outOfRangeTimer.Value);
            m_tabOutRangeSetting.Rows[0]["inRangeCheckTime"] = Convert.ToInt32(numbericUpDownControl_inRangeTimer.Value);
            // Writes 1 or 0, matching the == 1 test in init, so values round-trip unchanged.
            m_tabOutRangeSetting.Rows[0]["InOutRangeAlert"] = checkBoxControl_InOutRangeAlert.SettingCheckBox.Checked ? 1 : 0;
            m_tabOutRangeSetting.Rows[0]["AlertRepeatedly"] = checkBoxControl_AlertRepeatedly.SettingCheckBox.Checked ? 1 : 0;
            m_tabOutRangeSetting.Rows[0]["AlertInterval"] = Convert.ToInt32(numbericUpDownControl_AlertInterval.Value);
            m_tabOutRangeSetting.Rows[0]["AlertDuration"] = Convert.ToInt32(numbericUpDownControl_AlertTimeout.Value);
            // Save returns true after this call whatever the stored values are.
            m_profileDB.SaveDataTableEx(m_tabOutRangeSetting, false);
            return true;
        }
    }
}
