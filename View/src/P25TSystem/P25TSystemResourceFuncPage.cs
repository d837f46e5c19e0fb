/*
 * Hosts the embedded total control in a function page and swaps toolbar buttons whenever that
 * control reports entering or leaving export-selection mode; Export and Cancel clicks go to it.
 */
using System;
using System.Windows.Forms;
using View.BaseControl;

namespace View.P25TSystem
{
    public partial class P25TSystemResourceFuncPage : FuncPageControl
    {
        public P25TSystemResourceFuncPage()
        {
            InitializeComponent();
            // SourceInit runs before the handler is subscribed, so any mode change it raises skips
            // the toolbar.
            p25TSyetemTotal1.SourceInit();
            p25TSyetemTotal1.ExportModeEvent += p25TSyetemTotal1_ExportModeEvent ;
        }

        private void p25TSyetemTotal1_ExportModeEvent(bool isExportModeInit)
        {
            // Save and the Export/Cancel pair are never visible together.
            toolBarImageButton_save.Visible = !isExportModeInit;
            toolBarImageButton_Cancel.Visible = isExportModeInit;
            toolBarImageButton_Export.Visible = isExportModeInit;
        }

        public override void SetHighContrast()
        {
            base.SetHighContrast();
            p25TSyetemTotal1.SetHighContrast();
        }

        private void toolBarImageButton_Export_Click(object sender, EventArgs e)
        {
            p25TSyetemTotal1.StartExportSelect();
        }

        private void toolBarImageButton_Cancel_Click(object sender, EventArgs e)
        {
            p25TSyetemTotal1.ExportSelectMode(false);
            // The handler is called directly so the toolbar returns to normal after cancelling.
            p25TSyetemTotal1_ExportModeEvent(false);
        }

    }
}
