/*
 * Shows a dialog that hosts a SiteListControl, where the site and control-channel tables can be
 * edited. The constructor passes the system identifiers, the three tables and the
 * receive-frequency map to the control. OK checks the data first, saves only if the check passes,
 * and then closes the dialog. After the dialog closes, callers read the three tables back through
 * the read-only properties. Cancel closes the dialog without saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Raldafen.Controls;

namespace View.P25TSystem
{
    public class SiteListForm : View.BaseControl.BaseHighContrastFormOnLoad
    {
        private Raldafen.Controls.DoubleBufferedPanel pnlBottom;
        private Raldafen.Controls.PPSButton btnCancel;
        private Raldafen.Controls.PPSButton btnOk;
        private Raldafen.Controls.FoucePanel panel1;
        private SiteListControl siteListControl1;
        private System.ComponentModel.IContainer components = null;

        public SiteListForm(string systemAlias, int wacnId, int systemId, DataTable tabP25TrunkingSite, DataTable tabP25TrunkingControlCH, DataTable tabP25TrunkingSiteControlCH, Dictionary<decimal, decimal> RxfreqMap, bool readOnly = false)
        {
            InitializeComponent();
            // This static flag turns off cross-thread call checks for every control in the
            // process, not just this form.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            // This must run after InitializeComponent, because siteListControl1 is created there.
            this.siteListControl1.init(systemAlias, wacnId, systemId, tabP25TrunkingSite, tabP25TrunkingControlCH, tabP25TrunkingSiteControlCH, RxfreqMap, readOnly);
        }

        public void addFromHelp(Raldafen.SQLite.SQLiteDataBase profile)
        {
            // The profile database is handed to the control before addFromHelp runs, so the
            // control already holds it.
            siteListControl1.setProfileDB(profile);
            siteListControl1.addFromHelp();
        }

        /// <summary>
        /// These properties hand back whatever tables the control holds, so read them after the
        /// dialog returns OK.
        /// </summary>
        public DataTable TabP25TrunkingSite
        {
            get { return siteListControl1.TabP25TrunkingSite; }
        }

        public DataTable TabP25TrunkingControlCH
        {
            get { return siteListControl1.TabP25TrunkingControlCH; }
        }

        public DataTable TabP25TrunkingSiteControlCH
        {
            get { return siteListControl1.TabP25TrunkingSiteControlCH; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A null or empty message means the data passed the check. Any other message is shown,
            // and the dialog stays open with nothing saved.
            string msg = this.siteListControl1.checkDataValid();
            if (!string.IsNullOrEmpty(msg)) {
                PPSMessageBox.PromptInfo(msg);
                return;
            }

            this.siteListControl1.Save();
            // For a modal dialog, setting DialogResult is enough to close it.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SiteListForm));
            this.panel1 = new Raldafen.Controls.FoucePanel();
            this.siteListControl1 = new SiteListControl();
            this.pnlBottom = new Raldafen.Controls.DoubleBufferedPanel();
            this.btnCancel = new Raldafen.Controls.PPSButton();
            this.btnOk = new Raldafen.Controls.PPSButton();
            this.panel1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.siteListControl1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // siteListControl1
            // 
            this.siteListControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.siteListControl1, "siteListControl1");
            this.siteListControl1.Name = "siteListControl1";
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
            // SiteListForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlBottom);
            this.Name = "SiteListForm";
            this.panel1.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
