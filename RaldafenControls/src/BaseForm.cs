using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Raldafen.Controls
{
    /// <summary>
    /// Base of the program's dialogs. ClosedBox shows or hides the caption's close box, and
    /// CenterParent centres a form shown with StartPosition.Manual on a control of the owning
    /// window instead of on the whole window.
    /// </summary>
    public class BaseForm : Form
    {
        private Control centerParent = null;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(null)]
        public Control CenterParent
        {
            get { return centerParent; }
            set { centerParent = value; }
        }

        [DefaultValue(true)]
        public bool ClosedBox
        {
            get { return this.ControlBox; }
            set { this.ControlBox = value; }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            if (this.StartPosition == FormStartPosition.Manual && centerParent != null && !centerParent.IsDisposed)
            {
                Rectangle bounds = centerParent.RectangleToScreen(centerParent.ClientRectangle);
                this.Location = new Point(bounds.X + (bounds.Width - this.Width) / 2, bounds.Y + (bounds.Height - this.Height) / 2);
            }
            base.OnLoad(e);
        }
    }
}
