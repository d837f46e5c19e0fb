/*
 * Loads, edits, validates and saves full-spectrum scan settings kept in a DataRow. The settings
 * are a scan flag, a range count and up to three start/end/step frequency ranges. init must run
 * first: it keeps the row and the two band maps, fills the alias and ID fields, then loads each
 * range through setFreq, which reads the row's columns or falls back to band-map values. updateUI
 * shows or collapses the range panels whenever the flag or count changes. checkData validates the
 * visible ranges against the band maps, and Save writes all three ranges back to the same row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Raldafen.Controls;
using Raldafen.PPSLog;
using PpsLanguage.Properties;
using View.BaseControl;
using System.Data;
using System.Linq;

namespace View.P25TSystem
{
    public partial class FullSpectrumScanControl : BasePageControl
    {
        /// <summary>
        /// The row that init reads from and Save writes into; the caller's DataRow reference is
        /// kept, so Save changes the caller's row directly.
        /// </summary>
        private System.Data.DataRow m_r = null;
        /// <summary>
        /// Band map used by checkFreq and by the setFreq fallbacks; init treats keys as band starts
        /// and values as band ends.
        /// </summary>
        private Dictionary<decimal, decimal> m_RangeMap1 = new Dictionary<decimal, decimal>();
        /// <summary>
        /// Second band map, checked only in checkFreq; it may be null when init receives null.
        /// </summary>
        private Dictionary<decimal, decimal> m_RangeMap2 = new Dictionary<decimal, decimal>();
        /// <summary>
        /// Merged band map given to every setFreq call and exposed through RangeMap.
        /// </summary>
        private Dictionary<decimal, decimal> m_RangeMap = new Dictionary<decimal, decimal>();

        public FullSpectrumScanControl()
        {
            InitializeComponent();
            // The checkbox and the range-count text both trigger the same handler, so panel
            // visibility follows each edit of either.
            this.checkBoxControl_scanFlag.SettingCheckBox.CheckedChanged += new EventHandler(ValueCheckBox_CheckedChanged);
            NumericUpDown nc = this.numbericUpDownControl_rangeCount.NumericUpDown;
            nc.TextChanged += new EventHandler(ValueCheckBox_CheckedChanged);
        }

        public override string HelpPage
        {
            get
            {
                return "2_P25TrunkingSystem.html";
            }
        }

        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>()
            {
                {textBoxControl_Alias,"SystemAlias"},
                {digitAddrControl_WacnID,"WacnID"},
                {digitAddrControl_SystemId,"SystemID"},
               
                {checkBoxControl_scanFlag,  "FullSpectrumScanEnable" },
                {numbericUpDownControl_rangeCount, "FullSpectrumScanRanges"},
                {numbericUpDownControl_Start1, "StartandEndFrequency"},
                {numbericUpDownControl_End1, "StartandEndFrequency"},
                {numbericUpDownControl_step1, "StepSize"},
                {numbericUpDownControl_Start2, "StartandEndFrequency"},
                {numbericUpDownControl_End2, "StartandEndFrequency"},
                {numbericUpDownControl_step2, "StepSize"},
                {numbericUpDownControl_Start3, "StartandEndFrequency"},
                {numbericUpDownControl_End3, "StartandEndFrequency"},
                {numbericUpDownControl_step3, "StepSize"}
            };
        }

        private void ValueCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            updateUI();
        }

        public void init(string systemAlias, int wacnId, int systemId, DataRow r, Dictionary<decimal, decimal> RxfreqMap1, Dictionary<decimal, decimal> RxfreqMap2, bool readOnly)
        {
            // Disabling the scan checkbox here also makes Save return without writing, because
            // Save tests that checkbox's Enabled state.
            if (readOnly)
            {
                checkBoxControl_scanFlag.SettingCheckBox.Enabled = false;
                numbericUpDownControl_rangeCount.NumericUpDown.Enabled = false;
                numbericUpDownControl_Start1.NumericUpDown.Enabled = false;
                numbericUpDownControl_Start2.NumericUpDown.Enabled = false;
                numbericUpDownControl_Start3.NumericUpDown.Enabled = false;
                numbericUpDownControl_End1.NumericUpDown.Enabled = false;
                numbericUpDownControl_End2.NumericUpDown.Enabled = false;
                numbericUpDownControl_End3.NumericUpDown.Enabled = false;
                numbericUpDownControl_step1.NumericUpDown.Enabled = false;
                numbericUpDownControl_step2.NumericUpDown.Enabled = false;
                numbericUpDownControl_step3.NumericUpDown.Enabled = false;
            }
            this.textBoxControl_Alias.SettingTextBox.Text = systemAlias;
            digitAddrControl_WacnID.Value = (decimal)wacnId;
            digitAddrControl_SystemId.Value = (decimal)systemId;

            m_r = r;

            // The flag is on only when the column's text is exactly "1"; any other value,
            // including an empty one, leaves it off.
            checkBoxControl_scanFlag.SettingCheckBox.Checked = r["FullSpectrumScanFlag"].ToString() == "1";

            // A zero count becomes 1, and a value that Convert.ToInt32 cannot read (such as
            // DBNull) is logged and also leaves 1; the designer's minimum for this editor is 1.
            int scanRangeCount = 1;
            try
            {
                scanRangeCount = Convert.ToInt32(r["FullSpectrumScanRanges"]);
                if (scanRangeCount == 0)
                    scanRangeCount = 1;
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
            }
            this.numbericUpDownControl_rangeCount.NumericUpDown.Value = scanRangeCount;

            // Seeds for the default texts: the lowest key and highest value of RxfreqMap1 only.
            // For example {136→174, 400→470} gives "136.00000" and "470.00000"; an empty map
            // leaves 999999 and 0.
            decimal startFreq = 999999;
            decimal endFreq = 0;
            foreach (decimal freq in RxfreqMap1.Keys)
            {
                startFreq = Math.Min(startFreq, freq);
                endFreq = Math.Max(endFreq, RxfreqMap1[freq]);
            }

            // On a duplicate key the RxfreqMap1 entry is kept and the RxfreqMap2 entry is skipped.
            Dictionary<decimal, decimal> RxfreqMap = new Dictionary<decimal,decimal>(RxfreqMap1);
            if (RxfreqMap2 != null)
            {
                foreach (KeyValuePair<decimal, decimal> p in RxfreqMap2)
                {
                    if (!RxfreqMap.ContainsKey(p.Key))
                    {
                        RxfreqMap.Add(p.Key, p.Value);
                    }
                }
            }
            // These fields must be set before the setFreq calls, because setFreq reads m_RangeMap1
            // for its fallbacks.
            m_RangeMap1 = RxfreqMap1;
            m_RangeMap2 = RxfreqMap2;
            setFreq(1, RxfreqMap, numbericUpDownControl_Start1.NumericUpDown, numbericUpDownControl_End1.NumericUpDown, numbericUpDownControl_step1.NumericUpDown);
            numbericUpDownControl_Start1.DefaultText = startFreq.ToString("F5");
            numbericUpDownControl_End1.DefaultText = endFreq.ToString("F5");

            setFreq(2, RxfreqMap, numbericUpDownControl_Start2.NumericUpDown, numbericUpDownControl_End2.NumericUpDown, numbericUpDownControl_step2.NumericUpDown);
            numbericUpDownControl_Start2.DefaultText = startFreq.ToString("F5");
            numbericUpDownControl_End2.DefaultText = endFreq.ToString("F5");

            setFreq(3, RxfreqMap, numbericUpDownControl_Start3.NumericUpDown, numbericUpDownControl_End3.NumericUpDown, numbericUpDownControl_step3.NumericUpDown);
            numbericUpDownControl_Start3.DefaultText = startFreq.ToString("F5");
            numbericUpDownControl_End3.DefaultText = endFreq.ToString("F5");

            // Runs last so the panel heights match the flag and count just loaded.
            updateUI();
        }

        private void setFreq(int index, Dictionary<decimal, decimal> RxfreqMap, PPSNumericUpDown start, PPSNumericUpDown end, PPSNumericUpDown step)
        {
            // These are the fallbacks when a column is empty: a 12500 Hz step, the first key of
            // m_RangeMap1 and the last value of m_RangeMap1. Both are 0 when m_RangeMap1 is
            // empty.
            decimal stepValue = 12500;
            decimal startFreq = m_RangeMap1.Keys.FirstOrDefault();
            decimal endFreq = m_RangeMap1.Values.LastOrDefault();
            // Row values are divided by 1,000,000 for the editors: 851012500 becomes 851.0125. The
            // step is kept unscaled. If a column read throws, that column and every later one keep
            // their fallbacks.
            try
            {
                if (!string.IsNullOrEmpty(m_r[string.Format("StartFreqOfRange{0}", index)].ToString()))
                    startFreq = Convert.ToDecimal(m_r[string.Format("StartFreqOfRange{0}", index)]) / 1000000;
                if (!string.IsNullOrEmpty(m_r[string.Format("EndFreqOfRange{0}", index)].ToString()))
                    endFreq = Convert.ToDecimal(m_r[string.Format("EndFreqOfRange{0}", index)]) / 1000000;
                if (!string.IsNullOrEmpty(m_r[string.Format("StepSizeOfRange{0}", index)].ToString()))
                    stepValue = Convert.ToDecimal(m_r[string.Format("StepSizeOfRange{0}", index)]);
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
            }

            // Each editor is set in its own try, so a value the editor rejects is logged and the
            // remaining editors are still filled.
            try
            {
                start.MultiRange = true;
                start.setRangeMap(RxfreqMap);
                start.Value = startFreq;
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
            }

            try
            {
                end.MultiRange = true;
                end.setRangeMap(RxfreqMap);
                end.Value = endFreq;
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
            }

            try
            {
                step.Value = stepValue;
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
            }
            // The same merged map is passed on all three calls, so this ends up holding the map
            // passed by init.
            m_RangeMap = RxfreqMap;
        }

        /// <summary>
        /// The merged map from the latest init; it is an empty dictionary before init runs.
        /// </summary>
        public Dictionary<decimal, decimal> RangeMap { get { return m_RangeMap; } }

        private void updateUI()
        {
            // Range n is shown when the flag is on and the count is at least n. For example, a
            // count of 2 shows panels 1 and 2 and collapses panel 3 to height 0.
            bool scan1 = checkBoxControl_scanFlag.SettingCheckBox.Checked && numbericUpDownControl_rangeCount.NumericUpDown.Value > 0;
            bool scan2 = checkBoxControl_scanFlag.SettingCheckBox.Checked && numbericUpDownControl_rangeCount.NumericUpDown.Value > 1;
            bool scan3 = checkBoxControl_scanFlag.SettingCheckBox.Checked && numbericUpDownControl_rangeCount.NumericUpDown.Value > 2;
            this.numbericUpDownControl_rangeCount.Visible = false;
            panel_range3.Height = scan3 ? 112 : 0;
            panel_range2.Height = scan2 ? 112 : 0;
            panel_range1.Height = scan1 ? 112 : 0;
            this.numbericUpDownControl_rangeCount.Visible = checkBoxControl_scanFlag.SettingCheckBox.Checked;
        }

        /// <summary>
        /// If the start lies in a band map, the end must lie in that same map. The end must then be
        /// at least start plus step/1,000,000. Example: start 851.00000 with step 12500 needs an
        /// end of at least 851.0125. Returns an empty string when the range passes; index is used
        /// only in the message.
        /// </summary>
        public string checkFreq(int index, PPSNumericUpDown start, PPSNumericUpDown end, PPSNumericUpDown step)
        {
            if (PPSNumericUpDown.isInRangeMap(start.Value, m_RangeMap1, true))
            {
                if (!PPSNumericUpDown.isInRangeMap(end.Value, m_RangeMap1, true))
                {
                    return LKeyU4.frmFullSpenctrumCtl_RxTxShouldSameBand;
                }
            }
            if (PPSNumericUpDown.isInRangeMap(start.Value, m_RangeMap2, true))
            {
                if (!PPSNumericUpDown.isInRangeMap(end.Value, m_RangeMap2, true))
                {
                    return LKeyU4.frmFullSpenctrumCtl_RxTxShouldSameBand;
                }
            }
            if (start.Value + step.Value / 1000000 > end.Value)
            {
                return string.Format(LKeyU4.ucKonbInfoSetting_M_CheckFreeScanFrequency,index);
            }
            return string.Empty;
        }

        public string checkData()
        {
            // Clears earlier error marks first, so a range that has been corrected shows no stale
            // error.
            ErrorProviderClear();
            if (!this.checkBoxControl_scanFlag.SettingCheckBox.Checked)
                return string.Empty;

            // Ranges are checked in order, and only up to the range count. The first failure marks
            // that range's start label and is returned without checking later ranges.
            string errorMessage = checkFreq(1, numbericUpDownControl_Start1.NumericUpDown, numbericUpDownControl_End1.NumericUpDown, numbericUpDownControl_step1.NumericUpDown);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                this.ErrorProviderAddError(this.numbericUpDownControl_Start1.UnitLabel, errorMessage);
                return errorMessage;
            }
            if (this.numbericUpDownControl_rangeCount.NumericUpDown.Value < 2)
                return errorMessage;

            errorMessage = checkFreq(2, numbericUpDownControl_Start2.NumericUpDown, numbericUpDownControl_End2.NumericUpDown, numbericUpDownControl_step2.NumericUpDown);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                this.ErrorProviderAddError(this.numbericUpDownControl_Start2.UnitLabel, errorMessage);
                return errorMessage;
            }
            if (this.numbericUpDownControl_rangeCount.NumericUpDown.Value < 3)
                return errorMessage;

            errorMessage = checkFreq(3, numbericUpDownControl_Start3.NumericUpDown, numbericUpDownControl_End3.NumericUpDown, numbericUpDownControl_step3.NumericUpDown);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                this.ErrorProviderAddError(this.numbericUpDownControl_Start3.UnitLabel, errorMessage);
            }
            return errorMessage;
        }

        private void saveFreq(int index, PPSNumericUpDown start, PPSNumericUpDown end, PPSNumericUpDown step)
        {
            // Scales MHz-style editor values back to the stored integers, for example 851.0125 ×
            // 1,000,000 = 851012500. Convert.ToInt32 rounds any fraction and throws
            // OverflowException for results outside the Int32 range.
            m_r[string.Format("StartFreqOfRange{0}", index)] = Convert.ToInt32(start.Value * 1000000);
            m_r[string.Format("EndFreqOfRange{0}", index)] = Convert.ToInt32(end.Value * 1000000);
            // The step is stored as shown, with no scaling, matching the way setFreq reads it.
            m_r[string.Format("StepSizeOfRange{0}", index)] = Convert.ToInt32(step.Value);
        }

        public override bool Save()
        {
            // A read-only init disables this checkbox, so the row is left untouched and Save still
            // reports success.
            if (!this.checkBoxControl_scanFlag.SettingCheckBox.Enabled)
                return true;
            m_r["FullSpectrumScanFlag"] = this.checkBoxControl_scanFlag.SettingCheckBox.Checked ? 1 : 0;
            m_r["FullSpectrumScanRanges"] = Convert.ToInt32(numbericUpDownControl_rangeCount.NumericUpDown.Value);

            // All three ranges are written even when the count is lower, so hidden ranges store
            // their loaded or fallback values.
            saveFreq(1, this.numbericUpDownControl_Start1.NumericUpDown, this.numbericUpDownControl_End1.NumericUpDown, this.numbericUpDownControl_step1.NumericUpDown);
            saveFreq(2, this.numbericUpDownControl_Start2.NumericUpDown, this.numbericUpDownControl_End2.NumericUpDown, this.numbericUpDownControl_step2.NumericUpDown);
            saveFreq(3, this.numbericUpDownControl_Start3.NumericUpDown, this.numbericUpDownControl_End3.NumericUpDown, this.numbericUpDownControl_step3.NumericUpDown);
            return true;
        }
    }
}
