namespace View.BaseControl
{
    partial class ParameterButtonControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParameterButtonControl));
            this.panelHead3 = new Raldafen.Controls.FoucePanel();
            this.btnSetting = new System.Windows.Forms.Button();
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
            this.panelHead3.Controls.Add(this.btnSetting);
            resources.ApplyResources(this.panelHead3, "panelHead3");
            this.panelHead3.Name = "panelHead3";
            this.panelHead3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.onMouseClick);
            // 
            // btnSetting
            // 
            this.btnSetting.BackColor = System.Drawing.SystemColors.Control;
            this.btnSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnSetting, "btnSetting");
            this.btnSetting.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.UseVisualStyleBackColor = false;
            // 
            // panelHead2
            // 
            this.panelHead2.BackColor = System.Drawing.Color.Transparent;
            this.panelHead2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead2.Controls.Add(this.lblDefault);
            resources.ApplyResources(this.panelHead2, "panelHead2");
            this.panelHead2.Name = "panelHead2";
            this.panelHead2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.onMouseClick);
            // 
            // lblDefault
            // 
            this.lblDefault.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblDefault, "lblDefault");
            this.lblDefault.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDefault.Name = "lblDefault";
            this.lblDefault.MouseClick += new System.Windows.Forms.MouseEventHandler(this.onMouseClick);
            // 
            // panelHead1
            // 
            this.panelHead1.BackColor = System.Drawing.Color.Transparent;
            this.panelHead1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead1.Controls.Add(this.lblParam);
            resources.ApplyResources(this.panelHead1, "panelHead1");
            this.panelHead1.Name = "panelHead1";
            this.panelHead1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.onMouseClick);
            // 
            // lblParam
            // 
            this.lblParam.BackColor = System.Drawing.Color.Transparent;
            this.lblParam.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblParam, "lblParam");
            this.lblParam.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblParam.Name = "lblParam";
            this.lblParam.MouseClick += new System.Windows.Forms.MouseEventHandler(this.onMouseClick);
            // 
            // ParameterButtonControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelHead3);
            this.Controls.Add(this.panelHead2);
            this.Controls.Add(this.panelHead1);
            this.Name = "ParameterButtonControl";
            this.panelHead3.ResumeLayout(false);
            this.panelHead2.ResumeLayout(false);
            this.panelHead1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Raldafen.Controls.FoucePanel panelHead1;
        private System.Windows.Forms.Label lblParam;
        private Raldafen.Controls.FoucePanel panelHead2;
        private System.Windows.Forms.Label lblDefault;
        private Raldafen.Controls.FoucePanel panelHead3;
        private System.Windows.Forms.Button btnSetting;
    }
}
