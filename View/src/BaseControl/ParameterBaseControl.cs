/*
 * Shows one table row of three header cells (parameter name, default value and current setting),
 * each a bordered panel holding one label, and exposes their text, size, font, position, color and
 * border as designer properties. Most properties forward to a label, while the size, back color
 * and border properties act on the surrounding panel. The three size setters resize the panel
 * first and then shrink the label inside it by the border thickness, unless the label auto-sizes.
 * The isOdd setter and SetHighContrast share m_isOdd and apply the same rule to the row
 * background: Gainsboro for odd rows, transparent for even rows or when Windows high contrast is
 * on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace View.BaseControl
{
    public partial class ParameterBaseControl : BaseHighContrastUserControl
    {
        public ParameterBaseControl()
        {
            InitializeComponent();
        }
        #region 参数显示属性
        [Category("Parameter"), Localizable(true)]
        [Description("ParameterText")]
        public string ParameterText
        {
            get 
            {
                // Trailing whitespace is trimmed both when read and when written, so a value like
                // "Gain  " comes back as "Gain".
                return lblParam.Text.TrimEnd();
            }
            set
            {
                // A null value throws here, because TrimEnd is called on it before it reaches the
                // label.
                lblParam.Text = value.TrimEnd();
            }
        } 

        [Category("Parameter"), Localizable(true)]
        [Description("ParameterSize")]
        public System.Drawing.Size ParameterSize
        {
            get 
            {
                return panelHead1.Size;
            }
            set
            {
                // The panel takes the full size and the label is then inset to fit inside the
                // border.
                this.panelHead1.Size = value;  
                // a is the border thickness in pixels: 1 when the panel draws a FixedSingle
                // border, 0 when the border is None. For example, a size of 200x28 with a border
                // gives a 199x27 label. The border state is read only at this moment, so toggling
                // ParameterBorderVisible later does not resize the label.
                int a=this.panelHead1.BorderStyle== BorderStyle.FixedSingle?1:0;
                this.lblParam.Size = new System.Drawing.Size(value.Width-a, value.Height-a);

            }
        }
        [Category("Parameter"), Localizable(true)]
        [Description("ParameterAutoSize"),DefaultValue(false)]
        public bool ParameterAutoSize 
        {
            get
            {
                return this.lblParam.AutoSize;
            }
            set
            {
                // When true, the label sizes itself to its text and no longer follows the size set
                // through ParameterSize.
                this.lblParam.AutoSize = value;
            }
        }
        [Category("Parameter"), Localizable(true)]
        [Description("ParameterLabel")]
        public System.Windows.Forms.Label ParameterLabel
        {
            get 
            {
                return this.lblParam;
            }
            set
            {
                // Only the field is replaced. The new label is not added to panelHead1, and the
                // old label stays in the panel's Controls. After this, the other Parameter
                // properties act on the new label while the old one is still drawn.
                this.lblParam = value;
            }
        }

        [Category("Parameter"), Localizable(true)]
        [Description("ParameterFont")]
        public System.Drawing.Font ParameterFont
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
        [Category("Parameter"), Localizable(true)]
        [Description("ParameterLocation")]
        public System.Drawing.Point ParameterLocation
        {
            get 
            {
                return this.lblParam.Location;
            }
            set
            {
                // The position is relative to panelHead1, not to this control.
                this.lblParam.Location = value;
            }
        }
        [Category("Parameter"), Localizable(true)]
        [Description("ParameterBackColor")]
        public System.Drawing.Color ParameterBackColor
        {
            get
            {
                return this.panelHead1.BackColor;
            }
            set
            {
                // The color goes to the panel, not the label. The label's back color is
                // transparent, so the panel color shows through behind the text.
                this.panelHead1.BackColor = value;
            }
        }
        [Category("Parameter"), Localizable(true)]
        [DefaultValue(true)]
        [Description("ParameterBorderVisible")]
        public bool ParameterBorderVisible
        {
            get 
            {
                // Any style other than None reads as visible, while the setter only ever writes
                // FixedSingle or None.
                return this.panelHead1.BorderStyle != BorderStyle.None;
            }
            set
            {
                this.panelHead1.BorderStyle =value? BorderStyle.FixedSingle: BorderStyle.None ;
            }
        }
        #endregion
        #region 默认值显示属性
        [Category("DefaultText")]
        [Description("DefaultText")]
        [Localizable(true)]
        public string DefaultText 
        {
            get 
            {
                return lblDefault.Text;
            }
            set
            {
                this.lblDefault.Text = value;
            }
        }

        [Category("DefaultText"), Localizable(true)]
        [Description("DefaultTextSize")]
        public System.Drawing.Size DefaultTextSize
        {
            get
            {
                return panelHead2.Size;
            }
            set
            {
                // The same one-pixel inset rule as ParameterSize: a 200x28 size with a border
                // gives a 199x27 label.
                this.panelHead2.Size = value;
                int a = this.panelHead2.BorderStyle == BorderStyle.FixedSingle ? 1 : 0;
                this.lblDefault.Size = new System.Drawing.Size(value.Width - a, value.Height-a);
            }
        }
        [Category("DefaultText"), Localizable(true)]
        [Description("DefaultTextAutoSize"),DefaultValue(false)]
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
        [Category("DefaultText"), Localizable(true)]
        [Description("DefaultTextLabel")]
        public System.Windows.Forms.Label DefaultTextLabel
        {
            // Read-only, unlike ParameterLabel, so the default-value label cannot be swapped out
            // from outside.
            get
            {
                return this.lblDefault;
            }
        }
        [Category("DefaultText"), Localizable(true)]
        [Description("DefaultFont")]
        public System.Drawing.Font DefaultTextFont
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
        
        [Category("DefaultText"), Localizable(true)]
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
        [Category("DefaultText"), Localizable(true)]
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
        [Category("DefaultText"), Localizable(true)]
        [DefaultValue(true)]
        [Description("DefaultTextBorderVisible")]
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
        #endregion

        #region Setting 值显示属性
        [Category("Setting"), Localizable(true)]
        [Description("SettingText")]
        public string Setting 
        {
            get 
            {
                return lblSetting.Text;
            }
            set
            {
                lblSetting.Text = value;
            }
        }

        [Category("Setting"), Localizable(true)]
        [Description("SettingSize")]
        public System.Drawing.Size SettingSize
        {
            get
            {
                return panelHead3.Size;
            }
            set
            {
                this.panelHead3.Size = value;
                // When the label auto-sizes, only the panel is resized and the label keeps the
                // size its text gives it.
                if (!this.lblSetting.AutoSize)
                {
                    int a = this.panelHead3.BorderStyle == BorderStyle.FixedSingle ? 1 : 0;
                    // Unlike the other two cells, this subtracts the border twice. A 200x28 panel
                    // with a border gives a 198x26 label, which matches the label size set at
                    // design time.
                    this.lblSetting.Size = new System.Drawing.Size(value.Width - 2 * a, value.Height - 2 * a);
                }
            }
        }


        /// <summary>
        /// Changes only the label width and leaves panelHead3 as it is. The value is ignored while
        /// SettingAutoSize is true, and the getter still returns the label's actual width.
        /// </summary>
        public int SettingWidth
        {
            get
            {
                return this.lblSetting.Width;
            }
            set
            {
                if (!this.lblSetting.AutoSize)
                    this.lblSetting.Width = value;
            }
        }


        [Category("Setting"), Localizable(true)]
        [Description("SettingAutoSize"),DefaultValue(false)]
        public bool SettingAutoSize
        {
            get
            {
                return this.lblSetting.AutoSize;
            }
            set
            {
                this.lblSetting.AutoSize = value;
            }
        }
        [Category("Setting"), Localizable(true)]
        [Description("SettingLabel")]
        public Label SettingLabel
        {
            get 
            {
                return this.lblSetting;
            }
        }
        [Category("Setting"), Localizable(true)]
        [Description("SettingFont")]
        public Font SettingFont
        {
            get 
            {
                return this.lblSetting.Font;
            }
            set
            {
                this.lblSetting.Font = value;
            }
        }
        [Category("Setting"), Localizable(true)]
        [Description("SettingLocation")]
        public Point SettingLocation
        {
            get 
            {
                return this.lblSetting.Location;
            }
            set
            {
                this.lblSetting.Location = value;
            }
        }
        [Category("Setting"), Localizable(true)]
        [Description("SettingBackColor")]
        public System.Drawing.Color SettingBackColor
        {
            get
            {
                return this.panelHead3.BackColor;
            }
            set
            {
                this.panelHead3.BackColor = value;
            }
        }
        [Category("Setting"), Localizable(true)]
        [Description("SettingBorderVisible"),DefaultValue(true)]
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
        #endregion

        /// <summary>
        /// 提供外部访问SETTING控件面板的方法
        /// </summary>
        public Panel getSettingPannel()
        {
            // Returns the setting cell's panel itself, so callers can add controls to that cell or
            // change it directly.
            return this.panelHead3;
        }

        /// <summary>
        /// Shared by the isOdd setter and SetHighContrast, so the striping can be reapplied later
        /// without the caller passing the row parity again.
        /// </summary>
        private bool m_isOdd = false;
        /// <summary>
        /// 当前行为奇数行
        /// </summary>
        public bool isOdd
        {
            get 
            {
                return this.m_isOdd;
            }
            set 
            {
                this.m_isOdd = value;
                // High contrast takes precedence: the row background stays transparent even for
                // odd rows, so the system colors are not covered.
                if (SystemInformation.HighContrast)
                    this.BackColor = System.Drawing.Color.Transparent;
                else 
                {
                    if (value)
                        this.BackColor = System.Drawing.Color.Gainsboro;
                    else
                        this.BackColor = System.Drawing.Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Recomputes the background from the stored m_isOdd using the same rule as the isOdd
        /// setter, so it gives the right color after the high-contrast setting has changed.
        /// </summary>
        public override void SetHighContrast()
        {
            if (SystemInformation.HighContrast)
                this.BackColor = System.Drawing.Color.Transparent;
            else 
            {
                if (m_isOdd)
                    this.BackColor = System.Drawing.Color.Gainsboro;
                else
                    this.BackColor = System.Drawing.Color.Transparent;
            }
        }
    }
    
}
