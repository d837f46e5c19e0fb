/*
 * A labelled text input: a title, a default-value hint, a dot image and a clickable triangle sit
 * beside an inner text box in one panel. Most properties forward to those children. The title and
 * default text gain markers on set and lose them on get. Clicking the triangle swaps its image and
 * flips its Tag between "1" and "2", then raises TriangleChangedEventHandler, whose handlers can
 * call IsShowItems to read the new state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls;

namespace View.BaseControl
{
    public partial class TextBoxControl : UserControl
    {
        /// <summary>
        /// Raised at the end of each triangle click, after the image and Tag have already been
        /// switched; the sender is the triangle button.
        /// </summary>
        public event EventHandler TriangleChangedEventHandler;

       
        public TextBoxControl()
        {
            InitializeComponent();
            // Focus given to this control goes to the inner text box.
            ActiveControl = this.TextBox_value;
        }
        #region Labels
        [Category("Title")]
        [Description("Title"),Localizable(true)]
        public string Title
        {
            get { return this.label_title.Text.TrimEnd(':', ' '); }
            // Trailing colons and spaces are removed before " :" is appended, so "Name:" becomes
            // "Name :" and reads back as "Name".
            set { this.label_title.Text = value.TrimEnd(':', ' ') +" :"; }
        }
        [Category("Def:"), Localizable(true), Description("Def:")]
        public string Default
        {
            get
            {
                // "Def:10" returns "10"; text without the leading "Def:" returns "".
                if (this.label_default.Text.IndexOf("Def:") == 0)
                    return this.label_default.Text.Substring(4);
                else
                    return "";
            }
            set 
            {
                // Null or empty input clears the label, so Default then reads back as "".
                if (string.IsNullOrEmpty(value))
                    this.label_default.Text = "";
                else
                {
                    int num = value.IndexOf("Def:");
                    // "Def:" is prefixed unless it already starts the value: "7" becomes "Def:7",
                    // while "Def:7" stays unchanged.
                    if (num != 0)
                        this.label_default.Text = "Def:" + value;
                    else
                        this.label_default.Text = value;
                }
            }
        }
        [Localizable(true)]
        public Label TitleLabel
        {
            get { return this.label_title; }
        }
        [Localizable(true)]
        public Label DefaultLabel
        {
            get { return this.label_default; }
        }
        [Localizable(true)]
        public PPSTextBox ValueTextBox
        {
            get { return this.TextBox_value; }
        }
        public bool ValueTextBoxEnabled
        {
            get { return this.TextBox_value.Enabled; }
            set { this.TextBox_value.Enabled = value; }
        }
        [Localizable(true)]
        public bool DefaultLabelVisible
        {
            get { return this.label_default.Visible; }
            set { this.label_default.Visible = value; }
        }
        #endregion
        #region Dot
        [Category("DotVisible"),Description("DotVisible"),DefaultValue(true)]
        public bool DotVisible
        {
            get { return this.imageButton.Visible; }
            set { this.imageButton.Visible = value; }
        }
        [Category("TriangleVisible"), Description("TriangleVisible"), DefaultValue(false)]
        public bool TriangleVisible
        {
            get { return this.imageButton_point.Visible; }
            set { this.imageButton_point.Visible = value; }
        }
        public bool IsShowItems()
        {
            // Tag "1", which the designer sets at start, means the initial state; after one click
            // the tag is "2" and this returns false.
            return this.imageButton_point.Tag.ToString() == "1" ?  true:false;
        }
        #endregion

        #region TitleFont
        [Category("TitleFont"), Description("TitleFont"), Localizable(true)]
        public Font TitleFont
        {
            get { return this.label_title.Font; }
            set { this.label_title.Font = value; }
        }
        #endregion

        #region TextBoxLocation
        [Localizable(true)]
        public Point TextBoxLocation
        {
            get { return this.TextBox_value.Location; }
            set {this.TextBox_value.Location = value;}
        }
        #endregion
        #region TextMaxLength
        public int TextMaxLength
        {
            get { return TextBox_value.MaxLength; }
            set { this.TextBox_value.MaxLength = value; }
        }
        

        #endregion
        #region Triangle
        private void imageButton_point_Click(object sender, EventArgs e)
        {
            // The state flips on every click: from "1" the button takes the BlackTriangle_2 image
            // and tag "2", and from any other tag it goes back to "1".
            if (IsShowItems())
            {
                imageButton_point.BackgroundImage = global::View.Properties.Resources.BlackTriangle_2;
                imageButton_point.Tag = "2";
            }
            else
            {
                imageButton_point.BackgroundImage = global::View.Properties.Resources.BlackTriangle;
                imageButton_point.Tag = "1";
            }
            // The handler runs only if one is attached, and it sees the state that has just been
            // toggled.
            if(this.TriangleChangedEventHandler != null)
                this.TriangleChangedEventHandler(sender,e);
        }



        [Localizable(true)]
        public bool TitleAutoSize
        {
            get { return this.label_title.AutoSize; }
            set { this.label_title.AutoSize = value; }
        }

        [Localizable(true)]
        public Size TitleSize
        {
            get { return this.label_title.Size; }
            set { this.label_title.Size =value; }
        }
        #endregion

    }
}
