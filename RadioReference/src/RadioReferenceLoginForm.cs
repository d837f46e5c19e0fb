using System;
using System.Windows.Forms;
using RadioReference.ServiceReference;

namespace RadioReference
{
    /// <summary>
    /// Signs in to Radio Reference. OK: signed in with a valid subscription (online); No: work with
    /// the offline data; Cancel: give up.
    /// </summary>
    public partial class RadioReferenceLoginForm : Form
    {
        public RadioReferenceLoginForm()
        {
            InitializeComponent();
            string userName = "";
            string password = "";
            RadioReferenceController.Instance().getUserPassWord(ref userName, ref password);
            // The stored names are AES blocks, so the text comes back padded with zero bytes.
            textBox_userName.Text = userName.TrimEnd('\0');
            textBox_password.Text = password.TrimEnd('\0');
            checkBox_remember.Checked = textBox_userName.Text.Length > 0;
        }

        private void button_login_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox_userName.Text.Trim()) || string.IsNullOrEmpty(textBox_password.Text))
            {
                label_message.Text = "Please enter the user name and the password.";
                return;
            }
            label_message.Text = "";
            Cursor = Cursors.WaitCursor;
            UserInfo info = RadioReferenceController.Instance().setUserPassWord(textBox_userName.Text.Trim(), textBox_password.Text, checkBox_remember.Checked);
            Cursor = Cursors.Default;
            if (info == null)
                label_message.Text = "Login failed. Please check the user name, the password and the connection.";
            else if (RadioReferenceController.Instance().loginUserInfo != info)
                label_message.Text = string.Format("Your Radio Reference subscription expired on {0}.", info.subExpireDate);
            else
                DialogResult = DialogResult.OK;
        }
    }
}
