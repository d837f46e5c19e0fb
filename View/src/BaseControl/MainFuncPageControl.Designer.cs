namespace View.BaseControl
{
    partial class MainFuncPageControl
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.panel_work = new Raldafen.Controls.FoucePanel();
            this.panel_content = new Raldafen.Controls.FoucePanel();
            this.panel_stepMenu = new Raldafen.Controls.FoucePanel();
            this.menubar_step = new View.MenuBar.Menubar();
            this.panel_work.SuspendLayout();
            this.panel_stepMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_work
            // 
            this.panel_work.Controls.Add(this.panel_content);
            this.panel_work.Controls.Add(this.panel_stepMenu);
            this.panel_work.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_work.Location = new System.Drawing.Point(0, 0);
            this.panel_work.Margin = new System.Windows.Forms.Padding(0);
            this.panel_work.Name = "panel_work";
            this.panel_work.Size = new System.Drawing.Size(853, 573);
            this.panel_work.TabIndex = 0;
            // 
            // panel_content
            // 
            this.panel_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_content.Location = new System.Drawing.Point(193, 0);
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(660, 573);
            this.panel_content.TabIndex = 1;
            // 
            // panel_stepMenu
            // 
            this.panel_stepMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_stepMenu.Controls.Add(this.menubar_step);
            this.panel_stepMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_stepMenu.Location = new System.Drawing.Point(0, 0);
            this.panel_stepMenu.Name = "panel_stepMenu";
            this.panel_stepMenu.Size = new System.Drawing.Size(193, 573);
            this.panel_stepMenu.TabIndex = 0;
            // 
            // menubar_step
            // 
            this.menubar_step.BackColor = System.Drawing.Color.FromArgb(20, 174, 104);
            this.menubar_step.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menubar_step.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menubar_step.Location = new System.Drawing.Point(0, 0);
            this.menubar_step.Margin = new System.Windows.Forms.Padding(0);
            this.menubar_step.Name = "menubar_step";
            this.menubar_step.Size = new System.Drawing.Size(191, 571);
            this.menubar_step.TabIndex = 0;
            // 
            // MainFuncPageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_work);
            this.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MainFuncPageControl";
            this.Size = new System.Drawing.Size(853, 573);
            this.panel_work.ResumeLayout(false);
            this.panel_stepMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Raldafen.Controls.FoucePanel panel_work;
        private Raldafen.Controls.FoucePanel panel_stepMenu;
        protected View.MenuBar.Menubar menubar_step;
        protected Raldafen.Controls.FoucePanel panel_content;
    }
}
