/*
 * Modal dialog that hosts the call alert control and passes all of its inputs straight to init at
 * construction. OK runs validation first: on a message it prompts and stays open, otherwise it
 * saves into the caller's row and map and closes with OK. Cancel closes without saving. After OK
 * the caller reads CallAlertGroupMap, which is the same dictionary it passed in, now refilled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PpsLanguage.Properties;
using View.BaseControl;
using Raldafen.Controls;

namespace View.Zone
{
    public partial class AssignCallAlertForm : BaseHighContrastFormOnLoad
    {
        private DoubleBufferedPanel pnlBottom;
        private PPSButton btnCancel;
        private PPSButton btnOk;
        private AssignCallAlertControl assignCallAlertControl1;
        private FoucePanel foucePanel1;
         
        public AssignCallAlertForm(int SUID, List<string> groupList, Dictionary<string, DataRow> GroupMap, DataRow tabP25TCallAlertSUID_row, Dictionary<string, int> CallAlertGroupMap, string ProfilePath)
        {
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;
            assignCallAlertControl1.init(SUID, groupList, GroupMap, tabP25TCallAlertSUID_row, CallAlertGroupMap, ProfilePath);

        }

        /// <summary>
        /// Returns the control's map, which is the caller's original dictionary object.
        /// </summary>
        public Dictionary<string, int> CallAlertGroupMap
        {
            get { return assignCallAlertControl1.CallAlertGroupMap; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string strMsg = assignCallAlertControl1.checkData();
            if(!string.IsNullOrEmpty(strMsg))
            {
                PPSMessageBox.PromptInfo(strMsg);
                return;
            }
            assignCallAlertControl1.Save();
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
