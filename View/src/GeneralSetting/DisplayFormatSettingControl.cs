/*
 * Settings page that shows five display-format choices as drop-down lists and keeps them in three
 * profile tables. init fetches tabUiNumberFormat, tabDateTimeSetting and tabHomeSettings from
 * m_profileDB on its first call and reuses them after that. It reads only row 0 of each table and
 * uses each stored integer as the list position to select. Save writes the selected positions back
 * into those same cached rows and saves all three tables. Save needs init to have run first,
 * because the table fields stay null until then.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

namespace View.GeneralSetting
{
    public partial class DisplayFormatSettingControl : BaseControl.BasePageControl
    {
        public DisplayFormatSettingControl()
        {
            InitializeComponent();

        }

        public override string HelpPage
        {
            get
            {
                return "16_DisplayFormatSetting.html";
            }
        }

        /// <summary>
        /// Pairs each setting control on this page with its help key string.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>
            {
                { comboBoxControl_SystemIDDisplayFormat, "lblSysIdShowType" },
                { comboBoxControl_CallIDDisplayFormat, "lblCallIdShowType" },
                { comboBoxControl_DateFormat, "lblDateFormat" },
                { comboBoxControl_HourFormat, "lblHourFormat" },
                { comboBox_StatusBarRSSi, "lblStatusRSSIType" },
            };
        }


        /// <summary>
        /// Cached tables, null until the first init call; later init calls reuse the same objects,
        /// so Save edits the rows that were loaded.
        /// </summary>
        DataTable m_tabHomeSettings = null;
        DataTable m_tabUiNumberFormat = null;
        DataTable m_tabDateTimeSetting = null;

        public override void init()
        {
            if (m_tabUiNumberFormat == null)
                m_tabUiNumberFormat = m_profileDB.GetTableByName("tabUiNumberFormat");
            if (m_tabDateTimeSetting == null)
                m_tabDateTimeSetting = m_profileDB.GetTableByName("tabDateTimeSetting");
            if (m_tabHomeSettings == null)
                m_tabHomeSettings = m_profileDB.GetTableByName("tabHomeSettings");
            // The stored number is an item position: a stored 1 selects the second of the two
            // entries. A stored value outside the item range makes the SelectedIndex setter throw,
            // and an empty table fails at Rows[0].
            comboBoxControl_SystemIDDisplayFormat.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tabUiNumberFormat.Rows[0]["SysIdShowType"]);
            comboBoxControl_CallIDDisplayFormat.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tabUiNumberFormat.Rows[0]["CallIdShowType"]);

            // The date list has three entries, so date_format must be 0 to 2; the hour list has
            // two, so hour_format must be 0 or 1.
            comboBoxControl_DateFormat.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tabDateTimeSetting.Rows[0]["date_format"]);
            comboBoxControl_HourFormat.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tabDateTimeSetting.Rows[0]["hour_format"]);
            comboBox_StatusBarRSSi.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tabHomeSettings.Rows[0]["StatusBarRssiShowType"]);
        }

        public override bool Save()
        {
            // SelectedIndex is -1 when nothing is selected, and that -1 would be stored as it is.
            m_tabUiNumberFormat.Rows[0]["SysIdShowType"] = comboBoxControl_SystemIDDisplayFormat.SettingComboBox.SelectedIndex;
            m_tabUiNumberFormat.Rows[0]["CallIdShowType"] = comboBoxControl_CallIDDisplayFormat.SettingComboBox.SelectedIndex;

            m_tabDateTimeSetting.Rows[0]["date_format"] = comboBoxControl_DateFormat.SettingComboBox.SelectedIndex;
            m_tabDateTimeSetting.Rows[0]["hour_format"] = comboBoxControl_HourFormat.SettingComboBox.SelectedIndex;
            m_tabHomeSettings.Rows[0]["StatusBarRssiShowType"] = Convert.ToInt32(comboBox_StatusBarRSSi.SettingComboBox.SelectedIndex);

            // Saves each of the three tables separately.
            m_profileDB.SaveDataTableEx(m_tabHomeSettings, false);
            m_profileDB.SaveDataTableEx(m_tabUiNumberFormat, false);
            m_profileDB.SaveDataTableEx(m_tabDateTimeSetting, false);

            return true;
        }
    
    }
}
