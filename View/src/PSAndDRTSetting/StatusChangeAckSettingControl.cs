/*
 * Binds three checkboxes to integer flag columns in the first row of a DataTable. init must run
 * before Save, since it stores the table that Save writes back into; init reads each column and
 * Save writes it again as 1 or 0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using View.BaseControl;

namespace View.PSAndDRTSetting
{
    public partial class StatusChangeAckSettingControl : BasePageControl
    {
        /// <summary>
        /// Stays null until init is called, and Save relies on it being set.
        /// </summary>
        private DataTable m_tab = null;
        public StatusChangeAckSettingControl()
        {
            InitializeComponent();
        }
        public override string HelpPage
        {
            get { return "10_PSDRTSetting.html"; }
        }
        protected override Dictionary<object, string> createHelpKey()
        {
            // Help keys are looked up by control instance.
            return new Dictionary<object, string>() {
                { checkBoxControl_DutyStatusChangeACK, "Lab_Duty_Status" },
                { checkBoxControl_InOutRangeStatusChangeACK, "Lab_In_Out_Range" }, 
                { checkBoxControl_PowerOffACK, "Lab_PowerOff_Ack" }
            };
        }

        #region update status change ack setting
        public void init(DataTable tabGPRSAckSettingPPS)
        {
            m_tab = tabGPRSAckSettingPPS;
            // Only a value of exactly 1 checks a box, so a stored 2 shows unchecked and Save turns
            // it into 0.
            checkBoxControl_DutyStatusChangeACK.SettingCheckBox.Checked = Convert.ToInt32(m_tab.Rows[0]["DutyStatusACK"]) == 1 ? true : false;
            checkBoxControl_InOutRangeStatusChangeACK.SettingCheckBox.Checked = Convert.ToInt32(m_tab.Rows[0]["InOutRangeACK"]) == 1 ? true : false;
            checkBoxControl_PowerOffACK.SettingCheckBox.Checked = Convert.ToInt32(m_tab.Rows[0]["PowerOffACK"]) == 1 ? true : false;
        }

        public override bool Save()
        {
            // Updates the same table object passed to init in place, and always returns true.
            m_tab.Rows[0]["DutyStatusACK"] = checkBoxControl_DutyStatusChangeACK.SettingCheckBox.Checked ? 1 : 0;
            m_tab.Rows[0]["InOutRangeACK"] = checkBoxControl_InOutRangeStatusChangeACK.SettingCheckBox.Checked ? 1 : 0;
            m_tab.Rows[0]["PowerOffACK"] = checkBoxControl_PowerOffACK.SettingCheckBox.Checked ? 1 : 0;
            return true;
        }
        #endregion
    }
}
