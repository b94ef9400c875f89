/*
 * Holds the client's process-wide settings and session state as public static fields that any
 * class can read or change, with no locking. Code in this document reads IntpLogin for every
 * native call, and TreeXml and CurUserArea for the area list. It reads IsUseKind, AnstsKind and
 * ConfigFilePath for the kind and type lists. Defaults come from field initializers and stay in
 * place until code elsewhere overwrites them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Xml;
using ALTATO.Utility;

namespace ALTATO.BLL
{
    public class InitializaClientPara
    {
        #region 系统参数
        /// <summary>
        /// This is only a Form reference; nothing here creates or disposes it.
        /// </summary>
        public static Form MsgFrm;
        public static bool IsAutoLogin;
        public static string SoftTitle = "";
        /// <summary>
        /// The login handle is passed to every native call in these files and is IntPtr.Zero until
        /// it is set elsewhere.
        /// </summary>
        public static IntPtr IntpLogin = IntPtr.Zero;
        /// <summary>
        /// XmlToArea reads this same instance, not a copy, so replacing or editing it changes the
        /// next area list built.
        /// </summary>
        public static XmlDocument TreeXml = new XmlDocument();
        public static List<TreeListItem> ListTree = new List<TreeListItem>();
        public static string IpAddr = "";
        public static string Port = "";
        public static string LogName = "";
        public static string Password = "";
        public static bool IsLoginSuccess = false;
        /// <summary>
        /// The array has a fixed length of four, so code indexing it must stay within 0 to 3.
        /// </summary>
        public static VideoPlayBackItem[] PlayBackItem = new VideoPlayBackItem[4];
        public static DataTable DtAlert = new DataTable();
        public static XmlNode UserXmlNode = null;
        public static string SnapPath = "";
        public static string DownLoadPath = "";
        public static string CutVideoPath = "";
        /// <summary>
        /// 屏保设置
        /// </summary>
        public static bool IsScreenProtected = false;
        public static int ScreenProCount = 5;  //默认5分钟
        /// <summary>
        /// 通道树节点显示参数
        /// </summary>
        public static ImageList Img = new ImageList();

        /// <summary>
        /// 是否中心回放
        /// </summary>
        public static bool IsCenterPlayBack = false;
        #endregion
        #region 是否显示设备类型
        /// <summary>
        /// 是否按设备类型
        /// </summary>
        public static bool IsUseKind = false;
        /// <summary>
        /// Only entries whose ID parses to an integer above 10 reach the type box, and each ID must
        /// be numeric or int.Parse throws.
        /// </summary>
        public static List<ListItem> AnstsKind = new List<ListItem>();
        #endregion
        #region 1.0处理用户设备分组
        public static ArrayList MenuCorporationList = new ArrayList();
        /// <summary>
        /// Dt here and dt under the screen-scroll region are two separate tables whose names differ
        /// only by case.
        /// </summary>
        public static DataTable Dt = new DataTable();
        #endregion
        #region 2.0是否预录
        /// <summary>
        /// 是否预录
        /// </summary>
        public static bool isPreviewPreRecord = false;
        /// <summary>
        /// 预录时间
        /// </summary>
        public static int iPreRecordTime = 30;
        /// <summary>
        /// 是否为单通道预览OR多通道预览(1单通道2多通道)
        /// </summary>
        public static System.Int32 IsLoadingPreview = 1;
        #endregion

        #region 3.0 屏幕滚动
        public static bool IsEnterGroup = false;
        public static DataTable dt = new DataTable();

        #endregion
        #region 域模式
        public static bool IsUseDomain = false;
        #endregion
        #region
        public static bool IsSuperUser = false;
        /// <summary>
        /// Ten flags, all false at start.
        /// </summary>
        public static bool[] isOpen = new bool[10];
        #endregion
        #region 主程序待改变参数
        /// <summary>
        /// 语言配置文件
        /// </summary>
        public static string LangFilePath = "";
        /// <summary>
        /// 是否窗格漫游,默认为false
        /// </summary>
        public static bool IsChWorkSRef = false;
        /// <summary>
        /// 切换间隔时间,默认10秒
        /// </summary>
        public static int ChWorkSRefTime = 10;
        #endregion
        #region 
        /// <summary>
        /// 角色计划
        /// </summary>
        public static ArrayList DLPlanList = new ArrayList();
        /// <summary>
        /// 客户端配置文件路径  系统状态->资源管理 变量
        /// </summary>
        public static string ConfigFilePath = "";
        #endregion
        #region 多码流
        public static bool IsAutoStream = false;
        #endregion
        #region 补充配置
        /// <summary>
        /// 分页条数
        /// </summary>
        public static int iPanelCount = 1;
        /// <summary>
        /// 轮巡视频通道的分割类型 1单窗口模式 2多窗口模式
        /// </summary>
        public static int iRotatePrevMode = 1;

        /// <summary>
        /// Kept as a string, unlike the bool switches around it.
        /// </summary>
        public static string IsAutoOpenPrevWindow = "1";

        /// <summary>
        /// Matched as a substring of each area oid when the area box is filled, so any oid
        /// containing it is listed.
        /// </summary>
        public static string CurUserArea = "";

        // 矩阵上墙通道参数信息
        public static int iMatrixWorkWidth = 0;
        public static int iMatrixWorkHeight = 0;

        public static string strRotateNodeOid = "";
        public static string isDispPrevChFullname = "";

        public static string PrevMouseDropCtrl = "";
        public static string PrevFrmLeftHide = "";
        public static string PrevFrmRightHide = "";
        public static string PrevFrmFullScreen = "";

        public static string PlaybackGoForward = "";
        /// <summary>
        /// 子码流的配置参数
        /// </summary>
        public static string AutoStreamMode = "1";
        #endregion
    }
}
