/*
 * Gives a function page with one Export toolbar button that zips the application's trace logs into
 * a .zip file the user names. The click handler gets a target path from a save dialog, deletes any
 * file already there, calls Log.ZipAllLog and shows a success or failure message. The page reuses
 * the step and toolbar panels of its FuncPageControl base, adds a label and the button to them,
 * and hides the inherited save button.
 */
using System;
using System.IO;
using System.Windows.Forms;
using View.BaseControl;
using View.Properties;
using Raldafen.PPSLog;
using Raldafen.Controls;
using PpsLanguage.Properties;
using System.Configuration;

namespace View.Profile
{
    public class ExportLogUI : FuncPageControl
    {
        private ToolBarImageButton btnExport;
        private PPSLabel ppsLabel1;
        private System.ComponentModel.IContainer components = null;
        public ExportLogUI()
        {
            InitializeComponent();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog openFileDialog = new SaveFileDialog();
            openFileDialog.Title = "Export Trace Log";
            // CheckFileExists is off so a new file name can be typed, and OverwritePrompt makes
            // the dialog ask for confirmation before an existing file is accepted.
            openFileDialog.CheckFileExists = false;
            openFileDialog.OverwritePrompt = true;
            // With the ".zip" argument the filter reads "PPS data file(*.zip)|*.zip", so the
            // dialog lists only zip files.
            openFileDialog.Filter = String.Format("PPS data file(*{0})|*{0}", ".zip");
            // Gives a name such as "RadioPPS_<PPSVersion> <SubVersion>_TraceLog_<yyMMdd>.zip".
            // Both app settings must exist, because a missing key makes ToString throw before the
            // dialog opens.
            openFileDialog.FileName = String.Format("RadioPPS_{0}_{1}_{2}.zip",
                                                    ConfigurationManager.AppSettings["PPSVersion"].ToString() + " " + ConfigurationManager.AppSettings["SubVersion"].ToString(), "TraceLog", DateTime.Now.ToString("yyMMdd"));

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                String selectPath = openFileDialog.FileName;
                // The user has already confirmed the overwrite, so the old file is deleted and the
                // zip is not written over an existing archive.
                if (File.Exists(selectPath))
                {
                    File.Delete(selectPath);
                }

                // ZipAllLog reports its result as a bool, and that result alone decides which
                // localized message is shown.
                if (Log.ZipAllLog(selectPath))
                {
                    Raldafen.Controls.PPSMessageBox.PromptSuccess(LKeyU4.frmExport_M_ExportSuccess);
                }
                else
                {
                    // A failed zip is logged and reported to the user. No partial file is removed.
                    Log.exception("exprot profile Fail");
                    Raldafen.Controls.PPSMessageBox.Error(LKeyU4.frmExport_M_ExportFailed);
                }
            }
        }
        #region 组件设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel_step, titlePanel_step, panel_toolBar and toolBarImageButton_save belong to the
        /// FuncPageControl base. This method only adds to them, hides the save button and wires
        /// btnExport to btnExport_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnExport = new Raldafen.Controls.ToolBarImageButton();
            this.ppsLabel1 = new Raldafen.Controls.PPSLabel();
            this.panel_step.SuspendLayout();
            this.titlePanel_step.SuspendLayout();
            this.panel_toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_step
            // 
            this.panel_step.Controls.Add(this.ppsLabel1);
            // 
            // toolBarImageButton_save
            // 
            this.toolBarImageButton_save.ActiveImage = global::View.Properties.Resources.NewSave;
            this.toolBarImageButton_save.ForeColor = System.Drawing.Color.Black;
            this.toolBarImageButton_save.NormalImage = global::View.Properties.Resources.NewSave;
            this.toolBarImageButton_save.Visible = false;
            // 
            // panel_toolBar
            // 
            this.panel_toolBar.Controls.Add(this.btnExport);
            this.panel_toolBar.Controls.SetChildIndex(this.toolBarImageButton_save, 0);
            this.panel_toolBar.Controls.SetChildIndex(this.btnExport, 0);
            // 
            // btnExport
            // 
            this.btnExport.ActivedForeColor = System.Drawing.SystemColors.ControlText;
            this.btnExport.ActiveImage = global::View.Properties.Resources.Export;
            this.btnExport.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.btnExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExport.DisableImage = global::View.Properties.Resources.Export_Disabled;
            this.btnExport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExport.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnExport.ForeColor = System.Drawing.Color.Black;
            this.btnExport.LanguageKey = null;
            this.btnExport.Location = new System.Drawing.Point(126, 0);
            this.btnExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.NormalImage = global::View.Properties.Resources.Export;
            this.btnExport.SetLocation = false;
            this.btnExport.Size = new System.Drawing.Size(126, 50);
            this.btnExport.TabIndex = 17;
            this.btnExport.Text = "Export";
            this.btnExport.TextCenter = false;
            this.btnExport.TextLeft = 37;
            this.btnExport.TextRightGap = 0;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // ppsLabel1
            // 
            this.ppsLabel1.AutoSize = true;
            this.ppsLabel1.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ppsLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel1.HelpKey = null;
            this.ppsLabel1.LanguageKey = null;
            this.ppsLabel1.Location = new System.Drawing.Point(37, 25);
            this.ppsLabel1.Name = "ppsLabel1";
            this.ppsLabel1.SetLocation = true;
            this.ppsLabel1.Size = new System.Drawing.Size(194, 18);
            this.ppsLabel1.TabIndex = 0;
            this.ppsLabel1.Text = "Please click \"Export\" button.";
            // 
            // ExportLogUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ExportLogUI";
            this.panel_step.ResumeLayout(false);
            this.panel_step.PerformLayout();
            this.titlePanel_step.ResumeLayout(false);
            this.titlePanel_step.PerformLayout();
            this.panel_toolBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
