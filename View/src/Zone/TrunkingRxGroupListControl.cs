/*
 * Edits which talk groups a channel scans, keeping them in two ordered lists, priority and
 * non-priority, filled from a pool of all groups that have an address. init must run first: it
 * loads the channel's stored groups, sub-groups, ACK values and call-alert bindings into member
 * lists and maps. setGroup then turns those lists into the three list boxes, and from then on the
 * list boxes hold the selection. The arrow and add/remove buttons move items within and between
 * the boxes, and three dialogs edit the sub-group, call-alert and ACK maps. checkError validates
 * the selection, and Save deletes every row for the channel and writes them again from the list
 * boxes and maps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Raldafen.Controls;
using View.BaseControl;
using View.Common;
using View.Profile;
using PpsLanguage.Properties;
using System.Windows.Forms.VisualStyles;
using System.Linq;

namespace View.Zone
{
    public partial class TrunkingRxGroupListControl : BasePageControl
    {

        /// <summary>
        /// Raised by changedPriority after setGroup, each add and each remove; the argument is true
        /// when the priority list box has at least one item.
        /// </summary>
        public event PriorityCountChangedHandler PriorityCountChangedEventHandler;
        public delegate void PriorityCountChangedHandler(bool haveItem);

        /// <summary>
        /// Set by init and formatted into every ChannelID filter used by init and Save, so all
        /// reads and writes are scoped to this one channel.
        /// </summary>
        private String m_channelID = "";
        /// <summary>
        /// The trunking id from the last setGroup call; a repeated call with the same id returns at
        /// once and keeps the current list boxes untouched.
        /// </summary>
        private String m_trunkingId = "";
        /// <summary>
        /// Cap on the combined count of both list boxes; updateButton disables both add buttons
        /// once the total reaches it, and updateText shows it in the labels.
        /// </summary>
        private int m_selectMax = 64;

        /// <summary>
        /// Channel tables handed in by init; Save deletes this channel's rows from them and adds
        /// new ones.
        /// </summary>
        private DataTable tabChannelGroup = null;
        private DataTable tabP25TChannelSubGroup = null;

        /// <summary>
        /// checkError only enforces the sub-group and call-alert requirements for two of the
        /// receiving modes; changeRecvMode can replace the value after init.
        /// </summary>
        private ReceivingModeType m_recvMode = ReceivingModeType.None;

        /// <summary>
        /// Stays null until setGroup runs, and each dialog handler returns early while it is null.
        /// </summary>
        private System.Data.DataTable tabGroup_New = null; //整个系统的外部群组表
        private System.Data.DataTable tabSubGroup = null; //整个系统的外部子群组表

        /// <summary>
        /// Group id to its sub-group ids. Filled by init, replaced when the sub-group dialog
        /// returns OK, emptied per group by setSubGroupCount when none of its sub-groups has an
        /// address, and read by checkError and Save.
        /// </summary>
        private Dictionary<String, List<String>> m_gSubGroupMap = new Dictionary<string, List<string>>();
        /// <summary>
        /// Group id to one Alt value; Save writes that value on every sub-group row of the group,
        /// or 0 when the group has no entry.
        /// </summary>
        private Dictionary<String, int> m_gAltMap = new Dictionary<string, int>();


        /// <summary>
        /// Filled by init in stored SeqNo order and read by setGroup to build the list boxes; Save
        /// reads the list boxes, not this list.
        /// </summary>
        private List<String> m_PriorityGroupList = new List<string>(); //优先群组
        private List<String> m_NoPriorityGroupList = new List<string>(); //非优先群组
        /// <summary>
        /// Group id to its row in tabGroup_New, rebuilt on each setGroup. Every list box item comes
        /// from that table, so each listed group id is a key here.
        /// </summary>
        private Dictionary<String, System.Data.DataRow> m_gMap = new Dictionary<string, DataRow>();
        /// <summary>
        /// Keyed by the GroupID column of tabSubGroup; setSubGroupCount looks the sub-group ids of
        /// m_gSubGroupMap up in it.
        /// </summary>
        private Dictionary<String, System.Data.DataRow> m_P25TSubGroupMap = new Dictionary<string, DataRow>();


        #region Call Alert

        /// <summary>
        /// Set by setGroup; CallAlert_Click refuses to open its dialog while it is below 1, and
        /// Save stamps it into the call-alert rows.
        /// </summary>
        private int m_SUID = 0;
        /// <summary>
        /// The channel's call-alert row chosen by init, either the stored one or a new row carrying
        /// default timeouts; Save adds it to its table when call alert is visible.
        /// </summary>
        private System.Data.DataRow m_tabP25TCallAlertSUID = null;
        /// <summary>
        /// Group id to the Alt value of its call-alert binding; init only loads rows whose Enable
        /// is 1, and Save writes each listed group that has an entry.
        /// </summary>
        private System.Collections.Generic.Dictionary<String, Int32> m_CallAlertGroupMap = new Dictionary<string, int>();

        private System.Data.DataTable tabP25TCallAlertSUID = null;
        private System.Data.DataTable tabP25TCallAlertSUIDGroup = null;
        #endregion

        #region ACK
        /// <summary>
        /// Group id to its voice, text and image ACK values; init keeps the first row per group and
        /// the ACK dialog replaces the whole map on OK.
        /// </summary>
        private Dictionary<string, AckStruct> m_gAckMap = new Dictionary<string, AckStruct>();
        /// <summary>
        /// Group id, then sub-group id, to ACK values, loaded by init and replaced by the sub-group
        /// dialog on OK.
        /// </summary>
        private Dictionary<string, Dictionary<string, AckStruct>> m_subGroupAckMap = new Dictionary<string, Dictionary<string, AckStruct>>();
        #endregion

        /// <summary>
        /// checkError rejects any listed group whose P25TAddr equals this value.
        /// </summary>
        public string ATG = string.Empty;

        /// <summary>
        /// Written to ACK columns whenever the ACK control is hidden or no map entry exists for the
        /// group or sub-group.
        /// </summary>
        private AckStruct zero_Ack = new AckStruct("0", "0", "0");

        /// <summary>
        /// The setting buttons inside the three parameter controls get their click handlers here;
        /// the arrow and add/remove buttons are wired in InitializeComponent.
        /// </summary>
        public TrunkingRxGroupListControl()
        {
            InitializeComponent();

            this.buttonControl_SubGroupList.SettingButton.Click += new EventHandler(SubGroupList_Click);
            this.parameterButtonControl_CallAlert.SettingButton.Click += new EventHandler(CallAlert_Click);

            ButtonControl_Ack.SettingButton.Click += new EventHandler(Ack_Click);
        }

        #region ACK
        /// <summary>
        /// Opens the ACK dialog for every group currently in either list box. Only an OK result
        /// replaces m_gAckMap, so cancelling keeps the previous values.
        /// </summary>
        void Ack_Click(object sender, EventArgs e)
        {
            if (null == tabGroup_New) return;

            List<string> GIDList = selectedGroupList();
            ACKForm frm = new ACKForm(Profile.ProtocolType.P25T, GIDList, m_gMap, m_gAckMap, m_profileDB.ConnectionString);
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                m_gAckMap = frm.GroupACKMap;
            }
            frm.Dispose();
        }
        #endregion

        #region Call Alert

        /// <summary>
        /// Needs a loaded group table and an SUID of at least 1; otherwise it prompts and returns.
        /// On OK the dialog's map replaces m_CallAlertGroupMap.
        /// </summary>
        void CallAlert_Click(object sender, EventArgs e)
        {
            if (null == tabGroup_New) return;

            if (m_SUID < 1)
            {
                PPSMessageBox.PromptInfo(LKeyU4.ucTrunkingTGScan_CallAlertNeedSUID);
                return;
            }

            List<string> GIDList = selectedGroupList();

            AssignCallAlertForm frm = new AssignCallAlertForm(m_SUID, GIDList, m_gMap, m_tabP25TCallAlertSUID, m_CallAlertGroupMap, m_profileDB.ConnectionString);
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                m_CallAlertGroupMap = frm.CallAlertGroupMap;
            }
            frm.Dispose();
        }

        /// <summary>
        /// Collects the group ids of both list boxes, priority items first, each in display order;
        /// every item is a NameValueVModel whose Value holds the group id.
        /// </summary>
        private List<string> selectedGroupList()
        {
            List<String> GIDList = new List<string>();

            foreach (var item in ppsListBox_PriorityGroup.Items)
            {
                var p = item as NameValueVModel;
                GIDList.Add(p.Value.ToString());
            }
            foreach (var item in ppsListBox_NoPriorityGroup.Items)
            {
                var p = item as NameValueVModel;
                GIDList.Add(p.Value.ToString());
            }

            return GIDList;
        }
        #endregion

        #region Help & Page OK/Cancel
        public override string HelpPage
        {
            get { return "7_4_TrunkingTGScan.html"; }
        }
        /// <summary>
        /// Maps controls to help keys; the three title controls share one key.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string> { 
                { this.titleControl1, "lblTalkGroup" },
                { this.titleControl_Priority, "lblTalkGroup" },
                { this.titleControl_NonPriority, "lblTalkGroup" },
                { this.buttonControl_SubGroupList, "lblBindingSetting" },
            };
        }
        #endregion

        #region sub group
        /// <summary>
        /// Passes the current selection and all sub-group state to the dialog. On OK the sub-group,
        /// Alt and sub-group ACK maps are replaced together and the count on the button is
        /// recalculated.
        /// </summary>
        void SubGroupList_Click(object sender, EventArgs e)
        {
            if (null == tabGroup_New) return;

            List<string> GIDList = selectedGroupList();

            SubGroupTotalListForm frm = new SubGroupTotalListForm(
                                                                  m_channelID,
                                                                  ProtocolType.P25T,
                                                                  GIDList,
                                                                  m_gSubGroupMap,
                                                                  m_gAltMap,
                                                                  m_gMap,
                                                                  tabP25TChannelSubGroup,
                                                                  m_P25TSubGroupMap,
                                                                  ButtonControl_Ack.Visible,
                                                                  m_subGroupAckMap,
                                                                  256,
                                                                  m_profileDB.ConnectionString);
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                m_gSubGroupMap = frm.returnSubGroupMap;
                m_gAltMap = frm.returnAltMap;
                m_subGroupAckMap = frm.returnSubGroupAckMap;
                setSubGroupCount();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Counts filled sub-group addresses rather than sub-group ids. For example, a group bound
        /// to two sub-groups, the first with Sub1 and Sub3 addresses and the second with none, adds
        /// 2 to the total; sub-group ids missing from m_P25TSubGroupMap add nothing.
        /// </summary>
        private void setSubGroupCount()
        {
            int subGroupCount = 0;
            foreach (var item in m_gSubGroupMap.Keys)
            {
                int subGroupCount_One = 0;
                foreach (var subGroupId in m_gSubGroupMap[item])
                {
                    if (!m_P25TSubGroupMap.ContainsKey(subGroupId)) continue;
                    var sub1 = m_P25TSubGroupMap[subGroupId];

                    if (!string.IsNullOrEmpty(sub1["P25TSub1Addr"].ToString()))
                    {
                        subGroupCount_One++;
                        subGroupCount++;
                    }
                    if (!string.IsNullOrEmpty(sub1["P25TSub2Addr"].ToString()))
                    {
                        subGroupCount_One++;
                        subGroupCount++;
                    }
                    if (!string.IsNullOrEmpty(sub1["P25TSub3Addr"].ToString()))
                    {
                        subGroupCount_One++;
                        subGroupCount++;
                    }
                }
                // A group whose sub-groups carry no address at all loses its whole sub-group list,
                // so checkError and Save treat it as having none.
                if (subGroupCount_One <= 0)
                    m_gSubGroupMap[item].Clear();
            }
            // The button text shows the total address count across all groups, for example "3
            // Sub-Group".
            buttonControl_SubGroupList.SettingButton.Text = string.Format("{0} Sub-Group", subGroupCount);
        }
        #endregion

        /// <summary>
        /// Loads the channel's stored state into the member lists and maps. Nothing is cleared
        /// first and existing ids are skipped, so a second call only adds ids not already present.
        /// Call it before setGroup, which builds the list boxes from these lists.
        /// </summary>
        public void init(String channelID, ReceivingModeType recvMode,
            DataTable tabChannelGroup, DataTable tabP25TChannelSubGroup,
            DataTable tabP25TCallAlertSUID, DataTable tabP25TCallAlertSUIDGroup)
        {
            m_channelID = channelID;
            this.tabChannelGroup = tabChannelGroup;
            this.tabP25TChannelSubGroup = tabP25TChannelSubGroup;
            m_recvMode = recvMode;

            this.tabP25TCallAlertSUID = tabP25TCallAlertSUID;
            this.tabP25TCallAlertSUIDGroup = tabP25TCallAlertSUIDGroup;
            ButtonControl_Ack.Visible = CommonFunction.isSupportACKFunction(m_profileDB.ConnectionString);

            DataRow[] rows = tabChannelGroup.Select(String.Format("ChannelID = '{0}'", m_channelID));
            if (null != rows && rows.Length > 0)
            {
                // Rows are sorted by SeqNo and SeqNo 0 marks non-priority. For example, rows X
                // with 0, Y with 2 and Z with 1 give non-priority [X] and priority [Z, Y], the
                // reverse of how Save numbers them.
                foreach (var item in rows.OrderBy(t => Convert.ToInt32(t["SeqNo"])))
                {
                    DataRow row = item;
                    String groupId = row["GroupID"].ToString();
                    if (row["SeqNo"].ToString() == "0")
                    {
                        if (!m_NoPriorityGroupList.Contains(groupId))
                            m_NoPriorityGroupList.Add(groupId);
                    }
                    else
                    {
                        if (!m_PriorityGroupList.Contains(groupId))
                            m_PriorityGroupList.Add(groupId);
                    }
                    // Only the Recv ACK columns are read; Save writes each value to the Recv, Read
                    // and Manual columns alike.
                    if (!m_gAckMap.ContainsKey(groupId))
                    {
                        m_gAckMap.Add(groupId, new AckStruct(row["VoiceRecvAck"].ToString(), row["TextRecvAck"].ToString(), row["ImageRecvAck"].ToString()));
                    }
                }
            }

            var subRows = tabP25TChannelSubGroup.Select(String.Format("ChannelID = '{0}'", m_channelID));
            if (null != subRows && subRows.Length > 0)
            {
                foreach (var item in subRows)
                {
                    DataRow row = item;
                    String groupId = row["GroupID"].ToString();
                    String subGroupId = row["SubGroupID"].ToString();
                    // Sub-group ids are appended in row order, and the Alt value and ACK values of
                    // the first row seen for a group or pair are kept.
                    if (!m_gSubGroupMap.ContainsKey(groupId))
                        m_gSubGroupMap.Add(groupId, new List<string>());
                    m_gSubGroupMap[groupId].Add(subGroupId);

                    if (!m_gAltMap.ContainsKey(groupId))
                        m_gAltMap.Add(groupId, Convert.ToInt32(row["Alt"]));

                    if (!m_subGroupAckMap.ContainsKey(groupId))
                        m_subGroupAckMap.Add(groupId, new Dictionary<string, AckStruct>());
                    if (!m_subGroupAckMap[groupId].ContainsKey(subGroupId))
                    {
                        m_subGroupAckMap[groupId].Add(subGroupId, new AckStruct(row["VoiceRecvAck"].ToString(), row["TextRecvAck"].ToString(), row["ImageRecvAck"].ToString()));
                    }
                }
            }

            #region Call Alert
            // Uses the first stored call-alert row for the channel; with none, a new row gets the
            // channel id and both timeout columns set to 30, and is not yet added to the table.
            var rows1 = tabP25TCallAlertSUID.Select(String.Format("ChannelID = '{0}'", m_channelID));
            if (null != rows1 && rows1.Length > 0)
            {
                m_tabP25TCallAlertSUID = rows1[0];
            }
            else
            {
                this.m_tabP25TCallAlertSUID = tabP25TCallAlertSUID.NewRow();
                m_tabP25TCallAlertSUID["ChannelID"] = channelID;
                m_tabP25TCallAlertSUID["CallAlertTimeout"] = 30;
                m_tabP25TCallAlertSUID["TGIDStayTime"] = 30;
            }

            // Disabled bindings are skipped, so they are not written back by Save.
            var rows2 = tabP25TCallAlertSUIDGroup.Select(String.Format("ChannelID = '{0}'", m_channelID));
            if (null != rows2 && rows2.Length > 0)
            {
                foreach (var item in rows2)
                {
                    DataRow row = item;
                    String groupId = row["GroupID"].ToString();
                    int enable = Convert.ToInt32(row["Enable"]);

                    if (!m_CallAlertGroupMap.ContainsKey(groupId) && enable == 1)
                        m_CallAlertGroupMap.Add(groupId, Convert.ToInt32(row["Alt"]));
                }
            }
            #endregion
        }

        /// <summary>
        /// Binds the group tables of a trunking system and fills the three list boxes. Priority and
        /// non-priority boxes keep the stored order but show only groups found in tabGroup_New; the
        /// pool holds every other group with a non-empty P25TAddr. Afterwards labels, buttons, the
        /// sub-group count and the priority event are refreshed.
        /// </summary>
        public void setGroup(String trunkingId, DataTable tabGroup_New, System.Data.DataTable tabSubGroup, int SUID)
        {
            if (m_trunkingId == trunkingId) return;
            m_trunkingId = trunkingId;
            this.tabGroup_New = tabGroup_New;
            this.tabSubGroup = tabSubGroup;
            m_SUID = SUID;

            m_gMap.Clear();
            foreach (DataRow item in tabGroup_New.Rows)
            {
                // If several rows share a GroupID, the first one is kept.
                if (!m_gMap.ContainsKey(item["GroupID"].ToString()))
                    m_gMap.Add(item["GroupID"].ToString(), item);
            }

            m_P25TSubGroupMap.Clear();
            foreach (DataRow item in tabSubGroup.Rows)
            {
                if (!m_P25TSubGroupMap.ContainsKey(item["GroupID"].ToString()))
                    m_P25TSubGroupMap.Add(item["GroupID"].ToString(), item);
            }

            List<NameValueVModel> allList = new List<NameValueVModel>();
            List<NameValueVModel> priorityList = new List<NameValueVModel>();
            List<NameValueVModel> noPriorityList = new List<NameValueVModel>();

            // Fetched once per call and reused for the display text of every group.
            Dictionary<String, String> m_AlertToneDataMap = NameValueVModel.AlertToneDataToMap(m_profileDB.ConnectionString);

            foreach (String groupid in m_PriorityGroupList)
            {
                var gid = groupid;
                if (!m_gMap.ContainsKey(gid)) continue;

                // Display text is name, address in parentheses, then the alert tone text; a group
                // "Ops" with address 100 shows as "Ops (100) " followed by its tone text.
                String name = String.Format("{0} ({1}) {2}",
                    m_gMap[gid]["GroupName"], m_gMap[gid]["P25TAddr"],
                     CommonFunction.GetAlertToneDisplay(Convert.ToInt32(m_gMap[gid]["AlertMode"]), m_gMap[gid]["AlertToneID"].ToString(), m_AlertToneDataMap));

                NameValueVModel model = new NameValueVModel { Name = name, Value = gid };
                priorityList.Add(model);
            }
            foreach (String groupid in m_NoPriorityGroupList)
            {
                var gid = groupid;
                if (!m_gMap.ContainsKey(gid)) continue;

                String name = String.Format("{0} ({1}) {2}",
                    m_gMap[gid]["GroupName"], m_gMap[gid]["P25TAddr"],
                    CommonFunction.GetAlertToneDisplay(Convert.ToInt32(m_gMap[gid]["AlertMode"]), m_gMap[gid]["AlertToneID"].ToString(), m_AlertToneDataMap));

                NameValueVModel model = new NameValueVModel { Name = name, Value = gid };
                noPriorityList.Add(model);
            }

            // Groups without an address never enter the pool, so they cannot be added; groups
            // already selected are left out so an id appears in only one box.
            foreach (DataRow item in tabGroup_New.Rows)
            {
                String p25tAddr = item["P25TAddr"].ToString();
                if (String.IsNullOrEmpty(p25tAddr)) continue;

                String gid = item["GroupID"].ToString();

                if (m_PriorityGroupList.Contains(gid)) continue;
                if (m_NoPriorityGroupList.Contains(gid)) continue;


                String name = String.Format("{0} ({1}) {2}",
                    item["GroupName"], p25tAddr, 
                    CommonFunction.GetAlertToneDisplay(Convert.ToInt32(item["AlertMode"]), item["AlertToneID"].ToString(), m_AlertToneDataMap));

                NameValueVModel model = new NameValueVModel { Name = name, Value = gid };
                allList.Add(model);
            }


            setListBox(this.ppsListBox_AllGroup, allList);
            setListBox(this.ppsListBox_PriorityGroup, priorityList);
            setListBox(this.ppsListBox_NoPriorityGroup, noPriorityList);
            updateText();
            updateButton();

            setSubGroupCount();
            changedPriority();
        }

        /// <summary>
        /// Replaces the box contents with the given models, shows Name and uses Value, and selects
        /// the first item when there is any.
        /// </summary>
        public static void setListBox(PPSListBox listBox, List<NameValueVModel> dataList)
        {
            listBox.Items.Clear();
            listBox.DisplayMember = "Name";
            listBox.ValueMember = "Value";
            foreach (var item in dataList)
                listBox.Items.Add(item);
            if (dataList.Count > 0)
                listBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Both labels show the same combined total; for example 3 priority and 2 non-priority
        /// items give "Total: 5 Max: 64".
        /// </summary>
        private void updateText()
        {
            int count = ppsListBox_PriorityGroup.Items.Count + ppsListBox_NoPriorityGroup.Items.Count;
            label_Priority.Text = String.Format("List Members - Total: {0} Max: {1}", count, m_selectMax);
            label_NoPriority.Text = String.Format("List Members - Total: {0} Max: {1}", count, m_selectMax);
        }

        /// <summary>
        /// Add buttons need a non-empty pool and a total below m_selectMax; a remove button needs
        /// one item in its box and up/down need at least two. Reordering does not change counts, so
        /// only add, remove and setGroup call this.
        /// </summary>
        private void updateButton()
        {
            int count = ppsListBox_PriorityGroup.Items.Count + ppsListBox_NoPriorityGroup.Items.Count;

            if (this.ppsListBox_AllGroup.Items.Count == 0 || count >= m_selectMax)
            {
                button_AddNoPriority.Enabled = false;
                button_AddPriority.Enabled = false;
            }
            else
            {
                button_AddNoPriority.Enabled = true;
                button_AddPriority.Enabled = true;
            }
            button_RemovePriority.Enabled = ppsListBox_PriorityGroup.Items.Count > 0;
            button_RemoveNoPriority.Enabled = ppsListBox_NoPriorityGroup.Items.Count > 0;

            button_UpPriority.Enabled = ppsListBox_PriorityGroup.Items.Count > 1;
            button_DownPriority.Enabled = ppsListBox_PriorityGroup.Items.Count > 1;
            button_UpNoPriority.Enabled = ppsListBox_NoPriorityGroup.Items.Count > 1;
            button_DownNoPriority.Enabled = ppsListBox_NoPriorityGroup.Items.Count > 1;
        }

        #region controls
        /// <summary>
        /// Checks run in order: an empty selection, a listed address equal to ATG, two listed
        /// groups sharing one address, then for two receiving modes the sub-group and call-alert
        /// bindings. The first failure marks the control, shows a prompt and returns false.
        /// </summary>
        public override bool checkError()
        {
            ErrorProviderClear();

            string errMsg = string.Empty;

            if (ppsListBox_PriorityGroup.Items.Count == 0 && ppsListBox_NoPriorityGroup.Items.Count == 0)
            {
                errMsg = LKeyU4.ucKonbInfoSetting_M_SelectGroup;
                ErrorProviderAddError(ppsListBox_PriorityGroup, errMsg);
                ErrorProviderAddError(ppsListBox_NoPriorityGroup, errMsg);
                PPSMessageBox.PromptInfo(errMsg);
                return false;
            }
            int subCount = 0;
            int callAlertCount = 0;

            // Maps each address to the names of the listed groups that use it, across both list
            // boxes, so a clash between a priority and a non-priority group is also caught.
            Dictionary<string, List<string>> TGIDMap = new Dictionary<string, List<string>>();

            foreach (var item in ppsListBox_PriorityGroup.Items)
            {
                var p = item as NameValueVModel;
                var GID = p.Value.ToString();

                if (m_CallAlertGroupMap.ContainsKey(GID))
                    callAlertCount++;

                // Each list box value came from tabGroup_New, so the group id is a key of m_gMap.
                var TGID = m_gMap[GID]["P25TAddr"].ToString();
                List<string> subTGIDList;
                var groupName = m_gMap[GID]["GroupName"].ToString();
                // A talk-group ID equal to ATG is rejected. An empty ATG never matches a talk-group
                // ID unless the group's address is empty.
                if (ATG == TGID)
                {
                    errMsg = string.Format(LKeyU4.ucTrunkingTGScan_ATGIDCannotBeSameWithTGID, groupName, Common.Common.GetProtocolShortName(ProtocolType.P25T));
                    ErrorProviderAddError(ppsListBox_PriorityGroup, errMsg);
                    PPSMessageBox.PromptInfo(errMsg);
                    return false;
                }
                if (!TGIDMap.ContainsKey(TGID))
                {
                    subTGIDList = new List<string> { groupName };
                    TGIDMap[TGID] = subTGIDList;
                }
                else
                {
                    // A second group with the same address gets a fresh list holding both names;
                    // for example "A" then "B" at address 100 leave ["A", "B"] under "100".
                    subTGIDList = new List<string>(TGIDMap[TGID]) { groupName };
                    TGIDMap[TGID] = subTGIDList;
                }

                // Sub-group ids are only counted while the sub-group button is visible, so a
                // hidden button leaves subCount at 0.
                if (buttonControl_SubGroupList.Visible)
                {
                    if (m_gSubGroupMap.ContainsKey(GID))
                    {
                        subCount += m_gSubGroupMap[GID].Count;
                    }
                }
            }
            foreach (var item in ppsListBox_NoPriorityGroup.Items)
            {
                var p = item as NameValueVModel;
                var GID = p.Value.ToString();

                if (m_CallAlertGroupMap.ContainsKey(GID))
                    callAlertCount++;

                var TGID = m_gMap[GID]["P25TAddr"].ToString();
                List<string> subTGIDList;
                var groupName = m_gMap[GID]["GroupName"].ToString();
                if (ATG == TGID)
                {
                    errMsg = string.Format(LKeyU4.ucTrunkingTGScan_ATGIDCannotBeSameWithTGID, groupName, Common.Common.GetProtocolShortName(ProtocolType.P25T));
                    ErrorProviderAddError(ppsListBox_NoPriorityGroup, errMsg);
                    PPSMessageBox.PromptInfo(errMsg);
                    return false;
                }
                if (!TGIDMap.ContainsKey(TGID))
                {
                    subTGIDList = new List<string> { groupName };
                    TGIDMap[TGID] = subTGIDList;
                }
                else
                {
                    subTGIDList = new List<string>(TGIDMap[TGID]) { groupName };
                    TGIDMap[TGID] = subTGIDList;
                }

                if (buttonControl_SubGroupList.Visible)
                {
                    if (m_gSubGroupMap.ContainsKey(GID))
                    {
                        subCount += m_gSubGroupMap[GID].Count;
                    }
                }
            }

            // Any address with more than one group fails; the prompt lists the names joined by
            // commas, for example "A, B".
            foreach (KeyValuePair<string, List<string>> pair in TGIDMap)
            {
                var tgid = pair.Key;
                var subTGIDList = pair.Value;
                if (subTGIDList.Count() > 1)
                {
                    var subTGIDStr = string.Join(", ", subTGIDList.ToArray());
                    errMsg = string.Format(LKeyU4.frmGroupMember_hasSameGroupAddress, Common.Common.GetProtocolShortName(ProtocolType.P25T)) + " " + subTGIDStr;
                    ErrorProviderAddError(ppsListBox_PriorityGroup, errMsg);
                    ErrorProviderAddError(ppsListBox_NoPriorityGroup, errMsg);
                    PPSMessageBox.PromptInfo(errMsg);
                    return false;
                }
            }
            // Outside these two modes, missing sub-group or call-alert bindings do not block
            // saving.
            if (m_recvMode == ReceivingModeType.TrunkingTGScan ||
                 m_recvMode == ReceivingModeType.RadioCompatibleTrunkingMode)
            {
                #region subGroup
                // Only applies while the sub-group button is visible; then at least one listed
                // group needs a sub-group id.
                if (this.buttonControl_SubGroupList.Visible
                    && subCount == 0)
                {
                    errMsg = "At least one group should be assigned the sub-group.";
                    ErrorProviderAddError(buttonControl_SubGroupList.SettingButton, errMsg);
                    PPSMessageBox.PromptInfo(errMsg);
                    return false;
                }
                #endregion

                #region Call Alert
                // Only applies while call alert is visible; then at least one listed group needs a
                // call-alert binding.
                if (this.parameterButtonControl_CallAlert.Visible
                    && callAlertCount == 0)
                {
                    errMsg = LKeyU4.ucTrunkingTGScan_CallAlertBindingTGID;
                    ErrorProviderAddError(parameterButtonControl_CallAlert.SettingButton, errMsg);
                    PPSMessageBox.PromptInfo(errMsg);
                    return false;
                }
                #endregion
            }

            return true;
        }

        #endregion

        #region GPS
        /// <summary>
        /// Always returns an empty string, so it never reports a warning.
        /// </summary>
        public string checkWarning()
        {
            string message = string.Empty;

            return message;
        }
        #endregion

        /// <summary>
        /// Starts at -1 and is set to 1 or 0 by changedPriority.
        /// </summary>
        private int m_havePriority = -1;
        #region Save&SaveAs
        #region private method
        /// <summary>
        /// Adds one channel-group row with SeqNo as given, fixed zeros in the other flag columns
        /// and the group's ACK values copied into the Recv, Read and Manual columns of each kind.
        /// </summary>
        private void SaveToAddAChannelGroup(string groupId, int seqNo)
        {
            DataRow row = tabChannelGroup.NewRow();
            row["ChannelID"] = m_channelID;
            row["GroupID"] = groupId;
            row["SeqNo"] = seqNo;
            row["OffDuty"] = 0;
            row["Priority"] = 0;
            row["OutOfRange"] = 0;
            row["OTA"] = 0;

            #region ACK
            AckStruct Ack = null;
            // While the ACK control is hidden, zeros are written even if the map holds values for
            // the group.
            if (ButtonControl_Ack.Visible)
            {
                if (m_gAckMap.ContainsKey(groupId))
                    Ack = m_gAckMap[groupId];
            }
            if (null == Ack) Ack = zero_Ack;
            row["VoiceRecvAck"] = Ack.voice;
            row["VoiceReadAck"] = Ack.voice;
            row["VoiceManualAck"] = Ack.voice;
            row["TextRecvAck"] = Ack.text;
            row["TextReadAck"] = Ack.text;
            row["TextManualAck"] = Ack.text;
            row["ImageRecvAck"] = Ack.image;
            row["ImageReadAck"] = Ack.image;
            row["ImageManualAck"] = Ack.image;
            #endregion

            tabChannelGroup.Rows.Add(row);
        }
        /// <summary>
        /// Adds one sub-group row for the channel; ACK values come from the nested map by group and
        /// sub-group id, falling back to zeros the same way as for groups.
        /// </summary>
        private void SaveToAddAChannelSubGroup(string groupId, String subGroupId, int seqNo, int alt)
        {
            DataRow row = tabP25TChannelSubGroup.NewRow();
            row["ChannelID"] = m_channelID;
            row["GroupID"] = groupId;
            row["SubGroupID"] = subGroupId;
            row["SeqNo"] = seqNo;
            row["OffDuty"] = 0;
            row["Priority"] = 0;
            row["OutOfRange"] = 0;

            #region ACK
            AckStruct Ack = null;
            if (ButtonControl_Ack.Visible)
            {
                if (m_subGroupAckMap.ContainsKey(groupId)
                    && m_subGroupAckMap[groupId].ContainsKey(subGroupId))
                    Ack = m_subGroupAckMap[groupId][subGroupId];
            }
            if (null == Ack) Ack = zero_Ack;
            row["VoiceRecvAck"] = Ack.voice;
            row["VoiceReadAck"] = Ack.voice;
            row["VoiceManualAck"] = Ack.voice;
            row["TextRecvAck"] = Ack.text;
            row["TextReadAck"] = Ack.text;
            row["TextManualAck"] = Ack.text;
            row["ImageRecvAck"] = Ack.image;
            row["ImageReadAck"] = Ack.image;
            row["ImageManualAck"] = Ack.image;
            #endregion

            row["Alt"] = alt;

            tabP25TChannelSubGroup.Rows.Add(row);
        }

        /// <summary>
        /// The row is added to the table first and its columns are filled afterwards; Enable is
        /// always 1 because only enabled bindings are kept.
        /// </summary>
        private void addTabP25TCallAlertSUIDGroupRow(string gId, int alt)
        {
            var row = this.tabP25TCallAlertSUIDGroup.NewRow();
            tabP25TCallAlertSUIDGroup.Rows.Add(row);

            row["ChannelID"] = m_channelID;
            row["SUID"] = m_SUID;
            row["GroupID"] = gId;
            row["Enable"] = 1;
            row["Alt"] = alt;
        }

        #endregion

        /// <summary>
        /// Deletes this channel's rows from all four tables and writes them again from the list
        /// boxes and maps, always returning true.
        /// </summary>
        public override bool Save()
        {
            CommonFunction.deleteTable(this.tabChannelGroup, String.Format("ChannelID = '{0}'", m_channelID));
            CommonFunction.deleteTable(this.tabP25TChannelSubGroup, String.Format("ChannelID = '{0}'", m_channelID));


            CommonFunction.deleteTable(this.tabP25TCallAlertSUID, String.Format("ChannelID = '{0}'", m_channelID));
            CommonFunction.deleteTable(this.tabP25TCallAlertSUIDGroup, String.Format("ChannelID = '{0}'", m_channelID));

            // The call-alert row from init is stamped with the current SUID and added only while
            // call alert is visible.
            if (this.parameterButtonControl_CallAlert.Visible)
            {
                this.m_tabP25TCallAlertSUID["SUID"] = this.m_SUID;
                tabP25TCallAlertSUID.Rows.Add(m_tabP25TCallAlertSUID);
            }

            int priorityCount = 0;
            int subGroupSeqNo = 0;
            // Priority groups get SeqNo 1, 2, ... in list order and non-priority groups get 0,
            // which init reads back as the split. Sub-group SeqNo runs on across both loops: with
            // priority [A, B] and non-priority [C], A's sub-groups s1 and s2 get 1 and 2 and C's
            // s3 gets 3.
            foreach (var item in ppsListBox_PriorityGroup.Items)
            {
                var p = item as NameValueVModel;
                priorityCount++;

                var gId = p.Value.ToString();

                SaveToAddAChannelGroup(p.Value.ToString(), priorityCount);

                if (this.parameterButtonControl_CallAlert.Visible
                    && m_CallAlertGroupMap.ContainsKey(gId))
                {                    
                    this.addTabP25TCallAlertSUIDGroupRow(gId, m_CallAlertGroupMap[gId]);
                }



                // Sub-group rows are written only while the sub-group button is visible and the
                // group has an entry.
                if (!buttonControl_SubGroupList.Visible) continue;
                if (!m_gSubGroupMap.ContainsKey(gId)) continue;

                int alt = 0;
                if (m_gAltMap.ContainsKey(gId))
                    alt = m_gAltMap[gId];

                foreach (var subGroupId in m_gSubGroupMap[gId])
                {
                    var sgId = subGroupId;
                    subGroupSeqNo++;

                    SaveToAddAChannelSubGroup(gId, sgId, subGroupSeqNo, alt);
                }
            }
            foreach (var item in ppsListBox_NoPriorityGroup.Items)
            {
                var p = item as NameValueVModel;            

                var gId = p.Value.ToString();

                SaveToAddAChannelGroup(p.Value.ToString(), 0);

                if (this.parameterButtonControl_CallAlert.Visible
                    && m_CallAlertGroupMap.ContainsKey(gId))
                {                    
                    this.addTabP25TCallAlertSUIDGroupRow(gId, m_CallAlertGroupMap[gId]);
                }



                if (!buttonControl_SubGroupList.Visible) continue;
                if (!m_gSubGroupMap.ContainsKey(gId)) continue;

                int alt = 0;
                if (m_gAltMap.ContainsKey(gId))
                    alt = m_gAltMap[gId];

                foreach (var subGroupId in m_gSubGroupMap[gId])
                {
                    var sgId = subGroupId;
                    subGroupSeqNo++;

                    SaveToAddAChannelSubGroup(gId, sgId, subGroupSeqNo, alt);
                }
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Shared by both up buttons; the sender's name picks the list box. With [A, B, C] and C
        /// selected at 2, removing twice at 1 takes B then C, inserting C at 1 and B at 2 gives [A,
        /// C, B], and C stays selected at 1.
        /// </summary>
        private void button_UpPriority_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            PPSListBox listBox = button.Name == this.button_UpPriority.Name
                                               ? this.ppsListBox_PriorityGroup
                                               : this.ppsListBox_NoPriorityGroup;
            if (listBox.SelectedItems.Count > 0)
            {
                // The first item cannot move up, so index 0 does nothing.
                if (listBox.SelectedIndex > 0)
                {
                    int pos = listBox.SelectedIndex;

                    NameValueVModel selectModel = (NameValueVModel)listBox.Items[pos];
                    NameValueVModel upModel = (NameValueVModel)listBox.Items[pos - 1];

                    listBox.Items.RemoveAt(pos - 1);
                    listBox.Items.RemoveAt(pos - 1);

                    listBox.Items.Insert(pos - 1, selectModel);
                    listBox.Items.Insert(pos, upModel);

                    listBox.SelectedIndex = pos - 1;
                }
            }
        }
        /// <summary>
        /// Shared by both down buttons. With [A, B, C] and A selected at 0, removing twice at 0
        /// takes A then B, inserting B at 0 and A at 1 gives [B, A, C], and A stays selected at 1;
        /// the last item does not move.
        /// </summary>
        private void button_DownPriority_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            PPSListBox listBox = button.Name == this.button_DownPriority.Name
                                               ? this.ppsListBox_PriorityGroup
                                               : this.ppsListBox_NoPriorityGroup;
            if (listBox.SelectedItems.Count > 0)
            {
                int pos = listBox.SelectedIndex;

                if (pos < listBox.Items.Count - 1)
                {
                    NameValueVModel selectModel = (NameValueVModel)listBox.Items[pos];
                    NameValueVModel downModel = (NameValueVModel)listBox.Items[pos + 1];

                    listBox.Items.RemoveAt(pos);
                    listBox.Items.RemoveAt(pos);

                    listBox.Items.Insert(pos, downModel);
                    listBox.Items.Insert(pos + 1, selectModel);

                    listBox.SelectedIndex = pos + 1;
                }

            }
        }
        /// <summary>
        /// Shared by both add buttons; the sender's name picks the target box. The selected pool
        /// item moves to the end of the target and is selected there.
        /// </summary>
        private void button_AddPriority_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            PPSListBox listBox = button.Name == this.button_AddPriority.Name
                                               ? this.ppsListBox_PriorityGroup
                                               : this.ppsListBox_NoPriorityGroup;
            if (ppsListBox_AllGroup.Items.Count == 0) return;
            var selectedItem = ppsListBox_AllGroup.SelectedItem;
            if (null == selectedItem)
            {
                PPSMessageBox.PromptInfo(LKeyU4.ucKonbInfoSetting_M_SelectGroup, this.Parent);
                return;
            }

            // The index is read before removal so the pool selection can stay at the same
            // position, now holding the next item.
            int action = ppsListBox_AllGroup.Items.IndexOf(selectedItem);

            ppsListBox_AllGroup.Items.Remove(selectedItem);
            SetGroupSelectLayout(ppsListBox_AllGroup, action);

            listBox.Items.Add(selectedItem);
            SetGroupSelectLayout(listBox, listBox.Items.Count - 1);

            updateText();
            updateButton();

            changedPriority();
        }

        /// <summary>
        /// Selects the given index when it is in range, otherwise the last item. After removing
        /// index 2 from three items, two remain and index 1 is selected.
        /// </summary>
        public static void SetGroupSelectLayout(ListBox listBox, int intAction)
        {
            if (listBox.Items.Count == 0) return;

            if (intAction >= 0 && intAction < listBox.Items.Count)
            {
                listBox.SelectedIndex = intAction;
            }
            else
            {
                listBox.SelectedIndex = listBox.Items.Count - 1;
            }
        }

        /// <summary>
        /// Moves the selected item back to the end of the pool, not to its earlier position, and
        /// keeps the selection near the removed slot.
        /// </summary>
        private void button_RemovePriority_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            PPSListBox listBox = button.Name == this.button_RemovePriority.Name
                                               ? this.ppsListBox_PriorityGroup
                                               : this.ppsListBox_NoPriorityGroup;
            if (listBox.Items.Count == 0) return;
            var selectedItem = listBox.SelectedItem;
            if (null == selectedItem)
            {
                PPSMessageBox.PromptInfo(LKeyU4.ucKonbInfoSetting_M_SelectGroup, this.Parent);
                return;
            }

            int action = listBox.Items.IndexOf(selectedItem);

            listBox.Items.Remove(selectedItem);
            SetGroupSelectLayout(listBox, action);

            ppsListBox_AllGroup.Items.Add(selectedItem);
            SetGroupSelectLayout(ppsListBox_AllGroup, ppsListBox_AllGroup.Items.Count - 1);

            updateText();
            updateButton();

            changedPriority();
        }

        /// <summary>
        /// Raises the event on every call, whether or not the priority state changed.
        /// </summary>
        private void changedPriority()
        {
            int priority = ppsListBox_PriorityGroup.Items.Count > 0 ? 1 : 0;
            if (m_havePriority != priority)
                m_havePriority = priority;

            if (null != this.PriorityCountChangedEventHandler)
                PriorityCountChangedEventHandler(m_havePriority > 0 ? true : false);
        }

        /// <summary>
        /// Visibility of this button decides whether checkError counts sub-groups and whether Save
        /// writes sub-group rows.
        /// </summary>
        public void setSubGroupListVisible(bool subVisible)
        {
            buttonControl_SubGroupList.Visible = subVisible;
        }

        /// <summary>
        /// Visibility decides whether Save writes the call-alert rows and whether checkError
        /// requires a binding.
        /// </summary>
        public void setCallAlertVisible(bool callAlertVisible)
        {
            this.parameterButtonControl_CallAlert.Visible = callAlertVisible;
        }


        /// <summary>
        /// Fills two report rows with priority and non-priority group names. The groups are read
        /// from the given channel table, not the list boxes, and the member lists are cleared and
        /// refilled along the way, replacing the state init loaded.
        /// </summary>
        public void DetailReport(DataTable tab, String channelID, ReceivingModeType recvMode,
            DataTable tabChannelGroup, DataTable tabP25TChannelSubGroup, Dictionary<String, DataRow> gMap,
            ref int PriorityGroupCount)
        {
            m_NoPriorityGroupList.Clear();
            m_PriorityGroupList.Clear();
            #region get
            DataRow[] rows = tabChannelGroup.Select(String.Format("ChannelID = '{0}'", channelID));
            if (null != rows && rows.Length > 0)
            {
                foreach (var item in rows.OrderBy(t => Convert.ToInt32(t["SeqNo"])))
                {
                    DataRow row = item;
                    if (row["SeqNo"].ToString() == "0")
                    {
                        if (!m_NoPriorityGroupList.Contains(row["GroupID"].ToString()))
                            m_NoPriorityGroupList.Add(row["GroupID"].ToString());
                    }
                    else
                    {
                        if (!m_PriorityGroupList.Contains(row["GroupID"].ToString()))
                            m_PriorityGroupList.Add(row["GroupID"].ToString());
                    }
                }
            }
            // Returned through the ref parameter; it counts stored priority ids even if gMap lacks
            // some of them.
            PriorityGroupCount = m_PriorityGroupList.Count;
            string GroupNames1 = "";
            foreach (var item in m_PriorityGroupList)
            {
                var groupid = item;
                if (gMap.ContainsKey(groupid))
                    GroupNames1 += string.Format("{0}, ", gMap[groupid]["GroupName"]);
            }

            string GroupNames2 = "";
            foreach (var item in m_NoPriorityGroupList)
            {
                var groupid = item;
                if (gMap.ContainsKey(groupid))
                    GroupNames2 += string.Format("{0}, ", gMap[groupid]["GroupName"]);
            }
            #endregion

            #region international
            // The index of the first new row is taken from the count before AddTableRow is called,
            // and the second row is written at the next index.
            int rowIndex = tab.Rows.Count;
            Common.Common.AddTableRow(tab, 1);
            tab.Rows[rowIndex]["ParamName"] = this.titleControl_Priority.ParameterText;
            // Trims the trailing separator, so "A, B, " becomes "A, B" and no groups give an empty
            // value.
            tab.Rows[rowIndex]["ParamValue"] = GroupNames1.TrimEnd(',', ' ');
            rowIndex++;
            Common.Common.AddTableRow(tab, 1);
            tab.Rows[rowIndex]["ParamName"] = this.titleControl_NonPriority.ParameterText;
            tab.Rows[rowIndex]["ParamValue"] = GroupNames2.TrimEnd(',', ' ');
            #endregion
        }

        /// <summary>
        /// The panel is taller when the ACK control is visible, then the base class finishes the
        /// height update.
        /// </summary>
        protected override void upHeight()
        {
            this.foucePanel1.Height = ButtonControl_Ack.Visible ? 524 : 494;
            base.upHeight();
        }

        /// <summary>
        /// Only changes which checks checkError applies; the loaded lists and maps stay as they
        /// are.
        /// </summary>
        public void changeRecvMode(ReceivingModeType recvMode)
        {
            m_recvMode = recvMode;
        }
    }
}
