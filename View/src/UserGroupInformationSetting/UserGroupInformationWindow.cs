/*
 * Builds the basic information step by placing four child controls in the control panel inherited
 * from BasePageControl: a bold step note, the model number control, the user group control and the
 * device password control. Their position, size and text come from the form's resources through
 * ApplyResources. Layout stays suspended until all four are added.
 */
using System.ComponentModel;

using View.BaseControl;

namespace View.UserGroupInformationSetting
{
    /// <summary>
    /// The "Basic Information Setting" step: the model number, the user group and the radio's
    /// access passwords, one page each.
    /// </summary>
    public class UserGroupInformationWindow : BasePageControl
    {
        private StepNoteControl stepNoteControl1;
        private ModelNumberControl modelNumberControl1;
        private UserGroupInformationControl userGroupInformationControl1;
        private DevicePasswordSettingControl devicePasswordSettingControl1;
        private IContainer components = null;

        public UserGroupInformationWindow()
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserGroupInformationWindow));
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.modelNumberControl1 = new ModelNumberControl();
            this.userGroupInformationControl1 = new UserGroupInformationControl();
            this.devicePasswordSettingControl1 = new DevicePasswordSettingControl();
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
            this.panel_control.Controls.Add(this.devicePasswordSettingControl1);
            this.panel_control.Controls.Add(this.userGroupInformationControl1);
            this.panel_control.Controls.Add(this.modelNumberControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = true;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // modelNumberControl1
            // 
            this.modelNumberControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.modelNumberControl1, "modelNumberControl1");
            this.modelNumberControl1.Name = "modelNumberControl1";
            // 
            // userGroupInformationControl1
            // 
            this.userGroupInformationControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.userGroupInformationControl1, "userGroupInformationControl1");
            this.userGroupInformationControl1.Name = "userGroupInformationControl1";
            // 
            // devicePasswordSettingControl1
            // 
            this.devicePasswordSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.devicePasswordSettingControl1, "devicePasswordSettingControl1");
            this.devicePasswordSettingControl1.Name = "devicePasswordSettingControl1";
            // 
            // UserGroupInformationWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserGroupInformationWindow";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
