/*
 * Lets the user choose one of two press types for one special key, stored as the ActionTime of the
 * tabSpecialKeyActionTime row whose KeyCode is "4176". init loads the table once, finds that row
 * and selects the first entry for ActionTime 0 and the second for any other value. Save maps the
 * selection back and persists the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace View.GeneralSetting
{
    public partial class PlayKeySettingControl : BaseControl.BasePageControl
    {

        DataTable m_tab = null;
        DataRow m_r = null;
        public PlayKeySettingControl()
        {
            InitializeComponent();
        }

        public override string HelpPage
        {
            get { return "15_KeyLEDSetting.html"; }
        }

        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string> { { comboBoxControl_PlayKeyPressType, "lblPlayKeyPressType" } };
        }

        public override void init()
        {
            if(m_tab == null) m_tab = m_profileDB.GetTableByName("tabSpecialKeyActionTime");
            foreach (DataRow r in m_tab.Rows)
            {
                if (r["KeyCode"].ToString() == "4176")
                {
                    m_r = r;
                    break;
                }
            }
            comboBoxControl_PlayKeyPressType.SettingComboBox.SelectedIndex = Convert.ToInt32(m_r["ActionTime"]) == 0 ? 0 : 1;
        }

        public override bool Save()
        {
            // Index 0 stores 0 and the other entry stores 2000, so a row that held 500 shows the
            // second entry and is saved back as 2000.
            m_r["ActionTime"] = comboBoxControl_PlayKeyPressType.SettingComboBox.SelectedIndex == 0 ? 0 : 2000;
            m_profileDB.SaveDataTableEx(m_tab, false);
            return true;
        }
    }
}
