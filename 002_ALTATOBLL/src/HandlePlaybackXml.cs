/*
 * Turns the cached device tree XML in InitializaClientPara.TreeXml and the replies of the native
 * client into data for the playback screen. That data is a preview TreeView, combo box items,
 * NRU-to-channel tables, search-condition XML, and arrays of PlayBack records holding VideoInfo
 * files. Native calls use the login handle InitializaClientPara.IntpLogin; each reply pointer is
 * copied to an ANSI string, released with Altato_ReleaseXML, then run through FormatGB2312ToUTF8
 * and parsed. InitiaNRUTree yields one row per channel, with NRU "-1" where none matched, which is
 * the shape LoadServerFileVideo checks for. The other helpers query or reset those PlayBack arrays
 * and the shared InitializaClientPara.PlayBackItem list, matched to panels by control Name.
 */
using System;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using System.Collections;
using ALTATO.Utility; 
using ALTATO.Tools;
using System.Runtime.InteropServices;
using System.Drawing;


namespace ALTATO.BLL
{
    /// <summary>
    /// All members are static, so the only state kept between calls is the Return field plus
    /// whatever lives in InitializaClientPara.
    /// </summary>
    public class HandlePlaybackXml
    {
         /// <summary>
         /// Result flag shared by PanalIsPlayBack and PanalIsCutVideo; each sets it to false before
         /// scanning, so it only reflects the latest of those calls.
         /// </summary>
         static private Boolean Return = false;

        #region 初始化左侧设备树当前权限显示
        /// <summary>
        /// 转换xml给设备预览左侧树控件赋值
        /// </summary>
        /// <param name="tv"></param>
        /// <returns></returns>
        public static TreeView XmltoPreViewList(TreeView tv)
        {

            // When no tree XML has been loaded nothing is built, and tv comes back unchanged with
            // whatever nodes it already had.
            if (InitializaClientPara.TreeXml != null)
            {

                TreeStruct ParentNode;

                // Flat list of TreeStruct records in document order, each parent added before its
                // children, later handed to TreeSet.FillTreeView in one call.
                ArrayList MenuCorporationList = new ArrayList();

                XmlDocument xmlSaxImport = new XmlDocument();
                
                xmlSaxImport = InitializaClientPara.TreeXml;

                // Scanning starts at child index 1, so the document's first child node is never
                // considered as a device.
                for(int i=1; i < xmlSaxImport.ChildNodes.Count; i++)
                {
                    TreeNode tn = new TreeNode();
                
                    XmlNode xn = xmlSaxImport.ChildNodes[i];

                    // Only kinds up to 2 and the matrix kind enter the tree; any other top-level
                    // node is skipped together with its whole subtree. The kind attribute must
                    // parse as an integer or int.Parse throws.
                    if (int.Parse(xn.Attributes["kind"].Value) <= 2 || xn.Attributes["kind"].Value==Convert.ToString((int)DataDefine.AltatoKindType.ALTATO_KIND_MATRIX))
                    {
                        // The node at index 1 gets a backslash as fFlag, later top-level nodes get
                        // their own oid, and children get their parent's oid in TransPreviewXML.
                        if (i == 1)
                            ParentNode.fFlag = @"\";
                        else
                            ParentNode.fFlag = xn.Attributes["oid"].Value;

                        ParentNode.kind = xn.Attributes["kind"].Value;
                        ParentNode.type = xn.Attributes["type"].Value;
                        ParentNode.name = xn.Attributes["name"].Value;
                        ParentNode.oid = xn.Attributes["oid"].Value;
                        ParentNode.sn = xn.Attributes["sn"].Value;
                        // Kind "10" is given status "1" without reading a status attribute; every
                        // other kind must carry status, and every node needs an integer RightMask.
                        if (xn.Attributes["kind"].Value == "10")
                            ParentNode.status = "1";
                        else
                            ParentNode.status = xn.Attributes["status"].Value;
                        ParentNode.rightMask = int.Parse(xn.Attributes["RightMask"].Value);
                        ParentNode.AuxiliarStream = false;

                        // TreeStruct is filled without new, so it is a value type and the
                        // ArrayList keeps a boxed copy of its fields as they stand at this point.
                        MenuCorporationList.Add(ParentNode);

                        // A top-level matrix node is added without the preview-permission test
                        // that TransPreviewXML applies to matrix children.
                        TransPreviewXML(xn, MenuCorporationList);
                    }
                }

                // With no qualifying nodes the existing tree is left as it is instead of being
                // cleared.
                if (MenuCorporationList.Count > 0)
                {

                    TreeSet ts = new TreeSet();
                    // Old nodes are removed before the single root returned by FillTreeView is
                    // added, and the three HandleCommonAttribute passes then run on that fresh
                    // collection in this order.
                    tv.Nodes.Clear();
                    tv.Nodes.Add(ts.FillTreeView(MenuCorporationList));
                    TreeNodeCollection m_Tree = tv.Nodes;

                    HandleCommonAttribute.GetNode(m_Tree);
                    HandleCommonAttribute.DeleteFatherNote(m_Tree);
                    HandleCommonAttribute.HandleTreeExpandNote(tv);                     
                
                }
            }
            return tv;
        }
        /// <summary>
        /// 递归转换树结构
        /// </summary>
        /// <param name="Node"></param>
        /// <param name="MenuCorporationList"></param>
        private static void TransPreviewXML(XmlNode Node, ArrayList MenuCorporationList)
        {

            // Depth-first walk of Node's children that appends each accepted child right after its
            // parent, keeping the list in document order.
            foreach (XmlNode xn in Node.ChildNodes)
            {

                // Children outside kinds up to 2 and the matrix kind are dropped along with
                // everything beneath them, because the recursive call sits inside this test.
                if (int.Parse(xn.Attributes["kind"].Value) <= 2 || int.Parse(xn.Attributes["kind"].Value) == (int)DataDefine.AltatoKindType.ALTATO_KIND_MATRIX)
                {
                    TreeStruct ChildNode;
                    ChildNode.kind = xn.Attributes["kind"].Value;
                    ChildNode.type = xn.Attributes["type"].Value;
                    ChildNode.name = xn.Attributes["name"].Value;
                    ChildNode.oid = xn.Attributes["oid"].Value;
                    // fFlag ties the child to its parent through the parent's oid.
                    ChildNode.fFlag = Node.Attributes["oid"].Value;
                    ChildNode.sn = xn.Attributes["sn"].Value;
                    ChildNode.AuxiliarStream = false;
                    if (xn.Attributes["kind"].Value == "10")
                        ChildNode.status = "1";
                    else
                        ChildNode.status = xn.Attributes["status"].Value;
                    ChildNode.rightMask = int.Parse(xn.Attributes["RightMask"].Value);

                    // A matrix child is listed only when its RightMask grants the preview
                    // privilege. Without it the node itself is left out, but its children are
                    // still visited below and carry an fFlag naming that unlisted parent.
                    if (xn.Attributes["kind"].Value == Convert.ToString((int)DataDefine.AltatoKindType.ALTATO_KIND_MATRIX))
                    {
                        if (HandleCommonAttribute.IsExistPurview(ChildNode.rightMask, (int)DataDefine.EPrivilegePosition.E_POS_PREVIEW))
                        {
                            MenuCorporationList.Add(ChildNode);
                        }
                    }
                    else
                    {
                        MenuCorporationList.Add(ChildNode);
                    }


                    if (xn.ChildNodes.Count > 0)
                    {
                        
                        TransPreviewXML(xn, MenuCorporationList);
                    }
                }
            }
        } 
        #endregion

        #region 初始化下拉框
        /// <summary>
        /// 初始化历史回放类型下拉
        /// </summary>
        /// <param name="cbbType"></param>
        public static void InitiaAllRecordTypeComboBox(ComboBox cbbType)
        {
            // Items are cleared first so repeated calls do not stack up. Each item pairs the
            // record type's numeric code, as a decimal string, with a caption read from keys Show1
            // to Show6 of the HandlePlaybackXml INI section.
            cbbType.Items.Clear();            
            cbbType.Items.Add(new ListItem(Convert.ToInt32(DataDefine.ERecordType.ERECORD_TYPE_NORMAL).ToString("d"),Eng.Ini.IniReadvalue("HandlePlaybackXml","Show1")));
            cbbType.Items.Add(new ListItem(Convert.ToInt32(DataDefine.ERecordType.ERECORD_TYPE_ALARM).ToString("d"),Eng.Ini.IniReadvalue("HandlePlaybackXml","Show2")));
            cbbType.Items.Add(new ListItem(Convert.ToInt32(DataDefine.ERecordType.ERECORD_TYPE_MOTION).ToString("d"),Eng.Ini.IniReadvalue("HandlePlaybackXml","Show3")));
            cbbType.Items.Add(new ListItem(Convert.ToInt32(DataDefine.ERecordType.ERECORD_TYPE_MANUAL).ToString("d"),Eng.Ini.IniReadvalue("HandlePlaybackXml","Show4")));
            cbbType.Items.Add(new ListItem(Convert.ToInt32(DataDefine.ERecordType.ERECORD_TYPE_CHEAT).ToString("d"),Eng.Ini.IniReadvalue("HandlePlaybackXml","Show5")));
			cbbType.Items.Add(new ListItem(Convert.ToInt32(DataDefine.ERecordType.ERECORD_TYPE_DISK).ToString("d"),Eng.Ini.IniReadvalue("HandlePlaybackXml","Show6")));
            // Preselects the first entry, the normal record type.
            cbbType.SelectedIndex = 0;
        }

        public static void InitiaRecordTypeByPlace(ComboBox cbbType)
        {
            // Three-entry variant offering normal, alarm and manual only; it reuses captions
            // Show1, Show2 and Show4 so the wording matches the full list.
            cbbType.Items.Clear();            
            cbbType.Items.Add(new ListItem(Convert.ToInt32(DataDefine.ERecordType.ERECORD_TYPE_NORMAL).ToString("d"), Eng.Ini.IniReadvalue("HandlePlaybackXml", "Show1")));
            cbbType.Items.Add(new ListItem(Convert.ToInt32(DataDefine.ERecordType.ERECORD_TYPE_ALARM).ToString("d"), Eng.Ini.IniReadvalue("HandlePlaybackXml", "Show2")));
            cbbType.Items.Add(new ListItem(Convert.ToInt32(DataDefine.ERecordType.ERECORD_TYPE_MANUAL).ToString("d"), Eng.Ini.IniReadvalue("HandlePlaybackXml", "Show4")));
            cbbType.SelectedIndex = 0;
        }

        /// <summary>
        /// 初始化历史回放的存储位置
        /// </summary>
        /// <param name="cbbType"></param>
        public static void InitiaERecordPlaceComboBox(ComboBox cbbType)
        {
            // Center is added before device, so index 0 means center and index 1 means device.
            cbbType.Items.Clear();
            cbbType.Items.Add(new ListItem(Convert.ToInt32(DataDefine.ERecordPlace.ERECORD_PLACE_CENTER).ToString("d"), Eng.Ini.IniReadvalue("HandlePlaybackXml", "Show7")));
            cbbType.Items.Add(new ListItem(Convert.ToInt32(DataDefine.ERecordPlace.ERECORD_PLACE_DEVICE).ToString("d"),Eng.Ini.IniReadvalue("HandlePlaybackXml", "Show8")));
            // The initial choice follows the global IsCenterPlayBack flag.
            if (InitializaClientPara.IsCenterPlayBack)
            {
                cbbType.SelectedIndex = 0;
            }
            else
            {                
                cbbType.SelectedIndex = 1;
            }
        }
        #endregion

        #region 获得表格数据
        /// <summary>
        /// 得到所有录像Nru列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static DataTable InitiaNRUTree(ArrayList list)
        {
          
            // Working table of every (NRU oid, channel) pair found in the record plans of online
            // NRUs, limited to channels in list; a channel appears once for each NRU whose plan
            // includes it.
            DataTable dt = new DataTable();          

            dt.Columns.Add("NRU", System.Type.GetType("System.String"));
            dt.Columns.Add("channel", System.Type.GetType("System.String"));

 
            XmlDocument xmlSaxImport = new XmlDocument();
            xmlSaxImport = InitializaClientPara.TreeXml;

            // Top-level nodes from index 1 are checked here, and every one of them, NRU or not, is
            // then searched by RecurXML.
            for (int i = 1; i < xmlSaxImport.ChildNodes.Count; i++)
            {
                XmlNode xn = xmlSaxImport.ChildNodes[i];                

                // Kind and status are compared as decimal strings of the enum values, so only
                // online NRU nodes issue a record-plan request.
                if (xn.Attributes["kind"].Value == Convert.ToInt32(DataDefine.AltatoKindType.ALTATO_KIND_NRU).ToString("d") && xn.Attributes["status"].Value == Convert.ToInt32(DataDefine.AltatoStatus.ASTATUS_ONLINE).ToString("d"))
                {
                    IntPtr ptrVideoPlan = IntPtr.Zero;
                    XmlDocument xmldoc = new XmlDocument();

                    // A failed request shows a message box but the loop goes on; the pointer is
                    // still read and released, and a zero pointer gives a null string, so nothing
                    // is parsed.
                    if (!(Altato_Client_Para.Altato_GetSTDeviceRecordPlanInfo(InitializaClientPara.IntpLogin, xn.Attributes["oid"].Value, ref  ptrVideoPlan) == DataDefine.Success))
                    {
                        MessageBox.Show("获得录像计划失败！", Eng.Ini.IniReadvalue("Common", "Prompt"));
                    }
                    string str = Marshal.PtrToStringAnsi(ptrVideoPlan);

                    // The reply has already been copied into a managed string, so str stays usable
                    // after the native buffer is handed back.
                    Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, ptrVideoPlan);

                    if (str != null && str!="")
                    {

                        xmldoc.LoadXml(FormatString.FormatGB2312ToUTF8(str));
                      
                        DataTable MyDataTable = HandleConfigEquipXml.LoadVideoPlan(xmldoc);

                        if (MyDataTable != null)
                        {
                            for (int t = 0; t < MyDataTable.Rows.Count; t++)
                            {
                                DataRow item = MyDataTable.Rows[t];

                                // list holds channel oids; plan rows for channels not in it are
                                // ignored.
                                if (list.Contains(item["channel"].ToString()))
                                {
                                    DataRow temp = dt.NewRow();

                                    temp["NRU"] = xn.Attributes["oid"].Value;
                                    temp["channel"] = item["channel"].ToString();


                                    dt.Rows.Add(temp);
                                }

                            }
                        }
                    }
                }

                RecurXML(xn, dt,list);

            }

            // Second pass reshapes the result to exactly one row per entry of list, in list order,
            // whatever the order or duplication in dt.
            DataTable dtTemp = new DataTable();          

            dtTemp.Columns.Add("NRU", System.Type.GetType("System.String"));
            dtTemp.Columns.Add("channel", System.Type.GetType("System.String"));

            foreach (string Oid in list)
            {
               bool b = false;;

                // Only the first row found for a channel is kept, so when two NRUs plan the same
                // channel the one met first in the tree walk wins.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow item = dt.Rows[i];

                    if (item["channel"].ToString() == Oid)
                    {
                        DataRow temp = dtTemp.NewRow();

                        temp["NRU"] = item["NRU"];
                        temp["channel"] = item["channel"];                       
                        dtTemp.Rows.Add(temp);

                        b = true;

                        break;
                    }
                }

                // A channel no NRU plans gets NRU "-1" and an unset channel cell. Example: list
                // {A, B} with pairs (N1, B) and (N2, B) gives rows (-1, unset) then (N1, B).
                if (!b)
                {
                    DataRow temp = dtTemp.NewRow();

                    temp["NRU"] = "-1";
                    dtTemp.Rows.Add(temp);
                }
            }

            // Row i here matches list[i]; a channel listed twice yields two identical rows.
            return dtTemp;
        }
        /// <summary>
        /// 递归得到树结构
        /// </summary>
        /// <param name="Node"></param>
        private static void RecurXML(XmlNode Node, DataTable dtNRU, ArrayList list)
        {

            // Same record-plan lookup as the top level of InitiaNRUTree, applied to every
            // descendant and appending matches to dtNRU.
            foreach (XmlNode xn in Node.ChildNodes)
            {
                if (int.Parse(xn.Attributes["kind"].Value) == (int)DataDefine.AltatoKindType.ALTATO_KIND_NRU && xn.Attributes["status"].Value ==((int)DataDefine.AltatoStatus.ASTATUS_ONLINE).ToString("d"))
               {
                    IntPtr ptrVideoPlan = IntPtr.Zero;
                    XmlDocument xmldoc = new XmlDocument();

                    if (!(Altato_Client_Para.Altato_GetSTDeviceRecordPlanInfo(InitializaClientPara.IntpLogin, xn.Attributes["oid"].Value, ref  ptrVideoPlan) == DataDefine.Success))
                    {
                        MessageBox.Show("获得录像计划失败！", Eng.Ini.IniReadvalue("Common", "Prompt"));
                    }
                    string str = Marshal.PtrToStringAnsi(ptrVideoPlan);

                    Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, ptrVideoPlan);

                    if (str != null && str!="")
                    {
                        // A non-empty reply lacking the text RecordPlan is skipped; as this is
                        // continue, that node's children are not visited either.
                        if (str.IndexOf("RecordPlan") == -1)
                        {
                            continue;
                        }


                        xmldoc.LoadXml(FormatString.FormatGB2312ToUTF8(str));                     
                        DataTable MyDataTable = HandleConfigEquipXml.LoadVideoPlan(xmldoc);

                        if (MyDataTable != null)
                        {
                            for (int t = 0; t < MyDataTable.Rows.Count; t++)
                            {
                                DataRow item = MyDataTable.Rows[t];

                                if (list.Contains(item["channel"].ToString()))
                                {
                                    DataRow temp = dtNRU.NewRow();

                                    temp["NRU"] = xn.Attributes["oid"].Value;
                                    temp["channel"] = item["channel"].ToString();                                  


                                    dtNRU.Rows.Add(temp);
                                }
                            }
                        }
                    }
                }
                    
                // Descent happens for any node with children, whether or not it is an online NRU.
                if (xn.ChildNodes.Count > 0)
                {
                    RecurXML(xn, dtNRU,list);
                }
            }
        }

        /// <summary>
        /// 获取数据库查询的xml文件
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="place"></param>
        /// <param name="type"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static XmlDocument LoadQueryXml(DataTable dt, int id, String place, String type, String begin, String end)
        {
            // Builds one SearchCondition/Searchitem request covering every row of dt, runs it on
            // search slot id and returns the parsed reply.
            XmlDocument xmlDoc = new XmlDocument();//创建doc

            XmlElement xe = xmlDoc.CreateElement("SearchCondition");//创建第一层节点 
          
            XmlElement xt = xmlDoc.CreateElement("Searchitem");

            xt.SetAttribute("place", place);
            xt.SetAttribute("type", type );
            xt.SetAttribute("begin",begin.ToString());
            xt.SetAttribute("end",end.ToString());
            // source is a single backslash in every request built here.
            xt.SetAttribute("source", @"\");

            // All OID elements are written before all NRU elements; the two runs pair up by
            // position, so row x has its channel and its NRU at index x of each run.
            for (int x = 0; x < dt.Rows.Count; x++)
            {
                DataRow order = dt.Rows[x];

                XmlElement xm = xmlDoc.CreateElement("OID");

                xm.SetAttribute("choid", order["channel"].ToString());               

                xt.AppendChild(xm);
            }

            for (int x = 0; x < dt.Rows.Count; x++)
            {
                DataRow order = dt.Rows[x];

                XmlElement xm = xmlDoc.CreateElement("NRU");

                xm.SetAttribute("oidNru", order["NRU"].ToString());

                xt.AppendChild(xm);
            }

            xe.AppendChild(xt);
            xmlDoc.AppendChild(xe);

            // StringToHGlobalAnsi copies the request text into unmanaged memory as ANSI for the
            // native call.
            IntPtr ptrSearch = Marshal.StringToHGlobalAnsi(xmlDoc.InnerXml);

            IntPtr ptrOrg = IntPtr.Zero;

            // The status code is not acted on; the reply pointer is read whatever it is, and a
            // zero pointer gives a null string.
            if (!(Altato_Client_Para.Altato_StartStreamSearch(InitializaClientPara.IntpLogin,id,  ptrSearch, ref ptrOrg) == DataDefine.Success))
            {
            }

           string str = Marshal.PtrToStringAnsi(ptrOrg);

           Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, ptrOrg);
           XmlDocument vodVideoInfo = new XmlDocument();


           // Only a non-null, non-empty reply is parsed. An empty string would make LoadXml throw.
           if (str != null && str!="")
           {
               vodVideoInfo.LoadXml(FormatString.FormatGB2312ToUTF8(str));
           }

            return vodVideoInfo;
        }
        #endregion

        #region 搜索历史回放视频
        /// <summary>
        /// 搜索服务器录像
        /// </summary>
        public static PlayBack[] LoadPlayBackServerFile(DataTable dt, int id, String place, String type, String begin, String end, DateTime time)
        {
            // One PlayBack per dt row, in row order; row i is searched on slot i.
            PlayBack[] PlayVideo =new PlayBack[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                XmlDocument xmlDoc = new XmlDocument();//创建doc

                // Each request names exactly one channel and that row's NRU.
                XmlElement xe = xmlDoc.CreateElement("SearchCondition");//创建第一层节点 
                XmlElement xt = xmlDoc.CreateElement("Searchitem");

                xt.SetAttribute("place", place);
                xt.SetAttribute("type", type);
                xt.SetAttribute("begin", begin.ToString());
                xt.SetAttribute("end", end.ToString());
                xt.SetAttribute("source", @"\");
                DataRow item = dt.Rows[i];

                XmlElement xm = xmlDoc.CreateElement("OID");

                xm.SetAttribute("choid", item["channel"].ToString());                

                xt.AppendChild(xm);

                XmlElement xo = xmlDoc.CreateElement("NRU");

                xo.SetAttribute("oidNru", item["NRU"].ToString());

                xt.AppendChild(xo);

                xe.AppendChild(xt);
                xmlDoc.AppendChild(xe);

                IntPtr ptrSearch = Marshal.StringToHGlobalAnsi(xmlDoc.InnerXml);

                IntPtr ptrOrg = IntPtr.Zero;

                // Nru and Oid are set before searching, so an entry whose reply is empty still
                // names its channel while its Item stays null.
                PlayVideo[i].Nru = item["NRU"].ToString();               
                PlayVideo[i].Oid = item["channel"].ToString();         

                PlayVideo[i].PlayHandle = "";
                PlayVideo[i].Sequence = "";

                // Any search still open on slot i is stopped before a new one starts on that slot;
                // the returned code is not checked.
                int p=Altato_Client_Para.Altato_StopStreamSearch(InitializaClientPara.IntpLogin, i);

                if (!(Altato_Client_Para.Altato_StartStreamSearch(InitializaClientPara.IntpLogin, i, ptrSearch, ref ptrOrg) == DataDefine.Success))
                {
                }

                string str = Marshal.PtrToStringAnsi(ptrOrg);
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, ptrOrg);
                XmlDocument vodVideoInfo = new XmlDocument();

                if (str != null && str!="")
                {
                    vodVideoInfo.LoadXml(FormatString.FormatGB2312ToUTF8(str));

                    // GetElementsByTagName finds VideoInfo elements at any depth of the reply, in
                    // document order.
                    XmlNodeList nl = vodVideoInfo.GetElementsByTagName("VideoInfo");


                    int count = 0;
                    VideoInfo[] videoinfo = null;                    

                    if (nl.Count > 0)
                    {
                        videoinfo = new VideoInfo[nl.Count];

                        for (int j = 0; j < nl.Count; j++)
                        {
                            XmlNode video = nl[j];

                            // Begin and end come from the reply's attribute strings through
                            // FormatString.GetSecondsToInt with time as the second argument,
                            // giving integers that later range checks compare against.
                            videoinfo[count].RecordBegin = FormatString.GetSecondsToInt(video.Attributes["record_begin"].Value, time);
                            videoinfo[count].RecordEnd = FormatString.GetSecondsToInt(video.Attributes["record_end"].Value, time);
                            videoinfo[count].RecordSize = video.Attributes["record_size"].Value;
                            // Server files play through the bare \\replay= prefix plus
                            // record_name; device lists put a device path in front.
                            videoinfo[count].PlayName = @"\\replay=" + video.Attributes["record_name"].Value;
                            videoinfo[count].FileName = video.Attributes["record_name"].Value;
                            videoinfo[count].Isplay = false;
                            videoinfo[count].JumpPos = 0;
                            videoinfo[count].IsHistory = false;
                            count++;
                        }
                    }

                    // count always ends equal to nl.Count here, so temp2 is a full copy of
                    // videoinfo; with no VideoInfo elements Item stays null.
                    if (nl.Count > 0)
                    {
                        VideoInfo[] temp2 = new VideoInfo[count];

                        for (int j = 0; j < count; j++)
                        {
                            temp2[j] = videoinfo[j];
                        }

                        PlayVideo[i].Item = temp2;
                    }

                }
            }

            return PlayVideo;
        }

                

        /// <summary>
        /// 搜索设备录像
        /// </summary>
        public static PlayBack[] LoadPlayBackDeviceFile(ArrayList list, int id, String place, String type, String begin, String end, DateTime time)
        {
            // Device counterpart of LoadPlayBackServerFile: list holds channel oids, the request's
            // NRU is empty and Nru stays empty.
            PlayBack[] PlayVideo = new PlayBack[list.Count];

            for (int i = 0; i < list.Count; i++)
            {

                XmlDocument xmlDoc = new XmlDocument();//创建doc

                XmlElement xe = xmlDoc.CreateElement("SearchCondition");//创建第一层节点 
                XmlElement xt = xmlDoc.CreateElement("Searchitem");

                xt.SetAttribute("place", place);
                xt.SetAttribute("type", type);
                xt.SetAttribute("begin", begin.ToString());
                xt.SetAttribute("end", end.ToString());
                xt.SetAttribute("source", @"\");

                XmlElement xm = xmlDoc.CreateElement("OID");

                xm.SetAttribute("choid", list[i].ToString());               

                xt.AppendChild(xm);

                XmlElement xo = xmlDoc.CreateElement("NRU");

                xo.SetAttribute("oidNru","");

                xt.AppendChild(xo);

               

                xe.AppendChild(xt);
                xmlDoc.AppendChild(xe);

                IntPtr ptrSearch = Marshal.StringToHGlobalAnsi(xmlDoc.InnerXml);

                IntPtr ptrOrg = IntPtr.Zero;

                PlayVideo[i].Nru ="";

                PlayVideo[i].Oid =list[i].ToString();

                PlayVideo[i].PlayHandle = "";
                PlayVideo[i].Sequence = "";

                // Device searches use slot i + 4, so the first channel uses slot 4; each slot is
                // stopped before it is reused.
                Altato_Client_Para.Altato_StopStreamSearch(InitializaClientPara.IntpLogin, i + 4);

                if (!(Altato_Client_Para.Altato_StartStreamSearch(InitializaClientPara.IntpLogin, i + 4, ptrSearch, ref ptrOrg) == DataDefine.Success))
                {
                }

                string str = Marshal.PtrToStringAnsi(ptrOrg);
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, ptrOrg);
                XmlDocument vodVideoInfo = new XmlDocument();

                // Here only a null reply is left unparsed.
                if (str != null)
                {

                    vodVideoInfo.LoadXml(FormatString.FormatGB2312ToUTF8(str));

                    XmlNodeList nl = vodVideoInfo.GetElementsByTagName("VideoInfo");


                    int count = 0;
                    VideoInfo[] videoinfo = null;

                    if (nl.Count > 0)
                    {
                        videoinfo = new VideoInfo[nl.Count];

                        for (int j = 0; j < nl.Count; j++)
                        {
                            XmlNode video = nl[j];

                                videoinfo[count].RecordBegin = FormatString.GetSecondsToInt(video.Attributes["record_begin"].Value, time);
                                videoinfo[count].RecordEnd = FormatString.GetSecondsToInt(video.Attributes["record_end"].Value, time);
                                videoinfo[count].RecordSize = video.Attributes["record_size"].Value;
                                // PlayName is prefixed with FormatString.getDevicePlayPath for
                                // this channel before the replay part.
                                videoinfo[count].PlayName = FormatString.getDevicePlayPath(list[i].ToString()) + @"\\replay=" + video.Attributes["record_name"].Value;
                                videoinfo[count].FileName = video.Attributes["record_name"].Value;
                                videoinfo[count].Isplay = false;
                                videoinfo[count].JumpPos = 0;
                                videoinfo[count].IsHistory = false;
                                count++;
                        }

                        if (nl.Count > 0)
                        {
                            VideoInfo[] temp2 = new VideoInfo[count];

                            for (int j = 0; j < count; j++)
                            {
                                temp2[j] = videoinfo[j];
                            }

                            PlayVideo[i].Item = temp2;
                        }
                    }
                }

            }

            return PlayVideo;
        }
        #endregion
        
        #region 比较视频

        /// <summary>
        /// 初始化历史回放中回放传入对象
        /// </summary>
        /// <param name="Item"></param>
        /// <param name="PLaySeconds"></param>
        /// <returns></returns>
        public static PlayBack[] InitiaPlayBackHandle(PlayBack[] Item, int PLaySeconds)
        {
            // Resets playback progress in place and returns the same array; null or empty input
            // comes back as it is. File lists are kept, only their flags and the channel counters
            // are cleared.
            if (Item!=null &&Item.Length > 0)
            {
                for (int i = 0; i < Item.Length; i++)
                {
                    Item[i].PlayHandle = "";
                    Item[i].Sequence = "";
                    Item[i].PlaySeconds = 0;                  
                    Item[i].SameSeconds = 0;

                    Item[i].IsCuyVideo = false;

                    if (Item[i].Item != null)
                    {
                        for (int j = 0; j < Item[i].Item.Length; j++)
                        {
                            Item[i].Item[j].IsHistory = false;
                            Item[i].Item[j].Isplay = false;
                            Item[i].PlaySeconds = 0;
                        }
                    }

                }
            }

            return Item;

        }

        /// <summary>
        /// 初始化回放存储信息
        /// </summary>
        public static void InitiaVideoPlayBackItem()
        {
            // Clears the playing and cutting flags on every shared PlayBackItem; the foreach
            // writes to the elements themselves, so the change is seen by every reader of
            // InitializaClientPara.PlayBackItem.
            foreach (VideoPlayBackItem item in InitializaClientPara.PlayBackItem)
            {
                item.Status = false;
                item.IsCutVideo = false;
            }
        }
        #endregion

        #region 获取下载本地录像需要的xml文件

        /// <summary>
        /// 获得下载xml文件
        /// </summary>
        /// <param name="ItemList"></param>
        /// <param name="channel"></param>
        /// <param name="ERecordPlace"></param>
        /// <returns></returns>
        public static XmlDocument DownLoadxmlfile(PlayBack[] ItemList,string channel,DataDefine.ERecordPlace ERecordPlace,DateTime dt,ref int num)
        {
            // Builds a FileList document for the first PlayBack whose Oid equals channel; with no
            // match or null input the document stays empty and num keeps its value.
            XmlDocument xd = new XmlDocument();

            if (ItemList != null)
            {
                for (int x = 0; x < ItemList.Length; x++)
                {
                    if (ItemList[x].Oid == channel)
                    {
                        XmlElement root = xd.CreateElement("FileList");
                        xd.AppendChild(root);

                        if (ItemList[x].Item != null)
                        {
                            // num becomes the channel's total file count; when the channel has no
                            // file list num is left unchanged, though an empty FileList root is
                            // still added.
                            num = ItemList[x].Item.Length;

                            for (int i = 0; i < ItemList[x].Item.Length; i++)
                            {
                                VideoInfo item = ItemList[x].Item[i];                             
                                

                                XmlElement child = xd.CreateElement("ListItem");

                                // Begin and end are turned back into DateTime text by
                                // GetMillisecondsToDataTime against dt, and recordType carries the
                                // numeric value of the place enum.
                                child.SetAttribute("beginTime", FormatString.GetMillisecondsToDataTime(item.RecordBegin,dt).ToString());
                                child.SetAttribute("endTime", FormatString.GetMillisecondsToDataTime(item.RecordEnd, dt).ToString());
                                child.SetAttribute("fileSize", item.RecordSize.ToString());
                                child.SetAttribute("fileName", item.FileName);
                                child.SetAttribute("recordType", Convert.ToInt32(ERecordPlace).ToString("d"));
                                child.SetAttribute("disGroup", "1");

                                root.AppendChild(child);

                            }
                        }

                        // Only the first matching channel is used.
                        break;
                    }
                }

            }

            return xd;
        }

        public static XmlDocument GetDownLoadxmlfile(PlayBack[] itemList, string channel, DataDefine.ERecordPlace eRecordPlace, int dt1, int dt2, DateTime dt, ref int num, ref BarProcess[] Process)
        {
            // Like DownLoadxmlfile, but keeps only files overlapping the dt1 to dt2 range and
            // prepares one progress entry per kept file.
            XmlDocument xd = new XmlDocument();

            if (itemList != null)
            {
                for (int x = 0; x < itemList.Length; x++)
                {
                    if (itemList[x].Oid == channel)
                    {
                        XmlElement root = xd.CreateElement("FileList");
                        xd.AppendChild(root);

                        if (itemList[x].Item != null)
                        {
                            for (int i = 0; i < itemList[x].Item.Length; i++)
                            {
                                VideoInfo item = itemList[x].Item[i];


                                // A file is kept when it lies inside the range or covers either
                                // end. Example with dt1 100 and dt2 200: 150-180, 50-120, 190-300
                                // and 50-300 are kept, while 10-90 and 210-250 are not.
                                if (
                                     (item.RecordBegin >= dt1 && item.RecordEnd <= dt2)
                                     || (item.RecordBegin <= dt1 && item.RecordEnd >= dt1)
                                     || (item.RecordBegin <= dt2 && item.RecordEnd >= dt2)
                                   )
                                {
                                    XmlElement child = xd.CreateElement("ListItem");

                                    child.SetAttribute("beginTime", FormatString.GetMillisecondsToDataTime(item.RecordBegin, dt).ToString());
                                    child.SetAttribute("endTime", FormatString.GetMillisecondsToDataTime(item.RecordEnd, dt).ToString());
                                    child.SetAttribute("fileSize", item.RecordSize.ToString());
                                    child.SetAttribute("fileName", item.FileName);
                                    child.SetAttribute("recordType", Convert.ToInt32(eRecordPlace).ToString("d"));
                                    child.SetAttribute("disGroup", "1");

                                    root.AppendChild(child);
                                }
                            }
                        }

                        XmlNodeList lst = xd.GetElementsByTagName("ListItem");

                        // num counts the kept files and becomes 0 when the channel matches but
                        // nothing overlaps.
                        num = lst.Count;

                        // Process is replaced only when at least one file was kept; otherwise the
                        // caller's array stays as it was.
                        if (lst.Count > 0)
                        {
                            Process = new BarProcess[num];

                            num = xd.GetElementsByTagName("ListItem").Count;

                            for (int x3 = 0; x3 < lst.Count; x3++)
                            {
                                // taskId is the file's position within FileList, and both sizes
                                // start at zero.
                                Process[x3].taskId = Convert.ToUInt32(x3);
                                Process[x3].fileSize = 0;
                                Process[x3].fCurSize = 0;
                            }
                        }

                        break;
                    }
                }

            }

            return xd;
        }
        #endregion

        #region 改变Pictrue框或者Panel框的颜色
        /// <summary>
        /// 改变Pictrue框或者Panel框的颜色
        /// </summary>
        public static void ChangePictureBoxBorder(Panel pBorder, Panel pl)
        {
            // pBorder becomes a red frame two pixels wide around pl; when pl is hidden the frame
            // is hidden too.
            if (pl.Visible)
            {
                pBorder.Visible = false;
                // Example: pl at left 10, top 20, sized 100 by 50, puts pBorder at left 8, top 18,
                // sized 104 by 54.
                pBorder.Width = pl.Width + 4;
                pBorder.Height = pl.Height + 4;
                pBorder.Top = pl.Top - 2;
                pBorder.Left = pl.Left - 2;
                // pl is raised above pBorder so only the two-pixel rim of the red panel shows;
                // pBorder stays hidden while it is moved and resized.
                pl.BringToFront();
                pBorder.BackColor = Color.Red;
                pBorder.Visible = true;

            }
            else
            {
                pBorder.Visible = false;
            }
        }

       

        #endregion

        #region 更新文件列表
        /// <summary>
        /// 搜索服务器录像连接情况
        /// </summary>
        public static PlayBack[] LoadServerFileVideo(DataTable dt, int id, String place, String type, String begin, String end, DateTime time)
        {
            // Expects rows shaped like InitiaNRUTree's result; one PlayBack per row, searched on
            // slot i like LoadPlayBackServerFile.
            PlayBack[] PlayVideo = new PlayBack[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow item = dt.Rows[i];

                // NRU "-1" means no NRU plans the channel: no search is made and the entry keeps
                // its default field values with a null Item.
                if (item["NRU"].ToString() == "-1")
                {
                    PlayVideo[i].Item = null;
                }
                else
                {
                    XmlDocument xmlDoc = new XmlDocument();//创建doc

                    XmlElement xe = xmlDoc.CreateElement("SearchCondition");//创建第一层节点 
                    XmlElement xt = xmlDoc.CreateElement("Searchitem");

                    xt.SetAttribute("place", place);
                    xt.SetAttribute("type", type);
                    xt.SetAttribute("begin", begin.ToString());
                    xt.SetAttribute("end", end.ToString());
                    xt.SetAttribute("source", @"\");
                   

                    XmlElement xm = xmlDoc.CreateElement("OID");

                    xm.SetAttribute("choid", item["channel"].ToString());

                    xt.AppendChild(xm);

                    XmlElement xo = xmlDoc.CreateElement("NRU");

                    xo.SetAttribute("oidNru", item["NRU"].ToString());

                    xt.AppendChild(xo);

                    xe.AppendChild(xt);
                    xmlDoc.AppendChild(xe);

                    IntPtr ptrSearch = Marshal.StringToHGlobalAnsi(xmlDoc.InnerXml);

                    IntPtr ptrOrg = IntPtr.Zero;

                    
                    PlayVideo[i].Nru = item["NRU"].ToString();
                    PlayVideo[i].Oid = item["channel"].ToString();

                    PlayVideo[i].PlayHandle = "";
                    PlayVideo[i].Sequence = "";
                    
                    // PlaySeconds is zeroed here as well, which LoadPlayBackServerFile does not
                    // do.
                    PlayVideo[i].PlaySeconds = 0;

                    Altato_Client_Para.Altato_StopStreamSearch(InitializaClientPara.IntpLogin, i);

                    if (!(Altato_Client_Para.Altato_StartStreamSearch(InitializaClientPara.IntpLogin, i, ptrSearch, ref ptrOrg) == DataDefine.Success))
                    {
                    }

                    string str = Marshal.PtrToStringAnsi(ptrOrg);
                    Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, ptrOrg);
                    XmlDocument vodVideoInfo = new XmlDocument();

                    if (str != null && str!="")
                    {
                        vodVideoInfo.LoadXml(FormatString.FormatGB2312ToUTF8(str));

                        XmlNodeList nl = vodVideoInfo.GetElementsByTagName("VideoInfo");


                        int count = 0;
                        VideoInfo[] videoinfo = null;

                        if (nl.Count > 0)
                        {
                            videoinfo = new VideoInfo[nl.Count];

                            for (int j = 0; j < nl.Count; j++)
                            {

                                XmlNode video = nl[j];

                                    videoinfo[count].RecordBegin = FormatString.GetSecondsToInt(video.Attributes["record_begin"].Value, time);
                                    videoinfo[count].RecordEnd = FormatString.GetSecondsToInt(video.Attributes["record_end"].Value, time);
                                    videoinfo[count].RecordSize = video.Attributes["record_size"].Value;
                                    videoinfo[count].PlayName = @"\\replay=" + video.Attributes["record_name"].Value;
                                    videoinfo[count].FileName = video.Attributes["record_name"].Value;
                                    videoinfo[count].Isplay = false;
                                    videoinfo[count].JumpPos = 0;
                                    videoinfo[count].IsHistory = false;
                                    count++;
                            }

                            //设置时间有间隔时间
                            for (int x = 0; x < videoinfo.Length - 1; x++)
                            {
                                // Overlaps between neighbours in reply order are trimmed so each
                                // file ends one unit before the next begins. Example: [100, 205]
                                // followed by [200, 300] becomes [100, 199]. Only adjacent pairs
                                // are compared, so the reply order decides what gets trimmed.
                                if (videoinfo[x].RecordEnd > videoinfo[x + 1].RecordBegin)
                                {
                                    videoinfo[x].RecordEnd = videoinfo[x + 1].RecordBegin - 1;
                                }
                            }

                            // videoinfo is stored directly because count equals its length.
                            PlayVideo[i].Item = videoinfo;
                        }

                      
                    }

                    


                   
                }
            }

            return PlayVideo;
        }



        /// <summary>
        /// 搜索设备录像链接情况
        /// </summary>
        public static PlayBack[] LoadDeviceFileVideo(ArrayList list, int id, String place, String type, String begin, String end, DateTime time)
        {
            // Device counterpart of LoadServerFileVideo: one search per channel in list on slot i
            // + 4, an empty NRU and the device play path prefix.
            PlayBack[] PlayVideo = new PlayBack[list.Count];

            for (int i = 0; i < list.Count; i++)
            {

                XmlDocument xmlDoc = new XmlDocument();//创建doc

                XmlElement xe = xmlDoc.CreateElement("SearchCondition");//创建第一层节点 
                XmlElement xt = xmlDoc.CreateElement("Searchitem");

                xt.SetAttribute("place", place);
                xt.SetAttribute("type", type);
                xt.SetAttribute("begin", begin.ToString());
                xt.SetAttribute("end", end.ToString());
                xt.SetAttribute("source", @"\");

                XmlElement xm = xmlDoc.CreateElement("OID");

                xm.SetAttribute("choid", list[i].ToString());               

                xt.AppendChild(xm);

                XmlElement xo = xmlDoc.CreateElement("NRU");

                xo.SetAttribute("oidNru","");

                xt.AppendChild(xo);



                xe.AppendChild(xt);
                xmlDoc.AppendChild(xe);

                IntPtr ptrSearch = Marshal.StringToHGlobalAnsi(xmlDoc.InnerXml);

                IntPtr ptrOrg = IntPtr.Zero;

                PlayVideo[i].Nru = "";
                PlayVideo[i].Oid = list[i].ToString();

                PlayVideo[i].PlayHandle = "";
                PlayVideo[i].Sequence = "";
               
                PlayVideo[i].PlaySeconds = 0;

                // SameSeconds is also reset here, which LoadServerFileVideo does not do.
                PlayVideo[i].SameSeconds = 0;

                Altato_Client_Para.Altato_StopStreamSearch(InitializaClientPara.IntpLogin, i + 4);

                if (!(Altato_Client_Para.Altato_StartStreamSearch(InitializaClientPara.IntpLogin, i + 4, ptrSearch, ref ptrOrg) == DataDefine.Success))
                {
                }

                string str = Marshal.PtrToStringAnsi(ptrOrg);
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, ptrOrg);

                XmlDocument vodVideoInfo = new XmlDocument();

                if (str != null && str!="")
                {
                    
                    vodVideoInfo.LoadXml(FormatString.FormatGB2312ToUTF8(str));

                    XmlNodeList nl = vodVideoInfo.GetElementsByTagName("VideoInfo");


                    int count = 0;
                    VideoInfo[] videoinfo = null;

                    if (nl.Count > 0)
                    {
                        videoinfo = new VideoInfo[nl.Count];

                        for (int j = 0; j < nl.Count; j++)
                        {
                            XmlNode video = nl[j];

                                videoinfo[count].RecordBegin = FormatString.GetSecondsToInt(video.Attributes["record_begin"].Value, time);
                                videoinfo[count].RecordEnd = FormatString.GetSecondsToInt(video.Attributes["record_end"].Value, time);
                                videoinfo[count].RecordSize = video.Attributes["record_size"].Value;
                                videoinfo[count].PlayName = FormatString.getDevicePlayPath(list[i].ToString()) + @"\\replay=" + video.Attributes["record_name"].Value;
                                videoinfo[count].FileName = video.Attributes["record_name"].Value;
                                videoinfo[count].Isplay = false;
                                videoinfo[count].JumpPos = 0;
                                videoinfo[count].IsHistory = false;
                                count++;
                        }

                        //设置时间有间隔时间
                        for (int x = 0; x < videoinfo.Length - 1; x++)
                        {
                            // Same neighbour trimming as the server list: each file's end is
                            // pulled back to one before the next file's begin when they overlap.
                            if (videoinfo[x].RecordEnd > videoinfo[x + 1].RecordBegin)
                            {
                                videoinfo[x].RecordEnd = videoinfo[x + 1].RecordBegin - 1;
                            }
                        }

                        PlayVideo[i].Item = videoinfo;
                    }
                }

            }

            return PlayVideo;
        }
        #endregion


        /// <summary>
        /// 判断是否有视频状态在回放
        /// </summary>
        /// <param name="video"></param>
        /// <returns></returns>
        public static Boolean isHaveVideo(PlayBack[] video)
        {
            // True as soon as any channel has a file list, even an empty array; null input or no
            // lists at all gives false.
            Boolean isBack = false;

            if (video != null)
            {
                for (int i = 0; i < video.Length; i++)
                {
                    if (video[i].Item != null)
                    {
                        isBack = true;
                        break;
                    }
                }
            }


            return isBack;
        }

        public static Boolean isHaveVideo(MatrixPlayBack[] video)
        {
            // Same test for MatrixPlayBack arrays.
            Boolean isBack = false;

            if (video != null)
            {
                for (int i = 0; i < video.Length; i++)
                {
                    if (video[i].Item != null)
                    {
                        isBack = true;
                        break;
                    }
                }
            }


            return isBack;
        }

        /// <summary>
        /// 判断该时间是否有录像数据
        /// </summary>
        /// <param name="PlayVideo"></param>
        /// <param name="PlaySeconds"></param>
        /// <returns></returns>
        public static Boolean JudgeIsHaveTime(PlayBack[] PlayVideo, Int32 PlaySeconds)
        {
            // PlayVideo must not be null. True when PlaySeconds falls within any file's
            // RecordBegin to RecordEnd with both ends included, so 150 counts for a file spanning
            // 100 to 150.
            Boolean IsHaveVideo = false;

            for (int i = 0; i < PlayVideo.Length; i++)
            {
                if (PlayVideo[i].Item != null)
                {
                    for (int j = 0; j < PlayVideo[i].Item.Length; j++)
                    {
                        VideoInfo file = (VideoInfo)PlayVideo[i].Item[j];

                        if (PlaySeconds >= file.RecordBegin && PlaySeconds <= file.RecordEnd)
                        {
                            IsHaveVideo = true;
                            break;
                        }
                    }
                }

                // The inner break only leaves the file loop, so this test stops the channel loop
                // as well.
                if (IsHaveVideo)
                    break;
 
            }

            return IsHaveVideo;
        }

        /// <summary>
        /// 取得目前回放最小的时间
        /// </summary>
        /// <param name="PlayVideo"></param>
        /// <param name="PlaySeconds"></param>
        /// <returns></returns>
        public static Int32 GetMinPlayTime(PlayBack[] PlayVideo, Int32 PlaySeconds)
        {
            // One slot per channel; a channel with no file list, or with no file starting at or
            // after PlaySeconds, keeps 0.
            int[] temp = new int[PlayVideo.Length];

            for (int i = 0; i < PlayVideo.Length; i++)
            {
                if (PlayVideo[i].Item != null)
                {
                    for (int j = 0; j < PlayVideo[i].Item.Length; j++)
                    {
                        VideoInfo file = (VideoInfo)PlayVideo[i].Item[j];

                        // The first qualifying file in array order is taken, which is the nearest
                        // start only when files are sorted by begin time.
                        if (file.RecordBegin >= PlaySeconds)
                        {
                            temp[i] = file.RecordBegin;
                            break;
                        }

                    }
                }
            }

            // The raw slots, zeros included, go to IntArray.getMinInt; the private getMinInt
            // below, which ignores zeros, is not what is called here.
            int Time=IntArray.getMinInt (temp);

            return Time;
        }

        /// <summary>
        /// 取得最小时间
        /// </summary>
        /// <param name="temp"></param>
        /// <returns></returns>
        static private Int32 getMinInt(int[] temp)
        {
            // Uses IntArray.getMinInt unless it yields 0, in which case the smallest non-zero
            // entry is found by hand. Example: {0, 300, 120} gives 120, and an all-zero array
            // gives 0.
            int minTime = 0;

            if (IntArray.getMinInt(temp) == 0)
            {
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i] != 0)
                    {
                        if (minTime == 0)
                            minTime = temp[i];
                        else
                        {
                            if (minTime > temp[i])
                                minTime = temp[i];
                        }
                    }
                }
            }
            else
                minTime = IntArray.getMinInt(temp);

            return minTime;
        }

        /// <summary>
        /// 取得最大的时间
        /// </summary>
        /// <param name="PlayVideo"></param>
        /// <param name="PLaySeconds"></param>
        /// <returns></returns>
        public static Int32 GetMaxCheckPlayTime(PlayBack[] PlayVideo, Int32 PLaySeconds)
        {
            // One extra slot holds the caller's PLaySeconds, so the array always has at least one
            // entry and that value is compared with every channel's PlaySeconds.
            Int32[] temp = new Int32[PlayVideo.Length + 1 ];

            for (int i = 0; i < PlayVideo.Length; i++)
            {
                PlayBack item = PlayVideo[i];

                temp[i] = item.PlaySeconds;
            }
            temp[PlayVideo.Length] = PLaySeconds;

            return IntArray.getMaxInt(temp);
        }

        /// <summary>
        ///判断是否需要跳跃播放时点
        /// </summary>
        /// <param name="PlayVideo"></param>
        /// <returns></returns>
        public static Boolean IsJumpPlayTime(PlayBack[] PlayVideo)
        {
            // True only when no channel has a non-empty Sequence; an empty array yields true.
            bool state=true;

            int [] temp=new int[PlayVideo.Length];

            for (int j = 0; j < PlayVideo.Length; j++)
            {
                PlayBack item=PlayVideo[j];
                if (item.Sequence != "" && item.Sequence != null)
                {
                    state = false;
                    break;
                }
           }

                   

            return state;
        }

        /// <summary>
        /// 得到type
        /// </summary>
        /// <param name="Oid"></param>
        /// <returns></returns>
        public static string GetTypeByOid(string Oid)
        {
            // Returns an empty string when no node carries the oid.
            String typeName="";

            XmlDocument xmlSaxImport = new XmlDocument();
            xmlSaxImport = InitializaClientPara.TreeXml;

            // Top-level nodes from index 1 are compared first, and a match there ends the search
            // at once.
            for (int i = 1; i < xmlSaxImport.ChildNodes.Count; i++)
            {
                TreeNode tn = new TreeNode();

                XmlNode xn = xmlSaxImport.ChildNodes[i];

                if (xn.Attributes["oid"].Value == Oid)
                {
                    typeName= xn.Attributes["type"].Value;
                    break;
                }
               
                // Each non-matching top-level node is searched below. A match found deeper does
                // not stop this loop, so if an oid repeats, a later match overwrites typeName.
                TransFindTypeXML(xn, Oid, ref typeName);
            }

            return typeName;
        }

        /// <summary>
        /// 查找type
        /// </summary>
        /// <param name="Node"></param>
        private static void TransFindTypeXML(XmlNode Node, string Oid, ref string typeName)
        {
            // break leaves only this level's loop, and a matched node's own children are not
            // searched; the calling levels keep going afterwards. Every node reached must have an
            // oid attribute.
            foreach (XmlNode xn in Node.ChildNodes)
            {

                if (xn.Attributes["oid"].Value == Oid)
                {
                    typeName = xn.Attributes["type"].Value;
                    break;
                }

                if (xn.ChildNodes.Count > 0)
                {

                    TransFindTypeXML(xn, Oid, ref typeName);
                }
            }
        }

        /// <summary>
        /// Panal控件是否有视频在回放
        /// </summary>
        /// <param name="pl"></param>
        /// <returns></returns>
        public static Boolean PanalIsPlayBack(Panel pl,ref string oid)
        {
            // The panel is matched by Name against PvID, and only an item with Status true counts;
            // oid is written only on a match and otherwise keeps the caller's value.
            Return = false;

            foreach (VideoPlayBackItem item in InitializaClientPara.PlayBackItem)
            {
                if (item.PvID == pl.Name && item.Status == true)
                {
                    Return = true;                   
                    oid = item.Oid;
                    break;
                }
            }

            return Return;
        }

        /// <summary>
        /// Panal控件是否有视频在切取
        /// </summary>
        /// <param name="pl"></param>
        /// <returns></returns>
        public static Boolean PanalIsCutVideo(Panel pl)
        {
            // Same scan as PanalIsPlayBack, keyed on IsCutVideo instead of Status.
            Return = false;

            foreach (VideoPlayBackItem item in InitializaClientPara.PlayBackItem)
            {
                if (item.PvID == pl.Name && item.IsCutVideo)
                {
                    Return = true;
                    break;
                }
            }

            return Return;
        }

        /// <summary>
        /// 根据Panal控件得到回放的HistoryId
        /// </summary>
        /// <param name="pl"></param>
        /// <returns></returns>
        public static int GetPlayBackIdbyPic(Panel pl)
        {
            // -1 means no item for this panel has a non-empty Previewid; the first one that does
            // is parsed with Convert.ToInt32, which throws if the text is not a number.
            int id = -1;

            foreach (VideoPlayBackItem item in InitializaClientPara.PlayBackItem)
            {
                if (item.PvID == pl.Name && item.Previewid.Length > 0)
                {
                    id = Convert.ToInt32(item.Previewid);
                    break;
                }
            }
            return id;
        }

        /// <summary>
        /// 根据Panal控件得到回放播放的下标索引
        /// </summary>
        /// <param name="pl"></param>
        /// <returns></returns>
        public static int GetPlayBackIndexbyPic(Panel pl)
        {
            // Position of the first PlayBackItem bound to the panel, whatever its status or
            // Previewid; -1 when there is none.
            int id = -1;

            for (int i = 0; i < InitializaClientPara.PlayBackItem.Length; i++)
            {
                if (InitializaClientPara.PlayBackItem[i].PvID == pl.Name)
                {
                    id = i;
                    break;
                }
            }

            return id;
        }
    }


}
