/*
 * Keeps the icons and labels of a WinForms device tree in step with status and rename events,
 * where each node's Tag holds a TreeStruct with oid, name, kind and status strings. The
 * UpdataNoteStatus methods find the affected node through FindNode and write the new status or
 * name into its TreeStruct and node text. For status changes they then call an UpdateNode variant,
 * which maps the parsed kind and status to an ImageIndex. The group variant instead walks the
 * second tree level and refreshes every node whose oid contains the given oid followed by a
 * backslash, passing a playlist so channel nodes can show whether they are being previewed.
 * FindGroupNode is a narrower lookup limited to the direct children of a top-level node with a
 * given text. All lookups cast Tag to TreeStruct, so every node they touch must carry one.
 */
using System;
using System.Windows.Forms;
using ALTATO.Utility;
using ALTATO.Tools;

namespace ALTATO.BLL
{
    /// <summary>
    /// Holds no state of its own; everything it reads or changes lives in the nodes passed in,
    /// chiefly their Tag, Text and image indices.
    /// </summary>
    public static class HandleClientPublicXml
    {

        #region 更新当前节点树状态
        /// <summary>
        /// 更新当前节点树状态（具体的修改状态）
        /// </summary> 
        public static void UpdataNoteStatus(TreeNodeCollection tvnodes, int eventtype, string oid, int type, string name)
        {
            // Searches the whole tree depth-first; an unknown oid returns null and the event is
            // dropped without any notice.
            TreeNode tn = FindNode(tvnodes, oid);
            if (tn != null)
            {
                // The node's Tag must be a TreeStruct; a null Tag or any other object makes this
                // cast or the later field access throw.
                TreeStruct ts = (TreeStruct)tn.Tag;
                // eventtype is compared with the enum member's GetHashCode cast to int; a value
                // matching neither bhestatus nor benameupdate leaves the node untouched.
                if (eventtype == (int)DataDefine.CallBackType.bhestatus.GetHashCode())//状态为改变
                {
                    // The status is stored as text, and UpdateNode parses it back with int.Parse;
                    // for example, type 0 becomes "0" and selects the zero-status branch there.
                    ts.status = type.ToString();
                    // Writing the value back to Tag keeps the change if TreeStruct is a value
                    // type; if it is a reference type this assigns the same object and changes
                    // nothing.
                    tn.Tag = ts;
                    // Recomputes ImageIndex from the updated kind and status; a rename never
                    // touches the icon.
                    UpdateNode(tn);
                }
                else if (eventtype == (int)DataDefine.CallBackType.benameupdate.GetHashCode())//名称改变
                {
                    // Both the stored name and the visible Text change, so later reads of ts.name
                    // and the label agree.
                    ts.name = name;
                    tn.Tag = ts;
                    tn.Text = name;
                }

            }
        }
        #endregion
        #region 更新当前节点树状态（具体的修改状态）

        /// <summary>
        /// Same flow as UpdataNoteStatus, but status changes go through UpdateNodePrev, whose
        /// kind-to-icon mapping matches UpdateNode's case for case, so both methods leave the node
        /// in the same state.
        /// </summary>
        public static void UpdataNoteStatusPrev(TreeNodeCollection tvnodes, int eventtype, string oid, int type, string name)
        {
            TreeNode tn = FindNode(tvnodes, oid);
            if (tn != null)
            {
                TreeStruct ts = (TreeStruct)tn.Tag;
                if (eventtype == (int)DataDefine.CallBackType.bhestatus.GetHashCode())//状态为改变
                {
                    ts.status = type.ToString();
                    tn.Tag = ts;
                    UpdateNodePrev(tn);
                }
                else if (eventtype == (int)DataDefine.CallBackType.benameupdate.GetHashCode())//名称改变
                {
                    ts.name = name;
                    tn.Tag = ts;
                    tn.Text = name;
                }

            }
        }
        #endregion
        #region 更新当前"群组"节点树状态（更新其中的节点状态、更新节点名称，指定节点名称）
        /// <summary>
        /// A status event fans out to the group's members, while a name event renames only the
        /// group node itself; type is used only for status events and name only for renames.
        /// </summary>
        public static void UpdataNoteStatusGroup(TreeNodeCollection tvnodes, int eventtype, string oid, int type, string name, PlayList[] PlayListItems)
        {
            // Unlike the single-node methods, this branch does not look up oid first, so members
            // are updated even when no node with that exact oid exists in the tree.
            if (eventtype == (int)DataDefine.CallBackType.bhestatus.GetHashCode())//状态为改变                                   
            {
                //让所有的都做更新
                foreach (TreeNode Rootnode in tvnodes)
                {
                    // Only the second tree level, the children of each root, is scanned; roots and
                    // deeper descendants are never updated here.
                    foreach (TreeNode tn in Rootnode.Nodes)
                    {
                        TreeStruct ts = (TreeStruct)tn.Tag;
                        string oid_old = ts.oid;
                        if (oid_old.IndexOf(oid + "\\") != -1)
                        {
                            ts.status = type.ToString();
                            tn.Tag = ts;
                            // Uses the playlist overload, so channel members (kind 10) get icon
                            // 25, 17, 34 or 33 from status and preview state; PlayListItems must
                            // be non-null whenever a matching member is a channel.
                            UpdateNode(tn, PlayListItems);
                        }
                    }
                }
            }
            else if (eventtype == (int)DataDefine.CallBackType.benameupdate.GetHashCode())//名称改变
            {
                // A rename uses the full recursive search, so the group node may sit at any depth.
                TreeNode GroupNote = FindNode(tvnodes, oid);
                if (GroupNote != null)
                {
                    TreeStruct ts = (TreeStruct)GroupNote.Tag;
                    ts.name = name;
                    GroupNote.Tag = ts;
                    GroupNote.Text = name;
                }
            }

        }
        #endregion
        #region 修改树结点中的节节点的图标和状态  UpdateNode    UpdateNodePrev
        /// <summary>
        /// Maps kind and status to an image index. Both strings go through int.Parse, so
        /// non-numeric text throws FormatException. Kinds without a case, such as 13 to 19,
        /// negatives or values above 20, leave the icon unchanged.
        /// </summary>
        public static void UpdateNode(TreeNode TNode)
        {
            TreeStruct ts = (TreeStruct)TNode.Tag;
            switch (int.Parse(ts.kind))
            {
                // Kind 0 is the only case that never parses status, so its status text may be
                // anything.
                case 0:
                    TNode.ImageIndex = 0;
                    // SelectedImageIndex is kept equal to ImageIndex so the icon stays the same
                    // when the node is selected.
                    TNode.SelectedImageIndex = TNode.ImageIndex;
                    break;
                // Both branches set index 0, so status has no visible effect for kind 1, but it is
                // still parsed and must be numeric. Kinds 7, 8, 9, 11, 12 and 20 behave the same
                // way with their own single index.
                case 1:
                    if (int.Parse(ts.status) == 0)
                    {
                        TNode.ImageIndex = 0;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 0;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                // For kinds 2 to 6, a nonzero status picks the first index of a pair and zero
                // picks the second: kind 2 gives 1 or 2, kind 3 gives 3 or 4, kind 4 gives 5 or 6,
                // kind 5 gives 7 or 8, and kind 6 gives 9 or 10.
                case 2://网元
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 1;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 2;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;

                case 3://矩阵
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 3;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 4;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 4://矩阵输入口
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 5;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 6;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 5://矩阵输出口
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 7;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 8;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 6://矩阵解码器
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 9;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 10;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;

                case 7://服务器
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 11;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 11;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 8:
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 13;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 13;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 9:
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 15;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 15;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                // Channel icons only move between known indices, and any other current index is
                // kept. This means values like 25 or 34, set by the playlist overload, survive a
                // status event.
                case 10://通道
                    if (int.Parse(ts.status) != 0)
                    {
                        // With a nonzero status, only 33 is replaced by 17; for example, a node
                        // showing 28 keeps 28.
                        if (TNode.ImageIndex == 33)
                        {
                            TNode.ImageIndex = 17;
                            TNode.SelectedImageIndex = 17;
                        }
                    }
                    else
                    {
                        // A zero status turns 17, 27, 28, 29 or -1 into 33. Since -1 means no
                        // image is assigned, a channel that never had an icon receives 33 here.
                        if (TNode.ImageIndex == 17 || TNode.ImageIndex == 27 || TNode.ImageIndex == 28 || TNode.ImageIndex == 29 || TNode.ImageIndex == -1)
                        {
                            TNode.ImageIndex = 33;
                            TNode.SelectedImageIndex = 33;
                        }
                    }
                    break;
                case 11:
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 19;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 19;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 20:
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 21;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 21;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 12:
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 22;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 22;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
            }
        }
        /// <summary>
        /// Same mapping as UpdateNode(TreeNode), including the narrow channel transitions for kind
        /// 10. The two bodies are independent copies, so a change made to one does not reach the
        /// other.
        /// </summary>
        public static void UpdateNodePrev(TreeNode TNode)
        {
            TreeStruct ts = (TreeStruct)TNode.Tag;
            switch (int.Parse(ts.kind))
            {
                case 0:
                    TNode.ImageIndex = 0;
                    TNode.SelectedImageIndex = TNode.ImageIndex;
                    break;
                case 1:
                    if (int.Parse(ts.status) == 0)
                    {
                        TNode.ImageIndex = 0;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 0;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 2://网元
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 1;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 2;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;

                case 3://矩阵
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 3;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 4;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 4://矩阵输入口
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 5;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 6;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 5://矩阵输出口
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 7;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 8;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 6://矩阵解码器
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 9;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 10;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;

                case 7://服务器
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 11;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 11;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 8:
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 13;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 13;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 9:
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 15;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 15;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 10://通道
                    if (int.Parse(ts.status) != 0)
                    {
                        if (TNode.ImageIndex == 33)
                        {
                            TNode.ImageIndex = 17;
                            TNode.SelectedImageIndex = 17;
                        }
                    }
                    else
                    {
                        if (TNode.ImageIndex == 17 || TNode.ImageIndex == 27 || TNode.ImageIndex == 28 || TNode.ImageIndex == 29 || TNode.ImageIndex == -1)
                        {
                            TNode.ImageIndex = 33;
                            TNode.SelectedImageIndex = 33;
                        }
                    }
                    break;
                case 11:
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 19;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 19;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 20:
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 21;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 21;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 12:
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 22;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 22;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
            }
        }

        /// <summary>
        /// Used for group refreshes. Every kind except 10 maps exactly as in the single-argument
        /// UpdateNode, but for channels it ignores the current icon and picks one of four indices
        /// from status and playlist membership.
        /// </summary>
        public static void UpdateNode(TreeNode TNode, PlayList[] PlayListItems)
        {
            TreeStruct ts = (TreeStruct)TNode.Tag;
            switch (int.Parse(ts.kind))
            {
                case 0:
                    TNode.ImageIndex = 0;
                    TNode.SelectedImageIndex = TNode.ImageIndex;
                    break;
                case 1:
                    if (int.Parse(ts.status) == 0)
                    {
                        TNode.ImageIndex = 0;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 0;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 2://网元
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 1;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 2;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;

                case 3://矩阵
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 3;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 4;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 4://矩阵输入口
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 5;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 6;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 5://矩阵输出口
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 7;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 8;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 6://矩阵解码器
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 9;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 10;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;

                case 7://服务器
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 11;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 11;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 8:
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 13;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 13;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 9:
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 15;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 15;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 10://通道
                    // A channel counts as previewed when any playlist entry's PreviewSrc equals
                    // its oid exactly. The scan stops at the first hit, and an empty array means
                    // not previewed. A null array throws here, and only for kind 10.
                    bool Isfind = false;
                    foreach (PlayList pl in PlayListItems)
                    {
                        if (pl.PreviewSrc == ts.oid)
                        {
                            Isfind = true;
                            break;
                        }
                    }
                    // Trace: status "1" and found gives 25; status "1" and not found gives 17;
                    // status "0" and found gives 34; status "0" and not found gives 33.
                    if (int.Parse(ts.status) != 0)
                    {
                        if (Isfind)
                        {
                            TNode.ImageIndex = 25;
                            TNode.SelectedImageIndex = 25;
                        }
                        else
                        {
                            TNode.ImageIndex = 17;
                            TNode.SelectedImageIndex = 17;
                        }
                    }
                    else
                    {
                        if (Isfind)
                        {
                            TNode.ImageIndex = 34;
                            TNode.SelectedImageIndex = 34;
                        }
                        else
                        {
                            TNode.ImageIndex = 33;
                            TNode.SelectedImageIndex = 33;
                        }
                    }
                    break;
                case 11:
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 19;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 19;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 20:
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 21;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 21;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 12:
                    if (int.Parse(ts.status) != 0)
                    {
                        TNode.ImageIndex = 22;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 22;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
            }
        }
        #endregion


        #region 查找当前节点
        /// <summary>
        /// Depth-first, pre-order search: each node is tested before its children, and the first
        /// node in that order whose TreeStruct.oid equals oid is returned, or null if none does.
        /// Every visited node's Tag must be a TreeStruct, otherwise the cast throws.
        /// </summary>
        public static TreeNode FindNode(TreeNodeCollection tvnodes, string oid)
        {
            TreeNode tnRet = null;
            for (int i = 0; i < tvnodes.Count; i++)
            {
                // Uses exact ordinal string equality, so oids that differ only in letter case or a
                // trailing backslash do not match.
                if (((TreeStruct)tvnodes[i].Tag).oid == oid)
                {
                    tnRet = tvnodes[i];
                    break;
                }
                else
                {
                    // Recurses only into nodes that have children; a null result from the subtree
                    // lets the loop move on to the next sibling.
                    if (tvnodes[i].Nodes.Count >= 1)
                    {
                        tnRet = FindNode(tvnodes[i].Nodes, oid);
                    }
                }
                // Stops as soon as a subtree search succeeds, so a match in an earlier branch wins
                // over later siblings.
                if (tnRet != null)
                {
                    break;
                }
            }
            return tnRet;
        }
        #endregion
        #region 指定群组的区域内的指定控件
        /// <summary>
        /// 指定群组的区域内的指定控件
        /// </summary>
        public static TreeNode FindGroupNode(TreeNodeCollection tvnodes, string oid, string strGroup)
        {
            TreeNode tnRet = null;
            foreach (TreeNode node in tvnodes)
            {
                // Groups are picked by their displayed Text, not by oid, and only top-level nodes
                // are checked; inside a group, only direct children are matched by oid.
                if (node.Text == strGroup)
                {
                    foreach (TreeNode Chlildnode in node.Nodes)
                    {
                        TreeStruct ts = (TreeStruct)Chlildnode.Tag;
                        if (ts.oid == oid)
                        {
                            tnRet = Chlildnode;
                            // This break leaves only the inner loop. The outer loop keeps going,
                            // so if several top-level nodes share the group text, a match in a
                            // later one replaces an earlier result.
                            break;
                        }
                    }
                }
            }
            // Null when no top-level node has that text or none of its direct children carries the
            // oid.
            return tnRet;
        }
        #endregion
    }
}
