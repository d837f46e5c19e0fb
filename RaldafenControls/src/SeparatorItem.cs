/*
 * Draws a 2-pixel-wide vertical separator on a toolbar as two stacked gradients. Each gradient
 * runs from LightColor at one end to DeepColor at the centre. The color and length setters request
 * a repaint only when the value actually changes.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
namespace Raldafen.Controls
{
    public class SeparatorItem:BarItem
    {
        private int lenght;
        /// <summary>
        /// By default light is fully transparent white and deep is opaque white. So the constructor
        /// without colors gives a white line that fades out toward both ends.
        /// </summary>
        private Color lightColor = Color.FromArgb(0,255,255,255);
        private Color deepColor = Color.FromArgb(255,255,255,255);

        public SeparatorItem(int left,int top,Color lightColor,Color deepColor,int lenght):base(left,top)
        {
            this.lightColor = lightColor;
            this.deepColor = deepColor;
            this.lenght = lenght;
        }

        public SeparatorItem(int left, int top, int lenght)
            : base(left, top)
        {
            this.lenght = lenght;
        }

        public Color LightColor 
        {
            get { return this.lightColor; }
            set
            {
                if (this.lightColor != value)
                {
                    this.lightColor = value;
                    this.Invalidate();
                }
            }
        }


        public Color DeepColor
        {
            get { return this.deepColor; }
            set
            {
                if (this.deepColor != value)
                {
                    this.deepColor = value;
                    this.Invalidate();

                }
            }
        }
        
        public int Lenght 
        {
            get { return this.lenght; }
            set 
            {
                if (this.lenght != value)
                {
                    this.lenght = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Each half is Lenght / 2 high with integer division. For Lenght 41 the halves are 20
        /// each: rows Top to Top+19 fade light to deep, and rows Top+20 to Top+39 fade deep back to
        /// light. The odd pixel is not drawn.
        /// </summary>
        public override void Draw(Graphics g)
        {
            Rectangle up = new Rectangle(this.Left, this.Top, 2, this.Lenght / 2);
            using (LinearGradientBrush lgb = new LinearGradientBrush(up, LightColor, DeepColor,LinearGradientMode.Vertical))
            {
                g.FillRectangle(lgb,up);
            }
            Rectangle down = new Rectangle(this.Left, this.Top+this.Lenght / 2, 2, this.Lenght / 2);
            using (LinearGradientBrush lgb = new LinearGradientBrush(down, DeepColor,LightColor, LinearGradientMode.Vertical))
            {
                g.FillRectangle(lgb, down);
            }
        }
    }
}
