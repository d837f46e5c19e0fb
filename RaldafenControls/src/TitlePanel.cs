/*
 * Draws a panel whose top TitleHeight pixels are a filled strip holding Text, framed by a rounded
 * one-pixel border, and shrinks DisplayRectangle so children sit under the strip. Colour and
 * radius setters only repaint, while TitleHeight also lays the children out again because the
 * client area depends on it. LanguageKey looks up a localized string, and FillLanguage copies it
 * into Text, which repaints the strip.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PpsLanguage;

namespace Raldafen.Controls
{
    /// <summary>
    /// Panel with a title strip on top and a rounded border. Text is drawn in the strip with the
    /// panel's Font and ForeColor, and child controls are laid out below it.
    /// </summary>
    public class TitlePanel : Panel, ILocalization
    {
        private Color borderColor = Color.FromArgb(128, 155, 16);
        private Color titleBackColor = Color.FromArgb(136, 173, 0);
        private int titleHeight = 28;
        private int radius = 8;
        private string m_languagekey;

        public TitlePanel()
        {
            this.DoubleBuffered = true;
            // Border and strip both scale with Width and Height, so a resize must repaint the
            // whole panel, not only the newly exposed part.
            this.ResizeRedraw = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        public Color TitleBackColor
        {
            get { return titleBackColor; }
            set { titleBackColor = value; Invalidate(); }
        }

        [DefaultValue(28)]
        public int TitleHeight
        {
            get { return titleHeight; }
            set
            {
                titleHeight = value;
                // DisplayRectangle depends on titleHeight, so children must be laid out again
                // before the repaint.
                PerformLayout();
                Invalidate();
            }
        }

        [DefaultValue(8)]
        public int Radius
        {
            get { return radius; }
            set { radius = value; Invalidate(); }
        }

        /// <summary>
        /// Panel hides Text from the designer; these attributes show it in the property grid and
        /// save it, since it is the title drawn in OnPaint.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Inside the 1-pixel border and below the title strip.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                // Example: a 200x150 panel with the default height 28 gives (1, 28, 198, 121),
                // leaving one pixel for the border at left, right and bottom.
                return new Rectangle(r.X + 1, r.Y + titleHeight, r.Width - 2, r.Height - titleHeight - 1);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            // Width - 1 keeps the shape's right edge inside the control; the guard skips the strip
            // when the panel is too narrow or TitleHeight is not positive.
            Rectangle title = new Rectangle(0, 0, Width - 1, titleHeight);
            if (title.Width > 0 && title.Height > 0)
            {
                using (GraphicsPath path = ArcRegion.GetUpArcRegion(title, radius))
                using (SolidBrush brush = new SolidBrush(titleBackColor))
                {
                    g.FillPath(brush, path);
                }
                // The text box is inset 4 pixels on both sides, and the text is cut with an
                // ellipsis when it would run past the strip.
                TextRenderer.DrawText(g, Text, Font, new Rectangle(4, 0, Width - 8, titleHeight), ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            if (Width > 1 && Height > 1)
            {
                using (GraphicsPath border = ArcRegion.GetArcRegion(new Rectangle(0, 0, Width - 1, Height - 1), radius))
                using (Pen pen = new Pen(borderColor))
                {
                    g.DrawPath(pen, border);
                }
            }
        }

        #region ILocalization
        [Description("設置多語言的Key")]
        [Category("Localization Key")]
        [DefaultValue("")]
        public string LanguageKey
        {
            get { return m_languagekey; }
            set
            {
                m_languagekey = value;
                if (value != null) FillLanguage(LanguageManager.Instance.GetKeyStr(value));
            }
        }

        public void FillLanguage(object value)
        {
            // A null or empty lookup leaves the current Text in place.
            if (value != null && value.ToString().Length > 0) Text = value.ToString();
        }
        #endregion
    }
}
