/*
 * Builds one checkbox row per talk group and keeps a per-SUID call alert setting, with a timeout
 * and the set of enabled groups. init must run first: it takes the caller's group table, settings
 * row and enabled-group map, then fills the group panel from them. Each row's check change
 * refreshes the "Selected" count. checkData and Save read those rows back. Save writes into the
 * same row and dictionary the caller passed in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using View.AddrBaseControl;
using View.BaseControl;
using View.Common;
using PpsLanguage.Properties;
using Raldafen.Controls;

namespace View.Zone
{
    public partial class AssignCallAlertControl : BasePageControl
    {
        private ParameterHeaderControl parameterHeaderControl1;
        private StepNoteControl stepNoteControl1;
        private ParameterDigitAddrControl digitAddrControl_SUID;
        protected FoucePanel panel_selectEdit;
        protected Label label_Selected;
        protected Button button_selectAll;
        protected Button button_unSelectAll;
        protected Label label_total;
        private ParameterNumbericUpDownControl numbericUpDownControl_CallAlertTimeout;
        private CallAlertTalkGroupHeaderControl callAlertTalkGroupHeaderControl1;
        private FoucePanel foucePanel_group;
        private CallAlertGroupOptionControl callAlertGroupOptionControl1;
        /// <summary>
        /// Group ID to its data row. init reads GroupName, P25TAddr, AlertMode and AlertToneID from
        /// each row.
        /// </summary>
        Dictionary<string, DataRow> m_gMap = new Dictionary<string, DataRow>();
        /// <summary>
        /// Settings row for this SUID. init reads CallAlertTimeout from it and Save writes it back.
        /// </summary>
        DataRow m_tabP25TCallAlertSUID_row = null;
        /// <summary>
        /// Enabled group ID mapped to its Alt value. init replaces it with the caller's dictionary,
        /// so Save's changes show up in the caller's object.
        /// </summary>
        private Dictionary<string, int> m_CallAlertGroupMap = new Dictionary<string, int>();
        public AssignCallAlertControl()
        {
            InitializeComponent();
        }

        public Dictionary<string, int> CallAlertGroupMap
        {
            get { return m_CallAlertGroupMap; }
        }

        public void init(int SUID, List<string> groupList, Dictionary<string, DataRow> GroupMap, DataRow tabP25TCallAlertSUID_row, Dictionary<string, int> CallAlertGroupMap,string ProfilePath)
        {
            m_gMap = GroupMap;
            m_tabP25TCallAlertSUID_row = tabP25TCallAlertSUID_row;
            m_CallAlertGroupMap = CallAlertGroupMap;

            digitAddrControl_SUID.Value = SUID;
            numbericUpDownControl_CallAlertTimeout.Value = Convert.ToInt32(m_tabP25TCallAlertSUID_row["CallAlertTimeout"]);

            foucePanel_group.Controls.Clear();
            // Reverses the caller's list in place. Each new row is docked Top, and a later-added
            // Top control stacks above earlier ones, so reversing first shows the groups in their
            // original order.
            groupList.Reverse();
            int count = 0;
            Dictionary<string, string> tonIdMap = NameValueVModel.AlertToneDataToMap(ProfilePath);
            foreach (string gid in groupList)
            {
                // IDs missing from the group map get no row, so Total can be lower than the list
                // length.
                if (!m_gMap.ContainsKey(gid))
                    continue;
                DataRow groupRow = m_gMap[gid];
                CallAlertGroupOptionControl callAlertGroupOptionControl = new CallAlertGroupOptionControl();
                foucePanel_group.Controls.Add(callAlertGroupOptionControl);
                callAlertGroupOptionControl.Location = new Point(0, count * callAlertGroupOptionControl.Height);
                callAlertGroupOptionControl.Dock = DockStyle.Top;
                count++;
                // count is already incremented here, so the first row gets false, the second true,
                // and so on, alternating the shading.
                callAlertGroupOptionControl.isOdd = count % 2 == 0;
                // A group counts as checked only if it is in the enabled map. Its Alt comes from
                // that map; otherwise both values are 0.
                int bChecked = m_CallAlertGroupMap.ContainsKey(gid) ? 1 : 0;
                int Alt = bChecked == 1 ? m_CallAlertGroupMap[gid] : 0;
                callAlertGroupOptionControl.init(gid, groupRow["GroupName"].ToString(), groupRow["P25TAddr"].ToString(),
                                                Convert.ToInt32(groupRow["AlertMode"]),
                                                groupRow["AlertToneID"].ToString(),
                                                tonIdMap,
                                                bChecked,
                                                Alt);
                // Keeps the Selected label current as the user toggles rows.
                callAlertGroupOptionControl.EnableCheckedChanged += EnableCheckedChanged;
            }
            label_total.Text = string.Format("Total: {0}", foucePanel_group.Controls.Count);
            updateDgvToolBar();
        }

        void EnableCheckedChanged(object sender, EventArgs e)
        {
            updateDgvToolBar();
        }

        protected virtual void updateDgvToolBar()
        {
            label_Selected.Text = string.Format("Selected: {0}", enabeCount());
        }

        /// <summary>
        /// Counts the rows whose Enable equals 1. It casts every panel child, so the panel must
        /// hold only group rows, which init ensures by clearing it first.
        /// </summary>
        public int enabeCount()
        {
            int selectededCount = 0;
            foreach (Control control in foucePanel_group.Controls)
            {
                CallAlertGroupOptionControl zoneListItemControl = (control as CallAlertGroupOptionControl);
                if (zoneListItemControl.Enable == 1)
                    selectededCount++;
            }
            return selectededCount;
        }

        /// <summary>
        /// Returns an empty string when at least one group is enabled. Otherwise it returns the
        /// localized message and marks the group header with it.
        /// </summary>
        public string checkData()
        {
            string strMsg = string.Empty;
            if (enabeCount() == 0)
            {
                strMsg = LKeyU4.ucTrunkingTGScan_CallAlertBindingTGID;
                ErrorProviderAddError(callAlertTalkGroupHeaderControl1, strMsg);
            }
            return strMsg;
        }
        public override bool Save()
        {
            m_tabP25TCallAlertSUID_row["CallAlertTimeout"] = Convert.ToInt32(numbericUpDownControl_CallAlertTimeout.Value);
            // Rebuilds the caller's map from scratch, so a group that was unchecked disappears
            // from it.
            m_CallAlertGroupMap.Clear();
            foreach (Control control in foucePanel_group.Controls)
            {
                CallAlertGroupOptionControl zoneListItemControl = (control as CallAlertGroupOptionControl);
                // The ContainsKey check keeps Add from throwing if two rows share a GroupID; the
                // first row wins.
                if (zoneListItemControl.Enable == 1 && !m_CallAlertGroupMap.ContainsKey(zoneListItemControl.GroupID))
                    m_CallAlertGroupMap.Add(zoneListItemControl.GroupID, zoneListItemControl.Alt);
            }

            return true;
        }

      

        /// <summary>
        /// Applies setValue(1, 1) to every row. It does not call updateDgvToolBar itself.
        /// </summary>
        private void button_selectAll_Click(object sender, EventArgs e)
        {
            foreach (Control control in foucePanel_group.Controls)
            {
                CallAlertGroupOptionControl zoneListItemControl = (control as CallAlertGroupOptionControl);
                zoneListItemControl.setValue(1, 1);
            }
        }

        private void button_unSelectAll_Click(object sender, EventArgs e)
        {
            foreach (Control control in foucePanel_group.Controls)
            {
                CallAlertGroupOptionControl zoneListItemControl = (control as CallAlertGroupOptionControl);
                zoneListItemControl.setValue(0, 0);

            }
        }
    }
}
