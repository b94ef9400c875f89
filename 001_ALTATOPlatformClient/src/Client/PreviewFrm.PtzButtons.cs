/*
 * Handles the preview form's menu commands, camera control buttons, video sliders and
 * display-ratio options. PlayListItems holds one entry per preview slot, and slot i belongs to the
 * control named "Pv" + (i + 1). Node is the tree node the menus act on. Stream and close commands
 * walk its child nodes, match their oids against each slot's PreviewSrc, and then stop, restart or
 * clear the matching slots. The camera buttons and sliders act on the current preview, which is
 * selected through returnId and _optionPl. The zoom fields x1..Y2 and iScaleCount are shared with
 * the ratio handlers and are reset when a ratio changes or a recorder's previews close.
 */
using System;
using System.Windows.Forms;
using ALTATO.BLL;
using ALTATO.PlatformClient.UControls;
using ALTATO.Tools;
using ALTATO.Utility;
using PlayStatus = ALTATO.Utility.DataDefine.PlayStatus;
using AltatoKindType = ALTATO.Utility.DataDefine.AltatoKindType;

namespace ALTATO.PlatformClient.Client
{
    public partial class PreviewFrm : Form {

        /// <summary>
        /// Moves the children of Node from the auxiliary stream to the main stream. Each matching
        /// slot that is not showing an alert is stopped and restarted with the final Altato_Preview
        /// argument set to false. The sub-stream handler below is the mirror image and passes true.
        /// When Node is null, nothing changes, including the menu checks.
        /// </summary>
        private void TsmiAllMainSteam_Click(object sender, EventArgs e) {
            if (Node != null) {
                foreach (TreeNode n in Node.Nodes) {
                    TreeStruct ets = (TreeStruct)n.Tag;
                    // Only children whose AuxiliarStream flag is set are switched here. Children
                    // already on the main stream keep playing untouched.
                    if (!ets.AuxiliarStream) continue;
                    // The slot index is zero-based and the control names are one-based, so slot 0
                    // is drawn by "Pv1" and slot 3 by "Pv4".
                    for (int i = 0; i < PlayListItems.Length; i++) {
                        PlayList info = PlayListItems[i];
                        if (info.PreviewSrc == ets.oid) {
                            UcPreviewCtl UC = ReserchUcByOrder("Pv" + (i + 1).ToString());
                            // A slot showing an alert keeps its current stream. The continue skips
                            // only this slot, so other slots for the same oid are still switched.
                            if (UC.Alert.Visible) continue;
                            stopPreview(UC);
                            // A non-empty CycleGroupList restarts the slot with PlayStatus.Alert
                            // instead of PlayStatus.Preview. A slot in a cycle group therefore
                            // comes back in that status rather than as a plain preview.
                            if (UC.CycleGroupList.Count > 0)
                                HandlePreviewPanel.Altato_Preview(PlayListItems, UC.Panel, ets.oid, PlayStatus.Alert, 0, false);
                            else
                                HandlePreviewPanel.Altato_Preview(PlayListItems, UC.Panel, ets.oid, PlayStatus.Preview, 0, false);
                        }
                    }
                }
                // The stream flags on the tree nodes are updated first, and the whole tree is
                // saved afterwards. The file then records the new choice, false here for the main
                // stream.
                HandlePreviewXml.HandleAllNoteStream(false, Node.Nodes);
                //保存为XML文件
                HandlePreviewXml.SaveAuxiliaryStreamInfo(TVList.Nodes, ref strSplit, "AuxiliaryStream");
                // The two menu items are kept mutually exclusive, so exactly one of them shows as
                // checked after a switch.
                TsmiAllMainSteam.Checked = true;
                TsmiAllSubSteam.Checked = false;
            }
        }


        /// <summary>
        /// Moves the children of Node onto the auxiliary stream. It mirrors the main-stream
        /// handler: children already on the auxiliary stream are skipped, and matching slots
        /// restart with the final Altato_Preview argument set to true.
        /// </summary>
        private void TsmiAllSubSteam_Click(object sender, EventArgs e) {
            if (Node != null) {
                foreach (TreeNode n in Node.Nodes) {
                    TreeStruct ets = (TreeStruct)n.Tag;

                    //有辅助流不关闭预览
                    if (ets.AuxiliarStream) continue;
                    for (int i = 0; i < PlayListItems.Length; i++) {
                        PlayList info = PlayListItems[i];
                        if (info.PreviewSrc == ets.oid) {
                            UcPreviewCtl UC = ReserchUcByOrder("Pv" + (i + 1).ToString());
                            // Alert slots are left alone here too. After this loop, the tree flags
                            // are still set to true for every child, including those whose slot
                            // was skipped.
                            if (UC.Alert.Visible) continue;
                            stopPreview(UC);
                            if (UC.CycleGroupList.Count > 0)//若还在轮巡中，则启动辅助流继续预览
                                HandlePreviewPanel.Altato_Preview(PlayListItems, UC.Panel, ets.oid, PlayStatus.Alert, 0, true);
                            else//若已经不在轮巡，则启动辅助流继续预览
                                HandlePreviewPanel.Altato_Preview(PlayListItems, UC.Panel, ets.oid, PlayStatus.Preview, 0, true);
                        }
                    }
                }
                // The tree flags are set to true only after the slots have been restarted. The
                // same save call as in the main-stream handler then writes the tree to the
                // "AuxiliaryStream" file.
                HandlePreviewXml.HandleAllNoteStream(true, Node.Nodes);
                //保存为XML文件
                HandlePreviewXml.SaveAuxiliaryStreamInfo(TVList.Nodes, ref strSplit, "AuxiliaryStream");
                TsmiAllMainSteam.Checked = false;
                TsmiAllSubSteam.Checked = true;
            }
        }
      
        /// <summary>
        /// Closes previews for the selected node, in two ways. For a recorder node (DVR or MDVR),
        /// every active slot whose source lies under the recorder's path is stopped in one batch
        /// and cleared. For a node of kind "-1", each active slot whose source equals a child's oid
        /// exactly is stopped one by one. The two checks are separate ifs, not an else-if.
        /// </summary>
        private void TsmiDVRCloseAllPrev_Click(object sender, EventArgs e) {
            if (Node != null) {
                TreeStruct tss = (TreeStruct)Node.Tag;
                // Node kinds are stored as decimal strings, so both enum values are formatted with
                // "d" before they are compared.
                if (tss.kind == ((int)AltatoKindType.DVR).ToString("d") || tss.kind == AltatoKindType.DEVICE_MDVR.ToString("d")) {
                    uint nums = 0;
                    // Holds up to 64 preview handles. nums counts the filled entries, and that
                    // count is passed along with the array so the stop call reads only those.
                    int[] pLogID = new int[64];
                    string serID = tss.oid;
                    for (int i = 0; i < PlayListItems.Length; i++) {
                        PlayList pInfo = PlayListItems[i];
                        // A slot with Status 0 is free and has nothing to stop, so it is skipped
                        // along with any slot that has no source.
                        if (pInfo.Status == 0) continue;
                        string sConID = pInfo.PreviewSrc;
                        if (null == sConID || sConID == "") continue;
                        // A preview belongs to this recorder when its source starts with the recorder
                        // oid, a path from the root, followed by a backslash. The separator keeps
                        // recorder "\area=1\dvr=1" from matching "\area=1\dvr=12\enc=5", and starting
                        // there keeps it from matching a longer path that ends the same way.
                        if (!sConID.StartsWith(serID + "\\")) continue;
                        {
                            // Previewid holds the numeric handle of an active preview. int.Parse
                            // throws if it is empty or not a number.
                            pLogID[nums++] = int.Parse(pInfo.Previewid);
                        }
                    }
                    // All matching previews are stopped in one call through the login handle. If
                    // no slot matched, the call is still made, with nums equal to 0.
                    Altato_Client_Para.Altato_StopPreviewEx(InitializaClientPara.IntpLogin, pLogID, nums);
                    // This second pass must run after the handles have been collected. It clears
                    // PreviewSrc and Previewid, which the first pass needs to find and stop the
                    // slots.
                    for (int i = 0; i < PlayListItems.Length; i++) {
                        PlayList pInfo = PlayListItems[i];
                        if (pInfo.Status == 0) continue;
                        string sConID = pInfo.PreviewSrc;
                        if (null == sConID || sConID == "") continue;
                        if (!sConID.StartsWith(serID + "\\")) continue;
                        {
                            UcPreviewCtl usc = ReserchUcByOrder("Pv" + (i + 1).ToString());
                            usc.lblChName.Text = "";
                            usc.LabStatus.Visible = false;
                            usc.Alert.Visible = false;
                            usc.Tag = null;
                            usc.isAudio = false;
                            usc.Record.Visible = false;
                            // The tree node of each closed panel is given image index 17. The same
                            // index is used for a plain, non-cycling node in the kind "-1" branch
                            // below.
                            usc.PreviewNode.ImageIndex = 17;
                            usc.PreviewNode.SelectedImageIndex = 17;
                            usc.x1 = 0;
                            usc.x2 = 0;
                            usc.y1 = 0;
                            usc.y2 = 0;
                            usc.iScaleCount = 0;
                            usc.Panel.Refresh();
                            // These assignments return the slot to the free state: no panel id,
                            // preview id or source, and PlayStatus.Null. Later loops then skip the
                            // slot through the Status check.
                            PlayListItems[i].Panelid = "";
                            PlayListItems[i].AlertIndex = 0;
                            PlayListItems[i].Previewid = "";
                            PlayListItems[i].PreviewSrc = "";
                            PlayListItems[i].AlertSrc = "";
                            PlayListItems[i].Status = PlayStatus.Null;
                        }
                    }
                    // The form-level zoom start point is cleared only while a zoom count is
                    // active. The end point x2, y2, X2, Y2 is always zeroed. The ratio handlers
                    // reset zoom the same way.
                    if (iScaleCount != 0) {
                        iScaleCount = 0;
                        x1 = 0;
                        y1 = 0;
                        X1 = 0;
                        Y1 = 0;
                    }
                    x2 = 0;
                    y2 = 0;
                    X2 = 0;
                    Y2 = 0;
                }
                // For kind "-1", each child's oid is matched exactly against the slot source. No
                // prefix is used, so only a slot showing that very child is stopped.
                if (tss.kind == "-1") {
                    foreach (TreeNode node in Node.Nodes) {
                        TreeStruct tins = (TreeStruct)node.Tag;
                        string tinType = tins.oid;
                        for (int i = 0; i < PlayListItems.Length; i++) {
                            PlayList pInfo = PlayListItems[i];
                            if (pInfo.Status == 0) continue;
                            string sConID = pInfo.PreviewSrc;
                            if (null == sConID || sConID == "") continue;
                            if (sConID == tinType) {
                                UcPreviewCtl usc = ReserchUcByOrder("Pv" + (i + 1).ToString());
                                // In a cycling panel, the timer is stopped first so that it cannot
                                // advance the cycle while the list is being cleared.
                                if (usc.CycleGroupList.Count > 0) {
                                    usc.timerPriv.Stop();
                                    // iCurCycIndex selects the cycle item now on screen. Its tree
                                    // node is the one whose icon is reset, not the panel's
                                    // PreviewNode.
                                    TreeNode tNode = ((CyclePrivItem)usc.CycleGroupList[usc.iCurCycIndex]).curNode;
                                    // Icon 34 is turned into 33, and any other icon becomes 17.
                                    // For example, a node showing 34 ends with 33, and a node
                                    // showing 5 ends with 17.
                                    if (tNode.ImageIndex != 34) {
                                        tNode.ImageIndex = 17;
                                        tNode.SelectedImageIndex = 17;
                                    }
                                    else {
                                        tNode.ImageIndex = 33;
                                        tNode.SelectedImageIndex = 33;
                                    }
                                    usc.PreviewNode.ImageIndex = 24;
                                    usc.PreviewNode.SelectedImageIndex = 24;
                                    // Clearing the list ends the cycle. Later stream switches then
                                    // restart this panel with PlayStatus.Preview.
                                    usc.CycleGroupList.Clear();
                                }
                                else {
                                    if (usc.PreviewNode.ImageIndex != 34) {
                                        usc.PreviewNode.ImageIndex = 17;
                                        usc.PreviewNode.SelectedImageIndex = 17;
                                    }
                                    else {
                                        usc.PreviewNode.ImageIndex = 33;
                                        usc.PreviewNode.SelectedImageIndex = 33;
                                    }
                                }
                                // The icons are changed before the preview is stopped. After the
                                // stop, the panel's labels, alert, record marker and audio flag
                                // are reset, but its PlayListItems entry is not cleared here.
                                stopPreview(usc);
                                usc.LabStatus.Visible = false;
                                usc.Alert.Visible = false;
                                usc.Tag = null;
                                usc.isAudio = false;
                                usc.Record.Visible = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only a node of recorder kind (DVR or MDVR) sends a reboot. The command goes to the
        /// node's oid, and selecting any other kind does nothing.
        /// </summary>
        private void TsmiReboot_Click(object sender, EventArgs e) {
            if (Node != null) {
                TreeStruct tss = (TreeStruct)Node.Tag;
                if (tss.kind == ((int)AltatoKindType.DVR).ToString("d") || tss.kind == AltatoKindType.DEVICE_MDVR.ToString("d")) {
                    Altato_Client_Para.Altato_RebootDevice(InitializaClientPara.IntpLogin, tss.oid);
                }
            }
        }


        #region"云台控制函数"

        /// <summary>
        /// Each camera button is a press-and-hold pair. MouseDown sends the direction with
        /// CammerOpen, and the matching MouseUp sends the same direction with CammerClose. The same
        /// guard runs in both handlers, so a move is never sent without its closing command.
        /// </summary>
        private void ImgBtnUp_MouseDown(object sender, MouseEventArgs e) {
            //普通控制云台命令
            if (returnId == -1) return;
            // The target panel comes from _optionPl.Name. The speed is read from m_nspeed when
            // each command is sent, so a speed change during a hold affects only later commands.
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerUP, CammerSwith.CammerOpen, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnUp_MouseUp(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerUP, CammerSwith.CammerClose, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnDown_MouseDown(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerDown, CammerSwith.CammerOpen, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnDown_MouseUp(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerDown, CammerSwith.CammerClose, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnLeft_MouseDown(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerLeft, CammerSwith.CammerOpen, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnLeft_MouseUp(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerLeft, CammerSwith.CammerClose, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnRight_MouseDown(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerRight, CammerSwith.CammerOpen, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnRight_MouseUp(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerRight, CammerSwith.CammerClose, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnUpLeft_MouseDown(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerUpLeft, CammerSwith.CammerOpen, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnUpLeft_MouseUp(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerUpLeft, CammerSwith.CammerClose, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnUpRight_MouseDown(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerUpRight, CammerSwith.CammerOpen, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnUpRight_MouseUp(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerUpRight, CammerSwith.CammerClose, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnDownLeft_MouseDown(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerDownLeft, CammerSwith.CammerOpen, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnDownLeft_MouseUp(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerDownLeft, CammerSwith.CammerClose, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnDownRight_MouseDown(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerDownRight, CammerSwith.CammerOpen, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnDownRight_MouseUp(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerDownRight, CammerSwith.CammerClose, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        /// <summary>
        /// Only the Scroll event updates m_nspeed. ValueChanged below refreshes only the tooltip.
        /// </summary>
        private void SliderSpeed_Scroll(object sender, ScrollEventArgs e) {
            m_nspeed = SliderSpeed.Value;
        }
        #endregion

        #region"画面cminer控制函数"

        /// <summary>
        /// The zoom, focus and iris-style buttons follow the same Open-on-press, Close-on-release
        /// pairing and the same returnId guard as the direction buttons.
        /// </summary>
        private void ImgBtnZoomUp_MouseDown(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerZoomUp, CammerSwith.CammerOpen, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnZoomUp_MouseUp(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerZoomUp, CammerSwith.CammerClose, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnZoomDown_MouseDown(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerZoomDown, CammerSwith.CammerOpen, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnZoomDown_MouseUp(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerZoomDown, CammerSwith.CammerClose, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnFocusUp_MouseDown(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerFocusUp, CammerSwith.CammerOpen, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnFocusUp_MouseUp(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerFocusUp, CammerSwith.CammerClose, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnFocusDown_MouseDown(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerFocusDown, CammerSwith.CammerOpen, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnFocusDown_MouseUp(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerFocusDown, CammerSwith.CammerClose, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnCircleUp_MouseDown(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerCircleUp, CammerSwith.CammerOpen, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnCircleUp_MouseUp(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerCircleUp, CammerSwith.CammerClose, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnCircleDown_MouseDown(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerCircleDown, CammerSwith.CammerOpen, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        private void ImgBtnCircleDown_MouseUp(object sender, MouseEventArgs e) {
            if (returnId == -1) return;
            HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, this._optionPl.Name, Cammer.CammerCircleDown, CammerSwith.CammerClose, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
        }

        
        /// <summary>
        /// Toggles automatic scan for the selected panel's camera. The call is addressed by the
        /// slot's PreviewSrc rather than through HandleAltato_PTZControl, so it checks for an empty
        /// source instead of checking returnId.
        /// </summary>
        private void ImgBtnAuto_Click(object sender, EventArgs e) {
            // The panel name is turned into its slot index, which is then used to index
            // PlayListItems directly.
            int index = HandlePreviewXml.GetPanelSequence(_optionPl.Name);
            string id = PlayListItems[index].PreviewSrc;
            if (null == id || id.Equals(""))
                return;
            // The button's Tag stores the toggle state and must be set before the first click. Any
            // value other than "off" is treated as on, so that click sends CammerClose and stores
            // "off".
            if (ImgBtnAuto.Tag.ToString() == "off") {
                HandlePreviewPanel.Altato_PTZScan(id, Cammer.CammerAuto, CammerSwith.CammerOpen, m_nspeed);
                ImgBtnAuto.Tag = "on";
            }
            else {
                HandlePreviewPanel.Altato_PTZScan(id, Cammer.CammerAuto, CammerSwith.CammerClose, m_nspeed);
                ImgBtnAuto.Tag = "off";
            }

        }
        #endregion

        #region"视频参数函数"
        /// <summary>
        /// Each of the four colour sliders sends all four current values. Moving one slider
        /// therefore also sends the others unchanged, and the last scroll decides the applied set.
        /// </summary>
        private void SliderBright_Scroll(object sender, ScrollEventArgs e) {
            if (returnId != -1) {
                HandlePreviewPanel.Altato_SetPreviewVideoParameter(returnId, Convert.ToUInt32(this.SliderBright.Value), Convert.ToUInt32(this.SliderContrast.Value), Convert.ToUInt32(this.SliderSaturation.Value), Convert.ToUInt32(this.SliderTone.Value));
            }
        }

        private void SliderContrast_Scroll(object sender, ScrollEventArgs e) {
            if (returnId != -1) {
                HandlePreviewPanel.Altato_SetPreviewVideoParameter(returnId, Convert.ToUInt32(this.SliderBright.Value), Convert.ToUInt32(this.SliderContrast.Value), Convert.ToUInt32(this.SliderSaturation.Value), Convert.ToUInt32(this.SliderTone.Value));
            }
        }

        private void SliderSaturation_Scroll(object sender, ScrollEventArgs e) {
            if (returnId != -1) {
                HandlePreviewPanel.Altato_SetPreviewVideoParameter(returnId, Convert.ToUInt32(this.SliderBright.Value), Convert.ToUInt32(this.SliderContrast.Value), Convert.ToUInt32(this.SliderSaturation.Value), Convert.ToUInt32(this.SliderTone.Value));
            }
        }

        private void SliderTone_Scroll(object sender, ScrollEventArgs e) {
            if (returnId != -1) {
                HandlePreviewPanel.Altato_SetPreviewVideoParameter(returnId, Convert.ToUInt32(this.SliderBright.Value), Convert.ToUInt32(this.SliderContrast.Value), Convert.ToUInt32(this.SliderSaturation.Value), Convert.ToUInt32(this.SliderTone.Value));
            }

        }
        #endregion

        /// <summary>
        /// Resets all four sliders to 9 and sends 9 for each setting. The values are sent
        /// explicitly because setting Value in code is not relied on to raise the Scroll handlers.
        /// </summary>
        private void ImgBtnDafault_Click(object sender, EventArgs e) {
            this.SliderBright.Value = 9;
            this.SliderContrast.Value = 9;
            this.SliderSaturation.Value = 9;
            this.SliderTone.Value = 9;
            if (returnId != -1)
                HandlePreviewPanel.Altato_SetPreviewVideoParameter(returnId, 9, 9, 9, 9);
        }

        /// <summary>
        /// Shows the current speed as the slider's tooltip, so the user sees the value that the
        /// next camera command will use.
        /// </summary>
        private void SliderSpeed_ValueChanged(object sender, EventArgs e) {
            this.toolTip.SetToolTip(SliderSpeed, SliderSpeed.Value.ToString());
        }

        //控制界面显示比例
        private void HandlePreviewRatio() {
            // The exact type comparison skips any control derived from UcPreviewCtl, as well as
            // non-preview children such as the border panel.
            foreach (Control c in PlMain.Controls) {
                if (c.GetType() == typeof(UcPreviewCtl)) {
                    UcPreviewCtl preview = (UcPreviewCtl)c;
                    preview.Ratio = PreviewRatio;
                }
            }
        }

        /// <summary>
        /// Switches every panel to fill mode, Ratio 0, and saves 0 as PreviewRatio. The 16:9 and
        /// 4:3 handlers below do the same with 2 and 1, and they differ only in that value and in
        /// which menu item is checked.
        /// </summary>
        private void TsmiFill_Click(object sender, EventArgs e) {
            for (int i = 0; i < PlayListItems.Length; i++) {
                PlayList pInfo = PlayListItems[i];
                if (pInfo.Status == 0) continue;
                UcPreviewCtl uc = ReserchUcByOrder("Pv" + (i + 1).ToString());
                // The region call depends on the panel's zoom count or the form's. These counts
                // are read here, before the code below sets them to zero, so the region call must
                // stay ahead of that reset.
                if (uc.iScaleCount != 0)
                    HandlePreviewPanel.Altato_SetPreviewRegion(int.Parse(pInfo.Previewid), uc.Panel, 0, ref sctRECT, IntPtr.Zero, false);
                else if (iScaleCount != 0)
                    HandlePreviewPanel.Altato_SetPreviewRegion(int.Parse(pInfo.Previewid), uc.Panel, 0, ref sctRECT, IntPtr.Zero, false);
            }
            if (iScaleCount != 0) {
                iScaleCount = 0;
                x1 = 0;
                y1 = 0;
                X1 = 0;
                Y1 = 0;
            }
            x2 = 0;
            y2 = 0;
            X2 = 0;
            Y2 = 0;
            // Every child of PlMain except "plBorderView" is cast directly to UcPreviewCtl. Adding
            // any other kind of control to PlMain would make this cast throw.
            foreach (Control c in PlMain.Controls) {
                if (c.Name != "plBorderView") {
                    UcPreviewCtl preview = (UcPreviewCtl)c;
                    preview.Ratio = 0;
                    // HandleDockAttribute runs after Ratio has been set, so the panel is laid out
                    // with the new ratio. The panel's own zoom state is then cleared.
                    preview.HandleDockAttribute();
                    if (preview.iScaleCount != 0) {
                        preview.x1 = 0;
                        preview.x2 = 0;
                        preview.y1 = 0;
                        preview.y2 = 0;
                        preview.iScaleCount = 0;
                    }
                }
            }
            // The choice is written to config.ini under ConfigFilePath\XML, in section
            // SettingDialog and key PreviewRatio. The panels have already been changed, so the
            // setting is written only after they change.
            string iniPath = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
            IniFiles ini = new IniFiles(iniPath);
            ini.IniWritevalue("SettingDialog", "PreviewRatio", "0");
            this.TsmiFill.Checked = true;
            this.TsmiSixteenNine.Checked = false;
            this.TsmiFourThree.Checked = false;
        }

        /// <summary>
        /// Same steps as fill mode, with Ratio 2 and stored value "2".
        /// </summary>
        private void TsmiSixteenNine_Click(object sender, EventArgs e) {
            for (int i = 0; i < PlayListItems.Length; i++) {
                PlayList pInfo = PlayListItems[i];
                if (pInfo.Status == 0) continue;
                UcPreviewCtl uc = ReserchUcByOrder("Pv" + (i + 1).ToString());
                if (uc.iScaleCount != 0)
                    HandlePreviewPanel.Altato_SetPreviewRegion(int.Parse(pInfo.Previewid), uc.Panel, 0, ref sctRECT, IntPtr.Zero, false);
                else if (iScaleCount != 0)
                    HandlePreviewPanel.Altato_SetPreviewRegion(int.Parse(pInfo.Previewid), uc.Panel, 0, ref sctRECT, IntPtr.Zero, false);
            }
            if (iScaleCount != 0) {
                iScaleCount = 0;
                x1 = 0;
                y1 = 0;
                X1 = 0;
                Y1 = 0;
            }
            x2 = 0;
            y2 = 0;
            X2 = 0;
            Y2 = 0;
            foreach (Control c in PlMain.Controls) {
                if (c.Name != "plBorderView") {
                    UcPreviewCtl preview = (UcPreviewCtl)c;
                    preview.Ratio = 2;
                    preview.HandleDockAttribute();
                    if (preview.iScaleCount != 0) {
                        preview.x1 = 0;
                        preview.x2 = 0;
                        preview.y1 = 0;
                        preview.y2 = 0;
                        preview.iScaleCount = 0;
                    }
                }
            }
            string iniPath = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
            IniFiles ini = new IniFiles(iniPath);
            ini.IniWritevalue("SettingDialog", "PreviewRatio", "2");
            this.TsmiFill.Checked = false;
            this.TsmiSixteenNine.Checked = true;
            this.TsmiFourThree.Checked = false;
        }

        /// <summary>
        /// Same steps as fill mode, with Ratio 1 and stored value "1".
        /// </summary>
        private void TsmiFourThree_Click(object sender, EventArgs e) {
            for (int i = 0; i < PlayListItems.Length; i++) {
                PlayList pInfo = PlayListItems[i];
                if (pInfo.Status == 0) continue;
                UcPreviewCtl uc = ReserchUcByOrder("Pv" + (i + 1).ToString());
                if (uc.iScaleCount != 0)
                    HandlePreviewPanel.Altato_SetPreviewRegion(int.Parse(pInfo.Previewid), uc.Panel, 0, ref sctRECT, IntPtr.Zero, false);
                else if (iScaleCount != 0)
                    HandlePreviewPanel.Altato_SetPreviewRegion(int.Parse(pInfo.Previewid), uc.Panel, 0, ref sctRECT, IntPtr.Zero, false);
            }
            if (iScaleCount != 0) {
                iScaleCount = 0;
                x1 = 0;
                y1 = 0;
                X1 = 0;
                Y1 = 0;
            }
            x2 = 0;
            y2 = 0;
            X2 = 0;
            Y2 = 0;
            foreach (Control c in PlMain.Controls) {
                if (c.Name != "plBorderView") {
                    UcPreviewCtl preview = (UcPreviewCtl)c;
                    preview.Ratio = 1;
                    preview.HandleDockAttribute();
                    if (preview.iScaleCount != 0) {
                        preview.x1 = 0;
                        preview.x2 = 0;
                        preview.y1 = 0;
                        preview.y2 = 0;
                        preview.iScaleCount = 0;
                    }
                }
            }
            string iniPath = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
            IniFiles ini = new IniFiles(iniPath);
            ini.IniWritevalue("SettingDialog", "PreviewRatio", "1");
            this.TsmiFill.Checked = false;
            this.TsmiSixteenNine.Checked = false;
            this.TsmiFourThree.Checked = true;
        }

        /// <summary>
        /// Ends alarms manually, but only when the XML layer reports an alert list. The message
        /// handle returned by HandleManualEndAlarm is passed straight to Altato_ManualEndAlarm.
        /// </summary>
        private void ImgBtnStopAllAlert_Click(object sender, EventArgs e) {
            if (HandlePreviewXml.IsHaveAlertList()) {//存在报警列表
                IntPtr MessageID = HandlePreviewXml.HandleManualEndAlarm("");
                HandlePreviewPanel.Altato_ManualEndAlarm(MessageID);
            }
        }
    }
}
