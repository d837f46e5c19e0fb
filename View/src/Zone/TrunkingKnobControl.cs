/*
 * Hosts eight child settings panels for one trunking knob channel on a single page, with a side
 * menu that jumps to each panel. It links the panels' change events so one panel's state drives
 * another's visibility or options. It passes init, validation, save and report calls to every
 * child in a fixed order. The m_recvMode field holds the current receiving mode and controls the
 * title, the note and which panels are shown. Receive-mode changes reported by the zone-knob panel
 * are either applied to this page in place or passed on to outside listeners.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Raldafen.Controls;
using View.BaseControl;
using View.Common;
using View.MenuBar;
using View.Profile;

namespace View.Zone
{
    public partial class TrunkingKnobControl : BasePageControl
    {
        #region 事件
        
        /// <summary>
        /// Raised only at the end of a fully successful Save, with the zone number and knob index
        /// taken from the zone-knob panel.
        /// </summary>
        public event ZoneKnobChangedHandler ZoneKnobDataChangedHandler;

        /// <summary>
        /// 接收模式改变响应方法
        /// </summary>
        public event RecvModeChangedHandler RecvModeChangedEventHandler;
        #endregion 事件 
        /// <summary>
        /// Read from the knob row's CurrentMode in init and replaced only by SlightChangeRecvMode;
        /// setTitleAndNote and setControlVisible both read it.
        /// </summary>
        ReceivingModeType m_recvMode = ReceivingModeType.None;
        public TrunkingKnobControl()
        {
            InitializeComponent();
            // Must follow InitializeComponent so the fixed stacking order overrides the order in
            // which the designer added the panels.
            resetChildIndex();

            bindingFeatureControl1.BindingFeatureChangedEventHandler += new BindingFeatureControl.BindingFeatureHandler(BindingFeatureChangedEventHandler);
            bindingFeatureControl1.ResetModeChangedEventHandler += new BindingFeatureControl.ResetModeHandler(ResetModeChangedEventHandler);
            trunkingRxGroupListControl1.PriorityCountChangedEventHandler += new TrunkingRxGroupListControl.PriorityCountChangedHandler(PriorityGroupCountChangedHandler);
            knobTrunkingSystemControl1.TrunkingSystemChangedEvebtHandler += new KnobTrunkingSystemControl.TrunkingSystemChangedHandler(TrunkingSystemChangedEvebtHandler);
            channelSecureSettingControl1.EncryptedEnableChangedEventHandler += new ChannelSecureSettingControl.EncryptedEnableChangedHandler(EncryptedEnableChangedEventHandler);
            NoteVisible = false;
        }
        /// <summary>
        /// WinForms docking lays out controls from the end of the collection first, so
        /// zoneKnobInfoControl1 at index 7 is placed first and the revert list at index 0 last.
        /// This matches the label order in updateMenu.
        /// </summary>
        private void resetChildIndex()
        {
            panel_control.Controls.SetChildIndex(trunkingRevertGroupListControl1, 0);
            panel_control.Controls.SetChildIndex(trunkingRxGroupOptionControl1, 1);
            panel_control.Controls.SetChildIndex(trunkingRxGroupListControl1, 2);
            panel_control.Controls.SetChildIndex(channelSecureSettingControl1, 3);
            panel_control.Controls.SetChildIndex(channelFunctionSettingControl1, 4);
            panel_control.Controls.SetChildIndex(bindingFeatureControl1, 5);
            panel_control.Controls.SetChildIndex(knobTrunkingSystemControl1, 6);
            panel_control.Controls.SetChildIndex(zoneKnobInfoControl1, 7);
        }
        /// <summary>
        /// Keeps the talk group option panel's secure-related settings in step with the secure
        /// panel's encryption toggle.
        /// </summary>
        private void EncryptedEnableChangedEventHandler(bool Enable)
        {
            trunkingRxGroupOptionControl1.setSecure(Enable);
        }
        /// <summary>
        /// A new trunking system choice refills both group lists with its group and subgroup
        /// tables; only the Rx list also receives the SUID.
        /// </summary>
        private void TrunkingSystemChangedEvebtHandler(string trunkingId, DataTable tabGroup_New, DataTable tabSubGroup,int SUID)
        {
            trunkingRxGroupListControl1.setGroup(trunkingId, tabGroup_New, tabSubGroup, SUID);
            trunkingRevertGroupListControl1.setGroup(trunkingId, tabGroup_New, tabSubGroup);
        }
        /// <summary>
        /// The Rx list reports whether any priority group exists, and the option panel turns call
        /// sampling on or off to match.
        /// </summary>
        private void PriorityGroupCountChangedHandler(bool haveItem)
        {
            trunkingRxGroupOptionControl1.setCallSampling(haveItem);
        }
        /// <summary>
        /// featureIndex 1 shows the subgroup lists in both group panels, and 2 shows the call-alert
        /// part of the Rx list. Any other index, or featureVisible false, hides both; for example
        /// (true, 2) hides subgroups and shows call alert. The revert list's visibility comes from
        /// the binding panel itself, not from these arguments. The menu is rebuilt because
        /// visibility may have changed.
        /// </summary>
        private void BindingFeatureChangedEventHandler(bool featureVisible, int featureIndex)
        {
            channelFunctionSettingControl1.setBindingFeature(featureVisible, featureIndex);
            trunkingRxGroupListControl1.setSubGroupListVisible(featureVisible && featureIndex == 1);
            trunkingRxGroupListControl1.setCallAlertVisible(  featureVisible && featureIndex == 2);
            trunkingRevertGroupListControl1.Visible =(bindingFeatureControl1.EnableRevertGroup());
            trunkingRevertGroupListControl1.setSubGroupListVisible(featureVisible && featureIndex == 1);
            updateMenu();
        }
        /// <summary>
        /// The reset mode value goes to the function panel, and the menu is rebuilt after it.
        /// </summary>
        private void ResetModeChangedEventHandler(bool featureVisible, string value)
        {
            channelFunctionSettingControl1.setResetMode(featureVisible, value);
            updateMenu();
        }
        /// <summary>
        /// Adds one label per visible panel, in stacking order; each label text must match a string
        /// in funcBar1_FuncClickEventHandler exactly. When the binding panel is hidden, as in
        /// monitor mode, its label is left out and every later label moves up one index.
        /// </summary>
        private void updateMenu()
        {
            funcBar1.Items.Clear();
            if (zoneKnobInfoControl1.Visible) funcBar1.Items.Add("Zone Knob Information");
            if (knobTrunkingSystemControl1.Visible) funcBar1.Items.Add("Trunking System Setting");
            if (bindingFeatureControl1.Visible)    funcBar1.Items.Add("Binding Feature Setting");
            if (channelFunctionSettingControl1.Visible) funcBar1.Items.Add("Function Setting");
            if (channelSecureSettingControl1.Visible)    funcBar1.Items.Add("Secure Setting");
            if (trunkingRxGroupListControl1.Visible)    funcBar1.Items.Add("Talk Group List");
            if (trunkingRxGroupOptionControl1.Visible) funcBar1.Items.Add("Talk Group Option");
            if (trunkingRevertGroupListControl1.Visible) funcBar1.Items.Add("Revert - Talk Group List");
            funcBar1.rePaint();
        }

        private void funcBar1_FuncClickEventHandler(object sender, EventArgs e)
        {
            // The label's Tag holds its index in funcBar1.Items. Matching on the item text rather
            // than the index keeps the right panel selected when hidden panels are left out of the
            // menu.
            Label lab = sender as Label;
            int index = Convert.ToInt32(lab.Tag);
            string str = funcBar1.Items[index].ToString();
            BasePageControl control = null;
            if (str == "Zone Knob Information") 
                control = zoneKnobInfoControl1;
            else if (str == "Trunking System Setting")
                control = knobTrunkingSystemControl1;
            else if (str == "Binding Feature Setting")
                control = bindingFeatureControl1;
            else if (str == "Function Setting")
                control = channelFunctionSettingControl1;
            else if (str == "Secure Setting")
                control = channelSecureSettingControl1;
            else if (str == "Talk Group List")
                control = trunkingRxGroupListControl1;
            else if (str == "Talk Group Option")
                control = trunkingRxGroupOptionControl1;
            else if (str == "Revert - Talk Group List")
                control = trunkingRevertGroupListControl1;
            // Passes the panel's own Dock setting to showChildren, then scrolls panel_control so
            // the chosen panel comes into view.
            BasePageControl.showChildren(control, control.Dock);
            panel_control.ScrollControlIntoViewEx(control);
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public void init(int ZoneNo,string ChannelID,
            DataRow Row_zone,
            DataRow Row_knob,
            DataRow Row_tabSingleConvCHKnob,

            DataTable tabP25TrunkingSecurity,
            DataTable tabProtocolSetting,
            DataTable tabP25TSubGroupEnable,
            DataTable tabP25TCallAlertEnable,
            DataTable tabP25TCallAlertSUID,
            DataTable tabP25TCallAlertSUIDGroup,
            DataTable tabChannelGroup,
            DataTable tabChannelRevertGroup,
            DataTable tabP25TChannelSubGroup,
            DataTable tabP25TChannelRevertSubGroup)

        {
            // The zone-knob panel is set up first and subscribed to, so that its receive-mode
            // changes reach RecvModeChanged.
            zoneKnobInfoControl1.init(ZoneNo, Row_zone, Row_knob);
            zoneKnobInfoControl1.setRecvModeReadOnly();
            zoneKnobInfoControl1.RecvModeChangedEventHandler += new RecvModeChangedHandler(RecvModeChanged);
            // The integer CurrentMode column is cast to the enum and stored before the child
            // inits, since the Rx list init reads m_recvMode.
            ReceivingModeType recvMode = (ReceivingModeType)Convert.ToInt32(Row_knob["CurrentMode"]);
            m_recvMode = recvMode;
            setTitleAndNote(recvMode);
            // This page handles only P25T, so the secure, function and binding panels all get this
            // fixed protocol.
            ProtocolType protocol = ProtocolType.P25T;


            trunkingRxGroupOptionControl1.init(Row_tabSingleConvCHKnob);
            trunkingRxGroupListControl1.init(ChannelID, m_recvMode, tabChannelGroup, tabP25TChannelSubGroup, tabP25TCallAlertSUID, tabP25TCallAlertSUIDGroup);
            trunkingRevertGroupListControl1.init(ChannelID, tabChannelRevertGroup, tabP25TChannelRevertSubGroup);
            channelSecureSettingControl1.init(protocol,recvMode, Row_tabSingleConvCHKnob);
            channelFunctionSettingControl1.init(ChannelID, recvMode, protocol, Row_tabSingleConvCHKnob);
            bindingFeatureControl1.init(ChannelID,recvMode, protocol,Row_tabSingleConvCHKnob,tabP25TSubGroupEnable,tabP25TCallAlertEnable);
            knobTrunkingSystemControl1.init(ChannelID, Row_tabSingleConvCHKnob, tabProtocolSetting, tabP25TrunkingSecurity);
            // Passing true applies the first-load defaults for monitor mode that the
            // binding-feature handler would otherwise set.
            setControlVisible(true);
        }
        /// <summary>
        /// Only the scan, radio-compatible and monitor modes set a Note, so any other mode keeps
        /// the previous Note. The Title is always refreshed.
        /// </summary>
        private void setTitleAndNote(ReceivingModeType recvMode)
        {
            if (recvMode == ReceivingModeType.TrunkingTGScan || recvMode == ReceivingModeType.RadioCompatibleTrunkingMode)
                Note = "Receive from regular talk groups specifically in Trunking system.";
            else if (recvMode == ReceivingModeType.TrunkingTGMonitor)
                Note = "Receive from all talk groups in Trunking system.";
            Title = Common.Common.ReceMode(recvMode,false);
        }
        /// <summary>
        /// Monitor mode always hides the binding panel. On first load it also shows the Rx subgroup
        /// list, hides call alert and the revert list, and tells the function panel there is no
        /// binding (index 0). On a later mode change these parts are left as they are. Every other
        /// mode shows the binding panel.
        /// </summary>
        private void setControlVisible(bool firstLoad)
        {
            if (m_recvMode == ReceivingModeType.TrunkingTGMonitor)
            {
                bindingFeatureControl1.Visible = false ;
                if (firstLoad)
                {
                    trunkingRxGroupListControl1.setSubGroupListVisible(true);
                    trunkingRxGroupListControl1.setCallAlertVisible(false);
                    trunkingRevertGroupListControl1.Visible = false;
                    trunkingRevertGroupListControl1.setSubGroupListVisible(false);
                    channelFunctionSettingControl1.setBindingFeature(false, 0);
                }
            }
            else
            {
                bindingFeatureControl1.Visible = true;
            }
        }

        #region 数据保存

        public override bool checkError()
        {
            // The ATG value from the option panel is copied into both group lists first, so they
            // hold its current value when they are checked.
            trunkingRxGroupListControl1.ATG = trunkingRxGroupOptionControl1.ATG;
            trunkingRevertGroupListControl1.ATG = trunkingRxGroupOptionControl1.ATG;
            // Stops at the first panel that fails. Warnings are collected only after all eight
            // panels pass, and a warning never makes the check fail.
            if (!zoneKnobInfoControl1.checkError()) return false;
            if (!knobTrunkingSystemControl1.checkError()) return false;
            if (!bindingFeatureControl1.checkError()) return false;
            if (!channelFunctionSettingControl1.checkError()) return false;
            if (!channelSecureSettingControl1.checkError()) return false;
            if (!trunkingRxGroupListControl1.checkError()) return false;
            if (!trunkingRxGroupOptionControl1.checkError()) return false;
            if (!trunkingRevertGroupListControl1.checkError()) return false;
            checkWarning(zoneKnobInfoControl1.checkWarning());
            checkWarning(knobTrunkingSystemControl1.checkWarning());
            checkWarning(bindingFeatureControl1.checkWarning());
            checkWarning(channelFunctionSettingControl1.checkWarning());
            checkWarning(channelSecureSettingControl1.checkWarning());
            checkWarning(trunkingRxGroupListControl1.checkWarning());
            checkWarning(trunkingRxGroupOptionControl1.checkWarning());
            checkWarning(trunkingRevertGroupListControl1.checkWarning());
            return true;
        }
        public void checkWarning(string s)
        {
            // A null or empty warning is skipped; each non-empty one gets its own prompt.
            if (!string.IsNullOrEmpty(s))
                PPSMessageBox.PromptInfo(s);
        }
        /// <summary>
        /// 写入数据库
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // Saves in the same order as checkError. The first failure stops the run, so later
            // panels are not saved and the change event is not raised; panels already saved are
            // not undone here.
            if (!zoneKnobInfoControl1.Save()) return false;
            if (!knobTrunkingSystemControl1.Save()) return false;
            if (!bindingFeatureControl1.Save()) return false;
            if (!channelFunctionSettingControl1.Save()) return false;
            if (!channelSecureSettingControl1.Save()) return false;
            if (!trunkingRxGroupListControl1.Save()) return false;
            if (!trunkingRxGroupOptionControl1.Save()) return false;
            if (!trunkingRevertGroupListControl1.Save()) return false;
            if (ZoneKnobDataChangedHandler != null) ZoneKnobDataChangedHandler(zoneKnobInfoControl1.ZoneNo, zoneKnobInfoControl1.KnobIndex);
            return true;
        }
        #endregion 数据保存
        private void TrunkingKnobControl_Load(object sender, EventArgs e)
        {
            // Builds the initial menu; later visibility changes rebuild it through the event
            // handlers.
            updateMenu();
        }

        /// <summary>
        /// 详细通道参数报表
        /// </summary>
        /// <param name="channelID"></param>
        /// <param name="receMode"></param>
        /// <param name="tab"></param>
        /// <param name="Row_tabSingleConvCHKnob"></param>
        /// <param name="tabP25TrunkingSecurity"></param>
        /// <param name="tabProtocolSetting"></param>
        /// <param name="tabP25TSubGroupEnable"></param>
        /// <param name="tabP25TCallAlertEnable"></param>
        /// <param name="tabChannelGroup"></param>
        /// <param name="gMap"></param>
        /// <param name="tabP25TChannelSubGroup"></param>
        /// <param name="tabChannelRevertGroup"></param>
        /// <param name="tabP25TChannelRevertSubGroup"></param>
        /// <param name="keyAliasList"></param>
        public void DetailReport(string channelID, ReceivingModeType receMode,
            DataTable tab, 
            DataRow Row_tabSingleConvCHKnob,
            DataTable tabP25TrunkingSecurity,
            DataTable tabProtocolSetting,
            DataTable tabP25TSubGroupEnable,
            DataTable tabP25TCallAlertEnable,
            DataTable tabChannelGroup,
            Dictionary<string, DataRow> gMap,
            DataTable tabP25TChannelSubGroup,
            DataTable tabChannelRevertGroup,
            DataTable tabP25TChannelRevertSubGroup,
            List<NameValueVModel> keyAliasList)
        {
            // Each panel writes its section into tab. The order matters because values pass
            // between panels through ref arguments.
            knobTrunkingSystemControl1.DetailReport(tab, channelID, Row_tabSingleConvCHKnob, tabProtocolSetting, tabP25TrunkingSecurity);

            List<ProtocolType> all = new List<ProtocolType> { ProtocolType.P25T, };
            int bindingInt = 0;
            // These defaults reach the function panel and the revert list if the binding panel's
            // report leaves them unchanged.
            string resetValue = "-1";
            bindingFeatureControl1.DetailReport(tab, channelID, ref bindingInt, ref resetValue, Row_tabSingleConvCHKnob, receMode, all, tabP25TSubGroupEnable, tabP25TCallAlertEnable);
            channelFunctionSettingControl1.DetailReport(tab, Row_tabSingleConvCHKnob, receMode, all, bindingInt);

            bool encEnable = false;
            // encEnable is filled here and then read by the option panel's report.
            channelSecureSettingControl1.DetailReport(tab, ProtocolType.P25T, Row_tabSingleConvCHKnob, keyAliasList, ref encEnable);
            int subcount = 0;
            // subcount is filled by the Rx list report and handed to the option panel's report.
            trunkingRxGroupListControl1.DetailReport(tab, channelID, receMode, tabChannelGroup, tabP25TChannelSubGroup, gMap, ref subcount);
            trunkingRxGroupOptionControl1.DetailReport(tab, Row_tabSingleConvCHKnob, encEnable, subcount, keyAliasList);
            trunkingRevertGroupListControl1.DetailReport(tab, channelID, resetValue, receMode, tabChannelRevertGroup, tabP25TChannelRevertSubGroup, gMap);
        }

        #region 接收模式改变

        /// <summary>
        /// 接收模式改变
        /// </summary>
        /// <param name="newType"></param>
        private void SlightChangeRecvMode(ReceivingModeType newType)
        {
            // The mode is stored first because the title, visibility and child updates below all
            // read it.
            m_recvMode = newType;
            setTitleAndNote(m_recvMode);
            // Passing false skips the first-load defaults, so group-list settings the user already
            // chose stay as they are.
            setControlVisible(false);
            // Only these four children are told about the new mode; the zone, trunking system,
            // option and revert panels are not.
            trunkingRxGroupListControl1.changeRecvMode(m_recvMode);
            channelSecureSettingControl1.changeRecvMode(m_recvMode);
            channelFunctionSettingControl1.changeRecvMode(m_recvMode);
            bindingFeatureControl1.changeRecvMode(m_recvMode);
            updateMenu();
            // The child order is restored after the menu rebuild and before upHeight.
            resetChildIndex();
            upHeight();
        }
        private void RecvModeChanged(int zoneNo, int knobNo, RecvModeAction action, ReceivingModeType newType)
        {
            // None is ignored. A slight change is applied here and then also passed on. Any other
            // action is passed on to listeners with no change to this page.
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
        #endregion 接收模式改变
    }
}
