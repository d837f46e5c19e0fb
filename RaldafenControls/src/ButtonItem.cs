/*
 * Adapts a VirtualButton so a TopBar can host it. Each IBarItem call is forwarded to the button's
 * own paint or mouse handler. The button's Parent is kept equal to the bar it sits on, and default
 * green colors are applied at construction.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using PpsLanguage;

namespace Raldafen.Controls
{
    public class ButtonItem:VirtualButton,IBarItem
    {

        private TopBar toolBar;

        public ButtonItem(int left, int top, int width, int height, int radius)
            : base(left, top, width, height, radius)
        {
            this.IniUI();
        }

        /// <summary>
        /// Without a radius argument, the corner radius defaults to 12.
        /// </summary>
        public ButtonItem(int left, int top, int width, int height)
            : base(left,top,width,height,12)
        {
            this.IniUI();
        }

        /// <summary>
        /// Runs after the base constructor, so these colors replace any defaults set there.
        /// </summary>
        private void IniUI()
        {
            this.BorderNormalColor = Color.FromArgb(89, 172, 0);
            this.NormalDeepColor =Color.FromArgb(191, 219,0);
            this.NormalLightColor = Color.FromArgb(247,250,223);
        }

        #region IBarItem 成员

        /// <summary>
        /// The setter also makes the bar the button's Parent, so assigning the bar is enough to
        /// attach it.
        /// </summary>
        public TopBar ToolBar
        {
            get
            {
                return this.toolBar;
            }
            set
            {
                this.toolBar = value;
                this.Parent = value;
            }
        }

        public void Draw(Graphics g)
        {
            this.OnPaint(g);
        }
        /// <summary>
        /// Repaints the whole toolbar, because the item cannot invalidate an area by itself. Before
        /// a bar is assigned, the call does nothing.
        /// </summary>
        public void Invalidate()
        {
            if (this.ToolBar != null)
            {
                this.ToolBar.Invalidate();
            }
        }

        public void MouseMove(MouseEventArgs e)
        {
            OnMouseMove(e);
        }

        public void MouseDown(MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        public void MouseUp(MouseEventArgs e)
        {
            OnMouseUp(e);
        }

        public void MouseLeave() 
        {
            OnMouseLeave();
        }

        #endregion

       
    }
}
