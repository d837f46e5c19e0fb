/*
 * Edits one zone/knob pair, meaning its knob alias, receiving mode and voice prompt, and writes
 * them back into a receive-mode DataRow. init or initForNew must run first: each stores the zone
 * number, knob index and both rows, fills the combo boxes from NameValueVModel lists, and only
 * then subscribes ReceiveMode_SelectedValueChanged, so filling the boxes does not fire the
 * handler. The navigation buttons do not reload anything themselves; they raise
 * ZoneKnobChangedEventHandler with the neighbouring zone/knob so the host can load it. The
 * receive-mode dialog writes the new mode straight into the row and raises
 * RecvModeChangedEventHandler, while Save copies the edited values into the same row.
 */
using View.BaseControl;
using View.Common;
using View.Profile;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Raldafen.Controls;

namespace View.Zone
{
    public partial class ZoneKnobInfoControl : BasePageControl
    {
        /// <summary>
        /// Raised with the target zone number and knob index when a navigation button is clicked; a
        /// null handler means clicks do nothing.
        /// </summary>
        public event ZoneKnobChangedHandler ZoneKnobChangedEventHandler = null;
        /// <summary>
        /// Raised after the receive-mode dialog changes the stored mode, carrying the change action
        /// so listeners can rebuild what the action requires.
        /// </summary>
        public event RecvModeChangedHandler RecvModeChangedEventHandler = null;

        /// <summary>
        /// Both stay -1 until init or initForNew stores the displayed zone and knob.
        /// </summary>
        int m_zoneNo = -1;
        int m_knonIndex = -1;

        /// <summary>
        /// Both rows are null until init or initForNew runs; ReceiveMode_SelectedValueChanged
        /// returns early while m_ReceiveModeRow is null.
        /// </summary>
        DataRow m_ZoneRow = null;
        DataRow m_ReceiveModeRow = null;

        public ZoneKnobInfoControl()
        {
            InitializeComponent();

            this.foucePanel1.Controls.Remove(this.button_recvMode);
            this.foucePanel1.Controls.Remove(this.button_Play);
            this.foucePanel1.Controls.Remove(this.button_VoiceSetting);


            // Adding a WinForms control to another Controls collection detaches it from its old
            // parent, so each button moves into the setting panel of its row, and its Location
            // becomes relative to that panel.
            this.CurrentMode.getSettingPannel().Controls.Add(this.button_recvMode);
            this.button_recvMode.Location = new System.Drawing.Point(250, 0);

            this.comboBoxControl_VoicePrompt.getSettingPannel().Controls.Add(this.button_Play);
            // Places the play button 25 pixels past the right edge of the voice prompt combo box,
            // so it follows the combo width.
            this.button_Play.Location = new System.Drawing.Point(comboBoxControl_VoicePrompt.ComboBoxWidth + 25, 0);

            this.foucePanel1.Controls.Remove(this.button_VoiceSetting);
            this.comboBoxControl_VoicePrompt.getSettingPannel().Controls.Add(this.button_VoiceSetting);
            this.button_VoiceSetting.Location = new System.Drawing.Point(250, 0);

            // Index 0 is the default system type; Save only switches to the trunking mode when a
            // later index is selected.
            this.ComboBoxControl_SystemType.SettingComboBox.SelectedIndex = 0;
        }

    
        public override string HelpPage
        {
            get
            {
                return "7_0_ZoneKnobInfo.html";
            }
        }
        /// <summary>
        /// Maps controls to help keys; the alias text box and the alias label share one key, as do
        /// the receive-mode combo and the read-only mode display.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>()
            {
                {this.textBoxControl_ZoneAlias,"lblZoneName"},
                {this.textBoxControl_KnobAlias,"lblChannelAlias"},
                {this.comboBoxControl_ReceiveMode,"lblRecvMode"},
                {this.comboBoxControl_VoicePrompt,"lblVoicePrompt"},
                {this.lblZoneAlias,"lblZoneName"},
                {this.CurrentMode,"lblRecvMode"},
            };
        }


        /// <summary>
        /// Runs when the user picks another receiving mode; it fills in a missing alias, updates
        /// the system-type combo and rebuilds the voice prompt list for the new mode.
        /// </summary>
        void ReceiveMode_SelectedValueChanged(object sender, EventArgs e)
        {
            if (m_ReceiveModeRow == null) return;

            // Combo values are held as strings or objects, so the value is converted to int before
            // the enum cast.
            ReceivingModeType recvMode = (ReceivingModeType)Convert.ToInt32(this.comboBoxControl_ReceiveMode.SettingComboBox.SelectedValue);

            if (recvMode != ReceivingModeType.None)
            {
                // An empty alias gets a generated one: zone 3, knob 5 gives "Zone 3-Knob 5". Mode
                // None leaves the alias as it is.
                if (string.IsNullOrEmpty(this.textBoxControl_KnobAlias.SettingTextBox.Text))
                {
                    this.textBoxControl_KnobAlias.SettingTextBox.Text = string.Format("Zone {0}-Knob {1}", m_zoneNo, m_ReceiveModeRow["KnobIndex"]);
                }
            }

            List<NameValueVModel> RecvMode = comboBoxControl_ReceiveMode.SettingComboBox.DataSource as List<NameValueVModel>;

            // The system-type choice appears only for RadioCompatibleMode and only when the
            // profile's mode list offers an entry whose value is 16. It also copies the mode
            // combo's visibility, which init sets to false.
            if (recvMode == ReceivingModeType.RadioCompatibleMode
                && RecvMode.FindIndex(delegate(NameValueVModel f) { return Convert.ToInt32(f.Value) == 16; }) > -1
                )
            {
                this.ComboBoxControl_SystemType.Visible = this.comboBoxControl_ReceiveMode.Visible;
            }
            else
            {
                this.ComboBoxControl_SystemType.Visible = false;
            }

            List<NameValueVModel> availableVoicePrompt = NameValueVModel.VoicePromptData((int)recvMode, this.m_profileDB);
            // The previous selection is read before DataSource is replaced, because rebinding
            // changes SelectedValue.
            string oldValue = (this.comboBoxControl_VoicePrompt.SettingComboBox.SelectedValue != null) ? this.comboBoxControl_VoicePrompt.SettingComboBox.SelectedValue.ToString() : "0";
            this.comboBoxControl_VoicePrompt.SettingComboBox.DataSource = availableVoicePrompt;
            // Keeps the old prompt when it is a real choice ("0" counts as none) and still
            // offered. Otherwise the mode's default from the map is used, or the first item.
            // Example: old "5", missing from the new list, mode present in the map, so the map
            // value is selected.
            if (oldValue == "0" || availableVoicePrompt.FindIndex(delegate(NameValueVModel t) { return t.Value.ToString() == oldValue; }) < 0)
            {
                Dictionary<int, int> map = NameValueVModel.ReceivingModeVoicePromtMap();
                if (map.ContainsKey((int)recvMode))
                {
                    this.comboBoxControl_VoicePrompt.SettingComboBox.SelectedValue = map[(int)recvMode].ToString();
                }
                else
                {
                    this.comboBoxControl_VoicePrompt.SettingComboBox.SelectedIndex = 0;
                }
            }
            else
            {
                this.comboBoxControl_VoicePrompt.SettingComboBox.SelectedValue = oldValue;
            }
        }

        public int ZoneNo
        {
            get { return m_zoneNo; }
        }
        public int KnobIndex
        {
            get { return m_knonIndex; }
        }

        /// <summary>
        /// Loads an existing knob for display; zones are treated as numbered 1 to the zone table's
        /// row count and knobs 1 to 8.
        /// </summary>
        public void init(int zoneNo, DataRow Row_Zone, DataRow Row_ReceiveMode)
        {
            label_Zone.Text = string.Format("Zone # {0}", zoneNo);

            int knobIndex = Convert.ToInt32(Row_ReceiveMode["KnobIndex"]);
            label_Knob.Text = string.Format("Knob # {0}", knobIndex);

            // Navigation bounds are enforced only here through Enabled: for example knob 8
            // disables Right and zone 1 disables Up, so the click handlers never go out of range.
            button_ZoneUp.Enabled = zoneNo > 1;
            button_Zone_Down.Enabled = zoneNo < Row_Zone.Table.Rows.Count;
            button_Knob_Left.Enabled = knobIndex > 1;
            button_Knob_Right.Enabled = knobIndex < 8;

            this.textBoxControl_ZoneAlias.SettingTextBox.Text = Row_Zone["ZoneAlias"].ToString();
            this.textBoxControl_KnobAlias.SettingTextBox.Text = Row_ReceiveMode["ChannelName"].ToString();

            // In this mode the zone alias is shown through lblZoneAlias and the mode through
            // CurrentMode, so the editable alias box and mode combo are hidden.
            this.textBoxControl_ZoneAlias.Visible = false;
            this.comboBoxControl_ReceiveMode.Visible = false;

            // These fields must be set before initRecvMode, which reads the receive-mode row and
            // uses the zone and knob for the title.
            m_zoneNo = zoneNo;
            m_knonIndex = knobIndex;

            m_ZoneRow = Row_Zone;
            m_ReceiveModeRow = Row_ReceiveMode;

            initRecvMode();

            this.comboBoxControl_ReceiveMode.SettingComboBox.SelectedValueChanged += new EventHandler(ReceiveMode_SelectedValueChanged);

            upHeight();
        }

        /// <summary>
        /// Binds both combo boxes from the stored row and sets the title, alias label and mode
        /// text; it is also called again after a slight mode change.
        /// </summary>
        private void initRecvMode()
        {
            this.comboBoxControl_ReceiveMode.SettingComboBox.DisplayMember = "Name";
            this.comboBoxControl_ReceiveMode.SettingComboBox.ValueMember = "Value";
            // Looks up the profile whose database path equals the connection string; its model
            // limits the offered modes, and an empty model is passed when none matches.
            ProfileInfo info = View.Profile.InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == this.m_profileDB.ConnectionString);
            this.comboBoxControl_ReceiveMode.SettingComboBox.DataSource = NameValueVModel.ReceiveModeData(info != null ? info.Model : "");

            string normalCurrentMode = m_ReceiveModeRow["CurrentMode"].ToString();
            // A stored 129 is displayed as mode 128 with the second system type selected; Save
            // reverses this by writing RadioCompatibleTrunkingMode when RadioCompatibleMode has a
            // system type above index 0.
            if (Convert.ToInt32(normalCurrentMode) == 129)
            {
                normalCurrentMode = "128";
                ComboBoxControl_SystemType.SettingComboBox.SelectedIndex = 1;
            }
            this.comboBoxControl_ReceiveMode.SettingComboBox.SelectedValue = string.IsNullOrEmpty(normalCurrentMode) ? "0" : normalCurrentMode;

            // The mode is read back from the combo rather than the row, so the prompt list matches
            // what the combo actually selected.
            ReceivingModeType recvMode = (ReceivingModeType)Convert.ToInt32(this.comboBoxControl_ReceiveMode.SettingComboBox.SelectedValue);

            string AlertToneID = m_ReceiveModeRow["AlertToneID"].ToString();
            this.comboBoxControl_VoicePrompt.SettingComboBox.DisplayMember = "Name";
            this.comboBoxControl_VoicePrompt.SettingComboBox.ValueMember = "Value";
            List<NameValueVModel> VoicePromtDatasource = NameValueVModel.VoicePromptData((int)recvMode, m_profileDB);
            this.comboBoxControl_VoicePrompt.SettingComboBox.DataSource = VoicePromtDatasource;
            // Resolves the stored tone. An empty ID becomes "0". An ID missing from this mode's
            // list becomes the first item when the list has more than one entry, else "0".
            if (!string.IsNullOrEmpty(AlertToneID))
            {
                if (VoicePromtDatasource.FindIndex(p => p.Value.ToString() == AlertToneID) < 0)
                    if (VoicePromtDatasource.Count > 1)
                        AlertToneID = VoicePromtDatasource[0].Value.ToString();
                    else
                        AlertToneID = "0";
            }
            else
            {
                AlertToneID = "0";
            }
            this.comboBoxControl_VoicePrompt.SettingComboBox.SelectedValue = AlertToneID;

            // DefaultText is the mode-specific text from GetVoicePromptDefault, empty for modes it
            // does not list.
            comboBoxControl_VoicePrompt.DefaultText = GetVoicePromptDefault(recvMode);

            this.Title = string.Format("Zone/Knob Information | {3} | Zone \"{1}\" | Knob Position {2}", m_zoneNo, this.textBoxControl_ZoneAlias.SettingTextBox.Text, m_knonIndex, this.comboBoxControl_ReceiveMode.SettingComboBox.Text);

            this.lblZoneAlias.Text = string.Format("Zone Alias: {0}", this.textBoxControl_ZoneAlias.SettingTextBox.Text);
            // Shows the raw stored mode, 129 included, unlike the combo, which received the
            // normalized value.
            this.CurrentMode.Setting = Common.Common.ReceMode((ReceivingModeType)Convert.ToInt32(m_ReceiveModeRow["CurrentMode"]), true);
        }

        /// <summary>
        /// Variant for a newly created knob. The mode combo stays visible and editable, the prompt
        /// list is not filtered by mode, the prompt combo and alias label are hidden, and the 129
        /// mapping and title update are skipped.
        /// </summary>
        public void initForNew(int zoneNo, DataRow Row_Zone, DataRow Row_ReceiveMode)
        {
            label_Zone.Text = string.Format("Zone #{0}", zoneNo);

            int knobIndex = Convert.ToInt32(Row_ReceiveMode["KnobIndex"]);
            label_Knob.Text = string.Format("Knob #{0}", knobIndex);

            button_ZoneUp.Enabled = zoneNo > 1;
            button_Zone_Down.Enabled = zoneNo < Row_Zone.Table.Rows.Count;
            button_Knob_Left.Enabled = knobIndex > 1;
            button_Knob_Right.Enabled = knobIndex < 8;

            this.textBoxControl_ZoneAlias.SettingTextBox.Text = Row_Zone["ZoneAlias"].ToString();
            this.textBoxControl_KnobAlias.SettingTextBox.Text = Row_ReceiveMode["ChannelName"].ToString();

            this.comboBoxControl_ReceiveMode.SettingComboBox.DisplayMember = "Name";
            this.comboBoxControl_ReceiveMode.SettingComboBox.ValueMember = "Value";
            ProfileInfo info = View.Profile.InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == this.m_profileDB.ConnectionString);
            this.comboBoxControl_ReceiveMode.SettingComboBox.DataSource = NameValueVModel.ReceiveModeData(info != null ? info.Model : "");
            string CurrentMode = Row_ReceiveMode["CurrentMode"].ToString();
            // An empty stored mode selects "0".
            this.comboBoxControl_ReceiveMode.SettingComboBox.SelectedValue = string.IsNullOrEmpty(CurrentMode) ? "0" : CurrentMode;

            this.comboBoxControl_VoicePrompt.SettingComboBox.DisplayMember = "Name";
            this.comboBoxControl_VoicePrompt.SettingComboBox.ValueMember = "Value";
            this.comboBoxControl_VoicePrompt.SettingComboBox.DataSource = NameValueVModel.VoicePromptData(m_profileDB);
            string AlertToneID = Row_ReceiveMode["AlertToneID"].ToString();
            this.comboBoxControl_VoicePrompt.SettingComboBox.SelectedValue = string.IsNullOrEmpty(AlertToneID) ? "0" : AlertToneID;
            this.comboBoxControl_VoicePrompt.Visible = false;

            this.lblZoneAlias.Text = string.Format("Zone {0}", this.textBoxControl_ZoneAlias.SettingTextBox.Text);
            this.lblZoneAlias.Visible = false;

            m_zoneNo = zoneNo;
            m_knonIndex = knobIndex;

            m_ZoneRow = Row_Zone;
            m_ReceiveModeRow = Row_ReceiveMode;

            // Subscribed last for the same reason as in init: the initial binding must not run the
            // handler before the fields are set.
            this.comboBoxControl_ReceiveMode.SettingComboBox.SelectedValueChanged += new EventHandler(ReceiveMode_SelectedValueChanged);
        }

        /// <summary>
        /// The knob alias is the only required field; a blank or whitespace alias marks the box,
        /// shows the message, focuses it and blocks the save.
        /// </summary>
        public override bool checkError()
        {
            if (string.IsNullOrWhiteSpace(this.textBoxControl_KnobAlias.SettingTextBox.Text))
            {
                string errorMsg = string.Empty;

                errorMsg = PpsLanguage.Properties.LKeyU4.frmKnobDetailSetting_AliasEmpty;
                this.ErrorProviderAddError(textBoxControl_KnobAlias.SettingTextBox, errorMsg);
                PPSMessageBox.PromptInfo(errorMsg);
                this.textBoxControl_KnobAlias.SettingTextBox.Focus();

                return false;
            }

            
            return true;
        }

        public string checkWarning()
        {
            return string.Empty;
        }

        /// <summary>
        /// Writes only into the receive-mode row; the zone alias is not saved here, and the method
        /// returns true every time.
        /// </summary>
        public override bool Save()
        {
            this.m_ReceiveModeRow["ChannelName"] = this.textBoxControl_KnobAlias.SettingTextBox.Text;

      
            // The combo holds mode 128 for both system types, so the trunking variant is rebuilt
            // from the system-type index before storing.
            ReceivingModeType RecvMode = (ReceivingModeType)Convert.ToInt32(this.comboBoxControl_ReceiveMode.SettingComboBox.SelectedValue);

            if (RecvMode == ReceivingModeType.RadioCompatibleMode && ComboBoxControl_SystemType.SettingComboBox.SelectedIndex > 0)
            {
                RecvMode = ReceivingModeType.RadioCompatibleTrunkingMode;
            }

            this.m_ReceiveModeRow["CurrentMode"] = (int)RecvMode;

#region Announement
            // Stores the selected prompt value object as the combo returns it.
            this.m_ReceiveModeRow["AlertToneID"] = this.comboBoxControl_VoicePrompt.SettingComboBox.SelectedValue;

#endregion
            
            return true;
        }

        /// <summary>
        /// Shows the mode as text and locks the combo, so mode changes go through the receive-mode
        /// dialog.
        /// </summary>
        public void setRecvModeReadOnly()
        {
            this.CurrentMode.Visible = true;
            this.comboBoxControl_ReceiveMode.SettingComboBox.Enabled = false;
        }

        /// <summary>
        /// The knob is read from the row and the zone from m_zoneNo; the event carries the target
        /// position, and the host does the loading.
        /// </summary>
        private void button_ZoneUp_Click(object sender, EventArgs e)
        {
            if (ZoneKnobChangedEventHandler != null)
            {
                int knobIndex = Convert.ToInt32(m_ReceiveModeRow["KnobIndex"]);
                ZoneKnobChangedEventHandler.Invoke(m_zoneNo - 1, knobIndex);
            }
        }

        /// <summary>
        /// Moves to the next zone at the same knob; disabled on the last zone by init.
        /// </summary>
        private void button_Zone_Down_Click(object sender, EventArgs e)
        {
            if (ZoneKnobChangedEventHandler != null)
            {
                int knobIndex = Convert.ToInt32(m_ReceiveModeRow["KnobIndex"]);
                ZoneKnobChangedEventHandler.Invoke(m_zoneNo + 1, knobIndex);
            }
        }


        /// <summary>
        /// Moves to the previous knob in the same zone; disabled at knob 1.
        /// </summary>
        private void button_Knob_Left_Click(object sender, EventArgs e)
        {
            if (ZoneKnobChangedEventHandler != null)
            {
                int knobIndex = Convert.ToInt32(m_ReceiveModeRow["KnobIndex"]);
                ZoneKnobChangedEventHandler.Invoke(m_zoneNo, knobIndex - 1);
            }
        }
     

        /// <summary>
        /// Moves to the next knob in the same zone; disabled at knob 8.
        /// </summary>
        private void button_Knob_Right_Click(object sender, EventArgs e)
        {
            if (ZoneKnobChangedEventHandler != null)
            {
                int knobIndex = Convert.ToInt32(m_ReceiveModeRow["KnobIndex"]);
                ZoneKnobChangedEventHandler.Invoke(m_zoneNo, knobIndex + 1);
            }
        }

        /// <summary>
        /// When the announcement table changes, the prompt list is rebuilt for the current mode
        /// while the selection is kept if it still exists.
        /// </summary>
        public override void notifyResourceChanged(string ResourceDataTableName)
        {
            if (ResourceDataTableName == "tabKnobChAnnouncement")
            {
                var availableItems = NameValueVModel.VoicePromptData(Convert.ToInt32(comboBoxControl_ReceiveMode.SettingComboBox.SelectedValue), m_profileDB);
                // Read before rebinding because setting DataSource resets the selection; an ID
                // that is no longer offered falls back as in initRecvMode.
                string AlertToneID = Convert.ToString(comboBoxControl_VoicePrompt.SettingComboBox.SelectedValue);
                if (!string.IsNullOrEmpty(AlertToneID))
                {
                    if (availableItems.FindIndex(p => p.Value.ToString() == AlertToneID) < 0)
                        if (availableItems.Count > 1)
                            AlertToneID = availableItems[0].Value.ToString();
                        else
                            AlertToneID = "0";
                }
                comboBoxControl_VoicePrompt.SettingComboBox.DataSource = availableItems;
                comboBoxControl_VoicePrompt.SettingComboBox.SelectedValue = AlertToneID;
            }
        }

        private void ZoneKnobInfoControl_Resize(object sender, EventArgs e)
        {
        }

        #region commfunction

        /// <summary>
        /// Returns the localized default prompt text for a mode; both radio-compatible modes share
        /// one text, and any mode not listed gets an empty string.
        /// </summary>
        private string GetVoicePromptDefault(ReceivingModeType recvMode)
        {
            string re = "";

            switch (recvMode)
            {
                case ReceivingModeType.SelectiveCall:
                    re = PpsLanguage.Properties.LKeyU4.frmKnobDetailSetting_SelectiveCall;
                    break;
                case ReceivingModeType.MonitorMode:
                    re = PpsLanguage.Properties.LKeyU4.frmKnobDetailSetting_MonitorMode;
                    break;
                case ReceivingModeType.NormalScan:
                    re = PpsLanguage.Properties.LKeyU4.frmKnobDetailSetting_NormalScan;
                    break;
                case ReceivingModeType.PriorityScan:
                    re = PpsLanguage.Properties.LKeyU4.frmKnobDetailSetting_PriorityScan;
                    break;
                case ReceivingModeType.TrunkingTGScan:
                    re = PpsLanguage.Properties.LKeyU4.frmKnobDetailSetting_TrunkingTGNormalScan;
                    break;
                case ReceivingModeType.TrunkingTGMonitor:
                    re = PpsLanguage.Properties.LKeyU4.frmKnobDetailSetting_TrunkingTGNormalMonitor;
                    break;
                case ReceivingModeType.FreeScan:
                    re = PpsLanguage.Properties.LKeyU4.frmKnobDetailSetting_FreeScan;
                    break;
                case ReceivingModeType.MultiSelectiveCall:
                    re = PpsLanguage.Properties.LKeyU4.frmKnobDetailSetting_MultiSelectiveCall;
                    break;
                case ReceivingModeType.RadioCompatibleMode:
                    re = PpsLanguage.Properties.LKeyU4.frmKnobDetailSetting_RadioCompatibleMode;
                    break;
                case ReceivingModeType.SilentScan:
                    re = PpsLanguage.Properties.LKeyU4.frmKnobDetailSetting_SilentScan;
                    break;
                case ReceivingModeType.RadioCompatibleTrunkingMode:
                    re = PpsLanguage.Properties.LKeyU4.frmKnobDetailSetting_RadioCompatibleMode;
                    break;
                case ReceivingModeType.MultiMonitorMode:
                    re = PpsLanguage.Properties.LKeyU4.frmKnobDetailSetting_MultiMonitorMode;
                    break;
                default:
                    break;
            }

            return re;
        }

        #endregion

        /// <summary>
        /// The old mode comes from the row, so the dialog sees the stored trunking value rather
        /// than the normalized combo value.
        /// </summary>
        private void button_recvMode_Click(object sender, EventArgs e)
        {
            ReceivingModeType oldmode = (ReceivingModeType)Convert.ToInt32(m_ReceiveModeRow["CurrentMode"]);


            ChangeRecvModeForm frm = new ChangeRecvModeForm(m_profileDB, m_zoneNo, m_knonIndex, oldmode);
            frm.StartPosition = FormStartPosition.CenterParent;

            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {

                ReceivingModeType newMode = frm.newRecvMode;
                RecvModeAction action = ChangeRecvModeControl.getRecvModeChangeAction(oldmode, newMode);

                // Action None writes nothing and raises no event.
                if (action == RecvModeAction.RecvModeAction_None)
                {
                    return;
                }

                // The new mode is written directly into the row, together with the current prompt
                // selection, before any listener is told.
                m_ReceiveModeRow["CurrentMode"] = (int)newMode;
                m_ReceiveModeRow["AlertToneID"] = this.comboBoxControl_VoicePrompt.SettingComboBox.SelectedValue;
                

                // A slight change only reloads this control's combo boxes from the updated row;
                // every non-None action is still passed to listeners, which decide what else to
                // rebuild.
                if (action == RecvModeAction.RecvModeAction_SlightChange)
                {
                    initRecvMode();
                }
                if (RecvModeChangedEventHandler != null)
                    RecvModeChangedEventHandler(m_zoneNo, m_knonIndex, action, newMode);
            }
        }

        /// <summary>
        /// Opens the voice prompt editor for this profile database; the result is ignored and the
        /// form is disposed after it closes.
        /// </summary>
        private void button_VoiceSetting_Click(object sender, EventArgs e)
        {
            View.VoicePrompt.CHVoicePromptForm frm = new View.VoicePrompt.CHVoicePromptForm(m_profileDB.ConnectionString);

            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
            frm.Dispose();
        }

        private void button_Play_Click(object sender, EventArgs e)
        {
            this.ErrorProviderClear();
            string AlertToneID = Convert.ToString(this.comboBoxControl_VoicePrompt.SettingComboBox.SelectedValue);

            // "0" means no prompt selected, so nothing is played.
            if (string.IsNullOrEmpty(AlertToneID) || AlertToneID == "0")
            {
                return;
            }

            // The prompt file is looked up under the profile first; if it is missing, the path
            // built with an empty profile argument is used instead.
            string playfile = View.ResourcesDefine.PathsManagement.VoicePromptPath(AlertToneID, this.m_profileDB.ConnectionString);
            if (!System.IO.File.Exists(playfile))
            {
                playfile = View.ResourcesDefine.PathsManagement.VoicePromptPath(AlertToneID, string.Empty);
            }

            View.VoicePlay.VoicePlayer.Instance().start(playfile);
        }
    }
}
