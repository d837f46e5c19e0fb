/*
 * A Windows Forms user control that lays out one settings row as three bordered panels: a
 * parameter-name label, a default-value label and a checkbox. Almost every public property reads
 * or writes one of these child controls or its panel, so the designer and callers set up the row
 * through this one surface. A mouse click on either label or on any panel moves keyboard focus to
 * the checkbox. The isOdd flag stripes the row with a light gray background, and SetHighContrast
 * keeps or drops that stripe depending on the system high-contrast setting. Positions, sizes and
 * texts come from resources applied in InitializeComponent.
 */
namespace View.BaseControl
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Raldafen.Controls;

    public class ParameterCheckBoxControl : BaseHighContrastUserControl
    {
        /// <summary>
        /// panelHead1 hosts lblParam, panelHead2 hosts lblDefault and panelHead3 hosts chkSetting;
        /// each panel's border style decides how the matching Size property sizes its label.
        /// </summary>
        private FoucePanel panelHead1;
        private System.Windows.Forms.Label lblParam;
        private FoucePanel panelHead2;
        private System.Windows.Forms.Label lblDefault;
        private FoucePanel panelHead3;
        private System.Windows.Forms.CheckBox chkSetting;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Stored so the getter can report it; turning it on also moves and refonts the parameter
        /// label.
        /// </summary>
        private bool m_isSecondParameter;
        /// <summary>
        /// Kept so SetHighContrast can restore the row stripe after high contrast is turned off.
        /// </summary>
        private bool m_isOdd;

        /// <summary>
        /// InitializeComponent must run before any property is used, because every property
        /// dereferences a child control it creates.
        /// </summary>
        public ParameterCheckBoxControl()
        {
            this.components = null;
            this.m_isSecondParameter = false;
            this.m_isOdd = false;
            this.InitializeComponent();
        }

        [Category("Parameter")]
        [Localizable(true)]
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
        /// Colors the panel, not the label; the label is transparent, so the panel color shows
        /// through behind the text.
        /// </summary>
        [Category("Parameter")]
        [Localizable(true)]
        [Description("ParameterBackColor")]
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
        /// The getter is true for any style other than None, but the setter only writes FixedSingle
        /// or None.
        /// </summary>
        [Description("ParameterBorderVisible")]
        [Localizable(true)]
        [Category("Parameter")]
        [DefaultValue(true)]
        public bool ParameterBorderVisible
        {
            get
            {
                return this.panelHead1.BorderStyle != BorderStyle.None;
            }
            set
            {
                this.panelHead1.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None;
            }
        }

        [Description("ParameterFont")]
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

        [Localizable(true)]
        [Category("Parameter")]
        [Description("ParameterLabel")]
        public System.Windows.Forms.Label ParameterLabel
        {
            get
            {
                return this.lblParam;
            }
            // Only the field is replaced; the new label is not added to panelHead1, and later
            // properties such as ParameterText act on the new label.
            set
            {
                this.lblParam = value;
            }
        }

        [Category("Parameter")]
        [Localizable(true)]
        [Description("ParameterLocation")]
        public Point ParameterLocation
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

        [Category("Parameter")]
        [Localizable(true)]
        [Description("ParameterSize")]
        public Size ParameterSize
        {
            get
            {
                return this.panelHead1.Size;
            }
            // With a FixedSingle border the label is made one pixel smaller on each axis: a 200x30
            // panel gives a 199x29 label. With no border it gets the full size. Set the border
            // first, because changing the border later does not resize the label.
            set
            {
                this.panelHead1.Size = value;
                int num = (this.panelHead1.BorderStyle == BorderStyle.FixedSingle) ? 1 : 0;
                this.lblParam.Size = new Size(value.Width - num, value.Height - num);
            }
        }

        [DefaultValue(true), Category("Setting"), Localizable(true), Description("SettingBorderVisible")]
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
        /// Hides only the checkbox; panelHead3 and its border stay visible.
        /// </summary>
        [DefaultValue(true), Localizable(true), Category("Setting"), Description("SettingVisible")]
        public virtual bool SettingVisible
        {
            get
            {
                return this.chkSetting.Visible;
            }
            set
            {
                this.chkSetting.Visible = value;
            }
        }

        [Category("Setting"), DefaultValue(true), Localizable(true), Description("SettingEnabled")]
        public virtual bool SettingEnabled
        {
            get
            {
                return this.chkSetting.Enabled;
            }
            set
            {
                this.chkSetting.Enabled = value;
            }
        }

        public bool isSecondParameter
        {
            get
            {
                return this.m_isSecondParameter;
            }
            // Setting true pushes the label's X to at least 18 while keeping its Y (X=5 becomes
            // 18, X=30 stays), then swaps the font for Trebuchet MS 10.5 pt. Setting false only
            // clears the flag and does not undo the position or font.
            set
            {
                this.m_isSecondParameter = value;
                if (value)
                {
                    if (this.ParameterLocation.X < 0x12)
                    {
                        this.ParameterLocation = new Point(0x12, this.ParameterLocation.Y);
                    }
                    this.ParameterFont = new Font("Trebuchet MS", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
                }
            }
        }

        [Localizable(true), Category("Setting"), Description("SettingAutoSize"), DefaultValue(true)]
        public bool SettingAutoSize
        {
            get
            {
                return this.chkSetting.AutoSize;
            }
            set
            {
                this.chkSetting.AutoSize = value;
            }
        }

        [Localizable(true), Category("Setting"), Description("SettingBackColor")]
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
        /// Read-only, so callers can attach handlers or read state on the checkbox itself.
        /// </summary>
        [Category("Setting"), Localizable(true), Description("SettingCheckBox")]
        public System.Windows.Forms.CheckBox SettingCheckBox
        {
            get
            {
                return this.chkSetting;
            }
        }

        [Localizable(true), Category("Setting"), Description("SettingFont")]
        public Font SettingFont
        {
            get
            {
                return this.chkSetting.Font;
            }
            set
            {
                this.chkSetting.Font = value;
            }
        }

        [Category("Setting"), Localizable(true), Description("SettingLocation")]
        public Point SettingLocation
        {
            get
            {
                return this.chkSetting.Location;
            }
            set
            {
                this.chkSetting.Location = value;
            }
        }

        /// <summary>
        /// Resizes only panelHead3; unlike ParameterSize, the checkbox keeps its own size and
        /// location.
        /// </summary>
        [Localizable(true), Description("SettingSize"), Category("Setting")]
        public Size SettingSize
        {
            get
            {
                return this.panelHead3.Size;
            }
            set
            {
                this.panelHead3.Size = value;
            }
        }

        [Description("ParameterText"), Localizable(true), Category("Parameter")]
        public string ParameterText
        {
            get
            {
                // TrimEnd with an empty array strips trailing white space on both read and write,
                // so "Speed  " is stored and returned as "Speed". A null value makes the setter
                // throw.
                return this.lblParam.Text.TrimEnd(new char[0]);
            }
            set
            {
                this.lblParam.Text = value.TrimEnd(new char[0]);
            }
        }

        [Localizable(true), Description("DefaultText"), Category("DefaultText")]
        public string DefaultText
        {
            get
            {
                return this.lblDefault.Text;
            }
            set
            {
                this.lblDefault.Text = value;
            }
        }

        [Category("DefaultText"), Localizable(true), Description("DefaultFont")]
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

        [Localizable(true), Category("DefaultText"), Description("DefaultTextLabel")]
        public System.Windows.Forms.Label DefaultTextLabel
        {
            get
            {
                return this.lblDefault;
            }
        }

        [Localizable(true), Description("DefaultTextLocation"), Category("DefaultText")]
        public Point DefaultTextLocation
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

        [Localizable(true), Description("DefaultTextBackColor"), Category("DefaultText")]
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

        [Localizable(true), Description("DefaultTextSize"), Category("DefaultText")]
        public Size DefaultTextSize
        {
            get
            {
                return this.panelHead2.Size;
            }
            // Same rule as ParameterSize, applied to panelHead2 and lblDefault: with a FixedSingle
            // border a 120x30 panel gives a 119x29 label.
            set
            {
                this.panelHead2.Size = value;
                int num = (this.panelHead2.BorderStyle == BorderStyle.FixedSingle) ? 1 : 0;
                this.lblDefault.Size = new Size(value.Width - num, value.Height - num);
            }
        }

        [DefaultValue(false), Category("DefaultText"), Localizable(true), Description("DefaultTextAutoSize")]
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

        [Localizable(true), Category("DefaultText"), Description("DefaultTextBorderVisible"), DefaultValue(true)]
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

        /// <summary>
        /// The checkbox caption; the checked state is SettingChecked.
        /// </summary>
        [Category("Setting"), Description("SettingText"), Localizable(true)]
        public string Setting
        {
            get
            {
                return this.chkSetting.Text;
            }
            set
            {
                this.chkSetting.Text = value;
            }
        }

        public bool SettingChecked
        {
            get
            {
                return this.chkSetting.Checked;
            }
            set
            {
                this.chkSetting.Checked = value;
            }
        }

        public bool isOdd
        {
            get
            {
                return this.m_isOdd;
            }
            // Applies the stripe at once, whatever the high-contrast state; a later
            // SetHighContrast call can change it.
            set
            {
                this.m_isOdd = value;
                if (value)
                {
                    this.BackColor = Color.Gainsboro;
                }
                else
                {
                    this.BackColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Gives callers the container around the checkbox, for example to handle its events or add
        /// controls to it.
        /// </summary>
        public Panel getSettingPannel()
        {
            return this.panelHead3;
        }

        /// <summary>
        /// Wired to the MouseClick of all three panels and both labels, but not the checkbox. A
        /// click anywhere else in the row gives the checkbox focus without toggling it.
        /// </summary>
        private void onMouseClick(object sender, MouseEventArgs e)
        {
            if (!this.chkSetting.Focused)
            {
                this.chkSetting.Focus();
            }
        }

        /// <summary>
        /// In high contrast the background is always transparent, so the stripe does not override
        /// system colors; otherwise the stripe is restored from m_isOdd with the same colors the
        /// isOdd setter uses.
        /// </summary>
        public override void SetHighContrast()
        {
            if (SystemInformation.HighContrast)
            {
                this.BackColor = Color.Transparent;
            }
            else
            {
                if (this.m_isOdd)
                {
                    this.BackColor = Color.Gainsboro;
                }
                else
                {
                    this.BackColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// components is only non-null when a designer container was created; base.Dispose then
        /// releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the children inside suspended layout, sets up each panel and its child, loads the
        /// resources for every control by name and wires the click handler. The panels get their
        /// border and back color before ApplyResources, so any resource value for those properties
        /// replaces them. panelHead3 is added to Controls first, so it sits at the front of the
        /// z-order if panels overlap.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ParameterCheckBoxControl));
            this.panelHead3 = new FoucePanel();
            this.chkSetting = new System.Windows.Forms.CheckBox();
            this.panelHead2 = new FoucePanel();
            this.lblDefault = new System.Windows.Forms.Label();
            this.panelHead1 = new FoucePanel();
            this.lblParam = new System.Windows.Forms.Label();
            this.panelHead3.SuspendLayout();
            this.panelHead2.SuspendLayout();
            this.panelHead1.SuspendLayout();
            this.SuspendLayout();

            this.panelHead3.BackColor = Color.Transparent;
            this.panelHead3.BorderStyle = BorderStyle.FixedSingle;
            this.panelHead3.Controls.Add(this.chkSetting);
            resources.ApplyResources(this.panelHead3, "panelHead3");
            this.panelHead3.Name = "panelHead3";
            this.panelHead3.MouseClick += new MouseEventHandler(this.onMouseClick);

            resources.ApplyResources(this.chkSetting, "chkSetting");
            this.chkSetting.BackColor = Color.Transparent;
            this.chkSetting.ForeColor = SystemColors.ControlText;
            this.chkSetting.Name = "chkSetting";
            this.chkSetting.UseVisualStyleBackColor = false;

            this.panelHead2.BackColor = Color.Transparent;
            this.panelHead2.BorderStyle = BorderStyle.FixedSingle;
            this.panelHead2.Controls.Add(this.lblDefault);
            resources.ApplyResources(this.panelHead2, "panelHead2");
            this.panelHead2.Name = "panelHead2";
            this.panelHead2.MouseClick += new MouseEventHandler(this.onMouseClick);

            this.lblDefault.BackColor = Color.Transparent;
            resources.ApplyResources(this.lblDefault, "lblDefault");
            this.lblDefault.ForeColor = SystemColors.WindowText;
            this.lblDefault.Name = "lblDefault";
            this.lblDefault.MouseClick += new MouseEventHandler(this.onMouseClick);

            this.panelHead1.BackColor = Color.Transparent;
            this.panelHead1.BorderStyle = BorderStyle.FixedSingle;
            this.panelHead1.Controls.Add(this.lblParam);
            resources.ApplyResources(this.panelHead1, "panelHead1");
            this.panelHead1.Name = "panelHead1";
            this.panelHead1.MouseClick += new MouseEventHandler(this.onMouseClick);

            this.lblParam.BackColor = Color.Transparent;
            this.lblParam.Cursor = Cursors.Hand;
            resources.ApplyResources(this.lblParam, "lblParam");
            this.lblParam.ForeColor = SystemColors.WindowText;
            this.lblParam.Name = "lblParam";
            this.lblParam.MouseClick += new MouseEventHandler(this.onMouseClick);

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.panelHead3);
            this.Controls.Add(this.panelHead2);
            this.Controls.Add(this.panelHead1);
            this.Name = "ParameterCheckBoxControl";
            this.panelHead3.ResumeLayout(false);
            this.panelHead3.PerformLayout();
            this.panelHead2.ResumeLayout(false);
            this.panelHead1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
