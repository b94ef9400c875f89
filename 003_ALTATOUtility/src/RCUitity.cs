/*
 * Holds two kinds of code: static helpers in FormatString and the structs, enums and delegates
 * used for playback, downloads, PTZ commands, alarm and log queries, and device discovery. The
 * helpers convert text between GB2312 and UTF-8, turn millisecond or second counts into DateTime
 * values and back, merge comma lists, hash strings, and read hardware identifiers over WMI. Every
 * time helper measures from the one shared mktime field. A value produced by one helper reads back
 * through another only when both use the same unit: milliseconds for the string-based methods and
 * seconds for the numeric ones. The enums give several names to one numeric value, so callers
 * using different naming styles send the same code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Management;


namespace ALTATO.Utility
{
    /// <summary>
    /// 格式化字符串
    /// </summary>
    public static class FormatString
    {
        /// <summary>
        /// Reference point for every epoch conversion in FormatString. Counts are taken from
        /// 1970-01-01 08:00 on whatever clock the DateTime values use, which matches the Unix epoch
        /// when those values are local times at UTC+8. It is parsed once with Unspecified kind and
        /// is a writable static, so assigning to it shifts every conversion below.
        /// </summary>
        public static  DateTime mktime = Convert.ToDateTime("1970-01-01 08:00:00");


        #region 1.0 格式话字符串

        /// <summary>
        /// 服务器返回的数据格式转换
        /// </summary>
        /// <param name="SourceStr"></param>
        /// <returns></returns>
        public static string FormatGB2312ToUTF8(string SourceStr)
        {
            // Returns the argument unchanged, null included, so callers get back exactly the text
            // they pass in.
            return SourceStr;
        }

        #endregion

        #region 2.0 服务器返回的数据从GB2312转换为UTF8

        /// <summary>
        /// Round-trips the text through GB2312 bytes and back through UTF-8. The result is the same
        /// string, except that any character GB2312 cannot encode comes back as the encoding's
        /// replacement character.
        /// </summary>
        public static string ToUTF8(string GBInfo)
        {
            System.Text.Encoding gb = System.Text.Encoding.GetEncoding("gb2312");
            System.Text.Encoding utf8 = System.Text.Encoding.GetEncoding("UTF-8");
            // This is the step where characters can be lost: anything outside GB2312 is replaced
            // here, before any UTF-8 work.
            byte[] gb1 = gb.GetBytes(GBInfo);
            // Encoding.Convert decodes the GB2312 bytes and re-encodes them as UTF-8, so utf
            // describes the same characters that gb1 did.
            byte[] utf = System.Text.Encoding.Convert(gb, utf8, gb1);
            // Sizing the array with GetCharCount first lets GetChars fill it exactly, leaving no
            // trailing empty chars in the new string.
            char[] utfChar = new char[utf8.GetCharCount(utf, 0, utf.Length)];
            utf8.GetChars(utf, 0, utf.Length, utfChar, 0);
            string utfInfo = new string(utfChar);
            return utfInfo;
       }


        #endregion

        #region 3.0 UTFInfo---服务器返回的数据从UTF8转为GB2312


        /// <summary>
        /// Mirror of ToUTF8: the text becomes UTF-8 bytes, is converted to GB2312 bytes, then
        /// decoded from GB2312. UTF-8 can encode any string, so only the Convert step loses
        /// characters, namely those missing from GB2312.
        /// </summary>
        public static string UTF_2_GB(string UTFInfo)
        {
            System.Text.Encoding utf8 = System.Text.Encoding.UTF8;
            System.Text.Encoding gb = System.Text.Encoding.GetEncoding("gb2312");
            byte[] utf = utf8.GetBytes(UTFInfo);
            byte[] utf1 = System.Text.Encoding.Convert(utf8, gb, utf);
            char[] gbChar = new char[gb.GetCharCount(utf1, 0, utf1.Length)];
            gb.GetChars(utf1, 0, utf1.Length, gbChar, 0);
            string gb2 = new string(gbChar);
            return gb2;
        }

        #endregion

        #region 4.0 日期时间转换

        #region 4.1 字节转换为字符
        /// <summary>
        /// 字节转换为字符
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string ConvertbyteToString(byte[] date)
        {
            // Decodes exactly the first 15 bytes as ASCII and ignores any further bytes. An array
            // shorter than 15 throws ArgumentOutOfRangeException, and bytes above 0x7F decode as
            // '?'.
            return System.Text.Encoding.ASCII.GetString(date, 0, 15);
        }
        #endregion

        #region 4.2 字符串转换为时间

        /// <summary>
        /// 字符串转换为时间
        /// </summary>
        /// <param name="Int">'1308283917010'13位</param>
        /// <returns>时间</returns>
        public static DateTime IntToTime(string Int)
        {
            // Inputs shorter than ten characters, including the empty string, return mktime itself
            // without being parsed, so values such as "0" or "123" mean no time at all.
            if (Int.Length < 10)
            {
                return mktime;
            }
            else
            {
                // Parses the text as milliseconds and integer-divides by 1000 before AddSeconds,
                // which drops the sub-second part. For example, '1308283917010' becomes 1308283917
                // seconds after mktime and the trailing 010 ms is lost. Non-numeric text throws
                // FormatException from Convert.ToInt64.
                DateTime goTime = mktime.AddSeconds(Convert.ToInt64(Int) / 1000);
                return goTime;
            }
        }

        /// <summary>
        /// 设备返回来的时间转Date（无需除以1000）
        /// </summary>
        /// <param name="Int"></param>
        /// <returns></returns>
      public static DateTime GetLimitTime(long Int)
        {
          // Takes the count as whole seconds, unlike IntToTime. A value of 60 gives mktime plus
          // one minute, while passing milliseconds here would land a thousand times too far.
          DateTime goTime = mktime.AddSeconds((double)Int);
          return goTime;
        }
        
        #endregion  

        #region 4.3 List <string> 追加 List<string>   后者加到前者。
        /// <summary>
        /// List <string> 追加 List<string>   后者加到前者。
        /// </summary>
        /// <param name="sourceString"></param>
        /// <param name="findString"></param>
        /// <returns></returns>
        public static string MergerString(string sourceString, string findString)
        {
            // Keeps every entry of sourceString in order, duplicates within it included. Each
            // entry of findString is appended only if not yet in the list, so duplicates inside
            // findString collapse too: "a,b" and "b,c,c" give "a,b,c".
            string result = "";
            string[] source = sourceString.Split(',');
            string[] find = findString.Split(',');
            List<string> endfind = new List<string>();
            foreach (string dd in source)
            {
                endfind.Add(dd);
            }
            // Contains is a linear, case-sensitive scan, so "A" and "a" are both kept, and the
            // cost grows with the product of the two list lengths.
            foreach (string d in find)
            {
                if (!endfind.Contains(d))
                {
                    endfind.Add(d);
                }

            }
            foreach (string aa in endfind)
            {
                // Builds the joined text by repeated concatenation, leaving a trailing comma that
                // the next step removes.
                result = result + aa + ",";
            }
            // endfind always has at least one element, because Split never returns an empty array.
            // So result always contains a comma and LastIndexOf is never -1. Two empty inputs give
            // "", and "" with "x" gives ",x".
            result = result.Substring(0, result.LastIndexOf(","));
            return result;

        }
        #endregion

        #region 4.4 截取第一个"="之后的
        /// <summary>
        /// 截取第一个"="之后的
        /// </summary>
        /// <param name="oldStr"></param>
        /// <returns></returns>
        public static string GetFistStr(string oldStr)
        {
            // Splits on every '=' and returns element 1, which is only the text between the first
            // and second '='. "k=v" gives "v", "k=a=b" gives "a", and text without '=' throws
            // IndexOutOfRangeException.
            string[] newStr = oldStr.Split('=');
            return newStr[1];
        }

        /// <summary>
        /// 密码过滤9
        /// </summary>
        /// <param name="oldStr"></param>
        /// <returns></returns>
        public static string GetFistStrPassword(string oldStr)
        {
            // Drops the first nine characters: a 12-character string returns its last three, a
            // 9-character string returns "", and anything shorter throws
            // ArgumentOutOfRangeException.
            return oldStr.Substring(9, oldStr.Length - 9);
        }

        /// <summary>
        /// 替换前32个字节
        /// </summary>
        /// <param name="Ori"></param>
        /// <param name="Des"></param>
        public static void TansByte(byte[] Ori, byte[] Des)
        {
            // Copies only when Ori is exactly 32 bytes long; any other length leaves Ori untouched
            // with no error.
            if (Ori.Length == 32)
            {
                // The loop runs over Des, so a Des longer than 32 bytes throws
                // IndexOutOfRangeException after the first 32 writes. A Des shorter than 32
                // overwrites only its own length and leaves the rest of Ori as it was.
                for (int i = 0; i < Des.Length; i++)
                {
                    Ori[i] = Des[i];
                }
            }
        }
        #endregion

        #region 4.5 选择时间当天的毫秒数
        /// <summary>
        /// 选择时间当天的毫秒数
        /// </summary>
        /// <param name="dt">传入时间</param>
        /// <returns>毫秒数</returns>
        public static long GetStartTimeToInt(DateTime dt)
        {
            // Formatting to yyyy-MM-dd and parsing back with 00:00:00 truncates dt to its
            // midnight; the result is milliseconds from mktime. For any time on 1970-01-02 it
            // returns 16 hours, 57600000.
            DateTime endtimeD = Convert.ToDateTime(dt.ToString("yyyy-MM-dd") + " 00:00:00");
            return (long)(endtimeD - mktime).TotalMilliseconds;
        }

        /// <summary>
        /// 选择时间当天的毫秒数
        /// </summary>
        /// <param name="dt">传入时间</param>
        /// <returns>毫秒数</returns>
        public static long GetEndTimeToInt(DateTime dt)
        {
            // Uses 23:59:59 rather than the next midnight, so the bound is the start of the day's
            // final second and times inside that second lie beyond it. For 1970-01-01 the result
            // is 57599000, which is 15:59:59 after mktime.
            DateTime endtimeD = Convert.ToDateTime(dt.ToString("yyyy-MM-dd") + " 23:59:59");
            return (long)(endtimeD - mktime).TotalMilliseconds;
        }


        /// <summary>
        /// 毫秒数转天相关的秒
        /// </summary>
        /// <param name="Int">整数毫秒数</param>
        /// <param name="dt">和时间相关</param>
        /// <returns></returns>
        public static int GetSecondsToInt(string Int, DateTime dt)
        {
            // Turns a millisecond string into seconds after dt's midnight: the count is cut to
            // whole seconds from mktime, then the day start is subtracted. With dt on 1970-01-02,
            // "57630500" is 1970-01-02 00:00:30 and returns 30. A time on another day yields a
            // negative value or one above 86399 rather than an error.
            DateTime time = mktime.AddSeconds(Convert.ToInt64(Int) / 1000);
            DateTime endtimeD = Convert.ToDateTime(dt.ToString("yyyy-MM-dd") + " 00:00:00");
            return (int)(time - endtimeD).TotalSeconds;
        }

        /// <summary>
        /// 毫秒数转天相关的秒
        /// </summary>
        /// <param name="Int">整数毫秒数</param>
        /// <param name="dt">和时间相关</param>
        /// <returns></returns>
        public static int GetSecondsToInt1(string Int, DateTime dt)
        {
            // Same computation as GetSecondsToInt, step for step, so both return the same value
            // for the same arguments.
            DateTime time = mktime.AddSeconds(Convert.ToInt64(Int) / 1000);
            DateTime endtimeD = Convert.ToDateTime(dt.ToString("yyyy-MM-dd") + " 00:00:00");
            return (int)(time - endtimeD).TotalSeconds;
        }

        public static int GetSecondsToInt2(UInt32 Int, DateTime dt)
        {
            // Takes whole seconds from mktime instead of a millisecond string, so there is no
            // division; with dt on 1970-01-02, 57630 returns 30.
            DateTime time = mktime.AddSeconds(Int);
            DateTime endtimeD = Convert.ToDateTime(dt.ToString("yyyy-MM-dd") + " 00:00:00");
            return (int)(time - endtimeD).TotalSeconds;
        }

        public static UInt64 GetMillisecondsToDataTime(float Int, DateTime dt)
        {
            double i = Convert.ToDouble(Int);
            // Adds a possibly fractional seconds-of-day value to dt's midnight and gives the total
            // as milliseconds from mktime. With dt on 1970-01-02 and 30.5 it returns 57630500.
            // Below 86400 a float resolves steps of about 1/128 second, so finer fractions are
            // rounded before the sum.
            DateTime time = Convert.ToDateTime(dt.ToString("yyyy-MM-dd") + " 00:00:00").AddSeconds(i);
            return (UInt64)(time - mktime).TotalMilliseconds ;
        }

        public static DateTime ConvertSecondsToDataTime(float Int, DateTime dt)
        {
            double i = Convert.ToDouble(Int);
            // Same day-start-plus-seconds sum as GetMillisecondsToDataTime, but returns the
            // DateTime itself instead of a millisecond count.
            DateTime time = Convert.ToDateTime(dt.ToString("yyyy-MM-dd") + " 00:00:00").AddSeconds(i);
            return time ;
        }
        #endregion

        #region 4.6 获取路径
        /// <summary>
        /// 获取路径
        /// </summary>
        /// <param name="path">全部的路径</param>
        /// <returns>可播放路径</returns>
        public static string getDevicePlayPath(string path)
        {
           // Cuts at the last backslash and drops it, so D:\rec\a.mp4 gives D:\rec. A path without
           // a backslash throws ArgumentOutOfRangeException, because LastIndexOf returns -1.
           return  path.Substring(0, path.LastIndexOf('\\'));
        }
        #endregion

        #region 4.7 获取下载时间---1970-01-01 08:00:00

        /// <summary>
        /// 获取下载时间---1970-01-01 08:00:00
        /// </summary>
        /// <returns></returns>
        public static long GetDownLoadTimeToMilliseconds(DateTime dt)
        {
            // Milliseconds from mktime; any fraction of a millisecond is dropped by the cast, and
            // times before mktime give negative values. A result fed back to IntToTime as a string
            // returns the same time cut to the whole second.
            return (long)(dt - mktime).TotalMilliseconds;
        }

        public static int GetBetwwenSecondsToInt(DateTime dt1, DateTime dt2)
        {
            // Positive when dt2 is later than dt1. The cast truncates toward zero, so 1.9 seconds
            // apart gives 1 and -1.9 gives -1.
            return (int)(dt2 - dt1).TotalSeconds;
        }

        #endregion

        /// <summary>
        /// 获取MD5方式加密后的字符串值
        /// </summary>
        /// <param name="inputString">待加密的字符串</param>
        /// <returns>32位密文</returns>
        public static string StringToMD5Hash(string inputString)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider md5 =
                new System.Security.Cryptography.MD5CryptoServiceProvider();
            // Hashes the ASCII bytes of the text, where every non-ASCII character becomes '?'. So
            // two strings that differ only in non-ASCII characters at the same positions give the
            // same hash.
            byte[] encriptedBytes = md5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(inputString));
            StringBuilder outputBytes = new StringBuilder();
            for (int i = 0; i < encriptedBytes.Length; i++)
            {
                // x2 writes each of the 16 hash bytes as two lower-case hex digits, giving the
                // 32-character result; a byte of 10 becomes "0a".
                outputBytes.AppendFormat("{0:x2}", encriptedBytes[i]);
            }
            return outputBytes.ToString();
        }

        #region 防破解  硬件标识

        /// <summary>
        /// CPU序列号
        /// </summary>
        /// <returns></returns>
        public static string GetCpuID()
        {
            string cpuInfo = "";
            ManagementClass cimobject = new ManagementClass("Win32_Processor");
            ManagementObjectCollection moc = cimobject.GetInstances();
            // Reads ProcessorId from the first Win32_Processor instance WMI returns, then stops.
            // Further processors are ignored, and with no instance the result stays "".
            foreach (ManagementObject mo in moc)
            {
                cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                break;
            }
            return cpuInfo;
        }

        /// <summary>
        /// 硬盘序列号
        /// </summary>
        /// <returns></returns>
        public static string GetDiskID()
        {
            string HardDiskID = "";
            ManagementClass cimobject1 = new ManagementClass("Win32_DiskDrive");
            ManagementObjectCollection moc1 = cimobject1.GetInstances();
            foreach (ManagementObject mo in moc1)
            {
                // Returns the Model property of the first Win32_DiskDrive, so two machines with
                // the same drive model give the same value.
                HardDiskID = (string)mo.Properties["Model"].Value;
                break;
            }
            return HardDiskID;
        }

        /// <summary>
        /// Mac地址
        /// </summary>
        public static string GetMacAddress()
        {
            string MacAddress = "";
            ManagementClass MAC = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection MACs = MAC.GetInstances();
            foreach (ManagementObject M in MACs)
            {
                // Visits every adapter configuration, and each IP-enabled one overwrites
                // MacAddress. The result is the last such adapter in WMI's enumeration order, or
                // "" when none is enabled.
                if ((Boolean)M["IPEnabled"])
                    MacAddress = M["MacAddress"].ToString();
                // Each ManagementObject is disposed once read, whether or not it was IP-enabled.
                M.Dispose();
            }
            return MacAddress;
        }
        #endregion
    }
    #endregion



    #region 自定义结构

    public struct VideoPlan
    {
        public string Channel; //通道
        public int Enable; //有效
    }
    /// <summary>
    /// Item holds one VideoPlan per channel entry. Copying this struct copies only the array
    /// reference, so edits to elements show through every copy.
    /// </summary>
    public struct NruRouterStruct
    {
        public string SToid; //存储Oid
        public string SourceSn; //视频源Sn
        public string DvrOid; //Dvr设备
        public VideoPlan[] Item;
    }
    public struct PlayList
    {
        public string Panelid;
        public string Previewid;
        public string PreviewSrc;
        public string AlertSrc;
        public DataDefine.PlayStatus Status;
        public UInt64 AlertIndex;
        public bool IsTrack;//是否绑定任务
    }

    /// <summary>
    /// Carries a channel, a window handle, a DrawFunEx callback with a drawData value, and two byte
    /// flags; func is called with a type code and an oid string.
    /// </summary>
    public struct DVR_STREAMREQ
    {
        public string channel;
        public IntPtr handle;
        public DrawFunEx func; 
        public UInt32 drawData;
        public Byte bSubStream;
        public Byte bCommix;

    }


    /// <summary>
    /// Sequential layout keeps the fields in declared order when marshaled. The strings travel as
    /// pointers rather than inline character buffers, since no ByValTStr is given.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct LoginClientInfo
    {
        public string ipAddr;
        public Int16 port;
        public string logName;
        public string pssword;
    }

    /// <summary>
    /// 选择回放视频信息
    /// </summary>
    public  struct PlayBack
    {
        public string Oid;                      //Oid
        public string Nru;                      //视频源Oid
        /// <summary>
        /// An array field, so copies of a PlayBack share the same VideoInfo elements.
        /// </summary>
        public VideoInfo[] Item;                //视频回放信息
        public string PlayHandle;               //播放句柄
        public string Sequence;                 //升序或者降序
        public int PlaySeconds;                 //总共天的秒数，用于定义slide按钮
        public Int64 PlayMiniSeconds;           //上一次播放的时间,setPosition时使用
        public ushort SameSeconds;              //相同时间，不必出发setpostion
        public bool IsCuyVideo;                 //系统录像
        public uint seconds;                    //上一次定时器读到的播放时间(秒)，与SameSeconds一起判断是否卡住
    }

    /// <summary>
    /// 多焦点查询结构
    /// </summary>
    public struct MatrixPlayBack
    {
        /// <summary>
        /// Same first seven fields as PlayBack, but the items are MatrixVideoInfo with long record
        /// times.
        /// </summary>
        public string Oid;                      //Oid
        public string nru;                      //视频源Oid
        public MatrixVideoInfo[] Item;                //视频回放信息
        public string PlayHandle;               //播放句柄
        public string Sequence;                 //升序或者降序
        public int PlaySeconds;                 //总共天的秒数，用于定义slide按钮
        public Int64 PlayMiniSeconds;           //上一次播放的时间,setPosition时使用
    }

    #region  多焦点struct
    /// <summary>
    /// 多焦点结构
    /// </summary>
    public struct DownLoadInput
    {
        /// <summary>
        /// fileSize is unsigned 32-bit here, so sizes above 4294967295 bytes do not fit, while
        /// BarProcess and VideoDownLoadProcess use 64-bit sizes.
        /// </summary>
        public string fileName;
        public UInt32 fileSize;
        public Int32 beginTime;
        public Int32 endTime;
        public UInt32 disGroup;
        public Int32 recordType;
    }

    public struct BarProcess
    {
        public UInt32 taskId;
        public UInt64 fileSize;
        public UInt64 fCurSize;
    }

    public struct VideoDownLoadProcess
    {
        /// <summary>
        /// Passed by reference into Downloadcallback, which reports one file's current size within
        /// a task.
        /// </summary>
        public UInt32 taskId;
        public UInt32 fId;
        public UInt64 fCurSize;
    }

    #endregion


    /// <summary>
    /// 回放或者预览返回的状态结构体
    /// </summary>
    /// <param name="nPort"></param>
    /// <param name="handle"></param>
    /// <param name="nState"></param>
    public delegate void PreviewStateCallback(int nPort, IntPtr handle, int nState);
    /// <summary>
    /// 异常状态
    /// </summary>
    /// <param name="nPort"></param>
    /// <param name="handle"></param>
    /// <param name="nState"></param>
    public delegate void PlayBackStateCallback(int nPort, IntPtr handle, int nState);
    /// <summary>
    /// 回放状态: the nState of PlayBackStateCallback (2 render failed and -1 old graphics card
    /// are compared as numbers).
    /// </summary>
    public enum AltatoPlaybackState
    {
        /// <summary>
        /// Only two playback codes are named; any other nState value passed to
        /// PlayBackStateCallback arrives as a plain int with no member.
        /// </summary>
        ALTATO_PB_PLAY_END = 0,
        ALTATO_PB_FIRST_FRAME = 1
    }
    /// <summary>
    /// 连接状态: the link state Altato_GetCurTime reports for a playback.
    /// </summary>
    public enum AltatoLinkState
    {
        ALTATO_LinkState_Fail = -1
    }

    /// <summary>
    /// 视频查看数据
    /// </summary>
    public struct VideoInfo
    {
        /// <summary>
        /// RecordBegin and RecordEnd are int here but long in MatrixVideoInfo, so moving the same
        /// times from that struct to this one needs a narrowing cast.
        /// </summary>
        public int RecordBegin;
        public int RecordEnd;
        public string RecordSize;
        public string PlayName;
        public string FileName;
        public bool Isplay;
        public int JumpPos;
        public bool IsHistory;
    }
    /// <summary>
    /// 视频查看数据(多焦点:屏幕再播放)
    /// </summary>
    public struct MatrixVideoInfo
    {
        public long RecordBegin;
        public long RecordEnd ;
        public string RecordSize;
        public string PlayName;
        public string FileName;
        public bool Isplay;
        public int JumpPos;
        public bool IsHistory;
    }
    /// <summary>
    /// 登录在线设备
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct LoginInfo
    {
        /// <summary>
        /// Field for field the same as LoginClientInfo. The port is signed 16-bit and holds at most
        /// 32767, while DeviceInfo's UInt16 port reaches 65535.
        /// </summary>
        public string ipAddr;//ip地址
        public Int16 port;//ip端口
        public string logName;//登录名称
        public string pssword;//登录密码
    }


    /// <summary>
    /// 登录在线设备信息(用于创建NRU)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DeviceInfo
    {
        public int devkind;//设备类型
        public int devtype;//设备子类型
        public string devname;//设备名称
        public string ipAddr;//ip地址
        public UInt16 port;//ip端口
        public string logName;//登录名称
        public string pssword;//登录密码
    }

    /// <summary>
    /// 登录在线设备信息(用于创建NRU)，返回参数
    /// </summary>
    /// <param name="eventtype"></param>
    /// <param name="oid"></param>
    /// <param name="type"></param>
    /// <param name="name"></param>
    public delegate void DeviceInfoCallback(int eventtype, string oid, int type, string name);

    /// <summary>
    /// 告警日志查询结构体
    /// </summary>
    public struct AlarmInfo
    {
        public Int64 sn;
        public Int16 type;
        public string src;
        public byte level;
        public byte status;
        public Int64 time;

    }
    public struct AlarmLogSearch
    {
        public int Sort;//排序：0:增序 1:降序
        public Int64 tm_start;//开始时间
        public Int64 tm_end;//结束时间
        public bool bUp;//方向：向上或向下
        public bool bHistoryAlarm;
    }

    /// <summary>
    /// 操作日志查询结构体
    /// </summary>
    public struct OperatorLogSearch
    {
        public int Sort;//排序：0:增序 1:降序
        public Int64 Begin;//开始时间
        public Int64 End;//结束时间
        public bool BUp;//方向：向上或向下
    }

    public struct SearchNru
    {
        public string choid;
        public string oidNru;
    }

    #endregion

    #region 云台客户端
    /// <summary>
    /// 云台客户端结构体
    /// </summary>
    public struct ClientDeviceInfo
    {
        /// <summary>
        /// Same fields and types as DeviceInfo without the StructLayout attribute; C# structs
        /// already get sequential layout by default.
        /// </summary>
        public int devkind;//设备类型
        public int devtype;//设备子类型
        public string devname;//设备名称
        public string ipAddr;//ip地址
        public UInt16 port;//ip端口
        public string logName;//登录名称
        public string pssword;//登录密码
    }
    /// <summary>
    /// Only two distinct values exist: every name is STOP (0) or START (1). A switch over this enum
    /// needs just those two cases, and ToString may print any alias of a value.
    /// </summary>
    public enum CammerSwith
    {
        STOP,
        START,
        ALTATO_SWITCH_OFF = STOP,
        CammerClose = STOP,
        StopPTZ = STOP,
        StopScan = STOP,
        Stop = STOP,
        CLose = STOP,
        ALTATO_SWITCH_ON = START,
        CammerOpen = START,
        StartPTZ = START,
        StartScan = START,
        Start = START,
        Open = START,
    }

    public enum Cammer
    {

        /// <summary>
        /// Power switches take implicit values from 0 to 6, PTZ_ALL_POWERDOWN 0 through
        /// PTZ_AUX_POWER 6.
        /// </summary>
        PTZ_ALL_POWERDOWN,//断电
        PTZ_CAMERA_POWER,
        PTZ_LIGHT_POWER,
        PTZ_RAIN_POWER,
        PTZ_FAN_POWER,
        PTZ_HEATER_POWER,
        PTZ_AUX_POWER,

        /// <summary>
        /// The explicit 10 restarts counting, so the focus and iris members that follow are 11 to
        /// 16.
        /// </summary>
        PTZ_STOP_ALL = 10,//停止


        PTZ_FOCUS_ZOOMOUT,//拉远
        PTZ_FOCUS_ZOOMIN,//拉近
        PTZ_FOCUS_FORWARD,//变倍+
        PTZ_FOCUS_BAKWARD,//变倍-
        PTZ_CIRCLE_ZOOMOUT,//光圈+
        PTZ_CIRCLE_ZOOMIN,//光圈-

        /// <summary>
        /// Direction commands run from 21 (up) to 28 (down-right), and PTZ_AUTO_SCAN is 29.
        /// </summary>
        PTZ_TURN_UP = 21,//上
        PTZ_TURN_DOWN,//下
        PTZ_TURN_LEFT,//左
        PTZ_TURN_RIGHT,//右
        PTZ_TURN_UPLEFT,//左上
        PTZ_TURN_UPRIGHT,//右上
        PTZ_TURN_DOWNLEFT,//左下
        PTZ_TURN_DOWNRIGHT,//右下
        PTZ_AUTO_SCAN,//自动扫描

        /// <summary>
        /// Preset commands are 40 and 42, with no member at 41.
        /// </summary>
        PTZ_SET_VIEWPORT = 40,//设置水平
        PTZ_TURN_VIEWPORT = 42,//水平旋转

        /// <summary>
        /// Patrol commands are 51 to 55.
        /// </summary>
        PTZ_SET_PATROL = 51,//设置巡航
        PTZ_CLOSE_PATROL,//删除巡航
        PTZ_ADDPORT_PATROL,//添加预置点
        PTZ_BEGIN_PATROL,//开始巡航
        PTZ_END_PATROL,//停止巡航

        /// <summary>
        /// Track commands are 61 to 64; PTZ_CLEAR_PATROL follows as 65 because it continues the
        /// implicit count.
        /// </summary>
        PTZ_SET_TRACK = 61,//设置轨迹
        PTZ_CLOSE_TRACK,//删除轨迹
        PTZ_BEGIN_TRACK,//开始轨迹
        PTZ_END_TRACK,//结束轨迹
        PTZ_CLEAR_PATROL,//清除预置点

        //辅助开关（云台辅助功能下拉框）
        LIGHT = PTZ_LIGHT_POWER,
        /// <summary>
        /// Aliases from here on reuse the codes above, so WIPER sends 3 and BLOW sends 4; no new
        /// value appears until FILTER.
        /// </summary>
        WIPER = PTZ_RAIN_POWER,
        BLOW = PTZ_FAN_POWER,
        HOT = PTZ_HEATER_POWER,

        //停止
        CmrMove = PTZ_STOP_ALL,//sent with 0 on mouse-up to stop the drag steering (PreviewFrm.PaneSelection)
        ZoomStop = PTZ_STOP_ALL,//sent when the patrol editor opens (PreviewPartoFrm)

        //拉远/变倍-
        ZoomOut = PTZ_FOCUS_ZOOMOUT,
        /// <summary>
        /// Every name in this group equals 11, so code using any of them sends the same command.
        /// </summary>
        CammerZoomDown = PTZ_FOCUS_ZOOMOUT,
        zoomReduce = PTZ_FOCUS_ZOOMOUT,
        ALTATO_CAMERA_ZOOM_OUT = PTZ_FOCUS_ZOOMOUT,
        //拉近/变倍+
        ZoomIn = PTZ_FOCUS_ZOOMIN,
        CammerZoomUp = PTZ_FOCUS_ZOOMIN,
        zoomAdd = PTZ_FOCUS_ZOOMIN,
        ALTATO_CAMERA_ZOOM_IN = PTZ_FOCUS_ZOOMIN,
        //聚焦+（近）
        FocusNear = PTZ_FOCUS_FORWARD,
        CammerFocusUp = PTZ_FOCUS_FORWARD,
        focusAdd = PTZ_FOCUS_FORWARD,
        ALTATO_CAMERA_FOCUS_NEAR = PTZ_FOCUS_FORWARD,
        //聚焦-（远）
        FocusFar = PTZ_FOCUS_BAKWARD,
        CammerFocusDown = PTZ_FOCUS_BAKWARD,
        focusReduce = PTZ_FOCUS_BAKWARD,
        ALTATO_CAMERA_FOCUS_FAR = PTZ_FOCUS_BAKWARD,
        //光圈+
        IrisOpen = PTZ_CIRCLE_ZOOMOUT,
        CammerCircleUp = PTZ_CIRCLE_ZOOMOUT,
        irisAdd = PTZ_CIRCLE_ZOOMOUT,
        ALTATO_CAMERA_IRIS_OPEN = PTZ_CIRCLE_ZOOMOUT,
        //光圈-
        IrisClose = PTZ_CIRCLE_ZOOMIN,
        CammerCircleDown = PTZ_CIRCLE_ZOOMIN,
        irisReduce = PTZ_CIRCLE_ZOOMIN,
        ALTATO_CAMERA_IRIS_CLOSE = PTZ_CIRCLE_ZOOMIN,

        //上
        TiltUp = PTZ_TURN_UP,
        /// <summary>
        /// TiltUp through ALTATO_CAMERA_TILT_UP all equal 21, matching PTZ_TURN_UP.
        /// </summary>
        CammerUP = PTZ_TURN_UP,
        up = PTZ_TURN_UP,
        UP_LONG = PTZ_TURN_UP,
        ALTATO_CAMERA_TILT_UP = PTZ_TURN_UP,
        //下
        TiltDown = PTZ_TURN_DOWN,
        CammerDown = PTZ_TURN_DOWN,
        down = PTZ_TURN_DOWN,
        ALTATO_CAMERA_TILT_DOWN = PTZ_TURN_DOWN,
        //左
        PanLeft = PTZ_TURN_LEFT,
        CammerLeft = PTZ_TURN_LEFT,
        left = PTZ_TURN_LEFT,
        LEFT_LONG = PTZ_TURN_LEFT,
        ALTATO_CAMERA_PAN_LEFT = PTZ_TURN_LEFT,
        //右
        PanRight = PTZ_TURN_RIGHT,
        CammerRight = PTZ_TURN_RIGHT,
        right = PTZ_TURN_RIGHT,
        RIGHT_LONG = PTZ_TURN_RIGHT,
        ALTATO_CAMERA_PAN_RIGHT = PTZ_TURN_RIGHT,
        //左上
        LeftUp = PTZ_TURN_UPLEFT,
        CammerUpLeft = PTZ_TURN_UPLEFT,
        LEFT_UP = PTZ_TURN_UPLEFT,
        ALTATO_CAMERA_UPLEFT = PTZ_TURN_UPLEFT,
        //右上
        RightUp = PTZ_TURN_UPRIGHT,
        CammerUpRight = PTZ_TURN_UPRIGHT,
        RIGHT_UP = PTZ_TURN_UPRIGHT,
        ALTATO_CAMERA_UPRIGHT = PTZ_TURN_UPRIGHT,
        //左下
        LeftDown = PTZ_TURN_DOWNLEFT,
        CammerDownLeft = PTZ_TURN_DOWNLEFT,
        LEFT_DOWN = PTZ_TURN_DOWNLEFT,
        ALTATO_CAMERA_DOWNLEFT = PTZ_TURN_DOWNLEFT,
        //右下
        RightDown = PTZ_TURN_DOWNRIGHT,
        CammerDownRight = PTZ_TURN_DOWNRIGHT,
        RIGHT_DOWN = PTZ_TURN_DOWNRIGHT,
        ALTATO_CAMERA_DOWNRIGHT = PTZ_TURN_DOWNRIGHT,
        //自动扫描
        AutoScan = PTZ_AUTO_SCAN,
        CammerAuto = PTZ_AUTO_SCAN,
        AUTO = PTZ_AUTO_SCAN,
        stopScan = PTZ_AUTO_SCAN,//PreviewFrm.Keyboard toggles the scan with it, start and stop
        ALTATO_CAMERA_SPSCAN = PTZ_AUTO_SCAN,

        //预置点
        setPreset = PTZ_SET_VIEWPORT,
        ALTATO_SET_POINT = PTZ_SET_VIEWPORT,
        /// <summary>
        /// setPreset and ALTATO_SET_POINT send 40; callPreset and ALTATO_CALL_POINT send 42.
        /// </summary>
        callPreset = PTZ_TURN_VIEWPORT,
        ALTATO_CALL_POINT = PTZ_TURN_VIEWPORT,

        //巡航
        PATROLOP = PTZ_ADDPORT_PATROL,//adds one point (preset, dwell, speed) to the patrol
        /// <summary>
        /// PATROLOP is 53, PATROLSTART and ALTATO_CALL_PATTERN are 54, StopOP and
        /// ALTATO_STOP_PATTERN are 55, and PRESETDEL is 65.
        /// </summary>
        PATROLSTART = PTZ_BEGIN_PATROL,
        ALTATO_CALL_PATTERN = PTZ_BEGIN_PATROL,
        StopOP = PTZ_END_PATROL,
        ALTATO_STOP_PATTERN = PTZ_END_PATROL,
        PRESETDEL = PTZ_CLEAR_PATROL,

        //轨迹
        ALTATO_SET_TRACK = PTZ_SET_TRACK,
        /// <summary>
        /// ALTATO_SET_TRACK is 61 and ALTATO_RUN_TRACK is 63; nothing aliases PTZ_CLOSE_TRACK at
        /// 62.
        /// </summary>
        ALTATO_RUN_TRACK = PTZ_BEGIN_TRACK,
        /// <summary>
        /// ALTATO_STOP_TRACK and ALTATO_CALL_TRACK share 64, so they cannot be told apart once
        /// converted to a number.
        /// </summary>
        ALTATO_STOP_TRACK = PTZ_END_TRACK,
        ALTATO_CALL_TRACK = PTZ_END_TRACK,//second press of the track-record button, ends the recording

        //无对应云台命令
        FILTER = 100,
        /// <summary>
        /// FILTER, WATER and PULSE (100 to 102) match no PTZ_ member above.
        /// </summary>
        WATER = 101,
        PULSE = 102,
    }
    public struct TPTZName
    {
        /// <summary>
        /// Says whether index and name refer to a preset, a patrol or a track.
        /// </summary>
        public PTZTpye ptz_type;
        public int index;
        public string name;
    }
    public enum PTZTpye
    {
        /// <summary>
        /// Base values are 0, 1 and 2; the ALTATO_ names alias only 0 and 1, so tracks have no
        /// alias.
        /// </summary>
        PTZTpye_preset, ////预置点
        PTZTpye_curiser, ////巡航
        PTZTpye_trace, ////轨迹
        ALTATO_PTZ = PTZTpye_preset, ////预置点名称
        ALTATO_PATTERN = PTZTpye_curiser, ////巡航名称
    }

    ////视频查询条件
    public struct TVideoSearchCondition
    {
        public int place;
        public int type; //视频类型
        public long begin;
        public long end;
        public string source;
        public string[] str;
        public string oidNru;
    }

    //用户权限
    public struct UserRight
    {
        public string oid;
        /// <summary>
        /// A 32-bit mask, so up to 32 separate rights fit in one value.
        /// </summary>
        public UInt32 rightMask;
    }
    #endregion

    #region 预览&录像回放
    /// <summary>
    /// 矩阵变化
    /// </summary>
    /// <param name="walloid"></param>
    /// <param name="rid"></param>
    public delegate void MatrixChangeCallBack(string walloid, uint rid);

    /// <summary>
    /// 轮询变化
    /// </summary>
    /// <param name="walloid"></param>
    /// <param name="rid"></param>
    /// <param name="src"></param>
    public delegate void MatrixTurnCallBack(string walloid, uint rid, string src);

    public enum StreamLinkMode
    {
        /// <summary>
        /// Sub stream is 0 and main stream is 1; the other four names alias these two.
        /// </summary>
        Stream_Sub = 0,
        Stream_Main,
        SubStream = Stream_Sub,
        sub = Stream_Sub,
        MainStream = Stream_Main,
        primary = Stream_Main,
    }
    #endregion
    /// <summary>
    /// Four ints in the order left, top, right, bottom, the same layout as the Win32 RECT. CharSet
    /// has no effect, since there are no string fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct tagRECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    //NET_DVR_ALARMINFO
    public delegate void Alarmcallback(ref IntPtr pXmlInfo);

    /////搜索摄像头
    public delegate void SearchHiCallBack(string ip, string port, string name);
    public delegate void fNetparam(string ip, int port, IntPtr user);


    /// <summary>
    /// Each address field is a fixed 16-byte buffer and byMacAddr is 6 bytes, so the marshaled
    /// struct is 100 bytes (5 × 16 + 6 + 14). Every array must be exactly its SizeConst long when
    /// marshaled to native memory.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ALTATO_NET_DVR_DISCOVERY_INFO
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] szIP; // IP地址
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] szMask; // 子网掩码
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] szGateWay; // 网关
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] szDns1; // Dns1地址
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] szDns2; // Dns2地址
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] byMacAddr; // 网卡物理地址
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
        public byte[] byRes; // 预留
    }

    /// <summary>
    /// Three 100-byte discovery blocks come first, so the whole layout is 468 bytes: 300 + 8 for
    /// the ports + 48 + 32 + 16 + 32 + 32.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ALTATO_NET_DVR_DISCOVERYCFG
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public ALTATO_NET_DVR_DISCOVERY_INFO[] struDiscoveryInfos;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public UInt16[] wPorts;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
        public byte[] bySerialNo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] szName; // 昵称
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] szPwd; // 设备密码
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] szDeviceType; // 设备型号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] byRes;
    }


    /// <summary>
    /// Eight UInt16 fields, 16 bytes, in the same order as the Win32 SYSTEMTIME, with the day of
    /// week between month and day.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_TIME
    {
        public UInt16 dwYear;       //年
        public UInt16 dwMonth;      //月
        public UInt16 wDayOfWeek;    //星期
        public UInt16 dwDay;        //日
        public UInt16 dwHour;       //时
        public UInt16 dwMinute;     //分
        public UInt16 dwSecond;     //秒
        public UInt16 dwMilliseconds;//毫秒
    }

    public delegate void DrawFunEx(int type, string oid);

    /// <summary>
    /// 行为方式
    /// </summary>
    public enum INHOT_ACTIONTYPE
    {
        /// <summary>
        /// Values 0 to 22 are the roaming and display actions. The aliases after
        /// INHOT_MEDIATYPE1080P reuse them, and only INHOT_ACTION_SET_SPLITSPEED adds a new value,
        /// 100.
        /// </summary>
        INHOT_ENDROAM = 0,						//结束漫游
        INHOT_AUTOROAM30 = 1,					//开启自动漫游横向30度
        INHOT_AUTOROAM45 = 2,					//开启自动漫游横向45度
        INHOT_AUTOROAM60 = 3,					//开启自动漫游横向60度
        INHOT_AUTOROAMHORIZONTAL = 4,			//按横向扩展比例开启自动漫游
        INHOT_AUTOROAMVERTICAL = 5,				//按纵向扩展比例开启自动漫游
        INHOT_MANUALROAM = 6,					//开启手动漫游
        INHOT_VIEWNUM = 7,						//取得待显示的视图号
        INHOT_ENDAUTOROAM = 8,					//停止自动漫游
        INHOT_ENDMANUALROAM = 9,				//停止手动漫游
        INHOT_SETFPS = 10,							//设置画面帧率
        INHOT_RBUTTONDOWN = 11,						//鼠标右键按下
        INHOT_RBUTTONUP = 12,						//鼠标右键抬起
        INHOT_LBUTTONDOWN = 13,						//鼠标左键按下
        INHOT_LBUTTONUP = 14,						//鼠标左键抬起
        INHOT_INPUTRECT = 15,						//视图框坐标
        INHOT_MOUSEMOVE = 16,						//鼠标移动
        INHOT_NULLACTION = 17,						//空操作
        INHOT_EXPANDLIMIT = 18,						//视频输出分辨率的预期倍数（缺省为1，小于等于1）
        INHOT_MEDIATYPERGB = 19,						//输出往图像带宽，内存16-bit RGB555
        INHOT_MEDIATYPEYUV444 = 20,					//输出往图像带宽，内存yuv 444格式
        INHOT_MEDIATYPE960P = 21,						//960p输出往图像带宽，内存格式

        INHOT_MEDIATYPE1080P = 22,						//1080p输出往图像带宽，内存格式

        /// <summary>
        /// Preview and playback names share codes, so INHOT_THREEROAM and INHOT_ACTION_AUTO30 both
        /// send 1.
        /// </summary>
        INHOT_STOP = INHOT_ENDROAM,						//结束漫游（预览，btnEndRoam）
        INHOT_AUTOROAM = INHOT_AUTOROAM30,				//预览初始模式，对应默认选中的Rb30
        INHOT_THREEROAM = INHOT_AUTOROAM30,				//预览Rb30/Rb45/Rb60
        INHOT_ACTION_AUTO30 = INHOT_AUTOROAM30,			//回放30度
        INHOT_ACTION_AUTO45 = INHOT_AUTOROAM45,			//回放45度
        INHOT_ACTION_AUTO60 = INHOT_AUTOROAM60,			//回放60度
        INHOT_HORIZONALWATER = INHOT_AUTOROAMHORIZONTAL,	//预览横向
        INHOT_ACTION_LINEHORIZONAL = INHOT_AUTOROAMHORIZONTAL,	//回放横向
        INHOT_VERTICALWATER = INHOT_AUTOROAMVERTICAL,		//预览纵向
        INHOT_ACTION_LINEVERTICAL = INHOT_AUTOROAMVERTICAL,	//回放纵向
        INHOT_ACTION_SPLITVIEW = INHOT_VIEWNUM,			//分屏，actionData为画面数1/2/4/9
        INHOT_ACTION_SET_SPLITSPEED = 100,				//分屏速度，无对应的SDK动作
    }
    /// <summary>
    /// The progress struct arrives by reference, so the handler reads the caller's storage rather
    /// than a copy.
    /// </summary>
    public delegate void Downloadcallback(ref VideoDownLoadProcess process, UInt32 nUser);
}
