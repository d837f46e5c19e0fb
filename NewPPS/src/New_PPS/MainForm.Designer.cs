namespace New_PPS {
    partial class MainForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_status;
        private System.Windows.Forms.Panel panel_work;
        private System.Windows.Forms.Panel panel_main;
        private System.Windows.Forms.Panel panel_function;
        private View.StatusBar.Statusbar statusbar1;
        private View.MenuBar.Menubar menubar_Func;
        private System.Windows.Forms.Panel panel_content;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panel_status = new System.Windows.Forms.Panel();
            this.statusbar1 = new View.StatusBar.Statusbar();
            this.panel_work = new System.Windows.Forms.Panel();
            this.panel_main = new System.Windows.Forms.Panel();
            this.panel_content = new System.Windows.Forms.Panel();
            this.panel_function = new System.Windows.Forms.Panel();
            this.menubar_Func = new View.MenuBar.Menubar();
            this.panel_status.SuspendLayout();
            this.panel_work.SuspendLayout();
            this.panel_main.SuspendLayout();
            this.panel_function.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_status
            // 
            this.panel_status.Controls.Add(this.statusbar1);
            resources.ApplyResources(this.panel_status, "panel_status");
            this.panel_status.Name = "panel_status";
            // 
            // statusbar1
            // 
            this.statusbar1.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.statusbar1, "statusbar1");
            this.statusbar1.Name = "statusbar1";
            // 
            // panel_work
            // 
            this.panel_work.Controls.Add(this.panel_main);
            this.panel_work.Controls.Add(this.panel_function);
            resources.ApplyResources(this.panel_work, "panel_work");
            this.panel_work.Name = "panel_work";
            // 
            // panel_main
            // 
            this.panel_main.Controls.Add(this.panel_content);
            resources.ApplyResources(this.panel_main, "panel_main");
            this.panel_main.Name = "panel_main";
            // 
            // panel_content
            // 
            resources.ApplyResources(this.panel_content, "panel_content");
            this.panel_content.Name = "panel_content";
            // 
            // panel_function
            // 
            this.panel_function.Controls.Add(this.menubar_Func);
            resources.ApplyResources(this.panel_function, "panel_function");
            this.panel_function.Name = "panel_function";
            // 
            // menubar_Func
            // 
            this.menubar_Func.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(174)))), ((int)(((byte)(104)))));
            this.menubar_Func.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.menubar_Func, "menubar_Func");
            this.menubar_Func.Name = "menubar_Func";
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel_work);
            this.Controls.Add(this.panel_status);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.panel_status.ResumeLayout(false);
            this.panel_work.ResumeLayout(false);
            this.panel_main.ResumeLayout(false);
            this.panel_function.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
