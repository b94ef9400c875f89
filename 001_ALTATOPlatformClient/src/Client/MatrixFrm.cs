/*
 * Shows the TV wall matrix control under a custom title strip and logo header, sizes it to the
 * primary screen on load, and fills texts and images from the config and language folders. The
 * close button writes every wall tile's id, position and size to the MatrixMap entry of
 * config.ini, clears the shared open flag for this form, and then disposes the form. Disposal by
 * any other path also clears that flag, so the form can be opened again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.PlatformClient.ClientCtrl;
using ALTATO.Tools;
using System.Threading;
using ALTATO.PlatformClient.MatrixMng;
using ALTATO.PlatformClient.MatrixMng.Document;
namespace ALTATO.PlatformClient.Client
{
    /// <summary>
    /// 电视墙页面
    /// </summary>
    public partial class MatrixFrm : Form
    {

        /// <summary>
        /// Flipped by each Escape press in MapFrm_KeyDown.
        /// </summary>
        private bool _screenFill = false;
        /// <summary>
        /// 窗体构造函数
        /// </summary>
        public MatrixFrm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the handlers it attaches need the title and
            // button controls to exist.
            LoadEvent();
            LblTitle.Text = InitializaClientPara.SoftTitle;
            this.Text = Ini.IniReadvalue("MainCaption", "Caption4");

            // Replaces the designer's header image with the one from the language folder;
            // Image.FromFile throws if 154.png is not there.
            panel2.BackgroundImage = Image.FromFile(Path.GetFullPath(Path.Combine(InitializaClientPara.LangFilePath, "154.png")));
            InitializaClientData.setFormFont(this);
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        public void LoadEvent()
        {
            PanelTitle.SizeChanged += new EventHandler(PanelTitle_SizeChanged);
            this.KeyDown += new KeyEventHandler(MapFrm_KeyDown);
            ImgBtnClose.Click += new EventHandler(ImgBtnClose_Click);
            ImgBtnMinSize.Click += new EventHandler(ImgBtnMinSize_Click);
            this.Disposed += new EventHandler(MatrixFrm_Disposed);
        }

        /// <summary>
        /// 标题栏大小改变事件
        /// </summary>
        private void PanelTitle_SizeChanged(object sender, EventArgs e)
        {
            // Keeps both buttons pinned to the right edge; with a width of 977, Close sits at x
            // 944 and Minimize at x 914.
            ImgBtnClose.Location = new Point(PanelTitle.Width - 33, 0);
            ImgBtnMinSize.Location = new Point(PanelTitle.Width - 63, 0);
        }

        /// <summary>
        /// 关闭事件
        /// </summary>
        private void ImgBtnClose_Click(object sender, EventArgs e)
        {
            string matrixmap = "";
            // Every child except label1 is cast to TVWallCtrl, so any other kind of child control
            // would throw here.
            foreach (System.Windows.Forms.Control item in this.MatrixUserControl.noWall1.panel1.Controls)
            {
                if (item.Name != "label1")
                {
                    TVWallCtrl tmpTVWall = (TVWallCtrl)item;
                    // Each tile becomes "oid*x*y*width*height,", so two tiles give
                    // "A*0*0*100*80,B*100*0*100*80," before the last comma is cut.
                    matrixmap += tmpTVWall.strTVWallOid + "*" + tmpTVWall.Location.X + "*" + tmpTVWall.Location.Y + "*" + tmpTVWall.Size.Width + "*" + tmpTVWall.Size.Height + ",";
                }
            }
            string inifile = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
            IniFiles ini = new IniFiles(inifile);
            // With no tiles the string stays empty, and that empty value is still written, which
            // clears the saved map.
            if (matrixmap.Length > 0)
                matrixmap = matrixmap.Substring(0, matrixmap.LastIndexOf(","));
            ini.IniWritevalue("MatrixMap", "Value", matrixmap);
            InitializaClientPara.isOpen[(int)OpenForm.MatrixForm] = false;
            this.Dispose();
            this.Close();
        }

        /// <summary>
        /// 最小化事件
        /// </summary>
        private void ImgBtnMinSize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 窗口被释放事件
        /// </summary>
        private void MatrixFrm_Disposed(object sender, EventArgs e)
        {
            InitializaClientPara.isOpen[(int)OpenForm.MatrixForm] = false;
        }

        /// <summary>
        /// 键盘监听
        /// </summary>
        private void MapFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == "Escape")
            {
                this._screenFill = !this._screenFill;
            }
        }
        /// <summary>
        /// 窗口加载事件
        /// </summary>
        private void MatrixFrm_Load(object sender, EventArgs e)
        {
            // Outside zh-CN and zh-TW the header and footer are 2 px shorter, so the control gets
            // a height of screen minus 99 instead of minus 101; a 1080 px screen gives 981 or 979.
            if (!(Thread.CurrentThread.CurrentCulture.Name == "zh-CN" || Thread.CurrentThread.CurrentCulture.Name == "zh-TW"))
            {
                this.PlName.Size = new Size(PlName.Width, 52);
                this.PlBotton.Size = new Size(PlName.Width, 16);
                this.MatrixUserControl.Size = new Size(PlName.Width, Screen.PrimaryScreen.Bounds.Height - 99);
            }
            else
                this.MatrixUserControl.Size = new Size(PlName.Width, Screen.PrimaryScreen.Bounds.Height - 101);
            this.MatrixUserControl.Location = new Point(0, 83);
            // InitializeComponent never adds MatrixUserControl to Controls, so it only appears
            // once added here.
            this.Controls.Add(this.MatrixUserControl);
            this.MatrixUserControl.Language();
            this.imgbtnLogo.NormalImage = Image.FromFile(Path.GetFullPath(Path.Combine(InitializaClientPara.LangFilePath, "Logo.png")));
            // The logo is kept 380 px from the right of the header; a 977 px header puts it at x
            // 597.
            this.imgbtnLogo.Location = new Point(PlName.Width - 380, 12);
        }
    }
}
