/*
 * Declares the child controls and state fields of a WinForms user control, and overrides Dispose
 * to release its component container before the base control cleans up. The controls include
 * panels, image buttons, two tree views, context menus, a numeric box, a combo box, a colour
 * slider and sixteen WallUserControl instances. The state fields hold two tree nodes, the wall
 * currently being worked on, a dragged node, a saved border position and size, two callback
 * objects and two flags for hiding the left and right sides.
 */
using ALTATO.Utility;
using System.Windows.Forms;
using System.Drawing;
using ALTATO.PlatformClient.UControls;
using ALTATO.Tools;
using ALTATO.BLL;

namespace ALTATO.PlatformClient.ClientCtrl
{
    public partial class MatrixUserControl : System.Windows.Forms.UserControl
    {
        #region 变量定义

        /// <summary>
        /// Node and WallNote are public and writable, so any code holding this control can replace
        /// them.
        /// </summary>
        public TreeNode Node;
        public TreeNode WallNote;
        private System.Windows.Forms.Panel PlLeft;
        private System.Windows.Forms.Panel PlRightShow;
        private System.Windows.Forms.ImageButton ImgBtnRightShow;
        private System.Windows.Forms.ImageButton ImgBtnHead;
        private System.Windows.Forms.Panel PlRight;
        private System.Windows.Forms.Panel PlColor;
        private System.Windows.Forms.ContextMenuStrip TsmiMatrix;
        private System.Windows.Forms.ToolStripMenuItem TsmiEditName;
        private System.Windows.Forms.ToolStripMenuItem TsmiMatrixWallName;
        private System.Windows.Forms.ToolStripMenuItem TsmiEditPara;
        private System.Windows.Forms.ToolStripMenuItem TsmiVideoPlayBack;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ImageButton imageButton3;
        private UcPreviewCtl plPreview;
        private System.Windows.Forms.NumericUpDown nudperiod;
        private System.Windows.Forms.Label lable2;
        private System.Windows.Forms.CheckBox cbPreview;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ImageButton ImgBtnCircleDown;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ImageButton ImgBtnFocusDown;
        private System.Windows.Forms.ImageButton ImgBtnCircleUp;
        private System.Windows.Forms.ImageButton ImgBtnZoomDown;
        private System.Windows.Forms.ImageButton ImgBtnFocusUp;
        private System.Windows.Forms.ImageButton ImgBtnZoomUp;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ImageButton ImgBtnAuto;
        private System.Windows.Forms.ImageButton ImgBtnRight;
        private System.Windows.Forms.ImageButton ImgBtnUpRight;
        private System.Windows.Forms.ImageButton ImgBtnDownRight;
        private System.Windows.Forms.ImageButton ImgBtnDownLeft;
        private System.Windows.Forms.ImageButton ImgBtnUpLeft;
        private System.Windows.Forms.ImageButton ImgBtnLeft;
        private System.Windows.Forms.ImageButton ImgBtnDown;
        private System.Windows.Forms.ImageButton ImgBtnUp;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbbVideoStandard;
        private System.Windows.Forms.ImageButton ImgBtn4;
        private System.Windows.Forms.ImageButton ImgBtn1;
        private System.Windows.Forms.ImageButton ImgBtn16;
        private System.Windows.Forms.ImageButton ImgBtn9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labChannel;
        private System.Windows.Forms.ImageButton ImgBtnCycleTime;
        private System.Windows.Forms.Label label1;
        private ColorSlider SliderSpeed;
        private System.Windows.Forms.Panel PlleftShow;
        private System.Windows.Forms.ImageButton ImgBtnLefShow;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageButton imageButton1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TreeView TVMatrix;
        private System.Windows.Forms.ImageButton imageButton2;
        private System.Windows.Forms.TreeView tvEquip;
        private System.Windows.Forms.Label label19;
        private Panel panelAll;
        private Panel plBorder;
        /// <summary>
        /// The sixteen wall controls pw1 to pw16 are declared in descending groups of four. Field
        /// order has no effect on layout; on-screen order in WinForms comes from the order in which
        /// controls are added to a container.
        /// </summary>
        private WallUserControl pw4;
        private WallUserControl pw3;
        private WallUserControl pw2;
        private WallUserControl pw1;
        private WallUserControl pw16;
        private WallUserControl pw15;
        private WallUserControl pw14;
        private WallUserControl pw13;
        private WallUserControl pw12;
        private WallUserControl pw11;
        private WallUserControl pw10;
        private WallUserControl pw9;
        private WallUserControl pw8;
        private WallUserControl pw7;
        private WallUserControl pw6;
        private WallUserControl pw5;
        /// <summary>
        /// Starts as null, like every reference field here that has no initializer, until some code
        /// assigns one of the wall controls to it.
        /// </summary>
        private WallUserControl _optionWc;    //当前操作
        private ContextMenuStrip cmsClosePrev;
        private ToolStripMenuItem tsmiClosePrev;
        private MatrixTurnCallBack callbackTurn;
        private Label label14;
        internal NoWall noWall1;
        /// <summary>
        /// Stays null until a drag sets it, so any reader must allow for null.
        /// </summary>
        private TreeNode DragNote;
        /// <summary>
        /// ptPlBorder and szPlBorder are value types, so they start at Point.Empty and Size.Empty
        /// (0, 0) rather than null until they are assigned.
        /// </summary>
        private Point ptPlBorder;
        private Size szPlBorder;
        private Label label15;
        private TextBox txtYCount;
        private Label label16;
        private TextBox txtXCount;
        private ImageButton btnSetMatrix;
        private MatrixChangeCallBack callback;
        /// <summary>
        /// Both flags are explicitly set to false, the same as their default. The control therefore
        /// starts with both side areas treated as shown.
        /// </summary>
        private bool _isHidenLeft = false;
        private bool _isHidenRight = false;
        #endregion

        #region 自动生成部分
        /// <summary>
        /// Follows the standard Dispose(bool) pattern: managed resources are released only when
        /// disposing is true, and the base cleanup always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when called through Dispose(). It is false from the finalizer,
            // where other managed objects must not be touched. The null check covers a control
            // that never created a components container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so Control.Dispose can still release the
            // window handle and the child controls.
            base.Dispose(disposing);
        }
        #endregion
    }
}
