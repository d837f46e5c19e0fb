namespace View.Zone
{
    partial class MultiSelectiveCallControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiSelectiveCallControl));
            this.zoneKnobInfoControl1 = new View.Zone.ZoneKnobInfoControl();
            this.funcBar1 = new View.MenuBar.funcBar();
            this.multiSelectiveCallProtocolSettingControl1 = new View.Zone.MultiSelectiveCallProtocolSettingControl();
            this.channelFunctionSettingControl1 = new View.Zone.ChannelFunctionSettingControl();
            this.bindingFeatureControl1 = new View.Zone.BindingFeatureControl();
            this.conventionalReceiveOptionControl1 = new View.Zone.ConventionalReceiveOptionControl();
            this.channelSecureSettingControl1 = new View.Zone.ChannelSecureSettingControl();
            this.conventionalRxGroupListControl_Tone = new View.Zone.ConventionalRxGroupListControl();
            this.conventionalRxGroupListControl_mdc = new View.Zone.ConventionalRxGroupListControl();
            this.conventionalRxGroupListControl_digital = new View.Zone.ConventionalRxGroupListControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_all
            // 
            this.panel_all.Controls.Add(this.funcBar1);
            this.panel_all.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_all, "panel_all");
            this.panel_all.Controls.SetChildIndex(this.panel_title, 0);
            this.panel_all.Controls.SetChildIndex(this.stepNoteControl1, 0);
            this.panel_all.Controls.SetChildIndex(this.funcBar1, 0);
            this.panel_all.Controls.SetChildIndex(this.panel_control, 0);
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            // 
            // panel_control
            // 
            this.panel_control.Controls.Add(this.conventionalRxGroupListControl_digital);
            this.panel_control.Controls.Add(this.conventionalRxGroupListControl_mdc);
            this.panel_control.Controls.Add(this.conventionalRxGroupListControl_Tone);
            this.panel_control.Controls.Add(this.channelSecureSettingControl1);
            this.panel_control.Controls.Add(this.channelFunctionSettingControl1);
            this.panel_control.Controls.Add(this.bindingFeatureControl1);
            this.panel_control.Controls.Add(this.conventionalReceiveOptionControl1);
            this.panel_control.Controls.Add(this.multiSelectiveCallProtocolSettingControl1);
            this.panel_control.Controls.Add(this.zoneKnobInfoControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // zoneKnobInfoControl1
            // 
            this.zoneKnobInfoControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.zoneKnobInfoControl1, "zoneKnobInfoControl1");
            this.zoneKnobInfoControl1.Name = "zoneKnobInfoControl1";
            // 
            // funcBar1
            // 
            this.funcBar1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.funcBar1, "funcBar1");
            this.funcBar1.Items.AddRange(new object[] {
            resources.GetString("funcBar1.Items"),
            resources.GetString("funcBar1.Items1"),
            resources.GetString("funcBar1.Items2"),
            resources.GetString("funcBar1.Items3"),
            resources.GetString("funcBar1.Items4"),
            resources.GetString("funcBar1.Items5"),
            resources.GetString("funcBar1.Items6"),
            resources.GetString("funcBar1.Items7")});
            this.funcBar1.Name = "funcBar1";
            this.funcBar1.FuncClickEventHandler += new System.EventHandler(this.funcBar1_FuncClickEventHandler);
            // 
            // multiSelectiveCallProtocolSettingControl1
            // 
            this.multiSelectiveCallProtocolSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.multiSelectiveCallProtocolSettingControl1, "multiSelectiveCallProtocolSettingControl1");
            this.multiSelectiveCallProtocolSettingControl1.Name = "multiSelectiveCallProtocolSettingControl1";
            // 
            // channelFunctionSettingControl1
            // 
            this.channelFunctionSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.channelFunctionSettingControl1, "channelFunctionSettingControl1");
            this.channelFunctionSettingControl1.Name = "channelFunctionSettingControl1";
            // 
            // bindingFeatureControl1
            // 
            this.bindingFeatureControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.bindingFeatureControl1, "bindingFeatureControl1");
            this.bindingFeatureControl1.Name = "bindingFeatureControl1";
            // 
            // conventionalReceiveOptionControl1
            // 
            this.conventionalReceiveOptionControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.conventionalReceiveOptionControl1, "conventionalReceiveOptionControl1");
            this.conventionalReceiveOptionControl1.Name = "conventionalReceiveOptionControl1";
            // 
            // channelSecureSettingControl1
            // 
            this.channelSecureSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.channelSecureSettingControl1, "channelSecureSettingControl1");
            this.channelSecureSettingControl1.Name = "channelSecureSettingControl1";
            // 
            // conventionalRxGroupListControl_Tone
            // 
            this.conventionalRxGroupListControl_Tone.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.conventionalRxGroupListControl_Tone, "conventionalRxGroupListControl_Tone");
            this.conventionalRxGroupListControl_Tone.Name = "conventionalRxGroupListControl_Tone";
            // 
            // conventionalRxGroupListControl_mdc
            // 
            this.conventionalRxGroupListControl_mdc.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.conventionalRxGroupListControl_mdc, "conventionalRxGroupListControl_mdc");
            this.conventionalRxGroupListControl_mdc.Name = "conventionalRxGroupListControl_mdc";
            // 
            // conventionalRxGroupListControl_digital
            // 
            this.conventionalRxGroupListControl_digital.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.conventionalRxGroupListControl_digital, "conventionalRxGroupListControl_digital");
            this.conventionalRxGroupListControl_digital.Name = "conventionalRxGroupListControl_digital";
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = true;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // MultiSelectiveCallControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MultiSelectiveCallControl";
            this.Load += new System.EventHandler(this.MultiSelectiveCallControl_Load);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public ZoneKnobInfoControl zoneKnobInfoControl1;
        private View.MenuBar.funcBar funcBar1;
        private MultiSelectiveCallProtocolSettingControl multiSelectiveCallProtocolSettingControl1;
        private ChannelFunctionSettingControl channelFunctionSettingControl1;
        private BindingFeatureControl bindingFeatureControl1;
        private ConventionalReceiveOptionControl conventionalReceiveOptionControl1;
        private ChannelSecureSettingControl channelSecureSettingControl1;
        private ConventionalRxGroupListControl conventionalRxGroupListControl_digital;
        private ConventionalRxGroupListControl conventionalRxGroupListControl_mdc;
        private ConventionalRxGroupListControl conventionalRxGroupListControl_Tone;
        private View.BaseControl.StepNoteControl stepNoteControl1;
    }
}
