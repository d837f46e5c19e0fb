using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls;
using View.BaseControl;
using PpsLanguage.Properties;
namespace View.GeneralSetting
{
    partial class PowerSavingControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ParameterHeaderControl parameterHeaderControl1;
        private StepNoteControl stepNoteControl1;
        private ParameterNumbericUpDownControl numbericUpDownControl_PwrSavingCSQ;
        private ParameterNumbericUpDownControl numbericUpDownControl_PwrSavingP25T;
        private ParameterNumbericUpDownControl numbericUpDownControl_PwrSavingP25C;
        private ParameterNumbericUpDownControl numbericUpDownControl_PwrSavingDMR;
        private ParameterNumbericUpDownControl numbericUpDownControl_PwrSavingMDCUDC;
        private ParameterNumbericUpDownControl numbericUpDownControl_PwrSaving5Tone;
        private ParameterNumbericUpDownControl numbericUpDownControl_PwrSaving2Tone;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerSavingControl));
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.numbericUpDownControl_PwrSavingCSQ = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_PwrSaving2Tone = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_PwrSaving5Tone = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_PwrSavingMDCUDC = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_PwrSavingDMR = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_PwrSavingP25C = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_PwrSavingP25T = new View.BaseControl.ParameterNumbericUpDownControl();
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
            this.panel_control.Controls.Add(this.numbericUpDownControl_PwrSavingP25T);
            this.panel_control.Controls.Add(this.numbericUpDownControl_PwrSavingP25C);
            this.panel_control.Controls.Add(this.numbericUpDownControl_PwrSavingDMR);
            this.panel_control.Controls.Add(this.numbericUpDownControl_PwrSavingMDCUDC);
            this.panel_control.Controls.Add(this.numbericUpDownControl_PwrSaving5Tone);
            this.panel_control.Controls.Add(this.numbericUpDownControl_PwrSaving2Tone);
            this.panel_control.Controls.Add(this.numbericUpDownControl_PwrSavingCSQ);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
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
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // numbericUpDownControl_PwrSavingCSQ
            // 
            resources.ApplyResources(this.numbericUpDownControl_PwrSavingCSQ, "numbericUpDownControl_PwrSavingCSQ");
            this.numbericUpDownControl_PwrSavingCSQ.Hexadecimal = false;
            this.numbericUpDownControl_PwrSavingCSQ.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_PwrSavingCSQ.isOdd = false;
            this.numbericUpDownControl_PwrSavingCSQ.isSecondParameter = false;
            this.numbericUpDownControl_PwrSavingCSQ.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_PwrSavingCSQ.Name = "numbericUpDownControl_PwrSavingCSQ";
            this.numbericUpDownControl_PwrSavingCSQ.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_PwrSaving2Tone
            // 
            resources.ApplyResources(this.numbericUpDownControl_PwrSaving2Tone, "numbericUpDownControl_PwrSaving2Tone");
            this.numbericUpDownControl_PwrSaving2Tone.Hexadecimal = false;
            this.numbericUpDownControl_PwrSaving2Tone.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_PwrSaving2Tone.isOdd = false;
            this.numbericUpDownControl_PwrSaving2Tone.isSecondParameter = false;
            this.numbericUpDownControl_PwrSaving2Tone.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_PwrSaving2Tone.Name = "numbericUpDownControl_PwrSaving2Tone";
            this.numbericUpDownControl_PwrSaving2Tone.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_PwrSaving5Tone
            // 
            resources.ApplyResources(this.numbericUpDownControl_PwrSaving5Tone, "numbericUpDownControl_PwrSaving5Tone");
            this.numbericUpDownControl_PwrSaving5Tone.Hexadecimal = false;
            this.numbericUpDownControl_PwrSaving5Tone.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_PwrSaving5Tone.isOdd = false;
            this.numbericUpDownControl_PwrSaving5Tone.isSecondParameter = false;
            this.numbericUpDownControl_PwrSaving5Tone.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_PwrSaving5Tone.Name = "numbericUpDownControl_PwrSaving5Tone";
            this.numbericUpDownControl_PwrSaving5Tone.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_PwrSavingMDCUDC
            // 
            resources.ApplyResources(this.numbericUpDownControl_PwrSavingMDCUDC, "numbericUpDownControl_PwrSavingMDCUDC");
            this.numbericUpDownControl_PwrSavingMDCUDC.Hexadecimal = false;
            this.numbericUpDownControl_PwrSavingMDCUDC.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_PwrSavingMDCUDC.isOdd = false;
            this.numbericUpDownControl_PwrSavingMDCUDC.isSecondParameter = false;
            this.numbericUpDownControl_PwrSavingMDCUDC.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_PwrSavingMDCUDC.Name = "numbericUpDownControl_PwrSavingMDCUDC";
            this.numbericUpDownControl_PwrSavingMDCUDC.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_PwrSavingDMR
            // 
            resources.ApplyResources(this.numbericUpDownControl_PwrSavingDMR, "numbericUpDownControl_PwrSavingDMR");
            this.numbericUpDownControl_PwrSavingDMR.Hexadecimal = false;
            this.numbericUpDownControl_PwrSavingDMR.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_PwrSavingDMR.isOdd = false;
            this.numbericUpDownControl_PwrSavingDMR.isSecondParameter = false;
            this.numbericUpDownControl_PwrSavingDMR.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_PwrSavingDMR.Name = "numbericUpDownControl_PwrSavingDMR";
            this.numbericUpDownControl_PwrSavingDMR.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_PwrSavingP25C
            // 
            resources.ApplyResources(this.numbericUpDownControl_PwrSavingP25C, "numbericUpDownControl_PwrSavingP25C");
            this.numbericUpDownControl_PwrSavingP25C.Hexadecimal = false;
            this.numbericUpDownControl_PwrSavingP25C.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_PwrSavingP25C.isOdd = false;
            this.numbericUpDownControl_PwrSavingP25C.isSecondParameter = false;
            this.numbericUpDownControl_PwrSavingP25C.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_PwrSavingP25C.Name = "numbericUpDownControl_PwrSavingP25C";
            this.numbericUpDownControl_PwrSavingP25C.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_PwrSavingP25T
            // 
            resources.ApplyResources(this.numbericUpDownControl_PwrSavingP25T, "numbericUpDownControl_PwrSavingP25T");
            this.numbericUpDownControl_PwrSavingP25T.Hexadecimal = false;
            this.numbericUpDownControl_PwrSavingP25T.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_PwrSavingP25T.isOdd = false;
            this.numbericUpDownControl_PwrSavingP25T.isSecondParameter = false;
            this.numbericUpDownControl_PwrSavingP25T.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_PwrSavingP25T.Name = "numbericUpDownControl_PwrSavingP25T";
            this.numbericUpDownControl_PwrSavingP25T.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PowerSavingControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
