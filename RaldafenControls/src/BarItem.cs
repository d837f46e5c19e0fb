/*
 * Lets a drawing live on a TopBar without being a control of its own. The bar's paint, resize and
 * mouse events are forwarded to virtual methods that subclasses override. Because the item has no
 * window, any change of position repaints the whole bar. Every attached item receives every mouse
 * event of its bar in the bar's coordinates, so any hit-testing is left to the subclass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Raldafen.Controls
{
    /// <summary>
    /// An item drawn on a TopBar rather than a control of its own. Left and Top are in the bar's
    /// client coordinates. Attaching it to a bar hooks the bar's Paint, SizeChanged and mouse
    /// events, so it draws itself there and follows the bar's size.
    /// </summary>
    public abstract class BarItem : IBarItem
    {
        private int left;
        private int top;
        private Rectangle displayRectangle = Rectangle.Empty;
        private TopBar toolBar;

        protected BarItem(int left, int top)
        {
            this.left = left;
            this.top = top;
        }

        public int Left
        {
            get { return left; }
            set
            {
                // Only a real change repaints, so assigning the current value costs nothing.
                if (left != value)
                {
                    left = value;
                    Invalidate();
                }
            }
        }

        public int Top
        {
            get { return top; }
            set
            {
                if (top != value)
                {
                    top = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// The area the item last drew in; Empty until it is drawn.
        /// </summary>
        public Rectangle DisplayRectangle
        {
            get { return displayRectangle; }
            set { displayRectangle = value; }
        }

        public TopBar ToolBar
        {
            get { return toolBar; }
            set
            {
                // Assigning the bar already held skips the rehooking, the extra layout call and
                // the repaint.
                if (toolBar == value) return;
                if (toolBar != null)
                {
                    toolBar.Paint -= toolBar_Paint;
                    toolBar.SizeChanged -= toolBar_SizeChanged;
                    toolBar.MouseMove -= toolBar_MouseMove;
                    toolBar.MouseDown -= toolBar_MouseDown;
                    toolBar.MouseUp -= toolBar_MouseUp;
                    toolBar.MouseLeave -= toolBar_MouseLeave;
                    // The old bar is repainted after unhooking, so the item's last drawing
                    // disappears from it, since its Paint no longer reaches Draw.
                    toolBar.Invalidate();
                }
                toolBar = value;
                if (toolBar != null)
                {
                    toolBar.Paint += toolBar_Paint;
                    toolBar.SizeChanged += toolBar_SizeChanged;
                    toolBar.MouseMove += toolBar_MouseMove;
                    toolBar.MouseDown += toolBar_MouseDown;
                    toolBar.MouseUp += toolBar_MouseUp;
                    toolBar.MouseLeave += toolBar_MouseLeave;
                    // Layout runs before the repaint, so the first Draw on the new bar already
                    // sees that bar's size.
                    OnParentSizeChanged(EventArgs.Empty);
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Called from the bar's Paint with the bar's Graphics, so drawing happens in the bar's
        /// client coordinates.
        /// </summary>
        public abstract void Draw(Graphics g);

        /// <summary>
        /// Repaints the bar; does nothing while the item is not attached.
        /// </summary>
        public void Invalidate()
        {
            if (toolBar != null)
            {
                toolBar.Invalidate();
            }
        }

        public virtual void MouseMove(MouseEventArgs e)
        {
        }

        public virtual void MouseDown(MouseEventArgs e)
        {
        }

        public virtual void MouseUp(MouseEventArgs e)
        {
        }

        public virtual void MouseLeave()
        {
        }

        /// <summary>
        /// Runs once on attach, with EventArgs.Empty, and then on every resize of the bar.
        /// </summary>
        protected virtual void OnParentSizeChanged(EventArgs e)
        {
        }

        private void toolBar_Paint(object sender, PaintEventArgs e)
        {
            Draw(e.Graphics);
        }

        private void toolBar_SizeChanged(object sender, EventArgs e)
        {
            OnParentSizeChanged(e);
        }

        private void toolBar_MouseMove(object sender, MouseEventArgs e)
        {
            MouseMove(e);
        }

        private void toolBar_MouseDown(object sender, MouseEventArgs e)
        {
            MouseDown(e);
        }

        private void toolBar_MouseUp(object sender, MouseEventArgs e)
        {
            MouseUp(e);
        }

        /// <summary>
        /// The bar's MouseLeave carries no position, so nothing is passed on.
        /// </summary>
        private void toolBar_MouseLeave(object sender, EventArgs e)
        {
            MouseLeave();
        }
    }
}
