/*
 * Hosts the e-map control in a module window with its own title bar. The constructor wires the
 * title buttons and the Disposed handler, and sets the title texts. Load sizes and adds
 * mapControl1, then calls its Language and its LoadMapInfo, and loads the logo from the language
 * folder. Both closing and disposal clear slot 2 of InitializaClientPara.isOpen.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;

namespace ALTATO.PlatformClient.Client
{
    /// <summary>
    /// 电子地图: the module window that hosts the e-map view (MapControl).
    /// </summary>
    public partial class MapFrm : Form
    {
        public MapFrm()
        {
            InitializeComponent();
            // Keeps the close and minimise buttons against the right edge whenever the title bar
            // is resized.
            PanelTitle.SizeChanged += new EventHandler(PanelTitle_SizeChanged);
            ImgBtnClose.Click += new EventHandler(ImgBtnClose_Click);
            ImgBtnMinSize.Click += new EventHandler(ImgBtnMinSize_Click);
            // Clears the open flag even when the form is disposed without using its own close
            // button.
            Disposed += new EventHandler(MapFrm_Disposed);
            LblTitle.Text = InitializaClientPara.SoftTitle;
            this.Text = Ini.IniReadvalue("MainCaption", "Caption3");
            InitializaClientData.setFormFont(this);
        }

        private void MapFrm_Load(object sender, EventArgs e)
        {
            // Outside the zh-CN and zh-TW cultures, the name bar is 52 px high instead of the
            // designer's 54 px.
            if (!(System.Threading.Thread.CurrentThread.CurrentCulture.Name == "zh-CN" || System.Threading.Thread.CurrentThread.CurrentCulture.Name == "zh-TW"))
                PlName.Size = new Size(PlName.Width, 52);
            // Under the 29 px title bar, the 54 px name bar and the 1 px rule.
            mapControl1.Location = new Point(0, 84);
            // The height follows the primary screen minus 100 px, not the form's client area. The
            // width follows the top-docked name bar.
            mapControl1.Size = new Size(PlName.Width, Screen.PrimaryScreen.Bounds.Height - 100);
            this.Controls.Add(mapControl1);
            mapControl1.Language();
            mapControl1.LoadMapInfo();
            // Throws if Logo.png is not present in LangFilePath.
            imgbtnLogo.NormalImage = Image.FromFile(Path.Combine(InitializaClientPara.LangFilePath, "Logo.png"));
            // Sits 380 px in from the right edge of the name bar, so a width of 1128 puts it at x
            // 748.
            imgbtnLogo.Location = new Point(PlName.Width - 380, 12);
        }

        private void ImgBtnClose_Click(object sender, EventArgs e)
        {
            InitializaClientPara.isOpen[2] = false;
            this.Dispose();
            this.Close();
        }

        private void ImgBtnMinSize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void MapFrm_Disposed(object sender, EventArgs e)
        {
            InitializaClientPara.isOpen[2] = false;
        }

        private void PanelTitle_SizeChanged(object sender, EventArgs e)
        {
            // At a width of 1128, close lands at x 1095 and minimise at x 1065.
            ImgBtnClose.Location = new Point(PanelTitle.Width - 33, 0);
            ImgBtnMinSize.Location = new Point(PanelTitle.Width - 63, 0);
        }
    }
}
