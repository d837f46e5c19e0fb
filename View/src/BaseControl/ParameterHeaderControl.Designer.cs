namespace View.BaseControl
{
    partial class ParameterHeaderControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblParam
            // 
            this.lblParam.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblParam.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            // 
            // ParameterHeaderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.DefaultTextBackColor = System.Drawing.Color.FromArgb(147, 197, 62);
            this.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.Name = "ParameterHeaderControl";
            this.ParameterBackColor = System.Drawing.Color.FromArgb(235, 193, 59);
            this.ParameterFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.SettingBackColor = System.Drawing.Color.FromArgb(112, 190, 212);
            this.SettingFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
