/*
 * A WinForms control that edits one squelch setting: a type selector (off, CTCSS or CDCSS), a
 * CTCSS frequency combo and a CDCSS code combo with an invert checkbox. init loads stored integers
 * into these controls, and the SaType, CTCSSFreq, CDCSSCodeWord and CDCSSModSense properties read
 * them back out in the same units. settingToString joins these values into a comma-separated
 * string. Changing the type shows only the matching sub-combo and resizes the control. The
 * editable CTCSS combo filters keystrokes and, on leave, clamps its text to 67.0–255.0 and cuts it
 * to one decimal.
 */
using System;
namespace View.Zone
{
    public class SaControl : View.BaseControl.BaseHighContrastUserControl
    {
        /// <summary>
        /// The Tag of this combo stores the SaIndex value, and its label text shows that index.
        /// </summary>
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_Type;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_CTCSS;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_CDCSS;
        private System.Windows.Forms.Label label_Hz;
        private System.Windows.Forms.CheckBox checkBox_invert;
        private Raldafen.Controls.FoucePanel foucePanel1;
        private System.ComponentModel.IContainer components = null;

        public SaControl()
        {
            InitializeComponent();

            // Hooked after InitializeComponent, so the designer's own item setup raises no
            // visibility or height changes.
            comboBoxControl_Type.SettingComboBox.SelectedIndexChanged += SettingComboBox_SelectedIndexChanged;

            comboBoxControl_CTCSS.SettingComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboRxFreq_KeyPress);
            comboBoxControl_CTCSS.SettingComboBox.Leave += new System.EventHandler(this.cboRxFreq_Leave);

            // Moving the label into the CTCSS combo's setting panel makes it show and hide with
            // that combo; it sits 5 px right of the combo box.
            foucePanel1.Controls.Remove(label_Hz);
            comboBoxControl_CTCSS.getSettingPannel().Controls.Add(label_Hz);
            label_Hz.Location = new System.Drawing.Point(comboBoxControl_CTCSS.ComboBoxWidth + 5, 5);

            // The same re-parenting ties the invert checkbox to the CDCSS combo's visibility.
            foucePanel1.Controls.Remove(checkBox_invert);
            comboBoxControl_CDCSS.getSettingPannel().Controls.Add(checkBox_invert);
            checkBox_invert.Location = new System.Drawing.Point(comboBoxControl_CDCSS.ComboBoxWidth + 5, 3);
        }

        /// <summary>
        /// ctFreq is in tenths of a hertz and cdCodeWord is shown as octal. For example, init(1,
        /// 885, 0, 0) selects CTCSS, puts 88.5 first in the list and shows "88.5". init(2, 0, 23,
        /// 1) shows code "027" with invert checked.
        /// </summary>
        public void init(int SaType, int ctFreq, int cdCodeWord, int cdModSense)
        {
            comboBoxControl_Type.SettingComboBox.SelectedIndex = SaType;
            // Called directly because assigning an unchanged SelectedIndex raises no change event,
            // and visibility and height must still match SaType.
            SettingComboBox_SelectedIndexChanged(null, null);

            if (ctFreq > 0)
            {
                // The list is rebuilt with the stored frequency first, so a value outside the
                // fixed list can still be shown.
                initFreq(Convert.ToDouble(ctFreq) / 10);
                // Decimal division keeps the tenth exact: 885 becomes "88.5" and 670 becomes
                // "67.0".
                comboBoxControl_CTCSS.SettingComboBox.Text = (Convert.ToDecimal(ctFreq) / 10).ToString("00.0");
            }
            else
            {
                initFreq();
                // With no stored tone, the first fixed entry (67.0) is selected.
                comboBoxControl_CTCSS.SettingComboBox.SelectedIndex = 0;
            }

            if (cdCodeWord > 0)
            {
                // Octal text: 23 becomes "27", padded to "027".
                comboBoxControl_CDCSS.SettingComboBox.Text = Convert.ToString(cdCodeWord, 8).PadLeft(3, '0');
            }
            else
            {
                comboBoxControl_CDCSS.SettingComboBox.SelectedIndex = 0;
            }

            // Only 1 counts as inverted; any other value leaves the box unchecked.
            checkBox_invert.Checked = cdModSense == 1;
        }

        /// <summary>
        /// 类型0-关闭,1-CTCSS,2-CDCSS
        /// </summary>
        public int SaType
        {
            get
            {
                return comboBoxControl_Type.SettingComboBox.SelectedIndex;
            }
        }

        /// <summary>
        /// Reverses init's scaling: text "88.5" gives 885. Text that is not a number makes
        /// Convert.ToDecimal throw, but the Leave handler normally rewrites the text to a valid
        /// number first.
        /// </summary>
        public int CTCSSFreq
        {
            get
            {
                if (SaType == 1)
                {
                    return Convert.ToInt32(Convert.ToDecimal(comboBoxControl_CTCSS.SettingComboBox.Text) * 10);
                }

                return 0;
            }
        }

        /// <summary>
        /// Parses the shown code as octal, so "027" gives 23, which matches the encoding in init.
        /// </summary>
        public int CDCSSCodeWord
        {
            get
            {
                if (SaType == 2)
                {
                    return Convert.ToInt32(comboBoxControl_CDCSS.SettingComboBox.Text, 8);
                }

                return 0;
            }
        }

        /// <summary>
        /// Gives 1 only when the type is CDCSS and the invert box is checked.
        /// </summary>
        public int CDCSSModSense
        {
            get
            {
                if (SaType == 2)
                {
                    return checkBox_invert.Checked ? 1 : 0;
                }

                return 0;

            }
        }

        /// <summary>
        /// Gives "0", "1,885" or "2,23,1". Any type other than 0 or 1 falls through to the CDCSS
        /// form.
        /// </summary>
        public string settingToString()
        {
            if (SaType == 0)
                return "0";
            if (SaType == 1)
                return string.Format("1,{0}", CTCSSFreq);

            return string.Format("2,{0},{1}", CDCSSCodeWord, CDCSSModSense);
        }

        #region 事件重载

        /// <summary>
        /// Both non-zero types add one row of height, using the CDCSS combo's height for either.
        /// Type 0 shrinks the control to the type row alone.
        /// </summary>
        private void SettingComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxControl_CTCSS.Visible = comboBoxControl_Type.SettingComboBox.SelectedIndex == 1;
            comboBoxControl_CDCSS.Visible = comboBoxControl_Type.SettingComboBox.SelectedIndex == 2;
            this.Height = comboBoxControl_Type.Height + (comboBoxControl_Type.SettingComboBox.SelectedIndex != 0 ? comboBoxControl_CDCSS.Height : 0);
        }

        #endregion

        #region 序号

        /// <summary>
        /// The setter writes both the caption, for example "SA#3. Squelch Type", and the Tag. The
        /// getter reads the Tag back, which the designer sets to "1".
        /// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.DefaultValue("1")]
        [System.ComponentModel.Category("SaIndex")]
        public string SaIndex
        {
            get
            {
                return comboBoxControl_Type.Tag.ToString();
            }
            set
            {
                comboBoxControl_Type.ParameterText = string.Format("SA#{0}. Squelch Type", value);
                comboBoxControl_Type.Tag = (object)value;
            }
        }

        #endregion

        #region 下拉

        /// <summary>
        /// The default of -1 means no extra entry. A positive addFreq is placed before the fixed
        /// frequencies, so it is shown first. DisplayMember and ValueMember are set before
        /// DataSource so the items bind by Name and Value, and both are formatted "0.0".
        /// </summary>
        private void initFreq(double addFreq = -1)
        {
            System.Collections.Generic.List<double> freqs = new System.Collections.Generic.List<double>();
            if (addFreq > 0 && !freqs.Contains(addFreq))
            {
                freqs.Add(addFreq);
            }
            freqs.Add(67.0);
            freqs.Add(69.3);
            freqs.Add(71.9);
            freqs.Add(74.4);
            freqs.Add(77.0);
            freqs.Add(79.7);
            freqs.Add(82.5);
            freqs.Add(85.4);
            freqs.Add(88.5);
            freqs.Add(91.5);
            freqs.Add(94.8);
            freqs.Add(97.4);
            freqs.Add(100.0);
            freqs.Add(103.5);
            freqs.Add(107.2);
            freqs.Add(110.9);
            freqs.Add(114.8);
            freqs.Add(118.8);
            freqs.Add(123.0);
            freqs.Add(127.3);
            freqs.Add(131.8);
            freqs.Add(136.5);
            freqs.Add(141.3);
            freqs.Add(146.2);
            freqs.Add(151.4);
            freqs.Add(156.7);
            freqs.Add(162.2);
            freqs.Add(167.9);
            freqs.Add(173.8);
            freqs.Add(179.9);
            freqs.Add(186.2);
            freqs.Add(192.8);
            freqs.Add(203.5);
            freqs.Add(206.5);
            freqs.Add(210.7);
            freqs.Add(218.1);
            freqs.Add(225.7);
            freqs.Add(229.1);
            freqs.Add(233.6);
            freqs.Add(241.8);
            freqs.Add(250.3);
            freqs.Add(254.1);

            System.Collections.Generic.List<View.Common.NameValueVModel> items = new System.Collections.Generic.List<View.Common.NameValueVModel>();
            foreach (double item in freqs)
            {
                double freq = item;

                items.Add(new View.Common.NameValueVModel()
                {
                    Name = freq.ToString("0.0"),
                    Value = freq.ToString("0.0")
                });
            }

            comboBoxControl_CTCSS.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_CTCSS.SettingComboBox.ValueMember = "Value";
            comboBoxControl_CTCSS.SettingComboBox.DataSource = items;
        }

        #endregion

        /// <summary>
        /// Setting Handled to true blocks the key. Control keys pass, except Ctrl+V (0x16), which
        /// is blocked when the clipboard text holds anything other than digits or the current
        /// culture's currency decimal separator. Other keys pass only if they are digits or that
        /// separator. Range checks are left to the Leave handler.
        /// </summary>
        private void cboRxFreq_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            System.Globalization.NumberFormatInfo dpfix = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            if (char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == 0x16)
                {
                    string textcopy = System.Windows.Forms.Clipboard.GetText();
                    if (!string.IsNullOrEmpty(textcopy))
                    {
                        for (int i = 0; i < textcopy.Length; i++)
                        {
                            if (("0123456789".IndexOf(char.ToUpper(textcopy[i])) < 0) && (dpfix.CurrencyDecimalSeparator.IndexOf(char.ToUpper(textcopy[i])) < 0))
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                    }
                }
                e.Handled = false;
            }
            else
            {
                e.KeyChar = char.ToUpper(e.KeyChar);
                e.Handled = ("0123456789".IndexOf(e.KeyChar) < 0) && (dpfix.CurrencyDecimalSeparator.IndexOf(e.KeyChar) < 0);
            }
        }

        /// <summary>
        /// Runs when focus leaves the CTCSS combo. An out-of-range value prompts, puts focus back
        /// on this control and clamps: 300 becomes 255.0 and 50 becomes 67.0. The kept value is
        /// then cut to one decimal, so "88.57" becomes 88.5.
        /// </summary>
        private void cboRxFreq_Leave(object sender, System.EventArgs e)
        {
            decimal freq = 67.0m;
            System.Windows.Forms.ComboBox cbo = sender as System.Windows.Forms.ComboBox;
            try
            {
                freq = Convert.ToDecimal(cbo.Text);
                if (freq > (decimal)255.0)
                {
                    Raldafen.Controls.PPSMessageBox.PromptInfo("CTCSS Frequency out of range(67.0-255.0)");
                    Select();
                    freq = 255;
                }
                if (freq < (decimal)67.0)
                {
                    Raldafen.Controls.PPSMessageBox.PromptInfo("CTCSS Frequency out of range(67.0-255.0)");
                    Select();
                    freq = 67;
                }
                cbo.Text = CutDecimalWithN(freq, 1).ToString();
            }
            catch (Exception)
            {
                Raldafen.Controls.PPSMessageBox.PromptInfo("CTCSS Frequency format error");
                Select();

                cbo.Text = CutDecimalWithN(freq, 1).ToString();
            }
        }

        /// <summary>
        /// Cuts rather than rounds, by working on the string. With "88.57" and n = 1, the point is
        /// at index 2, so four characters give "88.5". With no '.' or too few digits, the F-format
        /// branch pads the value: 255 becomes "255.0". A separator other than '.' also takes that
        /// branch, which rounds instead of cutting.
        /// </summary>
        public static decimal CutDecimalWithN(decimal d, int n)
        {
            string str = d.ToString();
            int i = str.IndexOf(".");
            if (i == -1 || str.Length < i + n + 1)
            {
                str = string.Format("{0:F" + n + "}", d);
            }
            else
            {
                int length = i;
                if (n != 0)
                {
                    length = i + n + 1;
                }
                str = str.Substring(0, length);
            }
            return decimal.Parse(str);
        }

        #region 奇偶显示

        /// <summary>
        /// The stripe state is passed to all three combos. Because the label and checkbox were
        /// moved out of the panel, their backgrounds are set here: Gainsboro for odd rows, and
        /// transparent otherwise or in high-contrast mode.
        /// </summary>
        public bool isOdd
        {
            get
            {
                return comboBoxControl_Type.isOdd;
            }
            set
            {
                comboBoxControl_Type.isOdd = value;
                comboBoxControl_CTCSS.isOdd = value;
                comboBoxControl_CDCSS.isOdd = value;

                if (System.Windows.Forms.SystemInformation.HighContrast)
                {
                    label_Hz.BackColor = System.Drawing.Color.Transparent;
                    checkBox_invert.BackColor = System.Drawing.Color.Transparent;
                }
                else if(value)
                {
                    label_Hz.BackColor = System.Drawing.Color.Gainsboro;
                    checkBox_invert.BackColor = System.Drawing.Color.Gainsboro;
                }
                else
                {
                    label_Hz.BackColor = System.Drawing.Color.Transparent;
                    checkBox_invert.BackColor = System.Drawing.Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Applies the same rule to the control's own background. High contrast always gives
        /// transparent; otherwise odd rows get Gainsboro.
        /// </summary>
        public override void SetHighContrast()
        {
            if (System.Windows.Forms.SystemInformation.HighContrast)
            {
                this.BackColor = System.Drawing.Color.Transparent;
            }
            else
            {
                if (isOdd)
                    this.BackColor = System.Drawing.Color.Gainsboro;
                else
                    this.BackColor = System.Drawing.Color.Transparent;
            }
        }
        #endregion

        /// <summary>
        /// Index 0 is the type combo, 1 is CTCSS and 2 is CDCSS; any other index gives null.
        /// </summary>
        public View.BaseControl.ParameterComboBoxControl getComboBoxControl(int Index)
        {
            if (Index == 0)
                return comboBoxControl_Type;
            else if (Index == 1)
                return comboBoxControl_CTCSS;
            else if (Index == 2)
                return comboBoxControl_CDCSS;

            return null;
        }

        /// <summary>
        /// Same mapping as getComboBoxControl, plus 3 for the invert checkbox; other indices give
        /// null.
        /// </summary>
        public System.Windows.Forms.Control getControl(int Index)
        {
            if (Index == 0)
                return comboBoxControl_Type;
            else if (Index == 1)
                return comboBoxControl_CTCSS;
            else if (Index == 2)
                return comboBoxControl_CDCSS;
            else if (Index == 3)
                return checkBox_invert;

            return null;
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it is non-null; the base class then releases the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaControl));
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.checkBox_invert = new System.Windows.Forms.CheckBox();
            this.label_Hz = new System.Windows.Forms.Label();
            this.comboBoxControl_CTCSS = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_CDCSS = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_Type = new View.BaseControl.ParameterComboBoxControl();
            this.foucePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.checkBox_invert);
            this.foucePanel1.Controls.Add(this.label_Hz);
            this.foucePanel1.Controls.Add(this.comboBoxControl_CTCSS);
            this.foucePanel1.Controls.Add(this.comboBoxControl_CDCSS);
            this.foucePanel1.Controls.Add(this.comboBoxControl_Type);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // checkBox_invert
            // 
            resources.ApplyResources(this.checkBox_invert, "checkBox_invert");
            this.checkBox_invert.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_invert.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBox_invert.Name = "checkBox_invert";
            this.checkBox_invert.UseVisualStyleBackColor = false;
            // 
            // label_Hz
            // 
            resources.ApplyResources(this.label_Hz, "label_Hz");
            this.label_Hz.BackColor = System.Drawing.SystemColors.Control;
            this.label_Hz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Hz.Name = "label_Hz";
            // 
            // comboBoxControl_CTCSS
            // 
            this.comboBoxControl_CTCSS.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_CTCSS, "comboBoxControl_CTCSS");
            this.comboBoxControl_CTCSS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBoxControl_CTCSS.FormatString = "N1";
            this.comboBoxControl_CTCSS.FormattingEnabled = true;
            this.comboBoxControl_CTCSS.isOdd = false;
            this.comboBoxControl_CTCSS.isSecondParameter = false;
            this.comboBoxControl_CTCSS.Name = "comboBoxControl_CTCSS";
            // 
            // comboBoxControl_CDCSS
            // 
            this.comboBoxControl_CDCSS.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_CDCSS, "comboBoxControl_CDCSS");
            this.comboBoxControl_CDCSS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_CDCSS.FormatString = "";
            this.comboBoxControl_CDCSS.FormattingEnabled = true;
            this.comboBoxControl_CDCSS.isOdd = false;
            this.comboBoxControl_CDCSS.isSecondParameter = false;
            this.comboBoxControl_CDCSS.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_CDCSS.Items"),
            resources.GetString("comboBoxControl_CDCSS.Items1"),
            resources.GetString("comboBoxControl_CDCSS.Items2"),
            resources.GetString("comboBoxControl_CDCSS.Items3"),
            resources.GetString("comboBoxControl_CDCSS.Items4"),
            resources.GetString("comboBoxControl_CDCSS.Items5"),
            resources.GetString("comboBoxControl_CDCSS.Items6"),
            resources.GetString("comboBoxControl_CDCSS.Items7"),
            resources.GetString("comboBoxControl_CDCSS.Items8"),
            resources.GetString("comboBoxControl_CDCSS.Items9"),
            resources.GetString("comboBoxControl_CDCSS.Items10"),
            resources.GetString("comboBoxControl_CDCSS.Items11"),
            resources.GetString("comboBoxControl_CDCSS.Items12"),
            resources.GetString("comboBoxControl_CDCSS.Items13"),
            resources.GetString("comboBoxControl_CDCSS.Items14"),
            resources.GetString("comboBoxControl_CDCSS.Items15"),
            resources.GetString("comboBoxControl_CDCSS.Items16"),
            resources.GetString("comboBoxControl_CDCSS.Items17"),
            resources.GetString("comboBoxControl_CDCSS.Items18"),
            resources.GetString("comboBoxControl_CDCSS.Items19"),
            resources.GetString("comboBoxControl_CDCSS.Items20"),
            resources.GetString("comboBoxControl_CDCSS.Items21"),
            resources.GetString("comboBoxControl_CDCSS.Items22"),
            resources.GetString("comboBoxControl_CDCSS.Items23"),
            resources.GetString("comboBoxControl_CDCSS.Items24"),
            resources.GetString("comboBoxControl_CDCSS.Items25"),
            resources.GetString("comboBoxControl_CDCSS.Items26"),
            resources.GetString("comboBoxControl_CDCSS.Items27"),
            resources.GetString("comboBoxControl_CDCSS.Items28"),
            resources.GetString("comboBoxControl_CDCSS.Items29"),
            resources.GetString("comboBoxControl_CDCSS.Items30"),
            resources.GetString("comboBoxControl_CDCSS.Items31"),
            resources.GetString("comboBoxControl_CDCSS.Items32"),
            resources.GetString("comboBoxControl_CDCSS.Items33"),
            resources.GetString("comboBoxControl_CDCSS.Items34"),
            resources.GetString("comboBoxControl_CDCSS.Items35"),
            resources.GetString("comboBoxControl_CDCSS.Items36"),
            resources.GetString("comboBoxControl_CDCSS.Items37"),
            resources.GetString("comboBoxControl_CDCSS.Items38"),
            resources.GetString("comboBoxControl_CDCSS.Items39"),
            resources.GetString("comboBoxControl_CDCSS.Items40"),
            resources.GetString("comboBoxControl_CDCSS.Items41"),
            resources.GetString("comboBoxControl_CDCSS.Items42"),
            resources.GetString("comboBoxControl_CDCSS.Items43"),
            resources.GetString("comboBoxControl_CDCSS.Items44"),
            resources.GetString("comboBoxControl_CDCSS.Items45"),
            resources.GetString("comboBoxControl_CDCSS.Items46"),
            resources.GetString("comboBoxControl_CDCSS.Items47"),
            resources.GetString("comboBoxControl_CDCSS.Items48"),
            resources.GetString("comboBoxControl_CDCSS.Items49"),
            resources.GetString("comboBoxControl_CDCSS.Items50"),
            resources.GetString("comboBoxControl_CDCSS.Items51"),
            resources.GetString("comboBoxControl_CDCSS.Items52"),
            resources.GetString("comboBoxControl_CDCSS.Items53"),
            resources.GetString("comboBoxControl_CDCSS.Items54"),
            resources.GetString("comboBoxControl_CDCSS.Items55"),
            resources.GetString("comboBoxControl_CDCSS.Items56"),
            resources.GetString("comboBoxControl_CDCSS.Items57"),
            resources.GetString("comboBoxControl_CDCSS.Items58"),
            resources.GetString("comboBoxControl_CDCSS.Items59"),
            resources.GetString("comboBoxControl_CDCSS.Items60"),
            resources.GetString("comboBoxControl_CDCSS.Items61"),
            resources.GetString("comboBoxControl_CDCSS.Items62"),
            resources.GetString("comboBoxControl_CDCSS.Items63"),
            resources.GetString("comboBoxControl_CDCSS.Items64"),
            resources.GetString("comboBoxControl_CDCSS.Items65"),
            resources.GetString("comboBoxControl_CDCSS.Items66"),
            resources.GetString("comboBoxControl_CDCSS.Items67"),
            resources.GetString("comboBoxControl_CDCSS.Items68"),
            resources.GetString("comboBoxControl_CDCSS.Items69"),
            resources.GetString("comboBoxControl_CDCSS.Items70"),
            resources.GetString("comboBoxControl_CDCSS.Items71"),
            resources.GetString("comboBoxControl_CDCSS.Items72"),
            resources.GetString("comboBoxControl_CDCSS.Items73"),
            resources.GetString("comboBoxControl_CDCSS.Items74"),
            resources.GetString("comboBoxControl_CDCSS.Items75"),
            resources.GetString("comboBoxControl_CDCSS.Items76"),
            resources.GetString("comboBoxControl_CDCSS.Items77"),
            resources.GetString("comboBoxControl_CDCSS.Items78"),
            resources.GetString("comboBoxControl_CDCSS.Items79"),
            resources.GetString("comboBoxControl_CDCSS.Items80"),
            resources.GetString("comboBoxControl_CDCSS.Items81"),
            resources.GetString("comboBoxControl_CDCSS.Items82"),
            resources.GetString("comboBoxControl_CDCSS.Items83"),
            resources.GetString("comboBoxControl_CDCSS.Items84"),
            resources.GetString("comboBoxControl_CDCSS.Items85"),
            resources.GetString("comboBoxControl_CDCSS.Items86"),
            resources.GetString("comboBoxControl_CDCSS.Items87"),
            resources.GetString("comboBoxControl_CDCSS.Items88"),
            resources.GetString("comboBoxControl_CDCSS.Items89"),
            resources.GetString("comboBoxControl_CDCSS.Items90"),
            resources.GetString("comboBoxControl_CDCSS.Items91"),
            resources.GetString("comboBoxControl_CDCSS.Items92"),
            resources.GetString("comboBoxControl_CDCSS.Items93"),
            resources.GetString("comboBoxControl_CDCSS.Items94"),
            resources.GetString("comboBoxControl_CDCSS.Items95"),
            resources.GetString("comboBoxControl_CDCSS.Items96"),
            resources.GetString("comboBoxControl_CDCSS.Items97"),
            resources.GetString("comboBoxControl_CDCSS.Items98"),
            resources.GetString("comboBoxControl_CDCSS.Items99"),
            resources.GetString("comboBoxControl_CDCSS.Items100"),
            resources.GetString("comboBoxControl_CDCSS.Items101"),
            resources.GetString("comboBoxControl_CDCSS.Items102"),
            resources.GetString("comboBoxControl_CDCSS.Items103")});
            this.comboBoxControl_CDCSS.Name = "comboBoxControl_CDCSS";
            // 
            // comboBoxControl_Type
            // 
            this.comboBoxControl_Type.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_Type, "comboBoxControl_Type");
            this.comboBoxControl_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_Type.FormatString = "";
            this.comboBoxControl_Type.FormattingEnabled = true;
            this.comboBoxControl_Type.isOdd = false;
            this.comboBoxControl_Type.isSecondParameter = false;
            this.comboBoxControl_Type.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_Type.Items"),
            resources.GetString("comboBoxControl_Type.Items1"),
            resources.GetString("comboBoxControl_Type.Items2")});
            this.comboBoxControl_Type.Name = "comboBoxControl_Type";
            this.comboBoxControl_Type.Tag = "1";
            // 
            // SaControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.foucePanel1);
            this.Name = "SaControl";
            this.foucePanel1.ResumeLayout(false);
            this.foucePanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

    }
}
