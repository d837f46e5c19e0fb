/*
 * Dialog around the CSV row picker. The constructor passes the import data to the control's init.
 * OK runs checkData and, if it passes, Save, then closes with DialogResult.OK; Cancel closes with
 * DialogResult.Cancel. Read TabSelectedCsvGroup after OK to get only the checked rows.
 */
using System;
using System.Data;
using PpsLanguage.Properties;
using Raldafen.Controls;
using View.BaseControl;
using System.Windows.Forms;

using View.P25TSystem;

namespace View.P25TSystem
{
    public class ImportCsvForTGIDForm : BaseHighContrastFormOnLoad
    {
        private Raldafen.Controls.DoubleBufferedPanel pnlBottom;
        private Raldafen.Controls.PPSButton btnCancel;
        private Raldafen.Controls.PPSButton btnOk;
        private Raldafen.Controls.FoucePanel foucePanel1;
        private ImportCsvForTGIDControl importCsvForTGIDControl1;
        private System.ComponentModel.IContainer components = null;

        public ImportCsvForTGIDForm( string systemAlias, int wacnId, int systemId, DataTable tabCsvGroup, int maxCount)
        {
            InitializeComponent();
            // CheckForIllegalCrossThreadCalls is static on Control, so this turns off the
            // cross-thread check for every control in the process.
            CheckForIllegalCrossThreadCalls = false;

            importCsvForTGIDControl1.init(systemAlias, wacnId, systemId, tabCsvGroup, maxCount);
        }

        /// <summary>
        /// Before OK this is the full table given to the constructor, with the added columns; after
        /// OK it holds only the checked rows.
        /// </summary>
        public DataTable TabSelectedCsvGroup
        {
            get
            {
                return importCsvForTGIDControl1.TabSelectedCsvGroup;
            }
        }
        
        private void btnOk_Click(object sender, EventArgs e)
        {
            //数据有效性检测
            string strErr = importCsvForTGIDControl1.checkData();
            // A failed check shows the message and leaves the dialog open so the selection can be
            // changed.
            if (!string.IsNullOrEmpty(strErr))
            {
                PPSMessageBox.PromptInfo(strErr);
                return;
            }

            if (importCsvForTGIDControl1.Save())
                DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportCsvForTGIDForm));
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.importCsvForTGIDControl1 = new ImportCsvForTGIDControl();
            this.pnlBottom = new Raldafen.Controls.DoubleBufferedPanel();
            this.btnCancel = new Raldafen.Controls.PPSButton();
            this.btnOk = new Raldafen.Controls.PPSButton();
            this.foucePanel1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();

            this.foucePanel1.Controls.Add(this.importCsvForTGIDControl1);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";

            this.importCsvForTGIDControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.importCsvForTGIDControl1, "importCsvForTGIDControl1");
            this.importCsvForTGIDControl1.Name = "importCsvForTGIDControl1";

            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOk);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";

            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BorderColor = System.Drawing.Color.Black;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DeepColor = System.Drawing.Color.FromArgb(200, 200, 200);
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.HightColor = System.Drawing.Color.White;
            this.btnCancel.LanguageKey = null;
            this.btnCancel.LightColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.btnCancel.MiddleColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SetLocation = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BorderColor = System.Drawing.Color.Black;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.DeepColor = System.Drawing.Color.FromArgb(200, 200, 200);
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.HightColor = System.Drawing.Color.White;
            this.btnOk.LanguageKey = null;
            this.btnOk.LightColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.btnOk.MiddleColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnOk.Name = "btnOk";
            this.btnOk.SetLocation = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ControlBox = false;
            this.Controls.Add(this.foucePanel1);
            this.Controls.Add(this.pnlBottom);
            this.Name = "ImportCsvForTGIDForm";
            this.foucePanel1.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
