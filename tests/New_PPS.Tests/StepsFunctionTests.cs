/*
 * Checks the rule that ties two pager functions together, and that the choices, including one on
 * the device tab, are stored in the profile and read back.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Raldafen.SQLite;
using View.BaseControl;
using View.FunctionListSetting;
using Xunit;
using static New_PPS.Tests.UiDriver;

namespace New_PPS.Tests
{
    /// <summary>The "Pager Function List Setting" step: the model's functions and their rules.</summary>
    public partial class StepsTests
    {
        /// <summary>
        /// Each function is a FunctionControl found by name; the test works only with its check
        /// box.
        /// </summary>
        private static CheckBox Function(Control page, string name)
        {
            return Find<FunctionControl>(page, name).getCheckBox();
        }

        [Fact]
        public void FunctionList_AppliesTheRelyRuleAndKeepsTheChoices()
        {
            BasePageControl page = Open("Pager Function List Setting");
            CheckBox memo = Function(page, "chk_Function_172"), storage = Function(page, "chk_Function_173");
            Assert.False(storage.Checked);
            // Checking 172 also checks 173, and unchecking 173 then unchecks 172.
            memo.Checked = true;
            Assert.True(storage.Checked);
            storage.Checked = false;
            Assert.False(memo.Checked);
            storage.Checked = true;
            // The device function list (the bar's second tab) shows what the chosen functions
            // offer.
            Raise(All(Find<View.MenuBar.funcBar>(page, "funcBar1")).OfType<Label>().Single(l => l.Text == "Device Functions"), "OnClick", System.EventArgs.Empty);
            CheckBox autoDisplay = Function(page, "Message Auto Display");
            Assert.True(autoDisplay.Checked);
            autoDisplay.Checked = false;
            Leave(page);

            DataTable stored = new SQLiteDataBase(m_profile).GetTableByName("tabMemberFunctionList");
            // Rows whose FunctionID starts with 17 are compared as sorted id:enable strings, so
            // after the last change 172 is off and 173 is on.
            Assert.Equal(new[] { "171:1", "172:0", "173:1", "174:0" },
                stored.Rows.Cast<DataRow>().Where(r => r["FunctionID"].ToString().StartsWith("17")).Select(r => r["FunctionID"] + ":" + r["Enable"]).OrderBy(s => s));
            Assert.True(Function(Open("Pager Function List Setting"), "chk_Function_173").Checked);
        }
    }
}
