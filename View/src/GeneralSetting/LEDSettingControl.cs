/*
 * Edits the standby LED entry of the function LED table. init finds the row whose funId is "3",
 * shows its percent as a checkbox and its interval as a number, and Save writes both back into
 * that row and saves the whole table. The checkbox decides whether the interval box is enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace View.GeneralSetting
{
    public partial class LEDSettingControl : View.BaseControl.BasePageControl
    {
        private System.Data.DataTable m_tab = null;
        /// <summary>
        /// Row chosen by init; Save writes into it, so init must run first.
        /// </summary>
        private DataRow m_r = null;
        
        public LEDSettingControl()
        {
            InitializeComponent();

            checkBoxControl_StandbyLED.SettingCheckBox.CheckedChanged += StandbyLED_CheckedChanged;
        }

        private void StandbyLED_CheckedChanged(object sender, EventArgs e)
        {
            numbericUpDownControl_BlinkingInterval.Enabled = checkBoxControl_StandbyLED.SettingCheckBox.Checked;
        }

        public override string HelpPage
        {
            get
            {
                return "15_KeyLEDSetting.html";
            }
        }

        protected override Dictionary<Object, string> createHelpKey()
        {
            Dictionary<Object, string> dict = new Dictionary<Object, string>();

            dict.Add(checkBoxControl_StandbyLED, "lab_StandbyLED");
            dict.Add(numbericUpDownControl_BlinkingInterval, "lab_StandbyLEDBlinkingInterval");
            return dict;
        }

        //初期化
        public override void init()
        {
            if (m_tab == null)
                m_tab = m_profileDB.GetTableByName("tabFuncLEDSettings");

            // The first row with funId "3" is used, and the search stops there.
            foreach (DataRow r in m_tab.Rows)
            {
                if (r["funId"].ToString() == "3")
                {
                    m_r = r;
                    break;
                }
            }

            // Any nonzero percent counts as on.
            checkBoxControl_StandbyLED.SettingCheckBox.Checked = Convert.ToInt32(m_r["percent"]) == 0 ? false : true;

            int interval = Convert.ToInt32(m_r["interval"]);
            // Both 0 and 0xFFFF are treated as unset and replaced by 120, which lies inside the
            // box's 1 to 3600 range.
            if (interval == 0 || interval == 0xFFFF)
                interval = 120;
            numbericUpDownControl_BlinkingInterval.Value = interval;
 
            // Brings the interval box's enabled state in line with the loaded checkbox.
            StandbyLED_CheckedChanged(null, null);
        }

        //DBへ保存させる
        public override bool Save()
        {
            // On always stores 50, so a loaded percent such as 80 becomes 50 after saving.
            m_r["percent"] = checkBoxControl_StandbyLED.SettingCheckBox.Checked ? 50 : 0;
            m_r["interval"] = Convert.ToInt32(numbericUpDownControl_BlinkingInterval.Value);
            m_profileDB.SaveDataTableEx(m_tab, false);

            return true;
        }
    }
}
