/*
 * Edits the individual call member list stored in the profile table tabMember_New through one
 * grid. init copies that table into m_tabMember, takes out the RadioNo '99999' row, adds
 * display-only columns and binds the copy to dgv. Add, paste, delete and import then change only
 * that working copy, and each protocol address is kept twice: raw in a hidden *Addr column and as
 * text built from it by GroupList.addrToString. The cell dialogs and import keep the two in step.
 * Save strips the display columns, puts the held-back row back from the stored table and writes
 * the result. m_tabMember is null until init runs, and paste, add, export and Save all read it, so
 * init must come first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Raldafen.Controls;
using Raldafen.PPSLog;
using View.BaseControl;
using View.Common;
using View.Profile;
using View.Setting;

namespace View.GroupSetting
{
    /// <summary>
    /// The shared state is the working table m_tabMember and the grid dgv bound to it. Every
    /// handler below changes that table or the grid's rows and then refreshes the buttons and
    /// counts through updateDgvToolBar.
    /// </summary>
    public class MemberList : BasePageControl
    {
        /// <summary>
        /// Holds the add, delete, import, export and multi buttons and the two count labels. Its
        /// Visible state also decides whether a click on a protocol cell opens an editor.
        /// </summary>
        protected FoucePanel panel_edit;
        protected System.Windows.Forms.Button button_multi;
        protected System.Windows.Forms.Label label_max;
        protected System.Windows.Forms.Button button_add;
        protected System.Windows.Forms.Button button_delete;
        protected System.Windows.Forms.Label label_total;
        protected FoucePanel panel_dgv;
        /// <summary>
        /// Bound to m_tabMember by init. A successful import rebinds it to the table that the
        /// import builds.
        /// </summary>
        public PPSDataGridView dgv;
        /// <summary>
        /// The editable working copy. It is null until init and is replaced as a whole by init and
        /// by a successful import. The profile table changes only in Save.
        /// </summary>
        private DataTable m_tabMember = null;
        /// <summary>
        /// The row cap used by paste, import and add-button enabling. Nothing in this class assigns
        /// it again, so it stays 999.
        /// </summary>
        private int MaxCount = 999;
        private StepNoteControl stepNoteControl1;
        private DataGridViewCheckBoxColumn Column_Select;
        private DataGridViewImageColumn Column_Flag;
        /// <summary>
        /// Bound to MemberName and limited to 14 characters of input. Import applies the same
        /// 14-character limit itself.
        /// </summary>
        private DataGridViewTextBoxColumn Column_CallAlias;
        /// <summary>
        /// Bound to MemberID, which the constructor makes the grid's primary key column.
        /// </summary>
        private DataGridViewTextBoxColumn Column_ID;
        /// <summary>
        /// Bound to RadioNo. The row whose RadioNo is '99999' is never in the bound table, so it
        /// never shows here.
        /// </summary>
        private DataGridViewTextBoxColumn Column_RadioNo;
        private DataGridViewComboBoxColumn Column_MemberAlertMode;
        private DataGridViewComboBoxColumn Column_MemberAlertTone;
        private DataGridViewComboBoxColumn Column_MemberBackgroundColor;
        /// <summary>
        /// Each visible protocol column is followed by its hidden raw partner: 2Tone/2ToneAddr,
        /// 5Tone/5ToneAddr, MDC/MDCAddr, UDC/UDCAddr, DMR/DMRAddr and P25/P25Addr. The visible one
        /// is read only and holds only derived text.
        /// </summary>
        private DataGridViewTextBoxColumn Column_Member2Tone;
        private DataGridViewTextBoxColumn Column_2ToneAddr;
        private DataGridViewTextBoxColumn Column_Member5Tone;
        private DataGridViewTextBoxColumn Column_5ToneAddr;
        private DataGridViewTextBoxColumn Column_MemberMDC;
        private DataGridViewTextBoxColumn Column_MDCAddr;
        private DataGridViewTextBoxColumn Column_MemberUDC;
        private DataGridViewTextBoxColumn Column_UDCAddr;
        private DataGridViewTextBoxColumn Column_MemberDMR;
        private DataGridViewTextBoxColumn Column_DMRAddr;
        private DataGridViewTextBoxColumn Column_MemberP25;
        private DataGridViewTextBoxColumn Column_P25Addr;
        protected System.Windows.Forms.Button button_Export;
        protected System.Windows.Forms.Button button_Import;
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every column Index used below exists only after InitializeComponent has added the
        /// columns, so that call must stay first.
        /// </summary>
        public MemberList()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            dgv.Style1();
            SetDgvHeaderStyle();
            dgv.RowTemplate.Height = 56;
            // The alias and the five visible protocol columns are registered with the grid's own
            // sorting. The two-tone column and the hidden raw columns are not registered.
            dgv.SortColumnIndexList.Add(Column_CallAlias.Index);
            dgv.SortColumnIndexList.Add(Column_Member5Tone.Index);
            dgv.SortColumnIndexList.Add(Column_MemberMDC.Index);
            dgv.SortColumnIndexList.Add(Column_MemberUDC.Index);
            dgv.SortColumnIndexList.Add(Column_MemberDMR.Index);
            dgv.SortColumnIndexList.Add(Column_MemberP25.Index);

            // These columns show formatted text, so sorting goes through the map below to the raw
            // address column and compares it as an integer rather than as display text.
            dgv.SortColumnIndexConvertToIntList.Add(Column_MemberMDC.Index);
            dgv.SortColumnIndexConvertToIntList.Add(Column_MemberUDC.Index);
            dgv.SortColumnIndexConvertToIntList.Add(Column_MemberDMR.Index);
            dgv.SortColumnIndexConvertToIntList.Add(Column_MemberP25.Index);

            // Each key is a visible column and each value is its hidden raw partner. The 5-tone
            // column is sortable but appears in neither convert list, so it has no raw-address
            // mapping.
            dgv.SortColumnIndexsConvertMap.Add(Column_MemberMDC.Index, Column_MDCAddr.Index);
            dgv.SortColumnIndexsConvertMap.Add(Column_MemberUDC.Index, Column_UDCAddr.Index);
            dgv.SortColumnIndexsConvertMap.Add(Column_MemberDMR.Index, Column_DMRAddr.Index);
            dgv.SortColumnIndexsConvertMap.Add(Column_MemberP25.Index, Column_P25Addr.Index);

            dgv.AllowDrop = true;
            // MemberID is the key the grid uses to identify rows; every add, paste and import path
            // gives a new row a fresh GUID so keys never repeat.
            dgv.PrimaryKeyColumnIndex = Column_ID.Index;
            // Builds the grid's context menu. Its add, delete and paste items are then routed to
            // this page's handlers, so the menu and the buttons share one code path.
            dgv.initContextMenu(true, true);
            dgv.AddMenuItem.Click += new EventHandler(AddMenuItem_Click);
            dgv.DeleteMenuItem.Click += new EventHandler(DeleteMenuItem_Click);
            dgv.PasteMenuItem.Click += new EventHandler(PasteMenuItem_Click);

            // Only the alias column is registered for the grid's character handling.
            dgv.CharacterManageColumnIndexList.Add(Column_CallAlias.Index);
            // 必须填满
            dgv.OnlyCheckChracterEmpty = true;


            // Relies on the designer column order: alert mode through P25 must stay contiguous,
            // and the hidden *Addr columns between them are included too.
            for (int i = Column_MemberAlertMode.Index; i <= Column_MemberP25.Index; i++)
                this.dgv.CursorHandColumnIndexList.Add(i);

            // With the designer order, alert mode is index 5, two-tone is 8 and P25 is 18. So
            // columns 5 to 18 get the hand cursor, and only 8 to 18 get a tooltip; the three alert
            // combo columns have no tooltip.
            for (int i = Column_Member2Tone.Index; i <= Column_MemberP25.Index; i++)
                this.dgv.CursorHandNeedToolTipColumnIndexList.Add(i);

            // Position the edit panel once the grid has been configured.
            BasePageControl.UpdateControlPosition(panel_edit, false);
        }

        #region 添加

        /// <summary>
        /// Context-menu add. The null sender and arguments are harmless because button_add_Click
        /// reads neither.
        /// </summary>
        void AddMenuItem_Click(object sender, EventArgs e)
        {
            button_add_Click(null, null);
        }

        #endregion 添加

        #region 删除

        /// <summary>
        /// Context-menu delete. It goes through the same selection check and confirmation as the
        /// button.
        /// </summary>
        void DeleteMenuItem_Click(object sender, EventArgs e)
        {
            button_delete_Click(null, null);
        }

        #endregion 删除

        #region 粘贴

        /// <summary>
        /// Does nothing unless the clipboard helper reports data for this table's name. An empty
        /// clipboard list or an empty first table also leaves the grid, its current row and the
        /// counts untouched.
        /// </summary>
        void PasteMenuItem_Click(object sender, EventArgs e)
        {
            if (CopyPasteFunction.hadBoardData(m_tabMember.TableName))
            {
                List<DataTable> listDT = CopyPasteFunction.getBoardDataList(m_tabMember.TableName);
                // These are the data sources that init set on the three combo columns. The `as`
                // cast gives null if a source is not a List<NameValueVModel>.
                List<NameValueVModel> sourceAlert = Column_MemberAlertMode.DataSource as List<NameValueVModel>;
                List<NameValueVModel> sourceAlertTone = Column_MemberAlertTone.DataSource as List<NameValueVModel>;
                List<NameValueVModel> sourceColor = Column_MemberBackgroundColor.DataSource as List<NameValueVModel>;
                if (listDT != null && listDT.Count > 0 && listDT[0].Rows.Count > 0)
                {
                    // Stops as soon as the table reaches MaxCount (999), so a larger clipboard set
                    // is pasted only in part with no message. Only the first clipboard table is
                    // used.
                    for (int i = 0; i < listDT[0].Rows.Count && m_tabMember.Rows.Count < MaxCount; i++)
                    {
                        // NewRow takes m_tabMember's schema, including the display-only columns
                        // that init added. The clipboard values are then copied in by
                        // GroupList.CopyRow.
                        DataRow dr = m_tabMember.NewRow();
                        GroupList.CopyRow(dr, listDT[0].Rows[i]);
                        // A pasted row always gets a new MemberID, so pasting into the same list
                        // never duplicates the key.
                        dr["MemberID"] = Guid.NewGuid().ToString();
                        // A clashing alias is replaced with the next free "Call" name rather than
                        // rejected.
                        if (CommonFunction.FindRowIndexWithSameName(dr["MemberName"].ToString(), m_tabMember, "MemberName") > -1)
                            dr["MemberName"] = CommonFunction.GetNextName("Call", m_tabMember, "MemberName");
                        // RadioType is forced to "0", the same value the add button and import
                        // give every new member.
                        dr["RadioType"] = "0";
                        // Alert mode, tone and colour pass through GroupList.setDefault against
                        // the current combo box sources, since the clipboard may come from a
                        // profile with other choices.
                        GroupList.setDefault(dr, "AlertMode", sourceAlert);
                        GroupList.setDefault(dr, "AlertToneID", sourceAlertTone);
                        GroupList.setDefault(dr, "BackgroundColor", sourceColor);
                        // The pasted row joins the working table only. The profile is untouched
                        // until Save.
                        m_tabMember.Rows.Add(dr);
                    }
                    // Selects the last row, which is the final pasted one.
                    dgv.setCurrentRow(m_tabMember.Rows.Count - 1);
                    // Recounts the rows, so the add button turns off once the paste reaches 999.
                    updateDgvToolBar(true);
                }
            }
        }

        #endregion 粘贴

        /// <summary>
        /// The help page file name for this screen. createHelpKey below supplies a key for each
        /// column that help can point to.
        /// </summary>
        public override string HelpPage
        {
            get
            {
                return "6_3_IndividualID.html";
            }
        }

        /// <summary>
        /// Only the alias, the three alert columns and the six visible protocol columns have keys.
        /// The select, flag, ID, RadioNo and hidden raw columns have none.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>()
            {
                { Column_CallAlias, "colCallAlias" },
                { Column_MemberAlertMode, "colMemberAlertMode" },
                { Column_MemberAlertTone, "colMemberAlertTone" },
                { Column_MemberBackgroundColor, "colMemberBgColor" },
                { Column_Member2Tone, "colMemberTwoTone" },
                { Column_Member5Tone, "colMemberFiveTone" },
                { Column_MemberMDC, "colMemberMDC1200" },
                { Column_MemberUDC, "colMemberDVOA" },
                { Column_MemberDMR, "colMemberDMR" },
                { Column_MemberP25, "colMemberP25C" },

            };
        }

        /// <summary>
        /// Each call rebuilds m_tabMember from the stored table, so edits in a previous working
        /// copy that were never saved are dropped. Column visibility and combo sources are reset on
        /// every call as well.
        /// </summary>
        public override void init()
        {
            DataTable tabData = m_profileDB.GetTableByName("tabMember_New");
            DataTable tabProtocol = m_profileDB.GetTableByName("tabProtocolSetting");
            bool has5tone = false;
            bool hasMDC542 = false;
            bool hasUDC = false;
            bool hasDMR = false;
            bool hasP25 = false;
            // A protocol column is shown only when tabProtocolSetting has a row of that type; with
            // a missing or empty table every protocol column stays hidden. The two-tone column is
            // always hidden.
            if (tabProtocol != null && tabProtocol.Rows.Count > 0)
            {
                // Each check builds a row filter from the enum's integer value in quotes. For
                // example, the MDC1200 check matches any row whose ProtocolType equals that number
                // as text.
                has5tone = GroupList.hadRow(tabProtocol, String.Format("ProtocolType = '{0}'", (int)ProtocolType.FiveSixTone));
                hasMDC542 = GroupList.hadRow(tabProtocol, String.Format("ProtocolType = '{0}'", (int)ProtocolType.MDC1200));
                hasUDC = GroupList.hadRow(tabProtocol, String.Format("ProtocolType = '{0}'", (int)ProtocolType.DVOA));
                hasDMR = GroupList.hadRow(tabProtocol, String.Format("ProtocolType = '{0}'", (int)ProtocolType.DMR));
                hasP25 = GroupList.hadRow(tabProtocol, String.Format("ProtocolType = '{0}'", (int)ProtocolType.P25C));
            }
            // The alert columns list their choices as the talk group list does; paste and import
            // read them back from these data sources.
            Column_MemberAlertMode.Items.Clear();
            // The four literal items that the designer gave the alert mode column are cleared
            // first, so all three combo columns get their choices only from the DataSource set
            // next. Name is shown and Value is stored in the bound field.
            Column_MemberAlertMode.DisplayMember = Column_MemberAlertTone.DisplayMember = Column_MemberBackgroundColor.DisplayMember = "Name";
            Column_MemberAlertMode.ValueMember = Column_MemberAlertTone.ValueMember = Column_MemberBackgroundColor.ValueMember = "Value";
            Column_MemberAlertMode.DataSource = NameValueVModel.AlertModeData();
            // Unlike the other two lists, alert tones are read from the profile through its
            // connection string.
            Column_MemberAlertTone.DataSource = NameValueVModel.AlertToneData(m_profileDB.ConnectionString);
            Column_MemberBackgroundColor.DataSource = NameValueVModel.BackgroundColorData();
            Column_Member2Tone.Visible = false;
            Column_Member5Tone.Visible = has5tone;
            Column_MemberMDC.Visible = hasMDC542;
            Column_MemberUDC.Visible = hasUDC;
            Column_MemberDMR.Visible = hasDMR;
            Column_MemberP25.Visible = hasP25;
            // Work on a copy so edits stay out of the profile database until Save writes them
            // back.
            m_tabMember = tabData.Copy();
            // The row with RadioNo '99999' is taken out of the editable copy so it never shows in
            // the grid or counts toward MaxCount; Save puts it back from the stored table. Only
            // the first match is removed.
            DataRow[] drs = m_tabMember.Select("RadioNo = '99999'");
            if (drs != null && drs.Length > 0)
            {
                m_tabMember.Rows.Remove(drs[0]);//去掉匿名呼叫
            }
            // Display-only columns. Each protocol column holds the formatted text of the matching
            // *Addr column, and Save removes all eight again.
            m_tabMember.Columns.Add("Flag", typeof(Image));
            m_tabMember.Columns.Add("Select");
            m_tabMember.Columns.Add("TwoTone");
            m_tabMember.Columns.Add("FiveTone");
            m_tabMember.Columns.Add("MDC");
            m_tabMember.Columns.Add("UDC");
            m_tabMember.Columns.Add("DMR");
            m_tabMember.Columns.Add("P25");
            // A failure while formatting addresses is logged and the grid is left unbound, but the
            // toolbar is still refreshed below.
            try
            {
                // Fills the display-only columns for every loaded row. Without this pass the
                // protocol cells would show nothing, since their text exists only here and is not
                // stored.
                foreach (DataRow dr in m_tabMember.Rows)
                {
                    dr["Flag"] = PPSDataGridView.Bitmap_Empty;
                    dr["Select"] = false;
                    // The third argument is true on every display-text call in this class.
                    dr["FiveTone"] = GroupList.addrToString(ProtocolType.FiveSixTone, dr["FiveToneAddr"], true);
                    dr["MDC"] = GroupList.addrToString(ProtocolType.MDC1200, dr["MDCAddr"], true);
                    dr["UDC"] = GroupList.addrToString(ProtocolType.DVOA, dr["UDCAddr"], true);
                    dr["DMR"] = GroupList.addrToString(ProtocolType.DMR, dr["DMRAddr"], true);
                    dr["P25"] = GroupList.addrToString(ProtocolType.P25C, dr["P25Addr"], true);
                }

                // Bound only after all rows are filled, so the grid never shows a row whose
                // display columns are still empty.
                dgv.DataSource = m_tabMember;
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
            }
            updateDgvToolBar(false);
        }

        /// <summary>
        /// 刷新数量统计
        /// </summary>
        protected virtual void updateDgvToolBar(bool updateCells = true)
        {
            // Counts come from the grid rows; add is disabled once the limit of 999 is reached.
            // The updateCells parameter is not used here.
            button_add.Enabled = dgv.RowCount < MaxCount;
            button_delete.Enabled = dgv.RowCount > 0;
            // For example, with 12 rows the labels read "Max: 999" and "Total: 12" and add stays
            // enabled. At 999 rows add is disabled.
            label_max.Text = String.Format("Max: {0}", MaxCount);
            label_total.Text = String.Format("Total: {0}", dgv.RowCount);
        }

        /// <summary>
        /// Always returns true, and nothing here catches an error from the database write.
        /// m_tabMember stays bound to the grid with its display columns after saving.
        /// </summary>
        public override bool Save()
        {
            // AcceptChanges runs before Copy so the copy holds only current values; Copy is used
            // so removing the display-only columns below leaves the grid's bound table intact.
            m_tabMember.AcceptChanges();
            // This copy is what gets written, so removing columns from it does not affect the
            // grid's bound table.
            DataTable tabMemberCopy = m_tabMember.Copy();
            // These eight columns were added in init purely for display and selection; they are
            // stripped so the saved table has the same schema as tabMember_New.
            tabMemberCopy.Columns.Remove("Flag");
            tabMemberCopy.Columns.Remove("Select");
            tabMemberCopy.Columns.Remove("TwoTone");
            tabMemberCopy.Columns.Remove("FiveTone");
            tabMemberCopy.Columns.Remove("MDC");
            tabMemberCopy.Columns.Remove("UDC");
            tabMemberCopy.Columns.Remove("DMR");
            tabMemberCopy.Columns.Remove("P25");

            // The stored table is read again here because only it still holds the anonymous call
            // row.
            DataTable tabMemberAll = m_profileDB.GetTableByName("tabMember_New");
            // Re-read from the profile table rather than from m_tabMember, because init removed
            // this row from the working copy. Without re-adding it here, saving would drop it from
            // the profile.
            DataRow[] drs = tabMemberAll.Select("RadioNo = '99999'");
            if (drs != null && drs.Length > 0)
            {
                // The ItemArray assignment below needs matching column counts. The eight removals
                // above give the copy the stored table's schema.
                DataRow drAnonymousCall = tabMemberCopy.NewRow();
                // ItemArray is copied whole, so the row keeps its stored MemberID and all field
                // values unchanged.
                drAnonymousCall.ItemArray = drs[0].ItemArray;
                tabMemberCopy.Rows.Add(drAnonymousCall);
            }

            // The stripped copy is written, never m_tabMember itself.
            m_profileDB.SaveDataTableEx(tabMemberCopy, false);
            return true;
        }

        /// <summary>
        /// 添加按钮
        /// </summary>
        private void button_add_Click(object sender, EventArgs e)
        {
            // Defaults for a new member: alert mode "1", alert tone "9999", colour "0" and every
            // protocol address empty, with the display text derived from those empty addresses.
            DataRow dr = m_tabMember.NewRow();
            dr["Flag"] = PPSDataGridView.Bitmap_Empty;
            dr["Select"] = false;
            dr["MemberID"] = Guid.NewGuid().ToString();
            // The next free name with the "Call" prefix, so a new alias never matches an existing
            // one.
            dr["MemberName"] = CommonFunction.GetNextName("Call", m_tabMember, "MemberName");
            dr["RadioType"] = "0";
            dr["AlertMode"] = "1";
            dr["AlertToneID"] = "9999";
            dr["BackgroundColor"] = "0";
            dr["TwoToneAddr"] = "";
            dr["FiveToneAddr"] = "";
            dr["MDCAddr"] = "";
            dr["UDCAddr"] = "";
            dr["DMRAddr"] = "";
            dr["P25Addr"] = "";
            dr["FiveTone"] = GroupList.addrToString(ProtocolType.FiveSixTone, dr["FiveToneAddr"], true);
            dr["MDC"] = GroupList.addrToString(ProtocolType.MDC1200, dr["MDCAddr"], true);
            dr["UDC"] = GroupList.addrToString(ProtocolType.DVOA, dr["UDCAddr"], true);
            dr["DMR"] = GroupList.addrToString(ProtocolType.DMR, dr["DMRAddr"], true);
            dr["P25"] = GroupList.addrToString(ProtocolType.P25C, dr["P25Addr"], true);
            m_tabMember.Rows.Add(dr);
            // Rows.Add appends, so Count - 1 is the new row's table index. For example, with four
            // existing rows the new member is index 4.
            dgv.setCurrentRow(m_tabMember.Rows.Count - 1);
            // Recounts after the add, so the button turns off when this row reaches the 999 cap.
            updateDgvToolBar(true);
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selection, or when the confirmation below returns false.
            if (dgv.SelectedRows.Count <= 0)
                return;

            // The shared confirmation is called with null arguments. A false result leaves every
            // row in place.
            if (!BaseControlDefine.button_delete_Click(null, null))
                return;
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            Dictionary<String, List<string>> rrsGroup = new Dictionary<string, List<string>>();
            // The selected rows are first collected into a list so the grid's SelectedRows
            // collection is not changed while it is being iterated.
            foreach (DataGridViewRow dgvRow in dgv.SelectedRows)
            {
                rows.Add(dgvRow);
            }
            // The grid removes the collected rows; counts are refreshed next.
            dgv.DeleteRows(rows);
            updateDgvToolBar(true);
        }

        /// <summary>
        /// Hands the button and grid to the shared multi-select helper. The designer gives this
        /// button the Tag "Multi".
        /// </summary>
        protected virtual void button_multi_Click(object sender, EventArgs e)
        {
            BaseControlDefine.button_multi_Click(button_multi, dgv);
        }

        /// <summary>
        /// Returns the alias cell as text; despite the name it is the member's call alias that is
        /// passed to the address dialogs.
        /// </summary>
        private string getGroupName(int rowIndex)
        {
            return dgv.Rows[rowIndex].Cells[Column_CallAlias.Index].Value.ToString();
        }

        /// <summary>
        /// This is wired to CellClick, not CellDoubleClick, so a single click on a protocol column
        /// opens its editor. Nothing opens while the edit panel is hidden or when the header row
        /// (index -1) is clicked.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (panel_edit.Visible && e.RowIndex > -1)
            {
                // Holds the hidden raw address as text, and that text is what the dialog opens
                // with.
                string value;
                if (e.ColumnIndex == Column_Member5Tone.Index)
                {
                    // The dialog edits the raw address held in the hidden column; on OK the
                    // visible column is rebuilt from it so the two stay in step. On Cancel neither
                    // changes.
                    value = dgv.Rows[e.RowIndex].Cells[Column_5ToneAddr.Index].Value.ToString();
                    // Unlike the digit dialogs, the 5-tone dialog also gets the row index and a
                    // false flag, and loads no help.
                    FiveToneForm fiveToneForm = new FiveToneForm(getGroupName(e.RowIndex), value, e.RowIndex, m_tabMember, false);
                    fiveToneForm.StartPosition = FormStartPosition.CenterParent;
                    if (fiveToneForm.ShowDialog() == DialogResult.OK)
                    {
                        // The raw value is written first because the display text on the next line
                        // is built from that cell.
                        dgv.Rows[e.RowIndex].Cells[Column_5ToneAddr.Index].Value = fiveToneForm.getAddr();
                        dgv.Rows[e.RowIndex].Cells[Column_Member5Tone.Index].Value =
                            GroupList.addrToString(ProtocolType.FiveSixTone,
                            dgv.Rows[e.RowIndex].Cells[Column_5ToneAddr.Index].Value, true);
                    }
                    // Dialogs are disposed by hand because ShowDialog does not dispose a form
                    // after it closes.
                    fiveToneForm.Dispose();
                }
                else if (e.ColumnIndex == Column_MemberMDC.Index)
                {
                    value = dgv.Rows[e.RowIndex].Cells[Column_MDCAddr.Index].Value.ToString();
                    DigitAddrForm digitAddrForm = 
                        new DigitAddrForm(ProtocolType.MDC1200, getGroupName(e.RowIndex), value, m_tabMember);
                    digitAddrForm.StartPosition = FormStartPosition.CenterParent;
                    // The same pattern repeats for MDC1200, DVOA, DMR and P25; each passes its
                    // ProtocolType and the full table, and loads help using the profile connection
                    // string.
                    digitAddrForm.addFromHelp(m_profileDB.ConnectionString);
                    if (digitAddrForm.ShowDialog() == DialogResult.OK)
                    {
                        // Setting cells on a bound grid pushes the value into the bound row, so
                        // m_tabMember's MDCAddr and MDC change with them.
                        dgv.Rows[e.RowIndex].Cells[Column_MDCAddr.Index].Value = digitAddrForm.getAddr();
                        dgv.Rows[e.RowIndex].Cells[Column_MemberMDC.Index].Value =
                            GroupList.addrToString(ProtocolType.MDC1200, dgv.Rows[e.RowIndex].Cells[Column_MDCAddr.Index].Value, true);
                    }
                    digitAddrForm.Dispose();
                }
                else if (e.ColumnIndex == Column_MemberUDC.Index)
                {
                    // DVOA addresses use the UDC column pair.
                    value = dgv.Rows[e.RowIndex].Cells[Column_UDCAddr.Index].Value.ToString();
                    DigitAddrForm digitAddrForm =
                        new DigitAddrForm(ProtocolType.DVOA, getGroupName(e.RowIndex), value, m_tabMember);
                    digitAddrForm.StartPosition = FormStartPosition.CenterParent;
                    digitAddrForm.addFromHelp(m_profileDB.ConnectionString);
                    if (digitAddrForm.ShowDialog() == DialogResult.OK)
                    {
                        dgv.Rows[e.RowIndex].Cells[Column_UDCAddr.Index].Value = digitAddrForm.getAddr();
                        dgv.Rows[e.RowIndex].Cells[Column_MemberUDC.Index].Value =
                            GroupList.addrToString(ProtocolType.DVOA, dgv.Rows[e.RowIndex].Cells[Column_UDCAddr.Index].Value, true);
                    }
                    digitAddrForm.Dispose();
                }
                else if (e.ColumnIndex == Column_MemberDMR.Index)
                {
                    // The DMR editor follows the same order: raw address first, then the text
                    // rebuilt from it.
                    value = dgv.Rows[e.RowIndex].Cells[Column_DMRAddr.Index].Value.ToString();
                    DigitAddrForm digitAddrForm =
                        new DigitAddrForm(ProtocolType.DMR, getGroupName(e.RowIndex), value, m_tabMember);
                    digitAddrForm.StartPosition = FormStartPosition.CenterParent;
                    digitAddrForm.addFromHelp(m_profileDB.ConnectionString);
                    if (digitAddrForm.ShowDialog() == DialogResult.OK)
                    {
                        dgv.Rows[e.RowIndex].Cells[Column_DMRAddr.Index].Value = digitAddrForm.getAddr();
                        dgv.Rows[e.RowIndex].Cells[Column_MemberDMR.Index].Value =
                            GroupList.addrToString(ProtocolType.DMR, dgv.Rows[e.RowIndex].Cells[Column_DMRAddr.Index].Value, true);
                    }
                    digitAddrForm.Dispose();
                }
                else if (e.ColumnIndex == Column_MemberP25.Index)
                {
                    // The P25 editor follows the same order: raw address first, then the text
                    // rebuilt from it.
                    value = dgv.Rows[e.RowIndex].Cells[Column_P25Addr.Index].Value.ToString();
                    DigitAddrForm digitAddrForm =
                        new DigitAddrForm(ProtocolType.P25C, getGroupName(e.RowIndex), value, m_tabMember);
                    digitAddrForm.StartPosition = FormStartPosition.CenterParent;
                    digitAddrForm.addFromHelp(m_profileDB.ConnectionString);
                    if (digitAddrForm.ShowDialog() == DialogResult.OK)
                    {
                        dgv.Rows[e.RowIndex].Cells[Column_P25Addr.Index].Value = digitAddrForm.getAddr();
                        dgv.Rows[e.RowIndex].Cells[Column_MemberP25.Index].Value =
                            GroupList.addrToString(ProtocolType.P25C, dgv.Rows[e.RowIndex].Cells[Column_P25Addr.Index].Value, true);
                    }
                    digitAddrForm.Dispose();
                }
            }
        }

        #region 高对比度模式

        /// <summary>
        /// Called from the constructor and again from SetHighContrast. The same colour group
        /// numbers are reused for each set of related columns.
        /// </summary>
        void SetDgvHeaderStyle()
        {
            // Header colours are set only outside high contrast mode, so that mode keeps the
            // system header colours. Groups: select, flag and alias; alert settings; protocol
            // addresses.
            if (!SystemInformation.HighContrast)
            {
                Column_Flag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_Select.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_CallAlias.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_MemberAlertMode.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_MemberAlertTone.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_MemberBackgroundColor.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_Member2Tone.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
                Column_Member5Tone.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
                Column_MemberMDC.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
                Column_MemberUDC.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
                Column_MemberDMR.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
                Column_MemberP25.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
            }
        }

        /// <summary>
        /// Base handling runs first, and then the header colours are applied again unless high
        /// contrast is on.
        /// </summary>
        public override void SetHighContrast()
        {
            base.SetHighContrast();
            SetDgvHeaderStyle();
        }

        #endregion 高对比度模式

        private void button_Export_Click(object sender, EventArgs e)
        {
            // Export begins from the grid's display table and then moves the protocol columns to
            // ordinals 1 to 5, in the order 5-tone, MDC, DVOA, DMR, P25, so the column order stays
            // fixed whether or not a column is visible.
            AddrBaseControl.BaseExport BaseE = new AddrBaseControl.BaseExport(dgv);

            // The display table's columns are named by header text, which is why every lookup
            // below uses HeaderText rather than DataPropertyName.
            DataTable tabExport = BaseE.GetDisplayDataTable();

            // Ordinal 0 is left to the display table's first column. The five protocol columns
            // then take ordinals 1 through 5.
            int Index = 1;

            // A protocol column may be absent from the display table, for example when its grid
            // column is hidden. It is then added empty so the ordinal step below still finds it.
            if (!tabExport.Columns.Contains(Column_Member5Tone.HeaderText))
            {
                tabExport.Columns.Add(Column_Member5Tone.HeaderText);
            }
            tabExport.Columns[Column_Member5Tone.HeaderText].SetOrdinal(Index++);


            if (!tabExport.Columns.Contains(Column_MemberMDC.HeaderText))
            {
                tabExport.Columns.Add(Column_MemberMDC.HeaderText);
            }
            tabExport.Columns[Column_MemberMDC.HeaderText].SetOrdinal(Index++);

            if (!tabExport.Columns.Contains(Column_MemberUDC.HeaderText))
            {
                tabExport.Columns.Add(Column_MemberUDC.HeaderText);
            }
            tabExport.Columns[Column_MemberUDC.HeaderText].SetOrdinal(Index++);

            if (!tabExport.Columns.Contains(Column_MemberDMR.HeaderText))
            {
                tabExport.Columns.Add(Column_MemberDMR.HeaderText);
            }
            tabExport.Columns[Column_MemberDMR.HeaderText].SetOrdinal(Index++);


            if (!tabExport.Columns.Contains(Column_MemberP25.HeaderText))
            {
                tabExport.Columns.Add(Column_MemberP25.HeaderText);
            }
            tabExport.Columns[Column_MemberP25.HeaderText].SetOrdinal(Index++);



            // Except for 5-tone, the protocol cells are overwritten with raw addresses instead of
            // display text so the file holds values that import can parse. This indexes by row
            // position and assumes tabExport matches m_tabMember row for row and in the same
            // order.
            for (int i = 0; i < m_tabMember.Rows.Count; i++)
            {
                // DataPropertyName of the hidden column is the raw field name, here "MDCAddr". So
                // the exported cell gets the stored address, not the formatted text.
                object ValueMDC = m_tabMember.Rows[i][Column_MDCAddr.DataPropertyName];
                tabExport.Rows[i][Column_MemberMDC.HeaderText] = ValueMDC;

  

                object ValueUDC = m_tabMember.Rows[i][Column_UDCAddr.DataPropertyName];
                tabExport.Rows[i][Column_MemberUDC.HeaderText] = ValueUDC;
     

                object ValueDMR = m_tabMember.Rows[i][Column_DMRAddr.DataPropertyName];
                tabExport.Rows[i][Column_MemberDMR.HeaderText] = ValueDMR;
    

                object ValueP25 = m_tabMember.Rows[i][Column_P25Addr.DataPropertyName];
                tabExport.Rows[i][Column_MemberP25.HeaderText] = ValueP25;
            }
            // Writes a CSV under the base name "Conventional_Member_List".
            BaseE.Export(tabExport, "Conventional_Member_List", "csv");
        }

        private void button_Import_Click(object sender, EventArgs e)
        {
            // The alias is the one column an imported row may not leave empty.
            List<string> NotNullColumeNameList = new List<string>() { Column_CallAlias.HeaderText };
            // The page is passed in along with the grid and the one required header, so the import
            // helper can work with this page during the import.
            AddrBaseControl.BaseImport BaseI = new AddrBaseControl.BaseImport(this, dgv, NotNullColumeNameList);


            // A false result from the import form ends here with the working table and grid
            // unchanged.
            if (!BaseI.ShowImportForm(true))
                return;

            // The grid is rebound only when the check succeeds. Otherwise m_tabMember stays the
            // bound table.
            bool ImportSuccess = BaseI.StartImportCheck();
            if (ImportSuccess)
            {
                // On success the grid is bound to the table that import built; the old m_tabMember
                // is replaced, not merged.
                m_tabMember = BaseI.DgvCopy_Tab;
                dgv.DataSource = m_tabMember;
                // Selects the last row of the new table and refreshes the counts against the
                // imported row total.
                dgv.setCurrentRow(m_tabMember.Rows.Count - 1);
                updateDgvToolBar(true);
            }
        }

        #region //遍历新增dt的容器Alias，对itemType类型添加相应参数

        /// <summary>
        /// Import check handler. Rows from BaseI.RedTab are validated and added to DgvCopy_Tab.
        /// ErrorIndex begins at 2 so messages give file line numbers counting the header as line 1.
        /// A rejected row adds one error and is skipped, and the others still import. ImportCount
        /// counts only added rows. Always returns true.
        /// </summary>
        public bool CheckRedTab(AddrBaseControl.BaseImport BaseI, ref List<string> ErrorList, ref int ImportCount)
        {
            // Called before any row is read, because the loop below looks up file values by data
            // names such as MemberName, FiveTone, MDC and P25.
            BaseI.ChangeAndAddColumanName();

            // With DeleteAll, existing members are dropped so the import replaces the list;
            // otherwise new rows are appended.
            if (BaseI.DeleteAll)
            {
                // Clear removes the rows but keeps the schema, so NewRow below still has every
                // display and raw column.
                BaseI.DgvCopy_Tab.Clear();
            }

            // Incremented at the top of each pass, so the first data row reports 2 and the third
            // reports 4.
            int ErrorIndex = 1;
            foreach (DataRow dr in BaseI.RedTab.Rows)
            {
                ErrorIndex++;

                // Stops at MaxCount (999); the remaining rows are neither imported nor reported.
                if (BaseI.DgvCopy_Tab.Rows.Count >= MaxCount)
                {
                    break;
                }
                #region MyRegion
                // The row is created before validation. A rejected row is never added, so it
                // simply drops out.
                DataRow NewDR = BaseI.DgvCopy_Tab.NewRow();
                // For example, a 15-character alias fails here, and so does a value made only of
                // spaces.
                string AName = dr["MemberName"].ToString();
                // An alias must be non-blank and at most 14 characters, matching the
                // MaxInputLength of the alias column.
                if (string.IsNullOrWhiteSpace(AName) || AName.Length > 14)
                {
                    ErrorList.Add(string.Format(AddrBaseControl.BaseImport.GetErrorText(1), this.Column_CallAlias.HeaderText, ErrorIndex));
                    continue;
                }

                // A fresh GUID and the same defaults as the add button. Only the alias and the
                // visible protocol addresses come from the file.
                NewDR["MemberID"] = Guid.NewGuid().ToString();
                NewDR["MemberName"] = AName;
                NewDR["Flag"] = PPSDataGridView.Bitmap_Empty;
                NewDR["Select"] = false;
                NewDR["RadioType"] = "0";
                NewDR["AlertMode"] = "1";
                NewDR["AlertToneID"] = "9999";
                NewDR["BackgroundColor"] = "0";
                // V2 is reused for every protocol and reset before each one. A hidden protocol
                // therefore gets the reset value, not the previous protocol's address.
                string V2 = "";
                // A protocol is parsed only while its column is visible; a hidden protocol is
                // stored empty and its file value is ignored. A null from
                // RecoverProtocolAddrToString means the value could not be parsed and the row is
                // rejected.
                if (Column_Member2Tone.Visible)
                {
                    string AValue_M2 = dr["TwoTone"].ToString();
                    // The parsed raw value goes to TwoToneAddr, and the display text is rebuilt
                    // from it on the next step. The file's own text is never stored directly.
                    V2 = GroupList.RecoverProtocolAddrToString(ProtocolType.TwoTone, AValue_M2, false);
                    if (V2 == null)
                    {
                        ErrorList.Add(string.Format(AddrBaseControl.BaseImport.GetErrorText(1), this.Column_Member2Tone.HeaderText, ErrorIndex));
                        continue;
                    }
                }
                NewDR["TwoToneAddr"] = V2;
                NewDR["TwoTone"] = GroupList.addrToString(ProtocolType.TwoTone, V2, true);


                V2 = "";
                if (Column_Member5Tone.Visible)
                {
                    string AValue_F5 = dr["FiveTone"].ToString();
                    // A 5-tone value that cannot be parsed rejects the whole row, even when the
                    // alias and the other protocols are valid.
                    V2 = GroupList.RecoverProtocolAddrToString(ProtocolType.FiveSixTone, AValue_F5, false);
                    if (V2 == null)
                    {
                        ErrorList.Add(string.Format(AddrBaseControl.BaseImport.GetErrorText(1), this.Column_Member5Tone.HeaderText, ErrorIndex));
                        continue;
                    }
                }
                NewDR["FiveToneAddr"] = V2;
                  NewDR["FiveTone"] = GroupList.addrToString(ProtocolType.FiveSixTone, V2, true);

                // Starts as null, not "", so when the MDC column is hidden MDCAddr is set to null,
                // unlike the other protocols which become empty strings.
                V2 = null;
                if (Column_MemberMDC.Visible)
                {
                    string AValue_MDC = dr["MDC"].ToString();
                    // The last argument is false for the tone protocols and true for the digital
                    // ones.
                    V2 = GroupList.RecoverProtocolAddrToString(ProtocolType.MDC1200, AValue_MDC, true);
                    if (V2 == null)
                    {
                        ErrorList.Add(string.Format(AddrBaseControl.BaseImport.GetErrorText(1), this.Column_MemberMDC.HeaderText, ErrorIndex));
                        continue;
                    }
                }
                NewDR["MDCAddr"] = V2;
                NewDR["MDC"] = GroupList.addrToString(ProtocolType.MDC1200, V2, true);

                V2 = "";
                if (Column_MemberUDC.Visible)
                {
                    string AValue_UDC = dr["UDC"].ToString();
                    // DVOA addresses are read from the UDC file column and stored in UDCAddr.
                    V2 = GroupList.RecoverProtocolAddrToString(ProtocolType.DVOA, AValue_UDC, true);
                    if (V2 == null)
                    {
                        ErrorList.Add(string.Format(AddrBaseControl.BaseImport.GetErrorText(1), this.Column_MemberUDC.HeaderText, ErrorIndex));
                        continue;
                    }
                }
                NewDR["UDCAddr"] = V2;
                NewDR["UDC"] = GroupList.addrToString(ProtocolType.DVOA, V2, true);

                V2 = "";
                if (Column_MemberDMR.Visible)
                {
                    string AValue_DMR = dr["DMR"].ToString();
                    // A DMR value that cannot be parsed rejects the row and reports the DMR header
                    // name with the file line number.
                    V2 = GroupList.RecoverProtocolAddrToString(ProtocolType.DMR, AValue_DMR, true);
                    if (V2 == null)
                    {
                        ErrorList.Add(string.Format(AddrBaseControl.BaseImport.GetErrorText(1), this.Column_MemberDMR.HeaderText, ErrorIndex));
                        continue;
                    }
                }
                NewDR["DMRAddr"] = V2;
                  NewDR["DMR"] = GroupList.addrToString(ProtocolType.DMR, V2, true);

                V2 = "";
                if (Column_MemberP25.Visible)
                {
                    string AValue_P25 = dr["P25"].ToString();
                    // P25 is parsed last, so a row fails here only after all earlier protocols
                    // have parsed.
                    V2 = GroupList.RecoverProtocolAddrToString(ProtocolType.P25C, AValue_P25, true);
                    if (V2 == null)
                    {
                        ErrorList.Add(string.Format(AddrBaseControl.BaseImport.GetErrorText(1), this.Column_MemberP25.HeaderText, ErrorIndex));
                        continue;
                    }
                }
                NewDR["P25Addr"] = V2;
                NewDR["P25"] = GroupList.addrToString(ProtocolType.P25C, V2, true);

                // Only a row that has passed every check reaches the table and the import count.
                BaseI.DgvCopy_Tab.Rows.Add(NewDR);
                ImportCount++;
                #endregion
            }
            return true;
        }

        #endregion //遍历新增dt的容器Alias，对itemType类型添加相应参数

        /// <summary>
        /// 清理资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the container's components when disposing is true, then lets the base class
            // dispose the rest.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.Column_MemberAlertMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_MemberAlertTone = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_MemberBackgroundColor = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_Member2Tone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_2ToneAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Member5Tone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_5ToneAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MemberMDC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MDCAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MemberUDC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_UDCAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MemberDMR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DMRAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MemberP25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_P25Addr = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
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
            this.Column_MemberAlertMode,
            this.Column_MemberAlertTone,
            this.Column_MemberBackgroundColor,
            this.Column_Member2Tone,
            this.Column_2ToneAddr,
            this.Column_Member5Tone,
            this.Column_5ToneAddr,
            this.Column_MemberMDC,
            this.Column_MDCAddr,
            this.Column_MemberUDC,
            this.Column_UDCAddr,
            this.Column_MemberDMR,
            this.Column_DMRAddr,
            this.Column_MemberP25,
            this.Column_P25Addr});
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
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            // 
            // Column_Select
            // 
            this.Column_Select.DataPropertyName = "Select";
            this.Column_Select.FalseValue = "false";
            this.Column_Select.FillWeight = 40F;
            this.Column_Select.Frozen = true;
            resources.ApplyResources(this.Column_Select, "Column_Select");
            this.Column_Select.Name = "Column_Select";
            this.Column_Select.TrueValue = "true";
            // 
            // Column_Flag
            // 
            this.Column_Flag.DataPropertyName = "Flag";
            this.Column_Flag.FillWeight = 40F;
            this.Column_Flag.Frozen = true;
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
            // Column_MemberAlertMode
            // 
            this.Column_MemberAlertMode.DataPropertyName = "AlertMode";
            this.Column_MemberAlertMode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.Column_MemberAlertMode, "Column_MemberAlertMode");
            this.Column_MemberAlertMode.Items.AddRange(new object[] {
            "Tone",
            "Vibrate",
            "Silent",
            "Tone & Vib"});
            this.Column_MemberAlertMode.Name = "Column_MemberAlertMode";
            this.Column_MemberAlertMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_MemberAlertTone
            // 
            this.Column_MemberAlertTone.DataPropertyName = "AlertToneID";
            this.Column_MemberAlertTone.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.Column_MemberAlertTone, "Column_MemberAlertTone");
            this.Column_MemberAlertTone.Name = "Column_MemberAlertTone";
            this.Column_MemberAlertTone.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_MemberBackgroundColor
            // 
            this.Column_MemberBackgroundColor.DataPropertyName = "BackgroundColor";
            this.Column_MemberBackgroundColor.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.Column_MemberBackgroundColor, "Column_MemberBackgroundColor");
            this.Column_MemberBackgroundColor.Name = "Column_MemberBackgroundColor";
            this.Column_MemberBackgroundColor.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_Member2Tone
            // 
            this.Column_Member2Tone.DataPropertyName = "TwoTone";
            resources.ApplyResources(this.Column_Member2Tone, "Column_Member2Tone");
            this.Column_Member2Tone.Name = "Column_Member2Tone";
            this.Column_Member2Tone.ReadOnly = true;
            this.Column_Member2Tone.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_Member2Tone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_2ToneAddr
            // 
            this.Column_2ToneAddr.DataPropertyName = "TwoToneAddr";
            resources.ApplyResources(this.Column_2ToneAddr, "Column_2ToneAddr");
            this.Column_2ToneAddr.Name = "Column_2ToneAddr";
            // 
            // Column_Member5Tone
            // 
            this.Column_Member5Tone.DataPropertyName = "FiveTone";
            resources.ApplyResources(this.Column_Member5Tone, "Column_Member5Tone");
            this.Column_Member5Tone.Name = "Column_Member5Tone";
            this.Column_Member5Tone.ReadOnly = true;
            this.Column_Member5Tone.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_Member5Tone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_5ToneAddr
            // 
            this.Column_5ToneAddr.DataPropertyName = "FiveToneAddr";
            resources.ApplyResources(this.Column_5ToneAddr, "Column_5ToneAddr");
            this.Column_5ToneAddr.Name = "Column_5ToneAddr";
            // 
            // Column_MemberMDC
            // 
            this.Column_MemberMDC.DataPropertyName = "MDC";
            resources.ApplyResources(this.Column_MemberMDC, "Column_MemberMDC");
            this.Column_MemberMDC.Name = "Column_MemberMDC";
            this.Column_MemberMDC.ReadOnly = true;
            this.Column_MemberMDC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_MemberMDC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_MDCAddr
            // 
            this.Column_MDCAddr.DataPropertyName = "MDCAddr";
            resources.ApplyResources(this.Column_MDCAddr, "Column_MDCAddr");
            this.Column_MDCAddr.Name = "Column_MDCAddr";
            // 
            // Column_MemberUDC
            // 
            this.Column_MemberUDC.DataPropertyName = "UDC";
            resources.ApplyResources(this.Column_MemberUDC, "Column_MemberUDC");
            this.Column_MemberUDC.Name = "Column_MemberUDC";
            this.Column_MemberUDC.ReadOnly = true;
            this.Column_MemberUDC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_UDCAddr
            // 
            this.Column_UDCAddr.DataPropertyName = "UDCAddr";
            resources.ApplyResources(this.Column_UDCAddr, "Column_UDCAddr");
            this.Column_UDCAddr.Name = "Column_UDCAddr";
            // 
            // Column_MemberDMR
            // 
            this.Column_MemberDMR.DataPropertyName = "DMR";
            resources.ApplyResources(this.Column_MemberDMR, "Column_MemberDMR");
            this.Column_MemberDMR.Name = "Column_MemberDMR";
            this.Column_MemberDMR.ReadOnly = true;
            this.Column_MemberDMR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_DMRAddr
            // 
            this.Column_DMRAddr.DataPropertyName = "DMRAddr";
            resources.ApplyResources(this.Column_DMRAddr, "Column_DMRAddr");
            this.Column_DMRAddr.Name = "Column_DMRAddr";
            // 
            // Column_MemberP25
            // 
            this.Column_MemberP25.DataPropertyName = "P25";
            resources.ApplyResources(this.Column_MemberP25, "Column_MemberP25");
            this.Column_MemberP25.Name = "Column_MemberP25";
            this.Column_MemberP25.ReadOnly = true;
            this.Column_MemberP25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_P25Addr
            // 
            this.Column_P25Addr.DataPropertyName = "P25Addr";
            resources.ApplyResources(this.Column_P25Addr, "Column_P25Addr");
            this.Column_P25Addr.Name = "Column_P25Addr";
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // MemberList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MemberList";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_edit.ResumeLayout(false);
            this.panel_edit.PerformLayout();
            this.panel_dgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
