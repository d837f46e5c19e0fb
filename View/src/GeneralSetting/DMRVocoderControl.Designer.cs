
namespace View.GeneralSetting
{
    partial class DMRVocoderControl
    {
        #region 元件設計工具產生的程式碼

        private System.ComponentModel.IContainer components = null;

        private View.BaseControl.ParameterComboBoxControl comboBoxControl_DMRCompatibility;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_DMRVocoder;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DMRVocoderControl));
            this.comboBoxControl_DMRCompatibility = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_DMRVocoder = new View.BaseControl.ParameterComboBoxControl();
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
            // panel_control
            // 
            this.panel_control.Controls.Add(this.comboBoxControl_DMRCompatibility);
            this.panel_control.Controls.Add(this.comboBoxControl_DMRVocoder);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // comboBoxControl_DMRCompatibility
            // 
            this.comboBoxControl_DMRCompatibility.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_DMRCompatibility.ComboBoxWidth = 190;
            resources.ApplyResources(this.comboBoxControl_DMRCompatibility, "comboBoxControl_DMRCompatibility");
            this.comboBoxControl_DMRCompatibility.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_DMRCompatibility.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_DMRCompatibility.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_DMRCompatibility.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.comboBoxControl_DMRCompatibility.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_DMRCompatibility.FormatString = "";
            this.comboBoxControl_DMRCompatibility.FormattingEnabled = true;
            this.comboBoxControl_DMRCompatibility.isOdd = false;
            this.comboBoxControl_DMRCompatibility.isSecondParameter = false;
            this.comboBoxControl_DMRCompatibility.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_DMRCompatibility.Items"),
            resources.GetString("comboBoxControl_DMRCompatibility.Items1")});
            this.comboBoxControl_DMRCompatibility.Name = "comboBoxControl_DMRCompatibility";
            this.comboBoxControl_DMRCompatibility.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_DMRCompatibility.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_DMRCompatibility.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_DMRCompatibility.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_DMRCompatibility.SettingAutoSize = false;
            this.comboBoxControl_DMRCompatibility.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_DMRCompatibility.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_DMRCompatibility.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_DMRCompatibility.SettingSize = new System.Drawing.Size(161, 28);
            // 
            // comboBoxControl_DMRVocoder
            // 
            this.comboBoxControl_DMRVocoder.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_DMRVocoder.ComboBoxWidth = 190;
            resources.ApplyResources(this.comboBoxControl_DMRVocoder, "comboBoxControl_DMRVocoder");
            this.comboBoxControl_DMRVocoder.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_DMRVocoder.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_DMRVocoder.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_DMRVocoder.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.comboBoxControl_DMRVocoder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_DMRVocoder.FormatString = "";
            this.comboBoxControl_DMRVocoder.FormattingEnabled = true;
            this.comboBoxControl_DMRVocoder.isOdd = false;
            this.comboBoxControl_DMRVocoder.isSecondParameter = false;
            this.comboBoxControl_DMRVocoder.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_DMRVocoder.Items"),
            resources.GetString("comboBoxControl_DMRVocoder.Items1")});
            this.comboBoxControl_DMRVocoder.Name = "comboBoxControl_DMRVocoder";
            this.comboBoxControl_DMRVocoder.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_DMRVocoder.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_DMRVocoder.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_DMRVocoder.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_DMRVocoder.SettingAutoSize = false;
            this.comboBoxControl_DMRVocoder.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_DMRVocoder.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_DMRVocoder.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_DMRVocoder.SettingSize = new System.Drawing.Size(161, 28);
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.DefaultTextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(197)))), ((int)(((byte)(62)))));
            this.parameterHeaderControl1.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.ParameterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(193)))), ((int)(((byte)(59)))));
            this.parameterHeaderControl1.ParameterFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.ParameterLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.ParameterSize = new System.Drawing.Size(200, 28);
            this.parameterHeaderControl1.SettingBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(190)))), ((int)(((byte)(212)))));
            this.parameterHeaderControl1.SettingFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.SettingLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(161, 28);
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // DMRVocoderControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DMRVocoderControl";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private View.BaseControl.StepNoteControl stepNoteControl1;

        #endregion        
    }
}
