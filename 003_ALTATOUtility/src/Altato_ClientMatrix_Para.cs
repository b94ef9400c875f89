/*
 * Declares P/Invoke entry points into the native platform library for renaming matrices and walls,
 * splitting a wall into areas, and putting channels into areas and starting or stopping them. It
 * also covers per-area video settings, synchronized playback of recorded files on a wall, audio
 * and quota queries, and callback registration. Each binding passes its arguments straight
 * through: strings cross as ANSI text because no CharSet is set, bool crosses as a 4-byte Win32
 * BOOL, and a ref IntPtr output comes back as a raw unmanaged pointer that the caller converts
 * itself. Walls are addressed by rootid plus walloid, and per-area calls add an area number.
 */
using System;
using System.Runtime.InteropServices;
namespace ALTATO.Utility
{
    /// <summary>
    /// Static P/Invoke bindings to Altato_Platform.dll for matrix and video wall control; every call
    /// takes the handle returned by Altato_Login and returns an error code, with ALTATO_SUCESS on
    /// success.
    /// </summary>
    public class Altato_ClientMatrix_Para
    {
        #region DllImport
        #region 操作矩阵
        /// <summary>
        /// 修改矩阵名字
        /// </summary>
        /// <param name="loginhandle">登录返回句柄</param>
        /// <param name="rootid">根节点标示</param>
        /// <param name="matrixoid">矩阵指标</param>
        /// <param name="newname">矩阵新名字</param>
        /// <returns>失败返回错误码，成功返回ANTS_SUCESS</returns>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_ModMatrixName(IntPtr loginhandle, string rootid, string matrixoid, string newname);
        #endregion

        #region 操作区域
        /// <summary>
        /// 设置电视墙自动分区
        /// </summary>
        /// <param name="loginhandle">登录返回句柄</param>
        /// <param name="rootid">根节点标示</param>
        /// <param name="matrixoid">矩阵指标</param>
        /// <param name="num">领域分区数量</param>
        /// <returns>失败返回错误码，成功返回ANTS_SUCESS</returns>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_SetAreaOfWall(IntPtr loginhandle, string rootid, string matrixoid, short num);
        /// <summary>
        /// The binding does no conversion here, so the caller must read the pointer written into
        /// pAreaOfWall with Marshal methods.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_QueryAreaOfWall(IntPtr loginhandle, string rootid, string matrixoid, string walloid, ref IntPtr pAreaOfWall);
        /// <summary>
        /// This is a per-area call: rid selects the area of walloid as a 16-bit unsigned number,
        /// and audiorid has the same width.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_SetAudioOut(IntPtr loginhandle, string rootid, string walloid, ushort rid, ushort audiorid);
        /// <summary>
        /// This applies to the whole wall, not to one area; type is a plain int whose values are
        /// defined by the native library.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_SetDisplayStandard(IntPtr loginhandle, string rootid, string walloid, int type);
        /// <summary>
        /// The channel is passed as a plain managed string, so no unmanaged memory has to be
        /// prepared for a single add.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_AddChannelInArea(IntPtr loginhandle, string rootid, string walloid, ushort rid, string channeloid);
        /// <summary>
        /// Unlike Altato_AddChannelInArea, the channels to remove are passed as a pointer to XML, so
        /// the caller must marshal the string to unmanaged memory first and free it afterwards.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_RemoveChannelInArea(IntPtr loginhandle, string rootid, string walloid, ushort rid, IntPtr xmlchannel);
        /// <summary>
        /// The parameter order differs from Altato_AddChannelInArea because channeloid comes before
        /// walloid and rid; all three are strings, so a swapped order is not caught at compile
        /// time.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_StartPlay(IntPtr loginhandle, string rootid, string channeloid, string walloid, ushort rid);
        /// <summary>
        /// This stops only the area given by rid, unlike the wall-wide Altato_StopPlayback, which
        /// takes no area number.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_StopPlay(IntPtr loginhandle, string rootid, string walloid, ushort rid);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_ModWallName(IntPtr loginhandle, string rootid, string walloid, string newname);
        /// <summary>
        /// Isrun crosses the boundary as a 4-byte BOOL.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_SetAreaTurn(IntPtr loginhandle, string rootid, string walloid, ushort rid, bool Isrun);
        /// <summary>
        /// period is the stay time for this channel when the area turns through several channels
        /// with Altato_SetAreaTurn.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_SetChannelPlayTime(IntPtr loginhandle, string rootid, string walloid, ushort rid, string channeloid, uint period);
        /// <summary>
        /// brightness and contrast are passed as plain ints; Altato_GetVideoPara returns the same
        /// pair through ref.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_SetVideoPara(IntPtr loginhandle, string rootid, string walloid, ushort rid, int brightness, int contrast);
        /// <summary>
        /// Both values are in-out, so check the return code before reading them.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetVideoPara(IntPtr loginhandle, string rootid, string walloid, ushort rid, ref int brightness, ref int contrast);
        /// <summary>
        /// xmlfileslist is an unmanaged pointer to the file list XML; starttime and endtime are
        /// 64-bit unsigned values, matching Altato_SetPlaybackSyncTime and Altato_GetPlaybackSyncTime.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_SetPlaybackInWall(IntPtr loginhandle, string rootid, string walloid, ulong starttime, ulong endtime, IntPtr xmlfileslist, int areatype, bool bcircle);
        /// <summary>
        /// This is a wall-wide setting; speed is an int whose scale is defined by the native
        /// library.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_SetPlaybackSpeed(IntPtr loginhandle, string rootid, string walloid, int speed);
        /// <summary>
        /// It takes the same ulong time window and loop flag as Altato_SetPlaybackInWall, but no
        /// file list.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_SetPlaybackSyncTime(IntPtr loginhandle, string rootid, string walloid, ulong starttime, ulong endtime, bool bcircle);
        /// <summary>
        /// All four values are written back through ref; curtime has the same ulong form that
        /// Altato_SetPlayPos takes, and bcircle comes back as a 4-byte BOOL.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetPlaybackSyncTime(IntPtr loginhandle, string rootid, string walloid, ref ulong starttime, ref ulong endtime, ref ulong curtime, ref bool bcircle);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_SetPlayPos(IntPtr loginhandle, string rootid, string walloid, ulong curTime);
        /// <summary>
        /// Pause, stop and resume act on the wall as a whole, and none of the three takes an area
        /// number.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_PausePlayback(IntPtr loginhandle, string rootid, string walloid);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_StopPlayback(IntPtr loginhandle, string rootid, string walloid);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_ResumePlayback(IntPtr loginhandle, string rootid, string walloid);
        /// <summary>
        /// The area number here is a uint, while most other area calls in this class take a ushort
        /// rid.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_SetAreaFocus(IntPtr loginhandle, string rootid, string walloid, uint areaid);
        /// <summary>
        /// As with Altato_QueryAreaOfWall, the result arrives in pAudioSuppport as an unmanaged
        /// pointer that the caller converts.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_QueryAreaAudioSupport(IntPtr loginhandle, string rootid, string walloid, ushort rid, ref IntPtr pAudioSuppport);
        /// <summary>
        /// This is queried per matrix rather than per wall, so it takes matrixoid instead of
        /// walloid.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_QueryAllAudio(IntPtr loginhandle, string rootid, string matrixoid, ref IntPtr pAudioInfo);
        /// <summary>
        /// Neither overload of Altato_QueryOneAreaOfWall sets an EntryPoint, so both bind to the
        /// same native export; the argument list chosen at the call site decides what the native
        /// function receives.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_QueryOneAreaOfWall(IntPtr loginhandle, string rootid, string walloid, uint rid, ref IntPtr pAreaInfo);//电视墙窗口坐标表
        /// <summary>
        /// This overload has the same parameter list as Altato_QueryWallQuota below, but it still
        /// calls the export named Altato_QueryOneAreaOfWall.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_QueryOneAreaOfWall(IntPtr loginhandle, string rootid, string matrixoid, ref IntPtr pQuota);//配额窗口坐标表
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_QueryWallQuota(IntPtr loginhandle, string rootid, string matrixoid, ref IntPtr pQuota);//查询电视墙配额
        /// <summary>
        /// pQuota is passed by value as input only, so the caller supplies the unmanaged block
        /// here; Altato_QueryWallQuota, by contrast, writes a pointer back.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_SetWallQuota(IntPtr loginhandle, string rootid, string matrixoid, IntPtr pQuota);//设置电视墙配额
        #endregion

        #region 矩阵回调函数
        /// <summary>
        /// The native side keeps only a function pointer to pfn, so the caller must hold a
        /// reference to the delegate, for example in a field, for as long as callbacks can arrive;
        /// otherwise the garbage collector may free it. The bool result crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern bool Altato_RegisterMatrixCB(IntPtr loginhandle, MatrixChangeCallBack pfn, uint nUser);
        /// <summary>
        /// The same lifetime rule applies to this delegate as to the one passed to
        /// Altato_RegisterMatrixCB.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern bool Altato_RegisterMatrixTurnCB(IntPtr loginhandle, MatrixTurnCallBack pfn);
        #endregion
        #endregion
    }
}
