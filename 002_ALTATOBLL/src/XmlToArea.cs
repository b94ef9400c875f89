/*
 * Builds the contents of area, kind, type and matrix combo boxes and widens each drop-down to fit
 * its longest entry. The area list flattens the shared device tree XML depth first into TreeStruct
 * values, names each node by its path, and keeps those whose oid contains the current user area.
 * The kind and type lists come either from built-in entries or, when IsUseKind is set, from the
 * AltatoInfo.xml file and the AnstsKind list. Each filler ends by calling the width adjuster and
 * selecting index 0.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ALTATO.Tools;
using ALTATO.Utility;
using System.Xml;
using System.Data;
using System.Drawing;

namespace ALTATO.BLL
{
    public static class XmlToArea
    {
        #region 自适应下拉列表宽度
        /// <summary>
        /// Takes object so that both ComboBox and ToolStripComboBox work, and any other type
        /// returns without change. The drop-down never gets narrower than the control: it becomes
        /// the larger of Width and the widest trimmed item text plus a scrollbar allowance. For
        /// example, Width 120, 10 items with MaxDropDownItems 8, a scrollbar of 17 and a widest
        /// text of 150 give 167.
        /// </summary>
        public static void AdjustComboBoxDropDownListWidth(object comboBox)
        {
            Graphics graphics = null;
            Font font = null;
            try
            {
                ComboBox combo = null;
                if (comboBox is ComboBox)
                    combo = (ComboBox)comboBox;
                else if (comboBox is ToolStripComboBox)
                    combo = ((ToolStripComboBox)comboBox).ComboBox;
                else
                    return;

                int width = combo.Width;
                int newWidth;
                graphics = combo.CreateGraphics();
                // The font belongs to the control, so only the Graphics object is disposed below.
                font = combo.Font;
                // The scrollbar width counts only when the list has more items than it shows at
                // once.
                int vertScrollBarWidth = (combo.Items.Count > combo.MaxDropDownItems) ? SystemInformation.VerticalScrollBarWidth : 0;

                foreach (object obj in combo.Items)
                {
                    // Null items are skipped, and text is trimmed before measuring.
                    if (obj != null)
                    {
                        newWidth = (int)graphics.MeasureString(obj.ToString().Trim(), font).Width + vertScrollBarWidth;
                        if (width < newWidth)
                            width = newWidth;
                    }
                }
                combo.DropDownWidth = width;
            }
            catch { }
            finally
            {
                // Graphics from CreateGraphics is disposed even when measuring throws, and the
                // empty catch means any error just leaves DropDownWidth as it was.
                if (graphics != null)
                    graphics.Dispose();
            }
        }
        #endregion

        #region 1.0处理用户角色服务器域
        /// <summary>
        /// 将设备树第一级加入
        /// </summary>
        public static void InitiaAltatoAreaComboBox(ComboBox cbbArea)
        {
            if (InitializaClientPara.TreeXml != null)
            {
                TreeStruct treeStrut;
                ArrayList dStrut = new ArrayList();
                DataTable dt = new DataTable();
                XmlDocument Doc = new XmlDocument();
                // Doc is the shared TreeXml itself; the new XmlDocument created above is replaced
                // at once.
                Doc = InitializaClientPara.TreeXml;
                // The index starts at 1, so the document's first child node is never read.
                for (int i = 1; i < Doc.ChildNodes.Count; i++)
                {
                    TreeNode treeNode = new TreeNode();
                    XmlNode node = Doc.ChildNodes[i];
                    // Only nodes whose kind parses to 1 or less are kept. A rejected node's whole
                    // subtree is skipped too, because recursion happens only inside this branch.
                    if (!(int.Parse(node.Attributes["kind"].Value) > 1))
                    {
                        // At the top level, fFlag is the node's own oid, while TransXML stores the
                        // parent's oid there.
                        treeStrut.fFlag = node.Attributes["oid"].Value;
                        treeStrut.kind = node.Attributes["kind"].Value;
                        treeStrut.type = node.Attributes["type"].Value;
                        treeStrut.name = node.Attributes["name"].Value;
                        treeStrut.oid = node.Attributes["oid"].Value;
                        treeStrut.sn = node.Attributes["sn"].Value;
                        treeStrut.status = node.Attributes["status"].Value;
                        treeStrut.rightMask = int.Parse(node.Attributes["RightMask"].Value);
                        treeStrut.AuxiliarStream = false;
                        dStrut.Add(treeStrut);
                        // Children are named by path: a top node "North", its child "Site1" and a
                        // grandchild "Gate" become "North", "North->Site1" and
                        // "North->Site1->Gate".
                        TransXML(node, dStrut, node.Attributes["name"].Value);
                    }
                }
                // The box is cleared only when something was collected, so with no matches its old
                // items remain.
                if (dStrut.Count > 0)
                {
                    cbbArea.Items.Clear();
                    for (int i = 0; i < dStrut.Count; i++)
                    {
                        TreeStruct ss = (TreeStruct)dStrut[i];
                        // An entry is kept when its oid contains CurUserArea as a substring, and
                        // the item is built from that oid and the path name.
                        if (ss.oid.Contains(InitializaClientPara.CurUserArea))
                            cbbArea.Items.Add(new ListItem(ss.oid, ss.name));
                    }
                }
                AdjustComboBoxDropDownListWidth(cbbArea);
                // Selects the first area only when at least one area was added.
                if (cbbArea.Items.Count > 0)
                    cbbArea.SelectedIndex = 0;
                
            }

        }

        /// <summary>
        /// Pre-order walk: each accepted node is added before its children, so the list reads
        /// parent first, then descendants.
        /// </summary>
        private static void TransXML(XmlNode Node, ArrayList MenuCorporationList, string ParentStr)
        {
            TreeStruct treeStrut;
            foreach (XmlNode node in Node.ChildNodes)
            {
                if (!(int.Parse(node.Attributes["kind"].Value) > 1))
                {
                    // Every child visited must carry kind, type, name, oid, sn, status and
                    // RightMask. A missing one throws, and RightMask must be an integer string.
                    treeStrut.kind = node.Attributes["kind"].Value;
                    treeStrut.type = node.Attributes["type"].Value;
                    treeStrut.name = ParentStr + "->" + node.Attributes["name"].Value;
                    treeStrut.oid = node.Attributes["oid"].Value;
                    treeStrut.fFlag = Node.Attributes["oid"].Value;
                    treeStrut.sn = node.Attributes["sn"].Value;
                    treeStrut.status = node.Attributes["status"].Value;
                    treeStrut.rightMask = int.Parse(node.Attributes["RightMask"].Value);
                    treeStrut.AuxiliarStream = false;
                    MenuCorporationList.Add(treeStrut);
                    if (node.ChildNodes.Count > 0)
                    {
                        TransXML(node, MenuCorporationList, treeStrut.name);
                    }
                    
                }

            }
        }
        #endregion
        #region 2.0 设备通道分类
        public static ComboBox InitiaAltatoKindComboBox(ComboBox cbbType)
        {

            // Without IsUseKind, three fixed kinds are appended, labelled from Ini keys show1 to
            // show3. The box is not cleared first, so repeated calls add them again.
            if (!InitializaClientPara.IsUseKind)
            {
                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoKindType.Type_Kind_Video)).ToString("d"), Eng.Ini.IniReadvalue("XmlToArea", "show1")));
                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoKindType.Type_Kind_IpcSpeedDome)).ToString("d"), Eng.Ini.IniReadvalue("XmlToArea", "show2")));

                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoKindType.Type_Kind_MatrixCamera)).ToString("d"), Eng.Ini.IniReadvalue("XmlToArea", "show3")));

            }
            else
            {
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                // With IsUseKind, the kinds come from XML\AltatoInfo.xml under ConfigFilePath, and
                // if that file is missing nothing is added.
                string filePath = InitializaClientPara.ConfigFilePath + "\\XML\\AltatoInfo.xml";
                if (HandleCommonAttribute.isExistFile(filePath))
                {
                    xml.Load(filePath);
                    XmlNodeList xmlNodeList = xml.GetElementsByTagName("AltatoKind");
                    // Assumes an AltatoKind element exists; if there is none, xmlNode is null and
                    // the next line throws.
                    XmlNode xmlNode = xmlNodeList[0];
                    if (xmlNode.ChildNodes.Count > 0)
                    {
                        foreach (XmlNode SubNode in xmlNode.ChildNodes)
                        {
                            // Each child of the first AltatoKind element needs Kind and name
                            // attributes, and the item is built from those two values.
                            ListItem item = new ListItem(SubNode.Attributes["Kind"].Value, SubNode.Attributes["name"].Value);
                            cbbType.Items.Add(item);
                        }

                    }
                }

            }

            AdjustComboBoxDropDownListWidth(cbbType);
            // Selects the first kind only when the box is not empty, for example when the kind file is missing.
            if (cbbType.Items.Count > 0)
                cbbType.SelectedIndex = 0;

            return cbbType;
        }
        /// <summary>
        /// IDs are parsed as integers and only those above 10 are added, so ID "12" appears and "3"
        /// does not.
        /// </summary>
        private static void HandleAltatoKindName(ComboBox cbbType)
        {
            foreach (ListItem item in InitializaClientPara.AnstsKind)
                if (int.Parse(item.ID) > 10)
                    cbbType.Items.Add(item);

        }
        #endregion

        #region 3.0 设备类型
        public static ComboBox InitiaAltatoTypeComboBox(ComboBox cbbType)
        {
            // The box is cleared first, unlike the kind box, so repeated calls do not stack items.
            cbbType.Items.Clear();

            if (!InitializaClientPara.IsUseKind)
            {
                // Twenty fixed device types follow, each valued by its DataDefine.AltatoType
                // number in decimal and shown with a literal label.
                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_HaiKang_DVS)).ToString("d"), "海康设备"));
                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_EN_DVR)).ToString("d"), "恩智设备"));
                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_EN_DVR_No)).ToString("d"), "恩智单路设备"));
                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_XM_DVR_3k)).ToString("d"), "雄迈设备"));
                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_ZhiLin_DVR)).ToString("d"), "智领设备"));

                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_TL_3k)).ToString("d"), "通立设备"));
                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_DH_DVS)).ToString("d"), "大华设备"));
                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_DL_DVR)).ToString("d"), "大立设备"));
                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_CF_DVR)).ToString("d"), "诚丰设备"));

                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_DJL_DVR)).ToString("d"), "德加拉DVR"));
                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_HengYi_4k)).ToString("d"), "恒亿4000设备"));
                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_HengYi_9k)).ToString("d"), "恒亿9000设备"));
                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_YH_DVR)).ToString("d"), "殷浩设备"));

                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_TL_3k_No)).ToString("d"), "通立单路设备"));
                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_YAWEI_1)).ToString("d"), "安维I设备"));
                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_YAWEI_2)).ToString("d"), "安维II设备"));
                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_HuangHe)).ToString("d"), "黄河设备"));
                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_IpcCamera)).ToString("d"), "IPNC设备"));
                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_ONVIF_IpcCamera)).ToString("d"), "ONVIF设备"));
                cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.Altato_HX_DVR)).ToString("d"), "海芯设备"));

            }
            else
            {
                HandleAltatoKindName(cbbType);
            }

            AdjustComboBoxDropDownListWidth(cbbType);
            // Index 0 is set without a count check, so the AnstsKind path needs at least one ID
            // above 10 or this assignment throws.
            cbbType.SelectedIndex = 0;

            return cbbType;
        }
        #endregion

        #region 4.0 矩阵类型
        public static ComboBox InitiaAltatoTypeMatrixComboBox(ComboBox cbbType)
        {
            cbbType.Items.Clear();
            // The matrix box always holds a single entry whose label is one space.
            cbbType.Items.Add(new ListItem(((int)(DataDefine.AltatoType.MATRIX_Type_HK_Camera)).ToString("d"), " "));
            AdjustComboBoxDropDownListWidth(cbbType);
            cbbType.SelectedIndex = 0;

            return cbbType;
        }
        #endregion
    }
}
