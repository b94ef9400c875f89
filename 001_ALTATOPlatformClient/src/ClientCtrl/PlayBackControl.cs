/*
 * Plays recorded video from up to four cameras at once in a 2x2 grid of preview windows, driven by
 * a checked camera tree, a date picker and record place and type lists. A query checks the
 * selected cameras, loads per-camera recording lists into PlayVideo and passes them to the
 * schedule bar. Play then starts a one-second timer that advances the shared day cursor
 * PLaySeconds. In one mode the device streams whole channels and the timer only reads their times;
 * in the other, the timer opens, watches and closes each recorded segment per window. Player state
 * events are queued and drained on the UI thread by a 50 ms timer, while zoom, audio, snapshots,
 * clips and aspect modes act on the selected window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using System.Xml;
using ALTATO.Utility;
using ALTATO.BLL;
using ALTATO.Tools.MyString;
using ALTATO.Tools;
using ALTATO.PlatformClient.Main;
using ALTATO.PlatformClient.UControls;
using ALTATO.Tools.HandleEventArgs;
using ALTATO.PlatformClient.Inhot;
using ALTATO.PlatformClient.Playback;


namespace ALTATO.PlatformClient.ClientCtrl
{
    /// <summary>
    /// Language must run before a query, because it fills the record place and type lists that
    /// checkInput and the query cast, registers the state callback and sets frm. The Load handler
    /// wires the toolbar and builds the grid.
    /// </summary>
    public class PlayBackControl : UserControl
    {
        /// <summary>
        /// Inner panel of the selected window, set on each window click together with optionUc. It
        /// is null until the first click, and the menu handlers do nothing while it is null.
        /// </summary>
        private Panel PlVB;
        /// <summary>
        /// Holds one entry per checked camera, in query order. Entry i always drives window
        /// pvb(i+1) in both playback modes, which is why checkInput caps the camera count at four.
        /// It is set to null at the start of each query.
        /// </summary>
        PlayBack[] PlayVideo; //最多4通道同时播放
        /// <summary>
        /// Counts seconds from the start of the selected day. The timer, the schedule bar, seek and
        /// the stop paths all read or reset it, and 0 is also the result GetMinPlayTime gives when
        /// no later segment exists.
        /// </summary>
        private int PLaySeconds;              //当前播放的所有文件中的秒数，其中一个文件播放完了，则按段播放时，与大文件播放时，所需要的播放时间
        /// <summary>
        /// The selected day, parsed from the picker text. The picker's custom format yyyy-MM-dd
        /// leaves the time at midnight. It is passed to the loaders, the schedule bar and the
        /// download dialog.
        /// </summary>
        DateTime QueryTime;                   //返回查询时间
        /// <summary>
        /// Set only by a query. Together with isAltatoDev and PlaybackGoForward "1" it selects
        /// device-stream mode, and play, tick, seek and stop each test that same three-part
        /// condition.
        /// </summary>
        public DataDefine.ERecordPlace EcRecordPlace; //录像位置
        /// <summary>
        /// Margin in pixels around the maximized window.
        /// </summary>
        int px = 2;
        /// <summary>
        /// The window that holds the selection. When another window is clicked, it receives the
        /// shared zoom values back. Null until the first click.
        /// </summary>
        UcPreviewCtl optionUc;
        /// <summary>
        /// Oids of the checked cameras whose status is normal. checkInput refills it on each query,
        /// and it is passed to the loaders.
        /// </summary>
        ArrayList List = new ArrayList();
        bool _isHidenLeft;
        /// <summary>
        /// Screen mouse position taken at the last window click. Panel_MouseMove measures each drag
        /// from this point, not from the previous move.
        /// </summary>
        private int ucX, ucY;
        /// <summary>
        /// A value of -1 means no order has been chosen. It is passed by ref into the audio and
        /// file open calls, which may change it, and it is reset to -1 on seek and stop.
        /// </summary>
        int PlayBackAudioOrder = -1; //播放重叠的文件，音频时，指定文件播放的顺序(0-4,与4个画面一致)
        /// <summary>
        /// Set by GetNodeValue from the parent of the last matching camera. It decides whether the
        /// fisheye adjustment menu item is shown.
        /// </summary>
        bool isInhot = false;
        /// <summary>
        /// Set the same way as isInhot. When it is true and the query used device storage with
        /// PlaybackGoForward "1", playback runs in device-stream mode. The first-frame handler also
        /// skips its extra 150 ms wait when it is true.
        /// </summary>
        public bool isAltatoDev = false;
        /// <summary>
        /// A value of -1 means no window with a player is selected. Wheel zoom and the capture
        /// button do nothing then, and the audio button ignores any negative id.
        /// </summary>
        int curPlaybackId = -1;    //当前操作的ID
        /// <summary>
        /// Nine speed labels under tbSpeed, at index s = value + 4 for slider values -4 to 4.
        /// </summary>
        Label[] labScale = new Label[9];
        /// <summary>
        /// Read from config.ini at start and written back by the aspect menu items. It is the value
        /// given to each window's Ratio at start.
        /// </summary>
        int iPlayBackPanelRatio = 0; //0.填充  1.4:3 2.16:9
        /// <summary>
        /// True while one window fills PanelBack after a double click. AdjustPanelBackSize then
        /// sizes only optionUc.
        /// </summary>
        bool isMax = false;
        /// <summary>
        /// Set on a window click and cleared on mouse up. Panel_MouseMove pans only while it is
        /// true.
        /// </summary>
        bool IsUcMouseDown = false;
        /// <summary>
        /// HandleCBPlaybackState fills this queue and timer1_Tick drains it. Enqueue and Dequeue
        /// both take the lock on SyncRoot.
        /// </summary>
        Queue PlaybStateQueue;
        /// <summary>
        /// The picker's Value at query time. In device-stream mode it is the day base for
        /// converting between UTC seconds and PLaySeconds.
        /// </summary>
        DateTime datetimeSch; //调度时间条
        /// <summary>
        /// Kept in a static field so the delegate handed to Altato_RegisterPlayBackStateCB stays
        /// referenced after Language returns.
        /// </summary>
        private static PlayBackStateCallback callbackPlaybackState;  //回调变量

        //***********蚂蚁平台用****************************
        public int[] playbackId;  //回放返回的一串ID
        /// <summary>
        /// Number of streams started by the last Altato_StartFileEx call. Loops over the per-stream
        /// arrays below run up to this count.
        /// </summary>
        public uint iPlaybCount;  //回放个数
        /// <summary>
        /// Each stream starts at -1, which can never equal an unsigned device time. The first
        /// reading therefore always counts as a change.
        /// </summary>
        int[] iCurPlayTimeUTCBack; //当前播放了多少秒(UTC)
        /// <summary>
        /// Set once a stalled stream's panel has been repainted. It is cleared when that stream's
        /// time moves, and on seek and stop.
        /// </summary>
        bool[] isAltatoPlaybOneFileEnd; //一个文件是否结束
        /// <summary>
        /// Counts consecutive ticks in which a stream's time stayed the same. It is reset on seek
        /// and stop.
        /// </summary>
        int[] iRefreshCount; //是否达到一定时间还未更新

        /// <summary>
        /// One player state event taken from the callback: the port number, the window it belongs
        /// to and the state code. It is queued for the UI thread.
        /// </summary>
        public struct PreVState
        {
            public int iPlaybId;
            public UcPreviewCtl uc;
            public int iState;           //回放的状态
        }
        //*********************Copy*******************
        tagRECT sctRECT = new tagRECT();
        /// <summary>
        /// The committed zoom rectangle of the selected window in panel pixels: left, top, right
        /// and bottom. When x1 and x2 are both 0, no zoom is active, and the wheel and drag
        /// handlers test for this.
        /// </summary>
        double x1, y1, x2, y2;           //原始坐标
        int iScaleCount;                 //放大次数(0的时候为原始图象)
        /// <summary>
        /// The working rectangle during a drag. Panel_MouseUp copies it into x1..y2, and the other
        /// paths keep it equal to them.
        /// </summary>
        double X1, Y1, X2, Y2;           //截图坐标
        /// <summary>
        /// The last accepted drag offsets. They are reused for an axis whose new offset would push
        /// the rectangle out of the panel.
        /// </summary>
        double CriticalDeltaX, CriticalDeltaY;  //移动的临界值
        /// <summary>
        /// True when any checked camera sits under an AWDVR or AWDVR8 parent. With device storage,
        /// this limits a query to one camera.
        /// </summary>
        bool isAWDVR = false;
        /// <summary>
        /// Result of the last query. It gates play and download.
        /// </summary>
        bool isHaveVideo = false;
        public bool isSleep = false;
        /// <summary>
        /// Recomputed on every speed change. Slider values above 0 give value × 400 (for example, 2
        /// gives 800), and values of 0 and below give 100.
        /// </summary>
        public int ExSpeed = 100;  //超出当前时间的这段时间，多少秒没有播放，则跳至正确时间
        /// <summary>
        /// Main form whose device events this control handles. Language sets it, and the dispose
        /// handler needs it again.
        /// </summary>
        Mainfrm frm = null;
        /// <summary>
        /// Hides the four windows until the Load handler has laid them out. The handler wiring
        /// happens in that Load handler.
        /// </summary>
        public PlayBackControl()
        {
            InitializeComponent();
            pvb1.Visible = false;
            pvb2.Visible = false;
            pvb3.Visible = false;
            pvb4.Visible = false;
            this.Load += new System.EventHandler(PlayBackControl_Load);
        }

        /// <summary>
        /// Attaches the toolbar, menu, slider and dispose handlers. It is called once from the Load
        /// handler; each extra call would attach every handler again.
        /// </summary>
        public void LoadEvent()
        {
            Tree tr = new Tree();
            // Check changes in the tree are handled by a separate Tree object, not by this
            // control.
            tvFront.AfterCheck += new TreeViewEventHandler(tr.treeViewArea_AfterCheck);
            btnQuery.Click += new EventHandler(btnQuery_Click);
            btnPlay.Click += new EventHandler(btnPlay_Click);
            btnBackSnap.Click += new EventHandler(btnBackSnap_Click);
            btnDownLoad.Click += new EventHandler(btnDownLoad_Click);
            btnEditVideo.Click += new EventHandler(btnEditVideo_Click);
            btnFilesMng.Click += new EventHandler(btnFilesMng_Click);
            btnStop.Click += new EventHandler(btnStop_Click);
            timerPlayBack.Tick += new EventHandler(timerPlayBack_Tick);
            TsmiIncreaseContrast.Click += new EventHandler(TsmiIncreaseContrast_Click);
            TsmiReduceContrast.Click += new EventHandler(TsmiReduceContrast_Click);
            TsmiIncreaseBright.Click += new EventHandler(TsmiIncreaseBright_Click);
            TsmiReduceBright.Click += new EventHandler(TsmiReduceBright_Click);
            TsmiOpenAudio.Click += new EventHandler(TsmiOpenAudio_Click);
            TsmiAdjustOpen.Click += new EventHandler(TsmiAdjustOpen_Click);
            TsmiFourThree.Click += new EventHandler(TsmiFourThree_Click);
            TsmiSixteenNine.Click += new EventHandler(TsmiSixteenNine_Click);
            TsmiFill.Click += new EventHandler(TsmiFill_Click);
            cbbERecordPlace.SelectedIndexChanged += new EventHandler(cbbERecordPlace_SelectedIndexChanged);
            ImgBtnLefShow.Click += new EventHandler(ImgBtnLefShow_Click);
            tbSpeed.ValueChanged += new EventHandler(tbSpeed_ValueChanged);
            this.Disposed += new EventHandler(PlayBackControl_Disposed);
        }
        /// <!--载入服务器端使用 -->
        public void LoadPlayBackListInfo()
        {
            // Runs in this order: fill the camera tree, lay out the grid, register the windows and
            // their handlers, then disable the toolbar until a query finds video.
            this.tvFront.ImageList = InitializaClientPara.Img;
            HandlePlaybackXml.XmltoPreViewList(this.tvFront);
            AdjustPanelBackSize();
            InitailBackTag();
            LoadBTStatus(false);
        }
        /// <!--调整回放界面大小-->
        public void AdjustPanelBackSize()
        {
            // Hides the border first. At the end it is redrawn only if a selected panel exists and
            // is visible.
            plBorder.Visible = false;
            plBorder.BackColor = Color.White;
            int width = this.PanelBack.Size.Width;
            int height = this.PanelBack.Size.Height;

            // Splits PanelBack into four cells with a 2 px margin and gap, and gives the odd pixel
            // of width or height to the right and bottom cells. For a 1023 x 376 panel, (1023-8)/2
            // = 507 remainder 1, so pvb1 and pvb3 are 507 wide and pvb2 and pvb4 are 508 wide at x
            // = 511. In height, (376-8)/2 = 184 with no remainder.
            int wPanel = (width - 8) / 2, wTemp = (width - 8) % 2;
            int hPanel = (height - 8) / 2, hTemp = (height - 8) % 2;

            if (isMax)
            {
                // When maximized, only the selected window is resized; the others stay hidden from
                // Uc_DoubleClick. A 1022 x 376 panel gives a 1016 x 370 window at (2, 2).
                optionUc.Size = new Size(width - 6, height - 6);
                optionUc.Location = new Point(px, px);
                optionUc.Visible = true;
            }
            else
            {
                pvb1.Size = new Size(wPanel, hPanel);
                pvb1.Location = new Point(2, 2);
                pvb1.Visible = true;

                pvb2.Size = new Size(wPanel + wTemp, hPanel);
                pvb2.Location = new Point(wPanel + 4, 2);
                pvb2.Visible = true;

                pvb3.Size = new Size(wPanel, hPanel + hTemp);
                pvb3.Location = new Point(2, hPanel + 4);
                pvb3.Visible = true;

                pvb4.Size = new Size(wPanel + wTemp, hPanel + hTemp);
                pvb4.Location = new Point(wPanel + 4, hPanel + 4);
                pvb4.Visible = true;
            }

            // Re-frames the selected window after a resize, because the border panel was hidden
            // above.
            if (PlVB != null && PlVB.Visible)
            {
                ChangeUcBorder(plBorder, optionUc);
            }
        }
        /// <!--初始化控件TAG属性值-->
        private void InitailBackTag()
        {
            // Reads the saved aspect mode. An empty value keeps 0 (fill), while a non-numeric one
            // makes int.Parse throw.
            string iniFilePath = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
            IniFiles Ini = new IniFiles(iniFilePath);
            string b = Ini.IniReadvalue("SettingDialog", "PlayBackPanelRatio");
            if (b != "") { iPlayBackPanelRatio = int.Parse(b); }
            int iPlayBackItemIndex = 0;
            // Registers one VideoPlayBackItem per window in the order of PanelBack.Controls, which
            // is not pvb1..pvb4. Later code in this control therefore finds items by PvID. Every
            // child except plBorder must be a UcPreviewCtl, or the cast throws.
            foreach (Control u in PanelBack.Controls)
            {
                if (u.Name != "plBorder")
                {
                    VideoPlayBackItem UsePlaybackItem = new VideoPlayBackItem(u.Name, "", false, "", false);
                    InitializaClientPara.PlayBackItem[iPlayBackItemIndex++] = UsePlaybackItem;
                    // Repaints of a window go to pv_Paint, which asks a paused player to redraw
                    // its frame.
                    u.Paint += new PaintEventHandler(pv_Paint);//创建新的绘制事件
                    UcPreviewCtl uc = (UcPreviewCtl)u;
                    uc.Name = u.Name;
                    uc.UcOnClickedEvent += new UcPreviewCtl.UcClickEventHander(uc_UcOnClickedEvent);
                    uc.UcOnWheelEvent += new UcPreviewCtl.UcWheelEventHander(uc_UcOnWheelEvent);
                    // Drag panning is wired on the inner panel, while clicks and wheel come from
                    // the window's own events.
                    uc.Panel.MouseMove += new MouseEventHandler(Panel_MouseMove);
                    uc.Panel.MouseUp += new MouseEventHandler(Panel_MouseUp);
                    uc.ImgBtnCapture.Click += new EventHandler(ImgBtnCapture_Click);
                    uc.ImgBtnAudio.Click += new EventHandler(ImgBtnAudio_Click);
                    uc.Ratio = iPlayBackPanelRatio;
                    uc.HandleDockAttribute();
                    // The buttons used by live preview are hidden during playback.
                    uc.btnPlayback.Visible = false;
                    uc.btnSwitchPTZ.Visible = false;
                    uc.btnVoice.Visible = false;
                }
            }
            // Clicking a time on the schedule bar seeks through Ruler_TimePointClicked.
            this.ScheduleBarVideo.TimePointClicked += new ALTATO.PlatformClient.UControls.ScheduleBar.TimePointClickEventHander(Ruler_TimePointClicked);
            ImgBtnLefShow.Location = new Point(0, PlleftShow.Height / 2 - 15);
            // Places the speed slider 180 px left of the grid's center, shifted 20 px further
            // right on a 1024-wide primary screen.
            tbSpeed.Location = new Point((PanelBack.Width / 2) - 180, tbSpeed.Location.Y);
            if (Screen.PrimaryScreen.Bounds.Width == 1024) tbSpeed.Location = new Point(tbSpeed.Location.X + 20, tbSpeed.Location.Y);

            int x = tbSpeed.Location.X - 17;
            int y = tbSpeed.Location.Y + tbSpeed.Height;

            // Builds the labels 1/16x to 16x. For i = -3, s = 1 and d = 2^3 = "8", so the text is
            // "1/8x"; for i = 0 the text is "1x". Each label sits 45 px right of the previous one,
            // starting 17 px left of the slider.
            for (int i = -4; i <= 4; i++)
            {
                int s = i + 4;
                labScale[s] = new Label();
                    labScale[s].BackColor = Color.Transparent;
                    labScale[s].ForeColor = Color.FromArgb(75, 75, 75);
                labScale[s].TextAlign = ContentAlignment.MiddleCenter;
                string d = Math.Pow(2, Math.Abs(i)).ToString();
                if (i < 0) labScale[s].Text = "1/" + d + "x"; else labScale[s].Text = d + "x";
                labScale[s].Width = 35;
                labScale[s].Height = 12;
                labScale[s].Location = new Point(x + s * 45, y);
                panel3.Controls.Add(labScale[s]);
            }
        }
        /// <!--初始化-->
        private void PlayBackControl_Load(object sender, EventArgs e)
        {
            // Wires the handlers, then builds the tree and grid, then shows the windows. The state
            // queue is created and timer1 started here, so events queued by the callback are
            // processed from this point on.
            LoadEvent();
            LoadPlayBackListInfo();
            pvb1.Visible = true;
            pvb2.Visible = true;
            pvb3.Visible = true;
            pvb4.Visible = true;

            PlaybStateQueue = new Queue();
            timer1.Start();

            // The per-stream arrays for device-stream mode are sized for four windows.
            // Altato_StartFileEx writes the stream ids into playbackId, and the time backups start
            // at -1.
            playbackId = new int[4];  //回放Id，可以一次开4个，因此最多有4个
            iCurPlayTimeUTCBack = new int[] { -1, -1, -1, -1 }; //当前播放了多少秒(UTC)
            isAltatoPlaybOneFileEnd = new bool[4];
            iRefreshCount = new int[4];
        }

        /// <!--多语言支持范围-->
        public void Language()
        {
            // Loads every visible text from the language file. It then fills the record type and
            // place lists, registers the state callback and subscribes to the main form's device
            // events.
            this.imageButton1.Text = Eng.Ini.IniReadvalue("PlayBackControl", "imageButton1");
            this.label1.Text = Eng.Ini.IniReadvalue("PlayBackControl", "label1");
            this.label14.Text = Eng.Ini.IniReadvalue("PlayBackControl", "label14");
            this.btnQuery.Text = Eng.Ini.IniReadvalue("PlayBackControl", "btnQuery");
            this.toolTip1.SetToolTip(this.btnPlay, Eng.Ini.IniReadvalue("PlayBackControl", "btnPlay"));
            this.toolTip1.SetToolTip(this.btnStop, Eng.Ini.IniReadvalue("PlayBackControl", "btnStop"));
            this.toolTip1.SetToolTip(this.btnEditVideo, Eng.Ini.IniReadvalue("PlayBackControl", "btnEditVideo"));
            this.toolTip1.SetToolTip(this.btnDownLoad, Eng.Ini.IniReadvalue("PlayBackControl", "btnDownLoad"));
            this.toolTip1.SetToolTip(this.btnFilesMng, Eng.Ini.IniReadvalue("PlayBackControl", "btnFilesMng"));
            this.toolTip1.SetToolTip(this.btnBackSnap, Eng.Ini.IniReadvalue("PreviewFrm", "TsmiPicture"));//Capture
            this.TsmiIncreaseContrast.Text = Eng.Ini.IniReadvalue("PlayBackControl", "TsmiIncreaseContrast");
            this.TsmiReduceContrast.Text = Eng.Ini.IniReadvalue("PlayBackControl", "TsmiReduceContrast");
            this.TsmiIncreaseBright.Text = Eng.Ini.IniReadvalue("PlayBackControl", "TsmiIncreaseBright");
            this.TsmiReduceBright.Text = Eng.Ini.IniReadvalue("PlayBackControl", "TsmiReduceBright");
            this.TsmiOpenAudio.Text = Eng.Ini.IniReadvalue("PlayBackControl", "TsmiOpenAudio");
            this.TsmiDockStandard.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiDockStandard");
            this.TsmiFill.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiFill");
            this.TsmiFullScreen.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiFullScreen");
            HandlePlaybackXml.InitiaAllRecordTypeComboBox(cbbRecordType);
            HandlePlaybackXml.InitiaERecordPlaceComboBox(cbbERecordPlace);
            // Stored in the static field before registration so the delegate stays referenced.
            callbackPlaybackState = new PlayBackStateCallback(this.HandleCBPlaybackState);
            HandlePlayBackPanel.Altato_RegisterPlayBackStateCB(callbackPlaybackState);
            // InitializaClientPara.MsgFrm must be a Mainfrm or the cast throws.
            // PlayBackControl_Disposed removes this subscription.
            frm = (Mainfrm)InitializaClientPara.MsgFrm;
            frm.MessageSendHandleClick += new ALTATO.PlatformClient.Main.Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
        }
        private void HandleCBPlaybackState(int nPort, IntPtr handle, int nState)
        {
            // Runs on whatever thread the player calls back on, so it only looks up the window and
            // queues the event; all UI work happens in timer1_Tick. Events whose handle belongs to
            // no managed control, or whose control name matches no window, are dropped.
            // Control.FromHandle returns null, ctl.Name then throws, and the catch swallows the
            // exception.
            try
            {
                Control ctl = Control.FromHandle(handle);
                UcPreviewCtl uc = ReserchUcByOrder(ctl.Name);
                if (uc != null)
                {
                    PreVState s;
                    s.iPlaybId = nPort;
                    s.uc = uc;
                    s.iState = nState;
                    // Locked because the UI timer may be dequeuing at the same time.
                    lock (PlaybStateQueue.SyncRoot)
                    {
                        PlaybStateQueue.Enqueue(s);
                    }
                }
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Drains every queued event on each 50 ms tick. The lock is held only for each
            // dequeue, so the callback can keep adding events while one is handled.
            while (PlaybStateQueue.Count > 0)
            {
                PreVState s;
                lock (PlaybStateQueue.SyncRoot)
                {
                    s = (PreVState)PlaybStateQueue.Dequeue();
                }
                UcPreviewCtl uc = s.uc;
                if (uc == null)
                {
                    continue;
                }
                switch (s.iState)
                {
                    // End-of-play events are taken off the queue and ignored here.
                    case ((int)AltatoPlaybackState.ALTATO_PB_PLAY_END):
                        {
                            break;
                        }
                    // On the first frame of a newly opened player, the window's audio and the
                    // chosen speed are applied again to that player id. Each Thread.Sleep here
                    // blocks the UI thread for its duration.
                    case ((int)AltatoPlaybackState.ALTATO_PB_FIRST_FRAME):
                        {
                            if (uc.isAudio)
                            {
                                System.Threading.Thread.Sleep(100);
                                Altato_Client_Para.Altato_OpenAudio(InitializaClientPara.IntpLogin, s.iPlaybId);
                            }
                            // Slider value 0 is normal speed, so nothing is sent. Any other value
                            // is applied, with one retry after 100 ms if the first call returns
                            // nonzero.
                            if (tbSpeed.Value != 0)
                            {
                                // Device streams skip the 150 ms wait; other playback waits before
                                // setting the speed.
                                if (!isAltatoDev) //PPS
                                    System.Threading.Thread.Sleep(150);

                                int iRet;
                                iRet = Altato_Client_Para.Altato_SetSpeed(InitializaClientPara.IntpLogin, s.iPlaybId, tbSpeed.Value);
                                if (iRet != 0) //第一次设置速度不成功时，再设置一次:某个视频设置的过快，从而导致无法正确设置速度
                                {
                                    System.Threading.Thread.Sleep(100);
                                    Altato_Client_Para.Altato_SetSpeed(InitializaClientPara.IntpLogin, s.iPlaybId, tbSpeed.Value);
                                }
                            }
                            break;
                        }
                    case (2): //显示渲染失败
                        {
                            break;
                        }
                    case (-1): //显卡版本不足,可以继续播放
                        {
                            break;
                        }
                }
            }
        }
        //获取节点值
        private void GetNodeValue(TreeNodeCollection tc)
        {
            // Walks the whole tree and collects the oid of each checked camera whose status is
            // normal. Camera nodes must have a parent. isInhot and isAltatoDev follow the parent of
            // the last match, so with mixed devices the last one wins. isAWDVR stays true once any
            // match sets it.
            foreach (TreeNode dTreeNode in tc)
            {
                TreeStruct tn = (TreeStruct)dTreeNode.Tag;
                // Kind and status are compared as strings that hold the enum values in decimal.
                if (tn.kind == DataDefine.AltatoKindType.AltatoKindCamera.ToString("d") && tn.status == DataDefine.AltatoStatus.AltatoSNormal.ToString("d") && dTreeNode.Checked)
                {
                    TreeNode pTreeNode = dTreeNode.Parent;
                    TreeStruct ptn = (TreeStruct)pTreeNode.Tag;
                    if (ptn.type == DataDefine.AltatoType.Inhot.ToString("d"))
                    {
                        isInhot = true;
                    }
                    else
                    {
                        isInhot = false;
                    }
                    if (ptn.type == DataDefine.AltatoType.AltatoDVR.ToString("d"))
                    {
                        isAltatoDev = true;
                    }
                    else
                    {
                        isAltatoDev = false;
                    }

                    List.Add(tn.oid);
                    TreeStruct ntn = (TreeStruct)dTreeNode.Parent.Tag;
                    if (ntn.type == DataDefine.AltatoType.AWDVR.ToString("d") || ntn.type == DataDefine.AltatoType.AWDVR8.ToString("d"))
                        isAWDVR = true;
                }
                // Recurses into every node, checked or not, so a checked camera under an unchecked
                // parent is still collected.
                GetNodeValue(dTreeNode.Nodes);
            }
        }
        private bool checkInput()
        {
            // Resets the device flags and the oid list before walking the tree, so each query sees
            // only the current checks.
            isAWDVR = false;
            isInhot = false;
            if (List.Count > 0)
                List.Clear();
            TreeNodeCollection tc = this.tvFront.Nodes;
            GetNodeValue(tc);

            // Counts are checked first: more than four cameras, or none, stop the query with a
            // message. Next, the set is rejected when CheckSameDVR returns true. Only then is the
            // storage place checked.
            if (List.Count > 4)
            {
                MessageBox.Show(this, Eng.Ini.IniReadvalue("PlayBackControl", "Show1"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                return false;
            }
            else if (List.Count == 0)
            {
                MessageBox.Show(this, Eng.Ini.IniReadvalue("PlayBackControl", "Show2"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                return false;
            }
            else if (ClassValidator.CheckSameDVR(List))
            {
                MessageBox.Show(this, Eng.Ini.IniReadvalue("PlayBackControl", "Show3"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                return false;
            }
            else
            {
                // Device storage with an AWDVR camera accepts a single camera only. The selected
                // place ID is parsed as the ERecordPlace value, so the place list must have a
                // selection.
                ListItem place = (ListItem)cbbERecordPlace.SelectedItem;
                DataDefine.ERecordPlace p = (DataDefine.ERecordPlace)int.Parse(place.ID);
                if (p == DataDefine.ERecordPlace.ARecordDevice && isAWDVR && List.Count > 1)
                {
                    MessageBox.Show(this, Eng.Ini.IniReadvalue("PlayBackControl", "Show13"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                    return false;
                }
                else
                    return true;
            }
        }
        private bool CheckIsPlay()
        {
            // Tag "on" means idle. Otherwise playback is running or paused, and the user must
            // agree to stop it before a new query; No cancels the query and leaves playback as it
            // is.
            if (this.btnPlay.Tag.ToString() != "on")
            {
                DialogResult psn = MessageBox.Show(Eng.Ini.IniReadvalue("PlayBackControl", "show4"), Eng.Ini.IniReadvalue("Common", "Confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (psn == DialogResult.Yes)
                {
                    // Yes stops every window and clears each window's zoom and the shared zoom. It
                    // also resets the segment handles and the cursor, and restores the idle play
                    // images and tag set in the designer.
                    timerPlayBack.Stop();
                    HandlePlayBackPanel.Altato_StopAllFile(PanelBack);
                    foreach (Control u in PanelBack.Controls)
                    {
                        if (u.Name != "plBorder")
                        {
                            UcPreviewCtl uc = (UcPreviewCtl)u;
                            uc.LabStatus.Visible = false;
                            //缩放设置
                            uc.x1 = 0; uc.x2 = 0; uc.y1 = 0; uc.y2 = 0; uc.iScaleCount = 0;
                        }
                    }
                    this.iScaleCount = 0;
                    x1 = 0; y1 = 0; X1 = 0; Y1 = 0; x2 = 0; y2 = 0; X2 = 0; Y2 = 0;
                    HandlePlaybackXml.InitiaPlayBackHandle(PlayVideo, PLaySeconds);
                    PLaySeconds = 0;
                    ScheduleBarVideo.HandlTimePoint(PLaySeconds);
                    this.btnPlay.DownImage = ALTATO.PlatformClient.Properties.Resources._203;
                    this.btnPlay.HoverImage = ALTATO.PlatformClient.Properties.Resources._205;
                    this.btnPlay.NormalImage = ALTATO.PlatformClient.Properties.Resources._204;
                    this.btnPlay.Tag = "on";
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }
        private bool CheckIsHaveVideo()
        {
            if (!isHaveVideo)
            {
                MessageBox.Show(this, Eng.Ini.IniReadvalue("PlayBackControl", "show5"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                return false;
            }
            else
                return true;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Order matters: check the cameras, stop any running playback, run the query, then
            // test the new result. An empty result also clears the schedule bar.
            if (!checkInput()) return;
            if (!CheckIsPlay()) { return; }
            ExecuQueryPlayBack(sender, e);
            if (!CheckIsHaveVideo()) { ScheduleBarVideo.itme = null; ScheduleBarVideo.ScheduleBar_Resize(sender, e); }
        }
        private void ExecuQueryPlayBack(object sender, System.EventArgs e)
        {
            // Resets the cursor and drops the previous result first, so a place that loads nothing
            // leaves PlayVideo null.
            PLaySeconds = 0;
            PlayVideo = null;//检索时，清空原来的数据
            ScheduleBarVideo.HandlTimePoint(PLaySeconds);
            if (List.Count > 0)
            {
                // datetimeSch keeps the picker's Value unchanged, while QueryTime comes from the
                // text and holds the date only.
                datetimeSch = dtPbSelct.Value;
                QueryTime = Convert.ToDateTime(dtPbSelct.Text);
                // Start and end of the selected day as integers from FormatString, passed to the
                // loaders as strings.
                long StartTimeSec = FormatString.GetStartTimeToInt(QueryTime);
                long EndTimeSec = FormatString.GetEndTimeToInt(QueryTime);
                ListItem type = (ListItem)cbbRecordType.SelectedItem;
                ListItem place = (ListItem)cbbERecordPlace.SelectedItem;
                switch ((DataDefine.ERecordPlace)int.Parse(place.ID))
                {
                    case DataDefine.ERecordPlace.ARecordServer:
                        {
                            EcRecordPlace = DataDefine.ERecordPlace.ARecordServer;
                            // Server storage first builds a table for the checked cameras from
                            // InitiaNRUTree. With no rows, nothing is loaded and the schedule bar
                            // keeps its old contents.
                            DataTable dtnru = HandlePlaybackXml.InitiaNRUTree(List);//获取NRU信息表
                            if (dtnru.Rows.Count > 0)
                            {
                                QueryTime = Convert.ToDateTime(this.dtPbSelct.Text);
                                PlayVideo = HandlePlaybackXml.LoadServerFileVideo(dtnru, 2, DataDefine.ERecordPlace.ARecordServer.ToString("d"), type.ID, StartTimeSec.ToString(), EndTimeSec.ToString(), QueryTime);
                                ScheduleBarVideo.dtSelected = QueryTime;
                                ScheduleBarVideo.itme = PlayVideo;
                                ScheduleBarVideo.ScheduleBar_Resize(sender, e);
                            }
                            break;
                        }
                    case DataDefine.ERecordPlace.ARecordDevice:
                        {
                            EcRecordPlace = DataDefine.ERecordPlace.ARecordDevice;
                            // Device storage loads directly from the oid list.
                            PlayVideo = HandlePlaybackXml.LoadDeviceFileVideo(List, (int)ALTATO.Utility.DataDefine.ERecordPlace.ARecordDevice, DataDefine.ERecordPlace.ARecordDevice.ToString("d"), type.ID, StartTimeSec.ToString(), EndTimeSec.ToString(), QueryTime);
                            ScheduleBarVideo.dtSelected = QueryTime;
                            ScheduleBarVideo.itme = PlayVideo;
                            ScheduleBarVideo.ScheduleBar_Resize(sender, e);
                            break;
                        }
                }
                // The toolbar buttons are enabled only if the result contains video. The play
                // button returns to its idle images either way.
                this.isHaveVideo = HandlePlaybackXml.isHaveVideo(PlayVideo);
                this.btnPlay.DownImage = ALTATO.PlatformClient.Properties.Resources._203;
                this.btnPlay.HoverImage = ALTATO.PlatformClient.Properties.Resources._205;
                this.btnPlay.NormalImage = ALTATO.PlatformClient.Properties.Resources._204;
                if (isHaveVideo) LoadBTStatus(true); else LoadBTStatus(false);

                //初始化，是否剪辑
                foreach (VideoPlayBackItem UseItem in InitializaClientPara.PlayBackItem)
                {
                    // Clears any clip flag left from an earlier playback on each playback item.
                    VideoPlayBackItem Item = UseItem;
                    Item.IsCutVideo = false;
                }
            }
        }
        private void LoadBTStatus(bool bl)
        {
            // Enables or disables play, stop, clip, download and snapshot together.
            this.btnPlay.Enabled = bl;
            this.btnStop.Enabled = bl;
            this.btnEditVideo.Enabled = bl;
            this.btnDownLoad.Enabled = bl;
            this.btnBackSnap.Enabled = bl;
        }


        #region 播放时间控制
        private void btnPlay_Click(object sender, System.EventArgs e)
        {
            // The Tag names the action the next click takes. "on" is idle and starts playback,
            // "pause" means playing and pauses, and "Resume" means paused and resumes.
            if (this.btnPlay.Tag.ToString() == "on")
            {
                if (isHaveVideo)
                {
                    // Device-stream mode starts all channels in one call. In the other mode
                    // nothing is opened here; the first timer tick opens each window's segment at
                    // the cursor.
                    if (isAltatoDev && EcRecordPlace == DataDefine.ERecordPlace.ARecordDevice && InitializaClientPara.PlaybackGoForward == "1")
                    {
                        int[] iChannel = new int[4];
                        IntPtr[] hwndPos = new IntPtr[4];

                        string startTime = "";
                        if (PlayVideo.Length > 0) startTime = PlayVideo[0].Oid;
                        // Only the first camera's oid gives the device id: the text before its
                        // last backslash. Each channel number is the text after the last '=' in
                        // that camera's oid, so an oid ending in "=3" gives channel 3.
                        string szDevIdno = startTime.Substring(0, startTime.LastIndexOf("\\"));
                        iPlaybCount = (uint)PlayVideo.Length;
                        // Runs the streams from the cursor to the end of the selected day.
                        // FormatString turns PLaySeconds, and 86400, into a millisecond value from
                        // datetimeSch, which is divided by 1000 into UTC seconds.
                        uint startUTCSec = (uint)((FormatString.GetMillisecondsToDataTime(PLaySeconds, datetimeSch)) / 1000);
                        uint endUTCSec = (uint)((FormatString.GetMillisecondsToDataTime(86400, datetimeSch)) / 1000); 
                        // The channel and window arrays hold four entries; checkInput's limit of
                        // four cameras keeps i within them.
                        for (int i = 0; i < PlayVideo.Length; i++)
                        {
                            string oid = PlayVideo[i].Oid;
                            iChannel[i] = int.Parse(oid.Substring(oid.LastIndexOf("=") + 1));
                            hwndPos[i] = ReserchUcByOrder("pvb" + (i+1)).Panel.Handle;
                        }
                        Altato_Client_Para.Altato_StartFileEx(InitializaClientPara.IntpLogin, szDevIdno, iChannel, hwndPos, startUTCSec, endUTCSec, iPlaybCount, playbackId);
                        // Each window's panel Tag gets an item holding its oid and stream id, and
                        // the item is registered, so later lookups by window name find the stream.
                        for (int i = 0; i < PlayVideo.Length; i++)
                        {
                            Panel pl = ReserchUcByOrder("pvb" + (i + 1)).Panel;
                            VideoPlayBackItem item = new VideoPlayBackItem(pl.Name, PlayVideo[i].Oid, true, playbackId[i].ToString(), false);
                            HandlePlayBackPanel.HandlePlayBackListItem(item);
                            pl.Tag = item;
                        }
                    }

                    // The timer runs in both modes. Setting the slider to 0 returns to normal
                    // speed and, when the value changes, resets ExSpeed to 100 through
                    // tbSpeed_ValueChanged.
                    timerPlayBack.Start();
                    this.tbSpeed.Value = 0;
                    toolTip1.SetToolTip(this.btnPlay, Eng.Ini.IniReadvalue("PlayBackControl", "zting"));// "暂停");
                    this.btnPlay.Tag = "pause";
                    this.btnPlay.DownImage = ALTATO.PlatformClient.Properties.Resources._223;
                    this.btnPlay.HoverImage = ALTATO.PlatformClient.Properties.Resources._224;
                    this.btnPlay.NormalImage = ALTATO.PlatformClient.Properties.Resources._225;

                    //录像回放时，继续可用
                    this.btnBackSnap.Enabled = true;
                    //回放中也可做视频剪辑
                    this.btnEditVideo.Enabled = true;
                }
                else { timerPlayBack.Stop(); }
            }
            else if (this.btnPlay.Tag.ToString() == "pause")
            {
                // Pausing stops the timer, so the cursor freezes. The "Resume" tag also makes
                // pv_Paint redraw the frozen frames.
                timerPlayBack.Stop();
                HandlePlayBackPanel.Altato_PauseAll();
                toolTip1.SetToolTip(this.btnPlay, Eng.Ini.IniReadvalue("PlayBackControl", "btnPlay"));
                this.btnPlay.Tag = "Resume";
                this.btnPlay.DownImage = ALTATO.PlatformClient.Properties.Resources._203;
                this.btnPlay.HoverImage = ALTATO.PlatformClient.Properties.Resources._205;
                this.btnPlay.NormalImage = ALTATO.PlatformClient.Properties.Resources._204;

                //暂停时，禁止抓图
                this.btnBackSnap.Enabled = false;
            }
            else if (this.btnPlay.Tag.ToString() == "Resume")
            {
                // Resumes the players before the timer restarts, so the first tick reads running
                // times.
                HandlePlayBackPanel.Altato_Resume();
                timerPlayBack.Start();
                if (isAltatoDev && EcRecordPlace == DataDefine.ERecordPlace.ARecordDevice && InitializaClientPara.PlaybackGoForward == "1") this.tbSpeed.Value = 0;//导致一定能强行调整
                toolTip1.SetToolTip(this.btnPlay, Eng.Ini.IniReadvalue("PlayBackControl", "zting"));
                this.btnPlay.DownImage = ALTATO.PlatformClient.Properties.Resources._223;
                this.btnPlay.HoverImage = ALTATO.PlatformClient.Properties.Resources._224;
                this.btnPlay.NormalImage = ALTATO.PlatformClient.Properties.Resources._225;
                this.btnPlay.Tag = "pause";
            }
        }
        /// <summary>
        /// Runs once a second (Interval 1000) while playing and moves the shared cursor
        /// PLaySeconds, in seconds of the selected day. With device-side file playback (isAltatoDev,
        /// device storage, PlaybackGoForward "1") the device plays whole streams and this only
        /// reads their times. Otherwise each window starts, watches and stops its recorded segments
        /// itself.
        /// </summary>
        private void timerPlayBack_Tick(object sender, System.EventArgs e)
        {
            if (!(isAltatoDev && EcRecordPlace == DataDefine.ERecordPlace.ARecordDevice && InitializaClientPara.PlaybackGoForward == "1")) //暂时只对蚂蚁单按文件播放进行处理,PPS不需要处理
            {
                // Segment mode settles the cursor first. When IsJumpPlayTime reports a jump, the
                // cursor moves to the furthest covered time if any segment covers it, or else to
                // the start of the next segment.
                if (HandlePlaybackXml.IsJumpPlayTime(PlayVideo))//判断时间是否跳变
                {//时间如果没有向后推进则停止
                    if (HandlePlaybackXml.JudgeIsHaveTime(PlayVideo, PLaySeconds))
                    {//判断在当前秒杀是否有视频在播放
                        PLaySeconds = HandlePlaybackXml.GetMaxCheckPlayTime(PlayVideo, PLaySeconds);//取得当前时间
                    }
                    else//否则取得下一段视频
                    {
                        PLaySeconds = HandlePlaybackXml.GetMinPlayTime(PlayVideo, PLaySeconds);
                        if (PLaySeconds == 0)//视频播放完毕
                        {
                            // A result of 0 means nothing is left. It triggers the same reset as
                            // the stop button: close all files, hide the status labels, clear
                            // handles and items, rewind the cursor and restore the idle play
                            // button.
                            timerPlayBack.Stop();
                            HandlePlayBackPanel.Altato_StopAllFile(PanelBack);
                            foreach (Control u in PanelBack.Controls)
                            {
                                if (u.Name != "plBorder")
                                {
                                    UcPreviewCtl uc = (UcPreviewCtl)u;
                                    uc.LabStatus.Visible = false;
                                }
                            }
                            HandlePlaybackXml.InitiaPlayBackHandle(PlayVideo, PLaySeconds);
                            HandlePlaybackXml.InitiaVideoPlayBackItem();
                            PLaySeconds = 0;
                            ScheduleBarVideo.HandlTimePoint(PLaySeconds);
                            toolTip1.SetToolTip(this.btnPlay, Eng.Ini.IniReadvalue("PlayBackControl", "btnPlay"));
                            this.btnPlay.DownImage = ALTATO.PlatformClient.Properties.Resources._203;
                            this.btnPlay.HoverImage = ALTATO.PlatformClient.Properties.Resources._205;
                            this.btnPlay.NormalImage = ALTATO.PlatformClient.Properties.Resources._204;
                            this.btnPlay.Tag = "on";
                            return;
                        }
                    }
                }
                // Time read back from a window's player, counted from where its file was opened,
                // and the player's link state.
                uint CurPlayTime = 0; int linkstate = 0;

                // Number of unchanged one-second readings tolerated near a segment's end before
                // moving on. Normal and fast speeds give 2. Slow speeds give 2 × 2^|value| (for
                // example, -2 gives 8 and -4 gives 32), because at those speeds the player time
                // moves less than once per tick.
                int iRatio;
                if (tbSpeed.Value > 0) iRatio = 2;
                else if (tbSpeed.Value == 0) iRatio = 2;
                else iRatio = Convert.ToInt32(2 * Math.Pow(2, Convert.ToInt32(Math.Abs(tbSpeed.Value))));

                // Camera i is shown in window pvb(i+1). The four cases repeat the same steps for
                // their own window, apart from the differences noted at case 0 and case 1.
                for (int i = 0; i < PlayVideo.Length; i++)
                {
                    switch (i)
                    {
                        // For each segment of this camera: open it when the cursor enters it,
                        // watch it while it plays, and close it once the cursor leaves it.
                        case 0:
                            {
                                if (PlayVideo[i].Item != null)
                                {
                                    for (int j = 0; j < PlayVideo[i].Item.Length; j++)
                                    {
                                        ALTATO.Utility.VideoInfo VideoInf = PlayVideo[i].Item[j];
                                        // True when the cursor lies inside this segment, with both
                                        // bounds included.
                                        if (PLaySeconds >= VideoInf.RecordBegin && PLaySeconds <= VideoInf.RecordEnd)
                                        {
                                            if (!VideoInf.Isplay)
                                            {///未播放则要播放，否则将放几个月的文件。
                                                // Opens the segment at the cursor. For a segment
                                                // from 3600 to 5400 with the cursor at 4000, the
                                                // length passed is 1800 and the offset 400. The
                                                // break below ends this camera's scan for the tick
                                                // whether or not the open succeeded, so a failed
                                                // open is tried again next tick.
                                                string strFile = PlayVideo[i].Nru + VideoInf.PlayName;
                                                string strDeviceIDNO = PlayVideo[i].Oid;
                                                uint startUTCSec = Convert.ToUInt32(VideoInf.RecordEnd - VideoInf.RecordBegin);
                                                uint offsetSec = Convert.ToUInt32(PLaySeconds - VideoInf.RecordBegin);
                                                int speed = Convert.ToInt32(tbSpeed.Value);
                                                if (HandlePlayBackPanel.Altato_PlayFile(pvb1.Panel, strFile, strDeviceIDNO, startUTCSec, offsetSec, speed, ref PlayBackAudioOrder))
                                                {
                                                    PlayVideo[i].PlayHandle = pvb1.Panel.Tag.ToString();
                                                    PlayVideo[i].Sequence = j.ToString();
                                                    PlayVideo[i].Item[j].Isplay = true;
                                                    // JumpPos keeps the offset so that later player
                                                    // times, which count from the open point, can be
                                                    // mapped back to the day.
                                                    PlayVideo[i].Item[j].JumpPos = Convert.ToInt32(offsetSec);
                                                }
                                                break;
                                            }
                                            else
                                            {//已经播了，则继续播
                                                CurPlayTime = 0; linkstate = 0;
                                                // When HandleOffLine returns true it has already
                                                // stopped everything, so the tick only reports the
                                                // problem and exits.
                                                HandlePlayBackPanel.Altato_GetCurTime(pvb1.Panel, ref CurPlayTime, ref linkstate);
                                                if (HandleOffLine(linkstate))
                                                {
                                                    MessageBox.Show(this, Eng.Ini.IniReadvalue("PlayBackControl", "Show6"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                                                    return;
                                                }
                                                // Maps the player time to day seconds: with
                                                // CurPlayTime 10, JumpPos 400 and RecordBegin 3600,
                                                // the window is at 4010. In this case the camera's
                                                // PlaySeconds only grows.
                                                int nowplaytime = (int)CurPlayTime + VideoInf.JumpPos + VideoInf.RecordBegin;
                                                if (nowplaytime > PlayVideo[i].PlaySeconds)
                                                {
                                                    PlayVideo[i].PlaySeconds = nowplaytime;
                                                }
                                                //超过当前时间，退一帧图象
                                                if (Math.Abs(PLaySeconds - nowplaytime) > ExSpeed && iPlaybCount > 1) //蚂蚁单文件播放
                                                {
                                                    uint startUTCSec = Convert.ToUInt32(VideoInf.RecordEnd - VideoInf.RecordBegin);
                                                    uint offsetSec = Convert.ToUInt32(PLaySeconds - VideoInf.RecordBegin);
                                                    // A window more than ExSpeed seconds away from the
                                                    // cursor is closed and marked unplayed, so the next
                                                    // tick reopens it at the cursor. A cursor of 4200
                                                    // against 4010 is 190 apart, over the default of
                                                    // 100. In case 0 this also requires iPlaybCount
                                                    // above 1.
                                                    stopPlayBack(pvb1);
                                                    PlayVideo[i].Item[j].Isplay = false;
                                                    PlayVideo[i].SameSeconds = 0;
                                                }
                                                //判断一秒的时间，控制播放数据的播放时间
                                                if (PlayVideo[i].seconds == CurPlayTime)
                                                {
                                                    // The player time has not moved since the last tick,
                                                    // so the stall count goes up, capped at iRatio.
                                                    if (PlayVideo[i].SameSeconds < iRatio) PlayVideo[i].SameSeconds++;
                                                    //if time is over,need to player a nextfile:if is the last second ,but has yet two seconds,fixed media player two secons
                                                    if (VideoInf.RecordEnd - nowplaytime == 1 || (PlayVideo[i].SameSeconds == iRatio && VideoInf.RecordEnd - nowplaytime <= 10))
                                                    {
                                                        // The segment counts as done when the window is 1
                                                        // second before its end, or has stalled for iRatio
                                                        // ticks within 10 seconds of it. The cursor then
                                                        // jumps past the segment: with RecordEnd 5400 and
                                                        // cursor 5390, adding 1 gives 5391, which is not
                                                        // past the end, so the cursor becomes 5401.
                                                        if (VideoInf.Isplay) stopPlayBack(pvb1);
                                                        PLaySeconds = PLaySeconds + 1;
                                                        if (!(PLaySeconds > VideoInf.RecordEnd))
                                                            PLaySeconds = VideoInf.RecordEnd + 1;
                                                        PlayVideo[i].PlayHandle = "";
                                                        PlayVideo[i].Sequence = "";
                                                        PlayVideo[i].Item[j].Isplay = false;
                                                        PlayVideo[i].SameSeconds = 0;
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    // The time moved, so it is stored and the stall
                                                    // count restarts.
                                                    PlayVideo[i].seconds = CurPlayTime;
                                                    PlayVideo[i].SameSeconds = 0;
                                                }
                                            }
                                        }
                                        else
                                        {///否则，则停止播放
                                            // The cursor is outside this segment, so a file still
                                            // open for it is closed and the window state cleared.
                                            if (VideoInf.Isplay)
                                            {
                                                stopPlayBack(pvb1);
                                                PlayVideo[i].PlayHandle = "";
                                                PlayVideo[i].Sequence = "";
                                                PlayVideo[i].Item[j].Isplay = false;
                                                PlayVideo[i].SameSeconds = 0;
                                            }
                                        }
                                    }
                                }
                                break;
                            }
                        // Same steps as case 0, for window pvb2, except that PlaySeconds is
                        // overwritten each tick and the drift check does not look at iPlaybCount.
                        case 1:
                            {
                                if (PlayVideo[i].Item != null)
                                {
                                    for (int j = 0; j < PlayVideo[i].Item.Length; j++)
                                    {
                                        ALTATO.Utility.VideoInfo VideoInf = PlayVideo[i].Item[j];
                                        if (PLaySeconds >= VideoInf.RecordBegin && PLaySeconds <= VideoInf.RecordEnd)
                                        {
                                            if (!VideoInf.Isplay)
                                            {
                                                string strFile = PlayVideo[i].Nru + VideoInf.PlayName;
                                                string strDeviceIDNO = PlayVideo[i].Oid;
                                                uint startUTCSec = Convert.ToUInt32(VideoInf.RecordEnd - VideoInf.RecordBegin);
                                                uint offsetSec = Convert.ToUInt32(PLaySeconds - VideoInf.RecordBegin);
                                                int speed = Convert.ToInt32(tbSpeed.Value);
                                                if (HandlePlayBackPanel.Altato_PlayFile(pvb2.Panel, strFile, strDeviceIDNO, startUTCSec, offsetSec, speed, ref PlayBackAudioOrder))
                                                {
                                                    PlayVideo[i].PlayHandle = pvb2.Panel.Tag.ToString();
                                                    PlayVideo[i].Sequence = j.ToString();
                                                    PlayVideo[i].Item[j].Isplay = true;
                                                    PlayVideo[i].Item[j].JumpPos = Convert.ToInt32(offsetSec);
                                                }
                                                break;
                                            }
                                            else
                                            {
                                                CurPlayTime = 0; linkstate = 0;
                                                HandlePlayBackPanel.Altato_GetCurTime(pvb2.Panel, ref CurPlayTime, ref linkstate);
                                                if (HandleOffLine(linkstate))
                                                {
                                                    MessageBox.Show(this, Eng.Ini.IniReadvalue("PlayBackControl", "Show6"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                                                    return;
                                                }
                                                int nowplaytime = (int)CurPlayTime + VideoInf.JumpPos + VideoInf.RecordBegin;
                                                PlayVideo[i].PlaySeconds = nowplaytime;
                                                //超过当前时间，退一帧图象
                                                if (Math.Abs(PLaySeconds - nowplaytime) > ExSpeed)
                                                {
                                                    uint startUTCSec = Convert.ToUInt32(VideoInf.RecordEnd - VideoInf.RecordBegin);
                                                    uint offsetSec = Convert.ToUInt32(PLaySeconds - VideoInf.RecordBegin);
                                                    stopPlayBack(pvb2);
                                                    PlayVideo[i].SameSeconds = 0;
                                                    PlayVideo[i].Item[j].Isplay = false;
                                                }
                                                //判断一秒的时间，控制播放数据的播放时间
                                                if (PlayVideo[i].seconds == CurPlayTime)
                                                {
                                                    if (PlayVideo[i].SameSeconds < iRatio) PlayVideo[i].SameSeconds++;
                                                    //if time is over,need to player a nextfile:if is the last second ,but has yet two seconds,fixed media player two secons
                                                    if (VideoInf.RecordEnd - nowplaytime == 1 || (PlayVideo[i].SameSeconds == iRatio && VideoInf.RecordEnd - nowplaytime <= 10))
                                                    {
                                                        if (PlayVideo[i].Item[j].Isplay) stopPlayBack(pvb2);
                                                        PLaySeconds = PLaySeconds + 1;
                                                        if (!(PLaySeconds > VideoInf.RecordEnd))
                                                            PLaySeconds = VideoInf.RecordEnd + 1;
                                                        PlayVideo[i].PlayHandle = "";
                                                        PlayVideo[i].Sequence = "";
                                                        PlayVideo[i].Item[j].Isplay = false;
                                                        PlayVideo[i].SameSeconds = 0;
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    PlayVideo[i].seconds = CurPlayTime;
                                                    PlayVideo[i].SameSeconds = 0;
                                                }
                                            }
                                        }
                                        else
                                        {///否则，则停止播放
                                            if (VideoInf.Isplay)
                                            {
                                                stopPlayBack(pvb2);
                                                PlayVideo[i].PlayHandle = "";
                                                PlayVideo[i].Sequence = "";
                                                PlayVideo[i].Item[j].Isplay = false;
                                                PlayVideo[i].SameSeconds = 0;
                                            }
                                        }
                                    }
                                }
                                break;
                            }
                        // Same steps as case 1, for window pvb3.
                        case 2:
                            {
                                if (PlayVideo[i].Item != null)
                                {
                                    for (int j = 0; j < PlayVideo[i].Item.Length; j++)
                                    {
                                        ALTATO.Utility.VideoInfo VideoInf = PlayVideo[i].Item[j];
                                        if (PLaySeconds >= VideoInf.RecordBegin && PLaySeconds <= VideoInf.RecordEnd)
                                        {
                                            if (!VideoInf.Isplay)
                                            {
                                                string strFile = PlayVideo[i].Nru + VideoInf.PlayName;
                                                string strDeviceIDNO = PlayVideo[i].Oid;
                                                uint startUTCSec = Convert.ToUInt32(VideoInf.RecordEnd - VideoInf.RecordBegin);
                                                uint offsetSec = Convert.ToUInt32(PLaySeconds - VideoInf.RecordBegin);
                                                int speed = Convert.ToInt32(tbSpeed.Value);
                                                if (HandlePlayBackPanel.Altato_PlayFile(pvb3.Panel, strFile, strDeviceIDNO, startUTCSec, offsetSec, speed, ref PlayBackAudioOrder))
                                                {
                                                    PlayVideo[i].PlayHandle = pvb3.Panel.Tag.ToString();
                                                    PlayVideo[i].Sequence = j.ToString();
                                                    PlayVideo[i].Item[j].Isplay = true;
                                                    PlayVideo[i].Item[j].JumpPos = Convert.ToInt32(offsetSec);
                                                }
                                                break;
                                            }
                                            else
                                            {
                                                CurPlayTime = 0; linkstate = 0;
                                                HandlePlayBackPanel.Altato_GetCurTime(pvb3.Panel, ref CurPlayTime, ref linkstate);
                                                if (HandleOffLine(linkstate))
                                                {
                                                    MessageBox.Show(this, Eng.Ini.IniReadvalue("PlayBackControl", "Show6"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                                                    return;
                                                }
                                                int nowplaytime = (int)CurPlayTime + VideoInf.JumpPos + VideoInf.RecordBegin;
                                                PlayVideo[i].PlaySeconds = nowplaytime;
                                                //超过当前时间，退一帧图象
                                                if (Math.Abs(PLaySeconds - nowplaytime) > ExSpeed)
                                                {
                                                    uint startUTCSec = Convert.ToUInt32(VideoInf.RecordEnd - VideoInf.RecordBegin);
                                                    uint offsetSec = Convert.ToUInt32(PLaySeconds - VideoInf.RecordBegin);
                                                    stopPlayBack(pvb3);
                                                    PlayVideo[i].SameSeconds = 0;
                                                    PlayVideo[i].Item[j].Isplay = false;
                                                }
                                                //判断一秒的时间，控制播放数据的播放时间
                                                if (PlayVideo[i].seconds == CurPlayTime)
                                                {
                                                    if (PlayVideo[i].SameSeconds < iRatio) PlayVideo[i].SameSeconds++;
                                                    //if time is over,need to player a nextfile:if is the last second ,but has yet two seconds,fixed media player two secons
                                                    if (VideoInf.RecordEnd - nowplaytime == 1 || (PlayVideo[i].SameSeconds == iRatio && VideoInf.RecordEnd - nowplaytime <= 10))
                                                    {
                                                        if (PlayVideo[i].Item[j].Isplay) stopPlayBack(pvb3);
                                                        PLaySeconds = PLaySeconds + 1;
                                                        if (!(PLaySeconds > VideoInf.RecordEnd))
                                                            PLaySeconds = VideoInf.RecordEnd + 1;
                                                        PlayVideo[i].PlayHandle = "";
                                                        PlayVideo[i].Sequence = "";
                                                        PlayVideo[i].Item[j].Isplay = false;
                                                        PlayVideo[i].SameSeconds = 0;
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    PlayVideo[i].seconds = CurPlayTime;
                                                    PlayVideo[i].SameSeconds = 0;
                                                }
                                            }
                                        }
                                        else
                                        {///否则，则停止播放
                                            if (VideoInf.Isplay)
                                            {
                                                stopPlayBack(pvb3);
                                                PlayVideo[i].PlayHandle = "";
                                                PlayVideo[i].Sequence = "";
                                                PlayVideo[i].Item[j].Isplay = false;
                                                PlayVideo[i].SameSeconds = 0;
                                            }
                                        }
                                    }
                                }
                                break;
                            }
                        // Same steps as case 1, for window pvb4.
                        case 3:
                            {
                                if (PlayVideo[i].Item != null)
                                {
                                    for (int j = 0; j < PlayVideo[i].Item.Length; j++)
                                    {
                                        ALTATO.Utility.VideoInfo VideoInf = PlayVideo[i].Item[j];
                                        if (PLaySeconds >= VideoInf.RecordBegin && PLaySeconds <= VideoInf.RecordEnd)
                                        {
                                            if (!VideoInf.Isplay)
                                            {
                                                string strFile = PlayVideo[i].Nru + VideoInf.PlayName;
                                                string strDeviceIDNO = PlayVideo[i].Oid;
                                                uint startUTCSec = Convert.ToUInt32(VideoInf.RecordEnd - VideoInf.RecordBegin);
                                                uint offsetSec = Convert.ToUInt32(PLaySeconds - VideoInf.RecordBegin);
                                                int speed = Convert.ToInt32(tbSpeed.Value);
                                                if (HandlePlayBackPanel.Altato_PlayFile(pvb4.Panel, strFile, strDeviceIDNO, startUTCSec, offsetSec, speed, ref PlayBackAudioOrder))
                                                {
                                                    PlayVideo[i].PlayHandle = pvb4.Panel.Tag.ToString();
                                                    PlayVideo[i].Sequence = j.ToString();
                                                    PlayVideo[i].Item[j].Isplay = true;
                                                    PlayVideo[i].Item[j].JumpPos = Convert.ToInt32(offsetSec);
                                                }
                                                break;
                                            }
                                            else
                                            {
                                                CurPlayTime = 0; linkstate = 0;
                                                HandlePlayBackPanel.Altato_GetCurTime(pvb4.Panel, ref CurPlayTime, ref linkstate);
                                                if (HandleOffLine(linkstate))
                                                {
                                                    MessageBox.Show(this, Eng.Ini.IniReadvalue("PlayBackControl", "Show6"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                                                    return;
                                                }
                                                int nowplaytime = (int)CurPlayTime + VideoInf.JumpPos + VideoInf.RecordBegin;
                                                PlayVideo[i].PlaySeconds = nowplaytime;
                                                //超过当前时间，退一帧图象
                                                if (Math.Abs(PLaySeconds - nowplaytime) > ExSpeed)
                                                {
                                                    uint startUTCSec = Convert.ToUInt32(VideoInf.RecordEnd - VideoInf.RecordBegin);
                                                    uint offsetSec = Convert.ToUInt32(PLaySeconds - VideoInf.RecordBegin);
                                                    stopPlayBack(pvb4);
                                                    PlayVideo[i].SameSeconds = 0;
                                                    PlayVideo[i].Item[j].Isplay = false;
                                                }
                                                //判断一秒的时间，控制播放数据的播放时间
                                                if (PlayVideo[i].seconds == CurPlayTime)
                                                {
                                                    if (PlayVideo[i].SameSeconds < iRatio) PlayVideo[i].SameSeconds++;
                                                    if (VideoInf.RecordEnd - nowplaytime == 1 || (PlayVideo[i].SameSeconds == iRatio && VideoInf.RecordEnd - nowplaytime <= 10))
                                                    {//if is the last second ,but has yet two seconds,fixed media player two secons
                                                        if (PlayVideo[i].Item[j].Isplay) stopPlayBack(pvb4);
                                                        PLaySeconds = PLaySeconds + 1;
                                                        if (!(PLaySeconds > VideoInf.RecordEnd))
                                                            PLaySeconds = VideoInf.RecordEnd + 1;
                                                        PlayVideo[i].PlayHandle = "";
                                                        PlayVideo[i].Sequence = "";
                                                        PlayVideo[i].Item[j].Isplay = false;
                                                        PlayVideo[i].SameSeconds = 0;
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    PlayVideo[i].seconds = CurPlayTime;
                                                    PlayVideo[i].SameSeconds = 0;
                                                }
                                            }
                                        }
                                        else
                                        {///否则，则停止播放
                                            if (VideoInf.Isplay)
                                            {
                                                stopPlayBack(pvb4);
                                                PlayVideo[i].PlayHandle = "";
                                                PlayVideo[i].Sequence = "";
                                                PlayVideo[i].Item[j].Isplay = false;
                                                PlayVideo[i].SameSeconds = 0;
                                            }
                                        }
                                    }
                                }
                                break;
                            }
                    }
                }
            }
            #region 蚂蚁文件播放
            // Device-side file playback: the cursor follows the furthest window. A window whose
            // UTC time stops changing is counted. On the seventh unchanged reading in a row its
            // panel is repainted once, and isAltatoPlaybOneFileEnd keeps that from repeating until
            // the time moves again.
            if (isAltatoDev && EcRecordPlace == DataDefine.ERecordPlace.ARecordDevice && InitializaClientPara.PlaybackGoForward == "1") 
            {
                 // Starts at -1, so a tick in which no stream moved to a time inside the day
                 // leaves the cursor unchanged.
                 int iGetMaxPos = -1;
                 for (int i = 0; i < iPlaybCount; i++)
                 {
                     uint iCurPlayTimeUTC = 0; int linkstate = 0;
                     // This overload reads the time by stream id, not by window panel.
                     HandlePlayBackPanel.Altato_GetCurTime(playbackId[i], ref iCurPlayTimeUTC, ref linkstate);
                     if (HandleOffLine(linkstate))
                     {
                         MessageBox.Show(this, Eng.Ini.IniReadvalue("PlayBackControl", "Show6"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                         return;
                     }
                     if (iCurPlayTimeUTCBack[i] == iCurPlayTimeUTC)
                     {
                         if (iRefreshCount[i] > 5) //5秒后设置第最后一帧为上次稳定显示的帧
                         {
                             if (!isAltatoPlaybOneFileEnd[i])
                             {
                                 Panel pl = ReserchUcByOrder("pvb" + (i + 1)).Panel;
                                 pl.Refresh();
                                 isAltatoPlaybOneFileEnd[i] = true;
                             }
                         }
                         iRefreshCount[i]++;
                     }
                     else
                     {
                         iCurPlayTimeUTCBack[i] = (int)iCurPlayTimeUTC;
                         if (isAltatoPlaybOneFileEnd[i]) { isAltatoPlaybOneFileEnd[i] = false; iRefreshCount[i] = 0; }
                         // Converts the device time to seconds of the selected day. Readings
                         // outside 0..86400 do not move the cursor.
                         int iPlayTime = FormatString.GetSecondsToInt2(iCurPlayTimeUTC, datetimeSch);
                         if (iPlayTime >= 0 && iPlayTime <= 86400)
                         {
                             if (iPlayTime > iGetMaxPos) iGetMaxPos = iPlayTime;
                         }
                     }
                 }
                 if (iGetMaxPos != -1)
                 {
                     PLaySeconds = iGetMaxPos; 
                 }
                  
            }
            else
            {
                 // In segment mode, once the windows are handled, the cursor takes the furthest
                 // checked play time in the result.
                 PLaySeconds = HandlePlaybackXml.GetMaxCheckPlayTime(PlayVideo, PLaySeconds);
            }
            // The schedule bar shows the new cursor on every tick in both modes.
            ScheduleBarVideo.HandlTimePoint(PLaySeconds);
            #endregion
        }
        private bool HandleOffLine(int linkstate)
        {
            // Returns true only for a failed link, and only when IsCenterPlayBack is false. In
            // that case it stops all files and resets like the end of playback, without moving the
            // schedule bar, so callers just show the message and leave the tick.
            bool IsOffLine = false;
            if (!InitializaClientPara.IsCenterPlayBack)
            {
                if (linkstate == ((int)AltatoLinkState.ALTATO_LinkState_Fail))//此处需要关闭回放
                {
                    timerPlayBack.Stop();
                    HandlePlayBackPanel.Altato_StopAllFile(PanelBack);
                    foreach (Control u in PanelBack.Controls)
                    {
                        if (u.Name != "plBorder")
                        {
                            UcPreviewCtl uc = (UcPreviewCtl)u;
                            uc.LabStatus.Visible = false;
                        }
                    }
                    HandlePlaybackXml.InitiaPlayBackHandle(PlayVideo, PLaySeconds);
                    HandlePlaybackXml.InitiaVideoPlayBackItem();
                    PLaySeconds = 0;
                    this.btnPlay.DownImage = ALTATO.PlatformClient.Properties.Resources._203;
                    this.btnPlay.HoverImage = ALTATO.PlatformClient.Properties.Resources._205;
                    this.btnPlay.NormalImage = ALTATO.PlatformClient.Properties.Resources._204;
                    this.btnPlay.Tag = "on";
                    IsOffLine = true;
                }
            }
            return IsOffLine;
        }
        private void Ruler_TimePointClicked(ALTATO.PlatformClient.UControls.TimePointArgs e)
        {
            // The cursor always takes the clicked time. Playback restarts there only while
            // playing; when idle or paused, only the cursor changes.
            PLaySeconds = e._timePoint;
            if (this.btnPlay.Tag.ToString() == "pause")
            {//处在播放状态格式信息到指定位置播放
                // Clears the audio order and segment handles and stops the timer before anything
                // is reopened.
                PlayBackAudioOrder = -1;
                HandlePlaybackXml.InitiaPlayBackHandle(PlayVideo, PLaySeconds);
                timerPlayBack.Stop();
                if (isAltatoDev && EcRecordPlace == DataDefine.ERecordPlace.ARecordDevice && InitializaClientPara.PlaybackGoForward == "1") //暂时只对蚂蚁单按文件播放进行处理,PPS不需要处理
                {
                    // Device-stream mode stops all streams, resets each stream's stall state and
                    // repaints the grid. It then restarts every channel from the new cursor, the
                    // same way btnPlay_Click does.
                    Altato_Client_Para.Altato_StopFileEx(InitializaClientPara.IntpLogin, playbackId, iPlaybCount);
                    for (int i = 0; i < iPlaybCount; i++)
                    { iCurPlayTimeUTCBack[i] = -1; isAltatoPlaybOneFileEnd[i] = false; iRefreshCount[i] = 0;}
                    this.PanelBack.Refresh();
                    int[] iChannel = new int[4];
                    IntPtr[] hwndPos = new IntPtr[4];

                    string startTime = "";
                    if (PlayVideo.Length > 0) startTime = PlayVideo[0].Oid;
                    string szDevIdno = startTime.Substring(0, startTime.LastIndexOf("\\"));
                    iPlaybCount = (uint)PlayVideo.Length;
                    uint startUTCSec = (uint)((FormatString.GetMillisecondsToDataTime(PLaySeconds, datetimeSch)) / 1000);
                    uint endUTCSec = (uint)((FormatString.GetMillisecondsToDataTime(86400, datetimeSch)) / 1000); 
                    for (int i = 0; i < PlayVideo.Length; i++)
                    {
                        string oid = PlayVideo[i].Oid;
                        iChannel[i] = int.Parse(oid.Substring(oid.LastIndexOf("=")+1));
                        hwndPos[i] = ReserchUcByOrder("pvb" + (i+1)).Panel.Handle;
                    }
                    Altato_Client_Para.Altato_StartFileEx(InitializaClientPara.IntpLogin, szDevIdno, iChannel, hwndPos, startUTCSec, endUTCSec, iPlaybCount, playbackId);
                    for (int i = 0; i < PlayVideo.Length; i++)
                    {
                        Panel pl = ReserchUcByOrder("pvb" + (i + 1)).Panel;
                        VideoPlayBackItem item = new VideoPlayBackItem(pl.Name, PlayVideo[i].Oid, true, playbackId[i].ToString(), false);
                        HandlePlayBackPanel.HandlePlayBackListItem(item);
                        pl.Tag = item;
                    }
                }
                else
                {
                    // Segment mode only closes the files; the next tick reopens each window at the
                    // segment covering the new cursor.
                    HandlePlayBackPanel.Altato_StopAllFile(PanelBack);
                }
                // Restarts the timer, then clears each window's zoom and the shared zoom.
                timerPlayBack.Start();
                foreach (Control u in PanelBack.Controls)
                {
                    if (u.Name != "plBorder")
                    {
                        UcPreviewCtl uc = (UcPreviewCtl)u;
                        if (uc.iScaleCount != 0)
                        {
                            //缩放设置
                            uc.x1 = 0; uc.x2 = 0; uc.y1 = 0; uc.y2 = 0; uc.iScaleCount = 0;
                        }
                    }
                }
                this.iScaleCount = 0;
                x1 = 0; y1 = 0; x2 = 0; y2 = 0; X1 = 0; X2 = 0; Y1 = 0; Y2 = 0;
            }
        }
        private void btnStop_Click(object sender, System.EventArgs e)
        {
            // Stop first takes the clip button out of its "on" state, then stops the timer before
            // any player is closed.
            if (this.btnEditVideo.Tag.ToString() == "on")
            {
                toolTip1.SetToolTip(this.btnEditVideo, Eng.Ini.IniReadvalue("PlayBackControl", "Show11"));// "录像剪辑");
                this.btnEditVideo.Tag = "off";
                this.btnEditVideo.NormalImage = ALTATO.PlatformClient.Properties.Resources._211;
            }
            timerPlayBack.Stop();

            if (isAltatoDev && EcRecordPlace == DataDefine.ERecordPlace.ARecordDevice && InitializaClientPara.PlaybackGoForward == "1") 
            {
                // Device-stream mode stops all streams at once, ends any running clip by its
                // stream id, and clears each active item's status, id and oid.
                Altato_Client_Para.Altato_StopFileEx(InitializaClientPara.IntpLogin, playbackId, iPlaybCount);
                foreach (VideoPlayBackItem UseItem in InitializaClientPara.PlayBackItem)
                {
                    VideoPlayBackItem item = UseItem;
                    if (item.Status && item.Previewid != "")
                    {
                        if (item.IsCutVideo)
                        {
                            if (item.Previewid != "")
                            {
                                Altato_Client_Para.Altato_StopEditVideo(InitializaClientPara.IntpLogin, int.Parse(item.Previewid));
                                item.IsCutVideo = false;
                            }
                            else
                            {
                                item.IsCutVideo = false;
                            }
                        }
                        item.Status = false;
                        item.Previewid = "";
                        item.Oid = "";                     
                    }
                }
                for (int i = 0; i < iPlaybCount; i++)
                { iCurPlayTimeUTCBack[i] = -1; isAltatoPlaybOneFileEnd[i] = false; iRefreshCount[i] = 0;}
                // Repaints all four panels after the streams stop.
                pvb1.Panel.Refresh();
                pvb2.Panel.Refresh();
                pvb3.Panel.Refresh();
                pvb4.Panel.Refresh();
            }
            else
            {
                // Segment mode closes every window's file and resets the audio order.
                HandlePlayBackPanel.Altato_StopAllFile(PanelBack);
                PlayBackAudioOrder = -1;
                // In the other mode, each item is matched to its window by PvID to end its clip.
                for (int i = 0; i < InitializaClientPara.PlayBackItem.Length; i++)
                {
                    VideoPlayBackItem item = InitializaClientPara.PlayBackItem[i];
                    if (item.IsCutVideo)
                    {
                        // ReserchUcByOrder returns null for an unknown name, so each clipping item
                        // must name an existing window.
                        UcPreviewCtl uc = ReserchUcByOrder(item.PvID);
                        HandlePlayBackPanel.Altato_StopEditVideo(uc.Panel);
                        item.IsCutVideo = false;
                    }
                }
            }
            // Common reset for both modes: status labels, audio flags and all zoom state, then
            // segment handles, items, cursor, schedule bar and the idle play button. Snapshot and
            // clip stay disabled until playback starts again.
            foreach (Control u in PanelBack.Controls)
            {
                if (u.Name != "plBorder")
                {
                    UcPreviewCtl uc = (UcPreviewCtl)u;
                    uc.LabStatus.Visible = false;
                    uc.isAudio = false;
                    //缩放设置
                    uc.x1 = 0; uc.x2 = 0; uc.y1 = 0; uc.y2 = 0; uc.iScaleCount = 0;
                }
            }
            this.iScaleCount = 0;
            x1 = 0; y1 = 0; x2 = 0; y2 = 0; X1 = 0; X2 = 0; Y1 = 0; Y2 = 0;
            HandlePlaybackXml.InitiaPlayBackHandle(PlayVideo, PLaySeconds);
            HandlePlaybackXml.InitiaVideoPlayBackItem();
            PLaySeconds = 0;
            ScheduleBarVideo.HandlTimePoint(PLaySeconds);
            toolTip1.SetToolTip(this.btnPlay, Eng.Ini.IniReadvalue("PlayBackControl", "btnPlay"));
            this.btnPlay.DownImage = ALTATO.PlatformClient.Properties.Resources._203;
            this.btnPlay.HoverImage = ALTATO.PlatformClient.Properties.Resources._205;
            this.btnPlay.NormalImage = ALTATO.PlatformClient.Properties.Resources._204;
            this.btnPlay.Tag = "on";

            this.btnBackSnap.Enabled = false;
            this.btnEditVideo.Enabled = false;
        }

        #endregion

        #region tbSpeed设置
        private void tbSpeed_ValueChanged(object sender, System.EventArgs e)
        {
            // Updates the tooltip, sends the new value to the players, and recomputes ExSpeed from
            // it.
            HandleSpeedShow();
            HandlePlayBackPanel.Altato_SetSpeed(Convert.ToInt32(tbSpeed.Value));
            if (tbSpeed.Value > 0)
                ExSpeed = Math.Abs(tbSpeed.Value) * 4 * 100;
            else
                ExSpeed = 100;
        }
        private void HandleSpeedShow()
        {
            // Slider values -4..4 map to speeds 1/16 to 16; 0 is normal speed and has its own
            // text.
            if (this.tbSpeed.Value == -4)
            {
                toolTip1.SetToolTip(this.tbSpeed, Eng.Ini.IniReadvalue("PlayBackControl", "show7") + "(1/16)");
            }
            else if (this.tbSpeed.Value == -3)
            {
                toolTip1.SetToolTip(this.tbSpeed, Eng.Ini.IniReadvalue("PlayBackControl", "show7") + "(1/8)");
            }
            else if (this.tbSpeed.Value == -2)
            {
                toolTip1.SetToolTip(this.tbSpeed, Eng.Ini.IniReadvalue("PlayBackControl", "show7") + "(1/4)");
            }
            else if (this.tbSpeed.Value == -1)
            {
                toolTip1.SetToolTip(this.tbSpeed, Eng.Ini.IniReadvalue("PlayBackControl", "show7") + "(1/2)");
            }
            else if (this.tbSpeed.Value == 0)
            {
                toolTip1.SetToolTip(this.tbSpeed, Eng.Ini.IniReadvalue("PlayBackControl", "show8"));
            }
            else if (this.tbSpeed.Value == 1)
            {
                toolTip1.SetToolTip(this.tbSpeed, Eng.Ini.IniReadvalue("PlayBackControl", "show7") + "(2)");
            }
            else if (this.tbSpeed.Value == 2)
            {
                toolTip1.SetToolTip(this.tbSpeed, Eng.Ini.IniReadvalue("PlayBackControl", "show7") + "(4)");
            }
            else if (this.tbSpeed.Value == 3)
            {
                toolTip1.SetToolTip(this.tbSpeed, Eng.Ini.IniReadvalue("PlayBackControl", "show7") + "(8)");
            }
            else if (this.tbSpeed.Value == 4)
            {
                toolTip1.SetToolTip(this.tbSpeed, Eng.Ini.IniReadvalue("PlayBackControl", "show7") + "(16)");
            }
        }
        #endregion

        #region Tsmi事件
        private void TsmiIncreaseContrast_Click(object sender, EventArgs e)
        {
            // Acts on the selected window only, and does nothing until a window has been clicked;
            // the three handlers below work the same way.
            if (PlVB != null)
            {
                HandlePlayBackPanel.Altato_IncreaseContrast(PlVB);
            }
        }
        private void TsmiReduceContrast_Click(object sender, EventArgs e)
        {
            if (PlVB != null)
            {
                HandlePlayBackPanel.Altato_ReduceContrast(PlVB);
            }
        }
        private void TsmiIncreaseBright_Click(object sender, EventArgs e)
        {
            if (PlVB != null)
            {
                HandlePlayBackPanel.Altato_IncreaseBright(PlVB);
            }
        }
        private void TsmiReduceBright_Click(object sender, EventArgs e)
        {
            if (PlVB != null)
            {
                HandlePlayBackPanel.Altato_ReduceBright(PlVB);
            }
        }
        private void TsmiOpenAudio_Click(object sender, EventArgs e)
        {
            if (PlVB != null)
            {
                // The menu check mirrors the selected window's audio, as read in ShowTsmiByPanel.
                // Opening audio marks every other window silent, so only one window plays sound.
                // Closing affects the selected window only.
                if (!TsmiOpenAudio.Checked)
                {
                    HandlePlayBackPanel.Altato_OpenAudio(PlVB, ref PlayBackAudioOrder);
                    foreach (Control u in PanelBack.Controls)
                    {
                        if (u.Name != "plBorder" && u.Name!=optionUc.Name)
                        {
                            UcPreviewCtl uc = (UcPreviewCtl)u;
                            uc.isAudio = false;
                        }
                    }
                    optionUc.isAudio = true;
                }
                else
                {
                    HandlePlayBackPanel.Altato_CloseAudio(PlVB, ref PlayBackAudioOrder);
                    optionUc.isAudio = false;
                }
            }
        }

        //Inhot
        private void TsmiAdjustOpen_Click(object sender, EventArgs e)
        {
            if (PlVB != null)
            {
                // Opens the adjustment dialog for each playback item bound to the selected window
                // that has a player id, passing that id. A window with no id opens nothing.
                VideoPlayBackItem[] PlaybackItems = InitializaClientPara.PlayBackItem;
                for (int i = 0; i < PlaybackItems.Length; i++)
                {
                    VideoPlayBackItem item = PlaybackItems[i];
                    if (item.PvID == PlVB.Name && item.Previewid.Length > 0)
                    {
                        if (item.Previewid != "")
                        {
                            InHotPlayBackSetFrm ihpbset = new InHotPlayBackSetFrm();
                            ihpbset.PlayBackId = int.Parse(item.Previewid);
                            FromAttribute.SetShowDialog(ihpbset);
                            ihpbset.ShowDialog();
                        }
                        else
                        {

                        }
                    }
                }
            }
        }
        //BackSnap
        private void btnBackSnap_Click(object sender, EventArgs e)
        {
            if (PlVB != null)
            {
                // Captures the selected window's frame, plays Capture.WAV from the application
                // folder and shows the capture effect on the window.
                HandlePlayBackPanel.Altato_CaptureImagePreview(PlVB);
                System.Media.SoundPlayer player = new SoundPlayer(System.Windows.Forms.Application.StartupPath + @"/Capture.WAV");
                player.Play();
                optionUc.setCaptureEffect();
            }
        }
        //DownLoad
        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            // Download needs a query with video and an idle player (tag "on"). While playing or
            // paused it only shows a message.
            if (isHaveVideo)
            {
                if (this.btnPlay.Tag.ToString() == "on")
                {
                    DownLoadFrm dlf = new DownLoadFrm();
                    ListItem rt = (ListItem)cbbRecordType.SelectedItem;
                    dlf.DownLoadVideo = PlayVideo;
                    dlf.RecordType = int.Parse(rt.ID);
                    dlf.EcRecordPlace = EcRecordPlace;
                    dlf.dtSelect = QueryTime;      //模拟记录条的起始时间
                    FromAttribute.SetShowDownLoadDialog(dlf);
                    dlf.ShowDialog();
                }
                else
                {
                    MessageBox.Show(this, Eng.Ini.IniReadvalue("PlayBackControl", "Show12"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                }
            }
        }
        //--------------------------------------------------------------
        private void btnEditVideo_Click(object sender, EventArgs e)
        {
            // Tag "off" starts a clip on the selected window, or shows a message when none is
            // selected. Tag "on" stops the clip on the selected window.
            if (this.btnEditVideo.Tag.ToString() == "off")
            {
                if (PlVB != null)
                {
                    HandlePlayBackPanel.Altato_StartEditVideo(PlVB);
                    toolTip1.SetToolTip(this.btnEditVideo, Eng.Ini.IniReadvalue("PlayBackControl", "Show9"));
                    this.btnEditVideo.NormalImage = ALTATO.PlatformClient.Properties.Resources._209;
                    this.btnEditVideo.Tag = "on";
                }
                else
                    MessageBox.Show(Eng.Ini.IniReadvalue("PlayBackControl", "Show10"));
            }
            else if (this.btnEditVideo.Tag.ToString() == "on")
            {
                HandlePlayBackPanel.Altato_StopEditVideo(PlVB);
                toolTip1.SetToolTip(this.btnEditVideo, Eng.Ini.IniReadvalue("PlayBackControl", "Show11"));
                this.btnEditVideo.Tag = "off";
                this.btnEditVideo.NormalImage = ALTATO.PlatformClient.Properties.Resources._211;
            }
        }
        private void btnFilesMng_Click(object sender, EventArgs e)
        {
            // Starts an external decoding program by file name.
            Process.Start("Universal  Video  Decoding.exe");
        }

        //-----------------------------------------------------------------
        private void pv_Paint(object sender, PaintEventArgs e)
        {
            // In the paused state only, each item that is bound to the repainted window and has a
            // player id asks its player to redraw, so the frozen frame comes back after a repaint.
            if (this.btnPlay.Tag.ToString() == "Resume")
            {
                UcPreviewCtl ct = (UcPreviewCtl)sender;
                VideoPlayBackItem item;
                VideoPlayBackItem[] PlaybackItems = InitializaClientPara.PlayBackItem;
                for (int i = 0; i < PlaybackItems.Length; i++)
                {
                    item = PlaybackItems[i];
                    if (item.Previewid != "" && item.PvID == ct.Name)
                    {
                        int flag = Altato_Client_Para.Altato_RefreshPlay(InitializaClientPara.IntpLogin, int.Parse(item.Previewid));
                    }
                }
            }
        }
        private void cbbERecordPlace_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Server storage offers the record types that apply to it; any other place offers the
            // full list.
            ListItem place = (ListItem)cbbERecordPlace.SelectedItem;
            if (place.ID == DataDefine.ERecordPlace.ARecordServer.ToString("d"))
            {
                HandlePlaybackXml.InitiaRecordTypeByPlace(this.cbbRecordType);
            }
            else
                HandlePlaybackXml.InitiaAllRecordTypeComboBox(this.cbbRecordType);
        }
        private void TsmiFill_Click(object sender, EventArgs e)
        {

            //全屏状态=》平铺会出现黑屏
            for (int i = 0; i < InitializaClientPara.PlayBackItem.Length; i++)
            {
                // Each active window whose own zoom or the shared zoom is on has its display
                // region reset, with the last flag false rather than the true used by the zoom
                // calls. This happens before the ratio changes.
                VideoPlayBackItem item = InitializaClientPara.PlayBackItem[i];
                if (item.Status)
                {
                    UcPreviewCtl uc = ReserchUcByOrder(item.PvID);
                    if (uc.iScaleCount != 0)
                        HandlePlayBackPanel.Altato_SetPlayBackRegion(int.Parse(item.Previewid), uc.Panel, 0, ref sctRECT, IntPtr.Zero, false);
                    else if (this.iScaleCount != 0)
                        HandlePlayBackPanel.Altato_SetPlayBackRegion(int.Parse(item.Previewid), uc.Panel, 0, ref sctRECT, IntPtr.Zero, false);
                }
            }
            // Clears the shared zoom count and top-left corner only when zoomed. The bottom-right
            // corner is cleared in every case.
            if (this.iScaleCount != 0)
            {
                iScaleCount = 0;
                x1 = 0; y1 = 0; X1 = 0; Y1 = 0;
            }
            x2 = 0; y2 = 0; X2 = 0; Y2 = 0;
            foreach (Control u in PanelBack.Controls)
            {
                if (u.Name != "plBorder")
                {
                    UcPreviewCtl uc = (UcPreviewCtl)u;
                    // Ratio 0 is fill, matching the codes of iPlayBackPanelRatio. Each window
                    // re-docks for the new ratio and loses its own zoom.
                    uc.Ratio = 0;
                    uc.HandleDockAttribute();
                    if (uc.iScaleCount != 0)
                    {
                        uc.x1 = 0; uc.x2 = 0; uc.y1 = 0; uc.y2 = 0; uc.iScaleCount = 0;
                    }
                }
            }

            //保存选中的比例模式
            string iniFilePath = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
            IniFiles Ini = new IniFiles(iniFilePath);
            // Saved so that InitailBackTag restores fill on the next start. The three check marks
            // are kept exclusive.
            Ini.IniWritevalue("SettingDialog", "PlayBackPanelRatio", "0");
            this.TsmiFill.Checked = true;
            this.TsmiSixteenNine.Checked = false;
            this.TsmiFourThree.Checked = false;

        }
        private void TsmiSixteenNine_Click(object sender, EventArgs e)
        {
            //全屏状态=》16：9会出现黑屏
            for (int i = 0; i < InitializaClientPara.PlayBackItem.Length; i++)
            {
                // Same region reset as TsmiFill_Click before switching to 16:9.
                VideoPlayBackItem item = InitializaClientPara.PlayBackItem[i];
                if (item.Status)
                {
                    UcPreviewCtl uc = ReserchUcByOrder(item.PvID);
                    if (uc.iScaleCount != 0)
                        HandlePlayBackPanel.Altato_SetPlayBackRegion(int.Parse(item.Previewid), uc.Panel, 0, ref sctRECT, IntPtr.Zero, false);
                    else if (this.iScaleCount != 0)
                        HandlePlayBackPanel.Altato_SetPlayBackRegion(int.Parse(item.Previewid), uc.Panel, 0, ref sctRECT, IntPtr.Zero, false);
                }
            }
            if (this.iScaleCount != 0)
            {
                iScaleCount = 0;
                x1 = 0; y1 = 0; X1 = 0; Y1 = 0;
            }
            x2 = 0; y2 = 0; X2 = 0; Y2 = 0;
            foreach (Control u in PanelBack.Controls)
            {
                if (u.Name != "plBorder")
                {
                    UcPreviewCtl uc = (UcPreviewCtl)u;
                    // Ratio 2 is 16:9.
                    uc.Ratio = 2;
                    uc.HandleDockAttribute();
                    if (uc.iScaleCount != 0)
                    {
                        uc.x1 = 0; uc.x2 = 0; uc.y1 = 0; uc.y2 = 0; uc.iScaleCount = 0;
                    }
                }
            }
            //保存选中的比例模式
            string iniFilePath = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
            IniFiles Ini = new IniFiles(iniFilePath);
            // Stores 2 so the next start uses 16:9.
            Ini.IniWritevalue("SettingDialog", "PlayBackPanelRatio", "2");
            this.TsmiFill.Checked = false;
            this.TsmiSixteenNine.Checked = true;
            this.TsmiFourThree.Checked = false;
        }
        private void TsmiFourThree_Click(object sender, EventArgs e)
        {
            //全屏状态=》4：3会出现黑屏
            for (int i = 0; i < InitializaClientPara.PlayBackItem.Length; i++)
            {
                // Same region reset as TsmiFill_Click before switching to 4:3.
                VideoPlayBackItem item = InitializaClientPara.PlayBackItem[i];
                if (item.Status)
                {
                    UcPreviewCtl uc = ReserchUcByOrder(item.PvID);
                    if (uc.iScaleCount != 0)
                        HandlePlayBackPanel.Altato_SetPlayBackRegion(int.Parse(item.Previewid), uc.Panel, 0, ref sctRECT, IntPtr.Zero, false);
                    else if (this.iScaleCount != 0)
                        HandlePlayBackPanel.Altato_SetPlayBackRegion(int.Parse(item.Previewid), uc.Panel, 0, ref sctRECT, IntPtr.Zero, false);
                }
            }
            if (this.iScaleCount != 0)
            {
                iScaleCount = 0;
                x1 = 0; y1 = 0; X1 = 0; Y1 = 0;
            }
            x2 = 0; y2 = 0; X2 = 0; Y2 = 0;
            foreach (Control u in PanelBack.Controls)
            {
                if (u.Name != "plBorder")
                {
                    UcPreviewCtl uc = (UcPreviewCtl)u;
                    // Ratio 1 is 4:3.
                    uc.Ratio = 1;
                    uc.HandleDockAttribute();
                    if (uc.iScaleCount != 0)
                    {
                        uc.x1 = 0; uc.x2 = 0; uc.y1 = 0; uc.y2 = 0; uc.iScaleCount = 0;
                    }
                }
            }
            //保存选中的比例模式
            string iniFilePath = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
            IniFiles Ini = new IniFiles(iniFilePath);
            // Stores 1 so the next start uses 4:3.
            Ini.IniWritevalue("SettingDialog", "PlayBackPanelRatio", "1");
            this.TsmiFill.Checked = false;
            this.TsmiSixteenNine.Checked = false;
            this.TsmiFourThree.Checked = true;
        }

        private void PanelBack_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the grid, or the maximized window, fitted to PanelBack.
            AdjustPanelBackSize();
        }
        private void HandleLeftButtonEvent()
        {
            if (PlVB != null)
            {
                // PanalIsPlayBack tells whether the selected panel is playing and fills panelid,
                // which is used to look up the camera node. Snapshot is allowed only while the
                // panel plays.
                string panelid = "";
                if (HandlePlaybackXml.PanalIsPlayBack(PlVB, ref panelid))
                    btnBackSnap.Enabled = true;
                else
                    btnBackSnap.Enabled = false;
                //--------------------------
                XmlNode xn = InitializaClientData.GetXmlNode(panelid);  //取得节点信息
                if (xn != null)
                {//是否有当前权限
                    // Clip is allowed only if the node's RightMask holds the ReplayEdit right. The
                    // button then shows "on" if this panel is already clipping, or "off"
                    // otherwise. Without the right, or without a node, clip is disabled and set to
                    // off.
                    if (HandleCommonAttribute.IsExistPurview(int.Parse(xn.Attributes["RightMask"].Value), int.Parse(DataDefine.AltatoPurview.ReplayEdit.ToString("d"))))
                    {
                        if (HandlePlaybackXml.PanalIsCutVideo(PlVB))
                        {
                            this.btnEditVideo.Enabled = true;
                            toolTip1.SetToolTip(this.btnEditVideo, Eng.Ini.IniReadvalue("PlayBackControl", "show9"));// "录像剪辑");
                            this.btnEditVideo.NormalImage = ALTATO.PlatformClient.Properties.Resources._209;
                            this.btnEditVideo.Tag = "on";
                        }
                        else
                        {
                            this.btnEditVideo.Enabled = true;
                            toolTip1.SetToolTip(this.btnEditVideo, Eng.Ini.IniReadvalue("PlayBackControl", "show11"));// "录像剪辑");
                            this.btnEditVideo.Tag = "off";
                            this.btnEditVideo.NormalImage = ALTATO.PlatformClient.Properties.Resources._211;
                        }
                    }
                    else
                    {
                        this.btnEditVideo.Enabled = false;
                        toolTip1.SetToolTip(this.btnEditVideo, "");
                        this.btnEditVideo.Tag = "off";
                        this.btnEditVideo.NormalImage = ALTATO.PlatformClient.Properties.Resources._211;
                    }
                }
                else
                {
                    this.btnEditVideo.Enabled = false;
                    toolTip1.SetToolTip(this.btnEditVideo, "");
                    this.btnEditVideo.Tag = "off";
                    this.btnEditVideo.NormalImage = ALTATO.PlatformClient.Properties.Resources._211;
                }
            }
        }
        #endregion


        #region Copy from PreviewFrm
        public UcPreviewCtl ReserchUcByOrder(string name)
        {
            // Finds a direct child of PanelBack by Name and returns null when none matches. A
            // match is cast to UcPreviewCtl, so passing "plBorder" throws.
            UcPreviewCtl uc = null;

            foreach (Control u in PanelBack.Controls)
            {
                if (u.Name == name)
                {
                    UcPreviewCtl temp = (UcPreviewCtl)u;
                    uc = temp;
                    break;
                }
            }
            return uc;
        }
        private void uc_UcOnClickedEvent(PreviewArgs e)
        {
            // Handles every click on a window: it selects and frames the window, focuses its panel
            // and swaps zoom state, then handles right-click and double-click.
            UcPreviewCtl uc = ReserchUcByOrder(e.UcName);
            if (uc != null)
            {
                // Reads the player id of the clicked window into curPlaybackId before anything
                // acts on it.
                GetReturnIdByUcName(uc);          
                ChangeUcBorder(plBorder, uc);
                uc.Panel.Focus();

                if (optionUc != null && uc.Name != optionUc.Name)
                {
                    // When switching windows, the shared zoom goes back into the previous window
                    // and the clicked window's saved zoom becomes shared, so each window keeps its
                    // own zoom between selections. Clicking the selected window again keeps the
                    // shared values.
                    optionUc.x1 = this.x1;       //栏位缩放恢复
                    optionUc.y1 = this.y1;
                    optionUc.x2 = this.x2;
                    optionUc.y2 = this.y2;
                    optionUc.iScaleCount = this.iScaleCount;

                    x1 = uc.x1;
                    y1 = uc.y1;
                    x2 = uc.x2;
                    y2 = uc.y2;
                    iScaleCount = uc.iScaleCount;
                    X1 = x1;
                    X2 = x2;
                    Y1 = y1;
                    Y2 = y2;
                }
                // Screen position of this click; a drag that follows pans by the distance from
                // this point.
                ucX = Control.MousePosition.X;  //单击时鼠标所在的X位置坐标
                ucY = Control.MousePosition.Y;  //单击时鼠标所在的Y位置坐标

                optionUc = uc;
                PlVB = uc.Panel;     //画面切换
                IsUcMouseDown = true;
                HandleLeftButtonEvent();
                //右击
                if (e.IsRightMenu)
                {
                    // Right-click attaches the playback menu and updates its audio check and
                    // enabled items for this window.
                    uc.ContextMenuStrip = this.TsmiPlayBack;
                    ShowTsmiByPanel();
                    ShowTsmiSatusByPanel(PlVB);
                }
                if (e.IsDoubleClick)
                {
                    // Double-click toggles maximize, re-frames the window and drops any zoom. If
                    // the window was zoomed, the player's region is reset with the flag false.
                    Uc_DoubleClick(uc);
                    ChangeUcBorder(plBorder, uc);
                    if (iScaleCount != 0)
                    {
                        HandlePlayBackPanel.Altato_SetPlayBackRegion(curPlaybackId, uc.Panel, 0, ref sctRECT, IntPtr.Zero, false);
                        iScaleCount = 0;
                        x1 = 0; y1 = 0; uc.x1 = 0; uc.y1 = 0; uc.iScaleCount = 0;
                        X1 = 0; Y1 = 0;
                    }
                    x2 = 0; y2 = 0; uc.x2 = 0; uc.y2 = 0;
                    X2 = 0; Y2 = 0;
                }
            }
        }
        private void ShowTsmiByPanel()
        {
            if (PlVB != null)
            {
                // Checks the audio item when the window has audio and clears it when it has none;
                // any other state leaves the check as it was.
                int state = 0;
                HandlePlayBackPanel.Altato_GetAudioState(PlVB, ref state);
                if (state == int.Parse((DataDefine.AudioStatus.HaveAudio).ToString("d")))
                    this.TsmiOpenAudio.Checked = true;
                else if (state == int.Parse((DataDefine.AudioStatus.NotAudio).ToString("d")))
                    this.TsmiOpenAudio.Checked = false;
            }
        }
        private void GetReturnIdByUcName(UcPreviewCtl uc)
        {
            // Id of this window's panel from HandlePlaybackXml. Wheel zoom and the capture button
            // require it to differ from -1.
            curPlaybackId = HandlePlaybackXml.GetPlayBackIdbyPic(uc.Panel);
        }
        private void Uc_DoubleClick(UcPreviewCtl uc)
        {
            // Maximize hides every child of PanelBack, border included, then enlarges the clicked
            // window to PanelBack less 6 px (1016 x 370 for a 1022 x 376 panel) and asks the
            // player for the high-quality picture. The next double-click restores the grid and
            // normal quality.
            if (!isMax)
            {
                plBorder.Visible = false;
                plBorder.BackColor = Color.White;

                optionUc = uc;
                int width = this.PanelBack.Size.Width;
                int height = this.PanelBack.Size.Height;

                SetMiniPanelVisible(false);

                uc.Size = new Size(width - 3 * px, height - 3 * px);
                uc.Location = new Point(px, px);
                uc.Visible = true;

                isMax = true;

                plBorder.Visible = true;
                plBorder.BackColor = Color.Red;
                Altato_Client_Para.Altato_SetPlayPicQuality(InitializaClientPara.IntpLogin, curPlaybackId, true);  //变高清
            }
            else
            {
                plBorder.Visible = false;
                plBorder.BackColor = Color.White;
                isMax = false;
                AdjustPanelBackSize();
                Altato_Client_Para.Altato_SetPlayPicQuality(InitializaClientPara.IntpLogin, curPlaybackId, false); //正常
            }
            uc.Panel.Focus();
        }
        private void ShowTsmiSatusByPanel(Panel pl)
        {
            // Enables the image and audio items only if the window's playback item is active.
            // isInhot, which decides the fisheye item, is set per query from the last checked
            // camera's parent.
            VideoPlayBackItem item;
            VideoPlayBackItem[] PlaybackItems = InitializaClientPara.PlayBackItem;
            for (int i = 0; i < PlaybackItems.Length; i++)
            {
                item = PlaybackItems[i];
                if (pl.Name == item.PvID)
                {
                    if (!item.Status)
                    {
                        this.TsmiIncreaseContrast.Enabled = false;
                        this.TsmiReduceContrast.Enabled = false;
                        this.TsmiIncreaseBright.Enabled = false;
                        this.TsmiReduceBright.Enabled = false;
                        this.TsmiOpenAudio.Enabled = false;
                    }
                    else
                    {
                        this.TsmiIncreaseContrast.Enabled = true;
                        this.TsmiReduceContrast.Enabled = true;
                        this.TsmiIncreaseBright.Enabled = true;
                        this.TsmiReduceBright.Enabled = true;
                        this.TsmiOpenAudio.Enabled = true;
                        if (isInhot)
                        {
                            this.TsmiAdjustOpen.Visible = true;
                        }
                        else
                        {
                            this.TsmiAdjustOpen.Visible = false;
                        }
                    }
                }
            }
            // The audio item is hidden when isDispPrevChFullname is "0", whatever the window
            // state.
            if (InitializaClientPara.isDispPrevChFullname == "0") this.TsmiOpenAudio.Visible = false;
        }
        private void ChangeUcBorder(Panel pBorder, UcPreviewCtl uc)
        {
            // Places the border panel 2 px outside the window on each side, so a 500 x 300 window
            // gets a 504 x 304 frame, and brings the window to the front so only the frame shows.
            // A hidden window hides the border.
            if (uc.Visible)
            {
                pBorder.Visible = false;                                                 //出现闪烁现象
                pBorder.Width = uc.Width + 4;
                pBorder.Height = uc.Height + 4;
                pBorder.Top = uc.Top - 2;
                pBorder.Left = uc.Left - 2;
                uc.BringToFront();
                pBorder.BackColor = Color.Red;
                pBorder.Visible = true;
            }
            else
            {
                pBorder.Visible = false;
            }
        }
        private void SetMiniPanelVisible(bool isVisible)
        {
            // Shows or hides every child of PanelBack, the border panel included.
            foreach (Control u in PanelBack.Controls)
            {
                u.Visible = isVisible;
            }
        }
        private void ImgBtnLefShow_Click(object sender, EventArgs e)
        {
            // Toggles the left tree panel between 160 px and 5 px and updates the arrow button. It
            // then re-lays the grid and the schedule bar for the new width.
            PlLeft.Width = _isHidenLeft ? 160 : 5;
            _isHidenLeft = !_isHidenLeft;
            if (_isHidenLeft)
            {
                this.ImgBtnLefShow.NormalImage = ALTATO.PlatformClient.Properties.Resources.Left02;
                toolTip1.SetToolTip(ImgBtnLefShow, Eng.Ini.IniReadvalue("Common", "show"));
                ImgBtnLefShow.HoverImage = ALTATO.PlatformClient.Properties.Resources.Left02_Hover;
            }
            else
            {
                this.ImgBtnLefShow.NormalImage = ALTATO.PlatformClient.Properties.Resources.Left01;
                toolTip1.SetToolTip(ImgBtnLefShow, Eng.Ini.IniReadvalue("Common", "hide"));
                ImgBtnLefShow.HoverImage = ALTATO.PlatformClient.Properties.Resources.Left01_Hover;
            }
            PanelBack.Focus();
            AdjustPanelBackSize();
            ScheduleBarVideo.ExcuteEvent();
        }
        #endregion

        #region 设备发送命令回调
        void frm_MessageSendHandleClick(HandleEquipEventArgs e)
        {
            // Forwards the main form's device events to HandleCallBack.
            HandleCallBack(e.Eventtype, e.Oid, e.Type, e.Name);
        }
        public void HandleCallBack(int eventtype, string oid, int type, string name)
        {
            // Device events may arrive off the UI thread; Invoke re-enters this method on the UI
            // thread and waits for it. Online and offline events update the tree's node status,
            // and a deleted region or layout rebuilds the whole tree. Events that arrive after the
            // tree is disposed are ignored.
            if (tvFront.InvokeRequired)
            {
                DeviceInfoCallback dc = new DeviceInfoCallback(HandleCallBack);
                this.Invoke(dc, new object[] { eventtype, oid, type, name });
            }
            else
            {
                if (!tvFront.IsDisposed)
                {
                    if (eventtype == int.Parse(DataDefine.CallBackType.OnLine.ToString("d")) || eventtype == int.Parse(DataDefine.CallBackType.OffLine.ToString("d")))
                    {
                        TreeNodeCollection nodeSource = tvFront.Nodes;
                        //修改备注条上的信息
                        HandleClientPublicXml.UpdataNoteStatusPrev(nodeSource, eventtype, oid, type, name);
                    }
                    else if (eventtype == int.Parse(DataDefine.CallBackType.RegionOrLayoutDeleted.ToString("d")))
                    {
                        HandlePlaybackXml.XmltoPreViewList(tvFront);
                    }
                }
            }
        }
        private void PlayBackControl_Disposed(object sender, EventArgs e)
        {
            // Removes the handler added in Language; a new delegate for the same method and target
            // removes the earlier one. frm must already have been set by Language.
            frm.MessageSendHandleClick -= new ALTATO.PlatformClient.Main.Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
        }
        #endregion
        #region 电子放大
        void uc_UcOnWheelEvent(UcMousewheelArgs e)
        {
            // Zoom needs a selected window with a player. Each step in shrinks the view to 0.95 of
            // its size and moves the corner 5% of the mouse position, scaled by the current zoom,
            // toward the pointer. Each step out undoes the last step in.
            if (curPlaybackId == -1) return;
            if (e.Delta > 0) //放大
            {
                // Allows up to 37 steps in. On a 500 x 300 panel at count 0 with the mouse at
                // (100, 50): x1 = 5 and y1 = 2.5, the count becomes 1, x2 = 5 + 500 × 0.95 = 480
                // and y2 = 2.5 + 300 × 0.95 = 287.5.
                if (iScaleCount <= 36)
                {
                    x1 += (0.05) * e.X * Math.Pow(0.95, iScaleCount);
                    y1 += (0.05) * e.Y * Math.Pow(0.95, iScaleCount);
                    iScaleCount++;
                    x2 = x1 + optionUc.Panel.Width * Math.Pow(0.95, iScaleCount);
                    y2 = y1 + optionUc.Panel.Height * Math.Pow(0.95, iScaleCount);
                }
            }
            else  //缩小
            {
                if (iScaleCount >= 1)
                {
                    iScaleCount--;
                    x1 -= (0.05) * e.X * Math.Pow(0.95, iScaleCount);
                    y1 -= (0.05) * e.Y * Math.Pow(0.95, iScaleCount);
                    x2 = x1 + optionUc.Panel.Width * Math.Pow(0.95, iScaleCount);
                    y2 = y1 + optionUc.Panel.Height * Math.Pow(0.95, iScaleCount);
                }
            }
            // When both x corners are still 0, no zoom has been applied (for example, a wheel-out
            // at full frame), so nothing is sent.
            if (x1 == 0 && x2 == 0) return;
            // A rectangle reaching outside the window's bounds falls back to the full panel with a
            // count of 0.
            if ((int)x1 < 0 || (int)y1 < 0 || (int)x2 > optionUc.Width || (int)y2 > optionUc.Height)
            {
                x1 = 0; y1 = 0; x2 = optionUc.Panel.Width; y2 = optionUc.Panel.Height;
                iScaleCount = 0;
            }
            // Keeps the working copy equal, so a later mouse up commits this rectangle. The
            // rectangle is then sent to the player with the last flag true.
            X1 = x1; Y1 = y1; X2 = x2; Y2 = y2;
            sctRECT.left = (int)x1;
            sctRECT.top = (int)y1;
            sctRECT.right = (int)x2;
            sctRECT.bottom = (int)y2;

            HandlePlayBackPanel.Altato_SetPlayBackRegion(curPlaybackId, optionUc.Panel, 0, ref sctRECT, IntPtr.Zero, true);
        }
        private void Panel_MouseMove(object sender, MouseEventArgs e)
        {
            // Pans only while the button is down after a window click and a zoom is active.
            if (IsUcMouseDown && optionUc != null)
            {
                if ((x1 == 0 && x2 == 0))
                    return;
                // Mouse travel is scaled by the zoom: at count 2, a 100 px drag moves the view
                // 90.25 px. The view moves opposite to the mouse. The offset is measured from the
                // click point, so each move sets the total pan.
                double craticalDelta = Math.Pow(0.95, iScaleCount);
                double recticalDeltaX = (Control.MousePosition.X - ucX) * craticalDelta;   //移动的幅度 
                double recticalDeltaY = (Control.MousePosition.Y - ucY) * craticalDelta;   //移动的幅度

                // If the new x range would leave the panel but y fits, the last accepted x offset
                // is reused; if both axes fail, the move is ignored. The y check below works the
                // same way.
                if (x1 - recticalDeltaX < 0 || x2 - recticalDeltaX > optionUc.Panel.Width)
                {
                    if (y1 - recticalDeltaY >= 0 && y2 - recticalDeltaY <= optionUc.Panel.Height)
                        recticalDeltaX = CriticalDeltaX;
                    else
                        return;
                }
                if (y1 - recticalDeltaY < 0 || y2 - recticalDeltaY > optionUc.Panel.Height)
                {
                    if (x1 - recticalDeltaX >= 0 && x2 - recticalDeltaX <= optionUc.Panel.Width)
                        recticalDeltaY = CriticalDeltaY;
                    else
                        return;
                }

                tagRECT rect;
                rect.left = (int)(x1 - recticalDeltaX);
                rect.top = (int)(y1 - recticalDeltaY);
                rect.right = (int)(x2 - recticalDeltaX);
                rect.bottom = (int)(y2 - recticalDeltaY);

                // Stores the moved rectangle in X1..Y2 only; x1..y2 keep their values from before
                // the drag until mouse up.
                X1 = x1 - recticalDeltaX; Y1 = y1 - recticalDeltaY; X2 = x2 - recticalDeltaX; Y2 = y2 - recticalDeltaY;
                CriticalDeltaX = recticalDeltaX; CriticalDeltaY = recticalDeltaY;//保存当前的X,Y方向的增量,如果错误，则使用原值

                HandlePlayBackPanel.Altato_SetPlayBackRegion(curPlaybackId, optionUc.Panel, 0, ref rect, IntPtr.Zero, true);
            }
        }
        private void Panel_MouseUp(object sender, MouseEventArgs e)
        {
            // Commits the dragged rectangle as the new zoom and ends panning.
            x1 = X1; y1 = Y1; x2 = X2; y2 = Y2;
            IsUcMouseDown = false;
        }
        #endregion

        //单击一个效果是音频的开启与关闭操作
        private void ImgBtnAudio_Click(object sender, EventArgs e)
        {
            // Needs a selected window with a player. If the selected window has audio, it is
            // closed; otherwise audio opens there and every other window is marked silent with the
            // off image, so one window plays sound at a time.
            if (curPlaybackId < 0)
                return;
            if(optionUc.isAudio)
            {
                HandlePlayBackPanel.Altato_CloseAudio(PlVB, ref PlayBackAudioOrder);
                optionUc.isAudio = false;
                optionUc.ImgBtnAudio.DownImage = ALTATO.PlatformClient.Properties.Resources._245;
                optionUc.ImgBtnAudio.NormalImage = ALTATO.PlatformClient.Properties.Resources._245;
                optionUc.ImgBtnAudio.HoverImage = ALTATO.PlatformClient.Properties.Resources._245;
            }
            else 
            {
                HandlePlayBackPanel.Altato_OpenAudio(PlVB, ref PlayBackAudioOrder);
                foreach (Control u in PanelBack.Controls)
                {
                    if (u.Name != "plBorder")
                    {
                        UcPreviewCtl uc = (UcPreviewCtl)u;
                        if (uc.Name != optionUc.Name)
                        {
                            if (uc.isAudio)
                                uc.isAudio = false;
                            uc.ImgBtnAudio.DownImage = ALTATO.PlatformClient.Properties.Resources._245;
                            uc.ImgBtnAudio.NormalImage = ALTATO.PlatformClient.Properties.Resources._245;
                            uc.ImgBtnAudio.HoverImage = ALTATO.PlatformClient.Properties.Resources._245;
                        }
                    }
                }
                optionUc.isAudio = true;
                optionUc.ImgBtnAudio.DownImage = ALTATO.PlatformClient.Properties.Resources._148;
                optionUc.ImgBtnAudio.NormalImage = ALTATO.PlatformClient.Properties.Resources._150;
                optionUc.ImgBtnAudio.HoverImage = ALTATO.PlatformClient.Properties.Resources._149;
            }
        }
        private void ImgBtnCapture_Click(object sender, EventArgs e)
        {
            // Same capture as the snapshot button, but it also requires a player id for the
            // selected window.
            if (PlVB != null && curPlaybackId != -1)
            {
                HandlePlayBackPanel.Altato_CaptureImagePreview(PlVB);
                System.Media.SoundPlayer player = new SoundPlayer(System.Windows.Forms.Application.StartupPath + @"/Capture.WAV");
                player.Play();
                optionUc.setCaptureEffect();
            }
        }
        private void stopPlayBack(UcPreviewCtl uc)
        {
            // Closes one window's file and clears both that window's zoom and the shared zoom,
            // whichever window is selected.
            HandlePlayBackPanel.Altato_StopFile(uc.Panel);
            uc.x1 = 0; uc.x2 = 0; uc.y1 = 0; uc.y2 = 0; uc.iScaleCount = 0;
            iScaleCount = 0;
            x1 = 0; y1 = 0; x2 = 0; y2 = 0;
            X1 = 0; X2 = 0; Y1 = 0; Y2 = 0;
        }

        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The code relies on these values: btnPlay starts with tag "on" and
        /// btnEditVideo with "off", and tbSpeed ranges from -4 to 4 starting at 0. timerPlayBack
        /// ticks every 1000 ms, timer1 ticks every 50 ms with its Tick wired here, and PanelBack
        /// holds plBorder plus the four windows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PanelBack = new System.Windows.Forms.Panel();
            this.plBorder = new System.Windows.Forms.Panel();
            this.pvb4 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.pvb2 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.pvb3 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.pvb1 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.timerPlayBack = new System.Windows.Forms.Timer(this.components);
            this.TsmiPlayBack = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmiIncreaseContrast = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiReduceContrast = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiIncreaseBright = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiReduceBright = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiOpenAudio = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiDockStandard = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiFourThree = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiSixteenNine = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiFill = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiAdjustOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiFullScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnBackSnap = new System.Windows.Forms.ImageButton();
            this.btnFilesMng = new System.Windows.Forms.ImageButton();
            this.btnDownLoad = new System.Windows.Forms.ImageButton();
            this.btnEditVideo = new System.Windows.Forms.ImageButton();
            this.btnStop = new System.Windows.Forms.ImageButton();
            this.ImgBtnLefShow = new System.Windows.Forms.ImageButton();
            this.btnPlay = new System.Windows.Forms.ImageButton();
            this.tbSpeed = new ALTATO.Tools.ColorSlider();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PlLeft = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tvFront = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnQuery = new System.Windows.Forms.ImageButton();
            this.dtPbSelct = new System.Windows.Forms.DateTimePicker();
            this.cbbRecordType = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbbERecordPlace = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.imageButton1 = new System.Windows.Forms.ImageButton();
            this.PlleftShow = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ScheduleBarVideo = new ALTATO.PlatformClient.UControls.ScheduleBar();
            this.PanelBack.SuspendLayout();
            this.TsmiPlayBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBackSnap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFilesMng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLefShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlay)).BeginInit();
            this.panel3.SuspendLayout();
            this.PlLeft.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).BeginInit();
            this.PlleftShow.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelBack
            // 
            this.PanelBack.BackColor = System.Drawing.Color.DarkGray;
            this.PanelBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelBack.Controls.Add(this.plBorder);
            this.PanelBack.Controls.Add(this.pvb4);
            this.PanelBack.Controls.Add(this.pvb2);
            this.PanelBack.Controls.Add(this.pvb3);
            this.PanelBack.Controls.Add(this.pvb1);
            this.PanelBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelBack.Location = new System.Drawing.Point(160, 0);
            this.PanelBack.Name = "PanelBack";
            this.PanelBack.Size = new System.Drawing.Size(1022, 376);
            this.PanelBack.TabIndex = 12;
            this.PanelBack.SizeChanged += new System.EventHandler(this.PanelBack_SizeChanged);
            // 
            // plBorder
            // 
            this.plBorder.BackColor = System.Drawing.Color.Red;
            this.plBorder.Location = new System.Drawing.Point(791, 29);
            this.plBorder.Name = "plBorder";
            this.plBorder.Size = new System.Drawing.Size(40, 28);
            this.plBorder.TabIndex = 6;
            this.plBorder.Visible = false;
            // 
            // pvb4
            // 
            this.pvb4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.pvb4.Location = new System.Drawing.Point(523, 180);
            this.pvb4.Name = "pvb4";
            this.pvb4.Size = new System.Drawing.Size(493, 189);
            this.pvb4.TabIndex = 5;
            // 
            // pvb2
            // 
            this.pvb2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.pvb2.Location = new System.Drawing.Point(521, -1);
            this.pvb2.Name = "pvb2";
            this.pvb2.Size = new System.Drawing.Size(496, 175);
            this.pvb2.TabIndex = 5;
            // 
            // pvb3
            // 
            this.pvb3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.pvb3.Location = new System.Drawing.Point(3, 180);
            this.pvb3.Name = "pvb3";
            this.pvb3.Size = new System.Drawing.Size(512, 189);
            this.pvb3.TabIndex = 5;
            // 
            // pvb1
            // 
            this.pvb1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.pvb1.Location = new System.Drawing.Point(3, -3);
            this.pvb1.Name = "pvb1";
            this.pvb1.Size = new System.Drawing.Size(512, 177);
            this.pvb1.TabIndex = 5;
            // 
            // timerPlayBack
            // 
            this.timerPlayBack.Interval = 1000;
            // 
            // TsmiPlayBack
            // 
            this.TsmiPlayBack.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiIncreaseContrast,
            this.TsmiReduceContrast,
            this.TsmiIncreaseBright,
            this.TsmiReduceBright,
            this.TsmiOpenAudio,
            this.TsmiDockStandard,
            this.TsmiAdjustOpen,
            this.TsmiFullScreen});
            this.TsmiPlayBack.Name = "TsmiMap";
            this.TsmiPlayBack.Size = new System.Drawing.Size(147, 180);
            // 
            // TsmiIncreaseContrast
            // 
            this.TsmiIncreaseContrast.Name = "TsmiIncreaseContrast";
            this.TsmiIncreaseContrast.Size = new System.Drawing.Size(146, 22);
            this.TsmiIncreaseContrast.Text = "增加对比度";
            // 
            // TsmiReduceContrast
            // 
            this.TsmiReduceContrast.Name = "TsmiReduceContrast";
            this.TsmiReduceContrast.Size = new System.Drawing.Size(146, 22);
            this.TsmiReduceContrast.Text = "减少对比度";
            // 
            // TsmiIncreaseBright
            // 
            this.TsmiIncreaseBright.Name = "TsmiIncreaseBright";
            this.TsmiIncreaseBright.Size = new System.Drawing.Size(146, 22);
            this.TsmiIncreaseBright.Text = "增加亮度";
            // 
            // TsmiReduceBright
            // 
            this.TsmiReduceBright.Name = "TsmiReduceBright";
            this.TsmiReduceBright.Size = new System.Drawing.Size(146, 22);
            this.TsmiReduceBright.Text = "减少亮度";
            // 
            // TsmiOpenAudio
            // 
            this.TsmiOpenAudio.Name = "TsmiOpenAudio";
            this.TsmiOpenAudio.Size = new System.Drawing.Size(146, 22);
            this.TsmiOpenAudio.Text = "开启音频";
            // 
            // TsmiDockStandard
            // 
            this.TsmiDockStandard.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiFourThree,
            this.TsmiSixteenNine,
            this.TsmiFill});
            this.TsmiDockStandard.Name = "TsmiDockStandard";
            this.TsmiDockStandard.Size = new System.Drawing.Size(146, 22);
            this.TsmiDockStandard.Text = "画面模式";
            // 
            // TsmiFourThree
            // 
            this.TsmiFourThree.Name = "TsmiFourThree";
            this.TsmiFourThree.Size = new System.Drawing.Size(98, 22);
            this.TsmiFourThree.Text = "4:3";
            // 
            // TsmiSixteenNine
            // 
            this.TsmiSixteenNine.Name = "TsmiSixteenNine";
            this.TsmiSixteenNine.Size = new System.Drawing.Size(98, 22);
            this.TsmiSixteenNine.Text = "16:9";
            // 
            // TsmiFill
            // 
            this.TsmiFill.Name = "TsmiFill";
            this.TsmiFill.Size = new System.Drawing.Size(98, 22);
            this.TsmiFill.Text = "平铺";
            // 
            // TsmiAdjustOpen
            // 
            this.TsmiAdjustOpen.Name = "TsmiAdjustOpen";
            this.TsmiAdjustOpen.Size = new System.Drawing.Size(146, 22);
            this.TsmiAdjustOpen.Text = "殷浩鱼眼校正";
            this.TsmiAdjustOpen.Visible = false;
            // 
            // TsmiFullScreen
            // 
            this.TsmiFullScreen.Name = "TsmiFullScreen";
            this.TsmiFullScreen.Size = new System.Drawing.Size(146, 22);
            this.TsmiFullScreen.Text = "全屏";
            // 
            // btnBackSnap
            // 
            this.btnBackSnap.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBackSnap.DownImage = ALTATO.PlatformClient.Properties.Resources._218;
            this.btnBackSnap.FontColor = System.Drawing.Color.Black;
            this.btnBackSnap.HoverImage = ALTATO.PlatformClient.Properties.Resources._219;
            this.btnBackSnap.Location = new System.Drawing.Point(221, 4);
            this.btnBackSnap.Name = "btnBackSnap";
            this.btnBackSnap.NormalImage = ALTATO.PlatformClient.Properties.Resources._220;
            this.btnBackSnap.Size = new System.Drawing.Size(31, 31);
            this.btnBackSnap.TabIndex = 5;
            this.btnBackSnap.TabStop = false;
            this.toolTip1.SetToolTip(this.btnBackSnap, "抓图");
            // 
            // btnFilesMng
            // 
            this.btnFilesMng.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFilesMng.DownImage = ALTATO.PlatformClient.Properties.Resources._215;
            this.btnFilesMng.FontColor = System.Drawing.Color.Black;
            this.btnFilesMng.HoverImage = ALTATO.PlatformClient.Properties.Resources._216;
            this.btnFilesMng.Location = new System.Drawing.Point(185, 4);
            this.btnFilesMng.Name = "btnFilesMng";
            this.btnFilesMng.NormalImage = ALTATO.PlatformClient.Properties.Resources._217;
            this.btnFilesMng.Size = new System.Drawing.Size(31, 31);
            this.btnFilesMng.TabIndex = 4;
            this.btnFilesMng.TabStop = false;
            this.toolTip1.SetToolTip(this.btnFilesMng, "播放器");
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDownLoad.DownImage = ALTATO.PlatformClient.Properties.Resources._212;
            this.btnDownLoad.FontColor = System.Drawing.Color.Black;
            this.btnDownLoad.HoverImage = ALTATO.PlatformClient.Properties.Resources._213;
            this.btnDownLoad.Location = new System.Drawing.Point(149, 4);
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.NormalImage = ALTATO.PlatformClient.Properties.Resources._214;
            this.btnDownLoad.Size = new System.Drawing.Size(31, 31);
            this.btnDownLoad.TabIndex = 3;
            this.btnDownLoad.TabStop = false;
            this.btnDownLoad.Tag = "off";
            this.toolTip1.SetToolTip(this.btnDownLoad, "视频下载");
            // 
            // btnEditVideo
            // 
            this.btnEditVideo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEditVideo.DownImage = ALTATO.PlatformClient.Properties.Resources._209;
            this.btnEditVideo.FontColor = System.Drawing.Color.Black;
            this.btnEditVideo.HoverImage = ALTATO.PlatformClient.Properties.Resources._210;
            this.btnEditVideo.Location = new System.Drawing.Point(113, 4);
            this.btnEditVideo.Name = "btnEditVideo";
            this.btnEditVideo.NormalImage = ALTATO.PlatformClient.Properties.Resources._211;
            this.btnEditVideo.Size = new System.Drawing.Size(31, 31);
            this.btnEditVideo.TabIndex = 2;
            this.btnEditVideo.TabStop = false;
            this.btnEditVideo.Tag = "off";
            this.toolTip1.SetToolTip(this.btnEditVideo, "视频剪辑");
            // 
            // btnStop
            // 
            this.btnStop.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnStop.DownImage = ALTATO.PlatformClient.Properties.Resources._206;
            this.btnStop.FontColor = System.Drawing.Color.Black;
            this.btnStop.HoverImage = ALTATO.PlatformClient.Properties.Resources._207;
            this.btnStop.Location = new System.Drawing.Point(42, 4);
            this.btnStop.Name = "btnStop";
            this.btnStop.NormalImage = ALTATO.PlatformClient.Properties.Resources._208;
            this.btnStop.Size = new System.Drawing.Size(31, 31);
            this.btnStop.TabIndex = 1;
            this.btnStop.TabStop = false;
            this.toolTip1.SetToolTip(this.btnStop, "停止");
            // 
            // ImgBtnLefShow
            // 
            this.ImgBtnLefShow.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnLefShow.DownImage = null;
            this.ImgBtnLefShow.FontColor = System.Drawing.Color.Empty;
            this.ImgBtnLefShow.HoverImage = ALTATO.PlatformClient.Properties.Resources.Left01_Hover;
            this.ImgBtnLefShow.Location = new System.Drawing.Point(0, 220);
            this.ImgBtnLefShow.Name = "ImgBtnLefShow";
            this.ImgBtnLefShow.NormalImage = ALTATO.PlatformClient.Properties.Resources.Left01;
            this.ImgBtnLefShow.Size = new System.Drawing.Size(4, 36);
            this.ImgBtnLefShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnLefShow.TabIndex = 0;
            this.ImgBtnLefShow.TabStop = false;
            this.toolTip1.SetToolTip(this.ImgBtnLefShow, "隐藏");
            // 
            // btnPlay
            // 
            this.btnPlay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPlay.DownImage = ALTATO.PlatformClient.Properties.Resources._203;
            this.btnPlay.FontColor = System.Drawing.Color.Black;
            this.btnPlay.HoverImage = ALTATO.PlatformClient.Properties.Resources._205;
            this.btnPlay.Location = new System.Drawing.Point(6, 4);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.NormalImage = ALTATO.PlatformClient.Properties.Resources._204;
            this.btnPlay.Size = new System.Drawing.Size(31, 31);
            this.btnPlay.TabIndex = 0;
            this.btnPlay.TabStop = false;
            this.btnPlay.Tag = "on";
            // 
            // tbSpeed
            // 
            this.tbSpeed.BackColor = System.Drawing.Color.Transparent;
            this.tbSpeed.BarInnerColor = System.Drawing.Color.Silver;
            this.tbSpeed.BarOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbSpeed.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.tbSpeed.DrawFocusRectangle = false;
            this.tbSpeed.ElapsedInnerColor = System.Drawing.Color.DarkSlateBlue;
            this.tbSpeed.ElapsedOuterColor = System.Drawing.Color.SkyBlue;
            this.tbSpeed.LargeChange = ((uint)(5u));
            this.tbSpeed.Location = new System.Drawing.Point(336, 3);
            this.tbSpeed.Maximum = 4;
            this.tbSpeed.Minimum = -4;
            this.tbSpeed.Name = "tbSpeed";
            this.tbSpeed.Size = new System.Drawing.Size(360, 20);
            this.tbSpeed.SmallChange = ((uint)(1u));
            this.tbSpeed.TabIndex = 14;
            this.tbSpeed.Text = "colorSlider1";
            this.tbSpeed.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.tbSpeed.ThumbSize = 8;
            this.tbSpeed.Value = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = ALTATO.PlatformClient.Properties.Resources._202;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.tbSpeed);
            this.panel3.Controls.Add(this.btnBackSnap);
            this.panel3.Controls.Add(this.btnFilesMng);
            this.panel3.Controls.Add(this.btnDownLoad);
            this.panel3.Controls.Add(this.btnEditVideo);
            this.panel3.Controls.Add(this.btnStop);
            this.panel3.Controls.Add(this.btnPlay);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(160, 376);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1022, 42);
            this.panel3.TabIndex = 11;
            // 
            // PlLeft
            // 
            this.PlLeft.BackgroundImage = ALTATO.PlatformClient.Properties.Resources.Preview_Tree;
            this.PlLeft.Controls.Add(this.panel5);
            this.PlLeft.Controls.Add(this.PlleftShow);
            this.PlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PlLeft.Location = new System.Drawing.Point(0, 0);
            this.PlLeft.Name = "PlLeft";
            this.PlLeft.Size = new System.Drawing.Size(160, 546);
            this.PlLeft.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.tvFront);
            this.panel5.Controls.Add(this.panel1);
            this.panel5.Controls.Add(this.panel4);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(155, 546);
            this.panel5.TabIndex = 13;
            // 
            // tvFront
            // 
            this.tvFront.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(111)))), ((int)(((byte)(111)))));
            this.tvFront.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvFront.CheckBoxes = true;
            this.tvFront.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFront.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.tvFront.Location = new System.Drawing.Point(0, 3);
            this.tvFront.Name = "tvFront";
            this.tvFront.Size = new System.Drawing.Size(155, 373);
            this.tvFront.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(111)))), ((int)(((byte)(111)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(155, 3);
            this.panel1.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.btnQuery);
            this.panel4.Controls.Add(this.dtPbSelct);
            this.panel4.Controls.Add(this.cbbRecordType);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.cbbERecordPlace);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.imageButton1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 376);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(155, 170);
            this.panel4.TabIndex = 2;
            // 
            // btnQuery
            // 
            this.btnQuery.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnQuery.DownImage = ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnQuery.FontColor = System.Drawing.Color.Black;
            this.btnQuery.HoverImage = ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnQuery.Location = new System.Drawing.Point(47, 140);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.NormalImage = ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnQuery.Size = new System.Drawing.Size(61, 22);
            this.btnQuery.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnQuery.TabIndex = 8;
            this.btnQuery.TabStop = false;
            this.btnQuery.Text = "检 索";
            // 
            // dtPbSelct
            // 
            this.dtPbSelct.CustomFormat = "yyyy-MM-dd";
            this.dtPbSelct.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtPbSelct.Location = new System.Drawing.Point(17, 106);
            this.dtPbSelct.MaxDate = new System.DateTime(9998, 12, 10, 0, 0, 0, 0);
            this.dtPbSelct.Name = "dtPbSelct";
            this.dtPbSelct.Size = new System.Drawing.Size(120, 21);
            this.dtPbSelct.TabIndex = 6;
            // 
            // cbbRecordType
            // 
            this.cbbRecordType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbRecordType.FormattingEnabled = true;
            this.cbbRecordType.Location = new System.Drawing.Point(69, 72);
            this.cbbRecordType.Name = "cbbRecordType";
            this.cbbRecordType.Size = new System.Drawing.Size(82, 20);
            this.cbbRecordType.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(2, 75);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 4;
            this.label14.Text = "录像类型：";
            // 
            // cbbERecordPlace
            // 
            this.cbbERecordPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbERecordPlace.FormattingEnabled = true;
            this.cbbERecordPlace.Location = new System.Drawing.Point(69, 39);
            this.cbbERecordPlace.Name = "cbbERecordPlace";
            this.cbbERecordPlace.Size = new System.Drawing.Size(82, 20);
            this.cbbERecordPlace.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(2, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "录像位置：";
            // 
            // imageButton1
            // 
            this.imageButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.imageButton1.DownImage = null;
            this.imageButton1.FontColor = System.Drawing.Color.White;
            this.imageButton1.HoverImage = null;
            this.imageButton1.Location = new System.Drawing.Point(0, 0);
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.NormalImage = ALTATO.PlatformClient.Properties.Resources._201;
            this.imageButton1.Size = new System.Drawing.Size(155, 27);
            this.imageButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageButton1.TabIndex = 0;
            this.imageButton1.TabStop = false;
            this.imageButton1.Text = "条件检索";
            // 
            // PlleftShow
            // 
            this.PlleftShow.BackColor = System.Drawing.Color.Black;
            this.PlleftShow.Controls.Add(this.ImgBtnLefShow);
            this.PlleftShow.Dock = System.Windows.Forms.DockStyle.Right;
            this.PlleftShow.Location = new System.Drawing.Point(155, 0);
            this.PlleftShow.Margin = new System.Windows.Forms.Padding(0);
            this.PlleftShow.Name = "PlleftShow";
            this.PlleftShow.Size = new System.Drawing.Size(5, 546);
            this.PlleftShow.TabIndex = 12;
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ScheduleBarVideo
            // 
            this.ScheduleBarVideo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ScheduleBarVideo.Location = new System.Drawing.Point(160, 418);
            this.ScheduleBarVideo.Name = "ScheduleBarVideo";
            this.ScheduleBarVideo.Record_begin = 0;
            this.ScheduleBarVideo.Record_begion_time = new System.DateTime(((long)(0)));
            this.ScheduleBarVideo.Size = new System.Drawing.Size(1022, 128);
            this.ScheduleBarVideo.TabIndex = 4;
            // 
            // PlayBackControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelBack);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.ScheduleBarVideo);
            this.Controls.Add(this.PlLeft);
            this.Name = "PlayBackControl";
            this.Size = new System.Drawing.Size(1182, 546);
            this.PanelBack.ResumeLayout(false);
            this.TsmiPlayBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnBackSnap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFilesMng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLefShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlay)).EndInit();
            this.panel3.ResumeLayout(false);
            this.PlLeft.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).EndInit();
            this.PlleftShow.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Panel PlLeft;
        internal ALTATO.PlatformClient.UControls.ScheduleBar ScheduleBarVideo;
        internal System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Speed slider from -4 to 4; its value is the speed step sent to the players and used by
        /// the timers.
        /// </summary>
        private ALTATO.Tools.ColorSlider tbSpeed;
        private System.Windows.Forms.ImageButton btnBackSnap;
        private System.Windows.Forms.ImageButton btnFilesMng;
        private System.Windows.Forms.ImageButton btnDownLoad;
        private System.Windows.Forms.ImageButton btnEditVideo;
        private System.Windows.Forms.ImageButton btnStop;
        /// <summary>
        /// Its Tag string holds the playback state: "on", "pause" or "Resume".
        /// </summary>
        private System.Windows.Forms.ImageButton btnPlay;
        private ALTATO.PlatformClient.UControls.UcPreviewCtl pvb4;
        private ALTATO.PlatformClient.UControls.UcPreviewCtl pvb2;
        private ALTATO.PlatformClient.UControls.UcPreviewCtl pvb3;
        private ALTATO.PlatformClient.UControls.UcPreviewCtl pvb1;
        /// <summary>
        /// Red selection frame placed behind the selected window.
        /// </summary>
        private System.Windows.Forms.Panel plBorder;
        /// <summary>
        /// One-second playback clock, started by play, resume and seek.
        /// </summary>
        private System.Windows.Forms.Timer timerPlayBack;
        private System.Windows.Forms.ToolStripMenuItem TsmiIncreaseContrast;
        private System.Windows.Forms.ToolStripMenuItem TsmiReduceContrast;
        private System.Windows.Forms.ToolStripMenuItem TsmiIncreaseBright;
        private System.Windows.Forms.ToolStripMenuItem TsmiReduceBright;
        private System.Windows.Forms.ToolStripMenuItem TsmiOpenAudio;
        private System.Windows.Forms.ToolStripMenuItem TsmiDockStandard;
        private System.Windows.Forms.ToolStripMenuItem TsmiAdjustOpen;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem TsmiFourThree;
        private System.Windows.Forms.ToolStripMenuItem TsmiSixteenNine;
        private System.Windows.Forms.ToolStripMenuItem TsmiFill;
        private System.Windows.Forms.Panel PlleftShow;
        private System.Windows.Forms.ImageButton ImgBtnLefShow;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ImageButton btnQuery;
        private System.Windows.Forms.DateTimePicker dtPbSelct;
        private System.Windows.Forms.ComboBox cbbRecordType;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageButton imageButton1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView tvFront;
        /// <summary>
        /// Drains the player state queue every 50 ms.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip TsmiPlayBack;
        internal System.Windows.Forms.ToolStripMenuItem TsmiFullScreen;
        /// <summary>
        /// Holds plBorder and pvb1..pvb4. Several loops cast every other child to UcPreviewCtl, so
        /// only windows of that type may be added.
        /// </summary>
        private System.Windows.Forms.Panel PanelBack;
        internal System.Windows.Forms.ComboBox cbbERecordPlace;
        #endregion
    }
}
