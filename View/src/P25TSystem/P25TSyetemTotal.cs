/*
 * Manages a grid of P25 trunking systems. Each row of tabP25TrunkingSecurity points to its own
 * SQLite file, named after the row's P25TrunkingID and located by getTrunkingDBPath. init loads
 * the table from m_profileDB, adds display-only columns and binds it to dgv. Adding, pasting,
 * picking from resources, CSV import and zip import all follow the same steps: make a new GUID,
 * create or copy that system's file, write the identity fields into it, add the row, then call
 * updateRowDetail and updateDgvToolBar. The same control edits a profile or the resource library,
 * picks resources (SelectInit, then Save fills SelectSystemMap), or selects rows for export
 * (ExportSelectMode, then StartExportSelect). Cell edits and dialogs write straight into the
 * per-system files, but the summary table is only written to m_profileDB by Save.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RadioReference.ServiceReference;
using Raldafen.Controls;
using Raldafen.PPSLog;
using Raldafen.SQLite;
using View.Profile;
using PpsLanguage.Properties;
using View.BaseControl;
using View.Common;
using View.GroupSetting;
using View.ProgramVersion;
using ResourcesPath = View.ResourcesDefine.PathsManagement;
using System.Configuration;
using System.IO;
using System.Linq;
using Global;
using Ionic.Zip;
namespace View.P25TSystem
{
    public partial class P25TSyetemTotal : BasePageControl
    {
       
        /// <summary>
        /// These bounds are in Hz. findBandTypeRxFeqRange divides them by 1,000,000 when no band
        /// code is known, so the fallback receive range is 136 to 870 MHz.
        /// </summary>
        private const int minFreq = 136000000;
        private const int maxFreq = 870000000;

        
        /// <summary>
        /// Row cap for this list. It disables the add button, stops the paste loop, and sets how
        /// many systems the resource picker may still return (MaxCount minus the current row
        /// count).
        /// </summary>
        private int MaxCount= 1024;
        /// <summary>
        /// Band code string used by init to drop rows whose BandTypeCode does not appear in it.
        /// SelectInit sets it before calling SourceInit, so the filter is in place when init runs.
        /// </summary>
        private string m_baseCode = string.Empty;
        /// <summary>
        /// Raised by ExportSelectMode with the new mode, so the host can switch its own buttons
        /// between normal and export selection.
        /// </summary>
        public delegate void ExportModeDelegate(bool isExportModeInit);
        public event ExportModeDelegate ExportModeEvent;

        /// <summary>
        /// Table bound to dgv, with one row per trunking system. It holds the columns stored in
        /// m_profileDB plus display columns (Flag, Select, Detail and the *Display fields) that
        /// init adds after loading.
        /// </summary>
        private System.Data.DataTable m_tabP25TrunkingSecurity =  null;
        /// <summary>
        /// Maps each checked row to the full path of its system file. getSelectSystemMap rebuilds
        /// it, and StartExportSelect and the caller of Save read it.
        /// </summary>
        private Dictionary<DataRow, string> m_SelectSystemMap = null;
        /// <summary>
        /// Wait form shown while addBySelect runs. updateAddProgress touches the label and grid
        /// only while this is set.
        /// </summary>
        private WaitForm m_wf = null;
        /// <summary>
        /// True while the export checkbox column is shown. New rows then start with Select set to
        /// true, and the selection limit is reset to the row count after each add or delete.
        /// </summary>
        private bool m_isExportSelectMode = false;

        public P25TSyetemTotal()
        {
          
           InitializeComponent();

           // The sort lists name the columns the grid may sort. The wacn and system ID columns are
           // also listed for integer conversion, so hex values compare as numbers rather than as
           // text.
           dgv.Style1();
           SetDgvHeaderStyle();
           Column_Detail.MinimumWidth = 130;
           dgv.ColumnHeadersHeight = 45;
           dgv.RowTemplate.Height = 56;
           dgv.SortColumnIndexList.Add(Column_Alias.Index);
           dgv.SortColumnIndexList.Add(Column_wacnID.Index);
           dgv.SortColumnIndexList.Add(Column_SystemID.Index);
           dgv.SortColumnIndexConvertToIntList.Add(Column_wacnID.Index);
           dgv.SortColumnIndexConvertToIntList.Add(Column_SystemID.Index);
           this.dgv.AllowDrop = true;
           // The ID column is the grid's primary key. The delete and copy code read system IDs
           // from this column to find the system files.
           dgv.PrimaryKeyColumnIndex = Column_ID.Index;
           dgv.CharacterManageColumnIndexList.Add(Column_Alias.Index);
           dgv.setSelectCheckColumn(Column_Select);
           // The built-in Add item is hidden because adding is done through the menu that
           // button_add_MouseDown builds. Delete is routed to button_delete_Click, and the default
           // copy handler is swapped out for CopyMenuItem_Click, so copied rows carry their file
           // paths.
           dgv.initContextMenu(true, true);
           dgv.AddMenuItem.Visible = false;
           dgv.DeleteMenuItem.Click += deleteMenuItem_Click;
           dgv.CopyMenuItem.Click -= dgv.copyMenuItem_Click;
           dgv.CopyMenuItem.Click += CopyMenuItem_Click;
           dgv.PasteMenuItem.Click += PasteMenuItem_Click;
           // These range maps limit the hexadecimal cells. WACN runs from 0 to 1048575 (FFFFF,
           // five hex digits) and System ID from 0 to 4095 (FFF, three hex digits), each with a
           // step of 1.
           Dictionary<decimal, decimal> dictionary = new Dictionary<decimal, decimal>();
           dictionary.Add(0m, 1048575m);
           Column_wacnID.RangeMap = dictionary;
           Column_wacnID.Hexadecimal = true;
           Column_wacnID.Increment = 1m;
           Column_wacnID.DefaultCellStyle.Format = "X";
           Dictionary<decimal, decimal> dictionary2 = new Dictionary<decimal, decimal>();
           dictionary2.Add(0m, 4095m);
           Column_SystemID.RangeMap = dictionary2;
           Column_SystemID.Hexadecimal = true;
           Column_SystemID.Increment = 1m;
           Column_SystemID.DefaultCellStyle.Format = "X";
           // These columns open dialogs in dgv_CellClick, so they get a hand cursor and a tooltip.
           dgv.CursorHandColumnIndexList.Add(Column_Detail.Index);
           dgv.CursorHandColumnIndexList.Add(Column_TgidDisplay.Index);
           dgv.CursorHandColumnIndexList.Add(Column_subGroupDisplay.Index);
           dgv.CursorHandColumnIndexList.Add(Column_SUIDDisplay.Index);
           dgv.CursorHandColumnIndexList.Add(Column_IndividualDisplay.Index);
           dgv.CursorHandNeedToolTipColumnIndexList.Add(Column_Detail.Index);
           dgv.CursorHandNeedToolTipColumnIndexList.Add(Column_TgidDisplay.Index);
           dgv.CursorHandNeedToolTipColumnIndexList.Add(Column_subGroupDisplay.Index);
           dgv.CursorHandNeedToolTipColumnIndexList.Add(Column_SUIDDisplay.Index);
           dgv.CursorHandNeedToolTipColumnIndexList.Add(Column_IndividualDisplay.Index);
           // Lays out the edit toolbar once the columns are set up.
           BasePageControl.UpdateControlPosition(panel_edit, false);

        }
        /// <summary>
        /// Puts the grid into a read-only view: the edit toolbar is hidden, the editing menu items
        /// are turned off, and the applied-menu items and the resource apply event are hooked to
        /// dgv instead.
        /// </summary>
        public override void setForResource()
        {
            dgv.initContextMenu(false, false);                                              //禁用右键菜单中的按钮
            dgv.initAppliedMenu(true);                                                     //启用应用框内的右键按钮，现在只有dgv需要
            panel_edit.Visible = false;
            dgv.ReadOnly = true;
            this.BindResourceDataGridViewApplyEvent(dgv);
        }

        #region Right Key
        /// <summary>
        /// Context-menu delete runs the same path as the toolbar button, including its confirmation
        /// and the rule that keeps the last row.
        /// </summary>
        private void deleteMenuItem_Click(object sender, EventArgs e)
        {
            button_delete_Click(null, null);
        }
        /// <summary>
        /// Passes a null sender, so button_add_Click finds no ToolStripMenuItem and creates the
        /// system with an empty BandTypeCode.
        /// </summary>
        private void addMenuItem_Click(object sender, EventArgs e)
        {
            button_add_Click(null, null);
        }
        /// <summary>
        /// Puts the selected rows on the shared board for PasteMenuItem_Click. The system files
        /// themselves are not copied here; each copied row carries its file's full path in
        /// DBFileName instead.
        /// </summary>
        private void CopyMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows == null || dgv.SelectedRows.Count <= 0) return;
            DataTable clipb = m_tabP25TrunkingSecurity.Clone();
            // Rows are taken in grid order, so a later paste adds them in the order they appear on
            // screen rather than the order they were selected.
            foreach (DataGridViewRow r in dgv.SelectedRows.Cast<DataGridViewRow>().OrderBy(rr => rr.Index))
            {
                // The ID comes from the grid cell and is used both to build the file path and to
                // find the matching table row.
                string id = r.Cells[Column_ID.Index].Value.ToString();
                string path = getTrunkingDBPath(id);

                DataRow[] drs = m_tabP25TrunkingSecurity.Select(string.Format("P25TrunkingID ='{0}'", id));//复制行不需要copy文件
                drs[0]["DBFileName"] = path;                                               //粘贴时用它来判断是copy还是newAdd

                DataRow nr = clipb.NewRow();
                clipb.Rows.Add(nr);
                nr.ItemArray = drs[0].ItemArray;
            }
            List<DataTable> bl = new List<DataTable>();
            bl.Add(clipb);
            // Stored under the table name. Paste and delete read the board back with the same key.
            CopyPasteFunction.setBoardData(m_tabP25TrunkingSecurity.TableName, bl);
        }
        private void PasteMenuItem_Click(object sender, EventArgs e)
        {
            // Pasting creates a new system for each board row whose source file still exists. The
            // file is copied under a fresh GUID, its band code is adjusted to the current model,
            // and its schema is synchronized with the base database.
            if (CopyPasteFunction.hadBoardData(m_tabP25TrunkingSecurity.TableName))
            {//粘贴
                // A full list takes no paste at all. After that, the loop below stops as soon as
                // the cap is reached.
                if (dgv.RowCount >= MaxCount) return;

                List<DataTable> bl = CopyPasteFunction.getBoardDataList(m_tabP25TrunkingSecurity.TableName);
                // DBFileName must be present because it holds the source file path that
                // CopyMenuItem_Click wrote.
                if (bl == null || bl.Count <= 0 || bl[0].Rows.Count <= 0 || !bl[0].Columns.Contains("DBFileName")) return;
                DataTable clipb = bl[0];

                string profileDB = "";
                string orgPPSProfile = "";
                ModelNumberInfo model = null;
                // For a profile (not the resource library), profileDB here holds the model's first
                // band code and orgPPSProfile its second, or null when the model has one band. The
                // band code adjustment below compares against these two values.
                if (!m_profileDB.ConnectionString.Contains("P25TTotal.db"))
                {
                    ProfileInfo orgPPSProfileInfo = InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == m_profileDB.ConnectionString);
                    model = InitSet.FindModelInfoInAllModel(orgPPSProfileInfo.Model);
                    profileDB = model.FirstBandTypeInfo != null ? model.FirstBandTypeInfo.Code : null;
                    orgPPSProfile = model.SecondBandTypeInfo != null ? model.SecondBandTypeInfo.Code : null;
                }

                foreach (DataRow clipbR in clipb.Rows)
                {
                    string oldPath = clipbR["DBFileName"].ToString();
                    // A source file deleted since the copy is skipped silently.
                    if (!File.Exists(oldPath)) continue;

                    string oldId = clipbR["P25TrunkingID"].ToString();
                    // The new GUID is both the row key and the file name, so the copy never
                    // clashes with the source file.
                    string newId = Guid.NewGuid().ToString();
                    DataRow nr = m_tabP25TrunkingSecurity.NewRow();
                    GroupList.CopyRow(nr, clipbR);
                    nr["Flag"] = PPSDataGridView.Bitmap_Empty;
                    nr["Select"] = m_isExportSelectMode;
                    nr["P25TrunkingID"] = newId;
                    nr["DBFileName"] = newId;
                    // SystemSource records which system this one was pasted from.
                    nr["SystemSource"] = "resource_" + oldId;
                    nr["SystemCreateType"] = "2"; //从resource 中粘贴的

                    // A name that is already taken is replaced by the next free "Trs Sys" name, so
                    // pasted systems keep unique names.
                    int exFindRowIndex = CommonFunction.FindRowIndexWithSameName(nr["SystemName"].ToString(), m_tabP25TrunkingSecurity, "SystemName", -1);
                    if (exFindRowIndex > -1)
                        nr["SystemName"] = CommonFunction.GetNextName("Trs Sys", m_tabP25TrunkingSecurity, "SystemName", false);

                    string newPath = getTrunkingDBPath(newId);
                    try
                    {
                        // Any exception from here on is logged in the catch below, and only this
                        // board row is skipped.
                        File.Copy(oldPath, newPath);

                        if (!m_profileDB.ConnectionString.Contains("P25TTotal.db"))
                        {
                            string oldBandCode = clipbR["BandTypeCode"].ToString();
                            bool hadRetrieve = false;
                            // This branch applies only to a two-band source code and a two-band
                            // model. The code is split into its two 2-character halves.
                            if (!string.IsNullOrEmpty(oldBandCode) && oldBandCode.Length >= 4 && orgPPSProfile != null)
                            {
                                // Example: oldBandCode "0103" gives c1 "01" and c2 "03".
                                string c1 = oldBandCode.Substring(0, 2), c2 = oldBandCode.Substring(2, 2);
                                // When both halves match one of the model's band pairs in order
                                // (e.g. source "0102" on a model with bands "01" and "02"), no
                                // branch changes the code and hadRetrieve stays false.
                                if (c1 != c2)
                                {
                                    // The first half matches the model's first band but the second
                                    // half is not the model's second band, so the row is narrowed
                                    // to the first band alone. Example: model "01"/"02", source
                                    // "0103" gives "01".
                                    if (c1 == profileDB)
                                    {
                                        if (c2 != orgPPSProfile)
                                        {
                                            hadRetrieve = true;
                                            nr["BandTypeCode"] = profileDB;
                                        }
                                    }
                                    else if (c1 == orgPPSProfile)
                                    {
                                        if (c2 != profileDB)
                                        {
                                            hadRetrieve = true;
                                            nr["BandTypeCode"] = orgPPSProfile;
                                        }
                                    }
                                    else if (c1 != profileDB)
                                    {
                                        // Neither half starts with a model band in the expected
                                        // place. A second half equal to the second band gives that
                                        // band; any other second half ends with the first band.
                                        // Example: model "01"/"02", source "0301" gives "01".
                                        if (c2 == profileDB)
                                        {
                                            hadRetrieve = true;
                                            nr["BandTypeCode"] = profileDB;
                                        }
                                        if (c2 == orgPPSProfile)
                                        {
                                            hadRetrieve = true;
                                            nr["BandTypeCode"] = orgPPSProfile;
                                        }
                                        else
                                        {
                                            hadRetrieve = true;
                                            nr["BandTypeCode"] = profileDB;
                                        }
                                    }
                                }

                            }
                            else
                            {
                                // A source with no band code takes the current profile's full
                                // code. A one-band code that matches neither model band is
                                // replaced by the model's first band code.
                                if (string.IsNullOrEmpty(nr["BandTypeCode"].ToString()))
                                {
                                    nr["BandTypeCode"] = getCurrenProfileBandTypeCode(m_profileDB.ConnectionString);
                                    hadRetrieve = true;
                                }
                                else if (oldBandCode != model.FirstBandTypeInfo.Code && (model.SecondBandTypeInfo == null || oldBandCode != model.SecondBandTypeInfo.Code))
                                {
                                    nr["BandTypeCode"] = profileDB;
                                    hadRetrieve = true;
                                }
                            }

                            // When the band changed, the copied file's frequency list is updated
                            // for the new band or bands.
                            if (hadRetrieve)
                            {
                                RFBandTypeInfo band1 = null, band2 = null;

                                // A code of 4 or more characters here comes from
                                // getCurrenProfileBandTypeCode on a two-band model, so both model
                                // bands are passed. A 2-character code picks the one model band it
                                // names.
                                if (nr["BandTypeCode"].ToString().Length >= 4)
                                {
                                    band1 = model.FirstBandTypeInfo;
                                    band2 = model.SecondBandTypeInfo;
                                }
                                else
                                {
                                    band1 = nr["BandTypeCode"].ToString() == model.FirstBandTypeInfo.Code ?
                                        model.FirstBandTypeInfo : model.SecondBandTypeInfo;
                                }
                                ProgramController.updateTrunkingSystemFreqList(newPath, band1, band2);
                            }
                        }

                        // The copied file must pass the schema synchronization with the base
                        // database. If it fails, no row is added for this source.
                        if (!CompatibilityRadioToPPS(newPath))
                        {
                            continue;
                        }

                        // The copied file still holds the source's ID and name. This rewrites them
                        // so the file matches the new row and its possibly renamed system.
                        updateP25TDB(newPath, string.Format("update tabP25TrunkingSystem set ID = '{0}',SystemSource = '{1}',Name = '{2}';", newId, nr["SystemSource"], Common.Common.convertToDBName(nr["SystemName"])));

                        updateRowDetail(nr);
                        m_tabP25TrunkingSecurity.Rows.Add(nr);
                        // Stops mid-board once the cap is reached. The remaining board rows are
                        // not pasted.
                        if (m_tabP25TrunkingSecurity.Rows.Count >= MaxCount)
                        {
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.exceptionToLog(ex);
                    }
                }
                // Moves the selection to the last row, where the pasted rows were appended.
                dgv.setCurrentRow(m_tabP25TrunkingSecurity.Rows.Count - 1);
                // In export mode every row may be checked, so the selection limit and label follow
                // the new row count.
                if (m_isExportSelectMode)
                {
                    dgv.MaxSelectedCount = dgv.RowCount;
                    label_allowSelect.Text = string.Format("Max Select:{0}", dgv.RowCount);
                    dgv.UpdateHeadChcekSelect(null, null);
                }
                updateDgvToolBar();
            }
        }
        /// <summary>
        /// 兼容PPS
        /// </summary>
        /// <param name="newDBPath"></param>
        /// <returns></returns>
        private bool CompatibilityRadioToPPS(string newDBPath)
        {
            // Runs SQLiteSynchronise.synchronizeDB against the base system database. A result
            // below 1 counts as failure, which is logged and returned as false.
            string path = ResourcesPath.P25TSystemBaseDBPath();
            if (SQLiteSynchronise.synchronizeDB(newDBPath, path) < 1)
            {
                Log.exception("CheckDBHolonomic fail");
                return false;
            }
            return true;
        }
        #endregion
        /// <summary>
        /// Refreshes the counters and button states. Each panel is only updated while it is
        /// visible.
        /// </summary>
        protected virtual void updateDgvToolBar()
        {
            if (panel_edit.Visible)
            {
                // Adding is allowed below MaxCount rows. Deleting needs more than one row, which
                // matches the rule in button_delete_Click that the last row is never removed.
                button_add.Enabled = dgv.RowCount < MaxCount;
                button_delete.Enabled = dgv.RowCount > 1;
                dgv.AddMenuItem.Enabled = button_add.Enabled;
                dgv.DeleteMenuItem.Enabled = button_delete.Enabled;
                this.label_max.Text = string.Format("Max: {0}", MaxCount);
                this.label_total.Text = string.Format("Total: {0}", dgv.RowCount);
            }
            // The selection labels show the total row count and the number of checked rows from
            // the grid.
            if (panel_selet.Visible)
            {
                this.label_select_total.Text = string.Format("Total: {0}", dgv.RowCount);
                int selectedCount = dgv.getCheckSelectRowCount();
                label_Selected.Text = string.Format("Selected: {0}", selectedCount);
            }
        }
        public override string HelpPage
        {
            // Help page opened for this control.
            get { return "2_P25TrunkingSystem.html"; }
        }
        /// <summary>
        /// Maps each column that has its own help topic to the key used inside HelpPage.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>() 
			{
				{Column_Alias,"SystemAlias"},
				{Column_wacnID,"WacnID"},
				{Column_SystemID,"SystemID"},
				{Column_Detail,"SystemDetail"},
				{Column_TgidDisplay,"TGIDList"},
				{Column_subGroupDisplay,"SubGroupList"},
				{Column_SUIDDisplay,"SUID"},
				{Column_IndividualDisplay,"IndividualCallList"},
            };
        }

        #region SelectResource
        /// <summary>
        /// Turns the control into a picker over the resource library. Only rows whose band codes
        /// fit baseCode are kept, every column is read-only, rows can be checked up to
        /// maxSelectCount, and the editing buttons and menus are hidden.
        /// </summary>
        public void SelectInit(string baseCode,int maxSelectCount)
        {
            m_baseCode = baseCode;
            // m_baseCode must be set before SourceInit, because SourceInit calls init, and init
            // filters rows by it.
            SourceInit();
            // Visible columns from Alias to BandTypeCode become read-only. The later loop also
            // covers hidden columns up to IndividualDisplay.
            for (int i = Column_Alias.Index; i <= Column_BandTypeCode.Index; ++i)
            {//设置资源列表不能编辑
                if(dgv.Columns[i].Visible) dgv.Columns[i].ReadOnly = true;
            }
            panel_edit.Visible = false;
            panel_selet.Visible = true;
            // Dragging and column sorting are turned off while picking.
            dgv.AllowDrop = false;
            dgv.SortColumnIndexList.Clear();
            Column_Flag.Visible = false;
            Column_Select.Visible = true;
            // The grid limits checked rows to maxSelectCount, and the label shows that limit.
            dgv.MaxSelectedCount = maxSelectCount;
            label_allowSelect.Text = string.Format("Max Select:{0}", maxSelectCount);
            dgv.CursorHandColumnIndexList.Add(Column_Select.Index);

            dgv.initContextMenu(false, false);
            button_add.Visible = false;
            button_multi.Visible = false;
            button_delete.Visible = false;

            // Detaching before attaching keeps the handler from being subscribed twice when
            // SelectInit runs more than once.
            dgv.selectEvent -= selectEventHandler;
            dgv.selectEvent += selectEventHandler;

            for (int i = Column_Alias.Index; i <= Column_IndividualDisplay.Index; ++i)
            {
                dgv.Columns[i].ReadOnly = true;
            }
            this.dgv.CursorIBeamColumnIndexList.Clear();
            
        }
        private void selectEventHandler(object sender, DataGridViewCellEventArgs e)
        {
            updateDgvToolBar();
        }
        #endregion

        #region import&Export
        /// <summary>
        /// Switches m_profileDB to the resource library database and reloads the grid from it. The
        /// Import and Export buttons are only offered for the library.
        /// </summary>
        public void SourceInit()
        {
            m_profileDB = new SQLiteDataBase(ResourcesPath.P25TrunkingSourcePath());
            init();
            button_Export.Visible = true;
            button_Import.Visible = true;
        }
        /// <summary>
        /// Lets the host show or hide the edit toolbar. Save uses its visibility to choose between
        /// saving the table and building the selection.
        /// </summary>
        public bool toolBarVisible
        {
            get { return panel_edit.Visible; }
            set {  panel_edit.Visible = value; }
        }
        /// <summary>
        /// Loads tabP25TrunkingSecurity from m_profileDB, adds the display columns, applies the
        /// band filter, fills each row's display text, and binds the table to dgv.
        /// </summary>
        public override void init()
        {
            if (m_profileDB != null)
            {
				                m_tabP25TrunkingSecurity = m_profileDB.GetTableByName("tabP25TrunkingSecurity");
            }
            // The Band column is only shown for the resource library (P25TTotal.db), where systems
            // may belong to any band.
            Column_Band.Visible = m_profileDB.ConnectionString.Contains("P25TTotal.db");
            // When the database has no such table, an empty table with the stored column set is
            // built, so the steps below and the grid still work.
            if (m_tabP25TrunkingSecurity == null)
            {
                m_tabP25TrunkingSecurity = new System.Data.DataTable();
                m_tabP25TrunkingSecurity.Columns.Add("P25TrunkingID");
                m_tabP25TrunkingSecurity.Columns.Add("DBFileName");
                m_tabP25TrunkingSecurity.Columns.Add("SystemName");
                m_tabP25TrunkingSecurity.Columns.Add("WacnID");

                m_tabP25TrunkingSecurity.Columns.Add("SystemID");
                m_tabP25TrunkingSecurity.Columns.Add("SiteCount");
                m_tabP25TrunkingSecurity.Columns.Add("ControlCHCount");
                m_tabP25TrunkingSecurity.Columns.Add("TGIDCount");
                m_tabP25TrunkingSecurity.Columns.Add("SubGroupCount");
                m_tabP25TrunkingSecurity.Columns.Add("IndividualCount");
                m_tabP25TrunkingSecurity.Columns.Add("SUID");
                m_tabP25TrunkingSecurity.Columns.Add("SystemCreateType");
                m_tabP25TrunkingSecurity.Columns.Add("SystemSource");
                m_tabP25TrunkingSecurity.Columns.Add("BandTypeCode");
            }

            // These columns exist only in memory for display and selection. The stored columns
            // come from the database or the fallback schema above.
            m_tabP25TrunkingSecurity.Columns.Add("Flag", typeof(Image));
            m_tabP25TrunkingSecurity.Columns.Add("Select");
            m_tabP25TrunkingSecurity.Columns.Add("Detail");
            m_tabP25TrunkingSecurity.Columns.Add("TGIDDisplay");
            m_tabP25TrunkingSecurity.Columns.Add("SubGroupDisplay");
            m_tabP25TrunkingSecurity.Columns.Add("IndividualDisplay");
            m_tabP25TrunkingSecurity.Columns.Add("SUIDDisplay");
            m_tabP25TrunkingSecurity.Columns.Add("Band");

            #region by Code
            // With a base code, only rows whose BandTypeCode appears inside it, or is empty, are
            // kept. Example: base "0102" keeps rows coded "01", "02", "0102" or "".
            if (!string.IsNullOrEmpty(m_baseCode))
            {
                DataTable clearDT = m_tabP25TrunkingSecurity.Clone();
                foreach (DataRow row in m_tabP25TrunkingSecurity.Rows)
                {
                    if (m_baseCode.Contains(row["BandTypeCode"].ToString()) ||
                        string.IsNullOrEmpty(row["BandTypeCode"].ToString()))
                    {
                        DataRow newRow = clearDT.NewRow();
                        newRow.ItemArray = row.ItemArray;
                        clearDT.Rows.Add(newRow);
                    }
                }
                // The filtered copy replaces the loaded table, so removed rows are neither shown
                // nor saved.
                m_tabP25TrunkingSecurity = clearDT;
            }
            #endregion
            try
            {
                // Each row starts with an empty flag image and unchecked. updateRowDetail then
                // fills the display text from the counts and from the row's system file.
                if (m_tabP25TrunkingSecurity.Rows.Count > 0)
                {
					                    foreach (DataRow r in m_tabP25TrunkingSecurity.Rows)
                    {
                        r["Flag"] = PPSDataGridView.Bitmap_Empty;
                        r["Select"] = false;
                        updateRowDetail(r);
                    }
                }
                // Binding may throw on bad data. The exception is logged and updateDgvToolBar
                // still runs.
                dgv.DataSource = m_tabP25TrunkingSecurity;
            }
            catch (Exception ex)
            {
                Raldafen.PPSLog.Log.exceptionToLog(ex);
            }
            updateDgvToolBar();
        }

        /// <summary>
        /// Builds the Detail cell text. Example: site 3, controlCh 5, fullSpecScan true gives "3
        /// Site(s)\n5 Control CH(s)\nFull Spectrum Scan".
        /// </summary>
        public static string SystemDetail(object site, object controlCh,bool fullSpecScan= false)
        {
            string temp= string.Format("{0} Site(s)\n{1} Control CH(s)", site.ToString(), controlCh.ToString());
            if (fullSpecScan)
            {
                temp = string.Format("{0}\nFull Spectrum Scan", temp);
            }
            return temp;
        }
        /// <summary>
        /// Display text for the talk group count, e.g. 4 gives "4 TGID(s)". Similar helpers follow
        /// for sub groups and individual calls.
        /// </summary>
        public static string TGIDStr(object tgidCount)
        {
            return string.Format("{0} TGID(s)", tgidCount );
        }
        public static string SubGroupStr(object subGroupCount)
        {
            return string.Format("{0} Sub Group(s)", subGroupCount );
        }
        public static string IndividualStr(object CallCount)
        {
            return string.Format("{0} Call(s)", CallCount);
        }
        /// <summary>
        /// Shows an address in decimal and hex. Example: 100 gives "100 (DEC)\n64 (HEX)". A null or
        /// empty value shows the localized not-set text instead.
        /// </summary>
        public static string addrToString(object addr)
        {
            if (addr == null || string.IsNullOrEmpty(addr.ToString()))
                return LKeyU4.P_15_UnSetting;

            return string.Format("{0} (DEC)\n{1} (HEX)", addr, Convert.ToInt32(addr).ToString("X"));
        }

        public override List<string> checkParam()
        {
            return null;
        }
        #endregion

        #region Save&SelectSave
        /// <summary>
        /// Filled by getSelectSystemMap, which Save (picker mode) and StartExportSelect call.
        /// </summary>
        public Dictionary<DataRow, string> SelectSystemMap
        {
            get { return m_SelectSystemMap; }
        }
        /// <summary>
        /// In edit mode this writes the summary table to m_profileDB and always returns true.
        /// Otherwise it builds the selection and returns false when nothing is checked.
        /// </summary>
        public override bool Save()
        {
            // Commits a cell still being edited, so its value reaches the table and
            // CellValueChanged has already written it into the system file.
            dgv.EndEdit();
            if (panel_edit.Visible)
            {
                m_profileDB.SaveDataTableEx(m_tabP25TrunkingSecurity, false);
                return true;
            }
            else
            {
                return getSelectSystemMap();
            }
        }
        /// <summary>
        /// Collects every checked row with its system file path. When none is checked it prompts
        /// the user and returns false.
        /// </summary>
        public bool getSelectSystemMap()//将选中的资源添加到SelectSystemMap
        {
            m_SelectSystemMap = new Dictionary<DataRow, string>();
            foreach (DataRow r in m_tabP25TrunkingSecurity.Rows)
            {
                // Select holds false from init or the check box's "true"/"false" strings, and
                // Convert.ToBoolean accepts both.
                if (Convert.ToBoolean(r["Select"]))
                {
                    string path = getTrunkingDBPath(r["P25TrunkingID"].ToString());
                    m_SelectSystemMap.Add(r, path);
                }
            }
            if (m_SelectSystemMap.Count <= 0)
            {
                PPSMessageBox.PromptInfo("Please select a item.");
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Runs through WaitForm, which finds this method by its name and parameter type through
        /// reflection. Renaming it, changing its parameter or making it non-public would break
        /// button_addBySelect_Click. Each picked resource is copied under a new GUID and added as a
        /// row.
        /// </summary>
        public void addBySelect(Dictionary<DataRow, string> SelectSystemMap)
        {
            int addedCount = 0;
            foreach (KeyValuePair<DataRow, string> kv in SelectSystemMap)
            {
                DataRow sourceRow = kv.Key;
                string oldId = sourceRow["P25TrunkingID"].ToString();
                string oldPath = kv.Value;
                string newId = Guid.NewGuid().ToString();
                DataRow nr = m_tabP25TrunkingSecurity.NewRow();
                // Copying ItemArray requires the picker's table to have the same column layout as
                // this table.
                nr.ItemArray = sourceRow.ItemArray;
                nr["Flag"] = PPSDataGridView.Bitmap_Empty;
                nr["Select"] = m_isExportSelectMode;
                nr["P25TrunkingID"] = newId;
                nr["DBFileName"] = newId;
                nr["SystemSource"] = "resource_" + oldId;

                // A name that is already taken is replaced by the next free "Trs Sys" name.
                int exFindRowIndex = CommonFunction.FindRowIndexWithSameName(nr["SystemName"].ToString(), m_tabP25TrunkingSecurity, "SystemName", -1);
                if (exFindRowIndex > -1)
                    nr["SystemName"] = CommonFunction.GetNextName("Trs Sys", m_tabP25TrunkingSecurity, "SystemName", false);

                string newPath = getTrunkingDBPath(newId);
                try
                {
                    File.Copy(oldPath, newPath);
                    // Rewrites the copied file's ID, source and name so they match the new row.
                    updateP25TDB(newPath, string.Format("update tabP25TrunkingSystem set ID = '{0}',SystemSource = '{1}',Name = '{2}';", newId, nr["SystemSource"], Common.Common.convertToDBName(nr["SystemName"])));
                    // A resource with no band code takes the current profile's code, and its
                    // frequency list is updated for the model's bands.
                    if (string.IsNullOrEmpty(sourceRow["BandTypeCode"].ToString()))
                    {
                        nr["BandTypeCode"] = getCurrenProfileBandTypeCode(m_profileDB.ConnectionString);
                        ProgramController.updateTrunkingSystemFreqList(newPath, m_modelNumberInfo.FirstBandTypeInfo, m_modelNumberInfo.SecondBandTypeInfo);
                    }
                    m_tabP25TrunkingSecurity.Rows.Add(nr);
                }
                catch (Exception ex)
                {
                    Log.exceptionToLog(ex);
                }
                // Counts attempts, including ones whose copy failed, so the progress reaches the
                // total either way.
                addedCount++;
                updateAddProgress(addedCount, SelectSystemMap.Count);
            }
        }
        /// <summary>
        /// Shows "Adding n/total" on the wait form and refreshes the grid state. It is safe to call
        /// from the worker thread that runs addBySelect.
        /// </summary>
        private void updateAddProgress(int successImportCount,int totalCount)
        {
            // When called off the UI thread, the call is re-posted to the UI thread with
            // BeginInvoke and this call returns.
            if (InvokeRequired)
            {
                MethodInvoker code = new MethodInvoker(() =>
                {
                    updateAddProgress(successImportCount, totalCount);
                });
                BeginInvoke(code);
                return;
            }
            // Nothing is updated unless a wait form is active.
            if (m_wf != null)
            {
                string end = string.Format("{0} {1}/{2}", "Adding", successImportCount,totalCount);
                m_wf.updateLable(end);
                dgv.setCurrentRow(m_tabP25TrunkingSecurity.Rows.Count - 1);
                if (m_isExportSelectMode)
                {
                    dgv.MaxSelectedCount = dgv.RowCount;
                    label_allowSelect.Text = string.Format("Max Select:{0}", dgv.RowCount);
                    dgv.UpdateHeadChcekSelect(null, null);
                }
                updateDgvToolBar();
            }
        }

        /// <summary>
        /// Opens the resource picker, limited to the current profile's bands and to the rows still
        /// free below MaxCount. On OK, addBySelect runs behind a wait form.
        /// </summary>
        private void button_addBySelect_Click(object sender, EventArgs e)
        {
            P25SystemListForm sf = new P25SystemListForm(getCurrenProfileBandTypeCode(m_profileDB.ConnectionString), MaxCount - dgv.Rows.Count);
            sf.StartPosition = FormStartPosition.CenterParent;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                string methodName = "addBySelect";
                object[] argsForMethodInvoker = new object[] { sf.SelectSystemMap };
                // The method is found by name and signature, so this string and the type array
                // must match addBySelect exactly.
                m_wf = new WaitForm(this.GetType().GetMethod(methodName,
                       new Type[] { typeof(Dictionary<DataRow, string>) }),
                       argsForMethodInvoker, "Add System from Resources", "Adding", this);
                m_wf.ShowDialog();
            }
            sf.Dispose();
        }
        public static void referenceForm_trunkingImportEventHandler(int sid, Trs trs, Dictionary<TrsSite, List<TrsSiteFreq>> SiteFreqMap, Dictionary<TalkgroupCat, List<Talkgroup>> catGroupMap, bool createZoneKnob)
        {
        }
        /// <summary>
        /// Fills a row's display columns from its counts, SUID and band code, plus the
        /// full-spectrum flag read from the system file. It returns false and leaves the display
        /// columns unchanged when the file is missing.
        /// </summary>
        private bool updateRowDetail(DataRow nr)
        {
            string systemFile = getTrunkingDBPath(nr["P25TrunkingID"].ToString());
            if (!File.Exists(systemFile))
                return false;
            SQLiteDataBase tempDB = new SQLiteDataBase(systemFile);
            List<string> tabName = new List<string>();
            tabName.Add("tabP25TrunkingSystem");
            DataTable tabSystem = tempDB.GetTableByName("tabP25TrunkingSystem");
            // Reads the first row of the file's tabP25TrunkingSystem. A flag of "1" adds the Full
            // Spectrum Scan line to Detail.
            nr["Detail"] = SystemDetail(nr["SiteCount"], nr["ControlCHCount"], tabSystem.Rows[0]["FullSpectrumScanFlag"].ToString() == "1");
            nr["TGIDDisplay"] = TGIDStr(nr["TGIDCount"]);
            nr["SubGroupDisplay"] = SubGroupStr(nr["SubGroupCount"]);
            nr["IndividualDisplay"] = IndividualStr(nr["IndividualCount"]);
            nr["SUIDDisplay"] = addrToString(nr["SUID"]);
            nr["Band"]=getBandTypeDisplayStr(nr["BandTypeCode"].ToString());

            return true;
        }
        #region update
        /// <summary>
        /// Creates a new system with default values and a fresh database file, then opens the
        /// system editor. The row is only added if the editor returns OK.
        /// </summary>
        private void button_add_Click(object sender, EventArgs e)
        {
                        DataRow nr = m_tabP25TrunkingSecurity.NewRow();
            nr["Flag"] = PPSDataGridView.Bitmap_Empty;
            nr["Select"] = m_isExportSelectMode;
            nr["P25TrunkingID"] = Guid.NewGuid().ToString();
            nr["DBFileName"] = nr["P25TrunkingID"];
            // The next free "Trs Sys" name keeps system names unique.
            nr["SystemName"] = CommonFunction.GetNextName("Trs Sys", m_tabP25TrunkingSecurity, "SystemName", false);
            nr["WacnID"] = 1;
            nr["SystemID"] = 1;
            nr["SiteCount"] = "0";
            nr["ControlCHCount"] = "0";
            nr["TGIDCount"] = "1";
            nr["SubGroupCount"] = "0";
            nr["IndividualCount"] = "0";
            nr["SUID"] = "";
            nr["SystemCreateType"] = "2";
            nr["SystemSource"] = "";

            ToolStripMenuItem tsm = sender as ToolStripMenuItem;
            // Menu items built by button_add_MouseDown carry the band code in Tag. Any other
            // sender leaves the code empty.
            nr["BandTypeCode"] = tsm != null ? tsm.Tag : "";

            // The receive range for the editor comes from the band code. An empty code gives the
            // 136 to 870 MHz fallback.
            Dictionary<decimal, decimal> rxRange = findBandTypeRxFeqRange(nr["BandTypeCode"].ToString());

            // The file is created and seeded before the dialog opens, because the editor works on
            // the tables read from it.
            string newDb = newP25Trunking(m_profileDB.ConnectionString, nr);
            // getP25TSystemTable returns system, site, control channel and site-control-channel
            // tables in that order, and the indexes below rely on it.
            List<DataTable> tabList = getP25TSystemTable(newDb);
            // -1 marks this as a new system with no grid row yet.
            EditSystemForm es = new EditSystemForm(-1, nr, m_tabP25TrunkingSecurity,
                 tabList[0], tabList[1], tabList[2], tabList[3],rxRange, null, false);
            es.StartPosition = FormStartPosition.CenterParent;
            es.addFromHelp(m_profileDB);
            if (es.ShowDialog() == DialogResult.OK)
            {
                // The system table at index 0 is kept. The editor's site and channel tables
                // replace the other three before everything is saved to the file.
                tabList[1] = es.TabP25TrunkingSite;
                tabList[2] = es.TabP25TrunkingControlCH;
                tabList[3] = es.TabP25TrunkingSiteControlCH;
                saveP25TTable(newDb, tabList);
                updateRowDetail(nr);
                m_tabP25TrunkingSecurity.Rows.Add(nr);
                dgv.setCurrentRow(m_tabP25TrunkingSecurity.Rows.Count - 1);
                if (m_isExportSelectMode)
                {
                    dgv.MaxSelectedCount = dgv.RowCount;
                    label_allowSelect.Text = string.Format("Max Select:{0}", dgv.RowCount);
                    dgv.UpdateHeadChcekSelect(null, null);
                }
                updateDgvToolBar();
            }
            es.Dispose();
        }
        /// <summary>
        /// Joins the two-character band codes of the profile's model. Example: bands "01" and "02"
        /// give "0102", a one-band model gives "01", and an unknown profile gives "".
        /// </summary>
        public static string getCurrenProfileBandTypeCode(string profileDBPath)
        {
            string bandCode = "";
            ProfileInfo orgPPSProfileInfo = InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == profileDBPath);
            if (orgPPSProfileInfo != null)
            {
                ModelNumberInfo model = InitSet.FindModelInfoInAllModel(orgPPSProfileInfo.Model);
                if (model != null)
                {
                    if (model.FirstBandTypeInfo != null)
                        bandCode += model.FirstBandTypeInfo.Code;
                    if (model.SecondBandTypeInfo != null)
                        bandCode += model.SecondBandTypeInfo.Code;
                }
            }
            return bandCode;
        }
        /// <summary>
        /// Deletes the selected systems, their files and any board rows that point to them, but
        /// always leaves at least one row in the grid.
        /// </summary>
        private void button_delete_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count <= 0)
                return;
            // The shared delete check runs first. When it returns false, nothing is deleted.
            if (!BaseControlDefine.button_delete_Click(null, null))
            {
                return;
            }
            if (dgv.RowCount == 1)//只剩一行不删除
            {
                return;
            }
            int delCount = dgv.SelectedRows.Count;
            // When every row is selected, one is spared. Example: 5 rows all selected gives
            // delCount 4, and the last selected row reached by the loop stays.
            if (dgv.RowCount == dgv.SelectedRows.Count)//需要剩余一行，此处做些个处理
            {
                delCount--;
            }
            List<DataGridViewRow> deleteList = new List<DataGridViewRow>();
            bool needDealBoard = false;
            DataTable dealBoardTab = null;
            // If the board holds copied rows of this table, they are filtered below so a later
            // paste does not use deleted systems. A board without the DBFileName column makes the
            // method return here without deleting anything.
            if (CopyPasteFunction.hadBoardData(m_tabP25TrunkingSecurity.TableName))
            {
                List<DataTable> bl = CopyPasteFunction.getBoardDataList(m_tabP25TrunkingSecurity.TableName);
                if (bl == null || bl.Count <= 0 || bl[0].Rows.Count <= 0 || !bl[0].Columns.Contains("DBFileName")) return;
                needDealBoard = true;
                dealBoardTab = bl[0];
            }
            List<string> RemoveIdList = new List<string>();
            // IDs are read from the grid rows now, before the rows are removed below.
            foreach (DataGridViewRow r in dgv.SelectedRows)
            {
                if (delCount == 0)
                {
                    break;
                }
                RemoveIdList.Add(r.Cells[Column_ID.Index].Value.ToString());
                deleteList.Add(r);
                delCount--;
            }


            if (needDealBoard)
            {
                // Keeps the board rows whose P25TrunkingID was not just deleted.
                var query = from row in dealBoardTab.AsEnumerable()
                            where !RemoveIdList.Contains(row.Field<string>("P25TrunkingID"))
                            select row;
                if (query != null && query.Count() > 0)
                {
                    DataTable dt = query.CopyToDataTable();
                    // The board is only rewritten when some of its rows were removed. If none
                    // remain, the else branch clears the clipboard.
                    if (dt.Rows.Count != dealBoardTab.Rows.Count)
                    {
                        List<DataTable> bl = new List<DataTable>();
                        bl.Add(dt);
                        CopyPasteFunction.setBoardData(m_tabP25TrunkingSecurity.TableName, bl);
                    }
                }
                else
                    Clipboard.Clear();
            }

            // Files are deleted first, while the grid rows still hold their IDs, and the rows are
            // removed afterwards.
            deleteRows(deleteList);
            dgv.DeleteRows(deleteList);
            if (m_isExportSelectMode)
            {
                dgv.MaxSelectedCount = dgv.RowCount;
                label_allowSelect.Text = string.Format("Max Select:{0}", dgv.RowCount);
                dgv.UpdateHeadChcekSelect(null, null);
            }
            updateDgvToolBar();
        }

        /// <summary>
        /// Deletes the system file for each row in the list.
        /// </summary>
        private void deleteRows(List<DataGridViewRow> deleteList)
        {
            foreach (DataGridViewRow r in deleteList)
                deleteTrunking(r.Cells[Column_ID.Index].Value.ToString());
        }
        /// <summary>
        /// A file that cannot be deleted is logged, and the row is still removed.
        /// </summary>
        private void deleteTrunking(string id)
        {
            string path = getTrunkingDBPath(id);
            try
            {
                System.IO.File.Delete(path);
            }
            catch (Exception e)
            {
                Raldafen.PPSLog.Log.exceptionToLog(e);
            }
        }
        /// <summary>
        /// For the resource library, system files sit next to P25TTotal.db. For a profile, they sit
        /// in a folder named after the profile file without ".db". Example: "C:\p\prof.db" with id
        /// X gives "C:\p\prof\X.db".
        /// </summary>
        private string getTrunkingDBPath(string id)
        {
            string dir = string.Empty;
            if (m_profileDB.ConnectionString.Contains("P25TTotal.db"))
                dir = System.IO.Path.GetDirectoryName(m_profileDB.ConnectionString);
            else
                dir = m_profileDB.ConnectionString.Replace(".db", "");
            return string.Format("{0}\\{1}.db", dir, id);
        }

        /// <summary>
        /// Builds the receive ranges in MHz for a band code. The ranges of the band named by the
        /// first two characters are added, then those of the band named by characters 3 and 4 if
        /// present. Ranges whose RxTx is 1 are left out.
        /// </summary>
        public static Dictionary<decimal, decimal> findBandTypeRxFeqRange(string bandTypeCode)
        {
            Dictionary<decimal, decimal> dic = new Dictionary<decimal, decimal>();
            if (string.IsNullOrEmpty(bandTypeCode))
            {
                // With no band code the range falls back to 136 to 870, from the Hz constants
                // divided by 1,000,000.
                dic.Add(minFreq / 1000000, maxFreq/1000000);
                return dic;
            }

            if (!string.IsNullOrEmpty(bandTypeCode) && bandTypeCode.Length>1)
            {
                RFBandTypeInfo rfM = InitSet.Instance.AllRFBandType.Find(t => t.Code == bandTypeCode.Substring(0,2));
                if (rfM != null)
                {
                    foreach (RFBandRange bandRange in rfM.BandRanges)
                    {
                        if (bandRange.RxTx == 1)
                            continue;
                        dic.Add(bandRange.MinFreq/1000000, bandRange.MaxFreq / 1000000);
                    }
                }
            }

            if (!string.IsNullOrEmpty(bandTypeCode) && bandTypeCode.Length > 3)
            {
                RFBandTypeInfo rfM = InitSet.Instance.AllRFBandType.Find(t => t.Code == bandTypeCode.Substring(2, 2));
                if (rfM != null)
                {
                    foreach (RFBandRange bandRange in rfM.BandRanges)
                    {
                        if (bandRange.RxTx == 1)
                            continue;
                        dic.Add(bandRange.MinFreq / 1000000, bandRange.MaxFreq / 1000000);
                    }
                }
            }
            return dic;
        }
        /// <summary>
        /// Returns the band name for a one-band code, or "First + Second" for a four-character
        /// code. A half that matches no known band adds nothing.
        /// </summary>
        public static string getBandTypeDisplayStr(string bandTypeCode)
        {
            string text = string.Empty;
            if (!string.IsNullOrEmpty(bandTypeCode) && bandTypeCode.Length>1)
            {
                RFBandTypeInfo rfM = InitSet.Instance.AllRFBandType.Find(t => t.Code == bandTypeCode.Substring(0,2));
                if (rfM != null)
                    text = rfM.Name;
            }
            if (!string.IsNullOrEmpty(bandTypeCode) && bandTypeCode.Length > 3)
            {
                RFBandTypeInfo rfM = InitSet.Instance.AllRFBandType.Find(t => t.Code == bandTypeCode.Substring(2, 2));
                if (rfM != null)
                    text = text+" + "+ rfM.Name;
            }
            return text;
        }
        /// <summary>
        /// new files
        /// </summary>
        /// <param name="profileDBPath"></param>
        /// <param name="sourceR"></param>
        /// <param name="createSql"></param>
        /// <returns></returns>
        public static string newP25Trunking(string profileDBPath, DataRow sourceR, bool createSql= true)
        {
            // Creates a system file by copying the base database into the profile's system folder,
            // creating the folder if needed. With createSql it seeds one system row from sourceR,
            // one site, the band record and one control channel. It returns the new path, or an
            // empty string when the copy fails.
            string dir = string.Empty;
            if (profileDBPath.Contains("P25TTotal.db"))
                dir = Path.GetDirectoryName(profileDBPath);
            else
            {
                dir = profileDBPath.Replace(".db", "");
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
            }
            // The file name is the row's P25TrunkingID, the same form getTrunkingDBPath builds.
            string path = string.Format("{0}\\{1}.db", dir, sourceR["P25TrunkingID"]);
            try
            {
                // File.Copy does not overwrite, so an existing file with this name makes the
                // method log and return "".
                File.Copy(ResourcesPath.P25TSystemBaseDBPath(), path);
            }
            catch(Exception e)
            {
                Raldafen.PPSLog.Log.exceptionToLog(e);
                return string.Empty;
            }
            if (createSql)
            {
                List<string> updateList = new List<string>();
                // The system row takes its ID, create type, source, database-safe name, WACN,
                // System ID and SUID from sourceR, with the remaining columns set to fixed values
                // or left blank.
                updateList.Add(string.Format("insert into tabP25TrunkingSystem values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','','','','','','','','','','{9}','5','{10}');",
                     sourceR["P25TrunkingID"],
                     sourceR["SystemCreateType"],
                     sourceR["SystemSource"],
                     Common.Common.convertToDBName(sourceR["SystemName"]),
                     "0",
                     sourceR["WacnID"],
                     sourceR["SystemID"],
                     "0",
                     "1",
                     "0",
                     sourceR["SUID"]
                     ));
                // Every new system starts with one site named "Site 1".
                updateList.Add(string.Format("insert into tabP25TrunkingSite values('1','Site 1','1','1','');"));

                // The control channel uses the band's lowest receive frequency for both RX and TX.
                // The frequency stays 0 when no band has exactly this code, for example an empty
                // code.
                int freq = 0;
                RFBandTypeInfo rfM = InitSet.Instance.AllRFBandType.Find(t => t.Code == sourceR["BandTypeCode"].ToString());
                if (rfM != null)
                {
                    freq = rfM.RxMinFreq;
                    updateList.Add(string.Format("insert into tabRFBandTypeInfo values('{0}','{1}','{2}','{3}','{4}','{5}');",
                        rfM.ID, rfM.Code, rfM.name, rfM.MinFreq, rfM.MaxFreq, rfM.Comment));
                }
                updateList.Add(string.Format("insert into tabP25TrunkingControlCH values('1','{0}','1','{1}','1','');", freq, freq));

                SQLiteDataBase tempDB = new SQLiteDataBase(path);
                tempDB.ExeNonQuery(updateList, 5000);
            }

            return path;
        }
        /// <summary>
        /// Reads the system's tables in a fixed order: system, site, control channel,
        /// site-control-channel, and tabGroup_New last when haveGroup is true. Callers index the
        /// result by position.
        /// </summary>
        public List<DataTable> getP25TSystemTable(string dbPath,bool haveGroup= false)
        {
            SQLiteDataBase tempDB = new SQLiteDataBase(dbPath);
            List<string> tabName = new List<string>();
            tabName.Add("tabP25TrunkingSystem");
            tabName.Add("tabP25TrunkingSite");
            tabName.Add("tabP25TrunkingControlCH");
            tabName.Add("tabP25TrunkingSiteControlCH");
            if(haveGroup)
                tabName.Add("tabGroup_New");
            List<DataTable> dts = tempDB.ExcDataTableByTableName(tabName);
            return dts;
        }
        /// <summary>
        /// Writes the given tables back into the system file at dbPath.
        /// </summary>
        public void saveP25TTable(string dbPath,List<DataTable> tabList)
        {
            SQLiteDataBase tempDB = new SQLiteDataBase(dbPath);
            tempDB.SaveDataTableEx(tabList,true, 5000);
        }
        /// <summary>
        /// Same save, but the file is found from the ID cell of the given grid row.
        /// </summary>
        public void saveP25TTable(int rowIndex, List<DataTable> tabList)
        {
            string dbPath = getTrunkingDBPath(dgv.Rows[rowIndex].Cells[Column_ID.Index].Value.ToString());
            SQLiteDataBase tempDB = new SQLiteDataBase(dbPath);
            tempDB.SaveDataTableEx(tabList, true, 5000);
        }
        /// <summary>
        /// These readers locate the system file from the grid row's ID cell and return one table
        /// from it: talk groups here, then sub groups, then individual calls.
        /// </summary>
        public DataTable getP25TGroup(int rowIndex)
        {
            string dbPath = getTrunkingDBPath(dgv.Rows[rowIndex].Cells[Column_ID.Index].Value.ToString());
            SQLiteDataBase tempDB = new SQLiteDataBase(dbPath);
            return tempDB.GetTableByName("tabGroup_New");
        }
        public DataTable getP25TSubGroup(int rowIndex)
        {
            string dbPath = getTrunkingDBPath(dgv.Rows[rowIndex].Cells[Column_ID.Index].Value.ToString());
            SQLiteDataBase tempDB = new SQLiteDataBase(dbPath);
            return tempDB.GetTableByName("tabSubGroup");
        }
        public DataTable getP25TIndividualCall(int rowIndex)
        {
            string dbPath = getTrunkingDBPath(dgv.Rows[rowIndex].Cells[Column_ID.Index].Value.ToString());
            SQLiteDataBase tempDB = new SQLiteDataBase(dbPath);
            return tempDB.GetTableByName("tabMember_New");
        }
        /// <summary>
        /// Runs SQL on the system file that belongs to the given grid row.
        /// </summary>
        public void updateP25TDB(int rowIndex, string sql)
        {
            string dbPath = getTrunkingDBPath(dgv.Rows[rowIndex].Cells[Column_ID.Index].Value.ToString());
            updateP25TDB(dbPath, sql);
        }
         /// <summary>
         /// Errors are logged and not rethrown, so callers go on as if the update worked.
         /// </summary>
         public void updateP25TDB(string dbPath, string sql)
        {
            try
            {
                SQLiteDataBase tempDB = new SQLiteDataBase(dbPath);
                tempDB.ExeNonQuery(sql);
            }
            catch(Exception e)
            {
                Raldafen.PPSLog.Log.exceptionToLog(e);
            }
        }
        #endregion

        #region DataGridView Event
        /// <summary>
        /// Opens the editor that belongs to the clicked column. The dialogs open read-only when the
        /// add button is hidden (picker or resource view), and their results are saved only in edit
        /// mode.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // SUID can only be edited while the add button is visible. The new value is shown
                // in the grid and also written into the system file.
                if (e.ColumnIndex == Column_SUIDDisplay.Index && button_add.Visible)
                {
                    string addr = dgv.Rows[e.RowIndex].Cells[Column_SUID.Index].Value.ToString();
                    DigitAddrForm form = new DigitAddrForm(ProtocolType.P25T, getSystemName(e.RowIndex), addr,null);
                    form.StartPosition = FormStartPosition.CenterParent;
                    form.addFromHelp(m_profileDB.ConnectionString);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        dgv.Rows[e.RowIndex].Cells[Column_SUID.Index].Value = form.getAddr();
                        dgv.Rows[e.RowIndex].Cells[Column_SUIDDisplay.Index].Value = GroupList.addrToString(ProtocolType.P25T, dgv.Rows[e.RowIndex].Cells[Column_SUID.Index].Value, true);
                        updateP25TDB(e.RowIndex, string.Format("update tabP25TrunkingSystem set SUID = '{0}';", dgv.Rows[e.RowIndex].Cells[Column_SUID.Index].Value.ToString().convertToDBName()));
                    }
                    form.Dispose();
                }
                else if (e.ColumnIndex == Column_TgidDisplay.Index)
                {
                    // The talk group editor gets the system's identity, its current groups, alert
                    // tones and key aliases. On OK the count and display text are updated and the
                    // groups saved to the file. The sub group and individual call branches below
                    // follow the same pattern.
                    P25TGroupListForm gForm = new P25TGroupListForm(getSystemName(e.RowIndex), getWacnId(e.RowIndex), getSystemID(e.RowIndex), getP25TGroup(e.RowIndex), alertToneData(), keyAliasData(), !button_add.Visible, m_profileDB.ConnectionString);
                    gForm.StartPosition = FormStartPosition.CenterParent;
                    gForm.addFromHelp(m_profileDB);
                    if (gForm.ShowDialog() == DialogResult.OK && button_add.Visible)
                    {
                        dgv.Rows[e.RowIndex].Cells[Column_TGIDCount.Index].Value = gForm.tabGroup.Rows.Count;
                        dgv.Rows[e.RowIndex].Cells[Column_TgidDisplay.Index].Value = TGIDStr(dgv.Rows[e.RowIndex].Cells[Column_TGIDCount.Index].Value);
                        List<DataTable> tl = new List<DataTable>();
                        tl.Add(gForm.tabGroup);
                        saveP25TTable(e.RowIndex, tl);
                    }
                    gForm.Dispose();
                }
                else if (e.ColumnIndex == Column_subGroupDisplay.Index)
                {
                    P25TSubGroupForm sForm = new P25TSubGroupForm(getSystemName(e.RowIndex),getWacnId(e.RowIndex), getSystemID(e.RowIndex), getP25TSubGroup(e.RowIndex), alertToneData(), keyAliasData(), !button_add.Visible, m_profileDB.ConnectionString);
                    sForm.StartPosition = FormStartPosition.CenterParent;
                    sForm.addFromHelp(m_profileDB);
                    if (sForm.ShowDialog() == DialogResult.OK && button_add.Visible)
                    {
                        dgv.Rows[e.RowIndex].Cells[Column_SubGroupCount.Index].Value = sForm.tabSubGroup.Rows.Count;
                        dgv.Rows[e.RowIndex].Cells[Column_subGroupDisplay.Index].Value = SubGroupStr(dgv.Rows[e.RowIndex].Cells[Column_SubGroupCount.Index].Value);
                        List<DataTable> tl = new List<DataTable>();
                        tl.Add(sForm.tabSubGroup);
                        saveP25TTable(e.RowIndex, tl);
                    }
                    sForm.Dispose();
                }
                else if (e.ColumnIndex == Column_IndividualDisplay.Index)
                {
                    P25TIndividualCallListForm iForm = new P25TIndividualCallListForm(getSystemName(e.RowIndex), getWacnId(e.RowIndex), getSystemID(e.RowIndex), getP25TIndividualCall(e.RowIndex), alertToneData(), keyAliasData(), !button_add.Visible); iForm.StartPosition = FormStartPosition.CenterParent;
                    iForm.addFromHelp(m_profileDB);
                    if (iForm.ShowDialog() == DialogResult.OK && button_add.Visible)
                    {
                        dgv.Rows[e.RowIndex].Cells[Column_IndividualCount.Index].Value = iForm.tabMember.Rows.Count;
                        dgv.Rows[e.RowIndex].Cells[Column_IndividualDisplay.Index].Value = IndividualStr(dgv.Rows[e.RowIndex].Cells[Column_IndividualCount.Index].Value);
                        List<DataTable> tl = new List<DataTable>();
                        tl.Add(iForm.tabMember);
                        saveP25TTable(e.RowIndex, tl);
                    }
                    iForm.Dispose();
                }
                else if (e.ColumnIndex == Column_Detail.Index)
                {
                    // The table row at the clicked index is passed to the editor, so edits to its
                    // name and counts land in the bound table.
                    DataRow row= m_tabP25TrunkingSecurity.Rows[e.RowIndex];
                    Dictionary<decimal, decimal> txDic = null;
                    Dictionary<decimal, decimal> rxDic = null;
                    // A system without a band code takes the current profile's code, and that code
                    // is written into the row.
                    if (string.IsNullOrEmpty(row["BandTypeCode"].ToString()))
                        row["BandTypeCode"] = getCurrenProfileBandTypeCode(m_profileDB.ConnectionString);
                    // A two-band code gives receive ranges from the first band and transmit ranges
                    // from the second. A shorter code gives only receive ranges.
                    if (row["BandTypeCode"].ToString().Length >= 4)
                    {
                        rxDic = findBandTypeRxFeqRange(row["BandTypeCode"].ToString().Substring(0, 2));
                        txDic=findBandTypeRxFeqRange(row["BandTypeCode"].ToString().Substring(2, 2));
                    }
                    else
                    {
                        rxDic = findBandTypeRxFeqRange(row["BandTypeCode"].ToString());

                    }
                    string dbPath = getTrunkingDBPath(row["P25TrunkingID"].ToString());
                    List<DataTable> tabList = getP25TSystemTable(dbPath);
                    EditSystemForm es = new EditSystemForm(e.RowIndex, row, m_tabP25TrunkingSecurity,
                        tabList[0], tabList[1], tabList[2], tabList[3],rxDic,txDic, !button_add.Visible);
                    es.StartPosition = FormStartPosition.CenterParent;
                    es.addFromHelp(m_profileDB);
                    if (es.ShowDialog() == DialogResult.OK && button_add.Visible)
                    {
                        tabList[1] = es.TabP25TrunkingSite;
                        tabList[2] = es.TabP25TrunkingControlCH;
                        tabList[3] = es.TabP25TrunkingSiteControlCH;
                        saveP25TTable(dbPath, tabList);
                        // The editor changed row values directly, so these cells are redrawn from
                        // the table.
                        dgv.UpdateCellValue(Column_subGroupDisplay.Index, e.RowIndex);
                        dgv.UpdateCellValue(Column_Detail.Index, e.RowIndex);
                        dgv.UpdateCellValue(Column_Alias.Index, e.RowIndex);
                    }
                    es.Dispose();
                }
            }
        }

        /// <summary>
        /// Reads the alias cell of the given row as text.
        /// </summary>
        private string getSystemName(int rowIndex)
        {
            return dgv.Rows[rowIndex].Cells[Column_Alias.Index].Value.ToString();
        }
        /// <summary>
        /// Reads the WACN cell as an int. The System ID getter below works the same way.
        /// </summary>
        private int getWacnId(int rowIndex)
        {
            return Convert.ToInt32(dgv.Rows[rowIndex].Cells[Column_wacnID.Index].Value);
        }
        private int getSystemID(int rowIndex)
        {
            return Convert.ToInt32(dgv.Rows[rowIndex].Cells[Column_SystemID.Index].Value);
        }
       /// <summary>
       /// The resource library reads alert tones from the public tone source. A profile reads them
       /// from its own database.
       /// </summary>
       private List<NameValueVModel> alertToneData()
       {

           return NameValueVModel.AlertToneData((m_profileDB.ConnectionString.Contains("P25TTotal.db")) ?
              ResourcesPath.PublicAlertToneSourcePath() : m_profileDB.ConnectionString);
       }
        /// <summary>
        /// Key aliases come from the profile's encryption key table. The resource library has none,
        /// and an empty or missing table falls back to a single default entry, so the dialogs
        /// always get at least one choice.
        /// </summary>
        private List<NameValueVModel> keyAliasData()
        {
            DataTable tabEncryptionKeyList = null;
            if (!m_profileDB.ConnectionString.Contains("P25TTotal.db"))
            {
                tabEncryptionKeyList = m_profileDB.GetTableByName("tabEncryptionKeyList");
            }

            List<NameValueVModel> list = new List<NameValueVModel>();
            if (tabEncryptionKeyList != null && tabEncryptionKeyList.Rows.Count > 0)
            {
                foreach (DataRow r in tabEncryptionKeyList.Rows)
                    list.Add(new NameValueVModel() { Name = r["KeyAlias"].ToString(), Value = r["ID"].ToString() });
            }
            if (list.Count == 0)
            {
                list.Add(new NameValueVModel() { Name = "Default key", Value = "000000000000" });
            }
            return list;
        }
        /// <summary>
        /// Writes edits of WACN, System ID and alias straight into the system file, so these fields
        /// stay in sync without a Save.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == Column_wacnID.Index)
                {
                    // The update has no WHERE clause, so it sets every row of tabP25TrunkingSystem
                    // in that file.
                    updateP25TDB(e.RowIndex, string.Format("update tabP25TrunkingSystem set WacnID = '{0}';", dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
                }
                else if (e.ColumnIndex == Column_SystemID.Index)
                {
                    updateP25TDB(e.RowIndex, string.Format("update tabP25TrunkingSystem set SystemID = '{0}';", dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
                }
                else if (e.ColumnIndex == Column_Alias.Index)
                {
                    // The alias goes through convertToDBName before it is placed in the SQL
                    // string.
                    updateP25TDB(e.RowIndex, string.Format("update tabP25TrunkingSystem set Name = '{0}';", dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().convertToDBName()));
                }
            }
        }
        #endregion

        #region Range On Import
        /// <summary>
        /// Rebuilds the add menu on every click from the bands available to this profile, then
        /// shows it at the cursor over the add button.
        /// </summary>
        private void button_add_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStrip1.Items.Clear();

            //带宽菜单
            foreach (RFBandTypeInfo info in addBandTypeMenuData())
            {
                var curB = info;
                // One "Add … System" item per band. button_add_Click reads the band code from Tag.
                ToolStripMenuItem tsmi = new ToolStripMenuItem(string.Format("Add {0} System", curB.Name), null, button_add_Click);
                tsmi.ForeColor = SystemColors.WindowText;
                tsmi.Tag = curB.Code;
                contextMenuStrip1.Items.Add(tsmi);
                tsmi.Visible = true;
            }

            //add from resource
            if (!m_profileDB.ConnectionString.Contains("P25TTotal.db"))
            {
                // Adding from resources is only offered inside a profile, not in the resource
                // library itself.
                ToolStripMenuItem tsm = new ToolStripMenuItem("Add System from Resources", null, button_addBySelect_Click);
                tsm.ForeColor = SystemColors.WindowText;
                contextMenuStrip1.Items.Add(tsm);
            }

            //add by import .csv
            foreach (RFBandTypeInfo info in addBandTypeMenuData())
            {
                var curB = info;
                ToolStripMenuItem tsmi = new ToolStripMenuItem(string.Format("Import .csv from RadioReference.com and add {0} System", curB.ShortName), null, button_importCsv_Click);
                tsmi.ForeColor = SystemColors.WindowText;
                // The tag "Add_<code>" tells button_importCsv_Click to create a new system for
                // that band.
                tsmi.Tag = string.Format("{0}_{1}", "Add", curB.Code);
                contextMenuStrip1.Items.Add(tsmi);
                tsmi.Visible = true;
            }

            //add update
            if (dgv.SelectedRows.Count > 0)
            {
                // The tag "Import" tells button_importCsv_Click to refill the selected system
                // instead of adding one.
                ToolStripMenuItem tsmi = new ToolStripMenuItem("Import .csv from RadioReference.com and update selected item", null, button_importCsv_Click);
                tsmi.Tag = "Import";
                contextMenuStrip1.Items.Add(tsmi);
            }

            Point point = button_add.PointToClient(Cursor.Position);
            contextMenuStrip1.Show(button_add, point);

        }

        /// <summary>
        /// Reads a CSV of sites and frequencies, lets the user choose rows in ImportCsvForSiteForm,
        /// then writes the sites and control channels either into a new system or into the selected
        /// one.
        /// </summary>
        private void button_importCsv_Click(object sender, EventArgs e)
        {
            // Example: Tag "Add_01" splits into ["Add","01"], so a system is added with band "01".
            // Tag "Import" gives one part, so isAdd is false.
            string[] type_bandCode = (sender as ToolStripMenuItem).Tag.ToString().Split('_');
            bool isAdd = type_bandCode[0] == "Add";
            if (!isAdd && (dgv.SelectedRows == null || dgv.SelectedRows.Count <= 0))
                return;
            OpenFileDialog createCCSSystemDlg = new OpenFileDialog();
            createCCSSystemDlg.Filter = string.Format("{0} (*.csv)|*.csv", "Radio Reference Data");
            createCCSSystemDlg.RestoreDirectory = true;
            if (createCCSSystemDlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string filePath = createCCSSystemDlg.FileName;
            DataTable table = new DataTable();
            DataTable csvTab = new DataTable();

            // The CSV needs at least the RFSS, Site Dec, Description and Frequencies columns. Any
            // other layout is rejected with a message.
            if (!CsvFileConverter.readCsvFile(filePath, ref table, true))
            {
                PPSMessageBox.PromptInfo("Failed to read the file. Please check whether the file exists or is in use.");
            }
            else if (!table.Columns.Contains("RFSS") || !table.Columns.Contains("Site Dec") || !table.Columns.Contains("Description") || !table.Columns.Contains("Frequencies"))
            {
                PPSMessageBox.PromptInfo(LKeyU4.frmCsvFile_M_Illegal);
            }
            else
            {
                // A new system uses the menu's band code. An update uses the selected row's code,
                // or the first band of the current profile when that code is empty, and writes it
                // back into the row.
                string bandCode = isAdd ? type_bandCode[1]: dgv.SelectedRows[0].Cells[Column_BandTypeCode.Index].Value.ToString();
                if (string.IsNullOrEmpty(bandCode))
                {
                    string profileBandCode = getCurrenProfileBandTypeCode(m_profileDB.ConnectionString);
                    bandCode = profileBandCode.Length > 1 ? profileBandCode.Substring(0, 2) : profileBandCode;
                    dgv.SelectedRows[0].Cells[Column_BandTypeCode.Index].Value = bandCode;
                }
                        
                                        string name = isAdd ? CommonFunction.GetNextName("Trs Sys", m_tabP25TrunkingSecurity, "SystemName", false)
                                         : dgv.SelectedRows[0].Cells[Column_Alias.Index].Value.ToString();

                int sid = isAdd ? 1: Convert.ToInt32(dgv.SelectedRows[0].Cells[Column_SystemID.Index].Value.ToString());
                int wid = isAdd ? 1 : Convert.ToInt32(dgv.SelectedRows[0].Cells[Column_wacnID.Index].Value.ToString());
                // An update passes 256 minus the system's current site and channel counts.
                // Example: 10 existing sites gives 246.
                int minSite = isAdd ? 256: 256 - Convert.ToInt32(dgv.SelectedRows[0].Cells[Column_siteCount.Index].Value);
                int minCH = isAdd ? 256 : 256 - Convert.ToInt32(dgv.SelectedRows[0].Cells[Column_ControlCHCount.Index].Value);

                ImportCsvForSiteForm ifs = new ImportCsvForSiteForm(name, wid, sid, table, bandCode, isAdd, minSite, minCH,m_tabP25TrunkingSecurity);
                ifs.StartPosition = FormStartPosition.CenterParent;
                if (ifs.ShowDialog() == DialogResult.OK)
                {
                    DataRow nr = isAdd ? null : m_tabP25TrunkingSecurity.Rows[dgv.SelectedRows[0].Index];
                    string dbid = isAdd ? Guid.NewGuid().ToString() : dgv.SelectedRows[0].Cells[Column_ID.Index].Value.ToString();
                    if (isAdd)
                    {
                        // For an add, the row and its seeded database file are created only after
                        // the dialog returns OK.
                        nr = newAddP25TRow(dbid, ifs.SystemAlias, ifs.WacnID, ifs.SystemID, bandCode);
                        newP25Trunking(m_profileDB.ConnectionString, nr);
                        updateRowDetail(nr);
                        m_tabP25TrunkingSecurity.Rows.Add(nr);
                    }
                    string sysDBFilePath = getTrunkingDBPath(dbid);
                    int siteCount = 0, CHCount = 0;
                    // Replaces the file's sites and control channels with the chosen CSV rows. The
                    // returned counts go into the row and its Detail text.
                    ImportCsvDataToSystem(sysDBFilePath, ifs.TabSelectedCsv, ref siteCount, ref CHCount);
                    nr["SiteCount"] = siteCount;
                    nr["ControlCHCount"] = CHCount;
                    nr["Detail"] = SystemDetail(siteCount, CHCount);
                    dgv.setCurrentRow(m_tabP25TrunkingSecurity.Rows.Count - 1);
                    if (m_isExportSelectMode)
                    {
                        dgv.MaxSelectedCount = dgv.RowCount;
                        label_allowSelect.Text = string.Format("Max Select:{0}", dgv.RowCount);
                        dgv.UpdateHeadChcekSelect(null, null);
                    }
                    updateDgvToolBar();
                }
                ifs.Dispose();
            }
        }
        /// <summary>
        /// Builds a row with the given identity and band and the same defaults as button_add_Click.
        /// The caller adds it to the table.
        /// </summary>
        private DataRow newAddP25TRow(string P25TrunkingID, string SystemAlias,int WacnID,int SystemID,string BandTypeCode)
        {
                        DataRow nr = m_tabP25TrunkingSecurity.NewRow();
            nr["Flag"] = PPSDataGridView.Bitmap_Empty;
            nr["Select"] = m_isExportSelectMode;
            nr["P25TrunkingID"] = P25TrunkingID;
            nr["DBFileName"] = nr["P25TrunkingID"];
            nr["SystemName"] = SystemAlias;
            nr["WacnID"] = WacnID;
            nr["SystemID"] = SystemID;
            nr["SiteCount"] = "0";
            nr["ControlCHCount"] = "0";
            nr["TGIDCount"] = "1";
            nr["SubGroupCount"] = "0";
            nr["IndividualCount"] = "0";
            nr["SUID"] = "";
            nr["SystemCreateType"] = "2";
            nr["SystemSource"] = "";
            nr["BandTypeCode"] = BandTypeCode;
            return nr;
        }
        /// <summary>
        /// Replaces all sites and control channels in the system file with those from the CSV
        /// table. It returns the new counts through the ref parameters.
        /// </summary>
        private void ImportCsvDataToSystem(string systemPath, DataTable csvTab, ref int siteCount, ref int CHCount)
        {
            
            SQLiteDataBase tempDB = new SQLiteDataBase(systemPath);
            DataTable tabP25TrunkingSite = tempDB.GetTableByName("tabP25TrunkingSite");
            DataTable tabP25TrunkingControlCH = tempDB.GetTableByName("tabP25TrunkingControlCH");
            Dictionary<string, int> siteTag = new Dictionary<string, int>();
            Dictionary<decimal, int> CHTag = new Dictionary<decimal, int>();
            // The existing rows are cleared first, so the import replaces the file's contents
            // instead of appending to them.
            tabP25TrunkingSite.Rows.Clear();
            tabP25TrunkingControlCH.Rows.Clear();
            foreach (DataRow r in csvTab.Rows)
            {
                // Sites are de-duplicated by RFSS plus site number. Several CSV lines for the same
                // site add only one site row.
                string key = string.Format("{0}___{1}", r["RFSS"], r["Site Dec"]);
                if (!siteTag.ContainsKey(key))
                {
                    siteTag.Add(key, 0);
                    DataRow nr = tabP25TrunkingSite.NewRow();
                    // IDs are numbered from 1 in order of first appearance.
                    nr["ID"] = tabP25TrunkingSite.Rows.Count + 1;
                    string n = r["Description"].ToString();
                    if (string.IsNullOrEmpty(n))
                    {
                        n = CommonFunction.GetNextName("Site", tabP25TrunkingSite, "Name", false);
                    }
                    // Site names are cut to 14 characters. An empty description gets the next free
                    // "Site" name.
                    nr["Name"] = n.Length > 14 ? n.Substring(0, 14) : n;
                    nr["RFSSID"] = r["RFSS"];
                                        int sit;
                    try
                    {
                        // A Site Dec value that cannot be parsed is treated as 256. That value, or
                        // any value above 255, makes the code read the Site Hex column in base 16
                        // instead.
                        sit = Convert.ToInt32(r["Site Dec"]);
                    }
                    catch(Exception)
                    {
                        sit = 256;
                    }
                    if (sit > 255)
                    {
                        sit = Convert.ToInt32(r["Site Hex"].ToString(), 16);
                    }
                    nr["SiteID"] = sit;
                    nr["Note"] = r["Description"];
                    tabP25TrunkingSite.Rows.Add(nr);
                }

                string fre = r["Frequencies"].ToString();
                // Frequencies is a comma-separated list of MHz values. Values that fail to parse,
                // duplicates across all sites, and 0 are skipped.
                string[] fres = fre.Split(',');
                foreach (string f in fres)
                {
                    decimal rf = 0;
                    try
                    {
                        rf = Common.Common.toDecimal(f);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    if (!CHTag.ContainsKey(rf) && rf != 0)
                    {
                        CHTag.Add(rf, 0);
                        DataRow nr = tabP25TrunkingControlCH.NewRow();
                        nr["ID"] = tabP25TrunkingControlCH.Rows.Count + 1;
                        // MHz is turned into Hz. Example: "851.0125" gives 851012500.
                        nr["RxFreq"] = Convert.ToInt32(rf * 1000000);
                        nr["RxBandWidth"] = 0;
                        nr["TxFreq"] = 0;
                        nr["TxBandWidth"] = 0;
                        nr["Note"] = r["Description"];
                        tabP25TrunkingControlCH.Rows.Add(nr);
                    }
                }
            }
            siteCount= tabP25TrunkingSite.Rows.Count;
            CHCount = tabP25TrunkingControlCH.Rows.Count;
            tempDB.SaveDataTableEx(tabP25TrunkingSite, false);
            tempDB.SaveDataTableEx(tabP25TrunkingControlCH, false);
        }
        /// <summary>
        /// Bands offered in the add menu: every known band for the resource library, otherwise only
        /// the profile model's first and second bands, if present.
        /// </summary>
        private List<RFBandTypeInfo> addBandTypeMenuData()
        {
            List<RFBandTypeInfo> list = new List<RFBandTypeInfo>();
            if (m_profileDB.ConnectionString.Contains("P25TTotal.db"))
            {
                foreach (RFBandTypeInfo info in InitSet.Instance.AllRFBandType)
                    list.Add(info);
                return list;
            }
            ProfileInfo orgPPSProfileInfo = InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == m_profileDB.ConnectionString);
            if (orgPPSProfileInfo != null)
            {
                ModelNumberInfo model = InitSet.FindModelInfoInAllModel(orgPPSProfileInfo.Model);
                if (model != null)
                {
                    if (model.FirstBandTypeInfo != null)
                        list.Add(model.FirstBandTypeInfo);
                    if (model.SecondBandTypeInfo != null)
                        list.Add(model.SecondBandTypeInfo);
                }
            }
            return list;
        }

        /// <summary>
        /// Runs the shared multi-row handler on this grid.
        /// </summary>
        protected virtual void button_multi_Click(object sender, EventArgs e)
        {
            BaseControlDefine.button_multi_Click(button_multi,dgv);
        }
        /// <summary>
        /// Checks that a band fits the profile's model. A null band fails, and an unknown profile
        /// passes. A single-band model needs its first band ID; a dual-band model needs either ID.
        /// A mismatch shows a message naming both bands.
        /// </summary>
        public static bool checkBandType(string orgPPSProfile, RFBandTypeInfo DKFbandTypeInfo)
        {
            if (DKFbandTypeInfo == null) return false;

            ProfileInfo orgPPSProfileInfo = InitSet.Instance.AllProfileInfos.Find(f => f.DBFileAbsolutePath == orgPPSProfile);
            if (orgPPSProfileInfo == null) return true;

            ModelNumberInfo model = InitSet.FindModelInfoInAllModel(orgPPSProfileInfo.Model);
            if (model == null) return false;

            if (model.mfgProductCode.RFBandSingleDual == "S")
            {
                if (model.mfgProductCode.RFFirstBandTypeID != DKFbandTypeInfo.ID)
                {
                    PPSMessageBox.PromptInfo(string.Format(LKeyU4.P25TrunkingSystem_BandNotMatch, GetBandNameByID(DKFbandTypeInfo.ID),
                   model.BandTypeDisplayName));
                    return false;
                }
            }
            else if (model.mfgProductCode.RFBandSingleDual == "D")
            {
                if (model.mfgProductCode.RFFirstBandTypeID != DKFbandTypeInfo.ID && model.mfgProductCode.RFSecondBandTypeID != DKFbandTypeInfo.ID)
                {
                    PPSMessageBox.PromptInfo(string.Format(LKeyU4.P25TrunkingSystem_BandNotMatch, GetBandNameByID(DKFbandTypeInfo.ID),
                    model.BandTypeDisplayName));
                    return false;
                }

            }
            return true;
        }
        /// <summary>
        /// Returns the name of the band with this ID, or "" if there is none.
        /// </summary>
        public static string GetBandNameByID(int ID)
        {
            string name = "";
            RFBandTypeInfo typeone = InitSet.Instance.AllRFBandType.Find(b => b.ID == ID);
            if (typeone != null)
                name = typeone.Name;
            return name;
        }
        #endregion

        #region ColumnHeaderStyle
        /// <summary>
        /// Column groups get their own header colours, except in high contrast mode, where the
        /// system colours are left alone.
        /// </summary>
        private void SetDgvHeaderStyle()
        {
           if (!SystemInformation.HighContrast)
           {
               Column_Flag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
               Column_Select.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
               Column_Alias.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
               Column_Band.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
               Column_wacnID.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
               Column_SystemID.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
               Column_Detail.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
               Column_TgidDisplay.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
               Column_subGroupDisplay.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
               Column_SUIDDisplay.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor4;
               Column_IndividualDisplay.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor4;
           }
        }
        /// <summary>
        /// The column header colours are reapplied after the base class changes the contrast
        /// settings.
        /// </summary>
        public override void SetHighContrast()
        {
            base.SetHighContrast();
            SetDgvHeaderStyle();
        }
        #endregion

        #region Import&Export
        /// <summary>
        /// Imports a zip made by StartExportSelect. The archive is extracted to a cleared temp
        /// folder, then each system listed in its P25TTotal.db is copied in under a new GUID and
        /// added as a row.
        /// </summary>
        private void button_Import_Click(object sender, EventArgs e)
        {
            OpenFileDialog od = new OpenFileDialog();
            od.Title = LKeyU4.frmImport_M_SelectImportFile;
            od.Filter = "PPS data file(*.zip)|*.zip";
            if (od.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                string dirPath = ResourcesPath.GetTempP25TPublicResourcePath();
                // The temp folder is emptied first, so files from an earlier import or export
                // cannot be picked up.
                ResourcesPath.clearAndCreateDir(dirPath);
                string allPath = dirPath + "\\P25 Trunking System Public Resource.zip";
                using (ZipFile zip = new ZipFile(od.FileName))
                {
                    foreach (ZipEntry entry in zip)
                    {
                        // Leading slashes are removed so the entry path is combined with the temp
                        // folder as a relative path.
                        string entryName = entry.FileName.TrimStart('/', '\\');
                        // Entries that would resolve outside the temp folder, for example through
                        // "..", are skipped.
                        if (!isPathInsideDir(dirPath, Path.Combine(dirPath, entryName)))
                            continue;
                        entry.Extract(dirPath);
                    }
                }
                // An archive without P25TTotal.db is rejected with the invalid-file message.
                string dbPath = dirPath + "\\P25TTotal.db";
                if (!File.Exists(dbPath))
                {
                    PPSMessageBox.PromptInfo(LKeyU4.frmCsvFile_M_Illegal);
                    return;
                }

                SQLiteDataBase tempDB = new SQLiteDataBase(dbPath);
                DataTable tabP25TrunkingSecurity = tempDB.GetTableByName("tabP25TrunkingSecurity");
                // Each listed system needs its own "<ID>.db" inside the temp folder. Rows without
                // one are skipped.
                foreach(DataRow row in tabP25TrunkingSecurity.Rows)
                {
                    string id = row["P25TrunkingID"].ToString();
                    string dbfilepath = dirPath + "\\" + id + ".db";
                    if (!isPathInsideDir(dirPath, dbfilepath) || !File.Exists(dbfilepath))
                        continue;

                    // The file gets a new GUID, so importing the same archive twice does not clash
                    // with systems already present.
                    string newid= Guid.NewGuid().ToString();
                    string newFilePath = getTrunkingDBPath(newid);
                    File.Copy(dbfilepath, newFilePath);

                    DataRow nr = m_tabP25TrunkingSecurity.NewRow();
                    GroupList.CopyRow(nr,row);
                    nr["Flag"] = PPSDataGridView.Bitmap_Empty;
                    nr["Select"] = m_isExportSelectMode;
                    nr["P25TrunkingID"] = newid;
                    // A name that is already taken is replaced by the next free "Trs Sys" name.
                    int exFindRowIndex = CommonFunction.FindRowIndexWithSameName(nr["SystemName"].ToString(), m_tabP25TrunkingSecurity, "SystemName", -1);
                    if (exFindRowIndex > -1)
                        nr["SystemName"] = CommonFunction.GetNextName("Trs Sys", m_tabP25TrunkingSecurity, "SystemName", false);

                    updateRowDetail(nr);
                    m_tabP25TrunkingSecurity.Rows.Add(nr);
                }
                dgv.setCurrentRow(m_tabP25TrunkingSecurity.Rows.Count - 1);
                if (m_isExportSelectMode)
                {
                    dgv.MaxSelectedCount = dgv.RowCount;
                    label_allowSelect.Text = string.Format("Max Select:{0}", dgv.RowCount);
                    dgv.UpdateHeadChcekSelect(null, null);
                }
                updateDgvToolBar();
                PPSMessageBox.PromptSuccess(LKeyU4.frmImport_M_ImportSuccess);
            }
        }

        /// <summary>
        /// Compares full paths, ignoring case. The base gets a trailing separator so that "C:\t2\a"
        /// does not count as inside "C:\t". Example: "C:\t\..\x.db" resolves to "C:\x.db" and
        /// returns false.
        /// </summary>
        private static bool isPathInsideDir(string baseDir, string path)
        {
            string basePath = Path.GetFullPath(baseDir).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        private void button_Export_Click(object sender, EventArgs e)
        {
            ExportSelectMode(true);
        }
        /// <summary>
        /// Shows or hides the check column and selection panel. A call with the current mode does
        /// nothing. While the mode is on, every row may be checked.
        /// </summary>
        public void ExportSelectMode(bool IsExport)
        {
            if (m_isExportSelectMode == IsExport) return;
            m_isExportSelectMode = IsExport;
            Column_Select.Visible = IsExport;
            panel_selet.Visible = IsExport;
            // The limit is set to the current row count each time the mode is switched.
            dgv.MaxSelectedCount = m_tabP25TrunkingSecurity.Rows.Count;
            label_allowSelect.Text = string.Format("Max Select:{0}", m_tabP25TrunkingSecurity.Rows.Count);
            // The handler is always detached, and reattached only when entering the mode, so it is
            // never subscribed twice.
            dgv.selectEvent -= selectEventHandler;
            if(IsExport)
                dgv.selectEvent += selectEventHandler;

            if (ExportModeEvent != null)
                ExportModeEvent(IsExport);

            updateDgvToolBar();

        }

        /// <summary>
        /// Writes the checked systems into a zip. The archive holds a copy of the library database
        /// whose tabP25TrunkingSecurity lists only those systems, plus their system files at the
        /// root. It returns false when nothing is checked or the save dialog is cancelled.
        /// </summary>
        public bool StartExportSelect()
        {
            if (!getSelectSystemMap()) return false;

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "Export to";
            sfd.CheckFileExists = false;
            sfd.OverwritePrompt = true;
            sfd.Filter = "PPS data file(*.zip)|*.zip";
            // The default name joins the PPSVersion and SubVersion app settings, a fixed label and
            // a timestamp. Characters not allowed in file names are then removed.
            sfd.FileName = string.Format("GxPPS_{0}_{1}_{2}.zip",
                ConfigurationManager.AppSettings["PPSVersion"].ToString() + " " +
                ConfigurationManager.AppSettings["SubVersion"].ToString(),
                "P25 Trunking System Public Resource",
                DateTime.Now.ToString("yyyyMMddHHmmss"));
            foreach (char invalidChar in Path.GetInvalidFileNameChars())
                sfd.FileName = sfd.FileName.Replace(invalidChar.ToString(), string.Empty);
            if (sfd.ShowDialog() != DialogResult.OK) return false;

            // Work happens in the same temp folder the import uses, cleared first.
            string dirPath = ResourcesPath.GetTempP25TPublicResourcePath();
            ResourcesPath.clearAndCreateDir(dirPath);
            string allPath = dirPath + "\\P25 Trunking System Public Resource.zip";
            
            string dbPath = dirPath + "\\P25TTotal.db";
            // The library database is copied and its system table emptied, so only the selected
            // rows are written back.
            File.Copy(ResourcesPath.P25TTotalDBPath(), dbPath, true);
            SQLiteDataBase tempDB = new SQLiteDataBase(dbPath);
            DataTable tabP25TrunkingSecurity = tempDB.GetTableByName("tabP25TrunkingSecurity");
            tabP25TrunkingSecurity.Clear();
            
            using (ZipFile zip = new ZipFile())
            {
                // A threshold of -1 turns off parallel compression for this archive.
                zip.ParallelDeflateThreshold = -1;
                foreach (KeyValuePair<DataRow, string> kv in SelectSystemMap)
                {
                    DataRow r = kv.Key;
                    DataRow newRow = tabP25TrunkingSecurity.NewRow();
                    GroupList.CopyRow(newRow, r);
                    tabP25TrunkingSecurity.Rows.Add(newRow);

                    string path = kv.Value;
                    if (!File.Exists(path)) continue;
                    string fileName = Path.GetFileName(path);
                    string des = Path.Combine(dirPath, fileName);
                    File.Copy(path, des, true);
                    // Files go to the archive root, where button_Import_Click looks for "<ID>.db"
                    // next to P25TTotal.db.
                    zip.AddFile(des, "\\");
                }
                // The table is saved before the database is added to the archive, so the archive
                // gets the filled copy.
                tempDB.SaveDataTableEx(tabP25TrunkingSecurity, false);
                zip.AddFile(dbPath, "\\");
                zip.Save(allPath);
            }
            // The archive is built in the temp folder and then copied to the chosen path,
            // replacing any existing file there.
            File.Copy(allPath, sfd.FileName, true);
            PPSMessageBox.PromptSuccess(LKeyU4.frmExport_M_ExportSuccess);
            return true;
        }

        #endregion

    }
}
