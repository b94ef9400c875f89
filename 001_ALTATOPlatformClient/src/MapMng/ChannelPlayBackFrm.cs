/*
 * Shows the recordings of one video channel for a chosen day and plays them back. The user picks a
 * recording place, a record type and a date and runs a query, then can play, pause, seek on the
 * time ruler, change speed, toggle audio or editing, take a snapshot or open a download dialog.
 * ExecuQueryPlayBack fills PlayVideo and hands it to the ruler. ImgBtnPlay_Click starts
 * timerPlayBack, and each tick moves PLaySeconds and the ruler marker: it starts and stops single
 * record files through HandleMapPanel, or for CMS recordings of ALTATO devices it polls the
 * handles opened by Altato_StartFileEx. ImgBtnPlay.Tag holds the player state ("on" idle, "pause"
 * playing, "Resume" paused), and each stop path puts it back to "on" and turns audio off. ReturnId
 * starts at 0 and is set only when a file starts, so the image, audio, speed and snapshot buttons
 * act on whichever stream started last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ALTATO.Utility;
using ALTATO.PlatformClient.UControls;
using ALTATO.BLL;

using ALTATO.PlatformClient.MapMng;
using ALTATO.Tools;

namespace ALTATO.PlatformClient.MapMng
{
    public partial class ChannelPlayBackFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Object id of the channel shown. Load, the query, the snapshot folder and the edit call
        /// all read it, so the caller must set it before the form loads.
        /// </summary>
        public string PreviewSrc = "";

        /// <summary>
        /// Handle of the current player. Altato_PlayFile sets it through a ref argument; the CMS
        /// path copies playbackId[0] into it. Pause, resume, speed, audio, image adjust and
        /// snapshot all use this one handle.
        /// </summary>
        int ReturnId = 0;
        /// <summary>
        /// Result of the last query. It gates the Play and Download buttons.
        /// </summary>
        bool isHaveVideo = false;
        /// <summary>
        /// Cleared on Load when the channel lacks the download right. LoadBtnStatus ANDs it in, so
        /// a later query cannot enable Download again.
        /// </summary>
        private bool isCanDownLoad = true;
        /// <summary>
        /// Source list passed to the query helpers. checkInput rebuilds it to hold only PreviewSrc.
        /// </summary>
        System.Collections.ArrayList List = new System.Collections.ArrayList();
        /// <summary>
        /// Query result, one entry per source. The non-CMS timer path acts only on entry 0; the CMS
        /// path opens one handle per entry.
        /// </summary>
        public PlayBack[] PlayVideo;
        /// <summary>
        /// Playback position in seconds from midnight of the queried day. The timer keeps it in
        /// 0..86400 and stops the player when it reaches 86400.
        /// </summary>
        public int PLaySeconds;
        public bool isSleep = false;
        /// <summary>
        /// Drift limit, in seconds, between PLaySeconds and the player's own position before the
        /// timer stops the file so it can restart. It is 100 at normal and slow speeds; at speed 2
        /// it becomes 2*4*100 = 800.
        /// </summary>
        public int ExSpeed = 100;
        /// <summary>
        /// Passed to every play and stop call in the timer. The edit button turns it on and off,
        /// and each stop path resets it.
        /// </summary>
        public bool isCutVideo = false;
        /// <summary>
        /// Day parsed from the date picker text at query time. It goes to the ruler and to the
        /// download dialog.
        /// </summary>
        public DateTime QueryTime;
        /// <summary>
        /// Recording place of the last query. Together with isAltatoDev it picks between the
        /// per-file path and the CMS multi-handle path.
        /// </summary>
        public DataDefine.ERecordPlace EcRecordPlace;
        /// <summary>
        /// Nine speed captions under the slider, index i+4 for slider values -4..4.
        /// </summary>
        Label[] labScale = new Label[9];
        /// <summary>
        /// True when the channel's device type equals the ALTATO type. Each query sets it again.
        /// </summary>
        bool isAltatoDev = false;
        /// <summary>
        /// Day used by the CMS path to turn seconds-of-day into UTC start times, and UTC times back
        /// into seconds.
        /// </summary>
        private DateTime datetimeSch;
        /// <summary>
        /// Last UTC time read from each CMS handle. -1 means nothing has been read yet, so the
        /// first reading always counts as new.
        /// </summary>
        private int[] iCurPlayTimeUTCBack;
        /// <summary>
        /// Set per CMS handle once its time has stayed the same for several ticks, so the panel is
        /// refreshed only once per stall.
        /// </summary>
        private bool[] isAltatoPlaybOneFileEnd;
        /// <summary>
        /// Number of ticks each CMS handle has reported the same time.
        /// </summary>
        private int[] iRefreshCount;
      
        /// <summary>
        /// CMS playback handles filled by Altato_StartFileEx. Its length of four matches the
        /// four-slot file id and window arrays.
        /// </summary>
        private int[] playbackId;
        /// <summary>
        /// Number of CMS handles in use. The start, stop and tick loops all go only this far.
        /// </summary>
        private uint iPlaybCount;
 
        /// <summary>
        /// Texts are read from the language ini file after InitializeComponent, because the
        /// controls must exist before they can be relabelled.
        /// </summary>
        public ChannelPlayBackFrm()
        {
            InitializeComponent();
            LblTitle.Text = Eng.Ini.IniReadvalue("ChannelPlayBackFrm", "LblTitle");
            imageButton1.Text = Eng.Ini.IniReadvalue("ChannelPlayBackFrm", "imageButton1");
            label2.Text = Eng.Ini.IniReadvalue("ChannelPlayBackFrm", "label2");

            label1.Text = Eng.Ini.IniReadvalue("PlayBackControl", "label1");
            label14.Text = Eng.Ini.IniReadvalue("PlayBackControl", "label14");
            ImgBtnQuery.Text = Eng.Ini.IniReadvalue("PlayBackControl", "btnQuery");
            toolTip1.SetToolTip(ImgBtnPlay, Eng.Ini.IniReadvalue("PlayBackControl", "btnPlay"));
            toolTip1.SetToolTip(ImgBtnStop, Eng.Ini.IniReadvalue("PlayBackControl", "btnStop"));
            toolTip1.SetToolTip(ImgBtnCutVideo, Eng.Ini.IniReadvalue("PlayBackControl", "btnEditVideo"));
            toolTip1.SetToolTip(ImgBtnDownLoad, Eng.Ini.IniReadvalue("PlayBackControl", "btnDownLoad"));
            toolTip1.SetToolTip(ImgBtnQuery, Eng.Ini.IniReadvalue("PlayBackControl", "btnQuery"));
            toolTip1.SetToolTip(ImgBtnBrightUp, Eng.Ini.IniReadvalue("PlayBackControl", "TsmiIncreaseBright"));
            toolTip1.SetToolTip(ImgBtnBrightDown, Eng.Ini.IniReadvalue("PlayBackControl", "TsmiReduceBright"));
            toolTip1.SetToolTip(ImgBtnContrastUp, Eng.Ini.IniReadvalue("PlayBackControl", "TsmiIncreaseContrast"));
            toolTip1.SetToolTip(ImgBtnContrastDown, Eng.Ini.IniReadvalue("PlayBackControl", "TsmiReduceContrast"));
            InitializaClientData.setFormFont(this);

        }

        /// <summary>
        /// Wires the title drag, fills both combo boxes, draws the speed captions and applies the
        /// download right. Play stays disabled until a query finds video.
        /// </summary>
        private void ChannelPlayBackFrm_Load(object sender, EventArgs e)
        {
            //设置窗体移动事件
            PanelTitle.SizeChanged += new EventHandler(PanelTitle_SizeChanged);
            // Pressing on the title bar lets the borderless form be dragged.
            PanelTitle.MouseDown += new MouseEventHandler(PanelTitle_MouseDown);

            //初始化视频类型控件
            HandlePlaybackXml.InitiaAllRecordTypeComboBox(cbbRecordType);
            // The record type list is filled first, then the place list; a change of place refills
            // the type list later.
            HandlePlaybackXml.InitiaERecordPlaceComboBox(cbbERecordPlace);
            // Title shows a localized prefix followed by the channel name.
            LblTitle.Text = Eng.Ini.IniReadvalue("ChannelPlayBackFrm", "Show1") + InitializaClientData.GetNameByOid(this.PreviewSrc);
            timeRulerVideo.TimePointClicked += new ScheduleBar.TimePointClickEventHander(timeRulerVideo_TimePointClicked);
            // Play, Download and the image buttons stay disabled until a query finds recordings.
            LoadBtnStatus(false);
            //显示状态文字
            this.PV1.LabStatus.Visible = false;
            //回放控制滑块尺度初始化
            int xSpace = CSSpeed.Location.X - 17;
            // Captions sit just below the slider and start 17 px to its left. With the designer's
            // slider at (357,5) and height 20, the first caption is at (340,25).
            int ySpace = CSSpeed.Location.Y + CSSpeed.Height;
            // The loop builds one caption per slider step.
            for (int i = -4; i <= 4; i++)
            {
                // Shifts the slider range -4..4 to array index 0..8.
                int Index = i + 4;
                labScale[Index] = new Label();
                labScale[Index].BackColor = System.Drawing.Color.Transparent;
                labScale[Index].ForeColor = System.Drawing.Color.FromArgb(71, 71, 71);
                labScale[Index].TextAlign = ContentAlignment.MiddleCenter;
                // Caption is 2 to the power |i|. For i = -2 this gives 4, so "1/4x"; for i = 3 it
                // gives "8x"; for i = 0 it gives "1x".
                string n = System.Math.Pow(2.0, System.Math.Abs(i)).ToString();
                if (i < 0)
                {
                    labScale[Index].Text = "1/" + n + "x";
                }
                else
                {
                    labScale[Index].Text = n + "x";
                }
                labScale[Index].Width = 35;
                labScale[Index].Height = 10;
                // Captions are 37 px apart, so index 8 lands 296 px right of index 0, the same as
                // the slider's width.
                labScale[Index].Location = new System.Drawing.Point(xSpace + Index * 37, ySpace);
                this.panel2.Controls.Add(labScale[Index]);
            }
            //设置下载回放文件权限
            System.Xml.XmlNode nodcInfo = InitializaClientData.GetXmlNode(PreviewSrc);
            // When the channel has no XML node, the buttons keep their designer state.
            if (nodcInfo != null)
            {
                // RightMask is tested against the numeric value of the FilePlayUpDownload right;
                // the enum is formatted with "d" and parsed back to an int.
                if (HandleCommonAttribute.IsExistPurview(int.Parse(nodcInfo.Attributes["RightMask"].Value), int.Parse(DataDefine.AltatoPurview.FilePlayUpDownload.ToString("d"))))
                {
                    this.ImgBtnCutVideo.Enabled = true;
                }
                else
                {
                    // The flag is cleared along with the button, so later calls to
                    // LoadBtnStatus(true) leave Download disabled.
                    this.ImgBtnDownLoad.Enabled = false;
                    isCanDownLoad = false;
                    this.ImgBtnCutVideo.Enabled = false;
                }
            }
            //默认出现在桌面坐标点往右移动30像素
            this.Location = new System.Drawing.Point(this.Location.X + 30, this.Location.Y);

            // The CMS arrays are created here, so nothing may stop or tick the CMS path before
            // Load has run.
            playbackId = new int[4];

            // -1 in each slot marks that no time has been read yet.
            iCurPlayTimeUTCBack = new int[] { -1, -1, -1, -1 };
            isAltatoPlaybOneFileEnd = new bool[4];
            iRefreshCount = new int[4];
            // Hides the preview control's bottom bar; this form has its own button strip.
            this.PV1.plBottom.Visible = false;
        }
       
        
       
        /// <summary>
        /// Subscribed in Load but does nothing.
        /// </summary>
        private void PanelTitle_SizeChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Releases the mouse capture and sends a system move command with the caption hit code.
        /// This makes the window manager drag the form as if its title bar were grabbed.
        /// </summary>
        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            Altato_Public_Para.ReleaseCapture();
            Altato_Public_Para.SendMessage(this.Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }

        /// <summary>
        /// Stops the timer and the current playback, then saves the place choice to config.ini and
        /// closes.
        /// </summary>
        private void ImgBtnClose_Click(object sender, EventArgs e)
        {
            //停止播放控制条
            timerPlayBack.Stop();
            // Any state other than idle means a stream is open, whether playing or paused, so it
            // must be stopped first.
            if (this.ImgBtnPlay.Tag.ToString() != "on")
            {
                if (isAltatoDev && EcRecordPlace == DataDefine.ERecordPlace.CMS)
                {
                    // The CMS path stops all handles in one call, then clears the per-handle tick
                    // state so a new start begins fresh.
                    Altato_Client_Para.Altato_StopFileEx(InitializaClientPara.IntpLogin, playbackId, iPlaybCount);
                    for (int i = 0; i < iPlaybCount; i++)
                    {
                        iCurPlayTimeUTCBack[i] = -1;
                        isAltatoPlaybOneFileEnd[i] = false;
                        iRefreshCount[i] = 0;
                    }
                }
                else
                    HandlePlayBackPanel.Altato_StopFile(this.ReturnId);

                // Audio and editing are closed on ReturnId. Editing is closed only when its button
                // shows "on".
                HandleMapPanel.Altato_CloseAudio(ReturnId);

                if (this.ImgBtnCutVideo.Tag.ToString() == "on")
                {
                    HandleMapPanel.Altato_StopEditVideo(ReturnId);
                    this.ImgBtnCutVideo.Tag = "off";
                    isCutVideo = false;
                }
            }
            // Config path is the configured folder plus \XML\config.ini.
            string configfileUrl = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
            IniFiles inf = new IniFiles(configfileUrl);

            // Index 1 writes "1" to isCenterPlayBack and sets IsCenterPlayBack false. Any other
            // index writes "0" and sets it true.
            if (cbbERecordPlace.SelectedIndex == 1)
            {
                inf.IniWritevalue("isCenterPlayBack", "Content", "1");
                InitializaClientPara.IsCenterPlayBack = false;
            }
            else
            {
                inf.IniWritevalue("isCenterPlayBack", "Content", "0");
                InitializaClientPara.IsCenterPlayBack = true;
            }
            Close();
        }



        /// <summary>
        /// Always returns true. It resets List so it holds exactly one entry, PreviewSrc.
        /// </summary>
        private bool checkInput()
        {
          
           if (this.List.Count>0) this.List.Clear();
           this.List.Add(this.PreviewSrc);
            return true;
        }
        /// <summary>
        /// 判断是否停止播放
        /// </summary>
        /// <returns>true继续执行，false不执行</returns>
        private bool CheckIsPlay()
        {
            // When the player is not idle, the user must confirm stopping it. Yes stops and resets
            // everything and lets the query run; No cancels the query.
            if (this.ImgBtnPlay.Tag.ToString() != "on")
            {
                DialogResult rsult = MessageBox.Show(Eng.Ini.IniReadvalue("PlayBackControl", "show4"), Eng.Ini.IniReadvalue("Common", "Confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (rsult == DialogResult.Yes)
                {
                    //停止播放控制条
                    timerPlayBack.Stop();
                    //停止播放
                    HandlePlayBackPanel.Altato_StopFile(this.ReturnId);
                    // Refreshing the panel clears the last frame drawn by the player.
                    this.PV1.Panel.Refresh();
                    //播放时间保存
                    this.PLaySeconds = 0;
                    // Moves the ruler marker back to 0.
                    this.timeRulerVideo.HandlTimePoint(this.PLaySeconds);
                    //播放按钮改变
                    toolTip1.SetToolTip(ImgBtnPlay, Eng.Ini.IniReadvalue("PlayBackControl", "btnPlay"));
                    this.ImgBtnPlay.Tag = "on";
                    // Resets the slider to 1x. ExSpeed is not recalculated here.
                    this.CSSpeed.Value = 0;

                    this.ImgBtnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._203;
                    this.ImgBtnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._205;
                    this.ImgBtnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._204;
                    //关闭声音
                    HandleMapPanel.Altato_CloseAudio(ReturnId);
                    ImgBtnAudio.Tag = "off";
                    //声音按钮改变
                    this.ImgBtnAudio.DownImage = global::ALTATO.PlatformClient.Properties.Resources._245;
                    this.ImgBtnAudio.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._245;
                    this.ImgBtnAudio.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._245;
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
        /// <summary>
        /// checkInput must run first, because ExecuQueryPlayBack reads List.
        /// </summary>
        private void ImgBtnQuery_Click(object sender, EventArgs e)
        {
            //检测录像是否在播放
            if (!checkInput())
            {
                return;
            }
            if (!CheckIsPlay())
            {
                return;
            }
            ExecuQueryPlayBack(sender, e);
        }
        /// <summary>
        /// Queries the recordings for the picked day, place and type, then fills PlayVideo and the
        /// ruler and enables the buttons when anything was found.
        /// </summary>
        private void ExecuQueryPlayBack(object sender, EventArgs e)
        {
            // After checkInput, List always holds one item, so this branch always runs from the
            // button.
            if (List.Count > 0)
            {
                //记录当前选择的日期
                datetimeSch = dtMonthCal.Value;
               

                // Both sides are numeric strings: the channel's device type and the ALTATO enum
                // value formatted with "d".
                if (InitializaClientData.GetDevTypeByChOid(this.PreviewSrc).ToString() == DataDefine.AltatoType.ALTATO.ToString("d"))
                {
                    isAltatoDev = true;
                }
                else
                {
                    isAltatoDev = false;
                }
                // QueryTime is taken from the picker text, not its Value. This relies on the
                // designer's yyyy-MM-dd custom format and on the current culture's date parsing.
                this.QueryTime = (System.Convert.ToDateTime(dtMonthCal.Text));
                // Day bounds from FormatString are passed to the loaders as strings.
                long time1 = FormatString.GetStartTimeToInt(QueryTime);
                long time2 = FormatString.GetEndTimeToInt(QueryTime);
                ListItem ListType = (ListItem)cbbRecordType.SelectedItem;
                //录像位置类型
                ListItem EListPlace = ((ListItem)cbbERecordPlace.SelectedItem);
                DataTable dtSourceSearchReturn;
                // The place id is parsed into the enum. Only NRU and Device are handled; any other
                // place leaves PlayVideo and EcRecordPlace from the previous query.
                switch ((DataDefine.ERecordPlace)(int.Parse(EListPlace.ID)))
                {
                    //国标NRU位置录像类型查询
                    case DataDefine.ERecordPlace.NRU:
                        EcRecordPlace = DataDefine.ERecordPlace.NRU;
                        dtSourceSearchReturn = HandlePlaybackXml.InitiaNRUTree(this.List);
                        // An empty search gives an empty PlayVideo array, so the ruler is cleared
                        // instead of showing old items.
                        if (dtSourceSearchReturn.Rows.Count > 0)
                        {
                            PlayVideo = HandlePlaybackXml.LoadServerFileVideo(dtSourceSearchReturn, 2, DataDefine.ERecordPlace.NRU.ToString("d"), ListType.ID, time1.ToString(), time2.ToString(), QueryTime);
                        }
                        else
                        {
                            PlayVideo = new PlayBack[0];
                        }
                        // Gives the ruler the day and the items, then calls its resize handler
                        // directly so it works from the new data without a real resize.
                        timeRulerVideo.dtSelected=QueryTime;
                        timeRulerVideo.itme =PlayVideo;
                        timeRulerVideo.ScheduleBar_Resize(sender, e);
                        break;
                    //设备位置
                    case DataDefine.ERecordPlace.Device:
                        EcRecordPlace = DataDefine.ERecordPlace.Device;
                        // The device query takes List directly, not a search table.
                        PlayVideo = HandlePlaybackXml.LoadDeviceFileVideo(List, 1, (int)DataDefine.ERecordPlace.Device + "", ListType.ID, time1.ToString(), time2.ToString(),QueryTime);
                        timeRulerVideo.dtSelected=QueryTime;
                        timeRulerVideo.itme =PlayVideo;
                        timeRulerVideo.ScheduleBar_Resize(sender, e);
                        break;
               }
                // isHaveVideo decides the button state. A "nothing found" message is shown when it
                // is false.
                isHaveVideo = HandlePlaybackXml.isHaveVideo(this.PlayVideo);
                this.LoadBtnStatus(isHaveVideo);
                if (!isHaveVideo) MessageBox.Show(Eng.Ini.IniReadvalue("PlayBackControl", "show5"));
            }

        }
        /// <summary>
        /// 新ＵＩ本地按钮的可用状态
        /// </summary>
        /// <param name="bl">true可用,false不可用</param>
        private void LoadBtnStatus(bool bl)
        {

            this.ImgBtnBrightDown.Enabled = bl;
            this.ImgBtnContrastDown.Enabled = bl;
            this.ImgBtnBrightUp.Enabled = bl;
            this.ImgBtnContrastUp.Enabled = bl;
            // Download needs both found video and the channel's download right.
            this.ImgBtnDownLoad.Enabled = bl && isCanDownLoad;
            this.ImgBtnPlay.Enabled = bl;
        }

        //计时器
        private void timerPlayBack_Tick(object sender, EventArgs e)
        {
            //判断是否为跳播
            if (!isAltatoDev || EcRecordPlace != DataDefine.ERecordPlace.CMS)
            {
                // When the helper reports a jump, position moves to GetMaxCheckPlayTime if a
                // recording covers PLaySeconds, and to GetMinPlayTime if none does.
                if (HandlePlaybackXml.IsJumpPlayTime(this.PlayVideo))
                {
                    if (HandlePlaybackXml.JudgeIsHaveTime(this.PlayVideo, this.PLaySeconds))
                    {
                        this.PLaySeconds = HandlePlaybackXml.GetMaxCheckPlayTime(this.PlayVideo, this.PLaySeconds);
                    }
                    else
                    {
                        this.PLaySeconds = HandlePlaybackXml.GetMinPlayTime(this.PlayVideo, this.PLaySeconds);
                        // A result of 0 means no later recording exists. The file is stopped and
                        // the play button returns to idle.
                        if (PLaySeconds == 0)
                        {
                            this.timerPlayBack.Stop();
                            HandleMapPanel.Altato_StopFile(this.ReturnId, this.isCutVideo, false);
                            HandlePlaybackXml.InitiaPlayBackHandle(this.PlayVideo, PLaySeconds);
                            PLaySeconds = 0;
                            toolTip1.SetToolTip(ImgBtnPlay, Eng.Ini.IniReadvalue("PlayBackControl", "btnPlay"));
                            this.ImgBtnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._203;
                            this.ImgBtnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._205;
                            this.ImgBtnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._204;
                            this.ImgBtnPlay.Tag = "on";
                            return;
                        }
                    }
                }

                uint ulSendSeconds = 0;
                int linkstate = 0;


                // ExTime is the number of ticks with an unchanged player time needed before a file
                // near its end counts as finished. At 1x and faster it is 2. At slow speeds it is
                // 2*2^|v|: v = -1 gives 4, and v = -3 gives 16 ticks, about 24 s.
                int ExTime = 0;
                //计算速度倍数
                if (this.CSSpeed.Value > 0)
                    ExTime = 2;
                else if (this.CSSpeed.Value == 0)
                    ExTime = 2;
                else ExTime = System.Convert.ToInt32(2 * System.Math.Pow(2, System.Convert.ToInt32(System.Math.Abs(this.CSSpeed.Value))));
                // Only entry 0 is handled by the switch; other sources are skipped on this path.
                for (int i = 0; i < PlayVideo.Length; i++)
                {
                    switch (i)
                    {
                        case 0:
                            if (this.PlayVideo[i].Item != null)
                            {
                                for (int j = 0; j < this.PlayVideo[i].Item.Length; j++)
                                {
                                    VideoInfo videoInfo = this.PlayVideo[i].Item[j];
                                    // Both bounds are inclusive, so a file covers every second
                                    // from RecordBegin to RecordEnd.
                                    if ((this.PLaySeconds >= videoInfo.RecordBegin) && (this.PLaySeconds <= videoInfo.RecordEnd))
                                    {
                                        // A file not yet marked as playing is opened at
                                        // PLaySeconds' offset into it.
                                        if (!videoInfo.Isplay)
                                        {
                                            string startupFlie = this.PlayVideo[i].Nru + videoInfo.PlayName;
                                            string iOid = this.PlayVideo[i].Oid;
                                            // With RecordBegin 3600, RecordEnd 5400 and
                                            // PLaySeconds 4000, the length is 1800 and the jump
                                            // offset is 400.
                                            uint Videotime = System.Convert.ToUInt32(videoInfo.RecordEnd - videoInfo.RecordBegin);
                                            uint Jumpto = System.Convert.ToUInt32(this.PLaySeconds - videoInfo.RecordBegin);
                                            int Speed = System.Convert.ToInt32(this.CSSpeed.Value);
                                            // On success the source gets the handle and item
                                            // index, and the item is marked as playing with its
                                            // jump offset.
                                            if (HandleMapPanel.Altato_PlayFile(this.PV1.Panel.Handle, startupFlie, iOid, Videotime, Jumpto, Speed, ref ReturnId, isCutVideo, false))
                                            {
                                                this.PlayVideo[i].PlayHandle = this.ReturnId.ToString();
                                                this.PlayVideo[i].Sequence = j.ToString();
                                                this.PlayVideo[i].Item[j].Isplay = true;
                                                videoInfo.Isplay = true;
                                                this.PlayVideo[i].Item[j].JumpPos = System.Convert.ToInt32(Jumpto);

                                            }
                                            // At most one file is opened per tick; the next tick
                                            // starts tracking it.
                                            break;
                                        }
                                        else
                                        {
                                            // Reads the player's elapsed seconds and its link
                                            // state.
                                            HandleMapPanel.Altato_GetCurTime(this.ReturnId, ref ulSendSeconds, ref linkstate);

                                            // A lost link resets the whole form through
                                            // HandleOffLine and leaves the tick.
                                            if (HandleOffLine(linkstate))
                                            {
                                                System.Windows.Forms.MessageBox.Show(this, Eng.Ini.IniReadvalue("PlayBackControl", "Show6"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                                                return;
                                            }
                                            // Absolute second of the day = elapsed + jump offset +
                                            // file start. For example 30 + 400 + 3600 = 4030.
                                            long cPosition = ulSendSeconds + videoInfo.JumpPos + videoInfo.RecordBegin;

                                            //保存当前的播放进度
                                            if (cPosition > this.PlayVideo[i].PlaySeconds)
                                            {
                                                this.PlayVideo[i].PlaySeconds = (int)(cPosition);
                                            }
                                            // A gap larger than ExSpeed means PLaySeconds was
                                            // moved away from the player, for example by a ruler
                                            // click. The file is stopped and marked as not
                                            // playing, so a later tick reopens it at the new
                                            // position. With ExSpeed 100, PLaySeconds 4500 and
                                            // position 4030, the gap is 470 and the file stops.
                                            if (System.Math.Abs(PLaySeconds - cPosition) > ExSpeed)
                                            {
                                                string sendFile = this.PlayVideo[i].Nru + videoInfo.PlayName;
                                                string sendveID = this.PlayVideo[i].Oid;
                                                uint sendTime = System.Convert.ToUInt32(videoInfo.RecordBegin - videoInfo.RecordBegin);
                                                uint sendPlan = System.Convert.ToUInt32(this.PLaySeconds - videoInfo.RecordBegin);
                                                int sendSpeed = System.Convert.ToInt32(this.CSSpeed.Value);
                                                if (cPosition > sendTime)
                                                {
                                                    HandleMapPanel.Altato_StopFile(this.ReturnId, this.isCutVideo, false);
                                                    this.PlayVideo[i].Item[j].Isplay = false;
                                                    this.PlayVideo[i].SameSeconds = 0;
                                                    this.ImgBtnAudio.Tag = "off";
                                                    //声音按钮改变
                                                    this.ImgBtnAudio.DownImage = global::ALTATO.PlatformClient.Properties.Resources._245;
                                                    this.ImgBtnAudio.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._245;
                                                    this.ImgBtnAudio.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._245;
                                                }
                                            }
                                            // The same elapsed value as last tick counts as a
                                            // stall, up to ExTime.
                                            if (this.PlayVideo[i].seconds == ulSendSeconds)
                                            {

                                                if (this.PlayVideo[i].SameSeconds < ExTime)
                                                    this.PlayVideo[i].SameSeconds += 1;
                                                // The file counts as finished when exactly 1 second
                                                // is left, or when the player stalled for ExTime
                                                // ticks within the last 10 seconds. For example,
                                                // RecordEnd 5400 and position 5393 with two stalled
                                                // ticks at 1x finishes the file.
                                                if ((videoInfo.RecordEnd - cPosition == 1) || (this.PlayVideo[i].SameSeconds == ExTime && videoInfo.RecordEnd - cPosition <= 10))
                                                {
                                                    HandleMapPanel.Altato_StopFile(this.ReturnId, this.isCutVideo, false);
                                                    // Position moves past the file's end so the next
                                                    // tick looks for the following recording.
                                                    // PLaySeconds 5395 becomes 5396, then, since that is
                                                    // still at or below 5400, becomes 5401.
                                                    this.PLaySeconds = this.PLaySeconds + 1;
                                                    if (this.PLaySeconds <= videoInfo.RecordEnd) this.PLaySeconds = (int)videoInfo.RecordEnd + 1;
                                                    this.PlayVideo[i].PlayHandle = "";
                                                    this.PlayVideo[i].Sequence = "";
                                                    this.PlayVideo[i].Item[j].Isplay = false;
                                                    this.PlayVideo[i].SameSeconds = 0;
                                                    this.ImgBtnAudio.Tag = "off";
                                                    //声音按钮改变
                                                    this.ImgBtnAudio.DownImage = global::ALTATO.PlatformClient.Properties.Resources._245;
                                                    this.ImgBtnAudio.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._245;
                                                    this.ImgBtnAudio.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._245;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                // A new elapsed value is stored for the stall check
                                                // on the next tick.
                                                this.PlayVideo[i].seconds = ulSendSeconds;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A file still marked as playing while PLaySeconds lies
                                        // outside its range, for example after a seek, is stopped
                                        // and cleared.
                                        if (videoInfo.Isplay)
                                        {
                                            HandleMapPanel.Altato_StopFile(this.ReturnId, this.isCutVideo, false);
                                            this.PlayVideo[i].PlayHandle = "";
                                            this.PlayVideo[i].Sequence = "";
                                            this.PlayVideo[i].Item[j].Isplay = false;
                                            this.PlayVideo[i].SameSeconds = 0;
                                            this.ImgBtnAudio.Tag = "off";
                                            //声音按钮改变
                                            this.ImgBtnAudio.DownImage = global::ALTATO.PlatformClient.Properties.Resources._245;
                                            this.ImgBtnAudio.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._245;
                                            this.ImgBtnAudio.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._245;

                                        }
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }

            //新播放方式在这里增加计时器
            if (isAltatoDev && EcRecordPlace == DataDefine.ERecordPlace.CMS)
            {
                // -1 stays when no handle reports a new time within the day; PLaySeconds then
                // keeps its value.
                int dwCurPlayTimeValid = -1;
                
                for (int i = 0; i < iPlaybCount; i++)
                {
                    uint iCurPlayTimeUTC = 0;
                    int iLinkState = 0;
                    // Any handle reporting a lost link resets the form and ends the tick.
                    HandlePlayBackPanel.Altato_GetCurTime(playbackId[i], ref iCurPlayTimeUTC, ref iLinkState);
                    if (HandleOffLine(iLinkState))
                    {
                        System.Windows.Forms.MessageBox.Show(this, Eng.Ini.IniReadvalue("PlayBackControl", "Show6"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                        return;
                    }

                    // When the time is unchanged, the stall count grows. Once it passes 5, the
                    // panel is refreshed once and the handle is flagged as ended until its time
                    // moves again.
                    if (iCurPlayTimeUTCBack[i] == iCurPlayTimeUTC)
                    {
                        if (iRefreshCount[i] > 5)
                        {
                            if (!isAltatoPlaybOneFileEnd[i])
                            {
                                PV1.Panel.Refresh();
                                isAltatoPlaybOneFileEnd[i] = true;
                            }
                        }
                        iRefreshCount[i]++;
                    }
                    else
                    {
                        // A new time clears the ended flag and stall count, then is turned into
                        // seconds since the start of datetimeSch.
                        iCurPlayTimeUTCBack[i] = (int)iCurPlayTimeUTC;
                        if (isAltatoPlaybOneFileEnd[i])
                        {
                            isAltatoPlaybOneFileEnd[i] = false;
                            iRefreshCount[i] = 0;
                        }

                        int diffSecond = FormatString.GetSecondsToInt2(iCurPlayTimeUTC, datetimeSch);
                        // Only values within the day, 0 to 86400, count, and the largest wins. If
                        // handles report 3600 and 3650, PLaySeconds becomes 3650.
                        if (diffSecond >= 0 && diffSecond <= 3600 * 24)
                        {
                            if (diffSecond > dwCurPlayTimeValid) dwCurPlayTimeValid = diffSecond;
                        }
                    }
                }

                if (dwCurPlayTimeValid != -1)
                {
                    PLaySeconds = dwCurPlayTimeValid;
                }
            }
            else
            {
                // The non-CMS path moves to the helper's checked position and then adds one second
                // per tick.
                PLaySeconds = HandlePlaybackXml.GetMaxCheckPlayTime(PlayVideo, PLaySeconds);
                PLaySeconds++;
            }

            // The ruler marker follows PLaySeconds on every tick.
            this.timeRulerVideo.HandlTimePoint(PLaySeconds);
            // Reaching 86400 ends the day. The file stops, audio closes and the play button
            // returns to idle with position 0.
            if (this.PLaySeconds >= System.Convert.ToInt32(3600 * 24))
            {
                timerPlayBack.Stop();
                HandleMapPanel.Altato_StopFile(this.ReturnId, this.isCutVideo, false);

                toolTip1.SetToolTip(ImgBtnPlay, Eng.Ini.IniReadvalue("PlayBackControl", "btnPlay"));
                this.ImgBtnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._203;
                this.ImgBtnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._205;
                this.ImgBtnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._204;
                HandlePlaybackXml.InitiaPlayBackHandle(this.PlayVideo, PLaySeconds);
                PLaySeconds = 0;
                this.ImgBtnPlay.Tag = "on";
                HandleMapPanel.Altato_CloseAudio(ReturnId);
                ImgBtnAudio.Tag = "off";
                //声音按钮改变

                this.ImgBtnAudio.DownImage = global::ALTATO.PlatformClient.Properties.Resources._245;
                this.ImgBtnAudio.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._245;
                this.ImgBtnAudio.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._245;
            }
        }
      
        /// <summary>
        /// Link state -1 means the connection is lost. The form is stopped and reset as if Stop
        /// were pressed, editing is ended, and true is returned so the caller leaves the tick.
        /// </summary>
        private bool HandleOffLine(int linkstate)
        {
            bool islinkstate = false;
            if (linkstate == -1)
            {
                timerPlayBack.Stop();
                HandlePlayBackPanel.Altato_StopFile(this.ReturnId);
                this.PV1.Panel.Refresh();
                HandlePlaybackXml.InitiaPlayBackHandle(this.PlayVideo, PLaySeconds);
                PLaySeconds = 0;
                this.timeRulerVideo.HandlTimePoint(PLaySeconds);
                this.ImgBtnPlay.Tag = "on";
                this.CSSpeed.Value = 0;
                toolTip1.SetToolTip(ImgBtnPlay, Eng.Ini.IniReadvalue("PlayBackControl", "btnPlay"));
                this.ImgBtnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._203;
                this.ImgBtnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._205;
                this.ImgBtnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._204;
                //关闭声音
                HandleMapPanel.Altato_CloseAudio(ReturnId);
                ImgBtnAudio.Tag = "off";
                //声音按钮改变
                this.ImgBtnAudio.DownImage = global::ALTATO.PlatformClient.Properties.Resources._245;
                this.ImgBtnAudio.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._245;
                this.ImgBtnAudio.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._245;
                if (this.ImgBtnCutVideo.Tag.ToString() == "on")
                {
                    HandleMapPanel.Altato_StopEditVideo(ReturnId);
                    toolTip1.SetToolTip(ImgBtnCutVideo, Eng.Ini.IniReadvalue("PlayBackControl", "show11"));
                    this.ImgBtnCutVideo.Tag = "off";
                    isCutVideo = false;
                    this.ImgBtnCutVideo.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._211;
                }
                islinkstate = true;
            }
            return islinkstate;
        }

        //播放按钮动作
        private void ImgBtnPlay_Click(object sender, EventArgs e)
        {
            if (this.ImgBtnPlay.Tag.ToString() == "on")
            {
                // Without found video, pressing Play only stops the timer.
                if (isHaveVideo)
                {
                    // CMS Playback
                    if (isAltatoDev && EcRecordPlace == DataDefine.ERecordPlace.CMS)
                    {
                        // Four slots each for file ids and target windows, matching the size of
                        // playbackId.
                        int[] iFileId = new int[4];
                        IntPtr[] phWnd = new IntPtr[4];

                        string iOid = "";
                        // The directory is the part of the first source's Oid before its last
                        // backslash. For an Oid like "A\B=12", the directory is "A" and the file
                        // id is 12.
                        if (PlayVideo.Length > 0) iOid = PlayVideo[0].Oid;
                        string directory = iOid.Substring(0, iOid.LastIndexOf("\\"));

                        // One handle is opened per queried source.
                        iPlaybCount = (uint)PlayVideo.Length;

                        // Start is PLaySeconds on the searched day and end is that day's end, both
                        // converted from milliseconds to seconds.
                        uint ulStartTimeSeconds = (uint) (FormatString.GetMillisecondsToDataTime(PLaySeconds, datetimeSch) / 1000);
                        uint ulEndTimeSeconds = (uint) (FormatString.GetMillisecondsToDataTime(3600 * 24, datetimeSch) / 1000);

                        for (int i = 0; i < PlayVideo.Length; ++i )
                        {
                            string iOidChild = PlayVideo[i].Oid;
                            // Each file id is the number after the last '=' in the source's Oid.
                            iFileId[i] = int.Parse(iOidChild.Substring(iOidChild.LastIndexOf("=") + 1));
                            // Every handle renders into the same panel.
                            phWnd[i] = this.PV1.Panel.Handle;
                        }
                        Altato_Client_Para.Altato_StartFileEx(InitializaClientPara.IntpLogin, directory, iFileId, phWnd, ulStartTimeSeconds, ulEndTimeSeconds, iPlaybCount, playbackId);
                        // The first handle becomes ReturnId, so single-handle calls such as pause,
                        // speed, audio and snapshot act on it.
                        this.ReturnId = playbackId[0];
                    }

                    // On the non-CMS path no file is opened here; the first tick opens the file
                    // covering PLaySeconds.
                    this.timerPlayBack.Start();
                    CSSpeed.Value = 0;
                    this.ImgBtnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._223;
                    this.ImgBtnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._224;
                    this.ImgBtnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._225;
                    // "pause" marks the playing state; the next click pauses.
                    this.ImgBtnPlay.Tag = "pause";
                    toolTip1.SetToolTip(ImgBtnPlay, Eng.Ini.IniReadvalue("PlayBackControl", "zting"));
                }
                else
                {
                    this.timerPlayBack.Stop();
                }
            }
            else if (this.ImgBtnPlay.Tag.ToString() == "pause")
            {
                //停止播放控制条
                this.timerPlayBack.Stop();
                // Pauses only ReturnId; on the CMS path the other handles are not paused.
                HandleMapPanel.Altato_Pause(this.ReturnId);
                this.ImgBtnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._203;
                this.ImgBtnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._205;
                this.ImgBtnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._204;
                // "Resume" marks the paused state, and the timer stays stopped.
                this.ImgBtnPlay.Tag = "Resume";
                toolTip1.SetToolTip(ImgBtnPlay, Eng.Ini.IniReadvalue("PlayBackControl", "btnPlay"));
            }
            else if (this.ImgBtnPlay.Tag.ToString() == "Resume")
            {
                // The timer restarts after resume so position tracking continues.
                HandleMapPanel.Altato_Resume(this.ReturnId);
                //启动播放控制条
                this.timerPlayBack.Start();
                this.ImgBtnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._223;
                this.ImgBtnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._224;
                this.ImgBtnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._225;
                this.ImgBtnPlay.Tag = "pause";
                toolTip1.SetToolTip(ImgBtnPlay, Eng.Ini.IniReadvalue("PlayBackControl", "zting"));
            }
        }
        //滑动速度事件
        private void CSSpeed_Scroll(object sender, ScrollEventArgs e)
        {
            // Sends the slider value (-4..4) to the player. For positive speeds ExSpeed scales
            // with it: 1 gives 400 and 4 gives 1600; any other value gives 100.
            HandleMapPanel.Altato_SetSpeed(this.ReturnId, this.CSSpeed.Value);
            //用于计时器读取放像器中视频的播放进度
            if (this.CSSpeed.Value > 0) ExSpeed = System.Math.Abs(this.CSSpeed.Value) * 4 * 100;
            else ExSpeed = 100;
        }
        //停止按钮动作
        private void ImgBtnStop_Click(object sender, EventArgs e)
        {
            //停止播放控制条
            timerPlayBack.Stop();
            //停止播放
            if (isAltatoDev && EcRecordPlace == DataDefine.ERecordPlace.CMS)
            {
                // Stops all CMS handles in one call and clears their tick state so a later start
                // counts stalls from zero.
                Altato_Client_Para.Altato_StopFileEx(InitializaClientPara.IntpLogin, playbackId, iPlaybCount);
                for (int i = 0; i < iPlaybCount; i++)
                {
                    iCurPlayTimeUTCBack[i] = -1;
                    isAltatoPlaybOneFileEnd[i] = false;
                    iRefreshCount[i] = 0;
                }
            }
            else HandlePlayBackPanel.Altato_StopFile(this.ReturnId);
            this.PV1.Panel.Refresh();
            // Resets the per-source play state in PlayVideo before the position returns to 0.
            HandlePlaybackXml.InitiaPlayBackHandle(this.PlayVideo, PLaySeconds);
            PLaySeconds = 0;
            this.timeRulerVideo.HandlTimePoint(PLaySeconds);
            this.ImgBtnPlay.Tag = "on";
            this.CSSpeed.Value = 0;
            toolTip1.SetToolTip(ImgBtnPlay, Eng.Ini.IniReadvalue("PlayBackControl", "btnPlay"));
            this.ImgBtnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._203;
            this.ImgBtnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._205;
            this.ImgBtnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._204;
            this.ImgBtnAudio.Tag = "off";
            //声音按钮改变
            this.ImgBtnAudio.DownImage = global::ALTATO.PlatformClient.Properties.Resources._245;
            this.ImgBtnAudio.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._245;
            this.ImgBtnAudio.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._245;
            // Editing is ended only when its button shows "on", and the tooltip and image switch
            // back.
            if (this.ImgBtnCutVideo.Tag.ToString() == "on")
            {
                HandleMapPanel.Altato_StopEditVideo(ReturnId);
                toolTip1.SetToolTip(ImgBtnCutVideo, Eng.Ini.IniReadvalue("PlayBackControl", "show11"));
                this.ImgBtnCutVideo.Tag = "off";
                isCutVideo = false;
                this.ImgBtnCutVideo.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._211;
            }
        }
        //增加对比度
        private void ImgBtnContrastUp_Click(object sender, EventArgs e)
        {
            // Contrast and brightness buttons act on ReturnId only.
            HandleMapPanel.Altato_IncreaseContrast(this.ReturnId);
        }
        //减少对比度
        private void ImgBtnContrastDown_Click(object sender, EventArgs e)
        {
            HandleMapPanel.Altato_ReduceContrast(this.ReturnId);
        }
        //增加亮度
        private void ImgBtnBrightUp_Click(object sender, EventArgs e)
        {
            HandleMapPanel.Altato_IncreaseBright(this.ReturnId);
        }
        //减少亮度
        private void ImgBtnBrightDown_Click(object sender, EventArgs e)
        {
            HandleMapPanel.Altato_ReduceBright(this.ReturnId);
        }
        //视频剪辑
        private void ImgBtnCutVideo_Click(object sender, EventArgs e)
        {
            if (this.ImgBtnCutVideo.Tag.ToString() == "off")
            {
                // Editing starts with the channel id and the current player handle.
                HandleMapPanel.Altato_StartEditVideo(this.PreviewSrc, this.ReturnId);
                toolTip1.SetToolTip(ImgBtnCutVideo, Eng.Ini.IniReadvalue("PlayBackControl", "show9"));
                this.ImgBtnCutVideo.Tag = "on";
                isCutVideo = true;
                this.ImgBtnCutVideo.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._209;
            }
            else if (this.ImgBtnCutVideo.Tag.ToString() == "on")
            {
                HandleMapPanel.Altato_StopEditVideo(ReturnId);
                toolTip1.SetToolTip(ImgBtnCutVideo, Eng.Ini.IniReadvalue("PlayBackControl", "show11"));
                this.ImgBtnCutVideo.Tag = "off";
                isCutVideo = false;
                this.ImgBtnCutVideo.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._211;
            }
        }
        //下载录像
        private void ImgBtnDownLoad_Click(object sender, EventArgs e)
        {
            if (isHaveVideo)
            {
                if (this.ImgBtnPlay.Tag.ToString() == "on")
                {
                    ALTATO.PlatformClient.Playback.DownLoadFrm downLoadFrm=new ALTATO.PlatformClient.Playback.DownLoadFrm();
                    ListItem ListType = ((ListItem)cbbRecordType.SelectedItem);
                    downLoadFrm.DownLoadVideo = PlayVideo;
                    // The dialog gets the query result, the record type id, the place and the day.
                    downLoadFrm.RecordType = int.Parse(ListType.ID);
                    downLoadFrm.EcRecordPlace = EcRecordPlace;
                    downLoadFrm.dtSelect = QueryTime;
                    FromAttribute.SetShowDownLoadDialog(downLoadFrm);
                    downLoadFrm.ShowDialog();

                }
                else
                {
                    MessageBox.Show(this, Eng.Ini.IniReadvalue("PlayBackControl", "show12"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                }
            }
        }
        //时间刻度条
        private void timeRulerVideo_TimePointClicked(TimePointArgs e)
        {
            this.PLaySeconds = e._timePoint;
            // Only while playing is the stream restarted at the clicked point.
            if (this.ImgBtnPlay.Tag.ToString() == "pause")
            {
                this.timerPlayBack.Stop();


                // CMS下回放方式
                if (!isAltatoDev || EcRecordPlace != DataDefine.ERecordPlace.CMS)
                {
                    // The non-CMS path only stops and clears; the timer's per-file logic reopens
                    // the file at the new PLaySeconds.
                    HandlePlayBackPanel.Altato_StopFile(this.ReturnId);
                    this.PV1.Panel.Refresh();
                }
                else
                {
                    // The CMS path stops all handles, clears their tick state and reopens them
                    // from the clicked second, as the Play button does.
                    Altato_Client_Para.Altato_StopFileEx(InitializaClientPara.IntpLogin, playbackId, iPlaybCount);
                    for (int i = 0; i < iPlaybCount; i++)
                    {
                        iCurPlayTimeUTCBack[i] = -1;
                        isAltatoPlaybOneFileEnd[i] = false;
                        iRefreshCount[i] = 0;
                    }

                    this.PV1.Panel.Refresh();
                    int[] iFileId = new int[4];
                    IntPtr[] phWnd = new IntPtr[4];

                    string iOid = "";
                    if (PlayVideo.Length > 0) iOid = PlayVideo[0].Oid;
                    string directory = iOid.Substring(0, iOid.LastIndexOf("\\"));

                    iPlaybCount = (uint)PlayVideo.Length;

                    uint ulStartTimeSeconds = (uint)(FormatString.GetMillisecondsToDataTime(PLaySeconds, datetimeSch) / 1000);
                    uint ulEndTimeSeconds = (uint)(FormatString.GetMillisecondsToDataTime(3600 * 24, datetimeSch) / 1000);

                    for (int i = 0; i < PlayVideo.Length; ++i)
                    {
                        string iOidChild = PlayVideo[i].Oid;
                        iFileId[i] = int.Parse(iOidChild.Substring(iOidChild.LastIndexOf("=") + 1));
                        phWnd[i] = this.PV1.Panel.Handle;
                    }
                    Altato_Client_Para.Altato_StartFileEx(InitializaClientPara.IntpLogin, directory, iFileId, phWnd, ulStartTimeSeconds, ulEndTimeSeconds, iPlaybCount, playbackId);
                    // ReturnId again follows the first CMS handle.
                    this.ReturnId = playbackId[0];
                }

                // A seek resets speed to 1x and audio to off, and resets the per-source play state
                // before the timer resumes.
                this.CSSpeed.Value = 0;
                HandlePlaybackXml.InitiaPlayBackHandle(this.PlayVideo, PLaySeconds);
                this.ImgBtnAudio.Tag = "off";
                //声音按钮改变
                this.ImgBtnAudio.DownImage = global::ALTATO.PlatformClient.Properties.Resources._245;
                this.ImgBtnAudio.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._245;
                this.ImgBtnAudio.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._245;

                this.timerPlayBack.Start();
            }
        }
        //声音按钮
        private void ImgBtnAudio_Click(object sender, EventArgs e)
        {
            if (this.ImgBtnAudio.Tag.ToString() == "off")
            {
                HandleMapPanel.Altato_OpenAudio(ReturnId);
                this.ImgBtnAudio.Tag = "on";

                this.ImgBtnAudio.DownImage = global::ALTATO.PlatformClient.Properties.Resources._148;
                this.ImgBtnAudio.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._149;
                this.ImgBtnAudio.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._150;

            }
            else
            {
                HandleMapPanel.Altato_CloseAudio(ReturnId);
                this.ImgBtnAudio.Tag = "off";
                //声音按钮改变
                this.ImgBtnAudio.DownImage = global::ALTATO.PlatformClient.Properties.Resources._245;
                this.ImgBtnAudio.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._245;
                this.ImgBtnAudio.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._245;
            }
        }
        //录像位置与录像类型 查询国标录像
        private void cbbERecordPlace_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem EListPlace = ((ListItem)cbbERecordPlace.SelectedItem);
            // Compared as numeric strings: the item id against the NRU value formatted with "d".
            if (EListPlace.ID == DataDefine.ERecordPlace.NRU.ToString("d"))
            {
                HandlePlaybackXml.InitiaRecordTypeByPlace(cbbRecordType);              
            }
            else
                HandlePlaybackXml.InitiaAllRecordTypeComboBox(cbbRecordType);       
        }

        //抓图按钮
        private void btnBackSnap_Click(object sender, EventArgs e)
        {
            //获得通道名称
            string devName = InitializaClientData.GetNameByOid(PreviewSrc);
            //去除文件夹不合法字符
            devName = devName.Replace('>',' ');
            //创建文件夹
            string Path = InitializaClientPara.SnapPath + "\\Playback\\" + devName + "\\";

            // The folder is SnapPath\Playback\<channel name>\, with '>' replaced by a space. It is
            // created when missing.
            if (!System.IO.Directory.Exists(Path))
            {
                System.IO.Directory.CreateDirectory(Path);
            }
            //抓图
            if (Altato_Client_Para.Altato_CaptureImage(InitializaClientPara.IntpLogin, ReturnId, Path) != DataDefine.Success)
            {
                // Any result other than DataDefine.Success counts as a failed capture.
                MessageBox.Show("Fail!");
            }
            else
            {
                MessageBox.Show(Eng.Ini.IniReadvalue("HandlePreviewPanel", "show1"));
            }

        }
    }
}
