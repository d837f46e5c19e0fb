/*
 * Hosts eight stacked setting panels for one conventional channel knob, shows a side menu of
 * whichever panels are visible, and passes init, validation, save and report calls to every panel
 * in one fixed order. init reads the receive mode from the knob row and the protocol from the
 * protocol setting table, then initialises each panel. After that it subscribes to protocol
 * changes and applies the first round of visibility rules. A receive-mode change raised by the
 * zone/knob panel re-runs those rules and is passed on to this control's own listeners.
 * SelectKnobReceiveModeForm is a dialog holding only a zone/knob panel; it reports OK, Cancel, or
 * a requested move to another zone and knob.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls;
using Raldafen.SQLite;
using View.BaseControl;
using View.MenuBar;
using View.Common;
using View.Profile;

namespace View.Zone
{
	
	public class SelectiveCallControl : View.BaseControl.BasePageControl
	{
		private funcBar funcBar1;
		private ConventionalSettingControl conventionalSettingControl1;
		private ConventionalReceiveOptionControl conventionalReceiveOptionControl1;
		private ChannelFunctionSettingControl channelFunctionSettingControl1;
		private BindingFeatureControl bindingFeatureControl1;
		private ConventionalRevertGroupListControl conventionalRevertGroupListControl1;
		private ConventionalRxGroupListControl conventionalRxGroupListControl1;
		private ChannelSecureSettingControl channelSecureSettingControl1;
        /// <summary>
        /// The only child panel exposed publicly; Save reads its ZoneNo and KnobIndex when it
        /// raises ZoneKnobDataChangedHandler.
        /// </summary>
        public ZoneKnobInfoControl zoneKnobInfoControl1;
		private View.BaseControl.StepNoteControl stepNoteControl1;

		#region Event handler
        /// <summary>
        /// Raised only at the end of a Save in which every child panel saved successfully.
        /// </summary>
        public event ZoneKnobChangedHandler ZoneKnobDataChangedHandler = null;
		/// <summary>
		/// Raised for every receive-mode action from the zone/knob panel except
		/// RecvModeAction_None, after any local update.
		/// </summary>
		public event RecvModeChangedHandler RecvModeChangedEventHandler = null;
		#endregion

		/// <summary>
		/// Set by init from the knob row's CurrentMode column and by SlightChangeRecvMode.
		/// ProtocolChangedEventHandler reads it to hide the function and binding panels in
		/// RadioCompatibleMode, so it must be updated before that handler runs.
		/// </summary>
		private ReceivingModeType m_recvMode = ReceivingModeType.None;
		
		public SelectiveCallControl() : base()
		{
			InitializeComponent();
			// Applies the fixed panel order as soon as the designer has filled panel_control.
			resetControlChildIndex();
			
			// Subscribed here rather than in init, so binding-feature changes are handled even
			// before init runs; the protocol and receive-mode handlers are only attached in init.
			bindingFeatureControl1.BindingFeatureChangedEventHandler += new BindingFeatureControl.BindingFeatureHandler(BindingFeatureChangedEventHandler);

            NoteVisible = false;
		}
		
		/// <summary>
		/// Puts zone/knob info at child index 7 and the revert group list at 0, the reverse of the
		/// menu order built in updateMenu. With WinForms docking, controls at higher indexes are
		/// laid out first. It runs again after each visibility change, so the stack order does not
		/// drift. The guard skips the work while the panel has no children.
		/// </summary>
		private void resetControlChildIndex()
		{
			if(panel_control == null || panel_control.Controls.Count == 0)
				return;
			
            panel_control.Controls.SetChildIndex(zoneKnobInfoControl1, 7);
			panel_control.Controls.SetChildIndex(conventionalSettingControl1, 6);
			panel_control.Controls.SetChildIndex(conventionalReceiveOptionControl1, 5);
			panel_control.Controls.SetChildIndex(bindingFeatureControl1, 4);
			panel_control.Controls.SetChildIndex(channelFunctionSettingControl1, 3);
			panel_control.Controls.SetChildIndex(channelSecureSettingControl1, 2);
			panel_control.Controls.SetChildIndex(conventionalRxGroupListControl1, 1);
			panel_control.Controls.SetChildIndex(conventionalRevertGroupListControl1, 0);
		}

		/// <summary>
		/// The revert list's visibility follows bindingFeatureControl1.EnableRevertGroup. The
		/// feature flag and index then go to four dependent panels. The menu is rebuilt because the
		/// revert entry may have appeared or vanished. The secure and conventional setting panels
		/// are not told about binding changes.
		/// </summary>
		private void BindingFeatureChangedEventHandler(bool featureVisible, int featureIndex)
		{
			conventionalRevertGroupListControl1.Visible = bindingFeatureControl1.EnableRevertGroup();
			conventionalRevertGroupListControl1.setBindingFeature(featureVisible, featureIndex);
			
			conventionalRxGroupListControl1.setBindingFeature(featureVisible, featureIndex);
			
			channelFunctionSettingControl1.setBindingFeature(featureVisible, featureIndex);
			
			conventionalReceiveOptionControl1.setBindingFeature(featureVisible, featureIndex);

            updateMenu();
		}
		
		/// <summary>
		/// Recomputes panel visibility from the protocol and the stored receive mode; each panel's
		/// Visible is set before it is given the protocol. This handler runs from init, from
		/// conventionalSettingControl1's protocol event, and from SlightChangeRecvMode. Example:
		/// DMR in SelectiveCall mode shows the Rx list, secure and function panels and hides
		/// binding; CSQ hides the Rx list, secure and binding panels.
		/// </summary>
		private void ProtocolChangedEventHandler(ProtocolType pType)
		{
			conventionalRevertGroupListControl1.Visible = bindingFeatureControl1.EnableRevertGroup();
			conventionalRevertGroupListControl1.setProtocolType(pType);

			conventionalRxGroupListControl1.Visible = pType != ProtocolType.CSQ;
			conventionalRxGroupListControl1.setProtocolType(pType);

            // Secure settings apply only to the DVOA, DMR and P25C protocols.
            channelSecureSettingControl1.Visible = pType == ProtocolType.DVOA || pType == ProtocolType.DMR || pType == ProtocolType.P25C;
			channelSecureSettingControl1.setProtocolType(pType);

			channelFunctionSettingControl1.Visible = m_recvMode != ReceivingModeType.RadioCompatibleMode;
			channelFunctionSettingControl1.setProtocolType(pType);

			// Binding features are hidden in RadioCompatibleMode and for CSQ, DVOA and DMR. This
			// leaves them shown for other protocols such as P25C outside RadioCompatibleMode.
			bindingFeatureControl1.Visible = m_recvMode != ReceivingModeType.RadioCompatibleMode && 
				!( pType == ProtocolType.CSQ || pType == ProtocolType.DVOA || pType == ProtocolType.DMR );
			bindingFeatureControl1.setProtocolType(pType);

            conventionalReceiveOptionControl1.setProtocol(pType);

			// Restores the stack order after the visibility changes above.
			resetControlChildIndex();

			updateMenu();
		}
		
		/// <summary>
		/// Rebuilds the menu from scratch, in stack order, with one entry per visible panel. The
		/// entry texts are the keys that funcBar1_FuncClickEventHandler uses to find a panel again,
		/// so both places must change together.
		/// </summary>
		private void updateMenu()
		{
			funcBar1.Items.Clear();

            if (zoneKnobInfoControl1.Visible)
                funcBar1.Items.Add("Zone/Knob Information");
			if(conventionalSettingControl1.Visible)
				funcBar1.Items.Add("Conventional Channel Setting");
			if(conventionalReceiveOptionControl1.Visible)
				funcBar1.Items.Add("Channel Receive Option");
			if(bindingFeatureControl1.Visible)
				funcBar1.Items.Add("Binding Feature Setting");
			if(channelFunctionSettingControl1.Visible)
				funcBar1.Items.Add("Function Setting");
			if(channelSecureSettingControl1.Visible)
				funcBar1.Items.Add("Secure Setting");
			if(conventionalRxGroupListControl1.Visible)
				funcBar1.Items.Add("Talk Group List");
			if(conventionalRevertGroupListControl1.Visible)
				funcBar1.Items.Add("Revert - Talk Group List");

			funcBar1.rePaint();
		}
		
		/// <summary>
		/// The clicked Label's Tag holds its position in funcBar1.Items. That position gives the
		/// entry text, and the text gives the panel through the same strings added in updateMenu.
		/// </summary>
		private void funcBar1_FuncClickEventHandler(object sender, EventArgs e)
		{
			Label clickItem = sender as Label;
			
			int clickIndex = Convert.ToInt32(clickItem.Tag);
			
			string clickItemText = funcBar1.Items[clickIndex].ToString();
			BasePageControl showControl = null;
			
            if (clickItemText == "Zone/Knob Information")
                showControl = zoneKnobInfoControl1;
            else if (clickItemText == "Conventional Channel Setting")
				showControl = conventionalSettingControl1;
			else if(clickItemText == "Channel Receive Option")
				showControl = conventionalReceiveOptionControl1;
			else if(clickItemText == "Binding Feature Setting")
				showControl = bindingFeatureControl1;
			else if(clickItemText == "Function Setting")
				showControl = channelFunctionSettingControl1;
			else if(clickItemText == "Secure Setting")
				showControl = channelSecureSettingControl1;
			else if(clickItemText == "Talk Group List")
				showControl = conventionalRxGroupListControl1;
			else if(clickItemText == "Revert - Talk Group List")
				showControl = conventionalRevertGroupListControl1;
			
			// Shows the chosen panel with its current dock style, then scrolls panel_control until
			// that panel is in view.
			BasePageControl.showChildren(showControl, showControl.Dock);
			
			panel_control.ScrollControlIntoViewEx(showControl);
		}
		
		/// <summary>
		/// The steps must run in this order. Mode and title come first, then the protocol lookup,
		/// then each panel's init with the mode and protocol. Only after that are the change
		/// handlers attached and visibility applied through a direct call to
		/// ProtocolChangedEventHandler. All panels are initialised before that call, so the
		/// visibility rules and setProtocolType act on loaded panels.
		/// </summary>
		public void init(int ZoneNo, string ChannelID, 
		                 DataRow Row_zone, DataRow Row_knob, DataRow Row_tabSingleConvCHKnob,
		                 DataTable tabConvFreqList, DataTable tabProtocolSetting, DataTable tabRecvSaList,
		                 DataTable tabP25TSubGroupEnable, DataTable tabP25TCallAlertEnable,
		                 DataTable tabChannelGroupList, DataTable tabChannelGroup, DataTable tabChannelRevertGroup,
		                 DataTable tabGroupGrouping, DataTable tabGroupingOfGroup, DataTable tabGroup_New,
		                 DataTable tabP25TChannelSubGroup, DataTable tabP25TChannelRevertSubGroup)
		{
			//Step 1
			zoneKnobInfoControl1.init(ZoneNo, Row_zone, Row_knob);
            // The receive mode is shown but cannot be edited on this page.
            zoneKnobInfoControl1.setRecvModeReadOnly();

			// CurrentMode holds the integer value of ReceivingModeType; Convert.ToInt32 fails if
			// the column is DBNull.
			ReceivingModeType newType = (ReceivingModeType)Convert.ToInt32(Row_knob["CurrentMode"]);
			m_recvMode = newType;
			
			setTitleAndNote(newType);
			
			//Step 2
			string ProtocolSettingID = Row_tabSingleConvCHKnob["ProtocolSettingID"].ToString();
			
			// Finds the protocol setting row whose ID matches the knob's ProtocolSettingID,
			// compared as a quoted string inside the DataTable filter expression.
			DataRow[] ps_rows = tabProtocolSetting.Select(string.Format("ID = '{0}'", ProtocolSettingID));
			
			// CSQ is used when no protocol setting row matches the ID.
			ProtocolType pType = ProtocolType.CSQ;
			
			if(ps_rows != null && ps_rows.Length > 0)
				pType = (ProtocolType)Convert.ToInt32(ps_rows[0]["ProtocolType"]);

                
			conventionalRxGroupListControl1.init(ChannelID, newType, pType,
			                                     tabChannelGroupList, tabChannelGroup, tabGroupGrouping,
			                                     tabGroupingOfGroup, tabGroup_New, tabP25TChannelSubGroup);
			conventionalRevertGroupListControl1.init(ChannelID, newType, pType,
			                                         tabChannelGroupList, tabChannelRevertGroup, tabGroupGrouping,
			                                         tabGroupingOfGroup, tabGroup_New, tabP25TChannelRevertSubGroup);

			channelSecureSettingControl1.init(pType, newType, Row_tabSingleConvCHKnob);

			channelFunctionSettingControl1.init(ChannelID, newType, pType, Row_tabSingleConvCHKnob);
			
			bindingFeatureControl1.init(ChannelID, newType, pType, Row_tabSingleConvCHKnob, 
			                            tabP25TSubGroupEnable, tabP25TCallAlertEnable);
			
			conventionalReceiveOptionControl1.init(Row_tabSingleConvCHKnob, newType);
                                                
			conventionalSettingControl1.init(ChannelID, newType, tabConvFreqList, Row_tabSingleConvCHKnob, tabProtocolSetting, tabRecvSaList);
			
			// Attached after conventionalSettingControl1.init, so protocol edits made from then on
			// reach ProtocolChangedEventHandler.
			conventionalSettingControl1.ProtocolChangedEventHandler += new ConventionalSettingControl.ProtocolHandler(ProtocolChangedEventHandler);
			
			// Applies the first round of visibility and protocol settings and rebuilds the menu.
			ProtocolChangedEventHandler(pType);

            // Attached last, so receive-mode changes are only acted on once every panel is
            // initialised.
            zoneKnobInfoControl1.RecvModeChangedEventHandler += new RecvModeChangedHandler(RecvModeChanged);
		}
		
		/// <summary>
		/// Each of the three known modes has its own note. Any other mode leaves the previous Note
		/// unchanged, but the Title is still set from Common.ReceMode.
		/// </summary>
		private void setTitleAndNote(ReceivingModeType recvMode)
		{
			if (recvMode == ReceivingModeType.SelectiveCall)
				Note = "Receive from regular talk groups specifically in single frequency.";
			else if (recvMode == ReceivingModeType.MonitorMode)
				Note = "Receive from all talk groups in single frequency.";
            else if (recvMode == ReceivingModeType.RadioCompatibleMode)
                Note = "Radio Compatible Mode. Receive from regular talk groups in single frequency specifically, without Alert Tone and call recording.";

            Title = Common.Common.ReceMode(recvMode, false);
        }
		
		/// <summary>
		/// Errors are checked panel by panel in stack order, and checking stops at the first panel
		/// that reports one. Hidden panels are checked too. Warnings are collected only when no
		/// panel has an error, and each non-empty warning opens its own prompt.
		/// </summary>
		public override bool checkError()
		{
			if(zoneKnobInfoControl1.checkError()==false)
				return false;
			
			if(conventionalSettingControl1.checkError()==false)
				return false;
			
			if (conventionalReceiveOptionControl1.checkError() == false)
				return false;
			
			if(bindingFeatureControl1.checkError() == false)
				return false;
			
			if(channelFunctionSettingControl1.checkError() == false)
				return false;
			
			if (channelSecureSettingControl1.checkError() == false)
				return false;
			
			if(conventionalRxGroupListControl1.checkError() == false)
				return false;
			
			if(conventionalRevertGroupListControl1.checkError() == false)
				return false;

            checkWarning(zoneKnobInfoControl1.checkWarning());
			checkWarning(conventionalSettingControl1.checkWarning());
			checkWarning(conventionalReceiveOptionControl1.checkWarning());
			checkWarning(bindingFeatureControl1.checkWarning());
			checkWarning(channelFunctionSettingControl1.checkWarning());
			checkWarning(channelSecureSettingControl1.checkWarning());
			checkWarning(conventionalRxGroupListControl1.checkWarning());
			checkWarning(conventionalRevertGroupListControl1.checkWarning());

			return true;
		}

		/// <summary>
		/// Empty or null warning text opens no prompt.
		/// </summary>
		public void checkWarning(string s)
		{
			if (!string.IsNullOrEmpty(s) )
				PPSMessageBox.PromptInfo(s);
		}
		
		/// <summary>
		/// Saves in the same order as checkError and stops at the first failure. Panels before the
		/// failing one have already run Save, and the change event is not raised.
		/// </summary>
		public override bool Save()
		{
			if(zoneKnobInfoControl1.Save()==false)
				return false;
			
			//Conventional Channel Setting
			if(conventionalSettingControl1.Save()==false)
				return false;
			
			if (conventionalReceiveOptionControl1.Save() == false)
				return false;
			
			//Binding Feature
			if(bindingFeatureControl1.Save() == false)
				return false;
			
			//Function Setting
			if(channelFunctionSettingControl1.Save() == false)
				return false;
			
			//Secure Setting
			if (channelSecureSettingControl1.Save() == false)
				return false;
			
			//Talk Group List
			if(conventionalRxGroupListControl1.Save() == false)
				return false;
			
			//Revert Talk Group List
			if(conventionalRevertGroupListControl1.Save() == false)
				return false;

            // Reads zone and knob from the zone/knob panel after its own Save has run.
            if (ZoneKnobDataChangedHandler != null)
                ZoneKnobDataChangedHandler(zoneKnobInfoControl1.ZoneNo, zoneKnobInfoControl1.KnobIndex);

			return true;
		}

		/// <summary>
		/// Replaces the eight menu entries loaded from resources with entries for the visible
		/// panels only.
		/// </summary>
		void SelectiveCallControl_Load(object sender, EventArgs e)
		{
			updateMenu();
		}

		/// <summary>
		/// Writes the channel's details into tab without using panel visibility. The protocol
		/// starts as None and is filled in by conventionalSettingControl1 through ref. It is then
		/// passed to later panels as a one-element list. The binding panel fills in featureIndex,
		/// which is then passed to the function panel's report.
		/// </summary>
		public void DetailReport(string channelID, ReceivingModeType receMode, DataTable tab,
		                         DataRow Row_tabSingleConvCHKnob,
		                         DataTable tabConvFreqList, DataTable tabProtocolSetting, DataTable tabRecvSaList, DataTable tabP25TSubGroupEnable, DataTable tabP25TCallAlertEnable,
		                         DataTable tabChannelGroupList, DataTable tabChannelGroup, DataTable tabGroupGrouping, DataTable tabGroupingOfGroup, Dictionary<string, DataRow> gMap,
		                         DataTable tabP25TChannelSubGroup,
		                         DataTable tabChannelRevertGroup, DataTable tabP25TChannelRevertSubGroup,
		                         List<NameValueVModel> keyAliasList)
		{
			ProtocolType pType = ProtocolType.None;
			
			conventionalSettingControl1.DetailReport(tab, channelID, ref pType,
			                                         tabConvFreqList, Row_tabSingleConvCHKnob, tabProtocolSetting,tabRecvSaList);
			
			List<ProtocolType> tabProtocolType = new List<ProtocolType>();
			tabProtocolType.Add(pType);

			conventionalReceiveOptionControl1.DetailReport(tab, Row_tabSingleConvCHKnob, receMode, tabProtocolType);
			
			int featureIndex = 0;
			string audioAlertIDPublic = "-1";
			bindingFeatureControl1.DetailReport(tab, channelID, ref featureIndex, ref audioAlertIDPublic,
			                                    Row_tabSingleConvCHKnob, receMode, tabProtocolType,tabP25TSubGroupEnable, tabP25TCallAlertEnable);
			
			channelFunctionSettingControl1.DetailReport(tab, Row_tabSingleConvCHKnob, receMode, tabProtocolType, featureIndex);
			
			bool hasDVPKIKey = false;
			
			channelSecureSettingControl1.DetailReport(tab, pType, Row_tabSingleConvCHKnob, keyAliasList, ref hasDVPKIKey);
			
			conventionalRxGroupListControl1.DetailReport(tab, pType, channelID, 
			                                             tabChannelGroupList, tabGroupGrouping, tabChannelGroup, tabGroupingOfGroup, gMap);
			
			conventionalRevertGroupListControl1.DetailReport(tab, pType, channelID, 
			                                                 tabChannelGroupList, tabChannelRevertGroup, tabGroupingOfGroup, gMap);
		}
		
		/// <summary>
		/// The mode is stored before the panels are notified, because ProtocolChangedEventHandler
		/// reads m_recvMode. The protocol is read back from conventionalSettingControl1 rather than
		/// taken from init, so edits made since init are respected.
		/// </summary>
		private void SlightChangeRecvMode(ReceivingModeType newType)
		{
            //先切换界面项的显示
			m_recvMode = newType;
			
			setTitleAndNote(m_recvMode);
			
			conventionalRxGroupListControl1.changeRecvMode(m_recvMode);
			conventionalRevertGroupListControl1.changeRecvMode(m_recvMode);
			channelSecureSettingControl1.changeRecvMode(m_recvMode);
			channelFunctionSettingControl1.changeRecvMode(m_recvMode);
			bindingFeatureControl1.changeRecvMode(m_recvMode);
			conventionalReceiveOptionControl1.changeRecvMode(m_recvMode);
			conventionalSettingControl1.changeRecvMode(m_recvMode);
			
			ProtocolChangedEventHandler(conventionalSettingControl1.getProtocolType());
			
			updateMenu();
		}
		
		/// <summary>
		/// Only RecvModeAction_SlightChange is applied on this page. Every action except None is
		/// then passed on to RecvModeChangedEventHandler, so listeners can handle larger changes
		/// themselves.
		/// </summary>
		private void RecvModeChanged(int zoneNo, int knobNo, RecvModeAction action, ReceivingModeType newType)
		{
            if (action == RecvModeAction.RecvModeAction_None)
                return;

            if (action == RecvModeAction.RecvModeAction_SlightChange)
            {
                SlightChangeRecvMode(newType);
            }

            if (RecvModeChangedEventHandler != null)
            {
                RecvModeChangedEventHandler(zoneNo, knobNo, action, newType);
            }
		}

		#region Designer code
		#region Component Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#endregion
		
		#region User code
		#endregion
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectiveCallControl));
            this.funcBar1 = new View.MenuBar.funcBar();
            this.zoneKnobInfoControl1 = new View.Zone.ZoneKnobInfoControl();
            this.conventionalSettingControl1 = new View.Zone.ConventionalSettingControl();
            this.conventionalReceiveOptionControl1 = new View.Zone.ConventionalReceiveOptionControl();
            this.channelFunctionSettingControl1 = new View.Zone.ChannelFunctionSettingControl();
            this.bindingFeatureControl1 = new View.Zone.BindingFeatureControl();
            this.channelSecureSettingControl1 = new View.Zone.ChannelSecureSettingControl();
            this.conventionalRxGroupListControl1 = new View.Zone.ConventionalRxGroupListControl();
            this.conventionalRevertGroupListControl1 = new View.Zone.ConventionalRevertGroupListControl();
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
            this.panel_control.Controls.Add(this.conventionalRevertGroupListControl1);
            this.panel_control.Controls.Add(this.conventionalRxGroupListControl1);
            this.panel_control.Controls.Add(this.channelSecureSettingControl1);
            this.panel_control.Controls.Add(this.channelFunctionSettingControl1);
            this.panel_control.Controls.Add(this.bindingFeatureControl1);
            this.panel_control.Controls.Add(this.conventionalReceiveOptionControl1);
            this.panel_control.Controls.Add(this.conventionalSettingControl1);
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
            // conventionalSettingControl1
            // 
            this.conventionalSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.conventionalSettingControl1, "conventionalSettingControl1");
            this.conventionalSettingControl1.Name = "conventionalSettingControl1";
            // 
            // conventionalReceiveOptionControl1
            // 
            this.conventionalReceiveOptionControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.conventionalReceiveOptionControl1, "conventionalReceiveOptionControl1");
            this.conventionalReceiveOptionControl1.Name = "conventionalReceiveOptionControl1";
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
            // channelSecureSettingControl1
            // 
            this.channelSecureSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.channelSecureSettingControl1, "channelSecureSettingControl1");
            this.channelSecureSettingControl1.Name = "channelSecureSettingControl1";
            // 
            // conventionalRxGroupListControl1
            // 
            this.conventionalRxGroupListControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.conventionalRxGroupListControl1, "conventionalRxGroupListControl1");
            this.conventionalRxGroupListControl1.Name = "conventionalRxGroupListControl1";
            // 
            // conventionalRevertGroupListControl1
            // 
            this.conventionalRevertGroupListControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.conventionalRevertGroupListControl1, "conventionalRevertGroupListControl1");
            this.conventionalRevertGroupListControl1.Name = "conventionalRevertGroupListControl1";
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = true;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // SelectiveCallControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SelectiveCallControl";
            this.Load += new System.EventHandler(this.SelectiveCallControl_Load);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
	
	/// <summary>
	/// Dialog for choosing a zone and knob; the caller reads DialogResult together with NextZoneNo
	/// and NextKnobNo.
	/// </summary>
	public class SelectKnobReceiveModeForm : BaseHighContrastFormOnLoad
    {
        /// <summary>
        /// Both stay -1 unless the zone/knob panel asks to move to another zone and knob. This lets
        /// a caller tell such a request apart from a plain Cancel.
        /// </summary>
        public int NextZoneNo = -1;
        public int NextKnobNo = -1;
		
		/// <summary>
		/// The handler is attached and the profile database is set before initForNew, so the panel
		/// has both when it loads.
		/// </summary>
		public SelectKnobReceiveModeForm(SQLiteDataBase profileDB, int zoneNo, DataRow Row_Zone, DataRow Row_ReceiveMode)
		{
			InitializeComponent();

            zoneKnobInfoControl1.ZoneKnobChangedEventHandler += new ZoneKnobChangedHandler(ZoneKnobChangedEventHandler);
            zoneKnobInfoControl1.setProfileDB(profileDB);
            zoneKnobInfoControl1.initForNew(zoneNo, Row_Zone, Row_ReceiveMode);
        }

        /// <summary>
        /// Records the requested zone and knob and closes the dialog with Cancel; only NextZoneNo
        /// and NextKnobNo set it apart from the Cancel button.
        /// </summary>
        private void ZoneKnobChangedEventHandler(int zoneNo, int knobNo)
        {
            NextZoneNo = zoneNo;
            NextKnobNo = knobNo;
            
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Saves the zone/knob panel, then closes with OK.
        /// </summary>
        void btnOk_Click(object sender, EventArgs e)
        {
            zoneKnobInfoControl1.Save();

            this.DialogResult = DialogResult.OK;
        }
		
		/// <summary>
		/// Closes without saving and leaves NextZoneNo and NextKnobNo at -1.
		/// </summary>
		void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

        #region Designer code
		#region User code
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectKnobReceiveModeForm));
            this.pnlBottom = new Raldafen.Controls.DoubleBufferedPanel();
            this.btnCancel = new Raldafen.Controls.PPSButton();
            this.btnOk = new Raldafen.Controls.PPSButton();
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.zoneKnobInfoControl1 = new View.Zone.ZoneKnobInfoControl();
            this.pnlBottom.SuspendLayout();
            this.foucePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOk);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BorderColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.HightColor = System.Drawing.Color.White;
            this.btnCancel.LanguageKey = null;
            this.btnCancel.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.btnCancel.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SetLocation = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BorderColor = System.Drawing.SystemColors.ControlText;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.HightColor = System.Drawing.Color.White;
            this.btnOk.LanguageKey = null;
            this.btnOk.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.btnOk.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.btnOk.Name = "btnOk";
            this.btnOk.SetLocation = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.zoneKnobInfoControl1);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // zoneKnobInfoControl1
            // 
            this.zoneKnobInfoControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.zoneKnobInfoControl1, "zoneKnobInfoControl1");
            this.zoneKnobInfoControl1.Name = "zoneKnobInfoControl1";
            // 
            // SelectKnobReceiveModeForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ControlBox = false;
            this.Controls.Add(this.foucePanel1);
            this.Controls.Add(this.pnlBottom);
            this.Name = "SelectKnobReceiveModeForm";
            this.pnlBottom.ResumeLayout(false);
            this.foucePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        private Raldafen.Controls.DoubleBufferedPanel pnlBottom;
		private Raldafen.Controls.PPSButton btnCancel;
		private Raldafen.Controls.PPSButton btnOk;
		private Raldafen.Controls.FoucePanel foucePanel1;
        /// <summary>
        /// The only content panel in the dialog; all zone and knob editing and saving happen inside
        /// it.
        /// </summary>
        private ZoneKnobInfoControl zoneKnobInfoControl1;
    }
}
