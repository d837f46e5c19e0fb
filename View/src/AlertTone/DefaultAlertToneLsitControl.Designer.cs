namespace View.AlertTone
{
    partial class DefaultAlertToneLsitControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultAlertToneLsitControl));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_edit = new Raldafen.Controls.FoucePanel();
            this.button_play = new System.Windows.Forms.Button();
            this.label_total = new System.Windows.Forms.Label();
            this.panel_dgv = new Raldafen.Controls.FoucePanel();
            this.dgv = new Raldafen.Controls.PPSDataGridView();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_PlayFlag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_ToneAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_SourceFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ToneFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // panel_edit
            // 
            this.panel_edit.Controls.Add(this.button_play);
            this.panel_edit.Controls.Add(this.label_total);
            resources.ApplyResources(this.panel_edit, "panel_edit");
            this.panel_edit.Name = "panel_edit";
            // 
            // button_play
            // 
            resources.ApplyResources(this.button_play, "button_play");
            this.button_play.BackColor = System.Drawing.SystemColors.Control;
            this.button_play.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_play.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_play.Name = "button_play";
            this.button_play.Tag = "Multi";
            this.button_play.UseVisualStyleBackColor = false;
            this.button_play.Click += new System.EventHandler(this.button_play_Click);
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
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = headerCellStyle;
            resources.ApplyResources(this.dgv, "dgv");
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Select,
            this.Column_Flag,
            this.Column_PlayFlag,
            this.Column_ToneAlias,
            this.Column_ID,
            this.Column_SourceFileName,
            this.Column_ToneFileName});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            defaultCellStyle.ForeColor = System.Drawing.Color.Black;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = defaultCellStyle;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.LanguageKey = null;
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 30;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.SetLocation = false;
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
            // Column_PlayFlag
            // 
            this.Column_PlayFlag.DataPropertyName = "Status";
            resources.ApplyResources(this.Column_PlayFlag, "Column_PlayFlag");
            this.Column_PlayFlag.Name = "Column_PlayFlag";
            // 
            // Column_ToneAlias
            // 
            this.Column_ToneAlias.DataPropertyName = "ToneAlias";
            resources.ApplyResources(this.Column_ToneAlias, "Column_ToneAlias");
            this.Column_ToneAlias.MaxInputLength = 14;
            this.Column_ToneAlias.Name = "Column_ToneAlias";
            this.Column_ToneAlias.ReadOnly = true;
            this.Column_ToneAlias.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_ToneAlias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_ID
            // 
            this.Column_ID.DataPropertyName = "ID";
            resources.ApplyResources(this.Column_ID, "Column_ID");
            this.Column_ID.Name = "Column_ID";
            // 
            // Column_SourceFileName
            // 
            this.Column_SourceFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_SourceFileName.DataPropertyName = "SourceFileName";
            resources.ApplyResources(this.Column_SourceFileName, "Column_SourceFileName");
            this.Column_SourceFileName.Name = "Column_SourceFileName";
            this.Column_SourceFileName.ReadOnly = true;
            // 
            // Column_ToneFileName
            // 
            this.Column_ToneFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_ToneFileName.DataPropertyName = "ToneFileName";
            resources.ApplyResources(this.Column_ToneFileName, "Column_ToneFileName");
            this.Column_ToneFileName.Name = "Column_ToneFileName";
            this.Column_ToneFileName.ReadOnly = true;
            this.Column_ToneFileName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_ToneFileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DefaultAlertToneLsitControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DefaultAlertToneLsitControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_edit.ResumeLayout(false);
            this.panel_edit.PerformLayout();
            this.panel_dgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }

        protected Raldafen.Controls.FoucePanel panel_edit;
        protected System.Windows.Forms.Button button_play;
        protected System.Windows.Forms.Label label_total;
        protected Raldafen.Controls.FoucePanel panel_dgv;
        public Raldafen.Controls.PPSDataGridView dgv;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Select;
        private System.Windows.Forms.DataGridViewImageColumn Column_Flag;
        private System.Windows.Forms.DataGridViewImageColumn Column_PlayFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ToneAlias;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_SourceFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ToneFileName;
    }
}
