/*
 * Fills WinForms controls for alarm-linkage setup: a DataGridView of linkage rules fetched through
 * the native client library, several checkbox TreeViews built from the shared device document
 * InitializaClientPara.TreeXml, and numbered ComboBoxes. Each tree builder walks the top-level
 * children of that document from index 1 and keeps nodes by their numeric "kind" attribute. It
 * flattens the kept nodes into TreeStruct entries in one ArrayList, with fFlag holding the
 * parent's oid, and recurses through a matching private helper. The list goes to
 * TreeSet.FillTreeView to fill the control. Native calls hand back an unmanaged buffer that is
 * copied to a string before Altato_ReleaseXML frees it.
 */
namespace ALTATO.BLL
{
    using ALTATO.Utility;
    using ALTATO.Tools;
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// Stateless helpers; all data comes from InitializaClientPara and InitializaClientData, and
    /// results go straight into the controls passed in.
    /// </summary>
    public static class XmlToAlert
    {
        /// <summary>
        /// 初始化报警视图
        /// </summary>
        /// <param name="dgv"></param>
        public static void InitiaAlertListView(DataGridView dgv)
        {
            // Runs before any row is built, so it comes before the
            // InitializaClientData.GetNameByOid lookups in the loop below.
            InitializaClientData.LoadTArea();
            // Receives, by ref, the unmanaged pointer to the linkage XML returned by the native
            // query; it stays IntPtr.Zero if the call never sets it.
            IntPtr zero = IntPtr.Zero;
            XmlDocument document = new XmlDocument();
            // Every column holds a string, and most raw codes are paired with a display column
            // (Alarmtype/AlarmtypeName, Alarmsrc/AlarmsrcName, actiontype/actiontypeName,
            // enable/enableName) filled from lookups.
            DataTable table = new DataTable();
            table.Columns.Add("AlarmName", Type.GetType("System.String"));
            table.Columns.Add("Alarmtype", Type.GetType("System.String"));
            table.Columns.Add("AlarmtypeName", Type.GetType("System.String"));
            table.Columns.Add("Alarmsrc", Type.GetType("System.String"));
            table.Columns.Add("AlarmsrcName", Type.GetType("System.String"));
            table.Columns.Add("actiontype", Type.GetType("System.String"));
            table.Columns.Add("actiontypeName", Type.GetType("System.String"));
            table.Columns.Add("commontype", Type.GetType("System.String"));
            table.Columns.Add("period", Type.GetType("System.String"));
            table.Columns.Add("enable", Type.GetType("System.String"));
            table.Columns.Add("enableName", Type.GetType("System.String"));
            table.Columns.Add("des", Type.GetType("System.String"));
            XmlDocument document2 = new XmlDocument();
            // Queries linkage info from the root path "\" for the logged-in session. On any result
            // other than DataDefine.Success a localized message is shown and dgv keeps whatever
            // DataSource it had.
            if (Altato_Config_Para.Altato_GetAlarmLinkageInfo(InitializaClientPara.IntpLogin, @"\", ref zero) != DataDefine.Success)
            {
                MessageBox.Show(Eng.Ini.IniReadvalue("XmlToAlert", "show1"), Eng.Ini.IniReadvalue("Common", "Prompt"));
            }
            else
            {
                // The ANSI text must be copied out before the buffer is released on the next line;
                // reading the pointer after release would read freed memory.
                string xml = Marshal.PtrToStringAnsi(zero);
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, zero);
                // The text is converted from GB2312 to UTF-8 before parsing. Malformed XML makes
                // LoadXml throw, and nothing catches it here.
                document.LoadXml(FormatString.FormatGB2312ToUTF8(xml));
                if (document != null)
                {
                    // Matches Linkage elements at any depth, in document order, so grid rows
                    // follow the order in which the server listed them.
                    XmlNodeList elementsByTagName = document.GetElementsByTagName("Linkage");
                    for (int i = 0; i < elementsByTagName.Count; i++)
                    {
                        XmlNode node2 = elementsByTagName[i];
                        DataRow row = table.NewRow();
                        // Every Linkage element must carry all ten attributes read below; a
                        // missing one makes the indexer return null and .Value throws a
                        // NullReferenceException.
                        row["AlarmName"] = node2.Attributes["name"].Value;
                        row["Alarmtype"] = node2.Attributes["Alarmtype"].Value;
                        // The raw code is stored and also translated to a display name, so the
                        // grid can show the name while the code stays available for saving.
                        row["AlarmtypeName"] = DataDefine.GetAlertOriTypeName(node2.Attributes["Alarmtype"].Value);
                        row["Alarmsrc"] = node2.Attributes["Alarmsrc"].Value;
                        row["AlarmsrcName"] = InitializaClientData.GetNameByOid(node2.Attributes["Alarmsrc"].Value);
                        row["actiontype"] = node2.Attributes["actiontype"].Value;
                        row["actiontypeName"] = DataDefine.GetAlertActionName(node2.Attributes["actiontype"].Value);
                        row["commontype"] = node2.Attributes["commontype"].Value;
                        row["period"] = node2.Attributes["period"].Value;
                        row["enable"] = node2.Attributes["enable"].Value;
                        // Only the exact string "1" counts as enabled and shows the Show1 text;
                        // "0", an empty value or any other value shows Show2.
                        row["enableName"] = (node2.Attributes["enable"].Value == "1") ? Eng.Ini.IniReadvalue("AlertUserControl", "Show1") : Eng.Ini.IniReadvalue("AlertUserControl", "Show2");
                        row["des"] = node2.Attributes["des"].Value;
                        table.Rows.Add(row);
                    }
                }
                // Bound even when no Linkage element exists, which gives an empty grid that still
                // has all twelve columns.
                dgv.DataSource = table;
            }
        }

        /// <summary>
        /// 初始化报警源树
        /// </summary>
        /// <param name="tv"></param>
        /// <param name="Type"></param>
        public static void InitiaOpenWinTree(TreeView tv, DataDefine.AlertOriType Type)
        {
            // TreeStruct is a value type, so each ArrayList.Add stores a boxed copy; reusing
            // struct2 for the next node does not change entries already added.
            TreeStruct struct2;
            ArrayList MenuCorporationList = new ArrayList();
            DataTable dt = new DataTable();
            XmlDocument siteTree = new XmlDocument();
            // The tree comes from the shared session document, and only its direct children from
            // index 1 upward are scanned, so child 0 is never turned into a tree entry.
            siteTree = InitializaClientPara.TreeXml;
            int num;
            TreeNode node;
            XmlNode node2;
            // AltatoAlarm, VAI and DisAlarm keep kind 0–2 or 10. DeviceFault keeps kind 0–2 or 8.
            // Any other value matches no case, leaves the list empty and so leaves tv untouched.
            switch (Type)
            {
                case DataDefine.AlertOriType.AltatoAlarm:
                    for (num = 1; num < siteTree.ChildNodes.Count; num++)
                    {
                        node = new TreeNode();
                        node2 = siteTree.ChildNodes[num];
                        // int.Parse throws if "kind" is missing or not a number; nodes failing the
                        // filter are skipped together with all their descendants.
                        if ((int.Parse(node2.Attributes["kind"].Value) <= 2) || (int.Parse(node2.Attributes["kind"].Value) == 10))
                        {
                            // Example: top-level children at indices 1 and 2 both pass; the first
                            // gets fFlag "\" and the second gets its own oid as fFlag.
                            struct2.fFlag = (num == 1) ? @"\" : node2.Attributes["oid"].Value;
                            struct2.kind = node2.Attributes["kind"].Value;
                            struct2.type = node2.Attributes["type"].Value;
                            struct2.name = node2.Attributes["name"].Value;
                            struct2.oid = node2.Attributes["oid"].Value;
                            struct2.sn = node2.Attributes["sn"].Value;
                            struct2.status = node2.Attributes["status"].Value;
                            struct2.rightMask = int.Parse(node2.Attributes["RightMask"].Value);
                            struct2.AuxiliarStream = false;
                            MenuCorporationList.Add(struct2);
                            // Called for each kept top-level node; a node without children just
                            // makes the helper's loop run zero times.
                            RecurXML(node2, MenuCorporationList, Type);
                        }
                    }
                    break;

                case DataDefine.AlertOriType.VAI:
                    for (num = 1; num < siteTree.ChildNodes.Count; num++)
                    {
                        node = new TreeNode();
                        node2 = siteTree.ChildNodes[num];
                        if ((int.Parse(node2.Attributes["kind"].Value) <= 2) || (int.Parse(node2.Attributes["kind"].Value) == 10))
                        {
                            struct2.fFlag = (num == 1) ? @"\" : node2.Attributes["oid"].Value;
                            struct2.kind = node2.Attributes["kind"].Value;
                            struct2.type = node2.Attributes["type"].Value;
                            struct2.name = node2.Attributes["name"].Value;
                            struct2.oid = node2.Attributes["oid"].Value;
                            struct2.sn = node2.Attributes["sn"].Value;
                            struct2.status = node2.Attributes["status"].Value;
                            struct2.rightMask = int.Parse(node2.Attributes["RightMask"].Value);
                            struct2.AuxiliarStream = false;
                            MenuCorporationList.Add(struct2);
                            RecurXML(node2, MenuCorporationList, Type);
                        }
                    }
                    break;

                case DataDefine.AlertOriType.DisAlarm:
                    for (num = 1; num < siteTree.ChildNodes.Count; num++)
                    {
                        node = new TreeNode();
                        node2 = siteTree.ChildNodes[num];
                        if ((int.Parse(node2.Attributes["kind"].Value) <= 2) || (int.Parse(node2.Attributes["kind"].Value) == 10))
                        {
                            struct2.fFlag = (num == 1) ? @"\" : node2.Attributes["oid"].Value;
                            struct2.kind = node2.Attributes["kind"].Value;
                            struct2.type = node2.Attributes["type"].Value;
                            struct2.name = node2.Attributes["name"].Value;
                            struct2.oid = node2.Attributes["oid"].Value;
                            struct2.sn = node2.Attributes["sn"].Value;
                            struct2.status = node2.Attributes["status"].Value;
                            struct2.rightMask = int.Parse(node2.Attributes["RightMask"].Value);
                            struct2.AuxiliarStream = false;
                            MenuCorporationList.Add(struct2);
                            RecurXML(node2, MenuCorporationList, Type);
                        }
                    }
                    break;

                case DataDefine.AlertOriType.DeviceFault:
                    for (num = 1; num < siteTree.ChildNodes.Count; num++)
                    {
                        node = new TreeNode();
                        node2 = siteTree.ChildNodes[num];
                        if ((int.Parse(node2.Attributes["kind"].Value) <= 2) || (int.Parse(node2.Attributes["kind"].Value) == 8))
                        {
                            struct2.fFlag = (num == 1) ? @"\" : node2.Attributes["oid"].Value;
                            struct2.kind = node2.Attributes["kind"].Value;
                            struct2.type = node2.Attributes["type"].Value;
                            struct2.name = node2.Attributes["name"].Value;
                            struct2.oid = node2.Attributes["oid"].Value;
                            struct2.sn = node2.Attributes["sn"].Value;
                            struct2.status = node2.Attributes["status"].Value;
                            struct2.rightMask = int.Parse(node2.Attributes["RightMask"].Value);
                            struct2.AuxiliarStream = false;
                            MenuCorporationList.Add(struct2);
                            RecurXML(node2, MenuCorporationList, Type);
                        }
                    }
                    break;
            }
            // The control is cleared and refilled only when at least one entry was collected; an
            // empty list leaves the old nodes in place.
            if (MenuCorporationList.Count > 0)
            {
                TreeSet set = new TreeSet();
                tv.Nodes.Clear();
                // FillTreeView builds the nodes from the flat list, linking entries through fFlag
                // and oid, and its result is added as the tree's top node.
                tv.Nodes.Add(set.FillTreeView(MenuCorporationList));
                TreeNodeCollection nodeCollection = tv.Nodes;
                XmlToTree.GetNode(nodeCollection);
                // Check boxes are turned on after filling, so LoadTreeCheckNote can later tick the
                // node for a stored oid.
                tv.CheckBoxes = true;
                HandleCommonAttribute.HandleTreeExpandNote(tv);
            }
        }
        /// <summary>
        /// 递归报警源树
        /// </summary>
        /// <param name="Node"></param>
        /// <param name="MenuCorporationList"></param>
        /// <param name="Type"></param>
        private static void RecurXML(XmlNode Node, ArrayList MenuCorporationList, DataDefine.AlertOriType Type)
        {
            // Same filter as the caller for the given Type, applied to each child of Node. Each
            // kept child gets fFlag set to Node's oid, which ties it to its parent. Example:
            // parent oid "A" with children of kind 10 and kind 5 under AltatoAlarm; the kind-10
            // child is added with fFlag "A", while the kind-5 child and its whole subtree are
            // dropped.
            XmlNode node;
            TreeStruct struct2;
            switch (Type)
            {
                case DataDefine.AlertOriType.AltatoAlarm:
                    foreach (object obj2 in Node.ChildNodes)
                    {
                        node = (XmlNode)obj2;
                        // Entries are appended depth-first: a child is added, then its
                        // descendants, before the next sibling.
                        if ((int.Parse(node.Attributes["kind"].Value) <= 2) || (int.Parse(node.Attributes["kind"].Value) == 10))
                        {
                            struct2.kind = node.Attributes["kind"].Value;
                            struct2.type = node.Attributes["type"].Value;
                            struct2.name = node.Attributes["name"].Value;
                            struct2.oid = node.Attributes["oid"].Value;
                            struct2.fFlag = Node.Attributes["oid"].Value;
                            struct2.sn = node.Attributes["sn"].Value;
                            struct2.status = node.Attributes["status"].Value;
                            struct2.rightMask = int.Parse(node.Attributes["RightMask"].Value);
                            struct2.AuxiliarStream = false;
                            MenuCorporationList.Add(struct2);
                            // Recursion goes only into kept children that have child nodes, so the
                            // list grows in pre-order.
                            if (node.ChildNodes.Count > 0)
                            {
                                RecurXML(node, MenuCorporationList, Type);
                            }
                        }
                    }
                    return;

                case DataDefine.AlertOriType.VAI:
                    foreach (object obj3 in Node.ChildNodes)
                    {
                        node = (XmlNode)obj3;
                        if ((int.Parse(node.Attributes["kind"].Value) <= 2) || (int.Parse(node.Attributes["kind"].Value) == 10))
                        {
                            struct2.kind = node.Attributes["kind"].Value;
                            struct2.type = node.Attributes["type"].Value;
                            struct2.name = node.Attributes["name"].Value;
                            struct2.oid = node.Attributes["oid"].Value;
                            struct2.fFlag = Node.Attributes["oid"].Value;
                            struct2.sn = node.Attributes["sn"].Value;
                            struct2.status = node.Attributes["status"].Value;
                            struct2.rightMask = int.Parse(node.Attributes["RightMask"].Value);
                            struct2.AuxiliarStream = false;
                            MenuCorporationList.Add(struct2);
                            if (node.ChildNodes.Count > 0)
                            {
                                RecurXML(node, MenuCorporationList, Type);
                            }
                        }
                    }
                    return;

                case DataDefine.AlertOriType.DisAlarm:
                    foreach (object obj4 in Node.ChildNodes)
                    {
                        node = (XmlNode)obj4;
                        if ((int.Parse(node.Attributes["kind"].Value) <= 2) || (int.Parse(node.Attributes["kind"].Value) == 10))
                        {
                            struct2.kind = node.Attributes["kind"].Value;
                            struct2.type = node.Attributes["type"].Value;
                            struct2.name = node.Attributes["name"].Value;
                            struct2.oid = node.Attributes["oid"].Value;
                            struct2.fFlag = Node.Attributes["oid"].Value;
                            struct2.sn = node.Attributes["sn"].Value;
                            struct2.status = node.Attributes["status"].Value;
                            struct2.rightMask = int.Parse(node.Attributes["RightMask"].Value);
                            struct2.AuxiliarStream = false;
                            MenuCorporationList.Add(struct2);
                            if (node.ChildNodes.Count > 0)
                            {
                                RecurXML(node, MenuCorporationList, Type);
                            }
                        }
                    }
                    return;

                case DataDefine.AlertOriType.DeviceFault:
                    foreach (object obj5 in Node.ChildNodes)
                    {
                        node = (XmlNode)obj5;
                        // DeviceFault keeps kind 8 instead of 10 here, matching the top-level
                        // filter in InitiaOpenWinTree; the break below has the same effect as the
                        // other cases' return.
                        if ((int.Parse(node.Attributes["kind"].Value) <= 2) || (int.Parse(node.Attributes["kind"].Value) == 8))
                        {
                            struct2.kind = node.Attributes["kind"].Value;
                            struct2.type = node.Attributes["type"].Value;
                            struct2.name = node.Attributes["name"].Value;
                            struct2.oid = node.Attributes["oid"].Value;
                            struct2.fFlag = Node.Attributes["oid"].Value;
                            struct2.sn = node.Attributes["sn"].Value;
                            struct2.status = node.Attributes["status"].Value;
                            struct2.rightMask = int.Parse(node.Attributes["RightMask"].Value);
                            struct2.AuxiliarStream = false;
                            MenuCorporationList.Add(struct2);
                            if (node.ChildNodes.Count > 0)
                            {
                                RecurXML(node, MenuCorporationList, Type);
                            }
                        }
                    }
                    break;

                default:
                    // Types without a case add nothing below Node.
                    return;
            }
        }

        /// <summary>
        /// 初始化打开窗口的动作对象树
        /// </summary>
        /// <param name="tv"></param>
        public static void InitiaActionWinTree(TreeView tv)
        {
            // Builds the action-target tree with the same kind filter (0–2 or 10) as the
            // alarm-source tree, but with no Type switch.
            TreeStruct struct2;
            ArrayList MenuCorporationList = new ArrayList();
            DataTable dt = new DataTable();
            XmlDocument siteTree = new XmlDocument();
            siteTree = InitializaClientPara.TreeXml;
            for (int i = 1; i < siteTree.ChildNodes.Count; i++)
            {
                TreeNode node = new TreeNode();
                XmlNode node2 = siteTree.ChildNodes[i];
                if ((int.Parse(node2.Attributes["kind"].Value) <= 2) || (int.Parse(node2.Attributes["kind"].Value) == 10))
                {
                    // As in InitiaOpenWinTree, only the first scanned top-level child (index 1) is
                    // marked with the root flag "\".
                    struct2.fFlag = (i == 1) ? @"\" : node2.Attributes["oid"].Value;
                    struct2.kind = node2.Attributes["kind"].Value;
                    struct2.type = node2.Attributes["type"].Value;
                    struct2.name = node2.Attributes["name"].Value;
                    struct2.oid = node2.Attributes["oid"].Value;
                    struct2.sn = node2.Attributes["sn"].Value;
                    struct2.status = node2.Attributes["status"].Value;
                    struct2.rightMask = int.Parse(node2.Attributes["RightMask"].Value);
                    struct2.AuxiliarStream = false;
                    MenuCorporationList.Add(struct2);
                    RecurActionXML(node2, MenuCorporationList);
                }
            }
            if (MenuCorporationList.Count > 0)
            {
                TreeSet set = new TreeSet();
                tv.Nodes.Clear();
                tv.Nodes.Add(set.FillTreeView(MenuCorporationList));
                TreeNodeCollection nodeCollection = tv.Nodes;
                XmlToTree.GetNode(nodeCollection);
                tv.CheckBoxes = true;
                HandleCommonAttribute.HandleTreeExpandNote(tv);
            }
        }
        /// <summary>
        /// 递列动作对象树
        /// </summary>
        /// <param name="Node">节点</param>
        /// <param name="MenuCorporationList">数据源</param>
        private static void RecurActionXML(XmlNode Node, ArrayList MenuCorporationList)
        {
            // Pre-order walk: each kept child is appended with fFlag set to Node's oid, and its
            // descendants follow before its next sibling.
            foreach (XmlNode node in Node.ChildNodes)
            {
                TreeStruct struct2;
                if ((int.Parse(node.Attributes["kind"].Value) <= 2) || (int.Parse(node.Attributes["kind"].Value) == 10))
                {
                    struct2.kind = node.Attributes["kind"].Value;
                    struct2.type = node.Attributes["type"].Value;
                    struct2.name = node.Attributes["name"].Value;
                    struct2.oid = node.Attributes["oid"].Value;
                    struct2.fFlag = Node.Attributes["oid"].Value;
                    struct2.sn = node.Attributes["sn"].Value;
                    struct2.status = node.Attributes["status"].Value;
                    struct2.rightMask = int.Parse(node.Attributes["RightMask"].Value);
                    struct2.AuxiliarStream = false;
                    MenuCorporationList.Add(struct2);
                    if (node.ChildNodes.Count > 0)
                    {
                        RecurActionXML(node, MenuCorporationList);
                    }
                }
            }
        }

        /// <summary>
        /// Each node's Tag must hold a TreeStruct; a node with another Tag type throws on the cast.
        /// A match at top level stops the whole scan. A match found deeper only stops that level,
        /// so the remaining top-level nodes are still searched and a duplicate oid there would also
        /// be checked.
        /// </summary>
        public static void LoadTreeCheckNote(TreeView tv, string oid)
        {
            TreeNodeCollection nodes = tv.Nodes;
            foreach (TreeNode node in nodes)
            {
                TreeStruct tag = (TreeStruct)node.Tag;
                // The comparison is ordinal and case-sensitive, so "ab" does not match "AB".
                if (tag.oid.Equals(oid))
                {
                    node.Checked = true;
                    break;
                }
                // The subtree is searched only when the top-level node itself did not match.
                RecurCheckNote(node.Nodes, oid);
            }
        }

        /// <summary>
        /// Depth-first search below tc; break leaves only the current sibling loop, and the
        /// caller's loop carries on.
        /// </summary>
        private static void RecurCheckNote(TreeNodeCollection tc, string oid)
        {
            foreach (TreeNode node in tc)
            {
                TreeStruct tag = (TreeStruct)node.Tag;
                if (tag.oid.Equals(oid))
                {
                    node.Checked = true;
                    break;
                }
                RecurCheckNote(node.Nodes, oid);
            }
        }

        /// <summary>
        /// 初始化巡视ComboBox(1-128)
        /// </summary>
        /// <param name="cbbType"></param>
        public static void InitiaPTZOneComboBox(ComboBox cbbType)
        {
            // 0x80 is 128, giving items "1" through "128" with the same text for value and
            // display. Items are not cleared first, so a second call on the same box appends
            // another 128 entries.
            for (int i = 1; i <= 0x80; i++)
            {
                cbbType.Items.Add(new ListItem(i.ToString(), i.ToString()));
            }
            cbbType.Size = new Size(70, 20);
            // Index 0 selects "1"; this is safe because at least one item was just added.
            cbbType.SelectedIndex = 0;
        }
        /// <summary>
        /// 初始化巡视ComboBox(1-16)
        /// </summary>
        /// <param name="cbbType"></param>
        public static ComboBox InitiaPTZTwoComboBox(ComboBox cbbType)
        {
            // Adds "1" through "16" (0x10) and returns the same ComboBox instance for chaining.
            // Like the 128-item version, it does not clear existing items.
            for (int i = 1; i <= 0x10; i++)
            {
                cbbType.Items.Add(new ListItem(i.ToString(), i.ToString()));
            }
            cbbType.Size = new Size(70, 20);
            cbbType.SelectedIndex = 0;
            return cbbType;
        }
        /// <summary>
        /// 初始化屏幕序号1-16
        /// </summary>
        /// <param name="cbbType"></param>
        /// <returns></returns>
        public static ComboBox InitiaPTZThreeComboBox(ComboBox cbbType)
        {
            // Same 16-item fill as InitiaPTZTwoComboBox; the two are kept as separate entry
            // points.
            for (int i = 1; i <= 0x10; i++)
            {
                cbbType.Items.Add(new ListItem(i.ToString(), i.ToString()));
            }
            cbbType.Size = new Size(70, 20);
            cbbType.SelectedIndex = 0;
            return cbbType;
        }

        /// <summary>
        /// 获取视频树
        /// </summary>
        /// <param name="tv"></param>
        public static void InitiaVideoWinTree(TreeView tv)
        {
            // Builds the video tree. The filter here is kind strictly below 2 or exactly 4, so
            // kind 2 nodes, which the other trees keep, are left out here with their subtrees.
            TreeStruct struct2;
            ArrayList MenuCorporationList = new ArrayList();
            DataTable videoplan = new DataTable();
            XmlDocument siteTree = new XmlDocument();
            siteTree = InitializaClientPara.TreeXml;
            for (int i = 1; i < siteTree.ChildNodes.Count; i++)
            {
                TreeNode node = new TreeNode();
                XmlNode node2 = siteTree.ChildNodes[i];
                if ((int.Parse(node2.Attributes["kind"].Value) < 2) || (int.Parse(node2.Attributes["kind"].Value) == 4))
                {
                    struct2.fFlag = (i == 1) ? @"\" : node2.Attributes["oid"].Value;
                    struct2.kind = node2.Attributes["kind"].Value;
                    struct2.type = node2.Attributes["type"].Value;
                    struct2.name = node2.Attributes["name"].Value;
                    struct2.oid = node2.Attributes["oid"].Value;
                    struct2.sn = node2.Attributes["sn"].Value;
                    struct2.status = node2.Attributes["status"].Value;
                    struct2.rightMask = int.Parse(node2.Attributes["RightMask"].Value);
                    struct2.AuxiliarStream = false;
                    MenuCorporationList.Add(struct2);
                    // The check compares strings: the enum value is cast to int and written in
                    // decimal with ToString("d"), then matched against the raw attribute, so a
                    // value such as "05" would not match 5.
                    if (node2.Attributes["kind"].Value == ((int)DataDefine.AltatoKindType.ECouncilMemberCamera).ToString("d"))
                    {
                        // Only online cameras trigger the record-plan query; offline ones are
                        // added as plain entries.
                        if (node2.Attributes["status"].Value == ((int)DataDefine.AltatoStatus.ONLINE).ToString("d"))
                        {
                            IntPtr pBuf = IntPtr.Zero;
                            XmlDocument document2 = new XmlDocument();

                            // One native call per online camera. A failure shows a message and
                            // skips the string copy below.
                            if (Altato_Config_Para.Altato_GetSTDeviceRecordPlanInfo(InitializaClientPara.IntpLogin, node2.Attributes["oid"].Value, ref pBuf) != DataDefine.Success)
                            {
                                MessageBox.Show("获得录像计划失败！", Eng.Ini.IniReadvalue("Common", "Prompt"));
                            }
                            else
                            {
                            // The string is copied before Altato_ReleaseXML frees the buffer, as in
                            // the alarm list.
                            string xml = Marshal.PtrToStringAnsi(pBuf);
                            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, pBuf);
                            document2.LoadXml(FormatString.FormatGB2312ToUTF8(xml));
                            // LoadVideoPlan parses the converted document into a DataTable of plan
                            // rows.
                            videoplan = HandleConfigEquipXml.LoadVideoPlan(document2);
                            }
                        }
                    }
                    // Runs for each kept top-level node, whether the plan query succeeded, failed
                    // or was never made.
                    RecurVideoXML(node2, MenuCorporationList);
                }
            }
            if (MenuCorporationList.Count > 0)
            {
                TreeSet set = new TreeSet();
                tv.Nodes.Clear();
                tv.Nodes.Add(set.FillTreeView(MenuCorporationList));
                TreeNodeCollection nodeCollection = tv.Nodes;
                XmlToTree.GetNode(nodeCollection);
                tv.CheckBoxes = true;
                HandleCommonAttribute.HandleTreeExpandNote(tv);
            }
        }
        /// <summary>
        /// 递归视频树
        /// </summary>
        /// <param name="Node">节点</param>
        /// <param name="MenuCorporationList">数据源</param>
        private static void RecurVideoXML(XmlNode Node, ArrayList MenuCorporationList)
        {
            // Besides copying kept nodes, each online camera found here gets extra child entries,
            // one for each of its record-plan rows.
            foreach (XmlNode node in Node.ChildNodes)
            {
                if ((int.Parse(node.Attributes["kind"].Value) < 2) || (int.Parse(node.Attributes["kind"].Value) == 4))
                {
                    TreeStruct struct2;
                    struct2.kind = node.Attributes["kind"].Value;
                    struct2.type = node.Attributes["type"].Value;
                    struct2.name = node.Attributes["name"].Value;
                    struct2.oid = node.Attributes["oid"].Value;
                    // fFlag is the parent's oid, which places this entry under Node when
                    // FillTreeView builds the tree.
                    struct2.fFlag = Node.Attributes["oid"].Value;
                    struct2.sn = node.Attributes["sn"].Value;
                    struct2.status = node.Attributes["status"].Value;
                    struct2.rightMask = int.Parse(node.Attributes["RightMask"].Value);
                    struct2.AuxiliarStream = false;
                    MenuCorporationList.Add(struct2);

                    //加载设备视频计划
                    //设备视频计划树
                    if (node.Attributes["kind"].Value == ((int)DataDefine.AltatoKindType.ECouncilMemberCamera).ToString("d"))
                    {
                        if (node.Attributes["status"].Value == ((int)DataDefine.AltatoStatus.ONLINE).ToString("d"))
                        {
                            IntPtr pBuf = IntPtr.Zero;
                            XmlDocument document2 = new XmlDocument();

                            // The same per-camera plan fetch as in InitiaVideoWinTree, here for
                            // nested cameras; each failure shows its own message box, so several
                            // failing cameras show several boxes in a row.
                            if (Altato_Config_Para.Altato_GetSTDeviceRecordPlanInfo(InitializaClientPara.IntpLogin, node.Attributes["oid"].Value, ref pBuf) != DataDefine.Success)
                            {
                                MessageBox.Show("获得录像计划失败！", Eng.Ini.IniReadvalue("Common", "Prompt"));
                            }
                            else
                            {
                            string xml = Marshal.PtrToStringAnsi(pBuf);
                            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, pBuf);
                            document2.LoadXml(FormatString.FormatGB2312ToUTF8(xml));
                            DataTable videoplan = HandleConfigEquipXml.LoadVideoPlan(document2);
                            #region 加载设备下计划列表
                            // A null plan table adds no plan entries, but the camera entry and its
                            // descendants are still processed.
                            if (videoplan != null)
                            {
                                for (int i = 0; i < videoplan.Rows.Count; i++)
                                {
                                    DataRow row = videoplan.Rows[i];
                                    // struct2 is reused, so rightMask and AuxiliarStream keep the
                                    // camera's values from above; only the fields set here change.
                                    // Example: camera "C1" with plan rows on channels "X" and "Y"
                                    // adds C1, then X and Y with fFlag "C1", and only then C1's
                                    // own child nodes.
                                    struct2.kind = ((int)DataDefine.AltatoKindType.AltatoPlan).ToString("d");
                                    struct2.type = "0";
                                    // The display name comes from GetNameByOid on the channel
                                    // value, and the channel value also serves as the entry's oid.
                                    struct2.name = InitializaClientData.GetNameByOid(row["channel"].ToString());
                                    struct2.oid = row["channel"].ToString();
                                    struct2.fFlag = node.Attributes["oid"].Value;
                                    struct2.sn = "0";
                                    struct2.status = "0";
                                    MenuCorporationList.Add(struct2);
                                }
                            }
                            #endregion
                            }
                        }
                    }

                    // Recursion into the camera's own children happens after its plan entries, so
                    // plan rows come first under the camera.
                    if (node.ChildNodes.Count > 0)
                    {
                        RecurVideoXML(node, MenuCorporationList);
                    }
                }
            }
        }

        /// <summary>
        /// 输出树
        /// </summary>
        /// <param name="tv"></param>
        public static void InitiaOutPutWinTree(TreeView tv)
        {
            // Output tree: keeps kind 0–2 or kind 9, with the same first-child root flag and
            // checkbox behaviour as the other trees.
            TreeStruct struct2;
            ArrayList MenuCorporationList = new ArrayList();
            DataTable dt = new DataTable();
            XmlDocument siteTree = new XmlDocument();
            siteTree = InitializaClientPara.TreeXml;
            for (int i = 1; i < siteTree.ChildNodes.Count; i++)
            {
                TreeNode node = new TreeNode();
                XmlNode node2 = siteTree.ChildNodes[i];
                if ((int.Parse(node2.Attributes["kind"].Value) <= 2) || (int.Parse(node2.Attributes["kind"].Value) == 9))
                {
                    struct2.fFlag = (i == 1) ? @"\" : node2.Attributes["oid"].Value;
                    struct2.kind = node2.Attributes["kind"].Value;
                    struct2.type = node2.Attributes["type"].Value;
                    struct2.name = node2.Attributes["name"].Value;
                    struct2.oid = node2.Attributes["oid"].Value;
                    struct2.sn = node2.Attributes["sn"].Value;
                    struct2.status = node2.Attributes["status"].Value;
                    struct2.rightMask = int.Parse(node2.Attributes["RightMask"].Value);
                    struct2.AuxiliarStream = false;
                    MenuCorporationList.Add(struct2);
                    RecurOutputXML(node2, MenuCorporationList);
                }
            }
            if (MenuCorporationList.Count > 0)
            {
                TreeSet set = new TreeSet();
                tv.Nodes.Clear();
                tv.Nodes.Add(set.FillTreeView(MenuCorporationList));
                TreeNodeCollection nodeCollection = tv.Nodes;
                XmlToTree.GetNode(nodeCollection);
                tv.CheckBoxes = true;
                HandleCommonAttribute.HandleTreeExpandNote(tv);
            }
        }
        /// <summary>
        /// 递归输出树
        /// </summary>
        /// <param name="Node">节点</param>
        /// <param name="MenuCorporationList">数据源</param>
        private static void RecurOutputXML(XmlNode Node, ArrayList MenuCorporationList)
        {
            // Pre-order walk with the kind 0–2 or 9 filter; a rejected node's descendants are
            // never visited.
            foreach (XmlNode node in Node.ChildNodes)
            {
                TreeStruct struct2;
                if ((int.Parse(node.Attributes["kind"].Value) <= 2) || (int.Parse(node.Attributes["kind"].Value) == 9))
                {
                    struct2.kind = node.Attributes["kind"].Value;
                    struct2.type = node.Attributes["type"].Value;
                    struct2.name = node.Attributes["name"].Value;
                    struct2.oid = node.Attributes["oid"].Value;
                    struct2.fFlag = Node.Attributes["oid"].Value;
                    struct2.sn = node.Attributes["sn"].Value;
                    struct2.status = node.Attributes["status"].Value;
                    struct2.rightMask = int.Parse(node.Attributes["RightMask"].Value);
                    struct2.AuxiliarStream = false;
                    MenuCorporationList.Add(struct2);
                    if (node.ChildNodes.Count > 0)
                    {
                        RecurOutputXML(node, MenuCorporationList);
                    }
                }
            }
        }

        /// <summary>
        /// 初始化矩阵输出树
        /// </summary>
        public static void InitiaMatrixTreeView(TreeView tv)
        {
            // Matrix tree: keeps kinds up to ECouncil's value, plus ECouncilMatrix and
            // ECouncilHub. Unlike the other builders, it does not set CheckBoxes, so the control
            // keeps its current setting.
            TreeStruct struct2;
            ArrayList MenuCorporationList = new ArrayList();
            XmlDocument siteTree = new XmlDocument();
            siteTree = InitializaClientPara.TreeXml;
            for (int i = 1; i < siteTree.ChildNodes.Count; i++)
            {
                TreeNode node = new TreeNode();
                XmlNode node2 = siteTree.ChildNodes[i];
                // Formatting each enum value with ToString("d") and parsing it back gives the same
                // integer, so this is a plain numeric comparison against the three enum values.
                if (((int.Parse(node2.Attributes["kind"].Value) <= int.Parse(((int)DataDefine.AltatoKindType.ECouncil).ToString("d"))) || (int.Parse(node2.Attributes["kind"].Value) == int.Parse(((int)DataDefine.AltatoKindType.ECouncilMatrix).ToString("d")))) || (int.Parse(node2.Attributes["kind"].Value) == int.Parse(((int)DataDefine.AltatoKindType.ECouncilHub).ToString("d"))))
                {
                    struct2.fFlag = (i == 1) ? @"\" : node2.Attributes["oid"].Value;
                    struct2.kind = node2.Attributes["kind"].Value;
                    struct2.type = node2.Attributes["type"].Value;
                    struct2.name = node2.Attributes["name"].Value;
                    struct2.oid = node2.Attributes["oid"].Value;
                    struct2.sn = node2.Attributes["sn"].Value;
                    struct2.status = node2.Attributes["status"].Value;
                    struct2.rightMask = int.Parse(node2.Attributes["RightMask"].Value);
                    struct2.AuxiliarStream = false;
                    MenuCorporationList.Add(struct2);
                    TransXML(node2, MenuCorporationList);
                }
            }
            if (MenuCorporationList.Count > 0)
            {
                TreeSet set = new TreeSet();
                tv.Nodes.Clear();
                tv.Nodes.Add(set.FillTreeView(MenuCorporationList));
                TreeNodeCollection nodeCollection = tv.Nodes;
                XmlToTree.GetNode(nodeCollection);
                // Expansion is handled as in the other trees, with check boxes left as they were.
                HandleCommonAttribute.HandleTreeExpandNote(tv);
            }
        }
        /// <summary>
        /// 递归输出树
        /// </summary>
        /// <param name="Node">节点</param>
        /// <param name="MenuCorporationList">数据源</param>
        private static void TransXML(XmlNode Node, ArrayList MenuCorporationList)
        {
            // Recursive part of the matrix tree: the same three-way kind filter as
            // InitiaMatrixTreeView, with each kept child's fFlag set to Node's oid and its
            // children visited only when it has any.
            foreach (XmlNode node in Node.ChildNodes)
            {
                if (((int.Parse(node.Attributes["kind"].Value) <= int.Parse(((int)DataDefine.AltatoKindType.ECouncil).ToString("d"))) || (int.Parse(node.Attributes["kind"].Value) == int.Parse(((int)DataDefine.AltatoKindType.ECouncilMatrix).ToString("d")))) || (int.Parse(node.Attributes["kind"].Value) == int.Parse(((int)DataDefine.AltatoKindType.ECouncilHub).ToString("d"))))
                {
                    TreeStruct struct2;
                    struct2.kind = node.Attributes["kind"].Value;
                    struct2.type = node.Attributes["type"].Value;
                    struct2.name = node.Attributes["name"].Value;
                    struct2.oid = node.Attributes["oid"].Value;
                    struct2.fFlag = Node.Attributes["oid"].Value;
                    struct2.sn = node.Attributes["sn"].Value;
                    struct2.status = node.Attributes["status"].Value;
                    struct2.rightMask = int.Parse(node.Attributes["RightMask"].Value);
                    struct2.AuxiliarStream = false;
                    MenuCorporationList.Add(struct2);
                    if (node.ChildNodes.Count > 0)
                    {
                        TransXML(node, MenuCorporationList);
                    }
                }
            }
        }

        /// <summary>
        /// 加载墙的区域
        /// </summary>
        /// <param name="cbbType"></param>
        public static void LoadWallAreaa(ComboBox cbbType, int KindCount)
        {
            // Existing items are cleared first, so repeated calls replace the list instead of
            // appending to it.
            cbbType.Items.Clear();
            for (int i = 1; i <= KindCount; i++)
            {
                // Each display text is the localized label1 prefix followed by the number, for
                // example prefix plus "3" for the third area, with the plain number as the item
                // value.
                cbbType.Items.Add(new ListItem(i.ToString(), Eng.Ini.IniReadvalue("AlertMatrixSelect", "label1") + i.ToString()));
            }
            // KindCount must be at least 1. With zero or a negative count no item is added, and
            // selecting index 0 throws ArgumentOutOfRangeException.
            cbbType.SelectedIndex = 0;
        }
    }
}
