/*
 * Carries the page and index about to be selected, together with the page and index about to be
 * left; all four are read-only after construction.
 */
using System;

namespace Raldafen.Controls
{
    /// <summary>
    /// PageControl.SelectPage fills it before switching, so OldPage and OldIndex are still the
    /// current selection. NewIndex is -1 when NewPage is null, and OldIndex is -1 when nothing was
    /// selected.
    /// </summary>
    public class SelectedPageChangeEventArgs : EventArgs
    {
        #region 传参方式
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="newPage">即将进入的页面</param>
        /// <param name="newIndex">即将选择的索引</param>
        /// <param name="oldPage">即将退出的页面</param>
        /// <param name="oldIndex">即将退出的页面索引</param>
        public SelectedPageChangeEventArgs(Page newPage,int newIndex, Page oldPage,int oldIndex)
        {
            this.newPage = newPage;
            this.newIndex = newIndex;
            this.oldPage = oldPage;
            this.oldIndex = oldIndex;
        }

        Page newPage;

        /// <summary>
        /// 即将进入的页面
        /// </summary>
        public Page NewPage
        {
            get { return newPage; }
        }
        int newIndex;

        /// <summary>
        /// 即将选择的索引
        /// </summary>
        public int NewIndex
        {
            get { return newIndex; }
        }
        Page oldPage;

        /// <summary>
        /// 即将退出的页面
        /// </summary>
        public Page OldPage
        {
            get { return oldPage; }
        }
        int oldIndex;

        /// <summary>
        /// 即将退出的页面索引
        /// </summary>
        public int OldIndex
        {
            get { return oldIndex; }
        } 
        #endregion

    }
}
