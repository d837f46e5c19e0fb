using System.Windows.Forms;

namespace Raldafen.Controls
{
    /// <summary>
    /// Panel that paints through a back buffer, so panels full of controls do not flicker while
    /// they scroll or resize.
    /// </summary>
    public class DoubleBufferedPanel : Panel
    {
        public DoubleBufferedPanel()
        {
            this.DoubleBuffered = true;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
