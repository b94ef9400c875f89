namespace ALTATO.PlatformClient.Equip
{
    partial class EquipAdd
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbbAddressID = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtport = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbbKindID = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.cbbTypeID = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtPSW = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.ImageButton();
            this.chbAutoReg = new System.Windows.Forms.CheckBox();
            this.ImgBtnSearch = new System.Windows.Forms.ImageButton();
            this.btncancel = new System.Windows.Forms.ImageButton();
            this.btnsave = new System.Windows.Forms.ImageButton();
            this.txtDevSn = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnsave)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(59, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "所在区域：";
            // 
            // cbbAddressID
            // 
            this.cbbAddressID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAddressID.FormattingEnabled = true;
            this.cbbAddressID.Location = new System.Drawing.Point(132, 60);
            this.cbbAddressID.Name = "cbbAddressID";
            this.cbbAddressID.Size = new System.Drawing.Size(224, 20);
            this.cbbAddressID.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(59, 157);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "设备地址：";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(132, 153);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(224, 21);
            this.txtIP.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(59, 189);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "设备端口：";
            // 
            // txtport
            // 
            this.txtport.Location = new System.Drawing.Point(132, 185);
            this.txtport.MaxLength = 5;
            this.txtport.Name = "txtport";
            this.txtport.Size = new System.Drawing.Size(224, 21);
            this.txtport.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(59, 95);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "设备种类：";
            // 
            // cbbKindID
            // 
            this.cbbKindID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbKindID.FormattingEnabled = true;
            this.cbbKindID.Location = new System.Drawing.Point(132, 91);
            this.cbbKindID.Name = "cbbKindID";
            this.cbbKindID.Size = new System.Drawing.Size(224, 20);
            this.cbbKindID.TabIndex = 6;
            this.cbbKindID.Tag = "insert";
            this.cbbKindID.SelectedIndexChanged += new System.EventHandler(this.cbbKindID_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(71, 253);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "用户名：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(59, 285);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "密    码：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(59, 126);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "设备类型：";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(132, 249);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(224, 21);
            this.txtUserName.TabIndex = 4;
            // 
            // cbbTypeID
            // 
            this.cbbTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTypeID.FormattingEnabled = true;
            this.cbbTypeID.Location = new System.Drawing.Point(132, 122);
            this.cbbTypeID.Name = "cbbTypeID";
            this.cbbTypeID.Size = new System.Drawing.Size(224, 20);
            this.cbbTypeID.TabIndex = 7;
            this.cbbTypeID.SelectedIndexChanged += new System.EventHandler(this.cbbTypeID_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(59, 221);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "设备名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(132, 217);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(224, 21);
            this.txtName.TabIndex = 3;
            // 
            // txtPSW
            // 
            this.txtPSW.Location = new System.Drawing.Point(132, 281);
            this.txtPSW.Name = "txtPSW";
            this.txtPSW.PasswordChar = '*';
            this.txtPSW.Size = new System.Drawing.Size(224, 21);
            this.txtPSW.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 391);
            this.panel2.TabIndex = 23;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(442, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(2, 391);
            this.panel3.TabIndex = 24;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(2, 389);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(440, 2);
            this.panel4.TabIndex = 25;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._262;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(2, 29);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(440, 25);
            this.panel5.TabIndex = 27;
            // 
            // PanelTitle
            // 
            this.PanelTitle.BackColor = System.Drawing.Color.Transparent;
            this.PanelTitle.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.login_top;
            this.PanelTitle.Controls.Add(this.label4);
            this.PanelTitle.Controls.Add(this.btnClose);
            this.PanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitle.Location = new System.Drawing.Point(2, 0);
            this.PanelTitle.Name = "PanelTitle";
            this.PanelTitle.Size = new System.Drawing.Size(440, 29);
            this.PanelTitle.TabIndex = 26;
            this.PanelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTitle_MouseDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label4.Location = new System.Drawing.Point(12, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "新增设备";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.DownImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Down;
            this.btnClose.FontColor = System.Drawing.Color.Black;
            this.btnClose.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Hover;
            this.btnClose.Location = new System.Drawing.Point(402, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Nomal;
            this.btnClose.Size = new System.Drawing.Size(28, 21);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnClose.TabIndex = 1;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chbAutoReg
            // 
            this.chbAutoReg.AutoSize = true;
            this.chbAutoReg.Location = new System.Drawing.Point(363, 317);
            this.chbAutoReg.Name = "chbAutoReg";
            this.chbAutoReg.Size = new System.Drawing.Size(72, 16);
            this.chbAutoReg.TabIndex = 29;
            this.chbAutoReg.Text = "主动注册";
            this.chbAutoReg.UseVisualStyleBackColor = true;
            this.chbAutoReg.Visible = false;
            this.chbAutoReg.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // ImgBtnSearch
            // 
            this.ImgBtnSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnSearch.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.ImgBtnSearch.FontColor = System.Drawing.Color.Black;
            this.ImgBtnSearch.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.ImgBtnSearch.Location = new System.Drawing.Point(360, 121);
            this.ImgBtnSearch.Name = "ImgBtnSearch";
            this.ImgBtnSearch.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.ImgBtnSearch.Size = new System.Drawing.Size(48, 22);
            this.ImgBtnSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnSearch.TabIndex = 28;
            this.ImgBtnSearch.TabStop = false;
            this.ImgBtnSearch.Text = "搜索";
            this.ImgBtnSearch.Visible = false;
            this.ImgBtnSearch.Click += new System.EventHandler(this.ImgBtnSearch_Click);
            // 
            // btncancel
            // 
            this.btncancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btncancel.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btncancel.FontColor = System.Drawing.Color.Black;
            this.btncancel.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btncancel.Location = new System.Drawing.Point(229, 344);
            this.btncancel.Name = "btncancel";
            this.btncancel.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btncancel.Size = new System.Drawing.Size(61, 22);
            this.btncancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btncancel.TabIndex = 22;
            this.btncancel.TabStop = false;
            this.btncancel.Text = "取消";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // btnsave
            // 
            this.btnsave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnsave.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnsave.FontColor = System.Drawing.Color.Black;
            this.btnsave.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnsave.Location = new System.Drawing.Point(126, 344);
            this.btnsave.Name = "btnsave";
            this.btnsave.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnsave.Size = new System.Drawing.Size(61, 22);
            this.btnsave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnsave.TabIndex = 21;
            this.btnsave.TabStop = false;
            this.btnsave.Text = "保 存";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // txtDevSn
            // 
            this.txtDevSn.Enabled = false;
            this.txtDevSn.Location = new System.Drawing.Point(132, 315);
            this.txtDevSn.Name = "txtDevSn";
            this.txtDevSn.PasswordChar = '*';
            this.txtDevSn.Size = new System.Drawing.Size(224, 21);
            this.txtDevSn.TabIndex = 31;
            this.txtDevSn.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(47, 318);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 30;
            this.label10.Text = "设备序列号：";
            this.label10.Visible = false;
            // 
            // EquipAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(444, 391);
            this.Controls.Add(this.txtDevSn);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.chbAutoReg);
            this.Controls.Add(this.ImgBtnSearch);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.PanelTitle);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btncancel);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.txtPSW);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtport);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbbTypeID);
            this.Controls.Add(this.cbbKindID);
            this.Controls.Add(this.cbbAddressID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EquipAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "insert";
            this.Text = "新增设备";
            this.Load += new System.EventHandler(this.EquipAdd_Load);
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnsave)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbbAddressID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtport;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbbKindID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.ComboBox cbbTypeID;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtPSW;
        private System.Windows.Forms.ImageButton btnsave;
        private System.Windows.Forms.ImageButton btncancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel PanelTitle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ImageButton btnClose;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ImageButton ImgBtnSearch;
        private System.Windows.Forms.CheckBox chbAutoReg;
        private System.Windows.Forms.TextBox txtDevSn;
        private System.Windows.Forms.Label label10;
    }
}
