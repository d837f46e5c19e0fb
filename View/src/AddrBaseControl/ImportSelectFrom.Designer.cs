namespace View.AddrBaseControl
{
    partial class ImportSelectFrom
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportSelectFrom));
            this.importSelectControl1 = new View.AddrBaseControl.ImportSelectControl();
            this.pnlBottom = new Raldafen.Controls.DoubleBufferedPanel();
            this.btnCancel = new Raldafen.Controls.PPSButton();
            this.btnOk = new Raldafen.Controls.PPSButton();
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            ((System.Windows.Forms.Control)(this.pnlBottom)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.foucePanel1)).SuspendLayout();
            this.SuspendLayout();
            // 
            // importSelectControl1
            // 
            ((System.Windows.Forms.Control)(this.importSelectControl1)).BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.importSelectControl1, "importSelectControl1");
            ((System.Windows.Forms.Control)(this.importSelectControl1)).Name = "importSelectControl1";
            // 
            // pnlBottom
            // 
            ((System.Windows.Forms.Control)(this.pnlBottom)).Controls.Add(this.btnCancel);
            ((System.Windows.Forms.Control)(this.pnlBottom)).Controls.Add(this.btnOk);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            ((System.Windows.Forms.Control)(this.pnlBottom)).Name = "pnlBottom";
            // 
            // btnCancel
            // 
            ((System.Windows.Forms.Control)(this.btnCancel)).BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BorderColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)(this.btnCancel)).Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.HightColor = System.Drawing.Color.White;
            this.btnCancel.LanguageKey = null;
            this.btnCancel.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.btnCancel.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            ((System.Windows.Forms.Control)(this.btnCancel)).Name = "btnCancel";
            this.btnCancel.SetLocation = false;
            ((System.Windows.Forms.Control)(this.btnCancel)).Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            ((System.Windows.Forms.Control)(this.btnOk)).BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BorderColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)(this.btnOk)).Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.HightColor = System.Drawing.Color.White;
            this.btnOk.LanguageKey = null;
            this.btnOk.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.btnOk.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            ((System.Windows.Forms.Control)(this.btnOk)).Name = "btnOk";
            this.btnOk.SetLocation = false;
            ((System.Windows.Forms.Control)(this.btnOk)).Click += new System.EventHandler(this.btnOk_Click);
            // 
            // foucePanel1
            // 
            ((System.Windows.Forms.Control)(this.foucePanel1)).Controls.Add(this.importSelectControl1);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            ((System.Windows.Forms.Control)(this.foucePanel1)).Name = "foucePanel1";
            // 
            // ImportSelectFrom
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.foucePanel1);
            this.Controls.Add(this.pnlBottom);
            this.Name = "ImportSelectFrom";
            ((System.Windows.Forms.Control)(this.pnlBottom)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.foucePanel1)).ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ImportSelectControl importSelectControl1;
        private Raldafen.Controls.DoubleBufferedPanel pnlBottom;
        private Raldafen.Controls.PPSButton btnCancel;
        private Raldafen.Controls.PPSButton btnOk;
        private Raldafen.Controls.FoucePanel foucePanel1;
    }
}
