/*
 * Hosts P25TGroupListControl in a dialog for one system's talk groups. The constructor forwards
 * the system's alias and IDs, the table, the option lists, the read-only flag and the profile
 * path. The OK button saves the control and closes the dialog.
 */
using System;
using System.Windows.Forms;

using View.Common;
using View.BaseControl;
using System.Collections.Generic;
using System.Data;
using Raldafen.SQLite;

namespace View.P25TSystem
{
    /// <summary>
    /// Dialog around P25TGroupListControl for the talk groups (TGIDs) of one trunking system.
    /// After OK the caller reads the edited table back through tabGroup.
    /// </summary>
    public partial class P25TGroupListForm : BaseHighContrastFormOnLoad
    {
        public P25TGroupListForm(string systemAlias, int wacnId, int systemId, DataTable tabGroup,
            List<NameValueVModel> listAlertTone, List<NameValueVModel> listKeyAlias, bool readOnly, string ProfileDbPath)
        {
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;

            p25TGroupListControl1.init(systemAlias, wacnId, systemId, tabGroup, listAlertTone, listKeyAlias, readOnly, ProfileDbPath);
        }

        /// <summary>
        /// The profile database is set before addFromHelp so the control can read from it.
        /// </summary>
        public void addFromHelp(SQLiteDataBase profile)
        {
            p25TGroupListControl1.setProfileDB(profile);
            p25TGroupListControl1.addFromHelp();
        }

        /// <summary>
        /// Read from the control on each access, so after OK the caller gets the table as Save left
        /// it.
        /// </summary>
        public DataTable tabGroup
        {
            get { return p25TGroupListControl1.tabGroup; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // This handler runs no check of its own before Save. The dialog closes with OK once
            // Save returns.
            p25TGroupListControl1.Save();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
