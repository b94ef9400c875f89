using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALTATO.Tools
{
    /// <summary>
    /// Builds one TreeNode tree from a flat list of TreeStruct, parents listed before children.
    /// </summary>
    public class TreeSet
    {
        /// <summary>
        /// The first entry is the root. Every other entry hangs under the last node whose oid is
        /// its fFlag, or under the root when there is none. Each node shows name and holds its
        /// TreeStruct in Tag.
        /// </summary>
        public TreeNode FillTreeView(ArrayList list)
        {
            TreeNode root = null;
            Dictionary<string, TreeNode> byOid = new Dictionary<string, TreeNode>();
            foreach (TreeStruct ts in list)
            {
                TreeNode node = new TreeNode(ts.name);
                node.Name = ts.oid;
                node.Tag = ts;
                TreeNode parent;
                if (root == null)
                    root = node;
                else if (ts.fFlag != null && byOid.TryGetValue(ts.fFlag, out parent))
                    parent.Nodes.Add(node);
                else
                    root.Nodes.Add(node);
                if (ts.oid != null)
                    byOid[ts.oid] = node;
            }
            return root;
        }
    }
}
