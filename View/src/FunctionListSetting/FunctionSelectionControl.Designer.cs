namespace View.FunctionListSetting
{
    partial class FunctionSelectionControl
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
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FunctionSelectionControl));
            this.funcBar1 = new View.MenuBar.funcBar();
            this.basePageControl_FunctionSelection = new View.BaseControl.BasePageControl();
            this.basePageControl_DeviceFunction = new View.BaseControl.BasePageControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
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
            resources.ApplyResources(this.panel_control, "panel_control");
            this.panel_control.Controls.Add(this.basePageControl_DeviceFunction);
            this.panel_control.Controls.Add(this.basePageControl_FunctionSelection);
            this.panel_control.Controls.Add(this.funcBar1);
            // 
            // funcBar1
            // 
            resources.ApplyResources(this.funcBar1, "funcBar1");
            this.funcBar1.Items.AddRange(new object[] {
            resources.GetString("funcBar1.Items"),
            resources.GetString("funcBar1.Items1")});
            this.funcBar1.Name = "funcBar1";
            this.funcBar1.FuncClickEventHandler += new System.EventHandler(this.funcBar1_FuncClickEventHandler);
            // 
            // basePageControl_FunctionSelection
            // 
            this.basePageControl_FunctionSelection.BackColor = global::System.Drawing.Color.Transparent;
            resources.ApplyResources(this.basePageControl_FunctionSelection, "basePageControl_FunctionSelection");
            this.basePageControl_FunctionSelection.Name = "basePageControl_FunctionSelection";
            this.basePageControl_FunctionSelection.NoteVisible = false;
            this.basePageControl_FunctionSelection.StepNoteVisible = false;
            this.basePageControl_FunctionSelection.Tag = "0";
            this.basePageControl_FunctionSelection.TitleNo = "8-1.";
            this.basePageControl_FunctionSelection.TitleNoWidth = 36F;
            this.basePageControl_FunctionSelection.TitleVisible = true;
            // 
            // basePageControl_DeviceFunction
            // 
            this.basePageControl_DeviceFunction.BackColor = global::System.Drawing.Color.Transparent;
            resources.ApplyResources(this.basePageControl_DeviceFunction, "basePageControl_DeviceFunction");
            this.basePageControl_DeviceFunction.Name = "basePageControl_DeviceFunction";
            this.basePageControl_DeviceFunction.NoteVisible = false;
            this.basePageControl_DeviceFunction.StepNoteVisible = false;
            this.basePageControl_DeviceFunction.Tag = "1";
            this.basePageControl_DeviceFunction.TitleNo = "8-2.";
            this.basePageControl_DeviceFunction.TitleNoWidth = 36F;
            this.basePageControl_DeviceFunction.TitleVisible = true;
            // 
            // FunctionSelectionControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FunctionSelectionControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MenuBar.funcBar funcBar1;
        private View.BaseControl.BasePageControl basePageControl_FunctionSelection;
        private View.BaseControl.BasePageControl basePageControl_DeviceFunction;

    }
}
