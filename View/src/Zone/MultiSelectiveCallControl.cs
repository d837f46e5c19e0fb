/*
 * Edits and reports one multi-protocol conventional channel knob by coordinating a stack of
 * section controls inside panel_control. init reads the knob rows, works out up to four protocols
 * (CSQ, Tone, MDC, Digital) and hands them to each section; ProtocolChangedEventHandler then
 * decides which optional sections are visible, fixes their order and rebuilds the side menu. That
 * handler runs again whenever the protocol selection or the receiving mode changes. checkError and
 * Save walk the sections in the same order as the menu and stop at the first section that fails.
 * DetailReport fills a report table through the same sections without touching their visibility.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using View.BaseControl;
using View.Common;
using View.Profile;

namespace View.Zone
{
    public partial class MultiSelectiveCallControl : BasePageControl
    {
        /// <summary>
        /// Raised only after every section has saved, with the zone number and knob index read back
        /// from the knob info section.
        /// </summary>
        public event ZoneKnobChangedHandler ZoneKnobDataChangedHandler = null;
        /// <summary>
        /// Forwarded from the knob info section for every receive-mode action except None, so the
        /// hosting page can react to mode changes this page does not handle itself.
        /// </summary>
        public event RecvModeChangedHandler RecvModeChangedEventHandler = null;
       
        /// <summary>
        /// Both tables are kept from init so Save can delete this channel's existing group rows
        /// before the group list sections write theirs back.
        /// </summary>
        private DataTable m_tabChannelGroup = null;
        private DataTable m_tabChannelGroupList = null;
        /// <summary>
        /// Channel ID used to build the row filters in Save; it is quoted into the filter text as
        /// given.
        /// </summary>
        private string m_channelId = "";

        /// <summary>
        /// Current receiving mode; it is set in init and replaced by SlightChangeRecvMode, and the
        /// page title is derived from it.
        /// </summary>
        private ReceivingModeType m_recvMode = ReceivingModeType.None;

        public MultiSelectiveCallControl()
        {
            InitializeComponent();
            // Hides the page's note area for this page.
            NoteVisible = false;
        }

        /// <summary>
        /// Child indices 8 down to 0 follow the same section order that updateMenu, checkError and
        /// Save use, so the layout order matches the menu order.
        /// </summary>
        private void resetControls()
        {
            panel_control.Controls.SetChildIndex(zoneKnobInfoControl1, 8);
            panel_control.Controls.SetChildIndex(multiSelectiveCallProtocolSettingControl1, 7);
            panel_control.Controls.SetChildIndex(conventionalReceiveOptionControl1, 6);
            panel_control.Controls.SetChildIndex(bindingFeatureControl1, 5);
            panel_control.Controls.SetChildIndex(channelFunctionSettingControl1, 4);
            panel_control.Controls.SetChildIndex(channelSecureSettingControl1, 3);
            panel_control.Controls.SetChildIndex(conventionalRxGroupListControl_Tone, 2);
            panel_control.Controls.SetChildIndex(conventionalRxGroupListControl_mdc, 1);
            panel_control.Controls.SetChildIndex(conventionalRxGroupListControl_digital, 0);
        }

        /// <summary>
        /// Rebuilds the menu from scratch each time. Knob info, protocol, receive option and
        /// channel function entries are always listed; the other sections appear only when
        /// ProtocolChangedEventHandler has made them visible.
        /// </summary>
        private void updateMenu()
        {
            funcBar1.Items.Clear();
            funcBar1.Items.Add(zoneKnobInfoControl1.Title);
            funcBar1.Items.Add(multiSelectiveCallProtocolSettingControl1.Title);
            funcBar1.Items.Add(conventionalReceiveOptionControl1.Title);

            if (bindingFeatureControl1.Visible)
                funcBar1.Items.Add(bindingFeatureControl1.Title);

            funcBar1.Items.Add(channelFunctionSettingControl1.Title);

            if (channelSecureSettingControl1.Visible)
                funcBar1.Items.Add(channelSecureSettingControl1.Title);

            if (conventionalRxGroupListControl_Tone.Visible)
                funcBar1.Items.Add(conventionalRxGroupListControl_Tone.Title);

            if (conventionalRxGroupListControl_mdc.Visible)
                funcBar1.Items.Add(conventionalRxGroupListControl_mdc.Title);

            if (conventionalRxGroupListControl_digital.Visible)
                funcBar1.Items.Add(conventionalRxGroupListControl_digital.Title);

            // The bar is repainted explicitly after the item list changes.
            funcBar1.rePaint();
        }

        private void funcBar1_FuncClickEventHandler(object sender, EventArgs e)
        {
            // The clicked label's Tag holds its index into funcBar1.Items, and that item's text is
            // the section title to look for.
            Label funLb = sender as Label;
            int iIndex = Convert.ToInt32(funLb.Tag);
            string titleName = funcBar1.Items[iIndex].ToString();

            BasePageControl pageControl = null;
            // Matches a section by its Title, so titles must stay distinct among the page
            // controls, and the first match wins.
            foreach (Control control in panel_control.Controls)
            {
                if (control is BasePageControl)
                {
                    if ((control as BasePageControl).Title == titleName)
                    {
                        pageControl = control as BasePageControl;
                        break;
                    }
                }
            }
            // Shows the chosen section with its own dock style and then scrolls the panel so that
            // section is in view.
            BasePageControl.showChildren(pageControl, (DockStyle)pageControl.Dock);
            this.panel_control.ScrollControlIntoViewEx(pageControl);
        }

        /// <summary>
        /// Every error check runs before any warning, in menu order, and returns false at the first
        /// section that fails. Hidden optional sections are skipped.
        /// </summary>
        public override bool checkError()
        {
            if (!zoneKnobInfoControl1.checkError())
                return false;

            if (!multiSelectiveCallProtocolSettingControl1.checkError())
                return false;

            if (!conventionalReceiveOptionControl1.checkError())
                return false;

            if (bindingFeatureControl1.Visible)
            {
                if (!bindingFeatureControl1.checkError())
                    return false;
            }

            if (!channelFunctionSettingControl1.checkError())
                return false;

            if (channelSecureSettingControl1.Visible)
            {
                if (!channelSecureSettingControl1.checkError())
                    return false;
            }

            if (conventionalRxGroupListControl_Tone.Visible)
            {
                if (!conventionalRxGroupListControl_Tone.checkError())
                    return false;
            }

            if (conventionalRxGroupListControl_mdc.Visible)
            {
                if (!conventionalRxGroupListControl_mdc.checkError())
                    return false;
            }

            if (conventionalRxGroupListControl_digital.Visible)
            {
                if (!conventionalRxGroupListControl_digital.checkError())
                    return false;
            }

            // Warnings never block the result. Each non-empty warning is shown in its own prompt,
            // and true is returned once all are shown.
            checkWarning(zoneKnobInfoControl1.checkWarning());
            checkWarning(multiSelectiveCallProtocolSettingControl1.checkWarning());
            checkWarning(conventionalReceiveOptionControl1.checkWarning());

            if (bindingFeatureControl1.Visible)
                checkWarning(bindingFeatureControl1.checkWarning());

            checkWarning(channelFunctionSettingControl1.checkWarning());

            if (channelSecureSettingControl1.Visible)
                checkWarning(channelSecureSettingControl1.checkWarning());

            if (conventionalRxGroupListControl_Tone.Visible)
                checkWarning(conventionalRxGroupListControl_Tone.checkWarning());

            if (conventionalRxGroupListControl_mdc.Visible)
                checkWarning(conventionalRxGroupListControl_mdc.checkWarning());

            if (conventionalRxGroupListControl_digital.Visible)
                checkWarning(conventionalRxGroupListControl_digital.checkWarning());


            return true;
        }

        /// <summary>
        /// A null or empty string means no warning, so nothing is shown.
        /// </summary>
        public void checkWarning(string s)
        {
            if (!string.IsNullOrEmpty(s))
                Raldafen.Controls.PPSMessageBox.PromptInfo(s);
        }

        /// <summary>
        /// Sections save in menu order and the method returns false at the first failure. Binding
        /// and secure settings are saved whatever their visibility, unlike in checkError.
        /// </summary>
        public override bool Save()
        {
            if (!zoneKnobInfoControl1.Save())
                return false;

            if (!multiSelectiveCallProtocolSettingControl1.Save())
                return false;

            if (!conventionalReceiveOptionControl1.Save())
                return false;

            if (!bindingFeatureControl1.Save())
                return false;

            if (!channelFunctionSettingControl1.Save())
                return false;

            if (!channelSecureSettingControl1.Save())
                return false;

            // Removes all of this channel's channel-group rows and its group-list rows with
            // isRevert '0'; revert rows are kept. Each visible group list then writes its rows
            // again. If a list fails to save after this point, false is returned with the rows
            // already removed.
            CommonFunction.deleteTable(m_tabChannelGroup, string.Format("ChannelID = '{0}'", m_channelId));
            CommonFunction.deleteTable(m_tabChannelGroupList, string.Format("ChannelID = '{0}' and isRevert = '0'", m_channelId));
            if (conventionalRxGroupListControl_Tone.Visible)
            {
                if (!conventionalRxGroupListControl_Tone.SaveForMulti())
                    return false;
            }
            if (conventionalRxGroupListControl_mdc.Visible)
            {
                if (!conventionalRxGroupListControl_mdc.SaveForMulti())
                    return false;
            }
            if (conventionalRxGroupListControl_digital.Visible)
            {
                if (!conventionalRxGroupListControl_digital.SaveForMulti())
                    return false;
            }


            // The event fires only when every save above succeeded.
            if (ZoneKnobDataChangedHandler != null)
                ZoneKnobDataChangedHandler(zoneKnobInfoControl1.ZoneNo, zoneKnobInfoControl1.KnobIndex);

            return true;
        }

        private void MultiSelectiveCallControl_Load(object sender, EventArgs e)
        {
            // The menu is first built here, once the control has loaded.
            updateMenu();       
        }

        /// <summary>
        /// Looks up the protocol setting row whose ID matches and casts its ProtocolType column.
        /// For example, an ID with no matching row yields ProtocolType.None. When several rows
        /// match, the first one is used.
        /// </summary>
        private ProtocolType getProtocol(string ProtocolSettingID, DataTable tabProtocolSetting)
        {
            DataRow[] r = tabProtocolSetting.Select(String.Format("ID = '{0}'", ProtocolSettingID));
            if (r != null && r.Length > 0)
                return (ProtocolType)Convert.ToInt32(r[0]["ProtocolType"]);

            return ProtocolType.None;
        }

        public void init(int ZoneNo, string ChannelID, 
            DataRow Row_zone, DataRow Row_knob, DataRow Row_tabAdvancedConvCHKnob, DataTable tabConvFreqList,
            DataTable tabProtocolSetting, DataTable tabRecvSaList, DataTable tabChannelGroupList,
            DataTable tabGroupGrouping, DataTable tabChannelGroup, DataTable tabGroupingOfGroup, DataTable tabGroup_New)
        {
            // The tables are stored by reference, so the deletions in Save act on the tables
            // shared with the caller.
            m_tabChannelGroup = tabChannelGroup;
            m_tabChannelGroupList = tabChannelGroupList;
            m_channelId = ChannelID;
            zoneKnobInfoControl1.init(ZoneNo, Row_zone, Row_knob);
            // The mode is read-only here. Mode changes still arrive through RecvModeChanged.
            zoneKnobInfoControl1.setRecvModeReadOnly();
            zoneKnobInfoControl1.RecvModeChangedEventHandler += RecvModeChanged;
            // The knob row's CurrentMode column is cast straight to the enum and sets both the
            // stored mode and the page title.
            ReceivingModeType recvMode = (ReceivingModeType)Convert.ToInt32(Row_knob["CurrentMode"]);
            m_recvMode = recvMode;
            Title = Common.Common.ReceMode(recvMode);

            // CSQ is decided by comparing the stored setting ID with the protocol control's CSQ
            // ID, not by a lookup in tabProtocolSetting.
            ProtocolType CSQ_Protocol = Row_tabAdvancedConvCHKnob["CSQProtocolSettingID"].ToString() == MultiSelectiveCallProtocolSettingControl.CSQ_ProtocolID ? ProtocolType.CSQ : ProtocolType.None;

            ProtocolType ToneProtocol = getProtocol(Row_tabAdvancedConvCHKnob["ToneProtocolSettingID"].ToString(), tabProtocolSetting);
            ProtocolType MDCProtocol = getProtocol(Row_tabAdvancedConvCHKnob["MDCProtocolSettingID"].ToString(), tabProtocolSetting);
            ProtocolType DigitalProtocol = getProtocol(Row_tabAdvancedConvCHKnob["DigitalProtocolSettingID"].ToString(), tabProtocolSetting);

            // The list keeps the order CSQ, Tone, MDC, Digital and leaves out None. For example,
            // with only Tone and Digital set, it is [Tone protocol, Digital protocol].
            List<ProtocolType> protocolList = new List<ProtocolType>();
            if (CSQ_Protocol != ProtocolType.None) protocolList.Add(CSQ_Protocol);
            if (ToneProtocol != ProtocolType.None) protocolList.Add(ToneProtocol);
            if (MDCProtocol != ProtocolType.None) protocolList.Add(MDCProtocol);
            if (DigitalProtocol != ProtocolType.None) protocolList.Add(DigitalProtocol);

            // Each group list section gets only the protocol for its own slot, which may be None.
            conventionalRxGroupListControl_Tone.init(ChannelID, recvMode,
                ToneProtocol, tabChannelGroupList, tabChannelGroup, tabGroupGrouping, tabGroupingOfGroup, tabGroup_New, null);

            conventionalRxGroupListControl_mdc.init(ChannelID, recvMode,
                MDCProtocol, tabChannelGroupList, tabChannelGroup, tabGroupGrouping, tabGroupingOfGroup, tabGroup_New, null);

            conventionalRxGroupListControl_digital.init(ChannelID, recvMode,
                DigitalProtocol, tabChannelGroupList, tabChannelGroup, tabGroupGrouping, tabGroupingOfGroup, tabGroup_New, null);


            channelSecureSettingControl1.init(protocolList, recvMode, Row_tabAdvancedConvCHKnob);
            channelFunctionSettingControl1.init(ChannelID, recvMode, protocolList, Row_tabAdvancedConvCHKnob);
            bindingFeatureControl1.init(ChannelID, recvMode, protocolList, Row_tabAdvancedConvCHKnob, null, null);
            conventionalReceiveOptionControl1.init(Row_tabAdvancedConvCHKnob, recvMode);
            multiSelectiveCallProtocolSettingControl1.init(ChannelID, tabConvFreqList, Row_tabAdvancedConvCHKnob, tabProtocolSetting, tabRecvSaList);
            // Later protocol changes in the protocol section re-run the visibility logic; the
            // direct call below applies it once for the initial selection.
            multiSelectiveCallProtocolSettingControl1.ProtocolChangedEventHandler += ProtocolChangedEventHandler;

            ProtocolChangedEventHandler(protocolList);
        }

        /// <summary>
        /// Works out the protocol for each of the three group lists from the whole list and then
        /// sets visibility, titles, order and menu from them.
        /// </summary>
        private void ProtocolChangedEventHandler(List<ProtocolType> pTypeList)
        {
            // choose first Protocol type if it is 2Tone, 5/6 Tone
            ProtocolType SELCALL = pTypeList.Find(p => p == ProtocolType.TwoTone || p == ProtocolType.FiveSixTone);
            // The predicate never accepts CSQ, so a CSQ result can only be the enum default that
            // Find returns on no match, and that is mapped to None. The same check follows for the
            // other two lookups.
            if (SELCALL == ProtocolType.CSQ) SELCALL = ProtocolType.None;

            // choose second Protocol type if it is MDC-1200, DVOA
            ProtocolType MPT1327 = pTypeList.Find(p => p == ProtocolType.MDC1200 || p == ProtocolType.DVOA);
            if (MPT1327 == ProtocolType.CSQ) MPT1327 = ProtocolType.None;

            // choose third Protocol type if it is DMR, P25C
            ProtocolType DTMF = pTypeList.Find(p => p == ProtocolType.DMR || p == ProtocolType.P25C);
            if (DTMF == ProtocolType.CSQ) DTMF = ProtocolType.None;


            // Each group list is shown only when its slot found a protocol. Its protocol type and
            // its title are updated even when it is hidden.
            conventionalRxGroupListControl_digital.Visible = (DTMF != ProtocolType.None);
            conventionalRxGroupListControl_digital.setProtocolType(DTMF);
            conventionalRxGroupListControl_digital.Title = RecvGroupListTitle(DTMF);

            conventionalRxGroupListControl_mdc.Visible = (MPT1327 != ProtocolType.None);
            conventionalRxGroupListControl_mdc.setProtocolType(MPT1327);
            conventionalRxGroupListControl_mdc.Title = RecvGroupListTitle(MPT1327);

            conventionalRxGroupListControl_Tone.Visible = (SELCALL != ProtocolType.None);
            conventionalRxGroupListControl_Tone.setProtocolType(SELCALL);
            conventionalRxGroupListControl_Tone.Title = RecvGroupListTitle(SELCALL);


            // Secure settings show for DMR or P25C, or for DVOA in the middle slot; binding
            // features show for TwoTone or FiveSixTone, or for MDC1200. Example: [CSQ, TwoTone,
            // DVOA] shows the Tone and MDC lists, hides the digital list, and shows both the
            // secure and the binding sections.
            channelSecureSettingControl1.Visible = DTMF != ProtocolType.None || MPT1327 == ProtocolType.DVOA;
            channelSecureSettingControl1.setProtocolType(pTypeList);
            channelFunctionSettingControl1.setProtocolType(pTypeList);
            bindingFeatureControl1.Visible = SELCALL != ProtocolType.None || MPT1327 == ProtocolType.MDC1200;
            bindingFeatureControl1.setProtocolType(pTypeList);
            conventionalReceiveOptionControl1.setProtocol(pTypeList);

            // Order and menu are refreshed last, so the menu reflects the visibility just set.
            resetControls();
            updateMenu();
        }
        /// <summary>
        /// The resulting title is also the key the menu click uses to find this section.
        /// </summary>
        private String RecvGroupListTitle(ProtocolType p)
        {
            return String.Format("Talk Group List - {0}", Common.Common.GetProtocolShortName((int)p));
        }

        public void DetailReport(string channelID, ReceivingModeType receMode, 
            DataTable tab, DataRow Row_tabSingleConvCHKnob, DataTable tabConvFreqList,
            DataTable tabProtocolSetting, DataTable tabRecvSaList,
            DataTable tabP25TSubGroupEnable, DataTable tabP25TCallAlertEnable, DataTable tabChannelGroupList, DataTable tabChannelGroup,
            DataTable tabGroupGrouping, DataTable tabGroupingOfGroup, Dictionary<string, DataRow> gMap, DataTable tabP25TChannelSubGroup, DataTable tabP25TChannelRevertSubGroup,
            List<NameValueVModel> keyAliasList)
        {
            // All four start as None; the protocol section's report fills in the ones that are
            // configured.
            ProtocolType protocol_CSQ = ProtocolType.None;
            ProtocolType protocol_Tone = ProtocolType.None;
            ProtocolType protocol_MDC = ProtocolType.None;
            ProtocolType protocol_Digital = ProtocolType.None;


            multiSelectiveCallProtocolSettingControl1.DetailReport(tab, channelID, 
                ref protocol_CSQ, ref protocol_Tone, ref protocol_MDC, ref protocol_Digital, 
                tabConvFreqList, Row_tabSingleConvCHKnob, tabProtocolSetting, tabRecvSaList);

            // Built in the same CSQ, Tone, MDC, Digital order as in init.
            List<ProtocolType> protocolList = new List<ProtocolType>();
            if (protocol_CSQ != ProtocolType.None) protocolList.Add(protocol_CSQ);
            if (protocol_Tone != ProtocolType.None) protocolList.Add(protocol_Tone);
            if (protocol_MDC != ProtocolType.None) protocolList.Add(protocol_MDC);
            if (protocol_Digital != ProtocolType.None) protocolList.Add(protocol_Digital);

            conventionalReceiveOptionControl1.DetailReport(tab, Row_tabSingleConvCHKnob, receMode, protocolList);

            // These are filled by the binding report, and RecgInEnable is then passed to the
            // channel function report.
            int RecgInEnable = 0;
            String NonTxCWID = "-1";

            bindingFeatureControl1.DetailReport(tab, channelID,
                ref RecgInEnable, ref NonTxCWID,
                Row_tabSingleConvCHKnob,  receMode, protocolList, tabP25TSubGroupEnable, tabP25TCallAlertEnable);

            channelFunctionSettingControl1.DetailReport(tab, Row_tabSingleConvCHKnob, receMode, protocolList, RecgInEnable);


            // The secure report uses the Digital protocol when one is set and otherwise the MDC
            // one. For example, Digital None with MDC DVOA gives DVOA.
            ProtocolType CheckedProtocol = protocol_Digital;
            if (CheckedProtocol == ProtocolType.None)
                CheckedProtocol = protocol_MDC;
            
            bool bPRP25TEncryptEnable = false;
            channelSecureSettingControl1.DetailReport(tab, CheckedProtocol, Row_tabSingleConvCHKnob, keyAliasList, ref bPRP25TEncryptEnable);
           
            // Titles are set before each list reports. All three lists report with their own
            // protocol even when it is None, and their visibility is not changed here.
            conventionalRxGroupListControl_digital.Title = RecvGroupListTitle(protocol_Digital);
            conventionalRxGroupListControl_mdc.Title = RecvGroupListTitle(protocol_MDC);
            conventionalRxGroupListControl_Tone.Title = RecvGroupListTitle(protocol_Tone);
            conventionalRxGroupListControl_Tone.DetailReport(tab, protocol_Tone,
                channelID, tabChannelGroupList, tabGroupGrouping, tabChannelGroup, tabGroupingOfGroup, gMap);
            conventionalRxGroupListControl_mdc.DetailReport(tab, protocol_MDC,
                channelID, tabChannelGroupList, tabGroupGrouping, tabChannelGroup, tabGroupingOfGroup, gMap);
            conventionalRxGroupListControl_digital.DetailReport(tab, protocol_Digital,
                channelID, tabChannelGroupList, tabGroupGrouping, tabChannelGroup, tabGroupingOfGroup, gMap);
        }
        /// <summary>
        /// Applies a mode change in place: it updates the stored mode and title, then passes the
        /// new mode to every section that depends on it.
        /// </summary>
        private void SlightChangeRecvMode(ReceivingModeType newType)
        {
            m_recvMode = newType;
            Title = Common.Common.ReceMode(m_recvMode);
            conventionalRxGroupListControl_Tone.changeRecvMode(m_recvMode);
            conventionalRxGroupListControl_mdc.changeRecvMode(m_recvMode);
            conventionalRxGroupListControl_digital.changeRecvMode(m_recvMode);
            channelSecureSettingControl1.changeRecvMode(m_recvMode);
            channelFunctionSettingControl1.changeRecvMode(m_recvMode);
            bindingFeatureControl1.changeRecvMode(m_recvMode);
            conventionalReceiveOptionControl1.changeRecvMode(m_recvMode);
            // Re-runs the visibility logic with the protocol section's current selection, so the
            // shown sections match the new mode.
            ProtocolChangedEventHandler(multiSelectiveCallProtocolSettingControl1.curProtocolList());
            updateMenu();
        }
        /// <summary>
        /// None is dropped without forwarding. SlightChange is applied here before forwarding, and
        /// any other action is only forwarded, leaving this page as it is.
        /// </summary>
        private void RecvModeChanged(int zoneNo, int knobNo, RecvModeAction action, ReceivingModeType newType)
        {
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
    }
}
