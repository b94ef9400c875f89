using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALTATO.Tools
{
    /// <summary>
    /// The older menu tree (MenuStruct entries) and the check handler the device pickers share.
    /// </summary>
    public class Tree
    {
        /// <summary>
        /// The first entry is the root; every other entry hangs under the node whose flag is its
        /// fFlag, or under the root. Tag holds the MenuStruct.
        /// </summary>
        public TreeNode FillTreeView(ArrayList list)
        {
            TreeNode root = null;
            Dictionary<string, TreeNode> byFlag = new Dictionary<string, TreeNode>();
            foreach (MenuStruct ms in list)
            {
                TreeNode node = new TreeNode(ms.name);
                node.Tag = ms;
                TreeNode parent;
                if (root == null)
                    root = node;
                else if (ms.fFlag != null && byFlag.TryGetValue(ms.fFlag, out parent))
                    parent.Nodes.Add(node);
                else
                    root.Nodes.Add(node);
                if (ms.flag != null)
                    byFlag[ms.flag] = node;
            }
            return root;
        }

        /// <summary>
        /// A node checked or unchecked by the user carries its whole subtree with it; a parent is
        /// checked while all its children are.
        /// </summary>
        public void treeViewArea_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Action == TreeViewAction.Unknown)
                return;
            SetChildren(e.Node, e.Node.Checked);
            for (TreeNode p = e.Node.Parent; p != null; p = p.Parent)
            {
                bool all = true;
                foreach (TreeNode n in p.Nodes)
                    all &= n.Checked;
                if (p.Checked == all)
                    break;
                p.Checked = all;
            }
        }

        private static void SetChildren(TreeNode node, bool check)
        {
            foreach (TreeNode n in node.Nodes)
            {
                n.Checked = check;
                SetChildren(n, check);
            }
        }
    }
}
