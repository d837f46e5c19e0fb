namespace View.Profile
{
    partial class SelectNewModelNumberControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectNewModelNumberControl));
            this.btnSelect = new Raldafen.Controls.ToolBarImageButton();
            this.newModelNumberControl1 = new View.Profile.NewModelNumberControl();
            this.panel_step.SuspendLayout();
            this.titlePanel_step.SuspendLayout();
            this.panel_toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_step
            // 
            this.panel_step.Controls.Add(this.newModelNumberControl1);
            resources.ApplyResources(this.panel_step, "panel_step");
            // 
            // toolBarImageButton_save
            // 
            this.toolBarImageButton_save.ActiveImage = View.Properties.Resources.NewSave;
            resources.ApplyResources(this.toolBarImageButton_save, "toolBarImageButton_save");
            this.toolBarImageButton_save.ForeColor = System.Drawing.Color.Black;
            this.toolBarImageButton_save.NormalImage = global::View.Properties.Resources.NewSave;
            // 
            // titlePanel_step
            // 
            resources.ApplyResources(this.titlePanel_step, "titlePanel_step");
            // 
            // panel_toolBar
            // 
            this.panel_toolBar.Controls.Add(this.btnSelect);
            resources.ApplyResources(this.panel_toolBar, "panel_toolBar");
            this.panel_toolBar.Controls.SetChildIndex(this.btnSelect, 0);
            this.panel_toolBar.Controls.SetChildIndex(this.toolBarImageButton_save, 0);
            // 
            // btnSelect
            // 
            this.btnSelect.ActivedForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSelect.ActiveImage = View.Properties.Resources.Compelete;
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnSelect, "btnSelect");
            this.btnSelect.ForeColor = System.Drawing.Color.Black;
            this.btnSelect.LanguageKey = null;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.NormalImage = View.Properties.Resources.Compelete;
            this.btnSelect.SetLocation = false;
            this.btnSelect.TextCenter = false;
            this.btnSelect.TextLeft = 37;
            this.btnSelect.TextRightGap = 0;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // newModelNumberControl1
            // 
            resources.ApplyResources(this.newModelNumberControl1, "newModelNumberControl1");
            this.newModelNumberControl1.Name = "newModelNumberControl1";
            // 
            // SelectNewModelNumberControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SelectNewModelNumberControl";
            this.panel_step.ResumeLayout(false);
            this.titlePanel_step.ResumeLayout(false);
            this.titlePanel_step.PerformLayout();
            this.panel_toolBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
