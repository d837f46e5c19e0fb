namespace View.MenuBar
{
    partial class Menubar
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
            if (disposing)
            {
                DiposeEvent();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Menubar));
            this.panel1 = new Raldafen.Controls.FoucePanel();
            this.panel_main = new Raldafen.Controls.FoucePanel();
            this.functionButton1 = new Raldafen.Controls.FunctionButton();
            this.panel_down = new Raldafen.Controls.FoucePanel();
            this.downButton = new Raldafen.Controls.ImageButton();
            this.panel_detail = new Raldafen.Controls.FoucePanel();
            this.DetailReportAndProgram = new Raldafen.Controls.FunctionButton();
            this.panel_up = new Raldafen.Controls.FoucePanel();
            this.upButton = new Raldafen.Controls.ImageButton();
            this.panel1.SuspendLayout();
            this.panel_main.SuspendLayout();
            this.panel_down.SuspendLayout();
            this.panel_detail.SuspendLayout();
            this.panel_up.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.panel_main);
            this.panel1.Controls.Add(this.panel_down);
            this.panel1.Controls.Add(this.panel_detail);
            this.panel1.Controls.Add(this.panel_up);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel_main
            // 
            this.panel_main.BackColor = System.Drawing.Color.Transparent;
            this.panel_main.Controls.Add(this.functionButton1);
            resources.ApplyResources(this.panel_main, "panel_main");
            this.panel_main.Name = "panel_main";
            this.panel_main.Resize += new System.EventHandler(this.panel_main_Resize);
            // 
            // functionButton1
            // 
            this.functionButton1.ActivedForeColor = System.Drawing.Color.White;
            this.functionButton1.ActiveImage = global::View.Properties.Resources.Menu_Style_1;
            this.functionButton1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.functionButton1, "functionButton1");
            this.functionButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.functionButton1.LanguageKey = null;
            this.functionButton1.Name = "functionButton1";
            this.functionButton1.NormalImage = global::View.Properties.Resources.Menu_Style_2;
            this.functionButton1.SetLocation = false;
            this.functionButton1.TextCenter = false;
            this.functionButton1.TextLeft = 45;
            this.functionButton1.TextRightGap = 3;
            this.functionButton1.TitleFont = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            // 
            // panel_down
            // 
            this.panel_down.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_down, "panel_down");
            this.panel_down.Controls.Add(this.downButton);
            this.panel_down.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel_down.Name = "panel_down";
            // 
            // downButton
            // 
            this.downButton.ActivedForeColor = System.Drawing.Color.White;
            this.downButton.ActiveImage = global::View.Properties.Resources.Down_2;
            this.downButton.BackColor = System.Drawing.Color.Transparent;
            this.downButton.LanguageKey = null;
            resources.ApplyResources(this.downButton, "downButton");
            this.downButton.Name = "downButton";
            this.downButton.NormalImage = global::View.Properties.Resources.Down_2;
            this.downButton.SetLocation = false;
            this.downButton.TextCenter = false;
            this.downButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_down_MouseUp);
            // 
            // panel_detail
            // 
            this.panel_detail.BackColor = System.Drawing.Color.Transparent;
            this.panel_detail.Controls.Add(this.DetailReportAndProgram);
            resources.ApplyResources(this.panel_detail, "panel_detail");
            this.panel_detail.Name = "panel_detail";
            // 
            // DetailReportAndProgram
            // 
            this.DetailReportAndProgram.ActivedForeColor = System.Drawing.Color.White;
            this.DetailReportAndProgram.ActiveImage = global::View.Properties.Resources.Menu_Style_1;
            resources.ApplyResources(this.DetailReportAndProgram, "DetailReportAndProgram");
            this.DetailReportAndProgram.BackColor = System.Drawing.Color.Transparent;
            this.DetailReportAndProgram.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DetailReportAndProgram.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DetailReportAndProgram.LanguageKey = null;
            this.DetailReportAndProgram.Name = "DetailReportAndProgram";
            this.DetailReportAndProgram.NormalImage = global::View.Properties.Resources.Menu_Style_2;
            this.DetailReportAndProgram.SetLocation = false;
            this.DetailReportAndProgram.TextCenter = false;
            this.DetailReportAndProgram.TextLeft = 45;
            this.DetailReportAndProgram.TextRightGap = 3;
            this.DetailReportAndProgram.TitleFont = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            // 
            // panel_up
            // 
            this.panel_up.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_up, "panel_up");
            this.panel_up.Controls.Add(this.upButton);
            this.panel_up.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel_up.Name = "panel_up";
            // 
            // upButton
            // 
            this.upButton.ActivedForeColor = System.Drawing.Color.White;
            this.upButton.ActiveImage = global::View.Properties.Resources.Up_2;
            this.upButton.BackColor = System.Drawing.Color.Transparent;
            this.upButton.LanguageKey = null;
            resources.ApplyResources(this.upButton, "upButton");
            this.upButton.Name = "upButton";
            this.upButton.NormalImage = global::View.Properties.Resources.Up_2;
            this.upButton.SetLocation = false;
            this.upButton.TextCenter = false;
            this.upButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_up_MouseUp);
            // 
            // Menubar
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(174)))), ((int)(((byte)(104)))));
            this.Controls.Add(this.panel1);
            this.Name = "Menubar";
            this.panel1.ResumeLayout(false);
            this.panel_main.ResumeLayout(false);
            this.panel_down.ResumeLayout(false);
            this.panel_detail.ResumeLayout(false);
            this.panel_up.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Raldafen.Controls.FoucePanel panel1;
        private Raldafen.Controls.FoucePanel panel_up;
        private Raldafen.Controls.FoucePanel panel_down;
        private Raldafen.Controls.FoucePanel panel_main;
        private Raldafen.Controls.FunctionButton functionButton1;
        private Raldafen.Controls.FoucePanel panel_detail;
        private Raldafen.Controls.FunctionButton DetailReportAndProgram;
        private Raldafen.Controls.ImageButton upButton;
        private Raldafen.Controls.ImageButton downButton;

    }
}
