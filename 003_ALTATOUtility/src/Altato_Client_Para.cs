using System;
using System.Runtime.InteropServices;

namespace ALTATO.Utility
{
    /// <summary>
    /// Static P/Invoke declarations for the platform, local playback and configuration libraries.
    /// Only the declarations are here, so no state is kept on the managed side. No CharSet is set,
    /// so every string parameter is marshalled with the default ANSI encoding. No calling
    /// convention is set either, so the platform default (Winapi) applies. Any native export whose
    /// convention differs needs its own attribute.
    /// </summary>
    public class Altato_Client_Para
    {
        #region sdk初始化与登录

        /// <summary>
        /// Pairs with Altato_PlatformDeInit. Every other Altato_Platform.dll call here needs a login
        /// handle from Altato_Login, which is obtained after this init.
        /// </summary>
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_PlatformInit();

       
        /// <summary>
        /// Counterpart of Altato_PlatformInit. The int result is passed back unchanged; the wrapper
        /// does not interpret it.
        /// </summary>
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_PlatformDeInit();


        //sdk登录
        /*函数功能说明：
        *用户登录系统
        *参数1：LoginClientInfo 用户登录信息，登录用户名、密码、IP，端口、地域编号和登录类型
        *返回：如果成功，Altato_Login 将返回用途登录会话句柄
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern IntPtr Altato_Login(ref LoginClientInfo info);

        //sdk注销
        /*函数功能说明：
         * 用户注销系统
         * 参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_Logout(IntPtr loginhandle);

        /// <summary>
        /// On, playback from a storage server follows its live recording; the client turns it on
        /// when config.ini PlaybackGoForward is "0".
        /// </summary>
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_SetSTSRealtime(IntPtr loginhandle, bool bRealtime);
        #endregion
        #region 远程配置

        /// <summary>
        /// pinfoxml is filled with an address owned by the native library. The managed side
        /// receives only the pointer. It is read through Marshal and never freed by managed code.
        /// </summary>
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_GetDeviceTreeInfo(IntPtr loginhandle, ref IntPtr pinfoxml);


        //注册设备树数据通知函数


        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_RegisterDeviceInfoCB(IntPtr loginhandle, DeviceInfoCallback callback);

        //获取设备根节点(REGION)详细信息
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_GetDeviceDetailInfo(IntPtr loginhandle, string oid, ref int channelNum, ref int alarmInNum, ref int alarmOutNum, ref int dvrType);
 
        #endregion
        #region 预览

        /***************************************
       * 开始预览  *
       ***************************************/
        //发起参考DVR且不支持扩展码流 
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_StartPreview(IntPtr loginhandle, string oid, IntPtr handle, DrawFunEx func, int drawData, bool bSubStream, ref int id);
 
        /// <summary>
        /// The id is declared as a 64-bit long here, while Altato_StartPreview hands it out through a
        /// ref int. The value from the start call reaches this parameter widened to 64 bits.
        /// </summary>
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_StopPreview(IntPtr loginhandle, long id);

        //退出所有打开预览设备
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_StopAllPreview(IntPtr loginhandle);



        //全景镜头开启预览
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_OpenPanoramaLensPreview(IntPtr loginhandle, int id);
        //全景镜头退出预览
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_ClosePanoramaLensPreview(IntPtr loginhandle, int id);

        /// <summary>
        /// The INHOT_ACTIONTYPE enum is marshalled as its underlying integer. Its member values
        /// must therefore keep matching the native definition. actionData is a plain int whose
        /// meaning depends on actionType.
        /// </summary>
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_SetInhotAction(IntPtr loginhandle, int id, INHOT_ACTIONTYPE actionType, int actionData);



        //调节视频对比度
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_ChangeContrastPreview(IntPtr loginhandle, int id, uint degree);

        //调节视频亮度
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_ChangeBrightPreview(IntPtr loginhandle, int id, uint degree);

        //打开预览设备声音(暂不支持同时打开多路设备预览声音)
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_OpenAudioPreview(IntPtr loginhandle, int id);

        //关闭打开预览设备声音
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_CloseAudioPreview(IntPtr loginhandle, int id);

        //关闭所有打开的预览设备声音
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_CloseAllAudioPreview(IntPtr loginhandle);
    
        //获取声音预览状态
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_GetAudioPreviewState(IntPtr loginhandle, int id, ref int audioStatus);
        
        //当前画面截屏
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_CaptureImagePreview(IntPtr loginhandle, int id, string path);


        //查询操作日志
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_QueryOperatorLog(IntPtr loginhandle, ref OperatorLogSearch condition, ref IntPtr pinfoxml);

        //查询报警日志
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_QueryAlarmLog(IntPtr loginhandle, ref AlarmLogSearch condition, bool isHistory, ref IntPtr pAlarmLog);

        #endregion
        #region 语音对讲

//设备语音对讲 打开

		/*函数功能说明：
		 *设备语音广播转发 打开 只有在开启语音广播后才能开启语音对讲
			参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
			参数2:设备oid;
			参数3:开启语音类型 TypeTalkLoacl,TypeTalkDvr
		*/
		[DllImport("Altato_Platform.dll",ExactSpelling = false)]
		public static extern bool Altato_StartVoiceTalk(IntPtr loginhandle,string oid,int type);

		/*函数功能说明：
		 *设备语音广播转发 关闭 关闭语音广播将关闭语音对讲
			参数1:登录会行句柄，从Ants_Login返回的登录会话句柄
		 */
		[DllImport("Altato_Platform.dll",ExactSpelling = false)]
		public static extern bool Altato_StopVoiceTalk(IntPtr loginhandle);

		/*函数功能说明：
		 *获取语音广播状态
			参数1:登录会行句柄，从Ants_Login返回的登录会话句柄
            参数2:设备oid;
		 */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
		public static extern bool Altato_GetOpenVoiceTalk(IntPtr loginhandle,string oid);

        /* 函数说明：
         * 手动设备时间校准
         * 参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
         * 参数2:设备oid
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_AdjustTime(IntPtr loginhandle,string oid );
       
        #endregion
         #region 报警

        /*函数说明：
         * 注册报警产生时的回调函数
         * 参数1 : 登录句柄,从Ants_Login返回的登录会话句柄
         * 参数2:回调函数指针，Callback类型
         * 参数3:用户数据，Int类型
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_RegisterAlarmCB(IntPtr loginhandle, Alarmcallback pfn, UInt32 nUser);

        /* 函数说明：
         * 手动结束报警
         * 参数1 : 登录句柄，从Ants_Login返回的登录会话句柄
         * 参数2 : 报警集合根节点，String类型
         * 参数3 : 报警编号集合，解析XML
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_ManualEndAlarm(IntPtr loginhandle,string rootid,IntPtr pAlarmsns);

        /* 函数说明：
         * 获取报警联动信息
         * 参数1 : 登录句柄，从Ants_Login返回的登录会话句柄
         * 参数2 : 设备COID，String类型
         * 参数3 : 其他信息集合，解析XML
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_GetAlarmLinkageInfo(IntPtr loginhandle,string oid,ref IntPtr pinfoxml);

         /* 函数说明：
         * 设置报警设防状态
         * 参数1 : 登录句柄，从Ants_Login返回的登录会话句柄
         * 参数2 : 根节点Oid，String类型
         * 参数3 : 是否设防，Bool类型
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_AlarmDefend(IntPtr loginhandle,string oid, bool bstart);

        #endregion
        #region 云台控制

        /*函数说明：
         * 获取云台控制方式
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_GetPTZControlType(IntPtr loginhandle, string oid, ref int contype);

        /* 函数说明：
         设置云台控制方式
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_SetPTZControlType(IntPtr loginhandle, string oid , int contype);


        /* 函数说明：
        * 获取平台云台协议
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_GetPlatPZTProtocol(IntPtr loginhandle, string oid, ref string xmlprotrocol );

        /*函数说明：
        *云台控制
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_PTZControl_EX(IntPtr loginhandle, string oid, ulong cmd, int param1, int param2, int param3, int param4, byte addr, int protocolIndex);

        #endregion
        #region 设防设置

        /* 函数说明：
         *获取报警输出
         */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_GetAlarmOutState(IntPtr loginhandle, string oid, ref IntPtr pStates);

        /*函数说明：
        *设置报警输出
        参数1 : 登录句柄,从Ants_Login返回的登录会话句柄
        参数2 : DVR设备的OID
        参数3 : 是否打开报警输出
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_SetAlarmOutState(IntPtr loginhandle, string oid, bool bopen);

        /* 函数说明：
         *清除平台上的报警联动，DVR上的联动仍然触发
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_ClearAlarm(IntPtr loginhandle, string oid);

        #endregion
         #region 地图

        /*函数说明：
        *获取地图概要信息
        参数1:登录句柄
        参数2 : 设备组Oid
        参数3 : 输出 的XML文本
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_GetMapInfo(IntPtr loginhandle, string areaoid, ref IntPtr pXmlMapInfo );

        /*函数说明：
        *获取地图数据
        参数1:登录句柄
        参数2 : 地图编号
        参数3 : 数据缓冲
        参数4:数据缓冲大小
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_GetMapData(IntPtr loginhandle, uint mapId, byte[] buffer, uint bufferlen);

        #endregion
         #region 录象控制

        /*函数功能说明：
         * 检索视频流
        参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
        参数2:DLL内部维护播放唯一id
        参数3:播放检索参数 搜索的条件
        参数4:输出 检索出来的数据 附带了当前搜索条件 选中的时间段 已选中的组集合数据
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_StartStreamSearch(IntPtr loginhandle, int id, IntPtr param, ref IntPtr pStreamSearch);

        //停止检索视频流


        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_StopStreamSearch(IntPtr loginhandle, int id);

        /* 函数功能说明：
         * 获取给定的设备组，设备，监控点的录像点
        参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
        参数2:给定的设备组，设备，监控点OID
        参数3:输出 检索出来的数据 附带了当前检索条件 给定的设备组，设备，监控点OID 符合条件的录像计划集合数据
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_GetSTDeviceRecordPlanInfo(IntPtr loginhandle, string sToid, ref IntPtr pinfoxml);

        //云台控制

        /*函数功能说明：
         * 云台控制
        参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
        参数2:监控点的oid
        参数3:对应宏定义的具体命令 如左上角 左下角 右转 注意停止命令
        参数4:停止标识 0 表是停止命令 非零表示 控制命令开始
        参数5:命令速度，系统支持0-20级速度，如果br>传入的速度超出此范围，按照对应边界值进行相应 操作。
        参数6:附加命令一 目前用来存放 预置点 Preset_SET,Preset_CLE,Preset_GOTO command中附加的附加参数 预置点编号
        参数7:附加命令二 目前用来存放 预置点 Preset_SET2,command中附加的附加参数指卷曲速度
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_PTZControl(IntPtr loginhandle, string oid, uint dwPtzCommand, int dwStop, int mNspeed, int para1, int para2);

        //播放录象文件

        /*函数功能说明：
         * 播放录像
        参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
        参数2:录象文件所属的监控点OID
        参数3:录象文件所在的存储设备的OID
        参数4:渲染窗体句柄
        参数5:录象文件总长度
        参数6:播放的起始位置
        参数7:输出，内部使用的编号
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_PlayFile(IntPtr loginhandle, string szOid, string szEncOid, IntPtr hWnd, uint nTotalTime, uint jumpPos, ref int id);
        //全景镜头开启播放
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_OpenPanoramaLensPlay(IntPtr loginhandle, int id);
        //全景镜头退出播放
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_ClosePanoramaLensPlay(IntPtr loginhandle, int id);

        /// <summary>
        /// Playback counterpart of Altato_SetInhotAction. It takes the id produced by Altato_PlayFile,
        /// not a preview id.
        /// </summary>
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_SetInhotActionPlay(IntPtr loginhandle, int id, INHOT_ACTIONTYPE actionType, int actionData);

        //播放条跳转到指定位置

        /*函数功能说明：
            播放条跳转到指定位置
            参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
            参数2:内部编号
            参数3:跳转的时间位置
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_JumpTo(IntPtr loginhandle, int id, uint nTm);

        //暂停播放



        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_Pause(IntPtr loginhandle, int id);

        //继续播放


        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_Resume(IntPtr loginhandle, int id);


        //获取当前播放到的时间


        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_GetCurTime(IntPtr loginhandle, int id, ref uint currentTime, ref int linkstate);

        /// <summary>
        /// Same purpose as Altato_GetCurTime, but the time comes back as a 64-bit long instead of a
        /// uint, and there is no link state output.
        /// </summary>
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_GetCurTimeEx(IntPtr loginhandle, int id, ref long currentTime);


        //停止播放录像




        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_StopFile(IntPtr loginhandle, int id);
 
        /// <summary>
        /// Stops every recorded playback under this login in one call. This is the playback
        /// analogue of Altato_StopAllPreview.
        /// </summary>
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_StopAllFile(IntPtr loginhandle);

        //设置播放速度
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_SetSpeed(IntPtr loginhandle, int id, Int32 nSpeed);

        //调节视频对比度
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_IncreaseContrast(IntPtr loginhandle, int id);

        /// <summary>
        /// Counterpart of Altato_IncreaseContrast for recorded playback. It takes no degree; each
        /// call moves the contrast by one native step.
        /// </summary>
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_ReduceContrast(IntPtr loginhandle, int id);

        //调节视频亮度
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_IncreaseBright(IntPtr loginhandle, int id);

        /// <summary>
        /// Counterpart of Altato_IncreaseBright. As with contrast, each call moves the brightness by
        /// one step, so there is no absolute value to pass.
        /// </summary>
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_ReduceBright(IntPtr loginhandle, int id);

        //打开回放设备声音(暂不支持同时打开多路设备回放声音)
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_OpenAudio(IntPtr loginhandle, int id);

        //关闭打开回放设备声音
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_CloseAudio(IntPtr loginhandle, int id);

        //获取声音回放状态
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_GetAudioState(IntPtr loginhandle, int id, ref int bstate);

        //当前画面截屏
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_CaptureImage(IntPtr loginhandle, int id, string path);

        /* 函数功能说明：
         * 智能录象编辑开始
        参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
        参数2:录像播放句柄，由StartFile传出的唯一句柄
        参数3:要生成的录像文件位置
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_StartEditVideo(IntPtr loginhandle, int id, string path);

        //智能录象编辑结束

        /*函数功能说明：
         * 智能录象编辑结束
        参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
        参数2:登录回放句柄，由StartFile传出的句柄
        */
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_StopEditVideo(IntPtr loginhandle, int id);

        //注册录像下载进度回调
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_RegisterDownloadProcessCB(IntPtr loginhandle, VideoDownLoadProcess pfn, UInt32 nUser);

        //设置录像下载保存目录
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_SetDownloadFolder(IntPtr loginhandle, string strfolder);

        //开始录像下载任务
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_StartDownloadTask(IntPtr loginhandle, string strDevice, string strChannel, int devType, int recordPlace, IntPtr xmlfile, ref int taskId);

        //按时间段开始录像下载任务
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_StartDownloadTaskEx(IntPtr loginhandle, string strDevice, string strChannel, int devType, int recordPlace, IntPtr xmlfile, long starttime, long endtime, ref int taskId);

        //取消录像下载任务
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_CancelDownloadTask(IntPtr loginhandle, int taskId);

        //设置同时下载文件数
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_SetDownloadFileNum(IntPtr loginhandle, int dNum);

        //获取同时下载文件数
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_GetDownloadFileNum(IntPtr loginhandle, ref int dNum);

        //获取录像下载进度
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_GetDownloadProgress(IntPtr loginhandle, ref int ntaskId, ref int dltype, ref int nfId, ref UInt64 ulCurSize, ref int nPos);

        /// <summary>
        /// This overload binds to the same native export as the VideoDownLoadProcess overload
        /// above; only the delegate type differs. Whichever delegate instance is passed must stay
        /// referenced from managed code for as long as the native side may call it. Otherwise the
        /// garbage collector can reclaim it and the native callback pointer is left dangling. The
        /// same holds for every callback registered in this class.
        /// </summary>
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_RegisterDownloadProcessCB(IntPtr loginhandle, Downloadcallback pfn, UInt32 nUser);

        //快放
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_PlayFast(IntPtr loginhandle, int id);

        //慢放
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_PlaySlow(IntPtr loginhandle, int id);

        //刷新播放画面
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_RefreshPlay(IntPtr loginhandle, int id);

        #endregion

        #region 本地回放
        /// <summary>
        /// Initializes Altato_LocalPlaySDK.dll, which is a separate library from Altato_Platform.dll.
        /// Its local playback calls take no login handle and depend on this init rather than on
        /// Altato_PlatformInit.
        /// </summary>
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalPlayInit();

        /// <summary>
        /// Counterpart of Altato_LocalPlayInit, for the local playback library only.
        /// </summary>
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalPlayDeInit();


        //打开本地文件
        /*函数功能说明：
        * 播放本地录像
        参数1:录象文件所在路径
        参数2:渲染窗体句柄
        参数3:输出 内部使用的编号
        */
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalPlayFile(string filename, IntPtr hWnd, ref int id);

        //暂停播放
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalPause(int id);

        //继续播放
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalResume(int id);

        //获取播放当前时间：相对录象文件起始时间
        /* 函数功能说明：
          * 获取本地录象的当前时间 
        参数1:播放的唯一句柄
        参数2:输出 当前时间  为从0开始的时间  跟随的时间格式为 毫秒数
        */
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalGetCurTime(int id, ref long currentTime);

        /// <summary>
        /// Same signature as Altato_LocalGetCurTime. The time is returned through a 64-bit long, so a
        /// 32-bit variable cannot be used for it.
        /// </summary>
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalGetCurTimeEx(int id, ref long currentTime);

        //获取录象文件总长度

        /* 函数功能说明：
         * 获取本地录象总时间
        参数1:播放唯一句柄
        参数2:输出 返回的时间  无绝对时间 只是相对时间  以秒为单位或者帧数为时间参照标准
        */
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalTotalTime(int id, ref long currentTime);

        //播放指定时间
        /* 函数功能说明：
        *跳转播放到指定时刻
        参数1:播放唯一句柄
        参数2:要跳转的时间

        */
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalSetPlayedTimeEx(int id, long nTime);

        //停止播放
        /*函数功能说明：
         * 停止播放录像
        参数1:播放唯一句柄
        */		
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalStopFile(int id);

        //调节视频亮度
        /*函数功能说明：
         * 播放录像时调节视频亮度
        参数1:播放的唯一句柄
        参数2:要调节的亮度值
        */
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalChangeBright(int id, UInt64 nDegree);

        //调节视频对比度
        /*函数功能说明：
        * 播放录像时调节视频对比度
        参数1:播放的唯一句柄
        参数2:要调节的对比度值
         */
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalChangeContrast(int id, UInt64 nDegree);

        /* 函数功能说明：
        * 打开播放录像声音
        参数1:播放的唯一句柄
        */
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalOpenAudio(int id);

        /* 函数功能说明：
        * 关闭打开播放录像声音
        */
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalCloseAudio();

        //设置声音大小


        /* 函数功能说明：
         * 回放音量大小设置
        参数1:播放的唯一句柄
        参数2:音量大小 取值范围是 0-0xFFFF
        */
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalSetVolume(int id, UInt16 nVolume);

        //获取当前声音大小

        
        /* 函数功能说明：
         * 获取回放音量大小
        参数1:播放的唯一句柄
        参数2:输出 音量大小 取值范围是 0-0xFFFF
        */
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalGetVolume(int id, ref UInt16 nVolume);

        //当前画面截屏
        /* 函数功能说明：
        * 录像画面抓拍
        参数1:播放的唯一句柄
        参数2:要保存的位置路径
        */
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalCaptureImage(int id, string path);

        //快放
        /* 函数说明：
         * 快放 速度倍增2倍 最大加速8倍
        参数1:播放的唯一句柄
        */
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalPlayFast(int id);

        //慢放
        /* 函数说明：
         * 慢放 速度倍减2倍 最小减速8倍
        参数1:播放的唯一句柄
        */
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalPlaySlow(int id);

        //设置播放速度

        /* 函数说明：
         * 播放速度控制
        参数1:播放的唯一句柄
        参数2:播放速度
        */
        [DllImport("Altato_LocalPlaySDK.dll", ExactSpelling = false)]
        public static extern int Altato_LocalSetSpeed(int id, int nSpeed);
        #endregion

        #region 信息获取

//获取登陆用户信息

		/*函数功能说明：
		 *获取登陆用户信息
		参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
		参数2:输出 XML文本 结构为 SelfUserInfo的信息
		 */
		[DllImport("Altato_Platform.dll",ExactSpelling = false)]
		public static extern int Altato_GetSelfUserInfo(IntPtr loginhandle,ref IntPtr pinfoxml);

		//CMS连接状态
        [DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern int Altato_GetCMSstatus(IntPtr loginhandle);

		//CMS级联数限制
		[DllImport("Altato_Platform.dll",ExactSpelling = false)]
		public static extern int Altato_GetCmsLimit(IntPtr iHandle,ref Int64 limitChannes,ref Int64 limitTime);

		#endregion

		#region 解码上墙
//设置实时预览回放区域，支持多个小窗口切换画面，可多次调用
//参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
//参数2:预览或者回放句柄，从OpenPreview或者StartFile返回的句柄
//参数3∶预览或者回放窗体句柄
//参数4:窗口区域个数 一般参数传入 1
//参数5:窗口区域(小窗口)位置
//参数6∶DVR解码输出通道设置 目前暂时设置的一样
//参数7:是否全屏
		[DllImport("Altato_Platform.dll",ExactSpelling = false)]
		public static extern bool Altato_SetPreviewRegion(IntPtr loginhandle, int id, IntPtr hSrcWnd, uint nRegionNum, ref tagRECT pSrcRect,IntPtr hDestWnd, bool bEnable);

		/// <summary>
		/// Playback counterpart of Altato_SetPreviewRegion, with the same parameters. The id is the
		/// playback id rather than the preview id. pSrcRect is passed by reference, so tagRECT must
		/// match the native rectangle layout.
		/// </summary>
		[DllImport("Altato_Platform.dll",ExactSpelling = false)]
		public static extern bool Altato_SetPlayBackRegion(IntPtr loginhandle, int id,IntPtr hSrcWnd, uint nRegionNum, ref tagRECT pSrcRect, IntPtr hDestWnd, bool bEnable);

//预览/回放状态通知函数
//参数1∶登录会话句柄，从Ants_Login返回的登录会话句柄
//参数2∶回调函数指针，类型参考结构体Callback定义
		[DllImport("Altato_Platform.dll",ExactSpelling = false)]
		public static extern bool Altato_RegisterPreviewStateCB(IntPtr loginhandle, PreviewStateCallback pfn);

		/// <summary>
		/// Playback counterpart of Altato_RegisterPreviewStateCB. The PlayBackStateCallback delegate
		/// must stay referenced for as long as the registration is active.
		/// </summary>
		[DllImport("Altato_Platform.dll",ExactSpelling = false)]
		public static extern bool Altato_RegisterPlayBackStateCB(IntPtr loginhandle, PlayBackStateCallback pfn);

//开启或关闭预览前端录像
//参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
//参数2∶预览句柄
//参数3∶录像时间(秒)，大于0开启， 0表示关闭
		[DllImport("Altato_Platform.dll",ExactSpelling = false)]
		public static extern bool Altato_SetPreviewRecord(IntPtr loginhandle, int id, Int32 nTime);

//请求预览回传
//参数1∶登录会话句柄，从Ants_Login返回的登录会话句柄
//参数2∶预览句柄
		[DllImport("Altato_Platform.dll",ExactSpelling = false)]
		public static extern bool Altato_PreviewRealPlayBack(IntPtr loginhandle,int id);

//关闭预览录像
//参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
//参数2∶预览句柄
		[DllImport("Altato_Platform.dll",ExactSpelling = false)]
		public static extern bool Altato_ClosePreviewRecord(IntPtr loginhandle, int id);

//设置实时预览画面饱和度
//参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
//参数2∶预览句柄
//参数3:饱和度 0 - 255

		[DllImport("Altato_Platform.dll",ExactSpelling = false)]
		public static extern bool Altato_ChangeSaturationPreview(IntPtr loginhandle,int id,uint degree);

//设置实时预览画面色度
//参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
//参数2∶预览句柄
//参数3:色度 0 - 255
		[DllImport("Altato_Platform.dll",ExactSpelling = false)]
		public static extern bool Altato_ChangeHuePreview(IntPtr loginhandle,int id,uint degree);

//设置实时预览视频参数
//参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
//参数2∶预览句柄
//参数3:亮度 0 - 255
//参数4:对比度 0 - 255
//参数5:饱和度 0 - 255
//参数6:色度 0 - 255
		[DllImport("Altato_Platform.dll",ExactSpelling = false)]
		public static extern bool Altato_SetPreviewVideoParameter(IntPtr loginhandle, int id , uint nBright, uint nContrast, uint nSaturation, uint nHue);

//获取实时预览视频参数
//参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
//参数2∶预览句柄
//参数3:亮度 0 - 255
//参数4:对比度 0 - 255
//参数5:饱和度 0 - 255
//参数6:色度 0 - 255
		[DllImport("Altato_Platform.dll",ExactSpelling = false)]
		public static extern bool Altato_GetPreviewVideoParameter(IntPtr loginhandle, Int32 id, ref uint nBright, ref uint nContrast,ref uint nSaturation,ref uint nHue);

//PTZ配置
//设置监控点PTZ别名
//参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
//参数2∶要修改属性的节点OID
//参数3:结构体TPTZName
		[DllImport("Altato_Platform.dll",ExactSpelling = false)]
		public static extern Int32 Altato_SetPTZName(IntPtr loginhandle, string oid, TPTZName ptzname);

//获取监控点PTZ预置点、巡航、轨迹名称
//参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
//参数2∶要修改属性的节点OID
//参数3:对应的XML节点PTZAllName
		[DllImport("Altato_Platform.dll",ExactSpelling = false)]
		public static extern Int32 Altato_GetPTZAllName(IntPtr loginhandle, string oid, ref IntPtr pXmlInfo);

//获取监控点工作状态信息
//参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
//参数2∶监控点的oid
//参数3:对应的XML 节点内容为 DVRWorkStateInfo
		[DllImport("Altato_Platform.dll",ExactSpelling = false)]
		public static extern Int32 Altato_GetDVRWorkStateInfo(IntPtr loginhandle,string choid ,ref IntPtr pinfoxml );

		//预同一监控点同时打开主、子码流预览
		//参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
		//参数2:参考《Altato_Platform.h》文件定义参数DVR_STREAMREQ[]
		//参数3:数组个数
		//参数4:输出句柄，需要与主子码流对应
		[DllImport("Altato_Platform.dll", ExactSpelling = false)]
		public static extern bool Altato_StartPreviewEx(IntPtr loginhandle, DVR_STREAMREQ[] altato_dvr, uint dwCount, Int32[] id);

		//设备复位
		//参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
		//参数2:设备OID
		[DllImport("Altato_Platform.dll", ExactSpelling = false)]
		public static extern int Altato_RebootDevice(IntPtr loginhandle, string oid);

		//开启预览画质增强功能 只对预览前端有效，预览后端出来图像以后 无法做此操作。
		//参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
		//参数2:预览id
		//参数3:为真表示开始增强功能，为假表示关闭增强功能
		[DllImport("Altato_Platform.dll", ExactSpelling = false)]
		public static extern bool Altato_SetPreviewPicQuality(IntPtr loginhandle, Int32 id,bool bEnable);

		//开启回放画质增强功能 回放出来图像以后 无法做此操作。
		//参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
		//参数2:回放id
		//参数3:为真表示开始增强功能，为假表示关闭增强功能
		[DllImport("Altato_Platform.dll", ExactSpelling = false)]
		public static extern bool Altato_SetPlayPicQuality(IntPtr loginhandle, Int32 id, bool bEnable);

		/// <summary>
		/// Stops several previews in one call, taking the id array filled by Altato_StartPreviewEx.
		/// The array is marshalled as a pointer to its first element, and nothing tells the native
		/// side its length. dwCount therefore must not exceed id.Length, or the native code reads
		/// past the end of the array.
		/// </summary>
		[DllImport("Altato_Platform.dll", ExactSpelling = false)]
		public static extern bool Altato_StopPreviewEx(IntPtr loginhandle, Int32[] id, uint dwCount);
		#endregion

		#region 专用DVR网络配置工具
		/// <summary>
		/// Lives in a separate library, TDHZ_NetParam.dll, with no login handle. It relies on the
		/// attribute defaults, which match ExactSpelling = false used elsewhere. The fNetparam
		/// delegate must outlive the dialog for the callback to stay valid.
		/// </summary>
		[DllImport("TDHZ_NetParam.dll")]
		public static extern void TDHZ_SearchDialog(fNetparam fun, IntPtr user);
		[DllImport("TDHZ_NetParam.dll")]
		public static extern void IPNC_Language(int language);
		[DllImport("TDHZ_NetParam.dll")]
		public static extern void IPNC_SearchDialog(fNetparam fun, IntPtr user);
		#endregion

		#region USB键盘
		[DllImport("ChidUsb.dll")]
		public static extern int ChidUsb_RegisterCallback(ChidUsbCallback callback, uint dwuser);
		[DllImport("ChidUsb.dll")]
		public static extern int ChidUsb_UnRegisterCallback(ChidUsbCallback callback, uint dwuser);
		#endregion

		#region 代理设置和绑定
		/// <summary>
		/// The result XML arrives through pinfoxml as an address written by the native side. Only
		/// the pointer is copied back, not the text. A false return gives no guarantee that
		/// pinfoxml was set.
		/// </summary>
		[DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_ONVIF_SearchDeviceOnLAN(IntPtr loginhandle, string lpMulticastIPV4, UInt16 wPort, UInt32 dwInCount, ref IntPtr pinfoxml);
		/// <summary>
		/// Same parameters as Altato_StartPreview, plus iDevType to choose the stream type. The type
		/// values are listed under 网关视频直连 below. The DrawFunEx delegate passed here must also stay
		/// referenced while the preview is open.
		/// </summary>
		[DllImport("Altato_Platform.dll", ExactSpelling = false)]
		public static extern bool Altato_OpenCommixPreview(IntPtr loginhandle,string oid, IntPtr handle, DrawFunEx func, int drawData, bool bSubStream,int iDevType,ref int id);
		/// <summary>
		/// The result is declared as byte, not bool, so the raw native value comes back
		/// unconverted. Callers compare it against zero themselves.
		/// </summary>
		[DllImport("Altato_Platform.dll", ExactSpelling = false)]
		public static extern byte Altato_SelectPreview(IntPtr loginhandle, int id, Int32 iDevType, StreamLinkMode stype);
		#endregion

		#region 网关视频直连
		//一、用户可以自行编写枚举局域网络所有网关设备信息的功能：
		//Altato_RegisterSearchHICBOnLAN接口用于注册服务搜索回调通知函数，局域网络内的网关服务主动上传搜索结果。如果注册失败，则说明SDK初始化不成功。
		[DllImport("Altato_Platform.dll", ExactSpelling = false)]
		public static extern bool Altato_RegisterSearchHICBOnLAN(IntPtr loginhandle, SearchHiCallBack pfn);

		//Altato_StartSearchHIDeviceOnLAN启动后局域网络内所有网关服务主动以Multicast方式上报服务器信息（服务器IP，服务器MAC，服务器description id以及服务器监听VCT建立请求的端口）。
		[DllImport("Altato_Platform.dll", ExactSpelling = false)]
		public static extern bool Altato_StartSearchHIDeviceOnLAN(IntPtr loginhandle);

		//Altato_StopSearchHIDeviceOnLAN 停止搜索。停止搜索。执行了该API后局域网络内网关中。
		[DllImport("Altato_Platform.dll", ExactSpelling = false)]
		public static extern bool Altato_StopSearchHIDeviceOnLAN(IntPtr loginhandle);

		//二、局域网络的视频预览和回放可以通过以下API直接进行：
		//Altato_OpenCommixPreview用于打开指定的局域网络视频流，但必须指定局域网络视频流的类型参数iDevType，iDevType的类型可取：
		//（1）0为通用类型；
		//（2）1为ONVIF类型；
		//（3）2为GB/28181类型；
		//（4）3为第三方设备与摄像头商（比如海康，大华，安讯士和三星等等）的私有协议类型，该类型又具体分为：
		//Z_TYPE_XM:厦门雄迈
		//Z_TYPE_HIC:海康
		//Z_TYPE_ZTE:中兴
		//Z_TYPE_DH:大华
		//Z_TYPE_ANSII:安讯士
		//Z_TYPE_SAMSUNG:三星
		//Z_TYPE_TIANDY:天地伟业
		//Altato_SelectPreview用于选择局域网络视频流是以内建的ONVIF协议传输实时视频（需要从摄像头上抓取Media的RTSP地址），或者通过网关的私有协议传输实时视频，StreamLinkMode类型的取值如下：
		// TYPE_NORMAL = 0   以ONVIF协议（需要从摄像头上抓取Media的RTSP地址）
		// TYPE_PRIVATE = 1  以私有协议（需要向网关发送RTSP的OPTIONS命令、DESCRIBE命令、SETUP命令和PLAY命令，视频传输可以采用不同私有协议，比如Hik协议，Onvif协议以及My97协议等，不同的私有协议其上层应用协议均采用如下文头交互，需要通过的过SipParser进行分析然后再进行相应的协议解析）
		//TYPE_LINK_NORMAL:以ONVIF协议（需要从摄像头上抓取Media的RTSP地址
		//LINK_OTHER_HIKONVIF	= 0x00000008,	海康ONVIF私有协议
		//TYPE_LINK_P2P:厂家的P2P协议

		//三、用户可以自行编写枚举局域网络所有摄像头设备信息的功能
		//Altato_StartSearchAltatoIPC启动后局域网络内所有摄像头设备主动以Multicast方式上报服务器信息（摄像头IP，摄像头MAC）。
		[DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_StartSearchAltatoIPC(IntPtr loginhandle);

		//Altato_GetIPArrayAltatoIPC获得摄像头设备的列表值（数组）已经停止上报。」
		[DllImport("Altato_Platform.dll", ExactSpelling = false)]
		public static extern bool Altato_GetIPArrayAltatoIPC(IntPtr loginhandle, ref IntPtr pinfoxml);

		//Altato_StopSearchAltatoIPC停止摄像头的搜索。
		[DllImport("Altato_Platform.dll", ExactSpelling = false)]
		public static extern bool Altato_StopSearchAltatoIPC(IntPtr loginhandle);

		//五: 枚举厦门雄迈的局域网络摄像头的流程和方法
		//（1）Altato_XM_SearchDevice搜索动作开始时设置变量DeviceListDlg.m_nMultiAsk为1，搜索动作结束时即设置DeviceListDlg.m_nMultiAsk = 2。
		//（2）在搜索所有局域网络内摄像头单播的不用延时，设置Ants_XM_SearchDevice中的dwInCount = 1;
		//（3）在搜索所有局域网络内摄像头多播设置iInCount = 2;
		//（4）Altato_XM_SearchDevice的Callback是接收回调函数定义：
		[DllImport("Altato_Platform.dll", ExactSpelling = false)]
		//参数1:登录会话句柄，从Ants_Login返回的登录会话句柄
		//参数2:远程返回的机器信息，参考NetSearchHandler
		public static extern bool Altato_XM_SearchDevice(IntPtr loginhandle, ref IntPtr pinfoxml);

		//六: Ipconfig.dll是权威参数配置库文件，该文件中能够调用dvrip.dll库的API，对网关的IP（包括模拟的摄像头）进行设置，具体做法是：配置机IP，摄像头的IP地址，摄像头的子网掩码等等，具体参数对应如下：
		[DllImport("XM_ParamConfig.dll", ExactSpelling = false)]
		public static extern void XM_ParamConfig(string sDVRIP, UInt16 wDVRPort, string sUserName, string sPassword);
		//八：按时间段多画面回放
		//Altato_StartPlayFileEx 开起多个回放任务进行画面预览，输出是键值，用户自己可以定义对应关系。
		//参数1:登录句柄
		//参数2:回放OID
		//参数3:画面数组，通道号的int 数组集合
		//参数4:监控点输出窗体数组{hwnd1,hwnd2,hwnd3}
		//参数5:开始时间
		//参数6:结束时间
		//参数7:画面的数量，与以上3个数组必须一致
		//参数8:输出的键值数组
		[DllImport("Altato_Platform.dll", ExactSpelling = false)]
        public static extern bool Altato_StartFileEx(IntPtr loginhandle, string szDeviceOid, Int32[] channel, IntPtr[] hWnd, uint beginTime, uint endTime, uint dwCount, Int32[] id);

		//停止某个录像文件的回放任务。
		//参数1:登录句柄
		//参数2:返回句柄
		//参数3:任务数量
		[DllImport("Altato_Platform.dll", ExactSpelling = false)]
		public static extern bool Altato_StopFileEx(IntPtr loginhandle, Int32[] id, uint dwCount);

		//指定时间段回放视频。
		//参数1:登录句柄
		//参数2:返回句柄
		//参数3:定位的时间
		[DllImport("Altato_Platform.dll", ExactSpelling = false)]
		public static extern int Altato_SetPlayTimePos(IntPtr loginhandle, Int32 id, Int32 beginTime);

		//释放XML 对象。
		//参数1:登录句柄
		//参数2:XML对象
		[DllImport("Altato_Platform.dll", ExactSpelling = false)]
		public static extern int Altato_ReleaseXML(IntPtr loginhandle, IntPtr pXml);
		#endregion

	}
}
