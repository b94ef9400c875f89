namespace ALTATO.PlatformClient.MatrixMng
{
    partial class MatrixVideoPlayBack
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatrixVideoPlayBack));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imagestv = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.LblTitle = new System.Windows.Forms.Label();
            this.ImgBtnClose = new System.Windows.Forms.ImageButton();
            this.tvEquip = new System.Windows.Forms.TreeView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.ImageButton();
            this.tbSpeed = new ALTATO.Tools.ColorSlider();
            this.btnStop = new System.Windows.Forms.ImageButton();
            this.btnPlay = new System.Windows.Forms.ImageButton();
            this.gbtQuery = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.ImageButton();
            this.cbbERecordPlace = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtPbSelct = new System.Windows.Forms.DateTimePicker();
            this.cbbRecordType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.timeRulerVideo = new ALTATO.PlatformClient.UControls.MatrixScheduleBar();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.button1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlay)).BeginInit();
            this.gbtQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).BeginInit();
            this.SuspendLayout();
            // 
            // imagestv
            // 
            this.imagestv.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagestv.ImageStream")));
            this.imagestv.TransparentColor = System.Drawing.Color.Transparent;
            this.imagestv.Images.SetKeyName(0, "Area.gif");
            this.imagestv.Images.SetKeyName(1, "dvr_link.bmp");
            this.imagestv.Images.SetKeyName(2, "dvr_unlink.bmp");
            this.imagestv.Images.SetKeyName(3, "dvs_link.bmp");
            this.imagestv.Images.SetKeyName(4, "dvs_unlink.bmp");
            this.imagestv.Images.SetKeyName(5, "nru_link.bmp");
            this.imagestv.Images.SetKeyName(6, "nru_unlink.bmp");
            this.imagestv.Images.SetKeyName(7, "wall.bmp");
            this.imagestv.Images.SetKeyName(8, "wall_recyc.bmp");
            this.imagestv.Images.SetKeyName(9, "vtdu_link.bmp");
            this.imagestv.Images.SetKeyName(10, "vtdu_unlink.bmp");
            this.imagestv.Images.SetKeyName(11, "serial_link.bmp");
            this.imagestv.Images.SetKeyName(12, "serial_unlink.bmp");
            this.imagestv.Images.SetKeyName(13, "almin_link.bmp");
            this.imagestv.Images.SetKeyName(14, "almin_unlink.bmp");
            this.imagestv.Images.SetKeyName(15, "almout_link.bmp");
            this.imagestv.Images.SetKeyName(16, "almout_unlink.bmp");
            this.imagestv.Images.SetKeyName(17, "enc_link.bmp");
            this.imagestv.Images.SetKeyName(18, "enc_unlink.bmp");
            this.imagestv.Images.SetKeyName(19, "dec_link.bmp");
            this.imagestv.Images.SetKeyName(20, "dec_unlink.bmp");
            this.imagestv.Images.SetKeyName(21, "map.bmp");
            this.imagestv.Images.SetKeyName(22, "gw_link.bmp");
            this.imagestv.Images.SetKeyName(23, "gw_unlink.bmp");
            this.imagestv.Images.SetKeyName(24, "monitor_check.bmp");
            this.imagestv.Images.SetKeyName(25, "monitor_uncheck.bmp");
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 237);
            this.panel2.TabIndex = 24;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(892, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2, 237);
            this.panel1.TabIndex = 25;
            // 
            // PanelTitle
            // 
            this.PanelTitle.BackColor = System.Drawing.Color.Transparent;
            this.PanelTitle.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.login_top;
            this.PanelTitle.Controls.Add(this.LblTitle);
            this.PanelTitle.Controls.Add(this.ImgBtnClose);
            this.PanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitle.Location = new System.Drawing.Point(2, 0);
            this.PanelTitle.Name = "PanelTitle";
            this.PanelTitle.Size = new System.Drawing.Size(890, 29);
            this.PanelTitle.TabIndex = 26;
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
            this.LblTitle.Size = new System.Drawing.Size(96, 12);
            this.LblTitle.TabIndex = 2;
            this.LblTitle.Text = "电视墙录像回放";
            // 
            // ImgBtnClose
            // 
            this.ImgBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnClose.DownImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Down;
            this.ImgBtnClose.FontColor = System.Drawing.Color.Black;
            this.ImgBtnClose.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Hover;
            this.ImgBtnClose.Location = new System.Drawing.Point(854, 3);
            this.ImgBtnClose.Name = "ImgBtnClose";
            this.ImgBtnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Nomal;
            this.ImgBtnClose.Size = new System.Drawing.Size(28, 21);
            this.ImgBtnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnClose.TabIndex = 1;
            this.ImgBtnClose.TabStop = false;
            this.ImgBtnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tvEquip
            // 
            this.tvEquip.AllowDrop = true;
            this.tvEquip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tvEquip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvEquip.CheckBoxes = true;
            this.tvEquip.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvEquip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tvEquip.LineColor = System.Drawing.Color.WhiteSmoke;
            this.tvEquip.Location = new System.Drawing.Point(2, 29);
            this.tvEquip.Name = "tvEquip";
            this.tvEquip.ShowNodeToolTips = true;
            this.tvEquip.Size = new System.Drawing.Size(145, 208);
            this.tvEquip.TabIndex = 33;
            this.tvEquip.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvEquip_AfterCheck);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._202;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.tbSpeed);
            this.panel3.Controls.Add(this.btnStop);
            this.panel3.Controls.Add(this.btnPlay);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(147, 134);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(745, 47);
            this.panel3.TabIndex = 35;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.button1.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.button1.FontColor = System.Drawing.Color.Black;
            this.button1.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.button1.Location = new System.Drawing.Point(596, 8);
            this.button1.Name = "button1";
            this.button1.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.button1.Size = new System.Drawing.Size(80, 22);
            this.button1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.button1.TabIndex = 18;
            this.button1.TabStop = false;
            this.button1.Text = "设置焦点区域";
            this.button1.Visible = false;
            // 
            // tbSpeed
            // 
            this.tbSpeed.BackColor = System.Drawing.Color.Transparent;
            this.tbSpeed.BarInnerColor = System.Drawing.Color.Silver;
            this.tbSpeed.BarOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbSpeed.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.tbSpeed.DrawFocusRectangle = false;
            this.tbSpeed.ElapsedInnerColor = System.Drawing.Color.DarkSlateBlue;
            this.tbSpeed.ElapsedOuterColor = System.Drawing.Color.SkyBlue;
            this.tbSpeed.Enabled = false;
            this.tbSpeed.LargeChange = ((uint)(5u));
            this.tbSpeed.Location = new System.Drawing.Point(223, 7);
            this.tbSpeed.Margin = new System.Windows.Forms.Padding(0);
            this.tbSpeed.Maximum = 4;
            this.tbSpeed.Minimum = -4;
            this.tbSpeed.Name = "tbSpeed";
            this.tbSpeed.Size = new System.Drawing.Size(296, 20);
            this.tbSpeed.SmallChange = ((uint)(1u));
            this.tbSpeed.TabIndex = 16;
            this.tbSpeed.Text = "colorSlider1";
            this.tbSpeed.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.tbSpeed.ThumbSize = 8;
            this.tbSpeed.Value = 0;
            this.tbSpeed.Scroll += new System.Windows.Forms.ScrollEventHandler(this.tbSpeed_Scroll);
            // 
            // btnStop
            // 
            this.btnStop.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnStop.DownImage = global::ALTATO.PlatformClient.Properties.Resources._206;
            this.btnStop.Enabled = false;
            this.btnStop.FontColor = System.Drawing.Color.Black;
            this.btnStop.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._207;
            this.btnStop.Location = new System.Drawing.Point(73, 8);
            this.btnStop.Name = "btnStop";
            this.btnStop.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._208;
            this.btnStop.Size = new System.Drawing.Size(31, 32);
            this.btnStop.TabIndex = 5;
            this.btnStop.TabStop = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnPlay
            // 
            this.btnPlay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._203;
            this.btnPlay.Enabled = false;
            this.btnPlay.FontColor = System.Drawing.Color.Black;
            this.btnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._205;
            this.btnPlay.Location = new System.Drawing.Point(37, 8);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._204;
            this.btnPlay.Size = new System.Drawing.Size(31, 32);
            this.btnPlay.TabIndex = 4;
            this.btnPlay.TabStop = false;
            this.btnPlay.Tag = "on";
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // gbtQuery
            // 
            this.gbtQuery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.gbtQuery.Controls.Add(this.label1);
            this.gbtQuery.Controls.Add(this.btnQuery);
            this.gbtQuery.Controls.Add(this.cbbERecordPlace);
            this.gbtQuery.Controls.Add(this.label3);
            this.gbtQuery.Controls.Add(this.dtPbSelct);
            this.gbtQuery.Controls.Add(this.cbbRecordType);
            this.gbtQuery.Controls.Add(this.label4);
            this.gbtQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbtQuery.ForeColor = System.Drawing.Color.White;
            this.gbtQuery.Location = new System.Drawing.Point(147, 29);
            this.gbtQuery.Margin = new System.Windows.Forms.Padding(0);
            this.gbtQuery.Name = "gbtQuery";
            this.gbtQuery.Size = new System.Drawing.Size(745, 105);
            this.gbtQuery.TabIndex = 36;
            this.gbtQuery.TabStop = false;
            this.gbtQuery.Text = "条件检索";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(441, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "日期：";
            // 
            // btnQuery
            // 
            this.btnQuery.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnQuery.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnQuery.FontColor = System.Drawing.Color.Black;
            this.btnQuery.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnQuery.Location = new System.Drawing.Point(648, 41);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnQuery.Size = new System.Drawing.Size(61, 22);
            this.btnQuery.TabIndex = 9;
            this.btnQuery.TabStop = false;
            this.btnQuery.Text = "检 索";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cbbERecordPlace
            // 
            this.cbbERecordPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbERecordPlace.FormattingEnabled = true;
            this.cbbERecordPlace.Location = new System.Drawing.Point(103, 42);
            this.cbbERecordPlace.Name = "cbbERecordPlace";
            this.cbbERecordPlace.Size = new System.Drawing.Size(85, 20);
            this.cbbERecordPlace.TabIndex = 6;
            this.cbbERecordPlace.SelectedIndexChanged += new System.EventHandler(this.cbbERecordPlace_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(36, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "录像位置：";
            // 
            // dtPbSelct
            // 
            // Mono shows a custom format with no pattern as empty text, which the search reads.
            this.dtPbSelct.CustomFormat = "yyyy-MM-dd";
            this.dtPbSelct.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtPbSelct.Location = new System.Drawing.Point(488, 42);
            this.dtPbSelct.MaxDate = new System.DateTime(9998, 12, 10, 0, 0, 0, 0);
            this.dtPbSelct.Name = "dtPbSelct";
            this.dtPbSelct.Size = new System.Drawing.Size(116, 21);
            this.dtPbSelct.TabIndex = 4;
            // 
            // cbbRecordType
            // 
            this.cbbRecordType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbRecordType.FormattingEnabled = true;
            this.cbbRecordType.Location = new System.Drawing.Point(284, 42);
            this.cbbRecordType.Name = "cbbRecordType";
            this.cbbRecordType.Size = new System.Drawing.Size(121, 20);
            this.cbbRecordType.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(215, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "录像类型：";
            // 
            // timeRulerVideo
            // 
            this.timeRulerVideo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.timeRulerVideo.Location = new System.Drawing.Point(147, 181);
            this.timeRulerVideo.Name = "timeRulerVideo";
            this.timeRulerVideo.Record_begin = 0;
            this.timeRulerVideo.Record_begion_time = new System.DateTime(((long)(0)));
            this.timeRulerVideo.Size = new System.Drawing.Size(745, 56);
            this.timeRulerVideo.TabIndex = 34;
            // 
            // MatrixVideoPlayBack
            // 
            this.ClientSize = new System.Drawing.Size(894, 237);
            this.Controls.Add(this.gbtQuery);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.timeRulerVideo);
            this.Controls.Add(this.tvEquip);
            this.Controls.Add(this.PanelTitle);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.Red;
            this.Name = "MatrixVideoPlayBack";
            this.Text = "电视墙录像回放";
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.button1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlay)).EndInit();
            this.gbtQuery.ResumeLayout(false);
            this.gbtQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.ImageList imagestv;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel PanelTitle;
        private System.Windows.Forms.Label LblTitle;
        private System.Windows.Forms.ImageButton ImgBtnClose;
        private System.Windows.Forms.TreeView tvEquip;
        private ALTATO.PlatformClient.UControls.MatrixScheduleBar timeRulerVideo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ImageButton button1;
        private ALTATO.Tools.ColorSlider tbSpeed;
        private System.Windows.Forms.ImageButton btnStop;
        private System.Windows.Forms.ImageButton btnPlay;
        private System.Windows.Forms.GroupBox gbtQuery;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageButton btnQuery;
        private System.Windows.Forms.ComboBox cbbERecordPlace;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtPbSelct;
        private System.Windows.Forms.ComboBox cbbRecordType;
        private System.Windows.Forms.Label label4;
    }
}
