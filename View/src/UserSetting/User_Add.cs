/*
 * A dialog for adding a login user. btnSave_Click reads the name and both password fields and runs
 * the checks in a fixed order, stopping at the first failure: an empty name, a name the repository
 * reports as taken, empty fields, the password length, then a mismatch. Each failure marks the
 * field through ErrorP and shows a prompt. When every check passes, the method builds a settings
 * record holding the MD5 of the password and an ID from the repository, saves it, and closes the
 * dialog. A KeyPress filter, shared by both password boxes, limits what can be typed.
 */
using PpsLanguage.Properties;
using System;
using System.Windows.Forms;
using Raldafen.Controls;
using View.Common;
using View.Profile;
using View.Setting;
namespace View.UserSetting
{
    public partial class User_Add : Form
    {
        public User_Add()
        {
            InitializeComponent();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it and returns this value to the
            // caller.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string strName = this.txt_LoginUserName.Text;
            string strNewPassword = this.txtNewPassword.Text;
            string ConfirmPassword = this.txtConPassword.Text;
            // Only the exact empty string is rejected here, so a name of spaces goes on to the
            // duplicate check.
            if (strName == string.Empty)
            {
                ErrorP.ErrorProviderAddError(txt_LoginUserName, LKeyU4.Login_M_User);
                PPSMessageBox.PromptInfo(LKeyU4.Login_M_User);
                return;
            }
            else
            {
                PpsSettingDataRepository pna = new PpsSettingDataRepository();
                // The duplicate check is scoped by the current session's LoginUserType, while the
                // saved record uses the UserOperation type.
                bool isRepeat = pna.UserNameRepeat(InitSet.Instance.LoginUserType, strName);
                if (isRepeat)
                {
                    ErrorP.ErrorProviderAddError(txt_LoginUserName, LKeyU4.UserPwd_Edit_M_UserNameExist);
                    PPSMessageBox.PromptInfo(LKeyU4.UserPwd_Edit_M_UserNameExist);
                    return;
                }
                else if (strNewPassword == string.Empty)
                {
                    ErrorP.ErrorProviderAddError(txtNewPassword, LKeyU4.Login_M_Password);
                    PPSMessageBox.PromptInfo(LKeyU4.Login_M_Password);
                    return;
                }
                else if (ConfirmPassword == string.Empty)
                {
                    ErrorP.ErrorProviderAddError(txtConPassword, LKeyU4.UserPwd_Edit_M_ConfirmPassword);
                    PPSMessageBox.PromptInfo(LKeyU4.UserPwd_Edit_M_ConfirmPassword);
                    return;
                }
                else if (strNewPassword.Length < 4 || strNewPassword.Length > 14)
                {
                    ErrorP.ErrorProviderAddError(txtNewPassword, LKeyU4.UserPwd_Edit_M_PawwordLimit);
                    PPSMessageBox.PromptInfo(LKeyU4.UserPwd_Edit_M_PawwordLimit);
                    return;
                }
                else if (!strNewPassword.Equals(ConfirmPassword))
                {
                    ErrorP.ErrorProviderAddError(txtConPassword, LKeyU4.UserPwd_Edit_M_PasswordsMatch);
                    PPSMessageBox.PromptInfo(LKeyU4.UserPwd_Edit_M_PasswordsMatch);
                    return;
                }

                View.Setting.sysPpsSystemSetting uPassword = new View.Setting.sysPpsSystemSetting();
                uPassword.SysLoginPpsType = ((int)PPSTYPE.UserOperation).ToString();
                uPassword.SysLoginUserName = strName;
                // Only the MD5 digest of the password is stored, not its text.
                uPassword.SysLoginUserPW = View.Common.Common.md5(strNewPassword);
                uPassword.SysLoginUserId = pna.GetMaxLoginUserID();

                bool result = pna.AddUserPwd(uPassword);
                if (!result)
                {
                    PPSMessageBox.PromptInfo(LKeyU4.P_21_SaveFailed);
                }
                // This runs after a failed save as well, so the caller gets OK in both cases.
                this.DialogResult = DialogResult.OK;
            }
        }


        /// <summary>
        /// Digits, ASCII letters, backspace (8) and Enter (13) pass through; any other key is
        /// swallowed by setting Handled to true.
        /// </summary>
        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            //当输入的是数字 大小写字母则执行默认的处理方式
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || e.KeyChar == 8 || e.KeyChar == 13)
                e.Handled = false;
            else
                e.Handled = true;
        }
    }
}
