/*
 * Shows and edits a table of P25 trunking sub groups in a grid, with the system alias, WACN ID and
 * system ID shown as fields above it. init binds the caller's DataTable after adding helper
 * columns and filling each display column from its raw partner (RelayDisplay from Relay, P25TSub1
 * to P25TSub3 from P25TSub1Addr to P25TSub3Addr). Add, paste, import, the edit dialogs and export
 * all keep each display value derived from its raw value through the same GroupList conversions.
 * Per-cell lock, colour and id fix-ups are not stored in the table, so updateItemsCellsEnaled
 * reapplies them on first paint, after sorting, after drag-drop, after a tone list reload and from
 * updateDgvToolBar. Add, paste and import stop at MaxCount rows, and read-only mode hides the
 * editing buttons and locks the columns.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Log = Raldafen.PPSLog.Log;
using PPSControls = Raldafen.Controls;

using View.AlertTone;
using View.Profile;
using View.Common;
using View.GroupSetting;
using View.VoicePlay;
using View.AddrBaseControl;
using View.BaseControl;

namespace View.P25TSystem
{
    /// <summary>
    /// Overrides HelpPage, createHelpKey, checkParam, Save and SetHighContrast from
    /// BasePageControl. CheckRedTab is public because the import helper is given this control when
    /// the import starts.
    /// </summary>
    public class P25TSubGroupListControl : BasePageControl
    {
        /// <summary>
        /// The designer limits SystemId to 0 to 4095 and WacnID to 0 to 1048575. These three header
        /// fields have SettingEnabled false, so they only show the values that init passes in.
        /// </summary>
        private ParameterDigitAddrControl digitAddrControl_SystemId;
        private ParameterDigitAddrControl digitAddrControl_WacnID;
        private ParameterTextBoxControl textBoxControl_Alias;
        /// <summary>
        /// Editing needs both panel_edit.Visible and button_add.Visible. Together they decide
        /// whether tone, key and key option cells unlock and whether a click opens an edit dialog.
        /// </summary>
        protected PPSControls.FoucePanel panel_edit;
        protected Button button_multi;
        protected Label label_max;
        protected Button button_add;
        protected Button button_delete;
        protected Label label_total;
        protected PPSControls.FoucePanel panel_dgv;

        #region dgv
        /// <summary>
        /// This stays null until init runs, and paste, add, Save and export all dereference it, so
        /// init must come first. After a successful import it points to the import copy instead of
        /// the caller's table.
        /// </summary>
        private DataTable m_tabSubGroup = null;
        public PPSControls.PPSDataGridView dgv;
        private DataGridViewCheckBoxColumn Column_Select;
        private DataGridViewImageColumn Column_Flag;
        private DataGridViewTextBoxColumn Column_GroupAlias;
        private DataGridViewTextBoxColumn Column_ID;
        private DataGridViewTextBoxColumn Column_note;
        private DataGridViewComboBoxColumn Column_AlertMode;
        private DataGridViewComboBoxColumn Column_AlertTone;
        private DataGridViewCheckBoxColumn Column_VoiceStorage;
        /// <summary>
        /// Column_Relay shows the RelayDisplay text and Column_RelayOrg holds the raw Relay value.
        /// Only the display column is visible to editing, and the click handler writes the raw
        /// column first.
        /// </summary>
        private DataGridViewTextBoxColumn Column_Relay;
        private DataGridViewTextBoxColumn Column_RelayOrg;
        private DataGridViewComboBoxColumn Column_BackgroundColor;
        private DataGridViewComboBoxColumn Column_keyStrapOption;
        private DataGridViewComboBoxColumn Column_EncryptionKey;
        /// <summary>
        /// In each address pair, the column named Display is bound to the table's P25TSubN text
        /// column, and the column without Display is bound to the raw P25TSubNAddr column. The
        /// naming is shifted by one step between grid and table.
        /// </summary>
        private DataGridViewTextBoxColumn Column_P25TSub1Display;
        private DataGridViewTextBoxColumn Column_P25TSub1;
        private DataGridViewTextBoxColumn Column_P25TSub2Display;
        private DataGridViewTextBoxColumn Column_P25TSub2;
        private DataGridViewTextBoxColumn Column_P25TSub3Display;
        private DataGridViewTextBoxColumn Column_P25TSub3;
        #endregion

        private ParameterHeaderControl parameterHeaderControl1;
        private StepNoteControl stepNoteControl1;

        /// <summary>
        /// init sets this and also calls Contains on the incoming path, so a null path throws
        /// there. The tone dialog, tone list reload and playback all read it later.
        /// </summary>
        private string m_ProfileDbPath = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets up grid behaviour that does not depend on data. The table, lookup lists and
        /// read-only state come later from init, which can undo some of these settings.
        /// </summary>
        public P25TSubGroupListControl()
            : base()
        {
            // This must run before the lines below. A column's Index is only assigned once
            // AddRange puts it into the grid, and until then it is -1.
            InitializeComponent();

            dgv.Style1();

            SetDgvHeaderStyle();
            dgv.ColumnHeadersHeight = 45;
            dgv.RowTemplate.Height = 56;

            dgv.SortColumnIndexList.Add(Column_GroupAlias.Index);
            dgv.SortColumnIndexList.Add(Column_P25TSub3Display.Index);
            dgv.SortColumnIndexConvertToIntList.Add(Column_P25TSub3Display.Index);
            // Sorting on the Phase III display column uses the hidden raw address column converted
            // to int, so order is numeric: "10" sorts after "9", not before it.
            dgv.SortColumnIndexsConvertMap.Add(Column_P25TSub3Display.Index, Column_P25TSub3.Index);

            // init turns this back off in read-only mode.
            dgv.AllowDrop = true;
            // Column_ID holds the GroupID Guid, so the grid uses it as the row key for its own row
            // operations.
            dgv.PrimaryKeyColumnIndex = Column_ID.Index;
            // The context menu's Add and Delete items share the button handlers. updateDgvToolBar
            // enables or disables them together with the buttons.
            dgv.initContextMenu(true, true);
            dgv.AddMenuItem.Click += new EventHandler(AddMenuItem_Click);
            dgv.DeleteMenuItem.Click += new EventHandler(DeleteMenuItem_Click);
            dgv.PasteMenuItem.Click += new EventHandler(PasteMenuItem_Click);

            dgv.CharacterManageColumnIndexList.Add(Column_GroupAlias.Index);
            dgv.OnlyCheckChracterEmpty = true;

            // This range follows the column order given to Columns.AddRange. Every column from
            // AlertMode to P25TSub3Display gets the hand cursor, hidden ones between them
            // included. Reordering the columns changes what this loop covers.
            for (int i = Column_AlertMode.Index; i <= Column_P25TSub3Display.Index; i++)
                dgv.CursorHandColumnIndexList.Add(i);

            dgv.CursorHandNeedToolTipColumnIndexList.Add(Column_P25TSub1Display.Index);
            dgv.CursorHandNeedToolTipColumnIndexList.Add(Column_P25TSub2Display.Index);
            dgv.CursorHandNeedToolTipColumnIndexList.Add(Column_P25TSub3Display.Index);

            UpdateControlPosition(panel_edit,true);
        }

        private void AddMenuItem_Click(object sender, EventArgs e)
        {
            // Passing null sender and args works because button_add_Click reads neither.
            button_add_Click(null, null);
        }

        private void DeleteMenuItem_Click(object sender, EventArgs e)
        {
            button_delete_Click(null, null);
        }

        /// <summary>
        /// Appends clipboard rows to the end of the table and normalises each one so it meets the
        /// same rules as a row made by button_add_Click. Example: with 998 rows in the table and 3
        /// rows on the clipboard, the first pasted row brings the count to 999 and the loop
        /// condition ends the paste.
        /// </summary>
        private void PasteMenuItem_Click(object sender, EventArgs e)
        {
            // Clipboard data is keyed by table name, so only data copied from a table with the
            // same name is offered here.
            if (PPSControls.CopyPasteFunction.hadBoardData(m_tabSubGroup.TableName))
            {
                // Only the first clipboard table is read.
                List<DataTable> tabs = PPSControls.CopyPasteFunction.getBoardDataList(m_tabSubGroup.TableName);
                // The lookup lists are the DataSource objects that init assigned to the combo
                // columns. Paste therefore checks ids against exactly what the grid can show.
                List<NameValueVModel> modeList = Column_AlertMode.DataSource as List<NameValueVModel>;
                List<NameValueVModel> toneList = Column_AlertTone.DataSource as List<NameValueVModel>;
                List<NameValueVModel> bgList = Column_BackgroundColor.DataSource as List<NameValueVModel>;
                List<NameValueVModel> keyList = Column_EncryptionKey.DataSource as List<NameValueVModel>;

                // When the clipboard list is null or empty, or its first table has no rows,
                // nothing is pasted and the toolbar is not refreshed.
                if (tabs != null && tabs.Count > 0 && tabs[0].Rows.Count > 0)
                {
                    // Pasting stops once the table holds MaxCount rows. Any clipboard rows left
                    // over are dropped without a message.
                    for (int i = 0; i < tabs[0].Rows.Count && m_tabSubGroup.Rows.Count < MaxCount; i++)
                    {
                        DataRow nr = m_tabSubGroup.NewRow();
                        // The values copied here are then corrected field by field below before
                        // the row joins the table.
                        GroupList.CopyRow(nr, tabs[0].Rows[i]);
                        // Each pasted row gets a new Guid, so it never shares a key with the row
                        // it was copied from.
                        nr["GroupID"] = Guid.NewGuid().ToString();
                        // If the pasted name matches any existing row, it is replaced with the
                        // next generated "Sub Group" name.
                        if (CommonFunction.FindRowIndexWithSameName(nr["GroupName"].ToString(), m_tabSubGroup, "GroupName") > -1)
                            nr["GroupName"] = CommonFunction.GetNextName("Sub Group", m_tabSubGroup, "GroupName");

                        GroupList.setDefault(nr, "RecordFlag", 1);
                        GroupList.setDefault(nr, "Relay", "0");
                        GroupList.setDefault(nr, "RelayDisplay", GroupList.relayToDisplay("0"));
                        // Priority and DutyStatus are always reset on paste, never taken from the
                        // source row.
                        nr["Priority"] = "0";
                        nr["DutyStatus"] = "0";

                        GroupList.setDefault(nr, "AlertMode", modeList);
                        // An empty or unknown tone id falls back to "9999", the same default that
                        // button_add_Click gives a new row.
                        if (string.IsNullOrEmpty(nr["AlertToneID"].ToString()))
                            nr["AlertToneID"] = "9999";
                        if (toneList.FindIndex(p => p.Value.ToString() == nr["AlertToneID"].ToString()) < 0)
                            nr["AlertToneID"] = "9999";

                        GroupList.setDefault(nr, "BackgroundColor", bgList);
                        // Key strap option is reset to 0 on every paste, as CheckRedTab does for
                        // imported rows.
                        nr["KeyStrapOption"] = 0;
                        GroupList.setDefault(nr, "EncryptionKeyID", keyList);

                        // The display columns are derived values, so they are rebuilt from the raw
                        // address columns rather than trusted from the clipboard.
                        nr["P25TSub1"] = GroupList.addrToString(ProtocolType.P25TSubGroup_TwoToneType1, nr["P25TSub1Addr"], branch: true);
                        nr["P25TSub2"] = GroupList.addrToString(ProtocolType.P25TSubGroup_TwoToneType2, nr["P25TSub2Addr"], branch: true);
                        nr["P25TSub3"] = GroupList.addrToString(ProtocolType.P25TSubGroup_UniAddr, nr["P25TSub3Addr"], branch: true);

                        // The row is added only after every field is set, so the bound grid never
                        // shows a half-filled row.
                        m_tabSubGroup.Rows.Add(nr);
                    }

                    dgv.setCurrentRow(m_tabSubGroup.Rows.Count - 1);
                    // This refreshes the buttons, counters and per-cell state for the new rows.
                    // Without it, pasted tone and key cells would keep their default lock and
                    // colour.
                    updateDgvToolBar(updateCells: true);
                }
            }
        }

        /// <summary>
        /// Fills every field a row needs: a fresh Guid, the next "Sub Group" name, relay, priority
        /// and duty "0", alert mode "1", tone "9999", colour "0" and empty addresses. The dialog
        /// receives this detached row together with the table and the four lookup lists.
        /// </summary>
        private void button_add_Click(object sender, EventArgs e)
        {
            // The row is built detached and added to the table only when the dialog returns OK.
            // Cancel discards it.
            DataRow newRow = m_tabSubGroup.NewRow();
            // Flag and Select get the same values that init gives existing rows, so the helper
            // columns are never empty for a new row.
            newRow["Flag"] = PPSControls.PPSDataGridView.Bitmap_Empty;
            newRow["Select"] = false;
            newRow["GroupID"] = Guid.NewGuid().ToString();
            newRow["GroupName"] = CommonFunction.GetNextName("Sub Group", m_tabSubGroup, "GroupName");
            newRow["Note"] = "";
            newRow["RecordFlag"] = 1;
            newRow["Relay"] = "0";
            newRow["Priority"] = "0";
            newRow["DutyStatus"] = "0";
            // Mode "1" is one of the two modes for which updateOneItemsCellsEnaled leaves the tone
            // cell usable.
            newRow["AlertMode"] = "1";
            newRow["AlertToneID"] = "9999";
            newRow["BackgroundColor"] = "0";

            List<NameValueVModel> keyList = Column_EncryptionKey.DataSource as List<NameValueVModel>;
            // The first key in the list becomes the default. An empty or missing list gives an
            // empty string.
            string keyid = (keyList != null && keyList.Count > 0) ? keyList[0].Value.ToString() : "";
            newRow["EncryptionKeyID"] = keyid;
            newRow["KeyStrapOption"] = "0";

            newRow["P25TSub1Addr"] = "";
            newRow["P25TSub2Addr"] = "";
            newRow["P25TSub3Addr"] = "";

            NewP25TSubGroupForm frm = new NewP25TSubGroupForm(-1, newRow, m_tabSubGroup, Column_AlertMode.DataSource as List<NameValueVModel>, Column_AlertTone.DataSource as List<NameValueVModel>, Column_BackgroundColor.DataSource as List<NameValueVModel>, Column_EncryptionKey.DataSource as List<NameValueVModel>);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.addFromHelp(m_profileDB);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_tabSubGroup.Rows.Add(newRow);
                dgv.setCurrentRow(m_tabSubGroup.Rows.Count - 1);
                updateDgvToolBar(updateCells: true);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // on both the OK and the Cancel path.
            frm.Dispose();
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            // With no selected row the click does nothing, and no confirmation is shown.
            if (dgv.SelectedRows.Count > 0)
            {
                // The shared confirmation returns false when the user declines, and nothing is
                // deleted.
                if (!BaseControlDefine.button_delete_Click(null, null))
                {
                    return;
                }
                List<DataGridViewRow> deleteRows = new List<DataGridViewRow>();
                Dictionary<string,string> checkMap = new Dictionary<string,string>();
                // The selected rows are copied into a list and then handed to the grid's
                // DeleteRows in one call.
                foreach(DataGridViewRow row in dgv.SelectedRows)
                {
                    deleteRows.Add(row);
                }
                dgv.DeleteRows(deleteRows);
                // This refreshes the counters and button states after the deletion.
                updateDgvToolBar(updateCells: true);
            }
        }

        /// <summary>
        /// Reports every group as deletable and leaves errorMsg unchanged.
        /// </summary>
        private bool CheckIfCanDeleteGroup(string strGroupId, ref string errorMsg)
        {
            return true;
        }

        public override string HelpPage
        {
            get
            {
                return "2_2_P25TTalkGroup.html";
            }
        }

        /// <summary>
        /// Maps each visible setting column and each header field to a help anchor key. The hidden
        /// raw columns, the ID, note, key option, select and flag columns have no entry.
        /// </summary>
        protected override Dictionary<Object, String> createHelpKey()
        {
            Dictionary<Object, String> dict = new Dictionary<Object, String>()
            {
               {Column_GroupAlias,"colGroupName"},
               {Column_AlertMode,"colAlertMode"},
               {Column_AlertTone,"colAlertTone"},
               {Column_VoiceStorage,"colRecordFlag"},
               {Column_Relay,"colRelay"},
               {Column_BackgroundColor,"colBgColor"},
               {Column_EncryptionKey,"colEncrytionKey"},
               {Column_P25TSub1Display,"colP25TPhaseI"},
               {Column_P25TSub2Display,"colP25TPhaseII"},
               {Column_P25TSub3Display,"colP25TUniAddr"},

                {textBoxControl_Alias, "SystemAlias"},
                {digitAddrControl_WacnID, "WacnID"},
                {digitAddrControl_SystemId, "SystemID"},
            };

            return dict;
        }

        #region public

        /// <summary>
        /// Returns the live table, not a copy, so callers see every edit made on the page. It is
        /// null before init runs.
        /// </summary>
        public DataTable tabSubGroup
        {
            get { return m_tabSubGroup; }
        }

        /// <summary>
        /// The P25TTotal.db check here matches the one in init. button_ToneSetting_Click, by
        /// contrast, always reloads tones from m_ProfileDbPath.
        /// </summary>
        private List<NameValueVModel> alertToneData()
        {
            string publicpath = View.ResourcesDefine.PathsManagement.PublicAlertToneSourcePath();
            // For a profile path containing "P25TTotal.db", tones are read from the public tone
            // source instead of the profile database.
            string path = m_ProfileDbPath.Contains("P25TTotal.db") ? publicpath : m_ProfileDbPath;

            return NameValueVModel.AlertToneData(path);
        }

        /// <summary>
        /// Must run before the page is used. It stores the profile path, applies the read-only
        /// restrictions, fills the header fields, binds the lookup lists to the combo columns and
        /// only then binds the table. Example: readOnly false with a path containing "P25TTotal.db"
        /// hides only the play and tone setting buttons. readOnly true also hides add, multi,
        /// delete, export and import.
        /// </summary>
        public void init(string systemAlias, int wacnId, int systemId, DataTable tabGroup, List<NameValueVModel> listAlertTone, List<NameValueVModel> listKeyAlias, bool readOnly, string ProfileDbPath)
        {
            m_ProfileDbPath = ProfileDbPath;

            // The tone buttons are hidden in read-only mode and also for the P25TTotal.db profile,
            // whose tones come from the public source.
            if (readOnly || ProfileDbPath.Contains("P25TTotal.db"))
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
                // This locks every column from GroupAlias to P25TSub3Display by index, so it
                // depends on the column order.
                for (int i = Column_GroupAlias.Index; i <= Column_P25TSub3Display.Index; i++)
                    dgv.Columns[i].ReadOnly = true;

                dgv.AllowDrop = false;

                dgv.SortColumnIndexList.Clear();

                dgv.CursorIBeamColumnIndexList.Clear();
                dgv.CursorHandColumnIndexList.Clear();
                // The context menu is rebuilt with both flags off, unlike the (true, true) call in
                // the constructor.
                dgv.initContextMenu(false,false);
            }

            // The header values are only displayed here. Nothing on this page reads them back.
            textBoxControl_Alias.SettingTextBox.Text = systemAlias;
            digitAddrControl_WacnID.Value = wacnId;
            digitAddrControl_SystemId.Value = systemId;

            // The caller's table is kept by reference, so edits made on this page change that
            // table directly.
            m_tabSubGroup = tabGroup;

            // Alert mode, background colour and key option lists are built here. The tone and key
            // lists come from the caller, so their contents decide which ids
            // updateOneItemsCellsEnaled keeps.
            List<NameValueVModel> modeList = NameValueVModel.AlertModeData();
            Column_AlertMode.DisplayMember = "Name";
            Column_AlertMode.ValueMember = "Value";
            Column_AlertMode.DataSource = modeList;

            Column_AlertTone.DisplayMember = "Name";
            Column_AlertTone.ValueMember = "Value";
            Column_AlertTone.DataSource = listAlertTone;

            List<NameValueVModel> backgroundList = NameValueVModel.BackgroundColorData();
            Column_BackgroundColor.DisplayMember = "Name";
            Column_BackgroundColor.ValueMember = "Value";
            Column_BackgroundColor.DataSource = backgroundList;

            List<NameValueVModel> optionList = NameValueVModel.KeyOptionData();
            Column_keyStrapOption.DataSource = optionList;
            Column_keyStrapOption.DisplayMember = "Name";
            Column_keyStrapOption.ValueMember = "Value";

            Column_EncryptionKey.DataSource = listKeyAlias;
            Column_EncryptionKey.DisplayMember = "Name";
            Column_EncryptionKey.ValueMember = "Value";

            // The presence of "Flag" marks that the helper columns were already added. This guard
            // keeps a second init on the same table from adding them again, which would throw
            // DuplicateNameException.
            if (!m_tabSubGroup.Columns.Contains("Flag"))
            {
                // Flag is typed Image. The other five columns are added without a type, so
                // DataTable makes them string columns.
                m_tabSubGroup.Columns.Add("Flag", typeof(Image));
                m_tabSubGroup.Columns.Add("Select");
                m_tabSubGroup.Columns.Add("RelayDisplay");
                m_tabSubGroup.Columns.Add("P25TSub1");
                m_tabSubGroup.Columns.Add("P25TSub2");
                m_tabSubGroup.Columns.Add("P25TSub3");
            }

            // Every row gets its derived display values before the grid binds, so each display
            // cell matches its raw value.
            foreach (DataRow r in m_tabSubGroup.Rows)
            {
                // Flag and Select are reset for every row on each init call, clearing any marker
                // or tick left from before.
                r["Flag"] = PPSControls.PPSDataGridView.Bitmap_Empty;
                r["Select"] = false;
                // Convert.ToInt32 turns the stored RecordFlag into an int. A value it cannot
                // convert throws here, so init needs every row to carry a numeric flag.
                r["RecordFlag"] = Convert.ToInt32(r["RecordFlag"]);
                r["RelayDisplay"] = GroupList.relayToDisplay(r["Relay"].ToString());

                r["P25TSub1"] = GroupList.addrToString(ProtocolType.P25TSubGroup_TwoToneType1, r["P25TSub1Addr"], branch: true);
                r["P25TSub2"] = GroupList.addrToString(ProtocolType.P25TSubGroup_TwoToneType2, r["P25TSub2Addr"], branch: true);
                r["P25TSub3"] = GroupList.addrToString(ProtocolType.P25TSubGroup_UniAddr, r["P25TSub3Addr"], branch: true);
            }
            // The DataSource is set only after the derived columns are filled, so the grid binds
            // with them present.
            dgv.DataSource = m_tabSubGroup;
            updateDgvToolBar(updateCells: true);
        }

        /// <summary>
        /// Reports no parameter problems and returns null rather than an empty list.
        /// </summary>
        public override List<string> checkParam()
        {
            return null;
        }

        /// <summary>
        /// The condition is true when exactly one of P25TSub1Addr and P25TSub2Addr is non-empty,
        /// because &amp;&amp; binds tighter than ||. The break shows the prompt for the first such
        /// row only. Example: "12" with an empty Phase II address prompts with that row's name.
        /// Both set or both empty pass silently.
        /// </summary>
        public override bool Save()
        {
            foreach (DataRow r in m_tabSubGroup.Rows)
            {
                if (!string.IsNullOrEmpty(r["P25TSub1Addr"].ToString()) && string.IsNullOrEmpty(r["P25TSub2Addr"].ToString())
                    || string.IsNullOrEmpty(r["P25TSub1Addr"].ToString()) && !string.IsNullOrEmpty(r["P25TSub2Addr"].ToString()))
                {
                    string info = string.Format(PpsLanguage.Properties.LKeyU4.frmGroupMember_WarningPhaseI_II, r["GroupName"]);
                    PPSControls.PPSMessageBox.PromptInfo(info);
                    break;
                }
            }
            // The prompt is informational only: Save returns true either way.
            return true;
        }
        #endregion

        #region dgv
        /// <summary>
        /// This is the row limit shared by add, paste and import.
        /// </summary>
        private int MaxCount = 999;

        /// <summary>
        /// Counts come from dgv.RowCount, the grid's rows, rather than from the table. Example: at
        /// 999 rows add and its menu item are disabled and the label reads "Total: 999". At 0 rows
        /// delete is disabled. Callers pass updateCells false to skip the per-row pass.
        /// </summary>
        protected virtual void updateDgvToolBar(bool updateCells = true)
        {
            button_add.Enabled = dgv.RowCount < MaxCount;
            button_delete.Enabled = dgv.RowCount > 0;
            dgv.AddMenuItem.Enabled = button_add.Enabled;
            dgv.DeleteMenuItem.Enabled = button_delete.Enabled;

            label_max.Text = string.Format("Max: {0}", MaxCount);
            label_total.Text = string.Format("Total: {0}", dgv.RowCount);

            if (updateCells) updateItemsCellsEnaled();
        }

        /// <summary>
        /// Applies one row's lock and colour rules to the tone, key option and key cells, and
        /// replaces ids that are not in the lists. Writing a cell Value here changes the bound
        /// table row as well. A null list argument is filled from the column's data source.
        /// </summary>
        private void updateOneItemsCellsEnaled(int rowIndex, List<NameValueVModel> listAlertToneData, List<NameValueVModel> listKeyData)
        {
            if (listAlertToneData == null)
                listAlertToneData = Column_AlertTone.DataSource as List<NameValueVModel>;

            if (listKeyData == null)
                listKeyData = Column_EncryptionKey.DataSource as List<NameValueVModel>;

            // Only alert modes "1" and "4" allow a tone. For every other mode the tone cell is
            // greyed out and locked.
            string modeId = dgv.Rows[rowIndex].Cells[Column_AlertMode.Index].Value.ToString();
            DataGridViewCell toneCell = dgv.Rows[rowIndex].Cells[Column_AlertTone.Index];
            if (modeId != "1" && modeId != "4")
            {
                dgv.Rows[rowIndex].Cells[Column_AlertTone.Index].Style.ForeColor = System.Drawing.SystemColors.GrayText;
                dgv.Rows[rowIndex].Cells[Column_AlertTone.Index].Style.SelectionForeColor = System.Drawing.SystemColors.GrayText;

                dgv.Rows[rowIndex].Cells[Column_AlertTone.Index].ReadOnly = true;
            }
            else
            {
                toneCell.Style.ForeColor = System.Drawing.SystemColors.WindowText;
                // In high contrast the system highlight text colour is used for selected text,
                // otherwise black. The same rule is repeated for the key option and key cells
                // below.
                toneCell.Style.SelectionForeColor = System.Windows.Forms.SystemInformation.HighContrast ? System.Drawing.SystemColors.HighlightText : System.Drawing.Color.Black;
                // The tone cell is editable only while the edit panel and the add button are
                // visible, which is never the case in read-only mode.
                toneCell.ReadOnly = panel_edit.Visible && button_add.Visible ? false : true;
            }

            string toneID = toneCell.Value.ToString();
            // A tone id that is not in the current list is reset to "0". This can happen after the
            // tone list is reloaded without that entry.
            if (!listAlertToneData.Exists(v => v.Value.ToString() == toneID))
            {
                // The reset value is "0", which button_Play_Click treats as no tone. It is not the
                // "9999" default that add and paste use.
                toneCell.Value = "0";
            }

            // Key cells are handled only while the key column is visible. The key option cell also
            // needs its own column to be visible.
            if (Column_EncryptionKey.Visible)
            {
                DataGridViewCell keyCell = dgv.Rows[rowIndex].Cells[Column_EncryptionKey.Index];
                DataGridViewCell optionCell = dgv.Rows[rowIndex].Cells[Column_keyStrapOption.Index];
                if (Column_keyStrapOption.Visible)
                {
                    // The key option and key cells follow the same unlock rule as the tone cell,
                    // but their alert mode does not matter.
                    optionCell.ReadOnly = panel_edit.Visible && button_add.Visible ? false : true;
                    optionCell.Style.ForeColor = System.Drawing.SystemColors.WindowText;
                    optionCell.Style.SelectionForeColor = System.Windows.Forms.SystemInformation.HighContrast ? System.Drawing.SystemColors.HighlightText : System.Drawing.Color.Black;
                }
                keyCell.ReadOnly = panel_edit.Visible && button_add.Visible ? false : true;
                keyCell.Style.ForeColor = System.Drawing.SystemColors.WindowText;
                keyCell.Style.SelectionForeColor = System.Windows.Forms.SystemInformation.HighContrast ? System.Drawing.SystemColors.HighlightText : System.Drawing.Color.Black;
                // A null cell value is treated as an empty id. That id then fails the lookup
                // unless the list contains an empty value.
                string keyID = keyCell.Value != null ? keyCell.Value.ToString() : "";
                // A key id that is not in the list is replaced by the first key in the list.
                if (!listKeyData.Exists(v => v.Value.ToString() == keyID))
                {
                    keyCell.Value = listKeyData[0].Value.ToString();
                }
            }
        }

        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to AlertMode change which cells are enabled, so other columns are ignored
            // here.
            if (e.ColumnIndex == Column_AlertMode.Index && e.RowIndex > -1)
            {
                List<NameValueVModel> listAlertToneData = null;
                List<NameValueVModel> listKeyData = null;
                // Passing null lists makes updateOneItemsCellsEnaled read them from the column
                // data sources.
                updateOneItemsCellsEnaled(e.RowIndex, listAlertToneData, listKeyData);
            }
        }

        /// <summary>
        /// Cell-level ReadOnly and style settings are applied again after rows are reordered.
        /// </summary>
        private void dgv_Sorted(object sender, EventArgs e)
        {
            updateItemsCellsEnaled();
        }

        /// <summary>
        /// Drag-drop is turned on in the constructor and off in read-only mode. After a drop, the
        /// per-cell state is reapplied to every row, as after sorting.
        /// </summary>
        private void dgv_DragDrop(object sender, DragEventArgs e)
        {
            updateItemsCellsEnaled();
        }

        /// <summary>
        /// This flag is never reset. Later init calls rely on updateDgvToolBar, not on paint, to
        /// refresh the cells.
        /// </summary>
        private bool m_firstPaint = false;
        /// <summary>
        /// This runs only once, on the first paint, so the per-cell state is applied after the
        /// bound rows exist.
        /// </summary>
        private void dgv_Paint(object sender, PaintEventArgs e)
        {
            if (m_firstPaint) return;
            m_firstPaint = true;
            updateItemsCellsEnaled();
        }

        /// <summary>
        /// Reads the two lookup lists once and passes them to every row, so the rows do not each
        /// read the column data sources. With zero rows it does nothing.
        /// </summary>
        public void updateItemsCellsEnaled()
        {
            List<NameValueVModel> listAlertToneData = Column_AlertTone.DataSource as List<NameValueVModel>;
            List<NameValueVModel> listKeyData = Column_EncryptionKey.DataSource as List<NameValueVModel>;
            foreach (DataGridViewRow r in dgv.Rows)
            {
                updateOneItemsCellsEnaled(r.Index, listAlertToneData, listKeyData);
            }
        }

        /// <summary>
        /// Each dialog branch follows one pattern: read the hidden raw cell, show the dialog, and
        /// on OK write the raw cell and rebuild the display cell with that column's protocol type.
        /// Cancel leaves both cells unchanged, and clicks on other columns do nothing.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The edit dialogs open only in editable mode, for data rows, not for the header.
            if (panel_edit.Visible && e.RowIndex > -1 && button_add.Visible)
            {
                if (e.ColumnIndex == Column_Relay.Index)
                {
                    // The relay dialog works on the raw Relay value. The display column is
                    // regenerated from whatever the dialog returns.
                    string strRelay = dgv.Rows[e.RowIndex].Cells[Column_RelayOrg.Index].Value.ToString();
                    RelayControlForm frm = new RelayControlForm(getGroupName(e.RowIndex), strRelay);
                    frm.StartPosition = FormStartPosition.CenterParent;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        dgv.Rows[e.RowIndex].Cells[Column_RelayOrg.Index].Value = frm.getData();
                        dgv.Rows[e.RowIndex].Cells[Column_Relay.Index].Value = GroupList.relayToDisplay(dgv.Rows[e.RowIndex].Cells[Column_RelayOrg.Index].Value.ToString());
                    }
                    frm.Dispose();
                }
                else if (e.ColumnIndex == Column_P25TSub3Display.Index)
                {
                    // The dialog edits the raw address. The display text is then rebuilt with
                    // addrToString.
                    string addr = dgv.Rows[e.RowIndex].Cells[Column_P25TSub3.Index].Value.ToString();
                    // Only the Phase III dialog receives the row index and the whole table, and it
                    // uses UniAddr, the type that init, paste and import use for this column.
                    DigitAddrForm frm = new DigitAddrForm(ProtocolType.P25TSubGroup_UniAddr, getGroupName(e.RowIndex), addr, e.RowIndex, m_tabSubGroup);
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.addFromHelp(m_profileDB.ConnectionString);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        dgv.Rows[e.RowIndex].Cells[Column_P25TSub3.Index].Value = frm.getAddr();
                        dgv.Rows[e.RowIndex].Cells[Column_P25TSub3Display.Index].Value = GroupList.addrToString(ProtocolType.P25TSubGroup_UniAddr, dgv.Rows[e.RowIndex].Cells[Column_P25TSub3.Index].Value, branch: true);
                    }
                    frm.Dispose();
                }
                else if (e.ColumnIndex == Column_P25TSub1Display.Index)
                {
                    string addr = dgv.Rows[e.RowIndex].Cells[Column_P25TSub1.Index].Value.ToString();
                    SubToneAddrForm frm = new SubToneAddrForm(getGroupName(e.RowIndex), ProtocolType.P25TSubGroup_TwoToneType1, addr);
                    frm.StartPosition = FormStartPosition.CenterParent;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        dgv.Rows[e.RowIndex].Cells[Column_P25TSub1.Index].Value = frm.getAddr();
                        dgv.Rows[e.RowIndex].Cells[Column_P25TSub1Display.Index].Value = GroupList.addrToString(ProtocolType.P25TSubGroup_TwoToneType1, dgv.Rows[e.RowIndex].Cells[Column_P25TSub1.Index].Value, branch: true);
                    }
                    frm.Dispose();
                }
                else if (e.ColumnIndex == Column_P25TSub2Display.Index)
                {
                    string addr = dgv.Rows[e.RowIndex].Cells[Column_P25TSub2.Index].Value.ToString();
                    SubToneAddrForm frm = new SubToneAddrForm(getGroupName(e.RowIndex), ProtocolType.P25TSubGroup_TwoToneType2, addr);
                    frm.StartPosition = FormStartPosition.CenterParent;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        dgv.Rows[e.RowIndex].Cells[Column_P25TSub2.Index].Value = frm.getAddr();
                        dgv.Rows[e.RowIndex].Cells[Column_P25TSub2Display.Index].Value = GroupList.addrToString(ProtocolType.P25TSubGroup_TwoToneType2, dgv.Rows[e.RowIndex].Cells[Column_P25TSub2.Index].Value, branch: true);
                    }
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// Reads the alias in the row's GroupAlias cell, which is passed to each edit dialog.
        /// </summary>
        private string getGroupName(int rowIndex)
        {
            return dgv.Rows[rowIndex].Cells[Column_GroupAlias.Index].Value.ToString();
        }

        private void button_multi_Click(object sender, EventArgs e)
        {
           BaseControlDefine.button_multi_Click(button_multi, dgv);
        }

        /// <summary>
        /// Colours the headers in three bands: select, flag and alias, then the alert, relay,
        /// colour and key settings, then the three address columns. In high contrast nothing is
        /// assigned here.
        /// </summary>
        private void SetDgvHeaderStyle()
        {
            if (!System.Windows.Forms.SystemInformation.HighContrast)
            {
                Column_Flag.HeaderCell.Style.BackColor =
                    Column_Select.HeaderCell.Style.BackColor =
                    Column_GroupAlias.HeaderCell.Style.BackColor = PPSControls.PPSDataGridView.HeaderColumnBackColor1;
                Column_AlertMode.HeaderCell.Style.BackColor =
                  Column_AlertTone.HeaderCell.Style.BackColor =
                  Column_VoiceStorage.HeaderCell.Style.BackColor =
                  Column_Relay.HeaderCell.Style.BackColor =
                  Column_BackgroundColor.HeaderCell.Style.BackColor =
                  Column_EncryptionKey.HeaderCell.Style.BackColor = PPSControls.PPSDataGridView.HeaderColumnBackColor2;
                Column_P25TSub1Display.HeaderCell.Style.BackColor =
                    Column_P25TSub2Display.HeaderCell.Style.BackColor =
                    Column_P25TSub3Display.HeaderCell.Style.BackColor = PPSControls.PPSDataGridView.HeaderColumnBackColor3;
            }
        }

        /// <summary>
        /// Calls the base first, then SetDgvHeaderStyle, which sets the header bands only when high
        /// contrast is off.
        /// </summary>
        public override void SetHighContrast()
        {
            base.SetHighContrast();
            SetDgvHeaderStyle();
        }

        private void button_Export_Click(object sender, EventArgs e)
        {
            BaseExport baseE = new BaseExport(dgv);
            // Export rows are matched to m_tabSubGroup rows by index. The address display columns
            // are overwritten with values taken from the raw columns.
            DataTable DataT = baseE.GetDisplayDataTable();

            for (int i = 0; i < m_tabSubGroup.Rows.Count; i++)
            {
                // Column_P25TSub1.DataPropertyName is "P25TSub1Addr", so this reads the raw
                // address and not the display text.
                object p25tsub1 = m_tabSubGroup.Rows[i][Column_P25TSub1.DataPropertyName];
                DataT.Rows[i][Column_P25TSub1Display.HeaderText] = GroupList.GetP25SubValue(p25tsub1);
                object p25tsub2 = m_tabSubGroup.Rows[i][Column_P25TSub2.DataPropertyName];
                DataT.Rows[i][Column_P25TSub2Display.HeaderText] = GroupList.GetP25SubValue(p25tsub2);
                object p25tsub3 = m_tabSubGroup.Rows[i][Column_P25TSub3.DataPropertyName];
                DataT.Rows[i][Column_P25TSub3Display.HeaderText] = p25tsub3;
            }

            // The exported file name base is fixed, and the format is csv.
            baseE.Export(DataT, "P25_Trunking_System_Sub_Group_List", "csv");
        }

        private void button_Import_Click(object sender, EventArgs e)
        {
            // Import columns are matched by header text, so changing a header changes which file
            // column is read.
            List<string> ColumanNameList = new List<string>() { Column_GroupAlias.HeaderText };
            ColumanNameList.Add(Column_P25TSub1Display.HeaderText);
            ColumanNameList.Add(Column_P25TSub2Display.HeaderText);
            ColumanNameList.Add(Column_P25TSub3Display.HeaderText);

            BaseImport baseI = new BaseImport(this, dgv, ColumanNameList);

            // Show ImportForm
            if (!baseI.ShowImportForm(DeleteEnable: true)) return;

            //Check format and Start Import
            bool result = baseI.StartImportCheck();

            //RedTab: All item is right and can import
            if (result)
            {
                // Display DgvCopy to Dgv
                m_tabSubGroup = baseI.DgvCopy_Tab;
                // The page's table reference is replaced with the import copy. From here on,
                // tabSubGroup returns the new table and no longer the one given to init.
                dgv.DataSource = m_tabSubGroup;
                dgv.setCurrentRow(m_tabSubGroup.Rows.Count - 1);
                // The default updateCells true also reapplies the per-cell state to the imported
                // rows.
                updateDgvToolBar();
            }
        }

        /// <summary>
        /// This builds rows from RedTab into DgvCopy_Tab. A row that fails any check adds a message
        /// to ErrorList and is skipped, and ImportCount counts only the rows added. It always
        /// returns true.
        /// </summary>
        public bool CheckRedTab(BaseImport BaseI, ref List<string> ErrorList, ref int ImportCount)
        {
            #region Change and Add Columan Name then add Columan
            // The column renaming must happen before RedTab rows are read by column name below.
            BaseI.ChangeAndAddColumanName();
            // AlertTone is passed to ChangeBindListValue with "9999", the same default tone id
            // that new rows get.
            Dictionary<DataGridViewColumn, string> ingoreColumnMap = new Dictionary<DataGridViewColumn, string>()
            {
                {Column_AlertTone,  "9999"}
            };
            #endregion

            #region when choose delete all,then delete all first
            if (BaseI.DeleteAll)
            {
                // With DeleteAll, the existing rows are cleared first, so the whole MaxCount limit
                // is available to the imported rows.
                BaseI.DgvCopy_Tab.Clear();
            }
            #endregion 

            // The counter is incremented before each row is checked, so the first RedTab row is
            // reported as row 2.
            int row_index = 1;

            foreach (DataRow rowR in BaseI.RedTab.Rows)
            {
                row_index++;
                // The limit counts rows already in DgvCopy_Tab, including existing rows kept when
                // DeleteAll is off.
                if (BaseI.DgvCopy_Tab.Rows.Count >= MaxCount) // reach the limit 
                {
                    // Example: with DeleteAll off, 995 kept rows and 10 valid file rows, four rows
                    // are added before the count reaches 999. The remaining six are dropped
                    // without an entry in ErrorList.
                    break;
                }

                // The new row is created from DgvCopy_Tab but added only after all checks pass. A
                // row that fails any check is abandoned and never added.
                DataRow rowNew = BaseI.DgvCopy_Tab.NewRow();

                #region alert GroupAlias : Special use because need to create Guid
                string strGroupIDValue = rowR["GroupName"].ToString();
                // The name must be non-blank and no longer than Column_GroupAlias.MaxInputLength,
                // which is 14.
                if (string.IsNullOrWhiteSpace(strGroupIDValue)
                    || strGroupIDValue.Length > Column_GroupAlias.MaxInputLength)
                {
                        ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_GroupAlias.HeaderText, row_index)); //GroupID : Must have input
                        continue;
                }
                // Imported rows always get a new Guid and never reuse an id.
                rowNew["GroupID"] = Guid.NewGuid().ToString();
                rowNew["GroupName"] = strGroupIDValue;
                #endregion

                //Check Bindlist and Change value then Transport Bindlist
                if (!BaseI.ChangeBindListValue(rowR, rowNew, row_index, ErrorList, ingoreColumnMap)) continue;

                // Flag and Select get the same values that init and add give, so the helper
                // columns are filled.
                rowNew["Flag"] = PPSControls.PPSDataGridView.Bitmap_Empty;
                rowNew["Select"] = false;

                #region alert Phase I
                string strP25TSub1Check = rowR["P25TSub1"].ToString();
                // RecoverProtocolAddrToString turns the file's display text back into a raw
                // address, and null means the text was rejected. On success the display is rebuilt
                // from the recovered value rather than copied from the file.
                string strP25TSub1 =GroupList.RecoverProtocolAddrToString(ProtocolType.P25TSubGroup_TwoToneType1, strP25TSub1Check);
                if (strP25TSub1 == null)
                {
                    ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_P25TSub1Display.HeaderText, row_index)); //Input value do not meet the rule
                    continue;
                }
                rowNew["P25TSub1"] = GroupList.addrToString(ProtocolType.P25TSubGroup_TwoToneType1, strP25TSub1, branch: true);
                rowNew["P25TSub1Addr"] = strP25TSub1;
                #endregion

                #region alert Phase II
                string strP25TSub2Check = rowR["P25TSub2"].ToString();
                // Phase II uses the same recover, reject and rebuild steps with TwoToneType2.
                string strP25TSub2 = GroupList.RecoverProtocolAddrToString(ProtocolType.P25TSubGroup_TwoToneType2, strP25TSub2Check);
                if (strP25TSub2 == null)
                {
                    ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_P25TSub2Display.HeaderText, row_index)); //Input value do not meet the rule
                    continue;
                }
                rowNew["P25TSub2"] = GroupList.addrToString(ProtocolType.P25TSubGroup_TwoToneType2, strP25TSub2, branch: true);
                rowNew["P25TSub2Addr"] = strP25TSub2;
                #endregion

                #region alert Phase III
                string strP25TSub3Check = rowR["P25TSub3"].ToString();
                // Phase III uses the same steps with UniAddr.
                string strP25TSub3 = GroupList.RecoverProtocolAddrToString(ProtocolType.P25TSubGroup_UniAddr, strP25TSub3Check);
                if (strP25TSub3 == null)
                {
                    ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_P25TSub3Display.HeaderText, row_index)); //Input value do not meet the rule
                    continue;
                }
                rowNew["P25TSub3"] = GroupList.addrToString(ProtocolType.P25TSubGroup_UniAddr, strP25TSub3, branch: true);
                rowNew["P25TSub3Addr"] = strP25TSub3;
                #endregion

                #region Relay
                int relay = GroupList.RecoverRelay(rowR["RelayDisplay"].ToString());
                // A negative result means the relay text was not recognised.
                if (relay < 0)
                {
                    ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_Relay.HeaderText, row_index)); //Input value do not meet the rule
                    continue;
                }
                // The display text is rebuilt from the recovered number, so RelayDisplay and Relay
                // agree.
                rowNew["RelayDisplay"] = GroupList.relayToDisplay(relay.ToString());
                rowNew["Relay"] = relay;
                #endregion

                // As with paste, Priority, DutyStatus and KeyStrapOption are always reset and
                // never imported.
                rowNew["Priority"] = "0";
                rowNew["DutyStatus"] = "0";
                rowNew["KeyStrapOption"] = 0;

                BaseI.DgvCopy_Tab.Rows.Add(rowNew);
                // Rows rejected by any check above never reach this line, so ImportCount counts
                // only added rows.
                ImportCount++;
            }
            return true;
        }

        #endregion

        private void button_ToneSetting_Click(object sender, EventArgs e)
        {
            // The dialog gets the profile path. Any result other than OK leaves the tone list as
            // it was.
            GroupAlertToneForm frm = new GroupAlertToneForm(m_ProfileDbPath);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The tone list is reloaded straight from the profile path after the tone dialog
                // closes. The cells are then refreshed so any tone ids no longer listed are reset.
                Column_AlertTone.DataSource = NameValueVModel.AlertToneData(m_ProfileDbPath);
                updateItemsCellsEnaled();
            }
        }

        private void button_Play_Click(object sender, EventArgs e)
        {
            // Only the first selected row is played.
            if (dgv.SelectedRows == null || dgv.SelectedRows.Count < 1) return;

            string toneID = dgv.SelectedRows[0].Cells[Column_AlertTone.Index].Value.ToString();
            // An empty tone id, or "0", means there is no tone to play.
            if (string.IsNullOrEmpty(toneID) || toneID == "0") return;

            // The file path is built from the tone id and the profile path.
            string tonePath = View.ResourcesDefine.PathsManagement.AlertTonePath(toneID, m_ProfileDbPath);
            // A missing file is only logged, and playback is still started with that path.
            if (!File.Exists(tonePath))
            {
                Log.debug("file no Exist {0}", tonePath);
            }
            VoicePlayer.Instance().start(tonePath);
        }

        /// <summary>
        /// Disposes the designer container before the base disposes the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, binds each grid column to a table column by DataPropertyName and
        /// hooks the grid and button events. Layout and text come from the resource file. The order
        /// in Columns.AddRange sets the column indexes that the constructor and init use for their
        /// loops.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(P25TSubGroupListControl));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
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
            this.Column_GroupAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_AlertMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_AlertTone = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_VoiceStorage = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Relay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_RelayOrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_BackgroundColor = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_keyStrapOption = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_EncryptionKey = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_P25TSub1Display = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_P25TSub1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_P25TSub2Display = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_P25TSub2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_P25TSub3Display = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_P25TSub3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.button_ToneSetting = new System.Windows.Forms.Button();
            this.button_Play = new System.Windows.Forms.Button();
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
            this.digitAddrControl_SystemId.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_SystemId.isOdd = false;
            this.digitAddrControl_SystemId.isSecondParameter = false;
            this.digitAddrControl_SystemId.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.digitAddrControl_SystemId.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.digitAddrControl_SystemId.Name = "digitAddrControl_SystemId";
            this.digitAddrControl_SystemId.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_SystemId.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_SystemId.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_SystemId.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.SettingEnabled = false;
            this.digitAddrControl_SystemId.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_SystemId.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_SystemId.SettingSize = new System.Drawing.Size(343, 28);
            this.digitAddrControl_SystemId.SettingVisible = true;
            this.digitAddrControl_SystemId.Unit = "-";
            this.digitAddrControl_SystemId.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_SystemId.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // digitAddrControl_WacnID
            // 
            this.digitAddrControl_WacnID.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.digitAddrControl_WacnID, "digitAddrControl_WacnID");
            this.digitAddrControl_WacnID.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_WacnID.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_WacnID.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_WacnID.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_WacnID.isOdd = false;
            this.digitAddrControl_WacnID.isSecondParameter = false;
            this.digitAddrControl_WacnID.Maximum = new decimal(new int[] {
            1048575,
            0,
            0,
            0});
            this.digitAddrControl_WacnID.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.digitAddrControl_WacnID.Name = "digitAddrControl_WacnID";
            this.digitAddrControl_WacnID.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_WacnID.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_WacnID.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_WacnID.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.SettingEnabled = false;
            this.digitAddrControl_WacnID.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_WacnID.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_WacnID.SettingSize = new System.Drawing.Size(343, 28);
            this.digitAddrControl_WacnID.SettingVisible = true;
            this.digitAddrControl_WacnID.Unit = "-";
            this.digitAddrControl_WacnID.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_WacnID.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
            this.panel_edit.Controls.Add(this.button_ToneSetting);
            this.panel_edit.Controls.Add(this.button_Play);
            this.panel_edit.Controls.Add(this.button_delete);
            this.panel_edit.Controls.Add(this.button_add);
            this.panel_edit.Controls.Add(this.button_Import);
            this.panel_edit.Controls.Add(this.button_Export);
            this.panel_edit.Controls.Add(this.button_multi);
            this.panel_edit.Controls.Add(this.button_ToneSetting);
            this.panel_edit.Controls.Add(this.button_Play);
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
            this.Column_GroupAlias,
            this.Column_ID,
            this.Column_note,
            this.Column_AlertMode,
            this.Column_AlertTone,
            this.Column_VoiceStorage,
            this.Column_Relay,
            this.Column_RelayOrg,
            this.Column_BackgroundColor,
            this.Column_keyStrapOption,
            this.Column_EncryptionKey,
            this.Column_P25TSub1Display,
            this.Column_P25TSub1,
            this.Column_P25TSub2Display,
            this.Column_P25TSub2,
            this.Column_P25TSub3Display,
            this.Column_P25TSub3});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle3;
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
            this.dgv.Paint += new System.Windows.Forms.PaintEventHandler(this.dgv_Paint);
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
            // Column_GroupAlias
            // 
            this.Column_GroupAlias.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_GroupAlias.DataPropertyName = "GroupName";
            resources.ApplyResources(this.Column_GroupAlias, "Column_GroupAlias");
            this.Column_GroupAlias.MaxInputLength = 14;
            this.Column_GroupAlias.Name = "Column_GroupAlias";
            this.Column_GroupAlias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_ID
            // 
            this.Column_ID.DataPropertyName = "GroupID";
            resources.ApplyResources(this.Column_ID, "Column_ID");
            this.Column_ID.Name = "Column_ID";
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = false;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_VoiceStorage.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column_VoiceStorage.FalseValue = "0";
            resources.ApplyResources(this.Column_VoiceStorage, "Column_VoiceStorage");
            this.Column_VoiceStorage.Name = "Column_VoiceStorage";
            this.Column_VoiceStorage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_VoiceStorage.TrueValue = "1";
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
            // Column_P25TSub1Display
            // 
            this.Column_P25TSub1Display.DataPropertyName = "P25TSub1";
            resources.ApplyResources(this.Column_P25TSub1Display, "Column_P25TSub1Display");
            this.Column_P25TSub1Display.Name = "Column_P25TSub1Display";
            this.Column_P25TSub1Display.ReadOnly = true;
            this.Column_P25TSub1Display.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_P25TSub1Display.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_P25TSub1
            // 
            this.Column_P25TSub1.DataPropertyName = "P25TSub1Addr";
            resources.ApplyResources(this.Column_P25TSub1, "Column_P25TSub1");
            this.Column_P25TSub1.Name = "Column_P25TSub1";
            // 
            // Column_P25TSub2Display
            // 
            this.Column_P25TSub2Display.DataPropertyName = "P25TSub2";
            resources.ApplyResources(this.Column_P25TSub2Display, "Column_P25TSub2Display");
            this.Column_P25TSub2Display.Name = "Column_P25TSub2Display";
            this.Column_P25TSub2Display.ReadOnly = true;
            this.Column_P25TSub2Display.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_P25TSub2Display.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_P25TSub2
            // 
            this.Column_P25TSub2.DataPropertyName = "P25TSub2Addr";
            resources.ApplyResources(this.Column_P25TSub2, "Column_P25TSub2");
            this.Column_P25TSub2.Name = "Column_P25TSub2";
            // 
            // Column_P25TSub3Display
            // 
            this.Column_P25TSub3Display.DataPropertyName = "P25TSub3";
            resources.ApplyResources(this.Column_P25TSub3Display, "Column_P25TSub3Display");
            this.Column_P25TSub3Display.Name = "Column_P25TSub3Display";
            this.Column_P25TSub3Display.ReadOnly = true;
            this.Column_P25TSub3Display.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_P25TSub3Display.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_P25TSub3
            // 
            this.Column_P25TSub3.DataPropertyName = "P25TSub3Addr";
            resources.ApplyResources(this.Column_P25TSub3, "Column_P25TSub3");
            this.Column_P25TSub3.Name = "Column_P25TSub3";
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
            // button_ToneSetting
            // 
            resources.ApplyResources(this.button_ToneSetting, "button_ToneSetting");
            this.button_ToneSetting.BackColor = System.Drawing.SystemColors.Control;
            this.button_ToneSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_ToneSetting.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_ToneSetting.Name = "button_ToneSetting";
            this.button_ToneSetting.UseVisualStyleBackColor = false;
            this.button_ToneSetting.Click += new System.EventHandler(this.button_ToneSetting_Click);
            // 
            // button_Play
            // 
            resources.ApplyResources(this.button_Play, "button_Play");
            this.button_Play.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Play.Image = global::View.Properties.Resources.playing3;
            this.button_Play.Name = "button_Play";
            this.button_Play.UseVisualStyleBackColor = true;
            this.button_Play.Click += new System.EventHandler(this.button_Play_Click);
            // 
            // P25TSubGroupListControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "P25TSubGroupListControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_edit.ResumeLayout(false);
            this.panel_edit.PerformLayout();
            this.panel_dgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// These buttons sit on panel_edit with add, delete and multi, and their Click handlers are
        /// hooked in InitializeComponent.
        /// </summary>
        private Button button_Play;
        protected Button button_ToneSetting;
        protected Button button_Export;
        protected Button button_Import;
    }

}
