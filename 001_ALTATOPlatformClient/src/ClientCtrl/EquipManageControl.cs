/*
 * Manages areas and devices through a tree on the left and a read-only grid on the right. The
 * toolbar acts on the grid's selected row, and the right-click menu acts on the clicked tree node.
 * Language must run first: it sets header and menu text from the ini file, fills the tree and grid
 * through XmlToTree, and stores the main form whose events bring status changes and loading
 * notices. Grid clicks and tree node clicks keep _SELECTRow, _SELECT_Eqipoid and UpdateNode in
 * step, while tree mouse clicks set Node and the static _s0id. Each add, edit or delete calls
 * Altato_Config_Para, then rebuilds tree and grid and raises the main form's loading event through
 * HandelLoading.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;
using ALTATO.PlatformClient.Area;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Utility;
using ALTATO.BLL.Config;
using ALTATO.Tools;
using ALTATO.Tools.HandleEventArgs;
using ALTATO.PlatformClient.Equip;
using ALTATO.PlatformClient.Main;
using AltatoStatus = ALTATO.Utility.DataDefine.AltatoStatus;
using AltatoPurview = ALTATO.Utility.DataDefine.AltatoPurview;
using AltatoKindType = ALTATO.Utility.DataDefine.AltatoKindType;
using AltatoType = ALTATO.Utility.DataDefine.AltatoType;

namespace ALTATO.PlatformClient.ClientCtrl
{
    public partial class EquipManageControl : UserControl
    {
        #region 字段及属性

        /// <summary>
        /// True while the left tree panel is collapsed to its 5-pixel strip. ImgBtnLefShow_Click
        /// reads it to pick the new width, then flips it and picks the arrow images from the new
        /// value.
        /// </summary>
        private bool _isHidenLeft = false;

        public string EquipID = "";

        /// <summary>
        /// Index of the selected grid row, kept as a string, with "" meaning no selection. Every
        /// reader parses it with int.Parse, so it must hold a plain integer or be empty. Every
        /// handler that rebuilds the grid clears it, because the old index may then point at a
        /// different row.
        /// </summary>
        private string _SELECTRow = "";

        /// <summary>
        /// Eqipoid cell value of the row in _SELECTRow. The two are set and cleared together. The
        /// toolbar edit, delete and time actions test this one for emptiness rather than the row
        /// index.
        /// </summary>
        private string _SELECT_Eqipoid = "";

        /// <summary>
        /// Set in Language and read by HandelLoading and EquipManageControl_Disposed, so both
        /// depend on Language having run before them.
        /// </summary>
        private Mainfrm frm = null; //声明全局变量 MainFrm的form类型
       

        #endregion

        #region 构造函数及Load事件

        /// <summary>
        /// The designer layout has to come first so that every control exists before LoadEvent
        /// attaches its handlers. The grid's RowPostPaint handler is attached later, in the Load
        /// handler.
        /// </summary>
        public EquipManageControl()
        {
            InitializeComponent();
            LoadEvent();
        }
 
        private void EquipManageControl_Load(object sender, EventArgs e)
        {          
            // Puts the button's top edge at half the strip height. With the designer height of 525
            // that is y = 262 by integer division.
            this.ImgBtnLefShow.Location = new System.Drawing.Point(0, PlleftShow.Height / 2);
            // The Load event of a UserControl is raised once, when the control is first shown, so
            // this handler is attached exactly once.
            dgvEquip.RowPostPaint +=
                new DataGridViewRowPostPaintEventHandler(DataGridView_RowPostPaint);
        }
        #endregion
        #region 控件事件
        private void ToolStrip_Paint(object sender, PaintEventArgs e)
        {
            // The cast assumes the handler is attached only to a ToolStrip, which LoadEvent does.
            // Clipping happens only under system rendering, the mode the designer sets.
            if ((sender as ToolStrip).RenderMode == ToolStripRenderMode.System)
            {
                // The clip leaves out the last 3 pixels on the right and bottom of the strip for
                // any drawing that follows on this Graphics. With the designer size of 944 x 27,
                // the clip is 941 x 24 from the origin.
                System.Drawing.Rectangle imageRectangle = new Rectangle((0), 0,
                                                                        ToolStrip.Width - (3), ToolStrip.Height - (3));

                e.Graphics.SetClip(imageRectangle);
            }
        }

        #region 界面语言

        /// <summary>
        /// Sets display text, fills the tree and grid, points the tree at the shared image list and
        /// subscribes to the main form's status event. It is meant to run once after construction:
        /// a second call adds a second subscription, and each status event would then update the
        /// tree and grid twice.
        /// </summary>
        public void Language()
        {           
            //外面那几个是Column、、、
            EqipIP.HeaderText = Ini.IniReadvalue("EquipManageControl", "EqipIP");
            Eqipport.HeaderText = Ini.IniReadvalue("EquipManageControl", "Eqipport");
            Eqipname.HeaderText = Ini.IniReadvalue("EquipManageControl", "Eqipname");
            EqiArea.HeaderText = Ini.IniReadvalue("EquipManageControl", "EqiArea");
            Eqipkind.HeaderText = Ini.IniReadvalue("EquipManageControl", "Eqiptype");
            Eqiptype.HeaderText = Ini.IniReadvalue("EquipManageControl", "Eqipkind");
            Eqipstatus.HeaderText = Ini.IniReadvalue("EquipManageControl", "Eqipstatus");
            EqipTime.HeaderText = Ini.IniReadvalue("EquipManageControl", "EqipTime");
            tsadd.Text = Ini.IniReadvalue("EquipManageControl", "tsadd");
            tsupdate.Text = Ini.IniReadvalue("EquipManageControl", "tsupdate");
            tsdelete.Text = Ini.IniReadvalue("EquipManageControl", "tsdelete");
            tsrefresh.Text = Ini.IniReadvalue("EquipManageControl", "tsrefresh");
            tsreTime.Text = Ini.IniReadvalue("EquipManageControl", "tsreTime");
            TsmiAreaAdd.Text = Ini.IniReadvalue("EquipManageControl", "TsmiAreaAdd");
            TsmiAreaUpdate.Text = Ini.IniReadvalue("EquipManageControl", "TsmiAreaUpdate");
            TsmiAreaDelete.Text = Ini.IniReadvalue("EquipManageControl", "TsmiAreaDelete");
            TsmiAddEquip.Text = Ini.IniReadvalue("EquipManageControl", "TsmiAddEquip");
            TsmiEquipPara.Text = Ini.IniReadvalue("EquipManageControl", "TsmiEquipPara");
            TsmiEquipChannel.Text = Ini.IniReadvalue("EquipManageControl", "TsmiEquipChannel");
            // The delete menu item reads the toolbar delete key "tsdelete", so both show the same
            // text.
            TsmiEquipDel.Text = Ini.IniReadvalue("EquipManageControl", "tsdelete");

            XmlToTree.InitializationDevice();
            XmlToTree.InitialazationDeviceTreeAndList(tvEquip, dgvEquip);
            // "Devtype" is not one of the designer's columns, so the fill call above must have
            // added it. The grid's string indexer returns null for an unknown name, and setting
            // Visible would then throw.
            dgvEquip.Columns["Devtype"].Visible = false;
            tvEquip.ImageList = InitializaClientPara.Img;

            // The cast needs InitializaClientPara.MsgFrm to hold a Mainfrm; any other type throws
            // InvalidCastException here.
            frm = (Mainfrm)InitializaClientPara.MsgFrm;
            // Status events from the main form reach frm_MessageSendHandleClick, which marshals
            // its work onto the UI thread. EquipManageControl_Disposed removes this subscription
            // again.
            frm.MessageSendHandleClick += new Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
        }

        #endregion

        /// <summary>
        /// All handlers are attached here except tvEquip.NodeMouseClick, which the designer
        /// attaches. A click on a tree node therefore reaches both tvEquip_MouseClick and
        /// tvEquip_NodeMouseClick.
        /// </summary>
        private void LoadEvent()
        {
            ToolStrip.Paint += new PaintEventHandler(ToolStrip_Paint);
            this.ImgBtnLefShow.Click += new System.EventHandler(this.ImgBtnLefShow_Click);
            this.Load += new System.EventHandler(this.EquipManageControl_Load);
            this.tsadd.Click += new System.EventHandler(this.tsadd_Click);
            this.tsupdate.Click += new System.EventHandler(this.tsupdate_Click);
            this.tsdelete.Click += new System.EventHandler(this.tsdelete_Click);
            this.tsrefresh.Click += new System.EventHandler(this.tsrefresh_Click);
            this.tsreTime.Click += new System.EventHandler(this.tsreTime_Click);
            this.tvEquip.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tvEquip_MouseClick);
            this.TsmiAreaAdd.Click += new System.EventHandler(this.TsmiAreaAdd_Click);
            this.TsmiAreaUpdate.Click += new System.EventHandler(this.TsmiAreaUpdate_Click);
            this.TsmiAreaDelete.Click += new System.EventHandler(this.TsmiAreaDelete_Click);
            this.TsmiAddEquip.Click += new System.EventHandler(this.TsmiAddEquip_Click);
            this.TsmiEquipPara.Click += new System.EventHandler(this.TsmiEquipPara_Click);
            this.TsmiEquipDel.Click += new System.EventHandler(this.TsmiEquipDel_Click);
            this.TsmiEquipChannel.Click += new System.EventHandler(this.TsmiEquipChannel_Click);
            this.dgvEquip.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvEquip_CellMouseClick);
            this.dgvEquip.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvEquip_CellFormatting);
            this.Disposed += new EventHandler(EquipManageControl_Disposed);
        }
        private void ImgBtnLefShow_Click(object sender, EventArgs e)
        {
            // The width is chosen from the state before it flips. Collapsed (true) opens to 160,
            // and open collapses to 5, which leaves only the PlleftShow strip that holds the
            // button.
            PlLeft.Width = this._isHidenLeft ? 160 : 5;
            this._isHidenLeft = !this._isHidenLeft;
            // After the flip, Left02 images show while collapsed and Left01 images while open,
            // matching the designer's initial Left01 state.
            if (_isHidenLeft)
            {
                ImgBtnLefShow.NormalImage = ALTATO.PlatformClient.Properties.Resources.Left02;
                ImgBtnLefShow.HoverImage = ALTATO.PlatformClient.Properties.Resources.Left02_Hover;
            }
            else
            {
                ImgBtnLefShow.NormalImage = ALTATO.PlatformClient.Properties.Resources.Left01;
                ImgBtnLefShow.HoverImage = ALTATO.PlatformClient.Properties.Resources.Left01_Hover;
            }
        }

        /// <summary>
        /// The status cell holds the numeric status (AltatoStatus in "d" format). Only the displayed
        /// text changes: Online shows black and Offline red, each with text from the ini file,
        /// while other values show unchanged. The cell value keeps the number that status updates
        /// compare against.
        /// </summary>
        private void dgvEquip_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The column is found by name, so the check still holds if the column order in the
            // grid changes.
            if (dgvEquip.Columns[e.ColumnIndex].Name.Equals("Eqipstatus"))
            {
                if (e.Value.ToString() == AltatoStatus.Online.ToString("d"))
                {
                    e.CellStyle.ForeColor = Color.Black;
                    e.Value = Ini.IniReadvalue("EquipManageControl", "Show1");
                }
                else if (e.Value.ToString() == AltatoStatus.Offline.ToString("d"))
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.Value = Ini.IniReadvalue("EquipManageControl", "Show2");
                }
            }
        }
        /// <summary>
        /// The toolbar add goes through the tree menu's add path. The new-device dialog therefore
        /// receives whatever tree node was last clicked, or null if no node has been clicked yet.
        /// </summary>
        private void tsadd_Click(object sender, EventArgs e)
        {
            TsmiAddEquip_Click(sender, e);
        }

        private void tsupdate_Click(object sender, EventArgs e)
        {            
            // A grid row must have been clicked first; otherwise the Show3 prompt appears and
            // nothing opens.
            if (_SELECT_Eqipoid != "")
            {
                // EquipEdit receives the grid and the row index string. Its Node is UpdateNode,
                // the tree node that FindNode matched to the same row.
                EquipEdit eu = new EquipEdit(dgvEquip, _SELECTRow);  
                // The dialog receives its mode as the Tag string, in the same way AreaAdd receives
                // "insert" or "update".
                eu.Tag = "update";
                eu.Node = UpdateNode;
                // FromAttribute.SetShowDialog is applied to every dialog in this control before
                // ShowDialog.
                FromAttribute.SetShowDialog(eu);
                DialogResult resulttt = eu.ShowDialog();
                // Only OK reloads. Afterwards the stored index and oid are cleared, so the next
                // toolbar action needs a fresh click on the rebuilt grid.
                if (resulttt == DialogResult.OK)
                {                    
                    XmlToTree.XmltoTree(tvEquip, dgvEquip);
                    HandelLoading();
                    _SELECTRow = "";
                    _SELECT_Eqipoid = "";
                }
            }
            else
            {
                MessageBox.Show(Ini.IniReadvalue("EquipManageControl", "Show3"),Ini.IniReadvalue("Common", "Prompt"));
 
            }
           
        }

        private void tsdelete_Click(object sender, EventArgs e)
        {           
            // Needs both a grid selection and the tree node matched to it. UpdateNode is null when
            // FindNode found no node for the oid, and then the Show3 prompt appears as if nothing
            // were selected.
            if (UpdateNode != null && _SELECT_Eqipoid != "")
            {
                // Everything this delete uses comes from the tree node's TreeStruct tag, not from
                // the grid row: the name in the confirmation text, plus kind, sn, status and oid.
                TreeStruct p_Tag = (TreeStruct)UpdateNode.Tag;

                DialogResult result = MessageBox.Show(this, Ini.IniReadvalue("EquipManageControl", "Show4") + p_Tag.name + Ini.IniReadvalue("EquipManageControl", "Show5"),
                      Ini.IniReadvalue("Common", "Confirm"), MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    //如果是管理服务器则先删除位置图中的信息
                    if (p_Tag.kind == "4")
                    {
                        // For kind "4", routes tied to this sn are removed before the device
                        // itself. If the first lookup fails, the delete ends after a prompt and
                        // nothing has changed.
                        XmlDocument routeDocument = new XmlDocument();
                        IntPtr routeXmlStr = new IntPtr();
                        if (Altato_Config_Para.Altato_GetRouteInfo(InitializaClientPara.IntpLogin, p_Tag.sn, ref routeXmlStr) != DataDefine.Success)
                        {
                            MessageBox.Show(this, Ini.IniReadvalue("EquipParaMng", "show11"), Ini.IniReadvalue("Common", "Prompt"));
                            return;
                        }
                        // Copy the native string into managed memory before Altato_ReleaseXML frees
                        // the buffer; if the two lines swap places, the copy reads memory that has
                        // already been freed.
                        string routeStr = Marshal.PtrToStringAnsi(routeXmlStr);
                        //释放内存
                        Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, routeXmlStr);
                        // The native text goes through FormatGB2312ToUTF8 before parsing. Every
                        // XML string taken from Altato_Config_Para in this control is handled the
                        // same way.
                        routeDocument.LoadXml(FormatString.FormatGB2312ToUTF8(routeStr));
                        // LoadRoute turns the route XML into a table. Any row means the device has
                        // routes, and only then does the route removal below run.
                        DataTable dataTable1 = HandleConfigEquipXml.LoadRoute(routeDocument);
                        if (dataTable1.Rows.Count > 0)
                        {
                            // An online device with routes is refused with Show11 and nothing is
                            // deleted. An offline device goes on to route removal.
                            if (p_Tag.status == AltatoStatus.Online.ToString("d"))
                            {
                                MessageBox.Show(Ini.IniReadvalue("EquipManageControl", "Show11"));
                                return;
                            }
                            //获取位置图中的信息
                            IntPtr routeInfoXmlStr = new IntPtr();
                            // The same route query is sent a second time, and this second reply is
                            // the one read as a MapInfo document.
                            if (Altato_Config_Para.Altato_GetRouteInfo(InitializaClientPara.IntpLogin, p_Tag.sn, ref routeInfoXmlStr) != DataDefine.Success)
                            {
                                MessageBox.Show(this, Ini.IniReadvalue("EquipParaMng", "show11"), Ini.IniReadvalue("Common", "Prompt"));
                                return;
                            }
                            string routeInfoStr = Marshal.PtrToStringAnsi(routeInfoXmlStr);
                            //释放内存
                            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, routeInfoXmlStr);
                            XmlDocument mapInfoXml = new XmlDocument();
                            mapInfoXml.LoadXml(FormatString.FormatGB2312ToUTF8(routeInfoStr));
                            // SelectSingleNode("MapInfo") matches a root element named MapInfo.
                            // Each of its children must carry a SourceSn attribute, which is
                            // passed with this device's sn to Altato_DelRoute.
                            XmlNode xn = mapInfoXml.SelectSingleNode("MapInfo");
                            if (xn.ChildNodes.Count > 0)
                            {
                                foreach (XmlNode xnc in xn.ChildNodes)
                                {
                                    // A failed route removal shows Oprfail, but the loop goes on
                                    // to the next route, and the device deletion below still runs.
                                    if (Altato_Config_Para.Altato_DelRoute(InitializaClientPara.IntpLogin, p_Tag.sn, xnc.Attributes["SourceSn"].Value) != DataDefine.Success)
                                    {
                                        MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                                    }
                                }
                            }
                        }
                    }
                    // The device is removed by oid and sn. On failure only Oprfail shows, and the
                    // selection stays. On success Node takes the deleted device's node before
                    // OPERAT_SUCESS_LOAD_INFO and the rebuild run, and the stored selection is
                    // cleared.
                    if (Altato_Config_Para.Altato_DelDeviceInfoFromTree(InitializaClientPara.IntpLogin, p_Tag.oid, p_Tag.sn) != DataDefine.Success)
                    {
                        MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                    }
                    else
                    {
                        Node = UpdateNode;
                        XmlToTree.OPERAT_SUCESS_LOAD_INFO();
                         XmlToTree.XmltoTree(tvEquip, dgvEquip);                        
                        HandelLoading();
                        _SELECTRow = "";
                        _SELECT_Eqipoid= "";
                    }
                }
            }
            else
            {                
                MessageBox.Show(Ini.IniReadvalue("EquipManageControl", "Show3"),Ini.IniReadvalue("Common", "Prompt"));
 
            }
        }

        private void tsrefresh_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the native query and rebuild run, and is enabled
            // again at the end of the handler.
            tsrefresh.Enabled = false;
            IntPtr oidXmlStr = new IntPtr();
            int iGetDeviceTree = Altato_Config_Para.Altato_GetDeviceTreeInfo(InitializaClientPara.IntpLogin, ref oidXmlStr);
            // Marshal.PtrToStringAnsi returns null for a zero pointer. An empty or missing reply
            // therefore leaves the global tree, the grid and the selection exactly as they were.
            string xmlStr = Marshal.PtrToStringAnsi(oidXmlStr);
            //释放内存
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, oidXmlStr);
            if (xmlStr != null && xmlStr != "")
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(FormatString.FormatGB2312ToUTF8(xmlStr));
                // The new document has to be in the global TreeXml before InitiaUserinfo runs,
                // since that call works from the global. Keeping the old one first lets a false
                // result put it back.
                XmlDocument saveXdc = InitializaClientPara.TreeXml;//保存原来的设备树
                InitializaClientPara.TreeXml = xmldoc;
                bool result = HandleConfigPurview.InitiaUserinfo();//重新读区域设备数据，保存至全局TreeXml
                if (!result)
                {
                    InitializaClientPara.TreeXml = saveXdc;//还原设备树
                }
                // The tree and grid are rebuilt from whichever document now stands, new or
                // restored. The selection is cleared because the stored row index no longer
                // matches the rebuilt grid.
                XmlToTree.XmltoTree(tvEquip, dgvEquip);
                _SELECTRow = "";
                _SELECT_Eqipoid = "";
            }
            tsrefresh.Enabled = true;            
        }

        /// <summary>
        /// Sends the PC's local time to the selected device as milliseconds elapsed since
        /// 1900-01-01 00:00:00 local time. Without a selection the click does nothing and shows no
        /// prompt.
        /// </summary>
        private void tsreTime_Click(object sender, EventArgs e)
        {
            if (_SELECT_Eqipoid != "")
            {   
                int rowindex = int.Parse(_SELECTRow);
                // The oid is read again from the Eqipoid cell at the stored row index. It equals
                // _SELECT_Eqipoid as long as the grid has not been rebuilt since the click.
                string treeNodeOid = dgvEquip.Rows[rowindex].Cells["Eqipoid"].Value.ToString();
                DateTime dtMin = Convert.ToDateTime("1900-01-01 00:00:00");
                DateTime dtNow = DateTime.Now;
                // Worked example: a clock one day past the base time gives 86,400,000.
                // Convert.ToInt64 then rounds the fractional milliseconds of TotalMilliseconds to
                // the nearest whole number.
                TimeSpan ts = dtNow - dtMin;
                int settime = Altato_Config_Para.Altato_SetDeviceTime(InitializaClientPara.IntpLogin, treeNodeOid, Convert.ToInt64(ts.TotalMilliseconds));
                if (settime == DataDefine.Success)
                {
                    MessageBox.Show(Ini.IniReadvalue("EquipManageControl", "show12"));
                }
                else
                {
                    MessageBox.Show(Ini.IniReadvalue("EquipManageControl", "show13"));
                }
                     
            }
            
        }

                               #region 右键菜单 ，设置菜单状态
                                                                    /// <summary>
                                                                    /// Static, so every instance of this control shares
                                                                    /// it. It holds the oid of the last right-clicked
                                                                    /// node and stays "" until the first right-click; the
                                                                    /// area menu handlers require it to be non-empty.
                                                                    /// </summary>
                                                                    private static string _s0id = "";//当前右键节点类型
                                                                /// <summary>
                                                                /// Each call starts from all items visible, so items
                                                                /// hidden for the previous node do not carry over.
                                                                /// Items are then hidden by purview and by node kind,
                                                                /// and a final check decides the delete item.
                                                                /// TsmiAreaDelete.Enabled is never reset and is set
                                                                /// only for area nodes.
                                                                /// </summary>
                                                                private void SetTsmiStatus(TreeNode Node)
                                                                {
                                                                    InitaTsmiStatus();
                                                                    // The tag must be a TreeStruct, and kind must be a
                                                                    // numeric string because it is parsed with
                                                                    // int.Parse. Type is parsed only for channel nodes.
                                                                    TreeStruct tag = (TreeStruct)Node.Tag;
                                                                    _s0id = tag.oid.ToString();
                                                                    // Without the P_EQPMNG bit in rightMask every item
                                                                    // is hidden. For nodes that are neither area nor
                                                                    // device, the check after the switch can still show
                                                                    // the delete item again.
                                                                    if (!HandleCommonAttribute.IsExistPurview(tag.rightMask, int.Parse(AltatoPurview.P_EQPMNG.ToString("d"))))
                                                                    {//权限不存在
                                                                        TsmiEquipPara.Visible = false;
                                                                        TsmiAreaAdd.Visible = false;
                                                                        TsmiAreaUpdate.Visible = false;
                                                                        TsmiAreaDelete.Visible = false;
                                                                        TsmiAddEquip.Visible = false;
                                                                        TsmiEquipDel.Visible = false;
                                                                        TsmiEquipChannel.Visible = false;
                                                                    }
                                                                    else
                                                                    {
                                                                        switch (int.Parse(tag.kind))
                                                                        {
                                                                            case (int)AltatoKindType.ANTSAREA:
                                                                                TsmiEquipPara.Visible = false;
                                                                                TsmiEquipDel.Visible = false;
                                                                                TsmiEquipChannel.Visible = false;
                                                                                // An area with children keeps delete visible but
                                                                                // disabled, and an empty area enables it. For
                                                                                // example, an area holding two devices gets a
                                                                                // greyed-out delete.
                                                                                if (Node.Nodes.Count > 0) TsmiAreaDelete.Enabled = false;
                                                                                else TsmiAreaDelete.Enabled = true;
                                                                                break;
                                                                            case (int)AltatoKindType.ANTSDEV:
                                                                                TsmiAreaDelete.Visible = false;
                                                                                TsmiEquipPara.Visible = false;
                                                                                TsmiEquipDel.Visible = false; ;
                                                                                TsmiEquipChannel.Visible = false;
                                                                                break;
                                                                            case (int)AltatoKindType.ANTSCHL:
                                                                                // The four listed types set TsmiEquipPara visible.
                                                                                // Unlisted types fall through the inner switch
                                                                                // untouched, and since InitaTsmiStatus made the item
                                                                                // visible beforehand, it stays visible for them too.
                                                                                switch ((AltatoType)(int.Parse(tag.type)))
                                                                                {
                                                                                    case AltatoType.ANTSENCODER:
                                                                                        TsmiEquipPara.Visible = true;
                                                                                        break;
                                                                                    case AltatoType.ANTSDECODER:
                                                                                        TsmiEquipPara.Visible = true;
                                                                                        break;
                                                                                    case AltatoType.ANTSSCREEN:
                                                                                        TsmiEquipPara.Visible = true;
                                                                                        break;
                                                                                    case AltatoType.ANTSCENTER:
                                                                                        TsmiEquipPara.Visible = true;
                                                                                        break;

                                                                                }
                                                                                TsmiAreaAdd.Visible = false;
                                                                                TsmiAreaUpdate.Visible = false;
                                                                                TsmiAreaDelete.Visible = false;
                                                                                TsmiAddEquip.Visible = false;
                                                                                // Channel editing stays visible only when rightMask
                                                                                // is at least the numeric value of ANTSALLPUR. This
                                                                                // is an integer comparison, not a bit test, so any
                                                                                // larger mask also passes.
                                                                                if (tag.rightMask < int.Parse(AltatoPurview.ANTSALLPUR.ToString("d")))
                                                                                {
                                                                                    TsmiEquipChannel.Visible = false;
                                                                                }
                                                                                break;
                                                                            case (int)AltatoKindType.FLEXGRIDWALL:
                                                                                TsmiAreaAdd.Visible = false;
                                                                                TsmiAreaUpdate.Visible = false;
                                                                                TsmiAreaDelete.Visible = false;
                                                                                TsmiAddEquip.Visible = false;
                                                                                TsmiEquipPara.Visible = false;
                                                                                TsmiEquipChannel.Visible = false;
                                                                                break;
                                                                            case (int)AltatoKindType.CENTERSERVER:
                                                                                TsmiAreaAdd.Visible = false;
                                                                                TsmiAreaUpdate.Visible = false;
                                                                                TsmiAreaDelete.Visible = false;
                                                                                TsmiAddEquip.Visible = false;
                                                                                TsmiEquipPara.Visible = true;
                                                                                TsmiEquipChannel.Visible = false;
                                                                                break;
                                                                            case (int)AltatoKindType.ANTSPLAN:
                                                                                TsmiAreaAdd.Visible = false;
                                                                                TsmiAreaUpdate.Visible = false;
                                                                                TsmiAreaDelete.Visible = false;
                                                                                TsmiAddEquip.Visible = false;
                                                                                TsmiEquipPara.Visible = false;
                                                                                TsmiEquipChannel.Visible = false;
                                                                                break;
                                                                            case (int)AltatoKindType.TSSERVER:
                                                                                TsmiAreaAdd.Visible = false;
                                                                                TsmiAreaUpdate.Visible = false;
                                                                                TsmiAreaDelete.Visible = false;
                                                                                TsmiAddEquip.Visible = false;
                                                                                TsmiEquipPara.Visible = true;
                                                                                TsmiEquipChannel.Visible = false;
                                                                                break;
                                                                            default:
                                                                                // An unknown kind hides the whole menu strip instead
                                                                                // of single items. The items themselves stay as
                                                                                // InitaTsmiStatus left them.
                                                                                TreeMenu.Visible = false;
                                                                                break;
                                                                        }
                                                                    }
                                                                    
                                                                    // For every kind other than area and device, the
                                                                    // delete item's visibility and enabled state depend
                                                                    // on rightMask against ANTSALLPUR alone, overriding
                                                                    // the switch. Area and device nodes keep the switch
                                                                    // result, which hides delete for both.
                                                                    if (int.Parse(tag.kind) != (int)AltatoKindType.ANTSAREA && int.Parse(tag.kind) != (int)AltatoKindType.ANTSDEV)
                                                                    {
                                                                        if (tag.rightMask < int.Parse(AltatoPurview.ANTSALLPUR.ToString("d")))
                                                                        {
                                                                            TsmiEquipDel.Visible = false;
                                                                            TsmiEquipDel.Enabled = false;
                                                                        }
                                                                        else
                                                                        {
                                                                            TsmiEquipDel.Visible = true;
                                                                            TsmiEquipDel.Enabled = true;
                                                                        }
                                                                    }
                                                                }

                                                    /// <summary>
                                                    /// Handles both mouse buttons. The click point is
                                                    /// hit-tested to a node, and a click on empty space
                                                    /// returns early, leaving Node unchanged.
                                                    /// </summary>
                                                    private void tvEquip_MouseClick(object sender, MouseEventArgs e)
                                                    {
                                                        TreeNode Node = tvEquip.GetNodeAt(e.X, e.Y);
                                                        if (Node == null) return;
                                                        tvEquip.SelectedNode = Node;
                                                        // Any click selects the node and stores it in Node.
                                                        // A right click also attaches TreeMenu to that node
                                                        // and sets up its items for it.
                                                        if (e.Button == MouseButtons.Right)
                                                        {
                                                            this.Node = Node;
                                                            tvEquip.SelectedNode.ContextMenuStrip = TreeMenu;
                                                            SetTsmiStatus(Node);                                                
                                                        }                                       
                                                        else this.Node = Node;
                                                    }
                                /// <summary>
                                /// Makes all seven menu items visible again. Enabled states and
                                /// TreeMenu.Visible are left as they are.
                                /// </summary>
                                private void InitaTsmiStatus()
                                {
                                    TsmiAreaAdd.Visible = true;
                                    TsmiAreaUpdate.Visible = true;
                                    TsmiAreaDelete.Visible = true;
                                    TsmiAddEquip.Visible = true;
                                    TsmiEquipPara.Visible = true;
                                    TsmiEquipDel.Visible = true;
                                    TsmiEquipChannel.Visible = true;  
                                }

                     #region 区域菜单添加，修改，删除

                            private void TsmiAreaAdd_Click(object sender, EventArgs e)
                            {
                                // Requires a right-click to have happened first, in this or any
                                // other instance, since _s0id is static. Otherwise the Show7
                                // prompt appears.
                                if (_s0id != "")
                                {
                                    // AreaAdd receives Node, the last clicked tree node, and the
                                    // "insert" mode. On OK the tree and grid are rebuilt and the
                                    // loading event is raised.
                                    AreaAdd aa = new AreaAdd();
                                    aa.Node = Node;
                                    aa.Tag = "insert";
                                    FromAttribute.SetShowDialog(aa);
                                    DialogResult result = aa.ShowDialog();
                                    if (result == DialogResult.OK)
                                    {
                                        XmlToTree.XmltoTree(tvEquip, dgvEquip);
                                        HandelLoading();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(Ini.IniReadvalue("EquipManageControl", "Show7"),Ini.IniReadvalue("Common", "Prompt"));
                                }
                                                                                            
                            }

                            private void TsmiAreaUpdate_Click(object sender, EventArgs e)
                            {
                               
                                // Same dialog in "update" mode. Unlike add, an empty _s0id returns
                                // silently without a prompt.
                                if (_s0id != "")
                                {
                                    AreaAdd aa = new AreaAdd();
                                    aa.Node = Node;
                                    aa.Tag = "update";
                                    FromAttribute.SetShowDialog(aa);
                                    DialogResult result = aa.ShowDialog();
                                    if (result == DialogResult.OK)
                                    {
                                        XmlToTree.XmltoTree(tvEquip, dgvEquip);
                                        HandelLoading();
                                    }
                                }                                                         
                            }

                            private void TsmiAreaDelete_Click(object sender, EventArgs e)
                            {                               
                                // Deletes the area identified by _s0id. The menu enables this item
                                // only for areas without child nodes.
                                if (_s0id != "")
                                {
                                    DialogResult result = MessageBox.Show(Ini.IniReadvalue("EquipManageControl", "Show8"), Ini.IniReadvalue("Common", "Confirm"),
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    // With no braces, the if/else below forms the single statement
                                    // of the Yes branch. Answering No therefore skips both the
                                    // call and the prompts.
                                    if (result == DialogResult.Yes)
                                        if (Altato_Config_Para.Altato_DelAreaFromTree(InitializaClientPara.IntpLogin, _s0id) != DataDefine.Success)
                                        {
                                            MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                                            return;
                                        }
                                        else
                                        {

                                            // On success only the matching node is removed from
                                            // the tree in place, rather than rebuilding tree and
                                            // grid. The success notice and loading event follow.
                                            XmlToTree.DelAreaNoteByOid(tvEquip, Node);
                                            XmlToTree.OPERAT_SUCESS_LOAD_INFO();
                                            HandelLoading();
                                        }
                                }
                            }
                                     #endregion

                     #region 设备菜单添加，删除，参数

                            private void TsmiAddEquip_Click(object sender, EventArgs e)
                            {                                
                                // Neither Node nor _s0id is checked here. EquipAdd receives the
                                // grid and whatever node was last clicked, possibly null. On OK
                                // the tree and grid are rebuilt and the selection is cleared.
                                EquipAdd te = new EquipAdd(dgvEquip);
                                te.Tag = "insert";
                                te.Node = Node;
                                FromAttribute.SetShowDialog(te);
                                DialogResult result = te.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    XmlToTree.XmltoTree(tvEquip, dgvEquip);
                                    HandelLoading();
                                    _SELECTRow = "";
                                    _SELECT_Eqipoid = "";
                                }            
                            }

                            private void TsmiEquipPara_Click(object sender, EventArgs e)
                            {
                                if (Node != null)
                                {
                                    TreeStruct tag = (TreeStruct)Node.Tag;
                                    // Parameter dialogs open only for online nodes. Offline nodes,
                                    // and kinds other than the three handled below, do nothing and
                                    // show nothing.
                                    if (tag.status == AltatoStatus.Online.ToString("d"))
                                    {
                                        switch ((AltatoKindType)(int.Parse(tag.kind)))
                                        {
                                            case AltatoKindType.CENTERSERVER:
                                                EquipParaMng ep = new EquipParaMng();
                                                ep.Node = Node;
                                                ep.Tag = "update";
                                                FromAttribute.SetShowDialog(ep);
                                                DialogResult result = ep.ShowDialog();
                                                break;
                                            case AltatoKindType.ANTSCHL:
                                                AltatoType type = (AltatoType)(int.Parse(tag.type));
                                                // Three 100-byte buffers for the native call to
                                                // fill, with the port returned by reference.
                                                byte[] ipAddr = new byte[100];
                                                byte[] logName = new byte[100];
                                                byte[] pssword = new byte[100];
                                                ushort port = 0;
                                                if (Altato_Config_Para.Altato_GetDeviceLoginInfo(InitializaClientPara.IntpLogin, tag.oid, ipAddr, ref port, logName, pssword) == DataDefine.Success)
                                                {
                                                    switch ((int)type)
                                                    {
                                                        case (int)AltatoType.ANTSXMNET://参数配置
                                                            // This path decodes the whole 100-byte buffers with
                                                            // Encoding.Default, so any trailing zero bytes
                                                            // become '\0' characters in the strings passed on.
                                                            Altato_Client_Para.XM_ParamConfig(Encoding.Default.GetString(ipAddr), port, Encoding.Default.GetString(logName), Encoding.Default.GetString(pssword));
                                                            break;
                                                        default:
                                                            // Assigning fields to a local declared without new
                                                            // compiles only for a struct, and passing it by ref
                                                            // needs every field assigned. A field added to
                                                            // DeviceInfo must therefore also be set here.
                                                            DeviceInfo deviceInfo;
                                                            deviceInfo.devkind = int.Parse(tag.kind);
                                                            deviceInfo.devtype = int.Parse(tag.type);
                                                            deviceInfo.devname = tag.name;
                                                            // Only the first 15 bytes of each buffer are decoded
                                                            // as ASCII. That covers a dotted address such as
                                                            // 255.255.255.255. Shorter text keeps its trailing
                                                            // zero bytes as '\0' characters, and longer text is
                                                            // cut at 15 characters.
                                                            deviceInfo.ipAddr = Encoding.ASCII.GetString(ipAddr, 0, 15);
                                                            deviceInfo.port = port;
                                                            deviceInfo.logName = Encoding.ASCII.GetString(logName, 0, 15);
                                                            deviceInfo.pssword = Encoding.ASCII.GetString(pssword, 0, 15);
                                                            // A result of -1 shows Show10, and any other failure
                                                            // shows Show9.
                                                            int flag = Altato_Config_Para.Altato_ConfigDeviceDlg(InitializaClientPara.IntpLogin, ref deviceInfo, this.Handle, 1);
                                                            if (flag != DataDefine.Success)
                                                            {
                                                                if (flag != -1)
                                                                    MessageBox.Show(this, Ini.IniReadvalue("EquipManageControl", "Show9"), Ini.IniReadvalue("Common", "Prompt"));
                                                                else //新的配置对话框还不能支持该设备
                                                                {
                                                                    MessageBox.Show(this, Ini.IniReadvalue("EquipManageControl", "Show10"), Ini.IniReadvalue("Common", "Prompt"));
                                                                }
                                                            }
                                                            break;
                                                    }
                                                }
                                                break;
                                            case AltatoKindType.TSSERVER:
                                                // TSSERVER nodes open EquipTSEdit. No parameter
                                                // dialog's result is used, and nothing is reloaded
                                                // after any of them.
                                                EquipTSEdit ue = new EquipTSEdit();
                                                ue.Node = Node;
                                                ue.Tag = "update";
                                                FromAttribute.SetShowDialog(ue);
                                                DialogResult equipResult = ue.ShowDialog();
                                                break;
                                        }
                                    }
                                }
                            }

                            /// <summary>
                            /// Tree-menu counterpart of tsdelete_Click, working from Node. It
                            /// checks only that Node is set and asks an extra show14 question
                            /// before removing routes. Unlike the toolbar path, it does not
                            /// reassign Node after the delete.
                            /// </summary>
                            private void TsmiEquipDel_Click(object sender, EventArgs e)
                            {                               
                                if (Node != null)
                                {
                                    TreeStruct p_Tag = (TreeStruct)Node.Tag;

                                    DialogResult result = MessageBox.Show(this, Ini.IniReadvalue("EquipManageControl", "Show4") + p_Tag.name + Ini.IniReadvalue("EquipManageControl", "Show5"),
                                          Ini.IniReadvalue("Common", "Confirm"), MessageBoxButtons.YesNo);
                                    if (result == DialogResult.Yes)
                                    {
                                        //如果是管理服务器则先删除位置图中的信息
                                        if (p_Tag.kind == "4")
                                        {
                                            XmlDocument routeDocument = new XmlDocument();
                                            IntPtr routeXmlStr = new IntPtr();
                                            if (Altato_Config_Para.Altato_GetRouteInfo(InitializaClientPara.IntpLogin, p_Tag.sn, ref routeXmlStr) != DataDefine.Success)
                                            {
                                                MessageBox.Show(this, Ini.IniReadvalue("EquipParaMng", "show11"), Ini.IniReadvalue("Common", "Prompt"));
                                                return;
                                            }
                                            string routeStr = Marshal.PtrToStringAnsi(routeXmlStr);
                                            //释放内存
                                            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, routeXmlStr);
                                            routeDocument.LoadXml(FormatString.FormatGB2312ToUTF8(routeStr));
                                            DataTable dataTable1 = HandleConfigEquipXml.LoadRoute(routeDocument);
                                            if (dataTable1.Rows.Count > 0)
                                            {
                                                if (p_Tag.status == AltatoStatus.Online.ToString("d"))
                                                {
                                                    MessageBox.Show(Ini.IniReadvalue("EquipManageControl", "Show11"));
                                                    return;
                                                }                                               
                                                DialogResult re = MessageBox.Show(this, Ini.IniReadvalue("EquipManageControl", "show14"), Ini.IniReadvalue("Common", "Prompt"), MessageBoxButtons.YesNo);
                                                // Answering No cancels the whole deletion, so both
                                                // the routes and the device stay.
                                                if (re == DialogResult.No)
                                                {
                                                    return;
                                                }
                                                //获取位置图中的信息
                                                IntPtr routeInfoXmlStr = new IntPtr();
                                                if (Altato_Config_Para.Altato_GetRouteInfo(InitializaClientPara.IntpLogin, p_Tag.sn, ref routeInfoXmlStr) != DataDefine.Success)
                                                {
                                                    MessageBox.Show(this, Ini.IniReadvalue("EquipParaMng", "show11"), Ini.IniReadvalue("Common", "Prompt"));
                                                    return;
                                                }
                                                string routeInfoStr = Marshal.PtrToStringAnsi(routeInfoXmlStr);
                                                //释放内存
                                                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, routeInfoXmlStr);
                                                XmlDocument mapInfoXml = new XmlDocument();
                                                mapInfoXml.LoadXml(FormatString.FormatGB2312ToUTF8(routeInfoStr));
                                                XmlNode xn = mapInfoXml.SelectSingleNode("MapInfo");
                                                if (xn.ChildNodes.Count > 0)
                                                {
                                                    foreach (XmlNode xnc in xn.ChildNodes)
                                                    {
                                                        if (Altato_Config_Para.Altato_DelRoute(InitializaClientPara.IntpLogin, p_Tag.sn, xnc.Attributes["SourceSn"].Value) != DataDefine.Success)
                                                        {
                                                            MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        if (Altato_Config_Para.Altato_DelDeviceInfoFromTree(InitializaClientPara.IntpLogin, p_Tag.oid, p_Tag.sn) != DataDefine.Success)
                                        {
                                            MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                                        }
                                        else
                                        {
                                            XmlToTree.OPERAT_SUCESS_LOAD_INFO();
                                            XmlToTree.XmltoTree(tvEquip, dgvEquip);
                                            HandelLoading();
                                            _SELECTRow = "";
                                            _SELECT_Eqipoid = "";
                                        }
                                    }
                                }
                            }

                            private void TsmiEquipChannel_Click(object sender, EventArgs e)
                            {
                                if (Node != null)
                                {
                                    // Opens the channel dialog for Node. The loading event is
                                    // raised whatever the dialog returns, and the tree and grid
                                    // are not rebuilt here.
                                    EquipModifyChannel emc = new EquipModifyChannel();
                                    emc.Node = Node;
                                    FromAttribute.SetShowDialog(emc);
                                    DialogResult result = emc.ShowDialog();
                                    HandelLoading();
                                }
                            }
                                 #endregion

                            #endregion
                    

        #endregion
                    #region 方法
        private void dgvEquip_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only left clicks on data rows count; header clicks have RowIndex -1 and are
                // ignored.
                if (e.RowIndex >= 0)
                {
                    if (_SELECTRow != "")
                    {
                        int row = int.Parse(_SELECTRow);
                        // Restores the previous row's background to match the alternating style:
                        // even indexes become white, odd ones 224 grey (0xE0 = 224, as in the
                        // designer's alternating row style). Moving from row 3 to row 5, for
                        // example, paints row 3 grey.
                        if (row % 2 == 0)
                            dgvEquip.Rows[row].DefaultCellStyle.BackColor = Color.White;
                        else
                            dgvEquip.Rows[row].DefaultCellStyle.BackColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
                    }
                    _SELECTRow = e.RowIndex.ToString();
                    // The oid comes from the hidden Eqipoid column. FindNode searches the tree
                    // from its root nodes for that oid and may return null, which tsdelete_Click
                    // treats as no selection.
                    _SELECT_Eqipoid = dgvEquip.Rows[e.RowIndex].Cells["Eqipoid"].Value.ToString();                  

                    TreeNodeCollection tnc = tvEquip.Nodes;
                    UpdateNode = XmlToTree.FindNode(tnc, _SELECT_Eqipoid);
                }
            }

        }

        private void DataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws the 1-based row number in each row header with the header's text colour. The
            // brush is disposed at the end of the using block.
            DataGridView grid = (DataGridView)sender;
            // Mono leaves the inherited row font unset; the grid's font is what it inherits.
            Font rowFont = e.InheritedRowStyle.Font ?? grid.Font;
            using (SolidBrush p_Brush = new SolidBrush(grid.RowHeadersDefaultCellStyle.ForeColor))
            {
                // One-digit numbers (indexes 0 to 8, shown as 1 to 9) start 14 pixels from the
                // row's left edge. From index 9 ("10") on they start at 11 pixels so the wider
                // text stays within the 36-pixel header. All numbers sit 5 pixels below the row
                // top.
                if (e.RowIndex < 9)
                    e.Graphics.DrawString(
                        Convert.ToString(e.RowIndex + 1, CultureInfo.CurrentUICulture),
                        rowFont, p_Brush, e.RowBounds.Location.X + 14, e.RowBounds.Location.Y + 5);
                else
                    e.Graphics.DrawString(
                        Convert.ToString(e.RowIndex + 1, CultureInfo.CurrentUICulture),
                        rowFont, p_Brush, e.RowBounds.Location.X + 11, e.RowBounds.Location.Y + 5);
            }
        }
        private void HandelLoading()
        {
            // Raises the main form's loading event after every change. It needs frm from Language
            // and throws NullReferenceException if Language has not run.
            EventArgs e = new EventArgs();
            frm.OnLoadingEvent(e);
        }

        private const int WM_COMMAND = 0x0112;//位置窗口和鼠标处理变量
        private const int SC_RESTORE = 0xF122;
        protected override void WndProc(ref Message m)
        {
            // Messages whose Msg equals WM_COMMAND and whose WParam is SC_RESTORE or SC_MOVE are
            // swallowed and never reach the base handler; every other message goes to base.
            // WM_COMMAND and WM_SYSCOMMAND hold the same value here, so either name matches the
            // same messages.
            if (m.Msg == WM_COMMAND && (int)m.WParam == SC_RESTORE)
            {
                return;
            }
            else
            {
                if (m.Msg == WM_COMMAND)
                {
                    if ((int)m.WParam == SC_MOVE)
                        return;

                }
                base.WndProc(ref m);
            }

        }

        private void frm_MessageSendHandleClick(HandleEquipEventArgs e)
        {
            // The tree is updated first, then the grid. HandleEquipCallBack catches its own
            // exceptions, so the grid update still runs if the tree update fails.
            HandleEquipCallBack(e.Eventtype, e.Oid, e.Type, e.Name);
            UpdataDGVStatus(e.Eventtype, e.Oid, e.Type, e.Name);
        }

        public void HandleEquipCallBack(int eventtype, string oid, int type, string name)
        {
            try
            {
                // Off the UI thread, the method calls itself again through Invoke with the same
                // four arguments. Invoke is synchronous, so the calling thread waits until the UI
                // thread has finished.
                if (tvEquip.InvokeRequired)
                {
                    DeviceInfoCallback callback = new DeviceInfoCallback(HandleEquipCallBack);
                    this.Invoke(callback, new object[] { eventtype, oid, type, name });
                }
                else
                {
                    TreeNodeCollection nodes = tvEquip.Nodes;
                    // Any exception here, or from the Invoke above, is caught and discarded by the
                    // empty catch.
                    HandleClientPublicXml.UpdataNoteStatus(nodes, eventtype, oid, type, name);
                }
            }
            catch (Exception)
            {
            }
        }

        public void UpdataDGVStatus(int eventtype, string oid, int type, string name)
        {
            // Uses the same marshalling as HandleEquipCallBack but has no try/catch, so an
            // exception reaches whoever raised the status event.
            if (dgvEquip.InvokeRequired)
            {
                DeviceInfoCallback callback = new DeviceInfoCallback(UpdataDGVStatus);
                this.Invoke(callback, new object[] { eventtype, oid, type, name });
            }
            else
            {
                HandleConfigEquipXml.UpdataDGVStatus(dgvEquip, eventtype, oid, type, name);
            }
        }

        private void EquipManageControl_Disposed(object sender, EventArgs e)
        {
            // A new delegate with the same target and method removes the one added in Language.
            // Without this, the main form would keep a reference to the disposed control and go on
            // calling its handlers.
            frm.MessageSendHandleClick -= new Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
        }

        /// <summary>
        /// Selects the grid row for the clicked tree node. The previous row is unselected and
        /// painted white whatever its index, and the new match is highlighted 110,150,204.
        /// </summary>
        private void tvEquip_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode node = e.Node;
            TreeStruct tag = (TreeStruct)node.Tag;
            if (_SELECTRow != "")
            {
                dgvEquip.Rows[int.Parse(_SELECTRow)].Selected = false;
                dgvEquip.Rows[int.Parse(_SELECTRow)].DefaultCellStyle.BackColor = Color.White;
            }
            int rowIndex = 0;
            foreach (DataGridViewRow row in dgvEquip.Rows)
            {
                // ToString is called on every row's Eqipoid cell until a match is found, so each
                // of those cells must hold a non-null value.
                if (row.Cells["Eqipoid"].Value.ToString() == tag.oid)
                {
                    row.Selected = true;
                    row.DefaultCellStyle.BackColor = Color.FromArgb(110, 150, 204);
                    _SELECTRow = rowIndex.ToString();
                    _SELECT_Eqipoid = dgvEquip.Rows[rowIndex].Cells["Eqipoid"].Value.ToString();
                    TreeNodeCollection tnc = tvEquip.Nodes;
                    UpdateNode = XmlToTree.FindNode(tnc, _SELECT_Eqipoid);
                    break;
                }
                rowIndex++;
            }
            // rowIndex ends at the match or at Rows.Count. With 5 rows, a match at index 4 breaks
            // before the increment and leaves 4. No match leaves 5, which equals Count and clears
            // the selection. UpdateNode keeps its previous value in that case.
            if (rowIndex == dgvEquip.Rows.Count)
            {
                _SELECTRow = "";
                _SELECT_Eqipoid = "";
            }
        }

        public const int WM_SYSCOMMAND = 0x0112;
        /// <summary>
        /// SC_MOVE is the second WParam value that WndProc drops.
        /// </summary>
        public const int SC_MOVE = 0xF012;

        /// <summary>
        /// The last tree node clicked with either button, set by tvEquip_MouseClick and null until
        /// the first click. The menu handlers read it and pass it to their dialogs, and
        /// tsdelete_Click also sets it.
        /// </summary>
        public TreeNode Node;

        /// <summary>
        /// The tree node matched to the selected grid row, set by grid clicks and tree node clicks.
        /// It is passed to EquipEdit and used by the toolbar delete.
        /// </summary>
        public TreeNode UpdateNode;
        #endregion
    }
}
