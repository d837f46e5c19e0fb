namespace View.HomeScreen
{
    partial class HomeScreenDetailControl
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeScreenDetailControl));
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Down = new System.Windows.Forms.Button();
            this.button_Up = new System.Windows.Forms.Button();
            this.ppsListBox_Select = new Raldafen.Controls.PPSListBox();
            this.button_Remove = new System.Windows.Forms.Button();
            this.button_Add = new System.Windows.Forms.Button();
            this.ppsListBox_All = new Raldafen.Controls.PPSListBox();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.foucePanel1.SuspendLayout();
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
            this.panel_control.Controls.Add(this.foucePanel1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.label2);
            this.foucePanel1.Controls.Add(this.label1);
            this.foucePanel1.Controls.Add(this.button_Down);
            this.foucePanel1.Controls.Add(this.button_Up);
            this.foucePanel1.Controls.Add(this.ppsListBox_Select);
            this.foucePanel1.Controls.Add(this.button_Remove);
            this.foucePanel1.Controls.Add(this.button_Add);
            this.foucePanel1.Controls.Add(this.ppsListBox_All);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Name = "label1";
            // 
            // button_Down
            // 
            this.button_Down.BackColor = System.Drawing.SystemColors.Control;
            this.button_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_Down, "button_Down");
            this.button_Down.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Down.Name = "button_Down";
            this.button_Down.UseVisualStyleBackColor = false;
            this.button_Down.Click += new System.EventHandler(this.button_Down_Click);
            // 
            // button_Up
            // 
            this.button_Up.BackColor = System.Drawing.SystemColors.Control;
            this.button_Up.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_Up, "button_Up");
            this.button_Up.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Up.Name = "button_Up";
            this.button_Up.UseVisualStyleBackColor = false;
            this.button_Up.Click += new System.EventHandler(this.button_Up_Click);
            // 
            // ppsListBox_Select
            // 
            this.ppsListBox_Select.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ppsListBox_Select, "ppsListBox_Select");
            this.ppsListBox_Select.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ppsListBox_Select.FormattingEnabled = true;
            this.ppsListBox_Select.LanguageKey = null;
            this.ppsListBox_Select.Name = "ppsListBox_Select";
            this.ppsListBox_Select.SetLocation = false;
            // 
            // button_Remove
            // 
            this.button_Remove.BackColor = System.Drawing.SystemColors.Control;
            this.button_Remove.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_Remove, "button_Remove");
            this.button_Remove.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Remove.Name = "button_Remove";
            this.button_Remove.UseVisualStyleBackColor = false;
            this.button_Remove.Click += new System.EventHandler(this.button_Remove_Click);
            // 
            // button_Add
            // 
            this.button_Add.BackColor = System.Drawing.SystemColors.Control;
            this.button_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_Add, "button_Add");
            this.button_Add.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Add.Name = "button_Add";
            this.button_Add.UseVisualStyleBackColor = false;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // ppsListBox_All
            // 
            this.ppsListBox_All.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ppsListBox_All, "ppsListBox_All");
            this.ppsListBox_All.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ppsListBox_All.FormattingEnabled = true;
            this.ppsListBox_All.LanguageKey = null;
            this.ppsListBox_All.Name = "ppsListBox_All";
            this.ppsListBox_All.SetLocation = false;
            // 
            // HomeScreenDetailControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "HomeScreenDetailControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.foucePanel1.ResumeLayout(false);
            this.foucePanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
