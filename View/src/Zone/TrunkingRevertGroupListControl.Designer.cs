namespace View.Zone
{
    partial class TrunkingRevertGroupListControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrunkingRevertGroupListControl));
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.titleControl_NonPriority = new View.BaseControl.ParameterBaseControl();
            this.titleControl_Priority = new View.BaseControl.ParameterBaseControl();
            this.titleControl1 = new View.BaseControl.ParameterBaseControl();
            this.buttonControl_SubGroupList = new View.BaseControl.ParameterButtonControl();
            this.button_DownNoPriority = new System.Windows.Forms.Button();
            this.button_UpNoPriority = new System.Windows.Forms.Button();
            this.button_DownPriority = new System.Windows.Forms.Button();
            this.button_UpPriority = new System.Windows.Forms.Button();
            this.button_RemoveNoPriority = new System.Windows.Forms.Button();
            this.button_AddNoPriority = new System.Windows.Forms.Button();
            this.button_RemovePriority = new System.Windows.Forms.Button();
            this.button_AddPriority = new System.Windows.Forms.Button();
            this.label_NoPriority = new System.Windows.Forms.Label();
            this.ppsListBox_NoPriorityGroup = new Raldafen.Controls.PPSListBox();
            this.label_Priority = new System.Windows.Forms.Label();
            this.ppsListBox_PriorityGroup = new Raldafen.Controls.PPSListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ppsListBox_AllGroup = new Raldafen.Controls.PPSListBox();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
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
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.titleControl_NonPriority);
            this.foucePanel1.Controls.Add(this.titleControl_Priority);
            this.foucePanel1.Controls.Add(this.titleControl1);
            this.foucePanel1.Controls.Add(this.buttonControl_SubGroupList);
            this.foucePanel1.Controls.Add(this.button_DownNoPriority);
            this.foucePanel1.Controls.Add(this.button_UpNoPriority);
            this.foucePanel1.Controls.Add(this.button_DownPriority);
            this.foucePanel1.Controls.Add(this.button_UpPriority);
            this.foucePanel1.Controls.Add(this.button_RemoveNoPriority);
            this.foucePanel1.Controls.Add(this.button_AddNoPriority);
            this.foucePanel1.Controls.Add(this.button_RemovePriority);
            this.foucePanel1.Controls.Add(this.button_AddPriority);
            this.foucePanel1.Controls.Add(this.label_NoPriority);
            this.foucePanel1.Controls.Add(this.ppsListBox_NoPriorityGroup);
            this.foucePanel1.Controls.Add(this.label_Priority);
            this.foucePanel1.Controls.Add(this.ppsListBox_PriorityGroup);
            this.foucePanel1.Controls.Add(this.label1);
            this.foucePanel1.Controls.Add(this.ppsListBox_AllGroup);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // titleControl_NonPriority
            // 
            this.titleControl_NonPriority.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.titleControl_NonPriority, "titleControl_NonPriority");
            this.titleControl_NonPriority.ForeColor = System.Drawing.Color.Black;
            this.titleControl_NonPriority.isOdd = false;
            this.titleControl_NonPriority.Name = "titleControl_NonPriority";
            // 
            // titleControl_Priority
            // 
            this.titleControl_Priority.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.titleControl_Priority, "titleControl_Priority");
            this.titleControl_Priority.isOdd = false;
            this.titleControl_Priority.Name = "titleControl_Priority";
            // 
            // titleControl1
            // 
            this.titleControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.titleControl1, "titleControl1");
            this.titleControl1.isOdd = false;
            this.titleControl1.Name = "titleControl1";
            // 
            // buttonControl_SubGroupList
            // 
            this.buttonControl_SubGroupList.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonControl_SubGroupList, "buttonControl_SubGroupList");
            this.buttonControl_SubGroupList.isOdd = false;
            this.buttonControl_SubGroupList.Name = "buttonControl_SubGroupList";
            // 
            // button_DownNoPriority
            // 
            this.button_DownNoPriority.BackColor = System.Drawing.SystemColors.Control;
            this.button_DownNoPriority.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_DownNoPriority, "button_DownNoPriority");
            this.button_DownNoPriority.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_DownNoPriority.Name = "button_DownNoPriority";
            this.button_DownNoPriority.UseVisualStyleBackColor = false;
            this.button_DownNoPriority.Click += new System.EventHandler(this.button_DownPriority_Click);
            // 
            // button_UpNoPriority
            // 
            this.button_UpNoPriority.BackColor = System.Drawing.SystemColors.Control;
            this.button_UpNoPriority.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_UpNoPriority, "button_UpNoPriority");
            this.button_UpNoPriority.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_UpNoPriority.Name = "button_UpNoPriority";
            this.button_UpNoPriority.UseVisualStyleBackColor = false;
            this.button_UpNoPriority.Click += new System.EventHandler(this.button_UpPriority_Click);
            // 
            // button_DownPriority
            // 
            this.button_DownPriority.BackColor = System.Drawing.SystemColors.Control;
            this.button_DownPriority.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_DownPriority, "button_DownPriority");
            this.button_DownPriority.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_DownPriority.Name = "button_DownPriority";
            this.button_DownPriority.UseVisualStyleBackColor = false;
            this.button_DownPriority.Click += new System.EventHandler(this.button_DownPriority_Click);
            // 
            // button_UpPriority
            // 
            this.button_UpPriority.BackColor = System.Drawing.SystemColors.Control;
            this.button_UpPriority.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_UpPriority, "button_UpPriority");
            this.button_UpPriority.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_UpPriority.Name = "button_UpPriority";
            this.button_UpPriority.UseVisualStyleBackColor = false;
            this.button_UpPriority.Click += new System.EventHandler(this.button_UpPriority_Click);
            // 
            // button_RemoveNoPriority
            // 
            this.button_RemoveNoPriority.BackColor = System.Drawing.SystemColors.Control;
            this.button_RemoveNoPriority.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_RemoveNoPriority, "button_RemoveNoPriority");
            this.button_RemoveNoPriority.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_RemoveNoPriority.Name = "button_RemoveNoPriority";
            this.button_RemoveNoPriority.UseVisualStyleBackColor = false;
            this.button_RemoveNoPriority.Click += new System.EventHandler(this.button_RemovePriority_Click);
            // 
            // button_AddNoPriority
            // 
            this.button_AddNoPriority.BackColor = System.Drawing.SystemColors.Control;
            this.button_AddNoPriority.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_AddNoPriority, "button_AddNoPriority");
            this.button_AddNoPriority.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_AddNoPriority.Name = "button_AddNoPriority";
            this.button_AddNoPriority.UseVisualStyleBackColor = false;
            this.button_AddNoPriority.Click += new System.EventHandler(this.button_AddPriority_Click);
            // 
            // button_RemovePriority
            // 
            this.button_RemovePriority.BackColor = System.Drawing.SystemColors.Control;
            this.button_RemovePriority.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_RemovePriority, "button_RemovePriority");
            this.button_RemovePriority.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_RemovePriority.Name = "button_RemovePriority";
            this.button_RemovePriority.UseVisualStyleBackColor = false;
            this.button_RemovePriority.Click += new System.EventHandler(this.button_RemovePriority_Click);
            // 
            // button_AddPriority
            // 
            this.button_AddPriority.BackColor = System.Drawing.SystemColors.Control;
            this.button_AddPriority.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_AddPriority, "button_AddPriority");
            this.button_AddPriority.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_AddPriority.Name = "button_AddPriority";
            this.button_AddPriority.UseVisualStyleBackColor = false;
            this.button_AddPriority.Click += new System.EventHandler(this.button_AddPriority_Click);
            // 
            // label_NoPriority
            // 
            resources.ApplyResources(this.label_NoPriority, "label_NoPriority");
            this.label_NoPriority.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_NoPriority.Name = "label_NoPriority";
            // 
            // ppsListBox_NoPriorityGroup
            // 
            this.ppsListBox_NoPriorityGroup.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ppsListBox_NoPriorityGroup, "ppsListBox_NoPriorityGroup");
            this.ppsListBox_NoPriorityGroup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ppsListBox_NoPriorityGroup.FormattingEnabled = true;
            this.ppsListBox_NoPriorityGroup.LanguageKey = null;
            this.ppsListBox_NoPriorityGroup.Name = "ppsListBox_NoPriorityGroup";
            this.ppsListBox_NoPriorityGroup.SetLocation = false;
            // 
            // label_Priority
            // 
            resources.ApplyResources(this.label_Priority, "label_Priority");
            this.label_Priority.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Priority.Name = "label_Priority";
            // 
            // ppsListBox_PriorityGroup
            // 
            this.ppsListBox_PriorityGroup.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ppsListBox_PriorityGroup, "ppsListBox_PriorityGroup");
            this.ppsListBox_PriorityGroup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ppsListBox_PriorityGroup.FormattingEnabled = true;
            this.ppsListBox_PriorityGroup.LanguageKey = null;
            this.ppsListBox_PriorityGroup.Name = "ppsListBox_PriorityGroup";
            this.ppsListBox_PriorityGroup.SetLocation = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Name = "label1";
            // 
            // ppsListBox_AllGroup
            // 
            this.ppsListBox_AllGroup.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ppsListBox_AllGroup, "ppsListBox_AllGroup");
            this.ppsListBox_AllGroup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ppsListBox_AllGroup.FormattingEnabled = true;
            this.ppsListBox_AllGroup.LanguageKey = null;
            this.ppsListBox_AllGroup.Name = "ppsListBox_AllGroup";
            this.ppsListBox_AllGroup.SetLocation = false;
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // TrunkingRevertGroupListControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TrunkingRevertGroupListControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.foucePanel1.ResumeLayout(false);
            this.foucePanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Raldafen.Controls.FoucePanel foucePanel1;
        private View.BaseControl.ParameterBaseControl titleControl_NonPriority;
        private View.BaseControl.ParameterBaseControl titleControl_Priority;
        private View.BaseControl.ParameterBaseControl titleControl1;
        private View.BaseControl.ParameterButtonControl buttonControl_SubGroupList;
        private System.Windows.Forms.Button button_DownNoPriority;
        private System.Windows.Forms.Button button_UpNoPriority;
        private System.Windows.Forms.Button button_DownPriority;
        private System.Windows.Forms.Button button_UpPriority;
        private System.Windows.Forms.Button button_RemoveNoPriority;
        private System.Windows.Forms.Button button_AddNoPriority;
        private System.Windows.Forms.Button button_RemovePriority;
        private System.Windows.Forms.Button button_AddPriority;
        private System.Windows.Forms.Label label_NoPriority;
        private Raldafen.Controls.PPSListBox ppsListBox_NoPriorityGroup;
        private System.Windows.Forms.Label label_Priority;
        private Raldafen.Controls.PPSListBox ppsListBox_PriorityGroup;
        private System.Windows.Forms.Label label1;
        private Raldafen.Controls.PPSListBox ppsListBox_AllGroup;
        private View.BaseControl.StepNoteControl stepNoteControl1;
    }
}
