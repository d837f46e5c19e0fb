namespace View.BaseControl
{
    partial class BasePageControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasePageControl));
            this.panel_all = new Raldafen.Controls.FoucePanel();
            this.Panel_SecondControl = new Raldafen.Controls.FoucePanel();
            this.panel_control = new Raldafen.Controls.FoucePanel();
            this.panel_title = new Raldafen.Controls.FoucePanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label_title = new System.Windows.Forms.Label();
            this.label_No = new System.Windows.Forms.Label();
            this.panel_point = new System.Windows.Forms.Panel();
            this.imageButton_point = new Raldafen.Controls.ImageButton();
            this.stepNoteControl_stepNote = new StepNoteControl();
            this.panel_all.SuspendLayout();
            this.panel_title.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel_point.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_all
            // 
            this.panel_all.Controls.Add(this.Panel_SecondControl);
            this.panel_all.Controls.Add(this.panel_control);
            this.panel_all.Controls.Add(this.panel_title);
            resources.ApplyResources(this.panel_all, "panel_all");
            this.panel_all.Name = "panel_all";
            // 
            // Panel_SecondControl
            // 
            resources.ApplyResources(this.Panel_SecondControl, "Panel_SecondControl");
            this.Panel_SecondControl.Name = "Panel_SecondControl";
            // 
            // panel_control
            // 
            resources.ApplyResources(this.panel_control, "panel_control");
            this.panel_control.Name = "panel_control";
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.panel_title.Controls.Add(this.tableLayoutPanel1);
            this.panel_title.Name = "panel_title";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label_title, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_No, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel_point, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // The column and row styles are set here: Mono cannot apply a TableLayoutPanel's
            // LayoutSettings from resources, and TitleNoWidth sizes column 1.
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // label_title
            // 
            resources.ApplyResources(this.label_title, "label_title");
            this.label_title.BackColor = System.Drawing.Color.Transparent;
            this.label_title.ForeColor = System.Drawing.Color.FromArgb(25, 45, 114);
            this.label_title.Name = "label_title";
            // 
            // label_No
            // 
            resources.ApplyResources(this.label_No, "label_No");
            this.label_No.BackColor = System.Drawing.Color.Transparent;
            this.label_No.ForeColor = System.Drawing.Color.FromArgb(218, 66, 29);
            this.label_No.Name = "label_No";
            // 
            // panel_point
            // 
            this.panel_point.Controls.Add(this.imageButton_point);
            resources.ApplyResources(this.panel_point, "panel_point");
            this.panel_point.Name = "panel_point";
            // 
            // imageButton_point
            // 
            this.imageButton_point.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton_point.ActiveImage = View.Properties.Resources.SubTitleDot;
            this.imageButton_point.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imageButton_point, "imageButton_point");
            this.imageButton_point.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageButton_point.LanguageKey = null;
            this.imageButton_point.Name = "imageButton_point";
            this.imageButton_point.NormalImage = View.Properties.Resources.SubTitleDot;
            this.imageButton_point.SetLocation = false;
            this.imageButton_point.TextCenter = false;
            this.imageButton_point.Click += new System.EventHandler(this.imageButton_point_Click);
            // 
            // stepNoteControl_stepNote
            // 
            this.stepNoteControl_stepNote.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl_stepNote, "stepNoteControl_stepNote");
            this.stepNoteControl_stepNote.isBold = true;
            this.stepNoteControl_stepNote.Name = "stepNoteControl_stepNote";
            // 
            // BasePageControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_all);
            this.Controls.Add(this.stepNoteControl_stepNote);
            this.Name = "BasePageControl";
            this.panel_all.ResumeLayout(false);
            this.panel_title.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel_point.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Raldafen.Controls.ImageButton imageButton_point;
        protected Raldafen.Controls.FoucePanel panel_all;
        protected Raldafen.Controls.FoucePanel panel_title;
        public System.Windows.Forms.Label label_title;
        protected Raldafen.Controls.FoucePanel panel_control;
        private Raldafen.Controls.FoucePanel Panel_SecondControl;
        public System.Windows.Forms.Label label_No;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel_point;
        private StepNoteControl stepNoteControl_stepNote;
    }
}
