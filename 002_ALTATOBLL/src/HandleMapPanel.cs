/*
 * Wraps the Altato_Client_Para video and camera calls in static methods that each pass the shared
 * login handle InitializaClientPara.IntpLogin, so callers only supply play or channel identifiers.
 * Live preview, file playback and their controls are keyed by the integer id that
 * Altato_StartPreview or Altato_PlayFile writes back through its ref parameter, and every later
 * call for that stream takes that id. Playback can also record a cut: Altato_PlayFile starts
 * Altato_StartEditVideo after a successful play when asked, and Altato_StopFile ends it after a
 * successful stop. Camera moves, scans and patrol routes all go through the one Altato_PTZControl
 * client call, differing only in which values fill its action, speed and last two slots.
 */
using System;
using ALTATO.Utility;
using System.IO;

namespace ALTATO.BLL
{
    public class HandleMapPanel
    {
        #region  视频
        /// <summary>
        /// 预览
        /// </summary>
        /// <returns></returns>
        public static bool Altato_StartPreview(IntPtr Ptr,String oid,int drawData,ref int id)
        {
            // The method returns true only when the client call reports DataDefine.bSuccess; in
            // that case id holds the stream id that Altato_StopPreview and the other per-stream
            // calls expect.
            if (Altato_Client_Para.Altato_StartPreview(InitializaClientPara.IntpLogin, oid, Ptr, null, drawData, false, ref id) != DataDefine.bSuccess)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 停止预览
        /// </summary>
        /// <returns></returns>
        public static bool Altato_StopPreview(int Previewid)
        {
            // Previewid is the id obtained from Altato_StartPreview; true only when the stop call
            // reports DataDefine.bSuccess.
            if(Altato_Client_Para.Altato_StopPreview(InitializaClientPara.IntpLogin,Previewid)!=DataDefine.bSuccess)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Resets Status and IsCutVideo to false on each item of the array in place; an empty array
        /// is left as is.
        /// </summary>
        public static void InitiaVideoPlayBackItem(VideoPlayBackItem[] Paly)
        {
            foreach (VideoPlayBackItem r in Paly)
            {
                r.Status = false;
                r.IsCutVideo = false;
            }
        }

        /// <summary>
        /// Pause, refresh and resume report nothing back: the client status is compared but neither
        /// branch acts on it.
        /// </summary>
        public static void Altato_Pause(int Previewid)
        {
            if (Altato_Client_Para.Altato_Pause(InitializaClientPara.IntpLogin, Previewid) != DataDefine.Success)
            {

            }
        }
        public static void Altato_RefreshPlay(int Previewid)
        {
           if(Altato_Client_Para.Altato_RefreshPlay(InitializaClientPara.IntpLogin,Previewid) != DataDefine.Success)
           {}
        }
        public static void Altato_Resume(int Previewid)
        {
            if (Altato_Client_Para.Altato_Resume(InitializaClientPara.IntpLogin, Previewid) != DataDefine.Success)
            {

            }
        }
        /// <summary>
        /// On a successful play with iscutVideo set, recording starts on the new stream, using
        /// szEncOid for the folder name and ReturnId as the stream id; a failed play never starts
        /// recording. nTotalTime and jumpPos go straight to the client call.
        /// </summary>
        public static bool Altato_PlayFile(IntPtr Handle, String szOid, String szEncOid, uint nTotalTime, uint jumpPos, int Speed, ref int ReturnId, bool iscutVideo,bool isvoice)
        {
            bool Res = false;
            if (Altato_Client_Para.Altato_PlayFile(InitializaClientPara.IntpLogin, szOid, szEncOid, Handle, nTotalTime, jumpPos, ref ReturnId) != DataDefine.Success)
            {
                Res = false;
            }
            else
            {
                // ReturnId is read after the play call has filled it, so recording targets the
                // stream that was just opened.
                if (iscutVideo)
                    Altato_StartEditVideo(szEncOid, ReturnId);
                Res = true;
            }
            return Res;
        }
        /// <summary>
        /// Recording is stopped only when the file stop call succeeds and iscutVideo is set; if the
        /// stop fails, Altato_StopEditVideo is not called.
        /// </summary>
        public static void Altato_StopFile(int Previewid, bool iscutVideo, bool isvoice)
        {
            if(Altato_Client_Para.Altato_StopFile(InitializaClientPara.IntpLogin,Previewid) != DataDefine.Success)
            {} 
            else
            {
                if(iscutVideo)
                Altato_StopEditVideo(Previewid);
            }
        }
        /// <summary>
        /// Time and linkstate are filled by the client call through ref and reach the caller as the
        /// call leaves them; no branch acts on a failed status.
        /// </summary>
        public static void Altato_GetCurTime(int Previewid, ref uint Time,ref int linkstate)
        {
            if(Altato_Client_Para.Altato_GetCurTime(InitializaClientPara.IntpLogin,Previewid,ref Time,ref linkstate)!=DataDefine.Success)
            {}
        }
       
        public static Int64 Altato_GetCurTimeEx(int Previewid)
        {
            // Time starts at 0 and is returned as the client call leaves it, so a call that never
            // writes it yields 0.
            Int64 Time=0;
            if(Altato_Client_Para.Altato_GetCurTimeEx(InitializaClientPara.IntpLogin,Previewid,ref Time) != DataDefine.Success)
            {}
            return Time;
        }

        /// <summary>
        /// 设置回放时间
        /// </summary>
        /// <param name="Previewid"></param>
        /// <param name="nTm"></param>
        /// <returns></returns>
        public static int Altato_JumpTo(int Previewid, uint nTm)
        {
            // The value returned is this local, which stays 0 whatever Altato_JumpTo reports; nTm
            // is handed to the client as the playback time to move to.
            UInt32 variable = 0;
            if (Altato_Client_Para.Altato_JumpTo(InitializaClientPara.IntpLogin, Previewid, nTm) != DataDefine.Success)
            {

            }
            return Convert.ToInt32(variable);
        }
        /// <summary>
        /// 回放视频播放速度
        /// </summary>
        /// <param name="Previewid"></param>
        /// <param name="nSpeed"></param>
        public static void Altato_SetSpeed(int Previewid,int nSpeed)
        {
            // The speed call's status is compared, but neither outcome is passed back to the
            // caller.
            if(Altato_Client_Para.Altato_SetSpeed(InitializaClientPara.IntpLogin,Previewid,nSpeed) == DataDefine.Success)
            {}
        }
        /// <summary>
        /// 增强对比度
        /// </summary>
        /// <param name="Previewid"></param>
        public static void Altato_IncreaseContrast(int Previewid)
        {
            // Each of the four contrast and brightness methods makes one client call for the
            // stream Previewid and returns nothing to the caller.
            if(Altato_Client_Para.Altato_IncreaseContrast(InitializaClientPara.IntpLogin,Previewid) != DataDefine.Success)
            {}
        }
        /// <summary>
        /// 减弱对比度
        /// </summary>
        /// <param name="Previewid"></param>
        public static void Altato_ReduceContrast(int Previewid)
        {
            if(Altato_Client_Para.Altato_ReduceContrast(InitializaClientPara.IntpLogin,Previewid) != DataDefine.Success)
            {}
        }
        /// <summary>
        /// 增强亮度
        /// </summary>
        /// <param name="Previewid"></param>
        public static void Altato_IncreaseBright(int Previewid)
        {
            if(Altato_Client_Para.Altato_IncreaseBright(InitializaClientPara.IntpLogin,Previewid) != DataDefine.Success)
            {} 
        }
        /// <summary>
        /// 减弱亮度
        /// </summary>
        /// <param name="Previewid"></param>
        public static void Altato_ReduceBright(int Previewid)
        {
            if(Altato_Client_Para.Altato_ReduceBright(InitializaClientPara.IntpLogin,Previewid) != DataDefine.Success)
            {}
        }
        //开始剪切视频
        public static void Altato_StartEditVideo(String oid,int Previewid)
        {
            // The name comes from InitializaClientData.GetNameByOid; '>' is not allowed in Windows
            // file names, so it becomes a space, e.g. "Area->Cam1" turns into "Area- Cam1".
            String Name = InitializaClientData.GetNameByOid(oid);
            Name = Name.Replace('>', ' ');
            // The recording target is a folder under InitializaClientPara.CutVideoPath named after
            // the object; Directory.CreateDirectory also creates any missing parent folders, and
            // the existence check skips it when the folder is already there.
            String szFileName = InitializaClientPara.CutVideoPath + "\\" + Name;
            if (!Directory.Exists(szFileName))
            {
                Directory.CreateDirectory(szFileName);
            }
            // The client receives the folder path, not a file name; its status is not acted on in
            // either branch.
            if(Altato_Client_Para.Altato_StartEditVideo(InitializaClientPara.IntpLogin,Previewid,szFileName) != DataDefine.Success)
            {}
            else
            {
               
            }
        }
        //结束剪切视频
        public static void Altato_StopEditVideo(int Previewid)
        {
            // Called from Altato_StopFile with the same play id that Altato_StartEditVideo was
            // given.
            if(Altato_Client_Para.Altato_StopEditVideo(InitializaClientPara.IntpLogin,Previewid) != DataDefine.Success)
            {}
        }
        //视频打开声音
        public static void Altato_OpenAudio(int Previewid)
        {
            // Turns sound on for the stream Previewid; Altato_CloseAudio below turns it off.
            // Neither reports the client status.
            if(Altato_Client_Para.Altato_OpenAudio(InitializaClientPara.IntpLogin,Previewid) != DataDefine.Success)
            {}
        }
        //视频关闭声音
        public static void Altato_CloseAudio(int Previewid)
        {
            if(Altato_Client_Para.Altato_CloseAudio(InitializaClientPara.IntpLogin,Previewid) != DataDefine.Success)
            {}
        }
        #endregion
        #region 控制摄像头
        public static void Altato_PTZControl(String Channeloid, Cammer Cammer, CammerSwith Action,int m_nspeed)
        {
            // Cammer is converted to its numeric value with Convert.ToUInt32 and Action is cast to
            // int; the last two slots are 0 for plain moves. A failed call is not reported.
            if (Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, Channeloid, Convert.ToUInt32(Cammer), (int)Action, m_nspeed, 0, 0) != DataDefine.bSuccess)
            {
            }
        }
     
        /// <summary>
        /// Only forwards to Altato_PTZScan, which makes the same client call as Altato_PTZControl
        /// with the same argument layout.
        /// </summary>
        public static void HandleAltato_PTZScan(string Channeloid, Cammer Cammer, CammerSwith Action, int m_nspeed)
        {
            Altato_PTZScan( Channeloid,  Cammer, Action,  m_nspeed);
        }
        public static void Altato_PTZScan(String Channeloid, Cammer Cammer, CammerSwith Action, int m_nspeed)
        {
            if (Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, Channeloid, Convert.ToUInt32(Cammer), (int)Action, m_nspeed, 0, 0) != DataDefine.bSuccess)
            {
            }
        }
        /// <summary>
        /// 控制镜头方向
        /// </summary>
        /// <param name="Channeloid"></param>
        /// <param name="Cammer"></param>
        /// <param name="ViewPort"></param>
        public static void HandleAltato_PTZVIEWPORControl(String Channeloid, Cammer Cammer,int ViewPort)
        {
            // ViewPort goes in the slot that carries the action in Altato_PTZControl, and speed is
            // sent as 0.
            if (Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, Channeloid, Convert.ToUInt32(Cammer), ViewPort, 0, 0, 0) != DataDefine.bSuccess)
            {
            }
        }
        /// <summary>
        /// 控制镜头方向
        /// </summary>
        /// <param name="Channeloid"></param>
        /// <param name="Cammer"></param>
        /// <param name="ViewPort"></param>
        public static void Altato_PTZControl(String Channeloid, Cammer Cammer,int ViewPort)
        {
            // Same call as HandleAltato_PTZVIEWPORControl: ViewPort in the action slot and every
            // other value 0.
            if (Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, Channeloid, Convert.ToUInt32(Cammer), ViewPort, 0, 0, 0) != DataDefine.bSuccess)
            {
            }
        }

        /// <summary>
        /// 设置巡航
        /// </summary>
        /// <param name="Channeloid"></param>
        /// <param name="Cammer"></param>
        /// <param name="PATRO"></param>
        /// <param name="ViewPort"></param>
        /// <param name="StayTime"></param>
        /// <param name="PATROL_Speed"></param>
        public static void Altato_PTZPAddPATROLControl(String Channeloid, Cammer Cammer, int PATRO,int ViewPort,int StayTime,int PATROL_Speed)
        {
            // All four trailing slots are used here: PATRO takes the action slot, ViewPort the
            // speed slot, then StayTime and PATROL_Speed fill the last two that plain moves leave
            // at 0.
            if (Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, Channeloid, Convert.ToUInt32(Cammer), PATRO, ViewPort, StayTime, PATROL_Speed) != DataDefine.bSuccess)
            {
            }
        }
        /// <summary>
        ///开始轮巡
        /// </summary>
        /// <param name="Channeloid"></param>
        /// <param name="Cammer"></param>
        /// <param name="Patrol"></param>
        public static void Altato_PTZPStartPATROLControl(String Channeloid, Cammer Cammer, int Patrol)
        {
            // Patrol goes in the action slot with the remaining values 0.
            if (Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, Channeloid, Convert.ToUInt32(Cammer), Patrol, 0, 0, 0) != DataDefine.bSuccess)
            {
            }
        }
        /// <summary>
        /// 调节亮度
        /// </summary>
        /// <param name="Previewid"></param>
        /// <param name="degree"></param>
        public static void Altato_ChangeBrightPreview(int Previewid, uint degree)
        {
            // Takes a degree value, unlike the Increase and Reduce methods, and checks against
            // DataDefine.bSuccess like the preview calls.
            if(Altato_Client_Para.Altato_ChangeBrightPreview(InitializaClientPara.IntpLogin,Previewid,degree) != DataDefine.bSuccess)
            {}
        }
        /// <summary>
        /// Contrast counterpart of Altato_ChangeBrightPreview, with the same degree argument and
        /// status check.
        /// </summary>
        public static void Altato_ChangeContrastPreview(int Previewid,uint degree)
        {
            if(Altato_Client_Para.Altato_ChangeContrastPreview(InitializaClientPara.IntpLogin,Previewid,degree) != DataDefine.bSuccess)
            {}
        }
        #endregion
    }
}
