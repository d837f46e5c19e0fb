/*
 * Hosts step pages inside panel_step under a titled panel, with a toolbar save button below.
 * SetTitle fills the title label and the step number. EnableExist and the save handler both walk
 * panel_step's children and call EnableExist(false) on each BasePageControl, stopping at the first
 * one that returns false. SetHighContrast swaps the title and toolbar colors when Windows high
 * contrast is on.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using PpsLanguage.Properties;
using Raldafen.Controls;
using Global;

namespace View.BaseControl
{
    public class FuncPageControl : PPSUserControl, IStepTitle
    {

        private FoucePanel panel_all;
        /// <summary>
        /// Container for the step pages; only its BasePageControl children are checked on save or
        /// on leaving the page.
        /// </summary>
        protected FoucePanel panel_step;
        protected ToolBarImageButton toolBarImageButton_save;
        protected TitlePanel titlePanel_step;
        public Label label_title;
        private Raldafen.Controls.ImageButton imageButton_step;
        protected FoucePanel panel_toolBar;
        private System.ComponentModel.IContainer components = null;

        public FuncPageControl()
        {
            // Builds the nesting: panel_all holds titlePanel_step and panel_toolBar, and
            // titlePanel_step holds label_title, imageButton_step and panel_step; the save
            // button's Click is wired here too.
            InitializeComponent();
        }
        /// <summary>
        /// 设置标题用子项编号和子项标题
        /// </summary>
        /// <param name="MenuDisplayStr"></param>
        /// <param name="ItemOrder"></param>
        public void SetTitle(string MenuDisplayStr, string ItemOrder)
        {
            // A Label treats a single & as a mnemonic prefix, so doubling it shows the text as
            // given, e.g. "Save & Exit" shows both words and the ampersand.
            this.label_title.Text = MenuDisplayStr.Replace("&", "&&");
            imageButton_step.Text = ItemOrder;
            titlePanel_step.Text = "";
        }
        /// <summary>
        /// 判断该页信息是否有更改，如果有，再选择左边菜单的时候提示保存
        /// </summary>
        /// <returns></returns>
        public bool EnableExist()
        {

            // An empty panel, or one with no BasePageControl children, returns true.
            if (this.panel_step.Controls.Count > 0)
            {

                BasePageControl pageControl;
                foreach (Control control in this.panel_step.Controls)
                {
                    //判断是否为BasePageControl类型
                    if (control is View.BaseControl.BasePageControl)
                    {
                        pageControl = control as View.BaseControl.BasePageControl;

                        // The first page that fails ends the loop, so later pages are not checked.
                        if (!pageControl.EnableExist(false))
                            return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 界面统一的保存事件，将界面上的数据进行验证
        /// </summary>
        private void toolBarImageButton_save_Click(object sender, EventArgs e)
        {
            // With no child controls the click does nothing and shows no message.
            if (this.panel_step.Controls.Count > 0)
            {
                bool isError = false;//验证是否通过 
                BasePageControl pageControl;
                foreach (Control control in this.panel_step.Controls)
                {
                    //判断是否为BasePageControl类型
                    if (control is View.BaseControl.BasePageControl)
                    {
                        //验证界面上录入的合法性
                        pageControl = control as View.BaseControl.BasePageControl;
                        if (!pageControl.EnableExist(false))
                        {
                            isError = true;
                            break;
                        }
                    }
                }
                // The success prompt appears only if every BasePageControl child passed; a failure
                // shows nothing here.
                if (!isError)
                    Raldafen.Controls.PPSMessageBox.PromptSuccessByTime(PpsLanguage.Properties.LKeyU4.P_16_SaveSuccess);

            }
        }
        /// <summary>
        /// 高对比色方法，用于父窗体进行高对比色
        /// </summary>
        public override void SetHighContrast()
        {
            // Both branches set the colors, so turning high contrast off restores the designer
            // colors (orange title, black toolbar).
            if (System.Windows.Forms.SystemInformation.HighContrast)
            {
                label_title.ForeColor = SystemColors.WindowText;
                panel_toolBar.BackColor = SystemColors.Window;

            }
            else
            {
                label_title.ForeColor = Color.FromArgb(235, 97, 0);
                panel_toolBar.BackColor = Color.Black;

            }

        }
        #region Windows 窗体设计器生成的代码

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FuncPageControl));
            this.panel_all = new Raldafen.Controls.FoucePanel();
            this.titlePanel_step = new Raldafen.Controls.TitlePanel();
            this.label_title = new System.Windows.Forms.Label();
            this.imageButton_step = new Raldafen.Controls.ImageButton();
            this.panel_step = new Raldafen.Controls.FoucePanel();
            this.panel_toolBar = new Raldafen.Controls.FoucePanel();
            this.toolBarImageButton_save = new Raldafen.Controls.ToolBarImageButton();
            this.panel_all.SuspendLayout();
            this.titlePanel_step.SuspendLayout();
            this.panel_toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_all
            // 
            this.panel_all.Controls.Add(this.titlePanel_step);
            this.panel_all.Controls.Add(this.panel_toolBar);
            resources.ApplyResources(this.panel_all, "panel_all");
            this.panel_all.Name = "panel_all";
            // 
            // titlePanel_step
            // 
            this.titlePanel_step.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(174)))), ((int)(((byte)(104)))));
            this.titlePanel_step.Controls.Add(this.label_title);
            this.titlePanel_step.Controls.Add(this.imageButton_step);
            this.titlePanel_step.Controls.Add(this.panel_step);
            resources.ApplyResources(this.titlePanel_step, "titlePanel_step");
            this.titlePanel_step.ForeColor = System.Drawing.Color.White;
            this.titlePanel_step.LanguageKey = null;
            this.titlePanel_step.Name = "titlePanel_step";
            this.titlePanel_step.Radius = 1;
            this.titlePanel_step.TitleBackColor = System.Drawing.Color.Transparent;
            this.titlePanel_step.TitleHeight = 35;
            // 
            // label_title
            // 
            resources.ApplyResources(this.label_title, "label_title");
            this.label_title.BackColor = System.Drawing.Color.Transparent;
            this.label_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(97)))), ((int)(((byte)(0)))));
            this.label_title.Name = "label_title";
            // 
            // imageButton_step
            // 
            this.imageButton_step.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton_step.ActiveImage = global::View.Properties.Resources.Title_Logo;
            this.imageButton_step.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imageButton_step, "imageButton_step");
            this.imageButton_step.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.imageButton_step.ForeColor = System.Drawing.Color.White;
            this.imageButton_step.LanguageKey = null;
            this.imageButton_step.Name = "imageButton_step";
            this.imageButton_step.NormalImage = global::View.Properties.Resources.Title_Logo;
            this.imageButton_step.SetLocation = false;
            this.imageButton_step.TextCenter = true;
            this.imageButton_step.TextLeft = 5;
            this.imageButton_step.TextRightGap = 0;
            // 
            // panel_step
            // 
            resources.ApplyResources(this.panel_step, "panel_step");
            this.panel_step.Name = "panel_step";
            // 
            // panel_toolBar
            // 
            this.panel_toolBar.BackColor = System.Drawing.Color.Black;
            this.panel_toolBar.Controls.Add(this.toolBarImageButton_save);
            resources.ApplyResources(this.panel_toolBar, "panel_toolBar");
            this.panel_toolBar.Name = "panel_toolBar";
            // 
            // toolBarImageButton_save
            // 
            this.toolBarImageButton_save.ActivedForeColor = System.Drawing.Color.White;
            this.toolBarImageButton_save.ActiveImage = global::View.Properties.Resources.NewSave;
            this.toolBarImageButton_save.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.toolBarImageButton_save, "toolBarImageButton_save");
            this.toolBarImageButton_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.toolBarImageButton_save.ForeColor = System.Drawing.Color.Black;
            this.toolBarImageButton_save.LanguageKey = null;
            this.toolBarImageButton_save.Name = "toolBarImageButton_save";
            this.toolBarImageButton_save.NormalImage = global::View.Properties.Resources.NewSave;
            this.toolBarImageButton_save.SetLocation = false;
            this.toolBarImageButton_save.TextCenter = false;
            this.toolBarImageButton_save.TextLeft = 45;
            this.toolBarImageButton_save.TextRightGap = 0;
            this.toolBarImageButton_save.Click += new System.EventHandler(this.toolBarImageButton_save_Click);
            // 
            // FuncPageControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_all);
            this.Name = "FuncPageControl";
            this.panel_all.ResumeLayout(false);
            this.titlePanel_step.ResumeLayout(false);
            this.titlePanel_step.PerformLayout();
            this.panel_toolBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
