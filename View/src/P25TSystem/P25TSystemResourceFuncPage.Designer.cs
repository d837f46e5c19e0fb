namespace View.P25TSystem
{
    partial class P25TSystemResourceFuncPage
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P25TSystemResourceFuncPage));
            this.p25TSyetemTotal1 = new View.P25TSystem.P25TSyetemTotal();
            this.toolBarImageButton_Export = new Raldafen.Controls.ToolBarImageButton();
            this.toolBarImageButton_Cancel = new Raldafen.Controls.ToolBarImageButton();
            this.panel_step.SuspendLayout();
            this.titlePanel_step.SuspendLayout();
            this.panel_toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_step
            // 
            this.panel_step.Controls.Add(this.p25TSyetemTotal1);
            resources.ApplyResources(this.panel_step, "panel_step");
            // 
            // toolBarImageButton_save
            // 
            this.toolBarImageButton_save.ActivedForeColor = System.Drawing.SystemColors.ControlText;
            this.toolBarImageButton_save.NormalImage = global::View.Properties.Resources.NewSave;
            // 
            // titlePanel_step
            // 
            resources.ApplyResources(this.titlePanel_step, "titlePanel_step");
            // 
            // panel_toolBar
            // 
            this.panel_toolBar.Controls.Add(this.toolBarImageButton_Cancel);
            this.panel_toolBar.Controls.Add(this.toolBarImageButton_Export);
            resources.ApplyResources(this.panel_toolBar, "panel_toolBar");
            this.panel_toolBar.Controls.SetChildIndex(this.toolBarImageButton_save, 0);
            this.panel_toolBar.Controls.SetChildIndex(this.toolBarImageButton_Export, 0);
            this.panel_toolBar.Controls.SetChildIndex(this.toolBarImageButton_Cancel, 0);
            // 
            // p25TSyetemTotal1
            // 
            this.p25TSyetemTotal1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.p25TSyetemTotal1, "p25TSyetemTotal1");
            this.p25TSyetemTotal1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.p25TSyetemTotal1.Name = "p25TSyetemTotal1";
            this.p25TSyetemTotal1.toolBarVisible = true;
            // 
            // toolBarImageButton_Export
            // 
            this.toolBarImageButton_Export.ActivedForeColor = System.Drawing.SystemColors.ControlText;
            this.toolBarImageButton_Export.ActiveImage = global::View.Properties.Resources.Export;
            this.toolBarImageButton_Export.BackColor = System.Drawing.Color.Transparent;
            this.toolBarImageButton_Export.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.toolBarImageButton_Export, "toolBarImageButton_Export");
            this.toolBarImageButton_Export.LanguageKey = null;
            this.toolBarImageButton_Export.Name = "toolBarImageButton_Export";
            this.toolBarImageButton_Export.NormalImage = global::View.Properties.Resources.Export;
            this.toolBarImageButton_Export.SetLocation = false;
            this.toolBarImageButton_Export.TextCenter = false;
            this.toolBarImageButton_Export.Click += new System.EventHandler(this.toolBarImageButton_Export_Click);
            // 
            // toolBarImageButton_Cancel
            // 
            this.toolBarImageButton_Cancel.ActivedForeColor = System.Drawing.Color.White;
            this.toolBarImageButton_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.toolBarImageButton_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.toolBarImageButton_Cancel, "toolBarImageButton_Cancel");
            this.toolBarImageButton_Cancel.LanguageKey = null;
            this.toolBarImageButton_Cancel.Name = "toolBarImageButton_Cancel";
            this.toolBarImageButton_Cancel.NormalImage = global::View.Properties.Resources.NewCancel;
            this.toolBarImageButton_Cancel.SetLocation = false;
            this.toolBarImageButton_Cancel.TextCenter = false;
            this.toolBarImageButton_Cancel.Click += new System.EventHandler(this.toolBarImageButton_Cancel_Click);
            // 
            // P25TSystemResourceFuncPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "P25TSystemResourceFuncPage";
            this.panel_step.ResumeLayout(false);
            this.titlePanel_step.ResumeLayout(false);
            this.titlePanel_step.PerformLayout();
            this.panel_toolBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private P25TSyetemTotal p25TSyetemTotal1;
        private Raldafen.Controls.ToolBarImageButton toolBarImageButton_Cancel;
        private Raldafen.Controls.ToolBarImageButton toolBarImageButton_Export;
    }
}
