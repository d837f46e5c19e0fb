using System.Windows.Forms;
using System.Drawing.Drawing2D;
using PpsLanguage;

namespace Raldafen.Controls
{
    /// <summary>
    /// Values are distinct bits.
    /// </summary>
    enum MouseState
    {
        UnChange = 1,
        Change = 2,
        MouseEnter = 4,
        MouseLeave = 8,
    }

    public enum ButtonStatus
    {
        Normal,
        Active,
        // Other names of the active state: a highlighted menu entry, a toggle that is down.
        Highlight = Active,
        Down = Active,
    }
}
