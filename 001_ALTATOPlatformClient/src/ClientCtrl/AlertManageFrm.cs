/*
 * The module window that hosts the alarm linkage list. The constructor wires title-bar resizing
 * and the Load handler and sets the title texts. Load sizes and adds the list control, hooks up
 * the close, minimise and dispose handlers, and places the logo. Closing and disposal both clear
 * the same open flag.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;

namespace ALTATO.PlatformClient.ClientCtrl
{
    /// <summary>
    /// 告警联动: the module window that hosts the alarm linkage list (AlertUserControl), isOpen
    /// slot 8.
    /// </summary>
    public partial class AlertManageFrm : Form
    {
        public AlertManageFrm()
        {
            InitializeComponent();
            PanelTitle.SizeChanged += new System.EventHandler(this.PanelTitle_SizeChanged);
            this.Load += new System.EventHandler(this.AlertManageFrm_Load);
            LblTitle.Text = InitializaClientPara.SoftTitle;
            this.Text = Ini.IniReadvalue("MainCaption", "Caption9");
            InitializaClientData.setFormFont(this);
        }

        private void AlertManageFrm_Load(object sender, EventArgs e)
        {
            // Outside the zh-CN and zh-TW cultures the name bar is 52 pixels high instead of the
            // designer's 54.
            if (!(System.Threading.Thread.CurrentThread.CurrentCulture.Name == "zh-CN" || System.Threading.Thread.CurrentThread.CurrentCulture.Name == "zh-TW"))
                PlName.Size = new Size(PlName.Width, 52);
            // Below the title bar, the name bar and its rule; the height follows the screen.
            alertUserControl1.Location = new Point(0, 84);
            // The height follows the primary screen; for example, a screen 1080 pixels high gives
            // 980.
            alertUserControl1.Size = new Size(PlName.Width, Screen.PrimaryScreen.Bounds.Height - 100);
            // The designer does not add this control to the form, so it is added here.
            this.Controls.Add(alertUserControl1);
            this.ImgBtnClose.Click += new System.EventHandler(this.ImgBtnClose_Click);
            this.ImgBtnMinSize.Click += new System.EventHandler(this.ImgBtnMinSize_Click);
            this.Disposed += new EventHandler(AlertManageFrm_Disposed);
            alertUserControl1.Language();
            // The logo image is Logo.png in the language file folder, resolved to a full path.
            imgbtnLogo.NormalImage = Image.FromFile(Path.GetFullPath(Path.Combine(InitializaClientPara.LangFilePath, "Logo.png")));
            // The logo sits 380 pixels left of the name bar's right edge; a width of 1128 gives x
            // = 748.
            imgbtnLogo.Location = new Point(PlName.Width - 380, 12);
        }

        private void ImgBtnClose_Click(object sender, EventArgs e)
        {
            // The flag is cleared before disposal, and the Disposed handler clears it again for
            // any other way the form is disposed.
            InitializaClientPara.isOpen[8] = false;
            this.Dispose();
            this.Close();
        }

        private void ImgBtnMinSize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void AlertManageFrm_Disposed(object sender, EventArgs e)
        {
            InitializaClientPara.isOpen[8] = false;
        }

        private void PanelTitle_SizeChanged(object sender, System.EventArgs e)
        {
            // This keeps both buttons pinned to the right edge; a title width of 1128 puts Close
            // at 1095 and Minimise at 1065.
            this.ImgBtnClose.Location = new System.Drawing.Point(this.PanelTitle.Width - 33, 0);
            this.ImgBtnMinSize.Location = new System.Drawing.Point(this.PanelTitle.Width - 63, 0);
        }
    }
}
