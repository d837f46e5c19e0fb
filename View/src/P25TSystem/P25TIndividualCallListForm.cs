/*
 * Modal dialog wrapping the individual call list control. The constructor hands every value to the
 * control's init, and addFromHelp gives it a profile database before adding. OK closes the dialog
 * only when the control's Save succeeds, after which callers read tabMember.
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
    public partial class P25TIndividualCallListForm : BaseHighContrastFormOnLoad
    {
        public P25TIndividualCallListForm(string systemAlias, int wacnId, int systemId, DataTable tabGroup,
            List<NameValueVModel> listAlertTone, List<NameValueVModel> listKeyAlias, bool readOnly)
        {
            InitializeComponent();
            // This setting is static, so it turns off cross-thread checks for every control in the
            // process, not just this form.
            Control.CheckForIllegalCrossThreadCalls = false;

            p25TIndividualCallListControl1.init(systemAlias, wacnId, systemId, tabGroup, listAlertTone, listKeyAlias, readOnly);
        }

        /// <summary>
        /// 从帮助里面添加的
        /// </summary>
        public void addFromHelp(SQLiteDataBase profile)
        {
            // Set before the control's addFromHelp so the control already holds this profile when
            // the add runs.
            p25TIndividualCallListControl1.setProfileDB(profile);
            p25TIndividualCallListControl1.addFromHelp();
        }

        public DataTable tabMember {
            get { return p25TIndividualCallListControl1.tabMember; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // 判断数据完整性
            if (p25TIndividualCallListControl1.Save())
            {
                // Setting DialogResult on a modal form closes it; when Save returns false this is
                // skipped and the dialog stays open.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
