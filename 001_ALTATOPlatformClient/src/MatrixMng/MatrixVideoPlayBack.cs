/*
 * Plays recorded video onto a video-wall window. The user checks one device in the tree, picks a
 * record place, type and date, and queries for recordings. They can then play, pause, resume,
 * seek, change speed or stop playback on the wall named by PlaWalloid. The query fills PlayVideo
 * and the time ruler; play and seek take their start from PLaySeconds and QueryTime and their end
 * from the last recording item. A one-second timer then polls the wall's sync time to move the
 * ruler and to stop at the end. btnPlay.Tag holds the shared playback state ("on", "pause",
 * "Resume") that the handlers read and reset, and device status events from the main form are
 * marshalled to the UI thread to update the tree.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using ALTATO.Utility;
using ALTATO.PlatformClient.UControls;
using System.Threading;
using ALTATO.PlatformClient.Main;
using System.Data;

namespace ALTATO.PlatformClient.MatrixMng
{
    public partial class MatrixVideoPlayBack : System.Windows.Forms.Form
    {
        #region 成员变量
        public MatrixVideoPlayBack()
		{
            // The designer must build the controls first, because every later line here sets their
            // text or tooltips.
            InitializeComponent();
            // Creates the playback timer before Load, so the play, seek and stop handlers always
            // find it set up.
            InitinadtStruct();
            this.Load += new EventHandler(MatrixVideoPlayBack_Load);
            this.Disposed += new EventHandler(MatrixVideoPlayBack_Disposed);
            // Label, group and button captions are read from the language ini and replace the
            // designer's default texts.
            LblTitle.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("MatrixVideoPlayBack", "LblTitle");
            gbtQuery.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("MatrixVideoPlayBack", "gbtQuery");
            label3.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("MatrixVideoPlayBack", "label3");
            label4.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("MatrixVideoPlayBack", "label4");
            label1.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("MatrixVideoPlayBack", "label1");
            btnQuery.Text = ALTATO.BLL.Eng.Ini.IniReadvalue("MatrixVideoPlayBack", "btnQuery");
            toolTip1.SetToolTip(btnPlay, ALTATO.BLL.Eng.Ini.IniReadvalue("PlayBackControl", "btnPlay"));
            toolTip1.SetToolTip(btnStop, ALTATO.BLL.Eng.Ini.IniReadvalue("PlayBackControl", "btnStop"));
            // Runs after all texts are set, so the form font is applied to the final captions.
            ALTATO.BLL.InitializaClientData.setFormFont(this);
        }
        /// <summary>
        /// Polls playback progress; a WinForms timer ticks on the UI thread, so its handler can
        /// change controls without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer timerPlayBack;
        private void InitinadtStruct()
        {
            timerPlayBack = new System.Windows.Forms.Timer();
            // One tick per 1000 ms, which is how often the ruler can move during playback.
            timerPlayBack.Interval = 1000;
            this.timerPlayBack.Tick += new System.EventHandler(this.timerPlayBack_Tick);
        }
        /// <summary>
        /// Works with selNode to keep at most one tree node checked; see tvEquip_AfterCheck.
        /// </summary>
        private bool blIsFirst = true;
        private TreeNode selNode = null;
        private void MatrixVideoPlayBack_Load(object sender, EventArgs e)
        {
            // Uses the shared client image list for node icons rather than the designer's imagestv
            // list.
            this.tvEquip.ImageList = ALTATO.BLL.InitializaClientPara.Img;
            ALTATO.BLL.HandlePlaybackXml.XmltoPreViewList(tvEquip);
            ALTATO.BLL.HandlePlaybackXml.InitiaAllRecordTypeComboBox(cbbRecordType);
            // Ruler clicks are routed to timeRulerCenter_TimePointClicked, which stores the point
            // and seeks if playing.
            this.timeRulerVideo.TimePointClicked += new MatrixScheduleBar.TimePointClickEventHander(this.timeRulerCenter_TimePointClicked);
            Mainfrm frm = (Mainfrm)ALTATO.BLL.InitializaClientPara.MsgFrm;
            // Subscribes to device status messages; MatrixVideoPlayBack_Disposed removes the same
            // handler, so the main form stops calling into this form after it is gone.
            frm.MessageSendHandleClick += new Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
            ALTATO.BLL.HandlePlaybackXml.InitiaERecordPlaceComboBox(cbbERecordPlace);
            // Places the speed labels just below the slider; with the designer values, StartX =
            // 223 - 17 = 206 and StartY = 7 + 20 = 27.
            int StartX = tbSpeed.Location.X - 17;
            int StartY = tbSpeed.Location.Y + tbSpeed.Height;
            // Builds one label per slider step from -4 to 4, matching the slider's Minimum and
            // Maximum, so labScale needs exactly 9 slots.
            for (int i = -4; i <= 4; i++)
            {
                // Shifts the step into an array index: step -4 gives slot 0, step 4 gives slot 8.
                int count = i + 4;
                labScale[count] = new Label();
                labScale[count].BackColor = Color.Transparent;
                labScale[count].ForeColor = Color.FromArgb(71, 71, 71);
                labScale[count].TextAlign = ContentAlignment.MiddleCenter;
                // The label shows 2 to the power of the step's size: step -3 gives "1/8x", step 0
                // gives "1x", step 4 gives "16x".
                string FormatedCount = Math.Pow(2, Math.Abs(i)).ToString("");
                if (i<0)
                    labScale[count].Text = "1/"+FormatedCount+"x";
                else
                    labScale[count].Text = FormatedCount + "x";
                labScale[count].Width = 35;
                labScale[count].Height = 10;
                // Labels are 35 wide and 37 apart; slot 0 sits at x 206 and slot 8 at 206 + 8 * 37
                // = 502.
                labScale[count].Location = new Point(StartX + count * 37, StartY);
                this.panel3.Controls.Add(labScale[count]);
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// Passed as is to Altato_SetPlaybackInWall on every start or seek.
        /// </summary>
        public ushort rid = 1;
        /// <summary>
        /// Id of the wall window that playback commands go to; an empty string makes stop, close
        /// and confirm skip the wall calls.
        /// </summary>
        public string PlaWalloid = "";
        /// <summary>
        /// One label per speed step, filled in MatrixVideoPlayBack_Load.
        /// </summary>
        private Label[] labScale = new Label[9];
        /// <summary>
        /// End time of the current playback, taken from the last recording item; the timer stops
        /// playback once the wall's sync time reaches it.
        /// </summary>
        private long PlayEndtime = 0;
        /// <summary>
        /// Holds the oid of the checked tree node; tvEquip_AfterCheck keeps it at zero or one
        /// entry, and the query refuses to run when it is empty.
        /// </summary>
        public ArrayList List = new ArrayList();
        /// <summary>
        /// Result of the last query; it decides whether Play starts playback or only resets the
        /// controls.
        /// </summary>
        private bool isHaveVideo = false;
        /// <summary>
        /// 检查是否有开启大电视的回放屏幕 如果有 提示关闭
        /// </summary>
        /// <returns></returns>
        private bool CheckIsPlay()
        {
            // Any Tag other than "on" means playback is running or paused on the wall, so the user
            // must agree to stop it before a new query.
            if (btnPlay.Tag.ToString() != "on")
            {
                DialogResult dgrl = MessageBox.Show(ALTATO.BLL.Eng.Ini.IniReadvalue("PlayBackControl", "show4"), ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Confirm"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                if (dgrl == DialogResult.Yes)
                {
                    // With no wall id the tag and images stay as they are, but the method still
                    // returns true and the query goes ahead.
                    if (!PlaWalloid.Equals(""))
                    {
                        // Stops the wall playback and clears the area focus, the same pair used by
                        // stop and close.
                        ALTATO.BLL.HandleMatrixPanel.Altato_StopPlayback(PlaWalloid);
                        ALTATO.BLL.HandleMatrixPanel.Altato_SetAreaFocus(PlaWalloid, 0);
                        btnPlay.Tag = "on";
                         this.btnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._203;
                     this.btnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._205;
                     this.btnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._204;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Keeps the checkbox tree single-select. When node B is checked while A is checked, the
        /// first branch unchecks A; that raises this handler again for A, where blIsFirst is
        /// already false, so it only clears List. Control then returns here and B's oid is stored.
        /// The flag stops the nested call from unchecking anything itself.
        /// </summary>
        private void tvEquip_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (selNode != null)
            {
                if (blIsFirst && selNode != e.Node)
                {
                    blIsFirst = false;
                    selNode.Checked = false;
                }
            }
            // Every node that can be checked is expected to carry a TreeStruct in its Tag; its oid
            // is what the query sends.
            ALTATO.Tools.TreeStruct ts = (ALTATO.Tools.TreeStruct)e.Node.Tag;
            if (e.Node.Checked)
            {
                List.Clear();
                List.Add(ts.oid);
                selNode = e.Node;
                blIsFirst = true;
            }
            else
            {
                // Unchecking the current node empties List, so a following query shows the "select
                // a device" prompt.
                List.Clear();
            }
        }
        /// <summary>
        /// Playback position on the time ruler's scale; 0 means start of the queried day, and the
        /// ruler, seek and timer all read and write it.
        /// </summary>
        public int PLaySeconds = 0;//用于计时的时间
        /// <summary>
        /// The date of the last query; start, seek and timer conversions are all taken relative to
        /// it.
        /// </summary>
        public DateTime QueryTime;
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The user declined to stop the running playback, so the old results and state are
            // kept.
            if (!CheckIsPlay())
            {
                return;
            }
            ExecuPlayBack(sender, e);
        }
        /// <summary>
        /// 执行回放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExecuPlayBack(object sender, EventArgs e)
        {
            if (List.Count > 0)
            {
                // Parses the picker text, which the designer's custom format gives as
                // year-month-day.
                QueryTime = Convert.ToDateTime(this.dtPbSelct.Text);
                // Both bounds come from the one picked date and are sent to the server as strings.
                long dtstart = FormatString.GetStartTimeToInt(QueryTime);
                long dtend = FormatString.GetEndTimeToInt(QueryTime);
                ListItem lt = (ListItem)cbbRecordType.SelectedItem;
                ListItem eRp = (ListItem)cbbERecordPlace.SelectedItem;
                // The record place item's ID is the numeric value of ERecordPlace; a place not
                // handled below leaves PlayVideo null.
                DataDefine.ERecordPlace RecordPlace = (DataDefine.ERecordPlace)int.Parse(eRp.ID);
                // Cleared first, so an empty or failed query never leaves the previous day's
                // recordings behind.
                PlayVideo = null;
                switch (RecordPlace)
                {
                    case DataDefine.ERecordPlace.FromNRU:
                        EcRecordPlace = DataDefine.ERecordPlace.FromNRU;
                        // Looks up server rows for the chosen device; with no rows the search is
                        // skipped and PlayVideo stays null.
                        DataTable dt = ALTATO.BLL.HandlePlaybackXml.InitiaNRUTree(List);
                        if (dt.Rows.Count > 0)
                        {
                            QueryTime = Convert.ToDateTime(this.dtPbSelct.Text);
                            PlayVideo =
                            ALTATO.BLL.HandleMatrixXml.LoadPlayBackServerFile(dt, 2,
                            DataDefine.ERecordPlace.FromNRU.ToString("d"),
                                lt.ID, dtstart.ToString(), dtend.ToString(), QueryTime);
                            //time轴
                            timeRulerVideo.dtSelected = QueryTime;
                            timeRulerVideo.itme = PlayVideo;
                            // Redraws the ruler with the new recordings for QueryTime's day.
                            timeRulerVideo.ExcuteEvent();
                        }
                        break;
                    case DataDefine.ERecordPlace.FromRemoteDevice:
                        EcRecordPlace = DataDefine.ERecordPlace.FromRemoteDevice;
                        PlayVideo =
                            ALTATO.BLL.HandleMatrixXml.LoadPlayBackDeviceFile(List, 1,
                            DataDefine.ERecordPlace.FromRemoteDevice.ToString("d"),
                            lt.ID, dtstart.ToString(), dtend.ToString(), QueryTime);
                        //time轴
                        timeRulerVideo.dtSelected = QueryTime;
                        timeRulerVideo.itme = PlayVideo;
                        timeRulerVideo.ExcuteEvent();
                        break;
                }
                // Decides from the loaded set whether the play, stop and speed controls can be
                // used.
                isHaveVideo = ALTATO.BLL.HandleMatrixXml.isHaveVideo(PlayVideo);
                // The button is reset to its play images; the Tag itself was reset by CheckIsPlay
                // when playback had to be stopped.
                this.btnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._203;
                this.btnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._205;
                this.btnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._204;
                if (isHaveVideo)
                {
                    btnPlay.Enabled = true;
                    btnStop.Enabled = true;
                    tbSpeed.Enabled = true;
                }
                else
                {
                    btnPlay.Enabled = false;
                    btnStop.Enabled = false; 
                    tbSpeed.Enabled = false;
                    // Also refreshes the ruler here, because the NRU branch skips it when no rows
                    // were found.
                    timeRulerVideo.dtSelected = QueryTime;
                    timeRulerVideo.itme = PlayVideo;
                    timeRulerVideo.ExcuteEvent();
                    MessageBox.Show(ALTATO.BLL.Eng.Ini.IniReadvalue("PlayBackControl", "show5"));
                }
            }
            else
                MessageBox.Show(this, ALTATO.BLL.Eng.Ini.IniReadvalue("MatrixUserControl", "Show2"), ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
        }
        #endregion

        #region 回放

        /// <summary>
        /// Walks the three-state Tag. "on" starts playback and moves to "pause"; "pause" pauses and
        /// moves to "Resume"; "Resume" resumes and moves back to "pause". The tag names the next
        /// action, and images and tooltip follow it.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            if(btnPlay.Tag.ToString() == "on")
            {
                if (isHaveVideo)
                {
                    // Each new start begins at normal speed, so the slider goes back to step 0.
                    tbSpeed.Value = 0;
                    string PlayPath = ALTATO.Utility.FormatString.getDevicePlayPath(PlaWalloid);
                    // Sets the wall area to show video only before any files are handed over.
                    ALTATO.BLL.HandleMatrixPanel.Altato_SetAreaOfWall(PlayPath, DataDefine.AreaKind.OnlyVideo);
                    // Builds the file list from PlayVideo; this start, the seek handler and the
                    // loaded result all use only PlayVideo[0].
                    nint Play0 = ALTATO.BLL.HandleMatrixXml.Handlexmlfileslist(PlayVideo);
                    int itemcount = PlayVideo[0].Item.Length - 1;
                    long pstart = PlayVideo[0].Item[0].RecordBegin;
                    // The start follows the ruler position: after a ruler click or a stop,
                    // PLaySeconds sets where playback begins on QueryTime's day, and 0 gives the
                    // start of that day.
                    if (PLaySeconds > 0)
                        pstart = Convert.ToInt64(FormatString.GetMillisecondsToDataTime((float)PLaySeconds, QueryTime));
                    else
                        pstart = Convert.ToInt64(FormatString.GetMillisecondsToDataTime(0, QueryTime));
                    // The end is the last recording item's end, kept in PlayEndtime for the
                    // timer's end check.
                    long pend = PlayVideo[0].Item[itemcount].RecordEnd;
                    PlayEndtime = pend;
                    // A start later than the end shows both values and sends no playback command.
                    if (pstart > pend)
                        MessageBox.Show("starttime:" + pstart.ToString() + "   endtime:" + pend.ToString());
                    else
                        ALTATO.BLL.HandleMatrixPanel.Altato_SetPlaybackInWall(PlaWalloid, rid, (ulong)pstart, (ulong)pend, Play0,
                            int.Parse(DataDefine.AreaKind.OnlyVideo.ToString("d")), false);
                     timerPlayBack.Start();
                     staPlaySeconds = PLaySeconds;
                     toolTip1.SetToolTip(btnPlay, ALTATO.BLL.Eng.Ini.IniReadvalue("PlayBackControl", "zting"));
                     btnPlay.Tag = "pause";
                     this.btnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._223;
                     this.btnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._224;
                     this.btnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._225;
                }
                else
                {
                    timerPlayBack.Stop();
                    toolTip1.SetToolTip(btnPlay, ALTATO.BLL.Eng.Ini.IniReadvalue("PlayBackControl","btnPlay"));
                    btnPlay.Tag = "on";
                 this.btnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._203;
                 this.btnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._205;
                 this.btnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._204;
                 tbSpeed.Value = 0;
                    timeRulerVideo.HandlTimePoint(0);
                    PLaySeconds = 0;
                }
            }
            else if (btnPlay.Tag.ToString() == "pause")
            {
                timerPlayBack.Start();
                // Pauses on the wall while the timer keeps polling; the ruler only moves forward,
                // so it stays put while the sync time does not advance.
                ALTATO.BLL.HandleMatrixPanel.Altato_PausePlayback(PlaWalloid);
                toolTip1.SetToolTip(btnPlay, ALTATO.BLL.Eng.Ini.IniReadvalue("PlayBackControl","btnPlay"));
                btnPlay.Tag = "Resume";
                this.btnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._203;
                this.btnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._205;
                this.btnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._204;
            }
            else if (btnPlay.Tag.ToString() == "Resume")
            {
                // Resumes from where the wall paused; a ruler point stored while paused is not
                // applied here.
                ALTATO.BLL.HandleMatrixPanel.Altato_ResumePlayback(PlaWalloid);
                timerPlayBack.Start();
                toolTip1.SetToolTip(btnPlay, ALTATO.BLL.Eng.Ini.IniReadvalue("PlayBackControl","zting"));
                btnPlay.Tag = "pause";
                this.btnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._223;
                this.btnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._224;
                this.btnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._225;
            }
        }

        private void tbSpeed_Scroll(object sender, ScrollEventArgs e)
        {
            // Sends the raw slider step (-4 to 4) to the wall; the label under each step shows its
            // rate, for example -2 under "1/4x".
            ALTATO.BLL.HandleMatrixPanel.Altato_SetPlaybackSpeed(PlaWalloid, tbSpeed.Value);
        }
        /// <summary>
        /// 时间面板刷新回调函数
        /// </summary>
        /// <param name="e"></param>
        private void timeRulerCenter_TimePointClicked(TimePointArgs e)
        {
            // The clicked point is always stored, so a later start from "on" begins there even
            // when nothing is playing now.
            PLaySeconds = e._timePoint;
            //判断回放图像是播放还是暂停
            if (btnPlay.Tag.ToString() == "pause")
            {
                timerPlayBack.Stop();
                ALTATO.BLL.HandleMatrixPanel.Altato_StopPlayback(PlaWalloid);
                ALTATO.BLL.HandleMatrixPanel.Altato_SetAreaFocus(PlaWalloid, 0);
                nint Play0 = ALTATO.BLL.HandleMatrixXml.Handlexmlfileslist(PlayVideo);
                int itemcount = PlayVideo[0].Item.Length - 1;
                long pstart = 0;
                if(PLaySeconds>0)
                    pstart = Convert.ToInt64(FormatString.GetMillisecondsToDataTime((float)PLaySeconds, QueryTime));
                else
                    pstart = Convert.ToInt64(FormatString.GetMillisecondsToDataTime(0, QueryTime));
                long pend = PlayVideo[0].Item[itemcount].RecordEnd;
                PlayEndtime = pend;
                ALTATO.BLL.HandleMatrixPanel.Altato_SetPlaybackInWall(PlaWalloid, rid, (ulong)pstart, (ulong)pend, Play0,
                    int.Parse(DataDefine.AreaKind.OnlyVideo.ToString("d")), false);
                // A seek also starts again at normal speed.
                tbSpeed.Value = 0;
                timerPlayBack.Start();
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
                // Without a wall id nothing is stopped and the controls keep their state.
                if (!PlaWalloid.Equals(""))
                {
                    ALTATO.BLL.HandleMatrixPanel.Altato_StopPlayback(PlaWalloid);
                    ALTATO.BLL.HandleMatrixPanel.Altato_SetAreaFocus(PlaWalloid, 0);
                    toolTip1.SetToolTip(btnPlay, ALTATO.BLL.Eng.Ini.IniReadvalue("PlayBackControl", "btnPlay"));
                    btnPlay.Tag = "on";
                    this.btnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._203;
                    this.btnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._205;
                    this.btnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._204;
                    tbSpeed.Value = 0;
                    // Moves the ruler and the stored position back to 0, so the next Play starts
                    // at the beginning of the day.
                    timeRulerVideo.HandlTimePoint(0);
                    PLaySeconds = 0;
                }
        }
        #endregion
        private void MatrixVideoPlayBack_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerPlayBack.Stop();
            if (PlaWalloid != "")
            {
                ALTATO.BLL.HandleMatrixPanel.Altato_StopPlayback(PlaWalloid);
                ALTATO.BLL.HandleMatrixPanel.Altato_SetAreaFocus(PlaWalloid, 0);
            }
        }

        /// <summary>
        /// Asks the wall for its current sync time; if the call fails this tick does nothing and
        /// the next tick tries again.
        /// </summary>
        private void timerPlayBack_Tick(object sender, EventArgs e)
        {
            ulong playTime = 0, timelen = 0, SyncTime = 0;
            bool IsEndOfStream = false;
            if (ALTATO.BLL.HandleMatrixPanel.Altato_GetPlaybackSyncTime(PlaWalloid, ref playTime, ref timelen, ref SyncTime, ref IsEndOfStream))
            {
                // Reaching the recorded end counts as a normal finish and leaves the form in the
                // same state as Stop.
                if (SyncTime >= (ulong)PlayEndtime)//结束时间
                {                    
                    timerPlayBack.Stop();
                    ALTATO.BLL.HandleMatrixPanel.Altato_StopPlayback(PlaWalloid);
                    toolTip1.SetToolTip(btnPlay, ALTATO.BLL.Eng.Ini.IniReadvalue("PlayBackControl", "btnPlay"));
                    btnPlay.Tag = "on";
                 this.btnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._203;
                 this.btnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._205;
                 this.btnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._204;
                 tbSpeed.Value = 0;
                    timeRulerVideo.HandlTimePoint(0);
                    PLaySeconds = 0;
                }
                else
                {
                    // Converts the wall's sync time into the ruler scale relative to QueryTime.
                    MatrixRealTime = FormatString.GetSecondsToInt(SyncTime.ToString(), QueryTime);
                    // The ruler only moves forward. After a seek to a later point, reported times
                    // below PLaySeconds are ignored until playback reaches the new point.
                    if (MatrixRealTime > PLaySeconds)
                    {
                        PLaySeconds = MatrixRealTime;
                        timeRulerVideo.HandlTimePoint(PLaySeconds);
                    }
                }
            }
        }
        /// <summary>
        /// Last position read from the wall, in the same scale as PLaySeconds.
        /// </summary>
        private int MatrixRealTime = 0;
        
        #region 窗口关闭操作

        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Lets the title panel drag the window: mouse capture is released, then Windows gets a
            // move command aimed at the caption.
            Altato_Public_Para.ReleaseCapture();
            Altato_Public_Para.SendMessage(Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }

        /// <summary>
        /// Copy of PLaySeconds made when playback starts.
        /// </summary>
        private long staPlaySeconds = 0;  //开始播放的时间位置
        /// <summary>
        /// Recording sets from the last query; null when nothing was found.
        /// </summary>
        public MatrixPlayBack[] PlayVideo;  //回放的文件集
        /// <summary>
        /// Record place of the last query, set in ExecuPlayBack.
        /// </summary>
        public DataDefine.ERecordPlace EcRecordPlace;   //录像位置

        private void button1_Click(object sender, EventArgs e)
        {
            ALTATO.BLL.HandleMatrixPanel.Altato_SetAreaFocus(PlaWalloid, 0);
        }

        private void cbbERecordPlace_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem Item = (ListItem)this.cbbERecordPlace.SelectedItem;
            // The record type list depends on the place: NRU gets its own set of types, any other
            // place gets all types.
            if (Item.ID == DataDefine.ERecordPlace.FromNRU.ToString("d"))
            {
                ALTATO.BLL.HandlePlaybackXml.InitiaRecordTypeByPlace(cbbRecordType);
            }
            else
            {
                ALTATO.BLL.HandlePlaybackXml.InitiaAllRecordTypeComboBox(cbbRecordType);
            }
        }
        /// <summary>
        /// 关闭回放上个
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Stops running playback and resets the controls before the form closes, as Stop does.
            if (!PlaWalloid.Equals(""))
            {
                ALTATO.BLL.HandleMatrixPanel.Altato_StopPlayback(PlaWalloid);
                ALTATO.BLL.HandleMatrixPanel.Altato_SetAreaFocus(PlaWalloid, 0);
                btnPlay.Tag = "on";
                this.btnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._203;
                this.btnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._205;
                this.btnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._204;
                timeRulerVideo.HandlTimePoint(0);
                PLaySeconds = 0;
            }
            string currentpath = BLL.InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
            ALTATO.Tools.IniFiles inif = new ALTATO.Tools.IniFiles(currentpath);
            // Saves the record place choice to config.ini and the shared flag; index 1 writes "1"
            // and false, any other index "0" and true, so this depends on the order in which
            // InitiaERecordPlaceComboBox fills the list.
            if (this.cbbERecordPlace.SelectedIndex == 1)
            {
                inif.IniWritevalue("isCenterPlayBack", "Content", "1");
                ALTATO.BLL.InitializaClientPara.IsCenterPlayBack = false;
            }
            else
            {
                inif.IniWritevalue("isCenterPlayBack", "Content", "0");
                ALTATO.BLL.InitializaClientPara.IsCenterPlayBack = true;

            }
            this.Close();
        }
        #endregion
        public int ExSpeed = 10;
        public bool isSleep = false;
        private void frm_MessageSendHandleClick(ALTATO.Tools.HandleEventArgs.HandleEquipEventArgs e)
        {
            // Passes the event's fields to HandleCallBack, which does the thread handling.
            HandleCallBack(e.Eventtype, e.Oid, e.Type, e.Name);
        }
        /// <summary>
        /// May be called from another thread: it calls itself again on the UI thread through Invoke
        /// and waits for it. On the UI thread, connect events update node status in place, and an
        /// NRU tree change reloads the whole tree.
        /// </summary>
        public void HandleCallBack(int eventtype, string oid, int type, string name)
        {
            if (this.tvEquip.InvokeRequired)
            {
                ALTATO.Utility.DeviceInfoCallback fdelegate = new ALTATO.Utility.DeviceInfoCallback(HandleCallBack);
                object[] v = { eventtype, oid, type, name };
                this.Invoke(fdelegate, v);
            }
            else
            {
                // Skips messages that arrive after the tree has been disposed.
                if (!this.tvEquip.IsDisposed)
                {
                    if (eventtype == int.Parse(DataDefine.CallBackType.connectc.ToString("d")) || eventtype == int.Parse(DataDefine.CallBackType.connectb.ToString("d")))
                    {
                        TreeNodeCollection nodeList = this.tvEquip.Nodes;
                        ALTATO.BLL.HandleClientPublicXml.UpdataNoteStatusPrev(nodeList, eventtype, oid, type, name);
                    }
                    else if (eventtype == int.Parse(DataDefine.CallBackType.nrutreechange.ToString("d")))
                    {
                        ALTATO.BLL.HandlePlaybackXml.XmltoPreViewList(tvEquip);
                    }
                }
            }
        }
        private void MatrixVideoPlayBack_Disposed(object sender, System.EventArgs e)
        {
            Mainfrm frm = (Mainfrm)ALTATO.BLL.InitializaClientPara.MsgFrm;
            // A new delegate for the same method and target compares equal to the one added in
            // Load, so this removes that subscription.
            frm.MessageSendHandleClick -= new Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
            // Frees the timer created in InitinadtStruct along with the form.
            timerPlayBack.Dispose();
        }

    }
}
