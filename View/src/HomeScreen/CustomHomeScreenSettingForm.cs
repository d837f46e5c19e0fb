/*
 * Modal dialog that hosts a CustomHomeScreenSettingControl, hands it the caller's database and
 * settings table on construction, and closes with OK only after the control's data passes
 * CheckData and is saved. Cancel sets the result without saving.
 */
using System;
using System.Data;
using System.Drawing;
using Raldafen.SQLite;
using System.Windows.Forms;
using Raldafen.Controls;

namespace View.HomeScreen
{
    public class CustomHomeScreenSettingForm : Form
    {
        private CustomHomeScreenSettingControl customHomeScreenSettingControl1;
        private Raldafen.Controls.DoubleBufferedPanel pnlBottom;
        private Raldafen.Controls.PPSButton btnCancel;
        private Raldafen.Controls.PPSButton btnOk;

        public CustomHomeScreenSettingForm(SQLiteDataBase profileDB, DataTable tabHomeScreenSettings)
        {
            InitializeComponent();

            // This is a static switch, so it turns off cross-thread checks for every control in
            // the process, not only this form.
            Control.CheckForIllegalCrossThreadCalls = false;

            this.customHomeScreenSettingControl1.setProfileDB(profileDB);
            this.customHomeScreenSettingControl1.addFromHelp();
            this.customHomeScreenSettingControl1.init(tabHomeScreenSettings);

            customHomeScreenSettingControl1.SetHighContrast();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string dataMessage =this.customHomeScreenSettingControl1.CheckData();
            // A null or empty message means the data is valid; otherwise the message is shown,
            // nothing is saved and the dialog stays open.
            if(!string.IsNullOrEmpty(dataMessage))
            {
                Raldafen.Controls.PPSMessageBox.PromptInfo(dataMessage);
            }
            else
            {
                this.customHomeScreenSettingControl1.Save();
                // Set after Save, so a caller of ShowDialog sees OK only once saving has run.
                this.DialogResult = DialogResult.OK;
            }
            
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #region personal

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes and texts come from the form's resources, and ControlBox is off, so the two
        /// buttons are the only close controls on the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomHomeScreenSettingForm));
            this.customHomeScreenSettingControl1 = new View.HomeScreen.CustomHomeScreenSettingControl();
            this.pnlBottom = new Raldafen.Controls.DoubleBufferedPanel();
            this.btnCancel = new Raldafen.Controls.PPSButton();
            this.btnOk = new Raldafen.Controls.PPSButton();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // customHomeScreenSettingControl1
            // 
            this.customHomeScreenSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.customHomeScreenSettingControl1, "customHomeScreenSettingControl1");
            this.customHomeScreenSettingControl1.Name = "customHomeScreenSettingControl1";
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
            // CustomHomeScreenSettingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ControlBox = false;
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.customHomeScreenSettingControl1);
            this.Name = "CustomHomeScreenSettingForm";
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
