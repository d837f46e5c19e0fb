/*
 * A ButtonItem that reserves a strip at its bottom for a small downward triangle. It draws the
 * base image and text above that strip. It uses gray colors and a fixed corner radius of 4.
 */
using System.Drawing.Drawing2D;
using System.Drawing;

namespace Raldafen.Controls
{
    public class PullDownItem : ButtonItem
    {
        private int triangleWidth = 14;
        private int triangleHeight = 7;

        public PullDownItem(int left, int top, int width, int height, int radius)
            : base(left, top, width, height, radius)
        {
            this.IniUI();
        }

        public PullDownItem(int left, int top, int width, int height)
            : base(left, top, width, height, 12)
        {
            this.IniUI();
        }

        /// <summary>
        /// Runs after ButtonItem's IniUI, so its gray colors win. Setting Radius to 4 also
        /// overrides whatever radius was passed to the constructor.
        /// </summary>
        private void IniUI()
        {
            this.Radius = 4;
            this.BorderNormalColor = Color.FromArgb(153, 153, 153);
            this.NormalDeepColor = Color.FromArgb(205, 205, 205);
            this.NormalLightColor = Color.FromArgb(247, 247, 247);
        }

        /// <summary>
        /// Example for rec = (0, 0, 60, 50): text and image get the top 34 pixels. The triangle has
        /// corners at (23,32) and (37,32) and its apex at (30,39).
        /// </summary>
        protected override void DrawImageAndString(Graphics g, GraphicsPath gp, Rectangle rec)
        {
            base.DrawImageAndString(g, gp, new Rectangle(rec.X, rec.Y, rec.Width, rec.Height - 16));
            g.SmoothingMode = SmoothingMode.HighQuality;
            GraphicsPath path = ArcRegion.GetTriangleRegion(new Point(rec.X + (rec.Width-triangleWidth) / 2, rec.Y + rec.Height - 18), new Point(rec.X + (rec.Width+triangleWidth) / 2, rec.Y + rec.Height - 18), new Point(rec.X + rec.Width / 2, rec.Y + rec.Height - 18 + triangleHeight ));
            // The triangle takes the enabled border color while the button is pressed and the
            // normal border color otherwise.
            using (SolidBrush sb = new SolidBrush((MouseStatus ==MouseStatus.Down)?BorderEnableColor:BorderNormalColor))
            {
                g.FillPath(sb, path);
            }

        }

    }
}
