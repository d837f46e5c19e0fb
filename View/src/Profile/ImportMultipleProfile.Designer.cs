namespace View.Profile
{
    partial class ImportMultipleProfile
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View.Profile.ImportMultipleProfile));
            this.MainPanel = new Raldafen.Controls.DoubleBufferedPanel();
            this.pnldgv = new Raldafen.Controls.DoubleBufferedPanel();
            this.dgvPnl = new Raldafen.Controls.DoubleBufferedPanel();
            this.profileTableControl1 = new View.Profile.ProfileTableControl();
            this.ButtonPnl = new Raldafen.Controls.DoubleBufferedPanel();
            this.ppsPictureBox1 = new Raldafen.Controls.PPSPictureBox();
            this.ppsLabel1 = new Raldafen.Controls.PPSLabel();
            this.ppsLabel2 = new Raldafen.Controls.PPSLabel();
            this.labTotal = new Raldafen.Controls.PPSLabel();
            this.labSelected = new Raldafen.Controls.PPSLabel();
            this.ppsButton1 = new System.Windows.Forms.Button();
            this.ppsButton2 = new System.Windows.Forms.Button();
            this.Pnltop = new Raldafen.Controls.DoubleBufferedPanel();
            this.lblFilePath = new System.Windows.Forms.TextBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.lab_FilePath = new Raldafen.Controls.PPSLabel();
            this.ppsPictureBox4 = new Raldafen.Controls.PPSPictureBox();
            this.PnltopSingle = new Raldafen.Controls.DoubleBufferedPanel();
            this.btnSingleSelect = new System.Windows.Forms.Button();
            this.labSingleFilePath = new Raldafen.Controls.PPSLabel();
            this.ppsLabel3 = new Raldafen.Controls.PPSLabel();
            this.ppsPictureBox2 = new Raldafen.Controls.PPSPictureBox();
            this.MainPanel.SuspendLayout();
            this.pnldgv.SuspendLayout();
            this.dgvPnl.SuspendLayout();
            this.ButtonPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox1)).BeginInit();
            this.Pnltop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox4)).BeginInit();
            this.PnltopSingle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.pnldgv);
            this.MainPanel.Controls.Add(this.Pnltop);
            this.MainPanel.Controls.Add(this.PnltopSingle);
            resources.ApplyResources(this.MainPanel, "MainPanel");
            this.MainPanel.Name = "MainPanel";
            // 
            // pnldgv
            // 
            this.pnldgv.Controls.Add(this.dgvPnl);
            this.pnldgv.Controls.Add(this.ButtonPnl);
            resources.ApplyResources(this.pnldgv, "pnldgv");
            this.pnldgv.Name = "pnldgv";
            // 
            // dgvPnl
            // 
            this.dgvPnl.Controls.Add(this.profileTableControl1);
            resources.ApplyResources(this.dgvPnl, "dgvPnl");
            this.dgvPnl.Name = "dgvPnl";
            // 
            // profileTableControl1
            // 
            resources.ApplyResources(this.profileTableControl1, "profileTableControl1");
            this.profileTableControl1.Name = "profileTableControl1";
            // 
            // ButtonPnl
            // 
            this.ButtonPnl.Controls.Add(this.ppsPictureBox1);
            this.ButtonPnl.Controls.Add(this.ppsLabel1);
            this.ButtonPnl.Controls.Add(this.ppsLabel2);
            this.ButtonPnl.Controls.Add(this.labTotal);
            this.ButtonPnl.Controls.Add(this.labSelected);
            this.ButtonPnl.Controls.Add(this.ppsButton1);
            this.ButtonPnl.Controls.Add(this.ppsButton2);
            resources.ApplyResources(this.ButtonPnl, "ButtonPnl");
            this.ButtonPnl.Name = "ButtonPnl";
            // 
            // ppsPictureBox1
            // 
            this.ppsPictureBox1.Image = global::View.Properties.Resources.BlackDot;
            resources.ApplyResources(this.ppsPictureBox1, "ppsPictureBox1");
            this.ppsPictureBox1.Name = "ppsPictureBox1";
            this.ppsPictureBox1.SetLocation = false;
            this.ppsPictureBox1.TabStop = false;
            // 
            // ppsLabel1
            // 
            resources.ApplyResources(this.ppsLabel1, "ppsLabel1");
            this.ppsLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel1.HelpKey = null;
            this.ppsLabel1.LanguageKey = null;
            this.ppsLabel1.Name = "ppsLabel1";
            this.ppsLabel1.SetLocation = true;
            // 
            // ppsLabel2
            // 
            resources.ApplyResources(this.ppsLabel2, "ppsLabel2");
            this.ppsLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel2.HelpKey = null;
            this.ppsLabel2.LanguageKey = null;
            this.ppsLabel2.Name = "ppsLabel2";
            this.ppsLabel2.SetLocation = true;
            // 
            // labTotal
            // 
            resources.ApplyResources(this.labTotal, "labTotal");
            this.labTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labTotal.HelpKey = null;
            this.labTotal.LanguageKey = null;
            this.labTotal.Name = "labTotal";
            this.labTotal.SetLocation = true;
            // 
            // labSelected
            // 
            resources.ApplyResources(this.labSelected, "labSelected");
            this.labSelected.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labSelected.HelpKey = null;
            this.labSelected.LanguageKey = null;
            this.labSelected.Name = "labSelected";
            this.labSelected.SetLocation = true;
            // 
            // ppsButton1
            // 
            resources.ApplyResources(this.ppsButton1, "ppsButton1");
            this.ppsButton1.BackColor = System.Drawing.SystemColors.Control;
            this.ppsButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ppsButton1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ppsButton1.Name = "ppsButton1";
            this.ppsButton1.UseVisualStyleBackColor = false;
            this.ppsButton1.Click += new System.EventHandler(this.ppsButton1_Click);
            // 
            // ppsButton2
            // 
            resources.ApplyResources(this.ppsButton2, "ppsButton2");
            this.ppsButton2.BackColor = System.Drawing.SystemColors.Control;
            this.ppsButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ppsButton2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ppsButton2.Name = "ppsButton2";
            this.ppsButton2.UseVisualStyleBackColor = false;
            this.ppsButton2.Click += new System.EventHandler(this.ppsButton2_Click);
            // 
            // Pnltop
            // 
            this.Pnltop.Controls.Add(this.lblFilePath);
            this.Pnltop.Controls.Add(this.btnSelect);
            this.Pnltop.Controls.Add(this.lab_FilePath);
            this.Pnltop.Controls.Add(this.ppsPictureBox4);
            resources.ApplyResources(this.Pnltop, "Pnltop");
            this.Pnltop.Name = "Pnltop";
            // 
            // lblFilePath
            // 
            this.lblFilePath.BackColor = System.Drawing.SystemColors.Control;
            this.lblFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblFilePath, "lblFilePath");
            this.lblFilePath.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.TextChanged += new System.EventHandler(this.lblFilePath_TextChanged);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnSelect, "btnSelect");
            this.btnSelect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lab_FilePath
            // 
            resources.ApplyResources(this.lab_FilePath, "lab_FilePath");
            this.lab_FilePath.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lab_FilePath.HelpKey = null;
            this.lab_FilePath.LanguageKey = null;
            this.lab_FilePath.Name = "lab_FilePath";
            this.lab_FilePath.SetLocation = false;
            // 
            // ppsPictureBox4
            // 
            this.ppsPictureBox4.Image = global::View.Properties.Resources.BlackDot;
            resources.ApplyResources(this.ppsPictureBox4, "ppsPictureBox4");
            this.ppsPictureBox4.Name = "ppsPictureBox4";
            this.ppsPictureBox4.SetLocation = false;
            this.ppsPictureBox4.TabStop = false;
            // 
            // PnltopSingle
            // 
            this.PnltopSingle.Controls.Add(this.btnSingleSelect);
            this.PnltopSingle.Controls.Add(this.labSingleFilePath);
            this.PnltopSingle.Controls.Add(this.ppsLabel3);
            this.PnltopSingle.Controls.Add(this.ppsPictureBox2);
            resources.ApplyResources(this.PnltopSingle, "PnltopSingle");
            this.PnltopSingle.Name = "PnltopSingle";
            // 
            // btnSingleSelect
            // 
            this.btnSingleSelect.BackColor = System.Drawing.SystemColors.Control;
            this.btnSingleSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnSingleSelect, "btnSingleSelect");
            this.btnSingleSelect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSingleSelect.Name = "btnSingleSelect";
            this.btnSingleSelect.UseVisualStyleBackColor = false;
            this.btnSingleSelect.Click += new System.EventHandler(this.btnSingleSelect_Click);
            // 
            // labSingleFilePath
            // 
            this.labSingleFilePath.BackColor = System.Drawing.SystemColors.Control;
            this.labSingleFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labSingleFilePath, "labSingleFilePath");
            this.labSingleFilePath.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labSingleFilePath.HelpKey = null;
            this.labSingleFilePath.LanguageKey = null;
            this.labSingleFilePath.Name = "labSingleFilePath";
            this.labSingleFilePath.SetLocation = true;
            // 
            // ppsLabel3
            // 
            resources.ApplyResources(this.ppsLabel3, "ppsLabel3");
            this.ppsLabel3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel3.HelpKey = null;
            this.ppsLabel3.LanguageKey = null;
            this.ppsLabel3.Name = "ppsLabel3";
            this.ppsLabel3.SetLocation = false;
            // 
            // ppsPictureBox2
            // 
            this.ppsPictureBox2.Image = global::View.Properties.Resources.BlackDot;
            resources.ApplyResources(this.ppsPictureBox2, "ppsPictureBox2");
            this.ppsPictureBox2.Name = "ppsPictureBox2";
            this.ppsPictureBox2.SetLocation = false;
            this.ppsPictureBox2.TabStop = false;
            // 
            // ImportMultipleProfile
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.MainPanel);
            resources.ApplyResources(this, "$this");
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "ImportMultipleProfile";
            this.MainPanel.ResumeLayout(false);
            this.pnldgv.ResumeLayout(false);
            this.dgvPnl.ResumeLayout(false);
            this.ButtonPnl.ResumeLayout(false);
            this.ButtonPnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox1)).EndInit();
            this.Pnltop.ResumeLayout(false);
            this.Pnltop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox4)).EndInit();
            this.PnltopSingle.ResumeLayout(false);
            this.PnltopSingle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Raldafen.Controls.DoubleBufferedPanel MainPanel;
        private Raldafen.Controls.DoubleBufferedPanel Pnltop;
        private Raldafen.Controls.PPSPictureBox ppsPictureBox4;
        private Raldafen.Controls.PPSLabel lab_FilePath;
        private System.Windows.Forms.Button btnSelect; 
        private Raldafen.Controls.DoubleBufferedPanel pnldgv;
        private System.Windows.Forms.Button ppsButton2;
        private System.Windows.Forms.Button ppsButton1;
        private Raldafen.Controls.PPSLabel labSelected;
        private Raldafen.Controls.PPSLabel labTotal;
        private Raldafen.Controls.PPSLabel ppsLabel2;
        private Raldafen.Controls.PPSLabel ppsLabel1;
        private Raldafen.Controls.PPSPictureBox ppsPictureBox1;
        private Raldafen.Controls.DoubleBufferedPanel dgvPnl;
        private Raldafen.Controls.DoubleBufferedPanel ButtonPnl;
        private Raldafen.Controls.DoubleBufferedPanel PnltopSingle;
        private System.Windows.Forms.Button btnSingleSelect;
        private Raldafen.Controls.PPSLabel labSingleFilePath;
        private Raldafen.Controls.PPSLabel ppsLabel3;
        private Raldafen.Controls.PPSPictureBox ppsPictureBox2;
        private System.Windows.Forms.TextBox lblFilePath;
        private ProfileTableControl profileTableControl1;
    }
}
