/*
 * A modal dialog that asks for a new admin password twice and hands it to the caller through
 * ClickOkEvent. The caller passes the allowed length range to the constructor. OK checks the
 * length first and then that both boxes match, showing the first failure in a message box and as
 * an error mark on the new-password box. Only when both checks pass is the event raised with the
 * typed text, after which the dialog closes with an OK result; Cancel closes without raising
 * anything.
 */
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls;
using View.BaseControl;
using View.Common;

namespace View.UserGroupInformationSetting
{
    public class passwordchanged : Form
    {
        public delegate void ClickOkEventHandler(object sender, ClickOkEventArgs e);
        public event ClickOkEventHandler ClickOkEvent;
        /// <summary>
        /// Raises ClickOkEvent only if a handler is attached; with none, a confirmed password is
        /// dropped.
        /// </summary>
        private void OnClickOkEvent(ClickOkEventArgs e)
        {
            if (ClickOkEvent != null)
            {
                ClickOkEvent(this, e);
            }
        }

        /// <summary>
        /// These defaults are replaced by the constructor's arguments, so each dialog uses the
        /// lengths its caller gives.
        /// </summary>
        private int m_pwdWordLenMax = 6;
        private int m_pwdWordLenMin = 4;
        public passwordchanged(int maxLen, int minLen)
        {
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
            this.Text = "Input new Admin PIN password";
            // MaxLength stops typing past the maximum, so in normal use the minimum is the length
            // check that fails.
            tbNewPwd.MaxLength = maxLen;
            tbConfirmPwd.MaxLength = maxLen;
            m_pwdWordLenMax = maxLen;
            m_pwdWordLenMin = minLen;
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            string errorMsg = "";
            if (!passwordCheck(out errorMsg))
            {
                Raldafen.Controls.PPSMessageBox.PromptInfo(errorMsg);
            }
            else
            {
                // Raised before Close, while the caller's ShowDialog is still running and its
                // handler is still attached.
                ClickOkEventArgs eventArgs = new ClickOkEventArgs(tbNewPwd.Text);
                OnClickOkEvent(eventArgs);
                DialogResult = DialogResult.OK;
                Close();
                // This message appears after the dialog has already closed.
                PPSMessageBox.PromptInfo("New Profile Password has been set!");
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        BaseErrorProvider BaseErrorP = new BaseErrorProvider();
        /// <summary>
        /// The old error mark is cleared first so that only the current failure shows. With limits
        /// 6 and 12, "abc" fails on length even if both boxes agree, and "abcdef" against "abcdeg"
        /// passes the length check but fails on mismatch.
        /// </summary>
        private bool passwordCheck(out string errorMsg)
        {
            BaseErrorP.ErrorProviderClear();
            errorMsg = "";
            if (tbNewPwd.Text.Length > m_pwdWordLenMax || tbNewPwd.Text.Length < m_pwdWordLenMin)
            {
                errorMsg = string.Format("Password length should be {0}~{1} charaters.", m_pwdWordLenMin, m_pwdWordLenMax);
                // Both failures mark the new-password box, including a mismatch.
                BaseErrorP.ErrorProviderAddError(tbNewPwd, errorMsg);
                return false;
            }
            else if (tbNewPwd.Text != tbConfirmPwd.Text)
            {
                errorMsg = "The new passwords are not the same.";
                BaseErrorP.ErrorProviderAddError(tbNewPwd, errorMsg);
                return false;
            }
            return true;
        }

        private void tbNewPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
        }


        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private Raldafen.Controls.DoubleBufferedPanel doubleBufferedPanel1;
        private Raldafen.Controls.DoubleBufferedPanel doubleBufferedPanel3;
        private Raldafen.Controls.PPSLabel lbNewPwd;
        private Raldafen.Controls.PPSPictureBox ppsPictureBox7;
        private Raldafen.Controls.PPSTextBox tbNewPwd;
        private Raldafen.Controls.PPSTextBox tbConfirmPwd;
        private Raldafen.Controls.PPSLabel lbConfirmPwd;
        private Raldafen.Controls.PPSPictureBox ppsPictureBox1;
        private Raldafen.Controls.PPSLabel lbTips;
        private Raldafen.Controls.DoubleBufferedPanel pnlBottom;
        private Raldafen.Controls.PPSButton btnCancel;
        private Raldafen.Controls.PPSButton btnOk;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(passwordchanged));
            this.doubleBufferedPanel1 = new Raldafen.Controls.DoubleBufferedPanel();
            this.doubleBufferedPanel3 = new Raldafen.Controls.DoubleBufferedPanel();
            this.pnlBottom = new Raldafen.Controls.DoubleBufferedPanel();
            this.btnCancel = new Raldafen.Controls.PPSButton();
            this.btnOk = new Raldafen.Controls.PPSButton();
            this.lbTips = new Raldafen.Controls.PPSLabel();
            this.tbConfirmPwd = new Raldafen.Controls.PPSTextBox();
            this.lbConfirmPwd = new Raldafen.Controls.PPSLabel();
            this.ppsPictureBox1 = new Raldafen.Controls.PPSPictureBox();
            this.tbNewPwd = new Raldafen.Controls.PPSTextBox();
            this.lbNewPwd = new Raldafen.Controls.PPSLabel();
            this.ppsPictureBox7 = new Raldafen.Controls.PPSPictureBox();
            this.doubleBufferedPanel3.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox7)).BeginInit();
            this.SuspendLayout();
            // 
            // doubleBufferedPanel1
            // 
            resources.ApplyResources(this.doubleBufferedPanel1, "doubleBufferedPanel1");
            this.doubleBufferedPanel1.Name = "doubleBufferedPanel1";
            // 
            // doubleBufferedPanel3
            // 
            resources.ApplyResources(this.doubleBufferedPanel3, "doubleBufferedPanel3");
            this.doubleBufferedPanel3.BackColor = System.Drawing.Color.Transparent;
            this.doubleBufferedPanel3.Controls.Add(this.pnlBottom);
            this.doubleBufferedPanel3.Controls.Add(this.lbTips);
            this.doubleBufferedPanel3.Controls.Add(this.tbConfirmPwd);
            this.doubleBufferedPanel3.Controls.Add(this.lbConfirmPwd);
            this.doubleBufferedPanel3.Controls.Add(this.ppsPictureBox1);
            this.doubleBufferedPanel3.Controls.Add(this.tbNewPwd);
            this.doubleBufferedPanel3.Controls.Add(this.lbNewPwd);
            this.doubleBufferedPanel3.Controls.Add(this.ppsPictureBox7);
            this.doubleBufferedPanel3.Name = "doubleBufferedPanel3";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOk);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BorderColor = System.Drawing.Color.Black;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DeepColor = System.Drawing.Color.FromArgb(200, 200, 200);
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.HightColor = System.Drawing.Color.White;
            this.btnCancel.LanguageKey = null;
            this.btnCancel.LightColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.btnCancel.MiddleColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SetLocation = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BorderColor = System.Drawing.Color.Black;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.DeepColor = System.Drawing.Color.FromArgb(200, 200, 200);
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.HightColor = System.Drawing.Color.White;
            this.btnOk.LanguageKey = null;
            this.btnOk.LightColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.btnOk.MiddleColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnOk.Name = "btnOk";
            this.btnOk.SetLocation = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lbTips
            // 
            resources.ApplyResources(this.lbTips, "lbTips");
            this.lbTips.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbTips.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbTips.HelpKey = "lab_MonitorTime";
            this.lbTips.LanguageKey = null;
            this.lbTips.Name = "lbTips";
            this.lbTips.SetLocation = true;
            // 
            // tbConfirmPwd
            // 
            this.tbConfirmPwd.BackColor = System.Drawing.SystemColors.Control;
            this.tbConfirmPwd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbConfirmPwd.HelpKey = null;
            resources.ApplyResources(this.tbConfirmPwd, "tbConfirmPwd");
            this.tbConfirmPwd.Name = "tbConfirmPwd";
            this.tbConfirmPwd.SetLocation = false;
            this.tbConfirmPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNewPwd_KeyPress);
            // 
            // lbConfirmPwd
            // 
            resources.ApplyResources(this.lbConfirmPwd, "lbConfirmPwd");
            this.lbConfirmPwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbConfirmPwd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbConfirmPwd.HelpKey = "lab_MonitorTime";
            this.lbConfirmPwd.LanguageKey = null;
            this.lbConfirmPwd.Name = "lbConfirmPwd";
            this.lbConfirmPwd.SetLocation = true;
            // 
            // ppsPictureBox1
            // 
            this.ppsPictureBox1.Image = View.Properties.Resources.BlackDot;
            resources.ApplyResources(this.ppsPictureBox1, "ppsPictureBox1");
            this.ppsPictureBox1.Name = "ppsPictureBox1";
            this.ppsPictureBox1.SetLocation = false;
            this.ppsPictureBox1.TabStop = false;
            // 
            // tbNewPwd
            // 
            this.tbNewPwd.BackColor = System.Drawing.SystemColors.Control;
            this.tbNewPwd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbNewPwd.HelpKey = null;
            resources.ApplyResources(this.tbNewPwd, "tbNewPwd");
            this.tbNewPwd.Name = "tbNewPwd";
            this.tbNewPwd.SetLocation = false;
            this.tbNewPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNewPwd_KeyPress);
            // 
            // lbNewPwd
            // 
            resources.ApplyResources(this.lbNewPwd, "lbNewPwd");
            this.lbNewPwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbNewPwd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbNewPwd.HelpKey = "lab_MonitorTime";
            this.lbNewPwd.LanguageKey = null;
            this.lbNewPwd.Name = "lbNewPwd";
            this.lbNewPwd.SetLocation = true;
            // 
            // ppsPictureBox7
            // 
            this.ppsPictureBox7.Image = View.Properties.Resources.BlackDot;
            resources.ApplyResources(this.ppsPictureBox7, "ppsPictureBox7");
            this.ppsPictureBox7.Name = "ppsPictureBox7";
            this.ppsPictureBox7.SetLocation = false;
            this.ppsPictureBox7.TabStop = false;
            // 
            // passwordchanged
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.doubleBufferedPanel3);
            this.Controls.Add(this.doubleBufferedPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "passwordchanged";
            this.doubleBufferedPanel3.ResumeLayout(false);
            this.doubleBufferedPanel3.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox7)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
    /// <summary>
    /// Carries the confirmed password from the dialog to its subscribers.
    /// </summary>
    public class ClickOkEventArgs : System.EventArgs
    {
        private string pword;
        public string PassWord
        {
            get
            {
                return pword;
            }
            set
            {
                // A null password is stored as "000000", the same value the reset action writes,
                // so PassWord never returns null.
                if (value != null)
                {
                    pword = value;
                }
                else
                {
                    pword = "000000";
                }
            }
        }
        public ClickOkEventArgs(string password)
        {
            PassWord = password;
        }
    }
}
