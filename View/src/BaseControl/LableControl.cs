/*
 * A user control that puts a title label and a dot image button inside a panel built by
 * InitializeComponent. Its properties pass straight through to those child controls, so callers
 * and the designer can set the title text, font, size and dot visibility without reaching into the
 * children.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using View;

namespace View.BaseControl
{
    public partial class LableControl : UserControl
    {
        public LableControl()
        {
            InitializeComponent();
        }

        [Description("Title"), Category("Title")]
        [Localizable(true)]
        public String Title
        {
            // The text goes onto the label unchanged, with no trimming or suffix added.
            set { label_title.Text = value; }
            get { return label_title.Text; }
        }

        [Localizable(true)]
        public Label TitleLabel
        {
            get { return label_title; }
        }

        /// <summary>
        /// DefaultValue only tells the designer which value to leave out of generated code. The
        /// dot's real starting visibility comes from the resources applied in InitializeComponent.
        /// </summary>
        [DefaultValue(true), Description("DotVisible"), Category("DotVisible")]
        public Boolean DotVisible
        {
            get { return this.imageButton.Visible; }
            set { this.imageButton.Visible = value; }

        }

        [Description("TitleFont"), Category("TitleFont")]
        [Localizable(true)]
        public Font TitleFont
        {
            set { label_title.Font = value; }
            get { return label_title.Font; }
        }

        public Boolean TitleAutoSize
        {
            get { return this.TitleLabel.AutoSize; }
            set { this.TitleLabel.AutoSize = value; }
        }

        public Size TitleSize
        {
            get { return this.label_title.Size; }
            set { this.label_title.Size = value; }
        }

        /// <summary>
        /// Returns the inner panel that holds the label and the dot, so callers can add controls to
        /// it or change its layout.
        /// </summary>
        public Panel  getSettingPannel()
        {
            return this.panel1;
        }
    }
}
