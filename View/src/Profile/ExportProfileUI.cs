/*
 * Toolbar page for exporting profiles. The single-or-multiple flag goes to ExportProfileControl,
 * and the inherited save button is hidden. The Export button hands the work to that control.
 */
using System;
using System.Windows.Forms;
using View.BaseControl;
using Raldafen.Controls;

namespace View.Profile
{
    /// <summary>
    /// The pages "Export Single Profile" and "Export Multiple Profile": the profiles to choose
    /// from (ExportProfileControl), and the Export button, which writes .unipps files.
    /// </summary>
    public class ExportProfileUI : FuncPageControl
    {
        private ToolBarImageButton btnExport;
        private ExportProfileControl exportProfileControl1;
        private bool m_isMulti;

        public ExportProfileUI(bool isMulti)
        {
            // Stored before InitializeComponent, which reads it when it constructs the export
            // control.
            m_isMulti = isMulti;
            InitializeComponent();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            exportProfileControl1.Export();
        }

        public override void SetHighContrast()
        {
            base.SetHighContrast();
            exportProfileControl1.SetHighContrast();
        }

        private void InitializeComponent()
        {
            this.btnExport = new ToolBarImageButton();
            this.exportProfileControl1 = new ExportProfileControl(m_isMulti);
            this.panel_step.SuspendLayout();
            this.panel_toolBar.SuspendLayout();
            this.SuspendLayout();
            this.panel_step.Controls.Add(this.exportProfileControl1);
            this.exportProfileControl1.Dock = DockStyle.Fill;
            this.exportProfileControl1.Name = "exportProfileControl1";
            this.toolBarImageButton_save.Visible = false;
            this.panel_toolBar.Controls.Add(this.btnExport);
            this.panel_toolBar.Controls.SetChildIndex(this.btnExport, 0);
            this.btnExport.ActivedForeColor = System.Drawing.SystemColors.ControlText;
            this.btnExport.ActiveImage = global::View.Properties.Resources.Export;
            this.btnExport.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.btnExport.Cursor = Cursors.Hand;
            this.btnExport.DisableImage = global::View.Properties.Resources.Export_Disabled;
            this.btnExport.Dock = DockStyle.Left;
            this.btnExport.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnExport.ForeColor = System.Drawing.Color.Black;
            this.btnExport.LanguageKey = null;
            this.btnExport.Name = "btnExport";
            this.btnExport.NormalImage = global::View.Properties.Resources.Export;
            this.btnExport.SetLocation = false;
            this.btnExport.Size = new System.Drawing.Size(126, 50);
            this.btnExport.Text = "Export";
            this.btnExport.TextCenter = false;
            this.btnExport.TextLeft = 37;
            this.btnExport.TextRightGap = 0;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.Name = "ExportProfileUI";
            this.panel_step.ResumeLayout(false);
            this.panel_toolBar.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
