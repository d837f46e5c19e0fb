/*
 * Lets the user pick a new receiving mode for one zone knob and decides how far that move reaches
 * from the old mode. init fills the mode list from the profile's model, selects the current mode
 * and shows its name, while the selection handler shows the system type row only for radio
 * compatible mode on models whose list has a value-16 entry. newRecvMode turns radio compatible
 * plus a non-first system type into the trunking variant. save and getRecvModeChangeAction both
 * sort modes into selective call, multi selective call, scan and trunking families through the
 * static predicates, and treat a move inside one family as slight.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Raldafen.Controls;
using View.Profile;
using View.BaseControl;


namespace View.Zone
{
    /// <summary>
    /// manage Zone Key changed receiving mode infomation,cotains selecting new receiving mode
    /// </summary>
    public partial class ChangeRecvModeControl : BasePageControl
    {
        /// <summary>
        /// Mode passed to init; it stays None until init runs and is what oldRecvMode reports.
        /// </summary>
        private ReceivingModeType m_recvMode = ReceivingModeType.None;
        

        public ChangeRecvModeControl()
        {
            InitializeComponent();

            this.NoteVisible = true;
            // Starts the system type on its first item, Conventional; newRecvMode reads any later
            // index as the trunking variant.
            this.ComboBoxControl_SystemType.SettingComboBox.SelectedIndex = 0;
            // Subscribed here so the handler also runs while init binds the data source and sets
            // the selected value, which keeps the system type row in step with the starting mode.
            this.comboBoxControl_ReceiveMode.SettingComboBox.SelectedValueChanged += new EventHandler(ReceiveMode_SelectedValueChanged);
        }

        public override string HelpPage
        {
            get
            {
                return "7_0_ZoneKnobInfo.html";
            }
        }

        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>()
            {                
                {comboBoxControl_ReceiveMode, "lblRecvMode" },
            };
        }
        void ReceiveMode_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue holds the Value member of the bound NameValueVModel, turned into the
            // enum through its integer.
            ReceivingModeType recvMode = (ReceivingModeType)Convert.ToInt32(this.comboBoxControl_ReceiveMode.SettingComboBox.SelectedValue);
            List<Common.NameValueVModel> source = this.comboBoxControl_ReceiveMode.SettingComboBox.DataSource as List<Common.NameValueVModel>;
            // The row is shown only when radio compatible mode is picked and the list bound for
            // this model has an entry whose value is 16; every other case hides it.
            if (recvMode == ReceivingModeType.RadioCompatibleMode && source.FindIndex(f => Convert.ToInt32(f.Value)==16)>-1 )
            {
                ComboBoxControl_SystemType.Visible = true;
            }
            else
            {
                ComboBoxControl_SystemType.Visible = false;
            }
        }
        public void init(int zoneNo, int KnobIndex, ReceivingModeType recvMode)
        {
            // Knob and zone numbers are shown as given, with no offset added.
            this.Note = string.Format("Please select a new Receiving Mode of Zone #{0} Knob #{1}", zoneNo, KnobIndex);
            m_recvMode = recvMode;
            this.comboBoxControl_ReceiveMode.SettingComboBox.DisplayMember = "Name";
            this.comboBoxControl_ReceiveMode.SettingComboBox.ValueMember = "Value";
            // The profile is found by matching its database path to the connection string of
            // m_profileDB; when none matches, an empty model name is passed to ReceiveModeData.
            ProfileInfo profileInfo = InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == m_profileDB.ConnectionString);
            this.comboBoxControl_ReceiveMode.SettingComboBox.DataSource = Common.NameValueVModel.ReceiveModeData(profileInfo != null ? profileInfo.Model : "");
            // List values are integer strings, so the enum's integer is formatted to match
            // ValueMember.
            string value = string.Format("{0}", (int)recvMode);

            // The trunking variant has no list entry of its own: it is selected as value 128 and
            // the system type is set to its second item, Trunking.
            if (recvMode == ReceivingModeType.RadioCompatibleTrunkingMode)
            {
                value = 128.ToString();
                this.ComboBoxControl_SystemType.SettingComboBox.SelectedIndex = 1;
            }
            this.comboBoxControl_ReceiveMode.SettingComboBox.SelectedValue = string.IsNullOrEmpty(value) ? "0" : value;
            // This row shows the mode from init, not the selection, so it stays fixed while the
            // user changes the list.
            this.CurrentMode.Setting = Common.Common.ReceMode(m_recvMode, true);
        }

        /// <summary>
        /// the old receiving mode(show on GUI)
        /// </summary>
        public ReceivingModeType oldRecvMode
        {
            get
            {
                return m_recvMode;
            }
        }

        /// <summary>
        /// the new receiving mode(show on GUI)
        /// </summary>
        public ReceivingModeType newRecvMode
        {
            get
            {
                // Example: radio compatible with system type Trunking (index 1) gives
                // RadioCompatibleTrunkingMode; with Conventional (index 0) it stays
                // RadioCompatibleMode.
                ReceivingModeType r = (ReceivingModeType)Convert.ToInt32(this.comboBoxControl_ReceiveMode.SettingComboBox.SelectedValue);
                if (r==ReceivingModeType.RadioCompatibleMode && this.ComboBoxControl_SystemType.SettingComboBox.SelectedIndex >0 )
                {
                    r = ReceivingModeType.RadioCompatibleTrunkingMode;
                }
                return r;
            }
        }

        /// <summary>
        /// check wether a receiving mode is a selective call mode(include selective call , mornitor , radio compatible)
        /// </summary>
        /// <param name="recvMode"></param>
        /// <returns></returns>
        public static bool isSelectiveCall(ReceivingModeType recvMode)
        {
            // Radio compatible is grouped here while its trunking variant is grouped by
            // isTrunking, so switching between the two is not a move inside one family.
            if (   recvMode == ReceivingModeType.SelectiveCall
                || recvMode == ReceivingModeType.MonitorMode
                || recvMode == ReceivingModeType.RadioCompatibleMode)
                return true;
            return false;
        }

        /// <summary>
        /// check wether a receiving mode is a multi selective call mode(include multi selective call , multi mornitor)
        /// </summary>
        /// <param name="recvMode"></param>
        /// <returns></returns>
        
        public static bool isMultiSelectiveCall(ReceivingModeType recvMode)
        {
            if(   recvMode == ReceivingModeType.MultiSelectiveCall
                || recvMode == ReceivingModeType.MultiMonitorMode)
                return true;
            return false;
        }

        /// <summary>
        /// check wheter a receiving mode is scan mode
        /// </summary>
        /// <param name="recvMode"></param>
        /// <returns></returns>
        public static bool isScan(ReceivingModeType recvMode)
        {
            if(   recvMode == ReceivingModeType.NormalScan
               || recvMode == ReceivingModeType.PriorityScan
               || recvMode == ReceivingModeType.SilentScan)
               return true;
            return false;
        }

        /// <summary>
        /// check wether a receiving mode is a trunking receving mode
        /// </summary>
        /// <param name="recvMode"></param>
        /// <returns></returns>
        public static bool isTrunking(ReceivingModeType recvMode)
        {
            if(   recvMode == ReceivingModeType.TrunkingTGScan
               || recvMode == ReceivingModeType.TrunkingTGMonitor
               || recvMode == ReceivingModeType.RadioCompatibleTrunkingMode
              )
              return true;
            return false;
        }


        /// <summary>
        /// check wether the receiving mode will be slightly changed by user,the relative data will changed slightly
        /// </summary>
        /// <param name="oldMode"></param>
        /// <param name="newMode"></param>
        /// <returns></returns>
        public static RecvModeAction getRecvModeChangeAction(ReceivingModeType oldMode, ReceivingModeType newMode)
        {
            // None is tested first, so it means delete even when the old mode is also None, and
            // equal modes come before any family test. Example: SelectiveCall to MonitorMode gives
            // SlightChange; NormalScan to SelectiveCall gives BigChange.
            if (newMode == ReceivingModeType.None)
                return RecvModeAction.RecvModeAction_Delete;
            if (oldMode == newMode)
                return RecvModeAction.RecvModeAction_None;
            if ( isSelectiveCall(oldMode) && isSelectiveCall(newMode))
                return RecvModeAction.RecvModeAction_SlightChange;
            if (isMultiSelectiveCall(oldMode) && isMultiSelectiveCall(newMode))
                return RecvModeAction.RecvModeAction_SlightChange;
            if (isScan(oldMode) && isScan(newMode))
                return RecvModeAction.RecvModeAction_SlightChange;
            if (isTrunking(oldMode) && isTrunking(newMode))
                return RecvModeAction.RecvModeAction_SlightChange;

            return RecvModeAction.RecvModeAction_BigChange;
        }

        /// <summary>
        /// Returns true when the change may go ahead: None needs the user to confirm deletion, a
        /// move inside one family passes with no question, and any other move asks the user to
        /// confirm with both mode names.
        /// </summary>
        public bool save()
        {
            ReceivingModeType oldMode = oldRecvMode;
            ReceivingModeType newMode = newRecvMode;
            if (newMode == ReceivingModeType.None)
            {
                if (PPSMessageBox.Question(
                    string.Format("The knob will be deleted if Receiving Mode \"None\" selected, continue?",            
                    Common.Common.ReceMode(newMode, false))) == DialogResult.OK)
                    return true;
                return false;
            }               

            // There is no equality test here, unlike getRecvModeChangeAction, so an unchanged mode
            // outside the four families still reaches the confirmation question.
            if (isSelectiveCall(oldMode) && isSelectiveCall(newMode))
                return true;

            if (isMultiSelectiveCall(oldMode) && isMultiSelectiveCall(newMode))
                return true;

            if (isScan(oldMode) && isScan(newMode))
                return true;

            if (isTrunking(oldMode) && isTrunking(newMode))
                return true;

            // Arguments are given new then old, so placeholder {1} is the old mode and {0} the new
            // one.
            if (PPSMessageBox.Question(
                string.Format("Do you want to change the Receiving Mode from \"{1}\" to \"{0}\"?",
                Common.Common.ReceMode(newMode, true),
                Common.Common.ReceMode(oldMode, true))) == DialogResult.OK)
                return true;
            return false;
        }
    }
}
