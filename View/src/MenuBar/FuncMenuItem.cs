/*
 * Holds one menu entry for Menubar: the ID and display text given to the constructor, and an order
 * label that Menubar writes while it builds its buttons.
 */
using System.Resources;
using Global;

namespace View.MenuBar
{
    /// <summary>
    /// 菜单基类（提供菜单项的唯一ID、菜单文字资源ID）
    /// </summary>
    public class FuncMenuItem
    {
        public FuncMenuItem(string MenuItemId,string MenuDisplayStr)
        {
            this.MenuItemId = MenuItemId;
            this.MenuDisplayStr = MenuDisplayStr;
        }
        #region 变量
        /// <summary>
        /// 菜单显示标识 如:A,B etc
        /// </summary>
        string m_menuOrder;

        /// <summary>
        /// Null until Menubar's getItemOrder stores a label such as "C", "D3" or "B2", depending on
        /// the menu style.
        /// </summary>
        public string ItemOrder
        {
            get { return m_menuOrder; }
            set { m_menuOrder = value; }
        }

        /// <summary>
        /// 菜单导航项ID
        /// </summary>
        string m_menuItemId;

        /// <summary>
        /// Becomes the button's Name, which Menubar uses to find the buttons it shows.
        /// </summary>
        public string MenuItemId
        {
            get { return m_menuItemId; }
            set { m_menuItemId = value; }
        }

        /// <summary>
        /// 菜单显示的资源串
        /// </summary>
        string m_menuDisplayStr;
        public string MenuDisplayStr
        {
            get { return m_menuDisplayStr; }
            set { m_menuDisplayStr = value; }
        }
        #endregion
    }
}
