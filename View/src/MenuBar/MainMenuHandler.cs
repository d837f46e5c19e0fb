using System.Collections.Generic;
using System.Windows.Forms;
using View.BaseControl;

namespace View.MenuBar
{
    // This class handles the events of the main window's root menu and maps them to pages: each
    // root entry opens a page with its own step menu (StepMenuhandler then opens the sub-pages).
    public class MainMenuHandler : IMenuParentHandler
    {
        // The first page, which the main window starts itself; it has no menu entry.
        public static string WelcomeId = "Welcome";

        private static MainMenuHandler s_instance = null;
        public static MainMenuHandler Instance
        {
            get
            {
                if (s_instance == null)
                    s_instance = new MainMenuHandler();
                return s_instance;
            }
        }

        // The parent handler to handle the event
        private IMainMenuParentHandler m_parentHandler = null;
        private FuncMenuItem m_curMenuItem = null; // used to avoid open the same page twice;

        private MainMenuHandler()
        {
        }

        // A new main window takes over the handler; no page of the old one counts as open.
        public void init(IMainMenuParentHandler parentHandler)
        {
            m_parentHandler = parentHandler;
            m_curMenuItem = null;
        }

        // Get the root menu list: one entry a menu list of StepMenuhandler.
        public List<FuncMenuItem> getMenuList()
        {
            List<FuncMenuItem> fList = new List<FuncMenuItem>();
            fList.Add(new FuncMenuItem("System Setting", "System Setting"));
            fList.Add(new FuncMenuItem("Create Profile", "Create Profile"));
            fList.Add(new FuncMenuItem("Import/Export Profile", "Import/Export Profile"));
            fList.Add(new FuncMenuItem("Resource Manager", "Resource Manager"));
            fList.Add(new FuncMenuItem("Clone", "Clone"));
            fList.Add(new FuncMenuItem("Other Tools", "Other Tools"));
            return fList;
        }

        // The step menu of a root entry; null for any other id.
        private static List<FuncMenuItem> getSubMenuList(string Id)
        {
            if (Id == "System Setting")
                return StepMenuhandler.getSettingMenuList();
            if (Id == "Create Profile")
                return StepMenuhandler.getCreateProfileMenuList();
            if (Id == "Import/Export Profile")
                return StepMenuhandler.getImportExportProfileMenuList();
            if (Id == "Resource Manager")
                return StepMenuhandler.getResourceSettingMenuList();
            if (Id == "Clone")
                return StepMenuhandler.getCloneMenuList();
            if (Id == "Other Tools")
                return StepMenuhandler.getOtherToolsMenuList();
            return null;
        }

        // This function is to handle case if user clicks the direct button.
        public bool EnableExist(FuncMenuItem fItem)
        {
            if (m_parentHandler != null)
                return m_parentHandler.EnableExist(fItem);
            else
                return true;
        }

        // Start one function.
        public bool StartFunc(FuncMenuItem fItem)
        {
            if (m_curMenuItem != null && fItem != null && m_curMenuItem.MenuItemId == fItem.MenuItemId)
                return true;
            m_curMenuItem = fItem;
            if (m_parentHandler != null)
                return m_parentHandler.StartFunc(fItem, getControl(fItem));
            else
                return true;
        }

        // to get one control.
        public Control getControl(FuncMenuItem fItem)
        {
            if (fItem.MenuItemId == WelcomeId)
                return new View.Welcome.Welcome();
            List<FuncMenuItem> menuList = getSubMenuList(fItem.MenuItemId);
            if (menuList == null)
                return null;
            // The sub-entries take the letter of their root entry: B1, B2 under B.
            int index = getMenuList().FindIndex(t => t.MenuItemId == fItem.MenuItemId);
            return new MainFuncPageControl(menuList, MenuStyle.MenuStyle_A + index);
        }
    }
}
