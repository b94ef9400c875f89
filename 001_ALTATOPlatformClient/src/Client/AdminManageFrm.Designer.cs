namespace ALTATO.PlatformClient.Client
{
    partial class AdminManageFrm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.adminUserControl1 = new ALTATO.PlatformClient.ClientCtrl.AdminUserControl();
            this.PlBotton = new System.Windows.Forms.Panel();
            this.PlName = new System.Windows.Forms.Panel();
            this.labelUser = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.LblTitle = new System.Windows.Forms.Label();
            this.ImgBtnMinSize = new System.Windows.Forms.ImageButton();
            this.ImgBtnClose = new System.Windows.Forms.ImageButton();
            this.imgbtnLogo = new System.Windows.Forms.ImageButton();
            this.PlName.SuspendLayout();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgbtnLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Black;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 537);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1041, 1);
            this.panel8.TabIndex = 14;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 83);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1041, 1);
            this.panel1.TabIndex = 15;
            // 
            // adminUserControl1
            // 
            this.adminUserControl1.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.adminUserControl1.Location = new System.Drawing.Point(0, 84);
            this.adminUserControl1.Name = "adminUserControl1";
            this.adminUserControl1.Size = new System.Drawing.Size(1041, 452);
            this.adminUserControl1.TabIndex = 16;
            // 
            // PlBotton
            // 
            this.PlBotton.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.PlBotton.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.Preview_Botton;
            this.PlBotton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlBotton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlBotton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PlBotton.Location = new System.Drawing.Point(0, 538);
            this.PlBotton.Name = "PlBotton";
            this.PlBotton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PlBotton.Size = new System.Drawing.Size(1041, 18);
            this.PlBotton.TabIndex = 13;
            // 
            // PlName
            // 
            this.PlName.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.Preview_Title;
            this.PlName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlName.Controls.Add(this.imgbtnLogo);
            this.PlName.Controls.Add(this.labelUser);
            this.PlName.Controls.Add(this.label1);
            this.PlName.Controls.Add(this.panel6);
            this.PlName.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlName.Location = new System.Drawing.Point(0, 29);
            this.PlName.Name = "PlName";
            this.PlName.Size = new System.Drawing.Size(1041, 54);
            this.PlName.TabIndex = 12;
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.BackColor = System.Drawing.Color.Transparent;
            this.labelUser.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelUser.Location = new System.Drawing.Point(919, 20);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(0, 12);
            this.labelUser.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Location = new System.Drawing.Point(844, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "当前用户：";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._257;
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
            this.PanelTitle.Size = new System.Drawing.Size(1041, 29);
            this.PanelTitle.TabIndex = 11;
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
            this.ImgBtnMinSize.Location = new System.Drawing.Point(967, 5);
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
            this.ImgBtnClose.Location = new System.Drawing.Point(1001, 5);
            this.ImgBtnClose.Name = "ImgBtnClose";
            this.ImgBtnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Nomal;
            this.ImgBtnClose.Size = new System.Drawing.Size(28, 21);
            this.ImgBtnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnClose.TabIndex = 1;
            this.ImgBtnClose.TabStop = false;
            // 
            // imgbtnLogo
            // 
            this.imgbtnLogo.BackColor = System.Drawing.Color.Transparent;
            this.imgbtnLogo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgbtnLogo.DownImage = null;
            this.imgbtnLogo.FontColor = System.Drawing.Color.Black;
            this.imgbtnLogo.HoverImage = null;
            this.imgbtnLogo.Location = new System.Drawing.Point(635, 11);
            this.imgbtnLogo.Name = "imgbtnLogo";
            this.imgbtnLogo.NormalImage = null;
            this.imgbtnLogo.Size = new System.Drawing.Size(150, 30);
            this.imgbtnLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgbtnLogo.TabIndex = 5;
            this.imgbtnLogo.TabStop = false;
            // 
            // AdminManageFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1041, 556);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.PlBotton);
            this.Controls.Add(this.PlName);
            this.Controls.Add(this.PanelTitle);
            this.Name = "AdminManageFrm";
            this.Text = "用户管理";
            this.Load += new System.EventHandler(this.AdminManageFrm_Load);
            this.PlName.ResumeLayout(false);
            this.PlName.PerformLayout();
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgbtnLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PlName;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel PanelTitle;
        private System.Windows.Forms.Label LblTitle;
        private System.Windows.Forms.ImageButton ImgBtnMinSize;
        private System.Windows.Forms.ImageButton ImgBtnClose;
        private System.Windows.Forms.Panel PlBotton;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel1;
        private ALTATO.PlatformClient.ClientCtrl.AdminUserControl adminUserControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.ImageButton imgbtnLogo;
    }
}
