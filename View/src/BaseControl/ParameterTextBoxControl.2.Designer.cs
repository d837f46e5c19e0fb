using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace View.BaseControl
{
    public partial class ParameterTextBoxControl : BaseHighContrastUserControl
    {
        private bool m_isSecondParameter = false;
        private bool m_isOdd = false;

        public ParameterTextBoxControl()
        {
            InitializeComponent();
        }

        #region Parameter

        [Localizable(true)]
        [Category("Parameter")]
        [Description("ParameterText")]
        public string ParameterText
        {
            get { return lblParam.Text.TrimEnd(new char[] { }); }
            set { lblParam.Text = value.TrimEnd(new char[] { }); }
        }

        [Localizable(true)]
        [Category("Parameter")]
        [Description("ParameterSize")]
        public Size ParameterSize
        {
            get { return panelHead1.Size; }
            set
            {
                panelHead1.Size = value;
                int border = panelHead1.BorderStyle == BorderStyle.FixedSingle ? 1 : 0;
                lblParam.Size = new Size(value.Width - border, value.Height - border);
            }
        }

        [Localizable(true)]
        [Category("Parameter")]
        [Description("ParameterAutoSize")]
        [DefaultValue(false)]
        public bool ParameterAutoSize
        {
            get { return lblParam.AutoSize; }
            set { lblParam.AutoSize = value; }
        }

        [Localizable(true)]
        [Category("Parameter")]
        [Description("ParameterLabel")]
        public Label ParameterLabel
        {
            get { return lblParam; }
            set { lblParam = value; }
        }

        [Localizable(true)]
        [Category("Parameter")]
        [Description("ParameterFont")]
        public Font ParameterFont
        {
            get { return lblParam.Font; }
            set { lblParam.Font = value; }
        }

        [Localizable(true)]
        [Category("Parameter")]
        [Description("ParameterLocation")]
        public Point ParameterLocation
        {
            get { return lblParam.Location; }
            set { lblParam.Location = value; }
        }

        [Localizable(true)]
        [Category("Parameter")]
        [Description("ParameterBackColor")]
        public Color ParameterBackColor
        {
            get { return panelHead1.BackColor; }
            set { panelHead1.BackColor = value; }
        }

        [Localizable(true)]
        [Category("Parameter")]
        [Description("ParameterBorderVisible")]
        [DefaultValue(true)]
        public bool ParameterBorderVisible
        {
            get { return panelHead1.BorderStyle != BorderStyle.None; }
            set { panelHead1.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; }
        }

        public bool isSecondParameter
        {
            get { return m_isSecondParameter; }
            set
            {
                m_isSecondParameter = value;
                if (value)
                {
                    if (this.ParameterLocation.X < 18)
                        this.ParameterLocation = new Point(18, this.ParameterLocation.Y);
                    this.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                }
            }
        }

        #endregion

        #region DefaultText

        [Localizable(true)]
        [Category("DefaultText")]
        [Description("DefaultText")]
        public string DefaultText
        {
            get { return lblDefault.Text; }
            set { lblDefault.Text = value; }
        }

        [Localizable(true)]
        [Category("DefaultText")]
        [Description("DefaultTextSize")]
        public Size DefaultTextSize
        {
            get { return panelHead2.Size; }
            set
            {
                panelHead2.Size = value;
                int border = panelHead2.BorderStyle == BorderStyle.FixedSingle ? 1 : 0;
                lblDefault.Size = new Size(value.Width - border, value.Height - border);
            }
        }

        [Localizable(true)]
        [Category("DefaultText")]
        [Description("DefaultTextAutoSize")]
        [DefaultValue(false)]
        public bool DefaultTextAutoSize
        {
            get { return lblDefault.AutoSize; }
            set { lblDefault.AutoSize = value; }
        }

        [Localizable(true)]
        [Category("DefaultText")]
        [Description("DefaultTextLabel")]
        public Label DefaultTextLabel
        {
            get { return lblDefault; }
        }

        [Localizable(true)]
        [Category("DefaultText")]
        [Description("DefaultFont")]
        public Font DefaultTextFont
        {
            get { return lblDefault.Font; }
            set { lblDefault.Font = value; }
        }

        [Localizable(true)]
        [Category("DefaultText")]
        [Description("DefaultTextLocation")]
        public Point DefaultTextLocation
        {
            get { return lblDefault.Location; }
            set { lblDefault.Location = value; }
        }

        [Localizable(true)]
        [Category("DefaultText")]
        [Description("DefaultTextBackColor")]
        public Color DefaultTextBackColor
        {
            get { return panelHead2.BackColor; }
            set { panelHead2.BackColor = value; }
        }

        [Localizable(true)]
        [Category("DefaultText")]
        [Description("DefaultTextBorderVisible")]
        [DefaultValue(true)]
        public bool DefaultTextBorderVisible
        {
            get { return panelHead2.BorderStyle != BorderStyle.None; }
            set { panelHead2.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; }
        }

        #endregion

        #region Setting

        [Localizable(true)]
        [Category("Setting")]
        [Description("SettingText")]
        public string Setting
        {
            get { return txtSetting.Text; }
            set { txtSetting.Text = value; }
        }

        [Localizable(true)]
        [Category("Setting")]
        [Description("SettingSize")]
        public Size SettingSize
        {
            get { return panelHead3.Size; }
            set { panelHead3.Size = value; }
        }

        [Localizable(true)]
        [Category("Setting")]
        [Description("SettingAutoSize")]
        [DefaultValue(false)]
        public bool SettingAutoSize
        {
            get { return txtSetting.AutoSize; }
            set { txtSetting.AutoSize = value; }
        }

        [Localizable(true)]
        [Category("Setting")]
        [Description("SettingTextBox")]
        public TextBox SettingTextBox
        {
            get { return txtSetting; }
        }


        [Localizable(true)]
        [Category("Setting")]
        [Description("SettingFont")]
        public System.Drawing.Font SettingFont
        {
            get { return txtSetting.Font; }
            set { txtSetting.Font = value; }
        }
        [Category("Setting")]
        [Description("SettingTextBoxMultiline")]
        [DefaultValue(false)]
        public bool SettingTextBoxMultiline
        {
            get { return txtSetting.Multiline; }
            set { txtSetting.Multiline = value; }
        }

        [Localizable(true)]
        [Category("Setting")]
        [Description("SettingLocation")]
        public Point SettingLocation
        {
            get { return txtSetting.Location; }
            set { txtSetting.Location = value; }
        }

        [Localizable(true)]
        [Category("Setting")]
        [Description("SettingBackColor")]
        public Color SettingBackColor
        {
            get { return panelHead3.BackColor; }
            set { panelHead3.BackColor = value; }
        }

        [Localizable(true)]
        [Category("Setting")]
        [Description("SettingBorderVisible")]
        [DefaultValue(true)]
        public bool SettingBorderVisible
        {
            get { return panelHead3.BorderStyle != BorderStyle.None; }
            set { panelHead3.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; }
        }

        [Localizable(true)]
        [Category("Setting")]
        [Description("SettingVisible")]
        [DefaultValue(true)]
        public virtual bool SettingVisible
        {
            get { return txtSetting.Visible; }
            set { txtSetting.Visible = value; }
        }

        [Category("Setting")]
        [Description("SettingEnabled")]
        [DefaultValue(true)]
        public virtual bool SettingEnabled
        {
            get { return txtSetting.Enabled; }
            set { txtSetting.Enabled = value; }
        }

        public int SettingTextMaxLength
        {
            get { return txtSetting.MaxLength; }
            set { txtSetting.MaxLength = value; }
        }

        public Size SettingTextBoxSize
        {
            get { return txtSetting.Size; }
            set { txtSetting.Size = value; }
        }

        public ScrollBars SettingTextScrollBars
        {
            get { return txtSetting.ScrollBars; }
            set { txtSetting.ScrollBars = value; }
        }

        public int Settingwidth
        {
            get { return txtSetting.Width; }
            set { txtSetting.Width = value; }
        }

        public char PasswordChar
        {
            get { return txtSetting.PasswordChar; }
            set { txtSetting.PasswordChar = value; }
        }

        #endregion

        public bool isOdd
        {
            get { return m_isOdd; }
            set
            {
                m_isOdd = value;
                if(value)
                    this.BackColor = System.Drawing.Color.Gainsboro;
                else
                    this.BackColor = System.Drawing.Color.Transparent;
            }
        }

        public Panel getSettingPannel()
        {
            return panelHead3;
        }

        private void onMouseClick(object sender, MouseEventArgs e)
        {
            if (!txtSetting.Focused)
            {
                txtSetting.Focus();
                txtSetting.Select(txtSetting.TextLength, 0);
            }
        }

        public override void SetHighContrast()
        {
            if (SystemInformation.HighContrast)
            {
                this.BackColor = System.Drawing.Color.Transparent;
            }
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
