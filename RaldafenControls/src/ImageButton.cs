/*
 * Draws a button from up to three caller-supplied images plus a text label, choosing the picture
 * by whether the control is enabled, hovered, and in the Normal or another ButtonStatus. Mouse
 * handlers update MouseStatus and ButtonStatus, and every property setter that affects the picture
 * invalidates, so OnPaint redraws through DrawImageAndText. The current language's layout mode is
 * read from PpsLanguage.LanguageConfig on each paint and layout pass. It mirrors the image,
 * right-aligns the text, and makes LayoutMySelf move the control to the mirrored side of its
 * parent, based on the first location it was given. A LanguageKey, when set, replaces Text with
 * the localized string.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Raldafen.Controls 
{
    public class ImageButton : Control, PpsLanguage.ILocalization, IControlLayout
    {
        #region Instance

        /// <summary>
        /// NormalImage is also the source of the greyed disabled picture, so a disabled button with
        /// no NormalImage draws nothing at all.
        /// </summary>
        private Image normalImage = null;
        private Image mouseEntryImage = null;
        private Image activeImage = null;
        /// <summary>
        /// Protected so that subclasses overriding ButtonStatus can store the value without calling
        /// the base setter.
        /// </summary>
        protected ButtonStatus buttonStatus = ButtonStatus.Normal;
        private MouseStatus mouseStatus = MouseStatus.Out;
        /// <summary>
        /// Text margins in pixels: on the default 150-wide control the text box starts at x=35 and
        /// is 150 - 35 - 20 = 95 wide.
        /// </summary>
        private int textLeft = 35;
        private int textRightGap = 20;
        private Color activedForeColor = Color.White;
        private bool autoReverse = true;
        private bool m_textCenter = false;

        #endregion Instance

        #region Constructor
        public ImageButton()
        {
            // Needed for the BackColor = Transparent set below; with UserPaint and double
            // buffering, all drawing goes through OnPaint into one buffer.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.Width = 150;
            this.Height = 45;
            this.DoubleBuffered = true;
            this.BackColor = Color.Transparent;
        }
        #endregion Constructor

        #region Draw
        [Category("ImageButton"), Description("Define the background image in the normal status"), DefaultValue(null)]
        public Image NormalImage
        {
            get
            {
                return this.normalImage;
            }
            set
            {
                if (this.normalImage != value)
                {
                    this.normalImage = value;
                    this.Invalidate();
                }
            }
        }

        [Category("ImageButton"), Description("Define the background image when the mouse entrance"), DefaultValue(null)]
        public Image MouseEntryImage
        {
            get
            {
                return this.mouseEntryImage;
            }
            set
            {
                if (this.mouseEntryImage != value)
                {
                    this.mouseEntryImage = value;
                    this.Invalidate();
                }
            }
        }

        [Category("ImageButton"), Description("Define the background image in the active status"), DefaultValue(null)]
        public Image ActiveImage
        {
            get
            {
                return this.activeImage;
            }
            set
            {
                if (this.activeImage != value)
                {
                    this.activeImage = value;
                    this.Invalidate();
                }
            }
        }

        [Category("ImageButton"), Description("Define the current status of the button"), DefaultValue(typeof(ButtonStatus), "Normal")]
        public virtual ButtonStatus ButtonStatus
        {
            get
            {
                return this.buttonStatus;
            }
            set
            {
                if (this.buttonStatus != value)
                {
                    // BeforeButtonStatusChanged is raised first. If a handler sets Cancel, the
                    // status, cursor and picture stay untouched and ButtonStatusChanged is not
                    // raised.
                    CancelEventArgs cancelArgs = new CancelEventArgs(false);
                    this.OnBeforeButtonStatusChanged(cancelArgs);

                    if (cancelArgs.Cancel)
                    {
                        return;
                    }

                    this.buttonStatus = value;
                    // The hand cursor is shown only in the Normal state; any other status shows
                    // the arrow.
                    this.Cursor = this.buttonStatus == ButtonStatus.Normal ? Cursors.Hand : Cursors.Arrow;
                    this.Invalidate();
                    this.OnButtonStatusChanged(EventArgs.Empty);
                }
            }
        }

        protected MouseStatus MouseStatus
        {
            get
            {
                return this.mouseStatus;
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

        [Category("ImageButton"), Description("Define the left coordinate of the text in the control"), DefaultValue(35)]
        public int TextLeft
        {
            get
            {
                return this.textLeft;
            }
            set
            {
                // Values that are negative or leave no room for text are ignored without error.
                // For example, at Width 150 and TextRightGap 20, the accepted values are 0 to 129.
                // The check uses the Width at the time of the call, and a later resize does not
                // re-check it.
                if (this.textLeft != value && value >= 0 && value < this.Width - this.TextRightGap)
                {
                    this.textLeft = value;
                    this.Invalidate();
                }
            }
        }

        [Category("ImageButton"), Description("Define the gap between the text and the right side of the control"), DefaultValue(20)]
        public int TextRightGap
        {
            get
            {
                return this.textRightGap;
            }
            set
            {
                // Same rule from the other side: at Width 150 and TextLeft 35, the accepted gaps
                // are 0 to 114.
                if (this.textRightGap != value && value >= 0 && value < this.Width - this.TextLeft)
                {
                    this.textRightGap = value;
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

        [Category("ImageButton"), Description("Define the fore color of the text when the button status is actived")]
        public Color ActivedForeColor
        {
            get
            {
                return this.activedForeColor;
            }
            set
            {
                if (activedForeColor != value)
                {
                    this.activedForeColor = value;
                    this.Invalidate();
                }
            }
        }

        [Category("ImageButton"), Description("Whether the background image is reverse by the language property"), DefaultValue(true)]
        public bool AutoReverse
        {
            get
            {
                return this.autoReverse;
            }
            set
            {
                if (this.autoReverse != value)
                {
                    this.autoReverse = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Picture choice: a disabled button goes to DrawInvalidStatus. A hovered button in Normal
        /// status with a MouseEntryImage uses that image with ForeColor. Otherwise Normal uses
        /// NormalImage with ForeColor, and any other status uses ActiveImage with ActivedForeColor.
        /// A null image still gets its text drawn.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            this.DrawBackground(e.Graphics);

            if (!this.Enabled)
            {
                this.DrawInvalidStatus(e.Graphics);
            }
            else
            {
                if (this.MouseStatus == MouseStatus.In)
                {
                    if (this.MouseEntryImage != null && this.buttonStatus == ButtonStatus.Normal)
                    {
                        this.DrawImageAndText(e.Graphics, this.MouseEntryImage, this.ForeColor);
                        return;
                    }
                }

                this.DrawImageAndText(e.Graphics, this.ButtonStatus == ButtonStatus.Normal ? this.NormalImage : this.ActiveImage, this.ButtonStatus == ButtonStatus.Normal ? this.ForeColor : this.ActivedForeColor);
            }
        }

        /// <summary>
        /// Empty hook that runs before any image is drawn, so subclasses can paint underneath the
        /// button picture.
        /// </summary>
        protected virtual void DrawBackground(Graphics g)
        {

        }

        protected virtual void DrawInvalidStatus(Graphics g)
        {
            if (null == this.NormalImage) return;
            // Works on a copy, so the gray wash never alters NormalImage. The copy is covered with
            // a 125-alpha light gray fill, then drawn with the ordinary ForeColor.
            Image img = new Bitmap(this.NormalImage);
            Graphics graph = Graphics.FromImage(img);

            using (SolidBrush brush = new SolidBrush(Color.FromArgb(125, Color.LightGray)))
            {
                graph.FillRectangle(brush, 0, 0, img.Width, img.Height);
            }
            graph.Flush();
            graph.Dispose();

            this.DrawImageAndText(g, img, this.ForeColor);

            img.Dispose();
        }

        /// <summary>
        /// When true, DrawImageAndText ignores TextLeft, TextRightGap and the layout mode and
        /// centers the text over the whole control. The setter does not invalidate, so the change
        /// shows at the next repaint.
        /// </summary>
        public bool TextCenter
        {
            get { return m_textCenter; }
            set { m_textCenter = value; }
        }

        protected virtual void DrawImageAndText(Graphics g, Image img, Color fontColor)
        {
            // Read on every paint, so a language switch takes effect at the next redraw.
            PpsLanguage.LanguageFeatures lang = PpsLanguage.LanguageConfig.GetCurrentLanguageFeatures();
            if (null != img)
            {
                if (lang != null && lang.LayoutMode == PpsLanguage.LayoutMode.RightLayout && this.AutoReverse)
                {
                    // For right-to-left layouts a horizontally flipped copy is drawn. In both
                    // branches the image is drawn at its own pixel size from the top-left corner,
                    // not stretched to the control.
                    Bitmap bmp = new Bitmap(img);
                    bmp.RotateFlip(RotateFlipType.RotateNoneFlipX);
                    g.DrawImage(bmp, 0, 0, img.Width, img.Height);
                    bmp.Dispose();
                }
                else
                {
                    g.DrawImage(img, 0, 0, img.Width, img.Height);
                }
            }

            if (!String.IsNullOrEmpty(this.Text))
            {
                using (SolidBrush brush = new SolidBrush(fontColor))
                {
                    // The text sits 1 pixel lower at rest. It rises to 0 while an enabled button
                    // is hovered, or when the cursor is Cursors.Default.
                    int top = 1;
                    if (this.Enabled && this.MouseStatus == MouseStatus.In)
                    {
                        top = 0;
                    }
                    else if (this.Cursor == Cursors.Default)
                    {
                        top = 0;
                    }

                    Rectangle layout = new Rectangle(this.TextLeft, top, this.Width - this.TextLeft - this.TextRightGap, this.Height);
                    StringFormat format = new StringFormat();
                    if (lang != null && lang.LayoutMode == PpsLanguage.LayoutMode.RightLayout)
                    {
                        // Right layout swaps the margins. At Width 150 with the default margins,
                        // the box starts at x=20 and is 95 wide, so far-aligned text ends at
                        // x=115, mirroring the left layout's start at 35.
                        layout = new Rectangle(this.TextRightGap, top, this.Width - this.TextLeft - this.TextRightGap, this.Height);
                        format.Alignment = StringAlignment.Far;
                    }
                    else
                    {
                        format.Alignment = StringAlignment.Near;
                    }
                    if (m_textCenter)
                    {
                        // Centering replaces the whole box with top 0, so the hover offset
                        // computed above has no effect here.
                        layout = new Rectangle(0, 0, this.Width, this.Height);
                        format.Alignment = StringAlignment.Center;
                    }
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
            // Hover is not tracked while the control is disabled.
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

            if (mevent.Button == MouseButtons.Left)
            {
                if (!this.Enabled) return;

                // A left press toggles between Normal and Active, and any non-Normal status goes
                // back to Normal. The change passes through the cancellable ButtonStatus setter.
                this.ButtonStatus = (this.ButtonStatus == ButtonStatus.Normal) ? ButtonStatus.Active : ButtonStatus.Normal;
            }
        }
        protected override void OnClick(EventArgs e)
        {
            // Takes focus before Click handlers run.
            this.Focus();
            base.OnClick(e);
        }
        #endregion Handle Mouse Event

        #region Event
        public event EventHandler ButtonStatusChanged;

        protected virtual void OnButtonStatusChanged(EventArgs e)
        {
            if (this.ButtonStatusChanged != null)
            {
                this.ButtonStatusChanged(this, e);
            }
        }

        /// <summary>
        /// Raised before each status change with Cancel false; a handler vetoes the change by
        /// setting Cancel to true.
        /// </summary>
        public event CancelEventHandler BeforeButtonStatusChanged;
        protected virtual void OnBeforeButtonStatusChanged(CancelEventArgs e)
        {
            if (this.BeforeButtonStatusChanged != null)
            {
                this.BeforeButtonStatusChanged(this, e);
            }
        }

        #endregion Event

        #region Ddd Properties
        string m_languagekey;
        [System.ComponentModel.Category("Localization Key"), System.ComponentModel.DefaultValue(""), System.ComponentModel.Description("設置多語言的Key")]
        public string LanguageKey
        {
            get { return m_languagekey; }
            set
            {
                // Calls OnTextChanged with null event args, which looks up the localized string
                // and applies it through FillLanguage; a null key skips the lookup.
                this.m_languagekey = value;
                this.OnTextChanged(null);
            }
        }
        public void FillLanguage(object value)
        {
            // A null or empty lookup result keeps the current Text; the layout is re-applied
            // either way.
            if (value != null && value.ToString().Length > 0) this.Text = value.ToString();
            LayoutMySelf();
        }
        protected override void OnTextChanged(EventArgs e)
        {
            // When FillLanguage changes Text, TextChanged fires again and the lookup repeats. The
            // second call returns the same string, the Text setter sees no change, and the chain
            // stops.
            if (null != this.m_languagekey) FillLanguage(PpsLanguage.LanguageManager.Instance.GetKeyStr(m_languagekey));
            base.OnTextChanged(e);
        }
        #endregion Ddd Propertie

        #region Layout
        /// <summary>
        /// Stays true until the first location change has triggered LayoutMySelf; later moves do
        /// not re-run the layout from OnLocationChanged.
        /// </summary>
        bool setLocation = true;
        public bool SetLocation
        {
            get { return setLocation; }
            set { setLocation = value; }
        }
        /// <summary>
        /// The left-to-right reference position. Point.Empty doubles as "not recorded", so a first
        /// placement at (0,0) is not kept and the next assignment becomes the reference.
        /// </summary>
        Point preLocation = Point.Empty;

        Point PreLocation
        {
            get { return preLocation; }
            set { preLocation = value; }
        }

        /// <summary>
        /// Hides Control.Location, so only assignments made through an ImageButton-typed reference
        /// record PreLocation. Only the first value is kept, so the mirrored positions set by
        /// RightLayout never overwrite it.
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

        /// <summary>
        /// Both layouts do nothing until PreLocation is recorded and the control has a parent.
        /// </summary>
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
            // A parent whose exact type is FlowLayoutPanel is left alone; types derived from it
            // are still mirrored.
            if (!PreLocation.Equals(Point.Empty) && Parent != null && Parent.GetType() != typeof(FlowLayoutPanel))
            {
                // Mirrors the left edge: in a 400-wide parent, PreLocation.X 20 and Width 150 give
                // X = 400 - 20 - 150 = 230.
                Location = new Point(Parent.ClientSize.Width - PreLocation.X - Width, PreLocation.Y);
                this.RightToLeft = RightToLeft.Yes;
            }
        }
        public void LayoutMySelf()
        {
            PpsLanguage.LanguageFeatures lang = null;
            lang = PpsLanguage.LanguageConfig.GetCurrentLanguageFeatures();
            // Without language features nothing is repositioned; layout modes other than left and
            // right are ignored.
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
        /// Replaces the reference point without moving the control; the move happens at the next
        /// LayoutMySelf. Passing (0,0) makes the point count as unrecorded.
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
            // Mirroring depends on the parent's width, so a new parent re-runs the layout.
            LayoutMySelf();
        }
        protected override void OnLocationChanged(EventArgs e)
        {
            // SetLocation is cleared only after LayoutMySelf returns, so the move it makes
            // re-enters here once. That nested run computes the same position, raises no further
            // change and ends.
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
