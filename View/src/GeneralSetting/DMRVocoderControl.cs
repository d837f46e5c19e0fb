/*
 * Links two drop-down lists to the first row of the vocoder settings table. init loads each stored
 * integer as a selected index, and Save writes the indexes back and saves the table. init must run
 * before Save, because Save uses the table that init fetches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PPSLog;

namespace View.GeneralSetting
{
    public partial class DMRVocoderControl : View.BaseControl.BasePageControl
    {       
        public DMRVocoderControl()
        {
            InitializeComponent();           
        }

        protected override Dictionary<object, string> createHelpKey()
        {
            Dictionary<object, string> help = new Dictionary<object, string>();
            return help;
        }

        /// <summary>
        /// Fetched only on the first init call, so later calls read the same table object again.
        /// </summary>
        DataTable m_tab = null;


        public override void init()
        {
            if (m_tab == null)
                m_tab = m_profileDB.GetTableByName("tabVoiceCallVocoderSetting");

            // The stored number is used as the item index, and each list has two items.
            this.comboBoxControl_DMRVocoder.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tab.Rows[0]["DMRVocoder"]);
            this.comboBoxControl_DMRCompatibility.SettingComboBox.SelectedIndex = Convert.ToInt32(m_tab.Rows[0]["DMRCompatibility"]);
        }

        public override bool Save()
        {
            m_tab.Rows[0]["DMRVocoder"] = this.comboBoxControl_DMRVocoder.SettingComboBox.SelectedIndex;
            m_tab.Rows[0]["DMRCompatibility"] = this.comboBoxControl_DMRCompatibility.SettingComboBox.SelectedIndex;

            m_profileDB.SaveDataTableEx(m_tab, false);

            // Returns true no matter what the save call does.
            return true;
        }
    }
}
