/*
 * Hosts the device-management control in a window with a custom title bar, a name banner and
 * bottom strips. The constructor wires events and loads the title, the caption and the banner
 * image from settings and the language folder. The designer hides the decorative panels, and the
 * Load handler shows them. Closing the window or disposing it sets entry 6 of
 * InitializaClientPara.isOpen to false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

using ALTATO.Tools;
using ALTATO.Utility;

using ALTATO.BLL;
using static ALTATO.BLL.Eng;

namespace ALTATO.PlatformClient.Client
{
    /// <summary>
    /// 设备管理界面
    /// </summary>
    public class EquipManageFrm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel PlName;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel PanelTitle;
        private System.Windows.Forms.Label LblTitle;
        private System.Windows.Forms.ImageButton ImgBtnMinSize;
        private System.Windows.Forms.ImageButton ImgBtnClose;
        private System.Windows.Forms.Panel PlBotton;
        private System.Windows.Forms.Panel panel8;
        private ALTATO.PlatformClient.ClientCtrl.EquipManageControl deviceManageControl1;
        private System.Windows.Forms.ImageButton imgbtnLogo;

        /// <summary>
        /// Disposes the designer component container, if one exists, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PlBotton = new System.Windows.Forms.Panel();
            this.PlName = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.LblTitle = new System.Windows.Forms.Label();
            this.ImgBtnMinSize = new System.Windows.Forms.ImageButton();
            this.ImgBtnClose = new System.Windows.Forms.ImageButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.deviceManageControl1 = new ALTATO.PlatformClient.ClientCtrl.EquipManageControl();
            this.imgbtnLogo = new System.Windows.Forms.ImageButton();
            this.PlName.SuspendLayout();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgbtnLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // PlBotton
            // 
            this.PlBotton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.PlBotton.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.Preview_Botton;
            this.PlBotton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlBotton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlBotton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PlBotton.Location = new System.Drawing.Point(0, 484);
            this.PlBotton.Name = "PlBotton";
            this.PlBotton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PlBotton.Size = new System.Drawing.Size(954, 18);
            this.PlBotton.TabIndex = 11;
            this.PlBotton.Visible = false;
            // 
            // PlName
            // 
            this.PlName.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.Preview_Title;
            this.PlName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlName.Controls.Add(this.imgbtnLogo);
            this.PlName.Controls.Add(this.panel6);
            this.PlName.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlName.Location = new System.Drawing.Point(0, 29);
            this.PlName.Name = "PlName";
            this.PlName.Size = new System.Drawing.Size(954, 54);
            this.PlName.TabIndex = 10;
            this.PlName.Visible = false;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._253;
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(20, 6);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(131, 40);
            this.panel6.TabIndex = 0;
            // 
            // PanelTitle
            // 
            this.PanelTitle.BackColor = System.Drawing.Color.DimGray;
            this.PanelTitle.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.login_top;
            this.PanelTitle.Controls.Add(this.LblTitle);
            this.PanelTitle.Controls.Add(this.ImgBtnMinSize);
            this.PanelTitle.Controls.Add(this.ImgBtnClose);
            this.PanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitle.Location = new System.Drawing.Point(0, 0);
            this.PanelTitle.Name = "PanelTitle";
            this.PanelTitle.Size = new System.Drawing.Size(954, 29);
            this.PanelTitle.TabIndex = 9;
            this.PanelTitle.Visible = false;
            // 
            // LblTitle
            // 
            this.LblTitle.AutoSize = true;
            this.LblTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblTitle.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.LblTitle.Location = new System.Drawing.Point(12, 9);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new System.Drawing.Size(170, 12);
            this.LblTitle.TabIndex = 2;
            this.LblTitle.Text = "智能视频综合管理系统 V2.0";
            // 
            // ImgBtnMinSize
            // 
            this.ImgBtnMinSize.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnMinSize.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnMinSize.DownImage = global::ALTATO.PlatformClient.Properties.Resources.MiniSize_Down;
            this.ImgBtnMinSize.FontColor = System.Drawing.Color.Empty;
            this.ImgBtnMinSize.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.MiniSize_Hover;
            this.ImgBtnMinSize.Location = new System.Drawing.Point(880, 5);
            this.ImgBtnMinSize.Name = "ImgBtnMinSize";
            this.ImgBtnMinSize.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.MiniSize_Nomal;
            this.ImgBtnMinSize.Size = new System.Drawing.Size(28, 21);
            this.ImgBtnMinSize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnMinSize.TabIndex = 1;
            this.ImgBtnMinSize.TabStop = false;
            // 
            // ImgBtnClose
            // 
            this.ImgBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnClose.DownImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Down;
            this.ImgBtnClose.FontColor = System.Drawing.Color.Empty;
            this.ImgBtnClose.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Hover;
            this.ImgBtnClose.Location = new System.Drawing.Point(914, 5);
            this.ImgBtnClose.Name = "ImgBtnClose";
            this.ImgBtnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Nomal;
            this.ImgBtnClose.Size = new System.Drawing.Size(28, 21);
            this.ImgBtnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnClose.TabIndex = 1;
            this.ImgBtnClose.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Black;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 483);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(954, 1);
            this.panel8.TabIndex = 12;
            this.panel8.Visible = false;
            // 
            // deviceManageControl1
            // 
            this.deviceManageControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.deviceManageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceManageControl1.Location = new System.Drawing.Point(0, 83);
            this.deviceManageControl1.Name = "deviceManageControl1";
            this.deviceManageControl1.Size = new System.Drawing.Size(954, 400);
            this.deviceManageControl1.TabIndex = 13;
            // 
            // imgbtnLogo
            // 
            this.imgbtnLogo.BackColor = System.Drawing.Color.Transparent;
            this.imgbtnLogo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgbtnLogo.DownImage = null;
            this.imgbtnLogo.FontColor = System.Drawing.Color.Black;
            this.imgbtnLogo.HoverImage = null;
            this.imgbtnLogo.Location = new System.Drawing.Point(707, 15);
            this.imgbtnLogo.Name = "imgbtnLogo";
            this.imgbtnLogo.NormalImage = null;
            this.imgbtnLogo.Size = new System.Drawing.Size(150, 30);
            this.imgbtnLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgbtnLogo.TabIndex = 4;
            this.imgbtnLogo.TabStop = false;
            // 
            // EquipManageFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 502);
            this.Controls.Add(this.deviceManageControl1);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.PlBotton);
            this.Controls.Add(this.PlName);
            this.Controls.Add(this.PanelTitle);
            this.Name = "EquipManageFrm";
            this.Text = "设备管理";
            this.PlName.ResumeLayout(false);
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgbtnLogo)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;

        public EquipManageFrm()
        {
            InitializeComponent();
            this.Load += new EventHandler(EquipManageFrm_Load);
            ImgBtnClose.Click += new EventHandler(ImgBtnClose_Click);
            ImgBtnMinSize.Click += new EventHandler(ImgBtnMinSize_Click);
            PanelTitle.SizeChanged += new EventHandler(PanelTitle_SizeChanged);

            LblTitle.Text = InitializaClientPara.SoftTitle;
            // The window caption is read from the "MainCaption" section under key "Caption7" of
            // the ini settings.
            this.Text = Ini.IniReadvalue("MainCaption", "Caption7");
            // Image.FromFile throws if 253.png is missing from the language folder, so the form
            // cannot be built without it.
            panel6.BackgroundImage = Image.FromFile(Path.GetFullPath(Path.Combine(InitializaClientPara.LangFilePath, "253.png")));
            InitializaClientData.setFormFont(this);
        }

        void EquipManageFrm_Load(object sender, EventArgs e)
        {
            PanelTitle.Visible = true;
            PlName.Visible = true;
            PlBotton.Visible = true;
            panel8.Visible = true;
            // This handler is attached on Load, so the isOpen entry is also cleared when the form
            // is disposed without the close button.
            this.Disposed += new EventHandler(EquipManageFrm_Disposed);
            deviceManageControl1.Language();
            imgbtnLogo.NormalImage = Image.FromFile(Path.GetFullPath(Path.Combine(InitializaClientPara.LangFilePath, "Logo.png")));
            // Places the logo 380 px from the banner's right edge; a banner 954 px wide puts it at
            // x = 574.
            imgbtnLogo.Location = new Point(PlName.Width-380,12);
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void ImgBtnClose_Click(object sender, EventArgs e)
        {
            // Clears entry 6 of isOpen here as well as in the Disposed handler.
            InitializaClientPara.isOpen[6] = false;
            this.Dispose();
            this.Close();
        }
        /// <summary>
        /// 最小化
        /// </summary>
        private void ImgBtnMinSize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        void EquipManageFrm_Disposed(object sender, EventArgs e)
        {
            InitializaClientPara.isOpen[6] = false;
        }

        void PanelTitle_SizeChanged(object sender, EventArgs e)
        {
            // Keeps both buttons pinned to the right edge: a title bar 954 px wide puts Close at x
            // = 921 and Minimize at x = 891.
            this.ImgBtnClose.Location = new Point(PanelTitle.Width - 33, 0);
            this.ImgBtnMinSize.Location = new Point(PanelTitle.Width - 63, 0);
        }
    }
}
