/*
 * Edits the receive group list for one conventional channel's signalling protocol, shows one
 * option row per group in that list, and writes the choices back into the channel's data tables.
 * init fills lookup maps from the passed tables, then calls setProtocolType, which loads the
 * matching groupings into the combo box and rebuilds the rows through the selection handler; that
 * handler reads m_gMap and m_cgMap, so both must be filled first. The ACK and sub-group buttons
 * open modal dialogs, and on OK the dialogs' results replace the shared ACK, sub-group and
 * alternate maps. checkError and checkWarning validate the rows currently in the panel. Save
 * deletes this channel's rows, and SaveForMulti then appends new rows built from the panel and the
 * maps. For CSQ almost every step is skipped, so Save only deletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using View.BaseControl;
using View.Common;
using View.Profile;
using Raldafen.Controls;

namespace View.Zone
{
    public partial class ConventionalRxGroupListControl : BasePageControl
    {
        /// <summary>
        /// Last arguments given to setBindingFeature, kept so setProtocolType can recompute the
        /// sub-group button's visibility when the protocol changes.
        /// </summary>
        private bool m_bindingVisible = false;
        private int m_bindingIndex = 0;
        private string m_channelID = "";
        /// <summary>
        /// Chooses the help page in HelpPage; changeRecvMode updates it after init.
        /// </summary>
        private ReceivingModeType m_recvMode = ReceivingModeType.None;
        /// <summary>
        /// Tables passed to init and shared with the caller. Save and SaveForMulti delete and add
        /// rows directly in tabChannelGroupList, tabChannelGroup and tabP25TChannelSubGroup.
        /// </summary>
        private DataTable tabChannelGroupList = null;
        private DataTable tabChannelGroup = null;
        private DataTable tabGroupGrouping = null;
        /// <summary>
        /// Group rows indexed into m_gMap by init. The button and selection handlers return at once
        /// while this is null, which is the case before init has run.
        /// </summary>
        private DataTable tabGroup_New = null;
        private DataTable tabGroupingOfGroup = null;
        /// <summary>
        /// May be null; init and Save check for null before selecting or deleting rows.
        /// </summary>
        private DataTable tabP25TChannelSubGroup = null;
        /// <summary>
        /// GroupID -&gt; sub-group IDs bound to that group. init creates an entry, possibly empty,
        /// for every group named in this channel's sub-group rows, but it lists only sub groups
        /// whose group row has at least one P25 sub address.
        /// </summary>
        private Dictionary<string, List<string>> m_gSubGroupMap = new Dictionary<string, List<string>>();
        /// <summary>
        /// GroupID -&gt; Alt value from the first sub-group row seen for that group; on save it is
        /// written to every sub-group row of that group.
        /// </summary>
        private Dictionary<string, int> m_gAltMap = new Dictionary<string, int>();
        private ProtocolType m_pType = ProtocolType.None;
        /// <summary>
        /// GroupID -&gt; this channel's channel-group row, the source of OffDuty and Priority when
        /// rows are rebuilt. changeRecvMode may add detached rows here so that the user's current
        /// choices carry over.
        /// </summary>
        private Dictionary<string, DataRow> m_cgMap = new Dictionary<string, DataRow>();
        /// <summary>
        /// GroupID -&gt; group row for each group in tabGroup_New. Groups missing here are skipped
        /// when rows are built, when sub groups are counted and when the report is made.
        /// </summary>
        private Dictionary<string, DataRow> m_gMap = new Dictionary<string, DataRow>();
        /// <summary>
        /// GroupID -&gt; voice, text and image ACK values. init fills it from the channel's rows,
        /// and the ACK dialog replaces the whole map on OK.
        /// </summary>
        private Dictionary<string, AckStruct> m_gAckMap = new Dictionary<string, AckStruct>();
        /// <summary>
        /// GroupID -&gt; sub-group ID -&gt; ACK values, filled by init and replaced by the
        /// sub-group dialog on OK.
        /// </summary>
        private Dictionary<string, Dictionary<string, AckStruct>> m_subGroupAckMap = new Dictionary<string, Dictionary<string, AckStruct>>();
        /// <summary>
        /// Upper bound on bound sub groups; checkError enforces it and the sub-group dialog
        /// receives it.
        /// </summary>
        private int m_maxSubGroupCount = 32;
        /// <summary>
        /// ACK values written when the ACK button is hidden or a group has no ACK entry.
        /// </summary>
        private AckStruct zero_Ack = new AckStruct("0", "0", "0");

        public ConventionalRxGroupListControl()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent because the inner combo box and
            // buttons exist only from that point.
            comboBoxControl_RxGroupList.SettingComboBox.SelectedValueChanged += new EventHandler(RxGroupLis_SelectedValueChanged);
            buttonControl_SubGroupList.SettingButton.Click += new EventHandler(SubGroupList_Click);
            ButtonControl_Ack.SettingButton.Click += new EventHandler(Ack_Click);
        }

        /// <summary>
        /// Maps the receive mode to a help page. Modes outside the listed sets, None included, give
        /// an empty string.
        /// </summary>
        public override string HelpPage
        {
            get
            {
                if (m_recvMode == ReceivingModeType.SelectiveCall ||
                    m_recvMode == ReceivingModeType.MonitorMode ||
                    m_recvMode == ReceivingModeType.RadioCompatibleMode) {
                    return "7_1_SelectiveCall.html";
                }
                else if (m_recvMode == ReceivingModeType.MultiSelectiveCall ||
                    m_recvMode == ReceivingModeType.MultiMonitorMode)
                {
                    return "7_2_MultiSelectiveCall.html";
                }
                else if (m_recvMode == ReceivingModeType.NormalScan ||
                    m_recvMode == ReceivingModeType.PriorityScan ||
                    m_recvMode == ReceivingModeType.SilentScan)
                {
                    return "7_3_MultiChannelScan.html";
                }
                else if (m_recvMode == ReceivingModeType.TrunkingTGScan ||
                    m_recvMode == ReceivingModeType.TrunkingTGMonitor ||
                    m_recvMode == ReceivingModeType.RadioCompatibleTrunkingMode)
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
        /// Pairs controls with help keys. Columns 0 to 3 of the talk group header get the
        /// group-name, none, off-duty and priority keys.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>() {
               {comboBoxControl_RxGroupList, "RxGroupList"},
               {buttonControl_SubGroupList,"subGroupList"},
               {talkGroupHeaderControl1.getControl(0),"colGroupName"},
               {talkGroupHeaderControl1.getControl(1),"lblNone"},
               {talkGroupHeaderControl1.getControl(2),"lblOffDuty"},
               {talkGroupHeaderControl1.getControl(3),"lblPriority"},
            };
        }

        /// <summary>
        /// Opens the ACK dialog for the groups shown, in grouping row order. The selection handler
        /// adds rows last-to-first, so the panel holds them in reverse, and reversing the collected
        /// IDs restores the grouping's order. Only OK replaces m_gAckMap; any other result leaves
        /// it unchanged.
        /// </summary>
        private void Ack_Click(object sender, EventArgs e)
        {
            if (tabGroup_New == null) return;
            List<string> gidList = new List<string>();
            foreach (Control ctrl in foucePanel_Group.Controls)
            {
                if (ctrl is KnobGroupOptionControl) gidList.Add((ctrl as KnobGroupOptionControl).GroupID);
            }
            gidList.Reverse();
            ACKForm frm = new ACKForm(m_pType, gidList, m_gMap, m_gAckMap, m_profileDB.ConnectionString);
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_gAckMap = frm.GroupACKMap;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its result has been read.
            frm.Dispose();
        }


        /// <summary>
        /// Gathers group IDs the same way as Ack_Click and hands the dialog the shared sub-group,
        /// alternate and ACK maps together with the sub-group limit. On OK all three maps are
        /// swapped for the dialog's results, and the button caption is recounted.
        /// </summary>
        private void SubGroupList_Click(object sender, EventArgs e)
        {
            if (tabGroup_New == null) return;
            List<string> gidList = new List<string>();
            foreach (Control ctrl in foucePanel_Group.Controls)
            {
                if (ctrl is KnobGroupOptionControl) gidList.Add((ctrl as KnobGroupOptionControl).GroupID);
            }
            gidList.Reverse();
            SubGroupTotalListForm frm = new SubGroupTotalListForm(m_channelID, m_pType, gidList,
                m_gSubGroupMap, m_gAltMap, m_gMap, tabP25TChannelSubGroup, null, ButtonControl_Ack.Visible,
                m_subGroupAckMap, m_maxSubGroupCount, m_profileDB.ConnectionString);
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_gSubGroupMap = frm.returnSubGroupMap;
                m_gAltMap = frm.returnAltMap;
                m_subGroupAckMap = frm.returnSubGroupAckMap;
                setSubGroupCount();
            }
            frm.Dispose();
        }

        /// <summary>
        /// The sub-group button shows only when binding is visible, index is 1 and the protocol is
        /// P25C; for example, (true, 1) on a DMR channel hides it. Its visibility also decides
        /// whether checkError tests sub groups and whether SaveForMulti writes sub-group rows.
        /// </summary>
        public void setBindingFeature(bool bindingVisible, int index)
        {
            m_bindingVisible = bindingVisible;
            m_bindingIndex = index;
            buttonControl_SubGroupList.Visible = bindingVisible && index == 1 && m_pType == ProtocolType.P25C;
            upHeight();
        }

        protected override void upHeight()
        {
            // Each option row gets 28 pixels, so five rows make the panel 140 pixels high, and the
            // base adjustment starts from that height.
            foucePanel_Group.Height = 28 * foucePanel_Group.Controls.Count;
            base.upHeight();
        }

        /// <summary>
        /// Rebuilds the option rows for the selected grouping from tabGroupingOfGroup. Rows are
        /// added last-to-first, so grouping rows A, B, C end up held as C, B, A. The odd flag is
        /// set after index is incremented, so the first row added gets false, the second true, and
        /// so on. OffDuty and Priority come from m_cgMap and default to 0.
        /// </summary>
        private void RxGroupLis_SelectedValueChanged(object sender, EventArgs e)
        {
            if (tabGroup_New == null) return;
            // Cleared first so that CSQ, a missing selection or an empty grouping leave no stale
            // rows.
            foucePanel_Group.Controls.Clear();
            if (m_pType != ProtocolType.CSQ)
            {
                int index = 0;
                if (comboBoxControl_RxGroupList.SettingComboBox.SelectedValue != null)              
                {
                    string rxGroupingID = comboBoxControl_RxGroupList.SettingComboBox.SelectedValue.ToString();
                    DataRow[] rowsRxGroup = tabGroupingOfGroup.Select(string.Format("GroupingID = '{0}'", rxGroupingID));
                    // The grouping has no groups: the panel stays empty, and this path returns
                    // before upHeight.
                    if (rowsRxGroup == null || rowsRxGroup.Length == 0) return;
                    Dictionary<string, string> alertToneMap = NameValueVModel.AlertToneDataToMap(m_profileDB.ConnectionString);
                    string colName = ConventionalRxGroupListControl.ProtocolGroupAddrColName(m_pType);
                    foreach (DataRow dr in Enumerable.Reverse(rowsRxGroup))
                    {
                        string GroupID = dr["GroupID"].ToString();
                        // Groups absent from tabGroup_New are skipped, so the panel can hold fewer
                        // rows than the grouping lists; index counts only the rows actually added.
                        if (!m_gMap.ContainsKey(GroupID)) continue;
                        DataRow dr_Group = m_gMap[GroupID];
                        KnobGroupOptionControl groupOptControl = new KnobGroupOptionControl();
                        foucePanel_Group.Controls.Add(groupOptControl);
                        groupOptControl.Location = new Point(0, index * groupOptControl.Height);
                        groupOptControl.Dock = DockStyle.Top;
                        index++;
                        groupOptControl.isOdd = index % 2 == 0;
                        int OffDuty = 0, Priority = 0;
                        if (m_cgMap.ContainsKey(GroupID))
                        {
                            OffDuty = Convert.ToInt32(m_cgMap[GroupID]["OffDuty"]);
                            Priority = Convert.ToInt32(m_cgMap[GroupID]["Priority"]);
                        }
                        // The protocol's address column, from ProtocolGroupAddrColName, supplies
                        // the address shown in the row.
                        string groupaddr = dr_Group[colName].ToString();
                        // Two-tone addresses are stored as type, tone, tone, with tones in tenths.
                        // Type 0 keeps both tones, so "0,3305,4455" shows as "330.5,445.5"; any
                        // other type keeps one tone, so "1,3305" shows as "330.5".
                        if (m_pType == ProtocolType.TwoTone)
                        {
                            string[] tones = groupaddr.Split(',');
                            if (tones[0] == "0") {
                                groupaddr = string.Format("{0},{1}", (Convert.ToDecimal(tones[1])) / 10, (Convert.ToDecimal(tones[2])) / 10);
                            }
                            else {
                                groupaddr = string.Format("{0}", (Convert.ToDecimal(tones[1])) / 10);
                            }
                        }
                        groupOptControl.init(GroupID, dr_Group["GroupName"].ToString(),
                            groupaddr, Convert.ToInt32(dr_Group["AlertMode"]), dr_Group["AlertToneID"].ToString(),
                            alertToneMap, OffDuty, Priority);
                    }
                }
            }
            upHeight();
        }

        /// <summary>
        /// Must run before the handlers do anything, because they return while tabGroup_New is
        /// null. Order matters: m_cgMap, m_gAckMap and m_gMap are filled before setProtocolType,
        /// since that call rebuilds the rows and reads them. Entries already in the maps are kept,
        /// so a second init does not overwrite them.
        /// </summary>
        public void init(string channelID, ReceivingModeType recvMode, ProtocolType pType,
            DataTable tabChannelGroupList,
            DataTable tabChannelGroup, DataTable tabGroupGrouping,
            DataTable tabGroupingOfGroup,
            
            DataTable tabGroup_New, DataTable tabP25TChannelSubGroup)
        {
            m_channelID = channelID;
            m_recvMode = recvMode;
            this.tabChannelGroup = tabChannelGroup;
            this.tabChannelGroupList = tabChannelGroupList;
            this.tabGroupGrouping = tabGroupGrouping;
            this.tabGroupingOfGroup = tabGroupingOfGroup;
            this.tabGroup_New = tabGroup_New;
            this.tabP25TChannelSubGroup = tabP25TChannelSubGroup;
            // Whether the ACK button is shown decides whether saved rows carry the ACK map values
            // or zeros.
            ButtonControl_Ack.Visible = CommonFunction.isSupportACKFunction(m_profileDB.ConnectionString);
            // Combo items are NameValueVModel objects; Name is shown and Value, the GroupingID, is
            // the selected value.
            comboBoxControl_RxGroupList.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_RxGroupList.SettingComboBox.ValueMember = "Value";
            m_pType = pType;
            if (m_pType != ProtocolType.CSQ)
            {
                // Rows with SigType -1 apply to any protocol. For each GroupID, the first matching
                // row wins in both m_cgMap and m_gAckMap.
                DataRow[] rowsChannelGroup = tabChannelGroup.Select(string.Format("ChannelID = '{0}'And SigType in ('-1','{1}')", m_channelID, ((int)pType)));
                if (rowsChannelGroup != null && rowsChannelGroup.Length > 0)
                {
                    foreach (DataRow dr in rowsChannelGroup)
                    {
                        DataRow dr_ChannelGroup = dr;
                        string GroupID = dr_ChannelGroup["GroupID"].ToString();
                        if (!m_cgMap.ContainsKey(GroupID)) m_cgMap.Add(GroupID, dr_ChannelGroup);
                        if (!m_gAckMap.ContainsKey(GroupID))
                        {                         
                            m_gAckMap.Add(GroupID, new AckStruct(dr_ChannelGroup["VoiceRecvAck"].ToString(),
                                                                 dr_ChannelGroup["TextRecvAck"].ToString(),
                                                                 dr_ChannelGroup["ImageRecvAck"].ToString()));
                        }
                    }
                }
            }
            foreach (DataRow dr in tabGroup_New.Rows) if (!m_gMap.ContainsKey(dr["GroupID"].ToString())) m_gMap.Add(dr["GroupID"].ToString(), dr);
            // Loads the groupings for the protocol into the combo box, rebuilds the rows and
            // updates the sub-group button's visibility.
            setProtocolType(pType);
            if (m_pType != ProtocolType.CSQ)
            {
                // Picks the first non-revert grouping of this channel whose grouping Type equals
                // the protocol; groupings the channel holds for other protocols are passed over.
                DataRow[] rowsChannelGroupList = tabChannelGroupList.Select(string.Format("ChannelID = '{0}' and isRevert = '0'", m_channelID));
                if (rowsChannelGroupList != null && rowsChannelGroupList.Length > 0)
                {
                    string groupingId = "";
                    foreach (DataRow row in rowsChannelGroupList)
                    {
                        DataRow dr_channelGroupList = row;
                        string conv_rxGroup = dr_channelGroupList["GroupingID"].ToString();
                        DataRow[] rowsRx = tabGroupGrouping.Select(string.Format("GroupingID = '{0}'", conv_rxGroup));
                        if (rowsRx != null && rowsRx.Length > 0)
                        {
                            ProtocolType ptype = (ProtocolType)Convert.ToInt32(rowsRx[0]["Type"]);
                            if (ptype == m_pType) {
                                groupingId = conv_rxGroup;
                                break;
                            }
                        }
                    }
                    // The saved grouping is selected only if the combo box offers it. Otherwise
                    // the choice setProtocolType made, either the previous value or the first
                    // item, stays. A selection change here rebuilds the rows through the change
                    // handler.
                    List<NameValueVModel> list = (comboBoxControl_RxGroupList.SettingComboBox.DataSource as List<NameValueVModel>);
                    NameValueVModel isExist = list.Find(t => t.Value.ToString() == groupingId);
                    if (isExist != null) comboBoxControl_RxGroupList.SettingComboBox.SelectedValue = groupingId;
                }
                // Builds the sub-group maps from this channel's rows in the P25T sub-group table,
                // when that table exists.
                DataRow[] rowsSubGroupList = tabP25TChannelSubGroup == null ? null : tabP25TChannelSubGroup.Select(string.Format("ChannelID = '{0}'", m_channelID));
                if (rowsSubGroupList != null && rowsSubGroupList.Length > 0) 
                {
                    foreach (DataRow dr in rowsSubGroupList)
                    {
                        DataRow dr_SubGroup = dr;
                        string subGroupID = dr_SubGroup["SubGroupID"].ToString();
                        // A sub group is listed only when its group row has any of the three P25
                        // sub addresses. The parent entry, Alt and ACK values are recorded either
                        // way.
                        bool single = false;
                        if (m_gMap.ContainsKey(subGroupID))
                        {
                            DataRow dr_Group = m_gMap[subGroupID];
                            if (!String.IsNullOrEmpty(dr_Group["P25Sub1Addr"].ToString())) single = true;
                            if (!String.IsNullOrEmpty(dr_Group["P25Sub2Addr"].ToString())) single = true;
                            if (!String.IsNullOrEmpty(dr_Group["P25Sub3Addr"].ToString())) single = true;
                        }
                        string groupID = dr_SubGroup["GroupID"].ToString();
                        if (!m_gSubGroupMap.ContainsKey(groupID)) m_gSubGroupMap.Add(groupID, new List<string>());
                        if (single) m_gSubGroupMap[groupID].Add(subGroupID);
                        if (!m_gAltMap.ContainsKey(groupID)) m_gAltMap.Add(groupID, Convert.ToInt32(dr_SubGroup["Alt"]));
                        if (!m_subGroupAckMap.ContainsKey(groupID)) m_subGroupAckMap.Add(groupID, new Dictionary<string, AckStruct>());
                        if (!m_subGroupAckMap[groupID].ContainsKey(subGroupID))
                        {                         
                            m_subGroupAckMap[groupID].Add(subGroupID, new AckStruct(dr_SubGroup["VoiceRecvAck"].ToString(),
                                                                 dr_SubGroup["TextRecvAck"].ToString(),
                                                                 dr_SubGroup["ImageRecvAck"].ToString()));
                        }
                    }
                }
                // Updates the button caption from the maps just loaded.
                setSubGroupCount();
            }
        }

        /// <summary>
        /// Counts sub addresses rather than sub groups. Each listed sub group adds one for every
        /// non-empty P25Sub1Addr, P25Sub2Addr or P25Sub3Addr, across all groups in the map whether
        /// or not they are shown. A sub group with Sub1 and Sub3 set adds 2, so two such sub groups
        /// give "4 Sub-Group".
        /// </summary>
        private void setSubGroupCount()
        {
            int count = 0;
            foreach (string groupID in m_gSubGroupMap.Keys)
            {
                foreach (string subGroupID in m_gSubGroupMap[groupID])
                {
                    if (m_gMap.ContainsKey(subGroupID))
                    {
                        DataRow dr2 = m_gMap[subGroupID];
                        if (!String.IsNullOrEmpty(dr2["P25Sub1Addr"].ToString())) count++;
                        if (!String.IsNullOrEmpty(dr2["P25Sub2Addr"].ToString())) count++;
                        if (!String.IsNullOrEmpty(dr2["P25Sub3Addr"].ToString())) count++;
                    }
                }
            }
            buttonControl_SubGroupList.SettingButton.Text = string.Format("{0} Sub-Group", count);
        }

        /// <summary>
        /// Reloads the grouping list for the protocol and rebuilds the rows. The previous selection
        /// is read before DataSource is replaced and restored if the new list holds it; otherwise
        /// the first item is picked, and an empty list leaves nothing selected. For CSQ the combo
        /// box is not touched.
        /// </summary>
        public void setProtocolType(ProtocolType pType)
        {
            m_pType = pType;
            if (m_pType != ProtocolType.CSQ)
            {
                DataRow[] rowsP = tabGroupGrouping.Select(string.Format("Type = '{0}'", (int)pType));
                List<NameValueVModel> datas = new List<NameValueVModel>();
                if (rowsP != null && rowsP.Length > 0)
                {
                    foreach (DataRow dr in rowsP)
                    {
                        DataRow dr_P = dr;
                        datas.Add(new NameValueVModel { Name = dr_P["GroupingAlias"].ToString(), Value = dr_P["GroupingID"].ToString() });
                    }
                }
                string v = "";
                if (comboBoxControl_RxGroupList.SettingComboBox.SelectedValue != null)
                {
                    v = comboBoxControl_RxGroupList.SettingComboBox.SelectedValue.ToString();
                }
                comboBoxControl_RxGroupList.SettingComboBox.DataSource = datas;
                if (datas.FindIndex(t => t.Value.ToString() == v) >= 0)
                    comboBoxControl_RxGroupList.SettingComboBox.SelectedValue = v;
                else
                {
                    if (datas.Count > 0) comboBoxControl_RxGroupList.SettingComboBox.SelectedIndex = 0;
                }
            }
            // Re-evaluated because the sub-group button depends on the protocol.
            setBindingFeature(m_bindingVisible, m_bindingIndex);
            // Called directly so the rows are rebuilt for the new protocol whether or not the
            // selection changes above raised the event; for CSQ this clears the rows.
            RxGroupLis_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Returns the group-row column that holds addresses for the protocol. Protocols not
        /// listed, CSQ among them, give an empty string.
        /// </summary>
        public static string ProtocolGroupAddrColName(ProtocolType pType)
        {
            string col = "";
            if (pType == ProtocolType.TwoTone) col = "TwoToneAddr";
            else if (pType == ProtocolType.MDC1200) col = "MDCAddr";
            else if (pType == ProtocolType.FiveSixTone) col = "FiveToneAddr";
            else if (pType == ProtocolType.DVOA) col = "UDCAddr";
            else if (pType == ProtocolType.DMR) col = "DMRAddr";
            else if (pType == ProtocolType.P25C) col = "P25Addr";
            else if (pType == ProtocolType.P25CSubGroup_TwoToneType1) col = "P25Sub1Addr";
            else if (pType == ProtocolType.P25CSubGroup_TwoToneType2) col = "P25Sub2Addr";
            else if (pType == ProtocolType.P25CSubGroup_UniAddr) col = "P25Sub3Addr";
            else if (pType == ProtocolType.P25T) col = "P25TAddr";
            else if (pType == ProtocolType.P25TSubGroup_TwoToneType1) col = "P25TSub1Addr";
            else if (pType == ProtocolType.P25TSubGroup_TwoToneType2) col = "P25TSub2Addr";
            else if (pType == ProtocolType.P25TSubGroup_UniAddr) col = "P25TSub3Addr";
            return col;
        }

        /// <summary>
        /// Blocks leaving the page when no grouping is selected or no rows are shown. For P25C with
        /// the sub-group button visible, it counts list entries, not addresses as the caption does,
        /// and only for shown groups. More than m_maxSubGroupCount or zero fails; for example, 20
        /// and 13 give 33 and fail, while 20 and 12 give 32 and pass.
        /// </summary>
        public override bool checkError()
        {
            ErrorProviderClear();
            string errStr = string.Empty;
            // CSQ uses no group list, so there is nothing to check.
            if (m_pType == ProtocolType.CSQ) return true;
            if (comboBoxControl_RxGroupList.SettingComboBox.SelectedValue == null)
            {
                errStr = "Please select TGID Grouping List. TGID Grouping List can be set in the pervious step \"Conventional Group ID Setting\".";
                ErrorProviderAddError(comboBoxControl_RxGroupList.SettingComboBox, errStr);
                PPSMessageBox.PromptInfo(errStr);
                return false;
            }
            if (m_pType != ProtocolType.CSQ && foucePanel_Group.Controls.Count == 0)
            {
                errStr = "No TGID in this TGID Grouping List. Please select a TGID Grouping List with group selected. TGID Grouping List can be set in the pervious step \"Conventional Group ID Setting\".";
                ErrorProviderAddError(talkGroupHeaderControl1, errStr);
                PPSMessageBox.PromptInfo(errStr);
                return false;
            }

            if (m_pType == ProtocolType.P25C && buttonControl_SubGroupList.Visible)
            {
                int count = 0;
                bool noSubGroup = false;
                foreach (Control ctrl in foucePanel_Group.Controls)
                {
                    if (ctrl is KnobGroupOptionControl)
                    {
                        string gid = (ctrl as KnobGroupOptionControl).GroupID;
                        if (m_gSubGroupMap.ContainsKey(gid) && m_gSubGroupMap[gid].Count > 0)
                        {
                            count += m_gSubGroupMap[gid].Count;
                        }
                        else
                        {
                            // A shown group with no entry, or with an empty list, sets only the
                            // notice flag below.
                            noSubGroup = true;
                        }
                    }
                }
                if (count > m_maxSubGroupCount)
                {
                    errStr = string.Format("The number of sub-groups should be less than {0}.", m_maxSubGroupCount);
                    ErrorProviderAddError(buttonControl_SubGroupList.SettingButton, errStr);
                    PPSMessageBox.PromptInfo(errStr);
                    return false;
                }
                if (count == 0)
                {
                    errStr = "At least one group should be assigned the sub-group.";
                    ErrorProviderAddError(buttonControl_SubGroupList.SettingButton, errStr);
                    PPSMessageBox.PromptInfo(errStr);
                    return false;
                }
                // Shown as a prompt and marked on the button, but the check still passes.
                if (noSubGroup)
                {
                    errStr = "Notice: TGID without bind sub group will be active alternatives function, if you don’t want to receive those general TGID, please remove it.";
                    ErrorProviderAddError(buttonControl_SubGroupList.SettingButton, errStr);
                    PPSMessageBox.PromptInfo(errStr);
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the first warning found, or an empty string. Rows are grouped by TGID; any
        /// address held by more than one row yields the protocol's duplicate-address message with
        /// those group names, and nothing further is checked. For TwoTone, each pair of distinct
        /// addresses is then tested for tones that lie too close together.
        /// </summary>
        public string checkWarning()
        {
            if (m_pType != ProtocolType.CSQ)
            {
                Dictionary<string, List<string>> addrToGroupName = new Dictionary<string, List<string>>();
                foreach (Control ctrl in foucePanel_Group.Controls)
                {
                    if (ctrl is KnobGroupOptionControl)
                    {
                        string TGID = (ctrl as KnobGroupOptionControl).TGID;
                        string groupName = (ctrl as KnobGroupOptionControl).GroupAlias;
                        if (!addrToGroupName.ContainsKey(TGID))
                        {
                            var nl = new List<string>();
                            nl.Add(groupName);
                            addrToGroupName[TGID] = nl;
                        }
                        else
                        {
                            // A copy with the new name replaces the entry, so names stay in panel
                            // order.
                            var old = new List<string>(addrToGroupName[TGID]);
                            old.Add(groupName);
                            addrToGroupName[TGID] = old;
                        }
                    }
                }
                foreach (KeyValuePair<string, List<string>> kv in addrToGroupName)
                {
                    string TGID = kv.Key;
                    List<string> groupNames = kv.Value;
                    if (groupNames.Count() > 1)
                    {
                        var groupNamesList = string.Join(", ", groupNames.ToArray());
                        string errStr = string.Format(PpsLanguage.Properties.LKeyU4.frmGroupMember_hasSameGroupAddress, Common.Common.GetProtocolShortName(m_pType))
                                        + " " + groupNamesList;
                        ErrorProviderAddError(foucePanel_Group, errStr);
                        return errStr;
                    }
                }
                // Every unordered pair of distinct addresses is compared once, because j starts
                // after i.
                if (m_pType == ProtocolType.TwoTone)
                {
                    var dics = addrToGroupName.Keys.ToList();
                    for (int i = 0; i < dics.Count; i++)
                    {
                        int type = 0;
                        double tone1A = 0;
                        double tone1B = 0;
                        parse2ToneAddr(dics[i], out type, out tone1A, out tone1B);
                        for (int j = i + 1; j < dics.Count; j++)
                        {
                            int type2 = 0;
                            double tone2A = 0;
                            double tone2B = 0;
                            parse2ToneAddr(dics[j], out type2, out tone2A, out tone2B);
                            if (!checkTwo2ToneAddr(type, tone1A, tone1B, type2, tone2A, tone2B))
                            {
                                string errStr = PpsLanguage.Properties.LKeyU4.CodeSet_M_SetTwoTone;
                                ErrorProviderAddError(foucePanel_Group, errStr);
                                return errStr;
                            }
                        }
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// One value means a single-tone address: type 1, toneB 0. Two values mean type 0 with both
        /// tones. For example, "330.5,450" gives 0, 330.5, 450, and "330.5" gives 1, 330.5, 0.
        /// </summary>
        private void parse2ToneAddr(string addr, out int type, out double toneA, out double toneB)
        {
            string[] tones = addr.Split(',');
            type = 1;
            toneA = 0;
            toneB = 0;
            toneA = Convert.ToDouble(tones[0]);
            if (tones.Length > 1)
            {
                type = 0;
                toneB = Convert.ToDouble(tones[1]);
            }
        }

        /// <summary>
        /// Compares the first tones of both addresses; for a two-tone address it also compares that
        /// address's second tone with the other's first tone. Returns false at the first clash.
        /// </summary>
        private bool checkTwo2ToneAddr(int type1, double tone1A, double tone1B, int type2, double tone2A, double tone2B)
        {
            if (!checkTone(tone1A, tone2A)) return false;
            if (type1 == 0)
            {
                if (!checkTone(tone1B, tone2A)) return false;
            }
            if (type2 == 0)
            {
                if (!checkTone(tone2B, tone1A)) return false;
            }
            return true;
        }

        /// <summary>
        /// Equal tones pass. Different tones clash when the larger lies within 1.55% of the
        /// smaller. With 1000 and 1010, 1010/1.0155 ≈ 994.6 and 1000 ≥ 994.6, so the result is
        /// false. With 1000 and 1020, 1020/1.0155 ≈ 1004.4 and 1000*1.0155 = 1015.5; neither test
        /// holds, so the result is true.
        /// </summary>
        private bool checkTone(double tone1, double tone2)
        {
            if (tone1 == tone2) return true;
            var large = Math.Max(tone1, tone2);
            var small = Math.Min(tone1, tone2);
            var low = large / 1.0155;
            var high = small * 1.0155;
            if (small >= low || large <= high) return false;
            return true;
        }

        /// <summary>
        /// Appends rows for this channel without deleting old ones; Save does the deleting first.
        /// Writes one grouping-list row and one channel-group row per shown group, then sub-group
        /// rows when the sub-group button is visible. Nothing is added when no grouping is
        /// selected.
        /// </summary>
        public bool SaveForMulti()
        {
            if (m_pType == ProtocolType.CSQ) return true;
            if (comboBoxControl_RxGroupList.SettingComboBox.SelectedValue != null)
            {
                string rxGLName = comboBoxControl_RxGroupList.SettingComboBox.SelectedValue.ToString();
                DataRow dr_rxGL = tabChannelGroupList.NewRow();
                dr_rxGL["ChannelID"] = m_channelID;
                dr_rxGL["GroupingID"] = rxGLName;
                dr_rxGL["isRevert"] = 0;
                tabChannelGroupList.Rows.Add(dr_rxGL);
                // SeqNo counts down from the row count in panel order, which is reverse grouping
                // order, so the grouping's first group gets 1. Rows A, B, C are held as C, B, A
                // and get 3, 2, 1.
                int index = foucePanel_Group.Controls.Count;
                int subIndex = 0;
                foreach (Control ctrl in foucePanel_Group.Controls)
                {
                    if (ctrl is KnobGroupOptionControl)
                    {
                        KnobGroupOptionControl opt = ctrl as KnobGroupOptionControl;
                        DataRow row = tabChannelGroup.NewRow();
                        row["ChannelID"] = m_channelID;
                        row["GroupID"] = opt.GroupID;
                        row["SeqNo"] = index--;
                        row["SigType"] = (int)m_pType;
                        row["OffDuty"] = opt.OffDuty;
                        row["Priority"] = opt.Priority;
                        row["OutOfRange"] = 0;
                        row["OTA"] = 0;
                        AckStruct ack = null;
                        // Zeros are written unless ACK is shown and the group has an entry. The
                        // recv, read and manual columns of each kind all get the same value.
                        if (ButtonControl_Ack.Visible)
                        {
                            if (m_gAckMap.ContainsKey(opt.GroupID)) ack = m_gAckMap[opt.GroupID];
                        }
                        if (ack == null) ack = zero_Ack;
                        row["VoiceRecvAck"] = ack.voice;
                        row["VoiceReadAck"] = ack.voice;
                        row["VoiceManualAck"] = ack.voice;
                        row["TextRecvAck"] = ack.text;
                        row["TextReadAck"] = ack.text;
                        row["TextManualAck"] = ack.text;
                        row["ImageRecvAck"] = ack.image;
                        row["ImageReadAck"] = ack.image;
                        row["ImageManualAck"] = ack.image;
                        tabChannelGroup.Rows.Add(row);
                        // Sub-group rows are written only while the sub-group button shows and the
                        // group has an entry in the map.
                        if (!buttonControl_SubGroupList.Visible) continue;
                        if (!m_gSubGroupMap.ContainsKey(opt.GroupID)) continue;
                        int alt = 0;
                        if (m_gAltMap.ContainsKey(opt.GroupID)) alt = m_gAltMap[opt.GroupID];
                        foreach (string subGroupID in m_gSubGroupMap[opt.GroupID])
                        {
                            // subIndex runs across all groups and starts at 1, so sub-group SeqNo
                            // values do not repeat within the channel.
                            subIndex++;
                            DataRow groupRow = tabP25TChannelSubGroup.NewRow();
                            groupRow["ChannelID"] = m_channelID;
                            groupRow["GroupID"] = opt.GroupID;
                            groupRow["SubGroupID"] = subGroupID;
                            groupRow["SeqNo"] = subIndex;
                            groupRow["OffDuty"] = 0;
                            groupRow["Priority"] = 0;
                            groupRow["OutOfRange"] = 0;
                            AckStruct ack2 = null;
                            if (ButtonControl_Ack.Visible)
                            {
                                if (m_subGroupAckMap.ContainsKey(opt.GroupID) && m_subGroupAckMap[opt.GroupID].ContainsKey(subGroupID))
                                    ack2 = m_subGroupAckMap[opt.GroupID][subGroupID];
                            }
                            if (ack2 == null) ack2 = zero_Ack;
                            groupRow["VoiceRecvAck"] = ack2.voice;
                            groupRow["VoiceReadAck"] = ack2.voice;
                            groupRow["VoiceManualAck"] = ack2.voice;
                            groupRow["TextRecvAck"] = ack2.text;
                            groupRow["TextReadAck"] = ack2.text;
                            groupRow["TextManualAck"] = ack2.text;
                            groupRow["ImageRecvAck"] = ack2.image;
                            groupRow["ImageReadAck"] = ack2.image;
                            groupRow["ImageManualAck"] = ack2.image;
                            groupRow["Alt"] = alt;
                            tabP25TChannelSubGroup.Rows.Add(groupRow);
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Removes this channel's channel-group rows, its non-revert grouping-list rows and its
        /// sub-group rows when that table exists, then re-adds them from the current state. Revert
        /// grouping-list rows are not touched.
        /// </summary>
        public override bool Save()
        {
            CommonFunction.deleteTable(tabChannelGroup, string.Format("ChannelID = '{0}'", m_channelID));
            CommonFunction.deleteTable(tabChannelGroupList, string.Format("ChannelID = '{0}' and isRevert = '0'", m_channelID));
            if (tabP25TChannelSubGroup != null) CommonFunction.deleteTable(tabP25TChannelSubGroup, string.Format("ChannelID = '{0}'", m_channelID));
            return SaveForMulti();
        }

        public override void NotifyApplyRowChange(string tabName, string PrimaryKey)
        {
            // Only changes to groupings matter here; the primary key is handed to the combo box
            // helper.
            if (tabName == "tabGroupGrouping") {
                ApplyComboBoxControlValue(comboBoxControl_RxGroupList.SettingComboBox, PrimaryKey);
            }
        }

        /// <summary>
        /// Builds one report line from the tables passed in, not from the control's own state. Each
        /// group of the channel's grouping for protocol p appears as "Name(setting)", Off Duty
        /// winning over Priority, else None, as in "Alpha(Off Duty), Bravo(None)". Groups follow
        /// grouping row order, and any missing from gMap are skipped.
        /// </summary>
        public void DetailReport(DataTable tab, ProtocolType p, string channelID,
            DataTable tabChannelGroupList, DataTable tabGroupGrouping,
            DataTable tabChannelGroup, DataTable tabGroupingOfGroup, Dictionary<string, DataRow> gMap)
        {
            if (p == ProtocolType.CSQ) return;
            string content = "";
            // As in init, the first non-revert grouping whose Type matches p is used.
            DataRow[] channelGroupListRows = tabChannelGroupList.Select(string.Format("ChannelID = '{0}' and isRevert = '0'", channelID));
            if (channelGroupListRows != null && channelGroupListRows.Length > 0)
            {
                string conv_rxGroup = "";
                foreach (DataRow dr in channelGroupListRows)
                {
                    DataRow dr_channelGroupList = dr;
                    DataRow[] rowsGG = tabGroupGrouping.Select(string.Format("GroupingID = '{0}'", dr_channelGroupList["GroupingID"]));
                    if (rowsGG != null && rowsGG.Length > 0)
                    {
                        ProtocolType ptype = (ProtocolType)Convert.ToInt32(rowsGG[0]["Type"]);
                        if (ptype == p)
                        {
                            conv_rxGroup = dr_channelGroupList["GroupingID"].ToString();
                            break;
                        }
                    }
                }

                DataRow[] groupings = tabGroupingOfGroup.Select(string.Format("GroupingID = '{0}'", conv_rxGroup));
                if (groupings != null && groupings.Length > 0)
                {
                    DataRow[] rowsChannelGroup = tabChannelGroup.Select(string.Format("ChannelID = '{0}'", channelID));
                    Dictionary<string, DataRow> groupSetting = new Dictionary<string, DataRow>();
                    if (rowsChannelGroup != null && rowsChannelGroup.Length > 0)
                    {
                        foreach (DataRow dr in rowsChannelGroup)
                        {
                            DataRow dr_channelGroup = dr;
                            ProtocolType sigType = (ProtocolType)Convert.ToInt32(dr_channelGroup["SigType"]);
                            // SigType None corresponds to the '-1' rows used in init. As there, the
                            // first row for each GroupID wins.
                            if ((sigType == ProtocolType.None || sigType == p) && !groupSetting.ContainsKey(dr_channelGroup["GroupID"].ToString())) groupSetting.Add(dr_channelGroup["GroupID"].ToString(), dr_channelGroup);
                        }
                    }
                    foreach (DataRow dr in groupings)
                    {
                        DataRow dr_grouping = dr;
                        string GroupID = dr_grouping["GroupID"].ToString();
                        if (!gMap.ContainsKey(GroupID)) continue;
                        string selected = "None";
                        if (groupSetting.ContainsKey(GroupID))
                        {
                            if (groupSetting[GroupID]["OffDuty"].ToString() == "1") selected = "Off Duty";
                            else if (groupSetting[GroupID]["Priority"].ToString() == "1") selected = "Priority";
                        }
                        content += string.Format("{0}({1}), ", gMap[GroupID]["GroupName"], selected);
                    }
                }
            }
            // A row is added, under the page Title, only when at least one group was found.
            if (!string.IsNullOrEmpty(content))
            {
                int index = tab.Rows.Count;
                Common.Common.AddTableRow(tab, 1);
                tab.Rows[index]["ParamName"] = Title;
                // Removes the trailing ", " left by the loop.
                tab.Rows[index]["ParamValue"] = content.TrimEnd(new char[] { ',', ' ' });
            }
        }

        /// <summary>
        /// Updates the mode used by HelpPage and copies each shown row's OffDuty and Priority into
        /// m_cgMap, so a later rebuild of the rows shows the user's choices instead of the saved
        /// ones. Groups without a channel row get a new detached row from tabChannelGroup, which is
        /// never added to the table.
        /// </summary>
        public void changeRecvMode(ReceivingModeType recvMode)
        {
            m_recvMode = recvMode;
            foreach (Control ctrl in foucePanel_Group.Controls)
            {
                if (ctrl is KnobGroupOptionControl)
                {
                    KnobGroupOptionControl opt = ctrl as KnobGroupOptionControl;
                    if (!m_cgMap.ContainsKey(opt.GroupID)) m_cgMap.Add(opt.GroupID, tabChannelGroup.NewRow());
                    DataRow dr_Group = m_cgMap[opt.GroupID];
                    dr_Group["OffDuty"] = opt.OffDuty;
                    dr_Group["Priority"] = opt.Priority;
                }
            }
        }
    }
}
