/*
 * A settings page hosts four sub-lists in one panel and shows only one of them at a time,
 * switching when the function bar is clicked. init loads three profile tables and hands them to
 * the group list and the grouping list, and the grouping list also receives the group list itself.
 * Each sub-list's Tag holds the index that the bar reports on a click.
 */
using System;
using System.Windows.Forms;
using View.BaseControl;

using System.Data;

using View.MenuBar;


namespace View.GroupSetting
{
    public partial class GroupSetting : BasePageControl
    {
        public GroupSetting()
        {
            InitializeComponent();
            
            // Only the group list starts visible, which matches highlight 0 on the bar.
            hideChildren(groupingList1);
            hideChildren(memberList1);
            hideChildren(pagerID1);
            showChildren(groupList1, DockStyle.Fill);

            funcBar1.setHighlight(0);
        }

        public override string HelpPage
        {
            get
            {
                return "6_1_TalkGroupList.html";
            }
        }

        public override void init()
        {

            DataTable groupData = m_profileDB.GetTableByName("tabGroup_New");
            DataTable GroupGroupingData = m_profileDB.GetTableByName("tabGroupGrouping");
            DataTable GroupingOfGroupData = m_profileDB.GetTableByName("tabGroupingOfGroup");

            // The same three tables reach the two lists in different argument orders.
            groupList1.editModeInit(groupData, GroupingOfGroupData, GroupGroupingData);

            groupingList1.init(GroupGroupingData,GroupingOfGroupData, groupData, groupList1);

            pagerID1.init();
            memberList1.init();
        }

        #region 標題被點擊
        private void funcBar1_FuncClickEventHandler(object sender, EventArgs e)
        {
            if (sender == null)
                return;

            Label lb = sender as Label;
            if (lb == null)
                return;

            // A click on tag 1 shows the child whose Tag is "1", the grouping list, and hides the
            // rest.
            int nClickTag = Convert.ToInt32(lb.Tag);
            BasePageControl displayControl = null;

            foreach (Control control in panel_control.Controls)
            {
                // Children with no Tag, or an empty one, take the hide branch.
                if (control.Tag != null && !string.IsNullOrEmpty(control.Tag.ToString()) && (Convert.ToInt32(control.Tag) == nClickTag))
                {
                    displayControl = control as BasePageControl;

                    // The grouping list clears its detail every time it is shown again.
                    if (nClickTag == 1 && (control is GroupingList))
                    {
                        (control as GroupingList).resetDetail();
                    }
                }
                else
                {
                    hideChildren(control as BasePageControl);
                }
            }

            showChildren(displayControl, DockStyle.Fill);
            funcBar1.setHighlight(nClickTag);
        }
        #endregion
    }
}
