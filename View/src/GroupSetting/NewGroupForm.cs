/*
 * Shows a NewGroupSetting page in a dialog and only forwards calls to it: init and addFromHelp
 * hand the page its data, and OK asks the page's checkData for an error text, saving only when
 * that text is null or empty. On an error the message is shown and DialogResult stays unset, so
 * the dialog stays open for correction; Cancel just closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using View.BaseControl;
using View.Common;

namespace View.GroupSetting
{
    /// <summary>
    /// The "Add" dialog of the conventional talk group list: the NewGroupSetting page over the new
    /// row, which is written only when OK passes the page's check.
    /// </summary>
    public partial class NewGroupForm : BaseHighContrastFormOnLoad
    {
        public NewGroupForm()
        {
            InitializeComponent();
            // CheckForIllegalCrossThreadCalls is a static property of Control, so this turns off
            // the cross-thread access check for every control in the process, not only for this
            // form.
            CheckForIllegalCrossThreadCalls = false;
        }

        #region Methods

        public void init(int index, DataRow gRow, DataTable orgGroup, List<NameValueVModel> listAlertMode, List<NameValueVModel> listAlertTone,
            List<NameValueVModel> listBackgroundColor, List<NameValueVModel> listKeyAlias, bool _2ToneEnable, bool _5ToneEnable,
            bool MDCEnable, bool UDCEnable, bool DMREnable, bool P25Enable, bool P25Sub1Enable,
            bool P25Sub2Enable, bool P25Sub3Enable, bool canNotSetAddr)
        {
            // All arguments go to the page unchanged; the form keeps none of them.
            newGroupSetting1.init(index, gRow, orgGroup, listAlertMode, listAlertTone, listBackgroundColor, listKeyAlias,
                _2ToneEnable, _5ToneEnable, MDCEnable, UDCEnable, DMREnable, P25Enable, P25Sub1Enable, P25Sub2Enable, P25Sub3Enable,
                canNotSetAddr);
        }

        public void addFromHelp(Raldafen.SQLite.SQLiteDataBase profile)
        {
            // The profile is handed over before addFromHelp runs, so that call already has it.
            newGroupSetting1.setProfileDB(profile);
            newGroupSetting1.addFromHelp();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string errMes = newGroupSetting1.checkData();
            if (!string.IsNullOrEmpty(errMes))
            {
                Raldafen.Controls.PPSMessageBox.PromptInfo(errMes);
            }
            else
            {
                newGroupSetting1.Save();
                // Setting DialogResult on a modal form closes it and returns OK from ShowDialog,
                // and that happens only after Save has run.
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
