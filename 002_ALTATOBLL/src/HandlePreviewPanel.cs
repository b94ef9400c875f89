/*
 * Provides static wrappers for live-video actions, such as preview, stop, snapshot, PTZ, audio,
 * alarms and image settings. Each wrapper forwards to Altato_Client_Para with the shared session
 * handle InitializaClientPara.IntpLogin. The preview and stop methods also keep a caller-owned
 * PlayList array in step with what each panel shows. The slot for a panel is found with
 * HandlePreviewXml.GetPanelSequence(panel name). A slot stores the preview id as text, and an
 * empty Previewid means nothing is playing. Later calls such as snapshot, PTZ and stop read
 * Previewid and PreviewSrc from that slot, so a preview must be started through these methods
 * before those calls have any effect.
 */
using System;
using System.IO;
using System.Text;


using ALTATO.Utility;
using ALTATO.Tools;

namespace ALTATO.BLL
{
    public class HandlePreviewPanel
    {
        #region 预览
        /// <summary>
        /// Starts a preview of channel oid in panel pl and records the outcome in the panel's
        /// PlayList slot. It returns true only when the client reports success.
        /// </summary>
        public static bool Altato_Preview(PlayList[] PlayListItems, System.Windows.Forms.Panel pl, string oid, DataDefine.PlayStatus Status, UInt64 sn, bool isbSubStream)
        {
            // Mode 0 is passed as the drawData argument of Altato_StartPreview.
            int PreviewMode = 0;
            //结果值
            int iPreviewID = 0;

            int panelIndex;
            if (Altato_StartPreview(pl, oid, PreviewMode, ref iPreviewID, isbSubStream))
            {

                panelIndex = HandlePreviewXml.GetPanelSequence(pl.Name);
                // When pre-recording is enabled, recording starts on the new preview id with the
                // configured pre-record time; its boolean result is not checked.
                if (InitializaClientPara.isPreviewPreRecord) Altato_OpenPreviewRecord(iPreviewID, InitializaClientPara.iPreRecordTime); 

                PlayListItems[panelIndex].Panelid = pl.Name;
                PlayListItems[panelIndex].Previewid = iPreviewID.ToString();
                // Both alarm statuses record the channel as AlertSrc, while 预览 and 预览报警 record it
                // as PreviewSrc; any other status leaves both fields unchanged.
                if (Status == DataDefine.PlayStatus.主动报警预览)
                {
                    PlayListItems[panelIndex].AlertSrc = oid;
                }
                else if (Status == DataDefine.PlayStatus.报警预览)
                {
                    PlayListItems[panelIndex].AlertSrc = oid;
                }
                else if (Status == DataDefine.PlayStatus.预览 || Status == DataDefine.PlayStatus.预览报警)
                {
                    PlayListItems[panelIndex].PreviewSrc = oid;
                }
                // sn and Status are stored for every successful start, whichever branch set the
                // source.
                PlayListItems[panelIndex].AlertIndex = sn;
                PlayListItems[panelIndex].Status = Status;
                return true;
            }
            else
            {
                // On failure the slot is reset to its idle state (Status 无, empty ids) even if it
                // held an earlier preview; AlertSrc is left unchanged in this branch.
                panelIndex = HandlePreviewXml.GetPanelSequence(pl.Name);
                PlayListItems[panelIndex].Panelid = "";
                PlayListItems[panelIndex].AlertIndex = 0;
                PlayListItems[panelIndex].Previewid = "";
                PlayListItems[panelIndex].PreviewSrc = "";
                PlayListItems[panelIndex].Status = DataDefine.PlayStatus.无;
                return false;
            }
        }

        /// <summary>
        /// Fills the PlayList slot the same way as the overload above, but opens the stream through
        /// one of two client calls depending on the device type.
        /// </summary>
        public static bool Altato_Preview(PlayList[] PlayListItems, System.Windows.Forms.Panel pl, string oid, DataDefine.PlayStatus Status, UInt64 sn, bool isbSubStream, bool IsAutoStream)
        {
            int PreviewMode = 0;
            //结果值
            int iPreviewID = 0;
            bool bResult = false;

            // For device type 8004 the plain preview call is used, and the main stream is always
            // requested whatever isbSubStream says; every other type goes through the combined
            // open call, which also receives the device type and the panel handle.
            if (InitializaClientData.GetDevTypeByChOid(oid) == 8004)
                bResult = Altato_StartPreview(pl, oid, PreviewMode, ref iPreviewID, false);
            else
                bResult = Altato_Client_Para.Altato_OpenCommixPreview(InitializaClientPara.IntpLogin, oid, pl.Handle, null, PreviewMode, isbSubStream, InitializaClientData.GetDevTypeByChOid(oid), ref iPreviewID);

            int panelIndex;
            // bResult holds the client's result, so success is judged against the same bSuccess
            // constant that the other wrappers use.
            if (bResult == DataDefine.bSuccess)
            {
                panelIndex = HandlePreviewXml.GetPanelSequence(pl.Name);

                if (InitializaClientPara.isPreviewPreRecord) Altato_OpenPreviewRecord(iPreviewID, InitializaClientPara.iPreRecordTime); 


                PlayListItems[panelIndex].Panelid = pl.Name;
                PlayListItems[panelIndex].Previewid = iPreviewID.ToString();
                if (Status == DataDefine.PlayStatus.主动报警预览)
                {
                    PlayListItems[panelIndex].AlertSrc = oid;
                }
                else if (Status == DataDefine.PlayStatus.报警预览)
                {
                    PlayListItems[panelIndex].AlertSrc = oid;
                }
                else if (Status == DataDefine.PlayStatus.预览 || Status == DataDefine.PlayStatus.预览报警)
                {
                    PlayListItems[panelIndex].PreviewSrc = oid;
                }
                PlayListItems[panelIndex].AlertIndex = sn;
                PlayListItems[panelIndex].Status = Status;
                return true;
            }
            else
            {
                panelIndex = HandlePreviewXml.GetPanelSequence(pl.Name);
                PlayListItems[panelIndex].Panelid = "";
                PlayListItems[panelIndex].AlertIndex = 0;
                PlayListItems[panelIndex].Previewid = "";
                PlayListItems[panelIndex].PreviewSrc = "";
                PlayListItems[panelIndex].Status = DataDefine.PlayStatus.无;
                return false;
            }
        }
        #endregion 预览

        #region 轮巡相关操作

        /// <summary>
        /// 视频通道云台扫描控制
        /// </summary>
        /// <param name="Channeloid">视频通道</param>
        /// <param name="Cammer">球机命令</param>
        /// <param name="Action">控制方向</param>
        /// <param name="m_nspeed">速度</param>
        public static void Altato_PTZScan(string Channeloid, Cammer Cammer, CammerSwith Action, int m_nspeed)
        {
            // The command is cast to uint and the direction to int; the last two numeric arguments
            // are passed as zero.
            if (Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, Channeloid, (uint)Cammer, (int)Action, m_nspeed, 0, 0) != DataDefine.bSuccess)
            {
            }
        }

        #region 开启预览
        /// <summary>
        /// 开启预览
        /// </summary>
        /// <param name="pl">控件</param>
        /// <param name="oid">通道编号</param>
        /// <param name="drawData">是否画叠加信息</param>
        /// <param name="id">预览号</param>
        /// <returns></returns>
        public static bool Altato_StartPreview(System.Windows.Forms.Panel pl, string oid, int drawData, ref int id, bool isbSubStream)
        {
            // The client fills id through the ref argument, and callers store that value as the
            // panel's preview id.
            if (Altato_Client_Para.Altato_StartPreview(InitializaClientPara.IntpLogin, oid, pl.Handle, null, drawData, isbSubStream, ref id) != DataDefine.bSuccess)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion 开启预览

        #region 停止预览
        /// <summary>
        /// 处理停止预览函数
        /// </summary>
        /// <param name="pl"></param>
        public static void StopPreview(PlayList[] PlayListItems, System.Windows.Forms.Panel pl)
        {

            // Finds the panel's slot by name. Nothing happens when the slot has no preview id.
            int panelIndex = HandlePreviewXml.GetPanelSequence(pl.Name);

            if (PlayListItems[panelIndex].Previewid != "")
            {
                // The stored id is parsed back from text. The slot is cleared only after the
                // client confirms the stop, so a failed stop leaves the record in place for a
                // retry.
                if (Altato_StopPreview(int.Parse(PlayListItems[panelIndex].Previewid)))
                {
                    PlayListItems[panelIndex].Panelid = "";
                    PlayListItems[panelIndex].AlertIndex = 0;
                    PlayListItems[panelIndex].Previewid = "";
                    PlayListItems[panelIndex].PreviewSrc = "";
                    PlayListItems[panelIndex].AlertSrc = "";
                    PlayListItems[panelIndex].Status = DataDefine.PlayStatus.无;
                    // The panel is refreshed after clearing so that it repaints.
                    pl.Refresh();
                }
            }
        }
        public static bool Altato_StopPreview(int previewid)
        {
            if (Altato_Client_Para.Altato_StopPreview(InitializaClientPara.IntpLogin, previewid) != DataDefine.bSuccess)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion 停止预览

        #region 停止全部预览
        public static void StopAllPreview(PlayList[] PlayListItems, System.Windows.Forms.Panel PanelAll)
        {
            // One client call stops every preview in the session, and the slots are cleared only
            // if it succeeds.
            if (Altato_StopAllPreview())
            {
                for (int iFlag = 0; iFlag < PlayListItems.Length; iFlag++)
                {
                    //处理警报表
                    HandlePreviewXml.HandleCancelAlertDataTable(PlayListItems[iFlag].AlertSrc);

                    PlayListItems[iFlag].Panelid = "";
                    PlayListItems[iFlag].Previewid = "";
                    PlayListItems[iFlag].PreviewSrc = "";
                    PlayListItems[iFlag].AlertSrc = "";
                    PlayListItems[iFlag].Status = DataDefine.PlayStatus.无;
                    PlayListItems[iFlag].AlertIndex = 0;
                }
                // The container is refreshed once after every slot has been reset, not once per
                // slot.
                PanelAll.Refresh();
            }
        }
        public static bool Altato_StopAllPreview()
        {
            if (Altato_Client_Para.Altato_StopAllPreview(InitializaClientPara.IntpLogin) != DataDefine.bSuccess)
            {
                return false;
            }
            else
                return true;
        }
        #endregion 停止全部预览

        #region 抓图相关
        public static void Altato_CaptureImagePreview(PlayList[] PlayListItems, string ucName)
        {
            // A snapshot is taken only if the panel's slot holds a preview id.
            int seq = HandlePreviewXml.GetPanelSequence(ucName);
            if (PlayListItems[seq].Previewid.Length > 0) {
                String oid = PlayListItems[seq].PreviewSrc;
                // The alarm source is used only when PreviewSrc is null; an empty PreviewSrc does
                // not fall back.
                if (oid == null) oid = PlayListItems[seq].AlertSrc;
                String channeName = InitializaClientData.GetNameByOid(oid);
                // In the channel name, '>' becomes a space and '=' is removed, so "A>B=1" gives "A
                // B1"; the other overload removes '>' instead, giving "AB1".
                channeName = channeName.Replace('>', ' ');
                channeName = channeName.Replace("=","");
                // Snapshots go under SnapPath\Preview\<channel name>\, and the folder is created
                // first so the capture call receives an existing directory.
                string path = InitializaClientPara.SnapPath + "\\Preview\\" + channeName + "\\";
                #region 先创建好磁盘文件
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                #endregion
                if (Altato_Client_Para.Altato_CaptureImagePreview(InitializaClientPara.IntpLogin, int.Parse(PlayListItems[seq].Previewid), path) != DataDefine.bSuccess)
                {

                }
                else
                {

                }
            }
        }
        /// <summary>
        /// Behaves like the overload above, but on success it also returns a message and the target
        /// folder through the ref arguments.
        /// </summary>
        public static void Altato_CaptureImagePreview(PlayList[] PlayListItems, string ucName, ref  String strRet, ref String strPath)
        {
            int seq = HandlePreviewXml.GetPanelSequence(ucName);
            if (PlayListItems[seq].Previewid.Length > 0)
            {
                String oid = PlayListItems[seq].PreviewSrc;
                if (oid == null) oid = PlayListItems[seq].AlertSrc;
                String channeName = InitializaClientData.GetNameByOid(oid);
                channeName = channeName.Replace(">", "");
                channeName = channeName.Replace("=", "");
                string path = InitializaClientPara.SnapPath + "\\Preview\\" + channeName + "\\";
                #region 先创建好磁盘文件
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                #endregion
                if (Altato_Client_Para.Altato_CaptureImagePreview(InitializaClientPara.IntpLogin, int.Parse(PlayListItems[seq].Previewid), path) != DataDefine.bSuccess)
                {

                }
                else
                {
                    // The message is built from three lines of text read from the
                    // HandlePreviewPanel section of Eng.Ini, with the folder appended to the
                    // second line.
                    System.Text.StringBuilder text = new System.Text.StringBuilder(100);
                    text.AppendLine(Eng.Ini.IniReadvalue("HandlePreviewPanel", "show1"));
                    text.AppendLine(Eng.Ini.IniReadvalue("HandlePreviewPanel", "show2") + path);
                    text.AppendLine(Eng.Ini.IniReadvalue("HandlePreviewPanel", "show3"));
                    // strRet and strPath are assigned only after a successful capture; on failure
                    // or with no preview they keep the values the caller passed in.
                    strRet = text.ToString();
                    strPath = path;
                }
            }
        }
        #endregion 抓图

        #region 手动结束报警
        public static void Altato_ManualEndAlarm(IntPtr pAlarmsns)
        {

        }
        #endregion

        #region 实时音频控制

        public static void Altato_OpenAudioPreview(int id)
        {
            if (Altato_Client_Para.Altato_OpenAudioPreview(InitializaClientPara.IntpLogin, id) != DataDefine.bSuccess)
            {
            }
        }
        public static void Altato_CloseAudioPreview(int id)
        {
            if (Altato_Client_Para.Altato_CloseAudioPreview(InitializaClientPara.IntpLogin, id) != DataDefine.bSuccess)
            {
            }
        }
        #endregion 实时音频控制

        #region 经纬度球机预览锁定与解锁控制
        /// <summary>
        /// 经纬度球机预览锁定与解锁控制
        /// </summary>
        /// <param name="id">预览号</param>
        /// <param name="actiontype">动作类型</param>
        /// <param name="actionData">动作数据</param>
        public static void Altato_SetInhotAction(int id, ALTATO.Utility.INHOT_ACTIONTYPE actiontype, int actionData)
        {
            if (Altato_Client_Para.Altato_SetInhotAction(InitializaClientPara.IntpLogin, id, actiontype, actionData) != DataDefine.bSuccess)
            {
            }
        }
        #endregion 经纬度球机预览控制

        #region 回放预览编码数据
        /// <summary>
        /// 预览号（通过调用预览函数获得）
        /// </summary>
        /// <param name="previewId"></param>
        /// <returns></returns>
        public static bool Altato_PreviewRealPlayBack(int previewId)
        {
            if (Altato_Client_Para.Altato_PreviewRealPlayBack(InitializaClientPara.IntpLogin, previewId) != DataDefine.bSuccess)
            {
                return false;
            }
            else
                return true;
        }
        #endregion 回放预览编码数据

        #region 全景镜头控制
        /// <summary>
        /// 全景镜头预览控制
        /// </summary>
        /// <param name="id">预览号</param>
        public static void Altato_OpenPanoramaLensPreview(int id)
        {
            if (Altato_Client_Para.Altato_OpenPanoramaLensPreview(InitializaClientPara.IntpLogin, id) != DataDefine.bSuccess)
            {
            }
        }
        /// <summary>
        /// 全景镜头预览控制
        /// </summary>
        /// <param name="id">预览号</param>
        public static void Altato_ClosePanoramaLensPreview(int id)
        {
            if (Altato_Client_Para.Altato_ClosePanoramaLensPreview(InitializaClientPara.IntpLogin, id) != DataDefine.bSuccess)
            {
            }
        }
        #endregion 全景镜头控制

        #region 实时音频对讲
        /// <summary>
        /// 启动语音对讲
        /// </summary>
        /// <param name="node"></param>
        public static bool Altato_StartVoiceTalk(System.Windows.Forms.TreeNode node)
        {
            TreeStruct ts = (TreeStruct)node.Tag;
            // The node's TreeStruct provides the channel oid, and its type text is parsed as an
            // integer, so a non-numeric type throws. The client's bool result is returned
            // directly.
            return Altato_Client_Para.Altato_StartVoiceTalk(InitializaClientPara.IntpLogin, ts.oid, int.Parse(ts.type));
        }


        /// <summary>
        /// 停止语音对讲
        /// </summary>
        public static void Altato_StopVoiceTalk()
        {
            // Stopping takes no id, only the session handle, so it acts on the session's current
            // talk.
            if (Altato_Client_Para.Altato_StopVoiceTalk(InitializaClientPara.IntpLogin) != DataDefine.bSuccess)
            {
            }
        }
        #endregion 实时音频对讲

        #region 报警布防和撤防相关代码
        public static bool Altato_AlarmDefend(System.Windows.Forms.TreeNode node, bool bstart, ref int Value)
        {
            TreeStruct ts = (TreeStruct)node.Tag;
            // The node's oid and bstart are passed to the client, and true is returned only when
            // the result equals DataDefine.Success rather than bSuccess.
            if (Altato_Client_Para.Altato_AlarmDefend(InitializaClientPara.IntpLogin, ts.oid, bstart) == DataDefine.Success)
                return true;
            else
                return false;
        }
        #endregion

        #region 报警输出
        public static bool Altato_SetAlarmOutState(string oid, bool bstart)
        {
            // Like AlarmDefend, this compares against DataDefine.Success.
            if (Altato_Client_Para.Altato_SetAlarmOutState(InitializaClientPara.IntpLogin, oid, bstart) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion
       
        #region 设置云台巡航路线
        public static bool Altato_PTZPAddPATROLControl(PlayList[] PlayListItems, System.Windows.Forms.Panel pl, Cammer Cammer, int PATRO,
            int ViewPort, int StayTime, int PATROL_Speed)
        {
            // A patrol route can be set only while the panel has a preview; the channel used is
            // the slot's PreviewSrc.
            int panelIndex = HandlePreviewXml.GetPanelSequence(pl.Name);
            if (PlayListItems[panelIndex].Previewid.Length > 0)
            {
                // The patrol number, viewport, stay time and speed fill the four numeric arguments
                // after the command.
                if (Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, PlayListItems[panelIndex].PreviewSrc, (uint)Cammer, PATRO, ViewPort, StayTime, PATROL_Speed) != DataDefine.bSuccess)
                {
                    return false;
                }
                else
                    return true;
            }
            else
                return false;
        }
        #endregion

        #region 云台巡航控制
        public static bool Altato_PTZPStartPATROLControl(PlayList[] PlayListItems, System.Windows.Forms.Panel pl, Cammer Cammer, int Patrol)
        {
            int panelIndex = HandlePreviewXml.GetPanelSequence(pl.Name);
            // Returns false without calling the client when the panel has no preview.
            if (PlayListItems[panelIndex].Previewid.Length > 0)
            {
                // Only the patrol number is sent; the remaining numeric arguments are zero.
                if (Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, PlayListItems[panelIndex].PreviewSrc, (uint)Cammer, Patrol, 0, 0, 0) != DataDefine.bSuccess)
                {
                    return false;
                }
                else
                    return true;
            }
            else
                return false;
        }
        #endregion



        #region 清除用户相关报警信息
        /// <summary>
        /// 清除用户相关报警信息
        /// </summary>
        /// <param name="Node"></param>
        public static void Altato_ClearAlarm(System.Windows.Forms.TreeNode Node)
        {
            TreeStruct ts = (TreeStruct)Node.Tag;
            if (Altato_Client_Para.Altato_ClearAlarm(InitializaClientPara.IntpLogin, ts.oid) != DataDefine.Success)
            {
            }
        }
        #endregion

        #region 云台控制
        /// <summary>
        /// 对云台进行控制
        /// </summary>
        /// <param name="PlayListItems"></param>
        /// <param name="name"></param>
        /// <param name="Cammer"></param>
        /// <param name="Action"></param>
        /// <param name="m_nspeed"></param>
        /// <param name="IsPlatformProtocal"></param>
        /// <param name="addr"></param>
        /// <param name="protocolIndex"></param>
        public static void HandleAltato_PTZControl(PlayList[] PlayListItems, string name, Cammer Cammer, CammerSwith Action, int m_nspeed,
            bool IsPlatformProtocal, byte addr, int protocolIndex)
        {
            // Acts on the PreviewSrc of the panel named name, and does nothing if that panel has
            // no preview.
            int panelIndex = HandlePreviewXml.GetPanelSequence(name);
            if (PlayListItems[panelIndex].Previewid.Length > 0)
            {
                // Standard control uses the typed command and direction. The platform-protocol
                // path additionally passes the device address and protocol index, with the command
                // widened to UInt64 and the direction cast to int.
                if (!IsPlatformProtocal)
                {
                    Altato_PTZControl(PlayListItems[panelIndex].PreviewSrc, Cammer, Action, m_nspeed);
                }
                else
                {
                    Altato_PTZControl_EX(PlayListItems[panelIndex].PreviewSrc, (uint)Cammer, (int)Action, m_nspeed, 0, 0, addr, protocolIndex);
                }
            }
        }


        /// <summary>
        /// 云台控制
        /// </summary>
        /// <param name="Channeloid"></param>
        /// <param name="Cammer"></param>
        /// <param name="Action"></param>
        /// <param name="m_nspeed"></param>
        public static void Altato_PTZControl(string Channeloid, Cammer Cammer, CammerSwith Action, int m_nspeed)
        {
            // Any channel oid can be controlled directly here, without a PlayList slot.
            if (Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, Channeloid, (uint)Cammer, (int)Action, m_nspeed, 0, 0) != DataDefine.bSuccess)
            {
            }
        }

        /// <summary>
        /// 第三方云台
        /// </summary>
        /// <param name="oid"></param>
        /// <param name="cmd"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="param4"></param>
        /// <param name="addr"></param>
        /// <param name="protocolIndex"></param>
        public static void Altato_PTZControl_EX(string oid, UInt64 cmd, int param1, int param2, int param3, int param4, Byte addr, int protocolIndex)
        {

            // This is the only PTZ wrapper that carries addr and protocolIndex, and it compares
            // against Success instead of bSuccess.
            if (Altato_Client_Para.Altato_PTZControl_EX(InitializaClientPara.IntpLogin,
                oid, cmd, param1, param2, param3, param4, addr, protocolIndex) != DataDefine.Success)
            {
            }
        }



        #endregion 云台控制

        #region 图象参数修改
        /// <summary>
        /// 改变预览通道图象亮度
        /// </summary>
        /// <param name="Previewid"></param>
        /// <param name="degree"></param>
        public static void Altato_ChangeBrightPreview(int Previewid, UInt32 degree)
        {
            // degree is passed through unchanged; its valid range is left to the client.
            if (Altato_Client_Para.Altato_ChangeBrightPreview(InitializaClientPara.IntpLogin, Previewid, degree) != DataDefine.bSuccess)
            {
            }
        }


        /// <summary>
        /// 改变预览通道图象对比度
        /// </summary>
        /// <param name="Previewid"></param>
        /// <param name="degree"></param>
        public static void Altato_ChangeContrastPreview(int Previewid, UInt32 degree)
        {
            if (Altato_Client_Para.Altato_ChangeContrastPreview(InitializaClientPara.IntpLogin, Previewid, degree) != DataDefine.bSuccess)
            {
            }
        }
        #endregion

        #region 设备监听相关回调

        /// <summary>
        /// 注册预览状态监听回调函数
        /// </summary>
        /// <param name="callback"></param>
        /// <returns></returns>
        public static bool Altato_RegisterPreviewStateCB(PreviewStateCallback callback)
        {
            // Registers one callback for the session; true means the client accepted it.
            if (Altato_Client_Para.Altato_RegisterPreviewStateCB(InitializaClientPara.IntpLogin, callback) != DataDefine.bSuccess)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 预览录像相关
        /// <summary>
        /// 关闭预览录像
        /// </summary>
        /// <returns></returns>
        public static bool Altato_ClosePreviewRecord(int id)
        {
            if (Altato_Client_Para.Altato_ClosePreviewRecord(InitializaClientPara.IntpLogin, id) != DataDefine.bSuccess)
            {
                return false;
            }
            else
                return true;
        }


        /// <summary>
        /// 开启预览录像
        /// </summary>
        /// <returns></returns>
        public static bool Altato_OpenPreviewRecord(int id, int nTime)
        {
            // The client call that starts recording is Altato_SetPreviewRecord, with nTime passed
            // as the record time; Altato_Preview uses it with the configured pre-record time.
            if (Altato_Client_Para.Altato_SetPreviewRecord(InitializaClientPara.IntpLogin, id, nTime) != DataDefine.bSuccess)
            {
                return false;
            }
            else
                return true;
        }
        #endregion 预览录像相关

        #region 光圈,变倍,变焦
        /// <summary>
        /// 光圈,变倍,变焦
        /// </summary>
        /// <param name="Oid"></param>
        /// <param name="Cammer"></param>
        /// <param name="ViewPort"></param>
        public static void HandleAltato_PTZVIEWPORControl(string Oid, Cammer Cammer, int ViewPort)
        {
            // ViewPort is sent as the first numeric argument, after the command, which selects
            // iris, zoom or focus.
            if (Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, Oid, (uint)Cammer, ViewPort, 0, 0, 0) != DataDefine.bSuccess)
            {
            }
        }
        #endregion

        public static void Altato_GetAudioPreviewState(System.Windows.Forms.Panel pl, ref int AudioStatus)
        {

        }

        public static bool Altato_ChangeSaturationPreview(int id, uint degree)
        {
            if (Altato_Client_Para.Altato_ChangeSaturationPreview(InitializaClientPara.IntpLogin, id, degree) != DataDefine.bSuccess)
            {
                return false;
            }
            else
                return true;
        }
        public static bool Altato_ChangeHuePreview(int id, uint degree)
        {
            if (Altato_Client_Para.Altato_ChangeHuePreview(InitializaClientPara.IntpLogin, id, degree) != DataDefine.bSuccess)
            {
                return false;
            }
            else
                return true;
        }
        public static bool Altato_SetPreviewVideoParameter(int id, uint nBright, uint nContrast, uint nSaturation, uint nHue)
        {
            if (Altato_Client_Para.Altato_SetPreviewVideoParameter(InitializaClientPara.IntpLogin, id, nBright, nContrast, nSaturation, nHue) != DataDefine.bSuccess)
            {
                return false;
            }
            else
                return true;
        }
        public static bool Altato_GetPreviewVideoParameter(int id, ref uint nBright, ref uint nContrast, ref uint nSaturation, ref uint nHue)
        {
            if (Altato_Client_Para.Altato_GetPreviewVideoParameter(InitializaClientPara.IntpLogin, id, ref nBright, ref nContrast, ref nSaturation, ref nHue) != DataDefine.bSuccess)
            {
                return false;
            }
            else
                return true;
        }
        public static bool Altato_SetPreviewRegion(int iPreviewid, System.Windows.Forms.Panel pl, uint nRegionNum, ref  ALTATO.Utility.tagRECT pSrcRect, IntPtr hDestWnd, bool bEnable)
        {
            // The panel's handle is passed as the source window, together with the destination
            // window and the region rectangle, which is passed by reference.
            if (Altato_Client_Para.Altato_SetPreviewRegion(InitializaClientPara.IntpLogin, iPreviewid, pl.Handle, nRegionNum, ref pSrcRect, hDestWnd, bEnable) != DataDefine.bSuccess)
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// 通过报警的方式预览IPC相关的视频
        /// </summary>
        /// <param name="optionIndex"></param>
        /// <param name="pl"></param>
        /// <param name="PreviewSrc"></param>
        /// <param name="AlertSrc"></param>
        /// <param name="Status"></param>
        /// <param name="sn"></param>
        /// <param name="IsSubStream"></param>
        /// <param name="PlayListItems"></param>
        /// <returns></returns>
        public static bool TansAltatoPreviewByAlert(PlayList[] PlayListItems, int optionIndex,
            System.Windows.Forms.Panel pl, string PreviewSrc, string AlertSrc, DataDefine.PlayStatus Status, UInt64 sn, bool IsSubStream)
        {
            int iPreviewMode = 0;
            int iPreviewID = 0;
            // Whatever is playing in pl is stopped first, using the slot found from pl.Name. If
            // that stop succeeds, the slot is cleared before the new preview starts.
            StopPreview(PlayListItems, pl);

            bool bSuccess = false;
            // An active-alarm preview streams from AlertSrc and a plain preview streams from
            // PreviewSrc; any other status returns false after the stop.
            if (Status == DataDefine.PlayStatus.主动报警预览)
            {
                // Results are written to the slot at optionIndex, not to the one found from
                // pl.Name, so the caller must pass the index that belongs to pl.
                if (Altato_StartPreview(pl, AlertSrc, iPreviewMode, ref iPreviewID, IsSubStream))
                {
                    PlayListItems[optionIndex].Panelid = pl.Name;
                    PlayListItems[optionIndex].Previewid = iPreviewID.ToString();
                    // Both sources are stored whichever one was opened, so later snapshot and PTZ
                    // calls read this PreviewSrc.
                    PlayListItems[optionIndex].PreviewSrc = PreviewSrc;
                    PlayListItems[optionIndex].AlertSrc = AlertSrc;
                    PlayListItems[optionIndex].AlertIndex = sn;
                    PlayListItems[optionIndex].Status = Status;
                    bSuccess = true;
                }
            }
            else if (Status == DataDefine.PlayStatus.预览)
            {
                if (Altato_StartPreview(pl, PreviewSrc, iPreviewMode, ref iPreviewID, IsSubStream))
                {
                    PlayListItems[optionIndex].Panelid = pl.Name;
                    PlayListItems[optionIndex].Previewid = iPreviewID.ToString();
                    PlayListItems[optionIndex].PreviewSrc = PreviewSrc;
                    PlayListItems[optionIndex].AlertSrc = AlertSrc;
                    PlayListItems[optionIndex].AlertIndex = sn;
                    PlayListItems[optionIndex].Status = Status;
                    bSuccess = true;
                }
            }
            // False covers both an unsupported status and a failed start; in either case the new
            // stream's details are not written to the slot.
            return bSuccess;
        }
    }
    #endregion
}
