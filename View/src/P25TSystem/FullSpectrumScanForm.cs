/*
 * Hosts a full spectrum scan control in a dialog. The constructor hands the control the system
 * identifiers, a data row, two receive-frequency maps and a read-only flag. OK asks the control to
 * validate and saves only when validation returns no message. Load writes a note listing the
 * control's allowed frequency ranges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Raldafen.SQLite;
using Raldafen.Controls;
using PpsLanguage;
using View.BaseControl;
using View.Common;

namespace View.P25TSystem
{
    public partial class FullSpectrumScanForm : BaseHighContrastFormOnLoad
    {
        public FullSpectrumScanForm(string systemAlias,int wacnId, int systemId,DataRow r, Dictionary<decimal, decimal> RxfreqMap1, Dictionary<decimal, decimal> RxfreqMap2, bool readOnly)
        {
            InitializeComponent();
            // This static setting turns off cross-thread call checks for every control in the
            // process, not just this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            fullSpectrumScanControl1.init(systemAlias, wacnId, systemId, r, RxfreqMap1, RxfreqMap2, readOnly);
            
        }
        public void addFromHelp(SQLiteDataBase profile)
        {
            // The profile database has to reach the control before its addFromHelp runs.
            fullSpectrumScanControl1.setProfileDB(profile);
            fullSpectrumScanControl1.addFromHelp();
            
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            string errorMsg;
            errorMsg = fullSpectrumScanControl1.checkData();
            // A null or empty message means the data passed; otherwise the message is shown and
            // the dialog stays open.
            if (!string.IsNullOrEmpty(errorMsg))
            {
                PPSMessageBox.PromptInfo(errorMsg);
            }
            else
            {
                fullSpectrumScanControl1.Save();
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FullSpectrumScanForm_Load(object sender, EventArgs e)
        {
            // The range text comes from the control's RangeMap, so the note matches whatever
            // ranges the control holds when the form loads.
            string tmp = CommonFunction.getMultiRangeMapDisplay(fullSpectrumScanControl1.RangeMap);
            fullSpectrumScanControl1.Note = string.Format("Please set the Full Spectrum Scan parameters. The range of Start and End frequency is: {0} MHz.", tmp);
        }
    }
}
