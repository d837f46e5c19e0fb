/*
 * A wizard page that shows and edits the profile's user group. init reads tabOrganization_New from
 * the inherited m_profileDB and fills the name and create-date fields from its first row.
 * checkParam rejects a blank name. Save writes the trimmed name back to the same cached table and,
 * if the name changed, updates the matching in-memory ProfileInfo and announces the change.
 * DetailReport adds the two values to a report table.
 */
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;

using View.BaseControl;
using View.Profile;

namespace View.UserGroupInformationSetting
{
    /// <summary>
    /// The profile's user group (tabOrganization_New, first row): its name, which is the profile's
    /// name and the radio's user company, and the date it was created.
    /// </summary>
    public class UserGroupInformationControl : BasePageControl
    {
        public UserGroupInformationControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cached by init and reused by Save; it stays null when there is no profile database,
        /// which makes Save do nothing.
        /// </summary>
        DataTable m_tabOrganization = null;

        public override string HelpPage
        {
            get { return "1_2_UserGroupInformation.html"; }
        }
        /// <summary>
        /// Pairs each input control with the key name the base page uses for its help entry.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>
            {
                {this.parameterTextBoxControl_UserGroupName, "lblUserGroupName"},
                {this.parameterBaseControl_CreateDate, "lblCreateDate"}
            };
        }
        public override void init()
        {
            if (m_profileDB == null) return;
            m_tabOrganization = m_profileDB.GetTableByName("tabOrganization_New");
            // An empty table leaves both fields at their current values.
            if (m_tabOrganization.Rows.Count == 0) return;
            parameterTextBoxControl_UserGroupName.Setting = m_tabOrganization.Rows[0]["OrgName"].ToString();
            parameterBaseControl_CreateDate.Setting = m_tabOrganization.Rows[0]["OrgCreateDate"].ToString();
        }
        public override List<string> checkParam()
        {
            List<string> required = new List<string>();
            if (string.IsNullOrEmpty(parameterTextBoxControl_UserGroupName.Setting.Trim()))
            {
                required.Add("The User Group Name can not be left blank!");
                // required[0] is the message just added, as it is the only entry.
                ErrorProviderAddError(parameterTextBoxControl_UserGroupName.SettingTextBox, required[0]);
            }
            return required;
        }
        public override bool Save()
        {
            // Nothing to write counts as success, so a page without a group row never blocks
            // saving.
            if (m_tabOrganization == null || m_tabOrganization.Rows.Count == 0) return true;
            string name = parameterTextBoxControl_UserGroupName.Setting.Trim();
            m_tabOrganization.Rows[0]["OrgName"] = name;
            m_profileDB.SaveDataTableEx(m_tabOrganization, false);
            // The profile lists show the name from ProfileInfo.
            ProfileInfo profile = InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == m_profileDB.ConnectionString);
            // The profile is found by comparing its file path with the database connection string;
            // no match, or an unchanged name, skips the notification.
            if (profile != null && profile.OrgName != name)
            {
                profile.OrgName = name;
                InitSet.ProfileChange(profile.Guid);
            }
            return true;
        }

        /// <summary>
        /// Writes the name and then the date into tab at indexes taken from its row count before
        /// each AddTableRow call, e.g. 5 and 6 for a tab of 5 rows. The values come from the given
        /// table, not the cached one.
        /// </summary>
        public void DetailReport(DataTable tab, DataTable tabOrganization_New)
        {
            if (tabOrganization_New == null || tabOrganization_New.Rows.Count == 0) return;
            int row = tab.Rows.Count;
            Common.Common.AddTableRow(tab, 1);
            tab.Rows[row]["ParamName"] = parameterTextBoxControl_UserGroupName.ParameterText;
            tab.Rows[row]["ParamValue"] = tabOrganization_New.Rows[0]["OrgName"];
            row++;

            Common.Common.AddTableRow(tab, 1);
            tab.Rows[row]["ParamName"] = parameterBaseControl_CreateDate.ParameterText;
            tab.Rows[row]["ParamValue"] = tabOrganization_New.Rows[0]["OrgCreateDate"];
        }

        #region ------Init Datas ------
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private IContainer components = null;
        private StepNoteControl stepNoteControl1;
        private ParameterHeaderControl parameterHeaderControl1;
        private ParameterTextBoxControl parameterTextBoxControl_UserGroupName;
        private ParameterBaseControl parameterBaseControl_CreateDate;

        /// <summary>
        /// The group name box accepts at most 32 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserGroupInformationControl));
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.parameterHeaderControl1 = new ParameterHeaderControl();
            this.parameterTextBoxControl_UserGroupName = new ParameterTextBoxControl();
            this.parameterBaseControl_CreateDate = new ParameterBaseControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_all
            // 
            resources.ApplyResources(this.panel_all, "panel_all");
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            // 
            // panel_control
            // 
            resources.ApplyResources(this.panel_control, "panel_control");
            this.panel_control.Controls.Add(this.parameterBaseControl_CreateDate);
            this.panel_control.Controls.Add(this.parameterTextBoxControl_UserGroupName);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.SettingWidth = 198;
            // 
            // parameterTextBoxControl_UserGroupName
            // 
            this.parameterTextBoxControl_UserGroupName.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterTextBoxControl_UserGroupName, "parameterTextBoxControl_UserGroupName");
            this.parameterTextBoxControl_UserGroupName.isOdd = false;
            this.parameterTextBoxControl_UserGroupName.Name = "parameterTextBoxControl_UserGroupName";
            this.parameterTextBoxControl_UserGroupName.SettingTextMaxLength = 32;
            // 
            // parameterBaseControl_CreateDate
            // 
            this.parameterBaseControl_CreateDate.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.parameterBaseControl_CreateDate, "parameterBaseControl_CreateDate");
            this.parameterBaseControl_CreateDate.isOdd = true;
            this.parameterBaseControl_CreateDate.Name = "parameterBaseControl_CreateDate";
            this.parameterBaseControl_CreateDate.SettingWidth = 198;
            // 
            // UserGroupInformationControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserGroupInformationControl";
            this.panel_all.ResumeLayout(false);
            this.panel_all.PerformLayout();
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion
    }
}
