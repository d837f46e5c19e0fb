/*
 * Lets the user pick which groups' subgroups to assign, with one grid row per group that has at
 * least one subgroup address. init must run before anything else: it stores the caller's group
 * maps, protocol type, remaining capacity and ACK map, loads the tone lookup lists, and builds the
 * DataTable bound to the grid. P25C reads m_gMap and its P25Sub columns, while every other
 * protocol type reads m_P25TSubGroupMap and its P25TSub columns. Each change of selection recounts
 * subgroup addresses, up to three per group, to refresh the labels, and checkData compares that
 * count with the remaining capacity. Save copies the checked IDs into subGroupList, and the ACK
 * dialog replaces the map that SubGroupACKMap returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PpsLanguage;
using View.AddrBaseControl;
using Raldafen.Controls;
using View.Common;
using View.Profile;

namespace View.Zone
{
    public class AssignSubGroupControl : View.BaseControl.BasePageControl
    {
        private View.BaseControl.ParameterTextBoxControl textBoxControl_GroupAlias;
        private ParameterDigitAddrControl digitAddrControl_TGID;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_Alternatives;
        #region Label
        protected FoucePanel panel_selectEdit;
        protected System.Windows.Forms.Label label_Selected;
        protected System.Windows.Forms.Button button_selectAll;
        protected System.Windows.Forms.Button button_unSelectAll;
        protected System.Windows.Forms.Label label_max;
        protected System.Windows.Forms.Label label_Remaining;
        #endregion
        #region DGV Label
        protected FoucePanel panel_dgv;
        public PPSDataGridView dgv;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
        private DataGridViewCheckBoxColumn Column_Select;
        private DataGridViewImageColumn Column_Flag;
        private DataGridViewTextBoxColumn Column_ID;
        private DataGridViewTextBoxColumn Column_SubGroup;
        #endregion

        // Receive parameters
        private int m_MaxCount = 256;
        private string m_channelID = "";
        private string m_groupId = "";
        private ProtocolType m_pType = ProtocolType.None;
        /// <summary>
        /// Group rows keyed by group ID, the same string that goes into the grid's ID column; used
        /// only when m_pType is P25C. Rows must carry GroupID, GroupName, AlertMode, AlertToneID
        /// and P25Sub1Addr to P25Sub3Addr.
        /// </summary>
        private Dictionary<string, System.Data.DataRow> m_gMap = new Dictionary<string, System.Data.DataRow>();
        /// <summary>
        /// key是str(int(AlertMode)/int(AlertToneID)), value是警示音在界面上的显示字符串.
        /// 如知AlertMode=2, AlertToneID=3, 则key为"2/3"
        /// </summary>
        private Dictionary<string, string> alertToneData = null;
        /// <summary>
        /// Budget of subgroup addresses, not of rows; the Remaining label shows it minus the
        /// selected address count, so it can show a negative number.
        /// </summary>
        private int m_remaining = 0;

        // the result.
        private List<string> m_subGroupList = new List<string>();
        /// <summary>
        /// Rows used for any protocol type other than P25C, with P25TSub1Addr to P25TSub3Addr in
        /// place of the P25Sub columns.
        /// </summary>
        private Dictionary<string, System.Data.DataRow> m_P25TSubGroupMap = new Dictionary<string,System.Data.DataRow>();
        private string m_profileDbPath = null;
        private View.BaseControl.ParameterButtonControl ButtonControl_ACK;
        /// <summary>
        /// init stores the caller's dictionary reference; Ack_Click swaps in a new one only when
        /// the dialog returns OK.
        /// </summary>
        private Dictionary<string, AckStruct> m_ackMap = new Dictionary<string, AckStruct>();

        /// <summary>
        /// Filled by init; ToneStr looks tones up by ToneIndex, using the first list for subgroup
        /// address 1 (Type1) and the second for address 2 (Type2).
        /// </summary>
        List<View.Profile.P25TSubGroup> tone1List = null;
        List<View.Profile.P25TSubGroup> tone2List = null;

        private System.ComponentModel.IContainer components = null;

        public AssignSubGroupControl()
        {
            InitializeComponent();
            dgv.Style1();
            SetDgvHeaderStyle();

            // Tells the grid which column holds the selection checkboxes; its select event then
            // refreshes the counters through selectEventHandler.
            dgv.CursorHandColumnIndexList.Add(Column_Select.Index);
            dgv.setSelectCheckColumn(Column_Select);
            dgv.selectEvent += new DataGridViewCellEventHandler(selectEventHandler);
            ButtonControl_ACK.SettingButton.Click += new EventHandler(Ack_Click);

            UpdateControlPosition(panel_selectEdit, false);
        }

        /// <summary>
        /// Collects the IDs of the checked rows and opens the ACK dialog for them. P25T gets the
        /// P25T subgroup protocol type; every other type gets the P25C one. Only P25C passes
        /// m_gMap. On Cancel the existing ACK map is kept, and the form is disposed either way.
        /// </summary>
        private void Ack_Click(object sender, EventArgs e)
        {
            List<string> subGroupIdList = new List<string>();
            foreach (var r in (dgv.DataSource as System.Data.DataTable).Rows)
                if (Convert.ToBoolean((r as System.Data.DataRow)["Select"]))
                    subGroupIdList.Add((r as System.Data.DataRow)["ID"].ToString());
            var p = ProtocolType.P25CSubGroup_TwoToneType1;
            if(m_pType == ProtocolType.P25T ) p = ProtocolType.P25TSubGroup_TwoToneType1;

            View.Zone.ACKForm f = new ACKForm(p, subGroupIdList, 
                m_pType == View.Profile.ProtocolType.P25C ? m_gMap : m_P25TSubGroupMap, m_ackMap, m_profileDbPath);
            f.StartPosition = FormStartPosition.CenterParent;
            if (f.ShowDialog() == DialogResult.OK)
            {
                m_ackMap = f.GroupACKMap;
            }
            f.Dispose();
        }

        private void selectEventHandler(object sender, DataGridViewCellEventArgs e)
        {
            updateDgvToolBar();
        }

        /// <summary>
        /// Example: remaining 10, with two checked groups holding 3 and 2 subgroup addresses, gives
        /// Selected: 5 and Remaining: 5.
        /// </summary>
        protected virtual void updateDgvToolBar()
        {
            label_max.Text = string.Format("Max: {0}", m_MaxCount);
            int count = totalSubGroupCount();
            label_Selected.Text = string.Format("Selected: {0}", count);
            label_Remaining.Text = string.Format("Remaining: {0}", (m_remaining - count));
        }

        /// <summary>
        /// Counts subgroup addresses across the checked rows, not the rows themselves. It needs the
        /// DataTable that init binds to the grid.
        /// </summary>
        private int totalSubGroupCount()
        {
            int count = 0;
            string groupID;
            foreach (var r in (dgv.DataSource as System.Data.DataTable).Rows)
                if (Convert.ToBoolean((r as System.Data.DataRow)["Select"]))
                {
                    groupID = (r as System.Data.DataRow)["ID"].ToString();
                    count += subGroupStrCount(groupID);
                }
            return count;
        }

        /// <summary>
        /// Returns 0 to 3 for one group: one for each non-empty address column. An ID missing from
        /// the active map counts 0.
        /// </summary>
        private int subGroupStrCount(string GroupID)
        {
            int count = 0;
            System.Data.DataRow r;
            if (m_pType == ProtocolType.P25C)
            {
                if (m_gMap.ContainsKey(GroupID))
                {
                    r = m_gMap[GroupID];
                    if (!string.IsNullOrEmpty(r["P25Sub1Addr"].ToString())) count++;
                    if (!string.IsNullOrEmpty(r["P25Sub2Addr"].ToString())) count++;
                    if (!string.IsNullOrEmpty(r["P25Sub3Addr"].ToString())) count++;
                }
            }
            else
            {
                if (m_P25TSubGroupMap.ContainsKey(GroupID))
                {
                    r = m_P25TSubGroupMap[GroupID];
                    if (!string.IsNullOrEmpty(r["P25TSub1Addr"].ToString())) count++;
                    if (!string.IsNullOrEmpty(r["P25TSub2Addr"].ToString())) count++;
                    if (!string.IsNullOrEmpty(r["P25TSub3Addr"].ToString())) count++;
                }   
            }
            return count;
        }

        public Dictionary<string, AckStruct> SubGroupACKMap
        {
            get
            {
                return m_ackMap;
            }
        }

        /// <summary>
        /// Must run before the grid is used, since it creates and binds the table that the
        /// counters, Save and Ack_Click read. remaining is passed to the grid as its selection cap
        /// and kept for the labels and checkData. A nonzero Alternatives value checks the box.
        /// </summary>
        public void init(string channelID, ProtocolType pType, string GroupId, string GroupAlias, int TGID, int Alternatives, int remaining, Dictionary<string, System.Data.DataRow> GroupMap, List<string> subGroupLsit, Dictionary<string, System.Data.DataRow> P25TSubGroupMap, bool enableAck, Dictionary<string, AckStruct> SubGroupACKMap,int maxCount,string ProfileDbPath)
        {
            m_channelID = channelID;
            m_groupId = GroupId;
            m_pType = pType;
            m_gMap = GroupMap;
            m_P25TSubGroupMap = P25TSubGroupMap;
            m_profileDbPath = ProfileDbPath;
            // alertToneData must be loaded before the rows are built, because subGroupStr reads it
            // for every row.
            alertToneData = View.Common.NameValueVModel.AlertToneDataToMap(ProfileDbPath);
            m_MaxCount = maxCount;
            m_remaining = remaining;
            dgv.MaxSelectedCount = remaining;
            m_ackMap = SubGroupACKMap;
            textBoxControl_GroupAlias.SettingTextBox.Text = GroupAlias;
            digitAddrControl_TGID.Value = TGID;
            checkBoxControl_Alternatives.SettingCheckBox.Checked = Alternatives > 0;
            ButtonControl_ACK.Visible = enableAck;

            // Both tone lists must be filled before subGroupStr runs below, because ToneStr
            // searches them.
            View.Profile.BaseDataRepository baseData = new View.Profile.BaseDataRepository();
            tone1List = baseData.getP25TSubGroupToneInfoList(true);
            tone2List = baseData.getP25TSubGroupToneInfoList(false);

            // Column names match the DataPropertyName of the grid columns: Select, Flag, ID and
            // SubGroup.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("ID");
            dt.Columns.Add("SubGroup");
            dt.Columns.Add("Flag", typeof(System.Drawing.Image));
            dt.Columns.Add("Select");

            List<System.Data.DataRow> rowList = new List<System.Data.DataRow>();
            System.Data.DataRow r;
            if (m_pType == ProtocolType.P25C)
            {
                foreach (var t in m_gMap.Values)
                {
                    r = t as System.Data.DataRow;
                    // 必须是至少有一个子组地址
                    if (isHaveSubGroup(r)) rowList.Add(r);
                }
            }
            else
            {
                foreach (var t in m_P25TSubGroupMap.Values)
                {
                    r = t as System.Data.DataRow;
                    // 必须是至少有一个子组地址
                    if (isHaveSubGroup(r)) rowList.Add(r);
                }
            }
            System.Data.DataRow nr;
            // Groups without any subgroup address were filtered out above. Sorting by group name
            // makes the row order independent of the dictionary's order.
            foreach (System.Data.DataRow t in rowList.OrderBy(x => x["GroupName"].ToString()))
            {
                nr = dt.NewRow();
                dt.Rows.Add(nr);
                nr["ID"] = t["GroupID"];
                nr["SubGroup"] = subGroupStr(t);
                // Rows whose ID is in the caller's list start checked, which restores an earlier
                // selection.
                if (subGroupLsit.Contains(nr["ID"].ToString()))
                    nr["Select"] = true;
                else
                    nr["Select"] = false;
                nr["Flag"] = PPSDataGridView.Bitmap_Empty;
            }
            dgv.DataSource = dt;
            // Runs after binding, so the labels reflect the preselected rows at once.
            updateDgvToolBar();
        }

        /// <summary>
        /// 返回子组信息，显示于界面，类似如下格式：
        ///     aaaa（A/A-B/A-B-C）
        ///     aaaa（A/A-B）
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        private string subGroupStr(System.Data.DataRow r)
        {
            // Example: GroupName G1, address 1 is "1,5" and address 3 is "7". str becomes " Type1:
            // 5(min-max) / Digital: 7 /", and trimming the last slash yields "G1 ( Type1:
            // 5(min-max) / Digital: 7 ) " followed by the alert text. Address 3 is printed raw
            // rather than looked up.
            int alertMode = Convert.ToInt32(r["AlertMode"]);
            string alertToneID = r["AlertToneID"].ToString();
            string alert = CommonFunction.GetAlertToneDisplay(alertMode, alertToneID, alertToneData);

            string str = "";
            if (m_pType == ProtocolType.P25C)
            {
                if (!string.IsNullOrEmpty(r["P25Sub1Addr"].ToString())) str += ToneStr(true, r["P25Sub1Addr"]);
                if (!string.IsNullOrEmpty(r["P25Sub2Addr"].ToString())) str += ToneStr(false, r["P25Sub2Addr"]);
                if (!string.IsNullOrEmpty(r["P25Sub3Addr"].ToString())) str += string.Format(@" {1}: {0} /", r["P25Sub3Addr"], "Digital");
            }
            else
            {
                if (!string.IsNullOrEmpty(r["P25TSub1Addr"].ToString())) str += ToneStr(true, r["P25TSub1Addr"]);
                if (!string.IsNullOrEmpty(r["P25TSub2Addr"].ToString())) str += ToneStr(false, r["P25TSub2Addr"]);
                if (!string.IsNullOrEmpty(r["P25TSub3Addr"].ToString())) str += string.Format(@" {1}: {0} /", r["P25TSub3Addr"], "Digital");
            }
            return string.Format(@"{0} ({1}) {2}", r["GroupName"], str.TrimEnd(trimChars), alert);
        }

        /// <summary>
        /// Only trailing slashes are removed, so the space before the last slash stays inside the
        /// parentheses.
        /// </summary>
        private char[] trimChars = new char[] { '/' };

        /// <summary>
        /// 根据Tone1/(Tone2+Tone1)，f显示文本格式如下
        /// " 类型: 音调(最小频率-最大频率), 音调(最小频率-最大频率) /"
        /// 或者
        /// " 类型: 音调(最小频率-最大频率) /"
        /// </summary>
        /// <param name="Tone1"></param>
        /// <param name="tone"></param>
        /// <returns></returns>
        private string ToneStr(bool Tone1, object tone)
        {
            // The address is comma-separated and needs at least two parts, with addr[1] holding
            // the first tone index. When there are more than two parts and addr[0] is "0", addr[2]
            // is a second tone index. Example: "0,3,4" with Tone1 gives " Type1: 3(min-max),
            // 4(min-max) /", while "1,3,4" gives only tone 3.
            string[] addr = tone.ToString().Split(',');

            View.Profile.P25TSubGroup t1, t2;
            t1 = Tone1 ? tone1List.Find(p => p.ToneIndex == Convert.ToInt32(addr[1])) : tone2List.Find(p => p.ToneIndex == Convert.ToInt32(addr[1]));
            if (addr.Length > 2 && addr[0] == "0")
            {
                t2 = Tone1 ?
                    tone1List.Find(p => p.ToneIndex == Convert.ToInt32(addr[2]))
                    : tone2List.Find(p => p.ToneIndex == Convert.ToInt32(addr[2]));
                return string.Format(" {0}: {1}({2}-{3}), {4}({5}-{6}) /",
                    Tone1 ? "Type1" : "Type2",
                    t1.ToneIndex, t1.MinFreq, t1.MaxFreq,
                    t2.ToneIndex, t2.MinFreq, t2.MaxFreq);
            }
            else return string.Format(" {0}: {1}({2}-{3}) /",
                    Tone1 ? "Type1" : "Type2",
                    t1.ToneIndex, t1.MinFreq, t1.MaxFreq);
        }

        /// <summary>
        /// Returns true at the first non-empty address column of the active protocol's set.
        /// </summary>
        private bool isHaveSubGroup(System.Data.DataRow r)
        {
            if (m_pType == ProtocolType.P25C)
            {
                if (!string.IsNullOrEmpty(r["P25Sub1Addr"].ToString())) return true;
                if (!string.IsNullOrEmpty(r["P25Sub2Addr"].ToString())) return true;
                if (!string.IsNullOrEmpty(r["P25Sub3Addr"].ToString())) return true;
            }
            else
            {
                if (!string.IsNullOrEmpty(r["P25TSub1Addr"].ToString())) return true;
                if (!string.IsNullOrEmpty(r["P25TSub2Addr"].ToString())) return true;
                if (!string.IsNullOrEmpty(r["P25TSub3Addr"].ToString())) return true;
            }
            return false;
        }

        /// <summary>
        /// Clears earlier error marks, then compares the selected address count with m_remaining.
        /// The localized message, with the remaining count filled in, is attached to the grid and
        /// returned. An empty string means the selection fits.
        /// </summary>
        public string checkData()
        {
            ErrorProviderClear();
            if (totalSubGroupCount() > m_remaining)
            {
                string errorInfo = string.Format(PpsLanguage.Properties.LKeyU4.SubGroupID_HaveSelected, m_remaining);
                ErrorProviderAddError(dgv, errorInfo);
                return errorInfo;
            }
            return string.Empty;
        }

        /// <summary>
        /// Rebuilds the list from the checked rows on every call and returns true. It does not
        /// check the count, which checkData does separately.
        /// </summary>
        public override bool Save()
        {
            m_subGroupList.Clear();
            foreach (var r in (dgv.DataSource as System.Data.DataTable).Rows)
                if (Convert.ToBoolean((r as System.Data.DataRow)["Select"]))
                {
                    m_subGroupList.Add((r as System.Data.DataRow)["ID"].ToString());
                }
            return true;
        }

        /// <summary>
        /// Get Selected SubGroup ID.
        /// </summary>
        public List<string> subGroupList
        {
            get
            {
                return m_subGroupList;
            }
        }

        /// <summary>
        /// 1 when checked and 0 otherwise, matching the Alternatives &gt; 0 test in init.
        /// </summary>
        public int Alternatives
        {
            get
            {
                return checkBoxControl_Alternatives.SettingCheckBox.Checked ? 1 : 0;
            }
        }

        private void button_selectAll_Click(object sender, System.EventArgs e)
        {
            dgv.setSelectAll();
        }

        private void button_unSelectAll_Click(object sender, System.EventArgs e)
        {
            dgv.setUnselectAll();
        }


        /// <summary>
        /// Custom header colours are set only outside high-contrast mode, which leaves the system
        /// colours in place there.
        /// </summary>
        private void SetDgvHeaderStyle()
        {
            if (!System.Windows.Forms.SystemInformation.HighContrast)
            {
                Column_Flag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_Select.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_SubGroup.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
            }
        }

        /// <summary>
        /// Header colours are reapplied after the base class adjusts the page.
        /// </summary>
        public override void SetHighContrast()
        {
            base.SetHighContrast();
            SetDgvHeaderStyle();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssignSubGroupControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.textBoxControl_GroupAlias = new View.BaseControl.ParameterTextBoxControl();
            this.digitAddrControl_TGID = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.checkBoxControl_Alternatives = new View.BaseControl.ParameterCheckBoxControl();
            this.panel_selectEdit = new Raldafen.Controls.FoucePanel();
            this.label_Selected = new System.Windows.Forms.Label();
            this.button_unSelectAll = new System.Windows.Forms.Button();
            this.button_selectAll = new System.Windows.Forms.Button();
            this.label_max = new System.Windows.Forms.Label();
            this.label_Remaining = new System.Windows.Forms.Label();
            this.panel_dgv = new Raldafen.Controls.FoucePanel();
            this.dgv = new Raldafen.Controls.PPSDataGridView();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_SubGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.ButtonControl_ACK = new View.BaseControl.ParameterButtonControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_selectEdit.SuspendLayout();
            this.panel_dgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_all
            // 
            resources.ApplyResources(this.panel_all, "panel_all");
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            // 
            // panel_control
            // 
            this.panel_control.Controls.Add(this.panel_dgv);
            this.panel_control.Controls.Add(this.panel_selectEdit);
            this.panel_control.Controls.Add(this.ButtonControl_ACK);
            this.panel_control.Controls.Add(this.checkBoxControl_Alternatives);
            this.panel_control.Controls.Add(this.digitAddrControl_TGID);
            this.panel_control.Controls.Add(this.textBoxControl_GroupAlias);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // textBoxControl_GroupAlias
            // 
            this.textBoxControl_GroupAlias.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_GroupAlias, "textBoxControl_GroupAlias");
            this.textBoxControl_GroupAlias.isOdd = false;
            this.textBoxControl_GroupAlias.isSecondParameter = false;
            this.textBoxControl_GroupAlias.Name = "textBoxControl_GroupAlias";
            this.textBoxControl_GroupAlias.PasswordChar = '\0';
            this.textBoxControl_GroupAlias.SettingEnabled = false;
            this.textBoxControl_GroupAlias.SettingTextBoxSize = new System.Drawing.Size(188, 23);
            this.textBoxControl_GroupAlias.SettingTextMaxLength = 14;
            this.textBoxControl_GroupAlias.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxControl_GroupAlias.Settingwidth = 188;
            // 
            // digitAddrControl_TGID
            // 
            this.digitAddrControl_TGID.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.digitAddrControl_TGID, "digitAddrControl_TGID");
            this.digitAddrControl_TGID.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_TGID.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_TGID.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_TGID.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_TGID.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_TGID.isOdd = false;
            this.digitAddrControl_TGID.isSecondParameter = false;
            this.digitAddrControl_TGID.Maximum = new decimal(new int[] {
            -1133618176,
            23280,
            0,
            0});
            this.digitAddrControl_TGID.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.digitAddrControl_TGID.Name = "digitAddrControl_TGID";
            this.digitAddrControl_TGID.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_TGID.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_TGID.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_TGID.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_TGID.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_TGID.SettingEnabled = false;
            this.digitAddrControl_TGID.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_TGID.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_TGID.SettingSize = new System.Drawing.Size(356, 28);
            this.digitAddrControl_TGID.SettingVisible = true;
            this.digitAddrControl_TGID.Unit = "-";
            this.digitAddrControl_TGID.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_TGID.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // checkBoxControl_Alternatives
            // 
            this.checkBoxControl_Alternatives.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_Alternatives, "checkBoxControl_Alternatives");
            this.checkBoxControl_Alternatives.isOdd = false;
            this.checkBoxControl_Alternatives.isSecondParameter = false;
            this.checkBoxControl_Alternatives.Name = "checkBoxControl_Alternatives";
            this.checkBoxControl_Alternatives.SettingChecked = false;
            // 
            // panel_selectEdit
            // 
            this.panel_selectEdit.Controls.Add(this.label_Selected);
            this.panel_selectEdit.Controls.Add(this.button_unSelectAll);
            this.panel_selectEdit.Controls.Add(this.button_selectAll);
            this.panel_selectEdit.Controls.Add(this.label_max);
            this.panel_selectEdit.Controls.Add(this.label_Remaining);
            resources.ApplyResources(this.panel_selectEdit, "panel_selectEdit");
            this.panel_selectEdit.Name = "panel_selectEdit";
            // 
            // label_Selected
            // 
            resources.ApplyResources(this.label_Selected, "label_Selected");
            this.label_Selected.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Selected.Name = "label_Selected";
            // 
            // button_unSelectAll
            // 
            resources.ApplyResources(this.button_unSelectAll, "button_unSelectAll");
            this.button_unSelectAll.BackColor = System.Drawing.SystemColors.Control;
            this.button_unSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_unSelectAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_unSelectAll.Name = "button_unSelectAll";
            this.button_unSelectAll.UseVisualStyleBackColor = false;
            this.button_unSelectAll.Click += new System.EventHandler(this.button_unSelectAll_Click);
            // 
            // button_selectAll
            // 
            resources.ApplyResources(this.button_selectAll, "button_selectAll");
            this.button_selectAll.BackColor = System.Drawing.SystemColors.Control;
            this.button_selectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_selectAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_selectAll.Name = "button_selectAll";
            this.button_selectAll.UseVisualStyleBackColor = false;
            this.button_selectAll.Click += new System.EventHandler(this.button_selectAll_Click);
            // 
            // label_max
            // 
            resources.ApplyResources(this.label_max, "label_max");
            this.label_max.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_max.Name = "label_max";
            // 
            // label_Remaining
            // 
            resources.ApplyResources(this.label_Remaining, "label_Remaining");
            this.label_Remaining.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Remaining.Name = "label_Remaining";
            // 
            // panel_dgv
            // 
            this.panel_dgv.Controls.Add(this.dgv);
            resources.ApplyResources(this.panel_dgv, "panel_dgv");
            this.panel_dgv.Name = "panel_dgv";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.dgv, "dgv");
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Select,
            this.Column_Flag,
            this.Column_ID,
            this.Column_SubGroup});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.LanguageKey = null;
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 56;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.SetLocation = false;
            // 
            // Column_Select
            // 
            this.Column_Select.DataPropertyName = "Select";
            this.Column_Select.FalseValue = "false";
            this.Column_Select.FillWeight = 40F;
            resources.ApplyResources(this.Column_Select, "Column_Select");
            this.Column_Select.Name = "Column_Select";
            this.Column_Select.TrueValue = "true";
            // 
            // Column_Flag
            // 
            this.Column_Flag.DataPropertyName = "Flag";
            this.Column_Flag.FillWeight = 40F;
            resources.ApplyResources(this.Column_Flag, "Column_Flag");
            this.Column_Flag.Name = "Column_Flag";
            this.Column_Flag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column_ID
            // 
            this.Column_ID.DataPropertyName = "ID";
            resources.ApplyResources(this.Column_ID, "Column_ID");
            this.Column_ID.Name = "Column_ID";
            this.Column_ID.ReadOnly = true;
            // 
            // Column_SubGroup
            // 
            this.Column_SubGroup.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_SubGroup.DataPropertyName = "SubGroup";
            resources.ApplyResources(this.Column_SubGroup, "Column_SubGroup");
            this.Column_SubGroup.Name = "Column_SubGroup";
            this.Column_SubGroup.ReadOnly = true;
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.SettingWidth = 198;
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // ButtonControl_ACK
            // 
            this.ButtonControl_ACK.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ButtonControl_ACK, "ButtonControl_ACK");
            this.ButtonControl_ACK.isOdd = false;
            this.ButtonControl_ACK.Name = "ButtonControl_ACK";
            // 
            // AssignSubGroupControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AssignSubGroupControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_selectEdit.ResumeLayout(false);
            this.panel_selectEdit.PerformLayout();
            this.panel_dgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
