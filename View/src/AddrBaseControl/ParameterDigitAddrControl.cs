/*
 * A WinForms row control that shows a parameter caption, a default-value caption and an entry area
 * in which one numeric value is edited through two spinners, one with its Hexadecimal flag set and
 * one without. The constructor links the two spinners so that leaving either box or clicking its
 * arrows copies its value into the other. The shared value, range, increment, visibility and
 * enabled properties write both spinners, while their getters read only the decimal one. setRange
 * and setIndividualRange load protocol-specific limits through those same properties, with DMR
 * group addresses using a two-entry range map instead. isOdd and SetHighContrast together choose
 * the row background.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using View.Profile;

namespace View.AddrBaseControl
{
    /// <summary>
    /// Holds three bordered panels: panelHead1 with the caption label, panelHead2 with the
    /// default-text label, and panelHead3 with both spinners, the unit label and label1. Most
    /// public properties pass straight through to one of these children, so changing a child's
    /// designer settings changes what the property returns.
    /// </summary>
    public class ParameterDigitAddrControl : View.BaseControl.BaseHighContrastUserControl
    {
        /// <summary>
        /// InitializeComponent must run first, because every later line uses the spinner fields it
        /// creates.
        /// </summary>
        public ParameterDigitAddrControl()
        {
            InitializeComponent();

            // Gives the decimal spinner the focus inside this control when the control is
            // activated, so typing goes to the decimal box first.
            this.ActiveControl = NumericUpDown_ValueDec;

            // The same handler serves both arrow clicks and focus loss, so a value reaches the
            // other box whether the user steps it with the buttons or types it and leaves.
            NumericUpDown_valueHex.UpDownClickChanged += new EventHandler(NumericUpDown_valueHex_LostFocus);
            NumericUpDown_valueHex.LostFocus += new EventHandler(NumericUpDown_valueHex_LostFocus);
            NumericUpDown_ValueDec.UpDownClickChanged += new EventHandler(NumericUpDown_ValueDec_LostFocus); 
            NumericUpDown_ValueDec.LostFocus += new EventHandler(NumericUpDown_ValueDec_LostFocus);
        }

        /// <summary>
        /// Copies in one direction only, from the decimal box into the hex box. Whichever box was
        /// edited last therefore sets the shared value, and the Value property later reads it back
        /// from the decimal box.
        /// </summary>
        private void NumericUpDown_ValueDec_LostFocus(object sender, EventArgs e)
        {
            NumericUpDown_valueHex.Value = NumericUpDown_ValueDec.Value;
        }

        /// <summary>
        /// Mirror of the handler above: copies the hex box's value into the decimal box when the
        /// hex box loses focus or its arrows are clicked.
        /// </summary>
        private void NumericUpDown_valueHex_LostFocus(object sender, EventArgs e)
        {
            NumericUpDown_ValueDec.Value = NumericUpDown_valueHex.Value;
        }

        #region 参数设定

        /// <summary>
        /// 获取或设置参数描述显示的文本
        /// </summary>
        [Localizable(true)]
        [Description("ParameterText")]
        [Category("Parameter")]
        public string ParameterText
        {
            set
            {
                // Trailing whitespace is trimmed both when storing and when reading, so "Channel
                // " is shown and returned as "Channel". TrimEnd is called on the incoming value,
                // so a null value throws instead of clearing the label.
                this.lblParam.Text = value.TrimEnd();
            }
            get
            {
                return this.lblParam.Text.TrimEnd();
            }
        }

        /// <summary>
        /// 获取或设置参数描述区域的大小
        /// </summary>
        [Description("ParameterSize")]
        [Category("Parameter")]
        public Size ParameterSize
        {
            set
            {
                // The panel takes the full size and the label inside it is shrunk by one pixel per
                // axis when the panel has a single border. Example: 120x24 with FixedSingle gives
                // a 119x23 label; with no border the label is 120x24.
                this.panelHead1.Size = value;
                // The margin is read from the panel's current border style, so
                // ParameterBorderVisible should be set before ParameterSize for the label size to
                // match.
                int borderMargin = (this.panelHead1.BorderStyle == BorderStyle.FixedSingle ? 1 : 0);
                this.lblParam.Size = new Size(value.Width - borderMargin, value.Height - borderMargin);
            }
            get
            {
                return this.panelHead1.Size;
            }
        }

        /// <summary>
        /// 获取或设置参数文本是否根据文本长度变化文本框大小
        /// </summary>
        [Description("ParameterAutoSize")]
        [Category("Parameter")]
        [DefaultValue(false)]
        public bool ParameterAutoSize
        {
            set
            {
                // With AutoSize on, the label resizes to its text and may no longer fill the size
                // set by ParameterSize.
                this.lblParam.AutoSize = value;
            }
            get
            {
                return this.lblParam.AutoSize;
            }
        }

        /// <summary>
        /// 获取参数描述区域的Label对象
        /// </summary>
        [Description("ParameterLabel")]
        [Category("Parameter")]
        public Label ParameterLabel
        {
            get
            {
                return this.lblParam;
            }
            set
            {
                lblParam = value;
            }
        }

        /// <summary>
        /// 获取或设置参数描述区域的文本种类
        /// </summary>
        [Description("ParameterFont")]
        [Category("Parameter")]
        public Font ParameterFont
        {
            set
            {
                this.lblParam.Font = value;
            }
            get
            {
                return this.lblParam.Font;
            }
        }


        /// <summary>
        /// 获取或设置参数描述区域的显示位置
        /// </summary>
        [Description("ParameterLocation")]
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
        /// 获取或设置参数描述区域的背景颜色
        /// </summary>
        [Description("ParameterBackColor")]
        [Category("Parameter")]
        public Color ParameterBackColor
        {
            set
            {
                // Colours the panel rather than the label; the designer makes the label background
                // transparent, so the panel colour shows through behind the text.
                this.panelHead1.BackColor = value;
            }
            get
            {
                return this.panelHead1.BackColor;
            }
        }

        /// <summary>
        /// 参数描述区域边框线的显示（True:显示 False:不显示）
        /// </summary>
        [Description("ParameterBorderVisible")]
        [Category("Parameter")]
        [DefaultValue(true)]
        public bool ParameterBorderVisible
        {
            set
            {
                // True maps to FixedSingle and false to None. The getter reports visible for any
                // style other than None, so a Fixed3D border would also read as true.
                this.panelHead1.BorderStyle = value == true ? BorderStyle.FixedSingle : BorderStyle.None;
            }
            get
            {
                return this.panelHead1.BorderStyle == BorderStyle.None ? false : true;
            }
        }

        #region
        /// <summary>
        /// Backing flag for isSecondParameter; it only records the last value set and is not read
        /// anywhere else in this class.
        /// </summary>
        private bool m_isSecondParameter = false;
        public bool isSecondParameter
        {
            get
            {
                return m_isSecondParameter;
            }
            set
            {
                m_isSecondParameter = value;
                // Only a true value changes the layout. Setting false stores the flag but leaves
                // the indent and font as they were.
                if (value)
                {
                    // Indents the caption to at least x = 18 while keeping its vertical position,
                    // so a caption at x = 5 moves to x = 18 and one at x = 30 stays put.
                    if (this.ParameterLocation.X < 18)
                        this.ParameterLocation = new Point(18, this.ParameterLocation.Y);
                    // Replaces the caption font with a new Font object on every true assignment,
                    // overriding any ParameterFont set earlier.
                    this.ParameterFont = new Font("Trebuchet MS", 10.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                }
            }
        }
        #endregion

        #endregion

        #region 缺省设定

        /// <summary>
        /// 获取或设置默认文章显示的文本
        /// </summary>
        [Description("DefaultText")]
        [Localizable(true)]
        [Category("DefaultText")]
        public string DefaultText
        {
            set
            {
                this.lblDefault.Text = value;
            }
            get
            {
                return this.lblDefault.Text;
            }
        }

        /// <summary>
        /// 获取或设置默认文本区域的大小
        /// </summary>
        [Description("DefaultTextSize")]
        [Category("DefaultText")]
        public Size DefaultTextSize
        {
            set
            {
                // Sized the same way as ParameterSize: the label is one pixel smaller per axis
                // than the panel when the panel has a FixedSingle border.
                this.panelHead2.Size = value;
                int borderMargin = (this.panelHead2.BorderStyle == BorderStyle.FixedSingle ? 1 : 0);
                this.lblDefault.Size = new Size(value.Width - borderMargin, value.Height - borderMargin);
            }
            get
            {
                return this.panelHead2.Size;
            }
        }

        /// <summary>
        /// 获取或设置默认文本是否根据文本长度变化文本框大小
        /// </summary>
        [Description("DefaultTextAutoSize")]
        [Category("DefaultText")]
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
        /// 获取默认值区域的Label对象
        /// </summary>
        [Description("DefaultTextLabel")]
        [Category("DefaultText")]
        public Label DefaultTextLabel
        {
            get
            {
                return this.lblDefault;
            }
        }

        /// <summary>
        /// 获取或设置默认文本的显示字体
        /// </summary>
        [Description("DefaultFont")]
        [Category("DefaultText")]
        public Font DefaultTextFont
        {
            set
            {
                this.lblDefault.Font = value;
            }
            get
            {
                return this.lblDefault.Font;
            }
        }

        /// <summary>
        /// 获取或设置默认文本的显示位置
        /// </summary>
        [Description("DefaultTextLocation")]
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
        /// 获取或设置默认文本背景颜色
        /// </summary>
        [Description("DefaultTextBackColor")]
        [Category("DefaultText")]
        public Color DefaultTextBackColor
        {
            set
            {
                this.panelHead2.BackColor = value;
            }
            get
            {
                return this.panelHead2.BackColor;
            }
        }

        /// <summary>
        /// 默认文本边框线的显示（True:显示 False:不显示）
        /// </summary>
        [Description("DefaultTextBorderVisible")]
        [Category("DefaultText")]
        [DefaultValue(true)]
        public bool DefaultTextBorderVisible
        {
            set
            {
                // Same mapping as ParameterBorderVisible, applied to the default-text panel.
                this.panelHead2.BorderStyle = value == true ? BorderStyle.FixedSingle : BorderStyle.None;
            }
            get
            {
                return this.panelHead2.BorderStyle == BorderStyle.None ? false : true;
            }
        }
        #endregion

        /// <summary>
        /// 多范围选择。
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Category("Setting")]
        [Description("MultiRange")]
        public bool MultiRange
        {
            get 
            {
                // Reads only the decimal spinner; the setter keeps both spinners equal, so they
                // agree as long as the flag is changed only through this property.
                return this.NumericUpDown_ValueDec.MultiRange;
            }
            set 
            {
                this.NumericUpDown_ValueDec.MultiRange = value;
                this.NumericUpDown_valueHex.MultiRange = value;
            }
        }

        public bool setRangeMap(System.Collections.Generic.Dictionary<decimal, decimal> RangeMap)
        {
            // Hands the same dictionary to both spinners. Because && short-circuits, the hex
            // spinner is not given the map at all when the decimal spinner returns false, and the
            // method returns false.
            return NumericUpDown_ValueDec.setRangeMap(RangeMap) && NumericUpDown_valueHex.setRangeMap(RangeMap);
        }

        /// <summary>
        /// 获取或设置控件可以显示的最大值
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Category("Setting")]
        [Description("Maximum")]
        public decimal Maximum
        {
            set
            {
                // Both spinners receive the same limit so the two views accept the same range, and
                // the getter reads the decimal spinner as the reference copy.
                this.NumericUpDown_ValueDec.Maximum = value;
                this.NumericUpDown_valueHex.Maximum = value;
            }
            get
            {
                return this.NumericUpDown_ValueDec.Maximum;
            }
        }

          /// <summary>
        /// 获取或设置控件可以显示的最小值
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Category("Setting")]
        [Description("Minimum")]
        public decimal Minimum
        {
            set
            {
                this.NumericUpDown_ValueDec.Minimum = value;
                this.NumericUpDown_valueHex.Minimum = value;
            }
            get
            {
                return this.NumericUpDown_ValueDec.Minimum;
            }
        }

        /// <summary>
        /// 获取或设置控件显示的数字
        /// </summary>
        [Category("Setting")]
        [Bindable(true)]
        [Description("Value")]
        public decimal Value
        {
            set
            {
                // Writing both boxes directly keeps them in step without waiting for a focus
                // change or arrow click.
                this.NumericUpDown_ValueDec.Value = value;
                this.NumericUpDown_valueHex.Value = value;
            }
            get
            {
                // The decimal spinner is treated as the source of truth for the shared value.
                return this.NumericUpDown_ValueDec.Value;
            }
        }

        /// <summary>
        /// 获取或设置应在控件中显示的十进制值的小数位数
        /// </summary>
        [Category("Setting")]
        [Description("DecimalPlaces")]
        [DefaultValue(0)]
        public int DecimalPlaces
        {
            set
            {
                this.NumericUpDown_ValueDec.DecimalPlaces = value;
                this.NumericUpDown_valueHex.DecimalPlaces = value;
            }
            get
            {
                return this.NumericUpDown_ValueDec.DecimalPlaces;
            }
        }

        /// <summary>
        /// 获取或设置该数与 System.Windows.Forms.UpDownBase.UpButton() 或
        ///     System.Windows.Forms.UpDownBase.DownButton() 方法调用一次的递增/递减量。
        /// </summary>
        [Category("Setting")]
        [Description("Increment")]
        public decimal Increment
        {
            set
            {
                this.NumericUpDown_ValueDec.Increment = value;
                this.NumericUpDown_valueHex.Increment = value;
            }
            get
            {
                return this.NumericUpDown_ValueDec.Increment;
            }
        }

        #region 各种设定

        /// <summary>
        /// 获取或设置参数设定区域的大小
        /// </summary>
        [Description("SettingSize")]
        [Category("Setting")]
        public Size SettingSize
        {
            set
            {
                // Resizes only the surrounding panel; the spinners and labels inside keep their
                // own sizes and positions.
                this.panelHead3.Size = value;
            }
            get
            {
                return this.panelHead3.Size;
            }
        }

        /// <summary>
        /// 获取或设置参数设定的Numeric是否根据文本长度变化文本框大小
        /// </summary>
        [Description("SettingAutoSize")]
        [Category("Setting")]
        [DefaultValue(false)]
        public bool SettingAutoSize
        {
            set
            {
                // Affects only the decimal spinner; the hex spinner keeps its designer sizing.
                this.NumericUpDown_ValueDec.AutoSize = value;
            }
            get
            {
                return this.NumericUpDown_ValueDec.AutoSize;
            }
        }

        /// <summary>
        /// 获取参数设定的Numeric
        /// </summary>
        [Description("NumbericUpDown")]
        [Category("Setting")]
        public Raldafen.Controls.PPSNumericUpDown NumericUpDown
        {
            get
            {
                // Exposes the decimal spinner itself, so callers can change it without the
                // matching change reaching the hex spinner.
                return this.NumericUpDown_ValueDec;
            }
        }

        public Raldafen.Controls.PPSNumericUpDown NumericUpDownHex
        {
            get
            {
                return this.NumericUpDown_valueHex;
            }
        }

        /// <summary>
        /// 获取或设置参数设定的字体种类
        /// </summary>
        [Description("SettingFont")]
        [Category("Setting")]
        public Font SettingFont
        {
            set
            {
                // Only the decimal spinner gets the new font; the hex spinner and the labels keep
                // theirs.
                this.NumericUpDown_ValueDec.Font = value;
            }
            get
            {
                return this.NumericUpDown_ValueDec.Font;
            }
        }

        /// <summary>
        /// 获取或设置参数设定的显示位置
        /// </summary>
        [Description("SettingLocation")]
        [Category("Setting")]
        public Point SettingLocation
        {
            set
            {
                // The decimal spinner takes the full point, the hex spinner keeps its own X and
                // takes only the Y, and both labels sit 3 pixels lower. Example: setting (10, 4)
                // puts the decimal box at (10, 4), the hex box at (its X, 4) and the labels at
                // (their X, 7).
                this.NumericUpDown_ValueDec.Location = value;
                this.NumericUpDown_valueHex.Location = new Point(this.NumericUpDown_valueHex.Location.X, value.Y);
                this.label_unit.Location = new Point(this.label_unit.Location.X, value.Y + 3);
                this.label1.Location = new Point(this.label1.Location.X, value.Y + 3);
            }
            get
            {
                return this.NumericUpDown_ValueDec.Location;
            }
        }

        /// <summary>
        /// 获取或设置参数设定的背景颜色
        /// </summary>
        [Description("SettingBackColor")]
        [Category("Setting")]
        public Color SettingBackColor
        {
            set
            {
                this.panelHead3.BackColor = value;
            }
            get
            {
                return this.panelHead3.BackColor;
            }
        }

        /// <summary>
        /// 参数设定区域边框线的显示（True:显示 False:不显示）
        /// </summary>
        [Description("SettingBorderVisible")]
        [Category("Setting")]
        [DefaultValue(true)]
        public bool SettingBorderVisible
        {
            set
            {
                this.panelHead3.BorderStyle = value == true ? BorderStyle.FixedSingle : BorderStyle.None;
            }
            get
            {
                return this.panelHead3.BorderStyle == BorderStyle.None ? false : true;
            }
        }

        /// <summary>
        /// 获取或设置参数设定区域的可见性
        /// </summary>
        [Description("SettingVisible")]
        [Category("Setting")]
        public virtual bool SettingVisible
        {
            set
            {
                // Hides or shows both spinners together; the unit label and label1 stay as they
                // are.
                this.NumericUpDown_ValueDec.Visible = value;
                this.NumericUpDown_valueHex.Visible = value;
            }
            get
            {
                return this.NumericUpDown_ValueDec.Visible;
            }
        }

        /// <summary>
        /// 获取或设置参数的可用性
        /// </summary>
        [Description("SettingEnabled")]
        [Category("Setting")]
        [DefaultValue(true)]
        public virtual bool SettingEnabled
        {
            set
            {
                // Enables or disables both spinners so the user cannot change the value through
                // either box while the other is locked.
                this.NumericUpDown_ValueDec.Enabled = value;
                this.NumericUpDown_valueHex.Enabled = value;
            }
            get
            {
                return this.NumericUpDown_ValueDec.Enabled;
            }
        }

        /// <summary>
        /// 获取或设置显示单位
        /// </summary>
        [Category("Setting")]
        [DefaultValue("Unit")]
        [Description("Unit")]
        public string Unit
        {
            get
            {
                return this.label_unit.Text;
            }
            set
            {
                this.label_unit.Text = value;
            }
        }

        /// <summary>
        /// 获取Label对象
        /// </summary>
        [Category("Setting")]
        [Description("UnitLabel")]
        public Label UnitLabel
        {
            get
            {
                return this.label_unit;
            }
        }


        /// <summary>
        /// 显示单位的显示位置
        /// </summary>
        [Category("Setting")]
        [Description("UnitLocation")]
        public Point UnitLocation
        {
            set
            {
                this.label_unit.Location = value;
            }
            get
            {
                return this.label_unit.Location;
            }
        }
        
        #endregion

        #region 奇偶行区分
        /// <summary>
        /// Backing flag for isOdd; SetHighContrast also reads it to restore the row colour when
        /// high contrast is off.
        /// </summary>
        private bool m_isOdd = false;
        public bool isOdd
        {
            set
            {
                m_isOdd = value;
                // Alternating rows are marked by colour only: true gives a Gainsboro background
                // and false a transparent one. This setter does not check the high-contrast
                // setting, so a later SetHighContrast call is what clears the shading in
                // high-contrast mode.
                if (value)
                {
                    this.BackColor = Color.Gainsboro;
                }
                else
                {
                    this.BackColor = Color.Transparent;
                }
            }
            get
            {
                return m_isOdd;
            }
        }
        #endregion

        /// <summary>
        /// Returns the panel holding both spinners and the unit labels, so callers can place or add
        /// controls within the value area.
        /// </summary>
        public Panel getSettingPannel()
        {
            return this.panelHead3;
        }

        private void NumericUpDown_ValueDec_ValueChanged(object sender, EventArgs e)
        {
            this.NumericUpDown_valueHex.TextChanged += new System.EventHandler(this.NumericUpDown_valueHex_ValueChanged);
            this.NumericUpDown_valueHex.Value = NumericUpDown_ValueDec.Value;
            this.NumericUpDown_valueHex.TextChanged -= new System.EventHandler(this.NumericUpDown_valueHex_ValueChanged);
        }

        private void NumericUpDown_valueHex_ValueChanged(object sender, EventArgs e)
        {
            this.NumericUpDown_ValueDec.TextChanged -= new System.EventHandler(this.NumericUpDown_ValueDec_ValueChanged);
            this.NumericUpDown_ValueDec.Value = NumericUpDown_valueHex.Value;
            this.NumericUpDown_ValueDec.TextChanged += new System.EventHandler(this.NumericUpDown_ValueDec_ValueChanged);
        }

        /// <summary>
        /// Loads group-address limits for a protocol through the Minimum and Maximum properties, so
        /// both spinners change together. Protocols not listed leave the current limits as they
        /// are.
        /// </summary>
        public void setRange(ProtocolType pType)
        {
            if (pType == ProtocolType.MDC1200)
            {
                // Sets the lower limit before the upper one.
                this.Minimum = 57344;
                this.Maximum = 65535;
            }
            else if (pType == ProtocolType.DMR)
            {
                // The flag is set before the map is passed in. Other branches do not touch
                // MultiRange, so its current value, which the designer sets to true, stays in
                // place.
                this.MultiRange = true;
                System.Collections.Generic.Dictionary<decimal, decimal> _RangeMap = new System.Collections.Generic.Dictionary<decimal, decimal>();
                // Two entries: 0x0001 with 0xFFFCDF (decimal 1 with 16776415) and 0xFFFFF0 with
                // 0xFFFFFF (decimal 16777200 with 16777215).
                _RangeMap.Add(0x0001, 0xFFFCDF);
                _RangeMap.Add(0xFFFFF0, 0xFFFFFF);
                // The bool result is ignored, so a rejected map leaves the spinners with whatever
                // ranges they had.
                this.setRangeMap(_RangeMap);
            }
            else if (pType == ProtocolType.P25C || pType == ProtocolType.P25T)
            {
                // Both P25 variants share the same group range, decimal 1 to 65535.
                this.Minimum = 1;
                this.Maximum = 65535;
            }
            else if (pType == ProtocolType.P25CSubGroup_UniAddr || pType == ProtocolType.P25TSubGroup_UniAddr)
            {//SubGroupUniAddr
                // 0xFFF is 4095, so the range is 0 to 4095.
                this.Minimum = 0;
                this.Maximum = 0xFFF;
            }
        }

        /// <summary>
        /// Loads individual-address limits for a protocol, again through Minimum and Maximum.
        /// Unlike setRange, this never touches MultiRange or a range map, and unlisted protocols
        /// leave the limits unchanged.
        /// </summary>
        public void setIndividualRange(ProtocolType pType)
        {
            if (pType == ProtocolType.MDC1200 || pType == ProtocolType.DVOA)
            {
                this.Minimum = 0;
                // The upper limit 57343 sits one below the MDC1200 group minimum of 57344 used in
                // setRange.
                this.Maximum = 57343;
            }
            else if (pType == ProtocolType.DMR)
            {
                this.Minimum = 0;
                // 0xFFFCDF is 16776415, the same upper end as the first DMR group range entry.
                this.Maximum = 0xFFFCDF;
            }
            else if (pType == ProtocolType.P25T)
            {
                this.Minimum = 0;
                // 0xFFFFFF is 16777215, the largest 24-bit value.
                this.Maximum = 0xFFFFFF;
            }
            else if (pType == ProtocolType.P25C)
            {
                this.Minimum = 0;
                // The P25C upper limit is written in decimal, 9999999, not as a hex value like the
                // others.
                this.Maximum = 9999999; 
            }
        }

        public override void SetHighContrast()
        {
            // When Windows high contrast is on, the row is always transparent and isOdd shading is
            // dropped. Otherwise the colour chosen by the isOdd setter is reapplied from m_isOdd.
            if (SystemInformation.HighContrast)
            {
                this.BackColor = Color.Transparent;
            }
            else
            {
                if (m_isOdd)
                {
                    this.BackColor = Color.Gainsboro;
                }
                else
                {
                    this.BackColor = Color.Transparent;
                }
            }
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer-created children. The two spinners hold the same value in two views, label_unit
        /// shows the Unit text, and label_unit and label1 are public fields, so callers can reach
        /// them directly as well as through the properties.
        /// </summary>
        private Raldafen.Controls.FoucePanel panelHead1;
        private System.Windows.Forms.Label lblParam;
        private Raldafen.Controls.FoucePanel panelHead2;
        private System.Windows.Forms.Label lblDefault;
        private Raldafen.Controls.FoucePanel panelHead3;
        public System.Windows.Forms.Label label_unit;
        private Raldafen.Controls.PPSNumericUpDown NumericUpDown_ValueDec;
        private Raldafen.Controls.PPSNumericUpDown NumericUpDown_valueHex;
        public System.Windows.Forms.Label label1;

        /// <summary>
        /// Container for designer components; nothing in InitializeComponent assigns it, so it
        /// stays null unless set elsewhere.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container only when called from Dispose (disposing true), then
        /// lets the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes, positions and texts come from the resource file through ApplyResources, so they
        /// can differ per culture. Layout is suspended and the spinners are put into BeginInit
        /// before their properties are set, then resumed and ended at the close so layout and value
        /// checks run once on the finished settings. Only the hex spinner gets Hexadecimal = true;
        /// both spinners start at MultiRange = true and a value of 0.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParameterDigitAddrControl));
            this.panelHead3 = new Raldafen.Controls.FoucePanel();
            this.NumericUpDown_valueHex = new Raldafen.Controls.PPSNumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label_unit = new System.Windows.Forms.Label();
            this.NumericUpDown_ValueDec = new Raldafen.Controls.PPSNumericUpDown();
            this.panelHead2 = new Raldafen.Controls.FoucePanel();
            this.lblDefault = new System.Windows.Forms.Label();
            this.panelHead1 = new Raldafen.Controls.FoucePanel();
            this.lblParam = new System.Windows.Forms.Label();
            this.panelHead3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_valueHex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_ValueDec)).BeginInit();
            this.panelHead2.SuspendLayout();
            this.panelHead1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHead3
            // 
            this.panelHead3.BackColor = System.Drawing.Color.Transparent;
            this.panelHead3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead3.Controls.Add(this.NumericUpDown_valueHex);
            this.panelHead3.Controls.Add(this.label1);
            this.panelHead3.Controls.Add(this.label_unit);
            this.panelHead3.Controls.Add(this.NumericUpDown_ValueDec);
            resources.ApplyResources(this.panelHead3, "panelHead3");
            this.panelHead3.Name = "panelHead3";
            // 
            // NumericUpDown_valueHex
            // 
            this.NumericUpDown_valueHex.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.NumericUpDown_valueHex, "NumericUpDown_valueHex");
            this.NumericUpDown_valueHex.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NumericUpDown_valueHex.HelpKey = null;
            this.NumericUpDown_valueHex.Hexadecimal = true;
            this.NumericUpDown_valueHex.MultiRange = true;
            this.NumericUpDown_valueHex.Name = "NumericUpDown_valueHex";
            this.NumericUpDown_valueHex.SetLocation = false;
            this.NumericUpDown_valueHex.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Name = "label1";
            // 
            // label_unit
            // 
            resources.ApplyResources(this.label_unit, "label_unit");
            this.label_unit.BackColor = System.Drawing.Color.Transparent;
            this.label_unit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_unit.Name = "label_unit";
            // 
            // NumericUpDown_ValueDec
            // 
            this.NumericUpDown_ValueDec.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.NumericUpDown_ValueDec, "NumericUpDown_ValueDec");
            this.NumericUpDown_ValueDec.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NumericUpDown_ValueDec.HelpKey = null;
            this.NumericUpDown_ValueDec.MultiRange = true;
            this.NumericUpDown_ValueDec.Name = "NumericUpDown_ValueDec";
            this.NumericUpDown_ValueDec.SetLocation = false;
            this.NumericUpDown_ValueDec.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // panelHead2
            // 
            this.panelHead2.BackColor = System.Drawing.Color.Transparent;
            this.panelHead2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead2.Controls.Add(this.lblDefault);
            resources.ApplyResources(this.panelHead2, "panelHead2");
            this.panelHead2.Name = "panelHead2";
            // 
            // lblDefault
            // 
            this.lblDefault.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblDefault, "lblDefault");
            this.lblDefault.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDefault.Name = "lblDefault";
            // 
            // panelHead1
            // 
            this.panelHead1.BackColor = System.Drawing.Color.Transparent;
            this.panelHead1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead1.Controls.Add(this.lblParam);
            resources.ApplyResources(this.panelHead1, "panelHead1");
            this.panelHead1.Name = "panelHead1";
            // 
            // lblParam
            // 
            this.lblParam.BackColor = System.Drawing.Color.Transparent;
            this.lblParam.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblParam, "lblParam");
            this.lblParam.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblParam.Name = "lblParam";
            // 
            // ParameterDigitAddrControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelHead3);
            this.Controls.Add(this.panelHead2);
            this.Controls.Add(this.panelHead1);
            this.Name = "ParameterDigitAddrControl";
            this.panelHead3.ResumeLayout(false);
            this.panelHead3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_valueHex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_ValueDec)).EndInit();
            this.panelHead2.ResumeLayout(false);
            this.panelHead1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
