using View.BaseControl;

namespace View.DeviceConnection
{
    partial class DeviceConnectionWindow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceConnectionWindow));
            this.deviceConnectionSetting = new View.DeviceConnection.DeviceConnectionSetting();
            this.panel_step.SuspendLayout();
            this.titlePanel_step.SuspendLayout();
            this.panel_toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_step
            // 
            this.panel_step.Controls.Add(this.deviceConnectionSetting);
            resources.ApplyResources(this.panel_step, "panel_step");
            // 
            // toolBarImageButton_save
            // 
            this.toolBarImageButton_save.ActiveImage = global::View.Properties.Resources.NewSave;
            this.toolBarImageButton_save.NormalImage = global::View.Properties.Resources.NewSave;
            // 
            // titlePanel_step
            // 
            resources.ApplyResources(this.titlePanel_step, "titlePanel_step");
            // 
            // panel_toolBar
            // 
            resources.ApplyResources(this.panel_toolBar, "panel_toolBar");
            // 
            // deviceConnectionSetting
            // 
            this.deviceConnectionSetting.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.deviceConnectionSetting, "deviceConnectionSetting");
            this.deviceConnectionSetting.Name = "deviceConnectionSetting";
            // 
            // DeviceConnectionWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DeviceConnectionWindow";
            this.panel_step.ResumeLayout(false);
            this.titlePanel_step.ResumeLayout(false);
            this.titlePanel_step.PerformLayout();
            this.panel_toolBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DeviceConnectionSetting deviceConnectionSetting;

    }
}
