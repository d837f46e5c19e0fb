/*
 * Edits one paging address as a tone type plus one or two tone frequencies, and converts it to and
 * from a comma-separated string that stores each frequency in tenths (the shown value times 10).
 * init parses a stored string into the combo box and the two numeric inputs, and getAddr builds
 * the string back from them. Each edit of a frequency runs checkAddrValid in self mode, which
 * recolors the inputs and sets error markers. When outside code calls it with myself false, tone 1
 * is also compared with other rows of the shared DataTable passed to init, skipping this control's
 * own row. The layout properties copy widths, fonts and flags onto the three child parameter
 * controls.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Raldafen.PPSLog;
using View.Common;

namespace View.AddrBaseControl
{
    public class _2ToneAddrControl : UserControl
    {
        public _2ToneAddrControl()
        {
            // Handlers are attached only after InitializeComponent has created the child controls,
            // so the designer's initial Value and item setup does not run validation.
            InitializeComponent();
            ((ComboBox)(this.comboBoxControl_toneType.SettingComboBox)).SelectedIndexChanged += new EventHandler(ValueComboBox_SelectedIndexChanged);

            ((NumericUpDown)(numbericUpDownControl_tone1.NumericUpDown)).ValueChanged += new EventHandler(NumericUpDown_ValueChanged);
            ((NumericUpDown)(numbericUpDownControl_tone2.NumericUpDown)).ValueChanged += new EventHandler(NumericUpDown_ValueChanged);
        }
        //        ‘A’ a 2 tone Paging code: 0,TF1*10,TF2*10
        //        or
        //        ‘B’ b 1 tone Long tone code:1,TF1*10
        public string getAddr()
        {
            // Index 0 is the two-tone form and any other index is long tone. For example, tones
            // 330.5 and 569.1 give "0,3305,5691", while long tone 400.0 gives "1,4000".
            if ((comboBoxControl_toneType.SettingComboBox as ComboBox).SelectedIndex == 0)
                return String.Format("0,{0},{1}", (int)(numbericUpDownControl_tone1.NumericUpDown.Value * 10), (int)(numbericUpDownControl_tone2.NumericUpDown.Value * 10));
            else
                return String.Format("1,{0}", (int)(numbericUpDownControl_tone1.NumericUpDown.Value * 10));
        }
        /// <summary>
        /// Builds the same tenths text as the second field of getAddr, so checkTone1 can compare it
        /// as a string with stored rows.
        /// </summary>
        private string Tone1()
        {
            return String.Format("{0}", (int)(numbericUpDownControl_tone1.NumericUpDown.Value * 10));
        }
        private void NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The message is thrown away; passing true skips the cross-row check so editing does
            // not show repeated pop-ups.
            string errMsg = string.Empty;
            checkAddrValid(ref errMsg, true);
        }
        private void ValueComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tone 2 and its picker button are enabled only in two-tone mode.
            bool enable = (comboBoxControl_toneType.SettingComboBox as ComboBox).SelectedIndex == 0;
            numbericUpDownControl_tone2.NumericUpDown.Enabled = enable;
            ppsButton_tone2.Enabled = enable;
        }
        public void init(string addr, int index, DataTable addrTable)
        {
            m_index = index;
            m_AddrTable = addrTable;
            int cmdAB = 0;
            // Defaults are in tenths (330.5 and 569.1 shown) and are kept when addr is empty or a
            // field is out of range.
            int freq1 = 3305;
            int freq2 = 5691;
            try
            {
                if (!String.IsNullOrEmpty(addr))
                {
                    string[] arAddr = addr.Split(',');
                    if (arAddr.Length > 0)
                        cmdAB = Convert.ToInt32(arAddr[0]);
                    if (arAddr.Length > 1)
                    {
                        int f = Convert.ToInt32(arAddr[1]);
                        // Accepts 2800–36000 tenths, which is 280.0–3600.0 shown; 280 also matches
                        // the designer Minimum.
                        if (f >= 2800 && f <= 36000)
                            freq1 = f;
                    }
                    // A third field is read only for the two-tone type.
                    if (arAddr.Length > 2 && cmdAB == 0)
                    {
                        int f = Convert.ToInt32(arAddr[2]);
                        if (f >= 2800 && f <= 36000)
                            freq2 = f;
                    }
                }
            }
            catch (Exception ex)
            {
                // Convert.ToInt32 throws on non-numeric text. Fields parsed before the failure are
                // kept and the rest fall back to the defaults.
                Log.exceptionToLog(ex);
            }
            (comboBoxControl_toneType.SettingComboBox as ComboBox).SelectedIndex = cmdAB;
            // Decimal division restores one decimal place, so 3305 becomes 330.5. Setting Value
            // can raise ValueChanged and run self validation.
            numbericUpDownControl_tone1.NumericUpDown.Value = (decimal)freq1 / 10;
            numbericUpDownControl_tone2.NumericUpDown.Value = (decimal)freq2 / 10;
        }
        private void ppsButton_tone1_Click(object sender, EventArgs e)
        {
            // The tone is copied only when the dialog returns OK. The form is disposed explicitly
            // because a form closed after ShowDialog is not disposed automatically.
            frm2ToneTableGroup frm = new frm2ToneTableGroup();
            frm.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                numbericUpDownControl_tone1.NumericUpDown.Value = frm.m_selectToneFreq;
            }
            frm.Dispose();
        }
        private void ppsButton_tone2_Click(object sender, EventArgs e)
        {
            frm2ToneTableGroup frm = new frm2ToneTableGroup();
            frm.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                numbericUpDownControl_tone2.NumericUpDown.Value = frm.m_selectToneFreq;
            }
            frm.Dispose();
        }

        public bool checkAddrValid(ref string errMsg, bool myself = false)
        {
            // Clears earlier error markers so that only the result of this check remains.
            BaseErrorP.ErrorProviderClear();
            if ((comboBoxControl_toneType.SettingComboBox as ComboBox).SelectedIndex == 0)
            {
                // In two-tone mode, validity rests only on CommonFunction.Check2ToneFrequencyValue
                // for the pair.
                bool valid = CommonFunction.Check2ToneFrequencyValue((double)numbericUpDownControl_tone1.NumericUpDown.Value,
                    (double)numbericUpDownControl_tone2.NumericUpDown.Value, false);
                ReRender(!valid);
                if (!valid)
                {
                    // The message is returned through errMsg and is also shown beside tone 1's
                    // unit label.
                    errMsg = PpsLanguage.Properties.LKeyU4.CodeSet_M_SetTwoTone;
                    BaseErrorP.ErrorProviderAddError(numbericUpDownControl_tone1.UnitLabel,
                        errMsg);
                }
                else
                    checkTone1(myself, false);
                return valid;
            }
            else
            {
                // Long tone has no pair to check, so the colors are reset and the result is always
                // true.
                ReRender(false);
                checkTone1(myself, true);
                return true;
            }
        }

        private void checkTone1(bool myself, bool longTone)
        {
            if (!myself)
            {
                // Runs only after init has supplied a table that has a TwoToneAddr column.
                if (m_AddrTable != null && m_AddrTable.Columns.Contains("TwoToneAddr"))
                {
                    string tone1 = Tone1();
                    for (int row = 0; row < m_AddrTable.Rows.Count; row++)
                    {
                        // Skips the row this control is editing, identified by m_index.
                        if (row == m_index)
                            continue;
                        if (String.IsNullOrEmpty(m_AddrTable.Rows[row]["TwoToneAddr"].ToString()))
                            continue;
                        string[] ar1 = m_AddrTable.Rows[row]["TwoToneAddr"].ToString().Split(',');
                        // A long tone is compared with three-field (two-tone) rows, and tone A of
                        // a two-tone code is compared with two-field (long-tone) rows. Either way,
                        // field 1 is the tone being matched.
                        if (ar1.Length != 3 && longTone)
                            continue;
                        else if (ar1.Length != 2 && !longTone)
                            continue;
                        // Compares tenths text, for example "3305" against "3305".
                        if (ar1[1] == tone1)
                        {
                            string errMsg = "If any ID’s Tone A has same frequency setting as any long tone’s frequency, this will reduce the pager battery life.";
                            BaseErrorP.ErrorProviderAddError(numbericUpDownControl_tone1.UnitLabel,
                                errMsg);
                            Raldafen.Controls.PPSMessageBox.PromptInfo(errMsg);
                            // Only the first match is reported, so the pop-up appears once.
                            break;
                        }
                    }
                }
            }
        }
        public int DefaultTextWidth
        {
            get
            { return comboBoxControl_toneType.DefaultTextSize.Width; }
            set
            {
                // Child text widths are changed only when the value differs, but the buttons are
                // repositioned on every set.
                if (comboBoxControl_toneType.DefaultTextSize.Width != value)
                {
                    comboBoxControl_toneType.DefaultTextSize = new Size(value,
                        comboBoxControl_toneType.DefaultTextSize.Height);

                    numbericUpDownControl_tone1.DefaultTextSize = new Size(value,
                        numbericUpDownControl_tone1.DefaultTextSize.Height);

                    numbericUpDownControl_tone2.DefaultTextSize = new Size(value,
                        numbericUpDownControl_tone2.DefaultTextSize.Height);
                }
                // The picker button X is the parameter width plus the text width plus the unit X
                // plus a gap of 40. The tone 2 button uses the same X.
                ppsButton_tone1.Location = new Point(this.numbericUpDownControl_tone1.ParameterSize.Width + this.numbericUpDownControl_tone1.DefaultTextSize.Width +
                    numbericUpDownControl_tone1.UnitLocation.X + 40, ppsButton_tone1.Location.Y);

                ppsButton_tone2.Location = new Point(ppsButton_tone1.Location.X, this.ppsButton_tone2.Location.Y);
            }
        }
        [Category("Parameter")]
        [Description("ParameterFont")]
        public Font ParameterFont
        {
            // Reads from the combo box and writes to all three children, so they stay consistent
            // only when set through this property.
            get { return comboBoxControl_toneType.ParameterFont; }
            set
            {
                comboBoxControl_toneType.ParameterFont = value;
                numbericUpDownControl_tone1.ParameterFont = value;
                numbericUpDownControl_tone2.ParameterFont = value;
            }
        }
        [Category("Parameter")]
        [Description("isOdd")]
        public bool isOdd
        {
            get { return comboBoxControl_toneType.isOdd; }
            set
            {
                comboBoxControl_toneType.isOdd = value;
                numbericUpDownControl_tone1.isOdd = value;
                numbericUpDownControl_tone2.isOdd = value;
            }
        }
        [Category("Parameter")]
        [Description("isSecondParameter")]
        public bool isSecondParameter
        {
            get { return comboBoxControl_toneType.isSecondParameter; }
            set
            {
                comboBoxControl_toneType.isSecondParameter = value;
                numbericUpDownControl_tone1.isSecondParameter = value;
                numbericUpDownControl_tone2.isSecondParameter = value;
            }
        }
        #region var
        /// <summary>
        /// Set by init; it holds the other addresses that checkTone1 scans.
        /// </summary>
        private DataTable m_AddrTable = null;
        /// <summary>
        /// The row index of this address. -1 matches no row, so no row is skipped.
        /// </summary>
        private int m_index = -1;
        private BaseControl.BaseErrorProvider BaseErrorP = new BaseControl.BaseErrorProvider();

        private void ReRender(bool warning)
        {
            // In high-contrast mode the warning color is GrayText instead of red.
            Color color = System.Windows.Forms.SystemInformation.HighContrast ? SystemColors.GrayText : Color.Red;
            (numbericUpDownControl_tone1.NumericUpDown as NumericUpDown).ForeColor = warning ? color : SystemColors.ControlText;
            (numbericUpDownControl_tone2.NumericUpDown as NumericUpDown).ForeColor = warning ? color : SystemColors.ControlText;
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each decimal int array holds low, mid and high words and then flags, and 65536 in the
        /// flags means scale 1. The increment is therefore 0.1, and the minimum and starting value
        /// are 280.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_2ToneAddrControl));
            this.panel1 = new Raldafen.Controls.FoucePanel();
            this.ppsButton_tone2 = new Raldafen.Controls.PPSButton();
            this.ppsButton_tone1 = new Raldafen.Controls.PPSButton();
            this.numbericUpDownControl_tone2 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_tone1 = new View.BaseControl.ParameterNumbericUpDownControl();
            this.comboBoxControl_toneType = new View.BaseControl.ParameterComboBoxControl();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ppsButton_tone2);
            this.panel1.Controls.Add(this.ppsButton_tone1);
            this.panel1.Controls.Add(this.numbericUpDownControl_tone2);
            this.panel1.Controls.Add(this.numbericUpDownControl_tone1);
            this.panel1.Controls.Add(this.comboBoxControl_toneType);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // ppsButton_tone2
            // 
            this.ppsButton_tone2.BackColor = System.Drawing.Color.Transparent;
            this.ppsButton_tone2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(155)))), ((int)(((byte)(30)))));
            this.ppsButton_tone2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ppsButton_tone2.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            resources.ApplyResources(this.ppsButton_tone2, "ppsButton_tone2");
            this.ppsButton_tone2.ForeColor = System.Drawing.Color.Black;
            this.ppsButton_tone2.HightColor = System.Drawing.Color.White;
            this.ppsButton_tone2.LanguageKey = null;
            this.ppsButton_tone2.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.ppsButton_tone2.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.ppsButton_tone2.Name = "ppsButton_tone2";
            this.ppsButton_tone2.SetLocation = false;
            this.ppsButton_tone2.TabStop = false;
            this.ppsButton_tone2.Click += new System.EventHandler(this.ppsButton_tone2_Click);
            // 
            // ppsButton_tone1
            // 
            this.ppsButton_tone1.BackColor = System.Drawing.Color.Transparent;
            this.ppsButton_tone1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(155)))), ((int)(((byte)(30)))));
            this.ppsButton_tone1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ppsButton_tone1.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            resources.ApplyResources(this.ppsButton_tone1, "ppsButton_tone1");
            this.ppsButton_tone1.ForeColor = System.Drawing.Color.Black;
            this.ppsButton_tone1.HightColor = System.Drawing.Color.White;
            this.ppsButton_tone1.LanguageKey = null;
            this.ppsButton_tone1.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.ppsButton_tone1.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.ppsButton_tone1.Name = "ppsButton_tone1";
            this.ppsButton_tone1.SetLocation = false;
            this.ppsButton_tone1.TabStop = false;
            this.ppsButton_tone1.Click += new System.EventHandler(this.ppsButton_tone1_Click);
            // 
            // numbericUpDownControl_tone2
            // 
            this.numbericUpDownControl_tone2.BackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone2.DecimalPlaces = 1;
            resources.ApplyResources(this.numbericUpDownControl_tone2, "numbericUpDownControl_tone2");
            this.numbericUpDownControl_tone2.Hexadecimal = false;
            this.numbericUpDownControl_tone2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_tone2.isOdd = false;
            this.numbericUpDownControl_tone2.isSecondParameter = false;
            this.numbericUpDownControl_tone2.Minimum = new decimal(new int[] {
            280,
            0,
            0,
            0});
            this.numbericUpDownControl_tone2.Name = "numbericUpDownControl_tone2";
            this.numbericUpDownControl_tone2.Value = new decimal(new int[] {
            280,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_tone1
            // 
            this.numbericUpDownControl_tone1.BackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_tone1.DecimalPlaces = 1;
            resources.ApplyResources(this.numbericUpDownControl_tone1, "numbericUpDownControl_tone1");
            this.numbericUpDownControl_tone1.Hexadecimal = false;
            this.numbericUpDownControl_tone1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_tone1.isOdd = false;
            this.numbericUpDownControl_tone1.isSecondParameter = false;
            this.numbericUpDownControl_tone1.Minimum = new decimal(new int[] {
            280,
            0,
            0,
            0});
            this.numbericUpDownControl_tone1.Name = "numbericUpDownControl_tone1";
            this.numbericUpDownControl_tone1.Value = new decimal(new int[] {
            280,
            0,
            0,
            0});
            // 
            // comboBoxControl_toneType
            // 
            this.comboBoxControl_toneType.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_toneType, "comboBoxControl_toneType");
            this.comboBoxControl_toneType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_toneType.FormatString = "";
            this.comboBoxControl_toneType.FormattingEnabled = true;
            this.comboBoxControl_toneType.isOdd = false;
            this.comboBoxControl_toneType.isSecondParameter = false;
            this.comboBoxControl_toneType.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_toneType.Items"),
            resources.GetString("comboBoxControl_toneType.Items1")});
            this.comboBoxControl_toneType.Name = "comboBoxControl_toneType";
            // 
            // _2ToneAddrControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "_2ToneAddrControl";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private Raldafen.Controls.FoucePanel panel1;
        private Raldafen.Controls.PPSButton ppsButton_tone2;
        private Raldafen.Controls.PPSButton ppsButton_tone1;
        /// <summary>
        /// The child parameter controls are public, so outside code can reach the inputs directly.
        /// </summary>
        public BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_tone2;
        public BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_tone1;
        public BaseControl.ParameterComboBoxControl comboBoxControl_toneType;
        #endregion
    }
}
