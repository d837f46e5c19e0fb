namespace View.StatusBar
{
    partial class About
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
            this.pictureBox_logo = new Raldafen.Controls.PPSPictureBox();
            this.label_product = new Raldafen.Controls.PPSLabel();
            this.label_version = new Raldafen.Controls.PPSLabel();
            this.label_buildDate = new Raldafen.Controls.PPSLabel();
            this.btnOK = new Raldafen.Controls.PPSButton();
            this.SuspendLayout();
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.Image = global::View.Properties.Resources.about;
            this.pictureBox_logo.Location = new System.Drawing.Point(20, 20);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(48, 48);
            this.pictureBox_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_logo.TabIndex = 0;
            this.pictureBox_logo.TabStop = false;
            // 
            // label_product
            // 
            this.label_product.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label_product.ForeColor = System.Drawing.Color.FromArgb(235, 97, 0);
            this.label_product.Location = new System.Drawing.Point(85, 20);
            this.label_product.Name = "label_product";
            this.label_product.Size = new System.Drawing.Size(260, 28);
            this.label_product.TabIndex = 1;
            // 
            // label_version
            // 
            this.label_version.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_version.Location = new System.Drawing.Point(85, 58);
            this.label_version.Name = "label_version";
            this.label_version.Size = new System.Drawing.Size(260, 22);
            this.label_version.TabIndex = 2;
            // 
            // label_buildDate
            // 
            this.label_buildDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_buildDate.Location = new System.Drawing.Point(85, 84);
            this.label_buildDate.Name = "label_buildDate";
            this.label_buildDate.Size = new System.Drawing.Size(260, 22);
            this.label_buildDate.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BorderColor = System.Drawing.Color.Black;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.DeepColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.btnOK.ForeColor = System.Drawing.Color.Black;
            this.btnOK.HightColor = System.Drawing.Color.White;
            this.btnOK.LightColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.btnOK.Location = new System.Drawing.Point(245, 125);
            this.btnOK.MiddleColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // About
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(370, 175);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label_buildDate);
            this.Controls.Add(this.label_version);
            this.Controls.Add(this.label_product);
            this.Controls.Add(this.pictureBox_logo);
            this.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.ResumeLayout(false);
        }

        private Raldafen.Controls.PPSPictureBox pictureBox_logo;
        private Raldafen.Controls.PPSLabel label_product;
        private Raldafen.Controls.PPSLabel label_version;
        private Raldafen.Controls.PPSLabel label_buildDate;
        private Raldafen.Controls.PPSButton btnOK;
    }
}
