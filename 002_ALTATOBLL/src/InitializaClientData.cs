/*
 * Turns the device tree XML and the ini configuration files into shared client state on
 * InitializaClientPara, Eng and DataDefine, and answers lookups against that state.
 * LoadLanguageIni sets ConfigFilePath and the language ini, which LoadIniInfo and the messages in
 * LoadConFigInfo then read. LoadConFigInfo fetches the tree and user information through native
 * calls, stores the parsed tree in TreeXml and rebuilds the flat ListTree through LoadTArea. The
 * lookups by oid and sn read ListTree, while the device and wall lookups search TreeXml directly.
 * Encode and Decode share KEY and IV, and Decode recovers the database password stored in
 * config.ini.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;
using ALTATO.Tools.MyString;
using ALTATO.Utility;
using ALTATO.Tools;

namespace ALTATO.BLL
{
   /// <summary>
   /// Stateless helpers; every method is static and works on the shared fields of
   /// InitializaClientPara and the other static holders.
   /// </summary>
   public class InitializaClientData
   {

       /// <summary>
       /// 取得客户端树区域
       /// </summary>
        public static void LoadTArea()
        {
            // Builds a new list and publishes it only at the end, so readers never see a
            // half-built list in ListTree.
            List<TreeListItem> list = new System.Collections.Generic.List<TreeListItem>();
            XmlDocument xmldoc = new XmlDocument();
            xmldoc = InitializaClientPara.TreeXml;
            // While the list is being built, ListTree is null, so GetNameByOid and the other
            // lookups return their fallback values.
            InitializaClientPara.ListTree = null;
            // Starts at index 1, so the document's first child (for example an XML declaration) is
            // never read.
            for (int r = 1; r < xmldoc.ChildNodes.Count; r++)
            {
                XmlNode Node = xmldoc.ChildNodes[r];
                // Top-level nodes with kind above 11 are skipped together with their whole
                // subtree.
                if (int.Parse(Node.Attributes["kind"].Value) > 11) continue;
                // Top-level entries keep their bare name; only descendants get the arrow-joined
                // path built in TransXml.
                TreeListItem tree = new TreeListItem(Node.Attributes["oid"].Value, Node.Attributes["name"].Value, Node.Attributes["sn"].Value);
                list.Add(tree);
                // The top-level name is the path prefix for every descendant.
                TransXml(Node, Node.Attributes["name"].Value, list);
            }
            InitializaClientPara.ListTree = list;
        }
       /// <summary>
       /// 递归取出区域
       /// </summary>
       /// <param name="Node"></param>
       /// <param name="parentStr"></param>
       /// <param name="area"></param>
        private static  void TransXml(XmlNode Node, string parentStr, List<TreeListItem> area)
        {
            // Walks every child node and reads its kind, oid, name and sn attributes, so every
            // child must carry these attributes or the attribute access throws.
            foreach (XmlNode children in Node.ChildNodes)
            {
                // Children use a looser limit than top-level nodes: kind up to 12 is kept, and a
                // skipped child's subtree is not visited.
                if (int.Parse(children.Attributes["kind"].Value) > 12) continue;
                // Joins names into a path; for a root "A", a child "B" and a grandchild "C", the
                // grandchild is listed as "A->B->C".
                string nodes = parentStr + "->" + children.Attributes["name"].Value;
                TreeListItem tree = new TreeListItem(children.Attributes["oid"].Value, nodes, children.Attributes["sn"].Value);
                area.Add(tree);
                // Recursion depth follows the XML nesting depth, and entries are added in document
                // (depth-first) order.
                if (children.ChildNodes.Count > 0)
                {
                    TransXml(children, nodes,  area);
                }
            }

        }
        /// <summary>
        /// Finds the XML node whose oid attribute equals oid by searching TreeXml; returns null
        /// when nothing matches.
        /// </summary>
        public static XmlNode  GetXmlNode(string oid)
        {
            XmlNode xmlnode = null;

            XmlDocument xmldoc = new XmlDocument();
            xmldoc = InitializaClientPara.TreeXml;
            // Like LoadTArea, it skips the document's first child.
            for (int r = 1; r < xmldoc.ChildNodes.Count; r++)
            {
                TreeNode trenode = new TreeNode();
                XmlNode Node = xmldoc.ChildNodes[r];
                // A top-level match is checked before its descendants, so it stops the outer loop
                // at once.
                if (Node.Attributes["oid"].Value == oid)
                {
                    xmlnode = Node;
                    break;
                }
                // Searches this top-level node's descendants and writes any match into xmlnode by
                // reference.
                RecurTransXML(Node,ref xmlnode,oid);
            }
            return xmlnode;
        }
        /// <summary>
        /// 递归取出树列表
        /// </summary>
        /// <param name="Node"></param>
        /// <param name="node"></param>
        /// <param name="oid"></param>
        private static void RecurTransXML(XmlNode Node, ref XmlNode node, string oid)
        {
            // Depth-first search that assigns a matching child to node through the ref parameter
            // and leaves node unchanged when nothing matches.
            foreach (XmlNode children in Node.ChildNodes)
            {
                 if (children.Attributes["oid"].Value == oid)
                    {
                        node = children;
                        break;
                    }
                 if (children.ChildNodes.Count > 0)
                    RecurTransXML(children,  ref node, oid);
            }

        }

        /// <summary>
        /// 根据oid取得节点
        /// </summary>
        /// <param name="Oid"></param>
        /// <returns></returns>
        public static XmlNode GetXmlNodeByOid(string Oid)
        {
            XmlNode node = null;
            DataTable dt = new DataTable();
            dt.Columns.Add("Wall", System.Type.GetType("System.String"));
            dt.Columns.Add("quotas", System.Type.GetType("System.String"));
            // Takes the element with this ID as a first result, which the scan over DS elements
            // below replaces when one of them matches.
            node = InitializaClientPara.TreeXml.GetElementById(Oid);

            // Searches all DS elements in the tree, at any depth, and the first one whose oid
            // attribute equals Oid wins.
            XmlNodeList nodelist = InitializaClientPara.TreeXml.GetElementsByTagName("DS");

            if (nodelist.Count > 0)
            {
                for (int r = 0; r < nodelist.Count; r++)
                {
                    XmlNode xmlnode = nodelist[r];
                    if (xmlnode.Attributes["oid"].Value == Oid)
                    {
                        node = xmlnode;
                        break;
                    }
                }
            }
            return node;

        }
       /// <summary>
       /// 根据oid取得名称
       /// </summary>
       /// <param name="oid"></param>
       /// <returns></returns>
        public static string GetNameByOid(string oid)
        {
            // Falls back to the oid itself, so a caller always gets displayable text even when the
            // oid is not in ListTree or ListTree is null.
            string name = "";
            name = oid;
            if (InitializaClientPara.ListTree != null)
            foreach (TreeListItem tree in InitializaClientPara.ListTree)
            {
                // The first entry with this ID wins; its Name is the arrow path built by LoadTArea
                // for nested nodes.
                if (tree.ID == oid)
                {
                    name = tree.Name.ToString();
                    break;
                }
            }
            return name;
        }
       /// <summary>
       /// 根据oid是否存在名单
       /// </summary>
       /// <param name="oid"></param>
       /// <returns></returns>
        public static bool IsExistNoteByOid( string oid)
        {
            // Returns false both when the oid is absent and when ListTree has not been built yet;
            // CheckGroupXml relies on this result.
            bool r = false;
            if (InitializaClientPara.ListTree != null)
            foreach (TreeListItem tree in InitializaClientPara.ListTree)
            {
                if (tree.ID == oid)
                {
                    r = true;
                    break;
                }
            }
            return r;
        }
       /// <summary>
       /// 根据sn 返回name
       /// </summary>
       /// <param name="sn"></param>
       /// <returns></returns>
        public static string GetOidNameBySn(string sn)
        {
            // Falls back to the sn itself when no entry has that serial number.
            string name = "";
            name= sn;
            if (InitializaClientPara.ListTree != null)
            foreach (TreeListItem tree in InitializaClientPara.ListTree)
            {
                if (tree.SN == sn)
                {
                    name = tree.Name.ToString();
                    break;
                }
            }
            return name;
        }
       /// <summary>
       /// 根据sn 返回oid
       /// </summary>
       /// <param name="sn"></param>
       /// <returns></returns>
        public static string GetOidBySn(string sn)
        {
            // When no entry matches, the sn itself is returned, so callers cannot tell a found oid
            // from the unchanged input by type alone.
            string oid = "";
            oid = sn;
            if (InitializaClientPara.ListTree != null)
            foreach (TreeListItem tree in InitializaClientPara.ListTree)
            {
                if (tree.SN == sn)
                {
                    oid = tree.ID.ToString();
                    break;
                }
            }
            return oid;
        }
       /// <summary>
       /// 根据id返回DT名
       /// </summary>
       /// <param name="id"></param>
       /// <returns></returns>
        public static string getKindNameByid(string id)
        {
            // Unlike the oid lookups, an unknown id yields an empty string; AnstsKind is filled by
            // HandleAnstsKind.
            string name = "";
            if (InitializaClientPara.AnstsKind != null)
            foreach (ListItem list in InitializaClientPara.AnstsKind)
            {
                if (list.ID == id)
                {
                    name = list.Name.ToString();
                    break;
                }
            }
            return name;

        }
       /// <summary>
       /// 初始化报警表
       /// </summary>
       /// <returns></returns>
        public static bool InitiAlertTable()
        {
            bool r = false;
            // Adds the five string columns only to a table that has none yet, so repeated calls
            // leave the schema unchanged.
            if (InitializaClientPara.DtAlert.Columns.Count == 0)
            {
                InitializaClientPara.DtAlert.Columns.Add("sn", System.Type.GetType("System.String"));
                InitializaClientPara.DtAlert.Columns.Add("Alarmsrc", System.Type.GetType("System.String")); 
                InitializaClientPara.DtAlert.Columns.Add("enc", System.Type.GetType("System.String"));
                InitializaClientPara.DtAlert.Columns.Add("status", System.Type.GetType("System.String"));
                InitializaClientPara.DtAlert.Columns.Add("time", System.Type.GetType("System.String"));

                // True only on the call that created the columns; every later call returns false.
                r = true ;
            }
            return r;
        }
        /// <summary>
        /// 初始化配置表成功
        /// </summary>
        public static void SucessLoadInfo()
        {
           // Runs the full load: device tree, user rights and the flat ListTree.
           LoadConFigInfo();
        }
        /// <summary>
        /// 加载配置信息
        /// </summary>
        private static void LoadConFigInfo()
        {
            IntPtr ConfigXml = IntPtr.Zero;
            // Asks the native client for the device tree XML for the current login handle; on
            // failure it shows a message and leaves TreeXml and ListTree as they were.
            int nRet = Altato_Client_Para.Altato_GetDeviceTreeInfo(InitializaClientPara.IntpLogin, ref ConfigXml);
            if (nRet != DataDefine.Success)
            {
                MessageBox.Show("初始化失败！", "初始化提示");
                return;
            }
            // Copies the native ANSI text into a managed string before the buffer is handed back
            // to Altato_ReleaseXML, so the string stays valid after release.
            string strconfig = Marshal.PtrToStringAnsi(ConfigXml);
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, ConfigXml);

            IntPtr pIntpUserinfoXML = IntPtr.Zero;
            // The failure message is read from the language ini, so LoadLanguageIni must have set
            // Eng.Ini before this runs.
            int iRet = Altato_Client_Para.Altato_GetSelfUserInfo(InitializaClientPara.IntpLogin, ref pIntpUserinfoXML);
            if (iRet != DataDefine.Success)
            {
                MessageBox.Show(Eng.Ini.IniReadvalue("InitiallizaClientPurview", "show1"),Eng.Ini.IniReadvalue("Common","Prompt"));
                return;
            }

            string strUserinfo = Marshal.PtrToStringAnsi(pIntpUserinfoXML);
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, pIntpUserinfoXML);

            // 树信息不为空，权限列表也不为空
            if (strconfig != "" && strconfig != null && strUserinfo != "" && strUserinfo != null)
            {
                // Runs only when both the tree text and the user info text are non-empty;
                // otherwise the previous tree stays in place.
                XmlDocument doc = new XmlDocument();
                // Setting the resolver to null stops the loader from fetching external DTDs or
                // entities referenced by the XML.
                doc.XmlResolver = null;
                doc.LoadXml(FormatString.FormatGB2312ToUTF8(strconfig));
                // 将树信息填入
                InitializaClientPara.TreeXml = doc;

                // Rights are set up first, then LoadTArea rebuilds ListTree from the TreeXml just
                // assigned; LoadTArea must come after that assignment.
                InitiallizaClientPurview.InitiaUserinfo(strUserinfo);
                LoadTArea();
            }
        }

        /// <summary>
        /// 加载.ini配置文件
        /// </summary>
        public  static  void LoadIniInfo()
        {
            try
            {
                // ConfigFilePath comes from LoadLanguageIni, which therefore has to run first.
                string iniFile = InitializaClientPara.ConfigFilePath + @"\XML\config.ini";

                IniFiles ini = new IniFiles(iniFile);
                //对话框标题
                string str2 = ini.IniReadvalue("CopyRight", "Content");

                //数据库连接
                string connString = ini.IniReadvalue("strconnClient", "sqlconnstring");
                if (connString != "")
                {
                    // The connection string is split on ';' into at least four segments: address,
                    // port, login name and password; fewer segments throw and are caught below.
                    string[] iTemp = connString.Split(';');

                    InitializaClientPara.IpAddr = FormatString.GetFistStr(iTemp[0]);

                    InitializaClientPara.Port = FormatString.GetFistStr(iTemp[1]);
                    InitializaClientPara.LogName = FormatString.GetFistStr(iTemp[2]);
                    // The stored password is Base64 DES text produced by Encode; Decode returns
                    // null when it is not valid Base64.
                    InitializaClientPara.Password = Decode(FormatString.GetFistStrPassword(iTemp[3]));

                }

                //是否使用设备类别
                string IsKind = ini.IniReadvalue("IsUseKind", "Content");

                if (IsKind != "")
                {
                    // In this file a value of "0" switches a feature on; any other non-empty value
                    // switches it off, and an empty value leaves the current setting.
                    if (IsKind == "0")
                    {
                        InitializaClientPara.IsUseKind = true;
                        HandleAnstsKind();
                    }
                    else
                        InitializaClientPara.IsUseKind = false;

                }

                //截图、剪切路径
                string strpath = ini.IniReadvalue("strconnClientPath", "Path");
                // Expects three ';'-separated entries for snapshot, clip and download paths when
                // the first one is non-empty.
                string[] files = strpath.Split(';');

                InitializaClientPara.SnapPath = FormatString.GetFistStr(files[0]);
                if (InitializaClientPara.SnapPath != "")
                {
                    InitializaClientPara.CutVideoPath = FormatString.GetFistStr(files[1]);
                    InitializaClientPara.DownLoadPath = FormatString.GetFistStr(files[2]);
                }
                else
                {
                    // With no snapshot path configured, defaults go under D:\PlatData when drive D
                    // exists, otherwise under ConfigFilePath.
                    if (Directory.Exists("D:\\"))
                    {
                        InitializaClientPara.SnapPath = "D:\\PlatData\\Capture";
                        InitializaClientPara.CutVideoPath = "D:\\PlatData\\VideoClip";
                        InitializaClientPara.DownLoadPath = "D:\\PlatData\\VideoDownLoad";
                    }
                    else
                    {
                        InitializaClientPara.SnapPath = InitializaClientPara.ConfigFilePath + "\\Capture";
                        InitializaClientPara.CutVideoPath = InitializaClientPara.ConfigFilePath + "\\VideoClip";
                        InitializaClientPara.DownLoadPath = InitializaClientPara.ConfigFilePath + "\\VideoDownLoad";
                    }
                    IniFiles ini2 = new IniFiles(iniFile);
                    // Writes the chosen defaults back in the same key=value; layout, so the next
                    // start finds a non-empty snapshot path.
                    string strpath2 = "SnapPath=" + InitializaClientPara.SnapPath + ";CutVideoPath=" + InitializaClientPara.CutVideoPath + ";DownLoadPath=" + InitializaClientPara.DownLoadPath + ";";
                    ini.IniWritevalue("strconnClientPath", "Path", strpath2);
                }
                //屏保和用户超时退出
                string protectime = ini.IniReadvalue("strconnScreenProtectTime", "Content");
                if (protectime != "")
                {
                    string[] files2 = protectime.Split(';');
                    // Only ever sets IsScreenProtected to true; any other value leaves its current
                    // state.
                    if (FormatString.GetFistStr(files2[0]) == "0")
                        InitializaClientPara.IsScreenProtected = true;
                    // The timeout count is taken only when the second segment passes checkInt, so
                    // a bad number keeps the previous count instead of throwing.
                    if ((ClassValidator.checkInt(FormatString.GetFistStr(files2[1]))))
                        InitializaClientPara.ScreenProCount = int.Parse(FormatString.GetFistStr(files2[1]));
                }
                // 回放方式
                string backtype = ini.IniReadvalue("isCenterPlayBack", "Content");
                if (backtype != "")
                {
                    // "0" selects centre playback, any other non-empty value turns it off.
                    if (backtype == "0")
                        InitializaClientPara.IsCenterPlayBack = true;
                    else
                        InitializaClientPara.IsCenterPlayBack = false;
                }
                //记住登入的用户名和密码
                string strRemember = ini.IniReadvalue("SettingDialog", "IsAutoLogin");
                if (strRemember != "")
                {
                    // int.Parse throws on non-numeric text, which ends the whole load in the catch
                    // block below.
                    if ((int.Parse(strRemember)) == 0)
                        InitializaClientPara.IsAutoLogin = true ;
                    else
                        InitializaClientPara.IsAutoLogin = false;
                }

                // 自动加载预览窗体
                string iLdPrev = ini.IniReadvalue("SettingDialog", "IsLoadingPreview");                
                if (iLdPrev != "")
                {                    
                    InitializaClientPara.IsLoadingPreview = int.Parse(iLdPrev);               
                }
                //是否显示预录时间
                string isShowPriView = ini.IniReadvalue("isPreviewPreRecord", "Content");
                // Unlike the earlier flags, an empty value here also means false.
                if (isShowPriView == "0")
                    InitializaClientPara.isPreviewPreRecord = true;
                else
                    InitializaClientPara.isPreviewPreRecord = false;
                //预录时间
                string strPrePlayTime = ini.IniReadvalue("PreviewPreRecordTime", "Content");                
                // Convert.ToInt32 throws on non-numeric text; every setting after this point then
                // keeps its previous value.
                InitializaClientPara.iPreRecordTime = Convert.ToInt32(strPrePlayTime);
                //是否用户窗体吸附采用窗体RECT
                string isUseDomain = ini.IniReadvalue("SettingDialog", "IsUseDomain");
                if (isUseDomain != "")
                {
                    if ((int.Parse(isUseDomain)) == 0)
                        InitializaClientPara.IsUseDomain = true;
                    else
                        InitializaClientPara.IsUseDomain = false;
                    
                }

                //解码器不平滑执行是否自动刷新
                string sIsUsecWorkSRef =ini.IniReadvalue("ChWorkSRefresh", "IsUse");
                if (sIsUsecWorkSRef == "0")
                    InitializaClientPara.IsChWorkSRef = true;
                else
                    InitializaClientPara.IsChWorkSRef = false;
                //不平滑刷新时间
               string sIntervalTime = ini.IniReadvalue("ChWorkSRefresh", "IntervalTime");
               // Same numeric rule as the pre-record time: bad text stops the remaining settings
               // from loading.
               InitializaClientPara.ChWorkSRefTime = Convert.ToInt32(sIntervalTime);
               //解码器是否自动切换码流模式
               string sIsAutoStrM =ini.IniReadvalue("AutoStream", "IsAuto");
               if (sIsAutoStrM == "0")
                InitializaClientPara.IsAutoStream = true ;
               else
                InitializaClientPara.IsAutoStream = false;

               //窗体轮巡模式和间隔时间 
               InitializaClientPara.iRotatePrevMode= int.Parse(ini.IniReadvalue("RotatePrevMode", "Mode"));

               //是否自动打开预览窗体
               InitializaClientPara.IsAutoOpenPrevWindow  = ini.IniReadvalue("IsAutoOpenPrevWindow", "Value");               
              
               //预览窗体轮巡指定节点
               InitializaClientPara.strRotateNodeOid  = ini.IniReadvalue("IsBetweenPrev", "RotateNodeOid");
              
               //是否显示预览窗口带全路径名称
               InitializaClientPara.isDispPrevChFullname = ini.IniReadvalue("isDispPrevChFullname", "Value");
              
               //鼠标左键双击放大
               InitializaClientPara.PrevMouseDropCtrl = ini.IniReadvalue("PrevMouseDropCtrl", "Value");

               //隐藏预览窗口左右区域
               InitializaClientPara.PrevFrmLeftHide = ini.IniReadvalue("PrevFrmPartVisible", "LeftHide");             
               // These preview and playback options are stored as the raw strings read from the
               // ini, with no conversion.
               InitializaClientPara.PrevFrmRightHide = ini.IniReadvalue("PrevFrmPartVisible", "RightHide");
               InitializaClientPara.PrevFrmFullScreen = ini.IniReadvalue("PrevFrmPartVisible", "FullScreen");
               InitializaClientPara.PlaybackGoForward = ini.IniReadvalue("PlaybackGoForward", "Value");
              
               // The stream mode is read as a raw string, separately from the IsAuto flag.
               InitializaClientPara.AutoStreamMode = ini.IniReadvalue("AutoStream", "AutoMode");              
              
            }
            catch(Exception e )
            {
                // Any failure above ends the load here; settings already assigned keep their new
                // values and the rest keep their old ones.
                MessageBox.Show(e.Message, "加载配置信息错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }      

        }

        /// <summary>
        /// 加载设备类型
        /// </summary>
        public static void HandleAnstsKind()
        {           
            // Always replaces AnstsKind, with an empty list when the file is missing, so
            // getKindNameByid never sees stale entries.
            List<ListItem> AnstsKind = new System.Collections.Generic.List<ListItem>(); 

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            string path = InitializaClientPara.ConfigFilePath + @"\XML\AltatoInfo.xml";
            // The file is only loaded when it exists; the method itself has no try block.
            if (HandleCommonAttribute.isExistFile(path))
            {
                xmldoc.Load(path);
                XmlNodeList nodes2 = xmldoc.GetElementsByTagName("AltatoKind");
                // The file must contain an AltatoKind and an AltatoType element, each of whose
                // children carry a name plus a Kind or Type attribute; otherwise this throws.
                XmlNode n2 = nodes2[0];
                if (n2.ChildNodes.Count > 0)
                {
                    foreach (XmlNode n1 in n2.ChildNodes)
                    {
                        ListItem li = new ListItem(n1.Attributes["Kind"].Value, n1.Attributes["name"].Value);
                        AnstsKind.Add(li);

                    }
                }
                // Types are appended after kinds, so for an id used by both, getKindNameByid
                // returns the kind's name.
                XmlNodeList nodes = xmldoc.GetElementsByTagName("AltatoType");
                XmlNode n = nodes[0];
                if (n.ChildNodes.Count > 0)
                {
                    foreach (XmlNode n1 in n.ChildNodes)
                    {
                        ListItem li = new ListItem(n1.Attributes["Type"].Value, n1.Attributes["name"].Value);
                        AnstsKind.Add(li);
                    }
                }

            }
            // Publishes the combined list of kind and type entries.
            InitializaClientPara.AnstsKind = AnstsKind;
        }

        /// <summary>
        /// 检查GroupTree.xml文件是否存在
        /// </summary>
        public static  void CheckGroupXml()
        {
            XmlDocument m_doc = new XmlDocument();
            m_doc.XmlResolver = null;
            // Creates the file with only a declaration and an empty CS root when it does not
            // exist, so the Load below always has a file.
            if (!File.Exists(InitializaClientPara.ConfigFilePath + @"\XML\GroupTree.xml"))
            {
                XmlDeclaration xmldecl;
                xmldecl = m_doc.CreateXmlDeclaration("1.0", "utf-8", "yes");
                m_doc.AppendChild(xmldecl);

                XmlElement root = m_doc.CreateElement("CS");
                m_doc.AppendChild(root);
                m_doc.Save(InitializaClientPara.ConfigFilePath + @"\XML\GroupTree.xml");
            }
            // Drops group members whose oid is not in ListTree; LoadTArea must have filled
            // ListTree first, or every member is removed.
            m_doc.Load(InitializaClientPara.ConfigFilePath + @"\XML\GroupTree.xml");
            XmlNodeList nodelist = m_doc.GetElementsByTagName("group");
            foreach (XmlNode xl in nodelist)
            {
                // Copies the children into a separate list first, because removing nodes from the
                // live ChildNodes list while enumerating it would disturb the loop.
                List<XmlNode> childList = new List<XmlNode>();
                foreach (XmlNode xn in xl.ChildNodes)
                    childList.Add(xn);
                foreach (XmlNode xn in childList)
                {
                    // Each child of a group must have an oid attribute, or this throws.
                    if (!InitializaClientData.IsExistNoteByOid(xn.Attributes["oid"].Value))
                        xl.RemoveChild(xn);
                }
               
            }
           
            // Saves the pruned groups even when nothing was removed.
            m_doc.Save(InitializaClientPara.ConfigFilePath + @"\XML\GroupTree.xml");
        }

        /// <summary>
        /// 根据语言获取配置文件
        /// </summary>
        public static void LoadLanguageIni()
        {
            // 先找应用程序路径，如果不存在则取当前安装盘根目录
            if (Directory.Exists(Application.StartupPath + @"\XML"))
            {
                // The application folder is used when it holds an XML subfolder; otherwise
                // ConfigFilePath becomes the root of the drive holding the system folder, such as
                // C:\.
                InitializaClientPara.ConfigFilePath = Application.StartupPath;
            }
            else
            {
                string system = Environment.GetFolderPath(Environment.SpecialFolder.System);
                InitializaClientPara.ConfigFilePath = Path.GetPathRoot(system);
            }

            IniFiles ini = new IniFiles(InitializaClientPara.ConfigFilePath + @"\XML\config.ini");

            // An empty FileName chooses the Chinese or English file from InitialType ("0" means
            // Chinese) and writes the choice back to config.ini.
            Eng.filePath0 = ini.IniReadvalue("Language", "FileName");
            if (Eng.filePath0 == "")
            {
                if (ini.IniReadvalue("Language", "InitialType") == "0")
                    Eng.filePath0 = InitializaClientPara.ConfigFilePath + @"\XML\Language\Chinese\Ch_GB.ini";
                else
                    Eng.filePath0 = InitializaClientPara.ConfigFilePath + @"\XML\Language\English\EN.ini";
                ini.IniWritevalue("Language", "FileName", Eng.filePath0);
            }

            Eng.Ini = new IniFiles(Eng.filePath0);

            // The title comes from config.ini for the two known language files and from the
            // language file itself for any other.
            if (Eng.filePath0.IndexOf("Ch_GB.ini") != -1)
                InitializaClientPara .SoftTitle = ini.IniReadvalue("ChineseSoftwareName", "Content");
            else if (Eng.filePath0.IndexOf("EN.ini") != -1)
                InitializaClientPara .SoftTitle = ini.IniReadvalue("EnglishSoftwareName", "Content");
            else
                InitializaClientPara.SoftTitle = Eng.Ini.IniReadvalue("Mainfrm", "LblTitle");

            Eng.OK = Eng.Ini.IniReadvalue("Common", "OK");
            Eng.Cancel = Eng.Ini.IniReadvalue("Common", "Cancel");
            Eng.VerificationPrompt = Eng.Ini.IniReadvalue("Common", "VerificationPrompt");

            // The same language file path is shared with the grid style and DataDefine readers, so
            // all UI text comes from one file.
            DataGridViewStyle.filePath0 = Eng.filePath0;
            DataDefine.filePath0 = Eng.filePath0;
            DataDefine.Ini = new IniFiles1(Eng.filePath0);


        }

        #region DES加密解密
        /// <summary>
        /// Encode and Decode share these public arrays, so changing either one makes existing
        /// encoded values, such as the config.ini password, undecodable.
        /// </summary>
        public static byte[] KEY = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
        public static byte[] IV = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
        /// <summary>
        /// 得到加密字符串
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string Encode(string data)
        {
            // DES, run in the provider's default CBC mode with PKCS7 padding, fills ms with the
            // ciphertext.
            MemoryStream ms = new MemoryStream();

            try
            {

                System.Security.Cryptography.DESCryptoServiceProvider descsp = new System.Security.Cryptography.DESCryptoServiceProvider();

                int i = descsp.KeySize;

                // The StreamWriter writes UTF-8 text into the encrypting stream, which passes the
                // ciphertext on to ms.
                System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, descsp.CreateEncryptor(KEY, IV), System.Security.Cryptography.CryptoStreamMode.Write);

                StreamWriter sw = new StreamWriter(cs);

                sw.Write(data);

                sw.Flush();

                // FlushFinalBlock pads and writes the last 8-byte block; a 5-byte string becomes 8
                // bytes (12 Base64 characters) and an exact 8-byte string becomes 16 bytes.
                cs.FlushFinalBlock();

                sw.Flush();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message.ToString());

            }
            // GetBuffer can be longer than the written data, so the length is limited to
            // ms.Length; after an exception whatever was written so far is returned.
            return Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);

        }

        /// <summary>  
        /// 解密字符串  
        /// </summary>  
        /// <param name="data"></param>  
        /// <returns></returns>
        public static string Decode(string data)
        {

            byte[] byEnc;

            try
            {

                // Input that is not valid Base64 shows the error and makes Decode return null.
                byEnc = Convert.FromBase64String(data);

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);

                // Callers such as LoadIniInfo then store null as the decoded value.
                return null;

            }



            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();

            MemoryStream ms = new MemoryStream(byEnc);

            // Uses the same KEY, IV and default mode as Encode, so Decode(Encode(s)) returns s.
            System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, des.CreateDecryptor(KEY, IV), System.Security.Cryptography.CryptoStreamMode.Read);

            StreamReader sr = new StreamReader(cs);

            // Padding or key mismatches throw from here to the caller, as this part has no try
            // block.
            return sr.ReadToEnd();

        }

        #endregion End DES加密解密

        /// <summary>
        /// 根据通道oid获取类型
        /// </summary>
        /// <param name="strChOid"></param>
        /// <returns></returns>
        public static int GetDevTypeByChOid(string strChOid)
        {
            // -1 means no dvr element with the device oid was found.
            int iDType = -1;

            // 从oid获取设备
            string strDevOid = strChOid.Substring(0, strChOid.LastIndexOf("\\"));

            #region 从iviewxml树读取
            // The device oid is the channel oid up to its last backslash, so "dev1\3" gives
            // "dev1"; a channel oid without a backslash throws in Substring.
            XmlNodeList nodes = InitializaClientPara.TreeXml.GetElementsByTagName("dvr");
            if (nodes.Count > 0)
            {
                for (int a = 0; a < nodes.Count; a++)
                {
                    XmlNode node = nodes[a];
                    if (node.Attributes["oid"].Value == strDevOid)
                    {
                        // The first dvr element with a matching oid decides; its type attribute
                        // must be an integer or int.Parse throws.
                        iDType = int.Parse(node.Attributes["type"].Value);
                        break;
                    }
                }
            }
            #endregion
            return iDType;
        }

        /// <summary>
        /// 根据通道oid获取名称
        /// </summary>
        /// <param name="strChOid"></param>
        /// <returns></returns>
        public static string GetDevNameByChOid(string strChOid)
        {
            // An empty string means no dvr element matched; the device oid is derived from the
            // channel oid the same way as in GetDevTypeByChOid.
            string strName = "";

            // 从oid获取设备
            string strDevOid = strChOid.Substring(0, strChOid.LastIndexOf("\\"));

            #region 从iviewxml树读取
            // Searches every dvr element in TreeXml at any depth.
            XmlNodeList nodes = InitializaClientPara.TreeXml.GetElementsByTagName("dvr");
            if (nodes.Count > 0)
            {
                for (int a = 0; a < nodes.Count; a++)
                {
                    XmlNode node = nodes[a];
                    if (node.Attributes["oid"].Value == strDevOid)
                    {
                        strName = node.Attributes["name"].Value;
                        break;
                    }
                }
            }
            #endregion
            return strName;
        }

        /// <summary>
        /// 根据电视墙oid获取设备状态（onLine  offLine）
        /// </summary>
        /// <param name="strOid">电视墙oid</param>
        /// <returns></returns>
        public static string GetTVWallStatusByOid(string strOid)
        {
            // An empty string means no wall element has this oid.
            string strStatus = "";

            #region 从iviewxml树读取
            XmlNodeList nodes = InitializaClientPara.TreeXml.GetElementsByTagName("wall");
            if (nodes.Count > 0)
            {
                for (int a = 0; a < nodes.Count; a++)
                {
                    XmlNode node = nodes[a];
                    if (node.Attributes["oid"].Value == strOid)
                    {
                        // The status is read from the wall's parent element, not from the wall
                        // itself.
                        strStatus = node.ParentNode.Attributes["status"].Value;
                        break;
                    }
                }
            }
            #endregion
            return strStatus;
        }

        public static void setFormFont(Control frm)
        {
            // Recurses into containers and sets the font only on controls with no children, so
            // panels and group boxes keep their own font.
            foreach (Control ctrl in frm.Controls)
            {
                if (ctrl.Controls.Count > 0)
                {
                    setFormFont(ctrl);
                }
                else
                {
                    // Each leaf control gets its own new Arial 9 pt regular Font.
                    ctrl.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                }
            }
        }
    }
}
