/*
 * A WinForms page that lists the groups of one channel, shows how many sub-group addresses each
 * group uses against a maximum, and lets the user edit a group's sub-groups in a modal dialog.
 * init copies the caller's lookup dictionaries into fields and builds a DataTable bound to the
 * grid, and the counts in the grid and labels are recomputed from those dictionaries. Clicking a
 * row's sub-group cell opens AssignSubGroupForm, and an OK result writes its lists, alternatives
 * and ACK settings back into the same dictionaries. Save then copies the entries for the listed
 * groups into the return maps that the hosting form reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using View.Common;
using Raldafen.Controls;
using View.BaseControl;

namespace View.Zone
{
    public partial class SubGroupTotalListControl : View.BaseControl.BasePageControl
    {
        private string m_channelID = "";
        private Profile.ProtocolType m_pType = Profile.ProtocolType.None;
        /// <summary>
        /// Group ID to group row; for P25C it is also where sub-group IDs are looked up to find
        /// their address columns.
        /// </summary>
        private Dictionary<string, DataRow> m_gMap = new Dictionary<string, DataRow>();
        private Dictionary<string, List<string>> m_gSubGroupMap = new Dictionary<string, List<string>>();
        /// <summary>
        /// Group ID to the alternatives value returned by the sub-group dialog.
        /// </summary>
        private Dictionary<string, int> m_gAltMap = new Dictionary<string, int>();
        /// <summary>
        /// Sub-group ID to the row holding its P25TSub1Addr to P25TSub3Addr columns, used for every
        /// protocol other than P25C.
        /// </summary>
        private Dictionary<string, DataRow> m_P25TSubGroupMap = new Dictionary<string, DataRow>();
        private bool m_enableAck = false;
        /// <summary>
        /// Group ID to a per-sub-group map of ACK settings; handed out live through SubGroupACKMap.
        /// </summary>
        private Dictionary<string, Dictionary<string, AckStruct>> m_SubGroupACKMap = new Dictionary<string, Dictionary<string, AckStruct>>();
        private string m_profileDbPath = null;
        /// <summary>
        /// Upper bound on sub-group addresses across all listed groups; init replaces the default.
        /// </summary>
        private int m_MaxCount = 256;



        public SubGroupTotalListControl()
        {
            InitializeComponent();
            dgv.Style1();
            SetDgvHeaderStyle();
            // The sub-group column is the one whose clicks open the editor in dgv_CellClick.
            dgv.CursorHandColumnIndexList.Add(Column_SubGroupList.Index);
        }

        public Dictionary<string, Dictionary<string, AckStruct>> SubGroupACKMap
        {
            get
            {
                return m_SubGroupACKMap;
            }
        }

        /// <summary>
        /// Must be called before any click or Save, since both read dgv.DataSource as a DataTable.
        /// The dictionaries are stored by reference, so edits made later through the dialog also
        /// change the caller's objects.
        /// </summary>
        public void init(
            string channelID,
            Profile.ProtocolType pType,
            List<string> GroupList,
            Dictionary<string, List<string>> SubGroupMap,
            Dictionary<string, int> AltMap,
            Dictionary<string, DataRow> GroupMap,
            DataTable tabP25TChannelSubGroup,
            Dictionary<string, DataRow> P25TSubGroupMap,
            bool enableAck,
            Dictionary<string, Dictionary<string, AckStruct>> SubGroupACKMap,
            int maxCount,
            string profileDbPath)
        {
            m_channelID = channelID;
            m_pType = pType;
            m_gMap = GroupMap;
            m_gSubGroupMap = SubGroupMap;
            m_gAltMap = AltMap;
            m_P25TSubGroupMap = P25TSubGroupMap;
            m_enableAck = enableAck;
            m_SubGroupACKMap = SubGroupACKMap;
            m_MaxCount = maxCount;
            m_profileDbPath = profileDbPath;
            DataTable dt = new DataTable();
            dt.Columns.Add("GroupID");
            dt.Columns.Add("GroupName");
            dt.Columns.Add("TGID");
            dt.Columns.Add("SubGroup");
            dt.Columns.Add("Flag", typeof(Image));
            dt.Columns.Add("Select");
            // A null or empty GroupList still binds an empty table, so the labels show Total: 0.
            if (GroupList != null &&
                GroupList.Count > 0)
            {
                DataRow group = null;
                DataRow drNew = null;
                foreach (string strGroupID in GroupList)
                {
                    // IDs with no row in GroupMap are skipped and get no grid row.
                    if (!m_gMap.ContainsKey(strGroupID)) continue;
                    group = m_gMap[strGroupID];
                    drNew = dt.NewRow();
                    dt.Rows.Add(drNew);
                    drNew["GroupID"] = strGroupID;
                    drNew["GroupName"] = group["GroupName"];
                    drNew["TGID"] = addr(group);
                    // Reads the ID back from the new row, which already sits in the table, to
                    // produce text such as "3 Sub-Group".
                    drNew["SubGroup"] = subGroupStr(drNew["GroupID"].ToString());
                    drNew["Flag"] = PPSDataGridView.Bitmap_Empty;
                    drNew["Select"] = false;
                }
            }

            dgv.DataSource = dt;
            updateDgvToolBar(true);
        }

        /// <summary>
        /// Refreshes the Max and Total labels; called after init and after each accepted dialog
        /// edit.
        /// </summary>
        protected virtual void updateDgvToolBar(bool updateCells = true)
        {
            label_max.Text = string.Format("Max: {0}", m_MaxCount);
            int iCount = totalSubGroupCount();

            label_total.Text = string.Format("Total: {0}", iCount);
        }

        /// <summary>
        /// Sums the address counts of every grid row, leaving out the row whose GroupID equals
        /// removeGroupId, so callers can get what all other groups use.
        /// </summary>
        private int totalSubGroupCount(string removeGroupId = "")
        {
            int i = 0;
            string groupId = null;
            foreach (DataRow r in (dgv.DataSource as DataTable).Rows)
            {
                groupId = r["GroupID"].ToString();
                if (groupId == removeGroupId) continue;
                i += subGroupStrCount(groupId);
            }
            return i;
        }

        private string subGroupStr(string GroupID)
        {
            return $"{subGroupStrCount(GroupID)} Sub-Group";
        }

        /// <summary>
        /// Counts filled address slots, up to three per sub-group ID. For P25C the slots are read
        /// from m_gMap, otherwise from m_P25TSubGroupMap, and IDs missing from the chosen map add
        /// nothing. Example: one sub-group with Sub1 and Sub2 set and another with only Sub3 gives
        /// 3.
        /// </summary>
        private int subGroupStrCount(string GroupID)
        {
            int i = 0;
            if (m_gSubGroupMap.ContainsKey(GroupID))
            {
                List<string> subGroups = m_gSubGroupMap[GroupID];
                DataRow subgroup;
                foreach (string sid in subGroups)
                {
                    if (m_pType == Profile.ProtocolType.P25C)
                    {
                        if (!m_gMap.ContainsKey(sid)) continue;
                        subgroup = m_gMap[sid];
                        if (!string.IsNullOrEmpty(subgroup["P25Sub1Addr"].ToString())) i++;
                        if (!string.IsNullOrEmpty(subgroup["P25Sub2Addr"].ToString())) i++;
                        if (!string.IsNullOrEmpty(subgroup["P25Sub3Addr"].ToString())) i++;
                    }
                    else
                    {
                        if (!m_P25TSubGroupMap.ContainsKey(sid)) continue;
                        subgroup = m_P25TSubGroupMap[sid];
                        if (!string.IsNullOrEmpty(subgroup["P25TSub1Addr"].ToString())) i++;
                        if (!string.IsNullOrEmpty(subgroup["P25TSub2Addr"].ToString())) i++;
                        if (!string.IsNullOrEmpty(subgroup["P25TSub3Addr"].ToString())) i++;
                    }
                }
            }
            return i;
        }

        /// <summary>
        /// Formats the group's address from the protocol's address column; newlines become spaces
        /// so the value fits one grid line.
        /// </summary>
        private string addr(DataRow r)
        {
            if (r == null) return "";
            string AddrColName = ConventionalRxGroupListControl.ProtocolGroupAddrColName(m_pType);
            return GroupSetting.GroupList.addrToString(m_pType, r[AddrColName], true).Replace("\n", " ");
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, and only the sub-group column reacts.
            if (e.RowIndex > -1 && e.ColumnIndex == Column_SubGroupList.Index)
            {
                string GroupID = dgv.Rows[e.RowIndex].Cells[Column_ID.Index].Value.ToString();
                string GroupName = string.Empty;

                int GroupAddr = 0;
                int GroupAlt = 0;
                // Budget left for this group, floored at zero. With a maximum of 256 and 250 used
                // by the other groups it is 6; with 300 used it is 0 rather than -294.
                int remainGroupCount = m_MaxCount < totalSubGroupCount(GroupID) ? 0 : m_MaxCount - totalSubGroupCount(GroupID);

                List<string> subGroupList = new List<string>();
                if (m_gMap.ContainsKey(GroupID))
                {
                    string AddrColName = ConventionalRxGroupListControl.ProtocolGroupAddrColName(m_pType);
                    // Convert.ToInt32 throws if the address cell cannot be converted.
                    GroupAddr = Convert.ToInt32(m_gMap[GroupID][AddrColName]);
                    GroupName = m_gMap[GroupID]["GroupName"].ToString();
                }
                if (m_gSubGroupMap.ContainsKey(GroupID)) subGroupList = m_gSubGroupMap[GroupID];
                if (m_gAltMap.ContainsKey(GroupID)) GroupAlt = m_gAltMap[GroupID];

                Dictionary<string, AckStruct> subGroupAckMap = null;
                if (m_SubGroupACKMap.ContainsKey(GroupID)) subGroupAckMap = m_SubGroupACKMap[GroupID];
                else subGroupAckMap = new Dictionary<string, AckStruct>();

                AssignSubGroupForm frm = new AssignSubGroupForm(m_channelID, m_pType, GroupID, GroupName, GroupAddr, GroupAlt, remainGroupCount,
                                    m_gMap, subGroupList, m_P25TSubGroupMap, m_enableAck, subGroupAckMap, m_MaxCount, m_profileDbPath);
                frm.StartPosition = FormStartPosition.CenterParent;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Keys may be missing, so each map is updated in place or gets a new entry for
                    // this group.
                    if (m_gSubGroupMap.ContainsKey(GroupID)) m_gSubGroupMap[GroupID] = frm.subGroupList;
                    else m_gSubGroupMap.Add(GroupID, frm.subGroupList);

                    if (m_gAltMap.ContainsKey(GroupID)) m_gAltMap[GroupID] = frm.Alternatives;
                    else m_gAltMap.Add(GroupID, frm.Alternatives);

                    if (m_SubGroupACKMap.ContainsKey(GroupID)) m_SubGroupACKMap[GroupID] = frm.subGroupAckMap;
                    else m_SubGroupACKMap.Add(GroupID, frm.subGroupAckMap);


                    // Only the clicked row's text and the totals are refreshed, since no other
                    // group's counts change.
                    dgv.Rows[e.RowIndex].Cells[Column_SubGroupList.Index].Value = subGroupStr(GroupID);

                    updateDgvToolBar(true);
                }
                // The dialog is disposed whether it was accepted or cancelled.
                frm.Dispose();
            }
        }

        private Dictionary<string, List<string>> m_returnSubGroupMap = new Dictionary<string, List<string>>();
        private Dictionary<string, int> m_returnAltMap = new Dictionary<string, int>();
        public Dictionary<string, List<string>> returnSubGroupMap
        {
            get
            {
                return m_returnSubGroupMap;
            }
        }
        public Dictionary<string, int> returnAltMap
        {
            get
            {
                return m_returnAltMap;
            }
        }
        /// <summary>
        /// Rebuilds the return maps from scratch with only the groups shown in the grid, so entries
        /// for other groups in the shared dictionaries are not returned. Group IDs absent from a
        /// source map are left out. The lists are the same objects held in m_gSubGroupMap. It
        /// always returns true.
        /// </summary>
        public override bool Save()
        {
            m_returnSubGroupMap.Clear();
            m_returnAltMap.Clear();
            string groupID = null;

            foreach (DataRow r in (dgv.DataSource as DataTable).Rows)
            {
                groupID = r["GroupID"].ToString();
                if (m_gSubGroupMap.ContainsKey(groupID)) m_returnSubGroupMap.Add(groupID, m_gSubGroupMap[groupID]);
                if (m_gAltMap.ContainsKey(groupID)) m_returnAltMap.Add(groupID, m_gAltMap[groupID]);
            }
            return true;
        }

        #region 高对比度
        /// <summary>
        /// Header colours are applied only when high contrast is off; otherwise they are left as
        /// set.
        /// </summary>
        private void SetDgvHeaderStyle()
        {
            if (!SystemInformation.HighContrast)
            {
                Column_Flag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_Select.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_GroupAlias.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_TGID.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_SubGroupList.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
            }
        }
        /// <summary>
        /// The header colours are applied again after the base class updates its own styling.
        /// </summary>
        public override void SetHighContrast()
        {
            base.SetHighContrast();
            SetDgvHeaderStyle();
        }
        #endregion
    }
}
