/*
 * Password dialog for an EKF file: the user picks administrator or operator and types a password.
 * OK stores the password in m_pword and the role in isAdmin, then closes with DialogResult.OK.
 * getPwd and isAdmin give back values of the same kind as the pwd and isAdmin arguments of
 * EKFFileConverter.ReadFile. CenterParent places the dialog over a chosen control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PpsLanguage.Properties;
using View.ResourcesDefine;

namespace View.SecureSetting
{
    public partial class EKFPwdConfirmForm : Form
    {
        #region 构造

        public bool isAdmin = false;
        public EKFPwdConfirmForm()
        {
            InitializeComponent();
        }
        #endregion

        #region 属性
        /// <summary>
        /// Setting this switches to manual positioning and centers the dialog on the control by
        /// summing Location up the Parent chain. For example, a 200x100 control at (10,20) in a
        /// panel at (100,50) has its center at (210,120), so a 300x200 dialog goes to (60,20).
        /// </summary>
        public Control CenterParent
        {
            set
            {
                this.centerParent = value;
                if (this.StartPosition != FormStartPosition.Manual)
                {
                    this.StartPosition = FormStartPosition.Manual;
                }
                Control thiscenterParent = this.centerParent;
                if (thiscenterParent != null)
                {
                    Point point = thiscenterParent.Location;
                    while (thiscenterParent.Parent != null)
                    {
                        thiscenterParent = thiscenterParent.Parent;
                        point = new Point(point.X + thiscenterParent.Location.X, point.Y + thiscenterParent.Location.Y);
                    }
                    Point centerParentPoint = new Point(point.X + (centerParent.Size.Width / 2), point.Y + (centerParent.Size.Height / 2));
                    base.Location = new Point(centerParentPoint.X - (base.Size.Width / 2), centerParentPoint.Y - (base.Size.Height / 2));
                }
            }
        }
        #endregion

        #region 方法
        #region 按钮事件

        private void BtnOK_Click(object sender, EventArgs e)
        {
            string str = ""; 
            // An empty password keeps the dialog open with focus back on the text box;
            // DialogResult stays unset.
            if (!checkPWD(ref str))
            {
              
                return;
            }
            else
            {
                this.m_pword = this.tbxPassword.Text;
                // Administrator is checked by default in the designer, so isAdmin ends up true
                // unless operator was chosen.
                if (radioAdministritor.Checked)
                {
                    isAdmin = true;
                }
                else if (RadioOperator.Checked)
                {
                    isAdmin = false;
                }
                DialogResult = DialogResult.OK;
            }
        }
        private bool checkPWD(ref string strMsg)
        {
            if (string.IsNullOrEmpty(this.tbxPassword.Text))
            {
                strMsg = LKeyU4.Login_M_Password;
                tbxPassword.Focus();
                return false;
            }
            return true;
        }
       
        public string getPwd()
        {
            return this.m_pword;
        }

        private bool m_pwdVisible = false;
        /// <summary>
        /// Toggles between plain text (PasswordChar '\0') and masking with '*', swapping the eye
        /// icon to match.
        /// </summary>
        private void imageButton1_Click(object sender, EventArgs e)
        {
            m_pwdVisible = !m_pwdVisible;
            updatePwdVisible();
        }
        private void updatePwdVisible()
        {
            if (m_pwdVisible)
            {
                imageButton1.BackgroundImage = View.Properties.Resources.openeye_small_2;
                tbxPassword.PasswordChar = '\0';
            }
            else
            {
                imageButton1.BackgroundImage = View.Properties.Resources.closeeye_small_2;
                tbxPassword.PasswordChar = '*';
            }

        }
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal form this way without setting DialogResult makes ShowDialog return
            // Cancel.
            this.Close();
        }
        #endregion
        #endregion

        #region 变量
        /// <summary>
        /// Stays empty until OK succeeds with a non-empty password; getPwd returns it.
        /// </summary>
        public string m_pword = "";
        private Control centerParent = null;
        #endregion
    }
}
