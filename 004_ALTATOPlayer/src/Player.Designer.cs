namespace ALTATO.Player
{
    partial class Player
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uc1 = new ALTATO.Player.UcPreviewCtl();
            this.PlRight = new System.Windows.Forms.Panel();
            this.tvVideoList = new System.Windows.Forms.TreeView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.PlRightShow = new System.Windows.Forms.Panel();
            this.ImgBtnRightShow = new System.Windows.Forms.ImageButton();
            this.PlBotton = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tbSpeed = new ALTATO.Tools.ColorSlider();
            this.tsbVolume = new ALTATO.Tools.ColorSlider();
            this.LabSpeedShow = new System.Windows.Forms.Label();
            this.ImgVoice = new System.Windows.Forms.ImageButton();
            this.btnStop = new System.Windows.Forms.ImageButton();
            this.btnPlay = new System.Windows.Forms.ImageButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cSliderPLayTime = new ALTATO.Tools.ColorSlider();
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.Menu = new System.Windows.Forms.ImageButton();
            this.CMenuList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.OpenTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.PlayOrPauseTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.StopTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.FastTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.SlowTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.NomalTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.播放速度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PlayPer16TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.PlayPer8TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.PlayPer4TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.PlayPer2TSMITSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.PlayPerNormalTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.PlayDoubleTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Play2DoubleTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Play4DoubleTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Play8DoubleTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiBright = new System.Windows.Forms.ToolStripMenuItem();
            this.Bright1TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Bright2TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Bright3TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Bright4TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Bright5TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Bright6TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Bright7TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Bright8TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Bright9TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Bright10TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Bright11TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Bright12TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Bright13TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Bright14TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Bright15TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiContrast = new System.Windows.Forms.ToolStripMenuItem();
            this.Contrast1TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Contrast2TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Contrast3TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Contrast4TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Contrast5TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Contrast6TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Contrast7TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Contrast8TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Contrast9TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Contrast10TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Contrast11TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Contrast12TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Contrast13TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Contrast14TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.Contrast15TSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImgBtnMinSize = new System.Windows.Forms.ImageButton();
            this.ImgBtnMax = new System.Windows.Forms.ImageButton();
            this.LabTitle = new System.Windows.Forms.Label();
            this.ImgBtnClose = new System.Windows.Forms.ImageButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timerPlayer = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.PlRight.SuspendLayout();
            this.panel4.SuspendLayout();
            this.PlRightShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnRightShow)).BeginInit();
            this.PlBotton.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlay)).BeginInit();
            this.panel2.SuspendLayout();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Menu)).BeginInit();
            this.CMenuList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.uc1);
            this.panel1.Controls.Add(this.PlRight);
            this.panel1.Controls.Add(this.PlBotton);
            this.panel1.Controls.Add(this.PanelTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(598, 453);
            this.panel1.TabIndex = 0;
            // 
            // uc1
            // 
            this.uc1.AllowDrop = true;
            this.uc1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.uc1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc1.Location = new System.Drawing.Point(0, 29);
            this.uc1.Name = "uc1";
            this.uc1.Size = new System.Drawing.Size(424, 372);
            this.uc1.TabIndex = 44;
            // 
            // PlRight
            // 
            this.PlRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.PlRight.Controls.Add(this.tvVideoList);
            this.PlRight.Controls.Add(this.panel4);
            this.PlRight.Controls.Add(this.PlRightShow);
            this.PlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PlRight.Location = new System.Drawing.Point(424, 29);
            this.PlRight.Name = "PlRight";
            this.PlRight.Size = new System.Drawing.Size(172, 372);
            this.PlRight.TabIndex = 43;
            // 
            // tvVideoList
            // 
            this.tvVideoList.AllowDrop = true;
            this.tvVideoList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.tvVideoList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvVideoList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvVideoList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.tvVideoList.Location = new System.Drawing.Point(3, 24);
            this.tvVideoList.Name = "tvVideoList";
            this.tvVideoList.ShowNodeToolTips = true;
            this.tvVideoList.ShowPlusMinus = false;
            this.tvVideoList.Size = new System.Drawing.Size(169, 348);
            this.tvVideoList.TabIndex = 11;
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::ALTATO.Player.Properties.Resources._1;
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(169, 24);
            this.panel4.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "播放列表";
            // 
            // PlRightShow
            // 
            this.PlRightShow.BackColor = System.Drawing.Color.Black;
            this.PlRightShow.Controls.Add(this.ImgBtnRightShow);
            this.PlRightShow.Dock = System.Windows.Forms.DockStyle.Left;
            this.PlRightShow.Location = new System.Drawing.Point(0, 0);
            this.PlRightShow.Name = "PlRightShow";
            this.PlRightShow.Size = new System.Drawing.Size(3, 372);
            this.PlRightShow.TabIndex = 10;
            // 
            // ImgBtnRightShow
            // 
            this.ImgBtnRightShow.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnRightShow.DownImage = null;
            this.ImgBtnRightShow.FontColor = System.Drawing.Color.Empty;
            this.ImgBtnRightShow.HoverImage = global::ALTATO.Player.Properties.Resources.Right01_Hover;
            this.ImgBtnRightShow.Location = new System.Drawing.Point(0, 154);
            this.ImgBtnRightShow.Name = "ImgBtnRightShow";
            this.ImgBtnRightShow.NormalImage = global::ALTATO.Player.Properties.Resources.Right01;
            this.ImgBtnRightShow.Size = new System.Drawing.Size(4, 36);
            this.ImgBtnRightShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnRightShow.TabIndex = 0;
            this.ImgBtnRightShow.TabStop = false;
            // 
            // PlBotton
            // 
            this.PlBotton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlBotton.Controls.Add(this.panel5);
            this.PlBotton.Controls.Add(this.panel2);
            this.PlBotton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PlBotton.Location = new System.Drawing.Point(0, 401);
            this.PlBotton.Name = "PlBotton";
            this.PlBotton.Size = new System.Drawing.Size(596, 50);
            this.PlBotton.TabIndex = 39;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = global::ALTATO.Player.Properties.Resources._202;
            this.panel5.Controls.Add(this.tbSpeed);
            this.panel5.Controls.Add(this.tsbVolume);
            this.panel5.Controls.Add(this.LabSpeedShow);
            this.panel5.Controls.Add(this.ImgVoice);
            this.panel5.Controls.Add(this.btnStop);
            this.panel5.Controls.Add(this.btnPlay);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 11);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(596, 39);
            this.panel5.TabIndex = 8;
            // 
            // tbSpeed
            // 
            this.tbSpeed.BackColor = System.Drawing.Color.Transparent;
            this.tbSpeed.BarInnerColor = System.Drawing.Color.Silver;
            this.tbSpeed.BarOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbSpeed.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.tbSpeed.DrawFocusRectangle = false;
            this.tbSpeed.ElapsedInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(90)))), ((int)(((byte)(85)))));
            this.tbSpeed.ElapsedOuterColor = System.Drawing.Color.SkyBlue;
            this.tbSpeed.LargeChange = ((uint)(5u));
            this.tbSpeed.Location = new System.Drawing.Point(178, 11);
            this.tbSpeed.Maximum = 4;
            this.tbSpeed.Minimum = -4;
            this.tbSpeed.Name = "tbSpeed";
            this.tbSpeed.Size = new System.Drawing.Size(240, 14);
            this.tbSpeed.SmallChange = ((uint)(1u));
            this.tbSpeed.TabIndex = 15;
            this.tbSpeed.Text = "colorSlider1";
            this.tbSpeed.ThumbRoundRectSize = new System.Drawing.Size(6, 8);
            this.tbSpeed.ThumbSize = 7;
            this.tbSpeed.Value = 0;
            this.tbSpeed.Scroll += new System.Windows.Forms.ScrollEventHandler(this.tbSpeed_Scroll);
            // 
            // tsbVolume
            // 
            this.tsbVolume.BackColor = System.Drawing.Color.Transparent;
            this.tsbVolume.BarInnerColor = System.Drawing.Color.Silver;
            this.tsbVolume.BarOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tsbVolume.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.tsbVolume.DrawFocusRectangle = false;
            this.tsbVolume.ElapsedInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(90)))), ((int)(((byte)(85)))));
            this.tsbVolume.ElapsedOuterColor = System.Drawing.Color.SkyBlue;
            this.tsbVolume.Enabled = false;
            this.tsbVolume.LargeChange = ((uint)(5u));
            this.tsbVolume.Location = new System.Drawing.Point(509, 14);
            this.tsbVolume.Minimum = 1;
            this.tsbVolume.Name = "tsbVolume";
            this.tsbVolume.Size = new System.Drawing.Size(82, 10);
            this.tsbVolume.SmallChange = ((uint)(1u));
            this.tsbVolume.TabIndex = 14;
            this.tsbVolume.Text = "colorSlider1";
            this.tsbVolume.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.tsbVolume.ThumbSize = 8;
            this.tsbVolume.Scroll += new System.Windows.Forms.ScrollEventHandler(this.tsbVolume_Scroll);
            // 
            // LabSpeedShow
            // 
            this.LabSpeedShow.AutoSize = true;
            this.LabSpeedShow.BackColor = System.Drawing.Color.Transparent;
            this.LabSpeedShow.ForeColor = System.Drawing.SystemColors.Control;
            this.LabSpeedShow.Location = new System.Drawing.Point(375, 14);
            this.LabSpeedShow.Name = "LabSpeedShow";
            this.LabSpeedShow.Size = new System.Drawing.Size(0, 12);
            this.LabSpeedShow.TabIndex = 4;
            // 
            // ImgVoice
            // 
            this.ImgVoice.BackColor = System.Drawing.Color.Transparent;
            this.ImgVoice.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgVoice.DownImage = global::ALTATO.Player.Properties.Resources._245;
            this.ImgVoice.FontColor = System.Drawing.Color.Black;
            this.ImgVoice.HoverImage = global::ALTATO.Player.Properties.Resources._245;
            this.ImgVoice.Location = new System.Drawing.Point(489, 10);
            this.ImgVoice.Name = "ImgVoice";
            this.ImgVoice.NormalImage = global::ALTATO.Player.Properties.Resources._245;
            this.ImgVoice.Size = new System.Drawing.Size(20, 20);
            this.ImgVoice.TabIndex = 3;
            this.ImgVoice.TabStop = false;
            this.ImgVoice.Click += new System.EventHandler(this.ImgVoice_Click);
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.Color.Transparent;
            this.btnStop.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnStop.DownImage = global::ALTATO.Player.Properties.Resources._206;
            this.btnStop.FontColor = System.Drawing.Color.Black;
            this.btnStop.HoverImage = global::ALTATO.Player.Properties.Resources._207;
            this.btnStop.Location = new System.Drawing.Point(48, 6);
            this.btnStop.Name = "btnStop";
            this.btnStop.NormalImage = global::ALTATO.Player.Properties.Resources._208;
            this.btnStop.Size = new System.Drawing.Size(31, 31);
            this.btnStop.TabIndex = 2;
            this.btnStop.TabStop = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnPlay
            // 
            this.btnPlay.BackColor = System.Drawing.Color.Transparent;
            this.btnPlay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPlay.DownImage = global::ALTATO.Player.Properties.Resources._203;
            this.btnPlay.FontColor = System.Drawing.Color.Black;
            this.btnPlay.HoverImage = global::ALTATO.Player.Properties.Resources._205;
            this.btnPlay.Location = new System.Drawing.Point(11, 6);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.NormalImage = global::ALTATO.Player.Properties.Resources._204;
            this.btnPlay.Size = new System.Drawing.Size(31, 31);
            this.btnPlay.TabIndex = 1;
            this.btnPlay.TabStop = false;
            this.btnPlay.Tag = "on";
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DarkGray;
            this.panel2.BackgroundImage = global::ALTATO.Player.Properties.Resources._200;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.cSliderPLayTime);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(596, 11);
            this.panel2.TabIndex = 7;
            // 
            // cSliderPLayTime
            // 
            this.cSliderPLayTime.BackColor = System.Drawing.Color.Transparent;
            this.cSliderPLayTime.BarInnerColor = System.Drawing.Color.Silver;
            this.cSliderPLayTime.BarOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cSliderPLayTime.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.cSliderPLayTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cSliderPLayTime.DrawFocusRectangle = false;
            this.cSliderPLayTime.ElapsedInnerColor = System.Drawing.Color.DarkSlateBlue;
            this.cSliderPLayTime.ElapsedOuterColor = System.Drawing.Color.SkyBlue;
            this.cSliderPLayTime.LargeChange = ((uint)(5u));
            this.cSliderPLayTime.Location = new System.Drawing.Point(0, 0);
            this.cSliderPLayTime.Name = "cSliderPLayTime";
            this.cSliderPLayTime.Size = new System.Drawing.Size(596, 11);
            this.cSliderPLayTime.SmallChange = ((uint)(1u));
            this.cSliderPLayTime.TabIndex = 15;
            this.cSliderPLayTime.Text = "colorSlider1";
            this.cSliderPLayTime.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.cSliderPLayTime.ThumbSize = 8;
            this.cSliderPLayTime.Value = 0;
            this.cSliderPLayTime.Scroll += new System.Windows.Forms.ScrollEventHandler(this.cSliderPLayTime_Scroll);
            // 
            // PanelTitle
            // 
            this.PanelTitle.BackColor = System.Drawing.Color.Transparent;
            this.PanelTitle.BackgroundImage = global::ALTATO.Player.Properties.Resources.login_top;
            this.PanelTitle.Controls.Add(this.Menu);
            this.PanelTitle.Controls.Add(this.ImgBtnMinSize);
            this.PanelTitle.Controls.Add(this.ImgBtnMax);
            this.PanelTitle.Controls.Add(this.LabTitle);
            this.PanelTitle.Controls.Add(this.ImgBtnClose);
            this.PanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitle.Location = new System.Drawing.Point(0, 0);
            this.PanelTitle.Name = "PanelTitle";
            this.PanelTitle.Size = new System.Drawing.Size(596, 29);
            this.PanelTitle.TabIndex = 38;
            // 
            // Menu
            // 
            this.Menu.ContextMenuStrip = this.CMenuList;
            this.Menu.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Menu.DownImage = null;
            this.Menu.FontColor = System.Drawing.Color.Black;
            this.Menu.HoverImage = null;
            this.Menu.Location = new System.Drawing.Point(474, 6);
            this.Menu.Name = "Menu";
            this.Menu.NormalImage = global::ALTATO.Player.Properties.Resources._201;
            this.Menu.Size = new System.Drawing.Size(14, 12);
            this.Menu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Menu.TabIndex = 4;
            this.Menu.TabStop = false;
            this.Menu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_MouseDown);
            // 
            // CMenuList
            // 
            this.CMenuList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenTSMI,
            this.CloseTSMI,
            this.PlayOrPauseTSMI,
            this.StopTSMI,
            this.FastTSMI,
            this.SlowTSMI,
            this.NomalTSMI,
            this.播放速度ToolStripMenuItem,
            this.TsmiBright,
            this.TsmiContrast,
            this.退出ToolStripMenuItem});
            this.CMenuList.Name = "contextMenuStrip1";
            this.CMenuList.Size = new System.Drawing.Size(141, 246);
            // 
            // OpenTSMI
            // 
            this.OpenTSMI.Name = "OpenTSMI";
            this.OpenTSMI.Size = new System.Drawing.Size(140, 22);
            this.OpenTSMI.Text = "打开";
            this.OpenTSMI.Click += new System.EventHandler(this.OpenTSMI_Click);
            // 
            // CloseTSMI
            // 
            this.CloseTSMI.Name = "CloseTSMI";
            this.CloseTSMI.Size = new System.Drawing.Size(140, 22);
            this.CloseTSMI.Text = "关闭";
            this.CloseTSMI.Visible = false;
            this.CloseTSMI.Click += new System.EventHandler(this.CloseTSMI_Click);
            // 
            // PlayOrPauseTSMI
            // 
            this.PlayOrPauseTSMI.Name = "PlayOrPauseTSMI";
            this.PlayOrPauseTSMI.Size = new System.Drawing.Size(140, 22);
            this.PlayOrPauseTSMI.Text = "播放/暂停(&P)";
            this.PlayOrPauseTSMI.Click += new System.EventHandler(this.PlayOrPauseTSMI_Click);
            // 
            // StopTSMI
            // 
            this.StopTSMI.Name = "StopTSMI";
            this.StopTSMI.Size = new System.Drawing.Size(140, 22);
            this.StopTSMI.Text = "停止(&S)";
            this.StopTSMI.Click += new System.EventHandler(this.StopTSMI_Click);
            // 
            // FastTSMI
            // 
            this.FastTSMI.Name = "FastTSMI";
            this.FastTSMI.Size = new System.Drawing.Size(140, 22);
            this.FastTSMI.Text = "快放";
            this.FastTSMI.Visible = false;
            this.FastTSMI.Click += new System.EventHandler(this.FastTSMI_Click);
            // 
            // SlowTSMI
            // 
            this.SlowTSMI.Name = "SlowTSMI";
            this.SlowTSMI.Size = new System.Drawing.Size(140, 22);
            this.SlowTSMI.Text = "慢放";
            this.SlowTSMI.Visible = false;
            this.SlowTSMI.Click += new System.EventHandler(this.SlowTSMI_Click);
            // 
            // NomalTSMI
            // 
            this.NomalTSMI.Name = "NomalTSMI";
            this.NomalTSMI.Size = new System.Drawing.Size(140, 22);
            this.NomalTSMI.Text = "正常播放";
            this.NomalTSMI.Visible = false;
            this.NomalTSMI.Click += new System.EventHandler(this.NomalTSMI_Click);
            // 
            // 播放速度ToolStripMenuItem
            // 
            this.播放速度ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PlayPer16TSMI,
            this.PlayPer8TSMI,
            this.PlayPer4TSMI,
            this.PlayPer2TSMITSMI,
            this.PlayPerNormalTSMI,
            this.PlayDoubleTSMI,
            this.Play2DoubleTSMI,
            this.Play4DoubleTSMI,
            this.Play8DoubleTSMI});
            this.播放速度ToolStripMenuItem.Name = "播放速度ToolStripMenuItem";
            this.播放速度ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.播放速度ToolStripMenuItem.Text = "播放速度";
            this.播放速度ToolStripMenuItem.Visible = false;
            // 
            // PlayPer16TSMI
            // 
            this.PlayPer16TSMI.Name = "PlayPer16TSMI";
            this.PlayPer16TSMI.Size = new System.Drawing.Size(122, 22);
            this.PlayPer16TSMI.Text = "1/16倍";
            this.PlayPer16TSMI.Click += new System.EventHandler(this.PlayPer16TSMI_Click);
            // 
            // PlayPer8TSMI
            // 
            this.PlayPer8TSMI.Name = "PlayPer8TSMI";
            this.PlayPer8TSMI.Size = new System.Drawing.Size(122, 22);
            this.PlayPer8TSMI.Text = "1/8倍";
            this.PlayPer8TSMI.Click += new System.EventHandler(this.PlayPer8TSMI_Click);
            // 
            // PlayPer4TSMI
            // 
            this.PlayPer4TSMI.Name = "PlayPer4TSMI";
            this.PlayPer4TSMI.Size = new System.Drawing.Size(122, 22);
            this.PlayPer4TSMI.Text = "1/4 倍";
            this.PlayPer4TSMI.Click += new System.EventHandler(this.PlayPer4TSMI_Click);
            // 
            // PlayPer2TSMITSMI
            // 
            this.PlayPer2TSMITSMI.Name = "PlayPer2TSMITSMI";
            this.PlayPer2TSMITSMI.Size = new System.Drawing.Size(122, 22);
            this.PlayPer2TSMITSMI.Text = "1/2 倍";
            this.PlayPer2TSMITSMI.Click += new System.EventHandler(this.PlayPer2TSMITSMI_Click);
            // 
            // PlayPerNormalTSMI
            // 
            this.PlayPerNormalTSMI.Name = "PlayPerNormalTSMI";
            this.PlayPerNormalTSMI.Size = new System.Drawing.Size(122, 22);
            this.PlayPerNormalTSMI.Text = "正常速度";
            this.PlayPerNormalTSMI.Click += new System.EventHandler(this.PlayPerNormalTSMI_Click);
            // 
            // PlayDoubleTSMI
            // 
            this.PlayDoubleTSMI.Name = "PlayDoubleTSMI";
            this.PlayDoubleTSMI.Size = new System.Drawing.Size(122, 22);
            this.PlayDoubleTSMI.Text = "2 倍";
            this.PlayDoubleTSMI.Click += new System.EventHandler(this.PlayDoubleTSMI_Click);
            // 
            // Play2DoubleTSMI
            // 
            this.Play2DoubleTSMI.Name = "Play2DoubleTSMI";
            this.Play2DoubleTSMI.Size = new System.Drawing.Size(122, 22);
            this.Play2DoubleTSMI.Text = "4 倍";
            this.Play2DoubleTSMI.Click += new System.EventHandler(this.Play2DoubleTSMI_Click);
            // 
            // Play4DoubleTSMI
            // 
            this.Play4DoubleTSMI.Name = "Play4DoubleTSMI";
            this.Play4DoubleTSMI.Size = new System.Drawing.Size(122, 22);
            this.Play4DoubleTSMI.Text = "8 倍";
            this.Play4DoubleTSMI.Click += new System.EventHandler(this.Play4DoubleTSMI_Click);
            // 
            // Play8DoubleTSMI
            // 
            this.Play8DoubleTSMI.Name = "Play8DoubleTSMI";
            this.Play8DoubleTSMI.Size = new System.Drawing.Size(122, 22);
            this.Play8DoubleTSMI.Text = "16 倍";
            this.Play8DoubleTSMI.Click += new System.EventHandler(this.Play8DoubleTSMI_Click);
            // 
            // TsmiBright
            // 
            this.TsmiBright.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Bright1TSMI,
            this.Bright2TSMI,
            this.Bright3TSMI,
            this.Bright4TSMI,
            this.Bright5TSMI,
            this.Bright6TSMI,
            this.Bright7TSMI,
            this.Bright8TSMI,
            this.Bright9TSMI,
            this.Bright10TSMI,
            this.Bright11TSMI,
            this.Bright12TSMI,
            this.Bright13TSMI,
            this.Bright14TSMI,
            this.Bright15TSMI});
            this.TsmiBright.Name = "TsmiBright";
            this.TsmiBright.Size = new System.Drawing.Size(140, 22);
            this.TsmiBright.Text = "亮度控制";
            // 
            // Bright1TSMI
            // 
            this.Bright1TSMI.Name = "Bright1TSMI";
            this.Bright1TSMI.Size = new System.Drawing.Size(98, 22);
            this.Bright1TSMI.Text = "1";
            this.Bright1TSMI.Click += new System.EventHandler(this.Bright1TSMI_Click);
            // 
            // Bright2TSMI
            // 
            this.Bright2TSMI.Name = "Bright2TSMI";
            this.Bright2TSMI.Size = new System.Drawing.Size(98, 22);
            this.Bright2TSMI.Text = "2";
            this.Bright2TSMI.Click += new System.EventHandler(this.Bright2TSMI_Click);
            // 
            // Bright3TSMI
            // 
            this.Bright3TSMI.Name = "Bright3TSMI";
            this.Bright3TSMI.Size = new System.Drawing.Size(98, 22);
            this.Bright3TSMI.Text = "3";
            this.Bright3TSMI.Click += new System.EventHandler(this.Bright3TSMI_Click);
            // 
            // Bright4TSMI
            // 
            this.Bright4TSMI.Name = "Bright4TSMI";
            this.Bright4TSMI.Size = new System.Drawing.Size(98, 22);
            this.Bright4TSMI.Text = "4";
            this.Bright4TSMI.Click += new System.EventHandler(this.Bright4TSMI_Click);
            // 
            // Bright5TSMI
            // 
            this.Bright5TSMI.Name = "Bright5TSMI";
            this.Bright5TSMI.Size = new System.Drawing.Size(98, 22);
            this.Bright5TSMI.Text = "5";
            this.Bright5TSMI.Click += new System.EventHandler(this.Bright5TSMI_Click);
            // 
            // Bright6TSMI
            // 
            this.Bright6TSMI.Name = "Bright6TSMI";
            this.Bright6TSMI.Size = new System.Drawing.Size(98, 22);
            this.Bright6TSMI.Text = "6";
            this.Bright6TSMI.Click += new System.EventHandler(this.Bright6TSMI_Click);
            // 
            // Bright7TSMI
            // 
            this.Bright7TSMI.Name = "Bright7TSMI";
            this.Bright7TSMI.Size = new System.Drawing.Size(98, 22);
            this.Bright7TSMI.Text = "7";
            this.Bright7TSMI.Click += new System.EventHandler(this.Bright7TSMI_Click);
            // 
            // Bright8TSMI
            // 
            this.Bright8TSMI.Name = "Bright8TSMI";
            this.Bright8TSMI.Size = new System.Drawing.Size(98, 22);
            this.Bright8TSMI.Text = "正常";
            this.Bright8TSMI.Click += new System.EventHandler(this.Bright8TSMI_Click);
            // 
            // Bright9TSMI
            // 
            this.Bright9TSMI.Name = "Bright9TSMI";
            this.Bright9TSMI.Size = new System.Drawing.Size(98, 22);
            this.Bright9TSMI.Text = "9";
            this.Bright9TSMI.Click += new System.EventHandler(this.Bright9TSMI_Click);
            // 
            // Bright10TSMI
            // 
            this.Bright10TSMI.Name = "Bright10TSMI";
            this.Bright10TSMI.Size = new System.Drawing.Size(98, 22);
            this.Bright10TSMI.Text = "10";
            this.Bright10TSMI.Click += new System.EventHandler(this.Bright10TSMI_Click);
            // 
            // Bright11TSMI
            // 
            this.Bright11TSMI.Name = "Bright11TSMI";
            this.Bright11TSMI.Size = new System.Drawing.Size(98, 22);
            this.Bright11TSMI.Text = "11";
            this.Bright11TSMI.Click += new System.EventHandler(this.Bright11TSMI_Click);
            // 
            // Bright12TSMI
            // 
            this.Bright12TSMI.Name = "Bright12TSMI";
            this.Bright12TSMI.Size = new System.Drawing.Size(98, 22);
            this.Bright12TSMI.Text = "12";
            this.Bright12TSMI.Click += new System.EventHandler(this.Bright12TSMI_Click);
            // 
            // Bright13TSMI
            // 
            this.Bright13TSMI.Name = "Bright13TSMI";
            this.Bright13TSMI.Size = new System.Drawing.Size(98, 22);
            this.Bright13TSMI.Text = "13";
            this.Bright13TSMI.Click += new System.EventHandler(this.Bright13TSMI_Click);
            // 
            // Bright14TSMI
            // 
            this.Bright14TSMI.Name = "Bright14TSMI";
            this.Bright14TSMI.Size = new System.Drawing.Size(98, 22);
            this.Bright14TSMI.Text = "14";
            this.Bright14TSMI.Click += new System.EventHandler(this.Bright14TSMI_Click);
            // 
            // Bright15TSMI
            // 
            this.Bright15TSMI.Name = "Bright15TSMI";
            this.Bright15TSMI.Size = new System.Drawing.Size(98, 22);
            this.Bright15TSMI.Text = "15";
            this.Bright15TSMI.Click += new System.EventHandler(this.Bright15TSMI_Click);
            // 
            // TsmiContrast
            // 
            this.TsmiContrast.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Contrast1TSMI,
            this.Contrast2TSMI,
            this.Contrast3TSMI,
            this.Contrast4TSMI,
            this.Contrast5TSMI,
            this.Contrast6TSMI,
            this.Contrast7TSMI,
            this.Contrast8TSMI,
            this.Contrast9TSMI,
            this.Contrast10TSMI,
            this.Contrast11TSMI,
            this.Contrast12TSMI,
            this.Contrast13TSMI,
            this.Contrast14TSMI,
            this.Contrast15TSMI});
            this.TsmiContrast.Name = "TsmiContrast";
            this.TsmiContrast.Size = new System.Drawing.Size(140, 22);
            this.TsmiContrast.Text = "对比度";
            // 
            // Contrast1TSMI
            // 
            this.Contrast1TSMI.Name = "Contrast1TSMI";
            this.Contrast1TSMI.Size = new System.Drawing.Size(98, 22);
            this.Contrast1TSMI.Text = "1";
            this.Contrast1TSMI.Click += new System.EventHandler(this.Contrast1TSMI_Click);
            // 
            // Contrast2TSMI
            // 
            this.Contrast2TSMI.Name = "Contrast2TSMI";
            this.Contrast2TSMI.Size = new System.Drawing.Size(98, 22);
            this.Contrast2TSMI.Text = "2";
            this.Contrast2TSMI.Click += new System.EventHandler(this.Contrast2TSMI_Click);
            // 
            // Contrast3TSMI
            // 
            this.Contrast3TSMI.Name = "Contrast3TSMI";
            this.Contrast3TSMI.Size = new System.Drawing.Size(98, 22);
            this.Contrast3TSMI.Text = "3";
            this.Contrast3TSMI.Click += new System.EventHandler(this.Contrast3TSMI_Click);
            // 
            // Contrast4TSMI
            // 
            this.Contrast4TSMI.Name = "Contrast4TSMI";
            this.Contrast4TSMI.Size = new System.Drawing.Size(98, 22);
            this.Contrast4TSMI.Text = "4";
            this.Contrast4TSMI.Click += new System.EventHandler(this.Contrast4TSMI_Click);
            // 
            // Contrast5TSMI
            // 
            this.Contrast5TSMI.Name = "Contrast5TSMI";
            this.Contrast5TSMI.Size = new System.Drawing.Size(98, 22);
            this.Contrast5TSMI.Text = "5";
            this.Contrast5TSMI.Click += new System.EventHandler(this.Contrast5TSMI_Click);
            // 
            // Contrast6TSMI
            // 
            this.Contrast6TSMI.Name = "Contrast6TSMI";
            this.Contrast6TSMI.Size = new System.Drawing.Size(98, 22);
            this.Contrast6TSMI.Text = "6";
            this.Contrast6TSMI.Click += new System.EventHandler(this.Contrast6TSMI_Click);
            // 
            // Contrast7TSMI
            // 
            this.Contrast7TSMI.Name = "Contrast7TSMI";
            this.Contrast7TSMI.Size = new System.Drawing.Size(98, 22);
            this.Contrast7TSMI.Text = "7";
            this.Contrast7TSMI.Click += new System.EventHandler(this.Contrast7TSMI_Click);
            // 
            // Contrast8TSMI
            // 
            this.Contrast8TSMI.Name = "Contrast8TSMI";
            this.Contrast8TSMI.Size = new System.Drawing.Size(98, 22);
            this.Contrast8TSMI.Text = "正常";
            this.Contrast8TSMI.Click += new System.EventHandler(this.Contrast8TSMI_Click);
            // 
            // Contrast9TSMI
            // 
            this.Contrast9TSMI.Name = "Contrast9TSMI";
            this.Contrast9TSMI.Size = new System.Drawing.Size(98, 22);
            this.Contrast9TSMI.Text = "9";
            this.Contrast9TSMI.Click += new System.EventHandler(this.Contrast9TSMI_Click);
            // 
            // Contrast10TSMI
            // 
            this.Contrast10TSMI.Name = "Contrast10TSMI";
            this.Contrast10TSMI.Size = new System.Drawing.Size(98, 22);
            this.Contrast10TSMI.Text = "10";
            this.Contrast10TSMI.Click += new System.EventHandler(this.Contrast10TSMI_Click);
            // 
            // Contrast11TSMI
            // 
            this.Contrast11TSMI.Name = "Contrast11TSMI";
            this.Contrast11TSMI.Size = new System.Drawing.Size(98, 22);
            this.Contrast11TSMI.Text = "11";
            this.Contrast11TSMI.Click += new System.EventHandler(this.Contrast11TSMI_Click);
            // 
            // Contrast12TSMI
            // 
            this.Contrast12TSMI.Name = "Contrast12TSMI";
            this.Contrast12TSMI.Size = new System.Drawing.Size(98, 22);
            this.Contrast12TSMI.Text = "12";
            this.Contrast12TSMI.Click += new System.EventHandler(this.Contrast12TSMI_Click);
            // 
            // Contrast13TSMI
            // 
            this.Contrast13TSMI.Name = "Contrast13TSMI";
            this.Contrast13TSMI.Size = new System.Drawing.Size(98, 22);
            this.Contrast13TSMI.Text = "13";
            this.Contrast13TSMI.Click += new System.EventHandler(this.Contrast13TSMI_Click);
            // 
            // Contrast14TSMI
            // 
            this.Contrast14TSMI.Name = "Contrast14TSMI";
            this.Contrast14TSMI.Size = new System.Drawing.Size(98, 22);
            this.Contrast14TSMI.Text = "14";
            this.Contrast14TSMI.Click += new System.EventHandler(this.Contrast14TSMI_Click);
            // 
            // Contrast15TSMI
            // 
            this.Contrast15TSMI.Name = "Contrast15TSMI";
            this.Contrast15TSMI.Size = new System.Drawing.Size(98, 22);
            this.Contrast15TSMI.Text = "15";
            this.Contrast15TSMI.Click += new System.EventHandler(this.Contrast15TSMI_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Visible = false;
            // 
            // ImgBtnMinSize
            // 
            this.ImgBtnMinSize.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnMinSize.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnMinSize.DownImage = global::ALTATO.Player.Properties.Resources.MiniSize_Down;
            this.ImgBtnMinSize.FontColor = System.Drawing.Color.Black;
            this.ImgBtnMinSize.HoverImage = global::ALTATO.Player.Properties.Resources.MiniSize_Hover;
            this.ImgBtnMinSize.Location = new System.Drawing.Point(495, 3);
            this.ImgBtnMinSize.Name = "ImgBtnMinSize";
            this.ImgBtnMinSize.NormalImage = global::ALTATO.Player.Properties.Resources.MiniSize_Nomal;
            this.ImgBtnMinSize.Size = new System.Drawing.Size(28, 21);
            this.ImgBtnMinSize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnMinSize.TabIndex = 3;
            this.ImgBtnMinSize.TabStop = false;
            // 
            // ImgBtnMax
            // 
            this.ImgBtnMax.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnMax.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnMax.DownImage = global::ALTATO.Player.Properties.Resources._292;
            this.ImgBtnMax.FontColor = System.Drawing.Color.Black;
            this.ImgBtnMax.HoverImage = global::ALTATO.Player.Properties.Resources._293;
            this.ImgBtnMax.Location = new System.Drawing.Point(527, 3);
            this.ImgBtnMax.Name = "ImgBtnMax";
            this.ImgBtnMax.NormalImage = global::ALTATO.Player.Properties.Resources._294;
            this.ImgBtnMax.Size = new System.Drawing.Size(28, 21);
            this.ImgBtnMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnMax.TabIndex = 3;
            this.ImgBtnMax.TabStop = false;
            this.ImgBtnMax.Tag = "normal";
            // 
            // LabTitle
            // 
            this.LabTitle.AutoSize = true;
            this.LabTitle.BackColor = System.Drawing.Color.Transparent;
            this.LabTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LabTitle.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.LabTitle.Location = new System.Drawing.Point(12, 9);
            this.LabTitle.Name = "LabTitle";
            this.LabTitle.Size = new System.Drawing.Size(83, 12);
            this.LabTitle.TabIndex = 2;
            this.LabTitle.Text = "影音万能解码";
            // 
            // ImgBtnClose
            // 
            this.ImgBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnClose.DownImage = global::ALTATO.Player.Properties.Resources.Close_Down;
            this.ImgBtnClose.FontColor = System.Drawing.Color.Black;
            this.ImgBtnClose.HoverImage = global::ALTATO.Player.Properties.Resources.Close_Hover;
            this.ImgBtnClose.Location = new System.Drawing.Point(558, 3);
            this.ImgBtnClose.Name = "ImgBtnClose";
            this.ImgBtnClose.NormalImage = global::ALTATO.Player.Properties.Resources.Close_Nomal;
            this.ImgBtnClose.Size = new System.Drawing.Size(28, 21);
            this.ImgBtnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnClose.TabIndex = 1;
            this.ImgBtnClose.TabStop = false;
            // 
            // timerPlayer
            // 
            this.timerPlayer.Interval = 1000;
            this.timerPlayer.Tick += new System.EventHandler(this.timerPlayer_Tick);
            // 
            // Player
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 453);
            this.Controls.Add(this.panel1);
            this.Name = "Player";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "万能解码";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Player_KeyDown);
            this.panel1.ResumeLayout(false);
            this.PlRight.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.PlRightShow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnRightShow)).EndInit();
            this.PlBotton.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlay)).EndInit();
            this.panel2.ResumeLayout(false);
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Menu)).EndInit();
            this.CMenuList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TreeNode SelectNote;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel PanelTitle;
        private System.Windows.Forms.ImageButton Menu;
        private System.Windows.Forms.ImageButton ImgBtnMinSize;
        private System.Windows.Forms.ImageButton ImgBtnMax;
        private System.Windows.Forms.Label LabTitle;
        private System.Windows.Forms.ImageButton ImgBtnClose;
        private System.Windows.Forms.Panel PlBotton;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel2;
        private Tools.ColorSlider cSliderPLayTime;
        private System.Windows.Forms.Panel PlRight;
        private System.Windows.Forms.TreeView tvVideoList;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel PlRightShow;
        private System.Windows.Forms.ImageButton ImgBtnRightShow;
        private UcPreviewCtl uc1;

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ImageButton btnPlay;
        private System.Windows.Forms.ImageButton btnStop;
        private System.Windows.Forms.ContextMenuStrip CMenuList;
        private System.Windows.Forms.ToolStripMenuItem OpenTSMI;
        private System.Windows.Forms.ToolStripMenuItem CloseTSMI;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PlayOrPauseTSMI;
        private System.Windows.Forms.ToolStripMenuItem StopTSMI;
        private System.Windows.Forms.ToolStripMenuItem FastTSMI;
        private System.Windows.Forms.ToolStripMenuItem SlowTSMI;
        private System.Windows.Forms.ToolStripMenuItem NomalTSMI;

        private System.Windows.Forms.ToolStripMenuItem 播放速度ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PlayPer16TSMI;
        private System.Windows.Forms.ToolStripMenuItem PlayPer8TSMI;
        private System.Windows.Forms.ToolStripMenuItem PlayPer4TSMI;
        private System.Windows.Forms.ToolStripMenuItem PlayPer2TSMITSMI;
        private System.Windows.Forms.ToolStripMenuItem PlayPerNormalTSMI;
        private System.Windows.Forms.ToolStripMenuItem PlayDoubleTSMI;
        private System.Windows.Forms.ToolStripMenuItem Play2DoubleTSMI;
        private System.Windows.Forms.ToolStripMenuItem Play4DoubleTSMI;
        private System.Windows.Forms.ToolStripMenuItem Play8DoubleTSMI;
        private System.Windows.Forms.ToolStripMenuItem TsmiBright;
        private System.Windows.Forms.ToolStripMenuItem Bright1TSMI;
        private System.Windows.Forms.ToolStripMenuItem Bright2TSMI;
        private System.Windows.Forms.ToolStripMenuItem Bright3TSMI;
        private System.Windows.Forms.ToolStripMenuItem Bright4TSMI;
        private System.Windows.Forms.ToolStripMenuItem Bright5TSMI;
        private System.Windows.Forms.ToolStripMenuItem Bright6TSMI;
        private System.Windows.Forms.ToolStripMenuItem Bright7TSMI;
        private System.Windows.Forms.ToolStripMenuItem Bright8TSMI;
        private System.Windows.Forms.ToolStripMenuItem Bright9TSMI;
        private System.Windows.Forms.ToolStripMenuItem Bright10TSMI;
        private System.Windows.Forms.ToolStripMenuItem Bright11TSMI;
        private System.Windows.Forms.ToolStripMenuItem Bright12TSMI;
        private System.Windows.Forms.ToolStripMenuItem Bright13TSMI;
        private System.Windows.Forms.ToolStripMenuItem Bright14TSMI;
        private System.Windows.Forms.ToolStripMenuItem Bright15TSMI;
        private System.Windows.Forms.ToolStripMenuItem TsmiContrast;
        private System.Windows.Forms.ToolStripMenuItem Contrast1TSMI;
        private System.Windows.Forms.ToolStripMenuItem Contrast2TSMI;
        private System.Windows.Forms.ToolStripMenuItem Contrast3TSMI;
        private System.Windows.Forms.ToolStripMenuItem Contrast4TSMI;
        private System.Windows.Forms.ToolStripMenuItem Contrast5TSMI;
        private System.Windows.Forms.ToolStripMenuItem Contrast6TSMI;
        private System.Windows.Forms.ToolStripMenuItem Contrast7TSMI;
        private System.Windows.Forms.ToolStripMenuItem Contrast8TSMI;
        private System.Windows.Forms.ToolStripMenuItem Contrast9TSMI;
        private System.Windows.Forms.ToolStripMenuItem Contrast10TSMI;
        private System.Windows.Forms.ToolStripMenuItem Contrast11TSMI;
        private System.Windows.Forms.ToolStripMenuItem Contrast12TSMI;
        private System.Windows.Forms.ToolStripMenuItem Contrast13TSMI;
        private System.Windows.Forms.ToolStripMenuItem Contrast14TSMI;
        private System.Windows.Forms.ToolStripMenuItem Contrast15TSMI;
        private System.Windows.Forms.ImageButton ImgVoice;
        private System.Windows.Forms.Label LabSpeedShow;
        private System.Windows.Forms.Timer timerPlayer;
        private Tools.ColorSlider tsbVolume;
        private Tools.ColorSlider tbSpeed;
    }
}
