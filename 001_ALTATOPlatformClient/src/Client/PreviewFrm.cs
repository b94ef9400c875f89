/*
 * Builds the preview window's state and wires its controls: the constructor creates the designer
 * controls, then `LoadEvent` subscribes every handler, then language and font settings are
 * applied. The fields hold the selected pane, the panel fold flags, the split-screen layout, the
 * PTZ and image-adjust state, the device OID lists and several timers. The handlers are attached
 * to the form's lifecycle, the left/right panel toggles, ten split-layout buttons, two device
 * trees and the main panel's drag-and-drop, the pane and device context menus, PTZ buttons and
 * sliders, presets, tracks and aspect ratio. All later behaviour runs through these event
 * subscriptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Threading;
using System.Windows.Threading;
using System.Diagnostics;
using System.Xml.XPath;
using ALTATO.Utility;
using ALTATO.PlatformClient.UControls;
using ALTATO.Tools;
using ALTATO.BLL;
namespace ALTATO.PlatformClient.Client
{
    public partial class PreviewFrm : Form
    {
        /// <summary>
        /// Starts at 16; the split sizes the form offers are listed in `splitScrCount`.
        /// </summary>
        private int _mapCount = 16;
        /// <summary>
        /// Starts false, the C# default.
        /// </summary>
        private bool isMax;
        private bool _isHidenLeft;
        /// <summary>
        /// Starts false, so both side panels begin unfolded.
        /// </summary>
        private bool _isHidenRight;// 左右导航条当前是否是折叠状态
        /// <summary>
        /// -1 stands for "no pane selected". A real pane index is never negative, so any check for
        /// a selection must test for -1 before using this as an index.
        /// </summary>
        private int _optionIndex = -1;
        /// <summary>
        /// Stays null until a pane is picked, so code that reads it must allow for null.
        /// </summary>
        private UcPreviewCtl _optionPl = null;
        /// <summary>
        /// Set to 2 and not changed anywhere in this part of the class.
        /// </summary>
        private int px = 2;
        /// <summary>
        /// Public, so code outside the form can set it before the form uses it.
        /// </summary>
        public bool IsPlatformProtocal = false;
        /// <summary>
        /// Public field with a fixed starting value; other code may overwrite it.
        /// </summary>
        public byte addr = 100;
        /// <summary>
        /// Public starting index that other code may overwrite before the form uses it.
        /// </summary>
        public int protocolIndex = 5;
        /// <summary>
        /// -1 until a preview group command returns a result.
        /// </summary>
        int returnId = -1;//本次预览发送组包命令的返回值
        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it work before any
        /// value is set.
        /// </summary>
        private string VoiceTalkStr = "";
        /// <summary>
        /// Starts at 5, the same starting value as `iCurSpeed`.
        /// </summary>
        private int m_nspeed = 5;
        private TreeNode Node;
        /// <summary>
        /// Integer coordinates pair; both start at 0.
        /// </summary>
        private int ucX,ucY;
        /// <summary>
        /// Field initializers run before the constructor body, so `InitializaClientPara.MsgFrm`
        /// must already be set when a `PreviewFrm` is created. If it is null, `frm` stays null. If
        /// it holds anything other than a `Mainfrm`, the cast throws `InvalidCastException` and the
        /// form is never built.
        /// </summary>
        public ALTATO.PlatformClient.Main.Mainfrm frm = (ALTATO.PlatformClient.Main.Mainfrm)InitializaClientPara.MsgFrm;
        /// <summary>
        /// Non-generic `Queue`, so its items come out as `object` and must be cast by the reader.
        /// It is not created here and stays null until assigned.
        /// </summary>
        private Queue PreVStateQueue;           //写入预览结束的录象路径的线程消息队列
        /// <summary>
        /// Null until assigned, so readers must allow for a missing array.
        /// </summary>
        private string[] strSplit = null;
        private string[] strSplitGroup = null;
        private int PreviewRatio = 0;
        private bool IsUcMouseDown = false;
        private StreamLinkMode enumStreamModeSupple;
        /// <summary>
        /// `ArrayList` holds untyped items, so each OID read back must be cast to its real type.
        /// </summary>
        private ArrayList strDVRListOid = new ArrayList();//当前预览设备OID列表
        private ArrayList strGroupDevOid = new ArrayList();//分组中设备OID列表
        /// <summary>
        /// Created empty at construction, so it can be used without a null check.
        /// </summary>
        private ArrayList ChSTSSList = new ArrayList();
        /// <summary>
        /// Starts false. Flipping it swaps the main/sub stream choice for the current preview.
        /// </summary>
        private bool isSwitchStreamSupple = false;//取反当前预览的主辅码流选择  默认可设置为辅码流
        /// <summary>
        /// Static, so a single delegate is shared by every `PreviewFrm` instance; assigning it from
        /// one form replaces it for all.
        /// </summary>
        public static ChidUsbCallback callbackUsbKeyboard;
        private string[] encSplit = null;
        private ArrayList ChWorkSList = new ArrayList();
        #region 预览Pv属性
        /// <summary>
        /// Starts at -1, like `_optionIndex`, meaning no pane index has been saved.
        /// </summary>
        int _optionIndexBack = -1;
        TreeNode RotateNode = null;
        /// <summary>
        /// 云台接口 区域放大的鼠标框选图层
        /// </summary>
        Panel plPTZLineH;//水平定位
        /// <summary>
        /// Together with `plPTZLineH`, this panel marks the horizontal and vertical position during
        /// PTZ area selection. Both are null until created.
        /// </summary>
        Panel plPTZLineV;//垂直定位
        /// <summary>
        /// Public, so other code can read or set the node being dragged.
        /// </summary>
        public TreeNode DragNote;
        private bool isBetweenPause = false;
        #endregion
        #region 电视墙 DVR状态
        /// <summary>
        /// `System.Timers.Timer` raises `Elapsed` on a thread-pool thread unless
        /// `SynchronizingObject` is set. Any handler that touches controls must marshal back to the
        /// UI thread.
        /// </summary>
        System.Timers.Timer timerDVRStatus;
        #endregion
        #region 预览
        /// <summary>
        /// 预览状态，修改为多通道
        /// </summary>
        private static PreviewStateCallback callbackPreviewStatus;
        #endregion
        #region 图像控制
        /// <summary>
        /// Saves a split count so the layout can be put back later. It starts at 0, which is not
        /// one of the `splitScrCount` values.
        /// </summary>
        int _mapCountBack;
        #endregion
        #region 图像视频控制
        /// <summary>
        /// true means enlarge and false means shrink.
        /// </summary>
        private bool isZoomAdd = true;// 标示电子放大/缩小
        /// <summary>
        /// Differs from the `timerCPURate` field only in letter case and is a `System.Timers.Timer`
        /// rather than a WinForms timer. Its callback therefore runs off the UI thread, unlike
        /// `timerCPURate`'s `Tick`.
        /// </summary>
        System.Timers.Timer TimerCPURate;// 电子缩放时计数器，仅执行一次
        #endregion
        #region 精细缩放
        /// <summary>
        /// Starts false, the C# default.
        /// </summary>
        bool _screenFill;
        #endregion

        /// <summary>
        /// The current region and speed start at 1 and 5.
        /// </summary>
        private int iCurRegion = 1;
        /// <summary>
        /// Starts at -1, so it differs from the starting current value of 1.
        /// </summary>
        private int iPreRegion = -1;
        private int iCurSpeed = 5;
        /// <summary>
        /// Starts at -1, so it differs from the starting current speed of 5.
        /// </summary>
        private int iPreSpeed = -1;

        #region ocx相关参数

        #region 报警联动
        /// <summary>
        /// Stays null until a delegate is assigned.
        /// </summary>
        Alarmcallback CallBack;//取得报警上传结构体
        #endregion

        #region 图像控制
        /// <summary>
        /// A value-type field, so it holds a default zeroed value before anything is written to it.
        /// </summary>
        tagRECT sctRECT;
        /// <summary>
        /// 记录单击鼠标左键的坐标 x坐标
        /// </summary>
        public static double x1;
        /// <summary>
        /// 记录单击鼠标左键的坐标 y坐标
        /// </summary>
        public static double y1;
        /// <summary>
        /// 区域放大局部图像的左边边界在源图像中的坐标为x1、y1
        /// </summary>
        public static double x2;
        /// <summary>
        /// 区域放大局部图像的右边边界在源图像中的坐标为x2、y2
        /// </summary>
        public static double y2;
        /// <summary>
        /// 图像滚轮滚动的次数，来判断区域放大局部图像是否为源图像的原始大小
        /// </summary>
        public static int iScaleCount;

        /// <summary>
        /// A thread-pool based `System.Timers.Timer`, like `timerDVRStatus`, so its handler is not
        /// on the UI thread by default.
        /// </summary>
        System.Timers.Timer timerMouseWheel;
        #endregion

        #region 鼠标电子放大（鱼眼）

        /// <summary>
        /// Public static, like `x1`–`y2`, so all instances share the same values. These hold a
        /// second rectangle's corners, kept apart from the area-zoom set.
        /// </summary>
        public static double X1;
        public static double Y1;
        public static double X2;
        public static double Y2;
        #endregion

        #endregion

        #region 鼠标滚轮缩放

        /// <summary>
        /// Unassigned here, so it starts at 0.0.
        /// </summary>
        double CriticalDeltaX;//鼠标滚轮缩放边界值
        double CriticalDeltaY;//鼠标滚轮缩放边界值        
        /// <summary>
        /// Although commented as keeping lock order, a `Stack` is LIFO: the last command pushed is
        /// the first popped. It is null until created.
        /// </summary>
        System.Collections.Stack queCommand;//确保锁定顺序
        #endregion

        private bool isPlBottomMouseDown = false;
        /// <summary>
        /// Null until a counter is created, so reads must check for null first.
        /// </summary>
        private PerformanceCounter pcCpuLoad = null;
        /// <summary>
        /// Starts true, so logic that runs only on the first load can test it once and then clear
        /// it.
        /// </summary>
        private bool isFirstLoad = true;
        private bool isDoneSel = false;
        private byte opCode1 = 0;
        /// <summary>
        /// Starts true, meaning the scan starts in the stopped state.
        /// </summary>
        private bool isScanStopStatus = true;
        /// <summary>
        /// Maps a split index to a pane count, with one entry per split button wired in
        /// `LoadEvent`. For example, `iSplitIndex` 7 selects 16 panes and 9 selects 64. Valid
        /// indexes are 0–9; index 10 would throw `IndexOutOfRangeException`.
        /// </summary>
        private int[] splitScrCount = new int[] { 1, 4, 6, 8, 9, 10, 13, 16, 36, 64 };
        private int iSplitIndex = 0;

        /// <summary>
        /// The order matters. `InitializeComponent` must run first because `LoadEvent` subscribes
        /// to controls it creates; calling them the other way round would throw
        /// `NullReferenceException`. Language text and the font are applied last, once the controls
        /// exist.
        /// </summary>
        public PreviewFrm()
        {
            InitializeComponent();
            LoadEvent();
            Language();
            ALTATO.BLL.InitializaClientData.setFormFont(this);
        }

        #region 加载事件
        /// <summary>
        /// Public, and every call adds each handler again. A second call would make each event fire
        /// its handler twice, so the constructor is the only place that should call it.
        /// </summary>
        public void LoadEvent()
        {
            // `Load` is only subscribed here; `PreviewFrm_Load` runs later, when the form is first
            // shown.
            Load  += new EventHandler(PreviewFrm_Load);
            Disposed += new EventHandler(PreviewFrm_Disposed);
            PanelTitle.SizeChanged += new EventHandler(PanelTitle_SizeChanged);
            KeyDown += new KeyEventHandler(PreviewFrm_KeyDown);
            #region 左右控制
            ImgBtnLefShow.Click += new EventHandler(ImgBtnLefShow_Click);
            ImgBtnRightShow.Click += new EventHandler(ImgBtnRightShow_Click);
            ImgBtnList.Click += new EventHandler(ImgBtnList_Click);
            ImgBtnGroup.Click  += new EventHandler(ImgBtnGroup_Click);
            ImgBtnHead.Click += new EventHandler(ImgBtnHead_Click);
            // The color button is wired to `ImgBtnHead_Click`, the same handler as the head
            // button, so both clicks go through one method.
            ImgBtnColor.Click += new EventHandler(ImgBtnHead_Click);
            #endregion

            #region 进行画面分割数
            
            // Ten buttons, one for each entry of `splitScrCount`; each has its own handler.
            ImgBtn1.Click += (new EventHandler(ImgBtn1_Click));
            ImgBtn4.Click += (new EventHandler(ImgBtn4_Click));
            ImgBtn6.Click += (new EventHandler(ImgBtn6_Click));
            ImgBtn8.Click += (new EventHandler(ImgBtn8_Click));
            ImgBtn9.Click += (new EventHandler(ImgBtn9_Click));
            ImgBtn10.Click += (new EventHandler(ImgBtn10_Click));
            ImgBtn13.Click += (new EventHandler(ImgBtn13_Click));
            ImgBtn16.Click += (new EventHandler(ImgBtn16_Click));
            ImgBtn64.Click += (new EventHandler(ImgBtn64_Click));
            ImgBtn36.Click += (new EventHandler(ImgBtn36_Click));
            #endregion

            #region 目录数据
            // Items dragged from `TVList` (`ItemDrag`) can be dropped on the tree itself or on
            // `PlMain`. Each target's `DragEnter` sets the allowed effect, and `DragDrop` fires
            // only when that effect is not None.
            TVList.DragDrop += new DragEventHandler(tvList_DragDrop);
            TVList.DragEnter += new DragEventHandler(tvList_DragEnter);
            TVList.ItemDrag += new ItemDragEventHandler(tvList_ItemDrag);
            // Double-clicking a node is a separate path from dragging it onto a pane.
            TVList.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(TVList_NodeMouseDoubleClick);
            PlMain.DragDrop += new DragEventHandler(PlMain_DragDrop);
            PlMain.DragEnter += new DragEventHandler(PlMain_DragEnter);
            TVList.MouseClick += new MouseEventHandler(TVList_MouseClick);

            // The group tree gets the same set of drag, click and double-click events as `TVList`,
            // but with its own handlers.
            TVGroup.DragDrop += new DragEventHandler(tvGroup_DragDrop);
            TVGroup.DragEnter += new DragEventHandler(tvGroup_DragEnter);
            TVGroup.ItemDrag += new ItemDragEventHandler(tvGroup_ItemDrag);
            TVGroup.MouseClick += new MouseEventHandler(tvGroup_MouseClick);
            TVGroup.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(tvGroup_NodeMouseDoubleClick);
            #endregion

            #region DVR预览Pv 右键菜单
            // Handlers for the pane and device context menus; each menu item has its own `Click`
            // handler.
            TsmiClose.Click += new EventHandler(TsmiClose_Click);
            TsmiCloseAll.Click += new EventHandler(TsmiCloseAll_Click);
            TsmiOneMaxPanel.Click += new System.EventHandler(this.TsmiOneMaxPanel_Click);
            TsmiPicture.Click += new System.EventHandler(this.TsmiPicture_Click);
            TsmiAudioPreview.Click += new System.EventHandler(this.TsmiAudioPreview_Click);
            TsmiEndAlert.Click += new EventHandler(TsmiEndAlert_Click);
            TsmiInstantReplay.Click += new System.EventHandler(this.TsmiInstantReplay_Click);
            TsmiAdjust.Click += new System.EventHandler(this.TsmiAdjust_Click);
            TsmiFullScreen.Click += new System.EventHandler(this.TsmiFullScreen_Click);
            TsmiVoiceTalk.Click += new System.EventHandler(this.TsmiVoiceTalk_Click);
            TsmiAlarmDefend.Click += new EventHandler(TsmiAlarmDefend_Click);
            AlarmDefendCancel.Click += new EventHandler(AlarmDefendCancel_Click);
            TsmiAlarmOutState.Click += new EventHandler(TsmiAlarmOutState_Click);
            TsmiClearAlarm.Click += new EventHandler(TsmiClearAlarm_Click);
            TsmiOpenDVRAll.Click += new EventHandler(TsmiOpenDVRAll_Click);
            TsmiReboot.Click += new EventHandler(TsmiReboot_Click);
            TsmiDVRCloseAllPrev.Click += new EventHandler(TsmiDVRCloseAllPrev_Click);
            // Single-pane and all-pane main/sub stream switches use four separate handlers.
            TsmiMainSteam.Click += new EventHandler(TsmiMainSteam_Click);
            TsmiSubSteam.Click += new EventHandler(TsmiSubSteam_Click);
            TsmiAllMainSteam.Click += new EventHandler(TsmiAllMainSteam_Click);
            TsmiAllSubSteam.Click += new EventHandler(TsmiAllSubSteam_Click);

            #endregion


            #region 云台控制

            #region 上下左右等
            // Each direction and diagonal button handles `MouseDown` and `MouseUp` rather than
            // `Click`, so pressing and releasing are two separate events. Removing either
            // subscription would leave a button with only half of that pair.
            ImgBtnUp.MouseDown += new MouseEventHandler(ImgBtnUp_MouseDown);
            ImgBtnUp.MouseUp += new MouseEventHandler(ImgBtnUp_MouseUp);
            ImgBtnDown.MouseDown += new MouseEventHandler(ImgBtnDown_MouseDown);
            ImgBtnDown.MouseUp += new MouseEventHandler(ImgBtnDown_MouseUp);
            ImgBtnLeft.MouseDown += new MouseEventHandler(ImgBtnLeft_MouseDown);
            ImgBtnLeft.MouseUp += new MouseEventHandler(ImgBtnLeft_MouseUp);
            ImgBtnRight.MouseDown += new MouseEventHandler(ImgBtnRight_MouseDown);
            ImgBtnRight.MouseUp += new MouseEventHandler(ImgBtnRight_MouseUp);
            ImgBtnUpLeft.MouseDown += new MouseEventHandler(ImgBtnUpLeft_MouseDown);
            ImgBtnUpLeft.MouseUp += new MouseEventHandler(ImgBtnUpLeft_MouseUp);
            ImgBtnDownLeft.MouseDown += new MouseEventHandler(ImgBtnDownLeft_MouseDown);
            ImgBtnDownLeft.MouseUp += new MouseEventHandler(ImgBtnDownLeft_MouseUp);
            ImgBtnUpRight.MouseDown += new MouseEventHandler(ImgBtnUpRight_MouseDown);
            ImgBtnUpRight.MouseUp += new MouseEventHandler(ImgBtnUpRight_MouseUp);
            ImgBtnDownRight.MouseDown += new MouseEventHandler(ImgBtnDownRight_MouseDown);
            ImgBtnDownRight.MouseUp += new MouseEventHandler(ImgBtnDownRight_MouseUp);

            // `Scroll` fires while the slider moves, not just when the drag ends.
            SliderSpeed.Scroll += new ScrollEventHandler(SliderSpeed_Scroll);
            #endregion
            #region 变倍，聚焦
            // Zoom, focus and iris buttons use the same press/release pair as the direction
            // buttons.
            ImgBtnZoomUp.MouseDown += new MouseEventHandler(ImgBtnZoomUp_MouseDown);
            ImgBtnZoomUp.MouseUp += new MouseEventHandler(ImgBtnZoomUp_MouseUp);
            ImgBtnZoomDown.MouseDown += new MouseEventHandler(ImgBtnZoomDown_MouseDown);
            ImgBtnZoomDown.MouseUp += new MouseEventHandler(ImgBtnZoomDown_MouseUp);
            ImgBtnFocusUp.MouseDown += new MouseEventHandler(ImgBtnFocusUp_MouseDown);
            ImgBtnFocusUp.MouseUp += new MouseEventHandler(ImgBtnFocusUp_MouseUp);
            ImgBtnFocusDown.MouseDown += new MouseEventHandler(ImgBtnFocusDown_MouseDown);
            ImgBtnFocusDown.MouseUp += new MouseEventHandler(ImgBtnFocusDown_MouseUp);
            ImgBtnCircleUp.MouseDown += new MouseEventHandler(ImgBtnCircleUp_MouseDown);
            ImgBtnCircleUp.MouseUp += new MouseEventHandler(ImgBtnCircleUp_MouseUp);
            ImgBtnCircleDown.MouseDown += new MouseEventHandler(ImgBtnCircleDown_MouseDown);
            ImgBtnCircleDown.MouseUp += new MouseEventHandler(ImgBtnCircleDown_MouseUp);
            #endregion
            ImgBtnAuto.Click += new EventHandler(ImgBtnAuto_Click);

            #region 124
            #region 镜头/色彩
            ImgBtnDafault.Click += new EventHandler(ImgBtnDafault_Click);
            // Each image slider (brightness, contrast, saturation, hue) has its own `Scroll`
            // handler.
            SliderBright.Scroll += new ScrollEventHandler(SliderBright_Scroll);
            SliderContrast.Scroll += new ScrollEventHandler(SliderContrast_Scroll);
            SliderSaturation.Scroll += new ScrollEventHandler(SliderSaturation_Scroll);
            SliderTone.Scroll += new ScrollEventHandler(SliderTone_Scroll);

            #region 区域放大
            btnViewPortSet.Click += new EventHandler(btnViewPortSet_Click);
            btnViewPort.Click += new EventHandler(btnViewPort_Click);
            #endregion
            #endregion

            #region 预置点
            ImgBtnAddPatro.Click += new EventHandler(ImgBtnAddPatro_Click);
            ImgBtnStartPatro.Click += new EventHandler(ImgBtnStartPatro_Click);
            ImgBtnStopPatro.Click += new EventHandler(ImgBtnStopPatro_Click);
            #endregion

            #region 系统
            btnPowerOn.Click += new EventHandler(btnPowerOn_Click);
            btnPowerOff.Click += new EventHandler(btnPowerOff_Click);
            #endregion

            #region 轨迹
            ImgBtnTrackAdd.Click += new EventHandler(ImgBtnTrackAdd_Click);
            ImgBtnTrackStart.Click += new EventHandler(ImgBtnTrackStart_Click);
            ImgBtnTrackStop.Click += new EventHandler(ImgBtnTrackStop_Click);
            #endregion
            #endregion
            #endregion

            #region 视频比例
            // The three aspect-ratio menu items each get their own handler.
            TsmiFourThree.Click += (new EventHandler(TsmiFourThree_Click));
            TsmiSixteenNine.Click += (new EventHandler(TsmiSixteenNine_Click));
            TsmiFill.Click += (new EventHandler(TsmiFill_Click));
            #endregion
            #region 主动报警
            ImgBtnStopAllAlert.Click += new EventHandler(ImgBtnStopAllAlert_Click);
            #endregion
            #region 资源释放
            Disposed += new System.EventHandler(this.PreviewFrm_Disposed);
            #endregion
            btnBackSnap.Click += new EventHandler(btnBackSnap_Click);

            #region 移动工具条
            // Only `MouseDown` is wired here for moving the toolbar.
            PanelTitle.MouseDown += new MouseEventHandler(PanelTitle_MouseDown);
            #endregion


        }
        #endregion
        #region 皮肤样式修改
        private Panel panel1;
        private Panel panel4;
        private ImageButton ImgBtnAuto;
        private ImageButton ImgBtnRight;
        private ImageButton ImgBtnUpRight;
        private ImageButton ImgBtnDownRight;
        private ImageButton ImgBtnDownLeft;
        private ImageButton ImgBtnUpLeft;
        private ImageButton ImgBtnLeft;
        private ImageButton ImgBtnDown;
        private ImageButton ImgBtnUp;
        /// <summary>
        /// Starts false, the C# default.
        /// </summary>
        private bool isCtrlPTZ = false;
        #endregion

        #region 界面控件
        /// <summary>
        /// Null until `InitializeComponent` creates the container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel PanelTitle;
        private Label LblTitle;
        private ImageButton ImgBtnMinSize;
        private ImageButton ImgBtnClose;
        private Panel PlBotton;
        private Panel PlName;
        private Panel panel2;
        private Panel PlLeft;
        private Panel PlRight;
        private Panel PlleftShow;
        private ImageButton ImgBtnLefShow;
        private Panel PlRightShow;
        private ImageButton ImgBtnRightShow;
        private ToolTip toolTip;
        private Panel PlMain;
        /// <summary>
        /// 64 pane controls, matching the largest split in `splitScrCount`. Their field order is
        /// not numeric, so code that needs them in index order cannot rely on the order of these
        /// declarations.
        /// </summary>
        private UcPreviewCtl Pv1;
        private UcPreviewCtl Pv8;
        private UcPreviewCtl Pv7;
        private UcPreviewCtl Pv6;
        private UcPreviewCtl Pv5;
        private UcPreviewCtl Pv4;
        private UcPreviewCtl Pv3;
        private UcPreviewCtl Pv2;
        private UcPreviewCtl Pv64;
        private UcPreviewCtl Pv56;
        private UcPreviewCtl Pv48;
        private UcPreviewCtl Pv40;
        private UcPreviewCtl Pv32;
        private UcPreviewCtl Pv24;
        private UcPreviewCtl Pv16;
        private UcPreviewCtl Pv63;
        private UcPreviewCtl Pv55;
        private UcPreviewCtl Pv47;
        private UcPreviewCtl Pv39;
        private UcPreviewCtl Pv31;
        private UcPreviewCtl Pv23;
        private UcPreviewCtl Pv15;
        private UcPreviewCtl Pv62;
        private UcPreviewCtl Pv54;
        private UcPreviewCtl Pv46;
        private UcPreviewCtl Pv38;
        private UcPreviewCtl Pv30;
        private UcPreviewCtl Pv22;
        private UcPreviewCtl Pv14;
        private UcPreviewCtl Pv61;
        private UcPreviewCtl Pv53;
        private UcPreviewCtl Pv45;
        private UcPreviewCtl Pv37;
        private UcPreviewCtl Pv29;
        private UcPreviewCtl Pv21;
        private UcPreviewCtl Pv13;
        private UcPreviewCtl Pv60;
        private UcPreviewCtl Pv52;
        private UcPreviewCtl Pv44;
        private UcPreviewCtl Pv36;
        private UcPreviewCtl Pv28;
        private UcPreviewCtl Pv20;
        private UcPreviewCtl Pv12;
        private UcPreviewCtl Pv59;
        private UcPreviewCtl Pv51;
        private UcPreviewCtl Pv43;
        private UcPreviewCtl Pv35;
        private UcPreviewCtl Pv27;
        private UcPreviewCtl Pv19;
        private UcPreviewCtl Pv11;
        private UcPreviewCtl Pv58;
        private UcPreviewCtl Pv50;
        private UcPreviewCtl Pv42;
        private UcPreviewCtl Pv34;
        private UcPreviewCtl Pv26;
        private UcPreviewCtl Pv18;
        private UcPreviewCtl Pv10;
        private UcPreviewCtl Pv57;
        private UcPreviewCtl Pv49;
        private UcPreviewCtl Pv41;
        private UcPreviewCtl Pv33;
        private UcPreviewCtl Pv25;
        private UcPreviewCtl Pv17;
        private UcPreviewCtl Pv9;
        private Panel plBorderView;
        private Panel PlLeftTop;
        private ImageButton ImgBtnList;
        private ImageButton ImgBtnGroup;
        private ImageButton ImgBtnHead;
        private Panel PlHead;
        private Panel PlColor;
        private ImageButton ImgBtnColor;
        private ColorSlider SliderSpeed;
        private Label label1;
        private ImageButton ImgBtnZoomUp;
        private Label label2;
        private ImageButton ImgBtnZoomDown;
        private Label label3;
        private Label label4;
        private Label label7;
        private Label label6;
        private Label label5;
        private ImageButton ImgBtnFocusDown;
        private ImageButton ImgBtnFocusUp;
        private Label label10;
        private Label label9;
        private Label label8;
        private ImageButton ImgBtnCircleDown;
        private ImageButton ImgBtnCircleUp;
        private Label label15;
        private ComboBox CbbPOWER;
        private ImageButton ImgBtnDafault;
        private Label label14;
        private ColorSlider SliderTone;
        private Label label12;
        private Label label13;
        private ColorSlider SliderContrast;
        private ColorSlider SliderSaturation;
        private Label label11;
        private ColorSlider SliderBright;
        private DataGridView dgvPreSet;
        private ImageButton btnViewPort;
        private ImageButton btnViewPortSet;
        private ImageButton btnPowerOff;
        private ImageButton btnPowerOn;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private DataGridView dgvPatro;
        private ImageButton ImgBtnTrackStop;
        private ImageButton ImgBtnTrackStart;
        private ImageButton ImgBtnTrackAdd;
        private ImageButton ImgBtnStopPatro;
        private ImageButton ImgBtnStartPatro;
        private ImageButton ImgBtnAddPatro;
        private ComboBox CbbTRACK;
        private Label label16;
        private GroupBox groupBox3;
        private Label label17;
        private ComboBox CbbProtocal;
        private Label label18;
        private ComboBox CbbAddress;
        private ImageButton ImgBtn4;
        private ImageButton ImgBtn1;
        private ImageButton ImgBtn64;
        private ImageButton ImgBtn16;
        private ImageButton ImgBtn6;
        private ImageButton ImgBtn9;
        private ImageButton ImgBtn8;
        private ImageButton ImgBtn10;
        private ImageButton ImgBtn13;
        private ImageButton ImgBtn36;
        private CheckBox checkAlert;
        private ImageButton ImgBtnPageUp;
        private ImageButton ImgBtnPageDown;
        private ImageButton ImgBtnCirclePlay;
        private ImageButton ImgBtnStopAllAlert;
        private PictureBox PbAlert;
        private ImageButton ImgBtnPausePlay;
        private Label label19;
        private Label label21;
        private Label label20;
        private ContextMenuStrip TsmiPreview;
        private ToolStripMenuItem TsmiClose;
        private ToolStripMenuItem TsmiCloseAll;
        private ToolStripMenuItem TsmiFullScreen;
        private ToolStripMenuItem TsmiOneMaxPanel;
        private ToolStripMenuItem TsmiPicture;
        private ToolStripMenuItem TsmiEndAlert;
        private ToolStripMenuItem TsmiAudioPreview;
        private ToolStripMenuItem TsmiAdjust;
        private ToolStripMenuItem TsmiInstantReplay;
        private ContextMenuStrip TsmiDVR;
        private ToolStripMenuItem TsmiVoiceTalk;
        private ToolStripMenuItem TsmiAlarmDefend;
        private ToolStripMenuItem AlarmDefendCancel;
        private ToolStripMenuItem TsmiAlarmOutState;
        private ToolStripMenuItem TsmiClearAlarm;
        private ToolStripMenuItem TsmiOpenDVRAll;
        private ToolStripMenuItem TsmiSubSteam;
        private ToolStripMenuItem TsmiMainSteam;
        private ToolStripMenuItem TsmiAllMainSteam;
        private ToolStripMenuItem TsmiAllSubSteam;
        private Panel panel3;
        private TreeView TVList;
        private TreeView TVGroup;
        private ToolStripMenuItem TsmiDockStandard;
        private ToolStripMenuItem TsmiFourThree;
        private ToolStripMenuItem TsmiSixteenNine;
        private ToolStripMenuItem TsmiFill;
        private ImageButton btnBackSnap;
        /// <summary>
        /// WinForms timers raise `Tick` on the UI thread, unlike the `System.Timers.Timer` fields
        /// above.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timerDVRState;
        private ToolStripMenuItem TsmiReboot;
        private ToolStripMenuItem TsmiDVRCloseAllPrev;
        private Label lblChName;
        private Label label22;
        /// <summary>
        /// A WinForms timer, so its `Tick` runs on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timerBetweenPrev;
        private Label lblCPURate;
        private Label label23;
        /// <summary>
        /// The WinForms counterpart of `TimerCPURate`; its `Tick` runs on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timerCPURate;
        private ToolStripMenuItem TsmiSendToWall;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private ImageButton imgbtnLogo;
        #endregion
    }
}
