/*
 * Loads the power-saving settings from the profile database into seven numeric inputs and writes
 * them back. init fetches the "tabPowerSavingSetting" table once, caches it in m_tab and copies
 * seven columns of its first row into the controls. Save writes the same columns back from the
 * controls and hands the table to the profile database, so init must run before Save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Raldafen.Controls;
using View.BaseControl;
using PpsLanguage.Properties;

namespace View.GeneralSetting
{
    public partial class PowerSavingControl : BasePageControl
    {
        /// <summary>
        /// Cached settings table. It stays null until the first init call, and Save relies on it
        /// being set.
        /// </summary>
        private DataTable m_tab = null;
        public PowerSavingControl()
        {
            InitializeComponent();
            m_exHeight = 20;
        }

        /// <summary>
        /// Returns an empty map, so this page registers no help keys for its controls.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<object, string> createHelpKey()
        {
            Dictionary<object, string> map_key = new Dictionary<object, string>();

            return map_key;
        }

        public override void init()
        {
            // Only the first call queries the database. Later calls reuse the cached table and
            // just refresh the controls from it.
            if (m_tab == null)
                m_tab = m_profileDB.GetTableByName("tabPowerSavingSetting");

            // Each setting lives in row 0, so the table must hold at least one row. Values are
            // converted to int before they are assigned to the decimal Value property.
            numbericUpDownControl_PwrSavingCSQ.Value = Convert.ToInt32(m_tab.Rows[0]["PowerSavingRxDur"]);
            numbericUpDownControl_PwrSaving2Tone.Value = Convert.ToInt32(m_tab.Rows[0]["TwoTone"]);
            numbericUpDownControl_PwrSaving5Tone.Value = Convert.ToInt32(m_tab.Rows[0]["FiveTone"]);
            numbericUpDownControl_PwrSavingMDCUDC.Value = Convert.ToInt32(m_tab.Rows[0]["MDCUDC"]);
            numbericUpDownControl_PwrSavingDMR.Value = Convert.ToInt32(m_tab.Rows[0]["DMR"]);
            numbericUpDownControl_PwrSavingP25C.Value = Convert.ToInt32(m_tab.Rows[0]["P25C"]);
            numbericUpDownControl_PwrSavingP25T.Value = Convert.ToInt32(m_tab.Rows[0]["P25T"]);

        }

        public override bool Save()
        {
            // Writes the controls' decimal values into the same row-0 columns that init read.
            m_tab.Rows[0]["PowerSavingRxDur"] = numbericUpDownControl_PwrSavingCSQ.Value;
            m_tab.Rows[0]["TwoTone"] = numbericUpDownControl_PwrSaving2Tone.Value;
            m_tab.Rows[0]["FiveTone"] = numbericUpDownControl_PwrSaving5Tone.Value;
            m_tab.Rows[0]["MDCUDC"] = numbericUpDownControl_PwrSavingMDCUDC.Value;
            m_tab.Rows[0]["DMR"] = numbericUpDownControl_PwrSavingDMR.Value;
            m_tab.Rows[0]["P25C"] = numbericUpDownControl_PwrSavingP25C.Value;
            m_tab.Rows[0]["P25T"] = numbericUpDownControl_PwrSavingP25T.Value;

            // The table is passed back with false as the second argument. The result of this call
            // is ignored, and Save returns true in every case.
            m_profileDB.SaveDataTableEx(m_tab, false);

            return true;
        }
    }
}
