/*
 * Hosts the client configuration control under a title strip and a name strip. Their caption,
 * section image and logo come from the shared client settings and the language folder. The
 * constructor wires the title-strip buttons and the disposal handler, asks the embedded control to
 * apply its language and sets the form font; Load places the logo. Slot 5 of
 * InitializaClientPara.isOpen is cleared whether the window is closed or disposed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.BrowseClient.ClientCtrl;

namespace ALTATO.PlatformClient.Client
{ 
    public partial class ClientConfigFrm : Form
    {
        public ClientConfigFrm()
        {
            InitializeComponent();
            // The designer wires only Load, so the title-strip buttons get their handlers here.
            this.ImgBtnClose.Click += new System.EventHandler(this.ImgBtnClose_Click);
            this.ImgBtnMinSize.Click += new System.EventHandler(this.ImgBtnMinSize_Click);
            PanelTitle.SizeChanged += new System.EventHandler(this.PanelTitle_SizeChanged);
            this.Disposed += new EventHandler(ClientConfigFrm_Disposed);
            LblTitle.Text = InitializaClientPara.SoftTitle;
            this.Text = Ini.IniReadvalue("MainCaption", "Caption6");
            // Image.FromFile throws if 231.png is missing from the language folder, so
            // construction fails in that case.
            panel2.BackgroundImage = Image.FromFile(Path.Combine(InitializaClientPara.LangFilePath, "231.png"));

            clientConfigControl.Language();
            InitializaClientData.setFormFont(this);
        }

        private void ImgBtnClose_Click(object sender, EventArgs e)
        {
            // The Disposed handler clears the same flag, so either path leaves it false.
            InitializaClientPara.isOpen[5] = false;
            this.Dispose();
            this.Close();
        }

        private void ImgBtnMinSize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        void ClientConfigFrm_Disposed(object sender, EventArgs e)
        {
            InitializaClientPara.isOpen[5] = false;
        }

        private void PanelTitle_SizeChanged(object sender, System.EventArgs e)
        {
            // Keeps both buttons pinned to the right edge: with a 1036-wide title strip, close
            // sits at x=1003 and minimize at x=973.
            this.ImgBtnClose.Location = new System.Drawing.Point(this.PanelTitle.Width - 33, 0);
            this.ImgBtnMinSize.Location = new System.Drawing.Point(this.PanelTitle.Width - 63, 0);
        }

        private void ClientConfigFrm_Load(object sender, EventArgs e)
        {
            imgbtnLogo.NormalImage = Image.FromFile(Path.Combine(InitializaClientPara.LangFilePath, "Logo.png"));
            // The logo sits 380 pixels left of the name strip's right edge, e.g. x=656 for a width
            // of 1036.
            imgbtnLogo.Location = new Point(PlName.Width - 380, 12);
        }
    }
}
