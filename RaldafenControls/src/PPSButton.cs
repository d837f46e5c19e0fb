/*
 * Paints a rounded, clipped push button: a vertical three-stop gradient, a lighter arc across the
 * upper part, a border, centered text and, when disabled, a translucent gray wash. The rounded
 * outline comes from ArcRegion and is rebuilt on construction, resize and Radius change, and the
 * control's Region is clipped to it. MouseStatus moves between Out, In and Down from mouse events;
 * it nudges the text on hover and lets Click through only from Down. Under Windows high contrast,
 * the fill colors, border and text color are forced to system colors. A LanguageKey lookup and the
 * left/right mirroring of Location follow the current PpsLanguage layout mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Raldafen.Controls 
{
    public class PPSButton : Control,PpsLanguage.ILocalization,IControlLayout
    {
        #region Instance
        /// <summary>
        /// The four gradient colors default to a white-to-gray ramp. Under high contrast they start
        /// as SystemColors.Control, and their setters coerce any value to it, giving a flat fill.
        /// </summary>
        private Color hightColor = SystemInformation.HighContrast ? SystemColors.Control : Color.White;
        private Color lightColor = SystemInformation.HighContrast ? SystemColors.Control : Color.FromArgb(253, 253, 253);
        private Color middleColor = SystemInformation.HighContrast ? SystemColors.Control : Color.FromArgb(214, 214, 214);
        private Color deepColor = SystemInformation.HighContrast ? SystemColors.Control : Color.FromArgb(200, 200, 200);
        private int radius = 8;
        /// <summary>
        /// The path used for the fill, border and disabled overlay; after ResetClient it is inset 1
        /// pixel from the Region outline.
        /// </summary>
        private GraphicsPath clientBound = null;
        private int borderWidth = 2;
        /// <summary>
        /// The constructor overwrites this with Black, which the setter turns into ButtonHighlight
        /// under high contrast.
        /// </summary>
        private Color borderColor = SystemInformation.HighContrast ? SystemColors.ButtonHighlight : Color.FromArgb(115, 155, 30);
        private MouseStatus mouseStatus = MouseStatus.Out;
        #endregion Instance

        #region Constructor
        public PPSButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.Width = 70;
            this.Height = 36;
            this.Font = new Font("Trebuchet MS", 10.5f, FontStyle.Bold);
            this.DoubleBuffered = true;
            this.BackColor = Color.Transparent;
            this.BorderColor = Color.Black;
            ResetClient();
        }
        #endregion Constructor

        #region Properties
        public Color HightColor
        {
            get
            {
                return this.hightColor;
            }
            set
            {
                if (SystemInformation.HighContrast) value = SystemColors.Control;
                if (this.hightColor != value)
                {
                    this.hightColor = value;
                    this.Invalidate();
                }
            }
        }

        public Color LightColor
        {
            get
            {
                return this.lightColor;
            }
            set
            {
                if (SystemInformation.HighContrast) value = SystemColors.Control;
                if (!this.lightColor.Equals(value))
                {
                    this.lightColor = value;
                    this.Invalidate();
                }
            }
        }

        public Color MiddleColor
        {
            get
            {
                return this.middleColor;
            }
            set
            {
                if (SystemInformation.HighContrast) value = SystemColors.Control;
                if (!this.middleColor.Equals(value))
                {
                    this.middleColor = value;
                    this.Invalidate();
                }
            }
        }

        public Color DeepColor
        {
            get
            {
                return this.deepColor;
            }
            set
            {
                if (SystemInformation.HighContrast) value = SystemColors.Control;
                if (!this.deepColor.Equals(value))
                {
                    this.deepColor = value;
                    this.Invalidate();
                }
            }
        }

        [DefaultValue(8)]
        public int Radius
        {
            get
            {
                return this.radius;
            }
            set
            {
                if (this.radius != value)
                {
                    this.radius = value;
                    // Rebuilds the outline and the Region immediately.
                    ResetClient();
                }
            }
        }

        /// <summary>
        /// Null only until the constructor's ResetClient call; subclasses can paint inside the same
        /// outline through it.
        /// </summary>
        protected GraphicsPath ClientBound
        {
            get
            {
                return clientBound;
            }
        }

        [DefaultValue(2)]
        public int BorderWidth
        {
            get
            {
                return borderWidth;
            }
            set
            {
                if (borderWidth != value)
                {
                    borderWidth = value;
                    this.Invalidate();
                }
            }
        }

        public Color BorderColor
        {
            get
            {
                return this.borderColor;
            }
            set
            {
                // High contrast forces the border to SystemColors.ButtonHighlight regardless of
                // the value given.
                if (SystemInformation.HighContrast) value = SystemColors.ButtonHighlight;
                if (this.borderColor != value)
                {
                    this.borderColor = value;
                    this.Invalidate();
                }
            }
        }

        protected MouseStatus MouseStatus
        {
            get
            {
                return mouseStatus;
            }
            set
            {
                if (this.mouseStatus != value)
                {
                    this.mouseStatus = value;
                    this.Invalidate();
                }
            }
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                if (base.Text != value)
                {
                    base.Text = value;
                    this.Invalidate();
                }
            }
        }
        #endregion Properties

        #region Draw
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;

            // 抗鋸齒
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.HighQuality;

            // The disabled wash below is painted after these three calls, so it covers the
            // background, border and text.
            DrawBackground(g);
            DrawBorder(g);
            DrawText(g);

            if (!this.Enabled)
            {
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(100, 144, 144, 144)))
                {
                    g.FillPath(brush, this.ClientBound);
                }
            }
        }

        protected virtual void DrawBackground(Graphics g)
        {
            // InterpolationColors replaces the brush's two end colors: LightColor at the top,
            // MiddleColor three quarters down and DeepColor at the bottom, filled inside
            // ClientBound.
            using (LinearGradientBrush linear = new LinearGradientBrush(this.ClientRectangle, this.LightColor, this.DeepColor, LinearGradientMode.Vertical))
            {
                ColorBlend blend = new ColorBlend();
                blend.Colors = new Color[] { this.LightColor, this.MiddleColor, this.DeepColor };
                blend.Positions = new float[] { 0f, 0.75f, 1.0f };
                linear.InterpolationColors = blend;
                g.FillPath(linear, this.ClientBound);
            }

            // The highlight comes from a rectangle inset by 2 pixels and half of four fifths of
            // the height tall. At Height 36, height = 144 / 5 = 28 by integer division, giving
            // bound (2, 2, Width - 4, 14), with 28 passed to GetDownArcRegion.
            int height = this.Height * 4 / 5;
            Rectangle bound = new Rectangle(2, 2, this.Width - 4, height / 2);
            GraphicsPath path = ArcRegion.GetDownArcRegion(bound, height);

            using (SolidBrush brush = new SolidBrush(this.HightColor))
            {
                g.FillPath(brush, path);
            }
        }

        protected virtual void DrawBorder(Graphics g)
        {
            // The pen has width BorderWidth and is stroked along the 1-pixel-inset ClientBound.
            using (Pen pen = new Pen(this.BorderColor, this.BorderWidth))
            {
                g.DrawPath(pen, this.ClientBound);
            }
        }

        protected virtual void DrawText(Graphics g)
        {
            if (!String.IsNullOrEmpty(this.Text))
            {
                // Under high contrast, ForeColor itself is reset to ControlText here, so a custom
                // ForeColor does not survive painting in that mode.
                if (SystemInformation.HighContrast) ForeColor = SystemColors.ControlText;
                using (SolidBrush brush = new SolidBrush(this.ForeColor))
                {
                    // The text sits at top 2 and moves up to 1 while an enabled button is hovered.
                    // The box leaves 4 pixels on each side, so it is 62 wide on the default
                    // 70-wide button.
                    int top = 2;
                    if (this.Enabled && this.MouseStatus == MouseStatus.In)
                    {
                        top = 1;
                    }

                    Rectangle layout = new Rectangle(4, top, this.Width - 8, this.Height - 2);
                    StringFormat format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    g.DrawString(this.Text, this.Font, brush, layout, format);
                }
            }
        }
        #endregion Draw

        #region Handle Mouse Event
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (!this.Enabled) return;
            this.MouseStatus = MouseStatus.In;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (!this.Enabled) return;
            this.MouseStatus = MouseStatus.Out;
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);

            if (!this.Enabled) return;

            if (mevent.Button == MouseButtons.Left)
            {
                // Down is the state that lets OnClick raise Click.
                this.MouseStatus = MouseStatus.Down;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!this.Enabled) return;
            // A release inside the button returns to In (hover); a release outside returns to Out.
            this.MouseStatus = (this.ClientRectangle.Contains(e.Location)) ? MouseStatus.In : MouseStatus.Out;
        }
        protected override void OnClick(EventArgs e)
        {
            this.Focus();
            // Click is raised only while MouseStatus is Down; in any other state the event is not
            // passed on, though focus is still taken.
            if (this.MouseStatus == MouseStatus.Down)
            {
                base.OnClick(e);
            }
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ResetClient();
        }

        /// <summary>
        /// The Region clips the control to the full-size outline (0, 0, Width, Height), while
        /// ClientBound is rebuilt 1 pixel inside it (1, 1, Width - 2, Height - 2) for painting. For
        /// example, a 70x36 button is clipped to 70x36 and painted within 68x34.
        /// </summary>
        private void ResetClient()
        {
            this.clientBound = ArcRegion.GetArcRegion(new Rectangle(0, 0, Width, Height), this.Radius);
            this.Region = new Region(this.ClientBound);
            this.clientBound = ArcRegion.GetArcRegion(new Rectangle(1, 1, Width - 2, Height - 2), this.Radius);
        }
        #endregion Handle Mouse Event

        #region LanguageKey
        string m_languagekey;
        [System.ComponentModel.Category("Localization Key"), System.ComponentModel.DefaultValue(""), System.ComponentModel.Description("設置多語言的Key")]
        public string LanguageKey
        {
            get { return m_languagekey; }
            set
            {
                this.m_languagekey = value;
                // Null event args are passed on to TextChanged handlers; a null key skips the
                // lookup.
                this.OnTextChanged(null);
            }
        }
        public void FillLanguage(object value)
        {
            // A null or empty lookup result keeps the current Text, and no layout pass follows
            // here.
            if (value != null && value.ToString().Length > 0) this.Text = value.ToString();
        }
        protected override void OnTextChanged(EventArgs e)
        {
            // Applying a new string raises TextChanged again. The repeat lookup yields the same
            // text, the Text setter sees no change, and the chain ends.
            if (null != this.m_languagekey) FillLanguage(PpsLanguage.LanguageManager.Instance.GetKeyStr(m_languagekey));
            base.OnTextChanged(e);
        }
        #endregion Label SSPVTVALUCES Properties

        #region Layout
        bool setLocation = true;
        public bool SetLocation
        {
            get { return setLocation; }
            set { setLocation = value; }
        }
        /// <summary>
        /// Point.Empty means the reference position has not been recorded yet.
        /// </summary>
        Point preLocation = Point.Empty;

        Point PreLocation
        {
            get { return preLocation; }
            set { preLocation = value; }
        }

        /// <summary>
        /// Hides Control.Location. The first value assigned through a PPSButton-typed reference
        /// becomes PreLocation, and later assignments, including mirrored ones, leave it unchanged.
        /// </summary>
        public new System.Drawing.Point Location
        {
            get { return base.Location; }
            set
            {
                if (this.PreLocation.Equals(Point.Empty))
                {
                    this.PreLocation = value;
                }

                base.Location = value;
            }
        }

        public void LeftLayout()
        {
            if (!PreLocation.Equals(Point.Empty) && Parent != null)
            {
                Location = new Point(PreLocation.X, PreLocation.Y);
                this.RightToLeft = RightToLeft.No;
            }
        }
        public void RightLayout()
        {
            if (!PreLocation.Equals(Point.Empty) && Parent != null)
            {
                // Mirrors horizontally: a 70-wide button recorded at X 10 in a 300-wide parent
                // goes to X = 300 - 10 - 70 = 220.
                Location = new Point(Parent.ClientSize.Width - PreLocation.X - Width, PreLocation.Y);
                this.RightToLeft = RightToLeft.Yes;
            }
        }
        public void LayoutMySelf()
        {
            PpsLanguage.LanguageFeatures lang = null;
            lang = PpsLanguage.LanguageConfig.GetCurrentLanguageFeatures();
            // Without language features the control is not moved.
            if (null == lang)
                return;
            switch (lang.LayoutMode)
            {
                case PpsLanguage.LayoutMode.LeftLayout: LeftLayout(); break;
                case PpsLanguage.LayoutMode.RightLayout: RightLayout(); break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Changes only the reference point; the control moves at the next LayoutMySelf.
        /// </summary>
        public void ChangePreLocation(Point pt)
        {
            preLocation.X = pt.X;
            preLocation.Y = pt.Y;
        }
        #region Evert
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            LayoutMySelf();
        }
        protected override void OnLocationChanged(EventArgs e)
        {
            // Runs the layout for the first location change only. The nested change caused by the
            // move re-enters once while the flag is still true, recomputes the same point and
            // stops.
            if (this.SetLocation)
            {
                LayoutMySelf();
                this.SetLocation = false;
            }
            base.OnLocationChanged(e);
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The mirrored X subtracts Width, so a resize repositions the control.
            LayoutMySelf();
        }
        #endregion Evert
        #endregion Layout
    }
}
