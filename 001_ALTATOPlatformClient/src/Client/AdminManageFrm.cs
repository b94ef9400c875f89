/*
 * A user-management window with its own title bar and header, hosting an AdminUserControl. The
 * constructor localizes the title, caption and header image from the ini file and the language
 * folder. Load lays out the header items against the header's width, sizes the user control to the
 * screen and subscribes to the main form's device event so node status in the user tree stays
 * current. Closing through the close button, or disposal, clears slot 7 of
 * InitializaClientPara.isOpen and removes the subscription.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.IO.Ports;
using System.IO;

using ALTATO.Utility;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Tools;
using static ALTATO.Utility.DataDefine;
using ALTATO.Tools.HandleEventArgs;
using ALTATO.PlatformClient.Main;
using ALTATO.PlatformClient.ClientCtrl;

namespace ALTATO.PlatformClient.Client
{
    public partial class AdminManageFrm : Form
    {

        public AdminManageFrm()
        {
            InitializeComponent();
            PanelTitle.SizeChanged += new EventHandler(PanelTitle_SizeChanged); //标题栏大小
            LblTitle.Text = InitializaClientPara.SoftTitle;
            this.Text = Ini.IniReadvalue("MainCaption", "Caption8");
            // Image.FromFile throws if 257.png is missing from the language folder and keeps the
            // file locked while the image is alive.
            this.panel6.BackgroundImage = Image.FromFile(Path.GetFullPath(Path.Combine(InitializaClientPara.LangFilePath, "257.png")));
            this.adminUserControl1.Language();
            InitializaClientData.setFormFont(this);
        }
        /// <summary>
        /// Field initializers run before the constructor body, so MsgFrm must already hold a
        /// Mainfrm when this form is created.
        /// </summary>
        Mainfrm frm = (Mainfrm)InitializaClientPara.MsgFrm;
        #region 窗口
        private void AdminManageFrm_Load(object sender, EventArgs e)
        {
            // Cultures other than zh-CN and zh-TW shrink the header from 54 to 52 pixels.
            if (!(Thread.CurrentThread.CurrentCulture.Name == "zh-CN") && !(Thread.CurrentThread.CurrentCulture.Name == "zh-TW"))
                this.PlName.Size = new Size(PlName.Width, 52);
            this.adminUserControl1.Location = new Point(0, 84);
            // Height is the screen height minus 101, so a 1080-pixel screen gives 979; width
            // follows the header.
            this.adminUserControl1.Size = new Size(PlName.Width, Screen.PrimaryScreen.Bounds.Height - 101);
            // The designer never adds adminUserControl1 to Controls; without this line it would
            // not appear.
            this.Controls.Add(adminUserControl1);
            this.labelUser.Text = InitializaClientPara.LogName;
            this.label1.Text = Ini.IniReadvalue("AdminUserControl", "label1");
            // Positions are taken from the right edge: a 1041-pixel header puts label1 at 831,
            // labelUser at 901 and the logo at 611.
            this.label1.Location = new Point(PlName.Width - 210, label1.Location.Y);
            this.labelUser.Location = new Point(PlName.Width - 140, labelUser.Location.Y);
            imgbtnLogo.NormalImage = Image.FromFile(Path.GetFullPath(Path.Combine(InitializaClientPara.LangFilePath, "Logo.png")));
            imgbtnLogo.Location = new Point(PlName.Width - 430, 12);
            ImgBtnClose.Click += new EventHandler(ImgBtnClose_Click);  //工具栏2关闭
            ImgBtnMinSize.Click += new EventHandler(ImgBtnMinSize_Click);   //工具栏2最小
            this.Disposed += new EventHandler(AdminManageFrm_Disposed);   //释放窗体
            frm.MessageSendHandleClick += new ALTATO.PlatformClient.Main.Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick); //设备运行状态
        }
        //释放窗体
        void AdminManageFrm_Disposed(object sender, EventArgs e)
        {
            // Cleared here as well as in the close handler, so the slot is reset however the form
            // is destroyed.
            InitializaClientPara.isOpen[7] = false;
            frm.MessageSendHandleClick -= new ALTATO.PlatformClient.Main.Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
        }
        //窗体改变大小
        void PanelTitle_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the buttons on the right edge: a 1041-pixel title bar puts close at x 1008 and
            // minimize at x 978.
            ImgBtnClose.Location = new Point(PanelTitle.Width - 33, 0);   //关闭
            ImgBtnMinSize.Location = new Point(PanelTitle.Width - 63, 0);    //最小
        }
        #endregion
        #region 工具栏2
         void ImgBtnClose_Click(object sender, EventArgs e)
        {
            InitializaClientPara.isOpen[7] = false;
            // Dispose raises Disposed, which also removes the device-event subscription.
            this.Dispose();
            this.Close();
        }
        void ImgBtnMinSize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        #endregion
        #region 数据加载
        ///回调事件，用于记录设备的在线离线状态,设备类型为摄像机，刻录机，录像机
        private void frm_MessageSendHandleClick(HandleEquipEventArgs e)
        {
            HandleEquipCallBack(e.Eventtype, e.Oid, e.Type, e.Name);
        }
        public void HandleEquipCallBack(int eventtype, string oid, int type, string name)
        {
            try
            {
                // Device events can come from another thread, so the update is marshaled onto the
                // UI thread through Invoke.
                if (this.adminUserControl1.tvUser.InvokeRequired)
                {
                    DeviceInfoCallback d = new DeviceInfoCallback(HandleEquipCallBack);
                    this.Invoke(d, new object[] { eventtype, oid, type, name });
                }
                else
                {
                    TreeNodeCollection tt = adminUserControl1.tvUser.Nodes;
                    // Any exception from marshaling or the tree update is caught and dropped, so
                    // it never reaches the main form's event source.
                    HandleClientPublicXml.UpdataNoteStatus(tt, eventtype, oid, type, name);
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion
    }
}
