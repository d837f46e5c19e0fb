/*
 * Shows a modal dialog for editing the alert tones of one profile database. The custom list loads
 * from the path passed in, while the default list loads with no path. OK saves only the custom
 * list and then closes with an OK result. The control box is hidden, so the OK button is the
 * visible way to close the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls;
using Global;
using PpsLanguage.Properties;
using View.BaseControl;

namespace View.AlertTone
{
    /// <summary>
    /// Dialog that edits the tones of one profile database. Only the custom list is given the path,
    /// and the default list loads through the same init as the main page.
    /// </summary>
    public class GroupAlertToneForm : BaseHighContrastFormOnLoad
    {
        private DoubleBufferedPanel pnlBottom;
        private PPSButton btnOk;
        /// <summary>
        /// Hosts both tone lists, while pnlBottom holds only the OK button.
        /// </summary>
        private FoucePanel foucePanel1;
        private DefaultAlertToneLsitControl defaultAlertToneLsitControl1;
        private AlertToneListControl alertToneListControl1;
        private System.ComponentModel.IContainer components = null;

        public GroupAlertToneForm(string profileDBpath)
        {
            InitializeComponent();
            // This is a static Control property, so turning it off disables the cross-thread
            // access check for every control in the process, not just this form.
            CheckForIllegalCrossThreadCalls = false;
            alertToneListControl1.Newinit(profileDBpath);
            defaultAlertToneLsitControl1.init();
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Save runs before DialogResult is set, because setting it closes the modal dialog. If
            // Save throws, the dialog stays open without an OK result.
            alertToneListControl1.Save();
            DialogResult = DialogResult.OK;
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupAlertToneForm));
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.alertToneListControl1 = new View.AlertTone.AlertToneListControl();
            this.defaultAlertToneLsitControl1 = new View.AlertTone.DefaultAlertToneLsitControl();
            this.pnlBottom = new Raldafen.Controls.DoubleBufferedPanel();
            this.btnOk = new Raldafen.Controls.PPSButton();
            this.foucePanel1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.alertToneListControl1);
            this.foucePanel1.Controls.Add(this.defaultAlertToneLsitControl1);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // alertToneListControl1
            // 
            this.alertToneListControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.alertToneListControl1, "alertToneListControl1");
            this.alertToneListControl1.Name = "alertToneListControl1";
            // 
            // defaultAlertToneLsitControl1
            // 
            this.defaultAlertToneLsitControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.defaultAlertToneLsitControl1, "defaultAlertToneLsitControl1");
            this.defaultAlertToneLsitControl1.Name = "defaultAlertToneLsitControl1";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnOk);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BorderColor = System.Drawing.Color.Black;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.HightColor = System.Drawing.Color.White;
            this.btnOk.LanguageKey = null;
            this.btnOk.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.btnOk.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.btnOk.Name = "btnOk";
            this.btnOk.SetLocation = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // GroupAlertToneForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ControlBox = false;
            this.Controls.Add(this.foucePanel1);
            this.Controls.Add(this.pnlBottom);
            this.Name = "GroupAlertToneForm";
            this.foucePanel1.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
