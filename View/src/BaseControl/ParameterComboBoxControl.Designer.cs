namespace View.BaseControl
{
    partial class ParameterComboBoxControl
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
            this.panelHead3 = new Raldafen.Controls.FoucePanel();
            this.cboSetting = new Raldafen.Controls.PPSComboBox();
            this.panelHead2 = new Raldafen.Controls.FoucePanel();
            this.lblDefault = new System.Windows.Forms.Label();
            this.panelHead1 = new Raldafen.Controls.FoucePanel();
            this.lblParam = new System.Windows.Forms.Label();
            this.panelHead3.SuspendLayout();
            this.panelHead2.SuspendLayout();
            this.panelHead1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHead3
            // 
            this.panelHead3.BackColor = System.Drawing.Color.Transparent;
            this.panelHead3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead3.Controls.Add(this.cboSetting);
            this.panelHead3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHead3.Location = new System.Drawing.Point(400, 0);
            this.panelHead3.Margin = new System.Windows.Forms.Padding(0);
            this.panelHead3.Name = "panelHead3";
            this.panelHead3.Size = new System.Drawing.Size(200, 28);
            this.panelHead3.TabIndex = 6;
            this.panelHead3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.onMouseClick);
            // 
            // cboSetting
            // 
            this.cboSetting.BackColor = System.Drawing.SystemColors.Control;
            this.cboSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSetting.Font = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.cboSetting.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboSetting.FormattingEnabled = true;
            this.cboSetting.HelpKey = null;
            this.cboSetting.LanguageKey = null;
            this.cboSetting.Location = new System.Drawing.Point(3, 0);
            this.cboSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboSetting.Name = "cboSetting";
            this.cboSetting.SetLocation = false;
            this.cboSetting.Size = new System.Drawing.Size(170, 26);
            this.cboSetting.TabIndex = 2;
            // 
            // panelHead2
            // 
            this.panelHead2.BackColor = System.Drawing.Color.Transparent;
            this.panelHead2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead2.Controls.Add(this.lblDefault);
            this.panelHead2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelHead2.Location = new System.Drawing.Point(200, 0);
            this.panelHead2.Margin = new System.Windows.Forms.Padding(0);
            this.panelHead2.Name = "panelHead2";
            this.panelHead2.Size = new System.Drawing.Size(200, 28);
            this.panelHead2.TabIndex = 4;
            this.panelHead2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.onMouseClick);
            // 
            // lblDefault
            // 
            this.lblDefault.BackColor = System.Drawing.Color.Transparent;
            this.lblDefault.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.lblDefault.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDefault.Location = new System.Drawing.Point(0, 0);
            this.lblDefault.Margin = new System.Windows.Forms.Padding(0);
            this.lblDefault.Name = "lblDefault";
            this.lblDefault.Size = new System.Drawing.Size(198, 26);
            this.lblDefault.TabIndex = 2;
            this.lblDefault.Text = "Default";
            this.lblDefault.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDefault.MouseClick += new System.Windows.Forms.MouseEventHandler(this.onMouseClick);
            // 
            // panelHead1
            // 
            this.panelHead1.BackColor = System.Drawing.Color.Transparent;
            this.panelHead1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead1.Controls.Add(this.lblParam);
            this.panelHead1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelHead1.Location = new System.Drawing.Point(0, 0);
            this.panelHead1.Margin = new System.Windows.Forms.Padding(0);
            this.panelHead1.Name = "panelHead1";
            this.panelHead1.Size = new System.Drawing.Size(200, 28);
            this.panelHead1.TabIndex = 1;
            this.panelHead1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.onMouseClick);
            // 
            // lblParam
            // 
            this.lblParam.BackColor = System.Drawing.Color.Transparent;
            this.lblParam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblParam.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.lblParam.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblParam.Location = new System.Drawing.Point(0, 0);
            this.lblParam.Margin = new System.Windows.Forms.Padding(0);
            this.lblParam.Name = "lblParam";
            this.lblParam.Size = new System.Drawing.Size(198, 26);
            this.lblParam.TabIndex = 2;
            this.lblParam.Text = "Parameter";
            this.lblParam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParam.MouseClick += new System.Windows.Forms.MouseEventHandler(this.onMouseClick);
            // 
            // ParameterComboBoxControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelHead3);
            this.Controls.Add(this.panelHead2);
            this.Controls.Add(this.panelHead1);
            this.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ParameterComboBoxControl";
            this.Size = new System.Drawing.Size(600, 28);
            this.panelHead3.ResumeLayout(false);
            this.panelHead3.PerformLayout();
            this.panelHead2.ResumeLayout(false);
            this.panelHead1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Raldafen.Controls.FoucePanel panelHead1;
        private System.Windows.Forms.Label lblParam;
        private Raldafen.Controls.FoucePanel panelHead2;
        private System.Windows.Forms.Label lblDefault;
        private Raldafen.Controls.PPSComboBox cboSetting;
        private Raldafen.Controls.FoucePanel panelHead3;
    }
}
