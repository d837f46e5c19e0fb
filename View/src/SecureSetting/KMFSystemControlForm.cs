/*
 * Dialog around a NewKMFSystemControl that is filled from a KMF row and a P25 OTAR row when it is
 * created. OK saves through the control and closes the dialog only after checkData returns no
 * message. Cancel closes it without saving.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Raldafen.Controls;
using Raldafen.SQLite;
using View.BaseControl;

namespace View.SecureSetting
{
    public partial class KMFSystemControlForm : BaseHighContrastFormOnLoad
    {

        #region Constructor
        public KMFSystemControlForm(DataRow kmfRow, DataRow p25OtarRow)
        {
            InitializeComponent();
            // Cross-thread control access checks are turned off for the whole process, not just
            // for this form.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            newKMFSystemControl1.init(kmfRow, p25OtarRow);
        }
        #endregion

        public void addFromHelp(SQLiteDataBase profile)
        {
            // The profile database must be set before addFromHelp is called on the control.
            newKMFSystemControl1.setProfileDB(profile);
            newKMFSystemControl1.addFromHelp();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string str = newKMFSystemControl1.checkData();
            // A non-empty message from checkData is shown and the dialog stays open, so Save runs
            // only when the data passes the check.
            if (!string.IsNullOrEmpty(str))
            {
                PPSMessageBox.PromptInfo(str);
                return;
            }
            newKMFSystemControl1.Save();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

    }
}
