/*
 * Edits one scan knob through four child sections: its zone and knob information, its scan list,
 * its binding features and its function settings. init hands each section the rows and tables it
 * needs, and the same tabMultiChannelScan row goes to the scan list, binding and function
 * sections, so all three edit that one row. checkError and Save visit the sections in one fixed
 * order and stop at the first that fails. A receiving-mode change reported by the information
 * section is passed on to listeners of RecvModeChangedEventHandler. For a slight change it is also
 * applied here by redrawing the sections.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Raldafen.Controls;
using View.BaseControl;
using View.Profile;

namespace View.Zone
{
    /// <summary>
    /// Editor of a scan knob (normal, priority or silent scan): its zone/knob information, the
    /// scan list, the binding features and the function settings, all kept in the knob's
    /// tabMultiChannelScan row.
    /// </summary>
    public class ScanKnobControl : BasePageControl
    {
        public event ZoneKnobChangedHandler ZoneKnobDataChangedHandler = null;
        public event RecvModeChangedHandler RecvModeChangedEventHandler = null;

        /// <summary>
        /// Read from the knob row's CurrentMode in init and replaced only by SlightChangeRecvMode;
        /// every section is given this value so it shows the fields of that mode.
        /// </summary>
        private ReceivingModeType m_recvMode = ReceivingModeType.None;

        public ScanKnobControl()
        {
            InitializeComponent();
            // Subscribed in the constructor so that a reset mode chosen in the binding section
            // always reaches the function settings section, even before init runs.
            bindingFeatureControl1.ResetModeChangedEventHandler += new BindingFeatureControl.ResetModeHandler(ResetModeChangedEventHandler);
            NoteVisible = false;
        }

        public void init(int ZoneNo, string ChannelID,
            DataRow Row_zone,
            DataRow Row_knob,
            DataRow Row_tabMultiChannelScan, DataTable tabMultiCHScanList,
            DataTable tabZone_New, DataTable tabReceivingMode_NewG4,
            DataTable tabSingleConvCHKnob, DataTable tabAdvancedConvCHKnob,
            DataTable tabP25TSubGroupEnable, DataTable tabP25TCallAlertEnable)
        {
            zoneKnobInfoControl1.init(ZoneNo, Row_zone, Row_knob);
            zoneKnobInfoControl1.setRecvModeReadOnly();

            // CurrentMode must hold a number: a DBNull there makes Convert.ToInt32 throw, and the
            // cast keeps any number, named in the enum or not.
            m_recvMode = (ReceivingModeType)Convert.ToInt32(Row_knob["CurrentMode"]);
            Title = Common.Common.ReceMode(m_recvMode, false);

            // A scan knob holds no protocol of its own; its members bring theirs.
            List<ProtocolType> protocols = new List<ProtocolType>();
            // The empty protocols list is one instance shared by the function settings and binding
            // sections.
            scanListControl1.init(m_recvMode, Row_tabMultiChannelScan, tabMultiCHScanList, tabZone_New, tabReceivingMode_NewG4, tabSingleConvCHKnob, tabAdvancedConvCHKnob);
            channelFunctionSettingControl1.init(ChannelID, m_recvMode, protocols, Row_tabMultiChannelScan);
            bindingFeatureControl1.init(ChannelID, m_recvMode, protocols, Row_tabMultiChannelScan, tabP25TSubGroupEnable, tabP25TCallAlertEnable);

            // Every call of init adds one more subscription, so after two calls each mode change
            // reaches RecvModeChanged twice.
            zoneKnobInfoControl1.RecvModeChangedEventHandler += new RecvModeChangedHandler(RecvModeChanged);
        }

        private void ResetModeChangedEventHandler(bool featureVisible, string value)
        {
            channelFunctionSettingControl1.setResetMode(featureVisible, value);
        }

        public override bool checkError()
        {
            // Errors come first for all four sections; a warning is shown only once every section
            // has passed, and then each non-empty warning gets its own message box in the same
            // section order.
            if (!zoneKnobInfoControl1.checkError()) return false;
            if (!scanListControl1.checkError()) return false;
            if (!bindingFeatureControl1.checkError()) return false;
            if (!channelFunctionSettingControl1.checkError()) return false;
            checkWarning(zoneKnobInfoControl1.checkWarning());
            checkWarning(scanListControl1.checkWarning());
            checkWarning(bindingFeatureControl1.checkWarning());
            checkWarning(channelFunctionSettingControl1.checkWarning());
            return true;
        }

        public void checkWarning(string s)
        {
            if (!string.IsNullOrEmpty(s)) PPSMessageBox.PromptInfo(s);
        }

        public override bool Save()
        {
            // A failing section stops the rest, so sections before it may already have written
            // their values while later ones have not; the change event is raised only when all
            // four succeed.
            if (!zoneKnobInfoControl1.Save()) return false;
            if (!scanListControl1.Save()) return false;
            if (!bindingFeatureControl1.Save()) return false;
            if (!channelFunctionSettingControl1.Save()) return false;
            if (ZoneKnobDataChangedHandler != null)
                ZoneKnobDataChangedHandler(zoneKnobInfoControl1.ZoneNo, zoneKnobInfoControl1.KnobIndex);
            return true;
        }

        /// <summary>
        /// Only the scan list goes into the report.
        /// </summary>
        public void DetailReport(DataTable tab, ReceivingModeType recvMode,
            DataRow Row_tabMultiChannelScan, DataTable tabMultiCHScanList,
            DataTable tabZone_New, DataTable tabReceivingMode_NewG4, DataTable tabSingleConvCHKnob, DataTable tabAdvancedConvCHKnob)
        {
            scanListControl1.DetailReport(tab, recvMode, Row_tabMultiChannelScan, tabMultiCHScanList, tabZone_New, tabReceivingMode_NewG4, tabSingleConvCHKnob, tabAdvancedConvCHKnob);
        }

        /// <summary>
        /// A move between the scan modes keeps the knob's data and redraws the sections.
        /// </summary>
        private void SlightChangeRecvMode(ReceivingModeType newType)
        {
            // Set before the other steps, because Title and the three sections read the new mode
            // from here.
            m_recvMode = newType;
            Title = Common.Common.ReceMode(m_recvMode, false);
            scanListControl1.changeRecvMode(m_recvMode);
            bindingFeatureControl1.changeRecvMode(m_recvMode);
            channelFunctionSettingControl1.changeRecvMode(m_recvMode);
            // Called last so it sees the sections as they are after all three have changed.
            upHeight();
        }

        private void RecvModeChanged(int zoneNo, int knobNo, RecvModeAction action, ReceivingModeType newType)
        {
            // None is dropped here and never forwarded; any other action is forwarded, but only a
            // slight change updates this control's own mode and sections first.
            if (action == RecvModeAction.RecvModeAction_None) return;

            if (action == RecvModeAction.RecvModeAction_SlightChange)
            {
                SlightChangeRecvMode(newType);
            }
            if (RecvModeChangedEventHandler != null)
            {
                RecvModeChangedEventHandler(zoneNo, knobNo, action, newType);
            }
        }

        public ZoneKnobInfoControl zoneKnobInfoControl1;
        private ScanListControl scanListControl1;
        private BindingFeatureControl bindingFeatureControl1;
        private ChannelFunctionSettingControl channelFunctionSettingControl1;
        private StepNoteControl stepNoteControl1;

        #region Generated Code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanKnobControl));
            this.zoneKnobInfoControl1 = new View.Zone.ZoneKnobInfoControl();
            this.scanListControl1 = new View.Zone.ScanListControl();
            this.bindingFeatureControl1 = new View.Zone.BindingFeatureControl();
            this.channelFunctionSettingControl1 = new View.Zone.ChannelFunctionSettingControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_all
            // 
            resources.ApplyResources(this.panel_all, "panel_all");
            // 
            // panel_control
            // 
            resources.ApplyResources(this.panel_control, "panel_control");
            this.panel_control.Controls.Add(this.channelFunctionSettingControl1);
            this.panel_control.Controls.Add(this.bindingFeatureControl1);
            this.panel_control.Controls.Add(this.scanListControl1);
            this.panel_control.Controls.Add(this.zoneKnobInfoControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            // 
            // zoneKnobInfoControl1
            // 
            this.zoneKnobInfoControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.zoneKnobInfoControl1, "zoneKnobInfoControl1");
            this.zoneKnobInfoControl1.Name = "zoneKnobInfoControl1";
            // 
            // scanListControl1
            // 
            this.scanListControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.scanListControl1, "scanListControl1");
            this.scanListControl1.Name = "scanListControl1";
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
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = true;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ScanKnobControl";
            this.TitleVisible = false;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
