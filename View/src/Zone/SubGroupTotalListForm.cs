/*
 * A modal dialog that hosts SubGroupTotalListControl for one channel and exposes its results to
 * the caller. The constructor passes every argument to the control's init and, for P25C or P25T,
 * sets a protocol-specific title. OK runs the control's Save, which fills the return maps, and
 * then closes with DialogResult.OK. Cancel closes without Save, so after a cancel the return maps
 * stay empty.
 */
using View.Common;
using PPSLog;
using RadioReference;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace View.Zone
{
    public partial class SubGroupTotalListForm : BaseControl.BaseHighContrastFormOnLoad
    {
        public SubGroupTotalListForm(
            string channelID,
            Profile.ProtocolType pType,
            List<string> GroupList,
            Dictionary<string, List<string>> SubGroupMap,
            Dictionary<string, int> AltMap,
            Dictionary<string, DataRow> GroupMap,
            DataTable tabP25TChannelSubGroup,
            Dictionary<string, DataRow> P25TSubGroupMap,
            bool enableAck,
            Dictionary<string, Dictionary<string, AckStruct>> SubGroupACKMap,
            int maxCount,
            string profileDbPath
            )
        {
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
            subGroupTotalListControl1.init(channelID, pType, GroupList, SubGroupMap, AltMap, GroupMap, tabP25TChannelSubGroup, P25TSubGroupMap, enableAck, SubGroupACKMap, maxCount, profileDbPath);

            if (pType == Profile.ProtocolType.P25C || pType == Profile.ProtocolType.P25T)
            {
                this.Text = $"{Common.Common.GetProtocolShortName(pType)} Sub-Group Setting";
            }
        }

        public Dictionary<string, List<string>> returnSubGroupMap
        {
            get
            {
                return subGroupTotalListControl1.returnSubGroupMap;
            }
        }
        public Dictionary<string, int> returnAltMap
        {
            get
            {
                return subGroupTotalListControl1.returnAltMap;
            }
        }

        /// <summary>
        /// Returns the control's ACK map itself. It is not rebuilt by Save and holds every edit
        /// accepted in the sub-group dialog.
        /// </summary>
        public Dictionary<string, Dictionary<string, AckStruct>> returnSubGroupAckMap
        {
            get
            {
                return subGroupTotalListControl1.SubGroupACKMap;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            subGroupTotalListControl1.Save();
            // Assigning DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
