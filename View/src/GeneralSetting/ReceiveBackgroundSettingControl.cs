/*
 * Edits the receive-background flash settings kept in row 0 of the profile table: two flash timing
 * values, a flash duration, and on/off flags for voice, text and image messages. init loads the
 * table once, copies that row into the controls, and syncs the duration box's enabled state. Save
 * writes the controls back into the same row and persists the table. The combo box picks one of
 * two modes, and only index 1 uses the 3 to 60 duration value. init must run before Save, because
 * Save uses the table that init fetched.
 */
using System;
using System.Data;
using View.BaseControl;
using System.Collections.Generic;

namespace View.GeneralSetting
{
    public partial class ReceiveBackgroundSettingControl : BasePageControl
    {
        private ParameterNumbericUpDownControl numbericUpDownControl_FlashOffTime;
        private ParameterNumbericUpDownControl numbericUpDownControl_FlashOnTime;
        private ParameterNumbericUpDownControl numbericUpDownControl_DurationTime;
        private ParameterComboBoxControl comboBoxControl_FlashDuration;
        private ParameterOnOffControl onOffControl_ImageMessage;
        private ParameterOnOffControl onOffControl_TextMessage;
        /// <summary>
        /// Set on the first init call and reused afterwards, so later init calls reload the
        /// controls from the same DataTable instance.
        /// </summary>
        private DataTable m_tabRecvBackgroundColorSetting = null;
        private ParameterOnOffControl onOffControl_VoiceMessage;
        private ParameterHeaderControl parameterHeaderControl1;
        private StepNoteControl stepNoteControl1;

		public ReceiveBackgroundSettingControl()
		{
            this.InitializeComponent();

            // This subscription must come after InitializeComponent, because the combo box is
            // created there.
            comboBoxControl_FlashDuration.SettingComboBox.SelectedIndexChanged += new EventHandler(FlashDuration_SelectedIndexChanged);
        }

        private void FlashDuration_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The duration box is editable only in combo mode 1, the mode in which Save stores its
            // value.
            numbericUpDownControl_DurationTime.Enabled = (comboBoxControl_FlashDuration.SettingComboBox.SelectedIndex == 1);
        }

        #region BasePageControl

        public override string HelpPage
        {
            get { return "14_ReceiveBacklightSetting.html"; }
        }
        protected override Dictionary<object, string> createHelpKey()
        {
            // Both flash-duration controls map to the same help key, so they show the same help
            // entry.
            return new Dictionary<object, string>()
            {
                {this.numbericUpDownControl_FlashOnTime,"lblFlashOnTime"}, 
                {this.numbericUpDownControl_FlashOffTime,"lblFlashOffTime"}, 
                {this.comboBoxControl_FlashDuration,"lblFlashDuration"}, 
                {this.numbericUpDownControl_DurationTime,"lblFlashDuration"}, 
                {this.onOffControl_VoiceMessage,"lblVoiceFlash"}, 
                {this.onOffControl_TextMessage,"lblTextFlash"}, 
                {this.onOffControl_ImageMessage,"lblImageFlash"}, 
            };
        }

        public override void init()
		{
            if (m_tabRecvBackgroundColorSetting == null)
                m_tabRecvBackgroundColorSetting = m_profileDB.GetTableByName("tabRecvBackgroundColorSetting");
            this.numbericUpDownControl_FlashOnTime.Value = Convert.ToInt32(m_tabRecvBackgroundColorSetting.Rows[0]["FlashOnTime"]);
            this.numbericUpDownControl_FlashOffTime.Value = Convert.ToInt32(m_tabRecvBackgroundColorSetting.Rows[0]["FlashOffTime"]);
            int nTime = Convert.ToInt32(m_tabRecvBackgroundColorSetting.Rows[0]["FlashDuration"]);
            // A stored duration from 3 to 60 selects mode 1; any other value selects mode 0. For
            // example, 30 gives index 1, while 0 or 100 gives index 0.
            comboBoxControl_FlashDuration.SettingComboBox.SelectedIndex = (nTime >= 3 && nTime <= 60) ? 1 : 0;
            // In mode 0, the box gets 60 so that switching to mode 1 starts from a value inside
            // its 3 to 60 range.
            numbericUpDownControl_DurationTime.Value = (nTime >= 3 && nTime <= 60) ? nTime : 60;
            this.onOffControl_VoiceMessage.Value = Convert.ToInt32(m_tabRecvBackgroundColorSetting.Rows[0]["IsVoiceFlash"]) == 1 ? true : false;
            this.onOffControl_TextMessage.Value = Convert.ToInt32(m_tabRecvBackgroundColorSetting.Rows[0]["IsTextFlash"]) == 1 ? true : false;
            this.onOffControl_ImageMessage.Value = Convert.ToInt32(m_tabRecvBackgroundColorSetting.Rows[0]["IsImageFlash"]) == 1 ? true : false;

            // Called directly because setting SelectedIndex to its current value raises no
            // SelectedIndexChanged, so the enabled state would otherwise stay stale.
            FlashDuration_SelectedIndexChanged(null, null);
		}

        public override bool Save() 
        {
            m_tabRecvBackgroundColorSetting.Rows[0]["FlashOnTime"] = Convert.ToInt32(numbericUpDownControl_FlashOnTime.Value);
            m_tabRecvBackgroundColorSetting.Rows[0]["FlashOffTime"] = Convert.ToInt32(numbericUpDownControl_FlashOffTime.Value);
            int nTime = comboBoxControl_FlashDuration.SettingComboBox.SelectedIndex;
            // Mode 0 stores 0, which init reads back as mode 0. Mode 1 stores the box value, so 45
            // is saved as 45.
            m_tabRecvBackgroundColorSetting.Rows[0]["FlashDuration"] = (nTime == 0) ? nTime : Convert.ToInt32(numbericUpDownControl_DurationTime.Value);
            this.m_tabRecvBackgroundColorSetting.Rows[0]["IsVoiceFlash"] = onOffControl_VoiceMessage.Value ? 1 : 0;
            this.m_tabRecvBackgroundColorSetting.Rows[0]["IsTextFlash"] = onOffControl_TextMessage.Value ? 1 : 0;
            this.m_tabRecvBackgroundColorSetting.Rows[0]["IsImageFlash"] = onOffControl_ImageMessage.Value ? 1 : 0;
            m_profileDB.SaveDataTableEx(this.m_tabRecvBackgroundColorSetting, false);
            // The result does not depend on the save call, so this method always reports success.
            return true;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
