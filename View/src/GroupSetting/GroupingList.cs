/*
 * Shows and edits a list of TGID groupings: each grouping is a row in one table with a protocol
 * type, and its member groups are GroupingID–GroupID link rows in a second table that points into
 * a group table. init binds the grid to the grouping table and fills the display-only Flag, Select
 * and Detail columns, where Detail is "Group Count: n" counted from the link table; each handler
 * that adds links rewrites Detail afterwards. A mouse-up on a row records its index in m_EIndex
 * and enables the append and replace paste entries only when the clipboard holds a grouping of the
 * same protocol type, and those two handlers then act on the recorded row. Append and replace cap
 * a grouping's members at a per-protocol limit, and append also refuses a group whose protocol
 * address the grouping already holds. checkParam rejects empty or repeated aliases, and Save
 * writes both tables together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Raldafen.PPSLog;
using View.BaseControl;
using Raldafen.Controls;
using View.Common;
using View.GroupSetting;
using View.Profile;

namespace View.GroupSetting
{
    public partial class GroupingList : BasePageControl
    {
        #region 变量
        /// <summary>
        /// Grouping-table row index recorded by dgv_CellMouseUp and read by the append and replace
        /// paste handlers, which index Rows with it directly; it stays -1 until a mouse-up on a
        /// data row has set it.
        /// </summary>
        private int m_EIndex = -1;
        /// <summary>
        /// Upper bound on the number of groupings: the add button and menu entry are disabled at
        /// this count, and PasteMenuItem_Click stops creating rows once the table reaches it.
        /// </summary>
        private int MaxCount = 1024;

        /// <summary>
        /// One row per grouping, keyed by GroupingID; Type holds the protocol as an integer, and
        /// Flag, Select and Detail are display columns added by init.
        /// </summary>
        private DataTable m_tabGroupGrouping = null;
        /// <summary>
        /// One row per membership, pairing a GroupingID with a GroupID; the number of rows for a
        /// GroupingID is the count shown in that grouping's Detail.
        /// </summary>
        private DataTable m_tabGroupingOfGroup=null;
        /// <summary>
        /// Looked up by GroupID to read each group's per-protocol address column; edit forms get a
        /// copy of it, not this table.
        /// </summary>
        private DataTable m_tabGroup = null;
        protected FoucePanel panel_edit;
        protected Button button_multi;
        protected Label label_max;
        protected Button button_add;
        protected Button button_delete;
        protected Label label_total;
        protected FoucePanel panel_dgv;
        public PPSDataGridView dgv;
        private ContextMenuStrip contextMenuStrip1;
        private StepNoteControl stepNoteControl1;
        private DataGridViewCheckBoxColumn Column_Select;
        private DataGridViewImageColumn Column_Flag;
        private DataGridViewTextBoxColumn Column_GroupingAlias;
        private DataGridViewComboBoxColumn Column_Type;
        private DataGridViewTextBoxColumn Column_ID;
        private DataGridViewTextBoxColumn Column_Note;
        private DataGridViewTextBoxColumn Column_Detail;
        /// <summary>
        /// Passed unchanged to every GroupingEditForm this control opens; setForResource leaves it
        /// null.
        /// </summary>
        private GroupList m_GroupControl = null;
        #endregion
        #region 构造
        public GroupingList()
        {            
            InitializeComponent();
            dgv.Style1();//设置DataGridView样式
            SetDgvHeaderStyle();
            // Set after Style1 and after the designer's height of 30, so this is the height in
            // effect.
            dgv.RowTemplate.Height = 42;

            // The alias and protocol type columns are the ones registered as sortable.
            dgv.SortColumnIndexList.Add(this.Column_GroupingAlias.Index);
            dgv.SortColumnIndexList.Add(this.Column_Type.Index);

            dgv.AllowDrop = true;

            // Column_ID is bound to GroupingID, so the grid's primary key is the grouping's key.
            dgv.PrimaryKeyColumnIndex = this.Column_ID.Index;
            dgv.CharacterManageColumnIndexList.Add(this.Column_GroupingAlias.Index);
            dgv.initContextMenu(true, true);
            // The context-menu Add and Delete entries reuse the button handlers, so both paths
            // obey the same row limits.
            dgv.AddMenuItem.Click += new EventHandler(AddMenuItem_Click);
            dgv.DeleteMenuItem.Click += new EventHandler(DeleteMenuItem_Click);

            // The three paste entries are added in a fixed order, new item at 0, append at 1 and
            // replace at 2, and dgv_CellMouseUp toggles entries 1 and 2 by position, so this order
            // must stay and nothing may be inserted before them.
            ToolStripMenuItem pASTEToolStripMenuItem = new ToolStripMenuItem();
            pASTEToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.V;
            pASTEToolStripMenuItem.Text = "Paste to a new item";
            pASTEToolStripMenuItem.Click += new EventHandler(PasteMenuItem_Click);
            dgv.PasteMenuItem.DropDownItems.Add(pASTEToolStripMenuItem);

            ToolStripMenuItem pasteAppendMenuItem = new ToolStripMenuItem();
            pasteAppendMenuItem.Text = "Paste and Append to the selected item";
            pasteAppendMenuItem.Click += new EventHandler(PasteAppendItemMenuItem_Click);
            dgv.PasteMenuItem.DropDownItems.Add(pasteAppendMenuItem);

            ToolStripMenuItem pasteReplaceMenuItem = new ToolStripMenuItem();
            pasteReplaceMenuItem.Text = "Paste and Replace to the selected item";
            pasteReplaceMenuItem.Click += new EventHandler(PasteReplacetemMenuItem_Click);
            dgv.PasteMenuItem.DropDownItems.Add(pasteReplaceMenuItem);

            // The Detail column gets a hand cursor and tooltip because clicking it opens the
            // grouping editor.
            dgv.CursorHandColumnIndexList.Add(Column_Detail.Index);
            dgv.CursorHandNeedToolTipColumnIndexList.Add(Column_Detail.Index);
            UpdateControlPosition(panel_edit, false);
        }
        #endregion

        void dgv_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A mouse-up on the header row with no selected row leaves no target, so append and
            // replace are disabled; with a selection their states are left as they were.
            if (e.RowIndex == -1)
            {
                if (dgv.SelectedRows.Count > 0)
                { 
                }
                else 
                {
                    dgv.PasteMenuItem.DropDownItems[1].Enabled = false;
                    dgv.PasteMenuItem.DropDownItems[2].Enabled = false;
                }
            }
            if (e.RowIndex > -1)
            { 
                // Clipboard data is keyed by the grouping table's name, so only copied groupings
                // count here.
                if (CopyPasteFunction.hadBoardData(m_tabGroupGrouping.TableName))
                {
                    List<DataTable> boardList = CopyPasteFunction.getBoardDataList(m_tabGroupGrouping.TableName);
                    if (boardList != null && boardList.Count > 0)
                    { 
                        // The grid row index is used directly as the table row index, which relies
                        // on the grid showing the table rows in table order.
                        DataRow curRow = m_tabGroupGrouping.Rows[e.RowIndex];
                        ProtocolType protocoltype = (ProtocolType)Convert.ToInt32(curRow["Type"]);
                        bool isMatch = false;
                        // The entries are enabled if any one clipboard grouping shares the clicked
                        // row's type; for example, a DMR row with a clipboard holding an MDC1200
                        // and a DMR grouping enables both.
                        for (int i = 0; i < boardList[0].Rows.Count; i++)
                        {
                            DataRow pasteRow = boardList[0].Rows[i];
                            ProtocolType pasterowType = (ProtocolType)Convert.ToInt32(pasteRow["Type"]);
                            if (pasterowType == protocoltype)
                            {
                                isMatch = true;
                                break;
                            }
                        }
                        dgv.PasteMenuItem.DropDownItems[1].Enabled = isMatch;
                        dgv.PasteMenuItem.DropDownItems[2].Enabled = isMatch;
                        // The target row is recorded only when the clipboard holds groupings, so a
                        // mouse-up without clipboard data keeps the previously recorded index.
                        this.m_EIndex = e.RowIndex;
                    }
                }
            }
        }
        /// <summary>
        /// Replaces the member groups of the row at m_EIndex with the union of the members of every
        /// clipboard grouping of the same protocol type. Each GroupID is added at most once, and, as
        /// in append, links stop once the grouping would hold more than
        /// GetProtocolTypeSelectMaxCount allows.
        /// </summary>
        private void PasteReplacetemMenuItem_Click(object sender,EventArgs e)
        {
            if (CopyPasteFunction.hadBoardData(m_tabGroupGrouping.TableName))
            { 
                List<DataTable> boardList = CopyPasteFunction.getBoardDataList(m_tabGroupGrouping.TableName);
                if (boardList != null && boardList.Count>0)
                {
                    // Acts on the row recorded by the last qualifying mouse-up, not on the current
                    // selection.
                    DataRow curRow = m_tabGroupGrouping.Rows[this.m_EIndex];
                    string curRowGroupingID= curRow["GroupingID"].ToString();
                    ProtocolType protocoltype = (ProtocolType)Convert.ToInt32(curRow["Type"]);

                    int count = 0;
                    string filter = string.Format("GroupingID = '{0}'", curRowGroupingID);
                    DataRow[] grows = this.m_tabGroupingOfGroup.Select(filter);
                    count = grows.Length;
                    // isHave is true when the target grouping itself is among the copied ones;
                    // then its existing links are kept and seeded into GroupIDMap so they are not
                    // added twice, otherwise the map starts empty and the old links are removed
                    // after the loop.
                    bool isHave = boardList[0].Rows.Cast<DataRow>().Any(t => t["GroupingID"].ToString() == curRowGroupingID);
                    Dictionary<string, string> GroupIDMap = isHave ? grows.ToDictionary(t => t["GroupID"].ToString(), t => (string)null) : new Dictionary<string, string>();
                    for (int i = 0; i < boardList[0].Rows.Count; i++)
                    {
                        DataRow pasteRow = boardList[0].Rows[i];
                        ProtocolType pasterowType = (ProtocolType)Convert.ToInt32(pasteRow["Type"]);
                        string pastGroupingID = pasteRow["GroupingID"].ToString();

                        if (pastGroupingID == curRowGroupingID)
                        {
                            isHave = true;
                            continue;
                        }
                        else if (pasterowType == protocoltype)
                        {
                             // Members are read from the live link table by the copied GroupingID
                             // rather than from the clipboard, so a copied grouping contributes
                             // whatever links it has now.
                             DataRow[] rows= this.m_tabGroupingOfGroup.Select(string.Format("GroupingID='{0}'",pasteRow["GroupingID"]));
                             foreach (DataRow pr in rows)
                             {
                                 string pasterowGroupID = pr["GroupID"].ToString();
                                 // The final count keeps the old links only when isHave.
                                 if (GroupIDMap.ContainsKey(pasterowGroupID) == false && (isHave ? count : count - grows.Length) < GetProtocolTypeSelectMaxCount(protocoltype))
                                 { 
                                    DataRow newRow =this.m_tabGroupingOfGroup.NewRow();
                                    newRow["GroupingID"] = curRowGroupingID;
                                    newRow["GroupID"] = pr["GroupID"];
                                    this.m_tabGroupingOfGroup.Rows.Add(newRow);
                                    GroupIDMap.Add(pasterowGroupID,null);
                                    count++;
                                 }
                             }
                        }
                    }
                    // Example: a DMR grouping with 3 links, and a clipboard holding two other DMR
                    // groupings with 10 and 8 distinct groups but not this one; the cap test
                    // starts at 0, so 15 links are added and count reaches 18, then this block
                    // removes the 3 old rows and count drops to 15.
                    if (isHave == false)
                    {
                        if (grows != null && grows.Length > 0)
                        {
                            count -= grows.Length;
                            foreach (DataRow dr in grows)
                            {
                                this.m_tabGroupingOfGroup.Rows.Remove(dr);
                            }
                        }
                    }
                    // Detail is written to both the DataRow and the grid cell so the new count
                    // shows at once.
                    curRow["Detail"] = detailString(count);

                    dgv.Rows[this.m_EIndex].Cells[Column_Detail.Index].Value = curRow["Detail"];
                    // Only the grouping table's rows are marked unchanged; the added and removed
                    // link rows are left as they are in the link table.
                    m_tabGroupGrouping.AcceptChanges();
                }

            }
        }

        /// <summary>
        /// Returns the set of distinct protocol addresses held by a grouping's member groups, as
        /// keys with null values. Each linked GroupID must exist in m_tabGroup, or the [0] index
        /// throws, and ToDictionary throws if one GroupID is linked twice to the grouping.
        /// </summary>
        private Dictionary<string, string> GetTGIDMap(string GroupingID, ProtocolType pType)
        {
            DataRow[] rows = this.m_tabGroupingOfGroup.Select(string.Format("GroupingID='{0}'", GroupingID));
            Dictionary<string, object> GroupIDMap = rows.ToDictionary(t => t["GroupID"].ToString(), t => t["GroupingID"]);
            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (KeyValuePair<string, object> i in GroupIDMap)
            {
               DataRow row= m_tabGroup.Select(string.Format("GroupID='{0}'",i.Key))[0];

                string tgid = "";
                switch (pType)
                { 
                    case ProtocolType.TwoTone:
                        // The column name comes from the enum name, which is the same "TwoTone"
                        // column the append handler reads.
                        tgid=row[pType.ToString()].ToString();
                        break;
                    case ProtocolType.FiveSixTone:
                        tgid = row["FiveToneAddr"].ToString();
                        break;
                    case ProtocolType.MDC1200:
                        tgid=row["MDCAddr"].ToString();
                        break;
                    case ProtocolType.DVOA:
                        tgid = row["UDCAddr"].ToString();
                        break;
                    case ProtocolType.DMR:
                        tgid = row["DMRAddr"].ToString();
                        break;
                    case ProtocolType.P25C:
                        tgid = row["P25Addr"].ToString();
                        break;
                }
                // Two member groups with the same address collapse into one key, so the result can
                // be smaller than the member count.
                if (result.ContainsKey(tgid) == false)
                {
                    result.Add(tgid, null);
                }
            }
            return result;
        }
        /// <summary>
        /// Member caps per protocol: 16 for four types, 15 for DMR and 20 for P25C. Any other type
        /// gets 0, so append returns at once and replace adds nothing for it.
        /// </summary>
        public static int GetProtocolTypeSelectMaxCount(ProtocolType pType)
        {
            switch (pType)
            {
                case ProtocolType.TwoTone:
                    return 16;
                case ProtocolType.FiveSixTone:
                    return 16;
                case ProtocolType.MDC1200:
                    return 16;
                case ProtocolType.DVOA:
                    return 16;
                case ProtocolType.DMR:
                    return 15;
                case ProtocolType.P25C:
                    return 20;
                default: return 0;
            }
        }
        /// <summary>
        /// Adds to the row at m_EIndex the members of every clipboard grouping of the same type,
        /// skipping groups already linked and groups whose address is already held, and stopping at
        /// the protocol cap; address clashes with the grouping's original members are reported
        /// afterwards.
        /// </summary>
        private void PasteAppendItemMenuItem_Click(object sender,EventArgs e)
        {
            if (CopyPasteFunction.hadBoardData(m_tabGroupGrouping.TableName))
            {
                List<DataTable> boardList = CopyPasteFunction.getBoardDataList(m_tabGroupGrouping.TableName);
                if (boardList != null && boardList.Count > 0)
                {
                    DataRow curRow = m_tabGroupGrouping.Rows[this.m_EIndex];
                    string curRowGroupingID = curRow["GroupingID"].ToString();
                    ProtocolType protocoltype = (ProtocolType)Convert.ToInt32(curRow["Type"]);

                    int count = 0;

                    // Here count is the cap and alreadyCount is the running member total compared
                    // against it.
                    count = GetProtocolTypeSelectMaxCount(protocoltype);
                    int alreadyCount = 0;
                    string filter = string.Format("GroupingID='{0}'",curRowGroupingID);
                    DataRow[] grows = m_tabGroupingOfGroup.Select(filter);
                    Dictionary<string, object> GroupIDMap = grows.ToDictionary(t => t["GroupID"].ToString(), t => t["GroupingID"]);
                    alreadyCount = grows.Count();
                    // A grouping already at its cap is left untouched, with no prompt and no
                    // Detail rewrite; for example, a DMR grouping with 15 links.
                    if (alreadyCount >= count)
                    {
                        return;
                    }
                    Dictionary<string, string> TGIDMap = this.GetTGIDMap(curRowGroupingID, protocoltype);
                    // alreadyTGIDMap is a frozen copy of the addresses held before the paste while
                    // TGIDMap grows with each added group, so a clash with an original address is
                    // reported but a clash with an address added earlier in this paste is skipped
                    // silently.
                    Dictionary<string, string> alreadyTGIDMap = new Dictionary<string,string>(TGIDMap);
                    Dictionary<string, string> prmptList = new Dictionary<string, string>();
                    for (int i = 0; i < boardList[0].Rows.Count; i++)
                    {
                        if (alreadyCount >= count)
                        {
                            break;
                        }
                        DataRow pasteRow = boardList[0].Rows[i];
                        ProtocolType pasterowType = (ProtocolType)Convert.ToInt32(pasteRow["Type"]);
                        if (pasterowType == protocoltype)
                        {
                            DataRow[] grouprows = m_tabGroupingOfGroup.Select(string.Format("GroupingID='{0}'",pasteRow["GroupingID"]));
                            foreach (DataRow pr in grouprows)
                            {
                                string pasterowGroupID = pr["GroupID"].ToString();
                                string pasterowGroupingID = pasteRow["GroupingID"].ToString();
                                // The target grouping's own clipboard copy is skipped, since its
                                // members are already linked.
                                if (pasterowGroupingID== curRowGroupingID)
                                {
                                    continue;
                                }
                                if (GroupIDMap.ContainsKey(pasterowGroupID) == false)
                                {
                                    // The group must exist in m_tabGroup, or the [0] index throws.
                                    DataRow groupRow = this.m_tabGroup.Select(string.Format("GroupID='{0}'",pasterowGroupID))[0];
                                    string tgid="";
                                    switch (protocoltype)
                                    { 
                                        case ProtocolType.TwoTone:
                                            tgid=groupRow["TwoTone"].ToString();
                                            break;
                                        case ProtocolType.FiveSixTone:
                                            // This reads "FiveToneAddr", the same column that
                                            // GetTGIDMap reads for this protocol.
                                            tgid =groupRow["FiveToneAddr"].ToString();
                                            break;
                                        case ProtocolType.MDC1200:
                                            tgid=groupRow["MDCAddr"].ToString();
                                            break;
                                        case ProtocolType.DVOA:
                                            tgid = groupRow["UDCAddr"].ToString();
                                            break;
                                        case ProtocolType.DMR:
                                            tgid = groupRow["DMRAddr"].ToString();
                                            break;
                                        case ProtocolType.P25C:
                                            tgid = groupRow["P25Addr"].ToString();
                                            break;
                                    }
                                    if (TGIDMap.ContainsKey(tgid))
                                    {
                                        if (alreadyTGIDMap.ContainsKey(tgid))
                                        {
                                            // At most four distinct clashing addresses are kept:
                                            // three are listed in the message and a fourth only
                                            // signals that more exist.
                                            if (prmptList.Count < 4)
                                            {
                                                if (prmptList.ContainsKey(tgid) == false)
                                                {
                                                    prmptList.Add(tgid, groupRow["GroupName"].ToString());
                                                }
                                            }
                                        }
                                    }
                                    else 
                                    { 
                                        TGIDMap.Add(tgid,null);
                                        DataRow newRow = m_tabGroupingOfGroup.NewRow();
                                        newRow["GroupingID"] = curRowGroupingID;
                                        newRow["GroupID"] = pr["GroupID"];
                                        m_tabGroupingOfGroup.Rows.Add(newRow);
                                        GroupIDMap.Add(pasterowGroupID, null);
                                        alreadyCount++;
                                        // This break leaves only the member loop; the check at the
                                        // top of the outer loop then ends the clipboard loop.
                                        if (alreadyCount >= count)
                                        {
                                            break;
                                        }
                                    }
                                }
                                
                            }
                        }
                    }
                    if (prmptList.Count > 0)
                    {
                        string message = "There are some errors:";
                        int n = 0;
                        foreach(KeyValuePair<string,string> i in prmptList)
                        {
                            // Example: five clashes fill prmptList with four entries, so the
                            // message lists three and then "......"; with exactly three clashes
                            // all are listed and no ellipsis is added.
                            if (n >= 3)
                            {
                                message += Environment.NewLine + "......";
                                break;
                            }
                            // Line breaks inside an address are turned into spaces so each clash
                            // stays on one message line.
                            string tgid = i.Key.Replace(Environment.NewLine, " ").Replace("\n", " ");
                            message += Environment.NewLine + string.Format("The TGID({0})of Group({1})already exists.",tgid, i.Value);
                            n++;
                        }
                        PPSMessageBox.PromptInfo(message);
                    }
                    // The count includes the links that existed before the paste plus those just
                    // added.
                    curRow["Detail"] = detailString(alreadyCount);
                    dgv.Rows[this.m_EIndex].Cells[Column_Detail.Index].Value = curRow["Detail"];

                    m_tabGroupGrouping.AcceptChanges();
                }
            }
        }
        #region 重载

        /// <summary>
        /// Switches the control to a read-only resource view: the tables come straight from the
        /// profile database, the edit panel is hidden, the grid is read-only and only the applied
        /// menu remains.
        /// </summary>
        public override void setForResource()
        {
            DataTable tabGroupGrouping = m_profileDB.GetTableByName("tabGroupGrouping");
            DataTable tabGroupingOfGroup = m_profileDB.GetTableByName("tabGroupingOfGroup");
            DataTable tabGroup = m_profileDB.GetTableByName("tabGroup_New");
            // No group control is passed, so edit forms opened from this view get null.
            init(tabGroupGrouping,tabGroupingOfGroup, tabGroup,null);
            dgv.initContextMenu(false, false);
            dgv.initAppliedMenu(true);
            this.panel_edit.Visible = false;
            dgv.ReadOnly = true;
            BindResourceDataGridViewApplyEvent(dgv);
        }
        /// <summary>
        /// Called with null arguments; the button handlers do not read them.
        /// </summary>
        void AddMenuItem_Click(object sender, EventArgs e)
        {
            button_add_Click(null, null);
        }
        void DeleteMenuItem_Click(object sender, EventArgs e)
        {
            button_delete_Click(null, null);
        }
        void PasteMenuItem_Click(object sender, EventArgs e)
        {
            if (CopyPasteFunction.hadBoardData(m_tabGroupGrouping.TableName))
            {
                List<DataTable> boardList = CopyPasteFunction.getBoardDataList(m_tabGroupGrouping.TableName);
                if (boardList != null && boardList.Count > 0 && boardList[0].Rows.Count>0)
                {
                        // Creation stops once the table reaches MaxCount; for example, with 1023
                        // groupings and three copied rows only one is pasted.
                        for (int i=0;i< boardList[0].Rows.Count&& m_tabGroupGrouping.Rows.Count < MaxCount;i++)
                        {
                            DataRow newRow = m_tabGroupGrouping.NewRow();
                            // ItemArray copies values by position, so the clipboard table must
                            // share this table's column layout; the key, alias and display fields
                            // are then overwritten so the copy gets a fresh ID and the next free
                            // "Grouping" alias.
                            newRow.ItemArray = boardList[0].Rows[i].ItemArray;
                            newRow["GroupingID"] = Guid.NewGuid().ToString();
                            newRow["GroupingAlias"] = CommonFunction.GetNextName("Grouping", m_tabGroupGrouping, "GroupingAlias", false);
                            newRow["Flag"] = PPSDataGridView.Bitmap_Empty;
                            newRow["Select"] = false;
                            // The source grouping's current links are looked up by its original ID
                            // and duplicated under the new ID, so the copy starts with the same
                            // members.
                            DataRow[] rows2 = this.m_tabGroupingOfGroup.Select(string.Format("GroupingID='{0}'",boardList[0].Rows[i]["GroupingID"]));
                            foreach (DataRow i2 in rows2)
                            {
                                DataRow newRow2 = m_tabGroupingOfGroup.NewRow();
                                newRow2["GroupingID"] = newRow["GroupingID"];
                                newRow2["GroupID"] = i2["GroupID"];
                                this.m_tabGroupingOfGroup.Rows.Add(newRow2);
                            }
                            newRow["Detail"] =detailString(rows2.Count());
                            m_tabGroupGrouping.Rows.Add(newRow);
                        }
                        // Selects the last row, which is the last grouping pasted.
                        this.dgv.setCurrentRow(m_tabGroupGrouping.Rows.Count - 1);
                        updateDgvToolBar();
                }
            }
        }
        protected virtual void updateDgvToolBar()
        {
            // Delete needs more than one row so at least one grouping always remains, matching the
            // guard in button_delete_Click.
            button_add.Enabled = dgv.RowCount < MaxCount;
            button_delete.Enabled = dgv.RowCount > 1;
            dgv.AddMenuItem.Enabled = button_add.Enabled;
            dgv.DeleteMenuItem.Enabled = button_delete.Enabled;
            label_max.Text = string.Format("Max: {0}", MaxCount);
            label_total.Text = string.Format("Total: {0}", dgv.RowCount);
        }
        #endregion

        #region HelpInfomation
        /// <summary>
        /// 帮助页面
        /// 文件名名称
        /// </summary>
        public override string HelpPage
        {
            get
            {
                return "6_2_TGID_Grouping.html";
            }
        }
        /// <summary>
        /// Maps the alias, type and detail columns to their help keys.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            Dictionary<object, string> result = new Dictionary<object, string>();
            result.Add(Column_GroupingAlias, "GroupingAlias");
            result.Add(Column_Type, "lblProtocolType");
            result.Add(Column_Detail, "colDetail");
            return result;
        }
        #endregion
        #region 公开方法
        /// <summary>
        /// Binds the three tables, fills the Type column's lookup from the model's enabled
        /// protocols, adds and fills the display columns, then binds the grid and refreshes the
        /// toolbar.
        /// </summary>
        public void init(DataTable tabGroupGrouping, DataTable tabGroupingOfGroup, DataTable tabGroup, GroupList groupControl)
        {
            m_tabGroupGrouping = tabGroupGrouping;
            m_tabGroupingOfGroup = tabGroupingOfGroup;
            m_tabGroup = tabGroup;
            m_GroupControl = groupControl;
            Column_Type.DisplayMember = "Name";
            Column_Type.ValueMember = "Value";
            Column_Type.DataSource = this.GetEnableProtocolTypeDataSource();

            // The profile database tables are loaded only when no grouping table was passed in.
            if (m_profileDB != null && m_tabGroupGrouping == null)
            {
                m_tabGroupGrouping = m_profileDB.GetTableByName("tabGroupGrouping");
                m_tabGroupingOfGroup = m_profileDB.GetTableByName("tabGroupingOfGroup");
            }
            // If there is still no grouping table, an empty one with the four data columns is
            // created so the grid can bind.
            if (m_tabGroupGrouping == null)
            { 
                m_tabGroupGrouping = new DataTable();//create empty DataTable
                m_tabGroupGrouping.Columns.Add("GroupingID");
                m_tabGroupGrouping.Columns.Add("GroupingAlias");
                m_tabGroupGrouping.Columns.Add("Type");
                m_tabGroupGrouping.Columns.Add("Note");
            }
            // The three display columns are added together and keyed on Flag alone, so calling
            // init again on the same table does not add them twice, which Columns.Add would reject
            // with a DuplicateNameException.
            if (!m_tabGroupGrouping.Columns.Contains("Flag"))
            {
                m_tabGroupGrouping.Columns.Add("Flag", typeof(Image));
                m_tabGroupGrouping.Columns.Add("Select");
                m_tabGroupGrouping.Columns.Add("Detail");
            }
            try
            {
                if (m_tabGroupGrouping.Rows.Count > 0)
                {
                    foreach (DataRow row in m_tabGroupGrouping.Rows)
                    {
                        row["Flag"] = PPSDataGridView.Bitmap_Empty;
                        row["Select"] = false;
                        // Detail is counted from the link table; for example, two link rows for
                        // this GroupingID give "Group Count: 2".
                        row["Detail"] = detailString(row["GroupingID"].ToString());
                    }
                }
                dgv.DataSource = m_tabGroupGrouping;
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);//对于异常进行处理
            }
            updateDgvToolBar();
        }
        public override void init()
        {
        }
        /// <summary>
        /// Recomputes every grouping's Detail from the link table's current rows.
        /// </summary>
        public void resetDetail()
        {
            foreach(DataRow row in m_tabGroupGrouping.Rows)
            { 
                row["Detail"] = detailString(row["GroupingID"].ToString());
            }
        }

        public override List<string> checkParam()
        {
            // EndEdit commits an in-progress cell edit so an alias just typed in the grid is the
            // one checked.
            dgv.EndEdit();
            List<string> Errormessages = new List<string>();

            Dictionary<string, int> aliasList = new Dictionary<string, int>();
            // Reports only the first problem and selects its row; for example, aliases "A", "B",
            // "A" stop at index 2 with "The Grouping Alias exist!". Aliases are compared
            // case-sensitively by the default string comparer.
            for (int i = 0; i < m_tabGroupGrouping.Rows.Count; i++)
            {
                string alias = m_tabGroupGrouping.Rows[i]["GroupingAlias"].ToString();
                if (String.IsNullOrEmpty(alias))
                {
                    Errormessages.Add("The Grouping Alias can not be left blank!");
                    dgv.setCurrentRow(i);
                    break;
                }
                else if (aliasList.ContainsKey(alias))
                {
                    Errormessages.Add("The Grouping Alias exist!");
                    dgv.setCurrentRow(i);
                    break;
                }
                aliasList.Add(alias, i);
            }
            return Errormessages;
        }

        /// <summary>
        /// Both tables go to the database in one SaveDataTableEx call, and true is returned
        /// unconditionally.
        /// </summary>
        public override bool Save()
        {
            List<DataTable> list = new List<DataTable>();
            list.Add(m_tabGroupGrouping);
            list.Add(this.m_tabGroupingOfGroup);

            m_profileDB.SaveDataTableEx(list,true,5*1000);
           
            return true;
        }
        #endregion 

        //批量操作
        private void button_multi_Click(object sender, EventArgs e)
        {
            BaseControlDefine.button_multi_Click(button_multi, dgv);
        }
        /// <summary>
        /// Types for the add menu: a protocol is offered only if the model enables it and the
        /// protocol setting table has at least one row of that type, in the fixed order two-tone,
        /// five/six-tone, MDC1200, DVOA, DMR, P25C.
        /// </summary>
        private List<NameValueVModel>  GetEnableAddProtocolTypeDataSource()
        {
            DataTable tabProtocol = m_profileDB.GetTableByName("tabProtocolSetting");
            bool isHave2Tone = false;
            bool isHaveFive = false;
            bool isMDC1200 = false;
            bool isDVOAC = false;
            bool isDMR = false;
            bool isP25 = false;
            if (tabProtocol != null && tabProtocol.Rows.Count > 0)
            {
                isHave2Tone = GroupList.hadRow(tabProtocol, string.Format("ProtocolType = '{0}'", (int)ProtocolType.TwoTone));
                isHaveFive = GroupList.hadRow(tabProtocol, string.Format("ProtocolType = '{0}'", (int)ProtocolType.FiveSixTone));
                isMDC1200 = GroupList.hadRow(tabProtocol, string.Format("ProtocolType = '{0}'", (int)ProtocolType.MDC1200));
                isDVOAC = GroupList.hadRow(tabProtocol, string.Format("ProtocolType = '{0}'", (int)ProtocolType.DVOA));
                isDMR = GroupList.hadRow(tabProtocol, string.Format("ProtocolType = '{0}'", (int)ProtocolType.DMR));
                isP25 = GroupList.hadRow(tabProtocol, string.Format("ProtocolType = '{0}'", (int)ProtocolType.P25C));
            }
            List<NameValueVModel> result = new List<NameValueVModel>();
            // An empty list results when there is no profile database, no profile whose database
            // path equals the connection string, or no model info for that profile.
            if (this.m_profileDB == null)
                return result;
            ProfileInfo curProfileInfo = InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == this.m_profileDB.ConnectionString);
            if (curProfileInfo == null)
                return result;
            ModelNumberInfo curModelInfo = InitSet.FindModelInfoInAllModel(curProfileInfo.Model);
            if (curModelInfo == null)
                return result;
            if (curModelInfo.ProductProtocol.EnableTwoTone && isHave2Tone) result.Add(new NameValueVModel() { Name = Common.Common.GetProtocol(1), Value = ((int)ProtocolType.TwoTone).ToString() });
            if (curModelInfo.ProductProtocol.EnableFiveTone && isHaveFive) result.Add(new NameValueVModel() { Name = Common.Common.GetProtocol(2), Value = ((int)ProtocolType.FiveSixTone).ToString() });
            if (curModelInfo.ProductProtocol.EnableMDC1200 && isMDC1200) result.Add(new NameValueVModel() { Name = Common.Common.GetProtocol(5), Value = ((int)ProtocolType.MDC1200).ToString() });
            if (curModelInfo.ProductProtocol.EnableDVOA && isDVOAC) result.Add(new NameValueVModel() { Name = Common.Common.GetProtocol(7), Value = ((int)ProtocolType.DVOA).ToString() });
            if (curModelInfo.ProductProtocol.EnableDMRC && isDMR) result.Add(new NameValueVModel() { Name = Common.Common.GetProtocol(4), Value = ((int)ProtocolType.DMR).ToString() });
            if (curModelInfo.ProductProtocol.EnableP25C && isP25) result.Add(new NameValueVModel() { Name = Common.Common.GetProtocol(8), Value = ((int)ProtocolType.P25C).ToString() });
            return result;
            
        }
        /// <summary>
        /// The model-only filter feeds the Type column and the edit forms, so existing rows show
        /// their protocol name even when no protocol setting of that type remains.
        /// </summary>
        private List<NameValueVModel> GetEnableProtocolTypeDataSource()
        {
            List<NameValueVModel> result = new List<NameValueVModel>();
            if (this.m_profileDB == null)
                return result;
            ProfileInfo curProfileInfo = InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == this.m_profileDB.ConnectionString);
            if (curProfileInfo == null)
                return result;
            ModelNumberInfo curModelInfo = InitSet.FindModelInfoInAllModel(curProfileInfo.Model);
            if (curModelInfo == null)
                return result;
            if (curModelInfo.ProductProtocol.EnableTwoTone) result.Add(new NameValueVModel() { Name = Common.Common.GetProtocol(1), Value = ((int)ProtocolType.TwoTone).ToString() });
            if (curModelInfo.ProductProtocol.EnableFiveTone) result.Add(new NameValueVModel() { Name = Common.Common.GetProtocol(2), Value = ((int)ProtocolType.FiveSixTone).ToString() });
            if (curModelInfo.ProductProtocol.EnableMDC1200) result.Add(new NameValueVModel() { Name = Common.Common.GetProtocol(5), Value = ((int)ProtocolType.MDC1200).ToString() });
            if (curModelInfo.ProductProtocol.EnableDVOA) result.Add(new NameValueVModel() { Name = Common.Common.GetProtocol(7), Value = ((int)ProtocolType.DVOA).ToString() });
            if (curModelInfo.ProductProtocol.EnableDMRC) result.Add(new NameValueVModel() { Name = Common.Common.GetProtocol(4), Value = ((int)ProtocolType.DMR).ToString() });
            if (curModelInfo.ProductProtocol.EnableP25C) result.Add(new NameValueVModel() { Name = Common.Common.GetProtocol(8), Value = ((int)ProtocolType.P25C).ToString() });
            return result;
        }
        private void button_add_Click(object sender, EventArgs e)
        {
            // The type menu is built only while it is empty, on the first click that finds enabled
            // types; once built it is reused, so later protocol setting changes do not alter it.
            // When no type is enabled the prompt is shown and the menu stays empty, so the next
            // click tries again.
            if (contextMenuStrip1.Items.Count == 0)
            {
                List<NameValueVModel> Protocollist = this.GetEnableAddProtocolTypeDataSource();

                if (Protocollist.Count() == 0)
                {
                    PPSMessageBox.PromptInfo("No 2-Tone/5-Tone/MDC/DVOA/DMR/P25C Protocol Setting item in Protocol List. Protocol List can be set in the pervious step \"Protocol Parameter Setting\".");
                    return;
                }
                contextMenuStrip1.Items.Clear();
                foreach (NameValueVModel i in Protocollist)
                {
                    ToolStripMenuItem Item = new ToolStripMenuItem(i.Name, null, this.protocaltype_Click);
                    Item.ForeColor = SystemColors.WindowText;
                    // The Tag holds the protocol value as a string, which protocaltype_Click
                    // converts back.
                    Item.Tag = i.Value;
                    this.contextMenuStrip1.Items.Add(Item);
                    Item.Visible = true;
                }
            }
            // The menu opens at the cursor, converted to the button's coordinates.
            Point point = button_add.PointToClient(Cursor.Position);
          
            contextMenuStrip1.Show(button_add, point);
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            // Deletion needs a selection and a true result from
            // BaseControlDefine.button_delete_Click, and never removes the only remaining row.
            if (dgv.SelectedRows.Count <= 0)
                return;
            if (BaseControlDefine.button_delete_Click(null, null) == false)
            { 
                return;
            }
            if (dgv.RowCount == 1)
            { 
                return;
            }
            //记住删除的数量
            int countNeedToDeleted = dgv.SelectedRows.Count;
            // When every row is selected one is kept; for example, with four rows all selected
            // three are deleted, and the kept row is the last one the SelectedRows enumeration
            // yields.
            if (dgv.RowCount == dgv.SelectedRows.Count)
            {
                countNeedToDeleted--;
            }
            List<DataGridViewRow> deleted = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in dgv.SelectedRows)
            {
                if (countNeedToDeleted == 0)
                {
                    break;
                }
                deleted.Add(row);
                countNeedToDeleted--;
            }
            // Links are removed before the grid rows so the rows' Column_ID cells can still be
            // read.
            deleteGrouping(deleted);
            dgv.DeleteRows(deleted);
            updateDgvToolBar();
        }
        private void deleteGrouping(List<DataGridViewRow> deleteList)
        {
            foreach (DataGridViewRow row in deleteList)
            {
                // The grouping ID is read from the grid cell and every link row with that ID is
                // deleted.
                string filter = string.Format("GroupingID = '{0}'", row.Cells[this.Column_ID.Index].Value.ToString());
                CommonFunction.deleteTable(m_tabGroupingOfGroup,filter);
            }
        }
        private bool CheckIfCanDelete(string ID, ref string errMsg)
        {
            return true;
        }

        /// <summary>
        /// Creates a grouping of the protocol chosen in the add menu and opens the editor for it.
        /// </summary>
        private void protocaltype_Click(object sender, EventArgs e)
        {
            int protocaltype = Convert.ToInt32((sender as ToolStripMenuItem).Tag);
            // The new row is not added to the table until the editor returns OK, so cancelling
            // discards it along with its ID.
            DataRow row = m_tabGroupGrouping.NewRow();
            row["GroupingID"] =Guid.NewGuid().ToString();
            row["GroupingAlias"] = CommonFunction.GetNextName("TGID List", m_tabGroupGrouping, "GroupingAlias",false);
            row["Note"] ="";
            row["Type"] = protocaltype.ToString();
            row["Detail"] = detailString(0);
            row["Flag"] = PPSDataGridView.Bitmap_Empty;
            row["Select"] = false;
            List<NameValueVModel> protocalTypeDS = this.Column_Type.DataSource as List<NameValueVModel>;
            // The current row count is passed as the new row's index, and the editor receives a
            // copy of the group table.
            GroupingEditForm frmNew = new GroupingEditForm(row["GroupingID"].ToString(), (ProtocolType)protocaltype, m_tabGroupGrouping.Rows.Count,row,m_tabGroupGrouping,m_tabGroupingOfGroup,m_tabGroup.Copy(),protocalTypeDS,this.m_profileDB,m_GroupControl);
            frmNew.StartPosition = FormStartPosition.CenterParent;
            frmNew.addFromHelp(m_profileDB);
            if (frmNew.ShowDialog() == DialogResult.OK)
            {
                // The count is recomputed from the link table for the new ID after the editor
                // closes with OK.
                row["Detail"] = detailString(row["GroupingID"].ToString());
                this.m_tabGroupGrouping.Rows.Add(row);
                dgv.setCurrentRow(m_tabGroupGrouping.Rows.Count - 1);
                updateDgvToolBar();
            }
            frmNew.Dispose();
        }
        /// <summary>
        /// Counts the link rows for a grouping and formats them; for example, three rows give
        /// "Group Count: 3".
        /// </summary>
        private string detailString(string GroupingID)
        {
            DataRow[] rows = m_tabGroupingOfGroup.Select(string.Format("GroupingID = '{0}'", GroupingID));
            return detailString(rows!=null ? rows.Length : 0);
        }
        private string detailString(int GroupCount)
        {
            return String.Format("Group Count: {0}",GroupCount);
        }

        /// <summary>
        /// Wired to CellClick in the designer, so a single click on a Detail cell opens the editor;
        /// clicks on other columns are ignored.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == Column_Detail.Index)
            {
                DataRow curGroupRow = m_tabGroupGrouping.Rows[e.RowIndex];
                ProtocolType protocolType = (ProtocolType)Convert.ToInt32(curGroupRow["Type"]);
                List<NameValueVModel> protocalTypeDS = this.Column_Type.DataSource as List<NameValueVModel>;
                GroupingEditForm frmEdit = new GroupingEditForm(curGroupRow["GroupingID"].ToString(), protocolType,e.RowIndex, curGroupRow, m_tabGroupGrouping, m_tabGroupingOfGroup,m_tabGroup.Copy(), protocalTypeDS,m_profileDB,m_GroupControl);
                frmEdit.StartPosition = FormStartPosition.CenterParent;
                frmEdit.addFromHelp(m_profileDB);
                // A read-only grid also puts the edit form into resource mode.
                if (dgv.ReadOnly)
                    frmEdit.setForResource();
                if (frmEdit.ShowDialog() == DialogResult.OK)
                {
                    // The new count goes to both the DataRow and the grid cell.
                    curGroupRow["Detail"] = detailString(curGroupRow["GroupingID"].ToString());
                    dgv.Rows[e.RowIndex].Cells[Column_Detail.Index].Value = detailString(curGroupRow["GroupingID"].ToString());
                }
                frmEdit.Dispose();
            }
        }
     
        #region IP项目 688 v1.06
        private void SetDgvHeaderStyle()
        {
            // Custom header colours are applied only outside high-contrast mode; SetHighContrast
            // runs this again after the base class has applied its own settings.
            if (!SystemInformation.HighContrast)
            {
                Column_Flag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_Select.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_GroupingAlias.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_Type.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_Detail.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
            }
        }
        public override void SetHighContrast()
        {
            base.SetHighContrast();
            this.SetDgvHeaderStyle();
        }
        #endregion
    }
}
