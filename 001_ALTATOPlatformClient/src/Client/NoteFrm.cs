/*
 * Hosts a NoteUserControl in a window with its own title bar: the constructor wires the close,
 * minimize and resize handlers, reads the caption from the ini file and loads images from the
 * language folder. Closing or disposing the form clears slot 4 of the shared isOpen flags.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ALTATO.BLL;

namespace ALTATO.PlatformClient.Client
{
    public partial class NoteFrm : Form
    {
        public NoteFrm()
        {
            InitializeComponent();
            ImgBtnClose.Click += new EventHandler(ImgBtnClose_Click);
            ImgBtnMinSize.Click += new EventHandler(ImgBtnMinSize_Click);
            // Keeps the close and minimize buttons pinned to the title panel's right edge whenever
            // it resizes.
            PanelTitle.SizeChanged += new EventHandler(PanelTitle_SizeChanged);
            Disposed += new EventHandler(NoteFrm_Disposed);
            LblTitle.Text = InitializaClientPara.SoftTitle;
            Text = ALTATO.BLL.Eng.Ini.IniReadvalue("MainCaption", "Caption5");
            panel2.BackgroundImage = Image.FromFile(Path.Combine(InitializaClientPara.LangFilePath, "227.png"));
            noteUserControl1.Language();
            InitializaClientData.setFormFont(this);
        }

        private void ImgBtnClose_Click(object sender, EventArgs e)
        {
            InitializaClientPara.isOpen[4] = false;
            Dispose();
            Close();
        }

        private void ImgBtnMinSize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void NoteFrm_Disposed(object sender, EventArgs e)
        {
            // Also reset here, so the flag clears even when the form is disposed without the close
            // button.
            InitializaClientPara.isOpen[4] = false;
        }

        private void PanelTitle_SizeChanged(object sender, EventArgs e)
        {
            // A panel width of 970 puts close at x 937 and minimize at x 907.
            ImgBtnClose.Location = new Point(PanelTitle.Width - 33, 0);
            ImgBtnMinSize.Location = new Point(PanelTitle.Width - 63, 0);
        }

        private void NoteFrm_Load(object sender, EventArgs e)
        {
            imgbtnLogo.NormalImage = Image.FromFile(Path.Combine(InitializaClientPara.LangFilePath, "Logo.png"));
            // A PlName width of 970 places the logo at x 590.
            imgbtnLogo.Location = new Point(PlName.Width - 380, 12);
        }
    }
}
