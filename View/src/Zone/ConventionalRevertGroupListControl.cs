/*
 * Edits which group grouping a conventional channel reverts to and the per-group off-duty and
 * priority settings, then writes those choices back into the caller's DataTables. init stores the
 * tables and builds lookup maps keyed by GroupID. setProtocolType then fills the combo box with
 * the groupings for P25C or P25T. Each selection change rebuilds one KnobGroupOptionControl row
 * per group in the panel, taking saved OffDuty/Priority from m_cgMap. The sub-group button opens a
 * dialog that replaces the sub-group, Alt and ack maps. checkError and checkWarning validate the
 * knob rows, and Save deletes the channel's old rows and re-adds rows from the knobs and maps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using View.Profile;
using View.BaseControl;
using PPSLog;
using View.Common;
using Raldafen.Controls;

namespace View.Zone
{
    /// <summary>
    /// Represent the revert group list control of a conventional channel.
    /// </summary>
    public partial class ConventionalRevertGroupListControl : BasePageControl
    {
        /// <summary>
        /// Kept so that setProtocolType can reapply the last binding settings through
        /// setBindingFeature.
        /// </summary>
        private bool m_bindingVisible = false;
        private int m_bindingIndex = 0;
        private string m_channelID = "";
        /// <summary>
        /// Selects the help page returned by HelpPage; changeRecvMode updates it.
        /// </summary>
        private ReceivingModeType m_recvMode = ReceivingModeType.None;
        private DataTable tabChannelGroupList = null;
        private DataTable tabChannelRevertGroup = null;
        private DataTable tabGroupGrouping = null;
        private DataTable tabGroup_New = null;
        private DataTable tabGroupingOfGroup = null;
        private DataTable tabP25TChannelRevertSubGroup = null;
        /// <summary>
        /// Revert GroupID to the list of sub-group GroupIDs bound to it, filled from
        /// tabP25TChannelRevertSubGroup in init or replaced by the dialog.
        /// </summary>
        private Dictionary<string, List<string>> m_gSubGroupMap = new Dictionary<string, List<string>>();
        /// <summary>
        /// Revert GroupID to the Alt value saved with its sub-group rows; Save writes 0 for groups
        /// missing here.
        /// </summary>
        private Dictionary<string, int> m_gAltMap = new Dictionary<string, int>();
        private ProtocolType m_pType = ProtocolType.None;

        /// <summary>
        /// GroupID to a row holding OffDuty and Priority; rebuilt knobs read their initial state
        /// from it.
        /// </summary>
        private Dictionary<string, DataRow> m_cgMap = new Dictionary<string, DataRow>();
        /// <summary>
        /// GroupID to its row in tabGroup_New; knobs, the sub-group count and the dialog all look
        /// groups up here.
        /// </summary>
        private Dictionary<string, DataRow> m_gMap = new Dictionary<string, DataRow>();

        /// <summary>
        /// Revert GroupID, then sub-group ID, to its voice, text and image ack values.
        /// </summary>
        private Dictionary<string, Dictionary<string, AckStruct>> m_subGroupAckMap = new Dictionary<string, Dictionary<string, AckStruct>>();
        /// <summary>
        /// Fallback ack values used whenever no specific AckStruct applies.
        /// </summary>
        private AckStruct zero_Ack = new AckStruct("0", "0", "0");
        private bool m_AckVisible = false;

        /// <summary>
        /// Contructor
        /// </summary>
        public ConventionalRevertGroupListControl()
        {
            // The handlers are attached after InitializeComponent because they need the
            // designer-created child controls.
            InitializeComponent();
            (comboBoxControl_RxGroupList.SettingComboBox as ComboBox).SelectedValueChanged += new EventHandler(RxGroupLis_SelectedValueChanged);
            buttonControl_SubGroupList.SettingButton.Click += new EventHandler(SubGroupList_Click);
        }

        /// <summary>
        /// Get eHelp3.0 page name.
        /// </summary>
        public override string HelpPage
        {
            // Receiving modes with no entry below get an empty page name.
            get
            {
                if (m_recvMode == ReceivingModeType.SelectiveCall || m_recvMode == ReceivingModeType.MonitorMode || m_recvMode == ReceivingModeType.RadioCompatibleMode)
                {
                    return "7_1_SelectiveCall.html";
                }
                else if (m_recvMode == ReceivingModeType.MultiSelectiveCall || m_recvMode == ReceivingModeType.MultiMonitorMode)
                {
                    return "7_2_MultiSelectiveCall.html";
                }
                else if (m_recvMode == ReceivingModeType.NormalScan || m_recvMode == ReceivingModeType.PriorityScan || m_recvMode == ReceivingModeType.SilentScan)
                {
                    return "7_3_MultiChannelScan.html";
                }
                else if (m_recvMode == ReceivingModeType.TrunkingTGScan || m_recvMode == ReceivingModeType.TrunkingTGMonitor || m_recvMode == ReceivingModeType.RadioCompatibleTrunkingMode)
                {
                    return "7_4_TrunkingTGScan.html";
                }
                else if (m_recvMode == ReceivingModeType.FreeScan)
                {
                    return "7_5_FreeScan.html";
                }
                else return "";
            }
        }

        /// <summary>
        /// Ties each input control to the key used to look up its help text.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>()
            {
                { comboBoxControl_RxGroupList, "lblTalkGroup" },
                { buttonControl_SubGroupList, "subGroupList" }
            };
        }

        /// <summary>
        /// Sends the current knob order and the sub-group state to SubGroupTotalListForm; the maps
        /// are only replaced when the user confirms with OK.
        /// </summary>
        private void SubGroupList_Click(object sender, EventArgs e)
        {
            // Does nothing before init has supplied the group table.
            if (tabGroup_New == null) return;
            List<string> l_GroupID = new List<string>();
            foreach (Control c in foucePanel_Group.Controls)
            {
                if (c is KnobGroupOptionControl) l_GroupID.Add((c as KnobGroupOptionControl).GroupID);
            }
            // Knobs are added in reverse grouping order, so reversing again hands the dialog the
            // IDs in the grouping's row order, e.g. rows R1,R2,R3 are added as R3,R2,R1 and sent
            // as R1,R2,R3.
            l_GroupID.Reverse();

            SubGroupTotalListForm f = new SubGroupTotalListForm(m_channelID, m_pType, l_GroupID, m_gSubGroupMap, m_gAltMap, m_gMap,
                tabP25TChannelRevertSubGroup, null, m_AckVisible, m_subGroupAckMap, 32, m_profileDB.ConnectionString);
            f.StartPosition = FormStartPosition.CenterParent;
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The dialog's maps replace the fields outright; cancelling keeps the earlier
                // maps.
                m_gSubGroupMap = f.returnSubGroupMap;
                m_gAltMap = f.returnAltMap;
                m_subGroupAckMap = f.returnSubGroupAckMap;
                // Refreshes the button caption so it matches the new sub-group map.
                setSubGroupCount();
            }
            // The dialog is disposed on both the OK and the cancel path.
            f.Dispose();
        }

        /// <summary>
        /// Display/Hide binding mode related Controls.
        /// </summary>
        /// <param name="bindingVisible"></param>
        /// <param name="index"></param>
        public void setBindingFeature(bool bindingVisible, int index)
        {
            m_bindingVisible = bindingVisible;
            m_bindingIndex = index;
            // The sub-group button shows only when binding is visible, index is 1 and the protocol
            // is P25C; Save checks this visibility before writing sub-group rows.
            buttonControl_SubGroupList.Visible = (bindingVisible && index == 1 && m_pType == ProtocolType.P25C);
            upHeight();
        }

        /// <summary>
        /// Recalcuate the control height.
        /// </summary>
        protected override void upHeight()
        {
            // Every knob row takes 28 pixels, e.g. four knobs give a 112 pixel panel, and the base
            // class then sizes the page around it.
            foucePanel_Group.Height = 28 * foucePanel_Group.Controls.Count;
            base.upHeight();
        }

        /// <summary>
        /// Rebuilds the knob rows for the selected grouping; init, setProtocolType and the combo's
        /// SelectedValueChanged event all call it.
        /// </summary>
        private void RxGroupLis_SelectedValueChanged(object sender, EventArgs e)
        {
            // Before init there is no group data, so the panel is left as it is.
            if (tabGroup_New == null) return;

            // The old knobs go first, so with no selection or no rows for the grouping the panel
            // ends up empty.
            foucePanel_Group.Controls.Clear();
            if (m_pType != ProtocolType.CSQ)
            {
                int index = 0;
                if ((comboBoxControl_RxGroupList.SettingComboBox as ComboBox).SelectedValue != null)
                {
                    string groupingID = (comboBoxControl_RxGroupList.SettingComboBox as ComboBox).SelectedValue.ToString();
                    // tabGroupingOfGroup lists the GroupIDs that belong to each grouping.
                    DataRow[] rows = tabGroupingOfGroup.Select(string.Format("GroupingID = '{0}'", groupingID));
                    // This return skips the upHeight call below.
                    if (rows == null || rows.Length == 0) return;
                    // The alert tone map is loaded once per rebuild and shared by every knob.
                    Dictionary<string, string> alertToneMap = NameValueVModel.AlertToneDataToMap(m_profileDB.ConnectionString);
                    // The address column depends on the protocol, so the knob shows the address
                    // kind that matches it.
                    string columnName = ConventionalRxGroupListControl.ProtocolGroupAddrColName(m_pType);
                    foreach (DataRow row in Enumerable.Reverse(rows))//change order.
                    {
                        string groupID = row["GroupID"].ToString();
                        // Groups listed in the grouping but missing from tabGroup_New get no knob.
                        if (!m_gMap.ContainsKey(groupID))
                        {
                            continue;
                        }
                        DataRow row_group = m_gMap[groupID];
                        KnobGroupOptionControl knob = new KnobGroupOptionControl();
                        knob.OffDutyEnable = false;
                        knob.PriorityEnable = false;
                        // Adding before setting Dock lets the panel lay the knobs out top to
                        // bottom.
                        foucePanel_Group.Controls.Add(knob);
                        knob.Location = new Point(0, index * knob.Height);
                        knob.Dock = DockStyle.Top;
                        index++;
                        // index is incremented first, so the first knob gets isOdd false, the
                        // second true, and so on alternately.
                        knob.isOdd = (index % 2 == 0);
                        int offDuty = 0;
                        int priority = 0;
                        // Groups with no entry in m_cgMap start with OffDuty and Priority at 0.
                        if (m_cgMap.ContainsKey(groupID))
                        {
                            offDuty = Convert.ToInt32(m_cgMap[groupID]["OffDuty"]);
                            priority = Convert.ToInt32(m_cgMap[groupID]["Priority"]);
                        }
                        string addr = row_group[columnName].ToString();
                        if (m_pType == ProtocolType.TwoTone)
                        {
                            // The stored 2-Tone value is split on commas and its numbers are
                            // divided by 10; e.g. "0,1000,1200" becomes "100,120", while "1,1000"
                            // becomes "100".
                            string[] s = addr.Split(',');
                            if (s[0] == "0")
                            {
                                addr = string.Format("{0},{1}", Convert.ToDecimal(s[1]) / 10, Convert.ToDecimal(s[2]) / 10);
                            }
                            else
                            {
                                addr = string.Format("{0}", Convert.ToDecimal(s[1]) / 10);
                            }
                        }
                        // The knob keeps GroupID, name, address and alert settings; Save,
                        // checkWarning and changeRecvMode later read them back from it.
                        knob.init(groupID, row_group["GroupName"].ToString(), addr, Convert.ToInt32(row_group["AlertMode"]),
                            row_group["AlertToneID"].ToString(), alertToneMap, offDuty, priority);
                    }
                }
            }
            // Runs after every rebuild so the panel height tracks the knob count.
            upHeight();
        }

        /// <summary>
        /// Call this to init the control.
        /// </summary>
        /// <param name="channelID"></param>
        /// <param name="recvMode"></param>
        /// <param name="pType"></param>
        /// <param name="tabChannelGroupList">Channel and group infomation(relationship of Channel ,Group and GroupingID).</param>
        /// <param name="tabChannelRevertGroup">Channel revert group information.</param>
        /// <param name="tabGroupGrouping">List of Group Grouping.</param>
        /// <param name="tabGroupingOfGroup">Groups in each grouping.</param>
        /// <param name="tabGroup_New">List of group information.</param>
        /// <param name="tabP25TChannelRevertSubGroup">List of talk group that is bonded with a revert group.</param>
        public void init(string channelID, ReceivingModeType recvMode, ProtocolType pType, 
            DataTable tabChannelGroupList, DataTable tabChannelRevertGroup, DataTable tabGroupGrouping, DataTable tabGroupingOfGroup,
            DataTable tabGroup_New, DataTable tabP25TChannelRevertSubGroup)
        {
            // The table references are kept rather than copied, so Save edits the caller's tables
            // directly.
            m_channelID = channelID;
            m_recvMode = recvMode;
            this.tabChannelRevertGroup = tabChannelRevertGroup;
            this.tabChannelGroupList = tabChannelGroupList;
            this.tabGroupGrouping = tabGroupGrouping;
            this.tabGroupingOfGroup = tabGroupingOfGroup;
            this.tabGroup_New = tabGroup_New;
            this.tabP25TChannelRevertSubGroup = tabP25TChannelRevertSubGroup;
            m_AckVisible = false;
            
            (comboBoxControl_RxGroupList.SettingComboBox as ComboBox).DisplayMember = "Name";
            (comboBoxControl_RxGroupList.SettingComboBox as ComboBox).ValueMember = "Value";
            // As the ValueMember assignment raises SelectedValueChanged on .NET (not on Mono):
            // the panel drops the designer's sample row, which setProtocolType leaves for 2-Tone.
            RxGroupLis_SelectedValueChanged(null, null);
            // m_pType is only set after the handler call above, so that call still runs under the
            // previous protocol.
            m_pType = pType;

            // Channel rows for CSQ are not loaded into m_cgMap.
            if (pType != ProtocolType.CSQ)
            {
                // m_cgMap must be filled before setProtocolType rebuilds the knobs, or the saved
                // OffDuty and Priority would be missed.
                DataRow[] rows = tabChannelRevertGroup.Select(string.Format("ChannelID = '{0}'", m_channelID));
                if (rows != null && rows.Length > 0)
                {
                    foreach (DataRow row in rows)
                    {
                        string groupID = row["GroupID"].ToString();
                        // Keys already present are kept, so the first row seen for a GroupID wins,
                        // and entries from a previous init or changeRecvMode survive.
                        if (!m_cgMap.ContainsKey(groupID)) m_cgMap.Add(groupID, row);
                    }
                }
            }

            // m_gMap also has to be ready before the knobs are rebuilt, because knobs are only
            // created for groups found here.
            foreach (DataRow row in tabGroup_New.Rows)
                if (!m_gMap.ContainsKey(row["GroupID"].ToString())) m_gMap.Add(row["GroupID"].ToString(), row);

            // Fills the grouping list, restores or defaults the selection, refreshes the button
            // and rebuilds the knobs.
            setProtocolType(pType);

            if (pType != ProtocolType.CSQ)
            {
                // Only the first revert row for the channel decides the selected grouping.
                DataRow[] dre = tabChannelGroupList.Select(string.Format("ChannelID = '{0}' and isRevert = '1'", m_channelID));
                if (dre != null && dre.Length > 0)
                {
                    string groupingId = dre[0]["GroupingID"].ToString();

                    List<NameValueVModel> list = (comboBoxControl_RxGroupList.SettingComboBox as ComboBox).DataSource as List<NameValueVModel>;
                    // The saved grouping is selected only if it is still in the list; otherwise
                    // the default from setProtocolType stays.
                    NameValueVModel result = list.Find(t => t.Value.ToString() == groupingId);
                    // Changing SelectedValue raises SelectedValueChanged, which rebuilds the knobs
                    // for the saved grouping.
                    if (result != null) (comboBoxControl_RxGroupList.SettingComboBox as ComboBox).SelectedValue = groupingId;
                }

                // Each row binds one sub-group to one revert group of this channel.
                DataRow[] rows_subGroup = tabP25TChannelRevertSubGroup.Select(string.Format("ChannelID = '{0}'", m_channelID));
                if (rows_subGroup != null && rows_subGroup.Length > 0)
                {
                    foreach (DataRow row in rows_subGroup)
                    {
                        string groupID = row["GroupID"].ToString();
                        string subGroupID = row["SubGroupID"].ToString();
                        if (!m_gSubGroupMap.ContainsKey(groupID)) m_gSubGroupMap.Add(groupID, new List<string>());
                        // A repeated sub-group for the same group is skipped, so its Alt and ack
                        // values are ignored.
                        if (m_gSubGroupMap[groupID].Contains(subGroupID)) continue;
                        m_gSubGroupMap[groupID].Add(subGroupID);
                        // Alt is stored per revert group and taken from the first row seen for it.
                        if (!m_gAltMap.ContainsKey(groupID)) m_gAltMap.Add(groupID, Convert.ToInt32(row["Alt"]));

                        if (!m_subGroupAckMap.ContainsKey(groupID)) m_subGroupAckMap.Add(groupID, new Dictionary<string, AckStruct>());
                        if (!m_subGroupAckMap[groupID].ContainsKey(subGroupID))
                        {
                            // Only the Recv ack columns are read; Save later writes each value to
                            // the Recv, Read and Manual columns.
                            m_subGroupAckMap[groupID].Add(subGroupID, new AckStruct(row["VoiceRecvAck"].ToString(), row["TextRecvAck"].ToString(), row["ImageRecvAck"].ToString()));
                        }
                    }
                }
                // Sets the button caption from the sub-group map that was just loaded.
                setSubGroupCount();
            }
        }

        /// <summary>
        /// Adds up the filled P25Sub1Addr, P25Sub2Addr and P25Sub3Addr columns of every bound
        /// sub-group; e.g. one sub-group with Sub1 and Sub2 set plus another with only Sub1 set
        /// gives "3 Sub-Group".
        /// </summary>
        private void setSubGroupCount()
        {
            int count = 0;
            foreach (string k in m_gSubGroupMap.Keys)
            {
                foreach (string v in m_gSubGroupMap[k])
                {
                    // Sub-group IDs missing from m_gMap add nothing to the count.
                    if (m_gMap.ContainsKey(v))
                    {
                        DataRow row = m_gMap[v];
                        if (!string.IsNullOrEmpty(row["P25Sub1Addr"].ToString())) count++;
                        if (!string.IsNullOrEmpty(row["P25Sub2Addr"].ToString())) count++;
                        if (!string.IsNullOrEmpty(row["P25Sub3Addr"].ToString())) count++;
                    }
                }
            }
            buttonControl_SubGroupList.SettingButton.Text = string.Format("{0} Sub-Group", count);
        }

        /// <summary>
        /// Set protocol type.
        /// </summary>
        /// <param name="pType"></param>
        public void setProtocolType(ProtocolType pType)
        {
            // The protocol is stored for every type, but only P25C and P25T go on to rebuild the
            // list.
            m_pType = pType;
            if (pType != ProtocolType.P25C && pType != ProtocolType.P25T) return;
            // Groupings are filtered by the numeric value of the protocol enum held in their Type
            // column.
            DataRow[] rows = tabGroupGrouping.Select(string.Format("Type = '{0}'", (int)pType));
            List<NameValueVModel> list = new List<NameValueVModel>();
            if (rows != null && rows.Length > 0)
            {
                foreach (DataRow row in rows)
                {
                    list.Add(new NameValueVModel()
                    {
                        Name = row["GroupingAlias"].ToString(),
                        Value = row["GroupingID"].ToString()
                    });
                }
            }

            // Remembers the current selection so that it survives the DataSource swap when the new
            // list still contains it.
            string v = "";
            if ((comboBoxControl_RxGroupList.SettingComboBox as ComboBox).SelectedValue != null)
            {
                v = (comboBoxControl_RxGroupList.SettingComboBox as ComboBox).SelectedValue.ToString();
            }
            (comboBoxControl_RxGroupList.SettingComboBox as ComboBox).DataSource = list;
            if (list.FindIndex(t => t.Value.ToString() == v) >= 0)
            {
                (comboBoxControl_RxGroupList.SettingComboBox as ComboBox).SelectedValue = v;
            }
            else {

                    // With an empty list nothing is selected, and checkError later reports the
                    // missing selection.
                    if (list.Count > 0) (comboBoxControl_RxGroupList.SettingComboBox as ComboBox).SelectedIndex = 0;

            }

            // Button visibility depends on the protocol, so it is reapplied with the stored
            // binding settings.
            setBindingFeature(m_bindingVisible, m_bindingIndex);
            // Called directly so the knobs are rebuilt even when the selection did not change.
            RxGroupLis_SelectedValueChanged(null, null);
        }

        #region implements function in IParameterPage

        /// <summary>
        /// Check error kind : 1)no group was selected. 2)no group was displayed.
        /// </summary>
        /// <returns>True: Check result is OK.</returns>
        public override bool checkError()
        {
            // Old error marks are cleared first so that only the current problems are shown.
            ErrorProviderClear();
            // A CSQ channel or a hidden page always passes.
            if (m_pType != ProtocolType.CSQ && Visible)
            {
                string error = string.Empty;
                //check if selected groups.
                if ((comboBoxControl_RxGroupList.SettingComboBox as ComboBox).SelectedValue == null)
                {
                    error = "At least one revert group should be selected. Please select TGID Grouping List. TGID Grouping List can be set in the pervious step \"Conventional Group ID Setting\".";
                    ErrorProviderAddError(comboBoxControl_RxGroupList.SettingComboBox as ComboBox, error);
                    PPSMessageBox.PromptInfo(error);
                    return false;
                }

                //check if any group was displayed.
                if (m_pType != ProtocolType.CSQ && foucePanel_Group.Controls.Count == 0)
                {
                    // Covers a grouping that is selected but whose groups all lack a row in
                    // tabGroup_New, or which has no groups.
                    error = "At least one revert group should be selected. No TGID in this TGID Grouping List. Please select a TGID Grouping List with group selected. TGID Grouping List can be set in the pervious step \"Conventional Group ID Setting\".";
                    ErrorProviderAddError(talkGroupHeaderControl1, error);
                    PPSMessageBox.PromptInfo(error);
                    return false;
                }
            }
            // Returning true here means both checks passed or were skipped.
            return true;
        }

        /// <summary>
        /// Check warning kind : 1）There are two revert group has the same ID.
        /// </summary>
        /// <returns></returns>
        public string checkWarning()
        {
            // An empty string means no warning.
            string warning = string.Empty;
            if (m_pType != ProtocolType.CSQ)
            {
                // Knob aliases are grouped under their TGID to find addresses that are used more
                // than once.
                Dictionary<string, List<string>> keyName = new Dictionary<string, List<string>>();
                foreach (Control c in foucePanel_Group.Controls)
                {
                    if (c is KnobGroupOptionControl)
                    {
                        string addr = (c as KnobGroupOptionControl).TGID;
                        string name = (c as KnobGroupOptionControl).GroupAlias;
                        if (!keyName.ContainsKey(addr))
                        {
                            List<string> l = new List<string>();
                            l.Add(name);
                            keyName[addr] = l;
                        }
                        else
                        {
                            // A new list holding the earlier names plus this one replaces the old
                            // entry.
                            List<string> l = new List<string>(keyName[addr]);
                            l.Add(name);
                            keyName[addr] = l;
                        }
                    }
                }
                foreach (KeyValuePair<string, List<string>> kvp in keyName)
                {
                    string addr = kvp.Key;
                    List<string> l = kvp.Value;
                    // Only the first shared address is reported, e.g. TGID "100" used by A and B
                    // gives the message followed by "A, B".
                    if (l.Count() > 1)
                    {
                        string name = string.Join(", ", l.ToArray());
                        warning = string.Format(PpsLanguage.Properties.LKeyU4.frmGroupMember_hasSameRevertGroupAddress,
                            Common.Common.GetProtocolShortName(m_pType), addr) + " " + name;
                        ErrorProviderAddError(foucePanel_Group, warning);
                        return warning;
                    }
                }

                // After the duplicate check, 2-Tone addresses are also compared pairwise, since
                // two values that differ can still be too close.
                if (m_pType == ProtocolType.TwoTone)
                {
                    //Check if the revert group in both side are within tolerance.
                    List<string> addrList = keyName.Keys.ToList();
                    //parse addr.
                    for (int i = 0; i < addrList.Count; i++)
                    {
                        // type 0 means a two-tone value such as "100,120"; type 1 means a single
                        // tone such as "100".
                        int type = 0; //0,1 , 1,1
                        double toneA = 0;
                        double toneB = 0;
                        parse2ToneAddr(addrList[i], out type, out toneA, out toneB);
                        // Starting j at i + 1 compares each pair of distinct addresses once and
                        // stops at the first failing pair.
                        for (int j = i + 1; j < addrList.Count; j++)
                        {
                            int type2 = 0;
                            double tone2A = 0;
                            double tone2B = 0;
                            parse2ToneAddr(addrList[j], out type2, out tone2A, out tone2B);
                            if (!checkTwo2ToneAddr(type, toneA, toneB, type2, tone2A, tone2B))
                            {
                                warning = PpsLanguage.Properties.LKeyU4.CodeSet_M_SetTwoTone;
                                ErrorProviderAddError(foucePanel_Group, warning);
                                return warning;
                            }
                        }
                    }
                }
            }
            return warning;
        }

        /// <summary>
        /// Reads a displayed 2-Tone address; "100,120" gives type 0, toneA 100 and toneB 120, and
        /// "100" gives type 1 with toneB 0.
        /// </summary>
        private void parse2ToneAddr(string addr, out int type, out double toneA, out double toneB)
        {
            string[] splitAddr = addr.Split(',');
            type = 1;
            toneA = 0;
            toneB = 0;
            toneA = Convert.ToDouble(splitAddr[0]);
            if (splitAddr.Length > 1)
            {
                type = 0;
                toneB = Convert.ToDouble(splitAddr[1]);
            }
        }

        /// <summary>
        /// Always compares the two first tones, then each pair's second tone with the other
        /// address's first tone; false means some compared pair is too close.
        /// </summary>
        private bool checkTwo2ToneAddr(int type1, double tone1A, double tone1B, int type2, double tone2A, double tone2B)
        {
            //single vs single
            if (!checkTone(tone1A, tone2A)) return false;
            if (type1 == 0)//1 vs 2
            {
                if (!checkTone(tone1B, tone2A)) return false;
            }
            if (type2 == 0)//1 vs 2
            {
                if (!checkTone(tone2B, tone1A)) return false;
            }
            return true; //2 vs 2
        }

        //Check if the revert group in both side are within tolerance 
        private bool checkTone(double tone1, double tone2)
        {
            // Equal tones pass, so an address shared on purpose is not flagged again here.
            if (tone1 == tone2) return true;

            double maxTone = Math.Max(tone1, tone2);
            double minTone = Math.Min(tone1, tone2);
            // Two different tones fail when their ratio is below 1.0155; e.g. 100 and 101:
            // 101/1.0155 ≈ 99.46 and 100 ≥ 99.46, so false; 100 and 110: 110/1.0155 ≈ 108.32, 100
            // < 108.32 and 110 > 101.55, so true.
            double ret = maxTone / 1.0155;
            double ret1 = minTone * 1.0155;
            if (minTone >= ret || maxTone <= ret1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Save information of all controls to DataTable.
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // The channel's old rows are always removed, so a protocol other than P25 ends up with
            // no revert rows at all.
            CommonFunction.deleteTable(tabChannelRevertGroup, string.Format("ChannelID = '{0}'", m_channelID));
            CommonFunction.deleteTable(tabChannelGroupList, string.Format("ChannelID = '{0}' and isRevert = '1'", m_channelID));
            if (tabP25TChannelRevertSubGroup != null)
                CommonFunction.deleteTable(tabP25TChannelRevertSubGroup, string.Format("ChannelID = '{0}'", m_channelID));

            // New rows are written only for P25C or P25T with the combo box visible and a grouping
            // selected.
            if ((m_pType == ProtocolType.P25C || m_pType == ProtocolType.P25T) && comboBoxControl_RxGroupList.Visible)
            {
                if ((comboBoxControl_RxGroupList.SettingComboBox as ComboBox).SelectedValue != null)
                {
                    string groupingID = (comboBoxControl_RxGroupList.SettingComboBox as ComboBox).SelectedValue.ToString();
                    DataRow dr_tabChannelGroupList = tabChannelGroupList.NewRow();
                    dr_tabChannelGroupList["ChannelID"] = m_channelID;
                    dr_tabChannelGroupList["GroupingID"] = groupingID;
                    dr_tabChannelGroupList["isRevert"] = 1;
                    tabChannelGroupList.Rows.Add(dr_tabChannelGroupList);

                    // SeqNo counts down from the knob total, so with groupings R1,R2,R3 added as
                    // R3,R2,R1, R3 gets 3 and R1 gets 1, the grouping's row order.
                    int count = foucePanel_Group.Controls.Count;
                    int subGroupSeqNo = 0;//used for tabP25TChannelRevertSubGroup
                    foreach (Control c in foucePanel_Group.Controls)
                    {
                        if (c is KnobGroupOptionControl)
                        {
                            KnobGroupOptionControl control = c as KnobGroupOptionControl;
                            DataRow row = tabChannelRevertGroup.NewRow();
                            row["ChannelID"] = m_channelID;
                            row["GroupID"] = control.GroupID;
                            row["SeqNo"] = count--;
                            row["OffDuty"] = control.OffDuty;
                            row["Priority"] = control.Priority;
                            row["OutOfRange"] = 0;
                            row["OTA"] = 0;
                            AckStruct ack = null;
                            if (ack == null) ack = zero_Ack;
                            // Each ack value is written to the Recv, Read and Manual columns
                            // alike; the channel revert rows take theirs from zero_Ack.
                            row["VoiceRecvAck"] = ack.voice;
                            row["VoiceReadAck"] = ack.voice;
                            row["VoiceManualAck"] = ack.voice;
                            row["TextRecvAck"] = ack.text;
                            row["TextReadAck"] = ack.text;
                            row["TextManualAck"] = ack.text;
                            row["ImageRecvAck"] = ack.image;
                            row["ImageReadAck"] = ack.image;
                            row["ImageManualAck"] = ack.image;
                            tabChannelRevertGroup.Rows.Add(row);
                            
                            // Sub-group rows are written only while the sub-group button is
                            // visible, which setBindingFeature limits to P25C in binding index 1.
                            if (!buttonControl_SubGroupList.Visible) continue;
                            if (!m_gSubGroupMap.ContainsKey(control.GroupID)) continue;
                            int alt = 0;
                            if (m_gAltMap.ContainsKey(control.GroupID)) alt = m_gAltMap[control.GroupID];
                            foreach (string subGroupID in m_gSubGroupMap[control.GroupID])
                            {
                                // The sub-group SeqNo keeps counting across all revert groups and
                                // starts at 1.
                                subGroupSeqNo++;
                                DataRow r = tabP25TChannelRevertSubGroup.NewRow();
                                r["ChannelID"] = m_channelID;
                                r["GroupID"] = control.GroupID;
                                r["SubGroupID"] = subGroupID;
                                r["SeqNo"] = subGroupSeqNo;
                                r["OffDuty"] = 0;
                                r["Priority"] = 0;
                                r["OutOfRange"] = 0;
                                AckStruct subAck = null;
                                // While m_AckVisible is false, every sub-group row gets zero_Ack.
                                if (m_AckVisible)
                                {
                                    if (m_subGroupAckMap.ContainsKey(control.GroupID) && m_subGroupAckMap[control.GroupID].ContainsKey(subGroupID))
                                        subAck = m_subGroupAckMap[control.GroupID][subGroupID];
                                }
                                if (subAck == null) subAck = zero_Ack;
                                r["VoiceRecvAck"] = subAck.voice;
                                r["VoiceReadAck"] = subAck.voice;
                                r["VoiceManualAck"] = subAck.voice;
                                r["TextRecvAck"] = subAck.text;
                                r["TextReadAck"] = subAck.text;
                                r["TextManualAck"] = subAck.text;
                                r["ImageRecvAck"] = subAck.image;
                                r["ImageReadAck"] = subAck.image;
                                r["ImageManualAck"] = subAck.image;
                                r["Alt"] = alt;
                                tabP25TChannelRevertSubGroup.Rows.Add(r);
                            }
                        }
                    }
                }
            }
            // Save reports success on every path.
            return true;
        }

        /// <summary>
        /// Report detail information of this page.
        /// </summary>
        /// <param name="tab"></param>
        /// <param name="p"></param>
        public void DetailReport(DataTable tab, ProtocolType p, string channelID, DataTable tabChannelGroupList, DataTable tabChannelGroup, DataTable tabGroupingOfGroup, Dictionary<string, DataRow> gMap)
        {
            // Only P25C channels add a report row; other protocols leave the table as it is.
            if (p != ProtocolType.P25C) return;
            int index = tab.Rows.Count;
            Common.Common.AddTableRow(tab, 1);
            tab.Rows[index]["ParamName"] = Title;
            string value = "";
            // Works only on the tables passed in, so it does not need init to have run.
            DataRow[] rows = tabChannelGroupList.Select(string.Format("ChannelID = '{0}' and isRevert = '1'", channelID));
            if (rows != null && rows.Length > 0)
            {
                string groupingID = rows[0]["GroupingID"].ToString();
                DataRow[] rows_GroupInfo = tabGroupingOfGroup.Select(string.Format("GroupingID = '{0}'", groupingID));
                if (rows_GroupInfo != null && rows_GroupInfo.Length > 0)
                {
                    DataRow[] rows_ChannelGroup = tabChannelGroup.Select(string.Format("ChannelID = '{0}'", channelID));
                    Dictionary<string, DataRow> map_ChannelGroup = new Dictionary<string, DataRow>();
                    if (rows_ChannelGroup != null && rows_ChannelGroup.Length > 0)
                    {
                        foreach (DataRow row in rows_ChannelGroup)
                        {
                            map_ChannelGroup.Add(row["GroupID"].ToString(), row);
                        }
                    }
                    foreach (DataRow row in rows_GroupInfo)
                    {
                        string groupID = row["GroupID"].ToString();
                        // Groups missing from gMap are left out of the report.
                        if (!gMap.ContainsKey(groupID)) continue;
                        string offDuty = "None";
                        if (map_ChannelGroup.ContainsKey(groupID))
                        {
                            // Off Duty takes precedence over Priority, and groups with no channel
                            // row show None, e.g. "A(Off Duty), B(None)".
                            if (map_ChannelGroup[groupID]["OffDuty"].ToString() == "1") offDuty = "Off Duty";
                            else if (map_ChannelGroup[groupID]["Priority"].ToString() == "1") offDuty = "Priority";
                        }
                        value += string.Format("{0}({1}), ", gMap[groupID]["GroupName"], offDuty);
                    }
                }
            }
            // The trailing ", " is trimmed; with no matching groups the value stays empty.
            tab.Rows[index]["ParamValue"] = value.TrimEnd(',', ' ');
        }

        /// <summary>
        /// call this when receive mode changed.
        /// </summary>
        /// <param name="recvMode"></param>
        public void changeRecvMode(ReceivingModeType recvMode)
        {
            //record user's last input in m_cgMap.
            m_recvMode = recvMode;
            // Copies each knob's current OffDuty and Priority into m_cgMap, so knobs rebuilt later
            // start with the user's last input.
            foreach (Control c in foucePanel_Group.Controls)
            {
                if (c is KnobGroupOptionControl)
                {
                    KnobGroupOptionControl control = c as KnobGroupOptionControl;
                    // Groups without an entry get a new row from tabChannelRevertGroup that is not
                    // added to the table; it only carries the values for m_cgMap.
                    if (!m_cgMap.ContainsKey(control.GroupID)) m_cgMap.Add(control.GroupID, tabChannelRevertGroup.NewRow());
                    DataRow row = m_cgMap[control.GroupID];
                    row["OffDuty"] = control.OffDuty;
                    row["Priority"] = control.Priority;
                }
            }
        }
        #endregion
    }

}
