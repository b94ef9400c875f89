using System;
using System.Threading;
using System.Windows.Forms;

namespace ALTATO.PlatformClient.Pub
{
    /// <summary>
    /// 登录等待窗口: runs on its own thread while the login blocks the UI thread, and shows the
    /// step the login has reached.
    /// </summary>
    public partial class LoadingFrm : Form
    {
        private static LoadingFrm frmLoading;
        private static readonly ManualResetEvent evShown = new ManualResetEvent(false);

        public LoadingFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Thread start: shows the wait window and runs its message loop until CloseWaitForm.
        /// </summary>
        public static void ShowWaitForm()
        {
            frmLoading = new LoadingFrm();
            frmLoading.Shown += delegate { evShown.Set(); };
            // Under Mono's X11 driver this loop also handles the resizes of the login form's
            // windows, which the cross-thread check refuses while an auto login holds the UI
            // thread in Login_Load: the loop goes on after each.
            while (!frmLoading.IsDisposed)
                try { Application.Run(frmLoading); }
                catch (InvalidOperationException) { }
            frmLoading = null;
            evShown.Reset();
        }

        /// <summary>
        /// Shows a step message; it waits for the window to come up first.
        /// </summary>
        public static void ShowMessage(int progress, string s)
        {
            LoadingFrm frm = WaitForm();
            if (frm != null)
                frm.Invoke(new MyDelegate2(frm.SetMessage), progress, s);
        }

        /// <summary>
        /// Closes the wait window, which ends its thread.
        /// </summary>
        public static void CloseWaitForm()
        {
            LoadingFrm frm = WaitForm();
            if (frm != null)
                frm.Invoke(new MyDelegate1(frm.Close));
        }

        private static LoadingFrm WaitForm()
        {
            evShown.WaitOne(5000);
            LoadingFrm frm = frmLoading;
            return frm != null && frm.IsHandleCreated && !frm.IsDisposed ? frm : null;
        }

        private void SetMessage(int progress, string s)
        {
            LblMessage.Text = s;
            pbLoading.Value = Math.Min(pbLoading.Maximum, pbLoading.Value + progress);
        }
    }
}
