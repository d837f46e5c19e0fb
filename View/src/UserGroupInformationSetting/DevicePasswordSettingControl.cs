/*
 * Lets the user turn read and program password protection on or off and set one admin password
 * shared by both, backed by the profile database's access-password table. init loads the table
 * once, takes the row with ID 1 as the read row and another row as the write row, and copies their
 * Enable flags into the two check boxes. The set button opens the password dialog, whose OK event
 * hashes the new password into both rows. Save then writes the Enable flags back and saves the
 * table, so a changed password stays in memory until Save runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using Raldafen.Controls;

using View.BaseControl;
using View.Profile;
using View.Common;

using View.Properties;

namespace View.UserGroupInformationSetting
{
    public class DevicePasswordSettingControl : BasePageControl
    {
        public DevicePasswordSettingControl()
        {
            InitializeComponent();
            // Wired here in code because InitializeComponent attaches no handler to this button's
            // SettingButton; each click opens a new dialog.
            parameterButtonControl_AdminPassword.SettingButton.Click += button_SetPwd_Click;
        }

        /// <summary>
        /// Loaded on the first init and reused afterwards; the two row fields point into this
        /// table, so edits made through them are what Save writes.
        /// </summary>
        DataTable m_tabAccessPassword = null;
        DataRow m_PwdReadRow = null;
        DataRow m_PwdWriteRow = null;
        public override string HelpPage
        {
            get { return "1_3_PPSAdminPassword.html"; }
        }
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>
            {
                {this.parameterCheckBoxControl_ReadPassword, "lblReadPwd"},
                { this.parameterCheckBoxControl_ProgramPassword, "lblWritePwd"},
                {this.parameterButtonControl_AdminPassword, "lblAdminPwd"}

            };
        }
        public override void init()
        {
            if (m_tabAccessPassword == null) m_tabAccessPassword = m_profileDB.GetTableByName("tabAccessPassword");
            // Any row whose ID is not 1 becomes the write row, so with more than two rows the last
            // such row wins. Both rows must exist before the Enable reads below.
            foreach (DataRow dr in m_tabAccessPassword.Rows)
            {
                if (dr["ID"].ToString() == "1") m_PwdReadRow = dr;
                else m_PwdWriteRow = dr;
            }
            // Enable is compared as text, so a stored 1 checks the box, and 0, empty or any other
            // value clears it.
            parameterCheckBoxControl_ReadPassword.SettingChecked = m_PwdReadRow["Enable"].ToString() == "1";
            parameterCheckBoxControl_ProgramPassword.SettingChecked = m_PwdWriteRow["Enable"].ToString() == "1";
        }
        public override bool Save()
        {
            // Writes 1 or 0 as integers, which init later reads back as the text "1" or "0".
            m_PwdReadRow["Enable"] = parameterCheckBoxControl_ReadPassword.SettingChecked ? 1 : 0;
            m_PwdWriteRow["Enable"] = parameterCheckBoxControl_ProgramPassword.SettingChecked ? 1 : 0;
            // Also stores any AccessPassword hash that setPwd wrote since the last save.
            m_profileDB.SaveDataTableEx(m_tabAccessPassword, false);
            return true;
        }

        private void button_SetPwd_Click(object sender, EventArgs e)
        {
            // 12 and 6 become the dialog's maximum and minimum password lengths.
            passwordchanged frm = new passwordchanged(12, 6);
            frm.ClickOkEvent += frm_ClickOkEvent;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            // The OK event fires before the dialog closes, so the handler is still attached when
            // it is needed and is removed once the modal dialog returns.
            frm.ClickOkEvent -= frm_ClickOkEvent;
        }

        private void setPwd(string pwd)
        {
            // The same hash goes into both rows, so the read and write passwords always match
            // after this call.
            string password = Common.Common.md5(pwd);
            m_PwdReadRow["AccessPassword"] = password;
            m_PwdWriteRow["AccessPassword"] = password;
        }

        private void frm_ClickOkEvent(object sender, ClickOkEventArgs e)
        {
            setPwd(e.PassWord);
        }

        /// <summary>
        /// 清除管理员密码为默认值000000
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_ResetPwd_Click(object sender, EventArgs e)
        {
            string Msg = "Are you sure you want to set the password to default? (000000)";
            // Only an OK answer resets the password; the default goes through setPwd, so it is
            // hashed like any typed password.
            if (PPSMessageBox.Question(Msg, this) == DialogResult.OK)
            {
                setPwd("000000");
            }
        }

        #region ------ Init Datas ------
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
        private ParameterCheckBoxControl parameterCheckBoxControl_ReadPassword;
        private ParameterButtonControl parameterButtonControl_AdminPassword;
        private ParameterCheckBoxControl parameterCheckBoxControl_ProgramPassword;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevicePasswordSettingControl));
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.parameterHeaderControl1 = new ParameterHeaderControl();
            this.parameterCheckBoxControl_ReadPassword = new ParameterCheckBoxControl();
            this.parameterCheckBoxControl_ProgramPassword = new ParameterCheckBoxControl();
            this.parameterButtonControl_AdminPassword = new ParameterButtonControl();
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
            this.panel_control.Controls.Add(this.parameterButtonControl_AdminPassword);
            this.panel_control.Controls.Add(this.parameterCheckBoxControl_ProgramPassword);
            this.panel_control.Controls.Add(this.parameterCheckBoxControl_ReadPassword);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // parameterHeaderControl1
            // 
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            // 
            // parameterCheckBoxControl_ReadPassword
            // 
            resources.ApplyResources(this.parameterCheckBoxControl_ReadPassword, "parameterCheckBoxControl_ReadPassword");
            this.parameterCheckBoxControl_ReadPassword.BackColor = System.Drawing.Color.Transparent;
            this.parameterCheckBoxControl_ReadPassword.isOdd = false;
            this.parameterCheckBoxControl_ReadPassword.isSecondParameter = false;
            this.parameterCheckBoxControl_ReadPassword.Name = "parameterCheckBoxControl_ReadPassword";
            this.parameterCheckBoxControl_ReadPassword.SettingChecked = false;
            // 
            // parameterCheckBoxControl_ProgramPassword
            // 
            resources.ApplyResources(this.parameterCheckBoxControl_ProgramPassword, "parameterCheckBoxControl_ProgramPassword");
            this.parameterCheckBoxControl_ProgramPassword.BackColor = System.Drawing.Color.Gainsboro;
            this.parameterCheckBoxControl_ProgramPassword.isOdd = true;
            this.parameterCheckBoxControl_ProgramPassword.isSecondParameter = false;
            this.parameterCheckBoxControl_ProgramPassword.Name = "parameterCheckBoxControl_ProgramPassword";
            this.parameterCheckBoxControl_ProgramPassword.SettingChecked = false;
            // 
            // parameterButtonControl_AdminPassword
            // 
            resources.ApplyResources(this.parameterButtonControl_AdminPassword, "parameterButtonControl_AdminPassword");
            this.parameterButtonControl_AdminPassword.BackColor = System.Drawing.Color.Transparent;
            this.parameterButtonControl_AdminPassword.isOdd = false;
            this.parameterButtonControl_AdminPassword.Name = "parameterButtonControl_AdminPassword";

            // 
            // DevicePasswordSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DevicePasswordSettingControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion


    }
}
