/*
 * Dialog hosting NewAlertToneControl for adding one alert tone. The constructor hands the row, the
 * tone table and the profile path to the control's init. OK closes the dialog with DialogResult.OK
 * only after checkData reports no error and Save succeeds; otherwise it shows the message and
 * stays open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using View.VoicePlay;
using View.ResourcesDefine;

namespace View.AlertTone
{
    public class NewAlertToneForm : View.BaseControl.BaseHighContrastFormOnLoad
    {
        private Raldafen.Controls.DoubleBufferedPanel pnlBottom;
        private Raldafen.Controls.PPSButton btnCancel;
        private Raldafen.Controls.PPSButton btnOk;
        private Raldafen.Controls.FoucePanel foucePanel1;
        private NewAlertToneControl newAlertToneControl1;

        private System.ComponentModel.IContainer components = null;

        public NewAlertToneForm(int index, DataRow gRow, DataTable orgGroup, String ProfilePath)
        {
            InitializeComponent();
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            newAlertToneControl1.init(index, gRow, orgGroup, ProfilePath);
        }

        /// <summary>
        /// Validation runs before Save, so nothing is written to the row or to disk while the alias
        /// or file is invalid; a failed save shows the save-failed prompt and keeps the dialog open
        /// for another try.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            String result = newAlertToneControl1.checkData();
            if (!String.IsNullOrEmpty(result))
            {
                Raldafen.Controls.PPSMessageBox.PromptInfo(result);
                return;
            }
            if (!newAlertToneControl1.Save())
            {
                Raldafen.Controls.PPSMessageBox.PromptInfo(PpsLanguage.Properties.LKeyU4.P_21_SaveFailed);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NewAlertToneForm));
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.newAlertToneControl1 = new NewAlertToneControl();
            this.pnlBottom = new Raldafen.Controls.DoubleBufferedPanel();
            this.btnCancel = new Raldafen.Controls.PPSButton();
            this.btnOk = new Raldafen.Controls.PPSButton();
            this.foucePanel1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.newAlertToneControl1);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // newAlertToneControl1
            // 
            this.newAlertToneControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.newAlertToneControl1, "newAlertToneControl1");
            this.newAlertToneControl1.Name = "newAlertToneControl1";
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
            // NewAlertToneForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ControlBox = false;
            this.Controls.Add(this.foucePanel1);
            this.Controls.Add(this.pnlBottom);
            this.Name = "NewAlertToneForm";
            this.foucePanel1.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
