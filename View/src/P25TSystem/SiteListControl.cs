/*
 * Edits the list of P25 trunking sites in a grid bound to a site DataTable, where each row holds a
 * name, RFSSID, SiteID and note plus display-only Flag, Select and Detail columns. init must run
 * before anything else, because it stores the caller's tables, adds the display columns and binds
 * the grid. Adding, pasting and importing write into the bound table and stop at MaxCount rows.
 * Deleting keeps at least one row, and new RFSSID/SiteID pairs are moved off pairs already in use
 * by NewPair. A second table links control channels to sites by the site row's ID; it is handed to
 * the control channel dialog, and its row counts feed the Detail text. checkDataValid, Save and
 * the export path report duplicate names or pairs before the data leaves the page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Raldafen.Controls;


using View.P25TSystem;
using PpsLanguage.Properties;

using View.BaseControl;
using View.AddrBaseControl;
using View.Common;


namespace View.P25TSystem
{
    /// <summary>
    /// Overrides HelpPage, createHelpKey, SetHighContrast and Save from BasePageControl, and passes
    /// itself to BaseImport, so its public members are reachable from the import code.
    /// </summary>
    public class SiteListControl : BasePageControl
    {
        /// <summary>
        /// 数据表
        /// </summary>
        DataTable m_tabP25TrunkingSite = null;
        /// <summary>
        /// Table of control channels, handed to the control channel dialog and replaced by the
        /// dialog's table when the dialog returns OK on an editable page.
        /// </summary>
        DataTable m_tabP25TrunkingControlCH = null;
        /// <summary>
        /// Link table between sites and control channels, read by detailStr and deleteRow, and
        /// replaced the same way after the dialog.
        /// </summary>
        DataTable m_tabP25TrunkingSiteControlCH = null;
        /// <summary>
        /// Frequency map received in init; this page only forwards it to the control channel
        /// dialog.
        /// </summary>
        Dictionary<decimal,decimal> m_RxfreqMap = null;

        #region Control Field
        /// <summary>
        /// Row limit checked by add, paste and import, and shown in label_max; the RFSSID and
        /// SiteID ranges of 0 to 255 also allow 256 values for each.
        /// </summary>
        int MaxCount = 256;
        #endregion

        public SiteListControl()                      // 构造函数
        {
            InitializeComponent();
            // The control channel column is hidden here even though the cursor lists below still
            // register its index.
            Column_ControlCH.Visible = false;

            SetDgvHeaderStyle();
            dgv.Style1();
            dgv.ColumnHeadersHeight = 48;

            #region datagridview
            dgv.SortColumnIndexList.Add(Column_SiteName.Index);
            dgv.SortColumnIndexList.Add(Column_RFSSID.Index);
            dgv.SortColumnIndexList.Add(Column_SiteID.Index);

            dgv.SortColumnIndexConvertToIntList.Add(Column_RFSSID.Index);
            dgv.SortColumnIndexConvertToIntList.Add(Column_SiteID.Index);

            dgv.AllowDrop = true;

            // The ID column is the key that deleteRow, getSiteSUID and the link table filters all
            // read.
            dgv.PrimaryKeyColumnIndex = Column_ID.Index;

            // The add and delete menu items call the same handlers as the buttons, and
            // updateDgvToolBar keeps their Enabled state equal to the buttons'.
            dgv.initContextMenu(true, true);
            dgv.AddMenuItem.Click += AddMenuItem_Click;
            dgv.DeleteMenuItem.Click += DeleteMenuItem_Click;
            dgv.PasteMenuItem.Click += PasteMenuItem_Click;

            dgv.CharacterManageColumnIndexList.Add(Column_SiteName.Index);

            // A single range dictionary from 0 to 255 is shared by both ID columns; import checks
            // the same bounds by hand.
            Dictionary<decimal, decimal> rangeMap = new Dictionary<decimal, decimal>();
            rangeMap.Add(0, 255);
            Column_RFSSID.RangeMap = rangeMap;
            Column_SiteID.RangeMap = rangeMap;

            Column_RFSSID.Increment = 1;
            // Both ID columns edit and display in hex, so a stored 31 shows as 1F; export and
            // import use the same hex form.
            Column_RFSSID.Hexadecimal = true;
            Column_RFSSID.DefaultCellStyle.Format = "X";

            Column_SiteID.Hexadecimal = true;
            Column_SiteID.DefaultCellStyle.Format = "X";
            Column_SiteID.Increment = 1;

            dgv.CursorHandColumnIndexList.Add(Column_ControlCH.Index);
            dgv.CursorHandNeedToolTipColumnIndexList.Add(Column_ControlCH.Index);

            dgv.CursorIBeamColumnIndexList.Add(Column_SiteName.Index);
            dgv.CursorIBeamColumnIndexList.Add(Column_RFSSID.Index);
            dgv.CursorIBeamColumnIndexList.Add(Column_SiteID.Index);
            #endregion

            BasePageControl.UpdateControlPosition(panel_edit, false);
        }

        public override string HelpPage
        {
            get { return "2_P25TrunkingSystem.html"; }
        }

        protected override Dictionary<object, string> createHelpKey()
        {
            // Each grid column or header control is paired with the key passed to the help system
            // for HelpPage.
            return new Dictionary<object, string>()
            {
                {Column_SiteName, "SiteName"},
                {Column_RFSSID, "RFSSID"},
                {Column_SiteID, "SiteID"},
                {Column_ControlCH, "SiteControlCH"},
                {textBoxControl_Alias, "SystemAlias"},
                {digitAddrControl_WacnID, "WacnID"},
                {digitAddrControl_SystemId, "SystemID"}
            };
        }


        private void AddMenuItem_Click(object sender, EventArgs e)
        {
            // The arguments are passed as null because button_add_Click does not read them.
            this.button_add_Click(null, null);
        }

        private void DeleteMenuItem_Click(object sender, EventArgs e)
        {
            // button_delete_Click does not read its arguments, so null is passed.
            this.button_delete_Click(null, null);
        }

        private void PasteMenuItem_Click(object sender, EventArgs e)
        {
            // Clipboard data is looked up by the site table's name, so only data stored under that
            // same table name can be pasted here.
            if (CopyPasteFunction.hadBoardData(m_tabP25TrunkingSite.TableName))
            {
                List<DataTable> dataList = CopyPasteFunction.getBoardDataList(m_tabP25TrunkingSite.TableName);
                // A missing list, an empty list or a first table with no rows leaves the grid and
                // the toolbar unchanged; any tables after the first one are ignored.
                if (dataList != null && dataList.Count > 0 && dataList[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataList[0].Rows.Count; i++)
                    {
                        // Pasting stops once the table holds MaxCount rows; the rest of the
                        // clipboard rows are dropped without notice.
                        if (m_tabP25TrunkingSite.Rows.Count >= MaxCount)
                        {
                            break;
                        }
                        DataRow row = m_tabP25TrunkingSite.NewRow();
                        // All clipboard values go into the new row first, and the ID, name, note
                        // and pair are overwritten below.
                        GroupSetting.GroupList.CopyRow(row, dataList[0].Rows[i]);

                        #region name/call alias
                        // Each pasted row takes a new ID so it never shares control channel links
                        // with the row it was copied from.
                        row["ID"] = CommonFunction.GetNextName("", m_tabP25TrunkingSite, "ID", true);
                        // A pasted name that already exists is replaced by the next generated
                        // "Site" name, keeping names unique as checkDataValid and Save require.
                        if (CommonFunction.FindRowIndexWithSameName(row[Column_SiteName.DataPropertyName].ToString(), m_tabP25TrunkingSite, Column_SiteName.DataPropertyName, -1) > -1)
                            row[Column_SiteName.DataPropertyName] = CommonFunction.GetNextName("Site", m_tabP25TrunkingSite, Column_SiteName.DataPropertyName, false);
                        #endregion
                        #region other
                        // The note is cleared instead of copied from the clipboard row.
                        row[Column_Note.DataPropertyName] = "";
                        #endregion
                        #region RFSSID/SiteID
                        int RFSSID = Convert.ToInt32(row[Column_RFSSID.DataPropertyName]);
                        int SiteID = Convert.ToInt32(row[Column_SiteID.DataPropertyName]);
                        // A pasted RFSSID/SiteID pair that is already in use is moved to a free
                        // pair.
                        NewPair(ref RFSSID, ref SiteID);
                        row[Column_RFSSID.DataPropertyName] = RFSSID;
                        row[Column_SiteID.DataPropertyName] = SiteID;
                        #endregion

                        // Detail is counted for the newly generated ID, so it reflects only link
                        // rows that already carry that ID.
                        row["Detail"] = detailStr(row["ID"]);
                        m_tabP25TrunkingSite.Rows.Add(row);
                    }
                    // The row count is used as the index, so the last row added, pasted or
                    // imported becomes current.
                    dgv.setCurrentRow(m_tabP25TrunkingSite.Rows.Count - 1);
                    updateDgvToolBar();
                }

            }
        }

        /// <summary>
        /// site 信息内容
        /// </summary>
        public DataTable TabP25TrunkingSite
        {
            // Callers that read the table through this getter get the replacement table after an
            // import.
            get { return m_tabP25TrunkingSite; }
        }

        public DataTable TabP25TrunkingControlCH
        {
            // Reading through the getter returns the table the dialog handed back after an OK.
            get { return m_tabP25TrunkingControlCH; }
        }

        public DataTable TabP25TrunkingSiteControlCH
        {
            // As with the control channel table, this returns whichever link table the last
            // accepted dialog handed back.
            get { return m_tabP25TrunkingSiteControlCH; }
        }

        /// <summary>
        /// Read-only mode is set up before the data is bound, and the caller's tables are kept by
        /// reference, so edits on this page go straight into them.
        /// </summary>
        public void init(string systemAlias,
                            int wacnId,
                            int systemId,
                            DataTable tabP25TrunkingSite,
                            DataTable tabP25TrunkingControlCH,
                            DataTable tabP25TrunkingSiteControlCH,
                            Dictionary<decimal,decimal> RxfreqMap,
                            bool readOnly)  // 视图控件数据初始化
        {
            #region readOnly
            // Read-only mode hides every editing button and turns off sorting, drag and drop, and
            // the edit cursors; the page stays visible for viewing.
            if (readOnly)
            {
                button_add.Visible = false;
                button_multi.Visible = false;
                button_delete.Visible = false;
                button_Export.Visible = false;
                button_Import.Visible = false;
                // This loop relies on the column order from SiteName to ControlCH being contiguous
                // in the grid.
                for (int i = Column_SiteName.Index; i <= Column_ControlCH.Index; i++)
                    dgv.Columns[i].ReadOnly = true;

                dgv.SortColumnIndexList.Clear();

                dgv.AllowDrop = false;
                dgv.CursorIBeamColumnIndexList.Clear();
                dgv.CursorHandColumnIndexList.Clear();

                // Read-only mode rebuilds the context menu with add and delete switched off, so no
                // row editing is left.
                dgv.initContextMenu(false, false);
            }
            #endregion

            // The edit panel is shown in both modes; in read-only mode it still holds the Max and
            // Total labels.
            panel_edit.Visible = true;

            // The alias, WACN ID and system ID are only displayed here, because their designer
            // settings have SettingEnabled set to false and Save does not read them back.
            this.textBoxControl_Alias.SettingTextBox.Text = systemAlias;
            this.digitAddrControl_WacnID.Value = wacnId;
            this.digitAddrControl_SystemId.Value = systemId;

            #region new
            m_RxfreqMap = RxfreqMap;
            m_tabP25TrunkingSite = tabP25TrunkingSite;
            m_tabP25TrunkingControlCH = tabP25TrunkingControlCH;
            m_tabP25TrunkingSiteControlCH = tabP25TrunkingSiteControlCH;

            // Flag, Select and Detail are display-only columns added once to the shared table; the
            // check on Flag alone assumes all three are added together.
            if (!m_tabP25TrunkingSite.Columns.Contains("Flag"))
            {
                m_tabP25TrunkingSite.Columns.Add("Flag", typeof(Image));
                m_tabP25TrunkingSite.Columns.Add("Select");
                m_tabP25TrunkingSite.Columns.Add("Detail");
            }

            // Every existing row is reset to an empty flag and unselected, and its control channel
            // count is recomputed for the Detail column.
            foreach (DataRow row in m_tabP25TrunkingSite.Rows)
            {
                // Rows that arrive from the caller carry no flag image or selection until they are
                // set here.
                row["Flag"] = PPSDataGridView.Bitmap_Empty;
                row["Select"] = false;
                row["Detail"] = detailStr(row["ID"]);
            }
            #endregion

            #region Datagridview
            // Binding comes after the display columns exist, so the grid's Flag, Select and Detail
            // columns find their data properties.
            dgv.DataSource = m_tabP25TrunkingSite;
            // The toolbar is refreshed after binding, because it reads the row count from the
            // grid, not from the table.
            updateDgvToolBar();
            #endregion
        }

        /// <summary>
        /// The result is the "n Control Channel(s)" text for a site ID, where n counts the link
        /// rows whose SiteID equals that ID. For example, two link rows give "2 Control
        /// Channel(s)".
        /// </summary>
        private string detailStr(object id)
        {
            int n = 0;
            // A null or empty link table gives a count of 0 without running a query.
            if (m_tabP25TrunkingSiteControlCH != null && m_tabP25TrunkingSiteControlCH.Rows.Count > 0)
            {
                // Here the link table's SiteID column holds the site row's ID, not the
                // RFSSID/SiteID pair.
                DataRow[] rows = m_tabP25TrunkingSiteControlCH.Select(string.Format("SiteID = '{0}'", id));
                n = rows != null ? rows.Length : 0;
            }
            return string.Format("{0} Control Channel(s)", n);
        }

        /// <summary>
        /// Recomputes Detail for every site, which is needed after the dialog because one link
        /// change can affect any row.
        /// </summary>
        private void updateAllDetail()
        {
            foreach (DataRow row in m_tabP25TrunkingSite.Rows)
            {
                row["Detail"] = detailStr(row["ID"]);
            }
        }

        /// <summary>
        /// The counts come from the grid, so it must already be bound; for example 3 rows give
        /// "Total: 3", next to "Max: 256".
        /// </summary>
        protected virtual void updateDgvToolBar()
        {
            // Add is enabled only while the row count is below MaxCount, which is 256.
            button_add.Enabled = dgv.RowCount < MaxCount;
            // Delete stays disabled with one row left, because at least one site must remain.
            button_delete.Enabled = dgv.RowCount > 1;
            dgv.AddMenuItem.Enabled = button_add.Enabled;
            dgv.DeleteMenuItem.Enabled = button_delete.Enabled;
            label_max.Text = string.Format("Max: {0}", MaxCount);
            label_total.Text = string.Format("Total: {0}", dgv.RowCount);
        }

        private void button_multi_Click(object sender, EventArgs e)
        {
            // Toggling multi-select is left entirely to the shared helper, which receives this
            // button and the grid.
            BaseControlDefine.button_multi_Click(button_multi, dgv);
        }

        /// <summary>
        /// A new site starts from the pair (1,1) and is moved to the first free pair; with (1,1)
        /// and (1,2) in use, NewPair returns RFSSID 1 and SiteID 3.
        /// </summary>
        private void button_add_Click(object sender, EventArgs e)
        {
            DataRow row = m_tabP25TrunkingSite.NewRow();
            row["Flag"] = PPSDataGridView.Bitmap_Empty;
            row["Select"] = false;
            // The true flag asks GetNextName for a new ID; the name is generated as the next
            // "Site" name that is not yet in the table.
            row["ID"] = CommonFunction.GetNextName("", m_tabP25TrunkingSite, "ID", true);
            row["Name"] = CommonFunction.GetNextName("Site", m_tabP25TrunkingSite, "Name", false);
            row["Note"] = "";

            int RFSSID = 1;
            int SiteID = 1;
            NewPair(ref RFSSID, ref SiteID);
            row["RFSSID"] = RFSSID;
            row["SiteID"] = SiteID;
            // Detail is filled before the row is added, so the grid never shows an empty count for
            // the new row.
            row["Detail"] = detailStr(row["ID"]);
            m_tabP25TrunkingSite.Rows.Add(row);
            this.dgv.setCurrentRow(m_tabP25TrunkingSite.Rows.Count - 1);
            this.updateDgvToolBar();
        }

        

        /// <summary>
        /// (RFSSID, SiteID)已存在表中时,于此生成新的(RFSSID, SiteID)
        /// </summary>
        private void NewPair(ref int RFSSID, ref int SiteID)
        {
            // Only the keys matter; the stored 0 is unused, so the dictionary serves as a set of
            // the pairs in use.
            Dictionary<string, int> outConfig = new Dictionary<string,int>();
            string keystr;

            foreach (DataRow row in m_tabP25TrunkingSite.Rows)
            {
                // Keys are built from the raw cell values, for example RFSSID 3 and SiteID 10 give
                // "3_10", so the candidate key below must be formatted the same way to match.
                keystr = string.Format("{0}_{1}", row[Column_RFSSID.DataPropertyName], row[Column_SiteID.DataPropertyName]);
                if (!outConfig.ContainsKey(keystr))
                    outConfig.Add(keystr, 0);
            }

            string key = string.Format("{0}_{1}", RFSSID, SiteID);
            // A free pair returns early, keeping the caller's values, so a pasted row keeps its
            // own pair whenever it is unused.
            if (!outConfig.ContainsKey(key))
                return;

            // 存在的RFSSID_SiteID已存在
            for (RFSSID = 1; RFSSID < 256; RFSSID ++)
            {
                for (SiteID = 1; SiteID < 256; SiteID++)
                {
                    keystr = string.Format("{0}_{1}", RFSSID, SiteID);
                    if (!outConfig.ContainsKey(keystr))
                        return;
                }
            }
        }

        private void button_delete_Click(object sender, EventArgs e)    
        {
            // With no selected row nothing happens, not even the check by the shared delete
            // helper.
            if (!(dgv.SelectedRows.Count > 0))
                return;
            
            // If the shared delete helper returns false, the deletion stops before any row or link
            // is touched.
            if (!BaseControlDefine.button_delete_Click(null, null))
                return;

            // At least one site must remain, so deleting from a single-row grid does nothing.
            if (dgv.RowCount == 1)  // 最少1个
            {
                return;
            }
            // For example, with 3 rows all selected, count becomes 2, and the first two rows in
            // SelectedRows order are deleted.
            int count = dgv.SelectedRows.Count;
            // When every row is selected, one fewer is deleted so the last row remains.
            if (dgv.RowCount == dgv.SelectedRows.Count)
            {
                count -= 1;
            }

            List<DataGridViewRow> deleteList = new List<DataGridViewRow>();
            Dictionary<string, string> map = new Dictionary<string, string>();
            foreach (DataGridViewRow selectedRow in dgv.SelectedRows)
            {
                if (count == 0)
                {
                    break;
                }
                deleteList.Add(selectedRow);
                count--;
            }

            // Each site's control channel links are removed before the grid rows go, because the
            // grid rows hold the IDs used to find those links.
            deleteRow(deleteList);
            dgv.DeleteRows(deleteList);

            updateDgvToolBar();
        }

        /// <summary>
        /// For each grid row being deleted, removes the link rows whose SiteID matches that row's
        /// ID; the control channel table itself is left as is.
        /// </summary>
        private void deleteRow(List<DataGridViewRow> deleteList)
        {
            string filterStr;
            foreach (DataGridViewRow deleteRow in deleteList)
            {
                // site control channel
                filterStr = string.Format("SiteID = '{0}'", deleteRow.Cells[Column_ID.Index].Value.ToString());
                CommonFunction.deleteTable(m_tabP25TrunkingSiteControlCH, filterStr);
            }
        }

        /// <summary>
        /// 检查m_tab，参数是否冲突
        /// </summary>
        /// <returns></returns>
        public string checkDataValid()
        {
            // Old error marks are cleared first, so only the conflict found in this pass stays
            // marked.
            dgv.ClearErrorText();

            Dictionary<string, int> aliasMap = new Dictionary<string, int>();
            Dictionary<string, int> RFSSID_SiteIDMap = new Dictionary<string, int>();
            int row = 0;
            string result = string.Empty;
            DataTable tab = dgv.DataSource as DataTable;
            // The first duplicate name, then the first duplicate RFSSID/SiteID pair, is marked on
            // its cell and returned. An empty string means no conflict was found.
            foreach (DataRow siteRow in m_tabP25TrunkingSite.Rows)
            {
                if (aliasMap.ContainsKey(siteRow[Column_SiteName.DataPropertyName].ToString()))
                {
                    result = string.Format(PpsLanguage.Properties.LKeyU4.frmP25TrunkingSite_AliasNotSame,
                                    siteRow[Column_SiteName.DataPropertyName]);
                    dgv.CellErrorText(row, Column_SiteName.Index, result);
                    return result;
                }
                aliasMap.Add(siteRow[Column_SiteName.DataPropertyName].ToString(), 0);

                // The key uses the same "RFSSID_SiteID" text form as NewPair, so the two agree on
                // what counts as a duplicate.
                string key = string.Format("{0}_{1}", siteRow[Column_RFSSID.DataPropertyName], siteRow[Column_SiteID.DataPropertyName]);
                if (RFSSID_SiteIDMap.ContainsKey(key))
                {
                    result = string.Format(PpsLanguage.Properties.LKeyU4.frmP25TrunkingSite_NotAllowDuplicatedRSSIDSiteID,
                                        siteRow[Column_RFSSID.DataPropertyName], siteRow[Column_SiteID.DataPropertyName]);
                    dgv.CellErrorText(row, Column_SiteID.Index, result);
                    return result;
                }
                RFSSID_SiteIDMap.Add(key, 0);
                // The counter matches grid row indices only while the grid keeps the table's row
                // order.
                row++;
            }
            return result;
        }


        #region 修改dgv序列 增内容
        /// <summary>
        /// datagridview单元格点击响应
        /// 控制通道按钮的响应
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header, whose row index is -1, and on other columns are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex == Column_ControlCH.Index)
            {
                // The dialog is given a copy of the link table, so a cancelled dialog leaves the
                // current links unchanged.
                ControlCHForm ControlCHForm = new ControlCHForm(getSiteSUID(e.RowIndex), getSiteAlias(e.RowIndex), 
                                                                    getRFSSID(e.RowIndex), getSiteID(e.RowIndex), 
                                                                    m_tabP25TrunkingControlCH,m_tabP25TrunkingSiteControlCH.Copy(),
                                                                    m_RxfreqMap, !button_add.Visible);
                ControlCHForm.StartPosition = FormStartPosition.CenterParent;
                ControlCHForm.addFromHelp(m_profileDB);
                // Edits are taken back only on OK and only when the page is editable, since
                // read-only mode hides the add button.
                if (ControlCHForm.ShowDialog() == DialogResult.OK && button_add.Visible)
                {
                    // Both tables are taken from the dialog, so an accepted dialog can change the
                    // control channel list as well as the links.
                    m_tabP25TrunkingControlCH = ControlCHForm.tabP25TrunkingControlCH;
                    m_tabP25TrunkingSiteControlCH = ControlCHForm.tabP25TrunkingSiteControlCH;
                }
                // Detail text is refreshed even after a cancel, because any change in the link
                // table must show in every row.
                updateAllDetail();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here by hand.
                ControlCHForm.Dispose();
            }
        }

        public string getSiteSUID(int rowIndex)
        {
            // These accessors read by grid row index, which follows the grid's current sort order
            // rather than the table's order.
            return dgv.Rows[rowIndex].Cells[Column_ID.Index].Value.ToString();
        }
        public string getSiteAlias(int rowIndex)
        {
            return dgv.Rows[rowIndex].Cells[Column_SiteName.Index].Value.ToString();
        }
        public int getRFSSID(int rowIndex)
        {
            // The cell value is converted to int, so the dialog receives the numeric RFSSID rather
            // than its hex display text.
            return Convert.ToInt32(dgv.Rows[rowIndex].Cells[Column_RFSSID.Index].Value);
        }
        public int getSiteID(int rowIndex)
        {
            return Convert.ToInt32(dgv.Rows[rowIndex].Cells[Column_SiteID.Index].Value);
        }
        #endregion

        #region 界面个性设置
        /// <summary>
        /// Header colors are set only when Windows high contrast is off, so a high contrast theme
        /// keeps its own header colors.
        /// </summary>
        private void SetDgvHeaderStyle()
        {
            #region Black/White High Contrast
            if(!SystemInformation.HighContrast)
            {
                Column_Flag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_Select.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;

                Column_SiteName.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
               
                Column_RFSSID.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_SiteID.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;

                Column_ControlCH.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3; 
            }
            #endregion 
        }
        public override void SetHighContrast()
        {
            // The base setup runs first, and then the header colors are applied again for the
            // current contrast mode.
            base.SetHighContrast();
            SetDgvHeaderStyle();
        }

        #endregion

        #region 内容保存
        /// <summary>
        /// Save checks only for duplicate names. Duplicate ID pairs are caught by checkDataValid,
        /// which export calls.
        /// </summary>
        public override bool Save()
        {
            // Clearing first removes marks left by an earlier checkDataValid or Save run.
            dgv.ClearErrorText();
            Dictionary<string, int> aliasMap = new Dictionary<string, int>();
            int row = 0;
            string key;
            foreach (DataRow siteRow in m_tabP25TrunkingSite.Rows)
            {
                key = siteRow[Column_SiteName.DataPropertyName].ToString();
                if (aliasMap.ContainsKey(key))
                {
                    // Unlike checkDataValid, this message is built from fixed English text rather
                    // than from a language resource.
                    string msg = String.Format("Call Alias ({0}) can not be same.", key);
                    dgv.CellErrorText(row, Column_SiteName.Index, msg);
                    // The row counter follows table order, so the current row moved to here is the
                    // first duplicate found in that order.
                    dgv.setCurrentRow(row);
                    PPSMessageBox.PromptInfo(msg);
                    return false;
                }
                aliasMap.Add(key, 0);
                row++;
            }
            return true;
        }
        #endregion

        #region Import/Export
        private void button_Import_Click(object sender, EventArgs e)
        {
            // Only these three headers are offered to the import.
            List<string> HeaderList = new List<string>() { Column_SiteName.HeaderText,
                                                                Column_SiteID.HeaderText,
                                                                Column_RFSSID.HeaderText };
            BaseImport OBJI = new BaseImport(this, dgv, HeaderList);
            // If the import form returns false, nothing is imported.
            if (!OBJI.ShowImportForm(true))
                return;

            bool IsSuccess = OBJI.StartImportCheck();
            if (IsSuccess)
            {
                // The import result table replaces the bound table, so any outside code holding
                // the old table reference will not see the changes.
                m_tabP25TrunkingSite = OBJI.DgvCopy_Tab;
                dgv.DataSource = m_tabP25TrunkingSite;
                // After a successful import the last row in the new table becomes current, and the
                // toolbar counts are refreshed.
                dgv.setCurrentRow(m_tabP25TrunkingSite.Rows.Count - 1);
                updateDgvToolBar();
            }

        }

        /// <summary>
        /// CheckRedTab is called during import. It copies the rows read from the file into
        /// DgvCopy_Tab, adds one message to ErrorList for each rejected row, and counts the rows it
        /// accepts.
        /// </summary>
        public bool CheckRedTab(BaseImport BaseI, ref List<string> ErrorList, ref int ImportCount)
        {
            #region ID call alias
            BaseI.ChangeAndAddColumanName();

            // The name column and ID are used to build OldIDMap, which looks up a site's existing
            // ID by its name.
            List<string> KeyColumnList = new List<string>() { Column_SiteName.DataPropertyName, "ID" };
            // Names and IDs are captured before the optional clear, so a replace-all import can
            // keep the IDs of sites it re-imports, and with them their control channel links.
            Dictionary<string, string> OldIDMap = BaseI.GetAllColumnMap(KeyColumnList, BaseI.DgvCopy_Tab);
            // The ID list is copied before any clear, so new IDs avoid every ID the table held,
            // including those removed by replace-all. A new name therefore never takes over
            // leftover link rows of a removed site.
            DataTable usedIDTab = BaseI.DgvCopy_Tab.DefaultView.ToTable(false, "ID");

            if (BaseI.DeleteAll)
            {
                BaseI.DgvCopy_Tab.Clear();
            }
            #endregion

            #region Check Import Data
            // Row starts at 1 and is raised before each row is checked, so the first data row is
            // reported as 2, which matches the file line after the header.
            int Row = 1;
            Dictionary<string, int> CheckMap = new Dictionary<string, int>();
            foreach (DataRow ImportRow in BaseI.RedTab.Rows)
            {
                Row++;
                // Rows past MaxCount are skipped silently, without an error entry.
                if (BaseI.DgvCopy_Tab.Rows.Count >= MaxCount)
                {
                    break;
                }
                DataRow dr = BaseI.DgvCopy_Tab.NewRow();
                string newName = ImportRow[Column_SiteName.DataPropertyName].ToString();
                // A name repeated in the file is rejected on its later rows, and the first row
                // with that name is kept.
                if (CheckMap.ContainsKey(newName))
                {
                    ErrorList.Add(string.Format(BaseImport.GetErrorText(0), Column_SiteName.HeaderText, Row));
                    continue;
                }
                else if (string.IsNullOrWhiteSpace(newName) || newName.Length > 14)
                {
                    ErrorList.Add(String.Format(BaseImport.GetErrorText(1), Column_SiteName.HeaderText, Row));
                    continue;
                }
                else
                {
                    CheckMap.Add(newName, Row);

                    #region ID
                    if (OldIDMap.ContainsKey(newName))
                    {
                        // A name that already exists is rejected unless the table was cleared by
                        // replace-all.
                        if (!BaseI.DeleteAll)
                        {
                            ErrorList.Add(String.Format(BaseImport.GetErrorText(0), Column_SiteName.HeaderText, Row));
                            continue;
                        }
                        else
                        {
                            dr["ID"] = OldIDMap[newName];
                            // A site that is imported again keeps its links, so its Detail is
                            // counted from the current link table.
                            dr["Detail"] = detailStr(dr["ID"]);
                        }
                    }
                    else
                    {
                        dr["ID"] = CommonFunction.GetNextName("", usedIDTab, "ID", true);
                        // The new ID is added to the copy at once, so the next new row gets a
                        // different ID.
                        usedIDTab.Rows.Add(dr["ID"]);
                        // A new ID has no control channel links yet.
                        dr["Detail"] = "0 Control Channel(s)";
                    }
                    #endregion

                    #region name/detail/flag/select
                    dr[Column_SiteName.DataPropertyName] = newName;
                    dr["Flag"] = PPSDataGridView.Bitmap_Empty;
                    dr["Select"] = false;
                    #endregion

                    #region RFSSID
                    int tempValue;
                    try
                    {
                        // The IDs are read as hex, the same format export writes, so "1F" becomes
                        // 31; values from 0 to FF are accepted.
                        tempValue = Convert.ToInt32(ImportRow["RFSSID"].ToString(),16);
                        if (tempValue >= 256 || tempValue < 0)
                        {
                            ErrorList.Add(String.Format(BaseImport.GetErrorText(1), Column_RFSSID.HeaderText, Row));
                            // Rejected rows remove their name from CheckMap, so a later row with
                            // the same name can still be imported.
                            CheckMap.Remove(newName);
                            continue;
                        }
                        dr[Column_RFSSID.DataPropertyName] = tempValue;
                    }
                    catch
                    {
                        // Text that is not hex, including an empty cell, throws during parsing and
                        // is reported as an invalid value.
                        ErrorList.Add(String.Format(BaseImport.GetErrorText(1), Column_RFSSID.HeaderText, Row));
                        CheckMap.Remove(newName);
                        continue;
                    }
                    #endregion

                    #region SiteID
                    try
                    {
                        tempValue = Convert.ToInt32(ImportRow["SiteID"].ToString(),16);
                        if (tempValue >= 256 || tempValue < 0)
                        {
                            ErrorList.Add(String.Format(BaseImport.GetErrorText(1), Column_SiteID.HeaderText, Row));
                            CheckMap.Remove(newName);
                            continue;
                        }
                        dr[Column_SiteID.DataPropertyName] = tempValue;
                    }
                    catch
                    {
                        ErrorList.Add(String.Format(BaseImport.GetErrorText(1), Column_SiteID.HeaderText, Row));
                        CheckMap.Remove(newName);
                        continue;
                    }
                    #endregion

                    #region check RFSSID/SiteID
                    // The pair is checked only against rows already in the target table, which
                    // covers earlier imported rows too.
                    DataRow[] pairRows = BaseI.DgvCopy_Tab.Select(string.Format("{0} = '{1}' and {2} = '{3}'", Column_RFSSID.DataPropertyName, dr[Column_RFSSID.DataPropertyName], Column_SiteID.DataPropertyName, dr[Column_SiteID.DataPropertyName]));
                    if (pairRows.Length > 0)
                    {
                        ErrorList.Add(string.Format(BaseImport.GetErrorText(5), dr[Column_RFSSID.DataPropertyName], dr[Column_SiteID.DataPropertyName], Row));
                        CheckMap.Remove(newName);
                        continue;
                    }
                    #endregion

                    // A row is added only after every check has passed, so a rejected row leaves
                    // no partial entry.
                    BaseI.DgvCopy_Tab.Rows.Add(dr);
                    ImportCount++;
                }
            }
            #endregion
            return true;
        }

        private void button_Export_Click(object sender, EventArgs e)
        {
            // Export is blocked until there are no duplicate names or pairs, and the first
            // conflict is shown to the user.
            string errMsg = checkDataValid();
            if (!string.IsNullOrEmpty(errMsg))
            {
                PPSMessageBox.PromptInfo(errMsg);
                return;
            }
            
            BaseExport OBJE = new BaseExport(this.dgv);
            // The display table is keyed by header text, which is why the loops below index
            // columns by HeaderText rather than by data property name.
            DataTable ExportTable = OBJE.GetDisplayDataTable();

            // The IDs are written back as uppercase hex to match the grid display and the hex
            // parsing used on import, so 31 becomes "1F".
            for (int i = 0; i < ExportTable.Rows.Count; i++)
            {
                object Obj1 = ExportTable.Rows[i][Column_RFSSID.HeaderText];
                ExportTable.Rows[i][Column_RFSSID.HeaderText] = Convert.ToInt32(Obj1).ToString("X");

                object Obj2 = ExportTable.Rows[i][Column_SiteID.HeaderText];
                ExportTable.Rows[i][Column_SiteID.HeaderText] = Convert.ToInt32(Obj2).ToString("X");
            }

            // The Detail column is dropped from the export because import does not read it.
            if (ExportTable.Columns.Contains(Column_ControlCH.HeaderText)) ExportTable.Columns.Remove(Column_ControlCH.HeaderText);

            // The table is written as a csv file with this base name.
            OBJE.Export(ExportTable, "P25_Trunking_System_Site_List", "csv");
            
        }
        #endregion

        #region 组件设计器生成代码
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here; the grid and panels are
            // disposed by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        /// <summary>
        /// Builds the layout. The grid columns are Select, Flag, ID, SiteName, RFSSID, SiteID,
        /// ControlCH and Note, and their data property names Name, RFSSID, SiteID, Detail and Note
        /// are what the rest of the code reads. The system ID allows 0 to 4095 and the WACN ID 0 to
        /// 1048575, and both are display-only. The grid uses full-row selection with MultiSelect
        /// off, and CellClick is wired to dgv_CellClick.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SiteListControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.digitAddrControl_SystemId = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.digitAddrControl_WacnID = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.textBoxControl_Alias = new View.BaseControl.ParameterTextBoxControl();
            this.panel1 = new Raldafen.Controls.FoucePanel();
            this.panel_dgv = new Raldafen.Controls.FoucePanel();
            this.dgv = new Raldafen.Controls.PPSDataGridView();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_SiteName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_RFSSID = new Raldafen.Controls.NumericUpDownColumn();
            this.Column_SiteID = new Raldafen.Controls.NumericUpDownColumn();
            this.Column_ControlCH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_edit = new Raldafen.Controls.FoucePanel();
            this.button_delete = new System.Windows.Forms.Button();
            this.button_add = new System.Windows.Forms.Button();
            this.button_Import = new System.Windows.Forms.Button();
            this.button_Export = new System.Windows.Forms.Button();
            this.button_multi = new System.Windows.Forms.Button();
            this.label_max = new System.Windows.Forms.Label();
            this.label_total = new System.Windows.Forms.Label();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_dgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panel_edit.SuspendLayout();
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
            this.panel_control.Controls.Add(this.panel1);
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
            this.digitAddrControl_SystemId.Increment = 1;
            this.digitAddrControl_SystemId.isOdd = false;
            this.digitAddrControl_SystemId.isSecondParameter = false;
            this.digitAddrControl_SystemId.Maximum = 4095;
            this.digitAddrControl_SystemId.Minimum = 0;
            this.digitAddrControl_SystemId.Name = "digitAddrControl_SystemId";
            this.digitAddrControl_SystemId.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_SystemId.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_SystemId.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_SystemId.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.SettingEnabled = false;
            this.digitAddrControl_SystemId.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_SystemId.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_SystemId.SettingSize = new System.Drawing.Size(323, 28);
            this.digitAddrControl_SystemId.SettingVisible = true;
            this.digitAddrControl_SystemId.Unit = "-";
            this.digitAddrControl_SystemId.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_SystemId.Value = 0;
            // 
            // digitAddrControl_WacnID
            // 
            this.digitAddrControl_WacnID.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.digitAddrControl_WacnID, "digitAddrControl_WacnID");
            this.digitAddrControl_WacnID.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_WacnID.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_WacnID.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_WacnID.Increment = 1;
            this.digitAddrControl_WacnID.isOdd = false;
            this.digitAddrControl_WacnID.isSecondParameter = false;
            this.digitAddrControl_WacnID.Maximum = 1048575;
            this.digitAddrControl_WacnID.Minimum = 0;
            this.digitAddrControl_WacnID.Name = "digitAddrControl_WacnID";
            this.digitAddrControl_WacnID.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_WacnID.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_WacnID.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_WacnID.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.SettingEnabled = false;
            this.digitAddrControl_WacnID.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_WacnID.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_WacnID.SettingSize = new System.Drawing.Size(323, 28);
            this.digitAddrControl_WacnID.SettingVisible = true;
            this.digitAddrControl_WacnID.Unit = "-";
            this.digitAddrControl_WacnID.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_WacnID.Value = 0;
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
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_dgv);
            this.panel1.Controls.Add(this.panel_edit);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.dgv, "dgv");
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Select,
            this.Column_Flag,
            this.Column_ID,
            this.Column_SiteName,
            this.Column_RFSSID,
            this.Column_SiteID,
            this.Column_ControlCH,
            this.Column_Note});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle4;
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
            // 
            // Column_SiteName
            // 
            this.Column_SiteName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_SiteName.DataPropertyName = "Name";
            resources.ApplyResources(this.Column_SiteName, "Column_SiteName");
            this.Column_SiteName.MaxInputLength = 14;
            this.Column_SiteName.Name = "Column_SiteName";
            this.Column_SiteName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_SiteName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_RFSSID
            // 
            this.Column_RFSSID.DataPropertyName = "RFSSID";
            this.Column_RFSSID.DecimalPlaces = 0;
            this.Column_RFSSID.DisplayFormat = null;
            resources.ApplyResources(this.Column_RFSSID, "Column_RFSSID");
            this.Column_RFSSID.Hexadecimal = true;
            this.Column_RFSSID.Increment = 0;
            this.Column_RFSSID.Name = "Column_RFSSID";
            this.Column_RFSSID.RangeMap = null;
            this.Column_RFSSID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_SiteID
            // 
            this.Column_SiteID.DataPropertyName = "SiteID";
            this.Column_SiteID.DecimalPlaces = 0;
            this.Column_SiteID.DisplayFormat = null;
            resources.ApplyResources(this.Column_SiteID, "Column_SiteID");
            this.Column_SiteID.Hexadecimal = true;
            this.Column_SiteID.Increment = 0;
            this.Column_SiteID.Name = "Column_SiteID";
            this.Column_SiteID.RangeMap = null;
            this.Column_SiteID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_ControlCH
            // 
            this.Column_ControlCH.DataPropertyName = "Detail";
            resources.ApplyResources(this.Column_ControlCH, "Column_ControlCH");
            this.Column_ControlCH.Name = "Column_ControlCH";
            this.Column_ControlCH.ReadOnly = true;
            this.Column_ControlCH.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_ControlCH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Note
            // 
            this.Column_Note.DataPropertyName = "Note";
            resources.ApplyResources(this.Column_Note, "Column_Note");
            this.Column_Note.Name = "Column_Note";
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
            this.button_Import.Click += new System.EventHandler(this.button_Import_Click);
            // 
            // button_Export
            // 
            resources.ApplyResources(this.button_Export, "button_Export");
            this.button_Export.BackColor = System.Drawing.SystemColors.Control;
            this.button_Export.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Export.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Export.Name = "button_Export";
            this.button_Export.UseVisualStyleBackColor = false;
            this.button_Export.Click += new System.EventHandler(this.button_Export_Click);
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
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SiteListControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel_dgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panel_edit.ResumeLayout(false);
            this.panel_edit.PerformLayout();
            this.ResumeLayout(false);

        }

        private Raldafen.Controls.FoucePanel panel1;
        protected Raldafen.Controls.FoucePanel panel_edit;

        protected System.Windows.Forms.Button button_multi;
        protected System.Windows.Forms.Label label_max;
        protected System.Windows.Forms.Button button_add;
        protected System.Windows.Forms.Button button_delete;
        protected System.Windows.Forms.Label label_total;
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_SystemId;
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_WacnID;
        private View.BaseControl.ParameterTextBoxControl textBoxControl_Alias;
        protected Raldafen.Controls.FoucePanel panel_dgv;
        /// <summary>
        /// The grid is public, so outside code can reach the bound rows directly as well as through
        /// the table getters.
        /// </summary>
        public PPSDataGridView dgv;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Select;
        private System.Windows.Forms.DataGridViewImageColumn Column_Flag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_SiteName;
        /// <summary>
        /// Both ID columns are numeric up-down columns whose range, increment and hex display are
        /// set in the constructor, not in the designer.
        /// </summary>
        private NumericUpDownColumn Column_RFSSID;
        private NumericUpDownColumn Column_SiteID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ControlCH;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Note;
        protected System.Windows.Forms.Button button_Export;
        protected System.Windows.Forms.Button button_Import;
        #endregion
    }
}
