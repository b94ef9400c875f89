namespace ALTATO.PlatformClient.Client
{
    partial class ClientConfigFrm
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.PlBotton = new System.Windows.Forms.Panel();
            this.PlName = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.LblTitle = new System.Windows.Forms.Label();
            this.ImgBtnMinSize = new System.Windows.Forms.ImageButton();
            this.ImgBtnClose = new System.Windows.Forms.ImageButton();
            this.imgbtnLogo = new System.Windows.Forms.ImageButton();
            this.clientConfigControl = new ALTATO.BrowseClient.ClientCtrl.ClientConfigControl();
            this.PlName.SuspendLayout();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgbtnLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 83);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(5, 495);
            this.panel1.TabIndex = 9;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(1031, 83);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(5, 495);
            this.panel3.TabIndex = 10;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Black;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(5, 577);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1026, 1);
            this.panel5.TabIndex = 12;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(5, 83);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1026, 2);
            this.panel4.TabIndex = 13;
            // 
            // PlBotton
            // 
            this.PlBotton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.PlBotton.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.Preview_Botton;
            this.PlBotton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlBotton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlBotton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PlBotton.Location = new System.Drawing.Point(0, 578);
            this.PlBotton.Name = "PlBotton";
            this.PlBotton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PlBotton.Size = new System.Drawing.Size(1036, 18);
            this.PlBotton.TabIndex = 7;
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
            this.PlName.Size = new System.Drawing.Size(1036, 54);
            this.PlName.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._231;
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
            this.PanelTitle.Size = new System.Drawing.Size(1036, 29);
            this.PanelTitle.TabIndex = 5;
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
            this.ImgBtnMinSize.Location = new System.Drawing.Point(968, 2);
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
            this.ImgBtnClose.Location = new System.Drawing.Point(998, 2);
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
            this.imgbtnLogo.Location = new System.Drawing.Point(798, 16);
            this.imgbtnLogo.Name = "imgbtnLogo";
            this.imgbtnLogo.NormalImage = null;
            this.imgbtnLogo.Size = new System.Drawing.Size(150, 30);
            this.imgbtnLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgbtnLogo.TabIndex = 4;
            this.imgbtnLogo.TabStop = false;
            // 
            // clientConfigControl
            // 
            this.clientConfigControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.clientConfigControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientConfigControl.Location = new System.Drawing.Point(5, 85);
            this.clientConfigControl.Name = "clientConfigControl";
            this.clientConfigControl.Size = new System.Drawing.Size(1026, 492);
            this.clientConfigControl.TabIndex = 16;
            // 
            // ClientConfigFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(1036, 596);
            this.Controls.Add(this.clientConfigControl);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PlBotton);
            this.Controls.Add(this.PlName);
            this.Controls.Add(this.PanelTitle);
            this.Name = "ClientConfigFrm";
            this.Text = "系统配置";
            this.Load += new System.EventHandler(this.ClientConfigFrm_Load);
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
        private System.Windows.Forms.Panel PlBotton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private ALTATO.BrowseClient.ClientCtrl.ClientConfigControl clientConfigControl;
        private System.Windows.Forms.ImageButton imgbtnLogo;
    }
}
