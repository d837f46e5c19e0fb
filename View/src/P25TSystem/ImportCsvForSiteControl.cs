/*
 * Shows site rows from a CSV import in a checkbox grid, marks rows that fail validation, and lets
 * the user choose which rows to keep for a P25 trunking system. Call init first. It adds the Flag,
 * Select and Error columns to the caller's table, checks each row through checkError and
 * isInRangeMap, and binds the table to the grid. The grid's selectEvent drives updateDgvToolBar,
 * which counts distinct checked sites and frequencies with getCount. checkData runs the same count
 * against the limits given to init. Save then narrows m_tabCsvSite to the checked rows, which
 * TabSelectedCsvSite returns from then on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using View.Common;
using View.BaseControl;
using Raldafen.Controls;
using PpsLanguage.Properties;
using System.Linq;

namespace View.P25TSystem
{
    /// <summary>
    /// A BasePageControl whose Save keeps only the checked rows; the caller reads the alias, WACN
    /// and system ID back through the properties below.
    /// </summary>
    public class ImportCsvForSiteControl : View.BaseControl.BasePageControl
    {
        /// <summary>
        /// Limits passed to init; checkData rejects a selection whose distinct site or frequency
        /// count is above them.
        /// </summary>
        private int m_MaxSiteCount;
        private int m_MaxFreqCount;
        private string m_CorrectBandTypeCode;
        private View.BaseControl.StepNoteControl stepNoteControl1;
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_SystemId;
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_WacnID;
        private View.BaseControl.ParameterTextBoxControl textBoxControl_Alias;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        protected Raldafen.Controls.FoucePanel panel_edit;
        protected System.Windows.Forms.Label label_SiteMax;
        protected System.Windows.Forms.Label label_selectSite;
        protected System.Windows.Forms.Button button_selectAll;
        protected System.Windows.Forms.Button button_unSelectAll;
        protected Raldafen.Controls.FoucePanel panel_dgv;
        public Raldafen.Controls.PPSDataGridView dgv;
        protected System.Windows.Forms.Label label_FreqMax;
        protected System.Windows.Forms.Label label_FreqSelected;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Select;
        private System.Windows.Forms.DataGridViewImageColumn Column_Flag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Sysid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_RFSS;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_SiteDec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_SiteHex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_SiteNAC;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CountyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Lat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Lon;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Range;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Frequencies;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Error;
        /// <summary>
        /// The caller's CSV table, which init extends in place; after Save it is replaced by a
        /// clone that holds only the checked rows.
        /// </summary>
        private DataTable m_tabCsvSite = null;
        /// <summary>
        /// Existing systems table, searched by SystemName in add mode to reject a duplicate alias;
        /// when it is null that check is skipped.
        /// </summary>
        private DataTable m_tabP25TrunkingSecurity = null;
        /// <summary>
        /// True when creating a new system: it enables the alias, WACN and system ID fields and
        /// turns on the alias checks in checkData.
        /// </summary>
        private bool m_IsAdd = false;
        private BaseErrorProvider m_ErrorProvider = new BaseErrorProvider();
        private System.ComponentModel.IContainer components = null;

        public ImportCsvForSiteControl()
        {
            this.InitializeComponent();
            this.dgv.Style1();
            this.dgv.ColumnHeadersHeight = 45;
            this.dgv.RowTemplate.Height = 40;
            this.dgv.setSelectCheckColumn(Column_Select);
            Column_Select.Visible = true;
            Column_Flag.Visible =false;
            // Any checkbox change refreshes the selected site and frequency counts.
            this.dgv.selectEvent += new DataGridViewCellEventHandler(selectEventHandler);
            // Grid-level cap on checked rows, set separately from the site and frequency limits
            // that checkData enforces.
            this.dgv.MaxSelectedCount = 256;
            UpdateControlPosition(this.panel_edit, false);
        }

        private void selectEventHandler(object sender, DataGridViewCellEventArgs e)
        {
            updateDgvToolBar();
        }

        public DataTable TabSelectedCsvSite
        {
            get { return m_tabCsvSite; }
        }

        /// <summary>
        /// The decimal value is cast to int; the designer caps WACN at 1048575 and system ID at
        /// 4095, so both values fit.
        /// </summary>
        public int WacnId
        {
            get
            {
                return (int)digitAddrControl_WacnID.Value;
            }
        }

        public int SystemId
        {
            get
            {
                return (int)digitAddrControl_SystemId.Value;
            }
        }
        public string SystemAlias
        {
            get
            {
                return textBoxControl_Alias.SettingTextBox.Text;
            }
        }

        /// <summary>
        /// Must run once per table before the page is used: DataColumnCollection.Add throws
        /// DuplicateNameException if Flag, Select or Error already exist. When IsAdd is false, the
        /// alias, WACN and ID fields keep the disabled state set in the designer.
        /// </summary>
        public void init(string systemAlias, int wacnId, int systemId, DataTable tabCsvSite,
            string BandTypeCode,bool IsAdd, int MaxSiteCount, int MaxFreqCount, DataTable tabP25TrunkingSecurity)
        {
            this.dgv.MultiSelect = true;
            m_IsAdd = IsAdd;
            m_tabP25TrunkingSecurity = tabP25TrunkingSecurity;
            textBoxControl_Alias.SettingTextBox.Text = systemAlias;
            digitAddrControl_WacnID.Value = wacnId;
            digitAddrControl_SystemId.Value = systemId;
            if (IsAdd)
            {
                textBoxControl_Alias.SettingTextBox.Enabled = true;
                digitAddrControl_WacnID.SettingEnabled = true;
                digitAddrControl_SystemId.SettingEnabled = true;
            }

            // Allowed receive ranges for the band, with the minimum as key and the maximum as
            // value; checkError tests every frequency against them.
            Dictionary<decimal, decimal> CorrectRxRange = P25TSyetemTotal.findBandTypeRxFeqRange(BandTypeCode);
            m_MaxSiteCount = MaxSiteCount;
            m_MaxFreqCount = MaxFreqCount;
            label_SiteMax.Text = string.Format(LKeyU4.P_Max, MaxSiteCount);
            label_FreqMax.Text = string.Format(LKeyU4.P_Max, MaxSiteCount);
            m_tabCsvSite = tabCsvSite;
            m_tabCsvSite.Columns.Add("Flag", typeof(Image));
            // Select is a string column; the checkbox column writes "true"/"false" text into it,
            // and getCount and Save read it back with Convert.ToBoolean.
            m_tabCsvSite.Columns.Add("Select");
            if (!m_tabCsvSite.Columns.Contains("Sysid"))
                m_tabCsvSite.Columns.Add("Sysid");
            m_tabCsvSite.Columns.Add("Error");
            Column_Sysid.Visible = false;
            // Every row starts unchecked; a row that fails validation gets Error set to "1", and
            // the others leave Error null.
            foreach (DataRow row in m_tabCsvSite.Rows)
            {
                row["Flag"] = Raldafen.Controls.PPSDataGridView.Bitmap_Empty;
                row["Select"] = false;
                checkError(row, CorrectRxRange);
            }
            // Binding happens after validation so that the toolbar counts and the error styling
            // see the final Error values.
            this.dgv.DataSource = m_tabCsvSite;
            updateDgvToolBar();
            updateItemsCellsEnaled();
        }

        /// <summary>
        /// Sets Error to "1" at the first failing check and returns; a row that passes is left
        /// unchanged apart from Frequencies. RFSS must be 0–255. A Site Dec outside 0–255 falls
        /// back to parsing Site Hex in base 16, so Site Dec 300 with Site Hex "1A" passes as 26.
        /// Any conversion exception, including one from a null cell, counts as a failure.
        /// </summary>
        private void checkError(DataRow r, Dictionary<decimal, decimal> RxRange)
        {
            int rfss, siteDec;
            try
            {
                rfss = Convert.ToInt32(r["RFSS"]);
                if (rfss > 255 || rfss < 0)
                {
                    r["Error"] = "1";
                    return;
                }

                siteDec = Convert.ToInt32(r["Site Dec"]);
                if (siteDec > 255 || siteDec < 0)
                {
                    siteDec = Convert.ToInt32(r["Site Hex"].ToString(), 16);
                }
                if (siteDec > 255 || siteDec < 0)
                {
                    r["Error"] = "1";
                    return;
                }
            }
            catch (Exception)
            {
                r["Error"] = "1";
                return;
            }

            // The list is written back without empty entries, so "851.0,,852.5," is stored as
            // "851.0,852.5"; this keeps blanks out of the later split in getCount. An empty list
            // marks the row as an error.
            string CsvFreqs = r["Frequencies"].ToString();
            string[] freqs = CsvFreqs.Split(new char[] { ',' }
            , StringSplitOptions.RemoveEmptyEntries);
            r["Frequencies"] = string.Join(",", freqs);
            if (freqs == null || freqs.Length == 0)
            {
                r["Error"] = "1";
            }
            else
            {
                // Each frequency must lie inside one band range; a parse exception or an
                // out-of-range value ends the check for the row.
                foreach (string f in freqs)
                {
                    try
                    {
                        decimal DecF = Common.Common.toDecimal(f);
                        if (!isInRangeMap(DecF, RxRange))
                        {
                            r["Error"] = "1";
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        r["Error"] = "1";
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Keys are range minimums and values are maximums, both inclusive. A null or empty map
        /// accepts every value. With {136: 174}, 150 returns true and 180 returns false. Pairs are
        /// tried in dictionary order, and a pair whose max is below its min returns false at once,
        /// even if a later pair would match.
        /// </summary>
        private bool isInRangeMap(decimal value, Dictionary<decimal, decimal> RangeMap)
        {
            if (RangeMap == null || RangeMap.Count == 0) return true;
            else
            {
                foreach (decimal min in RangeMap.Keys)
                {
                    decimal max = RangeMap[min];
                    if (max < min)
                        return false;
                    if (min <= value && value <= max)
                        return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Counts distinct sites and frequencies among the checked rows. A site is keyed by the
        /// RFSS and Site Dec text joined with "___", so two rows with RFSS 1 and Site Dec 5 count
        /// once; frequencies are deduplicated by their decimal value. Example: rows (1, 5,
        /// "851.0,852.5") and (1, 5, "852.5") give 1 site and 2 frequencies.
        /// </summary>
        private void getCount(ref int siteCount, ref int freqCount)
        {
            //获取站点数
            Dictionary<string, int> NewRfss_SiteDecs = new Dictionary<string, int>();
            Dictionary<decimal, int> NewMhz = new Dictionary<decimal, int>();
            String NewRfss_SiteDec;
            foreach (DataRow row in m_tabCsvSite.Rows)
            {
                if (Convert.ToBoolean(row["Select"]))
                {
                    NewRfss_SiteDec = String.Format("{0}___{1}", row["RFSS"], row["Site Dec"]);
                    if (!NewRfss_SiteDecs.ContainsKey(NewRfss_SiteDec))
                        NewRfss_SiteDecs.Add(NewRfss_SiteDec, 0);

                    string CsvFreqs = row["Frequencies"].ToString();
                    string[] freqs = CsvFreqs.Split(new char[] { ','});
                    foreach(string f in freqs)
                    {
                        decimal DecF = Common.Common.toDecimal(f);
                        if (!NewMhz.ContainsKey(DecF))
                            NewMhz.Add(DecF, 0);
                    }
                }
            }

            siteCount = NewRfss_SiteDecs.Count;
            freqCount = NewMhz.Count;
        }

        /// <summary>
        /// Refreshes the counter labels from a fresh getCount pass over the checked rows.
        /// </summary>
        protected virtual void updateDgvToolBar()
        {
            int SelectedSiteCounts =0, SelectedMhzCounts =0;
            getCount(ref SelectedSiteCounts, ref SelectedMhzCounts);
            label_SiteMax.Text = string.Format(LKeyU4.P_Max, 256);
            label_selectSite.Text = string.Format(LKeyU4.ImportCsvForSiteControl_SelectedSites,
                                        SelectedSiteCounts);
            label_FreqMax.Text = string.Format(LKeyU4.P_Max, 256);
            label_FreqSelected.Text = string.Format(LKeyU4.ImportCsvForSiteControl_SelectedFrequencies,
                                         SelectedMhzCounts);
        }

        /// <summary>
        /// Rows with Error "1" are unchecked again after the grid-wide select, so invalid rows stay
        /// out of the counts and out of the saved table.
        /// </summary>
        private void button_selectAll_Click(object sender, EventArgs e)
        {
            this.dgv.setSelectAll();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (this.dgv.Rows[row.Index].Cells[Column_Error.Index].Value.ToString() == "1")
                {
                    this.dgv.Rows[row.Index].Cells[Column_Select.Index].Value = false;
                }
            }
        }

        private void button_unSelectAll_Click(object sender, EventArgs e)
        {
            this.dgv.setUnselectAll();
        }

        /// <summary>
        /// Returns an empty string when the selection is acceptable, otherwise the first problem
        /// found, in this order: nothing checked, too many sites, too many frequencies, then, in
        /// add mode only, a blank alias and an alias already present in SystemName.
        /// </summary>
        public string checkData()
        {
            if (dgv.getCheckSelectRowCount() == 0)
                return LKeyU4.P_AtLeastOneItem;
            //获取选中项的站点数和频点数，判断不能超过限制
            int SelectedSiteCounts = 0, SelectedMhzCounts = 0;
            getCount(ref SelectedSiteCounts, ref SelectedMhzCounts);
            if (SelectedSiteCounts > m_MaxSiteCount)
                return string.Format(LKeyU4.frmImportP25TrunkingSiteData_NotGreaterThanMax_Site,
                                    m_MaxSiteCount);
            else if (SelectedMhzCounts > m_MaxFreqCount)
                return string.Format(LKeyU4.frmImportP25TrunkingSiteData_NotGreaterThanMax_Freq,
                                        m_MaxFreqCount);

            if (m_IsAdd)
            {
                string message = string.Empty;
                // Clears earlier markers so that only the current alias problem is shown.
                m_ErrorProvider.ErrorProviderClear();
                if (string.IsNullOrWhiteSpace(textBoxControl_Alias.SettingTextBox.Text))
                {
                    message = "Alias can't be left blank.";
                    m_ErrorProvider.ErrorProviderAddError(textBoxControl_Alias.SettingTextBox, message);
                    return message;
                }
                if (m_tabP25TrunkingSecurity != null)
                {
                    int index = CommonFunction.FindRowIndexWithSameName(textBoxControl_Alias.SettingTextBox.Text, m_tabP25TrunkingSecurity, "SystemName", -1);
                    if (index > -1)
                    {
                        message = LKeyU4.P_84_AliasExist;
                        m_ErrorProvider.ErrorProviderAddError(textBoxControl_Alias.SettingTextBox, message);
                        return message;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Clone copies only the schema, so the new table holds copies of the checked rows alone;
        /// the method always returns true. A second call filters the already narrowed table again.
        /// </summary>
        public override bool Save()
        {
            DataTable tabNewCsvSite = m_tabCsvSite.Clone();
            foreach (DataRow row in m_tabCsvSite.Rows)
            {
                if (Convert.ToBoolean(row["Select"]))
                {
                    DataRow newRow = tabNewCsvSite.NewRow();
                    newRow.ItemArray = row.ItemArray;
                    tabNewCsvSite.Rows.Add(newRow);
                }
            }
            m_tabCsvSite = tabNewCsvSite;
            return true;
        }

        /// <summary>
        /// Walks every grid row; it is run again after sorting, drag-drop and the first paint so
        /// that the styling follows the rows currently shown.
        /// </summary>
        public void updateItemsCellsEnaled()
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                updateOneItemsCellsEnaled(row.Index);
            }
        }

        /// <summary>
        /// Error rows get red text (GrayText in high-contrast mode) and a read-only checkbox. The
        /// style is set on the grid row, not on the data row.
        /// </summary>
        private void updateOneItemsCellsEnaled(int rowIndex)
        {
            if (this.dgv.Rows[rowIndex].Cells[Column_Error.Index].Value.ToString() == "1")
            {
                Color frontColor = SystemInformation.HighContrast ? SystemColors.GrayText : Color.Red;
                this.dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = frontColor;
                this.dgv.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = frontColor;
                this.dgv.Rows[rowIndex].Cells[Column_Select.Index].ReadOnly = true;
            }
        }

        private void ImportCsvForSiteControl_Load(object sender, EventArgs e)
        {

        }

        private void dgv_Sorted(object sender, EventArgs e)
        {
            updateItemsCellsEnaled();
        }

        private void dgv_DragDrop(object sender, DragEventArgs e)
        {
            updateItemsCellsEnaled();
        }

        /// <summary>
        /// Makes sure the error styling is applied once, on the first paint, after the grid has
        /// created its bound rows.
        /// </summary>
        bool m_firstPaint = false;
        private void dgv_Paint(object sender, PaintEventArgs e)
        {
            if (m_firstPaint)
                return;
            m_firstPaint = true;
            updateItemsCellsEnaled();
        }

        /// <summary>
        /// Disposes the designer-created components, then defers to the base class.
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
        /// Designer layout. Column_Select uses the strings "true"/"false" as TrueValue and
        /// FalseValue to match the string Select column. Each data column's DataPropertyName must
        /// match a column name in the CSV table, such as "Site Dec" and "Site Hex".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportCsvForSiteControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.digitAddrControl_SystemId = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.digitAddrControl_WacnID = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.textBoxControl_Alias = new View.BaseControl.ParameterTextBoxControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.panel_edit = new Raldafen.Controls.FoucePanel();
            this.label_FreqMax = new System.Windows.Forms.Label();
            this.label_FreqSelected = new System.Windows.Forms.Label();
            this.button_unSelectAll = new System.Windows.Forms.Button();
            this.button_selectAll = new System.Windows.Forms.Button();
            this.label_SiteMax = new System.Windows.Forms.Label();
            this.label_selectSite = new System.Windows.Forms.Label();
            this.panel_dgv = new Raldafen.Controls.FoucePanel();
            this.dgv = new Raldafen.Controls.PPSDataGridView();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_Sysid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_RFSS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_SiteDec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_SiteHex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_SiteNAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CountyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Lat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Lon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Range = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Frequencies = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Error = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // digitAddrControl_SystemId
            // 
            this.digitAddrControl_SystemId.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.digitAddrControl_SystemId, "digitAddrControl_SystemId");
            this.digitAddrControl_SystemId.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_SystemId.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_SystemId.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_SystemId.ForeColor = System.Drawing.SystemColors.Window;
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
            this.digitAddrControl_SystemId.SettingSize = new System.Drawing.Size(398, 28);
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
            this.digitAddrControl_WacnID.ForeColor = System.Drawing.SystemColors.Window;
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
            this.digitAddrControl_WacnID.SettingSize = new System.Drawing.Size(398, 28);
            this.digitAddrControl_WacnID.SettingVisible = true;
            this.digitAddrControl_WacnID.Unit = "-";
            this.digitAddrControl_WacnID.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_WacnID.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // textBoxControl_Alias
            // 
            this.textBoxControl_Alias.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_Alias, "textBoxControl_Alias");
            this.textBoxControl_Alias.ForeColor = System.Drawing.SystemColors.WindowText;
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
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.SettingWidth = 198;
            // 
            // panel_edit
            // 
            this.panel_edit.Controls.Add(this.label_FreqMax);
            this.panel_edit.Controls.Add(this.label_FreqSelected);
            this.panel_edit.Controls.Add(this.button_unSelectAll);
            this.panel_edit.Controls.Add(this.button_selectAll);
            this.panel_edit.Controls.Add(this.label_SiteMax);
            this.panel_edit.Controls.Add(this.label_selectSite);
            resources.ApplyResources(this.panel_edit, "panel_edit");
            this.panel_edit.Name = "panel_edit";
            // 
            // label_FreqMax
            // 
            resources.ApplyResources(this.label_FreqMax, "label_FreqMax");
            this.label_FreqMax.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_FreqMax.Name = "label_FreqMax";
            // 
            // label_FreqSelected
            // 
            resources.ApplyResources(this.label_FreqSelected, "label_FreqSelected");
            this.label_FreqSelected.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_FreqSelected.Name = "label_FreqSelected";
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
            // label_SiteMax
            // 
            resources.ApplyResources(this.label_SiteMax, "label_SiteMax");
            this.label_SiteMax.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_SiteMax.Name = "label_SiteMax";
            // 
            // label_selectSite
            // 
            resources.ApplyResources(this.label_selectSite, "label_selectSite");
            this.label_selectSite.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_selectSite.Name = "label_selectSite";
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
            this.Column_Sysid,
            this.Column_RFSS,
            this.Column_SiteDec,
            this.Column_SiteHex,
            this.Column_SiteNAC,
            this.Column_Description,
            this.Column_CountyName,
            this.Column_Lat,
            this.Column_Lon,
            this.Column_Range,
            this.Column_Frequencies,
            this.Column_Error});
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
            // Column_Sysid
            // 
            this.Column_Sysid.DataPropertyName = "Sysid";
            resources.ApplyResources(this.Column_Sysid, "Column_Sysid");
            this.Column_Sysid.Name = "Column_Sysid";
            this.Column_Sysid.ReadOnly = true;
            // 
            // Column_RFSS
            // 
            this.Column_RFSS.DataPropertyName = "RFSS";
            resources.ApplyResources(this.Column_RFSS, "Column_RFSS");
            this.Column_RFSS.Name = "Column_RFSS";
            this.Column_RFSS.ReadOnly = true;
            // 
            // Column_SiteDec
            // 
            this.Column_SiteDec.DataPropertyName = "Site Dec";
            resources.ApplyResources(this.Column_SiteDec, "Column_SiteDec");
            this.Column_SiteDec.Name = "Column_SiteDec";
            this.Column_SiteDec.ReadOnly = true;
            // 
            // Column_SiteHex
            // 
            this.Column_SiteHex.DataPropertyName = "Site Hex";
            resources.ApplyResources(this.Column_SiteHex, "Column_SiteHex");
            this.Column_SiteHex.Name = "Column_SiteHex";
            this.Column_SiteHex.ReadOnly = true;
            // 
            // Column_SiteNAC
            // 
            this.Column_SiteNAC.DataPropertyName = "Site NAC";
            resources.ApplyResources(this.Column_SiteNAC, "Column_SiteNAC");
            this.Column_SiteNAC.Name = "Column_SiteNAC";
            this.Column_SiteNAC.ReadOnly = true;
            // 
            // Column_Description
            // 
            this.Column_Description.DataPropertyName = "Description";
            resources.ApplyResources(this.Column_Description, "Column_Description");
            this.Column_Description.Name = "Column_Description";
            this.Column_Description.ReadOnly = true;
            // 
            // Column_CountyName
            // 
            this.Column_CountyName.DataPropertyName = "County Name";
            resources.ApplyResources(this.Column_CountyName, "Column_CountyName");
            this.Column_CountyName.Name = "Column_CountyName";
            this.Column_CountyName.ReadOnly = true;
            // 
            // Column_Lat
            // 
            this.Column_Lat.DataPropertyName = "Lat";
            resources.ApplyResources(this.Column_Lat, "Column_Lat");
            this.Column_Lat.Name = "Column_Lat";
            this.Column_Lat.ReadOnly = true;
            // 
            // Column_Lon
            // 
            this.Column_Lon.DataPropertyName = "Lon";
            resources.ApplyResources(this.Column_Lon, "Column_Lon");
            this.Column_Lon.Name = "Column_Lon";
            this.Column_Lon.ReadOnly = true;
            // 
            // Column_Range
            // 
            this.Column_Range.DataPropertyName = "Range";
            resources.ApplyResources(this.Column_Range, "Column_Range");
            this.Column_Range.Name = "Column_Range";
            this.Column_Range.ReadOnly = true;
            this.Column_Range.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Frequencies
            // 
            this.Column_Frequencies.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Frequencies.DataPropertyName = "Frequencies";
            resources.ApplyResources(this.Column_Frequencies, "Column_Frequencies");
            this.Column_Frequencies.Name = "Column_Frequencies";
            this.Column_Frequencies.ReadOnly = true;
            this.Column_Frequencies.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Error
            // 
            this.Column_Error.DataPropertyName = "Error";
            resources.ApplyResources(this.Column_Error, "Column_Error");
            this.Column_Error.Name = "Column_Error";
            // 
            // ImportCsvForSiteControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ImportCsvForSiteControl";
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
