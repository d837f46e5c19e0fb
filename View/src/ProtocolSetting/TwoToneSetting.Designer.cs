using View.BaseControl;

namespace View.ProtocolSetting
{
    partial class TwoToneSetting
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TwoToneSetting));
            this.numbericUpDownControl_preTime_2Tone = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_SignalDetectWaitTime = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_signalingActivityTimeout_2Tone = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_rxTimeout = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_longToneRxTimeout = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_longToneGap = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_longToneDuration = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_Gap2Duration = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_Tone2Duration = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_Gap1Duration = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_Tone1Duration = new View.BaseControl.ParameterNumbericUpDownControl();
            this.comboBoxControl_2ToneTable = new View.BaseControl.ParameterComboBoxControl();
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
            this.panel_control.Controls.Add(this.numbericUpDownControl_preTime_2Tone);
            this.panel_control.Controls.Add(this.numbericUpDownControl_SignalDetectWaitTime);
            this.panel_control.Controls.Add(this.numbericUpDownControl_signalingActivityTimeout_2Tone);
            this.panel_control.Controls.Add(this.numbericUpDownControl_rxTimeout);
            this.panel_control.Controls.Add(this.numbericUpDownControl_longToneRxTimeout);
            this.panel_control.Controls.Add(this.numbericUpDownControl_longToneGap);
            this.panel_control.Controls.Add(this.numbericUpDownControl_longToneDuration);
            this.panel_control.Controls.Add(this.numbericUpDownControl_Gap2Duration);
            this.panel_control.Controls.Add(this.numbericUpDownControl_Tone2Duration);
            this.panel_control.Controls.Add(this.numbericUpDownControl_Gap1Duration);
            this.panel_control.Controls.Add(this.numbericUpDownControl_Tone1Duration);
            this.panel_control.Controls.Add(this.comboBoxControl_2ToneTable);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // numbericUpDownControl_preTime_2Tone
            // 
            this.numbericUpDownControl_preTime_2Tone.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_preTime_2Tone, "numbericUpDownControl_preTime_2Tone");
            this.numbericUpDownControl_preTime_2Tone.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_preTime_2Tone.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_preTime_2Tone.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_preTime_2Tone.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_preTime_2Tone.Hexadecimal = false;
            this.numbericUpDownControl_preTime_2Tone.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_preTime_2Tone.isOdd = false;
            this.numbericUpDownControl_preTime_2Tone.isSecondParameter = false;
            this.numbericUpDownControl_preTime_2Tone.Maximum = new decimal(new int[] {
            2550,
            0,
            0,
            0});
            this.numbericUpDownControl_preTime_2Tone.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numbericUpDownControl_preTime_2Tone.Name = "numbericUpDownControl_preTime_2Tone";
            this.numbericUpDownControl_preTime_2Tone.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_preTime_2Tone.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_preTime_2Tone.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_preTime_2Tone.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_preTime_2Tone.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_preTime_2Tone.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_preTime_2Tone.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_preTime_2Tone.SettingSize = new System.Drawing.Size(225, 28);
            this.numbericUpDownControl_preTime_2Tone.TabStop = false;
            this.numbericUpDownControl_preTime_2Tone.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_preTime_2Tone.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_SignalDetectWaitTime
            // 
            this.numbericUpDownControl_SignalDetectWaitTime.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_SignalDetectWaitTime, "numbericUpDownControl_SignalDetectWaitTime");
            this.numbericUpDownControl_SignalDetectWaitTime.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_SignalDetectWaitTime.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_SignalDetectWaitTime.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_SignalDetectWaitTime.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_SignalDetectWaitTime.Hexadecimal = false;
            this.numbericUpDownControl_SignalDetectWaitTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_SignalDetectWaitTime.isOdd = false;
            this.numbericUpDownControl_SignalDetectWaitTime.isSecondParameter = false;
            this.numbericUpDownControl_SignalDetectWaitTime.Maximum = new decimal(new int[] {
            1500,
            0,
            0,
            0});
            this.numbericUpDownControl_SignalDetectWaitTime.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_SignalDetectWaitTime.Name = "numbericUpDownControl_SignalDetectWaitTime";
            this.numbericUpDownControl_SignalDetectWaitTime.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_SignalDetectWaitTime.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_SignalDetectWaitTime.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_SignalDetectWaitTime.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_SignalDetectWaitTime.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_SignalDetectWaitTime.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_SignalDetectWaitTime.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_SignalDetectWaitTime.SettingSize = new System.Drawing.Size(225, 28);
            this.numbericUpDownControl_SignalDetectWaitTime.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_SignalDetectWaitTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_signalingActivityTimeout_2Tone
            // 
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.numbericUpDownControl_signalingActivityTimeout_2Tone, "numbericUpDownControl_signalingActivityTimeout_2Tone");
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.Hexadecimal = false;
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.isOdd = true;
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.isSecondParameter = false;
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.Maximum = new decimal(new int[] {
            2550,
            0,
            0,
            0});
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.Name = "numbericUpDownControl_signalingActivityTimeout_2Tone";
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.SettingSize = new System.Drawing.Size(225, 28);
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_signalingActivityTimeout_2Tone.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_rxTimeout
            // 
            this.numbericUpDownControl_rxTimeout.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_rxTimeout, "numbericUpDownControl_rxTimeout");
            this.numbericUpDownControl_rxTimeout.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_rxTimeout.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_rxTimeout.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_rxTimeout.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_rxTimeout.Hexadecimal = false;
            this.numbericUpDownControl_rxTimeout.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_rxTimeout.isOdd = false;
            this.numbericUpDownControl_rxTimeout.isSecondParameter = false;
            this.numbericUpDownControl_rxTimeout.Maximum = new decimal(new int[] {
            33000,
            0,
            0,
            0});
            this.numbericUpDownControl_rxTimeout.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numbericUpDownControl_rxTimeout.Name = "numbericUpDownControl_rxTimeout";
            this.numbericUpDownControl_rxTimeout.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_rxTimeout.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_rxTimeout.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_rxTimeout.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_rxTimeout.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_rxTimeout.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_rxTimeout.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_rxTimeout.SettingSize = new System.Drawing.Size(225, 28);
            this.numbericUpDownControl_rxTimeout.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_rxTimeout.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_longToneRxTimeout
            // 
            this.numbericUpDownControl_longToneRxTimeout.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.numbericUpDownControl_longToneRxTimeout, "numbericUpDownControl_longToneRxTimeout");
            this.numbericUpDownControl_longToneRxTimeout.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_longToneRxTimeout.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_longToneRxTimeout.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_longToneRxTimeout.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_longToneRxTimeout.Hexadecimal = false;
            this.numbericUpDownControl_longToneRxTimeout.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_longToneRxTimeout.isOdd = true;
            this.numbericUpDownControl_longToneRxTimeout.isSecondParameter = false;
            this.numbericUpDownControl_longToneRxTimeout.Maximum = new decimal(new int[] {
            33000,
            0,
            0,
            0});
            this.numbericUpDownControl_longToneRxTimeout.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numbericUpDownControl_longToneRxTimeout.Name = "numbericUpDownControl_longToneRxTimeout";
            this.numbericUpDownControl_longToneRxTimeout.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_longToneRxTimeout.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_longToneRxTimeout.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_longToneRxTimeout.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_longToneRxTimeout.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_longToneRxTimeout.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_longToneRxTimeout.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_longToneRxTimeout.SettingSize = new System.Drawing.Size(225, 28);
            this.numbericUpDownControl_longToneRxTimeout.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_longToneRxTimeout.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_longToneGap
            // 
            this.numbericUpDownControl_longToneGap.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_longToneGap, "numbericUpDownControl_longToneGap");
            this.numbericUpDownControl_longToneGap.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_longToneGap.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_longToneGap.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_longToneGap.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_longToneGap.Hexadecimal = false;
            this.numbericUpDownControl_longToneGap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_longToneGap.isOdd = false;
            this.numbericUpDownControl_longToneGap.isSecondParameter = false;
            this.numbericUpDownControl_longToneGap.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numbericUpDownControl_longToneGap.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_longToneGap.Name = "numbericUpDownControl_longToneGap";
            this.numbericUpDownControl_longToneGap.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_longToneGap.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_longToneGap.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_longToneGap.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_longToneGap.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_longToneGap.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_longToneGap.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_longToneGap.SettingSize = new System.Drawing.Size(225, 28);
            this.numbericUpDownControl_longToneGap.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_longToneGap.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_longToneDuration
            // 
            this.numbericUpDownControl_longToneDuration.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.numbericUpDownControl_longToneDuration, "numbericUpDownControl_longToneDuration");
            this.numbericUpDownControl_longToneDuration.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_longToneDuration.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_longToneDuration.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_longToneDuration.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_longToneDuration.Hexadecimal = false;
            this.numbericUpDownControl_longToneDuration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_longToneDuration.isOdd = true;
            this.numbericUpDownControl_longToneDuration.isSecondParameter = false;
            this.numbericUpDownControl_longToneDuration.Maximum = new decimal(new int[] {
            33000,
            0,
            0,
            0});
            this.numbericUpDownControl_longToneDuration.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numbericUpDownControl_longToneDuration.Name = "numbericUpDownControl_longToneDuration";
            this.numbericUpDownControl_longToneDuration.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_longToneDuration.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_longToneDuration.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_longToneDuration.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_longToneDuration.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_longToneDuration.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_longToneDuration.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_longToneDuration.SettingSize = new System.Drawing.Size(225, 28);
            this.numbericUpDownControl_longToneDuration.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_longToneDuration.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_Gap2Duration
            // 
            this.numbericUpDownControl_Gap2Duration.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_Gap2Duration, "numbericUpDownControl_Gap2Duration");
            this.numbericUpDownControl_Gap2Duration.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_Gap2Duration.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_Gap2Duration.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_Gap2Duration.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_Gap2Duration.Hexadecimal = false;
            this.numbericUpDownControl_Gap2Duration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_Gap2Duration.isOdd = false;
            this.numbericUpDownControl_Gap2Duration.isSecondParameter = false;
            this.numbericUpDownControl_Gap2Duration.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numbericUpDownControl_Gap2Duration.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_Gap2Duration.Name = "numbericUpDownControl_Gap2Duration";
            this.numbericUpDownControl_Gap2Duration.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_Gap2Duration.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_Gap2Duration.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_Gap2Duration.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_Gap2Duration.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_Gap2Duration.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_Gap2Duration.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_Gap2Duration.SettingSize = new System.Drawing.Size(225, 28);
            this.numbericUpDownControl_Gap2Duration.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_Gap2Duration.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_Tone2Duration
            // 
            this.numbericUpDownControl_Tone2Duration.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.numbericUpDownControl_Tone2Duration, "numbericUpDownControl_Tone2Duration");
            this.numbericUpDownControl_Tone2Duration.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_Tone2Duration.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_Tone2Duration.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_Tone2Duration.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_Tone2Duration.Hexadecimal = false;
            this.numbericUpDownControl_Tone2Duration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_Tone2Duration.isOdd = true;
            this.numbericUpDownControl_Tone2Duration.isSecondParameter = false;
            this.numbericUpDownControl_Tone2Duration.Maximum = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this.numbericUpDownControl_Tone2Duration.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numbericUpDownControl_Tone2Duration.Name = "numbericUpDownControl_Tone2Duration";
            this.numbericUpDownControl_Tone2Duration.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_Tone2Duration.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_Tone2Duration.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_Tone2Duration.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_Tone2Duration.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_Tone2Duration.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_Tone2Duration.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_Tone2Duration.SettingSize = new System.Drawing.Size(225, 28);
            this.numbericUpDownControl_Tone2Duration.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_Tone2Duration.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_Gap1Duration
            // 
            this.numbericUpDownControl_Gap1Duration.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_Gap1Duration, "numbericUpDownControl_Gap1Duration");
            this.numbericUpDownControl_Gap1Duration.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_Gap1Duration.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_Gap1Duration.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_Gap1Duration.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_Gap1Duration.Hexadecimal = false;
            this.numbericUpDownControl_Gap1Duration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_Gap1Duration.isOdd = false;
            this.numbericUpDownControl_Gap1Duration.isSecondParameter = false;
            this.numbericUpDownControl_Gap1Duration.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numbericUpDownControl_Gap1Duration.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_Gap1Duration.Name = "numbericUpDownControl_Gap1Duration";
            this.numbericUpDownControl_Gap1Duration.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_Gap1Duration.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_Gap1Duration.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_Gap1Duration.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_Gap1Duration.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_Gap1Duration.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_Gap1Duration.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_Gap1Duration.SettingSize = new System.Drawing.Size(225, 28);
            this.numbericUpDownControl_Gap1Duration.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_Gap1Duration.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_Tone1Duration
            // 
            this.numbericUpDownControl_Tone1Duration.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.numbericUpDownControl_Tone1Duration, "numbericUpDownControl_Tone1Duration");
            this.numbericUpDownControl_Tone1Duration.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_Tone1Duration.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_Tone1Duration.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_Tone1Duration.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_Tone1Duration.Hexadecimal = false;
            this.numbericUpDownControl_Tone1Duration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_Tone1Duration.isOdd = true;
            this.numbericUpDownControl_Tone1Duration.isSecondParameter = false;
            this.numbericUpDownControl_Tone1Duration.Maximum = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this.numbericUpDownControl_Tone1Duration.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numbericUpDownControl_Tone1Duration.Name = "numbericUpDownControl_Tone1Duration";
            this.numbericUpDownControl_Tone1Duration.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_Tone1Duration.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_Tone1Duration.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_Tone1Duration.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_Tone1Duration.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_Tone1Duration.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_Tone1Duration.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_Tone1Duration.SettingSize = new System.Drawing.Size(225, 28);
            this.numbericUpDownControl_Tone1Duration.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_Tone1Duration.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // comboBoxControl_2ToneTable
            // 
            this.comboBoxControl_2ToneTable.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_2ToneTable, "comboBoxControl_2ToneTable");
            this.comboBoxControl_2ToneTable.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_2ToneTable.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_2ToneTable.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_2ToneTable.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_2ToneTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_2ToneTable.FormatString = "";
            this.comboBoxControl_2ToneTable.FormattingEnabled = true;
            this.comboBoxControl_2ToneTable.isOdd = false;
            this.comboBoxControl_2ToneTable.isSecondParameter = false;
            this.comboBoxControl_2ToneTable.Name = "comboBoxControl_2ToneTable";
            this.comboBoxControl_2ToneTable.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_2ToneTable.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_2ToneTable.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_2ToneTable.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_2ToneTable.SettingAutoSize = false;
            this.comboBoxControl_2ToneTable.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_2ToneTable.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_2ToneTable.SettingLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_2ToneTable.SettingSize = new System.Drawing.Size(225, 28);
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
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(225, 28);
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // TwoToneSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "TwoToneSetting";
            resources.ApplyResources(this, "$this");
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


        ParameterNumbericUpDownControl numbericUpDownControl_preTime_2Tone;
        StepNoteControl stepNoteControl1;
        ParameterHeaderControl parameterHeaderControl1;
        ParameterNumbericUpDownControl numbericUpDownControl_SignalDetectWaitTime;
        ParameterNumbericUpDownControl numbericUpDownControl_signalingActivityTimeout_2Tone;
        ParameterNumbericUpDownControl numbericUpDownControl_rxTimeout;
        ParameterNumbericUpDownControl numbericUpDownControl_longToneRxTimeout;
        ParameterNumbericUpDownControl numbericUpDownControl_longToneGap;
        ParameterNumbericUpDownControl numbericUpDownControl_longToneDuration;
        ParameterNumbericUpDownControl numbericUpDownControl_Gap2Duration;
        ParameterNumbericUpDownControl numbericUpDownControl_Tone2Duration;
        ParameterNumbericUpDownControl numbericUpDownControl_Gap1Duration;
        ParameterNumbericUpDownControl numbericUpDownControl_Tone1Duration;
        ParameterComboBoxControl comboBoxControl_2ToneTable;

    }
}
