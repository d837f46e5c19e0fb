using System.Windows.Forms;
using Raldafen.Controls;

namespace View.BaseControl
{
    /// <summary>
    /// A dialog whose high-contrast styling is that of the controls it holds: on load in high
    /// contrast and whenever the setting flips, each control of the form applies its own.
    /// </summary>
    public class BaseHighContrastFormOnLoad : BaseHighContrastForm
    {
        protected override void SetHighContrast()
        {
            setHighContrast(Controls);
        }

        private static void setHighContrast(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is BaseHighContrastUserControl)
                    ((BaseHighContrastUserControl)c).SetHighContrast();
                else if (c is PPSUserControl)
                    ((PPSUserControl)c).SetHighContrast();
                else
                    setHighContrast(c.Controls);
            }
        }
    }
}
