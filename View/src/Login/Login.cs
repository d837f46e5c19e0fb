/*
 * Checks a login against the stored accounts. Both fields must be filled, then the password is
 * hashed and the first account row with the same name and hash is taken. A match fills the
 * session's user fields, records the last login time and closes the dialog with OK; a miss clears
 * the password box and keeps the dialog open.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PpsLanguage.Properties;
using Raldafen.Controls;
using View.BaseControl;
using View.Profile;
using View.Setting;

namespace View.Login
{
    /// <summary>
    /// 登录: shown before the main window. The user name and password are checked against the
    /// accounts of PpsSetting.db, where the password is stored as User_Add stores it
    /// (Common.md5). A match sets the session's login user, type and ID; Cancel ends the program.
    /// </summary>
    public partial class Login : Form
    {
        //错误提示
        private BaseErrorProvider ErrorP = new BaseErrorProvider();

        public Login()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            ErrorP.ErrorProviderClear();
            string strName = txt_LoginUserName.Text;
            string strPassword = txt_Password.Text;
            // Each empty-field check marks the box and returns early, so the account table is read
            // only when both fields have text.
            if (strName == string.Empty)
            {
                ErrorP.ErrorProviderAddError(txt_LoginUserName, LKeyU4.Login_M_User);
                PPSMessageBox.PromptInfo(LKeyU4.Login_M_User);
                return;
            }
            if (strPassword == string.Empty)
            {
                ErrorP.ErrorProviderAddError(txt_Password, LKeyU4.Login_M_Password);
                PPSMessageBox.PromptInfo(LKeyU4.Login_M_Password);
                return;
            }

            PpsSettingDataRepository pna = new PpsSettingDataRepository();
            string strPW = View.Common.Common.md5(strPassword);
            // The name must match exactly, case included. The stored hash is upper-cased before
            // comparing, so a row matches only when Common.md5 gives its digest with no lower-case
            // letters.
            DataRow user = pna.PpsSystemSetting.UserPwd.Rows.Cast<DataRow>().FirstOrDefault(r =>
                r["LoginUserName"].ToString() == strName && r["LoginUserPW"].ToString().ToUpper() == strPW);
            if (user == null)
            {
                string strERR = "The user name or password is not correct.";
                ErrorP.ErrorProviderAddError(txt_Password, strERR);
                PPSMessageBox.PromptInfo(strERR);
                txt_Password.Text = string.Empty;
                return;
            }

            // LoginPpsType must convert to a short, or this throws before any session field is
            // set.
            InitSet.Instance.LoginUserType = (UserType)Convert.ToInt16(user["LoginPpsType"]);
            InitSet.Instance.UserName = strName;
            InitSet.Instance.UserID = user["LoginUserId"].ToString();
            pna.UpdateLastLoginTime(InitSet.Instance.UserID);
            // Setting DialogResult on a dialog shown modally closes it and hands OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
