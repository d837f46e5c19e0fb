using System;
using System.Collections;

namespace Raldafen.Controls
{
    /// <summary>
    /// The pages of a PageControl. Adding a page makes it a hidden child of the control, and a
    /// page added while no page of the collection is selected becomes the selected one. Removing
    /// a page takes it off the control; when it was selected, the page now at its place (or the
    /// last one) is selected.
    /// </summary>
    public class PageCollection : CollectionBase
    {
        private PageControl owner;

        public PageCollection(PageControl owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Null for an index outside the collection.
        /// </summary>
        public Page this[int index]
        {
            get
            {
                if (index < 0 || index >= Count) return null;
                return (Page)List[index];
            }
        }

        public int Add(Page page)
        {
            return List.Add(page);
        }

        public void AddRange(Page[] pages)
        {
            foreach (Page page in pages)
            {
                Add(page);
            }
        }

        public void Remove(Page page)
        {
            List.Remove(page);
        }

        public int IndexOf(Page page)
        {
            return List.IndexOf(page);
        }

        public bool Contains(Page page)
        {
            return page != null && List.Contains(page);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            base.OnInsertComplete(index, value);
            Page page = (Page)value;
            page.PageControl = owner;
            page.Visible = false;
            owner.Controls.Add(page);
            if (owner.SelectPage == null || !Contains(owner.SelectPage))
            {
                owner.SelectPage = page;
            }
            owner.Invalidate();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            base.OnRemoveComplete(index, value);
            Page page = (Page)value;
            bool wasSelected = page.Selected;
            page.Selected = false;
            owner.Controls.Remove(page);
            page.PageControl = null;
            if (wasSelected && Count > 0)
            {
                owner.SelectPage = this[Math.Min(index, Count - 1)];
            }
            owner.Invalidate();
        }
    }
}
