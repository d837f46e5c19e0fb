using System.Drawing;
using System.Windows.Forms;

namespace Raldafen.Controls
{
    /// <summary>
    /// Scrolling panel that keeps its scroll position when a child takes the focus. It scrolls a
    /// child into view only when asked through ScrollControlIntoViewEx.
    /// </summary>
    public class FoucePanel : Panel
    {
        private bool scrollOnRequest = false;

        public void ScrollControlIntoViewEx(Control c)
        {
            scrollOnRequest = true;
            try
            {
                this.ScrollControlIntoView(c);
            }
            finally
            {
                scrollOnRequest = false;
            }
        }

        protected override Point ScrollToControl(Control activeControl)
        {
            if (scrollOnRequest)
            {
                return base.ScrollToControl(activeControl);
            }
            // The current position: focusing a child leaves the view where it is.
            return this.DisplayRectangle.Location;
        }
    }
}
