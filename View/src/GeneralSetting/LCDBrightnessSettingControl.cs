/*
 * Binds the backlight mode and brightness drop-downs to the first row of the profile table,
 * loading that row in init and writing it back in Save. The mode list decides whether the
 * brightness list can be edited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace View.GeneralSetting
{
    public partial class LCDBrightnessSettingControl : View.BaseControl.BasePageControl
    {
        /// <summary>
        /// Fetched only on the first init and reused after that, so Save relies on init having run
        /// at least once.
        /// </summary>
        private DataTable m_tab = null;

        public LCDBrightnessSettingControl()
        {
            InitializeComponent();

            comboBoxControl_BrightnessMode.SettingComboBox.SelectedIndexChanged += BrightnessMode_SelectedIndexChanged;
        }

        private void BrightnessMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Brightness is editable only when the mode index is 1; any other index, including -1
            // for no selection, disables it.
            comboBoxControl_Brightness.Enabled = comboBoxControl_BrightnessMode.SettingComboBox.SelectedIndex == 1;
        }

        public override string HelpPage
        {
            get
            {
                return "14_ReceiveBacklightSetting.html";
            }
        }

        protected override Dictionary<Object, string> createHelpKey()
        {
            Dictionary<Object, string> dict = new Dictionary<Object, string>();
            dict.Add(comboBoxControl_BrightnessMode, "lab_BackLightMode");
            dict.Add(comboBoxControl_Brightness, "lab_BackLightBrightness");
            return dict;
        }

        public override void init()
        {
            if (m_tab == null)
                m_tab = m_profileDB.GetTableByName("tabBacklightModeSettings");

            comboBoxControl_BrightnessMode.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tab.Rows[0]["Mode"]);
            // The stored level is one-based while the list index is zero-based, so BrightLevel 3
            // selects index 2.
            comboBoxControl_Brightness.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tab.Rows[0]["BrightLevel"]) - 1;

            // Called directly so the enabled state matches the loaded mode even if the index
            // assignment raised no change event.
            BrightnessMode_SelectedIndexChanged(null, null);
        }

        public override bool Save()
        {
            m_tab.Rows[0]["Mode"] = comboBoxControl_BrightnessMode.SettingComboBox.SelectedIndex;
            // Converts back to one-based, so index 2 is stored as 3.
            m_tab.Rows[0]["BrightLevel"] = comboBoxControl_Brightness.SettingComboBox.SelectedIndex + 1;
            m_profileDB.SaveDataTableEx(m_tab, false);

            return true;
        }
    }
}
