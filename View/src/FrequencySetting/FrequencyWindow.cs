/*
 * A page built on BasePageControl that places a frequency setting control and a step note control
 * in the inherited panel_control, with their layout taken from resources. When the page loads, it
 * turns the frequency control's range map into display text and writes it into that control's
 * Note, not into the step note control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls;

using View.BaseControl;
using View.Common;
using View.Profile;

namespace View.FrequencySetting
{
    /// <summary>
    /// 频率设置界面
    /// </summary>
    public class FrequencyWindow : BasePageControl
    {
        private View.BaseControl.StepNoteControl stepNoteControl1;
        private FreqSettingControl freqSettingControl1;
        private System.ComponentModel.IContainer components = null;

        public FrequencyWindow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs once on Load, so the note shows the range map the frequency control holds when the
        /// page first appears. Later map changes do not update the note.
        /// </summary>
        private void FrequencyWindow_Load(object sender, System.EventArgs e)
        {
            string rangeMapDisplay = CommonFunction.getMultiRangeMapDisplay(this.freqSettingControl1.RangeMap);
            freqSettingControl1.Note = string.Format("Please enter the RX frequency and BW that will be used in your environment. The range of RX frequency is: {0} MHz.", rangeMapDisplay);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the Load handler here, so the note is built only after both child controls have
        /// been created and added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrequencyWindow));
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.freqSettingControl1 = new FreqSettingControl();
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
            resources.ApplyResources(this.panel_control, "panel_control");
            this.panel_control.Controls.Add(this.freqSettingControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = true;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // freqSettingControl1
            // 
            this.freqSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.freqSettingControl1, "freqSettingControl1");
            this.freqSettingControl1.Name = "freqSettingControl1";
            // 
            // FrequencyWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FrequencyWindow";
            this.Load += new System.EventHandler(this.FrequencyWindow_Load);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
