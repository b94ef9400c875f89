using System;
using System.Windows.Forms;
using ALTATO.BLL;
using Xunit;

namespace ALTATO.Tests
{
    /// <summary>The client's start: the login form's checks and the main window it opens.</summary>
    public class StartTests
    {
        private static Form NewLoginForm()
        {
            var login = new PlatformClient.Login.Login();
            TestEnv.Call(login, "Login_Load", login, EventArgs.Empty);
            return login;
        }

        [Fact]
        public void LoginReachesTheMainWindowWithItsLaunchers()
        {
            Form main = TestEnv.LogIn();
            Assert.Same(main, InitializaClientPara.MsgFrm);
            TestEnv.Run(delegate
            {
                Assert.Equal(Eng.Ini.IniReadvalue("Mainfrm", "LblTitle"), main.Text);
                for (int i = 1; i <= 10; i++)
                    Assert.Equal(Eng.Ini.IniReadvalue("MainCaption", "Caption" + i), TestEnv.Get<ImageButton>(main, "ImgBtnModule" + i).Text);
            });
        }

        [Fact]
        public void EmptyUserNameGetsTheFormsWarning()
        {
            var shown = TestEnv.MessagesDuring(delegate
            {
                Form login = NewLoginForm();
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
                TestEnv.Get<TextBox>(login, "TxtPassword").Text = "wrong";
                TestEnv.Call(login, "ImgBtnSubmit_Click", login, EventArgs.Empty);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                login.Dispose();
            });
            Assert.Contains(Eng.Ini.IniReadvalue("Login", "Show8"), shown);
        }

        [Fact]
        public void BadServerAddressGetsTheFormsWarning()
        {
            var shown = TestEnv.MessagesDuring(delegate
            {
                Form login = NewLoginForm();
                TestEnv.Get<TextBox>(login, "TxtServer").Text = "127.0.0";
                TestEnv.Call(login, "ImgBtnSubmit_Click", login, EventArgs.Empty);
                login.Dispose();
            });
            Assert.Contains(Eng.Ini.IniReadvalue("Login", "Show1"), shown);
        }
    }
}
