/*
 * Builds one row of three bordered panels: a parameter-name label, a default-text label, and a
 * numeric spinner with a unit label beside it. Nearly every public property simply forwards to one
 * of these child controls or to their panels, so they all depend on InitializeComponent having run
 * in the constructor first. Mouse clicks on any panel or label in the row go to onMouseClick,
 * which moves focus into the spinner. The row background is set by the isOdd setter and set again
 * by SetHighContrast, and both follow the same rule stored in m_isOdd.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls;

namespace View.BaseControl
{
    #region --Defined Class ParameterNumbericUpDownControl--
	public partial class ParameterNumbericUpDownControl: BaseHighContrastUserControl
	{
        /// <summary>
        /// Only stores the flag: setting it back to false does not undo the indent or font change
        /// made when it was set to true.
        /// </summary>
        private bool m_isSecondParameter = false;
        /// <summary>
        /// Read by SetHighContrast as well as the isOdd setter, so the row colour can be rebuilt
        /// after a high-contrast change.
        /// </summary>
        private bool m_isOdd = false;
        public ParameterNumbericUpDownControl()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because the spinner does not exist before then;
            // once set, focusing this control lands in the spinner.
            this.ActiveControl = this.NumericUpDown_Value;
        }
        #region - - Parameter properties - -
        [Category("Parameter")]
        [Description("ParameterText")]
        [Localizable(true)]
        public string ParameterText
        {
            // Trailing spaces are trimmed on both set and get, so "Speed  " is stored and returned
            // as "Speed"; a null value makes the setter throw NullReferenceException.
            get { return lblParam.Text.TrimEnd(); }
            set { lblParam.Text = value.TrimEnd(); }
        }

        [Category("Parameter")]
        [Description("ParameterSize")]
        [Localizable(true)]
        public Size ParameterSize
        {
            get { return this.panelHead1.Size; }
            set
            {
                panelHead1.Size = value;
                // The label is one pixel smaller than the panel when the panel has a border:
                // Size(200, 28) with FixedSingle gives a 199 x 27 label, and with no border 200 x
                // 28. The border is checked only at this moment, so changing
                // ParameterBorderVisible later does not resize the label.
                int borderSize = (panelHead1.BorderStyle == BorderStyle.FixedSingle) ? 1 : 0;
                lblParam.Size = new Size(value.Width - borderSize, value.Height - borderSize);
            }
        }	
		
		[Category("Parameter")]
        [Description("ParameterAutoSize")]
        [Localizable(true)]
        [DefaultValue(false)]
        public bool ParameterAutoSize
		{
			get 
			{
				return lblParam.AutoSize; 
			}
			set 
			{ 
				lblParam.AutoSize = value; 
			}
		}
       
        [Category("Parameter")]
        [Description("ParameterLabel")]
        [Localizable(true)]
        public Label ParameterLabel
        {
            get{ return lblParam;}
            // Only the field reference is replaced: the new label is not added to panelHead1, and
            // the old one stays on screen. All other Parameter properties then act on the new
            // label.
            set{ lblParam = value;}
        }

        [Category("Parameter")]
        [Description("ParameterFont")]
        [Localizable(true)]
        public Font ParameterFont
        {
            get { return lblParam.Font; }
            set { lblParam.Font = value; }
        }
          
        [Category("Parameter")]
        [Description("ParameterLocation")]
        [Localizable(true)]
        public Point ParameterLocation
        {
            get { return lblParam.Location; }
            set { lblParam.Location = value; }
        }

        [Category("Parameter")]
        [Description("ParameterBackColor")]
        [Localizable(true)]
        public Color ParameterBackColor
        {
            get { return this.panelHead1.BackColor; }
            set { panelHead1.BackColor = value; }
        }

        [Category("Parameter")]
        [Description("ParameterBorderVisible")]
        [Localizable(true)]
        [DefaultValue(true)]
        public bool ParameterBorderVisible
        {
            // Any border style other than None counts as visible, and true always maps back to
            // FixedSingle.
            get { return this.panelHead1.BorderStyle != BorderStyle.None; }  
            set { panelHead1.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; } 
        }

        public bool isSecondParameter
        {
            get
            {
                return this.m_isSecondParameter;
            }
            set {
                this.m_isSecondParameter = value;
                if (value)
                {
                    // Indents the name to at least 18 px: an X of 0 becomes 18, while an X of 25
                    // is left as it is. The Y value is kept.
                    if (this.ParameterLocation.X < 18) this.ParameterLocation = new Point(18, this.ParameterLocation.Y);
                    // Replaces the designer's bold 10 pt font with regular 10.5 pt, so second
                    // parameters look lighter than main ones.
                    this.ParameterFont = new Font("Trebuchet MS", (float)10.5, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                }
            }
        }
        #endregion

        #region - - Defalut properties - -
        [Category("DefaultText")]
        [Description("DefaultText")]
        [Localizable(true)]
        public string DefaultText
		{
            get { return lblDefault.Text; }
            set { lblDefault.Text = value; }
        }

        [Category("DefaultText")]
        [Description("DefaultTextSize")]
        [Localizable(true)]
        public Size DefaultTextSize
        {
            get { return this.panelHead2.Size; }
            set 
            { 
                this.panelHead2.Size = value;
                // Uses the same one-pixel border subtraction as ParameterSize, for example
                // Size(200, 28) with a border gives lblDefault 199 x 27.
                int borderSize = (this.panelHead2.BorderStyle == BorderStyle.FixedSingle) ? 1 : 0;
                this.lblDefault.Size = new Size(value.Width - borderSize, value.Height - borderSize);
            }
        }		
		
		[Category("DefaultText")]
        [Description("DefaultTextAutoSize")]
        [Localizable(true)]
        [DefaultValue(false)]
        public bool DefaultTextAutoSize
		{
			get 
			{
				return lblDefault.AutoSize; 
			}
			set 
			{ 
				lblDefault.AutoSize = value; 
			}
		}
       
        [Category("DefaultText")]
        [Description("DefaultTextLabel")]
        [Localizable(true)]
        public Label DefaultTextLabel
        {
            // Read-only, unlike ParameterLabel, so callers can style this label but cannot swap it
            // out.
            get { return this.lblDefault; }
        }

        [Category("DefaultText")]
        [Description("DefaultFont")]
        [Localizable(true)]
        public Font DefaultTextFont
        {
            get { return lblDefault.Font; }
            set { lblDefault.Font = value; }
		}
          
        [Category("DefaultText")]
        [Description("DefaultTextLocation")]
        [Localizable(true)]
        public Point DefaultTextLocation
        {
            get { return this.lblDefault.Location; }
            set { this.lblDefault.Location = value; }
        }

        [Category("DefaultText")]
        [Description("DefaultTextBackColor")]
        [Localizable(true)]
        public Color DefaultTextBackColor
        {
            get { return this.panelHead2.BackColor; }
            set { this.panelHead2.BackColor = value; }
        }

        [Category("DefaultText")]
        [Description("DefaultTextBorderVisible")]
        [Localizable(true)]
        [DefaultValue(true)]
        public bool DefaultTextBorderVisible
        {
            get { return this.panelHead2.BorderStyle != BorderStyle.None; }  
            set { this.panelHead2.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; } 
        }
        #endregion

        #region - - SettingProperty - -
        [Category("Setting")]
        [Description("Maximum")]
        [Localizable(true)]
        [RefreshProperties(RefreshProperties.All)]
        public decimal Maximum
        {
            // RefreshProperties.All asks the property grid to read every property again after a
            // change, so values the spinner adjusts in response appear at once.
            get { return this.NumericUpDown_Value.Maximum; }
            set { this.NumericUpDown_Value.Maximum = value; }
        }

        [Category("Setting")]
        [Description("Minimum")]
        [RefreshProperties(RefreshProperties.All)]
        public decimal Minimum
        {
            get { return NumericUpDown_Value.Minimum; }
            set { this.NumericUpDown_Value.Minimum = value; }
        }

        [Category("Setting")]
        [Description("Value")]
        [Bindable(true)]
        public decimal Value
        {
            get { return this.NumericUpDown_Value.Value; }
            // Range checking and any clamping are done by the inner spinner, not by this wrapper.
            set { this.NumericUpDown_Value.Value = value; }
        }
		
		public bool Hexadecimal
		{
			get { return this.NumericUpDown_Value.Hexadecimal; }
			set { this.NumericUpDown_Value.Hexadecimal = value; }			
		}
		
		[DefaultValue(0)]
        [Category("Setting")]
        [Description("DecimalPlaces")]
		public int DecimalPlaces 
		{ 
			get { return this.NumericUpDown_Value.DecimalPlaces; }
			set { this.NumericUpDown_Value.DecimalPlaces = value; }
		}
			
		[Category("Setting")]
        [Description("Increment")]
		public decimal Increment
		{
			get { return this.NumericUpDown_Value.Increment; }
			set { this.NumericUpDown_Value.Increment = value; }
		}

        [Category("Setting")]
        [Description("SettingSize")]
        [Localizable(true)]
        public Size SettingSize
        {
            get { return this.panelHead3.Size; }
            // Only the panel is resized; the spinner and unit label keep their positions. Because
            // panelHead3 is docked Fill, the parent layout can still override this size.
            set { this.panelHead3.Size = value; }
        }

        [Category("Setting")]
        [Description("SettingAutoSize")]
        [Localizable(true)]
        [DefaultValue(false)]
        public bool SettingAutoSize
		{
			get 
			{
				return NumericUpDown_Value.AutoSize; 
			}
			set 
			{ 
				NumericUpDown_Value.AutoSize = value; 
			}
		}
       
        [Category("Setting")]
        [Description("NumbericUpDown")]
        [Localizable(true)]
        public Raldafen.Controls.PPSNumericUpDown NumericUpDown
        {
            get { return this.NumericUpDown_Value; }
        }

        [Category("Setting")]
        [Description("SettingFont")]
        [Localizable(true)]
        public Font SettingFont
        {
            get { return NumericUpDown_Value.Font; }
            set { NumericUpDown_Value.Font = value; }
		}

        [Category("Setting")]
        [Description("SettingLocation")]
        [Localizable(true)]
        public Point SettingLocation
        {
            get { return this.NumericUpDown_Value.Location; }
            set { this.NumericUpDown_Value.Location = value; }
        }

        [Category("Setting")]
        [Description("SettingBackColor")]
        [Localizable(true)]
        public Color SettingBackColor
        {
            get { return this.panelHead3.BackColor; }
            set { panelHead3.BackColor = value; }
        }

        [Category("Setting")]
        [Description("SettingBorderVisible")]
        [Localizable(true)]
        [DefaultValue(true)]
        public bool SettingBorderVisible
        {
            get { return this.panelHead3.BorderStyle != BorderStyle.None; }  
            set { panelHead3.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; } 
        }

        [Category("Setting")]
        [Description("SettingVisible")]
        [Localizable(true)]
        [DefaultValue(true)]
        public virtual bool SettingVisible
        {
            get { return NumericUpDown_Value.Visible; }
            // Hides only the spinner, while panelHead3 and the unit label stay visible.
            set { NumericUpDown_Value.Visible = value; }
        }

        [Category("Setting")]
        [Description("Unit")]
        [Localizable(true)]
        [DefaultValue("Unit")]
        public string Unit
        {
            get { return this.label_unit.Text; }
            set { this.label_unit.Text = value; }
        }

        [Category("Setting")]
        [Description("UnitLabel")]
        [Localizable(true)]
        public Label UnitLabel
        {
            get { return this.label_unit; }
        }

        [Category("Setting")]
        [Description("UnitLocation")]
        [Localizable(true)]
        public Point UnitLocation
        {
            get { return this.label_unit.Location; }
            set { this.label_unit.Location = value; }
        }
        #endregion
        public bool isOdd
        {
            get { return this.m_isOdd; }
            set
            {
                this.m_isOdd = value;
                // Gainsboro for odd rows and Transparent for others gives striped lists;
                // SetHighContrast reapplies this same choice.
                if (value) this.BackColor = Color.Gainsboro;
                else this.BackColor = Color.Transparent;
            }
        }
        public Panel getSettingPannel()
        {
            // Exposes the panel that holds the spinner and unit label, so callers can add or
            // reposition controls in the value cell.
            return this.panelHead3;
        }
        private void onMouseClick(object sender, MouseEventArgs e)
        {
            // Runs only when the spinner is not yet focused, so clicking while the user is editing
            // leaves the current caret and selection alone.
            if (!this.NumericUpDown_Value.Focused)
            {
                this.NumericUpDown_Value.Focus();
                // Select(start, 0) places the caret without selecting text, at an index equal to
                // the length of Value.ToString(): a Value of 12.5 gives "12.5", so the caret goes
                // to index 4, after the last digit. The length comes from the decimal rather than
                // from the displayed text, so DecimalPlaces or Hexadecimal formatting can make the
                // two differ.
                this.NumericUpDown_Value.Select(this.NumericUpDown_Value.Value.ToString().Length, 0);
            }
        }

        public override void SetHighContrast()
        {
            // In high-contrast mode the stripe colour is skipped and the background is always
            // Transparent, whatever the value of m_isOdd.
            if (SystemInformation.HighContrast)
            {
                this.BackColor = Color.Transparent;
                return;
            }
            // Outside high contrast, the colour rule used by the isOdd setter is restored.
            if (this.m_isOdd) this.BackColor = Color.Gainsboro;
            else this.BackColor = Color.Transparent;
        }
    }
    #endregion
}
