/*
 * Shows and edits two encryption settings stored in the first row of the profile's
 * tabEncryptionSetting table. init fetches that table from m_profileDB once, caches it, and copies
 * the row into a check box and a combo. Save writes both back and saves the table through the
 * profile database. tab_DetailReport fills two consecutive report rows from an encryption table it
 * is given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Windows.Forms;
using View.BaseControl;
using View.GroupSetting;

namespace View.SecureSetting
{
    public partial class SecureGeneralSettingControl : View.BaseControl.BasePageControl
    {
        #region Variables
        DataTable m_tabEncryptionSetting = null;
        #endregion Variables


        #region Constructors
        public SecureGeneralSettingControl()
        {
            InitializeComponent();
        }
        #endregion Constructors


        #region Properties
        public override string HelpPage { get { return "5_SecureSetting.html"; } }
        #endregion Properties


        #region Methods
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>()
            {
                {checkBoxControl_PeriodicKeyfailAlertTone, "lb_keyfailAlertTone"},
                {comboBoxControl_DisplayOnChannelChange, "lb_displayOnChannelChange"}
            };
        }

        public override void init()
        {
            // The table is fetched only on the first init, and later calls reuse the cached
            // instance. Save uses the field directly, so init must run first.
            if (m_tabEncryptionSetting == null)
                m_tabEncryptionSetting = m_profileDB.GetTableByName("tabEncryptionSetting");

            // Only a stored "1" checks the box, so "0" or "2" leave it unchecked. Save writes back
            // only 1 or 0.
            checkBoxControl_PeriodicKeyfailAlertTone.SettingCheckBox.Checked = (m_tabEncryptionSetting.Rows[0]["PeriodicKeyfailAlert"].ToString() == "1") ? true : false;
            (comboBoxControl_DisplayOnChannelChange.SettingComboBox as ComboBox).SelectedIndex = Convert.ToInt32(m_tabEncryptionSetting.Rows[0]["DisplayOnChannelChange"]);
        }

        public override bool Save()
        {
            m_tabEncryptionSetting.Rows[0]["PeriodicKeyfailAlert"] = checkBoxControl_PeriodicKeyfailAlertTone.SettingCheckBox.Checked ? 1 : 0;
            m_tabEncryptionSetting.Rows[0]["DisplayOnChannelChange"] = (comboBoxControl_DisplayOnChannelChange.SettingComboBox as ComboBox).SelectedIndex;

            m_profileDB.SaveDataTableEx(m_tabEncryptionSetting, false);
            return true;
        }

        /// <summary>
        /// Writes rows startIndex and startIndex+1 of tab, which must already exist. Names come
        /// from the controls' labels and values from the passed table. The combo text is the item
        /// at the stored index, so 1 gives the second item.
        /// </summary>
        public void tab_DetailReport(DataTable tab, DataTable tabEncryptionSetting, int startIndex)
        {
            tab.Rows[startIndex]["ParamName"] = checkBoxControl_PeriodicKeyfailAlertTone.ParameterText;
            tab.Rows[startIndex]["ParamValue"] = GroupList.ToEnableAndDisableString(tabEncryptionSetting.Rows[0]["PeriodicKeyfailAlert"]);
            startIndex++;
            tab.Rows[startIndex]["ParamName"] = comboBoxControl_DisplayOnChannelChange.ParameterText;
            tab.Rows[startIndex]["ParamValue"] = comboBoxControl_DisplayOnChannelChange.Items[Convert.ToInt32(tabEncryptionSetting.Rows[0]["DisplayOnChannelChange"])].ToString();
        }
        #endregion Methods
    }
}
