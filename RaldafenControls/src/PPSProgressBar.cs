/*
 * A progress bar with no added behaviour, used as a named subtype of the standard control.
 */
using System.Windows.Forms;

namespace Raldafen.Controls
{
    public class PPSProgressBar : ProgressBar
    {
    }
}
