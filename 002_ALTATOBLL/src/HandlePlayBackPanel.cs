/*
 * Drives playback panels through Altato_Client_Para, using the shared array
 * InitializaClientPara.PlayBackItem, where each entry ties a panel name (PvID) to a play id held
 * as text in Previewid. Altato_PlayFile starts a session for a panel and fills that panel's entry.
 * Most other panel methods then find the entry by pl.Name and call the matching Altato_Client_Para
 * function with IntpLogin and int.Parse(Previewid), but only while Previewid is non-empty. The
 * stop methods clear Previewid, Oid and Status, which makes the panel idle for every later lookup.
 * The download, local-file, panorama and region methods forward their arguments directly, either
 * discarding the status or mapping it to a bool.
 */
using System;
using ALTATO.Utility;
using System.Windows.Forms;
using System.IO;


namespace ALTATO.BLL
{
    public class HandlePlayBackPanel
    {
		/// <summary>
        /// 根据指定的panel控件播放录像
        /// </summary>
        /// <param name="pl">控件</param>
        /// <returns>成功返回true</returns>
        public static bool Altato_PlayFile(Panel pl, string szOid,string szEncOid, uint nTotalTime, uint jumpPos, int Speed, ref int PlayBackAudioOrder)
        {
            // id receives the play id from Altato_Client_Para.Altato_PlayFile and is only stored
            // when that call returns DataDefine.Success.
            int id = 0;
            bool bResult = false;

            // pl.Handle makes this panel the render target; nTotalTime and jumpPos are passed
            // through unchanged.
            if (Altato_Client_Para.Altato_PlayFile(InitializaClientPara.IntpLogin, 
                szOid, szEncOid, pl.Handle, nTotalTime, jumpPos, ref id) != DataDefine.Success)
            {
                bResult = false;
            }
            else
            {
                // The clipping flag is read per panel before the entry is built, so the new entry
                // already carries it.
                bool isCutVideo = HandlePlaybackXml.PanalIsCutVideo(pl);
                // The encoded oid szEncOid, not szOid, is handed to the entry, and the play id is
                // passed as text that the other methods read back with int.Parse.
                VideoPlayBackItem item = new VideoPlayBackItem(pl.Name, szEncOid, true,
                    id.ToString(), isCutVideo);
                // HandlePlayBackListItem only updates an existing entry whose PvID equals pl.Name,
                // so if the array has no entry for this panel nothing is recorded and later
                // lookups find nothing.
                HandlePlayBackListItem(item);

                //需要在每个画面保存当前通道oid
                pl.Tag = item;

				// Clipping starts only after the list is updated, because Altato_StartEditVideo
				// finds the entry by panel name and needs its Previewid to be non-empty.
				if (isCutVideo)
					Altato_StartEditVideo(pl);

                bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// 录像回放跳转
        /// </summary>
        /// <param name="nTm">跳转到录像的时间</param>
        public static int Altato_JumpTo(Panel pl, uint nTm)
        {
            uint nRet = 0;

            // The && chain calls Altato_JumpTo only after the name and Previewid checks pass; the
            // loop stops at the first successful jump and tries further matching entries after a
            // failed one.
            foreach (VideoPlayBackItem item in InitializaClientPara.PlayBackItem)
            {
                if ((item.PvID == pl.Name) && (item.Previewid != "") &&
                    (Altato_Client_Para.Altato_JumpTo(InitializaClientPara.IntpLogin, int.Parse(item.Previewid), nTm) == DataDefine.Success))
                {
                    break;
                }
            }
            return Convert.ToInt32(nRet);
        }

        /// <summary>
        /// 获取播放的时间
        /// </summary>
        public static void Altato_GetCurTime(Panel pl, ref uint Time, ref int linkstate)
        {
            // Time and linkstate are written by Altato_Client_Para; when no active entry belongs
            // to the panel no call is made and both keep the caller's values.
            foreach (VideoPlayBackItem item in InitializaClientPara.PlayBackItem)
            {
                if (item.PvID == pl.Name && item.Previewid != "")
                {
                    if (Altato_Client_Para.Altato_GetCurTime(InitializaClientPara.IntpLogin, int.Parse(item.Previewid), ref Time, ref linkstate) == DataDefine.Success)
                    { break; }
                }
            }
        }

		/// <summary>
        /// 获取播放的时间
        /// </summary>
        public static void Altato_GetCurTime(int iPreviewid, ref uint Time, ref int linkstate)
        {
            // Queries by play id directly without consulting PlayBackItem; the status code is not
            // reported back.
            if (Altato_Client_Para.Altato_GetCurTime(InitializaClientPara.IntpLogin, iPreviewid, ref Time, ref linkstate) == DataDefine.Success)
            {
            }
        }

        /// <summary>
        /// 获取TS流回放的当前时间长度(ms)
        /// 暂时只有多媒体中的回放使用,由于TS回放返回的是毫秒数，所以用Long型返回
        /// </summary>
        public static long Altato_GetCurTimeEx(Panel pl)
        {
            // time starts at 0, so a panel with no active entry yields 0.
            long time = 0;
            foreach (VideoPlayBackItem item in InitializaClientPara.PlayBackItem)
            {
                if (item.PvID == pl.Name && item.Previewid != "")
                {
                    if (Altato_Client_Para.Altato_GetCurTimeEx(InitializaClientPara.IntpLogin, int.Parse(item.Previewid), ref time) == DataDefine.Success)
                    { break; }
                }
            }
            return time;
        }

        /// <summary>
        /// 处理录像回放列表中的指定项
        /// </summary>
        public static void HandlePlayBackListItem(VideoPlayBackItem item)
        {
            // Entries are matched by PvID, so assigning PvID copies an equal value. The loop does
            // not break, so every entry with that panel name is overwritten. An item with no match
            // is dropped rather than added.
            foreach (VideoPlayBackItem playBackItem in InitializaClientPara.PlayBackItem)
            {
                if (item.PvID == playBackItem.PvID)
                {
                    playBackItem.PvID = item.PvID;
                    playBackItem.Oid = item.Oid;
                    playBackItem.Previewid = item.Previewid;
                    playBackItem.Status = item.Status;
                    playBackItem.IsCutVideo = item.IsCutVideo;
                }
            }
        }

        /// <summary>
        /// 回放控件函数
        /// </summary>
        /// <param name="plName">控件名称</param>
        /// <returns>序号</returns>
        public static int GetPlayBackUcSequence(string plName)
        {
            // Drops the first three characters and parses the rest as a 1-based number, so a name
            // whose remainder is "4" gives 3. Names shorter than three characters make Substring
            // throw, and an empty or non-numeric remainder makes Convert.ToInt32 throw
            // FormatException.
            return Convert.ToInt32(plName.Substring(3, plName.Length - 3)) - 1;
        }

        /// <summary>
        /// 停止当前录像回放
        /// </summary>
        /// <param name="pl">控件</param>
        public static void Altato_StopFile(Panel pl)
        {
            // Stops the first active entry for this panel whose Altato_StopFile call succeeds; if
            // that call fails, the entry stays as it was and the loop moves on.
            foreach (VideoPlayBackItem videoItem in InitializaClientPara.PlayBackItem)
            {
                if ((videoItem.PvID == pl.Name) && (videoItem.Previewid != ""))
                {
					if (Altato_Client_Para.Altato_StopFile(InitializaClientPara.IntpLogin, int.Parse(videoItem.Previewid)) == DataDefine.Success)
					{
                        // Clipping is stopped while Previewid still holds the play id, because the
                        // lines below clear it. IsCutVideo keeps its value here, and the edit-stop
                        // status is discarded.
                        if (videoItem.IsCutVideo)
                        {
                            if (videoItem.Previewid!="")
                            {
								if (Altato_Client_Para.Altato_StopEditVideo(InitializaClientPara.IntpLogin, int.Parse(videoItem.Previewid)) == DataDefine.Success)
								{
								}
								else
								{
								}
                            }
                        }

                        // Clearing Status, Previewid and Oid makes the panel idle, so the
                        // Previewid checks in the other methods skip it from now on.
                        videoItem.Status = false;
                        videoItem.Previewid = "";
                        videoItem.Oid = "";
						break;
					}
                }
            }
        }

        public static void Altato_StopAllFile(Panel PanelAll)
        {
            // The list is reset only if the global stop succeeds; on failure every entry keeps its
            // play id.
            if (Altato_Client_Para.Altato_StopAllFile(InitializaClientPara.IntpLogin) == DataDefine.Success)
            {
                foreach (VideoPlayBackItem videoItem in InitializaClientPara.PlayBackItem)
                {
                    // Only entries with Status set and a play id are reset. Clipping is stopped
                    // first, and IsCutVideo is cleared whether or not Altato_StopEditVideo
                    // succeeds.
                    if (videoItem.Status && videoItem.Previewid != "")
                    {
                        if (videoItem.IsCutVideo)
                        {
                            if (videoItem.Previewid != "")
                            {
                                if (Altato_Client_Para.Altato_StopEditVideo(InitializaClientPara.IntpLogin, int.Parse(videoItem.Previewid)) == DataDefine.Success)
                                {
                                }
                                videoItem.IsCutVideo = false;
                            }
                            else
                            {
                                videoItem.IsCutVideo = false;
                            }
                        }

                        videoItem.Status = false;
                        videoItem.Previewid = "";
                        videoItem.Oid = "";

                    }
                }
                // Repaints the given container after the entries are cleared; when the global stop
                // fails, no repaint happens.
                PanelAll.Refresh();
            }
        }

        public static void Altato_StopAllFile()
        {
            // Performs the same reset as the Panel overload, without repainting anything.
            if (Altato_Client_Para.Altato_StopAllFile(InitializaClientPara.IntpLogin) == DataDefine.Success)
            {
                foreach (VideoPlayBackItem videoItem in InitializaClientPara.PlayBackItem)
                {
                    if (videoItem.Status && videoItem.Previewid != "")
                    {
                        if (videoItem.IsCutVideo)
                        {
                            if (videoItem.Previewid != "")
                            {
                                if (Altato_Client_Para.Altato_StopEditVideo(InitializaClientPara.IntpLogin, int.Parse(videoItem.Previewid)) == DataDefine.Success)
                                {
                                }
                                videoItem.IsCutVideo = false;
                            }
                            else
                            {
                                videoItem.IsCutVideo = false;
                            }
                        }

                        videoItem.Status = false;
                        videoItem.Previewid = "";
                        videoItem.Oid = "";
                    }
                }
            }
        }

        /// <summary>
        /// 停止当前录像回放
        /// </summary>
        /// <param name="id">预览的ID</param>
        public static void Altato_StopFile(int id)
        {
			// Stops by play id only and leaves PlayBackItem untouched, so an entry holding this id
			// keeps its Previewid, Status and Oid.
			if (Altato_Client_Para.Altato_StopFile(InitializaClientPara.IntpLogin, id) == DataDefine.Success)
            {
            }
        }

        /// <summary>
        /// 设置播放速度 (正常：0， 加速： > 0, 减速: < 0)
        /// </summary>
        /// <param name="nSpeed">速度</param>
        public static void Altato_SetSpeed(int nSpeed)
        {
            // The speed applies to every active entry rather than one panel; failures for single
            // entries are ignored and the loop continues.
            foreach (VideoPlayBackItem item in InitializaClientPara.PlayBackItem)
            {
                if (item.Previewid != "")
                {
                    if (Altato_Client_Para.Altato_SetSpeed(
                        InitializaClientPara.IntpLogin, int.Parse(item.Previewid), nSpeed) == DataDefine.Success)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 暂停所有录像
        /// </summary>
        public static void Altato_PauseAll()
        {
            // Issues one Altato_Pause call per entry that has a play id.
            foreach (VideoPlayBackItem item in InitializaClientPara.PlayBackItem)
            {
                if (item.Previewid != "")
                {
                    Altato_Pause(int.Parse(item.Previewid));
                }
            }
        }

        /// <summary>
        /// 暂停指定的录像
        /// </summary>
        public static void Altato_Pause(int Previewid)
        {
            // The pause status is discarded, so callers cannot tell whether the pause took effect.
            if (Altato_Client_Para.Altato_Pause(InitializaClientPara.IntpLogin, Previewid) != DataDefine.Success)
            {
            }
        }

        /// <summary>
        /// 刷新播放
        /// </summary>
        public static void Altato_RefreshPlay()
        {
            // Each active entry is refreshed on its own, and the status in i is not passed to the
            // caller.
            foreach (VideoPlayBackItem item in InitializaClientPara.PlayBackItem)
            {
                if (item.Previewid != "")
                {
                    int i = Altato_Client_Para.Altato_RefreshPlay(InitializaClientPara.IntpLogin, int.Parse(item.Previewid));
                }
            }
        }

        /// <summary>
        /// 恢复录像
        /// </summary>
        public static void Altato_Resume()
        {
            foreach (VideoPlayBackItem item in InitializaClientPara.PlayBackItem)
            {
                if (item.Previewid != "")
                {
                    // This resumes every active entry, mirroring Altato_PauseAll. Failures are
                    // ignored.
                    int i = Altato_Client_Para.Altato_Resume(InitializaClientPara.IntpLogin, int.Parse(item.Previewid));
                }
            }
        }

        /// <summary>
        /// 增加画面对比度
        /// </summary>
        /// <param name="pl">控件标识</param>
        public static void Altato_IncreaseContrast(Panel pl)
        {
            // The loop does not break, so every active entry with this panel name receives the
            // call; failures are ignored.
            foreach (VideoPlayBackItem item in InitializaClientPara.PlayBackItem)
            {
                // Idle entries with an empty Previewid are skipped so int.Parse never sees them.
                if (item.PvID == pl.Name && item.Previewid != "")
                {
                    if (Altato_Client_Para.Altato_IncreaseContrast(InitializaClientPara.IntpLogin, int.Parse(item.Previewid)) != DataDefine.Success)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 降低视频对比度
        /// </summary>
        /// <param name="pl">控件标识</param>
        public static void Altato_ReduceContrast(Panel pl)
        {
            // Uses the same matching and ignored-failure handling as Altato_IncreaseContrast.
            foreach (VideoPlayBackItem item in InitializaClientPara.PlayBackItem)
            {
                // Idle entries with an empty Previewid are skipped so int.Parse never sees them.
                if (item.PvID == pl.Name && item.Previewid != "")
                {
                    if (Altato_Client_Para.Altato_ReduceContrast(InitializaClientPara.IntpLogin, int.Parse(item.Previewid)) != DataDefine.Success)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 增加画面亮度
        /// </summary>
        /// <param name="pl">控件标识</param>
        public static void Altato_IncreaseBright(Panel pl)
        {
            // Uses the same matching as the contrast methods, applied to brightness.
            foreach (VideoPlayBackItem item in InitializaClientPara.PlayBackItem)
            {
                // Idle entries with an empty Previewid are skipped so int.Parse never sees them.
                if (item.PvID == pl.Name && item.Previewid != "")
                {
                    if (Altato_Client_Para.Altato_IncreaseBright(InitializaClientPara.IntpLogin, int.Parse(item.Previewid)) != DataDefine.Success)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 降低画面亮度
        /// </summary>
        /// <param name="pl">控件标识</param>
        public static void Altato_ReduceBright(Panel pl)
        {
            foreach (VideoPlayBackItem item in InitializaClientPara.PlayBackItem)
            {
                // Idle entries with an empty Previewid are skipped so int.Parse never sees them.
                if (item.PvID == pl.Name && item.Previewid != "")
                {
                    if (Altato_Client_Para.Altato_ReduceBright(InitializaClientPara.IntpLogin, int.Parse(item.Previewid)) != DataDefine.Success)
                    {
                    }
                }
            }
        }

		/// <summary>
        /// 打开音频
        /// </summary>
        /// <param name="pl">控件</param>
        /// <param name="AudioOrder">打开音频的预览Id</param>
        public static void Altato_OpenAudio(Panel pl,ref int AudioOrder)
        {
            // AudioOrder receives the parsed play id only when Altato_OpenAudio succeeds; if
            // several entries match, the last success wins. On failure, or without an active
            // entry, it keeps the caller's value.
            foreach (VideoPlayBackItem item in InitializaClientPara.PlayBackItem)
            {
                if ((item.PvID == pl.Name) && //指定的播放项
                    (item.Previewid.Length > 0))    //IDLE状态的项不能add进去
                {
                    if (Altato_Client_Para.Altato_OpenAudio(InitializaClientPara.IntpLogin,
                        int.Parse(item.Previewid)) != DataDefine.Success)
                    {
                    }
                    else
                        AudioOrder = int.Parse(item.Previewid);
                }
            }
        }

        /// <summary>
        /// 关闭一路视频的音频
        /// </summary>
        public static void Altato_CloseAudio(Panel pl, ref int AudioOrder)
        {
            // On success AudioOrder is set to -1; on failure, or when the panel has no active
            // entry, it is unchanged.
            foreach (VideoPlayBackItem item in InitializaClientPara.PlayBackItem)
            {
                if ((item.PvID == pl.Name) && //指定的播放项
                    (item.Previewid.Length > 0))    //IDLE状态的项不能add进去
                {
                    if (Altato_Client_Para.Altato_CloseAudio(InitializaClientPara.IntpLogin,
                        int.Parse(item.Previewid)) != DataDefine.Success)
                    {
                    }
                    else
                        AudioOrder = -1;
                }
            }
        }

        /// <summary>
        /// 获取音频状态
        /// </summary>
        public static void Altato_GetAudioState(Panel pl, ref int bstate)
        {
            // bstate is written by Altato_GetAudioState for each active matching entry; with none,
            // it keeps the caller's value.
            foreach (VideoPlayBackItem item in InitializaClientPara.PlayBackItem)
            {
                if (item.PvID == pl.Name && item.Previewid != "")
                {
                    if (Altato_Client_Para.Altato_GetAudioState(InitializaClientPara.IntpLogin, int.Parse(item.Previewid), ref bstate) != DataDefine.Success)
                    {
                    }
                }
            }

        }

        /// <summary>
        /// 抓拍录像文件
        /// </summary>
        /// <param name="pl">控件名称</param>
        public static void Altato_CaptureImagePreview(Panel pl)
        {
            foreach (VideoPlayBackItem item in InitializaClientPara.PlayBackItem)
            {
                if (item.PvID == pl.Name)
                {
                    // The folder name is the name InitializaClientData.GetNameByOid returns for
                    // the entry's Oid, with each '>' replaced by a space, so "A>B" becomes "A B"
                    // and the path is SnapPath\Playback\A B\.
                    string subject = InitializaClientData.GetNameByOid(item.Oid);
                    subject = subject.Replace('>', ' ');
                    string path = InitializaClientPara.SnapPath + "\\Playback\\" + subject + "\\";
                    // The folder is created even when the entry has no play id, because that check
                    // only comes below.
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }

                    if (item.Previewid != null && item.Previewid != "")
                    {
                        if (Altato_Client_Para.Altato_CaptureImage(
                            InitializaClientPara.IntpLogin, int.Parse(item.Previewid), path) != DataDefine.Success)
                        {
                        }
                        else
                        {
                        }
                    }
                    // The loop stops at the first entry named after the panel, whether or not a
                    // capture was attempted.
                    break;
                }
            }
        }

		/// <summary>
        /// 剪辑回放画面
        /// </summary>
        public static void Altato_StartEditVideo(Panel pl)
        {
			// Only the first entry named after the panel is handled; the loop breaks even if that
			// entry is idle.
			for (int i=0;i<InitializaClientPara.PlayBackItem.Length;i++)
			{
				VideoPlayBackItem pb = InitializaClientPara.PlayBackItem[i];
                if (pb.PvID == pl.Name)
                {
                    string videoname = InitializaClientData.GetNameByOid(pb.Oid);
                    videoname = videoname.Replace('>', ' ');
                    // Clips go under CutVideoPath in a folder named after the entry's Oid, with
                    // '>' replaced by spaces as in Altato_CaptureImagePreview, and the folder
                    // exists before Altato_StartEditVideo receives its path.
                    String path = InitializaClientPara.CutVideoPath + "\\" + videoname;
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    if (pb.Previewid != "")
                    {
                        if (Altato_Client_Para.Altato_StartEditVideo(InitializaClientPara.IntpLogin,
                            int.Parse(pb.Previewid),path) != DataDefine.Success)
                        {
                        }
                        else
                        {
                            // IsCutVideo is set only on success, and this flag is what makes the
                            // stop methods call Altato_StopEditVideo for this entry.
                            pb.IsCutVideo = true;
                        }
                    }
                    break;
                }
			}
        }

        /// <summary>
        /// 停止剪辑录像回放
        /// </summary>
        public static void Altato_StopEditVideo(Panel pl)
        {
			for (int i=0;i<InitializaClientPara.PlayBackItem.Length;i++)
			{
				VideoPlayBackItem pb = InitializaClientPara.PlayBackItem[i];
                if (pb.PvID == pl.Name)
                {
                    if (pb.Previewid != "")
                    {
                        if (Altato_Client_Para.Altato_StopEditVideo(InitializaClientPara.IntpLogin,
                            int.Parse(pb.Previewid)) != DataDefine.Success)
                        {
                        }
                        else
                        {
							// Clearing the flag on success keeps the stop methods from calling
							// Altato_StopEditVideo for this entry later.
							InitializaClientPara.PlayBackItem[i].IsCutVideo = false;
                        }
                    }
                    break;
                }
			}
        }

        /// <summary>
        /// 设置录像下载录像保存路径
        /// </summary>
        public static void Altato_SetDownloadFolder(string Path)
        {
            // Each '>' in the name becomes a space before the name is joined under DownLoadPath,
            // and the folder is created before the path is passed on.
            Path = Path.Replace('>', ' ');
            String path = InitializaClientPara.DownLoadPath + "\\" + Path;
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
			// The download, alarm, panorama, state-callback and region calls compare against
			// DataDefine.bSuccess, while the other calls in this class use DataDefine.Success.
			if (Altato_Client_Para.Altato_SetDownloadFolder(InitializaClientPara.IntpLogin,path) != DataDefine.bSuccess)
            {
            }
        }

        /// <summary>
        /// 设置录像下载同时下载的文件个数
        /// </summary>
        public static void Altato_SetDownloadFileNum(int num)
        {
			// The count is passed through unchecked, so zero or negative values reach
			// Altato_Client_Para as given.
			if (Altato_Client_Para.Altato_SetDownloadFileNum(InitializaClientPara.IntpLogin,num) != DataDefine.bSuccess)
            {
            }
        }

        /// <summary>
        /// 开启录像下载任务
        /// </summary>
        public static void Altato_StartDownloadTask(string strDevice, string strChannel, int devType, int recordPlace, IntPtr xmlfile, ref int taskId)
        {
			// taskId keeps whatever Altato_StartDownloadTask writes into it, and the status is not
			// returned.
			if (Altato_Client_Para.Altato_StartDownloadTask(InitializaClientPara.IntpLogin,strDevice,strChannel,devType, recordPlace, xmlfile, ref taskId) != DataDefine.bSuccess)
            {
            }
        }

        /// <summary>
        /// 新接口开启录像下载任务
        /// </summary>
        public static bool Altato_StartDownloadTaskEx(string strDevice, string strChannel, int devType, int recordPlace, IntPtr xmlfile,Int64 dtStart,Int64 dtEnd, ref int taskId)
        {
			// Behaves like Altato_StartDownloadTask with the dtStart and dtEnd range added, but
			// reports the status as a bool.
			if (Altato_Client_Para.Altato_StartDownloadTaskEx(InitializaClientPara.IntpLogin, strDevice, strChannel, devType, recordPlace, xmlfile,dtStart,dtEnd, ref taskId) != DataDefine.bSuccess)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 获取录像下载进度
        /// </summary>
        public static bool Altato_GetDownloadProgress(int taskId, ref int dltype, ref int nfId, ref ulong ulCurSize, ref int nPos)
        {
			// taskId is passed by ref to Altato_GetDownloadProgress but is a by-value parameter
			// here, so any value written back stays in this method. dltype, nfId, ulCurSize and
			// nPos do reach the caller.
			if (Altato_Client_Para.Altato_GetDownloadProgress(InitializaClientPara.IntpLogin, ref taskId, ref dltype, ref nfId, ref ulCurSize, ref nPos) != DataDefine.bSuccess)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 取消录像下载
        /// </summary>
        public static void Altato_CancelDownloadTask(int taskId)
        {
			if (Altato_Client_Para.Altato_CancelDownloadTask(InitializaClientPara.IntpLogin, taskId) != DataDefine.bSuccess)
            {
            }
        }

        /// <summary>
        /// 注册下载进度通知回调
        /// </summary>
        public static void Altato_RegisterDownloadProcessCB(Downloadcallback callback)
        {
			// The trailing 0 is passed as given; Altato_RegisterAlarmCB passes the same constant
			// after its callback.
			if (Altato_Client_Para.Altato_RegisterDownloadProcessCB(InitializaClientPara.IntpLogin, callback, 0) != DataDefine.bSuccess)
            {
            }
        }

        /// <summary>
        /// 注册报警通知
        /// </summary>
        public static bool Altato_RegisterAlarmCB(Alarmcallback callback)
        {
			if (Altato_Client_Para.Altato_RegisterAlarmCB(InitializaClientPara.IntpLogin, callback, 0) != DataDefine.bSuccess)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 本地视频播放初始化
        /// </summary>
        public static void Altato_LocalPlayInit()
        {
			// Local playback takes no login handle, unlike the device playback calls, and the
			// status of this call is discarded.
			if (Altato_Client_Para.Altato_LocalPlayInit() != DataDefine.Success)
            {
            }
        }

		/// <summary>
        /// 本地视频播放去初始化
        /// </summary>
        public static void Altato_LocalPlayDeInit()
        {
			if (Altato_Client_Para.Altato_LocalPlayDeInit() != DataDefine.Success)
            {
            }
        }
		
		/// <summary>
        /// 播放本地视频文件
        /// </summary>
        public static bool Altato_LocalPlayFile(string filename, IntPtr hWnd, ref int id)
        {
			// id receives the local play id that the Local methods below use to address this
			// playback; false reports any status other than DataDefine.Success.
			if (Altato_Client_Para.Altato_LocalPlayFile(filename, hWnd, ref id) != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 暂停本地视频
        /// </summary>
        public static bool Altato_LocalPause(int id)
        {
			if (Altato_Client_Para.Altato_LocalPause(id) != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 恢复本地视频
        /// </summary>
        public static bool Altato_LocalResume(int id)
        {
			if (Altato_Client_Para.Altato_LocalResume(id) != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取本地视频当前时间
        /// </summary>
        public static bool Altato_LocalGetCurTime(int id, ref long currentTime)
        {
			if (Altato_Client_Para.Altato_LocalGetCurTime(id, ref currentTime) != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取本地视频当前时间(支持ts回放的获取当前时间)
        /// </summary>
        public static bool Altato_LocalGetCurTimeEx(int id, ref long currentTime)
        {
			if (Altato_Client_Para.Altato_LocalGetCurTimeEx(id, ref currentTime) != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取本地视频总时间
        /// </summary>
        public static bool Altato_LocalTotalTime(int id, ref long currentTime)
        {
			if (Altato_Client_Para.Altato_LocalTotalTime(id, ref currentTime) != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 设置本地视频当前时间
        /// </summary>
        public static bool Altato_LocalSetPlayedTimeEx(int id, long nTime)
        {
			if (Altato_Client_Para.Altato_LocalSetPlayedTimeEx(id, nTime) != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

		/// <summary>
        /// 停止本地视频文件播放
        /// </summary>
        public static bool Altato_LocalStopFile(int id)
        {
			if (Altato_Client_Para.Altato_LocalStopFile(id) != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 改变亮度
        /// </summary>
        public static bool Altato_LocalChangeBright(int id, ulong nVolume)
        {
			// nVolume is passed through as the brightness value with no range check here.
			if (Altato_Client_Para.Altato_LocalChangeBright(id, nVolume) != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

		/// <summary>
        /// 改变锐度
        /// </summary>
        public static bool Altato_LocalChangeContrast(int id, ulong nDegree)
        {
			if (Altato_Client_Para.Altato_LocalChangeContrast(id, nDegree) != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 播放音频
        /// </summary>
        public static bool Altato_LocalOpenAudio(int id)
        {
			if (Altato_Client_Para.Altato_LocalOpenAudio(id) != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

		/// <summary>
        /// 关闭音频
        /// </summary>
        public static bool Altato_LocalCloseAudio()
        {
			// Takes no id, so it is not tied to a single local playback.
			if (Altato_Client_Para.Altato_LocalCloseAudio() != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

		/// <summary>
        /// 设置指定路声音大小
        /// </summary>
        public static bool Altato_LocalSetVolume(int id, ushort nVolume)
        {
			if (Altato_Client_Para.Altato_LocalSetVolume(id, nVolume) != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取指定路声音大小
        /// </summary>
        public static bool Altato_LocalGetVolume(int id, ref ushort nVolume)
        {
			if (Altato_Client_Para.Altato_LocalGetVolume(id, ref nVolume) != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 抓拍图像
        /// </summary>
        public static bool Altato_LocalCaptureImage(int id, string path)
        {
			if (Altato_Client_Para.Altato_LocalCaptureImage(id, path) != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

		/// <summary>
        /// 快进播放
        /// </summary>
        public static bool Altato_LocalPlayFast(int id)
        {
			if (Altato_Client_Para.Altato_LocalPlayFast(id) != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

		/// <summary>
        /// 慢放视频
        /// </summary>
        public static bool Altato_LocalPlaySlow(int id)
        {
			if (Altato_Client_Para.Altato_LocalPlaySlow(id) != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

		/// <summary>
        /// 设置播放速度
        /// </summary>
        public static bool Altato_LocalSetSpeed(int id, int nSpeed)
        {
			if (Altato_Client_Para.Altato_LocalSetSpeed(id, nSpeed) != DataDefine.Success)
            {
                return false;
            }
            return true;
        }

		/// <summary>
        /// 打开播放360全景相机的镜头
        /// </summary>
        public static void Altato_OpenPanoramaLensPlay(int id)
        {
			// All three panorama calls discard their status after comparing it with
			// DataDefine.bSuccess.
			if (Altato_Client_Para.Altato_OpenPanoramaLensPlay(InitializaClientPara.IntpLogin, id) != DataDefine.bSuccess)
            {
            }
        }

		/// <summary>
        /// 关闭播放360全景相机的镜头
        /// </summary>
        public static void Altato_ClosePanoramaLensPlay(int id)
        {
			if (Altato_Client_Para.Altato_ClosePanoramaLensPlay(InitializaClientPara.IntpLogin, id) != DataDefine.bSuccess)
            {
            }
        }
		
		/// <summary>
        /// 进行360度全景相机的操作
        /// </summary>
        public static void Altato_SetInhotActionPlay(int id, INHOT_ACTIONTYPE actiontype, int actionData)
        {
			// actiontype and actionData go to Altato_SetInhotActionPlay unchanged.
			if (Altato_Client_Para.Altato_SetInhotActionPlay(InitializaClientPara.IntpLogin, id, actiontype, actionData) != DataDefine.bSuccess)
            {
            }
        }

        /// <summary>
        /// 注册录像回放状态变化的通知回调
        /// </summary>
        public static bool Altato_RegisterPlayBackStateCB(PlayBackStateCallback callback)
        {
			if (Altato_Client_Para.Altato_RegisterPlayBackStateCB(InitializaClientPara.IntpLogin, callback) != DataDefine.bSuccess)
            {
                return false;
            }
            return true;
        }

		/// <summary>
        /// 设置录像回放动态电子放大
        /// </summary>
        /// <param name="iPlayBackId">回放ID</param>
        /// <param name="pl">控件名称</param>
        /// <param name="nRegionNum">电子放大区域的宏名称，取值:1到16</param>
        /// <param name="pSrcRect">指定映射到目标窗口的图像源矩形区域，该矩形区域的大小要与目标窗口的大小保持一致，包括宽度和高度,宽度和高度要为8的整数倍</param>
        /// <param name="hDestWnd">被映射到的目标窗口的句柄，该SDK内部会使用此窗口句柄来映射图像</param>
        /// <param name="bEnable">是否使能动态电子放大功能，TRUE: 设置电子放大，将已经预览的本地窗口中指定区域的影像放大到指定的输出窗口， FALSE: 关闭已经设置的电子放大</param>
        public static bool Altato_SetPlayBackRegion(int iPlayBackId, Panel pl, uint nRegionNum, ref tagRECT pSrcRect, IntPtr hDestWnd, bool bEnable)
        {
            // An id of -1 returns false without calling Altato_SetPlayBackRegion; any other id is
            // passed on with pl.Handle alongside hDestWnd and pSrcRect.
            if (iPlayBackId != -1)
            {
				if (Altato_Client_Para.Altato_SetPlayBackRegion(InitializaClientPara.IntpLogin, iPlayBackId, pl.Handle, nRegionNum, ref pSrcRect, hDestWnd, bEnable) != DataDefine.bSuccess)
                {
                    return false;
                }
                return true;
            }
            return false;
        }
    }
}
