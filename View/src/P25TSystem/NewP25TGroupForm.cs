/*
 * A dialog around one NewP25TGroupControl: the constructor passes the row and lists straight to
 * the control's init, OK validates with checkData and only then saves and closes with
 * DialogResult.OK, and Cancel closes without writing to the row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using View.BaseControl;
using View.Common;

namespace View.P25TSystem
{
    public partial class NewP25TGroupForm : BaseHighContrastFormOnLoad
    {
        public NewP25TGroupForm(int index, DataRow gRow, DataTable orgGroup, List<NameValueVModel> listAlertMode, List<NameValueVModel> listAlertTone,
            List<NameValueVModel> listBackgroundColor, List<NameValueVModel> listKeyAlias)
        {
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;
            newP25TGroupControl1.init(index, gRow, orgGroup, listAlertMode, listAlertTone, listBackgroundColor, listKeyAlias);
        }

        #region Methods

        public void addFromHelp(Raldafen.SQLite.SQLiteDataBase profile)
        {
            // The profile database is set on the control before its addFromHelp runs.
            newP25TGroupControl1.setProfileDB(profile);
            newP25TGroupControl1.addFromHelp();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string errMes = newP25TGroupControl1.checkData();
            // A non-empty message means invalid input: it is shown and the dialog stays open so
            // the user can correct it.
            if (!string.IsNullOrEmpty(errMes))
            {
                Raldafen.Controls.PPSMessageBox.PromptInfo(errMes);
            }
            else
            {
                newP25TGroupControl1.Save();
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Save is not called, so the row keeps the values it had.
            DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
