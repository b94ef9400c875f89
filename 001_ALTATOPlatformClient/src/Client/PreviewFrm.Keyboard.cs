/*
 * Handles input from a USB control keyboard on the preview form and runs the shortcut buttons of
 * the selected preview pane. Each native keyboard report is moved onto the UI thread and copied
 * into a byte buffer. In selection mode a report moves the selected pane, picks a pane directly,
 * or cycles the split layout. In PTZ mode the report is pushed onto a shared command stack and a
 * semaphore is signalled, and the worker loop in HandlePTZ sends only the newest report to DoPTZ.
 * The UI thread and DoPTZ share returnId and _optionIndex, and both lock the stack's SyncRoot to
 * guard them.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using ALTATO.BLL;
using ALTATO.PlatformClient.MapMng;
using ALTATO.PlatformClient.UControls;
using ALTATO.Tools;
using ALTATO.Utility;
using ALTATO.PlatformClient.Properties;

namespace ALTATO.PlatformClient.Client
{
    /// <summary>
    /// The preview frame.
    /// </summary>
    public partial class PreviewFrm : Form
    {
        /// <summary>
        /// Handle key down event.
        /// </summary>
        private void ReceiveCallbackUsbKeyboard(IntPtr info, int len, uint dwuser)
        {
            // The native callback may arrive on a thread other than the UI thread. Invoke sends
            // the same arguments back into this method on the UI thread and blocks the caller
            // until that run finishes, so all control and field updates below happen on the UI
            // thread.
            if (this.Pv1.InvokeRequired)
            {
                ChidUsbCallback d = new ChidUsbCallback(ReceiveCallbackUsbKeyboard);
                this.Invoke(d, new object[] { info, len, dwuser });
            }
            else
            {
                // The buffer holds 10 bytes, so len must not exceed 10. Bytes past len stay zero.
                // The handler reads only bytes 2 to 5: bytes 2 and 3 identify the key, and bytes 4
                // and 5 carry values such as deflection, preset number or pane number.
                byte[] data = new byte[10];
                // The native pointer is turned into a plain number so that each byte can be read
                // at an offset from it.
                uint pTemp = (uint)(int)info;
                for (int i = 0; i < len; i++)
                    data[i] = Marshal.ReadByte(new IntPtr(pTemp + i));
                // This key combination switches between pane-selection mode and PTZ mode. It does
                // nothing else, so the layout and direct-selection checks further down are skipped
                // for this report.
                if ((data[2] == 0) && (data[3] == 247) && (data[5] == 0))
                {
                    isCtrlPTZ = !isCtrlPTZ;
                }
                else
                {
                    // In selection mode the four direction codes move the highlight between panes
                    // instead of driving a camera.
                    if (!isCtrlPTZ)
                    {
                        // opCode1 remembers the last key code. A new code clears isDoneSel, so
                        // each distinct key press can move the selection once, while repeated
                        // reports of a held key are ignored after the first move.
                        if (data[3] != opCode1)
                        {
                            isDoneSel = false;
                            opCode1 = data[3];
                        }

                        #region 画面选择，已知bug：键盘选择画面时，鼠标划过画面，的边框变化。
                        // Code 8 moves in direction 1 of CalOptionIndex. It acts only when byte 5
                        // is at least 6, the same byte DoPTZ reads as the speed for this key, so
                        // small deflections are ignored.
                        if ((data[2] == 0) && (data[3] == 8))//数字键1
                        {
                            if (data[5] >= 6 && !isDoneSel)
                            {
                                // _optionIndex is zero-based into PlayListItems, and
                                // CalOptionIndex works on one-based pane numbers. Example: with
                                // _optionIndex 4 on a 9-split, pane 5 minus 3 gives pane 2, so
                                // control "Pv2" is chosen and _optionIndex later becomes 1. With
                                // nothing selected (-1) the input is 0 and the clamp returns pane
                                // 1.
                                _optionIndex = CalOptionIndex(_optionIndex + 1, _mapCount, 1);
                                // Panes are found by their control name, "Pv" followed by the
                                // one-based number.
                                UcPreviewCtl uc = ReserchUcByOrder("Pv" + _optionIndex);

                                this.ChangeUcBorder(plBorderView, uc);
                                uc.Panel.Focus();
                                _optionPl = uc;//绑定键盘钩子事件需要PlayCtrlFrm.OptionPl
                                // This converts back to the zero-based index used by PlayListItems
                                // and by DoPTZ.
                                _optionIndex--;

                                // returnId must be refreshed before it is tested below and before
                                // the PTZ worker reads it. A pane with no preview id gives -1.
                                SetReturnIdByIndex(_optionIndex);
                                this.ShowPurviewPanel(_optionPl);
                                // The channel source of the new pane is used to look up its
                                // display name.
                                string colUrl = PlayListItems[_optionIndex].PreviewSrc;
                                // The brightness, contrast, saturation and hue sliders are loaded
                                // from the running preview, so they show the new pane's settings
                                // and not the previous pane's.
                                if (returnId != -1)
                                {
                                    uint uiLumValue = 0, uiCntValue = 0, uiStrValue = 0, uiHueValue = 0;

                                    HandlePreviewPanel.Altato_GetPreviewVideoParameter(returnId, ref uiLumValue, ref uiCntValue, ref uiStrValue, ref uiHueValue);
                                    SliderBright.Value = (int)uiLumValue;
                                    SliderContrast.Value = (int)uiCntValue;
                                    SliderSaturation.Value = (int)uiStrValue;
                                    SliderTone.Value = (int)uiHueValue;
                                    // The channel-name labels are only used when the display
                                    // setting is the string "1". With any other value they are
                                    // left untouched.
                                    if (InitializaClientPara.isDispPrevChFullname == "1")
                                    {
                                        this.lblChName.Text = InitializaClientData.GetNameByOid(colUrl);
                                        label22.Visible = true;
                                        this.lblChName.Visible = true;
                                    }
                                }
                                else
                                {
                                    // A pane without a preview hides the channel-name labels so
                                    // that the previous pane's name is not shown.
                                    if (InitializaClientPara.isDispPrevChFullname == "1")
                                    {
                                        label22.Visible = false;
                                        this.lblChName.Visible = false;
                                    }
                                }
                                // This blocks further moves until the key code changes or a
                                // release report (code 0) arrives.
                                isDoneSel = true;
                            }
                        }
                        else if ((data[2] == 0) && (data[3] == 16))//数字键2
                        {
                            // Code 16 works like code 8 in direction 2 of CalOptionIndex. It is
                            // also gated on byte 5.
                            if (data[5] >= 6 && !isDoneSel)
                            {
                                _optionIndex = CalOptionIndex(_optionIndex + 1, _mapCount, 2);
                                UcPreviewCtl uc = ReserchUcByOrder("Pv" + _optionIndex);

                                this.ChangeUcBorder(plBorderView, uc);
                                uc.Panel.Focus();
                                _optionPl = uc;//绑定键盘钩子事件需要PlayCtrlFrm.OptionPl
                                _optionIndex--;

                                SetReturnIdByIndex(_optionIndex);
                                this.ShowPurviewPanel(_optionPl);
                                string colUrl = PlayListItems[_optionIndex].PreviewSrc;
                                if (returnId != -1)
                                {
                                    uint uiLumValue = 0, uiCntValue = 0, uiStrValue = 0, uiHueValue = 0;

                                    HandlePreviewPanel.Altato_GetPreviewVideoParameter(returnId, ref uiLumValue, ref uiCntValue, ref uiStrValue, ref uiHueValue);
                                    SliderBright.Value = (int)uiLumValue;
                                    SliderContrast.Value = (int)uiCntValue;
                                    SliderSaturation.Value = (int)uiStrValue;
                                    SliderTone.Value = (int)uiHueValue;
                                    if (InitializaClientPara.isDispPrevChFullname == "1")
                                    {
                                        this.lblChName.Text = InitializaClientData.GetNameByOid(colUrl);
                                        label22.Visible = true;
                                        this.lblChName.Visible = true;
                                    }
                                }
                                else
                                {
                                    if (InitializaClientPara.isDispPrevChFullname == "1")
                                    {
                                        label22.Visible = false;
                                        this.lblChName.Visible = false;
                                    }
                                }
                                isDoneSel = true;
                            }
                        }
                        else if ((data[2] == 0) && (data[3] == 4))//数字键3
                        {
                            // Code 4 uses direction 3, a step back by one pane. It is gated on
                            // byte 4, which DoPTZ reads as the speed for this key, not byte 5.
                            if (data[4] >= 6 && !isDoneSel)
                            {
                                _optionIndex = CalOptionIndex(_optionIndex + 1, _mapCount, 3);
                                UcPreviewCtl uc = ReserchUcByOrder("Pv" + _optionIndex);

                                this.ChangeUcBorder(plBorderView, uc);
                                uc.Panel.Focus();
                                _optionPl = uc;//绑定键盘钩子事件需要PlayCtrlFrm.OptionPl
                                _optionIndex--;

                                SetReturnIdByIndex(_optionIndex);
                                this.ShowPurviewPanel(_optionPl);
                                string colUrl = PlayListItems[_optionIndex].PreviewSrc;
                                if (returnId != -1)
                                {
                                    uint uiLumValue = 0, uiCntValue = 0, uiStrValue = 0, uiHueValue = 0;

                                    HandlePreviewPanel.Altato_GetPreviewVideoParameter(returnId, ref uiLumValue, ref uiCntValue, ref uiStrValue, ref uiHueValue);
                                    SliderBright.Value = (int)uiLumValue;
                                    SliderContrast.Value = (int)uiCntValue;
                                    SliderSaturation.Value = (int)uiStrValue;
                                    SliderTone.Value = (int)uiHueValue;
                                    if (InitializaClientPara.isDispPrevChFullname == "1")
                                    {
                                        this.lblChName.Text = InitializaClientData.GetNameByOid(colUrl);
                                        label22.Visible = true;
                                        this.lblChName.Visible = true;
                                    }
                                }
                                else
                                {
                                    if (InitializaClientPara.isDispPrevChFullname == "1")
                                    {
                                        label22.Visible = false;
                                        this.lblChName.Visible = false;
                                    }
                                }
                                isDoneSel = true;
                            }
                        }
                        else if ((data[2] == 0) && (data[3] == 2))//数字键4
                        {
                            // Code 2 uses direction 4, a step forward by one pane, clamped at the
                            // current split count. It is gated on byte 4.
                            if (data[4] >= 6 && !isDoneSel)
                            {
                                _optionIndex = CalOptionIndex(_optionIndex + 1, _mapCount, 4);
                                UcPreviewCtl uc = ReserchUcByOrder("Pv" + _optionIndex);

                                this.ChangeUcBorder(plBorderView, uc);
                                uc.Panel.Focus();
                                _optionPl = uc;//绑定键盘钩子事件需要PlayCtrlFrm.OptionPl
                                _optionIndex--;

                                SetReturnIdByIndex(_optionIndex);
                                this.ShowPurviewPanel(_optionPl);
                                string colUrl = PlayListItems[_optionIndex].PreviewSrc;
                                if (returnId != -1)
                                {
                                    uint uiLumValue = 0, uiCntValue = 0, uiStrValue = 0, uiHueValue = 0;

                                    HandlePreviewPanel.Altato_GetPreviewVideoParameter(returnId, ref uiLumValue, ref uiCntValue, ref uiStrValue, ref uiHueValue);
                                    SliderBright.Value = (int)uiLumValue;
                                    SliderContrast.Value = (int)uiCntValue;
                                    SliderSaturation.Value = (int)uiStrValue;
                                    SliderTone.Value = (int)uiHueValue;
                                    if (InitializaClientPara.isDispPrevChFullname == "1")
                                    {
                                        this.lblChName.Text = InitializaClientData.GetNameByOid(colUrl);
                                        label22.Visible = true;
                                        this.lblChName.Visible = true;
                                    }
                                }
                                else
                                {
                                    if (InitializaClientPara.isDispPrevChFullname == "1")
                                    {
                                        label22.Visible = false;
                                        this.lblChName.Visible = false;
                                    }
                                }
                                isDoneSel = true;
                            }
                        }
                        else if ((data[2] == 0) && (data[3] == 0))
                        {
                            // A report with both key bytes zero means all keys were released, so
                            // the next press may move the selection again.
                            isDoneSel = false;
                        }
                        #endregion
                    }
                    else
                    {
                        // In PTZ mode the report goes to the worker thread instead of being
                        // handled here, so the UI callback never waits on a network camera
                        // command.
                        lock (queCommand.SyncRoot)
                        {
                            queCommand.Push(data);
                        }
                        // Each report releases the semaphore once. Because the worker clears the
                        // stack after popping, later wake-ups may find it empty and simply wait
                        // again.
                        s1.Release(1);
                    }
                    // Code 241 selects a pane directly in either mode, and byte 5 holds its
                    // one-based number. Example: byte 5 = 3 selects "Pv3" and leaves _optionIndex
                    // at 2.
                    if ((data[2] == 0) && (data[3] == 241))
                    {
                        UcPreviewCtl uc;
                        // This lock is the one DoPTZ takes to read returnId and _optionIndex.
                        // Holding it while both are changed means the worker never sees a new
                        // index paired with an old preview id.
                        lock (queCommand.SyncRoot)
                        {
                            _optionIndex = data[5];
                            uc = ReserchUcByOrder("Pv" + _optionIndex);

                            this.ChangeUcBorder(plBorderView, uc);
                            uc.Panel.Focus();
                            _optionPl = uc;//绑定键盘钩子事件需要PlayCtrlFrm.OptionPl
                            _optionIndex--;

                            SetReturnIdByIndex(_optionIndex);
                        }
                        this.ShowPurviewPanel(_optionPl);
                        // The sliders are refreshed as in the direction keys, but the channel-name
                        // labels are not changed on this path.
                        string colUrl = PlayListItems[_optionIndex].PreviewSrc;
                        if (returnId != -1)
                        {
                            uint uiLumValue = 0, uiCntValue = 0, uiStrValue = 0, uiHueValue = 0;

                            HandlePreviewPanel.Altato_GetPreviewVideoParameter(returnId, ref uiLumValue, ref uiCntValue, ref uiStrValue, ref uiHueValue);
                            SliderBright.Value = (int)uiLumValue;
                            SliderContrast.Value = (int)uiCntValue;
                            SliderSaturation.Value = (int)uiStrValue;
                            SliderTone.Value = (int)uiHueValue;
                        }
                    }

                    //键盘切换画面事件
                    if ((data[2] == 0) && (data[3] == 243))
                    {
                        // Code 243 steps through ten layout slots in a cycle: after slot 9 comes
                        // 0. Slot 0 is handled as the single-pane view, and the other slots take
                        // their pane count from splitScrCount.
                        iSplitIndex = (iSplitIndex + 1) % 10;
                        if (iSplitIndex == 0)
                        {
                            // Nothing happens if the form is already showing one pane.
                            if (_mapCount != 1)
                            {
                                #region 键盘切换至单屏则，默认选择手控窗体.

                                // With no pane selected, the first pane becomes the one shown full
                                // size.
                                if (_optionPl == null) _optionPl = Pv1;
                                // This fetches the preview id of the chosen pane into returnId
                                // before it is tested below.
                                this.GetReturnIdByUcName(_optionPl);

                                #region ComboBox Track Enabled

                                // The track combo box is enabled only when the pane's playlist
                                // entry is not tracking.
                                if (HandlePreviewXml.IsTrack(PlayListItems, _optionPl.Name))
                                {
                                    CbbTRACK.Enabled = false;
                                }
                                else
                                {
                                    CbbTRACK.Enabled = true;
                                }

                                #endregion

                                this.ShowPurviewPanel(_optionPl);
                                // The list index is found from the pane's name, not from
                                // _optionIndex, so this also works when no pane was selected
                                // through the keyboard.
                                int index = HandlePreviewXml.GetPanelSequence(_optionPl.Name);
                                string url = PlayListItems[index].PreviewSrc;
                                if (returnId != -1)
                                {
                                    uint uiLumValue = 0, uiCntValue = 0, uiStrValue = 0, uiHueValue = 0;

                                    HandlePreviewPanel.Altato_GetPreviewVideoParameter(returnId, ref uiLumValue, ref uiCntValue, ref uiStrValue, ref uiHueValue);
                                    SliderBright.Value = (int)uiLumValue;
                                    SliderContrast.Value = (int)uiCntValue;
                                    SliderSaturation.Value = (int)uiStrValue;
                                    SliderTone.Value = (int)uiHueValue;
                                }
                                // The single view is entered through the same double-click handler
                                // a mouse user triggers, and the border is then redrawn around the
                                // pane.
                                this.Uc_DoubleClick(_optionPl);
                                ChangeUcBorder(plBorderView, _optionPl);
                                #endregion
                            }
                        }
                        else
                        {
                            // A slot whose pane count equals the current count causes no relayout.
                            if (_mapCount != splitScrCount[iSplitIndex])
                            {
                                #region 键盘切换至多屏自动码流
                                // With automatic stream switching on, leaving the single-pane view
                                // first changes the stream of the pane that was shown full size.
                                if (InitializaClientPara.IsAutoStream && _mapCount == 1)
                                {
                                    UcPreviewCtl optionPl = null;
                                    DataDefine.PlayStatus playStatus = DataDefine.PlayStatus.close;
                                    // If no pane was selected, the first pane and index 0 are
                                    // used, and _optionIndex is set to 0 from here on.
                                    if (_optionIndex != -1)
                                    {
                                        playStatus = PlayListItems[_optionIndex].Status;
                                        optionPl = _optionPl;
                                    }
                                    else
                                    {
                                        playStatus = PlayListItems[0].Status;
                                        optionPl = Pv1;
                                        _optionIndex = 0;
                                    }
                                    string url = PlayListItems[_optionIndex].PreviewSrc;
                                    // Panes that are closed or showing an alert keep their stream.
                                    if (playStatus != DataDefine.PlayStatus.close && optionPl.Alert.Visible == false)
                                    {
                                        // Mode "1" asks the server to change the stream of the
                                        // running preview. Any other mode stops the pane and
                                        // starts a new preview on it.
                                        if (InitializaClientPara.AutoStreamMode == "1")
                                        {
                                            // Device type 8004 is skipped. A result of 0 from
                                            // Altato_SelectPreview records the pending main-stream
                                            // switch in the two Supple fields.
                                            if (InitializaClientData.GetDevTypeByChOid(url) != 8004 && Altato_Client_Para.Altato_SelectPreview(InitializaClientPara.IntpLogin,
                                                  int.Parse(PlayListItems[_optionIndex].Previewid), InitializaClientData.GetDevTypeByChOid(url), StreamLinkMode.MainStream) == 0) 
                                            {
                                                this.isSwitchStreamSupple = true;
                                                this.enumStreamModeSupple = StreamLinkMode.MainStream;
                                            }
                                        }
                                        else
                                        {
                                            // The pane is stopped first so the new preview
                                            // replaces the old one on the same panel.
                                            stopPreview(optionPl);
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, optionPl.Panel, url, DataDefine.PlayStatus.preview, 0, true);
                                        }
                                    }
                                }
                                #endregion

                                // The new pane count is stored both on the form and in the shared
                                // client settings before the panes are resized, so the new sizes
                                // use it.
                                _mapCount = splitScrCount[iSplitIndex];
                                InitializaClientPara.iPanelCount = splitScrCount[iSplitIndex];
                                CalculateUcSize();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Convert PTZ speed from [0, 64] to [0, 10].
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private int ConvertPTZSpeed(byte val)
        {
            // Example: 0 gives 0, 1 to 5 give 1, 6 gives 2, 59 gives 10, and 60 gives 11, which is
            // pulled down to 10. Only a result of exactly 11 is capped, so inputs from 0 to 65 map
            // into 0 to 10.
            int ret;
            if (val == 0)
                ret = 0;
            else
            {
                ret = val / 6 + 1;
                if (ret == 11)
                    ret = 10;
            }
            return ret;
        }

        /// <summary>
        /// Calculate panel index by specific direction on specific splitting.
        /// </summary>
        /// <param name="iCurIndex"> Current index.</param>
        /// <param name="iCurSplit"> Current splitting.</param>
        /// <param name="iDirection"> Which direction.</param>
        /// <returns> The panel index.</returns>
        private int CalOptionIndex(int iCurIndex, int iCurSplit, int iDirection)
        {
            // Directions 1 and 2 subtract or add a bias that depends on the split and, for layouts
            // with panes of different sizes, on the current pane. Directions 3 and 4 step by one.
            // Any other direction returns pane 1.
            int iRet = 1;
            int iBias, iBias1;
            switch (iDirection)
            {
                case 1://left
                    // A bias of 0 leaves the pane where it is. This applies to the single-pane
                    // view, to split counts not listed, and to pane numbers not listed under a
                    // split.
                    iBias = 0;
                    switch (iCurSplit)
                    {
                        case 1:
                            break;
                        // For the even grids (4, 9, 16, 36 and 64 panes) the bias is the number of
                        // panes on a side. Example: 16-split, pane 10 gives 10 - 4 = 6.
                        case 4:
                            iBias = 2;
                            break;
                        // The 6, 8, 10 and 13 layouts use per-pane tables because their panes are
                        // not a regular grid. Example: 13-split, pane 11 gives 11 - 5 = 6.
                        case 6:
                            switch (iCurIndex)
                            {
                                case 3:
                                    iBias = 1;
                                    break;
                                case 4:
                                case 6:
                                    iBias = 3;
                                    break;
                                case 5:
                                    iBias = 4;
                                    break;
                            }
                            break;
                        case 8:
                            switch (iCurIndex)
                            {
                                case 3:
                                case 4:
                                    iBias = 1;
                                    break;
                                case 5:
                                case 8:
                                    iBias = 4;
                                    break;
                                case 6:
                                    iBias = 5;
                                    break;
                                case 7:
                                    iBias = 6;
                                    break;
                            }
                            break;
                        case 9:
                            iBias = 3;
                            break;
                        case 10:
                            switch (iCurIndex)
                            {
                                case 3:
                                    iBias = 2;
                                    break;
                                case 4:
                                case 5:
                                    iBias = 3;
                                    break;
                                case 6:
                                case 7:
                                case 8:
                                case 9:
                                case 10:
                                    iBias = 4;
                                    break;
                            }
                            break;
                        case 13:
                            switch (iCurIndex)
                            {
                                case 5:
                                case 6:
                                case 13:
                                    iBias = 4;
                                    break;
                                case 7:
                                case 8:
                                    iBias = 3;
                                    break;
                                case 9:
                                case 10:
                                    iBias = 2;
                                    break;
                                case 11:
                                    iBias = 5;
                                    break;
                                case 12:
                                    iBias = 6;
                                    break;
                            }
                            break;
                        case 16:
                            iBias = 4;
                            break;
                        case 36:
                            iBias = 6;
                            break;
                        case 64:
                            iBias = 8;
                            break;
                    }
                    // Direction 1 only clamps at the low end. Example: 9-split, pane 2 gives 2 - 3
                    // = -1, returned as 1.
                    iRet = iCurIndex - iBias;
                    if (iRet < 1)
                        iRet = 1;
                    break;
                case 2://right
                    iBias1 = 0;
                    switch (iCurSplit)
                    {
                        case 1:
                            break;
                        case 4:
                            iBias1 = 2;
                            break;
                        case 6:
                            switch (iCurIndex)
                            {
                                case 1:
                                    iBias1 = 3;
                                    break;
                                case 2:
                                    iBias1 = 1;
                                    break;
                                case 3:
                                    iBias1 = 3;
                                    break;
                                case 4:
                                    break;
                                case 5:
                                    break;
                                case 6:
                                    break;
                            }
                            break;
                        case 8:
                            switch (iCurIndex)
                            {
                                case 1:
                                    iBias1 = 4;
                                    break;
                                case 2:
                                    iBias1 = 1;
                                    break;
                                case 3:
                                    iBias1 = 1;
                                    break;
                                case 4:
                                    iBias1 = 4;
                                    break;
                            }
                            break;
                        case 9:
                            iBias1 = 3;
                            break;
                        case 10:
                            switch (iCurIndex)
                            {
                                case 1:
                                    iBias1 = 2;
                                    break;
                                case 2:
                                    iBias1 = 3;
                                    break;
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                    iBias1 = 4;
                                    break;
                            }
                            break;
                        case 13:
                            switch (iCurIndex)
                            {
                                case 1:
                                case 2:
                                case 9:
                                    iBias1 = 4;
                                    break;
                                case 3:
                                case 4:
                                case 5:
                                    iBias1 = 3;
                                    break;
                                case 6:
                                    iBias1 = 5;
                                    break;
                                case 7:
                                case 8:
                                    iBias1 = 2;
                                    break;
                            }
                            break;
                        case 16:
                            iBias1 = 4;
                            break;
                        case 36:
                            iBias1 = 6;
                            break;
                        case 64:
                            iBias1 = 8;
                            break;
                    }
                    // Right clamps at both ends. Example: 16-split, pane 14 gives 14 + 4 =
                    // 18, returned as 16, while pane 7 gives 11.
                    iRet = iCurIndex + iBias1;
                    if (iRet > iCurSplit)
                        iRet = iCurSplit;
                    if (iRet < 1)
                        iRet = 1;
                    break;
                case 3://up
                    // Direction 3 steps to the previous pane number and stops at 1.
                    iRet = iCurIndex - 1;
                    if (iRet < 1)
                        iRet = 1;
                    break;
                case 4://down
                    // Direction 4 steps to the next pane number and stops at the split count, so
                    // on a 4-split pane 4 stays 4.
                    iRet = iCurIndex + 1;
                    if (iRet > iCurSplit)
                        iRet = iCurSplit;
                    break;
            }
            return iRet;
        }

        /// <summary>
        /// 根据索引获取预览ID.
        /// </summary>
        /// <param name="index"> Index of PanelCtrl. </param>
        private void SetReturnIdByIndex(int index)
        {
            // A null or empty preview id means the pane has no running preview, and returnId
            // becomes -1. A value that is not a number makes int.Parse throw.
            if (PlayListItems[index].Previewid == null)
                returnId = -1;
            else if (PlayListItems[index].Previewid.Length == 0)
                returnId = -1;
            else
                returnId = int.Parse(PlayListItems[index].Previewid);
        }

        /// <summary>
        /// 云台控制.
        /// </summary>
        /// <param name="obj"> Data to control PTZ</param>
        /// <remarks> modify: 2012-07-09, 键盘添加扫描控制. </remarks>
        private void DoPTZ(object obj)
        {
            // Runs on the worker thread with the newest queued report. Bytes 2 and 3 choose the
            // command, and the other bytes supply its speed or preset number.
            byte[] data = (byte[])obj;
            int id, index;
            // A snapshot is taken under the same lock the UI thread uses for direct selection, so
            // id and index belong to the same pane.
            lock (queCommand.SyncRoot)
            {
                id = returnId;
                index = _optionIndex;
            }
            // A pane without a preview gets no PTZ command.
            if (id == -1)
                return;
            string url = PlayListItems[index].PreviewSrc;
            if ((data[2] == 0) && (data[3] == 8))
            {
                // Pan left and right take their speed from byte 5. Tilt up and down take it from
                // byte 4. The converted speed is kept in m_nspeed for the commands that follow.
                m_nspeed = ConvertPTZSpeed(data[5]);
                Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, url, Convert.ToUInt32(Cammer.left), 1, m_nspeed, 0, 0);
            }
            else if ((data[2] == 0) && (data[3] == 16))
            {
                m_nspeed = ConvertPTZSpeed(data[5]);
                Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, url, Convert.ToUInt32(Cammer.right), 1, m_nspeed, 0, 0);
            }
            else if ((data[2] == 0) && (data[3] == 4))
            {
                m_nspeed = ConvertPTZSpeed(data[4]);
                Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, url, Convert.ToUInt32(Cammer.up), 1, m_nspeed, 0, 0);
            }
            else if ((data[2] == 0) && (data[3] == 2))
            {
                m_nspeed = ConvertPTZSpeed(data[4]);
                Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, url, Convert.ToUInt32(Cammer.down), 1, m_nspeed, 0, 0);
            }
            else if ((data[2] == 0) && (data[3] == 32))
            {
                // Focus, iris and zoom carry no speed of their own. They reuse m_nspeed from the
                // last direction command, which is 0 until one has been sent.
                Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, url, Convert.ToUInt32(Cammer.focusAdd), 1, m_nspeed, 0, 0);
            }
            else if ((data[2] == 0) && (data[3] == 64))
            {
                Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, url, Convert.ToUInt32(Cammer.focusReduce), 1, m_nspeed, 0, 0);
            }
            else if ((data[2] == 0) && (data[3] == 128))
            {
                Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, url, Convert.ToUInt32(Cammer.irisAdd), 1, m_nspeed, 0, 0);
            }
            else if ((data[2] == 1) && (data[3] == 0))
            {
                // For iris close and the two zoom commands, the key is signalled in byte 2 with
                // byte 3 zero.
                Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, url, Convert.ToUInt32(Cammer.irisReduce), 1, m_nspeed, 0, 0);
            }
            else if ((data[2] == 2) && (data[3] == 0))
            {
                Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, url, Convert.ToUInt32(Cammer.zoomAdd), 1, m_nspeed, 0, 0);
            }
            else if ((data[2] == 4) && (data[3] == 0))
            {
                Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, url, Convert.ToUInt32(Cammer.zoomReduce), 1, m_nspeed, 0, 0);
            }
            else if ((data[2] == 0) && (data[3] == 3))
            {
                //快照 0x10
                HandlePreviewPanel.HandleAltato_PTZVIEWPORControl(url, Cammer.callPreset, (int)data[5]);
            }
            else if ((data[2] == 0) && (data[3] == 7) && (data[5] != 99) && (data[5] != 98))
            {
                //配置快照 0x12 设置键值（97-1,98-2,99-3,100-4,101-5,102-6）
                HandlePreviewPanel.HandleAltato_PTZVIEWPORControl(url, Cammer.setPreset, (int)data[5]);
            }
            else if ((data[2] == 0) && (data[3] == 7) && (data[5] == 99))//0x1d巡航
            {
                #region 键盘扫描切换
                // Each press flips isScanStopStatus and sends the scan command with the switch
                // state opposite to the last one, so presses alternate between opening and closing
                // the scan.
                if (isScanStopStatus)
                {
                    HandlePreviewPanel.Altato_PTZScan(url, Cammer.stopScan, CammerSwith.Open, m_nspeed);
                    isScanStopStatus = false;
                }
                else
                {
                    HandlePreviewPanel.Altato_PTZScan(url, Cammer.stopScan, CammerSwith.CLose, m_nspeed);
                    isScanStopStatus = true;
                }
                #endregion
            }
            else if ((data[2] == 0) && (data[3] == 0))
            {
                // Both key bytes zero means the keys were released. The stop is sent as the left
                // command with 0 in the argument where the other commands pass 1, and it goes out
                // whatever the last command was.
                Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, url, Convert.ToUInt32(Cammer.left), 0, m_nspeed, 0, 0);
            }
        }
        /// <summary>
        /// 键盘航顺.
        /// </summary>
        /// <remarks> modify: 2012-07-09, 去掉键盘辅助方向代码</remarks>
        private void HandlePTZ()
        {
            // The worker loop runs forever and waits on the semaphore between commands.
            byte[] data;
            while (true)
            {
                s1.WaitOne();
                lock (queCommand.SyncRoot)
                {
                    if (queCommand.Count > 0)
                    {
                        // The stack returns the newest report, and Clear drops the older ones, so
                        // a burst of reports collapses into a single command.
                        data = (byte[])queCommand.Pop();
                        queCommand.Clear();
                    }
                    else
                        continue;
                }

                DoPTZ(data);
                // The pause limits commands to about five per second. Reports that arrive
                // meanwhile are collapsed into the next pop.
                Thread.Sleep(200);
            }
        }
        //快捷操作区域上的按钮相应事件

        /// <summary>
        /// 手动抓拍。
        /// </summary>
        /// <param name="sender">消息发送者。</param>
        /// <param name="e">事件参数。</param>
        private void ImgBtnCapture_Click(object sender, EventArgs e)
        {
            // This button only acts when the selected pane has a running preview. The image is
            // captured for the pane with that name.
            if (returnId >= 0)
            {
                #region 抓拍现成图片
                HandlePreviewPanel.Altato_CaptureImagePreview(PlayListItems, _optionPl.Name);
                // A sound file named Capture.WAV is played from the application's startup folder.
                // SoundPlayer.Play does not wait for the sound to end.
                System.Media.SoundPlayer player = new System.Media.SoundPlayer
                   (Application.StartupPath + @"/Capture.WAV");
                player.Play();
                _optionPl.setCaptureEffect();
                #endregion
            }
        }

        /// <summary>
        /// 音频按钮.
        /// </summary>
        /// <param name="sender">消息发送者.</param>
        /// <param name="e"> 时间参数.</param>
        private void ImgBtnAudio_Click(object sender, EventArgs e)
        {
            // The state stays 0 when there is no preview, and the menu check is only updated when
            // the reported state matches the open or closed value.
            int iAudioEnabledState = 0;
            if (returnId >= 0)
            {
                Altato_Client_Para.Altato_GetAudioPreviewState(InitializaClientPara.IntpLogin, returnId, ref iAudioEnabledState);
            }
            //设置音频键样式和点击该按钮后的功能
            if (iAudioEnabledState == int.Parse(((int)DataDefine.AudioStatus.atOpen).ToString("d")))
                TsmiAudioPreview.Checked = true;
            else if (iAudioEnabledState == int.Parse(((int)DataDefine.AudioStatus.atClose).ToString("d")))
                TsmiAudioPreview.Checked = false;
            // The checked menu item is treated as "audio open", so a click closes audio if it is
            // open and opens it otherwise.
            if (returnId >= 0)
            {
                if (TsmiAudioPreview.Checked)
                {
                    HandlePreviewPanel.Altato_CloseAudioPreview(returnId);
                    _optionPl.isAudio = false;
                    _optionPl.ImgBtnAudio.DownImage = Resources._245;
                    _optionPl.ImgBtnAudio.NormalImage = Resources._245;
                    _optionPl.ImgBtnAudio.HoverImage = Resources._245;
                }
                else if (!TsmiAudioPreview.Checked)
                {
                    HandlePreviewPanel.Altato_OpenAudioPreview(returnId);
                    // Audio opens for one pane at a time. Every pane in PlMain except the border
                    // view has isAudio cleared, and every pane other than the selected one gets
                    // the closed icon. Any other kind of child control would fail the cast.
                    foreach (Control ctrl in PlMain.Controls)
                    {
                        if (ctrl.Name != "plBorderView")
                        {
                            UcPreviewCtl uc = (UcPreviewCtl)ctrl;
                            if (uc.isAudio)
                                uc.isAudio = false;
                            if (uc.Name != _optionPl.Name)
                            {
                                uc.ImgBtnAudio.DownImage = Resources._245;
                                uc.ImgBtnAudio.NormalImage = Resources._245;
                                uc.ImgBtnAudio.HoverImage = Resources._245;
                            }
                        }
                    }
                    // The selected pane is marked last, after the loop has cleared it along with
                    // the others.
                    _optionPl.isAudio = true;
                    _optionPl.ImgBtnAudio.DownImage = Resources._148;
                    _optionPl.ImgBtnAudio.NormalImage = Resources._150;
                    _optionPl.ImgBtnAudio.HoverImage = Resources._149;
                }
            }
        }

        /// <summary>
        /// 语音按钮.
        /// </summary>
        /// <param name="sender">消息发送者.</param>
        /// <param name="e"> 事件参数.</param>
        /// <remarks>语音会只能对单路DVR设备，所以循环抹掉其他UC控件的语音，借此避免控制其他、UC控件和判断标示的问题。</remarks>
        private void btnVoice_Click(object sender, EventArgs e)
        {
            // Two-way audio needs a running preview, a channel node in the client data, and the
            // TwowayAudio right in that node's RightMask attribute. A missing node does nothing,
            // and a missing right shows a message.
            if (returnId != -1)
            {
                string url = PlayListItems[_optionIndex].PreviewSrc;
                XmlNode node = InitializaClientData.GetXmlNode(url);
                if (node != null)
                {
                    if (HandleCommonAttribute.IsExistPurview(int.Parse(node.Attributes["RightMask"].Value), int.Parse(((int)DataDefine.AltatoPurview.TwowayAudio).ToString("d"))))
                    {
                        if (!_optionPl.isVoice)
                        {
                            // Talk starts on the device, not the channel: the path is cut at the
                            // last backslash. Example: "a\b\c" gives "a\b". The source must
                            // contain a backslash.
                            string pspath = url.Substring(0, url.LastIndexOf("\\"));
                            Altato_Client_Para.Altato_StartVoiceTalk(InitializaClientPara.IntpLogin, pspath, InitializaClientData.GetDevTypeByChOid(url));
                            // Every pane except the border view has isVoice cleared, and every
                            // pane other than the selected one gets the closed voice icon.
                            foreach (Control ctrl in PlMain.Controls)
                            {
                                if (ctrl.Name != "plBorderView")
                                {
                                    UcPreviewCtl uc = (UcPreviewCtl)ctrl;
                                    if (uc.isVoice)
                                        uc.isVoice = false;
                                    if (uc.Name != _optionPl.Name)
                                    {
                                        uc.btnVoice.DownImage = Resources.voiceClose;
                                        uc.btnVoice.NormalImage = Resources.voiceClose;
                                        uc.btnVoice.HoverImage = Resources.voiceClose;
                                    }
                                }
                            }
                            _optionPl.isVoice = true;
                            _optionPl.btnVoice.DownImage = Resources.voiceOpen;
                            _optionPl.btnVoice.NormalImage = Resources.voiceOpen;
                            _optionPl.btnVoice.HoverImage = Resources.voiceOpen;
                        }
                        else
                        {
                            // Stopping passes only the login handle, so it ends the single talk
                            // session whichever pane started it.
                            Altato_Client_Para.Altato_StopVoiceTalk(InitializaClientPara.IntpLogin);
                            _optionPl.isVoice = false;
                            _optionPl.btnVoice.DownImage = Resources.voiceClose;
                            _optionPl.btnVoice.NormalImage = Resources.voiceClose;
                            _optionPl.btnVoice.HoverImage = Resources.voiceClose;
                        }
                    }
                    else
                    {
                        // The message text is read from the form's section of the language ini
                        // file.
                        MessageBox.Show(Eng.Ini.IniReadvalue("PreviewFrm", "show27"));
                    }
                }

            }
        }

        /// <summary>
        /// 录像回放.
        /// </summary>
        /// <param name="sender">消息发送者.</param>
        /// <param name="e">事件参数。</param>
        private void btnPlayback_Click(object sender, EventArgs e)
        {
            // Opening playback needs a running preview and the Record right in the channel's
            // RightMask. The dialog gets the channel source, the tag "insert" and the shared
            // dialog setup before it is shown modally.
            if (returnId >= 0)
            {
                string url = PlayListItems[_optionIndex].PreviewSrc;
                XmlNode node = InitializaClientData.GetXmlNode(url);
                if (node != null)
                {
                    if (HandleCommonAttribute.IsExistPurview(int.Parse(node.Attributes["RightMask"].Value), int.Parse(((int)DataDefine.AltatoPurview.Record).ToString("d"))))
                    {
                        ChannelPlayBackFrm playbackFrm = new ChannelPlayBackFrm();
                        playbackFrm.PreviewSrc = url;
                        playbackFrm.Tag = "insert";
                        FromAttribute.SetShowDialog(playbackFrm);
                        playbackFrm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(Eng.Ini.IniReadvalue("PreviewFrm", "show27"));
                    }
                }
            }
        }
        /// <summary>
        /// When the user finishes moving or resizing the form, it is set back to maximized.
        /// </summary>
        private void PreviewFrm_ResizeEnd(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            Show();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components container is only disposed on an explicit Dispose, not
            // during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
