/*
 * Shows the talk-group rows of one trunking system in a sortable grid. The user can add, paste,
 * delete, import and export rows, up to MaxCount rows. init must run first: it stores the profile
 * database path, binds the drop-down columns to their value lists, adds display-only columns to
 * the caller's DataTable and binds the grid to it, and every later handler works on that shared
 * m_tabGroup_New table. Each change to the row set calls updateDgvToolBar, which refreshes the add
 * and delete buttons, the count labels and, through updateItemsCellsEnaled, the per-row
 * editability and fallback values of the tone and key cells. The CSV imports build a copy of the
 * table and swap it in as the grid's data source, while CheckRedTab checks rows held by a
 * BaseImport and adds them to that helper's own table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PpsLanguage.Properties;
using Global;
using Raldafen.Controls;
using View;
using View.BaseControl;
using View.GroupSetting;
using View.Common;
using View.ResourcesDefine;
using View.Profile;
using Raldafen.PPSLog;
using View.AddrBaseControl;
using Ionic.Zip;
using View.VoicePlay;
using View.AlertTone;

namespace View.P25TSystem
{
    public partial class P25TGroupListControl : BasePageControl
    {
        /// <summary>
        /// Set by init from the caller's table and later replaced by the import paths; it stays
        /// null until init runs, so every handler here assumes init has already been called.
        /// </summary>
        DataTable m_tabGroup_New = null;     //P25TGroup 中所有数据
        /// <summary>
        /// Set in init. The substring P25TTotal.db in this path hides the tone buttons and selects
        /// the alert-tone source, and the path is also passed to the tone form and the tone file
        /// lookup.
        /// </summary>
        private string m_ProfileDbPath = null; //数据库路径
        /// <summary>
        /// Row cap shared by add, paste, both imports and the toolbar; for example, with 8190 rows
        /// a paste of 5 rows stops after adding 2.
        /// </summary>
        private int MaxCount = 8192;

        /// <summary>
        /// Configures the grid before any data is bound: sort columns, the primary key and
        /// clipboard name used by copy and paste, context-menu handlers and hand-cursor columns.
        /// init later undoes parts of this in read-only mode.
        /// </summary>
        public P25TGroupListControl()
        {
            InitializeComponent();
            this.dgv.Style1();
            SetDgvHeaderStyle();
            this.dgv.ColumnHeadersHeight = 45;
            this.dgv.RowTemplate.Height = 56;
            
            dgv.SortColumnIndexList.Add(Column_GroupAlias.Index); //优先级排序
            dgv.SortColumnIndexList.Add(Column_P25TDisplay.Index);
            // The display column is registered for integer conversion and mapped to the raw
            // address column, because its shown text is a formatted form of that address.
            dgv.SortColumnIndexConvertToIntList.Add(Column_P25TDisplay.Index);
            dgv.SortColumnIndexsConvertMap.Add(Column_P25TDisplay.Index, Column_P25TAddr.Index);

            this.dgv.AllowDrop = true;

            dgv.PrimaryKeyColumnIndex = Column_ID.Index;
            // Clipboard tag; PasteMenuItem_Click only reads data stored under this same name.
            dgv.CopyTableName = "P25T_tabGroup";
            dgv.initContextMenu(true, true);
            dgv.AddMenuItem.Click += new EventHandler(AddMenuItem_Click);
            dgv.DeleteMenuItem.Click += new EventHandler(DeleteMenuItem_Click);
            dgv.PasteMenuItem.Click += new EventHandler(PasteMenuItem_Click);

            dgv.CharacterManageColumnIndexList.Add(Column_GroupAlias.Index);

            dgv.OnlyCheckChracterEmpty = true;
            // Every column from alert mode through the display column gets a hand cursor; the loop
            // depends on those columns having consecutive indexes.
            for (int colIndex = Column_AlertMode.Index; colIndex <= Column_P25TDisplay.Index; colIndex++)
                dgv.CursorHandColumnIndexList.Add(colIndex);
            dgv.CursorHandNeedToolTipColumnIndexList.Add(Column_P25TDisplay.Index);
            UpdateControlPosition(this.panel_edit, true);
        }


        #region copy add delete


        /// <summary>
        /// The context-menu Add goes through the same dialog path as the Add button.
        /// </summary>
        private void AddMenuItem_Click(object sender, EventArgs e)
        {
            button_add_Click(null, null);
        }

        
        private void DeleteMenuItem_Click(object sender, EventArgs e)
        {
            button_delete_Click(null, null);
        }

        /// <summary>
        /// Builds new rows from the first clipboard table. Each copy gets a fresh GroupID and
        /// GroupNo, a new name only when its name clashes, a rebuilt display address, and fixed or
        /// defaulted settings, so a pasted row never shares identity with its source. Rows beyond
        /// MaxCount are dropped without a message.
        /// </summary>
        private void PasteMenuItem_Click(object sender, EventArgs e)
        {
            if (!Raldafen.Controls.CopyPasteFunction.hadBoardData(dgv.CopyTableName))
            {
                return;
            }
            List<DataTable> boardDataTabList = Raldafen.Controls.CopyPasteFunction.getBoardDataList(dgv.CopyTableName);

            // The current drop-down lists, passed to setDefault for the alert mode, tone, colour
            // and key columns of each pasted row.
            List<NameValueVModel> AlertModeList = Column_AlertMode.DataSource as List<NameValueVModel>;
            List<NameValueVModel> listAlertToneData = Column_AlertTone.DataSource as List<NameValueVModel>;
            List<NameValueVModel> listBackgroundColor = Column_BackgroundColor.DataSource as List<NameValueVModel>;
            List<NameValueVModel> listKeyData = Column_EncryptionKey.DataSource as List<NameValueVModel>;

            // Only the first clipboard table is read; a missing or empty list leaves the grid
            // unchanged.
            if (boardDataTabList != null && boardDataTabList.Count > 0 && boardDataTabList[0].Rows.Count > 0)
            {
                for (int i = 0; i < boardDataTabList[0].Rows.Count && m_tabGroup_New.Rows.Count < MaxCount; i++)
                {
                    DataRow row = m_tabGroup_New.NewRow();
                    GroupList.CopyRow(row, boardDataTabList[0].Rows[i]);

                    row["GroupID"] = Guid.NewGuid().ToString();
                    // For example, pasting a row named Group3 when Group3 already exists renames
                    // it to the next free Group name; a unique name is kept as it is.
                    if (CommonFunction.FindRowIndexWithSameName(row["GroupName"].ToString(), m_tabGroup_New, "GroupName") > -1)
                        row["GroupName"] = CommonFunction.GetNextName("Group", m_tabGroup_New, "GroupName");
                    // GroupNo is always regenerated, even when it does not clash.
                    row["GroupNo"] = CommonFunction.GetNextName("", m_tabGroup_New, "GroupNo", true);
                    row["P25T"] = GroupList.addrToString(ProtocolType.P25T, row["P25TAddr"], true);

                    GroupList.setDefault(row, "RecordFlag", 1);
                    row["Type"] = "0";
                    GroupList.setDefault(row, "Relay", "0");
                    GroupList.setDefault(row, "RelayDisplay", GroupList.relayToDisplay("0"));
                    row["Priority"] = "0"; //优先级
                    row["DutyStatus"] = "0"; //占线
                    GroupList.setDefault(row, "AlertMode", AlertModeList);
                    GroupList.setDefault(row, "AlertToneID", listAlertToneData);
                    GroupList.setDefault(row, "BackgroundColor", listBackgroundColor);
                    row["KeyStrapOption"] = (int)KeyOptions.Enhanced_Privacy;
                    GroupList.setDefault(row, "EncryptionKeyID", listKeyData);
                    m_tabGroup_New.Rows.Add(row);
                }
                // Selects the last row, which is the last pasted one.
                dgv.setCurrentRow(m_tabGroup_New.Rows.Count - 1);
                updateDgvToolBar(true);
            }
        }

        /// <summary>
        /// Fills a detached row with defaults and lets NewP25TGroupForm edit it against the
        /// existing table. The row is added to the table only when the dialog returns OK; on cancel
        /// it is dropped, because it was never added.
        /// </summary>
        private void button_add_Click(object sender, EventArgs e)
        {
            DataRow newRow = m_tabGroup_New.NewRow();
            newRow["Flag"] = PPSDataGridView.Bitmap_Empty;
            newRow["Select"] = false;
            newRow["GroupID"] = Guid.NewGuid().ToString();
            newRow["GroupName"] = CommonFunction.GetNextName("Group", m_tabGroup_New, "GroupName");
            newRow["GroupNo"] = CommonFunction.GetNextName("", m_tabGroup_New, "GroupNo", true);
            newRow["Note"] = "";
            newRow["RecordFlag"] = 1;
            newRow["Type"] = "0";
            newRow["Relay"] = "0";
            newRow["Priority"] = "0"; //优先级
            newRow["DutyStatus"] = "0"; //占线
            newRow["AlertMode"] = "1";
            newRow["AlertToneID"] = "9999";
            newRow["BackgroundColor"] = "0";
            List<NameValueVModel> listKeyData = Column_EncryptionKey.DataSource as List<NameValueVModel>;
            // The first key in the list is the default; a missing or empty list gives an empty key
            // ID.
            string encrptionKeyID = (listKeyData != null && listKeyData.Count > 0) ? listKeyData[0].Value.ToString() : "";
            newRow["EncryptionKeyID"] = encrptionKeyID;
            newRow["KeyStrapOption"] = (int)KeyOptions.Enhanced_Privacy;
            newRow["P25TAddr"] = "";
            NewP25TGroupForm newGroupForm = new NewP25TGroupForm(-1, newRow, m_tabGroup_New, 
                Column_AlertMode.DataSource as List<NameValueVModel>, Column_AlertTone.DataSource as List<NameValueVModel>,
                Column_BackgroundColor.DataSource as List<NameValueVModel>,Column_EncryptionKey.DataSource as List<NameValueVModel>);
            newGroupForm.StartPosition = FormStartPosition.CenterParent;
            newGroupForm.addFromHelp(m_profileDB);
            newGroupForm.addFromHelp(m_profileDB);
            if (newGroupForm.ShowDialog() == DialogResult.OK)
            {
                m_tabGroup_New.Rows.Add(newRow);
                dgv.setCurrentRow(m_tabGroup_New.Rows.Count - 1);
                updateDgvToolBar(true);
            }
            newGroupForm.Dispose();
            newGroupForm = null;
        }

        /// <summary>
        /// Deletes the selected rows after confirmation but always leaves at least one row: with a
        /// single row nothing happens, and when every row is selected one row is kept back.
        /// Example: with 5 rows all selected, iDeletCnt becomes 4, so the first 4 rows from
        /// SelectedRows are deleted.
        /// </summary>
        private void button_delete_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count <= 0)
            {
                return;
            }
            // A false result from the shared delete prompt aborts the delete.
            if (!BaseControlDefine.button_delete_Click(null, null))
            {
                return;
            }
            if (dgv.RowCount == 1)
            {
                return;
            }

            int iDeletCnt = dgv.SelectedRows.Count;

            // Holding one row back keeps the table from becoming empty, which matches the Delete
            // button being disabled at one row.
            if (dgv.RowCount == dgv.SelectedRows.Count)
            {
                iDeletCnt--;
            }
            //获取选择的行
            List<DataGridViewRow> listDeleteRow = new List<DataGridViewRow>();
            Dictionary<String, String> dicDeleteRelatedGroupAlias = new Dictionary<string, string>();
            foreach (DataGridViewRow row in dgv.SelectedRows)
            {
                if (iDeletCnt == 0)
                {
                    break;
                }
                //记录那个组呗删除
                listDeleteRow.Add(row);
                iDeletCnt--;
            }

            dgv.DeleteRows(listDeleteRow);
            updateDgvToolBar(true);
        }

        private bool CheckIfCanDeleteGroup(string strGroupId, ref string errorMsg)
        {
            return true;
        }

        #endregion
        
        /// <summary>
        /// Name of the help file that belongs to this page.
        /// </summary>
        public override string HelpPage
        {
            get
            {
                return "2_2_P25TTalkGroup.html";
            }
        }
        /// <summary>
        /// Maps each grid column and system field on this page to its key in the help file.
        /// </summary>
        protected override Dictionary<Object, String> createHelpKey()
        {
            return new Dictionary<Object, String>
            {
                {Column_GroupAlias,"colGroupName"},
                {Column_AlertMode,"colAlertMode"},
                {Column_AlertTone,"colAlertTone"},
                {Column_VoiceStorage,"colRecordFlag"},
                {Column_Relay,"colRelay"},
                {Column_BackgroundColor,"colBgColor"},
                {Column_EncryptionKey,"colEncrytionKey"},
                {Column_P25TDisplay,"colP25T"},
                {textBoxControl_Alias,"SystemAlias"},
                {digitAddrControl_WacnID,"WacnID"},
                {digitAddrControl_SystemId,"SystemID"}
        };
        }

        #region public method

        /// <summary>
        /// 当前P25TGroup中所有数据。 usercontrol和form保存时的数据源
        /// </summary>
        public DataTable tabGroup
        {
            get { return m_tabGroup_New; }
        }

        /// <summary>
        /// Chooses where the tone list is read from: the public tone path when the profile path
        /// contains P25TTotal.db, otherwise the profile database itself.
        /// </summary>
        private List<NameValueVModel> alertToneData()
        {
            List<NameValueVModel> listAlertTone = NameValueVModel.AlertToneData(m_ProfileDbPath.Contains("P25TTotal.db") ?
                    PathsManagement.PublicAlertToneSourcePath() : m_ProfileDbPath);
            return listAlertTone;
        }

        /// <summary>
        /// Must run before any other use. It records the path, applies the read-only and
        /// total-database restrictions, binds the drop-down columns, prepares each row and binds
        /// the grid. listKeyAlias must have at least one entry whenever a row's key ID is not in
        /// it, because the fallback reads entry 0.
        /// </summary>
        public void init(String systemAlias,
            int wacnId, int systemId,
            DataTable tabGroup,
            List<NameValueVModel> listAlertTone,
            List<NameValueVModel> listKeyAlias,
            bool readOnly,
            string ProfileDbPath)
        {
            m_ProfileDbPath = ProfileDbPath;

            // The tone buttons are hidden both in read-only mode and when the profile path
            // contains P25TTotal.db.
            if (readOnly)
            {
                button_Play.Visible = false;
                button_ToneSetting.Visible = false;
            }
            if (ProfileDbPath.Contains("P25TTotal.db"))
            {
                button_Play.Visible = false;
                button_ToneSetting.Visible = false;
            }

            if (readOnly)
            {
                button_add.Visible = false;
                button_multi.Visible = false;
                button_delete.Visible = false;
                button_Export.Visible = false;
                button_Import.Visible = false;
                // Locks every column from group alias through raw address, again relying on their
                // indexes being consecutive.
                for (int colIndex = Column_GroupAlias.Index; colIndex <= Column_P25TAddr.Index; colIndex++)
                {
                    this.dgv.Columns[colIndex].ReadOnly = true;
                }
                dgv.AllowDrop = false;

                // Clearing the sort and cursor lists and rebuilding the context menu with false
                // flags removes the editing aids set up in the constructor.
                dgv.SortColumnIndexList.Clear();
                dgv.CursorIBeamColumnIndexList.Clear();
                dgv.CursorHandColumnIndexList.Clear();
                dgv.initContextMenu(false, false);
            }

            m_tabGroup_New = tabGroup;

            this.textBoxControl_Alias.SettingTextBox.Text = systemAlias;
            this.digitAddrControl_WacnID.Value = wacnId;
            this.digitAddrControl_SystemId.Value = systemId;
           

            List<NameValueVModel> listAlertMode = NameValueVModel.AlertModeData();
            Column_AlertMode.DisplayMember = "Name";
            Column_AlertMode.ValueMember = "Value";
            Column_AlertMode.DataSource = listAlertMode;

            Column_AlertTone.DisplayMember = "Name";
            Column_AlertTone.ValueMember = "Value";
            Column_AlertTone.DataSource = listAlertTone;
           
            List<NameValueVModel> listBackgroundColor = NameValueVModel.BackgroundColorData();
            Column_BackgroundColor.DisplayMember = "Name";
            Column_BackgroundColor.ValueMember = "Value";
            Column_BackgroundColor.DataSource = listBackgroundColor;

            List<NameValueVModel> listKeyOption = NameValueVModel.KeyOptionData();
            Column_keyStrapOption.DataSource = listKeyOption;
            Column_keyStrapOption.DisplayMember = "Name";
            Column_keyStrapOption.ValueMember = "Value";

            Column_EncryptionKey.DataSource = listKeyAlias;
            Column_EncryptionKey.DisplayMember = "Name";
            Column_EncryptionKey.ValueMember = "Value";

            // The display-only columns are added once. Flag is the only marker tested, so a table
            // that already has Flag is assumed to also have Select, RelayDisplay and P25T.
            if (!m_tabGroup_New.Columns.Contains("Flag"))
            {
                m_tabGroup_New.Columns.Add("Flag", typeof(Image));
                m_tabGroup_New.Columns.Add("Select");
                m_tabGroup_New.Columns.Add("RelayDisplay");
                m_tabGroup_New.Columns.Add("P25T");
            }
            // Prepares each row for display: RecordFlag is converted to int, and the relay and
            // address texts are rebuilt from the stored values.
            foreach (DataRow row in m_tabGroup_New.Rows)
            {
                row["Flag"] = PPSDataGridView.Bitmap_Empty;
                row["Select"] = false;
                row["RecordFlag"] = Convert.ToInt32(row["RecordFlag"]);
                row["RelayDisplay"] = GroupList.relayToDisplay(row["Relay"].ToString());
                row["P25T"] = GroupList.addrToString(ProtocolType.P25T, row["P25TAddr"], true);

                // A key ID missing from the key list is reset to the first key, so each row shows
                // a valid choice.
                string key = row["EncryptionKeyID"].ToString();
                int index = listKeyAlias.FindIndex((k) => k.Value.ToString() == key);
                if (index < 0)
                {
                    row["EncryptionKeyID"] = listKeyAlias[0].Value;
                }
                
            }

            dgv.DataSource = m_tabGroup_New;
            updateDgvToolBar(true);
        }

        public override List<String> checkParam()
        {
            List<String> paramNameList = null;
            return paramNameList;
        }


        public override Boolean Save()
        {
            return true;
        }

        #endregion

        #region private method

        /// <summary>
        /// Enables Add only below MaxCount and Delete only above one row, mirrors both on the
        /// context menu and updates the labels. Example: with 8192 rows Add is disabled, and with 1
        /// row Delete is disabled.
        /// </summary>
        protected virtual void updateDgvToolBar(bool updateCells = true)
        {
            button_add.Enabled = dgv.RowCount < MaxCount;
            button_delete.Enabled = dgv.RowCount > 1;
            dgv.AddMenuItem.Enabled = button_add.Enabled;
            dgv.DeleteMenuItem.Enabled = button_delete.Enabled;

            label_max.Text = string.Format("Max: {0}", MaxCount);
            label_total.Text = string.Format("Total: {0}", dgv.RowCount);

            // Passing false skips the per-row cell refresh.
            if (updateCells)
                updateItemsCellsEnaled();
        }


        /// <summary>
        /// Adjusts one row. The tone cell is greyed and read-only unless alert mode is "1" or "4".
        /// When it is one of those, the cell is editable only while the edit panel and the Add
        /// button are visible, and read-only init hides the Add button. A tone ID not found in the
        /// tone list is reset to "0", and a key ID not found in the key list is reset to the first
        /// key. Null lists are read from the column data sources.
        /// </summary>
        private void updateOneItemsCellsEnaled(int rowIndex, List<NameValueVModel> listAlertToneData, List<NameValueVModel> listKeyData)
        {
            if (listAlertToneData == null)
                listAlertToneData = Column_AlertTone.DataSource as List<NameValueVModel>;
            if (listKeyData == null)
                listKeyData = Column_EncryptionKey.DataSource as List<NameValueVModel>;

            string alertMode = dgv.Rows[rowIndex].Cells[Column_AlertMode.Index].Value.ToString();
            DataGridViewCell cellToneID = dgv.Rows[rowIndex].Cells[Column_AlertTone.Index];
            if (alertMode != "1" && alertMode != "4")
            {
                dgv.Rows[rowIndex].Cells[Column_AlertTone.Index].Style.ForeColor = SystemColors.GrayText;
                dgv.Rows[rowIndex].Cells[Column_AlertTone.Index].Style.SelectionForeColor = SystemColors.GrayText;
                dgv.Rows[rowIndex].Cells[Column_AlertTone.Index].ReadOnly = true;
            }
            else
            {
                cellToneID.Style.ForeColor = SystemColors.WindowText;
                cellToneID.Style.SelectionForeColor = SystemInformation.HighContrast ? SystemColors.HighlightText : Color.Black;
                // Unless both the edit panel and the Add button are visible, the cell stays locked
                // even for the two tone modes.
                cellToneID.ReadOnly = panel_edit.Visible && button_add.Visible ? false : true;
            }
            // This check runs for every alert mode, so a greyed tone cell can still be reset to
            // "0".
            string toneID = cellToneID.Value.ToString();
            if (!listAlertToneData.Exists(v => v.Value.ToString() == toneID))
            {
                cellToneID.Value = "0";
            }

            // Key cells are only styled and checked while the key column is visible; otherwise
            // their values are left untouched.
            if (Column_EncryptionKey.Visible)
            {
                DataGridViewCell cellKeyID = dgv.Rows[rowIndex].Cells[Column_EncryptionKey.Index];
                DataGridViewCell cellKeyOption = dgv.Rows[rowIndex].Cells[Column_keyStrapOption.Index];
                if (Column_keyStrapOption.Visible)
                {
                    cellKeyOption.ReadOnly = panel_edit.Visible && button_add.Visible ? false : true;
                    cellKeyOption.Style.ForeColor = SystemColors.WindowText;
                    cellKeyOption.Style.SelectionForeColor = SystemInformation.HighContrast ? SystemColors.HighlightText : Color.Black;
                }
                cellKeyID.ReadOnly = panel_edit.Visible && button_add.Visible ? false : true;
                cellKeyID.Style.ForeColor = SystemColors.WindowText;
                cellKeyID.Style.SelectionForeColor = SystemInformation.HighContrast ? SystemColors.HighlightText : Color.Black;
                string keyID = cellKeyID.Value != null ? cellKeyID.Value.ToString() : "";
                if (!listKeyData.Exists(v => v.Value.ToString() == keyID))
                {
                    // An unknown key ID falls back to entry 0, so the key list must not be empty
                    // here.
                    cellKeyID.Value = listKeyData[0].Value.ToString();
                }
            }
        }

        /// <summary>
        /// Only edits to the alert-mode column change the tone cell's state; the null lists make
        /// the helper read the current ones from the columns.
        /// </summary>
        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == Column_AlertMode.Index)
            {
                if (e.RowIndex > -1)
                {
                    List<NameValueVModel> listAlertToneData = null;
                    List<NameValueVModel> listKeyData = null;
                    updateOneItemsCellsEnaled(e.RowIndex, listAlertToneData, listKeyData);
                }
            }
        }

        /// <summary>
        /// Re-applies per-row styling after the rows have been reordered by a sort.
        /// </summary>
        private void dgv_Sorted(object sender, EventArgs e)
        {
            updateItemsCellsEnaled();
        }

        /// <summary>
        /// A drop also reorders rows, so every row is styled again.
        /// </summary>
        private void dgv_DragDrop(object sender, DragEventArgs e)
        {
            updateItemsCellsEnaled();
        }

        /// <summary>
        /// The flag makes the full refresh run on the first paint only; later paints return at
        /// once.
        /// </summary>
        private Boolean m_firstPaint = false;
        private void dgv_Paint(object sender, PaintEventArgs e)
        {
            if (m_firstPaint) return;
            m_firstPaint = true;
            updateItemsCellsEnaled();
        }


        /// <summary>
        /// Walks every grid row with the current tone and key lists. It is called from the toolbar
        /// update, sort, drag-drop, first paint and the tone settings dialog.
        /// </summary>
        public void updateItemsCellsEnaled()
        {
            List<NameValueVModel> listAlertToneData = Column_AlertTone.DataSource as List<NameValueVModel>;
            List<NameValueVModel> listKeyData = Column_EncryptionKey.DataSource as List<NameValueVModel>;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                updateOneItemsCellsEnaled(row.Index, listAlertToneData, listKeyData);
            }
        }

        /// <summary>
        /// Clicks open editors only on a data row while the page is editable, meaning the edit
        /// panel and Add button are visible. The relay column opens RelayControlForm with the raw
        /// relay value; on OK it writes back the raw value and its rebuilt text. The display column
        /// opens DigitAddrForm with the raw address, the row index and the table; on OK it writes
        /// back the raw address and its formatted text.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (panel_edit.Visible && e.RowIndex > -1 && button_add.Visible)
            {
                if (e.ColumnIndex == Column_Relay.Index)
                {
                    var relayOrg = dgv.Rows[e.RowIndex].Cells[Column_RelayOrg.Index].Value.ToString();
                    RelayControlForm relayForm = new RelayControlForm(getGroupName(e.RowIndex), relayOrg);
                    relayForm.StartPosition = FormStartPosition.CenterParent;
                    if (relayForm.ShowDialog() == DialogResult.OK)
                    {
                        dgv.Rows[e.RowIndex].Cells[Column_RelayOrg.Index].Value = relayForm.getData();
                        dgv.Rows[e.RowIndex].Cells[Column_Relay.Index].Value = GroupList.relayToDisplay(dgv.Rows[e.RowIndex].Cells[Column_RelayOrg.Index].Value.ToString());
                    }
                    relayForm.Dispose();
                }
                else if (e.ColumnIndex == Column_P25TDisplay.Index)
                {
                    var digitAddr = dgv.Rows[e.RowIndex].Cells[Column_P25TAddr.Index].Value.ToString();
                    DigitAddrForm digitAddrFrom = new DigitAddrForm(ProtocolType.P25T, getGroupName(e.RowIndex), digitAddr, e.RowIndex, 
                        m_tabGroup_New);
                    digitAddrFrom.StartPosition = FormStartPosition.CenterParent;
                    digitAddrFrom.addFromHelp(m_profileDB.ConnectionString);
                    if (digitAddrFrom.ShowDialog() == DialogResult.OK)
                    {
                        dgv.Rows[e.RowIndex].Cells[Column_P25TAddr.Index].Value = digitAddrFrom.getAddr();
                        dgv.Rows[e.RowIndex].Cells[Column_P25TDisplay.Index].Value = GroupList.addrToString(ProtocolType.P25T, dgv.Rows[e.RowIndex].Cells[Column_P25TAddr.Index].Value, true);
                    }
                    digitAddrFrom.Dispose();
                }
            }
        }
        /// <summary>
        /// Reads the name cell of the row; the value is passed to the editor dialogs.
        /// </summary>
        private String getGroupName(int rowIndex)
        {
            return dgv.Rows[rowIndex].Cells[Column_GroupAlias.Index].Value.ToString();
        }

        /// <summary>
        /// Delegates to the shared handler, passing this button and the grid.
        /// </summary>
        private void button_multi_Click(object sender, EventArgs e)
        {
            BaseControlDefine.button_multi_Click(button_multi, dgv);
        }

        /// <summary>
        /// Header groups are coloured only outside high-contrast mode; SetHighContrast calls this
        /// again after the base class has run.
        /// </summary>
        private void SetDgvHeaderStyle()
        {
            if (!SystemInformation.HighContrast)
            {
                Column_Flag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_Select.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_GroupAlias.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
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
            base.SetHighContrast();
            SetDgvHeaderStyle();
        }
        #endregion

        #region import and export

        /// <summary>
        /// Checks each row of BaseI.RedTab and appends the valid ones to BaseI.DgvCopy_Tab. A bad
        /// name, drop-down value, address or relay adds a message to ErrorList and skips that row.
        /// The method always returns true, and ImportCount counts the rows that were added.
        /// </summary>
        public bool CheckRedTab(BaseImport BaseI, ref List<string> ErrorList, ref int ImportCount)
        {
            BaseI.ChangeAndAddColumanName();
            Dictionary<DataGridViewColumn, string> AddCoumnI = new Dictionary<DataGridViewColumn, string>();
            // Extra value for the tone column, passed to ChangeBindListValue.
            AddCoumnI.Add(Column_AlertTone, "9999");
            // Numbering continues after the largest existing GroupNo below 65535. Example: numbers
            // 1, 7 and 70000 give NameInt 7, so the first imported row gets 8.
            int NameInt = 1;

            //取得当前通道中TGID数据中GroupNo最大的值
            foreach (DataRow item in BaseI.DgvCopy_Tab.Rows)
            {
                int No = Convert.ToInt32(item["GroupNo"]);
                if (NameInt < No && No < 65535)
                {
                    NameInt = No;
                }
            }
            //如果删除全部
            if (BaseI.DeleteAll)
            {
                BaseI.DgvCopy_Tab.Clear();
                NameInt = 1;
            }
            // RowInt is incremented before use, so messages name the first data row as row 2.
            int RowInt = 1;
            foreach (DataRow item in BaseI.RedTab.Rows)//遍历导入的表格数据
            {
                RowInt++;
                // Stops at MaxCount; the rows after that are neither added nor reported.
                if (!(BaseI.DgvCopy_Tab.Rows.Count < MaxCount))
                {
                    break;
                }
                DataRow newRow = BaseI.DgvCopy_Tab.NewRow();
                //检查Name
                String GroupName = item["GroupName"].ToString();//检查导入的数据中TGID的Name
                // A name must be non-blank and at most 14 characters long.
                if (string.IsNullOrWhiteSpace(GroupName) || GroupName.Length > 14)
                {

                    ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_GroupAlias.HeaderText, RowInt));
                    continue;
                }
                newRow["GroupID"] = Guid.NewGuid().ToString();
                newRow["GroupName"] = GroupName;
                //检查下拉列表数据源类型的列 AlertMode/AlertTone/KeyStrapOption
                if (!BaseI.ChangeBindListValue(item, newRow, RowInt, ErrorList, AddCoumnI))
                {
                    continue;
                }
                //检查GroupNo
                newRow["GroupNo"] = ++NameInt;
                //查询Flag、Select
                newRow["Flag"] = PPSDataGridView.Bitmap_Empty;
                newRow["Select"] = false;
                //检查P25T
                String DigitAddrStr = item["P25T"].ToString();//检查导入的数据中TGID的Decimal
                // A null result means the P25T text could not be turned back into a raw address.
                String BackAddr = GroupList.RecoverProtocolAddrToString(ProtocolType.P25T, DigitAddrStr, false);
                if (BackAddr == null)
                {

                    ErrorList.Add(string.Format(BaseImport.GetErrorText(1), "P25T", RowInt));
                    continue;
                }
                //m_DgvGroup设置数据
                newRow["P25TAddr"] = BackAddr;
                newRow["P25T"] = GroupList.addrToString(ProtocolType.P25T, BackAddr, true);
                //检查Type
                newRow["Type"] = "0";
                //检查Relay
                int BackRelayInt = GroupList.RecoverRelay(item["RelayDisplay"].ToString());//检查导入的数据中TGID的RelayDisplay
                // A negative result marks relay text that could not be parsed.
                if (BackRelayInt < 0)
                {

                    ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_Relay.HeaderText, RowInt));
                    continue;
                }
                //m_DgvGroup设置数据
                newRow["RelayDisplay"] = GroupList.relayToDisplay(BackRelayInt.ToString());
                newRow["Relay"] = BackRelayInt;
                //检查Priority
                newRow["Priority"] = "0";
                //检查DutyStatus
                newRow["DutyStatus"] = "0";
                //检查KeyStrapOption
                newRow["KeyStrapOption"] = (int)KeyOptions.Enhanced_Privacy;
                BaseI.DgvCopy_Tab.Rows.Add(newRow);
                ImportCount++;
            }
            return true;
        }

        #endregion

        #region Export

        /// <summary>
        /// Exports the displayed columns but overwrites the P25T TGID column with the raw address,
        /// so the file holds stored values instead of formatted text. Rows are matched by their
        /// position in m_tabGroup_New.
        /// </summary>
        private void button_Export_Click(object sender, EventArgs e)
        {
            BaseExport BaseE_Infor = new BaseExport(dgv);
            DataTable export_tab = BaseE_Infor.GetDisplayDataTable();
            for (int i = 0; i < m_tabGroup_New.Rows.Count; i++)
            {
                object ids = m_tabGroup_New.Rows[i]["P25TAddr"];
                export_tab.Rows[i]["P25T TGID"] = ids;
            }
            BaseE_Infor.Export(export_tab, "P25_Trunking_System_TGID_List", "csv");
        }
        #endregion

        #region Import for new version

        /// <summary>
        /// The menu is cleared and rebuilt on each press, so its items and handlers are not added
        /// twice, and it is shown at the cursor.
        /// </summary>
        private void button_Import_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1.Items.Clear();
            ToolStripItem tsp1 = new ToolStripMenuItem("Import .csv from RadioReference.com", null,
               new EventHandler(button_importCsv_Click));
            contextMenuStrip1.Items.Add(tsp1);
            ToolStripItem tsp2 = new ToolStripMenuItem("Import from Raldafen .csv file", null,
                  new EventHandler(button_ImportCvsRaldafen_Click));
            contextMenuStrip1.Items.Add(tsp2);
            Point pos = button_Import.PointToClient(Cursor.Position);
            contextMenuStrip1.Show(button_Import, pos);
        }
        /// <summary>
        /// Imports this program's own CSV format. The display column may be matched either by its
        /// header text or by P25T. BaseImport works on its own table, and only on success is that
        /// table bound to the grid and the toolbar refreshed.
        /// </summary>
        private void button_ImportCvsRaldafen_Click(object sender, EventArgs e)
        {
            Dictionary<int, List<string>> dicRule = new Dictionary<int, List<string>>
            {
                {1,new List<string>{Column_GroupAlias.HeaderText } },
                {2,new List<string>{Column_P25TDisplay.HeaderText ,"P25T"} }
            };
            Dictionary<DataGridViewColumn, List<string>> dicColumn = new Dictionary<DataGridViewColumn, List<string>>
            {
                {Column_P25TDisplay,new List<string>{Column_P25TDisplay.HeaderText,"P25T" } }
            };
            BaseImport Bimport = new BaseImport(this, dgv, dicRule, dicColumn);
            if (!Bimport.ShowImportForm(true))
            {
                return;
            }
            bool importBool = Bimport.StartImportCheck();

            if (importBool)
            {
                this.m_tabGroup_New = Bimport.DgvCopy_Tab;
                dgv.DataSource = m_tabGroup_New;
                dgv.setCurrentRow(m_tabGroup_New.Rows.Count - 1);
                updateDgvToolBar(true);
            }
        }

        /// <summary>
        /// Imports a RadioReference.com CSV file. The file must parse and must have both a Decimal
        /// and an Alpha Tag column; otherwise the illegal-file message is shown. The selection form
        /// receives the remaining capacity, for example 8192 − 100 = 8092, and on OK its selected
        /// rows go to ImportP25TDataToGroupList.
        /// </summary>
        private void button_importCsv_Click(object sender, EventArgs eSender)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = string.Format("{0} (*.csv)|*.csv", "Radio Reference Data");
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string filename = openFileDialog.FileName;

            DataTable dtCsvData = new DataTable();
            DataTable dtCsvDataSubString = new DataTable();
            bool converResult = CsvFileConverter.readCsvFile(filename, ref dtCsvData, false);
            if (!converResult)
            {
                PPSMessageBox.PromptInfo(LKeyU4.frmCsvFile_M_Illegal);
                return;
            }
            if (!(dtCsvData.Columns.Contains("Decimal") && (dtCsvData.Columns.Contains("Alpha Tag"))))
            {
                PPSMessageBox.PromptInfo(LKeyU4.frmCsvFile_M_Illegal);
                return;
            }

            int existCount = MaxCount - dgv.RowCount;

            ImportCsvForTGIDForm importCsvForGroup = new ImportCsvForTGIDForm(textBoxControl_Alias.SettingTextBox.Text
                                                                , Convert.ToInt32(digitAddrControl_WacnID.Value)
                                                                , Convert.ToInt32(digitAddrControl_SystemId.Value)
                                                                , dtCsvData
                                                                , existCount);
            importCsvForGroup.StartPosition = FormStartPosition.CenterParent;
            if (importCsvForGroup.ShowDialog() == DialogResult.OK)
            {
                ImportP25TDataToGroupList(importCsvForGroup.TabSelectedCsvGroup);
            }
            importCsvForGroup.Dispose();
        }

        /// <summary>
        /// 打开csv 文件只解析了 p25  TGroup 界面
        /// </summary>
        /// <param name="dtCsvData"></param>
        private void ImportP25TDataToGroupList(DataTable dtCsvData)
        {
            // Works on a copy, so the bound table is replaced only once all new rows are built.
            DataTable tabGroup = m_tabGroup_New.Copy();

            //161098    解决导入文件后数据界面错乱的问题
            tabGroup.Rows[dgv.CurrentRow.Index]["Flag"] = PPSDataGridView.Bitmap_Empty;
            tabGroup.Rows[dgv.CurrentRow.Index]["Select"] = false;

            // key为组名__GroupTac-TGid
            Dictionary<string, int> NameIDMap = new Dictionary<string, int>();// groupName - GrouptTacTGid的键值对

            // key为组名
            Dictionary<String, int> NameMap = new Dictionary<string, int>();// name
            // Keys join the name and the raw address with three underscores, so Alpha with address
            // 1001 gives Alpha___1001.
            foreach (DataRow row in m_tabGroup_New.Rows)
            {
                string GroupIDKey = String.Format("{0}___{1}", row["GroupName"], row["P25TAddr"]);
                if (!NameIDMap.ContainsKey(GroupIDKey)) NameIDMap.Add(GroupIDKey, 0);

                if (!NameMap.ContainsKey(row["GroupName"].ToString())) NameMap.Add(row["GroupName"].ToString(), 0);
            }

            List<NameValueVModel> listEncryKey = Column_EncryptionKey.DataSource as List<NameValueVModel>;
            String encryptKeyID = listEncryKey.Count > 0 ? listEncryKey[0].Value.ToString() : "";
            foreach (DataRow row in dtCsvData.Rows)
            {
                String GroupName = row["Alpha Tag"].ToString();
                // Names longer than 14 characters are cut to 14 before the duplicate test, so a
                // long name matches an existing row with the cut name.
                if (GroupName.Length > 14)
                    GroupName = GroupName.Substring(0, 14);

                string GroupIDKey = String.Format("{0}___{1}", GroupName, row["Decimal"]);
                // A row with a non-blank name whose name and address pair already exists is
                // skipped. Blank-name rows are never skipped here and get a generated name later.
                // Because pairs are added during the loop, repeats within the file are also
                // skipped.
                if (!string.IsNullOrWhiteSpace(GroupName) && NameIDMap.ContainsKey(GroupIDKey))
                {
                    continue;
                }
                // The import stops once the copy holds more than MaxCount rows; the selection form
                // was also given the remaining capacity.
                if (tabGroup.Rows.Count > MaxCount)
                {
                    break;
                }
                if (!NameMap.ContainsKey(GroupName)) NameMap.Add(GroupName, 0);
                if (!NameIDMap.ContainsKey(GroupIDKey)) NameIDMap.Add(GroupIDKey, 0);
                DataRow row_group = tabGroup.NewRow();
                row_group["GroupID"] = System.Guid.NewGuid().ToString();
                row_group["GroupName"] = GroupName;
                row_group["EncryptionKeyID"] = encryptKeyID;
                row_group["KeyStrapOption"] = (int)KeyOptions.Enhanced_Privacy;
                row_group["P25TAddr"] = row["Decimal"];

                //161098    解决导入文件后数据界面错乱的问题
                row_group["Flag"] = PPSDataGridView.Bitmap_Empty;
                row_group["Select"] = false;
                row_group["P25T"] = GroupList.addrToString(ProtocolType.P25T, row_group["P25TAddr"], true);
                // GroupNo is computed against the copy, which includes rows added earlier in this
                // loop.
                row_group["GroupNo"] = CommonFunction.GetNextName("", tabGroup, "GroupNo", true);
                tabGroup.Rows.Add(row_group);

                // These fields are set after Add and still end up in the table, because the added
                // row is this same object.
                row_group["Note"] = "";
                row_group["RecordFlag"] = 1;
                row_group["Type"] = "0";//暂时没有数据设计
                row_group["Relay"] = "0";//暂时没有数据设计
                row_group["Priority"] = "0"; //优先级
                row_group["DutyStatus"] = "0"; //占线
                row_group["AlertMode"] = "1";
                row_group["AlertToneID"] = "9999";
                row_group["BackgroundColor"] = "0";
                row_group["RelayDisplay"] = GroupList.relayToDisplay("0");
            }
            // Blank names are filled one at a time, each with the next generated Group name, so
            // every fill sees the names given before it.
            foreach (DataRow row in tabGroup.Rows)
            {
                if (string.IsNullOrWhiteSpace(row["GroupName"].ToString()))
                    row["GroupName"] = CommonFunction.GetNextName("Group", tabGroup, "GroupName");
            }
            m_tabGroup_New = tabGroup;
            dgv.DataSource = m_tabGroup_New;
            dgv.setCurrentRow(m_tabGroup_New.Rows.Count - 1);
            updateDgvToolBar();
        }

        /// <summary>
        /// Returns orgName cut to 14 characters when that name is not in NameMap. Otherwise the
        /// name is cut to 11 characters and a three-digit suffix from 001 to 998 is added; the
        /// first free result is returned, or an empty string when all are taken. Example: a taken
        /// Alpha gives Alpha001.
        /// </summary>
        private String getNewName(Dictionary<String, int> NameMap, String orgName)
        {
            String Name = orgName;
            if (Name.Length > 14) {     // 161027
                Name = orgName.Substring(0, 14);
            }
            if (!NameMap.ContainsKey(Name))
            {
                return Name;
            }
            else
            {
                if (Name.Length > 11) Name = orgName.Substring(0, 11);

                for (int j = 1; j < 999; j++)
                {
                    String Name2 = Name + j.ToString().PadLeft(3, '0');
                    if (!NameMap.ContainsKey(Name2))
                    {
                        return Name2;
                    }
                }
                return "";
            }
        }

        #endregion

        #region alert function

        /// <summary>
        /// When the tone form returns OK, the tone list is reloaded from the profile path and every
        /// row is checked again, so a row whose tone is no longer listed falls back to "0".
        /// </summary>
        private void button_ToneSetting_Click(object sender, EventArgs e)
        {
            GroupAlertToneForm alerttonesetting = new GroupAlertToneForm(m_ProfileDbPath);
            if (alerttonesetting.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //更新告警音
                this.Column_AlertTone.DataSource = NameValueVModel.AlertToneData(m_ProfileDbPath);
                updateItemsCellsEnaled();
            }
        }

        /// <summary>
        /// Plays the tone of the first selected row; an empty tone ID or "0" does nothing. A
        /// missing file is only logged, and playback is still started with that path.
        /// </summary>
        private void button_Play_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows == null || dgv.SelectedRows.Count < 1)
                return;
            String alertToneId = dgv.SelectedRows[0].Cells[Column_AlertTone.Index].Value.ToString();
            if (string.IsNullOrEmpty(alertToneId)||alertToneId=="0")
            {
                return;
            }
            String AudioPath = PathsManagement.AlertTonePath(alertToneId, m_ProfileDbPath);
            if (!System.IO.File.Exists(AudioPath))
            {
                Log.debug("file no Exist {0}", AudioPath);
            }
            VoicePlayer.Instance().start(AudioPath);
        }

        #endregion

    }
}
