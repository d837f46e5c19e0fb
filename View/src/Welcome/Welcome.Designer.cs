namespace View.Welcome
{
    partial class Welcome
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welcome));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dbpProgramLog = new Raldafen.Controls.DoubleBufferedPanel();
            this.dbpOrgList = new Raldafen.Controls.DoubleBufferedPanel();
            this.dgvOrganization = new Raldafen.Controls.PPSDataGridView();
            this.colRowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrgName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDBVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBandType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrgCreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreProgramDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProfilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProgram = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ppsLabel3 = new Raldafen.Controls.PPSLabel();
            this.ppsPictureBox2 = new Raldafen.Controls.PPSPictureBox();
            this.lblOrgFiles = new Raldafen.Controls.PPSLabel();
            this.ppsPictureBox3 = new Raldafen.Controls.PPSPictureBox();
            this.dbpTBD = new Raldafen.Controls.DoubleBufferedPanel();
            this.lblBuildDate = new Raldafen.Controls.PPSLabel();
            this.ppsLabel1 = new Raldafen.Controls.PPSLabel();
            this.ppsPictureBox6 = new Raldafen.Controls.PPSPictureBox();
            this.ppsLabel8 = new Raldafen.Controls.PPSLabel();
            this.ppsPictureBox5 = new Raldafen.Controls.PPSPictureBox();
            this.ppsLabel6 = new Raldafen.Controls.PPSLabel();
            this.ppsPictureBox4 = new Raldafen.Controls.PPSPictureBox();
            this.lblVersion = new Raldafen.Controls.PPSLabel();
            this.lblWemcomText = new Raldafen.Controls.PPSLabel();
            this.lblRadioModel = new Raldafen.Controls.PPSLabel();
            this.ppsPictureBox1 = new Raldafen.Controls.PPSPictureBox();
            this.lblModel = new Raldafen.Controls.PPSLabel();
            this.dbpWelcomeTitle = new Raldafen.Controls.DoubleBufferedPanel();
            this.lblWelcome = new Raldafen.Controls.PPSLabel();
            this.doubleBufferedPanel1 = new Raldafen.Controls.DoubleBufferedPanel();
            this.dbpProgramLog.SuspendLayout();
            this.dbpOrgList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrganization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox3)).BeginInit();
            this.dbpTBD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox1)).BeginInit();
            this.dbpWelcomeTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // dbpProgramLog
            // 
            this.dbpProgramLog.BackColor = System.Drawing.Color.Transparent;
            this.dbpProgramLog.Controls.Add(this.dbpOrgList);
            this.dbpProgramLog.Controls.Add(this.ppsLabel3);
            this.dbpProgramLog.Controls.Add(this.ppsPictureBox2);
            this.dbpProgramLog.Controls.Add(this.lblOrgFiles);
            this.dbpProgramLog.Controls.Add(this.ppsPictureBox3);
            resources.ApplyResources(this.dbpProgramLog, "dbpProgramLog");
            this.dbpProgramLog.Name = "dbpProgramLog";
            // 
            // dbpOrgList
            // 
            this.dbpOrgList.Controls.Add(this.dgvOrganization);
            resources.ApplyResources(this.dbpOrgList, "dbpOrgList");
            this.dbpOrgList.Name = "dbpOrgList";
            // 
            // dgvOrganization
            // 
            this.dgvOrganization.AllowUserToAddRows = false;
            this.dgvOrganization.AllowUserToDeleteRows = false;
            this.dgvOrganization.AllowUserToResizeColumns = false;
            this.dgvOrganization.AllowUserToResizeRows = false;
            this.dgvOrganization.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvOrganization.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOrganization.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgvOrganization, "dgvOrganization");
            this.dgvOrganization.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOrganization.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRowNo,
            this.colID,
            this.colOrgName,
            this.colDBVersion,
            this.colBandType,
            this.colOrgCreateDate,
            this.colPreProgramDate,
            this.colProfilePath,
            this.colProgram});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOrganization.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOrganization.LanguageKey = null;
            this.dgvOrganization.MultiSelect = false;
            this.dgvOrganization.Name = "dgvOrganization";
            this.dgvOrganization.ReadOnly = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOrganization.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOrganization.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(252, 227, 229);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvOrganization.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvOrganization.RowTemplate.Height = 50;
            this.dgvOrganization.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrganization.SetLocation = false;
            this.dgvOrganization.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrganization_CellContentClick);
            // 
            // colRowNo
            // 
            this.colRowNo.DataPropertyName = "rowNo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colRowNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.colRowNo.FillWeight = 25.38071F;
            resources.ApplyResources(this.colRowNo, "colRowNo");
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.ReadOnly = true;
            this.colRowNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRowNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colID
            // 
            this.colID.DataPropertyName = "OrgID";
            resources.ApplyResources(this.colID, "colID");
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colOrgName
            // 
            this.colOrgName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOrgName.DataPropertyName = "OrgName";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colOrgName.DefaultCellStyle = dataGridViewCellStyle6;
            this.colOrgName.FillWeight = 118.6548F;
            resources.ApplyResources(this.colOrgName, "colOrgName");
            this.colOrgName.Name = "colOrgName";
            this.colOrgName.ReadOnly = true;
            this.colOrgName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOrgName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDBVersion
            // 
            this.colDBVersion.DataPropertyName = "OrgDBVersion";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colDBVersion.DefaultCellStyle = dataGridViewCellStyle7;
            this.colDBVersion.FillWeight = 118.6548F;
            resources.ApplyResources(this.colDBVersion, "colDBVersion");
            this.colDBVersion.Name = "colDBVersion";
            this.colDBVersion.ReadOnly = true;
            this.colDBVersion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDBVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBandType
            // 
            this.colBandType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colBandType.DataPropertyName = "BandType";
            resources.ApplyResources(this.colBandType, "colBandType");
            this.colBandType.Name = "colBandType";
            this.colBandType.ReadOnly = true;
            this.colBandType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colOrgCreateDate
            // 
            this.colOrgCreateDate.DataPropertyName = "OrgCreateDate";
            resources.ApplyResources(this.colOrgCreateDate, "colOrgCreateDate");
            this.colOrgCreateDate.Name = "colOrgCreateDate";
            this.colOrgCreateDate.ReadOnly = true;
            this.colOrgCreateDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPreProgramDate
            // 
            this.colPreProgramDate.DataPropertyName = "PreProgramDate";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colPreProgramDate.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.colPreProgramDate, "colPreProgramDate");
            this.colPreProgramDate.Name = "colPreProgramDate";
            this.colPreProgramDate.ReadOnly = true;
            this.colPreProgramDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPreProgramDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colProfilePath
            // 
            this.colProfilePath.DataPropertyName = "ProfilePath";
            resources.ApplyResources(this.colProfilePath, "colProfilePath");
            this.colProfilePath.Name = "colProfilePath";
            this.colProfilePath.ReadOnly = true;
            this.colProfilePath.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colProgram
            // 
            this.colProgram.FillWeight = 118.6548F;
            resources.ApplyResources(this.colProgram, "colProgram");
            this.colProgram.Name = "colProgram";
            this.colProgram.ReadOnly = true;
            this.colProgram.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colProgram.Text = "Program";
            this.colProgram.UseColumnTextForButtonValue = true;
            // 
            // ppsLabel3
            // 
            resources.ApplyResources(this.ppsLabel3, "ppsLabel3");
            this.ppsLabel3.ForeColor = System.Drawing.Color.FromArgb(136, 173, 0);
            this.ppsLabel3.HelpKey = null;
            this.ppsLabel3.LanguageKey = null;
            this.ppsLabel3.Name = "ppsLabel3";
            this.ppsLabel3.SetLocation = true;
            // 
            // ppsPictureBox2
            // 
            this.ppsPictureBox2.BackColor = System.Drawing.Color.FromArgb(231, 245, 209);
            this.ppsPictureBox2.Image = global::View.Properties.Resources.BlackBlock;
            resources.ApplyResources(this.ppsPictureBox2, "ppsPictureBox2");
            this.ppsPictureBox2.Name = "ppsPictureBox2";
            this.ppsPictureBox2.SetLocation = false;
            this.ppsPictureBox2.TabStop = false;
            // 
            // lblOrgFiles
            // 
            resources.ApplyResources(this.lblOrgFiles, "lblOrgFiles");
            this.lblOrgFiles.ForeColor = System.Drawing.Color.FromArgb(136, 173, 0);
            this.lblOrgFiles.HelpKey = null;
            this.lblOrgFiles.LanguageKey = null;
            this.lblOrgFiles.Name = "lblOrgFiles";
            this.lblOrgFiles.SetLocation = true;
            // 
            // ppsPictureBox3
            // 
            this.ppsPictureBox3.BackColor = System.Drawing.Color.FromArgb(231, 245, 209);
            this.ppsPictureBox3.Image = global::View.Properties.Resources.BlackBlock;
            resources.ApplyResources(this.ppsPictureBox3, "ppsPictureBox3");
            this.ppsPictureBox3.Name = "ppsPictureBox3";
            this.ppsPictureBox3.SetLocation = false;
            this.ppsPictureBox3.TabStop = false;
            // 
            // dbpTBD
            // 
            this.dbpTBD.BackColor = System.Drawing.Color.Transparent;
            this.dbpTBD.Controls.Add(this.lblBuildDate);
            this.dbpTBD.Controls.Add(this.ppsLabel1);
            this.dbpTBD.Controls.Add(this.ppsPictureBox6);
            this.dbpTBD.Controls.Add(this.ppsLabel8);
            this.dbpTBD.Controls.Add(this.ppsPictureBox5);
            this.dbpTBD.Controls.Add(this.ppsLabel6);
            this.dbpTBD.Controls.Add(this.ppsPictureBox4);
            this.dbpTBD.Controls.Add(this.lblVersion);
            this.dbpTBD.Controls.Add(this.lblWemcomText);
            this.dbpTBD.Controls.Add(this.lblRadioModel);
            this.dbpTBD.Controls.Add(this.ppsPictureBox1);
            this.dbpTBD.Controls.Add(this.lblModel);
            resources.ApplyResources(this.dbpTBD, "dbpTBD");
            this.dbpTBD.Name = "dbpTBD";
            // 
            // lblBuildDate
            // 
            resources.ApplyResources(this.lblBuildDate, "lblBuildDate");
            this.lblBuildDate.HelpKey = null;
            this.lblBuildDate.LanguageKey = null;
            this.lblBuildDate.Name = "lblBuildDate";
            this.lblBuildDate.SetLocation = true;
            // 
            // ppsLabel1
            // 
            resources.ApplyResources(this.ppsLabel1, "ppsLabel1");
            this.ppsLabel1.ForeColor = System.Drawing.Color.FromArgb(136, 173, 0);
            this.ppsLabel1.HelpKey = null;
            this.ppsLabel1.LanguageKey = null;
            this.ppsLabel1.Name = "ppsLabel1";
            this.ppsLabel1.SetLocation = true;
            // 
            // ppsPictureBox6
            // 
            this.ppsPictureBox6.BackColor = System.Drawing.Color.FromArgb(231, 245, 209);
            this.ppsPictureBox6.Image = global::View.Properties.Resources.BlackBlock;
            resources.ApplyResources(this.ppsPictureBox6, "ppsPictureBox6");
            this.ppsPictureBox6.Name = "ppsPictureBox6";
            this.ppsPictureBox6.SetLocation = false;
            this.ppsPictureBox6.TabStop = false;
            // 
            // ppsLabel8
            // 
            resources.ApplyResources(this.ppsLabel8, "ppsLabel8");
            this.ppsLabel8.ForeColor = System.Drawing.Color.FromArgb(136, 173, 0);
            this.ppsLabel8.HelpKey = null;
            this.ppsLabel8.LanguageKey = null;
            this.ppsLabel8.Name = "ppsLabel8";
            this.ppsLabel8.SetLocation = true;
            // 
            // ppsPictureBox5
            // 
            this.ppsPictureBox5.BackColor = System.Drawing.Color.FromArgb(231, 245, 209);
            this.ppsPictureBox5.Image = global::View.Properties.Resources.BlackBlock;
            resources.ApplyResources(this.ppsPictureBox5, "ppsPictureBox5");
            this.ppsPictureBox5.Name = "ppsPictureBox5";
            this.ppsPictureBox5.SetLocation = false;
            this.ppsPictureBox5.TabStop = false;
            // 
            // ppsLabel6
            // 
            resources.ApplyResources(this.ppsLabel6, "ppsLabel6");
            this.ppsLabel6.ForeColor = System.Drawing.Color.FromArgb(136, 173, 0);
            this.ppsLabel6.HelpKey = null;
            this.ppsLabel6.LanguageKey = null;
            this.ppsLabel6.Name = "ppsLabel6";
            this.ppsLabel6.SetLocation = true;
            // 
            // ppsPictureBox4
            // 
            this.ppsPictureBox4.BackColor = System.Drawing.Color.FromArgb(231, 245, 209);
            this.ppsPictureBox4.Image = global::View.Properties.Resources.BlackBlock;
            resources.ApplyResources(this.ppsPictureBox4, "ppsPictureBox4");
            this.ppsPictureBox4.Name = "ppsPictureBox4";
            this.ppsPictureBox4.SetLocation = false;
            this.ppsPictureBox4.TabStop = false;
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblVersion.HelpKey = null;
            this.lblVersion.LanguageKey = null;
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.SetLocation = true;
            // 
            // lblWemcomText
            // 
            resources.ApplyResources(this.lblWemcomText, "lblWemcomText");
            this.lblWemcomText.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblWemcomText.HelpKey = null;
            this.lblWemcomText.LanguageKey = null;
            this.lblWemcomText.Name = "lblWemcomText";
            this.lblWemcomText.SetLocation = true;
            // 
            // lblRadioModel
            // 
            resources.ApplyResources(this.lblRadioModel, "lblRadioModel");
            this.lblRadioModel.ForeColor = System.Drawing.Color.FromArgb(136, 173, 0);
            this.lblRadioModel.HelpKey = null;
            this.lblRadioModel.LanguageKey = null;
            this.lblRadioModel.Name = "lblRadioModel";
            this.lblRadioModel.SetLocation = true;
            // 
            // ppsPictureBox1
            // 
            this.ppsPictureBox1.BackColor = System.Drawing.Color.FromArgb(231, 245, 209);
            this.ppsPictureBox1.Image = global::View.Properties.Resources.BlackBlock;
            resources.ApplyResources(this.ppsPictureBox1, "ppsPictureBox1");
            this.ppsPictureBox1.Name = "ppsPictureBox1";
            this.ppsPictureBox1.SetLocation = false;
            this.ppsPictureBox1.TabStop = false;
            // 
            // lblModel
            // 
            resources.ApplyResources(this.lblModel, "lblModel");
            this.lblModel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblModel.HelpKey = null;
            this.lblModel.LanguageKey = null;
            this.lblModel.Name = "lblModel";
            this.lblModel.SetLocation = true;
            // 
            // dbpWelcomeTitle
            // 
            this.dbpWelcomeTitle.BackColor = System.Drawing.Color.Transparent;
            this.dbpWelcomeTitle.Controls.Add(this.lblWelcome);
            resources.ApplyResources(this.dbpWelcomeTitle, "dbpWelcomeTitle");
            this.dbpWelcomeTitle.Name = "dbpWelcomeTitle";
            // 
            // lblWelcome
            // 
            this.lblWelcome.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblWelcome, "lblWelcome");
            this.lblWelcome.ForeColor = System.Drawing.Color.FromArgb(136, 173, 0);
            this.lblWelcome.HelpKey = null;
            this.lblWelcome.LanguageKey = null;
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.SetLocation = true;
            // 
            // doubleBufferedPanel1
            // 
            this.doubleBufferedPanel1.BackColor = System.Drawing.Color.FromArgb(136, 173, 0);
            resources.ApplyResources(this.doubleBufferedPanel1, "doubleBufferedPanel1");
            this.doubleBufferedPanel1.Name = "doubleBufferedPanel1";
            // 
            // Welcome
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImage = global::View.Properties.Resources.WelcomePage;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.dbpProgramLog);
            this.Controls.Add(this.doubleBufferedPanel1);
            this.Controls.Add(this.dbpTBD);
            this.Controls.Add(this.dbpWelcomeTitle);
            this.Name = "Welcome";
            this.dbpProgramLog.ResumeLayout(false);
            this.dbpProgramLog.PerformLayout();
            this.dbpOrgList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrganization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox3)).EndInit();
            this.dbpTBD.ResumeLayout(false);
            this.dbpTBD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox1)).EndInit();
            this.dbpWelcomeTitle.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Raldafen.Controls.DoubleBufferedPanel dbpWelcomeTitle;
        private Raldafen.Controls.PPSLabel lblWelcome;
        private Raldafen.Controls.DoubleBufferedPanel dbpTBD;
        private Raldafen.Controls.DoubleBufferedPanel dbpProgramLog;
        private Raldafen.Controls.PPSLabel lblOrgFiles;
        private Raldafen.Controls.PPSPictureBox ppsPictureBox3;
        private Raldafen.Controls.PPSLabel lblRadioModel;
        private Raldafen.Controls.PPSPictureBox ppsPictureBox1;
        private Raldafen.Controls.PPSLabel lblModel;
        private Raldafen.Controls.PPSLabel ppsLabel3;
        private Raldafen.Controls.PPSPictureBox ppsPictureBox2;
        private Raldafen.Controls.DoubleBufferedPanel dbpOrgList;
        private Raldafen.Controls.PPSLabel lblWemcomText;
        private Raldafen.Controls.PPSLabel ppsLabel8;
        private Raldafen.Controls.PPSPictureBox ppsPictureBox5;
        private Raldafen.Controls.PPSLabel lblBuildDate;
        private Raldafen.Controls.PPSLabel ppsLabel6;
        private Raldafen.Controls.PPSPictureBox ppsPictureBox4;
        private Raldafen.Controls.PPSLabel lblVersion;
        private Raldafen.Controls.PPSLabel ppsLabel1;
        private Raldafen.Controls.PPSPictureBox ppsPictureBox6;
        private Raldafen.Controls.PPSDataGridView dgvOrganization;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrgName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDBVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBandType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrgCreateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPreProgramDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProfilePath;
        private System.Windows.Forms.DataGridViewButtonColumn colProgram;
        private Raldafen.Controls.DoubleBufferedPanel doubleBufferedPanel1;
    }
}
