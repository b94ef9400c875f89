namespace ALTATO.PlatformClient.Equip
{
    partial class OnVifSearchFrm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ImgBtnCancel = new System.Windows.Forms.ImageButton();
            this.ImgBtnSubmit = new System.Windows.Forms.ImageButton();
            this.ImgBtnSearch = new System.Windows.Forms.ImageButton();
            this.ImgBtnMultiAdd = new System.Windows.Forms.ImageButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chbAllSel = new System.Windows.Forms.CheckBox();
            this.dgvOnvifList = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DevName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pwd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LabStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMultiAdd)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOnvifList)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgBtnCancel
            // 
            this.ImgBtnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnCancel.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.ImgBtnCancel.FontColor = System.Drawing.Color.Black;
            this.ImgBtnCancel.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.ImgBtnCancel.Location = new System.Drawing.Point(417, 278);
            this.ImgBtnCancel.Name = "ImgBtnCancel";
            this.ImgBtnCancel.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.ImgBtnCancel.Size = new System.Drawing.Size(66, 26);
            this.ImgBtnCancel.TabIndex = 3;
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
            this.ImgBtnSubmit.Location = new System.Drawing.Point(201, 278);
            this.ImgBtnSubmit.Name = "ImgBtnSubmit";
            this.ImgBtnSubmit.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.ImgBtnSubmit.Size = new System.Drawing.Size(66, 26);
            this.ImgBtnSubmit.TabIndex = 2;
            this.ImgBtnSubmit.TabStop = false;
            this.ImgBtnSubmit.Text = "选择";
            this.ImgBtnSubmit.Click += new System.EventHandler(this.ImgBtnSubmit_Click);
            // 
            // ImgBtnSearch
            // 
            this.ImgBtnSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnSearch.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.ImgBtnSearch.FontColor = System.Drawing.Color.Black;
            this.ImgBtnSearch.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.ImgBtnSearch.Location = new System.Drawing.Point(101, 278);
            this.ImgBtnSearch.Name = "ImgBtnSearch";
            this.ImgBtnSearch.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.ImgBtnSearch.Size = new System.Drawing.Size(66, 26);
            this.ImgBtnSearch.TabIndex = 4;
            this.ImgBtnSearch.TabStop = false;
            this.ImgBtnSearch.Text = "搜索";
            this.ImgBtnSearch.Click += new System.EventHandler(this.ImgBtnSearch_Click);
            // 
            // ImgBtnMultiAdd
            // 
            this.ImgBtnMultiAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnMultiAdd.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.ImgBtnMultiAdd.FontColor = System.Drawing.Color.Black;
            this.ImgBtnMultiAdd.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.ImgBtnMultiAdd.Location = new System.Drawing.Point(301, 278);
            this.ImgBtnMultiAdd.Name = "ImgBtnMultiAdd";
            this.ImgBtnMultiAdd.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.ImgBtnMultiAdd.Size = new System.Drawing.Size(82, 26);
            this.ImgBtnMultiAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnMultiAdd.TabIndex = 5;
            this.ImgBtnMultiAdd.TabStop = false;
            this.ImgBtnMultiAdd.Text = "批量添加设备";
            this.ImgBtnMultiAdd.Click += new System.EventHandler(this.ImgBtnMultiAdd_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LabStatus);
            this.panel1.Controls.Add(this.chbAllSel);
            this.panel1.Controls.Add(this.dgvOnvifList);
            this.panel1.Location = new System.Drawing.Point(8, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(577, 252);
            this.panel1.TabIndex = 6;
            // 
            // chbAllSel
            // 
            this.chbAllSel.AutoSize = true;
            this.chbAllSel.Location = new System.Drawing.Point(45, 4);
            this.chbAllSel.Name = "chbAllSel";
            this.chbAllSel.Size = new System.Drawing.Size(15, 14);
            this.chbAllSel.TabIndex = 13;
            this.chbAllSel.UseVisualStyleBackColor = true;
            this.chbAllSel.CheckedChanged += new System.EventHandler(this.chbAllSel_CheckedChanged);
            // 
            // dgvOnvifList
            // 
            this.dgvOnvifList.AllowUserToAddRows = false;
            this.dgvOnvifList.AllowUserToDeleteRows = false;
            this.dgvOnvifList.AllowUserToResizeRows = false;
            this.dgvOnvifList.ColumnHeadersHeight = 20;
            this.dgvOnvifList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOnvifList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.IP,
            this.Port,
            this.DevName,
            this.user,
            this.pwd});
            this.dgvOnvifList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOnvifList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvOnvifList.Location = new System.Drawing.Point(0, 0);
            this.dgvOnvifList.MultiSelect = false;
            this.dgvOnvifList.Name = "dgvOnvifList";
            this.dgvOnvifList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOnvifList.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOnvifList.RowHeadersWidth = 33;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOnvifList.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOnvifList.RowTemplate.Height = 23;
            this.dgvOnvifList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOnvifList.Size = new System.Drawing.Size(577, 252);
            this.dgvOnvifList.TabIndex = 2;
            this.dgvOnvifList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DataGridView_RowPostPaint);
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
            // LabStatus
            // 
            this.LabStatus.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.LabStatus.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LabStatus.ForeColor = System.Drawing.Color.Silver;
            this.LabStatus.Image = global::ALTATO.PlatformClient.Properties.Resources.loading;
            this.LabStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabStatus.Location = new System.Drawing.Point(274, 114);
            this.LabStatus.Name = "LabStatus";
            this.LabStatus.Size = new System.Drawing.Size(29, 24);
            this.LabStatus.TabIndex = 14;
            this.LabStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabStatus.Visible = false;
            // 
            // OnVifSearchFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 317);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ImgBtnMultiAdd);
            this.Controls.Add(this.ImgBtnSearch);
            this.Controls.Add(this.ImgBtnCancel);
            this.Controls.Add(this.ImgBtnSubmit);
            this.Name = "OnVifSearchFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Onvif设备搜索列表";
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMultiAdd)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOnvifList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageButton ImgBtnCancel;
        private System.Windows.Forms.ImageButton ImgBtnSubmit;
        private System.Windows.Forms.ImageButton ImgBtnSearch;
        private System.Windows.Forms.ImageButton ImgBtnMultiAdd;
        private System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.DataGridView dgvOnvifList;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Port;
        private System.Windows.Forms.DataGridViewTextBoxColumn DevName;
        private System.Windows.Forms.DataGridViewTextBoxColumn user;
        private System.Windows.Forms.DataGridViewTextBoxColumn pwd;
        private System.Windows.Forms.CheckBox chbAllSel;
        internal System.Windows.Forms.Label LabStatus;
    }
}
