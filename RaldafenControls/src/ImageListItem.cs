/*
 * Draws a rounded, clickable tile with an optional image and caption, and makes it behave like one
 * option in a radio group among its siblings. Clicking a tile makes it Active and deactivates any
 * other Active ImageListItem in the same parent with an equal GroupName. ResetClient rebuilds the
 * rounded outline after a resize, Radius or Value change. It clips the control's Region to the
 * full-size path and keeps a path inset by 1 px for painting. OnPaint draws the border and an
 * optional selection background only while Active, then DrawImageAndText places image and caption
 * side by side when Range is Align and stacked otherwise.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Raldafen.Controls
{
    public class ImageListItem : Control
    {
        private Image m_image = null;
        private string m_text = null;
        private ValignType m_valign;
        private AlignType m_align;
        private RangeType m_range;
        private string m_groupName;
        private object m_value;
        private Image selectbackgroupimg;

        /// <summary>
        /// Controls whether the border and selection background are painted; OnClick sets it.
        /// </summary>
        private bool m_active = false;

        [Description("false"), DefaultValue(null), Category("")]
        public bool Active
        {
            get { return m_active; }
            set
            {
                m_active = value;
                Invalidate();
            }
        }

        private bool m_check = false;

        [Category("")]
        [Description("false"), DefaultValue(null)]
        public bool Checked
        {
            get { return m_check; }
            set
            {
                m_check = value;
                Invalidate();
            }
        }

        [Category("Image")]
        [DefaultValue(null)]
        [Description("")]
        public Image ItemImage
        {
            get { return m_image; }
            set
            {
                m_image = value;
                Invalidate();
            }
        }

        /// <summary>
        /// This Text is backed by m_text and hides Control.Text; the painting code reads this
        /// property.
        /// </summary>
        [Description(""), Category(""), DefaultValue(null)]
        public string Text
        {
            get { return m_text; }
            set
            {
                m_text = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Corner radius passed to ArcRegion.GetArcRegion; a change rebuilds both outline paths.
        /// </summary>
        private int radius = 20;

        [DefaultValue(20)]
        public int Radius
        {
            get
            {
                return radius;
            }
            set
            {
                if (radius != value)
                {
                    radius = value;
                    ResetClient();
                }
            }
        }

        /// <summary>
        /// After ResetClient this holds the path inset by 1 px that the border and gradient are
        /// drawn on. It is null until ResetClient first runs, either from a resize or from the
        /// two-argument constructor.
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath clientBound = null;

        protected System.Drawing.Drawing2D.GraphicsPath ClientBound
        {
            get { return clientBound; }
        }

        private Color m_borderColor = Color.FromArgb(128, 155, 16);

        public Color BorderColor
        {
            get { return m_borderColor; }
            set { m_borderColor = value; }
        }

        /// <summary>
        /// Used as the pen width and also added to the image and text offsets in DrawImageAndText.
        /// </summary>
        private int borderWidth = 2;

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
                    Invalidate();
                }
            }
        }

        public ValignType Valign
        {
            get
            {
                return m_valign;
            }
            set
            {
                m_valign = value;
                Invalidate();
            }
        }

        [DefaultValue(AlignType.Center)]
        public AlignType Align
        {
            get
            {
                return m_align;
            }
            set
            {
                m_align = value;
                Invalidate();
            }
        }

        public RangeType Range
        {
            get
            {
                return m_range;
            }
            set
            {
                m_range = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Items whose GroupName values are equal, including two nulls, deselect each other on
        /// click.
        /// </summary>
        [DefaultValue("")]
        public string GroupName
        {
            get
            {
                return this.m_groupName;
            }
            set
            {
                this.m_groupName = value;
            }
        }

        public object Value
        {
            get
            {
                return this.m_value;
            }
            set
            {
                this.m_value = value;
                // Setting Value also rebuilds the outline and repaints.
                this.ResetClient();
            }
        }

        /// <summary>
        /// Only matters while Active and no SelectBackGroupImage is set; it turns on the gradient
        /// fill.
        /// </summary>
        private bool m_selectShowBackColor = false;

        [DefaultValue(false)]
        public bool SelectShowBackColor
        {
            get
            {
                return this.m_selectShowBackColor;
            }
            set
            {
                this.m_selectShowBackColor = value;
            }
        }
        /// <summary>
        /// LightColor, MiddleColor and DeepColor are the three stops of the vertical selection
        /// gradient, placed at 0, 0.75 and 1.0 of the height.
        /// </summary>
        private Color lightColor = Color.FromArgb(253, 253, 253);

        public Color LightColor
        {
            get
            {
                return this.lightColor;
            }
            set
            {
                if (!this.lightColor.Equals(value))
                {
                    this.lightColor = value;
                    this.Invalidate();
                }
            }
        }
        private Color middleColor = Color.FromArgb(214, 214, 214);

        public Color MiddleColor
        {
            get
            {
                return this.middleColor;
            }
            set
            {
                if (!this.middleColor.Equals(value))
                {
                    this.middleColor = value;
                    this.Invalidate();
                }
            }
        }

        private Color deepColor = Color.FromArgb(200, 200, 200);

        public Color DeepColor
        {
            get
            {
                return this.deepColor;
            }
            set
            {
                if (!this.deepColor.Equals(value))
                {
                    this.deepColor = value;
                    this.Invalidate();
                }
            }
        }


        [DefaultValue(null)]
        public Image SelectBackGroupImage
        {
            get
            {
                return this.selectbackgroupimg;
            }
            set
            {
                this.selectbackgroupimg = value;
                this.Invalidate();
            }
        }


        /// <summary>
        /// This constructor sets only the cursor; size, font, double buffering and the outline come
        /// from the two-argument constructor or from later property and size changes.
        /// </summary>
        public ImageListItem()
        {
            this.Cursor = Cursors.Hand;
        }

        public ImageListItem(string text, object value)
            : this()
        {
            this.Text = text;
            this.Value = value;
            this.Width = 80;
            this.Height = 40;

            this.Font = new Font("Trebuchet MS", 10.5f, FontStyle.Bold);
            this.DoubleBuffered = true;
            // A transparent background lets the parent show through wherever no selection fill is
            // painted.
            this.BackColor = Color.Transparent;
            // Builds the outline for the 80 x 40 size set above.
            ResetClient();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.HighQuality;
            if (this.Active)
            {
                // The border is stroked on the inset path so the pen stays inside the clipped
                // Region.
                using (System.Drawing.Pen pen = new Pen(this.BorderColor, this.BorderWidth))
                {
                    g.DrawPath(pen, ClientBound);
                }

                // A selection image takes precedence over the gradient. It is applied through
                // BackgroundImage rather than drawn on this Graphics.
                if (this.SelectBackGroupImage != null)
                {
                    this.BackgroundImage = this.SelectBackGroupImage;
                }
                else if (this.SelectShowBackColor)
                {
                    using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, LightColor, DeepColor, LinearGradientMode.Vertical))
                    {
                        // For a tile 40 px tall, LightColor sits at the top, MiddleColor at y = 30
                        // (0.75 × 40) and DeepColor at the bottom.
                        ColorBlend blend = new ColorBlend();
                        blend.Colors = new Color[] 
                            { 
                                this.LightColor,
                                this.MiddleColor,
                                this.DeepColor
                            };
                        blend.Positions = new float[]
                            {
                                0.0f,
                                0.75f,
                                1.0f
                            };
                        brush.InterpolationColors = blend;
                        g.FillPath(brush, ClientBound);
                    }
                }


            }
            else
            {
                // Clears any selection image applied while the item was Active.
                BackgroundImage = null;
            }

            DrawImageAndText(g);
        }

        private void DrawImageAndText(Graphics g)
        {
            // Content starts inside both the padding and the border.
            int x = this.Padding.Left + this.BorderWidth;
            int y = this.Padding.Top + this.BorderWidth;

            //水平对齐
            if (this.Range == RangeType.Align)
            {
                #region
                // Places the image vertically. For example, with Height 40, BorderWidth 2, zero
                // padding and an image 24 px tall: Top gives y = 4, Middle gives y = 2 + 20 − 12 =
                // 10, and Bottom sets y = 40 − 24 − 2 = 14, ignoring padding.
                switch (this.Valign)
                {
                    case ValignType.Top:
                        y += this.BorderWidth;
                        break;
                    case ValignType.Middle:
                        if (this.ItemImage != null)
                            y += this.Height / 2 - this.ItemImage.Height / 2;
                        break;
                    case ValignType.Bottom:
                        if (this.ItemImage != null)
                            y = this.Height - this.ItemImage.Height - this.BorderWidth;
                        break;
                }

                if (this.ItemImage != null)
                {
                    g.DrawImage(this.ItemImage, x, y, this.ItemImage.Width, this.ItemImage.Height);
                }

                // The caption starts 10 px to the right of the image's left edge, and the image
                // width is added below.
                int textx = x + 10;
                // The text rectangle has zero height, so texty is the line the caption is centred
                // on. Without an image it is the middle of the tile.
                int texty = 0;

                if (this.ItemImage != null)
                {
                    textx += this.ItemImage.Width;
                    // With the same 40 px tile and 24 px image, texty is 12 for Top, 20 for Middle
                    // and 40 − 12 = 28 for Bottom.
                    switch (this.Valign)
                    {
                        case ValignType.Top:
                            texty += this.ItemImage.Height / 2;
                            break;
                        case ValignType.Middle:
                            texty += this.Height / 2;
                            break;
                        case ValignType.Bottom:
                            texty = this.Height - this.ItemImage.Height / 2;
                            break;
                    }
                }
                else
                {
                    texty = this.Height / 2;
                }

                int width = this.Width - textx;

                if (this.Text != null)
                {
                    // Near keeps the caption left-aligned, and Center puts it on the texty line
                    // because the rectangle has zero height.
                    StringFormat format = new StringFormat();
                    format.Alignment = StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Center;
                    using (SolidBrush brush = new SolidBrush(this.ForeColor))
                    {
                        g.DrawString(this.Text, this.Font, brush, new Rectangle(textx, texty, this.Width - textx, 0), format);
                    }
                }
                #endregion
            }
            else
            {
                //竖直对齐

                switch (this.Align)
                {
                    // Places the image horizontally. For example, with Width 80, BorderWidth 2,
                    // zero padding and an image 32 px wide: Center gives x = 2 + 40 − 16 = 26, and
                    // Right sets x = 80 − 32 − 2 = 46. Left keeps x = 2.
                    case AlignType.Center:
                        if (this.ItemImage != null)
                            x += this.Width / 2 - this.ItemImage.Width / 2;
                        break;
                    case AlignType.Right:
                        if (this.ItemImage != null)
                            x = this.Width - this.ItemImage.Width - this.BorderWidth;
                        break;
                }

                if (this.ItemImage != null)
                {
                    g.DrawImage(this.ItemImage, x, y, this.ItemImage.Width, this.ItemImage.Height);
                }


                // The caption's rectangle spans the full Width from the left padding and border,
                // and is centred horizontally. It starts 10 px below the image's top, plus the
                // image height. For example, y = 2 with a 32 px image gives texty = 44.
                int textx = this.Padding.Left + this.BorderWidth;
                int texty = y + 10;

                if (this.ItemImage != null)
                {
                    texty += this.ItemImage.Height;
                }

                int width = this.Width;

                if (this.Text != null)
                {
                    StringFormat format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Near;
                    using (SolidBrush brush = new SolidBrush(this.ForeColor))
                    {
                        g.DrawString(this.Text, this.Font, brush, new Rectangle(textx, texty, width, 0), format);
                    }
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The clip region and border path depend on the size, so every resize rebuilds them.
            ResetClient();
        }

        /// <summary>
        /// The full-size path becomes the Region that clips painting and hit-testing. The stored
        /// path is then replaced by one inset 1 px on each side, so a centred pen is not half
        /// clipped. For example, an 80 x 40 tile is clipped to (0, 0, 80, 40) and its border is
        /// drawn on (1, 1, 78, 38).
        /// </summary>
        private void ResetClient()
        {
            this.clientBound = ArcRegion.GetArcRegion(new Rectangle(0, 0, Width, Height), this.Radius);
            this.Region = new Region(ClientBound);

            this.clientBound = ArcRegion.GetArcRegion(new Rectangle(1, 1, Width - 2, Height - 2), this.Radius);
            Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            // Walks every sibling in the parent. Non-ImageListItem controls are skipped, and this
            // item is set Active even if it already was.
            Control objParent = this.Parent;
            foreach (Control c in objParent.Controls)
            {
                if (c == this)
                {
                    this.Active = true;
                }
                else if (c is ImageListItem)
                {
                    ImageListItem temp = c as ImageListItem;
                    if (temp.GroupName == this.GroupName && temp.Active)
                    {
                        temp.Active = false;
                    }
                }
            }
        }
    }
}
