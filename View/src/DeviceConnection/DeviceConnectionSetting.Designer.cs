using View.BaseControl;

namespace View.DeviceConnection
{
    partial class DeviceConnectionSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceConnectionSetting));
            this.panel_dgv = new Raldafen.Controls.FoucePanel();
            this.textBoxControl_IP = new View.BaseControl.ParameterTextBoxControl();
            this.cboConnType = new View.BaseControl.ParameterComboBoxControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_dgv.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_all
            // 
            resources.ApplyResources(this.panel_all, "panel_all");
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            // 
            // panel_control
            // 
            this.panel_control.Controls.Add(this.panel_dgv);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // panel_dgv
            // 
            this.panel_dgv.Controls.Add(this.textBoxControl_IP);
            this.panel_dgv.Controls.Add(this.cboConnType);
            this.panel_dgv.Controls.Add(this.parameterHeaderControl1);
            resources.ApplyResources(this.panel_dgv, "panel_dgv");
            this.panel_dgv.Name = "panel_dgv";
            // 
            // textBoxControl_IP
            // 
            this.textBoxControl_IP.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_IP, "textBoxControl_IP");
            this.textBoxControl_IP.isOdd = false;
            this.textBoxControl_IP.isSecondParameter = false;
            this.textBoxControl_IP.Name = "textBoxControl_IP";
            this.textBoxControl_IP.PasswordChar = '\0';
            this.textBoxControl_IP.SettingTextBoxSize = new System.Drawing.Size(190, 23);
            this.textBoxControl_IP.SettingTextMaxLength = 25;
            this.textBoxControl_IP.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxControl_IP.Settingwidth = 190;
            // 
            // cboConnType
            // 
            this.cboConnType.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.cboConnType, "cboConnType");
            this.cboConnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConnType.FormatString = "";
            this.cboConnType.FormattingEnabled = true;
            this.cboConnType.isOdd = false;
            this.cboConnType.isSecondParameter = false;
            this.cboConnType.Items.AddRange(new object[] {
            resources.GetString("cboConnType.Items")});
            this.cboConnType.Name = "cboConnType";
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            // 
            // DeviceConnectionSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DeviceConnectionSetting";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_dgv.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        protected Raldafen.Controls.FoucePanel panel_dgv;
        private ParameterTextBoxControl textBoxControl_IP;
        private ParameterComboBoxControl cboConnType;
        private ParameterHeaderControl parameterHeaderControl1;

    }
}
