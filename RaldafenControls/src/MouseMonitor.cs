using System;
using System.Windows.Forms;

namespace Container
{
    /// <summary>
    /// Watches the mouse buttons for the whole program while a grid row is dragged, since the drop
    /// may happen outside the grid. Between SetHook and UnHook it raises MouseUpEvent when a
    /// button that was held goes up, wherever the pointer is. It polls the button state on the UI
    /// thread, so handlers run there.
    /// </summary>
    public class MouseMonitor
    {
        private static readonly MouseMonitor instance = new MouseMonitor();

        private readonly Timer timer;
        private MouseButtons heldButtons = MouseButtons.None;

        private MouseMonitor()
        {
            timer = new Timer();
            timer.Interval = 20;
            timer.Tick += new EventHandler(timer_Tick);
        }

        public static MouseMonitor Instance
        {
            get { return instance; }
        }

        public event EventHandler<MouseEventArgs> MouseUpEvent;

        public void SetHook()
        {
            heldButtons = Control.MouseButtons;
            timer.Start();
        }

        public void UnHook()
        {
            timer.Stop();
            heldButtons = MouseButtons.None;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            MouseButtons now = Control.MouseButtons;
            MouseButtons released = heldButtons & ~now;
            heldButtons = now;
            if (released != MouseButtons.None && MouseUpEvent != null)
            {
                System.Drawing.Point p = Control.MousePosition;
                MouseUpEvent(this, new MouseEventArgs(released, 1, p.X, p.Y, 0));
            }
        }
    }
}
