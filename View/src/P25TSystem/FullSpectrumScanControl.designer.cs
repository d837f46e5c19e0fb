using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using View.AddrBaseControl;
using View.BaseControl;
namespace View.P25TSystem
{
    partial class FullSpectrumScanControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FullSpectrumScanControl));
            this.digitAddrControl_SystemId = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.digitAddrControl_WacnID = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.textBoxControl_Alias = new View.BaseControl.ParameterTextBoxControl();
            this.checkBoxControl_scanFlag = new View.BaseControl.ParameterCheckBoxControl();
            this.numbericUpDownControl_rangeCount = new View.BaseControl.ParameterNumbericUpDownControl();
            this.panel_range1 = new Raldafen.Controls.FoucePanel();
            this.numbericUpDownControl_step1 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_End1 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_Start1 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.lableControl_rang1 = new View.BaseControl.ParameterBaseControl();
            this.panel_range2 = new Raldafen.Controls.FoucePanel();
            this.numbericUpDownControl_step2 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_End2 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_Start2 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.lableControl_rang2 = new View.BaseControl.ParameterBaseControl();
            this.panel_range3 = new Raldafen.Controls.FoucePanel();
            this.numbericUpDownControl_step3 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_End3 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_Start3 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.lableControl_rang3 = new View.BaseControl.ParameterBaseControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_range1.SuspendLayout();
            this.panel_range2.SuspendLayout();
            this.panel_range3.SuspendLayout();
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
            this.panel_control.Controls.Add(this.panel_range3);
            this.panel_control.Controls.Add(this.panel_range2);
            this.panel_control.Controls.Add(this.panel_range1);
            this.panel_control.Controls.Add(this.numbericUpDownControl_rangeCount);
            this.panel_control.Controls.Add(this.checkBoxControl_scanFlag);
            this.panel_control.Controls.Add(this.digitAddrControl_SystemId);
            this.panel_control.Controls.Add(this.digitAddrControl_WacnID);
            this.panel_control.Controls.Add(this.textBoxControl_Alias);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // digitAddrControl_SystemId
            // 
            this.digitAddrControl_SystemId.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.digitAddrControl_SystemId, "digitAddrControl_SystemId");
            this.digitAddrControl_SystemId.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_SystemId.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_SystemId.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_SystemId.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_SystemId.isOdd = false;
            this.digitAddrControl_SystemId.isSecondParameter = false;
            this.digitAddrControl_SystemId.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.digitAddrControl_SystemId.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.digitAddrControl_SystemId.Name = "digitAddrControl_SystemId";
            this.digitAddrControl_SystemId.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_SystemId.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_SystemId.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_SystemId.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.SettingEnabled = false;
            this.digitAddrControl_SystemId.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_SystemId.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_SystemId.SettingSize = new System.Drawing.Size(420, 28);
            this.digitAddrControl_SystemId.SettingVisible = true;
            this.digitAddrControl_SystemId.Unit = "-";
            this.digitAddrControl_SystemId.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_SystemId.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // digitAddrControl_WacnID
            // 
            this.digitAddrControl_WacnID.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.digitAddrControl_WacnID, "digitAddrControl_WacnID");
            this.digitAddrControl_WacnID.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_WacnID.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_WacnID.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_WacnID.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_WacnID.isOdd = true;
            this.digitAddrControl_WacnID.isSecondParameter = false;
            this.digitAddrControl_WacnID.Maximum = new decimal(new int[] {
            1048575,
            0,
            0,
            0});
            this.digitAddrControl_WacnID.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.digitAddrControl_WacnID.Name = "digitAddrControl_WacnID";
            this.digitAddrControl_WacnID.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_WacnID.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_WacnID.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_WacnID.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.SettingEnabled = false;
            this.digitAddrControl_WacnID.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_WacnID.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_WacnID.SettingSize = new System.Drawing.Size(420, 28);
            this.digitAddrControl_WacnID.SettingVisible = true;
            this.digitAddrControl_WacnID.Unit = "-";
            this.digitAddrControl_WacnID.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_WacnID.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // textBoxControl_Alias
            // 
            this.textBoxControl_Alias.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_Alias, "textBoxControl_Alias");
            this.textBoxControl_Alias.isOdd = false;
            this.textBoxControl_Alias.isSecondParameter = false;
            this.textBoxControl_Alias.Name = "textBoxControl_Alias";
            this.textBoxControl_Alias.PasswordChar = '\0';
            this.textBoxControl_Alias.SettingEnabled = false;
            this.textBoxControl_Alias.SettingTextBoxSize = new System.Drawing.Size(170, 23);
            this.textBoxControl_Alias.SettingTextMaxLength = 14;
            this.textBoxControl_Alias.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxControl_Alias.Settingwidth = 170;
            // 
            // checkBoxControl_scanFlag
            // 
            this.checkBoxControl_scanFlag.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.checkBoxControl_scanFlag, "checkBoxControl_scanFlag");
            this.checkBoxControl_scanFlag.isOdd = true;
            this.checkBoxControl_scanFlag.isSecondParameter = false;
            this.checkBoxControl_scanFlag.Name = "checkBoxControl_scanFlag";
            this.checkBoxControl_scanFlag.SettingChecked = false;
            // 
            // numbericUpDownControl_rangeCount
            // 
            this.numbericUpDownControl_rangeCount.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_rangeCount, "numbericUpDownControl_rangeCount");
            this.numbericUpDownControl_rangeCount.Hexadecimal = false;
            this.numbericUpDownControl_rangeCount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_rangeCount.isOdd = false;
            this.numbericUpDownControl_rangeCount.isSecondParameter = false;
            this.numbericUpDownControl_rangeCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_rangeCount.Name = "numbericUpDownControl_rangeCount";
            this.numbericUpDownControl_rangeCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // panel_range1
            // 
            this.panel_range1.Controls.Add(this.numbericUpDownControl_step1);
            this.panel_range1.Controls.Add(this.numbericUpDownControl_End1);
            this.panel_range1.Controls.Add(this.numbericUpDownControl_Start1);
            this.panel_range1.Controls.Add(this.lableControl_rang1);
            resources.ApplyResources(this.panel_range1, "panel_range1");
            this.panel_range1.Name = "panel_range1";
            // 
            // numbericUpDownControl_step1
            // 
            this.numbericUpDownControl_step1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_step1, "numbericUpDownControl_step1");
            this.numbericUpDownControl_step1.Hexadecimal = false;
            this.numbericUpDownControl_step1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_step1.isOdd = false;
            this.numbericUpDownControl_step1.isSecondParameter = true;
            this.numbericUpDownControl_step1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_step1.Name = "numbericUpDownControl_step1";
            this.numbericUpDownControl_step1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_End1
            // 
            this.numbericUpDownControl_End1.BackColor = System.Drawing.Color.Gainsboro;
            this.numbericUpDownControl_End1.DecimalPlaces = 5;
            resources.ApplyResources(this.numbericUpDownControl_End1, "numbericUpDownControl_End1");
            this.numbericUpDownControl_End1.Hexadecimal = false;
            this.numbericUpDownControl_End1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_End1.isOdd = true;
            this.numbericUpDownControl_End1.isSecondParameter = true;
            this.numbericUpDownControl_End1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_End1.Name = "numbericUpDownControl_End1";
            this.numbericUpDownControl_End1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_Start1
            // 
            this.numbericUpDownControl_Start1.BackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_Start1.DecimalPlaces = 5;
            resources.ApplyResources(this.numbericUpDownControl_Start1, "numbericUpDownControl_Start1");
            this.numbericUpDownControl_Start1.Hexadecimal = false;
            this.numbericUpDownControl_Start1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_Start1.isOdd = false;
            this.numbericUpDownControl_Start1.isSecondParameter = true;
            this.numbericUpDownControl_Start1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_Start1.Name = "numbericUpDownControl_Start1";
            this.numbericUpDownControl_Start1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lableControl_rang1
            // 
            this.lableControl_rang1.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.lableControl_rang1, "lableControl_rang1");
            this.lableControl_rang1.isOdd = true;
            this.lableControl_rang1.Name = "lableControl_rang1";
            // 
            // panel_range2
            // 
            this.panel_range2.Controls.Add(this.numbericUpDownControl_step2);
            this.panel_range2.Controls.Add(this.numbericUpDownControl_End2);
            this.panel_range2.Controls.Add(this.numbericUpDownControl_Start2);
            this.panel_range2.Controls.Add(this.lableControl_rang2);
            resources.ApplyResources(this.panel_range2, "panel_range2");
            this.panel_range2.Name = "panel_range2";
            // 
            // numbericUpDownControl_step2
            // 
            this.numbericUpDownControl_step2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_step2, "numbericUpDownControl_step2");
            this.numbericUpDownControl_step2.Hexadecimal = false;
            this.numbericUpDownControl_step2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_step2.isOdd = false;
            this.numbericUpDownControl_step2.isSecondParameter = true;
            this.numbericUpDownControl_step2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_step2.Name = "numbericUpDownControl_step2";
            this.numbericUpDownControl_step2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_End2
            // 
            this.numbericUpDownControl_End2.BackColor = System.Drawing.Color.Gainsboro;
            this.numbericUpDownControl_End2.DecimalPlaces = 5;
            resources.ApplyResources(this.numbericUpDownControl_End2, "numbericUpDownControl_End2");
            this.numbericUpDownControl_End2.Hexadecimal = false;
            this.numbericUpDownControl_End2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_End2.isOdd = true;
            this.numbericUpDownControl_End2.isSecondParameter = true;
            this.numbericUpDownControl_End2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_End2.Name = "numbericUpDownControl_End2";
            this.numbericUpDownControl_End2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_Start2
            // 
            this.numbericUpDownControl_Start2.BackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_Start2.DecimalPlaces = 5;
            resources.ApplyResources(this.numbericUpDownControl_Start2, "numbericUpDownControl_Start2");
            this.numbericUpDownControl_Start2.Hexadecimal = false;
            this.numbericUpDownControl_Start2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_Start2.isOdd = false;
            this.numbericUpDownControl_Start2.isSecondParameter = true;
            this.numbericUpDownControl_Start2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_Start2.Name = "numbericUpDownControl_Start2";
            this.numbericUpDownControl_Start2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lableControl_rang2
            // 
            this.lableControl_rang2.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.lableControl_rang2, "lableControl_rang2");
            this.lableControl_rang2.isOdd = true;
            this.lableControl_rang2.Name = "lableControl_rang2";
            // 
            // panel_range3
            // 
            this.panel_range3.Controls.Add(this.numbericUpDownControl_step3);
            this.panel_range3.Controls.Add(this.numbericUpDownControl_End3);
            this.panel_range3.Controls.Add(this.numbericUpDownControl_Start3);
            this.panel_range3.Controls.Add(this.lableControl_rang3);
            resources.ApplyResources(this.panel_range3, "panel_range3");
            this.panel_range3.Name = "panel_range3";
            // 
            // numbericUpDownControl_step3
            // 
            this.numbericUpDownControl_step3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_step3, "numbericUpDownControl_step3");
            this.numbericUpDownControl_step3.Hexadecimal = false;
            this.numbericUpDownControl_step3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_step3.isOdd = false;
            this.numbericUpDownControl_step3.isSecondParameter = true;
            this.numbericUpDownControl_step3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_step3.Name = "numbericUpDownControl_step3";
            this.numbericUpDownControl_step3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_End3
            // 
            this.numbericUpDownControl_End3.BackColor = System.Drawing.Color.Gainsboro;
            this.numbericUpDownControl_End3.DecimalPlaces = 5;
            resources.ApplyResources(this.numbericUpDownControl_End3, "numbericUpDownControl_End3");
            this.numbericUpDownControl_End3.Hexadecimal = false;
            this.numbericUpDownControl_End3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_End3.isOdd = true;
            this.numbericUpDownControl_End3.isSecondParameter = true;
            this.numbericUpDownControl_End3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_End3.Name = "numbericUpDownControl_End3";
            this.numbericUpDownControl_End3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_Start3
            // 
            this.numbericUpDownControl_Start3.BackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_Start3.DecimalPlaces = 5;
            resources.ApplyResources(this.numbericUpDownControl_Start3, "numbericUpDownControl_Start3");
            this.numbericUpDownControl_Start3.Hexadecimal = false;
            this.numbericUpDownControl_Start3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_Start3.isOdd = false;
            this.numbericUpDownControl_Start3.isSecondParameter = true;
            this.numbericUpDownControl_Start3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_Start3.Name = "numbericUpDownControl_Start3";
            this.numbericUpDownControl_Start3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lableControl_rang3
            // 
            this.lableControl_rang3.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.lableControl_rang3, "lableControl_rang3");
            this.lableControl_rang3.isOdd = true;
            this.lableControl_rang3.Name = "lableControl_rang3";
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // FullSpectrumScanControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FullSpectrumScanControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_range1.ResumeLayout(false);
            this.panel_range2.ResumeLayout(false);
            this.panel_range3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private ParameterDigitAddrControl digitAddrControl_SystemId;
        private ParameterDigitAddrControl digitAddrControl_WacnID;
        private ParameterTextBoxControl textBoxControl_Alias;
        private ParameterCheckBoxControl checkBoxControl_scanFlag;
        private ParameterNumbericUpDownControl numbericUpDownControl_rangeCount;
        private Raldafen.Controls.FoucePanel panel_range3;
        private ParameterNumbericUpDownControl numbericUpDownControl_step3;
        private ParameterNumbericUpDownControl numbericUpDownControl_End3;
        private ParameterNumbericUpDownControl numbericUpDownControl_Start3;
        private ParameterBaseControl lableControl_rang3;
        private Raldafen.Controls.FoucePanel panel_range2;
        private ParameterNumbericUpDownControl numbericUpDownControl_step2;
        private ParameterNumbericUpDownControl numbericUpDownControl_End2;
        private ParameterNumbericUpDownControl numbericUpDownControl_Start2;
        private ParameterBaseControl lableControl_rang2;
        private Raldafen.Controls.FoucePanel panel_range1;
        private ParameterNumbericUpDownControl numbericUpDownControl_step1;
        private ParameterNumbericUpDownControl numbericUpDownControl_End1;
        private ParameterNumbericUpDownControl numbericUpDownControl_Start1;
        private ParameterBaseControl lableControl_rang1;
        private ParameterHeaderControl parameterHeaderControl1;
        private StepNoteControl stepNoteControl1;
    }
}
