/*
 * Drives a borderless video player window. Files enter a tree list by drag-and-drop or an open
 * dialog, and each node's Tag holds the full path. A chosen node is handed to HandlePlayBackPanel,
 * which renders into uc1.Panel and writes a stream id into PlayId by ref; the later pause, seek,
 * speed, volume, brightness, contrast and stop calls take that id. Playback state lives in the
 * btnPlay.Tag string, which moves between "on" (idle), "pause" (playing) and "Resume" (paused),
 * and isVoiceOpen is true while audio is off and false once it has been opened. ImgBtnMax.Tag
 * ("normal" or "max") decides where the speed slider and its nine scale labels sit. A one-second
 * timer polls position and length to drive the progress bar, the time label and the end-of-file
 * reset, and one flag shared by three handlers switches a full-screen layout.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ALTATO.BLL;
using ALTATO.Player.Properties;
using ALTATO.Tools;
using ALTATO.Utility;

namespace ALTATO.Player
{
    /// <summary>
    /// 解码器
    /// </summary>
    public partial class Player : Form
    {
        #region 属性


        /// <summary>
        /// False while the playlist panel is shown at its full 172-pixel width;
        /// ImgBtnRightShow_Click reads it to pick the new width and image set, then flips it.
        /// </summary>
        private bool _isHidenRight;

        /// <summary>
        /// 用于标识播放
        /// </summary>
        private int PlayId = 0;

        /// <summary>
        /// 声音是否打开
        /// </summary>
        private bool isVoiceOpen = true;

        //存储左下角的label显示数组
        private Label[] labScale = new Label[9];

        /// <summary>
        /// 全屏控制
        /// </summary>
        private bool isFullScreen = false;
        #endregion
        /// <summary>
        /// 初始化
        /// </summary>
        public Player()
        {
            // Must run before LoadEvent and the text assignments below, because those reach
            // controls that InitializeComponent creates; subscribing earlier would dereference
            // null fields.
            InitializeComponent();

            // Wires the handlers the designer does not hook up, including Load, so Player_Load
            // runs when the form is first shown.
            LoadEvent();

            // Caption and menu texts are replaced by values from the Player section of Eng.Ini,
            // overriding the designer texts; items not listed here, such as the numbered
            // brightness and contrast entries, keep their designer text.
            LabTitle.Text = Eng.Ini.IniReadvalue("Player", "LabTitle");
            label1.Text = Eng.Ini.IniReadvalue("Player", "label1");
            OpenTSMI.Text = Eng.Ini.IniReadvalue("Player", "OpenTSMI");
            PlayOrPauseTSMI.Text = Eng.Ini.IniReadvalue("Player", "PlayOrPauseTSMI");
            StopTSMI.Text = Eng.Ini.IniReadvalue("Player", "StopTSMI");
            FastTSMI.Text = Eng.Ini.IniReadvalue("Player", "FastTSMI");
            SlowTSMI.Text = Eng.Ini.IniReadvalue("Player", "SlowTSMI");
            NomalTSMI.Text = Eng.Ini.IniReadvalue("Player", "NomalTSMI");
            TsmiBright.Text = Eng.Ini.IniReadvalue("Player", "TsmiBright");
            TsmiContrast.Text = Eng.Ini.IniReadvalue("Player", "TsmiContrast");
            Bright8TSMI.Text = Eng.Ini.IniReadvalue("Player", "Bright8TSMI");
            Contrast8TSMI.Text = Eng.Ini.IniReadvalue("Player", "Bright8TSMI");
            InitializaClientData.setFormFont(this);
        }

        #region 事件绑定

        private void LoadEvent()
        {
            // Player_Load fills labScale, which stays an array of nulls until then;
            // ImgBtnMax_Click and the play and stop paths index into it, so they rely on Load
            // having run.
            Load += Player_Load;
            // Keeps the title buttons pinned to the right edge whenever the title panel resizes,
            // for example on maximize.
            PanelTitle.SizeChanged += PanelTitle_SizeChanged;
            ImgBtnMinSize.Click += ImgBtnMinSize_Click;
            ImgBtnClose.Click += ImgBtnClose_Click;
            PanelTitle.MouseDown += PanelTitle_MouseDown;
            ImgBtnRightShow.Click += ImgBtnRightShow_Click;
            PlRightShow.SizeChanged += PlRightShow_SizeChanged;
            ImgBtnMax.Click += ImgBtnMax_Click;
            // A double-click plays the node at once; a single click only records it in SelectNote
            // for the play button.
            tvVideoList.NodeMouseDoubleClick += tvVideoList_NodeMouseDoubleClick;
            tvVideoList.DragDrop += tvVideoList_DragDrop;
            tvVideoList.DragEnter += tvVideoList_DragEnter;
            tvVideoList.NodeMouseClick += tvVideoList_NodeMouseClick;
            // Dropping files on the video area both lists and plays them, while dropping them on
            // the list only lists them.
            uc1.DragEnter += uc1_DragEnter;
            uc1.DragDrop += uc1_DragDrop;
        }
        #endregion

        /// <summary>
        /// 主窗体载入事件
        /// </summary>
        private void Player_Load(object sender, EventArgs e)
        {
            //使得图片停靠在中心
            ImgBtnRightShow.Location = new Point(0, PlRightShow.Height / 2);
            // Window chrome is set in code here; with FormBorderStyle.None, the title panel's own
            // buttons and its MouseDown handler take the place of the system title bar.
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Normal;
            MaximizeBox = false;
            MinimizeBox = false;

            //去掉边框
            FormBorderStyle = FormBorderStyle.None;

            #region 绑定左下角的倍数显示

            // When Eng.filePath0 contains "EN.ini", the LabStatus image, which shows over the
            // video while nothing plays, is swapped for a different resource.
            if (Eng.filePath0.IndexOf("EN.ini") != -1)
            {
                uc1.LabStatus.Image = Resources._295;
            }
            //基准坐标
            int Lab_X = tbSpeed.Location.X - 17;
            // Labels are laid out from the slider's position: with tbSpeed at (178, 11) and a
            // height of 14, Lab_X is 161 and Lab_Y is 25, just under the bar.
            int Lab_Y = tbSpeed.Location.Y + tbSpeed.Height;
            // One label per slider step from -4 to 4, matching tbSpeed's Minimum and Maximum, so
            // each label names the speed of the step above it.
            for (int i = -4; i <= 4; i++)
            {
                // Port shifts the step into the array range 0..8; labScale has exactly nine slots.
                int Port = i + 4;
                labScale[Port] = new Label();
                labScale[Port].BackColor = Color.Transparent;
                labScale[Port].ForeColor = Color.FromArgb(75, 75, 75);
                labScale[Port].TextAlign = ContentAlignment.MiddleCenter;
                // 2 to the power |i| gives the factor: i = -3 yields "1/8x", i = 0 yields "1x" and
                // i = 4 yields "16x".
                string a = Math.Pow(2, Math.Abs(i)).ToString();
                if (i < 0)
                    labScale[Port].Text = "1/" + a + "x";
                else
                    labScale[Port].Text = a + "x";
                labScale[Port].Width = 35;
                labScale[Port].Height = 10;
                // The 30-pixel spacing equals the slider's 240-pixel width split into eight steps.
                // The same formula is repeated wherever tbSpeed moves, so every copy must change
                // together.
                labScale[Port].Location = new Point(Lab_X + Port * 30, Lab_Y);
                panel5.Controls.Add(labScale[Port]);
            }
            #endregion

            #region 绑定视频区域的鼠标双击事件

            // Both the inner Panel and LabStatus of uc1 are hooked, so a double-click toggles full
            // screen on whichever of the two receives it.
            uc1.Panel.MouseDoubleClick += Panel_MouseDoubleClick;
            uc1.LabStatus.MouseDoubleClick += LabStatus_MouseDoubleClick;
            #endregion
        }

        /// <summary>
        /// This is the same toggle as Panel_MouseDoubleClick and Player_KeyDown. All three share
        /// isFullScreen, so they can be mixed and stay in step.
        /// </summary>
        private void LabStatus_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (isFullScreen == false)
            {
                // Full screen maximizes the window and hides the title bar, playlist header,
                // bottom bar and playlist, so uc1, docked Fill, takes the whole panel1 area.
                WindowState = FormWindowState.Maximized;
                PanelTitle.Visible = false;
                panel4.Visible = false;
                PlBotton.Visible = false;
                PlRight.Visible = false;
                uc1.Dock = DockStyle.Fill;
            }
            else
            {
                WindowState = FormWindowState.Normal;
                PanelTitle.Visible = true;
                panel4.Visible = true;
                PlBotton.Visible = true;
                PlRight.Visible = true;
                uc1.Dock = DockStyle.Fill;
            }
            // The flag flips after the layout change, so the next trigger takes the other branch.
            isFullScreen = !isFullScreen;
        }

        /// <summary>
        /// 双击播放区域满屏与否
        /// </summary>
        private void Panel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Identical to LabStatus_MouseDoubleClick; any change to the full-screen layout must
            // be made in all three copies.
            if (isFullScreen == false)
            {
                WindowState = FormWindowState.Maximized;
                PanelTitle.Visible = false;
                panel4.Visible = false;
                PlBotton.Visible = false;
                PlRight.Visible = false;
                uc1.Dock = DockStyle.Fill;
            }
            else
            {
                WindowState = FormWindowState.Normal;
                PanelTitle.Visible = true;
                panel4.Visible = true;
                PlBotton.Visible = true;
                PlRight.Visible = true;
                uc1.Dock = DockStyle.Fill;
            }
            isFullScreen = !isFullScreen;
        }

        /// <summary>
        /// 播放列表的隐藏与显示事件
        /// </summary>
        private void ImgBtnRightShow_Click(object sender, EventArgs e)
        {
            // The collapsed width is 5, not 0, so the 3-pixel PlRightShow strip holding the toggle
            // button stays visible: 172 when reopening, 5 when collapsing.
            PlRight.Width = _isHidenRight ? 172 : 5;
            if (_isHidenRight)
            {
                ImgBtnRightShow.NormalImage = Resources.Right01;
                // The tooltip and images name the next action: after reopening, the button offers
                // Hide, and after collapsing, Show.
                toolTip.SetToolTip(ImgBtnRightShow, Eng.Ini.IniReadvalue("Common", "Hide"));
                ImgBtnRightShow.HoverImage = Resources.Right01_Hover;
            }
            else
            {
                ImgBtnRightShow.NormalImage = Resources.Right02;
                toolTip.SetToolTip(ImgBtnRightShow, Eng.Ini.IniReadvalue("Common", "Show"));
                ImgBtnRightShow.HoverImage = Resources.Right02_Hover;
            }
            _isHidenRight = !_isHidenRight; //取反
        }

        private void PlRightShow_SizeChanged(object sender, EventArgs e)
        {
            // The button's top edge goes to the strip's midpoint, so a height of 372 puts it at y
            // 186; the button's own 36-pixel height is not subtracted.
            ImgBtnRightShow.Location = new Point(0, PlRightShow.Height / 2);
        }

        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse capture is released before SendMessage is sent to the form Handle with the
            // Altato_Public_Para command values. This is the usual Win32 pairing that lets a press
            // on a custom title area drag a borderless window.
            Altato_Public_Para.ReleaseCapture();
            Altato_Public_Para.SendMessage(Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }

        private void PanelTitle_SizeChanged(object sender, EventArgs e)
        {
            // Offsets from the right edge keep the buttons pinned: at width 596, Close goes to x
            // 563, Max to 533, Minimize to 503 and the menu icon to 484.
            ImgBtnClose.Location = new Point(PanelTitle.Width - 33, 0);
            ImgBtnMax.Location = new Point(PanelTitle.Width - 63, 0);
            ImgBtnMinSize.Location = new Point(PanelTitle.Width - 93, 0);
            Menu.Location = new Point(PanelTitle.Width - 112, 6);
        }

        /// <summary>
        /// 最小化
        /// </summary>
        private void ImgBtnMinSize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 关闭程序
        /// </summary>
        private void ImgBtnClose_Click(object sender, EventArgs e)
        {
            // ExitThread ends the message loop, and then the current process is killed outright,
            // so nothing after this call runs.
            Application.ExitThread();
            System.Diagnostics.Process.GetCurrentProcess().Kill();//关闭自己
        }

        /// <summary>
        /// 设置窗口大小的动态变化
        /// </summary>
        private void ImgBtnMax_Click(object sender, EventArgs e)
        {
            // Tag holds the window mode as the string "normal" or "max". The play, stop and timer
            // handlers read the same Tag to decide whether to move the speed slider, so it must be
            // kept in sync here.
            if (ImgBtnMax.Tag.ToString() == "normal")
            {
                WindowState = FormWindowState.Maximized;
                ImgBtnMax.DownImage = Resources._289;
                ImgBtnMax.HoverImage = Resources._290;
                ImgBtnMax.NormalImage = Resources._291;
                ImgBtnMax.Tag = "max";
                // Centers the 240-pixel slider in the widened bar by taking half the panel width
                // minus 120.
                tbSpeed.Location = new Point(panel5.Width / 2 - 120, 11);
                BringToFront();
            }
            else
            {
                WindowState = FormWindowState.Normal;
                ImgBtnMax.DownImage = Resources._292;
                ImgBtnMax.HoverImage = Resources._293;
                ImgBtnMax.NormalImage = Resources._294;
                ImgBtnMax.Tag = "normal";
                // Restores the slider to the spot the play and stop handlers use: x 112 while the
                // timer runs (playing), x 178 when stopped or paused.
                if (timerPlayer.Enabled == true)
                    tbSpeed.Location = new Point(112, 11);
                else
                    tbSpeed.Location = new Point(178, 11);
            }
            MinimizeBox = false;
            MaximizeBox = false;
            HelpButton = false;

            // Right-side controls are repositioned from panel5's width in both modes; at the
            // designer width of 596, this puts the voice icon at x 490, the time label at x 375
            // and the volume slider at x 510.
            ImgVoice.Location = new Point(panel5.Width - 106, 10);
            LabSpeedShow.Location = new Point(panel5.Width - 221, 14);
            tsbVolume.Location = new Point(panel5.Width - 86, 15);
            // The labels follow the slider's new X with the same 30-pixel step layout as
            // Player_Load.
            int Lab_X = tbSpeed.Location.X - 17;
            int Lab_Y = tbSpeed.Location.Y + tbSpeed.Height;
            for (int i = -4; i <= 4; i++)
            {
                int Port = i + 4;
                labScale[Port].Location = new Point(Lab_X + Port * 30, Lab_Y);
            }
        }

        #region 没用到的事件
        /// <summary>
        /// 是否是全屏状态
        /// </summary>
        private void HandleIsFullScreen()
        {

        }
        private void PanelTitle_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }
        private void label4_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }
        #endregion

        #region 添加播放文件

        /// <summary>
        /// 放松拖动列表
        /// </summary>
        private void tvVideoList_DragEnter(object sender, DragEventArgs e)
        {
            //如果没有文件数据返回.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Only file drops get an effect; for other data Effect stays None, so Windows
                // Forms treats the drop as refused and DragDrop does not fire.
                e.Effect = DragDropEffects.All; //允许拖放文件。 
            }
        }

        /// <summary>
        /// 拖放文件加入播放列表
        /// </summary>
        private void tvVideoList_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // FileDrop data arrives as an array of full paths, one for each dropped item.
                string[] videoPath = (string[])e.Data.GetData(DataFormats.FileDrop); //因为可以托动多个文件，所以弄成操作数组 
                for (int i = 0; i <= videoPath.Length - 1; i++)
                {
                    //获取文件名
                    int _StringDD = videoPath[i].LastIndexOfAny(new char[] { '\\', '/' }) + 1;
                    // The start index is one past the last \ or /. For example, C:\v\a.mp4 has its
                    // last separator at index 4, which gives "a.mp4"; a path with no separator
                    // gives -1 + 1 = 0 and keeps the whole string.
                    string _names = videoPath[i].ToString().Substring(_StringDD, videoPath[i].Length - _StringDD);

                    //将文件名加入显示列表
                    TreeNode _node = new TreeNode(_names);
                    // The node text is only the file name; the full path kept in Tag is what
                    // playback opens. No extension or duplicate check is made, so the same file
                    // can be listed twice.
                    _node.Tag = videoPath[i].ToString();
                    tvVideoList.Nodes.Add(_node);
                }
            }
        }
        private void tvVideoList_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A playing or paused stream is stopped first, because the play call below writes
                // a new id into PlayId and the old stream could no longer be addressed. The speed
                // and volume sliders go back to 0 and 50.
                if (btnPlay.Tag.ToString() != "on")
                {
                    HandlePlayBackPanel.Altato_LocalStopFile(PlayId);
                    tbSpeed.Value = 0;
                    tsbVolume.Value = 50;
                }
                // The node under the pointer is also stored in SelectNote, so the play button
                // later replays this entry.
                TreeNode _SelectNote = tvVideoList.GetNodeAt(e.X, e.Y);
                SelectNote = _SelectNote;
                // The video is rendered into the window handle of uc1.Panel; on success, the new
                // stream id is written into PlayId by ref.
                if (HandlePlayBackPanel.Altato_LocalPlayFile(_SelectNote.Tag.ToString(), uc1.Panel.Handle, ref PlayId))
                {
                    #region 播放文件
                    uc1.LabStatus.Visible = false;
                    cSliderPLayTime.Value = 0;
                    // "pause" is the playing state, so the next btnPlay click pauses; the images
                    // switch to the pause-button set.
                    btnPlay.Tag = "pause";
                    btnPlay.DownImage = Resources._223;
                    btnPlay.HoverImage = Resources._224;
                    btnPlay.NormalImage = Resources._225;
                    // Starts the one-second poll that drives the progress bar, the time label and
                    // the end-of-file reset.
                    timerPlayer.Enabled = true;
                    // In the normal-size window, the slider moves to x 112 while playing, so it
                    // spans 112 to 352 and ends before the time label at x 375; in the maximized
                    // layout it stays centered.
                    if (ImgBtnMax.Tag.ToString() == "normal")
                    {
                        tbSpeed.Location = new Point(112, 11);
                        int Lab_X = tbSpeed.Location.X - 17;
                        int Lab_Y = tbSpeed.Location.Y + tbSpeed.Height;
                        for (int i = -4; i <= 4; i++)
                        {
                            int Port = i + 4;
                            labScale[Port].Location = new Point(Lab_X + Port * 30, Lab_Y);
                        }
                    }
                    LabSpeedShow.Visible = true;
                    #endregion
                    #region 声音开启关闭设定
                    // True here means audio has not been opened for this stream. Opening it flips
                    // the flag to false, shows the sound-on images and enables the volume slider.
                    if (isVoiceOpen == true)
                    {
                        HandlePlayBackPanel.Altato_LocalOpenAudio(PlayId);
                        isVoiceOpen = !isVoiceOpen;//取反
                        ImgVoice.DownImage = Resources._209;
                        ImgVoice.HoverImage = Resources._210;
                        ImgVoice.NormalImage = Resources._211;
                        tsbVolume.Enabled = true;
                    }
                    #endregion
                }

            }

        }
        private void tvVideoList_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A single click only records the node; playback starts from it on the next
                // btnPlay press in the idle state.
                TreeNode _SelectNote = tvVideoList.GetNodeAt(e.X, e.Y);
                SelectNote = _SelectNote;
            }
        }
        #endregion

        private void tvVideoList_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// 显示菜单弹出事件
        /// </summary>
        private void Menu_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Opens the context menu at the press point, in the icon's coordinates. Only the
                // left button is handled here; the designer also sets CMenuList as the icon's
                // ContextMenuStrip, which covers right clicks.
                CMenuList.Show((ImageButton)sender, new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// 播放定时
        /// </summary>
        private void timerPlayer_Tick(object sender, EventArgs e)
        {
            // Polls only while not idle. The timer is also disabled on pause and stop, so this
            // guard covers ticks that arrive in the idle state.
            if (btnPlay.Tag.ToString() != "on")
            {
                #region 播放定时
                try
                {
                    Int64 Altato_CurTimer = 0;//存储当前时间
                    // Both values are filled by ref from the playback layer and stay 0 if the
                    // calls do not set them.
                    HandlePlayBackPanel.Altato_LocalGetCurTime(PlayId, ref Altato_CurTimer);

                    Int64 TotalTime = 0;
                    HandlePlayBackPanel.Altato_LocalTotalTime(PlayId, ref TotalTime);

                    // Skipping a zero total avoids a decimal division by zero, which would throw.
                    if (TotalTime > 0)
                    {
                        // Position as a whole percent, computed in decimal: 30 of 120 gives 25,
                        // and 1 of 3 gives 33.33, which converts to 33. The progress slider
                        // therefore works on a 0 to 100 scale, which cSliderPLayTime_Scroll relies
                        // on.
                        int _value = Convert.ToInt32(Convert.ToDecimal(Altato_CurTimer) / Convert.ToDecimal(TotalTime) * 100);
                        cSliderPLayTime.Value = _value;
                    }
                    // Both values are treated as seconds, so 3725 becomes 01:02:05. TimeSpan.Hours
                    // wraps at 24, and Convert.ToInt32 throws beyond Int32 range, which the catch
                    // below swallows.
                    TimeSpan CaculateCurTime = new TimeSpan(0, 0, Convert.ToInt32(Altato_CurTimer));
                    TimeSpan CaculateTotalTime = new TimeSpan(0, 0, Convert.ToInt32(TotalTime));

                    // The label reads hh:mm:ss/hh:mm:ss, current time then total, with each part
                    // padded to two digits.
                    LabSpeedShow.Text = CaculateCurTime.Hours.ToString().PadLeft(2, '0') + ":" +
                                        CaculateCurTime.Minutes.ToString().PadLeft(2, '0') + ":" +
                                        CaculateCurTime.Seconds.ToString().PadLeft(2, '0') + "/" +
                                        CaculateTotalTime.Hours.ToString().PadLeft(2, '0') + ":" +
                                        CaculateTotalTime.Minutes.ToString().PadLeft(2, '0') + ":" +
                                        CaculateTotalTime.Seconds.ToString().PadLeft(2, '0');
                    //根据当前文件播放时间和文件总的播放时间进行比较
                    if (Altato_CurTimer >= TotalTime)
                    {
                        #region 当前时间和文件总维持时间相等
                        // End of file is detected by the position reaching the length; if both
                        // stay 0, this branch runs on the first tick. The timer stops first, so no
                        // later tick repeats the reset.
                        timerPlayer.Stop();
                        uc1.Refresh();
                        btnPlay.DownImage = Resources._203;
                        btnPlay.HoverImage = Resources._205;
                        btnPlay.NormalImage = Resources._204;
                        // Back to idle, so the next btnPlay click starts SelectNote again from the
                        // top rather than resuming.
                        btnPlay.Tag = "on";

                        // The audio flag is set back to off, so the next start opens audio again;
                        // the icon returns to its initial image, and no CloseAudio call is made
                        // here.
                        if (isVoiceOpen == false)
                        {
                            ImgVoice.DownImage = Resources._245;
                            ImgVoice.HoverImage = Resources._245;
                            ImgVoice.NormalImage = Resources._245;
                            isVoiceOpen = !isVoiceOpen;//取反
                        }

                        // In the normal-size layout, the slider returns to the idle spot x 178,
                        // and the labels follow using the shared 30-pixel layout.
                        if (ImgBtnMax.Tag.ToString() == "normal")
                        {
                            tbSpeed.Location = new Point(178, 11);
                            //播放倍速显示区域
                            int Lab_X = tbSpeed.Location.X - 17;
                            int Lab_Y = tbSpeed.Location.Y + tbSpeed.Height;
                            for (int i = -4; i <= 4; i++)
                            {
                                int Port = i + 4;
                                labScale[Port].Location = new Point(Lab_X + Port * 30, Lab_Y);
                            }
                        }
                        // The time label is hidden and the sliders reset to step 0 and volume 50,
                        // as in btnStop_Click.
                        LabSpeedShow.Visible = false;
                        tbSpeed.Value = 0;
                        tsbVolume.Value = 50;
                        #endregion
                    }
                }
                catch (Exception) { }
                #endregion
            }
        }


        /// <summary>
        /// 滑动条改变事件
        /// </summary>
        private void cSliderPLayTime_Scroll(object sender, ScrollEventArgs e)
        {
            // A seek is only sent while a stream is playing or paused; in the idle state the
            // slider can move but nothing is sent.
            if (btnPlay.Tag.ToString() != "on")
            {
                long CurTimer = 0;
                // Altato_LocalTotalTime fills CurTimer with the stream length, the same call the
                // timer uses for TotalTime.
                HandlePlayBackPanel.Altato_LocalTotalTime(PlayId, ref CurTimer);
                if (CurTimer > 0)
                {
                    // A value of 0 sends nothing, so dragging to the far left does not seek.
                    if (cSliderPLayTime.Value > 0)
                    {
                        // total × value × 10 equals value percent of the length times 1000, so a
                        // length of 120 at value 25 sends 30000. The timer then overwrites the
                        // slider every second from the actual position.
                        Int64 playedTime = Convert.ToInt64((CurTimer * cSliderPLayTime.Value) * 10);
                        HandlePlayBackPanel.Altato_LocalSetPlayedTimeEx(PlayId, playedTime);
                    }
                }
            }
        }

        /// <summary>
        /// 停止播放
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // The whole UI reset depends on the stop call succeeding; on false, every control
            // keeps its current state.
            if (HandlePlayBackPanel.Altato_LocalStopFile(PlayId))
            {
                btnPlay.Enabled = true;
                timerPlayer.Enabled = false;
                cSliderPLayTime.Value = 0;
                // Returning the Tag to "on" makes the next btnPlay click a fresh start from
                // SelectNote.
                btnPlay.Tag = "on";
                // The status label is shown again over the video and uc1 is repainted.
                uc1.LabStatus.Visible = true;
                uc1.Refresh();
                btnPlay.DownImage = Resources._203;
                btnPlay.HoverImage = Resources._205;
                btnPlay.NormalImage = Resources._204;

                // Audio is marked off again so the next start reopens it, and the sound icon goes
                // back to its initial designer image.
                if (isVoiceOpen == false)
                {
                    ImgVoice.DownImage = Resources._245;
                    ImgVoice.HoverImage = Resources._245;
                    ImgVoice.NormalImage = Resources._245;
                    isVoiceOpen = !isVoiceOpen;//取反
                }

                if (ImgBtnMax.Tag.ToString() == "normal")
                {
                    //分配到大小
                    tbSpeed.Location = new Point(178, 11);
                    //播放倍速显示区域
                    int Lab_X = tbSpeed.Location.X - 17;
                    int Lab_Y = tbSpeed.Location.Y + tbSpeed.Height;
                    for (int i = -4; i <= 4; i++)
                    {
                        int Port = i + 4;
                        labScale[Port].Location = new Point(Lab_X + Port * 30, Lab_Y);
                    }
                }
                LabSpeedShow.Visible = false;
                // The speed slider goes back to 0 (1x) and the volume slider to 50.
                tbSpeed.Value = 0;
                tsbVolume.Value = 50;
            }
        }

        /// <summary>
        /// 播放/暂停
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {

            // A three-state switch on the Tag string: "on" starts SelectNote, "pause" pauses and
            // "Resume" resumes; any other Tag value does nothing.
            if (btnPlay.Tag.ToString() == "on")
            {
                // With no selected or opened node there is nothing to play, so the message from
                // the Player show2 key is shown instead.
                if (SelectNote != null)
                {
                    #region 开始进行播放
                    // Unlike a list double-click, this path makes no stop call first; it is only
                    // reached from the idle "on" state.
                    if (HandlePlayBackPanel.Altato_LocalPlayFile(SelectNote.Tag.ToString(), uc1.Panel.Handle, ref PlayId))
                    {
                        uc1.LabStatus.Visible = false;
                        btnPlay.Tag = "pause";
                        btnPlay.DownImage = Resources._223;
                        btnPlay.HoverImage = Resources._224;
                        btnPlay.NormalImage = Resources._225;
                        timerPlayer.Enabled = true;
                        if (isVoiceOpen == true)
                        {
                            HandlePlayBackPanel.Altato_LocalOpenAudio(PlayId);
                            isVoiceOpen = !isVoiceOpen;//取反
                            ImgVoice.DownImage = Resources._209;
                            ImgVoice.HoverImage = Resources._210;
                            ImgVoice.NormalImage = Resources._211;
                            tsbVolume.Enabled = true;
                        }

                        if (ImgBtnMax.Tag.ToString() == "normal")
                        {
                            //分配到大小
                            tbSpeed.Location = new Point(112, 11);
                            //播放倍速显示区域
                            int Lab_X = tbSpeed.Location.X - 17;
                            int Lab_Y = tbSpeed.Location.Y + tbSpeed.Height;
                            for (int i = -4; i <= 4; i++)
                            {
                                int Port = i + 4;
                                labScale[Port].Location = new Point(Lab_X + Port * 30, Lab_Y);
                            }
                        }
                        LabSpeedShow.Visible = true;
                    }
                    #endregion
                }
                else
                    MessageBox.Show(Eng.Ini.IniReadvalue("Player", "show2"));
            }
            else if (btnPlay.Tag.ToString() == "pause")
            {
                // Only a successful pause moves to "Resume"; the timer is disabled so the progress
                // display freezes while paused.
                if (HandlePlayBackPanel.Altato_LocalPause(PlayId))
                {

                    btnPlay.Tag = "Resume";
                    btnPlay.DownImage = Resources._203;
                    btnPlay.HoverImage = Resources._205;
                    btnPlay.NormalImage = Resources._204;
                    timerPlayer.Enabled = false;
                }
            }
            else if (btnPlay.Tag.ToString() == "Resume")
            {
                // Goes back to the playing state and restarts polling after the resume call.
                HandlePlayBackPanel.Altato_LocalResume(PlayId);
                btnPlay.Tag = "pause";
                btnPlay.DownImage = Resources._223;
                btnPlay.HoverImage = Resources._224;
                btnPlay.NormalImage = Resources._225;
                timerPlayer.Enabled = true;
            }
        }

        /// <summary>
        /// 声音开启关闭的事件
        /// </summary>
        private void ImgVoice_Click(object sender, EventArgs e)
        {
            //若声音关闭
            if (isVoiceOpen == true)
            {
                //报气声音打开
                HandlePlayBackPanel.Altato_LocalOpenAudio(PlayId);
                // Audio is opened on the current PlayId and the flag flips to false (audio on),
                // showing the sound-on images.
                isVoiceOpen = !isVoiceOpen;//取反
                ImgVoice.DownImage = Resources._209;
                ImgVoice.HoverImage = Resources._210;
                ImgVoice.NormalImage = Resources._211;
            }
            else
            {
                // Closing takes no stream id; the flag flips back to true and the initial icon
                // returns.
                HandlePlayBackPanel.Altato_LocalCloseAudio();
                ImgVoice.DownImage = Resources._245;
                ImgVoice.HoverImage = Resources._245;
                ImgVoice.NormalImage = Resources._245;
                isVoiceOpen = !isVoiceOpen;//取反
            }
            // The volume slider is usable only while audio is on, that is, while the flag is
            // false.
            tsbVolume.Enabled = isVoiceOpen == false;
        }
        #region 菜单

        /// <summary>
        /// 打开
        /// </summary>
        private void OpenTSMI_Click(object sender, EventArgs e)
        {

            //打开
            OpenFileDialog openDialog = new OpenFileDialog
            {
                Title = Eng.Ini.IniReadvalue("Player", "show3") + "(Open)",
                Filter = Eng.Ini.IniReadvalue("Player", "show4") +
                         "(*.mp4)|*.mp4|(" + Eng.Ini.IniReadvalue("Player", "show4") +
                         "(*.JPEG)|*.ifv|(" + Eng.Ini.IniReadvalue("Player", "show4") +
                         "(*.asf)|*.asf|(" + Eng.Ini.IniReadvalue("Player", "show4") +
                         "(*.264)|*.264",
                Multiselect = true,
                FilterIndex = 1
            };
            // The filter offers four entries matching *.mp4, *.ifv, *.asf and *.264, with the
            // first preselected by FilterIndex 1. Because Multiselect is on, FileNames lists every
            // picked file and each becomes a node.
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                //判断条件
                if (openDialog.FileNames.Length > 0)
                {
                    for (int i = 0; i < openDialog.FileNames.Length; i++)
                    {
                        //获取文件名
                        int _StringDD = openDialog.FileNames[i].LastIndexOfAny(new char[] { '\\', '/' }) + 1;
                        // Same name extraction as the drag-drop handlers: the text after the last
                        // \ or /.
                        string _names = openDialog.FileNames[i].ToString().Substring(_StringDD, openDialog.FileNames[i].Length - _StringDD);

                        //将文件名加入显示列表
                        TreeNode _node = new TreeNode(_names) { Tag = openDialog.FileNames[i].ToString() };
                        tvVideoList.Nodes.Add(_node);
                        // Only the first picked file becomes SelectNote and so is what plays
                        // below; the rest are appended for later double-clicks.
                        if (i == 0)
                        {
                            SelectNote = _node;
                        }
                    }
                }
            }
            // Stop has to come before the play call below, because Altato_LocalPlayFile writes a new
            // id into PlayId by ref and the old id is gone after that. This block and the play
            // block also run when the dialog was cancelled, so the entry already in SelectNote is
            // restarted.
            if (HandlePlayBackPanel.Altato_LocalStopFile(PlayId))
            {
                // Same reset as btnStop_Click; all copies of this block must be edited together.
                btnPlay.Enabled = true;
                timerPlayer.Enabled = false;
                cSliderPLayTime.Value = 0;
                btnPlay.Tag = "on";
                uc1.LabStatus.Visible = true;
                uc1.Refresh();
                btnPlay.DownImage = Resources._203;
                btnPlay.HoverImage = Resources._205;
                btnPlay.NormalImage = Resources._204;

                if (isVoiceOpen == false)
                {
                    ImgVoice.DownImage = Resources._245;
                    ImgVoice.HoverImage = Resources._245;
                    ImgVoice.NormalImage = Resources._245;
                    isVoiceOpen = !isVoiceOpen;//取反
                }

                if (ImgBtnMax.Tag.ToString() == "normal")
                {
                    //分配到大小
                    tbSpeed.Location = new Point(178, 11);
                    //播放倍速显示区域
                    int Lab_X = tbSpeed.Location.X - 17;
                    int Lab_Y = tbSpeed.Location.Y + tbSpeed.Height;
                    for (int i = -4; i <= 4; i++)
                    {
                        int Port = i + 4;
                        labScale[Port].Location = new Point(Lab_X + Port * 30, Lab_Y);
                    }
                }
                LabSpeedShow.Visible = false;
                tbSpeed.Value = 0;
                tsbVolume.Value = 50;
            }
            //开始播放视频
            if (SelectNote != null)
            {
                #region 开始进行播放
                // Same start sequence as the idle branch of btnPlay_Click; PlayId now receives the
                // id of the new stream.
                if (HandlePlayBackPanel.Altato_LocalPlayFile(SelectNote.Tag.ToString(), uc1.Panel.Handle, ref PlayId))
                {
                    uc1.LabStatus.Visible = false;
                    btnPlay.Tag = "pause";
                    btnPlay.DownImage = Resources._223;
                    btnPlay.HoverImage = Resources._224;
                    btnPlay.NormalImage = Resources._225;
                    timerPlayer.Enabled = true;
                    if (isVoiceOpen == true)
                    {
                        HandlePlayBackPanel.Altato_LocalOpenAudio(PlayId);
                        isVoiceOpen = !isVoiceOpen;//取反
                        ImgVoice.DownImage = Resources._209;
                        ImgVoice.HoverImage = Resources._210;
                        ImgVoice.NormalImage = Resources._211;
                        tsbVolume.Enabled = true;
                    }

                    if (ImgBtnMax.Tag.ToString() == "normal")
                    {
                        //分配到大小
                        tbSpeed.Location = new Point(112, 11);
                        //播放倍速显示区域
                        int Lab_X = tbSpeed.Location.X - 17;
                        int Lab_Y = tbSpeed.Location.Y + tbSpeed.Height;
                        for (int i = -4; i <= 4; i++)
                        {
                            int Port = i + 4;
                            labScale[Port].Location = new Point(Lab_X + Port * 30, Lab_Y);
                        }
                    }
                    LabSpeedShow.Visible = true;
                }
                #endregion
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void CloseTSMI_Click(object sender, EventArgs e)
        {
            // This menu item is hidden in the designer. It stops without checking the result and
            // resets only the play button, timer and status label, leaving the sliders and audio
            // flag as they are.
            HandlePlayBackPanel.Altato_LocalStopFile(PlayId);
            timerPlayer.Enabled = false;
            btnPlay.Tag = "on";
            uc1.Refresh();
            uc1.LabStatus.Visible = true;
            btnPlay.DownImage = Resources._203;
            btnPlay.HoverImage = Resources._205;
            btnPlay.NormalImage = Resources._204;
        }

        private void PlayOrPauseTSMI_Click(object sender, EventArgs e)
        {
            // Menu entries reuse the button handlers, so both paths share one Tag state machine.
            btnPlay_Click(sender, e);
        }

        private void StopTSMI_Click(object sender, EventArgs e)
        {
            btnStop_Click(sender, e);
        }

        /// <summary>
        /// Single route for speed changes. The -4..4 step scale is shared by tbSpeed, the nine
        /// labels and the speed menu, with 0 as 1x.
        /// </summary>
        private void setPlayAltato_SetSpeed(int Speed)
        {
            HandlePlayBackPanel.Altato_LocalSetSpeed(PlayId, Speed);
        }
        private void FastTSMI_Click(object sender, EventArgs e)
        {
            // The fast and slow items are hidden in the designer; they call the playback layer's
            // own step functions without updating tbSpeed.
            HandlePlayBackPanel.Altato_LocalPlayFast(PlayId);
        }

        private void SlowTSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalPlaySlow(PlayId);
        }

        private void NomalTSMI_Click(object sender, EventArgs e)
        {
            // Resets to step 0, the same as PlayPerNormalTSMI.
            setPlayAltato_SetSpeed(0);
        }

        private void PlayPer16TSMI_Click(object sender, EventArgs e)
        {
            // The speed submenu, hidden in the designer, maps 1/16x to -4 up to 16x at 4, one step
            // per doubling.
            setPlayAltato_SetSpeed(-4);
        }

        private void PlayPer8TSMI_Click(object sender, EventArgs e)
        {
            setPlayAltato_SetSpeed(-3);
        }

        private void PlayPer4TSMI_Click(object sender, EventArgs e)
        {
            setPlayAltato_SetSpeed(-2);
        }

        private void PlayPer2TSMITSMI_Click(object sender, EventArgs e)
        {
            setPlayAltato_SetSpeed(-1);
        }

        private void PlayPerNormalTSMI_Click(object sender, EventArgs e)
        {
            setPlayAltato_SetSpeed(0);
        }

        private void PlayDoubleTSMI_Click(object sender, EventArgs e)
        {
            setPlayAltato_SetSpeed(1);
        }

        private void Play2DoubleTSMI_Click(object sender, EventArgs e)
        {
            setPlayAltato_SetSpeed(2);
        }

        private void Play4DoubleTSMI_Click(object sender, EventArgs e)
        {
            setPlayAltato_SetSpeed(3);
        }

        private void Play8DoubleTSMI_Click(object sender, EventArgs e)
        {
            setPlayAltato_SetSpeed(4);
        }

        private void Bright1TSMI_Click(object sender, EventArgs e)
        {
            // Brightness levels 1 to 15 are passed straight through; level 8 is the item whose
            // text comes from the Bright8TSMI ini key.
            HandlePlayBackPanel.Altato_LocalChangeBright(PlayId, 1);
        }

        private void Bright2TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeBright(PlayId, 2);
        }

        private void Bright3TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeBright(PlayId, 3);
        }

        private void Bright4TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeBright(PlayId, 4);
        }

        private void Bright5TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeBright(PlayId, 5);
        }

        private void Bright6TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeBright(PlayId, 6);
        }

        private void Bright7TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeBright(PlayId, 7);
        }

        private void Bright8TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeBright(PlayId, 8);
        }

        private void Bright9TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeBright(PlayId, 9);
        }

        private void Bright10TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeBright(PlayId, 10);
        }

        private void Bright11TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeBright(PlayId, 11);
        }

        private void Bright12TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeBright(PlayId, 12);
        }

        private void Bright13TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeBright(PlayId, 13);
        }

        private void Bright14TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeBright(PlayId, 14);
        }

        private void Bright15TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeBright(PlayId, 15);
        }

        private void Contrast1TSMI_Click(object sender, EventArgs e)
        {
            // Contrast uses the same 1 to 15 scale as brightness, with level 8 as the middle item.
            HandlePlayBackPanel.Altato_LocalChangeContrast(PlayId, 1);
        }

        private void Contrast2TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeContrast(PlayId, 2);
        }

        private void Contrast3TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeContrast(PlayId, 3);
        }

        private void Contrast4TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeContrast(PlayId, 4);
        }

        private void Contrast5TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeContrast(PlayId, 5);
        }

        private void Contrast6TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeContrast(PlayId, 6);
        }

        private void Contrast7TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeContrast(PlayId, 7);
        }

        private void Contrast8TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeContrast(PlayId, 8);
        }

        private void Contrast9TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeContrast(PlayId, 9);
        }

        private void Contrast10TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeContrast(PlayId, 10);
        }

        private void Contrast11TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeContrast(PlayId, 11);
        }

        private void Contrast12TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeContrast(PlayId, 12);
        }

        private void Contrast13TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeContrast(PlayId, 13);
        }

        private void Contrast14TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeContrast(PlayId, 14);
        }

        private void Contrast15TSMI_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_LocalChangeContrast(PlayId, 15);
        }
        #endregion

        /// <summary>
        /// 声音调节
        /// </summary>
        private void tsbVolume_Scroll(object sender, ScrollEventArgs e)
        {
            // Volume is only sent while audio is on (flag false); the designer sets Minimum to 1.
            if (isVoiceOpen == false)
            {
                if (tsbVolume.Value > 0)
                {
                    // Scales the slider value onto 0..65535 with integer math: 50 gives 3276750 /
                    // 100 = 32767 and 100 gives 65535. A value above 100 would not fit a UInt16,
                    // and Convert.ToUInt16 would throw.
                    UInt16 _Volume = Convert.ToUInt16((tsbVolume.Value * 65535) / 100);
                    HandlePlayBackPanel.Altato_LocalSetVolume(PlayId, _Volume);
                }
            }
        }

        /// <summary>
        /// 速度改变
        /// </summary>
        private void tbSpeed_Scroll(object sender, ScrollEventArgs e)
        {
            // Slider steps go straight to the speed call, so positions -4..4 give 1/16x..16x as
            // labelled. The call is made whatever the play state, with the current PlayId.
            setPlayAltato_SetSpeed((int)tbSpeed.Value);
        }

        /// <summary>
        /// 放松拖动控件
        /// </summary>
        private void uc1_DragEnter(object sender, DragEventArgs e)
        {
            //如果没有文件数据返回.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Same accept-only-files rule as the list's DragEnter.
                e.Effect = DragDropEffects.All; //允许拖放文件。 
            }
        }

        /// <summary>
        /// 拖放文件并播放
        /// </summary>
        private void uc1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] videoPath = (string[])e.Data.GetData(DataFormats.FileDrop); //因为可以托动多个文件，所以弄成操作数组 
                for (int i = 0; i <= videoPath.Length - 1; i++)
                {
                    //获取文件名
                    int _StringDD = videoPath[i].LastIndexOfAny(new char[] { '\\', '/' }) + 1;
                    string _names = videoPath[i].ToString().Substring(_StringDD, videoPath[i].Length - _StringDD);

                    //将文件名加入显示列表
                    TreeNode _node = new TreeNode(_names);
                    _node.Tag = videoPath[i].ToString();
                    tvVideoList.Nodes.Add(_node);
                    // Each dropped file is appended and made the selected node, so after the loop
                    // SelectNote is the last dropped file, which is the one played below.
                    tvVideoList.SelectedNode = _node;
                    SelectNote = _node;
                }
            }
            // The current stream is stopped before the play call overwrites PlayId, as in
            // OpenTSMI_Click.
            if (HandlePlayBackPanel.Altato_LocalStopFile(PlayId))
            {
                btnPlay.Enabled = true;
                timerPlayer.Enabled = false;
                cSliderPLayTime.Value = 0;
                btnPlay.Tag = "on";
                uc1.LabStatus.Visible = true;
                uc1.Refresh();
                btnPlay.DownImage = Resources._203;
                btnPlay.HoverImage = Resources._205;
                btnPlay.NormalImage = Resources._204;

                if (isVoiceOpen == false)
                {
                    ImgVoice.DownImage = Resources._245;
                    ImgVoice.HoverImage = Resources._245;
                    ImgVoice.NormalImage = Resources._245;
                    isVoiceOpen = !isVoiceOpen;//取反
                }

                if (ImgBtnMax.Tag.ToString() == "normal")
                {
                    //分配到大小
                    tbSpeed.Location = new Point(178, 11);
                    //播放倍速显示区域
                    int Lab_X = tbSpeed.Location.X - 17;
                    int Lab_Y = tbSpeed.Location.Y + tbSpeed.Height;
                    for (int i = -4; i <= 4; i++)
                    {
                        int Port = i + 4;
                        labScale[Port].Location = new Point(Lab_X + Port * 30, Lab_Y);
                    }
                }
                LabSpeedShow.Visible = false;
                tbSpeed.Value = 0;
                tsbVolume.Value = 50;
            }
            // Shared start sequence: hide the status label, enter "pause", start the timer, open
            // audio if it is off, and shift the slider in the normal layout.
            if (HandlePlayBackPanel.Altato_LocalPlayFile(SelectNote.Tag.ToString(), uc1.Panel.Handle, ref PlayId))
            {

                uc1.LabStatus.Visible = false;
                btnPlay.Tag = "pause";
                btnPlay.DownImage = Resources._223;
                btnPlay.HoverImage = Resources._224;
                btnPlay.NormalImage = Resources._225;
                timerPlayer.Enabled = true;
                if (isVoiceOpen == true)
                {
                    HandlePlayBackPanel.Altato_LocalOpenAudio(PlayId);
                    isVoiceOpen = !isVoiceOpen;//取反
                    ImgVoice.DownImage = Resources._209;
                    ImgVoice.HoverImage = Resources._210;
                    ImgVoice.NormalImage = Resources._211;
                    tsbVolume.Enabled = true;
                }

                if (ImgBtnMax.Tag.ToString() == "normal")
                {
                    //分配到大小
                    tbSpeed.Location = new Point(112, 11);
                    //播放倍速显示区域
                    int Lab_X = tbSpeed.Location.X - 17;
                    int Lab_Y = tbSpeed.Location.Y + tbSpeed.Height;
                    for (int i = -4; i <= 4; i++)
                    {
                        int Port = i + 4;
                        labScale[Port].Location = new Point(Lab_X + Port * 30, Lab_Y);
                    }
                }
                LabSpeedShow.Visible = true;
            }
        }

        /// <summary>
        /// 键盘按下事件,点击键盘触发的事件
        /// </summary>
        private void Player_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key toggles full screen because the key code is not examined; this is the same
            // toggle as the two double-click handlers.
            if (isFullScreen == false)
            {
                WindowState = FormWindowState.Maximized;
                PanelTitle.Visible = false;
                panel4.Visible = false;
                PlBotton.Visible = false;
                PlRight.Visible = false;
                uc1.Dock = DockStyle.Fill;
            }
            else
            {
                WindowState = FormWindowState.Normal;
                PanelTitle.Visible = true;
                panel4.Visible = true;
                PlBotton.Visible = true;
                PlRight.Visible = true;
                uc1.Dock = DockStyle.Fill;
            }
            isFullScreen = !isFullScreen;
        }
    }
}
