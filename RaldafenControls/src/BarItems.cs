/*
 * Shared WinForms types for the toolbar controls: delegate signatures, enums for window box
 * buttons, mouse state, alignment and web load status, and the IBarItem contract. A TopBar owns
 * its items through IBarItem. It passes its Graphics to Draw and forwards mouse input. Items
 * request a repaint through Invalidate.
 */
using System.Drawing;
using System.Windows.Forms;
namespace Raldafen.Controls
{
    public delegate void SelectedPageChangeEventHandler(object sender, SelectedPageChangeEventArgs e);
    public delegate void NextControlHandler(Control nextControl);
    public delegate void ApplyRowChangedHandler(string tabName, string PrimaryKey);

    public delegate void ThreadCall();

    /// <summary>
    /// 对默认线程的扩展有返回，用来返回子线程运行的内容
    /// </summary>
    /// <returns>返回子线程的运行结果</returns>
    public delegate object ThreadResultCall();

    /// <summary>
    /// Same name exists in namespace Controls. Code in Raldafen.Controls binds to this one.
    /// </summary>
    internal delegate void CloseMethed();

    public enum BoxStyle
    {
        Minimize,
        Maximize,
        Restore,
        Close
    }
    public enum MouseStatus
    {
        /// <summary>
        /// MouseStatus values are distinct powers of two, unlike the sequential enums around them.
        /// </summary>
        In = 1,
        Out = 2,
        Down = 4
    }

    public enum RangeType
    {
        Valign = 0,
        Align = 1
    }

    public enum ValignType
    {
        Top,
        Middle,
        Bottom
    }
    public enum AlignType
    {
        Left,
        Center,
        Right
    }

    public enum ImageAlignment
    {
        Left,
        Right,
    }

    public enum WebStatus
    {
        None,
        Loading,
        Success,
        Error,
        NoUrl,
        Timeout,

    }

    /// <summary>
    /// An item has no window of its own. It paints only when its bar calls Draw, and it sees only
    /// the mouse events the bar forwards.
    /// </summary>
    public interface IBarItem
    {
        TopBar ToolBar { get; set; }
        void Draw(Graphics g);
        void Invalidate();
        void MouseMove(MouseEventArgs e);
        void MouseDown(MouseEventArgs e);
        void MouseUp(MouseEventArgs e);
        void MouseLeave();
    }
}
