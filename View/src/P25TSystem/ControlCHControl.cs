/*
 * Lets a user view and edit a list of control channels, each with an ID, a receive frequency and a
 * note, in one of two modes. editInit shows the system fields and edit buttons and binds the
 * channel table to the grid as it is. selectAndEditInit shows the site fields and a checkbox
 * column, and pre-ticks the channels that the site link table ties to the given site key. Both
 * init methods add Flag, Select and RxFreqDisplay helper columns to the caller's table and fill
 * RxFreqDisplay from the integer RxFreq divided by 1,000,000; edits, pastes, adds and imports
 * convert back by multiplying by 1,000,000. Deleting channels removes their site links, and Save
 * rebuilds one site's links from the ticked rows, so both tables passed to init are changed for
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace View.P25TSystem
{
    public partial class ControlCHControl : View.BaseControl.BasePageControl
    {
        /// <summary>
        /// Channel table given to the init methods and bound to the grid; a successful import
        /// replaces it with the import's table.
        /// </summary>
        DataTable m_tabP25TrunkingControlCH = null;
        /// <summary>
        /// Site-to-channel link table keyed by SiteID and ControlChannelID; delete removes rows
        /// from it and Save rewrites one site's rows.
        /// </summary>
        DataTable m_tabP25TrunkingSiteControlCH = null;
        /// <summary>
        /// Receive frequency ranges from the last init call; paste and import check frequencies
        /// against it.
        /// </summary>
        Dictionary<decimal, decimal> m_RangeMap = new Dictionary<decimal, decimal>();
        /// <summary>
        /// Site key used to find and rewrite link rows; it stays empty in editInit mode.
        /// </summary>
        string m_siteSUID = string.Empty;
        /// <summary>
        /// Upper bound on channel rows and on ticked rows; add, paste and import stop at it.
        /// </summary>
        int MaxCount = 256;

        /// <summary>
        /// Configures the grid before any data is bound: RxFreqDisplay is sortable, ID is the
        /// primary key column, and the context menu's add, delete and paste items reuse the button
        /// logic. The grid's selectEvent is routed to the toolbar refresh so the counters follow
        /// the checkboxes.
        /// </summary>
        public ControlCHControl() : base()
        {
            InitializeComponent();
            dgv.Style1();
            SetDgvHeaderStyle();
            dgv.SortColumnIndexList.Add(Column_RxFreqDisplay.Index);
            this.dgv.AllowDrop = true;
            dgv.PrimaryKeyColumnIndex = Column_ID.Index;
            dgv.initContextMenu(true, true);
            dgv.AddMenuItem.Click += new EventHandler(AddMenuItem_Click);
            dgv.DeleteMenuItem.Click += new EventHandler(DeleteMenuItem_Click);
            dgv.PasteMenuItem.Click += new EventHandler(PasteMenuItem_Click);

            dgv.CursorIBeamColumnIndexList.Add(Column_RxFreqDisplay.Index);
            dgv.CursorIBeamColumnIndexList.Add(Column_Note.Index);
            dgv.CursorHandColumnIndexList.Add(Column_Select.Index);

            dgv.MaxSelectedCount = MaxCount;
            dgv.setSelectCheckColumn(Column_Select);
            dgv.selectEvent += new DataGridViewCellEventHandler(selectEventHandler);
            UpdateControlPosition(this.panel_selectEdit, false);
            UpdateControlPosition(this.panel_edit, false);
        }

        public override string HelpPage
        {
            get { return "2_P25TrunkingSystem.html"; }
        }

        /// <summary>
        /// Pairs each input control or grid column with its help key for the help page.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>() {
                { textBoxControl_SiteAlias, "SiteName" },                
                { digitAddrControl_RFSSID, "RFSSID" },
                { digitAddrControl_SiteID, "SiteID" },
                { textBoxControl_Alias, "SystemAlias" },                
                { digitAddrControl_WacnID, "WacnID" },
                { digitAddrControl_SystemId, "SystemID" },                
                { Column_RxFreqDisplay, "RXFrequency" },
                { Column_Note, "Note" },
            };
        }

        /// <summary>
        /// Refreshes the counters and button states each time the grid raises selectEvent.
        /// </summary>
        private void selectEventHandler(object sender, DataGridViewCellEventArgs e)
        {
            updateDgvToolBar();
        }

        #region Event Handler
        /// <summary>
        /// The context menu passes null sender and args; the button handlers never read either.
        /// </summary>
        private void AddMenuItem_Click(object sender, EventArgs e)
        {
            this.button_add_Click(null, null);
        }

        private void DeleteMenuItem_Click(object sender, EventArgs e)
        {
            this.button_delete_Click(null, null);
        }

        /// <summary>
        /// Copies rows from the clipboard store keyed by this table's name, using only
        /// RxFreqDisplay and Note from the first pasted table. Each new row starts from newTableRow
        /// defaults, with a fresh ID and the default frequency, and the loop stops once the table
        /// holds MaxCount rows.
        /// </summary>
        private void PasteMenuItem_Click(object sender, EventArgs e)
        {
            if (Raldafen.Controls.CopyPasteFunction.hadBoardData(m_tabP25TrunkingControlCH.TableName))
            {
                List<DataTable> tabList = Raldafen.Controls.CopyPasteFunction.getBoardDataList(m_tabP25TrunkingControlCH.TableName);
                if (tabList != null && tabList.Count > 0 && tabList[0].Rows.Count > 0)
                {
                    for (int i = 0; i < tabList[0].Rows.Count && m_tabP25TrunkingControlCH.Rows.Count < MaxCount; i++)
                    {
                        DataRow newRow = newTableRow();
                        DataRow row = tabList[0].Rows[i];
                        decimal temp = Convert.ToDecimal(row["RxFreqDisplay"]);
                        // A pasted frequency outside RangeMap is dropped and the row keeps its
                        // default frequency, so the paste still adds the row.
                        if (Raldafen.Controls.PPSNumericUpDown.isInRangeMap(temp, RangeMap, true))
                        {
                            newRow["RxFreqDisplay"] = string.Format("{0:000.00000}", temp);
                            // RxFreq is recomputed from the formatted string, so it matches the
                            // five-decimal display; 851.0125 becomes "851.01250" and then
                            // 851012500.
                            newRow["RxFreq"] = Convert.ToInt32(Convert.ToDecimal(newRow["RxFreqDisplay"]) * 1000000);
                        }
                        newRow["Note"] = row["Note"];
                        m_tabP25TrunkingControlCH.Rows.Add(newRow);
                    }
                    // Moves the grid to the last table row index and refreshes the totals once,
                    // after all rows are added.
                    dgv.setCurrentRow(m_tabP25TrunkingControlCH.Rows.Count - 1);
                    updateDgvToolBar();
                }
            }
        }
        #endregion

        #region public property
        /// <summary>
        /// After an import these return the imported table, not the one passed to init, and the
        /// table includes the helper columns added here.
        /// </summary>
        public DataTable tabP25TrunkingControlCH
        {
            get { return m_tabP25TrunkingControlCH; }
        }
        public DataTable tabP25TrunkingSiteControlCH
        {
            get { return m_tabP25TrunkingSiteControlCH; }
        }
        #endregion

        #region Init

        /// <summary>
        /// System mode: shows the system alias, WACN and system ID, hides the site fields and the
        /// selection panel, and binds the channel table. With realOnly every edit, import and
        /// export button is hidden, each column from Select to Note is read-only, and sorting, drag
        /// and drop, cursor hints and the context menu items are turned off.
        /// </summary>
        public void editInit(string systemAlias,
            int wacnId, int systemId,
            DataTable tabP25TrunkingControlCH,
            DataTable tabP25TrunkingSiteControlCH,
            Dictionary<decimal, decimal> RxFreqRange,
            bool realOnly)
        {
            if (realOnly)
            {
                this.button_add.Visible = false;
                this.button_multi.Visible = false;
                this.button_delete.Visible = false;
                this.button_select_add.Visible = false;
                this.button_select_delete.Visible = false;
                this.button_selectAll.Visible = false;
                this.button_unSelectAll.Visible = false;
                this.button_Export.Visible = false;
                this.button_Import.Visible = false;
                // The loop relies on Column_Select and Column_Note being first and last in the
                // grid's column order, as set in the designer.
                for (int i = this.Column_Select.Index; i <= this.Column_Note.Index; i++)
                {
                    this.dgv.Columns[i].ReadOnly = true;
                }
                this.dgv.AllowDrop = false;
                this.dgv.SortColumnIndexList.Clear();
                dgv.CursorIBeamColumnIndexList.Clear();
                dgv.CursorHandColumnIndexList.Clear();
                dgv.initContextMenu(false, false);
            }
            this.textBoxControl_Alias.SettingTextBox.Text = systemAlias;
            this.digitAddrControl_WacnID.Value = wacnId;
            this.digitAddrControl_SystemId.Value = systemId;
            this.textBoxControl_SiteAlias.Visible = false;
            this.digitAddrControl_RFSSID.Visible = false;
            this.digitAddrControl_SiteID.Visible = false;
            this.panel_edit.Visible = true;
            this.panel_selectEdit.Visible = false;
            // The spinner steps by 0.0125 with five decimals, matching the "000.00000" display
            // format; 851.0125 shows as "851.01250".
            this.Column_RxFreqDisplay.DecimalPlaces = 5;
            this.Column_RxFreqDisplay.Increment = Convert.ToDecimal(0.0125);
            this.Column_RxFreqDisplay.RangeMap = RxFreqRange;
            Column_RxFreqDisplay.DisplayFormat = "{0:000.00000}";
            m_tabP25TrunkingControlCH = tabP25TrunkingControlCH;
            // The helper columns are added only when Flag is missing, so a second init on the same
            // table adds no duplicates; the check treats the three columns as added together.
            if (!m_tabP25TrunkingControlCH.Columns.Contains("Flag"))
            {
                m_tabP25TrunkingControlCH.Columns.Add("Flag", typeof(Image));
                // Select and RxFreqDisplay are added without a type, so they are string columns
                // holding formatted text.
                m_tabP25TrunkingControlCH.Columns.Add("Select");
                m_tabP25TrunkingControlCH.Columns.Add("RxFreqDisplay");
            }
            m_tabP25TrunkingSiteControlCH = tabP25TrunkingSiteControlCH;
            foreach (DataRow tempRow in this.m_tabP25TrunkingControlCH.Rows)
            {
                tempRow["Flag"] = Raldafen.Controls.PPSDataGridView.Bitmap_Empty;
                tempRow["Select"] = false;
                // Fills the display column from RxFreq: 851012500 / 1000000 = 851.0125, formatted
                // as "851.01250".
                tempRow["RxFreqDisplay"] = string.Format("{0:000.00000}", Convert.ToDecimal(tempRow["RxFreq"].ToString()) / 1000000);
            }
            this.dgv.DataSource = m_tabP25TrunkingControlCH;
            updateDgvToolBar();
            // m_RangeMap is set only after binding and the toolbar refresh; paste and import read
            // it, while newTableRow reads the column's RangeMap.
            this.m_RangeMap = RxFreqRange;
        }

        /// <summary>
        /// Site mode: hides the system fields and panel_edit, shows the checkbox column and hides
        /// Flag. Rows whose ID appears as a ControlChannelID linked to siteSUID start ticked.
        /// realOnly hides the buttons and locks the columns, but unlike editInit leaves sorting,
        /// drag and drop and the context menu as the constructor set them.
        /// </summary>
        public void selectAndEditInit(string siteSUID,
            string siteAlias, int RfssId, int siteId,
            DataTable tabP25TrunkingControlCH,
            DataTable tabP25TrunkingSiteControlCH,
            Dictionary<decimal, decimal> RxFreqRange,
            bool realOnly)
        {
            if (realOnly)
            {
                this.button_add.Visible = false;
                this.button_multi.Visible = false;
                this.button_delete.Visible = false;
                this.button_select_add.Visible = false;
                this.button_select_delete.Visible = false;
                this.button_selectAll.Visible = false;
                this.button_unSelectAll.Visible = false;
                for (int i = this.Column_Select.Index; i <= this.Column_Note.Index; i++)
                {
                    this.dgv.Columns[i].ReadOnly = true;
                }
                dgv.CursorIBeamColumnIndexList.Clear();
                dgv.CursorHandColumnIndexList.Clear();
            }
            m_siteSUID = siteSUID;
            this.textBoxControl_Alias.Visible = false;
            this.digitAddrControl_WacnID.Visible = false;
            this.digitAddrControl_SystemId.Visible = false;
            this.textBoxControl_SiteAlias.SettingTextBox.Text = siteAlias;
            this.digitAddrControl_RFSSID.Value = RfssId;
            this.digitAddrControl_SiteID.Value = siteId;
            this.panel_edit.Visible = false;
            this.Column_RxFreqDisplay.DecimalPlaces = 5;
            this.Column_RxFreqDisplay.Increment = Convert.ToDecimal(0.0125);
            this.Column_RxFreqDisplay.RangeMap = RxFreqRange;
            Column_RxFreqDisplay.DisplayFormat = "{0:000.00000}";
            this.Column_Select.Visible = true;
            this.Column_Flag.Visible = false;
            m_tabP25TrunkingControlCH = tabP25TrunkingControlCH;
            if (!m_tabP25TrunkingControlCH.Columns.Contains("Flag"))
            {
                m_tabP25TrunkingControlCH.Columns.Add("Flag", typeof(Image));
                m_tabP25TrunkingControlCH.Columns.Add("Select");
                m_tabP25TrunkingControlCH.Columns.Add("RxFreqDisplay");
            }
            m_tabP25TrunkingSiteControlCH = tabP25TrunkingSiteControlCH;
            // Finds this site's link rows by comparing SiteID as a string; these are the rows Save
            // later deletes and rebuilds.
            DataRow[] boardRows = m_tabP25TrunkingSiteControlCH.Select(string.Format("SiteID = '{0}'", siteSUID));
            // Used as a set of linked channel IDs compared as strings; duplicate links collapse to
            // one entry.
            Dictionary<string, int> boardDictionary = new Dictionary<string, int>();
            DataRow tempRow;
            if (boardRows != null && boardRows.Length > 0)
            {
                foreach (DataRow row in boardRows)
                {
                    tempRow = row;
                    if (!boardDictionary.ContainsKey(tempRow["ControlChannelID"].ToString()))
                        boardDictionary.Add(tempRow["ControlChannelID"].ToString(), 0);
                }
            }
            foreach (DataRow row in m_tabP25TrunkingControlCH.Rows)
            {
                tempRow = row;
                tempRow["Flag"] = Raldafen.Controls.PPSDataGridView.Bitmap_Empty;
                // Ticks the row when its ID string is among the site's linked channel IDs, and
                // unticks it otherwise.
                tempRow["Select"] = boardDictionary.ContainsKey(tempRow["ID"].ToString());
                tempRow["RxFreqDisplay"] = string.Format("{0:000.00000}", Convert.ToDecimal(tempRow["RxFreq"].ToString()) / 1000000);
            }
            this.dgv.DataSource = m_tabP25TrunkingControlCH;
            updateDgvToolBar();
            this.m_RangeMap = RxFreqRange;
        }
        #endregion
        /// <summary>
        /// Returns the ranges from the last init call; before any init it is an empty dictionary.
        /// </summary>
        public Dictionary<decimal, decimal> RangeMap
        {
            get { return this.m_RangeMap; }
        }
        #region Control Event Handler

        /// <summary>
        /// Refreshes whichever panel is visible; a visible panel_edit means system mode. Add stays
        /// enabled below MaxCount rows and delete with at least one row, and the context menu items
        /// follow them. In site mode it also counts ticked rows: with 10 rows and 3 ticked it shows
        /// Selected: 3 and enables both select-all and unselect-all; with all 10 ticked select-all
        /// is disabled.
        /// </summary>
        protected virtual void updateDgvToolBar()
        {
            if (this.panel_edit.Visible)
            {
                this.button_add.Enabled = (dgv.RowCount < MaxCount);
                this.button_delete.Enabled = (dgv.RowCount > 0);
                dgv.AddMenuItem.Enabled = this.button_add.Enabled;
                dgv.DeleteMenuItem.Enabled = this.button_delete.Enabled;
                this.label_max.Text = string.Format("Max: {0}", MaxCount);
                this.label_total.Text = string.Format("Total: {0}", (dgv.RowCount));
            }
            else
            {
                this.button_select_add.Enabled = (dgv.RowCount < MaxCount);
                this.button_select_delete.Enabled = (dgv.RowCount > 0);
                dgv.AddMenuItem.Enabled = this.button_select_add.Enabled;
                dgv.DeleteMenuItem.Enabled = this.button_select_delete.Enabled;
                this.label_select_max.Text = string.Format("Max: {0}", MaxCount);
                this.label_select_total.Text = string.Format("Total: {0}", (dgv.RowCount));
                int temp = dgv.getCheckSelectRowCount();
                this.label_Selected.Text = string.Format("Selected: {0}", temp);
                this.button_selectAll.Enabled = temp < dgv.RowCount;
                this.button_unSelectAll.Enabled = temp > 0;
            }

        }
        private void button_multi_Click(object sender, EventArgs e)
        {
            View.BaseControl.BaseControlDefine.button_multi_Click(this.button_multi, this.dgv);
        }
        /// <summary>
        /// Builds an unattached row with defaults: the next free ID from GetNextName, both
        /// bandwidths 1, an empty TxFreq and Note, and the first key of the column's RangeMap as
        /// frequency. An init call must come first, and an empty RangeMap makes the [0] index
        /// throw.
        /// </summary>
        private DataRow newTableRow()
        {
            DataRow dr = m_tabP25TrunkingControlCH.NewRow();
            dr["Flag"] = Raldafen.Controls.PPSDataGridView.Bitmap_Empty;
            if (dgv.enableSelectCheck())
            {
                // With a select-check column the new row is ticked unless the ticked count already
                // exceeds MaxCount; without one it starts unticked.
                dr["Select"] = (((dgv.getCheckSelectRowCount() > MaxCount) ? 0 : 1) != 0);
            }
            else
            {
                dr["Select"] = false;
            }
            dr["ID"] = Common.CommonFunction.GetNextName("", m_tabP25TrunkingControlCH, "ID", true);
            dr["RxBandWidth"] = 1;
            dr["TxFreq"] = "";
            dr["TxBandWidth"] = 1;
            dr["Note"] = "";
            dr["RxFreqDisplay"] = string.Format("{0:000.00000}", Column_RxFreqDisplay.RangeMap.Keys.ToArray()[0]);
            dr["RxFreq"] = Convert.ToInt32(Convert.ToDecimal(dr["RxFreqDisplay"]) * 1000000);
            return dr;
        }
        /// <summary>
        /// Appends a default row, moves to the last row and refreshes the counts; a full table is
        /// blocked only because the button and menu item are disabled at MaxCount.
        /// </summary>
        private void button_add_Click(object sender, EventArgs e)
        {
            DataRow dr = this.newTableRow();
            m_tabP25TrunkingControlCH.Rows.Add(dr);
            dgv.setCurrentRow(m_tabP25TrunkingControlCH.Rows.Count - 1);
            updateDgvToolBar();
        }
        private bool hadSameFreqAndValid(object v)
        {
            try
            {
                decimal temp = Convert.ToDecimal(v);
                Dictionary<decimal, int> set = new Dictionary<decimal, int>();
                foreach (DataRow row in m_tabP25TrunkingControlCH.Rows)
                {
                    decimal tempDec = Convert.ToDecimal(row["RxFreqDisplay"]);
                    if (!set.ContainsKey(tempDec))
                        set.Add(tempDec, 0);
                }
                if (set.ContainsKey(temp))
                    return false;
                else
                    return Raldafen.Controls.PPSNumericUpDown.isInRangeMap(temp, Column_RxFreqDisplay.RangeMap, true);
            }
            catch { return false; }
        }
        private decimal newFreq()
        {
            Dictionary<decimal, int> set = new Dictionary<decimal, int>();
            foreach (DataRow row in m_tabP25TrunkingControlCH.Rows)
            {
                decimal temp = Convert.ToDecimal(row["RxFreqDisplay"]);
                if (!set.ContainsKey(temp))
                    set.Add(temp, 0);
            }
            decimal RxFreq = Column_RxFreqDisplay.RangeMap.Keys.ToArray()[0];
            while (set.ContainsKey(RxFreq) || !(Raldafen.Controls.PPSNumericUpDown.isInRangeMap(RxFreq, Column_RxFreqDisplay.RangeMap, true)))
            {
                RxFreq += 0.0125M;
            }
            return RxFreq;
        }
        /// <summary>
        /// Also wired to button_select_delete. It returns early when no row is selected or the
        /// shared confirmation returns false, then removes the selected rows together with their
        /// site links.
        /// </summary>
        private void button_delete_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count <= 0) return;
            if (!View.BaseControl.BaseControlDefine.button_delete_Click(null, null))
            {
                return;
            }
            List<DataGridViewRow> deleteList = new List<DataGridViewRow>();
            Dictionary<string, string> deleteEpisodeMap = new Dictionary<string, string>();
            foreach (DataGridViewRow r in dgv.SelectedRows)
            {
                deleteList.Add(r);
            }
            // Must run before DeleteRows, because it reads each row's ID cell while the rows still
            // exist.
            deleteRow(deleteList);
            dgv.DeleteRows(deleteList);
            updateDgvToolBar();
        }

        /// <summary>
        /// For each grid row, deletes every link whose ControlChannelID equals the row's ID, for
        /// all sites and not only m_siteSUID.
        /// </summary>
        private void deleteRow(List<DataGridViewRow> deleteList)
        {
            foreach (DataGridViewRow r in deleteList)
            {
                string expression = string.Format("ControlChannelID = '{0}'", r.Cells[Column_ID.Index].Value.ToString());
                Common.CommonFunction.deleteTable(m_tabP25TrunkingSiteControlCH, expression);
            }
        }
        /// <summary>
        /// Ticking and unticking all rows is done by the grid, which raises selectEvent so the
        /// counters refresh.
        /// </summary>
        private void button_selectAll_Click(object sender, EventArgs e)
        {
            dgv.setSelectAll();
        }

        private void button_unSelectAll_Click(object sender, EventArgs e)
        {
            dgv.setUnselectAll();
        }
        /// <summary>
        /// Only in site mode with editing allowed, since realOnly hides button_select_add, are the
        /// links rewritten: all link rows for this site are deleted, then one row per ticked
        /// channel is added. In system mode grid edits already sit in the bound table. It returns
        /// true in every case.
        /// </summary>
        public override bool Save()
        {
            if (this.panel_selectEdit.Visible && this.button_select_add.Visible)
            {
                // selectTable
                Common.CommonFunction.deleteTable(
                m_tabP25TrunkingSiteControlCH,
               string.Format("SiteID = '{0}'", m_siteSUID));
                foreach (DataRow r in m_tabP25TrunkingControlCH.Rows)
                {
                    // Select is a string column holding "True"/"False" from init or "true"/"false"
                    // from the checkbox column; Convert.ToBoolean parses either.
                    if (Convert.ToBoolean(r["Select"]))
                    {
                        DataRow newRow = m_tabP25TrunkingSiteControlCH.NewRow();
                        newRow["SiteID"] = m_siteSUID;
                        newRow["ControlChannelID"] = r["ID"];
                        m_tabP25TrunkingSiteControlCH.Rows.Add(newRow);
                    }
                }
            }
            return true;
        }
        #endregion

        #region frequency convert

        /// <summary>
        /// Refreshes the counts once the control is loaded, after the designer layout is in place.
        /// </summary>
        private void ControlCHControl_Load(object sender, EventArgs e)
        {
            updateDgvToolBar();
        }       

        #endregion

        #region event handler
        /// <summary>
        /// Keeps RxFreq in step with user edits of the display frequency; 851.0125 becomes
        /// 851012500. Header cells raise row index -1 and are ignored.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == this.Column_RxFreqDisplay.Index)
                {
                    m_tabP25TrunkingControlCH.Rows[e.RowIndex]["RxFreq"] = Convert.ToInt32(Convert.ToDecimal(this.dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) * 1000000);
                }
            }
        }
        #endregion

        #region Set HighContrast Style
        /// <summary>
        /// Colours the header groups unless high contrast is on, in which case the headers keep
        /// their current colours; it runs in the constructor and again after base.SetHighContrast.
        /// </summary>
        private void SetDgvHeaderStyle()
        {
            if (!SystemInformation.HighContrast)
            {
                this.Column_Select.HeaderCell.Style.BackColor = Raldafen.Controls.PPSDataGridView.HeaderColumnBackColor1;
                this.Column_Flag.HeaderCell.Style.BackColor = Raldafen.Controls.PPSDataGridView.HeaderColumnBackColor1;

                this.Column_RxFreqDisplay.HeaderCell.Style.BackColor = Raldafen.Controls.PPSDataGridView.HeaderColumnBackColor2;
                this.Column_Note.HeaderCell.Style.BackColor = Raldafen.Controls.PPSDataGridView.HeaderColumnBackColor3;
            }
        }
        public override void SetHighContrast()
        {
            base.SetHighContrast();
            SetDgvHeaderStyle();
        }
        #endregion

        #region Import / Export Set
        /// <summary>
        /// Exports the grid's displayed data as CSV under a fixed file name.
        /// </summary>
        private void button_Export_Click(object sender, EventArgs e)
        {
            AddrBaseControl.BaseExport BaseE = new AddrBaseControl.BaseExport(dgv);
            DataTable tempDGVCopy_Tab = BaseE.GetDisplayDataTable();
            BaseE.Export(tempDGVCopy_Tab, "P25_Trunking_System_Control_CH_List", "csv");
        }

        /// <summary>
        /// Offers only the RxFreqDisplay header as an importable column. When the import check
        /// passes and DeleteAll is chosen, the links of every current row are removed while the
        /// grid still shows the old rows, and then the import table replaces the bound table.
        /// </summary>
        private void button_Import_Click(object sender, EventArgs e)
        {
            List<string> CH_Input = new List<string> {
                Column_RxFreqDisplay.HeaderText
            };
            AddrBaseControl.BaseImport BaseI = new AddrBaseControl.BaseImport(this, dgv, CH_Input);

            if (!BaseI.ShowImportForm(true))
                return;
            bool tempS = BaseI.StartImportCheck();
            if (tempS)
            {
                if (BaseI.DeleteAll)
                    deleteRow(dgv.Rows.Cast<DataGridViewRow>().ToList());
                // From here on the public property returns the imported table, not the one passed
                // to init.
                m_tabP25TrunkingControlCH = BaseI.DgvCopy_Tab;
                this.dgv.DataSource = m_tabP25TrunkingControlCH;
                dgv.setCurrentRow(m_tabP25TrunkingControlCH.Rows.Count - 1);
                updateDgvToolBar();
            }
        }

        /// <summary>
        /// Turns each row of BaseI.RedTab into a channel row appended to DgvCopy_Tab, which is
        /// cleared first when DeleteAll is set. New IDs continue from the highest existing ID, or
        /// from 1: existing IDs 3 and 7 give imported IDs 8, 9 and so on. A row with a non-numeric
        /// or out-of-range frequency is skipped and an error naming the column and row counter is
        /// added; ImportCount grows only for added rows. It stops at MaxCount rows and returns
        /// true.
        /// </summary>
        public bool CheckRedTab(AddrBaseControl.BaseImport BaseI, ref List<string> ErrorList, ref int ImportCount)
        {
            //對紅色資料預處理
            BaseI.ChangeAndAddColumanName();
            //刪除原本資料
            if (BaseI.DeleteAll)
            {
                BaseI.DgvCopy_Tab.Clear();
            }

            //尋找最大的ID
            int tempMaxID = 1;
            DataRow mRow;
            foreach (DataRow dr in BaseI.DgvCopy_Tab.Rows)
            {
                mRow = dr;
                // Each existing ID must convert to an integer, or Convert.ToInt32 throws.
                int temp = Convert.ToInt32(mRow["ID"]);
                if (tempMaxID < temp)
                    tempMaxID = temp;
            }

            //讀紅色資料進來修正後存入(連號)
            int importCount = 1;
            foreach (DataRow dr in BaseI.RedTab.Rows)
            {
                mRow = dr;
                // The counter rises before any check, so the first red row is reported as 2 and
                // skipped rows still advance it.
                importCount++;

                if (!(BaseI.DgvCopy_Tab.Rows.Count < MaxCount))
                {
                    break;
                }
                DataRow nRow = BaseI.DgvCopy_Tab.NewRow();

                string Freq = mRow["RxFreqDisplay"].ToString();
                try
                {
                    decimal temp = Convert.ToDecimal(Freq);
                    // Checks against m_RangeMap, the ranges from the last init call.
                    if (Raldafen.Controls.PPSNumericUpDown.isInRangeMap(temp, m_RangeMap, true))
                        nRow["RxFreqDisplay"] = string.Format("{0:000.00000}", temp);
                    else
                    {
                        ErrorList.Add(string.Format(AddrBaseControl.BaseImport.GetErrorText(1), Column_RxFreqDisplay.HeaderText, importCount));
                        continue;
                    }
                }
                catch
                {
                    ErrorList.Add(string.Format(AddrBaseControl.BaseImport.GetErrorText(1), Column_RxFreqDisplay.HeaderText, importCount));
                    continue;
                }

                nRow["RxFreq"] = Convert.ToInt32(Convert.ToDecimal(nRow["RxFreqDisplay"]) * 1000000);

                string temNote = mRow["note"].ToString();
                // Notes longer than 64 characters are cut to 64, the same limit as
                // Column_Note.MaxInputLength.
                if (temNote.Length > 64) temNote = temNote.Substring(0, 64);
                nRow["Note"] = temNote;

                nRow["Flag"] = Raldafen.Controls.PPSDataGridView.Bitmap_Empty;
                nRow["Select"] = false;

                // IDs are assigned only to rows that pass the frequency check, so the added rows
                // get consecutive IDs.
                nRow["ID"] = ++tempMaxID;
                nRow["RxBandWidth"] = 1;
                nRow["TxFreq"] = "";
                nRow["TxBandWidth"] = 1;

                //加紅色資料進去
                BaseI.DgvCopy_Tab.Rows.Add(nRow);

                //讀資料成功更新資訊
                ImportCount++;
            }
            return true;
        }

        #endregion
    }
}
