/*
 * Edits and reports one channel's binding feature and reset mode settings as a page. init loads a
 * channel's knob row and two per-channel flag tables into the controls. setProtocolType and
 * changeRecvMode choose which binding and reset lists apply. updateControlVisible then shows only
 * the controls that the current mode, protocol types, binding choice and reset value allow, and
 * refills the panel with them. Save writes the visible values back and fixed defaults for hidden
 * ones, while DetailReport applies the same rules to stored data to build report rows. The two
 * public events send binding and reset changes to listeners, but only after init has finished.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using View.Common;
using Raldafen.PPSLog;

using View.Profile;

namespace View.Zone
{
    public partial class BindingFeatureControl : BaseControl.BasePageControl
    {
        #region Event/Delegate

        /// <summary>
        /// Raised with the binding combo's visibility and its selected index, both when the
        /// selection changes and when only the visibility changes, and only once init has finished.
        /// </summary>
        public delegate void BindingFeatureHandler(bool visible, int featureIndex);
        public event BindingFeatureHandler BindingFeatureChangedEventHandler = null;
        /// <summary>
        /// Carries the reset combo's visibility and its selected value as text, such as "6". It is
        /// raised from sendResetMode, and only once init has finished.
        /// </summary>
        public delegate void ResetModeHandler(bool visible, string value);
        public event ResetModeHandler ResetModeChangedEventHandler = null;

        #endregion

        /// <summary>
        /// Stays false while init loads every control, so the many selection and visibility changes
        /// made during loading raise neither public event. init then raises each event once itself.
        /// Nothing in this class sets it back to false, so a second call to init lets events
        /// through while it loads.
        /// </summary>
        private bool m_initFinished = false;
        private string m_ChannelID = null;
        /// <summary>
        /// Row of per-channel settings that init reads and Save writes. While it is null,
        /// updateControlVisible returns at once, so no layout happens before init.
        /// </summary>
        private DataRow m_KnobRow = null;
        /// <summary>
        /// Drives most choices here: the help page, the binding list, the reset list and which
        /// controls show.
        /// </summary>
        private ReceivingModeType m_recvMode = ReceivingModeType.None;
        /// <summary>
        /// Replaced as a whole by setProtocolType and DetailReport. Every check only asks whether a
        /// type is present, so a list holding both P25T and P25C takes the P25T branch in initReset
        /// and DetailReport.
        /// </summary>
        private List<ProtocolType> m_pTypeList = new List<ProtocolType>();
        /// <summary>
        /// Either table may be null. init then skips its lookup and Save skips its delete.
        /// </summary>
        private DataTable tabP25TSubGroupEnable = null;
        private DataTable tabP25TCallAlertEnable = null;

        public BindingFeatureControl()
        {
            // InitializeComponent must run first, since it creates the controls whose events are
            // wired below. All three check boxes share CheckedChanged, because checking one only
            // needs to show or hide its paired number box, and updateControlVisible recomputes
            // that for all three.
            InitializeComponent();
            comboBoxControl_BindingFeature.SettingComboBox.SelectedIndexChanged += new EventHandler(BindingFeature_SelectedIndexChanged);
            comboBoxControl_BindingFeature.VisibleChanged += new EventHandler(comboBoxControl_BindingFeature_VisibleChanged);
            comboBoxControl_ResetMode.SettingComboBox.SelectedIndexChanged += new EventHandler(ResetMode_SelectedIndexChanged);
            comboBoxControl_ResetMode.VisibleChanged += new EventHandler(comboBoxControl_ResetMode_VisibleChanged);
            checkBoxControl_TGIDStay.SettingCheckBox.CheckedChanged += new EventHandler(CheckedChanged);
            checkBoxControl_DelayN.SettingCheckBox.CheckedChanged += new EventHandler(CheckedChanged);
            checkBoxControl_RecordDelay.SettingCheckBox.CheckedChanged += new EventHandler(CheckedChanged);
        }

        /// <summary>
        /// Maps the receiving mode to a help page name by groups of related modes. Any mode not
        /// listed, such as None, gets an empty string.
        /// </summary>
        public override string HelpPage
        {
            get
            {
                if (m_recvMode == ReceivingModeType.SelectiveCall ||
                    m_recvMode == ReceivingModeType.MonitorMode ||
                    m_recvMode == ReceivingModeType.RadioCompatibleMode)
                    return "7_1_SelectiveCall.html";
                else if (m_recvMode == ReceivingModeType.MultiSelectiveCall ||
                    m_recvMode == ReceivingModeType.MultiMonitorMode)
                    return "7_2_MultiSelectiveCall.html";
                else if (m_recvMode == ReceivingModeType.NormalScan ||
                    m_recvMode == ReceivingModeType.PriorityScan ||
                    m_recvMode == ReceivingModeType.SilentScan)
                    return "7_3_MultiChannelScan.html";
                else if (m_recvMode == ReceivingModeType.TrunkingTGScan ||
                    m_recvMode == ReceivingModeType.TrunkingTGMonitor ||
                    m_recvMode == ReceivingModeType.RadioCompatibleTrunkingMode)
                    return "7_4_TrunkingTGScan.html";
                else if (m_recvMode == ReceivingModeType.FreeScan)
                    return "7_5_FreeScan.html";
                else
                    return "";
            }
        }
        
        /// <summary>
        /// The keys are the controls themselves, so each control maps straight to the label key of
        /// its own help text.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>()
            {
                {comboBoxControl_BindingFeature, "lblBindingFeature"},
                {comboBoxControl_ResetMode, "lblResetMode"},
                {numbericUpDownControl_ResetTimer, "lblTimeoutResetTimer"},
                {checkBoxControl_TGIDStay, "lblTGIDStayFunction"},
                {numbericUpDownControl_TGIDStay, "lblTGIDStayTimer"},
                {checkBoxControl_DelayN, "lblDelayNFunction"},
                {numbericUpDownControl_DelayN, "lblDelayNTimer"},
                {checkBoxControl_RecordDelay, "lblRecordDelayFunction"},
                {numbericUpDownControl_RecordDelay, "lblRecordDelayTimer"},
            };
        }
        #region Interface Function

        /// <summary>
        /// A visible binding combo always gives its selected index. A hidden one gives -1, except
        /// for P25T, or P25C in SelectiveCall or MonitorMode. In those cases the index is returned
        /// even while hidden, so a stored choice still reaches EnableRevertGroup and other callers.
        /// </summary>
        public int BindingFeatureIndex()
        {
            if (!comboBoxControl_BindingFeature.Visible)
            {
                if (m_pTypeList.Contains(ProtocolType.P25T) ||
                    (m_pTypeList.Contains(ProtocolType.P25C) &&
                    (m_recvMode == ReceivingModeType.SelectiveCall ||
                     m_recvMode == ReceivingModeType.MonitorMode)))
                    return comboBoxControl_BindingFeature.SettingComboBox.SelectedIndex;                 

                else
                    return -1;
            }
            else
                return comboBoxControl_BindingFeature.SettingComboBox.SelectedIndex;
        }

        /// <summary>
        /// The first case needs all of these: P25T, or P25C in SelectiveCall or MonitorMode;
        /// binding index 1; a visible reset combo; and reset value 6 or 7 (P25T list) or 10 or 11
        /// (P25C list), the Selective reset entries. For example, P25T with index 1 and value "8"
        /// fails this case, and it also fails the second case, so the method returns false.
        /// </summary>
        public bool EnableRevertGroup()
        {
            string value;
            if ((m_pTypeList.Contains(ProtocolType.P25T) ||
                (m_pTypeList.Contains(ProtocolType.P25C) && 
                (m_recvMode == ReceivingModeType.SelectiveCall || 
                m_recvMode == ReceivingModeType.MonitorMode)))
                && BindingFeatureIndex() == 1 && 
                comboBoxControl_ResetMode.Visible)
            {
                // The reset lists hold string values, so the selected value is compared as text.
                value = comboBoxControl_ResetMode.SettingComboBox.SelectedValue.ToString();
                if (value == "6" ||
                    value == "7" ||
                    value == "10" ||
                    value == "11")
                {
                    return true;
                }
            }
            // The second case covers P25T with binding index 0 and value 6 or 7, and does not
            // check the reset combo's visibility.
            if (m_pTypeList.Contains(ProtocolType.P25T)
                && BindingFeatureIndex() == 0)
            {
                value = comboBoxControl_ResetMode.SettingComboBox.SelectedValue.ToString();
                if (value == "6" ||
                    value == "7")
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Forwards visibility changes, including those made by updateControlVisible, so listeners
        /// learn when the binding choice appears or disappears even if its index stays the same.
        /// </summary>
        private void comboBoxControl_BindingFeature_VisibleChanged(object sender, EventArgs e)
        {
            int featureIndex = comboBoxControl_BindingFeature.SettingComboBox.SelectedIndex;

            if (BindingFeatureChangedEventHandler != null && m_initFinished)
                BindingFeatureChangedEventHandler(comboBoxControl_BindingFeature.Visible, featureIndex);
        }

        /// <summary>
        /// The order matters. initReset first binds the reset list that fits the current protocol
        /// and mode. updateControlVisible then lays out the page using that list's selection. Only
        /// after that are listeners told. setProtocolType and changeRecvMode also call this
        /// directly with null arguments.
        /// </summary>
        private void BindingFeature_SelectedIndexChanged(object sender, EventArgs e)
        {
            initReset();
            updateControlVisible();
            int featureIndex = comboBoxControl_BindingFeature.SettingComboBox.SelectedIndex;

            if (BindingFeatureChangedEventHandler != null && m_initFinished)
                BindingFeatureChangedEventHandler(comboBoxControl_BindingFeature.Visible, featureIndex);
        }

        /// <summary>
        /// Only the paired number box depends on a check box, but the whole panel is rebuilt so the
        /// set of added controls stays consistent.
        /// </summary>
        private void CheckedChanged(object sender, EventArgs e)
        {
            updateControlVisible();
        }

        /// <summary>
        /// initReset and updateControlVisible both change the reset combo's visibility, so
        /// listeners hear about it even when the value is unchanged.
        /// </summary>
        private void comboBoxControl_ResetMode_VisibleChanged(object sender, EventArgs e)
        {
            sendResetMode();
        }

        /// <summary>
        /// Layout runs first, so the timer and TGID stay controls already match the new value when
        /// listeners are told.
        /// </summary>
        private void ResetMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateControlVisible();
            sendResetMode();
        }

        private void sendResetMode()
        {
            // The value is read and logged before the init check, so a selection must already
            // exist. The second log line appears only when the value is actually sent.
            string value = comboBoxControl_ResetMode.SettingComboBox.SelectedValue.ToString();
            Log.debug("resetMode {0}", value);
            if (ResetModeChangedEventHandler != null && m_initFinished)
            {
                Log.debug("send resetMode {0}", value);
                ResetModeChangedEventHandler(comboBoxControl_ResetMode.Visible, value);
            }
        }

        /// <summary>
        /// Wraps a single type in a new list and hands it to the list overload.
        /// </summary>
        public void setProtocolType(ProtocolType pType)
        {
            List<ProtocolType> pTypeList = new List<ProtocolType>();
            pTypeList.Add(pType);
            setProtocolType(pTypeList);
        }

        public void setProtocolType(List<ProtocolType> pType)
        {
            // Keeps the caller's list itself, not a copy. The binding handler then rebuilds the
            // reset list and the layout, and after init it also notifies listeners.
            m_pTypeList = pType;
            BindingFeature_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Chooses the reset list by protocol first and by mode second, keeps the old selection
        /// when the new list contains it, and sets the reset combo's visibility. That visibility is
        /// provisional: in BindingFeature_SelectedIndexChanged, updateControlVisible runs right
        /// after and sets it again.
        /// </summary>
        private void initReset()
        {
            comboBoxControl_ResetMode.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_ResetMode.SettingComboBox.ValueMember = "Value";
            // Captured before DataSource changes, because rebinding replaces the selection. It
            // stays empty when nothing was selected, and no list value is empty.
            string oldValue = "";
            if (comboBoxControl_ResetMode.SettingComboBox.SelectedValue != null)
                oldValue = comboBoxControl_ResetMode.SettingComboBox.SelectedValue.ToString();
            if (m_pTypeList.Contains(ProtocolType.P25T))
                comboBoxControl_ResetMode.SettingComboBox.DataSource = table_P25T_Reset_Mode;
            else if (m_pTypeList.Contains(ProtocolType.P25C) &&
                (m_recvMode == ReceivingModeType.SelectiveCall ||
                 m_recvMode == ReceivingModeType.MonitorMode))
                comboBoxControl_ResetMode.SettingComboBox.DataSource = table_P25C_Reset_Mode;
            else
            {
                if (m_recvMode == ReceivingModeType.MonitorMode ||
                    m_recvMode == ReceivingModeType.MultiMonitorMode)
                    comboBoxControl_ResetMode.SettingComboBox.DataSource = table_MonitorMode_Reset_Mode;
                else if (m_recvMode == ReceivingModeType.NormalScan ||
                    m_recvMode == ReceivingModeType.PriorityScan)
                    comboBoxControl_ResetMode.SettingComboBox.DataSource = table_NormalScan_Reset_Mode;
                else
                    comboBoxControl_ResetMode.SettingComboBox.DataSource = table_SelectiveCall_Reset_Mode;
            }
            // All five reset lists are List<NameValueVModel>, so the cast holds. Example: moving
            // from SelectiveCall with "4" (Timeout Reset) to NormalScan, whose list holds only "0"
            // and "1", finds no match, so the selection left by rebinding stays. Moving to
            // MonitorMode instead keeps "4", because that list has it too.
            List<NameValueVModel> list = comboBoxControl_ResetMode.SettingComboBox.DataSource as List<NameValueVModel>;
            if (list.FindIndex(t => t.Value.ToString() == oldValue) >= 0)
            { 
                comboBoxControl_ResetMode.SettingComboBox.SelectedValue = oldValue;
            }

            // In the trunking modes the reset combo copies the binding combo's current visibility,
            // which is still the value from the previous layout pass.
            if (m_recvMode == ReceivingModeType.TrunkingTGScan ||
                m_recvMode == ReceivingModeType.TrunkingTGMonitor ||
                m_recvMode == ReceivingModeType.RadioCompatibleTrunkingMode)
            {
                comboBoxControl_ResetMode.Visible = comboBoxControl_BindingFeature.Visible;
            }
            else if (m_recvMode == ReceivingModeType.SelectiveCall ||
                m_recvMode == ReceivingModeType.MonitorMode)
            {
                // With P25C, the reset combo shows only when the binding combo is visible and an
                // entry past None (index 0) is chosen.
                if (m_pTypeList.Contains(ProtocolType.P25C))
                {
                    comboBoxControl_ResetMode.Visible = comboBoxControl_BindingFeature.Visible &&
                        comboBoxControl_BindingFeature.SettingComboBox.SelectedIndex > 0;
                }
                else if (m_pTypeList.Contains(ProtocolType.TwoTone) ||
                    m_pTypeList.Contains(ProtocolType.FiveSixTone) ||
                    m_pTypeList.Contains(ProtocolType.MDC1200))
                {
                    comboBoxControl_ResetMode.Visible = true;
                }
                else
                {
                    comboBoxControl_ResetMode.Visible = false;
                }
            }
            else if (m_recvMode == ReceivingModeType.MultiSelectiveCall ||
                m_recvMode == ReceivingModeType.MultiMonitorMode)
                if (m_pTypeList.Contains(ProtocolType.TwoTone) ||
                   m_pTypeList.Contains(ProtocolType.FiveSixTone) ||
                    m_pTypeList.Contains(ProtocolType.MDC1200))
                {
                    comboBoxControl_ResetMode.Visible = true;
                }
                else
                {
                    comboBoxControl_ResetMode.Visible = false;
                }
            else
            {
                // Any mode not named above, such as the scan modes, shows the reset combo.
                comboBoxControl_ResetMode.Visible = true;
            }
        }

        /// <summary>
        /// Rebuilds the whole panel in three steps. It decides whether the binding and reset combos
        /// show, derives each dependent control from those two and the current reset value, then
        /// refills panel_control with only the visible controls.
        /// </summary>
        private void updateControlVisible()
        {
            if (m_KnobRow == null) return;
            bool showBindingFeature = false;

            // The binding list shows in TrunkingTGScan and RadioCompatibleTrunkingMode, and with
            // P25C in SelectiveCall or MonitorMode. TrunkingTGMonitor is not in the first test, so
            // there it stays hidden.
            if (m_recvMode == ReceivingModeType.TrunkingTGScan ||
                m_recvMode == ReceivingModeType.RadioCompatibleTrunkingMode)
                showBindingFeature = true;
            else
            {
                showBindingFeature =
                    m_pTypeList.Contains(ProtocolType.P25C) &&
                    (m_recvMode == ReceivingModeType.SelectiveCall || m_recvMode == ReceivingModeType.MonitorMode);
            }

            bool showResetMode = false;
            if (m_recvMode == ReceivingModeType.TrunkingTGScan ||
                m_recvMode == ReceivingModeType.TrunkingTGMonitor ||
                m_recvMode == ReceivingModeType.RadioCompatibleTrunkingMode)
            {
                // This follows the binding visibility decided above in this pass.
                showResetMode = showBindingFeature;
            }
            else if (m_recvMode == ReceivingModeType.SelectiveCall ||
                m_recvMode == ReceivingModeType.MonitorMode)
            {
                // This branch reads the binding combo's Visible as it stands before this pass,
                // while the trunking branch uses showBindingFeature.
                if (m_pTypeList.Contains(ProtocolType.P25C))
                {
                    showResetMode = comboBoxControl_BindingFeature.Visible && comboBoxControl_BindingFeature.SettingComboBox.SelectedIndex > 0;
                }
                else if (m_pTypeList.Contains(ProtocolType.TwoTone) ||
                    m_pTypeList.Contains(ProtocolType.FiveSixTone) ||
                    m_pTypeList.Contains(ProtocolType.MDC1200))
                {
                    showResetMode = true;
                }
                else
                {
                    showResetMode = false;
                }
            }
            else if (m_recvMode == ReceivingModeType.MultiSelectiveCall ||
                m_recvMode == ReceivingModeType.MultiMonitorMode)
                if (m_pTypeList.Contains(ProtocolType.TwoTone) ||
                   m_pTypeList.Contains(ProtocolType.FiveSixTone) ||
                    m_pTypeList.Contains(ProtocolType.MDC1200))
                {
                    showResetMode = true;
                }
                else
                {
                    showResetMode = false;
                }
            else
            {
                showResetMode = true;
            }

            // Read before any control is hidden. An empty selection gives "", which matches none
            // of the values tested below, so every control that depends on the value stays hidden.
            string resetValue = comboBoxControl_ResetMode.SettingComboBox.SelectedValue != null
                ? comboBoxControl_ResetMode.SettingComboBox.SelectedValue.ToString()
                : "";
            // Clearing and then re-adding only the visible controls keeps hidden ones out of the
            // panel. They are added back in the designer's order, so their relative order does not
            // change.
            panel_control.Controls.Clear();

            // Every control starts hidden, so none keeps a state from the last pass. Setting
            // Visible here can fire the VisibleChanged handlers, which forward state to listeners
            // once init has finished.
            comboBoxControl_BindingFeature.Visible = false;
            comboBoxControl_ResetMode.Visible = false;
            numbericUpDownControl_ResetTimer.Visible = false;
            checkBoxControl_TGIDStay.Visible = false;
            numbericUpDownControl_TGIDStay.Visible = false;
            checkBoxControl_DelayN.Visible = false;
            numbericUpDownControl_DelayN.Visible = false;
            checkBoxControl_RecordDelay.Visible = false;
            numbericUpDownControl_RecordDelay.Visible = false;

            // RecordDelay
            bool visible = (showResetMode && (resetValue == "1" || resetValue == "3")) ||
                (showBindingFeature && comboBoxControl_BindingFeature.SettingComboBox.SelectedIndex == 1);
            // A number box shows only when its check box is visible and checked, so unchecking
            // hides the value. The record delay pair shows for reset value 1 or 3, or when
            // Sub-Group (index 1) is the visible binding.
            numbericUpDownControl_RecordDelay.Visible = visible && checkBoxControl_RecordDelay.SettingCheckBox.Checked;
            checkBoxControl_RecordDelay.Visible = visible;

            // DelayN
            visible = showBindingFeature &&
                comboBoxControl_BindingFeature.SettingComboBox.SelectedIndex == 1;
            // Delay N belongs only to the visible Sub-Group binding, whatever the reset mode is.
            numbericUpDownControl_DelayN.Visible = visible && checkBoxControl_DelayN.SettingCheckBox.Checked;
            checkBoxControl_DelayN.Visible = visible;

            // TGIDStay 
            visible = showResetMode &&
                (resetValue == "12" || resetValue == "13" ||
                 resetValue == "8" || resetValue == "9");
            // Example: with reset value "12", the TGID stay check box shows and, below, so does
            // the reset timer. With "13", only the TGID stay check box shows.
            numbericUpDownControl_TGIDStay.Visible = visible && checkBoxControl_TGIDStay.SettingCheckBox.Checked;
            checkBoxControl_TGIDStay.Visible = visible;

            // ResetTimer
            numbericUpDownControl_ResetTimer.Visible = showResetMode &&
                (resetValue == "1" || resetValue == "3" ||
                  resetValue == "4" || resetValue == "10" ||
                  resetValue == "12" || resetValue == "6" || resetValue == "8");

            // ResetMode , BindingFeature 
            comboBoxControl_ResetMode.Visible = showResetMode;
            // The reset timer set just above shows for values 1, 3, 4, 6, 8, 10 and 12, which are
            // the delay and timeout resets across the lists. Auto, Revert and the manual resets
            // hide it.
            comboBoxControl_BindingFeature.Visible = showBindingFeature;

            // add controls to panel_control

            // RecordDelay
            if (numbericUpDownControl_RecordDelay.Visible) panel_control.Controls.Add(numbericUpDownControl_RecordDelay);
            if (checkBoxControl_RecordDelay.Visible) panel_control.Controls.Add(checkBoxControl_RecordDelay);

            // DelayN
            if (numbericUpDownControl_DelayN.Visible) panel_control.Controls.Add(numbericUpDownControl_DelayN);
            if (checkBoxControl_DelayN.Visible) panel_control.Controls.Add(checkBoxControl_DelayN);

            // TGIDStay
            if (numbericUpDownControl_TGIDStay.Visible) panel_control.Controls.Add(numbericUpDownControl_TGIDStay);
            if (checkBoxControl_TGIDStay.Visible) panel_control.Controls.Add(checkBoxControl_TGIDStay);

            //ResetTimer
            if (numbericUpDownControl_ResetTimer.Visible) panel_control.Controls.Add(numbericUpDownControl_ResetTimer);

            // ResetMode , BindingFeature 
            if (comboBoxControl_ResetMode.Visible) panel_control.Controls.Add(comboBoxControl_ResetMode);
            if (comboBoxControl_BindingFeature.Visible) panel_control.Controls.Add(comboBoxControl_BindingFeature);

            // The header and the note are added on every pass and never hidden.
            panel_control.Controls.Add(parameterHeaderControl1);
            panel_control.Controls.Add(stepNoteControl1);
            // Called after every rebuild, since the set of controls in the panel changes.
            upHeight();
        }


        #region Init/Check/Save/Set

        /// <summary>
        /// Wraps a single protocol type in a list for the list overload.
        /// </summary>
        public void init(string ChannelId, ReceivingModeType recvMode, ProtocolType pType, DataRow KnobRow, DataTable tabP25TSubGroupEnable, DataTable tabP25TCallAlertEnable)
        {
            List<ProtocolType> pList = new List<ProtocolType>();
            pList.Add(pType);
            init(ChannelId, recvMode, pList, KnobRow, tabP25TSubGroupEnable, tabP25TCallAlertEnable);
        }
        /// <summary>
        /// The steps run in this order: store the inputs; bind the binding list for the mode;
        /// choose the binding entry from the two flag tables; load values from the knob row; apply
        /// the protocol types, which rebuild the reset list and layout; select the stored reset
        /// mode; set the mode labels; then open the event gate.
        /// </summary>
        public void init(string ChannelId, ReceivingModeType recvMode, List<ProtocolType> pType, DataRow KnobRow, DataTable tabP25TSubGroupEnable, DataTable tabP25TCallAlertEnable)
        {
            m_ChannelID = ChannelId;
            m_KnobRow = KnobRow;
            m_recvMode = recvMode;
            this.tabP25TSubGroupEnable = tabP25TSubGroupEnable;
            this.tabP25TCallAlertEnable = tabP25TCallAlertEnable;

            comboBoxControl_BindingFeature.SettingComboBox.ValueMember = "Value";
            comboBoxControl_BindingFeature.SettingComboBox.DisplayMember = "Name";
            // Only TrunkingTGScan and RadioCompatibleTrunkingMode get the three-entry list that
            // includes Call Alert.
            if (recvMode == ReceivingModeType.TrunkingTGScan ||
                recvMode == ReceivingModeType.RadioCompatibleTrunkingMode)
                comboBoxControl_BindingFeature.SettingComboBox.DataSource = P25T_BindingFeature;
            else
                comboBoxControl_BindingFeature.SettingComboBox.DataSource = SelectiveCall_BindingFeature;
            // Init Binding Feature
            bool enable2TSubGroup = false;
            bool enableCallAlert = false;

            // The first row whose ChannelID matches decides the flag. A missing table or no
            // matching row leaves the flag false, and any stored value above zero sets it.
            DataRow[] dataR = tabP25TSubGroupEnable == null ? null
                : tabP25TSubGroupEnable.Select(String.Format("ChannelID = '{0}'", m_ChannelID));
            if (dataR != null && dataR.Length > 0)
            {
                enable2TSubGroup = Convert.ToInt32(dataR[0]["Enable2TSubGroup"]) > 0;
            }
            dataR = tabP25TCallAlertEnable == null ? null
                : tabP25TCallAlertEnable.Select(String.Format("ChannelID = '{0}'", m_ChannelID));
            if (dataR != null && dataR.Length > 0)
            {
                enableCallAlert = Convert.ToInt32(dataR[0]["EnableCallAlert"]) > 0;
            }

            // Sub-Group wins when both flags are set, so 1 in both tables for this channel selects
            // index 1. This assignment can already run the selection handler, but the event gate
            // is still closed.
            comboBoxControl_BindingFeature.SettingComboBox.SelectedIndex =
                enable2TSubGroup ? 1 : (enableCallAlert ? 2 : 0);

            //Init DelayNTime
            numbericUpDownControl_ResetTimer.Value = Convert.ToInt32(m_KnobRow["DelayNTime"]);
            // DelayNTime, read just above without a column check, fills the reset timer, not the
            // Delay N box, which uses DelayNTimeEx. The optional columns below are read only if
            // present. When one is absent, its control keeps the designer value: 30 for TGID stay,
            // 5 for Delay N, 30 for record delay, and unchecked boxes.
            if (m_KnobRow.Table.Columns.Contains("EnableTgidStayTime"))
                checkBoxControl_TGIDStay.SettingCheckBox.Checked = Convert.ToInt32(m_KnobRow["EnableTgidStayTime"]) > 0;
            if (m_KnobRow.Table.Columns.Contains("TgidStayTime"))
                numbericUpDownControl_TGIDStay.Value = Convert.ToInt32(m_KnobRow["TgidStayTime"]);

            if (m_KnobRow.Table.Columns.Contains("DelayNFeature"))
                checkBoxControl_DelayN.SettingCheckBox.Checked = Convert.ToInt32(m_KnobRow["DelayNFeature"]) > 0;
            if (m_KnobRow.Table.Columns.Contains("DelayNTimeEx"))
                numbericUpDownControl_DelayN.Value = Convert.ToInt32(m_KnobRow["DelayNTimeEx"]);

            if (m_KnobRow.Table.Columns.Contains("EnableCarrierOffTime"))
                checkBoxControl_RecordDelay.SettingCheckBox.Checked = Convert.ToInt32(m_KnobRow["EnableCarrierOffTime"]) > 0;
            if (m_KnobRow.Table.Columns.Contains("CarrierOffDelayTime"))
                numbericUpDownControl_RecordDelay.Value = Convert.ToInt32(m_KnobRow["CarrierOffDelayTime"]);

            //init Protocol Type
            setProtocolType(pType);

            //inite ResetMode
            comboBoxControl_ResetMode.SettingComboBox.SelectedValue = m_KnobRow["ResetMode"].ToString();
            // The stored reset value was selected only after setProtocolType bound the matching
            // reset list, so the value can be found in it.
            initUIDisplay();
            // Only now can events go out. The two calls after this send the initial binding and
            // reset state once, because every earlier change was held back.
            m_initFinished = true;
            comboBoxControl_BindingFeature_VisibleChanged(null, null);
            sendResetMode();
        }


        /// <summary>
        /// Always passes; this page does no validation.
        /// </summary>
        public override bool checkError()
        {
            return true;
        }

        /// <summary>
        /// Always empty; this page has nothing to warn about.
        /// </summary>
        public string checkWarning()
        {
            return string.Empty; 
        }

        /// <summary>
        /// Rewrites this channel's flag rows from scratch: the channel's existing rows are deleted,
        /// then at most one new row is added to each table. A hidden control saves a fixed default
        /// instead of its value, so a setting that does not apply is stored in its reset state.
        /// </summary>
        public override bool Save()
        {
            // TrunkingTGMonitor always counts as Sub-Group, even though its binding combo stays
            // hidden there. Elsewhere, Sub-Group means index 1 of a visible combo and Call Alert
            // means index 2, so at most one of the two flags is true outside TrunkingTGMonitor.
            bool is2TSubGroup = m_recvMode == ReceivingModeType.TrunkingTGMonitor ||
                (comboBoxControl_BindingFeature.Visible && comboBoxControl_BindingFeature.SettingComboBox.SelectedIndex == 1);
            bool isCallAlert = comboBoxControl_BindingFeature.Visible && comboBoxControl_BindingFeature.SettingComboBox.SelectedIndex == 2;

            if (tabP25TSubGroupEnable != null)
                CommonFunction.deleteTable(tabP25TSubGroupEnable, String.Format("ChannelID = '{0}'",
                   m_ChannelID));
            if (tabP25TCallAlertEnable != null)
                CommonFunction.deleteTable(tabP25TCallAlertEnable, String.Format("ChannelID = '{0}'",
                   m_ChannelID));

            DataRow row;
            // Each new row is added to its table first and filled afterwards.
            if (is2TSubGroup)
            {
                row = tabP25TSubGroupEnable.NewRow();
                tabP25TSubGroupEnable.Rows.Add(row);

                row["ChannelID"] = m_ChannelID;
                row["Enable2TSubGroup"] = 1;
            }
            if (isCallAlert)
            {
                row = tabP25TCallAlertEnable.NewRow();
                tabP25TCallAlertEnable.Rows.Add(row);
                row["ChannelID"] = m_ChannelID;
                row["EnableCallAlert"] = 1;
            }
            // Hidden controls save these defaults: ResetMode "0", DelayNTime 30, TgidStayTime 30,
            // DelayNTimeEx 5, and 0 for each feature flag.
            if (m_KnobRow.Table.Columns.Contains("ResetMode"))
                m_KnobRow["ResetMode"] = comboBoxControl_ResetMode.Visible ? 
                    comboBoxControl_ResetMode.SettingComboBox.SelectedValue.ToString() : "0";
            if (m_KnobRow.Table.Columns.Contains("DelayNTime"))
                m_KnobRow["DelayNTime"] = numbericUpDownControl_ResetTimer.Visible ? 
                    Convert.ToInt32(numbericUpDownControl_ResetTimer.Value) : 30;
            if (m_KnobRow.Table.Columns.Contains("EnableTgidStayTime"))
                m_KnobRow["EnableTgidStayTime"] = checkBoxControl_TGIDStay.Visible ? 
                    (checkBoxControl_TGIDStay.SettingCheckBox.Checked ?  1 : 0) : 0;
            if (m_KnobRow.Table.Columns.Contains("TgidStayTime"))
                m_KnobRow["TgidStayTime"] = numbericUpDownControl_TGIDStay.Visible ? 
                    Convert.ToInt32(numbericUpDownControl_TGIDStay.Value) : 30;

            if (m_KnobRow.Table.Columns.Contains("DelayNFeature"))
                m_KnobRow["DelayNFeature"] = checkBoxControl_DelayN.Visible ? 
                    (checkBoxControl_DelayN.SettingCheckBox.Checked ? 1 : 0) : 0;
            if (m_KnobRow.Table.Columns.Contains("DelayNTimeEx"))
                m_KnobRow["DelayNTimeEx"] = numbericUpDownControl_DelayN.Visible ? 
                    Convert.ToInt32(numbericUpDownControl_DelayN.Value) : 5;

            if (m_KnobRow.Table.Columns.Contains("EnableCarrierOffTime"))
                m_KnobRow["EnableCarrierOffTime"] = checkBoxControl_RecordDelay.Visible ?
                    (checkBoxControl_RecordDelay.SettingCheckBox.Checked ? 1 : 0) : 0;
            // The record delay default depends on the mode: 5 in the three trunking modes and 30
            // otherwise. setDefaut and initUIDisplay's DefaultText use the same split.
            if (m_KnobRow.Table.Columns.Contains("CarrierOffDelayTime"))
            {
                if (m_recvMode == ReceivingModeType.TrunkingTGScan ||
                    m_recvMode == ReceivingModeType.TrunkingTGMonitor ||
                    m_recvMode == ReceivingModeType.RadioCompatibleTrunkingMode)
                {
                    m_KnobRow["CarrierOffDelayTime"] = numbericUpDownControl_RecordDelay.Visible ? 
                        Convert.ToInt32(numbericUpDownControl_RecordDelay.Value) : 5;
                }
                else
                {
                    m_KnobRow["CarrierOffDelayTime"] = numbericUpDownControl_RecordDelay.Visible ? 
                        Convert.ToInt32(numbericUpDownControl_RecordDelay.Value) : 30;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes starting values into a row, each one only if its column exists. They match what
        /// Save writes for hidden controls, except DelayNFeature, which starts at 1 here but is
        /// saved as 0 while hidden.
        /// </summary>
        public static void setDefaut(DataRow row, ReceivingModeType recvMode)
        {
            if (row.Table.Columns.Contains("ResetMode"))
                row["ResetMode"] = 0;
            if (row.Table.Columns.Contains("DelayNTime"))
                row["DelayNTime"] = 30;
            if (row.Table.Columns.Contains("EnableTgidStayTime"))
                row["EnableTgidStayTime"] = 0;
            if (row.Table.Columns.Contains("TgidStayTime"))
                row["TgidStayTime"] = 30;

            if (row.Table.Columns.Contains("DelayNFeature"))
                row["DelayNFeature"] = 1;
            if (row.Table.Columns.Contains("DelayNTimeEx"))
                row["DelayNTimeEx"] = 5;

            if (row.Table.Columns.Contains("EnableCarrierOffTime"))
                row["EnableCarrierOffTime"] = 0;
            if (row.Table.Columns.Contains("CarrierOffDelayTime"))
            {
                if (recvMode == ReceivingModeType.TrunkingTGScan ||
                    recvMode == ReceivingModeType.TrunkingTGMonitor ||
                    recvMode == ReceivingModeType.RadioCompatibleTrunkingMode)
                {
                    row["CarrierOffDelayTime"] = 5;
                }
                else
                {
                    row["CarrierOffDelayTime"] = 30;
                }
            }
        }
        #endregion

        void BindingFeatureControl_Load(object sender, EventArgs e)
        {
            // Refreshes the height once the control has loaded.
            upHeight();
        }

        /// <summary>
        /// Sets the text that depends on the mode. The record delay default text matches Save's
        /// default for the same mode. The reset timer is relabelled "Delay Timer" in the scan and
        /// multi modes, and other modes leave its label as it already is.
        /// </summary>
        private void initUIDisplay()
        {
            if (m_recvMode == ReceivingModeType.TrunkingTGScan ||
                m_recvMode == ReceivingModeType.TrunkingTGMonitor ||
                m_recvMode == ReceivingModeType.RadioCompatibleTrunkingMode)
            {
                numbericUpDownControl_RecordDelay.DefaultText = "5";
            }
            else
            {
                numbericUpDownControl_RecordDelay.DefaultText = "30";
            }
            if (m_recvMode == ReceivingModeType.NormalScan ||
                m_recvMode == ReceivingModeType.PriorityScan ||
                m_recvMode == ReceivingModeType.SilentScan)
            {
                numbericUpDownControl_ResetTimer.ParameterText = "Delay Timer";
            }
            else if (m_recvMode == ReceivingModeType.MultiSelectiveCall ||
                m_recvMode == ReceivingModeType.MultiMonitorMode)
            {
                numbericUpDownControl_ResetTimer.ParameterText = "Delay Timer";
            }
        }

        /// <summary>
        /// Switches mode without a full init. It relabels, swaps the binding list only when the new
        /// mode needs the other list, then runs both selection handlers so the reset list, the
        /// layout and the listeners follow.
        /// </summary>
        public void changeRecvMode(ReceivingModeType recvMode)
        {
            m_recvMode = recvMode;
            initUIDisplay();
            int oldIndex = comboBoxControl_BindingFeature.SettingComboBox.SelectedIndex;
            List<NameValueVModel> source = (recvMode == ReceivingModeType.TrunkingTGScan ||
                recvMode == ReceivingModeType.RadioCompatibleTrunkingMode) ? P25T_BindingFeature : SelectiveCall_BindingFeature;
            if (comboBoxControl_BindingFeature.SettingComboBox.DataSource != source)
            {
                comboBoxControl_BindingFeature.SettingComboBox.DataSource = source;
                // Keeps the old index when the new list has it. Example: Call Alert at index 2,
                // moving to the two-entry list, falls back to 0 (None).
                comboBoxControl_BindingFeature.SettingComboBox.SelectedIndex = oldIndex < source.Count ? oldIndex : 0;
            }
            BindingFeature_SelectedIndexChanged(null, null);
            ResetMode_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Appends readable rows for one channel to tab. It works from the stored tables and the
        /// knob row rather than the controls, and repeats the screen rules. It returns the binding
        /// index and reset value through its ref parameters, and it also overwrites m_recvMode and
        /// m_pTypeList with the values passed in.
        /// </summary>
        public void DetailReport(DataTable tab, string channelID, ref int BindingFeatureIndex, ref string resetValue,
            DataRow tabSingleConvCHKnobRow, ReceivingModeType recvMode,
           List<ProtocolType> pTypeList,
            DataTable tabP25TSubGroupEnable, DataTable tabP25TCallAlertEnable)
        {
            // idx starts at the table's current row count. Each block calls AddTableRow, fills
            // tab.Rows[idx] and moves idx on.
            int idx = tab.Rows.Count;
            m_recvMode = recvMode;
            m_pTypeList = pTypeList;
            bool is2TSubGroup = false;
            BindingFeatureIndex = 0;
            DataRow[] dataR = CommonFunction.getRow(tabP25TSubGroupEnable, string.Format("ChannelID = '{0}'", channelID));
            if (dataR != null && dataR.Length > 0 && dataR[0]["Enable2TSubGroup"].ToString() == "1")
            {
                is2TSubGroup = true;
                BindingFeatureIndex = 1;

                Common.Common.AddTableRow(tab, 1);
                tab.Rows[idx]["ParamName"] = comboBoxControl_BindingFeature.ParameterText;
                tab.Rows[idx]["ParamValue"] = comboBoxControl_BindingFeature.Items[1].ToString();
                idx++;
            }
            dataR = CommonFunction.getRow(tabP25TCallAlertEnable, string.Format("ChannelID = '{0}'", channelID));
            // Call Alert overrides Sub-Group: if both flags are "1", the index becomes 2 and two
            // binding rows are written. is2TSubGroup also becomes true here, which lets P25C show
            // the reset mode, but the Delay N block still needs index 1.
            if (dataR != null && dataR.Length > 0 && dataR[0]["EnableCallAlert"].ToString() == "1")
            {
                is2TSubGroup = true;
                BindingFeatureIndex = 2;
                Common.Common.AddTableRow(tab, 1);
                tab.Rows[idx]["ParamName"] = comboBoxControl_BindingFeature.ParameterText;
                tab.Rows[idx]["ParamValue"] = Common.Common.comboBoxString(P25T_BindingFeature, "2");
                idx++;
            }

            bool showResetMode = false;
            // "-1" is returned when no reset row is written, and it matches none of the value
            // tests below.
            resetValue = "-1";
            if (m_recvMode == ReceivingModeType.TrunkingTGScan ||
                m_recvMode == ReceivingModeType.TrunkingTGMonitor ||
                m_recvMode == ReceivingModeType.RadioCompatibleTrunkingMode)
            {
                showResetMode = true;
            }
            else if (m_recvMode == ReceivingModeType.SelectiveCall ||
                m_recvMode == ReceivingModeType.MonitorMode)
            {
                if (m_pTypeList.Contains(ProtocolType.P25C))
                {
                    // With P25C, the reset row depends on the stored binding flags instead of the
                    // combo's visibility.
                    showResetMode = is2TSubGroup;
                }
                else if (m_pTypeList.Contains(ProtocolType.TwoTone) ||
                    m_pTypeList.Contains(ProtocolType.FiveSixTone) ||
                    m_pTypeList.Contains(ProtocolType.MDC1200))
                {
                    showResetMode = true;
                }
                else
                {
                    showResetMode = false;
                }
            }
            else if (m_recvMode == ReceivingModeType.MultiSelectiveCall ||
                m_recvMode == ReceivingModeType.MultiMonitorMode)
                if (m_pTypeList.Contains(ProtocolType.TwoTone) ||
                   m_pTypeList.Contains(ProtocolType.FiveSixTone) ||
                    m_pTypeList.Contains(ProtocolType.MDC1200))
                {
                    showResetMode = true;
                }
                else
                {
                    showResetMode = false;
                }
            else
            {
                showResetMode = true;
            }
            // The list is chosen in the same order as in initReset, so the reported name matches
            // what the combo would show for that value.
            if (showResetMode)
            {
                List<NameValueVModel> table = new List<NameValueVModel>();
                if (m_pTypeList.Contains(ProtocolType.P25T))
                    table = table_P25T_Reset_Mode;
                else if (m_pTypeList.Contains(ProtocolType.P25C) &&
                    (m_recvMode == ReceivingModeType.SelectiveCall ||
                     m_recvMode == ReceivingModeType.MonitorMode))
                    table = table_P25C_Reset_Mode;
                else
                {
                    if (m_recvMode == ReceivingModeType.MonitorMode ||
                        m_recvMode == ReceivingModeType.MultiMonitorMode)
                        table = table_MonitorMode_Reset_Mode;
                    else if (m_recvMode == ReceivingModeType.NormalScan ||
                        m_recvMode == ReceivingModeType.PriorityScan)
                        table = table_NormalScan_Reset_Mode;
                    else
                        table = table_SelectiveCall_Reset_Mode;
                }

                Common.Common.AddTableRow(tab, 1);
                tab.Rows[idx]["ParamName"] = comboBoxControl_ResetMode.ParameterText;
                tab.Rows[idx]["ParamValue"] = Common.Common.comboBoxString(table,
                     tabSingleConvCHKnobRow["ResetMode"].ToString());
                resetValue = tabSingleConvCHKnobRow["ResetMode"].ToString();
                idx++;
            }

            // These are the same value sets used on screen: the timer for 1, 3, 4, 6, 8, 10 and
            // 12, and TGID stay for 8, 9, 12 and 13.
            if ((showResetMode) && (resetValue == "1" || resetValue == "3" ||
                    resetValue == "4" || resetValue == "10" ||
                    resetValue == "12" || resetValue == "6" || resetValue == "8"))
            {
                Common.Common.AddTableRow(tab, 1);
                tab.Rows[idx]["ParamName"] = numbericUpDownControl_ResetTimer.ParameterText;
                tab.Rows[idx]["ParamValue"] = string.Format("{0} {1}",
                    tabSingleConvCHKnobRow["DelayNTime"], numbericUpDownControl_ResetTimer.Unit);
                idx++;
            }

            if ((showResetMode) && (resetValue == "12" || resetValue == "13" ||
                                     resetValue == "8" || resetValue == "9"))
            {
                Common.Common.AddTableRow(tab, 1);
                tab.Rows[idx]["ParamName"] = checkBoxControl_TGIDStay.ParameterText;
                tab.Rows[idx]["ParamValue"] =
                    GroupSetting.GroupList.ToEnableAndDisableString(tabSingleConvCHKnobRow["EnableTgidStayTime"]);
                idx++;

                // The stay time row is added only when the feature flag is stored as "1". The
                // Delay N and record delay blocks below follow the same pattern.
                if (tabSingleConvCHKnobRow["EnableTgidStayTime"].ToString() == "1")
                {
                    Common.Common.AddTableRow(tab, 1);
                    tab.Rows[idx]["ParamName"] = numbericUpDownControl_TGIDStay.ParameterText;
                    tab.Rows[idx]["ParamValue"] = string.Format("{0} {1}",
                        tabSingleConvCHKnobRow["TgidStayTime"], numbericUpDownControl_TGIDStay.Unit);
                    idx++;
                }
            }

            // Delay N is reported only for the Sub-Group binding.
            if (is2TSubGroup && BindingFeatureIndex == 1)
            {
                Common.Common.AddTableRow(tab, 1);
                tab.Rows[idx]["ParamName"] = checkBoxControl_DelayN.ParameterText;
                tab.Rows[idx]["ParamValue"] =
                    GroupSetting.GroupList.ToEnableAndDisableString(tabSingleConvCHKnobRow["DelayNFeature"]);
                idx++;

                if (tabSingleConvCHKnobRow["DelayNFeature"].ToString() == "1")
                {
                    Common.Common.AddTableRow(tab, 1);
                    tab.Rows[idx]["ParamName"] = numbericUpDownControl_DelayN.ParameterText;
                    tab.Rows[idx]["ParamValue"] = string.Format("{0} {1}", 
                        tabSingleConvCHKnobRow["DelayNTimeEx"], numbericUpDownControl_DelayN.Unit);
                    idx++;
                }

            }
            // Record delay follows the screen rule: reset value 1 or 3, or the Sub-Group binding.
            if ((showResetMode && (resetValue == "1" || resetValue == "3")) ||
                (is2TSubGroup && BindingFeatureIndex == 1))
            {
                Common.Common.AddTableRow(tab, 1);
                tab.Rows[idx]["ParamName"] = checkBoxControl_RecordDelay.ParameterText;
                tab.Rows[idx]["ParamValue"] = 
                    GroupSetting.GroupList.ToEnableAndDisableString(tabSingleConvCHKnobRow["EnableCarrierOffTime"]);
                idx++;
                if (tabSingleConvCHKnobRow["EnableCarrierOffTime"].ToString() == "1")
                {
                    Common.Common.AddTableRow(tab, 1);
                    tab.Rows[idx]["ParamName"] = numbericUpDownControl_RecordDelay.ParameterText;
                    tab.Rows[idx]["ParamValue"] = string.Format("{0} {1}", 
                        tabSingleConvCHKnobRow["CarrierOffDelayTime"], numbericUpDownControl_RecordDelay.Unit);
                }
            }

        }

        /// <summary>
        /// The values are ints and equal each entry's position, so the selected index and the value
        /// agree: 0 None, 1 Sub-Group, 2 Call Alert.
        /// </summary>
        private static List<NameValueVModel> P25T_BindingFeature = new List<NameValueVModel>()
        {
            new NameValueVModel() { Name = "None", Value = 0 },
            new NameValueVModel() { Name = "Sub-Group Feature", Value = 1 },
            new NameValueVModel() { Name = "Call Alert Feature", Value = 2 }
        };

        /// <summary>
        /// The same first two entries as the P25T list, so an index of 0 or 1 keeps its meaning
        /// when changeRecvMode swaps lists.
        /// </summary>
        private static List<NameValueVModel> SelectiveCall_BindingFeature = new List<NameValueVModel>()
        {
            new NameValueVModel() { Name = "None", Value = 0 },
            new NameValueVModel() { Name = "Sub-Group Feature", Value = 1 }
        };

        /// <summary>
        /// Reset values are strings and differ between lists. P25T uses 6 to 9 and P25C uses 10 to
        /// 13 for the same four names, which is how EnableRevertGroup and the visibility tests tell
        /// them apart.
        /// </summary>
        private static List<NameValueVModel> table_SelectiveCall_Reset_Mode = new List<NameValueVModel>()
        {
            new NameValueVModel() { Name = "Auto Reset", Value = "0" },
            new NameValueVModel() { Name = "Delay N Reset", Value = "1" },
            new NameValueVModel() { Name = "Revert Reset", Value = "2" },
            new NameValueVModel() { Name = "Delay N Revert Reset", Value = "3" },
            new NameValueVModel() { Name = "Timeout Reset", Value = "4" },
            new NameValueVModel() { Name = "Manual Reset", Value = "5" }
        };

        /// <summary>
        /// Value 1 shows the reset timer and record delay; value 0 shows neither.
        /// </summary>
        private static List<NameValueVModel> table_NormalScan_Reset_Mode = new List<NameValueVModel>()
        {
            new NameValueVModel() { Name = "Auto Reset", Value = "0" },
            new NameValueVModel() { Name = "Delay N Reset", Value = "1" }
        };

        /// <summary>
        /// The only public reset list.
        /// </summary>
        public static List<NameValueVModel> table_P25T_Reset_Mode = new List<NameValueVModel>()
        {
            new NameValueVModel() { Name = "Auto Reset", Value = "0" },
            new NameValueVModel() { Name = "Selective Timeout Reset", Value = "6" },
            new NameValueVModel() { Name = "Selective Manual Reset", Value = "7" },
            new NameValueVModel() { Name = "Monitor Timeout Reset", Value = "8" },
            new NameValueVModel() { Name = "Monitor Manual Reset", Value = "9" }
        };

        private static List<NameValueVModel> table_P25C_Reset_Mode = new List<NameValueVModel>()
        {
            new NameValueVModel() { Name = "Auto Reset", Value = "0" },
            new NameValueVModel() { Name = "Selective Timeout Reset", Value = "10" },
            new NameValueVModel() { Name = "Selective Manual Reset", Value = "11" },
            new NameValueVModel() { Name = "Monitor Timeout Reset", Value = "12" },
            new NameValueVModel() { Name = "Monitor Manual Reset", Value = "13" }
        };

        /// <summary>
        /// Value 1 shows the reset timer and record delay, value 4 only the reset timer.
        /// </summary>
        private static List<NameValueVModel> table_MonitorMode_Reset_Mode = new List<NameValueVModel>()
        {
            new NameValueVModel() { Name = "Auto Reset", Value = "0" },
            new NameValueVModel() { Name = "Delay N Reset", Value = "1" },
            new NameValueVModel() { Name = "Timeout Reset", Value = "4" }
        };
    }
}
