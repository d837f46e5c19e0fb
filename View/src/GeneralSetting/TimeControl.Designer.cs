namespace View.GeneralSetting
{
    partial class TimeControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeControl));
            this.panelBase = new Raldafen.Controls.FoucePanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelHead3 = new Raldafen.Controls.FoucePanel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.panelHead2 = new Raldafen.Controls.FoucePanel();
            this.lblDefault = new System.Windows.Forms.Label();
            this.panelHead1 = new Raldafen.Controls.FoucePanel();
            this.imageButton = new Raldafen.Controls.ImageButton();
            this.imageButton_point = new Raldafen.Controls.ImageButton();
            this.lblParam = new System.Windows.Forms.Label();
            this.panelBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelHead3.SuspendLayout();
            this.panelHead2.SuspendLayout();
            this.panelHead1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBase
            // 
            this.panelBase.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.panelBase, "panelBase");
            this.panelBase.Name = "panelBase";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panelHead3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelHead2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelHead1, 0, 0);
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // Set here: Mono cannot apply a TableLayoutPanel's LayoutSettings from resources, and
            // the Size setters resize these styles.
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 434F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            // 
            // panelHead3
            // 
            this.panelHead3.BackColor = System.Drawing.Color.Transparent;
            this.panelHead3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead3.Controls.Add(this.dateTimePicker1);
            resources.ApplyResources(this.panelHead3, "panelHead3");
            this.panelHead3.Name = "panelHead3";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CalendarMonthBackground = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1");
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            // 
            // panelHead2
            // 
            this.panelHead2.BackColor = System.Drawing.Color.Transparent;
            this.panelHead2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead2.Controls.Add(this.lblDefault);
            resources.ApplyResources(this.panelHead2, "panelHead2");
            this.panelHead2.Name = "panelHead2";
            // 
            // lblDefault
            // 
            this.lblDefault.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblDefault, "lblDefault");
            this.lblDefault.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDefault.Name = "lblDefault";
            // 
            // panelHead1
            // 
            this.panelHead1.BackColor = System.Drawing.Color.Transparent;
            this.panelHead1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead1.Controls.Add(this.imageButton);
            this.panelHead1.Controls.Add(this.imageButton_point);
            this.panelHead1.Controls.Add(this.lblParam);
            resources.ApplyResources(this.panelHead1, "panelHead1");
            this.panelHead1.Name = "panelHead1";
            // 
            // imageButton
            // 
            this.imageButton.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton.BackColor = System.Drawing.Color.Transparent;
            this.imageButton.BackgroundImage = global::View.Properties.Resources.BlackDot;
            resources.ApplyResources(this.imageButton, "imageButton");
            this.imageButton.LanguageKey = null;
            this.imageButton.Name = "imageButton";
            this.imageButton.SetLocation = false;
            this.imageButton.TabStop = false;
            this.imageButton.TextCenter = false;
            // 
            // imageButton_point
            // 
            this.imageButton_point.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton_point.BackColor = System.Drawing.Color.Transparent;
            this.imageButton_point.BackgroundImage = global::View.Properties.Resources.BlackTriangle;
            resources.ApplyResources(this.imageButton_point, "imageButton_point");
            this.imageButton_point.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageButton_point.LanguageKey = null;
            this.imageButton_point.Name = "imageButton_point";
            this.imageButton_point.SetLocation = false;
            this.imageButton_point.TabStop = false;
            this.imageButton_point.Tag = "1";
            this.imageButton_point.TextCenter = false;
            this.imageButton_point.Click += new System.EventHandler(this.imageButton_point_Click);
            // 
            // lblParam
            // 
            this.lblParam.BackColor = System.Drawing.Color.Transparent;
            this.lblParam.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblParam, "lblParam");
            this.lblParam.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblParam.Name = "lblParam";
            // 
            // TimeControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelBase);
            this.Name = "TimeControl";
            this.panelBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelHead3.ResumeLayout(false);
            this.panelHead2.ResumeLayout(false);
            this.panelHead1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Raldafen.Controls.FoucePanel panelBase;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Raldafen.Controls.FoucePanel panelHead1;
        private System.Windows.Forms.Label lblParam;
        private Raldafen.Controls.FoucePanel panelHead2;
        private System.Windows.Forms.Label lblDefault;
        private Raldafen.Controls.FoucePanel panelHead3;
        public Raldafen.Controls.ImageButton imageButton;
        private Raldafen.Controls.ImageButton imageButton_point;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
    }
}
