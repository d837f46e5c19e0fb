/*
 * Shows a title label, a dot image button and an On/Off pair of radio buttons in one panel. Its
 * properties pass through to those children for the title, font, size, dot visibility, the
 * true/false selection and the buttons' vertical position. Both radio buttons sit in the same
 * panel, so WinForms treats them as one group and checking one clears the other.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace View.BaseControl
{
    public partial class OnOffControl : UserControl
    {
        public OnOffControl() : base()
        {
            InitializeComponent();
        }

        #region 公有接口

        [Localizable(true), Description("Title"), Category("Title")]
        public String Title
        {
            // Strips trailing colons and spaces, then appends " :". For example, "Power:" and
            // "Power  " both become "Power :". A null value throws on TrimEnd.
            set { label_title.Text = value.TrimEnd(new char[] { ':', ' ' }) + " :"; }
            // Removes the suffix again, so "Power :" reads back as "Power".
            get { return label_title.Text.TrimEnd(new char[] { ':', ' ' }); }
        }

        [Localizable(true), DefaultValue(true), Description("DotVisible"), Category("DotVisible")]
        public Boolean DotVisible
        {
            get { return this.imageButton.Visible; }
            set { this.imageButton.Visible = value; }

        }

        [Localizable(true), Description("TitleFont"), Category("TitleFont")]
        public Font TitleFont
        {
            set { label_title.Font = value; }
            get { return label_title.Font; }
        }

        [Localizable(true)]
        public Boolean TitleAutoSize
        {
            get { return this.label_title.AutoSize; }
            set { this.label_title.AutoSize = value; }
        }

        [Localizable(true)]
        public Size TitleSize
        {
            get { return this.label_title.Size; }
            set { this.label_title.Size = value; }
        }

        public Boolean Value
        {
            get
            {
                // Reads true only when On is checked. If neither button is checked, the result is
                // false, the same as Off.
                return radioButton_On.Checked;
            }
            set
            {
                if (value)
                    radioButton_On.Checked = true;
                else
                    radioButton_Off.Checked = true;
            }
        }

        [Localizable(true)]
        public int RadioButtonY
        {
            set
            {
                // Moves both buttons to the same Y and keeps each X. The getter reads only On's Y,
                // because this setter keeps the two buttons level.
                this.radioButton_On.Location = new Point(this.radioButton_On.Location.X, value);
                this.radioButton_Off.Location = new Point(this.radioButton_Off.Location.X, value);
            }
            get
            {
                return this.radioButton_On.Location.Y;
            }
        }

        #endregion
    }
}
