namespace View.Zone
{
    partial class ConventionalRevertGroupListControl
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConventionalRevertGroupListControl));
            this.buttonControl_SubGroupList = new View.BaseControl.ParameterButtonControl();
            this.comboBoxControl_RxGroupList = new View.BaseControl.ParameterComboBoxControl();
            this.foucePanel_Group = new Raldafen.Controls.FoucePanel();
            this.knobGroupOptionControl1 = new View.Zone.KnobGroupOptionControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.talkGroupHeaderControl1 = new View.Zone.TalkGroupHeaderControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.foucePanel_Group.SuspendLayout();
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
            this.panel_control.Controls.Add(this.foucePanel_Group);
            this.panel_control.Controls.Add(this.talkGroupHeaderControl1);
            this.panel_control.Controls.Add(this.buttonControl_SubGroupList);
            this.panel_control.Controls.Add(this.comboBoxControl_RxGroupList);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            // 
            // buttonControl_SubGroupList
            // 
            resources.ApplyResources(this.buttonControl_SubGroupList, "buttonControl_SubGroupList");
            this.buttonControl_SubGroupList.BackColor = System.Drawing.Color.Transparent;
            this.buttonControl_SubGroupList.isOdd = false;
            this.buttonControl_SubGroupList.Name = "buttonControl_SubGroupList";
            // 
            // comboBoxControl_RxGroupList
            // 
            resources.ApplyResources(this.comboBoxControl_RxGroupList, "comboBoxControl_RxGroupList");
            this.comboBoxControl_RxGroupList.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_RxGroupList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_RxGroupList.FormatString = "";
            this.comboBoxControl_RxGroupList.FormattingEnabled = true;
            this.comboBoxControl_RxGroupList.isOdd = false;
            this.comboBoxControl_RxGroupList.isSecondParameter = false;
            this.comboBoxControl_RxGroupList.Name = "comboBoxControl_RxGroupList";
            // 
            // foucePanel_Group
            // 
            resources.ApplyResources(this.foucePanel_Group, "foucePanel_Group");
            this.foucePanel_Group.Controls.Add(this.knobGroupOptionControl1);
            this.foucePanel_Group.Name = "foucePanel_Group";
            // 
            // knobGroupOptionControl1
            // 
            resources.ApplyResources(this.knobGroupOptionControl1, "knobGroupOptionControl1");
            this.knobGroupOptionControl1.BackColor = System.Drawing.Color.Transparent;
            this.knobGroupOptionControl1.isOdd = false;
            this.knobGroupOptionControl1.Name = "knobGroupOptionControl1";
            // 
            // parameterHeaderControl1
            // 
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.SettingWidth = 198;
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // talkGroupHeaderControl1
            // 
            resources.ApplyResources(this.talkGroupHeaderControl1, "talkGroupHeaderControl1");
            this.talkGroupHeaderControl1.Name = "talkGroupHeaderControl1";
            this.talkGroupHeaderControl1.ParameterBackColor = System.Drawing.Color.FromArgb(235, 193, 59);
            this.talkGroupHeaderControl1.ParameterSize = new System.Drawing.Size(350, 28);
            this.talkGroupHeaderControl1.SettingBackColor = System.Drawing.Color.FromArgb(112, 190, 212);
            // 
            // ConventionalRevertGroupListControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ConventionalRevertGroupListControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.foucePanel_Group.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private View.BaseControl.ParameterButtonControl buttonControl_SubGroupList;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_RxGroupList;
        private Raldafen.Controls.FoucePanel foucePanel_Group;
        private KnobGroupOptionControl knobGroupOptionControl1;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
        private TalkGroupHeaderControl talkGroupHeaderControl1;
    }
}
