namespace View.AddrBaseControl
{
    partial class ImportFrom
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportFrom));
            this.pnlBottom = new Raldafen.Controls.DoubleBufferedPanel();
            this.btnCancel = new Raldafen.Controls.PPSButton();
            this.btnOk = new Raldafen.Controls.PPSButton();
            this.panel1 = new Raldafen.Controls.FoucePanel();
            this.label_File = new Raldafen.Controls.PPSLabel();
            this.textBox_File = new Raldafen.Controls.PPSTextBox();
            this.btnBrowse = new Raldafen.Controls.PPSButton();
            this.radio_Overwrite = new Raldafen.Controls.PPSRadio();
            this.radio_Append = new Raldafen.Controls.PPSRadio();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            this.btnCancel.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.HightColor = System.Drawing.Color.White;
            this.btnCancel.LanguageKey = null;
            this.btnCancel.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.btnCancel.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SetLocation = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BorderColor = System.Drawing.Color.Black;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.HightColor = System.Drawing.Color.White;
            this.btnOk.LanguageKey = null;
            this.btnOk.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.btnOk.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.btnOk.Name = "btnOk";
            this.btnOk.SetLocation = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radio_Append);
            this.panel1.Controls.Add(this.radio_Overwrite);
            this.panel1.Controls.Add(this.btnBrowse);
            this.panel1.Controls.Add(this.textBox_File);
            this.panel1.Controls.Add(this.label_File);
            this.panel1.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label_File
            // 
            this.label_File.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_File, "label_File");
            this.label_File.Name = "label_File";
            // 
            // textBox_File
            // 
            resources.ApplyResources(this.textBox_File, "textBox_File");
            this.textBox_File.Name = "textBox_File";
            this.textBox_File.ReadOnly = true;
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.Color.Transparent;
            this.btnBrowse.BorderColor = System.Drawing.Color.Black;
            this.btnBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBrowse.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.ForeColor = System.Drawing.Color.Black;
            this.btnBrowse.HightColor = System.Drawing.Color.White;
            this.btnBrowse.LanguageKey = null;
            this.btnBrowse.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.btnBrowse.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.SetLocation = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // radio_Overwrite
            // 
            this.radio_Overwrite.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.radio_Overwrite, "radio_Overwrite");
            this.radio_Overwrite.Name = "radio_Overwrite";
            // 
            // radio_Append
            // 
            this.radio_Append.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.radio_Append, "radio_Append");
            this.radio_Append.Name = "radio_Append";
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // ImportFrom
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ControlBox = false;
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportFrom";
            this.pnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Raldafen.Controls.DoubleBufferedPanel pnlBottom;
        private Raldafen.Controls.PPSButton btnCancel;
        private Raldafen.Controls.PPSButton btnOk;
        private Raldafen.Controls.FoucePanel panel1;
        private Raldafen.Controls.PPSLabel label_File;
        private Raldafen.Controls.PPSTextBox textBox_File;
        private Raldafen.Controls.PPSButton btnBrowse;
        private Raldafen.Controls.PPSRadio radio_Overwrite;
        private Raldafen.Controls.PPSRadio radio_Append;
        private View.BaseControl.StepNoteControl stepNoteControl1;
    }
}
