/*
 * Hosts NewP25TSubGroupControl in a dialog. The constructor hands the control the row, the group
 * table and the option lists. The OK button validates the input and saves it before closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using View.BaseControl;
using View.Common;

namespace View.P25TSystem
{
    /// <summary>
    /// Dialog around NewP25TSubGroupControl for a new sub group; Save writes into the row given.
    /// </summary>
    public partial class NewP25TSubGroupForm : BaseHighContrastFormOnLoad
    {
        public NewP25TSubGroupForm(int index, DataRow gRow, DataTable orgGroup, List<NameValueVModel> listAlertMode, List<NameValueVModel> listAlertTone,
            List<NameValueVModel> listBackgroundColor, List<NameValueVModel> listKeyAlias)
        {
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;
            newP25TSubGroupControl1.init(index, gRow, orgGroup, listAlertMode, listAlertTone, listBackgroundColor, listKeyAlias);
        }

        /// <summary>
        /// The profile database is set first so the control has it when addFromHelp fills it.
        /// </summary>
        public void addFromHelp(Raldafen.SQLite.SQLiteDataBase profile)
        {
            newP25TSubGroupControl1.setProfileDB(profile);
            newP25TSubGroupControl1.addFromHelp();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // An empty or null string means the input passed. Any other text is shown to the user
            // and the dialog stays open without saving.
            string errMes = newP25TSubGroupControl1.checkData();
            if (!string.IsNullOrEmpty(errMes))
            {
                Raldafen.Controls.PPSMessageBox.PromptInfo(errMes);
            }
            else
            {
                // Save runs only after checkData passed. Setting DialogResult to OK then closes
                // the modal dialog.
                newP25TSubGroupControl1.Save();
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
