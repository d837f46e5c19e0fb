/*
 * Places the power saving, tow truck and vocoder controls inside the inherited panel_control.
 * Their layout and text come from the form's resources, looked up by each control's name.
 */
using View.BaseControl;

namespace View.GeneralSetting
{
    /// <summary>
    /// The "Engineer Parameter Setting" step (engineer login only): power saving, tow truck and DMR
    /// vocoder settings.
    /// </summary>
    public class EngineerParameterSettingWindow : BasePageControl
    {
        private PowerSavingControl powerSavingControl1;
        private TwoTruckControl twoTruckControl1;
        private DMRVocoderControl dmrVocoderControl1;
        private System.ComponentModel.IContainer components = null;

        public EngineerParameterSettingWindow()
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
        /// Each ApplyResources call reads values under the name it is given, so the resource keys
        /// must follow any change to these control names.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EngineerParameterSettingWindow));
            this.powerSavingControl1 = new PowerSavingControl();
            this.twoTruckControl1 = new TwoTruckControl();
            this.dmrVocoderControl1 = new DMRVocoderControl();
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
            this.panel_control.Controls.Add(this.dmrVocoderControl1);
            this.panel_control.Controls.Add(this.twoTruckControl1);
            this.panel_control.Controls.Add(this.powerSavingControl1);
            // 
            // powerSavingControl1
            // 
            this.powerSavingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.powerSavingControl1, "powerSavingControl1");
            this.powerSavingControl1.Name = "powerSavingControl1";
            // 
            // twoTruckControl1
            // 
            this.twoTruckControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.twoTruckControl1, "twoTruckControl1");
            this.twoTruckControl1.Name = "twoTruckControl1";
            // 
            // dmrVocoderControl1
            // 
            this.dmrVocoderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.dmrVocoderControl1, "dmrVocoderControl1");
            this.dmrVocoderControl1.Name = "dmrVocoderControl1";
            // 
            // EngineerParameterSettingWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "EngineerParameterSettingWindow";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
