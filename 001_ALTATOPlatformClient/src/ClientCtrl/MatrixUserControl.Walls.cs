/*
 * Manages the video-wall side of the matrix control. A user picks a physical video wall in the
 * tree, splits its active area into a 1X4, 3X3 or 4X4 layout, and the wall's stored areas are
 * loaded into the sixteen WallUserControl panels pw1 to pw16. The selected wall lives in WallNote
 * (the tree node, drawn red) and tcSel (its TVWallCtrl tile in the noWall1 overview), and several
 * handlers return early while WallNote is null. Loading goes through
 * HandleMatrixXml.GetQueryAreaOfWall: the Matrix element's standard, rtareatype and rid attributes
 * steer the flow, and the number of AreaInMatrix elements picks Wallcount before each one is
 * routed by its rid to a panel. Right-click menu handlers act on the node kept in Node, and a
 * registered turn callback marks the playing source in a panel's grid, moving to the UI thread
 * when needed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;
using ALTATO.Utility;
using static ALTATO.Utility.DataDefine;
using ALTATO.Tools;
using System.Data.SqlClient;
using System.Xml;
using ALTATO.Utility.TopoBase;
using ALTATO.PlatformClient.ClientCtrl;
using ALTATO.PlatformClient.MatrixMng;
using ALTATO.PlatformClient.UControls;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;

namespace ALTATO.PlatformClient.ClientCtrl
{
    public partial class MatrixUserControl : UserControl
    {
        /// <summary>
        ///活动区1X4
        /// </summary>
        private void btnFour_Click(object sender, EventArgs e)
        {
            // Splitting needs a selected wall. WallNote is set only by a left click on a wall node
            // while the overview is showing, or by double-clicking a wall node.
            if (WallNote == null)
            {
                MessageBox.Show(Ini.IniReadvalue("MatrixUserControl", "show7"));
                return;
            }
            // While the overview is showing, no video standard set blocks splitting. It shows the
            // same message as a wall whose stored standard is 0.
            if (noWall1.Visible && ((Utility.ListItem)cbbVideoStandard.SelectedItem).ID == ENEVideoStandard.ENEVideoStandard_none.ToString("d"))
            {
                MessageBox.Show(Ini.IniReadvalue("MatrixUserControl", "show4"));
                return;
            }
            // The split is sent to the platform first, so the reload below reads areas that
            // already follow the 1X4 layout.
            this.HandleAreaOfWall(AreaKind.AreaOfType1X4);
            // Only in the single-wall panel view are the panels reloaded. QueryWallParaNoSplit is
            // used here because it resizes the panels without sending the split a second time.
            if (WallNote != null && !noWall1.Visible)
            {
                QueryWallParaNoSplit(WallNote);
            }
            // tcSel is the overview tile picked last. Its split button gets image _6, the same
            // image the tree click shows for a wall whose rtareatype is "2".
            if (tcSel != null)
            {
                tcSel.BtnSplit.NormalImage = ALTATO.PlatformClient.Properties.Resources._6;
                tcSel.BtnSplit.HoverImage = ALTATO.PlatformClient.Properties.Resources._6;
                tcSel.BtnSplit.DownImage = ALTATO.PlatformClient.Properties.Resources._6;
            }
        }

        /// <summary>
        /// 活动区3X3分割
        /// </summary>
        private void btnNine_Click(object sender, EventArgs e)
        {
            // Same guard as the 1X4 button: nothing can be split until a wall has been chosen.
            if (WallNote == null)
            {
                MessageBox.Show(Ini.IniReadvalue("MatrixUserControl", "show7"));
                return;
            }
            // Blocks the split in the overview when the video-standard combo box still holds the
            // none entry.
            if (noWall1.Visible && ((Utility.ListItem)cbbVideoStandard.SelectedItem).ID == ENEVideoStandard.ENEVideoStandard_none.ToString("d"))
            {
                MessageBox.Show(Ini.IniReadvalue("MatrixUserControl", "show4"));
                return;
            }
            // Sends the 3X3 split. When the panel view is showing, the reload below then brings
            // the nine panels in line with it.
            this.HandleAreaOfWall(AreaKind.AreaOfType3X3);
            if (WallNote != null && !noWall1.Visible)
            {
                QueryWallParaNoSplit(WallNote);
            }
            // Image _15 matches what the tree click shows for rtareatype "3".
            if (tcSel != null)
            {
                tcSel.BtnSplit.NormalImage = ALTATO.PlatformClient.Properties.Resources._15;
                tcSel.BtnSplit.HoverImage = ALTATO.PlatformClient.Properties.Resources._15;
                tcSel.BtnSplit.DownImage = ALTATO.PlatformClient.Properties.Resources._15;
            }
        }

        /// <summary>
        /// 活动区4X4
        /// </summary>
        private void btnSixteen_Click(object sender, EventArgs e)
        {
            // Same guard as the other split buttons: there is no wall to split while WallNote is
            // null.
            if (WallNote == null)
            {
                MessageBox.Show(Ini.IniReadvalue("MatrixUserControl", "show7"));
                return;
            }
            // Same standard check as the other split buttons, applied only while the overview
            // tiles are visible.
            if (noWall1.Visible && ((Utility.ListItem)cbbVideoStandard.SelectedItem).ID == ENEVideoStandard.ENEVideoStandard_none.ToString("d"))
            {
                MessageBox.Show(Ini.IniReadvalue("MatrixUserControl", "show4"));
                return;
            }
            // Sends the 4X4 split, then reloads the sixteen panels if the panel view is the one
            // showing.
            this.HandleAreaOfWall(AreaKind.AreaOfType4X4);
            if (WallNote != null && !noWall1.Visible)
            {
                QueryWallParaNoSplit(WallNote);
            }
            if (tcSel != null)
            {
                // Image _24 matches what the tree click shows for rtareatype "4".
                tcSel.BtnSplit.NormalImage = ALTATO.PlatformClient.Properties.Resources._24;
                tcSel.BtnSplit.HoverImage = ALTATO.PlatformClient.Properties.Resources._24;
                tcSel.BtnSplit.DownImage = ALTATO.PlatformClient.Properties.Resources._24;
            }
        }

        /// <summary>
        /// 活动区分割
        /// </summary>
        /// <param name="AreaKind"></param>
        private void HandleAreaOfWall(AreaKind AreaKind)
        {
            // With no wall selected there is no oid to send, so the call is dropped silently.
            if (WallNote == null)
                return;
            // The tree node's Tag holds a TreeStruct, and its oid names the wall to the platform
            // together with the requested layout kind.
            HandleMatrixPanel.Altato_SetAreaOfWall(((TreeStruct)WallNote.Tag).oid, AreaKind);
        }

        /// <summary>
        /// 墙体树节点鼠标事件
        /// </summary>
        private void TVMatrix_MouseClick(object sender, MouseEventArgs e)
        {
            // The border panel is hidden on every click, including one that lands on empty space.
            plBorder.Visible = false;
            // The node is looked up from the click point and selected by hand, so a right click
            // also selects the node under the pointer before its menu opens.
            TreeNode node = TVMatrix.GetNodeAt(e.X, e.Y);
            if (node == null)
                return;
            TVMatrix.SelectedNode = node;
            TreeStruct ts = (TreeStruct)node.Tag;
            // A right click stores the node in Node, which the menu handlers read. It sets which
            // menu items show for the node's kind and attaches the context menu to that node.
            if (e.Button == MouseButtons.Right)
            {
                this.Node = node;
                SetTsmiMapStatus(node);
                TVMatrix.SelectedNode.ContextMenuStrip = TsmiMatrix;
            }
            else if (e.Button == MouseButtons.Left)
            {
                // A left click only acts on physical video-wall nodes, and only while the overview
                // is showing. Otherwise it returns and WallNote stays as it was.
                if (ts.kind != AltatoKindType.AltatoPhyVideoWall.ToString("d"))
                    return;
                if (!noWall1.Visible)
                    return;
                //初始化
                if (WallNote != null)
                    WallNote.ForeColor = Color.White;
                // The old wall node goes back to white before the new one turns red, so only the
                // current selection is drawn red in the tree.
                WallNote = node;
                WallNote.ForeColor = Color.Red;
                // Walks the overview tiles. The child named label1 is skipped because it is not a
                // TVWallCtrl and the cast would fail. The tile whose oid matches gets a red border
                // and becomes tcSel. Every other tile is reset to black.
                foreach (Control ctl in noWall1.panel1.Controls)
                {
                    if (ctl.Name == "label1")
                        continue;
                    TVWallCtrl twc = (TVWallCtrl)ctl;
                    if (ts.oid == twc.strTVWallOid)
                    {
                        twc.pl1.BackColor = Color.Red;
                        twc.pl2.BackColor = Color.Red;
                        twc.pl3.BackColor = Color.Red;
                        twc.pl4.BackColor = Color.Red;
                        twc.plTop.BackColor = Color.Red;
                        twc.plLeftMid.BackColor = Color.Red;
                        twc.plRightMid.BackColor = Color.Red;
                        twc.plBottom.BackColor = Color.Red;
                        //填充面积
                        XmlDocument xmlDoc = HandleMatrixXml.GetQueryAreaOfWall(ts.oid, false);
                        // An empty InnerXml means the query returned nothing. In that case the
                        // tile keeps its current button image and the combo box is left untouched,
                        // but the tile still becomes tcSel.
                        if (xmlDoc.InnerXml != "")
                        {
                            // The video-standard combo box is filled from the returned document
                            // before the button image is chosen.
                            HandleMatrixXml.HandleVideoStandard(cbbVideoStandard, xmlDoc);

                            XmlNodeList nodeList = xmlDoc.GetElementsByTagName("Matrix");
                            XmlNode matrixNode = nodeList[0];
                            // rtareatype picks the split button image: "1" gives _3, "2" gives _6,
                            // "3" gives _15 and "4" gives _24. Any other value, "0" included,
                            // hides the split button instead. The first Matrix element is expected
                            // to carry this attribute.
                            switch (matrixNode.Attributes["rtareatype"].Value)
                            {
                                case "1":
                                    twc.BtnSplit.NormalImage = ALTATO.PlatformClient.Properties.Resources._3;
                                    twc.BtnSplit.HoverImage = ALTATO.PlatformClient.Properties.Resources._3;
                                    twc.BtnSplit.DownImage = ALTATO.PlatformClient.Properties.Resources._3;
                                    break;
                                case "2":
                                    twc.BtnSplit.NormalImage = ALTATO.PlatformClient.Properties.Resources._6;
                                    twc.BtnSplit.HoverImage = ALTATO.PlatformClient.Properties.Resources._6;
                                    twc.BtnSplit.DownImage = ALTATO.PlatformClient.Properties.Resources._6;
                                    break;
                                case "3":
                                    twc.BtnSplit.NormalImage = ALTATO.PlatformClient.Properties.Resources._15;
                                    twc.BtnSplit.HoverImage = ALTATO.PlatformClient.Properties.Resources._15;
                                    twc.BtnSplit.DownImage = ALTATO.PlatformClient.Properties.Resources._15;
                                    break;
                                case "4":
                                    twc.BtnSplit.NormalImage = ALTATO.PlatformClient.Properties.Resources._24;
                                    twc.BtnSplit.HoverImage = ALTATO.PlatformClient.Properties.Resources._24;
                                    twc.BtnSplit.DownImage = ALTATO.PlatformClient.Properties.Resources._24;
                                    break;
                                default:
                                    twc.BtnSplit.Visible = false;
                                    break;
                            }
                        }
                        // tcSel is set even when the query returned no data, so the split buttons
                        // still update this tile's image.
                        tcSel = twc;
                    }
                    else
                    {
                        twc.pl1.BackColor = Color.Black;
                        twc.pl2.BackColor = Color.Black;
                        twc.pl3.BackColor = Color.Black;
                        twc.pl4.BackColor = Color.Black;
                        twc.plTop.BackColor = Color.Black;
                        twc.plLeftMid.BackColor = Color.Black;
                        twc.plRightMid.BackColor = Color.Black;
                        twc.plBottom.BackColor = Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Loads a wall's stored layout into the panel view from its tree node, and sends the
        /// matching split to the platform while doing so.
        /// </summary>
        private void QueryWallPara(TreeNode Node)
        {
            IntPtr imgData = IntPtr.Zero;//图像数据
            XmlDocument xmlDoc = new XmlDocument();
            // Unlike the tree click, this query passes only the oid.
            xmlDoc = HandleMatrixXml.GetQueryAreaOfWall(((TreeStruct)Node.Tag).oid);
            if (xmlDoc.InnerXml != "")
            {
                XmlNodeList nodeList = xmlDoc.GetElementsByTagName("Matrix");
                XmlNode matrixNode = nodeList[0];
                // A stored standard of "0" resets the combo box to its first item and stops before
                // any panel or overview state changes.
                if (matrixNode.Attributes["standard"].Value == "0")
                {
                    this.cbbVideoStandard.SelectedIndex = 0;
                    MessageBox.Show(Ini.IniReadvalue("MatrixUserControl", "show4"));
                    return;
                }
                // rtareatype "0" means the wall has no active-area split. The overview fills the
                // control and the mini panel is hidden, and the method returns before loading any
                // areas.
                if (matrixNode.Attributes["rtareatype"].Value == "0")
                {
                    this.SetMiniPanelVisible(false);
                    this.noWall1.Dock = DockStyle.Fill;
                    noWall1.Visible = true;
                    MessageBox.Show(Ini.IniReadvalue("MatrixUserControl", "show5"));
                    return;
                }
                HandleMatrixXml.HandleVideoStandard(cbbVideoStandard, xmlDoc);

                XmlNodeList areaInMatrixNodeList = xmlDoc.GetElementsByTagName("AreaInMatrix");
                // Switches from the overview to the panel view. Every WallUserControl's data table
                // is emptied so that rows from the previously shown wall do not linger.
                this.noWall1.Dock = DockStyle.None;
                noWall1.Visible = false;
                foreach (Control ctrl in this.panelAll.Controls)
                {
                    if (ctrl.GetType() == typeof(WallUserControl))
                    {
                        WallUserControl wallUC = (WallUserControl)ctrl;
                        wallUC.dt.Rows.Clear();
                    }
                }
                // The number of AreaInMatrix elements picks the layout: 1 gives 1X1, 4 gives 1X4,
                // 9 gives 3X3 and 16 gives 4X4. For example, nine elements set Wallcount to 9,
                // resize the panels and send a 3X3 split. Wallcount is set before
                // AjustWallShowSize runs. Any other count changes neither layout nor split, but
                // its areas are still routed below.
                switch (areaInMatrixNodeList.Count)
                {
                    case 1:
                        this.Wallcount = 1; this.AjustWallShowSize();
                        this.HandleAreaOfWall(AreaKind.AreaOfType1X1);
                        break;
                    case 4:
                        this.Wallcount = 4; this.AjustWallShowSize(); 
                        this.HandleAreaOfWall(AreaKind.AreaOfType1X4);
                        break;
                    case 9: 
                        this.Wallcount = 9; this.AjustWallShowSize();
                        this.HandleAreaOfWall(AreaKind.AreaOfType3X3);
                        break;
                    case 16: 
                        this.Wallcount = 16; this.AjustWallShowSize();
                        this.HandleAreaOfWall(AreaKind.AreaOfType4X4);
                        break;
                }
                // Each area is handed to the panel whose number equals its rid.
                foreach (XmlNode subnode in areaInMatrixNodeList)
                {
                    HandleAreaInMatrixInfo(subnode);
                }
            }
        }

        /// <summary>
        /// Works like QueryWallPara(TreeNode) but never sends a split. The split buttons call it
        /// after they have already sent one.
        /// </summary>
        private void QueryWallParaNoSplit(TreeNode Node)
        {
            IntPtr imgData = IntPtr.Zero;//图像数据
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc = HandleMatrixXml.GetQueryAreaOfWall(((TreeStruct)Node.Tag).oid);
            if (xmlDoc.InnerXml != "")
            {
                XmlNodeList nodeList = xmlDoc.GetElementsByTagName("Matrix");
                XmlNode matrixNode = nodeList[0];
                if (matrixNode.Attributes["standard"].Value == "0")
                {
                    this.cbbVideoStandard.SelectedIndex = 0;
                    MessageBox.Show(Ini.IniReadvalue("MatrixUserControl", "show4"));
                    return;
                }
                if (matrixNode.Attributes["rtareatype"].Value == "0")
                {
                    this.SetMiniPanelVisible(false);
                    this.noWall1.Dock = DockStyle.Fill;
                    noWall1.Visible = true;
                    MessageBox.Show(Ini.IniReadvalue("MatrixUserControl", "show5"));
                    return;
                }
                // The combo box is only updated once both the standard check and the rtareatype
                // check have passed.
                HandleMatrixXml.HandleVideoStandard(cbbVideoStandard, xmlDoc);

                XmlNodeList areaInMatrixNodeList = xmlDoc.GetElementsByTagName("AreaInMatrix");
                this.noWall1.Dock = DockStyle.None;
                noWall1.Visible = false;
                foreach (Control ctrl in this.panelAll.Controls)
                {
                    if (ctrl.GetType() == typeof(WallUserControl))
                    {
                        WallUserControl wallUC = (WallUserControl)ctrl;
                        wallUC.dt.Rows.Clear();
                    }
                }
                // Only Wallcount and panel sizes follow the area count here. The platform's layout
                // is left as the caller set it.
                switch (areaInMatrixNodeList.Count)
                {
                    case 1:
                        this.Wallcount = 1; this.AjustWallShowSize();
                        break;
                    case 4:
                        this.Wallcount = 4; this.AjustWallShowSize();
                        break;
                    case 9:
                        this.Wallcount = 9; this.AjustWallShowSize();
                        break;
                    case 16:
                        this.Wallcount = 16; this.AjustWallShowSize();
                        break;
                }
                foreach (XmlNode subnode in areaInMatrixNodeList)
                {
                    HandleAreaInMatrixInfo(subnode);
                }
            }
        }

        /// <summary>
        /// Loads a wall by its oid into the panels and then maximizes one of them. It returns at
        /// once for an empty oid or when no wall node is selected.
        /// </summary>
        private void QueryWallPara(string strTVWallOid)
        {
            if (strTVWallOid == "")
                return;
            if (WallNote == null)
                return;
            // The wall node is marked red before the query. It is set back to white at the end if
            // the query returns nothing.
            WallNote.ForeColor = Color.Red;
            IntPtr imgData = IntPtr.Zero;//图像数据
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc = HandleMatrixXml.GetQueryAreaOfWall(strTVWallOid);
            if (xmlDoc.InnerXml != "")
            {
                XmlNodeList nodeList = xmlDoc.GetElementsByTagName("Matrix");
                XmlNode matrixNode = nodeList[0];
                // Same standard check as the other loaders. A "0" stops the load with the combo
                // box reset.
                if (matrixNode.Attributes["standard"].Value == "0")
                {
                    this.cbbVideoStandard.SelectedIndex = 0;
                    MessageBox.Show(Ini.IniReadvalue("MatrixUserControl", "show4"));
                    return;
                }

                // The combo box is updated before the empty-area check, so it shows the wall's
                // standard even when the method falls back to the overview.
                HandleMatrixXml.HandleVideoStandard(cbbVideoStandard, xmlDoc);

                XmlNodeList areaInMatrixNodeList = xmlDoc.GetElementsByTagName("AreaInMatrix");
                // This loader does not read rtareatype. A wall with no AreaInMatrix elements is
                // what sends it back to the full-size overview.
                if (areaInMatrixNodeList.Count == 0)
                {
                    this.SetMiniPanelVisible(false);
                    this.noWall1.Dock = DockStyle.Fill;
                    noWall1.Visible = true;
                    MessageBox.Show(Ini.IniReadvalue("MatrixUserControl", "show5"));
                    return;
                }
                noWall1.Visible = false;
                // Panel tables are emptied before the new areas are routed in, as in the other
                // loaders.
                foreach (Control ctrl in this.panelAll.Controls)
                {
                    if (ctrl.GetType() == typeof(WallUserControl))
                    {
                        WallUserControl wallUC = (WallUserControl)ctrl;
                        wallUC.dt.Rows.Clear();
                    }
                }
                // Uses the same count-to-layout mapping as QueryWallPara(TreeNode), and also sends
                // the matching split.
                switch (areaInMatrixNodeList.Count)
                {
                    case 1:
                        this.Wallcount = 1; this.AjustWallShowSize();
                        this.HandleAreaOfWall(AreaKind.AreaOfType1X1);
                        break;
                    case 4:
                        this.Wallcount = 4; this.AjustWallShowSize();
                        this.HandleAreaOfWall(AreaKind.AreaOfType1X4);
                        break;
                    case 9:
                        this.Wallcount = 9; this.AjustWallShowSize();
                        this.HandleAreaOfWall(AreaKind.AreaOfType3X3);
                        break;
                    case 16:
                        this.Wallcount = 16; this.AjustWallShowSize();
                        this.HandleAreaOfWall(AreaKind.AreaOfType4X4);
                        break;
                }
                foreach (XmlNode subnode in areaInMatrixNodeList)
                {
                    HandleAreaInMatrixInfo(subnode);
                }
                // The Matrix element's rid names the panel to maximize once all areas are loaded.
                // For example, rid "5" calls pw5.DoAreaMax. Values outside "1" to "16" maximize
                // nothing.
                switch (matrixNode.Attributes["rid"].Value)
                {
                    case "1":
                        this.pw1.DoAreaMax();
                        break;
                    case "2":
                        this.pw2.DoAreaMax();
                        break;
                    case "3":
                        this.pw3.DoAreaMax();
                        break;
                    case "4":
                        this.pw4.DoAreaMax();
                        break;
                    case "5":
                        this.pw5.DoAreaMax();
                        break;
                    case "6":
                        this.pw6.DoAreaMax();
                        break;
                    case "7":
                        this.pw7.DoAreaMax();
                        break;
                    case "8":
                        this.pw8.DoAreaMax();
                        break;
                    case "9":
                        this.pw9.DoAreaMax();
                        break;
                    case "10":
                        this.pw10.DoAreaMax();
                        break;
                    case "11":
                        this.pw11.DoAreaMax();
                        break;
                    case "12":
                        this.pw12.DoAreaMax();
                        break;
                    case "13":
                        this.pw13.DoAreaMax();
                        break;
                    case "14":
                        this.pw14.DoAreaMax();
                        break;
                    case "15":
                        this.pw15.DoAreaMax();
                        break;
                    case "16":
                        this.pw16.DoAreaMax();
                        break;
                }
            }
            else
            {
                // When no data comes back the node returns to white, although WallNote still
                // refers to it.
                WallNote.ForeColor = Color.White;
            }
           
        }
        /// <summary>
        /// 将每个背板的信息呈现出来
        /// </summary>
        /// <param name="subXmlNode"></param>
        private void HandleAreaInMatrixInfo(XmlNode subXmlNode)
        {
            // rid is parsed with int.Parse, which throws FormatException on text that is not a
            // number. Values 1 to 16 go to pw1 to pw16, and any other number is ignored.
            string rid = subXmlNode.Attributes["rid"].Value;
            switch (int.Parse(rid))
            {
                case 1: ShowAreaInMatrix(subXmlNode, pw1); break;
                case 2: ShowAreaInMatrix(subXmlNode, pw2); break;
                case 3: ShowAreaInMatrix(subXmlNode, pw3); break;
                case 4: ShowAreaInMatrix(subXmlNode, pw4); break;
                case 5: ShowAreaInMatrix(subXmlNode, pw5); break;
                case 6: ShowAreaInMatrix(subXmlNode, pw6); break;
                case 7: ShowAreaInMatrix(subXmlNode, pw7); break;
                case 8: ShowAreaInMatrix(subXmlNode, pw8); break;
                case 9: ShowAreaInMatrix(subXmlNode, pw9); break;
                case 10: ShowAreaInMatrix(subXmlNode, pw10); break;
                case 11: ShowAreaInMatrix(subXmlNode, pw11); break;
                case 12: ShowAreaInMatrix(subXmlNode, pw12); break;
                case 13: ShowAreaInMatrix(subXmlNode, pw13); break;
                case 14: ShowAreaInMatrix(subXmlNode, pw14); break;
                case 15: ShowAreaInMatrix(subXmlNode, pw15); break;
                case 16: ShowAreaInMatrix(subXmlNode, pw16); break;
            }
        }
        /// <summary>
        /// The panel is given the current wall node and its own AreaInMatrix element, and both are
        /// set before HandleXmlNode is called to act on them.
        /// </summary>
        private void ShowAreaInMatrix(XmlNode subXmlNode, WallUserControl wall)
        {
            wall.WallNote = WallNote;
            wall.AreaInMatrixDetail = subXmlNode;
            wall.HandleXmlNode();
        }
        /// <summary>
        /// 初始化数据表
        /// </summary>
        /// <param name="dt"></param>
        private void InitiaDataTable(DataTable dt)
        {
            // The loop always removes the row at index 0. After RemoveAt(i) with i at 0, i-- makes
            // it -1 and the loop's i++ brings it back to 0. With 3 rows, index 0 is removed three
            // times until Count is 0 and the loop ends.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows.RemoveAt(i);
                    i--;
                }
            }
        }
        /// <summary>
        /// 根据节点类型控制菜单使能状态
        /// </summary>
        /// <param name="Node"></param>
        private void SetTsmiMapStatus(TreeNode Node)
        {
            // The node kind is parsed as an int. Kinds 0 and 1 hide all four items, kind 5 shows
            // edit-name and edit-parameters, and kind 12 (wall) shows wall-name and playback. Any
            // other kind leaves the items as the previous right click left them.
            TreeStruct ts = (TreeStruct)Node.Tag;
            switch (int.Parse(ts.kind))
            {
                case 0:
                    TsmiEditName.Visible = false;
                    TsmiMatrixWallName.Visible = false;
                    TsmiEditPara.Visible = false;
                    TsmiVideoPlayBack.Visible = false;
                    break;
                case 1:
                    TsmiEditName.Visible = false;
                    TsmiMatrixWallName.Visible = false;
                    TsmiEditPara.Visible = false;
                    TsmiVideoPlayBack.Visible = false;
                    break;
                case 5:
                    TsmiEditName.Visible = true;
                    TsmiMatrixWallName.Visible = false;
                    TsmiEditPara.Visible = true;
                    TsmiVideoPlayBack.Visible = false;
                    break;
                case 12://墙
                    TsmiEditName.Visible = false;
                    TsmiMatrixWallName.Visible = true;
                    TsmiEditPara.Visible = false;
                    TsmiVideoPlayBack.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// 树节点鼠标双击事件
        /// </summary>
        private void TVMatrix_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Unlike the single click, a double click works whether or not the overview is
            // showing. Nodes that are not physical video walls are ignored.
            if (((TreeStruct)e.Node.Tag).kind != AltatoKindType.AltatoPhyVideoWall.ToString("d"))
                return;
            //初始化
            if (WallNote != null)
                WallNote.ForeColor = Color.White;
            // WallNote changes here before the query runs, so it stays on this node even if the
            // load returns early.
            WallNote = e.Node;
            TreeStruct ts = (TreeStruct)WallNote.Tag;
            string strTVWallOid = ts.oid;
            Control ctl;
            // Tile highlighting runs only when the overview is hidden. The overview tiles
            // themselves are not recolored on a double click while they are visible.
            if (!noWall1.Visible)
            {
                foreach (Object ob in noWall1.panel1.Controls)
                {
                     // Controls other than label1 are assumed to be TVWallCtrl tiles. The matching
                     // tile becomes tcSel and the rest are reset to black.
                     ctl = (Control)ob;
                    if (ctl.Name == "label1")
                        continue;
                    TVWallCtrl twc = (TVWallCtrl)ctl;
                    TreeStruct tsTemp = (TreeStruct)WallNote.Tag;
                    if (tsTemp.oid == twc.strTVWallOid)
                    {
                        twc.pl1.BackColor = Color.Red;
                        twc.pl2.BackColor = Color.Red;
                        twc.pl3.BackColor = Color.Red;
                        twc.pl4.BackColor = Color.Red;
                        twc.plTop.BackColor = Color.Red;
                        twc.plLeftMid.BackColor = Color.Red;
                        twc.plRightMid.BackColor = Color.Red;
                        twc.plBottom.BackColor = Color.Red;
                        tcSel = twc;
                    }
                    else
                    {
                        twc.pl1.BackColor = Color.Black;
                        twc.pl2.BackColor = Color.Black;
                        twc.pl3.BackColor = Color.Black;
                        twc.pl4.BackColor = Color.Black;
                        twc.plTop.BackColor = Color.Black;
                        twc.plLeftMid.BackColor = Color.Black;
                        twc.plRightMid.BackColor = Color.Black;
                        twc.plBottom.BackColor = Color.Black;
                    }
                }
            }
            // From here the steps match QueryWallPara(string): query, standard check, empty-area
            // fallback, panel reload and maximize.
            WallNote.ForeColor = Color.Red;
            //填充面积
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc = HandleMatrixXml.GetQueryAreaOfWall(strTVWallOid);
            if (xmlDoc.InnerXml != "")
            {
                XmlNodeList nodeList = xmlDoc.GetElementsByTagName("Matrix");
                XmlNode matrixNode = nodeList[0];
                // A "0" standard stops the load after the tree and tile highlighting have already
                // changed.
                if (matrixNode.Attributes["standard"].Value == "0")
                {
                    this.cbbVideoStandard.SelectedIndex = 0;
                    MessageBox.Show(Ini.IniReadvalue("MatrixUserControl", "show4"));
                    return;
                }

                HandleMatrixXml.HandleVideoStandard(cbbVideoStandard, xmlDoc);

                XmlNodeList areaInMatrixNodeList = xmlDoc.GetElementsByTagName("AreaInMatrix");
                // A wall with no AreaInMatrix elements falls back to the full-size overview with
                // the mini panel hidden.
                if (areaInMatrixNodeList.Count == 0)
                {
                    this.SetMiniPanelVisible(false);
                    this.noWall1.Dock = DockStyle.Fill;
                    noWall1.Visible = true;
                    MessageBox.Show(Ini.IniReadvalue("MatrixUserControl", "show5"));
                    return;
                }
                noWall1.Visible = false;
                // Each panel's table is emptied so the new wall's areas replace the old ones
                // rather than adding to them.
                foreach (Control ctrl in this.panelAll.Controls)
                {
                    if (ctrl.GetType() == typeof(WallUserControl))
                    {
                        WallUserControl wallUC = (WallUserControl)ctrl;
                        wallUC.dt.Rows.Clear();
                    }
                }
                // The area count sets Wallcount, the panel sizes and the split that is sent, as in
                // the other loaders.
                switch (areaInMatrixNodeList.Count)
                {
                    case 1:
                        this.Wallcount = 1; this.AjustWallShowSize();
                        this.HandleAreaOfWall(AreaKind.AreaOfType1X1);
                        break;
                    case 4:
                        this.Wallcount = 4; this.AjustWallShowSize();
                        this.HandleAreaOfWall(AreaKind.AreaOfType1X4);
                        break;
                    case 9:
                        this.Wallcount = 9; this.AjustWallShowSize();
                        this.HandleAreaOfWall(AreaKind.AreaOfType3X3);
                        break;
                    case 16:
                        this.Wallcount = 16; this.AjustWallShowSize();
                        this.HandleAreaOfWall(AreaKind.AreaOfType4X4);
                        break;
                }
                // Areas are routed to their panels before one of them is maximized below.
                foreach (XmlNode subnode in areaInMatrixNodeList)
                {
                    HandleAreaInMatrixInfo(subnode);
                }
                // The Matrix rid picks which of pw1 to pw16 is maximized. Values outside "1" to
                // "16" change nothing.
                switch (matrixNode.Attributes["rid"].Value)
                {
                    case "1":
                        this.pw1.DoAreaMax();
                        break;
                    case "2":
                        this.pw2.DoAreaMax();
                        break;
                    case "3":
                        this.pw3.DoAreaMax();
                        break;
                    case "4":
                        this.pw4.DoAreaMax();
                        break;
                    case "5":
                        this.pw5.DoAreaMax();
                        break;
                    case "6":
                        this.pw6.DoAreaMax();
                        break;
                    case "7":
                        this.pw7.DoAreaMax();
                        break;
                    case "8":
                        this.pw8.DoAreaMax();
                        break;
                    case "9":
                        this.pw9.DoAreaMax();
                        break;
                    case "10":
                        this.pw10.DoAreaMax();
                        break;
                    case "11":
                        this.pw11.DoAreaMax();
                        break;
                    case "12":
                        this.pw12.DoAreaMax();
                        break;
                    case "13":
                        this.pw13.DoAreaMax();
                        break;
                    case "14":
                        this.pw14.DoAreaMax();
                        break;
                    case "15":
                        this.pw15.DoAreaMax();
                        break;
                    case "16":
                        this.pw16.DoAreaMax();
                        break;
                }
            }
            else
            {
                // An empty query result sets the node back to white.
                WallNote.ForeColor = Color.White;
            }
        }
        /// <summary>
        /// Node holds the node that was last right-clicked, and the dialog edits that node.
        /// </summary>
        private void TsmiEditPara_Click(object sender, EventArgs e)
        {
            if (Node != null)
            {
                TreeStruct ts = (TreeStruct)Node.Tag;
                EditMatrixPara emp = new EditMatrixPara();
                emp.Node = Node;
                // The dialog is prepared by FromAttribute before it is shown modally.
                FromAttribute.SetShowDialog(emp);
                DialogResult temp = emp.ShowDialog();
                // Only an OK result rebuilds the whole matrix tree from HandleMatrixXml, so any
                // change made in the dialog appears in the tree.
                if (temp == DialogResult.OK)
                {
                    HandleMatrixXml.InitiaMatrixTreeView(TVMatrix);
                }
            }
        }
        /// <summary>
        /// Renames a wall through a modal dialog. On OK it rebuilds the tree and refreshes the
        /// caption of the matching overview tile.
        /// </summary>
        private void TsmiMatrixWallName_Click(object sender, EventArgs e)
        {
            if (Node != null)
            {
                EditMatrixWallFrm emw = new EditMatrixWallFrm();
                emw.Node = Node;
                FromAttribute.SetShowDialog(emw);
                DialogResult temp = emw.ShowDialog();
                if (temp == DialogResult.OK)
                {
                    HandleMatrixXml.InitiaMatrixTreeView(TVMatrix);
                    TreeStruct ts = (TreeStruct)Node.Tag;
                    foreach (Control ctrl in noWall1.panel1.Controls)
                    {
                        if (ctrl.Name == "label1")
                            continue;
                        TVWallCtrl twc = (TVWallCtrl)ctrl;
                        if (ts.oid == twc.strTVWallOid)
                        {
                            // The caption is three spaces, the prefix from ini key show8, then the
                            // name looked up by oid. The loop stops at the first tile whose oid
                            // matches.
                            twc.lblTVWall.Text = "   " + Ini.IniReadvalue("MatrixUserControl", "show8") + InitializaClientData.GetNameByOid(twc.strTVWallOid);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Opens the playback dialog for the right-clicked wall, passing its oid in PlaWalloid.
        /// </summary>
        private void TsmiVideoPlayBack_Click(object sender, EventArgs e)
        {
            if (Node != null)
            {
                TreeStruct ts = (TreeStruct)Node.Tag;
                MatrixVideoPlayBack mvpb = new MatrixVideoPlayBack();
                mvpb.PlaWalloid = ts.oid;
                FromAttribute.SetShowDialog(mvpb);
                DialogResult temp = mvpb.ShowDialog();
            }
        }
        /// <summary>
        /// The delegate is kept in the callbackTurn field rather than a local, so it stays
        /// reachable for as long as this control does while HandleMatrixPanel holds it.
        /// </summary>
        public void RegisterTurnCallBack()
        {
            callbackTurn = new MatrixTurnCallBack(ReceiveTurnCallbackFun);
            HandleMatrixPanel.Altato_RegisterMatrixTurnCB(callbackTurn);
        }
        /// <summary>
        /// Reacts to a source switch on a wall area. Calls are ignored when the video-monitoring
        /// log flag is off, when no wall is selected, or when walloid is not the selected wall.
        /// </summary>
        public void ReceiveTurnCallbackFun(string walloid, uint rid, string src)
        {
            if (!InitializaClientPara.isOpen[(int)LogOutType.视频监控日志])
                return;
            if (WallNote != null)
            {
                TreeStruct ts = (TreeStruct)WallNote.Tag;
                if (walloid == ts.oid)
                {
                    // rid picks the panel whose source grid is updated.
                    WallUserControl wuc = GetWallUserControlByRid(rid);
                    // The callback may arrive on a thread other than the grid's. In that case it
                    // calls itself again through Invoke with the same arguments, and that second
                    // pass performs the update on the UI thread.
                    if (wuc.dgvSource.InvokeRequired)
                    {
                        MatrixTurnCallBack ReceiveTurnBack = new MatrixTurnCallBack(ReceiveTurnCallbackFun);
                        wuc.dgvSource.Invoke(ReceiveTurnBack, new object[] {walloid,rid,src});
                    }
                    else
                    {
                        // The row whose Oid equals src gets image _155 and every other row gets
                        // _156, so only the switched-in source is marked.
                        if (wuc.dgvSource.Rows.Count > 0)
                        {
                            for (int i = 0; i < wuc.dgvSource.Rows.Count; i++)
                            {
                                if (wuc.dgvSource.Rows[i].Cells["Oid"].Value.ToString() == src)
                                    ((DataGridViewImageCell)wuc.dgvSource.Rows[i].Cells["Picture"]).Value = ALTATO.PlatformClient.Properties.Resources._155;
                                else
                                    ((DataGridViewImageCell)wuc.dgvSource.Rows[i].Cells["Picture"]).Value = ALTATO.PlatformClient.Properties.Resources._156;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resizing the splitter changes the space for the panels, so their sizes are recalculated
        /// each time it moves.
        /// </summary>
        private void MapSC_SplitterMoved(object sender, SplitterEventArgs e)
        {
           AjustWallShowSize();
        }

        private void tvEp_DragDrop(object sender, DragEventArgs e)
        {
            // GetData returns null when the drag carries no TreeNode.
            TreeNode nd = (TreeNode)e.Data.GetData(typeof(TreeNode));

        }
    }
}
