/*
 * Handles the preview form's stop-all button, timed rotation through channel groups, the periodic
 * refresh of recorder and storage recording states, and mouse-wheel zoom on a preview panel. A
 * timer event locks the form and collects recording states from the native client library into
 * ChSTSSList and ChWorkSList. It uses Invoke to run tree reading and icon updates on the form's
 * thread, so the lists are filled before the tree icons and panel record badges are repainted from
 * them. Interval rotation moves RotateNode to the next group that has channels, stops playing
 * panels and opens that group's channels in free panels. Wheel zoom either sends a camera zoom
 * start followed by a timed stop, or narrows a digital region that shrinks by a factor of 0.95 per
 * step.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Collections;
using ALTATO.Tools;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using static ALTATO.Utility.DataDefine;
using System.Runtime.InteropServices;
using ALTATO.Utility;
using ALTATO.Tools.HandleEventArgs;

namespace ALTATO.PlatformClient.Client
{
    /// <summary>
    /// 预览窗口
    /// </summary>
    public partial class PreviewFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 停止预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImgBtnPausePlay_Click(object sender, EventArgs e)
        {
            UControls.UcPreviewCtl uc;
            int tmp;
            TreeNode pNode;

            // Every child of PlMain except plBorderView is cast to UcPreviewCtl, so any other kind
            // of control added there would make this cast throw. Each panel has its alert, tag,
            // audio flag, record badge and zoom rectangle cleared before the previews themselves
            // are stopped at the end of the method.
            foreach (System.Windows.Forms.Control cl in PlMain.Controls)
            {
                if (cl.Name != "plBorderView")
                {
                    uc = (UControls.UcPreviewCtl)cl;
                    uc.Alert.Visible = false;
                    uc.Tag = null;

                    uc.isAudio = false;

                    uc.Record.Visible = false;

                    //设置电子放大倍数为0
                    uc.iScaleCount = 0;
                    uc.x1 = 0;
                    uc.y1 = 0;
                    uc.x2 = 0;
                    uc.y2 = 0;

                    // The panel name is mapped to its index in PlayListItems. For Playing and
                    // Waiting panels the node the panel shows is switched back by a paired rule: a
                    // node at 34 goes to 33, and any other goes to 17.
                    tmp = HandlePreviewXml.GetPanelSequence(uc.Name);
                    if (PlayListItems[tmp].Status == PlayStatus.Playing || PlayListItems[tmp].Status == PlayStatus.Waiting)
                    {
                        if (uc.PreviewNode.ImageIndex != 34)
                        {
                            uc.PreviewNode.ImageIndex = 17;
                            uc.PreviewNode.SelectedImageIndex = 17;
                        }
                        else
                        {
                            uc.PreviewNode.ImageIndex = 33;
                            uc.PreviewNode.SelectedImageIndex = 33;
                        }
                    }

                    // A cycling panel stops its own timer first so no further cycle step fires.
                    // The current cycle item's node is read from CycleGroupList before Clear
                    // empties the list, since no index is valid after that.
                    if (PlayListItems[tmp].Status == PlayStatus.Cycle)
                    {
                        uc.timerPriv.Stop();
                        pNode = ((CyclePrivItem)uc.CycleGroupList[uc.iCurCycIndex]).curNode;
                        if (pNode.ImageIndex != 34)
                        {
                            pNode.ImageIndex = 17;
                            pNode.SelectedImageIndex = 17;
                        }
                        else
                        {
                            pNode.ImageIndex = 33;
                            pNode.SelectedImageIndex = 33;
                        }

                        // The panel's own PreviewNode is set to 24 and the cycle list is emptied,
                        // so the panel no longer holds any cycle items.
                        uc.PreviewNode.ImageIndex = 24;
                        uc.PreviewNode.SelectedImageIndex = 24;

                        uc.CycleGroupList.Clear();
                    }

                    uc.LabStatus.Visible = false;
                }
            }

            //如果间隔轮巡，则关闭定时器
            if (TVGroup.Visible)
            {
                // Rotation only runs in group view. Stopping the timer, clearing isBetweenPause
                // and dropping RotateNode after resetting its icon to 24 means a later start must
                // choose a group again, because the tick handler advances from RotateNode.
                timerBetweenPrev.Stop();
                isBetweenPause = false;
                if (RotateNode != null)
                {
                    RotateNode.ImageIndex = 24;
                    RotateNode.SelectedImageIndex = 24;
                    RotateNode = null;
                }
            }
            // StopAllPreview runs after the loop, so the icons above are reset from the status
            // each panel had before it was stopped.
            HandlePreviewPanel.StopAllPreview(PlayListItems, PlMain);

            // The form-level zoom rectangle and step count are cleared as well, so the next wheel
            // turn in uc_UcOnWheelEvent starts from the full panel.
            iScaleCount = 0;
            x1 = 0;
            y1 = 0;
            x2 = 0;
            y2 = 0;
        }

        //间隔轮巡定时警告事件
        private void timerBetweenPrev_Tick(object sender, EventArgs e)
        {
            // Each tick stops the panels that are Playing, moves RotateNode to the next group that
            // has channels, sets the timer to that group's period and opens its channels in free
            // panels. Panels in Waiting or Cycle status are not stopped here.
            TreeStruct t;
            UControls.UcPreviewCtl uc;
            int iWin, iCount;
            int iSeq;
            int iVacancy;

            //遍历所有面板查看是否有播放，如果播放则停止
            foreach (System.Windows.Forms.Control cl in PlMain.Controls)
            {
                if (cl.Name != "plBorderView")
                {
                    uc = (UControls.UcPreviewCtl)cl;
                    uc.Tag = null;

                    uc.isAudio = false;

                    uc.Record.Visible = false;
                    //设置电子放大倍数为0
                    uc.iScaleCount = 0;
                    uc.x1 = 0;
                    uc.y1 = 0;
                    uc.x2 = 0;
                    uc.y2 = 0;

                    iSeq = HandlePreviewXml.GetPanelSequence(uc.Name);
                    if (PlayListItems[iSeq].Status == PlayStatus.Playing)
                    {
                        // Only Playing panels are stopped, one at a time. The node they showed is
                        // reset with the same rule: 34 becomes 33, and any other becomes 17.
                        HandlePreviewPanel.StopPreview(PlayListItems, uc.Panel);
                        if (uc.PreviewNode.ImageIndex != 34)
                        {
                            uc.PreviewNode.ImageIndex = 17;
                            uc.PreviewNode.SelectedImageIndex = 17;
                        }
                        else
                        {
                            uc.PreviewNode.ImageIndex = 33;
                            uc.PreviewNode.SelectedImageIndex = 33;
                        }
                    }

                    uc.LabStatus.Visible = false;

                }
            }

            iScaleCount = 0;
            x1 = 0;
            y1 = 0;
            x2 = 0;
            y2 = 0;

            //定时器时间设定
            //避免上一个轮训时间到下一个轮训时间延迟
            RotateNode.ImageIndex = 24;
            // The group that just ran is marked 24. The search then walks its siblings, skipping
            // groups without child channels, and takes the first later sibling with at least one
            // child. Example: with groups A, B (empty) and C, starting from A skips B and stops at
            // C. Starting from C finds no later sibling with children, so isIn stays false and the
            // first root node is taken.
            RotateNode.SelectedImageIndex = 24;
            bool isIn = false;

            while (RotateNode.NextNode != null)
            {
                if (RotateNode.NextNode.Nodes.Count > 0)
                {
                    RotateNode = RotateNode.NextNode;
                    isIn = true;

                    break;
                }
                else
                    RotateNode = RotateNode.NextNode;
            }

            if (!isIn)
                RotateNode = TVGroup.Nodes[0];

            // The chosen group is marked 26 while it runs.
            RotateNode.ImageIndex = 26;
            RotateNode.SelectedImageIndex = 26;

            // The group's text carries its period. The string CatchNum returns from it must parse
            // as an integer, or int.Parse throws. The value is read as seconds, so 15 sets the
            // interval to 15000 ms, which is how long this group stays on screen.
            string interval = RotateNode.Text;
            int iTimeInterval = int.Parse(CatchNum(interval));

            timerBetweenPrev.Interval = iTimeInterval * 1000;
            
            
            //预览设置
            foreach(TreeNode n in RotateNode.Nodes)
            {
                // Each child node's Tag holds the TreeStruct whose oid names the channel; any
                // other Tag type makes the cast throw.
                t = (TreeStruct)(n.Tag);
                // Both values are filled through ref: iWin receives the panel already playing the
                // channel and iCount the first free panel. A channel already on screen is left as
                // it is.
                iWin=0;
                iCount=0;

                //检查通道预览状况
                if (!HandlePreviewXml.CheckIsPlay(PlayListItems, t.oid, ref iWin))
                {
                    //检查是否有空面板
                    if (!HandlePreviewXml.IsHaveNoPlayPanel(PlayListItems, ref iCount))
                    {
                        // When no panel is free, a prompt is shown and the loop ends, so the
                        // group's remaining channels are not opened during this tick.
                        MessageBox.Show(this,Ini.IniReadvalue("PreviewFrm", "show13"), Ini.IniReadvalue("Common", "Prompt"));
                        break;
                    }

                    // Once the number of playing panels reaches the current layout count,
                    // _mapCount is recomputed from that number by GetCount and stored in
                    // InitializaClientPara.iPanelCount. The panels are then resized before a free
                    // panel is picked by its "Pv" name.
                    iVacancy = HandlePreviewXml.GetHavePlayPanelCount(PlayListItems);
                    if (iVacancy >= _mapCount)
                    {
                        _mapCount = HandlePreviewXml.GetCount(iVacancy);
                        InitializaClientPara.iPanelCount = _mapCount;
                        CalculateUcSize();
                    }

                    //获取未播放面板
                    uc = ReserchUcByOrder("Pv" + iCount.ToString());

                    // With automatic stream on, a single-panel layout passes false as the stream
                    // flag and any larger layout passes true; mode "1" also passes a trailing
                    // true. With automatic stream off, the channel's own AuxiliarStream setting is
                    // used.
                    if (InitializaClientPara.IsAutoStream)
                    {
                        if (InitializaClientPara.AutoStreamMode == "1")
                        {
                            if (_mapCount == 1)
                            {
                                HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, t.oid, PlayStatus.Playing,0,false,true);
                            }
                            else
                                HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, t.oid, PlayStatus.Playing,0,true,true);
                        }
                        else
                        {
                            //预览设置
                            //是否是4画面及4画面以上主子码流判断.1--主码流       0--子码流;
                            if (_mapCount == 1)
                                HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, t.oid, PlayStatus.Playing, 0, false);
                            else
                                HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, t.oid, PlayStatus.Playing, 0, true);

                        }
                    }
                    else
                        HandlePreviewPanel.Altato_Preview(PlayListItems, uc.Panel, t.oid, PlayStatus.Playing, 0, t.AuxiliarStream);

                    //添加通道名称
                    uc.lblChName.Text = InitializaClientData.GetDevNameByChOid(t.oid);

                    // The panel keeps the tree node in PreviewNode and its TreeStruct in Tag;
                    // PreviewNode is what the stop paths above read to reset the icon. A node at
                    // 33 goes to 34 and any other to 25, which is the inverse of the stop rule.
                    uc.PreviewNode = n;
                    
                    if (n.ImageIndex != 33)
                    {
                        n.ImageIndex = 25;
                        n.SelectedImageIndex = 25;
                    }
                    else
                    {
                        n.ImageIndex = 34;
                        n.SelectedImageIndex = 34;
                    }

                    uc.Tag = n.Tag;
                }
            }
        }

        private void timerDVRState_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 声明STS的状态链表，保存STS信息
        /// </summary>
        private void TraverseSTS()
        {
            try
            {
                // The list is rebuilt from scratch on every call, with one entry per RecordStatus
                // element of each STS element whose kind attribute is "4". A device that returns
                // no text adds nothing.
                ChSTSSList.Clear();

                foreach (XmlNode node in InitializaClientPara.TreeXml.GetElementsByTagName("STS"))
                {
                    // A missing kind, oid, channel or bRecordState attribute, or text that is not
                    // XML, throws. The catch then ends the whole pass and leaves the list only
                    // partly filled.
                    if (node.Attributes["kind"].Value == "4")
                    {
                        string chOid = node.Attributes["oid"].Value;

                        IntPtr RetBuff = IntPtr.Zero;
                        Altato_Config_Para.Altato_GetSTDeviceStatus(InitializaClientPara.IntpLogin, chOid, ref RetBuff);
                        // The native string is copied into managed memory before Altato_ReleaseXML
                        // frees the buffer, so this order must stay. A zero pointer gives null,
                        // which the check below skips.
                        string stsinfo = Marshal.PtrToStringAnsi(RetBuff);
                        Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, RetBuff);

                        if (stsinfo != null)
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.XmlResolver = null;
                            doc.LoadXml(stsinfo);

                            //遍历  添加帧率，然后记录所有的通道状况，如果通道正在预览则要判断文件状态
                            foreach (XmlNode node1 in doc.GetElementsByTagName("RecordStatus"))
                            {
                                // The channel and bRecordState values are stored as strings.
                                // TraverseTree and timerDVRStateElapsed compare them with "1" and
                                // "0".
                                ChSTSStatus sts = new ChSTSStatus();
                                sts.ChOid = node1.Attributes["channel"].Value;
                                sts.STSRecord = node1.Attributes["bRecordState"].Value;
                                ChSTSSList.Add(sts);
                            }
                        }
                    }
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show("df" + Error.Message+" ");
            }
        }

        /// <summary>
        /// 获取树形控件DVR的对象
        /// </summary>
        private void GetDVRListOid(TreeNodeCollection tvnodes)
        {
            // Walks the whole tree depth first and appends the oid of each node of kind "2" with
            // status "1" whose type is 3000, 5000, 4001, 4002, 6000 or 4000. Because status is
            // already "1" at that point, only the type decides. Every node's Tag must be a
            // TreeStruct, and the list is not cleared here, so GetDVROid clears it before calling.
            for (int i = 0; i < tvnodes.Count; i++)
            {
                TreeNode pNode = tvnodes[i];
                TreeStruct t = (TreeStruct)(pNode.Tag);
                if (t.kind == "2" && t.status=="1")
                {
                    string chOid = t.oid;
                    string type = t.type;
                    string status = t.status;

                    if (status == "1" && type == "3000" || type == "5000" || type == "4001" || type == "4002" || type == "6000" || type == "4000")
                    {
                        //1、添加工作状态的列表
                        lock (strDVRListOid)
                        {
                            // This lock uses the same object GetDVROid locks when clearing, so
                            // every change to the list goes through one monitor.
                            strDVRListOid.Add(chOid);
                        }
                    }
                }

                //2、获得其他DVR的列表
                if (pNode.Nodes.Count >= 1)
                {
                    // Children are visited whether or not the parent matched, so recorders below
                    // non-matching nodes are still found.
                    GetDVRListOid(pNode.Nodes);
                }
            }
        }

        /// <summary>
        /// 遍历DVR工作状态
        /// </summary>
        private void TraverseDVRList(ArrayList strDVRListOid)
        {
            // For each recorder oid, asks the native library for its work state and copies the
            // returned text before ReleaseXML frees the buffer. It then appends one ChWorkStatus
            // per ChannelInfo element to ChWorkSList, which the caller clears first.
            for (int i = 0; i < strDVRListOid.Count; i++)
            {
                string dvroid = strDVRListOid[i].ToString();
                IntPtr RetBuff = IntPtr.Zero;
                Altato_Client_Para.Altato_GetDVRWorkStateInfo(InitializaClientPara.IntpLogin, dvroid, ref RetBuff);
                string workinfo = Marshal.PtrToStringAnsi(RetBuff);
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, RetBuff);

                if (workinfo != null)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    // The text goes through FormatGB2312ToUTF8 before LoadXml; the STS text in
                    // TraverseSTS is parsed without this step.
                    doc.LoadXml(FormatString.FormatGB2312ToUTF8(workinfo));

                    //遍历  添加帧率，然后记录所有的通道状况，如果通道正在预览则要判断文件状态
                    int i_chanOid = 0;
                    foreach (XmlNode node in doc.GetElementsByTagName("ChannelInfo"))
                    {
                        // Channel oids are rebuilt from position: the n-th ChannelInfo element
                        // becomes the recorder oid followed by \enc=n, counting from 1. For
                        // recorder D the third element gives D\enc=3, the same form that
                        // TraverseTree splits with LastIndexOf.
                        i_chanOid += 1;
                        ChWorkStatus work = new ChWorkStatus();
                        work.ChOid = dvroid + "\\enc=" + i_chanOid.ToString();
                        work.byRecord = node.Attributes["byRecord"].Value;
                        work.bySignal = node.Attributes["bySignal"].Value;
                        ChWorkSList.Add(work);
                    }
                }
            }
        }

        /// <summary>
        /// 遍历DVR工作状态
        /// </summary>
        private void TraverseDVRGroup(ArrayList strGroupDevOid)
        {
            // Does the same work as TraverseDVRList, but over the deduplicated group list, and
            // holds that list's lock for the whole pass. The caller already holds the same lock,
            // which is allowed because Monitor locks are reentrant on one thread.
            lock (strGroupDevOid)
            {
                foreach (string dvroid in strGroupDevOid)
                {
                    IntPtr RetBuff = IntPtr.Zero;
                    Altato_Client_Para.Altato_GetDVRWorkStateInfo(InitializaClientPara.IntpLogin, dvroid, ref RetBuff);
                    string workinfo = Marshal.PtrToStringAnsi(RetBuff);
                    Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, RetBuff);

                    if (workinfo != null)
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        doc.LoadXml(FormatString.FormatGB2312ToUTF8(workinfo));

                        //遍历  添加帧率，然后记录所有的通道状况，如果通道正在预览则要判断文件状态
                        int i_chanOid = 0;
                        foreach (XmlNode node in doc.GetElementsByTagName("ChannelInfo"))
                        {
                            i_chanOid += 1;
                            ChWorkStatus work = new ChWorkStatus();
                            work.ChOid = dvroid + "\\enc=" + i_chanOid.ToString();
                            work.byRecord = node.Attributes["byRecord"].Value;
                            work.bySignal = node.Attributes["bySignal"].Value;
                            ChWorkSList.Add(work);
                        }
                    }
                }
            }
        }

        

        //遍历树
        private void TraverseTree(TreeNodeCollection tvnodes)
        {
            // Sets the icons of channel nodes (kind "10") from ChWorkSList and ChSTSSList, so it
            // only gives current results after both lists are filled. timerDVRState_Elapsed
            // ensures this by calling it last, through timerDVRStateElapsed. Any exception ends
            // the pass with a message box.
            try
            {
                for (int i = 0; i < tvnodes.Count; i++)
                {
                    TreeNode pNode = tvnodes[i];
                    TreeStruct t = (TreeStruct)(pNode.Tag);
                    //遍历所有节点，根据通道工作信息列表设置树的标题状态
                    if (t.kind == "10")
                    {
                        string chOid = t.oid;
                        // The recorder oid is the part of the channel oid before the last \enc=.
                        // An oid without it makes Substring throw, and the catch reports that.
                        string dvroid = chOid.Substring(0, chOid.LastIndexOf("\\enc="));

                        #region 获得录像状态
                        string type = "";
                        string status = "";
                        // The type and status come from the first dvr element in TreeXml with that
                        // oid. When none matches, both stay empty, the type check below fails and
                        // the icon is left alone.
                        foreach (XmlNode node in InitializaClientPara.TreeXml.GetElementsByTagName("dvr"))
                            if (node.Attributes["oid"].Value == dvroid)
                            {
                                type = node.Attributes["type"].Value;
                                status = node.Attributes["status"].Value;
                                break;
                            }

                        // A recorder with status "0" skips this node entirely, including the
                        // recursion into its children at the end of the loop body.
                        if (status == "0")
                            continue;
                        #endregion

                        if (type == "3000" || type == "5000" || type == "4001" || type == "4002" || type == "6000" || type == "4000")
                        {

                            //取得通道工作状态
                            string byRecord = "0";
                            // Both states default to "0", so a channel missing from the lists is
                            // treated as not recording with signal "0".
                            string chSTSRecord = "0";
                            string bySignal = "0";
                            string byRecord_Max = "0";
                            foreach (ChWorkStatus work in ChWorkSList)
                            {
                                if (work.ChOid == chOid)
                                {
                                    byRecord = work.byRecord;
                                    bySignal = work.bySignal;
                                    break;
                                }
                            }
                            foreach (ChSTSStatus sts in ChSTSSList)
                            {
                                if (sts.ChOid == chOid)
                                {
                                    chSTSRecord = sts.STSRecord;
                                    break;
                                }
                            }
                            // The two recording sources are merged: if either one reports "1", the
                            // channel counts as recording.
                            if (byRecord == "1" || chSTSRecord == "1")
                                byRecord_Max = "1";
                            else
                                byRecord_Max = "0";


                            // Each (record, signal) pair selects an icon from one of two sets. A
                            // node at 17, 27, 28 or 29 stays in that set, and any other moves to
                            // 25, 30, 31 or 32. The pairs map as (1,0) to 17 or 25, (0,0) to 27 or
                            // 30, (1,1) to 28 or 31, and (0,1) to 29 or 32. A signal other than
                            // "0" or "1" leaves the icon unchanged.
                            if (byRecord_Max == "1" && bySignal == "0")
                            {
                                if (pNode.ImageIndex == 17 || pNode.ImageIndex == 27 || pNode.ImageIndex == 28 || pNode.ImageIndex == 29)
                                {
                                    pNode.ImageIndex = 17;
                                    pNode.SelectedImageIndex = 17;
                                }
                                else
                                {
                                    pNode.ImageIndex = 25;
                                    pNode.SelectedImageIndex = 25;
                                }
                            }
                            if (byRecord_Max == "0" && bySignal == "0")
                            {
                                if (pNode.ImageIndex == 17 || pNode.ImageIndex == 27 || pNode.ImageIndex == 28 || pNode.ImageIndex == 29)
                                {
                                    pNode.ImageIndex = 27;
                                    pNode.SelectedImageIndex = 27;
                                }
                                else
                                {
                                    pNode.ImageIndex = 30;
                                    pNode.SelectedImageIndex = 30;
                                }
                            }
                            if (byRecord_Max == "1" && bySignal == "1")
                            {
                                if (pNode.ImageIndex == 17 || pNode.ImageIndex == 27 || pNode.ImageIndex == 28 || pNode.ImageIndex == 29)
                                {
                                    pNode.ImageIndex = 28;
                                    pNode.SelectedImageIndex = 28;
                                }
                                else
                                {
                                    pNode.ImageIndex = 31;
                                    pNode.SelectedImageIndex = 31;
                                }
                            }
                            if (byRecord_Max == "0" && bySignal == "1")
                            {
                                if (pNode.ImageIndex == 17 || pNode.ImageIndex == 27 || pNode.ImageIndex == 28 || pNode.ImageIndex == 29)
                                {
                                    pNode.ImageIndex = 29;
                                    pNode.SelectedImageIndex = 29;
                                }
                                else
                                {
                                    pNode.ImageIndex = 32;
                                    pNode.SelectedImageIndex = 32;
                                }
                            }
                        }

                    }
                    // The recursion reaches every level of the tree, so channels nested under
                    // groups or recorders are all updated.
                    if (pNode.Nodes.Count >= 1)
                    {
                        TraverseTree(pNode.Nodes);
                    }
                }
            }
            catch(Exception Error)
            {
                MessageBox.Show("wt" + Error.Message+" ");
            }
        }

        //获取DVROID
        private void timerDVRState_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Entering the monitor on frm serializes this refresh with any other code that locks
            // frm. The finally releases it even on the early return for a disposed form.
            Monitor.Enter(frm);//----如果使用这个锁，则只有主程序和本程序使用的顺序执行事件
            try
            {
                if (this.IsDisposed)
                    return;

                //遍历所有STS设备
                TraverseSTS();

                //遍历树
                deleGetDVROid d = new deleGetDVROid(GetDVROid);
                // GetDVROid reads the tree controls, so it runs on frm's thread through Invoke.
                // Invoke waits for it to finish, so the recorder oid lists are complete before the
                // native queries below.
                frm.Invoke(d);

                // ChWorkSList is cleared here and refilled by one of the two traverse methods.
                // Which one runs depends on which tree is visible, matching the list GetDVROid
                // just rebuilt.
                ChWorkSList.Clear();

                //遍历链表
                if (TVList.Visible)
                {
                    TraverseDVRList(strDVRListOid);
                }
                else
                {
                    lock (strGroupDevOid)
                    {
                        TraverseDVRGroup(strGroupDevOid);
                    }
                }

                timerDVRStateElapsedCallback timerDvr = new timerDVRStateElapsedCallback(timerDVRStateElapsed);
                // The icon and badge update touches controls, so it also runs on frm's thread, and
                // only after both state lists are filled.
                frm.Invoke(timerDvr, new object[] { });
            }
            finally
            {
                Monitor.Exit(frm);
            }
        }

        //获取DVRID委托对象
        private void GetDVROid()
        {
            // In list view, the recorder list is cleared and rebuilt recursively from TVList. In
            // group view, the group list is cleared and each channel under each top-level group
            // contributes its recorder oid once.
            TreeStruct t;
            //预览
            string chOid, dvroid;
            bool isNew;
            string typeTmp, statusTmp;


            //遍历树
            if (TVList.Visible)
            {
                lock (strDVRListOid)
                {
                    strDVRListOid.Clear();
                }

                GetDVRListOid(TVList.Nodes);
            }
            else
            {
                lock (strGroupDevOid)
                {
                    strGroupDevOid.Clear();
                }

                foreach (TreeNode tn in TVGroup.Nodes)
                {
                    foreach (TreeNode n in tn.Nodes)
                    {
                        t = (TreeStruct)(n.Tag);

                        chOid = t.oid;
                        // Only two levels of TVGroup are read, and each child there must have a
                        // TreeStruct tag whose oid contains \enc=, or Substring throws.
                        dvroid = chOid.Substring(0, chOid.LastIndexOf("\\enc="));

                        // isNew is set to true when the recorder is already in the list, and only
                        // a false value leads to the Add below. This way each recorder appears
                        // once, however many of its channels are grouped.
                        isNew = false;
                        //是否已经存在
                        foreach (string oid in strGroupDevOid)
                            if (oid == dvroid)
                            {
                                isNew = true;
                                break;
                            }

                        //提取dvr属性
                        typeTmp = "";
                        statusTmp = "";

                        // The dvr element supplies the type and status. A recorder not found in
                        // TreeXml keeps empty strings and is not added.
                        foreach (XmlNode vNode in InitializaClientPara.TreeXml.GetElementsByTagName("dvr"))
                            if (vNode.Attributes["oid"].Value == dvroid)
                            {
                                typeTmp = vNode.Attributes["type"].Value;
                                statusTmp = vNode.Attributes["status"].Value;
                                break;
                            }

                        if (statusTmp == "1" && (typeTmp == "3000" || typeTmp == "5000" || typeTmp == "4001" || typeTmp == "4002" || typeTmp == "6000" || typeTmp == "4000"))
                        {
                            if (!isNew)
                            {
                                lock (strGroupDevOid)
                                {
                                    strGroupDevOid.Add(dvroid);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void timerDVRStateElapsed()
        {
            // The tree may already be disposed when this runs after the form closes, so the method
            // returns before touching any control.
            if (TVList.IsDisposed)
                return;

            //遍历账号
            if (TVList.Visible)
            {
                // Icons are refreshed only in the tree that is visible, which is the same tree
                // whose recorders were queried.
                TraverseTree(TVList.Nodes);
            }
            else
            {
                TraverseTree(TVGroup.Nodes);
            }

            string chOid, typeTmp, byRecord, chSTSRecord;
            ChSTSStatus sts;
            UControls.UcPreviewCtl ucPreview;

            //遍历所有播放通道
            foreach (PlayList p in PlayListItems)
            {
                // Panels still at Init, or with an empty or null PreviewSrc, are skipped. Every
                // other panel gets its record badge from the same two lists.
                if (p.Status != PlayStatus.Init)
                {
                    chOid = p.PreviewSrc;
                    if (chOid == null || chOid == "")
                    {
                        continue;
                    }
                    // PreviewSrc must contain \enc=, since LastIndexOf returning -1 makes
                    // Substring throw, and this method has no catch.
                    string dvroid = chOid.Substring(0, chOid.LastIndexOf("\\enc="));

                    typeTmp = "";
                    foreach (XmlNode node in InitializaClientPara.TreeXml.GetElementsByTagName("dvr"))
                        if (node.Attributes["oid"].Value == dvroid)
                        {
                            typeTmp = node.Attributes["type"].Value;
                            break;
                        }

                    //多录像机
                    if (typeTmp == "3000" || typeTmp == "5000" || typeTmp == "4001" || typeTmp == "4002" || typeTmp == "6000" || typeTmp == "4000")
                    {
                        // For the listed recorder types, both sources are checked and the badge
                        // picks one of four images. Both recording gives rec4, recorder only gives
                        // rec2, storage only gives rec3, and neither gives rec6. The badge is then
                        // shown.
                        byRecord = "0";
                        chSTSRecord = "0";

                        foreach (ChWorkStatus work in ChWorkSList)
                        {
                            if (work.ChOid == chOid)
                            {
                                byRecord = work.byRecord;
                                break;
                            }
                        }

                        foreach (ChSTSStatus sts1 in ChSTSSList)
                        {
                            sts = (ChSTSStatus)sts1;

                            if (sts.ChOid == chOid)
                            {
                                chSTSRecord = sts.STSRecord;
                                break;
                            }
                        }

                        //查到标题控件中播放当前通道的
                        ucPreview = ReserchUcByOrder(p.Panelid);

                        if (byRecord == "1" && chSTSRecord == "1")
                        {
                            ucPreview.Record.NormalImage = ALTATO.PlatformClient.Properties.Resources.rec4;
                        }
                        if (byRecord == "1" && chSTSRecord == "0")
                        {
                            ucPreview.Record.NormalImage = ALTATO.PlatformClient.Properties.Resources.rec2;
                        }
                        if (byRecord == "0" && chSTSRecord == "1")
                        {
                            ucPreview.Record.NormalImage = ALTATO.PlatformClient.Properties.Resources.rec3;
                        }
                        if (byRecord == "0" && chSTSRecord == "0")
                        {
                            ucPreview.Record.NormalImage = ALTATO.PlatformClient.Properties.Resources.rec6;
                        }

                        ucPreview.Record.Visible = true;
                    }
                    else
                    {
                        // For other sources only the storage state counts: "1" shows rec5 and "0"
                        // hides the badge. Any other value leaves the badge as it was.
                        chSTSRecord = "0";

                        foreach (ChSTSStatus sts1 in ChSTSSList)
                        {
                            sts = (ChSTSStatus)sts1;

                            if (sts.ChOid == chOid)
                            {
                                chSTSRecord = sts.STSRecord;
                                break;
                            }
                        }

                        ucPreview = ReserchUcByOrder(p.Panelid);

                        if (chSTSRecord == "1")
                        {
                            ucPreview.Record.NormalImage = ALTATO.PlatformClient.Properties.Resources.rec5;
                            ucPreview.Record.Visible = true;
                        }

                        if(chSTSRecord=="0")
                        {
                            ucPreview.Record.Visible=false;
                        }
                    }
                }
            }
        }
        #region 电子放大-新消息方式

        /// <summary>
        /// 获取面板OID，得到画面窗口
        /// </summary>
        /// <param name="e"></param>
        private void uc_UcOnWheelEvent(UcMousewheelArgs e)
        {
            // Nothing is zoomed while returnId is -1, since returnId is the handle passed to
            // Altato_SetPreviewRegion below.
            if (returnId == -1)
                return;
            
            // A positive Delta zooms in; zero or negative zooms out.
            if (e.Delta > 0)
            {
                // With isCtrlZoom set, the wheel drives the camera instead. A zoom start command
                // is sent, isZoomAdd records the direction, and timerMouseWheel later sends the
                // matching stop, so each start gives a timed zoom pulse.
                if (_optionPl.isCtrlZoom)
                {
                    HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, _optionPl.Name, Cammer.ZoomIn, CammerSwith.Start, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
                    isZoomAdd = true;
                    timerMouseWheel.Start();
                    return;
                }

                // Digital zoom stops after 37 steps, where the window is about 0.15 of the panel
                // (0.95 to the 37th). Beyond that the region is not changed but is still sent
                // again below.
                if (iScaleCount > 36)
                {

                }
                else
                {
                    // Each step moves the top-left corner by 5% of the event position, scaled to
                    // the current window, and shrinks the window to 0.95 to the power n of the
                    // panel. Example: on an 800 by 600 panel with the event at (400, 300) and n =
                    // 0, x1 = 20, y1 = 15, n becomes 1, x2 = 20 + 760 = 780 and y2 = 15 + 570 =
                    // 585.
                    x1 += 0.05 * (e.X) * System.Math.Pow(0.95, iScaleCount);
                    y1 += 0.05 * (e.Y) * System.Math.Pow(0.95, iScaleCount);

                    iScaleCount = iScaleCount + 1;
                    x2 = x1 + _optionPl.Panel.Width * System.Math.Pow(0.95, iScaleCount);
                    y2 = y1 + _optionPl.Panel.Height * System.Math.Pow(0.95, iScaleCount);
                }
            }
            else
            {
                if (_optionPl.isCtrlZoom)
                {
                    HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, _optionPl.Name, Cammer.ZoomOut, CammerSwith.Start, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
                    isZoomAdd = false;
                    timerMouseWheel.Start();
                    return;
                }

                // At step 0 there is nothing to undo, so the method returns without sending a
                // region.
                if (iScaleCount < 1)
                    return;
                else
                {
                    // Zooming out decrements first and then subtracts with the same power used
                    // when zooming in. A step back at the same position therefore undoes the last
                    // step exactly: from n = 1 and x1 = 20 with X = 400, n becomes 0, x1 returns
                    // to 0 and x2 to 800.
                    iScaleCount = iScaleCount - 1;
                    x1 -= 0.05 * (e.X) * System.Math.Pow(0.95, iScaleCount);
                    y1 -= 0.05 * (e.Y) * System.Math.Pow(0.95, iScaleCount);
                    x2 = x1 + _optionPl.Panel.Width * System.Math.Pow(0.95, iScaleCount);
                    y2 = y1 + _optionPl.Panel.Height * System.Math.Pow(0.95, iScaleCount);
                }
            }

            // If the window leaves the panel, for example after zooming out at a point other than
            // where zooming in happened, everything resets to the full panel and step 0.
            if (x1 < 0 || y1 < 0 || x2 > _optionPl.Panel.Width || y2 > _optionPl.Panel.Height)
            {
                x1 = 0;
                y1 = 0;
                x2 = _optionPl.Panel.Width;
                y2 = _optionPl.Panel.Height;
                iScaleCount = 0;
            }

            // The values are copied to X1 through Y2 and truncated to integers in sctRECT, which
            // is passed by reference to Altato_SetPreviewRegion together with the handle in
            // returnId.
            X1 = x1; Y1 = y1; X2 = x2; Y2 = y2;
            sctRECT.left = (int)x1;
            sctRECT.top = (int)y1;
            sctRECT.right = (int)x2;
            sctRECT.bottom = (int)y2;

            HandlePreviewPanel.Altato_SetPreviewRegion(returnId, _optionPl.Panel, 0, ref sctRECT, IntPtr.Zero, true);
        }
        #endregion

        private void timerMouseWheel_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The timer is stopped first so one start yields one stop command. The stop uses the
            // direction stored in isZoomAdd, because the wheel event that started the zoom has
            // already returned.
            timerMouseWheel.Stop();

            if (isZoomAdd)
                HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, _optionPl.Name, Cammer.ZoomIn, CammerSwith.Stop, m_nspeed, IsPlatformProtocal, addr, protocolIndex);
            else
                HandlePreviewPanel.HandleAltato_PTZControl(PlayListItems, _optionPl.Name, Cammer.ZoomOut, CammerSwith.Stop, m_nspeed, IsPlatformProtocal, addr, protocolIndex);

        }
    }
}
