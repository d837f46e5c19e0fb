using PpsLanguage.Properties;
using Raldafen.PPS.U3.BussinessLayer;
using Raldafen.Controls;
namespace View.DevicePassword
{
    partial class DeviceAccessPasswordForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (!IsDisposed)
            {
                DisposedEvent();
            }
            base.Dispose(disposing);
        }
        public virtual void DisposedEvent()
        {
            U3DeviceList.Instance.DeviceChange -= Instance_DeviceChange;
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View.DevicePassword.DeviceAccessPasswordForm));
            this.pnlBottom = new DoubleBufferedPanel();
            this.btnCancel = new Raldafen.Controls.PPSButton();
            this.btnOk = new Raldafen.Controls.PPSButton();
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.label_info = new System.Windows.Forms.Label();
            this.label_notify = new System.Windows.Forms.Label();
            this.foucePanel2 = new Raldafen.Controls.FoucePanel();
            this.textBox_password = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlBottom.SuspendLayout();
            this.foucePanel1.SuspendLayout();
            this.foucePanel2.SuspendLayout();
            this.SuspendLayout();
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
            this.btnCancel.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.HightColor = System.Drawing.Color.White;
            this.btnCancel.LanguageKey = null;
            this.btnCancel.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.btnCancel.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SetLocation = false;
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
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.label_info);
            this.foucePanel1.Controls.Add(this.label_notify);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // label_info
            // 
            resources.ApplyResources(this.label_info, "label_info");
            this.label_info.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_info.Name = "label_info";
            // 
            // label_notify
            // 
            resources.ApplyResources(this.label_notify, "label_notify");
            this.label_notify.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_notify.Name = "label_notify";
            // 
            // foucePanel2
            // 
            this.foucePanel2.Controls.Add(this.textBox_password);
            this.foucePanel2.Controls.Add(this.label3);
            resources.ApplyResources(this.foucePanel2, "foucePanel2");
            this.foucePanel2.Name = "foucePanel2";
            // 
            // textBox_password
            // 
            this.textBox_password.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_password.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox_password, "textBox_password");
            this.textBox_password.Name = "textBox_password";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Name = "label3";
            // 
            // DeviceAccessPasswordForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ControlBox = false;
            this.Controls.Add(this.foucePanel2);
            this.Controls.Add(this.foucePanel1);
            this.Controls.Add(this.pnlBottom);
            this.Name = "DeviceAccessPasswordForm";
            this.pnlBottom.ResumeLayout(false);
            this.foucePanel1.ResumeLayout(false);
            this.foucePanel2.ResumeLayout(false);
            this.foucePanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private DoubleBufferedPanel pnlBottom;
        private Raldafen.Controls.PPSButton btnCancel;
        private Raldafen.Controls.PPSButton btnOk;
        private Raldafen.Controls.FoucePanel foucePanel1;
        private Raldafen.Controls.FoucePanel foucePanel2;
        private System.Windows.Forms.Label label_notify;
        private System.Windows.Forms.Label label_info;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_password;
    }
}
