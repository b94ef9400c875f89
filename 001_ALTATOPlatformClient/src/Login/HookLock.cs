/*
 * Lock dialog that stops the user from closing it until the trimmed typed password matches the
 * stored client password. Pressing Enter or the button runs the same check. Loading sets the
 * shared IsScreenProtected flag to false, and any close that is let through sets DialogResult to
 * OK and sets the flag back to true.
 */
using System;
using System.Windows.Forms;
using static ALTATO.BLL.Eng;
using ALTATO.BLL;
namespace ALTATO.PlatformClient.Login
{
    public partial class HookLock : Form
    {
        /// <summary>
        /// Set only by a matching submit, and read by HookLock_FormClosing to let the close
        /// through.
        /// </summary>
        private bool passwordAccepted = false;

        /// <summary>
        /// 窗体构造
        /// </summary>
        public HookLock()
        {
            InitializeComponent();
            this.label1.Text = Ini.IniReadvalue("HookLock", "label1");
            btnSubmit.Text = Ini.IniReadvalue("Common", "OK");
            InitializaClientData.setFormFont(this);
        }

        /// <summary>
        /// HookLock_Load加载事件
        /// </summary>
        private void HookLock_Load(object sender, EventArgs e)
        {
            InitializaClientPara.IsScreenProtected = false;
        }

        /// <summary>
        /// 窗口关闭
        /// </summary>
        private void HookLock_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close is only allowed once the password has been accepted.
            if (!passwordAccepted && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                return;
            }
            // Also reached for closes the user did not start, such as shutdown, even when no
            // password was accepted.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            InitializaClientPara.IsScreenProtected = true;
        }

        /// <summary>
        /// 提交
        /// </summary>
        void btnSubmit_Click(object sender, EventArgs e)
        {
            // Only the typed text is trimmed, so "  abc " matches a stored "abc", but a stored
            // value with spaces is compared as it is.
            if (InitializaClientPara.Password == this.txtPSD.Text.Trim())
            {
                passwordAccepted = true;
                this.Close();
            }
            else
            {
                // On a wrong password the dialog stays open and the typed text is kept.
                MessageBox.Show(Ini.IniReadvalue("HookLock", "show1"));
            }
        }

        /// <summary>
        /// 键盘回车
        /// </summary>
        private void HookLock_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSubmit_Click(sender, e);
            }
        }
    }
}
