/*
 * Shows two combo-box settings that are loaded from and stored to the first row of a profile
 * table. init loads the table once and then selects each list item whose index is stored in a
 * column; Save writes the selected indices back and persists the table. Save depends on init
 * having run first, because only init fills m_tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using View.BaseControl;

namespace View.GeneralSetting
{
    public partial class TwoTruckControl : BasePageControl
    {
        #region field
        /// <summary>
        /// Cached on first init; later init calls reuse it instead of reloading it.
        /// </summary>
        private DataTable m_tab = null;
        #endregion

        #region ctor
        public TwoTruckControl()
        {
            InitializeComponent();
        }
        #endregion

        #region create help key
        /// <summary>
        /// create help key
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<object, string> createHelpKey()
        {
            // No help keys are registered for this page.
            Dictionary<object, string> res = new Dictionary<object, string>();
            return res;
        }
        #endregion

        #region init / save
        /// <summary>
        /// init
        /// </summary>
        public override void init()
        {
            if (m_tab == null)
                m_tab = m_profileDB.GetTableByName("tabTowTruckSetting");
            // Each stored value is used as a list index, so a value outside the list's range
            // throws.
            comboBoxControl_CradleType.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tab.Rows[0]["CradleType"]);
            comboBoxControl_PowerControl.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tab.Rows[0]["PowerControlMode"]);
        }
        /// <summary>
        /// save
        /// </summary>
        public override bool Save()
        {
            
            // A list with nothing selected writes -1.
            m_tab.Rows[0]["CradleType"] = comboBoxControl_CradleType.SettingComboBox.SelectedIndex;
            m_tab.Rows[0]["PowerControlMode"] = comboBoxControl_PowerControl.SettingComboBox.SelectedIndex;
            m_profileDB.SaveDataTableEx(m_tab, false);
            return true;
        }
        #endregion
    }
}
