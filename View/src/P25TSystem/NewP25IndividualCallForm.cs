/*
 * Modal dialog hosting the member-editing control: the constructor hands it the row and choice
 * lists, OK saves only after validation passes, and Cancel closes without touching the row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Raldafen.Controls;
using Raldafen.SQLite;
using View.BaseControl;
using View.Common;

namespace View.P25TSystem
{
    public partial class NewP25IndividualCallForm : BaseHighContrastFormOnLoad
    {
        public NewP25IndividualCallForm(int index, DataRow gRow, DataTable orgGroup,
             List<NameValueVModel> listAlertMode,
            List<NameValueVModel> listAlertTone,
            List<NameValueVModel> listBackgroundColor,
            List<NameValueVModel> listKeyAlias)
        {
            InitializeComponent();

            // This static setting turns off cross-thread access checks for every control in the
            // process, not only this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            newP25IndividualCallControl1.init(index, gRow, orgGroup, listAlertMode,
                listAlertTone,listBackgroundColor,listKeyAlias);
        }

        /// <summary>
        /// The profile database is handed to the control before its addFromHelp runs.
        /// </summary>
        public void addFromHelp(SQLiteDataBase profile)
        {
            newP25IndividualCallControl1.setProfileDB(profile);
            newP25IndividualCallControl1.addFromHelp();
        }

        /// <summary>
        /// A non-empty message from checkData is shown and the dialog stays open; otherwise Save
        /// writes the row and setting DialogResult closes a dialog opened with ShowDialog.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string result = newP25IndividualCallControl1.checkData();
            if (!string.IsNullOrEmpty(result))
            {
                PPSMessageBox.PromptInfo(result);
                return;
            }
            newP25IndividualCallControl1.Save();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
