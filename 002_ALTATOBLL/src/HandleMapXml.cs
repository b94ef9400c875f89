/*
 * Builds WinForms tree views and tables for the client from XML. User and device trees come from
 * the shared InitializaClientPara.TreeXml: matching elements are flattened into an ArrayList of
 * TreeStruct values whose fFlag holds the parent oid, then passed to TreeSet.FillTreeView and
 * finished with HandleCommonAttribute.GetNode and HandleTreeExpandNote. Map data is fetched as an
 * ANSI string through Altato_Client_Para.Altato_GetMapInfo, converted with
 * FormatString.FormatGB2312ToUTF8 and released afterwards. Map nodes are grafted onto an already
 * filled tree by matching MapInfo attributes against each node's TreeStruct tag, so
 * InitiaMapTreeView needs a built tree first. The remaining helpers filter channels by RightMask
 * purview bits, inspect video-wall panel controls and resize the map panel.
 */
using System;
using ALTATO.Utility;
using ALTATO.Tools;
using System.Collections;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using AltatoKindType = ALTATO.Utility.DataDefine.AltatoKindType;
using AltatoPurview = ALTATO.Utility.DataDefine.AltatoPurview;


namespace ALTATO.BLL
{
    /// <summary>
    /// Every member is static and reads login and tree state held in InitializaClientPara and
    /// InitializaClientData, so the tree and login must be set up before these methods are called.
    /// </summary>
    public class HandleMapXml
    {
        /// <summary>
        /// 	客户端初始化用户树。
        /// </summary>
        /// <param name="tv"></param>
        public static void InitiaUserTreeView(TreeView tv)
        {
            // TreeStruct is a value type filled field by field, so each Add boxes a separate copy
            // and reusing this variable does not change earlier entries; a field added to
            // TreeStruct must also be assigned here before the Add, or the code will not compile.
            TreeStruct treeStruct;
            // Entries are appended in document order with each parent before its children, and
            // fFlag links a child to its parent's oid.
            ArrayList TreeCorporationList = new ArrayList();
            DataTable dtMenu = new DataTable();
            XmlDocument xd = new XmlDocument();
            xd = InitializaClientPara.TreeXml;
            // Index 0 of the document's child nodes is never read; each later top-level child must
            // be an element with a kind attribute, or the lookup below throws.
            for (int i = 1; i < xd.ChildNodes.Count; i++)
            {
                TreeNode roots = new TreeNode();
                XmlNode Node = xd.ChildNodes[i];
                // Only kinds 0 and 1 and below pass; a non-numeric kind makes Convert.ToInt32
                // throw a FormatException.
                if (Convert.ToInt32(Node.Attributes["kind"].Value) <= 1)//用户、用户组
                {
                    // Only the child at index 1 gets "\\" as its parent flag, and then only if it
                    // passes the kind test; later top-level entries use their own oid.
                    if (i == 1)
                        treeStruct.fFlag = "\\";
                    else
                        treeStruct.fFlag = Node.Attributes["oid"].Value;
                    treeStruct.kind = Node.Attributes["kind"].Value;
                    treeStruct.type = Node.Attributes["type"].Value;
                    treeStruct.name = Node.Attributes["name"].Value;
                    treeStruct.oid = Node.Attributes["oid"].Value;
                    treeStruct.sn = Node.Attributes["sn"].Value;
                    treeStruct.status = Node.Attributes["status"].Value;
                    treeStruct.AuxiliarStream = false;
                    // int.Parse throws if RightMask is missing or not a whole number.
                    treeStruct.rightMask = int.Parse(Node.Attributes["RightMask"].Value);
                    // The parent is added before TransXML appends its descendants, which keeps
                    // parent-first order in the list.
                    TreeCorporationList.Add(treeStruct);
                        TransXML(Node, TreeCorporationList);
                }
            }
            // With no accepted entries the TreeView is left as it was instead of being cleared.
            if (TreeCorporationList.Count > 0)
            {
                TreeSet ts = new TreeSet();                
                // The old nodes are cleared before the rebuilt tree is added, so the view never
                // holds both.
                tv.Nodes.Clear();
                tv.Nodes.Add(ts.FillTreeView(TreeCorporationList));
                TreeNodeCollection tc = tv.Nodes;
                HandleCommonAttribute.GetNode(tc);
                HandleCommonAttribute.HandleTreeExpandNote(tv);
            }
        }

        /// <summary>
        /// 设置节点属性
        /// </summary>
        /// <param name="Node"></param>
        /// <param name="MenuCorporationList"></param>
        private static void TransXML(XmlNode Node, ArrayList MenuCorporationList)
        {
            // Depth-first walk: each child whose kind is 1 or less gets fFlag set to its parent's
            // oid, and a rejected child drops its whole subtree, because recursion only happens in
            // the accepted branch. Example: group "g1" with a kind-0 user and a kind-2 device adds
            // the user with fFlag "g1" and drops the device and everything below it.
            TreeStruct treeStruct;
            // Every child node must be an element carrying kind, type, name, oid, sn, status and
            // RightMask; a missing attribute gives a null lookup and an exception.
            foreach (XmlNode AuxiliarStreamNodes in Node.ChildNodes)
            {                
                if (Convert.ToInt32(AuxiliarStreamNodes.Attributes["kind"].Value) <= 1)//用户或用户组
                {
                    treeStruct.kind = AuxiliarStreamNodes.Attributes["kind"].Value;
                    treeStruct.type = AuxiliarStreamNodes.Attributes["type"].Value;
                    treeStruct.name = AuxiliarStreamNodes.Attributes["name"].Value;
                    treeStruct.oid = AuxiliarStreamNodes.Attributes["oid"].Value;
                    treeStruct.fFlag = Node.Attributes["oid"].Value;
                    treeStruct.sn = AuxiliarStreamNodes.Attributes["sn"].Value;
                    treeStruct.status = AuxiliarStreamNodes.Attributes["status"].Value;
                    treeStruct.rightMask = int.Parse(AuxiliarStreamNodes.Attributes["RightMask"].Value);
                    treeStruct.AuxiliarStream = false;
                    MenuCorporationList.Add(treeStruct);
                    // Recursion happens only for children that have child nodes of their own.
                    if (AuxiliarStreamNodes.ChildNodes.Count > 0)
                    {
                        TransXML(AuxiliarStreamNodes, MenuCorporationList);
                    }
                }
            }
        }

        /// <summary>
        /// 客户端加载地图
        /// </summary>
        /// <param name="tv"></param>
        public static void InitiaMapTreeView(TreeView tv)
        {
            TreeNodeCollection tc = tv.Nodes;
           
            if (tc != null)
            {
                 XmlDocument doc = null;
                 // LoadMapInfo returns an empty document when nothing could be fetched, and then
                 // no map nodes are attached.
                 doc = LoadMapInfo();
                 if (doc.InnerXml != "" && tc != null) GetMapNote(tc, doc);
                // GetNode runs on the tree whether or not map data was found.
                HandleCommonAttribute.GetNode(tc);
            }
        }

        /// <summary>
        /// Calls Altato_GetMapInfo for the "\\" path. On failure it waits 1 s and retries up to
        /// four more times with a 1 s pause after each failure, so there are at most five calls and
        /// about five seconds of waiting. After the retries only a non-zero ReValue decides whether
        /// the string is read.
        /// </summary>
        private static XmlDocument LoadMapInfo()
        {
            IntPtr ReValue = IntPtr.Zero;
            XmlDocument xml = new XmlDocument();
            if (Altato_Client_Para.Altato_GetMapInfo(InitializaClientPara.IntpLogin, "\\", ref ReValue) != DataDefine.Success)
            {
                System.Threading.Thread.Sleep(1000);
                for (int k = 0; k < 4; k++)
                {
                    if (Altato_Client_Para.Altato_GetMapInfo(InitializaClientPara.IntpLogin, "\\", ref ReValue) != DataDefine.Success)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                    else
                    {
                        break;
                    }
                }
                // IntPtr.ToString() gives "0" for a zero pointer; in that case the document stays
                // empty.
                if (ReValue.ToString() == "0")
                {
                }
                else
                {

                    // PtrToStringAnsi copies the native null-terminated string into managed memory
                    // before the buffer is released below; LoadXml throws an XmlException if the
                    // converted text is not well-formed XML.
                    String xmlStr = Marshal.PtrToStringAnsi(ReValue); ;
                    if (xmlStr != null)
                        xml.LoadXml(FormatString.FormatGB2312ToUTF8(xmlStr));
                }

            }
            else
            {
                String xmlStr = Marshal.PtrToStringAnsi(ReValue);
                if (xmlStr != null)
                    xml.LoadXml(FormatString.FormatGB2312ToUTF8(xmlStr));
            }
            // The native buffer is handed back on every path, including when ReValue is still
            // zero; the returned XmlDocument only holds the copied text.
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, ReValue);
            return xml;
        }

        /// <summary>
        /// 设置节点属性
        /// </summary>
        /// <param name="tc"></param>
        /// <param name="xml"></param>
        private static void GetMapNote(TreeNodeCollection tc, XmlDocument xml)
        {
            // Recursive: for each tree node it reads the TreeStruct from Tag (a missing or
            // different tag throws) and attaches a child for every matching MapInfo element, then
            // descends into the node's children, including the map nodes just added, so nested
            // maps are attached level by level.
            foreach (TreeNode tn in tc)
            {
                TreeStruct ts = (TreeStruct)tn.Tag;
                // GetElementsByTagName searches the whole document, so every MapInfo element is
                // checked against every tree node.
                XmlNodeList lists = xml.GetElementsByTagName("MapInfo");
                if (lists.Count > 0)
                {
                    foreach (XmlNode xn in lists)
                    {
                        // The node's kind string is parsed and cast to AltatoKindType; kinds other
                        // than map, user and group get no map children.
                        switch ((AltatoKindType)int.Parse(ts.kind))
                        {
                            // A map node takes sub-maps whose area equals its type and whose
                            // map_pid equals its oid. Example: user "u1" gets map "m1" from
                            // area="u1" map_pid="0"; m1 then has type "u1", so on the recursive
                            // visit an entry with area="u1" map_pid="m1" becomes its child.
                            case AltatoKindType.ALTATO_L_MAP:
                                if (xn.Attributes["area"].Value == ts.type && xn.Attributes["map_pid"].Value == ts.oid)
                                {
                                    TreeStruct ss = new TreeStruct();
                                    // ToString("d") writes the enum as its decimal number, the
                                    // same format as the XML kind attributes, so the int.Parse
                                    // above works when this node is visited.
                                    ss.kind = AltatoKindType.ALTATO_L_MAP.ToString("d");
                                    ss.type = xn.Attributes["area"].Value;
                                    ss.name = xn.Attributes["name"].Value;
                                    // The new node stores area in type, map_id in oid, map_pid in
                                    // fFlag, size in sn and crc32 in status; GetMapChannelDT later
                                    // uses type as the map path and oid as the map id.
                                    ss.oid = xn.Attributes["map_id"].Value;
                                    ss.fFlag = xn.Attributes["map_pid"].Value;
                                    ss.sn = xn.Attributes["size"].Value;
                                    ss.status = xn.Attributes["crc32"].Value;
                                    TreeNode tn1 = new TreeNode(ss.name);
                                    tn1.Tag = ss;
                                    // Image index 21 is set on the parent only when a map child is
                                    // attached, and SelectedImageIndex is copied so the icon does
                                    // not change when the node is selected.
                                    tn.ImageIndex = 21;
                                    tn.SelectedImageIndex = tn.ImageIndex;
                                    tn.Nodes.Add(tn1);
                                }
                                break;
                            // Users and groups match the same way: top-level maps whose area
                            // equals the node's oid and whose map_pid is "0".
                            case AltatoKindType.ALTATO_L_USR:

                                    if (xn.Attributes["area"].Value == ts.oid && xn.Attributes["map_pid"].Value == "0")
                                    {
                                    TreeStruct ss = new TreeStruct();
                                    ss.kind = AltatoKindType.ALTATO_L_MAP.ToString("d");
                                    ss.type = xn.Attributes["area"].Value;
                                    ss.name = xn.Attributes["name"].Value;
                                    ss.oid = xn.Attributes["map_id"].Value;
                                    ss.fFlag = xn.Attributes["map_pid"].Value;
                                    ss.sn = xn.Attributes["size"].Value;
                                    ss.status = xn.Attributes["crc32"].Value;
                                    TreeNode tn1 = new TreeNode(ss.name);
                                    tn1.Tag = ss;
                                    tn.ImageIndex = 21;
                                    tn.SelectedImageIndex = tn.ImageIndex;
                                    tn.Nodes.Add(tn1);
                                }
                                break;
                            case AltatoKindType.ALTATO_L_GRP:
                                if (xn.Attributes["area"].Value == ts.oid && xn.Attributes["map_pid"].Value == "0")
                                {
                                    TreeStruct ss = new TreeStruct();
                                    ss.kind = AltatoKindType.ALTATO_L_MAP.ToString("d");
                                    ss.type = xn.Attributes["area"].Value;
                                    ss.name = xn.Attributes["name"].Value;
                                    ss.oid = xn.Attributes["map_id"].Value;
                                    ss.fFlag = xn.Attributes["map_pid"].Value;
                                    ss.sn = xn.Attributes["size"].Value;
                                    ss.status = xn.Attributes["crc32"].Value;
                                    TreeNode tn1 = new TreeNode(ss.name);
                                    tn1.Tag = ss;
                                    tn.ImageIndex = 21;
                                    tn.SelectedImageIndex = tn.ImageIndex;
                                    tn.Nodes.Add(tn1);
                                }
                                break;
                        }
                    }    
                }
                // Recursion runs even when no MapInfo elements exist, so every node's Tag is still
                // cast on the way down.
                GetMapNote(tn.Nodes, xml);
            }
        }

        /// <summary>
        /// 获取地区名
        /// </summary>
        /// <param name="tc"></param>
        /// <param name="xml"></param>
        private static void GetAreaMap(TreeNodeCollection tc, XmlDocument xml)
        {
            // Like GetMapNote, but any non-map node takes every MapInfo whose area equals its oid,
            // whatever the map_pid. The new node's fFlag holds size and sn holds userdata. Map
            // nodes added here are visited by the recursion but skipped by the kind test.
            foreach (TreeNode tn in tc)
            {
                TreeStruct ts = (TreeStruct)tn.Tag;
                if (ts.kind != AltatoKindType.ALTATO_L_MAP.ToString("d"))
                {
                    XmlNodeList lists = xml.GetElementsByTagName("MapInfo");
                    if (lists.Count > 0)
                    {
                        foreach (XmlNode xn in lists)
                        {
                            if (xn.Attributes["area"].Value == ts.oid)
                            {
                                TreeStruct ss = new TreeStruct();
                                ss.kind = AltatoKindType.ALTATO_L_MAP.ToString("d");
                                ss.type = xn.Attributes["area"].Value;
                                ss.name = xn.Attributes["name"].Value;
                                ss.oid = xn.Attributes["map_id"].Value;
                                ss.fFlag = xn.Attributes["size"].Value;
                                ss.sn = xn.Attributes["userdata"].Value;
                                ss.status = xn.Attributes["crc32"].Value;
                                TreeNode tn1 = new TreeNode(ss.name);
                                tn1.Tag = ss;
                                tn.ImageIndex = 21;
                                tn.SelectedImageIndex = tn.ImageIndex;
                                tn.Nodes.Add(tn1);
                            }
                        }
                    }
                }
                GetAreaMap(tn.Nodes, xml);
            }
        }

        /// <summary>
        ///  获取特定节点下面的设备与地图关系信息。
        /// </summary>
        /// <param name="MapNote"></param>
        /// <returns></returns>
        public static DataTable GetMapChannelDT(TreeNode MapNote)
        {
            // Builds one row per channel placed on the map in MapNote: map attributes repeated,
            // the channel's oid, x, y and userdata, and the status of its device. The table keeps
            // these columns even when it is returned with no rows.
            DataTable dt = new DataTable();
            dt.Columns.Add("map_id", Type.GetType("System.String"));  //id
            dt.Columns.Add("area", Type.GetType("System.String"));  //user_id
            dt.Columns.Add("name", Type.GetType("System.String"));  //地图名称  
            dt.Columns.Add("crc32", Type.GetType("System.String"));  //crc32
            dt.Columns.Add("size", Type.GetType("System.String"));   //size  文件大小
            dt.Columns.Add("userdata", Type.GetType("System.String"));  //地图大小（尺寸）  ，比如视频服务器图标的大小
            dt.Columns.Add("oid", Type.GetType("System.String"));  // note_id
            dt.Columns.Add("x", Type.GetType("System.String"));  //视频服务器在地图上的位置
            dt.Columns.Add("y", Type.GetType("System.String"));  //视频服务器在地图上的位置
            dt.Columns.Add("Chauserdata", Type.GetType("System.String"));// 通道大小（尺寸）  ，比如视频服务器图标的大小
            dt.Columns.Add("NewX", Type.GetType("System.String"));  //通道在地图上的位置
            dt.Columns.Add("NewY", Type.GetType("System.String"));  //通道在地图上的位置
            dt.Columns.Add("status", Type.GetType("System.String"));
            // MapNote must carry a TreeStruct tag; its type holds the map's area and is passed as
            // the path, and its oid is the map_id to match.
            TreeStruct ts = (TreeStruct)MapNote.Tag;
            IntPtr ReValue = IntPtr.Zero;
            XmlDocument xml = new XmlDocument();
            bool isCreat = false;
            // Same retry pattern as LoadMapInfo: at most five calls with 1 s pauses, then only a
            // non-zero ReValue allows parsing.
            if (Altato_Client_Para.Altato_GetMapInfo(InitializaClientPara.IntpLogin, ts.type, ref ReValue) != DataDefine.Success)
            {
                System.Threading.Thread.Sleep(1000);
                for (int k = 0; k < 4; k++)
                {
                    if (Altato_Client_Para.Altato_GetMapInfo(InitializaClientPara.IntpLogin, ts.type, ref ReValue) != DataDefine.Success)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                    else
                    {
                        break;
                    }
                }
                if (ReValue.ToString() == "0")
                {
                    // When no data arrives the user sees a message read from the INI file and gets
                    // an empty table; the release call below still runs.
                    MessageBox.Show(Eng.Ini.IniReadvalue("HandleMapXml", "Show1"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                }
                else
                    isCreat = true;
            }
            else
                isCreat = true;
            if (isCreat)
            {
                String xmlStr = Marshal.PtrToStringAnsi(ReValue);
                xml.LoadXml(FormatString.FormatGB2312ToUTF8(xmlStr));
                XmlNodeList lists = xml.GetElementsByTagName("MapInfo");
                if (lists.Count > 0)
                {
                    foreach (XmlNode xn in lists)
                    {
                        // Only the first MapInfo whose map_id equals the node's oid is used; the
                        // break below skips any later duplicates.
                        if (ts.oid == xn.Attributes["map_id"].Value)
                        {
                            if (xn.ChildNodes.Count > 0)
                            {
                                foreach (XmlNode AuxiliarStreamNodes in xn.ChildNodes)
                                {

                                    // A placed channel is kept only if its oid is known to the
                                    // client data and it holds preview, multi-preview or playback
                                    // purview.
                                    if (InitializaClientData.IsExistNoteByOid(AuxiliarStreamNodes.Attributes["oid"].Value))
                                    {

                                        if (ISHavePreviewAndPlayBackPurview(AuxiliarStreamNodes.Attributes["oid"].Value))
                                        {
                                            DataRow dr = dt.NewRow();//创建一行
                                            dr["map_id"] = xn.Attributes["map_id"].Value;
                                            dr["area"] = xn.Attributes["area"].Value;
                                            dr["name"] = xn.Attributes["name"].Value;
                                            dr["crc32"] = xn.Attributes["crc32"].Value;
                                            dr["size"] = xn.Attributes["size"].Value;
                                            dr["userdata"] = xn.Attributes["userdata"].Value;
                                            dr["oid"] = AuxiliarStreamNodes.Attributes["oid"].Value;
                                            dr["x"] = AuxiliarStreamNodes.Attributes["x"].Value;
                                            dr["y"] = AuxiliarStreamNodes.Attributes["y"].Value;
                                            dr["Chauserdata"] = AuxiliarStreamNodes.Attributes["userdata"].Value;
                                            // NewX and NewY start at "0" for every row.
                                            dr["NewX"] = "0";
                                            dr["NewY"] = "0";
                                            string noteOid = dr["oid"].ToString();
                                            int lastIndex = noteOid.LastIndexOf("\\enc=");
                                            if (lastIndex == -1)
                                                lastIndex = noteOid.LastIndexOf("\\almin=");
                                            // The oid is cut at the last "\enc=" segment, falling
                                            // back to "\almin=", and the prefix is matched against
                                            // the "dvr" elements' oid to take the parent device's
                                            // status. For "root\dev1\enc=3" the prefix is
                                            // "root\dev1". If neither segment is present,
                                            // the whole oid is matched as the device oid.
                                            string dvrOid = lastIndex == -1 ? noteOid : noteOid.Substring(0, lastIndex);
                                            // All dvr elements in the shared tree are scanned once
                                            // for each row; the first oid match wins, and without
                                            // a match status stays DBNull.
                                            XmlNodeList dvrNodes = InitializaClientPara.TreeXml.GetElementsByTagName("dvr");
                                            foreach (XmlNode xnTmp in dvrNodes)
                                            {
                                                if (xnTmp.Attributes["oid"].Value == dvrOid)
                                                {
                                                    dr["status"] = xnTmp.Attributes["status"].Value;
                                                    break;
                                                }
                                            }
                                            dt.Rows.Add(dr);

                                        }

                                    }
                                }
                            }
                            break;
                        }
                    }
                }
            }
            // The native buffer is released on every path, including after the message and when
            // ReValue is zero.
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, ReValue);
            return dt;
        }

        /// <summary>
        /// Returns true only when the oid's node is found and its RightMask holds at least one of
        /// channel preview, multi-preview or record playback; an unknown oid gives false, and a
        /// missing or non-numeric RightMask throws.
        /// </summary>
        private static bool ISHavePreviewAndPlayBackPurview(string oid)
        {
            bool falg = false;
            XmlNode xndvr = InitializaClientData.GetXmlNode(oid);
            if (xndvr != null)
            {
                int rightMask = int.Parse(xndvr.Attributes["RightMask"].Value);
                if (HandleCommonAttribute.IsExistPurview(rightMask, Convert.ToInt32(AltatoPurview.PURVIEW_CH_PREVIEW)) || HandleCommonAttribute.IsExistPurview(rightMask, Convert.ToInt32(AltatoPurview.PURVIEW_CH_MT_PREVIEW)) || HandleCommonAttribute.IsExistPurview(rightMask, Convert.ToInt32(AltatoPurview.PURVIEW_CH_RECPLAYBACK)))
                {
                    falg = true;
                }
            }
            return falg;
        }

        /// <summary>
        /// 客户端初始化设备树。
        /// </summary>
        /// <param name="tv"></param>
        public static void InitiaEquipView(TreeView tv)
        {
            // Same flow as InitiaUserTreeView, with a wider kind filter, so device entries appear
            // under their users and groups.
            TreeStruct treeStruct;
            ArrayList TreeCorporationList = new ArrayList();
            DataTable dtMenu = new DataTable();
            XmlDocument xd = new XmlDocument();
            xd = InitializaClientPara.TreeXml;
            for (int i = 1; i < xd.ChildNodes.Count; i++)
            {
                TreeNode roots = new TreeNode();
                XmlNode Node = xd.ChildNodes[i];
                // Numeric kinds up to 2 pass, plus two further kinds compared as decimal strings;
                // a padded value such as "05" would pass Convert.ToInt32 but fail the string
                // comparisons.
                if (Convert.ToInt32(Node.Attributes["kind"].Value) <= 2 ||
                    Node.Attributes["kind"].Value == AltatoKindType.ALTATO_L_MKZ_FSU.ToString("d")||
                    Node.Attributes["kind"].Value == AltatoKindType.AMTS_DVR.ToString("d"))//用户、用户组、设备、组设备、
                {
                    if (i == 1)
                        treeStruct.fFlag = "\\";
                    else
                        treeStruct.fFlag = Node.Attributes["oid"].Value;
                    treeStruct.kind = Node.Attributes["kind"].Value;
                    treeStruct.type = Node.Attributes["type"].Value;
                    treeStruct.name = Node.Attributes["name"].Value;
                    treeStruct.oid = Node.Attributes["oid"].Value;
                    treeStruct.sn = Node.Attributes["sn"].Value;
                    treeStruct.status = Node.Attributes["status"].Value;
                    treeStruct.rightMask = int.Parse(Node.Attributes["RightMask"].Value);
                    treeStruct.AuxiliarStream =false;
                    TreeCorporationList.Add(treeStruct);
                        RecurXML(Node, TreeCorporationList);
                }
            }
            if (TreeCorporationList.Count > 0)
            {
                TreeSet ts = new TreeSet();
                tv.Nodes.Clear();
                tv.Nodes.Add(ts.FillTreeView(TreeCorporationList));
                TreeNodeCollection tc = tv.Nodes;
                HandleCommonAttribute.GetNode(tc);
                HandleCommonAttribute.HandleTreeExpandNote(tv);
            }
        }

        /// <summary>
        /// 设置节点属性
        /// </summary>
        /// <param name="Node"></param>
        /// <param name="MenuCorporationList"></param>
        private static void RecurXML(XmlNode Node, ArrayList MenuCorporationList)
        {
            // Same walk as TransXML with InitiaEquipView's filter: accepted children get their
            // parent's oid as fFlag, and a rejected child removes its whole subtree.
            TreeStruct treeStruct;
            foreach (XmlNode AuxiliarStreamNodes in Node.ChildNodes)
            {
                if (Convert.ToInt32(AuxiliarStreamNodes.Attributes["kind"].Value) <= 2 ||
                    AuxiliarStreamNodes.Attributes["kind"].Value == AltatoKindType.ALTATO_L_MKZ_FSU.ToString("d")||
                    AuxiliarStreamNodes.Attributes["kind"].Value == AltatoKindType.AMTS_DVR.ToString("d"))//用户或设备
                {
                    treeStruct.kind = AuxiliarStreamNodes.Attributes["kind"].Value;
                    treeStruct.type = AuxiliarStreamNodes.Attributes["type"].Value;
                    treeStruct.name = AuxiliarStreamNodes.Attributes["name"].Value;
                    treeStruct.oid = AuxiliarStreamNodes.Attributes["oid"].Value;
                    treeStruct.fFlag = Node.Attributes["oid"].Value;
                    treeStruct.sn = AuxiliarStreamNodes.Attributes["sn"].Value;
                    treeStruct.status = AuxiliarStreamNodes.Attributes["status"].Value;
                    treeStruct.rightMask = int.Parse(AuxiliarStreamNodes.Attributes["RightMask"].Value);
                    treeStruct.AuxiliarStream = false;
                    MenuCorporationList.Add(treeStruct);
                    if (AuxiliarStreamNodes.ChildNodes.Count > 0)
                    {
                        RecurXML(AuxiliarStreamNodes, MenuCorporationList);
                    }
                }
            }
        }

        /// <summary>
        /// 获取电视墙上设备。
        /// </summary>
        /// <param name="panelAll"></param>
        /// <returns></returns>
        public static DataTable LoadChannelSByGroup(Panel panelAll)
        {
            // Returns one row per Label on panelAll whose channel has preview purview, with isPlay
            // and ReturnId both "0". Only direct child controls are checked.
            DataTable dtChannel = new DataTable();
            dtChannel.Columns.Add("Channel", Type.GetType("System.String"));
            dtChannel.Columns.Add("ChannelName", Type.GetType("System.String"));
            dtChannel.Columns.Add("isPlay", Type.GetType("System.String"));  //0：没有上台  1：已上台
            dtChannel.Columns.Add("ReturnId", Type.GetType("System.String"));  //电视墙上的panel序号
            for (int i = 0; i < panelAll.Controls.Count; i++)
            {
                if (panelAll.Controls[i].GetType() == typeof(Label))
                {
                    Label lb = (Label)panelAll.Controls[i];

                        // Each Label must have an Image with a non-null Tag; labels tagged with
                        // either of the two values here are skipped before any lookup.
                        if (lb.Image.Tag.ToString() != "almin_link" && lb.Image.Tag.ToString() != "alminOffLine")
                        {
                            // The Label's Tag holds the channel oid; an oid unknown to the client
                            // data gives no row.
                            XmlNode node = InitializaClientData.GetXmlNode(lb.Tag.ToString());
                            if (node != null)
                            {
                                int rightMask = int.Parse(node.Attributes["RightMask"].Value);
                                if (HandleCommonAttribute.IsExistPurview(rightMask, Convert.ToInt32(AltatoPurview.PURVIEW_CH_PREVIEW)))
                                {
                                    DataRow dr = dtChannel.NewRow();
                                    dr["Channel"] = panelAll.Controls[i].Tag.ToString();
                                    // The display name comes from GetNameByOid, not from the XML
                                    // node's name attribute.
                                    dr["ChannelName"] = InitializaClientData.GetNameByOid(panelAll.Controls[i].Tag.ToString());
                                    dr["isPlay"] = "0";
                                    dr["ReturnId"] = "0";
                                    dtChannel.Rows.Add(dr);
                                }
                            }

                        }
                }
            }
            return dtChannel;
        }

        /// <summary>
        /// 组设备树。
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="tv"></param>
        public static void InitiaTreeViewByGroup(DataTable dt, TreeView tv)
        {
            // Builds a flat, single-level tree from the Channel oids in dt, keeping only channels
            // with preview purview; fFlag is the constant "1" on every entry.
            TreeStruct treeStruct;
            ArrayList TreeCorporationList = new ArrayList();
            // An empty table, or one where no channel passes the purview check, leaves the
            // TreeView as it was instead of clearing it.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    DataRow dr = dt.Rows[i];
                    XmlNode node = InitializaClientData.GetXmlNode(dr["Channel"].ToString());
                    if (node != null)
                    {
                        int rightMask = int.Parse(node.Attributes["RightMask"].Value);
                        if (HandleCommonAttribute.IsExistPurview(rightMask, Convert.ToInt32(AltatoPurview.PURVIEW_CH_PREVIEW)))
                        {
                            treeStruct.fFlag = "1";
                            treeStruct.kind = node.Attributes["kind"].Value;
                            treeStruct.type = node.Attributes["type"].Value;
                            treeStruct.name = node.Attributes["name"].Value;
                            treeStruct.oid = node.Attributes["oid"].Value;
                            treeStruct.sn = node.Attributes["sn"].Value;
                            treeStruct.status = node.Attributes["status"].Value;
                            treeStruct.rightMask = int.Parse(node.Attributes["RightMask"].Value);
                            treeStruct.AuxiliarStream = false;
                            TreeCorporationList.Add(treeStruct);
                        }
                    }
                }
                if (TreeCorporationList.Count > 0)
                {
                    TreeSet ts = new TreeSet();
                    tv.Nodes.Clear();
                    for (int k = 0; k < TreeCorporationList.Count; k++)
                    {
                        TreeStruct ss = (TreeStruct)TreeCorporationList[k];
                        String temp=InitializaClientData.GetNameByOid(ss.oid);
                        // Text and tooltip both show the name from GetNameByOid, while the Tag
                        // keeps the full TreeStruct for later handlers.
                        TreeNode tn1 = new TreeNode(temp);
                        tn1.ToolTipText =temp;
                        tn1.Tag = ss;
                        tv.Nodes.Add(tn1);
                    }
                    TreeNodeCollection tc = tv.Nodes;
                    HandleCommonAttribute.GetNode(tc);
                    HandleCommonAttribute.HandleTreeExpandNote(tv);
                 }
            }
        }

        /// <summary>
        /// 获取序号
        /// </summary>
        /// <param name="plName"></param>
        /// <returns></returns>
        public static int GetPanelSequence(string plName)
        {
            // Drops the first two characters of the name, parses the rest and subtracts 1, giving
            // a zero-based index: "pl12" gives 11. Names shorter than two characters or with a
            // non-numeric rest throw.
            return Convert.ToInt32(plName.Substring(2, plName.Length - 2)) - 1; ;
        }

        /// <summary>
        /// 判断设备是否播放。
        /// </summary>
        /// <param name="panelAll"></param>
        /// <param name="oid"></param>
        /// <param name="NumIndex"></param>
        /// <returns></returns>
        public static bool CheckIsPlay(Panel panelAll, string oid, ref int NumIndex)
        {
            // Finds the first control, other than the one named plBorderView, whose Tag equals
            // oid, and sets NumIndex to the number in its name ("pl12" gives 12). If none is
            // found, NumIndex is left unchanged and false is returned.
            bool flag = false;
            foreach (Control control in panelAll.Controls)
            {
                 // Every other control must have a non-null Tag and a name GetPanelSequence can
                 // parse, or this throws.
                 if (control.Name != "plBorderView" && control.Tag.ToString() == oid)
                {
                    NumIndex = GetPanelSequence(control.Name) + 1;
                    flag = true;
                    break;
                }

            }

            return flag;
        }

        /// <summary>
        /// 判断是否有空端口。
        /// </summary>
        /// <param name="panelAll"></param>
        /// <returns></returns>
        public static bool IsHaveNoPlayPanel(Panel panelAll)
        {
            // Returns true as soon as a control other than plBorderView has an empty-string Tag;
            // every such control must have a non-null Tag.
            bool flag = false;
            foreach (Control control in panelAll.Controls)
            {
                if (control.Name!="plBorderView" && control.Tag.ToString() == "")
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }

        /// <summary>
        /// 地图退出最大化时。
        /// </summary>
        /// <param name="pl"></param>
        public static void IniliaMapBackgroudInClose(Panel pl)
        {
            // Docking to Fill makes the panel follow its parent's size again, with the background
            // stretched to fit.
            pl.BackgroundImageLayout = ImageLayout.Stretch;            
            pl.Dock = DockStyle.Fill;            
        }

        /// <summary>
        /// 地图最大化时。
        /// </summary>
        /// <param name="pl"></param>
        public static void IniliaMapBackgroudInOpen(Panel pl)
        {
            pl.BackgroundImageLayout = ImageLayout.Stretch;
            // Dock is set to None before the size, because while the panel is docked to Fill its
            // size is controlled by the parent's layout and a fixed size would be overridden.
            pl.Dock = DockStyle.None;
            pl.Size = new System.Drawing.Size(1000,700);
        }
    }

    /// <summary>
    /// Holds static versions of the two map-panel resize methods; the open variant also sets the
    /// panel to Enabled.
    /// </summary>
    public static class CommonHandleMap
    {

        /// <summary>
        /// 地图退出最大化时。
        /// </summary>
        /// <param name="pl"></param>
        public static void IniliaMapBackgroudInClose(Panel pl)
        {
            pl.BackgroundImageLayout = ImageLayout.Stretch;
            pl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// 地图最大化时。
        /// </summary>
        /// <param name="pl"></param>
        public static void IniliaMapBackgroudInOpen(Panel pl)
        {
            pl.BackgroundImageLayout = ImageLayout.Stretch;
            pl.Dock = DockStyle.None;
            pl.Size = new System.Drawing.Size(1000, 700);
            // Unlike the version in HandleMapXml, opening here also enables the panel.
            pl.Enabled = true;
        }
    }
}
