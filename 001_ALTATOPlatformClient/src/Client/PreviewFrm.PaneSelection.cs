/*
 * Handles what happens when the user picks, enlarges and closes video preview panes in the preview
 * form, and it keeps the side and menu controls in step with the pane that is selected. A click
 * goes through uc_UcOnClickedEvent, which calls GetReturnIdByUcName first to set _optionIndex and
 * returnId, because every later step reads those two fields. When the selected pane changes, the
 * form-level zoom coordinates (x1..y2, X1..Y2, iScaleCount) are saved into the old pane and loaded
 * from the new one. A double click toggles between one maximized pane and the grid; when
 * auto-stream is configured, it also changes which stream the pane uses. Closing the form writes
 * the current previews and panel visibility to XML and INI settings before it stops all previews
 * and disposes the form.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

using ALTATO.BLL;
using ALTATO.PlatformClient.Main;
using ALTATO.PlatformClient.UControls;
using ALTATO.Tools;
using ALTATO.Tools.HandleEventArgs;
using ALTATO.Utility;
using PlayStatus = ALTATO.Utility.DataDefine.PlayStatus;
using AudioStatus = ALTATO.Utility.DataDefine.AudioStatus;
using AltatoPurview = ALTATO.Utility.DataDefine.AltatoPurview;

namespace ALTATO.PlatformClient.Client
{
    /// <summary>
    /// 预览窗口
    /// </summary>
    public partial class PreviewFrm : Form
    {
        #region 二级菜单栏菜单事件处理程序
        /// <summary>二级菜单栏图像按钮的点击事件处理程序</summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件数据</param>
        private void ImgBtnHead_Click(object sender, EventArgs e)
        {
            // The head and color toggle buttons share this handler and are told apart by Name; the
            // sender must be an ImageButton or the cast throws, and any other name falls through
            // the switch and does nothing.
            ImageButton ibtn = (ImageButton)sender;
            switch (ibtn.Name)
            {
                case "ImgBtnHead":
                    // A height of 1 means the panel is collapsed, and its expanded height is
                    // stored in Tag as an integer string (Tag "120" restores a height of 120).
                    // Expanding the head panel collapses the color panel, so only one of the two
                    // is open at a time.
                    if (PlHead.Height == 1)
                    {
                        PlHead.Height = int.Parse(PlHead.Tag.ToString());
                        // The _67/_68/_69 images go with the expanded state, and _64/_65/_66 go
                        // with the collapsed state in the else branch; the color button below uses
                        // the same pairing.
                        ImgBtnHead.DownImage = ALTATO.PlatformClient.Properties.Resources._67;
                        ImgBtnHead.HoverImage = ALTATO.PlatformClient.Properties.Resources._68;
                        ImgBtnHead.NormalImage = ALTATO.PlatformClient.Properties.Resources._69;
                        PlColor.Height = 1;
                    }
                    else
                    {
                        PlHead.Height = 1;
                        ImgBtnHead.DownImage = ALTATO.PlatformClient.Properties.Resources._64;
                        ImgBtnHead.HoverImage = ALTATO.PlatformClient.Properties.Resources._65;
                        ImgBtnHead.NormalImage = ALTATO.PlatformClient.Properties.Resources._66;
                    }
                    break;
                case "ImgBtnColor":
                    // Expanding the color panel collapses the head panel. It also refills the
                    // preset and patrol name grids, but only when a pane is currently selected.
                    if (PlColor.Height == 1)
                    {
                        PlColor.Height = int.Parse(PlColor.Tag.ToString());
                        ImgBtnColor.DownImage = ALTATO.PlatformClient.Properties.Resources._67;
                        ImgBtnColor.HoverImage = ALTATO.PlatformClient.Properties.Resources._68;
                        ImgBtnColor.NormalImage = ALTATO.PlatformClient.Properties.Resources._69;
                        PlHead.Height = 1;
                        if (_optionPl != null)
                        {
                            #region 显示预置位与巡航名称
                            // Column 1 of the first 128 rows of both grids is cleared before
                            // loading, so names from the previously selected channel never stay on
                            // screen. Both grids must have at least 128 rows, or the indexer
                            // throws.
                            for (int i = 0; i < 128; i++)
                                this.dgvPreSet.Rows[i].Cells[1].Value = "";
                            for (int i = 0; i < 128; i++)
                                this.dgvPatro.Rows[i].Cells[1].Value = "";
                            // Turns the pane's control name into its index in PlayListItems, which
                            // lines the grid contents up with the channel playing in that pane.
                            int index = HandlePreviewXml.GetPanelSequence(_optionPl.Name);
                            string oid = PlayListItems[index].PreviewSrc;
                            // If the pane has no channel, the method returns with the panel
                            // already expanded and both grids left blank.
                            if (oid == null || oid == "")
                                return;
                            // The native call fills ptrChar0 with an ANSI XML string. It must be
                            // copied into a managed string before Altato_ReleaseXML frees the
                            // buffer, so these two calls must not be swapped. If the pointer stays
                            // IntPtr.Zero, PtrToStringAnsi returns null and the parsing below is
                            // skipped.
                            IntPtr ptrChar0 = IntPtr.Zero;
                            Altato_Client_Para.Altato_GetPTZAllName(InitializaClientPara.IntpLogin, oid, ref ptrChar0);
                            string ptzNameXmlStr = Marshal.PtrToStringAnsi(ptrChar0);
                            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, ptrChar0);
                            if (ptzNameXmlStr != null)
                            {
                                XmlDocument xd = new XmlDocument();
                                // The text is converted from GB2312 to UTF-8 before LoadXml parses
                                // it; malformed XML makes LoadXml throw an XmlException.
                                xd.LoadXml(FormatString.FormatGB2312ToUTF8(ptzNameXmlStr));
                                // Each child of a PTZName element must carry index, name and
                                // ptz_type attributes, and a missing one throws. The index is used
                                // directly as the grid row: index 5 with name "Gate" and ptz_type
                                // "0" writes "Gate" into row 5 of the preset grid. Type "1" goes
                                // to the patrol grid, and any other type is ignored.
                                XmlNodeList nodeList = xd.GetElementsByTagName("PTZName");
                                foreach (XmlNode node in nodeList)
                                {
                                    foreach (XmlNode childNode in node.ChildNodes)
                                    {
                                        int nIndex = int.Parse(childNode.Attributes["index"].Value.ToString());
                                        string nName = childNode.Attributes["name"].Value.ToString();
                                        if (childNode.Attributes["ptz_type"].Value.ToString() == "0")
                                            this.dgvPreSet.Rows[nIndex].Cells[1].Value = nName;
                                        if (childNode.Attributes["ptz_type"].Value.ToString() == "1")
                                            this.dgvPatro.Rows[nIndex].Cells[1].Value = nName;
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                    else
                    {
                        // Collapsing the panel leaves the grid contents as they are; they are
                        // cleared and reloaded the next time the panel opens.
                        PlColor.Height = 1;
                        ImgBtnColor.DownImage = ALTATO.PlatformClient.Properties.Resources._64;
                        ImgBtnColor.HoverImage = ALTATO.PlatformClient.Properties.Resources._65;
                        ImgBtnColor.NormalImage = ALTATO.PlatformClient.Properties.Resources._66;
                    }
                    break;
            }
        }
        #endregion

        #region 预览正在播放面板数组中的控件

        /// <summary>查找预览窗口中的某一控件并以UcPreview返回，用于客户端预览</summary>
        private UcPreviewCtl ReserchUcByOrder(string name)
        {
            // Searches PlMain.Controls in order and returns the first control with a matching
            // Name, or null when none matches. The match is cast to UcPreviewCtl. plBorderView
            // sits in the same collection, so that name must not be passed here.
            UcPreviewCtl uc = null;
            foreach (Control ctl in PlMain.Controls)
            {
                if (ctl.Name == name)
                {
                    UcPreviewCtl previewCtl = (UcPreviewCtl)ctl;
                    uc = previewCtl;
                    break;
                }
            }
            return uc;
        }

        /// <summary>预览窗口点击处理程序</summary>
        /// <param name="e">事件数据</param>
        private void uc_UcOnClickedEvent(PreviewArgs e)
        {
            // Central handler for clicks on a preview pane. The same event carries the
            // right-click, alert-icon and double-click cases, each marked by a flag in
            // PreviewArgs.
            UcPreviewCtl uc = ReserchUcByOrder(e.UcName);
            if (uc != null)
            {
                // Must run first, because it sets _optionIndex and returnId, which the slider,
                // permission, menu and alert code below all read.
                GetReturnIdByUcName(uc);
                ChangeUcBorder(plBorderView, uc);
                uc.Panel.Focus();

                // Runs only when a pane is already selected and the user clicks a different one.
                // The current zoom region and scale count are stored back into the outgoing pane,
                // then the incoming pane's values are loaded into both the lower-case and
                // upper-case coordinate fields, so each pane keeps its own zoom between
                // selections.
                if (_optionPl != null && uc.Name != _optionPl.Name)
                {
                    _optionPl.x1 = x1;
                    _optionPl.y1 = y1;
                    _optionPl.x2 = x2;
                    _optionPl.y2 = y2;
                    _optionPl.iScaleCount = iScaleCount;
                    x1 = uc.x1;
                    y1 = uc.y1;
                    x2 = uc.x2;
                    y2 = uc.y2;
                    iScaleCount = uc.iScaleCount;
                    X1 = x1;
                    X2 = x2;
                    Y1 = y1;
                    Y2 = y2;
                    // Switching panes always opens the head panel and collapses the color panel,
                    // in the same way as clicking the head button.
                    PlHead.Height = int.Parse(PlHead.Tag.ToString());
                    ImgBtnHead.DownImage = ALTATO.PlatformClient.Properties.Resources._67;
                    ImgBtnHead.HoverImage = ALTATO.PlatformClient.Properties.Resources._68;
                    ImgBtnHead.NormalImage = ALTATO.PlatformClient.Properties.Resources._69;
                    PlColor.Height = 1;
                    _optionPl = uc;
                    // The track combo is disabled for panes that HandlePreviewXml reports as
                    // tracking. ShowPurviewPanel, called next, sets CbbTRACK.Enabled again through
                    // SetEnableAttribute whenever it takes a permission branch.
                    if(HandlePreviewXml.IsTrack(PlayListItems, _optionPl.Name))
                    {
                        CbbTRACK.Enabled = false;
                    }
                    else
                    {
                        CbbTRACK.Enabled = true;
                    }

                    ShowPurviewPanel(_optionPl);
                    int index = HandlePreviewXml.GetPanelSequence(_optionPl.Name);
                    // The source oid is used here only to look up the channel's display name.
                    string oid = PlayListItems[index].PreviewSrc;

                    //视频参数
                    if (returnId != -1)
                    {
                        // A returnId of -1 means the pane has no live preview. Otherwise the four
                        // picture parameters are read from the preview and shown on the sliders;
                        // each uint is cast to int, so it must fit inside the slider's range.
                        uint bright = 0;
                        uint contrast = 0;
                        uint saturation = 0;
                        uint tone = 0;
                        HandlePreviewPanel.Altato_GetPreviewVideoParameter(returnId, ref bright, ref contrast, ref saturation, ref tone);
                        SliderBright.Value = (int)bright;
                        SliderContrast.Value = (int)contrast;
                        SliderSaturation.Value = (int)saturation;
                        SliderTone.Value = (int)tone;

                        // The full channel name is shown, with a tooltip of the same text, only
                        // when the setting is "1". For a pane without a preview the name labels
                        // are hidden instead.
                        if (InitializaClientPara.isDispPrevChFullname == "1")
                        {
                            lblChName.Text = InitializaClientData.GetNameByOid(oid);
                            toolTip.SetToolTip(lblChName, lblChName.Text);
                            lblChName.Visible = label22.Visible = true;
                        }

                    }
                    else
                    {
                        if (InitializaClientPara.isDispPrevChFullname == "1")
                        {
                            lblChName.Visible = label22.Visible = false;
                        }
                    }
                }
                // Records the screen position of the press. This is done for every click, whether
                // or not the selection changed.
                ucX = MousePosition.X;
                ucY = MousePosition.Y;
                // Marks whether the press landed on the pane's bottom strip, as reported through
                // AlertName.
                if (e.AlertName=="plBottom")
                    isPlBottomMouseDown = true;
                else
                    isPlBottomMouseDown = false;
                
                // A right click attaches the preview context menu and refreshes its items for this
                // pane. IsUcMouseDown is not set, so the matching mouse-up does no drop or PTZ
                // handling.
                if (e.IsRightMenu)
                {
                    uc.ContextMenuStrip = TsmiPreview;
                    ShowSatusByPanel(uc);
                }
                else
                {
                    // A left press sets IsUcMouseDown, which tells uc_UcMouseUpEvent to act on the
                    // release.
                    IsUcMouseDown = true;
                    // Clicking the alert indicator cancels the alarm record for the pane's
                    // AlertSrc. An alarm-triggered preview is then stopped, while a mobile preview
                    // is restarted as a normal bPreview of the same channel. The early return
                    // skips the double-click handling.
                    if (e.AlertName == "Alert")
                    {
                        string AlertOid = PlayListItems[_optionIndex].AlertSrc;
                        HandlePreviewXml.HandleCancelAlertDataTable(AlertOid);
                        PlayStatus eStatus = PlayListItems[_optionIndex].Status;
                        if (eStatus == PlayStatus.bAlertPreview)
                        {
                            stopPreview(uc);
                            uc.LabStatus.Visible = false;
                        }
                        else if (eStatus == PlayStatus.bMobilePreview)
                        {
                            string oid = PlayListItems[_optionIndex].PreviewSrc;
                            TreeNode _node = HandleClientPublicXml.FindNode(TVList.Nodes, oid);
                            // The default struct with AuxiliarStream false is used when the
                            // channel is not found in the tree; otherwise the node's own
                            // TreeStruct supplies the stream choice.
                            TreeStruct node = new TreeStruct();
                            node.AuxiliarStream = false;
                            if (_node != null) node = (TreeStruct)_node.Tag;
                            HandlePreviewPanel.TansAltatoPreviewByAlert(PlayListItems, _optionIndex, uc.Panel, oid, AlertOid, PlayStatus.bPreview, 0, node.AuxiliarStream);
                        }
                        uc.Alert.Visible = false;
                        return;
                    }
                }
                // A double click toggles the maximized layout and redraws the border. It then
                // clears IsUcMouseDown so the release that follows does not start drop or PTZ
                // handling.
                if (e.IsDoubleClick)
                {
                    Uc_DoubleClick(uc);
                    ChangeUcBorder(plBorderView, uc);
                    IsUcMouseDown = false;
                }
            }
        }

        #endregion

        #region 后来客户端加的

        /// <summary>根据预览挂件的名字匹配returnId</summary>
        /// <param name="uc">窗口挂件</param>
        private void GetReturnIdByUcName(UcPreviewCtl uc)
        {
            // Sets _optionIndex to the pane's play-list index and parses Previewid into returnId:
            // "17" gives 17, while null or "" gives -1. A non-numeric id throws a FormatException.
            int index = HandlePreviewXml.GetPanelSequence(uc.Name);
            _optionIndex = index;
            if (PlayListItems[index].Previewid == null)
                returnId = -1;
            else if (PlayListItems[index].Previewid.Length == 0)
                returnId = -1;
            else
                returnId = int.Parse(PlayListItems[index].Previewid);
        }

        #region 控制权限菜单状态
        /// <summary>根据选中的预览窗口显示菜单状态</summary>
        /// <param name="pl">预览UC</param>
        private void ShowSatusByPanel(UcPreviewCtl pl)
        {
            // Sets the enabled state of the context menu items from the pane's play status.
            // bNoPlay disables six items. bPreview and bInstantReplay enable all of them except
            // TsmiEndAlert. bAlertPreview enables four items and leaves TsmiAdjust and
            // TsmiInstantReplay as the last call set them. Any other status changes no enablement.
            int index = HandlePreviewXml.GetPanelSequence(pl.Name);
            PlayList playListItem = PlayListItems[index];
            switch (playListItem.Status)
            {
                case PlayStatus.bNoPlay:
                    this.TsmiClose.Enabled = false;
                    this.TsmiPicture.Enabled = false;
                    this.TsmiEndAlert.Enabled = false;
                    this.TsmiAudioPreview.Enabled = false;
                    this.TsmiAdjust.Enabled = false;
                    this.TsmiInstantReplay.Enabled = false;
                    break;
                case PlayStatus.bPreview:
                case PlayStatus.bInstantReplay:
                    this.TsmiClose.Enabled = true;
                    this.TsmiPicture.Enabled = true;
                    this.TsmiEndAlert.Enabled = false;
                    if (isMax)
                        TsmiOneMaxPanel.Checked = true;
                    else
                        TsmiOneMaxPanel.Checked = false;
                    this.TsmiAudioPreview.Enabled = true;
                    this.TsmiAdjust.Enabled = true;
                    this.TsmiInstantReplay.Enabled = true;
                    break;
                case PlayStatus.bAlertPreview:
                    this.TsmiClose.Enabled = true;
                    this.TsmiPicture.Enabled = true;
                    this.TsmiEndAlert.Enabled = true;
                    this.TsmiAudioPreview.Enabled = true;
                    break;
                default:
                    break;
            }
            // The maximize and full-screen check marks are set for every status, from isMax and
            // _screenFill.
            if (isMax)
                    TsmiOneMaxPanel.Checked = true;
                else
                    TsmiOneMaxPanel.Checked = false;
            if (_screenFill)
                    TsmiFullScreen.Checked = true;
                else
                    TsmiFullScreen.Checked = false;
            //根据音频状态修改菜单状态
            int status = 0;
            // The audio state is queried only for a live preview; otherwise status stays 0 and is
            // compared as it is.
            if (returnId >= 0)
            {
                Altato_Client_Para.Altato_GetAudioPreviewState(InitializaClientPara.IntpLogin, returnId, ref status);
            }

            // The enum members are turned into their numeric values through ToString("d") before
            // comparing. If status matches neither value, the check mark keeps its previous state.
            if (status == Int32.Parse(AudioStatus.active.ToString("d")))
                TsmiAudioPreview.Checked = true;
            else if (status == Int32.Parse(AudioStatus.forbid.ToString("d")))
                TsmiAudioPreview.Checked = false;
            // The audio menu item is hidden whenever the full-name display setting is "0",
            // whatever the audio state.
            if (InitializaClientPara.isDispPrevChFullname == "0")
                TsmiAudioPreview.Visible = false;
        }
        #endregion
        /// <summary>双击代码</summary>
        /// <param name="uc">窗口挂件</param>
        private void Uc_DoubleClick(UcPreviewCtl uc)
        {
            // Toggles between one pane filling PlMain and the saved grid layout, with isMax
            // recording which of the two is showing.
            if (!isMax)
            {
                // The border is hidden and whitened while the pane is resized, then shown in red
                // around the maximized pane.
                plBorderView.Visible = false;
                plBorderView.BackColor = Color.White;
                _optionPl = uc;
                int iWidth = PlMain.Size.Width;
                int iHeight = PlMain.Size.Height;
                SetMiniPanelVisible(false);
                // The pane fills PlMain with a margin of px on every side: with PlMain at 800x600
                // and px at 2, it becomes 796x596 at (2,2).
                uc.Size = new Size(iWidth - px * 2, iHeight - px * 2);
                uc.Location = new Point(px, px);
                uc.Visible = true;
                isMax = true;
                plBorderView.Visible = true;
                plBorderView.BackColor = Color.Red;
                // A non-zero scale count means a zoom region is active. It is reset through
                // Altato_SetPreviewRegion, and the zoom origin is cleared on both the form and the
                // pane.
                if (iScaleCount != 0)
                {
                    HandlePreviewPanel.Altato_SetPreviewRegion(returnId, uc.Panel, 0, ref sctRECT, IntPtr.Zero, false);
                    iScaleCount = 0;
                    x1 = 0;
                    y1 = 0;
                    uc.x1 = 0;
                    uc.y1 = 0;
                    uc.iScaleCount = 0;
                    X1 = 0;
                    Y1 = 0;
                }
                // The end corner of the region is cleared on every maximize, even when no zoom was
                // active.
                x2 = 0;
                y2 = 0;
                uc.x2 = 0;
                uc.y2 = 0;
                X2 = 0;
                Y2 = 0;

                // The stream is switched only when auto-stream is on and the grid had more than
                // one pane. In any other case the picture quality flag is set to true for the
                // current preview.
                if (InitializaClientPara.IsAutoStream && _mapCount != 1)
                {
                    string strOid = "";
                    PlayStatus playStatus;
                    // When no pane index is known, entry 0 supplies the status and source.
                    if (_optionIndex != -1)
                    {
                        playStatus = PlayListItems[_optionIndex].Status;
                        strOid = PlayListItems[_optionIndex].PreviewSrc;
                    }
                    else
                    {
                        playStatus = PlayListItems[0].Status;
                        strOid = PlayListItems[0].PreviewSrc;
                    }
                    // Empty panes and panes showing an alert indicator keep their current stream.
                    if (playStatus != PlayStatus.bNoPlay)
                    {
                        if (!uc.Alert.Visible)
                        {
                            //设置码流模式为自动
                            if (InitializaClientPara.AutoStreamMode == "1")
                            {
                                // Devices of type 8004 are left on their current stream. The
                                // supplemental switch flags are recorded only when
                                // Altato_SelectPreview returns 0.
                                if (
                                    (InitializaClientData.GetDevTypeByChOid(strOid) != 8004 &&
                                     Altato_Client_Para.Altato_SelectPreview(InitializaClientPara.IntpLogin,
                                                                         Int32.Parse(
                                                                             PlayListItems[_optionIndex].Previewid),
                                                                         InitializaClientData.GetDevTypeByChOid(
                                                                             strOid),
                                                                         StreamLinkMode.primary) == 0))
                                {
                                    isSwitchStreamSupple = true;
                                    enumStreamModeSupple = StreamLinkMode.primary;
                                }
                            }
                            else
                            {
                                // In the other auto-stream mode, the preview is stopped and
                                // started again. The last argument is false here and true in the
                                // restore branch.
                                stopPreview(uc);
                                HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, strOid, PlayStatus.bPreview, 0,
                                                  false);
                            }
                        
                        }
                    }
                }
                else
                {
                    Altato_Client_Para.Altato_SetPreviewPicQuality(InitializaClientPara.IntpLogin, returnId, true);
                }
                // The grid size is saved so the restore branch can return to it: a 9-pane grid
                // leaves _mapCountBack at 9 and _mapCount at 1. Because iPanelCount is also 1,
                // other code sees a single pane while the form is maximized.
                _mapCountBack = _mapCount;
                _mapCount = 1;
                InitializaClientPara.iPanelCount = 1;
            }
            else
            {
                // The restore branch sets _mapCount and iPanelCount back before CalculateUcSize
                // lays the panes out again.
                plBorderView.Visible = false;
                plBorderView.BackColor = Color.White;
                isMax = false;
                _mapCount = _mapCountBack;
                InitializaClientPara.iPanelCount = _mapCount;

                CalculateUcSize();

                // This test uses _mapCountBack, which now equals the restored _mapCount. A
                // single-pane grid skips the switch and takes the picture quality path with false.
                if (InitializaClientPara.IsAutoStream && _mapCountBack != 1)
                {
                    string strOid = "";
                    PlayStatus playStatus;
                    if (_optionIndex != -1)
                    {
                        playStatus = PlayListItems[_optionIndex].Status;
                        strOid = PlayListItems[_optionIndex].PreviewSrc;
                    }
                    else
                    {
                        playStatus = PlayListItems[0].Status;
                        strOid = PlayListItems[0].PreviewSrc;
                    }
                    if (playStatus != PlayStatus.bNoPlay)
                    {
                        if (!uc.Alert.Visible)
                        {
                            //设置码流模式为自动
                            if (InitializaClientPara.AutoStreamMode == "1")
                            {
                                // On restore, the sub stream is requested instead of the primary
                                // one. As on maximize, the supplemental flags are set only when
                                // the call returns 0.
                                if (
                                    (InitializaClientData.GetDevTypeByChOid(strOid) != 8004 &&
                                     Altato_Client_Para.Altato_SelectPreview(InitializaClientPara.IntpLogin,
                                                                         Int32.Parse(
                                                                             PlayListItems[_optionIndex].Previewid),
                                                                         InitializaClientData.GetDevTypeByChOid(
                                                                             strOid),
                                                                         StreamLinkMode.sub) == 0))
                                {
                                    isSwitchStreamSupple = true;
                                    enumStreamModeSupple = StreamLinkMode.sub;
                                }
                            }
                            else
                            {
                                stopPreview(uc);
                                HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, strOid, PlayStatus.bPreview, 0,
                                                  true);
                            }
                        }
                    }
                }
                else
                    Altato_Client_Para.Altato_SetPreviewPicQuality(InitializaClientPara.IntpLogin, returnId, false);
            }
            // Focus goes back to the pane's inner panel in both branches, so keyboard handling
            // continues on the pane.
            uc.Panel.Focus();
        }
        /// <summary>窗口的鼠标弹起事件代码</summary>
        /// <param name="e">事件参数</param>
        private void uc_UcMouseUpEvent(PrvMouseUpArgs e)
        {
            // Each release copies X1..Y2 into x1..y2, which commits whatever region the drag
            // recorded, even if the press did not start in a pane.
            x1 = X1;
            y1 = Y1;
            x2 = X2;
            y2 = Y2;
            // Acts only on a release that follows a left press registered by uc_UcOnClickedEvent,
            // and clears the flag so a later release is ignored.
            if (IsUcMouseDown)
            {
                IsUcMouseDown = false;
                // When drag-and-drop control is "1", the release point is converted to PlMain
                // client coordinates and handed to HandlePlayPreview. Otherwise, if a PTZ region
                // is active, the guide lines are hidden and a CmrMove command at speed m_nspeed is
                // sent for the selected channel.
                if (InitializaClientPara.PrevMouseDropCtrl == "1")
                {
                    Point p = MousePosition;
                    p = PlMain.PointToClient(p);
                    HandlePlayPreview(p.X, p.Y);
                }
                else
                {
                    if (iPreRegion != -1)
                    {
                        plPTZLineH.Visible = false;
                        plPTZLineV.Visible = false;
                        Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, PlayListItems[_optionIndex].PreviewSrc, Convert.ToUInt32(Cammer.CmrMove), 0, m_nspeed, 0, 0);
                    }
                }
            }
        }
        #endregion

        #region 二级菜单栏相关事件
        /// <summary>显示二级菜单栏</summary>
        /// <param name="pl">预览UC</param>
        private void ShowPurviewPanel(UcPreviewCtl pl)
        {
            // With a live preview and a non-empty Tag, the PTZ controls follow the PTZControl bit
            // of the channel's rightMask, and the snapshot button is enabled either way. Without a
            // preview everything is disabled. If Tag is null or empty, nothing changes and the
            // controls keep their previous state.
            if (returnId != -1)
            {
                if (pl.Tag != null)
                {
                    if (pl.Tag.ToString() != "")
                    {
                        if (!HandleCommonAttribute.IsExistPurview(((TreeStruct)pl.Tag).rightMask, Int32.Parse(AltatoPurview.PTZControl.ToString("d"))))
                            SetEnableAttribute(false);
                        else
                        {
                            SetEnableAttribute(true);
                        }
                        btnBackSnap.Enabled = true;
                    }
                }
            }
            else
            {
                SetEnableAttribute(false);
                btnBackSnap.Enabled = false;
            }
        }

        /// <summary>
        /// Applies one enabled flag to every control that depends on PTZ permission: direction,
        /// zoom, focus and iris buttons, picture sliders, power, track, patrol, viewport and
        /// protocol controls. A new control that should follow the permission has to be added here.
        /// </summary>
        private void SetEnableAttribute(bool bl)
        {
            ImgBtnUp.Enabled = bl;
            ImgBtnDown.Enabled = bl;
            ImgBtnLeft.Enabled = bl;
            ImgBtnRight.Enabled = bl;
            ImgBtnUpLeft.Enabled = bl;
            ImgBtnUpRight.Enabled = bl;
            ImgBtnDownLeft.Enabled = bl;
            ImgBtnDownRight.Enabled = bl;
            ImgBtnZoomUp.Enabled = bl;
            ImgBtnZoomDown.Enabled = bl;
            ImgBtnFocusUp.Enabled = bl;
            ImgBtnFocusDown.Enabled = bl;
            ImgBtnCircleUp.Enabled = bl;
            ImgBtnCircleDown.Enabled = bl;
            SliderBright.Enabled = bl;
            SliderContrast.Enabled = bl;
            SliderSaturation.Enabled = bl;
            SliderTone.Enabled = bl;
            ImgBtnStopAllAlert.Enabled = bl;
            CbbPOWER.Enabled = bl;
            this.btnPowerOn.Enabled = bl;
            this.btnPowerOff.Enabled = bl;
            this.CbbTRACK.Enabled = bl;
            this.ImgBtnTrackAdd.Enabled = bl;
            this.ImgBtnTrackStart.Enabled = bl;
            this.ImgBtnTrackStop.Enabled = bl;
            this.btnViewPortSet.Enabled = bl;
            this.btnViewPort.Enabled = bl;
            this.CbbProtocal.Enabled = bl;
            this.CbbAddress.Enabled = bl;
            this.SliderSpeed.Enabled = bl;
            this.ImgBtnAddPatro.Enabled = bl;
            this.ImgBtnStartPatro.Enabled = bl;
            this.ImgBtnStopPatro.Enabled = bl;
            this.ImgBtnDafault.Enabled = bl;
            this.ImgBtnAuto.Enabled = bl;
        }
        #endregion

        #region 视频预览窗关闭和预览保持

        /// <summary>主窗口关闭</summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void ImgBtnClose_Click(object sender, EventArgs e)
        {
            // Stops the timers first, then saves the session and panel settings, and only after
            // that stops the previews, unhooks callbacks and disposes the form.
            InitializaClientPara.isOpen[0] = false;
            timer1.Stop();
            if (timerDVRStatus != null)
                timerDVRStatus.Stop();
            TimerCPURate.Stop();
            //主窗口预览保持
            int iWhichWndCloseEntry;
            // The save mode is 1 when the tree list is visible and 2 otherwise, and each mode
            // writes a different record format.
            if (TVList.Visible)
                iWhichWndCloseEntry = 1;
            else
                iWhichWndCloseEntry = 2;
            string sSaveInfo = "";
            // Mode 1 writes "src*panelid," for each previewing pane, for example "A*3,B*5,". Mode
            // 2 looks up pane "Pv1".."PvN" by index. It writes
            // "src*panelid*status*node*cycleIndex," for instant replay, with the status as its
            // enum name, and "src*panelid*Preview*parentNode," for previews whose node has a
            // parent. Every record ends with a comma.
            for (int i = 0; i < PlayListItems.Length; i++)
            {
                PlayList pl = PlayListItems[i];
                if ((pl.Status == PlayStatus.bPreview || pl.Status == PlayStatus.bMobilePreview) && iWhichWndCloseEntry == 1)
                    sSaveInfo = sSaveInfo + pl.PreviewSrc  + "*" + pl.Panelid + ",";
                if (iWhichWndCloseEntry == 2)
                {
                    UcPreviewCtl ucTemp;
                    ucTemp = ReserchUcByOrder("Pv" + (i + 1));
                    string strTreeNodeName = "";
                    if (pl.Status == PlayStatus.bInstantReplay)
                    {
                        strTreeNodeName = ucTemp.PreviewNode.Name;
                        sSaveInfo = sSaveInfo + pl.PreviewSrc +  "*" + pl.Panelid + "*" + pl.Status + "*" + strTreeNodeName + "*" + ucTemp.iCurCycIndex.ToString() + ",";
                    }
                    else if ((pl.Status == PlayStatus.bPreview || pl.Status == PlayStatus.bMobilePreview) && ucTemp.PreviewNode.Parent != null)
                    {
                        strTreeNodeName = ucTemp.PreviewNode.Parent.Name;
                        sSaveInfo = sSaveInfo + pl.PreviewSrc + "*" + pl.Panelid + "*Preview*" + strTreeNodeName + ",";
                    }
                }
            }

            // While a pane is maximized, _mapCount is 1, so that layout count is what gets saved.
            HandlePreviewXml.SavePreviewInfo(sSaveInfo, _mapCount, iWhichWndCloseEntry);
            // The rotation node's oid is written to the IsBetweenPrev section and copied into
            // InitializaClientPara, or cleared in both places when there is no rotation node.
            if (RotateNode != null)
            {
                string path = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
                IniFiles ini = new IniFiles(path);
                TreeStruct node = (TreeStruct)RotateNode.Tag;
                ini.IniWritevalue("IsBetweenPrev", "RotateNodeOid", node.oid);
                InitializaClientPara.strRotateNodeOid = node.oid;
            }
            else
            {
                string path = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
                IniFiles ini = new IniFiles(path);
                ini.IniWritevalue("IsBetweenPrev", "RotateNodeOid", "");
                InitializaClientPara.strRotateNodeOid = "";
            }


            // LeftHide is written as "0" while the left panel is hidden and "1" while it is shown,
            // and the in-memory setting gets the same value.
            if (_isHidenLeft)
            {
                string path = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
                IniFiles ini = new IniFiles(path);
                ini.IniWritevalue("PrevFrmPartVisible", "LeftHide", "0");
                InitializaClientPara.PrevFrmLeftHide = "0";
            }
            else
            {
                string path = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
                IniFiles ini = new IniFiles(path);
                ini.IniWritevalue("PrevFrmPartVisible", "LeftHide", "1");
                InitializaClientPara.PrevFrmLeftHide = "1";
            }
            // RightHide follows the same rule: "0" while the right panel is hidden, "1" while it
            // is shown.
            if (_isHidenRight)
            {
                string path = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
                IniFiles ini = new IniFiles(path);
                ini.IniWritevalue("PrevFrmPartVisible", "RightHide", "0");
                InitializaClientPara.PrevFrmRightHide = "0";
            }
            else
            {
                string path = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
                IniFiles ini = new IniFiles(path);
                ini.IniWritevalue("PrevFrmPartVisible", "RightHide", "1");
                InitializaClientPara.PrevFrmRightHide = "1";
            }

            // After all previews stop, the status and alert indicators on every pane are hidden.
            // plBorderView is skipped, and every other control in PlMain is cast to UcPreviewCtl.
            HandlePreviewPanel.StopAllPreview(PlayListItems, PlMain);
            foreach (Control con in PlMain.Controls)
            {
                if (con.Name == "plBorderView")
                {
                    continue;
                }
                UcPreviewCtl uc = (UcPreviewCtl)con;
                uc.LabStatus.Visible = false;
                uc.Alert.Visible = false;
            }
            HandlePreviewPanel.Altato_StopVoiceTalk();

            //加以下三行代码是为了释放这个对象
            frm.MessageSendHandleClick -= new Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
            //窗口关闭注销键盘回调
            Altato_Client_Para.ChidUsb_UnRegisterCallback(callbackUsbKeyboard, 0);
            // Dispose runs last, after the main form's event handler and the USB keyboard callback
            // have been removed, so neither reaches this form once it is disposed.
            Dispose();
        }
        #endregion

        #region 视频预览窗口样式设定

        /// <summary>最小化窗口</summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void ImgBtnMinSize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>标题面板大小改变后的代码</summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void PanelTitle_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the title buttons at the right edge: at a title width of 1000, the close
            // button sits at x 967 and minimize at x 937.
            ImgBtnClose.Location = new Point(PanelTitle.Width - 33, 0);
            ImgBtnMinSize.Location = new Point(PanelTitle.Width - 33 - 30, 0);
        }

        /// <summary>标题面板的鼠标按键事件，移动窗口</summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing capture and sending a system move command with the caption hit-test lets
            // Windows drag the borderless form by the title panel.
            Altato_Public_Para.ReleaseCapture();
            Altato_Public_Para.SendMessage(Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }

        private void ImgBtnLefShow_Click(object sender, EventArgs e)
        {

            // The new width comes from the flag before it is flipped: a hidden panel goes back to
            // 156 px, and a shown one shrinks to a 5 px strip. The tooltip text is read from the
            // language INI, and the pane layout is recalculated for the new space.
            PlLeft.Width = _isHidenLeft ? 156 : 5;
            _isHidenLeft = !_isHidenLeft;
            if (_isHidenLeft)
            {
                ImgBtnLefShow.NormalImage = ALTATO.PlatformClient.Properties.Resources.Left02;
                toolTip.SetToolTip(ImgBtnLefShow, Eng.Ini.IniReadvalue("Common", "show"));
                ImgBtnLefShow.HoverImage = ALTATO.PlatformClient.Properties.Resources.Left02_Hover;
            }
            else
            {
                ImgBtnLefShow.NormalImage = ALTATO.PlatformClient.Properties.Resources.Left01;
                toolTip.SetToolTip(ImgBtnLefShow, Eng.Ini.IniReadvalue("Common", "hide"));
                ImgBtnLefShow.HoverImage = ALTATO.PlatformClient.Properties.Resources.Left01_Hover;
            }
            PlMain.Focus();
            CalculateUcSize();
        }

        private void ImgBtnRightShow_Click(object sender, EventArgs e)
        {
            // Same toggle for the right panel, which goes back to 150 px when shown.
            PlRight.Width = _isHidenRight ? 150 : 5;
            _isHidenRight = !_isHidenRight;
            if (_isHidenRight)
            {
                ImgBtnRightShow.NormalImage = ALTATO.PlatformClient.Properties.Resources.Right02;
                toolTip.SetToolTip(ImgBtnRightShow, Eng.Ini.IniReadvalue("Common", "show"));
                ImgBtnRightShow.HoverImage = ALTATO.PlatformClient.Properties.Resources.Right02_Hover;
            }
            else
            {
                ImgBtnRightShow.NormalImage = ALTATO.PlatformClient.Properties.Resources.Right01;
                toolTip.SetToolTip(ImgBtnRightShow, Eng.Ini.IniReadvalue("Common", "hide"));
                ImgBtnRightShow.HoverImage = ALTATO.PlatformClient.Properties.Resources.Right01_Hover;
            }
            PlMain.Focus();
            CalculateUcSize();
        }
        #endregion

        #region

        /// <summary>按键监听事件</summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void PreviewFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // Matches only a plain Escape, because Escape with a modifier turns into a longer
            // KeyData string. Each press either hides the side, bottom, name and title panels or
            // shows them again, then flips _screenFill, which ShowSatusByPanel reads for the
            // full-screen check mark.
            if (e.KeyData.ToString() == "Escape")
            {
                if (!_screenFill)
                {
                    PlMain.Focus();

                    PlLeft.Visible = false;
                    PlRight.Visible = false;
                    PlBotton.Visible = false;
                    PlName.Visible = false;
                    PanelTitle.Visible = false;
                }
                else
                {
                    PlMain.Focus();
                    PlLeft.Visible = true;
                    PlRight.Visible = true;
                    PlBotton.Visible = true;
                    PlName.Visible = true;
                    PanelTitle.Visible = true;
                }
                _screenFill = !_screenFill;
                CalculateUcSize();
            }
        }

        #endregion
        
    }
}
