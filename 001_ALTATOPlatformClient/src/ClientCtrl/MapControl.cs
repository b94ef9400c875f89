/*
 * Shows a map image on a panel that can be dragged and zoomed, with a tree of maps on the left,
 * and keeps the channel icons on that map up to date. Opening a tree node fetches the image bytes
 * from the native client library and places one 30x30 label per channel row. Each label's Tag
 * holds its channel oid, and its Image.Tag holds a state string ("Monitor", "MonitorOffLine",
 * "MonitorLink", "almin_link") that the menus, double-click, timer and callback handlers all read.
 * Device-state events from the main form, a refresh timer and a native alarm callback swap these
 * icons. Alarms also open the linked map and show one non-modal preview window per linked channel;
 * ListCurPrevfrm tracks these windows until the alarm ends or the window closes. LoadMapInfo must
 * run after construction, because it sets frm and hooks the timer and both callbacks.
 */
namespace ALTATO.PlatformClient.ClientCtrl


{
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Xml;
    using ALTATO.BLL;
    using ALTATO.PlatformClient.Main;
    using ALTATO.PlatformClient.MapMng;
    using ALTATO.PlatformClient.UControls;
    using ALTATO.Tools;
    using ALTATO.Utility;


    /// <summary>
    /// 监控点树结构控件
    /// </summary>
    public partial class MapControl : UserControl
    {
        /// <summary>
        /// True only from a MouseDown on the panel until the next MouseUp. pMap_MouseMove drags the
        /// panel only while this is set.
        /// </summary>
        private bool canMove = false;
        /// <summary>
        /// Zoom step. The panel is sized Degree*1000/8 by Degree*700/8, so 8 gives 1000x700, the
        /// scale the stored x/y of each channel row use. It is reset to 8 when a map is opened by
        /// double-click or closed.
        /// </summary>
        private ushort Degree = 8;
        /// <summary>
        /// Channel rows of the open map. Opening reads the columns x, y, oid, Chauserdata and
        /// status; both zoom paths write NewX and NewY. It starts as an empty table, so a zoom
        /// before any map is opened finds no rows.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Main form, assigned in LoadMapInfo. Its MessageSendHandleClick event is subscribed there
        /// and unsubscribed in MapControl_Disposed.
        /// </summary>
        private Mainfrm frm = null;
        /// <summary>
        /// Oid of the map shown on the panel, or "" when none is open. Wheel zoom returns early
        /// while it is empty, and SetTsmiMapStatus compares it with a node's oid to decide whether
        /// Close is offered.
        /// </summary>
        private string MapOid = "";
        /// <summary>
        /// Last channel label that was right-clicked. The preview, playback and PTZ menu items act
        /// on its Tag and Image.Tag.
        /// </summary>
        private Label RemoveLab = new Label();
        /// <summary>
        /// Group preview dialog, created anew on each ImgBtnOpen_Click and shown modally.
        /// </summary>
        private ChannelsPreviewByGroup frmPreviewGroup = null;
        /// <summary>
        /// True while the left navigation panel is collapsed to 5 pixels.
        /// </summary>
        private bool _isHidenLeft;
        /// <summary>
        /// Delegate handed to the native alarm registration. Holding it in a field keeps it
        /// reachable for as long as the control lives.
        /// </summary>
        private Alarmcallback CallBack;

        //报警后打开地图预览用到的------------------
        private ArrayList ChWorkSList = new ArrayList();
        /// <summary>
        /// Per-channel recording state from kind "4" devices, rebuilt on every timer tick by
        /// TraverseSTS.
        /// </summary>
        private ArrayList ChSTSSList = new ArrayList();
        /// <summary>
        /// Distinct device oids taken from the channel labels on the map, rebuilt by TraverseDVR
        /// before it queries each one.
        /// </summary>
        private ArrayList DevOidList = new ArrayList();
        /// <summary>
        /// Tree node of the map that TsmiOpenMap_Click opens, and afterwards of the open map. It is
        /// set by a right-click or double-click on the tree, or by OpenLinkMap, before
        /// TsmiOpenMap_Click reads it.
        /// </summary>
        public TreeNode MapNode;
        /// <summary>
        /// One preview window opened by an alarm. Alarmsrc is the alarm source oid and PrevEnc the
        /// previewed channel. An alarm end matches entries on Alarmsrc alone; a window closing
        /// matches on both fields.
        /// </summary>
        private struct LinkPrevFrmInfo
        {
            public string Alarmsrc;
            public string PrevEnc;
            public ChannelPreview frmPrev;
        }
        /// <summary>
        /// LinkPrevFrmInfo entries for preview windows still open. Adds and removes take SyncRoot;
        /// the loops that read it do not.
        /// </summary>
        private ArrayList ListCurPrevfrm = new ArrayList();
        /// <summary>
        /// Point inside the panel where the drag started. Because the panel moves with the mouse,
        /// this point stays the anchor for the whole drag.
        /// </summary>
        private Point mousePos;
        /// <summary>
        /// Linked channel oids from the most recent alarm start. An alarm end leaves the list
        /// untouched, and the close branch of ProcessPrev does not use it.
        /// </summary>
        private ArrayList arrLinkChOid = new ArrayList();
        /// <summary>
        /// Result slot for FindMap. It is cleared before each search, and the last matching map
        /// node in traversal order ends up here.
        /// </summary>
        private TreeNode linkMapNode = null;
        /// <summary>
        /// Map node that was current before MapNode last changed. TsmiOpenMap_Click paints it white
        /// before painting the new node red.
        /// </summary>
        private TreeNode TempNode;
        //---------------------------------

        #region -----------------------初始化
        public MapControl()
        {     
            // The designer creates all child controls, so the handlers below must be attached
            // after this call.
            this.InitializeComponent();
            // Wheel, leave and focus handlers are attached once, here. The drag handlers are
            // attached and detached by HandleButtonEnable, only while a map is open.
            this.PlMap.MouseWheel += new MouseEventHandler(this.PlMap_MouseWheel);
            this.PlMap.MouseLeave += new EventHandler(this.PlMap_MouseLeave);//离开区域捕捉
            this.PlMap.MouseDown += new MouseEventHandler(this.PlMap_MouseDown);//点击区域捕捉
            // Applies the application's shared font settings to this control and its children.
            InitializaClientData.setFormFont(this);
        }


        /// <summary>
        ///加载配置信息 
        /// </summary>
        public void LoadMapInfo()
        {
          // Order matters. The tree gets its image list before it is filled, the toolbar starts
          // disabled because no map is open, and the alarm callback is registered before the main
          // form's event is hooked.
          this.InitiaControl();         
          this.TVMap.ImageList = InitializaClientPara.Img;//树结构图片
          // The user tree and the map tree are both loaded into the same TreeView.
          HandleMapXml.InitiaUserTreeView(this.TVMap);
          HandleMapXml.InitiaMapTreeView(this.TVMap);
          // Disables the toolbar and detaches any drag handlers until a map is opened.
          this.HandleButtonEnable(false);
          // Registers PreviewCallbackFun with the native layer for alarm-link notifications.
          this.PreviewCallBack();
           

          // The tick handler is attached whether or not the timer is started below.
          this.timerDVRState.Tick += new System.EventHandler(this.timerDVRState_Tick);
          if (ALTATO.BLL.InitializaClientPara.IsChWorkSRef)
          {
              // The configured refresh time is in seconds. For example, 5 becomes an interval of
              // 5000 ms.
              this.timerDVRState.Interval =  (int)(InitializaClientPara.ChWorkSRefTime) *1000;
              timerDVRState.Start();
          }
          else
          {
              // With refresh off the timer never runs, so the designer interval of 10000 ms is not
              // used.
              timerDVRState.Stop();
          }
          // Assumes the message form stored in InitializaClientPara is a Mainfrm; the cast throws
          // otherwise.
          this.frm = (Mainfrm)InitializaClientPara.MsgFrm;

          this.frm.MessageSendHandleClick += new Mainfrm.EquipCallBackEventHander(this.frm_MessageSendHandleClick);
          // Unhooks the main form's event when this control is disposed, so the form stops calling
          // into a dead control.
          this.Disposed += new EventHandler(this.MapControl_Disposed);

         
        }

        /// <summary>
        /// 页面大小位置初始化
        /// </summary>
        public void InitiaControl()
        {
            //左侧 隐藏显示按钮初始化位置
          ImgBtnLefShow.Location = new Point(0, this.PlleftShow.Height / 2);
        }


        /// <summary>
        /// 加载关键字
        /// </summary>
        public void Language()
        {
            // Each caption is read from the "MapControl" section of the language ini file, keyed
            // by the control's name.
            imageButton1.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("MapControl", "imageButton1");
            TsmiOpenMap.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("MapControl", "TsmiOpenMap");
            TsmiCloseMap.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("MapControl", "TsmiCloseMap");
            TsmiCreatMap.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("MapControl", "TsmiCreatMap");
            TsmiUpdateMap.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("MapControl", "TsmiUpdateMap");
            TsmiDeleteMap.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("MapControl", "TsmiDeleteMap");
            TsmiPreviewChanel.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("MapControl", "TsmiPreviewChanel");
            TsmiPlayBack.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("MapControl", "TsmiPlayBack");
            TsmiHeadControl.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("MapControl", "TsmiHeadControl");
            this.toolTip.SetToolTip(this.ImgBtnOpenAll, ALTATO.BLL.Eng.Ini.IniReadvalue("MapControl", "ImgBtnOpenAll"));
            this.toolTip.SetToolTip(this.ImgBtnZoomOut, ALTATO.BLL.Eng.Ini.IniReadvalue("MapControl", "ImgBtnZoomOut"));
            this.toolTip.SetToolTip(this.ImgBtnZoomIn, ALTATO.BLL.Eng.Ini.IniReadvalue("MapControl", "ImgBtnZoomIn"));
            // The close button reuses the TsmiCloseMap text as its tooltip.
            this.toolTip.SetToolTip(this.ImgBtnClose, ALTATO.BLL.Eng.Ini.IniReadvalue("MapControl", "TsmiCloseMap"));


        }
        #endregion

        #region -----------------------------导航区处理
        /// <summary>
        /// 导航区隐藏 显示按钮
        /// </summary>
        private void ImgBtnLefShow_Click(object sender, EventArgs e)
        {
            // The width is chosen from the flag before it flips. Hidden becomes 150 (shown), and
            // shown becomes 5, leaving only the toggle strip visible.
            this.PlLeft.Width = this._isHidenLeft ? 150 : 5;
            this._isHidenLeft = !this._isHidenLeft;
            // After the flip, the icon and tooltip offer the opposite action: a collapsed panel
            // shows the Left02 images and the "Show" text.
            if (this._isHidenLeft)
            {
                this.ImgBtnLefShow.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Left02;
                this.toolTip.SetToolTip(this.ImgBtnLefShow, ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Show"));
                this.ImgBtnLefShow.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Left02_Hover;
            }
            else
            {
                this.ImgBtnLefShow.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Left01;
                this.toolTip.SetToolTip(this.ImgBtnLefShow, ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Hide"));
                this.ImgBtnLefShow.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Left01_Hover;
            }
        }
        #endregion

        #region -----------------------------工具栏处理
        /// <summary>
        /// 加载地图
        /// </summary>
        private void TsmiOpenMap_Click(object sender, EventArgs e)
        {
            // Paints the previously selected map node white; the node being opened turns red
            // below.
            if (this.TempNode != null)
                this.TempNode.ForeColor = Color.White;
            // The panel is hidden while its labels are rebuilt, and shown again only on success or
            // on a fetch failure.
            this.PlMap.Visible = false;
            this.DeleteLabels();
            // "None" marks that no map is loaded. ImgBtnOpen_Click acts only when this tag is
            // "insert".
            this.PlMap.Tag = "None";
            // Detaches the drag handlers first. The success path re-attaches them, so they are
            // never attached twice.
            this.HandleButtonEnable(false);
            if (this.MapNode != null)
            {
                this.MapNode.ForeColor = Color.Red;
                // The node's TreeStruct carries the image byte length in sn and the map id in oid.
                TreeStruct ts = (TreeStruct)this.MapNode.Tag;
                //地图信息的二进制流
                int len = Convert.ToInt32(ts.sn);    //文件长度
                // The buffer is sized exactly to the stored length, and that same length is passed
                // to the native call as its capacity.
                byte[] DataOut = new byte[len];    //缓冲区
                uint DataOutSize = Convert.ToUInt32(len);       //缓冲区大小      

                // The native call fills DataOut with the image file bytes for the map oid.
                if (Altato_Client_Para.Altato_GetMapData(InitializaClientPara.IntpLogin, Convert.ToUInt32(ts.oid), DataOut, DataOutSize) != DataDefine.Success)
                {
                    MessageBox.Show(this, ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Oprfail")
                        , ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                    // On failure the labels are already removed and the buttons disabled. The
                    // panel returns with its previous background image, and MapOid keeps its old
                    // value.
                    this.PlMap.Visible = true;
                    return;
                }
              
                //加载背景图
                this.PlMap.Location = new Point(this.PanelBack.Width / 2 - 500, this.PanelBack.Height / 2 - 350);
                this.MapOid = ts.oid;
                // Decodes the image from the fetched bytes. A buffer that is not a valid image
                // makes Image.FromStream throw.
                this.PlMap.BackgroundImage = Image.FromStream(new MemoryStream(DataOut));
                
                // Marks a map as loaded for ImgBtnOpen_Click.
                this.PlMap.Tag = "insert";           
                //检查是否已经加载过        
                HandleMapXml.IniliaMapBackgroudInOpen(this.PlMap);
                //动态加载角标数据  只加载当前选中的地图的数据
                this.dt = HandleMapXml.GetMapChannelDT(this.MapNode);
                // A null or empty table leaves the map with no icons.
                if (this.dt != null && this.dt.Rows.Count > 0)
                {
                    for (int i = 0; i < this.dt.Rows.Count; i++)
                    {
                        DataRow drMapInfo = this.dt.Rows[i];
                        // The stored coordinates are used as they are, without the zoom scaling
                        // applied by HandlePictureData.
                        int X = int.Parse(drMapInfo["x"].ToString());
                        int Y = int.Parse(drMapInfo["y"].ToString());
                        Label labelNew = new Label();
                        labelNew.BackColor = Color.Transparent;
                        // The oid string in Tag is what every other handler matches. The tooltip
                        // shows the name looked up for that oid.
                        labelNew.Tag = drMapInfo["oid"].ToString();
                        labelNew.Size = new Size(30, 30);
                        this.toolTip.SetToolTip(labelNew, InitializaClientData.GetNameByOid(drMapInfo["oid"].ToString()));
                        //报警联动
                        if (drMapInfo["Chauserdata"].ToString() == "0")
                        {
                            // For Chauserdata "0", both connection states get Image.Tag
                            // "almin_link", so the menus and the device callback treat these icons
                            // alike.
                            if (drMapInfo["status"].ToString() == "1" )
                            {
                                labelNew.Image = global::ALTATO.PlatformClient.Properties.Resources.almin_link;
                                labelNew.Image.Tag = "almin_link";   
                            }
                            else
                            {
                                labelNew.Image =global::ALTATO.PlatformClient.Properties.Resources.almin_unlink;
                                labelNew.Image.Tag = "almin_link";   
                            }
                        }
                        else if (drMapInfo["Chauserdata"].ToString() == "1")
                        {
                            // Chauserdata "1" to "3" choose an image pair (Monitor, Gun,
                            // HalfMonitor). Status "1" gives the plain image tagged "Monitor"; any
                            // other status gives the "01" image tagged "MonitorOffLine".
                            if (drMapInfo["status"].ToString() == "1")
                            {
                                labelNew.Image = global::ALTATO.PlatformClient.Properties.Resources.Monitor;
                                labelNew.Image.Tag = "Monitor";   
                            }
                            else
                            {
                                labelNew.Image = global::ALTATO.PlatformClient.Properties.Resources.Monitor01;
                                labelNew.Image.Tag = "MonitorOffLine";   
                            }
                        }
                        else if (drMapInfo["Chauserdata"].ToString() == "2")
                        {
                            if (drMapInfo["status"].ToString() == "1")
                            {
                                labelNew.Image = global::ALTATO.PlatformClient.Properties.Resources.Gun;
                                labelNew.Image.Tag = "Monitor";   
                            }
                            else
                            {
                                labelNew.Image = global::ALTATO.PlatformClient.Properties.Resources.Gun01;
                                labelNew.Image.Tag = "MonitorOffLine";   
                            }
                        }
                        else if ( drMapInfo["Chauserdata"].ToString() == "3")
                        {
                            if (drMapInfo["status"].ToString() == "1" )
                            {
                                labelNew.Image = global::ALTATO.PlatformClient.Properties.Resources.HalfMonitor;
                                labelNew.Image.Tag = "Monitor";   
                            }
                            else
                            {
                                labelNew.Image =global::ALTATO.PlatformClient.Properties.Resources.HalfMonitor01;
                                labelNew.Image.Tag = "MonitorOffLine";   
                            }
                        }
                        else if (drMapInfo["Chauserdata"].ToString() == "4")
                        {
                            // Chauserdata "4" always gets GunVoice tagged "Monitor", whatever its
                            // status.
                            labelNew.Image = global::ALTATO.PlatformClient.Properties.Resources.GunVoice;
                            labelNew.Image.Tag = "Monitor";   
                        }
                       
                        // Right-button press, click and release all set RemoveLab. A double-click
                        // opens PTZ control.
                        labelNew.MouseUp += new MouseEventHandler(this.labelNew_MouseUp);
                        labelNew.MouseClick += new MouseEventHandler(this.labelNew_MouseClick);
                        labelNew.MouseDown += new MouseEventHandler(this.labelNew_MouseDown);
                        labelNew.MouseDoubleClick += new MouseEventHandler(this.lab_MouseDoubleClick);
                        // The label is added to the panel before it is positioned, and brought in
                        // front of earlier children.
                        this.PlMap.Controls.Add(labelNew);
                        labelNew.Location = new Point(X, Y);
                        labelNew.BringToFront();
                    }
                }
                // Re-enables the toolbar and drag, and focuses the panel so it receives wheel
                // events.
                this.PlMap.Visible = true;
                this.HandleButtonEnable(true);
                this.PlMap.Focus();
            }
            else
            {
                // With no node selected, the open map is cleared. The panel stays hidden, because
                // Visible was set to false above.
                this.MapOid = "";
            }
        }

        private void pMap_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves the panel by the mouse's offset from the anchor. For example, pressing at
            // (100,50) and moving to (110,45) shifts the panel by (+10,-5).
            if (this.canMove)
            {
                this.PlMap.Location = new Point(this.PlMap.Location.X - this.mousePos.X + e.X, this.PlMap.Location.Y - this.mousePos.Y + e.Y);              
            }
        }

        private void pMap_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag and records where in the panel the press happened.
            this.canMove = true;
            this.mousePos = new Point(e.X, e.Y);
        }

        private void pMap_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag for any mouse button.
            this.canMove = false;         
        }

        /// <summary>
        /// 关闭地图
        /// </summary>
        private void TsmiCloseMap_Click(object sender, EventArgs e)
        {
            // Acts only when a map node is selected, even if no map is loaded.
            if (this.MapNode != null)
            {
                this.PlMap.Visible = false;
                // Restores the designer's default background and removes every icon.
                this.PlMap.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._124;
                this.DeleteLabels();
                this.PlMap.Tag ="None";
                this.DeleteLabels();
                HandleMapXml.IniliaMapBackgroudInClose(this.PlMap);
                // Resets the zoom step. The panel's current size and location are kept until the
                // next zoom.
                this.Degree = 8;
                this.PlMap.Visible = true;
                    this.HandleButtonEnable(false);
                    this.MapOid = "";
                    this.MapNode.ForeColor = Color.White;                    
            }
        }

        /// <summary>
        /// 右键菜单
        /// </summary>
        private void labelNew_MouseClick(object sender, MouseEventArgs e)
        {         
            // Records the right-clicked label. Alarm-input icons (Image.Tag "almin_link") get no
            // channel menu.
            if (e.Button == MouseButtons.Right )
            {
                Label lab = (Label)sender;
                this.RemoveLab = lab;
                if (lab.Image.Tag.ToString() != "almin_link")
                    lab.ContextMenuStrip = this.TsmiChannel;
            }
        }

        /// <summary>
        /// Does the same work as the click handler, on the button press.
        /// </summary>
        private void labelNew_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Label lab = (Label)sender;
                this.RemoveLab = lab;
                if (lab.Image.Tag.ToString() != "almin_link")
                    lab.ContextMenuStrip = this.TsmiChannel;
            }
        }

        private void labelNew_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Label lab = (Label)sender;
                this.RemoveLab = lab;
                // On release, the channel's permissions also decide which of the three menu items
                // are shown.
                if (lab.Image.Tag.ToString() != "almin_link")
                {
                    ShowPurviewPanel(RemoveLab.Tag.ToString()); 
                    lab.ContextMenuStrip = this.TsmiChannel;                  
                }
            }
            
        }

        private void ShowPurviewPanel(string oid)
        {
            //系统报警菜单出现
            InitinaTSMIStatus();
            //查找通道是否有预览的权限
            XmlNode xn = InitializaClientData.GetXmlNode(oid);
            if (xn != null)
            {
                // RightMask is parsed as an int from the channel's XML node. A channel with no
                // node keeps all three items visible.
                int rightMask = int.Parse(xn.Attributes["RightMask"].Value);
                // ToString("d") turns the enum value into its number, which is parsed back into an
                // int for the permission check. Each failed check hides one item.
                if (!ALTATO.BLL.HandleCommonAttribute.IsExistPurview(rightMask, int.Parse(DataDefine.AltatoPurview.View.ToString("d"))))
                {
                    this.TsmiPreviewChanel.Visible = false;
                }
                if (!ALTATO.BLL.HandleCommonAttribute.IsExistPurview(rightMask, int.Parse(DataDefine.AltatoPurview.History.ToString("d"))))
                {
                    this.TsmiPlayBack.Visible = false;
                }
                if (!ALTATO.BLL.HandleCommonAttribute.IsExistPurview(rightMask, int.Parse(DataDefine.AltatoPurview.PTZ.ToString("d"))))
                {
                    this.TsmiHeadControl.Visible = false;
                }
            }
        }

        /// <summary>
        /// 初始化右键菜单按钮状态
        /// </summary>
        private void InitinaTSMIStatus()
        {
            // Shows all three items, so that hiding from a previous label does not carry over.
            this.TsmiPreviewChanel.Visible = true;
            this.TsmiPlayBack.Visible = true;
            this.TsmiHeadControl.Visible = true;
        }

        #endregion


        #region----------------------区域树操作
        /// <summary>
        ///获取TreeView中的鼠标坐标处相应的节点
        /// </summary>
        private void TVMap_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks on empty space are ignored. Any button selects the node under the cursor, but
            // only the right button changes MapNode.
            TreeNode nodenew = this.TVMap.GetNodeAt(e.X, e.Y);
            if (nodenew == null)
                return;
            this.TVMap.SelectedNode = nodenew;
            if(e.Button  == MouseButtons.Right)
            {
            // The old map node is kept in TempNode so that opening can repaint it.
            this.TempNode = this.MapNode;
            this.MapNode = nodenew;
            this.SetTsmiMapStatus(nodenew);
            this.TVMap.SelectedNode.ContextMenuStrip = this.TsmiMap;
            }                
        }
        /// <summary>
        /// 设置右键菜单状态
        /// </summary>
        private void SetTsmiMapStatus(TreeNode Node)
        {
            // The node's kind string is parsed to an int. Kinds not listed below leave the menu
            // items as they were last set.
            TreeStruct ts = (TreeStruct)Node.Tag;
            switch (int.Parse(ts.kind))
            {
                // Group and encoder nodes get no map actions; every item is hidden.
                case (int)DataDefine.AltatoKindType.Group:
                    this.TsmiOpenMap.Visible = false;
                    this.TsmiCloseMap.Visible = false;
                    this.TsmiCreatMap.Visible = false;
                    this.TsmiUpdateMap.Visible = false;
                    this.TsmiDeleteMap.Visible = false;
                    break;
                case (int)DataDefine.AltatoKindType.dvrEncoder:
                    this.TsmiOpenMap.Visible = false;
                    this.TsmiCloseMap.Visible = false;
                    this.TsmiCreatMap.Visible = false;
                    this.TsmiUpdateMap.Visible = false;
                    this.TsmiDeleteMap.Visible = false;
                    break;
                // A map node always offers Open. Close is offered only if this node is the map on
                // screen. Create, update and delete stay hidden in every case.
                case (int)DataDefine.AltatoKindType.Picture:
                    this.TsmiOpenMap.Visible = true;
                    if (ts.oid == this.MapOid)
                        this.TsmiCloseMap.Visible = true;
                    else
                        this.TsmiCloseMap.Visible = false;
                    this.TsmiCreatMap.Visible = false;
                    this.TsmiUpdateMap.Visible = false;
                    this.TsmiDeleteMap.Visible = false;
                    break;
            }
        }

        private void DeleteLabels()
        {
            // Removes every Label child and keeps any other controls on the panel.
            for (int i = 0; i < this.PlMap.Controls.Count; i++)
            {
                if (this.PlMap.Controls[i].GetType() == typeof(Label))
                {
                    this.PlMap.Controls.RemoveAt(i);
                    // After a removal, i = -1 restarts the scan at 0, because the later children
                    // have shifted down. For example, [Label, X, Label]: remove index 0, rescan
                    // [X, Label], skip X, remove index 1.
                    i = -1;
                }
            }
        }

        #endregion


        #region ---------------------------右键操作处理
        /// <summary>
        /// 通道预览
        /// </summary>
        private void TsmiPreviewChanel_Click(object sender, EventArgs e)
        {
            if (this.RemoveLab != null)
            {
                // Acts only for icons tagged "Monitor" or "MonitorLink"; offline and alarm-input
                // icons do nothing. The dialog is modal.
                if (this.RemoveLab.Image.Tag.ToString() == "Monitor" || this.RemoveLab.Image.Tag.ToString() == "MonitorLink")
                {
                    ChannelPreview frm_CP = new ChannelPreview();
                    frm_CP.PreviewSrc = this.RemoveLab.Tag.ToString();
                    frm_CP.Tag = "insert";
                    FromAttribute.SetShowMapDialog(frm_CP);
                    frm_CP.ShowDialog();
                }
            }
        }

        private void lab_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Label lab = (Label)sender;
            // Double-clicking an online or alarm-linked channel icon opens the PTZ dialog modally
            // for that channel.
            if (lab != null && (lab.Image.Tag.ToString() == "Monitor" || lab.Image.Tag.ToString() == "MonitorLink"))
            {
                ChannelHeadControlFrm frmHeadControl = new ChannelHeadControlFrm();
                frmHeadControl.PreviewSrc = lab.Tag.ToString();
                frmHeadControl.Tag = "insert";
                FromAttribute.SetShowDialog(frmHeadControl);
                frmHeadControl.ShowDialog();
            }
        }

        /// <summary>
        /// 双击树中地图节点打开地图
        /// </summary>
        private void tvMap_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode node = e.Node;
            // Only map-kind nodes open. The zoom step goes back to 8 before the map is opened.
            if (((TreeStruct)node.Tag).kind == ((int)DataDefine.AltatoKindType.Picture).ToString("d"))
            {
                this.TempNode = this.MapNode;
                this.MapNode = node;
                // The node's map is opened through the same path as the Open menu item.
                this.Degree = 8;
                this.TsmiOpenMap_Click(sender, e);
            }            
        }

        /// <summary>
        /// 通道录像回放
        /// </summary>
        private void TsmiPlayBack_Click(object sender, EventArgs e)
        {
            if (this.RemoveLab != null)
            {
                if (this.RemoveLab.Image.Tag.ToString() == "Monitor" || this.RemoveLab.Image.Tag.ToString() == "MonitorLink")
                {
                    ChannelPlayBackFrm frmPlayBack = new ChannelPlayBackFrm();
                    frmPlayBack.PreviewSrc = this.RemoveLab.Tag.ToString();
                    frmPlayBack.Tag = "insert";
                    FromAttribute.SetShowDialog(frmPlayBack);
                    frmPlayBack.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 通道云台控制
        /// </summary>
        private void TsmiHeadControl_Click(object sender, EventArgs e)
        {
            if (this.RemoveLab != null)
            {
                if (this.RemoveLab.Image.Tag.ToString() == "Monitor" || this.RemoveLab.Image.Tag.ToString() == "MonitorLink")
                {
                    ChannelHeadControlFrm frmHeadControl = new ChannelHeadControlFrm();
                    frmHeadControl.PreviewSrc = this.RemoveLab.Tag.ToString();
                    frmHeadControl.Tag = "insert";
                    FromAttribute.SetShowDialog(frmHeadControl);
                    frmHeadControl.ShowDialog();
                }
            }
        }
        #endregion
        #region 地图预览窗口看 打开 关闭 放大缩小 操作
        /// <summary>
        /// 地图通道分组预览
        /// </summary>
        private void ImgBtnOpen_Click(object sender, EventArgs e)
        {
           // The group preview dialog gets the panel itself, and opens only while a map is loaded.
           if (this.PlMap.Tag.ToString() == "insert")
           {
               this.frmPreviewGroup = new ChannelsPreviewByGroup();
               // The panel is passed by reference, so the dialog works on the same labels this
               // control shows.
               this.frmPreviewGroup.pMap = this.PlMap;
               FromAttribute.SetShowMapDialog(this.frmPreviewGroup);
               this.frmPreviewGroup.ShowDialog();
           }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The toolbar close button closes the map the same way as the Close menu item.
            this.TsmiCloseMap_Click(sender, e);
        }

        private void ImgBtnZoom_Click(object sender, EventArgs e)
        {
            // The designer binds this handler to ImgBtnZoomOut. It raises Degree, which enlarges
            // the panel; 23 is the last value that can still be raised, giving a maximum of 24.
            if (this.Degree > 23)  
                return;
            // For example, Degree 8 becomes 9, so the panel grows from 1000x700 to 1125x787.
            this.Degree = (ushort)(this.Degree + 1);
            this.HandlePictureData();
        }

        private void ImgBtnZoomIn_Click(object sender, EventArgs e)
        {
            // Bound to ImgBtnZoomIn. It lowers Degree, which shrinks the panel.
            if (this.Degree <= 0)
            {
                return;
            }
            // Degree can reach 0 here, one step lower than the wheel allows. At 0,
            // HandlePictureData changes nothing.
            this.Degree = (ushort)(this.Degree - 1);
            this.HandlePictureData();
        }

        /// <summary>
        /// 处理动态角标数据
        /// </summary>
        private void HandlePictureData()
        {
            // Runs only for Degree 1 to 24, so a step of 0 leaves the panel and icons unchanged.
            if (this.Degree >= 1 & this.Degree <= 24 )
            {
                // For example, Degree 10 gives W = 1250 and H = 875.
                int W = (this.Degree * 1000) / 8;
                int H = (this.Degree * 700) / 8;
                // Keeps the panel centered on its old center, using the old size read before it is
                // replaced. A 1000-wide panel at X = -79 growing to 1250 moves to -79 + (1000 -
                // 1250) / 2 = -204.
                int txtX = this.PlMap.Location.X + (this.PlMap.Width - W) / 2;
                int txtY = this.PlMap.Location.Y + (this.PlMap.Height - H) / 2;
                this.PlMap.Size = new Size(W, H);
                this.PlMap.Location = new Point(txtX, txtY);
                if (this.dt.Rows.Count > 0)
                {
                    for (int i = 0; i < this.dt.Rows.Count; i++)
                    {
                        DataRow dr = this.dt.Rows[i];
                        // Scales the stored coordinate from the 1000x700 base; x = 400 at W = 1250
                        // gives 500. Integer division rounds toward zero.
                        int dX = (Convert.ToInt32(dr["x"])) * W / (1000);
                        int dY = (Convert.ToInt32(dr["y"])) *H / (700);
                        this.dt.Rows[i]["NewX"] = dX;
                        this.dt.Rows[i]["NewY"] = dY;
                    }
                }
                // Each label's new position comes from HandleConfigMapXml.HandleLabelPoint, which
                // is given dt and the label's oid.
                for (int i = 0; i < this.PlMap.Controls.Count; i++)
                {
                    string t = this.PlMap.Controls[i].GetType().ToString();
                    if (this.PlMap.Controls[i].GetType() == typeof(Label))
                    {
                        Label labelTemp = (Label)this.PlMap.Controls[i];
                        int newX = 0;
                        int newY = 0;
                        HandleConfigMapXml.HandleLabelPoint(this.dt, labelTemp.Tag.ToString(), ref newX, ref newY, true);
                        labelTemp.Location = new Point(newX, newY);
                    }
                }
            }
        }

        //滚轮事件，先判断滚轮的上下滚动，再决定放大还是缩小，放大时Degree++
        private void PlMap_MouseWheel(object sender, MouseEventArgs e)
        {
            if (this.MapOid == "")
                return;

            // Only the sign of the wheel delta matters. A result of 0 goes to the shrink branch.
            int value = e.Delta / 24;
            int x = this.PlMap.Location.X;
            int y = this.PlMap.Location.Y;
            // Zooming in keeps the point under the cursor roughly fixed by shifting the panel up
            // and left.
            if (value > 0)//放大
            {
                // Growing stops at Degree 24, and the panel only takes focus again.
                if (this.Degree <= 0 || this.Degree >= 24)
                {
                    this.PlMap.Visible = true;
                    this.PlMap.Focus();  
                    return;
                }
                // Uses the step from before the increment. At Degree 8, with the cursor at
                // (400,280) and the panel at (0,0), the panel moves to (-50,-35) and grows to
                // 1125x787.
                x = x - e.X / this.Degree;
                y = y - e.Y / this.Degree;
                this.Degree = (ushort)(this.Degree+1);
                this.PlMap.Location = new Point(x, y);
                int _W = (this.Degree * 1000) / 8;
                int _H = (this.Degree * 700) / 8;
                this.PlMap.Size = new Size(_W,_H);
                for (int i = 0; i < this.dt.Rows.Count; i++)
                {
                    int dX  = Convert.ToInt32(this.dt.Rows[i]["x"]);
                    int dY = Convert.ToInt32(this.dt.Rows[i]["y"]);
                    this.dt.Rows[i]["NewX"] = dX * _W / 1000;
                    this.dt.Rows[i]["NewY"] = dY * _H / 700;
                }
                
                for (int i = 0; i < this.PlMap.Controls.Count; i++)
                {
                    if (this.PlMap.Controls[i].GetType() == typeof(Label))
                    {
                        Label labelTemp = (Label)this.PlMap.Controls[i];
                        int newX = 0;
                        int newY = 0;
                        HandleConfigMapXml.HandleLabelPoint(this.dt, labelTemp.Tag.ToString(), ref newX, ref newY, true);
                        // Each label is hidden while it moves and then shown again.
                        labelTemp.Visible = false;
                        labelTemp.Location = new Point(newX, newY);
                        labelTemp.Visible = true;
                    }
                }
            }
            else//缩小
            {
                // Shrinking stops once Degree is 1. Values of 25 or more cannot occur through
                // these handlers.
                if (this.Degree <= 1 || this.Degree >= 25)
                {
                    this.PlMap.Visible = true;
                    this.PlMap.Focus();  
                    return;
                }
                // Mirrors the zoom-in shift, dividing by the step from before the decrement.
                x = x + e.X / this.Degree;
                y = y + e.Y / this.Degree;
                this.Degree = (ushort)(this.Degree -1);
                this.PlMap.Location = new Point(x, y);
                int _W1 = (this.Degree * 1000) / 8;
                int _H1 = (this.Degree * 700) / 8;
                this.PlMap.Size = new Size(_W1,_H1);
                // The scaled positions are written into dt before the labels are moved.
                this.PlMap.Visible = true;
                for (int i = 0; i < this.dt.Rows.Count; i++)
                {
                    int dX = Convert.ToInt32(this.dt.Rows[i]["x"]);
                    int dY = Convert.ToInt32(this.dt.Rows[i]["y"]);
                    this.dt.Rows[i]["NewX"] = dX * _W1 / 1000;
                    this.dt.Rows[i]["NewY"] = dY * _H1 / 700;
                }
                for (int i = 0; i < this.PlMap.Controls.Count; i++)
                {
                  string t = this.PlMap.Controls[i].GetType().ToString();
                    if (this.PlMap.Controls[i].GetType() == typeof(Label))
                    {
                        Label labelTemp = (Label)this.PlMap.Controls[i];
                        int newX = 0;
                        int newY = 0;
                        HandleConfigMapXml.HandleLabelPoint(this.dt, labelTemp.Tag.ToString(), ref newX, ref newY, true);
                        labelTemp.Location = new Point(newX, newY);
                    }
                }
            }    
            // Keeps focus on the panel so that further wheel events reach it.
            this.PlMap.Focus();  
        }

        private void PlMap_MouseDown(object sender, MouseEventArgs e)
        {
            // Any click on the panel focuses it, so the wheel works without first clicking
            // elsewhere.
            this.PlMap.Focus();  
        }

        private void PlMap_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 工具栏按钮是否可用
        /// </summary>
        /// <param name="bl"></param>
        private void HandleButtonEnable(bool bl)
        {
            // Also controls whether the panel accepts drops.
            this.ImgBtnOpenAll.Enabled = bl;
            this.ImgBtnZoomOut.Enabled = bl;
            this.ImgBtnZoomIn.Enabled = bl;
            this.ImgBtnClose.Enabled = bl;
            this.PlMap.AllowDrop = bl;
            // Callers always pass false before true, so the drag handlers are never attached
            // twice. Detaching handlers that were never attached does nothing.
            if(bl)
            {
                this.PlMap.MouseMove += new MouseEventHandler(this.pMap_MouseMove);
                this.PlMap.MouseDown += new MouseEventHandler(this.pMap_MouseDown);
                this.PlMap.MouseUp += new MouseEventHandler(this.pMap_MouseUp);
            }
            else
            {
                this.PlMap.MouseMove -= new MouseEventHandler(this.pMap_MouseMove);
                this.PlMap.MouseDown -= new MouseEventHandler(this.pMap_MouseDown);
                this.PlMap.MouseUp -= new MouseEventHandler(this.pMap_MouseUp);

            }
        }
        #endregion
        #region--------------地图报警联动相关函数
        /// <summary>
        /// 窗体关闭时注销
        /// </summary>
        private void MapControl_Disposed(object sender, EventArgs e)
        {
            // Removes this control's handler from the main form's event.
            this.frm.MessageSendHandleClick -= new Mainfrm.EquipCallBackEventHander(this.frm_MessageSendHandleClick);
        }

        /// <summary>
        /// 消息回调
        /// </summary>
        private void frm_MessageSendHandleClick(ALTATO.Tools.HandleEventArgs.HandleEquipEventArgs e)
        {
            this.HandleEquipCallBack(e.Eventtype, e.Oid, e.Type, e.Name);
        }

        /// <summary>
        /// 事件回调处理
        /// </summary>
        public void HandleEquipCallBack(int eventtype, string oid, int type, string name)
        {
            // Device events arrive on the platform's thread; the icons are changed on the
            // control's own thread.
            if (this.PlMap.InvokeRequired)
            {
                // Marshals the call onto the control's thread with the same arguments. The call
                // returns only after the handler has run there.
                Utility.DeviceInfoCallback reloadele = HandleEquipCallBack;
                this.Invoke(reloadele, new object[] { eventtype, oid, type, name });
                return;
            }
            try
            {
                //循环地图通道oid
                for (int i = 0; i < this.PlMap.Controls.Count; i++)
                {
                    // Only Label children of the panel are examined; other controls are skipped.
                    if (this.PlMap.Controls[i].GetType() == typeof(Label))
                    {
                        Label lab = (Label)this.PlMap.Controls[i];
                        // The device oid is the part of the Tag before its last "\enc=" or
                        // "\almin=". For example, "abc\enc=3" gives "abc". Tags with neither
                        // marker are skipped.
                        string strTagTemp = lab.Tag.ToString();
                        if (strTagTemp == "" || strTagTemp == null)
                            continue;
                        string strMapOid;
                        if (strTagTemp.LastIndexOf("\\enc=") != -1)//通道图标
                            strMapOid = strTagTemp.Substring(0, strTagTemp.LastIndexOf("\\enc="));
                        else if (strTagTemp.LastIndexOf("\\almin=") != -1)//报警图标
                            strMapOid = strTagTemp.Substring(0, strTagTemp.LastIndexOf("\\almin="));
                        else
                            continue;

                        //相同
                        if (strMapOid == oid)
                        {
                            //联机 脱机
                            if (eventtype == int.Parse(DataDefine.CallBackType.DeclareState.ToString("d")))
                            {
                                // Type 0 means offline. Alarm icons swap images but keep the
                                // "almin_link" tag. Every other icon becomes Monitor01 tagged
                                // "MonitorOffLine", whatever its Chauserdata image was.
                                if (type == 0)//脱机
                                {
                                    if (lab.Image.Tag.ToString() == "almin_link")
                                    {
                                        lab.Image = global::ALTATO.PlatformClient.Properties.Resources.almin_unlink;
                                        lab.Image.Tag = "almin_link";   
                                    }
                                    else
                                    {
                                        // Going back online gives every non-alarm icon the plain
                                        // Monitor image, so Gun and HalfMonitor images are not
                                        // restored here.
                                        lab.Image = global::ALTATO.PlatformClient.Properties.Resources.Monitor01;
                                        lab.Image.Tag = "MonitorOffLine";
                                    }
                                }
                                else//联机
                                {
                                    if (lab.Image.Tag.ToString() == "almin_link")
                                    {
                                        lab.Image = global::ALTATO.PlatformClient.Properties.Resources.almin_link;
                                        lab.Image.Tag = "almin_link";   
                                    }
                                    else
                                    {
                                        lab.Image = global::ALTATO.PlatformClient.Properties.Resources.Monitor;
                                        lab.Image.Tag = "Monitor";
                                    }
                                }
                            }
                            else if (eventtype == int.Parse(DataDefine.CallBackType.DeclareNameChange.ToString("d")))
                            {
                               // A name change sets the new name as the tooltip of every icon of
                               // that device.
                               this.toolTip.SetToolTip(lab, name);
                            }
                        }
                    }
                }//通道oid
            }//try
            catch (Exception mye)
            {
                // Any exception while updating icons is shown in a message box rather than passed
                // up to the caller.
                MessageBox.Show( mye.Message);
            }


        }

        /// <summary>
        /// 遍历dvr设备
        /// </summary>
        private void TraverseDVR()
        {
            try
            {
                // Step one collects each distinct device oid from the channel labels. Alarm-input
                // labels have no "\enc=" and are skipped.
                DevOidList.Clear();
                for (int i = 0; i < this.PlMap.Controls.Count; i++)
                {
                    if (this.PlMap.Controls[i].GetType() == typeof(Label))
                    {
                        Label lab = (Label)this.PlMap.Controls[i];
                        string strTagTemp = lab.Tag.ToString();
                        if (strTagTemp == "" || strTagTemp == null)
                            continue;
                        string strMapOid;
                        if (strTagTemp.LastIndexOf("\\enc=") != -1)//通道图标
                            strMapOid = strTagTemp.Substring(0, strTagTemp.LastIndexOf("\\enc="));
                        else
                            continue;
                        //看看是否有了
                        bool bnextdev = false;
                        // A linear search keeps the list free of duplicates.
                        foreach (string s in this.DevOidList)
                            if (s == strMapOid)
                            { bnextdev = true; break;}
                        if(!bnextdev)
                        this.DevOidList.Add(strMapOid);
                    }
                }
                //互动dvr设备
                this.ChWorkSList.Clear();
                // Step two looks up each device's type in the tree XML. Only the listed type codes
                // are queried for work state.
                foreach (string s in this.DevOidList)
                {
                   string type = "";
                    // Uses the first "dvr" element with a matching oid. With no match, type stays
                    // "" and the device is skipped.
                    foreach (XmlNode xn in InitializaClientPara.TreeXml.GetElementsByTagName("dvr"))
                        if (xn.Attributes["oid"].Value == s)
                        { type = xn.Attributes["type"].Value; break; }
                    if(type== "3000" || type== "5000" || type== "4001" || type== "4002" || type== "6000" || type== "4000")//不带模式串口                  
                    {
                        IntPtr _result = IntPtr.Zero;
                        Altato_Client_Para.Altato_GetDVRWorkStateInfo(InitializaClientPara.IntpLogin,s, ref _result);
                        // The native string is copied before Altato_ReleaseXML frees it.
                        string Info = Marshal.PtrToStringAnsi(_result);
                        Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, _result);

                        // A null result from the native call adds nothing for that device.
                        if(Info != null)//正常操作
                        {
                           XmlDocument xml = new XmlDocument();
                           // The text is converted from GB2312 before XmlDocument parses it.
                           xml.LoadXml(FormatString.FormatGB2312ToUTF8(Info));
                            int ChNo = 0;
                           foreach ( XmlNode xn in xml.GetElementsByTagName("ChannelInfo"))
                            {
                           // Channels are numbered from 1 in document order, so the third
                           // ChannelInfo of device "abc" becomes "abc\enc=3", the same form as the
                           // label Tags.
                           ChNo++;
                           ChWorkStatus cws = new ChWorkStatus();
                           cws.ChOid = s + "\\enc=" + ChNo.ToString();
                           cws.byRecord = xn.Attributes["byRecord"].Value;
                           cws.bySignal= xn.Attributes["bySignal"].Value;
                           ChWorkSList.Add(cws);
                            }                          
                        }
                    }
                }
               
            }
            catch (Exception e)
            {
                MessageBox.Show("wt" + e.Message+ " ");
            }


        }

        /// <summary>
        /// 遍历sts存储器
        /// </summary>
        private void TraverseSTS()
        {
            try
            {
                //互动sts设备
                this.ChSTSSList.Clear();
                // Queries every kind "4" entry in MenuCorporationList. Each RecordStatus element
                // gives one channel oid and its recording flag.
                foreach (TreeStruct ts in InitializaClientPara.MenuCorporationList )
                {
                    if( ts.kind =="4" )//sts
                    {
                        string oid = ts.oid;
                        IntPtr _result = IntPtr.Zero;
                        Altato_Config_Para.Altato_GetSTDeviceStatus(InitializaClientPara.IntpLogin,oid, ref _result);
                        string Info = Marshal.PtrToStringAnsi(_result);
                        Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, _result);
                         if(Info != null)//正常操作
                         {
                             XmlDocument xml = new XmlDocument();
                             // Unlike the DVR reply, this XML is parsed without the GB2312
                             // conversion.
                             xml.LoadXml(Info);
                          
                             foreach ( XmlNode xn in xml.GetElementsByTagName("RecordStatus"))
                            {
                                ChSTSStatus cws = new ChSTSStatus();
                                cws.ChOid= xn.Attributes["channel"].Value;
                                cws.STSRecord= xn.Attributes["bRecordState"].Value;
                                ChSTSSList.Add(cws);
                            }
                            
                        }
                    }
                }  
            }
            catch (Exception e)
            {
                MessageBox.Show("df"+e.Message+" ");
            }
        }

        /// <summary>
        /// 通道工作状态定时刷新定时器
        /// </summary>
        private void timerDVRState_Tick(object sender, EventArgs e)
        {
            // Both status lists are refreshed before any icon is changed. Each tick makes native
            // calls on the UI thread.
            this.TraverseSTS();
            this.TraverseDVR();
                for (int i = 0; i < this.PlMap.Controls.Count; i++)
                {
                    if (this.PlMap.Controls[i].GetType() == typeof(Label))
                    {
                        Label lab = (Label)this.PlMap.Controls[i];
                        // Icons that are offline or linked to an alarm keep their image.
                        // Alarm-input icons are skipped below, since their Tag has no "\enc=".
                        if (lab.Image.Tag.ToString() == "MonitorOffLine" || lab.Image.Tag.ToString()== "MonitorLink" )//不在线或者是联动的
                            continue;
                        // The full Tag is matched against the channel oids built by TraverseDVR
                        // and against the storage channel oids.
                        string strTagTemp = lab.Tag.ToString();
                        if (strTagTemp == "" || strTagTemp == null)
                            continue;
                        string strMapOid;
                        if (strTagTemp.LastIndexOf("\\enc=") != -1)//通道图标
                            strMapOid = strTagTemp.Substring(0, strTagTemp.LastIndexOf("\\enc="));
                        else
                            continue;

                        string type = "";
                        foreach (XmlNode xn in InitializaClientPara.TreeXml.GetElementsByTagName("dvr"))
                            if (xn.Attributes["oid"].Value == strMapOid)
                            { type = xn.Attributes["type"].Value; break; }
                        // Only the device types queried in TraverseDVR are updated.
                        if (type == "3000" || type == "5000" || type == "4001" || type == "4002" || type == "6000" || type == "4000")
                        {
                            string byRecord,STSrecord,bySignal,byRecordFin;
                            byRecord = "0";
                            STSrecord = "0";
                            bySignal = "0";
                            byRecordFin = "0";
                            // A channel missing from a list keeps "0" for that list's values. A
                            // channel missing from both lists ends up with the Monitor02 image.
                            foreach (ChWorkStatus cws in this.ChWorkSList)
                                if (cws.ChOid == strTagTemp)
                                { byRecord = cws.byRecord; bySignal= cws.bySignal; break; }
                            foreach (ChSTSStatus css in this.ChSTSSList)
                                if (css.ChOid == strTagTemp)
                                {STSrecord = css.STSRecord; break;}

                            // The channel counts as recording if either the DVR or the storage
                            // device reports "1".
                            if (byRecord == "1" || STSrecord == "1")
                                byRecordFin = "1";
                            else
                                byRecordFin = "0";
                            // Four images cover recording × signal: 1/0 Monitor, 0/0 Monitor02,
                            // 1/1 Monitor03, 0/1 Monitor04. All are tagged "Monitor", so the menus
                            // still accept them. Other signal values leave the image unchanged.
                            if (byRecordFin == "1" && bySignal == "0")
                            {
                                lab.Image = global::ALTATO.PlatformClient.Properties.Resources.Monitor;
                                lab.Image.Tag = "Monitor";
                            }
                            if (byRecordFin == "0" && bySignal == "0")
                            {
                                lab.Image = global::ALTATO.PlatformClient.Properties.Resources.Monitor02;
                                lab.Image.Tag = "Monitor";
                            }
                            if (byRecordFin == "1" && bySignal == "1")
                            {
                                lab.Image = global::ALTATO.PlatformClient.Properties.Resources.Monitor03;
                                lab.Image.Tag = "Monitor";
                            }
                            if (byRecordFin == "0" && bySignal == "1")
                            {
                                lab.Image = global::ALTATO.PlatformClient.Properties.Resources.Monitor04;
                                lab.Image.Tag = "Monitor";
                            }
                        }
                    }
                }
                PlMap.Focus(); 
        }

        #endregion


       #region -----------报警在地图上看模块
        /// <summary>
        /// 注册报警联动回调
        /// </summary>
        public void PreviewCallBack()
        {
            // Wraps PreviewCallbackFun and hands it to the native layer. It is kept alive by the
            // CallBack field, because GC.KeepAlive covers only this method.
            CallBack = new Alarmcallback(PreviewCallbackFun);
            HandlePlayBackPanel.Altato_RegisterAlarmCB(CallBack);

            //防止委托被释放
            GC.KeepAlive(CallBack);
        }

        /// <summary>
        /// 窗口预览回调函数
        /// 报警联动
        /// </summary>
        public void PreviewCallbackFun(ref IntPtr pXmlInfo)
        {
            // Callbacks that arrive after disposal are dropped.
            if (this.IsDisposed)
                return;
            // The native callback arrives off the UI thread and is re-invoked on the control's
            // thread. The pointer is passed by value, so the ref has no effect through Invoke.
            if (this.PlMap.InvokeRequired)
            {
                Alarmcallback ac = new Alarmcallback(PreviewCallbackFun);
                this.Invoke(ac, pXmlInfo);
            }
            else
            {
                // The string must be copied before Altato_ReleaseXML frees the native buffer.
                // Swapping these two lines would read freed memory.
                string strXMLInfo = Marshal.PtrToStringAnsi(pXmlInfo);
               
              Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, pXmlInfo);
              XmlDocument xmlDoc = new XmlDocument();
              // Converts from GB2312 before the text is parsed.
              xmlDoc.LoadXml(FormatString.FormatGB2312ToUTF8(strXMLInfo));
              // Only the first xmlLink element is handled. A message without one is ignored.
              XmlNodeList xmlNodeListJust = xmlDoc.GetElementsByTagName("xmlLink");
              XmlNode xnJust = null;
              if (xmlNodeListJust.Count > 0)
              {
                  xnJust = xmlNodeListJust[0];
              }
              else//如果这个地方有背景图的话，可以防止无条件的刷新
              {
                  return;
              }
              HandleNormalAlarm(xnJust);
                              
            }          
        }


        /// <summary>
        /// 处理正常报警
        /// </summary>
        private void HandleNormalAlarm(XmlNode XmlNodeAlarm)
        {
            // status "1" starts an alarm; any other value ends it. source is the oid of the alarm
            // icon.
            string status = XmlNodeAlarm.Attributes["status"].Value;//1开始报警
            string strLinkAlarmSrcOid = XmlNodeAlarm.Attributes["source"].Value;//报警源地图图标oid
            // On start, each child element's oid attribute is collected as a linked channel before
            // the map is opened.
            if (status == "1")//报警开始---打开地图 处理地图预览界面
            {
                //1.获取到打开地图的ID
                this.arrLinkChOid.Clear();
                for (int i = 0; i < XmlNodeAlarm.ChildNodes.Count; i++)
                {
                    arrLinkChOid.Add(XmlNodeAlarm.ChildNodes[i].Attributes["oid"].Value);
                }
                // The map opens before any preview windows, so the icons are already present when
                // the windows appear.
                OpenLinkMap(arrLinkChOid, strLinkAlarmSrcOid);
            }            
            //处理预览界面
            ProcessPrev(arrLinkChOid, status, strLinkAlarmSrcOid, XmlNodeAlarm.Attributes["des"].Value);
        }



        /// <summary>
        /// The map is located by the first linked channel. If that fails, it is located by the
        /// alarm source. With no linked channel, the alarm source is used from the start.
        /// </summary>
        private void OpenLinkMap(ArrayList arrLinkChOid,string strLinkAlarmSrcOid)
        {
            //查找地图内的通道节点oid与arrOtherChOid相等的地图
            string strMapChOid = arrLinkChOid.Count > 0 ? arrLinkChOid[0].ToString() : strLinkAlarmSrcOid;
            // Cleared so that a failed search is not mistaken for the result of an earlier one.
            this.linkMapNode = null;
            // Searches the whole tree for a map whose channel table contains this oid.
            FindMap(this.TVMap.Nodes, strMapChOid);
            if (linkMapNode == null)//没有找到的话，在找报警源是否在地图内
                FindMap(this.TVMap.Nodes, strLinkAlarmSrcOid);
            // The old map node is saved for repainting, and its parent is collapsed before the new
            // map node takes its place.
            this.TempNode = MapNode;
            if (this.MapNode != null && MapNode.Parent!=null)
            {
                MapNode.Parent.Collapse();//地图所属设备节点关闭
            }
            this.MapNode = linkMapNode;
            // Passes null event args. If no map was found, MapNode is null, so the map is cleared
            // and the panel stays hidden.
            this.TsmiOpenMap_Click(this.TVMap, null);//打开地图正常通道地图
            // Expands the map's parent and grandparent so that the map node can be seen.
            if (this.MapNode != null && MapNode.Parent != null)
            {
                MapNode.Parent.Expand();//地图所属设备节点展开动作
                if(this.MapNode != null && MapNode.Parent != null && MapNode.Parent.Parent != null)
                 MapNode.Parent.Parent.Expand();//展开地图所属节点的父节点，即区域节点
            }
            
            if (this.MapNode != null)
            {    
                // The alarm source icon gets almin_linkGlint while keeping the "almin_link" tag.
                // Each linked channel gets Monitor1 tagged "MonitorLink", which the refresh timer
                // leaves alone.
                for (int i = 0; i < this.PlMap.Controls.Count; i++)
                {
                        Label labelTemp = (Label)this.PlMap.Controls[i];
                        string strTemp = labelTemp.Tag.ToString();
                        if (strTemp == strLinkAlarmSrcOid)
                        {
                            labelTemp.Image = global::ALTATO.PlatformClient.Properties.Resources.almin_linkGlint;
                            labelTemp.Image.Tag = "almin_link"; 
                        }
                        else
                        {
                            for (int j = 0; j < arrLinkChOid.Count; j++)
                            {
                                if (strTemp == arrLinkChOid[j].ToString())
                                {
                                    labelTemp.Image = global::ALTATO.PlatformClient.Properties.Resources.Monitor1;
                                    labelTemp.Image.Tag = "MonitorLink";

                                }
                            }
                        }                   
                }
            }


        }

        private void ProcessPrev(ArrayList arrLinkChOid, string strStatus, string strAlarmSrcOid, string strDescript)
        {
            // On start, one non-modal preview opens per linked channel, with the alert shown and
            // the alarm description filled in.
            if (strStatus == "1")//报警类型为开始
            {
                for (int i = 0; i < arrLinkChOid.Count; i++)
                {
                    LinkPrevFrmInfo prevFrmInfo = new LinkPrevFrmInfo();
                    prevFrmInfo.Alarmsrc = strAlarmSrcOid;
                    prevFrmInfo.PrevEnc = arrLinkChOid[i].ToString();
                    // Each window is bound to its channel and to the alarm source, so its close
                    // notification can be matched back to this entry.
                    prevFrmInfo.frmPrev = new ChannelPreview();
                    prevFrmInfo.frmPrev.PreviewSrc = arrLinkChOid[i].ToString();
                    prevFrmInfo.frmPrev.strAlarmSrc = strAlarmSrcOid;
                    prevFrmInfo.frmPrev.pv1.Alert.Visible = true;
                    prevFrmInfo.frmPrev.lblDescript.Text = strDescript;
                    prevFrmInfo.frmPrev.LblTitle.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("ChannelPreview", "LblTitle") + InitializaClientData.GetNameByOid(arrLinkChOid[i].ToString());
                    prevFrmInfo.frmPrev.Text = prevFrmInfo.frmPrev.LblTitle.Text;
                    // frmPrev_PrevClose restores the icons and drops the entry when the user
                    // closes the window.
                    prevFrmInfo.frmPrev.PrevClose +=
                        new ChannelPreview.PrevCloseEventHander(this.frmPrev_PrevClose);
                    FromAttribute.SetShowMapDialog(prevFrmInfo.frmPrev);
                    prevFrmInfo.frmPrev.Show();
                    // The entry is added only after the window is shown.
                    lock (ListCurPrevfrm.SyncRoot)
                    {
                        this.ListCurPrevfrm.Add(prevFrmInfo);
                    }
                }            
            }            
            else//关闭预览窗口
            {
                // On alarm end, every window opened for this source is closed and disposed, and
                // its icons are restored if a map is open.
                for (int i = 0; i < ListCurPrevfrm.Count; i++)
                {
                    LinkPrevFrmInfo prevFrmInfo = (LinkPrevFrmInfo)ListCurPrevfrm[i];
                    if (prevFrmInfo.Alarmsrc == strAlarmSrcOid)
                    {
                        ChannelPreview frmPrevTemp = prevFrmInfo.frmPrev;
                        if (frmPrevTemp != null)
                        {
                            frmPrevTemp.Close();
                            frmPrevTemp.Dispose();
                        }
                        // The restore loop casts every panel child to Label. Only labels are added
                        // to the panel.
                        if (this.MapNode != null)
                        {
                            for (int j = 0; j < this.PlMap.Controls.Count; j++)
                            {
                                Label labelTemp = (Label)this.PlMap.Controls[j];
                                string strTemp = labelTemp.Tag.ToString();
                                if (strTemp == strAlarmSrcOid)
                                {
                                    labelTemp.Image = global::ALTATO.PlatformClient.Properties.Resources.almin_link;
                                    labelTemp.Image.Tag = "almin_link";
                                }
                                else if (strTemp == prevFrmInfo.PrevEnc)
                                {
                                    labelTemp.Image = global::ALTATO.PlatformClient.Properties.Resources.Monitor;                           
                                    labelTemp.Image.Tag = "Monitor";
                                }
                            }
                        }
                    }
                }
                //从可移除列表中删除该条预览的信息
                for (int i = 0; i < ListCurPrevfrm.Count; i++)
                {
                    // Removes all entries for this source. i-- rechecks the slot that the next
                    // entry moved into: [A, A, B] becomes [A, B] and then [B].
                    LinkPrevFrmInfo prevFrmInfo = (LinkPrevFrmInfo)ListCurPrevfrm[i];
                    if (prevFrmInfo.Alarmsrc == strAlarmSrcOid)
                    {
                        lock (ListCurPrevfrm.SyncRoot)
                        {
                            this.ListCurPrevfrm.RemoveAt(i);
                        }
                        // Without this step back, the entry that shifted into index i would be
                        // skipped.
                        i--;
                    }
                }

            }
        }

        /// <summary>
        /// 预览关闭时的通知
        /// </summary>
        private void frmPrev_PrevClose(PrevCloseArgs e)
        {
            // Runs when a preview window reports its closing. Nothing happens after disposal.
            if (this.IsDisposed)
                return;
            //地图内的预览关闭时要换回地图图标       
            for (int i = 0; i < ListCurPrevfrm.Count; i++)
            {
                LinkPrevFrmInfo prevFrmInfo = (LinkPrevFrmInfo)ListCurPrevfrm[i];
                // Matches on both alarm source and channel, so closing one window leaves the other
                // previews of the same alarm open.
                if (prevFrmInfo.Alarmsrc == e._strAlarmSrc && prevFrmInfo.PrevEnc == e._strPrevChOid)
                {
                    if (this.MapNode != null)
                    {
                        for (int j = 0; j < this.PlMap.Controls.Count; j++)
                        {
                            Label labelTemp = (Label)this.PlMap.Controls[j];
                            string strTemp = labelTemp.Tag.ToString();
                            if (strTemp == e._strAlarmSrc)
                            {
                                labelTemp.Image = global::ALTATO.PlatformClient.Properties.Resources.almin_link;
                                labelTemp.Image.Tag = "almin_link";

                            }
                            else if (strTemp == prevFrmInfo.PrevEnc)
                            {
                                labelTemp.Image = global::ALTATO.PlatformClient.Properties.Resources.Monitor;
                                labelTemp.Image.Tag = "Monitor";

                            }
                        }
                    }
                }
            }
            //从可移除列表中删除该条预览的信息
            for (int i = 0; i < ListCurPrevfrm.Count; i++)
            {
                // Removes the entry for the closed window from the tracking list.
                LinkPrevFrmInfo prevFrmInfo = (LinkPrevFrmInfo)ListCurPrevfrm[i];
                if (prevFrmInfo.Alarmsrc == e._strAlarmSrc && prevFrmInfo.PrevEnc == e._strPrevChOid)
                {
                    lock (ListCurPrevfrm.SyncRoot)
                    {
                        this.ListCurPrevfrm.RemoveAt(i);
                    }
                }
            }
        }


        /// <summary>
        /// 查找报警所属地图
        /// </summary>
        /// <param name="tvnodes"></param>
        /// <param name="linkOid"></param>
        private void FindMap(TreeNodeCollection tvnodes,string linkOid)
        {
            // Depth-first walk over every node. The search does not stop at a match, so a later
            // map containing the oid overwrites an earlier one in linkMapNode.
            for (int i = 0; i < tvnodes.Count; i++)
            { 
                TreeNode node = tvnodes[i];
                // Only map-kind nodes are checked. Each check loads that map's channel table
                // through HandleConfigMapXml.
                if (((TreeStruct)node.Tag).kind == ((int)DataDefine.AltatoKindType.Picture).ToString("d"))
                {
                    DataTable dtMap = new System.Data.DataTable();
                    dtMap = HandleConfigMapXml.GetMapChannelDT(node);
                    if (dtMap != null && dtMap.Rows.Count > 0)
                    {
                            // Compares every row's oid with the target; a map matches if any row
                            // does.
                            for (int j = 0; j < dtMap.Rows.Count; j++)
                            {
                                DataRow drMapInfo = dtMap.Rows[j];
                                if (drMapInfo["oid"].ToString() == linkOid)
                                {
                                    // Records the match and keeps scanning.
                                    linkMapNode = node;                                   
                                }
                            }
                    }
                }
                // Recurses into the children of every node, whatever its kind.
                if (node.Nodes.Count < 1)
                    continue;
                else
                    this.FindMap(node.Nodes, linkOid);
            }
        }

        #endregion
 

      

 
    }
}
