/*
 * Drives one area of a video wall: a grid lists the channels assigned to the area, and
 * drag-and-drop, toolbar buttons and menus send matching calls through HandleMatrixPanel using the
 * oid of WallNote's TreeStruct and the position that getWallSequence derives from the control's
 * Name. The host sets WallNote and AreaInMatrixDetail, then calls HandleXmlNode to fill the shared
 * DataTable dt and load brightness, contrast and audio state. Adding and removing channels change
 * dt only after the matrix call returns true. Clicks are passed to the host through four events,
 * and a double click toggles the control between its saved bounds and the full matrix work area.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;
using ALTATO.Tools;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Tools.HandleEventArgs;
using ALTATO.Utility;
using static ALTATO.Utility.DataDefine;

namespace ALTATO.PlatformClient.UControls
{
    public partial class WallUserControl : UserControl
    {

        /// <summary>
        /// Backing table for dgvSource; its four string columns match the DataPropertyName of the
        /// Oid, OidName, Status and Seconds grid columns. HandleListViewInfo, HandleXmlNode and
        /// CallBackHandleXmlNode append rows to it, and none of them clear it first.
        /// </summary>
        public DataTable dt = new DataTable();
        /// <summary>
        /// Selected grid row index kept as a string; empty means no selection, and Play, Stop and
        /// Sub do nothing while it is empty. It is parsed back with int.Parse at each use.
        /// </summary>
        private string Wall_Select_Row = "";
        /// <summary>
        /// Cycle state as last confirmed by the matrix: it flips only after Altato_SetAreaTurn
        /// succeeds, or is set from the "cycle" attribute in HandleXmlNode.
        /// </summary>
        private bool Isrun = false;
        /// <summary>
        /// Contrast and the bright field below start at 8, are replaced by the values
        /// Altato_GetVideoPara returns, and are stepped by one within 0..15 by the adjustment
        /// buttons, which always send both values together.
        /// </summary>
        private int contrast = 8; //视频参数对比度
        private int bright = 8; //亮度
        //区域设备的树节点
        public TreeNode WallNote;
        //区域关联叠加的矩阵通道信息
        public XmlNode AreaInMatrixDetail;
        /// <summary>
        /// Index of the row whose status is "3" in the last XML loaded by HandleXmlNode, or -1 when
        /// there is none; if several rows have that status, the last one wins.
        /// </summary>
        private int curPlayIndex;
        /// <summary>
        /// Audio apid string read when the audio button is pressed; while it is empty
        /// TsmiClose_Click does nothing. "-1" is treated as one state and any other value as the
        /// other.
        /// </summary>
        private String apid = "";

        /// <summary>
        /// True while the control fills the matrix work area; toggled by double click and set by
        /// DoAreaMax.
        /// </summary>
        public bool isAreaMax = false;
        #region 事件定义
        /// <summary>
        /// TimePointClicked carries this control's Name and is raised on any grid click and on an
        /// audio button press; WallAreaChannelClicked carries the area oid, the position and the
        /// clicked channel's oid.
        /// </summary>
        public delegate void WallClickEventHander(WallTimePointArgs e);
        public event WallClickEventHander TimePointClicked;
        public delegate void WallAreaChannelEventHander(DoWallAreaArgs e);
        public event WallAreaChannelEventHander WallAreaChannelClicked;

        #endregion
        /// <summary>
        /// The dt columns are added before anything can append rows, and the client font is applied
        /// after the designer controls exist.
        /// </summary>
        public WallUserControl()
        {
            InitializeComponent();
            InitinadtStruct();
            Load += new EventHandler(WallUserControl_Load);
            InitializaClientData.setFormFont(this);
        }

        private void WallUserControl_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// These column names must stay equal to the names used by the row-filling methods and to
        /// the grid's DataPropertyName values, or the bound columns show nothing.
        /// </summary>
        private void InitinadtStruct()
        {
            dt.Columns.Add("Oid", Type.GetType("System.String"));
            dt.Columns.Add("OidName", Type.GetType("System.String"));
            dt.Columns.Add("Status", Type.GetType("System.String"));
            dt.Columns.Add("Seconds", Type.GetType("System.String"));
        }

        #region 界面事件
        /// <summary>
        /// Every drag is accepted as Move; the payload is checked only on drop.
        /// </summary>
        private void dgvSource_DragEnter(object sender, DragEventArgs e)
        {
            //设置拖曳数据的样式
            e.Effect = DragDropEffects.Move;
        }

        private void dgvSource_DragDrop(object sender, DragEventArgs e)
        {
            // Only a TreeNode payload is handled; any other dropped data is ignored.
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
            {
                TreeNode Selectnote = (TreeNode)(e.Data.GetData("System.Windows.Forms.TreeNode"));
                HandleListViewInfo(Selectnote);
            }
        }
        /// <summary>
        /// 处理ListView数据
        /// </summary>
        /// <param name="Node"></param>
        private void HandleListViewInfo(TreeNode Node)
        {
            // The node's Tag must be a TreeStruct; its oid is compared with every row so one
            // channel is never listed twice in an area, and a duplicate only shows a message.
            TreeStruct tsSell = (TreeStruct)Node.Tag;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr["Oid"].ToString().Equals(tsSell.oid))
                {
                    MessageBox.Show(this, Ini.IniReadvalue("WallUserControl", "Show1"), Ini.IniReadvalue("Common", "Prompt"));
                    return;
                }
            }
            if (WallNote != null)
            {
                TreeStruct ts = (TreeStruct)WallNote.Tag;
                // The same Name-derived position is used by every matrix call in this control.
                int pos = HandleMatrixPanel.getWallSequence(Name);
                if (HandleMatrixPanel.Altato_AddChannelInArea(ts.oid, (ushort)pos, tsSell.oid) == true)
                {
                    DataRow dr = dt.NewRow();
                    dr["Oid"] = tsSell.oid;

                    dr["OidName"] = InitializaClientData.GetNameByOid(tsSell.oid);
                    // The "d" format stores the STOP value's number as a string; new rows also get
                    // a fixed 30 second period.
                    dr["Status"] = WallPlayStatus.STOP.ToString("d");
                    dr["Seconds"] = "30";
                    dt.Rows.Add(dr);
                }
                else
                {
                    MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                    return;
                }
                // The grid is rebound and restyled after every successful add.
                this.dgvSource.DataSource = dt;

                DataGridViewStyle dgvStyle = new DataGridViewStyle();
                dgvStyle.InitiaMatrixDgvStyle(dgvSource);
                // Cycling starts by itself only when this add made the first row and cycling is
                // off; e.g. dropping onto an empty area gives Count 1 and calls HandleCycle, which
                // asks the matrix to turn cycling on.
                if (dt.Rows.Count == 1 && Isrun == false)
                {
                    HandleCycle();
                }
            }
        }
        /// <summary>
        /// 点击区域单元格触发检索当前区域在矩阵中的属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSource_MouseClick(object sender, MouseEventArgs e)
        {
            // Any click in the grid, on a cell or on empty space, raises TimePointClicked with
            // this control's Name.
            WallTimePointArgs tpArge = new WallTimePointArgs(this.Name);
            OnTimePointClicked(tpArge);
        }
        /// <summary>
        /// 点击区域的通道
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSource_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Clicks on a header row (RowIndex -1) are ignored and keep the earlier selection.
                if (e.RowIndex < 0) return;
                Wall_Select_Row = "";
                Wall_Select_Row = e.RowIndex + "";
                TreeStruct ts = (TreeStruct)WallNote.Tag;
                ushort pos = (ushort)HandleMatrixPanel.getWallSequence(this.Name);


                // The channel oid is read from the hidden Oid column of the clicked row.
                DoWallAreaArgs tpArge = new DoWallAreaArgs(ts.oid, pos, dgvSource.Rows[int.Parse(Wall_Select_Row)].Cells["Oid"].Value.ToString());
                OnWallAreaChannelClicked(tpArge);
            }
        }
        /// <summary>
        /// 由调用者调用，并处理XmlNode
        /// 在选中区域的情况下，调用矩阵客户端ANTS_QueryAreaDetail的接口
        /// </summary>
        public void HandleXmlNode()
        {
            // Each child node must carry oid, status and period attributes, and its row is
            // appended to dt; LoadVideoPara runs even when the node is null or has no children.
            if (AreaInMatrixDetail != null && AreaInMatrixDetail.ChildNodes.Count > 0)
            {
                curPlayIndex = -1;
                for (int i = 0; i < AreaInMatrixDetail.ChildNodes.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["Oid"] = AreaInMatrixDetail.ChildNodes[i].Attributes["oid"].Value;

                    dr["OidName"] = InitializaClientData.GetNameByOid(AreaInMatrixDetail.ChildNodes[i].Attributes["oid"].Value);
                    dr["Status"] = AreaInMatrixDetail.ChildNodes[i].Attributes["status"].Value;

                    dr["Seconds"] = AreaInMatrixDetail.ChildNodes[i].Attributes["period"].Value;
                    // E.g. children with statuses "0", "3", "0" give curPlayIndex 1, so row 1 gets
                    // the _155 image.
                    if (dr["Status"].ToString() == "3")
                        curPlayIndex = i;
                    dt.Rows.Add(dr);
                }
                this.dgvSource.DataSource = dt;

                DataGridViewStyle dgvStyle = new DataGridViewStyle();
                dgvStyle.InitiaMatrixDgvStyle(dgvSource);
                // The image is set after binding and styling so the bound row already exists;
                // other rows keep the column's default image.
                if (curPlayIndex != -1)
                    ((DataGridViewImageCell)dgvSource.Rows[curPlayIndex].Cells["Picture"]).Value = Properties.Resources._155;
                // A missing "cycle" attribute counts as off.
                if (AreaInMatrixDetail.Attributes["cycle"] != null && AreaInMatrixDetail.Attributes["cycle"].Value == "1")
                {
                    Isrun = true;
                    toolTip.SetToolTip(ImgBtnCycle, Ini.IniReadvalue("WallUserControl", "Show2"));
                }
                else
                {
                    Isrun = false;
                    toolTip.SetToolTip(ImgBtnCycle, Ini.IniReadvalue("WallUserControl", "ImgBtnCycle"));
                }
            }
            //查询每个区域选择显示的参数
            LoadVideoPara();
        }
        /// <summary>
        /// 查询视频参数
        /// </summary>
        private void LoadVideoPara()
        {
            // Nothing is queried without WallNote; if the parameter query fails, the previous
            // brightness and contrast stay.
            if (WallNote != null)
            {
                TreeStruct ts = (TreeStruct)WallNote.Tag;
                ushort pos = (ushort)HandleMatrixPanel.getWallSequence(this.Name);
                int BK_bright = 0, BK_contrast = 0;
                //查询当前区域的亮度信息
                if (HandleMatrixPanel.Altato_GetVideoPara(ts.oid, pos, ref BK_bright, ref BK_contrast))
                {
                    bright = BK_bright;
                    contrast = BK_contrast;
                }
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                // The native call fills the buffer, its text is copied into a managed string, and
                // only then is the buffer released, so the copy must come first.
                IntPtr buff = IntPtr.Zero;
                HandleMatrixPanel.Altato_QueryAreaAudioSupport(ts.oid, pos, ref buff);
                string returnxml = Marshal.PtrToStringAnsi(buff);
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin,buff);
                // With no returned text xmlDoc stays empty, elemList is empty and the audio images
                // keep their current state.
                if (returnxml != null)
                {
                    xmlDoc.LoadXml(FormatString.FormatGB2312ToUTF8(returnxml));
                }
                XmlNodeList elemList = xmlDoc.GetElementsByTagName("AudioSuppport");
                // Only exactly one AudioSuppport element is acted on: apid "-1" gives _245 for all
                // three images, "0" gives _148, _150 and _149, and any other value leaves them
                // unchanged.
                if (elemList.Count == 1)
                {
                    XmlNode getDomMap = elemList[0];
                    if (getDomMap.Attributes["apid"].Value == "-1")
                    {
                        this.ImgBtnAudio.DownImage = Properties.Resources._245;
                        this.ImgBtnAudio.NormalImage = Properties.Resources._245;
                        this.ImgBtnAudio.HoverImage = Properties.Resources._245;
                    }
                    else if (getDomMap.Attributes["apid"].Value == "0")
                    {
                        this.ImgBtnAudio.DownImage = Properties.Resources._148;
                        this.ImgBtnAudio.NormalImage = Properties.Resources._150;
                        this.ImgBtnAudio.HoverImage = Properties.Resources._149;
                    }
                }
            }
        }
        #endregion
        public void HandleCallBack(string walloid,UInt32 rid)
        {
        }
        #region 事件
        /// <summary>
        /// 处理实时预览相应事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnTimePointClicked(WallTimePointArgs e)
        {
            // Raised only when a handler is attached.
            if (TimePointClicked != null)
                TimePointClicked(e);
        }
        /// <summary>
        /// 事件、检索区域属性
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnWallAreaChannelClicked(DoWallAreaArgs e)
        {
            if (WallAreaChannelClicked != null)
                WallAreaChannelClicked(e);
        }
        #endregion

        #region 播放控件事件
        /// <summary>
        /// 开始切换通道显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImgBtnCycle_Click(object sender, EventArgs e)
        {
            HandleCycle();
        }
        /// <summary>
        /// Does nothing without WallNote or with an empty grid, so the first channel added while a
        /// grid is empty is what can start cycling from HandleListViewInfo.
        /// </summary>
        private void HandleCycle()
        {
            if (WallNote != null && dgvSource.Rows.Count > 0)
            {
                TreeStruct ts = (TreeStruct)WallNote.Tag;
                int pos = HandleMatrixPanel.getWallSequence(this.Name);
                // The opposite of the current state is requested; if the call fails, Isrun and the
                // tooltip keep their old values.
                if (HandleMatrixPanel.Altato_SetAreaTurn(ts.oid, (ushort)pos, !Isrun) == true)
                {
                    Isrun = !Isrun;
                    if (Isrun == true)
                    {
                        toolTip.SetToolTip(ImgBtnCycle, Ini.IniReadvalue("WallUserControl", "Show2"));
                    }
                    else
                    {
                        toolTip.SetToolTip(ImgBtnCycle, Ini.IniReadvalue("WallUserControl", "ImgBtnCycle"));
                    }
                }
            }
        }
        /// <summary>
        /// 移除选中的通道
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImgBtnSub_Click(object sender, EventArgs e)
        {
            // Builds a MatrixChannel document with one ChannelItem naming the selected row's oid
            // with chnstates "0" and passes it as an unmanaged ANSI string.
            if (Wall_Select_Row.Equals("") == false)
            {
                TreeStruct ts = (TreeStruct)WallNote.Tag;
                int pos = HandleMatrixPanel.getWallSequence(this.Name);
                XmlDocument xDoc = new XmlDocument();
                XmlElement root = xDoc.CreateElement("MatrixChannel");
                xDoc.AppendChild(root);

                XmlElement chEle = xDoc.CreateElement("ChannelItem");
                chEle.SetAttribute("channeloids", dgvSource.Rows[int.Parse(Wall_Select_Row)].Cells["Oid"].Value.ToString());
                chEle.SetAttribute("chnstates", "0");
                root.AppendChild(chEle);
                
                IntPtr buff = Marshal.StringToHGlobalAnsi(xDoc.InnerXml);

                if (HandleMatrixPanel.Altato_RemoveChannelInArea(ts.oid, (ushort)pos, buff) == true)
                {
                    // Removes the first dt row with the same oid, then selects row "0" if any rows
                    // remain, or clears the selection.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        if (dr["Oid"].ToString().Equals(dgvSource.Rows[int.Parse(Wall_Select_Row)].Cells["Oid"].Value.ToString()))
                        {
                            dt.Rows.RemoveAt(i);
                            break;
                        }
                    }
                    Wall_Select_Row = "";
                    dgvSource.DataSource = dt;
                    if (dgvSource.Rows.Count > 0)
                    {
                        Wall_Select_Row = "0";
                    }
                }
            }
        }
        /// <summary>
        /// 播放列表中选中的通道
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImgBtnPlay_Click(object sender, EventArgs e)
        {
            // On success every row's marker is reset by InitiaPlayStatus before the selected row
            // gets _155, so this path leaves exactly one row marked.
            if (Wall_Select_Row.Equals("") == false)
            {
                TreeStruct ts = (TreeStruct)WallNote.Tag;
                int pos = HandleMatrixPanel.getWallSequence(this.Name);

                if (HandleMatrixPanel.Altato_StartPlay(dgvSource.Rows[int.Parse(Wall_Select_Row)].Cells["Oid"].Value.ToString(), ts.oid, (UInt16)pos))
                {
                    InitiaPlayStatus();
                   ((DataGridViewImageCell)dgvSource.Rows[int.Parse(Wall_Select_Row)].Cells["Picture"]).Value = Properties.Resources._155;
                }
            }
        }
        /// <summary>
        /// 初始化区域播放状体
        /// </summary>
        private void InitiaPlayStatus()
        {
            // The Picture cell values set here are not stored in dt.
            for (int i = 0; i < dgvSource.Rows.Count; i++)
            {
                ((DataGridViewImageCell)dgvSource.Rows[i].Cells["Picture"]).Value = Properties.Resources._156;
            }
        }
        /// <summary>
        /// 结束播放列表中选中的通道
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImgBtnStop_Click(object sender, EventArgs e)
        {
                // The stop call names only the area, not the channel; its result is not checked
                // and the selected row's marker is reset either way.
                if (Wall_Select_Row.Equals("") == false)
                {
                    TreeStruct ts = (TreeStruct)WallNote.Tag;
                    int pos = HandleMatrixPanel.getWallSequence(this.Name);
                    HandleMatrixPanel.Altato_StopPlay(ts.oid, (UInt16)pos);
                   ((DataGridViewImageCell)dgvSource.Rows[int.Parse(Wall_Select_Row)].Cells["Picture"]).Value = Properties.Resources._156;
                }
        }
        #endregion

        #region 视频调节工具栏

        private void ImgBtnBrightup_Click(object sender, EventArgs e)
        {
            // At 15 the value stays 15 but is still sent; contrast goes along unchanged, so the
            // matrix always receives a full pair.
            if (WallNote != null)
            {
                if (bright < 15)
                    bright++;
                TreeStruct ts = (TreeStruct)WallNote.Tag;
                int pos = HandleMatrixPanel.getWallSequence(this.Name);
                HandleMatrixPanel.Altato_SetVideoPara(ts.oid, (ushort)pos, bright, contrast);
            }
        }

        /// <summary>
        /// The check is &gt;= 1, so 1 goes to 0 and 0 stays 0; the pair is sent even when nothing
        /// changed.
        /// </summary>
        private void ImgBtnBrightdown_Click(object sender, EventArgs e)
        {
            if (WallNote != null)
            {
                if (bright >= 1)
                    bright--;
                TreeStruct ts = (TreeStruct)WallNote.Tag;
                int pos = HandleMatrixPanel.getWallSequence(this.Name);
                HandleMatrixPanel.Altato_SetVideoPara(ts.oid, (ushort)pos, bright, contrast);
            }
        }

        /// <summary>
        /// Same rule as brightness: capped at 15 and sent with the current brightness.
        /// </summary>
        private void ImgBtnCcontrastup_Click(object sender, EventArgs e)
        {
            if (WallNote != null)
            {
                if (contrast < 15)
                    contrast++;
                TreeStruct ts = (TreeStruct)WallNote.Tag;
                int pos = HandleMatrixPanel.getWallSequence(this.Name);
                HandleMatrixPanel.Altato_SetVideoPara(ts.oid, (ushort)pos, bright, contrast);
            }
        }

        /// <summary>
        /// Floor of 0, as for brightness; e.g. contrast 1 becomes 0, and pressing again sends 0
        /// again.
        /// </summary>
        private void ImgBtnContrastdown_Click(object sender, EventArgs e)
        {
            if (WallNote != null)
            {
                if (contrast >= 1)
                    contrast--;
                TreeStruct ts = (TreeStruct)WallNote.Tag;
                int pos = HandleMatrixPanel.getWallSequence(this.Name);
                HandleMatrixPanel.Altato_SetVideoPara(ts.oid, (ushort)pos, bright, contrast);
            }
        }
        #endregion
        #region 音频

        /// <summary>
        /// Only the left button acts: it queries audio support as LoadVideoPara does, stores apid,
        /// sets the menu checks, raises TimePointClicked, then opens the menu at the click point
        /// relative to the button.
        /// </summary>
        private void ImgBtnAudio_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (WallNote == null) return;
                TreeStruct ts = (TreeStruct)WallNote.Tag;
                //获得当前区域的音频状态属性
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                int pos = HandleMatrixPanel.getWallSequence(this.Name);
                IntPtr buff = IntPtr.Zero;
                HandleMatrixPanel.Altato_QueryAreaAudioSupport(ts.oid, (ushort)pos, ref buff);
                string returnxml = Marshal.PtrToStringAnsi(buff);
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin,buff);
                if (returnxml != null)
                {
                    xmlDoc.LoadXml(FormatString.FormatGB2312ToUTF8(returnxml));
                }
                XmlNodeList elemList = xmlDoc.GetElementsByTagName("AudioSuppport");
                XmlNode getDomMap;
                if (elemList.Count == 1)
                {
                    getDomMap = elemList[0];
                    apid = getDomMap.Attributes["apid"].Value;
                    // "-1" checks Close, "0" unchecks it, and any other value checks MatrixOutPut;
                    // nothing here unchecks MatrixOutPut.
                    if (getDomMap.Attributes["apid"].Value == "-1")
                    {
                        TsmiClose.Checked = true;
                        apid = "-1";
                    }
                    else if (getDomMap.Attributes["apid"].Value == "0")
                    {
                        TsmiClose.Checked = false;
                    }
                    else
                    {
                        TsmiMatrixOutPut.Checked = true;
                    }
                }
                // The host is notified before the menu opens.
                WallTimePointArgs tpArge = new WallTimePointArgs(this.Name);
                OnTimePointClicked(tpArge);
                TsmiAudio.Show((ImageButton)sender, new Point(e.X, e.Y));
            }
        }
        private void TsmiMatrixOutPut_Click(object sender, EventArgs e)
        {
            if (WallNote != null)
            {
                TreeStruct ts = (TreeStruct)WallNote.Tag;
                
            }
        }
        /// <summary>
        /// apid "-1" sends 0 and shows the _148, _150, _149 images; any other apid sends -1, which
        /// the unchecked cast to ushort turns into 65535, and shows _245. apid itself is refreshed
        /// only in ImgBtnAudio_MouseDown, which runs before the menu opens.
        /// </summary>
        private void TsmiClose_Click(object sender, EventArgs e)
        {
            if (WallNote != null && apid != "")
            {
                TreeStruct ts = (TreeStruct)WallNote.Tag;
                ushort pos = (ushort)HandleMatrixPanel.getWallSequence(this.Name);
                int ctrlapid = 0;
                if (apid == "-1")
                {
                    ctrlapid = 0;
                    this.ImgBtnAudio.DownImage = Properties.Resources._148;
                    this.ImgBtnAudio.NormalImage = Properties.Resources._150;
                    this.ImgBtnAudio.HoverImage = Properties.Resources._149;
                    
                }
                else
                {
                    ctrlapid = -1;
                    this.ImgBtnAudio.DownImage = Properties.Resources._245;
                    this.ImgBtnAudio.NormalImage = Properties.Resources._245;
                    this.ImgBtnAudio.HoverImage = Properties.Resources._245;
                }
                HandleMatrixPanel.Altato_SetAudioOut(ts.fFlag,ts.oid, pos, (ushort)ctrlapid);
            }
        }
        #endregion

        private void QueryInfo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Appends rows like HandleXmlNode but leaves curPlayIndex, the row markers, the cycle
        /// state and the video parameters untouched.
        /// </summary>
        public void CallBackHandleXmlNode()
        {
            if (AreaInMatrixDetail != null && AreaInMatrixDetail.ChildNodes.Count > 0)
            {
                for (int i = 0; i < AreaInMatrixDetail.ChildNodes.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["Oid"] = AreaInMatrixDetail.ChildNodes[i].Attributes["oid"].Value;

                    dr["OidName"] = InitializaClientData.GetNameByOid(AreaInMatrixDetail.ChildNodes[i].Attributes["oid"].Value);
                    dr["Status"] = AreaInMatrixDetail.ChildNodes[i].Attributes["status"].Value;

                    dr["Seconds"] = AreaInMatrixDetail.ChildNodes[i].Attributes["period"].Value;
                    dt.Rows.Add(dr);
                }
                this.dgvSource.DataSource = dt;

                DataGridViewStyle dgvStyle = new DataGridViewStyle();
                dgvStyle.InitiaMatrixDgvStyle(dgvSource);

            }
        }

        #region 返回矩阵事件
        public delegate void TsmiBackMatrixClickEventHander(EventArgs e);
        public event TsmiBackMatrixClickEventHander TsmiBackMatrixClick;
        /// <summary>
        /// 返回矩阵事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsmiBackMatrix_Click(object sender, EventArgs e)
        {
            // Passes null as the event argument.
            OnTsmiBackMatrixClick(null);
        }
        protected virtual void OnTsmiBackMatrixClick(EventArgs e)
        {
            if (TsmiBackMatrixClick != null)
                TsmiBackMatrixClick(e);
        }
        #endregion

        /// <summary>
        /// The context menu is attached to the grid on the first right-button press and stays
        /// attached.
        /// </summary>
        private void dgvSource_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                dgvSource.ContextMenuStrip = contextMenuStrip1;
        }
        /// <summary>
        /// Bounds saved before maximizing and restored on the next double click.
        /// </summary>
        private Point ptAreaOldLoc;
        private int iAreaOldWidth;
        private int iAreaOldHeight;
        /// <summary>
        /// When not maximized, the area is focused in the matrix, the bounds are saved and the
        /// control fills the work area minus a 2 pixel margin (e.g. 800x600 gives 796x596 at (2,2))
        /// with the Back item hidden; otherwise focus is sent with position 0 and the saved bounds
        /// are restored. The host then gets the new state.
        /// </summary>
        private void dgvSource_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (WallNote != null)
                {
                    TreeStruct ts = (TreeStruct)WallNote.Tag;
                    int pos;
                    if (!isAreaMax)
                    {
                        pos = HandleMatrixPanel.getWallSequence(this.Name);
                        HandleMatrixPanel.Altato_SetAreaFocus(ts.oid, (uint)pos);
                        ptAreaOldLoc = this.Location;
                        iAreaOldWidth = this.Size.Width;
                        iAreaOldHeight = this.Size.Height;
                        this.Location = new Point(2, 2);
                        this.Size = new Size(InitializaClientPara.iMatrixWorkWidth - 4, InitializaClientPara.iMatrixWorkHeight - 4);
                        TsmiBackMatrix.Visible = false;
                        isAreaMax = true;
                    }
                    else
                    {
                        HandleMatrixPanel.Altato_SetAreaFocus(ts.oid, 0);
                        this.Location = ptAreaOldLoc;
                        this.Size = new Size(iAreaOldWidth, iAreaOldHeight);
                        TsmiBackMatrix.Visible = true;
                        isAreaMax = false;
                    }
                    TVWallAreaMouseDbClickArgs dclickargs = new TVWallAreaMouseDbClickArgs(isAreaMax);
                    OnTVWallAreaMouseDbClick(dclickargs);
                }
            }
        }
        public delegate void TVWallAreaMouseDbClickEventHander(TVWallAreaMouseDbClickArgs e);
        public event TVWallAreaMouseDbClickEventHander TVWallAreaMouseDbClick;
        protected virtual void OnTVWallAreaMouseDbClick(TVWallAreaMouseDbClickArgs e)
        {
            if (TVWallAreaMouseDbClick != null)
                TVWallAreaMouseDbClick(e);
        }
        /// <summary>
        /// Carries the maximized state after the double click.
        /// </summary>
        public class TVWallAreaMouseDbClickArgs : EventArgs
        {
            public bool _isAreaMax;
            public TVWallAreaMouseDbClickArgs(bool isAreaMax)
            {
                _isAreaMax = isAreaMax;
            }
        }
        /// <summary>
        /// Maximizes without a matrix call, without hiding TsmiBackMatrix and without raising the
        /// event; it saves the bounds, so a later double click restores them, and BringToFront
        /// keeps it above sibling controls.
        /// </summary>
        public void DoAreaMax()
        {
            ptAreaOldLoc = this.Location;
            iAreaOldWidth = this.Size.Width;
            iAreaOldHeight = this.Size.Height;
            this.Location = new Point(2, 2);
            this.Size = new Size(InitializaClientPara.iMatrixWorkWidth - 4, InitializaClientPara.iMatrixWorkHeight - 4);
            isAreaMax = true;
            this.BringToFront();
        }
        
    }
}
