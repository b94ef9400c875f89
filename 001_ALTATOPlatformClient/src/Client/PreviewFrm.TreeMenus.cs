/*
 * Handles the preview window's context-menu commands and prepares the right-click menus of the two
 * device trees. The tree mouse handlers store the clicked node in the shared Node field and set
 * which items of the single TsmiDVR menu are visible and checked; the menu click handlers then act
 * on that Node. Panel commands work on _optionPl, returnId and the PlayListItems slot table, where
 * slot j belongs to the preview control named "Pv" followed by j+1. Opening, closing and stream
 * switches keep tree icons, panel labels and Tag, PlayListItems entries and the grid size
 * (_mapCount, CalculateUcSize) in step, while voice talk state lives in VoiceTalkStr.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Tools;
using ALTATO.Utility;
using static ALTATO.Utility.DataDefine;
using ALTATO.PlatformClient.UControls;
using ALTATO.PlatformClient.Preview;
using ALTATO.PlatformClient.Inhot;
using System.Xml;

namespace ALTATO.PlatformClient.Client
{
    public partial class PreviewFrm : Form
    {
        #region 事件处理函数
        /// <summary>
        /// 全部关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsmiCloseAll_Click(object sender, EventArgs e)
        {
            // Every child of PlMain except plBorderView is cast to UcPreviewCtl, so any other kind
            // of control placed in PlMain would make this loop throw InvalidCastException. Each
            // panel's label, alert, record marker, Tag, audio flag and zoom state (iScaleCount and
            // the x1..y2 corners) are cleared before the streams are stopped.
            foreach (Control UCAll in this.PlMain.Controls)
            {
                if (UCAll.Name != "plBorderView")
                {
                    UcPreviewCtl UCPreview = (UcPreviewCtl)UCAll;
                    UCPreview.lblChName.Text= "";
                    UCPreview.Alert.Visible = false;
                    UCPreview.Tag = null;
                    UCPreview.isAudio = false;
                    UCPreview.Record.Visible = false;
                    UCPreview.iScaleCount = 0;
                    UCPreview.x1 = 0;
                    UCPreview.y1 = 0;
                    UCPreview.x2 = 0;
                    UCPreview.y2 = 0;
                    // The position from GetPanelSequence indexes PlayListItems; the status read
                    // there must still be the playing status, which is why these checks run before
                    // StopAllPreview at the end of the handler.
                    int index = HandlePreviewXml.GetPanelSequence(UCPreview.Name);
                    if (PlayListItems[index].Status == PlayStatus.PLAY__STATUS_PREVIEW || PlayListItems[index].Status == PlayStatus.PLAY_STATUS_PREVIEWBACK)
                    {
                        // A previewed channel's tree icon is put back by index: a node at 34
                        // becomes 33, any other becomes 17. Both ImageIndex and SelectedImageIndex
                        // are set so the icon does not change when the node is selected.
                        if (UCPreview.PreviewNode.ImageIndex != 34)
                        {
                            UCPreview.PreviewNode.ImageIndex = 17;
                            UCPreview.PreviewNode.SelectedImageIndex = 17;
                        }
                        else
                        {
                            UCPreview.PreviewNode.ImageIndex = 33;
                            UCPreview.PreviewNode.SelectedImageIndex = 33;
                        }
                    }
                    else if (PlayListItems[index].Status == PlayStatus.PLAY_STATUS_CYCLE)
                    {
                        // The cycle timer is stopped first so it cannot move iCurCycIndex while
                        // the current cycle entry is read and the list is cleared.
                        UCPreview.timerPriv.Stop();

                        //当前播放节点
                        TreeNode privNode = ((CyclePrivItem)UCPreview.CycleGroupList[UCPreview.iCurCycIndex]).curNode;

                        // The node the cycle is currently showing follows the same rule, 34
                        // becomes 33 and anything else 17.
                        if (privNode.ImageIndex != 34)
                        {
                            privNode.ImageIndex = 17;
                            privNode.SelectedImageIndex = 17;
                        }
                        else
                        {
                            privNode.ImageIndex = 33;
                            privNode.SelectedImageIndex = 33;
                        }

                        //当前节点
                        UCPreview.PreviewNode.ImageIndex = 24;
                        UCPreview.PreviewNode.SelectedImageIndex = 24;

                        UCPreview.CycleGroupList.Clear();
                    }
                    // Hiding LabStatus runs for every panel whatever its mode, including panels
                    // that were already stopped.
                    UCPreview.LabStatus.Visible = false;
                }
            }


            // With the group tree shown, the rotation timer is stopped, its pause flag cleared,
            // and the rotating node, if any, gets icon 24 and is released so no rotation resumes.
            if (TVGroup.Visible)
            {
                    timerBetweenPrev.Stop();
                    isBetweenPause = false;
                    if (RotateNode != null)
                    {
                        RotateNode.ImageIndex = 24;
                        RotateNode.SelectedImageIndex = 24;
                        RotateNode = null;
                    }
            }

            // StopAllPreview ends the streams for all slots; afterward the form-level zoom state
            // is zeroed the same way as each panel's.
            HandlePreviewPanel.StopAllPreview(PlayListItems, PlMain);
            iScaleCount = 0;
            x1 = 0;
            y1 = 0;
            x2 = 0;
            y2 = 0;
        }

  /// <summary>
        /// 满屏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsmiFullScreen_Click(object sender, EventArgs e)
        {
            // _screenFill holds the current state and is flipped only after the branch, so false
            // means entering full screen: the left, right, bottom, name and title panels are
            // hidden. A second click runs the other branch and shows them again.
            if (!_screenFill)
            {
                PlLeft.Visible = false;
                PlRight.Visible = false;
                PlBotton.Visible = false;
                PlName.Visible = false;
                PanelTitle.Visible = false;
                // PlMain takes focus in both branches so keyboard input keeps going to the preview
                // area after the surrounding panels change.
                this.PlMain.Focus();
            }
            else
            {
                PlLeft.Visible = true;
                PlRight.Visible = true;
                PlBotton.Visible = true;
                PlName.Visible = true;
                PanelTitle.Visible = true;
                this.PlMain.Focus();
            }
            _screenFill = !_screenFill;
            // CalculateUcSize runs after the flip so the panels are laid out for the new
            // visibility.
            CalculateUcSize();
        }
        /// <summary>
        /// 最大最小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsmiOneMaxPanel_Click(object sender, EventArgs e)
        {

            // isMax false means the grid is shown: the other panels are hidden and _optionPl fills
            // PlMain minus a px margin on each side; with PlMain 800×600 and px 2 it becomes
            // 796×596 at (2,2).
            if (!isMax)
            {

                // The border panel is hidden and whitened while the panel is resized, then shown
                // in red again; ChangeUcBorder places it around _optionPl.
                plBorderView.Visible = false;
                plBorderView.BackColor = Color.White;
                int iWidth = PlMain.Size.Width;
                int iHeight = PlMain.Size.Height;
                SetMiniPanelVisible(false);
                _optionPl.Size = new Size(iWidth - px * 2, iHeight - px * 2);
                _optionPl.Location = new Point(px, px);
                _optionPl.Visible = true;
                isMax = true;
                plBorderView.Visible = true;
                plBorderView.BackColor = Color.Red;

                if (_optionPl != null && _optionPl.Visible)
                {
                    ChangeUcBorder(plBorderView, _optionPl);
                }
            }
            else
            {
                // Restoring clears isMax and lets CalculateUcSize rebuild the grid; the border
                // stays hidden here and only its color is set back to red.
                plBorderView.Visible = false;
                plBorderView.BackColor = Color.White;
                isMax = false;
                CalculateUcSize();
                plBorderView.BackColor = Color.Red;
            }

        }
        private void TsmiPicture_Click(object sender, EventArgs e)
        {
            if (_optionPl != null)
            {
                // The capture call receives the whole slot table and the panel name and finds the
                // stream itself. The shutter sound is loaded from Capture.WAV next to the
                // executable, and SoundPlayer.Play plays it without blocking the UI thread before
                // the panel shows its capture effect.
                HandlePreviewPanel.Altato_CaptureImagePreview(PlayListItems, _optionPl.Name);

                System.Media.SoundPlayer player = new System.Media.SoundPlayer(Application.StartupPath + "/Capture.WAV");
                player.Play();
                _optionPl.setCaptureEffect();
            }
        }
        private void TsmiEndAlert_Click(object sender, EventArgs e)
        {
            // An alarm end is attempted only when an alert list exists; HandleManualEndAlarm,
            // given an empty string, returns the preview handle that the end-alarm call then
            // receives.
            if (HandlePreviewXml.IsHaveAlertList())
            {               
                IntPtr previewId = HandlePreviewXml.HandleManualEndAlarm("");
                //结束报警
                HandlePreviewPanel.Altato_ManualEndAlarm(previewId);
            }
        }
        private void TsmiAudioPreview_Click(object sender, EventArgs e)
        {
            // returnId below zero means no stream is selected, so the item does nothing. The
            // item's Checked state is read as audio being on: checked closes audio for returnId,
            // unchecked opens it.
            if (returnId >= 0)
            {
                if (TsmiAudioPreview.Checked)
                {
                    HandlePreviewPanel.Altato_CloseAudioPreview(returnId);
                    _optionPl.isAudio = false;
                }
                else
                {                    
                    HandlePreviewPanel.Altato_OpenAudioPreview(returnId);
                    // After audio is opened, isAudio is cleared on every preview panel and then
                    // set only on _optionPl, so at most one panel is flagged as the audio source.
                    foreach (Control UCAll in this.PlMain.Controls)
                    {
                        if (UCAll.Name != "plBorderView")
                        {
                            UcPreviewCtl UCPreview = (UcPreviewCtl)UCAll;
                            if (UCPreview.isAudio == true)
                                UCPreview.isAudio = false;
                        }

                    }
                    _optionPl.isAudio = true;
                }
            }
        }
        private void TsmiAdjust_Click(object sender, EventArgs e)
        {
            if (_optionPl != null)
            {
                // The adjustment dialog needs a selected panel, a valid returnId and a TreeStruct
                // in the panel's Tag, which the open paths in this class store there.
                if (returnId >= 0)
                {
                    if (_optionPl.Tag == null) return;
                    TreeStruct TreeInfo = (TreeStruct)_optionPl.Tag;
                    string oid = TreeInfo.oid;
                    // The device oid is the channel oid cut before its last "\enc=": "dev1\enc=2"
                    // gives "dev1". An oid without "\enc=" makes LastIndexOf return -1 and
                    // Substring throw ArgumentOutOfRangeException.
                    string uid = oid.Substring(0, oid.LastIndexOf(@"\enc="));
                    string iType = "";
                    //根据通道Oid，判断是否为7000DM
                    foreach (XmlNode node in InitializaClientPara.TreeXml.GetElementsByTagName("dvr"))
                        if (node.Attributes["oid"].Value == uid)
                        {
                            // The first dvr element whose oid attribute matches supplies the
                            // device type; when none matches, iType stays empty and the message
                            // branch runs.
                            iType = node.Attributes["type"].Value;
                            break;
                        }
                    // Only type "7000" opens the modal InHotSetFrm bound to the current returnId;
                    // any other type shows the ini text PreviewFrm/Show14 with Show12 as caption.
                    if (iType == "7000")
                    {
                        InHotSetFrm setFrm = new InHotSetFrm();
                        setFrm.PreviewID = returnId;
                        FromAttribute.SetShowDialog(setFrm);
                        setFrm.ShowDialog();
                    }
                    else
                        MessageBox.Show(this, Ini.IniReadvalue("PreviewFrm", "Show14"), Ini.IniReadvalue("PreviewFrm", "Show12"));

                }
            }
        }
  
        private void TsmiInstantReplay_Click(object sender, EventArgs e)
        {
            if (returnId >= 0)
            {
                // Instant replay runs only for a valid returnId and leaves panel and slot
                // bookkeeping to the called method.
                HandlePreviewPanel.Altato_PreviewRealPlayBack(returnId);

            }
        }
        #region 左侧面板处理函数

        /// <summary>
        /// 右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TVList_MouseClick(object sender, MouseEventArgs e)
        {
            // Any mouse button on a node selects it first; a non-right click only stores it in
            // Node, which the menu handlers and double-click opening use. Clicks on empty space
            // are ignored.
            TreeNode NodeCurrent = TVList.GetNodeAt(e.X, e.Y);
            if (NodeCurrent == null) return;
            TVList.SelectedNode = NodeCurrent;
            if (e.Button == MouseButtons.Right)
            {
                // Kinds are compared with the numeric text of the enum value, ToString("d"),
                // because kind holds a string. TsmiDVR is shared by all kinds, so each branch sets
                // the items it uses, and items a branch leaves alone keep their state from the
                // previous right-click.
                TreeStruct ts = (TreeStruct)NodeCurrent.Tag;
                if (ts.kind.Equals(AltatoKindType.DEVICE_DVR.ToString("d")) || ts.kind.Equals(AltatoKindType.DEVICE_MDVR.ToString("d")))
                {
                    //把节点传给tsmiOpenPreview控件的Node对象，用于单击预览节点时，双击迅速打开预览的操作
                    Node = NodeCurrent;
                    // Assigning TsmiDVR to the node makes it that node's context menu; the
                    // visibility settings below decide what it shows when it opens.
                    TVList.SelectedNode.ContextMenuStrip = this.TsmiDVR;
                    this.TsmiMainSteam.Visible = false;
                    this.TsmiSubSteam.Visible = false;

                    #region 控制【对讲】【语音】权限
                    // Voice talk needs the DEVICE_CONTROL_VOICE_TALK bit in the node's rightMask;
                    // it is hidden again further down when isDispPrevChFullname is "0", which
                    // overrides this check.
                    if (HandleCommonAttribute.IsExistPurview(ts.rightMask, int.Parse(AltatoPurview.DEVICE_CONTROL_VOICE_TALK.ToString("d"))))
                    {
                        this.TsmiVoiceTalk.Visible = true;                      
                    }
                    else
                    {
                        this.TsmiVoiceTalk.Visible = false;
                    }

                    // Open-all and close-all are shown only for a device that has at least one
                    // child channel.
                    if (Node.Nodes.Count > 0)
                    {
                        this.TsmiOpenDVRAll.Visible = true;
                        this.TsmiDVRCloseAllPrev.Visible = true;
                    }
                    else
                    {
                        this.TsmiOpenDVRAll.Visible = false;
                        this.TsmiDVRCloseAllPrev.Visible = false;
                    }

                    this.TsmiAlarmDefend.Visible = true;
                    this.AlarmDefendCancel.Visible = true;
                    this.TsmiAlarmOutState.Visible = true;
                    this.TsmiClearAlarm.Visible = true;
                    this.TsmiReboot.Visible = true;
                    // The item is checked when VoiceTalkStr holds this device's oid, which
                    // TsmiVoiceTalk_Click stores after a successful start.
                    if (VoiceTalkStr == ts.oid)
                        this.TsmiVoiceTalk.Checked = true;
                    else
                        this.TsmiVoiceTalk.Checked = false;
                    #endregion

                    // In auto-stream mode the stream is chosen when a preview opens, so the
                    // per-device stream items are hidden.
                    if (InitializaClientPara.IsAutoStream)
                    {
                        TsmiAllMainSteam.Visible = false;
                        TsmiAllSubSteam.Visible = false;
                    }
                    else
                    {
                        TsmiAllMainSteam.Visible = true;
                        TsmiAllSubSteam.Visible = true;
                        // All-main is checked when no child has AuxiliarStream set, all-sub when
                        // every child has it. Channels [main, sub] leave both unchecked, and a
                        // device with no children gets both checked because neither loop finds a
                        // child to clear them.
                        bool IsMainSteam = true;
                        foreach (TreeNode tnCh in NodeCurrent.Nodes)
                        {
                            if (((TreeStruct)tnCh.Tag).AuxiliarStream)
                            {
                                IsMainSteam = false;
                                break;
                            }
                        }
                        this.TsmiAllMainSteam.Checked = IsMainSteam;

                        bool IsSubSteam = true;
                        foreach (TreeNode tnCh in NodeCurrent.Nodes)
                        {
                            if (!((TreeStruct)tnCh.Tag).AuxiliarStream)
                            {
                                IsSubSteam = false;
                                break;
                            }
                        }
                        this.TsmiAllSubSteam.Checked = IsSubSteam;
                    }
                    //判断是否显示语音对讲
                    if (InitializaClientPara.isDispPrevChFullname == "0")
                        TsmiVoiceTalk.Visible = false;

                    // Devices of type "8004" never show the all-streams items, whatever the stream
                    // mode.
                    if (ts.type == "8004")
                    {
                        TsmiAllMainSteam.Visible = false;
                        TsmiAllSubSteam.Visible = false;
                    }
                }
                else if (ts.kind.Equals(AltatoKindType.DEVICE_IPC.ToString("d")) || ts.kind.Equals(AltatoKindType.DEVICE_MIPC.ToString("d")))
                {
                        //把节点传给tsmiOpenPreview控件的Node对象，用于单击预览节点时，双击迅速打开预览的操作
                        Node = NodeCurrent;
                        // IPC devices get a menu with the device and stream items hidden, leaving
                        // only items this handler does not touch.
                        TVList.SelectedNode.ContextMenuStrip = this.TsmiDVR;
                        this.TsmiVoiceTalk.Visible = false;
                        this.TsmiAlarmDefend.Visible = false;
                        this.AlarmDefendCancel.Visible = false;
                        this.TsmiAlarmOutState.Visible = false;
                        this.TsmiClearAlarm.Visible = false;
                        this.TsmiOpenDVRAll.Visible = false;
                        this.TsmiMainSteam.Visible = false;
                        this.TsmiSubSteam.Visible = false;
                        this.TsmiAllMainSteam.Visible = false;
                        this.TsmiAllSubSteam.Visible = false;
                        this.TsmiReboot.Visible = false;
                        this.TsmiDVRCloseAllPrev.Visible = false;
                }
                else if (ts.kind.Equals(AltatoKindType.CHANNEL_VIDEO.ToString("d")))
                {
                    //把节点传给tsmiOpenPreview控件的Node对象，用于单击预览节点时，双击迅速打开预览的操作
                    Node = NodeCurrent;
                    // A channel node gets only the per-channel main and sub stream items, and only
                    // outside auto-stream mode.
                    TVList.SelectedNode.ContextMenuStrip = this.TsmiDVR;
                    this.TsmiVoiceTalk.Visible = false;
                    this.TsmiAlarmDefend.Visible = false;
                    this.AlarmDefendCancel.Visible = false;
                    this.TsmiAlarmOutState.Visible = false;
                    this.TsmiClearAlarm.Visible = false;
                    this.TsmiOpenDVRAll.Visible = false;
                    this.TsmiAllMainSteam.Visible = false;
                    this.TsmiAllSubSteam.Visible = false;
                    this.TsmiReboot.Visible = false;
                    this.TsmiDVRCloseAllPrev.Visible = false;
                    
                    if (InitializaClientPara.IsAutoStream)
                    {
                        TsmiSubSteam.Visible = false;
                        TsmiMainSteam.Visible = false;
                    }
                    else
                    {
                        TsmiSubSteam.Visible = true;
                        TsmiMainSteam.Visible = true;
                        // The check mark comes from the saved stream list strSplit of the device
                        // tree, which the stream handlers rewrite, not from the node's own flag.
                        if (HandlePreviewXml.IsAuxiliaryStream(ts.oid, strSplit))
                        {
                            TsmiSubSteam.Checked = true;
                            TsmiMainSteam.Checked = false;
                        }
                        else
                        {
                            TsmiMainSteam.Checked = true;
                            TsmiSubSteam.Checked = false;
                        }
                    }

                    // A channel is expected to sit under a device node whose Tag is a TreeStruct;
                    // Parent is used without a null test. Channels of a type "8004" device hide
                    // both stream items.
                    TreeStruct tsParent = (TreeStruct)NodeCurrent.Parent.Tag;
                    if (tsParent.type == "8004")
                    {
                        TsmiMainSteam.Visible = false;
                        TsmiSubSteam.Visible = false;
                    }
                }
            }
            else
                Node = NodeCurrent;

        }
        private void tvGroup_MouseClick(object sender, MouseEventArgs e)
        {
            // Same hit-test, selection and non-right-click rule as TVList_MouseClick, applied to
            // the group tree.
            TreeNode NodeCurrent = TVGroup.GetNodeAt(e.X, e.Y);
            if (NodeCurrent == null) return;
            TVGroup.SelectedNode = NodeCurrent;
            if (e.Button == MouseButtons.Right)
            {
                    TreeStruct ts = (TreeStruct)NodeCurrent.Tag;
                    if (ts.kind.Equals(AltatoKindType.DEVICE_DVR.ToString("d")) || ts.kind.Equals(AltatoKindType.DEVICE_MDVR.ToString("d")))
                    {
                        //把节点传给tsmiOpenPreview控件的Node对象，用于单击预览节点时，双击迅速打开预览的操作
                        Node = NodeCurrent;
                        TVGroup.SelectedNode.ContextMenuStrip = TsmiDVR;

                        #region 语音对讲
                        this.TsmiMainSteam.Visible = false;
                        this.TsmiSubSteam.Visible = false;
                        // The permission test and the isDispPrevChFullname test are merged into
                        // one expression here, giving the same result as the two steps in the
                        // device tree handler.
                        this.TsmiVoiceTalk.Visible = HandleCommonAttribute.IsExistPurview(ts.rightMask, int.Parse(AltatoPurview.DEVICE_CONTROL_VOICE_TALK.ToString("d"))) && InitializaClientPara.isDispPrevChFullname != "0";
                        this.TsmiOpenDVRAll.Visible = Node.Nodes.Count > 0;
                        this.TsmiDVRCloseAllPrev.Visible = Node.Nodes.Count > 0;
                        this.TsmiAlarmDefend.Visible = true;
                        this.AlarmDefendCancel.Visible = true;
                        this.TsmiAlarmOutState.Visible = true;
                        this.TsmiClearAlarm.Visible = true;
                        this.TsmiReboot.Visible = true;
                        if (VoiceTalkStr == ts.oid)
                            this.TsmiVoiceTalk.Checked = true;
                        else
                            this.TsmiVoiceTalk.Checked = false;
                        #endregion

                        #region 指定通道主子码流
                        // Unlike the device tree handler, this one shows the all-streams items
                        // without computing their check marks, so they keep the Checked state they
                        // already had.
                        if (InitializaClientPara.IsAutoStream)
                        {
                            TsmiAllMainSteam.Visible = false;
                            TsmiAllSubSteam.Visible = false;
                        }
                        else
                        {
                            TsmiAllMainSteam.Visible = true;
                            TsmiAllSubSteam.Visible = true;
                        }
                        if (ts.type == "8004")
                        {
                            TsmiAllMainSteam.Visible = false;
                            TsmiAllSubSteam.Visible = false;
                        }
                        #endregion
                    }
                    else if (ts.kind.Equals(AltatoKindType.DEVICE_IPC.ToString("d")) || ts.kind.Equals(AltatoKindType.DEVICE_MIPC.ToString("d")))
                    {
                        //把节点传给tsmiOpenPreview控件的Node对象，用于单击预览节点时，双击迅速打开预览的操作
                        Node = NodeCurrent;
                        // For IPC nodes in the group tree the all-streams, reboot and close-all
                        // items are not set and keep their state from the last right-click.
                        TVGroup.SelectedNode.ContextMenuStrip = TsmiDVR;
                            TsmiVoiceTalk.Visible = false;
                            TsmiAlarmDefend.Visible = false;
                            AlarmDefendCancel.Visible = false;
                            TsmiAlarmOutState.Visible = false;
                            TsmiClearAlarm.Visible = false;
                            TsmiOpenDVRAll.Visible = false;
                            TsmiMainSteam.Visible = false;
                            TsmiSubSteam.Visible = false;
                    }
                    else if (ts.kind.Equals(AltatoKindType.CHANNEL_VIDEO.ToString("d")))
                    {
                        //把节点传给tsmiOpenPreview控件的Node对象，用于单击预览节点时，双击迅速打开预览的操作
                        Node = NodeCurrent;
                        TVGroup.SelectedNode.ContextMenuStrip = TsmiDVR;
                            TsmiVoiceTalk.Visible = false;
                            TsmiAlarmDefend.Visible = false;
                            AlarmDefendCancel.Visible = false;
                            TsmiAlarmOutState.Visible = false;
                            TsmiClearAlarm.Visible = false;
                            TsmiOpenDVRAll.Visible = false;
                            TsmiAllMainSteam.Visible = false;
                            TsmiAllSubSteam.Visible = false;
                            TsmiReboot.Visible = false;
                            TsmiDVRCloseAllPrev.Visible = false;
                    
                        #region 指定通道主子码流
                        if (InitializaClientPara.IsAutoStream)
                        {
                            TsmiSubSteam.Visible = false;
                            TsmiMainSteam.Visible = false;
                        }
                        else
                        {
                            TsmiSubSteam.Visible = true;
                            TsmiMainSteam.Visible = true;
                            // Channel check marks in the group tree come from strSplitGroup, the
                            // stream list saved for this tree.
                            if (HandlePreviewXml.IsAuxiliaryStream(ts.oid, strSplitGroup))
                            {
                                TsmiSubSteam.Checked = true;
                                TsmiMainSteam.Checked = false;
                            }
                            else
                            {
                                TsmiMainSteam.Checked = true;
                                TsmiSubSteam.Checked = false;
                            }
                        }
                        TreeStruct tsParent = (TreeStruct)NodeCurrent.Parent.Tag;
                        if (tsParent.type == "8004")
                        {
                            TsmiMainSteam.Visible = false;
                            TsmiSubSteam.Visible = false;
                        }
                        #endregion
                    }
                    else if (ts.kind == "-1")
                    {
                        //把节点传给tsmiOpenPreview控件的Node对象，用于单击预览节点时，双击迅速打开预览的操作
                        Node = NodeCurrent;
                        // Nodes of kind "-1" offer only the open-all and close-all items; every
                        // device and stream item is hidden.
                        TVGroup.SelectedNode.ContextMenuStrip = TsmiDVR;
                        TsmiVoiceTalk.Visible = false;
                        TsmiAlarmDefend.Visible = false;
                        AlarmDefendCancel.Visible = false;
                        TsmiAlarmOutState.Visible = false;
                        TsmiClearAlarm.Visible = false;
                        TsmiOpenDVRAll.Visible = true;
                        TsmiAllMainSteam.Visible = false;
                        TsmiAllSubSteam.Visible = false;
                        TsmiSubSteam.Visible = false;
                        TsmiMainSteam.Visible = false;
                        TsmiReboot.Visible = false;
                        TsmiDVRCloseAllPrev.Visible = true;
                    }
            }
            else
                Node = NodeCurrent;
        }

        /// <summary>
        /// 语音对讲事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsmiVoiceTalk_Click(object sender, EventArgs e)
        {
            // Node comes from the last tree click. Checked means talk is running: it is stopped,
            // and VoiceTalkStr is cleared only when it names this node, so stopping from another
            // device's menu keeps the stored oid.
            if (Node != null)
            {
                TreeStruct treeStrut = (TreeStruct)Node.Tag;
                if (TsmiVoiceTalk.Checked)
                {
                    HandlePreviewPanel.Altato_StopVoiceTalk();
                    if (VoiceTalkStr == treeStrut.oid)
                        VoiceTalkStr = "";
                }
                else
                {
                    // VoiceTalkStr is set only when the start call reports success, so after a
                    // failed start the item shows unchecked on the next right-click unless it
                    // already named this node.
                    if (HandlePreviewPanel.Altato_StartVoiceTalk(Node))
                    {
                        VoiceTalkStr = treeStrut.oid;
                    }
                }
            }
        }
        /// <summary>
        /// 布防
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsmiAlarmDefend_Click(object sender, EventArgs e)
        {
            if (Node != null)
            {
                // Arming passes true to Altato_AlarmDefend, which reports failure through its
                // return value and an error code in iError; only code -8 shows a message
                // (PreviewFrm/Show15), other failures stay silent.
                int iError = 0;
                bool blnEnable = true;
                if (!HandlePreviewPanel.Altato_AlarmDefend(Node, blnEnable, ref iError))
                {                    
                    //权限不足提示
                    if (iError == -8)
                    {
                        MessageBox.Show(Ini.IniReadvalue("PreviewFrm", "Show15"), Ini.IniReadvalue("Common", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        private void AlarmDefendCancel_Click(object sender, EventArgs e)
        {
            if (Node != null)
            {
                //撤防
                int iError = 0;
                bool blnEnable = false;
                // Same call as arming with false, showing PreviewFrm/show16 for code -8.
                if (!HandlePreviewPanel.Altato_AlarmDefend(Node, blnEnable, ref iError))
                {
                    //权限不足提示
                    if (iError == -8)
                    {
                        MessageBox.Show(Ini.IniReadvalue("PreviewFrm", "show16"), Ini.IniReadvalue("Common", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        private void TsmiAlarmOutState_Click(object sender, EventArgs e)
        {
            if (Node != null)
            {
                // The alarm-output dialog receives the clicked node and is shown modally after
                // FromAttribute.SetShowDialog prepares it.
                AlertOutPutControlFrm alarmout = new AlertOutPutControlFrm();
                alarmout.Node = Node;
                FromAttribute.SetShowDialog(alarmout);
                alarmout.ShowDialog();
            }
        }
        private void TsmiClearAlarm_Click(object sender, EventArgs e)
        {
            if (Node != null)
            {
                // The node is passed to the clear call as it is, whatever its kind.
                HandlePreviewPanel.Altato_ClearAlarm(Node);
            }
        }
        private void TsmiOpenDVRAll_Click(object sender, EventArgs e)
        {
            if (Node != null)
            {
                TreeStruct ts = (TreeStruct)Node.Tag;

                // The DVR and MDVR kinds, for which the tree menus show this item, open all
                // channels in one batch call; nodes of kind "-1" are opened one at a time further
                // down.
                if (ts.kind == AltatoKindType.DEVICE_DVR.ToString("d") || ts.kind == AltatoKindType.DEVICE_MDVR.ToString("d"))
                {
                    // Batch opening is limited to 64 children because InfoStream and previewid are
                    // fixed 64-entry arrays; a larger device gets the ini message Show26 and
                    // nothing opens.
                    uint iPreviewNumber = (uint)Node.Nodes.Count;
                    if (iPreviewNumber > 64)
                    {
                        MessageBox.Show(Ini.IniReadvalue("PreviewFrm", "Show26"));
                        return;
                    }
                    // Tn is sized for all children but filled only with channels not already
                    // playing, and iPreviewNumber drops by one for each playing one. With 16
                    // channels of which 4 play, iPreviewNumber becomes 12, Tn[0..11] hold the
                    // others and Tn[12..15] stay null.
                    TreeNode[] Tn = new TreeNode[iPreviewNumber];
                    int k = 0;
                    //剔除预览中的通道
                    foreach (TreeNode Tni in Node.Nodes)
                    {
                        TreeNode tn = (TreeNode)Tni;
                        TreeStruct tnTs = (TreeStruct)tn.Tag;
                        int ichx = 0;
                        //判断左侧FrmList树中的结点是否预览
                        if (HandlePreviewXml.CheckIsPlay(PlayListItems, tnTs.oid, ref ichx))
                            iPreviewNumber--;
                        else
                            Tn[k++] = tn;
                    }
                    // Nothing is opened when every channel is already playing.
                    if (iPreviewNumber == 0)
                        return;
                    //表示未预览的位置
                    int[] ipanelIndex = new int[iPreviewNumber];
                    // h is the count of free slots found minus one. Each stopped slot j is stored
                    // as panel number j+1, matching the "Pv" names, and the search stops once
                    // iPreviewNumber slots are found; when fewer are free, the later ipanelIndex
                    // entries stay 0.
                    int h = -1;
                    //查找播放列表中未播放的panel
                    for (int j = 0; j < PlayListItems.Length; j++)
                    {
                        //当前panel播放状态为停止播放（未预览）
                        if (PlayListItems[j].Status == PlayStatus.PLAY_STATUS_STOP)
                        {
                            //将预览的位置存入ipanelIndex数组中  切记ipanelIndex数组中第一个值是1
                            ipanelIndex[++h] = j + 1;
                            if (h == (iPreviewNumber - 1))
                            {
                                //退出查找未预览的位置
                                break;
                            }
                        }
                    }
                    
                    //查找打开预览没有通道ID的panel退出循环
                    if (h == -1) 
                        return;
                    //开始多画面预览时要传的参数
                    DVR_STREAMREQ[] InfoStream = new DVR_STREAMREQ[64];
                    // n walks Tn and ipanelIndex together. The loop ends at n == iPreviewNumber,
                    // before the null tail of Tn, or when a panel name finds no control, in which
                    // case iPreviewNumber shrinks to n so the start call and the loop after it use
                    // only filled entries.
                    int n = 0;
                    //把要打开预览的panel信息保存到InfoStream结构体中   公有 
                    foreach (TreeNode Tni in Tn)
                    {
                        TreeNode tn = (TreeNode)Tni;
                        UcPreviewCtl ucPreCtl = ReserchUcByOrder("Pv" + ipanelIndex[n].ToString());
                        //当找到DVR，但它的通道全部打开预览时，然后再对其它DVR操作，会产生此问题（一般仅有一个DVR，所以不推出代码），所以直接退出编历
                        if (ucPreCtl == null)
                        {
                            iPreviewNumber = (uint)n;
                            break;
                        }
                        TreeStruct tnTs = (TreeStruct)tn.Tag;
                        InfoStream[n].channel = tnTs.oid;
                        // The stream is drawn into the panel's window handle; after the start call
                        // the same handle is used to find the control again.
                        InfoStream[n].handle = ucPreCtl.Panel.Handle;
                        //预览时显示通道名称
                        ucPreCtl.lblChName.Text = InitializaClientData.GetNameByOid(tnTs.oid);
                        InfoStream[n].func = null;
                        InfoStream[n].drawData = 0;
                        // In auto-stream mode the sub stream is requested unless the grid holds
                        // one panel (_mapCount == 1), with bCommix 1; otherwise each channel's
                        // AuxiliarStream flag decides and bCommix is 0.
                        if (InitializaClientPara.IsAutoStream)
                        {
                            //DVR只有主码流的时候，开启主码流
                            if (_mapCount == 1)
                                InfoStream[n].bSubStream = 0;
                            else
                                InfoStream[n].bSubStream = 1;
                            InfoStream[n].bCommix = 1;
                        }
                        else
                        {
                            //是否打开子码流
                            if (tnTs.AuxiliarStream)
                                InfoStream[n].bSubStream = 1;
                            else
                                InfoStream[n].bSubStream = 0;
                            InfoStream[n].bCommix = 0;
                        }
                        // Before the start call each panel is bound to its tree node, the node
                        // gets icon 25 and the panel's Tag receives the node's TreeStruct, which
                        // handlers such as TsmiAdjust_Click read later.
                        ucPreCtl.PreviewNode = tn;
                        tn.ImageIndex = 25;
                        tn.SelectedImageIndex = 25;
                        ucPreCtl.Tag = tn.Tag;
                        n++;
                        //打开预览的个数和所存个数相等的时候，退出for循环
                        if (n == iPreviewNumber)
                        {
                            break;
                        }
                    }
                    //返回开启索引的数组
                    int[] previewid = new int[64];
                    //多画面预览
                    Altato_Client_Para.Altato_StartPreviewEx(InitializaClientPara.IntpLogin, InfoStream, iPreviewNumber, previewid);
                    for (int i = 0; i < iPreviewNumber; i++)
                    {
                        // Control.FromHandle maps the handle back to its panel, whose name gives
                        // the slot index. Optional pre-recording starts per preview id for
                        // iPreRecordTime, then the slot stores the panel name, the preview id as
                        // text, the channel oid, AlertIndex 0 and the preview status.
                        Control ctl = Control.FromHandle(InfoStream[i].handle);
                        //将当前打开预览panel信息保存到PlayListItems结构体数组中
                        int third = HandlePreviewXml.GetPanelSequence(ctl.Name);
                        if (InitializaClientPara.isPreviewPreRecord)
                            HandlePreviewPanel.Altato_OpenPreviewRecord(previewid[i], InitializaClientPara.iPreRecordTime);
                        PlayListItems[third].Panelid = ctl.Name;
                        PlayListItems[third].Previewid = previewid[i].ToString();
                        PlayListItems[third].PreviewSrc = InfoStream[i].channel;
                        PlayListItems[third].AlertIndex = 0;
                        PlayListItems[third].Status = PlayStatus.PLAY__STATUS_PREVIEW;
                    }
                    // When the number of playing slots reaches the grid size, _mapCount is raised
                    // to GetCount1 of that number, copied to iPanelCount and the panels are laid
                    // out again.
                    int iPlayCount = HandlePreviewXml.GetHavePlayPanelCount(PlayListItems);
                    if (iPlayCount >= _mapCount)
                    {
                        _mapCount = HandlePreviewXml.GetCount1(iPlayCount);
                        InitializaClientPara.iPanelCount = _mapCount;
                        CalculateUcSize();
                    }
                }
                // This test is separate from the one above, not an else; a node's kind matches at
                // most one of them.
                if (ts.kind == "-1")
                {
                    // A node with icon 26 only shows the ini message show24 and opens nothing.
                    if (Node.ImageIndex == 26)
                    {
                        MessageBox.Show(Ini.IniReadvalue("PreviewFrm", "show24"), Ini.IniReadvalue("Common", "Prompt"));
                    }
                    else
                    {
                        foreach (TreeNode Tni in Node.Nodes)
                        {
                            TreeNode tn = (TreeNode)Tni;
                            TreeStruct tnTs = (TreeStruct)tn.Tag;
                            int ichx = 0;
                            int iPanelIndex = 0;
                            // Each child not yet playing goes into the free slot that
                            // IsHaveNoPlayPanel reports; when none is free, show13 is shown and
                            // the handler returns, keeping the channels already opened.
                            if (!HandlePreviewXml.CheckIsPlay(PlayListItems, tnTs.oid, ref ichx))
                            {
                                //判断是否有可打开预览的panel
                                if (!HandlePreviewXml.IsHaveNoPlayPanel(PlayListItems, ref iPanelIndex))
                                {
                                    MessageBox.Show(this, Ini.IniReadvalue("PreviewFrm", "show13"), Ini.IniReadvalue("Common", "Prompt"));
                                    return;
                                }
                                // The grid is enlarged with GetCount here, not GetCount1 as in the
                                // batch path, and this happens before the panel is looked up by
                                // name.
                                int iPlayCount = HandlePreviewXml.GetHavePlayPanelCount(PlayListItems);
                                if (iPlayCount >= _mapCount)
                                {
                                    _mapCount = HandlePreviewXml.GetCount(iPlayCount);
                                    InitializaClientPara.iPanelCount = _mapCount;
                                    CalculateUcSize();
                                }
                                UcPreviewCtl ucPreCtl = ReserchUcByOrder("Pv" + iPanelIndex.ToString());
                                // With auto streams the sub stream is requested unless _mapCount
                                // is 1, and AutoStreamMode "1" also passes true as an extra last
                                // argument. Without auto streams the channel's own AuxiliarStream
                                // flag is passed.
                                if (InitializaClientPara.IsAutoStream)
                                {
                                    if (InitializaClientPara.AutoStreamMode == "1")
                                    {
                                        if (_mapCount == 1)
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreCtl.Panel, tnTs.oid, PlayStatus.PLAY__STATUS_PREVIEW, 0, false, true);
                                        else
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreCtl.Panel, tnTs.oid, PlayStatus.PLAY__STATUS_PREVIEW, 0, true, true);
                                    }
                                    else
                                    {
                                        if (_mapCount == 1)
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreCtl.Panel, tnTs.oid, PlayStatus.PLAY__STATUS_PREVIEW, 0, false);
                                        else
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreCtl.Panel, tnTs.oid, PlayStatus.PLAY__STATUS_PREVIEW, 0, true);
                                    }                                
                                }
                                else
                                    HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreCtl.Panel, tnTs.oid, PlayStatus.PLAY__STATUS_PREVIEW, 0, tnTs.AuxiliarStream);
                                // The label here is filled by GetDevNameByChOid, while the batch
                                // path uses GetNameByOid.
                                ucPreCtl.lblChName.Text = InitializaClientData.GetDevNameByChOid(tnTs.oid);
                                ucPreCtl.PreviewNode = tn;
                                //如果有图标改变过，直接将子码流图标赋值给通道树，否则赋值为主码流图标
                                if (ucPreCtl.PreviewNode.ImageIndex == 33)
                                {
                                    tn.ImageIndex = 34;
                                    tn.SelectedImageIndex = 34;
                                }
                                else
                                {
                                    tn.ImageIndex = 25;
                                    tn.SelectedImageIndex = 25;
                                }
                                // The panel's Tag gets the channel's TreeStruct, as in the batch
                                // path, for later handlers.
                                ucPreCtl.Tag = tn.Tag;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 主码流
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsmiMainSteam_Click(object sender, EventArgs e)
        {
            if (Node != null)
            {
                // The flag is cleared on the value read from Node.Tag, which is then stored back
                // so the tree walked by SaveAuxiliaryStreamInfo holds the change.
                TreeStruct ts = (TreeStruct)Node.Tag;
                ts.AuxiliarStream = false;
                Node.Tag = ts;
                //前端编码保存打开码流情况
                if (TVList.Visible)
                {
                    // The visible tree decides what is saved: the device tree into strSplit under
                    // "AuxiliaryStream", the group tree into strSplitGroup under
                    // "AuxiliaryStreamGroup"; these lists drive the check marks set in the mouse
                    // handlers.
                    HandlePreviewXml.SaveAuxiliaryStreamInfo(TVList.Nodes, ref strSplit, "AuxiliaryStream");
                }
                else
                {
                    HandlePreviewXml.SaveAuxiliaryStreamInfo(TVGroup.Nodes, ref strSplitGroup, "AuxiliaryStreamGroup");
                }
                // Every slot showing this oid is restarted on the new stream; slot j belongs to
                // control "Pv"+(j+1), so slot 0 is Pv1. Panels with a visible alert are left
                // running, and a non-empty CycleGroupList reopens the stream in cycle status.
                for (int j = 0; j < PlayListItems.Length; j++)
                {
                    PlayList pl = PlayListItems[j];
                    if (pl.PreviewSrc == ts.oid)
                    {
                        UcPreviewCtl uc = ReserchUcByOrder("Pv" + (j + 1).ToString());
                        if (!uc.Alert.Visible)
                        {
                            stopPreview(uc);
                            if (uc.CycleGroupList.Count > 0)
                                HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, ts.oid, PlayStatus.PLAY_STATUS_CYCLE, 0, ts.AuxiliarStream);
                            else
                                HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, ts.oid, PlayStatus.PLAY__STATUS_PREVIEW, 0, ts.AuxiliarStream);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 子码流
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsmiSubSteam_Click(object sender, EventArgs e)
        {
            if (Node != null)
            {
                // Mirrors TsmiMainSteam_Click with AuxiliarStream set to true: the flag is written
                // back to Node.Tag and saved for the visible tree.
                TreeStruct ts = (TreeStruct)Node.Tag;
                ts.AuxiliarStream = true;
                Node.Tag = ts;
                //前端编码保存打开码流情况
                if (TVList.Visible)
                {
                    HandlePreviewXml.SaveAuxiliaryStreamInfo(TVList.Nodes, ref strSplit, "AuxiliaryStream");
                }
                else
                {
                    HandlePreviewXml.SaveAuxiliaryStreamInfo(TVGroup.Nodes, ref strSplitGroup, "AuxiliaryStreamGroup");
                }
                // Each matching slot without a visible alert is stopped and reopened on the sub
                // stream, in cycle status when its CycleGroupList still holds entries.
                for (int j = 0; j < PlayListItems.Length; j++)
                {
                    PlayList pl = PlayListItems[j];
                    if (pl.PreviewSrc == ts.oid)
                    {
                        UcPreviewCtl uc = ReserchUcByOrder("Pv" + (j + 1).ToString());
                        if (!uc.Alert.Visible)
                        {
                            stopPreview(uc);
                            if (uc.CycleGroupList.Count > 0)
                                HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, ts.oid, PlayStatus.PLAY_STATUS_CYCLE, 0, ts.AuxiliarStream);
                            else
                                HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, ts.oid, PlayStatus.PLAY__STATUS_PREVIEW, 0, ts.AuxiliarStream);
                        }
                    }
                }
            }
        }
        #endregion
        #endregion
    }
}
