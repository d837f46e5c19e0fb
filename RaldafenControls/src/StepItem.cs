/*
 * Image button variant that overrides mouse down, move, leave and up, click and Refresh with empty
 * bodies, so it skips all base handling for them.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.ComponentModel.Design;
using System.Timers;
using Raldafen.Controls.Properties;
namespace Raldafen.Controls
{
    public class StepItem : VirtualImageButton
    {
        /// <summary>
        /// Creates a default item for use inside the assembly, passing the base arguments 1, 1, 8,
        /// 8 and 2 in the same order in which the public constructor forwards left, top, width,
        /// height and radius.
        /// </summary>
        internal StepItem()
            : base(1, 1, 8, 8, 2)
        {
        }

        public StepItem(int left, int top, int width, int height, int radius)
            : base(left, top, width, height, radius)
        {
        }

        public override void OnMouseDown(MouseEventArgs mevent)
        {

        }
        public override void OnMouseMove(MouseEventArgs mevent)
        {

        }
        public override void OnMouseLeave()
        {

        }
        public override void OnMouseUp(MouseEventArgs mevent)
        {

        }
        protected override void OnClick(EventArgs e)
        {

        }
        protected override void Refresh()
        {
        }
    }
}
