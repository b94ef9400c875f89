using System;

namespace ALTATO.Utility
{
    /// <summary>
    /// 此类用于数据的转名称，所有名称都包含在此
    /// </summary>
    [Serializable]
    public class DataDefine
    {
        public DataDefine()
        {

        }

        /// <summary>
        /// Only the lowest bit of the parsed value decides the role, because it is masked with
        /// Admin (1) first. For example "3" reads as Admin and "2" as Nomal. Text that is null,
        /// empty, not a number or out of int range makes int.Parse throw, and the method then
        /// returns "".
        /// </summary>
        public static string GetUserTypeName(string type)
        {
            try
            {
                UserType iType = (UserType)int.Parse(type);
                // The mask always leaves 0 or 1, so only the two named roles come out of this
                // switch.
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
                // Casting an int to an enum never throws, so a number with no member here (13 to
                // 19, or above 20) still reaches the switch and lands in default.
                AltatoKindType iType = (AltatoKindType)int.Parse(type);
                switch (iType)
                {
                    case AltatoKindType.Area:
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
                    // Every unlisted kind shares the Show15 label, so a new kind shows this label
                    // until it gets its own case.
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
        /// These brand names are fixed in code and are not read from the language file, so they do
        /// not change with the language setting. Text that cannot be parsed gives "".
        /// </summary>
        public static string GetAltatoTypeName(string type)
        {
            string sType;
            try
            {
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
                    // Numbers not listed as cases, including those with no enum member, all give
                    // "其它".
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
        /// DMS is returned as a literal and is not looked up in the language file.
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
        /// These labels are read from the [EquipParaMng] section, not from [DataDefine].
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
        /// The language is judged by whether filePath0 contains "EN.ini". If filePath0 is null,
        /// IndexOf throws, and the catch returns "".
        /// </summary>
        public static string GetIsVideoName(string type)
        {
            try
            {
                IsVideo iType = (IsVideo)int.Parse(type);
                switch (iType)
                {
                    case IsVideo.Yes:
                        // IsVideo maps Yes to 0 and No to 1, the reverse of the usual 1 for true.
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
        /// This works like GetIsVideoName but returns Yes/No (是/否) rather than Enable/Stop.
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
        /// AlertOriType starts at 1, so 0 has no name and gives "异常".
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
        /// This overload takes an int, so no parse can fail. The catch only returns "" if the
        /// lookup itself throws, for example when Ini is null.
        /// </summary>
        public static string GetAlarmTypeName(int type)
        {
            try
            {
                AlarmType iType = (AlarmType)type;
                switch (iType)
                {
                    case AlarmType.AlarmType_undef:
                        return ("未定义");
                    case AlarmType.AlarmType_dvr_io:
                        // Profile keys are matched without regard to case, so "show22" finds the
                        // same entry that a "Show22" key would.
                        return Ini.IniReadvalue("DataDefine", "show22");//("设备IO告警");
                    case AlarmType.AlarmType_dvr_videomove:
                        return Ini.IniReadvalue("AlertAdd", "rb2");//("移动侦测");
                    case AlarmType.AlarmType_dvr_vidoconceal:
                        return Ini.IniReadvalue("AlertAdd", "rb3");//("视频遮挡");
                    case AlarmType.AlarmType_dvr_videolost:
                        return Ini.IniReadvalue("AlertAdd", "rb4");//("视频丢失");
                    // Alarm input n has code 100 + (n - 1), and its label is the show23 text
                    // followed by n. For example code 105 shows the show23 text with "6" appended.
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
        /// Apart from the try, these level names are literals and do not follow the language file.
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
        /// AlarmStatus values run 0 to 4 in declaration order, so undef is 4, not 0.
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
        /// AlertActionType starts at 0 (Look), so "0" is a valid action and not an unset value.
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
        /// errNone gives "", the same text as a parse failure, so callers cannot tell the two apart
        /// from the result.
        /// </summary>
        public static string GetEErrCodeName(string type)
        {
            try
            {
                // errNotExist (-3) has no case and shows "异常".
                EErrCode iType = (EErrCode)int.Parse(type);
                switch (iType)
                {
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
        /// This is a form mode tag. Values start at 1, so 0 is not a valid tag.
        /// </summary>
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
        /// Nomal is 0 and Admin is 1. GetUserTypeName reads only this low bit.
        /// </summary>
        public enum UserType
        {
            Nomal = 0,
            Admin = 1
        }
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
            EAlarmType_dvr_videolost = 4
        }
        public enum AlertActionType
        {
            Look = 0,//看录像
            PtzUnion = 1,//云台联动
            Video = 2,//视频预览
            AlertOutput = 3,//告警输出
            MatrixOut = 4//解码输出
        }
        public enum AlarmType
        {
            AlarmType_undef = 0,//未定义
            AlarmType_dvr_io = 1,//设备IO告警
            AlarmType_dvr_videomove = 2,//移动侦测
            AlarmType_dvr_vidoconceal = 3,//视频遮挡
            AlarmType_dvr_videolost = 4,//视频丢失

            /// <summary>
            /// Alarm inputs are numbered from 100, one code per input up to 119. Code 100 is the
            /// first input, and its IO port value is 0.
            /// </summary>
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
            AlarmStatus_undef//未定义
        }

        public enum WallPlayStatus
        {
            Stop = 0,
            Play = 1
        }
        /// <summary>
        /// This login name is reserved for the system administrator.
        /// </summary>
        public const string SysAdministrator = "admin";//系统保留作系统管理员
        public enum WindowsRatio
        {
            FullScreen = 0,//全屏
            FourToThree = 1,//4：3
            SixteenTNnine = 2//16：9
        }

        /// <summary>
        /// The members are positions, 0 to 9, not flag values. All is 1023, which is ten bits set,
        /// one bit for each position (1 &lt;&lt; n).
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
            /// <summary>
            /// 1023 = 2^10 - 1. A new permission at position 10 would need All to become 2047.
            /// </summary>
            All = 1023//所有10个权限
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

            DVRS_TYPE_HAIXIN = 4003//海芯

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
        }
        //存储地
        public enum ERecordPlace
        {
            ERecordPlace_centerServer = 0,//中心服务器
            ERecordPlace_equipment = 1,//前端设备
        }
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
            Map = 20
        }
        /// <summary>
        /// 设备状态(NO为离线；Yes为在线对应枚举小于等于0即为离线运行的设备；枚举大于等于1即为在线运行的设备)
        /// </summary>
        public enum AltatoStatus
        {
            NoOnline = 0,
            Online = 1,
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
            Matrix = 4//矩阵
        }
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

        public enum CallBackType
        {
            DeviceIsOnLine = 0,//设备在线
            UpdataChannelName = 1,//修改设备参数
            AddDevice = 2,//添加设备
            DelDevice = 3,//删除设备
            TreeChange = 4,//树改变
            FirstOnLine = 5,//第一次在线
        }
        public enum PlayStatus//播放视频状态
        {
            No = 0,
            Preview = 1,//预览
            AlertPreview = 2,//报警预览
            PreviewAndAlert = 3,//预览和报警预览
            CyclePreview = 4//巡回预览
        }

        public enum AudioStatus//播放音频状态
        {
            No = 0,
            Yes = 1
        }
        public enum ENEVideoStandard
        {
            ENEVideoStandard_none,
            ENEVideoStandard_ntsc,
            ENEVideoStandard_pal,
            ENEVideoStandard_secam
        }
        public enum AreaKind
        {
            AreaKind_undef = 0,
            AreaKind_a1,
            /// <summary>
            /// The members after undef count up implicitly from 1, so a1 is 1 and a16 is 4. The
            /// number in the name is not the value.
            /// </summary>
            AreaKind_a4,
            AreaKind_a9,
            AreaKind_a16
        }
        /// <summary>
        /// Both Success and AltatoReturn equal errNone (0). Success is a settable static, while
        /// AltatoReturn is a compile-time constant.
        /// </summary>
        public static int Success = (int)EErrCode.errNone;

        /// <summary>
        /// Every Ini lookup above goes through this shared reader. It must be assigned before any
        /// name method is called, or those methods return "".
        /// </summary>
        internal static IniFiles1 Ini;
        public const int AltatoReturn = (int)EErrCode.errNone;
        public const string CompanyName = "示例信息技术有限公司";
        /// <summary>
        /// The language checks test this path for "EN.ini". It has to be set along with Ini.
        /// </summary>
        public static string filePath0;
        /// <summary>
        /// In C# source each pair of backslashes is one character, so this value starts with two
        /// backslashes followed by "replay=".
        /// </summary>
        public const string Relay = "\\\\replay=";
        public const string rootid = "\\";
    }
}
