using View.BaseControl;

namespace View.GeneralSetting
{
    /// <summary>
    /// The "Voice & Data Message Setting" step: text message, voice memo and voice storage settings.
    /// </summary>
    public class VoiceDataMsgSettingWindow : BasePageControl
    {
        private TextMessageSettingControl textMessageSettingControl1;
        private VoiceMemoSettingControl voiceMemoSettingControl1;
        private VoiceStorageSettingControl voiceStorageSettingControl1;
        private System.ComponentModel.IContainer components = null;

        public VoiceDataMsgSettingWindow()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the three setting controls in the inherited panel_control. Their sizes and
        /// positions come from the resource file, looked up by each control's name.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoiceDataMsgSettingWindow));
            this.textMessageSettingControl1 = new TextMessageSettingControl();
            this.voiceMemoSettingControl1 = new VoiceMemoSettingControl();
            this.voiceStorageSettingControl1 = new VoiceStorageSettingControl();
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
            this.panel_control.Controls.Add(this.voiceStorageSettingControl1);
            this.panel_control.Controls.Add(this.voiceMemoSettingControl1);
            this.panel_control.Controls.Add(this.textMessageSettingControl1);
            // 
            // textMessageSettingControl1
            // 
            this.textMessageSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textMessageSettingControl1, "textMessageSettingControl1");
            this.textMessageSettingControl1.Name = "textMessageSettingControl1";
            // 
            // voiceMemoSettingControl1
            // 
            this.voiceMemoSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.voiceMemoSettingControl1, "voiceMemoSettingControl1");
            this.voiceMemoSettingControl1.Name = "voiceMemoSettingControl1";
            // 
            // voiceStorageSettingControl1
            // 
            this.voiceStorageSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.voiceStorageSettingControl1, "voiceStorageSettingControl1");
            this.voiceStorageSettingControl1.Name = "voiceStorageSettingControl1";
            // 
            // VoiceDataMsgSettingWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VoiceDataMsgSettingWindow";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
