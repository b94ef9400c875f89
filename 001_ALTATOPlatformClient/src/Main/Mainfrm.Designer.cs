namespace ALTATO.PlatformClient.Main
{
    partial class Mainfrm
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
            this.components = new System.ComponentModel.Container();
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.LblTitle = new System.Windows.Forms.Label();
            this.ImgBtnMinSize = new System.Windows.Forms.ImageButton();
            this.ImgBtnClose = new System.Windows.Forms.ImageButton();
            this.PlModules = new System.Windows.Forms.Panel();
            this.ImgBtnModule1 = new System.Windows.Forms.ImageButton();
            this.ImgBtnModule2 = new System.Windows.Forms.ImageButton();
            this.ImgBtnModule3 = new System.Windows.Forms.ImageButton();
            this.ImgBtnModule4 = new System.Windows.Forms.ImageButton();
            this.ImgBtnModule5 = new System.Windows.Forms.ImageButton();
            this.ImgBtnModule6 = new System.Windows.Forms.ImageButton();
            this.ImgBtnModule7 = new System.Windows.Forms.ImageButton();
            this.ImgBtnModule8 = new System.Windows.Forms.ImageButton();
            this.ImgBtnModule9 = new System.Windows.Forms.ImageButton();
            this.ImgBtnModule10 = new System.Windows.Forms.ImageButton();
            this.timerLock = new System.Windows.Forms.Timer(this.components);
            this.PanelTitle.SuspendLayout();
            this.PlModules.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule10)).BeginInit();
            this.SuspendLayout();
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
            this.PanelTitle.Size = new System.Drawing.Size(764, 29);
            this.PanelTitle.TabIndex = 0;
            this.PanelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTitle_MouseDown);
            // 
            // LblTitle
            // 
            this.LblTitle.AutoSize = true;
            this.LblTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblTitle.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.LblTitle.Location = new System.Drawing.Point(12, 9);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new System.Drawing.Size(0, 12);
            this.LblTitle.TabIndex = 0;
            // 
            // ImgBtnMinSize
            // 
            this.ImgBtnMinSize.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnMinSize.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnMinSize.DownImage = global::ALTATO.PlatformClient.Properties.Resources.MiniSize_Down;
            this.ImgBtnMinSize.FontColor = System.Drawing.Color.Empty;
            this.ImgBtnMinSize.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.MiniSize_Hover;
            this.ImgBtnMinSize.Location = new System.Drawing.Point(704, 2);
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
            this.ImgBtnClose.Location = new System.Drawing.Point(734, 2);
            this.ImgBtnClose.Name = "ImgBtnClose";
            this.ImgBtnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Nomal;
            this.ImgBtnClose.Size = new System.Drawing.Size(28, 21);
            this.ImgBtnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnClose.TabIndex = 2;
            this.ImgBtnClose.TabStop = false;
            this.ImgBtnClose.Click += new System.EventHandler(this.ImgBtnClose_Click);
            // 
            // PlModules
            // 
            this.PlModules.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.PlModules.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.Preview_Title;
            this.PlModules.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlModules.Controls.Add(this.ImgBtnModule1);
            this.PlModules.Controls.Add(this.ImgBtnModule2);
            this.PlModules.Controls.Add(this.ImgBtnModule3);
            this.PlModules.Controls.Add(this.ImgBtnModule4);
            this.PlModules.Controls.Add(this.ImgBtnModule5);
            this.PlModules.Controls.Add(this.ImgBtnModule6);
            this.PlModules.Controls.Add(this.ImgBtnModule7);
            this.PlModules.Controls.Add(this.ImgBtnModule8);
            this.PlModules.Controls.Add(this.ImgBtnModule9);
            this.PlModules.Controls.Add(this.ImgBtnModule10);
            this.PlModules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlModules.Location = new System.Drawing.Point(0, 29);
            this.PlModules.Name = "PlModules";
            this.PlModules.Size = new System.Drawing.Size(764, 108);
            this.PlModules.TabIndex = 1;
            // 
            // ImgBtnModule1
            // 
            this.ImgBtnModule1.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnModule1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnModule1.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.ImgBtnModule1.FontColor = System.Drawing.Color.White;
            this.ImgBtnModule1.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.ImgBtnModule1.Location = new System.Drawing.Point(12, 12);
            this.ImgBtnModule1.Name = "ImgBtnModule1";
            this.ImgBtnModule1.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.ImgBtnModule1.Size = new System.Drawing.Size(140, 36);
            this.ImgBtnModule1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnModule1.TabIndex = 1;
            this.ImgBtnModule1.TabStop = false;
            // 
            // ImgBtnModule2
            // 
            this.ImgBtnModule2.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnModule2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnModule2.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.ImgBtnModule2.FontColor = System.Drawing.Color.White;
            this.ImgBtnModule2.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.ImgBtnModule2.Location = new System.Drawing.Point(162, 12);
            this.ImgBtnModule2.Name = "ImgBtnModule2";
            this.ImgBtnModule2.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.ImgBtnModule2.Size = new System.Drawing.Size(140, 36);
            this.ImgBtnModule2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnModule2.TabIndex = 2;
            this.ImgBtnModule2.TabStop = false;
            // 
            // ImgBtnModule3
            // 
            this.ImgBtnModule3.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnModule3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnModule3.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.ImgBtnModule3.FontColor = System.Drawing.Color.White;
            this.ImgBtnModule3.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.ImgBtnModule3.Location = new System.Drawing.Point(312, 12);
            this.ImgBtnModule3.Name = "ImgBtnModule3";
            this.ImgBtnModule3.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.ImgBtnModule3.Size = new System.Drawing.Size(140, 36);
            this.ImgBtnModule3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnModule3.TabIndex = 3;
            this.ImgBtnModule3.TabStop = false;
            // 
            // ImgBtnModule4
            // 
            this.ImgBtnModule4.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnModule4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnModule4.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.ImgBtnModule4.FontColor = System.Drawing.Color.White;
            this.ImgBtnModule4.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.ImgBtnModule4.Location = new System.Drawing.Point(462, 12);
            this.ImgBtnModule4.Name = "ImgBtnModule4";
            this.ImgBtnModule4.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.ImgBtnModule4.Size = new System.Drawing.Size(140, 36);
            this.ImgBtnModule4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnModule4.TabIndex = 4;
            this.ImgBtnModule4.TabStop = false;
            // 
            // ImgBtnModule5
            // 
            this.ImgBtnModule5.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnModule5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnModule5.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.ImgBtnModule5.FontColor = System.Drawing.Color.White;
            this.ImgBtnModule5.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.ImgBtnModule5.Location = new System.Drawing.Point(612, 12);
            this.ImgBtnModule5.Name = "ImgBtnModule5";
            this.ImgBtnModule5.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.ImgBtnModule5.Size = new System.Drawing.Size(140, 36);
            this.ImgBtnModule5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnModule5.TabIndex = 5;
            this.ImgBtnModule5.TabStop = false;
            // 
            // ImgBtnModule6
            // 
            this.ImgBtnModule6.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnModule6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnModule6.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.ImgBtnModule6.FontColor = System.Drawing.Color.White;
            this.ImgBtnModule6.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.ImgBtnModule6.Location = new System.Drawing.Point(12, 60);
            this.ImgBtnModule6.Name = "ImgBtnModule6";
            this.ImgBtnModule6.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.ImgBtnModule6.Size = new System.Drawing.Size(140, 36);
            this.ImgBtnModule6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnModule6.TabIndex = 6;
            this.ImgBtnModule6.TabStop = false;
            // 
            // ImgBtnModule7
            // 
            this.ImgBtnModule7.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnModule7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnModule7.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.ImgBtnModule7.FontColor = System.Drawing.Color.White;
            this.ImgBtnModule7.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.ImgBtnModule7.Location = new System.Drawing.Point(162, 60);
            this.ImgBtnModule7.Name = "ImgBtnModule7";
            this.ImgBtnModule7.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.ImgBtnModule7.Size = new System.Drawing.Size(140, 36);
            this.ImgBtnModule7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnModule7.TabIndex = 7;
            this.ImgBtnModule7.TabStop = false;
            // 
            // ImgBtnModule8
            // 
            this.ImgBtnModule8.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnModule8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnModule8.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.ImgBtnModule8.FontColor = System.Drawing.Color.White;
            this.ImgBtnModule8.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.ImgBtnModule8.Location = new System.Drawing.Point(312, 60);
            this.ImgBtnModule8.Name = "ImgBtnModule8";
            this.ImgBtnModule8.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.ImgBtnModule8.Size = new System.Drawing.Size(140, 36);
            this.ImgBtnModule8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnModule8.TabIndex = 8;
            this.ImgBtnModule8.TabStop = false;
            // 
            // ImgBtnModule9
            // 
            this.ImgBtnModule9.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnModule9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnModule9.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.ImgBtnModule9.FontColor = System.Drawing.Color.White;
            this.ImgBtnModule9.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.ImgBtnModule9.Location = new System.Drawing.Point(462, 60);
            this.ImgBtnModule9.Name = "ImgBtnModule9";
            this.ImgBtnModule9.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.ImgBtnModule9.Size = new System.Drawing.Size(140, 36);
            this.ImgBtnModule9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnModule9.TabIndex = 9;
            this.ImgBtnModule9.TabStop = false;
            // 
            // ImgBtnModule10
            // 
            this.ImgBtnModule10.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnModule10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnModule10.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.ImgBtnModule10.FontColor = System.Drawing.Color.White;
            this.ImgBtnModule10.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.ImgBtnModule10.Location = new System.Drawing.Point(612, 60);
            this.ImgBtnModule10.Name = "ImgBtnModule10";
            this.ImgBtnModule10.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.ImgBtnModule10.Size = new System.Drawing.Size(140, 36);
            this.ImgBtnModule10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnModule10.TabIndex = 10;
            this.ImgBtnModule10.TabStop = false;
            // 
            // timerLock
            // 
            this.timerLock.Interval = 5000;
            this.timerLock.Tick += new System.EventHandler(this.timerLock_Tick);
            // 
            // Mainfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 137);
            this.Controls.Add(this.PlModules);
            this.Controls.Add(this.PanelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Mainfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mainfrm";
            this.Load += new System.EventHandler(this.Mainfrm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Mainfrm_FormClosed);
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            this.PlModules.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnModule10)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PanelTitle;
        private System.Windows.Forms.Label LblTitle;
        private System.Windows.Forms.ImageButton ImgBtnMinSize;
        private System.Windows.Forms.ImageButton ImgBtnClose;
        private System.Windows.Forms.Panel PlModules;
        private System.Windows.Forms.ImageButton ImgBtnModule1;
        private System.Windows.Forms.ImageButton ImgBtnModule2;
        private System.Windows.Forms.ImageButton ImgBtnModule3;
        private System.Windows.Forms.ImageButton ImgBtnModule4;
        private System.Windows.Forms.ImageButton ImgBtnModule5;
        private System.Windows.Forms.ImageButton ImgBtnModule6;
        private System.Windows.Forms.ImageButton ImgBtnModule7;
        private System.Windows.Forms.ImageButton ImgBtnModule8;
        private System.Windows.Forms.ImageButton ImgBtnModule9;
        private System.Windows.Forms.ImageButton ImgBtnModule10;
        private System.Windows.Forms.Timer timerLock;
    }
}
