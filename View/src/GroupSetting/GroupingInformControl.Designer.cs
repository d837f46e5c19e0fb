namespace View.GroupSetting
{
    partial class GroupingInformControl
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupingInformControl));
            this.textBoxControl_GroupingAlias = new View.BaseControl.ParameterTextBoxControl();
            this.comboBoxControl_type = new View.BaseControl.ParameterComboBoxControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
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
            this.panel_control.Controls.Add(this.comboBoxControl_type);
            this.panel_control.Controls.Add(this.textBoxControl_GroupingAlias);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // textBoxControl_GroupingAlias
            // 
            this.textBoxControl_GroupingAlias.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_GroupingAlias, "textBoxControl_GroupingAlias");
            this.textBoxControl_GroupingAlias.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.textBoxControl_GroupingAlias.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.textBoxControl_GroupingAlias.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.textBoxControl_GroupingAlias.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.textBoxControl_GroupingAlias.isOdd = false;
            this.textBoxControl_GroupingAlias.isSecondParameter = false;
            this.textBoxControl_GroupingAlias.Name = "textBoxControl_GroupingAlias";
            this.textBoxControl_GroupingAlias.ParameterBackColor = System.Drawing.Color.Transparent;
            this.textBoxControl_GroupingAlias.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.textBoxControl_GroupingAlias.ParameterLocation = new System.Drawing.Point(0, 0);
            this.textBoxControl_GroupingAlias.ParameterSize = new System.Drawing.Size(200, 28);
            this.textBoxControl_GroupingAlias.Setting = "";
            this.textBoxControl_GroupingAlias.SettingAutoSize = true;
            this.textBoxControl_GroupingAlias.SettingBackColor = System.Drawing.Color.Transparent;
            this.textBoxControl_GroupingAlias.SettingFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.textBoxControl_GroupingAlias.SettingLocation = new System.Drawing.Point(3, 1);
            this.textBoxControl_GroupingAlias.SettingSize = new System.Drawing.Size(229, 28);
            this.textBoxControl_GroupingAlias.SettingTextBoxSize = new System.Drawing.Size(170, 23);
            this.textBoxControl_GroupingAlias.SettingTextMaxLength = 14;
            this.textBoxControl_GroupingAlias.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // comboBoxControl_type
            // 
            this.comboBoxControl_type.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_type, "comboBoxControl_type");
            this.comboBoxControl_type.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_type.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_type.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_type.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_type.FormatString = "";
            this.comboBoxControl_type.FormattingEnabled = true;
            this.comboBoxControl_type.isOdd = false;
            this.comboBoxControl_type.isSecondParameter = false;
            this.comboBoxControl_type.Name = "comboBoxControl_type";
            this.comboBoxControl_type.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_type.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_type.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_type.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_type.SettingAutoSize = false;
            this.comboBoxControl_type.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_type.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_type.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_type.SettingSize = new System.Drawing.Size(229, 28);
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.DefaultTextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(197)))), ((int)(((byte)(62)))));
            this.parameterHeaderControl1.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.ParameterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(193)))), ((int)(((byte)(59)))));
            this.parameterHeaderControl1.ParameterFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.ParameterLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.ParameterSize = new System.Drawing.Size(200, 28);
            this.parameterHeaderControl1.SettingBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(190)))), ((int)(((byte)(212)))));
            this.parameterHeaderControl1.SettingFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.SettingLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(229, 28);
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // GroupingInformControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GroupingInformControl";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private View.BaseControl.ParameterTextBoxControl textBoxControl_GroupingAlias;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_type;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
    }
}
