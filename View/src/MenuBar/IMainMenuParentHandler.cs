using System.Windows.Forms;

namespace View.MenuBar
{
    /// <summary>
    /// A window that hosts the page a menu entry opens (MainForm, MainFuncPageControl,
    /// EditProfileControl): StepMenuhandler and MainMenuHandler hand it the page to show.
    /// </summary>
    public interface IMainMenuParentHandler
    {
        bool StartFunc(FuncMenuItem fItem, Control ctrl);
        bool EnableExist(FuncMenuItem fItem);
    }
}
