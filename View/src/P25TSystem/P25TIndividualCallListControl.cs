/*
 * Provides an editable grid page for a list of individual call members. Each member is a DataTable
 * row holding an alias, a P25T address and call options. init binds the caller's table and option
 * lists to the grid and fills extra display columns. From then on m_tabMember_New is the state
 * that add, paste, delete, the relay and address dialogs, import and export all work on, so init
 * must run before any of them. Adds and pastes stop at MaxCount rows, and each edit path ends in
 * updateDgvToolBar so the buttons, context menu and counters follow the row count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Raldafen.Controls;

using View.Common;
using View.Profile;
using View.GroupSetting;
using View.AddrBaseControl;
using View.BaseControl;

namespace View.P25TSystem
{
    /// <summary>
    /// Derives from BasePageControl, which supplies panel_all, panel_control, panel_title,
    /// m_profileDB and UpdateControlPosition used below.
    /// </summary>
    public class P25TIndividualCallListControl : BasePageControl
    {
        private ParameterDigitAddrControl digitAddrControl_SystemId;
        private ParameterDigitAddrControl digitAddrControl_WacnID;
        private ParameterTextBoxControl textBoxControl_Alias;
        protected FoucePanel panel_edit;
        protected Button button_multi;
        protected Label label_max;
        protected Button button_add;
        protected Button button_delete;
        protected Label label_total;
        protected FoucePanel panel_dgv;
        public PPSDataGridView dgv;
        private DataGridViewCheckBoxColumn Column_Select;
        private DataGridViewImageColumn Column_Flag;
        private DataGridViewTextBoxColumn Column_CallAlias;
        private DataGridViewTextBoxColumn Column_ID;
        private DataGridViewTextBoxColumn Column_RadioNo;
        private DataGridViewTextBoxColumn Column_note;
        private DataGridViewComboBoxColumn Column_AlertMode;
        private DataGridViewComboBoxColumn Column_AlertTone;
        private DataGridViewCheckBoxColumn Column_VoiceStorage;
        private DataGridViewTextBoxColumn Column_MemberType;
        private DataGridViewTextBoxColumn Column_Relay;
        private DataGridViewTextBoxColumn Column_RelayOrg;
        private DataGridViewComboBoxColumn Column_BackgroundColor;
        private DataGridViewComboBoxColumn Column_keyStrapOption;
        private DataGridViewComboBoxColumn Column_EncryptionKey;
        private DataGridViewTextBoxColumn Column_P25TDisplay;
        private DataGridViewTextBoxColumn Column_P25TAddr;
        private DataGridViewTextBoxColumn Column_RadioType;
        private ParameterHeaderControl parameterHeaderControl1;
        private StepNoteControl stepNoteControl1;
        protected Button button_Import;
        protected Button button_Export;
        /// <summary>
        /// Member table behind the grid. It is null until init assigns the caller's table, and it
        /// is replaced by BaseI.DgvCopy_Tab after a successful import.
        /// </summary>
        private DataTable m_tabMember_New = null;
        /// <summary>
        /// Row ceiling checked by paste and import, used by updateDgvToolBar to disable adding, and
        /// shown in label_max.
        /// </summary>
        private int MaxCount = 999;
        private IContainer components = null;

        /// <summary>
        /// Every grid setting here uses column Index values, so it must run after
        /// InitializeComponent has added the columns.
        /// </summary>
        public P25TIndividualCallListControl()
        {
            InitializeComponent();
            dgv.Style1();
            SetDgvHeaderStyle();
            this.dgv.RowTemplate.Height = 56;
            dgv.SortColumnIndexList.Add(Column_CallAlias.Index);         // 使能“呼叫别名”的排序
            dgv.SortColumnIndexList.Add(Column_P25TDisplay.Index);           // 点击最后一列的标题时，对全局列表进行排序
            dgv.SortColumnIndexConvertToIntList.Add(Column_P25TDisplay.Index); // 对最后一列排序时，转换到整型值进行排序
            dgv.SortColumnIndexsConvertMap.Add(Column_P25TDisplay.Index, Column_P25TAddr.Index); // 对最后一列排序，实际是对隐藏列的整形列排序
            dgv.AllowDrop = true;

            // Each added, pasted or imported row gets a fresh GUID in MemberID, so new rows do not
            // share this key with existing ones.
            dgv.PrimaryKeyColumnIndex = Column_ID.Index;                              // 对拖拽和剪切板主键判断标志
            dgv.CopyTableName = "P25T_tabMember";

            dgv.initContextMenu(true, true);
            dgv.AddMenuItem.Click += new EventHandler(AddMenuItem_Click);       // 添加右键菜单
            dgv.DeleteMenuItem.Click += new EventHandler(DeleteMenuItem_Click);
            dgv.PasteMenuItem.Click += new EventHandler(PasteMenuItem_Click);

            dgv.CharacterManageColumnIndexList.Add(Column_CallAlias.Index);      // 控制'别名'输入字符
            dgv.OnlyCheckChracterEmpty = true;                                  // 用户输入名称，是否已经命名的，不用判断大小写是否一样，只要名字一样，就认定为同一个，不进行其他后戳处理

            // The range depends on the column order set in InitializeComponent. It covers every
            // column from AlertMode through P25TDisplay, hidden ones included, so reordering
            // columns changes which ones get the hand cursor.
            for (int i = Column_AlertMode.Index; i <= this.Column_P25TDisplay.Index; i++)
                dgv.CursorHandColumnIndexList.Add(i);                   // 设置列选择鼠标形状

            dgv.CursorHandNeedToolTipColumnIndexList.Add(Column_P25TDisplay.Index);   // 组内地址列增加提示

            UpdateControlPosition(panel_edit, false);
        }

        #region 右键菜单触发
        /// <summary>
        /// The context-menu items reuse the button handlers, which ignore sender and arguments, so
        /// passing null is enough.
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
            // Clipboard data is accepted only when it is stored under this grid's CopyTableName,
            // its first table has rows and it has a P25T column; anything else is ignored
            // silently.
            if (CopyPasteFunction.hadBoardData(dgv.CopyTableName))
            {
                List<DataTable> list = CopyPasteFunction.getBoardDataList(dgv.CopyTableName);
                if (list != null && list.Count > 0 && list[0].Rows.Count > 0 && list[0].Columns.Contains(ProtocolType.P25T.ToString()))
                {
                    // Pasted rows take the first key option from the encryption combo source. If
                    // init gave a null or empty list, an empty string is used instead.
                    List<NameValueVModel> listKeyAlias = this.Column_EncryptionKey.DataSource as List<NameValueVModel>;
                    string strFirstKey = (listKeyAlias != null && listKeyAlias.Count > 0) ? listKeyAlias[0].Value.ToString() : "";     // 选择的一张表后，里面已经会有“No Key\0000000000”这一项，所以取【0】

                    // Stops when the table reaches MaxCount rows. With 995 rows and 10 copied
                    // rows, only 4 are added and the other 6 are dropped without notice.
                    for (int i = 0; i < list[0].Rows.Count && m_tabMember_New.Rows.Count < MaxCount; i++)
                    {
                        DataRow rowNewGroup = m_tabMember_New.NewRow();     // 克隆会把编辑的字段带过去，所以不用
                        GroupList.CopyRow(rowNewGroup, list[0].Rows[i]);  // 复制，克隆
                        // Replaces the copied MemberID so a pasted row does not reuse the source
                        // row's key.
                        rowNewGroup["MemberID"] = Guid.NewGuid().ToString();
                        // A pasted alias that already exists in the table is replaced by the next
                        // generated "Member" name; an alias not yet used is kept as it is.
                        if (CommonFunction.FindRowIndexWithSameName(rowNewGroup["MemberName"].ToString(), m_tabMember_New, "MemberName", -1) > -1)
                            rowNewGroup["MemberName"] = CommonFunction.GetNextName("Member", m_tabMember_New, "MemberName", false);   // 控制同类型重名后戳正确
                        // RadioNo is regenerated whatever the source row held.
                        rowNewGroup["RadioNo"] = CommonFunction.GetNextName("", m_tabMember_New, "RadioNo", true);
                        // Call options are reset to the same defaults that button_add_Click uses,
                        // except the encryption key, which takes strFirstKey instead of the fixed
                        // key ID.
                        rowNewGroup["RecordFlag"] = 1;
                        rowNewGroup["Relay"] = "0";
                        rowNewGroup["Priority"] = "0";
                        rowNewGroup["DutyStatus"] = "0";
                        rowNewGroup["AlertMode"] = "1";
                        rowNewGroup["AlertToneID"] = "9999";
                        rowNewGroup["BackgroundColor"] = "0";
                        rowNewGroup["EncryptionKeyID"] = strFirstKey;
                        rowNewGroup["KeyStrapOption"] = "0";

                        m_tabMember_New.Rows.Add(rowNewGroup);
                    }

                    // Runs even when the limit allowed no new row; in that case it just reselects
                    // the last existing row.
                    dgv.setCurrentRow(m_tabMember_New.Rows.Count - 1);                     // 注意，表格刷新后，Row才会有新的值判断，scrollingToDataRow 才有用
                    updateDgvToolBar();
                }
            }
        }
        #endregion

        #region 添加/删除/多选
        private void button_add_Click(object sender, EventArgs e)
        {
            // There is no MaxCount check here. The limit comes from updateDgvToolBar disabling
            // this button and the Add menu item once the grid reaches MaxCount rows. Flag, Select
            // and P25T exist only after init has added them.
            DataRow rowNew = m_tabMember_New.NewRow();

            rowNew["Flag"] = PPSDataGridView.Bitmap_Empty;
            rowNew["Select"] = false;
            rowNew["MemberID"] = Guid.NewGuid().ToString();
            rowNew["MemberName"] = CommonFunction.GetNextName("Member", m_tabMember_New, "MemberName", false);
            rowNew["RadioNo"] = CommonFunction.GetNextName("", m_tabMember_New, "RadioNo", true);
            rowNew["Note"] = "";
            rowNew["RecordFlag"] = 1;
            rowNew["Relay"] = "0";
            rowNew["Priority"] = "0";
            rowNew["DutyStatus"] = "0";
            rowNew["AlertMode"] = "1";
            rowNew["AlertToneID"] = "9999";
            rowNew["BackgroundColor"] = "0";
            rowNew["EncryptionKeyID"] = "000000000000";
            rowNew["KeyStrapOption"] = "0";
            rowNew["P25TAddr"] = "";
            rowNew["P25T"] = GroupList.addrToString(ProtocolType.P25T, rowNew["P25T"], true);

            m_tabMember_New.Rows.Add(rowNew);

            // The new row is last in the table, so Count - 1 selects it.
            dgv.setCurrentRow(m_tabMember_New.Rows.Count - 1);
            updateDgvToolBar();
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            // Without a selected row nothing happens. If the shared
            // BaseControlDefine.button_delete_Click returns false, the method leaves before any
            // row is removed.
            if (dgv.SelectedRows.Count > 0)
            {
                if (!BaseControlDefine.button_delete_Click(null, null))
                {
                    return;
                }
                List<DataGridViewRow> listRows = new List<DataGridViewRow>();     // 删除时，不能使用 dgv.Rows[i]，可能会有多行选中
                Dictionary<string, string> dictIDList = new Dictionary<string, string>();  // 记录一次删除的ID集
                // Rows are first copied into a list, so DeleteRows receives a fixed set rather
                // than the live SelectedRows collection, which changes as rows are removed.
                foreach (DataGridViewRow row in dgv.SelectedRows)
                {
                    listRows.Add(row);
                }
                dgv.DeleteRows(listRows);
                updateDgvToolBar();
            }
        }

        private bool CheckIfCanDeleteGroup(String strGroupId, ref String errorMsg)
        {
            return true;
        }

        #endregion  添加/删除/多选

        #region 帮助页面
        /// <summary>
        /// 帮助页面
        /// </summary>
        public override string HelpPage
        {
            get { return "2_3_P25TIndividualID.html"; }
        }

        /// <summary>
        /// 设置需要提示的控件
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            // Maps grid columns and header controls to the help keys the base page uses for
            // context help.
            return new Dictionary<object, string>(){                                //实例化集合
				{Column_CallAlias, "colCallAlias"},
				{Column_P25TDisplay, "colMemberP25T"},
				{textBoxControl_Alias, "SystemAlias"},
				{digitAddrControl_WacnID, "WacnID"},
				{digitAddrControl_SystemId, "SystemID"},
				};
        }
        #endregion 帮助页面

        #region 初始化界面
        /// <summary>
        /// 当前正在使用的表
        /// </summary>
        public DataTable tabMember
        {
            // Returns the live table, not a copy, so callers see every grid edit. After an import
            // it returns the imported table rather than the one passed to init.
            get { return m_tabMember_New; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="systemAlias"></param>
        /// <param name="wacnId"></param>
        /// <param name="systemId"></param>
        /// <param name="tabGroup"></param>
        /// <param name="listAlertTone"></param>
        /// <param name="listKeyAlias"></param>
        /// <param name="readOnly"></param>
        public void init(string systemAlias, int wacnId, int systemId, DataTable tabGroup, List<NameValueVModel> listAlertTone, List<NameValueVModel> listKeyAlias, bool readOnly)
        {
            // Hiding button_add here also disables the relay and address dialogs, because
            // dgv_CellClick opens them only while button_add is visible.
            if (readOnly)
            {
                button_add.Visible = false;
                button_multi.Visible = false;
                button_delete.Visible = false;
                button_Import.Visible = false;
                button_Export.Visible = false;
                for (int i=Column_CallAlias.Index; i<=Column_P25TAddr.Index; i++)
                    dgv.Columns[i].ReadOnly = true;
                dgv.AllowDrop = false;
                dgv.SortColumnIndexList.Clear();
                dgv.CursorIBeamColumnIndexList.Clear();
                dgv.CursorHandColumnIndexList.Clear();
                dgv.initContextMenu(false, false);
            }

            // The Select column is hidden in both modes.
            panel_edit.Visible = true;
            Column_Select.Visible = false;
            textBoxControl_Alias.SettingTextBox.Text = systemAlias;
            digitAddrControl_WacnID.Value = wacnId;
            digitAddrControl_SystemId.Value = systemId;
            // The caller's table is adopted by reference, so later grid edits land in it directly
            // until an import replaces it.
            m_tabMember_New = tabGroup;

            List<NameValueVModel> listAlertMode = NameValueVModel.AlertModeData() ;
            this.Column_AlertMode.DisplayMember = "Name";
            this.Column_AlertMode.ValueMember = "Value";
            this.Column_AlertMode.DataSource = listAlertMode;

            this.Column_AlertTone.DisplayMember = "Name";
            this.Column_AlertTone.ValueMember = "Value";
            this.Column_AlertTone.DataSource = listAlertTone;

            List<NameValueVModel> listBackgroundColor = NameValueVModel.BackgroundColorData();
            this.Column_BackgroundColor.DisplayMember = "Name";
            this.Column_BackgroundColor.ValueMember = "Value";
            this.Column_BackgroundColor.DataSource = listBackgroundColor;

            List<NameValueVModel> listKeyOption = NameValueVModel.KeyOptionData();
            this.Column_keyStrapOption.DataSource = listKeyOption;
            this.Column_keyStrapOption.DisplayMember = "Name";
            this.Column_keyStrapOption.ValueMember = "Value";

            this.Column_EncryptionKey.DataSource = listKeyAlias;
            this.Column_EncryptionKey.DisplayMember = "Name";
            this.Column_EncryptionKey.ValueMember = "Value";

            // The display columns are added once per table. The Flag check stops a second init on
            // the same table from adding duplicate column names, which DataColumnCollection
            // rejects with an exception.
            if (!m_tabMember_New.Columns.Contains("Flag"))
            {
                m_tabMember_New.Columns.Add("Flag", typeof(System.Drawing.Image));
                m_tabMember_New.Columns.Add("Select");
                m_tabMember_New.Columns.Add("RelayDisplay");
                m_tabMember_New.Columns.Add("P25T");
            }

            // Fills the display-only columns of every existing row: RelayDisplay comes from Relay
            // and P25T from P25TAddr. RecordFlag goes through Convert.ToInt32, which throws on a
            // null or non-numeric value.
            foreach (DataRow row in m_tabMember_New.Rows)
            {
                row["Flag"] = PPSDataGridView.Bitmap_Empty;
                row["Select"] = false;
                row["RecordFlag"] = Convert.ToInt32(row["RecordFlag"]);
                row["RelayDisplay"] = GroupList.relayToDisplay(row["Relay"].ToString());
                row["P25T"] = GroupList.addrToString(ProtocolType.P25T, row["P25TAddr"], true);
            }
            // Binding happens after the derived columns are filled, so the grid shows them at
            // once.
            dgv.DataSource = m_tabMember_New;

            // false skips the per-row cell update on the first load.
            updateDgvToolBar(false);
        }
        #endregion 初始化界面

        #region 参数检查
        /// <summary>
        /// 参数更改之前的检查
        /// </summary>
        /// <returns></returns>
        public override List<string> checkParam()
        {
            return null;
        }
        #endregion 参数检查

        #region 刷新ToolBar
        /// <summary>
        /// 刷新ToolBar
        /// </summary>
        protected virtual void updateDgvToolBar(bool updateCells = true)
        {
            // Counts come from the grid's RowCount. At 999 rows, Add and its menu item are
            // disabled and label_total reads "Total: 999"; at 0 rows, Delete is disabled.
            this.button_add.Enabled = dgv.RowCount < MaxCount;
            this.button_delete.Enabled = dgv.RowCount > 0;

            this.dgv.AddMenuItem.Enabled = button_add.Enabled;               // 界面上修改地址后，点击"取消"后，不再刷新添加按钮的可用状态，所以这里不能等于button_add.Visible
            this.dgv.DeleteMenuItem.Enabled = button_delete.Enabled;

            label_max.Text = string.Format("Max: {0}", MaxCount);
            label_total.Text = string.Format("Total: {0}", dgv.RowCount);
    
            // When true, every row's cell state is refreshed through updateItemsCellsEnaled.
            if(updateCells)
                updateItemsCellsEnaled();
        }

        private void updateOneItemsCellsEnaled(int rowIndex, List<NameValueVModel> listAlertToneData, List<NameValueVModel> listKeyData)
        {
        }
        #endregion 刷新ToolBar

        #region 事件处理
        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Reacts only to edits in the AlertMode column on a data row; a header row index of -1
            // is ignored.
            if ( e.ColumnIndex == Column_AlertMode.Index && e.RowIndex > -1 )
            {
                // 根据AlertMode是否需要Tone
                List<NameValueVModel> listAlertToneData = null;
                List<NameValueVModel> listKeyData = null;
                updateOneItemsCellsEnaled(e.RowIndex, listAlertToneData, listKeyData);
            }
        }

        private void dgv_Sorted(object sender, EventArgs e)
        {
            // Sorting reorders rows, so the per-row cell state is recomputed for all of them.
            updateItemsCellsEnaled();
        }

        private void dgv_DragDrop(object sender, DragEventArgs e)
        {
            // Drag-drop can add or reorder rows, so all rows are refreshed.
            updateItemsCellsEnaled();
        }

        /// <summary>
        /// 根据AlertMode是否需要Tone/Multi-Encryption Key是否设置为唯一值
        /// </summary>
        public void updateItemsCellsEnaled()
        {
            // 根据AlertMode是否需要Tone && Multi-Encryption Key是否设置为唯一值
            List<NameValueVModel> listAlertToneData = this.Column_AlertTone.DataSource as List<NameValueVModel>;
            List<NameValueVModel> listKeyData = this.Column_EncryptionKey.DataSource as List<NameValueVModel>;

            // The option lists are read once from the combo columns and shared by every row's
            // update.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                updateOneItemsCellsEnaled(row.Index, listAlertToneData, listKeyData);
            }
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // 支持打开Filter、禁止编辑
            if(panel_edit.Visible && e.RowIndex > -1 && button_add.Visible)  // 不能使用(!button_add.Enabled) , 因为多选时，点击行也会不编辑
            {
                // The Relay column shows RelayDisplay, while the raw value lives in the hidden
                // Relay column (Column_RelayOrg). The dialog is seeded from that raw value and
                // writes back to it, and then the display text is rebuilt from it.
                if(e.ColumnIndex == Column_Relay.Index)
                {
                    string strRelay = dgv.Rows[e.RowIndex].Cells[Column_RelayOrg.Index].Value.ToString();
                    RelayControlForm relayForm = new RelayControlForm(getGroupName(e.RowIndex), strRelay);
                    relayForm.StartPosition = FormStartPosition.CenterParent;

                    if(relayForm.ShowDialog() == DialogResult.OK)
                    {
                        dgv.Rows[e.RowIndex].Cells[Column_RelayOrg.Index].Value = relayForm.getData();
                        dgv.Rows[e.RowIndex].Cells[Column_Relay.Index].Value = GroupList.relayToDisplay(dgv.Rows[e.RowIndex].Cells[Column_RelayOrg.Index].Value.ToString());
                    }
                    // Modal forms are not disposed when they close, so Dispose is called on both
                    // OK and cancel. The return ends the handling of this click.
                    relayForm.Dispose();
                    return;
                }
                else if (e.ColumnIndex == Column_P25TDisplay.Index)
                {
                    // The address dialog receives the raw P25TAddr value, the row's alias and the
                    // whole member table. It also gets the profile database connection string
                    // through addFromHelp.
                    string strDigitAddr = dgv.Rows[e.RowIndex].Cells[Column_P25TAddr.Index].Value.ToString();
                    DigitAddrForm addrForm = new DigitAddrForm(ProtocolType.P25T, getGroupName(e.RowIndex), strDigitAddr, m_tabMember_New);
                    addrForm.StartPosition = FormStartPosition.CenterParent;
                    addrForm.addFromHelp(m_profileDB.ConnectionString);

                    if(addrForm.ShowDialog() == DialogResult.OK)
                    {
                        // On OK the raw address goes into P25TAddr, and the P25T display text is
                        // rebuilt from it. This keeps the two columns in step, which sorting and
                        // export rely on.
                        dgv.Rows[e.RowIndex].Cells[Column_P25TAddr.Index].Value = addrForm.getAddr();
                        dgv.Rows[e.RowIndex].Cells[Column_P25TDisplay.Index].Value = GroupList.addrToString(ProtocolType.P25T, dgv.Rows[e.RowIndex].Cells[Column_P25TAddr.Index].Value, true);
                    }
                    addrForm.Dispose();
                    return;
                }
            }
        }

        private string getGroupName(int rowIndex)
        {
            // Returns the row's alias text, which both dialogs receive. A null cell value would
            // throw here.
            return dgv.Rows[rowIndex].Cells[Column_CallAlias.Index].Value.ToString();
        }

        // 多选(处理多选换行)
        private void button_multi_Click(object sender, EventArgs e)
        {
            BaseControlDefine.button_multi_Click(button_multi, dgv);
        }
        #endregion 事件处理

        #region HighContrast

        private void SetDgvHeaderStyle()
        {
            // Custom header colours are set only when High Contrast is off; otherwise headers keep
            // the system colours from the default header style. Three colours group the identity
            // columns, the call-option columns and the address column.
            if (!SystemInformation.HighContrast)
            {
                Column_Flag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_Select.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_CallAlias.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;

                Column_AlertMode.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_AlertTone.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_VoiceStorage.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_Relay.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_BackgroundColor.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_EncryptionKey.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;

                Column_P25TDisplay.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;

            }
        }

        public override void SetHighContrast()
        {
            // Base high-contrast handling runs first, then the header colours are applied again.
            base.SetHighContrast();

            SetDgvHeaderStyle();
        }

        #endregion HighContrast


        public override bool Save()
        {
            return true;
        }


        //红表清空，赋值
        public new bool CheckRedTab(BaseImport BaseI, ref List<string> ErrorList, ref int ImportCount)
        {
            // Declared with new, so it replaces the base member only when called through this
            // type; a call through a BasePageControl reference reaches the base version. It
            // appends rows from BaseI.RedTab to BaseI.DgvCopy_Tab, emptying DgvCopy_Tab first when
            // DeleteAll is set.
            BaseI.ChangeAndAddColumanName();
            if (BaseI.DeleteAll)  //红表全部删除的情况 
            {
                BaseI.DgvCopy_Tab.Clear();
            }


        #region 找出Dgv的最大RadioNo传给RedTab上
            // Starts at 1 and rises to the largest existing RadioNo, and each accepted row then
            // takes the next number. For existing numbers 3, 7 and 5 the maximum is 7, so imported
            // rows get 8, 9 and so on; an empty table gives 2 first.
            int RadioNo = 1;
            foreach (DataRow RedRow in BaseI.DgvCopy_Tab.Rows) //寻找Dgv最大RadioNo
            {
                int newNo = Convert.ToInt32(RedRow["RadioNo"]);
                if (RadioNo < newNo)
                {
                    RadioNo = newNo;
                }
            }
        #endregion

            // Incremented before each row is processed, so the first red-table row is reported as
            // 2 in error messages.
            int RedRow_i = 1;
            foreach (DataRow Red_Row in BaseI.RedTab.Rows) //赋值全部红表
            {
                RedRow_i++;
                // Stops once DgvCopy_Tab holds MaxCount rows; the remaining red-table rows are
                // neither imported nor reported.
                if (BaseI.DgvCopy_Tab.Rows.Count >= MaxCount) break;

                DataRow Red_NewRow = BaseI.DgvCopy_Tab.NewRow(); //Dgv的新增行
    #region 红表赋值
                string MemberName = Red_Row["MemberName"].ToString(); //名称
                // An alias must be 1 to 14 characters, the same limit as
                // Column_CallAlias.MaxInputLength. A failing row is recorded in ErrorList and
                // skipped.
                if (string.IsNullOrEmpty(MemberName) || MemberName.Length > 14) //为空或者超过14个字符就报错
                {
                    ErrorList.Add(String.Format(BaseImport.GetErrorText(1), Column_CallAlias.HeaderText, RedRow_i));
                    continue;
                }
                else
                {
                    Red_NewRow["MemberID"] = Guid.NewGuid().ToString();
                    Red_NewRow["MemberName"] = MemberName;
                    Red_NewRow["Flag"] = PPSDataGridView.Bitmap_Empty;
                    Red_NewRow["Select"] = false;
                }
              
                //地址
                string P25T = GroupList.RecoverProtocolAddrToString(ProtocolType.P25T, Red_Row["P25T"], true); //P25
                // A null result means the address could not be converted, and the row is skipped
                // with an error. Otherwise the returned raw value fills P25TAddr, and the display
                // form is built from it.
                if (P25T==null)
                {
                    ErrorList.Add(String.Format(BaseImport.GetErrorText(1),Column_P25TDisplay.HeaderText,RedRow_i));
                    continue;
                }
                else
                {
                    Red_NewRow["P25T"] = GroupList.addrToString(ProtocolType.P25T,P25T , true);
                    Red_NewRow["P25TAddr"] = P25T;
                }

                // RadioNo advances only for accepted rows, so skipped rows leave no gap in the
                // numbering.
                Red_NewRow["RadioNo"]=++RadioNo;//记录
                Red_NewRow["Note"] = "";
                Red_NewRow["RecordFlag"] = 1;
                Red_NewRow["Relay"] = "0";
                Red_NewRow["Priority"] = "0";
                Red_NewRow["DutyStatus"] = "0";
                Red_NewRow["AlertMode"] = "1";
                Red_NewRow["AlertToneID"] = "9999";
                Red_NewRow["BackgroundColor"] = "0";
                Red_NewRow["EncryptionKeyID"] = "000000000000";
                Red_NewRow["KeyStrapOption"] = "0";
                // A row rejected by an earlier check is never added, because Rows.Add comes after
                // all the checks. ImportCount therefore counts only rows that were added.
                BaseI.DgvCopy_Tab.Rows.Add(Red_NewRow);//赋值
                ImportCount++;
             #endregion
            }
            // Problems are reported only through ErrorList; every path returns true.
            return true;
        }

        private void button_Import_Click_1(object sender, EventArgs e)
        {
            // Columns are identified to BaseImport by their header texts, not by their data column
            // names.
            List<string> CompareNames = new List<string>() { Column_P25TDisplay.HeaderText, Column_CallAlias.HeaderText };
            BaseImport BaseI = new BaseImport(this, this.dgv, CompareNames); //脱离出来的从另一个文件找的基类
            // A false result from ShowImportForm ends the import with the grid unchanged.
            if (!BaseI.ShowImportForm(true))
                return;//判断格式 解析出数据

            bool ret = BaseI.StartImportCheck();//检查&赋值
            if (ret)
            {
                // On success the checked working copy becomes the member table and grid source, so
                // tabMember now returns this new object.
                this.m_tabMember_New = BaseI.DgvCopy_Tab;
                dgv.DataSource = this.m_tabMember_New; //替换Dgv的表

                dgv.setCurrentRow(this.m_tabMember_New.Rows.Count - 1);                     // 注意，表格刷新后，Row才会有新的值判断，scrollingToDataRow 才有用
                updateDgvToolBar();
            }
        }

        private void button_Export_Click_1(object sender, EventArgs e)
        {
            BaseExport BaseE = new BaseExport(dgv);//脱离出来的从另一个文件找的导出文件基类
            DataTable Export_Tab = BaseE.GetDisplayDataTable();
            // Rows are paired by position i, so the export table must list rows in the member
            // table's order. The P25T column is then overwritten with the raw P25TAddr value
            // instead of its display text.
            for (int i = 0; i < m_tabMember_New.Rows.Count; i++)
            {
                object P25 = m_tabMember_New.Rows[i][Column_P25TAddr.DataPropertyName];
                Export_Tab.Rows[i][Column_P25TDisplay.HeaderText] = P25;
            }
            BaseE.Export(Export_Tab, "P25_Trunking_System_Individual_Call_List", "csv");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order in Columns.AddRange below fixes the column indexes that the constructor and
        /// init loop over.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P25TIndividualCallListControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.digitAddrControl_SystemId = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.digitAddrControl_WacnID = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.textBoxControl_Alias = new View.BaseControl.ParameterTextBoxControl();
            this.panel_edit = new Raldafen.Controls.FoucePanel();
            this.button_delete = new System.Windows.Forms.Button();
            this.button_add = new System.Windows.Forms.Button();
            this.button_Import = new System.Windows.Forms.Button();
            this.button_Export = new System.Windows.Forms.Button();
            this.button_multi = new System.Windows.Forms.Button();
            this.label_max = new System.Windows.Forms.Label();
            this.label_total = new System.Windows.Forms.Label();
            this.panel_dgv = new Raldafen.Controls.FoucePanel();
            this.dgv = new Raldafen.Controls.PPSDataGridView();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_CallAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_RadioNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_AlertMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_AlertTone = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_VoiceStorage = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_MemberType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Relay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_RelayOrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_BackgroundColor = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_keyStrapOption = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_EncryptionKey = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_P25TDisplay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_P25TAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_RadioType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_edit.SuspendLayout();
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
            this.panel_control.Controls.Add(this.panel_edit);
            this.panel_control.Controls.Add(this.digitAddrControl_SystemId);
            this.panel_control.Controls.Add(this.digitAddrControl_WacnID);
            this.panel_control.Controls.Add(this.textBoxControl_Alias);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // digitAddrControl_SystemId
            // 
            this.digitAddrControl_SystemId.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.digitAddrControl_SystemId, "digitAddrControl_SystemId");
            this.digitAddrControl_SystemId.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_SystemId.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_SystemId.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_SystemId.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.digitAddrControl_SystemId.isOdd = false;
            this.digitAddrControl_SystemId.isSecondParameter = false;
            this.digitAddrControl_SystemId.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
            this.digitAddrControl_SystemId.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.digitAddrControl_SystemId.Name = "digitAddrControl_SystemId";
            this.digitAddrControl_SystemId.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_SystemId.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_SystemId.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_SystemId.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.SettingEnabled = false;
            this.digitAddrControl_SystemId.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_SystemId.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_SystemId.SettingSize = new System.Drawing.Size(363, 28);
            this.digitAddrControl_SystemId.SettingVisible = true;
            this.digitAddrControl_SystemId.Unit = "-";
            this.digitAddrControl_SystemId.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_SystemId.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // digitAddrControl_WacnID
            // 
            this.digitAddrControl_WacnID.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.digitAddrControl_WacnID, "digitAddrControl_WacnID");
            this.digitAddrControl_WacnID.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_WacnID.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_WacnID.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_WacnID.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.digitAddrControl_WacnID.isOdd = false;
            this.digitAddrControl_WacnID.isSecondParameter = false;
            this.digitAddrControl_WacnID.Maximum = new decimal(new int[] { 1048575, 0, 0, 0 });
            this.digitAddrControl_WacnID.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.digitAddrControl_WacnID.Name = "digitAddrControl_WacnID";
            this.digitAddrControl_WacnID.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_WacnID.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_WacnID.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_WacnID.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.SettingEnabled = false;
            this.digitAddrControl_WacnID.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_WacnID.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_WacnID.SettingSize = new System.Drawing.Size(363, 28);
            this.digitAddrControl_WacnID.SettingVisible = true;
            this.digitAddrControl_WacnID.Unit = "-";
            this.digitAddrControl_WacnID.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_WacnID.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // textBoxControl_Alias
            // 
            this.textBoxControl_Alias.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_Alias, "textBoxControl_Alias");
            this.textBoxControl_Alias.isOdd = false;
            this.textBoxControl_Alias.isSecondParameter = false;
            this.textBoxControl_Alias.Name = "textBoxControl_Alias";
            this.textBoxControl_Alias.PasswordChar = '\0';
            this.textBoxControl_Alias.SettingEnabled = false;
            this.textBoxControl_Alias.SettingTextBoxSize = new System.Drawing.Size(170, 23);
            this.textBoxControl_Alias.SettingTextMaxLength = 14;
            this.textBoxControl_Alias.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxControl_Alias.Settingwidth = 170;
            // 
            // panel_edit
            // 
            this.panel_edit.Controls.Add(this.button_delete);
            this.panel_edit.Controls.Add(this.button_add);
            this.panel_edit.Controls.Add(this.button_Import);
            this.panel_edit.Controls.Add(this.button_Export);
            this.panel_edit.Controls.Add(this.button_multi);
            this.panel_edit.Controls.Add(this.label_max);
            this.panel_edit.Controls.Add(this.label_total);
            resources.ApplyResources(this.panel_edit, "panel_edit");
            this.panel_edit.Name = "panel_edit";
            // 
            // button_delete
            // 
            resources.ApplyResources(this.button_delete, "button_delete");
            this.button_delete.BackColor = System.Drawing.SystemColors.Control;
            this.button_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_delete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_delete.Name = "button_delete";
            this.button_delete.UseVisualStyleBackColor = false;
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // button_add
            // 
            resources.ApplyResources(this.button_add, "button_add");
            this.button_add.BackColor = System.Drawing.SystemColors.Control;
            this.button_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_add.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_add.Name = "button_add";
            this.button_add.UseVisualStyleBackColor = false;
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // button_Import
            // 
            resources.ApplyResources(this.button_Import, "button_Import");
            this.button_Import.BackColor = System.Drawing.SystemColors.Control;
            this.button_Import.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Import.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Import.Name = "button_Import";
            this.button_Import.UseVisualStyleBackColor = false;
            this.button_Import.Click += new System.EventHandler(this.button_Import_Click_1);
            // 
            // button_Export
            // 
            resources.ApplyResources(this.button_Export, "button_Export");
            this.button_Export.BackColor = System.Drawing.SystemColors.Control;
            this.button_Export.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Export.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Export.Name = "button_Export";
            this.button_Export.UseVisualStyleBackColor = false;
            this.button_Export.Click += new System.EventHandler(this.button_Export_Click_1);
            // 
            // button_multi
            // 
            resources.ApplyResources(this.button_multi, "button_multi");
            this.button_multi.BackColor = System.Drawing.SystemColors.Control;
            this.button_multi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_multi.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_multi.Name = "button_multi";
            this.button_multi.Tag = "Multi";
            this.button_multi.UseVisualStyleBackColor = false;
            this.button_multi.Click += new System.EventHandler(this.button_multi_Click);
            // 
            // label_max
            // 
            resources.ApplyResources(this.label_max, "label_max");
            this.label_max.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_max.Name = "label_max";
            // 
            // label_total
            // 
            resources.ApplyResources(this.label_total, "label_total");
            this.label_total.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_total.Name = "label_total";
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgv, "dgv");
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Select,
            this.Column_Flag,
            this.Column_CallAlias,
            this.Column_ID,
            this.Column_RadioNo,
            this.Column_note,
            this.Column_AlertMode,
            this.Column_AlertTone,
            this.Column_VoiceStorage,
            this.Column_MemberType,
            this.Column_Relay,
            this.Column_RelayOrg,
            this.Column_BackgroundColor,
            this.Column_keyStrapOption,
            this.Column_EncryptionKey,
            this.Column_P25TDisplay,
            this.Column_P25TAddr,
            this.Column_RadioType});
            this.dgv.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.LanguageKey = null;
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 56;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.SetLocation = false;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEndEdit);
            this.dgv.Sorted += new System.EventHandler(this.dgv_Sorted);
            this.dgv.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgv_DragDrop);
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
            // Column_CallAlias
            // 
            this.Column_CallAlias.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_CallAlias.DataPropertyName = "MemberName";
            resources.ApplyResources(this.Column_CallAlias, "Column_CallAlias");
            this.Column_CallAlias.MaxInputLength = 14;
            this.Column_CallAlias.Name = "Column_CallAlias";
            this.Column_CallAlias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_ID
            // 
            this.Column_ID.DataPropertyName = "MemberID";
            resources.ApplyResources(this.Column_ID, "Column_ID");
            this.Column_ID.Name = "Column_ID";
            // 
            // Column_RadioNo
            // 
            this.Column_RadioNo.DataPropertyName = "RadioNo";
            resources.ApplyResources(this.Column_RadioNo, "Column_RadioNo");
            this.Column_RadioNo.Name = "Column_RadioNo";
            // 
            // Column_note
            // 
            this.Column_note.DataPropertyName = "Note";
            resources.ApplyResources(this.Column_note, "Column_note");
            this.Column_note.Name = "Column_note";
            // 
            // Column_AlertMode
            // 
            this.Column_AlertMode.DataPropertyName = "AlertMode";
            this.Column_AlertMode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.Column_AlertMode, "Column_AlertMode");
            this.Column_AlertMode.Items.AddRange(new object[] {
            "Tone",
            "Vibrate",
            "Silent",
            "Tone & Vib"});
            this.Column_AlertMode.Name = "Column_AlertMode";
            this.Column_AlertMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_AlertTone
            // 
            this.Column_AlertTone.DataPropertyName = "AlertToneID";
            this.Column_AlertTone.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.Column_AlertTone, "Column_AlertTone");
            this.Column_AlertTone.Name = "Column_AlertTone";
            this.Column_AlertTone.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_VoiceStorage
            // 
            this.Column_VoiceStorage.DataPropertyName = "RecordFlag";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = false;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_VoiceStorage.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column_VoiceStorage.FalseValue = "0";
            resources.ApplyResources(this.Column_VoiceStorage, "Column_VoiceStorage");
            this.Column_VoiceStorage.Name = "Column_VoiceStorage";
            this.Column_VoiceStorage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_VoiceStorage.TrueValue = "1";
            // 
            // Column_MemberType
            // 
            this.Column_MemberType.DataPropertyName = "MemberType";
            resources.ApplyResources(this.Column_MemberType, "Column_MemberType");
            this.Column_MemberType.Name = "Column_MemberType";
            // 
            // Column_Relay
            // 
            this.Column_Relay.DataPropertyName = "RelayDisplay";
            resources.ApplyResources(this.Column_Relay, "Column_Relay");
            this.Column_Relay.Name = "Column_Relay";
            this.Column_Relay.ReadOnly = true;
            this.Column_Relay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Relay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_RelayOrg
            // 
            this.Column_RelayOrg.DataPropertyName = "Relay";
            resources.ApplyResources(this.Column_RelayOrg, "Column_RelayOrg");
            this.Column_RelayOrg.Name = "Column_RelayOrg";
            // 
            // Column_BackgroundColor
            // 
            this.Column_BackgroundColor.DataPropertyName = "BackgroundColor";
            this.Column_BackgroundColor.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.Column_BackgroundColor, "Column_BackgroundColor");
            this.Column_BackgroundColor.Name = "Column_BackgroundColor";
            this.Column_BackgroundColor.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_keyStrapOption
            // 
            this.Column_keyStrapOption.DataPropertyName = "KeyStrapOption";
            this.Column_keyStrapOption.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.Column_keyStrapOption, "Column_keyStrapOption");
            this.Column_keyStrapOption.Name = "Column_keyStrapOption";
            this.Column_keyStrapOption.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_EncryptionKey
            // 
            this.Column_EncryptionKey.DataPropertyName = "EncryptionKeyID";
            this.Column_EncryptionKey.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.Column_EncryptionKey, "Column_EncryptionKey");
            this.Column_EncryptionKey.Name = "Column_EncryptionKey";
            // 
            // Column_P25TDisplay
            // 
            this.Column_P25TDisplay.DataPropertyName = "P25T";
            resources.ApplyResources(this.Column_P25TDisplay, "Column_P25TDisplay");
            this.Column_P25TDisplay.Name = "Column_P25TDisplay";
            this.Column_P25TDisplay.ReadOnly = true;
            this.Column_P25TDisplay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_P25TDisplay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_P25TAddr
            // 
            this.Column_P25TAddr.DataPropertyName = "P25TAddr";
            resources.ApplyResources(this.Column_P25TAddr, "Column_P25TAddr");
            this.Column_P25TAddr.Name = "Column_P25TAddr";
            // 
            // Column_RadioType
            // 
            this.Column_RadioType.DataPropertyName = "RadioType";
            resources.ApplyResources(this.Column_RadioType, "Column_RadioType");
            this.Column_RadioType.Name = "Column_RadioType";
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
            // P25TIndividualCallListControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "P25TIndividualCallListControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_edit.ResumeLayout(false);
            this.panel_edit.PerformLayout();
            this.panel_dgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
