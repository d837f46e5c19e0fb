/*
 * Small scroll arrow button with a transparent normal border, used by PageControl for its left and
 * right head-scrolling buttons; its border drawing simply defers to the base class.
 */
using Raldafen.Controls.Properties;
namespace Raldafen.Controls
{
    /// <summary>
    /// 滚动按钮
    /// </summary>
    internal class PageScrollButton : VirtualButton
    {
        public PageScrollButton(int left, int top) :
            base(left, top, 14, 14, 2)
        {
            BorderNormalColor = System.Drawing.Color.Transparent;
        }

        protected override void DrawBorder(System.Drawing.Graphics g, System.Drawing.Drawing2D.GraphicsPath gp, System.Drawing.Rectangle rec)
        {
 	        base.DrawBorder(g, gp, rec);
        }
    }
}
