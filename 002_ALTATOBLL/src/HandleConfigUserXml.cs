/*
 * Builds WinForms views of a device tree and a user list from XML, and converts user permission
 * data between single-bit rows and combined masks. The tree builders walk the shared
 * InitializaClientPara.TreeXml document: a top-level loop picks nodes by their kind attribute
 * (and, for the window trees, by an area oid substring), and a recursive helper appends matching
 * descendants, each carrying its XML parent's oid in fFlag, to one ArrayList in depth-first order
 * whose TreeSet.FillTreeView result is added to the TreeView. The user list comes from a native
 * call whose XML string is copied and released before being parsed into a DataTable bound to a
 * grid. The permission helpers work on a DataTable of (oid, rightMask) rows: unbinding splits one
 * mask into one row per set bit, the dependency handler adds implied bits and folds each oid's
 * rows into one summed row, and the Divid methods summarise rows of one mask into a CheckBox's Tag
 * and state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using System.Runtime.InteropServices;
using System.Collections;
using ALTATO.Tools;
using ALTATO.Utility;

namespace ALTATO.BLL
{
    /// <summary>
    /// Every member is static and reads shared data from other classes, such as
    /// InitializaClientPara.TreeXml and the login handle, so those must be set up before any method
    /// here is called.
    /// </summary>
    public static  class HandleConfigUserXml
    {
        /// <summary>
        /// Fills the tree with every node whose kind is at most ALTATO_TREE_INFO. Existing nodes are
        /// cleared only when at least one node was found, so an empty result leaves the old tree in
        /// place.
        /// </summary>
        public static void InitiaUserTreeView(TreeView tv)
        {
            // TreeStruct is a struct: every one of its fields is written before each Add, and each
            // Add stores a boxed copy, so reusing this one local for every entry is fine.
            TreeStruct tvStruct;
            ArrayList treeNodeList = new ArrayList();
            DataTable dtEquip = new DataTable();

            XmlDocument XmlCooperationTypeDoc = new XmlDocument();

            // The new document above is discarded; the loop reads the shared TreeXml and nothing
            // in this method changes it.
            XmlCooperationTypeDoc = InitializaClientPara.TreeXml;
            // Index 0 of the document's children is never examined. Every examined child must
            // carry kind, type, name, oid, sn, status and RightMask attributes; a missing one
            // throws a NullReferenceException, and a non-numeric kind or RightMask throws a
            // FormatException.
            for (int i = 1; i < XmlCooperationTypeDoc.ChildNodes.Count; i++)// ChildNodes为父节点下所有子节点
            {
                TreeNode tn = new TreeNode();
                XmlNode Xn = XmlCooperationTypeDoc.ChildNodes[i];

                // A top-level node whose kind is above ALTATO_TREE_INFO is skipped with its whole
                // subtree, because TransXML is only called for nodes that pass.
                if (Int32.Parse(Xn.Attributes["kind"].Value) <= (int)(DataDefine.AltatoKindType.ALTATO_TREE_INFO))
                {
                    // The first examined child gets a single backslash as fFlag; later top-level
                    // nodes get their own oid there instead.
                    if (i == 1) tvStruct.fFlag = "\\";
                    else tvStruct.fFlag = Xn.Attributes["oid"].Value;

                    tvStruct.kind = Xn.Attributes["kind"].Value;
                    tvStruct.type = Xn.Attributes["type"].Value;
                    tvStruct.name = Xn.Attributes["name"].Value;
                    tvStruct.oid = Xn.Attributes["oid"].Value;
                    tvStruct.sn = Xn.Attributes["sn"].Value;
                    tvStruct.status = Xn.Attributes["status"].Value;
                    tvStruct.rightMask = Int32.Parse(Xn.Attributes["RightMask"].Value);
                    // AuxiliarStream is false for every entry built in this file.
                    tvStruct.AuxiliarStream = false;
                    treeNodeList.Add(tvStruct);
                    // Descendants are appended right after their parent, so the list is in
                    // depth-first pre-order with each parent ahead of its children.
                    TransXML(Xn, treeNodeList);
                }
            }
            // When nothing passed the filter, the TreeView keeps its previous nodes.
            if (treeNodeList.Count > 0)
            {
                TreeSet ts = new TreeSet();
                // Old nodes are cleared only here, just before the single node returned by
                // FillTreeView is added.
                tv.Nodes.Clear();
                tv.Nodes.Add(ts.FillTreeView(treeNodeList));
                TreeNodeCollection ntc = tv.Nodes;
                // GetNode and the expand handler run after the new nodes are in the collection, so
                // both work on the rebuilt tree.
                XmlToTree.GetNode(ntc);
                HandleCommonAttribute.HandleTreeExpandNote(tv);
            }
        }


        /// <summary>
        /// Appends each child of Node that passes the same kind filter as InitiaUserTreeView and
        /// then recurses into that child, keeping the pre-order of the top-level walk.
        /// </summary>
        private static void TransXML(XmlNode Node, ArrayList MenuCorporationList)
        {
            TreeStruct tvStruct;
              // 遍历XMl所有子节点
            foreach (XmlNode CNode in Node.ChildNodes)
                {
                    // A child that fails the filter is not descended into, so none of its
                    // descendants are added even if they would pass.
                    if (Int32.Parse(CNode.Attributes["kind"].Value) <= (int)(DataDefine.AltatoKindType.ALTATO_TREE_INFO))
                    {
                        tvStruct.kind = CNode.Attributes["kind"].Value;
                        tvStruct.type = CNode.Attributes["type"].Value;
                        tvStruct.name = CNode.Attributes["name"].Value;
                        tvStruct.oid = CNode.Attributes["oid"].Value;
                        // fFlag names the XML parent by its oid; since recursion only happens for
                        // passing nodes, that parent is always an entry in the list.
                        tvStruct.fFlag = Node.Attributes["oid"].Value;
                        tvStruct.sn = CNode.Attributes["sn"].Value;
                        tvStruct.status = CNode.Attributes["status"].Value;
                        tvStruct.rightMask = Int32.Parse(CNode.Attributes["RightMask"].Value);
                        tvStruct.AuxiliarStream = false;
                        MenuCorporationList.Add(tvStruct);

                        // The count check only avoids a call that would find no children.
                        if (CNode.ChildNodes.Count > 0)
                        {
                            TransXML(CNode, MenuCorporationList);       // 若图元子节点数大于0，继续向下便历
                        }
                    }
                }
        }

        /// <summary>
        /// Fills the grid with the users returned by the native Altato_GetUserInfo call for
        /// AreaName, leaving out some users of that area, and binds a newly built DataTable as its
        /// DataSource on every call.
        /// </summary>
        public static void InitiaUserListView(DataGridView dgv, string AreaName)
        {
            // Runs before any row is built, ahead of the GetNameByOid lookups below.
            InitializaClientData.LoadTArea();
            DataTable dtEquip = new DataTable();
            // These column names are read elsewhere in this file: Uname by CheckIsUserExist and
            // areaName by HiddenDGVRowByAreaId.
            dtEquip.Columns.Add("Uname", System.Type.GetType("System.String"));
            dtEquip.Columns.Add("pwd", System.Type.GetType("System.String"));
            dtEquip.Columns.Add("area", System.Type.GetType("System.String"));
            dtEquip.Columns.Add("areaName", System.Type.GetType("System.String"));
            dtEquip.Columns.Add("type", System.Type.GetType("System.String"));
            dtEquip.Columns.Add("fullName", System.Type.GetType("System.String"));
            dtEquip.Columns.Add("phone", System.Type.GetType("System.String"));
            dtEquip.Columns.Add("email", System.Type.GetType("System.String"));
            dtEquip.Columns.Add("depict", System.Type.GetType("System.String"));
            // Stays IntPtr.Zero unless the native call writes a pointer to a returned string.
            IntPtr rtpXML = IntPtr.Zero;

            // The status code does not change the flow; the pointer is read and released whatever
            // the call returns.
            if (Altato_Config_Para.Altato_GetUserInfo(InitializaClientPara.IntpLogin, AreaName, ref rtpXML) != DataDefine.Success)
            {
            }
            // PtrToStringAnsi copies the native text into a managed string and gives null for a
            // zero pointer, which is why the buffer can be released on the next line before the
            // text is parsed.
            string returnxml = Marshal.PtrToStringAnsi(rtpXML);
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, rtpXML);
            XmlDocument doc = new XmlDocument();
            // With no string the document stays empty, GetElementsByTagName finds nothing, and the
            // grid is bound to an empty table with the nine columns.
            if (returnxml != null)
                doc.LoadXml(returnxml);
            if (doc != null)
            {
                // Matches userinfo elements at any depth; each one must carry type, area, name,
                // pwd, fullName, phone, email and depict attributes, or building its row throws.
                XmlNodeList xnl = doc.GetElementsByTagName("userinfo");
                for (int i = 0; i < xnl.Count; i++)
                {
                    XmlNode cn = xnl[i];
                    string type = cn.Attributes["type"].Value;
                    string area = cn.Attributes["area"].Value;
                    string name = cn.Attributes["name"].Value;
                    // A user is left out only when all four hold: its area equals AreaName, its
                    // type is "3", its name differs from InitializaClientPara.LogName, and its
                    // area is not a single backslash. Example: with AreaName "A", a type 3 user of
                    // area A with another name is dropped, while the same user under the login
                    // name is kept.
                    if (area != AreaName || type != "3" || name == InitializaClientPara.LogName || area == "\\")
                    {
                        DataRow dr = dtEquip.NewRow();
                        dr["Uname"] = name;
                        dr["pwd"] = cn.Attributes["pwd"].Value;
                        dr["area"] = area;
                        // areaName holds the name resolved from the area oid, and type holds the
                        // text from GetUserTypeName rather than the raw code.
                        dr["areaName"] = InitializaClientData.GetNameByOid(area);
                        dr["type"] = DataDefine.GetUserTypeName(type);
                        dr["fullName"] = cn.Attributes["fullName"].Value;
                        dr["phone"] = cn.Attributes["phone"].Value;
                        dr["email"] = cn.Attributes["email"].Value;
                        dr["depict"] = cn.Attributes["depict"].Value;
                        dtEquip.Rows.Add(dr);
                    }
                }

                // Binding replaces whatever DataSource the grid had before.
                dgv.DataSource = dtEquip;
            }


        }

        #region 初始化打开窗口树
        /// <summary>
        /// 用户设置权限窗口
        /// </summary>
        /// <param name="tv"></param>
        public static void InitiaOpenWinTree(TreeView tv, DataDefine.UserWinTreeType Type, string AreaOid)
        {
            // Builds a checkbox tree for the given window Type, listing nodes whose kind fits that
            // type's rule and whose oid contains AreaOid as a substring; RecurXML applies the same
            // per-type rule below the top level. A Type with no case here leaves the list empty,
            // so the tree is left untouched.
            TreeStruct tvStruct;
            ArrayList treeNodeList = new ArrayList();
            DataTable dtEquip = new DataTable();

            XmlDocument XmlCooperationTypeDoc = new XmlDocument();

            XmlCooperationTypeDoc = InitializaClientPara.TreeXml;


            // Each case has its own kind rule: BINDPURVIEW keeps kinds up to 6 except
            // ALTATO_CASSADE, DVRPARA keeps kinds up to ALTATO_DVR plus ALTATO_CASSADETOP, SETDUTY
            // keeps kinds up to ALTATO_TREE_INFO plus ALTATO_DVR and ALTATO_NET, and EQUIP keeps
            // kinds up to ALTATO_TREE_INFO plus ALTATO_CASSADE.
            switch (Type)
            {
                case DataDefine.UserWinTreeType.ALTATO_BINDPURVIEW://绑定权限
                    {
                        for (int i = 1; i < XmlCooperationTypeDoc.ChildNodes.Count; i++)// ChildNodes为父节点下所有子节点
                        {
                            XmlNode Xn = XmlCooperationTypeDoc.ChildNodes[i];

                            if (Int32.Parse(Xn.Attributes["kind"].Value) <= 6
                                && Int32.Parse(Xn.Attributes["kind"].Value) != (int)DataDefine.AltatoKindType.ALTATO_CASSADE)
                            {
                                // The area test only decides whether this node is listed. RecurXML
                                // is still called for a node that passed the kind rule but failed
                                // the area test, so its descendants can be listed with an fFlag
                                // naming an oid that is not in the list.
                                if (Xn.Attributes["oid"].Value.Contains(AreaOid))
                                {
                                    {
                                        // As in InitiaUserTreeView, only child 1 gets the single
                                        // backslash; if child 1 fails the area test, no entry gets
                                        // it.
                                        if (i == 1) tvStruct.fFlag = "\\";
                                        else tvStruct.fFlag = Xn.Attributes["oid"].Value;

                                        tvStruct.kind = Xn.Attributes["kind"].Value;
                                        tvStruct.type = Xn.Attributes["type"].Value;
                                        tvStruct.name = Xn.Attributes["name"].Value;
                                        tvStruct.oid = Xn.Attributes["oid"].Value;
                                        tvStruct.sn = Xn.Attributes["sn"].Value;
                                        tvStruct.status = Xn.Attributes["status"].Value;
                                        tvStruct.rightMask = Int32.Parse(Xn.Attributes["RightMask"].Value);
                                        tvStruct.AuxiliarStream = false;
                                        treeNodeList.Add(tvStruct);
                                    }
                                }
                                // Type is passed on so RecurXML applies this case's kind rule at
                                // every deeper level.
                                RecurXML(Xn, treeNodeList, Type, AreaOid);
                            }
                        }
                    }
                    break;
                case DataDefine.UserWinTreeType.ALTATO_DVRPARA://DVR参数
                    {
                        for (int i = 1; i < XmlCooperationTypeDoc.ChildNodes.Count; i++)// ChildNodes为父节点下所有子节点
                        {
                            XmlNode Xn = XmlCooperationTypeDoc.ChildNodes[i];

                            // For DVR parameters, kinds up to ALTATO_DVR are kept, plus the
                            // cascade-top kind.
                            if (Int32.Parse(Xn.Attributes["kind"].Value) <= (int)DataDefine.AltatoKindType.ALTATO_DVR
                                || Int32.Parse(Xn.Attributes["kind"].Value) == (int)DataDefine.AltatoKindType.ALTATO_CASSADETOP)
                            {

                                if (Xn.Attributes["oid"].Value.Contains(AreaOid))
                                {
                                    {
                                        if (i == 1) tvStruct.fFlag = "\\";
                                        else tvStruct.fFlag = Xn.Attributes["oid"].Value;

                                        tvStruct.kind = Xn.Attributes["kind"].Value;
                                        tvStruct.type = Xn.Attributes["type"].Value;
                                        tvStruct.name = Xn.Attributes["name"].Value;
                                        tvStruct.oid = Xn.Attributes["oid"].Value;
                                        tvStruct.sn = Xn.Attributes["sn"].Value;
                                        tvStruct.status = Xn.Attributes["status"].Value;
                                        tvStruct.rightMask = Int32.Parse(Xn.Attributes["RightMask"].Value);
                                        tvStruct.AuxiliarStream = false;
                                        treeNodeList.Add(tvStruct);
                                    }
                                }
                                RecurXML(Xn, treeNodeList, Type, AreaOid);
                            }
                        }
                    }
                    break;
                 case DataDefine.UserWinTreeType.ALTATO_SETDUTY: //值班表参数
                    {
                        for (int i = 1; i < XmlCooperationTypeDoc.ChildNodes.Count; i++)// ChildNodes为父节点下所有子节点
                        {
                            XmlNode Xn = XmlCooperationTypeDoc.ChildNodes[i];

                            if (Int32.Parse(Xn.Attributes["kind"].Value) <= (int)DataDefine.AltatoKindType.ALTATO_TREE_INFO
                                || Int32.Parse(Xn.Attributes["kind"].Value) == (int)DataDefine.AltatoKindType.ALTATO_DVR
                                || Int32.Parse(Xn.Attributes["kind"].Value) == (int)DataDefine.AltatoKindType.ALTATO_NET)
                            {
                                if (Xn.Attributes["oid"].Value.Contains(AreaOid))
                                {
                                    {
                                        if (i == 1) tvStruct.fFlag = "\\";
                                        else tvStruct.fFlag = Xn.Attributes["oid"].Value;

                                        tvStruct.kind = Xn.Attributes["kind"].Value;
                                        tvStruct.type = Xn.Attributes["type"].Value;
                                        tvStruct.name = Xn.Attributes["name"].Value;
                                        tvStruct.oid = Xn.Attributes["oid"].Value;
                                        tvStruct.sn = Xn.Attributes["sn"].Value;
                                        tvStruct.status = Xn.Attributes["status"].Value;
                                        tvStruct.rightMask = Int32.Parse(Xn.Attributes["RightMask"].Value);
                                        tvStruct.AuxiliarStream = false;
                                        treeNodeList.Add(tvStruct);
                                    }
                                }
                                RecurXML(Xn, treeNodeList, Type, AreaOid);
                            }
                        }
                    }
                    break;
                case DataDefine.UserWinTreeType.ALTATO_EQUIP: //设备管理树根设备
                    {
                        for (int i = 1; i < XmlCooperationTypeDoc.ChildNodes.Count; i++)// ChildNodes为父节点下所有子节点
                        {
                            XmlNode Xn = XmlCooperationTypeDoc.ChildNodes[i];

                            if (Int32.Parse(Xn.Attributes["kind"].Value) <= (int)DataDefine.AltatoKindType.ALTATO_TREE_INFO
                                || Int32.Parse(Xn.Attributes["kind"].Value) == (int)DataDefine.AltatoKindType.ALTATO_CASSADE)
                            {
                                if (Xn.Attributes["oid"].Value.Contains(AreaOid))
                                {
                                    {
                                        if (i == 1) tvStruct.fFlag = "\\";
                                        else tvStruct.fFlag = Xn.Attributes["oid"].Value;

                                        tvStruct.kind = Xn.Attributes["kind"].Value;
                                        tvStruct.type = Xn.Attributes["type"].Value;
                                        tvStruct.name = Xn.Attributes["name"].Value;
                                        tvStruct.oid = Xn.Attributes["oid"].Value;
                                        tvStruct.sn = Xn.Attributes["sn"].Value;
                                        tvStruct.status = Xn.Attributes["status"].Value;
                                        tvStruct.rightMask = Int32.Parse(Xn.Attributes["RightMask"].Value);
                                        tvStruct.AuxiliarStream = false;
                                        treeNodeList.Add(tvStruct);
                                    }
                                }
                                RecurXML(Xn, treeNodeList, Type, AreaOid);
                            }
                        }
                    }
                    break;
             
            }
            // An empty list, which includes any Type without a case, keeps the old tree and its
            // CheckBoxes setting.
            if (treeNodeList.Count > 0)
            {
                TreeSet ts = new TreeSet();
                tv.Nodes.Clear();
                tv.Nodes.Add(ts.FillTreeView(treeNodeList));
                TreeNodeCollection ntc = tv.Nodes;
                XmlToTree.GetNode(ntc);
                // Checkboxes are turned on only after a rebuild, so LoadTreeCheckNote can mark
                // nodes in this tree.
                tv.CheckBoxes = true;
                HandleCommonAttribute.HandleTreeExpandNote(tv);
            }
        }



        /// <summary>
        /// Recursive counterpart of the top-level loops in InitiaOpenWinTree and SearchOpenWinTree.
        /// For each child of Node it applies the Type's kind rule, lists the child with fFlag set
        /// to Node's oid when the child's oid contains AreaOid, and descends into every child that
        /// passed the kind rule, whether or not it was listed. A Type without a case returns
        /// without adding anything.
        /// </summary>
        private static void RecurXML(XmlNode Node, ArrayList MenuCorporationList, DataDefine.UserWinTreeType Type, string AreaOid)
        {
            XmlNode CNode;
            TreeStruct tvStruct;

            switch (Type)
            {
                case DataDefine.UserWinTreeType.ALTATO_BINDPURVIEW://绑定权限
                    {
                        foreach (object CNodeTemp in Node.ChildNodes)  // 遍历XMl所有子节点
                        {
                            CNode = (System.Xml.XmlNode)CNodeTemp;
                            // Kind 6 is a literal here, with the same ALTATO_CASSADE exclusion as
                            // the top-level BINDPURVIEW loop in InitiaOpenWinTree.
                            if (Int32.Parse(CNode.Attributes["kind"].Value) <= 6
                                && Int32.Parse(CNode.Attributes["kind"].Value) != (int)(DataDefine.AltatoKindType.ALTATO_CASSADE))
                            {
                                if (CNode.Attributes["oid"].Value.Contains(AreaOid))
                                {
                                    {
                                        tvStruct.kind = CNode.Attributes["kind"].Value;
                                        tvStruct.type = CNode.Attributes["type"].Value;
                                        tvStruct.name = CNode.Attributes["name"].Value;
                                        tvStruct.oid = CNode.Attributes["oid"].Value;
                                        // fFlag is the parent's oid even when that parent was not
                                        // listed because it failed the area test.
                                        tvStruct.fFlag = Node.Attributes["oid"].Value;
                                        tvStruct.sn = CNode.Attributes["sn"].Value;
                                        tvStruct.status = CNode.Attributes["status"].Value;
                                        tvStruct.rightMask = Int32.Parse(CNode.Attributes["RightMask"].Value);
                                        tvStruct.AuxiliarStream = false;
                                        MenuCorporationList.Add(tvStruct);
                                    }
                                }
                                // Children of a node that fails the kind rule are never visited,
                                // so the kind rule prunes whole subtrees, while the area test does
                                // not.
                                if (CNode.ChildNodes.Count > 0) RecurXML(CNode, MenuCorporationList, Type, AreaOid);       // 若图元子节点数大于0，继续向下便历
                            }
                        }
                    }
                    break;
                case DataDefine.UserWinTreeType.ALTATO_DVRPARA://DVR参数
                    {
                        foreach (object CNodeTemp in Node.ChildNodes)  // 遍历XMl所有子节点
                        {
                            CNode = (System.Xml.XmlNode)CNodeTemp;
                            // Kinds above ALTATO_DVR pass only when they equal ALTATO_CASSADETOP.
                            if (Int32.Parse(CNode.Attributes["kind"].Value) <= (int)(DataDefine.AltatoKindType.ALTATO_DVR)
                                     || Int32.Parse(CNode.Attributes["kind"].Value) == (int)(DataDefine.AltatoKindType.ALTATO_CASSADETOP))
                            {
                                if (CNode.Attributes["oid"].Value.Contains(AreaOid))
                                {
                                    {
                                        tvStruct.kind = CNode.Attributes["kind"].Value;
                                        tvStruct.type = CNode.Attributes["type"].Value;
                                        tvStruct.name = CNode.Attributes["name"].Value;
                                        tvStruct.oid = CNode.Attributes["oid"].Value;
                                        tvStruct.fFlag = Node.Attributes["oid"].Value;
                                        tvStruct.sn = CNode.Attributes["sn"].Value;
                                        tvStruct.status = CNode.Attributes["status"].Value;
                                        tvStruct.rightMask = Int32.Parse(CNode.Attributes["RightMask"].Value);
                                        tvStruct.AuxiliarStream = false;
                                        MenuCorporationList.Add(tvStruct);
                                    }
                                }
                                if (CNode.ChildNodes.Count > 0) RecurXML(CNode, MenuCorporationList, Type, AreaOid);       // 若图元子节点数大于0，继续向下便历
                            }
                        }
                    }
                    break;
                case  DataDefine.UserWinTreeType.ALTATO_SETDUTY: //值班参数
                    {
                        foreach (object CNodeTemp in Node.ChildNodes)  // 遍历XMl所有子节点
                        {
                            CNode = (System.Xml.XmlNode)CNodeTemp;
                            // Besides kinds up to ALTATO_TREE_INFO, only ALTATO_DVR and ALTATO_NET
                            // pass, so other device kinds and their subtrees are skipped.
                            if (Int32.Parse(CNode.Attributes["kind"].Value) <= (int)(DataDefine.AltatoKindType.ALTATO_TREE_INFO)
                                || Int32.Parse(CNode.Attributes["kind"].Value) == (int)(DataDefine.AltatoKindType.ALTATO_DVR)
                                || Int32.Parse(CNode.Attributes["kind"].Value) == (int)(DataDefine.AltatoKindType.ALTATO_NET))
                            {
                                if (CNode.Attributes["oid"].Value.Contains(AreaOid))
                                {
                                    {
                                        tvStruct.kind = CNode.Attributes["kind"].Value;
                                        tvStruct.type = CNode.Attributes["type"].Value;
                                        tvStruct.name = CNode.Attributes["name"].Value;
                                        tvStruct.oid = CNode.Attributes["oid"].Value;
                                        tvStruct.fFlag = Node.Attributes["oid"].Value;
                                        tvStruct.sn = CNode.Attributes["sn"].Value;
                                        tvStruct.status = CNode.Attributes["status"].Value;
                                        tvStruct.rightMask = Int32.Parse(CNode.Attributes["RightMask"].Value);
                                        tvStruct.AuxiliarStream = false;
                                        MenuCorporationList.Add(tvStruct);
                                    }

                                }
                                if (CNode.ChildNodes.Count > 0) RecurXML(CNode, MenuCorporationList, Type, AreaOid);       // 若图元子节点数大于0，继续向下便历
                            }
                        }
                    }
                    break;
                case DataDefine.UserWinTreeType.ALTATO_EQUIP: //设备管理设备
                    {
                        foreach (object CNodeTemp in Node.ChildNodes)  // 遍历XMl所有子节点
                        {
                            CNode = (System.Xml.XmlNode)CNodeTemp;
                            // Kinds up to ALTATO_TREE_INFO pass, plus ALTATO_CASSADE nodes, which
                            // are then searched for further passing children.
                            if (Int32.Parse(CNode.Attributes["kind"].Value) <= (int)(DataDefine.AltatoKindType.ALTATO_TREE_INFO)
                                || Int32.Parse(CNode.Attributes["kind"].Value) == (int)(DataDefine.AltatoKindType.ALTATO_CASSADE))
                            {
                                if (CNode.Attributes["oid"].Value.Contains(AreaOid))
                                {
                                    {
                                        tvStruct.kind = CNode.Attributes["kind"].Value;
                                        tvStruct.type = CNode.Attributes["type"].Value;
                                        tvStruct.name = CNode.Attributes["name"].Value;
                                        tvStruct.oid = CNode.Attributes["oid"].Value;
                                        tvStruct.fFlag = Node.Attributes["oid"].Value;
                                        tvStruct.sn = CNode.Attributes["sn"].Value;
                                        tvStruct.status = CNode.Attributes["status"].Value;
                                        tvStruct.rightMask = Int32.Parse(CNode.Attributes["RightMask"].Value);
                                        tvStruct.AuxiliarStream = false;
                                        MenuCorporationList.Add(tvStruct);
                                    }

                                }
                                if (CNode.ChildNodes.Count > 0) RecurXML(CNode, MenuCorporationList, Type, AreaOid);       // 若图元子节点数大于0，继续向下便历
                            }
                        }
                    }
                    break;
              
            }
        }
        #endregion

        #region 加载权限处于绑定状态的节点
        /// <summary>
        /// 加载权限处于绑定状态的节点（绑定权限使用）
        /// </summary>
        /// <param name="tv"></param>
        /// <param name="oid"></param>
        public static void LoadTreeCheckNote(System.Windows.Forms.TreeView tv, string oid)
        {
            // Checks nodes whose TreeStruct oid equals oid exactly. Every node visited must hold a
            // TreeStruct in its Tag, or the unboxing cast throws.
            System.Windows.Forms.TreeNodeCollection rootTreeNodes = tv.Nodes;
            TreeStruct treeStruct;
            foreach (System.Windows.Forms.TreeNode rootTreeNode in rootTreeNodes)
            {
                treeStruct = (TreeStruct)rootTreeNode.Tag;
                // A matching root ends the whole search, so later roots and that root's own
                // children are not looked at; a root that does not match has its subtree searched.
                if (treeStruct.oid.Equals(oid))
                {
                    rootTreeNode.Checked = true;

                    break;
                }
                else
                {
                    // The subtree search returns nothing, so a match found there does not stop the
                    // loop over later roots.
                    RecurCheckNote(rootTreeNode.Nodes, oid);
                }
            }
        }

        /// <summary>
        /// Walks one level of children: a match is checked and ends this level's loop, and a
        /// non-match is searched recursively. Because a hit inside one sibling's subtree does not
        /// stop the loop, nodes sharing the oid in different branches can all end up checked, but a
        /// matched node's own descendants are never searched.
        /// </summary>
        private static void RecurCheckNote(System.Windows.Forms.TreeNodeCollection tncChildNodes, string oid)
        {
            TreeStruct treeStruct;
               foreach (System.Windows.Forms.TreeNode tncChildNode in tncChildNodes){
                   treeStruct = (TreeStruct)tncChildNode.Tag;
                   if (treeStruct.oid.Equals(oid))
                   {
                       tncChildNode.Checked = true;
                       break;
                   }
                   else
                   {
                       RecurCheckNote(tncChildNode.Nodes, oid);
                   }
            }
        }
        #endregion

        #region 权限关联
        /// <summary>
        /// 处理权限关联
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="cbLookVideo"></param>
        /// <param name="cbVideoRollBack"></param>
        public static void HandleUserPurviewRely(DataTable dt, CheckBox cbLookVideo, CheckBox cbVideoRollBack)
        {
            // Adds implied permission rows, then merges rows per oid. Each 256 row implies a 128
            // row for the same oid unless cbVideoRollBack is checked, and each 512 row implies a
            // 64 row unless cbLookVideo is checked; dt must have oid and rightMask columns, with
            // one bit value per row as HandleUnBindPurview produces.
            DataRow[] drRightMask256Array = dt.Select("rightMask='256'");
            if (drRightMask256Array.Length > 0)
            {
                if (cbVideoRollBack.CheckState != CheckState.Checked)
                {
                    // CheckRelyExist keeps an oid that already has a 128 row from getting a second
                    // one.
                    for (int i = 0; i <= drRightMask256Array.Length - 1; i++)
                    {
                        if (!CheckRelyExist(dt, drRightMask256Array[i]["oid"].ToString(), 128))
                        {
                            DataRow r = dt.NewRow();
                            r["oid"] = drRightMask256Array[i]["oid"].ToString();
                            r["rightMask"] = "128";
                            dt.Rows.Add(r);
                        }

                    }
                }
            }

            // Rows added in the step above are 128 rows, so they cannot affect this 512 selection.
            DataRow[] drRightMask512Array = dt.Select("rightMask='512'");
            if (drRightMask512Array.Length > 0)
            {
                if (cbLookVideo.CheckState != CheckState.Checked)
                {
                    for (int i = 0; i <= drRightMask512Array.Length - 1; i++)
                    {
                        if (!CheckRelyExist(dt, drRightMask512Array[i]["oid"].ToString(), 64))
                        {
                            DataRow r = dt.NewRow();
                            r["oid"] = drRightMask512Array[i]["oid"].ToString();
                            r["rightMask"] = "64";
                            dt.Rows.Add(r);
                        }

                    }
                }
            }

            // Merge step: each row is compared with the sum of every rightMask of its oid.
            // Example: oid A with rows 1 and 4 sums to 5; since 1 < 5, both rows are removed and
            // one row A = 5 is appended, and when the loop reaches that row its sum equals its own
            // value, so it stays. Masks are added, not ORed, so two rows of 4 for one oid become
            // 8.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                string oid = dr["oid"].ToString();
                int rightMask = 0;
                // rightMask starts at 0 because HandlePurviewSameRighMask adds to the value it is
                // given.
                HandlePurviewSameRighMask(dt, dr["oid"].ToString(), ref rightMask);
                if (Int32.Parse(dr["rightMask"].ToString()) < rightMask)
                {
                    DeletePurviewSameRighMask(dt, dr["oid"].ToString());
                    DataRow r = dt.NewRow();
                    r["oid"] = oid;
                    r["rightMask"] = rightMask;
                    dt.Rows.Add(r);
                    // The current row was removed, so stepping back makes the next pass look at
                    // the row that moved into index i; the appended row sits at the end and is
                    // reached later.
                    i--;
                }
                
            }
        }


        /// <summary>
        /// Returns whether dt has a row with exactly this oid and this rightMask. Select narrows by
        /// mask, and the loop then compares oid with ==, which is an exact, case-sensitive match.
        /// </summary>
        private static bool CheckRelyExist(DataTable dt, string oid, int rightMask)
        {
            bool exist = false;
            DataRow[] drRightMask256Array = dt.Select("rightMask='" + rightMask + "'");
            if (drRightMask256Array.Length > 0)
            {
                for (int i = 0; i < drRightMask256Array.Length; i++)
                {
                    if (drRightMask256Array[i]["oid"].ToString() == oid)
                    {
                        exist = true;
                        break;
                    }
                }
            }
            return exist;
        }

        /// <summary>
        /// 区域权限左右权叠加
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="oid"></param>
        /// <param name="rightMask"></param>
        private static void HandlePurviewSameRighMask(DataTable dt, string oid, ref int rightMask)
        {
            // Adds the rightMask of every row whose oid equals oid to the caller's running value;
            // example: rows A = 1 and A = 4 with a start of 0 give 5. Single quotes in oid are
            // doubled so the value stays one literal in the filter, and a null oid becomes an
            // empty literal. Select follows the table's CaseSensitive setting, so each row's oid
            // is compared again with == before its mask is added.
            DataRow[] drRightMask256Array = dt.Select("oid='" + (oid ?? "").Replace("'", "''") + "'");
            if (drRightMask256Array.Length > 0)
            {
                for (int i = 0; i < drRightMask256Array.Length; i++)
                {
                    if (drRightMask256Array[i]["oid"].ToString() == oid)
                    {
                        // Convert.ToInt32 throws if a rightMask cell does not hold numeric text.
                        rightMask = rightMask + Convert.ToInt32(drRightMask256Array[i]["rightMask"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 删除设备的重复权限
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="oid"></param>
        private static void DeletePurviewSameRighMask(DataTable dt, string oid)
        {
            // Removes every row whose oid equals oid, using the same quoted filter and exact
            // recheck as HandlePurviewSameRighMask.
            DataRow[] drRightMask256Array = dt.Select("oid='" + (oid ?? "").Replace("'", "''") + "'");
            if (drRightMask256Array.Length > 0)
            {
                for (int i = 0; i < drRightMask256Array.Length; i++)
                {
                    if (drRightMask256Array[i]["oid"].ToString() == oid)
                    {
                        // Select returned a separate array, so removing rows from dt inside this
                        // loop does not disturb the loop.
                        dt.Rows.Remove(drRightMask256Array[i]);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// 检验是否存在同名用户
        /// </summary>
        /// <param name="DGV"></param>
        /// <param name="UName"></param>
        /// <param name="IsUpdate"></param>
        /// <returns></returns>
        public static bool  CheckIsUserExist(DataGridView DGV, string UName, bool IsUpdate)
        {
            // Returns true when any grid row's Uname cell text equals UName exactly; a null or
            // empty grid gives false. Every row must have a non-null Uname value, or ToString
            // throws.
            bool isValue = true;
            bool isUserExist = false;
            if (IsUpdate == false)
            {
                if (DGV != null && DGV.Rows.Count > 0)
                {
                    for (int i = 0; i < DGV.Rows.Count; i++)
                    {
                        if (DGV.Rows[i].Cells["Uname"].Value.ToString() == UName)
                        {
                            isUserExist = true;
                            break;
                        }

                    }
                }
            }
            else
            {
                // isValue is always true here, so this branch runs the same scan as the IsUpdate
                // == false branch and IsUpdate does not change the result.
                if (isValue == true)
                {
                    if (DGV != null && DGV.Rows.Count > 0)
                    {
                        for (int i = 0; i < DGV.Rows.Count; i++)
                        {
                            if (DGV.Rows[i].Cells["Uname"].Value.ToString() == UName)
                            {
                                isUserExist = true;
                                break;
                            }

                        }
                    }
                }
                
            }
            return isUserExist;
                
        }
        #region 搜索TreeView
        /// <summary>
        /// 搜索TreeView数据源
        /// </summary>
        /// <param name="Type"></param>
        /// <param name="AreaOid"></param>
        /// <param name="List"></param>
        /// <returns></returns>
        public static bool SearchOpenWinTree(DataDefine.UserWinTreeType Type, string AreaOid, ref ArrayList List)
        {
               // Builds the same kind of entry list as InitiaOpenWinTree without touching any
               // control, hands it back through List, and reports through HandleUserWinTreeType
               // whether it holds a kind that Type looks for. It returns false and leaves List as
               // given when nothing is found; EQUIP and any other Type without a case here end
               // that way.
               bool isValue = false;
             TreeStruct tvStruct;
            ArrayList treeNodeList = new ArrayList();
            DataTable dtEquip = new DataTable();

            XmlDocument XmlCooperationTypeDoc = new XmlDocument();

            XmlCooperationTypeDoc = InitializaClientPara.TreeXml;


            switch (Type)
            {
                case DataDefine.UserWinTreeType.ALTATO_BINDPURVIEW://绑定权限
                    {
                        for (int i = 1; i < XmlCooperationTypeDoc.ChildNodes.Count; i++)// ChildNodes为父节点下所有子节点
                        {
                            TreeNode tn = new TreeNode();
                            XmlNode Xn = XmlCooperationTypeDoc.ChildNodes[i];

                            // Unlike InitiaOpenWinTree, this top-level test has no ALTATO_CASSADE
                            // exclusion, while RecurXML still applies that exclusion below.
                            if (Int32.Parse(Xn.Attributes["kind"].Value) <= 6)
                            {
                                if (Xn.Attributes["oid"].Value.Contains(AreaOid))
                                {
                                    if (i == 1) tvStruct.fFlag = "\\";
                                    else tvStruct.fFlag = Xn.Attributes["oid"].Value;

                                    tvStruct.kind = Xn.Attributes["kind"].Value;
                                    tvStruct.type = Xn.Attributes["type"].Value;
                                    tvStruct.name = Xn.Attributes["name"].Value;
                                    tvStruct.oid = Xn.Attributes["oid"].Value;
                                    tvStruct.sn = Xn.Attributes["sn"].Value;
                                    tvStruct.status = Xn.Attributes["status"].Value;
                                    tvStruct.rightMask = Int32.Parse(Xn.Attributes["RightMask"].Value);
                                    tvStruct.AuxiliarStream = false;
                                    treeNodeList.Add(tvStruct);
                                }
                                // Descendants are searched whether or not this node passed the
                                // area test.
                                RecurXML(Xn, treeNodeList, Type, AreaOid);
                            }
                        }
                    }
                    break;
                case DataDefine.UserWinTreeType.ALTATO_DVRPARA://DVR参数
                    {
                        for (int i = 1; i < XmlCooperationTypeDoc.ChildNodes.Count; i++)// ChildNodes为父节点下所有子节点
                        {
                            TreeNode tn = new TreeNode();
                            XmlNode Xn = XmlCooperationTypeDoc.ChildNodes[i];

                            if (Int32.Parse(Xn.Attributes["kind"].Value) <= (int)DataDefine.AltatoKindType.ALTATO_DVR
                                || Int32.Parse(Xn.Attributes["kind"].Value) == (int)DataDefine.AltatoKindType.ALTATO_CASSADETOP)
                            {

                                if (Xn.Attributes["oid"].Value.Contains(AreaOid))
                                {
                                    if (i == 1) tvStruct.fFlag = "\\";
                                    else tvStruct.fFlag = Xn.Attributes["oid"].Value;

                                    tvStruct.kind = Xn.Attributes["kind"].Value;
                                    tvStruct.type = Xn.Attributes["type"].Value;
                                    tvStruct.name = Xn.Attributes["name"].Value;
                                    tvStruct.oid = Xn.Attributes["oid"].Value;
                                    tvStruct.sn = Xn.Attributes["sn"].Value;
                                    tvStruct.status = Xn.Attributes["status"].Value;
                                    tvStruct.rightMask = Int32.Parse(Xn.Attributes["RightMask"].Value);
                                    tvStruct.AuxiliarStream = false;
                                    treeNodeList.Add(tvStruct);
                                }
                                RecurXML(Xn, treeNodeList, Type, AreaOid);
                            }
                        }
                    }
                    break;
                case DataDefine.UserWinTreeType.ALTATO_SETDUTY: //值班表参数
                    {
                        for (int i = 1; i < XmlCooperationTypeDoc.ChildNodes.Count; i++)// ChildNodes为父节点下所有子节点
                        {
                            TreeNode tn = new TreeNode();
                            XmlNode Xn = XmlCooperationTypeDoc.ChildNodes[i];

                            if (Int32.Parse(Xn.Attributes["kind"].Value) <= (int)DataDefine.AltatoKindType.ALTATO_TREE_INFO
                                || Int32.Parse(Xn.Attributes["kind"].Value) == (int)DataDefine.AltatoKindType.ALTATO_DVR
                                || Int32.Parse(Xn.Attributes["kind"].Value) == (int)DataDefine.AltatoKindType.ALTATO_NET)
                            {
                                if (Xn.Attributes["oid"].Value.Contains(AreaOid))
                                {
                                    if (i == 1) tvStruct.fFlag = "\\";
                                    else tvStruct.fFlag = Xn.Attributes["oid"].Value;

                                    tvStruct.kind = Xn.Attributes["kind"].Value;
                                    tvStruct.type = Xn.Attributes["type"].Value;
                                    tvStruct.name = Xn.Attributes["name"].Value;
                                    tvStruct.oid = Xn.Attributes["oid"].Value;
                                    tvStruct.sn = Xn.Attributes["sn"].Value;
                                    tvStruct.status = Xn.Attributes["status"].Value;
                                    tvStruct.rightMask = Int32.Parse(Xn.Attributes["RightMask"].Value);
                                    tvStruct.AuxiliarStream = false;
                                    treeNodeList.Add(tvStruct);
                                }
                                RecurXML(Xn, treeNodeList, Type, AreaOid);
                            }
                        }
                    }
                    break;
             
             
            }

            // List is replaced only when entries were found.
            if (treeNodeList.Count > 0)
            {
                List = treeNodeList;
                isValue = HandleUserWinTreeType(treeNodeList,  Type);
                
            }
            return isValue;
        }

        /// <summary>
        /// Reports whether MenuList contains an entry of a kind the Type looks for, by comparing
        /// the kind text with the decimal text of the enum value. BINDPURVIEW looks for ALTATO_DVR,
        /// ALTATO_NET, ALTATO_MATRIX or ALTATO_CASSADE, DVRPARA for ALTATO_CASSADETOP, and SETDUTY
        /// for ALTATO_DVR or ALTATO_NET; any other Type returns false.
        /// </summary>
        private static bool HandleUserWinTreeType(ArrayList MenuList, DataDefine.UserWinTreeType Type)
        {
            bool isValue = false;
            TreeStruct tvStruct; 
            switch (Type)
            {
                case DataDefine.UserWinTreeType.ALTATO_BINDPURVIEW://绑定权限
                    {
                        
                        // This scan starts at index 1, so the first entry never counts here; the
                        // other cases start at 0.
                        for (int i = 1; i < MenuList.Count; i++)
                        {
                            tvStruct =  (TreeStruct)MenuList[i];
                            // The comparison is between strings, so the kind attribute must be
                            // written exactly as the plain decimal number to match.
                            if(tvStruct.kind == ((int)(DataDefine.AltatoKindType.ALTATO_DVR)).ToString("d") 
                                || tvStruct.kind == ((int)DataDefine.AltatoKindType.ALTATO_NET).ToString("d")
                                || tvStruct.kind == ((int)DataDefine.AltatoKindType.ALTATO_MATRIX).ToString("d")
                                || tvStruct.kind == ((int)DataDefine.AltatoKindType.ALTATO_CASSADE).ToString("d"))
                            {
                                isValue = true;
                                break;
                            }
                        }
                    }
                    break;
                case DataDefine.UserWinTreeType.ALTATO_DVRPARA://DVR参数
                    {

                        for (int i = 0; i < MenuList.Count; i++)
                        {
                            tvStruct = (TreeStruct)MenuList[i];
                            if (tvStruct.kind == ((int)(DataDefine.AltatoKindType.ALTATO_CASSADETOP)).ToString("d"))
                            {
                                isValue = true;
                                break;
                            }
                        }
                    }
                    break;
                case DataDefine.UserWinTreeType.ALTATO_SETDUTY: //值班参数
                    {

                        for (int i = 0; i < MenuList.Count; i++)
                        {
                            tvStruct = (TreeStruct)MenuList[i];
                            if (tvStruct.kind == ((int)(DataDefine.AltatoKindType.ALTATO_DVR)).ToString("d")
                                || tvStruct.kind == ((int)(DataDefine.AltatoKindType.ALTATO_NET)).ToString("d"))
                            {
                                isValue = true;
                                break;
                            }
                        }
                    }
                    break;
                 
            }
            return isValue;
        }
        #endregion
        #region 切换设备显示
        /// <summary>
        /// 侵害datagridview 中的数据（只显示区域树中的数据）
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="area"></param>
        public static void HiddenDGVRowByAreaId(DataGridView dgv, string area)
        {
            // Shows only rows whose areaName cell equals area. InitiaUserListView fills that
            // column with the name resolved from the oid, so area has to be given as that name.
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Cells["areaName"].Value.ToString() == area) dgv.Rows[i].Visible = true;
                    else
                    {
                        // DataGridView does not allow the row holding the current cell to be
                        // hidden, so the current cell is cleared first.
                        if (dgv.Rows[i] == dgv.CurrentRow) dgv.CurrentCell = null;
                        dgv.Rows[i].Visible = false;
                    }
                }
            }
        }
        #endregion



        #region 权限解绑
        /// <summary>
        /// 处理数据（转换xml，复制datatable）
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="xmlNode"></param>
        public static void HandleUnBindPurview(DataTable dt, XmlNode xmlNode)
        {
            // Splits the node's rightMask into one dt row per set bit, all for the node's oid. The
            // mask is written in binary and padded to ten digits, so character i stands for 2^(9 -
            // i): index 9 is 1 and index 0 is 512. Example: 5 becomes 0000000101, giving a row for
            // 1 (index 9) and one for 4 (index 7). This mapping covers masks from 0 to 1023, which
            // fit in ten digits.
            string rightMask = Convert.ToString(Int32.Parse(xmlNode.Attributes["rightMask"].Value), 2).PadLeft(10, '0');
            int n = rightMask.Length - 1;
            // Walking from the last character adds rows from the lowest bit upward.
            for (int i = n; i >= 0; i--)
            {
                HandlerightMask(dt, xmlNode.Attributes["oid"].Value, Int32.Parse(rightMask[i].ToString()), i);
            }
        }

        /// <summary>
        /// 字符串转换加载DataTable
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="oid"></param>
        /// <param name="Value"></param>
        /// <param name="i"></param>
        private static void HandlerightMask(DataTable dt, string oid, int Value, int i) 
        {

            // Adds one row for oid when the digit is 1, with rightMask set to the bit value for
            // position i: 1 at 9, doubling to 512 at 0. A 0 digit, or a position outside 0 to 9,
            // adds nothing. Only one branch can match a given i, even though the i == 9 test
            // stands apart from the else-if chain.
            if (Value.ToString() == "1"){ DataRow dr;
                if (i == 9)
                {
                   
             dr = dt.NewRow();
                    dr["oid"] = oid;
                    dr["rightMask"] = "1";
                    dt.Rows.Add(dr);  
                
                }
                if (i == 8) {
                    dr = dt.NewRow();
                    dr["oid"] = oid;
                    dr["rightMask"] = "2";
                    dt.Rows.Add(dr);  
                
                
                } else if (i == 7){
                    dr = dt.NewRow();
                    dr["oid"] = oid;
                    dr["rightMask"] = "4";
                    dt.Rows.Add(dr);  
                }

                else if (i == 6) {
                    dr = dt.NewRow();
                    dr["oid"] = oid;
                    dr["rightMask"] = "8";
                    dt.Rows.Add(dr);  
                
                
                }
                else if (i == 5) {
                    dr = dt.NewRow();
                    dr["oid"] = oid;
                    dr["rightMask"] = "16";
                    dt.Rows.Add(dr);  
                
                
                } else if (i == 4) {
                    dr = dt.NewRow();
                    dr["oid"] = oid;
                    dr["rightMask"] = "32";
                    dt.Rows.Add(dr);  
                
                
                } else if (i == 3) {
                    dr = dt.NewRow();
                    dr["oid"] = oid;
                    dr["rightMask"] = "64";
                    dt.Rows.Add(dr);  
                
                
                } else if (i == 2) {
                    dr = dt.NewRow();
                    dr["oid"] = oid;
                    dr["rightMask"] = "128";
                    dt.Rows.Add(dr);  
                
                
                } else if (i == 1) {
                    dr = dt.NewRow();
                    dr["oid"] = oid;
                    dr["rightMask"] = "256";
                    dt.Rows.Add(dr);  
                
                
                } else if (i == 0) {
                    dr = dt.NewRow();
                    dr["oid"] = oid;
                    dr["rightMask"] = "512";
                    dt.Rows.Add(dr);  
                }
            }
        }
        #endregion



        #region    //解绑权限整合
        /// <summary>
        /// 解绑权限整合视频权限控制按钮
        /// </summary>
        /// <param name="cb"></param>
        /// <param name="dt"></param>
        /// <param name="mask"></param>
        public static void DividPurview(CheckBox cb, DataTable dt, int mask)
        {
            // Collects the oids of all rows whose rightMask equals mask into a comma-separated
            // string in cb.Tag and sets cb to Indeterminate; with no such rows, the checkbox's Tag
            // and state stay as they were.
            string temp = "";

            DataRow[] dr = dt.Select("rightMask='" + mask + "'");
            if (dr.Length > 0)
            {
                for (int i = 0; i < dr.Length; i++)
                {
                    temp = temp + dr[i]["oid"].ToString() + ",";
                }
                if (temp != "")
                {
                    // Drops the trailing comma: oids a and b build "a,b," and end as "a,b".
                    temp = temp.Substring(0, temp.LastIndexOf(","));
                    cb.Tag = temp;
                    cb.CheckState = CheckState.Indeterminate;
                }
            }
        }
        #endregion
        /// <summary>
        /// 解绑权限设备权限整合
        /// </summary>
        /// <param name="cb"></param>
        /// <param name="dt"></param>
        /// <param name="mask"></param>
        public static void DividPurviewEquip(CheckBox cb, DataTable dt, int mask) 
        {
            // Works like DividPurview, but gathers only rows whose oid does not contain matrix=.
            string temp = "";

            // The like pattern with % on both sides matches matrix= anywhere in the oid, not only
            // at its start.
            DataRow[] dr = dt.Select("rightMask='" + mask + "' and oid not like '%matrix=%'");
       
            if (dr.Length > 0)
            {
                for (int i = 0; i < dr.Length; i++)
                {
                    temp = temp + dr[i]["oid"].ToString() + ",";
                }
                if (temp != "")
                {
                    temp = temp.Substring(0, temp.LastIndexOf(","));
                    cb.Tag = temp;
                    cb.CheckState = CheckState.Indeterminate;
                }
            }
        }
        /// <summary>
        /// 解绑权限 电视墙权限整合
        /// </summary>
        /// <param name="cb"></param>
        /// <param name="dt"></param>
        /// <param name="mask"></param>
        public static void DividPurviewTV(CheckBox cb, DataTable dt, int mask) 
        {
            // Counterpart of DividPurviewEquip that gathers only oids containing matrix=, so for
            // one mask the two methods split between them the rows DividPurview would gather.
            string temp = "";

            DataRow[] dr = dt.Select("rightMask='" + mask + "'and oid like '%matrix=%'");

            if (dr.Length > 0)
            {
                for (int i = 0; i < dr.Length; i++)
                {
                    temp = temp + dr[i]["oid"].ToString() + ",";
                }
                if (temp != "")
                {
                    temp = temp.Substring(0, temp.LastIndexOf(","));
                    cb.Tag = temp;
                    cb.CheckState = CheckState.Indeterminate;
                }
            }
        }
    }
}
