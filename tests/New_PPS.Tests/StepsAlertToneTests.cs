using System;
using System.Data;
using System.Linq;
using View.BaseControl;
using Xunit;

namespace New_PPS.Tests
{
    /// <summary>The "Alert Tone Setting" step (also reached as "Pager Gerenal Setting").</summary>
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
            Assert.Equal("5 seconds", Combo(Open("Pager Gerenal Setting"), "comboBoxControl_2ToneAlertFixedDuration").Text);
        }
    }
}
