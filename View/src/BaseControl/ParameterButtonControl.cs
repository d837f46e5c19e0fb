/*
 * A row-shaped control made of three bordered panels that sit side by side: a parameter label, a
 * default-value label and a setting button. Most public properties forward to one of these child
 * controls or to the panel that holds it, so the designer can style each part on its own. Clicks
 * on any panel or label are routed through onMouseClick, which moves keyboard focus to the setting
 * button. The isOdd flag stripes alternate rows, and SetHighContrast uses the same flag to put
 * that stripe back or to drop it when system high-contrast mode is on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace View.BaseControl
{
    public partial class ParameterButtonControl : BaseHighContrastUserControl
    {
        /// <summary>
        /// Kept apart from BackColor so that SetHighContrast can restore the Gainsboro stripe after
        /// high contrast has forced the background to transparent.
        /// </summary>
        private bool m_isOdd = false;
        
        public ParameterButtonControl() : base()
        {
            // Builds the panels, labels and button; every property below uses them, so none of the
            // properties may be touched before this call.
            InitializeComponent();
        }

        /// <summary>
        /// Trailing whitespace is trimmed on both set and get, so "Speed  " is stored and returned
        /// as "Speed"; the value must not be null, because TrimEnd is called on it.
        /// </summary>
        [Localizable(true)]
        [Category("Parameter")]
        [Description("ParameterText")]
        public string ParameterText
        {
            get
            {
                return lblParam.Text.TrimEnd();
            }
            set
            {
                lblParam.Text = value.TrimEnd();
            }
        }

        [Localizable(true)]
        [Category("Parameter")]
        [Description("ParameterSize")]
        public System.Drawing.Size ParameterSize
        {
            get
            {
                return this.panelHead1.Size;
            }
            set
            {
                this.panelHead1.Size = value;
                // The border width is read from the panel's style at the moment the size is set,
                // so a later change to ParameterBorderVisible does not resize the label again.
                int borderWidth =this.panelHead1.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle ? 1 : 0;
                // Example: a 100x20 panel with FixedSingle border gives a 99x19 label, and with no
                // border the label is 100x20; only one pixel is taken off each dimension.
                this.lblParam.Size = new System.Drawing.Size(value.Width - borderWidth, value.Height - borderWidth);
            }
        }

        /// <summary>
        /// When true, the label sizes itself to its text, which can undo the size that
        /// ParameterSize gave it.
        /// </summary>
        [Localizable(true)]
        [Category("Parameter")]
        [Description("ParameterAutoSize")]
        [DefaultValue(false)]
        public bool ParameterAutoSize
        {
            get
            {
                return this.lblParam.AutoSize;
            }
            set
            {
                this.lblParam.AutoSize = value;
            }
        }

        /// <summary>
        /// The getter returns the live label, so callers can change label settings that have no
        /// forwarding property here.
        /// </summary>
        [Localizable(true)]
        [Category("Parameter")]
        [Description("ParameterLabel")]
        public System.Windows.Forms.Label ParameterLabel
        {
            get
            {
                return this.lblParam;
            }
            set
            {
                this.lblParam = value;
            }
        }

        [Localizable(true)]
        [Category("Parameter")]
        [Description("ParameterFont")]
        public Font ParameterFont
        {
            get
            {
                return this.lblParam.Font;
            }
            set
            {
                this.lblParam.Font = value;
            }
        }

        [Localizable(true)]
        [Category("Parameter")]
        [Description("ParameterLocation")]
        public System.Drawing.Point ParameterLocation
        {
            get
            {
                return this.lblParam.Location;
            }
            set
            {
                this.lblParam.Location = value;
            }
        }

        [Localizable(true)]
        [Category("Parameter")]
        [Description("ParameterBackColor")]
        public System.Drawing.Color ParameterBackColor
        {
            get
            {
                return this.panelHead1.BackColor;
            }
            set
            {
                this.panelHead1.BackColor = value;
            }
        }

        [Localizable(true)]
        [Category("Parameter")]
        [Description("ParameterBorderVisible")]
        [DefaultValue(true)]
        public bool ParameterBorderVisible
        {
            get
            {
                // Any style other than None counts as visible, but the setter only ever writes
                // FixedSingle or None.
                return this.panelHead1.BorderStyle != BorderStyle.None;
            }
            set
            {
                this.panelHead1.BorderStyle = value? BorderStyle.FixedSingle : BorderStyle.None;
            }
        }

        [Localizable(true)]
        [Category("DefaultText")]
        [Description("DefaultText")]
        public string DefaultText
        {
            // Unlike ParameterText, this text is stored and returned without any trimming.
            get
            {
                return this.lblDefault.Text;
            }
            set
            {
                this.lblDefault.Text = value;
            }
        }

        [Localizable(true)]
        [Category("DefaultText")]
        [Description("DefaultTextSize")]
        public System.Drawing.Size DefaultTextSize
        {
            get
            {
                return this.panelHead2.Size;
            }
            set
            {
                this.panelHead2.Size = value;
                // Same fitting rule as ParameterSize: the panel takes the size and the label gets
                // one pixel less in each dimension when the panel has a FixedSingle border.
                int borderWidth = this.panelHead2.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle ? 1 : 0;
                this.lblDefault.Size = new System.Drawing.Size(value.Width - borderWidth, value.Height - borderWidth);
            }
        }

        [Localizable(true)]
        [Category("DefaultText")]
        [Description("DefaultTextAutoSize")]
        [DefaultValue(false)]
        public bool DefaultTextAutoSize
        {
            get
            {
                return this.lblDefault.AutoSize;
            }
            set
            {
                this.lblDefault.AutoSize = value;
            }
        }

        /// <summary>
        /// Read-only: callers can style the default-value label but cannot replace it.
        /// </summary>
        [Localizable(true)]
        [Category("DefaultText")]
        [Description("DefaultTextLabel")]
        public System.Windows.Forms.Label DefaultTextLabel
        {
            get
            {
                return this.lblDefault;
            }

        }

        [Localizable(true)]
        [Category("DefaultText")]
        [Description("DefaultFont")]
        public Font DefaultTextFont
        {
            get
            {
                return this.lblDefault.Font;
            }
            set
            {
                this.lblDefault.Font = value;
            }
        }

        [Localizable(true)]
        [Category("DefaultText")]
        [Description("DefaultTextLocation")]
        public System.Drawing.Point DefaultTextLocation
        {
            get
            {
                return this.lblDefault.Location;
            }
            set
            {
                this.lblDefault.Location = value;
            }
        }

        [Localizable(true)]
        [Category("DefaultText")]
        [Description("DefaultTextBackColor")]
        public System.Drawing.Color DefaultTextBackColor
        {
            get
            {
                return this.panelHead2.BackColor;
            }
            set
            {
                this.panelHead2.BackColor = value;
            }
        }

        [Localizable(true)]
        [Category("DefaultText")]
        [Description("DefaultTextBorderVisible")]
        [DefaultValue(true)]
        public bool DefaultTextBorderVisible
        {
            get
            {
                return this.panelHead2.BorderStyle != BorderStyle.None;
            }
            set
            {
                this.panelHead2.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None;
            }
        }

        [Localizable(true)]
        [Category("Setting")]
        [Description("SettingText")]
        public string Setting
        {
            get
            {
                // The button caption; the property is named Setting, with no Text suffix.
                return this.btnSetting.Text;
            }
            set
            {
                this.btnSetting.Text = value;
            }
        }

        [Localizable(true)]
        [Category("Setting")]
        [Description("SettingSize")]
        public System.Drawing.Size SettingSize
        {
            get
            {
                return this.panelHead3.Size;
            }
            set
            {
                this.panelHead3.Size = value;
                // For the button, the border is taken off both sides, which is twice the inset
                // used by the two label panels.
                int borderWidth = this.panelHead3.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle ? 1 :0;
                // Width only shrinks: with an 80x30 bordered panel, a 100-wide button becomes
                // 78x28, while a 60-wide button stays 60 wide and becomes 28 high.
                this.btnSetting.Size = new System.Drawing.Size(this.btnSetting.Width > value.Width ? value.Width-2*borderWidth : this.btnSetting.Width, value.Height - 2 * borderWidth);
            }
        }

        /// <summary>
        /// Defaults to true, so the button can resize itself from its text and change the width or
        /// height that SettingSize or SettingWidth gave it.
        /// </summary>
        [Localizable(true)]
        [Category("Setting")]
        [Description("SettingAutoSize")]
        [DefaultValue(true)]
        public bool SettingAutoSize
        {
            get
            {
                return this.btnSetting.AutoSize;
            }
            set
            {
                this.btnSetting.AutoSize = value;
            }
        }

        [Localizable(true)]
        [Category("Setting")]
        [Description("SettingAutoSize")]
        public int SettingWidth
        {
            get
            {
                return this.btnSetting.Width;
            }
            set
            {
                // Sets the button width alone without changing panelHead3, so the button can end
                // up wider than the panel that holds it.
                this.btnSetting.Width = value;
            }
        }

        /// <summary>
        /// Read-only access to the button; neither file attaches a Click handler to it, so callers
        /// subscribe here to react to presses.
        /// </summary>
        [Localizable(true)]
        [Category("Setting")]
        [Description("SettingButton")]
        public System.Windows.Forms.Button SettingButton
        {
            get
            {
                return this.btnSetting;
            }
        }

        [Localizable(true)]
        [Category("Setting")]
        [Description("SettingFont")]
        public Font SettingFont
        {
            get
            {
                return this.btnSetting.Font;
            }
            set
            {
                this.btnSetting.Font = value;
            }
        }

        [Localizable(true)]
        [Category("Setting")]
        [Description("SettingLocation")]
        public System.Drawing.Point SettingLocation
        {
            get
            {
                return this.btnSetting.Location;
            }
            set
            {
                this.btnSetting.Location = value;
            }
        }

        [Localizable(true)]
        [Category("Setting")]
        [Description("SettingBackColor")]
        public System.Drawing.Color SettingBackColor
        {
            get
            {
                // Colours the panel behind the button, not the button itself, which keeps the
                // SystemColors.Control back colour set in InitializeComponent.
                return this.panelHead3.BackColor;
            }
            set
            {
                this.panelHead3.BackColor = value;
            }
        }

        [Localizable(true)]
        [Category("Setting")]
        [Description("SettingBorderVisible")]
        [DefaultValue(true)]
        public bool SettingBorderVisible
        {
            get
            {
                return this.panelHead3.BorderStyle != BorderStyle.None;
            }
            set
            {
                this.panelHead3.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None;
            }
        }

        /// <summary>
        /// Virtual so that derived controls can change what hiding means; here only the button is
        /// hidden, and panelHead3 with its border stays in place.
        /// </summary>
        [Localizable(true)]
        [Category("Setting")]
        [Description("SettingVisible")]
        [DefaultValue(true)]
        public virtual bool SettingVisible
        {
            get
            {
                return this.btnSetting.Visible;
            }
            set
            {
                this.btnSetting.Visible = value;
            }
        }

        public bool isOdd
        {
            get
            {
                return m_isOdd;
            }
            set
            {
                m_isOdd = value;
                // The stripe is applied straight away even when high contrast is on; the next
                // SetHighContrast call brings the background back to transparent.
                if (value)
                    this.BackColor = System.Drawing.Color.Gainsboro;
                else
                    this.BackColor = System.Drawing.Color.Transparent;
            }
        }

        /// <summary>
        /// Returns the same panel that SettingSize and SettingBackColor change, so callers can add
        /// their own controls beside the button.
        /// </summary>
        public System.Windows.Forms.Panel getSettingPannel()
        {
            return panelHead3;
        }

        /// <summary>
        /// Shared MouseClick handler for all three panels and both labels: a click anywhere in the
        /// row focuses the setting button but does not press it.
        /// </summary>
        private void onMouseClick(object sender, MouseEventArgs e)
        {
            // The check skips a Focus call when the button already holds focus.
            if (!this.btnSetting.Focused)
            {
                btnSetting.Focus();
            }       
        }



        /// <summary>
        /// Overrides the base hook: in high-contrast mode the row stays transparent so system
        /// colours show through; otherwise the stripe from m_isOdd is applied again.
        /// </summary>
        public override void SetHighContrast()
        {
            if (SystemInformation.HighContrast)
            {
               
                   this.BackColor = System.Drawing.Color.Transparent;

            }
            else
            {
               
                   // Reads the stored flag rather than the current BackColor, because
                   // high-contrast mode may have overwritten the Gainsboro value.
                   if (m_isOdd)
                        this.BackColor = System.Drawing.Color.Gainsboro;
                   else
                        this.BackColor = System.Drawing.Color.Transparent;

            }

            
        }
    }
}
