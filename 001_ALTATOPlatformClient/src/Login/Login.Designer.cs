namespace ALTATO.PlatformClient.Login
{
    partial class Login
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
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.LblTitle = new System.Windows.Forms.Label();
            this.ImgBtnClose = new System.Windows.Forms.ImageButton();
            this.LblServer = new System.Windows.Forms.Label();
            this.TxtServer = new System.Windows.Forms.TextBox();
            this.LblPort = new System.Windows.Forms.Label();
            this.Txtport = new System.Windows.Forms.TextBox();
            this.LblUserName = new System.Windows.Forms.Label();
            this.TxtAdmin = new System.Windows.Forms.TextBox();
            this.LblPassword = new System.Windows.Forms.Label();
            this.TxtPassword = new System.Windows.Forms.TextBox();
            this.CbbDomain = new System.Windows.Forms.CheckBox();
            this.chbAutoLogin = new System.Windows.Forms.CheckBox();
            this.ImgBtnCancel = new System.Windows.Forms.ImageButton();
            this.ImgBtnSubmit = new System.Windows.Forms.ImageButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbLang = new System.Windows.Forms.ComboBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnSubmit)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelTitle
            // 
            this.PanelTitle.BackColor = System.Drawing.Color.Transparent;
            this.PanelTitle.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.login_top;
            this.PanelTitle.Controls.Add(this.LblTitle);
            this.PanelTitle.Controls.Add(this.ImgBtnClose);
            this.PanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitle.Location = new System.Drawing.Point(0, 0);
            this.PanelTitle.Name = "PanelTitle";
            this.PanelTitle.Size = new System.Drawing.Size(331, 29);
            this.PanelTitle.TabIndex = 0;
            this.PanelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTitle_MouseDown);
            // 
            // LblTitle
            // 
            this.LblTitle.AutoSize = true;
            this.LblTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblTitle.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.LblTitle.Location = new System.Drawing.Point(12, 9);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new System.Drawing.Size(57, 12);
            this.LblTitle.TabIndex = 2;
            this.LblTitle.Text = "用户登录";
            // 
            // ImgBtnClose
            // 
            this.ImgBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnClose.DownImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Down;
            this.ImgBtnClose.FontColor = System.Drawing.Color.Black;
            this.ImgBtnClose.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Hover;
            this.ImgBtnClose.Location = new System.Drawing.Point(298, 1);
            this.ImgBtnClose.Name = "ImgBtnClose";
            this.ImgBtnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Nomal;
            this.ImgBtnClose.Size = new System.Drawing.Size(28, 21);
            this.ImgBtnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnClose.TabIndex = 1;
            this.ImgBtnClose.TabStop = false;
            this.ImgBtnClose.Click += new System.EventHandler(this.ImgBtnClose_Click);
            // 
            // LblServer
            // 
            this.LblServer.AutoSize = true;
            this.LblServer.ForeColor = System.Drawing.Color.White;
            this.LblServer.Location = new System.Drawing.Point(51, 66);
            this.LblServer.Name = "LblServer";
            this.LblServer.Size = new System.Drawing.Size(53, 12);
            this.LblServer.TabIndex = 2;
            this.LblServer.Text = "服务器：";
            // 
            // TxtServer
            // 
            this.TxtServer.Location = new System.Drawing.Point(121, 63);
            this.TxtServer.Name = "TxtServer";
            this.TxtServer.Size = new System.Drawing.Size(159, 21);
            this.TxtServer.TabIndex = 1;
            this.TxtServer.Text = "192.168.0.86";
            // 
            // LblPort
            // 
            this.LblPort.AutoSize = true;
            this.LblPort.ForeColor = System.Drawing.Color.White;
            this.LblPort.Location = new System.Drawing.Point(51, 96);
            this.LblPort.Name = "LblPort";
            this.LblPort.Size = new System.Drawing.Size(53, 12);
            this.LblPort.TabIndex = 2;
            this.LblPort.Text = "端  口：";
            // 
            // Txtport
            // 
            this.Txtport.Enabled = false;
            this.Txtport.Location = new System.Drawing.Point(121, 93);
            this.Txtport.Name = "Txtport";
            this.Txtport.Size = new System.Drawing.Size(159, 21);
            this.Txtport.TabIndex = 2;
            this.Txtport.Text = "6666";
            // 
            // LblUserName
            // 
            this.LblUserName.AutoSize = true;
            this.LblUserName.ForeColor = System.Drawing.Color.White;
            this.LblUserName.Location = new System.Drawing.Point(51, 127);
            this.LblUserName.Name = "LblUserName";
            this.LblUserName.Size = new System.Drawing.Size(53, 12);
            this.LblUserName.TabIndex = 2;
            this.LblUserName.Text = "用户名：";
            // 
            // TxtAdmin
            // 
            this.TxtAdmin.Location = new System.Drawing.Point(121, 124);
            this.TxtAdmin.Name = "TxtAdmin";
            this.TxtAdmin.Size = new System.Drawing.Size(159, 21);
            this.TxtAdmin.TabIndex = 3;
            this.TxtAdmin.Text = "root";
            // 
            // LblPassword
            // 
            this.LblPassword.AutoSize = true;
            this.LblPassword.ForeColor = System.Drawing.Color.White;
            this.LblPassword.Location = new System.Drawing.Point(51, 157);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.Size = new System.Drawing.Size(53, 12);
            this.LblPassword.TabIndex = 2;
            this.LblPassword.Text = "密  码：";
            // 
            // TxtPassword
            // 
            this.TxtPassword.Location = new System.Drawing.Point(121, 154);
            this.TxtPassword.Name = "TxtPassword";
            this.TxtPassword.PasswordChar = '*';
            this.TxtPassword.Size = new System.Drawing.Size(159, 21);
            this.TxtPassword.TabIndex = 4;
            // 
            // CbbDomain
            // 
            this.CbbDomain.AutoSize = true;
            this.CbbDomain.ForeColor = System.Drawing.Color.White;
            this.CbbDomain.Location = new System.Drawing.Point(56, 35);
            this.CbbDomain.Name = "CbbDomain";
            this.CbbDomain.Size = new System.Drawing.Size(96, 16);
            this.CbbDomain.TabIndex = 6;
            this.CbbDomain.Text = "是否使用域名";
            this.CbbDomain.UseVisualStyleBackColor = true;
            // 
            // chbAutoLogin
            // 
            this.chbAutoLogin.AutoSize = true;
            this.chbAutoLogin.ForeColor = System.Drawing.Color.White;
            this.chbAutoLogin.Location = new System.Drawing.Point(181, 35);
            this.chbAutoLogin.Name = "chbAutoLogin";
            this.chbAutoLogin.Size = new System.Drawing.Size(96, 16);
            this.chbAutoLogin.TabIndex = 7;
            this.chbAutoLogin.Text = "是否自动登录";
            this.chbAutoLogin.UseVisualStyleBackColor = true;
            // 
            // ImgBtnCancel
            // 
            this.ImgBtnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnCancel.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.ImgBtnCancel.FontColor = System.Drawing.Color.Black;
            this.ImgBtnCancel.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.ImgBtnCancel.Location = new System.Drawing.Point(175, 224);
            this.ImgBtnCancel.Name = "ImgBtnCancel";
            this.ImgBtnCancel.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.ImgBtnCancel.Size = new System.Drawing.Size(85, 26);
            this.ImgBtnCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnCancel.TabIndex = 1;
            this.ImgBtnCancel.TabStop = false;
            this.ImgBtnCancel.Text = "取  消";
            this.ImgBtnCancel.Click += new System.EventHandler(this.ImgBtnCancel_Click);
            // 
            // ImgBtnSubmit
            // 
            this.ImgBtnSubmit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnSubmit.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.ImgBtnSubmit.FontColor = System.Drawing.Color.Black;
            this.ImgBtnSubmit.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.ImgBtnSubmit.Location = new System.Drawing.Point(70, 224);
            this.ImgBtnSubmit.Name = "ImgBtnSubmit";
            this.ImgBtnSubmit.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.ImgBtnSubmit.Size = new System.Drawing.Size(85, 26);
            this.ImgBtnSubmit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnSubmit.TabIndex = 1;
            this.ImgBtnSubmit.TabStop = false;
            this.ImgBtnSubmit.Text = "登  录";
            this.ImgBtnSubmit.Click += new System.EventHandler(this.ImgBtnSubmit_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(51, 190);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "语  言：";
            // 
            // cbbLang
            // 
            this.cbbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbLang.FormattingEnabled = true;
            this.cbbLang.Location = new System.Drawing.Point(121, 187);
            this.cbbLang.Name = "cbbLang";
            this.cbbLang.Size = new System.Drawing.Size(159, 20);
            this.cbbLang.TabIndex = 5;
            // 
            // Login
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.ClientSize = new System.Drawing.Size(331, 264);
            this.Controls.Add(this.cbbLang);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chbAutoLogin);
            this.Controls.Add(this.CbbDomain);
            this.Controls.Add(this.TxtPassword);
            this.Controls.Add(this.TxtAdmin);
            this.Controls.Add(this.Txtport);
            this.Controls.Add(this.TxtServer);
            this.Controls.Add(this.LblPassword);
            this.Controls.Add(this.LblUserName);
            this.Controls.Add(this.LblPort);
            this.Controls.Add(this.LblServer);
            this.Controls.Add(this.ImgBtnCancel);
            this.Controls.Add(this.ImgBtnSubmit);
            this.Controls.Add(this.PanelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.Load += new System.EventHandler(this.Login_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Login_KeyUp);
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnSubmit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel PanelTitle;
        private System.Windows.Forms.ImageButton ImgBtnClose;
        private System.Windows.Forms.Label LblTitle;
        private System.Windows.Forms.ImageButton ImgBtnSubmit;
        private System.Windows.Forms.ImageButton ImgBtnCancel;
        private System.Windows.Forms.Label LblServer;
        private System.Windows.Forms.TextBox TxtServer;
        private System.Windows.Forms.Label LblPort;
        private System.Windows.Forms.TextBox Txtport;
        private System.Windows.Forms.Label LblUserName;
        private System.Windows.Forms.TextBox TxtAdmin;
        private System.Windows.Forms.Label LblPassword;
        private System.Windows.Forms.TextBox TxtPassword;
        private System.Windows.Forms.CheckBox CbbDomain;
        private System.Windows.Forms.CheckBox chbAutoLogin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbbLang;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
