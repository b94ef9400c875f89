/*
 * Turns the device tree XML held in InitializaClientPara.TreeXml into a flat list of TreeStruct
 * entries, then into a WinForms TreeView with status icons and a DataTable of devices bound to a
 * DataGridView. Parsing walks each top-level node and, through the recursive TransXML, every
 * descendant in depth-first order, dropping any node whose kind is above 6 together with its
 * subtree; each entry records its parent's oid in fFlag. InitializationDevice stores the list in
 * InitializaClientPara.MenuCorporationList and the table in InitializaClientPara.dt for
 * InitialazationDeviceTreeAndList to show later, while XmltoTree does both steps at once. The
 * table's IP, port, serial and time columns come from a second XML reply fetched in GetIPAndPort.
 * LOAD_ConFIG_INFO refreshes TreeXml from the client, and FindNode and the Del methods locate and
 * remove entries by oid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ALTATO.Utility;
using System.Xml;
using ALTATO.Tools;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ALTATO.BLL
{
    public static class XmlToTree
    {
        /// <summary>
        /// Parses TreeXml into a new list, publishes it as MenuCorporationList and builds
        /// InitializaClientPara.dt; does nothing when TreeXml is null, and leaves the earlier list
        /// in place when no node passes the kind filter.
        /// </summary>
        public static void InitializationDevice()
        {
            if (InitializaClientPara.TreeXml != null)
            {
                TreeStruct tststru;
                System.Collections.ArrayList CorporationList = new System.Collections.ArrayList();
                XmlDocument xmlDoc = null;
                xmlDoc = InitializaClientPara.TreeXml;
                // The loop starts at index 1, so the document child at index 0 is never read;
                // every node visited needs kind, type, name, oid, sn and status attributes, and
                // int.Parse throws on a non-numeric kind.
                for (int i = 1; i < xmlDoc.ChildNodes.Count; i++)//去除非管理区节点
                {
                    TreeNode Node = new TreeNode();
                    XmlNode NodeNow = xmlDoc.ChildNodes[i];
                    // A kind above 6 skips the node and its whole subtree, because TransXML is not
                    // reached for it.
                    if(int.Parse(NodeNow.Attributes["kind"].Value) > 6)
                    {
                        continue;
                    }
                    // Only the node at index 1 gets "\\" as its parent flag, marking it as the
                    // root; other top-level nodes get their own oid. If index 1 is filtered out by
                    // kind, no entry carries "\\".
                    if (i == 1)//构造TreeStruct类型树，第一个节点的fFlag用“\”代替
                        tststru.fFlag = "\\";
                    else tststru.fFlag = NodeNow.Attributes["oid"].Value;
                    tststru.kind = NodeNow.Attributes["kind"].Value;
                    tststru.type = NodeNow.Attributes["type"].Value;
                    tststru.name = NodeNow.Attributes["name"].Value;
                    tststru.oid = NodeNow.Attributes["oid"].Value;
                    tststru.sn = NodeNow.Attributes["sn"].Value;
                    tststru.status = NodeNow.Attributes["status"].Value;
                    // A missing RightMask gives 0x3FF (1023, the low ten bits set); a present one
                    // must parse as an int.
                    if (NodeNow.Attributes["RightMask"] == null)
                    {
                        tststru.rightMask = 0x3FF;
                    }
                    else
                    {
                        tststru.rightMask = int.Parse(NodeNow.Attributes["RightMask"].Value);
                    }
                    tststru.AuxiliarStream = false;//添加是否为辅流
                    // TreeStruct is a struct, so adding it to the ArrayList boxes a copy; reusing
                    // tststru for the next node leaves entries already added unchanged.
                    CorporationList.Add(tststru);
                    //递归函数，遍历孩子节点
                    TransXML(NodeNow, CorporationList);
                }
                // Entries are appended parent before children, and the list is passed on in that
                // order.
                if (CorporationList.Count > 0)
                {
                    InitializaClientPara.MenuCorporationList = CorporationList;
                    //初始化授权设备DataGridView
                    InitialazationDGVTable();
                }
            }
        }
        /// <summary>
        /// Builds the device table from MenuCorporationList; rows are added only for entries from
        /// index 1 onward whose kind is 1 to 6, so the first entry and any kind 0 entry never
        /// appear. Eqipsn and isAutoReg are left for GetIPAndPort to fill.
        /// </summary>
        private static void InitialazationDGVTable()
        {
            // MenuCorporationList must already be set; InitializationDevice assigns it just before
            // calling this.
            if (InitializaClientPara.MenuCorporationList.Count > 0)
            {
                DataTable UserPurviewList = new DataTable();
                UserPurviewList.Columns.Add("EqipIP", Type.GetType("System.String"));
                UserPurviewList.Columns.Add("Eqipport", Type.GetType("System.String"));
                UserPurviewList.Columns.Add("Eqipkind", Type.GetType("System.String"));
                UserPurviewList.Columns.Add("Eqiptype", Type.GetType("System.String"));
                UserPurviewList.Columns.Add("Eqipoid", Type.GetType("System.String")); 
                UserPurviewList.Columns.Add("EqiArea", Type.GetType("System.String"));
                UserPurviewList.Columns.Add("Eqipname", Type.GetType("System.String"));
                UserPurviewList.Columns.Add("Eqipsn", Type.GetType("System.String"));
                UserPurviewList.Columns.Add("Eqipstatus", Type.GetType("System.String"));
                UserPurviewList.Columns.Add("EqipTime", Type.GetType("System.String"));
                UserPurviewList.Columns.Add("Devtype", Type.GetType("System.String"));
                UserPurviewList.Columns.Add("isAutoReg", Type.GetType("System.String"));
                // Starting at 1 skips the first entry added, the one parsed first from the top
                // level.
                for (int i = 1; i < InitializaClientPara.MenuCorporationList.Count; i++)
                {
                    // Entries are unboxed back to TreeStruct; any other type in the list makes the
                    // cast throw.
                    TreeStruct node = (TreeStruct)InitializaClientPara.MenuCorporationList[i];
                    if (int.Parse(node.kind) > 0)
                    {
                        if (int.Parse(node.kind) < 7)
                        {
                            DataRow dr = UserPurviewList.NewRow();
                            dr["EqipIP"] = "";
                            dr["Eqipport"] = "";
                            // IsUseKind chooses where display names come from:
                            // InitializaClientData.getKindNameByid for both kind and type,
                            // otherwise the DataDefine name lookups.
                            if (InitializaClientPara.IsUseKind)
                            {
                                dr["Eqipkind"] = InitializaClientData.getKindNameByid(node.kind);
                                dr["Eqiptype"] = InitializaClientData.getKindNameByid(node.type);
                            }
                            else
                            {
                                dr["Eqipkind"] = DataDefine.GetAltatoKindTypeName(node.kind);
                                dr["Eqiptype"] = DataDefine.GetAltatoTypeName(node.type);
                            }
                            dr["Eqipoid"] = node.oid.ToString();
                            // EqiArea holds the object's name with its last "->" segment removed;
                            // see getSubAreaFatherName.
                            dr["EqiArea"] = getSubAreaFatherName(node.oid.ToString());
                            dr["Eqipname"] = node.name.ToString();
                            dr["Eqipstatus"] = node.status;
                            dr["EqipTime"] = "";
                            dr["Devtype"] = node.type;
                            UserPurviewList.Rows.Add(dr);
                        }
                    }
                }
                // GetIPAndPort must run before sorting, since the sort key EqipIP stays empty
                // until it fills it.
                GetIPAndPort(UserPurviewList);
                UserPurviewList.DefaultView.Sort = " EqipIP asc ";
                UserPurviewList = UserPurviewList.DefaultView.ToTable();
                InitializaClientPara.dt = UserPurviewList;
            }
        }

        /// <summary>
        /// Fills the tree from MenuCorporationList through TreeSet.FillTreeView, sets icons,
        /// applies the expand handling and binds the grid to InitializaClientPara.dt, reading what
        /// InitializationDevice stored. The grid is bound even when the list is empty.
        /// </summary>
        public static void InitialazationDeviceTreeAndList(TreeView tv, DataGridView dgv)
        {
            if (InitializaClientPara.MenuCorporationList.Count > 0)
            {
                TreeSet ts = new TreeSet();
                tv.Nodes.Clear();
                tv.Nodes.Add(ts.FillTreeView(InitializaClientPara.MenuCorporationList));
                //遍历树节点,加图标
                TreeNodeCollection Tnc = tv.Nodes;
                // GetNode needs every node's Tag to be a TreeStruct.
                GetNode(Tnc);
                HandleCommonAttribute.HandleTreeExpandNote(tv);
            }
            dgv.DataSource = InitializaClientPara.dt;
        }

        /// <summary>
        /// 设备树转换
        /// </summary>
        /// <returns></returns>
        public static TreeView XmltoTree(TreeView tv, DataGridView dgv)
        {
            // Same parsing as InitializationDevice, but the list stays local: the tree and grid
            // are filled from it directly and MenuCorporationList is not updated, though
            // BinddgvData still replaces InitializaClientPara.dt.
            if (InitializaClientPara.TreeXml != null)
            {
                TreeStruct tststru;
                System.Collections.ArrayList CorporationList = new System.Collections.ArrayList();
                DataTable ControllerPurview = new DataTable();

                XmlDocument xmlDoc = null;

                xmlDoc = InitializaClientPara.TreeXml;
               
                for (int i = 1; i < xmlDoc.ChildNodes.Count; i++)//去除非管理区节点
                {
                    TreeNode Node = new TreeNode();
                    XmlNode NodeNow = xmlDoc.ChildNodes[i];
                    if (int.Parse(NodeNow.Attributes["kind"].Value) > 6)
                    {
                        continue;
                    }
                    if (i == 1)//构造TreeStruct类型树，第一个节点的fFlag用“\”代替
                        tststru.fFlag = "\\";
                    else tststru.fFlag = NodeNow.Attributes["oid"].Value;
                    tststru.kind = NodeNow.Attributes["kind"].Value;
                    tststru.type = NodeNow.Attributes["type"].Value;
                    tststru.name = NodeNow.Attributes["name"].Value;
                    tststru.oid = NodeNow.Attributes["oid"].Value;
                    tststru.sn = NodeNow.Attributes["sn"].Value;
                    tststru.status = NodeNow.Attributes["status"].Value;
                    if (NodeNow.Attributes["RightMask"] == null)
                    {
                        tststru.rightMask = 0x3FF;
                    }
                    else
                    {
                        tststru.rightMask = int.Parse(NodeNow.Attributes["RightMask"].Value);
                    }
                    tststru.AuxiliarStream = false;//添加是否为辅流
                    CorporationList.Add(tststru);
                    //递归函数，遍历孩子节点
                    TransXML(NodeNow, CorporationList);
                }
                // When no entry survives the filter, the tree and grid keep their previous
                // contents.
                if (CorporationList.Count > 0)
                {
                    TreeSet ts = new TreeSet();
                    // Clearing first makes the new tree replace the old one instead of adding a
                    // second root.
                    tv.Nodes.Clear();
                    tv.Nodes.Add(ts.FillTreeView(CorporationList));
                    BinddgvData(CorporationList, dgv);
                    //遍历树节点,加图标
                    TreeNodeCollection Tnc = tv.Nodes;                  
                    GetNode(Tnc);
                    HandleCommonAttribute.HandleTreeExpandNote(tv);
                }
            }        
            // Returns the same TreeView instance it was given.
            return tv;
        }
        /// <summary>
        /// Same table layout and row rules as InitialazationDGVTable, except the rows come from the
        /// given list and the sorted table is both bound to dgv and stored in
        /// InitializaClientPara.dt.
        /// </summary>
        private static void BinddgvData(System.Collections.ArrayList CorporationList, DataGridView dgv)
        {
            if (CorporationList.Count > 0)
            {
                DataTable ControllerPurview = new DataTable();
                ControllerPurview.Columns.Add("EqipIP", Type.GetType("System.String"));
                ControllerPurview.Columns.Add("Eqipport", Type.GetType("System.String"));
                ControllerPurview.Columns.Add("Eqipkind", Type.GetType("System.String"));
                ControllerPurview.Columns.Add("Eqiptype", Type.GetType("System.String"));
                ControllerPurview.Columns.Add("Eqipoid", Type.GetType("System.String"));
                ControllerPurview.Columns.Add("EqiArea", Type.GetType("System.String"));
                ControllerPurview.Columns.Add("Eqipname", Type.GetType("System.String"));
                ControllerPurview.Columns.Add("Eqipsn", Type.GetType("System.String"));
                ControllerPurview.Columns.Add("Eqipstatus", Type.GetType("System.String"));
                ControllerPurview.Columns.Add("EqipTime", Type.GetType("System.String"));
                ControllerPurview.Columns.Add("Devtype", Type.GetType("System.String"));
                ControllerPurview.Columns.Add("isAutoReg", Type.GetType("System.String"));
                for (int i = 1; i < CorporationList.Count; i++)//管理区节点全部写在表中
                {
                    TreeStruct node = (TreeStruct)CorporationList[i];
                    if (int.Parse(node.kind) > 0)
                    {
                        if (int.Parse(node.kind) < 7)
                        {
                            DataRow dr = ControllerPurview.NewRow();
                            dr["EqipIP"] = "";
                            dr["Eqipport"] = "";
                            if (InitializaClientPara.IsUseKind)
                            {
                                dr["Eqipkind"] = InitializaClientData.getKindNameByid(node.kind);
                                dr["Eqiptype"] = InitializaClientData.getKindNameByid(node.type);
                            }
                            else
                            {
                                dr["Eqipkind"] = DataDefine.GetAltatoKindTypeName(node.kind);
                                dr["Eqiptype"] = DataDefine.GetAltatoTypeName(node.type);
                            }
                            dr["Eqipoid"] = node.oid.ToString();
                            dr["EqiArea"] = getSubAreaFatherName(node.oid.ToString());
                            dr["Eqipname"] = node.name.ToString();
                            dr["Eqipstatus"] = node.status;
                            dr["EqipTime"] = "";
                            dr["Devtype"] = node.type;
                            ControllerPurview.Rows.Add(dr);
                        }
                    }
                }
                GetIPAndPort(ControllerPurview);
                ControllerPurview.DefaultView.Sort = " EqipIP asc ";
                ControllerPurview = ControllerPurview.DefaultView.ToTable();
                dgv.DataSource = ControllerPurview;
                InitializaClientPara.dt = ControllerPurview;
            }
        }
        /// <summary>
        /// 获取子区域所属父区域的名称
        /// </summary>
        /// <param name="oid"></param>
        /// <returns></returns>
        public static string getSubAreaFatherName(String oid)
        {
            // Looks the name up by oid; e.g. "Area->Floor1->Cam3" returns "Area->Floor1", because
            // LastIndexOf cuts only the last segment, and a name without "->" is returned
            // unchanged.
            String name = InitializaClientData.GetNameByOid(oid.ToString());
            if (name.Contains("->"))
            {

                return name.Substring(0, name.LastIndexOf("->"));              
            }
            else
            {
                return name;
            }            
        }

        /// <summary>
        /// 根据OID获取对象的IP和端口
        /// </summary>
        /// <param name="dt"></param>
        private static void GetIPAndPort(DataTable dt)
        {
            // Fetches the device network XML through a native pointer, copies it into a managed
            // string and releases the native buffer at the end, including when no string came
            // back.
            IntPtr netinfo = System.IntPtr.Zero;
            XmlDocument xmlDoc = new XmlDocument();
            // With XmlResolver set to null, external resources referenced by the XML are not
            // fetched.
            xmlDoc.XmlResolver = null;
            Altato_Config_Para.Altato_GetDeviceNetInfo(InitializaClientPara.IntpLogin, ref netinfo);                       
            string xml = Marshal.PtrToStringAnsi(netinfo);
            if (xml != null)
            {
                xmlDoc.LoadXml(xml);
                // Each row is checked against the DeviceInfo elements in turn, stopping at the
                // first with a matching oid, so the work grows with rows times devices; rows with
                // no match keep their empty IP, port and time.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    foreach (XmlNode xn in xmlDoc.GetElementsByTagName("DeviceInfo"))
                    {
                        if (xn.Attributes["oid"].Value == dr["Eqipoid"].ToString())
                        {
                            // The first child of the DeviceInfo element carries ip, port, direct
                            // and sn; reading a missing attribute there throws.
                            dr["EqipIP"] = xn.ChildNodes[0].Attributes["ip"].Value;
                            dr["Eqipport"] = xn.ChildNodes[0].Attributes["port"].Value;
                            // lasttime is turned into display text by FormatString.IntToTime.
                            dr["EqipTime"] = FormatString.IntToTime(xn.Attributes["lasttime"].Value);
                            // direct "0" sets isAutoReg to "是" (yes) and "1" to "否" (no); any
                            // other value leaves the cell empty.
                            if (xn.ChildNodes[0].Attributes["direct"].Value == "0")
                                dr["isAutoReg"]  = "是";
                            else if(xn.ChildNodes[0].Attributes["direct"].Value == "1")
                                dr["isAutoReg"] = "否";
                            dr["Eqipsn"] = xn.ChildNodes[0].Attributes["sn"].Value;
                            break;
                        }
                    }
                }
            }
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, netinfo);
        }
        /// <summary>
        /// For rows whose status is "1" and whose Devtype is not "8001", asks the client for the
        /// device time by oid and overwrites EqipTime only when the reply is greater than 0.
        /// </summary>
        private static void GetDeviceTime(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr["Eqipstatus"].ToString() == "1" && dr["Devtype"].ToString() != "8001") 
                    {
                        long Time = Altato_Config_Para.Altato_GetDeviceTime(InitializaClientPara.IntpLogin, dr["Eqipoid"].ToString());
                        if (Time > 0)
                        {
                            dr["EqipTime"] = FormatString.IntToTime(Time.ToString());
                        }
                    }
                }
            }
            
        }
        /// <summary>
        /// Appends each child of Node whose kind is at most 6, with fFlag set to Node's oid, then
        /// recurses into that child before moving on, giving a depth-first, parent-first order.
        /// Unlike the top level, RightMask has no default here: reading a missing attribute throws.
        /// </summary>
        private static void TransXML(XmlNode Node, System.Collections.ArrayList MenuCorporationList)
        {
            TreeStruct tststru;
            foreach (XmlNode node_Controller in Node.ChildNodes)
            {
                // A kind above 6 skips this child and all of its descendants.
                if (int.Parse(node_Controller.Attributes["kind"].Value) > 6)
                {
                    continue;
                }
                tststru.kind = node_Controller.Attributes["kind"].Value;
                tststru.type = node_Controller.Attributes["type"].Value;
                tststru.name = node_Controller.Attributes["name"].Value;
                tststru.oid = node_Controller.Attributes["oid"].Value;
                tststru.fFlag = Node.Attributes["oid"].Value;
                tststru.sn = node_Controller.Attributes["sn"].Value;
                tststru.status = node_Controller.Attributes["status"].Value;
                tststru.rightMask = int.Parse(node_Controller.Attributes["RightMask"].Value);
                tststru.AuxiliarStream = false;//添加是否为辅流

                MenuCorporationList.Add(tststru);
                if (node_Controller.ChildNodes.Count > 0)
                {
                    TransXML(node_Controller, MenuCorporationList);
                }
            }
        }

        /// <summary>
        /// 为树型根据类型画不同的图标方法
        /// </summary>
        /// <param name="tc"></param>
        public static void GetNode(TreeNodeCollection tc)
        {
            #region 根据kind和status给树上加状态图标
            // Sets each node's icon from its kind and status, then recurses into its children. For
            // kinds 2 to 6 a non-zero status picks the odd index 1, 3, 5, 7 or 9 and status 0 the
            // even one after it, e.g. kind 4 with status 1 gives 5 and with status 0 gives 6.
            // Kinds 0 and 1 always get 0, and kinds 7, 8, 9, 10, 11, 20 and 12 get 11, 13, 15, 17,
            // 19, 21 and 22 whatever the status. Any other kind keeps its current index.
            foreach (TreeNode node in tc)
            {
                // Tag must be a TreeStruct, and kind, plus status for most kinds, must parse as
                // integers.
                TreeStruct node_Controller = (TreeStruct)node.Tag;
                switch (int.Parse(node_Controller.kind))
                {
                    case 0:
                        node.ImageIndex = 0;
                        node.SelectedImageIndex = node.ImageIndex;
                        break;
                    case 1:
                        if (int.Parse(node_Controller.status) == 0)
                        {
                            node.ImageIndex = 0;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        else
                        {
                            node.ImageIndex = 0;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        break;
                    case 2:
                        if (int.Parse(node_Controller.status) != 0)
                        {
                            node.ImageIndex = 1;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        else
                        {
                            node.ImageIndex = 2;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        break;

                    case 3:
                        if (int.Parse(node_Controller.status) != 0)
                        {
                            node.ImageIndex = 3;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        else
                        {
                            node.ImageIndex = 4;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        break;
                    case 4:
                        if (int.Parse(node_Controller.status) != 0)
                        {
                            node.ImageIndex = 5;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        else
                        {
                            node.ImageIndex = 6;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        break;
                    case 5:
                        if (int.Parse(node_Controller.status) != 0)
                        {
                            node.ImageIndex = 7;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        else
                        {
                            node.ImageIndex = 8;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        break;
                    case 6:
                        if (int.Parse(node_Controller.status) != 0)
                        {
                            node.ImageIndex = 9;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        else
                        {
                            node.ImageIndex = 10;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        break;
                    case 7:
                        if (int.Parse(node_Controller.status) != 0)
                        {
                            node.ImageIndex = 11;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        else {
                            node.ImageIndex = 11;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        break;
                    case 8:
                        if (int.Parse(node_Controller.status) != 0)
                        {
                            node.ImageIndex = 13;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        else
                        {
                            node.ImageIndex = 13;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        break;
                    case 9:
                        if (int.Parse(node_Controller.status) != 0)
                        {
                            node.ImageIndex = 15;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        else
                        {
                            node.ImageIndex = 15;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        break;
                    case 10:
                        node.ImageIndex = 17;
                        node.SelectedImageIndex = 17;
                        break;
                    case 11:
                        if (int.Parse(node_Controller.status) != 0)
                        {
                            node.ImageIndex = 19;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        else
                        {
                            node.ImageIndex = 19;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        break;
                    case 20:
                        if (int.Parse(node_Controller.status) != 0)
                        {
                            node.ImageIndex = 21;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        else
                        {
                            node.ImageIndex = 21;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        break;
                    case 12:
                        if (int.Parse(node_Controller.status) != 0)
                        {
                            node.ImageIndex = 22;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        else
                        {
                            node.ImageIndex = 22;
                            node.SelectedImageIndex = node.ImageIndex;
                        }
                        break;
                }

                // Recursion reaches every descendant, including those under kinds that matched no
                // case.
                GetNode(node.Nodes);
            }
            #endregion
        }
        /// <summary>
        /// Public entry point that reloads the tree XML through LOAD_ConFIG_INFO.
        /// </summary>
        public static void OPERAT_SUCESS_LOAD_INFO()
        {
            LOAD_ConFIG_INFO();
        }
        /// <summary>
        /// 载入树型存储信息
        /// </summary>
        private static void LOAD_ConFIG_INFO()
        {
            IntPtr pIntptr = System.IntPtr.Zero;
            // On failure a message box shows texts read from the ini file and TreeXml stays as it
            // was.
            if (Altato_Config_Para.Altato_GetDeviceTreeInfo(InitializaClientPara.IntpLogin, ref pIntptr) != DataDefine.Success)
            {
                MessageBox.Show(Eng.Ini.IniReadvalue("XmlToTree", "Show1"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            string pIntptrutf8 = Marshal.PtrToStringAnsi(pIntptr); //根据传入的字符串首地址读取xml格式的字符串
            // The ANSI string is a managed copy, so the native buffer can be released right after
            // reading it.
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, pIntptr);
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            // LoadXml throws on malformed text; TreeXml is not touched in that case because the
            // swap comes after.
            xmlDoc.LoadXml(FormatString.FormatGB2312ToUTF8(pIntptrutf8));//转换为utf-8编码后载入
            // The previous document is kept for restoring: the new one is in place while
            // Config.HandleConfigPurview.InitiaUserinfo runs, and if that returns false TreeXml
            // goes back to the old document.
            XmlDocument xmlDoctreexml = InitializaClientPara.TreeXml;
            InitializaClientPara.TreeXml = xmlDoc;//实时更新本地树xml
            if (!Config.HandleConfigPurview.InitiaUserinfo())
                InitializaClientPara.TreeXml = xmlDoctreexml;
            // LoadTArea runs whether or not InitiaUserinfo succeeded.
            InitializaClientData.LoadTArea();//实时更新数据库管理区节点信息

        }
        /// <summary>
        /// 根据oid查询Node
        /// </summary>
        /// <param name="tvnodes"></param>
        /// <param name="oid"></param>
        /// <returns></returns>
        public static TreeNode FindNode(TreeNodeCollection tvnodes, String oid)
        {
            // Depth-first search returning the first node whose TreeStruct oid equals oid, or
            // null. A node is checked before its children, and one node's children are searched
            // before its next sibling; e.g. with roots A (child B) and C, the order is A, B, C.
            TreeNode find = null;
            for (int i = 0; i < tvnodes.Count; i++)
            {
                if (((TreeStruct)tvnodes[i].Tag).oid == oid)
                {
                    find = tvnodes[i];
                    break;
                }
                // find is overwritten by the recursive result, which is null when that subtree has
                // no match, so the loop goes on to the next sibling.
                if (tvnodes[i].Nodes.Count >= 1)
                {
                    //递归循环每个节点的孩子节点
                    find = FindNode(tvnodes[i].Nodes, oid);
                }
                if (find != null)
                {
                    break;
                }
            }
            return find;
        }

        /// <summary>
        /// 删除Node 
        /// </summary>
        /// <param name="tv"></param>
        /// <param name="Node"></param>

        public static void DelAreaNoteByOid(TreeView tv, TreeNode Node)
        {
            // A null node is ignored.
            if (Node != null)
            {
                // Removes the node from its own parent; Mono's tv.Nodes.Remove only finds root nodes.
                Node.Remove();
            }
        }
        /// <summary>
        /// Removes the node from the tree first and then the matching grid row; the TreeNode keeps
        /// its Tag after removal, so DeldgvByOid can still read its oid.
        /// </summary>
        public static void DelDevideNoteByOid(DataGridView dgv,TreeView tv, TreeNode Node)
        {
            if (Node != null)
            {

                DelAreaNoteByOid(tv, Node);
                DeldgvByOid(dgv, Node);
            }
        }/// <summary>
        /// 根据在treeview中node的oid查找数据表中的行数据，并在数据表中删除行
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="Node"></param>
        public static void DeldgvByOid(DataGridView dgv, TreeNode Node)
        {
            // Removes only the first grid row whose Eqipoid cell text equals the node's oid, then
            // stops; if no row matches nothing changes. Each row's Eqipoid cell needs a value,
            // since ToString is called on it.
            if (Node != null)
            {
                TreeStruct treestruct = (TreeStruct)Node.Tag;
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Cells["Eqipoid"].Value.ToString().Equals(treestruct.oid))
                    {
                        dgv.Rows.Remove(dgv.Rows[i]);
                        break;

                    }
                }
            }
            
        }
    }
}
