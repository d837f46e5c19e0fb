/*
 * Modal dialog wrapping the subgroup list control. The constructor passes the system values and
 * the profile database path to the control's init, and addFromHelp sets a profile database before
 * adding. OK saves and closes, after which callers read tabSubGroup.
 */
using System;
using System.Windows.Forms;

using View.Common;
using View.BaseControl;
using Raldafen.Controls;
using System.Collections.Generic;
using System.Data;
using Raldafen.SQLite;

namespace View.P25TSystem
{
    public partial class P25TSubGroupForm : BaseHighContrastFormOnLoad
    {
        public P25TSubGroupForm(string systemAlias, int wacnId, int systemId, DataTable tabGroup,
            List<NameValueVModel> listAlertTone, List<NameValueVModel> listKeyAlias, bool readOnly,string ProfileDbPath)
        {
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;

            p25TSubGroupListControl1.init(systemAlias, wacnId, systemId, tabGroup, listAlertTone, listKeyAlias, readOnly, ProfileDbPath);
        }

        /// <summary>
        ///从帮助里面添加 
        /// </summary>
        public void addFromHelp(SQLiteDataBase profile)
        {
            p25TSubGroupListControl1.setProfileDB(profile);
            p25TSubGroupListControl1.addFromHelp();
        }

        public DataTable tabSubGroup
        {
            get { return p25TSubGroupListControl1.tabSubGroup; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            p25TSubGroupListControl1.Save();
            // OK is set as soon as Save returns, with no result checked, so pressing OK always
            // closes the dialog.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
