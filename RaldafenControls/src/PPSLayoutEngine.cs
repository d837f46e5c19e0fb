/*
 * A layout engine that, before running the default layout, asks each direct child implementing
 * IControlLayout to place itself for the current language direction, so mirrored positions are
 * recomputed whenever the container lays out.
 */
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace Raldafen.Controls
{
    public class PpsLayoutEngine : LayoutEngine
    {
        public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
        {
            Control parentControl = container as Control;

            foreach (Control ctrl in parentControl.Controls)
            {
                if (ctrl is IControlLayout)
                {
                    IControlLayout ctrLayout = ctrl as IControlLayout;
                    ctrLayout.LayoutMySelf();
                }
            }

            return base.Layout(container, layoutEventArgs);
        }
    }
}
