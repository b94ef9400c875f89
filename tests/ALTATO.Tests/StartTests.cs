/*
 * Checks the client's start-up. The login form is built and its load handler run by hand, then its
 * submit and settings handlers are called by name, and the messages they show are collected with
 * TestEnv.MessagesDuring. Other tests log in through TestEnv.LogIn and check the main window, the
 * lock window and the user rights step. One test starts the client as a separate mono process on a
 * copied folder, and LogName is put back in a finally block after it is changed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ALTATO.BLL;
using ALTATO.Tools;
using Xunit;

namespace ALTATO.Tests
{
    /// <summary>The client's start: the login form's checks and the main window it opens.</summary>
    public class StartTests
    {
        private static Form NewLoginForm()
        {
            var login = new PlatformClient.Login.Login();
            // The load handler is invoked directly because the form is never shown, so whatever it
            // sets up exists before the other handlers run.
            TestEnv.Call(login, "Login_Load", login, EventArgs.Empty);
            return login;
        }

        [Fact]
        public void LoginReachesTheMainWindowWithItsLaunchers()
        {
            Form main = TestEnv.LogIn();
            // The form LogIn returns must be the one kept as MsgFrm.
            Assert.Same(main, InitializaClientPara.MsgFrm);
            TestEnv.Run(delegate
            {
                Assert.Equal(Eng.Ini.IniReadvalue("Mainfrm", "LblTitle"), main.Text);
                // Each of the ten buttons, ImgBtnModule1 to ImgBtnModule10, must show the caption
                // of the same number from the MainCaption section.
                for (int i = 1; i <= 10; i++)
                    Assert.Equal(Eng.Ini.IniReadvalue("MainCaption", "Caption" + i), TestEnv.Get<ImageButton>(main, "ImgBtnModule" + i).Text);
            });
        }

        [Fact]
        public void AutoLoginWithTheSavedPasswordOpensTheMainWindowAtStart()
        {
            // The client started as a user starts it, from a copy of this folder with its own data;
            // its main window saves XML\GroupTree.xml as it opens.
            string dir = Path.Combine(TestEnv.DataDir, "autologin");
            // The copy gives the process its own config and stub data, so its writes stay out of
            // this run's files.
            TestEnv.CopyDir(TestEnv.BinDir, dir);
            string groups = Path.Combine(dir, "XML", "GroupTree.xml");
            // The group file is deleted so that its appearing again means the main window opened.
            File.Delete(groups);
            IniFiles ini = new IniFiles(Path.Combine(dir, "XML", "config.ini"));
            // The password is stored encoded with InitializaClientData.Encode, as the client reads
            // it.
            ini.IniWritevalue("strconnClient", "sqlconnstring", "IP=127.0.0.1;Port=8000;UserName=admin;Password=" + InitializaClientData.Encode("admin"));
            // "0" is the ticked value here: the next test shows that unticking saves "1".
            ini.IniWritevalue("SettingDialog", "IsAutoLogin", "0");
            ProcessStartInfo start = new ProcessStartInfo("mono", "ALTATO.PlatformClient.exe") { WorkingDirectory = dir, UseShellExecute = false };
            start.EnvironmentVariables["ALTATO_STUB_DATA"] = Path.Combine(dir, "platform_data.xml");
            using (Process client = Process.Start(start))
            {
                // Polls up to 600 times at 100 ms each, about a minute, for the group file;
                // WaitForExit returns early if the client exits.
                for (int i = 0; i < 600 && !File.Exists(groups); i++)
                    client.WaitForExit(100);
                client.Kill();
            }
            Assert.True(File.Exists(groups), "no main window");
            // The copied stub data must record a Login op.
            Assert.Contains("name=\"Login\"", File.ReadAllText(Path.Combine(dir, "platform_data.xml")));
        }

        [Fact]
        public void AutoLoginUntickedAtLoginIsSavedOff()
        {
            TestEnv.Run(delegate
            {
                Form login = NewLoginForm();
                CheckBox auto = TestEnv.Get<CheckBox>(login, "chbAutoLogin");
                // Saving with the box ticked and then unticked checks that the unticked state
                // wins, both in memory and as "1" in config.ini.
                auto.Checked = true;
                TestEnv.Call(login, "SetIni");
                auto.Checked = false;
                TestEnv.Call(login, "SetIni");
                login.Dispose();
            });
            Assert.False(InitializaClientPara.IsAutoLogin);
            Assert.Equal("1", new IniFiles(InitializaClientPara.ConfigFilePath + "\\XML\\config.ini").IniReadvalue("SettingDialog", "IsAutoLogin"));
        }

        [Fact]
        public void TheLockWindowClosesOnlyForTheLoginPassword()
        {
            Form main = TestEnv.LogIn();
            bool heldOnClose = false;
            // The lock window is shown modally over the main window. Close is tried first and the
            // window must stay visible; then the login password is submitted.
            TestEnv.WithDialog<PlatformClient.Login.HookLock>(() => new PlatformClient.Login.HookLock().ShowDialog(main), delegate (PlatformClient.Login.HookLock lockForm)
            {
                lockForm.Close();
                heldOnClose = lockForm.Visible;
                TestEnv.Get<TextBox>(lockForm, "txtPSD").Text = InitializaClientPara.Password;
                TestEnv.Call(lockForm, "btnSubmit_Click", lockForm, EventArgs.Empty);
            });
            Assert.True(heldOnClose);
            Assert.True(InitializaClientPara.IsScreenProtected);
        }

        [Fact]
        public void EmptyUserNameGetsTheFormsWarning()
        {
            var shown = TestEnv.MessagesDuring(delegate
            {
                Form login = NewLoginForm();
                // An empty user name is refused with Show4, and the dialog result must not become
                // OK.
                TestEnv.Get<TextBox>(login, "TxtAdmin").Text = "";
                TestEnv.Call(login, "ImgBtnSubmit_Click", login, EventArgs.Empty);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                login.Dispose();
            });
            Assert.Contains(Eng.Ini.IniReadvalue("Login", "Show4"), shown);
        }

        [Fact]
        public void WrongPasswordGetsTheLoginFailedMessage()
        {
            var shown = TestEnv.MessagesDuring(delegate
            {
                Form login = NewLoginForm();
                // A wrong password leaves the dialog result short of OK and shows Show8.
                TestEnv.Get<TextBox>(login, "TxtPassword").Text = "wrong";
                TestEnv.Call(login, "ImgBtnSubmit_Click", login, EventArgs.Empty);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                login.Dispose();
            });
            Assert.Contains(Eng.Ini.IniReadvalue("Login", "Show8"), shown);
        }

        [Fact]
        public void RightsOfAUserTheServerListsUnderAnotherSpellingFailWithTheirMessage()
        {
            TestEnv.LogIn();
            string name = InitializaClientPara.LogName;
            // The rights step looks the user up by LogName, and a differently cased name fails.
            // The failure arrives wrapped, so it is the inner exception that carries the show1
            // text.
            InitializaClientPara.LogName = "Admin";
            try
            {
                Exception e = Assert.ThrowsAny<Exception>(() => TestEnv.Run(InitiallizaClientPurview.InitiaUserinfo));
                Assert.Equal(Eng.Ini.IniReadvalue("InitiallizaClientPurview", "show1"), e.InnerException.Message);
            }
            finally
            {
                InitializaClientPara.LogName = name;
            }
        }

        [Fact]
        public void BadServerAddressGetsTheFormsWarning()
        {
            var shown = TestEnv.MessagesDuring(delegate
            {
                Form login = NewLoginForm();
                // A three-part address fails the form's address check with Show1.
                TestEnv.Get<TextBox>(login, "TxtServer").Text = "127.0.0";
                TestEnv.Call(login, "ImgBtnSubmit_Click", login, EventArgs.Empty);
                login.Dispose();
            });
            Assert.Contains(Eng.Ini.IniReadvalue("Login", "Show1"), shown);
        }
    }
}
