using System;
using System.Windows.Forms;
using ALTATO.BLL;

namespace ALTATO.Player
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The player reads its texts from the client's language file.
            InitializaClientData.LoadLanguageIni();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Player());
        }
    }
}
