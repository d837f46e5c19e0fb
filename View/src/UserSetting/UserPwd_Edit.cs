/*
 * Dialog for changing a user's password. The caller passes the user id, name and stored password
 * hash. On save, the three text boxes are checked one after another, and the first check that
 * fails marks its field and shows a prompt. If every check passes, the md5 of the new password is
 * written through the settings repository and DialogResult becomes OK. The caller can then read
 * the new hash from m_UserPassword. Password boxes accept only ASCII letters and digits, Backspace
 * and Enter.
 */
using System;
using System.Windows.Forms;
using Raldafen.Controls;
using View.BaseControl;
using PpsLanguage.Properties;

namespace View.UserSetting
{
    public partial class UserPwd_Edit : Form
    {
        /// <summary>
        /// 原始密码
        /// </summary>
        private string UserPassword = null;

        //记录工号
        private string UserName = null;

        //记录工号ID
        private string UserId = null;

        //错误提示
        private BaseErrorProvider ErrorP = new BaseErrorProvider();

        /// <summary>
        /// Keeps the id, name and stored hash for btn_Save_Click. UserPassword must not be null,
        /// because the save check calls ToUpper on it.
        /// </summary>
        public UserPwd_Edit(string UserId, string UserName, string UserPassword)
        {
            InitializeComponent();
            this.txt_LoginUserName.Text = UserName;
            this.UserId = UserId;
            this.UserName = UserName;
            this.UserPassword = UserPassword;
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult ends a dialog shown with ShowDialog, so Cancel closes the form
            // without touching any data.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Clears the markers from the previous attempt, so only the field that fails this time
            // is flagged.
            this.ErrorP.ErrorProviderClear();

            //旧密码
            string OldPassword = this.txt_OldPassword.Text.Trim();
            //新密码
            string NewPassword = this.txt_NewPassword.Text.Trim();
            //确认密码
            string ConPassword = this.txt_ConPassword.Text.Trim();

            // The checks run in order and stop at the first failure. For example, if both new and
            // confirm are empty, only the new-password box is flagged.
            if (string.IsNullOrEmpty(OldPassword))
            {
                this.ErrorP.ErrorProviderAddError(this.txt_OldPassword, LKeyU4.UserPwd_Edit_M_OldPasswordEmpty);
                Raldafen.Controls.PPSMessageBox.PromptInfo(LKeyU4.UserPwd_Edit_M_OldPasswordEmpty);
            }
            else if (string.IsNullOrEmpty(NewPassword))
            {
                this.ErrorP.ErrorProviderAddError(this.txt_NewPassword, LKeyU4.UserPwd_Edit_M_PasswordEmpty);
                Raldafen.Controls.PPSMessageBox.PromptInfo(LKeyU4.UserPwd_Edit_M_PasswordEmpty);
            }
            else if (string.IsNullOrEmpty(ConPassword))
            {
                this.ErrorP.ErrorProviderAddError(this.txt_ConPassword, LKeyU4.UserPwd_Edit_M_ConfirmPassword);
                Raldafen.Controls.PPSMessageBox.PromptInfo(LKeyU4.UserPwd_Edit_M_ConfirmPassword);
            }
            else if (!this.UserPassword.ToUpper().Equals(Common.Common.md5(OldPassword)))
            {
                // The stored hash is upper-cased and compared case-sensitively with
                // Common.Common.md5 of the trimmed old password typed in.
                this.ErrorP.ErrorProviderAddError(this.txt_OldPassword, LKeyU4.UserPwd_Edit_M_OriginalPawword);
                Raldafen.Controls.PPSMessageBox.PromptInfo(LKeyU4.UserPwd_Edit_M_OriginalPawword);
            }
            else if (NewPassword.Length < 4 || NewPassword.Length > 16)
            {
                // Length is counted after Trim, so lengths 4 to 16 pass. For example, "abc" is
                // rejected and "abcd" is accepted.
                this.ErrorP.ErrorProviderAddError(this.txt_NewPassword, LKeyU4.UserPwd_Edit_M_PawwordLimit);
                Raldafen.Controls.PPSMessageBox.PromptInfo(LKeyU4.UserPwd_Edit_M_PawwordLimit);
            }
            else if (!NewPassword.Equals(ConPassword))
            {
                this.ErrorP.ErrorProviderAddError(this.txt_ConPassword, LKeyU4.UserPwd_Edit_M_PasswordsMatch);
                Raldafen.Controls.PPSMessageBox.PromptInfo(LKeyU4.UserPwd_Edit_M_PasswordsMatch);
            }
            else
            {
                Setting.PpsSettingDataRepository sddr = new Setting.PpsSettingDataRepository();

                Setting.sysPpsSystemSetting ssvm = new Setting.sysPpsSystemSetting();

                ssvm.SysLoginPpsType = ((int)Setting.PpsType.PC客户端).ToString();
                //姓名
                UserName = string.IsNullOrEmpty(UserName) ? "" : UserName.Replace("'", "''");
                // Doubles each single quote, so O'Neil becomes O''Neil, and a null name becomes
                // "". The field itself is overwritten too.
                ssvm.SysLoginUserName = UserName;
                ssvm.SysLoginUserPW = Common.Common.md5(NewPassword);

                ssvm.SysLoginUserId = UserId;

                // On failure a prompt is shown and the form stays open for another try. On
                // success, DialogResult OK closes it.
                bool Action = sddr.UpdateUserPwd(ssvm);
                if (!Action)
                {
                    PPSMessageBox.PromptInfo(LKeyU4.P_21_SaveFailed);
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Re-hashes the current trimmed text of the new-password box, but only after an OK result.
        /// Otherwise it returns null.
        /// </summary>
        public string m_UserPassword()
        {
            if (this.DialogResult == DialogResult.OK)
                return Common.Common.md5(this.txt_NewPassword.Text.Trim());
            return null;
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 8 is Backspace and 13 is Enter. Setting Handled to true swallows any other key,
            // including space and punctuation.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') ||
                (e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
                (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
                (e.KeyChar == 8) || (e.KeyChar == 13))
                e.Handled = false;
            else
                e.Handled = true;
        }
    }
}
