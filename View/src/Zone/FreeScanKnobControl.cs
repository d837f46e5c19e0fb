/*
 * A Windows Forms page that edits one zone knob used for free scan, built from a knob-info
 * sub-control and a free-scan settings sub-control. init gives the zone and knob rows to the first
 * and the channel and scan tables to the second, locks the receiving mode, and subscribes to the
 * knob control's receive-mode event so it can be passed outward. checkError and Save both work on
 * the two children in a fixed order, and a successful Save raises the knob-changed event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls;
using Global;
using View.Profile;
using View.BaseControl;
using System.Xml.Linq;

namespace View.Zone
{
    public class FreeScanKnobControl : BasePageControl
    {
        public FreeScanKnobControl()
        {
            InitializeComponent();
            // This runs after InitializeComponent, which sets NoteVisible to true; setting it
            // earlier would be overwritten.
            NoteVisible = false;//not support save note
        }

        public void init(int ZoneNo, string ChannelID,
            DataRow Row_zone,
            DataRow Row_knob,
            DataRow Row_tabAllBandScanCHKnob, DataTable tabAllBandScanBandParam, DataTable tabAllBandScanProtocolParam)
        {
            zoneKnobInfoControl1.init(ZoneNo, Row_zone, Row_knob);

            zoneKnobInfoControl1.setRecvModeReadOnly();  //设置接收方式不可修改
            // The handler is added on every init call, so calling init twice on one instance
            // forwards each receive-mode change twice.
            zoneKnobInfoControl1.RecvModeChangedEventHandler += new RecvModeChangedHandler(RecvModeChanged);

            freeScanSettingControl1.init(ChannelID, Row_tabAllBandScanCHKnob, tabAllBandScanBandParam, tabAllBandScanProtocolParam);
        }

        private ZoneKnobChangedHandler zoneKnobDataChanged = null;
        public event ZoneKnobChangedHandler ZoneKnobDataChangedHandler
        {
            // The add and remove accessors read the current delegate, combine or remove the
            // handler, and store the result with CompareExchange only if the field still holds the
            // value read; otherwise they retry with the newer value.
            add { ZoneKnobChangedHandler handler, handler2 = zoneKnobDataChanged; do { handler = handler2; handler2 = System.Threading.Interlocked.CompareExchange(ref zoneKnobDataChanged, (ZoneKnobChangedHandler)Delegate.Combine(handler, value), handler2); } while (handler2 != handler); }
            remove { ZoneKnobChangedHandler handler, handler2 = zoneKnobDataChanged; do { handler = handler2; handler2 = System.Threading.Interlocked.CompareExchange(ref zoneKnobDataChanged, (ZoneKnobChangedHandler)Delegate.Remove(handler, value), handler2); } while (handler2 != handler); }
        }
        private RecvModeChangedHandler recvModeChanged = null;
        public event RecvModeChangedHandler RecvModeChangedEventHandler
        {
            add { RecvModeChangedHandler handler, handler2 = recvModeChanged; do { handler = handler2; handler2 = System.Threading.Interlocked.CompareExchange(ref recvModeChanged, (RecvModeChangedHandler)Delegate.Combine(handler, value), handler2); } while (handler2 != handler); }
            remove { RecvModeChangedHandler handler, handler2 = recvModeChanged; do { handler = handler2; handler2 = System.Threading.Interlocked.CompareExchange(ref recvModeChanged, (RecvModeChangedHandler)Delegate.Remove(handler, value), handler2); } while (handler2 != handler); }
        }

        /// <summary>
        /// The first failing child stops the check, so warnings are prompted only when both
        /// children pass, with one prompt for each non-empty warning.
        /// </summary>
        public override bool checkError()
        {
            if (!zoneKnobInfoControl1.checkError()) return false;
            if (!freeScanSettingControl1.checkError()) return false;
            checkWarning(zoneKnobInfoControl1.checkWarning());
            checkWarning(freeScanSettingControl1.checkWarning());
            return true;
        }

        public void checkWarning(string s)
        {
            if (!string.IsNullOrEmpty(s)) PPSMessageBox.PromptInfo(s);
        }

        public override bool Save()
        {
            // If the knob info fails to save, the free-scan settings are not saved, and listeners
            // are notified only after both saves succeed.
            if (!zoneKnobInfoControl1.Save()) return false;
            if (!freeScanSettingControl1.Save()) return false;
            if (zoneKnobDataChanged != null)//刷新下端按键
            {
                zoneKnobDataChanged(zoneKnobInfoControl1.ZoneNo, zoneKnobInfoControl1.KnobIndex);
            }
            return true;
        }

        public void DetailReport(DataTable tab, string ChannelID,
              DataRow Row_tabAllBandScanCHKnob, DataTable tabAllBandScanBandParam, DataTable tabAllBandScanProtocolParam)
        {
            freeScanSettingControl1.DetailReport(tab, ChannelID, Row_tabAllBandScanCHKnob, tabAllBandScanBandParam, tabAllBandScanProtocolParam);
        }

        public ZoneKnobInfoControl zoneKnobInfoControl1;
        private StepNoteControl stepNoteControl1;

        private void SlightChangeRecvMode(ReceivingModeType newType)
        {
            // not for freescan
        }

        private void RecvModeChanged(int zoneNo, int knobNo, RecvModeAction action, ReceivingModeType newType)
        {
            // None stops here, so nothing is forwarded. SlightChange first runs the local handler
            // and then is still forwarded like every other action.
            if (action == RecvModeAction.RecvModeAction_None) return;

            if (action == RecvModeAction.RecvModeAction_SlightChange)
            {
                SlightChangeRecvMode(newType);
            }
            if (recvModeChanged != null)
            {
                recvModeChanged(zoneNo, knobNo, action, newType);
            }
        }

        #region Generated Code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and text come from the resource file, and all three children are placed in the
        /// base class's panel_control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FreeScanKnobControl));
            this.zoneKnobInfoControl1 = new View.Zone.ZoneKnobInfoControl();
            this.freeScanSettingControl1 = new View.Zone.FreeScanSettingControl();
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
            this.panel_control.Controls.Add(this.freeScanSettingControl1);
            this.panel_control.Controls.Add(this.zoneKnobInfoControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            // 
            // zoneKnobInfoControl1
            // 
            this.zoneKnobInfoControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.zoneKnobInfoControl1, "zoneKnobInfoControl1");
            this.zoneKnobInfoControl1.Name = "zoneKnobInfoControl1";
            this.zoneKnobInfoControl1.NoteVisible = true;
            this.zoneKnobInfoControl1.StepNoteVisible = false;
            this.zoneKnobInfoControl1.TitleNo = "9-9.";
            this.zoneKnobInfoControl1.TitleNoWidth = 0F;
            this.zoneKnobInfoControl1.TitleVisible = true;
            // 
            // freeScanSettingControl1
            // 
            this.freeScanSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.freeScanSettingControl1, "freeScanSettingControl1");
            this.freeScanSettingControl1.Name = "freeScanSettingControl1";
            this.freeScanSettingControl1.NoteVisible = true;
            this.freeScanSettingControl1.StepNoteVisible = false;
            this.freeScanSettingControl1.TitleNo = "9-9.";
            this.freeScanSettingControl1.TitleNoWidth = 0F;
            this.freeScanSettingControl1.TitleVisible = true;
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
            this.Name = "FreeScanKnobControl";
            this.NoteVisible = true;
            this.TitleNoWidth = 0F;
            this.TitleVisible = false;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private FreeScanSettingControl freeScanSettingControl1;

        #endregion
    }
}
