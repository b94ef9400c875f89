/*
 * Starts, moves and stops live video previews in the form's grid of preview panels in response to
 * tree double-clicks, drops onto a panel and a close command. A drop is hit-tested against the
 * panels in PlMain; when _optionIndex is -1 it places a dragged device node, or a group node that
 * starts a timed cycle over its children, and otherwise it swaps the sources of the selected panel
 * _optionPl and the drop target. Double-clicks on either tree put a device into the first idle
 * panel, first enlarging the layout when the panels in the current layout are all busy. All paths
 * share PlayListItems, indexed by panel sequence, and mark tree nodes through their ImageIndex and
 * Checked state.
 */
using System;
using System.Windows.Forms;
using ALTATO.BLL;
using ALTATO.Tools;
using ALTATO.Utility;
using static ALTATO.BLL.Eng;
using PlayStatus = ALTATO.Utility.DataDefine.PlayStatus;
using AltatoKindType = ALTATO.Utility.DataDefine.AltatoKindType;

using ALTATO.PlatformClient.Client;



namespace ALTATO.PlatformClient.Client
{
    public partial class PreviewFrm : Form
    {
        #region  获取拖放界面的信息

        /// <summary>
        /// 获取拖放界面的信息
        /// </summary>
        /// <param name="x">界面的x坐标</param>
        /// <param name="y">界面的y坐标</param>

        private void HandlePlayPreview(int x, int y)
        {
            // Hit-tests the drop point against each child of PlMain; x and y must be in PlMain's
            // client coordinates, since they are compared with each child's Location directly.
            foreach (Control pl in this.PlMain.Controls)
            {
                // plBorderView and hidden panels are skipped, so only visible preview panels can
                // receive the drop.
                if (pl.Name != "plBorderView" && pl.Visible == true)
                {
                    // Bounds are inclusive on both ends, so a point on the edge shared by two
                    // neighbouring panels lands in whichever comes first in Controls order, and
                    // the break or return below stops the search there.
                    if (x >= pl.Location.X && x <= pl.Location.X + pl.Width && y >= pl.Location.Y && y <= pl.Location.Y + pl.Height)
                    {
                        // Every visible child other than plBorderView is cast to UcPreviewCtl; a
                        // control of another type placed in PlMain would make this cast throw.
                        ALTATO.PlatformClient.UControls.UcPreviewCtl ucPreview = (ALTATO.PlatformClient.UControls.UcPreviewCtl)pl;

                        //当鼠标停留在报警界面时
                        if (ucPreview.Alert.Visible == true)
                            return;

                        //拖拽预览
                        if (_optionIndex == -1)
                        {
                            // Receives the 0-based slot of an existing preview from CheckIsPlay,
                            // and is later reused for this panel's own sequence number.
                            int index = 0;
                            // DragNote is the tree node being dragged; its Tag holds the
                            // TreeStruct with the node's kind, oid, name and stream flag.
                            TreeStruct ts = (TreeStruct)this.DragNote.Tag;

                            // Device branch: a single video source is dropped onto the panel under
                            // the pointer.
                            if (ts.kind == AltatoKindType.DEV.ToString("d"))
                            {
                                //判断所选的视频源是否已经预览了
                                if (HandlePreviewXml.CheckIsPlay(PlayListItems, ts.oid, ref index) == true)
                                {
                                    // The shown slot number is index + 1, so a source already
                                    // playing in slot 0 is reported as window 1.
                                    MessageBox.Show(this, Ini.IniReadvalue("PreviewFrm", "Show10") + (index + 1).ToString() + Ini.IniReadvalue("PreviewFrm", "Show11"), Ini.IniReadvalue("PreviewFrm", "Show12"));
                                    // Refusing here keeps one source from playing in two panels at
                                    // the same time.
                                    return;
                                }
                                // The parent check applies only while the group tree is shown,
                                // because only group nodes carry the cycle mark tested below.
                                if (this.TVGroup.Visible == true)
                                {

                                    // In the group tree a device node is a child of a group node,
                                    // so Parent is taken as non-null here.
                                    TreeNode parentNote = this.DragNote.Parent;
                                    // Image index 26 is what the cycle branch below sets on a
                                    // group whose cycle is running, so members of a running cycle
                                    // cannot be dropped on their own.
                                    if (parentNote.ImageIndex == 26)
                                    {
                                        // The message is assembled from INI text around the device
                                        // node's text and the group node's text.
                                        MessageBox.Show(Ini.IniReadvalue("PreviewFrm", "Show18") + this.DragNote.Text + "] " + Ini.IniReadvalue("PreviewFrm", "Show19") + parentNote.Text + Ini.IniReadvalue("PreviewFrm", "Show20"));
                                        // Nothing has been changed yet, so returning leaves the
                                        // panel and both trees as they were.
                                        return;
                                    }
                                }

                                // Maps the panel's control name to its position in PlayListItems;
                                // both the play status and the new preview are tracked in that
                                // slot.
                                index = HandlePreviewXml.GetPanelSequence(ucPreview.Name);


                                // PlayList is read here only for its Status; the preview call
                                // below is what writes the slot.
                                PlayList _playList = PlayListItems[index];

                                // A busy panel must be stopped before a new source is started in
                                // it.
                                if (_playList.Status != PlayStatus.NoPlay)
                                {
                                    // A panel running a timed cycle ignores device drops entirely;
                                    // the cycle has to be closed first.
                                    if (_playList.Status == PlayStatus.TimerMon)
                                    {
                                        //PS：对于定时截图的情形，本次操作是无效操作
                                        return;
                                    }
                                    //预览
                                    stopPreview(ucPreview);
                                    // The node that was shown in this panel is reset to image 17,
                                    // since it is no longer previewed.
                                    ucPreview.PreviewNode.ImageIndex = 17;
                                    // SelectedImageIndex is kept equal to ImageIndex throughout
                                    // this file so the icon does not change when a node is
                                    // selected.
                                    ucPreview.PreviewNode.SelectedImageIndex = 17;
                                }

                                //是否启用自动切换码流功能
                                if (InitializaClientPara.IsAutoStream == true)
                                {
                                    // With automatic stream switching in mode "1" the preview call
                                    // gets an extra trailing true; in any other mode it takes only
                                    // six arguments.
                                    if (InitializaClientPara.AutoStreamMode == "1")
                                    {
                                        // A one-panel layout passes false as the stream flag and
                                        // any larger layout passes true; for example _mapCount 4
                                        // passes true.
                                        if (_mapCount == 1)
                                        {
                                            // Starts the preview of ts.oid in this panel with
                                            // status Play and records it in PlayListItems.
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ts.oid, PlayStatus.Play, 0, false, true);
                                        }
                                        else
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ts.oid, PlayStatus.Play, 0, true, true);
                                    }
                                    else
                                    {
                                        // Same split by layout size as mode "1", without the
                                        // trailing argument.
                                        if (_mapCount == 1)
                                        {
                                            // One-panel layout: stream flag false.
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ts.oid, PlayStatus.Play, 0, false);
                                        }
                                        else
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ts.oid, PlayStatus.Play, 0, true);
                                    }
                                }
                                else
                                    HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ts.oid, PlayStatus.Play, 0, ts.AuxiliarStream);

                                // The caption is looked up from the channel oid rather than taken
                                // from the tree node's text.
                                ucPreview.lblChName.Text = InitializaClientData.GetDevNameByChOid(ts.oid);
                                // Storing the TreeStruct in Tag marks the panel as holding a
                                // source; the swap logic and TsmiClose read and clear it.
                                ucPreview.Tag = this.DragNote.Tag;
                                // PreviewNode links the panel back to its tree node so the node's
                                // icon can be reset when this panel is stopped, swapped or reused.
                                ucPreview.PreviewNode = this.DragNote;
                                // Image 25 is what this file sets on a device node once it is
                                // previewed.
                                this.DragNote.ImageIndex = 25;
                                this.DragNote.SelectedImageIndex = 25;
                            }

                            //轮巡拖拽功能
                            if (int.Parse(ts.kind) == -1 && this.DragNote.ImageIndex != 26)
                            {
                                // When iRotatePrevMode is 1 the group drop is refused with a
                                // message and nothing else changes.
                                if (InitializaClientPara.iRotatePrevMode == 1)
                                {
                                    // The message text comes from the INI key Show25.
                                    MessageBox.Show(Ini.IniReadvalue("PreviewFrm", "Show25"));
                                    // Returning here leaves any cycle already running in the panel
                                    // untouched.
                                    return;
                                }

                                // A cycle needs at least two children; a group with zero or one
                                // child node is ignored without a message.
                                if (this.DragNote.Nodes.Count <= 1)
                                {
                                    // Silent return: no state has been touched at this point.
                                    return;
                                }
                                else
                                {
                                    #region
                                    //遍历下一级节点，如果是轮巡中也预览过的小孩节点，那么弹出提示对话框
                                    foreach (TreeNode tn in this.DragNote.Nodes)
                                    {
                                        // Each child node's Tag is expected to be a TreeStruct
                                        // whose oid names a video source.
                                        TreeStruct tsChild = (TreeStruct)tn.Tag;
                                        // Scans every slot of PlayListItems, not only those in the
                                        // current layout.
                                        for (int x1 = 0; x1 < PlayListItems.Length; x1++)
                                        {
                                            // pl2 is the slot's PlayList entry, not a panel.
                                            PlayList pl2 = PlayListItems[x1];
                                            // A child that already plays in a panel blocks the
                                            // whole cycle, but slots in TimerMon status are
                                            // excluded, so a source shown by another cycle does
                                            // not block.
                                            if (pl2.PreviewSrc == tsChild.oid && pl2.Status != PlayStatus.TimerMon)
                                            {
                                                // The message names the child and its 1-based slot:
                                                // a match at x1 = 2 reports window 3.
                                                MessageBox.Show(Ini.IniReadvalue("PreviewFrm", "Show21") + tsChild.name + Ini.IniReadvalue("PreviewFrm", "Show22") + (x1 + 1).ToString() + Ini.IniReadvalue("PreviewFrm", "Show23"));
                                                // The check runs before any existing cycle is torn
                                                // down, so a refused drop keeps the old cycle
                                                // running.
                                                return;
                                            }
                                        }
                                    }
                                    #endregion

                                    // A non-empty CycleGroupList means a cycle has already run in
                                    // this panel and its node marks must be undone before it is
                                    // replaced.
                                    if (ucPreview.CycleGroupList.Count >= 1)//加个判断，表示轮巡有运行过
                                    {
                                        //把以前节点的响应信息"取消掉"
                                        ucPreview.PreviewNode.ImageIndex = 24;
                                        // The old group node goes to image 24, the same value
                                        // TsmiClose sets when a cycle is closed.
                                        ucPreview.PreviewNode.SelectedImageIndex = 24;
                                        // The child currently on screen is the item at
                                        // iCurCycIndex; its node is restored below.
                                        TreeNode tnBefore = ((CyclePrivItem)ucPreview.CycleGroupList[ucPreview.iCurCycIndex]).curNode;
                                        // The code pairs images 33 and 34: a node at 34 goes back
                                        // to 33, any other node goes back to 17.
                                        if (tnBefore.ImageIndex != 34)
                                        {
                                            // Reset of a normal device node.
                                            tnBefore.ImageIndex = 17;
                                            // SelectedImageIndex follows ImageIndex.
                                            tnBefore.SelectedImageIndex = 17;
                                        }
                                        else
                                        {
                                            // Restores a node that was at 34 back to 33.
                                            tnBefore.ImageIndex = 33;
                                            // SelectedImageIndex follows ImageIndex.
                                            tnBefore.SelectedImageIndex = 33;
                                        }
                                        //在方法最后，应该重新给该控件赋值
                                        ucPreview.CycleGroupList.Clear();
                                    }

                                    //添加在列表里的信息,因为前者没有lazy load的方法
                                    foreach (TreeNode tn in this.DragNote.Nodes)
                                    {
                                        // One CyclePrivItem is built per child, in tree order,
                                        // which is the order the cycle steps through.
                                        TreeStruct tsChild = (TreeStruct)tn.Tag;
                                        // A child's dwell time is read from its display name, not
                                        // from a separate field.
                                        string strCycleTime = tsChild.name;
                                        // int.Parse on what CatchNum returns for the name; if that
                                        // is not a plain integer this throws before the timer
                                        // starts. If CatchNum yields "15", the item gets 15
                                        // seconds.
                                        int iSeconds = int.Parse(CatchNum(strCycleTime));
                                        // The item carries everything needed to show this source
                                        // later without going back to the tree: oid, seconds,
                                        // stream flag, TreeStruct and node.
                                        CyclePrivItem cpi = new CyclePrivItem();
                                        // Oid is the source handed to the preview call when this
                                        // item comes up.
                                        cpi.Oid = tsChild.oid;
                                        // Dwell time in seconds; it becomes the timer interval in
                                        // milliseconds.
                                        cpi.CycTime = iSeconds;
                                        // The child's own stream flag, used when automatic stream
                                        // switching is off.
                                        cpi.isSubStream = tsChild.AuxiliarStream;
                                        // Kept so the panel's Tag can be set to the item on
                                        // screen.
                                        cpi.tsTag = tsChild;
                                        // Kept so the node's icon can be updated and later
                                        // restored.
                                        cpi.curNode = tn;

                                        // Appended in tree order, so index 0 is the first child.
                                        ucPreview.CycleGroupList.Add(cpi);
                                    }

                                    // Only the first item's time sets the first interval: a
                                    // CycTime of 15 gives 15 * 1000 = 15000 ms.
                                    ucPreview.timerPriv.Interval = ((CyclePrivItem)(ucPreview.CycleGroupList[0])).CycTime * 1000;
                                    // The timer starts before the first source is shown below; its
                                    // first tick comes one interval after this call.
                                    ucPreview.timerPriv.Start();
                                    // Item 0 is the one shown below, so the current index starts
                                    // at 0.
                                    ucPreview.iCurCycIndex = 0;

                                    // The panel gets the shared PlayListItems array itself, so the
                                    // panel and this form read the same slots.
                                    ucPreview.PlayListItems = PlayListItems;

                                    //获取预览的相关信息
                                    index = HandlePreviewXml.GetPanelSequence(ucPreview.Name);
                                    // The panel's slot is read again to decide whether its
                                    // previous preview must be stopped.
                                    PlayList _playList = PlayListItems[index];
                                    // NoPlay means the panel is free and needs no stop.
                                    if (_playList.Status != PlayStatus.NoPlay)
                                    {
                                        // For a plain Play preview the panel's node icon is reset;
                                        // the TimerMon case was already undone through
                                        // CycleGroupList above.
                                        if (_playList.Status == PlayStatus.Play)
                                        {
                                            // Same 34-to-33 and otherwise-17 reset as for a cycle
                                            // child.
                                            if (ucPreview.PreviewNode.ImageIndex != 34)
                                            {
                                                // Reset to 17.
                                                ucPreview.PreviewNode.ImageIndex = 17;
                                                // SelectedImageIndex follows ImageIndex.
                                                ucPreview.PreviewNode.SelectedImageIndex = 17;
                                            }
                                            else
                                            {
                                                // Reset from 34 to 33.
                                                ucPreview.PreviewNode.ImageIndex = 33;
                                                // SelectedImageIndex follows ImageIndex.
                                                ucPreview.PreviewNode.SelectedImageIndex = 33;
                                            }
                                        }
                                        //预览
                                        stopPreview(ucPreview);
                                    }


                                    //是否启用自动切换码流功能
                                    if (InitializaClientPara.IsAutoStream == true)
                                    {
                                        // Same stream-flag rules as for a device drop, but the
                                        // first cycle item is started with status TimerMon so the
                                        // slot is known to be cycling.
                                        if (InitializaClientPara.AutoStreamMode == "1")
                                        {
                                            // One-panel layout: stream flag false.
                                            if (_mapCount == 1)
                                            {
                                                // Starts item 0 with status TimerMon and the mode
                                                // "1" trailing argument.
                                                HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ((CyclePrivItem)(ucPreview.CycleGroupList[0])).Oid, PlayStatus.TimerMon, 0, false, true);
                                            }
                                            else
                                                HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ((CyclePrivItem)(ucPreview.CycleGroupList[0])).Oid, PlayStatus.TimerMon, 0, true, true);
                                        }
                                        else
                                        {
                                            // Layout-size split without the trailing argument.
                                            if (_mapCount == 1)
                                            {
                                                // One-panel layout: stream flag false.
                                                HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ((CyclePrivItem)(ucPreview.CycleGroupList[0])).Oid, PlayStatus.TimerMon, 0, false);
                                            }
                                            else
                                                HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ((CyclePrivItem)(ucPreview.CycleGroupList[0])).Oid, PlayStatus.TimerMon, 0, true);
                                        }
                                    }
                                    else
                                        HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ((CyclePrivItem)(ucPreview.CycleGroupList[0])).Oid, PlayStatus.TimerMon, 0, ((CyclePrivItem)(ucPreview.CycleGroupList[0])).isSubStream);

                                    // The caption shows the first cycle item's device, not the
                                    // group.
                                    ucPreview.lblChName.Text = InitializaClientData.GetDevNameByChOid(((CyclePrivItem)(ucPreview.CycleGroupList[0])).Oid);

                                    // tmpNode is the tree node of the first cycle item.
                                    TreeNode tmpNode = ((CyclePrivItem)(ucPreview.CycleGroupList[0])).curNode;
                                    // If the node already shows one of images 25, 30, 31 or 32 its
                                    // icon is kept and it is only checked; TsmiClose clears
                                    // Checked first when such a node is stopped.
                                    if (tmpNode.ImageIndex == 25 || tmpNode.ImageIndex == 30 || tmpNode.ImageIndex == 31 || tmpNode.ImageIndex == 32)
                                        tmpNode.Checked = true;
                                    else
                                    {
                                        // Otherwise the node is marked on screen, 33 becoming 34
                                        // and anything else becoming 25.
                                        if (tmpNode.ImageIndex != 33)
                                        {
                                            // Mark as previewed.
                                            tmpNode.ImageIndex = 25;
                                            // SelectedImageIndex follows ImageIndex.
                                            tmpNode.SelectedImageIndex = 25;
                                        }
                                        else
                                        {
                                            // The 33 node becomes 34.
                                            tmpNode.ImageIndex = 34;
                                            // SelectedImageIndex follows ImageIndex.
                                            tmpNode.SelectedImageIndex = 34;
                                        }
                                    }

                                    // Tag holds the TreeStruct of the item on screen, so a
                                    // non-null Tag here does not mean a single device drop.
                                    ucPreview.Tag = ((CyclePrivItem)(ucPreview.CycleGroupList[0])).tsTag;
                                    // Image 26 marks the group as cycling; later drops of this
                                    // group and of its members test for it.
                                    this.DragNote.ImageIndex = 26;
                                    // SelectedImageIndex follows ImageIndex.
                                    this.DragNote.SelectedImageIndex = 26;
                                    // PreviewNode points at the group node, so TsmiClose resets
                                    // the group rather than one child.
                                    ucPreview.PreviewNode = this.DragNote;
                                }


                            }
                            // After a drag, a saved selection index in _optionIndexBack is put
                            // back into _optionIndex.
                            if (_optionIndexBack != -1)
                                this._optionIndex = this._optionIndexBack;
                            // Only one panel can be hit, so the search ends after the first match.
                            break;
                        }
                        //相互切换模式
                        else
                        {
                            //如果操作界面或被切换的界面处于报警状态，禁止用户操作！
                            if (ucPreview.Alert.Visible == true || this._optionPl.Alert.Visible == true)
                                return;

                            //如果当前操作界面或被切换界面处于轮巡过程中，禁止用户操作
                            if (ucPreview.CycleGroupList.Count > 0 || this._optionPl.CycleGroupList.Count > 0)
                                return;

                            //是自己的操作界面时无效,如果是两个界面交换，那么要注意，在交换的时候应该认为，操作界面一直是没有使用的
                            if (ucPreview == this._optionPl)
                                return;

                            // b1 stays true when the drop target holds no source and b2 when the
                            // selected panel holds none; both are read as "is empty".
                            bool b1 = true;
                            // Same meaning for _optionPl.
                            bool b2 = true;
                            // A non-null Tag marks a panel holding a source, so it must be stopped
                            // before the swap.
                            if (ucPreview.Tag != null)
                            {
                                // The drop target has a source to move over.
                                b1 = false;
                                //预览
                                stopPreview(ucPreview);
                                // The status label is hidden so it does not stay on the panel
                                // after its source leaves.
                                if (ucPreview.LabStatus.Visible == true)
                                {
                                    // Hide it.
                                    ucPreview.LabStatus.Visible = false;
                                }
                                // The record indicator is cleared for the same reason.
                                if (ucPreview.Record.Visible == true)
                                    ucPreview.Record.Visible = false;
                            }

                            // The selected panel is stopped as well, so both previews are down
                            // before either is restarted.
                            if (_optionPl.Tag != null)
                            {
                                // The selected panel has a source to move over.
                                b2 = false;
                                //预览
                                stopPreview(_optionPl);
                                // Same label cleanup as above.
                                if (_optionPl.LabStatus.Visible == true)
                                {
                                    // Hide it.
                                    _optionPl.LabStatus.Visible = false;
                                }
                                // Record indicator cleared.
                                if (_optionPl.Record.Visible == true)
                                    _optionPl.Record.Visible = false;
                            }

                            // tsOption ends up holding the drop target's source, which moves into
                            // _optionPl.
                            TreeStruct tsOption = new TreeStruct();
                            // tsPreview ends up holding _optionPl's source, which moves into the
                            // drop target.
                            TreeStruct tsPreview = new TreeStruct();
                            // The drop target had a source: restart it in the selected panel.
                            if (b1 != true)
                            {

                                // Taken from the drop target before its Tag is overwritten below.
                                tsOption = (TreeStruct)ucPreview.Tag;

                                //是否启用自动切换码流功能
                                if (InitializaClientPara.IsAutoStream == true)
                                {
                                    // Stream flag chosen by layout size and mode as in the device
                                    // drop.
                                    if (InitializaClientPara.AutoStreamMode == "1")
                                    {
                                        // One-panel layout: stream flag false.
                                        if (_mapCount == 1)
                                        {
                                            // Starts the drop target's former source in
                                            // _optionPl's panel.
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, _optionPl.Panel, tsOption.oid, PlayStatus.Play, 0, false, true);
                                        }
                                        else
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, _optionPl.Panel, tsOption.oid, PlayStatus.Play, 0, true, true);
                                    }
                                    else
                                    {
                                        // Layout-size split without the trailing argument.
                                        if (_mapCount == 1)
                                        {
                                            // One-panel layout: stream flag false.
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, _optionPl.Panel, tsOption.oid, PlayStatus.Play, 0, false);
                                        }
                                        else
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, _optionPl.Panel, tsOption.oid, PlayStatus.Play, 0, true);
                                    }
                                }
                                else
                                    HandlePreviewPanel.Altato_Preview(PlayListItems, _optionPl.Panel, tsOption.oid, PlayStatus.Play, 0, tsOption.AuxiliarStream);

                                // The caption follows the source into _optionPl.
                                _optionPl.lblChName.Text = InitializaClientData.GetDevNameByChOid(tsOption.oid);
                            }

                            // The selected panel had a source: restart it in the drop target.
                            if (b2 != true)
                            {
                                // Taken from _optionPl before its Tag is overwritten below.
                                tsPreview = (TreeStruct)_optionPl.Tag;

                                //是否启用自动切换码流功能
                                if (InitializaClientPara.IsAutoStream == true)
                                {
                                    // Stream flag chosen as above.
                                    if (InitializaClientPara.AutoStreamMode == "1")
                                    {
                                        // One-panel layout: stream flag false.
                                        if (_mapCount == 1)
                                        {
                                            // Starts _optionPl's former source in the drop
                                            // target's panel.
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, tsPreview.oid, PlayStatus.Play, 0, false, true);
                                        }
                                        else
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, tsPreview.oid, PlayStatus.Play, 0, true, true);
                                    }
                                    else
                                    {
                                        // Layout-size split without the trailing argument.
                                        if (_mapCount == 1)
                                        {
                                            // One-panel layout: stream flag false.
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, tsPreview.oid, PlayStatus.Play, 0, false);
                                        }
                                        else
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, tsPreview.oid, PlayStatus.Play, 0, true);
                                    }
                                }
                                else
                                    HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, tsPreview.oid, PlayStatus.Play, 0, tsPreview.AuxiliarStream);

                                // The caption follows the source into the drop target.
                                ucPreview.lblChName.Text = InitializaClientData.GetDevNameByChOid(tsPreview.oid);
                            }

                            // Tags are exchanged only after both restarts; an empty side passes
                            // null, so moving a source into an empty panel leaves the other panel
                            // empty.
                            if (b1 != true)
                            {
                                // The selected panel now holds the drop target's former source.
                                _optionPl.Tag = tsOption;
                            }
                            else
                                _optionPl.Tag = null;
                            // Same exchange for the drop target.
                            if (b2 != true)
                            {
                                // The drop target now holds the selected panel's former source.
                                ucPreview.Tag = tsPreview;
                            }
                            else
                                ucPreview.Tag = null;

                            //将操作界面与被移动的界面交换操作图标和ImageIndex
                            TreeNode tn = this._optionPl.PreviewNode;
                            // Tree-node links follow their sources, so closing either panel later
                            // resets the right node.
                            this._optionPl.PreviewNode = ucPreview.PreviewNode;
                            // Completes the node exchange.
                            ucPreview.PreviewNode = tn;


                            // The audio flag also follows the source.
                            bool b = this._optionPl.isAudio;
                            // The selected panel takes the drop target's flag.
                            this._optionPl.isAudio = ucPreview.isAudio;
                            // The drop target takes the saved flag.
                            ucPreview.isAudio = b;



                            //将当前操作界面恢复正常状态
                            this._optionIndex = -1;
                            // The drop target becomes the operated panel: it is passed to
                            // GetReturnIdByUcName before returnId is read below, and gets the
                            // border and focus.
                            GetReturnIdByUcName(ucPreview);
                            // plBorderView is drawn around the newly selected panel.
                            ChangeUcBorder(this.plBorderView, ucPreview);
                            // Focus moves to the drop target's video area.
                            ucPreview.Panel.Focus();
                            // From here on _optionPl refers to the drop target.
                            this._optionPl = ucPreview;

                            //判断当前界面音频状态
                            if (returnId >= 0)
                            {
                                // Audio is switched to match the panel's flag, and the menu check
                                // mark follows it.
                                if (ucPreview.isAudio == true)
                                {
                                    // Opens audio for the preview identified by returnId.
                                    HandlePreviewPanel.Altato_OpenAudioPreview(returnId);
                                    // Menu shows audio on.
                                    this.TsmiAudioPreview.Checked = true;
                                }
                                else
                                {
                                    // Closes audio for that preview.
                                    HandlePreviewPanel.Altato_CloseAudioPreview(returnId);
                                    // Menu shows audio off.
                                    this.TsmiAudioPreview.Checked = false;
                                }
                            }
                            // The swap is complete, so the panel search stops.
                            break;
                        }
                    }
                }
            }
        }
        #endregion

        #region  处理TVL树控件

        /// <summary>
        /// 处理TVL树控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TVList_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Double-click on the device list tree: puts the clicked device into the first idle
            // panel.
            TreeNode tn = e.Node;

            // A double-click away from any node has nothing to act on.
            if (tn == null)
                return;

            //焦点为双击所选节点
            TVList.SelectedNode = tn;

            // this.Node is the node the preview code below reads its Tag from and marks.
            this.Node = tn;

            // Only the left button starts a preview; other buttons only record the node.
            if (e.Button == MouseButtons.Left)
            {
                // The node's Tag is taken to be a TreeStruct.
                TreeStruct ts = (TreeStruct)tn.Tag;

                //设备节点
                if (ts.kind == AltatoKindType.DEV.ToString("d"))
                {
                    //判断所选的视频源是否已经预览了
                    int index = 0;
                    // A source already playing in any slot is refused, with its 1-based slot
                    // number in the message.
                    if (HandlePreviewXml.CheckIsPlay(PlayListItems, ts.oid, ref index) == true)
                    {
                        // Same message as for a dropped device.
                        MessageBox.Show(this, Ini.IniReadvalue("PreviewFrm", "Show10") + (index + 1).ToString() + Ini.IniReadvalue("PreviewFrm", "Show11"), Ini.IniReadvalue("PreviewFrm", "Show12"));
                        // Nothing has been changed yet.
                        return;
                    }

                    //判断是否有空闲视频窗口
                    if (HandlePreviewXml.IsHaveNoPlayPanel(PlayListItems, ref index) == false)
                    {
                        // No slot has status NoPlay, so there is nowhere to start the preview.
                        MessageBox.Show(this, Ini.IniReadvalue("PreviewFrm", "Show13"), Ini.IniReadvalue("PreviewFrm", "Show12"));
                        // Nothing has been changed yet.
                        return;
                    }

                    //获得已配置了视频源窗口的个数，在分屏增加时为了不影响播放的实时视频与分屏配置文件中的顺序关系，特采用了这个方法
                    int iHavePlayPanelCount = HandlePreviewXml.GetHavePlayPanelCount(PlayListItems);

                    // Set when the layout grows from a single panel; the panel already showing a
                    // source is then restarted below with the multi-panel stream settings.
                    bool bSinglePanel = false;
                    //保证已经预览了的数目小于要求切换到的分屏数目，便于客户端自动轮巡
                    if (iHavePlayPanelCount >= _mapCount)
                    {
                        //考虑到单分屏时 7-切换到其他分屏时保留原来的预览，8-切换到分屏时停止原来的预览，暂时采用方案1
                        if (_mapCount == 1) //保证下面预览的PlayListItems[0]不变化。因为它可能要轮巡
                            bSinglePanel = true;

                        // Taken only when the busy panel count has reached the layout size: with
                        // _mapCount 1 and one panel playing, the layout becomes whatever
                        // HandlePreviewXml.GetCount returns for 1, and the saved panel count and
                        // control sizes follow.
                        _mapCount = HandlePreviewXml.GetCount(iHavePlayPanelCount);
                        //5月9日新加，因为方案1自适应了以前的播放，所以这里要重新计算
                        InitializaClientPara.iPanelCount = _mapCount;
                        // Recomputes panel sizes for the new _mapCount before panels are searched
                        // by name.
                        CalculateUcSize();
                    }

                    // Scans panels Pv1 to Pv{_mapCount} in order and fills the first free one.
                    for (int x = 1; x <= _mapCount; x++)
                    {
                        // Panels are found by name, so panel x matches slot x - 1 of
                        // PlayListItems.
                        ALTATO.PlatformClient.UControls.UcPreviewCtl ucPreview = ReserchUcByOrder("Pv" + x.ToString());
                        // Slot for panel x; Pv1 maps to slot 0.
                        PlayList _playList = PlayListItems[x - 1];
                        // Busy panels are skipped.
                        if (_playList.Status == PlayStatus.NoPlay)
                        {
                            {
                                //预览
                                //是否启用自动切换码流功能
                                if (InitializaClientPara.IsAutoStream == true)
                                {
                                    // Stream flag rules as in the drop path, with one more
                                    // condition for the single-panel case.
                                    if (InitializaClientPara.AutoStreamMode == "1")
                                    {
                                        // False is passed only for the first panel of a one-panel
                                        // layout while _optionIndex is below 1; any other case
                                        // passes true.
                                        if (_mapCount == 1 && x == 1 && _optionIndex < 1)//当分屏为1时，不可切换
                                        {
                                            // Single-panel case: flag false, trailing true.
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ts.oid, PlayStatus.Play, 0, false, true);
                                        }
                                        else
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ts.oid, PlayStatus.Play, 0, true, true);
                                    }
                                    else
                                    {
                                        // Same single-panel test without the trailing argument.
                                        if (_mapCount == 1 && x == 1 && _optionIndex < 1)//当分屏为1时，不可切换
                                        {
                                            // Single-panel case: flag false.
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ts.oid, PlayStatus.Play, 0, false);
                                        }
                                        else
                                        {
                                            // Otherwise flag true.
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ts.oid, PlayStatus.Play, 0, true);
                                        }
                                    }
                                }
                                else
                                    HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ts.oid, PlayStatus.Play, 0, ts.AuxiliarStream);

                                // Caption from the channel oid.
                                ucPreview.lblChName.Text = InitializaClientData.GetDevNameByChOid(ts.oid);
                                // The panel now holds this node's TreeStruct.
                                ucPreview.Tag = this.Node.Tag;
                                // Links the panel to the node for later icon resets.
                                ucPreview.PreviewNode = this.Node;
                                // The node gets the previewed mark 25.
                                this.Node.ImageIndex = 25;
                                // SelectedImageIndex follows ImageIndex.
                                this.Node.SelectedImageIndex = 25;
                                // Ends the scan after the first free panel: with _mapCount 4 and
                                // Pv1 and Pv2 busy, Pv3 gets the source, x becomes 4, the loop
                                // step makes it 5 and the loop exits.
                                x = _mapCount;
                            }
                        }
                    }

                    // Runs only when the layout was just grown from a single panel.
                    if (bSinglePanel == true)
                    {
                        //是否启用自动切换码流功能
                        if (InitializaClientPara.IsAutoStream == true)
                        {
                            // The first slot may still hold the preview that was running alone.
                            PlayStatus firstStatus = PlayListItems[0].Status;
                            // Source of that preview, used to look up its device type and to
                            // restart it.
                            string _strPrevSrc = PlayListItems[0].PreviewSrc;
                            // Pv1 is the panel for slot 0.
                            ALTATO.PlatformClient.UControls.UcPreviewCtl ucPreview = Pv1;

                            // A panel that is idle or showing an alert is left alone.
                            if (firstStatus != PlayStatus.NoPlay
                                && ucPreview.Alert.Visible == false)
                            {
                                // Mode "1" switches the running preview's stream in place; other
                                // modes stop and restart it.
                                if (InitializaClientPara.AutoStreamMode == "1")
                                {
                                    // Devices whose type lookup returns 8004 are not switched.
                                    if (InitializaClientData.GetDevTypeByChOid(_strPrevSrc) != 8004)
                                    {
                                        // Previewid is parsed as an integer; a return value of 0
                                        // is treated as success.
                                        if (Altato_Client_Para.Altato_SelectPreview(InitializaClientPara.IntpLogin, int.Parse(PlayListItems[0].Previewid), InitializaClientData.GetDevTypeByChOid(_strPrevSrc), StreamLinkMode.MainStream) == 0)
                                        {
                                            // On success the switch is recorded in these fields;
                                            // on failure they are left unchanged.
                                            isSwitchStreamSupple = true;
                                            // The stream the preview was switched to.
                                            enumStreamModeSupple = StreamLinkMode.MainStream;

                                        }
                                    }
                                }
                                else
                                {
                                    // The old preview must be stopped before the same source is
                                    // started again in Pv1.
                                    stopPreview(ucPreview);
                                    // Restarted with flag true, the value the multi-panel branches
                                    // use.
                                    HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, _strPrevSrc, PlayStatus.Play, 0, true);
                                }
                            }
                        }
                    }
                }
            }
            else
                this.Node = tn;
        }
        #endregion

        #region  处理TVG树

        /// <summary>
        /// 处理TVG树
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvGroup_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Double-click on the group tree: like the device list, but with the cycle checks of
            // the drop path.
            TreeNode tn = e.Node;
            // A double-click away from any node has nothing to act on.
            if (tn == null)
                return;

            // Nodes at image 33 are ignored before they are even selected.
            if (tn.ImageIndex == 33)
                return;

            // Selects the node so focus follows the double-click.
            TVGroup.SelectedNode = tn;
            // this.Node is the node the code below marks and reads its Tag from.
            this.Node = tn;

            // Only the left button starts a preview.
            if (e.Button == MouseButtons.Left)
            {
                // The node's Tag is taken to be a TreeStruct.
                TreeStruct ts = (TreeStruct)tn.Tag;

                //视频源节点
                if (ts.kind == AltatoKindType.DEV.ToString("d"))
                {
                    //判断所选的视频源是否已经预览了
                    int index = 0;
                    // A source already playing in any slot is refused.
                    if (HandlePreviewXml.CheckIsPlay(PlayListItems, ts.oid, ref index) == true)
                    {
                        // Same message as the device list.
                        MessageBox.Show(this, Ini.IniReadvalue("PreviewFrm", "Show10") + (index + 1).ToString() + Ini.IniReadvalue("PreviewFrm", "Show11"), Ini.IniReadvalue("PreviewFrm", "Show12"));
                        // Nothing has been changed yet.
                        return;
                    }

                    // A device in this tree is under a group node, so Parent is taken as non-null
                    // here.
                    TreeNode parentNote = this.Node.Parent;
                    // A group at 26 is cycling, so its members cannot be opened on their own.
                    if (parentNote.ImageIndex == 26)
                    {
                        // Message built from INI text, the device node text and the group name.
                        MessageBox.Show(Ini.IniReadvalue("PreviewFrm", "Show18") + tn.Text + "] " + Ini.IniReadvalue("PreviewFrm", "Show19") + parentNote.Text + Ini.IniReadvalue("PreviewFrm", "Show20"));
                        // Nothing has been changed yet.
                        return;
                    }

                    //判断是否有空闲视频窗口
                    if (HandlePreviewXml.IsHaveNoPlayPanel(PlayListItems, ref index) == false)
                    {
                        // No slot has status NoPlay.
                        MessageBox.Show(this, Ini.IniReadvalue("PreviewFrm", "Show13"), Ini.IniReadvalue("PreviewFrm", "Show12"));
                        // Nothing has been changed yet.
                        return;
                    }


                    //获得已配置了视频源窗口的个数，在分屏增加时为了不影响播放的实时视频与分屏配置文件中的顺序关系，特采用了这个方法
                    int iHavePlayPanelCount = HandlePreviewXml.GetHavePlayPanelCount(PlayListItems);

                    // Set when the layout grows from one panel, so Pv1 is restarted below.
                    bool bSinglePanel = false;
                    //保证已经预览了的数目小于要求切换到的分屏数目，便于客户端自动轮巡
                    if (iHavePlayPanelCount >= _mapCount)
                    {
                        //考虑到单分屏时 7-切换到其他分屏时保留原来的预览，8-切换到分屏时停止原来的预览，暂时采用方案1
                        if (_mapCount == 1) //保证下面预览的PlayListItems[0]不变化。因为它可能要轮巡
                            bSinglePanel = true;

                        // Grows the layout only once the busy count reaches _mapCount, and saves
                        // it to iPanelCount.
                        _mapCount = HandlePreviewXml.GetCount(iHavePlayPanelCount);
                        //5月9日新加，因为方案1自适应了以前的播放，所以这里要重新计算
                        InitializaClientPara.iPanelCount = _mapCount;
                        // Panel sizes are recomputed for the new layout.
                        CalculateUcSize();
                    }

                    // Fills the first panel whose slot is NoPlay.
                    for (int x = 1; x <= _mapCount; x++)
                    {
                        // Panel x matches slot x - 1.
                        ALTATO.PlatformClient.UControls.UcPreviewCtl ucPreview = ReserchUcByOrder("Pv" + x.ToString());
                        // Slot for panel x.
                        PlayList _playList = PlayListItems[x - 1];
                        // Busy panels are skipped.
                        if (_playList.Status == PlayStatus.NoPlay)
                        {
                            {
                                //预览
                                //是否启用自动切换码流功能
                                if (InitializaClientPara.IsAutoStream == true)
                                {
                                    // Same stream-flag rules as the device list.
                                    if (InitializaClientPara.AutoStreamMode == "1")
                                    {
                                        // False only for the first panel of a one-panel layout
                                        // while _optionIndex is below 1.
                                        if (_mapCount == 1 && x == 1 && _optionIndex < 1)//当分屏为1时，不可切换
                                        {
                                            // Single-panel case with the trailing argument.
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ts.oid, PlayStatus.Play, 0, false, true);
                                        }
                                        else
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ts.oid, PlayStatus.Play, 0, true, true);
                                    }
                                    else
                                    {
                                        // Same test without the trailing argument.
                                        if (_mapCount == 1 && x == 1 && _optionIndex < 1)//当分屏为1时，不可切换
                                        {
                                            // Single-panel case: flag false.
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ts.oid, PlayStatus.Play, 0, false);
                                        }
                                        else
                                            HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ts.oid, PlayStatus.Play, 0, true);
                                    }
                                }
                                else
                                    HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, ts.oid, PlayStatus.Play, 0, ts.AuxiliarStream);

                                // Caption from the channel oid.
                                ucPreview.lblChName.Text = InitializaClientData.GetDevNameByChOid(ts.oid);
                                // The panel now holds the node's TreeStruct.
                                ucPreview.Tag = this.Node.Tag;
                                // Links the panel to the node.
                                ucPreview.PreviewNode = this.Node;
                                // Previewed mark 25.
                                this.Node.ImageIndex = 25;
                                // SelectedImageIndex follows ImageIndex.
                                this.Node.SelectedImageIndex = 25;
                                // Stops the scan after the first free panel.
                                x = _mapCount;
                            }
                        }
                    }

                    // Restarts or switches the stream of Pv1 only after growing from a single
                    // panel.
                    if (bSinglePanel == true)
                    {
                        //是否启用自动切换码流功能
                        if (InitializaClientPara.IsAutoStream == true)
                        {
                            // Status of the preview in slot 0.
                            PlayStatus firstStatus = PlayListItems[0].Status;
                            // Pv1 shows slot 0.
                            ALTATO.PlatformClient.UControls.UcPreviewCtl ucPreview = Pv1;
                            // Source to switch or restart.
                            string _strPrevSrc = PlayListItems[0].PreviewSrc;

                            // Idle panels and panels showing an alert are skipped.
                            if (firstStatus != PlayStatus.NoPlay
                                && ucPreview.Alert.Visible == false)
                            {
                                // Mode "1" switches in place; other modes restart.
                                if (InitializaClientPara.AutoStreamMode == "1")
                                {
                                    // Device type 8004 is excluded from the switch.
                                    if (InitializaClientData.GetDevTypeByChOid(_strPrevSrc) != 8004)
                                    {
                                        // Return value 0 is treated as success.
                                        if (Altato_Client_Para.Altato_SelectPreview(InitializaClientPara.IntpLogin, int.Parse(PlayListItems[0].Previewid), InitializaClientData.GetDevTypeByChOid(_strPrevSrc), StreamLinkMode.MainStream) == 0)
                                        {
                                            // The switch is recorded only on success.
                                            isSwitchStreamSupple = true;
                                            // The stream switched to.
                                            enumStreamModeSupple = StreamLinkMode.MainStream;

                                        }
                                    }
                                }
                                else
                                {
                                    // Stop before starting the same source again.
                                    stopPreview(ucPreview);
                                    // Restarted with flag true.
                                    HandlePreviewPanel.Altato_Preview(PlayListItems, ucPreview.Panel, _strPrevSrc, PlayStatus.Play, 0, true);
                                }
                            }
                        }
                    }



                }

            }
            else
                this.Node = tn;
        }
        #endregion


        /// <summary>
        /// 关闭当前的操作窗口视频预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsmiClose_Click(object sender, EventArgs e)
        {
            // A negative returnId leaves everything as is: nothing is stopped or reset.
            if (returnId >= 0)
            {

                //轮巡中遇到这种情况的处理
                int index = HandlePreviewXml.GetPanelSequence(this._optionPl.Name);
                // For a single preview or an alert preview, the linked node's mark is undone
                // before the stream stops.
                if ((PlayListItems[index].Status == PlayStatus.Play || PlayListItems[index].Status == PlayStatus.AlertPlay) && this._optionPl.PreviewNode != null)
                {
                    //真正的停止预览，然后改变状态TreeNode图标
                    if (this._optionPl.PreviewNode.Checked == true)
                    {
                        // A node that was only checked when a cycle started keeps its icon and
                        // just loses the check.
                        this._optionPl.PreviewNode.Checked = false;
                    }
                    else
                    {
                        // Otherwise the 34-to-33, else-17 reset is used.
                        if (this._optionPl.PreviewNode.ImageIndex != 34)
                        {
                            // Reset to 17.
                            this._optionPl.PreviewNode.ImageIndex = 17;
                            // SelectedImageIndex follows ImageIndex.
                            this._optionPl.PreviewNode.SelectedImageIndex = 17;
                        }
                        else
                        {
                            // Reset from 34 to 33.
                            this._optionPl.PreviewNode.ImageIndex = 33;
                            // SelectedImageIndex follows ImageIndex.
                            this._optionPl.PreviewNode.SelectedImageIndex = 33;
                        }
                    }
                }

                // A cycling panel needs its timer and cycle list torn down as well.
                if (PlayListItems[index].Status == PlayStatus.TimerMon && this._optionPl.PreviewNode != null)
                {
                    //先将定时器停止
                    this._optionPl.timerPriv.Stop();

                    //将选项改变
                    TreeNode tn1 = ((CyclePrivItem)(this._optionPl.CycleGroupList[this._optionPl.iCurCycIndex])).curNode;
                    // The node on screen is at iCurCycIndex; the timer is stopped first so that
                    // index stays fixed while it is read.
                    if (tn1.Checked == true)
                    {
                        // Only uncheck: the icon was kept when the cycle started.
                        tn1.Checked = false;
                    }
                    else
                    {
                        // Otherwise same icon reset as above.
                        if (tn1.ImageIndex != 34)
                        {
                            // Reset to 17.
                            tn1.ImageIndex = 17;
                            // SelectedImageIndex follows ImageIndex.
                            tn1.SelectedImageIndex = 17;
                        }
                        else
                        {
                            // Reset from 34 to 33.
                            tn1.ImageIndex = 33;
                            // SelectedImageIndex follows ImageIndex.
                            tn1.SelectedImageIndex = 33;
                        }
                    }

                    //状态改变
                    this._optionPl.PreviewNode.ImageIndex = 24;
                    // The group node leaves the cycling mark 26 for 24.
                    this._optionPl.PreviewNode.SelectedImageIndex = 24;
                    // An empty list tells the swap and drop code that no cycle runs in this panel.
                    this._optionPl.CycleGroupList.Clear();
                }

                // The slot's alert source is handed to HandleCancelAlertDataTable while the slot
                // still describes this preview, before stopPreview runs.
                HandlePreviewXml.HandleCancelAlertDataTable(PlayListItems[index].AlertSrc);

                //真正停止视频预览功能， + 设置背景音乐界面状态
                stopPreview(_optionPl);

                // Status and alert overlays are hidden so the empty panel shows none of them.
                this._optionPl.LabStatus.Visible = false;
                // Hides the alert overlay.
                this._optionPl.Alert.Visible = false;
                // A null Tag marks the panel as empty for the swap logic.
                this._optionPl.Tag = null;
                // Audio flag reset so a later swap does not carry it over.
                this._optionPl.isAudio = false;

                // The record indicator is hidden along with the preview.
                if (this._optionPl.Record.Visible == true)
                    this._optionPl.Record.Visible = false;

            }
        }

    }

}
