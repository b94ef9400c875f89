/*
 * Hosts a playback control below a title bar and a header strip, and shows the machine's total CPU
 * load, refreshed every two seconds. The constructor adds the CPU labels and the timer to the
 * header, and Load places them relative to the header width, loads the logo and starts the timer.
 * The Escape key and the control's full-screen menu item both flip one shared _screenFill flag,
 * which hides or restores the panels around the video. Closing stops the timer, ends playback,
 * saves the chosen record place to config.ini and disposes the form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Timers;
using System.Windows.Forms;
using static ALTATO.BLL.Eng;
using ALTATO.BLL;
using ALTATO.Utility;

namespace ALTATO.PlatformClient.Client
{
    /// <summary>
    /// 窗口布局回放界面
    /// </summary>
    public partial class PlayBackFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Carries the formatted CPU text from the timer's worker thread to a UI thread.
        /// </summary>
        private delegate void timerCPURateElapsedCallback(string text);
        System.Diagnostics.PerformanceCounter pcCpuLoad = null;//CPU计数器
        /// <summary>
        /// Marks the first timer tick, where the performance counter is created.
        /// </summary>
        private Boolean isFirstLoad = true;
        public PlayBackFrm()
        {
            InitializeComponent();
            this.KeyDown += new KeyEventHandler(PlayBackFrm_KeyDown);
            this.PlayBackControl.TsmiFullScreen.Click += new EventHandler(TsmiFullScreen_Click);
            this.LblTitle.Text = InitializaClientPara.SoftTitle;
            this.Text = Ini.IniReadvalue("MainCaption", "Caption2");
            this.Load += new EventHandler(PlayBackFrm_Load);
            this.Disposed += new EventHandler(PlayBackFrm_Disposed);
            // Loads the header image from the language folder; Image.FromFile throws if the file
            // does not exist.
            panel6.BackgroundImage = Image.FromFile(Path.GetFullPath(Path.Combine(InitializaClientPara.LangFilePath, "200.png")));
            // Both CPU labels are built in code and added to PlName; these positions are
            // provisional and are recalculated in Load from the panel width.
            label23 = new Label();
            label23.AutoSize = true;
            label23.BackColor = Color.Transparent;
            label23.ForeColor = Color.White;
            label23.Location = new Point(790, 18);
            label23.Name = "label23";
            label23.Size = new Size(71, 12);
            label23.Text = "CPU：";
            PlName.Controls.Add(this.label23);
            lblCPURate = new Label();
            lblCPURate.AutoSize = true;
            lblCPURate.BackColor = Color.Transparent;
            lblCPURate.ForeColor = Color.White;
            lblCPURate.Location = new Point(864, 18);
            lblCPURate.Name = "lblCPURate";
            lblCPURate.Size = new Size(0, 12);
            PlName.Controls.Add(this.lblCPURate);
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so the handler must
            // marshal to the UI; the timer only starts in Load.
            timerCPURate = new System.Timers.Timer();
            timerCPURate.Interval = 2000;
            timerCPURate.Elapsed += new ElapsedEventHandler(timerCPURate_Elapsed);
            ALTATO.BLL.InitializaClientData.setFormFont(this);

        }
        #region 仿IE 播放控制条的显示与隐藏
        /// <summary>
        /// Full-screen state shared by the Escape handler and TsmiFullScreen_Click; false means the
        /// surrounding panels are visible.
        /// </summary>
        private bool _screenFill = false;
        #endregion

        private void timerCPURate_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (isFirstLoad)
            {
                // The "_Total" instance covers all processors; the first NextValue on this rate
                // counter returns 0, so the first reading shown is 0%.
                pcCpuLoad = new System.Diagnostics.PerformanceCounter("Processor", "% Processor Time", "_Total");
                isFirstLoad = false;
            }
            float cpuRate = pcCpuLoad.NextValue();
            // Invokes through InitializaClientPara.MsgFrm rather than this form; the value is
            // rounded with Math.Round's default to-even rule, so 37.6 shows "38%" and 12.5 shows
            // "12%".
            InitializaClientPara.MsgFrm.Invoke(new timerCPURateElapsedCallback(timerCPURateElapsed), Math.Round(cpuRate).ToString() + "%");
        }
        private void timerCPURateElapsed(string text)
        {
            // A tick can still arrive after the form is disposed, so the label is checked first.
            if (!lblCPURate.IsDisposed)
                this.lblCPURate.Text = text;
        }
        private void PlayBackFrm_Load(object sender, EventArgs e)
        {
            // Right-aligns the header items: with PlName 1185 wide, label23 goes to x=1061,
            // lblCPURate to 1103 and the logo to 805.
            label23.Location = new Point(this.PlName.Width - 124, 18);
            lblCPURate.Location = new Point(this.PlName.Width - 82, 18);
            imgbtnLogo.NormalImage = Image.FromFile(Path.GetFullPath(Path.Combine(InitializaClientPara.LangFilePath, "Logo.png")));
            imgbtnLogo.Location = new Point(this.PlName.Width - 380, 12);
            timerCPURate.Start();
            this.PlayBackControl.Language();
        }

        //关闭按钮
        private void ImgBtnClose_Click_1(object sender, EventArgs e)
        {
            // Stops the timer first so no later tick writes to a label that is about to be
            // disposed.
            timerCPURate.Stop();
            //退出时，清除画面中的预览内容
            if (this.PlayBackControl.isAltatoDev && this.PlayBackControl.EcRecordPlace == DataDefine.ERecordPlace.ONDEVICES)
            {
                // Ends the device-side playback identified by playbackId and iPlaybCount, then
                // resets each active playback item in the shared list.
                Altato_Client_Para.Altato_StopFileEx(InitializaClientPara.IntpLogin, this.PlayBackControl.playbackId, this.PlayBackControl.iPlaybCount);//在完后回放后,结束设备回放
                foreach (VideoPlayBackItem _item in InitializaClientPara.PlayBackItem)
                {
                    // Only items that are active and have a non-empty preview id are reset.
                    if (_item.Status && _item.Previewid != "")
                    {
                        if (_item.IsCutVideo)
                        {
                            if (_item.Previewid != "")
                            {
                                if (Altato_Client_Para.Altato_StopEditVideo(InitializaClientPara.IntpLogin, int.Parse(_item.Previewid)) == DataDefine.Success)
                                {
                                }
                                // IsCutVideo is cleared whatever the stop-edit call returns.
                                _item.IsCutVideo = false;
                            }
                            else
                            {
                                _item.IsCutVideo = false;
                            }
                        }

                        // Clearing status, preview id and oid returns the item to its idle state.
                        _item.Status = false;
                        _item.Previewid = "";
                        _item.Oid = "";

                    }
                }
            }
            else
            {
                // Any other record place or device type stops all playback through
                // HandlePlayBackPanel.
                HandlePlayBackPanel.Altato_StopAllFile();
            }


            // Clears this form's slot in the shared isOpen array; the Disposed handler clears it
            // again.
            InitializaClientPara.isOpen[1] = false;
            String file = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
            Tools.IniFiles ini = new Tools.IniFiles(file);

            // Selected index 1 writes "1" and sets IsCenterPlayBack to false; any other index
            // writes "0" and sets it to true, so the ini value and the flag are always opposite.
            if (PlayBackControl.cbbERecordPlace.SelectedIndex == 1)
            {
                ini.IniWritevalue("isCenterPlayBack", "Content", "1");
                InitializaClientPara.IsCenterPlayBack = false;
            }
            else
            {
                ini.IniWritevalue("isCenterPlayBack", "Content", "0");
                InitializaClientPara.IsCenterPlayBack = true;
            }
            this.Dispose();
        }
        


        /// <summary>
        /// 最小化
        /// </summary>
        private void ImgBtnMinSize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        void PlayBackFrm_Disposed(object sender, EventArgs e)
        {
            InitializaClientPara.isOpen[1] = false;
        }
        #region 设置Title Panel上控件的位置
        /// <summary>
        /// Keeps the window buttons pinned to the right edge: a 1185-pixel title places close at
        /// x=1152 and minimize at x=1122.
        /// </summary>
        private void PanelTitle_SizeChanged(object sender, EventArgs e)
        {
            this.ImgBtnClose.Location = new System.Drawing.Point(this.PanelTitle.Width - 33, 0);
            this.ImgBtnMinSize.Location = new System.Drawing.Point(this.PanelTitle.Width - 63, 0);
        }
        #endregion

        #region  拖动窗口

        /// <summary>
        /// Releases mouse capture and sends a system move command with the caption hit-test value,
        /// so dragging the title panel or its label moves the window.
        /// </summary>
        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            Altato_Public_Para.ReleaseCapture();
            Altato_Public_Para.SendMessage(this.Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }

        #endregion

        #region 按ESC退出全屏状态
        private void PlayBackFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // Compares the key's text name, so only a bare Escape matches; with a modifier,
            // KeyData reads e.g. "Escape, Shift". KeyPreview lets the form see keys before its
            // child controls.
            if (e.KeyData.ToString() == "Escape")
            {
                // Escape toggles rather than only exiting: pressed while the panels are shown, it
                // hides them.
                if (!_screenFill)
                {
                    this.PlayBackControl.PlLeft.Visible = false;
                    this.PlayBackControl.panel3.Visible = false;
                    this.PlayBackControl.ScheduleBarVideo.Visible = false;
                    this.PlBotton.Visible = false;
                    this.PlName.Visible = false;
                    this.PanelTitle.Visible = false;
                    
                }
                else
                {
                    this.PlayBackControl.PlLeft.Visible = true;
                    this.PlayBackControl.panel3.Visible = true;
                    this.PlayBackControl.ScheduleBarVideo.Visible = true;
                    this.PlBotton.Visible = true;
                    this.PlName.Visible = true;
                    this.PanelTitle.Visible = true;
                }
                _screenFill = !_screenFill;
                // Lets the playback control re-lay out its video area after the surrounding panels
                // change visibility.
                this.PlayBackControl.AdjustPanelBackSize();
            }
        }

        /// <summary>
        /// Same toggle as Escape, with the menu item's check mark also set to the new state.
        /// </summary>
        private void TsmiFullScreen_Click(object sender, EventArgs e)
        {
            if (!_screenFill)
            {
                this.PlayBackControl.PlLeft.Visible = false;
                this.PlayBackControl.panel3.Visible = false;
                this.PlayBackControl.ScheduleBarVideo.Visible = false;
                this.PlBotton.Visible = false;
                this.PlName.Visible = false;
                this.PanelTitle.Visible = false;
                this.PlayBackControl.TsmiFullScreen.Checked = true;
            }
            else
            {
                this.PlayBackControl.ScheduleBarVideo.Visible = true;
                this.PlayBackControl.PlLeft.Visible = true;
                this.PlayBackControl.panel3.Visible = true;
                this.PlBotton.Visible = true;
                this.PlName.Visible = true;
                this.PanelTitle.Visible = true;
                this.PlayBackControl.TsmiFullScreen.Checked = false;
            }
            _screenFill = !_screenFill;
            this.PlayBackControl.AdjustPanelBackSize();
        }
        #endregion
        #region 刷新长度和位置
        private void PlaybackFrm_ResizeEnd(object sender, EventArgs e)
        {
            // Every end of a resize or move forces the form back to maximized.
            this.WindowState = FormWindowState.Maximized;
            this.Show();
        }
        #endregion
    }
}
