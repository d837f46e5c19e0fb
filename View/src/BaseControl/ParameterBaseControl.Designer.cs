namespace View.BaseControl
{
    partial class ParameterBaseControl
    {

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelHead3 = new Raldafen.Controls.FoucePanel();
            this.lblSetting = new System.Windows.Forms.Label();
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
            this.panelHead3.Controls.Add(this.lblSetting);
            this.panelHead3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHead3.Location = new System.Drawing.Point(400, 0);
            this.panelHead3.Margin = new System.Windows.Forms.Padding(0);
            this.panelHead3.Name = "panelHead3";
            this.panelHead3.Size = new System.Drawing.Size(200, 28);
            this.panelHead3.TabIndex = 6;
            // 
            // lblSetting
            // 
            this.lblSetting.BackColor = System.Drawing.Color.Transparent;
            this.lblSetting.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.lblSetting.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblSetting.Location = new System.Drawing.Point(0, 0);
            this.lblSetting.Margin = new System.Windows.Forms.Padding(0);
            this.lblSetting.Name = "lblSetting";
            this.lblSetting.Size = new System.Drawing.Size(198, 26);
            this.lblSetting.TabIndex = 2;
            this.lblSetting.Text = "Current Setting";
            this.lblSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // 
            // ParameterBaseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelHead3);
            this.Controls.Add(this.panelHead2);
            this.Controls.Add(this.panelHead1);
            this.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ParameterBaseControl";
            this.Size = new System.Drawing.Size(600, 28);
            this.panelHead3.ResumeLayout(false);
            this.panelHead2.ResumeLayout(false);
            this.panelHead1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Raldafen.Controls.FoucePanel panelHead1;
        private Raldafen.Controls.FoucePanel panelHead2;
        private System.Windows.Forms.Label lblDefault;
        private Raldafen.Controls.FoucePanel panelHead3;
        private System.Windows.Forms.Label lblSetting;
        /// <summary>
        /// 参数标签，公开为了外部随时可以实现参数高亮
        /// </summary>
        public System.Windows.Forms.Label lblParam;
    }
}
