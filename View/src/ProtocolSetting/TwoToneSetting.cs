/*
 * Edits one row of two-tone signaling settings through a page of numeric controls and a tone-table
 * selector. init() loads the preset table and fills the selector, init(DataRow) then binds a row,
 * and picking a preset copies that preset's timings into the controls and locks them unless the
 * "User Define" entry is chosen. Save writes the control values back into the bound row, and
 * tabProtocolSetting_DetailReport fills report rows from a signaling row. The bound row and the
 * lazily loaded preset table are the state these members share.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using View.BaseControl;
using View.Common;
using System.Data;
using View.Profile;

namespace View.ProtocolSetting
{
    public partial class TwoToneSetting: BasePageControl
    {
        /// <summary>
        /// Row bound by init(DataRow) and written by Save; it stays null until init(DataRow) runs,
        /// so Save must not be called before then.
        /// </summary>
        private DataRow m_r = null;
        /// <summary>
        /// Preset table loaded once by init(); the selector handler does nothing while it is null.
        /// </summary>
        DataTable m_tabTwoToneTable = null;
        /// <summary>
        /// Wires the selector's SelectedValueChanged after InitializeComponent, because the combo
        /// control only exists once the designer code has run.
        /// </summary>
        public TwoToneSetting()
            :base()
        {
            InitializeComponent();

            this.comboBoxControl_2ToneTable.SettingComboBox.SelectedValueChanged += ValueComboBox_SelectedValueChanged;
        }
        /// <summary>
        /// Copies the chosen preset's timings into the controls, sets which controls can be edited,
        /// and records each preset value as the control's DefaultText.
        /// </summary>
        void ValueComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skips the event while the preset table is unloaded or nothing is selected; binding
            // the data source in init() can raise it before any row is bound.
            if (m_tabTwoToneTable != null && (this.comboBoxControl_2ToneTable.SettingComboBox as ComboBox).SelectedItem != null)
            {
                String vals = this.comboBoxControl_2ToneTable.SettingComboBox.SelectedValue.ToString();

                // Looks up the preset by its ID column, e.g. choosing "GE" gives vals "2" and the
                // filter ID = '2'.
                DataRow[] rs = m_tabTwoToneTable.Select(string.Format("ID = '{0}'", vals));
                DataRow r = null;
                if (rs != null && rs.Length > 0)
                {
                    r = rs[0];
                }
                else
                {
                    // Falls back to the first preset row when no ID matches; an empty table makes
                    // this index throw.
                    r = m_tabTwoToneTable.Rows[0];
                }

                // Convert.ToInt32 throws on a DBNull column, so every listed column must hold a
                // value; the designer sets each control's range, e.g. Tone1 200 to 16000 and the
                // gaps 0 to 1000.
                numbericUpDownControl_Tone1Duration.NumericUpDown.Value = Convert.ToInt32(r["Tone1TxDuration"]);
                numbericUpDownControl_Gap1Duration.NumericUpDown.Value = Convert.ToInt32(r["Gap1TxDuration"]);
                numbericUpDownControl_Tone2Duration.NumericUpDown.Value = Convert.ToInt32(r["Tone2TxDuration"]);
                numbericUpDownControl_Gap2Duration.NumericUpDown.Value = Convert.ToInt32(r["Gap2TxDuration"]);
                numbericUpDownControl_longToneDuration.NumericUpDown.Value = Convert.ToInt32(r["LongToneDuration"]);
                numbericUpDownControl_longToneGap.NumericUpDown.Value = Convert.ToInt32(r["LongToneTxGap"]);
                numbericUpDownControl_longToneRxTimeout.NumericUpDown.Value = Convert.ToInt32(r["LongToneRxTmout"]);
                numbericUpDownControl_signalingActivityTimeout_2Tone.NumericUpDown.Value = Convert.ToInt32(r["SignallingActivityTimeout"]);
                numbericUpDownControl_rxTimeout.NumericUpDown.Value = Convert.ToInt32(r["RxTimeout"]);
                numbericUpDownControl_SignalDetectWaitTime.NumericUpDown.Value = Convert.ToInt32(r["MinToneDuration"]);
                numbericUpDownControl_preTime_2Tone.NumericUpDown.Value = Convert.ToInt32(r["Pretime"]);

                // "0" is the Value of the "User Define" entry built in init(), so only that choice
                // unlocks the nine preset timings.
                bool isEnable = (vals == "0");
                numbericUpDownControl_Tone1Duration.NumericUpDown.Enabled = isEnable;
                numbericUpDownControl_Gap1Duration.NumericUpDown.Enabled = isEnable;
                numbericUpDownControl_Tone2Duration.NumericUpDown.Enabled = isEnable;
                numbericUpDownControl_Gap2Duration.NumericUpDown.Enabled = isEnable;
                numbericUpDownControl_longToneDuration.NumericUpDown.Enabled = isEnable;
                numbericUpDownControl_longToneGap.NumericUpDown.Enabled = isEnable;
                numbericUpDownControl_longToneRxTimeout.NumericUpDown.Enabled = isEnable;
                numbericUpDownControl_signalingActivityTimeout_2Tone.NumericUpDown.Enabled = isEnable;
                numbericUpDownControl_rxTimeout.NumericUpDown.Enabled = isEnable;
                // Signal detect wait time stays editable for every preset, and the pretime control
                // is hidden while its value is still saved.
                numbericUpDownControl_SignalDetectWaitTime.NumericUpDown.Enabled = true;
                numbericUpDownControl_preTime_2Tone.NumericUpDown.Visible = false;

                // DefaultText is set for ten controls; pretime is given no default text.
                numbericUpDownControl_Tone1Duration.DefaultText = r["Tone1TxDuration"].ToString();
                numbericUpDownControl_Gap1Duration.DefaultText = r["Gap1TxDuration"].ToString();
                numbericUpDownControl_Tone2Duration.DefaultText = r["Tone2TxDuration"].ToString();
                numbericUpDownControl_Gap2Duration.DefaultText = r["Gap2TxDuration"].ToString();
                numbericUpDownControl_longToneDuration.DefaultText = r["LongToneDuration"].ToString();
                numbericUpDownControl_longToneGap.DefaultText = r["LongToneTxGap"].ToString();
                numbericUpDownControl_longToneRxTimeout.DefaultText = r["LongToneRxTmout"].ToString();
                numbericUpDownControl_signalingActivityTimeout_2Tone.DefaultText = r["SignallingActivityTimeout"].ToString();
                numbericUpDownControl_rxTimeout.DefaultText = r["RxTimeout"].ToString();
                numbericUpDownControl_SignalDetectWaitTime.DefaultText = r["MinToneDuration"].ToString();
            }
        }
        /// <summary>
        /// Help file opened for this page.
        /// </summary>
        public override string HelpPage
        {
            get
            {
                return "4_1_TwoTone.html";
            }
        }

        /// <summary>
        /// Maps each control to the resource key of its help text; both the tone-table selector and
        /// the pretime control use "lbl5Tone_ToneTableType".
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>() {
            { comboBoxControl_2ToneTable, "lbl5Tone_ToneTableType"},
            { numbericUpDownControl_Tone1Duration,"lbl2Tone_Tone1TxDuration"},
            { numbericUpDownControl_Gap1Duration,"lbl2Tone_Gap1TxDuration"},
            { numbericUpDownControl_Tone2Duration,"lbl2Tone_Tone2TxDurtaion"},
            {numbericUpDownControl_Gap2Duration,"lbl2Tone_Gap2TxDuration"},
            { numbericUpDownControl_longToneDuration,"lbl2Tone_LongToneDuation"},
            { numbericUpDownControl_longToneGap,"lbl2Tone_LongToneTxGap"},
            { numbericUpDownControl_longToneRxTimeout,"lbl2Tone_LongToneRxTmout"},
            { numbericUpDownControl_signalingActivityTimeout_2Tone,"lbl2Tone_SignalingActivityTimeout"},
            { numbericUpDownControl_rxTimeout,"lbl2Tone_RxTimeout"},
            { numbericUpDownControl_SignalDetectWaitTime,"lbl2Tone_SignalDetectWaitTime"},
            { numbericUpDownControl_preTime_2Tone,"lbl5Tone_ToneTableType"}
        };
        }
        /// <summary>
        /// Binds a signaling row: init() comes first so the preset table and selector items exist
        /// before a value is selected.
        /// </summary>
        public void init(System.Data.DataRow r)
        {
            init();
            this.m_r = r;
            // Selecting the stored FreqSetID raises the handler, which overwrites the controls
            // with the preset's values and sets their enabled state; the row's own values are
            // therefore assigned after this line so they win.
            this.comboBoxControl_2ToneTable.SettingComboBox.SelectedValue = r["FreqSetID"].ToString();
            numbericUpDownControl_Tone1Duration.NumericUpDown.Value = Convert.ToInt32(r["Tone1TxDuration"]);
            numbericUpDownControl_Gap1Duration.NumericUpDown.Value = Convert.ToInt32(r["Gap1TxDuration"]);
            numbericUpDownControl_Tone2Duration.NumericUpDown.Value = Convert.ToInt32(r["Tone2TxDuration"]);
            numbericUpDownControl_Gap2Duration.NumericUpDown.Value = Convert.ToInt32(r["Gap2TxDuration"]);
            numbericUpDownControl_longToneDuration.NumericUpDown.Value = Convert.ToInt32(r["LongToneDuration"]);
            numbericUpDownControl_longToneGap.NumericUpDown.Value = Convert.ToInt32(r["LongToneTxGap"]);
            numbericUpDownControl_longToneRxTimeout.NumericUpDown.Value = Convert.ToInt32(r["LongToneRxTmout"]);
            numbericUpDownControl_signalingActivityTimeout_2Tone.NumericUpDown.Value = Convert.ToInt32(r["SignallingActivityTimeout"]);
            numbericUpDownControl_rxTimeout.NumericUpDown.Value = Convert.ToInt32(r["RxTimeout"]);
            numbericUpDownControl_SignalDetectWaitTime.NumericUpDown.Value = Convert.ToInt32(r["MinToneDuration"]);
            // Pretime is the one value the handler hides; it is restored here from the bound row.
            numbericUpDownControl_preTime_2Tone.NumericUpDown.Value = Convert.ToInt32(r["Pretime"]);
        }

        /// <summary>
        /// Gives a new row its default pretime of 600, which lies inside the pretime control's 30
        /// to 2550 range; a null row is ignored.
        /// </summary>
        public static void set_default(System.Data.DataRow r)
        {
            if (r != null)
            {
                r["Pretime"] = "600";
            }
        }
        /// <summary>
        /// Loads the preset table and fills the selector; repeat calls skip both steps because the
        /// table is cached and the bound list keeps Items.Count above zero.
        /// </summary>
        public override void init()
        {
            if (m_tabTwoToneTable == null)
            {
                BaseDataRepository dm = new BaseDataRepository();
                m_tabTwoToneTable = dm.GetTableByName("tabTwoToneTable");
            }
            if (comboBoxControl_2ToneTable.SettingComboBox.Items.Count == 0)
            {
                // These Values must match the preset table's ID column and the codes in
                // getToneTableType; "0" marks the editable user-defined set.
                List<NameValueVModel> list = new List<NameValueVModel>() {
                    new  NameValueVModel(){ Name ="Motorola", Value = "1"},
                    new  NameValueVModel(){ Name = "GE", Value ="2"},
                    new NameValueVModel(){ Name = "Plectron" , Value = "3" },
                    new NameValueVModel(){ Name = "Fast Plectron", Value = "4"},
                    new NameValueVModel(){ Name = "Reach", Value = "5"},
                    new NameValueVModel(){ Name = "Fast Reach", Value = "6"},
                    new NameValueVModel(){ Name = "User Define", Value = "0"}
                };
                this.comboBoxControl_2ToneTable.SettingComboBox.Items.Clear();

                this.comboBoxControl_2ToneTable.SettingComboBox.DisplayMember = "Name";
                this.comboBoxControl_2ToneTable.SettingComboBox.ValueMember = "Value";
                (this.comboBoxControl_2ToneTable.SettingComboBox as ComboBox).DataSource = list;
            }

        }


        /// <summary>
        /// Turns a stored FreqSetID into its display name using the same codes as the selector
        /// list; any other number, 0 or negative included, yields "User Define", e.g. 4 gives "Fast
        /// Plectron".
        /// </summary>
        public static string getToneTableType(int type)
        {

            if (type == 1)
                return "Motorola";
            else if (type == 2)
                return "GE";
            else if (type == 3)
                return "Plectron";
            else if (type == 4)
                return "Fast Plectron";
            else if (type == 5)
                return "Reach";
            else if (type == 6)
                return "Fast Reach";
            else
                return "User Define";
        }

        /// <summary>
        /// Fills eleven existing report rows, startIndex through startIndex + 10, with each
        /// control's label and the value from the passed signaling row rather than from the
        /// controls. Rows are not added, so the table must already hold them, and the caller's
        /// index is not advanced because startIndex is passed by value. Pretime is not reported.
        /// </summary>
        public void tabProtocolSetting_DetailReport(System.Data.DataTable tabProtocolSetting, DataRow tabTwoToneSignaling_Row, int startIndex)
        {


            #region first page
            {
                tabProtocolSetting.Rows[startIndex]["ParameterName"] = this.comboBoxControl_2ToneTable.ParameterText;
                // Convert.ToInt32 throws if FreqSetID is DBNull; any other unknown code is
                // reported as "User Define".
                tabProtocolSetting.Rows[startIndex]["ParameterValue"] = getToneTableType(Convert.ToInt32(tabTwoToneSignaling_Row["FreqSetID"]));
            }
            startIndex++;
            {
                tabProtocolSetting.Rows[startIndex]["ParameterName"] = this.numbericUpDownControl_Tone1Duration.ParameterText;
                // Durations are reported as raw column values with an " ms" suffix, e.g. 200
                // becomes "200 ms".
                tabProtocolSetting.Rows[startIndex]["ParameterValue"] = string.Format("{0} ms", tabTwoToneSignaling_Row["Tone1TxDuration"]);
            }
            startIndex++;
            {
                tabProtocolSetting.Rows[startIndex]["ParameterName"] = this.numbericUpDownControl_Gap1Duration.ParameterText;
                tabProtocolSetting.Rows[startIndex]["ParameterValue"] = string.Format("{0} ms", tabTwoToneSignaling_Row["Gap1TxDuration"]);
            }
            startIndex++;
            {
                tabProtocolSetting.Rows[startIndex]["ParameterName"] = this.numbericUpDownControl_Tone2Duration.ParameterText;
                tabProtocolSetting.Rows[startIndex]["ParameterValue"] = string.Format("{0} ms", tabTwoToneSignaling_Row["Tone2TxDuration"]);
            }
            startIndex++;
            {
                tabProtocolSetting.Rows[startIndex]["ParameterName"] = this.numbericUpDownControl_Gap2Duration.ParameterText;
                tabProtocolSetting.Rows[startIndex]["ParameterValue"] = string.Format("{0} ms", tabTwoToneSignaling_Row["Gap2TxDuration"]);
            }

            startIndex++;
            {
                tabProtocolSetting.Rows[startIndex]["ParameterName"] = this.numbericUpDownControl_longToneDuration.ParameterText;
                tabProtocolSetting.Rows[startIndex]["ParameterValue"] = string.Format("{0} ms", tabTwoToneSignaling_Row["LongToneDuration"]);
            }

            startIndex++;
            {
                tabProtocolSetting.Rows[startIndex]["ParameterName"] = this.numbericUpDownControl_longToneGap.ParameterText;
                tabProtocolSetting.Rows[startIndex]["ParameterValue"] = string.Format("{0} ms", tabTwoToneSignaling_Row["LongToneTxGap"]);
            }

            startIndex++;
            {
                tabProtocolSetting.Rows[startIndex]["ParameterName"] = this.numbericUpDownControl_longToneRxTimeout.ParameterText;
                tabProtocolSetting.Rows[startIndex]["ParameterValue"] = string.Format("{0} ms", tabTwoToneSignaling_Row["LongToneRxTmout"]);
            }

            startIndex++;
            {
                tabProtocolSetting.Rows[startIndex]["ParameterName"] = this.numbericUpDownControl_rxTimeout.ParameterText;
                // Receive timeout is written before the signaling activity timeout, an order
                // unlike the rest of the file, so report rows follow this sequence.
                tabProtocolSetting.Rows[startIndex]["ParameterValue"] = string.Format("{0} ms", tabTwoToneSignaling_Row["RxTimeout"]);
            }

            startIndex++;
            {
                tabProtocolSetting.Rows[startIndex]["ParameterName"] = this.numbericUpDownControl_signalingActivityTimeout_2Tone.ParameterText;
                tabProtocolSetting.Rows[startIndex]["ParameterValue"] = string.Format("{0} ms", tabTwoToneSignaling_Row["SignallingActivityTimeout"]);
            }

            startIndex++;
            {
                tabProtocolSetting.Rows[startIndex]["ParameterName"] = this.numbericUpDownControl_SignalDetectWaitTime.ParameterText;
                tabProtocolSetting.Rows[startIndex]["ParameterValue"] = string.Format("{0} ms", tabTwoToneSignaling_Row["MinToneDuration"]);
            }
            #endregion first page
        }

        /// <summary>
        /// Writes every control back into the row bound by init(DataRow), including the hidden
        /// pretime, and always returns true; no range check is made beyond what the controls
        /// enforce.
        /// </summary>
        public override bool Save()
        {
            m_r["Tone1TxDuration"] = Convert.ToInt32(this.numbericUpDownControl_Tone1Duration.NumericUpDown.Value);
            m_r["Gap1TxDuration"] = Convert.ToInt32(this.numbericUpDownControl_Gap1Duration.NumericUpDown.Value);
            m_r["Tone2TxDuration"] = Convert.ToInt32(this.numbericUpDownControl_Tone2Duration.NumericUpDown.Value);
            m_r["Gap2TxDuration"] = Convert.ToInt32(this.numbericUpDownControl_Gap2Duration.NumericUpDown.Value);
            m_r["LongToneDuration"] = Convert.ToInt32(this.numbericUpDownControl_longToneDuration.NumericUpDown.Value);
            m_r["LongToneTxGap"] = Convert.ToInt32(this.numbericUpDownControl_longToneGap.NumericUpDown.Value);
            m_r["LongToneRxTmout"] = Convert.ToInt32(this.numbericUpDownControl_longToneRxTimeout.NumericUpDown.Value);
            m_r["SignallingActivityTimeout"] = Convert.ToInt32(this.numbericUpDownControl_signalingActivityTimeout_2Tone.NumericUpDown.Value);
            m_r["RxTimeout"] = Convert.ToInt32(this.numbericUpDownControl_rxTimeout.NumericUpDown.Value);
            m_r["MinToneDuration"] = Convert.ToInt32(this.numbericUpDownControl_SignalDetectWaitTime.NumericUpDown.Value);
            m_r["Pretime"] = Convert.ToInt32(this.numbericUpDownControl_preTime_2Tone.NumericUpDown.Value);
            // Stores the selected Value string from the selector list, e.g. "0" for "User Define",
            // while the other columns receive integers.
            m_r["FreqSetID"]= comboBoxControl_2ToneTable.SettingComboBox.SelectedValue;
            return true;
        }
    }
}
