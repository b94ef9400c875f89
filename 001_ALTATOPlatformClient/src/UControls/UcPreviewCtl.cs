/*
 * A single preview tile that turns clicks, double-clicks, wheel turns and mouse-ups on its parts
 * into three events, each tagged with the control's Name so one listener can serve many tiles.
 * HandleDockAttribute sizes the inner Panel to the chosen aspect ratio, and runs on load and on
 * every resize. timerPriv steps through CycleGroupList: on each tick the current preview on Panel
 * is stopped, the next item is started through HandlePreviewPanel, and the tree node icons are
 * updated. CycleGroupList, iCurCycIndex and PlayListItems must be set before that timer runs.
 * setCaptureEffect and timerCapture draw a shrinking red frame that slides toward the lower right.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ALTATO.BLL;
using ALTATO.Tools;
using ALTATO.Utility;
using static ALTATO.Utility.DataDefine;
using ALTATO.PlatformClient.Client;
using ALTATO.Tools.HandleEventArgs;
namespace ALTATO.PlatformClient.UControls
{
    /// <summary>
    /// 单个监控窗口  
    /// </summary>
    public partial class UcPreviewCtl : UserControl
    {
        /// <summary>
        /// Static, so every instance of the control shares this one value.
        /// </summary>
        public static string UcName = "";

        /// <summary>
        /// HandleDockAttribute switches on this value, and any value other than 1 or 2 gives the
        /// fill layout.
        /// </summary>
        public int Ratio = 0;  //显示模式 0原始比例,1 4:3,2 16:9
        /// <summary>
        /// Zoom state. Both cycle-step methods reset it to zero, but they test
        /// PreviewFrm.iScaleCount to decide, not this field.
        /// </summary>
        public int iScaleCount = 0;
        public double x1 = 0, y1 = 0, x2 = 0, y2 = 0;

        public bool isAudio = false;  //是否支持音频监听
        public bool isVoice = false;  //是否支持音频对讲

        public bool IsAlertPreview;

        /// <summary>
        /// Toggled by btnSwitchPTZ_Click. True pairs with the Monitor icon and false with the Gun
        /// icon.
        /// </summary>
        public bool isCtrlZoom = true;

        public System.Collections.ArrayList CycleGroupList;//轮询playlist列表
        /// <summary>
        /// Index into CycleGroupList of the item now shown. The cycle-step methods read this index
        /// before they move it, so it must lie in [0, Count) first.
        /// </summary>
        public int iCurCycIndex;

        /// <summary>
        /// Passed together with Panel to every StopPreview and Altato_Preview call made here.
        /// </summary>
        public PlayList[] PlayListItems;
        public TreeNode PreviewNode;

        /// <summary>
        /// The wheel and timerPriv handlers are attached after InitializeComponent, because Panel
        /// and timerPriv are null until it has run. CycleGroupList starts empty and must hold at
        /// least one item before timerPriv ticks.
        /// </summary>
        public UcPreviewCtl()
        {
            InitializeComponent();
            this.Panel.MouseWheel += new MouseEventHandler(Panel_MouseWheel);
            this.timerPriv.Tick += new EventHandler(this.timerPriv_Tick);
            this.CycleGroupList = new System.Collections.ArrayList();

            ALTATO.BLL.InitializaClientData.setFormFont(this); 
        }
        /// <summary>
        /// Each resize reruns the aspect-ratio layout, so the panel and overlays follow the
        /// control's size.
        /// </summary>
        private void UcPreviewCtl_SizeChanged(object sender, EventArgs e)
        {
            this.HandleDockAttribute();
        }
        private void UcPreviewCtl_MouseMove(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Makes Panel as large as fits at the chosen ratio, centres it on the long axis, then
        /// moves the overlays and the bottom-bar buttons to match the new size.
        /// </summary>
        public void HandleDockAttribute()
        {
            switch (this.Ratio)
            {
                case 0://fill
                    this.Panel.Dock = DockStyle.Fill;
                    break;
                case 1://4:3
                    int iTempHeight;
                    this.Panel.Dock = DockStyle.None;
                    // With "0" the bottom bar shows, so its height is taken off. With any other
                    // value Panel gets the full height, and Load hides the bar when the value is
                    // "1".
                    if (ALTATO.BLL.InitializaClientPara.isDispPrevChFullname == "0")
                        this.Panel.Height = this.Height - plBottom.Height;
                    else
                        this.Panel.Height = this.Height;
                    this.Panel.Width = this.Width;
                    // Compares 4:3 with integer cross-products. Example: 349x261 with a 19-pixel
                    // bar gives 349x242, and 1047 > 968, so width = 242*4/3 = 322 and x =
                    // (349-322)/2 = 13. When the products are equal, neither branch runs.
                    if (this.Panel.Width * 3 > this.Panel.Height * 4)
                    {
                        this.Panel.Width = (int)(this.Panel.Height * 4 / 3.0);
                        this.Panel.Location = new Point((this.Width - this.Panel.Width) / 2, 0);
                    }
                    else if (this.Panel.Width * 3 < this.Panel.Height * 4)
                    {
                        iTempHeight = this.Panel.Height;
                        this.Panel.Height = (int)(this.Panel.Width * 3 / 4.0);
                        this.Panel.Location = new Point(0, (iTempHeight - this.Panel.Height) / 2);
                    }

                    break;
                case 2://16:9
                    this.Panel.Dock = DockStyle.None;
                    if (ALTATO.BLL.InitializaClientPara.isDispPrevChFullname == "0")
                        this.Panel.Height = this.Height - plBottom.Height;
                    else
                        this.Panel.Height = this.Height;
                    this.Panel.Width = this.Width;
                    // Same test for 16:9. Example: 349x242 gives 3141 < 3872, so height = 349*9/16
                    // = 196 and y = (242-196)/2 = 23.
                    if (this.Panel.Width * 9 > this.Panel.Height * 16)
                    {
                        this.Panel.Width = (int)(this.Panel.Height * 16 / 9.0);
                        this.Panel.Location = new Point((this.Width - this.Panel.Width) / 2, 0);
                    }
                    else if (this.Panel.Width * 9 < this.Panel.Height * 16)
                    {
                        iTempHeight = this.Panel.Height;
                        this.Panel.Height = (int)(this.Panel.Width * 9 / 16.0);
                        this.Panel.Location = new Point(0, (iTempHeight - this.Panel.Height) / 2);
                    }

                    break;
                default:
                    this.Panel.Dock = DockStyle.Fill;
                    break;
            }
            // The overlays follow Panel's new size. The buttons sit at fixed offsets from
            // plBottom's right edge: with width 349, capture is at 305, PTZ at 282, voice at 258
            // and playback at 232.
            this.LabStatus.Location = new Point((this.Panel.Width - this.LabStatus.Width) / 2, this.Panel.Height / 2);
            this.Alert.Location = new Point(this.Panel.Width - 16, 0);
            Record.Location = new Point(this.Panel.Width - 20, this.Panel.Height - 16);
            this.ImgBtnCapture.Location = new Point(plBottom.Width - 44, this.ImgBtnCapture.Location.Y);
            this.btnSwitchPTZ.Location = new Point(plBottom.Width - 67, this.btnSwitchPTZ.Location.Y);

            this.btnVoice.Location = new Point(plBottom.Width - 91, this.btnVoice.Location.Y);
            this.btnPlayback.Location = new Point(plBottom.Width - 117, this.btnPlayback.Location.Y);
        }

        /// <summary>
        /// Runs the layout first, then puts Alert at Panel.Width-20 instead of -16, until the next
        /// resize. Panel takes the control's Name.
        /// </summary>
        private void UcPreviewCtl_Load(object sender, EventArgs e)
        {
            this.HandleDockAttribute();
            this.Alert.Location = new Point(this.Panel.Width - 20, 0);
            Record.Location = new Point(this.Panel.Width - 20, this.Panel.Height - 16);
 
            this.BackColor = Color.FromArgb(32, 32, 32);
            this.Panel.Name = this.Name;
            if (InitializaClientPara.isDispPrevChFullname=="1")
                this.plBottom.Visible = false;
        }
        private void Panel_SizeChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Raised with this control's Name through SetFocus.
        /// </summary>
        public event UcClickEventHander UcOnClickedEvent;
        protected virtual void OnPanelClicked(PreviewArgs e)
        {

            // Each raiser checks for null, because invoking an event with no subscribers throws.
            if (UcOnClickedEvent != null)
            {
                UcOnClickedEvent(e);
            }
        }
        public event UcMouseUpHander UcMouseUpEvent;
        protected virtual void OnPanelMouseUp(PrvMouseUpArgs e)
        {

            if (UcMouseUpEvent != null)
            {
                UcMouseUpEvent(e);
            }
        }
        public event UcWheelEventHander UcOnWheelEvent;
        protected virtual void OnPanelWheel(UcMousewheelArgs e)
        {
            if (UcOnWheelEvent != null)
            {
                UcOnWheelEvent(e);
            }

        }
        /// <summary>
        /// The left button sends isRightMenu false. Right, middle and extra buttons all send true.
        /// </summary>
        private void Panel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                SetFocus(false, false, "");
            }
            else
            {
                SetFocus(true, false, "");
            }
        }
        private void UcPreviewCtl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)//包括左键双击
            {
                SetFocus(false, false, "");
            }
            else
            {
                SetFocus(true, false, "");
            }
        }
        private void LabStatus_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)//包括左键双击
            {
                SetFocus(false, false, "");
            }
            else
            {
                SetFocus(true, false, "");
            }
        }

        /// <summary>
        /// Only the left button raises the event here, tagged "Alert". Other buttons raise nothing.
        /// </summary>
        private void Alert_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)//包括左键双击
            {
                SetFocus(false, false, "Alert");
            }
        }

        /// <summary>
        /// Every bottom-bar part sends the tag "plBottom". Clicks on the picture area send an empty
        /// tag, so a listener can tell the two apart.
        /// </summary>
        private void ImgBtnAudio_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)//包括左键双击
            {
                SetFocus(false, false, "plBottom");
            }
            else
            {
                SetFocus(true, false, "plBottom");
            }
        }
        private void ImgBtnCapture_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                SetFocus(false, false, "plBottom");
            }
            else
            {
                SetFocus(true, false, "plBottom");
            }
        }
        private void plBottom_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                SetFocus(false, false, "plBottom");
            }
            else
            {
                SetFocus(true, false, "plBottom");
            }
        }
        private void btnSwitchPTZ_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                SetFocus(false, false, "plBottom");
            }
            else
            {
                SetFocus(true, false, "plBottom");
            }
        }
        private void btnVoice_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                SetFocus(false, false, "plBottom");
            }
            else
            {
                SetFocus(true, false, "plBottom");
            }
        }
        private void btnPlayback_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                SetFocus(false, false, "plBottom");
            }
            else
            {
                SetFocus(true, false, "plBottom");
            }
        }
        /// <summary>
        /// Moves no keyboard focus. It only packs the flags with this control's Name and raises
        /// UcOnClickedEvent.
        /// </summary>
        private void SetFocus(bool isRightMenu, bool isDoubleClick, string strAlertName)
        {
            PreviewArgs prv = new PreviewArgs(this.Name, isRightMenu, isDoubleClick, strAlertName);
            OnPanelClicked(prv);
        }

        /// <summary>
        /// MouseDown fires before a double-click, so a listener first gets a single-click event and
        /// then this one with isDoubleClick true.
        /// </summary>
        private void Panel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SetFocus(false, true, "");
        }

        private void LabStatus_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SetFocus(false, true, "");
        }

        private void UcPreviewCtl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SetFocus(false, true, "");
        }
        /// <summary>
        /// 初始化窗口
        /// </summary>
        public void InitiaUc()
        {
            // Clears the status image and hides the label. Layout and cycle state are left as they
            // are.
            this.LabStatus.Image = null;
            this.LabStatus.Visible = false;
        }

        /// <summary>
        /// Delta and the cursor position, in Panel coordinates, go to the listener along with the
        /// Name.
        /// </summary>
        private void Panel_MouseWheel(object sender, MouseEventArgs e)
        {
            UcMousewheelArgs mw = new UcMousewheelArgs(this.Name, e.Delta, e.X, e.Y);
            OnPanelWheel(mw);
        }

        /// <summary>
        /// Mouse-up on Panel and on each bottom-bar button raises the same event with only the
        /// Name, so a listener can't tell which part was released.
        /// </summary>
        private void Panel_MouseUp(object sender, MouseEventArgs e)
        {
            PrvMouseUpArgs mw = new PrvMouseUpArgs(this.Name);
            OnPanelMouseUp(mw);
        }

        private void btnPlayback_MouseUp(object sender, MouseEventArgs e)
        {
            PrvMouseUpArgs mw = new PrvMouseUpArgs(this.Name);
            OnPanelMouseUp(mw);
        }

        private void btnVoice_MouseUp(object sender, MouseEventArgs e)
        {
            PrvMouseUpArgs mw = new PrvMouseUpArgs(this.Name);
            OnPanelMouseUp(mw);
        }

        private void ImgBtnCapture_MouseUp(object sender, MouseEventArgs e)
        {
            PrvMouseUpArgs mw = new PrvMouseUpArgs(this.Name);
            OnPanelMouseUp(mw);
        }

        private void btnSwitchPTZ_MouseUp(object sender, MouseEventArgs e)
        {
            PrvMouseUpArgs mw = new PrvMouseUpArgs(this.Name);
            OnPanelMouseUp(mw);
        }

        private void ImgBtnAudio_MouseUp(object sender, MouseEventArgs e)
        {
            PrvMouseUpArgs mw = new PrvMouseUpArgs(this.Name);
            OnPanelMouseUp(mw);
        }

        /// <summary>
        /// Moves one step forward in the cycle. It stops the current preview, clears zoom, restores
        /// the old node, moves the index, sets the next interval, starts the new preview, and then
        /// updates the label, the new node and Tag.
        /// </summary>
        public void timerPriv_Tick(object sender, EventArgs e)
        {
            HandlePreviewPanel.StopPreview(PlayListItems, Panel);
            // Clears this control's zoom fields and those reached through PreviewFrm, only when
            // PreviewFrm reports a nonzero scale count.
            if (PreviewFrm.iScaleCount != 0)
            {
                x1 = 0;
                x2 = 0;
                y1 = 0;
                y2 = 0;
                iScaleCount = 0;
                PreviewFrm.x1 = 0;
                PreviewFrm.x2 = 0;
                PreviewFrm.y1 = 0;
                PreviewFrm.y2 = 0;
                PreviewFrm.iScaleCount = 0;
                PreviewFrm.X1 = 0;
                PreviewFrm.X2 = 0;
                PreviewFrm.Y1 = 0;
                PreviewFrm.Y2 = 0;

            }
            #region change node color
            // A checked old node is unchecked. Otherwise its icon is reset: 34 becomes 33, and any
            // other index becomes 17.
            TreeNode oldNode = ((CyclePrivItem)CycleGroupList[iCurCycIndex]).curNode;
            if (oldNode.Checked)
            {
                oldNode.Checked = false;
            }
            else
            {
                if (oldNode.ImageIndex != 34)
                {
                    oldNode.ImageIndex = 17;
                    oldNode.SelectedImageIndex = 17;
                }
                else
                {
                    oldNode.ImageIndex = 33;
                    oldNode.SelectedImageIndex = 33;
                }
            }
            #endregion

            // Wraps to the start. With Count 3 and index 2, the index becomes 3, equals Count, and
            // resets to 0.
            iCurCycIndex = iCurCycIndex + 1;
            if (iCurCycIndex == CycleGroupList.Count)
                iCurCycIndex = 0;
            // CycTime is in seconds: 15 gives 15000 ms. A CycTime of zero or less would set an
            // Interval that WinForms Timer rejects.
            this.timerPriv.Interval = ((CyclePrivItem)CycleGroupList[iCurCycIndex]).CycTime * 1000;
            // With auto stream on, the sixth argument is false for a single panel and true
            // otherwise, and AutoStreamMode "1" adds a trailing true. With auto stream off, the
            // item's own isSubStream decides.
            if (InitializaClientPara.IsAutoStream)
            {
                if (InitializaClientPara.AutoStreamMode == "1")
                {
                    if (InitializaClientPara.iPanelCount == 1)
                    {
                        HandlePreviewPanel.Altato_Preview(PlayListItems, Panel, ((CyclePrivItem)CycleGroupList[iCurCycIndex]).Oid, PlayStatus.轮询分组, 0, false, true);
                    }
                    else
                        HandlePreviewPanel.Altato_Preview(PlayListItems, Panel, ((CyclePrivItem)CycleGroupList[iCurCycIndex]).Oid, PlayStatus.轮询分组, 0, true, true);
                }
                else
                {
                    if (InitializaClientPara.iPanelCount == 1)
                        HandlePreviewPanel.Altato_Preview(PlayListItems, Panel, ((CyclePrivItem)CycleGroupList[iCurCycIndex]).Oid, PlayStatus.轮询分组, 0, false);
                    else
                        HandlePreviewPanel.Altato_Preview(PlayListItems, Panel, ((CyclePrivItem)CycleGroupList[iCurCycIndex]).Oid, PlayStatus.轮询分组, 0, true);
                }
            }
            else
                HandlePreviewPanel.Altato_Preview(PlayListItems, Panel, ((CyclePrivItem)CycleGroupList[iCurCycIndex]).Oid, PlayStatus.轮询分组, 0, ((CyclePrivItem)CycleGroupList[iCurCycIndex]).isSubStream);
            // The label shows the device name looked up from the new item's Oid.
            this.lblChName.Text = ALTATO.BLL.InitializaClientData.GetDevNameByChOid(((CyclePrivItem)CycleGroupList[iCurCycIndex]).Oid);

            #region change node color
            // New node: indexes 25, 30, 31 and 32 are checked instead of recoloured. Otherwise 33
            // becomes 34, and any other index becomes 25.
            TreeNode newNode = ((CyclePrivItem)CycleGroupList[iCurCycIndex]).curNode;
            if (newNode.ImageIndex == 25||newNode.ImageIndex == 30 || newNode.ImageIndex == 31
                || newNode.ImageIndex == 32)
                newNode.Checked = true;
            else
            {
                if (newNode.ImageIndex != 33)
                {
                    newNode.ImageIndex = 25;
                    newNode.SelectedImageIndex = 25;
                }
                else
                {
                    newNode.ImageIndex = 34;
                    newNode.SelectedImageIndex = 34;
                }
            }
            #endregion
            // Tag takes the new item's tsTag, replacing the previous item's.
            this.Tag = ((CyclePrivItem)CycleGroupList[iCurCycIndex]).tsTag;

        }
        /// <summary>
        /// The same step as timerPriv_Tick but backward. It is not wired to the timer and runs only
        /// when called directly.
        /// </summary>
        public void timerPriv_TickBack()
        {
            HandlePreviewPanel.StopPreview(PlayListItems, Panel);
            if (PreviewFrm.iScaleCount != 0)
            {
                x1 = 0;
                x2 = 0;
                y1 = 0;
                y2 = 0;
                iScaleCount = 0;
                PreviewFrm.x1 = 0;
                PreviewFrm.x2 = 0;
                PreviewFrm.y1 = 0;
                PreviewFrm.y2 = 0;
                PreviewFrm.iScaleCount = 0;
                PreviewFrm.X1 = 0;
                PreviewFrm.X2 = 0;
                PreviewFrm.Y1 = 0;
                PreviewFrm.Y2 = 0;

            }
            #region change node color
            TreeNode oldNode = ((CyclePrivItem)CycleGroupList[iCurCycIndex]).curNode;
            if (oldNode.Checked)
            {
                oldNode.Checked = false;
            }
            else
            {
                if (oldNode.ImageIndex != 34)
                {
                    oldNode.ImageIndex = 17;
                    oldNode.SelectedImageIndex = 17;
                }
                else
                {
                    oldNode.ImageIndex = 33;
                    oldNode.SelectedImageIndex = 33;
                }
            }
            #endregion

            // Wraps to the end: from index 0 it goes to -1, then to Count-1, so 2 when Count is 3.
            iCurCycIndex = iCurCycIndex - 1;
            if (iCurCycIndex == -1)
                iCurCycIndex = CycleGroupList.Count - 1;
            this.timerPriv.Interval = ((CyclePrivItem)CycleGroupList[iCurCycIndex]).CycTime * 1000;
            if (InitializaClientPara.IsAutoStream)
            {
                if (InitializaClientPara.AutoStreamMode == "1")
                {
                    if (InitializaClientPara.iPanelCount == 1)
                    {
                        HandlePreviewPanel.Altato_Preview(PlayListItems, Panel, ((CyclePrivItem)CycleGroupList[iCurCycIndex]).Oid, PlayStatus.轮询分组, 0, false, true);
                    }
                    else
                        HandlePreviewPanel.Altato_Preview(PlayListItems, Panel, ((CyclePrivItem)CycleGroupList[iCurCycIndex]).Oid, PlayStatus.轮询分组, 0, true, true);
                }
                else
                {
                    if (InitializaClientPara.iPanelCount == 1)
                        HandlePreviewPanel.Altato_Preview(PlayListItems, Panel, ((CyclePrivItem)CycleGroupList[iCurCycIndex]).Oid, PlayStatus.轮询分组, 0, false);
                    else
                        HandlePreviewPanel.Altato_Preview(PlayListItems, Panel, ((CyclePrivItem)CycleGroupList[iCurCycIndex]).Oid, PlayStatus.轮询分组, 0, true);
                }
            }
            else
                HandlePreviewPanel.Altato_Preview(PlayListItems, Panel, ((CyclePrivItem)CycleGroupList[iCurCycIndex]).Oid, PlayStatus.轮询分组, 0, ((CyclePrivItem)CycleGroupList[iCurCycIndex]).isSubStream);
            this.lblChName.Text = ALTATO.BLL.InitializaClientData.GetDevNameByChOid(((CyclePrivItem)CycleGroupList[iCurCycIndex]).Oid);

            #region change node color
            TreeNode newNode = ((CyclePrivItem)CycleGroupList[iCurCycIndex]).curNode;
            if (newNode.ImageIndex == 25 || newNode.ImageIndex == 30 || newNode.ImageIndex == 31
                || newNode.ImageIndex == 32)
                newNode.Checked = true;
            else
            {
                if (newNode.ImageIndex != 33)
                {
                    newNode.ImageIndex = 25;
                    newNode.SelectedImageIndex = 25;
                }
                else
                {
                    newNode.ImageIndex = 34;
                    newNode.SelectedImageIndex = 34;
                }
            }
            #endregion
            this.Tag = ((CyclePrivItem)CycleGroupList[iCurCycIndex]).tsTag;
        }
        /// <summary>
        /// Handler types for the three events. Each receives only the args object, with no sender.
        /// </summary>
        public delegate void UcClickEventHander(PreviewArgs e);
        public delegate void UcMouseUpHander(PrvMouseUpArgs e);
        public delegate void UcWheelEventHander(UcMousewheelArgs e);

        #region 抓拍效果
        /// <summary>
        /// i counts animation steps from 1. It resets to 1 when the frame leaves the panel, so the
        /// next capture starts from full size.
        /// </summary>
        int i = 1, iwidth, iheight;
        int ideltaX = 50;
        int ideltaY;

        /// <summary>
        /// Starts the capture frame. ideltaY keeps the slide at the panel's aspect: width 349 and
        /// height 242 give 242*50/349 = 34, in integer division.
        /// </summary>
        public void setCaptureEffect()
        {
            iwidth = this.Width;
            iheight = this.Panel.Height;
            ideltaY = iheight * ideltaX / iwidth;

            plLeft.Height = iwidth;
            plRight.Height = iheight;
            plTop.Width = iwidth;
            plBot.Width = iheight;

            plLeft.Location = new Point((iwidth - plTop.Width) / 2, (iheight - plLeft.Height) / 2);
            plTop.Location = new Point((iwidth - plTop.Width) / 2, (iheight - plLeft.Height) / 2);
            plRight.Location = new Point(iwidth - 3 + plTop.Width, 0);
            plBot.Location = new Point(0, iheight - 3);

            plLeft.Visible = true;
            plRight.Visible = true;
            plTop.Visible = true;
            plBot.Visible = true;

            timerCapture.Enabled = true;
        }
        /// <summary>
        /// Each 80 ms tick scales the frame by 0.75^i and shifts it by (50*i, ideltaY*i). At i=1 on
        /// 349x242 the frame is 261x181, with its left edge at 44+50 = 94 and its top at 30+34 =
        /// 64.
        /// </summary>
        private void timerCapture_Tick(object sender, EventArgs e)
        {
            plLeft.Height = (int)(iheight * (Math.Pow(0.75, i)));
            plRight.Height = (int)(iheight * (Math.Pow(0.75, i)));
            plTop.Width = (int)(iwidth * (Math.Pow(0.75, i)));
            plBot.Width = (int)(iwidth * (Math.Pow(0.75, i)));
            plLeft.Location = new Point((iwidth - plTop.Width) / 2 + ideltaX * i, (iheight - plLeft.Height) / 2 + ideltaY * i);
            plTop.Location = new Point((iwidth - plTop.Width) / 2 + ideltaX * i, (iheight - plLeft.Height) / 2 + ideltaY * i);
            plRight.Location = new Point((iwidth - plTop.Width) / 2 + plTop.Width + ideltaX * i, (iheight - plLeft.Height) / 2 + ideltaY * i);
            plBot.Location = new Point((iwidth - plTop.Width) / 2 + ideltaX * i, (iheight - plLeft.Height) / 2 + plLeft.Height + ideltaY * i);
            i++;
            // Stops once the left bar passes the right or bottom edge. On 349x242 this happens at
            // i=5, where x = 133+250 = 383, after five ticks.
            if (plLeft.Location.X >= iwidth || plLeft.Location.Y >= iheight)
            {
                timerCapture.Enabled = false;
                plLeft.Visible = false;
                plRight.Visible = false;
                plTop.Visible = false;
                plBot.Visible = false;
                i = 1;
            }
        }
        #endregion

        /// <summary>
        /// Switches the three images and flips isCtrlZoom. Other code reads the flag. This handler
        /// sends no command itself.
        /// </summary>
        private void btnSwitchPTZ_Click(object sender, EventArgs e)
        {
            if (this.isCtrlZoom)
            {
                btnSwitchPTZ.NormalImage = ALTATO.PlatformClient.Properties.Resources.Gun;
                btnSwitchPTZ.HoverImage = ALTATO.PlatformClient.Properties.Resources.Gun;
                btnSwitchPTZ.DownImage = ALTATO.PlatformClient.Properties.Resources.Gun;
                this.isCtrlZoom = false;
            }
            else
            {
                btnSwitchPTZ.NormalImage = ALTATO.PlatformClient.Properties.Resources.Monitor;
                btnSwitchPTZ.HoverImage = ALTATO.PlatformClient.Properties.Resources.Monitor;
                btnSwitchPTZ.DownImage = ALTATO.PlatformClient.Properties.Resources.Monitor;
                isCtrlZoom = true;
            }
        }




    }
}
