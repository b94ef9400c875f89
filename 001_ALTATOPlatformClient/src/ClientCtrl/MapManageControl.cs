/*
 * Lets the user open, edit and zoom a map of equipment channels. The left side has a map tree
 * (tvMap) and an equipment tree (tvEquipMap). The map is shown as the background image of pMap,
 * and each channel on it is a 30×30 Label. Opening a map fetches the image bytes from the server,
 * sets pMap.Tag to "insert", and builds one Label per row of the channel DataTable dt. Dropping,
 * moving, re-iconing and removing a channel each call the server first, then change the Labels and
 * reload dt. MapNode, TempNode, RemoveLab, MapOid and Degree are shared by every handler.
 * HandleButtonEnable attaches pMap's drag and move handlers only while a map is open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Runtime.InteropServices;

namespace ALTATO.PlatformClient.ClientCtrl
{
    public partial class MapManageControl : UserControl
    {
        /// <summary>
        /// WM_SYSCOMMAND with wParam SC_MOVE + HTCAPTION (0xF012) asks Windows to start a
        /// mouse-driven move of the window it is sent to, as if its caption were dragged;
        /// label1_MouseDown uses this to let the user drag a channel icon.
        /// </summary>
        public const uint WM_SYSCOMMAND = 0x112;//系统命令
        public const int SC_MOVE = 0xF010;  //移动
        public const int HTCAPTION = 0x0002;  //标题
        [DllImport("User32.DLL")]
        public static extern int SendMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);
        [DllImport("User32.DLL")]
        public static extern bool ReleaseCapture();


        /// <summary>
        /// Container for the designer's components; the designer Dispose override disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components =null;
        /// <summary>
        /// Zoom step for pMap. Its size is Degree*1000/8 by Degree*700/8, so the reset value 8
        /// gives 1000×700, 1 gives 125×87 and 24 gives 3000×2100; the zoom buttons and wheel keep
        /// it within 1..24.
        /// </summary>
        float Degree = 8;//图片比例基数

        /// <summary>
        /// Channel rows of the open map from GetMapChannelDT. This code reads the columns x, y,
        /// oid, Chauserdata and map_id, and zooming writes NewX/NewY. It is reloaded after every
        /// add, move or icon change so zoom sees current rows.
        /// </summary>
        DataTable dt = new DataTable();//存放当前地图中IPC通道信息DT
        /// <summary>
        /// True from MouseDown to MouseUp on pMap; pMap_MouseMove drags the map only while it is
        /// set.
        /// </summary>
        bool canMove = false;//移动地图控制判断
        /// <summary>
        /// Main form whose notification events this control subscribes to; assigned in
        /// LoadCallBackEvent and used again in MapManageControl_Disposed to unsubscribe.
        /// </summary>
        Main.Mainfrm frm = null;// 主窗体

        /// <summary>
        /// Channel icon last pressed or right-clicked; the remove and change-icon actions act on
        /// it. It starts as a Label that is not on the map rather than null, so the null checks
        /// below always pass.
        /// </summary>
        private Label RemoveLab = new Label();
        /// <summary>
        /// Oid of the map currently shown; "" means none is open. The wheel handler does nothing
        /// while it is "", and SetTsmiMapStatus shows Close only for the node whose oid equals it.
        /// </summary>
        private string MapOid = "";//当前打开的地图
        /// <summary>
        /// Oid of the last right-clicked tree node, written by SetTsmiMapStatus; being static, it
        /// is shared by every instance.
        /// </summary>
        private static string _s0id = "";

        /// <summary>
        /// True while the left pane is collapsed to 5 px; toggled by ImgBtnLefShow_Click.
        /// </summary>
        private bool _isHidenLeft;
        /// <summary>
        /// Node that map actions act on. Opening a map sets it, and a right-click also sets it to
        /// the clicked node, so it is not always the open map.
        /// </summary>
        public TreeNode MapNode;
        /// <summary>
        /// Previous MapNode. Create, update and delete restore MapNode from it afterwards, and
        /// opening from the menu recolours it white.
        /// </summary>
        private TreeNode TempNode;
        /// <summary>
        /// Point inside pMap where the mouse went down; the drag offset is measured from it.
        /// </summary>
        private Point mousePos;
        /// <summary>
        /// Equipment node being dragged, set in tvEquipMap_ItemDrag and read when it is dropped on
        /// pMap.
        /// </summary>
        public TreeNode DragNote;

        #region 打开新界面时，控件初始化
        /// <summary>
        /// The trees are not filled here; that waits for the Load event, which calls
        /// InitiaLizeFormComponent.
        /// </summary>
        public MapManageControl()
        {
            InitializeComponent();
            // Handlers are wired once here, after the designer has created every control they
            // reference.
            LoadEvent();
            BLL.InitializaClientData.setFormFont(this);
        }
        private void ImgBtnLefShow_Click(object sender, EventArgs e)
        {
            // The width is picked from the old flag before it is flipped: collapsed goes back to
            // 160, expanded shrinks to 5, which leaves only the 5 px PlleftShow strip holding the
            // toggle button.
            PlLeft.Width = _isHidenLeft ? 160 : 5;//设置左侧导航框隐藏
            _isHidenLeft = !_isHidenLeft;
            // The arrow images follow the new state: Left02 while collapsed, Left01 while
            // expanded.
            if (_isHidenLeft)
            {
                ImgBtnLefShow.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Left02;
                ImgBtnLefShow.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Left02_Hover;
            }
            else
            {
                ImgBtnLefShow.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Left01;
                ImgBtnLefShow.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Left01_Hover;
            }
        }

        // 加载事件
        private void LoadEvent()
        {
            // pMap's MouseMove, MouseDown, MouseUp, DragEnter and DragDrop are not wired here;
            // HandleButtonEnable adds them when a map opens and removes them when it closes.
            tvMap.MouseClick += new MouseEventHandler(tvMap_MouseClick);
            TsmiCreatMap.Click += new EventHandler(TsmiCreatMap_Click);
            TsmiDeleteMap.Click += new EventHandler(TsmiDeleteMap_Click);
            TsmiUpdateMap.Click += new EventHandler(TsmiUpdateMap_Click);
            TsmiOpenMap.Click += new EventHandler(TsmiOpenMap_Click);
            TsmiCloseMap.Click += new EventHandler(TsmiCloseMap_Click);
            TsmiRemoveChanel.Click += new EventHandler(TsmiRemoveChanel_Click);
            tvMap.DoubleClick += new EventHandler(tvMap_DoubleClick);
            //设备树拖拽添加
            tvEquipMap.DragDrop += new DragEventHandler(tvEquipMap_DragDrop);
            tvEquipMap.DragEnter += new DragEventHandler(tvEquipMap_DragEnter);
            tvEquipMap.ItemDrag += new ItemDragEventHandler(tvEquipMap_ItemDrag);
            btnClose.Click += new EventHandler(btnClose_Click);
            btnZoomIn.Click += new EventHandler(btnZoomIn_Click);
            TsmiAll.Click += new EventHandler(TsmiAll_Click);
            TsmiBall.Click += new EventHandler(TsmiBall_Click);
            TsmiGun.Click += new EventHandler(TsmiGun_Click);
            TsmiHalfMonitor.Click += new EventHandler(TsmiHalfMonitor_Click);
            btnZoomOut.Click += new EventHandler(btnZoomOut_Click);
            TsmiGunVoice.Click += new EventHandler(TsmiGunVoice_Click);
            ImgBtnLefShow.Click += new EventHandler(ImgBtnLefShow_Click);

            // Tree loading and server callback subscription run on Load, not in the constructor.
            Load += new EventHandler(MapManageControl_Load);
            pMap.MouseWheel += new MouseEventHandler(pMap_MouseWheel);
            pMap.MouseEnter += new EventHandler(pMap_MouseEnter);
            pMap.MouseLeave += new EventHandler(pMap_MouseLeave);
            // Needed so the main form drops its references to this control's handlers once it is
            // disposed.
            this.Disposed += new EventHandler(MapManageControl_Disposed);
        }

        // 加载事件
        private void MapManageControl_Load(object sender, EventArgs e)
        {
            // Centres the toggle button vertically on the strip; with the designer height 603 it
            // lands at y = 301 - 15 = 286.
            ImgBtnLefShow.Location = new Point(0, PlleftShow.Height / 2 - 15);
            // Fills both trees, subscribes to main-form events and starts with no map open.
            InitiaLizeFormComponent();
        }
      

        // 语言
        public void Language()
        {
            // Each text is read from the language INI by section and key. Most keys use the
            // MapControl or MapManageControl section, but imageButton2 reads from
            // MatrixUserControl.
            this.imageButton1.Text = BLL.Eng.Ini.IniReadvalue("MapControl", "imageButton1");
            this.imageButton2.Text = BLL.Eng.Ini.IniReadvalue("MatrixUserControl", "imageButton2");
            this.TsmiOpenMap.Text = BLL.Eng.Ini.IniReadvalue("MapControl", "TsmiOpenMap");
            this.TsmiCloseMap.Text = BLL.Eng.Ini.IniReadvalue("MapControl", "TsmiCloseMap");
            this.TsmiCreatMap.Text = BLL.Eng.Ini.IniReadvalue("MapControl", "TsmiCreatMap");
            this.TsmiUpdateMap.Text = BLL.Eng.Ini.IniReadvalue("MapControl", "TsmiUpdateMap");
            this.TsmiDeleteMap.Text = BLL.Eng.Ini.IniReadvalue("MapControl", "TsmiDeleteMap");
            // Tooltips are replaced through toolTip1 and not through Text, because the zoom and
            // close buttons show no caption.
            this.toolTip1.SetToolTip(this.btnZoomOut, BLL.Eng.Ini.IniReadvalue("MapControl", "ImgBtnZoomOut"));
            this.toolTip1.SetToolTip(this.btnZoomIn, BLL.Eng.Ini.IniReadvalue("MapControl", "ImgBtnZoomIn"));
            // The close button reuses the TsmiCloseMap key, so it shows the same wording as the
            // Close Map menu item.
            this.toolTip1.SetToolTip(this.btnClose, BLL.Eng.Ini.IniReadvalue("MapControl", "TsmiCloseMap"));
            this.TsmiRemoveChanel.Text = BLL.Eng.Ini.IniReadvalue("MapManageControl", "TsmiRemoveChanel");
            this.TsmiAll.Text = BLL.Eng.Ini.IniReadvalue("MapManageControl", "TsmiAll");
            this.TsmiChangePic.Text = BLL.Eng.Ini.IniReadvalue("MapManageControl", "TsmiChangePic");
            this.TsmiBall.Text = BLL.Eng.Ini.IniReadvalue("MapManageControl", "TsmiBall");
            this.TsmiGun.Text = BLL.Eng.Ini.IniReadvalue("MapManageControl", "TsmiGun");
            this.TsmiHalfMonitor.Text = BLL.Eng.Ini.IniReadvalue("MapManageControl", "TsmiHalfMonitor");
            this.TsmiGunVoice.Text = BLL.Eng.Ini.IniReadvalue("MapManageControl", "TsmiGunVoice");
        }
        #endregion

        #region 界面初始化加载信息
        //初始化加载
        public void InitiaLizeFormComponent()
        {
            // Both trees share the client-wide ImageList, so node image indexes set by the loaders
            // resolve against it.
            tvMap.ImageList = BLL.InitializaClientPara.Img;
            tvEquipMap.ImageList = BLL.InitializaClientPara.Img;
            // The user tree is loaded into tvMap before the map tree, and create and update repeat
            // the same order when they rebuild it.
            BLL.HandleConfigUserXml.InitiaUserTreeView(tvMap);
            BLL.HandleConfigMapXml.InitiaMapTreeView(tvMap);
            // The equipment tree is the drag source for placing channels on a map.
            BLL.HandleConfigMapXml.InitiaEquipView(tvEquipMap);
            // Runs again on every main-form loading event; LoadCallBackEvent removes old
            // subscriptions first, so handlers stay single.
            LoadCallBackEvent();//加载前台配置回调函数
            // 初始化按钮的enable
            HandleButtonEnable(false);
        } 
        #endregion

        #region 地图移动

        //地图移动
        private void pMap_MouseMove(object sender, MouseEventArgs e)
        {
            // The new position is the old one plus the cursor's offset from mousePos. Example:
            // mousePos (100,50) and cursor at (130,45) move pMap by (+30,-5). Because e is
            // relative to pMap, which moves with it, the grab point stays under the cursor.
            if (canMove)
            {
                pMap.Location = new Point(pMap.Location.X - mousePos.X + e.X, pMap.Location.Y - mousePos.Y + e.Y);
            }
        }

        // 地图移动
        private void pMap_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag and records the grab point inside pMap.
            canMove = true;
            mousePos = new Point(e.X, e.Y);
        }

        // 地图移动
        private void pMap_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag; later MouseMove events leave pMap where it is.
            canMove = false;
        } 
        #endregion

        #region 
        /// <summary>
        /// Reads the dropped node and takes no other action, so dropping back onto the equipment
        /// tree changes nothing.
        /// </summary>
        private void tvEquipMap_DragDrop(object sender, DragEventArgs e)
        {
            TreeNode DragNote1 = (TreeNode)e.Data.GetData(typeof(TreeNode));
        }

        private void tvEquipMap_DragEnter(object sender, DragEventArgs e)
        {
            // Only TreeNode payloads are accepted; anything else shows the no-drop cursor.
            if (e.Data.GetDataPresent(typeof(TreeNode)))
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }

        private void tvEquipMap_ItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeView nodeTree = (TreeView)sender;
            // Stored before DoDragDrop, because pMap_DragDrop reads the node from this field and
            // not from the drag data.
            DragNote = (TreeNode)e.Item;
            // DoDragDrop blocks until the drop ends, so pMap_DragDrop runs before this returns.
            this.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        private void pMap_DragDrop(object sender, DragEventArgs e)
        {
            // Drops count only while a map is open (Tag "insert"), and only leaf equipment nodes
            // (no children) are placed.
            if (pMap.Tag.ToString() == "insert")
            {
                if (MapNode != null&&DragNote!=null&&DragNote.Nodes.Count==0)
                {
                    ALTATO.Tools.TreeStruct p = (ALTATO.Tools.TreeStruct)DragNote.Tag;
                    // 查询是否已经添加过,以添加过的表示
                    if (BLL.HandleConfigMapXml.IsExistNote(MapNode, p.oid) == true)
                    { 
                        // A channel already on this map is not added twice; the user gets a prompt
                        // and nothing changes.
                        MessageBox.Show(BLL.Eng.Ini.IniReadvalue("MapManageControl", "show1"), BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                        return;
                    }
                    // The drop point arrives in screen coordinates and is converted to pMap client
                    // coordinates. point positions the label, and p2, derived from it by
                    // HandleLabelPoint, is what the server stores.
                    Point point = BLL.HandleConfigMapXml.HandelPointInMap(((Panel)sender).PointToClient(new Point(e.X, e.Y)),pMap);
                    Point p2 = BLL.HandleConfigMapXml.HandleLabelPoint(point,pMap);

                    ALTATO.Tools.TreeStruct s = (ALTATO.Tools.TreeStruct)MapNode.Tag;
                    // Icon code saved with the channel: 0 for a decoder channel, otherwise 1. The
                    // same code later selects the image and goes into Image.Tag.
                    uint type = 1;
                    if (p.kind == ((int)ALTATO.Utility.DataDefine.AltatoKindType.DecoderChannel).ToString())
                        type = 0;
                    // The server entry is written first; if it fails, an error message is shown
                    // and no label is created.
                    int rCode = Utility.Altato_Config_Para.Altato_AddChannelInfoToMap(BLL.InitializaClientPara.IntpLogin,
                                    Convert.ToUInt32(s.oid), p.oid, Convert.ToUInt32(p2.X), Convert.ToUInt32(p2.Y),type);

                    if (rCode != Utility.DataDefine.Success)
                    {
                        MessageBox.Show(this, Utility.DataDefine.GetEErrCodeName(rCode.ToString()), BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                        return;
                    }
                    // Tag holds the channel oid; DeletePanels, the move handler and the server
                    // calls identify the icon by it.
                    Label label = new Label();
                    label.BackColor = Color.Transparent;
                    label.Tag = p.oid;
                    label.Size = new Size(30, 30);
                    if (p.kind == ((int)Utility.DataDefine.AltatoKindType.DecoderChannel).ToString())
                    {
                        label.Image = global::ALTATO.PlatformClient.Properties.Resources.almin_link;
                        // Image.Tag carries the icon code ("0" here) that GetImageBack and
                        // label1_MouseDown read back.
                        label.Image.Tag = "0";
                    }
                    else
                    {
                        label.Image = global::ALTATO.PlatformClient.Properties.Resources.Monitor;
                        label.Image.Tag = "1";
                    }
                    // New icons get the same three handlers as icons created when a map is opened,
                    // so they can be moved and right-clicked at once.
                    label.MouseUp += new MouseEventHandler(labelNew_MouseUp);
                    label.MouseDown += new MouseEventHandler(label1_MouseDown);  
                    label.MouseClick += new MouseEventHandler(labelNew_MouseClick);
                    toolTip1.SetToolTip(label, BLL.InitializaClientData.GetNameByOid(p.oid));
                    pMap.Controls.Add(label);

                    label.Location = new Point(point.X, point.Y);
                    label.BringToFront();
                    // Reloads dt so zoom and icon changes include the new channel.
                    dt = BLL.HandleConfigMapXml.GetMapChannelDT(MapNode);
                }
            }
        }

        private void pMap_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }


        // 加载地图中通道事件
        private void label1_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed icon becomes the target of the channel context menu actions.
            Label pan = (Label)sender;
            RemoveLab = pan;
            pan.ContextMenuStrip = TsmiChannel;
            // The start position is kept so the code can tell, after the system move, whether the
            // icon actually moved.
            int startX = pan.Location.X;
            int startY = pan.Location.Y;
            // Mouse capture is released so the system move can take the mouse.
            Utility.Altato_Public_Para.ReleaseCapture(); //释放鼠标捕获，否则是无法接收到鼠标消息的
            // Sends the move command to the label's own handle; SendMessage returns only after the
            // user releases the mouse, so Location has its final value on the next line.
            Utility.Altato_Public_Para.SendMessage(((Label)sender).Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);//让窗体消息开始出现消息
            // The change is saved only when both X and Y differ from the start; a move along one
            // axis alone leaves the server position unchanged.
            if (startX != pan.Location.X && startY != pan.Location.Y)
            {
                Label lab = pan;
                // The dropped position goes through HandelPointInMap, as in pMap_DragDrop, and
                // HandleLabelPoint gives the point sent to the server.
                lab.Location = BLL.HandleConfigMapXml.HandelPointInMap(lab.Location, pMap);
                Point point = BLL.HandleConfigMapXml.HandleLabelPoint(lab.Location, pMap);
                if (MapNode != null&& RemoveLab!=null)
                {
                    ALTATO.Tools.TreeStruct p1 = (ALTATO.Tools.TreeStruct)MapNode.Tag;
                    // A move is saved as remove-then-add. If the remove fails, the label stays
                    // where it was dropped and the server keeps the old entry.
                    if (Utility.Altato_Config_Para.Altato_RemoveChannelInfoFromMap(BLL.InitializaClientPara.IntpLogin, 
                        Convert.ToUInt32(p1.oid), RemoveLab.Tag.ToString()) != Utility.DataDefine.Success)
                    {
                        MessageBox.Show(this, BLL.Eng.Ini.IniReadvalue("Common", "Oprfail"), BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                        return;
                    }
                    // This also removes the dragged label itself, since its Tag is the same oid;
                    // it is replaced by the new label built below.
                    DeletePanels(RemoveLab.Tag.ToString());
                    // Re-adding happens only while a map is open; otherwise the channel stays
                    // removed.
                    if (pMap.Tag.ToString() == "insert")
                    {
                        if (MapNode != null && RemoveLab.Tag.ToString().Length > 0)
                        {   
                            ALTATO.Tools.TreeStruct p = (ALTATO.Tools.TreeStruct)MapNode.Tag;
                            // The icon code is taken from the old label's Image.Tag, so the
                            // channel keeps its icon type after moving.
                            uint type = Convert.ToUInt32(RemoveLab.Image.Tag.ToString());
                            if (Utility.Altato_Config_Para.Altato_AddChannelInfoToMap(BLL.InitializaClientPara.IntpLogin, 
                                Convert.ToUInt32(p.oid), RemoveLab.Tag.ToString(), Convert.ToUInt32(point.X), 
                                Convert.ToUInt32(point.Y), type) != Utility.DataDefine.Success)
                            {
                                MessageBox.Show(this, BLL.Eng.Ini.IniReadvalue("Common", "Oprfail"), BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                                return;
                            }
                            Label label = new Label();
                            label.BackColor = Color.Transparent;
                            label.Tag = RemoveLab.Tag.ToString();
                            label.Size = new Size(30, 30);
                            // Maps icon codes 0–4 to decoder, ball, gun, half-dome and
                            // gun-with-audio images; any other code leaves the label without an
                            // image.
                            if (type.ToString() == "0")
                            {
                                label.Image = global::ALTATO.PlatformClient.Properties.Resources.almin_link;
                                label.Image.Tag = "0";
                            }
                            else if (type.ToString() == "1")
                            {
                                label.Image = global::ALTATO.PlatformClient.Properties.Resources.Monitor;
                                label.Image.Tag = "1";
                            }
                            else if (type.ToString() == "2")
                            {
                                label.Image = global::ALTATO.PlatformClient.Properties.Resources.Gun;
                                label.Image.Tag = "2";
                            }
                            else if (type.ToString() == "3")
                            {
                                label.Image = global::ALTATO.PlatformClient.Properties.Resources.HalfMonitor;
                                label.Image.Tag = "3";
                            }
                            else if (type.ToString() == "4")
                            {
                                label.Image = global::ALTATO.PlatformClient.Properties.Resources.GunVoice;
                                label.Image.Tag = "4";
                            }
                            label.MouseUp += new MouseEventHandler(labelNew_MouseUp);
                            label.MouseDown += new MouseEventHandler(label1_MouseDown);
                            label.MouseClick += new MouseEventHandler(labelNew_MouseClick);
                            pMap.Controls.Add(label);
                            // lab still holds the adjusted location after being removed from pMap,
                            // so the new label appears exactly where the old one was dropped.
                            label.Location = new Point(lab.Location.X, lab.Location.Y);
                            label.BringToFront();
                            // Reloads dt so zooming uses the moved coordinates.
                            dt = BLL.HandleConfigMapXml.GetMapChannelDT(MapNode);
                        }
                    }
                }
            }
        }

        #endregion

        #region 地图树操作
        //双击地图节点，关闭当前地图并打开所选地图
        private void tvMap_DoubleClick(object sender, EventArgs e)
        {
            // btnZoomIn is enabled only after a map has opened successfully, so this tests whether
            // a map is open. Any double-click then closes it first, even if the clicked node is
            // not a map.
            if (btnZoomIn.Enabled && MapNode != null)
            {
                pMap.Visible = false;
                HandleButtonEnable(false);
                pMap.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._124;
                DeletePanels("");
                pMap.Tag = "None";
                BLL.CommonHandleMap.IniliaMapBackgroudInClose(pMap);
                // The zoom resets, so the next map starts at 1000×700.
                Degree = 8;
                pMap.Visible = true;
                MapOid = "";
            }

            TreeNode selected = ((TreeView)sender).SelectedNode;
            // A double-click on empty space selects nothing, so nothing else happens.
            if (selected == null)
                return;
            ALTATO.Tools.TreeStruct selectedData = (ALTATO.Tools.TreeStruct)selected.Tag;
            // Only nodes of kind NMap hold map images; other kinds stop here after the close
            // above.
            if (selectedData.kind != ((int)Utility.DataDefine.AltatoKindType.NMap).ToString())
                return;

            if (MapNode != null)
                MapNode.ForeColor = Color.White;
            // Red marks the open map; the previously highlighted node goes back to white.
            selected.ForeColor = Color.Red;
            // The previous target is remembered before MapNode switches to the double-clicked map.
            TempNode = MapNode;
            MapNode = selected;
            Degree = 8;
            HandleButtonEnable(false);
            pMap.Visible = false;
            // Old icons are removed before the new map's icons are added, so they never mix.
            DeleteLabels();
            pMap.Tag = "None";
            if (MapNode == null)
                return;

            ALTATO.Tools.TreeStruct mapData = (ALTATO.Tools.TreeStruct)MapNode.Tag;
            // The node's sn field holds the map image's byte length; the buffer is sized exactly
            // to it for the server call.
            int length = Convert.ToInt32(mapData.sn);
            byte[] mapBytes = new byte[length];
            // On failure, pMap is shown again with no icons and Tag "None", and MapOid is not set.
            if (Utility.Altato_Config_Para.Altato_GetMapData(BLL.InitializaClientPara.IntpLogin, Convert.ToUInt32(mapData.oid),
                mapBytes, Convert.ToUInt32(length)) != Utility.DataDefine.Success)
            {
                MessageBox.Show(this, BLL.Eng.Ini.IniReadvalue("Common", "Oprfail"), BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                pMap.Visible = true;
                return;
            }
            MapOid = mapData.oid;
            // The image is decoded from the downloaded bytes.
            pMap.BackgroundImage = Image.FromStream(new System.IO.MemoryStream(mapBytes));
            // Setting "insert" is what allows channel drops and moves on this map.
            pMap.Tag = "insert";
            BLL.CommonHandleMap.IniliaMapBackgroudInOpen(pMap);
            // Centres a 1000×700 map in PanelBack. Example: PanelBack 830×562 puts pMap at
            // (415-500, 281-350) = (-85, -69).
            pMap.Location = new Point(PanelBack.Width / 2 - 500, PanelBack.Height / 2 - 350);

            dt = BLL.HandleConfigMapXml.GetMapChannelDT(MapNode);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Stored x, y are positions in the 1000×700 base map; the label is placed at
                    // them directly.
                    int posX = int.Parse(row["x"].ToString());
                    int posY = int.Parse(row["y"].ToString());
                    Point clientPoint = pMap.PointToClient(new Point(posX, posY));
                    string channelOid = row["oid"].ToString();

                    Label channelLabel = new Label();
                    channelLabel.BackColor = Color.Transparent;
                    channelLabel.Tag = channelOid;
                    channelLabel.Size = new Size(30, 30);
                    toolTip1.SetToolTip(channelLabel, BLL.InitializaClientData.GetNameByOid(channelOid));
                    // Chauserdata holds the icon code saved with the channel; an unknown code
                    // leaves the label without an image.
                    string iconType = row["Chauserdata"].ToString();
                    switch (iconType)
                    {
                        case "0":
                            channelLabel.Image = global::ALTATO.PlatformClient.Properties.Resources.almin_link;
                            channelLabel.Image.Tag = iconType;
                            break;
                        case "1":
                            channelLabel.Image = global::ALTATO.PlatformClient.Properties.Resources.Monitor;
                            channelLabel.Image.Tag = iconType;
                            break;
                        case "2":
                            channelLabel.Image = global::ALTATO.PlatformClient.Properties.Resources.Gun;
                            channelLabel.Image.Tag = iconType;
                            break;
                        case "3":
                            channelLabel.Image = global::ALTATO.PlatformClient.Properties.Resources.HalfMonitor;
                            channelLabel.Image.Tag = iconType;
                            break;
                        case "4":
                            channelLabel.Image = global::ALTATO.PlatformClient.Properties.Resources.GunVoice;
                            channelLabel.Image.Tag = iconType;
                            break;
                    }
                    // These handlers let the icon be dragged (MouseDown) and give it the channel
                    // context menu (MouseUp/MouseClick).
                    channelLabel.MouseUp += new MouseEventHandler(labelNew_MouseUp);
                    channelLabel.MouseDown += new MouseEventHandler(label1_MouseDown);
                    channelLabel.MouseClick += new MouseEventHandler(labelNew_MouseClick);
                    pMap.Controls.Add(channelLabel);
                    channelLabel.Location = new Point(posX, posY);
                    channelLabel.BringToFront();
                }
            }
            // Showing, enabling and focusing happen only after all icons are added. Focus lets
            // wheel zoom work at once.
            pMap.Visible = true;
            HandleButtonEnable(true);
            pMap.Focus();
        }

        //地图树点击，右键弹出地图菜单
        private void tvMap_MouseClick(object sender, MouseEventArgs e)
        {
            // The node is taken from the click point, because a right-click does not select a
            // TreeView node by itself.
            TreeNode node = tvMap.GetNodeAt(e.X, e.Y);
            if (node == null)
                return;
            tvMap.SelectedNode = node;
            if (e.Button == MouseButtons.Right)
            {
                // Menu items are set for the clicked node's kind before the menu opens.
                SetTsmiMapStatus(node);
                // Right-clicking retargets MapNode even while another map is open; TempNode keeps
                // the previous one so create, update and delete can restore it.
                TempNode = MapNode;
                MapNode = node;
                // The menu is attached to the node, and TreeView shows a node's ContextMenuStrip
                // on right-click.
                tvMap.SelectedNode.ContextMenuStrip = TsmiMap;
            }
        }
        #endregion

        #region 编辑 地图
        // 地图属性菜单外部接口方法
        private void SetTsmiMapStatus(TreeNode Node)
        {
            // The node's kind picks which map menu items show; Create is never hidden here.
            ALTATO.Tools.TreeStruct ts = (ALTATO.Tools.TreeStruct)Node.Tag;
            _s0id = ts.oid.ToString();
            // Throws if kind is not numeric; kinds not listed leave the items as the last
            // right-click set them.
            switch (Int32.Parse(ts.kind) )
            {
                // Groups and plain map folders only offer Create.
                case (int)Utility.DataDefine.AltatoKindType.MapGroup:
                    TsmiOpenMap.Visible = false;
                    TsmiCloseMap.Visible = false;
                    TsmiUpdateMap.Visible = false;
                    TsmiDeleteMap.Visible = false;
                    break;
                case (int)Utility.DataDefine.AltatoKindType.Map:
                    TsmiOpenMap.Visible = false;
                    TsmiCloseMap.Visible = false;
                    TsmiUpdateMap.Visible = false;
                    TsmiDeleteMap.Visible = false;
                    break;
                // A real map offers Open, Update and Delete, and Close only when it is the map now
                // on screen.
                case (int)Utility.DataDefine.AltatoKindType.NMap:
                    TsmiOpenMap.Visible = true;
                    if (ts.oid == MapOid)
                        TsmiCloseMap.Visible = true;
                    else
                        TsmiCloseMap.Visible = false;
                    TsmiUpdateMap.Visible = true;
                    TsmiDeleteMap.Visible = true;
                    break;
            }
        }

        #endregion  地图编辑

        #region 地图空间的鼠标事件
        private void labelNew_MouseClick(object sender, MouseEventArgs e)
        {
            // On right-click, the icon becomes the channel menu's target.
            if (e.Button == MouseButtons.Right)
            {
                Label pan = (Label)sender;
                RemoveLab = pan;
                pan.ContextMenuStrip = TsmiChannel;
            }
        }
        private void labelNew_MouseDown(object sender, MouseEventArgs e)
        {
            // Same targeting as on right-click, but for any button.
            Label pan = (Label)sender;
            RemoveLab = pan;
            pan.ContextMenuStrip = TsmiChannel;
        }

        private void labelNew_MouseUp(object sender, MouseEventArgs e)
        {
            // Right-release also syncs the change-icon check marks with this icon's type before
            // the menu shows.
            if (e.Button == MouseButtons.Right)
            {
                Label pan = (Label)sender;
                RemoveLab = pan;
                pan.ContextMenuStrip = TsmiChannel;
                // Check marks come from the icon's Image.Tag code.
                GetImageBack(pan);//获取点击的图标的属性
            }
        }

        private void GetImageBack(Label lab)
        {
            // Decoder icons (code "0") hide the change-icon submenu; other icons show it with Ball
            // checked as a default that the switch below replaces for codes 1–4.
            if (lab.Image.Tag.ToString() == "0")//解码器
            {
                TsmiChangePic.Checked = false;
                
                TsmiGun.Checked = false;
                TsmiChangePic.Visible = false;
            }
            else
            {
                TsmiChangePic.Visible = true;
                TsmiBall.Checked = true;
                TsmiGun.Checked = false;
            }
            string nn = lab.Image.Tag.ToString();
            // Codes 1–4 check exactly one of ball, gun, half-dome and gun-with-audio. Example:
            // code "3" checks only TsmiHalfMonitor. Other codes keep the defaults set above.
            switch (nn)
            {
                case "0"://解码器
                    TsmiChangePic.Checked = false;
                    break;
                case "1":
                    TsmiChangePic.Visible = true;
                    TsmiBall.Checked = true;
                    TsmiGun.Checked = false;
                    TsmiHalfMonitor.Checked = false;
                    TsmiGunVoice.Checked = false;
                    break;
                case "2":
                    TsmiChangePic.Visible = true;
                    TsmiBall.Checked = false;
                    TsmiGun.Checked = true;
                    TsmiHalfMonitor.Checked = false;
                    TsmiGunVoice.Checked = false;
                    break;
                case "3":
                    TsmiChangePic.Visible = true;
                    TsmiBall.Checked = false;
                    TsmiGun.Checked = false;
                    TsmiHalfMonitor.Checked = true;
                    TsmiGunVoice.Checked = false;
                    break;
                case "4":
                    TsmiChangePic.Visible = true;
                    TsmiBall.Checked = false;
                    TsmiGun.Checked = false;
                    TsmiHalfMonitor.Checked = false;
                    TsmiGunVoice.Checked = true;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 地图右键控件的点击事件
        #region 移除地图上点击的通道
        private void TsmiRemoveChanel_Click(object sender, EventArgs e)
        {
            // Works on the icon stored by the last mouse press or right-click.
            if (MapNode != null&&RemoveLab!=null)
            {
                ALTATO.Tools.TreeStruct p = (ALTATO.Tools.TreeStruct)MapNode.Tag;
                // The server removal comes first; on failure the icon stays and dt is unchanged.
                if (Utility.Altato_Config_Para.Altato_RemoveChannelInfoFromMap(BLL.InitializaClientPara.IntpLogin, Convert.ToUInt32(p.oid), RemoveLab.Tag.ToString()) != Utility.DataDefine.Success)
                {
                    MessageBox.Show(this, BLL.Eng.Ini.IniReadvalue("Common", "Oprfail"), BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                    return;
                }
                // Removes every label with this oid, then reloads dt so zoom no longer places it.
                DeletePanels(RemoveLab.Tag.ToString());
                
                dt = BLL.HandleConfigMapXml.GetMapChannelDT(MapNode);
            }
        } 
        #endregion

        private void TsmiAll_Click(object sender, EventArgs e)
        {
            if (MapNode != null)
            {
                ALTATO.Tools.TreeStruct p = (ALTATO.Tools.TreeStruct)MapNode.Tag;
                // The list is fetched fresh and each row is removed on the server using that row's
                // own map_id.
                DataTable dt1 = BLL.HandleConfigMapXml.GetMapChannelDT(MapNode);
                if (dt1 != null && dt1.Rows.Count > 0)
                {
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        DataRow dr = dt1.Rows[i];
                        // Labels are removed only for rows the server removed; failed rows keep
                        // their icons, with no message.
                        if (Utility.Altato_Config_Para.Altato_RemoveChannelInfoFromMap(BLL.InitializaClientPara.IntpLogin, Convert.ToUInt32(dr["map_id"].ToString()), dr["oid"].ToString()) == Utility.DataDefine.Success)
                        {
                            DeletePanels(dr["oid"].ToString());
                        }
                    }
                    dt1 = BLL.HandleConfigMapXml.GetMapChannelDT(MapNode);
                }
            }
        }
        #region 打开地图
        //得到地图的大小,加载地图到panel
        private void TsmiOpenMap_Click(object sender, EventArgs e)
        {
            // Opens the map targeted by the right-click, in the same steps as a double-click:
            // highlight, clear icons, download the image, then add icons.
            if (TempNode != null) 
                TempNode.ForeColor = Color.White;
            MapNode.ForeColor = Color.Red;
            HandleButtonEnable(false);
            pMap.Visible = false;

            DeleteLabels();//删除所有的lable

            pMap.Tag = "None";

            if (MapNode != null)
            {
                ALTATO.Tools.TreeStruct p = (ALTATO.Tools.TreeStruct)MapNode.Tag;//地图数据
                // sn is the byte length of the map image; the buffer passed to the server is
                // exactly that size.
                int size = Convert.ToInt32(p.sn);
                byte[] buff = new byte[size];
                uint buffsize = Convert.ToUInt32(size);
                int n = Utility.Altato_Config_Para.Altato_GetMapData(BLL.InitializaClientPara.IntpLogin, Convert.ToUInt32(p.oid), buff, buffsize);
                // On failure, pMap is shown again with no icons and Tag "None", and MapOid keeps
                // its old value.
                if (n != Utility.DataDefine.Success)
                {
                    MessageBox.Show(this, BLL.Eng.Ini.IniReadvalue("Common", "Oprfail"), BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                    pMap.Visible = true;
                    return;
                }
                MapOid = p.oid;     
                // Replaces the background with the decoded image bytes.
                pMap.BackgroundImage = Image.FromStream(new System.IO.MemoryStream(buff));


                // Channel drops and moves are accepted only while Tag is "insert".
                pMap.Tag = "insert";

                BLL.CommonHandleMap.IniliaMapBackgroudInOpen(pMap);

                // Centres the 1000×700 base size in PanelBack, as the double-click path does.
                pMap.Location = new Point(PanelBack.Width / 2 - 500, PanelBack.Height / 2 - 350);

                dt = BLL.HandleConfigMapXml.GetMapChannelDT(MapNode);
                // An empty or missing list just shows the bare map.
                if (dt != null && dt.Rows.Count > 0)//判断该地图中是否存在IPC信息，如果存在则给地图上添加相应信息
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        // Coordinates are in the 1000×700 base map; zooming rescales them into
                        // NewX/NewY.
                        int x = int.Parse(dr["x"].ToString());
                        int y = int.Parse(dr["y"].ToString());
                        Point poi = pMap.PointToClient(new Point(x, y));

                        Label label = new Label();
                        label.BackColor = Color.Transparent;
                        label.Tag = dr["oid"].ToString();
                        label.Size = new Size(30, 30);
                        toolTip1.SetToolTip(label, BLL.InitializaClientData.GetNameByOid(dr["oid"].ToString()));
                        // Codes 0–4 choose decoder, ball, gun, half-dome or gun-with-audio;
                        // Image.Tag keeps the code for later moves and icon changes.
                        if (dr["Chauserdata"].ToString() == "0")
                        {
                            label.Image = global::ALTATO.PlatformClient.Properties.Resources.almin_link;
                            label.Image.Tag = "0";
                        }
                        else if (dr["Chauserdata"].ToString() == "1")
                        {
                            label.Image = global::ALTATO.PlatformClient.Properties.Resources.Monitor;
                            label.Image.Tag = "1";
                        }
                        else if (dr["Chauserdata"].ToString() == "2")
                        {
                            label.Image = global::ALTATO.PlatformClient.Properties.Resources.Gun;
                            label.Image.Tag = "2";
                        }
                        else if (dr["Chauserdata"].ToString() == "3")
                        {
                            label.Image = global::ALTATO.PlatformClient.Properties.Resources.HalfMonitor;
                            label.Image.Tag = "3";
                        }
                        else if (dr["Chauserdata"].ToString() == "4")
                        {
                            label.Image = global::ALTATO.PlatformClient.Properties.Resources.GunVoice;
                            label.Image.Tag = "4";
                        }
                        label.MouseUp += new MouseEventHandler(labelNew_MouseUp);
                        label.MouseDown += new MouseEventHandler(label1_MouseDown);
                        label.MouseClick += new MouseEventHandler(labelNew_MouseClick);
                        pMap.Controls.Add(label);

                        // Icons go at the stored coordinates and in front of any other pMap child.
                        label.Location = new Point(x, y);
                        label.BringToFront();
                    }
                }
                pMap.Visible = true;
                // Enabling also attaches pMap's drag, drop and move handlers.
                HandleButtonEnable(true);
                // Focus lets the mouse wheel zoom at once.
                pMap.Focus();
            }
        }

        #endregion
        #region 关闭地图
        private void TsmiCloseMap_Click(object sender, EventArgs e)
        {
            // Clears whatever map is shown; MapNode is only needed for recolouring.
            if (MapNode != null)
            {
                // pMap is hidden while its image and icons change and shown again at the end.
                pMap.Visible = false;
                HandleButtonEnable(false);
                // The default background is restored, and Tag "None" blocks channel drops.
                pMap.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._124;
                DeletePanels("");
                pMap.Tag = "None";
                BLL.CommonHandleMap.IniliaMapBackgroudInClose(pMap);
                // The zoom resets so the next map starts at 1000×700.
                Degree = 8;
                pMap.Visible = true;
                // An empty MapOid turns off wheel zoom and hides Close in the map menu.
                MapOid = "";
                MapNode.ForeColor = Color.White;
            }
        }
        #endregion

        #region 删除地图上的图标
        private void DeletePanels(string oid)
        {
            // A non-empty oid removes only labels with that Tag; "" removes every label. Non-Label
            // children of pMap stay either way.
            if (oid != "")
            {
                for (int i = 0; i < pMap.Controls.Count; i++)
                {
                    string sd = pMap.Controls[i].GetType().ToString();

                    if (pMap.Controls[i].GetType() == typeof(Label) && pMap.Controls[i].Tag.ToString() == oid)
                    {
                        // RemoveAt shifts later controls down, so i is set to -1 to restart the
                        // scan at 0 after each removal.
                        pMap.Controls.RemoveAt(i);
                        i = -1;
                    }
                }
            }
            else
            {
                for (int i = 0; i < pMap.Controls.Count; i++)
                {
                    string sd = pMap.Controls[i].GetType().ToString();

                    if (pMap.Controls[i].GetType() == typeof(Label))
                    {
                        pMap.Controls.RemoveAt(i);
                        i = -1;
                    }
                }
            }
        }

        #endregion

        #region 地图的增删改操作

        //新增地图
        private void TsmiCreatMap_Click(object sender, EventArgs e)
        {
            // The right-clicked node is handed to the MapAdd dialog in "insert" mode as the place
            // for the new map.
            if (MapNode != null)
            {
                ALTATO.Tools.TreeStruct p = (ALTATO.Tools.TreeStruct)MapNode.Tag;
                ALTATO.PlatformClient.MapManage.MapAdd child = new ALTATO.PlatformClient.MapManage.MapAdd();
                child.Node = MapNode;
                child.Tag = "insert";
                ALTATO.Tools.FromAttribute.SetShowDialog(child);
                // ShowDialog is modal; the trees are rebuilt only when the dialog returns OK.
                DialogResult result = child.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Rebuilds tvMap in the same order as startup: user tree first, then map tree.
                    BLL.HandleConfigUserXml.InitiaUserTreeView(tvMap);
                    BLL.HandleConfigMapXml.InitiaMapTreeView(tvMap);
                }
                // MapNode goes back to the node before the right-click, whatever the dialog
                // returned, so later actions target the open map again.
                MapNode = TempNode;
            }
        }
        //修改地图
        private void TsmiUpdateMap_Click(object sender, EventArgs e)
        {
            if (MapNode != null)
            {
                ALTATO.Tools.TreeStruct p = (ALTATO.Tools.TreeStruct)MapNode.Tag;//地图数据
                ALTATO.PlatformClient.MapManage.MapAdd child = new ALTATO.PlatformClient.MapManage.MapAdd();
                child.Node = MapNode;
                // Same dialog as create but in "update" mode, with label4 relabelled for editing.
                child.Tag = "update";
                child.label4.Text = BLL.Eng.Ini.IniReadvalue("MapAdd", "label41");
                ALTATO.Tools.FromAttribute.SetShowDialog(child);
                DialogResult result = child.ShowDialog();
                if (result == DialogResult.OK)
                {
                    BLL.HandleConfigUserXml.InitiaUserTreeView(tvMap);
                    BLL.HandleConfigMapXml.InitiaMapTreeView(tvMap);
                }
                // The earlier target is restored whether or not the update was confirmed.
                MapNode = TempNode;
            }
        }
        //删除地图
        private void TsmiDeleteMap_Click(object sender, EventArgs e)
        {
            if (MapNode != null)
            {
                ALTATO.Tools.TreeStruct p = (ALTATO.Tools.TreeStruct)MapNode.Tag;//地图数据
                // The confirmation text wraps the map name between two INI strings; only Yes
                // deletes.
                DialogResult dr = MessageBox.Show(BLL.Eng.Ini.IniReadvalue("MapManageControl", "show2")
                    + p.name + BLL.Eng.Ini.IniReadvalue("EquipManageControl", "show5"),
                    BLL.Eng.Ini.IniReadvalue("Common", "Confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // The server delete comes first; on failure the node and display are left
                    // unchanged.
                    if (Utility.Altato_Config_Para.Altato_DelMap(BLL.InitializaClientPara.IntpLogin, Convert.ToUInt32(p.oid)) != Utility.DataDefine.Success)
                    {
                        MessageBox.Show(this, BLL.Eng.Ini.IniReadvalue("Common", "Oprfail"), BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                        return;
                    }
                    // Removes the node from tvMap, resets pMap to the empty default, and disables
                    // it.
                    MapNode.Remove();
                    pMap.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._124;
                    pMap.Enabled = false;
                    DeletePanels("");
                    pMap.Tag = "None";
                    BLL.CommonHandleMap.IniliaMapBackgroudInClose(pMap);
                    MapOid = "";
                }
                // The earlier target is restored even when the user chose No.
                MapNode = TempNode;
            }            
        }

        #endregion 
        #region 删除地图上所有的lable
        private void DeleteLabels()
        {
            // Removes every Label child of pMap, restarting the scan after each removal because
            // indexes shift.
            for (int i = 0; i < pMap.Controls.Count; i++)
            {
                string sd = pMap.Controls[i].GetType().ToString();

                if (pMap.Controls[i].GetType() == typeof(Label))
                {
                    pMap.Controls.RemoveAt(i);
                    i = -1;
                }
            }
        } 
        #endregion
        #endregion 地图右键控件的点击事件

        #region 加载回调事件－接收前面设备新建、编辑、删除事件通知
        //加载前台传送的通知事件
        private void LoadCallBackEvent()
        {
            // MsgFrm is cast to Mainfrm; any other type throws InvalidCastException here.
            frm = (Main.Mainfrm)BLL.InitializaClientPara.MsgFrm;
            // These subscriptions on the main form are removed again in MapManageControl_Disposed,
            // so the form stops calling into a disposed control. The loading event runs this
            // again, so any earlier copy is removed first and each handler stays subscribed once.
            frm.MessageSendHandleClick -= new Main.Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
            frm.MessageSendHandleLoadingClick -= new Main.Mainfrm.LoadingEventHander(frm_MessageSendHandleLoadingClick);
            frm.MessageSendHandleClick += new Main.Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
            frm.MessageSendHandleLoadingClick += new Main.Mainfrm.LoadingEventHander(frm_MessageSendHandleLoadingClick);
        }

        //添加接口回调，事件通知事件
        private void frm_MessageSendHandleClick(ALTATO.Tools.HandleEventArgs.HandleEquipEventArgs e)
        {
            // Passes the event's fields on to HandleCallBack, which updates the equipment tree.
            HandleCallBack(e.Eventtype, e.Oid, e.Type, e.Name);
        }

        //返回设备信息
        public void HandleCallBack(int eventtype, string oid, int type, string name)
        {
            // Notifications can come from a thread other than the UI thread. If so, the call is
            // re-run on it through Invoke with the same arguments, and Invoke waits until it
            // finishes.
            if (tvEquipMap.InvokeRequired)
            {
                Utility.DeviceInfoCallback reloadele = HandleCallBack;
                this.Invoke(reloadele, new object[] { eventtype, oid, type, name });
            }
            else 
            {
                TreeNodeCollection SubNodes = tvEquipMap.Nodes;
                // Updates the node for this oid in the equipment tree to match the event type and
                // name.
                BLL.HandleConfigEquipXml.UpdataNoteStatus(SubNodes, eventtype, oid, type, name);//刷新节点显示
            }
        }

        //拉收到前台加载事件后，执行此方法
        private void frm_MessageSendHandleLoadingClick(EventArgs e)
        {
            // The main form may raise this after the control is disposed; reloading is skipped
            // then.
            if(!this.IsDisposed)
                InitiaLizeFormComponent();
        }

        private void MapManageControl_Disposed(object sender, EventArgs e)
        {
            // -= with a new delegate works because delegates compare equal when target and method
            // match, so this removes the subscription added in LoadCallBackEvent.
            frm.MessageSendHandleClick -= new Main.Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
            frm.MessageSendHandleLoadingClick -= new Main.Mainfrm.LoadingEventHander(frm_MessageSendHandleLoadingClick);
        }
        //关闭地图
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The close button does the same as the Close Map menu item.
            TsmiCloseMap_Click(sender, e);
        }

        #endregion 加载回调事件－接收前面设备新建、编辑、删除事件通知

        #region 缩放图片
        //放大
        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            // Steps Degree up by 1 to at most 24. Example: 8→9 grows pMap from 1000×700 to
            // 1125×787.
            if (Degree <= 23)
            {
                Degree += 1;
                HandlePictureData();//处理界面数据
            }
        }
        //缩小
        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            // Steps Degree down by 1 to at least 1. Example: 8→7 shrinks pMap to 875×612.
            if (Degree > 1)
            {
                Degree -= 1;
                HandlePictureData();//处理界面数据
            }
        }

        //处理界面数据显示
         private void HandlePictureData()
        {
            // Resizes pMap for the current Degree and moves every icon to match. Both comparisons
            // run (the & is not short-circuit), but the result is the same as with &&.
            if (Degree >= 1 & Degree <= 24)
            {
                // Size is Degree/8 of 1000×700, truncated. Example: Degree 9 gives 1125 and 787.
                int width = (int)((Degree * 1000) / 8);
                int height = (int)((Degree * 700) / 8);
                // Half the size change is subtracted so the centre stays put. Example: 1000→1125
                // at X -85 gives -85 + (-125/2) = -85 - 62 = -147.
                int locationX = pMap.Location.X + (pMap.Width - width) / 2;
                int locationY = pMap.Location.Y + (pMap.Height - height) / 2;
                pMap.Size = new Size(width, height);
                pMap.Location = new Point(locationX, locationY);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        //lable新坐标
                        int newX = (int)(Convert.ToInt32(dr["x"]) * width / 1000d);
                        // Stored coordinates are scaled from the 1000×700 base to the new size.
                        // Example: y 350 at height 787 gives 393.
                        int newY = (int)(Convert.ToInt32(dr["y"]) * height / 700d);
                        // NewX/NewY are written into dt so HandleLabelPoint can read each label's
                        // scaled position.
                        dt.Rows[i]["NewX"] = newX;
                        dt.Rows[i]["NewY"] = newY;
                    }
                }
                for (int i = 0; i < pMap.Controls.Count; i++)
                {
                    string sd = pMap.Controls[i].GetType().ToString();
                    if (pMap.Controls[i].GetType() == typeof(Label))
                    {
                        Label dd = (Label)pMap.Controls[i];
                        int x = 0;
                        int y = 0;
                        // Finds this label's oid in dt and returns its position through x and y.
                        BLL.HandleConfigMapXml.HandleLabelPoint(dt, dd.Tag.ToString(), ref x, ref y,true);
                        dd.Location = new Point(x, y);
                    }
                }
            }
        }

         // 地图鼠标滚轮事件
         private void pMap_MouseWheel(object sender, MouseEventArgs e)
         {
             // With no map open, the wheel does nothing.
             if (MapOid == "")
                 return;
             // Only the sign is used: a positive value zooms in, anything else zooms out. A
             // standard notch of 120 gives 5, and a delta between -23 and 23 gives 0, which zooms
             // out.
             int value=e.Delta / 24;
             int locationX = pMap.Location.X;
             int locationY = pMap.Location.Y;
             if (value > 0)
             {
                 // Zooming in stops at Degree 24; the map just keeps focus.
                 if (Degree <= 0 || Degree >= 24)//完全遮盖住
                 {
                     pMap.Visible = true;
                     pMap.Focus();
                     return;
                 }
                 // pMap shifts by the cursor position divided by Degree before growing. Example:
                 // at Degree 8 with the cursor at (400,280), it moves left 50 and up 35, then
                 // grows to 1125×787.
                 locationX = (int)(locationX - (e.X / Degree));
                 locationY = (int)(locationY - (e.Y / Degree));
                 Degree += 1;
                 pMap.Location = new Point(locationX, locationY);
                 int width = (int)((Degree * 1000) / 8);
                 int height = (int)((Degree * 700) / 8);
                 pMap.Size = new Size(width, height);
                 // Every row's NewX/NewY is recomputed for the new size, as in HandlePictureData.
                 for (int i = 0; i < dt.Rows.Count; i++)
                 {
                     int dx = Convert.ToInt32(dt.Rows[i]["x"]);
                     int dy = Convert.ToInt32(dt.Rows[i]["y"]);
                     dt.Rows[i]["NewX"] = (int)(dx * width / 1000d);
                     dt.Rows[i]["NewY"] = (int)(dy * height / 700d);

                 }
                 // Each label is moved to its scaled position, found by its oid.
                 for (int i = 0; i < pMap.Controls.Count; i++)
                 {
                     string sd = pMap.Controls[i].GetType().ToString();
                     if (pMap.Controls[i].GetType() == typeof(Label))
                     {
                         Label dd = (Label)pMap.Controls[i];
                         int x = 0;
                         int y = 0;
                         BLL.HandleConfigMapXml.HandleLabelPoint(dt, dd.Tag.ToString(), ref x, ref y,true);
                         dd.Location = new Point(x, y);
                     }
                 }
             }
             else
             {
                 // Zooming out stops at Degree 1.
                 if (Degree <= 1 || Degree >= 25)//完全遮盖住
                 {
                     pMap.Visible = true;
                     pMap.Focus();
                     return;
                 }
                 // The reverse shift: pMap moves right and down by the cursor position divided by
                 // Degree. Example: Degree 8, cursor (400,280) moves it by (+50,+35), then shrinks
                 // it to 875×612.
                 locationX = (int)(locationX + (e.X / Degree));
                 locationY = (int)(locationY + (e.Y / Degree));
                 Degree -= 1;
                 pMap.Location = new Point(locationX, locationY);
                 int width = (int)((Degree * 1000) / 8);
                 int height = (int)((Degree * 700) / 8);
                 pMap.Size = new Size(width, height);
                 // Rows are rescaled to the smaller size before the labels are repositioned.
                 for (int i = 0; i < dt.Rows.Count; i++)
                 {
                     int dx = Convert.ToInt32(dt.Rows[i]["x"]);
                     int dy = Convert.ToInt32(dt.Rows[i]["y"]);
                     dt.Rows[i]["NewX"] = (int)(dx * width / 1000d);
                     dt.Rows[i]["NewY"] = (int)(dy * height / 700d);
                 }
                 for (int i = 0; i < pMap.Controls.Count; i++)
                 {
                     string sd = pMap.Controls[i].GetType().ToString();
                     if (pMap.Controls[i].GetType() == typeof(Label))
                     {
                         Label dd = (Label)pMap.Controls[i];
                         int x = 0;
                         int y = 0;
                         BLL.HandleConfigMapXml.HandleLabelPoint(dt, dd.Tag.ToString(), ref x, ref y,true);
                         dd.Location = new Point(x, y);
                     }
                 }
             }
             // pMap keeps focus so further wheel turns still reach it.
             pMap.Focus();
         }

         // 鼠标进入事件
         private void pMap_MouseEnter(object sender, EventArgs e)
         {
             // Wheel events go to the focused control, so pMap takes focus when the mouse enters
             // it.
             pMap.Focus();
         }

         // 点击事件
         private void pMap_MouseClick(object sender, MouseEventArgs e)
         {
             pMap.Focus();
         }

         // 鼠标离开
         private void pMap_MouseLeave(object sender, EventArgs e)
         {
           
         }


        #region 处理地图上的按钮enable
         /// <summary>
         /// The enabled state of the zoom and close buttons doubles as the open-map flag that
         /// tvMap_DoubleClick tests.
         /// </summary>
         private void HandleButtonEnable(bool bl)
         {
             btnZoomOut.Enabled = bl;
             btnZoomIn.Enabled = bl;
             btnClose.Enabled = bl;

             // While a map is open, pMap gets its drag, drop and mouse-move handlers; otherwise
             // they are removed and pMap ignores drops and drags.
             if (bl)
             {
                 pMap.MouseMove += new MouseEventHandler(pMap_MouseMove);
                 pMap.DragDrop += new DragEventHandler(pMap_DragDrop);
                 pMap.MouseDown += new MouseEventHandler(pMap_MouseDown);
                 pMap.MouseUp += new MouseEventHandler(pMap_MouseUp);
                 pMap.DragEnter += new DragEventHandler(pMap_DragEnter);
             }
             else
             {
                 // Removing with new delegates works because delegate equality compares target and
                 // method.
                 pMap.MouseMove -= new MouseEventHandler(pMap_MouseMove);
                 pMap.DragDrop -= new DragEventHandler(pMap_DragDrop);
                 pMap.MouseDown -= new MouseEventHandler(pMap_MouseDown);
                 pMap.MouseUp -= new MouseEventHandler(pMap_MouseUp);
                 pMap.DragEnter -= new DragEventHandler(pMap_DragEnter);
             }
         } 

        #endregion

        #endregion
        #region 变更大小控件

        #region 修改地图上的图标

        //缩略图选中事件
        private void TsmiBall_Click(object sender, EventArgs e)
        {
            // Checked still holds the state set by GetImageBack, so the icon is changed only when
            // this type is not already the current one.
            if (TsmiBall.Checked == false)
                HandelChangePicture(Utility.DataDefine.DeviceEncType.Decvice_YTDoomCamera);
            // The four type items act as one choice: the clicked one is checked and the rest are
            // cleared.
            TsmiBall.Checked = true;
            TsmiGun.Checked = false;
            TsmiHalfMonitor.Checked = false;
            TsmiGunVoice.Checked = false;
        }

        //缩略图选中事件
        private void TsmiGun_Click(object sender, EventArgs e)
        {
            // Changes the icon to the gun type only if that type is not already checked.
            if (TsmiGun.Checked == false)
                HandelChangePicture(Utility.DataDefine.DeviceEncType.Decvice_YTGunCamera);
            TsmiBall.Checked = false;
            TsmiGun.Checked = true;
            TsmiHalfMonitor.Checked = false;
            TsmiGunVoice.Checked = false;
        }

        private void TsmiHalfMonitor_Click(object sender, EventArgs e)
        {
            // Changes the icon to the half-dome type only if it is not already checked.
            if (TsmiHalfMonitor.Checked == false)
                HandelChangePicture(Utility.DataDefine.DeviceEncType.Decvice_YTHermibalDomeCamera);
            TsmiBall.Checked = false;
            TsmiGun.Checked = false;
            TsmiHalfMonitor.Checked = true;
            TsmiGunVoice.Checked = false;
        }

        private void TsmiGunVoice_Click(object sender, EventArgs e)
        {
            // Changes the icon to the gun-with-audio type only if it is not already checked.
            if (TsmiGunVoice.Checked == false)
                HandelChangePicture(Utility.DataDefine.DeviceEncType.Decvice_YTAVGuiCamera);
            TsmiBall.Checked = false;
            TsmiGun.Checked = false;
            TsmiHalfMonitor.Checked = false;
            TsmiGunVoice.Checked = true;
        }

        //修改地图上点击的图标，移除该图标。重新添加改图标
        private void HandelChangePicture(Utility.DataDefine.DeviceEncType Type)
        {
            // A type change is saved as remove-then-add for the icon in RemoveLab. The position
            // comes from dt, and the enum's numeric value becomes the new icon code.
            if (MapNode != null && RemoveLab != null)
            {
                ALTATO.Tools.TreeStruct p = (ALTATO.Tools.TreeStruct)MapNode.Tag;
                // If the removal fails, nothing else changes.
                if (Utility.Altato_Config_Para.Altato_RemoveChannelInfoFromMap(BLL.InitializaClientPara.IntpLogin, 
                    Convert.ToUInt32(p.oid), RemoveLab.Tag.ToString()) != Utility.DataDefine.Success)
                {
                    MessageBox.Show(this, BLL.Eng.Ini.IniReadvalue("Common", "Oprfail"), BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                    return;
                }

                int x = 0;
                int y = 0;
                // Reads the channel's position from dt by its oid, passing false to
                // HandleLabelPoint, and re-adds it at that position.
                BLL.HandleConfigMapXml.HandleLabelPoint(dt, RemoveLab.Tag.ToString(), ref x, ref y, false);
                
                uint type = 1;
                // The enum's numeric value is stored as the icon code that Chauserdata and
                // Image.Tag later carry.
                type = Convert.ToUInt32(((int)Type).ToString());
                // If the re-add fails after the removal, the icon still shows its old image.
                if (Utility.Altato_Config_Para.Altato_AddChannelInfoToMap(BLL.InitializaClientPara.IntpLogin,
                     Convert.ToUInt32(p.oid), RemoveLab.Tag.ToString(), Convert.ToUInt32(x)
                     , Convert.ToUInt32(y), type) != Utility.DataDefine.Success)
                {
                    MessageBox.Show(this, BLL.Eng.Ini.IniReadvalue("Common", "Oprfail"), BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                    return;
                }
                // Only the image changes; the label stays where it is.
                switch (Type)
                {
                    case Utility.DataDefine.DeviceEncType.Decvice_YTDoomCamera://云台球型
                        RemoveLab.Image = Properties.Resources.Monitor;
                        RemoveLab.Image.Tag = type.ToString();
                        break;
                    case Utility.DataDefine.DeviceEncType.Decvice_YTGunCamera:
                        RemoveLab.Image = Properties.Resources.Gun;
                        break;
                    case Utility.DataDefine.DeviceEncType.Decvice_YTHermibalDomeCamera:
                        RemoveLab.Image = Properties.Resources.HalfMonitor;
                        break;
                    case Utility.DataDefine.DeviceEncType.Decvice_YTAVGuiCamera:
                        RemoveLab.Image = Properties.Resources.GunVoice;
                        break;
                }
                 // Stores the new code on the new image for every case, so GetImageBack and later
                 // moves see the new type.
                 RemoveLab.Image.Tag = type.ToString();
                // Reloads dt so it carries the new icon code.
                dt = BLL.HandleConfigMapXml.GetMapChannelDT(MapNode);
            }
        }


        #endregion
        #endregion
    }
}
