/*
 * Declares P/Invoke entry points for client setup and login, and for the device tree of areas,
 * devices and channels. It also binds device time and status calls, central storage settings and
 * recording plans, users and rights, alarm linkage rules, maps, channel and time limits, and a
 * device configuration dialog. Altato_Login returns the handle that the other calls take as
 * loginhandle. Most calls return an int code, and query calls hand back their result through a ref
 * IntPtr that the caller converts from unmanaged memory. Strings cross as ANSI text because no
 * CharSet is set.
 */
using System;
using System.Runtime.InteropServices;

namespace ALTATO.Utility
{
    public class Altato_Config_Para
    {
        /// <summary>
        /// Must be called before Altato_Login; AltatoConfigClientDeInit undoes it, and its export name
        /// has no underscore after Altato.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_ConfigClientInit();
        /// <summary>
        /// Like Altato_ConfigClientInit, this takes no handle.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int AltatoConfigClientDeInit();
        /// <summary>
        /// info is passed by reference, so LoginInfo crosses as a pointer to its fields; the IntPtr
        /// returned is the loginhandle used by the other bindings in this class and in
        /// Altato_ClientMatrix_Para.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern System.IntPtr Altato_Login(ref LoginInfo info);
        /// <summary>
        /// This fills the same LoginInfo struct used for login, for a handle that already exists.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetLoginInfo(IntPtr loginhandle, ref LoginInfo info);//增加 只获取是否登录状态 
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_Logout(IntPtr loginhandle);
        /// <summary>
        /// The whole device tree comes back in pinfoxml as an unmanaged pointer; converting it to a
        /// string and parsing it, for example with XmlToData, is left to the caller.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetDeviceTreeInfo(IntPtr loginhandle, ref IntPtr pinfoxml);
        /// <summary>
        /// Areas are addressed by oid: Add takes the parent oid and a name, while Delete and Modify
        /// take the area's own oid.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_AddAreaToTree(IntPtr loginhandle, string parentoid, string name);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_DelAreaFromTree(IntPtr loginhandle, string oid);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_ModifyAreaFromTree(IntPtr loginhandle, string oid, string name);
        /// <summary>
        /// DeviceInfo is passed by reference, so the native side reads the struct through a
        /// pointer. Here oid and sn follow it, but in Altato_ModifyDeviceInfoFromTree they come
        /// before it, so check the argument order for each call.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]//这个比较特殊
        public static extern int Altato_AddDeviceInfoToTree(IntPtr loginhandle, string parentoid, ref DeviceInfo info, string oid, string sn);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]//这个比较特殊
        public static extern int Altato_ModifyDeviceInfoFromTree(IntPtr loginhandle, string oid, string sn, ref DeviceInfo info);
        /// <summary>
        /// Devices are removed by oid and sn together, the same pair that Add and Modify take.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_DelDeviceInfoFromTree(IntPtr loginhandle, string oid, string sn);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_ModifyChannelName(IntPtr loginhandle, string channeloid, string channelname);
        #region 设备配置
        /// <summary>
        /// This returns the time itself as an Int64 rather than an error code, and
        /// Altato_SetDeviceTime takes the same Int64 form back.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int64 Altato_GetDeviceTime(IntPtr loginhandle, string oid);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_SetDeviceTime(IntPtr loginhandle, string oid, Int64 time);
        /// <summary>
        /// Four counts come back through ref ints in one call.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetDeviceDetailInfo(IntPtr loginhandle, string oid, ref int channelNum, ref int alarmInNum, ref int alarmOutNum, ref int dvrType);
        /// <summary>
        /// Unlike the other device calls here, this takes no oid; the result comes back as an
        /// unmanaged pointer.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetDeviceNetInfo(IntPtr loginhandle, ref IntPtr pXmlInfo);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetDeviceStatus(IntPtr loginhandle, string oid, int status);
        #endregion

        #region 中心存储配置
        /// <summary>
        /// The storage device is addressed by sToid, and its configuration comes back in pinfoxml
        /// as an unmanaged pointer.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetSTDeviceConfigInfo(IntPtr loginhandle, string sToid, ref IntPtr pinfoxml);
        /// <summary>
        /// disklabel is a two-dimensional byte array, which the marshaler passes as one contiguous
        /// block in row-major order, so each row holds one label of fixed width. disknum gives the
        /// row count, and bIsLoopRecord is an int flag rather than a bool.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_SetSTDeviceConfigInfo(IntPtr loginhandle, string sToid, uint preRecord, UInt32 delayRecord, uint remainSpace, int bIsLoopRecord, byte[,] disklabel, int disknum);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetSTDeviceRecordPlanInfo(IntPtr loginhandle, string sToid, ref IntPtr pinfoxml);
        /// <summary>
        /// timePlan is also a two-dimensional byte array passed as one row-major block; no size
        /// goes with it, so its dimensions must match what the native library expects.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_SetSTDeviceRecordPlan(IntPtr loginhandle, string sToid, string channel, int benable, byte[,] timePlan);
        /// <summary>
        /// The remove, status change and stop-recording calls all address a plan by the storage
        /// device sToid plus a channel string.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_RemoveSTDeviceRecordPlan(IntPtr loginhandle, string sToid, string channel);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_ChangeSTDeviceRecordPlanStatus(IntPtr loginhandle, string sToid, string channel, int bEnable);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_STDeviceStopManualRecord(IntPtr loginhandle, string sToid, string channel);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetSTDeviceStatus(IntPtr loginhandle, string sToid, ref IntPtr pXmlStatus);
        /// <summary>
        /// Routes are keyed by the storage device's serial number rather than by oid;
        /// Altato_AddRoute and Altato_DelRoute take the same serial plus a source serial.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetRouteInfo(IntPtr loginhandle, string stDeviceSn, ref IntPtr pXmlInfo);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_AddRoute(IntPtr loginhandle, string stDeviceSn, string sourceSn);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_DelRoute(IntPtr loginhandle, string stDeviceSn, string sourceSn);
        #endregion

        #region 用户配置
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetUserInfo(IntPtr loginhandle, string areaoid, ref IntPtr pinfoxml);
        /// <summary>
        /// rightnum must equal the number of entries in right; the same applies to
        /// Altato_ModifyUserInfo.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_AddUserInfo(IntPtr loginhandle, string username, string passwd, string area, int type, string fullName, string phone, string email, string depict, UserRight[] right, UInt32 rightnum);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_DelUserInfo(IntPtr loginhandle, string name);
        /// <summary>
        /// This takes the same argument list as Altato_AddUserInfo, and right crosses as a C-style
        /// array of UserRight structs.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_ModifyUserInfo(IntPtr loginhandle, string username, string passwd, string area, int type, string fullName, string phone, string email, string depict, UserRight[] right, UInt32 rightnum);
        /// <summary>
        /// No name or area is needed, because this returns the logged-in user's own record.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetSelfUserInfo(IntPtr loginhandle, ref IntPtr pinfoxml);
        #endregion

        #region 报警联动配置
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetAlarmLinkageInfo(IntPtr loginhandle, string oid, ref IntPtr pinfoxml);
        /// <summary>
        /// Rules are deleted by alarm name, and Modify and ChangeAlarmLinkageInfoStatus also select
        /// the rule by name.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_DelAlarmLinkageInfo(IntPtr loginhandle, string alarmName);
        /// <summary>
        /// param is a raw pointer, so the caller prepares the unmanaged block for the chosen action
        /// type. alarmtype is 16-bit, the action and common types are single bytes, and benable is
        /// an int flag.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_ModifyAlarmLinkageInfo(IntPtr loginhandle, string name,
            UInt16 alarmtype, string src, byte actiontype, IntPtr param, byte commontype, int period, string des, int benable);
        /// <summary>
        /// This takes exactly the same arguments as Altato_ModifyAlarmLinkageInfo.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_AddAlarmLinkageInfo(IntPtr loginhandle, string name,
            UInt16 alarmtype, string src, byte actiontype, IntPtr param, byte commontype, int period, string des, int benable);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_ChangeAlarmLinkageInfoStatus(IntPtr loginhandle, string name, int benable);
        #endregion

        #region 地图操作
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetMapInfo(IntPtr loginhandle, string areaoid, ref IntPtr pXmlMapInfo);

        /// <summary>
        /// The caller allocates buffer, which is marshaled as a pointer to its data. bufferlen must
        /// not exceed buffer.Length, because the native side knows the size only from that
        /// argument.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetMapData(IntPtr loginhandle, uint mapId, byte[] buffer, uint bufferlen);

        /// <summary>
        /// mapPid is an int input, while mapId is a ref int through which the new id comes back;
        /// the other map calls take a map id as a uint.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_CreateMap(IntPtr loginhandle, int mapPid, ref int mapId, string area,
                                                            string name, uint userData, string filename);

        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_ModifyMapInfo(IntPtr loginhandle, uint mapId, string area,
                                                                 string name, uint userData);

        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_DelMap(IntPtr loginhandle, uint userData);


        /// <summary>
        /// This places a channel on a map at x, y; Altato_RemoveChannelInfoFromMap takes the same
        /// map id and channel oid.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_AddChannelInfoToMap(IntPtr loginhandle, uint mapId, string channeloid,
                                                                      uint x, uint y, uint userdata);


        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_RemoveChannelInfoFromMap(IntPtr loginhandle, uint mapId,
                                                                            string channeloid);

        #endregion

        #region 调制解调器配置
        /// <summary>
        /// This export comes from altatoTLConfig.dll, not Altato_Platform.dll, so both libraries must
        /// be deployable.
        /// </summary>
        [DllImport("altatoTLConfig.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_StartTLConfig(IntPtr iHandle, string oidDevice);
        #endregion

        #region 设备配置
        //调用设备配置界面
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_ConfigDeviceDlg(IntPtr iHandle, ref DeviceInfo pInfo, IntPtr parentWnd, int iFlag);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetCMSstatus(IntPtr iHandle);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_ModSelfPwd(IntPtr iHandle, string oldpwd, string newpwd);
        /// <summary>
        /// Both limit queries return their value through a ref argument alongside an int code; the
        /// channel limit is 32-bit and the time limit is 64-bit.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetLimitChannel(IntPtr iHandle, ref Int32 limitChannes);
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetLimitTime(IntPtr iHandle, ref Int64 limitTime);
        /// <summary>
        /// ipAddr, logName and pssword are caller-allocated byte arrays that the native side fills.
        /// No lengths are passed, so each array must be large enough for what the library writes;
        /// port comes back through ref.
        /// </summary>
        [DllImport("Altato_Platform.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Altato_GetDeviceLoginInfo(IntPtr iHandle, string oid, byte[] ipAddr, ref UInt16 port, byte[] logName, byte[] pssword);
        #endregion
    }
}
