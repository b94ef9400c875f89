/*
 * Static helpers for the main preview screen. They build WinForms trees from the client tree XML
 * held in InitializaClientPara.TreeXml and from group XML, turn native alarm replies into
 * DataTables, and keep the shared alert table InitializaClientPara.DtAlert. They also search the
 * PlayList panel array, fill the pan-tilt control combo boxes, and persist auxiliary-stream and
 * preview settings in config.ini. The strSplit array filled by LoadAuxiliaryStreamInfo and
 * rewritten by SaveAuxiliaryStreamInfo is what IsAuxiliaryStream checks while the trees are built,
 * so each node's AuxiliarStream flag is restored from the saved list.
 */
using System;
using System.Xml;
using System.Collections;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ALTATO.Utility;
using static ALTATO.BLL.Eng;
using ALTATO.Tools;
using AltatoKindType = ALTATO.Utility.DataDefine.AltatoKindType;
using PlayStatus = ALTATO.Utility.DataDefine.PlayStatus;
using AlarmStatus = ALTATO.Utility.DataDefine.AlarmStatus;

//此部分处理和主页面部分相关的XML数据
namespace ALTATO.BLL
{
    public class HandlePreviewXml
    {
        #region 处理菜单树
        /// <summary>
        /// 根据实时预览Xml生成菜单树，从下拉列表中取出企业节点
        /// </summary>
        /// <param name="tv"></param>
        public static TreeView XmltoPreViewList(TreeView tv, string[] strSplit)
        {
            TreeStruct AltatoTree= new TreeStruct();
            if (InitializaClientPara.TreeXml != null)
            {
                ArrayList MenuCorporationList = new ArrayList();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc = InitializaClientPara.TreeXml;

                // Starts at index 1, so the document's child node at index 0 is never read. The
                // first examined node (i == 1) gets "\\" as its parent flag, and later top-level
                // nodes use their own oid.
                for (int i = 1; i < xmlDoc.ChildNodes.Count; i++)
                {
                    TreeNode childNode = new TreeNode();

                    XmlNode XmlNode = xmlDoc.ChildNodes[i];
                    // int.Parse throws FormatException on a non-numeric kind, and a missing
                    // attribute gives a NullReferenceException; nodes of other kinds are skipped
                    // together with their whole subtree.
                    if ((int.Parse(XmlNode.Attributes["kind"].Value) <= 2) || XmlNode.Attributes["kind"].Value == AltatoKindType.AutoContent.ToString("d"))
                    {
                        if (i == 1)
                            AltatoTree.fFlag = "\\";
                        else
                            AltatoTree.fFlag = XmlNode.Attributes["oid"].Value;
                        AltatoTree.kind = XmlNode.Attributes["kind"].Value;
                        AltatoTree.type = XmlNode.Attributes["type"].Value;
                        AltatoTree.name = XmlNode.Attributes["name"].Value;
                        AltatoTree.oid = XmlNode.Attributes["oid"].Value;
                        AltatoTree.sn = (XmlNode.Attributes["sn"].Value);
                        // A kind "10" node is forced to status "1" instead of reading its status
                        // attribute.
                        if (XmlNode.Attributes["kind"].Value == "10")
                            AltatoTree.status = "1";
                        else
                            AltatoTree.status = XmlNode.Attributes["status"].Value;
                        // This XML spells the attribute "RightMask"; the group XML read below uses
                        // "rightMask", and XML attribute names are case sensitive.
                        AltatoTree.rightMask = Int32.Parse(XmlNode.Attributes["RightMask"].Value);
                        //根据该节点是否是辅码流对象，还原其状态
                        AltatoTree.AuxiliarStream = IsAuxiliaryStream(AltatoTree.oid, strSplit);
                        // The parent goes into the list before its descendants, which
                        // TransPreviewXML then appends in depth-first order.
                        MenuCorporationList.Add(AltatoTree);

                        TransPreviewXML(XmlNode, MenuCorporationList, strSplit);

                    }
                }
                if (MenuCorporationList.Count > 0)
                {

                    TreeSet hTrInfo = new TreeSet();
                    tv.Nodes.Clear();
                    // FillTreeView turns the flat list, linked through fFlag, into the root
                    // TreeNode. The three calls after it then work on the filled tree in order:
                    // node images, removal of children whose parent is 0, then expand-state
                    // handling.
                    tv.Nodes.Add(hTrInfo.FillTreeView(MenuCorporationList));


                    TreeNodeCollection tcl = tv.Nodes;
                    //给主节点添加图片

                    XmlToTree.GetNode(tcl);

                    //删除父节点是0的子节点
                    HandleCommonAttribute.DeleteFatherNoteInPreview(tcl);

                    //如果是大企业，且不能保存展开状态的，这里处理节点的展开状态
                    HandleCommonAttribute.HandleTreeExpandNote(tv);
                }
            }
            return tv;
        }

        /// <summary>
        /// 此方法用于生成一个分组的列表树
        /// </summary>
        /// <param name="xmlDoc">XmlDocument对象</param>
        /// <param name="tv">需要生成的树</param>
        public static TreeView XmltoGroupList(ref XmlDocument xmlDoc, TreeView tv, TreeView tvList, string[] strSplit)
        {
            XmlNodeList group = xmlDoc.GetElementsByTagName("group");
            foreach (XmlNode item in group)
            {
                if (item.ChildNodes.Count == 0)
                {
                    continue;
                }
                string groupname = item.Attributes["name"].Value;
                // In rotate-preview mode 2 the group name is cut before its last "(", e.g.
                // "Lobby(3)" becomes "Lobby". A name without "(" makes LastIndexOf return -1 and
                // Substring throws ArgumentOutOfRangeException.
                if (InitializaClientPara.iRotatePrevMode == 2)
                    groupname = groupname.Substring(0, groupname.LastIndexOf("("));
                TreeNode tn1 = tv.Nodes.Add(groupname, groupname);
                //增加图片提示
                tn1.SelectedImageIndex = 24;
                tn1.ImageIndex = 24;
                TreeStruct afNode = new TreeStruct();
                afNode.kind = item.Attributes["kind"].Value;
                afNode.type = item.Attributes["type"].Value;
                afNode.name = groupname;
                afNode.oid = item.Attributes["oid"].Value;
                afNode.sn = item.Attributes["sn"].Value;
                afNode.status = item.Attributes["status"].Value;
                // The Tag is kept on the group node so that later permission changes on child
                // nodes can update it.
                afNode.rightMask = Int32.Parse(item.Attributes["rightMask"].Value);
                //用于根据下级权限的变更，修改Group节点的权限，再影响到预览界面
                tn1.Tag = afNode;
                foreach (XmlNode node in item.ChildNodes)
                {
                    string oid = node.Attributes["oid"].Value;
                    int rightMask = 1023;
                    // Channels missing from the resource list (tvList) are left out of the group
                    // tree entirely.
                    TreeNode tnode = HandleClientPublicXml.FindNode(tvList.Nodes, oid);
                    if (tnode != null)
                    {
                        TreeStruct temp = (TreeStruct)tnode.Tag;
                        rightMask = temp.rightMask;
                    }
                    else
                    {
                        continue;
                    }
                        
                    //处理分组显示名字
                    string name = node.Attributes["name"].Value;
                    // Mode 1 trims the channel name instead of the group name, with the same "("
                    // requirement as above.
                    if (InitializaClientPara.iRotatePrevMode == 1)
                        name = name.Substring(0, name.LastIndexOf("("));
                    TreeStruct cfNode = new TreeStruct();
                    cfNode.kind = node.Attributes["kind"].Value;
                    cfNode.type = node.Attributes["type"].Value;
                    cfNode.name = name;
                    cfNode.oid = node.Attributes["oid"].Value;
                    cfNode.sn = node.Attributes["sn"].Value;
                    cfNode.rightMask = rightMask;
                    cfNode.AuxiliarStream = IsAuxiliaryStream(cfNode.oid, strSplit);
                    // The DVR oid is the channel oid up to its last "\\enc=" segment, e.g.
                    // "X\\enc=2" gives "X". An oid without that segment makes Substring throw.
                    string teststr = oid.Substring(0, oid.LastIndexOf("\\enc="));
                    string flag = "";
                    // Linear scan of every dvr element in TreeXml for each channel; the first
                    // match supplies the connection status.
                    foreach (XmlNode item1 in InitializaClientPara.TreeXml.GetElementsByTagName("dvr"))
                    {
                        if (item1.Attributes["oid"].Value == teststr)
                        {
                            flag = item1.Attributes["status"].Value;                           
                            break;
                        }
                    }
                    //处理图片
                    if (flag == "1")
                    {
                        TreeNode tn2 = tn1.Nodes.Add(name, name, 17);
                        tn2.SelectedImageIndex = 17;
                        cfNode.status = "1";
                        tn2.Tag = cfNode;
                    }
                    else
                    {
                        TreeNode tn2 = tn1.Nodes.Add(name, name, 33);
                        tn2.SelectedImageIndex = 33;
                        cfNode.status = "0";
                        tn2.Tag = cfNode;
                    }

                }
            }
            return tv;
        }

        /// <summary>
        /// 此方法用于生成一个分组的列表树
        /// </summary>
        /// <param name="xmlDoc">XmlDocument对象</param>
        /// <param name="tv">需要生成的树</param>
        public static TreeView XmltoGroupList(ref XmlDocument xmlDoc, TreeView tv, string[] strSplit)
        {          
            XmlNodeList groupnodes = xmlDoc.GetElementsByTagName("group");
            foreach (XmlNode groupnode in groupnodes)
            {
                TreeNode tnGroup = tv.Nodes.Add(groupnode.Attributes["name"].Value, groupnode.Attributes["name"].Value);
                //增加图片提示
                tnGroup.SelectedImageIndex = 24;
                tnGroup.ImageIndex = 24;
                TreeStruct afNode = new TreeStruct();
                afNode.kind = groupnode.Attributes["kind"].Value;
                afNode.type = groupnode.Attributes["type"].Value;
                afNode.name = groupnode.Attributes["name"].Value;
                afNode.oid = groupnode.Attributes["oid"].Value;
                afNode.sn = groupnode.Attributes["sn"].Value;
                afNode.status = groupnode.Attributes["status"].Value;
                afNode.rightMask = Int32.Parse(groupnode.Attributes["rightMask"].Value);
                //用于根据下级权限的变更，修改Group节点的权限，再影响到预览界面
                tnGroup.Tag = afNode;
                foreach (XmlNode node in groupnode.ChildNodes)
                {
                    TreeStruct cfNode = new TreeStruct();
                    cfNode.kind = node.Attributes["kind"].Value;
                    cfNode.type = node.Attributes["type"].Value;
                    cfNode.name = node.Attributes["name"].Value;
                    cfNode.oid = node.Attributes["oid"].Value;
                    cfNode.sn = node.Attributes["sn"].Value;
                    cfNode.status = node.Attributes["status"].Value;
                    cfNode.rightMask = Int32.Parse(node.Attributes["rightMask"].Value);
                    cfNode.AuxiliarStream = IsAuxiliaryStream(cfNode.oid, strSplit);
                    //根据当前DVR连接状态，给DVR的通道节点添加不同图片。
                    string teststr = node.Attributes["oid"].Value;
                    // Same DVR lookup as the other overload: the channel oid is cut at its last
                    // "\\enc=" and matched against dvr oids.
                    string tempstr = teststr.Substring(0, teststr.LastIndexOf("\\enc="));
                    string flag = "";
                    foreach (XmlNode item in InitializaClientPara.TreeXml.GetElementsByTagName("dvr"))
                    {
                        if (item.Attributes["oid"].Value == tempstr)
                        {
                            flag = item.Attributes["status"].Value;                           
                            break;
                        }
                    }
                    //处理图片
                    if (flag == "1")
                    {
                        TreeNode tn2 = tnGroup.Nodes.Add(node.Attributes["name"].Value, node.Attributes["name"].Value, 17);
                        //增加图片提示
                        tn2.SelectedImageIndex = 17;
                        tn2.Tag = cfNode;
                    }
                    else
                    {
                        TreeNode tn2 = tnGroup.Nodes.Add(node.Attributes["name"].Value, node.Attributes["name"].Value, 33);
                        //增加图片提示
                        tn2.SelectedImageIndex = 33;
                        tn2.Tag = cfNode;
                    }

                }
            }
            return tv;
        }

        /// <summary>
        /// 通道的XmlNode转为TreeStruct，放入菜单的Arraylist中
        /// </summary>
        /// <param name="Node">XmlNode</param>
        /// <param name="MenuCorporationList">菜单列表</param>
        private static void TransPreviewXML(XmlNode Node, ArrayList MenuCorporationList, string[] strSplit)
        {
            TreeStruct AltatoTree= new TreeStruct();
            foreach (XmlNode XmlNode in Node.ChildNodes)
            {//kind <= 2 || kind = 10(预览用的自动接入类型)
                // Children of kind above 2 other than 10 are skipped, and so is their whole
                // subtree, because the recursion below sits inside this branch.
                if (int.Parse(XmlNode.Attributes["kind"].Value) <= 2 || int.Parse(XmlNode.Attributes["kind"].Value) == 10)
                {
                    AltatoTree.kind = XmlNode.Attributes["kind"].Value;
                    AltatoTree.type = XmlNode.Attributes["type"].Value;
                    AltatoTree.name = XmlNode.Attributes["name"].Value;
                    AltatoTree.oid = XmlNode.Attributes["oid"].Value;
                    AltatoTree.fFlag = Node.Attributes["oid"].Value;
                    AltatoTree.sn = (XmlNode.Attributes["sn"].Value);
                    AltatoTree.AuxiliarStream = IsAuxiliaryStream(AltatoTree.oid, strSplit);
                    //增加功能：Kind为10的节点，用于实现多个类型混合的组，有相应的权限。将默认设置为状态正常
                    if (XmlNode.Attributes["kind"].Value == "10")
                        AltatoTree.status = "1";
                    else
                        AltatoTree.status = XmlNode.Attributes["status"].Value;
                    AltatoTree.rightMask = Int32.Parse(XmlNode.Attributes["RightMask"].Value);

                    // An auto-access node is only listed when its rightMask passes IsExistPurview
                    // with 6. Its children are still visited even when the node itself is left
                    // out.
                    if (XmlNode.Attributes["kind"].Value == AltatoKindType.AutoContent.ToString("d"))
                    {
                        if (HandleCommonAttribute.IsExistPurview(AltatoTree.rightMask, 6))
                        {
                            MenuCorporationList.Add(AltatoTree);
                        }
                    }
                    else
                    {
                        MenuCorporationList.Add(AltatoTree);
                    }

                    // Depth-first: a node's children are appended right after it, before its next
                    // sibling.
                    if (XmlNode.ChildNodes.Count > 0)
                    {
                        TransPreviewXML(XmlNode, MenuCorporationList, strSplit);
                    }
                }

            }
        }
        #endregion
        #region 报警联动
        /// <summary>
        /// Asks the native client for the alarm linkage of Process.src and returns one row per
        /// child of the first "params" element. That child's oid fills "enc", and sn, source,
        /// status and formatted time are copied from Process into every row.
        /// </summary>
        public static DataTable GetAlarmLinkageInfo(AlarmInfo Process)
        {
            IntPtr lpXML = IntPtr.Zero;
            string src = Process.src; //DVR设备
            // The native call returns XML through lpXML. That buffer is given back with
            // Altato_ReleaseXML at the end of this method.
            int error = Altato_Client_Para.Altato_GetAlarmLinkageInfo(InitializaClientPara.IntpLogin, src, ref lpXML);
            XmlDocument xmlDoc = new XmlDocument();
            // Marshal.PtrToStringAnsi returns null for IntPtr.Zero. In that case the document
            // stays empty and an empty table with the five columns is returned.
            string utfstring = Marshal.PtrToStringAnsi(lpXML);
            if (utfstring != null)
            {
                // The ANSI reply is converted by FormatGB2312ToUTF8 before parsing.
                xmlDoc.LoadXml(FormatString.FormatGB2312ToUTF8(utfstring));
            }
            #region 处理返回的报警联动XML
            DataTable alarmInfoDataTable = new DataTable();
            alarmInfoDataTable.Columns.Add("sn", System.Type.GetType("System.String"));
            alarmInfoDataTable.Columns.Add("Alarmsrc", System.Type.GetType("System.String"));
            alarmInfoDataTable.Columns.Add("enc", System.Type.GetType("System.String"));
            alarmInfoDataTable.Columns.Add("status", System.Type.GetType("System.String"));
            alarmInfoDataTable.Columns.Add("time", System.Type.GetType("System.String"));
            XmlNodeList AlarmLinkageInfo = xmlDoc.GetElementsByTagName("params");
            if (AlarmLinkageInfo.Count > 0)
            {
                XmlNode list = AlarmLinkageInfo[0];
                for (int i = 0; i < list.ChildNodes.Count; i++)
                {
                    DataRow drow = alarmInfoDataTable.NewRow();
                    drow["sn"] = Process.sn;
                    drow["Alarmsrc"] = Process.src;
                                   
                    // Each child must carry an "oid" attribute, otherwise this throws
                    // NullReferenceException.
                    drow["enc"] = list.ChildNodes[i].Attributes["oid"].Value;

                    drow["status"] = Process.status;
                    // Process.time is passed as a string to IntToTime, and the result is stored as
                    // text in the "time" column.
                    drow["time"] = FormatString.IntToTime(Process.time.ToString()).ToString();
                    alarmInfoDataTable.Rows.Add(drow);
                }
            }
            #endregion
            //释放内存
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, lpXML);
            return alarmInfoDataTable;
        }
        #endregion

        #region 检查是否存在播放和报警
        /// <summary>
        /// 检查是否已经播放过
        /// </summary>
        /// <param name="PlayListItems">播放分割面板数组</param>
        /// <param name="PreviewSrc">需要播放的源</param>
        /// <param name="index">返回位置索引</param>
        /// <returns>返回状态Bool</returns>
        public static bool CheckIsPlay(PlayList[] PlayListItems, string PreviewSrc, ref int index)
        {
            bool state = false;
            for (int i = 0; i < PlayListItems.Length; i++)
            {
                //如果是预览或是录像回放
                if ((PlayListItems[i].PreviewSrc == PreviewSrc 
                    || PlayListItems[i].AlertSrc == PreviewSrc) && PlayListItems[i].Previewid != null && PlayListItems[i].Previewid != ""&& PlayListItems[i].Status != PlayStatus.Exception)
                {
                    index = i;
                    state = true;
                    break;
                }
            }
            return state;
        }
        #endregion
        #region 报警取消
        /// <summary>
        /// Removes only the first DtAlert row whose Alarmsrc and enc both equal those of row;
        /// further duplicates stay in the table.
        /// </summary>
        public static void HandleCancelAlertDataTable(DataRow row)
        {
            if (InitializaClientPara.DtAlert.Rows.Count > 0)
            {
                for (int i = 0; i < InitializaClientPara.DtAlert.Rows.Count; i++)
                {
                    if (row["Alarmsrc"].ToString() == InitializaClientPara.DtAlert.Rows[i]["Alarmsrc"].ToString()
                        && row["enc"].ToString() == InitializaClientPara.DtAlert.Rows[i]["enc"].ToString())
                    {
                        InitializaClientPara.DtAlert.Rows.RemoveAt(i);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 从报警dataTable中删除节点
        /// </summary>
        /// <param name="StrEnc">字符串的报警源</param>
        public static void HandleCancelAlertDataTable(string StrEnc)
        {
            if (InitializaClientPara.DtAlert.Rows.Count > 0)
            {
                for (int i = 0; i < InitializaClientPara.DtAlert.Rows.Count; i++)
                {
                    if (InitializaClientPara.DtAlert.Rows[i]["enc"].ToString() == StrEnc)
                    {
                        InitializaClientPara.DtAlert.Rows.RemoveAt(i);
                        // Steps back after RemoveAt because the following row has shifted into
                        // index i. Example: rows [A, A, B] with StrEnc A removes index 0, rechecks
                        // index 0 and removes it, leaving [B].
                        i--;
                    }
                }
            }

        }

        /// <summary>
        /// True when any DtAlert row's enc equals enc exactly; an empty table gives false.
        /// </summary>
        public static bool CheckIsHaveEncInList(string enc)
        {
            bool state = false;
            if (InitializaClientPara.DtAlert.Rows.Count > 0)
            {
                for (int i = 0; i < InitializaClientPara.DtAlert.Rows.Count; i++)
                {
                    if (enc == InitializaClientPara.DtAlert.Rows[i]["enc"].ToString())
                    {
                        state = true;
                        break;
                    }
                }
            }
            return state;
        }

        /// <summary>
        /// Same test as the one-argument overload: true on the first DtAlert row whose enc equals
        /// enc, whatever iCount is.
        /// </summary>
        public static bool CheckIsHaveEncInList(string enc, int iCount)
        {
            bool state = false;
            if (InitializaClientPara.DtAlert.Rows.Count > 0)
            {
                for (int i = 0; i < InitializaClientPara.DtAlert.Rows.Count; i++)
                {
                    if (enc == InitializaClientPara.DtAlert.Rows[i]["enc"].ToString())
                    {
                        state = true;
                        break;
                    }
                }
            }
            return state;
        }
        /// <summary>
        /// 检查alarmList是否可以显示报警按钮状态
        /// </summary>
        public static bool IsHaveAlertList()
        {
            bool state = false;
            for (int i = 0; i < InitializaClientPara.DtAlert.Rows.Count; i++)
            {
                DataRow dRow=InitializaClientPara.DtAlert.Rows[i];
                if (dRow["status"].ToString() == "1")
                {
                    state = true;
                    break;
                }
            }
            return state;
        }

        /// <summary>
        /// 生成手动结束报警的xml
        /// <XmlDocument><ManualAlarm><AlarmSNS sns=""></AlarmSNS></ManualAlarm></XmlDocument>
        /// </summary>
        public static IntPtr HandleManualEndAlarm(string sn)
        {
            IntPtr StrAlarmXML = IntPtr.Zero;
            XmlDocument doc = new XmlDocument();
            XmlElement parentNode = doc.CreateElement("ManualAlarm");
            doc.AppendChild(parentNode);
            //如果传过来的sn是空的，则发送整个datatable中的sn;
            if (sn == "")
            {
                for (int i = 0; i < InitializaClientPara.DtAlert.Rows.Count; i++)
                {
                    DataRow dRow = InitializaClientPara.DtAlert.Rows[i];
                    if (dRow["status"].ToString() == "1")
                    {
                        XmlElement Node = doc.CreateElement("AlarmSNS");
                        Node.SetAttribute("sns", dRow["sn"].ToString());
                        parentNode.AppendChild(Node);
                    }
                }
            }
            else
            {
                for (int i = 0; i < InitializaClientPara.DtAlert.Rows.Count; i++)
                {
                    DataRow dRow = InitializaClientPara.DtAlert.Rows[i];
                    if (dRow["status"].ToString() == AlarmStatus.save.ToString("d") && dRow["sn"].ToString() == sn)
                    {
                        XmlElement Node = doc.CreateElement("AlarmSNS");
                        Node.SetAttribute("sns", dRow["sn"].ToString());
                        parentNode.AppendChild(Node);
                    }
                }
            }
            // StringToHGlobalAnsi allocates unmanaged memory that this method does not free; the
            // caller owns the pointer and has to release it with Marshal.FreeHGlobal once the
            // native side is done with it.
            StrAlarmXML = Marshal.StringToHGlobalAnsi(doc.InnerXml);

            return StrAlarmXML;
        }
        #endregion

        #region 关于预览播放
        /// <summary>
        /// 判断是否有模式为非播放状态的窗口
        /// </summary>
        public static bool IsHaveNoPlayPanel(PlayList[] PlayListItems, ref int index)
        {
            bool status = false;
            for (int i = 0; i < PlayListItems.Length; i++)
            {
                if (PlayListItems[i].Status == PlayStatus.Straight)
                {
                    status = true;
                    index = i + 1;
                    break;
                }
            }
            return status;
        }

        /// <summary>
        /// 判断是否有预览状态的窗口
        /// </summary>
        public static bool IsHavePreviewPanel(PlayList[] PlayListItems, ref int index)
        {
            //从第一个窗格（通道）开始查找
            bool status = false;
            for (int i = 0; i < PlayListItems.Length; i++)
            {
                if (PlayListItems[i].Status == PlayStatus.Preview)
                {
                    status = true;
                    index = i + 1;
                    break;
                }
            }
            return status;
        }
        /// <summary>
        /// 判断是否是报警状态的窗口
        /// </summary>
        public static bool IsAlertPreviewPanel(PlayList[] PlayListItems, ref int index, ref PlayStatus Status, string enc)
        {
            bool state = false;
            for (int i = 0; i < PlayListItems.Length; i++)
            {
                if (PlayListItems[i].AlertSrc == enc)
                {
                    state = true;
                    index = i + 1;
                    Status = PlayListItems[i].Status;
                    break;
                }
            }
            return state;
        }
        /// <summary>
        /// Finds the first panel whose PreviewSrc equals enc; it does not check status or
        /// Previewid, unlike CheckIsPlay, and index is 1-based.
        /// </summary>
        public static bool IsPreviewPanel(PlayList[] PlayListItems, ref int index, string enc)
        {
            bool state = false;
            for (int i = 0; i < PlayListItems.Length; i++)
            {
                //预览
                if (PlayListItems[i].PreviewSrc == enc)
                {
                    state = true;
                    index = i + 1;
                    break;
                }
            }
            return state;
        }
        #endregion
        #region 点击报警输出  开关量
        /// <summary>
        /// 获取开关量输出的状态
        /// </summary>
        public static DataTable GetAlarmOutPutStatus(TreeNode Node)
        {
            TreeStruct Antstree = (TreeStruct)Node.Tag;
            IntPtr lpXML = IntPtr.Zero;
            XmlDocument doc = new XmlDocument();
            // As in GetAlarmLinkageInfo, a null reply leaves the document empty and yields an
            // empty four-column table; the buffer is released after parsing.
            int ret = Altato_Client_Para.Altato_GetAlarmOutState(InitializaClientPara.IntpLogin, Antstree.oid, ref lpXML);
            string utfstring = Marshal.PtrToStringAnsi(lpXML);
            if (utfstring != null)
            {
                doc.LoadXml(FormatString.FormatGB2312ToUTF8(utfstring));
            }
            DataTable alarmOutputStatusTable = new DataTable();
            alarmOutputStatusTable.Columns.Add("index", System.Type.GetType("System.String"));
            alarmOutputStatusTable.Columns.Add("OutState", System.Type.GetType("System.String"));
            alarmOutputStatusTable.Columns.Add("OutStateName", System.Type.GetType("System.String"));
            alarmOutputStatusTable.Columns.Add("Oid", System.Type.GetType("System.String"));
            XmlNodeList AlarmOutputState = doc.GetElementsByTagName("AlarmOutState");
            if (AlarmOutputState.Count > 0)
            {
                XmlNode list = AlarmOutputState[0];
                for (int i = 0; i < list.ChildNodes.Count; i++)
                {
                    DataRow drow = alarmOutputStatusTable.NewRow();
                    // index is the 0-based child position, while the display name and oid use
                    // position + 1. For example, the third child gives index 2, the name text from
                    // Show1 followed by "3", and oid "<device oid>\\almout=3".
                    drow["index"] = i;
                    drow["OutState"] = list.ChildNodes[i].Attributes["state"].Value;
                    drow["OutStateName"] = Ini.IniReadvalue("HandlePreviewXml", "Show1") + (i + 1).ToString();
                    drow["Oid"] = Antstree.oid + "\\almout=" + (i + 1).ToString();
                    alarmOutputStatusTable.Rows.Add(drow);
                }
            }
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, lpXML);
            return alarmOutputStatusTable;
        }
        #endregion

        #region 动态初始化云台控制面板
        /// <summary>
        /// 巡航速度 1-10
        /// </summary>
        /// <param name="cbbType">需要初始化的控件</param>
        public static void InitiaCbbSpeedComboBox(ComboBox cbbType)
        {
            cbbType.Items.Clear();
            for (int i = 1; i <= 10; i++)
            {
                cbbType.Items.Add(new ListItem(i.ToString(), i.ToString()));
            }
            cbbType.SelectedIndex = 4;
        }

        /// <summary>
        /// 特殊功能
        /// </summary>
        /// <param name="cbbType">需要初始化的控件</param>
        public static void InitiaCbbPOWERComboBox(ComboBox cbbType)
        {
            cbbType.Items.Clear();
            cbbType.Items.Add(new ListItem("", Ini.IniReadvalue("HandlePreviewXml", "Show2")));
            cbbType.Items.Add(new ListItem(Cammer.WIPER.ToString("d"), Ini.IniReadvalue("HandlePreviewXml", "Show3")));
            cbbType.Items.Add(new ListItem(Cammer.FILTER.ToString("d"), Ini.IniReadvalue("HandlePreviewXml", "Show4")));
            cbbType.Items.Add(new ListItem(Cammer.WATER.ToString("d"), Ini.IniReadvalue("HandlePreviewXml", "Show5")));
            cbbType.Items.Add(new ListItem(Cammer.LIGHT.ToString("d"), Ini.IniReadvalue("HandlePreviewXml", "Show6")));
            cbbType.Items.Add(new ListItem(Cammer.BLOW.ToString("d"), Ini.IniReadvalue("HandlePreviewXml", "Show7")));
            cbbType.Items.Add(new ListItem(Cammer.HOT.ToString("d"), Ini.IniReadvalue("HandlePreviewXml", "Show8")));
            cbbType.Items.Add(new ListItem(Cammer.PULSE.ToString("d"), Ini.IniReadvalue("HandlePreviewXml", "Show9")));
            cbbType.SelectedIndex = 0;
        }

        /// <summary>
        /// 预置点
        /// </summary>
        /// <param name="cbbType">需要初始化的控件</param>
        public static void InitiaCbbVIEWPORTComboBox(ComboBox cbbType, System.Windows.Forms.DataGridView dgv1)
        { 
            cbbType.Items.Clear();
            cbbType.Items.Add(new ListItem("", Ini.IniReadvalue("HandlePreviewXml", "Show2")));
            for (int i = 1; i <= 128; i++)
            {
                string text = dgv1.Rows[i-1].Cells[1].Value.ToString();
                if(text!="")
                    cbbType.Items.Add(new ListItem(i.ToString(), text));
                else
                    cbbType.Items.Add(new ListItem(i.ToString(), Ini.IniReadvalue("HandlePreviewXml", "show10") + i.ToString()));
            }
            cbbType.SelectedIndex = 0;
        }
        /// <summary>
        ///  1-16
        /// </summary>
        /// <param name="cbbType">需要初始化的控件</param>
        public static void InnitiacbbPATROComboBox(ComboBox cbbType)
        {
            cbbType.Items.Clear();
            cbbType.Items.Add(new ListItem("", Ini.IniReadvalue("HandlePreviewXml", "Show2")));
            for (int i = 1; i <= 16; i++)
            {
                cbbType.Items.Add(new ListItem(i.ToString(), i.ToString()));
            }
            cbbType.SelectedIndex = 0;
        }

        /// <summary>
        /// 本地巡航速度 1-10
        /// </summary>
        /// <param name="cbbType"></param>
        public static void InnitiacbbPATROSpeedComboBox(ComboBox cbbType)
        {
            cbbType.Items.Clear();
            cbbType.Items.Add(new ListItem("", Ini.IniReadvalue("HandlePreviewXml", "Show2")));
            for (int i = 1; i <= 10; i++)
            {
                cbbType.Items.Add(new ListItem(i.ToString(), i.ToString()));
            }
            cbbType.SelectedIndex = 0;
        }

        /// <summary>
        /// 快速定位  1.。。
        /// </summary>
        /// <param name="cbbType">需要赋值的控件</param>
        public static void InitiaCbbAddressComboBox(ComboBox cbbType)
        {
            cbbType.Items.Clear();
            cbbType.Items.Add(new ListItem("", Ini.IniReadvalue("HandlePreviewXml", "Show2")));
            for (int i = 1; i <= 128; i++)
            {
                cbbType.Items.Add(new ListItem(i.ToString(), i.ToString()));
            }
            cbbType.SelectedIndex = 0;
        }
        #endregion
        #region 解码器双击视频到轨迹的逻辑
        /// <summary>
        /// 给预览布局窗口计数再处理
        /// </summary>
        /// <param name="count">原始数量</param>
        /// <returns>处理后数量</returns>
        public static int GetCount(int count)
        {
            if (count < 1) return  1;
            if (count < 4) return 4;
            if (count < 6) return 6;
            if (count < 8) return 8;
            if (count < 9) return  9;
            if (count < 10) return 10;
            if (count < 13) return 13;
            if (count < 16) return 16;
            if (count < 36) return 36;
            if (count < 64) return 64;
            return 16; 
        }

        /// <summary>
        /// Rounds up to the smallest layout size not below count: 4 gives 4, 5 gives 6, 64 gives
        /// 64. Counts of 1 or less give 1, and anything above 64 gives 16.
        /// </summary>
        public static int GetCount1(int count)
        {
            if (count <= 1) return 1;
            if (count <= 4) return 4;
            if (count <= 6) return 6;
            if (count <= 8) return 8;
            if (count <= 9) return 9;
            if (count <= 10) return 10;
            if (count <= 13) return 13;
            if (count <= 16) return 16;
            if (count <= 36) return 36;
            if (count <=64) return 64;
            return 16;
        }

        /// <summary>
        /// 解码器截取单击窗口的序号
        /// </summary>
        /// <param name="plName">点击窗口名 plName为pl0,pl1,pl2之类</param>
        /// <returns>返回点击到第几个窗口</returns>
        public static int GetPanelSequence(string plName)
        {
            return Convert.ToInt32(plName.Substring(2, plName.Length-2)) - 1;
        }

        /// <summary>
        /// 判断是否需要轨迹
        /// </summary>
        /// <param name="PlayListItems">窗口数组</param>
        /// <param name="PlName">点击窗口名</param>
        public static bool IsTrack(PlayList[] PlayListItems, string PlName)
        {
            bool is_track = false;
            int index = GetPanelSequence(PlName);
            //一次只能显示一个轨迹，所以取first方缺省值
            if (PlayListItems[index].PreviewSrc != null && PlayListItems[index].PreviewSrc.Length > 0)
            {
                is_track = PlayListItems[index].IsTrack;
            }
            return is_track;
        }

        /// <summary>
        /// 点击窗口后处理是否轨迹的数据
        /// </summary>
        /// <param name="PlayListItems">窗口数组</param>
        /// <param name="PlName">点击窗口名</param>
        /// <param name="bl">点击窗口的解码器轨迹状态</param>
        public static void HandleTrackStatus(PlayList[] PlayListItems, string PlName, bool bl)
        {
            int index = GetPanelSequence(PlName);
            //一次只能显示一个轨迹，所以取first方缺省值
            if (PlayListItems[index].PreviewSrc != null && PlayListItems[index].PreviewSrc.Length > 0)
            {
                PlayListItems[index].IsTrack = bl;
            }
        }
        #endregion
        #region 计数已经播放的视频窗口
        /// <summary>
        /// 计数已经播放的窗口数的方法
        /// </summary>
        /// <param name="PlayListItems">窗口数组</param>
        /// <returns>返回的计数</returns>
        public static int GetHavePlayPanelCount(PlayList[] PlayListItems)
        {
            int count = 0;
            foreach (PlayList item in PlayListItems)
            {
                //不为空窗口
                if (item.Status != PlayStatus.Straight)
                {
                    count++;
                }
            }
            return count;
        }
        #endregion

        #region 处理辅码流

        /// <summary>
        /// 加载辅码流的信息
        /// </summary>
        public static void LoadAuxiliaryStreamInfo(ref string[] strSplit,ref string[] strSplitGroup,ref int PanelCount, ref string[] encStrSplit,ref int PreviewRatio)
        {            
            string iniPath = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
            IniFiles ini = new IniFiles(iniPath);
            string tmpRatioVel = ini.IniReadvalue("SettingDialog", "PreviewRatio");
            if (tmpRatioVel != "")
            {
                PreviewRatio = int.Parse(tmpRatioVel);
            }
            string strTemp = ini.IniReadvalue("AuxiliaryStream", "Content");

            if (strTemp != "")
                strSplit = strTemp.Split(',');

            string strTempGroup = ini.IniReadvalue("AuxiliaryStreamGroup", "Content");

            if (strTempGroup != "")
                strSplitGroup = strTempGroup.Split(',');


            //初始化预览用的界面，初始化预览窗口的份数
            //加到该方法中，统一处理，使该方法成为一个小型工具方法。处理UI部分跟业务类的耦合。

            if (InitializaClientPara.IsLoadingPreview != 0)
            {
                string strTempPanelCount = ini.IniReadvalue("SettingDialog", "PanelCount");
                if (strTempPanelCount != "")
                {
                    PanelCount = int.Parse(strTempPanelCount);
                    InitializaClientPara.iPanelCount = PanelCount;
                }
                
                string strTempEncStr = ini.IniReadvalue("SettingDialog", "Encstr");
                if (strTempEncStr != "")
                    encStrSplit = strTempEncStr.Split(',');
            }


        }

        /// <summary>
        /// 判断是否是辅码流
        /// </summary>
        /// <param name="oid">通道的OID</param>
        /// <param name="strSplit">辅码流分割数组，包含在ini文件中保存的辅码流信息</param>
        public static bool IsAuxiliaryStream(string oid, string[] strSplit)
        {
            bool isAuxiliaryStream = false;
            if (strSplit == null)
                return isAuxiliaryStream;
            foreach (string temp in strSplit)
            {
                if (temp.EndsWith(oid))
                {
                    isAuxiliaryStream = true;
                    break;
                }
            }
            return isAuxiliaryStream;
        }

        /// <summary>
        /// 保存辅码流信息
        /// </summary>
        /// <param name="tc">资源树的节点列表</param>
        public static void SaveAuxiliaryStreamInfo(TreeNodeCollection tc,ref string[] strSplit,string strIniItem)
        {
            //1.调用方法取得辅码流字符串
            string tempStr = "";
            GetAuxiliaryString(ref tempStr, tc);
            //2.取得后将该字符串保存到配置文件中
            if (tempStr.Length > 0)
            {
                // GetAuxiliaryString leaves a trailing comma, so "a,b," becomes "a,b" before
                // splitting. An empty result sets strSplit to null and writes an empty Content
                // value.
                tempStr = tempStr.Substring(0, tempStr.LastIndexOf(","));
                strSplit = tempStr.Split(',');
            }
            else
                strSplit = null;
            string iniPath = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
            IniFiles ini = new IniFiles(iniPath);
            ini.IniWritevalue(strIniItem, "Content", tempStr);
        }

        /// <summary>
        /// 将辅码流的字符串取出来
        /// </summary>
        private static void GetAuxiliaryString(ref string str, TreeNodeCollection tc)
        {
            foreach (TreeNode node in tc)
            {
                TreeStruct af = (TreeStruct)node.Tag;
                if (af.kind == AltatoKindType.AutoContent.ToString("d"))
                {
                    if (af.AuxiliarStream)
                        str += af.oid + ",";
                }
                if (node.Nodes.Count > 0)
                    GetAuxiliaryString(ref str, node.Nodes);
            }
        }

        /// <summary>
        /// 当勾选树层次中，设置是否启用全部辅码流的选项时，会调用该方法。
        /// 将所有Tag中，kind=10的节点的AuxiliarStream设置为传入的相应的值
        /// </summary>
        public static void HandleAllNoteStream(bool isAuxiliaryStream, TreeNodeCollection tc)
        {
            foreach (TreeNode node in tc)
            {
                TreeStruct af = (TreeStruct)node.Tag;
                if (af.kind == AltatoKindType.AutoContent.ToString("d"))
                {
                    af.AuxiliarStream = isAuxiliaryStream;
                    // The changed TreeStruct is assigned back to Tag, so the node carries the new
                    // flag.
                    node.Tag = af;
                }
                if (node.Nodes.Count > 0)
                    HandleAllNoteStream(isAuxiliaryStream, node.Nodes);
            }
        }
        #region 保存预览的信息

        /// <summary>
        /// Persists the preview channel list, panel count and auto-preview type, but only while
        /// IsLoadingPreview is non-zero. Once a call stores 0, later calls write nothing.
        /// </summary>
        public static void SavePreviewInfo(string str,int count,int iAutoPreviewType)
        {
            //进行初始化判断
            if (InitializaClientPara.IsLoadingPreview != 0)
            {
                string iniPath = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
                IniFiles ini = new IniFiles(iniPath);
 
                    // str is expected to end with a comma, e.g. "a,b," becomes "a,b". A non-empty
                    // str with no comma makes Substring throw.
                    if (str.Length > 0)
                        str = str.Substring(0, str.LastIndexOf(","));
                    ini.IniWritevalue("SettingDialog", "EncStr", str);

                    ini.IniWritevalue("SettingDialog", "PanelCount", count.ToString());
                    // The ini value is written first, and the in-memory flag is updated right
                    // after, so both agree after the call.
                    ini.IniWritevalue("SettingDialog", "IsLoadingPreview", iAutoPreviewType.ToString());
                    InitializaClientPara.IsLoadingPreview = iAutoPreviewType;

            }
        }
        #endregion
        #endregion
    }
}
