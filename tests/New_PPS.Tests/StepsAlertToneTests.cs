/*
 * Changes the alert tone page as a user would, saves it, and checks the three tables it writes and
 * the page reopened from the profile.
 */
using System;
using System.Data;
using System.Linq;
using View.BaseControl;
using Xunit;

namespace New_PPS.Tests
{
    /// <summary>
    /// The "Alert Tone Setting" step, which also holds the out-of-range alert (the "OOR Setting"
    /// page id is in no menu).
    /// </summary>
    public partial class StepsTests
    {
        [Fact]
        public void AlertTone_KeepsTheAlertDurationsTheOutOfRangeAlertAndTheHeadsetNotice()
        {
            BasePageControl page = Open("Alert Tone Setting");
            // The fixed duration stays disabled until duration type index 1 is chosen.
            Assert.False(Find<ParameterComboBoxControl>(page, "comboBoxControl_2ToneAlertFixedDuration").Enabled);
            Combo(page, "comboBoxControl_2ToneAlertDurationType").SelectedIndex = 1;
            Assert.True(Find<ParameterComboBoxControl>(page, "comboBoxControl_2ToneAlertFixedDuration").Enabled);
            // Index 4 is stored as 5000 and shows as "5 seconds" on reopening; digital index 2 is
            // stored as 3000.
            Combo(page, "comboBoxControl_2ToneAlertFixedDuration").SelectedIndex = 4;
            Combo(page, "comboBoxControl_DigitalAlertDuration").SelectedIndex = 2;
            // The interval is enabled only while Alert Repeatedly is checked, and the enabled
            // state survives a reopen.
            Assert.False(Number(page, "numbericUpDownControl_AlertInterval").Enabled);
            Check(page, "checkBoxControl_AlertRepeatedly").Checked = true;
            Number(page, "numbericUpDownControl_AlertInterval").Value = 600;
            Check(page, "checkBoxControl_BTHeadset").Checked = false;
            Leave(page);

            DataRow row = Stored("tabRingModeSettingPPS");
            Assert.Equal(new[] { "1", "5000", "3000" }, new[] { "TwoToneAlertType", "TwoToneAlertDuration", "DigitalAlertDuration" }.Select(c => row[c].ToString()));
            // The out-of-range alert goes to its own table, with repeat flag 1 and interval 600.
            Assert.Equal(new[] { 1, 600 }, new[] { "AlertRepeatedly", "AlertInterval" }.Select(c => Convert.ToInt32(Stored("tabOutRangeSetting")[c])));
            Assert.Equal(0, Convert.ToInt32(Stored("tabBtHeadsetSetting")["BTHeadsetNotification"]));
            page = Open("Alert Tone Setting");
            Assert.Equal("5 seconds", Combo(page, "comboBoxControl_2ToneAlertFixedDuration").Text);
            Assert.True(Number(page, "numbericUpDownControl_AlertInterval").Enabled);
        }
    }
}
