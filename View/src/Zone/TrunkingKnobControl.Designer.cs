namespace View.Zone
{
    partial class TrunkingKnobControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrunkingKnobControl));
            this.funcBar1 = new View.MenuBar.funcBar();
            this.zoneKnobInfoControl1 = new View.Zone.ZoneKnobInfoControl();
            this.knobTrunkingSystemControl1 = new View.Zone.KnobTrunkingSystemControl();
            this.bindingFeatureControl1 = new View.Zone.BindingFeatureControl();
            this.channelFunctionSettingControl1 = new View.Zone.ChannelFunctionSettingControl();
            this.channelSecureSettingControl1 = new View.Zone.ChannelSecureSettingControl();
            this.trunkingRxGroupListControl1 = new View.Zone.TrunkingRxGroupListControl();
            this.trunkingRxGroupOptionControl1 = new View.Zone.TrunkingRxGroupOptionControl();
            this.trunkingRevertGroupListControl1 = new View.Zone.TrunkingRevertGroupListControl();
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
            this.panel_control.Controls.Add(this.trunkingRevertGroupListControl1);
            this.panel_control.Controls.Add(this.trunkingRxGroupOptionControl1);
            this.panel_control.Controls.Add(this.trunkingRxGroupListControl1);
            this.panel_control.Controls.Add(this.channelSecureSettingControl1);
            this.panel_control.Controls.Add(this.channelFunctionSettingControl1);
            this.panel_control.Controls.Add(this.bindingFeatureControl1);
            this.panel_control.Controls.Add(this.knobTrunkingSystemControl1);
            this.panel_control.Controls.Add(this.zoneKnobInfoControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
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
            // zoneKnobInfoControl1
            // 
            this.zoneKnobInfoControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.zoneKnobInfoControl1, "zoneKnobInfoControl1");
            this.zoneKnobInfoControl1.Name = "zoneKnobInfoControl1";
            // 
            // knobTrunkingSystemControl1
            // 
            this.knobTrunkingSystemControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.knobTrunkingSystemControl1, "knobTrunkingSystemControl1");
            this.knobTrunkingSystemControl1.Name = "knobTrunkingSystemControl1";
            // 
            // bindingFeatureControl1
            // 
            this.bindingFeatureControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.bindingFeatureControl1, "bindingFeatureControl1");
            this.bindingFeatureControl1.Name = "bindingFeatureControl1";
            // 
            // channelFunctionSettingControl1
            // 
            this.channelFunctionSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.channelFunctionSettingControl1, "channelFunctionSettingControl1");
            this.channelFunctionSettingControl1.Name = "channelFunctionSettingControl1";
            // 
            // channelSecureSettingControl1
            // 
            this.channelSecureSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.channelSecureSettingControl1, "channelSecureSettingControl1");
            this.channelSecureSettingControl1.Name = "channelSecureSettingControl1";
            // 
            // trunkingRxGroupListControl1
            // 
            this.trunkingRxGroupListControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.trunkingRxGroupListControl1, "trunkingRxGroupListControl1");
            this.trunkingRxGroupListControl1.Name = "trunkingRxGroupListControl1";
            // 
            // trunkingRxGroupOptionControl1
            // 
            this.trunkingRxGroupOptionControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.trunkingRxGroupOptionControl1, "trunkingRxGroupOptionControl1");
            this.trunkingRxGroupOptionControl1.Name = "trunkingRxGroupOptionControl1";
            // 
            // trunkingRevertGroupListControl1
            // 
            this.trunkingRevertGroupListControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.trunkingRevertGroupListControl1, "trunkingRevertGroupListControl1");
            this.trunkingRevertGroupListControl1.Name = "trunkingRevertGroupListControl1";
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = true;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // TrunkingKnobControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TrunkingKnobControl";
            this.Load += new System.EventHandler(this.TrunkingKnobControl_Load);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private View.MenuBar.funcBar funcBar1;
        public ZoneKnobInfoControl zoneKnobInfoControl1;
        private ChannelFunctionSettingControl channelFunctionSettingControl1;
        private BindingFeatureControl bindingFeatureControl1;
        private KnobTrunkingSystemControl knobTrunkingSystemControl1;
        private ChannelSecureSettingControl channelSecureSettingControl1;
        private TrunkingRevertGroupListControl trunkingRevertGroupListControl1;
        private TrunkingRxGroupOptionControl trunkingRxGroupOptionControl1;
        private TrunkingRxGroupListControl trunkingRxGroupListControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
    }
}
