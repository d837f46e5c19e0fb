namespace View.DefaultProfileUpdate
{
    partial class CreateMultiU3dbStep1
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tpExport = new Raldafen.Controls.TitlePanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tableCreateU3dbControl1 = new View.DefaultProfileUpdate.TableCreateU3dbControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ppsPictureBox2 = new Raldafen.Controls.PPSPictureBox();
            this.ppsLabel1 = new Raldafen.Controls.PPSLabel();
            this.ppsLabel2 = new Raldafen.Controls.PPSLabel();
            this.labTotal = new Raldafen.Controls.PPSLabel();
            this.labSelected = new Raldafen.Controls.PPSLabel();
            this.btnUnselectAll = new Raldafen.Controls.PPSButton();
            this.btnSelectAll = new Raldafen.Controls.PPSButton();
            this.cboDeviceType = new Raldafen.Controls.PPSComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblFilePath = new System.Windows.Forms.TextBox();
            this.btnSelect = new Raldafen.Controls.PPSButton();
            this.label1 = new System.Windows.Forms.Label();
            this.ppsPictureBox1 = new Raldafen.Controls.PPSPictureBox();
            this.tbNew = new Raldafen.Controls.TopBar();
            this.btnNext = new Raldafen.Controls.ToolBarImageButton();
            this.tpExport.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox1)).BeginInit();
            this.tbNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpExport
            // 
            this.tpExport.BackColor = System.Drawing.Color.White;
            this.tpExport.BorderColor = System.Drawing.Color.FromArgb(128, 155, 16);
            this.tpExport.Controls.Add(this.panel3);
            this.tpExport.Controls.Add(this.panel1);
            this.tpExport.Controls.Add(this.ppsPictureBox1);
            this.tpExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpExport.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.tpExport.ForeColor = System.Drawing.Color.White;
            this.tpExport.LanguageKey = null;
            this.tpExport.Location = new System.Drawing.Point(0, 0);
            this.tpExport.Name = "tpExport";
            this.tpExport.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tpExport.Size = new System.Drawing.Size(704, 491);
            this.tpExport.TabIndex = 5;
            this.tpExport.Text = "      Step1: 選擇一個需要批次處理profile的資料夾";
            this.tpExport.TitleBackColor = System.Drawing.Color.FromArgb(136, 173, 0);
            this.tpExport.TitleHeight = 28;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 172);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(698, 311);
            this.panel3.TabIndex = 43;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.tableCreateU3dbControl1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(32, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(630, 311);
            this.panel6.TabIndex = 2;
            // 
            // tableCreateU3dbControl1
            // 
            this.tableCreateU3dbControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableCreateU3dbControl1.Location = new System.Drawing.Point(0, 0);
            this.tableCreateU3dbControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tableCreateU3dbControl1.Name = "tableCreateU3dbControl1";
            this.tableCreateU3dbControl1.Size = new System.Drawing.Size(630, 311);
            this.tableCreateU3dbControl1.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(662, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(36, 311);
            this.panel5.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(32, 311);
            this.panel4.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ppsPictureBox2);
            this.panel1.Controls.Add(this.ppsLabel1);
            this.panel1.Controls.Add(this.ppsLabel2);
            this.panel1.Controls.Add(this.labTotal);
            this.panel1.Controls.Add(this.labSelected);
            this.panel1.Controls.Add(this.btnUnselectAll);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.cboDeviceType);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblFilePath);
            this.panel1.Controls.Add(this.btnSelect);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(3, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(698, 141);
            this.panel1.TabIndex = 41;
            // 
            // ppsPictureBox2
            // 
            this.ppsPictureBox2.Image = global::View.Properties.Resources.BlackDot;
            this.ppsPictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ppsPictureBox2.Location = new System.Drawing.Point(32, 112);
            this.ppsPictureBox2.Name = "ppsPictureBox2";
            this.ppsPictureBox2.SetLocation = false;
            this.ppsPictureBox2.Size = new System.Drawing.Size(10, 10);
            this.ppsPictureBox2.TabIndex = 121030;
            this.ppsPictureBox2.TabStop = false;
            // 
            // ppsLabel1
            // 
            this.ppsLabel1.AutoSize = true;
            this.ppsLabel1.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ppsLabel1.ForeColor = System.Drawing.Color.Black;
            this.ppsLabel1.HelpKey = null;
            this.ppsLabel1.LanguageKey = null;
            this.ppsLabel1.Location = new System.Drawing.Point(46, 108);
            this.ppsLabel1.Name = "ppsLabel1";
            this.ppsLabel1.SetLocation = true;
            this.ppsLabel1.Size = new System.Drawing.Size(47, 18);
            this.ppsLabel1.TabIndex = 121031;
            this.ppsLabel1.Text = "Total:";
            // 
            // ppsLabel2
            // 
            this.ppsLabel2.AutoSize = true;
            this.ppsLabel2.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ppsLabel2.ForeColor = System.Drawing.Color.Black;
            this.ppsLabel2.HelpKey = null;
            this.ppsLabel2.LanguageKey = null;
            this.ppsLabel2.Location = new System.Drawing.Point(138, 108);
            this.ppsLabel2.Name = "ppsLabel2";
            this.ppsLabel2.SetLocation = true;
            this.ppsLabel2.Size = new System.Drawing.Size(69, 18);
            this.ppsLabel2.TabIndex = 121032;
            this.ppsLabel2.Text = "Selected:";
            // 
            // labTotal
            // 
            this.labTotal.AutoSize = true;
            this.labTotal.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labTotal.ForeColor = System.Drawing.Color.Black;
            this.labTotal.HelpKey = null;
            this.labTotal.LanguageKey = null;
            this.labTotal.Location = new System.Drawing.Point(92, 108);
            this.labTotal.Name = "labTotal";
            this.labTotal.SetLocation = true;
            this.labTotal.Size = new System.Drawing.Size(16, 18);
            this.labTotal.TabIndex = 121033;
            this.labTotal.Text = "0";
            // 
            // labSelected
            // 
            this.labSelected.AutoSize = true;
            this.labSelected.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labSelected.ForeColor = System.Drawing.Color.Black;
            this.labSelected.HelpKey = null;
            this.labSelected.LanguageKey = null;
            this.labSelected.Location = new System.Drawing.Point(207, 108);
            this.labSelected.Name = "labSelected";
            this.labSelected.SetLocation = true;
            this.labSelected.Size = new System.Drawing.Size(16, 18);
            this.labSelected.TabIndex = 121034;
            this.labSelected.Text = "0";
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.BackColor = System.Drawing.Color.Transparent;
            this.btnUnselectAll.BorderColor = System.Drawing.Color.FromArgb(115, 155, 30);
            this.btnUnselectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUnselectAll.DeepColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.btnUnselectAll.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnUnselectAll.ForeColor = System.Drawing.Color.Black;
            this.btnUnselectAll.HightColor = System.Drawing.Color.White;
            this.btnUnselectAll.LanguageKey = null;
            this.btnUnselectAll.LightColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.btnUnselectAll.Location = new System.Drawing.Point(387, 104);
            this.btnUnselectAll.MiddleColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.SetLocation = false;
            this.btnUnselectAll.Size = new System.Drawing.Size(100, 27);
            this.btnUnselectAll.TabIndex = 121029;
            this.btnUnselectAll.Text = "Unselect All";
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectAll.BorderColor = System.Drawing.Color.FromArgb(115, 155, 30);
            this.btnSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectAll.DeepColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.btnSelectAll.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnSelectAll.ForeColor = System.Drawing.Color.Black;
            this.btnSelectAll.HightColor = System.Drawing.Color.White;
            this.btnSelectAll.LanguageKey = null;
            this.btnSelectAll.LightColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.btnSelectAll.Location = new System.Drawing.Point(258, 104);
            this.btnSelectAll.MiddleColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.SetLocation = false;
            this.btnSelectAll.Size = new System.Drawing.Size(100, 27);
            this.btnSelectAll.TabIndex = 121028;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // cboDeviceType
            // 
            this.cboDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDeviceType.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDeviceType.FormattingEnabled = true;
            this.cboDeviceType.HelpKey = null;
            this.cboDeviceType.Items.AddRange(new object[] {
            "Gx"});
            this.cboDeviceType.LanguageKey = null;
            this.cboDeviceType.Location = new System.Drawing.Point(166, 7);
            this.cboDeviceType.Name = "cboDeviceType";
            this.cboDeviceType.SetLocation = false;
            this.cboDeviceType.Size = new System.Drawing.Size(121, 26);
            this.cboDeviceType.TabIndex = 121027;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(29, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 18);
            this.label3.TabIndex = 121026;
            this.label3.Text = "請選擇裝置型別：";
            // 
            // lblFilePath
            // 
            this.lblFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFilePath.BackColor = System.Drawing.SystemColors.Menu;
            this.lblFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFilePath.Location = new System.Drawing.Point(35, 70);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(515, 24);
            this.lblFilePath.TabIndex = 121024;
            this.lblFilePath.TextChanged += new System.EventHandler(this.lblFilePath_TextChanged);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BorderColor = System.Drawing.Color.FromArgb(115, 155, 30);
            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelect.DeepColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.btnSelect.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnSelect.ForeColor = System.Drawing.Color.Black;
            this.btnSelect.HightColor = System.Drawing.Color.White;
            this.btnSelect.LanguageKey = null;
            this.btnSelect.LightColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.btnSelect.Location = new System.Drawing.Point(556, 66);
            this.btnSelect.MiddleColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.SetLocation = false;
            this.btnSelect.Size = new System.Drawing.Size(93, 33);
            this.btnSelect.TabIndex = 121023;
            this.btnSelect.Text = "Browse";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(29, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "請選擇Profile資料夾：";
            // 
            // ppsPictureBox1
            // 
            this.ppsPictureBox1.BackColor = System.Drawing.Color.FromArgb(136, 173, 0);
            this.ppsPictureBox1.Image = global::View.Properties.Resources.WhiteTriangle;
            this.ppsPictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ppsPictureBox1.Location = new System.Drawing.Point(24, 10);
            this.ppsPictureBox1.Name = "ppsPictureBox1";
            this.ppsPictureBox1.SetLocation = false;
            this.ppsPictureBox1.Size = new System.Drawing.Size(11, 13);
            this.ppsPictureBox1.TabIndex = 40;
            this.ppsPictureBox1.TabStop = false;
            this.ppsPictureBox1.Tag = "1";
            // 
            // tbNew
            // 
            this.tbNew.BackColor = System.Drawing.Color.Transparent;
            this.tbNew.BackgroundImage = global::View.Properties.Resources.Toolbar_bg;
            this.tbNew.Controls.Add(this.btnNext);
            this.tbNew.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbNew.LanguageKey = null;
            this.tbNew.Location = new System.Drawing.Point(0, 491);
            this.tbNew.Name = "tbNew";
            this.tbNew.Size = new System.Drawing.Size(704, 50);
            this.tbNew.TabIndex = 121028;
            // 
            // btnNext
            // 
            this.btnNext.ActivedForeColor = System.Drawing.Color.Black;
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackgroundImage = global::View.Properties.Resources.NewNext;
            this.btnNext.ButtonStatus = Raldafen.Controls.ButtonStatus.Normal;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.DisableImage = global::View.Properties.Resources.NewNext_Disabled;
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNext.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.ForeColor = System.Drawing.Color.Black;
            this.btnNext.LanguageKey = null;
            this.btnNext.Location = new System.Drawing.Point(0, 0);
            this.btnNext.Name = "btnNext";
            this.btnNext.SetLocation = false;
            this.btnNext.Size = new System.Drawing.Size(126, 50);
            this.btnNext.TabIndex = 5;
            this.btnNext.Text = "Next Step";
            this.btnNext.TextCenter = false;
            this.btnNext.TextLeft = 37;
            this.btnNext.TextRightGap = 0;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // CreateMultiU3dbStep1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpExport);
            this.Controls.Add(this.tbNew);
            this.Name = "CreateMultiU3dbStep1";
            this.Size = new System.Drawing.Size(704, 541);
            this.tpExport.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox1)).EndInit();
            this.tbNew.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Raldafen.Controls.TitlePanel tpExport;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private Raldafen.Controls.PPSComboBox cboDeviceType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox lblFilePath;
        private Raldafen.Controls.PPSButton btnSelect;
        private System.Windows.Forms.Label label1;
        private Raldafen.Controls.PPSPictureBox ppsPictureBox1;
        private Raldafen.Controls.TopBar tbNew;
        public Raldafen.Controls.ToolBarImageButton btnNext;
        private Raldafen.Controls.PPSButton btnUnselectAll;
        private Raldafen.Controls.PPSButton btnSelectAll;
        private Raldafen.Controls.PPSPictureBox ppsPictureBox2;
        private Raldafen.Controls.PPSLabel ppsLabel1;
        private Raldafen.Controls.PPSLabel ppsLabel2;
        private Raldafen.Controls.PPSLabel labTotal;
        private Raldafen.Controls.PPSLabel labSelected;
        private TableCreateU3dbControl tableCreateU3dbControl1;
    }
}
