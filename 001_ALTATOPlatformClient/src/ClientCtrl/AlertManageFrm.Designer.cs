namespace ALTATO.PlatformClient.ClientCtrl
{
    partial class AlertManageFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PlName = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.LblTitle = new System.Windows.Forms.Label();
            this.ImgBtnMinSize = new System.Windows.Forms.ImageButton();
            this.ImgBtnClose = new System.Windows.Forms.ImageButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.PlBotton = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.alertUserControl1 = new ALTATO.PlatformClient.ClientCtrl.AlertUserControl();
            this.imgbtnLogo = new System.Windows.Forms.ImageButton();
            this.PlName.SuspendLayout();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgbtnLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // PlName
            // 
            this.PlName.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.Preview_Title;
            this.PlName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlName.Controls.Add(this.imgbtnLogo);
            this.PlName.Controls.Add(this.panel2);
            this.PlName.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlName.Location = new System.Drawing.Point(0, 29);
            this.PlName.Name = "PlName";
            this.PlName.Size = new System.Drawing.Size(1128, 54);
            this.PlName.TabIndex = 8;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._259;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Location = new System.Drawing.Point(20, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(131, 40);
            this.panel2.TabIndex = 0;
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
            this.PanelTitle.Size = new System.Drawing.Size(1128, 29);
            this.PanelTitle.TabIndex = 7;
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
            this.ImgBtnMinSize.Location = new System.Drawing.Point(1057, 3);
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
            this.ImgBtnClose.Location = new System.Drawing.Point(1087, 3);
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
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 83);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1128, 1);
            this.panel8.TabIndex = 16;
            // 
            // PlBotton
            // 
            this.PlBotton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.PlBotton.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.Preview_Botton;
            this.PlBotton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlBotton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlBotton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PlBotton.Location = new System.Drawing.Point(0, 497);
            this.PlBotton.Name = "PlBotton";
            this.PlBotton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PlBotton.Size = new System.Drawing.Size(1128, 18);
            this.PlBotton.TabIndex = 17;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 496);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1128, 1);
            this.panel1.TabIndex = 18;
            // 
            // alertUserControl1
            // 
            this.alertUserControl1.Location = new System.Drawing.Point(0, 84);
            this.alertUserControl1.Name = "alertUserControl1";
            this.alertUserControl1.Size = new System.Drawing.Size(1128, 411);
            this.alertUserControl1.TabIndex = 19;
            // 
            // imgbtnLogo
            // 
            this.imgbtnLogo.BackColor = System.Drawing.Color.Transparent;
            this.imgbtnLogo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgbtnLogo.DownImage = null;
            this.imgbtnLogo.FontColor = System.Drawing.Color.Black;
            this.imgbtnLogo.HoverImage = null;
            this.imgbtnLogo.Location = new System.Drawing.Point(899, 15);
            this.imgbtnLogo.Name = "imgbtnLogo";
            this.imgbtnLogo.NormalImage = null;
            this.imgbtnLogo.Size = new System.Drawing.Size(150, 30);
            this.imgbtnLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgbtnLogo.TabIndex = 4;
            this.imgbtnLogo.TabStop = false;
            // 
            // AlertManageFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1128, 515);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PlBotton);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.PlName);
            this.Controls.Add(this.PanelTitle);
            this.Name = "AlertManageFrm";
            this.Text = "告警联动";
            this.PlName.ResumeLayout(false);
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgbtnLogo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel PlName;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel PanelTitle;
        private System.Windows.Forms.Label LblTitle;
        private System.Windows.Forms.ImageButton ImgBtnMinSize;
        private System.Windows.Forms.ImageButton ImgBtnClose;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel PlBotton;
        private System.Windows.Forms.Panel panel1;
        private ALTATO.PlatformClient.ClientCtrl.AlertUserControl alertUserControl1;
        private System.Windows.Forms.ImageButton imgbtnLogo;
    }
}
