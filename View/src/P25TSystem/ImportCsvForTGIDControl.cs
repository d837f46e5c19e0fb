/*
 * Shows rows imported from a CSV table in a checkbox grid so the user can choose which ones to
 * keep, beside alias, WACN ID and system ID fields that only display values. init adds Flag,
 * Select and Error columns to the caller's table, marks each row whose Decimal value is missing,
 * not numeric or outside 1–65535, and binds the table to the grid. On the grid's first paint, the
 * marked rows are coloured and their Select cell is made read-only. checkData requires at least
 * one checked row. Save then replaces the held table with a copy holding only the checked rows,
 * which TabSelectedCsvGroup returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Raldafen.Controls;
using View.BaseControl;
using System.Drawing;
using PpsLanguage.Properties;

namespace View.P25TSystem
{
    public class ImportCsvForTGIDControl : BasePageControl
    {
        private StepNoteControl stepNoteControl1;
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_SystemId;
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_WacnID;
        private View.BaseControl.ParameterTextBoxControl textBoxControl_Alias;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        protected Raldafen.Controls.FoucePanel panel_edit;
        protected System.Windows.Forms.Label label_max;
        protected System.Windows.Forms.Label label_total;
        protected System.Windows.Forms.Button button_selectAll;
        protected System.Windows.Forms.Button button_unSelectAll;
        protected Raldafen.Controls.FoucePanel panel_dgv;
        public Raldafen.Controls.PPSDataGridView dgv;
        #region 表格的列
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Select;
        private System.Windows.Forms.DataGridViewImageColumn Column_Flag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Decimal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_SubFleet;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_AlphaTag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Tag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Category;
        #endregion

        /// <summary>
        /// Holds the caller's own table after init; Save swaps in a new table, so a reference taken
        /// earlier still points at the full table.
        /// </summary>
        DataTable m_tabCsvGroup = null;
        /// <summary>
        /// Selection limit shown in label_max; init also hands it to the grid as MaxSelectedCount.
        /// </summary>
        int m_MaxCount = 0;

        private System.ComponentModel.IContainer components = null;

        public ImportCsvForTGIDControl()
        {
            InitializeComponent();

            dgv.Style1();
            this.dgv.ColumnHeadersHeight = 30;
            this.dgv.RowTemplate.Height = 40;

            dgv.setSelectCheckColumn(Column_Select);

            Column_Select.Visible = true;
            Column_Flag.Visible = false;

            // Refreshes the counter and the two select buttons each time the grid raises
            // selectEvent.
            dgv.selectEvent += new DataGridViewCellEventHandler(selectEventHandler);

            UpdateControlPosition(panel_edit, false);
        }

        void selectEventHandler(object sender, DataGridViewCellEventArgs e)
        {
            updateDgvToolBar();
        }

        public DataTable TabSelectedCsvGroup
        {
            get
            {
                return m_tabCsvGroup;
            }
        }

        /// <summary>
        /// Run once before display. It adds columns to the given table itself, so a second call on
        /// the same table throws DuplicateNameException. The table must also have a Decimal column
        /// for checkError.
        /// </summary>
        public void init(string systemAlias, int wacnId, int systemId, DataTable tabCsvGroup, int maxCount)
        {
            this.textBoxControl_Alias.SettingTextBox.Text = systemAlias;
            this.digitAddrControl_WacnID.Value = wacnId;
            this.digitAddrControl_SystemId.Value = systemId;
            this.dgv.MaxSelectedCount = maxCount;
            this.m_MaxCount = maxCount;
            this.m_tabCsvGroup = tabCsvGroup;

            // The grid columns bind to these names through DataPropertyName. Select is added
            // without a type, so it stores text.
            m_tabCsvGroup.Columns.Add("Flag", typeof(Image));
            m_tabCsvGroup.Columns.Add("Select");
            //增加一个error列用来区分无效的记录与正常记录，
            //并通过此列区分是否将表格行置灰
            m_tabCsvGroup.Columns.Add("Error");

            foreach (DataRow r in m_tabCsvGroup.Rows)
            {
                r["Flag"] = PPSDataGridView.Bitmap_Empty;
                r["Select"] = false;
                // Valid rows keep Error as DBNull; only the text "1" marks a row as invalid.
                checkError(r);
            }
            this.dgv.DataSource = m_tabCsvGroup;
            updateDgvToolBar();
        }

        /// <summary>
        /// 如果错误则将Error列标记为1
        /// </summary>
        /// <param name="r"></param>
        private void checkError(DataRow r)
        {
            //如果TGID的ID不在0x1-0xFFFF(1-65535)之间
            try
            {
                // Convert.ToInt32 throws on DBNull, on text such as "12.5" and on values beyond
                // int range, and the catch marks those rows. "70000" converts but is above 0xFFFF,
                // and "0" is below 1, so both rows also get Error = "1".
                int tgid = Convert.ToInt32(r["Decimal"]);

                if (tgid > 0xFFFF || tgid < 0x1)
                {
                    r["Error"] = "1";
                }
            }
            catch (Exception)
            {
                r["Error"] = "1";
            }
        }
        protected virtual void updateDgvToolBar()
        {
            label_max.Text = string.Format(LKeyU4.P_Max, m_MaxCount);
            // Select all turns off once every row is checked, and Unselect all turns off when no
            // row is checked.
            int count = dgv.getCheckSelectRowCount();
            label_total.Text = "Selected: "+count;
            button_selectAll.Enabled = count < this.dgv.RowCount;
            button_unSelectAll.Enabled = count > 0;
        }

        private void button_selectAll_Click(object sender, EventArgs e)
        {
            dgv.setSelectAll();
        }

        private void button_unSelectAll_Click(object sender, EventArgs e)
        {
            dgv.setUnselectAll();
        }

        public string checkData()
        {
            ErrorProviderClear();

            // Shows the message beside the grid and also returns it. An empty string means the
            // check passed.
            if (dgv.getCheckSelectRowCount() == 0)
            {
                ErrorProviderAddError(dgv, LKeyU4.P_AtLeastOneItem);
                return LKeyU4.P_AtLeastOneItem;
            }
            else
                return string.Empty;
        }
        /// <summary>
        /// Select holds text such as "False" or "true", which Convert.ToBoolean parses. Always
        /// returns true, so the caller only ever sees success.
        /// </summary>
        public override bool Save()
        {
            //把没有被选择的行直接从数据集中剔除
            DataTable dtNew = m_tabCsvGroup.Clone();
   
            foreach (DataRow r in m_tabCsvGroup.Rows)
            {
                if (Convert.ToBoolean(r["Select"]))
                {
                    DataRow dr=  dtNew.NewRow();
                    // Copies the values into a new row owned by dtNew, because a row cannot belong
                    // to two tables.
                    dr.ItemArray = r.ItemArray;
                    dtNew.Rows.Add(dr);
                }
            }
            m_tabCsvGroup = dtNew;
            return true;
        }

        /// <summary>
        /// 重置所有子项控件的enable状态
        /// </summary>
        public void updateItemsCellsEnaled()
        {
            //设置每个控件是否可用
            foreach (DataGridViewRow r in dgv.Rows)
            {
                updateOneItemsCellsEnaled(r.Index);
            }
        }
        /// <summary>
        /// 内容无效的行标记为灰度，并禁止选择
        /// </summary>
        /// <param name="rowIndex"></param>
        private void updateOneItemsCellsEnaled(int rowIndex)
        {
            // Grid row i is read as table row i, so this relies on the grid showing the table's
            // rows in their original order.
            if (m_tabCsvGroup.Rows[rowIndex]["Error"].ToString()== "1")
            {
                // In high-contrast mode the system gray-text colour is used in place of red.
                Color gray = SystemInformation.HighContrast ? SystemColors.GrayText : Color.Red;

                dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = gray;
                dgv.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = gray;

                dgv.Rows[rowIndex].Cells[Column_Select.Index].ReadOnly = true;
            }
        }

      /// <summary>
      /// Set on the first paint, so styling runs once after init has bound the data. Later paints
      /// return at once.
      /// </summary>
      private   bool m_firstPaint = false;

        private void dgv_Paint(object sender, PaintEventArgs e)
        {
            if (m_firstPaint)
                return;

            m_firstPaint = true;

            updateItemsCellsEnaled();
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
        /// Designer layout. System ID is limited to 0–4095 and WACN ID to 0–1048575, and both have
        /// SettingEnabled off, as the alias box does. Select maps its checked state to the texts
        /// "true" and "false".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportCsvForTGIDControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.digitAddrControl_SystemId = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.digitAddrControl_WacnID = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.textBoxControl_Alias = new View.BaseControl.ParameterTextBoxControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.panel_edit = new Raldafen.Controls.FoucePanel();
            this.button_unSelectAll = new System.Windows.Forms.Button();
            this.button_selectAll = new System.Windows.Forms.Button();
            this.label_max = new System.Windows.Forms.Label();
            this.label_total = new System.Windows.Forms.Label();
            this.panel_dgv = new Raldafen.Controls.FoucePanel();
            this.dgv = new Raldafen.Controls.PPSDataGridView();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_Decimal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_SubFleet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_AlphaTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Tag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_edit.SuspendLayout();
            this.panel_dgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();

            resources.ApplyResources(this.panel_all, "panel_all");

            resources.ApplyResources(this.panel_title, "panel_title");

            this.panel_control.Controls.Add(this.panel_dgv);
            this.panel_control.Controls.Add(this.panel_edit);
            this.panel_control.Controls.Add(this.digitAddrControl_SystemId);
            this.panel_control.Controls.Add(this.digitAddrControl_WacnID);
            this.panel_control.Controls.Add(this.textBoxControl_Alias);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");

            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";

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

            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.SettingWidth = 198;

            this.panel_edit.Controls.Add(this.button_unSelectAll);
            this.panel_edit.Controls.Add(this.button_selectAll);
            this.panel_edit.Controls.Add(this.label_max);
            this.panel_edit.Controls.Add(this.label_total);
            resources.ApplyResources(this.panel_edit, "panel_edit");
            this.panel_edit.Name = "panel_edit";

            resources.ApplyResources(this.button_unSelectAll, "button_unSelectAll");
            this.button_unSelectAll.BackColor = System.Drawing.SystemColors.Control;
            this.button_unSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_unSelectAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_unSelectAll.Name = "button_unSelectAll";
            this.button_unSelectAll.UseVisualStyleBackColor = false;
            this.button_unSelectAll.Click += new System.EventHandler(this.button_unSelectAll_Click);

            resources.ApplyResources(this.button_selectAll, "button_selectAll");
            this.button_selectAll.BackColor = System.Drawing.SystemColors.Control;
            this.button_selectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_selectAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_selectAll.Name = "button_selectAll";
            this.button_selectAll.UseVisualStyleBackColor = false;
            this.button_selectAll.Click += new System.EventHandler(this.button_selectAll_Click);

            resources.ApplyResources(this.label_max, "label_max");
            this.label_max.BackColor = System.Drawing.Color.Transparent;
            this.label_max.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_max.Name = "label_max";

            resources.ApplyResources(this.label_total, "label_total");
            this.label_total.BackColor = System.Drawing.Color.Transparent;
            this.label_total.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_total.Name = "label_total";

            this.panel_dgv.Controls.Add(this.dgv);
            resources.ApplyResources(this.panel_dgv, "panel_dgv");
            this.panel_dgv.Name = "panel_dgv";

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
            this.Column_Decimal,
            this.Column_SubFleet,
            this.Column_AlphaTag,
            this.Column_Mode,
            this.Column_Description,
            this.Column_Tag,
            this.Column_Category});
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
            this.dgv.Paint += new System.Windows.Forms.PaintEventHandler(this.dgv_Paint);

            this.Column_Select.DataPropertyName = "Select";
            this.Column_Select.FalseValue = "false";
            this.Column_Select.FillWeight = 40F;
            resources.ApplyResources(this.Column_Select, "Column_Select");
            this.Column_Select.Name = "Column_Select";
            this.Column_Select.TrueValue = "true";

            this.Column_Flag.DataPropertyName = "Flag";
            this.Column_Flag.FillWeight = 40F;
            resources.ApplyResources(this.Column_Flag, "Column_Flag");
            this.Column_Flag.Name = "Column_Flag";
            this.Column_Flag.Resizable = System.Windows.Forms.DataGridViewTriState.True;

            this.Column_Decimal.DataPropertyName = "Decimal";
            resources.ApplyResources(this.Column_Decimal, "Column_Decimal");
            this.Column_Decimal.Name = "Column_Decimal";
            this.Column_Decimal.ReadOnly = true;
            this.Column_Decimal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.Column_SubFleet.DataPropertyName = "SubFleet";
            resources.ApplyResources(this.Column_SubFleet, "Column_SubFleet");
            this.Column_SubFleet.Name = "Column_SubFleet";
            this.Column_SubFleet.ReadOnly = true;

            this.Column_AlphaTag.DataPropertyName = "Alpha Tag";
            resources.ApplyResources(this.Column_AlphaTag, "Column_AlphaTag");
            this.Column_AlphaTag.Name = "Column_AlphaTag";
            this.Column_AlphaTag.ReadOnly = true;

            this.Column_Mode.DataPropertyName = "Mode";
            resources.ApplyResources(this.Column_Mode, "Column_Mode");
            this.Column_Mode.Name = "Column_Mode";
            this.Column_Mode.ReadOnly = true;

            this.Column_Description.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Description.DataPropertyName = "Description";
            resources.ApplyResources(this.Column_Description, "Column_Description");
            this.Column_Description.Name = "Column_Description";
            this.Column_Description.ReadOnly = true;

            this.Column_Tag.DataPropertyName = "Tag";
            resources.ApplyResources(this.Column_Tag, "Column_Tag");
            this.Column_Tag.Name = "Column_Tag";
            this.Column_Tag.ReadOnly = true;

            this.Column_Category.DataPropertyName = "Category";
            resources.ApplyResources(this.Column_Category, "Column_Category");
            this.Column_Category.Name = "Column_Category";
            this.Column_Category.ReadOnly = true;

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ImportCsvForTGIDControl";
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
