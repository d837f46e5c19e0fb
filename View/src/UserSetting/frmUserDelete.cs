/*
 * Confirmation dialog that deletes one user account after the operator types its password again.
 * The caller passes the account's id, its stored password value and a display name, and the name
 * is shown read-only. The outcome goes back through DialogResult: OK only after the repository
 * delete succeeds, and Cancel from the cancel button.
 */
using System;
using System.Windows.Forms;
using PpsLanguage.Properties;
using Raldafen.Controls;
using View.BaseControl;
using View.Setting;

namespace View.UserSetting
{
    /// <summary>
    /// 删除用户: asks for the password of the account chosen on the user page and deletes the
    /// account once the password matches the one stored (Common.md5).
    /// </summary>
    public partial class frmUserDelete : Form
    {
        //记录工号ID
        private string UserId = null;

        //原始密码
        private string UserPassword = null;

        //错误提示
        private BaseErrorProvider ErrorP = new BaseErrorProvider();

        public frmUserDelete(string UserId, string UserPassword, string UserName)
        {
            InitializeComponent();
            this.txt_LoginUserName.Text = UserName;
            this.UserId = UserId;
            this.UserPassword = UserPassword;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: empty input, then a password
        /// mismatch, then a failed delete. Each failure shows a prompt and leaves the dialog open
        /// so the user can retry.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // Clears marks left by an earlier attempt, so only the current error is flagged.
            this.ErrorP.ErrorProviderClear();
            // The input is trimmed, so leading and trailing spaces are not part of the hashed
            // text.
            string Password = this.txt_Password.Text.Trim();
            if (string.IsNullOrEmpty(Password))
            {
                this.ErrorP.ErrorProviderAddError(this.txt_Password, LKeyU4.Login_M_Password);
                PPSMessageBox.PromptInfo(LKeyU4.Login_M_Password);
            }
            else if (!this.UserPassword.ToUpper().Equals(Common.Common.md5(Password)))
            {
                // The stored value is uppercased before the comparison, so stored text that
                // differs from the Common.md5 result only in letter case still matches.
                string strERR = "The password is not correct.";
                this.ErrorP.ErrorProviderAddError(this.txt_Password, strERR);
                PPSMessageBox.PromptInfo(strERR);
            }
            else if (!new PpsSettingDataRepository().DeleteUserPwd(UserId))
            {
                PPSMessageBox.PromptInfo(LKeyU4.P_21_SaveFailed);
            }
            else
            {
                // Reached only when DeleteUserPwd reports success for this UserId.
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
