namespace View.ProtocolSetting
{
    partial class P25CSetting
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P25CSetting));
            this.lableControl_SystemSetting = new View.BaseControl.ParameterBaseControl();
            this.numbericUpDownControl_tg2 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_p25ToneC = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_p25ToneB = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_p25ToneA = new View.BaseControl.ParameterNumbericUpDownControl();
            this.lableControl_qualifySetting = new View.BaseControl.ParameterBaseControl();
            this.numbericUpDownControl_gap = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_long = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_short = new View.BaseControl.ParameterNumbericUpDownControl();
            this.panel_photo = new Raldafen.Controls.FoucePanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_photo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            this.panel_control.Controls.Add(this.panel_photo);
            this.panel_control.Controls.Add(this.numbericUpDownControl_gap);
            this.panel_control.Controls.Add(this.numbericUpDownControl_long);
            this.panel_control.Controls.Add(this.numbericUpDownControl_short);
            this.panel_control.Controls.Add(this.lableControl_qualifySetting);
            this.panel_control.Controls.Add(this.numbericUpDownControl_tg2);
            this.panel_control.Controls.Add(this.numbericUpDownControl_p25ToneC);
            this.panel_control.Controls.Add(this.numbericUpDownControl_p25ToneB);
            this.panel_control.Controls.Add(this.numbericUpDownControl_p25ToneA);
            this.panel_control.Controls.Add(this.lableControl_SystemSetting);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            // 
            // lableControl_SystemSetting
            // 
            this.lableControl_SystemSetting.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lableControl_SystemSetting, "lableControl_SystemSetting");
            this.lableControl_SystemSetting.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.lableControl_SystemSetting.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.lableControl_SystemSetting.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.lableControl_SystemSetting.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.lableControl_SystemSetting.isOdd = false;
            this.lableControl_SystemSetting.Name = "lableControl_SystemSetting";
            this.lableControl_SystemSetting.ParameterBackColor = System.Drawing.Color.Transparent;
            this.lableControl_SystemSetting.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.lableControl_SystemSetting.ParameterLocation = new System.Drawing.Point(0, 0);
            this.lableControl_SystemSetting.ParameterSize = new System.Drawing.Size(315, 28);
            this.lableControl_SystemSetting.SettingBackColor = System.Drawing.Color.Transparent;
            this.lableControl_SystemSetting.SettingFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.lableControl_SystemSetting.SettingLocation = new System.Drawing.Point(0, 0);
            this.lableControl_SystemSetting.SettingSize = new System.Drawing.Size(250, 28);
            // 
            // numbericUpDownControl_tg2
            // 
            this.numbericUpDownControl_tg2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_tg2, "numbericUpDownControl_tg2");
            this.numbericUpDownControl_tg2.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tg2.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_tg2.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_tg2.DefaultTextSize = new System.Drawing.Size(150, 44);
            this.numbericUpDownControl_tg2.Hexadecimal = false;
            this.numbericUpDownControl_tg2.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.numbericUpDownControl_tg2.isOdd = false;
            this.numbericUpDownControl_tg2.isSecondParameter = false;
            this.numbericUpDownControl_tg2.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numbericUpDownControl_tg2.Minimum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numbericUpDownControl_tg2.Name = "numbericUpDownControl_tg2";
            this.numbericUpDownControl_tg2.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tg2.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_tg2.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_tg2.ParameterSize = new System.Drawing.Size(315, 44);
            this.numbericUpDownControl_tg2.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tg2.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_tg2.SettingLocation = new System.Drawing.Point(3, 9);
            this.numbericUpDownControl_tg2.SettingSize = new System.Drawing.Size(250, 44);
            this.numbericUpDownControl_tg2.UnitLocation = new System.Drawing.Point(175, 11);
            this.numbericUpDownControl_tg2.Value = new decimal(new int[] { 500, 0, 0, 0 });
            // 
            // numbericUpDownControl_p25ToneC
            // 
            this.numbericUpDownControl_p25ToneC.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.numbericUpDownControl_p25ToneC, "numbericUpDownControl_p25ToneC");
            this.numbericUpDownControl_p25ToneC.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_p25ToneC.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_p25ToneC.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_p25ToneC.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.numbericUpDownControl_p25ToneC.Hexadecimal = false;
            this.numbericUpDownControl_p25ToneC.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.numbericUpDownControl_p25ToneC.isOdd = true;
            this.numbericUpDownControl_p25ToneC.isSecondParameter = false;
            this.numbericUpDownControl_p25ToneC.Maximum = new decimal(new int[] { 33000, 0, 0, 0 });
            this.numbericUpDownControl_p25ToneC.Minimum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numbericUpDownControl_p25ToneC.Name = "numbericUpDownControl_p25ToneC";
            this.numbericUpDownControl_p25ToneC.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_p25ToneC.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_p25ToneC.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_p25ToneC.ParameterSize = new System.Drawing.Size(315, 28);
            this.numbericUpDownControl_p25ToneC.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_p25ToneC.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_p25ToneC.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_p25ToneC.SettingSize = new System.Drawing.Size(250, 28);
            this.numbericUpDownControl_p25ToneC.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_p25ToneC.Value = new decimal(new int[] { 200, 0, 0, 0 });
            // 
            // numbericUpDownControl_p25ToneB
            // 
            this.numbericUpDownControl_p25ToneB.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_p25ToneB, "numbericUpDownControl_p25ToneB");
            this.numbericUpDownControl_p25ToneB.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_p25ToneB.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_p25ToneB.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_p25ToneB.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.numbericUpDownControl_p25ToneB.Hexadecimal = false;
            this.numbericUpDownControl_p25ToneB.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.numbericUpDownControl_p25ToneB.isOdd = false;
            this.numbericUpDownControl_p25ToneB.isSecondParameter = false;
            this.numbericUpDownControl_p25ToneB.Maximum = new decimal(new int[] { 33000, 0, 0, 0 });
            this.numbericUpDownControl_p25ToneB.Minimum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numbericUpDownControl_p25ToneB.Name = "numbericUpDownControl_p25ToneB";
            this.numbericUpDownControl_p25ToneB.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_p25ToneB.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_p25ToneB.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_p25ToneB.ParameterSize = new System.Drawing.Size(315, 28);
            this.numbericUpDownControl_p25ToneB.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_p25ToneB.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_p25ToneB.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_p25ToneB.SettingSize = new System.Drawing.Size(250, 28);
            this.numbericUpDownControl_p25ToneB.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_p25ToneB.Value = new decimal(new int[] { 200, 0, 0, 0 });
            // 
            // numbericUpDownControl_p25ToneA
            // 
            this.numbericUpDownControl_p25ToneA.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.numbericUpDownControl_p25ToneA, "numbericUpDownControl_p25ToneA");
            this.numbericUpDownControl_p25ToneA.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_p25ToneA.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_p25ToneA.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_p25ToneA.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.numbericUpDownControl_p25ToneA.Hexadecimal = false;
            this.numbericUpDownControl_p25ToneA.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.numbericUpDownControl_p25ToneA.isOdd = true;
            this.numbericUpDownControl_p25ToneA.isSecondParameter = false;
            this.numbericUpDownControl_p25ToneA.Maximum = new decimal(new int[] { 33000, 0, 0, 0 });
            this.numbericUpDownControl_p25ToneA.Minimum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numbericUpDownControl_p25ToneA.Name = "numbericUpDownControl_p25ToneA";
            this.numbericUpDownControl_p25ToneA.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_p25ToneA.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_p25ToneA.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_p25ToneA.ParameterSize = new System.Drawing.Size(315, 28);
            this.numbericUpDownControl_p25ToneA.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_p25ToneA.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_p25ToneA.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_p25ToneA.SettingSize = new System.Drawing.Size(250, 28);
            this.numbericUpDownControl_p25ToneA.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_p25ToneA.Value = new decimal(new int[] { 200, 0, 0, 0 });
            // 
            // lableControl_qualifySetting
            // 
            this.lableControl_qualifySetting.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.lableControl_qualifySetting, "lableControl_qualifySetting");
            this.lableControl_qualifySetting.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.lableControl_qualifySetting.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.lableControl_qualifySetting.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.lableControl_qualifySetting.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.lableControl_qualifySetting.isOdd = true;
            this.lableControl_qualifySetting.Name = "lableControl_qualifySetting";
            this.lableControl_qualifySetting.ParameterBackColor = System.Drawing.Color.Transparent;
            this.lableControl_qualifySetting.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.lableControl_qualifySetting.ParameterLocation = new System.Drawing.Point(0, 0);
            this.lableControl_qualifySetting.ParameterSize = new System.Drawing.Size(315, 28);
            this.lableControl_qualifySetting.SettingBackColor = System.Drawing.Color.Transparent;
            this.lableControl_qualifySetting.SettingFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.lableControl_qualifySetting.SettingLocation = new System.Drawing.Point(0, 0);
            this.lableControl_qualifySetting.SettingSize = new System.Drawing.Size(250, 28);
            // 
            // numbericUpDownControl_gap
            // 
            this.numbericUpDownControl_gap.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_gap, "numbericUpDownControl_gap");
            this.numbericUpDownControl_gap.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_gap.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_gap.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_gap.DefaultTextSize = new System.Drawing.Size(150, 44);
            this.numbericUpDownControl_gap.Hexadecimal = false;
            this.numbericUpDownControl_gap.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.numbericUpDownControl_gap.isOdd = false;
            this.numbericUpDownControl_gap.isSecondParameter = false;
            this.numbericUpDownControl_gap.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numbericUpDownControl_gap.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numbericUpDownControl_gap.Name = "numbericUpDownControl_gap";
            this.numbericUpDownControl_gap.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_gap.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_gap.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_gap.ParameterSize = new System.Drawing.Size(315, 44);
            this.numbericUpDownControl_gap.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_gap.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_gap.SettingLocation = new System.Drawing.Point(3, 9);
            this.numbericUpDownControl_gap.SettingSize = new System.Drawing.Size(250, 44);
            this.numbericUpDownControl_gap.UnitLocation = new System.Drawing.Point(175, 11);
            this.numbericUpDownControl_gap.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // numbericUpDownControl_long
            // 
            this.numbericUpDownControl_long.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.numbericUpDownControl_long, "numbericUpDownControl_long");
            this.numbericUpDownControl_long.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_long.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_long.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_long.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.numbericUpDownControl_long.Hexadecimal = false;
            this.numbericUpDownControl_long.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.numbericUpDownControl_long.isOdd = true;
            this.numbericUpDownControl_long.isSecondParameter = false;
            this.numbericUpDownControl_long.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numbericUpDownControl_long.Minimum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numbericUpDownControl_long.Name = "numbericUpDownControl_long";
            this.numbericUpDownControl_long.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_long.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_long.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_long.ParameterSize = new System.Drawing.Size(315, 28);
            this.numbericUpDownControl_long.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_long.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_long.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_long.SettingSize = new System.Drawing.Size(250, 28);
            this.numbericUpDownControl_long.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_long.Value = new decimal(new int[] { 200, 0, 0, 0 });
            // 
            // numbericUpDownControl_short
            // 
            this.numbericUpDownControl_short.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_short, "numbericUpDownControl_short");
            this.numbericUpDownControl_short.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_short.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_short.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_short.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.numbericUpDownControl_short.Hexadecimal = false;
            this.numbericUpDownControl_short.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.numbericUpDownControl_short.isOdd = false;
            this.numbericUpDownControl_short.isSecondParameter = false;
            this.numbericUpDownControl_short.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numbericUpDownControl_short.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numbericUpDownControl_short.Name = "numbericUpDownControl_short";
            this.numbericUpDownControl_short.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_short.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_short.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_short.ParameterSize = new System.Drawing.Size(315, 28);
            this.numbericUpDownControl_short.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_short.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_short.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_short.SettingSize = new System.Drawing.Size(250, 28);
            this.numbericUpDownControl_short.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_short.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // panel_photo
            // 
            this.panel_photo.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.panel_photo, "panel_photo");
            this.panel_photo.Name = "panel_photo";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::View.Properties.Resources.Gx_PPS_P25_Digital_Address_diagram_20200206;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.DefaultTextBackColor = System.Drawing.Color.FromArgb(147, 197, 62);
            this.parameterHeaderControl1.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.ParameterBackColor = System.Drawing.Color.FromArgb(235, 193, 59);
            this.parameterHeaderControl1.ParameterFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.ParameterLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.ParameterSize = new System.Drawing.Size(315, 28);
            this.parameterHeaderControl1.SettingBackColor = System.Drawing.Color.FromArgb(112, 190, 212);
            this.parameterHeaderControl1.SettingFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.SettingLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(250, 28);
            // 
            // P25CSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "P25CSetting";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_all.PerformLayout();
            this.panel_control.ResumeLayout(false);
            this.panel_photo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private Raldafen.Controls.FoucePanel panel_photo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_gap;
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_long;
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_short;
        private View.BaseControl.ParameterBaseControl lableControl_qualifySetting;
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_tg2;
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_p25ToneC;
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_p25ToneB;
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_p25ToneA;
        private View.BaseControl.ParameterBaseControl lableControl_SystemSetting;
        private View.BaseControl.StepNoteControl stepNoteControl1;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
    }
}
