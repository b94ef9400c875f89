namespace ALTATO.PlatformClient.ClientCtrl
{
    partial class MatrixUserControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatrixUserControl));
            this.PlLeft = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tvEquip = new System.Windows.Forms.TreeView();
            this.imageButton2 = new System.Windows.Forms.ImageButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.TVMatrix = new System.Windows.Forms.TreeView();
            this.imageButton1 = new System.Windows.Forms.ImageButton();
            this.PlleftShow = new System.Windows.Forms.Panel();
            this.ImgBtnLefShow = new System.Windows.Forms.ImageButton();
            this.TsmiMatrix = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmiEditName = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiMatrixWallName = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiEditPara = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiVideoPlayBack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SliderSpeed = new ALTATO.Tools.ColorSlider();
            this.ImgBtnRightShow = new System.Windows.Forms.ImageButton();
            this.btnSetMatrix = new System.Windows.Forms.ImageButton();
            this.PlRight = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtYCount = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtXCount = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cbbVideoStandard = new System.Windows.Forms.ComboBox();
            this.ImgBtn4 = new System.Windows.Forms.ImageButton();
            this.ImgBtn1 = new System.Windows.Forms.ImageButton();
            this.ImgBtn16 = new System.Windows.Forms.ImageButton();
            this.ImgBtn9 = new System.Windows.Forms.ImageButton();
            this.imageButton3 = new System.Windows.Forms.ImageButton();
            this.PlColor = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ImgBtnCycleTime = new System.Windows.Forms.ImageButton();
            this.labChannel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ImgBtnCircleDown = new System.Windows.Forms.ImageButton();
            this.label11 = new System.Windows.Forms.Label();
            this.ImgBtnFocusDown = new System.Windows.Forms.ImageButton();
            this.ImgBtnCircleUp = new System.Windows.Forms.ImageButton();
            this.ImgBtnZoomDown = new System.Windows.Forms.ImageButton();
            this.ImgBtnFocusUp = new System.Windows.Forms.ImageButton();
            this.ImgBtnZoomUp = new System.Windows.Forms.ImageButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ImgBtnAuto = new System.Windows.Forms.ImageButton();
            this.ImgBtnRight = new System.Windows.Forms.ImageButton();
            this.ImgBtnUpRight = new System.Windows.Forms.ImageButton();
            this.ImgBtnDownRight = new System.Windows.Forms.ImageButton();
            this.ImgBtnDownLeft = new System.Windows.Forms.ImageButton();
            this.ImgBtnUpLeft = new System.Windows.Forms.ImageButton();
            this.ImgBtnLeft = new System.Windows.Forms.ImageButton();
            this.ImgBtnDown = new System.Windows.Forms.ImageButton();
            this.ImgBtnUp = new System.Windows.Forms.ImageButton();
            this.plPreview = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.nudperiod = new System.Windows.Forms.NumericUpDown();
            this.lable2 = new System.Windows.Forms.Label();
            this.cbPreview = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ImgBtnHead = new System.Windows.Forms.ImageButton();
            this.PlRightShow = new System.Windows.Forms.Panel();
            this.panelAll = new System.Windows.Forms.Panel();
            this.noWall1 = new ALTATO.PlatformClient.UControls.NoWall();
            this.pw16 = new ALTATO.PlatformClient.UControls.WallUserControl();
            this.pw15 = new ALTATO.PlatformClient.UControls.WallUserControl();
            this.pw14 = new ALTATO.PlatformClient.UControls.WallUserControl();
            this.pw13 = new ALTATO.PlatformClient.UControls.WallUserControl();
            this.pw12 = new ALTATO.PlatformClient.UControls.WallUserControl();
            this.pw11 = new ALTATO.PlatformClient.UControls.WallUserControl();
            this.pw10 = new ALTATO.PlatformClient.UControls.WallUserControl();
            this.pw9 = new ALTATO.PlatformClient.UControls.WallUserControl();
            this.pw8 = new ALTATO.PlatformClient.UControls.WallUserControl();
            this.pw7 = new ALTATO.PlatformClient.UControls.WallUserControl();
            this.pw6 = new ALTATO.PlatformClient.UControls.WallUserControl();
            this.pw5 = new ALTATO.PlatformClient.UControls.WallUserControl();
            this.pw4 = new ALTATO.PlatformClient.UControls.WallUserControl();
            this.pw3 = new ALTATO.PlatformClient.UControls.WallUserControl();
            this.pw2 = new ALTATO.PlatformClient.UControls.WallUserControl();
            this.pw1 = new ALTATO.PlatformClient.UControls.WallUserControl();
            this.plBorder = new System.Windows.Forms.Panel();
            this.cmsClosePrev = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiClosePrev = new System.Windows.Forms.ToolStripMenuItem();
            this.PlLeft.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton2)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).BeginInit();
            this.PlleftShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLefShow)).BeginInit();
            this.TsmiMatrix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnRightShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetMatrix)).BeginInit();
            this.PlRight.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton3)).BeginInit();
            this.PlColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCycleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCircleDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnFocusDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCircleUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnZoomDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnFocusUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnZoomUp)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnUpRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDownRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDownLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnUpLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudperiod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnHead)).BeginInit();
            this.PlRightShow.SuspendLayout();
            this.panelAll.SuspendLayout();
            this.cmsClosePrev.SuspendLayout();
            this.SuspendLayout();
            // 
            // PlLeft
            // 
            this.PlLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.PlLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlLeft.Controls.Add(this.panel1);
            this.PlLeft.Controls.Add(this.PlleftShow);
            this.PlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PlLeft.Location = new System.Drawing.Point(0, 0);
            this.PlLeft.Name = "PlLeft";
            this.PlLeft.Size = new System.Drawing.Size(150, 700);
            this.PlLeft.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tvEquip);
            this.panel1.Controls.Add(this.imageButton2);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.imageButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(145, 698);
            this.panel1.TabIndex = 12;
            // 
            // tvEquip
            // 
            this.tvEquip.AllowDrop = true;
            this.tvEquip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tvEquip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvEquip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvEquip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tvEquip.LineColor = System.Drawing.Color.WhiteSmoke;
            this.tvEquip.Location = new System.Drawing.Point(0, 374);
            this.tvEquip.Name = "tvEquip";
            this.tvEquip.ShowNodeToolTips = true;
            this.tvEquip.Size = new System.Drawing.Size(145, 324);
            this.tvEquip.TabIndex = 32;
            this.tvEquip.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvEquip_NodeMouseDoubleClick);
            // 
            // imageButton2
            // 
            this.imageButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton2.Dock = System.Windows.Forms.DockStyle.Top;
            this.imageButton2.DownImage = null;
            this.imageButton2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageButton2.FontColor = System.Drawing.Color.White;
            this.imageButton2.HoverImage = null;
            this.imageButton2.Location = new System.Drawing.Point(0, 347);
            this.imageButton2.Name = "imageButton2";
            this.imageButton2.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._110;
            this.imageButton2.Size = new System.Drawing.Size(145, 27);
            this.imageButton2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageButton2.TabIndex = 31;
            this.imageButton2.TabStop = false;
            this.imageButton2.Text = "设备信息";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.TVMatrix);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 27);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(145, 320);
            this.panel4.TabIndex = 30;
            // 
            // TVMatrix
            // 
            this.TVMatrix.AllowDrop = true;
            this.TVMatrix.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.TVMatrix.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TVMatrix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TVMatrix.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.TVMatrix.LineColor = System.Drawing.Color.WhiteSmoke;
            this.TVMatrix.Location = new System.Drawing.Point(0, 0);
            this.TVMatrix.Name = "TVMatrix";
            this.TVMatrix.ShowNodeToolTips = true;
            this.TVMatrix.Size = new System.Drawing.Size(145, 320);
            this.TVMatrix.TabIndex = 27;
            this.TVMatrix.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TVMatrix_NodeMouseDoubleClick);
            this.TVMatrix.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TVMatrix_ItemDrag);
            // 
            // imageButton1
            // 
            this.imageButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.imageButton1.DownImage = null;
            this.imageButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageButton1.FontColor = System.Drawing.Color.White;
            this.imageButton1.HoverImage = null;
            this.imageButton1.Location = new System.Drawing.Point(0, 0);
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._110;
            this.imageButton1.Size = new System.Drawing.Size(145, 27);
            this.imageButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageButton1.TabIndex = 29;
            this.imageButton1.TabStop = false;
            this.imageButton1.Text = "矩阵服务器面板";
            // 
            // PlleftShow
            // 
            this.PlleftShow.BackColor = System.Drawing.Color.Black;
            this.PlleftShow.Controls.Add(this.ImgBtnLefShow);
            this.PlleftShow.Dock = System.Windows.Forms.DockStyle.Right;
            this.PlleftShow.Location = new System.Drawing.Point(145, 0);
            this.PlleftShow.Margin = new System.Windows.Forms.Padding(0);
            this.PlleftShow.Name = "PlleftShow";
            this.PlleftShow.Size = new System.Drawing.Size(3, 698);
            this.PlleftShow.TabIndex = 7;
            // 
            // ImgBtnLefShow
            // 
            this.ImgBtnLefShow.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnLefShow.DownImage = null;
            this.ImgBtnLefShow.FontColor = System.Drawing.Color.Empty;
            this.ImgBtnLefShow.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Left01_Hover;
            this.ImgBtnLefShow.Location = new System.Drawing.Point(0, 220);
            this.ImgBtnLefShow.Name = "ImgBtnLefShow";
            this.ImgBtnLefShow.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Left01;
            this.ImgBtnLefShow.Size = new System.Drawing.Size(4, 36);
            this.ImgBtnLefShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnLefShow.TabIndex = 0;
            this.ImgBtnLefShow.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnLefShow, "隐藏");
            // 
            // TsmiMatrix
            // 
            this.TsmiMatrix.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiEditName,
            this.TsmiMatrixWallName,
            this.TsmiEditPara,
            this.TsmiVideoPlayBack});
            this.TsmiMatrix.Name = "TsmiMap";
            this.TsmiMatrix.Size = new System.Drawing.Size(123, 92);
            // 
            // TsmiEditName
            // 
            this.TsmiEditName.Name = "TsmiEditName";
            this.TsmiEditName.Size = new System.Drawing.Size(122, 22);
            this.TsmiEditName.Text = "编辑名称";
            // 
            // TsmiMatrixWallName
            // 
            this.TsmiMatrixWallName.Name = "TsmiMatrixWallName";
            this.TsmiMatrixWallName.Size = new System.Drawing.Size(122, 22);
            this.TsmiMatrixWallName.Text = "修改名称";
            // 
            // TsmiEditPara
            // 
            this.TsmiEditPara.Name = "TsmiEditPara";
            this.TsmiEditPara.Size = new System.Drawing.Size(122, 22);
            this.TsmiEditPara.Text = "矩阵配额";
            // 
            // TsmiVideoPlayBack
            // 
            this.TsmiVideoPlayBack.Name = "TsmiVideoPlayBack";
            this.TsmiVideoPlayBack.Size = new System.Drawing.Size(122, 22);
            this.TsmiVideoPlayBack.Text = "录像回放";
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 300;
            this.toolTip.AutoPopDelay = 3000;
            this.toolTip.InitialDelay = 150;
            this.toolTip.ReshowDelay = 60;
            // 
            // SliderSpeed
            // 
            this.SliderSpeed.BackColor = System.Drawing.Color.Transparent;
            this.SliderSpeed.BarInnerColor = System.Drawing.Color.Silver;
            this.SliderSpeed.BarOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.SliderSpeed.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderSpeed.DrawFocusRectangle = false;
            this.SliderSpeed.ElapsedInnerColor = System.Drawing.Color.DarkSlateBlue;
            this.SliderSpeed.ElapsedOuterColor = System.Drawing.Color.SkyBlue;
            this.SliderSpeed.LargeChange = ((uint)(5u));
            this.SliderSpeed.Location = new System.Drawing.Point(71, 343);
            this.SliderSpeed.Maximum = 10;
            this.SliderSpeed.Minimum = 1;
            this.SliderSpeed.Name = "SliderSpeed";
            this.SliderSpeed.Size = new System.Drawing.Size(70, 20);
            this.SliderSpeed.SmallChange = ((uint)(1u));
            this.SliderSpeed.TabIndex = 120;
            this.SliderSpeed.Text = "colorSlider1";
            this.SliderSpeed.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderSpeed.ThumbSize = 8;
            this.toolTip.SetToolTip(this.SliderSpeed, "云台速度");
            this.SliderSpeed.Value = 5;
            // 
            // ImgBtnRightShow
            // 
            this.ImgBtnRightShow.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnRightShow.DownImage = null;
            this.ImgBtnRightShow.FontColor = System.Drawing.Color.Empty;
            this.ImgBtnRightShow.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Right01_Hover;
            this.ImgBtnRightShow.Location = new System.Drawing.Point(0, 220);
            this.ImgBtnRightShow.Name = "ImgBtnRightShow";
            this.ImgBtnRightShow.NormalImage = ((System.Drawing.Image)(resources.GetObject("ImgBtnRightShow.NormalImage")));
            this.ImgBtnRightShow.Size = new System.Drawing.Size(4, 36);
            this.ImgBtnRightShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnRightShow.TabIndex = 0;
            this.ImgBtnRightShow.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnRightShow, "隐藏");
            // 
            // btnSetMatrix
            // 
            this.btnSetMatrix.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSetMatrix.DownImage = global::ALTATO.PlatformClient.Properties.Resources._283;
            this.btnSetMatrix.FontColor = System.Drawing.Color.Black;
            this.btnSetMatrix.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._284;
            this.btnSetMatrix.Location = new System.Drawing.Point(124, 82);
            this.btnSetMatrix.Name = "btnSetMatrix";
            this.btnSetMatrix.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._270;
            this.btnSetMatrix.Size = new System.Drawing.Size(16, 16);
            this.btnSetMatrix.TabIndex = 116;
            this.btnSetMatrix.TabStop = false;
            this.toolTip.SetToolTip(this.btnSetMatrix, "设置屏幕矩阵");
            this.btnSetMatrix.Click += new System.EventHandler(this.btnSetMatrix_Click);
            // 
            // PlRight
            // 
            this.PlRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.PlRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlRight.Controls.Add(this.panel2);
            this.PlRight.Controls.Add(this.imageButton3);
            this.PlRight.Controls.Add(this.PlColor);
            this.PlRight.Controls.Add(this.ImgBtnHead);
            this.PlRight.Controls.Add(this.PlRightShow);
            this.PlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PlRight.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PlRight.ForeColor = System.Drawing.Color.White;
            this.PlRight.Location = new System.Drawing.Point(800, 0);
            this.PlRight.Name = "PlRight";
            this.PlRight.Size = new System.Drawing.Size(150, 700);
            this.PlRight.TabIndex = 8;
            this.PlRight.Tag = "590";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btnSetMatrix);
            this.panel2.Controls.Add(this.txtYCount);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.txtXCount);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.cbbVideoStandard);
            this.panel2.Controls.Add(this.ImgBtn4);
            this.panel2.Controls.Add(this.ImgBtn1);
            this.panel2.Controls.Add(this.ImgBtn16);
            this.panel2.Controls.Add(this.ImgBtn9);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(5, 540);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(143, 109);
            this.panel2.TabIndex = 15;
            this.panel2.Tag = "590";
            // 
            // txtYCount
            // 
            this.txtYCount.Location = new System.Drawing.Point(90, 80);
            this.txtYCount.Name = "txtYCount";
            this.txtYCount.Size = new System.Drawing.Size(31, 21);
            this.txtYCount.TabIndex = 115;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(77, 84);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(11, 12);
            this.label16.TabIndex = 114;
            this.label16.Text = "*";
            // 
            // txtXCount
            // 
            this.txtXCount.Location = new System.Drawing.Point(41, 80);
            this.txtXCount.Name = "txtXCount";
            this.txtXCount.Size = new System.Drawing.Size(31, 21);
            this.txtXCount.TabIndex = 113;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(0, 84);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 112;
            this.label15.Text = "矩阵：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(0, 53);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 109;
            this.label13.Text = "视频制式：";
            // 
            // cbbVideoStandard
            // 
            this.cbbVideoStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbVideoStandard.FormattingEnabled = true;
            this.cbbVideoStandard.Location = new System.Drawing.Point(65, 50);
            this.cbbVideoStandard.Name = "cbbVideoStandard";
            this.cbbVideoStandard.Size = new System.Drawing.Size(79, 20);
            this.cbbVideoStandard.TabIndex = 108;
            this.cbbVideoStandard.SelectedIndexChanged += new System.EventHandler(this.cbbVideoStandard_SelectedIndexChanged);
            // 
            // ImgBtn4
            // 
            this.ImgBtn4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtn4.DownImage = global::ALTATO.PlatformClient.Properties.Resources._4;
            this.ImgBtn4.FontColor = System.Drawing.Color.Black;
            this.ImgBtn4.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._5;
            this.ImgBtn4.Location = new System.Drawing.Point(43, 12);
            this.ImgBtn4.Name = "ImgBtn4";
            this.ImgBtn4.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._6;
            this.ImgBtn4.Size = new System.Drawing.Size(27, 26);
            this.ImgBtn4.TabIndex = 106;
            this.ImgBtn4.TabStop = false;
            this.ImgBtn4.Click += new System.EventHandler(this.btnFour_Click);
            // 
            // ImgBtn1
            // 
            this.ImgBtn1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtn1.DownImage = global::ALTATO.PlatformClient.Properties.Resources._1;
            this.ImgBtn1.FontColor = System.Drawing.Color.Black;
            this.ImgBtn1.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._2;
            this.ImgBtn1.Location = new System.Drawing.Point(4, 12);
            this.ImgBtn1.Name = "ImgBtn1";
            this.ImgBtn1.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._3;
            this.ImgBtn1.Size = new System.Drawing.Size(27, 26);
            this.ImgBtn1.TabIndex = 105;
            this.ImgBtn1.TabStop = false;
            this.ImgBtn1.Click += new System.EventHandler(this.btnOne_Click);
            // 
            // ImgBtn16
            // 
            this.ImgBtn16.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtn16.DownImage = global::ALTATO.PlatformClient.Properties.Resources._22;
            this.ImgBtn16.FontColor = System.Drawing.Color.Black;
            this.ImgBtn16.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._23;
            this.ImgBtn16.Location = new System.Drawing.Point(116, 12);
            this.ImgBtn16.Name = "ImgBtn16";
            this.ImgBtn16.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._24;
            this.ImgBtn16.Size = new System.Drawing.Size(27, 26);
            this.ImgBtn16.TabIndex = 107;
            this.ImgBtn16.TabStop = false;
            this.ImgBtn16.Click += new System.EventHandler(this.btnSixteen_Click);
            // 
            // ImgBtn9
            // 
            this.ImgBtn9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtn9.DownImage = global::ALTATO.PlatformClient.Properties.Resources._13;
            this.ImgBtn9.FontColor = System.Drawing.Color.Black;
            this.ImgBtn9.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._14;
            this.ImgBtn9.Location = new System.Drawing.Point(80, 12);
            this.ImgBtn9.Name = "ImgBtn9";
            this.ImgBtn9.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._15;
            this.ImgBtn9.Size = new System.Drawing.Size(27, 26);
            this.ImgBtn9.TabIndex = 104;
            this.ImgBtn9.TabStop = false;
            this.ImgBtn9.Click += new System.EventHandler(this.btnNine_Click);
            // 
            // imageButton3
            // 
            this.imageButton3.BackColor = System.Drawing.Color.Transparent;
            this.imageButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton3.Dock = System.Windows.Forms.DockStyle.Top;
            this.imageButton3.DownImage = global::ALTATO.PlatformClient.Properties.Resources._259;
            this.imageButton3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageButton3.FontColor = System.Drawing.Color.White;
            this.imageButton3.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._259;
            this.imageButton3.Location = new System.Drawing.Point(5, 514);
            this.imageButton3.Name = "imageButton3";
            this.imageButton3.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._259;
            this.imageButton3.Size = new System.Drawing.Size(143, 26);
            this.imageButton3.TabIndex = 14;
            this.imageButton3.TabStop = false;
            this.imageButton3.Text = "分屏与制式";
            // 
            // PlColor
            // 
            this.PlColor.BackColor = System.Drawing.Color.Transparent;
            this.PlColor.Controls.Add(this.label14);
            this.PlColor.Controls.Add(this.label19);
            this.PlColor.Controls.Add(this.label1);
            this.PlColor.Controls.Add(this.SliderSpeed);
            this.PlColor.Controls.Add(this.ImgBtnCycleTime);
            this.PlColor.Controls.Add(this.labChannel);
            this.PlColor.Controls.Add(this.label10);
            this.PlColor.Controls.Add(this.label7);
            this.PlColor.Controls.Add(this.label4);
            this.PlColor.Controls.Add(this.label9);
            this.PlColor.Controls.Add(this.label6);
            this.PlColor.Controls.Add(this.label3);
            this.PlColor.Controls.Add(this.label8);
            this.PlColor.Controls.Add(this.label5);
            this.PlColor.Controls.Add(this.ImgBtnCircleDown);
            this.PlColor.Controls.Add(this.label11);
            this.PlColor.Controls.Add(this.ImgBtnFocusDown);
            this.PlColor.Controls.Add(this.ImgBtnCircleUp);
            this.PlColor.Controls.Add(this.ImgBtnZoomDown);
            this.PlColor.Controls.Add(this.ImgBtnFocusUp);
            this.PlColor.Controls.Add(this.ImgBtnZoomUp);
            this.PlColor.Controls.Add(this.panel3);
            this.PlColor.Controls.Add(this.plPreview);
            this.PlColor.Controls.Add(this.nudperiod);
            this.PlColor.Controls.Add(this.lable2);
            this.PlColor.Controls.Add(this.cbPreview);
            this.PlColor.Controls.Add(this.label2);
            this.PlColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlColor.Location = new System.Drawing.Point(5, 26);
            this.PlColor.Name = "PlColor";
            this.PlColor.Size = new System.Drawing.Size(143, 488);
            this.PlColor.TabIndex = 13;
            this.PlColor.Tag = "490";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.label14.Location = new System.Drawing.Point(-1, 171);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(145, 1);
            this.label14.TabIndex = 124;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.label19.Location = new System.Drawing.Point(0, 213);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(145, 1);
            this.label19.TabIndex = 122;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 347);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 121;
            this.label1.Text = "云台速度：";
            // 
            // ImgBtnCycleTime
            // 
            this.ImgBtnCycleTime.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnCycleTime.DownImage = global::ALTATO.PlatformClient.Properties.Resources._281;
            this.ImgBtnCycleTime.FontColor = System.Drawing.Color.Black;
            this.ImgBtnCycleTime.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._282;
            this.ImgBtnCycleTime.Location = new System.Drawing.Point(120, 184);
            this.ImgBtnCycleTime.Name = "ImgBtnCycleTime";
            this.ImgBtnCycleTime.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._82;
            this.ImgBtnCycleTime.Size = new System.Drawing.Size(16, 16);
            this.ImgBtnCycleTime.TabIndex = 119;
            this.ImgBtnCycleTime.TabStop = false;
            this.ImgBtnCycleTime.Click += new System.EventHandler(this.ImgBtnCycleTime_Click);
            // 
            // labChannel
            // 
            this.labChannel.AutoSize = true;
            this.labChannel.Location = new System.Drawing.Point(48, 9);
            this.labChannel.Name = "labChannel";
            this.labChannel.Size = new System.Drawing.Size(0, 12);
            this.labChannel.TabIndex = 118;
            // 
            // label10
            // 
            this.label10.Image = global::ALTATO.PlatformClient.Properties.Resources._78;
            this.label10.Location = new System.Drawing.Point(127, 453);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(18, 12);
            this.label10.TabIndex = 114;
            // 
            // label7
            // 
            this.label7.Image = global::ALTATO.PlatformClient.Properties.Resources._78;
            this.label7.Location = new System.Drawing.Point(127, 418);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 12);
            this.label7.TabIndex = 113;
            // 
            // label4
            // 
            this.label4.Image = global::ALTATO.PlatformClient.Properties.Resources._78;
            this.label4.Location = new System.Drawing.Point(127, 382);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 12);
            this.label4.TabIndex = 112;
            // 
            // label9
            // 
            this.label9.Image = global::ALTATO.PlatformClient.Properties.Resources._77;
            this.label9.Location = new System.Drawing.Point(0, 453);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(18, 12);
            this.label9.TabIndex = 117;
            // 
            // label6
            // 
            this.label6.Image = global::ALTATO.PlatformClient.Properties.Resources._77;
            this.label6.Location = new System.Drawing.Point(0, 418);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 12);
            this.label6.TabIndex = 116;
            // 
            // label3
            // 
            this.label3.Image = global::ALTATO.PlatformClient.Properties.Resources._77;
            this.label3.Location = new System.Drawing.Point(0, 382);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 12);
            this.label3.TabIndex = 115;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Image = global::ALTATO.PlatformClient.Properties.Resources._73;
            this.label8.Location = new System.Drawing.Point(46, 444);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 30);
            this.label8.TabIndex = 111;
            this.label8.Text = "光圈";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Image = global::ALTATO.PlatformClient.Properties.Resources._73;
            this.label5.Location = new System.Drawing.Point(46, 409);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 30);
            this.label5.TabIndex = 110;
            this.label5.Text = "变倍";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ImgBtnCircleDown
            // 
            this.ImgBtnCircleDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnCircleDown.DownImage = global::ALTATO.PlatformClient.Properties.Resources._74;
            this.ImgBtnCircleDown.FontColor = System.Drawing.Color.Black;
            this.ImgBtnCircleDown.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._75;
            this.ImgBtnCircleDown.Location = new System.Drawing.Point(97, 444);
            this.ImgBtnCircleDown.Name = "ImgBtnCircleDown";
            this.ImgBtnCircleDown.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._76;
            this.ImgBtnCircleDown.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnCircleDown.TabIndex = 105;
            this.ImgBtnCircleDown.TabStop = false;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Image = global::ALTATO.PlatformClient.Properties.Resources._73;
            this.label11.Location = new System.Drawing.Point(46, 373);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 30);
            this.label11.TabIndex = 109;
            this.label11.Text = "焦距";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ImgBtnFocusDown
            // 
            this.ImgBtnFocusDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnFocusDown.DownImage = global::ALTATO.PlatformClient.Properties.Resources._74;
            this.ImgBtnFocusDown.FontColor = System.Drawing.Color.Black;
            this.ImgBtnFocusDown.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._75;
            this.ImgBtnFocusDown.Location = new System.Drawing.Point(97, 409);
            this.ImgBtnFocusDown.Name = "ImgBtnFocusDown";
            this.ImgBtnFocusDown.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._76;
            this.ImgBtnFocusDown.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnFocusDown.TabIndex = 104;
            this.ImgBtnFocusDown.TabStop = false;
            // 
            // ImgBtnCircleUp
            // 
            this.ImgBtnCircleUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnCircleUp.DownImage = global::ALTATO.PlatformClient.Properties.Resources._70;
            this.ImgBtnCircleUp.FontColor = System.Drawing.Color.Black;
            this.ImgBtnCircleUp.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._71;
            this.ImgBtnCircleUp.Location = new System.Drawing.Point(16, 444);
            this.ImgBtnCircleUp.Name = "ImgBtnCircleUp";
            this.ImgBtnCircleUp.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._72;
            this.ImgBtnCircleUp.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnCircleUp.TabIndex = 103;
            this.ImgBtnCircleUp.TabStop = false;
            // 
            // ImgBtnZoomDown
            // 
            this.ImgBtnZoomDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnZoomDown.DownImage = global::ALTATO.PlatformClient.Properties.Resources._74;
            this.ImgBtnZoomDown.FontColor = System.Drawing.Color.Black;
            this.ImgBtnZoomDown.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._75;
            this.ImgBtnZoomDown.Location = new System.Drawing.Point(97, 373);
            this.ImgBtnZoomDown.Name = "ImgBtnZoomDown";
            this.ImgBtnZoomDown.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._76;
            this.ImgBtnZoomDown.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnZoomDown.TabIndex = 108;
            this.ImgBtnZoomDown.TabStop = false;
            // 
            // ImgBtnFocusUp
            // 
            this.ImgBtnFocusUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnFocusUp.DownImage = global::ALTATO.PlatformClient.Properties.Resources._70;
            this.ImgBtnFocusUp.FontColor = System.Drawing.Color.Black;
            this.ImgBtnFocusUp.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._71;
            this.ImgBtnFocusUp.Location = new System.Drawing.Point(16, 409);
            this.ImgBtnFocusUp.Name = "ImgBtnFocusUp";
            this.ImgBtnFocusUp.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._72;
            this.ImgBtnFocusUp.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnFocusUp.TabIndex = 107;
            this.ImgBtnFocusUp.TabStop = false;
            // 
            // ImgBtnZoomUp
            // 
            this.ImgBtnZoomUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnZoomUp.DownImage = global::ALTATO.PlatformClient.Properties.Resources._70;
            this.ImgBtnZoomUp.FontColor = System.Drawing.Color.Black;
            this.ImgBtnZoomUp.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._71;
            this.ImgBtnZoomUp.Location = new System.Drawing.Point(16, 373);
            this.ImgBtnZoomUp.Name = "ImgBtnZoomUp";
            this.ImgBtnZoomUp.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._72;
            this.ImgBtnZoomUp.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnZoomUp.TabIndex = 106;
            this.ImgBtnZoomUp.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._31;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.ImgBtnAuto);
            this.panel3.Controls.Add(this.ImgBtnRight);
            this.panel3.Controls.Add(this.ImgBtnUpRight);
            this.panel3.Controls.Add(this.ImgBtnDownRight);
            this.panel3.Controls.Add(this.ImgBtnDownLeft);
            this.panel3.Controls.Add(this.ImgBtnUpLeft);
            this.panel3.Controls.Add(this.ImgBtnLeft);
            this.panel3.Controls.Add(this.ImgBtnDown);
            this.panel3.Controls.Add(this.ImgBtnUp);
            this.panel3.Location = new System.Drawing.Point(17, 224);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(110, 110);
            this.panel3.TabIndex = 102;
            // 
            // ImgBtnAuto
            // 
            this.ImgBtnAuto.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnAuto.DownImage = global::ALTATO.PlatformClient.Properties.Resources._56;
            this.ImgBtnAuto.FontColor = System.Drawing.Color.Black;
            this.ImgBtnAuto.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._57;
            this.ImgBtnAuto.Location = new System.Drawing.Point(36, 47);
            this.ImgBtnAuto.Name = "ImgBtnAuto";
            this.ImgBtnAuto.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._58;
            this.ImgBtnAuto.Size = new System.Drawing.Size(39, 13);
            this.ImgBtnAuto.TabIndex = 3;
            this.ImgBtnAuto.TabStop = false;
            this.ImgBtnAuto.Tag = "off";
            // 
            // ImgBtnRight
            // 
            this.ImgBtnRight.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnRight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnRight.DownImage = global::ALTATO.PlatformClient.Properties.Resources._41;
            this.ImgBtnRight.FontColor = System.Drawing.Color.White;
            this.ImgBtnRight.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._42;
            this.ImgBtnRight.Location = new System.Drawing.Point(89, 46);
            this.ImgBtnRight.Name = "ImgBtnRight";
            this.ImgBtnRight.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._43;
            this.ImgBtnRight.Size = new System.Drawing.Size(15, 15);
            this.ImgBtnRight.TabIndex = 2;
            this.ImgBtnRight.TabStop = false;
            // 
            // ImgBtnUpRight
            // 
            this.ImgBtnUpRight.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnUpRight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnUpRight.DownImage = global::ALTATO.PlatformClient.Properties.Resources._47;
            this.ImgBtnUpRight.FontColor = System.Drawing.Color.White;
            this.ImgBtnUpRight.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._48;
            this.ImgBtnUpRight.Location = new System.Drawing.Point(71, 19);
            this.ImgBtnUpRight.Name = "ImgBtnUpRight";
            this.ImgBtnUpRight.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._49;
            this.ImgBtnUpRight.Size = new System.Drawing.Size(15, 15);
            this.ImgBtnUpRight.TabIndex = 2;
            this.ImgBtnUpRight.TabStop = false;
            this.ImgBtnUpRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgBtnUpRight_MouseDown);
            this.ImgBtnUpRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgBtnUpRight_MouseUp);
            // 
            // ImgBtnDownRight
            // 
            this.ImgBtnDownRight.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnDownRight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnDownRight.DownImage = global::ALTATO.PlatformClient.Properties.Resources._53;
            this.ImgBtnDownRight.FontColor = System.Drawing.Color.White;
            this.ImgBtnDownRight.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._54;
            this.ImgBtnDownRight.Location = new System.Drawing.Point(77, 73);
            this.ImgBtnDownRight.Name = "ImgBtnDownRight";
            this.ImgBtnDownRight.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._55;
            this.ImgBtnDownRight.Size = new System.Drawing.Size(15, 15);
            this.ImgBtnDownRight.TabIndex = 2;
            this.ImgBtnDownRight.TabStop = false;
            this.ImgBtnDownRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgBtnDownRight_MouseDown);
            this.ImgBtnDownRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgBtnDownRight_MouseUp);
            // 
            // ImgBtnDownLeft
            // 
            this.ImgBtnDownLeft.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnDownLeft.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnDownLeft.DownImage = global::ALTATO.PlatformClient.Properties.Resources._50;
            this.ImgBtnDownLeft.FontColor = System.Drawing.Color.White;
            this.ImgBtnDownLeft.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._51;
            this.ImgBtnDownLeft.Location = new System.Drawing.Point(20, 75);
            this.ImgBtnDownLeft.Name = "ImgBtnDownLeft";
            this.ImgBtnDownLeft.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._52;
            this.ImgBtnDownLeft.Size = new System.Drawing.Size(15, 15);
            this.ImgBtnDownLeft.TabIndex = 2;
            this.ImgBtnDownLeft.TabStop = false;
            this.ImgBtnDownLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgBtnDownLeft_MouseDown);
            this.ImgBtnDownLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgBtnDownLeft_MouseUp);
            // 
            // ImgBtnUpLeft
            // 
            this.ImgBtnUpLeft.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnUpLeft.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnUpLeft.DownImage = global::ALTATO.PlatformClient.Properties.Resources._44;
            this.ImgBtnUpLeft.FontColor = System.Drawing.Color.White;
            this.ImgBtnUpLeft.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._45;
            this.ImgBtnUpLeft.Location = new System.Drawing.Point(21, 18);
            this.ImgBtnUpLeft.Name = "ImgBtnUpLeft";
            this.ImgBtnUpLeft.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._46;
            this.ImgBtnUpLeft.Size = new System.Drawing.Size(15, 15);
            this.ImgBtnUpLeft.TabIndex = 2;
            this.ImgBtnUpLeft.TabStop = false;
            this.ImgBtnUpLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgBtnUpLeft_MouseDown);
            this.ImgBtnUpLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgBtnUpLeft_MouseUp);
            // 
            // ImgBtnLeft
            // 
            this.ImgBtnLeft.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnLeft.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnLeft.DownImage = global::ALTATO.PlatformClient.Properties.Resources._38;
            this.ImgBtnLeft.FontColor = System.Drawing.Color.White;
            this.ImgBtnLeft.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._39;
            this.ImgBtnLeft.Location = new System.Drawing.Point(10, 46);
            this.ImgBtnLeft.Name = "ImgBtnLeft";
            this.ImgBtnLeft.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._40;
            this.ImgBtnLeft.Size = new System.Drawing.Size(15, 15);
            this.ImgBtnLeft.TabIndex = 2;
            this.ImgBtnLeft.TabStop = false;
            // 
            // ImgBtnDown
            // 
            this.ImgBtnDown.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnDown.DownImage = global::ALTATO.PlatformClient.Properties.Resources._35;
            this.ImgBtnDown.FontColor = System.Drawing.Color.White;
            this.ImgBtnDown.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._36;
            this.ImgBtnDown.Location = new System.Drawing.Point(47, 83);
            this.ImgBtnDown.Name = "ImgBtnDown";
            this.ImgBtnDown.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._37;
            this.ImgBtnDown.Size = new System.Drawing.Size(15, 15);
            this.ImgBtnDown.TabIndex = 2;
            this.ImgBtnDown.TabStop = false;
            // 
            // ImgBtnUp
            // 
            this.ImgBtnUp.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnUp.DownImage = global::ALTATO.PlatformClient.Properties.Resources._32;
            this.ImgBtnUp.FontColor = System.Drawing.Color.White;
            this.ImgBtnUp.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._33;
            this.ImgBtnUp.Location = new System.Drawing.Point(47, 9);
            this.ImgBtnUp.Name = "ImgBtnUp";
            this.ImgBtnUp.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._34;
            this.ImgBtnUp.Size = new System.Drawing.Size(15, 15);
            this.ImgBtnUp.TabIndex = 2;
            this.ImgBtnUp.TabStop = false;
            // 
            // plPreview
            // 
            this.plPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.plPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plPreview.Location = new System.Drawing.Point(2, 28);
            this.plPreview.Name = "plPreview";
            this.plPreview.Size = new System.Drawing.Size(139, 134);
            this.plPreview.TabIndex = 101;
            // 
            // nudperiod
            // 
            this.nudperiod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudperiod.Location = new System.Drawing.Point(72, 182);
            this.nudperiod.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudperiod.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudperiod.Name = "nudperiod";
            this.nudperiod.Size = new System.Drawing.Size(41, 21);
            this.nudperiod.TabIndex = 100;
            this.nudperiod.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // lable2
            // 
            this.lable2.AutoSize = true;
            this.lable2.Location = new System.Drawing.Point(3, 186);
            this.lable2.Name = "lable2";
            this.lable2.Size = new System.Drawing.Size(70, 12);
            this.lable2.TabIndex = 98;
            this.lable2.Text = "轮转时间：";
            // 
            // cbPreview
            // 
            this.cbPreview.AutoSize = true;
            this.cbPreview.Location = new System.Drawing.Point(6, 162);
            this.cbPreview.Name = "cbPreview";
            this.cbPreview.Size = new System.Drawing.Size(50, 16);
            this.cbPreview.TabIndex = 97;
            this.cbPreview.Text = "预览";
            this.cbPreview.UseVisualStyleBackColor = true;
            this.cbPreview.Visible = false;
            this.cbPreview.CheckedChanged += new System.EventHandler(this.cbPreview_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 12);
            this.label2.TabIndex = 96;
            this.label2.Text = "通道：";
            // 
            // ImgBtnHead
            // 
            this.ImgBtnHead.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnHead.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.ImgBtnHead.DownImage = global::ALTATO.PlatformClient.Properties.Resources._259;
            this.ImgBtnHead.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtnHead.FontColor = System.Drawing.Color.White;
            this.ImgBtnHead.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._259;
            this.ImgBtnHead.Location = new System.Drawing.Point(5, 0);
            this.ImgBtnHead.Name = "ImgBtnHead";
            this.ImgBtnHead.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._259;
            this.ImgBtnHead.Size = new System.Drawing.Size(143, 26);
            this.ImgBtnHead.TabIndex = 10;
            this.ImgBtnHead.TabStop = false;
            this.ImgBtnHead.Text = "预览及云台控制";
            // 
            // PlRightShow
            // 
            this.PlRightShow.BackColor = System.Drawing.Color.Black;
            this.PlRightShow.Controls.Add(this.ImgBtnRightShow);
            this.PlRightShow.Dock = System.Windows.Forms.DockStyle.Left;
            this.PlRightShow.Location = new System.Drawing.Point(0, 0);
            this.PlRightShow.Name = "PlRightShow";
            this.PlRightShow.Size = new System.Drawing.Size(5, 698);
            this.PlRightShow.TabIndex = 9;
            // 
            // panelAll
            // 
            this.panelAll.AllowDrop = true;
            this.panelAll.BackColor = System.Drawing.Color.DarkGray;
            this.panelAll.Controls.Add(this.noWall1);
            this.panelAll.Controls.Add(this.pw16);
            this.panelAll.Controls.Add(this.pw15);
            this.panelAll.Controls.Add(this.pw14);
            this.panelAll.Controls.Add(this.pw13);
            this.panelAll.Controls.Add(this.pw12);
            this.panelAll.Controls.Add(this.pw11);
            this.panelAll.Controls.Add(this.pw10);
            this.panelAll.Controls.Add(this.pw9);
            this.panelAll.Controls.Add(this.pw8);
            this.panelAll.Controls.Add(this.pw7);
            this.panelAll.Controls.Add(this.pw6);
            this.panelAll.Controls.Add(this.pw5);
            this.panelAll.Controls.Add(this.pw4);
            this.panelAll.Controls.Add(this.pw3);
            this.panelAll.Controls.Add(this.pw2);
            this.panelAll.Controls.Add(this.pw1);
            this.panelAll.Controls.Add(this.plBorder);
            this.panelAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAll.Location = new System.Drawing.Point(150, 0);
            this.panelAll.Name = "panelAll";
            this.panelAll.Size = new System.Drawing.Size(650, 700);
            this.panelAll.TabIndex = 13;
            // 
            // noWall1
            // 
            this.noWall1.Location = new System.Drawing.Point(547, 117);
            this.noWall1.Name = "noWall1";
            this.noWall1.Size = new System.Drawing.Size(97, 66);
            this.noWall1.TabIndex = 36;
            // 
            // pw16
            // 
            this.pw16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pw16.Location = new System.Drawing.Point(429, 379);
            this.pw16.Name = "pw16";
            this.pw16.Size = new System.Drawing.Size(112, 104);
            this.pw16.TabIndex = 35;
            this.pw16.Visible = false;
            // 
            // pw15
            // 
            this.pw15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pw15.Location = new System.Drawing.Point(309, 379);
            this.pw15.Name = "pw15";
            this.pw15.Size = new System.Drawing.Size(112, 104);
            this.pw15.TabIndex = 34;
            this.pw15.Visible = false;
            // 
            // pw14
            // 
            this.pw14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pw14.Location = new System.Drawing.Point(168, 379);
            this.pw14.Name = "pw14";
            this.pw14.Size = new System.Drawing.Size(112, 104);
            this.pw14.TabIndex = 33;
            this.pw14.Visible = false;
            // 
            // pw13
            // 
            this.pw13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pw13.Location = new System.Drawing.Point(24, 383);
            this.pw13.Name = "pw13";
            this.pw13.Size = new System.Drawing.Size(112, 104);
            this.pw13.TabIndex = 32;
            this.pw13.Visible = false;
            // 
            // pw12
            // 
            this.pw12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pw12.Location = new System.Drawing.Point(429, 251);
            this.pw12.Name = "pw12";
            this.pw12.Size = new System.Drawing.Size(112, 104);
            this.pw12.TabIndex = 31;
            this.pw12.Visible = false;
            // 
            // pw11
            // 
            this.pw11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pw11.Location = new System.Drawing.Point(299, 251);
            this.pw11.Name = "pw11";
            this.pw11.Size = new System.Drawing.Size(112, 104);
            this.pw11.TabIndex = 30;
            this.pw11.Visible = false;
            // 
            // pw10
            // 
            this.pw10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pw10.Location = new System.Drawing.Point(168, 257);
            this.pw10.Name = "pw10";
            this.pw10.Size = new System.Drawing.Size(112, 104);
            this.pw10.TabIndex = 29;
            this.pw10.Visible = false;
            // 
            // pw9
            // 
            this.pw9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pw9.Location = new System.Drawing.Point(24, 257);
            this.pw9.Name = "pw9";
            this.pw9.Size = new System.Drawing.Size(112, 104);
            this.pw9.TabIndex = 28;
            this.pw9.Visible = false;
            // 
            // pw8
            // 
            this.pw8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pw8.Location = new System.Drawing.Point(419, 124);
            this.pw8.Name = "pw8";
            this.pw8.Size = new System.Drawing.Size(112, 104);
            this.pw8.TabIndex = 27;
            this.pw8.Visible = false;
            // 
            // pw7
            // 
            this.pw7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pw7.Location = new System.Drawing.Point(283, 126);
            this.pw7.Name = "pw7";
            this.pw7.Size = new System.Drawing.Size(112, 104);
            this.pw7.TabIndex = 26;
            this.pw7.Visible = false;
            // 
            // pw6
            // 
            this.pw6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pw6.Location = new System.Drawing.Point(152, 124);
            this.pw6.Name = "pw6";
            this.pw6.Size = new System.Drawing.Size(112, 104);
            this.pw6.TabIndex = 25;
            this.pw6.Visible = false;
            // 
            // pw5
            // 
            this.pw5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pw5.Location = new System.Drawing.Point(24, 124);
            this.pw5.Name = "pw5";
            this.pw5.Size = new System.Drawing.Size(112, 104);
            this.pw5.TabIndex = 24;
            this.pw5.Visible = false;
            // 
            // pw4
            // 
            this.pw4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pw4.Location = new System.Drawing.Point(419, 3);
            this.pw4.Name = "pw4";
            this.pw4.Size = new System.Drawing.Size(112, 104);
            this.pw4.TabIndex = 23;
            this.pw4.Visible = false;
            // 
            // pw3
            // 
            this.pw3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pw3.Location = new System.Drawing.Point(283, 3);
            this.pw3.Name = "pw3";
            this.pw3.Size = new System.Drawing.Size(112, 104);
            this.pw3.TabIndex = 22;
            this.pw3.Visible = false;
            // 
            // pw2
            // 
            this.pw2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pw2.Location = new System.Drawing.Point(152, 0);
            this.pw2.Name = "pw2";
            this.pw2.Size = new System.Drawing.Size(112, 104);
            this.pw2.TabIndex = 21;
            this.pw2.Visible = false;
            // 
            // pw1
            // 
            this.pw1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pw1.Location = new System.Drawing.Point(6, 1);
            this.pw1.Name = "pw1";
            this.pw1.Size = new System.Drawing.Size(130, 103);
            this.pw1.TabIndex = 20;
            this.pw1.Visible = false;
            // 
            // plBorder
            // 
            this.plBorder.BackColor = System.Drawing.Color.Transparent;
            this.plBorder.Location = new System.Drawing.Point(39, 56);
            this.plBorder.Name = "plBorder";
            this.plBorder.Size = new System.Drawing.Size(40, 28);
            this.plBorder.TabIndex = 19;
            this.plBorder.Visible = false;
            // 
            // cmsClosePrev
            // 
            this.cmsClosePrev.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiClosePrev});
            this.cmsClosePrev.Name = "cmsPlan";
            this.cmsClosePrev.Size = new System.Drawing.Size(123, 26);
            // 
            // tsmiClosePrev
            // 
            this.tsmiClosePrev.Name = "tsmiClosePrev";
            this.tsmiClosePrev.Size = new System.Drawing.Size(122, 22);
            this.tsmiClosePrev.Text = "关闭预览";
            this.tsmiClosePrev.Click += new System.EventHandler(this.tsmiClosePrev_Click);
            // 
            // MatrixUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelAll);
            this.Controls.Add(this.PlRight);
            this.Controls.Add(this.PlLeft);
            this.Name = "MatrixUserControl";
            this.Size = new System.Drawing.Size(950, 700);
            this.PlLeft.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageButton2)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).EndInit();
            this.PlleftShow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLefShow)).EndInit();
            this.TsmiMatrix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnRightShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetMatrix)).EndInit();
            this.PlRight.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton3)).EndInit();
            this.PlColor.ResumeLayout(false);
            this.PlColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCycleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCircleDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnFocusDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCircleUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnZoomDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnFocusUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnZoomUp)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnUpRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDownRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDownLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnUpLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudperiod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnHead)).EndInit();
            this.PlRightShow.ResumeLayout(false);
            this.panelAll.ResumeLayout(false);
            this.cmsClosePrev.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
