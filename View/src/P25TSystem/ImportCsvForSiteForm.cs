using System;
using System.Data;
using Raldafen.Controls;
using View.BaseControl;
using System.Windows.Forms;

namespace View.P25TSystem
{
    /// <summary>
    /// Dialog around ImportCsvForSiteControl: the sites of a RadioReference CSV to import into a
    /// new or the selected system. OK closes it only when the ticked rows pass the check.
    /// </summary>
    public partial class ImportCsvForSiteForm : BaseHighContrastFormOnLoad
    {
        public ImportCsvForSiteForm(string systemAlias, int wacnId, int systemId, DataTable tabCsvSite,
            string BandTypeCode, bool IsAdd, int MaxSiteCount, int MaxFreqCount, DataTable tabP25TrunkingSecurity)
        {
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;

            importCsvForSiteControl1.init(systemAlias, wacnId, systemId, tabCsvSite, BandTypeCode, IsAdd, MaxSiteCount, MaxFreqCount, tabP25TrunkingSecurity);
        }

        public string SystemAlias
        {
            get { return importCsvForSiteControl1.SystemAlias; }
        }

        public int WacnID
        {
            get { return importCsvForSiteControl1.WacnId; }
        }

        public int SystemID
        {
            get { return importCsvForSiteControl1.SystemId; }
        }

        /// <summary>
        /// After OK this holds only the ticked rows.
        /// </summary>
        public DataTable TabSelectedCsv
        {
            get { return importCsvForSiteControl1.TabSelectedCsvSite; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string strErr = importCsvForSiteControl1.checkData();
            if (!string.IsNullOrEmpty(strErr))
            {
                PPSMessageBox.PromptInfo(strErr);
                return;
            }

            if (importCsvForSiteControl1.Save())
                DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
