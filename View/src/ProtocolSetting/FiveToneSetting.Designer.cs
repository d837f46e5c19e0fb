namespace View.ProtocolSetting
{
    partial class FiveToneSetting
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiveToneSetting));
            this.comboBoxControl_5ToneTable = new View.BaseControl.ParameterComboBoxControl();
            this.panel_toneTable = new Raldafen.Controls.FoucePanel();
            this.comboBoxControl_link2Tone = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_ackTone = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_groupTone = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_repeaterTone = new View.BaseControl.ParameterComboBoxControl();
            this.numbericUpDownControl_toneF = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_toneE = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_toneD = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_toneC = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_toneB = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_toneA = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_tone9 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_tone8 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_tone7 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_tone6 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_tone5 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_tone4 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_tone3 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_tone2 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_tone1 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_tone0 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.comboBoxControl_sourceIDFlag = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_link2Type = new View.BaseControl.ParameterComboBoxControl();
            this.numbericUpDownControl_NormalDigitDuration = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_1stSourceIDDuration = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_1stDestIDDuration = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_LinkrDuration = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_link1Duration = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_link2Duration = new View.BaseControl.ParameterNumbericUpDownControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_toneTable.SuspendLayout();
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
            this.panel_control.Controls.Add(this.numbericUpDownControl_link2Duration);
            this.panel_control.Controls.Add(this.numbericUpDownControl_link1Duration);
            this.panel_control.Controls.Add(this.numbericUpDownControl_LinkrDuration);
            this.panel_control.Controls.Add(this.numbericUpDownControl_1stDestIDDuration);
            this.panel_control.Controls.Add(this.numbericUpDownControl_1stSourceIDDuration);
            this.panel_control.Controls.Add(this.numbericUpDownControl_NormalDigitDuration);
            this.panel_control.Controls.Add(this.comboBoxControl_link2Type);
            this.panel_control.Controls.Add(this.comboBoxControl_sourceIDFlag);
            this.panel_control.Controls.Add(this.panel_toneTable);
            this.panel_control.Controls.Add(this.comboBoxControl_5ToneTable);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // comboBoxControl_5ToneTable
            // 
            this.comboBoxControl_5ToneTable.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_5ToneTable, "comboBoxControl_5ToneTable");
            this.comboBoxControl_5ToneTable.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_5ToneTable.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_5ToneTable.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_5ToneTable.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_5ToneTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_5ToneTable.FormatString = "";
            this.comboBoxControl_5ToneTable.FormattingEnabled = true;
            this.comboBoxControl_5ToneTable.isOdd = false;
            this.comboBoxControl_5ToneTable.isSecondParameter = false;
            this.comboBoxControl_5ToneTable.Name = "comboBoxControl_5ToneTable";
            this.comboBoxControl_5ToneTable.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_5ToneTable.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_5ToneTable.ParameterLocation = new System.Drawing.Point(18, 0);
            this.comboBoxControl_5ToneTable.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_5ToneTable.SettingAutoSize = false;
            this.comboBoxControl_5ToneTable.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_5ToneTable.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_5ToneTable.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_5ToneTable.SettingSize = new System.Drawing.Size(240, 28);
            this.comboBoxControl_5ToneTable.TriangleVisible = true;
            // 
            // panel_toneTable
            // 
            this.panel_toneTable.Controls.Add(this.comboBoxControl_link2Tone);
            this.panel_toneTable.Controls.Add(this.comboBoxControl_ackTone);
            this.panel_toneTable.Controls.Add(this.comboBoxControl_groupTone);
            this.panel_toneTable.Controls.Add(this.comboBoxControl_repeaterTone);
            this.panel_toneTable.Controls.Add(this.numbericUpDownControl_toneF);
            this.panel_toneTable.Controls.Add(this.numbericUpDownControl_toneE);
            this.panel_toneTable.Controls.Add(this.numbericUpDownControl_toneD);
            this.panel_toneTable.Controls.Add(this.numbericUpDownControl_toneC);
            this.panel_toneTable.Controls.Add(this.numbericUpDownControl_toneB);
            this.panel_toneTable.Controls.Add(this.numbericUpDownControl_toneA);
            this.panel_toneTable.Controls.Add(this.numbericUpDownControl_tone9);
            this.panel_toneTable.Controls.Add(this.numbericUpDownControl_tone8);
            this.panel_toneTable.Controls.Add(this.numbericUpDownControl_tone7);
            this.panel_toneTable.Controls.Add(this.numbericUpDownControl_tone6);
            this.panel_toneTable.Controls.Add(this.numbericUpDownControl_tone5);
            this.panel_toneTable.Controls.Add(this.numbericUpDownControl_tone4);
            this.panel_toneTable.Controls.Add(this.numbericUpDownControl_tone3);
            this.panel_toneTable.Controls.Add(this.numbericUpDownControl_tone2);
            this.panel_toneTable.Controls.Add(this.numbericUpDownControl_tone1);
            this.panel_toneTable.Controls.Add(this.numbericUpDownControl_tone0);
            resources.ApplyResources(this.panel_toneTable, "panel_toneTable");
            this.panel_toneTable.Name = "panel_toneTable";
            // 
            // comboBoxControl_link2Tone
            // 
            this.comboBoxControl_link2Tone.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_link2Tone, "comboBoxControl_link2Tone");
            this.comboBoxControl_link2Tone.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_link2Tone.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_link2Tone.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_link2Tone.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_link2Tone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_link2Tone.FormatString = "";
            this.comboBoxControl_link2Tone.FormattingEnabled = true;
            this.comboBoxControl_link2Tone.isOdd = false;
            this.comboBoxControl_link2Tone.isSecondParameter = true;
            this.comboBoxControl_link2Tone.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_link2Tone.Items"),
            resources.GetString("comboBoxControl_link2Tone.Items1"),
            resources.GetString("comboBoxControl_link2Tone.Items2"),
            resources.GetString("comboBoxControl_link2Tone.Items3"),
            resources.GetString("comboBoxControl_link2Tone.Items4"),
            resources.GetString("comboBoxControl_link2Tone.Items5"),
            resources.GetString("comboBoxControl_link2Tone.Items6"),
            resources.GetString("comboBoxControl_link2Tone.Items7"),
            resources.GetString("comboBoxControl_link2Tone.Items8"),
            resources.GetString("comboBoxControl_link2Tone.Items9"),
            resources.GetString("comboBoxControl_link2Tone.Items10"),
            resources.GetString("comboBoxControl_link2Tone.Items11"),
            resources.GetString("comboBoxControl_link2Tone.Items12"),
            resources.GetString("comboBoxControl_link2Tone.Items13"),
            resources.GetString("comboBoxControl_link2Tone.Items14"),
            resources.GetString("comboBoxControl_link2Tone.Items15")});
            this.comboBoxControl_link2Tone.Name = "comboBoxControl_link2Tone";
            this.comboBoxControl_link2Tone.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_link2Tone.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxControl_link2Tone.ParameterLocation = new System.Drawing.Point(18, 0);
            this.comboBoxControl_link2Tone.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_link2Tone.SettingAutoSize = false;
            this.comboBoxControl_link2Tone.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_link2Tone.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_link2Tone.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_link2Tone.SettingSize = new System.Drawing.Size(240, 28);
            // 
            // comboBoxControl_ackTone
            // 
            this.comboBoxControl_ackTone.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.comboBoxControl_ackTone, "comboBoxControl_ackTone");
            this.comboBoxControl_ackTone.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_ackTone.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_ackTone.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_ackTone.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_ackTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_ackTone.FormatString = "";
            this.comboBoxControl_ackTone.FormattingEnabled = true;
            this.comboBoxControl_ackTone.isOdd = true;
            this.comboBoxControl_ackTone.isSecondParameter = true;
            this.comboBoxControl_ackTone.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_ackTone.Items"),
            resources.GetString("comboBoxControl_ackTone.Items1"),
            resources.GetString("comboBoxControl_ackTone.Items2"),
            resources.GetString("comboBoxControl_ackTone.Items3"),
            resources.GetString("comboBoxControl_ackTone.Items4"),
            resources.GetString("comboBoxControl_ackTone.Items5"),
            resources.GetString("comboBoxControl_ackTone.Items6"),
            resources.GetString("comboBoxControl_ackTone.Items7"),
            resources.GetString("comboBoxControl_ackTone.Items8"),
            resources.GetString("comboBoxControl_ackTone.Items9"),
            resources.GetString("comboBoxControl_ackTone.Items10"),
            resources.GetString("comboBoxControl_ackTone.Items11"),
            resources.GetString("comboBoxControl_ackTone.Items12"),
            resources.GetString("comboBoxControl_ackTone.Items13"),
            resources.GetString("comboBoxControl_ackTone.Items14"),
            resources.GetString("comboBoxControl_ackTone.Items15")});
            this.comboBoxControl_ackTone.Name = "comboBoxControl_ackTone";
            this.comboBoxControl_ackTone.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_ackTone.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxControl_ackTone.ParameterLocation = new System.Drawing.Point(18, 0);
            this.comboBoxControl_ackTone.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_ackTone.SettingAutoSize = false;
            this.comboBoxControl_ackTone.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_ackTone.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_ackTone.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_ackTone.SettingSize = new System.Drawing.Size(240, 28);
            // 
            // comboBoxControl_groupTone
            // 
            this.comboBoxControl_groupTone.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_groupTone, "comboBoxControl_groupTone");
            this.comboBoxControl_groupTone.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_groupTone.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_groupTone.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_groupTone.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_groupTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_groupTone.FormatString = "";
            this.comboBoxControl_groupTone.FormattingEnabled = true;
            this.comboBoxControl_groupTone.isOdd = false;
            this.comboBoxControl_groupTone.isSecondParameter = true;
            this.comboBoxControl_groupTone.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_groupTone.Items"),
            resources.GetString("comboBoxControl_groupTone.Items1"),
            resources.GetString("comboBoxControl_groupTone.Items2"),
            resources.GetString("comboBoxControl_groupTone.Items3"),
            resources.GetString("comboBoxControl_groupTone.Items4"),
            resources.GetString("comboBoxControl_groupTone.Items5"),
            resources.GetString("comboBoxControl_groupTone.Items6"),
            resources.GetString("comboBoxControl_groupTone.Items7"),
            resources.GetString("comboBoxControl_groupTone.Items8"),
            resources.GetString("comboBoxControl_groupTone.Items9"),
            resources.GetString("comboBoxControl_groupTone.Items10"),
            resources.GetString("comboBoxControl_groupTone.Items11"),
            resources.GetString("comboBoxControl_groupTone.Items12"),
            resources.GetString("comboBoxControl_groupTone.Items13"),
            resources.GetString("comboBoxControl_groupTone.Items14"),
            resources.GetString("comboBoxControl_groupTone.Items15")});
            this.comboBoxControl_groupTone.Name = "comboBoxControl_groupTone";
            this.comboBoxControl_groupTone.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_groupTone.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxControl_groupTone.ParameterLocation = new System.Drawing.Point(18, 0);
            this.comboBoxControl_groupTone.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_groupTone.SettingAutoSize = false;
            this.comboBoxControl_groupTone.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_groupTone.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_groupTone.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_groupTone.SettingSize = new System.Drawing.Size(240, 28);
            // 
            // comboBoxControl_repeaterTone
            // 
            this.comboBoxControl_repeaterTone.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.comboBoxControl_repeaterTone, "comboBoxControl_repeaterTone");
            this.comboBoxControl_repeaterTone.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_repeaterTone.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_repeaterTone.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_repeaterTone.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_repeaterTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_repeaterTone.FormatString = "";
            this.comboBoxControl_repeaterTone.FormattingEnabled = true;
            this.comboBoxControl_repeaterTone.isOdd = true;
            this.comboBoxControl_repeaterTone.isSecondParameter = true;
            this.comboBoxControl_repeaterTone.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_repeaterTone.Items"),
            resources.GetString("comboBoxControl_repeaterTone.Items1"),
            resources.GetString("comboBoxControl_repeaterTone.Items2"),
            resources.GetString("comboBoxControl_repeaterTone.Items3"),
            resources.GetString("comboBoxControl_repeaterTone.Items4"),
            resources.GetString("comboBoxControl_repeaterTone.Items5"),
            resources.GetString("comboBoxControl_repeaterTone.Items6"),
            resources.GetString("comboBoxControl_repeaterTone.Items7"),
            resources.GetString("comboBoxControl_repeaterTone.Items8"),
            resources.GetString("comboBoxControl_repeaterTone.Items9"),
            resources.GetString("comboBoxControl_repeaterTone.Items10"),
            resources.GetString("comboBoxControl_repeaterTone.Items11"),
            resources.GetString("comboBoxControl_repeaterTone.Items12"),
            resources.GetString("comboBoxControl_repeaterTone.Items13"),
            resources.GetString("comboBoxControl_repeaterTone.Items14"),
            resources.GetString("comboBoxControl_repeaterTone.Items15")});
            this.comboBoxControl_repeaterTone.Name = "comboBoxControl_repeaterTone";
            this.comboBoxControl_repeaterTone.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_repeaterTone.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxControl_repeaterTone.ParameterLocation = new System.Drawing.Point(18, 0);
            this.comboBoxControl_repeaterTone.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_repeaterTone.SettingAutoSize = false;
            this.comboBoxControl_repeaterTone.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_repeaterTone.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_repeaterTone.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_repeaterTone.SettingSize = new System.Drawing.Size(240, 28);
            // 
            // numbericUpDownControl_toneF
            // 
            this.numbericUpDownControl_toneF.BackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneF.DecimalPlaces = 1;
            resources.ApplyResources(this.numbericUpDownControl_toneF, "numbericUpDownControl_toneF");
            this.numbericUpDownControl_toneF.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneF.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_toneF.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_toneF.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_toneF.Hexadecimal = false;
            this.numbericUpDownControl_toneF.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_toneF.isOdd = false;
            this.numbericUpDownControl_toneF.isSecondParameter = true;
            this.numbericUpDownControl_toneF.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numbericUpDownControl_toneF.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numbericUpDownControl_toneF.Name = "numbericUpDownControl_toneF";
            this.numbericUpDownControl_toneF.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneF.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_toneF.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_toneF.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_toneF.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneF.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_toneF.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_toneF.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_toneF.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_toneF.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_toneE
            // 
            this.numbericUpDownControl_toneE.BackColor = System.Drawing.Color.Gainsboro;
            this.numbericUpDownControl_toneE.DecimalPlaces = 1;
            resources.ApplyResources(this.numbericUpDownControl_toneE, "numbericUpDownControl_toneE");
            this.numbericUpDownControl_toneE.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneE.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_toneE.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_toneE.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_toneE.Hexadecimal = false;
            this.numbericUpDownControl_toneE.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_toneE.isOdd = true;
            this.numbericUpDownControl_toneE.isSecondParameter = true;
            this.numbericUpDownControl_toneE.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numbericUpDownControl_toneE.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numbericUpDownControl_toneE.Name = "numbericUpDownControl_toneE";
            this.numbericUpDownControl_toneE.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneE.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_toneE.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_toneE.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_toneE.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneE.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_toneE.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_toneE.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_toneE.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_toneE.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_toneD
            // 
            this.numbericUpDownControl_toneD.BackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneD.DecimalPlaces = 1;
            resources.ApplyResources(this.numbericUpDownControl_toneD, "numbericUpDownControl_toneD");
            this.numbericUpDownControl_toneD.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneD.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_toneD.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_toneD.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_toneD.Hexadecimal = false;
            this.numbericUpDownControl_toneD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_toneD.isOdd = false;
            this.numbericUpDownControl_toneD.isSecondParameter = true;
            this.numbericUpDownControl_toneD.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numbericUpDownControl_toneD.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numbericUpDownControl_toneD.Name = "numbericUpDownControl_toneD";
            this.numbericUpDownControl_toneD.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneD.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_toneD.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_toneD.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_toneD.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneD.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_toneD.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_toneD.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_toneD.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_toneD.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_toneC
            // 
            this.numbericUpDownControl_toneC.BackColor = System.Drawing.Color.Gainsboro;
            this.numbericUpDownControl_toneC.DecimalPlaces = 1;
            resources.ApplyResources(this.numbericUpDownControl_toneC, "numbericUpDownControl_toneC");
            this.numbericUpDownControl_toneC.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneC.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_toneC.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_toneC.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_toneC.Hexadecimal = false;
            this.numbericUpDownControl_toneC.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_toneC.isOdd = true;
            this.numbericUpDownControl_toneC.isSecondParameter = true;
            this.numbericUpDownControl_toneC.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numbericUpDownControl_toneC.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numbericUpDownControl_toneC.Name = "numbericUpDownControl_toneC";
            this.numbericUpDownControl_toneC.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneC.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_toneC.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_toneC.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_toneC.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneC.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_toneC.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_toneC.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_toneC.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_toneC.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_toneB
            // 
            this.numbericUpDownControl_toneB.BackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneB.DecimalPlaces = 1;
            resources.ApplyResources(this.numbericUpDownControl_toneB, "numbericUpDownControl_toneB");
            this.numbericUpDownControl_toneB.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneB.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_toneB.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_toneB.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_toneB.Hexadecimal = false;
            this.numbericUpDownControl_toneB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_toneB.isOdd = false;
            this.numbericUpDownControl_toneB.isSecondParameter = true;
            this.numbericUpDownControl_toneB.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numbericUpDownControl_toneB.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numbericUpDownControl_toneB.Name = "numbericUpDownControl_toneB";
            this.numbericUpDownControl_toneB.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneB.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_toneB.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_toneB.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_toneB.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneB.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_toneB.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_toneB.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_toneB.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_toneB.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_toneA
            // 
            this.numbericUpDownControl_toneA.BackColor = System.Drawing.Color.Gainsboro;
            this.numbericUpDownControl_toneA.DecimalPlaces = 1;
            resources.ApplyResources(this.numbericUpDownControl_toneA, "numbericUpDownControl_toneA");
            this.numbericUpDownControl_toneA.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneA.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_toneA.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_toneA.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_toneA.Hexadecimal = false;
            this.numbericUpDownControl_toneA.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_toneA.isOdd = true;
            this.numbericUpDownControl_toneA.isSecondParameter = true;
            this.numbericUpDownControl_toneA.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numbericUpDownControl_toneA.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numbericUpDownControl_toneA.Name = "numbericUpDownControl_toneA";
            this.numbericUpDownControl_toneA.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneA.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_toneA.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_toneA.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_toneA.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_toneA.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_toneA.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_toneA.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_toneA.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_toneA.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_tone9
            // 
            this.numbericUpDownControl_tone9.BackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone9.DecimalPlaces = 1;
            resources.ApplyResources(this.numbericUpDownControl_tone9, "numbericUpDownControl_tone9");
            this.numbericUpDownControl_tone9.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone9.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_tone9.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_tone9.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_tone9.Hexadecimal = false;
            this.numbericUpDownControl_tone9.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_tone9.isOdd = false;
            this.numbericUpDownControl_tone9.isSecondParameter = true;
            this.numbericUpDownControl_tone9.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numbericUpDownControl_tone9.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numbericUpDownControl_tone9.Name = "numbericUpDownControl_tone9";
            this.numbericUpDownControl_tone9.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone9.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_tone9.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_tone9.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_tone9.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone9.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_tone9.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_tone9.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_tone9.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_tone9.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_tone8
            // 
            this.numbericUpDownControl_tone8.BackColor = System.Drawing.Color.Gainsboro;
            this.numbericUpDownControl_tone8.DecimalPlaces = 1;
            resources.ApplyResources(this.numbericUpDownControl_tone8, "numbericUpDownControl_tone8");
            this.numbericUpDownControl_tone8.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone8.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_tone8.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_tone8.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_tone8.Hexadecimal = false;
            this.numbericUpDownControl_tone8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_tone8.isOdd = true;
            this.numbericUpDownControl_tone8.isSecondParameter = true;
            this.numbericUpDownControl_tone8.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numbericUpDownControl_tone8.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numbericUpDownControl_tone8.Name = "numbericUpDownControl_tone8";
            this.numbericUpDownControl_tone8.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone8.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_tone8.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_tone8.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_tone8.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone8.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_tone8.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_tone8.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_tone8.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_tone8.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_tone7
            // 
            this.numbericUpDownControl_tone7.BackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone7.DecimalPlaces = 1;
            resources.ApplyResources(this.numbericUpDownControl_tone7, "numbericUpDownControl_tone7");
            this.numbericUpDownControl_tone7.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone7.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_tone7.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_tone7.DefaultTextSize = new System.Drawing.Size(200, 31);
            this.numbericUpDownControl_tone7.Hexadecimal = false;
            this.numbericUpDownControl_tone7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_tone7.isOdd = false;
            this.numbericUpDownControl_tone7.isSecondParameter = true;
            this.numbericUpDownControl_tone7.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numbericUpDownControl_tone7.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numbericUpDownControl_tone7.Name = "numbericUpDownControl_tone7";
            this.numbericUpDownControl_tone7.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone7.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_tone7.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_tone7.ParameterSize = new System.Drawing.Size(200, 31);
            this.numbericUpDownControl_tone7.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone7.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_tone7.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_tone7.SettingSize = new System.Drawing.Size(240, 31);
            this.numbericUpDownControl_tone7.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_tone7.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_tone6
            // 
            this.numbericUpDownControl_tone6.BackColor = System.Drawing.Color.Gainsboro;
            this.numbericUpDownControl_tone6.DecimalPlaces = 1;
            resources.ApplyResources(this.numbericUpDownControl_tone6, "numbericUpDownControl_tone6");
            this.numbericUpDownControl_tone6.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone6.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_tone6.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_tone6.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_tone6.Hexadecimal = false;
            this.numbericUpDownControl_tone6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_tone6.isOdd = true;
            this.numbericUpDownControl_tone6.isSecondParameter = true;
            this.numbericUpDownControl_tone6.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numbericUpDownControl_tone6.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numbericUpDownControl_tone6.Name = "numbericUpDownControl_tone6";
            this.numbericUpDownControl_tone6.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone6.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_tone6.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_tone6.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_tone6.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone6.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_tone6.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_tone6.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_tone6.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_tone6.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_tone5
            // 
            this.numbericUpDownControl_tone5.BackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone5.DecimalPlaces = 1;
            resources.ApplyResources(this.numbericUpDownControl_tone5, "numbericUpDownControl_tone5");
            this.numbericUpDownControl_tone5.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone5.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_tone5.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_tone5.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_tone5.Hexadecimal = false;
            this.numbericUpDownControl_tone5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_tone5.isOdd = false;
            this.numbericUpDownControl_tone5.isSecondParameter = true;
            this.numbericUpDownControl_tone5.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numbericUpDownControl_tone5.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numbericUpDownControl_tone5.Name = "numbericUpDownControl_tone5";
            this.numbericUpDownControl_tone5.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone5.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_tone5.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_tone5.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_tone5.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone5.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_tone5.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_tone5.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_tone5.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_tone5.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_tone4
            // 
            this.numbericUpDownControl_tone4.BackColor = System.Drawing.Color.Gainsboro;
            this.numbericUpDownControl_tone4.DecimalPlaces = 1;
            resources.ApplyResources(this.numbericUpDownControl_tone4, "numbericUpDownControl_tone4");
            this.numbericUpDownControl_tone4.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone4.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_tone4.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_tone4.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_tone4.Hexadecimal = false;
            this.numbericUpDownControl_tone4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_tone4.isOdd = true;
            this.numbericUpDownControl_tone4.isSecondParameter = true;
            this.numbericUpDownControl_tone4.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numbericUpDownControl_tone4.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numbericUpDownControl_tone4.Name = "numbericUpDownControl_tone4";
            this.numbericUpDownControl_tone4.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone4.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_tone4.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_tone4.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_tone4.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone4.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_tone4.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_tone4.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_tone4.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_tone4.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_tone3
            // 
            this.numbericUpDownControl_tone3.BackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone3.DecimalPlaces = 1;
            resources.ApplyResources(this.numbericUpDownControl_tone3, "numbericUpDownControl_tone3");
            this.numbericUpDownControl_tone3.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone3.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_tone3.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_tone3.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_tone3.Hexadecimal = false;
            this.numbericUpDownControl_tone3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_tone3.isOdd = false;
            this.numbericUpDownControl_tone3.isSecondParameter = true;
            this.numbericUpDownControl_tone3.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numbericUpDownControl_tone3.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numbericUpDownControl_tone3.Name = "numbericUpDownControl_tone3";
            this.numbericUpDownControl_tone3.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone3.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_tone3.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_tone3.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_tone3.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone3.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_tone3.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_tone3.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_tone3.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_tone3.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_tone2
            // 
            this.numbericUpDownControl_tone2.BackColor = System.Drawing.Color.Gainsboro;
            this.numbericUpDownControl_tone2.DecimalPlaces = 1;
            resources.ApplyResources(this.numbericUpDownControl_tone2, "numbericUpDownControl_tone2");
            this.numbericUpDownControl_tone2.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone2.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_tone2.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_tone2.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_tone2.Hexadecimal = false;
            this.numbericUpDownControl_tone2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_tone2.isOdd = true;
            this.numbericUpDownControl_tone2.isSecondParameter = true;
            this.numbericUpDownControl_tone2.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numbericUpDownControl_tone2.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numbericUpDownControl_tone2.Name = "numbericUpDownControl_tone2";
            this.numbericUpDownControl_tone2.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone2.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_tone2.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_tone2.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_tone2.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone2.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_tone2.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_tone2.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_tone2.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_tone2.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_tone1
            // 
            this.numbericUpDownControl_tone1.BackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone1.DecimalPlaces = 1;
            resources.ApplyResources(this.numbericUpDownControl_tone1, "numbericUpDownControl_tone1");
            this.numbericUpDownControl_tone1.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone1.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_tone1.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_tone1.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_tone1.Hexadecimal = false;
            this.numbericUpDownControl_tone1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_tone1.isOdd = false;
            this.numbericUpDownControl_tone1.isSecondParameter = true;
            this.numbericUpDownControl_tone1.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numbericUpDownControl_tone1.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numbericUpDownControl_tone1.Name = "numbericUpDownControl_tone1";
            this.numbericUpDownControl_tone1.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone1.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_tone1.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_tone1.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_tone1.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone1.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_tone1.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_tone1.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_tone1.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_tone1.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_tone0
            // 
            this.numbericUpDownControl_tone0.BackColor = System.Drawing.Color.Gainsboro;
            this.numbericUpDownControl_tone0.DecimalPlaces = 1;
            resources.ApplyResources(this.numbericUpDownControl_tone0, "numbericUpDownControl_tone0");
            this.numbericUpDownControl_tone0.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone0.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_tone0.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_tone0.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_tone0.Hexadecimal = false;
            this.numbericUpDownControl_tone0.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_tone0.isOdd = true;
            this.numbericUpDownControl_tone0.isSecondParameter = true;
            this.numbericUpDownControl_tone0.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numbericUpDownControl_tone0.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numbericUpDownControl_tone0.Name = "numbericUpDownControl_tone0";
            this.numbericUpDownControl_tone0.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone0.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_tone0.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_tone0.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_tone0.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone0.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_tone0.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_tone0.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_tone0.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_tone0.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // comboBoxControl_sourceIDFlag
            // 
            this.comboBoxControl_sourceIDFlag.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxControl_sourceIDFlag.ComboBoxWidth = 240;
            resources.ApplyResources(this.comboBoxControl_sourceIDFlag, "comboBoxControl_sourceIDFlag");
            this.comboBoxControl_sourceIDFlag.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_sourceIDFlag.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_sourceIDFlag.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_sourceIDFlag.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_sourceIDFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_sourceIDFlag.FormatString = "";
            this.comboBoxControl_sourceIDFlag.FormattingEnabled = true;
            this.comboBoxControl_sourceIDFlag.isOdd = true;
            this.comboBoxControl_sourceIDFlag.isSecondParameter = false;
            this.comboBoxControl_sourceIDFlag.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_sourceIDFlag.Items"),
            resources.GetString("comboBoxControl_sourceIDFlag.Items1"),
            resources.GetString("comboBoxControl_sourceIDFlag.Items2")});
            this.comboBoxControl_sourceIDFlag.Name = "comboBoxControl_sourceIDFlag";
            this.comboBoxControl_sourceIDFlag.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_sourceIDFlag.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_sourceIDFlag.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_sourceIDFlag.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_sourceIDFlag.SettingAutoSize = false;
            this.comboBoxControl_sourceIDFlag.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_sourceIDFlag.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_sourceIDFlag.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_sourceIDFlag.SettingSize = new System.Drawing.Size(240, 28);
            // 
            // comboBoxControl_link2Type
            // 
            this.comboBoxControl_link2Type.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_link2Type, "comboBoxControl_link2Type");
            this.comboBoxControl_link2Type.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_link2Type.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_link2Type.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_link2Type.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_link2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_link2Type.FormatString = "";
            this.comboBoxControl_link2Type.FormattingEnabled = true;
            this.comboBoxControl_link2Type.isOdd = false;
            this.comboBoxControl_link2Type.isSecondParameter = false;
            this.comboBoxControl_link2Type.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_link2Type.Items"),
            resources.GetString("comboBoxControl_link2Type.Items1")});
            this.comboBoxControl_link2Type.Name = "comboBoxControl_link2Type";
            this.comboBoxControl_link2Type.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_link2Type.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_link2Type.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_link2Type.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_link2Type.SettingAutoSize = false;
            this.comboBoxControl_link2Type.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_link2Type.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_link2Type.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_link2Type.SettingSize = new System.Drawing.Size(240, 28);
            // 
            // numbericUpDownControl_NormalDigitDuration
            // 
            this.numbericUpDownControl_NormalDigitDuration.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.numbericUpDownControl_NormalDigitDuration, "numbericUpDownControl_NormalDigitDuration");
            this.numbericUpDownControl_NormalDigitDuration.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_NormalDigitDuration.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_NormalDigitDuration.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_NormalDigitDuration.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_NormalDigitDuration.Hexadecimal = false;
            this.numbericUpDownControl_NormalDigitDuration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_NormalDigitDuration.isOdd = true;
            this.numbericUpDownControl_NormalDigitDuration.isSecondParameter = false;
            this.numbericUpDownControl_NormalDigitDuration.Maximum = new decimal(new int[] {
            2550,
            0,
            0,
            0});
            this.numbericUpDownControl_NormalDigitDuration.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numbericUpDownControl_NormalDigitDuration.Name = "numbericUpDownControl_NormalDigitDuration";
            this.numbericUpDownControl_NormalDigitDuration.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_NormalDigitDuration.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_NormalDigitDuration.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_NormalDigitDuration.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_NormalDigitDuration.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_NormalDigitDuration.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_NormalDigitDuration.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_NormalDigitDuration.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_NormalDigitDuration.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_NormalDigitDuration.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_1stSourceIDDuration
            // 
            this.numbericUpDownControl_1stSourceIDDuration.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_1stSourceIDDuration, "numbericUpDownControl_1stSourceIDDuration");
            this.numbericUpDownControl_1stSourceIDDuration.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_1stSourceIDDuration.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_1stSourceIDDuration.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_1stSourceIDDuration.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_1stSourceIDDuration.Hexadecimal = false;
            this.numbericUpDownControl_1stSourceIDDuration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_1stSourceIDDuration.isOdd = false;
            this.numbericUpDownControl_1stSourceIDDuration.isSecondParameter = false;
            this.numbericUpDownControl_1stSourceIDDuration.Maximum = new decimal(new int[] {
            2550,
            0,
            0,
            0});
            this.numbericUpDownControl_1stSourceIDDuration.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numbericUpDownControl_1stSourceIDDuration.Name = "numbericUpDownControl_1stSourceIDDuration";
            this.numbericUpDownControl_1stSourceIDDuration.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_1stSourceIDDuration.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_1stSourceIDDuration.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_1stSourceIDDuration.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_1stSourceIDDuration.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_1stSourceIDDuration.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_1stSourceIDDuration.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_1stSourceIDDuration.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_1stSourceIDDuration.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_1stSourceIDDuration.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_1stDestIDDuration
            // 
            this.numbericUpDownControl_1stDestIDDuration.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.numbericUpDownControl_1stDestIDDuration, "numbericUpDownControl_1stDestIDDuration");
            this.numbericUpDownControl_1stDestIDDuration.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_1stDestIDDuration.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_1stDestIDDuration.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_1stDestIDDuration.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_1stDestIDDuration.Hexadecimal = false;
            this.numbericUpDownControl_1stDestIDDuration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_1stDestIDDuration.isOdd = true;
            this.numbericUpDownControl_1stDestIDDuration.isSecondParameter = false;
            this.numbericUpDownControl_1stDestIDDuration.Maximum = new decimal(new int[] {
            2550,
            0,
            0,
            0});
            this.numbericUpDownControl_1stDestIDDuration.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numbericUpDownControl_1stDestIDDuration.Name = "numbericUpDownControl_1stDestIDDuration";
            this.numbericUpDownControl_1stDestIDDuration.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_1stDestIDDuration.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_1stDestIDDuration.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_1stDestIDDuration.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_1stDestIDDuration.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_1stDestIDDuration.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_1stDestIDDuration.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_1stDestIDDuration.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_1stDestIDDuration.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_1stDestIDDuration.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_LinkrDuration
            // 
            this.numbericUpDownControl_LinkrDuration.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_LinkrDuration, "numbericUpDownControl_LinkrDuration");
            this.numbericUpDownControl_LinkrDuration.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_LinkrDuration.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_LinkrDuration.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_LinkrDuration.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_LinkrDuration.Hexadecimal = false;
            this.numbericUpDownControl_LinkrDuration.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numbericUpDownControl_LinkrDuration.isOdd = false;
            this.numbericUpDownControl_LinkrDuration.isSecondParameter = false;
            this.numbericUpDownControl_LinkrDuration.Maximum = new decimal(new int[] {
            2550,
            0,
            0,
            0});
            this.numbericUpDownControl_LinkrDuration.Minimum = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.numbericUpDownControl_LinkrDuration.Name = "numbericUpDownControl_LinkrDuration";
            this.numbericUpDownControl_LinkrDuration.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_LinkrDuration.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_LinkrDuration.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_LinkrDuration.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_LinkrDuration.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_LinkrDuration.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_LinkrDuration.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_LinkrDuration.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_LinkrDuration.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_LinkrDuration.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_link1Duration
            // 
            this.numbericUpDownControl_link1Duration.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.numbericUpDownControl_link1Duration, "numbericUpDownControl_link1Duration");
            this.numbericUpDownControl_link1Duration.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_link1Duration.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_link1Duration.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_link1Duration.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_link1Duration.Hexadecimal = false;
            this.numbericUpDownControl_link1Duration.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numbericUpDownControl_link1Duration.isOdd = true;
            this.numbericUpDownControl_link1Duration.isSecondParameter = false;
            this.numbericUpDownControl_link1Duration.Maximum = new decimal(new int[] {
            2550,
            0,
            0,
            0});
            this.numbericUpDownControl_link1Duration.Minimum = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.numbericUpDownControl_link1Duration.Name = "numbericUpDownControl_link1Duration";
            this.numbericUpDownControl_link1Duration.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_link1Duration.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_link1Duration.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_link1Duration.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_link1Duration.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_link1Duration.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_link1Duration.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_link1Duration.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_link1Duration.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_link1Duration.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_link2Duration
            // 
            this.numbericUpDownControl_link2Duration.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_link2Duration, "numbericUpDownControl_link2Duration");
            this.numbericUpDownControl_link2Duration.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_link2Duration.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_link2Duration.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_link2Duration.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_link2Duration.Hexadecimal = false;
            this.numbericUpDownControl_link2Duration.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numbericUpDownControl_link2Duration.isOdd = false;
            this.numbericUpDownControl_link2Duration.isSecondParameter = false;
            this.numbericUpDownControl_link2Duration.Maximum = new decimal(new int[] {
            2550,
            0,
            0,
            0});
            this.numbericUpDownControl_link2Duration.Minimum = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.numbericUpDownControl_link2Duration.Name = "numbericUpDownControl_link2Duration";
            this.numbericUpDownControl_link2Duration.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_link2Duration.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_link2Duration.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_link2Duration.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_link2Duration.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_link2Duration.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_link2Duration.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_link2Duration.SettingSize = new System.Drawing.Size(240, 28);
            this.numbericUpDownControl_link2Duration.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_link2Duration.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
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
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(240, 28);
            // 
            // FiveToneSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FiveToneSetting";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_toneTable.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_link2Duration;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_link1Duration;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_LinkrDuration;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_1stDestIDDuration;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_1stSourceIDDuration;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_NormalDigitDuration;
        private BaseControl.ParameterComboBoxControl comboBoxControl_link2Type;
        private BaseControl.ParameterComboBoxControl comboBoxControl_sourceIDFlag;
        private Raldafen.Controls.FoucePanel panel_toneTable;
        private BaseControl.ParameterComboBoxControl comboBoxControl_link2Tone;
        private BaseControl.ParameterComboBoxControl comboBoxControl_ackTone;
        private BaseControl.ParameterComboBoxControl comboBoxControl_groupTone;
        private BaseControl.ParameterComboBoxControl comboBoxControl_repeaterTone;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_toneF;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_toneE;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_toneD;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_toneC;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_toneB;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_toneA;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_tone9;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_tone8;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_tone7;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_tone6;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_tone5;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_tone4;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_tone3;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_tone2;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_tone1;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_tone0;
        private BaseControl.ParameterComboBoxControl comboBoxControl_5ToneTable;
        private BaseControl.StepNoteControl stepNoteControl1;
        private BaseControl.ParameterHeaderControl parameterHeaderControl1;

    }
}
