using System.Collections.Generic;
using System.Windows.Forms;

namespace RadioReference.Controls
{
    /// <summary>
    /// A tree with a check box on every node. Ticking a node by hand ticks everything below it,
    /// and a node is ticked exactly when all its children are.
    /// </summary>
    public class PPSTreeView : TreeView
    {
        public PPSTreeView()
        {
            this.CheckBoxes = true;
        }

        /// <summary>
        /// Replaces all nodes with the given ones.
        /// </summary>
        public void initNodes(List<TreeNode> nodes)
        {
            this.BeginUpdate();
            this.Nodes.Clear();
            if (nodes != null)
                this.Nodes.AddRange(nodes.ToArray());
            this.EndUpdate();
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            // Changes made here raise the event again with TreeViewAction.Unknown; only the
            // user's own tick is carried down, so those do not spread any further.
            if (e.Action != TreeViewAction.Unknown)
            {
                checkChildren(e.Node);
                TreeNode parent = e.Node.Parent;
                while (parent != null)
                {
                    bool all = true;
                    foreach (TreeNode child in parent.Nodes)
                        all &= child.Checked;
                    if (parent.Checked != all)
                        parent.Checked = all;
                    parent = parent.Parent;
                }
            }
            base.OnAfterCheck(e);
        }

        private void checkChildren(TreeNode node)
        {
            foreach (TreeNode child in node.Nodes)
            {
                if (child.Checked != node.Checked)
                    child.Checked = node.Checked;
                checkChildren(child);
            }
        }
    }
}
