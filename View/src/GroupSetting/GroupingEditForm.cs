using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Raldafen.Controls;
using Raldafen.SQLite;
using View.Common;
using View.Profile;

namespace View.GroupSetting
{
    /// <summary>
    /// class GroupingEditForm : BaseHighContrastFormOnLoad
    /// </summary>
    public partial class GroupingEditForm : BaseControl.BaseHighContrastFormOnLoad
    {
        #region --  构造函数  --
        /// <summary>
        /// GroupingEditForm
        /// </summary>
        /// <param name="groupingID">grouping ID</param>
        /// <param name="pType">protocol Type</param>
        /// <param name="rowIndex">row index</param>
        /// <param name="r">row</param>
        /// <param name="tabGroupGrouping">group grouping table</param>
        /// <param name="tabGroupingOfGroup">>group of groupingControl</param>
        /// <param name="tabGroup">group table</param>
        /// <param name="typeList">type list</param>
        /// <param name="profileDB">profile DB</param>
        /// <param name="groupControl">>group groupingControl</param>
        public GroupingEditForm(
            string groupingID,
            ProtocolType pType,
            int rowIndex,
            DataRow r,
            DataTable tabGroupGrouping,
            DataTable tabGroupingOfGroup,
            DataTable tabGroup,
            List<NameValueVModel> typeList,
            SQLiteDataBase profileDB,
            GroupList groupControl)
        {
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;

            // The row, its index and the whole grouping table are handed over together because the
            // alias duplicate check searches that table using this index.
            groupingInformControl1.init(rowIndex, r, tabGroupGrouping, typeList);
            groupingInformControl1.SetHighContrast();
            // The member list opens in select mode for this grouping ID and protocol type.
            groupList1.SelectModeInit(groupingID, pType, tabGroupingOfGroup, tabGroup, profileDB, groupControl);
        }
        #endregion

        #region --  特殊客户处理  --
        #region -- HELP --
        /// <summary>
        /// AddFromHelp
        /// </summary>
        /// <param name="profile">Profile Database</param>
        public void addFromHelp(SQLiteDataBase profile)
        {
            // Each control gets the profile database before its own addFromHelp runs.
            groupingInformControl1.setProfileDB(profile);
            groupingInformControl1.addFromHelp();

            groupList1.setProfileDB(profile);
            groupList1.addFromHelp();
        }
        #endregion

        /// <summary>
        /// For resource
        /// </summary>
        public void setForResource()
        {
            // Both halves switch to resource mode together, so neither one stays editable alone.
            groupingInformControl1.setForResource();
            groupList1.setForResource();
        }
        #endregion

        #region -- Button Event --
        #region -- OK --
        /// <summary>
        /// btn ok Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string strErr = string.Empty;
            // Validation runs before anything is saved, so a blank or duplicate alias leaves the
            // row untouched.
            if (!groupingInformControl1.checkViald(ref strErr))
            {
                PPSMessageBox.PromptInfo(strErr);
                return;
            }

            // The alias is written into the row before the member list saves. If that later save
            // fails, the alias change remains and the dialog stays open.
            groupingInformControl1.Save();

            if (!groupList1.Save())
            {
                // Returning without a DialogResult keeps the dialog open.
                return;
            }

            // This is reached only when validation and both saves have passed.
            DialogResult = DialogResult.OK;
        }
        #endregion

        #region -- Cancel --
        /// <summary>
        /// btn Cancel Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion
        #endregion
    }
}
