/*
 * Settings page for duty status that loads row 0 of tabDutyStatusSetting into a default-status
 * list, start and end time pickers, a weekly duty-cycle control and an off-duty record list. Save
 * copies the values back into that row and saves the table. The two time pickers and the cycle
 * control are enabled only while the third default-status entry (index 2) is selected. The
 * constructor wires the handler that enforces this, and init also calls it directly so the enabled
 * state is right after loading.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

namespace View.GeneralSetting
{
    public partial class DutyStatusSettingControl : BaseControl.BasePageControl
    {
        public DutyStatusSettingControl()
        {
            InitializeComponent();
            // Subscribes after InitializeComponent, which creates the combo box, so that each
            // change of default status updates which controls can be edited.
            comboBoxControl_dutyStatus.SettingComboBox.SelectedIndexChanged += new EventHandler(dutyStatus_SelectedIndexChanged);
        }

        /// <summary>
        /// Ignores its arguments, so init can call it with nulls. Index 2 enables all three
        /// controls; index 0 or 1 disables them.
        /// </summary>
        void dutyStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            timeControl_Start.Enabled = comboBoxControl_dutyStatus.SettingComboBox.SelectedIndex == 2;
            timeControl_End.Enabled = comboBoxControl_dutyStatus.SettingComboBox.SelectedIndex == 2;
            weekControl_Cyde.Enabled = comboBoxControl_dutyStatus.SettingComboBox.SelectedIndex == 2;
          }

        public override string HelpPage
        {
            get
            {
                return "13_DutyStatusSetting.html";
            }
        }
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>
            {
                { comboBoxControl_dutyStatus, "lab_DefaultDutyStatus" },
                { timeControl_Start, "lblDutyStatusStart" },
                { timeControl_End, "lblDutyStatusEnd" },
                { weekControl_Cyde, "lblDutyStatusCycle" },
                { comboBoxControl_NotRecordOffDutyMsg, "lab_RecordOffDutyMsg" }
            };
        }

		/// <summary>
		/// Cached table, null until the first init; Save writes into this same object, so it needs
		/// init to have run first.
		/// </summary>
		DataTable m_tabDutyStatusSetting = null;
        public override void init()
        {
			if (m_tabDutyStatusSetting == null)
                m_tabDutyStatusSetting = m_profileDB.GetTableByName("tabDutyStatusSetting");
            comboBoxControl_dutyStatus.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tabDutyStatusSetting.Rows[0]["DefaultDutyStatus"]);
            // Hours and minutes are stored in separate columns and passed to the time control as
            // two integers.
            timeControl_Start.init(Convert.ToInt32(m_tabDutyStatusSetting.Rows[0]["StartTimeHr"]), Convert.ToInt32(m_tabDutyStatusSetting.Rows[0]["StartTimeMin"]));
            timeControl_End.init(Convert.ToInt32(m_tabDutyStatusSetting.Rows[0]["EndTimeHr"]), Convert.ToInt32(m_tabDutyStatusSetting.Rows[0]["EndTimeMin"]));
            weekControl_Cyde.Value = Convert.ToInt32(m_tabDutyStatusSetting.Rows[0]["DutyCycle"]);
            comboBoxControl_NotRecordOffDutyMsg.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tabDutyStatusSetting.Rows[0]["OffDutyRecordFlag"]);
            // Setting SelectedIndex raises the change event only when the index actually changes,
            // so this call keeps the enabled state correct even when the loaded value matches the
            // current selection.
            dutyStatus_SelectedIndexChanged(null, null);
        }

        public override bool Save()
        {
            m_tabDutyStatusSetting.Rows[0]["DefaultDutyStatus"] = comboBoxControl_dutyStatus.SettingComboBox.SelectedIndex;
            // Times and cycle are saved even while their controls are disabled, so their values
            // are kept.
            m_tabDutyStatusSetting.Rows[0]["StartTimeHr"] = timeControl_Start.Hour;
            m_tabDutyStatusSetting.Rows[0]["StartTimeMin"] = timeControl_Start.Minute;
            m_tabDutyStatusSetting.Rows[0]["EndTimeHr"] = timeControl_End.Hour;
            m_tabDutyStatusSetting.Rows[0]["EndTimeMin"] = timeControl_End.Minute;
            m_tabDutyStatusSetting.Rows[0]["DutyCycle"] = weekControl_Cyde.Value;
            m_tabDutyStatusSetting.Rows[0]["OffDutyRecordFlag"] = comboBoxControl_NotRecordOffDutyMsg.SettingComboBox.SelectedIndex;
            m_profileDB.SaveDataTableEx(m_tabDutyStatusSetting, false);
            // Always returns true.
            return true;
        }
    }
}
