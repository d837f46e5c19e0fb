/*
 * A labelled numeric input: a title, a default-value hint, a unit label and a dot image sit beside
 * an inner numeric box, all in one panel built by InitializeComponent. Nearly every property
 * passes straight through to one of those children. The Title and Default text properties add
 * their own markers on set and strip them again on get.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls;

namespace View.BaseControl
{
    public partial class NumbericUpDownControl : UserControl
    {
        
        public NumbericUpDownControl()
        {
            InitializeComponent();
            // Making the numeric box the active control means focus goes to it, rather than to the
            // panel or labels, when this control is focused.
            ActiveControl = this.NumericUpDown_Value;
        }
        #region Labels
        [Category("Title"), Localizable(true)]
        [Description("Title")]
        public string Title
        {
            // Trailing colons and spaces are stripped, so label text "Speed :" reads back as
            // "Speed".
            get { return this.label_title.Text.TrimEnd(':', ' '); }
            // Trailing colons and spaces are removed before " :" is appended, so "Speed:" and
            // "Speed" both become "Speed :", and repeated sets never stack separators.
            set { this.label_title.Text = value.TrimEnd(':', ' ') + " :"; }
        }
        [Category("Def:"),Localizable(true),Description("Def:")]
        public string Default
        {
            get {
                // Only text that begins with exactly "Def:" yields a value, with those four
                // characters dropped: "Def:10" returns "10", and any other text returns "".
                if (this.label_default.Text.IndexOf("Def:") == 0)
                    return this.label_default.Text.Substring(4);
                else
                    return "";
            }
            set
            {
                // Empty input and the bare markers "DEF:" or "DEF" in any letter case are stored
                // with no prefix added; "Def:" and "DEF" then read back as "".
                if (string.IsNullOrEmpty(value) || value.ToUpper() == "DEF:" || value.ToUpper() == "DEF")
                    this.label_default.Text = value;
                else
                {
                    int num = value.IndexOf("Def:");
                    // A prefix is added whenever "Def:" is not at the very start, so "5" becomes
                    // "Def:5" and "Def:5" is kept as it is.
                    if (num != 0)
                        this.label_default.Text = "Def:" + value;
                    else
                        this.label_default.Text = value;
                }
            }
        }
        [Category("Unit"), Localizable(true), Description("Unit")]
        public string Unit
        {
            get {  return this.label_unit.Text; }
            set { this.label_unit.Text = value;  }
        }
        [Localizable(true)]
        public Label TitleLabel
        {
            get { return this.label_title; }
            set { this.label_title = value;  }
        }
        [Localizable(true)]
        public Label DefaultLabel
        {
            get { return this.label_default; }
        }
        [Localizable(true)]
        public Label UnitLabel
        {
            get { return this.label_unit; }
        }
        [Localizable(true)]
        public PPSNumericUpDown NumericUpDown
        {
            get { return this.NumericUpDown_Value; }
        }
        [Localizable(true)]
        public bool DefaultLabelVisible
        {
            get { return this.label_default.Visible; }
            set { this.label_default.Visible = value; }
        }
        #endregion

        #region NumericUpDown
        /// <summary>
        /// RefreshProperties.All makes the designer re-read every property after Maximum or Minimum
        /// changes, so dependent values are shown as they now stand.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        public decimal Maximum
        {
            get { return NumericUpDown_Value.Maximum; }
            set { this.NumericUpDown_Value.Maximum = value; }
        }
        [RefreshProperties(RefreshProperties.All)]
        public decimal Minimum
        {
            get { return NumericUpDown_Value.Minimum; }
            set { this.NumericUpDown_Value.Minimum = value; }
        }
        [Bindable(true)]
        public decimal Value
        {
            get{return NumericUpDown_Value.Value;}
            set { this.NumericUpDown_Value.Value  =value; }
        }

        /// <summary>
        /// DefaultValue(0) keeps a zero out of the designer-generated code.
        /// </summary>
        [DefaultValue(0)]
        public int DecimalPlaces
        {
            get{return NumericUpDown_Value.DecimalPlaces;}
            set { this.NumericUpDown_Value.DecimalPlaces  =value; }
        }
        public decimal Increment
        {
            get{return NumericUpDown_Value.Increment;}
            set { this.NumericUpDown_Value.Increment  =value; }
        }
        #endregion

        #region Dot
        [Category("DotVisible"),Description("DotVisible"),DefaultValue(true)]
        public bool DotVisible
        {
            get { return this.imageButton.Visible; }
            set { this.imageButton.Visible =value; }
        }
        #endregion

        #region TitleFont
        [Category("TitleFont"),Description("TitleFont"),Localizable(true)]
        public Font TitleFont
        {
            get { return this.label_title.Font; }
            set { this.label_title.Font = value; }
        }
        #endregion

        #region Locations
        /// <summary>
        /// Localizable(true) lets each culture's resources hold its own child positions, so layouts
        /// can differ per language.
        /// </summary>
        [Localizable(true)]
        public Point NumericUpDownLocation
        {
            get { return this.NumericUpDown_Value.Location; }
            set { this.NumericUpDown_Value.Location = value; }
        }
        [Localizable(true)]
        public Point UnitLocation
        {
            get { return this.label_unit.Location; }
            set { this.label_unit.Location = value; }
        }
        [Localizable(true)]
        public Point DefaultLocation
        {
            get { return this.label_default.Location; }
            set { this.label_default.Location = value; }
        }
        #endregion

        /// <summary>
        /// When AutoSize is on, the label sizes itself to its text; when it is off, TitleSize sets
        /// the label's bounds.
        /// </summary>
        [Localizable(true)]
        public bool TitleAutoSize
        {
            get { return this.label_title.AutoSize;}
            set { this.label_title.AutoSize = value; }
        }

        [Localizable(true)]
        public Size TitleSize
        {
            get { return this.label_title.Size; }
            set { this.label_title.Size = value; }
        }
    }
}
