/*
 * Hosts an editable grid of conventional frequency entries, where each row holds a GUID key, an
 * alias of at most 14 characters, a receive frequency and a bandwidth code, and the transmit
 * values copy the receive ones. init must run first: it reads the radio model's receive band
 * ranges into a range map and a lowest start frequency, then binds the grid to the profile table
 * plus three display-only columns. Add, paste and both csv imports build rows the same way
 * (display value times 1,000,000 stored as an integer, five-decimal display text, bandwidth code
 * "1" by default) and then refresh the toolbar counts. checkParam validates aliases and Save
 * writes the table back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Raldafen.Controls;
using Raldafen.PPSLog;
using PpsLanguage.Properties;
using View.BaseControl;
using View.Common;
using View.Profile;
using View.AddrBaseControl;

namespace View.FrequencySetting
{
    /// <summary>
    /// Page control for the frequency list; it keeps the bound DataTable, the band range map and
    /// the lowest receive frequency as shared state for every add, paste, import and edit path.
    /// </summary>
    public class FreqSettingControl : BasePageControl
    {
        protected FoucePanel panel_dgv_toolbar;
        protected Label label_total;
        protected Button button_delete;
        protected Label label_max;
        protected Button button_add;
        protected Button button_multi;
        protected FoucePanel panel_dgv;
        public PPSDataGridView dgv;
        private DataGridViewCheckBoxColumn Column_Select;
        private DataGridViewImageColumn Column_Flag;
        private DataGridViewTextBoxColumn Column_Alias;
        private NumericUpDownColumn Column_RxFreq;
        private DataGridViewComboBoxColumn Column_RxBandwidth;
        private DataGridViewTextBoxColumn Column_RxFreq_org;
        private DataGridViewTextBoxColumn Column_FreqID;
        private DataGridViewTextBoxColumn Column_TransmitMode;
        private DataGridViewTextBoxColumn Column_TxFreq;
        private DataGridViewTextBoxColumn Column_TxBandWidth;
        private StepNoteControl stepNoteControl1;

        /// <summary>
        /// Sets the grid up as sortable by alias and Rx frequency, keyed by FreqID, with the alias
        /// column under character management, and wires the grid's context menu Add/Delete/Paste to
        /// the same handlers as the toolbar.
        /// </summary>
        public FreqSettingControl()
            : base()
        {
            // 此调用是设计器所必需的。
            InitializeComponent();
            dgv.Style1();
            SetDgvHeaderStyle();
            dgv.SortColumnIndexList.Add(Column_Alias.Index);
            dgv.SortColumnIndexList.Add(Column_RxFreq.Index);
            this.dgv.AllowDrop = true;
            this.dgv.PrimaryKeyColumnIndex = Column_FreqID.Index;
            this.dgv.CharacterManageColumnIndexList.Add(Column_Alias.Index);

            // Both menu features are enabled here; setForResource calls this again with false to
            // build the read-only variant.
            this.dgv.initContextMenu(true, true);
            this.dgv.AddMenuItem.Click += new EventHandler(addMenuItem_Click);
            this.dgv.DeleteMenuItem.Click += new EventHandler(deleteMenuItem_Click);
            this.dgv.PasteMenuItem.Click += new EventHandler(pasteMenuItem_Click);

            UpdateControlPosition(this.panel_dgv_toolbar, false);
        }
        /// <summary>
        /// Turns the page into a read-only resource view: no add/delete/paste menu, hidden toolbar,
        /// a non-editable grid and the applied-menu handling from the base class.
        /// </summary>
        public override void setForResource()
        {
            this.dgv.initContextMenu(false, false);
            this.dgv.initAppliedMenu();
            this.panel_dgv_toolbar.Visible = false;
            this.dgv.ReadOnly = true;
            this.BindResourceDataGridViewApplyEvent(this.dgv);
        }
        /// <summary>
        /// 粘贴菜单点击
        /// </summary>
        private void pasteMenuItem_Click(object sender, EventArgs e)
        {
            //粘贴按钮可用
            if (CopyPasteFunction.hadBoardData(this.m_tabConvFreqList.TableName))
            {
                // Only the first clipboard table is used; a null or empty list, or a first table
                // with no rows, makes the paste do nothing.
                List<DataTable> tabs = CopyPasteFunction.getBoardDataList(this.m_tabConvFreqList.TableName);
                if (tabs != null && tabs.Count > 0 && tabs[0].Rows.Count > 0)
                {
                    // The loop stops once the table holds 1024 rows, so a large clipboard is cut
                    // off silently at that size.
                    for (int i = 0; i < tabs[0].Rows.Count && this.m_tabConvFreqList.Rows.Count < 1024; i++)
                    {
                        DataRow boardDataRow = tabs[0].Rows[i];
                        // The clipboard holds the display text, so it is scaled back to the stored
                        // unit, e.g. "851.0125" becomes 851012500 before the range check.
                        decimal boardRxFreq = Convert.ToDecimal(boardDataRow["RxFreq_display"]) * 1000000;
                        int boardRxBW = Convert.ToInt32(boardDataRow["RxBandWidth"]);
                        string errorMessage = String.Empty;
                        // Each pasted row starts from the same defaults as a new row (fresh GUID,
                        // next free "Frequency" name, lowest band frequency, bandwidth "1"); the
                        // fields below overwrite them only when the clipboard value is acceptable.
                        DataRow newRow = this.newDataTableRow();
                        // Only the Rx side is checked (Tx is passed as null); an out-of-range
                        // frequency keeps the default frequency instead of rejecting the row.
                        if (this.CheckRxFreqRange(boardRxFreq, null,ref errorMessage))
                        {
                            newRow["RxFreq_display"] = string.Format("{0:000.00000}", boardRxFreq / 1000000);
                            newRow["RxFreq"] = (int)boardRxFreq;
                            newRow["TxFreq"] = newRow["RxFreq"];
                        }
                        // The bandwidth is kept only if its code is one the column offers for this
                        // model, e.g. code "3" is dropped on a model without the 20 kHz entry.
                        List<NameValueVModel> RxBW = this.Column_RxBandwidth.DataSource as List<NameValueVModel>;
                        if (null != RxBW.Find(p => p.Value.ToString() == boardRxBW.ToString()))
                        {
                            newRow["RxBandWidth"] = boardRxBW.ToString();
                            newRow["TxBandWidth"] = newRow["RxBandWidth"];
                        }
                        //粘贴将名字拷贝
                        if (CommonFunction.FindRowIndexWithSameName(boardDataRow["Name"].ToString(), this.m_tabConvFreqList, "Name",-1) < 0)
                            newRow["Name"] = boardDataRow["Name"];
                        this.m_tabConvFreqList.Rows.Add(newRow);
                    }
                    // Selects the last row, which is the last pasted row, and refreshes the count
                    // labels and button states.
                    this.dgv.setCurrentRow(this.m_tabConvFreqList.Rows.Count - 1);//定位
                    this.updateDgvToolBar();
                }
            }
        }
        /// <summary>
        /// 删除菜单点击
        /// </summary>
        private void deleteMenuItem_Click(object sender, EventArgs e)
        {
            // Routes the grid menu to the toolbar button logic so both paths share the same row
            // count limits.
            this.button_delete_Click(null, null);
        }

        /// <summary>
        /// 添加菜单点击
        /// </summary>
        private void addMenuItem_Click(object sender, EventArgs e)
        {
            // Shares the toolbar add logic; the menu item's Enabled state is kept in step by
            // updateDgvToolBar.
            this.button_add_Click(null, null);
        }

        #region “自由设置” 中自定义名字规则的功能

        protected virtual void button_multi_Click(object sender, EventArgs e)
        {
            // The shared helper gets both the button and the grid, so its behaviour applies to
            // this grid's rows.
            BaseControlDefine.button_multi_Click(this.button_multi, this.dgv);
        }
        #endregion

        /// <summary>
        /// 构建DataTable一行
        /// </summary>
        /// <returns></returns>
        private DataRow newDataTableRow()
        {
            // Builds a detached row with every column filled; the caller decides whether to add
            // it, so nothing changes the table until Rows.Add.
            DataRow newRow = this.m_tabConvFreqList.NewRow();
            newRow["FreqID"] = System.Guid.NewGuid().ToString();
            // GetNextName scans the Name column, so a name generated here differs from those of
            // rows already in the table, but not from other detached rows that are still pending.
            newRow["Name"] = CommonFunction.GetNextName("Frequency", this.m_tabConvFreqList, "Name",false);
            newRow["TransmitMode"] = 1;
            // m_minFreq comes from initBWandFreqColumn, which is why init must run before any row
            // is created.
            newRow["RxFreq"] = this.m_minFreq;
            newRow["TxFreq"] = newRow["RxFreq"];
            newRow["RxBandWidth"] = "1";
            newRow["TxBandWidth"] = newRow["RxBandWidth"];
            newRow["Flag"] = PPSDataGridView.Bitmap_Empty;
            newRow["Select"] = false;
            // The display text is derived from the stored integer, e.g. 851012500 becomes
            // "851.01250".
            newRow["RxFreq_display"] = string.Format("{0:000.00000}", Convert.ToDecimal(newRow["RxFreq"].ToString()) / 1000000);
            return newRow;
        }
    
        /// <summary>
        /// Adds a default row at the end and selects it; the button is disabled by updateDgvToolBar
        /// once MaxCount rows exist.
        /// </summary>
        protected virtual void button_add_Click(object sender, EventArgs e)
        {
            DataRow newRow = newDataTableRow();
            this.m_tabConvFreqList.Rows.Add(newRow);
            this.dgv.setCurrentRow(this.m_tabConvFreqList.Rows.Count - 1);
            this.updateDgvToolBar();
        }

        protected virtual void button_delete_Click(object sender, EventArgs e)
        {
            // Nothing is selected, so there is nothing to delete and no prompt is shown.
            if (this.dgv.SelectedRows.Count <= 0)
            {
                return;
            }
            //有二次确认的功能
            if (!BaseControlDefine.button_delete_Click(null, null))
            {
            }
            else
            {
                //只剩1个 不允许删除
                if (this.dgv.RowCount == 1)
                {
                    return;
                }

                // At least one row must survive: when every row is selected, one fewer is deleted,
                // e.g. 3 rows all selected gives deleteCount 2, so the first two rows in
                // SelectedRows order are removed.
                int deleteCount = this.dgv.SelectedRows.Count;
                //最后1行不能删除
                if (this.dgv.RowCount == this.dgv.SelectedRows.Count)
                {
                    deleteCount--;
                }
                List<DataGridViewRow> needDeletedRows = new List<DataGridViewRow>();
                Dictionary<string, List<string>> cannotDeletedItems = new Dictionary<string, List<string>>();

                foreach (DataGridViewRow row in this.dgv.SelectedRows)
                {
                    if (deleteCount == 0)
                    {
                        break;
                    }
                    needDeletedRows.Add(row);
                    deleteCount--;
                }
                // Deletion is handed to the grid as one list, then the toolbar is refreshed so the
                // total and button states match the new count.
                this.dgv.DeleteRows(needDeletedRows);
                this.updateDgvToolBar();
            }
        }
        /// <summary>
        /// Collects "ZoneID_KnobIndex" keys for every single and advanced channel knob row that
        /// points at this FreqID, and returns true only when none refer to it; the list is created
        /// if null and appended to, not cleared.
        /// </summary>
        private bool CheckIfCanDelete(string freqID, ref List<string> zoneKnobList)
        {
            if (zoneKnobList == null)
                zoneKnobList = new List<string>();
            // The knob tables are loaded from the profile database on first use and cached in
            // fields for later calls.
            if (this.m_tabSingleConvCHKnob == null)
                this.m_tabSingleConvCHKnob = this.m_profileDB.GetTableByName("tabSingleConvCHKnob");
            DataRow[] zoneRows = CommonFunction.DataTableSelect(this.m_tabSingleConvCHKnob, "ConvFreqID = '{0}'", freqID);
            if(zoneRows != null && zoneRows.Length > 0)
            {
                foreach (DataRow zoneRow in zoneRows)
                {
                    zoneKnobList.Add(string.Format("{0}_{1}", zoneRow["ZoneID"], zoneRow["KnobIndex"]));
                }
            }

            if (this.m_tabAdvancedConvCHKnob == null)
                this.m_tabAdvancedConvCHKnob = this.m_profileDB.GetTableByName("tabAdvancedConvCHKnob");
            DataRow[] advancedZoneRows = CommonFunction.DataTableSelect(this.m_tabAdvancedConvCHKnob, "ConvFreqID = '{0}'", freqID);
            if (advancedZoneRows != null && advancedZoneRows.Length > 0)
            {
                foreach (DataRow zoneRow in advancedZoneRows)
                {
                    zoneKnobList.Add(string.Format("{0}_{1}", zoneRow["ZoneID"], zoneRow["KnobIndex"]));
                }
            }
            return zoneKnobList.Count == 0;
        }

        /// <summary>
        /// Derives the toolbar state from the grid row count: add is allowed below MaxCount, delete
        /// only when more than one row exists, and the context menu items mirror the buttons.
        /// </summary>
        protected virtual void updateDgvToolBar()
        {
            this.button_add.Enabled = this.dgv.RowCount < this.MaxCount;
            this.button_delete.Enabled = this.dgv.RowCount > 1; //不能全部删除干净，至少留下一条记录
            this.dgv.AddMenuItem.Enabled = this.button_add.Enabled;
            this.dgv.DeleteMenuItem.Enabled = this.button_delete.Enabled;
            this.label_max.Text = String.Format("Max: {0}", MaxCount);
            this.label_total.Text = String.Format("Total: {0}", this.dgv.RowCount);
        }

        /// <summary>
        /// Starts very high so Math.Min in initBWandFreqColumn replaces it with the lowest Rx band
        /// start; it keeps this value if no Rx range is read.
        /// </summary>
        int m_minFreq = 999999999;
        /// <summary>
        /// Upper limit on rows, shared by add, the toolbar label and both import paths.
        /// </summary>
        int MaxCount = 1024;
        /// <summary>
        /// Maps each Rx band's start to its end in display units (value divided by 1,000,000);
        /// filled by initBWandFreqColumn and used by the imports to accept or reject frequencies.
        /// </summary>
        Dictionary<decimal, decimal> m_RangeMap = new Dictionary<decimal, decimal>();

        public override string HelpPage
        {
            get
            {
                return "3_ConventionalFrequencySetting.html";
            }
        }

        /// <summary>
        /// Links the three editable columns to their help keys for the page's help lookup.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>(){
                {this.Column_Alias, "Name"},
                {this.Column_RxFreq, "RxFreq"},
                {this.Column_RxBandwidth, "RxBandWidth"}
            };
        }

        /// <summary>
        /// tabConvFreqList_DetailReport
        /// </summary>
        /// <param name="OrgTab"></param>
        /// <returns></returns>
        public static DataTable tabConvFreqList_DetailReport(DataTable OrgTab)
        {
            DataTable pTab = new DataTable();
            pTab.Columns.Add("FreqID");
            pTab.Columns.Add("Name");
            pTab.Columns.Add("RxFreq");
            pTab.Columns.Add("RxBandWidth");

            foreach (DataRow row in OrgTab.Rows)
            {
                DataRow NewRow = pTab.NewRow();
                // The row is added before its fields are filled; DataRow field writes after Add
                // still land in the table.
                pTab.Rows.Add(NewRow);
                NewRow["FreqID"] = row["FreqID"];
                NewRow["Name"] = row["Name"];
                NewRow["RxFreq"] = string.Format("{0:000.00000}",Convert.ToDecimal(row["RxFreq"].ToString())/1000000);
                NewRow["RxBandWidth"] = ConvertBandWidth(row["RxBandWidth"].ToString());
            }
            return pTab;
        }
        /// <summary>
        /// Turns a stored bandwidth code into its kHz label ("1" to "12.5", "2" to "25", "3" to
        /// "20"); any other code gives an empty string.
        /// </summary>
        private static string ConvertBandWidth(string org)
        {
            if (org == "1") return "12.5";
            else if (org == "2") return "25";
            else if (org == "3") return "20";
            else return "";
        }
        /// <summary>
        /// FM设备 频段的起始频率可能会重叠：
        /// 如：直接数据库查询 频段频率范围 700M HI: 851~870 700M LO:851~866 ，但modelinfoDB.rtf中只配置812MHZ
        /// 记录下最小的频
        /// </summary>
        private void initBWandFreqColumn()
        {
            // A local map is filled first and only assigned to the column and to m_RangeMap at the
            // end, so both share the same finished instance.
            Dictionary<decimal, decimal> RangeMap = new Dictionary<decimal, decimal>();

            // Codes "1" and "2" are always offered; "3" is added only when the model supports 20
            // kHz, matching the labels used by ConvertBandWidth.
            List<NameValueVModel> BW_list = new List<NameValueVModel>();
            BW_list.Add(new NameValueVModel { Name = "12.5", Value = "1" });
            BW_list.Add(new NameValueVModel { Name = "25", Value = "2" });
            // Without a profile database, or when the profile or model can't be found, the column
            // still gets the two default bandwidths and an empty range map.
            if (null != this.m_profileDB)
            {
                // The profile is matched by comparing its database file path with the open
                // database's connection string.
                ProfileInfo currentDBInfo = InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == m_profileDB.ConnectionString);
                if (null != currentDBInfo)
                {
                    ModelNumberInfo currentModelinfo = InitSet.FindModelInfoInAllModel(currentDBInfo.Model);
                    if (null != currentModelinfo)
                    {
                        if (currentModelinfo.isSupportBandWidth20KHz())
                        {
                            BW_list.Add(new NameValueVModel { Name = "20", Value = "3" });
                        }
                        if (null != currentModelinfo.FirstBandTypeInfo
                            && null != currentModelinfo.FirstBandTypeInfo.BandRanges
                            && currentModelinfo.FirstBandTypeInfo.BandRanges.Count > 0)
                        {
                            foreach (RFBandRange item in currentModelinfo.FirstBandTypeInfo.BandRanges)
                            {
                                RFBandRange rfr = item;
                                // Only receive ranges (RxTx 0) feed the map and the lowest
                                // frequency; transmit ranges are checked only in CheckRxFreqRange.
                                if (rfr.RxTx != 0)//Tx只作选用频率上下限判断
                                {
                                    continue;
                                }
                                m_minFreq = Math.Min(m_minFreq, rfr.MinFreq);
                                // Keys and values are scaled to display units, e.g. a range
                                // 851000000 to 870000000 becomes 851 to 870.
                                RangeMap.Add(Convert.ToDecimal(rfr.MinFreq) / 1000000, Convert.ToDecimal(rfr.MaxFreq) / 1000000);
                            }
                        }
                        if (null != currentModelinfo.SecondBandTypeInfo
                            && null != currentModelinfo.SecondBandTypeInfo.BandRanges
                            && currentModelinfo.SecondBandTypeInfo.BandRanges.Count > 0)
                        {
                            foreach (RFBandRange item in currentModelinfo.SecondBandTypeInfo.BandRanges)
                            {
                                RFBandRange rfr = item;
                                if (rfr.RxTx != 0)////Tx只作选用频率上下限判断
                                {
                                    continue;
                                }
                                m_minFreq = Math.Min(m_minFreq, rfr.MinFreq);
                                decimal first = Convert.ToDecimal(rfr.MinFreq) / 1000000;
                                decimal second = Convert.ToDecimal(rfr.MaxFreq) / 1000000;
                                // When the second band starts at the same frequency as one already
                                // mapped, the wider upper limit is kept instead of adding a
                                // duplicate key. This handles the overlapping band starts in the
                                // summary above. A second-band start that is already present with
                                // an equal or smaller upper limit leaves the mapped range as it is.
                                if (RangeMap.ContainsKey(first))
                                {
                                    if (second > RangeMap[first])
                                        RangeMap[first] = second;
                                }
                                else
                                {
                                    RangeMap.Add(Convert.ToDecimal(rfr.MinFreq) / 1000000, Convert.ToDecimal(rfr.MaxFreq) / 1000000);
                                }
                            }

                        }
                    }
                }
            }

            // The combo column shows Name ("12.5") and stores Value ("1"), so the table keeps the
            // code, not the label.
            this.Column_RxBandwidth.DataSource = BW_list;
            this.Column_RxBandwidth.DisplayMember = "Name";
            this.Column_RxBandwidth.ValueMember = "Value";
            this.Column_RxFreq.DecimalPlaces = 5;
            // The spin step is 0.0125 in display units with five decimal places, and the range map
            // limits what the numeric column accepts.
            this.Column_RxFreq.Increment = Convert.ToDecimal(0.0125);
            this.Column_RxFreq.RangeMap = RangeMap;
            this.Column_RxFreq.DisplayFormat = "{0:000.00000}";
            m_RangeMap = RangeMap;
        }

        /// <summary>
        /// Rx Freq 范围：exp：
        /// FM需求 Rx Freq字段： 800M: 821-824/850-870 Tx:/866-869 
        /// 本样机的 中间，不能允许输入。但输入 821.05 时，由于小数点的关系，就会自动改0为有效。 也就是在数据库所有频段频率范围只有:
        /// 821～824 850-870 866-869范围， 本样机的中间区域：800～820、824.05～849.975区域，输入数据后，但提交前自动改最接近允许范围。
        /// </summary>
        public Dictionary<decimal, decimal> RangeMap
        {
            // Returns the same map instance that the Rx frequency column uses, so callers see the
            // ranges set by the last initBWandFreqColumn run.
            get { return this.m_RangeMap; }
        }
        /// <summary>
        /// Lazily loaded by CheckIfCanDelete; null until the first delete check.
        /// </summary>
        private DataTable m_tabSingleConvCHKnob = null;
        private DataTable m_tabAdvancedConvCHKnob = null;
        /// <summary>
        /// The table bound to the grid; import paths replace it with a new table, so other code
        /// must read the field rather than keep an older reference.
        /// </summary>
        private DataTable m_tabConvFreqList = null;
        /// <summary>
        /// Order matters: band ranges and m_minFreq are prepared before the table is bound, so
        /// later default rows use valid values.
        /// </summary>
        public override void init()
        {
            this.initBWandFreqColumn();
            if (null != this.m_profileDB)
            {
                this.m_tabConvFreqList = this.m_profileDB.GetTableByName("tabConvFreqList");
            }
            // When the profile has no such table, an empty one with the stored column set is built
            // so the page still works with no data.
            if (null == this.m_tabConvFreqList)
            {
                this.m_tabConvFreqList = new DataTable();
                this.m_tabConvFreqList.Columns.Add("FreqID");
                this.m_tabConvFreqList.Columns.Add("Name");
                this.m_tabConvFreqList.Columns.Add("TransmitMode");
                this.m_tabConvFreqList.Columns.Add("RxFreq");
                this.m_tabConvFreqList.Columns.Add("TxFreq");
                this.m_tabConvFreqList.Columns.Add("RxBandWidth");
                this.m_tabConvFreqList.Columns.Add("TxBandWidth");
            }
            // Flag, Select and RxFreq_display exist only for the grid; adding them a second time
            // on the same table would throw, so this runs once per table.
            this.m_tabConvFreqList.Columns.Add("Flag", typeof(System.Drawing.Image));
            this.m_tabConvFreqList.Columns.Add("Select");
            this.m_tabConvFreqList.Columns.Add("RxFreq_display");
            try
            {
                if (this.m_tabConvFreqList.Rows.Count > 0)
                {
                    foreach (DataRow row in this.m_tabConvFreqList.Rows)
                    {
                        row["Flag"] = PPSDataGridView.Bitmap_Empty;
                        row["Select"] = false;
                        // Each stored frequency gets its display text, e.g. 460012500 becomes
                        // "460.01250"; a value that isn't numeric throws and the catch logs it.
                        row["RxFreq_display"] = string.Format("{0:000.00000}", Convert.ToDecimal(row["RxFreq"].ToString()) / 1000000);
                    }
                }

                // A failure before this line is logged and leaves the grid unbound, but the
                // toolbar is still refreshed below.
                this.dgv.DataSource = this.m_tabConvFreqList;
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
            }
            updateDgvToolBar();
        }

        /// <summary>
        /// Returns an empty list when every alias is present and unique; otherwise it returns a
        /// single message and selects the first bad row.
        /// </summary>
        public override List<string> checkParam()
        {
            // EndEdit commits a cell still in edit mode so its value is part of the check.
            this.dgv.EndEdit();
            List<string> result = new List<string>();
            Dictionary<string, int> aliasMap = new Dictionary<string, int>();
            //检查别名是否都存在，是否有重复
            for (int i = 0; i < this.m_tabConvFreqList.Rows.Count; i++)
            {
                string alias = this.m_tabConvFreqList.Rows[i]["Name"].ToString();
                if (string.IsNullOrEmpty(alias))
                {
                    result.Add("The frequency Alias can not be left blank!");
                    this.dgv.setCurrentRow(i);
                    break;
                }
                // Aliases are compared exactly as strings, so "Ch1" and "ch1" count as different.
                if (aliasMap.ContainsKey(alias))
                {
                    result.Add("The frequency Alias exist!");
                    this.dgv.setCurrentRow(i);
                    break;
                }
                aliasMap.Add(alias, i);
            }
            return result;
        }

        /// <summary>
        /// Commits any pending edit before writing, since an uncommitted cell value would not yet
        /// be in the DataTable.
        /// </summary>
        public override bool Save()
        {
            this.dgv.EndEdit();
            m_profileDB.SaveDataTableEx(this.m_tabConvFreqList, false);
            return true;
        }

        /// <summary>
        /// Rx Freq 显示值改变时，同步更新 RxFreq
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to the Rx display column are mirrored; header events (row -1) and other
            // columns are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex == this.Column_RxFreq.Index)
            {
                // The display value is scaled to the stored integer, e.g. 851.0125 becomes
                // 851012500, and TxFreq is set to the same value so both stay equal.
                m_tabConvFreqList.Rows[e.RowIndex]["RxFreq"] = Convert.ToInt32(Convert.ToDecimal(this.dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)*1000000);
                m_tabConvFreqList.Rows[e.RowIndex]["TxFreq"] = m_tabConvFreqList.Rows[e.RowIndex]["RxFreq"];
            }
        }

        /// <summary>
        /// Rx Freq 范围：exp：
        /// </summary>
        /// <param name="RxValue"></param>
        /// <param name="errorMsg"></param>
        /// <returns></returns>
        private System.Boolean CheckRxFreqRange(decimal? RxValue, decimal? TxValue, ref string errorMsg)
        {
            ProfileInfo currentDBInfo = InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == m_profileDB.ConnectionString);
            if (null == currentDBInfo)
            {
                return true;
            }
            ModelNumberInfo currentModelInfo = InitSet.FindModelInfoInAllModel(currentDBInfo.Model);
            if (null == currentModelInfo)
            {
                return true;
            }
            List<RFBandTypeInfo> rfCells = new List<RFBandTypeInfo>();
            if (null != currentModelInfo.FirstBandTypeInfo)
            {
                rfCells.Add(currentModelInfo.FirstBandTypeInfo);
            }
            if (null != currentModelInfo.SecondBandTypeInfo)
            {
                rfCells.Add(currentModelInfo.SecondBandTypeInfo);
            }
            // This triggers when the model defines neither band type.
            if (null == rfCells || rfCells.Count == 0)
            {
                return false;
            }
            string allBands = "";
            foreach (RFBandTypeInfo item in rfCells)
            {
                RFBandTypeInfo rfCell = item;
                allBands += rfCell.Name + ",";
            }
            // Band names are joined with " and ", e.g. "VHF,UHF," becomes "VHF and UHF" for the
            // error message.
            allBands = allBands.TrimEnd(',').Replace(",", " and ");

            bool IsRxRight = false;
            if (RxValue != null)
            {
                foreach (RFBandTypeInfo item in rfCells)
                {
                    RFBandTypeInfo rfCell = item;
                    foreach (RFBandRange rfr in rfCell.BandRanges)
                    {
                        if (rfr.RxTx != 0)//Tx只作选用频率上下限判断
                        {
                            continue;
                        }
                        // A match in any Rx range of either band type is enough; the inner break
                        // leaves only the current band type's ranges.
                        if (RxValue >= (decimal)rfr.MinFreq && RxValue <= (decimal)rfr.MaxFreq)
                        {
                            IsRxRight = true;
                            break;
                        }
                    }
                }
                if (!IsRxRight)
                {
                    errorMsg = string.Format(@"Rx Frequency is not in the valid frequency range of the {0} band, please check.", allBands);
                    return false;
                }
            }
            bool IsTxRight = false;
            if (TxValue != null)
            {
                foreach (RFBandTypeInfo item in rfCells)
                {
                    RFBandTypeInfo rfCell = item;
                    foreach (RFBandRange rfr in rfCell.BandRanges)
                    {
                        // Tx is checked only against transmit ranges (RxTx 1), the mirror of the
                        // Rx check above.
                        if (rfr.RxTx != 1)//Rx不作选用频率上下限判断
                        {
                            continue;
                        }
                        if (TxValue >= (decimal)rfr.MinFreq && TxValue <= (decimal)rfr.MaxFreq)
                        {
                            IsTxRight = true;
                        }
                    }
                }
                if (!IsTxRight)
                {
                    errorMsg = string.Format(@"Tx Frequency is not in the valid frequency range of the {0} band, please check.", allBands);
                    return false;
                }
            }

            //当Rx与Tx的值，全部存在，判断是否是同一段
            if (RxValue != null && TxValue != null)
            {
                bool sameBand = false;
                foreach (RFBandTypeInfo item in rfCells)
                {
                    RFBandTypeInfo rfCell = item;
                    bool isRxInBand = false;
                    var listRx = rfCell.BandRanges.FindAll(r => r.RxTx == 0);
                    foreach (RFBandRange rfr in listRx)
                    {
                        if (RxValue.Value >= (decimal)rfr.MinFreq && RxValue.Value <= (decimal)rfr.MaxFreq)
                        {
                            isRxInBand = true;
                        }
                    }
                    if (!isRxInBand)//Rx与Tx的值，不存在此段中
                    {
                        continue;
                    }
                    //----当Rx的值又在此段中，则判断Tx在不在
                    bool isTxInBand = false;
                    var listTx = rfCell.BandRanges.FindAll(r => r.RxTx == 1);
                    foreach (RFBandRange rfr in listTx)
                    {
                        if (TxValue.Value >= (decimal)rfr.MinFreq && TxValue.Value <= (decimal)rfr.MaxFreq)
                        {
                            isTxInBand = true;
                        }
                    }
                    // A band type whose Rx range holds the value but whose Tx ranges don't is
                    // skipped, so the search moves on to the next band type.
                    if (!isTxInBand)//当Rx不在，但Tx在的话，则可能出现这种情况700SPM，rx: 756-770  tx=>:  787-870
                    {
                        continue;
                    }
                    sameBand = true;
                    break;
                }
                if (!sameBand)
                {
                    errorMsg = "Rx & Tx Frequency should be in the same band, please check.";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 设置表头的背景颜色
        /// </summary>
        private void SetDgvHeaderStyle()
        {
            // In high contrast mode the system colours are left alone; otherwise identity,
            // frequency and bandwidth columns get three different header colours.
            if (false == SystemInformation.HighContrast)
            {
                this.Column_Flag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                this.Column_Select.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                this.Column_Alias.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;

                this.Column_RxFreq.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                this.Column_RxBandwidth.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
            }
        }

        /// <summary>
        /// 切换主题后，设置表头的背景颜色
        /// </summary>
        public override void SetHighContrast()
        {
            // Reapplies the header colours after a theme change, because the base call can change
            // the column styles.
            base.SetHighContrast();
            this.SetDgvHeaderStyle();
        }

        #region Import .csv

        /// <summary>
        /// Container for designer components such as the context menu, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        /// <summary>
        /// Imports a csv through the shared BaseImport dialog, keyed by the alias and Rx frequency
        /// headers, with the bandwidth column mapped as a pulldown accepting either header text; on
        /// success the grid is rebound to the imported copy.
        /// </summary>
        private void Import_Raldafen_csv(object sender, EventArgs e)
        {
            //首先调用一个字典(设置关键值为下面几个字段设置功能),这个字典传递在父类方法中
            Dictionary<int, List<string>> dictIsAddresseeKey = new Dictionary<int, List<string>>();
            dictIsAddresseeKey.Add(1, new List<string> { this.Column_Alias.HeaderText });
            dictIsAddresseeKey.Add(2, new List<string> { this.Column_RxFreq.HeaderText });

            Dictionary<DataGridViewColumn, List<string>> dictPulldown = new Dictionary<DataGridViewColumn, List<string>>();
            dictPulldown.Add(Column_RxBandwidth, new List<string> { Column_RxBandwidth.HeaderText, "Rx BW (KHz)" });
            // BaseImport works on its own copy of the grid data; the page table is replaced only
            // after the check succeeds.
            BaseImport BaseI = new BaseImport(this, this.dgv, dictIsAddresseeKey, dictPulldown);//path给予父类的实体
            //打开窗体获得importpath值，这个路径在父类中已经对其传值并已经读取好
            if (!BaseI.ShowImportForm(true))
                return;
            if (BaseI.StartImportCheck())
            {
                // The field is replaced rather than merged, so the grid, toolbar and later Save
                // all act on the imported table.
                m_tabConvFreqList = BaseI.DgvCopy_Tab;//完成,将此数据传入此表;
                this.dgv.DataSource = this.m_tabConvFreqList;//完成，调用此方法，资源DateTable发生变化
                this.dgv.setCurrentRow(this.m_tabConvFreqList.Rows.Count - 1);//定位
                this.updateDgvToolBar();
            }
        }

        /// <summary>
        /// 检查到红表数据；返回导入数量
        /// 注意GID GlobalCh也做此事
        /// 绑定列的赋值注意 ===== 增加不合法检查
        /// </summary>
        public bool CheckRedTab(BaseImport BaseI, ref List<string> ErrorList, ref int ImportCount)
        {
            BaseI.ChangeAndAddColumanName();
            List<string> pList = new List<string> { "Name", "FreqID" };
            // The name-to-FreqID map is read before the optional Clear, so overwritten entries
            // keep their existing FreqID.
            Dictionary<string, string> RedTab_AllColumnMap = BaseI.GetAllColumnMap(pList, BaseI.DgvCopy_Tab);
            if (BaseI.DeleteAll)//如果是覆盖则原先tabLanguage记录清除
                BaseI.DgvCopy_Tab.Clear();//清除所有行数据（列名称还在）
            int LineIndext = 1;
            Dictionary<string, int> RedTalList = new Dictionary<string, int>();
            foreach (System.Data.DataRow row in BaseI.RedTab.Rows)
            {
                LineIndext++;
                if (BaseI.DgvCopy_Tab.Rows.Count >= MaxCount)//最大数则跳出
                    break;

                DataRow Rrow = BaseI.DgvCopy_Tab.NewRow();
                string Tstring = row["Name"].ToString();//当前值
                // A name seen earlier in this import is reported as a duplicate and the row is
                // skipped.
                if (RedTalList.ContainsKey(Tstring))//导入名称有重复
                {
                    ErrorList.Add(string.Format(BaseImport.GetErrorText(0), Column_Alias.HeaderText, LineIndext));
                    continue;//到下一行值
                }
                // Names longer than 14 characters are rejected, matching the alias column's input
                // limit.
                if (Tstring.Length > 14)//限制14个字符
                {
                    ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_Alias.HeaderText, LineIndext));
                    continue;
                }
                RedTalList.Add(Tstring, LineIndext);//把通讯簿名称、检测字典加入 
                // An existing name is an error unless the import replaces all rows; in that case
                // the old FreqID is reused.
                if (RedTab_AllColumnMap.ContainsKey(Tstring))//红表名称存在于系统中,判断覆盖后，输入覆盖值
                {
                    if (!BaseI.DeleteAll)//如果不覆盖则提示错误继续
                    {
                        ErrorList.Add(string.Format(BaseImport.GetErrorText(0), Column_Alias.HeaderText, LineIndext));
                        continue;
                    }
                    Rrow["FreqID"] = RedTab_AllColumnMap[Tstring];//来自导入，不会为NULL或“”
                }
                else//红表名称不存在于系统中
                {
                    Rrow["FreqID"] = System.Guid.NewGuid().ToString();
                }

                Rrow[Column_Alias.DataPropertyName] = Tstring;
                // If the bound-list values can't be converted, the name is released so a later row
                // may use it.
                if (!BaseI.ChangeBindListValue(row, Rrow, LineIndext, ErrorList))
                {
                    RedTalList.Remove(Tstring);//超出则此值恢复  
                    continue;
                }

                Rrow["TxBandWidth"] = Rrow["RxBandWidth"];
                Rrow["Flag"] = PPSDataGridView.Bitmap_Empty;
                Rrow["Select"] = false;
                try
                {
                    decimal excelvalue = Convert.ToDecimal(row["RxFreq_display"]);
                    // The frequency must lie in a receive range in display units; values out of
                    // range or unparsable are reported against the Rx column and the name is
                    // released again.
                    if (PPSNumericUpDown.isInRangeMap(excelvalue, this.m_RangeMap))
                    {
                        Rrow["RxFreq_display"] = string.Format("{0:000.00000}", excelvalue);
                        // Convert.ToInt32 throws for values above 2147.483647, and the catch below
                        // reports that as an invalid frequency too.
                        Rrow["RxFreq"] =Convert.ToInt32(excelvalue * 1000000);
                        Rrow["TxFreq"] = Rrow["RxFreq"];
                    }
                    else
                    {
                        RedTalList.Remove(Tstring);
                        ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_RxFreq.HeaderText, LineIndext));
                        continue;
                    }
                }
                catch
                {
                    RedTalList.Remove(Tstring);
                    ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_RxFreq.HeaderText, LineIndext));
                    continue;
                }
                Rrow[Column_TransmitMode.DataPropertyName] = 1;
                BaseI.DgvCopy_Tab.Rows.Add(Rrow);
                ImportCount++;//导入总量
            }
            return true;
        }

        private void button_Export_Click(object sender, EventArgs e)
        {
            // Exports the grid's visible content as a csv, using "Conventional_Frequency_List" as
            // the export name.
            BaseExport BaseE = new BaseExport(this.dgv);
            DataTable displayTable = BaseE.GetDisplayDataTable();
            BaseE.Export(displayTable, "Conventional_Frequency_List", "csv");
        }

        private ContextMenuStrip contextMenuStrip1;

        private void button_Import_MouseClick(object sender, MouseEventArgs e)
        {
            // The two menu items are created on the first click only; later clicks reuse them.
            if (this.contextMenuStrip1.Items.Count == 0)
            {
                this.contextMenuStrip1.Items.Clear();
                ToolStripMenuItem importitem = new ToolStripMenuItem("Import .csv from RadioReference.com", null, new EventHandler(Import_RadioReference_csv));
                this.contextMenuStrip1.Items.Add(importitem);
                ToolStripMenuItem importitem1 = new ToolStripMenuItem("Import from Raldafen .csv file", null, new EventHandler(Import_Raldafen_csv));
                this.contextMenuStrip1.Items.Add(importitem1);
            }
            // The menu opens at the cursor, converted to coordinates relative to the button.
            Point point = button_Import.PointToClient(Cursor.Position); ;
            contextMenuStrip1.Show(button_Import, point);
        }
        /// <summary>
        /// Imports RadioReference rows: the file is read, checked for the required columns, then
        /// the user picks rows in a dialog limited to the free slots (MaxCount minus current rows),
        /// and the chosen rows are merged into a copy of the table.
        /// </summary>
        private void Import_RadioReference_csv(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Open RadioReference.com .csv";
            dlg.Filter = string.Format("{0} (*.{1})|*.{1}", "RadioReference.com Data", "csv");
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            string path = dlg.FileName;

            DataTable csvTab = null;
            // A read failure and a table missing the required columns show different messages;
            // neither changes the grid.
            if (!Global.CsvFileConverter.readCsvFile(path, ref csvTab,false))
            {
                PPSMessageBox.PromptInfo("Failed to read the file. Please check whether the file exists or is in use.");
                return;
            }
            else if (!this.CheckRadioReference(csvTab))
            {
                PPSMessageBox.PromptInfo(LKeyU4.frmCsvFile_M_Illegal);
                return;
            }
            else
            {
                ImportSelectFrom importSelectFrom = new ImportSelectFrom(csvTab, "Import .csv from RadioReference.com", this.MaxCount - this.dgv.RowCount, "Please import Conventional Frequency csv file from RadioReference.com.");
                importSelectFrom.StartPosition = FormStartPosition.CenterParent;
                if (importSelectFrom.ShowDialog() == DialogResult.OK)
                {
                    DataTable tabselect = importSelectFrom.TabSelected;
                    bool haveSameName = false;
                    // The merge returns a new table, so the grid is rebound below; haveSameName
                    // reports whether any alias was generated or changed.
                    this.m_tabConvFreqList = this.ImportCsvDataToSystem(tabselect, ref haveSameName);
                    if (haveSameName) PPSMessageBox.PromptInfo("Frequency Alias(Alpha Tag) of some item will be changed because:\r\n1. Alpha Tag is empty, or\r\n2. Some Alpha Tags are the same, or\r\n3. The length of the Alpha Tag is greater than 14.");
                    this.dgv.DataSource = this.m_tabConvFreqList;
                    this.dgv.setCurrentRow(this.m_tabConvFreqList.Rows.Count - 1);
                    this.updateDgvToolBar();
                }
            }
        }

        /// <summary>
        /// 实现后缀加数字
        /// </summary>
        /// <param name="NameMap">导入名称与是否存在的比对Map</param>
        /// <param name="orgName">导入名称</param>
        /// <returns>最后赋给Entry的Name</returns>
        private static string getNewName(Dictionary<string, int> NameMap, string orgName,Dictionary<int, string> cvsAliasMap, int rowindex,Dictionary<string, int> AliasRxFreqMap,string freqStr)
        {
            // Names over 14 characters are cut; if the cut name already exists with this frequency
            // it is returned so the caller can skip the row.
            if (orgName.Length > 14)
            {
                orgName = orgName.Substring(0, 14);
                string test = orgName + "_" + freqStr;
                if (AliasRxFreqMap.ContainsKey(test))
                {
                    return orgName;
                }
            }
            if (!NameMap.ContainsKey(orgName))//不存在包括orgName的字符，就直接输出orgName,存在继续+1
            {
                try
                {
                    // First throws when no csv row carries this name, and the catch treats that as
                    // free too.
                    if (cvsAliasMap.First(t => t.Value == orgName).Key == rowindex)//myFirst使用它们的开始都是当前表的开始索引值
                    {
                        return orgName;
                    }
                }
                catch
                {
                    return orgName;
                }
            }
            // The suffix width is the room left under 14 characters, with at least one digit.
            int suffixDigit = 14 - orgName.Length;//取得后缀是几位数字
            if (suffixDigit <= 0)
            {
                suffixDigit = 1;
            }
            while (true)
            {
                orgName = orgName.Substring(0, 14 - suffixDigit);//赋予新值                                                                                     
                // Each pass allows suffixes 1 up to 10^(width-1)-1: width 1 gives none, so the
                // loop widens to 2 and tries 1 to 9, e.g. the 12-character "Fire Dispatc" cut to
                // 12 gives "Fire Dispatc1".
                int maxSuffixDigit = Convert.ToInt32("1".PadRight(suffixDigit, '0')) - 1;
                for (int i = 1; i <= maxSuffixDigit; i++)
                {
                    string newName = orgName + i.ToString();
                    string test = newName + "_" + freqStr;
                    if (AliasRxFreqMap.ContainsKey(test))
                    {
                        return newName;
                    }
                    if (!NameMap.ContainsKey(newName))
                    {
                        try
                        {
                            if (cvsAliasMap.First(t => t.Value == newName).Key == rowindex)//myFirst使用它们的开始都是当前表的开始索引值
                            {
                                return newName;
                            }
                        }
                        catch
                        {
                            return newName;
                        }
                    }
                }
                // No free name with this width, so one more character is cut and the suffix range
                // grows tenfold.
                suffixDigit++;
            }
           
        }
        /// <summary>
        /// Builds a new table: a copy of the current rows plus each csv row whose "Frequency
        /// Output" lies in a receive range, with a resolved alias; rows whose alias and frequency
        /// already exist together are skipped.
        /// </summary>
        private DataTable ImportCsvDataToSystem(DataTable csvTab, ref bool haveSameName)
        {
            DataTable returnTab = this.m_tabConvFreqList.Copy();
            Dictionary<string, int> NameMap = new Dictionary<string, int>();
            Dictionary<string, int> AliasRxFreqMap = new Dictionary<string, int>();//名称+频率验证

            int index = 0;
            // Indexes existing names and "name_RxFreq" keys so imports can detect name clashes and
            // exact duplicates.
            foreach (DataRow dr in returnTab.Rows)
            {
                string name = dr["Name"].ToString();
                if (!NameMap.ContainsKey(name))
                {
                    NameMap.Add(name, index);
                }
                string AliasRxFreq = name + "_" + dr["RxFreq"].ToString();
                if (!AliasRxFreqMap.ContainsKey(AliasRxFreq))
                {
                    AliasRxFreqMap.Add(AliasRxFreq, index);
                }
                // The current grid row's Flag and Select are reset in the copy.
                if (this.dgv.CurrentRow.Index == index)
                {
                    dr["Flag"] = PPSDataGridView.Bitmap_Empty;
                    dr["Select"] = false;
                }
                index++;
            }

            index = 0;
            Dictionary<int, string> cvsAliasMap = new Dictionary<int,string>();
            // Records each csv row's alias by position; a repeated alias sets haveSameName so the
            // user is warned.
            foreach (DataRow dr in csvTab.Rows)
            {
                string Alias = dr["Alpha Tag"].ToString();
                if (cvsAliasMap.Values.Contains(Alias))
                {
                    haveSameName = true;
                }
                cvsAliasMap.Add(index, Alias);
                index++;
            }
            index = -1;
            foreach (DataRow dr in csvTab.Rows)
            {
                index++;
                DataRow newRow = returnTab.NewRow();
                try
                {
                    // Rows that fail to parse or fall outside every receive range are dropped
                    // silently here; CheckRadioReference only marked them.
                    decimal excelvalue = Convert.ToDecimal(dr["Frequency Output"]);
                    if (PPSNumericUpDown.isInRangeMap(excelvalue, this.m_RangeMap))
                    {
                        newRow["RxFreq_display"] = string.Format("{0:000.00000}", excelvalue);
                        newRow["RxFreq"] = Convert.ToInt32(excelvalue * 1000000);
                        newRow["TxFreq"] = newRow["RxFreq"];
                    }
                    else
                    {
                        continue;
                    }
                }
                catch
                {
                    continue;
                }
                string name = dr["Alpha Tag"].ToString();
                // An empty alias gets the first "Frequency N" not yet in NameMap, e.g. "Frequency
                // 3" when 1 and 2 are taken; if a tried name already exists with this frequency,
                // the row counts as a duplicate and is skipped.
                if (string.IsNullOrEmpty(name))
                {
                    bool isDuplicate = false;
                    haveSameName = true;
                    for (int i = 1; ; i++)
                    {
                        name = string.Format("{0} {1}", "Frequency", i);
                        string AliasRxFreq = name + "_" + newRow["RxFreq"].ToString();
                        if (AliasRxFreqMap.ContainsKey(AliasRxFreq))
                        {
                            isDuplicate = true;
                            break;
                        }
                        if (!NameMap.ContainsKey(name))
                        {
                            NameMap.Add(name, NameMap.Count());
                            break;
                        }
                    }
                    if (isDuplicate)
                    {
                        continue;
                    }
                }
                else//当导入名称不为空时，组合为name_RxFreq样式，首先查找是否重复，并显示到导入的行
                {
                   string aliasRxFreq = name + "_" + newRow["RxFreq"].ToString();
                   if (AliasRxFreqMap.ContainsKey(aliasRxFreq))//名字与频率都相同的元素，直接跳过。
                   {
                       continue;
                   }
                   if (NameMap.ContainsKey(name))//存在,导入内部有重复。
                   {
                       haveSameName = true;
                   }
                   if (name.Length> 14)
                   {
                       haveSameName = true;
                   }
                    //进入Alias由此特有替换规则,验证此时名称
                   name = getNewName(NameMap, name, cvsAliasMap, index, AliasRxFreqMap, newRow["RxFreq"].ToString());
                   string newAliasRxFreq = name + "_" + newRow["RxFreq"].ToString();
                   if (AliasRxFreqMap.ContainsKey(newAliasRxFreq))
                   {
                       continue;
                   }
                   // The resolved name replaces the csv alias for this index, so later rows
                   // checking who owns a name see the renamed value.
                   cvsAliasMap[index] = name;
                }
                newRow["Name"] = name;
                newRow["FreqID"] = System.Guid.NewGuid().ToString();
                newRow["TransmitMode"] = 1;
                newRow["Flag"] = PPSDataGridView.Bitmap_Empty;
                newRow["Select"] = false;
                // Imported rows always get bandwidth code "1" and transmit mode 1, whatever the
                // csv holds.
                newRow["TxBandWidth"] = "1";
                newRow["RxBandWidth"] = "1";

                returnTab.Rows.Add(newRow);
            }
            return returnTab;
        }
        /// <summary>
        /// radioReference规定创建的值
        /// </summary>
        public bool CheckRadioReference(DataTable RedTab)
        {
            List<string> ErrorList = new List<string> { "Frequency Output", "Alpha Tag" };
            foreach (var item in ErrorList)
            {
                if (RedTab.Columns.IndexOf(item) < 0)
                    return false;
            }
            RedTab.Columns.Add("Flag", typeof(System.Drawing.Image));
            RedTab.Columns.Add("Select");
            RedTab.Columns.Add("Error");
            int LineIndext = 1;

            foreach (System.Data.DataRow Rrow in RedTab.Rows)
            {
                Rrow["Flag"] = PPSDataGridView.Bitmap_Empty;
                Rrow["Select"] = false;
                LineIndext++;
                string Tstring = Rrow["Alpha Tag"].ToString();//当前值
                try
                {
                    decimal excelvalue = Convert.ToDecimal(Rrow["Frequency Output"]);
                    if (PPSNumericUpDown.isInRangeMap(excelvalue, this.m_RangeMap))
                    {
                    }
                    else
                    {
                        Rrow["Error"] = false;
                        continue;
                    }
                }
                catch
                {
                    Rrow["Error"] = false;
                }
            }
            return true;
        }

        protected Button button_Export;
        protected Button button_Import;
        /// <summary>
        /// Designer layout: the visible frequency column binds RxFreq_display while
        /// Column_RxFreq_org binds the stored RxFreq, and the alias column takes at most 14
        /// characters, the same limit the imports apply.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FreqSettingControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_dgv_toolbar = new Raldafen.Controls.FoucePanel();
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
            this.Column_Alias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_RxFreq = new Raldafen.Controls.NumericUpDownColumn();
            this.Column_RxBandwidth = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_RxFreq_org = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_FreqID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_TransmitMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_TxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_TxBandWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_dgv_toolbar.SuspendLayout();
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
            this.panel_control.Controls.Add(this.panel_dgv_toolbar);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // panel_dgv_toolbar
            // 
            this.panel_dgv_toolbar.Controls.Add(this.button_delete);
            this.panel_dgv_toolbar.Controls.Add(this.button_add);
            this.panel_dgv_toolbar.Controls.Add(this.button_Import);
            this.panel_dgv_toolbar.Controls.Add(this.button_Export);
            this.panel_dgv_toolbar.Controls.Add(this.button_multi);
            this.panel_dgv_toolbar.Controls.Add(this.label_max);
            this.panel_dgv_toolbar.Controls.Add(this.label_total);
            resources.ApplyResources(this.panel_dgv_toolbar, "panel_dgv_toolbar");
            this.panel_dgv_toolbar.Name = "panel_dgv_toolbar";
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
            this.button_Import.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button_Import_MouseClick);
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
            this.Column_Alias,
            this.Column_RxFreq,
            this.Column_RxBandwidth,
            this.Column_RxFreq_org,
            this.Column_FreqID,
            this.Column_TransmitMode,
            this.Column_TxFreq,
            this.Column_TxBandWidth});
            this.dgv.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.LanguageKey = null;
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 30;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.SetLocation = false;
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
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
            // Column_Alias
            // 
            this.Column_Alias.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Alias.DataPropertyName = "Name";
            resources.ApplyResources(this.Column_Alias, "Column_Alias");
            this.Column_Alias.MaxInputLength = 14;
            this.Column_Alias.Name = "Column_Alias";
            this.Column_Alias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_RxFreq
            // 
            this.Column_RxFreq.DataPropertyName = "RxFreq_display";
            this.Column_RxFreq.DecimalPlaces = 0;
            this.Column_RxFreq.DisplayFormat = null;
            this.Column_RxFreq.FillWeight = 150F;
            resources.ApplyResources(this.Column_RxFreq, "Column_RxFreq");
            this.Column_RxFreq.Hexadecimal = false;
            this.Column_RxFreq.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Column_RxFreq.Name = "Column_RxFreq";
            this.Column_RxFreq.RangeMap = null;
            this.Column_RxFreq.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_RxBandwidth
            // 
            this.Column_RxBandwidth.DataPropertyName = "RxBandWidth";
            this.Column_RxBandwidth.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_RxBandwidth.FillWeight = 150F;
            resources.ApplyResources(this.Column_RxBandwidth, "Column_RxBandwidth");
            this.Column_RxBandwidth.Name = "Column_RxBandwidth";
            this.Column_RxBandwidth.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_RxFreq_org
            // 
            this.Column_RxFreq_org.DataPropertyName = "RxFreq";
            resources.ApplyResources(this.Column_RxFreq_org, "Column_RxFreq_org");
            this.Column_RxFreq_org.Name = "Column_RxFreq_org";
            // 
            // Column_FreqID
            // 
            this.Column_FreqID.DataPropertyName = "FreqID";
            resources.ApplyResources(this.Column_FreqID, "Column_FreqID");
            this.Column_FreqID.Name = "Column_FreqID";
            // 
            // Column_TransmitMode
            // 
            this.Column_TransmitMode.DataPropertyName = "TransmitMode";
            resources.ApplyResources(this.Column_TransmitMode, "Column_TransmitMode");
            this.Column_TransmitMode.Name = "Column_TransmitMode";
            // 
            // Column_TxFreq
            // 
            this.Column_TxFreq.DataPropertyName = "TxFreq";
            resources.ApplyResources(this.Column_TxFreq, "Column_TxFreq");
            this.Column_TxFreq.Name = "Column_TxFreq";
            // 
            // Column_TxBandWidth
            // 
            this.Column_TxBandWidth.DataPropertyName = "TxBandWidth";
            resources.ApplyResources(this.Column_TxBandWidth, "Column_TxBandWidth");
            this.Column_TxBandWidth.Name = "Column_TxBandWidth";
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // FreqSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FreqSettingControl";
            this.Controls.SetChildIndex(this.panel_all, 0);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_dgv_toolbar.ResumeLayout(false);
            this.panel_dgv_toolbar.PerformLayout();
            this.panel_dgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
