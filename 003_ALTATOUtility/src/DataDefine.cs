/*
 * Turns numeric codes, mostly passed as strings, into display names for users, device kinds,
 * device models, online status, alarms, record modes and error codes, and defines the enums and
 * constants those codes belong to. Each name method parses its argument, casts it to one enum and
 * switches on the canonical members. It then returns either fixed Chinese text or a value read
 * through the shared static Ini reader. The two yes/no lookups choose English or Chinese by
 * whether the static filePath0 contains "EN.ini". Unparsable input, or any exception from the
 * reader or filePath0, is swallowed by an empty catch, and the method returns the empty string.
 * Many enums carry alias members that share a value with a canonical member, so a switch matches
 * an alias through the case of its canonical member.
 */
using System;

namespace ALTATO.Utility
{
    /// <summary>
    /// 此类用于数据的转名称，所有名称都包含在此
    /// </summary>
    [Serializable]
    public class DataDefine
    {
        /// <summary>
        /// Has nothing to set up: every field of the class is static or constant and the rest are
        /// nested types, so an instance carries no data of its own.
        /// </summary>
        public DataDefine()
        {

        }

        /// <summary>
        /// Only the lowest bit of the parsed number decides the name, because the value is masked
        /// with Admin (1) before the switch. "3" gives 3 &amp; 1 = 1 and the SuperUser text, while
        /// "2" gives 0 and the NomalUser text. Text that int.Parse rejects, null included, lands in
        /// the empty catch, as does a read while Ini is still null.
        /// </summary>
        public static string GetUserTypeName(string type)
        {
            try
            {
                // int.Parse takes an optional sign and surrounding white space, so " 1 " parses,
                // but "1.0", "" or a number beyond the int range throws and ends in the
                // empty-string return below.
                UserType iType = (UserType)int.Parse(type);
                switch (iType & UserType.Admin)
                {
                    case UserType.Nomal:
                        return Ini.IniReadvalue("DataDefine", "NomalUser");//("普通用户");
                    case UserType.Admin:
                        return Ini.IniReadvalue("DataDefine", "SuperUser");//("超级用户");
                    default:
                        return ("异常");
                }
            }
            catch
            {

            }

            // Reached only when parsing or the ini read threw, so callers get the empty string in
            // place of a name; every lookup below ends the same way.
            return "";
        }
        /// <summary>
        /// 根据设备类别获取此类别的名称
        /// </summary>
        /// <param name="type">设备类别</param>
        /// <returns>此类别的名称</returns>
        public static string GetAltatoKindTypeName(string type)
        {
            try
            {
                // A cast keeps any parsed number even when no member has it, so "13" or "101"
                // (NMap) reach the default branch and read Show15 rather than an error text.
                // Aliases share values, so a kind stored as node (2) is named like DVR.
                AltatoKindType iType = (AltatoKindType)int.Parse(type);
                switch (iType)
                {
                    case AltatoKindType.Area:
                        // Keys follow kind order: kind n reads Show(n+1) for kinds 0 to 12, so DVS
                        // (3) reads Show4 and wall (12) reads Show13. Map (20) breaks the pattern
                        // and reads Show14.
                        return Ini.IniReadvalue("DataDefine", "Show1");//("区域");
                    case AltatoKindType.CS:
                        return Ini.IniReadvalue("DataDefine", "Show2");//("解码器");
                    case AltatoKindType.DVR:
                        return Ini.IniReadvalue("DataDefine", "Show3");//("DVR");
                    case AltatoKindType.DVS:
                        return Ini.IniReadvalue("DataDefine", "Show4");//("DVS");
                    case AltatoKindType.STS:
                        return Ini.IniReadvalue("DataDefine", "Show5");//("存储服务器");
                    case AltatoKindType.DS:
                        return Ini.IniReadvalue("DataDefine", "Show6");//("分配服务器");
                    case AltatoKindType.TS:
                        return Ini.IniReadvalue("DataDefine", "Show7");//("传输服务器");
                    case AltatoKindType.serial:
                        return Ini.IniReadvalue("DataDefine", "Show8");//("串口");
                    case AltatoKindType.almin:
                        return Ini.IniReadvalue("DataDefine", "Show9");//("报警输入");
                    case AltatoKindType.almout:
                        return Ini.IniReadvalue("DataDefine", "Show10");//("报警输出");
                    case AltatoKindType.enc:
                        return Ini.IniReadvalue("DataDefine", "Show11");//("编码器");
                    case AltatoKindType.dec:
                        return Ini.IniReadvalue("DataDefine", "Show12");//("解码器");
                    case AltatoKindType.wall:
                        return Ini.IniReadvalue("DataDefine", "Show13");//("工作站");
                    case AltatoKindType.Map:
                        return Ini.IniReadvalue("DataDefine", "Show14");//("数字地图");
                    default:
                        return Ini.IniReadvalue("DataDefine", "Show15");//("其他");
                }
            }
            catch
            {

            }

            return "";
        }

        /// <summary>
        /// Every model name here is fixed Chinese text with no ini read, so the language file has
        /// no effect on it. The result is gathered in sType and returned once, with the catch
        /// setting it to the empty string for text that int.Parse rejects.
        /// </summary>
        public static string GetAltatoTypeName(string type)
        {
            string sType;
            try
            {
                // Values with no case of their own fall to 其它, for example 6002, 102, 103 and
                // 10001 to 10004. An alias such as ANTSXMNET shares 4001 with DVRS_TYPE_XM and so
                // takes that case.
                AltatoType iType = (AltatoType)int.Parse(type);
                switch (iType)
                {
                    case AltatoType.SD_Matrix:
                        sType = ("万能解码");
                        break;
                    case AltatoType.ALTATO_Matrix:
                        sType = ("美电威视解码");
                        break;
                    case AltatoType.HY1000:
                        sType = ("恒亿4000设备");
                        break;
                    case AltatoType.HY1001:
                        sType = ("恒亿9000设备");
                        break;
                    case AltatoType.TL2000:
                        sType = ("通立设备");
                        break;
                    case AltatoType.DVRS_TYPE_TONGLI_1:
                        sType = ("通立单路设备");
                        break;
                    case AltatoType.HK3000:
                        sType = ("海康设备");
                        break;
                    case AltatoType.DH4000:
                        sType = ("大华设备");
                        break;
                    case AltatoType.DL:
                        sType = ("大立设备");
                        break;
                    case AltatoType.DVRS_TYPE_ALTATO:
                        sType = ("恩智设备");
                        break;
                    case AltatoType.DVRS_TYPE_XM:
                        sType = ("雄迈设备");
                        break;
                    case AltatoType.DVRS_TYPE_ZL:
                        sType = ("智领设备");
                        break;
                    case AltatoType.DVRS_TYPE_ONVIF:
                        sType = ("ONVIF设备");
                        break;
                    case AltatoType.DVRS_TYPE_HAIXIN:
                        sType = ("海芯设备");
                        break;
                    case AltatoType.DVRS_TYPE_INHOT:
                        sType = ("殷浩设备");
                        break;
                    case AltatoType.DVRS_TYPE_CF:
                        sType = ("诚丰设备");
                        break;
                    case AltatoType.DVRS_TYPE_TKL_DVR1:
                        sType = ("德加拉DVR");
                        break;
                    case AltatoType.DVRS_TYPE_JB_1:
                        sType = ("安维I设备");
                        break;
                    case AltatoType.DVRS_TYPE_JB_2:
                        sType = ("安维II设备");
                        break;
                    case AltatoType.DVRS_TYPE_HH:
                        sType = ("黄河设备");
                        break;
                    case AltatoType.DVRS_TYPE_TDHZ:
                        sType = ("IPNC设备");
                        break;
                    default:
                        sType = ("其它");
                        break;
                }
            }
            catch
            {
                sType = "";
            }
            return sType;
        }
        /// <summary>
        /// 根据是否在线
        /// </summary>
        /// <param name="type">状态</param>
        /// <returns>此类别的名称</returns>
        public static string GetAltatoStatusName(string type)
        {
            // Only exactly 0 and 1 are named; any other number, for example "2" or "-1", yields
            // 异常, and unparsable text yields the empty string.
            try
            {
                AltatoStatus iType = (AltatoStatus)int.Parse(type);
                switch (iType)
                {
                    case AltatoStatus.NoOnline:
                        return Ini.IniReadvalue("DataDefine", "Show16");//("不在线");
                    case AltatoStatus.Online:
                        return Ini.IniReadvalue("DataDefine", "Show17");//("在线");
                    default:
                        return ("异常");
                }
            }
            catch
            {

            }

            return "";
        }
        /// <summary>
        /// Maps 0 to the Show18 text and 1 to the Show19 text. Any other parsed number gives 异常.
        /// </summary>
        public static string GetTreeOpeTypeName(string type)
        {
            try
            {
                TreeOpeType iType = (TreeOpeType)int.Parse(type);
                switch (iType)
                {
                    case TreeOpeType.AreaType:
                        return Ini.IniReadvalue("DataDefine", "Show18");//("区域");
                    case TreeOpeType.EquipType:
                        return Ini.IniReadvalue("DataDefine", "Show19");//("设备");
                    default:
                        return ("异常");
                }
            }
            catch
            {

            }

            return "";
        }
        /// <summary>
        /// EquipType starts at 1, so "0" yields 异常. DMS is the only name here returned as fixed
        /// text rather than read from the ini file. DVR, DVS and CMS reuse the Show3, Show4 and
        /// Show2 keys of the kind lookup above.
        /// </summary>
        public static string GetEquipTypeName(string type)
        {
            try
            {
                EquipType iType = (EquipType)int.Parse(type);
                switch (iType)
                {
                    case EquipType.DVR:
                        return Ini.IniReadvalue("DataDefine", "Show3");//("DVR");
                    case EquipType.DVS:
                        return Ini.IniReadvalue("DataDefine", "Show4");//("DVS");
                    case EquipType.DMS:
                        return ("DMS");
                    case EquipType.CMS:
                        return Ini.IniReadvalue("DataDefine", "Show2");//("解码器");
                    case EquipType.NRU:
                        return Ini.IniReadvalue("DataDefine", "Show20");//("NVR录像服务器");
                    case EquipType.Monitor:
                        return Ini.IniReadvalue("DataDefine", "Show21");//("监视器设置");
                    default:
                        return ("异常");
                }
            }
            catch
            {

            }

            return "";
        }
        /// <summary>
        /// Names come from the EquipParaMng section rather than DataDefine, so they match that
        /// section's labels: 0 reads label12, 1 reads label14 and 2 reads label15.
        /// </summary>
        public static string GetVideoTypeName(string type)
        {
            try
            {
                VideoType iType = (VideoType)int.Parse(type);
                switch (iType)
                {
                    case VideoType.No:
                        return Ini.IniReadvalue("EquipParaMng", "label12");//("不录像");
                    case VideoType.Time:
                        return Ini.IniReadvalue("EquipParaMng", "label14");//("定时录像");
                    case VideoType.Union:
                        return Ini.IniReadvalue("EquipParaMng", "label15");//("联动录像");
                    default:
                        return ("异常");
                }
            }
            catch
            {

            }
            return "";
        }

        /// <summary>
        /// IsVideo counts 0 as Yes and 1 as No, so "0" gives Enable or 启用 and "1" gives Stop or 停止.
        /// If filePath0 is null, IndexOf throws inside the try and the empty string comes back.
        /// </summary>
        public static string GetIsVideoName(string type)
        {
            try
            {
                IsVideo iType = (IsVideo)int.Parse(type);
                switch (iType)
                {
                    case IsVideo.Yes:
                        // IndexOf returns -1 only when the text is absent, so "EN.ini" anywhere in
                        // the path selects English.
                        return filePath0.IndexOf("EN.ini") != -1 ? "Enable" : "启用";
                    case IsVideo.No:
                        return filePath0.IndexOf("EN.ini") != -1 ? "Stop" : "停止";
                    default:
                        return ("异常");
                }
            }
            catch
            {

            }
            return "";
        }
        /// <summary>
        /// Same decoding and language rule as GetIsVideoName, with Yes/是 for 0 and No/否 for 1.
        /// </summary>
        public static string GetNetIsVideoName(string type)
        {
            try
            {
                IsVideo iType = (IsVideo)int.Parse(type);
                switch (iType)
                {
                    case IsVideo.Yes:
                        return filePath0.IndexOf("EN.ini") != -1 ? "Yes" : "是";
                    case IsVideo.No:
                        return filePath0.IndexOf("EN.ini") != -1 ? "No" : "否";
                    default:
                        return ("异常");
                }
            }
            catch
            {

            }
            return "";
        }
        /// <summary>
        /// Codes 1 to 4 match AlarmType 1 to 4. Codes 2 to 4 read the same AlertAdd keys as
        /// GetAlarmTypeName, while 1 reads rb1 here but show22 there. 0 has no member here and
        /// gives 异常.
        /// </summary>
        public static string GetAlertOriTypeName(string type)
        {
            try
            {
                AlertOriType iType = (AlertOriType)int.Parse(type);
                switch (iType)
                {
                    case AlertOriType.EAlarmType_dvr_io:
                        return Ini.IniReadvalue("AlertAdd", "rb1");//("IO告警");
                    case AlertOriType.EAlarmType_dvr_videomove:
                        return Ini.IniReadvalue("AlertAdd", "rb2");//("移动侦测");
                    case AlertOriType.EAlarmType_dvr_vidoconceal:
                        return Ini.IniReadvalue("AlertAdd", "rb3");//("视频遮挡");
                    case AlertOriType.EAlarmType_dvr_videolost:
                        return Ini.IniReadvalue("AlertAdd", "rb4");//("视频丢失");
                    default:
                        return ("异常");
                }
            }
            catch
            {

            }

            return "";
        }
        /// <summary>
        /// Takes the code as an int, so no parsing step can fail. The catch matters only when the
        /// ini read throws, for example while Ini is still null.
        /// </summary>
        public static string GetAlarmTypeName(int type)
        {
            try
            {
                // A plain cast accepts any int, so values with no member simply reach the default
                // branch.
                AlarmType iType = (AlarmType)type;
                switch (iType)
                {
                    case AlarmType.AlarmType_undef:
                        return ("未定义");
                    case AlarmType.AlarmType_dvr_io:
                        return Ini.IniReadvalue("DataDefine", "show22");//("设备IO告警");
                    case AlarmType.AlarmType_dvr_videomove:
                        return Ini.IniReadvalue("AlertAdd", "rb2");//("移动侦测");
                    case AlarmType.AlarmType_dvr_vidoconceal:
                        return Ini.IniReadvalue("AlertAdd", "rb3");//("视频遮挡");
                    case AlarmType.AlarmType_dvr_videolost:
                        return Ini.IniReadvalue("AlertAdd", "rb4");//("视频丢失");
                    // Alarm inputs occupy 100 to 119, and each appends its 1-based number, which
                    // is the code minus 99, to the show23 text. For example, 109 gives that text
                    // followed by "10". Codes 5 to 99 and those above 119 give 异常.
                    case AlarmType.AlarmType_alarmin_1:
                        return Ini.IniReadvalue("DataDefine", "show23") + "1";//("告警输入1");
                    case AlarmType.AlarmType_alarmin_2:
                        return Ini.IniReadvalue("DataDefine", "show23") + "2";//("告警输入2");
                    case AlarmType.AlarmType_alarmin_3:
                        return Ini.IniReadvalue("DataDefine", "show23") + "3";//("告警输入3");
                    case AlarmType.AlarmType_alarmin_4:
                        return Ini.IniReadvalue("DataDefine", "show23") + "4";//("告警输入4");
                    case AlarmType.AlarmType_alarmin_5:
                        return Ini.IniReadvalue("DataDefine", "show23") + "5";//("告警输入5");
                    case AlarmType.AlarmType_alarmin_6:
                        return Ini.IniReadvalue("DataDefine", "show23") + "6";//("告警输入6");
                    case AlarmType.AlarmType_alarmin_7:
                        return Ini.IniReadvalue("DataDefine", "show23") + "7";//("告警输入7");
                    case AlarmType.AlarmType_alarmin_8:
                        return Ini.IniReadvalue("DataDefine", "show23") + "8";//("告警输入8");
                    case AlarmType.AlarmType_alarmin_9:
                        return Ini.IniReadvalue("DataDefine", "show23") + "9";//("告警输入9");
                    case AlarmType.AlarmType_alarmin_10:
                        return Ini.IniReadvalue("DataDefine", "show23") + "10";//("告警输入10");
                    case AlarmType.AlarmType_alarmin_11:
                        return Ini.IniReadvalue("DataDefine", "show23") + "11";//("告警输入11");
                    case AlarmType.AlarmType_alarmin_12:
                        return Ini.IniReadvalue("DataDefine", "show23") + "12";//("告警输入12");
                    case AlarmType.AlarmType_alarmin_13:
                        return Ini.IniReadvalue("DataDefine", "show23") + "13";//("告警输入13");
                    case AlarmType.AlarmType_alarmin_14:
                        return Ini.IniReadvalue("DataDefine", "show23") + "14";//("告警输入14");
                    case AlarmType.AlarmType_alarmin_15:
                        return Ini.IniReadvalue("DataDefine", "show23") + "15";//("告警输入15");
                    case AlarmType.AlarmType_alarmin_16:
                        return Ini.IniReadvalue("DataDefine", "show23") + "16";//("告警输入16");
                    case AlarmType.AlarmType_alarmin_17:
                        return Ini.IniReadvalue("DataDefine", "show23") + "17";//("告警输入17");
                    case AlarmType.AlarmType_alarmin_18:
                        return Ini.IniReadvalue("DataDefine", "show23") + "18";//("告警输入18");
                    case AlarmType.AlarmType_alarmin_19:
                        return Ini.IniReadvalue("DataDefine", "show23") + "19";//("告警输入19");
                    case AlarmType.AlarmType_alarmin_20:
                        return Ini.IniReadvalue("DataDefine", "show23") + "20";//("告警输入20");
                    default:
                        return ("异常");
                }
            }
            catch
            {

            }
            return "";
        }
        /// <summary>
        /// Names come only from fixed text, so neither Ini nor filePath0 has to be set. Levels 0 to
        /// 4 are named and any other int gives 异常.
        /// </summary>
        public static string GetAlarmLevelName(int type)
        {
            try
            {
                AlarmLevel iType = (AlarmLevel)type;
                switch (iType)
                {
                    case AlarmLevel.AlarmLevel_undef:
                        return ("未定义");
                    case AlarmLevel.AlarmLevel_warning:
                        return ("提示");
                    case AlarmLevel.AlarmLevel_normal:
                        return ("普通");
                    case AlarmLevel.AlarmLevel_important:
                        return ("重要");
                    case AlarmLevel.AlarmLevel_critial:
                        return ("严重");
                    default:
                        return ("异常");
                }
            }
            catch
            {

            }
            return "";
        }
        /// <summary>
        /// Status numbers follow the enum's implicit order: create 0, destroy 1, manual destroy 2,
        /// ack 3, undef 4. The alias save also equals 1, so status 1 is named 自然消失.
        /// </summary>
        public static string GetAlarmStatusName(int type)
        {
            try
            {
                AlarmStatus iType = (AlarmStatus)type;
                switch (iType)
                {
                    case AlarmStatus.AlarmStatus_create:
                        return ("产生");
                    case AlarmStatus.AlarmStatus_destroy:
                        return ("自然消失");
                    case AlarmStatus.AlarmStatus_manudestroy:
                        return ("人工消失");
                    case AlarmStatus.AlarmStatus_ack:
                        return ("告警确认");
                    case AlarmStatus.AlarmStatus_undef:
                        return ("未定义");
                    default:
                        return ("异常");
                }
            }
            catch
            {

            }
            return "";
        }

        /// <summary>
        /// Actions 0 to 4 read AlertAdd keys rb5 to rb9 in order, so action n uses rb(n+5); for
        /// example, "3" reads rb8.
        /// </summary>
        public static string GetAlertActionName(string type)
        {
            try
            {
                AlertActionType iType = (AlertActionType)int.Parse(type);
                switch (iType)
                {
                    case AlertActionType.Look:
                        return Ini.IniReadvalue("AlertAdd", "rb5");//("看录像");
                    case AlertActionType.PtzUnion:
                        return Ini.IniReadvalue("AlertAdd", "rb6");//("云台联动");
                    case AlertActionType.Video:
                        return Ini.IniReadvalue("AlertAdd", "rb7");//("视频预览");
                    case AlertActionType.AlertOutput:
                        return Ini.IniReadvalue("AlertAdd", "rb8");//("告警输出");
                    case AlertActionType.MatrixOut:
                        return Ini.IniReadvalue("AlertAdd", "rb9");//("解码输出");
                    default:
                        return ("异常");
                }
            }
            catch
            {

            }

            return "";
        }
        /// <summary>
        /// Codes are zero or negative; "-6" gives 超时. errNotExist (-3) has no case and gives 异常.
        /// </summary>
        public static string GetEErrCodeName(string type)
        {
            try
            {
                EErrCode iType = (EErrCode)int.Parse(type);
                switch (iType)
                {
                    // Success has an empty name, the same result as unparsable input, so the
                    // returned text alone does not tell a 0 from bad text.
                    case EErrCode.errNone:
                        return ("");
                    case EErrCode.errError:
                        return ("错误");
                    case EErrCode.errExisted:
                        return Ini.IniReadvalue("DataDefine", "show24");//("已存在");
                    case EErrCode.errMemory:
                        return ("内存错误");
                    case EErrCode.errBadArg:
                        return ("参数错");
                    case EErrCode.errTimeOver:
                        return ("超时");
                    case EErrCode.errOverflow:
                        return ("溢出");
                    case EErrCode.errNotSupport:
                        return ("不支持");
                    case EErrCode.errRActError:
                        return ("对端执行异常");
                    case EErrCode.errLActError:
                        return ("本端执行异常");
                    case EErrCode.errNotImpl:
                        return ("未实现");
                    case EErrCode.errAccess:
                        return ("非法访问");
                    case EErrCode.errHalfSuccess:
                        return ("部分成功");
                    case EErrCode.errDB:
                        return ("数据库错误");
                    default:
                        return ("异常");
                }
            }
            catch
            {

            }
            return "";
        }

        /// <summary>
        /// Route sources ticked in EquipRoutAdd, as tree kinds (the route tree holds kinds 0-2).
        /// </summary>
        public enum AltatoKind
        {
            Dc = (int)AltatoKindType.CS,//central server / lower platform
            Eq = (int)AltatoKindType.DVR//recorder
        }
        /// <summary>
        /// Compared with TreeNode.ImageIndex in the preview group tree.
        /// </summary>
        public enum DevSubType
        {
            NVR16064020 = 26//icon of a group whose patrol is running; such a group is not dragged again
        }
        /// <summary>
        /// Rights bit positions, as AltatoPurview (bit n = 2^n).
        /// </summary>
        public enum EPrivilegePosition
        {
            E_POS_PREVIEW = (int)AltatoPurview.LookVideo//6, live preview
        }
        public enum FrmTag
        {
            Add = 1,
            Update = 2,
            Login = 3
        }
        /// <summary>
        /// 由此决定成功后应该关闭界面
        /// true成功后关闭
        /// </summary>
        public static bool bSuccess = true;
        /// <summary>
        /// GetUserTypeName masks with Admin, so only 0 and 1 matter. NomalUser and SuperUser are
        /// the same two values under the names used as ini keys.
        /// </summary>
        public enum UserType
        {
            Nomal = 0,
            Admin = 1,
            NomalUser = Nomal,
            SuperUser = Admin
        }
        /// <summary>
        /// 0 is Yes and 1 is No, the reverse of a 0/1 boolean, so a stored 0 means enabled.
        /// </summary>
        public enum IsVideo
        {
            Yes = 0,
            No = 1
        }
        public enum AlertOriType
        {
            EAlarmType_dvr_io = 1,
            EAlarmType_dvr_videomove = 2,
            EAlarmType_dvr_vidoconceal = 3,
            EAlarmType_dvr_videolost = 4,
            DeviceFault = EAlarmType_dvr_io,//its source tree holds the alarm inputs
            VAI = EAlarmType_dvr_videomove,
            AltatoAlarm = EAlarmType_dvr_vidoconceal,
            DisAlarm = EAlarmType_dvr_videolost
        }
        public enum AlertActionType
        {
            Look = 0,//看录像
            PtzUnion = 1,//云台联动
            Video = 2,//视频预览
            AlertOutput = 3,//告警输出
            MatrixOut = 4,//解码输出
            CallPreset = PtzUnion,
            Record = Video,//rb7 "Recording"
            Tooput = AlertOutput,
            Matrix = MatrixOut
        }
        /// <summary>
        /// Device alarms use 1 to 4 and the twenty alarm inputs use 100 to 119, which leaves 5 to
        /// 99 without a member.
        /// </summary>
        public enum AlarmType
        {
            AlarmType_undef = 0,//未定义
            AlarmType_dvr_io = 1,//设备IO告警
            AlarmType_dvr_videomove = 2,//移动侦测
            AlarmType_dvr_vidoconceal = 3,//视频遮挡
            AlarmType_dvr_videolost = 4,//视频丢失

            AlarmType_alarmin_1 = 100,//告警输入（IO口的值为0）
            AlarmType_alarmin_2 = 101,
            AlarmType_alarmin_3 = 102,
            AlarmType_alarmin_4 = 103,
            AlarmType_alarmin_5 = 104,
            AlarmType_alarmin_6 = 105,
            AlarmType_alarmin_7 = 106,
            AlarmType_alarmin_8 = 107,
            AlarmType_alarmin_9 = 108,
            AlarmType_alarmin_10 = 109,
            AlarmType_alarmin_11 = 110,
            AlarmType_alarmin_12 = 111,
            AlarmType_alarmin_13 = 112,
            AlarmType_alarmin_14 = 113,
            AlarmType_alarmin_15 = 114,
            AlarmType_alarmin_16 = 115,
            AlarmType_alarmin_17 = 116,
            AlarmType_alarmin_18 = 117,
            AlarmType_alarmin_19 = 118,
            AlarmType_alarmin_20 = 119,

        }

        /// <summary>
        /// 0 is undefined, and 1 to 4 run from warning to critical in declaration order.
        /// </summary>
        public enum AlarmLevel
        {
            AlarmLevel_undef = 0,//未定义
            AlarmLevel_warning = 1,//警告
            AlarmLevel_normal = 2,//普通
            AlarmLevel_important = 3,//重要
            AlarmLevel_critial = 4//严重
        }

        public enum AlarmStatus
        {
            AlarmStatus_create = 0,//产生告警
            AlarmStatus_destroy,//告警自动消失
            AlarmStatus_manudestroy,//人工消出
            AlarmStatus_ack,//告警确认
            AlarmStatus_undef,//未定义
            save = 1//DtAlert status text "1" = alarm active (callback numbering, see REPORT)
        }

        /// <summary>
        /// STOP differs from Stop only in case and has the same value 0, so either name matches the
        /// Stop state.
        /// </summary>
        public enum WallPlayStatus
        {
            Stop = 0,
            Play = 1,
            STOP = Stop
        }
        public const string SysAdministrator = "admin";//系统保留作系统管理员
        public enum WindowsRatio
        {
            FullScreen = 0,//全屏
            FourToThree = 1,//4：3
            SixteenTNnine = 2//16：9
        }

        /// <summary>
        /// Members are bit positions, not masks: right n is the bit 2^n, so LookVideo (6) is 64.
        /// All is 1023, which is 2^10 - 1 with bits 0 to 9 set. All is therefore a whole mask,
        /// unlike the positions around it.
        /// </summary>
        public enum AltatoPurview
        {
            IsUnion = 0,//允许联动

            IsMap = 1,//允许显示地图

            Note = 2,//POS操作

            AlertConfirm = 3,//可以告警确认

            EquipPara = 4,//设备参数

            Speaker = 5,//对讲

            LookVideo = 6,//查看录像

            VideoRollBack = 7,//录像回放

            VideoDownLoad = 8,//录像下载

            HeadControl = 9,//前端控制
            All = 1023,//所有10个权限
            P_EQPMNG = EquipPara,
            MatrixView = EquipPara,//TV-wall right on a matrix node is granted as 16
            DEVICE_CONTROL_VOICE_TALK = Speaker,
            TwowayAudio = Speaker,
            View = LookVideo,
            预览 = LookVideo,
            PURVIEW_CH_PREVIEW = LookVideo,
            PURVIEW_CH_MT_PREVIEW = LookVideo,
            History = VideoRollBack,
            Record = VideoRollBack,
            PURVIEW_CH_RECPLAYBACK = VideoRollBack,
            FilePlayUpDownload = VideoDownLoad,
            ReplayEdit = VideoDownLoad,//clipping goes with the download right
            PTZ = HeadControl,
            PTZControl = HeadControl,
            Ptzctrl = HeadControl,
            ALTATO_RIGHT_PTZ_CONTROL = HeadControl,
            ANTSALLPUR = All//a whole mask, compared with rightMask, not a position
        }

        public enum ParenCheckState
        {
            Unchecked = 0,//未选择
            Checked = 1,//选择
            Indeterminate = 2//部分选择
        }
        /// <summary>
        /// These numbers are not in ascending order in the source. Each value must stay unique,
        /// because GetAltatoTypeName switches on them.
        /// </summary>
        public enum AltatoType
        {
            SD_Matrix = 100,//万能解码


            ALTATO_Matrix = 101,//美电威视视频解码器


            HY1000 = 1000,//恒亿4000

            HY1001 = 1001,//恒亿9000

            TL2000 = 2000,//通立

            DVRS_TYPE_TONGLI_1 = 2001,//通立1路

            HK3000 = 3000,//海康

            DH4000 = 4000,//大华

            DL = 5000,//大立


            DVRS_TYPE_ALTATO = 6000,//weltanix

            DVRS_TYPE_INHOT = 7000,//殷浩

            DVRS_TYPE_TDHZ = 7001,//交通红灯

            DVRS_TYPE_CF = 8000,//诚丰

            DVRS_TYPE_TKL_DVR1 = 9001,//德加拉DVR

            DVRS_TYPE_XM = 4001,//雄迈

            DVRS_TYPE_ZL = 4002,//智领

            DVRS_TYPE_JB_1 = 8001,//安维1

            DVRS_TYPE_JB_2 = 8002,//安维2

            DVRS_TYPE_HH = 8003,//黄河



            DVRS_TYPE_ONVIF = 6001,//ONVIF

            DVRS_TYPE_HAIXIN = 4003,//海芯

            Altato_HengYi_4k = HY1000,
            Altato_HengYi_9k = HY1001,
            Altato_TL_3k = TL2000,
            Altato_TL_3k_No = DVRS_TYPE_TONGLI_1,
            Altato_HaiKang_DVS = HK3000,
            Altato_DH_DVS = DH4000,
            Altato_DL_DVR = DL,
            ALTATO = DVRS_TYPE_ALTATO,
            AltatoDVR = DVRS_TYPE_ALTATO,
            Altato_EN_DVR = DVRS_TYPE_ALTATO,
            Inhot = DVRS_TYPE_INHOT,
            Altato_YH_DVR = DVRS_TYPE_INHOT,
            Altato_IpcCamera = DVRS_TYPE_TDHZ,
            Altato_CF_DVR = DVRS_TYPE_CF,
            Altato_DJL_DVR = DVRS_TYPE_TKL_DVR1,
            Altato_XM_DVR_3k = DVRS_TYPE_XM,
            ANTSXMNET = DVRS_TYPE_XM,
            Altato_ZhiLin_DVR = DVRS_TYPE_ZL,
            AWDVR = DVRS_TYPE_JB_1,
            Altato_YAWEI_1 = DVRS_TYPE_JB_1,
            AWDVR8 = DVRS_TYPE_JB_2,
            Altato_YAWEI_2 = DVRS_TYPE_JB_2,
            Altato_HuangHe = DVRS_TYPE_HH,
            Altato_ONVIF_IpcCamera = DVRS_TYPE_ONVIF,
            Altato_HX_DVR = DVRS_TYPE_HAIXIN,
            Altato_EN_DVR_No = 6002,//恩智单路; AltatoSearchFrm serves 6000/6002/6003
            MATRIX_Type_HK_Camera = 102,//only type offered for a matrix kind
            MATRIX_CONF_TYPE = 103,//matrix host; EquipAdd compares it with a kind id
            ANTSENCODER = 10001,
            ANTSDECODER = 10002,
            ANTSSCREEN = 10003,
            ANTSCENTER = 10004
        }

        //录像存储类型
        public enum ERecordType
        {
            RecordType_AllRecord = 0,//连续录像
            RecordType_TimerRecord = 1,//定时录像
            RecordType_ManualRecord = 2,//手动录像
            RecordType_LinkedRecord = 3,//联动录像
            RecordType_MobileLinked = 4,//移动侦测
            RecordType_AlarmLinked = 5,//告警联动录像
            Record_All = RecordType_AllRecord,
            ERECORD_TYPE_NORMAL = RecordType_AllRecord,
            ERECORD_TYPE_MANUAL = RecordType_ManualRecord,
            ERECORD_TYPE_MOTION = RecordType_MobileLinked,
            ERECORD_TYPE_ALARM = RecordType_AlarmLinked,
            ERECORD_TYPE_CHEAT = 6,//video tampering
            ERECORD_TYPE_DISK = 7
        }
        //存储地
        public enum ERecordPlace
        {
            /// <summary>
            /// Only two places exist, 0 for the center server and 1 for the device, and every alias
            /// maps onto one of them.
            /// </summary>
            ERecordPlace_centerServer = 0,//中心服务器
            ERecordPlace_equipment = 1,//前端设备
            ERECORD_PLACE_CENTER = ERecordPlace_centerServer,
            ARecordServer = ERecordPlace_centerServer,
            NRU = ERecordPlace_centerServer,
            FromNRU = ERecordPlace_centerServer,
            ERECORD_PLACE_DEVICE = ERecordPlace_equipment,
            ARecordDevice = ERecordPlace_equipment,
            Device = ERecordPlace_equipment,
            FromRemoteDevice = ERecordPlace_equipment,
            CMS = ERecordPlace_equipment,//device-side file playback (Altato_StartFileEx), despite the name
            ONDEVICES = ERecordPlace_equipment
        }
        /// <summary>
        /// Numbered 0 to 8 in declaration order, which is not the AltatoPurview numbering.
        /// LookVideo is 1 here but 6 there, so a value of one enum is not a value of the other.
        /// </summary>
        public enum OpenWinParaType
        {
            EquipPara = 0,//设备参数管理
            LookVideo,//查看录像
            VideoRollBack,//录像回放
            VideoDownLoad,//录像下载
            HeadControl,//前端控制
            Speaker,//对讲
            EventOri,//事件联动
            Port,//通道参数管理
            MatrixOp,//矩阵控制
            Win_hardware = EquipPara,
            设备检查权限 = EquipPara,
            Win_LookLive = LookVideo,
            实时查看 = LookVideo,
            Win_HistroyPlay = VideoRollBack,
            录像回放 = VideoRollBack,
            Win_HistroyPlayDownload = VideoDownLoad,
            录像下载 = VideoDownLoad,
            Win_HeadControl = HeadControl,
            云台控制 = HeadControl,
            Win_Broad = Speaker,
            设备控制 = Speaker,
            Win_TV = MatrixOp,
            同步任务 = MatrixOp
        }
        //数据库排序项
        public enum SortLog
        {
            SortLog_default = 0,//默认排序
            SortLog_user,//用户名
            SortLog_host,//主机
            SortLog_time,//时间
            SortLog_opname,//操作
        }

        /// <summary>
        /// 设备类别
        /// </summary>
        public enum AltatoKindType
        {
            Area = 0,
            CS = 1,
            DVR = 2,
            DVS = 3,
            STS = 4,
            DS = 5,
            TS = 6,
            serial = 7,
            almin = 8,
            almout = 9,
            enc = 10,
            dec = 11,
            wall = 12,
            Map = 20,
            CompanyKind = Area,
            ANTSAREA = Area,
            ALTATO_L_USR = Area,
            Group = Area,
            MapGroup = Area,
            ALTATO_DOM_ROOT = Area,
            ALTATO_INSTANCE_KIND_ROOT = Area,
            DepartmentKind = CS,//upper bound "kind <= DepartmentKind": areas and CS
            ALTATO_TREE_INFO = CS,//upper bound: areas and CS
            ECouncil = CS,//upper bound: areas and CS
            ANTSDEV = CS,
            ALTATO_L_GRP = CS,
            ALTATO_DOM_PLAT = CS,
            ALTATO_INSTANCE_KIND_ENTERPRISE = CS,
            ALTATO_DVR = DVR,
            ALTATO_CASSADETOP = DVR,
            ALTATO_SERVER_TYPE = DVR,
            Type_Kind_Video = DVR,
            Type_Kind_IpcSpeedDome = DVR,//an IPC/speed dome is added as a dvr with its own type
            ANTSCHL = DVR,
            DEVICE_DVR = DVR,
            DEV_CHANNEL_GROUP = DVR,//the node that holds the channels
            node = DVR,//parent of the channels in the preview list
            dvrEncoder = DVR,
            AMTS_DVR = DVR,
            ALTATO_DOM_DEVICEGROUP = DVR,
            ALTATO_INSTANCE_KIND_CORPORATE = DVR,//also the upper bound of the map device tree
            ToAnts单元 = DVR,
            ALTATO_KIND_NRU = STS,
            ALTATO_STORAGE_TYPE = STS,
            CENTERSERVER = STS,//opens EquipParaMng (record plan, routes)
            ECouncilMemberCamera = STS,//its record plan is read with Altato_GetSTDeviceRecordPlanInfo
            ALTATO_DOM_NAS = STS,
            ALTATO_INSTANCE_KIND_VSU = STS,
            AreaKind = DS,//matrix node whose walls the TV-wall tree lists
            ECouncilHub = DS,
            ALTATO_CASSADE = DS,
            ALTATO_MATRIX = DS,
            ALTATO_MATRIX_TYPE = DS,
            Type_Kind_MatrixCamera = DS,
            ToAnts拾音器 = DS,
            ALTATO_DOM_MONITORAREA = DS,
            FLEXGRIDWALL = DS,//wall-owning device as seen in tvEquip (kinds <= 6)
            TSSERVER = TS,
            ALTATO_INSTANCE_KIND_PROXY = TS,
            DecoderChannel = almin,//drawn with the alarm-input icon on maps
            ALTATO_INSTANCE_KIND_VIDEO_OUTPUT = almin,//second kind of the map device tree; maps hold \enc= and \almin= only
            AltatoDevice = almin,
            ALTATO_DOM_SENBER = almin,
            ALTATO_NET = enc,
            ALTATO_KIND_MATRIX = enc,
            ALTATO_INSTANCE_KIND_CAMERA = enc,
            ALTATO_DOM_CAMERA = enc,
            AMCU_CAMERA = enc,
            AltatoKindCamera = enc,
            AltatoKind_Matrix_OutPut = enc,
            AltatoGrp = enc,
            AutoContent = enc,
            CHANNEL_VIDEO = enc,
            DEV = enc,
            MatrixKind = enc,
            ToAltatoDecoder = enc,
            kind_video = enc,
            AltatoPlan = enc,//channel entry of a storage server's record plan
            ALTATO_STENCH_TYPE = dec,
            ALTATO_INSTANCE_KIND_DECODER = dec,
            Wall = wall,
            kind_wall = wall,
            AltatoKind_TVWall = wall,
            AltatoPhyVideoWall = wall,
            ECouncilMatrix = wall,
            ALTATO_DOM_SCREEN = wall,
            ALTATO_INSTANCE_KIND_START_WALL = wall,
            ALTATO_L_MAP = Map,
            Picture = Map,
            NMap = 101,//map node of the map-admin tree; must differ from Map (same switch)
            ALTATO_INSTANCE_KIND_VIRTUAL_BLOCK_REGION = NMap,
            ANTSPLAN = 102,//102-119: names of things the device tree never holds
            DEVICE_MDVR = 103,
            DEVICE_IPC = 104,
            DEVICE_MIPC = 105,
            ALTATO_IPC_TYPE = 106,
            ALTATO_L_MKZ_FSU = 107,
            ToAnts音柱 = 108,
            ToAnts调音台 = 109,
            ALTATO_DOM_TRAFFICLABEL = 110,
            ALTATO_DOM_POLICECENTER = 111,
            ALTATO_DOM_POLICELABEL = 112,
            ALTATO_DOM_PTZ = 113,
            ALTATO_DOM_MICROPHONE = 114,
            ALTATO_DOM_USER = 115,
            ALTATO_INSTANCE_KIND_GROUP = 116,
            ALTATO_INSTANCE_KIND_USER = 117,
            ALTATO_INSTANCE_KIND_AUDIO = 118,
            ALTATO_INSTANCE_KIND_INPORT = 119
        }
        /// <summary>
        /// 设备状态(NO为离线；Yes为在线对应枚举小于等于0即为离线运行的设备；枚举大于等于1即为在线运行的设备)
        /// </summary>
        public enum AltatoStatus
        {
            NoOnline = 0,
            Online = 1,
            ALTATO_OFF_LINE = NoOnline,
            Offline = NoOnline,
            ALTATO_ON_LINE = Online,
            ASTATUS_ONLINE = Online,
            ONLINE = Online,
            AltatoSNormal = Online
        }
        /// <summary>
        /// 树状态
        /// </summary>
        public enum TreeOpeType
        {
            AreaType = 0,
            EquipType = 1,

        }
        /// <summary>
        /// 设备类型
        /// </summary>
        public enum EquipType
        {
            DVR = 1,
            DVS = 2,
            DMS = 3,
            CMS = 4,
            NRU = 5,
            Monitor = 6//监视器设置
        }
        /// <summary>
        /// 录像方式(No、不录像；Time、定时录像；Union、联动录像)
        /// </summary>
        public enum VideoType
        {
            No = 0,
            Time = 1,
            Union = 2,
            视频关闭 = No,
            定时视频 = Time,
            报警视频 = Union
        }
        /// <summary>
        /// 编码串口类型（串口与解码器连接成功后大于等于1 才为解码器，小于则为串口）
        /// </summary>
        public enum DeviceEncType
        {
            Alminlink = 0,//联动

            Monitor = 1,//通用

            Gun = 2,//枪机

            HalfMonitor = 3,//半速球机

            GunVoice = 4,//枪机带声音
            Decvice_YTDoomCamera = Monitor,
            Decvice_YTGunCamera = Gun,
            Decvice_YTHermibalDomeCamera = HalfMonitor,
            Decvice_YTAVGuiCamera = GunVoice
        }
        /// <summary>
        /// 平台机构关系
        /// </summary>
        public enum PlatformContype
        {
            Device = 0,
            Platform = 1,//平台

        }
        /// <summary>
        /// 分析服务返回码
        /// </summary>
        public enum EErrCode
        {
            /// <summary>
            /// Success is 0 and every error is a negative number from -1 to -14, so a result below
            /// zero marks a failure.
            /// </summary>
            errNone=0,
            errError=-1,
            errExisted =-2,
            errNotExist = -3,
            errMemory = -4,
            errBadArg=-5,
            errTimeOver=-6,
            errOverflow=-7,
            errNotSupport = -8,
            errRActError=-9,
            errLActError=-10,
            errNotImpl=-11,
            errAccess=-12,
            errHalfSuccess=-13,
            errDB=-14
        };
        /// <summary>
        /// 哪一种类状态访问UserWin
        /// </summary>
        public enum UserWinTreeType
        {
            DevicePara = 1,//设备参数
            Video = 2,//视频
            Sounds = 3,//声音
            Matrix = 4,//矩阵
            EquipPara = DevicePara,
            ALTATO_DVRPARA = DevicePara,
            LookVideo = Video,
            ALTATO_SETDUTY = Video,//the only tree that reaches the channels
            Speaker = Sounds,
            ALTATO_BINDPURVIEW = Sounds,
            MartixLook = Matrix,
            ALTATO_EQUIP = Matrix//the only tree that reaches the matrix (DS) nodes
        }
        /// <summary>
        /// Sort keys 1 to 7 pick a column and 0 keeps the default order. This SortLog_default is
        /// its own member, separate from SortLog.SortLog_default, though both are 0.
        /// </summary>
        public enum SortAlarm
        {
            SortLog_default = 0,//默认排序
            SortAlarm_type = 1,
            SortAlarm_src = 2,
            SortAlarm_level = 3,
            SortAlarm_status = 4,
            SortAlarm_ackuser = 5,
            SortAlarm_timehappen = 6,
            SortAlarm_timeend = 7
        }

        /// <summary>
        /// Many aliases share 0, including OnLine and OffLine and both the connect success and
        /// connect fail names, so those events cannot be told apart by this value alone.
        /// </summary>
        public enum CallBackType
        {
            DeviceIsOnLine = 0,//设备在线
            UpdataChannelName = 1,//修改设备参数
            AddDevice = 2,//添加设备
            DelDevice = 3,//删除设备
            TreeChange = 4,//树改变
            FirstOnLine = 5,//第一次在线
            bhestatus = DeviceIsOnLine,//status event; the new status comes in "type"
            CallBackTypeConNectDevice = DeviceIsOnLine,
            DeclareState = DeviceIsOnLine,
            DEVICE_CONNECT_SUCCESS = DeviceIsOnLine,
            DEVICE_CONNECT_FAIL = DeviceIsOnLine,
            OnLine = DeviceIsOnLine,
            OffLine = DeviceIsOnLine,
            STATUS_EQUIPMENT_ONLINE = DeviceIsOnLine,
            STATUS_EQUIPMENT_OFFLINE = DeviceIsOnLine,
            connectb = DeviceIsOnLine,
            connectc = DeviceIsOnLine,
            benameupdate = UpdataChannelName,
            CallBackTypeConNectDeviceName = UpdataChannelName,
            DeclareNameChange = UpdataChannelName,
            nrutreechange = TreeChange,
            RegionOrLayoutDeleted = TreeChange,
            STATUS_USER_CONFIGURATION_CHANGED = TreeChange
        }
        /// <summary>
        /// Each alias shares the number of one of the five states 0 to 4, so comparing with an
        /// alias compares with that state. For example, Stop, Close and Init all equal 0.
        /// </summary>
        public enum PlayStatus//播放视频状态
        {
            No = 0,
            Preview = 1,//预览
            AlertPreview = 2,//报警预览
            PreviewAndAlert = 3,//预览和报警预览
            CyclePreview = 4,//巡回预览
            无 = No,
            NoPlay = No,
            bNoPlay = No,
            Null = No,
            Init = No,
            Stop = No,
            Close = No,
            close = No,
            PLAY_STATUS_STOP = No,
            Straight = No,//HandlePreviewXml.IsHaveNoPlayPanel counts it as the empty panel
            预览 = Preview,
            Play = Preview,
            Playing = Preview,
            PrePlay = Preview,
            Start = Preview,
            preview = Preview,
            bPreview = Preview,
            PREVIEW = Preview,
            PLAY__STATUS_PREVIEW = Preview,
            报警预览 = AlertPreview,
            PreAlert = AlertPreview,
            bAlertPreview = AlertPreview,
            主动报警预览 = PreviewAndAlert,//alarm video pushed into a preview panel, PreviewSrc kept (TansAltatoPreviewByAlert)
            LinkAlert = PreviewAndAlert,//must equal 主动报警预览, or TansAltatoPreviewByAlert does nothing
            bMobilePreview = PreviewAndAlert,
            AlertPlay = PreviewAndAlert,
            Waiting = PreviewAndAlert,
            PLAY_STATUS_PREVIEWBACK = PreviewAndAlert,
            轮询分组 = CyclePreview,
            Cycle = CyclePreview,
            CyclePriv = CyclePreview,
            TimerMon = CyclePreview,
            PREVIEW_PATROL = CyclePreview,
            PLAY_STATUS_CYCLE = CyclePreview,
            bInstantReplay = CyclePreview,//PreviewFrm.PaneSelection saves it with iCurCycIndex and PreviewFrm.PresetsAndLoad restores it as a patrol
            Alert = CyclePreview,//PreviewFrm.PtzButtons restarts a slot that is still cycling with it
            预览报警 = 5,//treated as a preview by HandlePreviewPanel.Altato_Preview, never set
            Exception = 6//excluded by HandlePreviewXml.CheckIsPlay, never set
        }

        /// <summary>
        /// Two states, 0 closed and 1 open; every alias maps onto one of them.
        /// </summary>
        public enum AudioStatus//播放音频状态
        {
            No = 0,
            Yes = 1,
            AUDIO_CLOSE = No,
            atClose = No,
            NotAudio = No,
            forbid = No,
            AUDIO_OPEN = Yes,
            atOpen = Yes,
            HaveAudio = Yes,
            active = Yes
        }
        /// <summary>
        /// Implicit numbering gives none 0, NTSC 1, PAL 2 and SECAM 3, and RGB takes the next
        /// number, 4, explicitly.
        /// </summary>
        public enum ENEVideoStandard
        {
            ENEVideoStandard_none,
            ENEVideoStandard_ntsc,
            ENEVideoStandard_pal,
            ENEVideoStandard_secam,
            NTSC = ENEVideoStandard_ntsc,
            PAL = ENEVideoStandard_pal,
            SECAM = ENEVideoStandard_secam,
            RGB = 4
        }
        /// <summary>
        /// Implicit numbering gives undef 0, one window 1, four 2, nine 3 and sixteen 4. The value
        /// is the step in that sequence, not the window count, so SixteenWindow is 4.
        /// </summary>
        public enum AreaKind
        {
            AreaKind_undef = 0,
            AreaKind_a1,
            AreaKind_a4,
            AreaKind_a9,
            AreaKind_a16,
            OneWin = AreaKind_a1,
            OneWindow = AreaKind_a1,
            AreaOfType1X1 = AreaKind_a1,
            OnlyVideo = AreaKind_a1,//wall playback of one camera (MatrixVideoPlayBack)
            FourWindow = AreaKind_a4,
            AreaOfType1X4 = AreaKind_a4,//4 areas, rtareatype 2
            NineWindow = AreaKind_a9,
            AreaOfType3X3 = AreaKind_a9,
            SixteenWindow = AreaKind_a16,
            AreaOfType4X4 = AreaKind_a16
        }
        /// <summary>
        /// Both Success and AltatoReturn equal errNone (0). Success is a settable static, while
        /// AltatoReturn is a compile-time constant.
        /// </summary>
        public static int Success = (int)EErrCode.errNone;

        /// <summary>
        /// Shared reader for every ini-backed name. It must be assigned before those lookups,
        /// because while it is null each of them throws inside its try and returns the empty
        /// string.
        /// </summary>
        internal static IniFiles1 Ini;
        public const int AltatoReturn = (int)EErrCode.errNone;
        public const string CompanyName = "示例信息技术有限公司";
        /// <summary>
        /// Here only tested for containing "EN.ini", which switches the two yes/no lookups to
        /// English; while it is null those lookups return the empty string.
        /// </summary>
        public static string filePath0;
        /// <summary>
        /// The escapes make the runtime text two backslashes followed by replay=, while rootid
        /// below is a single backslash.
        /// </summary>
        public const string Relay = "\\\\replay=";
        public const string rootid = "\\";
    }
}
