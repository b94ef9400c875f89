namespace ALTATO.PlatformClient.Alert
{
    partial class AlertMatrixSelect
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.ImageButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSeconds = new System.Windows.Forms.TextBox();
            this.rb2 = new System.Windows.Forms.RadioButton();
            this.rb1 = new System.Windows.Forms.RadioButton();
            this.CbbWallId = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.dgvCheck = new System.Windows.Forms.DataGridView();
            this.channeloidname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.walloidname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.channeloid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.walloid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deleteText = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btncancel = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tvWall = new System.Windows.Forms.TreeView();
            this.btncheck = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tvChannel = new System.Windows.Forms.TreeView();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gb1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheck)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 496);
            this.panel2.TabIndex = 40;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(415, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2, 496);
            this.panel1.TabIndex = 41;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(2, 494);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(413, 2);
            this.panel3.TabIndex = 42;
            // 
            // PanelTitle
            // 
            this.PanelTitle.BackColor = System.Drawing.Color.Transparent;
            this.PanelTitle.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.login_top;
            this.PanelTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PanelTitle.Controls.Add(this.label6);
            this.PanelTitle.Controls.Add(this.btnClose);
            this.PanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitle.Location = new System.Drawing.Point(2, 0);
            this.PanelTitle.Name = "PanelTitle";
            this.PanelTitle.Size = new System.Drawing.Size(413, 20);
            this.PanelTitle.TabIndex = 43;
            this.PanelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTitle_MouseDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label6.Location = new System.Drawing.Point(12, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "电视墙";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.DownImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Down;
            this.btnClose.FontColor = System.Drawing.Color.Black;
            this.btnClose.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Hover;
            this.btnClose.Location = new System.Drawing.Point(384, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Nomal;
            this.btnClose.Size = new System.Drawing.Size(24, 16);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnClose.TabIndex = 1;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.groupBox1);
            this.panel4.Controls.Add(this.CbbWallId);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.btnAdd);
            this.panel4.Controls.Add(this.gb1);
            this.panel4.Controls.Add(this.btncancel);
            this.panel4.Controls.Add(this.groupBox3);
            this.panel4.Controls.Add(this.btncheck);
            this.panel4.Controls.Add(this.groupBox2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 20);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(413, 474);
            this.panel4.TabIndex = 44;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtSeconds);
            this.groupBox1.Controls.Add(this.rb2);
            this.groupBox1.Controls.Add(this.rb1);
            this.groupBox1.Location = new System.Drawing.Point(5, 386);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(403, 46);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "联动动作结束方式";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(226, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "秒";
            // 
            // txtSeconds
            // 
            this.txtSeconds.Location = new System.Drawing.Point(165, 19);
            this.txtSeconds.Name = "txtSeconds";
            this.txtSeconds.Size = new System.Drawing.Size(57, 21);
            this.txtSeconds.TabIndex = 1;
            this.txtSeconds.Text = "10";
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            this.rb2.Location = new System.Drawing.Point(92, 21);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(46, 16);
            this.rb2.TabIndex = 0;
            this.rb2.TabStop = true;
            this.rb2.Text = "定时";
            this.rb2.UseVisualStyleBackColor = true;
            // 
            // rb1
            // 
            this.rb1.AutoSize = true;
            this.rb1.Checked = true;
            this.rb1.Location = new System.Drawing.Point(6, 21);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(46, 16);
            this.rb1.TabIndex = 0;
            this.rb1.TabStop = true;
            this.rb1.Text = "自动";
            this.rb1.UseVisualStyleBackColor = true;
            // 
            // CbbWallId
            // 
            this.CbbWallId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbWallId.FormattingEnabled = true;
            this.CbbWallId.Location = new System.Drawing.Point(253, 200);
            this.CbbWallId.Name = "CbbWallId";
            this.CbbWallId.Size = new System.Drawing.Size(81, 20);
            this.CbbWallId.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(213, 204);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "区域：";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(347, 198);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(41, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.dgvCheck);
            this.gb1.Location = new System.Drawing.Point(0, 225);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(411, 157);
            this.gb1.TabIndex = 3;
            this.gb1.TabStop = false;
            this.gb1.Text = "已经选中记录";
            // 
            // dgvCheck
            // 
            this.dgvCheck.AllowUserToAddRows = false;
            this.dgvCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCheck.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.channeloidname,
            this.walloidname,
            this.rid,
            this.channeloid,
            this.walloid,
            this.deleteText});
            this.dgvCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCheck.Location = new System.Drawing.Point(3, 17);
            this.dgvCheck.Name = "dgvCheck";
            this.dgvCheck.ReadOnly = true;
            this.dgvCheck.RowTemplate.Height = 23;
            this.dgvCheck.Size = new System.Drawing.Size(405, 137);
            this.dgvCheck.TabIndex = 0;
            // 
            // channeloidname
            // 
            this.channeloidname.DataPropertyName = "channeloidname";
            this.channeloidname.HeaderText = "通道";
            this.channeloidname.Name = "channeloidname";
            this.channeloidname.ReadOnly = true;
            // 
            // walloidname
            // 
            this.walloidname.DataPropertyName = "walloidname";
            this.walloidname.HeaderText = "电视墙";
            this.walloidname.Name = "walloidname";
            this.walloidname.ReadOnly = true;
            // 
            // rid
            // 
            this.rid.DataPropertyName = "rid";
            this.rid.HeaderText = "区域";
            this.rid.Name = "rid";
            this.rid.ReadOnly = true;
            // 
            // channeloid
            // 
            this.channeloid.DataPropertyName = "channeloid";
            this.channeloid.HeaderText = "视频通道";
            this.channeloid.Name = "channeloid";
            this.channeloid.ReadOnly = true;
            this.channeloid.Visible = false;
            // 
            // walloid
            // 
            this.walloid.DataPropertyName = "walloid";
            this.walloid.HeaderText = "电视墙";
            this.walloid.Name = "walloid";
            this.walloid.ReadOnly = true;
            this.walloid.Visible = false;
            // 
            // deleteText
            // 
            this.deleteText.HeaderText = "删除";
            this.deleteText.Name = "deleteText";
            this.deleteText.ReadOnly = true;
            this.deleteText.Visible = false;
            this.deleteText.Width = 40;
            // 
            // btncancel
            // 
            this.btncancel.Location = new System.Drawing.Point(355, 443);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(53, 23);
            this.btncancel.TabIndex = 2;
            this.btncancel.Text = "取 消";
            this.btncancel.UseVisualStyleBackColor = true;
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tvWall);
            this.groupBox3.Location = new System.Drawing.Point(208, 1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(202, 192);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "电视墙";
            // 
            // tvWall
            // 
            this.tvWall.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvWall.CheckBoxes = true;
            this.tvWall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvWall.Location = new System.Drawing.Point(3, 17);
            this.tvWall.Name = "tvWall";
            this.tvWall.Size = new System.Drawing.Size(196, 172);
            this.tvWall.TabIndex = 1;
            // 
            // btncheck
            // 
            this.btncheck.Location = new System.Drawing.Point(280, 443);
            this.btncheck.Name = "btncheck";
            this.btncheck.Size = new System.Drawing.Size(53, 23);
            this.btncheck.TabIndex = 2;
            this.btncheck.Text = "选 择";
            this.btncheck.UseVisualStyleBackColor = true;
            this.btncheck.Click += new System.EventHandler(this.btncheck_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tvChannel);
            this.groupBox2.Location = new System.Drawing.Point(2, 1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 221);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "视频通道";
            // 
            // tvChannel
            // 
            this.tvChannel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvChannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvChannel.Location = new System.Drawing.Point(3, 17);
            this.tvChannel.Name = "tvChannel";
            this.tvChannel.Size = new System.Drawing.Size(194, 201);
            this.tvChannel.TabIndex = 0;
            // 
            // AlertMatrixSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 496);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.PanelTitle);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlertMatrixSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "电视墙";
            this.Load += new System.EventHandler(this.SelectTree_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlertMatrixSelect_FormClosing);
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gb1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheck)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel PanelTitle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ImageButton btnClose;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSeconds;
        private System.Windows.Forms.RadioButton rb2;
        private System.Windows.Forms.RadioButton rb1;
        private System.Windows.Forms.ComboBox CbbWallId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.GroupBox gb1;
        private System.Windows.Forms.DataGridView dgvCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn channeloidname;
        private System.Windows.Forms.DataGridViewTextBoxColumn walloidname;
        private System.Windows.Forms.DataGridViewTextBoxColumn rid;
        private System.Windows.Forms.DataGridViewTextBoxColumn channeloid;
        private System.Windows.Forms.DataGridViewTextBoxColumn walloid;
        private System.Windows.Forms.DataGridViewButtonColumn deleteText;
        private System.Windows.Forms.Button btncancel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TreeView tvWall;
        private System.Windows.Forms.Button btncheck;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TreeView tvChannel;
    }
}
