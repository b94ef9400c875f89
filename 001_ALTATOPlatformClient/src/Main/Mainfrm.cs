using System;
using System.Drawing;
using System.Windows.Forms;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Utility;
using ALTATO.Tools.HandleEventArgs;
using ALTATO.PlatformClient.MatrixMng.Document;

namespace ALTATO.PlatformClient.Main
{
    /// <summary>
    /// 主窗口: opens the module windows, passes the platform's device events on to them, locks
    /// the screen when idle and logs out when closed.
    /// </summary>
    public partial class Mainfrm : Form
    {
        public delegate void EquipCallBackEventHander(HandleEquipEventArgs e);
        /// <summary>A device-tree event from the platform, raised on the platform's thread.</summary>
        public event EquipCallBackEventHander MessageSendHandleClick;

        public delegate void LoadingEventHander(EventArgs e);
        /// <summary>The device tree changed: the open trees reload.</summary>
        public event LoadingEventHander MessageSendHandleLoadingClick;

        /// <summary>
        /// Kept in a field so the delegate handed to the platform is not collected.
        /// </summary>
        private DeviceInfoCallback deviceInfoCallback;

        /// <summary>The open module window of each isOpen slot.</summary>
        private readonly Form[] modules = new Form[10];
        private ImageButton[] moduleButtons;

        public Mainfrm()
        {
            // Every module window reaches the main window through MsgFrm, so it is set first.
            InitializaClientPara.MsgFrm = this;
            InitializeComponent();
            moduleButtons = new ImageButton[] { ImgBtnModule1, ImgBtnModule2, ImgBtnModule3, ImgBtnModule4, ImgBtnModule5,
                ImgBtnModule6, ImgBtnModule7, ImgBtnModule8, ImgBtnModule9, ImgBtnModule10 };
            for (int i = 0; i < moduleButtons.Length; i++)
            {
                moduleButtons[i].Tag = (OpenForm)i;
                moduleButtons[i].Click += new EventHandler(ImgBtnModule_Click);
            }
            Language();

            // Login has loaded the device tree and the user's rights already.
            InitializaClientData.CheckGroupXml();
            Image icon = Properties.Resources._1;
            for (int i = 0; i < 35; i++)
                InitializaClientPara.Img.Images.Add(icon);

            deviceInfoCallback = new DeviceInfoCallback(DeviceInfoCallbackFun);
            HandleClientPublic.Altato_RegisterDeviceTreeInfoCB(deviceInfoCallback);
            InitializaClientData.setFormFont(this);
        }

        private void Language()
        {
            LblTitle.Text = InitializaClientPara.SoftTitle;
            Text = InitializaClientPara.SoftTitle;
            for (int i = 0; i < moduleButtons.Length; i++)
                moduleButtons[i].Text = Ini.IniReadvalue("MainCaption", "Caption" + (i + 1));
        }

        private void Mainfrm_Load(object sender, EventArgs e)
        {
            // "0" means yes in config.ini.
            if (InitializaClientPara.IsAutoOpenPrevWindow == "0")
                OpenModule(OpenForm.PreviewForm);
            timerLock.Start();
        }

        private void ImgBtnModule_Click(object sender, EventArgs e)
        {
            OpenModule((OpenForm)((ImageButton)sender).Tag);
        }

        /// <summary>
        /// Brings the slot's window forward when it is open, else creates and shows it, maximized
        /// and borderless; the window clears its isOpen flag itself when it closes.
        /// </summary>
        public void OpenModule(OpenForm slot)
        {
            int i = (int)slot;
            if (InitializaClientPara.isOpen[i] && modules[i] != null && !modules[i].IsDisposed)
            {
                if (modules[i].WindowState == FormWindowState.Minimized)
                    modules[i].WindowState = FormWindowState.Maximized;
                modules[i].Activate();
                return;
            }
            Form frm = CreateModule(slot);
            if (frm == null)
                return;
            modules[i] = frm;
            InitializaClientPara.isOpen[i] = true;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>The module window of a slot.</summary>
        private Form CreateModule(OpenForm slot)
        {
            switch (slot)
            {
                case OpenForm.PreviewForm:
                    return new Client.PreviewFrm();
                case OpenForm.PlayBackForm:
                    return new Client.PlayBackFrm();
                case OpenForm.MapForm:
                    return new Client.MapFrm();
                case OpenForm.MatrixForm:
                    return new Client.MatrixFrm();
                case OpenForm.NoteForm:
                    return new Client.NoteFrm();
                case OpenForm.ClientConfigForm:
                    return new Client.ClientConfigFrm();
                case OpenForm.EquipManageForm:
                    return new Client.EquipManageFrm();
                case OpenForm.AdminManageForm:
                    return new Client.AdminManageFrm();
                case OpenForm.AlertManageForm:
                    return new ClientCtrl.AlertManageFrm();
                case OpenForm.MapManageForm:
                    return new ClientCtrl.MapManageFrm();
                default:
                    return null;
            }
        }

        /// <summary>
        /// The platform's device callback. Each handler runs on its own, so a window that has
        /// gone away cannot keep the others from hearing of the change.
        /// </summary>
        private void DeviceInfoCallbackFun(int eventtype, string oid, int type, string name)
        {
            EquipCallBackEventHander handlers = MessageSendHandleClick;
            if (handlers == null)
                return;
            HandleEquipEventArgs args = new HandleEquipEventArgs(eventtype, oid, type, name);
            foreach (EquipCallBackEventHander handler in handlers.GetInvocationList())
            {
                // A window closed since the list was taken has unsubscribed: its handler would
                // only fail to Invoke and show that failure from this thread.
                Control window = handler.Target as Control;
                if (window != null && window.IsDisposed)
                    continue;
                try
                {
                    handler(args);
                }
                catch (Exception)
                {
                }
            }
        }

        public void OnLoadingEvent(EventArgs e)
        {
            if (MessageSendHandleLoadingClick != null)
                MessageSendHandleLoadingClick(e);
        }

        /// <summary>
        /// Locks the screen after ScreenProCount idle minutes while screen protection is on.
        /// HookLock turns protection off while it is shown.
        /// </summary>
        private void timerLock_Tick(object sender, EventArgs e)
        {
            if (InitializaClientPara.IsScreenProtected
                && Altato_Public_Para.GetIdleTick() > (long)InitializaClientPara.ScreenProCount * 60000)
            {
                new Login.HookLock().ShowDialog(this);
            }
        }

        private void ImgBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ImgBtnMinSize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            Altato_Public_Para.ReleaseCapture();
            Altato_Public_Para.SendMessage(Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }

        /// <summary>
        /// Closing the main window ends the session: the platform is logged out and released.
        /// </summary>
        private void Mainfrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerLock.Stop();
            Altato_Client_Para.Altato_Logout(InitializaClientPara.IntpLogin);
            Altato_Client_Para.Altato_PlatformDeInit();
        }
    }
}
