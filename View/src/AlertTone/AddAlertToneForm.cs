/*
 * Shows a modal dialog where the user picks alert tones from a list control in selection mode,
 * limited to MaxSelectCount. OK copies the selected rows into SelectTab and closes with
 * DialogResult.OK only if at least one row was picked. Cancel closes with DialogResult.Cancel.
 * Callers read SelectTab after an OK result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using PpsLanguage.Properties;
using View.Common;
using Raldafen.Controls;

namespace View.AlertTone
{
    public class AddAlertToneForm : BaseControl.BaseHighContrastFormOnLoad
    {
        private DataTable selectTab;
        private System.ComponentModel.IContainer components = null;

        public AddAlertToneForm(int MaxSelectCount)
        {
            InitializeComponent();
            // This is a static setting, so it turns off the cross-thread check for every control
            // in the process and not just this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.alertToneListControl1.init();
            this.alertToneListControl1.SelectModeInit(MaxSelectCount);
        }


        private void btnOk_Click(object sender, EventArgs e)
        {
            this.SelectTab = this.alertToneListControl1.GetSelectTab();
            // With nothing selected the dialog stays open and DialogResult is not set. SelectTab
            // still holds the empty table.
            if (this.SelectTab.Rows.Count < 1)
            { return; }
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        public DataTable SelectTab
        {
            get { return this.selectTab; }
            set { this.selectTab = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        DoubleBufferedPanel pnlBottom;
        PPSButton btnCancel;
        PPSButton btnOk;
        private FoucePanel foucePanel1;
        private AlertToneListControl alertToneListControl1;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddAlertToneForm));
            this.pnlBottom = new Raldafen.Controls.DoubleBufferedPanel();
            this.btnCancel = new Raldafen.Controls.PPSButton();
            this.btnOk = new Raldafen.Controls.PPSButton();
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.alertToneListControl1 = new View.AlertTone.AlertToneListControl();
            this.pnlBottom.SuspendLayout();
            this.foucePanel1.SuspendLayout();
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
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.alertToneListControl1);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // alertToneListControl1
            // 
            this.alertToneListControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.alertToneListControl1, "alertToneListControl1");
            this.alertToneListControl1.Name = "alertToneListControl1";
            // 
            // AddAlertToneForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ControlBox = false;
            this.Controls.Add(this.foucePanel1);
            this.Controls.Add(this.pnlBottom);
            this.Name = "AddCHVoicePromptForm";
            this.pnlBottom.ResumeLayout(false);
            this.foucePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
