/*
 * Page control that hosts the default and custom voice prompt lists in the step panel inherited
 * from FuncPageControl and gives the toolbar save button the NewSave image. Both lists are
 * initialised in the constructor right after layout. The high contrast switch is passed on to each
 * list.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using View.BaseControl;


namespace View.VoicePrompt
{
    /// <summary>
    /// Shows the default and custom channel voice prompt lists inside the base page's step panel.
    /// </summary>
    public class VoicePromptResourceControl : FuncPageControl
    {
        private DefaultVoicePromptListControl defaultVoicePromptListControl1;
        private CustomVoicePromptListControl customVoicePromptListControl1;
        private System.ComponentModel.IContainer components = null;


        public VoicePromptResourceControl()
        {
            InitializeComponent();

            // Both lists use the path-less init here, unlike CHVoicePromptForm, which gives the
            // custom list a profile path through Newinit.
            defaultVoicePromptListControl1.init();
            customVoicePromptListControl1.init();
        }

        public override void SetHighContrast()
        {
            // The base page switches its own panels first, then each child list.
            base.SetHighContrast();
            defaultVoicePromptListControl1.SetHighContrast();
            customVoicePromptListControl1.SetHighContrast();
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoicePromptResourceControl));
            this.defaultVoicePromptListControl1 = new View.VoicePrompt.DefaultVoicePromptListControl();
            this.customVoicePromptListControl1 = new View.VoicePrompt.CustomVoicePromptListControl();
            this.panel_step.SuspendLayout();
            this.titlePanel_step.SuspendLayout();
            this.panel_toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_step
            // 
            this.panel_step.Controls.Add(this.customVoicePromptListControl1);
            this.panel_step.Controls.Add(this.defaultVoicePromptListControl1);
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
            // defaultVoicePromptListControl1
            // 
            this.defaultVoicePromptListControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.defaultVoicePromptListControl1, "defaultVoicePromptListControl1");
            this.defaultVoicePromptListControl1.Name = "defaultVoicePromptListControl1";
            // 
            // customVoicePromptListControl1
            // 
            this.customVoicePromptListControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.customVoicePromptListControl1, "customVoicePromptListControl1");
            this.customVoicePromptListControl1.Name = "customVoicePromptListControl1";
            // 
            // VoicePromptResourceControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VoicePromptResourceControl";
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
