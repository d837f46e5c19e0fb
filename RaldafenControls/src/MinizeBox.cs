/*
 * Implements a 20-by-20 caption-style button with corner radius 4. It draws on its parent's
 * surface and, when clicked, minimizes, maximizes, restores or closes the Form it sits on. The
 * BoxStyle setter swaps the shown image. OnClick flips Maximize and Restore after each click, so
 * one instance toggles the window between the two states. Only a hover or press fill is painted,
 * with no border and no gradient.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls.Properties;
namespace Raldafen.Controls
{
    public class MinizeBox : VirtualButton
    {
        private BoxStyle boxStyle;

        public MinizeBox(int left, int top)
            : base(left, top, 20, 20, 4)
        {
            // Assigning through the property rather than the field also loads the matching image.
            // The base constructor has already run, and with no Parent yet the resulting Refresh
            // draws nothing.
            this.BoxStyle = BoxStyle.Minimize;
        }

        public BoxStyle BoxStyle
        {
            get
            {
                return boxStyle;
            }
            set
            {
                boxStyle = value;
                ChangePicture();
            }
        }

        protected override void DrawBorder(Graphics g, GraphicsPath gp, Rectangle rec)
        {

        }

        protected override void DrawBackground(Graphics g, GraphicsPath gp, Rectangle rec)
        {
            // When the pointer is Out nothing is filled, so the parent's own background shows
            // through. The Enabled flag is not consulted here.
            switch (this.MouseStatus)
            {
                
                case MouseStatus.In:
                case MouseStatus.Down:
                    using (SolidBrush bBrush = new SolidBrush(EnableDeepColor))
                        g.FillPath(bBrush, gp);
                    break;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Form form = Parent as Form;
            // Parent is typed as Control, so the button does nothing when it sits on a container
            // that is not a Form.
            if (form == null) return;
            switch (this.boxStyle)
            {
                case BoxStyle.Minimize:
                    form.WindowState = FormWindowState.Minimized;
                    break;
                case BoxStyle.Maximize:
                    form.WindowState = FormWindowState.Maximized;
                    this.BoxStyle = BoxStyle.Restore;
                    break;
                case BoxStyle.Restore:
                    form.WindowState = FormWindowState.Normal;
                    this.BoxStyle = BoxStyle.Maximize;
                    break;
                case BoxStyle.Close:
                    form.Close();
                    break;
            }
        }

        private void ChangePicture()
        {
            switch (boxStyle)
            {
                case BoxStyle.Minimize:
                    this.Image = Resources.Minimize;
                    break;
                case BoxStyle.Maximize:
                    this.Image = Resources.Maximize;
                    break;
                case BoxStyle.Restore:
                    this.Image = Resources.Restore;
                    break;
                case BoxStyle.Close:
                    this.Image = Resources.Close;
                    break;
            }
        }
    }
}
