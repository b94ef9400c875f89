/*
 * Turns the client's cached device-tree XML into WinForms tree views, fills combo boxes, and
 * exchanges XML with the native client API for matrix walls, recording searches, playback lists
 * and wall quotas. The two tree builders both read InitializaClientPara.TreeXml from child index 1
 * and flatten the matching nodes depth-first into an ArrayList of TreeStruct. A recursive helper
 * does this, and TreeSet.FillTreeView then turns the list into a single root node. Every native
 * query follows one order: call the API with the login handle, copy the returned ANSI pointer into
 * a managed string, release it with Altato_ReleaseXML, then parse it after GB2312-to-UTF-8
 * conversion. The builder methods instead return HGlobal ANSI pointers that the caller receives
 * and owns.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using static ALTATO.BLL.Eng;
using ALTATO.Utility;
using ALTATO.Tools;

namespace ALTATO.BLL
{
    /// <summary>
    /// Stateless helpers: every member is static and reads shared login and tree data from
    /// InitializaClientPara and InitializaClientData.
    /// </summary>
    public class HandleMatrixXml
    {
        /// <summary>
        /// Fills tv with companies, plus areas the user may view as a matrix together with their
        /// walls. It first collects candidate nodes, then keeps only the permitted entries, and
        /// finally rebuilds the control.
        /// </summary>
        public static void InitiaMatrixTreeView(TreeView tv)
        {
            // TreeStruct is a value type, because its fields are assigned without construction.
            // Each Add therefore boxes a separate copy, so reusing node across iterations does not
            // change entries already stored. A new field added to TreeStruct must also be set here
            // and in both recursive helpers, or the Add calls will not compile.
            TreeStruct node;
            ArrayList MenuCorporationList = new ArrayList();
            XmlDocument Xml = new XmlDocument();
            Xml = InitializaClientPara.TreeXml;
            // Child 0 of the document is never read. The first child that is read (i == 1) gets
            // "\\" as its parent marker, and any later top-level match uses its own oid. With
            // three children, only index 1 gets "\\" and index 2 gets its oid.
            for (int i = 1; i < Xml.ChildNodes.Count; i++)            
            {
                XmlNode XmlNode = Xml.ChildNodes[i];
                // Each enum is turned into its numeric text with ToString("d") and parsed back, so
                // the test compares integers. A node without a "kind", "type", "name", "oid",
                // "sn", "status" or "RightMask" attribute throws a NullReferenceException on
                // .Value.
                if (int.Parse(XmlNode.Attributes["kind"].Value) <= int.Parse(DataDefine.AltatoKindType.DepartmentKind.ToString("d")) 
                    || int.Parse(XmlNode.Attributes["kind"].Value) == int.Parse(DataDefine.AltatoKindType.CompanyKind.ToString("d"))
                    || int.Parse(XmlNode.Attributes["kind"].Value) == int.Parse(DataDefine.AltatoKindType.AreaKind.ToString("d"))
                    || int.Parse(XmlNode.Attributes["kind"].Value) == int.Parse(DataDefine.AltatoKindType.Wall.ToString("d")))
                {
                    if (i == 1) node.fFlag = "\\"; else node.fFlag = XmlNode.Attributes["oid"].Value;
                    node.kind = XmlNode.Attributes["kind"].Value;
                    node.type = XmlNode.Attributes["type"].Value;
                    node.name = XmlNode.Attributes["name"].Value;
                    node.oid = XmlNode.Attributes["oid"].Value;
                    node.sn = XmlNode.Attributes["sn"].Value;
                    node.status = XmlNode.Attributes["status"].Value;
                    // The permission bits are kept as an int so the filter below can test them
                    // with HandleCommonAttribute.IsExistPurview.
                    node.rightMask = int.Parse(XmlNode.Attributes["RightMask"].Value);
                    node.AuxiliarStream = false;
                    MenuCorporationList.Add(node);
                    // TransXML appends descendants right after their parent, so the list is in
                    // pre-order. The wall scan below depends on this: it only looks forward from
                    // an area.
                    TransXML(XmlNode, MenuCorporationList);
                }
            }
            ArrayList FilterAuthorityList = new ArrayList();
            // Index 0 is read without a check, so at least one top-level node must match the kind
            // test above. Otherwise this line throws ArgumentOutOfRangeException.
            FilterAuthorityList.Add((TreeStruct)MenuCorporationList[0]);//为了保持整个目录树结构添加第一个单位
            for (int i = 1; i < MenuCorporationList.Count; i++)
            {
                TreeStruct nodeStruct = (TreeStruct)MenuCorporationList[i];
                // Beyond the first entry, companies are always kept, areas only with the
                // MatrixView purview, and walls only through a kept area. Entries of any other
                // kind are dropped here.
                if (int.Parse(nodeStruct.kind) == int.Parse(DataDefine.AltatoKindType.CompanyKind.ToString("d")))
                {
                    FilterAuthorityList.Add(nodeStruct);//添加单位
                }
                else if (int.Parse(nodeStruct.kind) == int.Parse(DataDefine.AltatoKindType.AreaKind.ToString("d")) 
                    && HandleCommonAttribute.IsExistPurview(nodeStruct.rightMask, int.Parse(DataDefine.AltatoPurview.MatrixView.ToString("d"))))
                {
                    FilterAuthorityList.Add(nodeStruct);
                    // Scans every later entry for walls whose oid contains the area's oid
                    // anywhere. For example, an area "A\\B" keeps a later wall "A\\B\\W1". A wall
                    // listed before its area is not reached.
                    for (int j = i+1; j < MenuCorporationList.Count; j++)
                    {
                        TreeStruct nodeStruct1 = (TreeStruct)MenuCorporationList[j];
                        if (int.Parse(nodeStruct1.kind) == int.Parse(DataDefine.AltatoKindType.Wall.ToString("d"))
                            && nodeStruct1.oid.IndexOf(nodeStruct.oid) != -1)
                        {
                            FilterAuthorityList.Add(nodeStruct1);
                        }
                    }
                }
            }
            // Clearing the old list does not affect FilterAuthorityList, which is a separate
            // ArrayList that now takes its place.
            MenuCorporationList.Clear();
            MenuCorporationList = FilterAuthorityList;

            if (MenuCorporationList.Count > 0)
            {
                TreeSet tm = new TreeSet();
                // Clearing first makes a repeated call replace the tree instead of adding a second
                // root.
                tv.Nodes.Clear();
                tv.Nodes.Add(tm.FillTreeView(MenuCorporationList));//add树型菜单
                TreeNodeCollection tnc = tv.Nodes;
                HandleCommonAttribute.GetNode(tnc);
                HandleCommonAttribute.HandleTreeExpandNote(tv);
            }

        }

        /// <summary>
        /// 得到树型相对应的XML 格式
        /// </summary>
        /// <param name="Node"></param>
        /// <param name="MenuCorporationList"></param>
        private static void TransXML(XmlNode Node, ArrayList MenuCorporationList)
        {
            foreach (XmlNode SXmlNode in Node.ChildNodes)
            {
                // A child that fails this test is skipped together with its whole subtree, because
                // recursion only happens inside the matching branch.
                if (int.Parse(SXmlNode.Attributes["kind"].Value) <= int.Parse(DataDefine.AltatoKindType.DepartmentKind.ToString("d"))
                    || int.Parse(SXmlNode.Attributes["kind"].Value) == int.Parse(DataDefine.AltatoKindType.AreaKind.ToString("d"))
                    || int.Parse(SXmlNode.Attributes["kind"].Value) == int.Parse(DataDefine.AltatoKindType.Wall.ToString("d")))
                {
                    TreeStruct node;
                    node.kind = SXmlNode.Attributes["kind"].Value;
                    node.type = SXmlNode.Attributes["type"].Value;
                    node.name = SXmlNode.Attributes["name"].Value;
                    node.oid = SXmlNode.Attributes["oid"].Value;
                    // The parent's oid becomes the child's fFlag; FillTreeView receives the list
                    // with these links.
                    node.fFlag = Node.Attributes["oid"].Value;
                    node.sn = SXmlNode.Attributes["sn"].Value;
                    node.status = SXmlNode.Attributes["status"].Value;
                    node.rightMask = int.Parse(SXmlNode.Attributes["RightMask"].Value);
                    node.AuxiliarStream = false;
                    MenuCorporationList.Add(node);
                    if (SXmlNode.ChildNodes.Count > 0)
                    {
                        TransXML(SXmlNode, MenuCorporationList);
                    }
                }
            }
        }

        /// <summary>
        /// 初始化设备树形（包含首页设备树形，设备管理树形，地图设备树形）
        /// </summary>
        /// <param name="tv">要初始化的树形控件</param>
        public static void InitiaEquipView(TreeView tv)
        {
            TreeStruct node;//定义node结构的变量，用于将获取的节点信息，通过此结构来变现
            ArrayList MenuCorporationList = new ArrayList();//定义list链表，用于存储节点信息
            XmlDocument Xml = new XmlDocument();
            Xml = InitializaClientPara.TreeXml;//获取所有的设备基本信息，此XML格式为树形显示的格式，也可以用此构造树形目录
            for (int i = 1; i < Xml.ChildNodes.Count; i++)//由于第一个是根节点，循环从1开始
            {
                XmlNode XmlNode = Xml.ChildNodes[i];
                // Kinds up to 2 are compared as integers, but the matrix kind is compared as text.
                // An attribute written as "07" would pass an int.Parse test for 7, yet it fails
                // this string comparison.
                if (int.Parse(XmlNode.Attributes["kind"].Value) <= 2 || XmlNode.Attributes["kind"].Value == DataDefine.AltatoKindType.MatrixKind.ToString("d"))//树形控件只需要显示设备树形和矩阵树形
                {
                    if (i == 1) node.fFlag = "\\"; else node.fFlag = XmlNode.Attributes["oid"].Value;
                    node.kind = XmlNode.Attributes["kind"].Value;
                    node.type = XmlNode.Attributes["type"].Value;
                    node.name = XmlNode.Attributes["name"].Value;
                    node.oid = XmlNode.Attributes["oid"].Value;
                    node.sn = XmlNode.Attributes["sn"].Value;
                    node.status = XmlNode.Attributes["status"].Value;
                    node.rightMask = int.Parse(XmlNode.Attributes["RightMask"].Value);
                    node.AuxiliarStream = false;
                    MenuCorporationList.Add(node);
                    RecurXML(XmlNode, MenuCorporationList);//用递归的调用添加节点的孩子节点
                }
            }
            if (MenuCorporationList.Count > 0)//如果链表中的节点个数大于0，则进行树型节点初始化
            {
                TreeSet tm = new TreeSet();
                tv.Nodes.Clear();
                tv.Nodes.Add(tm.FillTreeView(MenuCorporationList));//add树型菜单
                TreeNodeCollection tnc = tv.Nodes;
                HandleCommonAttribute.GetNode(tnc);
                HandleCommonAttribute.HandleTreeExpandNote(tv);
            }
        }

        /// <summary>
        /// 得到树型相对应的XML 格式
        /// </summary>
        /// <param name="Node"></param>
        /// <param name="MenuCorporationList"></param>
        private static void RecurXML(XmlNode Node, ArrayList MenuCorporationList)
        {
            foreach (XmlNode SXmlNode in Node.ChildNodes)
            {
                // The same mixed integer and string test as at the top level is applied to every
                // descendant, and the subtree below a rejected node is not visited.
                if (int.Parse(SXmlNode.Attributes["kind"].Value) <= 2 || SXmlNode.Attributes["kind"].Value == DataDefine.AltatoKindType.MatrixKind.ToString("d"))
                {
                    TreeStruct node;
                    node.kind = SXmlNode.Attributes["kind"].Value;
                    node.type = SXmlNode.Attributes["type"].Value;
                    node.name = SXmlNode.Attributes["name"].Value;
                    node.oid = SXmlNode.Attributes["oid"].Value;
                    node.fFlag = Node.Attributes["oid"].Value;
                    node.sn = SXmlNode.Attributes["sn"].Value;
                    node.status = SXmlNode.Attributes["status"].Value;
                    node.rightMask = int.Parse(SXmlNode.Attributes["RightMask"].Value);
                    node.AuxiliarStream = false;
                    MenuCorporationList.Add(node);
                    if (SXmlNode.ChildNodes.Count > 0)
                    {
                        RecurXML(SXmlNode, MenuCorporationList);
                    }
                }
            }
        }

        /// <summary>
        /// 向视频制式下拉选择框中加入项
        /// </summary>
        /// <param name="cbbType"></param>
        public static void InitiaVideoStandardComboBox(ComboBox cbbType)
        {
            // Each item's ID is the numeric enum text, which HandleVideoStandard later matches;
            // its label comes from the INI file. Items are appended without clearing, so a second
            // call on the same box adds a second set.
            cbbType.Items.Add(new ListItem(DataDefine.ENEVideoStandard.PAL.ToString("d"), Ini.IniReadvalue("HandleMatrixXml", "Show1")));//PAL
            cbbType.Items.Add(new ListItem(DataDefine.ENEVideoStandard.NTSC.ToString("d"), Ini.IniReadvalue("HandleMatrixXml", "Show2")));//NTSC
            cbbType.Items.Add(new ListItem(DataDefine.ENEVideoStandard.SECAM.ToString("d"), Ini.IniReadvalue("HandleMatrixXml", "Show3")));//SECAM
            cbbType.Items.Add(new ListItem(DataDefine.ENEVideoStandard.RGB.ToString("d"), Ini.IniReadvalue("HandleMatrixXml", "Show4")));//RGB
            // Index 0 is the PAL entry because it is added first.
            cbbType.SelectedIndex = 0;
        }

        /// <summary>
        /// 向焦点区下拉菜单中加入选项
        /// </summary>
        /// <param name="cbbType"></param>
        public static void InitiaAreaKindComboBox(ComboBox cbbType)
        {
            // The IDs are numeric AreaKind values, so a selected item's ID can be turned back into
            // an AreaKind for InitiaMatrixFocunComboBox.
            cbbType.Items.Add(new ListItem(DataDefine.AreaKind.OneWindow.ToString("d"), "1个区域"));//1个区域
            cbbType.Items.Add(new ListItem(DataDefine.AreaKind.FourWindow.ToString("d"), "4个区域"));//4个区域
            cbbType.Items.Add(new ListItem(DataDefine.AreaKind.NineWindow.ToString("d"), "9个区域"));//9个区域
            cbbType.Items.Add(new ListItem(DataDefine.AreaKind.SixteenWindow.ToString("d"), "16个区域"));//16个区域
            cbbType.SelectedIndex = 0;
        }

        /// <summary>
        /// 在窗口下拉列表加入选项
        /// </summary>
        /// <param name="cbbType"></param>
        /// <param name="AreaKind"></param>
        public static void InitiaMatrixFocunComboBox(ComboBox cbbType, DataDefine.AreaKind AreaKind)
       {
            // Maps the layout to its window count. Any other value leaves cbbType unchanged, with
            // its old items and selection.
            switch (AreaKind)
            {
                case DataDefine.AreaKind.OneWindow:
                    LoadAreaKindData(cbbType, 1);
                    break;
                case DataDefine.AreaKind.FourWindow:
                    LoadAreaKindData(cbbType, 4);
                    break;
                case DataDefine.AreaKind.NineWindow:
                    LoadAreaKindData(cbbType, 9);
                    break;
                case DataDefine.AreaKind.SixteenWindow:
                    LoadAreaKindData(cbbType, 16);
                    break;
            }
        }

        /// <summary>
        /// 加载属性数据
        /// </summary>
        /// <param name="cbbType"></param>
        /// <param name="KindCount"></param>
        private static void LoadAreaKindData(ComboBox cbbType, int  KindCount)
        {           
            // Clearing first means switching layouts replaces the list instead of adding to it.
            cbbType.Items.Clear();
            // The bound is inclusive, so KindCount + 1 items are added. For FourWindow that means
            // IDs 0 through 4, each labelled with the INI prefix plus its number.
            for (int i = 0; i <= KindCount; i++)
            {
                cbbType.Items.Add(new ListItem(i.ToString(), Ini.IniReadvalue("WallUserControl", "lblArea") + i.ToString()));//0区域
            }
            cbbType.SelectedIndex = 0;
        }

        /// <summary>
        /// 预览矩阵前先要获取矩阵的基本信息 显示消息框
        /// </summary>
        /// <param name="Parawalloid"></param>
        /// <returns></returns>
        public static XmlDocument GetQueryAreaOfWall(string Parawalloid)
        {
            IntPtr response = IntPtr.Zero;
            XmlDocument Xml = new XmlDocument();
            string source = "\\";
            // The matrix oid is everything before the last backslash of the wall oid; "M1\\W2"
            // gives "M1". A wall oid with no backslash makes LastIndexOf return -1, and Substring
            // then throws ArgumentOutOfRangeException.
            string matrixOid = Parawalloid.Substring(0, Parawalloid.LastIndexOf('\\'));
            string wali = Parawalloid;
            // On failure the caller gets back an empty XmlDocument whose DocumentElement is null,
            // after the message box is shown.
            if (Altato_ClientMatrix_Para.Altato_QueryAreaOfWall(InitializaClientPara.IntpLogin, source, matrixOid, wali, ref response) != DataDefine.Success)
            {
                MessageBox.Show(Ini.IniReadvalue("HandleMatrixXml", "Show5"), Ini.IniReadvalue("Common", "Prompt"));
            }
            else
            {
                // The reply is copied into managed memory before the native buffer is handed back
                // through Altato_ReleaseXML.
                String TempString = Marshal.PtrToStringAnsi(response);
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, response);
                // With no resolver, LoadXml fetches no external DTDs or entities named in the
                // reply.
                Xml.XmlResolver = null;
                Xml.LoadXml(FormatString.FormatGB2312ToUTF8(TempString));
            }

            return Xml;
        }
        /// <summary>
        /// 预览矩阵前先要获取矩阵的基本信息 不显示消息框
        /// </summary>
        /// <param name="Parawalloid"></param>
        /// <returns></returns>
        public static XmlDocument GetQueryAreaOfWall(string Parawalloid, bool isShowMsg)
        {
            IntPtr response = IntPtr.Zero;
            XmlDocument Xml = new XmlDocument();
            string source = "\\";
            string matrixOid = Parawalloid.Substring(0, Parawalloid.LastIndexOf('\\'));
            string wali = Parawalloid;
            // Same query as the overload above, but a failure returns the empty document without
            // any message.
            if (Altato_ClientMatrix_Para.Altato_QueryAreaOfWall(InitializaClientPara.IntpLogin, source, matrixOid, wali, ref response) != DataDefine.Success)
            {
            }
            else
            {
                String TempString = Marshal.PtrToStringAnsi(response);
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, response);
                Xml.XmlResolver = null;
                Xml.LoadXml(FormatString.FormatGB2312ToUTF8(TempString));
            }

            return Xml;
        }

        /// <summary>
        /// 将查询返回的XML 915 服务器录像文件封装成MatrixPlayBack（文件内容包括 playhandle ， sequence ，文件数量 ）
        /// </summary>
        /// <param name="dt">用于存储 加载Xml 的文件信息（nru，channel）</param>
        /// <param name="id">基本信息</param>
        /// <param name="place">查询的发送者</param>
        /// <param name="type">查询条件（N - 服务器所有录像   N 点开始时间之以后的 T - 选中时段录像 F - 点开始时间之前的录像）</param>
        /// <param name="begin">起始时间</param>
        /// <param name="end">终止时间</param>
        /// <param name="time">保留</param>
        /// <returns></returns>
        public static MatrixPlayBack[] LoadPlayBackServerFile(DataTable dt, int id, string place, string type, string begin, string end, DateTime time)
        {
            MatrixPlayBack[] Video = new MatrixPlayBack[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A fresh document per row, so each search sends exactly one Searchitem with that
                // row's channel and NRU.
                XmlDocument xml = new XmlDocument();
                XmlElement rootup = xml.CreateElement("SearchCondition");

                /// 组织搜索条件XML
                XmlElement strup = xml.CreateElement("Searchitem");
                strup.SetAttribute("place", place);
                strup.SetAttribute("type", type);
                strup.SetAttribute("begin", begin.ToString());
                strup.SetAttribute("end", end.ToString());
                strup.SetAttribute("source", "\\");

                //从视频列表赛选出和通道相同的录像文件
                DataRow dr = dt.Rows[i];
                XmlElement oidup = xml.CreateElement("OID");
                oidup.SetAttribute("choid", dr["channel"].ToString());
                strup.AppendChild(oidup);

                XmlElement OidNru = xml.CreateElement("NRU");
                OidNru.SetAttribute("oidNru", dr["NRU"].ToString());
                strup.AppendChild(OidNru);

                rootup.AppendChild(strup);
                xml.AppendChild(rootup);

                // StringToHGlobalAnsi allocates unmanaged memory that must be freed with
                // Marshal.FreeHGlobal. The search request is passed to the native call through
                // this pointer.
                IntPtr xmlToC = Marshal.StringToHGlobalAnsi(xml.InnerXml);

                string OidInfo = null;
                IntPtr playHandle = IntPtr.Zero;
                // nru and Oid are filled before the search, so a row whose search returns nothing
                // still reports which channel it stands for.
                Video[i].nru = dr["NRU"].ToString();
                Video[i].Oid = dr["channel"].ToString();

                Video[i].PlayHandle = "";
                Video[i].Sequence = "";
                // The row index i is used as the search id, and any earlier search under that id
                // is stopped before the new one starts.
                int t = Altato_Client_Para.Altato_StopStreamSearch(InitializaClientPara.IntpLogin, i);
                if (Altato_Client_Para.Altato_StartStreamSearch(InitializaClientPara.IntpLogin, i, xmlToC, ref playHandle) != DataDefine.Success)
                {
                }

                // The reply is copied into a managed string before Altato_ReleaseXML frees the
                // native buffer. Reading playHandle after the release would read freed memory.
                OidInfo = Marshal.PtrToStringAnsi(playHandle);
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, playHandle);
                XmlDocument xmldoc = new XmlDocument();
                // PtrToStringAnsi returns null for IntPtr.Zero, so a null reply skips parsing and
                // leaves Item unset.
                if (OidInfo != null)
                {
                    xmldoc.XmlResolver = null;
                    xmldoc.LoadXml(FormatString.FormatGB2312ToUTF8(OidInfo));
                    // Only VideoInfo elements are read, wherever they sit in the reply. If there
                    // are none, Item stays null, and isHaveVideo counts that as no recording.
                    XmlNodeList xmlnode = xmldoc.GetElementsByTagName("VideoInfo");
                    if (xmlnode.Count > 0)
                    {
                        MatrixVideoInfo[] value = new MatrixVideoInfo[xmlnode.Count];
                        for (int j = 0; j < xmlnode.Count; j++)
                        {
                            XmlNode node = xmlnode[j];
                            // Begin and end must be integer text; Convert.ToInt64 throws
                            // FormatException otherwise.
                            value[j].RecordBegin = Convert.ToInt64(node.Attributes["record_begin"].Value);
                            value[j].RecordEnd = Convert.ToInt64(node.Attributes["record_end"].Value);
                            value[j].RecordSize = node.Attributes["record_size"].Value;
                            // The fixed replay prefix goes before the file name here.
                            // Handlexmlfileslist later puts this entry's nru in front of it, so
                            // the final name reads nru, prefix, record_name.
                            value[j].PlayName = "\\\\replay=" + node.Attributes["record_name"].Value;
                            value[j].FileName = node.Attributes["record_name"].Value;
                            value[j].Isplay = false;
                            value[j].JumpPos = 0;
                            value[j].IsHistory = false;
                        }
                        Video[i].Item = value;
                    }
                }

            }

            return Video;
        }

        /// <summary>
        /// 将查询返回的XML 915 设备录像文件封装成MatrixPlayBack（文件内容包括 playhandle ， sequence ，文件数量 ）
        /// </summary>
        /// <param name="list">用于存储 通道OId</param>
        /// <param name="id">基本信息</param>
        /// <param name="place">查询的发送者</param>
        /// <param name="type">查询条件（N - 服务器所有录像   N 点开始时间之以后的 T - 选中时段录像 F - 点开始时间之前的录像）</param>
        /// <param name="begin">起始时间</param>
        /// <param name="end">终止时间</param>
        /// <param name="time">保留</param>
        /// <returns></returns>
        public static MatrixPlayBack[] LoadPlayBackDeviceFile(ArrayList list, int id, string place, string type, string begin, string end, DateTime time)
        {
            MatrixPlayBack[] Video = new MatrixPlayBack[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                XmlDocument xml = new XmlDocument();
                XmlElement rootup = xml.CreateElement("SearchCondition");

                /// 组织搜索条件XML
                XmlElement strup = xml.CreateElement("Searchitem");
                strup.SetAttribute("place", place);
                strup.SetAttribute("type", type);
                strup.SetAttribute("begin", begin.ToString());
                strup.SetAttribute("end", end.ToString());
                strup.SetAttribute("source", "\\");

                XmlElement oidup = xml.CreateElement("OID");

                // ToString is called on every list element, so a null entry throws
                // NullReferenceException.
                oidup.SetAttribute("choid", list[i].ToString());

                strup.AppendChild(oidup);

                XmlElement OidNru = xml.CreateElement("NRU");
                // An empty oidNru tells this search apart from the server search, which sends the
                // row's NRU.
                OidNru.SetAttribute("oidNru", "");
                strup.AppendChild(OidNru);

                rootup.AppendChild(strup);
                xml.AppendChild(rootup);

                IntPtr xmlToC = Marshal.StringToHGlobalAnsi(xml.InnerXml);

                string OidInfo = null;
                IntPtr playHandle = IntPtr.Zero;
                Video[i].nru = "";
                Video[i].Oid = list[i].ToString();

                Video[i].PlayHandle = "";
                Video[i].Sequence = "";


                // Search ids are shifted by 4 from the server version. Device entry 0 uses id 4,
                // so the two searches share ids only when a server search has more than four rows.
                int t = Altato_Client_Para.Altato_StopStreamSearch(InitializaClientPara.IntpLogin, i+4);

                if (Altato_Client_Para.Altato_StartStreamSearch(InitializaClientPara.IntpLogin, i+4, xmlToC, ref playHandle) != DataDefine.Success)
                {
                }

                OidInfo = Marshal.PtrToStringAnsi(playHandle);
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, playHandle);
                XmlDocument xmldoc = new XmlDocument();
                if (OidInfo != null)
                {
                    xmldoc.XmlResolver = null;
                    xmldoc.LoadXml(FormatString.FormatGB2312ToUTF8(OidInfo));
                    XmlNodeList xmlnode = xmldoc.GetElementsByTagName("VideoInfo");
                    if (xmlnode.Count > 0)
                    {
                        MatrixVideoInfo[] value = new MatrixVideoInfo[xmlnode.Count];
                        for (int j = 0; j < xmlnode.Count; j++)
                        {
                            XmlNode node = xmlnode[j];
                            value[j].RecordBegin = Convert.ToInt64(node.Attributes["record_begin"].Value);
                            value[j].RecordEnd = Convert.ToInt64(node.Attributes["record_end"].Value);
                            value[j].RecordSize = node.Attributes["record_size"].Value;
                            // The device's play path goes in front of the replay prefix. Because
                            // nru is empty here, Handlexmlfileslist passes this name on unchanged.
                            value[j].PlayName = FormatString.getDevicePlayPath(list[i].ToString()) + "\\\\replay=" + node.Attributes["record_name"].Value;
                            value[j].FileName = node.Attributes["record_name"].Value;
                            value[j].Isplay = false;
                            value[j].JumpPos = 0;
                            value[j].IsHistory = false;
                        }
                        Video[i].Item = value;
                    }
                }

            }

            return Video;
        }

        /// <summary>
        /// 判断用于回放的录像是否存在（存在一个制定的录像则返回true）
        /// </summary>
        /// <param name="video">回放文件数组</param>
        /// <returns></returns>
        public static bool isHaveVideo(MatrixPlayBack[] video)
        {
            // Returns true as soon as one element has a non-null Item. A null or empty array gives
            // false.
            bool Tname = false;
            if (video != null)
            {
                for (int i = 0; i < video.Length; i++)
                {
                    if (video[i].Item != null)
                    {
                        Tname = true;
                        break;
                    }
                }
            }
            return Tname;
        }

        /// <summary>
        ///  Handle XML-->929  录像播放区域号   待播放文件
        /// </summary>
        /// <param name="video">包含回放文件数组</param>
        /// <returns></returns>
        public static IntPtr Handlexmlfileslist(MatrixPlayBack[] video)
        {
            IntPtr pPtr = IntPtr.Zero;
            XmlDocument xmldoc = new XmlDocument();
            XmlDocument xmlUp = new XmlDocument();
            XmlElement xmlRoot = xmlUp.CreateElement("RecordFileInArea");
            xmlUp.AppendChild(xmlRoot);
            XmlElement xmlFileList = xmlUp.CreateElement("FileList");
            // Region id and pole are fixed at "1", so every list targets the same playback slot.
            xmlFileList.SetAttribute("rid", "1");
            xmlFileList.SetAttribute("pole", "1");
            xmlRoot.AppendChild(xmlFileList);
            if (video[0].Item.Length > 0)
            {
                for (int i = 0; i < video[0].Item.Length; i++)
                {
                    XmlElement xmlFileItem = xmlUp.CreateElement("FileItem");
                    xmlFileItem.SetAttribute("begin", video[0].Item[i].RecordBegin.ToString());
                    xmlFileItem.SetAttribute("end", video[0].Item[i].RecordEnd.ToString());
                    xmlFileItem.SetAttribute("size", video[0].Item[i].RecordSize.ToString());
                    // The nru prefix completes the name begun at load time; for device files the
                    // prefix is empty.
                    xmlFileItem.SetAttribute("name", video[0].nru + video[0].Item[i].PlayName.ToString());
                    xmlFileList.AppendChild(xmlFileItem);
                }
            }

            // The caller owns this HGlobal allocation and must free it with Marshal.FreeHGlobal
            // after passing it on.
            pPtr = Marshal.StringToHGlobalAnsi(xmlUp.InnerXml);

            return pPtr;
        }

        /// <summary>
        /// 处理配额信息，生成XML 格式的信息dgvWall
        /// </summary>
        /// <param name="matrixoid">窗口OID</param>
        /// <param name="dgv">上一个窗口的dgvWall</param>
        /// <param name="maxquota">当前解码器的配额总值</param>
        public static void HandleQuotatInfo(string matrixoid, DataGridView dgv, ref int maxquota)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("WallName", System.Type.GetType("System.String"));
            dt.Columns.Add("Quotas", System.Type.GetType("System.String"));

            XmlDocument xml = new XmlDocument();
            IntPtr response = IntPtr.Zero;
            // The reply pointer is released right after it is copied, whether or not the query
            // succeeded.
            HandleMatrixPanel.Altato_QueryWallQuota(matrixoid, ref response);
            String TempString = Marshal.PtrToStringAnsi(response);
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, response);
            if (TempString != null)
            {
                xml.XmlResolver = null;
                xml.LoadXml(FormatString.FormatGB2312ToUTF8(TempString));
                XmlNode TreeNode = InitializaClientData.GetXmlNodeByOid(matrixoid);//获取对应OID的XML节点信息
                XmlNodeList xmllist = xml.GetElementsByTagName("MatrixQuota");

                // The first MatrixQuota element must exist. If it does not, xmllist[0] is null and
                // this line throws. maxquota is set before the count check, so it is updated even
                // when no rows are produced.
                maxquota = int.Parse(xmllist[0].Attributes["maxquota"].Value);

                // Walls and quotas are paired by position only, so the i-th tree child takes the
                // i-th quota. When the counts differ, no rows are added and the grid shows an
                // empty table.
                if (xmllist[0].ChildNodes.Count == TreeNode.ChildNodes.Count)
                {
                    for (int i = 0; i < TreeNode.ChildNodes.Count; i++)
                    {
                        DataRow dr = dt.NewRow();
                        dr["WallName"] = TreeNode.ChildNodes[i].Attributes["name"].Value; ;
                        dr["Quotas"] = xmllist[0].ChildNodes[i].Attributes["quotas"].Value;

                        dt.Rows.Add(dr);
                    }
                }
                else
                {
                }
            }

            // A new table is bound on every call, including when the reply is null. In that case
            // the grid is emptied and maxquota keeps the caller's value.
            dgv.DataSource = dt;
        }
        /// <summary>
        /// 设置对应的配额XML 结构并存入servpoint 最后返回给服务器设置对应的XML信息
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        public static IntPtr SetWallQuotaXMlPoint(DataGridView dgv)
        {
            IntPtr servPoint = IntPtr.Zero;
            XmlDocument Xml = new XmlDocument();
            XmlDocument servpoint = new XmlDocument();
            XmlElement xmlRoot = servpoint.CreateElement("WallQuota");
            // maxquota carries the number of grid rows, not a sum of quotas, so three rows give
            // maxquota="3".
            xmlRoot.SetAttribute("maxquota", dgv.Rows.Count.ToString());
            servpoint.AppendChild(xmlRoot);

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                XmlElement xmlFileList = servpoint.CreateElement("Quotas");
                // Each row's "Quotas" cell becomes one Quotas element, in grid order; a null cell
                // value throws NullReferenceException.
                xmlFileList.SetAttribute("Quota", dgv.Rows[i].Cells["Quotas"].Value.ToString());
                xmlRoot.AppendChild(xmlFileList);
            }
            servPoint = Marshal.StringToHGlobalAnsi(servpoint.InnerXml);

            return servPoint;
        }

        /// <summary>
        /// 处理信息并选择对应的信息
        /// </summary>
        /// <param name="cbbVideoStandard"></param>
        /// <param name="Xml"></param>
        public static void HandleVideoStandard(ComboBox cbbVideoStandard, XmlDocument Xml)
        {
            // Without a Matrix element, the current selection is kept.
            XmlNodeList xmllist = Xml.GetElementsByTagName("Matrix");
            if (xmllist.Count == 0) return;

            // The attribute must hold the same numeric enum text that InitiaVideoStandardComboBox
            // uses as item IDs.
            string str = xmllist[0].Attributes["standard"].Value;//需要给矩阵设定的新的视频制式
            for (int i = 0; i < cbbVideoStandard.Items.Count; i++)//把设备的制式用下拉框中的选项显示出来
            {
                ListItem item = (ListItem)cbbVideoStandard.Items[i];
                // The loop goes through every item, so with duplicate IDs the last match wins. If
                // nothing matches, the selection is left unchanged.
                if (item.ID == str)
                {
                    cbbVideoStandard.SelectedIndex = i;
                }
            }
        }
    }
}
