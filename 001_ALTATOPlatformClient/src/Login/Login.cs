/*
 * Shows a borderless login dialog, checks the server, port and user fields, and signs in to the
 * platform. On load, LoadData fills the fields and the language list from saved settings, and it
 * submits at once when auto-login is on. Submitting hides the form, saves the settings, shows a
 * wait screen on a second thread, initialises the platform and tries to log in up to five times.
 * It then reads the device tree as XML and loads user rights and area data. It closes with OK on
 * success and shows itself again on any failure. Cancel, Close and Escape kill the whole process.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Diagnostics;
using System.Xml;
using System.Runtime.InteropServices;

using ALTATO.BLL;
using ALTATO.Tools;
using ALTATO.Utility;
using ALTATO.Tools.MyString;
using ALTATO.PlatformClient.Pub;

namespace ALTATO.PlatformClient.Login
{
    /// <summary>
    /// "用户登录"窗口主类
    /// </summary>
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
            // Labels are set from the language file before the language handler is attached, so
            // this first pass does not write the config file.
            Language();
            // Attached before Form.Load, so when LoadData later sets cbbLang.Text to a matching
            // item, this handler runs, rewrites the language entry and relabels the form.
            cbbLang.SelectedIndexChanged += new EventHandler(cbbLang_SelectedIndexChanged);

            InitializaClientData.setFormFont(this); 
        }

        /// <summary>
        /// 取消按钮，关闭窗口，推出程序
        /// </summary>
        /// <param name="sender">引用触发事件的对象</param>
        /// <param name="e">表示事件参数，不包含任何事件数据</param>
        private void ImgBtnCancel_Click(object sender, EventArgs e)
        {
            // Ends the whole program, not just this dialog: after ExitThread the current process
            // is killed outright.
            DialogResult = DialogResult.Cancel;
            Application.ExitThread();
            Process aProcess = Process.GetCurrentProcess();
            aProcess.Kill();
        }

        /// <summary>
        /// 关闭按钮，退出程序
        /// </summary>
        /// <param name="sender">引用触发事件的对象</param>
        /// <param name="e">表示事件参数，不包含任何事件数据</param>
        private void ImgBtnClose_Click(object sender, EventArgs e)
        {
            ImgBtnCancel_Click(sender, e);
        }

        /// <summary>
        /// 检验输入框是否有未输入数据或存在输入数据错误
        /// </summary>
        /// <returns>bool型数据，输入框中的数据是否正确</returns>
        private bool CheckInput()
        {
            // The IP format is checked only when the domain box is unchecked, so a host name
            // passes when it is checked.
            if (!CbbDomain.Checked)
            {
                if (!ClassValidator.IsIpStr(TxtServer.Text.Trim()))
                {
                    MessageBox.Show(this, Eng.Ini.IniReadvalue("Login", "Show1"),
                        Eng.Ini.IniReadvalue("Login", "VerificationPrompt"));
                    TxtServer.Select();
                    TxtServer.Focus();
                    return false;
                }
            }
            // The port must be non-empty, an integer and from 1025 to 65535; for example "80" and
            // "70000" are rejected and "6666" passes.
            if (!ClassValidator.checkNull(Txtport.Text.Trim()))
            {
                MessageBox.Show(this, Eng.Ini.IniReadvalue("Login", "Show2"),
                    Eng.Ini.IniReadvalue("Login", "VerificationPrompt"));
                Txtport.Focus();
                return false;
            }
            if (!ClassValidator.checkInt(Txtport.Text.Trim()))
            {
                MessageBox.Show(Eng.Ini.IniReadvalue("Login", "Show3"),
                       Eng.Ini.IniReadvalue("Login", "VerificationPrompt"),
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                Txtport.Focus();
                return false;
            }
            else
            {
                if (Convert.ToInt32(Txtport.Text.Trim()) < Convert.ToInt32(1025))
                {
                    MessageBox.Show(Eng.Ini.IniReadvalue("Login", "Show3"),
                         Eng.Ini.IniReadvalue("Login", "VerificationPrompt"),
                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Txtport.Focus();
                    return false;
                }
                if (Convert.ToInt32(Txtport.Text.Trim()) > UInt16.MaxValue)
                {
                    MessageBox.Show(Eng.Ini.IniReadvalue("Login", "Show3"),
                         Eng.Ini.IniReadvalue("Login", "VerificationPrompt"),
                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Txtport.Focus();
                    return false;
                }
            }
            // Only the user name is required; the password may be empty.
            if (!ClassValidator.checkNull(TxtAdmin.Text))
            {
                MessageBox.Show(this, Eng.Ini.IniReadvalue("Login", "Show4"),
                    Eng.Ini.IniReadvalue("Login", "VerificationPrompt"));
                TxtAdmin.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// "登录"，登录服务器
        /// </summary>
        /// <param name="sender">引用触发事件的对象</param>
        /// <param name="e">表示事件参数，不包含任何事件数据</param>

        private void ImgBtnSubmit_Click(object sender, EventArgs e)
        {
           if (CheckInput() == false)
               return;
            IntPtr pInstance = IntPtr.Zero;
            IntPtr handle = IntPtr.Zero;
            try
            {
                // The form is hidden and the entered values are saved before any connection, so a
                // failed login still keeps what was typed.
                this.Hide();
                SetIni();
               
                Thread t = new Thread(new ThreadStart(LoadingFrm.ShowWaitForm));
                t.Start();

                LoadingFrm.ShowMessage(1, Eng.Ini.IniReadvalue("Login", "Show5"));
                Thread.Sleep(250);

                // The platform must initialise successfully before a login is tried; otherwise the
                // wait screen closes and the form comes back.
                if (Altato_Client_Para.Altato_PlatformInit() != DataDefine.Success)
                {
                    LoadingFrm.CloseWaitForm();
                    MessageBox.Show(this, Eng.Ini.IniReadvalue("Login", "Show6"),
                        Eng.Ini.IniReadvalue("Login", "VerificationPrompt"));
                    Show();
                    return;
                }

                LoadingFrm.ShowMessage(1, Eng.Ini.IniReadvalue("Login", "Show7"));
                Thread.Sleep(250);

                LoginClientInfo loginInfo = new LoginClientInfo();
                loginInfo.ipAddr = TxtServer.Text.Trim();
                // The port is passed as a 16-bit value with the same bits, so 40000 is sent as the
                // short -25536, while 6666 stays 6666.
                loginInfo.port = unchecked((short)Convert.ToUInt16(Txtport.Text.Trim()));
                loginInfo.logName = TxtAdmin.Text.Trim();
                loginInfo.pssword = TxtPassword.Text.Trim();
                handle = Altato_Client_Para.Altato_Login(ref loginInfo);
                //登录失败则再进行四次尝试
                if (handle.ToString() == "0")
                {
                    // A zero handle means failure. After a 2 s pause up to four more attempts
                    // follow, each failure again followed by 2 s, so five failures take about 10 s
                    // of waiting.
                    Thread.Sleep(2000);
                    for (int i = 0; i < 4; i++)
                    {
                        handle = Altato_Client_Para.Altato_Login(ref loginInfo);
                        if (handle.ToString() != "0")
                        {
                            break;
                        }
                        Thread.Sleep(2000);
                    }

                    if (handle.ToString() == "0")
                    {
                        LoadingFrm.CloseWaitForm();
                        MessageBox.Show(this, Eng.Ini.IniReadvalue("Login", "Show8"),
                            Eng.Ini.IniReadvalue("Login", "VerificationPrompt"));
                        Show();
                        return;
                    }
                }
                
                // These shared values are stored only after a nonzero handle has been returned.
                InitializaClientPara.IpAddr = TxtServer.Text.Trim();
                InitializaClientPara.Port = Txtport.Text.Trim();
                InitializaClientPara.LogName = TxtAdmin.Text.Trim();
                InitializaClientPara.Password = TxtPassword.Text.Trim();
                
                LoadingFrm.ShowMessage(1, Eng.Ini.IniReadvalue("Login", "Show9"));
                InitializaClientPara.IntpLogin = handle;
                Altato_Client_Para.Altato_GetDeviceTreeInfo(handle, ref pInstance);

                // PtrToStringAnsi copies the text into a managed string, so the native buffer can
                // be released next; a zero pointer gives null.
                string strTemp = Marshal.PtrToStringAnsi(pInstance);
                Altato_Client_Para.Altato_ReleaseXML(handle, pInstance);
                if (strTemp != null)
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    Thread.Sleep(200);
                    LoadingFrm.ShowMessage(1, Eng.Ini.IniReadvalue("Login", "Show10"));
                    // The text is converted and parsed as XML; malformed text throws, and the
                    // catch shows the form again.
                    xmlDoc.LoadXml(FormatString.FormatGB2312ToUTF8(strTemp));
                    InitializaClientPara.TreeXml = xmlDoc;
                    //初始化用户权限
                    InitiallizaClientPurview.InitiaUserinfo();

                    InitializaClientData.LoadTArea();
                    InitializaClientData.InitiAlertTable();

                    //设置单双向传送
                    if(InitializaClientPara.PlaybackGoForward == "0")
                        Altato_Client_Para.Altato_SetSTSRealtime(handle, true);

                    Thread.Sleep(800);
                    LoadingFrm.CloseWaitForm();
                    t.Join();
                    // OK marks a successful login before the form closes.
                    DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }

                // Reached when no device tree text came back, which is reported as a failure.
                LoadingFrm.CloseWaitForm();
                MessageBox.Show(this, Eng.Ini.IniReadvalue("Login", "Show11"),
                    Eng.Ini.IniReadvalue("Login", "Show12"));
                Show();
            }
            catch (Exception td)
            {
                // Thread aborts are not shown to the user, but in every case the form is shown
                // again.
                if (!(td is System.Threading.ThreadAbortException))
                    MessageBox.Show(this, td.Message);

                Show();
            }
        }

        /// <summary>
        /// 用于向Ini文件中写入数据
        /// </summary>
        private void SetIni()
        {
            string pwdstr = InitializaClientData.Encode(TxtPassword.Text.Trim());
            string iniPath = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
            IniFiles inf = new IniFiles(iniPath); 
            string strconn = "IP=" + TxtServer.Text.Trim()
                + ";Port=" + Txtport.Text.Trim()
                + ";UserName=" + TxtAdmin.Text.Trim()
                + ";Password=" + pwdstr;
            inf.IniWritevalue("strconnClient", "sqlconnstring", strconn);  
            if (this.chbAutoLogin.Checked)
            {
                // The shared auto-login flag is updated together with the file.
                InitializaClientPara.IsAutoLogin = true;
                // In this file "0" is written for a checked box. IsUseDomain and IsAutoLogin
                // get "1" when unchecked.
                inf.IniWritevalue("SettingDialog", "IsAutoLogin", "0");
            }
            else
            {
                InitializaClientPara.IsAutoLogin = false;
                inf.IniWritevalue("SettingDialog", "IsAutoLogin", "1");
            }
            if (this.CbbDomain.Checked)
                inf.IniWritevalue("SettingDialog", "IsUseDomain", "0");
            else
                inf.IniWritevalue("SettingDialog", "IsUseDomain", "1");
        }
        
        /// <summary>
        /// Because the form has no border, pressing on the title panel releases mouse capture and
        /// sends a system move command, so the window can be dragged.
        /// </summary>
        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            Altato_Public_Para.ReleaseCapture();

            Altato_Public_Para.SendMessage(Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }

        private void Login_Load(object sender, EventArgs e)
        {
            LoadData();
            // With auto-login on, the saved values are submitted at once, without the user
            // pressing a key.
            if (InitializaClientPara.IsAutoLogin)
            {
                ImgBtnSubmit_Click(sender, e);
            }
        }

        /// <summary>
        /// 语言设置
        /// </summary>
        private void Language()
        {
            // Reads the same keys from the "Login" section as cbbLang_SelectedIndexChanged, so the
            // two lists must change together.
            LblTitle.Text = Eng.Ini.IniReadvalue("Login", "LblTitle");
            CbbDomain.Text = Eng.Ini.IniReadvalue("Login", "CbbDomain");
            chbAutoLogin.Text = Eng.Ini.IniReadvalue("Login", "chbAutoLogin");
            LblServer.Text = Eng.Ini.IniReadvalue("Login", "LblServer");
            LblPort.Text = Eng.Ini.IniReadvalue("Login", "LblPort");
            LblUserName.Text = Eng.Ini.IniReadvalue("Login", "LblUserName");
            LblPassword.Text = Eng.Ini.IniReadvalue("Login", "LblPassword");
            label1.Text = Eng.Ini.IniReadvalue("Login", "label1");
            ImgBtnSubmit.Text = Eng.Ini.IniReadvalue("Login", "ImgBtnSubmit ");
            ImgBtnCancel.Text = Eng.Cancel;
            this.Text = LblTitle.Text;
        }

        private void LoadData()
        {
            // LoadIniInfo must run first, since it fills the shared values copied into the fields
            // below.
            InitializaClientData.LoadIniInfo();

            TxtServer.Text = InitializaClientPara.IpAddr;
            Txtport.Text = InitializaClientPara.Port;
            TxtAdmin.Text = InitializaClientPara.LogName;

             // Each subfolder of XML\Language becomes one item, with the full path as its ID and
             // the folder name after the last slash as its name, e.g. "...\Language\Lang1" gives
             // "Lang1"; a missing folder throws.
             string path = Path.Combine(InitializaClientPara.ConfigFilePath, "XML", "Language");
            string[] dirs = Directory.GetDirectories(path);
            for (int i = 0; i < dirs.Length; i++)
            {
                string aPath = dirs[i];
                string aName = aPath.Substring(aPath.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
                cbbLang.Items.Add(new ListItem(aPath,aName));
            }
            IniFiles ifs = new IniFiles(InitializaClientPara.ConfigFilePath + "\\XML\\config.ini"); 
            string strLang = ifs.IniReadvalue("Language", "FileName");
            // Example: a FileName of "...\Language\Lang1\a.ini" gives name "...\Language\Lang1"
            // and then "Lang1", the folder name shown in the list. An empty value or one with no
            // path separator throws here.
            string name = strLang.Substring(0,strLang.LastIndexOfAny(new char[] { '\\', '/' }));
            cbbLang.Text = name.Substring(name.LastIndexOfAny(new char[] { '\\', '/' }) + 1);

            // The saved password is filled in only when auto-login is on; otherwise the field
            // stays empty.
            if (InitializaClientPara.IsAutoLogin)
            {
                TxtPassword.Text = InitializaClientPara.Password;
                chbAutoLogin.Checked = true;
            }
            else
                chbAutoLogin.Checked = false;

            if(InitializaClientPara.IsUseDomain)
                CbbDomain.Checked = true;
            else
                CbbDomain.Checked = false;
        }

        /// <summary>
        /// KeyPreview is on, so Enter and Escape reach this handler even while a text box has
        /// focus.
        /// </summary>
        private void Login_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ImgBtnSubmit_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ImgBtnCancel_Click(sender, e);
            }
        }

        private void cbbLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            string iniPath = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
            IniFiles inf = new IniFiles(iniPath);

            ListItem aItem = (ListItem)cbbLang.SelectedItem;
            // The first .ini file in the chosen folder becomes the language file; a folder with
            // none throws here.
            string[] fs = Directory.GetFiles(aItem.ID, "*.ini");
            inf.IniWritevalue("Language", "FileName", fs[0]);
            InitializaClientPara.LangFilePath = aItem.ID ;
            // The path is set before LoadLanguageIni so that the reload uses the new folder; the
            // labels below are then read again.
            InitializaClientData.LoadLanguageIni();

            LblTitle.Text = Eng.Ini.IniReadvalue("Login", "LblTitle");
            CbbDomain.Text = Eng.Ini.IniReadvalue("Login", "CbbDomain");
            chbAutoLogin.Text = Eng.Ini.IniReadvalue("Login", "chbAutoLogin");
            LblServer.Text = Eng.Ini.IniReadvalue("Login", "LblServer");
            LblPort.Text = Eng.Ini.IniReadvalue("Login", "LblPort");
            LblUserName.Text = Eng.Ini.IniReadvalue("Login", "LblUserName");
            LblPassword.Text = Eng.Ini.IniReadvalue("Login", "LblPassword");
            label1.Text = Eng.Ini.IniReadvalue("Login", "label1");
            ImgBtnSubmit.Text = Eng.Ini.IniReadvalue("Login", "ImgBtnSubmit ");
            ImgBtnCancel.Text = Eng.Cancel;
            this.Text = LblTitle.Text;
        }
    }
}
