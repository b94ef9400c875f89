namespace ALTATO.PlatformClient.Client
{
    partial class PlayBackFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.PlBotton = new System.Windows.Forms.Panel();
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.LblTitle = new System.Windows.Forms.Label();
            this.ImgBtnMinSize = new System.Windows.Forms.ImageButton();
            this.ImgBtnClose = new System.Windows.Forms.ImageButton();
            this.PlName = new System.Windows.Forms.Panel();
            this.imgbtnLogo = new System.Windows.Forms.ImageButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PlayBackControl = new ALTATO.PlatformClient.ClientCtrl.PlayBackControl();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).BeginInit();
            this.PlName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgbtnLogo)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PlBotton
            // 
            this.PlBotton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.PlBotton.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.Preview_Botton;
            this.PlBotton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlBotton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlBotton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PlBotton.Location = new System.Drawing.Point(0, 544);
            this.PlBotton.Name = "PlBotton";
            this.PlBotton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PlBotton.Size = new System.Drawing.Size(1185, 18);
            this.PlBotton.TabIndex = 4;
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
            this.PanelTitle.Size = new System.Drawing.Size(1185, 29);
            this.PanelTitle.TabIndex = 7;
            this.PanelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTitle_MouseDown);
            this.PanelTitle.SizeChanged += new System.EventHandler(this.PanelTitle_SizeChanged);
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
            this.LblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTitle_MouseDown);
            // 
            // ImgBtnMinSize
            // 
            this.ImgBtnMinSize.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnMinSize.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnMinSize.DownImage = global::ALTATO.PlatformClient.Properties.Resources.MiniSize_Down;
            this.ImgBtnMinSize.FontColor = System.Drawing.Color.Empty;
            this.ImgBtnMinSize.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.MiniSize_Hover;
            this.ImgBtnMinSize.Location = new System.Drawing.Point(1124, 3);
            this.ImgBtnMinSize.Name = "ImgBtnMinSize";
            this.ImgBtnMinSize.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.MiniSize_Nomal;
            this.ImgBtnMinSize.Size = new System.Drawing.Size(28, 21);
            this.ImgBtnMinSize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnMinSize.TabIndex = 1;
            this.ImgBtnMinSize.TabStop = false;
            this.ImgBtnMinSize.Click += new System.EventHandler(this.ImgBtnMinSize_Click);
            // 
            // ImgBtnClose
            // 
            this.ImgBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnClose.DownImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Down;
            this.ImgBtnClose.FontColor = System.Drawing.Color.Empty;
            this.ImgBtnClose.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Hover;
            this.ImgBtnClose.Location = new System.Drawing.Point(1154, 3);
            this.ImgBtnClose.Name = "ImgBtnClose";
            this.ImgBtnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Nomal;
            this.ImgBtnClose.Size = new System.Drawing.Size(28, 21);
            this.ImgBtnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnClose.TabIndex = 1;
            this.ImgBtnClose.TabStop = false;
            this.ImgBtnClose.Click += new System.EventHandler(this.ImgBtnClose_Click_1);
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
            this.PlName.Size = new System.Drawing.Size(1185, 54);
            this.PlName.TabIndex = 8;
            // 
            // imgbtnLogo
            // 
            this.imgbtnLogo.BackColor = System.Drawing.Color.Transparent;
            this.imgbtnLogo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgbtnLogo.DownImage = null;
            this.imgbtnLogo.FontColor = System.Drawing.Color.Black;
            this.imgbtnLogo.HoverImage = null;
            this.imgbtnLogo.Location = new System.Drawing.Point(894, 16);
            this.imgbtnLogo.Name = "imgbtnLogo";
            this.imgbtnLogo.NormalImage = null;
            this.imgbtnLogo.Size = new System.Drawing.Size(150, 30);
            this.imgbtnLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgbtnLogo.TabIndex = 4;
            this.imgbtnLogo.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._200;
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(20, 6);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(131, 40);
            this.panel6.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PlayBackControl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 83);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1185, 461);
            this.panel1.TabIndex = 9;
            // 
            // PlayBackControl
            // 
            this.PlayBackControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlayBackControl.Location = new System.Drawing.Point(0, 0);
            this.PlayBackControl.Name = "PlayBackControl";
            this.PlayBackControl.Size = new System.Drawing.Size(1185, 461);
            this.PlayBackControl.TabIndex = 0;
            // 
            // PlayBackFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1185, 562);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PlName);
            this.Controls.Add(this.PanelTitle);
            this.Controls.Add(this.PlBotton);
            this.KeyPreview = true;
            this.Name = "PlayBackFrm";
            this.Text = "视频回放";
            this.ResizeEnd += new System.EventHandler(this.PlaybackFrm_ResizeEnd);
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).EndInit();
            this.PlName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgbtnLogo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PlBotton;
        private System.Windows.Forms.Panel PanelTitle;
        private System.Windows.Forms.Label LblTitle;
        private System.Windows.Forms.ImageButton ImgBtnMinSize;
        private System.Windows.Forms.ImageButton ImgBtnClose;
        private System.Windows.Forms.Panel PlName;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblCPURate;
        private System.Timers.Timer timerCPURate;
        private ALTATO.PlatformClient.ClientCtrl.PlayBackControl PlayBackControl;
        private System.Windows.Forms.ImageButton imgbtnLogo;
    }
}
