/*
 * Wraps a drop-down list, a title label, a default-value label, a dot image and a toggle triangle
 * into one user control. It exposes the children's text, visibility, font, size and position as
 * properties, so a form or designer can set them without reaching into the children. Title and
 * Default normalise their text on the way in and strip it back on the way out. Clicking the
 * triangle flips its image and Tag between two states, which IsShowItems reads, and then raises
 * TriangleChangedEventHandler so the owner can react.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls;
using View.Properties;

namespace View.BaseControl
{
    public partial class ComboBoxControl : UserControl
    {
        public ComboBoxControl()
        {
            InitializeComponent();
            // Makes the drop-down the focused child whenever this control becomes active.
            this.ActiveControl = comboBox_value;
        }
        [DescriptionAttribute("Title"), Localizable(true), Category("Title")]
        public string Title
        {
            get
            {
                return this.label_title.Text.TrimEnd(new char[] { ':', ' ' });
            }
            set
            {
                // Trailing colons and spaces are stripped before a single " :" is appended, so
                // "Speed: " and "Speed" both show "Speed :", and the getter strips them again to
                // return "Speed".
                this.label_title.Text = value.TrimEnd(new char[] { ':', ' ' }) + " :";
            }
        }

        [Localizable(true), Description(""), Category("Def:")]
        public string Default
        {
            get
            {
                // Only text that starts with the exact, case-sensitive "Def:" yields a value: the
                // four-character prefix is cut off, so "Def:5" returns "5", and anything else
                // returns an empty string, including a bare "DEF".
                if (label_default.Text.IndexOf("Def:") == 0)
                    return label_default.Text.Substring(4);
                else return "";
            }
            set
            {

                // Empty input and the bare markers "Def", "Def:" or "DEF:" in any letter case are
                // stored unchanged, so a prefix is never doubled onto a lone marker.
                if (string.IsNullOrEmpty(value) || value.ToUpper() == "DEF:" || value.ToUpper() == "DEF")
                {
                    this.label_default.Text = value;
                }
                else
                {
                    // Any other value gets "Def:" prepended unless it already starts with it, so
                    // "5" and "Def:5" both display "Def:5".
                    int index = value.IndexOf("Def:");
                    if (index != 0)
                        this.label_default.Text = "Def:" + value;
                    else
                        this.label_default.Text = value;
                }
            }
        }
        [Localizable(true)]
        public Label TitleLabel
        {
            get { return label_title; }
        }

        [Localizable(true)]
        public Label DefaultLabel
        {
            get { return label_default; }
        }

        [Localizable(true)]
        public bool DefaultLabelVisible
        {
            // Control.Visible also reports false while any parent is hidden, so this can read
            // false right after true was set.
            get { return label_default.Visible; }
            set { label_default.Visible = value; }
        }

        [Localizable(true)]
        public Raldafen.Controls.PPSComboBox ValueComboBox
        {
            get { return comboBox_value; }
        }

        [Category("DotVisible"), Description("DotVisible"), DefaultValue(true)]
        public bool DotVisible
        {
            set { imageButton.Visible = value; }
            get { return imageButton.Visible; }
        }

        [Description("TriangleVisible"), Category("TriangleVisible"), DefaultValue(false)]
        public bool TriangleVisible
        {
            set { imageButton_point.Visible = value; }
            get { return imageButton_point.Visible; }
        }

        public bool IsShowItems()
        {
            // The designer starts the Tag at "1", and each triangle click toggles it between "1"
            // and "2", so this is true in the initial state and after every even number of clicks.
            return imageButton_point.Tag.ToString() == "1";
        }

        [Description("TitleFont"), Localizable(true), Category("TitleFont")]
        public Font TitleFont
        {
            get
            {
                return label_title.Font;
            }
            set
            {
                label_title.Font = value;
            }
        }


        [EditorAttribute("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor)), MergableProperty(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Localizable(true)]
        public ComboBox.ObjectCollection Items
        {
            get
            {return this.comboBox_value.Items;}
            set
            { comboBox_value.Items.Add(value); }
        }

        [Localizable(true)]
        public Point ComboBoxLocation
        {
            get { return this.ValueComboBox.Location; }
            set { this.ValueComboBox.Location = value; }
        }

        [Localizable(true)]
        public int ComboBoxWidth
        {
            get { return this.ValueComboBox.Width; }
            set { this.ValueComboBox.Width = value; }
        }



        private void imageButton_point_Click(object sender, EventArgs e)
        {
            // Image and Tag are swapped together so the picture always matches IsShowItems. The
            // event is raised after the swap, with the triangle button as sender, so subscribers
            // read the new state.
            if (IsShowItems())
            {
                this.imageButton_point.BackgroundImage = Resources.BlackTriangle_2;
                this.imageButton_point.Tag = "2";
            }
            else
            {
                this.imageButton_point.BackgroundImage = Resources.BlackTriangle;
                this.imageButton_point.Tag = "1";
            }
            if (TriangleChangedEventHandler != null)
                TriangleChangedEventHandler.Invoke(sender, e);

        }
        [Localizable(true)]
        public bool TitleAutoSize
        {
            get
            {
                return label_title.AutoSize;
            }
            set
            {
                label_title.AutoSize = value;
            }
        }

        [Localizable(true)]
        public Size TitleSize
        {
            get
            {
                return label_title.Size;
            }
            set
            {
                label_title.Size = value;
            }
        }

        /// <summary>
        /// Raised on each triangle click. It stays null until something subscribes, which the click
        /// handler checks before invoking.
        /// </summary>
        public event System.EventHandler TriangleChangedEventHandler = null;
    }
}
