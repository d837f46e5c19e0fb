using View.Common;

namespace View.DetailReport
{
    partial class DetailReportControl
    {
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailReportControl));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_all
            // 
            resources.ApplyResources(this.panel_all, "panel_all");
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            // 
            // panel_control
            // 
            resources.ApplyResources(this.panel_control, "panel_control");
            this.panel_control.Controls.Add(this.reportViewer1);
            // 
            // reportViewer1
            // 
            resources.ApplyResources(this.reportViewer1, "reportViewer1");
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "View.DetailReport.DetailReport.rdlc";
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.PageCountMode = Microsoft.Reporting.WinForms.PageCountMode.Estimate;
            // 
            // DetailReportControl 
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DetailReportControl";
            this.Load += new System.EventHandler(this.DetailReportControl_Load);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
