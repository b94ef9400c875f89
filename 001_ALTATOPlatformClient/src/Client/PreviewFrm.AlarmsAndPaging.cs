/*
 * Handles alarm notifications from the native client and the paging and group-rotation buttons of
 * the preview form. The alarm callback copies and frees the XML it receives and turns the first
 * xmlLink element into rows of source, channel oid and status. HandleAlertQueue then opens or
 * takes over a preview panel for a raised alarm, or reverts the panel when status 2 reports
 * recovery. The paging buttons either move each plainly previewing panel to a sibling channel in
 * the tree, or stop every preview and open all channels of the next or previous group. All paths
 * share PlayListItems, the "Pv"-numbered panel controls in PlMain and _mapCount, and they grow the
 * layout through CalculateUcSize when more panels are playing than it holds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;
using ALTATO.PlatformClient.UControls;
using ALTATO.Utility;
using ALTATO.Tools;
using ALTATO.BLL;

namespace ALTATO.PlatformClient.Client
{
    public partial class PreviewFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Does nothing until _optionPl has been set; otherwise the capture call gets the whole
        /// play list plus _optionPl's Name and does the work itself.
        /// </summary>
        private void btnBackSnap_Click(object sender, System.EventArgs e)
        {
            if (_optionPl != null)
            {
                HandlePreviewPanel.Altato_CaptureImagePreview(PlayListItems, _optionPl.Name);
            }
        }

        /// <summary>
        /// Must run before alarms can reach PreviewCallbackFun, because until then the native side
        /// has no function to call.
        /// </summary>
        public void PreviewCallBack()
        {
            // The delegate is kept in the CallBack member as well as passed to native code. The
            // native side holds only a function pointer, so the managed delegate has to stay
            // reachable for as long as alarms can arrive.
            CallBack = new Alarmcallback(PreviewCallbackFun);
            HandlePlayBackPanel.Altato_RegisterAlarmCB(CallBack);
            GC.KeepAlive(CallBack);
        }

        //报警回调函数
        public void PreviewCallbackFun(ref IntPtr pXmlInfo)
        {
            // 系统未启动之前
            if (!InitializaClientPara.isOpen[0]) return;

            //跨线程操作UI异常修正
            if (PlMain.InvokeRequired)
            {
                // Alarms can arrive on a thread other than the UI thread. In that case the method
                // calls itself again through Invoke, which blocks until the nested call returns.
                // The nested call on the UI thread then reads, releases and parses the buffer, so
                // that work happens only once per alarm.
                Alarmcallback d = new Alarmcallback(PreviewCallbackFun);
                this.Invoke(d, new object[] { pXmlInfo });
            }
            else
            {
                // Copy the text out before the next line releases the native buffer; pXmlInfo must
                // not be read after Altato_ReleaseXML.
                string sXmlInfo = Marshal.PtrToStringAnsi(pXmlInfo);
                //清除XML字符串
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, pXmlInfo);
                // The text is parsed only after passing through FormatString.FormatGB2312ToUTF8.
                // If the document is malformed, LoadXml throws, and nothing in this method catches
                // it.
                XmlDocument LocalDoc = new XmlDocument();
                LocalDoc.LoadXml(FormatString.FormatGB2312ToUTF8(sXmlInfo));

                // All three columns hold strings, and HandleAlertQueue later converts status to an
                // integer itself.
                DataTable alarm = new DataTable();
                alarm.Columns.Add("Alarmsrc", Type.GetType("System.String"));//报警源
                alarm.Columns.Add("enc", Type.GetType("System.String"));
                alarm.Columns.Add("status", Type.GetType("System.String"));
                // If no xmlLink element exists, the table stays empty and HandleAlertQueue returns
                // without doing anything.
                XmlNodeList xmlnl = LocalDoc.GetElementsByTagName("xmlLink");
                if (xmlnl.Count > 0)
                {
                    // Only the first xmlLink element is read, and any later ones are ignored.
                    // Source and status are shared by every row, while each child element supplies
                    // one channel.
                    XmlNode xNodeTemp = xmlnl[0];
                    // xml里的子节点节点数
                    for (int i = 0; i < xNodeTemp.ChildNodes.Count; i++)
                    {
                        // Example: an xmlLink with source S1, status 1 and two children with oid A
                        // and oid B yields the rows (S1, A, 1) and (S1, B, 1). An xmlLink with no
                        // children yields no rows at all.
                        DataRow dr = alarm.NewRow();
                        // If the source, oid or status attribute is missing, Attributes returns
                        // null and .Value throws. That ends the callback before HandleAlertQueue
                        // runs for any row.
                        dr["Alarmsrc"] = xNodeTemp.Attributes["source"].Value.ToString();
                        dr["enc"] = xNodeTemp.ChildNodes[i].Attributes["oid"].Value.ToString();
                        dr["status"] = xNodeTemp.Attributes["status"].Value.ToString();
                        alarm.Rows.Add(dr);
                    }
                }

                // The rows must be handled before the panel count below is read, because alarm
                // handling may open a previously idle panel.
                this.HandleAlertQueue(alarm);

                //检测有没有开过预览
                int iOpenedPreivew = HandlePreviewXml.GetHavePlayPanelCount(PlayListItems);
                // Example: with a 4-panel layout and 5 panels now playing, GetCount(5) gives the
                // new panel count. That count is stored in _mapCount and in the shared
                // InitializaClientPara.iPanelCount, and CalculateUcSize then re-lays the panels.
                // If the count is equal or lower, the layout is left alone.
                if (iOpenedPreivew > _mapCount) //打开的窗口数总和大于布局的窗口总和
                {
                    _mapCount = HandlePreviewXml.GetCount(iOpenedPreivew);
                    InitializaClientPara.iPanelCount = _mapCount;

                    this.CalculateUcSize();
                }
            }
        }

        /// <summary>
        /// Processes each alarm row in order. Status 2 cancels a queued alarm and restores the
        /// panel it had taken over. Any other status is queued in InitializaClientPara.DtAlert and
        /// shown on a panel, but only while checkAlert is checked.
        /// </summary>
        private void HandleAlertQueue(DataTable source)
        {
            // Any exception from a row, such as a non-numeric status or a missing panel control,
            // abandons that row and every row after it without being reported.
            try
            {
                // An empty table makes the method return without touching DtAlert or any panel.
                if (source.Rows.Count > 0)
                {
                    for (int i = 0; i < source.Rows.Count; i++)
                    {
                        DataRow alarm = source.Rows[i];
                        //寻找设备是否存在
                        TreeNode node = HandleClientPublicXml.FindNode(TVList.Nodes, alarm["enc"].ToString());
                        // Channels that cannot be found in TVList are skipped completely. They are
                        // neither queued nor cancelled.
                        if (node == null)
                        {
                            continue; // 当当前设备不在树上时，结束本次循环;循环继续
                        }
                        // 判断当前通道是否是辅码流
                        bool AuxiliarStream = false; //true-辅码流  false-主码流 
                        if (node != null)
                        {
                            // The TreeStruct stored in the node's Tag decides whether any preview
                            // opened for this alarm uses the sub stream (true) or the main stream
                            // (false).
                            AuxiliarStream = ((TreeStruct)node.Tag).AuxiliarStream;
                        }

                        // 设备报警恢复处理
                        if (Convert.ToInt32(alarm["status"]) == 2)
                        {
                            // Status 2 means recovery, and every other value means an alarm is
                            // being raised. This step removes the matching record from the shared
                            // alarm queue before deciding whether a panel must be restored.
                            HandlePreviewXml.HandleCancelAlertDataTable(alarm); //把报警队列里的报警记录删除掉

                            #region
                            //开启了预览,正在报警的才做以下处理
                            int iMapNumber = 0;
                            DataDefine.PlayStatus eStatus = DataDefine.PlayStatus.Null;
                            // The panel is restored only when no alarm for the same enc is left in
                            // the list after the removal above. While another alarm for that
                            // channel remains, the alarm view stays up.
                            if (!HandlePreviewXml.CheckIsHaveEncInList(alarm["enc"].ToString()))//列表里不存在该设备
                            {
                                // IsAlertPreviewPanel returns the 1-based panel number in
                                // iMapNumber, which is used in the "Pv" control name, and that
                                // panel's play status in eStatus.
                                if (HandlePreviewXml.IsAlertPreviewPanel(PlayListItems, ref iMapNumber, ref eStatus, alarm["enc"].ToString()))
                                {
                                    // Example: iMapNumber 3 selects the control Pv3 and the play
                                    // list slot PlayListItems[2]. That is why the slot index is
                                    // always iMapNumber - 1.
                                    UcPreviewCtl previewPlPanel = (UcPreviewCtl)ReserchUcByOrder("Pv" + iMapNumber);

                                    // PreAlert is the status given below to a panel that was idle
                                    // and opened only for an alarm, so on recovery that preview is
                                    // simply stopped.
                                    if (eStatus == DataDefine.PlayStatus.PreAlert)//报警预览播放状态
                                    {
                                        stopPreview(previewPlPanel);
                                        previewPlPanel.LabStatus.Visible = false; //前端录像状态标识
                                    }
                                    else if (eStatus == DataDefine.PlayStatus.LinkAlert)//报警联动播放状态
                                    {
                                        // LinkAlert is the status given below to a panel that was
                                        // taken over from an ordinary preview. On recovery, its
                                        // earlier source PreviewSrc is played again with status
                                        // PrePlay.
                                        HandlePreviewPanel.TansAltatoPreviewByAlert(PlayListItems, iMapNumber - 1, previewPlPanel.Panel,
                                            PlayListItems[iMapNumber - 1].PreviewSrc, alarm["enc"].ToString(),
                                            DataDefine.PlayStatus.PrePlay, 0, AuxiliarStream);
                                    }

                                    // The alarm icon is hidden in both cases, including when
                                    // eStatus matched neither status.
                                    previewPlPanel.Alert.Visible = false; //隐藏报警图标
                                }
                            }
                            #endregion
                        } //报警发生处理
                        else
                        {
                            //发生报警的同时必须开启预览.活动开启预览(不需要再建线程)
                            //列表开启预览处理.联动视频处理

                            if (checkAlert.Checked) //如果报警中的设备需要开启
                            {
                                // The raised alarm is copied into the shared DtAlert queue before
                                // any panel is chosen. That way the recovery branch above can
                                // later find and remove it even if no panel could show it.
                                DataRow newDataRow = InitializaClientPara.DtAlert.NewRow();
                                newDataRow["Alarmsrc"] = alarm["Alarmsrc"].ToString();
                                newDataRow["enc"] = alarm["enc"].ToString();
                                newDataRow["status"] = alarm["status"].ToString();
                                InitializaClientPara.DtAlert.Rows.Add(newDataRow);

                                // CheckIsPlay returns a 0-based play list index in iMapNumber,
                                // unlike the other lookups here. That is why the already-playing
                                // branch below adds 1 to build the "Pv" name.
                                int iMapNumber = 0;
                                //判断设备是否在播放
                                if (!HandlePreviewXml.CheckIsPlay(PlayListItems, alarm["enc"].ToString(), ref iMapNumber))
                                {
                                    //查询是否存在空闲窗口,
                                    //返回找到的可用的空闲窗口,此窗口开启预览.
                                    if (HandlePreviewXml.IsHaveNoPlayPanel(PlayListItems, ref iMapNumber))
                                    {
                                        // An idle panel exists, so the alarmed channel is opened
                                        // there with PreAlert status, named and flagged with the
                                        // alarm icon.
                                        UcPreviewCtl ucpl1 = (UcPreviewCtl)ReserchUcByOrder("Pv" + iMapNumber);
                                        HandlePreviewPanel.Altato_Preview(PlayListItems,
                                            ucpl1.Panel, alarm["enc"].ToString(), DataDefine.PlayStatus.PreAlert, 0, AuxiliarStream);
                                        ucpl1.lblChName.Text = InitializaClientData.GetNameByOid(alarm["enc"].ToString());
                                        ucpl1.Alert.Visible = true;
                                    }
                                    else
                                    {
                                        //返回找到的预览窗口,此窗口开启预览.
                                        if (HandlePreviewXml.IsHavePreviewPanel(PlayListItems, ref iMapNumber))
                                        {
                                            // No idle panel is left, so IsHavePreviewPanel looks
                                            // for a panel showing an ordinary preview to take over
                                            // with LinkAlert. If it finds none, the alarm stays
                                            // only in the queue.
                                            UcPreviewCtl ucpl1 = (UcPreviewCtl)ReserchUcByOrder("Pv" +
                                                                                                iMapNumber);
                                            // The alarm icon is shown only when the switch to the
                                            // alarmed channel succeeds.
                                            if (HandlePreviewPanel.TansAltatoPreviewByAlert(
                                                PlayListItems, iMapNumber - 1, ucpl1.Panel,
                                                PlayListItems[iMapNumber - 1].PreviewSrc, alarm["enc"].ToString(),
                                                DataDefine.PlayStatus.LinkAlert, 0, AuxiliarStream))
                                                ucpl1.Alert.Visible = true;
                                        }
                                    }
                                }
                                else
                                {
                                    // Example: CheckIsPlay reporting index 0 means the channel
                                    // already plays in Pv1 and in PlayListItems[0].
                                    UcPreviewCtl ucpl1 = (UcPreviewCtl)ReserchUcByOrder("Pv" + (iMapNumber + 1));
                                    // 报警图标没有显示
                                    if (!ucpl1.Alert.Visible)
                                    {
                                        // No new stream is opened here. The slot is only marked
                                        // with the alarm source and LinkAlert status, and this is
                                        // skipped if the icon already shows, so a repeated alarm
                                        // for the same channel changes nothing.
                                        PlayListItems[iMapNumber].AlertSrc = newDataRow["enc"].ToString();
                                        // 报警预览和报警联动的优先级最高
                                        PlayListItems[iMapNumber].Status = DataDefine.PlayStatus.LinkAlert;
                                        ucpl1.Alert.Visible = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        //上一张
        private void ImgBtnPageDown_Click(object sender, System.EventArgs e)
        {
            // The negated test is true when TVList is visible, or TVGroup is visible with
            // iRotatePrevMode 2, or TVGroup is visible with mode 1 but no RotateNode chosen yet.
            // In those cases each panel pages on its own. Every other case, including both trees
            // hidden, takes the group-rotation branch below.
            if (!(!TVList.Visible && (!TVGroup.Visible || (InitializaClientPara.iRotatePrevMode != 2)) &&
                (!(TVGroup.Visible && (InitializaClientPara.iRotatePrevMode == 1)) || (RotateNode != null))))
            {
                // Every child of PlMain except plBorderView is cast to UcPreviewCtl, so any other
                // kind of child control there makes the cast throw.
                foreach (Control ctl in PlMain.Controls)
                {
                    if (ctl.Name != "plBorderView")
                    {
                        UcPreviewCtl ucpl = (UcPreviewCtl)ctl;
                        // GetPanelSequence turns the panel's control name into its play list
                        // index.
                        int iSequence = HandlePreviewXml.GetPanelSequence(ucpl.Name);

                        //个性上一张处理
                        if (TVGroup.Visible && (PlayListItems[iSequence].Status == DataDefine.PlayStatus.CyclePriv))
                        {
                            // In the group view, a panel that is cycling its own list moves on by
                            // running its timer handler once, without waiting for the timer.
                            ucpl.timerPriv_Tick(ucpl.timerPriv, e);
                        }
                        else
                        {
                            //轮巡状态下可以用;
                            if (PlayListItems[iSequence].Status == DataDefine.PlayStatus.PrePlay)
                            {
                                // Only panels in PrePlay status page. Alarm, cycling and idle
                                // panels are left as they are. The old stream is stopped before
                                // the next channel is opened in the same panel.
                                stopPreview(ucpl);

                                #region
                                // The node that was playing is restored, either by unchecking it
                                // or, if it was not checked, by resetting its icon to 17.
                                if (ucpl.PreviewNode.Checked)
                                {
                                    ucpl.PreviewNode.Checked = false;
                                }
                                else
                                {
                                    ucpl.PreviewNode.ImageIndex = 17; //还原预览播放前的图标
                                    ucpl.PreviewNode.SelectedImageIndex = 17; //还原预览播放前的图标
                                }
                                #endregion

                                //预览下一个设备
                                #region//上一张
                                TreeNode nextNode = ucpl.PreviewNode.NextNode;
                                // At the last sibling, paging wraps to the first child of the same
                                // parent. Example: after the third of three channels, the first
                                // one plays next. PreviewNode must therefore have a parent node.
                                if (nextNode == null)
                                {
                                    nextNode = ucpl.PreviewNode.Parent.Nodes[0];
                                }
                                TreeStruct treenode = (TreeStruct)nextNode.Tag;
                                // With automatic stream choice, a single-panel layout (_mapCount
                                // 1) requests the main stream (false) and any larger layout the
                                // sub stream (true). AutoStreamMode "1" also passes an extra true
                                // to Altato_Preview. Without automatic choice, the node's own
                                // AuxiliarStream is used.
                                if (InitializaClientPara.IsAutoStream)
                                {
                                    if (InitializaClientPara.AutoStreamMode == "1")
                                    {
                                        if (_mapCount == 1)
                                        {
                                            HandlePreviewPanel.Altato_Preview(PlayListItems,
                                                ucpl.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, false, true);
                                        }
                                        else
                                            HandlePreviewPanel.Altato_Preview(PlayListItems,
                                                ucpl.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, true, true);
                                    }
                                    else
                                    {
                                        if (_mapCount == 1)
                                            HandlePreviewPanel.Altato_Preview(PlayListItems,
                                                ucpl.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, false);
                                        else
                                            HandlePreviewPanel.Altato_Preview(PlayListItems,
                                                ucpl.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, true);
                                    }
                                }
                                else
                                    HandlePreviewPanel.Altato_Preview(PlayListItems,
                                           ucpl.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, treenode.AuxiliarStream);
                                // The caption comes from the channel oid through
                                // GetDevNameByChOid, not from the tree node's text.
                                ucpl.lblChName.Text = InitializaClientData.GetDevNameByChOid(treenode.oid);
                                // A node whose icon is already 25, 30, 31 or 32 is only checked
                                // and keeps its icon. Any other node gets icon 25.
                                if (nextNode.ImageIndex == 25 || nextNode.ImageIndex == 30 || nextNode.ImageIndex == 31 || nextNode.ImageIndex == 32)
                                {
                                    nextNode.Checked = true;
                                }
                                else
                                {
                                    nextNode.ImageIndex = 25;//预览服务器图标
                                    nextNode.SelectedImageIndex = 25;
                                }
                                // Tag and PreviewNode are updated last, so the next click pages on
                                // from this node.
                                ucpl.Tag = nextNode.Tag;
                                ucpl.PreviewNode = nextNode;

                                #endregion
                            }
                        }
                    }
                }
            }
            else //组个性轮询
            {
                // Group rotation: every panel is reset and all previews are stopped before the
                // next group's channels are opened.
                foreach (Control ctl in PlMain.Controls)
                {
                    if (ctl.Name != "plBorderView")
                    {
                        UcPreviewCtl ucpl = (UcPreviewCtl)ctl;

                        // Per-panel alarm icon, tag, audio flag and record icon are cleared, so
                        // nothing from the previous group carries over.
                        ucpl.Alert.Visible = false;
                        ucpl.Tag = null;
                        ucpl.isAudio = false;
                        ucpl.Record.Visible = false; //手动开启了语音对讲

                        //还原bmp变量
                        ucpl.iScaleCount = 0;
                        // The panel's scale count and both corner coordinates are zeroed together.
                        ucpl.x1 = 0;
                        ucpl.y1 = 0;
                        ucpl.x2 = 0;
                        ucpl.y2 = 0;

                        int iSequence = HandlePreviewXml.GetPanelSequence(ucpl.Name);
                        // Nodes of plainly previewing or alarm-linked panels get their idle icon
                        // back. Icon 34 goes back to 33 and any other icon to 17, matching how
                        // channels are marked when opened below.
                        if (PlayListItems[iSequence].Status == DataDefine.PlayStatus.PrePlay || PlayListItems[iSequence].Status == DataDefine.PlayStatus.LinkAlert)
                        {
                            if (ucpl.PreviewNode.ImageIndex != 34)
                            {
                                ucpl.PreviewNode.ImageIndex = 17; //还原预览播放前的图标
                                ucpl.PreviewNode.SelectedImageIndex = 17; //还原预览播放前的图标
                            }
                            else
                            {
                                ucpl.PreviewNode.ImageIndex = 33; //还原预览播放前的图标
                                ucpl.PreviewNode.SelectedImageIndex = 33; //还原预览播放前的图标
                            }
                        }

                        //停止个性轮询
                        if (PlayListItems[iSequence].Status == DataDefine.PlayStatus.CyclePriv)
                        {
                            // For a cycling panel, the timer is stopped first so it cannot fire
                            // again. The node it currently shows, found through iCurCycIndex in
                            // CycleGroupList, is restored the same way. The list is then cleared,
                            // so the cycle cannot resume after previews stop.
                            ucpl.timerPriv.Stop();
                            TreeNode lastNode = ((CyclePrivItem)ucpl.CycleGroupList[ucpl.iCurCycIndex]).curNode;
                            if (lastNode.ImageIndex != 34)
                            {
                                lastNode.ImageIndex = 17; //还原预览播放前的图标
                                lastNode.SelectedImageIndex = 17; //还原预览播放前的图标
                            }
                            else
                            {
                                lastNode.ImageIndex = 33; //还原预览播放前的图标
                                lastNode.SelectedImageIndex = 33; //还原预览播放前的图标
                            }
                            ucpl.PreviewNode.ImageIndex = 24;//复制的原图标
                            ucpl.PreviewNode.SelectedImageIndex = 24;//复制的原图标

                            ucpl.CycleGroupList.Clear();
                        }
                        ucpl.LabStatus.Visible = false; //停止录像的标签状态

                    }
                }
                // Previews are stopped only after the panel state above has been read and reset,
                // since that reset still needs each slot's status.
                HandlePreviewPanel.StopAllPreview(PlayListItems, PlMain);
                //还原bmp变量
                PreviewFrm.iScaleCount = 0;
                // The form-level static scale and coordinate values are reset in the same way as
                // each panel's own copies.
                PreviewFrm.x1 = 0;
                PreviewFrm.y1 = 0;
                PreviewFrm.x2 = 0;
                PreviewFrm.y2 = 0;

                #region//上一张
                // The current group loses its rotation icon (26) and the next sibling group takes
                // it. After the last group, rotation wraps to TVGroup.Nodes[0].
                RotateNode.ImageIndex = 24;//复制的原图标
                RotateNode.SelectedImageIndex = 24;//复制的原图标
                if (RotateNode.NextNode != null)
                    RotateNode = RotateNode.NextNode;
                else
                    RotateNode = TVGroup.Nodes[0];
                RotateNode.ImageIndex = 26;
                RotateNode.SelectedImageIndex = 26;
                string tempstr = RotateNode.Text;
                // The group's text carries its dwell time in seconds. Example: if CatchNum returns
                // "15", the timer interval becomes 15000 ms. int.Parse throws unless CatchNum
                // returns a decimal integer string.
                int j = int.Parse(CatchNum(tempstr));
                timerBetweenPrev.Interval = j * 1000;
                // Every child channel of the new group is opened in its own idle panel.
                foreach (TreeNode node in RotateNode.Nodes)
                {
                    TreeStruct treenode = (TreeStruct)node.Tag;
                    int iMapNumber = 0;
                    int nosignal = 0;
                    // Channels that are already playing are skipped, so one channel never occupies
                    // two panels.
                    if (!HandlePreviewXml.CheckIsPlay(PlayListItems, treenode.oid, ref iMapNumber))
                    {
                        // IsHaveNoPlayPanel returns a 1-based idle panel number in nosignal. If no
                        // panel is idle, a message is shown and the method returns. The group's
                        // remaining channels then stay closed, while RotateNode and the interval
                        // have already changed.
                        if (!HandlePreviewXml.IsHaveNoPlayPanel(PlayListItems, ref nosignal))
                        {
                            MessageBox.Show(this, Eng.Ini.IniReadvalue("PreviewFrm", "show13"), Eng.Ini.IniReadvalue("Common", "Prompt")); //没有可用的预览窗口，请加大布局窗口或关闭已开启的设备预览.
                            return;
                        }
                        // 检测开启的窗口数总和跟布局窗口数总和相比
                        int iIsOpenPrev = (int)HandlePreviewXml.GetHavePlayPanelCount(PlayListItems);
                        // This check uses >=, unlike the alarm callback's >. Example: with
                        // _mapCount 4 and 4 panels open, GetCount(4) is consulted and the panels
                        // are re-laid before the next channel opens.
                        if (iIsOpenPrev >= _mapCount)
                        {
                            _mapCount = HandlePreviewXml.GetCount(iIsOpenPrev);
                            InitializaClientPara.iPanelCount = _mapCount;
                            this.CalculateUcSize();
                        }
                        // The idle panel found above is looked up by name, for example nosignal 2
                        // gives Pv2. Stream choice then follows the same rules as single-panel
                        // paging.
                        UcPreviewCtl ucpl1 = (UcPreviewCtl)ReserchUcByOrder("Pv" + nosignal); //要使用的pl
                        if (InitializaClientPara.IsAutoStream)
                        {
                            if (InitializaClientPara.AutoStreamMode == "1")
                            {
                                if (_mapCount == 1)
                                {
                                    HandlePreviewPanel.Altato_Preview(PlayListItems,
                                        ucpl1.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, false, true);
                                }
                                else
                                    HandlePreviewPanel.Altato_Preview(PlayListItems,
                                        ucpl1.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, true, true);
                            }
                            else
                            {
                                if (_mapCount == 1)
                                    HandlePreviewPanel.Altato_Preview(PlayListItems,
                                        ucpl1.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, false);
                                else
                                    HandlePreviewPanel.Altato_Preview(PlayListItems,
                                        ucpl1.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, true);
                            }
                        }
                        else
                            HandlePreviewPanel.Altato_Preview(PlayListItems,
                               ucpl1.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, treenode.AuxiliarStream);
                        ucpl1.lblChName.Text = InitializaClientData.GetDevNameByChOid(treenode.oid);
                        ucpl1.PreviewNode = node;
                        // Icon 33 becomes 34, and any other icon becomes 25. The reset step above
                        // relies on this pairing to turn 34 back into 33.
                        if (node.ImageIndex != 33)
                        {
                            node.ImageIndex = 25;//预览服务器图标
                            node.SelectedImageIndex = 25;
                        }
                        else
                        {
                            node.ImageIndex = 34;//预览服务器图标
                            node.SelectedImageIndex = 34;
                        }
                        // The panel's Tag takes the channel's TreeStruct, as in single-panel
                        // paging.
                        ucpl1.Tag = node.Tag;
                    }
                }
                #endregion
            }
        }

        //下一张
        private void ImgBtnPageUp_Click(object sender, System.EventArgs e)
        {
            // Same test as the other paging button, but panels move to the previous sibling
            // channel and group rotation steps to the previous group.
            if (!(!TVList.Visible && (!TVGroup.Visible || (InitializaClientPara.iRotatePrevMode != 2)) &&
                (!(TVGroup.Visible && (InitializaClientPara.iRotatePrevMode == 1)) || (RotateNode != null))))
            {
                foreach (Control ctl in PlMain.Controls)
                {
                    if (ctl.Name != "plBorderView")
                    {
                        UcPreviewCtl ucpl = (UcPreviewCtl)ctl;
                        int iSequence = HandlePreviewXml.GetPanelSequence(ucpl.Name);

                        //轮巡
                        if (TVGroup.Visible && (PlayListItems[iSequence].Status == DataDefine.PlayStatus.CyclePriv))
                        {
                            // A cycling panel in the group view steps back through its own list
                            // instead of forward.
                            ucpl.timerPriv_TickBack();
                        }
                        else
                        {
                            //轮巡状态下可以用;
                            if (PlayListItems[iSequence].Status == DataDefine.PlayStatus.PrePlay)
                            {
                                // Only PrePlay panels page, and the old stream is stopped before
                                // the previous channel is opened in the same panel.
                                stopPreview(ucpl);

                                #region
                                // The channel being left is unchecked or gets icon 17 back, as in
                                // the other paging direction.
                                if (ucpl.PreviewNode.Checked)
                                {
                                    ucpl.PreviewNode.Checked = false;
                                }
                                else
                                {
                                    ucpl.PreviewNode.ImageIndex = 17; //还原预览播放前的图标
                                    ucpl.PreviewNode.SelectedImageIndex = 17; //还原预览播放前的图标
                                }
                                #endregion

                                //预览下一个设备
                                #region //下一张
                                TreeNode nextNode = ucpl.PreviewNode.PrevNode;
                                // At the first sibling, paging wraps to the parent's last child.
                                // Example: before the first of three channels comes the third.
                                if (nextNode == null)
                                {
                                    TreeNode ttn = ucpl.PreviewNode.Parent;
                                    nextNode = ttn.Nodes[ttn.Nodes.Count - 1];
                                }
                                TreeStruct treenode = (TreeStruct)nextNode.Tag;
                                // Stream choice matches forward paging. A single panel uses the
                                // main stream, larger layouts use the sub stream, and without
                                // automatic choice the node's own flag decides.
                                if (InitializaClientPara.IsAutoStream)
                                {
                                    if (InitializaClientPara.AutoStreamMode == "1")
                                    {
                                        if (_mapCount == 1)
                                        {
                                            HandlePreviewPanel.Altato_Preview(PlayListItems,
                                                ucpl.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, false, true);
                                        }
                                        else
                                            HandlePreviewPanel.Altato_Preview(PlayListItems,
                                                ucpl.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, true, true);
                                    }
                                    else
                                    {
                                        if (_mapCount == 1)
                                            HandlePreviewPanel.Altato_Preview(PlayListItems,
                                                ucpl.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, false);
                                        else
                                            HandlePreviewPanel.Altato_Preview(PlayListItems,
                                                ucpl.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, true);
                                    }
                                }
                                else
                                    HandlePreviewPanel.Altato_Preview(PlayListItems,
                                                ucpl.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, treenode.AuxiliarStream);
                                ucpl.lblChName.Text = InitializaClientData.GetDevNameByChOid(treenode.oid);
                                // The same icon rule as forward paging applies: icons 25, 30, 31
                                // and 32 mean check the node, anything else becomes 25.
                                if (nextNode.ImageIndex == 25 || nextNode.ImageIndex == 30 || nextNode.ImageIndex == 31 || nextNode.ImageIndex == 32)
                                {
                                    nextNode.Checked = true;
                                }
                                else
                                {
                                    nextNode.ImageIndex = 25;//预览服务器图标
                                    nextNode.SelectedImageIndex = 25;
                                }
                                // Storing the new node in PreviewNode lets repeated clicks keep
                                // walking backward through the siblings.
                                ucpl.Tag = nextNode.Tag;
                                ucpl.PreviewNode = nextNode;
                                #endregion
                            }
                        }
                    }
                }
            }
            else //组个性轮询
            {
                // Group rotation backward: panel state is reset and previews stopped exactly as in
                // the forward button.
                foreach (Control ctl in PlMain.Controls)
                {
                    if (ctl.Name != "plBorderView")
                    {
                        UcPreviewCtl ucpl = (UcPreviewCtl)ctl;

                        ucpl.Alert.Visible = false;
                        ucpl.Tag = null;
                        ucpl.isAudio = false;
                        ucpl.Record.Visible = false; //手动开启了语音对讲

                        //还原bmp变量
                        ucpl.iScaleCount = 0;
                        ucpl.x1 = 0;
                        ucpl.y1 = 0;
                        ucpl.x2 = 0;
                        ucpl.y2 = 0;

                        int iSequence = HandlePreviewXml.GetPanelSequence(ucpl.Name);
                        if (PlayListItems[iSequence].Status == DataDefine.PlayStatus.PrePlay || PlayListItems[iSequence].Status == DataDefine.PlayStatus.LinkAlert)
                        {
                            if (ucpl.PreviewNode.ImageIndex != 34)
                            {
                                ucpl.PreviewNode.ImageIndex = 17; //还原预览播放前的图标
                                ucpl.PreviewNode.SelectedImageIndex = 17; //还原预览播放前的图标
                            }
                            else
                            {
                                ucpl.PreviewNode.ImageIndex = 33; //还原预览播放前的图标
                                ucpl.PreviewNode.SelectedImageIndex = 33; //还原预览播放前的图标
                            }
                        }

                        //停止轮询
                        if (PlayListItems[iSequence].Status == DataDefine.PlayStatus.CyclePriv)
                        {
                            // A cycling panel's timer is stopped and its current node restored
                            // before CycleGroupList is cleared.
                            ucpl.timerPriv.Stop();
                            TreeNode lastNode = ((CyclePrivItem)ucpl.CycleGroupList[ucpl.iCurCycIndex]).curNode;
                            if (lastNode.ImageIndex != 34)
                            {
                                lastNode.ImageIndex = 17; //还原预览播放前的图标
                                lastNode.SelectedImageIndex = 17; //还原预览播放前的图标
                            }
                            else
                            {
                                lastNode.ImageIndex = 33; //还原预览播放前的图标
                                lastNode.SelectedImageIndex = 33; //还原预览播放前的图标
                            }
                            ucpl.PreviewNode.ImageIndex = 24;//复制的原图标
                            ucpl.PreviewNode.SelectedImageIndex = 24;//复制的原图标

                            ucpl.CycleGroupList.Clear();
                        }
                        ucpl.LabStatus.Visible = false; //停止录像的标签状态
                    }
                }
                // All previews stop once every panel's status has been read.
                HandlePreviewPanel.StopAllPreview(PlayListItems, PlMain);
                //还原bmp变量
                PreviewFrm.iScaleCount = 0;
                PreviewFrm.x1 = 0;
                PreviewFrm.y1 = 0;
                PreviewFrm.x2 = 0;
                PreviewFrm.y2 = 0;

                #region
                RotateNode.ImageIndex = 24;//复制的原图标
                RotateNode.SelectedImageIndex = 24;//复制的原图标
                // The rotation steps to the previous group. Before the first group, it wraps to
                // the last node of TVGroup.
                if (RotateNode.PrevNode != null)
                    RotateNode = RotateNode.PrevNode;
                else
                    RotateNode = TVGroup.Nodes[TVGroup.Nodes.Count - 1];
                RotateNode.ImageIndex = 26;
                RotateNode.SelectedImageIndex = 26;
                string tempstr = RotateNode.Text;
                // The dwell time in seconds is taken from the new group's text, and int.Parse
                // throws on a non-numeric result.
                int j = int.Parse(CatchNum(tempstr));
                timerBetweenPrev.Interval = j * 1000;
                foreach (TreeNode node in RotateNode.Nodes)
                {
                    TreeStruct treenode = (TreeStruct)node.Tag;
                    int iMapNumber = 0;
                    int nosignal = 0;
                    if (!HandlePreviewXml.CheckIsPlay(PlayListItems, treenode.oid, ref iMapNumber))
                    {
                        // If any channel finds no idle panel, the method shows a message and
                        // returns, leaving later channels of the group unopened.
                        if (!HandlePreviewXml.IsHaveNoPlayPanel(PlayListItems, ref nosignal))
                        {
                            MessageBox.Show(this, Eng.Ini.IniReadvalue("PreviewFrm", "show13"), Eng.Ini.IniReadvalue("Common", "Prompt")); //没有可用的预览窗口，请加大布局窗口或关闭已开启的设备预览.
                            return;
                        }
                        // 检测开启的窗口数总和跟布局窗口数总和相比
                        int iIsOpenPrev = (int)HandlePreviewXml.GetHavePlayPanelCount(PlayListItems);
                        // The layout grows once the open panel count reaches _mapCount, before the
                        // next channel is placed.
                        if (iIsOpenPrev >= _mapCount)
                        {
                            _mapCount = HandlePreviewXml.GetCount(iIsOpenPrev);
                            InitializaClientPara.iPanelCount = _mapCount;
                            this.CalculateUcSize();
                        }
                        UcPreviewCtl ucpl1 = (UcPreviewCtl)ReserchUcByOrder("Pv" + nosignal); //要使用的pl
                        if (InitializaClientPara.IsAutoStream)
                        {
                            if (InitializaClientPara.AutoStreamMode == "1")
                            {
                                if (_mapCount == 1)
                                {
                                    HandlePreviewPanel.Altato_Preview(PlayListItems,
                                        ucpl1.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, false, true);
                                }
                                else
                                    HandlePreviewPanel.Altato_Preview(PlayListItems,
                                        ucpl1.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, true, true);
                            }
                            else
                            {
                                if (_mapCount == 1)
                                    HandlePreviewPanel.Altato_Preview(PlayListItems,
                                        ucpl1.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, false);
                                else
                                    HandlePreviewPanel.Altato_Preview(PlayListItems,
                                        ucpl1.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, true);
                            }
                        }
                        else
                            HandlePreviewPanel.Altato_Preview(PlayListItems,
                                    ucpl1.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, treenode.AuxiliarStream);
                        ucpl1.lblChName.Text = InitializaClientData.GetDevNameByChOid(treenode.oid);
                        ucpl1.PreviewNode = node;
                        // Channels are marked with 34 when their icon was 33, otherwise with 25.
                        if (node.ImageIndex != 33)
                        {
                            node.ImageIndex = 25;//预览服务器图标
                            node.SelectedImageIndex = 25;
                        }
                        else
                        {
                            node.ImageIndex = 34;//预览服务器图标
                            node.SelectedImageIndex = 34;
                        }
                        ucpl1.Tag = node.Tag;
                    }
                }
                #endregion
            }

        }

        //组轮询启动停止播放
        private void ImgBtnCirclePlay_Click(object sender, System.EventArgs e)
        {
            //在非组个性轮巡模式下单击 无动作
            if (!TVGroup.Visible)
                return;
            // In mode 2 this button only restarts the timers of panels already cycling their own
            // lists. Nothing new is opened, and timerBetweenPrev is not started.
            if (InitializaClientPara.iRotatePrevMode == 2)
            {
                foreach (Control ctrl in PlMain.Controls)
                {
                    if (ctrl.Name != "plBorderView")
                    {
                        UcPreviewCtl ucpl = (UcPreviewCtl)ctrl;
                        int iSequence = HandlePreviewXml.GetPanelSequence(ucpl.Name);
                        if (PlayListItems[iSequence].Status == DataDefine.PlayStatus.CyclePriv)
                        {
                            ucpl.timerPriv.Start();
                        }
                    }
                }
            }
            else
            {
                //组个性轮巡单组不播放
                if (TVGroup.Nodes.Count < 2)
                    return;
                // Rotation needs at least two groups. When not paused, it starts over from the
                // first group. When paused, it resumes at the group in RotateNode.
                if (!isBetweenPause)
                {
                    if (TVGroup.Nodes.Count == 0)
                        return;
                    // The first group is marked with the rotation icon 26 and each of its channels
                    // is opened in an idle panel.
                    RotateNode = TVGroup.Nodes[0];
                    RotateNode.ImageIndex = 26;
                    RotateNode.SelectedImageIndex = 26;
                    foreach (TreeNode node in RotateNode.Nodes)
                    {
                        TreeStruct treenode = (TreeStruct)node.Tag;
                        int iMapNumber = 0;
                        int nosignal = 0;
                        // Channels that are already playing keep their panel, and only the others
                        // need a free one.
                        if (!HandlePreviewXml.CheckIsPlay(PlayListItems, treenode.oid, ref iMapNumber))
                        {
                            // If no idle panel is left, a message is shown and the method returns
                            // before the interval is set and before timerBetweenPrev starts, so
                            // rotation does not begin.
                            if (!HandlePreviewXml.IsHaveNoPlayPanel(PlayListItems, ref nosignal))
                            {
                                MessageBox.Show(this, Eng.Ini.IniReadvalue("PreviewFrm", "show13"), Eng.Ini.IniReadvalue("Common", "Prompt")); //没有可用的预览窗口，请加大布局窗口或关闭已开启的设备预览.
                                return;
                            }
                            // 检测开启的窗口数总和跟布局窗口数总和相比
                            int iIsOpenPrev = (int)HandlePreviewXml.GetHavePlayPanelCount(PlayListItems);
                            // The layout grows when the number of open panels reaches _mapCount.
                            if (iIsOpenPrev >= _mapCount)
                            {
                                _mapCount = HandlePreviewXml.GetCount(iIsOpenPrev);
                                InitializaClientPara.iPanelCount = _mapCount;
                                this.CalculateUcSize();
                            }
                            // The 1-based number from IsHaveNoPlayPanel selects the control, for
                            // example 1 gives Pv1.
                            UcPreviewCtl ucpl1 = (UcPreviewCtl)ReserchUcByOrder("Pv" + nosignal); //要使用的pl
                            if (InitializaClientPara.IsAutoStream)
                            {
                                if (InitializaClientPara.AutoStreamMode == "1")
                                {
                                    if (_mapCount == 1)
                                    {
                                        HandlePreviewPanel.Altato_Preview(PlayListItems,
                                            ucpl1.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, false, true);
                                    }
                                    else
                                        HandlePreviewPanel.Altato_Preview(PlayListItems,
                                            ucpl1.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, true, true);
                                }
                                else
                                {
                                    if (_mapCount == 1)
                                        HandlePreviewPanel.Altato_Preview(PlayListItems,
                                            ucpl1.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, false);
                                    else
                                        HandlePreviewPanel.Altato_Preview(PlayListItems,
                                            ucpl1.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, true);
                                }
                            }
                            else
                                HandlePreviewPanel.Altato_Preview(PlayListItems,
                                                ucpl1.Panel, treenode.oid, DataDefine.PlayStatus.PrePlay, 0, treenode.AuxiliarStream);
                            ucpl1.lblChName.Text = InitializaClientData.GetDevNameByChOid(treenode.oid);
                            ucpl1.PreviewNode = node;
                            // Channels are marked with icon 34 if their icon was 33, otherwise
                            // with 25, matching the restore rule used when the group is left.
                            if (node.ImageIndex != 33)
                            {
                                node.ImageIndex = 25;//预览服务器图标
                                node.SelectedImageIndex = 25;
                            }
                            else
                            {
                                node.ImageIndex = 34;//预览服务器图标
                                node.SelectedImageIndex = 34;
                            }
                            ucpl1.Tag = node.Tag;
                        }
                    }
                    // The dwell time comes from the first group's text. Example: if CatchNum
                    // returns "10", the interval is 10000 ms.
                    string tempstr = RotateNode.Text;
                    int j = int.Parse(CatchNum(tempstr));
                    timerBetweenPrev.Interval = j * 1000;
                }
                else
                {
                    // On resume, only the current group's rotation icon is set again. The interval
                    // left from before is kept.
                    if (RotateNode != null)
                    {
                        RotateNode.ImageIndex = 26;
                        RotateNode.SelectedImageIndex = 26;
                    }
                }



                // Starting the group timer is the last step, so it only runs after the group's
                // channels are open or the paused rotation has been re-marked.
                timerBetweenPrev.Start();
            }
        }
    }
}
