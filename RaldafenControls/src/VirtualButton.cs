/*
 * Provides a lightweight button that is not a WinForms control. It stores a rectangle in its
 * parent's client coordinates, paints itself inside the parent's Paint event and derives hover and
 * press state from the parent's mouse events. Assigning Parent wires those handlers. Every setter
 * that changes a value calls Refresh, which invalidates the button's rectangle on the parent and
 * also paints at once through a temporary Graphics. OnPaint fills a rounded path from ArcRegion
 * with a state-dependent gradient, strokes its border, then draws Image and Text, and subclasses
 * can replace any of these virtual steps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Drawing.Text;

namespace Raldafen.Controls
{
    /// <summary>
    /// Derived classes must pass geometry to the constructor or set Left, Top, Width and Height
    /// before the button is shown. With a zero size the background step returns early and nothing
    /// visible is filled.
    /// </summary>
    public abstract class VirtualButton
    {
        private DockStyle dock = DockStyle.None;
        private int left = 0;
        private int top = 0;
        private int width = 0;
        private int height = 0;
        /// <summary>
        /// Corner radius handed to ArcRegion.GetArcRegion. It also narrows the highlight band drawn
        /// by the private DrawBackground.
        /// </summary>
        private int radius = 12;
        private int borderSize = 2;
        private string text;

        private Color borderNormalColor = Color.FromArgb(114, 180, 245);
        private Color borderEnableColor = Color.FromArgb(0, 115, 229);
        private Color borderInvalidColor = Color.FromArgb(201, 202, 202);

        private Color normalDeepColor = Color.FromArgb(139, 188, 248);
        private Color normalLightColor = Color.FromArgb(249, 250, 250);

        private Color enableDeepColor = Color.FromArgb(47, 93, 195);
        private Color enableLightColor = Color.FromArgb(115, 217, 255);

        private Color invalidDeepColor = Color.FromArgb(204, 204, 204);
        private Color invalidLightColor = Color.FromArgb(249, 250, 250);
        private Color brightColor = Color.FromArgb(255, 255, 255);

        private Image image = null;
        private Font font = new System.Drawing.Font("SimSun", 9F);
        private Color foreColor = Color.Black;
        private StringAlignment textAlign_Ver = StringAlignment.Near;
        private StringAlignment textAlign_Hor = StringAlignment.Center;
        private bool enabled = true;
        private bool visible = true;

        /// <summary>
        /// Out when the pointer is outside the rectangle or has left the parent, In while hovering,
        /// Down after a press inside until the next move or release.
        /// </summary>
        private MouseStatus mouseStatus = MouseStatus.Out;

        /// <summary>
        /// The control whose surface and mouse events the button borrows. While it is null the
        /// button is detached and Refresh draws nothing.
        /// </summary>
        private Control parent;

        public VirtualButton(int left, int top, int width, int height, int radius)
        {
            this.left = left;
            this.top = top;
            this.width = width;
            this.height = height;
            this.radius = radius;
        }

        protected VirtualButton()
        {
        }

        #region Control
        public DockStyle Dock
        {
            get { return this.dock; }
            set
            {
                // Like the other setters, this one redraws only when the value actually changes,
                // so assigning the same value again costs nothing.
                if (this.dock != value)
                {
                    this.dock = value;
                    this.Refresh();
                }
            }
        }

        public int Left
        {
            get { return this.left; }
            set
            {
                if (this.left != value)
                {
                    this.left = value;
                    this.Refresh();
                }
            }
        }

        public int Top
        {
            get { return this.top; }
            set
            {
                if (this.top != value)
                {
                    this.top = value;
                    this.Refresh();
                }
            }
        }

        public int Width
        {
            get { return this.width; }
            set
            {
                if (this.width != value)
                {
                    this.width = value;
                    this.Refresh();
                }
            }
        }

        public int Height
        {
            get { return this.height; }
            set
            {
                if (this.height != value)
                {
                    this.height = value;
                    this.Refresh();
                }
            }
        }

        public int Radius
        {
            get { return this.radius; }
            set
            {
                if (this.radius != value)
                {
                    this.radius = value;
                    this.Refresh();
                }
            }
        }

        public int BorderSize
        {
            get { return this.borderSize; }
            set
            {
                if (this.borderSize != value)
                {
                    this.borderSize = value;
                    this.Refresh();
                }
            }
        }

        public Color BorderNormalColor
        {
            get { return this.borderNormalColor; }
            set
            {
                // Color.Equals compares ARGB values and also whether the colour is named. A named
                // colour and an identical ARGB value therefore count as different and still
                // trigger a redraw.
                if (!this.borderNormalColor.Equals(value))
                {
                    this.borderNormalColor = value;
                    this.Refresh();
                }
            }
        }

        public Color BorderEnableColor
        {
            get { return this.borderEnableColor; }
            set
            {
                if (!this.borderEnableColor.Equals(value))
                {
                    this.borderEnableColor = value;
                    this.Refresh();
                }
            }
        }

        public Color BorderInvalidColor
        {
            get { return this.borderInvalidColor; }
            set
            {
                if (!this.borderInvalidColor.Equals(value))
                {
                    this.borderInvalidColor = value;
                    this.Refresh();
                }
            }
        }

        public Color NormalDeepColor
        {
            get { return this.normalDeepColor; }
            set
            {
                if (!this.normalDeepColor.Equals(value))
                {
                    this.normalDeepColor = value;
                    this.Refresh();
                }
            }
        }

        public Color NormalLightColor
        {
            get { return this.normalLightColor; }
            set
            {
                if (!this.normalLightColor.Equals(value))
                {
                    this.normalLightColor = value;
                    this.Refresh();
                }
            }
        }

        public Color EnableDeepColor
        {
            get { return this.enableDeepColor; }
            set
            {
                if (!this.enableDeepColor.Equals(value))
                {
                    this.enableDeepColor = value;
                    this.Refresh();
                }
            }
        }

        public Color EnableLightColor
        {
            get { return this.enableLightColor; }
            set
            {
                if (!this.enableLightColor.Equals(value))
                {
                    this.enableLightColor = value;
                    this.Refresh();
                }
            }
        }

        public Color InvalidDeepColor
        {
            get { return this.invalidDeepColor; }
            set
            {
                if (!this.invalidDeepColor.Equals(value))
                {
                    this.invalidDeepColor = value;
                    this.Refresh();
                }
            }
        }

        public Color InvalidLightColor
        {
            get { return this.invalidLightColor; }
            set
            {
                if (!this.invalidLightColor.Equals(value))
                {
                    this.invalidLightColor = value;
                    this.Refresh();
                }
            }
        }

        public Color BrightColor
        {
            get { return this.brightColor; }
            set
            {
                if (!this.brightColor.Equals(value))
                {
                    this.brightColor = value;
                    this.Refresh();
                }
            }
        }

        public Image Image
        {
            get { return this.image; }
            set
            {
                // This is a reference comparison, so a different Image object with the same pixels
                // still redraws. The caller keeps ownership, and this class never disposes the
                // image.
                if (this.image != value)
                {
                    this.image = value;
                    this.Refresh();
                }
            }
        }

        public Font Font
        {
            get { return this.font; }
            set
            {
                if (this.font != value)
                {
                    this.font = value;
                    this.Refresh();
                }
            }
        }

        public Color ForeColor
        {
            get { return this.foreColor; }
            set
            {
                if (!this.foreColor.Equals(value))
                {
                    this.foreColor = value;
                    this.Refresh();
                }
            }
        }

        public virtual string Text
        {
            get { return this.text; }
            set
            {
                // string.Compare accepts null on either side. Going from null to null does
                // nothing, while going from null to an empty string counts as a change and
                // redraws.
                if (string.Compare(this.text, value) != 0)
                {
                    this.text = value;
                    this.Refresh();
                }
            }
        }

        public StringAlignment TextAlign_Ver
        {
            get { return this.textAlign_Ver; }
            set
            {
                if (this.textAlign_Ver != value)
                {
                    this.textAlign_Ver = value;
                    this.Refresh();
                }
            }
        }

        public StringAlignment TextAlign_Hor
        {
            get { return this.textAlign_Hor; }
            set
            {
                if (this.textAlign_Hor != value)
                {
                    this.textAlign_Hor = value;
                    this.Refresh();
                }
            }
        }

        public bool Enabled
        {
            get { return this.enabled; }
            set
            {
                if (this.enabled != value)
                {
                    this.enabled = value;
                    this.Refresh();
                }
            }
        }

        public bool Visible
        {
            get { return this.visible; }
            set
            {
                if (this.visible != value)
                {
                    this.visible = value;
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Protected, so only the mouse handlers and subclasses move the state. Subclasses override
        /// it to react to transitions, and each real change repaints.
        /// </summary>
        protected virtual MouseStatus MouseStatus
        {
            get { return this.mouseStatus; }
            set
            {
                if (this.mouseStatus != value)
                {
                    this.mouseStatus = value;
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Expressed in the parent's client coordinates, which are also the coordinates of the
        /// parent's MouseEventArgs, so the Contains checks need no translation.
        /// </summary>
        public virtual Rectangle ClientRectangle
        {
            get { return new Rectangle(Left, Top, Width, Height); }
        }

        /// <summary>
        /// Builds a fresh GraphicsPath on every read; OnPaint fetches it once per paint.
        /// </summary>
        public virtual GraphicsPath ClientBound
        {
            get { return ArcRegion.GetArcRegion(new Rectangle(Left, Top, Width, Height), this.Radius); }
        }

        public virtual Control Parent
        {
            get { return this.parent; }
            set
            {
                // Switching parents first unhooks the five handlers from the old control, so it no
                // longer routes paint or mouse events here.
                if (this.parent != value)
                {
                    if (this.parent != null)
                    {
                        this.parent.Paint -= new PaintEventHandler(parent_Paint);
                        this.parent.MouseMove -= new MouseEventHandler(parent_MouseMove);
                        this.parent.MouseDown -= new MouseEventHandler(parent_MouseDown);
                        this.parent.MouseUp -= new MouseEventHandler(parent_MouseUp);
                        this.parent.MouseLeave -= new EventHandler(parent_MouseLeave);
                    }
                    this.parent = value;
                    // This Refresh runs before the handlers are attached. It draws on the new
                    // parent only if that parent's handle already exists.
                    this.Refresh();
                    if (this.parent != null)
                    {
                        // Each handler is removed before it is added. Removing a delegate that is
                        // not subscribed has no effect, so the parent cannot end up calling the
                        // same handler twice through this setter.
                        this.parent.Paint -= new PaintEventHandler(parent_Paint);
                        this.parent.Paint += new PaintEventHandler(parent_Paint);
                        this.parent.MouseMove -= new MouseEventHandler(parent_MouseMove);
                        this.parent.MouseMove += new MouseEventHandler(parent_MouseMove);
                        this.parent.MouseDown -= new MouseEventHandler(parent_MouseDown);
                        this.parent.MouseDown += new MouseEventHandler(parent_MouseDown);
                        this.parent.MouseUp -= new MouseEventHandler(parent_MouseUp);
                        this.parent.MouseUp += new MouseEventHandler(parent_MouseUp);
                        this.parent.MouseLeave -= new EventHandler(parent_MouseLeave);
                        this.parent.MouseLeave += new EventHandler(parent_MouseLeave);
                    }
                }
            }
        }

        object tag = null;
        [DefaultValue(null)]
        public virtual object Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }
        #endregion

        #region Refresh
        void parent_Paint(object sender, PaintEventArgs e)
        {

            // Uses the parent's paint Graphics directly, so drawing is clipped to the region the
            // parent is repainting.
            this.OnPaint(e.Graphics);

        }

        protected virtual void Refresh()
        {

            // Created stays false until the parent's handle exists. Until then nothing is drawn
            // here, and the button first appears during the parent's own Paint.
            if (Parent != null && Parent.Created)
            {
                // Invalidate queues a repaint of the rectangle, which redraws the parent's
                // background and reaches this button again through parent_Paint. The immediate
                // draw below shows the new state before that queued repaint is processed.
                Parent.Invalidate(ClientRectangle);
                using (Graphics g = Parent.CreateGraphics())
                    OnPaint(g);
            }
        }

        #endregion

        #region Draw
        public virtual void OnPaint(Graphics g)
        {
            // Visible is checked only here and in the mouse handlers. A hidden button keeps its
            // rectangle but neither paints nor reacts, except to MouseLeave.
            if (!this.visible)
                return;

            g.SmoothingMode = SmoothingMode.HighQuality;
            // The three steps run in this order so the border, image and text sit on top of the
            // fill.
            GraphicsPath gp = ClientBound;
            Rectangle rec = ClientRectangle;
            DrawBackground(g, gp, rec);
            DrawBorder(g, gp, rec);
            DrawImageAndString(g, gp, rec);
        }

        protected virtual void DrawBackground(Graphics g, GraphicsPath gp, Rectangle rec)
        {
            // Guards the LinearGradientBrush below, which cannot be built from a zero-width or
            // zero-height rectangle.
            if (rec.Width <= 0 || rec.Height <= 0)
                return;

            // Disabled takes priority over mouse state. Down fills the same as In here; it is told
            // apart only by the thicker border and the text offset.
            if (!this.Enabled)
                DrawBackground(g, InvalidDeepColor, InvalidLightColor, gp, rec);
            else
            {
                switch (MouseStatus)
                {
                    case MouseStatus.Out:
                        DrawBackground(g, NormalDeepColor, NormalLightColor, gp, rec);
                        break;
                    case MouseStatus.In:
                    case MouseStatus.Down:
                        DrawBackground(g, EnableDeepColor, EnableLightColor, gp, rec);
                        break;
                }
            }
        }

        private void DrawBackground(Graphics g, Color bDeepColor, Color bLightColor, GraphicsPath gp, Rectangle rec)
        {
            using (LinearGradientBrush bBrush = new LinearGradientBrush(rec, bDeepColor, bLightColor, LinearGradientMode.Vertical))
                g.FillPath(bBrush, gp);

            // Sizes a gloss highlight that is narrower than the button by the radius plus both
            // border widths and half as tall. For a 100-by-30 button with radius 12 and border 2,
            // width is 100 - 12 - 4 = 84 and height is 15.
            int width = rec.Width - Radius - BorderSize * 2;
            int height = rec.Height / 2;
            if (width <= 0 || height <= 0)
                return;
            // The ellipse is centred horizontally and straddles the top edge. With the sample
            // numbers it is 84 by 30 at rec.X + 8, rec.Y - 15, so its lower half covers the top 15
            // pixels of the button.
            Rectangle rect1 = new Rectangle(rec.X + (rec.Width - width) / 2, rec.Y - height, width, height * 2);
            // The brush band starts one pixel below the top edge and fades from opaque BrightColor
            // to fully transparent over the highlight height. FillPie from 0 through 180 degrees
            // paints the ellipse's lower half, because GDI+ angles run clockwise with y pointing
            // down.
            using (LinearGradientBrush lBrush = new LinearGradientBrush(new Rectangle(rect1.X, rect1.Y + height + 1, width, height), Color.FromArgb(255, BrightColor), Color.FromArgb(0, BrightColor), LinearGradientMode.Vertical))
                g.FillPie(lBrush, rect1, 0, 180);
        }

        protected virtual void DrawBorder(Graphics g, GraphicsPath gp, Rectangle rec)
        {

            if (!Enabled)
            {
                // The pen width follows BorderSize. GDI+ centres the stroke on the path, so half
                // of it falls outside the filled shape.
                using (Pen pen = new Pen(BorderInvalidColor, BorderSize))
                    g.DrawPath(pen, gp);
            }
            else
                switch (MouseStatus)
                {
                    case MouseStatus.Out:
                        using (Pen pen = new Pen(BorderNormalColor, BorderSize))
                            g.DrawPath(pen, gp);
                        break;
                    case MouseStatus.In:
                        using (Pen pen = new Pen(BorderEnableColor, BorderSize))
                            g.DrawPath(pen, gp);
                        break;
                    case MouseStatus.Down:
                        // A pressed button gets a stroke one pixel thicker, the only border cue
                        // that separates Down from In.
                        using (Pen pen = new Pen(BorderEnableColor, BorderSize + 1))
                            g.DrawPath(pen, gp);
                        break;
                }
        }

        protected virtual void DrawImageAndString(Graphics g, GraphicsPath gp, Rectangle rec)
        {
            if (Image != null)
            {
                // The image is placed from Left, Top, Width and Height rather than from rec, so a
                // subclass that passes a different rec does not move the picture.
                g.DrawImage(Image, GetImageBound(Left, Top, Width, Height));
            }
            if (!string.IsNullOrEmpty(Text))
            {
                // When pressed, the layout rectangle loses 2 pixels of height. With the default
                // centre line alignment this shifts the text up by one pixel.
                if (MouseStatus == MouseStatus.Down)
                {
                    //当按钮下压时调整字体显示位置
                    using (StringFormat sf = new StringFormat()
                    {
                        Alignment = textAlign_Ver,
                        LineAlignment = textAlign_Hor
                    })
                    using (SolidBrush sb = new SolidBrush(ForeColor))
                        g.DrawString(Text, this.Font, sb, new Rectangle(rec.X, rec.Y, rec.Width, rec.Height - 2), sf);
                }
                else
                {
                    using (StringFormat sf = new StringFormat()
                    {
                        Alignment = textAlign_Ver,
                        LineAlignment = textAlign_Hor
                    })
                    using (SolidBrush sb = new SolidBrush(ForeColor))
                        g.DrawString(Text, this.Font, sb, rec, sf);
                }
            }
        }

        private Rectangle GetImageBound(int x, int y, int w, int h)
        {
            //图片实际大小有可能大小控件区域大小
            if (w > Image.Width)
            {
                // Only an area larger than the image is shrunk and centred. For a 20-wide area and
                // a 16-wide image, x moves by 2 and w becomes 16. A larger image keeps the area
                // size and is scaled down by DrawImage.
                x = x + (w - Image.Width) / 2;
                w = Image.Width;
            }
            if (h > Image.Height)
            {
                y = y + (h - Image.Height) / 2;
                h = Image.Height;
            }
            return new Rectangle(x, y, w, h);

        }

        #endregion

        #region Mouse

        /// <summary>
        /// The four parent_ handlers only forward to the virtual On methods, so subclasses can
        /// change how hits are handled.
        /// </summary>
        void parent_MouseLeave(object sender, EventArgs e)
        {
            OnMouseLeave();
        }

        void parent_MouseUp(object sender, MouseEventArgs e)
        {

            OnMouseUp(e);
        }

        void parent_MouseDown(object sender, MouseEventArgs e)
        {

            OnMouseDown(e);
        }

        void parent_MouseMove(object sender, MouseEventArgs e)
        {

            OnMouseMove(e);
        }

        public virtual void OnMouseMove(MouseEventArgs mevent)
        {

            // A disabled or hidden button ignores moves, so its state stays whatever it was when
            // it was disabled.
            if (!this.Enabled || !this.Visible)
                return;

            // Moving while pressed inside the rectangle turns Down back into In, so Down lasts
            // only until the pointer moves or is released.
            if (!ClientRectangle.Contains(mevent.Location))
            {
                if (this.MouseStatus != MouseStatus.Out)
                    this.MouseStatus = MouseStatus.Out;
            }
            else
            {
                if (this.MouseStatus != MouseStatus.In)
                    this.MouseStatus = MouseStatus.In;
            }
        }

        public virtual void OnMouseDown(MouseEventArgs mevent)
        {

            if (!this.Enabled || !this.Visible)
                return;

            // Click is raised on press, not on release, and for any mouse button, because only the
            // location is tested.
            if (ClientRectangle.Contains(mevent.Location))
            {
                this.MouseStatus = MouseStatus.Down;
                // The state is set to Down before Click runs, so when the parent's handle exists
                // the pressed look is already drawn while Click handlers execute.
                OnClick(EventArgs.Empty);
            }
        }

        public virtual void OnMouseUp(MouseEventArgs mevent)
        {
            if (!this.Enabled || !this.Visible)
                return;

            // Releasing never raises Click. It only restores hover or normal depending on where
            // the pointer is.
            if (ClientRectangle.Contains(mevent.Location))
                this.MouseStatus = MouseStatus.In;
            else
                this.MouseStatus = MouseStatus.Out;

        }

        /// <summary>
        /// Runs even when disabled or hidden, so leaving the parent always clears a leftover hover
        /// or press state.
        /// </summary>
        public virtual void OnMouseLeave()
        {
            if (this.MouseStatus != MouseStatus.Out)
                this.MouseStatus = MouseStatus.Out;

        }

        internal void ClearMouseStatus(bool refresh)
        {
            // With refresh false the field is written directly, skipping the redraw and any
            // subclass override of the MouseStatus setter.
            if (refresh)
                this.MouseStatus = MouseStatus.Out;

            else
                this.mouseStatus = MouseStatus.Out;
        }

        #endregion

        #region Events
        public event EventHandler Click;

        #endregion

        #region Method
        protected virtual void OnClick(EventArgs e)
        {
            // Subclasses override this to act on a click, and subscribers are reached only when
            // the override calls the base method.
            if (this.Click != null)
                this.Click(this, e);
        }
        #endregion
    }
}
