using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using View.BaseControl;

namespace View.P25TSystem
{
    /// <summary>
    /// Picks systems of the P25 trunking system library ("Add System from Resources"): the
    /// library's systems of the profile's bands, at most maxCount of them. After OK,
    /// SelectSystemMap maps each ticked library row to its system file.
    /// </summary>
    public partial class P25SystemListForm : BaseHighContrastFormOnLoad
    {
        public P25SystemListForm(string bandTypeCode, int maxCount)
        {
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;

            p25TSyetemTotal1.SelectInit(bandTypeCode, maxCount);
        }

        public Dictionary<DataRow, string> SelectSystemMap
        {
            get { return p25TSyetemTotal1.SelectSystemMap; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // In select mode Save only collects the ticked systems; with none it prompts and the
            // dialog stays open.
            if (p25TSyetemTotal1.Save())
                DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
