/*
 * Handles the preset, patrol, auxiliary-switch and track buttons of the PTZ panel, the form's load
 * sequence, and the device-status and preview-state callbacks. Most buttons take a 1-based number
 * from a grid row or combo item, subtract one, and send it with the preview source of the selected
 * panel `_optionPl`. That source is found by mapping the panel name through
 * `HandlePreviewXml.GetPanelSequence` into `PlayListItems`. On load, `InitiaControls` wires the
 * preview controls and creates `PreVStateQueue`. `InitiaWinformEvent` then registers the callbacks
 * that feed that queue. `LoadtvListInfo` builds the trees and restores earlier previews through
 * `HandleAutoPreview`, which also fixes `_optionPl` and reads `returnId`. After that the grids are
 * filled and the timers and the PTZ command thread start.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ALTATO.PlatformClient.UControls;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Utility;
using ALTATO.PlatformClient.Main;
using ALTATO.PlatformClient.Preview;
using static ALTATO.Utility.DataDefine;
using ALTATO.Tools;

namespace ALTATO.PlatformClient.Client
{
    /// <summary>
    /// 视频预览与云台控制窗口
    /// </summary>
    public partial class PreviewFrm : Form
    {
        #region 电视参数
        /// <summary>
        /// 预置点设置
        /// </summary>
        /// <remarks>
        /// 检查返回的handle为-1的情况
        /// 如果返回为-1，没有打开预览，则不处理
        /// </remarks>
        private void btnViewPortSet_Click(object sender, EventArgs e)
        {
            // A preset has to be chosen in the grid first; otherwise the localized text under key
            // Show1 of section PreviewFrm in the ini file is shown.
            if (dgvPreSet.SelectedRows.Count == 0)
            {
                MessageBox.Show(Ini.IniReadvalue("PreviewFrm", "Show1"));
            }
            else
            {
                AddPresetFrm frm = new AddPresetFrm(); 
                FromAttribute.SetShowDialog(frm);
                // Column 1 holds the preset name, so the dialog opens showing the current name,
                // which is empty for a preset never named.
                frm.txtPreSet.Text = dgvPreSet.SelectedRows[0].Cells[1].Value.ToString();
                DialogResult dt = frm.ShowDialog();

                if (dt == DialogResult.OK)
                {
                    if (_optionPl != null)
                    {
                        // Nothing is sent when the panel has no open preview, even though the
                        // dialog has already been confirmed.
                        if(returnId != -1)
                        {
                            string _psname = frm.strPreSetName;
                            // An empty name is rejected with the Show2 message, and no set-point
                            // command is sent.
                            if (_psname != "")
                            {
                                int panel_sequence = HandlePreviewXml.GetPanelSequence(_optionPl.Name);
                                string previewsrc = PlayListItems[panel_sequence].PreviewSrc;
                                // Column 0 holds the 1-based row number written in
                                // `PreviewFrm_Load`, so row 5 becomes device index 4.
                                int index = int.Parse(dgvPreSet.SelectedRows[0].Cells[0].Value.ToString()) - 1;
                                // The set-point command goes out before the name comparison. The
                                // camera therefore stores its current position even when the name
                                // is unchanged, and the early return below only skips the rename.
                                HandlePreviewPanel.HandleAltato_PTZVIEWPORControl(previewsrc, Cammer.ALTATO_SET_POINT, index);
                                if (_psname == dgvPreSet.SelectedRows[0].Cells[1].Value.ToString())
                                {
                                    return;
                                }
                                // The name record carries the 0-based index and the PTZ preset
                                // type. The grid cell is updated only after `Altato_SetPTZName`
                                // has been called.
                                TPTZName ptzname;
                                ptzname.index = index;
                                ptzname.name = _psname;
                                ptzname.ptz_type = PTZTpye.ALTATO_PTZ;
                                Altato_Client_Para.Altato_SetPTZName(InitializaClientPara.IntpLogin, previewsrc, ptzname);
                                dgvPreSet.SelectedRows[0].Cells[1].Value = _psname;
                            }
                            else
                                MessageBox.Show(Ini.IniReadvalue("PreviewFrm", "Show2"));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 调用预置点以前设置中
        /// </summary>
        private void btnViewPort_Click(object sender, EventArgs e)
        {
            if (_optionPl != null)
            {
                // Calling a preset needs both an open preview and a selected row. Unlike the set
                // button, a missing selection does nothing and shows no message.
                if(returnId != -1 && dgvPreSet.SelectedRows.Count > 0)
                {
                    int panel_sequence = HandlePreviewXml.GetPanelSequence(_optionPl.Name);
                    string previewsrc = PlayListItems[panel_sequence].PreviewSrc;
                    int index = int.Parse(dgvPreSet.SelectedRows[0].Cells[0].Value.ToString()) - 1;
                    // Uses the same 0-based index that `btnViewPortSet_Click` stored the position
                    // under.
                    HandlePreviewPanel.HandleAltato_PTZVIEWPORControl(previewsrc, Cammer.ALTATO_CALL_POINT, index);
                }
            }
        }
        #endregion

        #region 巡航
        /// <summary>
        /// 巡航设置
        /// </summary>
        /// <remarks>
        /// 检查返回的handle为-1的情况
        /// 如果返回为-1，没有打开预览，则不处理
        /// </remarks>
        private void ImgBtnAddPatro_Click(object sender, EventArgs e)
        {
            // Patrol setup is skipped entirely when no panel is selected.
            if (_optionPl != null)
            {
                if (dgvPatro.SelectedRows.Count == 0)
                {
                    MessageBox.Show(Ini.IniReadvalue("PreviewFrm", "Show1"));
                }
                else
                {
                    // Asks for confirmation with the Show3 text, titled with key show12 of section
                    // Login. Any answer other than OK ends the handler.
                    DialogResult drdilog = MessageBox.Show(Ini.IniReadvalue("PreviewFrm", "Show3"), Ini.IniReadvalue("Login", "show12"), MessageBoxButtons.OKCancel);
                    if (drdilog == DialogResult.OK)
                    {
                        // The dialog receives the selected panel, the 0-based patrol number,
                        // `PlayListItems` and this form's own preset grid instance, so it works
                        // against the same panel and preset list.
                        PreviewPartoFrm frm = new PreviewPartoFrm();
                        frm.pl = _optionPl.Panel;
                        frm.PATRO = int.Parse(dgvPatro.SelectedRows[0].Cells[0].Value.ToString()) - 1;
                        frm._playListItems = PlayListItems;
                        frm.dgvPreSet1 = dgvPreSet;
                        FromAttribute.SetShowDialog(frm);
                        frm.txtParto.Text = dgvPatro.SelectedRows[0].Cells[1].Value.ToString();
                        DialogResult dt = frm.ShowDialog();
                        if (dt == DialogResult.OK)
                        {
                            // `returnId` is checked only after the dialog closes, so the dialog
                            // can be used even when the rename is then skipped.
                            if(returnId != -1)
                            {
                                string _psname = frm.strPatroName;
                                int panel_sequence = HandlePreviewXml.GetPanelSequence(_optionPl.Name);
                                string previewsrc = PlayListItems[panel_sequence].PreviewSrc;
                                int index = int.Parse(dgvPatro.SelectedRows[0].Cells[0].Value.ToString()) - 1;
                                // The rename is sent only when the name has changed. The type
                                // `ALTATO_PATTERN` marks the name as a patrol name, not a preset
                                // name.
                                if (_psname == dgvPatro.SelectedRows[0].Cells[1].Value.ToString())
                                {
                                    return;
                                }
                                TPTZName ptzname;
                                ptzname.index = index;
                                ptzname.name = _psname;
                                ptzname.ptz_type = PTZTpye.ALTATO_PATTERN;
                                Altato_Client_Para.Altato_SetPTZName(InitializaClientPara.IntpLogin, previewsrc, ptzname);
                                dgvPatro.SelectedRows[0].Cells[1].Value = _psname;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 调用巡航路线
        /// </summary>
        private void ImgBtnStartPatro_Click(object sender, EventArgs e)
        {
            // The start path does not test `returnId`. It passes the whole `PlayListItems` and the
            // panel, and `HandlePreviewPanel` resolves the source itself.
            if (_optionPl != null && dgvPatro.SelectedRows.Count > 0)
            {
                // The patrol number is 1-based in column 0; row 3 is sent as index 2.
                int index = int.Parse(dgvPatro.SelectedRows[0].Cells[0].Value.ToString()) - 1;
                HandlePreviewPanel.Altato_PTZPStartPATROLControl(PlayListItems, _optionPl.Panel, Cammer.ALTATO_CALL_PATTERN, index);
            }
        }

        /// <summary>
        /// 停止巡航路线
        /// </summary>
        private void ImgBtnStopPatro_Click(object sender, EventArgs e)
        {
            if (_optionPl != null && dgvPatro.SelectedRows.Count > 0)
            {
                int index = int.Parse(dgvPatro.SelectedRows[0].Cells[0].Value.ToString()) - 1;
                // Stopping sends `ALTATO_STOP_PATTERN` with the same index derivation as the start
                // button.
                HandlePreviewPanel.Altato_PTZPStartPATROLControl(PlayListItems, _optionPl.Panel, Cammer.ALTATO_STOP_PATTERN, index);
            }
        }
        #endregion

        #region 辅助控制
        /// <summary>
        /// 辅助开
        /// </summary>
        private void btnPowerOn_Click(object sender, EventArgs e)
        {
            if (_optionPl != null)
            {
                // `CheckCbb` stops here when the placeholder item is chosen, showing the Show4
                // text and focusing the combo.
                if (!CheckCbb(CbbPOWER, Ini.IniReadvalue("PreviewFrm", "Show4")))
                {
                    return;
                }
                ListItem li = (ListItem)CbbPOWER.SelectedItem;
                // The item ID string is converted to uint and cast straight to `Cammer`, so the
                // combo's IDs must be numeric `Cammer` values. An ID that is not numeric throws
                // `FormatException`.
                Cammer sd = (Cammer)Convert.ToUInt32(li.ID);
                // Sends the switch-on command for the chosen auxiliary with the current speed
                // `m_nspeed` and this form's protocol flag, address and protocol index.
                HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, _optionPl.Name, sd, CammerSwith.ALTATO_SWITCH_ON, m_nspeed,this.IsPlatformProtocal, this.addr, this.protocolIndex);
            }
        }

        /// <summary>
        /// 辅助关
        /// </summary>
        private void btnPowerOff_Click(object sender, EventArgs e)
        {
            if (_optionPl != null)
            {
                if (!CheckCbb(CbbPOWER, Ini.IniReadvalue("PreviewFrm", "Show4")))
                {
                    return;
                }
                ListItem li = (ListItem)CbbPOWER.SelectedItem;
                Cammer sd = (Cammer)Convert.ToUInt32(li.ID);
                // Mirrors the power-on handler but sends `ALTATO_SWITCH_OFF`.
                HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, _optionPl.Name, sd, CammerSwith.ALTATO_SWITCH_OFF, m_nspeed, this.IsPlatformProtocal, this.addr, this.protocolIndex);
            }
        }

        /// <summary>
        /// 检查下拉框是否已选择
        /// </summary>
        private bool CheckCbb(ComboBox cbb, string msg)
        {
            // An item whose ID is an empty string counts as "nothing chosen". The cast assumes
            // every combo item is a `ListItem` and that an item is selected.
            ListItem li = (ListItem)cbb.SelectedItem;
            if (li.ID.ToString() == "")
            {
                MessageBox.Show(this,msg);
                // `Select` and `Focus` move the user to the combo that needs a choice, and the
                // caller aborts on the false result.
                cbb.Select();
                cbb.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region 轨迹控制
        /// <summary>
        /// 轨迹录制开关
        /// </summary>
        private void ImgBtnTrackAdd_Click(object sender, EventArgs e)
        {
            if (_optionPl != null)
            {
                if (!CheckCbb(CbbTRACK, Ini.IniReadvalue("PreviewFrm", "Show5")))
                {
                    return;
                }
                ListItem li = (ListItem)CbbTRACK.SelectedItem;
                // Track IDs in the combo are 1-based; ID "3" becomes device track 2 after the
                // decrement.
                int sd = int.Parse(li.ID);
                sd--;
                int panel_sequence = HandlePreviewXml.GetPanelSequence(_optionPl.Name);
                string previewsrc = PlayListItems[panel_sequence].PreviewSrc;
                // This button toggles recording. When the panel is flagged as tracking, it sends
                // ALTATO_CALL_TRACK, re-enables the combo and clears the flag. Otherwise it sends
                // ALTATO_SET_TRACK, locks the combo and sets the flag. Locking the combo keeps
                // the same track number for both commands.
                if (HandlePreviewXml.IsTrack(PlayListItems, _optionPl.Name))
                {
                    HandlePreviewPanel.HandleAltato_PTZVIEWPORControl(previewsrc, Cammer.ALTATO_CALL_TRACK, sd);
                    CbbTRACK.Enabled = true;
                    // The recording flag is stored per panel name in `PlayListItems`.
                    // `HandleAutoPreview` reads it again when it sets whether `CbbTRACK` is
                    // enabled.
                    HandlePreviewXml.HandleTrackStatus(PlayListItems, _optionPl.Name, false);
                }
                else
                {
                    HandlePreviewPanel.HandleAltato_PTZVIEWPORControl(previewsrc, Cammer.ALTATO_SET_TRACK, sd);
                    CbbTRACK.Enabled = false;
                    HandlePreviewXml.HandleTrackStatus(PlayListItems, _optionPl.Name, true);
                }
            }
        }

        /// <summary>
        /// 开始轨迹
        /// </summary>
        private void ImgBtnTrackStart_Click(object sender, EventArgs e)
        {
            if (_optionPl != null)
            {
                // Starting a track uses the same placeholder check and the Show5 text as the
                // record toggle.
                if (!CheckCbb(CbbTRACK, Ini.IniReadvalue("PreviewFrm", "Show5")))
                {
                    return;
                }
                int panel_sequence = HandlePreviewXml.GetPanelSequence(_optionPl.Name);
                string previewsrc = PlayListItems[panel_sequence].PreviewSrc;
                ListItem li = (ListItem)CbbTRACK.SelectedItem;
                int sd = int.Parse(li.ID);
                sd--;
                // Runs the selected track without consulting the recording flag that
                // `ImgBtnTrackAdd_Click` keeps.
                HandlePreviewPanel.HandleAltato_PTZVIEWPORControl(previewsrc, Cammer.ALTATO_RUN_TRACK, sd);
            }
        }

        /// <summary>
        /// 停止轨迹
        /// </summary>
        private void ImgBtnTrackStop_Click(object sender, EventArgs e)
        {
            if (_optionPl != null)
            {
                if (!CheckCbb(CbbTRACK, Ini.IniReadvalue("PreviewFrm", "Show5")))
                {
                    return;
                }
                int panel_sequence = HandlePreviewXml.GetPanelSequence(_optionPl.Name);
                string previewsrc = PlayListItems[panel_sequence].PreviewSrc;
                ListItem li = (ListItem)CbbTRACK.SelectedItem;
                int sd = int.Parse(li.ID);
                sd--;
                // Stop uses the same 0-based track index as start.
                HandlePreviewPanel.HandleAltato_PTZVIEWPORControl(previewsrc, Cammer.ALTATO_STOP_TRACK, sd);
            }
        }
        #endregion

        /// <summary>
        /// 页面加载
        /// </summary>
        private void PreviewFrm_Load(object sender, EventArgs e)
        {
            // The order matters. `InitiaControls` creates `PreVStateQueue` before
            // `InitiaWinformEvent` registers the preview-state callback that enqueues into it.
            // `LoadtvListInfo` then starts the restored previews and sets `_optionPl` before the
            // sizes are computed.
            InitiaControls();
            InitiaWinformEvent();
            LoadtvListInfo();
            CalculateUcSize();
            //辅助信息隐藏属性
            if (InitializaClientPara.PrevFrmLeftHide == "0") ImgBtnLefShow_Click(null, null);
            if (InitializaClientPara.PrevFrmRightHide == "0") ImgBtnRightShow_Click(null, null);
            if (InitializaClientPara.PrevFrmFullScreen == "0") TsmiFullScreen_Click(null, null);

            // Both grids get 128 rows numbered 1 to 128 with empty names. The click handlers turn
            // these numbers into device indexes 0 to 127.
            int i = 1;
            for (; i <= 128; i++)
            {
                dgvPreSet.Rows.Add();
                dgvPreSet.Rows[i - 1].Cells[0].Value = i;
                dgvPreSet.Rows[i - 1].Cells[1].Value = "";
                dgvPatro.Rows.Add();
                dgvPatro.Rows[i - 1].Cells[0].Value = i;
                dgvPatro.Rows[i - 1].Cells[1].Value = "";
            }
            // `timer1` is started only after the grids are filled.
            timer1.Start();

            if (InitializaClientPara.IsChWorkSRef)
            {
                // `ChWorkSRefTime` is in seconds; a value of 10 gives a 10000 ms interval.
                // `System.Timers.Timer` raises `Elapsed` on a thread-pool thread, not on the UI
                // thread.
                timerDVRStatus = new System.Timers.Timer(InitializaClientPara.ChWorkSRefTime * 1000);
                timerDVRStatus.Elapsed += new System.Timers.ElapsedEventHandler(timerDVRState_Elapsed);
                timerDVRStatus.Start();
            }

            //CPU使用率定时器
            TimerCPURate = new System.Timers.Timer(2000);
            // The CPU-rate timer fires every 2000 ms, also on a thread-pool thread.
            TimerCPURate.Elapsed += new System.Timers.ElapsedEventHandler(TimerCPURate_Elapsed);
            TimerCPURate.Start();

            // Finds which of the first ten split layouts matches the restored picture count
            // `_mapCount`. If none matches, `iSplitIndex` keeps its previous value.
            for (i = 0; i < 10; i++)
            {
                if (splitScrCount[i] == _mapCount)
                {
                    iSplitIndex = i;
                    break;
                }
            }

            #region 云台控制

            /*创建命令堆栈*/
            queCommand = new Stack();

            /*创建监视图像控制指令线程*/
            Thread thrImgList = new Thread(HandlePTZ);
            // HandlePTZ never returns, so the thread must not keep the process alive.
            thrImgList.IsBackground = true;
            // `queCommand` is assigned above, before `Start`, so the stack exists by the time
            // `HandlePTZ` runs.
            thrImgList.Start(); 

            #endregion

            // The USB keyboard delegate is kept in a field, so it stays referenced for the life of
            // the form after it is handed to the registration call.
            callbackUsbKeyboard = new ChidUsbCallback(ReceiveCallbackUsbKeyboard);
            Altato_Client_Para.ChidUsb_RegisterCallback(callbackUsbKeyboard, 0);

            //鼠标滚轮定时器
            timerMouseWheel = new System.Timers.Timer(300);
            // The mouse-wheel timer (300 ms) is created and wired here but not started.
            timerMouseWheel.Elapsed += new System.Timers.ElapsedEventHandler(timerMouseWheel_Elapsed);
        }


        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void InitiaControls()
        {
            // The show and hide arrows sit at half the height of their side panels.
            ImgBtnLefShow.Location = new Point(0, this.PlleftShow.Height / 2);
            ImgBtnRightShow.Location = new Point(0, this.PlRightShow.Height / 2);
            // With the full-channel-name option "1", the name caption and label move to the
            // top-left corner of the name bar.
            if (InitializaClientPara.isDispPrevChFullname == "1")
            {
                label22.Location = new Point(2, 1);
                lblChName.Location = new Point(65, 1);
            }
            // These positions are offsets from the right edge of `PlName`. With a width of 1000,
            // `label23` sits at x 876, `lblCPURate` at 918 and the logo at 620.
            label23.Location = new Point(this.PlName.Width - 124, 18);
            lblCPURate.Location = new Point(this.PlName.Width - 82, 18);
            // The logo is read from the language folder. `Image.FromFile` throws
            // `FileNotFoundException` when Logo.png is missing there.
            imgbtnLogo.NormalImage = Image.FromFile(Path.Combine(InitializaClientPara.LangFilePath, "Logo.png"));
            imgbtnLogo.Location = new Point(this.PlName.Width - 380, 12);
            // The group tree starts hidden and undocked, and the channel list fills the tree area.
            TVGroup.Dock = DockStyle.None;
            TVList.Dock = DockStyle.Fill;
            TVGroup.Visible = false;
            TVList.ImageList = InitializaClientPara.Img;
            // The header height is the bottom row of buttons plus 35 pixels, kept as a string in
            // `Tag`. A button at Y 40 gives a height of 75.
            PlHead.Tag = (ImgBtn10.Location.Y + 35).ToString();
            PlHead.Height = int.Parse(PlHead.Tag.ToString());
            PlColor.Height = 1;
            // Every child of `PlMain` other than `plBorderView` is cast to `UcPreviewCtl`. Any
            // other kind of child would throw `InvalidCastException`.
            foreach (Control control in PlMain.Controls)
            {
                if (control.Name != "plBorderView")
                {
                    UcPreviewCtl uc = (UcPreviewCtl)control;
                    uc.Name = control.Name;
                    uc.UcOnClickedEvent += new UcPreviewCtl.UcClickEventHander(uc_UcOnClickedEvent);
                    uc.UcOnWheelEvent += new UcPreviewCtl.UcWheelEventHander(uc_UcOnWheelEvent);
                    uc.UcMouseUpEvent += new UcPreviewCtl.UcMouseUpHander(uc_UcMouseUpEvent);
                    uc.Panel.MouseMove += new MouseEventHandler(Panel_MouseMove);
                    uc.ImgBtnAudio.Click += new EventHandler(ImgBtnAudio_Click);
                    uc.ImgBtnCapture.Click += new EventHandler(ImgBtnCapture_Click);
                    uc.btnPlayback.Click += new EventHandler(btnPlayback_Click);
                    uc.btnVoice.Click += new EventHandler(btnVoice_Click);
                    // Giving the video panel the control's name lets `ReceiveCallbackPS` go from a
                    // native window handle to its `UcPreviewCtl` through `ReserchUcByOrder`.
                    uc.Panel.Name = uc.Name;
                }
            }

            // The control panel starts disabled.
            SetEnableAttribute(false);
            //初始化预览队列
            this.PreVStateQueue = new Queue();

            /*初始化变量*/
            plPTZLineH = new Panel();
            // Two 2-pixel blue bars are created and added to the form itself, not to a preview
            // control.
            plPTZLineH.Height = 2;
            plPTZLineH.BackColor = Color.Blue;

            plPTZLineV = new Panel();
            plPTZLineV.Width = 2;
            plPTZLineV.BackColor = Color.Blue;

            this.Controls.Add(plPTZLineH);
            this.Controls.Add(plPTZLineV);

        }

        /// <summary>
        /// 树形控件加载
        /// </summary>
        private void LoadtvListInfo()
        {
            // Fills the split strings, picture count, saved preview entries and ratio by
            // reference. Everything after this line reads these values, so this call must come
            // first.
            HandlePreviewXml.LoadAuxiliaryStreamInfo(ref strSplit, ref strSplitGroup, ref _mapCount, ref encSplit, ref PreviewRatio);
            HandlePreviewRatio();
            HandlePreviewXml.XmltoPreViewList(TVList, strSplit);
            TVGroup.ImageList = InitializaClientPara.Img;
            XmlDocument xm = new XmlDocument();
            // The group tree is loaded from XML\GroupTree.xml under the config path.
            // `XmlDocument.Load` throws if the file is missing or malformed.
            xm.Load(InitializaClientPara.ConfigFilePath + "\\XML\\GroupTree.xml");
            HandlePreviewXml.XmltoGroupList(ref xm, TVGroup, TVList, strSplitGroup);
            // Previews are restored only after both trees are built, because the saved entries are
            // resolved to tree nodes.
            HandleAutoPreview(encSplit);
            HandlePreviewXml.InitiaCbbPOWERComboBox(CbbPOWER);
            HandlePreviewXml.InnitiacbbPATROComboBox(CbbTRACK);
            HandlePreviewXml.InitiaCbbAddressComboBox(CbbAddress);

            //调用预览状态回调函数
            PreviewCallBack();
            //图片比例转化
            #region
             switch (PreviewRatio)
            {
                // Ratio 0 checks Fill, 1 checks 4:3 and 2 checks 16:9. Any other value leaves all
                // three unchecked.
                case 0:
                    TsmiFill.Checked = true;
                    break;
                case 1:
                    TsmiFourThree.Checked = true;
                    break;
                case 2:
                    TsmiSixteenNine.Checked = true;
                    break;
            }
            #endregion
        }


        /// <summary>
        /// 预览视频处理
        /// </summary>
        /// <remarks>
        /// 增加辅助码流属性
        /// </remarks>
        private void HandleAutoPreview(string[] encSplit)
        {
            #region 自动预览

            #region 列表预览
            // Mode 1 restores previews from the channel list and mode 2 from the group tree. Any
            // other value skips straight to choosing the active panel.
            if (InitializaClientPara.IsLoadingPreview == 1)
            {
                HandleEquipTreeView(1);
                if (encSplit != null && encSplit.Length > 0)
                {
                    foreach (string s in encSplit)
                    {
                        // Each saved entry is split on '*': field 0 is the channel oid and field 1
                        // the panel name, so "X*Pv3" targets panel Pv3. Group entries also use
                        // fields 2 to 4.
                        string[] sss = s.Split('*');
                        string oid = sss[0].ToString();
                        UcPreviewCtl uc = ReserchUcByOrder(sss[1].ToString());
                        TreeNode tn = HandleClientPublicXml.FindNode(TVList.Nodes, oid);
                        // Entries whose channel is no longer in the tree are skipped.
                        if (tn != null)
                        {
                            TreeStruct ts = (TreeStruct)tn.Tag;
                            uc.Panel.Name = uc.Name;
                            uc.Tag = ts;
                            uc.PreviewNode = tn;
                            // With auto stream on, panel Pv1 in a one-picture layout passes false
                            // and every other panel passes true. Mode "1" adds a trailing true
                            // argument. With auto stream off, the node's own `AuxiliarStream` flag
                            // decides.
                            if (InitializaClientPara.IsAutoStream)
                            {
                                if (InitializaClientPara.AutoStreamMode == "1")
                                {
                                    if(_mapCount == 1 && uc.Name == "Pv1")
                                    {
                                        //单画面中以主码流显示
                                        HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, ts.oid, DataDefine.PlayStatus.PREVIEW, 0, false, true);
                                    }
                                    else
                                        //根据用户控制码流
                                        HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, ts.oid, DataDefine.PlayStatus.PREVIEW, 0, true, true);
                                }
                                else
                                {
                                    if (_mapCount == 1 && uc.Name == "Pv1")
                                        //单画面中以主码流显示
                                        HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, ts.oid, DataDefine.PlayStatus.PREVIEW, 0, false);
                                    else
                                        //根据画面自动控制码流
                                        HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, ts.oid, DataDefine.PlayStatus.PREVIEW, 0, true);
                                }
                            }
                            else
                            {
                                //根据用户控制码流
                                HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, ts.oid, DataDefine.PlayStatus.PREVIEW, 0, ts.AuxiliarStream);
                            }
                            //配置文件还原时,显示通道名称字段
                            uc.lblChName.Text = InitializaClientData.GetDevNameByChOid(ts.oid);
                            // Icon 25 is the same value that the group branch tests when it
                            // decides whether to tick a node.
                            tn.ImageIndex = 25;
                            tn.SelectedImageIndex = 25;
                        }
                    }
                }
            }
            #endregion
            #region 组
            if (InitializaClientPara.IsLoadingPreview == 2)
            {
                HandleEquipTreeView(2);
                if (encSplit != null && encSplit.Length > 0)
                {
                    foreach (string s in encSplit)
                    {
                        string[] sss = s.Split('*');
                        string oid = sss[0].ToString();
                        UcPreviewCtl uc = ReserchUcByOrder(sss[1].ToString());
                        // Group nodes are looked up with the oid plus field 3, so the same channel
                        // can appear in more than one group.
                        TreeNode tn = HandleClientPublicXml.FindGroupNode(TVGroup.Nodes, oid, sss[3]);
                        if (tn != null)
                        {
                            TreeStruct ts = (TreeStruct)tn.Tag;
                            uc.Panel.Name = uc.Name;
                            uc.Tag = ts;
                            DataDefine.PlayStatus pl;
                            // Field 2 equal to "Preview" plays the single node; any other value
                            // rebuilds a timed patrol over all siblings in the node's group.
                            if (sss[2] == "Preview")
                            {
                                pl = DataDefine.PlayStatus.PREVIEW;
                                uc.PreviewNode = tn;
                            }
                            else
                            {
                                pl = DataDefine.PlayStatus.PREVIEW_PATROL;
                                TreeNode tnFather = tn.Parent;
                                foreach (TreeNode subnode in tnFather.Nodes)
                                {
                                    TreeStruct tsChild = (TreeStruct)subnode.Tag;
                                    string sText = tsChild.name;
                                    // The number `CatchNum` returns for each child's name is
                                    // parsed as an int and used as that item's dwell time in
                                    // seconds. A name with no parsable number throws
                                    // `FormatException`.
                                    int iTemp = int.Parse(CatchNum(sText));

                                    CyclePrivItem cItem = new CyclePrivItem();
                                    cItem.Oid = tsChild.oid;
                                    cItem.CycTime = iTemp;
                                    cItem.isSubStream = tsChild.AuxiliarStream;
                                    cItem.tsTag = tsChild;
                                    cItem.curNode = subnode;
                                    uc.CycleGroupList.Add(cItem);

                                }
                                //开始定时器
                                uc.timerPriv.Interval = ((CyclePrivItem)uc.CycleGroupList[0]).CycTime * 1000;
                                uc.timerPriv.Start();
                                // Field 4 restores the position in the cycle, so the patrol
                                // resumes where it was saved.
                                uc.iCurCycIndex = int.Parse(sss[4]);
                                uc.PlayListItems = PlayListItems;

                                // During a patrol the group node, not the channel, gets icon 26
                                // and becomes the control's `PreviewNode`.
                                tn.Parent.ImageIndex = 26;
                                tn.Parent.SelectedImageIndex = 26;
                                uc.PreviewNode = tn.Parent;
                            }
                            if (InitializaClientPara.IsAutoStream)
                            {
                                if (InitializaClientPara.AutoStreamMode == "1")
                                {
                                    if (_mapCount == 1 && uc.Name == "Pv1")
                                    {
                                        //单画面中以主码流显示
                                        HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, ts.oid, pl, 0, false, true);
                                    }
                                    else
                                        //根据用户控制码流
                                        HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, ts.oid, pl, 0, true, true);
                                }
                                else
                                {
                                    if (_mapCount == 1 && uc.Name == "Pv1")
                                        //单画面中以主码流显示
                                        HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, ts.oid, pl, 0, false);
                                    else
                                        //根据画面自动控制码流
                                        HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, ts.oid, pl, 0, true);
                                }
                            }
                            else
                            {
                                //根据用户控制码流
                                HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, ts.oid, pl, 0, ts.AuxiliarStream); ;
                            }
                            //配置文件还原时,显示通道名称字段
                            uc.lblChName.Text = InitializaClientData.GetDevNameByChOid(ts.oid);
                            // A node already showing icon 25 is ticked, icon 33 is switched to 34,
                            // and any other icon is set to 25.
                            if (tn.ImageIndex == 25)
                                tn.Checked = true;
                            else if (tn.ImageIndex == 33)
                            {
                                //添加IP轮巡设置
                                tn.ImageIndex = 34;
                                tn.SelectedImageIndex = 34;
                            }
                            else
                            {
                                tn.ImageIndex = 25;
                                tn.SelectedImageIndex = 25;
                            }
                        }
                    }

                }
                // A saved rotation node restarts `timerBetweenPrev`, using the number `CatchNum`
                // extracts from its text as seconds, and sets `isBetweenPause`.
                if (InitializaClientPara.strRotateNodeOid != "")
                {
                    RotateNode = HandleClientPublicXml.FindNode(TVGroup.Nodes, InitializaClientPara.strRotateNodeOid);
                    if (RotateNode != null)
                    {
                        string sText = RotateNode.Text;
                        int iTemp = int.Parse(CatchNum(sText));
                        timerBetweenPrev.Interval = iTemp * 1000;
                        timerBetweenPrev.Start();

                        RotateNode.ImageIndex = 26;
                        RotateNode.SelectedImageIndex = 26;
                        isBetweenPause = true;

                    }
                }
            }
            #endregion


            // With nothing restored or selected, the first preview control Pv1 becomes the active
            // panel.
            if (_optionPl == null)
                _optionPl = Pv1;
            // Runs before `returnId` is tested below for the active panel.
            GetReturnIdByUcName(_optionPl);
            ChangeUcBorder(plBorderView, _optionPl);

            // The combo is locked while the active panel is recording a track, matching the state
            // that `ImgBtnTrackAdd_Click` leaves.
            if (HandlePreviewXml.IsTrack(PlayListItems, _optionPl.Name))
            {
                CbbTRACK.Enabled = false;
            }
            else
            {
                CbbTRACK.Enabled = true;
            }
            //判断云台状态
            ShowPurviewPanel(_optionPl);
            //判断轨迹，获取亮度 对比度 饱和度 色调
            int panel_sequence = HandlePreviewXml.GetPanelSequence(_optionPl.Name);
            string previewsrc = PlayListItems[panel_sequence].PreviewSrc;
            // Colour values are read only when the panel has an open preview. Each uint is cast to
            // int for the sliders.
            if (returnId != -1)
            {
                uint pColorBrightness = 0, pColorContrast = 0, pColorSaturation = 0, pColorHue = 0;
                HandlePreviewPanel.Altato_GetPreviewVideoParameter(returnId, ref pColorBrightness, ref pColorContrast, ref pColorSaturation, ref pColorHue);
                SliderBright.Value = (int)pColorBrightness;
                SliderContrast.Value = (int)pColorContrast;
                SliderSaturation.Value = (int)pColorSaturation;
                SliderTone.Value = (int)pColorHue;
                //配置文件还原时,显示通道名称字段
                if (InitializaClientPara.isDispPrevChFullname == "1")
                {
                    lblChName.Text = InitializaClientData.GetNameByOid(previewsrc);
                    label22.Visible = true;
                    lblChName.Visible = true;
                }
            }
            else
            {
                // With no open preview the full-name caption and label are hidden, not cleared.
                if (InitializaClientPara.isDispPrevChFullname == "1")
                {
                    label22.Visible = false;
                    lblChName.Visible = false;
                }
            }
            #endregion
        }






        #region 通道状态更新函数
        /// <summary>
        /// 注册窗口消息事件
        /// </summary>
        /// <remarks>
        /// 增加消息处理
        /// </remarks>
        private void InitiaWinformEvent()
        {
            /*绑定通道树消息处理事件*/
            frm.MessageSendHandleClick += new Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
            ///通道状态
            RegisterPreviewStatusCallBack();
        }

        /// <summary>
        /// 主框架处理通道树消息处理事件
        /// </summary>
        private void frm_MessageSendHandleClick(ALTATO.Tools.HandleEventArgs.HandleEquipEventArgs e)
        {
            // `isOpen[0]` is cleared in `PreviewFrm_Disposed`, so tree events that arrive after
            // the form is gone are ignored.
            if (!InitializaClientPara.isOpen[0])
                return;
            HandleEquipCallBack(e.Eventtype, e.Oid, e.Type, e.Name);
        }
        /// <summary>
        /// 设备状态改变事件
        /// </summary>
        /// <remarks>
        /// 处理通道预览列表和组列表的状态
        /// </remarks>
        public void HandleEquipCallBack(int eventtype, string oid, int type, string name)
        {
            try
            {
                // A call from another thread is re-dispatched with `Invoke`, which blocks the
                // caller until the UI thread has run `HandleEquipCallBack` with the same
                // arguments.
                if (this.TVList.InvokeRequired)
                {
                    DeviceInfoCallback dc = new DeviceInfoCallback(HandleEquipCallBack);
                    this.Invoke(dc, new object[] { eventtype, oid, type, name });
                }
                else
                {
                    // The enum values are turned into ints through their "d" format. Only
                    // connect-success and connect-fail events change the trees.
                    if (eventtype == int.Parse(DataDefine.CallBackType.DEVICE_CONNECT_SUCCESS.ToString("d")) ||
                    eventtype == int.Parse(DataDefine.CallBackType.DEVICE_CONNECT_FAIL.ToString("d")))
                    {
                        //更改通道列表和图形列表
                        TreeNodeCollection tncc = TVList.Nodes;
                        HandleClientPublicXml.UpdataNoteStatusPrev(tncc, eventtype, oid, type, name);
                        
                    }
                }
                if (TVGroup.InvokeRequired)
                {
                    DeviceInfoCallback dc = new DeviceInfoCallback(HandleEquipCallBack);
                    this.Invoke(dc, new object[] { eventtype, oid, type, name });
                }
                else
                {
                    if (eventtype == int.Parse(DataDefine.CallBackType.DEVICE_CONNECT_SUCCESS.ToString("d")) ||
                    eventtype == int.Parse(DataDefine.CallBackType.DEVICE_CONNECT_FAIL.ToString("d")))
                    {
                        //更改树形菜单和图像
                        TreeNodeCollection tncc = TVGroup.Nodes;
                        // The group tree update also receives `PlayListItems`, unlike the
                        // channel-list update.
                        HandleClientPublicXml.UpdataNoteStatusGroup(tncc, eventtype, oid, type, name, PlayListItems);
                    }
                }

            }
            catch (Exception el)
            {
                // Any exception from the tree updates is reported in a message box instead of
                // being passed to the caller.
                MessageBox.Show(el.Message);
            }
        }
        #endregion

        private void PreviewFrm_Disposed(object sender, EventArgs e)
        {
            // Clearing this flag makes both the tree-event handler and the preview-state callback
            // return at once.
            InitializaClientPara.isOpen[0] = false;
        }




        #region 预览状态回调函数

        /// <summary>
        /// 注册预览状态回调函数
        /// </summary>
        private void RegisterPreviewStatusCallBack()
        {
            /*回调函数:预览状态*/
            callbackPreviewStatus = new PreviewStateCallback(ReceiveCallbackPS);
            // The delegate is held in `callbackPreviewStatus`, so it stays referenced after
            // registration.
            HandlePreviewPanel.Altato_RegisterPreviewStateCB(callbackPreviewStatus);
        }
        /// <summary>
        /// 预览状态回调函数
        /// </summary>
        /// <remarks>
        /// 将状态变更放入队列
        /// </remarks>
        private void ReceiveCallbackPS(int nPort, IntPtr handle, int nState)
        {
            // Callbacks that arrive after the form is disposed are dropped before any control is
            // touched.
            if (!InitializaClientPara.isOpen[0])
                return;
            try
            {
                // The handle maps to a panel whose `Name` was copied from its control in
                // `InitiaControls`. An unknown handle gives a null control, and the resulting
                // exception is caught below.
                Control control = Control.FromHandle(handle);
                UcPreviewCtl uc = ReserchUcByOrder(control.Name);
                if (uc != null)
                {
                    PreVState prevS = new PreVState();
                    prevS.iPrevId = nPort;
                    prevS.uc = uc;
                    prevS.iState = nState;
                    // The callback thread and the queue's reader share `PreVStateQueue`, so every
                    // enqueue is done under its `SyncRoot` lock.
                    lock (this.PreVStateQueue.SyncRoot)
                    {
                        this.PreVStateQueue.Enqueue(prevS);
                    }
                }
            }
            catch (Exception re)
            {
                // Failures are shown with their full exception text in a message box.
                MessageBox.Show("aaa" + re.ToString());
            }
        }
        #endregion
    }
}
