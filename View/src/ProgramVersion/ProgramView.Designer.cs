namespace View.ProgramVersion
{
    partial class ProgramView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lableControl_rang1 = new View.BaseControl.LableControl();
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.profileTableControl1 = new View.Profile.ProfileTableControl();
            this.lableControl1 = new View.BaseControl.LableControl();
            this.foucePanel2 = new Raldafen.Controls.FoucePanel();
            this.dgv = new Raldafen.Controls.PPSDataGridView();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_PagerModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_PagerMSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DBVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.foucePanel1.SuspendLayout();
            this.foucePanel2.SuspendLayout();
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
            this.panel_control.Controls.Add(this.button1);
            this.panel_control.Controls.Add(this.foucePanel2);
            this.panel_control.Controls.Add(this.lableControl1);
            this.panel_control.Controls.Add(this.foucePanel1);
            this.panel_control.Controls.Add(this.lableControl_rang1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // lableControl_rang1
            // 
            this.lableControl_rang1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lableControl_rang1, "lableControl_rang1");
            this.lableControl_rang1.Name = "lableControl_rang1";
            this.lableControl_rang1.TitleAutoSize = true;
            this.lableControl_rang1.TitleSize = new System.Drawing.Size(131, 18);
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.profileTableControl1);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // profileTableControl1
            // 
            resources.ApplyResources(this.profileTableControl1, "profileTableControl1");
            this.profileTableControl1.Name = "profileTableControl1";
            // 
            // lableControl1
            // 
            this.lableControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lableControl1, "lableControl1");
            this.lableControl1.Name = "lableControl1";
            this.lableControl1.TitleAutoSize = true;
            this.lableControl1.TitleSize = new System.Drawing.Size(132, 18);
            // 
            // foucePanel2
            // 
            this.foucePanel2.Controls.Add(this.dgv);
            resources.ApplyResources(this.foucePanel2, "foucePanel2");
            this.foucePanel2.Name = "foucePanel2";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgv, "dgv");
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Select,
            this.Column_Flag,
            this.Column_PagerModel,
            this.Column_PagerMSN,
            this.Column_DBVersion});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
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
            // Column_PagerModel
            // 
            this.Column_PagerModel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_PagerModel.DataPropertyName = "PagerModel";
            resources.ApplyResources(this.Column_PagerModel, "Column_PagerModel");
            this.Column_PagerModel.MaxInputLength = 150;
            this.Column_PagerModel.Name = "Column_PagerModel";
            this.Column_PagerModel.ReadOnly = true;
            this.Column_PagerModel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_PagerModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_PagerMSN
            // 
            this.Column_PagerMSN.DataPropertyName = "PagerMSN";
            resources.ApplyResources(this.Column_PagerMSN, "Column_PagerMSN");
            this.Column_PagerMSN.Name = "Column_PagerMSN";
            this.Column_PagerMSN.ReadOnly = true;
            this.Column_PagerMSN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_DBVersion
            // 
            this.Column_DBVersion.DataPropertyName = "DBVersion";
            resources.ApplyResources(this.Column_DBVersion, "Column_DBVersion");
            this.Column_DBVersion.Name = "Column_DBVersion";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ProgramView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ProgramView";
            this.Load += new System.EventHandler(this.ProgramView_Load);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.foucePanel1.ResumeLayout(false);
            this.foucePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private View.BaseControl.LableControl lableControl_rang1;
        private Raldafen.Controls.FoucePanel foucePanel1;
        private View.Profile.ProfileTableControl profileTableControl1;
        private View.BaseControl.LableControl lableControl1;
        private Raldafen.Controls.FoucePanel foucePanel2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Select;
        private System.Windows.Forms.DataGridViewImageColumn Column_Flag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PagerModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PagerMSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DBVersion;
        private System.Windows.Forms.Button button1;
    }
}
