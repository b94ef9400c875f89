namespace ALTATO.PlatformClient.MapMng
{
    partial class ChannelPlayBackFrm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerPlayBack = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ImgBtnBrightDown = new System.Windows.Forms.ImageButton();
            this.ImgBtnContrastDown = new System.Windows.Forms.ImageButton();
            this.ImgBtnDownLoad = new System.Windows.Forms.ImageButton();
            this.ImgBtnBrightUp = new System.Windows.Forms.ImageButton();
            this.ImgBtnContrastUp = new System.Windows.Forms.ImageButton();
            this.ImgBtnCutVideo = new System.Windows.Forms.ImageButton();
            this.ImgBtnStop = new System.Windows.Forms.ImageButton();
            this.btnBackSnap = new System.Windows.Forms.ImageButton();
            this.ImgBtnPlay = new System.Windows.Forms.ImageButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ImgBtnAudio = new System.Windows.Forms.ImageButton();
            this.CSSpeed = new ALTATO.Tools.ColorSlider();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtMonthCal = new System.Windows.Forms.DateTimePicker();
            this.ImgBtnQuery = new System.Windows.Forms.ImageButton();
            this.cbbRecordType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cbbERecordPlace = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.imageButton1 = new System.Windows.Forms.ImageButton();
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.LblTitle = new System.Windows.Forms.Label();
            this.ImgBtnClose = new System.Windows.Forms.ImageButton();
            this.PV1 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.timeRulerVideo = new ALTATO.PlatformClient.UControls.ScheduleBar();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnBrightDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnContrastDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDownLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnBrightUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnContrastUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCutVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBackSnap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnPlay)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAudio)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).BeginInit();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // timerPlayBack
            // 
            this.timerPlayBack.Interval = 1500;
            this.timerPlayBack.Tick += new System.EventHandler(this.timerPlayBack_Tick);
            // 
            // ImgBtnBrightDown
            // 
            this.ImgBtnBrightDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnBrightDown.DownImage = global::ALTATO.PlatformClient.Properties.Resources._242;
            this.ImgBtnBrightDown.FontColor = System.Drawing.Color.Black;
            this.ImgBtnBrightDown.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._243;
            this.ImgBtnBrightDown.Location = new System.Drawing.Point(194, 7);
            this.ImgBtnBrightDown.Name = "ImgBtnBrightDown";
            this.ImgBtnBrightDown.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._244;
            this.ImgBtnBrightDown.Size = new System.Drawing.Size(31, 32);
            this.ImgBtnBrightDown.TabIndex = 7;
            this.ImgBtnBrightDown.TabStop = false;
            this.toolTip1.SetToolTip(this.ImgBtnBrightDown, "减小亮度");
            this.ImgBtnBrightDown.Click += new System.EventHandler(this.ImgBtnBrightDown_Click);
            // 
            // ImgBtnContrastDown
            // 
            this.ImgBtnContrastDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnContrastDown.DownImage = global::ALTATO.PlatformClient.Properties.Resources._233;
            this.ImgBtnContrastDown.FontColor = System.Drawing.Color.Black;
            this.ImgBtnContrastDown.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._234;
            this.ImgBtnContrastDown.Location = new System.Drawing.Point(121, 8);
            this.ImgBtnContrastDown.Name = "ImgBtnContrastDown";
            this.ImgBtnContrastDown.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._235;
            this.ImgBtnContrastDown.Size = new System.Drawing.Size(31, 32);
            this.ImgBtnContrastDown.TabIndex = 7;
            this.ImgBtnContrastDown.TabStop = false;
            this.toolTip1.SetToolTip(this.ImgBtnContrastDown, "减小对比度");
            this.ImgBtnContrastDown.Click += new System.EventHandler(this.ImgBtnContrastDown_Click);
            // 
            // ImgBtnDownLoad
            // 
            this.ImgBtnDownLoad.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnDownLoad.DownImage = global::ALTATO.PlatformClient.Properties.Resources._212;
            this.ImgBtnDownLoad.FontColor = System.Drawing.Color.Black;
            this.ImgBtnDownLoad.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._213;
            this.ImgBtnDownLoad.Location = new System.Drawing.Point(271, 8);
            this.ImgBtnDownLoad.Name = "ImgBtnDownLoad";
            this.ImgBtnDownLoad.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._214;
            this.ImgBtnDownLoad.Size = new System.Drawing.Size(31, 32);
            this.ImgBtnDownLoad.TabIndex = 7;
            this.ImgBtnDownLoad.TabStop = false;
            this.ImgBtnDownLoad.Tag = "on";
            this.toolTip1.SetToolTip(this.ImgBtnDownLoad, "视频下载");
            this.ImgBtnDownLoad.Click += new System.EventHandler(this.ImgBtnDownLoad_Click);
            // 
            // ImgBtnBrightUp
            // 
            this.ImgBtnBrightUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnBrightUp.DownImage = global::ALTATO.PlatformClient.Properties.Resources._239;
            this.ImgBtnBrightUp.FontColor = System.Drawing.Color.Black;
            this.ImgBtnBrightUp.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._240;
            this.ImgBtnBrightUp.Location = new System.Drawing.Point(158, 7);
            this.ImgBtnBrightUp.Name = "ImgBtnBrightUp";
            this.ImgBtnBrightUp.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._241;
            this.ImgBtnBrightUp.Size = new System.Drawing.Size(31, 32);
            this.ImgBtnBrightUp.TabIndex = 6;
            this.ImgBtnBrightUp.TabStop = false;
            this.toolTip1.SetToolTip(this.ImgBtnBrightUp, "增加亮度");
            this.ImgBtnBrightUp.Click += new System.EventHandler(this.ImgBtnBrightUp_Click);
            // 
            // ImgBtnContrastUp
            // 
            this.ImgBtnContrastUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnContrastUp.DownImage = global::ALTATO.PlatformClient.Properties.Resources._236;
            this.ImgBtnContrastUp.FontColor = System.Drawing.Color.Black;
            this.ImgBtnContrastUp.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._237;
            this.ImgBtnContrastUp.Location = new System.Drawing.Point(85, 8);
            this.ImgBtnContrastUp.Name = "ImgBtnContrastUp";
            this.ImgBtnContrastUp.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._238;
            this.ImgBtnContrastUp.Size = new System.Drawing.Size(31, 32);
            this.ImgBtnContrastUp.TabIndex = 6;
            this.ImgBtnContrastUp.TabStop = false;
            this.toolTip1.SetToolTip(this.ImgBtnContrastUp, "增加对比度");
            this.ImgBtnContrastUp.Click += new System.EventHandler(this.ImgBtnContrastUp_Click);
            // 
            // ImgBtnCutVideo
            // 
            this.ImgBtnCutVideo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnCutVideo.DownImage = global::ALTATO.PlatformClient.Properties.Resources._209;
            this.ImgBtnCutVideo.FontColor = System.Drawing.Color.Black;
            this.ImgBtnCutVideo.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._210;
            this.ImgBtnCutVideo.Location = new System.Drawing.Point(235, 8);
            this.ImgBtnCutVideo.Name = "ImgBtnCutVideo";
            this.ImgBtnCutVideo.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._211;
            this.ImgBtnCutVideo.Size = new System.Drawing.Size(31, 32);
            this.ImgBtnCutVideo.TabIndex = 6;
            this.ImgBtnCutVideo.TabStop = false;
            this.ImgBtnCutVideo.Tag = "off";
            this.toolTip1.SetToolTip(this.ImgBtnCutVideo, "视频剪辑");
            this.ImgBtnCutVideo.Click += new System.EventHandler(this.ImgBtnCutVideo_Click);
            // 
            // ImgBtnStop
            // 
            this.ImgBtnStop.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnStop.DownImage = global::ALTATO.PlatformClient.Properties.Resources._206;
            this.ImgBtnStop.FontColor = System.Drawing.Color.Black;
            this.ImgBtnStop.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._207;
            this.ImgBtnStop.Location = new System.Drawing.Point(44, 7);
            this.ImgBtnStop.Name = "ImgBtnStop";
            this.ImgBtnStop.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._208;
            this.ImgBtnStop.Size = new System.Drawing.Size(31, 32);
            this.ImgBtnStop.TabIndex = 5;
            this.ImgBtnStop.TabStop = false;
            this.toolTip1.SetToolTip(this.ImgBtnStop, "停止");
            this.ImgBtnStop.Click += new System.EventHandler(this.ImgBtnStop_Click);
            // 
            // btnBackSnap
            // 
            this.btnBackSnap.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBackSnap.DownImage = global::ALTATO.PlatformClient.Properties.Resources._218;
            this.btnBackSnap.FontColor = System.Drawing.Color.Black;
            this.btnBackSnap.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._219;
            this.btnBackSnap.Location = new System.Drawing.Point(307, 9);
            this.btnBackSnap.Name = "btnBackSnap";
            this.btnBackSnap.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._220;
            this.btnBackSnap.Size = new System.Drawing.Size(31, 31);
            this.btnBackSnap.TabIndex = 19;
            this.btnBackSnap.TabStop = false;
            this.toolTip1.SetToolTip(this.btnBackSnap, "抓图");
            this.btnBackSnap.Click += new System.EventHandler(this.btnBackSnap_Click);
            // 
            // ImgBtnPlay
            // 
            this.ImgBtnPlay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._203;
            this.ImgBtnPlay.FontColor = System.Drawing.Color.Black;
            this.ImgBtnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._205;
            this.ImgBtnPlay.Location = new System.Drawing.Point(8, 7);
            this.ImgBtnPlay.Name = "ImgBtnPlay";
            this.ImgBtnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._204;
            this.ImgBtnPlay.Size = new System.Drawing.Size(31, 32);
            this.ImgBtnPlay.TabIndex = 4;
            this.ImgBtnPlay.TabStop = false;
            this.ImgBtnPlay.Tag = "on";
            this.ImgBtnPlay.Click += new System.EventHandler(this.ImgBtnPlay_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._202;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnBackSnap);
            this.panel2.Controls.Add(this.ImgBtnAudio);
            this.panel2.Controls.Add(this.CSSpeed);
            this.panel2.Controls.Add(this.ImgBtnBrightDown);
            this.panel2.Controls.Add(this.ImgBtnContrastDown);
            this.panel2.Controls.Add(this.ImgBtnDownLoad);
            this.panel2.Controls.Add(this.ImgBtnBrightUp);
            this.panel2.Controls.Add(this.ImgBtnContrastUp);
            this.panel2.Controls.Add(this.ImgBtnCutVideo);
            this.panel2.Controls.Add(this.ImgBtnStop);
            this.panel2.Controls.Add(this.ImgBtnPlay);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 425);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(697, 47);
            this.panel2.TabIndex = 6;
            // 
            // ImgBtnAudio
            // 
            this.ImgBtnAudio.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnAudio.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnAudio.DownImage = global::ALTATO.PlatformClient.Properties.Resources._245;
            this.ImgBtnAudio.FontColor = System.Drawing.Color.Black;
            this.ImgBtnAudio.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._245;
            this.ImgBtnAudio.Location = new System.Drawing.Point(671, 17);
            this.ImgBtnAudio.Name = "ImgBtnAudio";
            this.ImgBtnAudio.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._245;
            this.ImgBtnAudio.Size = new System.Drawing.Size(18, 22);
            this.ImgBtnAudio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnAudio.TabIndex = 18;
            this.ImgBtnAudio.TabStop = false;
            this.ImgBtnAudio.Tag = "off";
            this.ImgBtnAudio.Click += new System.EventHandler(this.ImgBtnAudio_Click);
            // 
            // CSSpeed
            // 
            this.CSSpeed.BackColor = System.Drawing.Color.Transparent;
            this.CSSpeed.BarInnerColor = System.Drawing.Color.Silver;
            this.CSSpeed.BarOuterColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.CSSpeed.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.CSSpeed.DrawFocusRectangle = false;
            this.CSSpeed.ElapsedInnerColor = System.Drawing.Color.DarkSlateBlue;
            this.CSSpeed.ElapsedOuterColor = System.Drawing.Color.SkyBlue;
            this.CSSpeed.LargeChange = 5u;
            this.CSSpeed.Location = new System.Drawing.Point(357, 5);
            this.CSSpeed.Margin = new System.Windows.Forms.Padding(0);
            this.CSSpeed.Maximum = 4;
            this.CSSpeed.Minimum = -4;
            this.CSSpeed.Name = "CSSpeed";
            this.CSSpeed.Size = new System.Drawing.Size(296, 20);
            this.CSSpeed.SmallChange = 1u;
            this.CSSpeed.TabIndex = 16;
            this.CSSpeed.Text = "colorSlider1";
            this.CSSpeed.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.CSSpeed.ThumbSize = 8;
            this.CSSpeed.Value = 0;
            this.CSSpeed.Scroll += new System.Windows.Forms.ScrollEventHandler(this.CSSpeed_Scroll);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.Preview_Right;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dtMonthCal);
            this.panel1.Controls.Add(this.ImgBtnQuery);
            this.panel1.Controls.Add(this.cbbRecordType);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.cbbERecordPlace);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.imageButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(697, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(170, 443);
            this.panel1.TabIndex = 5;
            // 
            // dtMonthCal
            // 
            // A custom format needs its pattern: without one Mono shows no text, and the query
            // parses the text.
            this.dtMonthCal.CustomFormat = "yyyy-MM-dd";
            this.dtMonthCal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtMonthCal.Location = new System.Drawing.Point(26, 140);
            this.dtMonthCal.MaxDate = new System.DateTime(9998, 12, 10, 0, 0, 0, 0);
            this.dtMonthCal.Name = "dtMonthCal";
            this.dtMonthCal.Size = new System.Drawing.Size(120, 21);
            this.dtMonthCal.TabIndex = 22;
            // 
            // ImgBtnQuery
            // 
            this.ImgBtnQuery.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnQuery.DownImage = global::ALTATO.PlatformClient.Properties.Resources._228;
            this.ImgBtnQuery.FontColor = System.Drawing.Color.Black;
            this.ImgBtnQuery.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._229;
            this.ImgBtnQuery.Location = new System.Drawing.Point(39, 196);
            this.ImgBtnQuery.Name = "ImgBtnQuery";
            this.ImgBtnQuery.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._230;
            this.ImgBtnQuery.Size = new System.Drawing.Size(91, 25);
            this.ImgBtnQuery.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnQuery.TabIndex = 21;
            this.ImgBtnQuery.TabStop = false;
            this.ImgBtnQuery.Text = "检   索";
            this.ImgBtnQuery.Click += new System.EventHandler(this.ImgBtnQuery_Click);
            // 
            // cbbRecordType
            // 
            this.cbbRecordType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbRecordType.FormattingEnabled = true;
            this.cbbRecordType.Location = new System.Drawing.Point(73, 80);
            this.cbbRecordType.Name = "cbbRecordType";
            this.cbbRecordType.Size = new System.Drawing.Size(89, 20);
            this.cbbRecordType.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(9, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "选择录像日期：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(5, 83);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 17;
            this.label14.Text = "录像类型：";
            // 
            // cbbERecordPlace
            // 
            this.cbbERecordPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbERecordPlace.FormattingEnabled = true;
            this.cbbERecordPlace.Location = new System.Drawing.Point(73, 47);
            this.cbbERecordPlace.Name = "cbbERecordPlace";
            this.cbbERecordPlace.Size = new System.Drawing.Size(89, 20);
            this.cbbERecordPlace.TabIndex = 16;
            this.cbbERecordPlace.SelectedIndexChanged += new System.EventHandler(this.cbbERecordPlace_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(5, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "录像位置：";
            // 
            // imageButton1
            // 
            this.imageButton1.BackColor = System.Drawing.Color.Transparent;
            this.imageButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.imageButton1.DownImage = null;
            this.imageButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageButton1.FontColor = System.Drawing.Color.White;
            this.imageButton1.HoverImage = null;
            this.imageButton1.Location = new System.Drawing.Point(0, 0);
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._110;
            this.imageButton1.Size = new System.Drawing.Size(168, 27);
            this.imageButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageButton1.TabIndex = 13;
            this.imageButton1.TabStop = false;
            this.imageButton1.Text = "视频检索";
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
            this.PanelTitle.Size = new System.Drawing.Size(867, 29);
            this.PanelTitle.TabIndex = 3;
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
            this.LblTitle.Text = "通道回放";
            // 
            // ImgBtnClose
            // 
            this.ImgBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnClose.DownImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Down;
            this.ImgBtnClose.FontColor = System.Drawing.Color.Black;
            this.ImgBtnClose.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Hover;
            this.ImgBtnClose.Location = new System.Drawing.Point(816, 4);
            this.ImgBtnClose.Name = "ImgBtnClose";
            this.ImgBtnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Nomal;
            this.ImgBtnClose.Size = new System.Drawing.Size(28, 21);
            this.ImgBtnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnClose.TabIndex = 1;
            this.ImgBtnClose.TabStop = false;
            this.ImgBtnClose.Click += new System.EventHandler(this.ImgBtnClose_Click);
            // 
            // PV1
            // 
            this.PV1.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.PV1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PV1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PV1.Location = new System.Drawing.Point(0, 29);
            this.PV1.Name = "PV1";
            this.PV1.Size = new System.Drawing.Size(697, 396);
            this.PV1.TabIndex = 7;
            // 
            // timeRulerVideo
            // 
            this.timeRulerVideo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.timeRulerVideo.Location = new System.Drawing.Point(0, 472);
            this.timeRulerVideo.Name = "timeRulerVideo";
            this.timeRulerVideo.Record_begin = 0;
            this.timeRulerVideo.Record_begion_time = new System.DateTime(0L);
            this.timeRulerVideo.Size = new System.Drawing.Size(867, 56);
            this.timeRulerVideo.TabIndex = 4;
            this.timeRulerVideo.TimePointClicked += new ALTATO.PlatformClient.UControls.ScheduleBar.TimePointClickEventHander(this.timeRulerVideo_TimePointClicked);
            // 
            // ChannelPlayBackFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.ClientSize = new System.Drawing.Size(867, 528);
            this.Controls.Add(this.PV1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.timeRulerVideo);
            this.Controls.Add(this.PanelTitle);
            this.Name = "ChannelPlayBackFrm";
            this.Text = "视频通道回放";
            this.Load += new System.EventHandler(this.ChannelPlayBackFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnBrightDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnContrastDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDownLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnBrightUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnContrastUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCutVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBackSnap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnPlay)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAudio)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).EndInit();
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PanelTitle;
        private System.Windows.Forms.Label LblTitle;
        private System.Windows.Forms.ImageButton ImgBtnClose;
        private ALTATO.PlatformClient.UControls.ScheduleBar timeRulerVideo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageButton imageButton1;
        private System.Windows.Forms.ComboBox cbbRecordType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbbERecordPlace;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageButton ImgBtnQuery;
        private System.Windows.Forms.Panel panel2;
        private ALTATO.PlatformClient.UControls.UcPreviewCtl PV1;
        private System.Windows.Forms.ImageButton ImgBtnDownLoad;
        private System.Windows.Forms.ImageButton ImgBtnCutVideo;
        private System.Windows.Forms.ImageButton ImgBtnStop;
        private System.Windows.Forms.ImageButton ImgBtnPlay;
        private ALTATO.Tools.ColorSlider CSSpeed;
        private System.Windows.Forms.ImageButton ImgBtnBrightDown;
        private System.Windows.Forms.ImageButton ImgBtnContrastDown;
        private System.Windows.Forms.ImageButton ImgBtnBrightUp;
        private System.Windows.Forms.ImageButton ImgBtnContrastUp;
        private System.Windows.Forms.Timer timerPlayBack;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageButton ImgBtnAudio;
        private System.Windows.Forms.DateTimePicker dtMonthCal;
        private System.Windows.Forms.ImageButton btnBackSnap;
    }
}
