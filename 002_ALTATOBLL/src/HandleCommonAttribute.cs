/*
 * Prepares the permission-aware device tree and checks a stored registration code. The tree
 * helpers walk a WinForms TreeNodeCollection recursively and expect every node's Tag to hold a
 * TreeStruct. The pruning methods remove empty channel-group nodes, and one of them checks a
 * permission bit first. GetNode chooses each node's icon from its kind and status. The permission
 * test reads one bit of a right mask, and IsAuth compares an MD5 of selected code characters with
 * the value SetIni writes to an ini file. The file helpers create a missing file or directory on
 * demand.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALTATO.Utility;
using ALTATO.Tools;

namespace ALTATO.BLL
{
    public static class HandleCommonAttribute {


        #region 展开树形控键
        /// <summary>
        /// Expands only the first root node, one level deep; its descendants and the other roots
        /// keep their current state, and an empty tree is left alone.
        /// </summary>
        public static void HandleTreeExpandNote(TreeView tv) {
            TreeNodeCollection tc = tv.Nodes;
            if (tc.Count > 0) {
                tc[0].Expand();
            }
        }
        #endregion

        #region 初始化登录时 先删除权限树父节点
        /// <summary>
        /// 用于处理权限树子节点为空的情况，预览权限的情况
        /// </summary>
        /// <param name="tc"></param>
        public static void DeleteFatherNoteInPreview(System.Windows.Forms.TreeNodeCollection tc)
        {
            // The index is driven by hand, not by foreach, because nodes are removed from the
            // collection during the loop.
            for (int i = 0; i < tc.Count; i++)
            {
                TreeNode treeNode = tc[i];
                // Every node's Tag must be a TreeStruct; any other object throws
                // InvalidCastException.
                TreeStruct treeStruct = (TreeStruct)treeNode.Tag;
                // ToString("d") gives the enum's underlying number as text, which matches how kind
                // is stored, so this selects channel-group nodes that have no children.
                if (treeStruct.kind == DataDefine.AltatoKindType.DEV_CHANNEL_GROUP.ToString("d") && treeNode.Nodes.Count == 0)
                {
                    // The empty group is kept only when its rightMask has the 预览 bit set; the enum
                    // is turned into its integer through its "d" text.
                    if (!IsExistPurview(treeStruct.rightMask, int.Parse(DataDefine.AltatoPurview.预览.ToString("d"))))
                    {
                        treeNode.Remove();
                        // Removal shifts the later siblings down by one, so stepping back keeps
                        // the next node from being skipped.
                        i--;
                    }
                }
                else
                {
                    // A node that is not an empty group is searched for empty groups below it;
                    // removed nodes are not descended into.
                    DeleteFatherNoteInPreview(treeNode.Nodes);
                }
            }
        }

        /// <summary>
        /// 用于处理权限树子节点为空的情况，回放权限的情况
        /// </summary>
        /// <param name="tc"></param>
        public static void DeleteFatherNote(System.Windows.Forms.TreeNodeCollection tc)
        {
            // Removes every childless channel-group node at any depth, with no permission check. A
            // group becomes empty only through this pass's own removals, such as group A whose
            // only child is an empty group B. Such a group stays, because its emptiness was
            // checked before the recursion; a second call removes it.
            for (int i = 0; i < tc.Count; i++)
            {
                TreeNode treeNode = tc[i];
                if (((TreeStruct)treeNode.Tag).kind == DataDefine.AltatoKindType.DEV_CHANNEL_GROUP.ToString("d") && treeNode.Nodes.Count == 0)
                {
                    treeNode.Remove();
                    // The same step back as in the preview variant, so the sibling that moved into
                    // slot i is checked next.
                    i--;
                }
                else
                {
                    DeleteFatherNote(treeNode.Nodes);
                }
            }
        }

        /// <summary>
        /// 获得节点树的图片以及序列图片
        /// </summary>
        /// <param name="tc"></param>
        public static void GetNode(System.Windows.Forms.TreeNodeCollection tc)
        {

            // Assigns an icon to every node in the subtree. SelectedImageIndex is always set equal
            // to ImageIndex, so selecting a node does not change its picture.
            foreach (TreeNode tn in tc)
            {
                TreeStruct tns = (TreeStruct)tn.Tag;
                // kind is parsed as an integer, and a non-numeric value throws FormatException.
                // Kinds without a case keep their current icons, but their children are still
                // visited.
                switch (int.Parse(tns.kind))
                {
                    // Kind 0 never reads status, so its status text need not be numeric.
                    case 0:
                        tn.ImageIndex = 0;
                        tn.SelectedImageIndex = tn.ImageIndex;
                        break;
                    case 1:
                        if (int.Parse(tns.status) == 0)
                        {
                            tn.ImageIndex = 0;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 0;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        break;
                    // For kinds 2 to 6, a non-zero status picks the lower index of a pair and zero
                    // picks the next one; for example, kind 3 with status 1 gets 3 and with status
                    // 0 gets 4.
                    case 2:
                        if (int.Parse(tns.status) != 0)
                        {
                            tn.ImageIndex = 1;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 2;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        break;
                    case 3:
                        if (int.Parse(tns.status) != 0)
                        {
                            tn.ImageIndex = 3;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 4;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        break;
                    case 4:
                        if (int.Parse(tns.status) != 0)
                        {
                            tn.ImageIndex = 5;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 6;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        break;
                    case 5:
                        if (int.Parse(tns.status) != 0)
                        {
                            tn.ImageIndex = 7;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 8;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        break;
                    case 6:
                        if (int.Parse(tns.status) != 0)
                        {
                            tn.ImageIndex = 9;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 10;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        break;
                    // For kinds 1 and 7 to 12 and 20, both status branches set the same index, so
                    // status changes nothing except that it must still parse.
                    case 7:
                        if (int.Parse(tns.status) != 0)
                        {
                            tn.ImageIndex = 11;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 11;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        break;
                    case 8:
                        if (int.Parse(tns.status) != 0)
                        {
                            tn.ImageIndex = 13;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 13;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        break;
                    case 9:
                        if (int.Parse(tns.status) != 0)
                        {
                            tn.ImageIndex = 15;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 15;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        break;
                    case 10:
                        if (int.Parse(tns.status) != 0)
                        {
                            tn.ImageIndex = 17;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 17;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        break;
                    case 11:
                        if (int.Parse(tns.status) != 0)
                        {
                            tn.ImageIndex = 19;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 19;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        break;
                    case 20:
                        if (int.Parse(tns.status) != 0)
                        {
                            tn.ImageIndex = 21;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 21;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        break;
                    case 12:
                        if (int.Parse(tns.status) != 0)
                        {
                            tn.ImageIndex = 22;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 22;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        break;
                }
                // Children are processed after their parent's icon is set, so the whole subtree is
                // covered.
                GetNode(tn.Nodes);
            }
        }
        #endregion

        #region 权限判断的一些方法


        /// <summary>
        /// 判断用户是否具有此权限
        /// </summary>
        /// <param name="rightMask"></param>
        /// <returns></returns>
        public static bool IsExistPurview(int rightMask, int value)
        {
            // Tests bit number value of rightMask, counting from the least significant bit.
            bool bTemp = false;
            // The mask is written in binary and left-padded to ten characters, so the last
            // character is bit 0. For example, 5 becomes "0000000101".
            string valueStr = Convert.ToString(rightMask, 2).PadLeft(10, '0');
            // With value 0 the index is 9, so for 5 the result is true; value 1 reads index 8,
            // which is '0', so the result is false. The index maps to the right bit only while the
            // binary text is exactly ten characters (rightMask 0 to 1023), and a value outside 0
            // to 9 reads outside the padded string.
            if (valueStr[9 - value].ToString() == "1")
                bTemp = true;
            else
                bTemp = false;
            return bTemp;

        }

        /// <summary>
        /// Performs the same ten-bit lookup as IsExistPurview, so the same mask and value ranges
        /// apply.
        /// </summary>
        public static bool IsExistTVPurview(int rightMask, int value)
        {
            bool bTemp = false;
            string valueStr = Convert.ToString(rightMask, 2).PadLeft(10, '0');
            if (valueStr[9 - value].ToString() == "1")
                bTemp = true;
            else
                bTemp = false;

            return bTemp;

        }

        /// <summary>
        /// 判断是否已注册
        /// </summary>
        /// <returns></returns>
        public static bool IsRegist(string MacAddress, string HDid)
        {

            bool f = true;
            return f;
        }

        /// <summary>
        /// 判断用户是否授权注册
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static bool IsAuth(string code)
        {
            bool successReg = false;
            // SetIni writes this same path, so the two methods share one stored value.
            string pathCode = InitializaClientPara.ConfigFilePath + "\\XML\\Altato_Reg.ini";
            IniFiles IniCode = new IniFiles(pathCode);
            string deCode = IniCode.IniReadvalue("register", "code");
            // When nothing is stored, the method returns false and code is never read.
            if (deCode != "")
            {
                // The hash input is eight characters, at indexes 1, 3, 4, 5 and 20 to 23, so code
                // must be at least 24 characters or an index exception is thrown.
                string md5 = code[1].ToString() + code[3].ToString() + code[4].ToString() + code[5].ToString();
                md5=md5+ code[20].ToString() + code[21].ToString()+ code[22].ToString() + code[23].ToString();
                md5 = FormatString.StringToMD5Hash(md5);

                // SetIni stores the value as code=<code>; so the first segment before ';' is that
                // wrapped text, and FormatString.GetFistStr is applied to it before the
                // comparison.
                string[] sArray = deCode.Split(';');

                // Registration succeeds only if the stored first segment, after GetFistStr, equals
                // the MD5 text built from code.
                if (FormatString.GetFistStr(sArray[0])== md5)
                {
                    successReg= true;
                }
            }
            return successReg;
        }

        /// <summary>
        /// 将Code值写入Ini文件中
        /// </summary>
        /// <param name="code"></param>
        public static void SetIni(string code) {
            string pathCode = InitializaClientPara.ConfigFilePath + "\\XML\\Altato_Reg.ini";
            IniFiles IniCode = new IniFiles(pathCode);
            // The value is wrapped as "code=...;" under the key code, which is the shape IsAuth
            // splits on ';'.
            string deCode = "code=" + code + ";";

            IniCode.IniWritevalue("register", "code", deCode);
        }
        #endregion

        #region 判断文件是否存在，如不存在则创建。

        public static bool isExistFile(string filePath) {
            if (!System.IO.File.Exists(filePath)) return false;
            return true;
        }

        public static void HandlePath(string filePath) {

            if (!System.IO.File.Exists(filePath))
            {
                // File.Create returns an open stream; it is closed at once so the new empty file
                // is not left locked. A missing parent folder makes this throw.
                System.IO.File.Create(filePath).Close();
            }
        }
        public static bool isExistDirectory(string filePath) {
            if (!System.IO.Directory.Exists(filePath)) return false;
            return true;
        }
        /// <summary>
        /// Directory.CreateDirectory also builds any missing intermediate folders, so a nested path
        /// can be made in one call.
        /// </summary>
        public static void HandleDirectoryFile(string filePath) {
            if (!System.IO.Directory.Exists(filePath))
            {
                System.IO.Directory.CreateDirectory(filePath);
            }
        }
        #endregion
    }
}
