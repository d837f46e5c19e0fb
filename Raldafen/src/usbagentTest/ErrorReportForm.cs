using System;
using System.Drawing;
using System.Windows.Forms;

namespace usbagentTest
{
    /// <summary>
    /// Asks the user to describe an error before Log mails the report. errorId is made when the form
    /// opens, so the user can quote it; the other fields hold what the user typed once OK is pressed.
    /// </summary>
    public class ErrorReportForm : Form
    {
        public string errorId = DateTime.Now.ToString("yyyyMMddHHmmss");
        public string content = string.Empty;
        public string customerName = string.Empty;
        public string customerEmail = string.Empty;

        private TextBox txtErrorId;
        private TextBox txtContent;
        private TextBox txtName;
        private TextBox txtEmail;
        private Button btnOK;
        private Button btnCancel;

        public ErrorReportForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtErrorId = new TextBox() { Location = new Point(110, 12), Size = new Size(300, 20), ReadOnly = true, TabStop = false, Text = errorId };
            txtContent = new TextBox() { Location = new Point(110, 40), Size = new Size(300, 120), Multiline = true, ScrollBars = ScrollBars.Vertical };
            txtName = new TextBox() { Location = new Point(110, 168), Size = new Size(300, 20) };
            txtEmail = new TextBox() { Location = new Point(110, 196), Size = new Size(300, 20) };
            btnOK = new Button() { Location = new Point(254, 230), Size = new Size(75, 25), Text = "OK", DialogResult = DialogResult.OK };
            btnCancel = new Button() { Location = new Point(335, 230), Size = new Size(75, 25), Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnOK.Click += new EventHandler(btnOK_Click);

            Controls.Add(new Label() { Location = new Point(12, 15), AutoSize = true, Text = "Error No.:" });
            Controls.Add(new Label() { Location = new Point(12, 43), AutoSize = true, Text = "Description:" });
            Controls.Add(new Label() { Location = new Point(12, 171), AutoSize = true, Text = "Name:" });
            Controls.Add(new Label() { Location = new Point(12, 199), AutoSize = true, Text = "Email:" });
            Controls.AddRange(new Control[] { txtErrorId, txtContent, txtName, txtEmail, btnOK, btnCancel });

            Text = "Error Report";
            ClientSize = new Size(424, 267);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            content = txtContent.Text;
            customerName = txtName.Text;
            customerEmail = txtEmail.Text;
        }
    }
}
