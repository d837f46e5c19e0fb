/*
 * A NumericUpDown that checks the typed text when focus leaves the control and can limit its value
 * to several separate ranges instead of one Minimum–Maximum span. On focus gain, OnGotFocus
 * remembers the current value in m_oldValue if that value is valid. On focus loss, FixDisplayText
 * asks FixDisplayValue for a corrected value. FixDisplayValue parses the text through currentValue
 * and, when the value is out of range, prompts the user and falls back to m_oldValue or to a
 * bound. setRangeMap validates and stores the ranges, and UpButton and DownButton use them to jump
 * over the gaps between ranges. For layout, the first location assigned is kept as an anchor, and
 * LayoutMySelf mirrors the control horizontally when the current language uses right-to-left
 * layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using PpsLanguage;
using System.Windows.Forms;


namespace Raldafen.Controls
{
    public class PPSNumericUpDown : System.Windows.Forms.NumericUpDown ,IControlLayout
    {
        /// <summary>
        /// Raised at the end of each UpButton and DownButton call, whether or not the value
        /// actually moved.
        /// </summary>
        public event EventHandler UpDownClickChanged;

        private string m_helpkey;
        private bool setLocation = true;
        private bool m_multiRange = false;

        /// <summary>
        /// Each key is an inclusive lower bound and its value the inclusive upper bound;
        /// setRangeMap refills it in ascending key order.
        /// </summary>
        private Dictionary<decimal, decimal> m_RangeMap = new Dictionary<decimal, decimal>();
        public PPSNumericUpDown()
        {



        }
        protected override void OnLostFocus(EventArgs e)
        {
            FixDisplayText();
            base.OnLostFocus(e);
        }
        protected override void OnGotFocus(EventArgs e)
        {
            // Only a valid value is recorded, so FixDisplayValue can later restore the last good
            // entry instead of a rejected one.
            decimal c_value = currentValue();
            if (m_multiRange)
            {
                if (isInRangeMap(c_value, m_RangeMap, true))
                {
                    m_oldValue = c_value;
                }
            }
            else
            {
                if (c_value <= base.Maximum && c_value >= base.Minimum)
                {
                    m_oldValue = c_value;
                }
            }
            base.OnGotFocus(e);
        }
        /// <summary>
        /// Computes a corrected value without changing the control. For example, with Minimum 0,
        /// Maximum 100, text "150" and m_oldValue 40, it returns 40; with m_oldValue 100 it returns
        /// 100.
        /// </summary>
        public decimal FixDisplayValue(bool showInfo = false)
        {
            string d_text = base.Text;
            decimal c_value = currentValue();
            if (m_multiRange)
            {
                if (!isInRangeMap(c_value, m_RangeMap, true))
                {
                    if (showInfo)
                        PPSMessageBox.PromptInfo(string.Format("The value {0} is not in the valid range {1}. Please check.", d_text, getMultiRangeMapDisplay(m_RangeMap)));
                    // The fallback is the old value if it lies in any range, otherwise Minimum,
                    // which setRangeMap sets to the lowest range start.
                    if (isInRangeMap(m_oldValue, m_RangeMap, true))
                    {
                        c_value = m_oldValue;
                    }
                    else
                    {
                        c_value = base.Minimum;
                    }
                }
            }
            else
            {
                if (c_value > base.Maximum)
                {
                    if (showInfo)
                        PPSMessageBox.PromptInfo(string.Format("The value {0} is not in the valid range {1}~{2}. Please check.", d_text, this.Hexadecimal ? Convert.ToInt32(base.Minimum).ToString("X") : base.Minimum.ToString(), this.Hexadecimal ? Convert.ToInt32(base.Maximum).ToString("X") : base.Maximum.ToString()));
                    // The comparisons are strict, so an old value sitting exactly on a bound is
                    // not reused and the bound nearest the typed value is used instead.
                    if (m_oldValue > this.Minimum && m_oldValue < this.Maximum)
                    {
                        c_value = m_oldValue;
                    }
                    else
                    {
                        c_value = base.Maximum;
                    }
                }
                else if (c_value < base.Minimum)
                {
                    if (showInfo)
                        PPSMessageBox.PromptInfo(string.Format("The value {0} is not in the valid range {1}~{2}. Please check.", d_text, this.Hexadecimal ? Convert.ToInt32(base.Minimum).ToString("X") : base.Minimum.ToString(), this.Hexadecimal ? Convert.ToInt32(base.Maximum).ToString("X") : base.Maximum.ToString()));
                    if (m_oldValue > this.Minimum && m_oldValue < this.Maximum)
                    {
                        c_value = m_oldValue;
                    }
                    else
                    {
                        c_value = base.Minimum;
                    }
                }
            }
            return c_value;
        }
        public string displayText()
        {
            return base.Text;
        }
        /// <summary>
        /// Applies FixDisplayValue with prompting and writes the result back as reformatted text,
        /// returning true when the typed value needed no correction.
        /// </summary>
        private bool FixDisplayText()
        {
            decimal oldDecValue = currentValue();
            decimal newDecValue = FixDisplayValue(true);
            // A blank text box is also rewritten, so an emptied field shows the current value
            // again.
            if (Value != newDecValue || string.IsNullOrWhiteSpace(base.Text))
            {
                Value = newDecValue;
                if (this.Hexadecimal)
                {
                    base.Text = ((int)Value).ToString("X");
                }
                else
                {
                    base.Text = Value.ToString();
                }
            }
            return (oldDecValue == newDecValue);
        }
        public bool SetLocation
        {
            get
            {
                return setLocation;
            }
            set
            {
                setLocation = value;
            }
        }
        /// <summary>
        /// The first non-empty location assigned through Location, used as the left-to-right anchor
        /// for mirroring.
        /// </summary>
        private Point preLocation = Point.Empty;

        private Point PreLocation
        {
            get
            {
                return preLocation;
            }
            set
            {
                preLocation = value;
            }
        }

        /// <summary>
        /// Hides the base property, so only assignments made through this type are captured; after
        /// the first one, later moves leave the anchor unchanged unless ChangePreLocation is
        /// called.
        /// </summary>
        public new Point Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                if (PreLocation.Equals(Point.Empty))
                {
                    PreLocation = value;
                }
                base.Location = value;
            }
        }
        public void LeftLayout()
        {
            if (!PreLocation.Equals(Point.Empty)
                && this.Parent != null)
            {
                this.Location = new Point(PreLocation.X, PreLocation.Y);
                this.RightToLeft = RightToLeft.No;
            }
        }
        public void RightLayout()
        {
            if (!PreLocation.Equals(Point.Empty)
                && this.Parent != null)
            {
                // Mirrors the left offset against the parent's width: for a client width of 400,
                // anchor X 20 and width 120, the new X is 400 - 20 - 120 = 260.
                this.Location = new Point(this.Parent.ClientSize.Width - PreLocation.X - this.Width, PreLocation.Y);
                this.RightToLeft = RightToLeft.Yes;
            }
        }
        /// <summary>
        /// Does nothing when no language features are available or the layout mode is neither left
        /// nor right.
        /// </summary>
        public void LayoutMySelf()
        {
            LanguageFeatures feature = null;
            feature = LanguageConfig.GetCurrentLanguageFeatures();
            if (!(null == feature))
            {
                switch (feature.LayoutMode)
                {
                    case LayoutMode.LeftLayout:
                        LeftLayout();
                        break;
                    case LayoutMode.RightLayout:
                        RightLayout();
                        break;
                    default:
                        break;
                }
            }
        }
        public void ChangePreLocation(Point pt)
        {
            this.preLocation.X = pt.X;
            this.preLocation.Y = pt.Y;
        }
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            LayoutMySelf();
        }
        protected override void OnLocationChanged(EventArgs e)
        {
            // One-shot: the first location change after SetLocation becomes true runs the layout,
            // then the flag is cleared.
            if (SetLocation)
            {
                LayoutMySelf();
                SetLocation = false;
            }
            base.OnLocationChanged(e);
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutMySelf();
        }
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (!this.Enabled)
            {
                this.ForeColor = Color.DarkGray;
            }
            else
            {
                this.ForeColor = Color.Black;
            }
            base.OnEnabledChanged(e);
        }
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Description("HelpKey")]
        [System.ComponentModel.Category("Localization Key")]
        public string HelpKey
        {
            set
            {
                this.m_helpkey = value;
            }
            get
            {
                return this.m_helpkey;
            }
        }



        public bool MultiRange
        {
            get
            {
                return m_multiRange;
            }
            set
            {
                m_multiRange = value;
            }

        }
        /// <summary>
        /// Returns false when a pair has its upper bound below its lower bound, or when either end
        /// lies strictly inside a range already accepted; in both cases m_RangeMap and the bounds
        /// are left untouched. Ranges may share endpoints: {10:20, 30:40} is accepted with Minimum
        /// 10 and Maximum 40, while {10:20, 15:25} is rejected.
        /// </summary>
        public bool setRangeMap(Dictionary<decimal, decimal> RangeMap)
        {
            Dictionary<decimal, decimal> temDic = new Dictionary<decimal, decimal>();
            decimal minV = new decimal(0);
            decimal maxV = new decimal(0);
            bool firstItem = true;

            foreach(decimal key in RangeMap.Keys)
            {
                decimal value = RangeMap[key];
                if(value < key)
                {
                    return false;
                }
                else
                {
                    if(firstItem)
                    {
                        minV = key;
                        maxV = value;
                        firstItem = false;
                        temDic.Add(key, value);
                    }
                    else
                    {
                        if (isInRangeMap(key, temDic, false))
                        {
                            return false;
                        }
                        else
                        {
                            if (isInRangeMap(value, temDic, false))
                            {
                                return false;
                            }
                            else
                            {
                                minV = key < minV ? key : minV;
                                maxV = value > maxV ? value : maxV;
                                temDic.Add(key, value);
                            }
                        }
                    }
                }
            }
            //sort temDic with key
            List<KeyValuePair<decimal, decimal>> tlist = new List<KeyValuePair<decimal, decimal>>(temDic);//内存中必须新建一个和RangeMap不同的对象
            tlist.Sort(delegate(KeyValuePair<decimal, decimal> s1, KeyValuePair<decimal, decimal> s2)
            {
                return s1.Key.CompareTo(s2.Key);
            });//sort
          
            m_RangeMap.Clear();
            foreach (KeyValuePair<decimal, decimal> kvp in tlist)
            {
                m_RangeMap.Add(kvp.Key, kvp.Value);
            }

            // An empty map clears the ranges and sets both Minimum and Maximum to 0.
            this.Minimum = minV;
            this.Maximum = maxV;
            return true;
        }
        /// <summary>
        /// A null or empty map accepts any value. With allowEqual, 20 lies in {10:20}; without it,
        /// 20 does not. A pair whose upper bound is below its lower bound makes the method return
        /// false if it is reached before a match.
        /// </summary>
        public static bool isInRangeMap(decimal value, Dictionary<decimal, decimal> RangeMap, bool allowEqual = true)
        {
            if (RangeMap == null||RangeMap.Count==0)
            {
                return true;
            }
            else
            {
                foreach (decimal key in RangeMap.Keys)
                {
                    decimal temValue = RangeMap[key];
                    if (temValue < key) return false;
                    if (allowEqual)
                    {
                        if (key <= value && value <= temValue) return true;
                    }
                    else
                    {
                        if (key < value && value < temValue) return true;
                    }
                }
                return false;
            }
        }
        private string getMultiRangeMapDisplay(Dictionary<decimal, decimal> RangeMap)
        {
            string finalstr = "";
            foreach (decimal key in RangeMap.Keys)
            {
                decimal temValue = RangeMap[key];
                if (this.Hexadecimal)
                    finalstr += string.Format("{0}~{1}, ", Convert.ToInt32(key).ToString("X"), Convert.ToInt32(temValue).ToString("X"));
                else
                    finalstr += string.Format("{0}~{1}, ", key, temValue);
            }
            // TrimEnd with an empty array strips trailing whitespace, which leaves the final comma
            // for the next TrimEnd, giving "10~20, 30~40".
            finalstr = finalstr.TrimEnd(new char[] { }).TrimEnd(',');
            return finalstr;
        }




        /// <summary>
        /// Reads the raw text rather than Value, truncating it to 10 characters (8 in hex) so it
        /// can be parsed; "123456789012" becomes "1234567890". Parse failures fall back to
        /// base.Value.
        /// </summary>
        private decimal currentValue()
        {
            if (!string.IsNullOrEmpty(this.Text))
            {
                int validLen = maxTextLen;
                if (this.Hexadecimal) validLen = maxHexTextLen;

                string inputStr = this.Text;
                int ptIndex = inputStr.IndexOf(".");

                // When a '.' appears after the first character, only an integer part reaching the
                // length limit is cut, so "12.345678901" is kept whole.
                if (ptIndex > 0)
                {
                    if (ptIndex >= validLen)
                        inputStr = inputStr.Substring(0, validLen);
                }
                else
                {
                    if (inputStr.Length > validLen)
                        inputStr = inputStr.Substring(0, validLen);
                }
                if (this.Hexadecimal)
                {
                    try
                    {
                        // Base-16 conversion to Int32 reads eight hex digits as two's complement,
                        // so "FFFFFFFF" yields -1.
                        return Convert.ToInt32(inputStr, this.Hexadecimal ? 16 : 10);
                    }
                    catch (Exception)
                    {
                        return base.Value;
                    }
                }
                else
                {
                    try
                    {
                        return Convert.ToDecimal(inputStr);
                    }
                    catch (Exception)
                    {
                        return base.Value;
                    }
                }
            }
            else
            {
                return base.Value;
            }
        }
        /// <summary>
        /// Pads to DecimalPlaces digits after the point: with 2 places, 1.5 becomes "1.50" and 3
        /// becomes "3.00".
        /// </summary>
        private string ValueToString(decimal v)
        {
            if (this.Hexadecimal)
            {
                return Convert.ToInt32(v).ToString("X");
            }
            else
            {
                if (this.DecimalPlaces > 0)
                {
                    string vString = v.ToString();
                    int ilen = vString.IndexOf(".");
                    if (ilen < 0)
                    {
                        ilen = vString.Length;
                        vString += ".";
                    }
                    return vString.PadRight(DecimalPlaces + 1 + ilen, '0');
                }
                else
                {
                    return v.ToString();
                }
            }
        }
        
        public override void DownButton()
        {
            if (m_multiRange)
            {

                // When one step down leaves every range, the value jumps to the previous range's
                // upper bound: with {10:20, 30:40} and Increment 1, a value of 30 becomes 20.
                decimal beforeValue = base.Value - base.Increment;
                if (!isInRangeMap(beforeValue, m_RangeMap, true))
                {
                    Value = getMultiDownValue(base.Value);
                    this.UpdateEditText();
                }
                else
                {
                    base.DownButton();
                }
            }
            else
            {
                base.DownButton();
            }
            if (UpDownClickChanged != null) UpDownClickChanged(this, new EventArgs());
        }
        public override void UpButton()
        {
            if (m_multiRange)
            {
                // Likewise a step up out of every range jumps to the next range's start, so 20
                // becomes 30.
                decimal nextValue = base.Value + base.Increment;
                if (!isInRangeMap(nextValue, m_RangeMap, true))
                {
                    Value = getMultiUpValue(base.Value);
                    this.UpdateEditText();
                }
                else
                {
                    base.UpButton();
                }
            }
            else
            {
                base.UpButton();
            }
            if (UpDownClickChanged != null) UpDownClickChanged(this, new EventArgs());
        }

        private decimal getMultiUpValue(decimal value)
        {
            if (m_RangeMap == null || m_RangeMap.Count == 0) return value;
            List<KeyValuePair<decimal, decimal>> temList = new List<KeyValuePair<decimal, decimal>>(m_RangeMap);
            // Only a value that is exactly a range's upper bound has a next range; the last
            // range's end, or any other value, is returned unchanged.
            int itemIndex = temList.FindIndex(delegate(KeyValuePair<decimal, decimal> t) { return t.Value == value; });
            if (itemIndex == (temList.Count - 1))
                return value;
            else if (itemIndex > -1)
            {
                return temList[itemIndex + 1].Key;
            }
            return value;
        }
        private decimal getMultiDownValue(decimal value)
        {
            if (m_RangeMap == null || m_RangeMap.Count == 0) return value;
            List<KeyValuePair<decimal, decimal>> temList = new List<KeyValuePair<decimal, decimal>>(m_RangeMap);
            // Only a value that is exactly a range's lower bound has a previous range; the first
            // range's start, or any other value, is returned unchanged.
            int itemIndex = temList.FindIndex(delegate(KeyValuePair<decimal, decimal> t) { return t.Key == value; });
            if (itemIndex == 0)
                return value;
            else if (itemIndex > 0)
            {
                return temList[itemIndex - 1].Value;
            }
            return value;
        }


        /// <summary>
        /// Clamps to Minimum and Maximum instead of letting the base setter throw; it does not
        /// check the gaps between multiple ranges.
        /// </summary>
        public new decimal Value
        {
            set
            {
                if (value > this.Maximum)
                    base.Value = this.Maximum;
                else if (value < this.Minimum)
                    base.Value = this.Minimum;
                else
                    base.Value = value;
            }
            get
            {
                return base.Value;
            }
        }
        protected override void OnTextBoxKeyPress(object source, KeyPressEventArgs e)
        {
            // Control keys such as Backspace always pass. In hex mode digits, A–F and '-' pass;
            // otherwise digits, '-' and a '.' pass, and the '.' is rejected when the text already
            // has one past its first character.
            if (!char.IsControl(e.KeyChar))
            {
                if (this.Hexadecimal)
                {
                    if (!char.IsDigit(e.KeyChar))
                    {
                        string tem = e.KeyChar.ToString().ToUpper();
                        if (tem != "A" && tem != "B" && tem != "C" && tem != "D" && tem != "E" && tem != "F" && tem != "-")
                        {
                            e.Handled = true;
                        }
                    }
                }
                else
                {
                    if (!char.IsDigit(e.KeyChar))
                    {
                        if (e.KeyChar == '.')
                        {
                            if (base.Text.IndexOf(".") > 0) e.Handled = true;
                        }

                        else if (e.KeyChar == '-')
                        { }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
            base.OnTextBoxKeyPress(source, e);
        }
        
        /// <summary>
        /// Starts at -1 until OnGotFocus records a valid value.
        /// </summary>
        private decimal m_oldValue = -1;
        private int maxTextLen = 10;
        private int maxHexTextLen = 8;
    }


}
