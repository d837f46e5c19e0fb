/*
 * Builds a page that stacks a default tone list and a custom tone list inside the inherited step
 * panel. The constructor lays both lists out from localized resources and then loads each one.
 * High-contrast styling passes from the base page down to both lists. The inherited save button
 * only gets its image here, and no click handler is wired to it in this class.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using PpsLanguage.Properties;
using Global;
using View.BaseControl;
using View;
using Raldafen.Controls;


namespace View.AlertTone
{
    /// <summary>
    /// Shows the default and custom alert tone lists inside the base page's step panel.
    /// </summary>
    public class AlertToneTotalControl : FuncPageControl
    {
        private DefaultAlertToneLsitControl defaultAlertToneLsitControl1;
        private AlertToneListControl alertToneListControl1;
        private System.ComponentModel.IContainer components = null;


        public AlertToneTotalControl()
        {
            InitializeComponent();

            // init must run after InitializeComponent, because the list controls are created
            // there. Calling it earlier would hit null fields.
            defaultAlertToneLsitControl1.init();
            alertToneListControl1.init();
        }

        public override void SetHighContrast()
        {
            // The base call sets the title and toolbar colours first, then each list applies its
            // own.
            base.SetHighContrast();
            defaultAlertToneLsitControl1.SetHighContrast();
            alertToneListControl1.SetHighContrast();
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlertToneTotalControl));
            this.defaultAlertToneLsitControl1 = new View.AlertTone.DefaultAlertToneLsitControl();
            this.alertToneListControl1 = new View.AlertTone.AlertToneListControl();
            this.panel_step.SuspendLayout();
            this.titlePanel_step.SuspendLayout();
            this.panel_toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_step
            // 
            this.panel_step.Controls.Add(this.alertToneListControl1);
            this.panel_step.Controls.Add(this.defaultAlertToneLsitControl1);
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
            // defaultAlertToneLsitControl1
            // 
            this.defaultAlertToneLsitControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.defaultAlertToneLsitControl1, "defaultAlertToneLsitControl1");
            this.defaultAlertToneLsitControl1.Name = "defaultAlertToneLsitControl1";
            // 
            // alertToneListControl1
            // 
            this.alertToneListControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.alertToneListControl1, "alertToneListControl1");
            this.alertToneListControl1.Name = "alertToneListControl1";
            // 
            // AlertToneTotalControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AlertToneTotalControl";
            this.panel_step.ResumeLayout(false);
            this.titlePanel_step.ResumeLayout(false);
            this.titlePanel_step.PerformLayout();
            this.panel_toolBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call and only when it exists;
            // base.Dispose runs either way so the inherited panels and both lists are still
            // released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
