/*
 * Toolbar page for importing profiles. The multiple flag configures ImportMultipleProfile, and the
 * inherited save button is hidden. The Import button starts the import in that control.
 */
using System;
using System.Windows.Forms;
using View.BaseControl;
using Raldafen.Controls;

namespace View.Profile
{
    /// <summary>
    /// The pages "Import Single Profile" and "Import Multiple Profile": the .unipps file (or the
    /// folder of them) and its profiles (ImportMultipleProfile), and the Import button.
    /// </summary>
    public class ImportProfileUI : FuncPageControl
    {
        private ToolBarImageButton btnImport;
        private ImportMultipleProfile importMultipleProfile1;
        private bool m_isMulti;

        public ImportProfileUI(bool isMulti)
        {
            // Set before InitializeComponent, which passes it to the ImportMultipleProfile
            // constructor.
            m_isMulti = isMulti;
            InitializeComponent();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // startImportProfile receives the opposite of the multiple flag, so it gets true on
            // the single-profile page.
            importMultipleProfile1.startImportProfile(!m_isMulti);
        }

        public override void SetHighContrast()
        {
            base.SetHighContrast();
            importMultipleProfile1.SetHighContrast();
        }

        private void InitializeComponent()
        {
            this.btnImport = new ToolBarImageButton();
            this.importMultipleProfile1 = new ImportMultipleProfile(m_isMulti);
            this.panel_step.SuspendLayout();
            this.panel_toolBar.SuspendLayout();
            this.SuspendLayout();
            this.panel_step.Controls.Add(this.importMultipleProfile1);
            this.importMultipleProfile1.Dock = DockStyle.Fill;
            this.importMultipleProfile1.Name = "importMultipleProfile1";
            this.toolBarImageButton_save.Visible = false;
            this.panel_toolBar.Controls.Add(this.btnImport);
            this.panel_toolBar.Controls.SetChildIndex(this.btnImport, 0);
            this.btnImport.ActivedForeColor = System.Drawing.SystemColors.ControlText;
            this.btnImport.ActiveImage = global::View.Properties.Resources.Export;
            this.btnImport.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.btnImport.Cursor = Cursors.Hand;
            this.btnImport.DisableImage = global::View.Properties.Resources.Export_Disabled;
            this.btnImport.Dock = DockStyle.Left;
            this.btnImport.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnImport.ForeColor = System.Drawing.Color.Black;
            this.btnImport.LanguageKey = null;
            this.btnImport.Name = "btnImport";
            this.btnImport.NormalImage = global::View.Properties.Resources.Export;
            this.btnImport.SetLocation = false;
            this.btnImport.Size = new System.Drawing.Size(126, 50);
            this.btnImport.Text = "Import";
            this.btnImport.TextCenter = false;
            this.btnImport.TextLeft = 37;
            this.btnImport.TextRightGap = 0;
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.Name = "ImportProfileUI";
            this.panel_step.ResumeLayout(false);
            this.panel_toolBar.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
