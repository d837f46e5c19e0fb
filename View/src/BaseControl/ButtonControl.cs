/*
 * A labelled row control that places a title label, a value label, a settings button, a dot image
 * and a clickable triangle image on one panel. Its properties pass text, fonts, widths and
 * visibility straight through to those children. The title is stored with a trailing " :" and read
 * back without trailing colons or spaces. The triangle is a two-state toggle: its Tag holds "1" or
 * "2", each click swaps the image and Tag and then raises TriangleChangedEventHandler, and
 * IsShowItems reads the Tag to report the current state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PpsLanguage.Properties;
using Raldafen.Controls;

namespace View.BaseControl
{
    public class ButtonControl : UserControl
    {
        private FoucePanel panel1;
        private ImageButton imageButton_point;
        public Label label_title;
        public ImageButton imageButton;
        public Label label_value;
        private Button button_setting;
        private System.ComponentModel.IContainer components = null;

        public ButtonControl()
        {
            InitializeComponent();
        }
        #region 属性
        /// <summary>
        /// Setting "Name: " or "Name" stores "Name :" and the getter returns "Name"; because every
        /// trailing ':' and ' ' is trimmed, a title that really ends in a colon loses it on both
        /// set and get.
        /// </summary>
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Category("Title")]
        [System.ComponentModel.Description("Title")]
        public string Title
        {
            get
            {
                return label_title.Text.TrimEnd(new char[] { ':', ' ' });
            }
            set
            {
                label_title.Text = value.TrimEnd(new char[] { ':', ' ' }) + " :";
            }
        }
        /// <summary>
        /// Hands out the label itself, so text written through it bypasses the " :" suffix that
        /// Title adds.
        /// </summary>
        [System.ComponentModel.Localizable(true)]
        public Label TitleLabel
        {
            get
            {
                return label_title;
            }
        }
        [System.ComponentModel.Localizable(true)]
        public Label ValueLabel
        {
            get
            {
                return label_value;
            }
        }
        [System.ComponentModel.Localizable(true)]
        public Button SettingButton
        {
            get
            {
                return button_setting;
            }
        }
        [System.ComponentModel.Localizable(true)]
        public string ButtonText
        {
            get
            {
                return button_setting.Text;
            }
            set
            {
                button_setting.Text = value;
            }
        }
        [System.ComponentModel.Localizable(true)]
        public int ButtonWidth
        {
            get
            {
                return button_setting.Width;
            }
            set
            {
                button_setting.Width = value;
            }
        }
        /// <summary>
        /// DefaultValue only guides the designer's serialisation; it does not set the initial
        /// visibility.
        /// </summary>
        [System.ComponentModel.Description("DotVisible")]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("DotVisible")]
        public bool DotVisible
        {
            get
            {
                return imageButton.Visible;
            }
            set
            {
                imageButton.Visible = value;
            }
        }
        [System.ComponentModel.Description("TriangleVisible")]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("TriangleVisible")]
        public bool TriangleVisible
        {
            get
            {
                return imageButton_point.Visible;
            }
            set
            {
                imageButton_point.Visible = value;
            }
        }
        [System.ComponentModel.Localizable(true)]
        public bool ButtonVisible
        {
            get
            {
                return button_setting.Visible;
            }
            set
            {
                button_setting.Visible = value;
            }
        }
        /// <summary>
        /// The Tag starts at "1" and the triangle click toggles it between "1" and "2". Any other
        /// value, or a null Tag, makes this false or throws.
        /// </summary>
        public bool IsShowItems()
        {
            return imageButton_point.Tag.ToString() == "1";
        }
        [System.ComponentModel.Category("TitleFont")]
        [System.ComponentModel.Description("TitleFont")]
        [System.ComponentModel.Localizable(true)]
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
        #endregion
        /// <summary>
        /// Raised only after the triangle has switched state, with the triangle image button as
        /// sender rather than this control.
        /// </summary>
        public event EventHandler TriangleChangedEventHandler = null;
        /// <summary>
        /// Flips the image and Tag before raising the event, so handlers that call IsShowItems see
        /// the new state.
        /// </summary>
        private void imageButton_point_Click(object sender, EventArgs e)
        {
            if (IsShowItems())
            {
                // Moving from "1" to "2" makes the next IsShowItems call return false, and the
                // next click switches back.
                imageButton_point.BackgroundImage = View.Properties.Resources.BlackTriangle_2;
                imageButton_point.Tag = "2";
            }
            else
            {
                imageButton_point.BackgroundImage = View.Properties.Resources.BlackTriangle;
                imageButton_point.Tag = "1";
            }
            if (TriangleChangedEventHandler != null)
                TriangleChangedEventHandler(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ApplyResources supplies layout and localized text for each child from the control's
        /// resources. The triangle starts with Tag "1" and the BlackTriangle image, so IsShowItems
        /// returns true before any click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ButtonControl));
            this.panel1 = new FoucePanel();
            this.button_setting = new System.Windows.Forms.Button();
            this.label_value = new System.Windows.Forms.Label();
            this.imageButton_point = new ImageButton();
            this.label_title = new System.Windows.Forms.Label();
            this.imageButton = new ImageButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_setting);
            this.panel1.Controls.Add(this.label_value);
            this.panel1.Controls.Add(this.imageButton_point);
            this.panel1.Controls.Add(this.label_title);
            this.panel1.Controls.Add(this.imageButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // button_setting
            // 
            this.button_setting.BackColor = System.Drawing.SystemColors.Control;
            this.button_setting.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_setting, "button_setting");
            this.button_setting.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_setting.Name = "button_setting";
            this.button_setting.UseVisualStyleBackColor = false;
            // 
            // label_value
            // 
            resources.ApplyResources(this.label_value, "label_value");
            this.label_value.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_value.Name = "label_value";
            // 
            // imageButton_point
            // 
            this.imageButton_point.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton_point.ActiveImage = View.Properties.Resources.BlackTriangle;
            this.imageButton_point.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imageButton_point, "imageButton_point");
            this.imageButton_point.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageButton_point.LanguageKey = null;
            this.imageButton_point.Name = "imageButton_point";
            this.imageButton_point.NormalImage = View.Properties.Resources.BlackTriangle;
            this.imageButton_point.SetLocation = false;
            this.imageButton_point.TabStop = false;
            this.imageButton_point.Tag = "1";
            this.imageButton_point.TextCenter = false;
            this.imageButton_point.Click += new System.EventHandler(this.imageButton_point_Click);
            // 
            // label_title
            // 
            resources.ApplyResources(this.label_title, "label_title");
            this.label_title.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_title.Name = "label_title";
            // 
            // imageButton
            // 
            this.imageButton.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton.BackColor = System.Drawing.Color.Transparent;
            this.imageButton.BackgroundImage = View.Properties.Resources.BlackDot;
            resources.ApplyResources(this.imageButton, "imageButton");
            this.imageButton.LanguageKey = null;
            this.imageButton.Name = "imageButton";
            this.imageButton.SetLocation = false;
            this.imageButton.TabStop = false;
            this.imageButton.TextCenter = false;
            // 
            // ButtonControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "ButtonControl";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
