/*
 * Edits which talk groups a channel reverts to for P25T trunking, using three list boxes: groups
 * still available, priority groups and non-priority groups. init reads the channel's stored
 * membership into two ordered ID lists and into sub-group, Alt and ack maps. setGroup then builds
 * display items and places each group into one of the boxes according to those ID lists, so init
 * has to run before setGroup. The buttons move items between the boxes and reorder them, and
 * checkError validates the result. Save deletes the channel's rows and rewrites them in box order,
 * and DetailReport re-reads the tables to emit report rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PpsLanguage.Properties;
using Raldafen.Controls;
using View.Common;
using View.Profile;

namespace View.Zone
{
    public partial class TrunkingRevertGroupListControl : BaseControl.BasePageControl
    {
        /// <summary>
        /// Used as the ChannelID filter in every Select and delete, and written into every row that
        /// Save adds.
        /// </summary>
        private string m_channelID = "";
        /// <summary>
        /// setGroup compares against this to skip rebuilding the boxes when it is called again with
        /// the same trunking ID. Because it starts empty, a first call with an empty ID is skipped
        /// as well.
        /// </summary>
        private string m_trunkingId = "";

        /// <summary>
        /// Caps the combined number of priority and non-priority members. updateButton disables
        /// both add buttons once the total reaches this value, and the labels show it as Max.
        /// </summary>
        private int m_selectMax = 64;
        private DataTable tabChannelRevertGroup = null; // 每个 Channel 下已添加的 Group
        private DataTable tabP25TChannelRevertSubGroup = null; // 每个 Channel 下 GroupId 已添加的 SubGroup
        /// <summary>
        /// Full group table supplied by setGroup. SubGroupList_Click treats null as "setGroup has
        /// not run yet" and does nothing.
        /// </summary>
        private DataTable tabGroup_New = null;
        private DataTable tabSubGroup = null; // P25T Sub-Group list
        private Dictionary<string, List<string>> m_gSubGroupMap = new Dictionary<string, List<string>>(); // <GroupId, List<SubGroupId>>
        private Dictionary<string, int> m_gAltMap = new Dictionary<string, int>(); // <GroupId, Alt>
        /// <summary>
        /// Group IDs ordered by ascending SeqNo, filled by init and DetailReport. setGroup reads it
        /// to decide which groups go into the priority box.
        /// </summary>
        private List<string> m_PriorityGroupList = new List<string>();
        private List<string> m_NoPriorityGroupList = new List<string>();
        private Dictionary<string, DataRow> m_gMap = new Dictionary<string, DataRow>(); // <GroupId, GroupRow>
        private Dictionary<string, DataRow> m_P25TSubGroupMap = new Dictionary<string, DataRow>(); // <SubGroupId, SubGroupRow>

        private Dictionary<string, Dictionary<string, AckStruct>> m_subGroupAckMap = new Dictionary<string, Dictionary<string, AckStruct>>(); // <groupid, <subgroupid,ackstruct>>
        /// <summary>
        /// Set from outside this class. checkError rejects any chosen group whose P25TAddr equals
        /// it.
        /// </summary>
        public string ATG = string.Empty;

        /// <summary>
        /// Fallback ack values written to sub-group rows when no stored ack applies.
        /// </summary>
        private AckStruct zero_Ack = new AckStruct("0", "0", "0");
        /// <summary>
        /// init resets this to false. While it is false, SaveToAddAChannelSubGroup always writes
        /// zero_Ack instead of the stored ack values.
        /// </summary>
        private bool m_AckVisible = false;
        public TrunkingRevertGroupListControl()
        {
            InitializeComponent();
            // The handler is attached after InitializeComponent because buttonControl_SubGroupList
            // only exists once that call has run.
            buttonControl_SubGroupList.SettingButton.Click += SubGroupList_Click;
        }

        /// <summary>
        /// Maps each title control to the help-text key shown for it. The three group titles share
        /// one key.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>()
            {
                {this.titleControl1, "lblTalkGroup"},
                {this.titleControl_Priority, "lblTalkGroup"},
                {this.titleControl_NonPriority, "lblTalkGroup"},
                {this.buttonControl_SubGroupList, "lblBindingSetting"}
            };
        }

        #region Sub-Group List

        /// <summary>
        /// 在这里控制Revert Group List里面的所有Group集合更新到List窗体里面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SubGroupList_Click(object sender, EventArgs e)
        {
            // Guards against use before setGroup has loaded the group tables.
            if (tabGroup_New == null)
                return;

            // IDs are gathered in box order, priority box first, so the form receives exactly the
            // groups currently chosen.
            List<string> gGIDs = new List<string>();
            foreach (var item in ppsListBox_PriorityGroup.Items)
            {
                var Nvm = item as NameValueVModel;
                gGIDs.Add(Nvm.Value.ToString());
            }
            foreach (var item in ppsListBox_NoPriorityGroup.Items)
            {
                var Nvm = item as NameValueVModel;
                gGIDs.Add(Nvm.Value.ToString());
            }
            // The current maps are handed to the form. On OK they are replaced wholesale by the
            // form's returned maps, and on Cancel they stay untouched.
            var f = new SubGroupTotalListForm(m_channelID, ProtocolType.P25T, gGIDs, m_gSubGroupMap, m_gAltMap, m_gMap, tabChannelRevertGroup, m_P25TSubGroupMap,
                m_AckVisible, m_subGroupAckMap, 256, m_profileDB.ConnectionString);
            f.StartPosition = FormStartPosition.CenterParent;
            if (f.ShowDialog() == DialogResult.OK)
            {
                m_gSubGroupMap = f.returnSubGroupMap;
                m_gAltMap = f.returnAltMap;
                m_subGroupAckMap = f.returnSubGroupAckMap;
                // Refreshes the button caption so it reflects the edited sub-group selection.
                setSubGroupCount();
            }
            f.Dispose();
        }
        /// <summary>
        /// 取得 List 中，组别数量
        /// </summary>
        private void setSubGroupCount()
        {
            // Counts filled sub-address columns, not sub-group IDs. For example, a group listing
            // two sub-groups, one with Sub1 and Sub2 set and one with only Sub1 set, gives 3,
            // shown as "3 Sub-Group".
            int nCount = 0;
            foreach (string gID in m_gSubGroupMap.Keys)
            {
                foreach (string sgid in m_gSubGroupMap[gID])
                {
                    // A sub-group ID with no row in m_P25TSubGroupMap adds nothing to the count.
                    // Every group key in m_gSubGroupMap is counted, whether or not it is still in
                    // a box.
                    if (m_P25TSubGroupMap.ContainsKey(sgid))
                    {
                        DataRow row = m_P25TSubGroupMap[sgid];
                        if (!string.IsNullOrEmpty(row["P25TSub1Addr"].ToString()))
                            nCount++;
                        if (!string.IsNullOrEmpty(row["P25TSub2Addr"].ToString()))
                            nCount++;
                        if (!string.IsNullOrEmpty(row["P25TSub3Addr"].ToString()))
                            nCount++;
                    }
                }
            }
            buttonControl_SubGroupList.SettingButton.Text = string.Format("{0} Sub-Group", nCount);
        }

        #endregion

        public void init(string channelID, DataTable tabChannelRevertGroup, DataTable tabP25TChannelRevertSubGroup)
        {
            m_channelID = channelID;
            this.tabChannelRevertGroup = tabChannelRevertGroup;
            this.tabP25TChannelRevertSubGroup = tabP25TChannelRevertSubGroup;
            m_AckVisible = false;

            // The channel ID is quoted into a DataTable filter expression.
            DataRow[] rows = tabChannelRevertGroup.Select(string.Format("ChannelID = '{0}'", m_channelID));
            if (rows != null && rows.Length > 0)
            {
                // Sorting numerically by SeqNo keeps the stored priority order. Convert.ToInt32
                // throws if a SeqNo is null or not numeric.
                foreach (DataRow row in rows.OrderBy(t => Convert.ToInt32(t["SeqNo"])))
                {
                    // SeqNo 0 marks a non-priority member, and any other value marks a priority
                    // member. Save writes the values the same way.
                    if (row["SeqNo"].ToString() == "0") // 无优先权
                    {
                        // A GroupID that appears in more than one row is kept only once, at its
                        // first (lowest SeqNo) position.
                        if (!m_NoPriorityGroupList.Contains(row["GroupID"].ToString()))
                            m_NoPriorityGroupList.Add(row["GroupID"].ToString());
                    }
                    else // 有优先权
                    {
                        if (!m_PriorityGroupList.Contains(row["GroupID"].ToString()))
                            m_PriorityGroupList.Add(row["GroupID"].ToString());
                    }
                }
            }

            //P25TChannelRevertSubGroup
            DataRow[] subGroupRows = tabP25TChannelRevertSubGroup.Select(string.Format("ChannelID = '{0}'", m_channelID));
            if (subGroupRows != null && subGroupRows.Length > 0)
            {
                foreach (DataRow row in subGroupRows)
                {
                    string gid = row["GroupID"].ToString();
                    string sgid = row["SubGroupID"].ToString();

                    //sgid
                    if (!m_gSubGroupMap.ContainsKey(gid))
                        m_gSubGroupMap.Add(gid, new List<string>());
                    // Every row appends its sub-group, so the same sub-group ID can appear twice
                    // in a group's list if it is stored twice.
                    m_gSubGroupMap[gid].Add(sgid);

                    //alt
                    if (!m_gAltMap.ContainsKey(gid))
                        m_gAltMap.Add(gid, Convert.ToInt32(row["Alt"]));

                    //ack
                    if (!m_subGroupAckMap.ContainsKey(gid))
                        m_subGroupAckMap.Add(gid, new Dictionary<string, AckStruct>());
                    // For each group and sub-group pair, only the first row's ack values are kept.
                    if (!m_subGroupAckMap[gid].ContainsKey(sgid))
                    {
                        m_subGroupAckMap[gid].Add(sgid,
                            new AckStruct(row["VoiceRecvAck"].ToString(), row["TextRecvAck"].ToString(), row["ImageRecvAck"].ToString())
                            );
                    }
                }
            }
        }

        /// <summary>
        /// 设置 group all list 数据 和  name
        /// </summary>
        public void setGroup(string trunkingId, DataTable tabGroup_New, DataTable tabSubGroup)
        {
            // Returning early keeps any edits the user has made in the boxes when the same
            // trunking system is selected again.
            if (m_trunkingId == trunkingId)
            {
                return;
            }

            m_trunkingId = trunkingId;
            this.tabGroup_New = tabGroup_New;
            this.tabSubGroup = tabSubGroup;

            #region 取得 GroupId/GroupName/P25TAddr/AlertMode/AlertToneID 数据

            // Both lookup maps are rebuilt from scratch. When the key column repeats, the first
            // row wins.
            m_gMap.Clear();
            foreach (DataRow row in tabGroup_New.Rows)
            {
                if (!m_gMap.ContainsKey(row["GroupID"].ToString()))
                    m_gMap.Add(row["GroupID"].ToString(), row);
            }
            m_P25TSubGroupMap.Clear();
            foreach (DataRow row in tabSubGroup.Rows)
            {
                // The sub-group map is keyed by the GroupID column of the sub-group table.
                // setSubGroupCount and the sub-group form look sub-group IDs up in it.
                if (!m_P25TSubGroupMap.ContainsKey(row["GroupID"].ToString()))
                    m_P25TSubGroupMap.Add(row["GroupID"].ToString(), row);
            }

            List<NameValueVModel> all_groups = new List<NameValueVModel>();
            List<NameValueVModel> priority_groups = new List<NameValueVModel>();
            List<NameValueVModel> noPriority_groups = new List<NameValueVModel>();

            // Alert tone data is loaded once here and reused for every display name built in the
            // loop below.
            var dicAlertData = NameValueVModel.AlertToneDataToMap(m_profileDB.ConnectionString);

            foreach (DataRow row in tabGroup_New.Rows)
            {
                string address = row["P25TAddr"].ToString();
                // A group with no P25TAddr is left out of all three boxes, even if init listed it
                // as a member.
                if (string.IsNullOrEmpty(address))
                    continue;

                string gid = row["GroupID"].ToString();
                // The display text is the name, the address in parentheses, then the alert tone
                // text, for example "Fire (100) ...". Value keeps the GroupID used everywhere
                // else.
                string name = string.Format("{0} ({1}) {2}",
                    row["GroupName"], address,
                    CommonFunction.GetAlertToneDisplay(Convert.ToInt32(row["AlertMode"]), row["AlertToneID"].ToString(), dicAlertData));

                NameValueVModel nvm = new NameValueVModel { Name = name, Value = gid };

                // Each group lands in exactly one box. Priority membership is checked first, and
                // any group not in either ID list stays available.
                if (m_PriorityGroupList.Contains(gid))
                    priority_groups.Add(nvm);
                else if (m_NoPriorityGroupList.Contains(gid))
                    noPriority_groups.Add(nvm);
                else
                    all_groups.Add(nvm);
            }

            TrunkingRxGroupListControl.setListBox(ppsListBox_AllGroup, all_groups);
            TrunkingRxGroupListControl.setListBox(ppsListBox_PriorityGroup, priority_groups);
            TrunkingRxGroupListControl.setListBox(ppsListBox_NoPriorityGroup, noPriority_groups);

            #endregion

            // Labels, button states and the sub-group caption are all derived from the freshly
            // filled boxes, so they are refreshed last.
            updateText();
            updateButton();
            setSubGroupCount();
        }

        private void updateText()
        {
            // Both labels show the same combined total because the cap applies to the two boxes
            // together.
            int count = ppsListBox_PriorityGroup.Items.Count + ppsListBox_NoPriorityGroup.Items.Count;
            label_Priority.Text = string.Format("List Members - Total: {0} Max: {1}", count, m_selectMax);
            label_NoPriority.Text = string.Format("List Members - Total: {0} Max: {1}", count, m_selectMax);
        }

        private void updateButton()
        {
            int count = ppsListBox_PriorityGroup.Items.Count + ppsListBox_NoPriorityGroup.Items.Count;

            // The add buttons are the only place the cap is enforced; the add handler itself does
            // not check the count.
            if (ppsListBox_AllGroup.Items.Count == 0
                || count >= m_selectMax)
            {
                button_AddNoPriority.Enabled = false;
                button_AddPriority.Enabled = false;
            }
            else
            {
                button_AddNoPriority.Enabled = true;
                button_AddPriority.Enabled = true;
            }

            // Remove needs at least one item in its box, and moving up or down needs at least two.
            button_RemovePriority.Enabled = ppsListBox_PriorityGroup.Items.Count > 0;
            button_RemoveNoPriority.Enabled = ppsListBox_NoPriorityGroup.Items.Count > 0;

            button_UpPriority.Enabled = ppsListBox_PriorityGroup.Items.Count > 1;
            button_DownPriority.Enabled = ppsListBox_PriorityGroup.Items.Count > 1;
            button_UpNoPriority.Enabled = ppsListBox_NoPriorityGroup.Items.Count > 1;
            button_DownNoPriority.Enabled = ppsListBox_NoPriorityGroup.Items.Count > 1;
        }

        public override bool checkError()
        {
            // Earlier error marks are cleared before the visibility check, so a hidden page
            // reports no stale errors.
            ErrorProviderClear();

            string sErrorMsg = string.Empty;
            //1. At least 1 Priority or 1 Non-Priority
            if (!Visible)
                return true;

            // At least one member is required across the two boxes.
            if (ppsListBox_PriorityGroup.Items.Count == 0 && ppsListBox_NoPriorityGroup.Items.Count == 0)
            {
                sErrorMsg = LKeyU4.ucKonbInfoSetting_M_SelectGroup;
                ErrorProviderAddError(ppsListBox_PriorityGroup, sErrorMsg);
                ErrorProviderAddError(ppsListBox_NoPriorityGroup, sErrorMsg);
                PPSMessageBox.PromptInfo(sErrorMsg);
                return false;
            }

            Dictionary<string, List<string>> dicTG = new Dictionary<string, List<string>>();
            foreach (var item in ppsListBox_PriorityGroup.Items)
            {
                var Nvm = item as NameValueVModel;
                string gid = Nvm.Value.ToString();
                // Every boxed GroupID is in m_gMap because setGroup built the boxes from the same
                // table.
                string tgid = m_gMap[gid]["P25TAddr"].ToString();
                string name = m_gMap[gid]["GroupName"].ToString();

                //2. ATG !+ RG Address
                if (ATG == tgid)
                {
                    sErrorMsg = string.Format(LKeyU4.ucTrunkingTGScan_ATGIDCannotBeSameWithTGID,
                        name, Common.Common.GetProtocolShortName(ProtocolType.P25T));
                    ErrorProviderAddError(ppsListBox_PriorityGroup, sErrorMsg);
                    PPSMessageBox.PromptInfo(sErrorMsg);
                    return false;
                }

                // Collects group names per address so that shared addresses can be reported
                // afterwards. The else branch copies the list and appends the name, which amounts
                // to adding it.
                if (!dicTG.ContainsKey(tgid))
                {
                    List<string> gNames = new List<string>();
                    gNames.Add(name);
                    dicTG[tgid] = gNames;
                }
                else
                {
                    List<string> gNames = new List<string>(dicTG[tgid]);
                    gNames.Add(name);
                    dicTG[tgid] = gNames;
                }
            }

            // Same checks for the non-priority box. Addresses collect into the same dictionary, so
            // a clash between the two boxes is also caught.
            foreach (var item in ppsListBox_NoPriorityGroup.Items)
            {
                var Nvm = item as NameValueVModel;
                string gid = Nvm.Value.ToString();
                string tgid = m_gMap[gid]["P25TAddr"].ToString();
                string name = m_gMap[gid]["GroupName"].ToString();

                //3. ATG !+ RG Address
                if (ATG == tgid)
                {
                    sErrorMsg = string.Format(LKeyU4.ucTrunkingTGScan_ATGIDCannotBeSameWithTGID, name,
                        Common.Common.GetProtocolShortName(ProtocolType.P25T));
                    ErrorProviderAddError(ppsListBox_NoPriorityGroup, sErrorMsg);
                    PPSMessageBox.PromptInfo(sErrorMsg);
                    return false;
                }

                if (!dicTG.ContainsKey(tgid))
                {
                    List<string> gNames = new List<string>();
                    gNames.Add(name);
                    dicTG[tgid] = gNames;
                }
                else
                {
                    List<string> gNames = new List<string>(dicTG[tgid]);
                    gNames.Add(name);
                    dicTG[tgid] = gNames;
                }
            }

            //4. GID 不能重复
            foreach (KeyValuePair<string, List<string>> item in dicTG)
            {
                string key = item.Key;
                List<string> value = item.Value;
                if (value.Count() > 1)
                {
                    string strName = string.Join(", ", value.ToArray());
                    sErrorMsg = string.Format(LKeyU4.frmGroupMember_hasSameRevertGroupAddress, Common.Common.GetProtocolShortName(ProtocolType.P25T), key) + " " +
                        strName;
                    ErrorProviderAddError(ppsListBox_PriorityGroup, sErrorMsg);
                    ErrorProviderAddError(ppsListBox_NoPriorityGroup, sErrorMsg);
                    PPSMessageBox.PromptInfo(sErrorMsg);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        public string checkWarning()
        {
            string sErrorMsg = string.Empty;

            return sErrorMsg;
        }
        private void SaveToAddAChannelGroup(string groupId, int seqNo)
        {
            // Adds a member row with every flag and ack column set to 0. Only ChannelID, GroupID
            // and SeqNo vary.
            DataRow row = tabChannelRevertGroup.NewRow();
            row["ChannelID"] = m_channelID;
            row["GroupID"] = groupId;
            row["SeqNo"] = seqNo;

            row["OffDuty"] = 0;
            //2.0版新參數
            row["Priority"] = 0;
            row["OutOfRange"] = 0;
            row["OTA"] = 0;
            row["VoiceRecvAck"] = 0;
            row["VoiceManualAck"] = 0;
            row["TextRecvAck"] = 0;
            row["TextReadAck"] = 0;
            row["TextManualAck"] = 0;
            row["ImageRecvAck"] = 0;
            row["ImageReadAck"] = 0;
            row["ImageManualAck"] = 0;
            tabChannelRevertGroup.Rows.Add(row);
        }
        private void SaveToAddAChannelSubGroup(string groupId, string subGroupId, int seqNo, int alt)
        {
            DataRow row = tabP25TChannelRevertSubGroup.NewRow();
            row["ChannelID"] = m_channelID;
            row["GroupID"] = groupId;
            row["SubGroupID"] = subGroupId;
            row["SeqNo"] = seqNo;

            row["OffDuty"] = 0;
            //2.0版新參數
            row["Priority"] = 0;
            row["OutOfRange"] = 0;

            // Stored ack values are used only while m_AckVisible is true and the group and
            // sub-group pair has an entry. Otherwise zero_Ack applies.
            AckStruct ackStruct = null;
            if (m_AckVisible)
            {
                if (m_subGroupAckMap.ContainsKey(groupId) && m_subGroupAckMap[groupId].ContainsKey(subGroupId))
                    ackStruct = m_subGroupAckMap[groupId][subGroupId];
            }
            if (ackStruct == null)
                ackStruct = zero_Ack;

            // The Recv, Read and Manual columns of each medium all take the same single value from
            // the ack struct.
            row["VoiceRecvAck"] = ackStruct.voice;
            row["VoiceReadAck"] = ackStruct.voice;
            row["VoiceManualAck"] = ackStruct.voice;
            row["TextRecvAck"] = ackStruct.text;
            row["TextReadAck"] = ackStruct.text;
            row["TextManualAck"] = ackStruct.text;
            row["ImageRecvAck"] = ackStruct.image;
            row["ImageReadAck"] = ackStruct.image;
            row["ImageManualAck"] = ackStruct.image;

            row["Alt"] = alt;
            tabP25TChannelRevertSubGroup.Rows.Add(row);
        }

        public override bool Save()
        {
            // All of this channel's rows are deleted before the visibility check. A hidden page
            // therefore saves the channel with no revert groups or sub-groups.
            CommonFunction.deleteTable(tabChannelRevertGroup, string.Format("ChannelID = '{0}'", m_channelID));
            CommonFunction.deleteTable(tabP25TChannelRevertSubGroup, string.Format("ChannelID = '{0}'", m_channelID));
            if (!Visible)
            {
                return true;
            }

            // Priority rows get SeqNo 1..n in box order, and non-priority rows always get 0,
            // matching how init reads them back. subSeqNo runs on across both boxes: two
            // sub-groups under a priority group get 1 and 2, and one under a following
            // non-priority group gets 3.
            int seqNo = 0;
            int subSeqNo = 0;

            foreach (var item in ppsListBox_PriorityGroup.Items)
            {
                var Nvm = item as NameValueVModel;
                seqNo++;
                string gid = Nvm.Value.ToString();
                SaveToAddAChannelGroup(Nvm.Value.ToString(), seqNo);

                // Sub-group rows are written only while the sub-group button is shown, as set by
                // setSubGroupListVisible.
                if (!buttonControl_SubGroupList.Visible)
                    continue;

                if (!m_gSubGroupMap.ContainsKey(gid))
                {
                    continue;
                }
                // A group without an Alt entry is saved with Alt 0.
                int alt = 0;
                if (m_gAltMap.ContainsKey(gid))
                    alt = m_gAltMap[gid];

                foreach (string sub_id in m_gSubGroupMap[gid])
                {
                    subSeqNo++;
                    SaveToAddAChannelSubGroup(gid, sub_id, subSeqNo, alt);
                }
            }

            foreach (var item in ppsListBox_NoPriorityGroup.Items)
            {
                var Nvm = item as NameValueVModel;
                string gid = Nvm.Value.ToString();
                SaveToAddAChannelGroup(Nvm.Value.ToString(), 0);

                if (!buttonControl_SubGroupList.Visible)
                    continue;

                if (!m_gSubGroupMap.ContainsKey(gid))
                {
                    continue;
                }
                int alt = 0;
                if (m_gAltMap.ContainsKey(gid))
                    alt = m_gAltMap[gid];

                foreach (string sub_id in m_gSubGroupMap[gid])
                {
                    subSeqNo++;
                    SaveToAddAChannelSubGroup(gid, sub_id, subSeqNo, alt);
                }
            }

            return true;
        }

        #region Button

        private void button_UpPriority_Click(object sender, EventArgs e)
        {
            // Both up buttons share this handler, and the target box is chosen by the sender's
            // Name. Index 0 cannot move up.
            var handle = sender as Button;
            PPSListBox ppsListBox = (handle.Name == "button_UpPriority") ? ppsListBox_PriorityGroup : ppsListBox_NoPriorityGroup;

            if (ppsListBox.SelectedItems.Count > 0 && ppsListBox.SelectedIndex > 0)
            {
                int index = ppsListBox.SelectedIndex;
                NameValueVModel info = (NameValueVModel)ppsListBox.Items[index];
                NameValueVModel up = (NameValueVModel)ppsListBox.Items[index - 1];
                // Both removals use index-1 because the selected item shifts down into that slot
                // after the first one. For example, with index 3, slots 2 and 3 are cleared, then
                // the selected item goes into 2 and the former item 2 into 3. The selection then
                // follows the item to 2.
                ppsListBox.Items.RemoveAt(index - 1);
                ppsListBox.Items.RemoveAt(index - 1);
                ppsListBox.Items.Insert(index - 1, info);
                ppsListBox.Items.Insert(index, up);
                ppsListBox.SelectedIndex = index - 1;
            }
        }
        private void button_DownPriority_Click(object sender, EventArgs e)
        {
            // Shared by both down buttons and dispatched on the sender's Name. The last item
            // cannot move down.
            var handle = sender as Button;
            PPSListBox ppsListBox = (handle.Name == "button_DownPriority") ? ppsListBox_PriorityGroup : ppsListBox_NoPriorityGroup;

            if (ppsListBox.SelectedItems.Count > 0)
            {
                int index = ppsListBox.SelectedIndex;
                if (index < ppsListBox.Items.Count - 1)
                {
                    NameValueVModel info = (NameValueVModel)ppsListBox.Items[index];
                    NameValueVModel down = (NameValueVModel)ppsListBox.Items[index + 1];
                    // After the first RemoveAt, the next item slides into index, so removing at
                    // index twice takes both items out before they are reinserted swapped.
                    ppsListBox.Items.RemoveAt(index);
                    ppsListBox.Items.RemoveAt(index);
                    ppsListBox.Items.Insert(index, down);
                    ppsListBox.Items.Insert(index + 1, info);
                    ppsListBox.SelectedIndex = index + 1;
                }
            }
        }
        private void button_AddPriority_Click(object sender, EventArgs e)
        {
            var handle = sender as Button;
            // Shared by both add buttons. The chosen group leaves the available box and is
            // appended to the end of the target box.
            PPSListBox ppsListBox = (handle.Name == "button_AddPriority") ? ppsListBox_PriorityGroup : ppsListBox_NoPriorityGroup;

            if (ppsListBox_AllGroup.Items.Count == 0)
                return;

            //check if select first
            object selected = ppsListBox_AllGroup.SelectedItem;
            if (selected == null)
            {
                PPSMessageBox.PromptInfo(LKeyU4.ucKonbInfoSetting_M_SelectGroup, this.Parent);
                return;
            }

            int index = ppsListBox_AllGroup.Items.IndexOf(selected);
            ppsListBox_AllGroup.Items.Remove(selected);
            // Called with the vacated position in the available box, and then below with the new
            // last position in the target box.
            TrunkingRxGroupListControl.SetGroupSelectLayout(ppsListBox_AllGroup, index);

            ppsListBox.Items.Add(selected);
            TrunkingRxGroupListControl.SetGroupSelectLayout(ppsListBox, ppsListBox.Items.Count - 1);

            updateText();
            updateButton();
        }
        private void button_RemovePriority_Click(object sender, EventArgs e)
        {
            var handle = sender as Button;
            // Shared by both remove buttons. The group returns to the end of the available box
            // rather than to its earlier position.
            PPSListBox ppsListBox = (handle.Name == "button_RemovePriority") ? ppsListBox_PriorityGroup : ppsListBox_NoPriorityGroup;

            if (ppsListBox.Items.Count == 0)
                return;

            //check if select first
            object selected = ppsListBox.SelectedItem;
            if (selected == null)
            {
                PPSMessageBox.PromptInfo(LKeyU4.ucKonbInfoSetting_M_SelectGroup, this.Parent);
                return;
            }

            int index = ppsListBox.Items.IndexOf(selected);
            ppsListBox.Items.Remove(selected);
            TrunkingRxGroupListControl.SetGroupSelectLayout(ppsListBox, index);

            ppsListBox_AllGroup.Items.Add(selected);
            TrunkingRxGroupListControl.SetGroupSelectLayout(ppsListBox_AllGroup, ppsListBox_AllGroup.Items.Count - 1);

            updateText();
            updateButton();
        }
        public void setSubGroupListVisible(bool subVisible)
        {
            // Save reads this visibility to decide whether sub-group rows are written.
            buttonControl_SubGroupList.Visible = subVisible;

            upHeight();
        }
        #endregion

        public void DetailReport(DataTable tab, string channelID, string resetValue, ReceivingModeType recvMode,
            DataTable tabChannelRevertGroup, DataTable tabP25TChannelRevertSubGroup, Dictionary<string, DataRow> gMap)
        {
            // Only these four resetValue strings produce report rows. Any other value returns
            // without touching tab or the ID lists.
            if (resetValue != "6" && resetValue != "7"
                && resetValue != "10" && resetValue != "11")
                return;

            // Overwrites the same ID lists that setGroup reads, rebuilding them from the given
            // table with init's ordering and duplicate rules.
            m_NoPriorityGroupList.Clear();
            m_PriorityGroupList.Clear();

            DataRow[] rows = tabChannelRevertGroup.Select(string.Format("ChannelID = '{0}'", channelID));
            if (rows != null && rows.Length > 0)
            {
                foreach (DataRow row in rows.OrderBy(t => Convert.ToInt32(t["SeqNo"])))
                {
                    if (row["SeqNo"].ToString() == "0") // 无优先权
                    {
                        if (!m_NoPriorityGroupList.Contains(row["GroupID"].ToString()))
                            m_NoPriorityGroupList.Add(row["GroupID"].ToString());
                    }
                    else // 有优先权
                    {
                        if (!m_PriorityGroupList.Contains(row["GroupID"].ToString()))
                            m_PriorityGroupList.Add(row["GroupID"].ToString());
                    }
                }
            }

            string count = "";
            foreach (string gid in m_PriorityGroupList)
            {
                // The name lookup uses the gMap argument, not m_gMap. IDs missing from it are left
                // out of the report.
                if (gMap.ContainsKey(gid))
                    count += string.Format("{0}, ", gMap[gid]["GroupName"]);
            }
            string count2 = "";
            foreach (string gid in m_NoPriorityGroupList)
            {
                if (gMap.ContainsKey(gid))
                    count2 += string.Format("{0}, ", gMap[gid]["GroupName"]);
            }

            // The row count is captured before AddTableRow, so index points at the row it appends.
            // Two rows are written: priority names, then non-priority names.
            int index = tab.Rows.Count;
            Common.Common.AddTableRow(tab, 1);
            tab.Rows[index]["ParamName"] = titleControl_Priority.ParameterText;
            // TrimEnd strips the trailing ", " left by the loop, along with any commas or spaces
            // at the end of the last name.
            tab.Rows[index]["ParamValue"] = count.TrimEnd(new[] { ',', ' ' });

            index++;
            Common.Common.AddTableRow(tab, 1);
            tab.Rows[index]["ParamName"] = titleControl_NonPriority.ParameterText;
            tab.Rows[index]["ParamValue"] = count2.TrimEnd(new[] { ',', ' ' });
        }
    }
}
