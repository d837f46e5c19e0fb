namespace View.P25TSystem
{
    partial class P25TSyetemTotal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P25TSyetemTotal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_edit = new Raldafen.Controls.FoucePanel();
            this.button_Import = new System.Windows.Forms.Button();
            this.button_Export = new System.Windows.Forms.Button();
            this.button_delete = new System.Windows.Forms.Button();
            this.button_add = new System.Windows.Forms.Button();
            this.button_multi = new System.Windows.Forms.Button();
            this.label_max = new System.Windows.Forms.Label();
            this.label_total = new System.Windows.Forms.Label();
            this.panel_dgv = new Raldafen.Controls.FoucePanel();
            this.dgv = new Raldafen.Controls.PPSDataGridView();
            this.Column_Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Alias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Band = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DBFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_wacnID = new Raldafen.Controls.NumericUpDownColumn();
            this.Column_SystemID = new Raldafen.Controls.NumericUpDownColumn();
            this.Column_Detail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_siteCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ControlCHCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_TgidDisplay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_TGIDCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_subGroupDisplay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_SubGroupCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_SUIDDisplay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_IndividualDisplay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_IndividualCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_SUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_SystemCreateType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_SystemSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_BandTypeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_selet = new Raldafen.Controls.FoucePanel();
            this.label_allowSelect = new System.Windows.Forms.Label();
            this.label_select_total = new System.Windows.Forms.Label();
            this.label_Selected = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_edit.SuspendLayout();
            this.panel_dgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panel_selet.SuspendLayout();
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
            this.panel_edit.Controls.Add(this.button_multi);
            this.panel_edit.Controls.Add(this.button_Export);
            this.panel_edit.Controls.Add(this.button_Import);
            this.panel_edit.Controls.Add(this.label_max);
            this.panel_edit.Controls.Add(this.label_total);
            resources.ApplyResources(this.panel_edit, "panel_edit");
            this.panel_edit.Name = "panel_edit";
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
            this.button_add.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button_add_MouseDown);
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
            this.panel_dgv.Controls.Add(this.panel_selet);
            resources.ApplyResources(this.panel_dgv, "panel_dgv");
            this.panel_dgv.Name = "panel_dgv";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Control;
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
            this.Column_Flag,
            this.Column_Select,
            this.Column_ID,
            this.Column_Alias,
            this.Column_Band,
            this.Column_DBFile,
            this.Column_wacnID,
            this.Column_SystemID,
            this.Column_Detail,
            this.Column_siteCount,
            this.Column_ControlCHCount,
            this.Column_TgidDisplay,
            this.Column_TGIDCount,
            this.Column_subGroupDisplay,
            this.Column_SubGroupCount,
            this.Column_SUIDDisplay,
            this.Column_IndividualDisplay,
            this.Column_IndividualCount,
            this.Column_SUID,
            this.Column_SystemCreateType,
            this.Column_SystemSource,
            this.Column_BandTypeCode});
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
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
            // 
            // Column_Flag
            // 
            this.Column_Flag.DataPropertyName = "Flag";
            this.Column_Flag.FillWeight = 40F;
            resources.ApplyResources(this.Column_Flag, "Column_Flag");
            this.Column_Flag.Name = "Column_Flag";
            this.Column_Flag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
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
            // Column_ID
            // 
            this.Column_ID.DataPropertyName = "P25TrunkingID";
            resources.ApplyResources(this.Column_ID, "Column_ID");
            this.Column_ID.Name = "Column_ID";
            // 
            // Column_Alias
            // 
            this.Column_Alias.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Alias.DataPropertyName = "SystemName";
            resources.ApplyResources(this.Column_Alias, "Column_Alias");
            this.Column_Alias.MaxInputLength = 14;
            this.Column_Alias.Name = "Column_Alias";
            this.Column_Alias.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Alias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Band
            // 
            this.Column_Band.DataPropertyName = "Band";
            resources.ApplyResources(this.Column_Band, "Column_Band");
            this.Column_Band.Name = "Column_Band";
            this.Column_Band.ReadOnly = true;
            this.Column_Band.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Band.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_DBFile
            // 
            this.Column_DBFile.DataPropertyName = "DBFileName";
            resources.ApplyResources(this.Column_DBFile, "Column_DBFile");
            this.Column_DBFile.Name = "Column_DBFile";
            this.Column_DBFile.ReadOnly = true;
            // 
            // Column_wacnID
            // 
            this.Column_wacnID.DataPropertyName = "WacnID";
            this.Column_wacnID.DecimalPlaces = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Format = "X";
            this.Column_wacnID.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column_wacnID.DisplayFormat = "";
            resources.ApplyResources(this.Column_wacnID, "Column_wacnID");
            this.Column_wacnID.Hexadecimal = true;
            this.Column_wacnID.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Column_wacnID.Name = "Column_wacnID";
            this.Column_wacnID.RangeMap = null;
            this.Column_wacnID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_SystemID
            // 
            this.Column_SystemID.DataPropertyName = "SystemID";
            this.Column_SystemID.DecimalPlaces = 0;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column_SystemID.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column_SystemID.DisplayFormat = null;
            resources.ApplyResources(this.Column_SystemID, "Column_SystemID");
            this.Column_SystemID.Hexadecimal = true;
            this.Column_SystemID.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Column_SystemID.Name = "Column_SystemID";
            this.Column_SystemID.RangeMap = null;
            this.Column_SystemID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_Detail
            // 
            this.Column_Detail.DataPropertyName = "Detail";
            resources.ApplyResources(this.Column_Detail, "Column_Detail");
            this.Column_Detail.Name = "Column_Detail";
            this.Column_Detail.ReadOnly = true;
            this.Column_Detail.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Detail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_siteCount
            // 
            this.Column_siteCount.DataPropertyName = "siteCount";
            resources.ApplyResources(this.Column_siteCount, "Column_siteCount");
            this.Column_siteCount.Name = "Column_siteCount";
            this.Column_siteCount.ReadOnly = true;
            // 
            // Column_ControlCHCount
            // 
            this.Column_ControlCHCount.DataPropertyName = "ControlCHCount";
            resources.ApplyResources(this.Column_ControlCHCount, "Column_ControlCHCount");
            this.Column_ControlCHCount.Name = "Column_ControlCHCount";
            this.Column_ControlCHCount.ReadOnly = true;
            // 
            // Column_TgidDisplay
            // 
            this.Column_TgidDisplay.DataPropertyName = "TGIDDisplay";
            resources.ApplyResources(this.Column_TgidDisplay, "Column_TgidDisplay");
            this.Column_TgidDisplay.Name = "Column_TgidDisplay";
            this.Column_TgidDisplay.ReadOnly = true;
            this.Column_TgidDisplay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_TgidDisplay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_TGIDCount
            // 
            this.Column_TGIDCount.DataPropertyName = "TGIDCount";
            resources.ApplyResources(this.Column_TGIDCount, "Column_TGIDCount");
            this.Column_TGIDCount.Name = "Column_TGIDCount";
            this.Column_TGIDCount.ReadOnly = true;
            // 
            // Column_subGroupDisplay
            // 
            this.Column_subGroupDisplay.DataPropertyName = "SubGroupDisplay";
            resources.ApplyResources(this.Column_subGroupDisplay, "Column_subGroupDisplay");
            this.Column_subGroupDisplay.Name = "Column_subGroupDisplay";
            this.Column_subGroupDisplay.ReadOnly = true;
            this.Column_subGroupDisplay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_subGroupDisplay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_SubGroupCount
            // 
            this.Column_SubGroupCount.DataPropertyName = "SubGroupCount";
            resources.ApplyResources(this.Column_SubGroupCount, "Column_SubGroupCount");
            this.Column_SubGroupCount.Name = "Column_SubGroupCount";
            this.Column_SubGroupCount.ReadOnly = true;
            // 
            // Column_SUIDDisplay
            // 
            this.Column_SUIDDisplay.DataPropertyName = "SUIDDisplay";
            resources.ApplyResources(this.Column_SUIDDisplay, "Column_SUIDDisplay");
            this.Column_SUIDDisplay.Name = "Column_SUIDDisplay";
            this.Column_SUIDDisplay.ReadOnly = true;
            // 
            // Column_IndividualDisplay
            // 
            this.Column_IndividualDisplay.DataPropertyName = "IndividualDisplay";
            resources.ApplyResources(this.Column_IndividualDisplay, "Column_IndividualDisplay");
            this.Column_IndividualDisplay.Name = "Column_IndividualDisplay";
            this.Column_IndividualDisplay.ReadOnly = true;
            this.Column_IndividualDisplay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_IndividualDisplay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_IndividualCount
            // 
            this.Column_IndividualCount.DataPropertyName = "IndividualCount";
            resources.ApplyResources(this.Column_IndividualCount, "Column_IndividualCount");
            this.Column_IndividualCount.Name = "Column_IndividualCount";
            this.Column_IndividualCount.ReadOnly = true;
            // 
            // Column_SUID
            // 
            this.Column_SUID.DataPropertyName = "SUID";
            resources.ApplyResources(this.Column_SUID, "Column_SUID");
            this.Column_SUID.Name = "Column_SUID";
            this.Column_SUID.ReadOnly = true;
            // 
            // Column_SystemCreateType
            // 
            this.Column_SystemCreateType.DataPropertyName = "SystemCreateType";
            resources.ApplyResources(this.Column_SystemCreateType, "Column_SystemCreateType");
            this.Column_SystemCreateType.Name = "Column_SystemCreateType";
            this.Column_SystemCreateType.ReadOnly = true;
            // 
            // Column_SystemSource
            // 
            this.Column_SystemSource.DataPropertyName = "SystemSource";
            resources.ApplyResources(this.Column_SystemSource, "Column_SystemSource");
            this.Column_SystemSource.Name = "Column_SystemSource";
            this.Column_SystemSource.ReadOnly = true;
            // 
            // Column_BandTypeCode
            // 
            this.Column_BandTypeCode.DataPropertyName = "BandTypeCode";
            resources.ApplyResources(this.Column_BandTypeCode, "Column_BandTypeCode");
            this.Column_BandTypeCode.Name = "Column_BandTypeCode";
            this.Column_BandTypeCode.ReadOnly = true;
            // 
            // panel_selet
            // 
            this.panel_selet.Controls.Add(this.label_allowSelect);
            this.panel_selet.Controls.Add(this.label_select_total);
            this.panel_selet.Controls.Add(this.label_Selected);
            resources.ApplyResources(this.panel_selet, "panel_selet");
            this.panel_selet.Name = "panel_selet";
            // 
            // label_allowSelect
            // 
            resources.ApplyResources(this.label_allowSelect, "label_allowSelect");
            this.label_allowSelect.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_allowSelect.Name = "label_allowSelect";
            // 
            // label_select_total
            // 
            resources.ApplyResources(this.label_select_total, "label_select_total");
            this.label_select_total.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_select_total.Name = "label_select_total";
            // 
            // label_Selected
            // 
            resources.ApplyResources(this.label_Selected, "label_Selected");
            this.label_Selected.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Selected.Name = "label_Selected";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // P25TSyetemTotal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "P25TSyetemTotal";
            this.Controls.SetChildIndex(this.panel_all, 0);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_edit.ResumeLayout(false);
            this.panel_edit.PerformLayout();
            this.panel_dgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panel_selet.ResumeLayout(false);
            this.panel_selet.PerformLayout();
            this.ResumeLayout(false);

        }

        protected Raldafen.Controls.FoucePanel panel_edit;
        protected System.Windows.Forms.Button button_multi;
        protected System.Windows.Forms.Label label_max;
        protected System.Windows.Forms.Button button_add;
        protected System.Windows.Forms.Button button_delete;
        protected System.Windows.Forms.Label label_total;
        protected Raldafen.Controls.FoucePanel panel_dgv;
        public Raldafen.Controls.PPSDataGridView dgv;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
        protected Raldafen.Controls.FoucePanel panel_selet;
        protected System.Windows.Forms.Label label_allowSelect;
        protected System.Windows.Forms.Label label_select_total;
        protected System.Windows.Forms.Label label_Selected;
        protected System.Windows.Forms.Button button_Import;
        protected System.Windows.Forms.Button button_Export;
        private System.Windows.Forms.DataGridViewImageColumn Column_Flag;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Alias;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Band;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DBFile;
        private Raldafen.Controls.NumericUpDownColumn Column_wacnID;
        private Raldafen.Controls.NumericUpDownColumn Column_SystemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Detail;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_siteCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ControlCHCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TgidDisplay;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TGIDCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_subGroupDisplay;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_SubGroupCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_SUIDDisplay;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_IndividualDisplay;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_IndividualCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_SUID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_SystemCreateType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_SystemSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_BandTypeCode;
    }
}
