namespace ALTATO.PlatformClient.Equip
{
    partial class HxSearchFrm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.ImgBtnSearch = new System.Windows.Forms.ImageButton();
            this.ImgBtnCancel = new System.Windows.Forms.ImageButton();
            this.ImgBtnSubmit = new System.Windows.Forms.ImageButton();
            this.ImgBtnMultiAdd = new System.Windows.Forms.ImageButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvHXList = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DevName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pwd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chbAllSel = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMultiAdd)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHXList)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgBtnSearch
            // 
            this.ImgBtnSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnSearch.DownImage = Properties.Resources.btn_Down;
            this.ImgBtnSearch.FontColor = System.Drawing.Color.Black;
            this.ImgBtnSearch.HoverImage = Properties.Resources.btn_Hover;
            this.ImgBtnSearch.Location = new System.Drawing.Point(84, 234);
            this.ImgBtnSearch.Name = "ImgBtnSearch";
            this.ImgBtnSearch.NormalImage = Properties.Resources.btn_Nomal;
            this.ImgBtnSearch.Size = new System.Drawing.Size(66, 26);
            this.ImgBtnSearch.TabIndex = 8;
            this.ImgBtnSearch.TabStop = false;
            this.ImgBtnSearch.Text = "搜索";
            this.ImgBtnSearch.Click += new System.EventHandler(this.ImgBtnSearch_Click);
            // 
            // ImgBtnCancel
            // 
            this.ImgBtnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnCancel.DownImage = Properties.Resources.btn_Down;
            this.ImgBtnCancel.FontColor = System.Drawing.Color.Black;
            this.ImgBtnCancel.HoverImage = Properties.Resources.btn_Hover;
            this.ImgBtnCancel.Location = new System.Drawing.Point(415, 234);
            this.ImgBtnCancel.Name = "ImgBtnCancel";
            this.ImgBtnCancel.NormalImage = Properties.Resources.btn_Nomal;
            this.ImgBtnCancel.Size = new System.Drawing.Size(66, 26);
            this.ImgBtnCancel.TabIndex = 7;
            this.ImgBtnCancel.TabStop = false;
            this.ImgBtnCancel.Text = "取  消";
            this.ImgBtnCancel.Click += new System.EventHandler(this.ImgBtnCancel_Click);
            // 
            // ImgBtnSubmit
            // 
            this.ImgBtnSubmit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnSubmit.DownImage = Properties.Resources.btn_Down;
            this.ImgBtnSubmit.FontColor = System.Drawing.Color.Black;
            this.ImgBtnSubmit.HoverImage = Properties.Resources.btn_Hover;
            this.ImgBtnSubmit.Location = new System.Drawing.Point(189, 234);
            this.ImgBtnSubmit.Name = "ImgBtnSubmit";
            this.ImgBtnSubmit.NormalImage = Properties.Resources.btn_Nomal;
            this.ImgBtnSubmit.Size = new System.Drawing.Size(66, 26);
            this.ImgBtnSubmit.TabIndex = 6;
            this.ImgBtnSubmit.TabStop = false;
            this.ImgBtnSubmit.Text = "选择";
            this.ImgBtnSubmit.Click += new System.EventHandler(this.ImgBtnSubmit_Click);
            // 
            // ImgBtnMultiAdd
            // 
            this.ImgBtnMultiAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnMultiAdd.DownImage = Properties.Resources.btn_Down;
            this.ImgBtnMultiAdd.FontColor = System.Drawing.Color.Black;
            this.ImgBtnMultiAdd.HoverImage = Properties.Resources.btn_Hover;
            this.ImgBtnMultiAdd.Location = new System.Drawing.Point(294, 234);
            this.ImgBtnMultiAdd.Name = "ImgBtnMultiAdd";
            this.ImgBtnMultiAdd.NormalImage = Properties.Resources.btn_Nomal;
            this.ImgBtnMultiAdd.Size = new System.Drawing.Size(82, 26);
            this.ImgBtnMultiAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnMultiAdd.TabIndex = 9;
            this.ImgBtnMultiAdd.TabStop = false;
            this.ImgBtnMultiAdd.Text = "批量添加设备";
            this.ImgBtnMultiAdd.Click += new System.EventHandler(this.ImgBtnMultiAdd_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chbAllSel);
            this.panel1.Controls.Add(this.dgvHXList);
            this.panel1.Location = new System.Drawing.Point(10, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(544, 211);
            this.panel1.TabIndex = 10;
            // 
            // dgvHXList
            // 
            this.dgvHXList.AllowUserToAddRows = false;
            this.dgvHXList.AllowUserToDeleteRows = false;
            this.dgvHXList.AllowUserToResizeRows = false;
            this.dgvHXList.ColumnHeadersHeight = 20;
            this.dgvHXList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvHXList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.IP,
            this.Port,
            this.DevName,
            this.user,
            this.pwd});
            this.dgvHXList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHXList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvHXList.Location = new System.Drawing.Point(0, 0);
            this.dgvHXList.MultiSelect = false;
            this.dgvHXList.Name = "dgvHXList";
            this.dgvHXList.RowHeadersVisible = false;
            this.dgvHXList.RowTemplate.Height = 23;
            this.dgvHXList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHXList.Size = new System.Drawing.Size(544, 211);
            this.dgvHXList.TabIndex = 11;
            // 
            // chk
            // 
            this.chk.HeaderText = "";
            this.chk.Name = "chk";
            this.chk.Width = 35;
            // 
            // IP
            // 
            this.IP.HeaderText = "IP";
            this.IP.Name = "IP";
            this.IP.ReadOnly = true;
            // 
            // Port
            // 
            this.Port.HeaderText = "端口";
            this.Port.Name = "Port";
            this.Port.ReadOnly = true;
            // 
            // DevName
            // 
            this.DevName.HeaderText = "设备名";
            this.DevName.Name = "DevName";
            this.DevName.Width = 120;
            // 
            // user
            // 
            this.user.HeaderText = "用户名";
            this.user.Name = "user";
            this.user.Width = 90;
            // 
            // pwd
            // 
            this.pwd.HeaderText = "密码";
            this.pwd.Name = "pwd";
            this.pwd.Width = 90;
            // 
            // chbAllSel
            // 
            this.chbAllSel.AutoSize = true;
            this.chbAllSel.Location = new System.Drawing.Point(12, 4);
            this.chbAllSel.Name = "chbAllSel";
            this.chbAllSel.Size = new System.Drawing.Size(15, 14);
            this.chbAllSel.TabIndex = 12;
            this.chbAllSel.UseVisualStyleBackColor = true;
            this.chbAllSel.CheckedChanged += new System.EventHandler(this.chbAllSel_CheckedChanged);
            // 
            // HxSearchFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 267);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ImgBtnMultiAdd);
            this.Controls.Add(this.ImgBtnSearch);
            this.Controls.Add(this.ImgBtnCancel);
            this.Controls.Add(this.ImgBtnSubmit);
            this.Name = "HxSearchFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "海芯设备搜索列表";
            this.Load += new System.EventHandler(this.HxSearchFrm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HxSearchFrm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMultiAdd)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHXList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ImageButton ImgBtnSearch;
        private System.Windows.Forms.ImageButton ImgBtnCancel;
        private System.Windows.Forms.ImageButton ImgBtnSubmit;
        private System.Windows.Forms.ImageButton ImgBtnMultiAdd;
        private System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.DataGridView dgvHXList;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Port;
        private System.Windows.Forms.DataGridViewTextBoxColumn DevName;
        private System.Windows.Forms.DataGridViewTextBoxColumn user;
        private System.Windows.Forms.DataGridViewTextBoxColumn pwd;
        private System.Windows.Forms.CheckBox chbAllSel;
    }
}
