/*
 * Turns the stored relay string into a combo choice and an on-time box, keeps the box visible only
 * while the timer choice is selected, and turns the choice back into one number through getData
 * once the dialog closes.
 */
using System;
using System.Windows.Forms;
using View.BaseControl;

namespace View.GroupSetting
{
    /// <summary>
    /// Edits the relay control of one talk group or call: Off (0), Always On (65535) or a timer
    /// whose on-time in seconds (1 to 600) is the value itself, as GroupList.relayToDisplay shows it.
    /// </summary>
    public partial class RelayControlForm : BaseHighContrastFormOnLoad
    {
        public RelayControlForm(string groupName, string relay)
        {
            InitializeComponent();
            Text = string.Format("{0} - {1}", Text, groupName);
            comboBoxControl_RelayControl.SettingComboBox.SelectedIndexChanged += new EventHandler(RelayControl_SelectedIndexChanged);

            // A null, empty or "0" relay keeps index 0 and the default on-time of 20 seconds, so
            // the box already holds a value if the timer is picked later.
            int index = 0, onTime = 20;
            if (relay == "65535")
                index = 1;
            else if (relay != "0" && !string.IsNullOrEmpty(relay))
            {
                index = 2;
                // Clamps to 1 to 600, so "900" shows 600; text that is not a number throws here.
                onTime = Math.Max(1, Math.Min(600, Convert.ToInt32(relay)));
            }
            comboBoxControl_RelayControl.SettingComboBox.SelectedIndex = index;
            numbericUpDownControl_relayOnTime.NumericUpDown.Value = onTime;
            // Applies the box visibility for the loaded choice even when setting the index raised
            // no change event.
            RelayControl_SelectedIndexChanged(null, null);
        }

        private void RelayControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            numbericUpDownControl_relayOnTime.Visible = comboBoxControl_RelayControl.SettingComboBox.SelectedIndex == 2;
        }

        /// <summary>The relay value chosen: 0, 65535 or the on-time.</summary>
        public int getData()
        {
            switch (comboBoxControl_RelayControl.SettingComboBox.SelectedIndex)
            {
                case 1: return 65535;
                case 2: return Convert.ToInt32(numbericUpDownControl_relayOnTime.NumericUpDown.Value);
                default: return 0;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
