/*
 * Edits one five-tone signalling profile on a WinForms page. A selector picks one of eight
 * standard tone tables or the editable "User Define" set, and the other controls show that set's
 * sixteen tone frequencies, four special-tone choices, two flags and six durations. The
 * parameterless init loads two repository tables of standard values and fills the selector. The
 * three-row init binds a profile, lets the selector handler apply the table's defaults, then
 * overwrites them with the profile's own values, and columns the page never shows pass from load
 * to Save through private string fields. Save needs the three-row init to have run first, while
 * the detail report reads whichever rows it is handed and borrows only control labels and combo
 * items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using View.BaseControl;
using View.Common;
using View.Profile;

namespace View.ProtocolSetting
{
    public partial class FiveToneSetting : BasePageControl
    {
        #region Private Data
        /// <summary>
        /// Profile rows bound by the three-row init and written by Save. They stay null until that
        /// init runs, and neither the selector handler nor the report reads them.
        /// </summary>
        private DataRow m_tabFiveToneFreqSets_r = null;
        private DataRow m_tabFiveToneRepeaterSetting_r = null;
        private DataRow m_tabFiveToneSignaling_r = null;

        /// <summary>
        /// Values the page keeps but never displays, held as the text of their column values. A
        /// table switch fills them from the standard table row, a profile load fills them from the
        /// profile rows, and Save writes them back as strings.
        /// </summary>
        private string m_AckTxType = String.Empty;
        private string m_LinkaTxDur = String.Empty;
        private string m_LeadOutTxDur = String.Empty;
        private string m_NoSigActTimeout = String.Empty;
        private string m_ACKWaitTimeout = String.Empty;
        private string m_RxToneGap = String.Empty;
        private string m_RxTimeout = String.Empty;
        private string m_ACKWaitFlag = String.Empty;
        private string m_DigitNum = String.Empty;
        private string m_ToneDigit1 = String.Empty;
        private string m_ToneDigit2 = String.Empty;
        private string m_ToneDigit3 = String.Empty;
        private string m_ToneDigit4 = String.Empty;
        private string m_ToneDigit5 = String.Empty;
        private string m_ToneDigit6 = String.Empty;
        private string m_ToneDigit7 = String.Empty;
        private string m_RepeaterAccessTxType = String.Empty;
        private string m_FirstRepeaterIdTxDuration = String.Empty;

        /// <summary>
        /// Standard-value tables fetched once by init and searched by their ID column whenever the
        /// selector changes. The first row of each is the fallback when no ID matches.
        /// </summary>
        private System.Data.DataTable m_tabFiveToneTable;
        private System.Data.DataTable m_tabFiveToneFreqSets;
        #endregion

        public FiveToneSetting()
        {
            InitializeComponent();
            // Wired in the constructor, before init binds the selector's list, so any change
            // raised while binding and every later SelectedValue assignment reach the handler.
            comboBoxControl_5ToneTable.SettingComboBox.SelectedValueChanged += new EventHandler(this.ValueComboBox_SelectedValueChanged);
            // These three link durations are the only controls wired to the rounding handler. The
            // other duration controls step by 1 and keep any whole value.
            numbericUpDownControl_link1Duration.NumericUpDown.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
            numbericUpDownControl_link2Duration.NumericUpDown.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
            numbericUpDownControl_LinkrDuration.NumericUpDown.ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
            // The triangle event only drives the visibility of the detail panel and changes no
            // values.
            comboBoxControl_5ToneTable.TriangleChangedEventHandler += comboBoxControl_ToneTable_TriangleChangedEventHandler;
        }

        /// <summary>
        /// Shows the tone-table detail panel only while the selector reports its items as expanded.
        /// </summary>
        private void comboBoxControl_ToneTable_TriangleChangedEventHandler(object sender, EventArgs e)
        {
            // IsShowItems is read each time the event fires, so the panel follows the selector's
            // current state rather than flipping on every call.
            panel_toneTable.Visible = comboBoxControl_5ToneTable.IsShowItems();
        }

        private void NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // A null sender leaves nothing to round.
            if (sender == null)
            {
                return;
            }
            // Only a sender of this control type is rounded. For any other sender the as-cast
            // gives null and the value is left unchanged.
            Raldafen.Controls.PPSNumericUpDown img = sender as Raldafen.Controls.PPSNumericUpDown;
            if (img != null)
            {
                // Rounds the value down to a multiple of 10, e.g. 137 becomes 130. Setting Value
                // raises ValueChanged again, but the second pass leaves a multiple of 10
                // unchanged, so the handler stops after one extra call.
                img.Value = Convert.ToInt32(Math.Floor(img.Value / 10)) * 10;
            }
        }

        /// <summary>
        /// Fires whenever the table selector changes, including when init assigns SelectedValue.
        /// The chosen table's defaults therefore overwrite the controls before init writes the
        /// profile values over them.
        /// </summary>
        private void ValueComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Before init has loaded the tables, or while the selector has no item, the handler
            // does nothing and the controls keep what they showed. Only the timing table is
            // checked, because init loads the frequency table in the same step.
            if (m_tabFiveToneTable != null && comboBoxControl_5ToneTable.SettingComboBox.SelectedItem != null)
            {
                // ValueMember is "Value", so this is the ID string from the selector list, "1" to
                // "9".
                string toneID = comboBoxControl_5ToneTable.SettingComboBox.SelectedValue.ToString();

                // The ID is placed inside quotes in a filter expression, which works only while
                // IDs are plain digits like "1" to "9". If no row matches, the first row of the
                // table is used, so an unknown ID quietly shows that row's values.
                DataRow[] toneRows = m_tabFiveToneTable.Select(string.Format("ID = '{0}'", toneID));
                DataRow toneRow = null;

                // Select returns an array, which is empty when no row carries the ID. Only then
                // does the fallback below apply.
                if (toneRows != null && toneRows.Length > 0)
                {
                    toneRow = toneRows[0];
                }
                else
                {
                    // Throws if the timing table has no rows at all.
                    toneRow = m_tabFiveToneTable.Rows[0];
                }

                // Fills the timing controls and replaces every hidden field with this table's
                // values.
                setTabFiveToneTableData(toneRow);

                // The frequency sets are looked up with the same ID as the timing table. The two
                // tables are expected to share an ID scheme, and each is expected to have at least
                // one row.
                DataRow[] toneFreqRows = m_tabFiveToneFreqSets.Select(string.Format("ID = '{0}'", toneID));
                DataRow toneFreqRow = null;
                if (toneFreqRows != null && toneFreqRows.Length > 0)
                {
                    toneFreqRow = toneFreqRows[0];
                }
                else
                {
                    // Throws if the frequency table has no rows at all.
                    toneFreqRow = m_tabFiveToneFreqSets.Rows[0];
                }
                // Passing true tells the method to also reset the enabled state and default texts
                // for the newly chosen table.
                settabFiveToneFreqSetsData(toneFreqRow, true);
            }

        }

        /// <summary>
        /// Fills the sixteen frequency controls and four special-tone selectors from one
        /// frequency-set row. The selector handler calls it with true to apply a table's defaults.
        /// The three-row init calls it with false to apply the profile's own User Define row, after
        /// the handler has already set the editable state.
        /// </summary>
        private void settabFiveToneFreqSetsData(DataRow r, bool initDefalut)
        {
            // Stored frequencies are whole tenths of a hertz, e.g. 11240 is shown as 1124.0. Save
            // multiplies by 10 again, so the control's one decimal place survives the round trip.
            numbericUpDownControl_tone0.NumericUpDown.Value = Convert.ToDecimal(r["Freq0"]) / 10;
            numbericUpDownControl_tone1.NumericUpDown.Value = Convert.ToDecimal(r["Freq1"]) / 10;
            numbericUpDownControl_tone2.NumericUpDown.Value = Convert.ToDecimal(r["Freq2"]) / 10;
            numbericUpDownControl_tone3.NumericUpDown.Value = Convert.ToDecimal(r["Freq3"]) / 10;
            numbericUpDownControl_tone4.NumericUpDown.Value = Convert.ToDecimal(r["Freq4"]) / 10;
            numbericUpDownControl_tone5.NumericUpDown.Value = Convert.ToDecimal(r["Freq5"]) / 10;
            numbericUpDownControl_tone6.NumericUpDown.Value = Convert.ToDecimal(r["Freq6"]) / 10;
            numbericUpDownControl_tone7.NumericUpDown.Value = Convert.ToDecimal(r["Freq7"]) / 10;
            numbericUpDownControl_tone8.NumericUpDown.Value = Convert.ToDecimal(r["Freq8"]) / 10;
            numbericUpDownControl_tone9.NumericUpDown.Value = Convert.ToDecimal(r["Freq9"]) / 10;
            // Columns Freq10 to Freq15 go to the controls named A to F, so the column number read
            // in hex matches the control letter.
            numbericUpDownControl_toneA.NumericUpDown.Value = Convert.ToDecimal(r["Freq10"]) / 10;
            numbericUpDownControl_toneB.NumericUpDown.Value = Convert.ToDecimal(r["Freq11"]) / 10;
            numbericUpDownControl_toneC.NumericUpDown.Value = Convert.ToDecimal(r["Freq12"]) / 10;
            numbericUpDownControl_toneD.NumericUpDown.Value = Convert.ToDecimal(r["Freq13"]) / 10;
            numbericUpDownControl_toneE.NumericUpDown.Value = Convert.ToDecimal(r["Freq14"]) / 10;
            numbericUpDownControl_toneF.NumericUpDown.Value = Convert.ToDecimal(r["Freq15"]) / 10;
            // The four special-tone indices are positions in combo boxes that each hold sixteen
            // entries. A stored index outside 0 to 15 throws when it is assigned.
            comboBoxControl_repeaterTone.SettingComboBox.SelectedIndex = Convert.ToInt32(r["RepeatToneIdx"]);
            comboBoxControl_groupTone.SettingComboBox.SelectedIndex = Convert.ToInt32(r["GroupToneIdx"]);
            comboBoxControl_ackTone.SettingComboBox.SelectedIndex = Convert.ToInt32(r["AckToneIdx"]);
            comboBoxControl_link2Tone.SettingComboBox.SelectedIndex = Convert.ToInt32(r["Link2ToneIdx"]);

            // When the user-defined row is loaded from the profile, the enabled state and default
            // text are left as they are. Only a table switch from the selector resets them.
            if (!initDefalut)
            {
                return;
            }
            // Only table ID "9" (User Define) keeps the frequency and special-tone controls
            // editable. Every standard table locks them to its built-in values.
            bool enableDefaultText = (r["ID"].ToString() == "9") ? true : false;

            // Disabled controls still hold the table's values. Save reads them regardless of
            // enabled state, so it writes the standard frequencies into the profile's frequency
            // row even though the user cannot change them.
            numbericUpDownControl_tone0.NumericUpDown.Enabled = enableDefaultText;
            numbericUpDownControl_tone1.NumericUpDown.Enabled = enableDefaultText;
            numbericUpDownControl_tone2.NumericUpDown.Enabled = enableDefaultText;
            numbericUpDownControl_tone3.NumericUpDown.Enabled = enableDefaultText;
            numbericUpDownControl_tone4.NumericUpDown.Enabled = enableDefaultText;
            numbericUpDownControl_tone5.NumericUpDown.Enabled = enableDefaultText;
            numbericUpDownControl_tone6.NumericUpDown.Enabled = enableDefaultText;
            numbericUpDownControl_tone7.NumericUpDown.Enabled = enableDefaultText;
            numbericUpDownControl_tone8.NumericUpDown.Enabled = enableDefaultText;
            numbericUpDownControl_tone9.NumericUpDown.Enabled = enableDefaultText;
            numbericUpDownControl_toneA.NumericUpDown.Enabled = enableDefaultText;
            numbericUpDownControl_toneB.NumericUpDown.Enabled = enableDefaultText;
            numbericUpDownControl_toneC.NumericUpDown.Enabled = enableDefaultText;
            numbericUpDownControl_toneD.NumericUpDown.Enabled = enableDefaultText;
            numbericUpDownControl_toneE.NumericUpDown.Enabled = enableDefaultText;
            numbericUpDownControl_toneF.NumericUpDown.Enabled = enableDefaultText;
            // The special-tone selectors follow the same rule, so on a standard table the
            // repeater, group, ack and link tones cannot be changed either.
            comboBoxControl_repeaterTone.SettingComboBox.Enabled = enableDefaultText;
            comboBoxControl_groupTone.SettingComboBox.Enabled = enableDefaultText;
            comboBoxControl_ackTone.SettingComboBox.Enabled = enableDefaultText;
            comboBoxControl_link2Tone.SettingComboBox.Enabled = enableDefaultText;

            //defaultValue
            enableDefaultText = true;
            // Each DefaultText records the value the control shows right after this row was
            // applied. It therefore holds the chosen table's value, not a profile value loaded
            // later.
            numbericUpDownControl_tone0.DefaultText = (enableDefaultText) ? numbericUpDownControl_tone0.NumericUpDown.Value.ToString() : "";
            numbericUpDownControl_tone1.DefaultText = (enableDefaultText) ? numbericUpDownControl_tone1.NumericUpDown.Value.ToString() : "";
            numbericUpDownControl_tone2.DefaultText = (enableDefaultText) ? numbericUpDownControl_tone2.NumericUpDown.Value.ToString() : "";
            numbericUpDownControl_tone3.DefaultText = (enableDefaultText) ? numbericUpDownControl_tone3.NumericUpDown.Value.ToString() : "";
            numbericUpDownControl_tone4.DefaultText = (enableDefaultText) ? numbericUpDownControl_tone4.NumericUpDown.Value.ToString() : "";
            numbericUpDownControl_tone5.DefaultText = (enableDefaultText) ? numbericUpDownControl_tone5.NumericUpDown.Value.ToString() : "";
            numbericUpDownControl_tone6.DefaultText = (enableDefaultText) ? numbericUpDownControl_tone6.NumericUpDown.Value.ToString() : "";
            numbericUpDownControl_tone7.DefaultText = (enableDefaultText) ? numbericUpDownControl_tone7.NumericUpDown.Value.ToString() : "";
            numbericUpDownControl_tone8.DefaultText = (enableDefaultText) ? numbericUpDownControl_tone8.NumericUpDown.Value.ToString() : "";
            numbericUpDownControl_tone9.DefaultText = (enableDefaultText) ? numbericUpDownControl_tone9.NumericUpDown.Value.ToString() : "";
            numbericUpDownControl_toneA.DefaultText = (enableDefaultText) ? numbericUpDownControl_toneA.NumericUpDown.Value.ToString() : "";
            numbericUpDownControl_toneB.DefaultText = (enableDefaultText) ? numbericUpDownControl_toneB.NumericUpDown.Value.ToString() : "";
            numbericUpDownControl_toneC.DefaultText = (enableDefaultText) ? numbericUpDownControl_toneC.NumericUpDown.Value.ToString() : "";
            numbericUpDownControl_toneD.DefaultText = (enableDefaultText) ? numbericUpDownControl_toneD.NumericUpDown.Value.ToString() : "";
            numbericUpDownControl_toneE.DefaultText = (enableDefaultText) ? numbericUpDownControl_toneE.NumericUpDown.Value.ToString() : "";
            numbericUpDownControl_toneF.DefaultText = (enableDefaultText) ? numbericUpDownControl_toneF.NumericUpDown.Value.ToString() : "";
            // SelectedItem is null if the index above was -1, and this call would then throw. The
            // indices come from the table row, so the row must hold valid positions.
            comboBoxControl_repeaterTone.DefaultText = enableDefaultText ? comboBoxControl_repeaterTone.SettingComboBox.SelectedItem.ToString() : "";
            comboBoxControl_groupTone.DefaultText = enableDefaultText ? comboBoxControl_groupTone.SettingComboBox.SelectedItem.ToString() : "";
            comboBoxControl_ackTone.DefaultText = enableDefaultText ? comboBoxControl_ackTone.SettingComboBox.SelectedItem.ToString() : "";
            comboBoxControl_link2Tone.DefaultText = enableDefaultText ? comboBoxControl_link2Tone.SettingComboBox.SelectedItem.ToString() : "";
        }

        /// <summary>
        /// Loads the timing defaults for the chosen table into the controls and into the hidden
        /// fields. Save writes those hidden fields back, so switching tables also resets values
        /// that this page never shows.
        /// </summary>
        private void setTabFiveToneTableData(DataRow tabFiveToneTable_r)
    {
        // The two flag selectors take their indices straight from the row. Their item text is read
        // back below for the default text, so the row must hold positions the combos contain.
        comboBoxControl_sourceIDFlag.SettingComboBox.SelectedIndex = Convert.ToInt32(tabFiveToneTable_r["SrcIdTxFlag"]);
        comboBoxControl_link2Type.SettingComboBox.SelectedIndex = Convert.ToInt32(tabFiveToneTable_r["Link2TxType"]);

        // The designer limits these controls to 30 to 2550, and the link durations to 70 to 2550.
        // A table value outside that range throws when it is assigned.
        numbericUpDownControl_NormalDigitDuration.NumericUpDown.Value = Convert.ToInt32(tabFiveToneTable_r["NormalDigitTxDur"]);
        numbericUpDownControl_1stSourceIDDuration.NumericUpDown.Value = Convert.ToInt32(tabFiveToneTable_r["FirstSrcIdTxDur"]);
        numbericUpDownControl_1stDestIDDuration.NumericUpDown.Value = Convert.ToInt32(tabFiveToneTable_r["FirstDestIdTxDur"]);
        // The three link-duration assignments pass through the rounding handler, so a table value
        // of 75 appears as 70: Floor(75 / 10) is 7, and 7 times 10 is 70.
        numbericUpDownControl_LinkrDuration.NumericUpDown.Value = Convert.ToInt32(tabFiveToneTable_r["LinkrTxDur"]);
        numbericUpDownControl_link1Duration.NumericUpDown.Value = Convert.ToInt32(tabFiveToneTable_r["Tonelink1TxDuration"]);
        numbericUpDownControl_link2Duration.NumericUpDown.Value = Convert.ToInt32(tabFiveToneTable_r["Link2TxDur"]);

        // Hidden fields are replaced from the table row, which discards any profile values loaded
        // earlier.
        m_AckTxType = tabFiveToneTable_r["AckTxType"].ToString();
        m_LinkaTxDur = tabFiveToneTable_r["LinkaTxDur"].ToString();
        m_LeadOutTxDur = tabFiveToneTable_r["LeadOutTxDur"].ToString();
        m_NoSigActTimeout = tabFiveToneTable_r["NoSigActTimeout"].ToString();
        m_ACKWaitTimeout = tabFiveToneTable_r["ACKWaitTimeout"].ToString();
        m_RxToneGap = tabFiveToneTable_r["RxToneGap"].ToString();
        m_RxTimeout = tabFiveToneTable_r["RxTimeout"].ToString();
        m_ACKWaitFlag = tabFiveToneTable_r["ACKWaitFlag"].ToString();
        // On a table switch the repeater-side fields come from the timing table row, whereas the
        // three-row init reads them from the profile's repeater row.
        m_RepeaterAccessTxType = tabFiveToneTable_r["RepeaterAccessTxType"].ToString();
        m_DigitNum = tabFiveToneTable_r["DigitNum"].ToString();
        m_ToneDigit1 = tabFiveToneTable_r["ToneDigit1"].ToString();
        m_ToneDigit2 = tabFiveToneTable_r["ToneDigit2"].ToString();
        m_ToneDigit3 = tabFiveToneTable_r["ToneDigit3"].ToString();
        m_ToneDigit4 = tabFiveToneTable_r["ToneDigit4"].ToString();
        m_ToneDigit5 = tabFiveToneTable_r["ToneDigit5"].ToString();
        m_ToneDigit6 = tabFiveToneTable_r["ToneDigit6"].ToString();
        m_ToneDigit7 = tabFiveToneTable_r["ToneDigit7"].ToString();
        m_FirstRepeaterIdTxDuration = tabFiveToneTable_r["FirstRepeaterIdTxDuration"].ToString();

        // As for the frequencies, only table "9" leaves the three digit-duration controls
        // editable. The link durations always stay editable.
        bool enableDefaultText = (tabFiveToneTable_r["ID"].ToString() == "9") ? true : false;
        // Only these three are locked. The flag selectors and link durations stay enabled for
        // every table.
        numbericUpDownControl_NormalDigitDuration.NumericUpDown.Enabled = enableDefaultText;
        numbericUpDownControl_1stSourceIDDuration.NumericUpDown.Enabled = enableDefaultText;
        numbericUpDownControl_1stDestIDDuration.NumericUpDown.Enabled = enableDefaultText;

        // Read after the indices are set above, so each default text is the item that the table
        // row selects.
        comboBoxControl_sourceIDFlag.DefaultText = comboBoxControl_sourceIDFlag.SettingComboBox.SelectedItem.ToString();
        comboBoxControl_link2Type.DefaultText = comboBoxControl_link2Type.SettingComboBox.SelectedItem.ToString();

        enableDefaultText = true;
        numbericUpDownControl_NormalDigitDuration.DefaultText = (enableDefaultText) ? numbericUpDownControl_NormalDigitDuration.NumericUpDown.Value.ToString() : "";
        numbericUpDownControl_1stSourceIDDuration.DefaultText = (enableDefaultText) ? numbericUpDownControl_1stSourceIDDuration.NumericUpDown.Value.ToString() : "";
        numbericUpDownControl_1stDestIDDuration.DefaultText = (enableDefaultText) ? numbericUpDownControl_1stDestIDDuration.NumericUpDown.Value.ToString() : "";
        // Read after the rounding handler has run, so each link default text is the rounded value,
        // e.g. "70" for a table value of 75.
        numbericUpDownControl_LinkrDuration.DefaultText = numbericUpDownControl_LinkrDuration.NumericUpDown.Value.ToString();
        numbericUpDownControl_link1Duration.DefaultText = numbericUpDownControl_link1Duration.NumericUpDown.Value.ToString();
        numbericUpDownControl_link2Duration.DefaultText = numbericUpDownControl_link2Duration.NumericUpDown.Value.ToString();
    }

        public override string HelpPage
        {
            get
            {
                // A fixed page name, the same for every profile shown on this page.
                return "4_2_FiveTone.html";
            }
        }

        protected override Dictionary<Object, String> createHelpKey()
        {
            // A new dictionary is built on each call, keyed by control instance. The sixteen
            // frequency controls share one label key, and every other control has its own.
            return new Dictionary<Object, String> { 
            {this.comboBoxControl_5ToneTable , "lbl5Tone_ToneTableType"},
            {this.numbericUpDownControl_tone0 , "lbl5Tone_Tone"},
            {this.numbericUpDownControl_tone1 , "lbl5Tone_Tone"},
            {this.numbericUpDownControl_tone2 , "lbl5Tone_Tone"},
            {this.numbericUpDownControl_tone3 , "lbl5Tone_Tone"},
            {this.numbericUpDownControl_tone4 , "lbl5Tone_Tone"},
            {this.numbericUpDownControl_tone5 , "lbl5Tone_Tone"},
            {this.numbericUpDownControl_tone6 , "lbl5Tone_Tone"},
            {this.numbericUpDownControl_tone7 , "lbl5Tone_Tone"},
            {this.numbericUpDownControl_tone8 , "lbl5Tone_Tone"},
            {this.numbericUpDownControl_tone9 , "lbl5Tone_Tone"},
            {this.numbericUpDownControl_toneA , "lbl5Tone_Tone"},
            {this.numbericUpDownControl_toneB , "lbl5Tone_Tone"},
            {this.numbericUpDownControl_toneC , "lbl5Tone_Tone"},
            {this.numbericUpDownControl_toneD , "lbl5Tone_Tone"},
            {this.numbericUpDownControl_toneE , "lbl5Tone_Tone"},
            {this.numbericUpDownControl_toneF , "lbl5Tone_Tone"},
            {this.comboBoxControl_repeaterTone , "lbl5Tone_ToneRepeater"},
            {this.comboBoxControl_groupTone , "lbl5Tone_ToneGroup"},
            {this.comboBoxControl_ackTone , "lbl5Tone_ToneAck"},
            {this.comboBoxControl_link2Tone , "lbl5Tone_ToneLink"},
            {this.comboBoxControl_sourceIDFlag , "lbl5Tone_SrcIdTxFlag"},
            {this.comboBoxControl_link2Type , "lbl5Tone_Ling2TxType"},
            {this.numbericUpDownControl_NormalDigitDuration , "lbl5Tone_NormalDigitTxDur"},
            {this.numbericUpDownControl_1stSourceIDDuration , "lbl5Tone_FirstSrcIdTxDur"},
            {this.numbericUpDownControl_1stDestIDDuration , "lbl5Tone_FirstDestIdTxDur"},
            {this.numbericUpDownControl_LinkrDuration , "lbl5Tone_LinkTxDur"},
            {this.numbericUpDownControl_link1Duration , "lbl5Tone_Link1TxDur"},
            {this.numbericUpDownControl_link2Duration , "lbl5Tone_Link2TxDur"}
        };
        }

        #region IVisibleEvent 成员

        /// <summary>
        /// The repository tables load once per page instance, and the selector list is built only
        /// while it is still empty. This makes repeated calls cheap and leaves the current
        /// selection as it is.
        /// </summary>
        public override void init()
        {
            // One null check covers both tables because they are fetched together, so a page
            // instance never reloads them.
            if (m_tabFiveToneTable == null)
            {
                BaseDataRepository repository = new BaseDataRepository();
                m_tabFiveToneTable = repository.GetTableByName("tabFiveToneTable");
                m_tabFiveToneFreqSets = repository.GetTableByName("tabFiveToneFreqSets");
            }

            if (comboBoxControl_5ToneTable.SettingComboBox.Items.Count == 0)
            {
                // These values must match the table IDs used in the repository lookups and in
                // getToneTableType. "9" is the one editable set.
                List<NameValueVModel> lstNameValue = new List<NameValueVModel>
                {
                    new NameValueVModel() { Name = "CCIR", Value = "1" },
                    new NameValueVModel() { Name = "EEA", Value = "2" },
                    new NameValueVModel() { Name = "EIA", Value = "3" },
                    new NameValueVModel() { Name = "ZVEI 1", Value = "4" },
                    new NameValueVModel() { Name = "ZVEI 2", Value = "5" },
                    new NameValueVModel() { Name = "ZVEI 3", Value = "6" },
                    new NameValueVModel() { Name = "DZVEI", Value = "7" },
                    new NameValueVModel() { Name = "PZVEI", Value = "8" },
                    new NameValueVModel() { Name = "User Define", Value = "9" },
                };

                comboBoxControl_5ToneTable.SettingComboBox.Items.Clear();
                // DisplayMember and ValueMember are set before DataSource. SelectedValue therefore
                // yields the ID string that the handler, the three-row init and Save compare and
                // store.
                comboBoxControl_5ToneTable.SettingComboBox.DisplayMember = "Name";
                comboBoxControl_5ToneTable.SettingComboBox.ValueMember = "Value";
                // Setting DataSource here can raise SelectedValueChanged. The handler needs
                // m_tabFiveToneTable to be loaded already, which is why the tables are fetched
                // above.
                comboBoxControl_5ToneTable.SettingComboBox.DataSource = lstNameValue;
            }

        }

        /// <summary>
        /// Loads one profile's rows. Signalling, frequency-set and repeater rows must all be
        /// non-null, because each is read here and written in Save.
        /// </summary>
        public void init(DataRow tabFiveToneSignaling_r, DataRow tabFiveToneFreqSets_r, DataRow tabFiveToneRepeaterSetting_r)
        {
            // The parameterless init runs first so that the tables and the selector list exist
            // before SelectedValue is assigned below.
            init();
            // Stored for Save. Nothing later in this method reads them back, because it works from
            // the parameters.
            this.m_tabFiveToneSignaling_r = tabFiveToneSignaling_r;
            this.m_tabFiveToneFreqSets_r = tabFiveToneFreqSets_r;
            this.m_tabFiveToneRepeaterSetting_r = tabFiveToneRepeaterSetting_r;

            // The ID is compared as text here and matched as text in the selector, so it must be
            // stored exactly as "1" to "9".
            string freqSetID = tabFiveToneSignaling_r["FreqSetID"].ToString();
            // Assigning SelectedValue runs the selection handler, which loads the standard table's
            // values first. The assignments that follow then overwrite them with the profile's own
            // values.
            comboBoxControl_5ToneTable.SettingComboBox.SelectedValue = freqSetID;
            // Frequencies and digit durations are read from the profile only for User Define. For
            // a standard table they stay as the table defines them.
            if (freqSetID == "9") //user define
            {
                // Passing false keeps the unlocked state and the default texts that the handler
                // just set for table "9".
                settabFiveToneFreqSetsData(tabFiveToneFreqSets_r, false);

                numbericUpDownControl_NormalDigitDuration.NumericUpDown.Value = Convert.ToInt32(tabFiveToneSignaling_r["NormalDigitTxDur"]);
                numbericUpDownControl_1stSourceIDDuration.NumericUpDown.Value = Convert.ToInt32(tabFiveToneSignaling_r["FirstSrcIdTxDur"]);
                numbericUpDownControl_1stDestIDDuration.NumericUpDown.Value = Convert.ToInt32(tabFiveToneSignaling_r["FirstDestIdTxDur"]);
            }

            // Flags and link durations come from the profile for every table, standard or
            // user-defined.
            comboBoxControl_sourceIDFlag.SettingComboBox.SelectedIndex = Convert.ToInt32(tabFiveToneSignaling_r["SrcIdTxFlag"]);
            comboBoxControl_link2Type.SettingComboBox.SelectedIndex = Convert.ToInt32(tabFiveToneSignaling_r["Link2TxType"]);
            // These assignments also pass through the rounding handler, so a stored 155 shows as
            // 150 and Save then writes 150 back.
            numbericUpDownControl_LinkrDuration.NumericUpDown.Value = Convert.ToInt32(tabFiveToneSignaling_r["LinkrTxDur"]);
            numbericUpDownControl_link2Duration.NumericUpDown.Value = Convert.ToInt32(tabFiveToneSignaling_r["Link2TxDur"]);
            // Link 1 duration is kept in the repeater row, while the other link durations are kept
            // in the signalling row.
            numbericUpDownControl_link1Duration.NumericUpDown.Value = Convert.ToInt32(tabFiveToneRepeaterSetting_r["Tonelink1TxDuration"]);

            // Signalling hidden fields replace the ones the handler just took from the standard
            // table, so a profile's unseen values survive a load followed by a save.
            m_AckTxType = tabFiveToneSignaling_r["AckTxType"].ToString();
            m_LinkaTxDur = tabFiveToneSignaling_r["LinkaTxDur"].ToString();
            m_LeadOutTxDur = tabFiveToneSignaling_r["LeadOutTxDur"].ToString();
            m_NoSigActTimeout = tabFiveToneSignaling_r["NoSigActTimeout"].ToString();
            m_ACKWaitTimeout = tabFiveToneSignaling_r["ACKWaitTimeout"].ToString();
            m_RxToneGap = tabFiveToneSignaling_r["RxToneGap"].ToString();
            m_RxTimeout = tabFiveToneSignaling_r["RxTimeout"].ToString();
            m_ACKWaitFlag = tabFiveToneSignaling_r["ACKWaitFlag"].ToString();

            // Repeater-side hidden fields come from the profile's repeater row here. A table
            // switch instead takes them from the timing table.
            m_DigitNum = tabFiveToneRepeaterSetting_r["DigitNum"].ToString();
            m_ToneDigit1 = tabFiveToneRepeaterSetting_r["ToneDigit1"].ToString();
            m_ToneDigit2 = tabFiveToneRepeaterSetting_r["ToneDigit2"].ToString();
            m_ToneDigit3 = tabFiveToneRepeaterSetting_r["ToneDigit3"].ToString();
            m_ToneDigit4 = tabFiveToneRepeaterSetting_r["ToneDigit4"].ToString();
            m_ToneDigit5 = tabFiveToneRepeaterSetting_r["ToneDigit5"].ToString();
            m_ToneDigit6 = tabFiveToneRepeaterSetting_r["ToneDigit6"].ToString();
            m_ToneDigit7 = tabFiveToneRepeaterSetting_r["ToneDigit7"].ToString();
            m_RepeaterAccessTxType = tabFiveToneRepeaterSetting_r["RepeaterAccessTxType"].ToString();
            m_FirstRepeaterIdTxDuration = tabFiveToneRepeaterSetting_r["FirstRepeaterIdTxDuration"].ToString();
        }

        /// <summary>
        /// Writes fixed defaults into whichever of the two rows is non-null. Neither row is
        /// required.
        /// </summary>
        public static void set_default(DataRow tabFiveToneSignaling_r, DataRow tabFiveToneRepeaterSetting_r)
        {
            // Static, so it needs no page instance. The columns set here are exactly the ones the
            // page keeps in hidden fields, so these values pass through load and Save unchanged
            // until the user switches tables.
            if (tabFiveToneSignaling_r != null)
            {
                tabFiveToneSignaling_r["AckTxType"] = "0";
                tabFiveToneSignaling_r["LinkaTxDur"] = "0";
                tabFiveToneSignaling_r["LeadOutTxDur"] = "290";
                tabFiveToneSignaling_r["NoSigActTimeout"] = "890";
                tabFiveToneSignaling_r["ACKWaitTimeout"] = "0";
                tabFiveToneSignaling_r["RxToneGap"] = "50";
                tabFiveToneSignaling_r["RxTimeout"] = "50";
                tabFiveToneSignaling_r["ACKWaitFlag"] = "0";
            }
            if (tabFiveToneRepeaterSetting_r != null)
            {
                tabFiveToneRepeaterSetting_r["DigitNum"] = "5";
                tabFiveToneRepeaterSetting_r["ToneDigit1"] = "0";
                tabFiveToneRepeaterSetting_r["ToneDigit2"] = "0";
                tabFiveToneRepeaterSetting_r["ToneDigit3"] = "0";
                tabFiveToneRepeaterSetting_r["ToneDigit4"] = "0";
                tabFiveToneRepeaterSetting_r["ToneDigit5"] = "0";
                tabFiveToneRepeaterSetting_r["ToneDigit6"] = "0";
                tabFiveToneRepeaterSetting_r["ToneDigit7"] = "0";
                tabFiveToneRepeaterSetting_r["RepeaterAccessTxType"] = "0";
                tabFiveToneRepeaterSetting_r["FirstRepeaterIdTxDuration"] = "100";
            }
        }

        /// <summary>
        /// Writes every field back, including the hidden values loaded earlier, so fields this page
        /// does not edit keep their loaded values. It fails with a null reference if the two-row
        /// init has not been called first, because the row fields are still null.
        /// </summary>
        public override bool Save()
        {

            // Tone-table IDs are stored as the combo's Value string, "1" to "9".
            m_tabFiveToneSignaling_r["FreqSetID"] = comboBoxControl_5ToneTable.SettingComboBox.SelectedValue.ToString();
            // SelectedIndex is stored as a number, and it is -1 if the selector has no selection.
            m_tabFiveToneSignaling_r["SrcIdTxFlag"] = comboBoxControl_sourceIDFlag.SettingComboBox.SelectedIndex;
            m_tabFiveToneSignaling_r["Link2TxType"] = comboBoxControl_link2Type.SettingComboBox.SelectedIndex;
            // Convert.ToInt32 rounds a decimal to the nearest whole number, so a whole control
            // value is stored exactly as shown.
            m_tabFiveToneSignaling_r["NormalDigitTxDur"] = Convert.ToInt32(numbericUpDownControl_NormalDigitDuration.NumericUpDown.Value);
            m_tabFiveToneSignaling_r["FirstSrcIdTxDur"] = Convert.ToInt32(numbericUpDownControl_1stSourceIDDuration.NumericUpDown.Value);
            m_tabFiveToneSignaling_r["FirstDestIdTxDur"] = Convert.ToInt32(numbericUpDownControl_1stDestIDDuration.NumericUpDown.Value);
            m_tabFiveToneSignaling_r["LinkrTxDur"] = Convert.ToInt32(numbericUpDownControl_LinkrDuration.NumericUpDown.Value);
            m_tabFiveToneSignaling_r["Link2TxDur"] = Convert.ToInt32(numbericUpDownControl_link2Duration.NumericUpDown.Value);

            // Hidden fields go back unchanged, so columns the page never shows keep the values
            // from the last load or table switch.
            m_tabFiveToneSignaling_r["AckTxType"] = m_AckTxType;
            m_tabFiveToneSignaling_r["LinkaTxDur"] = m_LinkaTxDur;
            m_tabFiveToneSignaling_r["LeadOutTxDur"] = m_LeadOutTxDur;
            m_tabFiveToneSignaling_r["NoSigActTimeout"] = m_NoSigActTimeout;
            m_tabFiveToneSignaling_r["ACKWaitTimeout"] = m_ACKWaitTimeout;
            m_tabFiveToneSignaling_r["RxToneGap"] = m_RxToneGap;
            m_tabFiveToneSignaling_r["RxTimeout"] = m_RxTimeout;
            m_tabFiveToneSignaling_r["ACKWaitFlag"] = m_ACKWaitFlag;

            // SelectedText is the highlighted part of the editable text, not the item name. With
            // DropDownList style it is likely empty.
            m_tabFiveToneFreqSets_r["Name"] = comboBoxControl_5ToneTable.SettingComboBox.SelectedText.ToString();
            // Converts back to tenths of a hertz, e.g. 1124.0 becomes 11240. The value keeps one
            // decimal place, so the result is a whole number.
            m_tabFiveToneFreqSets_r["Freq0"] = Convert.ToInt32(numbericUpDownControl_tone0.NumericUpDown.Value * 10);
            m_tabFiveToneFreqSets_r["Freq1"] = Convert.ToInt32(numbericUpDownControl_tone1.NumericUpDown.Value * 10);
            m_tabFiveToneFreqSets_r["Freq2"] = Convert.ToInt32(numbericUpDownControl_tone2.NumericUpDown.Value * 10);
            m_tabFiveToneFreqSets_r["Freq3"] = Convert.ToInt32(numbericUpDownControl_tone3.NumericUpDown.Value * 10);
            m_tabFiveToneFreqSets_r["Freq4"] = Convert.ToInt32(numbericUpDownControl_tone4.NumericUpDown.Value * 10);
            m_tabFiveToneFreqSets_r["Freq5"] = Convert.ToInt32(numbericUpDownControl_tone5.NumericUpDown.Value * 10);
            m_tabFiveToneFreqSets_r["Freq6"] = Convert.ToInt32(numbericUpDownControl_tone6.NumericUpDown.Value * 10);
            m_tabFiveToneFreqSets_r["Freq7"] = Convert.ToInt32(numbericUpDownControl_tone7.NumericUpDown.Value * 10);
            m_tabFiveToneFreqSets_r["Freq8"] = Convert.ToInt32(numbericUpDownControl_tone8.NumericUpDown.Value * 10);
            m_tabFiveToneFreqSets_r["Freq9"] = Convert.ToInt32(numbericUpDownControl_tone9.NumericUpDown.Value * 10);
            m_tabFiveToneFreqSets_r["Freq10"] = Convert.ToInt32(numbericUpDownControl_toneA.NumericUpDown.Value * 10);
            m_tabFiveToneFreqSets_r["Freq11"] = Convert.ToInt32(numbericUpDownControl_toneB.NumericUpDown.Value * 10);
            m_tabFiveToneFreqSets_r["Freq12"] = Convert.ToInt32(numbericUpDownControl_toneC.NumericUpDown.Value * 10);
            m_tabFiveToneFreqSets_r["Freq13"] = Convert.ToInt32(numbericUpDownControl_toneD.NumericUpDown.Value * 10);
            m_tabFiveToneFreqSets_r["Freq14"] = Convert.ToInt32(numbericUpDownControl_toneE.NumericUpDown.Value * 10);
            m_tabFiveToneFreqSets_r["Freq15"] = Convert.ToInt32(numbericUpDownControl_toneF.NumericUpDown.Value * 10);
            // Selector positions 0 to 15 are stored as tone indices, and the report prints them in
            // hex.
            m_tabFiveToneFreqSets_r["RepeatToneIdx"] = comboBoxControl_repeaterTone.SettingComboBox.SelectedIndex;
            m_tabFiveToneFreqSets_r["GroupToneIdx"] = comboBoxControl_groupTone.SettingComboBox.SelectedIndex;
            m_tabFiveToneFreqSets_r["AckToneIdx"] = comboBoxControl_ackTone.SettingComboBox.SelectedIndex;
            m_tabFiveToneFreqSets_r["Link2ToneIdx"] = comboBoxControl_link2Tone.SettingComboBox.SelectedIndex;

            // Repeater-side hidden fields return to the repeater row they were read from at load.
            m_tabFiveToneRepeaterSetting_r["DigitNum"] = m_DigitNum;
            m_tabFiveToneRepeaterSetting_r["ToneDigit1"] = m_ToneDigit1;
            m_tabFiveToneRepeaterSetting_r["ToneDigit2"] = m_ToneDigit2;
            m_tabFiveToneRepeaterSetting_r["ToneDigit3"] = m_ToneDigit3;
            m_tabFiveToneRepeaterSetting_r["ToneDigit4"] = m_ToneDigit4;
            m_tabFiveToneRepeaterSetting_r["ToneDigit5"] = m_ToneDigit5;
            m_tabFiveToneRepeaterSetting_r["ToneDigit6"] = m_ToneDigit6;
            m_tabFiveToneRepeaterSetting_r["ToneDigit7"] = m_ToneDigit7;
            m_tabFiveToneRepeaterSetting_r["RepeaterAccessTxType"] = m_RepeaterAccessTxType;
            m_tabFiveToneRepeaterSetting_r["FirstRepeaterIdTxDuration"] = m_FirstRepeaterIdTxDuration;
            // Link 1 duration goes to the repeater row, which is where the three-row init read it.
            m_tabFiveToneRepeaterSetting_r["Tonelink1TxDuration"] = Convert.ToInt32(numbericUpDownControl_link1Duration.NumericUpDown.Value);

            // No path returns false. A null row or a failed conversion throws instead.
            return true;

        }

        /// <summary>
        /// Every ID outside 1 to 8 is reported as "User Define", including 0 and negative numbers.
        /// </summary>
        public static String getToneTableType(int type)
        {
            // These numbers and names match the selector list built in init, so a saved FreqSetID
            // is reported under the name the user picked.
            if (type == 1)
                return "CCIR";
            else if (type == 2)
                return "EEA";
            else if (type == 3)
                return "EIA";
            else if (type == 4)
                return "ZVEI 1";
            else if (type == 5)
                return "ZVEI 2";
            else if (type == 6)
                return "ZVEI 3";
            else if (type == 7)
                return "DZVEI";
            else if (type == 8)
                return "PZVEI";
            // Reached for 9 and for any value not matched above.
            return "User Define";
        }

        /// <summary>
        /// Fills 29 consecutive report rows starting at startIndex. The table must already hold
        /// those rows, because the method writes into existing rows and adds none.
        /// </summary>
        public void tabProtocolSetting_DetailReport(DataTable tabProtocolSetting, DataRow set_Row, DataRow repeater_Row, DataRow sig_Row, int startIndex)
        {
            // Reads only the rows passed in, not the page's bound rows, and takes just the
            // parameter labels from the controls. Rows go in this order: table type, sixteen
            // frequencies, four special tones, two flags and six durations, 29 in all.
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = comboBoxControl_5ToneTable.ParameterText;
            // FreqSetID is parsed as an int here, so a non-numeric ID throws before the name
            // lookup, and an ID outside 1 to 8 prints as "User Define".
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = getToneTableType(Convert.ToInt32(sig_Row["FreqSetID"]));

            // Each step moves to the next existing row. By the last assignment startIndex is 28
            // rows past its starting value.
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_tone0.ParameterText;
            // Shown in hertz by dividing the stored tenths, e.g. 11240 prints as "1124 Hz".
            // Decimal division keeps a nonzero tenth, so 11245 prints as "1124.5 Hz".
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} Hz", Convert.ToDecimal(set_Row["Freq0"]) / 10);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_tone1.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} Hz", Convert.ToDecimal(set_Row["Freq1"]) / 10);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_tone2.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} Hz", Convert.ToDecimal(set_Row["Freq2"]) / 10);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_tone3.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} Hz", Convert.ToDecimal(set_Row["Freq3"]) / 10);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_tone4.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} Hz", Convert.ToDecimal(set_Row["Freq4"]) / 10);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_tone5.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} Hz", Convert.ToDecimal(set_Row["Freq5"]) / 10);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_tone6.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} Hz", Convert.ToDecimal(set_Row["Freq6"]) / 10);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_tone7.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} Hz", Convert.ToDecimal(set_Row["Freq7"]) / 10);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_tone8.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} Hz", Convert.ToDecimal(set_Row["Freq8"]) / 10);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_tone9.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} Hz", Convert.ToDecimal(set_Row["Freq9"]) / 10);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_toneA.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} Hz", Convert.ToDecimal(set_Row["Freq10"]) / 10);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_toneB.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} Hz", Convert.ToDecimal(set_Row["Freq11"]) / 10);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_toneC.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} Hz", Convert.ToDecimal(set_Row["Freq12"]) / 10);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_toneD.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} Hz", Convert.ToDecimal(set_Row["Freq13"]) / 10);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_toneE.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} Hz", Convert.ToDecimal(set_Row["Freq14"]) / 10);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_toneF.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} Hz", Convert.ToDecimal(set_Row["Freq15"]) / 10);
            startIndex++;
            // The four special-tone rows follow the sixteen frequency rows.
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = comboBoxControl_repeaterTone.ParameterText;
            // The tone index is printed in hex to match the tone names 0 to F, e.g. index 10
            // prints as "Tone A".
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("Tone {0}", Convert.ToInt32(set_Row["RepeatToneIdx"]).ToString("X"));
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = comboBoxControl_groupTone.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("Tone {0}", Convert.ToInt32(set_Row["GroupToneIdx"]).ToString("X"));
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = comboBoxControl_ackTone.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("Tone {0}", Convert.ToInt32(set_Row["AckToneIdx"]).ToString("X"));
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = comboBoxControl_link2Tone.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("Tone {0}", Convert.ToInt32(set_Row["Link2ToneIdx"]).ToString("X"));
            startIndex++;
            // The flag rows print the combo's item text for the stored number rather than the
            // number itself.
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = comboBoxControl_sourceIDFlag.ParameterText;
            // The stored flag is used as an index into the combo's own items. A value beyond the
            // item count, three here and two for the link type, throws.
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = ((ComboBox)this.comboBoxControl_sourceIDFlag.SettingComboBox).Items[Convert.ToInt32(sig_Row["SrcIdTxFlag"])].ToString();
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = comboBoxControl_link2Type.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = ((ComboBox)this.comboBoxControl_link2Type.SettingComboBox).Items[Convert.ToInt32(sig_Row["Link2TxType"])].ToString();
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_NormalDigitDuration.ParameterText;
            // Durations are printed from the stored row rather than from the controls, e.g. a
            // stored 130 prints as "130 ms".
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} ms", sig_Row["NormalDigitTxDur"]);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_1stSourceIDDuration.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} ms", sig_Row["FirstSrcIdTxDur"]);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_1stDestIDDuration.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} ms", sig_Row["FirstDestIdTxDur"]);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_LinkrDuration.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} ms", sig_Row["LinkrTxDur"]);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_link1Duration.ParameterText;
            // Link 1 is read from the repeater row, matching where Save writes it.
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} ms", repeater_Row["Tonelink1TxDuration"]);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_link2Duration.ParameterText;
            // startIndex is passed by value, so the caller's index is not advanced. Its next free
            // row is the original value plus 29.
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = String.Format("{0} ms", sig_Row["Link2TxDur"]);
        }

        #endregion

    }
}
