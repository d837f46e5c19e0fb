/*
 * Lets the user pick and order the items shown for one receive mode, using an available list and a
 * selected list. init fills both lists from the caller's items, the buttons move the highlighted
 * item between the lists or up and down within the selected list, and getSelectList reads the
 * final order back. The selected items are the caller's own objects: init overwrites their Name,
 * and getSelectList overwrites their ItemIndex. init appends to the list boxes without clearing
 * them first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace View.HomeScreen
{
    public partial class HomeScreenDetailControl : BaseControl.BasePageControl
    {
        private Raldafen.Controls.FoucePanel foucePanel1;

        private Label label2, label1;
        private Button button_Down, button_Up;
        private Raldafen.Controls.PPSListBox ppsListBox_Select;
        private Button button_Remove, button_Add;
        private Raldafen.Controls.PPSListBox ppsListBox_All;
        private View.BaseControl.StepNoteControl stepNoteControl1;

        public HomeScreenDetailControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only items whose RecvMode equals HomeScreenRecvMode are used; the selected ones are
        /// shown sorted by their stored ItemIndex.
        /// </summary>
        public void init(int HomeScreenRecvMode, List<DetailScreenItem> AllList, List<DetailScreenItem> AllSelectLsit)
        {

            var list = AllList.FindAll(t => t.RecvMode == HomeScreenRecvMode);
            var sList = AllSelectLsit.FindAll(t => t.RecvMode == HomeScreenRecvMode)
                                    .OrderBy(m => m.ItemIndex)
                                    .ToList();
            foreach (var r in sList)
            {
                // Each selected item takes its display name from the matching entry (same Item) in
                // AllList; with no match its own Name is kept.
                var item = list.Find(t => t.Item == r.Item);
                if (item != null) r.Name = item.Name;
            }
            // Drops from the available list every item already selected, matched by Item. For
            // example, if AllList holds items 1, 2 and 3 and item 2 is selected, the available
            // list shows 1 and 3.
            list.RemoveAll(t => sList.FindIndex(m => m.Item == t.Item) > -1 );
            list = list.OrderBy(t => t.ItemIndex).ToList();

            this.ppsListBox_All.DisplayMember = "Name";
            this.ppsListBox_All.ValueMember = "Item";
            this.ppsListBox_All.Items.AddRange(list.ToArray());

            this.ppsListBox_Select.DisplayMember = "Name";
            this.ppsListBox_Select.ValueMember = "Item";
            this.ppsListBox_Select.Items.AddRange(sList.ToArray());
           

        }

        public List<DetailScreenItem> getSelectList()
        {
            List<DetailScreenItem> map = new List<DetailScreenItem>();
            for (int i = 0; i < ppsListBox_Select.Items.Count; i++)
            {
                var r = ppsListBox_Select.Items[i] as DetailScreenItem;
                if (r != null)
                {
                    // Renumbers ItemIndex from the row position, starting at 1, so the third row
                    // gets 3 whatever it held before.
                    r.ItemIndex = i + 1;
                    map.Add(r);
                }
            }
            return map;
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            if (ppsListBox_All.Items.Count == 0)
                return;
            var item = ppsListBox_All.SelectedItem;
            if (item == null)
                return;
            // The position is read before removal so the layout helper gets the slot the item
            // left.
            var idx = ppsListBox_All.Items.IndexOf(item);
            ppsListBox_All.Items.Remove(item);
            View.Zone.TrunkingRxGroupListControl.SetGroupSelectLayout(ppsListBox_All, idx);
            ppsListBox_Select.Items.Add(item);
            View.Zone.TrunkingRxGroupListControl.SetGroupSelectLayout(ppsListBox_Select, ppsListBox_Select.Items.Count - 1);

            // Refreshes the buttons, because a move can leave one list empty.
            updateButton();
        }

        private void button_Remove_Click(object sender, EventArgs e)
        {
            if (ppsListBox_Select.Items.Count == 0)
                return;
            var item = ppsListBox_Select.SelectedItem;
            if (item == null)
                return;
            var idx = ppsListBox_Select.Items.IndexOf(item);
            ppsListBox_Select.Items.Remove(item);
            View.Zone.TrunkingRxGroupListControl.SetGroupSelectLayout(ppsListBox_Select, idx);
            ppsListBox_All.Items.Add(item);
            View.Zone.TrunkingRxGroupListControl.SetGroupSelectLayout(ppsListBox_All, ppsListBox_All.Items.Count - 1);
            updateButton();
        }

        private void updateButton()
        {
            button_Add.Enabled = ppsListBox_All.Items.Count > 0;
            button_Remove.Enabled = ppsListBox_Select.Items.Count > 0;
            // Reordering needs at least two selected items.
            button_Up.Enabled = ppsListBox_Select.Items.Count > 1;
            button_Down.Enabled = ppsListBox_Select.Items.Count > 1;
        }

        private void button_Up_Click(object sender, EventArgs e)
        {
            // The top row (index 0) cannot move up.
            if (ppsListBox_Select.SelectedItems.Count > 0 && ppsListBox_Select.SelectedIndex > 0)
            {
                int index = ppsListBox_Select.SelectedIndex;
                object TempItem = ppsListBox_Select.Items[index];
                object AboveItem = ppsListBox_Select.Items[index - 1];
                // Removing at index - 1 twice takes out the row above and then the chosen row,
                // which has shifted into that slot. With index 3, rows 2 and 3 go, the chosen item
                // is put back at 2 and the old row 2 at 3.
                ppsListBox_Select.Items.RemoveAt((index - 1));
                ppsListBox_Select.Items.RemoveAt((index - 1));
                ppsListBox_Select.Items.Insert((index - 1), TempItem);
                ppsListBox_Select.Items.Insert(index, AboveItem);
                // Keeps the highlight on the moved item so repeated clicks keep moving it.
                ppsListBox_Select.SelectedIndex = (index - 1);
            }
        }

        private void button_Down_Click(object sender, EventArgs e)
        {
            // The last row cannot move down.
            if (ppsListBox_Select.SelectedItems.Count > 0 && ppsListBox_Select.SelectedIndex < ppsListBox_Select.Items.Count - 1)
            {
                int index = ppsListBox_Select.SelectedIndex;
                object TempItem = ppsListBox_Select.Items[index];
                object AboveItem = ppsListBox_Select.Items[index + 1];
                // Both removals use the same index because the row below shifts up into it after
                // the first removal.
                ppsListBox_Select.Items.RemoveAt(index);
                ppsListBox_Select.Items.RemoveAt(index);
                ppsListBox_Select.Items.Insert(index, AboveItem);
                ppsListBox_Select.Items.Insert(index + 1, TempItem);
                ppsListBox_Select.SelectedIndex = (index + 1);
            }
        }
    }
}
