namespace View.AddrBaseControl
{
    partial class frm2ToneTableGroup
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm2ToneTableGroup));
            this.ppsLabel1 = new Raldafen.Controls.PPSLabel();
            this.cboToneTable = new Raldafen.Controls.PPSComboBox();
            this.pnlToneTableGroup1 = new Raldafen.Controls.DoubleBufferedPanel();
            this.flpToneTable4 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlGroup4 = new Raldafen.Controls.DoubleBufferedPanel();
            this.lblGroup4 = new Raldafen.Controls.PPSLabel();
            this.flpToneTable3 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlGroup3 = new Raldafen.Controls.DoubleBufferedPanel();
            this.lblGroup3 = new Raldafen.Controls.PPSLabel();
            this.flpToneTable2 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlGroup2 = new Raldafen.Controls.DoubleBufferedPanel();
            this.lblGroup2 = new Raldafen.Controls.PPSLabel();
            this.flpToneTable1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlGroup1 = new Raldafen.Controls.DoubleBufferedPanel();
            this.lblGroup1 = new Raldafen.Controls.PPSLabel();
            this.pnlToneTableGroup2 = new Raldafen.Controls.DoubleBufferedPanel();
            this.flpToneTable8 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlGroup8 = new Raldafen.Controls.DoubleBufferedPanel();
            this.lblGroup8 = new Raldafen.Controls.PPSLabel();
            this.flpToneTable7 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlGroup7 = new Raldafen.Controls.DoubleBufferedPanel();
            this.lblGroup7 = new Raldafen.Controls.PPSLabel();
            this.flpToneTable6 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlGroup6 = new Raldafen.Controls.DoubleBufferedPanel();
            this.lblGroup6 = new Raldafen.Controls.PPSLabel();
            this.flpToneTable5 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlGroup5 = new Raldafen.Controls.DoubleBufferedPanel();
            this.lblGroup5 = new Raldafen.Controls.PPSLabel();
            this.pnlBody = new Raldafen.Controls.DoubleBufferedPanel();
            this.pnlTop = new Raldafen.Controls.DoubleBufferedPanel();
            this.pnlBottom = new Raldafen.Controls.DoubleBufferedPanel();
            this.btnCancel = new Raldafen.Controls.PPSButton();
            this.btnOk = new Raldafen.Controls.PPSButton();
            this.imageButton = new Raldafen.Controls.ImageButton();
            this.pnlToneTableGroup1.SuspendLayout();
            this.flpToneTable4.SuspendLayout();
            this.pnlGroup4.SuspendLayout();
            this.flpToneTable3.SuspendLayout();
            this.pnlGroup3.SuspendLayout();
            this.flpToneTable2.SuspendLayout();
            this.pnlGroup2.SuspendLayout();
            this.flpToneTable1.SuspendLayout();
            this.pnlGroup1.SuspendLayout();
            this.pnlToneTableGroup2.SuspendLayout();
            this.flpToneTable8.SuspendLayout();
            this.pnlGroup8.SuspendLayout();
            this.flpToneTable7.SuspendLayout();
            this.pnlGroup7.SuspendLayout();
            this.flpToneTable6.SuspendLayout();
            this.pnlGroup6.SuspendLayout();
            this.flpToneTable5.SuspendLayout();
            this.pnlGroup5.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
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
            // cboToneTable
            // 
            this.cboToneTable.BackColor = System.Drawing.SystemColors.Control;
            this.cboToneTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboToneTable, "cboToneTable");
            this.cboToneTable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboToneTable.FormattingEnabled = true;
            this.cboToneTable.HelpKey = null;
            this.cboToneTable.Items.AddRange(new object[] {
            resources.GetString("cboToneTable.Items"),
            resources.GetString("cboToneTable.Items1"),
            resources.GetString("cboToneTable.Items2"),
            resources.GetString("cboToneTable.Items3"),
            resources.GetString("cboToneTable.Items4"),
            resources.GetString("cboToneTable.Items5")});
            this.cboToneTable.LanguageKey = null;
            this.cboToneTable.Name = "cboToneTable";
            this.cboToneTable.SetLocation = false;
            this.cboToneTable.SelectedIndexChanged += new System.EventHandler(this.cboToneTable_SelectedIndexChanged);
            // 
            // pnlToneTableGroup1
            // 
            this.pnlToneTableGroup1.Controls.Add(this.flpToneTable4);
            this.pnlToneTableGroup1.Controls.Add(this.flpToneTable3);
            this.pnlToneTableGroup1.Controls.Add(this.flpToneTable2);
            this.pnlToneTableGroup1.Controls.Add(this.flpToneTable1);
            resources.ApplyResources(this.pnlToneTableGroup1, "pnlToneTableGroup1");
            this.pnlToneTableGroup1.Name = "pnlToneTableGroup1";
            // 
            // flpToneTable4
            // 
            resources.ApplyResources(this.flpToneTable4, "flpToneTable4");
            this.flpToneTable4.Controls.Add(this.pnlGroup4);
            this.flpToneTable4.Cursor = System.Windows.Forms.Cursors.Default;
            this.flpToneTable4.Name = "flpToneTable4";
            // 
            // pnlGroup4
            // 
            this.pnlGroup4.Controls.Add(this.lblGroup4);
            resources.ApplyResources(this.pnlGroup4, "pnlGroup4");
            this.pnlGroup4.Name = "pnlGroup4";
            // 
            // lblGroup4
            // 
            resources.ApplyResources(this.lblGroup4, "lblGroup4");
            this.lblGroup4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblGroup4.HelpKey = null;
            this.lblGroup4.LanguageKey = null;
            this.lblGroup4.Name = "lblGroup4";
            this.lblGroup4.SetLocation = true;
            // 
            // flpToneTable3
            // 
            resources.ApplyResources(this.flpToneTable3, "flpToneTable3");
            this.flpToneTable3.Controls.Add(this.pnlGroup3);
            this.flpToneTable3.Cursor = System.Windows.Forms.Cursors.Default;
            this.flpToneTable3.Name = "flpToneTable3";
            // 
            // pnlGroup3
            // 
            this.pnlGroup3.Controls.Add(this.lblGroup3);
            resources.ApplyResources(this.pnlGroup3, "pnlGroup3");
            this.pnlGroup3.Name = "pnlGroup3";
            // 
            // lblGroup3
            // 
            resources.ApplyResources(this.lblGroup3, "lblGroup3");
            this.lblGroup3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblGroup3.HelpKey = null;
            this.lblGroup3.LanguageKey = null;
            this.lblGroup3.Name = "lblGroup3";
            this.lblGroup3.SetLocation = true;
            // 
            // flpToneTable2
            // 
            resources.ApplyResources(this.flpToneTable2, "flpToneTable2");
            this.flpToneTable2.Controls.Add(this.pnlGroup2);
            this.flpToneTable2.Cursor = System.Windows.Forms.Cursors.Default;
            this.flpToneTable2.Name = "flpToneTable2";
            // 
            // pnlGroup2
            // 
            this.pnlGroup2.Controls.Add(this.lblGroup2);
            resources.ApplyResources(this.pnlGroup2, "pnlGroup2");
            this.pnlGroup2.Name = "pnlGroup2";
            // 
            // lblGroup2
            // 
            resources.ApplyResources(this.lblGroup2, "lblGroup2");
            this.lblGroup2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblGroup2.HelpKey = null;
            this.lblGroup2.LanguageKey = null;
            this.lblGroup2.Name = "lblGroup2";
            this.lblGroup2.SetLocation = true;
            // 
            // flpToneTable1
            // 
            resources.ApplyResources(this.flpToneTable1, "flpToneTable1");
            this.flpToneTable1.Controls.Add(this.pnlGroup1);
            this.flpToneTable1.Name = "flpToneTable1";
            // 
            // pnlGroup1
            // 
            this.pnlGroup1.Controls.Add(this.lblGroup1);
            resources.ApplyResources(this.pnlGroup1, "pnlGroup1");
            this.pnlGroup1.Name = "pnlGroup1";
            // 
            // lblGroup1
            // 
            resources.ApplyResources(this.lblGroup1, "lblGroup1");
            this.lblGroup1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblGroup1.HelpKey = null;
            this.lblGroup1.LanguageKey = null;
            this.lblGroup1.Name = "lblGroup1";
            this.lblGroup1.SetLocation = true;
            // 
            // pnlToneTableGroup2
            // 
            this.pnlToneTableGroup2.Controls.Add(this.flpToneTable8);
            this.pnlToneTableGroup2.Controls.Add(this.flpToneTable7);
            this.pnlToneTableGroup2.Controls.Add(this.flpToneTable6);
            this.pnlToneTableGroup2.Controls.Add(this.flpToneTable5);
            resources.ApplyResources(this.pnlToneTableGroup2, "pnlToneTableGroup2");
            this.pnlToneTableGroup2.Name = "pnlToneTableGroup2";
            // 
            // flpToneTable8
            // 
            resources.ApplyResources(this.flpToneTable8, "flpToneTable8");
            this.flpToneTable8.Controls.Add(this.pnlGroup8);
            this.flpToneTable8.Cursor = System.Windows.Forms.Cursors.Default;
            this.flpToneTable8.Name = "flpToneTable8";
            // 
            // pnlGroup8
            // 
            this.pnlGroup8.Controls.Add(this.lblGroup8);
            resources.ApplyResources(this.pnlGroup8, "pnlGroup8");
            this.pnlGroup8.Name = "pnlGroup8";
            // 
            // lblGroup8
            // 
            resources.ApplyResources(this.lblGroup8, "lblGroup8");
            this.lblGroup8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblGroup8.HelpKey = null;
            this.lblGroup8.LanguageKey = null;
            this.lblGroup8.Name = "lblGroup8";
            this.lblGroup8.SetLocation = true;
            // 
            // flpToneTable7
            // 
            resources.ApplyResources(this.flpToneTable7, "flpToneTable7");
            this.flpToneTable7.Controls.Add(this.pnlGroup7);
            this.flpToneTable7.Cursor = System.Windows.Forms.Cursors.Default;
            this.flpToneTable7.Name = "flpToneTable7";
            // 
            // pnlGroup7
            // 
            this.pnlGroup7.Controls.Add(this.lblGroup7);
            resources.ApplyResources(this.pnlGroup7, "pnlGroup7");
            this.pnlGroup7.Name = "pnlGroup7";
            // 
            // lblGroup7
            // 
            resources.ApplyResources(this.lblGroup7, "lblGroup7");
            this.lblGroup7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblGroup7.HelpKey = null;
            this.lblGroup7.LanguageKey = null;
            this.lblGroup7.Name = "lblGroup7";
            this.lblGroup7.SetLocation = true;
            // 
            // flpToneTable6
            // 
            resources.ApplyResources(this.flpToneTable6, "flpToneTable6");
            this.flpToneTable6.Controls.Add(this.pnlGroup6);
            this.flpToneTable6.Cursor = System.Windows.Forms.Cursors.Default;
            this.flpToneTable6.Name = "flpToneTable6";
            // 
            // pnlGroup6
            // 
            this.pnlGroup6.Controls.Add(this.lblGroup6);
            resources.ApplyResources(this.pnlGroup6, "pnlGroup6");
            this.pnlGroup6.Name = "pnlGroup6";
            // 
            // lblGroup6
            // 
            resources.ApplyResources(this.lblGroup6, "lblGroup6");
            this.lblGroup6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblGroup6.HelpKey = null;
            this.lblGroup6.LanguageKey = null;
            this.lblGroup6.Name = "lblGroup6";
            this.lblGroup6.SetLocation = true;
            // 
            // flpToneTable5
            // 
            resources.ApplyResources(this.flpToneTable5, "flpToneTable5");
            this.flpToneTable5.Controls.Add(this.pnlGroup5);
            this.flpToneTable5.Cursor = System.Windows.Forms.Cursors.Default;
            this.flpToneTable5.Name = "flpToneTable5";
            // 
            // pnlGroup5
            // 
            this.pnlGroup5.Controls.Add(this.lblGroup5);
            resources.ApplyResources(this.pnlGroup5, "pnlGroup5");
            this.pnlGroup5.Name = "pnlGroup5";
            // 
            // lblGroup5
            // 
            resources.ApplyResources(this.lblGroup5, "lblGroup5");
            this.lblGroup5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblGroup5.HelpKey = null;
            this.lblGroup5.LanguageKey = null;
            this.lblGroup5.Name = "lblGroup5";
            this.lblGroup5.SetLocation = true;
            // 
            // pnlBody
            // 
            resources.ApplyResources(this.pnlBody, "pnlBody");
            this.pnlBody.Controls.Add(this.pnlToneTableGroup2);
            this.pnlBody.Controls.Add(this.pnlToneTableGroup1);
            this.pnlBody.Name = "pnlBody";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.imageButton);
            this.pnlTop.Controls.Add(this.ppsLabel1);
            this.pnlTop.Controls.Add(this.cboToneTable);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOk);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BorderColor = System.Drawing.Color.Black;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DeepColor = System.Drawing.Color.FromArgb(200, 200, 200);
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.HightColor = System.Drawing.Color.White;
            this.btnCancel.LanguageKey = null;
            this.btnCancel.LightColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.btnCancel.MiddleColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SetLocation = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BorderColor = System.Drawing.Color.Black;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.DeepColor = System.Drawing.Color.FromArgb(200, 200, 200);
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.HightColor = System.Drawing.Color.White;
            this.btnOk.LanguageKey = null;
            this.btnOk.LightColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.btnOk.MiddleColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnOk.Name = "btnOk";
            this.btnOk.SetLocation = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // imageButton
            // 
            this.imageButton.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton.ActiveImage = global::View.Properties.Resources.BlackDot;
            this.imageButton.BackColor = System.Drawing.Color.Transparent;
            this.imageButton.BackgroundImage = global::View.Properties.Resources.BlackDot;
            resources.ApplyResources(this.imageButton, "imageButton");
            this.imageButton.LanguageKey = null;
            this.imageButton.Name = "imageButton";
            this.imageButton.NormalImage = global::View.Properties.Resources.BlackDot;
            this.imageButton.SetLocation = false;
            this.imageButton.TabStop = false;
            this.imageButton.TextCenter = false;
            // 
            // frm2ToneTableGroup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ControlBox = false;
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlTop);
            this.MaximizeBox = false;
            this.Name = "frm2ToneTableGroup";
            this.pnlToneTableGroup1.ResumeLayout(false);
            this.flpToneTable4.ResumeLayout(false);
            this.pnlGroup4.ResumeLayout(false);
            this.pnlGroup4.PerformLayout();
            this.flpToneTable3.ResumeLayout(false);
            this.pnlGroup3.ResumeLayout(false);
            this.pnlGroup3.PerformLayout();
            this.flpToneTable2.ResumeLayout(false);
            this.pnlGroup2.ResumeLayout(false);
            this.pnlGroup2.PerformLayout();
            this.flpToneTable1.ResumeLayout(false);
            this.pnlGroup1.ResumeLayout(false);
            this.pnlGroup1.PerformLayout();
            this.pnlToneTableGroup2.ResumeLayout(false);
            this.flpToneTable8.ResumeLayout(false);
            this.pnlGroup8.ResumeLayout(false);
            this.pnlGroup8.PerformLayout();
            this.flpToneTable7.ResumeLayout(false);
            this.pnlGroup7.ResumeLayout(false);
            this.pnlGroup7.PerformLayout();
            this.flpToneTable6.ResumeLayout(false);
            this.pnlGroup6.ResumeLayout(false);
            this.pnlGroup6.PerformLayout();
            this.flpToneTable5.ResumeLayout(false);
            this.pnlGroup5.ResumeLayout(false);
            this.pnlGroup5.PerformLayout();
            this.pnlBody.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Raldafen.Controls.PPSLabel ppsLabel1;
        private Raldafen.Controls.PPSComboBox cboToneTable;
        private Raldafen.Controls.DoubleBufferedPanel pnlToneTableGroup1;
        private System.Windows.Forms.FlowLayoutPanel flpToneTable4;
        private System.Windows.Forms.FlowLayoutPanel flpToneTable3;
        private System.Windows.Forms.FlowLayoutPanel flpToneTable2;
        private Raldafen.Controls.DoubleBufferedPanel pnlToneTableGroup2;
        private System.Windows.Forms.FlowLayoutPanel flpToneTable7;
        private System.Windows.Forms.FlowLayoutPanel flpToneTable8;
        private System.Windows.Forms.FlowLayoutPanel flpToneTable6;
        private System.Windows.Forms.FlowLayoutPanel flpToneTable5;
        private Raldafen.Controls.DoubleBufferedPanel pnlBody;
        private System.Windows.Forms.FlowLayoutPanel flpToneTable1;
        private Raldafen.Controls.DoubleBufferedPanel pnlGroup1;
        private Raldafen.Controls.PPSLabel lblGroup1;
        private Raldafen.Controls.DoubleBufferedPanel pnlGroup4;
        private Raldafen.Controls.PPSLabel lblGroup4;
        private Raldafen.Controls.DoubleBufferedPanel pnlGroup3;
        private Raldafen.Controls.PPSLabel lblGroup3;
        private Raldafen.Controls.DoubleBufferedPanel pnlGroup2;
        private Raldafen.Controls.PPSLabel lblGroup2;
        private Raldafen.Controls.DoubleBufferedPanel pnlGroup7;
        private Raldafen.Controls.PPSLabel lblGroup7;
        private Raldafen.Controls.DoubleBufferedPanel pnlGroup8;
        private Raldafen.Controls.PPSLabel lblGroup8;
        private Raldafen.Controls.DoubleBufferedPanel pnlGroup6;
        private Raldafen.Controls.PPSLabel lblGroup6;
        private Raldafen.Controls.DoubleBufferedPanel pnlGroup5;
        private Raldafen.Controls.PPSLabel lblGroup5;
        private Raldafen.Controls.DoubleBufferedPanel pnlTop;
        private Raldafen.Controls.DoubleBufferedPanel pnlBottom;
        private Raldafen.Controls.PPSButton btnOk;
        private Raldafen.Controls.PPSButton btnCancel;
        public Raldafen.Controls.ImageButton imageButton;
    }
}
