/*
 * Shows the map management control under a title strip and a name strip whose texts and images
 * come from the shared client settings and the language folder. The constructor only sets texts,
 * images and font and hooks the title-strip resize. Load sizes and adds the map control, wires the
 * buttons and disposal handler, applies the control's language and places the logo. Slot 9 of
 * InitializaClientPara.isOpen is cleared whether the window is closed or disposed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.PlatformClient.ClientCtrl;

namespace ALTATO.PlatformClient.ClientCtrl
{
    public partial class MapManageFrm : Form
    {
        public MapManageFrm()
        {
            InitializeComponent();
            PanelTitle.SizeChanged += new System.EventHandler(this.PanelTitle_SizeChanged);
            this.Load += new System.EventHandler(this.AlertManageFrm_Load);
            LblTitle.Text = InitializaClientPara.SoftTitle;
            this.Text = Ini.IniReadvalue("MainCaption", "Caption10");
            panel2.BackgroundImage = Image.FromFile(Path.Combine(InitializaClientPara.LangFilePath, "261.png"));
            InitializaClientData.setFormFont(this);
        }

        private void AlertManageFrm_Load(object sender, EventArgs e)
        {
            // Cultures other than zh-CN and zh-TW get a 52-pixel name strip instead of the
            // designer's 54.
            if (!(System.Threading.Thread.CurrentThread.CurrentCulture.Name == "zh-CN" || System.Threading.Thread.CurrentThread.CurrentCulture.Name == "zh-TW"))
                PlName.Size = new Size(PlName.Width, 52);
            mapManageControl1.Location = new Point(0, 84);
            // Height follows the primary screen, not the form: on a 1080-pixel-high screen the
            // control is 980 pixels tall.
            mapManageControl1.Size = new Size(PlName.Width, Screen.PrimaryScreen.Bounds.Height - 100);
            // The designer creates mapManageControl1 but never adds it to the form, so it appears
            // only after this line.
            this.Controls.Add(mapManageControl1);
            // These handlers are attached in Load, so the buttons do nothing until the form has
            // loaded.
            this.ImgBtnClose.Click += new System.EventHandler(this.ImgBtnClose_Click);
            this.ImgBtnMinSize.Click += new System.EventHandler(this.ImgBtnMinSize_Click);
            this.Disposed += new EventHandler(MapManageFrm_Disposed);
            mapManageControl1.Language();
            imgbtnLogo.NormalImage = Image.FromFile(Path.Combine(InitializaClientPara.LangFilePath, "Logo.png"));
            imgbtnLogo.Location = new Point(PlName.Width - 380, 12);
        }

        private void ImgBtnClose_Click(object sender, EventArgs e)
        {  
            InitializaClientPara.isOpen[9] = false;
            this.Dispose();
            this.Close();
        }

        private void ImgBtnMinSize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void MapManageFrm_Disposed(object sender, EventArgs e)
        {
            InitializaClientPara.isOpen[9] = false;
        }

        private void PanelTitle_SizeChanged(object sender, System.EventArgs e)
        {
            // Same right-edge pinning as the designer layout, recomputed whenever the title strip
            // resizes.
            this.ImgBtnClose.Location = new System.Drawing.Point(this.PanelTitle.Width - 33, 0);
            this.ImgBtnMinSize.Location = new System.Drawing.Point(this.PanelTitle.Width - 63, 0);
        }
    }
}
