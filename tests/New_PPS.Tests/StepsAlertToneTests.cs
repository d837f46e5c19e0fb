using System;
using System.Data;
using System.Linq;
using View.BaseControl;
using Xunit;

namespace New_PPS.Tests
{
    /// <summary>The "Alert Tone Setting" step, with the out-of-range alert.</summary>
    public partial class StepsTests
    {
        [Fact]
        public void AlertTone_KeepsTheAlertDurationsAndTheHeadsetNotice()
        {
            BasePageControl page = Open("Alert Tone Setting");
            Assert.False(Find<ParameterComboBoxControl>(page, "comboBoxControl_2ToneAlertFixedDuration").Enabled);
            Combo(page, "comboBoxControl_2ToneAlertDurationType").SelectedIndex = 1;
            Assert.True(Find<ParameterComboBoxControl>(page, "comboBoxControl_2ToneAlertFixedDuration").Enabled);
            Combo(page, "comboBoxControl_2ToneAlertFixedDuration").SelectedIndex = 4;
            Combo(page, "comboBoxControl_DigitalAlertDuration").SelectedIndex = 2;
            Check(page, "checkBoxControl_BTHeadset").Checked = false;
            Leave(page);

            DataRow row = Stored("tabRingModeSettingPPS");
            Assert.Equal(new[] { "1", "5000", "3000" }, new[] { "TwoToneAlertType", "TwoToneAlertDuration", "DigitalAlertDuration" }.Select(c => row[c].ToString()));
            Assert.Equal(0, Convert.ToInt32(Stored("tabBtHeadsetSetting")["BTHeadsetNotification"]));
            Assert.Equal("5 seconds", Combo(Open("Alert Tone Setting"), "comboBoxControl_2ToneAlertFixedDuration").Text);
        }

        /// <summary>
        /// The out-of-range alert is set on the Alert Tone step (the page's "OOR Setting" id is in
        /// no menu): the interval opens with "alert repeatedly".
        /// </summary>
        [Fact]
        public void OutOfRange_KeepsTimersAndRepeatedAlert()
        {
            BasePageControl page = Open("Alert Tone Setting");
            Assert.False(Number(page, "numbericUpDownControl_AlertInterval").Enabled);
            Number(page, "numbericUpDownControl_outOfRangeTimer").Value = 45;
            Check(page, "checkBoxControl_AlertRepeatedly").Checked = true;
            Number(page, "numbericUpDownControl_AlertInterval").Value = 600;
            Leave(page);

            DataRow row = Stored("tabOutRangeSetting");
            Assert.Equal(new[] { 45, 1, 600 }, new[] { "outRangeCheckTimer", "AlertRepeatedly", "AlertInterval" }.Select(c => Convert.ToInt32(row[c])));
            Assert.True(Number(Open("Alert Tone Setting"), "numbericUpDownControl_AlertInterval").Enabled);
        }
    }
}
