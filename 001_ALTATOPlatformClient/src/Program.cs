/*
 * Runs the client as a single instance: a named mutex is requested first, and only the instance
 * that creates it shows the login dialog and, if login returns OK, the main window. A later
 * instance shows an ini-file prompt instead.
 */
using static ALTATO.BLL.Eng;
using ALTATO.PlatformClient.Login;
using ALTATO.PlatformClient.Main;
using System;
using System.Threading;
using System.Windows.Forms;
using ALTATO.BLL;

namespace ALTATO.PlatformClient
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool createNew;
            // Passing true asks for initial ownership; createNew comes back false when the name
            // already exists.
            Mutex mutex = new Mutex(true, "ALTATO.PlatformClient.exe", out createNew);

            InitializaClientData.LoadLanguageIni();

            if (createNew)//可以创建
            {
                Control.CheckForIllegalCrossThreadCalls = true;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Login.Login frmLogin = new Login.Login();
                if (frmLogin.ShowDialog() == DialogResult.OK)
                {
                    Application.Run(new Mainfrm());
                    // Reached only after the main window closes, and only when login succeeded.
                    mutex.ReleaseMutex();
                }
                Application.Exit();
            }
            else//不能创建
            {
                MessageBox.Show(Ini.IniReadvalue("Program", "show1"), Ini.IniReadvalue("Common", "Prompt"));
            }
        }
    }
}
