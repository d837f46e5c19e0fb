/*
 * A settings row made of three bordered panels: a parameter label, a default-text label, and a
 * panel holding an On and an Off radio button. Most public properties forward straight to those
 * child controls, so a form designer can style each part. Value reads and writes the on/off choice
 * through the radio buttons. Clicks on the panels or labels move focus to whichever radio button
 * is checked. isOdd and SetHighContrast both set the row background and share m_isOdd, so the
 * alternating colour can be restored after high contrast ends.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace View.BaseControl
{
    /// <summary>
    /// 参数设置项(选择型)界面控件
    /// </summary>
    public partial class ParameterOnOffControl : BaseHighContrastUserControl
    {
        #region 字段
        /// <summary>
        /// Holds the alternating-row flag written by isOdd, so SetHighContrast can reapply
        /// Gainsboro without the caller passing it again.
        /// </summary>
        private bool m_isOdd = false;
        #endregion


        /// <summary>
        /// 参数设置项(选择型)界面控件
        /// </summary>
        public ParameterOnOffControl()
        {
            // Must run before any property is touched, because every property dereferences the
            // child controls it creates and the click handlers it wires.
            InitializeComponent();
        }
        #region 属性
        /// <summary>
        /// 第一部份 标签文字
        /// </summary>
        [Category("Parameter")]
        [Localizable(true)]
        [Description("ParameterText")]
        public String ParameterText
        {
            get
            {
                // TrimEnd with an empty array trims trailing whitespace, so "Speed  " is stored
                // and returned as "Speed". The setter calls it on value, so value must not be
                // null.
                return this.lblParam.Text.TrimEnd(new char[0]);
            }
            set
            {
                this.lblParam.Text = value.TrimEnd(new char[0]);
            }
        }
        /// <summary>
        /// 第一部份 标签大小
        /// </summary>
        [Category("Parameter")]
        [Localizable(true)]
        [DescriptionAttribute("ParameterSize")]
        public Size ParameterSize
        {
            set
            {
                // The panel takes the full size and the label is one pixel smaller per side when a
                // FixedSingle border is present. For example, 120x30 gives a 119x29 label, or a
                // 120x30 label without a border.
                this.panelHead1.Size = value;
                // The border style is read at the moment of assignment, so changing
                // ParameterBorderVisible afterwards does not resize the label again.
                int subValue = this.panelHead1.BorderStyle == BorderStyle.FixedSingle ? 1 : 0;
                this.lblParam.Size = new Size(value.Width - subValue, value.Height - subValue);
            }
            get
            {
                return this.panelHead1.Size;
            }
        }
        /// <summary>
        /// 第一部份 标签是否自动调整大小
        /// </summary>
        [DefaultValue(false)]
        [Category("Parameter")]
        [DescriptionAttribute("ParameterAutoSize")]
        [Localizable(true)]
        public bool ParameterAutoSize
        {
            set
            {
                // When true, the label sizes itself to its text, which can override the size set
                // through ParameterSize.
                this.lblParam.AutoSize = value;
            }
            get
            {
                return this.lblParam.AutoSize;
            }
        }
        /// <summary>
        /// 第一部份 Label
        /// </summary>
        [Category("Parameter")]
        [Localizable(true)]
        [DescriptionAttribute("ParameterLabel")]
        public Label ParameterLabel
        {
            set
            {
                // Only the field is replaced. The label added to panelHead1 by InitializeComponent
                // stays in that panel, and later property calls act on the new object.
                this.lblParam = value;
            }
            get
            {
                return this.lblParam;
            }
        }
        /// <summary>
        /// 第一部份 标签字体
        /// </summary>
        [DescriptionAttribute("ParameterFont")]
        [Localizable(true)]
        [Category("Parameter")]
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
        /// <summary>
        /// 第一部份 标签位置
        /// </summary>
        [Localizable(true)]
        [DescriptionAttribute("ParameterLocation")]
        [Category("Parameter")]
        public Point ParameterLocation
        {
            set
            {
                this.lblParam.Location = value;
            }
            get
            {
                return this.lblParam.Location;
            }
        }
        /// <summary>
        /// 第一部份 标签背景色
        /// </summary>
        [DescriptionAttribute("ParameterBackColor")]
        [Category("Parameter")]
        [Localizable(true)]
        public Color ParameterBackColor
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
        /// <summary>
        /// 第一部份 标签边框是否可见
        /// </summary>
        [Localizable(true)]
        [DescriptionAttribute("ParameterBorderVisible")]
        [DefaultValue(true)]
        [Category("Parameter")]
        public bool ParameterBorderVisible
        {
            get
            {
                // Any style other than None reports true, so a Fixed3D border would also read as
                // visible.
                return (BorderStyle.None == this.panelHead1.BorderStyle ? false : true);
            }
            set
            {
                // Writes only FixedSingle or None, and it does not change the label size computed
                // by ParameterSize.
                this.panelHead1.BorderStyle = value ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None;
            }
        }
        /// <summary>
        /// 第二部分 默认信息文字
        /// </summary>
        [Localizable(true)]
        [DescriptionAttribute("DefaultText")]
        [Category("DefaultText")]
        public String DefaultText
        {
            set
            {
                // Unlike ParameterText, this text is stored and returned without trimming.
                this.lblDefault.Text = value;
            }
            get
            {
                return this.lblDefault.Text;
            }
        }
        /// <summary>
        /// 第二部分 默认信息标签大小
        /// </summary>
        [DescriptionAttribute("DefaultTextSize")]
        [Localizable(true)]
        [Category("DefaultText")]
        public Size DefaultTextSize
        {
            set
            {
                this.panelHead2.Size = value;
                // Uses the same one-pixel border adjustment as ParameterSize, for example 200x30
                // with a border gives a 199x29 label.
                int subValue = this.panelHead2.BorderStyle == BorderStyle.FixedSingle ? 1 : 0;
                this.lblDefault.Size = new Size(value.Width - subValue, value.Height - subValue);
            }
            get
            {
                return this.panelHead2.Size;
            }
        }
        /// <summary>
        /// 第二部分 默认信息标签是否自动调整大小
        /// </summary>
        [Localizable(true)]
        [DescriptionAttribute("DefaultTextAutoSize")]
        [DefaultValue(false)]
        [Category("DefaultText")]
        public bool DefaultTextAutoSize
        {
            set
            {
                this.lblDefault.AutoSize = value;
            }
            get
            {
                return this.lblDefault.AutoSize;
            }
        }
        /// <summary>
        /// 第二部分 默认信息 Label
        /// </summary>
        [Localizable(true)]
        [DescriptionAttribute("DefaultTextLabel")]
        [Category("DefaultText")]
        public Label DefaultTextLabel
        {
            // Read-only, so the default-text label cannot be swapped the way ParameterLabel can.
            get
            {
                return this.lblDefault;
            }
        }
        /// <summary>
        /// 第二部分 默认信息标签字体
        /// </summary>
        [Localizable(true)]
        [DescriptionAttribute("DefaultFont")]
        [Category("DefaultText")]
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
        /// <summary>
        /// 第二部分 默认信息标签位置
        /// </summary>
        [Localizable(true)]
        [DescriptionAttribute("DefaultTextLocation")]
        [Category("DefaultText")]
        public Point DefaultTextLocation
        {
            set
            {
                this.lblDefault.Location = value;
            }
            get
            {
                return this.lblDefault.Location;
            }
        }
        /// <summary>
        /// 第二部分 默认信息标签背景色
        /// </summary>
        [DescriptionAttribute("DefaultTextBackColor")]
        [Category("DefaultText")]
        [Localizable(true)]
        public Color DefaultTextBackColor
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
        /// <summary>
        /// 第二部分 默认信息标签边框是否可见
        /// </summary>
        [DefaultValue(true)]
        [DescriptionAttribute("DefaultTextBorderVisible")]
        [Category("DefaultText")]
        [Localizable(true)]
        public bool DefaultTextBorderVisible
        {
            get
            {
                return (BorderStyle.None == this.panelHead2.BorderStyle ? false : true);
            }
            set
            {
                this.panelHead2.BorderStyle = value ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None;
            }
        }
        /// <summary>
        /// 第三部分 设置项整体大小
        /// </summary>
        [Category("Setting")]
        [DescriptionAttribute("SettingSize")]
        [Localizable(true)]
        public Size SettingSize
        {
            set
            {
                // Resizes only the container; the radio buttons keep their own positions and
                // sizes.
                this.panelHead3.Size = value;
            }
            get
            {
                return this.panelHead3.Size;
            }
        }
        /// <summary>
        /// 第三部分 设置项整体背景色
        /// </summary>
        [DescriptionAttribute("SettingBackColor")]
        [Category("Setting")]
        [Localizable(true)]
        public Color SettingBackColor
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
        /// <summary>
        /// 第三部分 设置项整体边框是否可见
        /// </summary>
        [Localizable(true)]
        [DescriptionAttribute("SettingBorderVisible")]
        [DefaultValue(true)]
        [Category("Setting")]
        public bool SettingBorderVisible
        {
            get
            {
                return (BorderStyle.None == this.panelHead3.BorderStyle ? false : true);
            }
            set
            {
                this.panelHead3.BorderStyle = value ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None;
            }
        }
        /// <summary>
        /// 两个RadioButton的设置 true打开 false关闭
        /// </summary>
        public bool Value
        {
            get
            {
                // Only the On button decides the result, so the state where neither button is
                // checked also reads as false.
                if (this.radioButton_On.Checked)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                // Checking one button is enough, because both are automatic radio buttons in the
                // same panel and checking one clears the other.
                if (value)
                {
                    this.radioButton_On.Checked = true;
                }
                else
                {
                    this.radioButton_Off.Checked = true;
                }
            }
        }
        /// <summary>
        /// 设置y轴坐标
        /// </summary>
        [DescriptionAttribute("SettingLocationY")]
        [Localizable(true)]
        [Category("Setting")]
        public int SettingLocationY
        {
            get
            {
                // Only the On button's Y is read; the setter keeps both buttons on the same Y, so
                // either would give the same value after a set.
                return this.radioButton_On.Location.Y;
            }
            set
            {
                // Each button keeps its own X and moves only vertically.
                this.radioButton_On.Location = new Point(this.radioButton_On.Location.X, value);
                this.radioButton_Off.Location = new Point(this.radioButton_Off.Location.X, value);
            }
        }
        public bool isOdd
        {
            get
            {
                return this.m_isOdd;
            }
            set
            {
                // Applies the colour at once, even under high contrast, until SetHighContrast next
                // runs.
                this.m_isOdd = value;
                if (value)
                    this.BackColor = Color.Gainsboro;
                else
                    this.BackColor = Color.Transparent;
            }
        }

        #endregion
        /// <summary>
        /// Exposes the radio-button container so callers can reach or arrange its contents
        /// directly.
        /// </summary>
        public Panel getSettingPannel()
        {
            return this.panelHead3;
        }
        /// <summary>
        /// true returns the On button and false returns the Off button.
        /// </summary>
        public RadioButton RadioButton(bool onOrOff)
        {
            return onOrOff ? this.radioButton_On : this.radioButton_Off;
        }
        #region 事件

        /// <summary>
        /// Wired to all three panels and both labels. It never changes Value; it only moves
        /// keyboard focus to the checked button. If neither button is checked or one is already
        /// focused, nothing happens.
        /// </summary>
        private void onMouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!this.radioButton_On.Focused && !this.radioButton_Off.Focused)
            {
                if (this.radioButton_On.Checked)
                {
                    this.radioButton_On.Focus();
                }
                else if (this.radioButton_Off.Checked)
                {
                    this.radioButton_Off.Focus();
                }
            }
        }

        #endregion

        /// <summary>
        /// Under system high contrast the row is always Transparent. Otherwise the colour chosen by
        /// isOdd is restored from m_isOdd: Gainsboro when true, Transparent when false.
        /// </summary>
        public override void SetHighContrast()
        {
            if (System.Windows.Forms.SystemInformation.HighContrast)
            {
                this.BackColor = Color.Transparent;
            }
            else
            {
                if (this.m_isOdd)
                    this.BackColor = Color.Gainsboro;
                else
                    this.BackColor = Color.Transparent;
            }
        }
    }
}
