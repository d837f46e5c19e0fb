using System.ComponentModel;
using System.Windows.Forms;

namespace Raldafen.Controls
{
    /// <summary>
    /// Base of the program's pages. ControlTitle is the menu text the page was opened from, and a
    /// page asks its host to show the next page through NextControlEventHandler.
    /// </summary>
    public class PPSUserControl : UserControl
    {
        private string controlTitle = string.Empty;

        [DefaultValue("")]
        public string ControlTitle
        {
            get { return controlTitle; }
            set { controlTitle = value; }
        }

        public event NextControlHandler NextControlEventHandler;

        /// <summary>
        /// Asks the host to replace this page with next.
        /// </summary>
        protected void NextControl(Control next)
        {
            if (NextControlEventHandler != null)
            {
                NextControlEventHandler(next);
            }
        }

        /// <summary>
        /// Pages switch their own colours between the high-contrast and the normal scheme.
        /// </summary>
        public virtual void SetHighContrast()
        {
        }

        /// <summary>
        /// Pages release their own resources here; they call it from Dispose.
        /// </summary>
        public virtual void DisposedEvent()
        {
        }
    }
}
