using System;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms;
using ALTATO.Utility;

namespace ALTATO.BLL
{
    /// <summary>
    /// Thin wrappers over the Altato_ClientMatrix_Para calls, each using the shared login handle and
    /// "\\" as the path argument. The bool methods turn any result other than DataDefine.Success
    /// into false.
    /// </summary>
    public class HandleMatrixPanel
    {
        #region 业务函数

        #region 修改矩阵名称
        /// <summary>
        /// 修改矩阵名称
        /// </summary>
        /// <param name="matrixoid">矩阵的OID</param>
        /// <param name="newname">修改后的矩阵名称</param>
        public static void Altato_ModMatrixName(string matrixoid, string newname)
        {

            // A failed rename is ignored; callers get no signal.
            if (Altato_ClientMatrix_Para.Altato_ModMatrixName(InitializaClientPara.IntpLogin, "\\", matrixoid, newname) != DataDefine.Success)
            {

            }
        }
        #endregion
        #region 设置矩阵解码画面分割

        public static void Altato_SetAreaOfWall(string matrixoid, DataDefine.AreaKind AreaKing)
        {

            // ToString("d") gives the enum's numeric value, which is converted to Int16. For
            // example, a member with value 4 is sent as 4. Values beyond Int16 range throw
            // OverflowException.
            if (Altato_ClientMatrix_Para.Altato_SetAreaOfWall(InitializaClientPara.IntpLogin, "\\", matrixoid, Convert.ToInt16(AreaKing.ToString("d"))) != DataDefine.Success)
            {

            }
        }
        #endregion

        #region 设置解码器音频输出
        public static void Altato_SetAudioOut(string matrixoid, string walloid, ushort rid, ushort audiorid)
        {

            // The matrixoid argument is not passed on; only walloid identifies the target. On
            // failure a message box is shown, so this must run on the UI thread.
            if (Altato_ClientMatrix_Para.Altato_SetAudioOut(InitializaClientPara.IntpLogin, "\\", walloid, rid, audiorid) != DataDefine.Success)
            {
                System.Windows.Forms.MessageBox.Show("fail!");
            }
        }
        #endregion

        #region 设置解码器输出制式
        public static void Altato_SetDisplayStandard(string walloid, DataDefine.ENEVideoStandard VideoStandard)
        {
            // Sends the enum's numeric value. A failure is ignored.
            if (Altato_ClientMatrix_Para.Altato_SetDisplayStandard(InitializaClientPara.IntpLogin, "\\", walloid, int.Parse(VideoStandard.ToString("d"))) != DataDefine.Success)
            {

            }
        }
        #endregion
        #region 增加通道到区域
        /// <summary>
        /// 增加通道到区域
        /// </summary>
        /// <param name="walloid">墙体OID</param>
        /// <param name="rid">区域ID</param>
        /// <param name="channeloid">通道OID</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_AddChannelInArea(string walloid, ushort rid, string channeloid)
        {
            if (Altato_ClientMatrix_Para.Altato_AddChannelInArea(InitializaClientPara.IntpLogin, "\\", walloid, rid, channeloid) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Drops the first two characters and parses the rest as the sequence number. For example,
        /// "PL12" gives 12. Names shorter than two characters throw ArgumentOutOfRangeException,
        /// and a remainder that is not numeric throws FormatException.
        /// </summary>
        public static int getWallSequence(string plName)
        {
            return Convert.ToInt32(plName.Substring(2, (plName.Length - 2)));
        }
        #endregion

        #region 删除通道从区域内
        /// <summary>
        /// 删除通道从区域内
        /// </summary>
        /// <param name="walloid">墙体OID</param>
        /// <param name="rid">区域ID</param>
        /// <param name="channeloid">通道OID</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_RemoveChannelInArea(string walloid, ushort rid, IntPtr channeloid)
        {
            // Unlike the add method, the channel OID is passed here as a native pointer; the
            // caller owns that memory and must keep it valid during the call.
            if (Altato_ClientMatrix_Para.Altato_RemoveChannelInArea(InitializaClientPara.IntpLogin, "\\", walloid, rid, channeloid) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 开始解码通道的视音频
        /// <summary>
        /// 开始解码通道的视音频
        /// </summary>
        /// <param name="channeloid">通道OID</param>
        /// <param name="walloid">墙体OID</param>
        /// <param name="rid">区域ID</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_StartPlay(string channeloid, string walloid, ushort rid)
        {
            if (Altato_ClientMatrix_Para.Altato_StartPlay(InitializaClientPara.IntpLogin, "\\", channeloid, walloid, rid) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 停止解码
        /// <summary>
        /// 停止解码
        /// </summary>
        /// <param name="walloid">墙体OID</param>
        /// <param name="rid">区域ID</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_StopPlay(string walloid, ushort rid)
        {
            if (Altato_ClientMatrix_Para.Altato_StopPlay(InitializaClientPara.IntpLogin, "\\", walloid, rid) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 修改墙体名称
        /// <summary>
        /// 修改墙体名称
        /// </summary>
        /// <param name="walloid">墙体OID</param>
        /// <param name="newname">修改后墙体名称</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_ModWallName(string walloid, string newname)
        {
            if (Altato_ClientMatrix_Para.Altato_ModWallName(InitializaClientPara.IntpLogin, "\\", walloid, newname) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 区域循环开关
        /// <summary>
        /// 区域循环开关
        /// </summary>
        /// <param name="walloid">墙体OID</param>
        /// <param name="rid">循环区域ID</param>
        /// <param name="Isrun">开关</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_SetAreaTurn(string walloid, ushort rid, bool Isrun)
        {
            if (Altato_ClientMatrix_Para.Altato_SetAreaTurn(InitializaClientPara.IntpLogin, "\\", walloid, rid, Isrun) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 设置视频特性
        /// <summary>
        /// 设置视频特性
        /// </summary>
        /// <param name="walloid">墙体OID</param>
        /// <param name="rid">区域ID</param>
        /// <param name="brightness">亮度</param>
        /// <param name="contrast">对比度</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_SetVideoPara(string walloid, ushort rid, int brightness, int contrast)
        {
            if (Altato_ClientMatrix_Para.Altato_SetVideoPara(InitializaClientPara.IntpLogin, "\\", walloid,
                rid, brightness, contrast) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 获取视频特性
        /// <summary>
        /// 获取视频特性
        /// </summary>
        /// <param name="walloid">墙体OID</param>
        /// <param name="rid">区域ID</param>
        /// <param name="brightness">亮度</param>
        /// <param name="contrast">对比度</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_GetVideoPara(string walloid, ushort rid, ref int brightness, ref int contrast)
        {
            if (Altato_ClientMatrix_Para.Altato_GetVideoPara(InitializaClientPara.IntpLogin, "\\", walloid,
                rid, ref brightness, ref contrast) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 设置轮播时间
        /// <summary>
        /// 设置轮播时间
        /// </summary>
        /// <param name="walloid">墙体OID</param>
        /// <param name="rid">循环区域ID</param>
        /// <param name="channeloid">通道OID</param>
        /// <param name="period">轮播时间</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_SetChannelPlayTime(string walloid, ushort rid, string channeloid, uint period)
        {
            if (Altato_ClientMatrix_Para.Altato_SetChannelPlayTime(InitializaClientPara.IntpLogin, "\\",
                walloid, rid, channeloid, period) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 设置区域的回放实时录像，开始回放信息等
        /// <summary>
        /// 设置区域的回放实时录像，开始回放信息等
        /// </summary>
        /// <param name="walloid">墙体OID</param>
        /// <param name="rid">回放区域ID</param>
        /// <param name="starttime">开始时间比如：1255225428,向xml文件列表中第一个文件添加此时间</param>
        /// <param name="endtime">结束时间比如：1255225428，向xml文件列表中最后一个文件添加此时间</param>
        /// <param name="xmlfileslist">回放的xml文件列表</param>
        /// <param name="areatype">回放模式（0：区域内播放，1：墙体内播放，默认为区域回放）</param>
        /// <param name="bcircle">是否循环回放（0：不循环，1：循环）</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_SetPlaybackInWall(string walloid, ushort rid, ulong starttime, ulong endtime,
            IntPtr xmlfileslist, int areatype, bool bcircle)
        {
            // The rid parameter is accepted but not passed to the native call. Playback is set per
            // wall, with areatype choosing between area and wall mode.
            if (Altato_ClientMatrix_Para.Altato_SetPlaybackInWall(InitializaClientPara.IntpLogin, "\\", walloid,
                starttime, endtime, xmlfileslist, areatype, bcircle) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 设置回放播放速度
        /// <summary>
        /// 设置回放播放速度
        /// </summary>
        /// <param name="walloid">墙体OID</param>
        /// <param name="speed">速度（值取64、128、256、512、1024）</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_SetPlaybackSpeed(string walloid, int speed)
        {
            // The speed is passed through unchecked; the documented values are 64, 128, 256, 512
            // and 1024.
            if (Altato_ClientMatrix_Para.Altato_SetPlaybackSpeed(InitializaClientPara.IntpLogin, "\\", walloid,
                speed) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 获取同步回放时间
        /// <summary>
        /// 获取同步回放时间
        /// </summary>
        /// <param name="walloid">墙体OID</param>
        /// <param name="starttime">开始时间</param>
        /// <param name="endtime">结束时间</param>
        /// <param name="curtime">当前播放时间</param>
        /// <param name="bCircle">是否循环回放</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_GetPlaybackSyncTime(string walloid, ref ulong starttime, ref ulong endtime,
            ref ulong curtime, ref bool bCircle)
        {
            if (Altato_ClientMatrix_Para.Altato_GetPlaybackSyncTime(InitializaClientPara.IntpLogin, "\\", walloid,
                ref starttime, ref endtime, ref curtime, ref bCircle) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 拖动进度条来同步播放视频回放数据
        /// <summary>
        /// 拖动进度条来同步播放视频回放数据
        /// </summary>
        /// <param name="walloid">墙体OID</param>
        /// <param name="curtime">需要播放的时间</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_SetPlayPos(string walloid, ulong curtime)
        {
            if (Altato_ClientMatrix_Para.Altato_SetPlayPos(InitializaClientPara.IntpLogin, "\\", walloid,
                curtime) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 暂停回放
        /// <summary>
        /// 暂停回放
        /// </summary>
        /// <param name="walloid">墙体OID</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_PausePlayback(string walloid)
        {
            if (Altato_ClientMatrix_Para.Altato_PausePlayback(InitializaClientPara.IntpLogin, "\\", walloid) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 停止回放
        /// <summary>
        /// 停止回放
        /// </summary>
        /// <param name="walloid">墙体OID</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_StopPlayback(string walloid)
        {
            if (Altato_ClientMatrix_Para.Altato_StopPlayback(InitializaClientPara.IntpLogin, "\\", walloid) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 继续回放
        /// <summary>
        /// 继续回放
        /// </summary>
        /// <param name="walloid">墙体OID</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_ResumePlayback(string walloid)
        {
            if (Altato_ClientMatrix_Para.Altato_ResumePlayback(InitializaClientPara.IntpLogin, "\\", walloid) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 设置墙体焦点操作区域
        /// <summary>
        /// 设置墙体焦点操作区域
        /// </summary>
        /// <param name="walloid">墙体OID</param>
        /// <param name="areaid">焦点区域ID</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_SetAreaFocus(string walloid, uint areaid)
        {
            if (Altato_ClientMatrix_Para.Altato_SetAreaFocus(InitializaClientPara.IntpLogin, "\\", walloid, areaid) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 查询区域支持的音频源
        /// <summary>
        /// 查询区域支持的音频源
        /// </summary>
        /// <param name="walloid">墙体OID</param>
        /// <param name="rid">区域ID</param>
        /// <param name="pAudioSuppport">输出参数：解码器一个区域内能点播的音频信息，指向XmlAreaAudioInfo结构体：《code》
        // typedef struct XmlAreaAudioInfo
        //{
        //    std::vector<LPSVideoFormatId> vcFormat;//nvr点播音频时的音频源ID(参见lpsformat.h)
        //    std::vector<std::string> vcAudioChannlestrOid;//前端或服务器通道OID
        //}XmlAreaAudioInfo,*LPXMLAREAAUDIOINFO;《/code》
        /// </param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_QueryAreaAudioSupport(string walloid, ushort rid, ref IntPtr pAudioSuppport)
        {
            // On success pAudioSuppport points to native memory filled by the call; it is not read
            // or freed here.
            if (Altato_ClientMatrix_Para.Altato_QueryAreaAudioSupport(InitializaClientPara.IntpLogin, "\\", walloid, rid,
                ref pAudioSuppport) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 查询矩阵中所有音频输入通道的编码信息
        /// <summary>
        /// 查询矩阵中所有音频输入通道的编码信息
        /// </summary>
        /// <param name="matrixoid">矩阵OID</param>
        /// <param name="pAudioInfo">输出参数：所有音频输入通道的编码信息，指向XmlAudioChlInfoMap结构体：《code》 typedef struct XmlAudioChlInfoMap//网元的音频输入通道的编码信息
        //{
        //    int nMapSize;//音频通道个数
        //    LPAUDIOFORMATMAP pAudioMap;//音频输入通道的编码信息,其中：_AUDIOFORMATMAP的定义为：
        //     
        //         typedef struct _AUDIOFORMATMAP
        //        {
        //           int eType; 
        //           XMLAUDIOCODEINFO audioCode; 
        //        }AUDIOFORMATMAP;
        // 
        // 
        // typedef struct XmlAudioChlInfo
        //{
        //    int nAinOut;//输入输出类型0-绑定类型,1-输入,2-输出,3-输入输出
        //    int nFrequency;  //*音频频率*/;
        //    int nSampleFormat;   /**音频采样制式 eDefualt,  eAudio_FormatUnknown ,eAudio_Format_16PCM,eAudio_Format_G723,eAudio_Format_MP2,eAudio_Format_MP3,eAudio_Format_AAC,eAudio_Format_G722,
        //    eAudio_Format_G711A,eAudio_Format_G711U*/
        //    int nBitRate; //比特率
        //    bool bHavingLinkedAudio;//是否绑定其他音频,仅对输出通道有效
        //    std::string strAudioChnlOid;//绑定的音频通道OID，仅对输出通道有效
        //}XMLAUDIOCODEINFO,*LPXMLAUDIOCODEINFO
        //
        //}XMLAUDIOCHLINFOMAP,*LPXMLAUDIOCHLINFOMAP;    
        //例如输入《/code》 
        //V0019999_0000000010003100-V0019999_0000000010003111-所绑定的音频通道-所绑定的音频通道
        //输出为《code》V0019999_0000000010003100:AUDIOOUT:SAMPLERATE:16:FORMAT:G723:GPS:FALSE:GPSCHNLOID:-V0019999_0000000010003111:AUDIOOUT:SAMPLERATE:16:FORMAT:G723:GPS:FALSE:GPSCHNLOID:-V0019999_0000000010003100:AUDIOIN:SAMPLERATE:16:FORMAT:G723:GPS:0:GPSCHNLOID:_V0019999_0000000010003111:AUDIOIN:SAMPLERATE:16:FORMAT:G723:GPS:0:GPSCHNLOID:{/code}

        /// </param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_QueryAllAudio(string matrixoid, ref IntPtr pAudioInfo)
        {
            if (Altato_ClientMatrix_Para.Altato_QueryAllAudio(InitializaClientPara.IntpLogin, "\\", matrixoid, ref pAudioInfo) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 查询墙体中一个区域的相关属性
        /// <summary>
        /// 查询墙体中一个区域的相关属性
        ///1.包括能支持的解码格式
        ///2.是否绑定音频，绑定时，绑定的通道是什么
        ///3.音频是否能拷贝
        /// </summary>
        /// <param name="walloid">墙体OID</param>
        /// <param name="rid">区域ID</param>
        /// <param name="pAreaInfo">输出参数：解码器区域信息，指向AreaInfo结构体：《code》
        //        typedef struct tagvtDecode_area_info
        //{
        //    bool bVGAEncode;
        //    bool bVideoEnable;
        //	bool bAudioEnable;
        //	unsigned long long ullStartTime;
        //	unsigned long long ullEndTime;
        //	unsigned long long ullcurTime;
        //	unsigned long long ullBufTime;
        //	unsigned long long ullFileMaxTime;
        //	unsigned short usAreaContent;           /* area contents */ 
        //	std::string attachDevice;//区域绑定的设备
        //	int iChannelCount;//每块区域内的通道数
        //	std::vector<int> alarm_ids;    /* alarm ids */
        //	int iRenderPercent;      /*  solve thousand start As 720*1080 Is 720_480&1080_480 */
        //	int iAudioRender;
        //}AreaInfo;
        //typedef struct XmlAreaInfo
        //{
        //    unsigned int nAreaStatus; //是否能拷贝,是否正在解码.
        //    bool bAudioCopyEnabled;//能否作为音频拷贝源（nvr点播音频所需）
        //    std::string strAudioListenChnlOid; //绑定哪个音频通道（nvr点播音频所需）。若为空，则表示没有绑定
        //    std::string strPlayVideoChnlOid; std::string strPlayAudioChnlOid; tagvtDecode_area_info attribute;
        //}XMLAREAINFO,*LPXMLAREAINFO;   《/code》 
        /// 返回值例如：《code》
        //V0019999_0000000010003102:
        //\\0.0.0.1\V0019999_0000000010000\V0019999_0000000000002\V0019999_0000000010003100:
        //\\0.0.0.1\V0019999_0000000010000\V0019999_0000000000004\V0019999_0000000010005100:
        //\\0.0.0.1\V0019999_0000000010000\V0019999_0000000000011\V0019999_0000000010022100:
        // VIDEO&VIDEO&VIDEO:273600:455040:272323456:65536000:360:16:0:720*1080:33
        //显示内容包括：
        //1. 区域是否可拷贝，是否为电子放大，
        //2. 绑定的通道，及每个区域内的通道类型
        //3. 开始、结束、当前、缓冲时间
        //4. 区域内的通道个数和区域内每个通道的详细信息（像素、码流、绑定音频信息、拷贝源文件等）
        //《/code》</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_QueryOneAreaOfWall(string walloid, ushort rid, ref IntPtr pAreaInfo)
        {
            // The ushort area id is widened to uint for the native signature, so no value is lost.
            if (Altato_ClientMatrix_Para.Altato_QueryOneAreaOfWall(InitializaClientPara.IntpLogin, "\\", walloid, (uint)rid,
                ref pAreaInfo) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 查询墙体配额信息
        /// <summary>
        /// 查询墙体配额信息
        /// </summary>
        /// <param name="matrixoid">矩阵OID</param>
        /// <param name="pQuota">输出参数：墙体的配额信息，指向WallQuota结构体：《code》
        //typedef struct WallQuota
        //{
        //	std::string strObjID;
        //	int nAreaCount;//解码器拼接屏被分割块数
        //	std::vector<PlayBackSource> vcPlays;
        //	int nDecVTFormat;  //Encoder Media Format
        //	int nDecADFormat;
        //	bool bAudioEnabled; //是否支持输出音频
        //	bool bAllAudioEncEnabled;//支持的音频能力可以全部设置。
        //	std::vector<ElectricInfo> vcElectric;//矩阵已分配上去的拓展区域
        //	int nElecLimit;
        //	std::string strPlayingVideoChnlOid;//电子放大绑定的轮播通道
        //	bool bPausePlayBack;//回放暂停标志
        //	bool bPlayBacking;
        //	int nAreaRuning;
        //	unsigned long long ullCurTime;
        //	unsigned long long ullBufTime;
        //	unsigned long long ullStartTime;
        //	unsigned long long ullEndTime;
        //	unsigned long long ullFileMaxTime;
        //}WALLQUOTA,*LPWALLQUOTA;《/code》
        //返回值说明：
        //输出类似于：《code》 &:0:AllowTurn:WallSupportedMedia1:AuidoSupported1:AudioEncAll1:720*1080:VGA&480*480:VGA:480*480:VGA:1:TURNALLOW\\0.0.0.0_111111111111111111111111111_111111_1:running:2:running:current:1255225428:buffer:1255225429:start:1255225428:end:1255225731:filemaxsize:50:ElecArea:0{/code}
        //其中：
        //&: 表示墙体
        //AllowTurn：：墙体可否拷贝
        //WallSupportedMedia：墙体SupportDecoder输出制式是否相同（输出制式有PAL，NTSC，今后还可能增加CIF制式与720P制式等，
        //最好能返回一个integer值表明标准的个数）
        //AuidoSupported：墙体是否支持输出音频
        //AudioEncAll： 基于AuidoSupported，返回是是否所有编码支持的音频都能输出，这个主要针对不同的编码格式而言。
        //720*1080： 拼接屏分割情况，0：表示不分割
        //VGA ： 制式+‘&’+……+制式
        //VGA：480*480 ：远程的每一块区域的通道数，区域的尺寸
        //VGA：480*480：
        //1：电子放大的区域数目
        //TURNALLOW：循环是否可拷贝，如果存在循环区域，则需要将循环区域拷贝走，到新的解码器上。
        //\\0.0.0.0_111111111111111111111111111_111111_1 ：按照区域的顺序显示循环区域的OID，由下划线分割每个墙体的区域。
        //running ：表示循环状态
        //2 ：个数
        //running ：状态
        //current：当前
        //1255225428：农历时间，区域回放的当前时间
        //……:
        //filemaxsize：50：区域回放的相关文件最大尺寸
        //ElecArea：0：表示有零块电子放大区域
        //将每一项比较（根据墙体OID），相同则触发兼容性界面。	
        //填充上界面
        /// </param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_QueryWallQuota(string matrixoid, ref IntPtr pQuota)
        {
            // The quota is returned as a native pointer that the caller must interpret; this
            // wrapper does not parse it.
            if (Altato_ClientMatrix_Para.Altato_QueryWallQuota(InitializaClientPara.IntpLogin, "\\", matrixoid,
                ref pQuota) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #region 设置墙体配额信息
        /// <summary>
        /// 设置墙体配额信息
        /// </summary>
        /// <param name="matrixoid">矩阵OID</param>
        /// <param name="pQuota">输入参数：更新后的墙体信息，指向WallQuota结构体：（同查询墙体配额信息）</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_SetWallQuota(string matrixoid, IntPtr pQuota)
        {
            // pQuota must point to a quota structure the caller has built; no check is made here.
            if (Altato_ClientMatrix_Para.Altato_SetWallQuota(InitializaClientPara.IntpLogin, "\\", matrixoid,
                pQuota) != DataDefine.Success)
            {
                return false;
            }
            else
                return true;
        }
        #endregion

        #endregion

        #region 事件注册

        #region 注册矩阵设备状态及设备名称更新回调函数
        /// <summary>
        /// 注册矩阵设备状态及设备名称更新回调函数
        /// </summary>
        /// <param name="callback">回调函数</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_RegisterMatrixCB(MatrixChangeCallBack callback)
        {
            // Unlike the command wrappers, success here is compared with DataDefine.bSuccess. The
            // callback delegate must stay referenced by the caller for as long as it is
            // registered, or the garbage collector may free it while native code still calls it.
            if (Altato_ClientMatrix_Para.Altato_RegisterMatrixCB(InitializaClientPara.IntpLogin, callback, 0) == DataDefine.bSuccess)
            {
                return true;
            }
            else
                return false;
        }
        #endregion

        #region 注册矩阵返回轮循列表回调函数
        /// <summary>
        /// 注册矩阵返回轮循列表回调函数
        /// </summary>
        /// <param name="callback">回调函数</param>
        /// <returns>成功返回真，否则返回假</returns>
        public static bool Altato_RegisterMatrixTurnCB(MatrixTurnCallBack callback)
        {
            // Same rule as above: keep the delegate alive while registered, and success is judged
            // against DataDefine.bSuccess.
            if (Altato_ClientMatrix_Para.Altato_RegisterMatrixTurnCB(InitializaClientPara.IntpLogin, callback) == DataDefine.bSuccess)
            {
                return true;
            }
            else
                return false;
        }
        #endregion
        #endregion
    }
}
