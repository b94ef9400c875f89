namespace ALTATO.PlatformClient.Client
{
    public partial class PreviewFrm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreviewFrm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PlLeft = new System.Windows.Forms.Panel();
            this.TVGroup = new System.Windows.Forms.TreeView();
            this.TVList = new System.Windows.Forms.TreeView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PlLeftTop = new System.Windows.Forms.Panel();
            this.ImgBtnGroup = new System.Windows.Forms.ImageButton();
            this.ImgBtnList = new System.Windows.Forms.ImageButton();
            this.PlleftShow = new System.Windows.Forms.Panel();
            this.ImgBtnLefShow = new System.Windows.Forms.ImageButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.PlRightShow = new System.Windows.Forms.Panel();
            this.PlName = new System.Windows.Forms.Panel();
            this.imgbtnLogo = new System.Windows.Forms.ImageButton();
            this.lblCPURate = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PlBotton = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.lblChName = new System.Windows.Forms.Label();
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.LblTitle = new System.Windows.Forms.Label();
            this.ImgBtnMinSize = new System.Windows.Forms.ImageButton();
            this.ImgBtnClose = new System.Windows.Forms.ImageButton();
            this.ImgBtnTrackStop = new System.Windows.Forms.ImageButton();
            this.ImgBtnTrackStart = new System.Windows.Forms.ImageButton();
            this.ImgBtnStopPatro = new System.Windows.Forms.ImageButton();
            this.ImgBtnStartPatro = new System.Windows.Forms.ImageButton();
            this.ImgBtnAddPatro = new System.Windows.Forms.ImageButton();
            this.ImgBtnTrackAdd = new System.Windows.Forms.ImageButton();
            this.btnViewPort = new System.Windows.Forms.ImageButton();
            this.btnViewPortSet = new System.Windows.Forms.ImageButton();
            this.btnPowerOff = new System.Windows.Forms.ImageButton();
            this.btnPowerOn = new System.Windows.Forms.ImageButton();
            this.ImgBtnPausePlay = new System.Windows.Forms.ImageButton();
            this.ImgBtnPageUp = new System.Windows.Forms.ImageButton();
            this.ImgBtnPageDown = new System.Windows.Forms.ImageButton();
            this.ImgBtnCirclePlay = new System.Windows.Forms.ImageButton();
            this.ImgBtnStopAllAlert = new System.Windows.Forms.ImageButton();
            this.ImgBtnRightShow = new System.Windows.Forms.ImageButton();
            this.ImgBtnRight = new System.Windows.Forms.ImageButton();
            this.ImgBtnUpRight = new System.Windows.Forms.ImageButton();
            this.ImgBtnDownRight = new System.Windows.Forms.ImageButton();
            this.ImgBtnDownLeft = new System.Windows.Forms.ImageButton();
            this.ImgBtnUpLeft = new System.Windows.Forms.ImageButton();
            this.ImgBtnLeft = new System.Windows.Forms.ImageButton();
            this.ImgBtnDown = new System.Windows.Forms.ImageButton();
            this.ImgBtnUp = new System.Windows.Forms.ImageButton();
            this.PlMain = new System.Windows.Forms.Panel();
            this.plBorderView = new System.Windows.Forms.Panel();
            this.Pv64 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv56 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv48 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv40 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv32 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv24 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv16 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv8 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv63 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv55 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv47 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv39 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv31 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv23 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv15 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv7 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv62 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv54 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv46 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv38 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv30 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv22 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv14 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv6 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv61 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv53 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv45 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv37 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv29 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv21 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv13 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv5 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv60 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv52 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv44 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv36 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv28 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv20 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv12 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv4 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv59 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv51 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv43 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv35 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv27 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv19 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv11 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv3 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv58 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv50 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv42 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv34 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv26 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv18 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv10 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv2 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv57 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv49 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv41 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv33 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv25 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv17 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv9 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.Pv1 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.TsmiPreview = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiFullScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiOneMaxPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiPicture = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiEndAlert = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiAudioPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiAdjust = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiInstantReplay = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiDockStandard = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiFourThree = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiSixteenNine = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiFill = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiSendToWall = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiDVR = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmiVoiceTalk = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiAlarmDefend = new System.Windows.Forms.ToolStripMenuItem();
            this.AlarmDefendCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiAlarmOutState = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiClearAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiOpenDVRAll = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiMainSteam = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiSubSteam = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiAllMainSteam = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiAllSubSteam = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiReboot = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiDVRCloseAllPrev = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerDVRState = new System.Windows.Forms.Timer(this.components);
            this.timerBetweenPrev = new System.Windows.Forms.Timer(this.components);
            this.timerCPURate = new System.Windows.Forms.Timer(this.components);
            this.PlRight = new System.Windows.Forms.Panel();
            this.PlColor = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.CbbProtocal = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.CbbAddress = new System.Windows.Forms.ComboBox();
            this.CbbTRACK = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvPatro = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvPreSet = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CbbPOWER = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ImgBtnColor = new System.Windows.Forms.ImageButton();
            this.PlHead = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ImgBtnAuto = new System.Windows.Forms.ImageButton();
            this.btnBackSnap = new System.Windows.Forms.ImageButton();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.PbAlert = new System.Windows.Forms.PictureBox();
            this.checkAlert = new System.Windows.Forms.CheckBox();
            this.ImgBtn4 = new System.Windows.Forms.ImageButton();
            this.ImgBtn1 = new System.Windows.Forms.ImageButton();
            this.ImgBtn64 = new System.Windows.Forms.ImageButton();
            this.ImgBtn16 = new System.Windows.Forms.ImageButton();
            this.ImgBtn6 = new System.Windows.Forms.ImageButton();
            this.ImgBtn9 = new System.Windows.Forms.ImageButton();
            this.ImgBtn8 = new System.Windows.Forms.ImageButton();
            this.ImgBtn10 = new System.Windows.Forms.ImageButton();
            this.ImgBtn13 = new System.Windows.Forms.ImageButton();
            this.ImgBtn36 = new System.Windows.Forms.ImageButton();
            this.ImgBtnDafault = new System.Windows.Forms.ImageButton();
            this.label14 = new System.Windows.Forms.Label();
            this.SliderTone = new ALTATO.Tools.ColorSlider();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.SliderContrast = new ALTATO.Tools.ColorSlider();
            this.SliderSaturation = new ALTATO.Tools.ColorSlider();
            this.label11 = new System.Windows.Forms.Label();
            this.SliderBright = new ALTATO.Tools.ColorSlider();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ImgBtnCircleDown = new System.Windows.Forms.ImageButton();
            this.label2 = new System.Windows.Forms.Label();
            this.ImgBtnFocusDown = new System.Windows.Forms.ImageButton();
            this.ImgBtnCircleUp = new System.Windows.Forms.ImageButton();
            this.ImgBtnZoomDown = new System.Windows.Forms.ImageButton();
            this.ImgBtnFocusUp = new System.Windows.Forms.ImageButton();
            this.ImgBtnZoomUp = new System.Windows.Forms.ImageButton();
            this.label1 = new System.Windows.Forms.Label();
            this.SliderSpeed = new ALTATO.Tools.ColorSlider();
            this.ImgBtnHead = new System.Windows.Forms.ImageButton();
            this.PlLeft.SuspendLayout();
            this.PlLeftTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnList)).BeginInit();
            this.PlleftShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLefShow)).BeginInit();
            this.PlRightShow.SuspendLayout();
            this.PlName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgbtnLogo)).BeginInit();
            this.PlBotton.SuspendLayout();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnTrackStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnTrackStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnStopPatro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnStartPatro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAddPatro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnTrackAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewPortSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPowerOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPowerOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnPausePlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnPageUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnPageDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCirclePlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnStopAllAlert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnRightShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnUpRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDownRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDownLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnUpLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnUp)).BeginInit();
            this.PlMain.SuspendLayout();
            this.TsmiPreview.SuspendLayout();
            this.TsmiDVR.SuspendLayout();
            this.PlRight.SuspendLayout();
            this.PlColor.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatro)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnColor)).BeginInit();
            this.PlHead.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBackSnap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbAlert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDafault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCircleDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnFocusDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCircleUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnZoomDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnFocusUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnZoomUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnHead)).BeginInit();
            this.SuspendLayout();
            // 
            // PlLeft
            // 
            this.PlLeft.BackColor = System.Drawing.Color.DarkGray;
            this.PlLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlLeft.Controls.Add(this.TVGroup);
            this.PlLeft.Controls.Add(this.TVList);
            this.PlLeft.Controls.Add(this.panel3);
            this.PlLeft.Controls.Add(this.PlLeftTop);
            this.PlLeft.Controls.Add(this.PlleftShow);
            this.PlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PlLeft.Location = new System.Drawing.Point(0, 83);
            this.PlLeft.Name = "PlLeft";
            this.PlLeft.Size = new System.Drawing.Size(159, 666);
            this.PlLeft.TabIndex = 5;
            // 
            // TVGroup
            // 
            this.TVGroup.BackColor = System.Drawing.Color.FromArgb(111, 111, 111);
            this.TVGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TVGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TVGroup.Location = new System.Drawing.Point(0, 302);
            this.TVGroup.Name = "TVGroup";
            this.TVGroup.Size = new System.Drawing.Size(154, 362);
            this.TVGroup.TabIndex = 13;
            // 
            // TVList
            // 
            this.TVList.AllowDrop = true;
            this.TVList.BackColor = System.Drawing.Color.FromArgb(111, 111, 111);
            this.TVList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TVList.Dock = System.Windows.Forms.DockStyle.Top;
            this.TVList.ForeColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.TVList.Location = new System.Drawing.Point(0, 27);
            this.TVList.Name = "TVList";
            this.TVList.Size = new System.Drawing.Size(154, 275);
            this.TVList.TabIndex = 12;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(111, 111, 111);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 24);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(154, 3);
            this.panel3.TabIndex = 10;
            // 
            // PlLeftTop
            // 
            this.PlLeftTop.BackColor = System.Drawing.Color.Transparent;
            this.PlLeftTop.Controls.Add(this.ImgBtnGroup);
            this.PlLeftTop.Controls.Add(this.ImgBtnList);
            this.PlLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlLeftTop.Location = new System.Drawing.Point(0, 0);
            this.PlLeftTop.Name = "PlLeftTop";
            this.PlLeftTop.Size = new System.Drawing.Size(154, 24);
            this.PlLeftTop.TabIndex = 9;
            // 
            // ImgBtnGroup
            // 
            this.ImgBtnGroup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.ImgBtnGroup.DownImage = null;
            this.ImgBtnGroup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtnGroup.FontColor = System.Drawing.Color.White;
            this.ImgBtnGroup.HoverImage = null;
            this.ImgBtnGroup.Location = new System.Drawing.Point(77, 0);
            this.ImgBtnGroup.Name = "ImgBtnGroup";
            this.ImgBtnGroup.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._63;
            this.ImgBtnGroup.Size = new System.Drawing.Size(77, 24);
            this.ImgBtnGroup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnGroup.TabIndex = 10;
            this.ImgBtnGroup.TabStop = false;
            this.ImgBtnGroup.Text = "视频分组";
            // 
            // ImgBtnList
            // 
            this.ImgBtnList.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnList.Dock = System.Windows.Forms.DockStyle.Left;
            this.ImgBtnList.DownImage = null;
            this.ImgBtnList.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtnList.FontColor = System.Drawing.Color.White;
            this.ImgBtnList.HoverImage = null;
            this.ImgBtnList.Location = new System.Drawing.Point(0, 0);
            this.ImgBtnList.Name = "ImgBtnList";
            this.ImgBtnList.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._62;
            this.ImgBtnList.Size = new System.Drawing.Size(77, 24);
            this.ImgBtnList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnList.TabIndex = 9;
            this.ImgBtnList.TabStop = false;
            this.ImgBtnList.Text = "设备列表";
            // 
            // PlleftShow
            // 
            this.PlleftShow.BackColor = System.Drawing.Color.Black;
            this.PlleftShow.Controls.Add(this.ImgBtnLefShow);
            this.PlleftShow.Dock = System.Windows.Forms.DockStyle.Right;
            this.PlleftShow.Location = new System.Drawing.Point(154, 0);
            this.PlleftShow.Margin = new System.Windows.Forms.Padding(0);
            this.PlleftShow.Name = "PlleftShow";
            this.PlleftShow.Size = new System.Drawing.Size(3, 664);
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
            // PlRightShow
            // 
            this.PlRightShow.BackColor = System.Drawing.Color.Black;
            this.PlRightShow.Controls.Add(this.ImgBtnRightShow);
            this.PlRightShow.Dock = System.Windows.Forms.DockStyle.Left;
            this.PlRightShow.Location = new System.Drawing.Point(0, 0);
            this.PlRightShow.Name = "PlRightShow";
            this.PlRightShow.Size = new System.Drawing.Size(3, 664);
            this.PlRightShow.TabIndex = 9;
            // 
            // PlName
            // 
            this.PlName.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.Preview_Title;
            this.PlName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlName.Controls.Add(this.imgbtnLogo);
            this.PlName.Controls.Add(this.lblCPURate);
            this.PlName.Controls.Add(this.label23);
            this.PlName.Controls.Add(this.panel2);
            this.PlName.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlName.Location = new System.Drawing.Point(0, 29);
            this.PlName.Name = "PlName";
            this.PlName.Size = new System.Drawing.Size(972, 54);
            this.PlName.TabIndex = 4;
            // 
            // imgbtnLogo
            // 
            this.imgbtnLogo.BackColor = System.Drawing.Color.Transparent;
            this.imgbtnLogo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgbtnLogo.DownImage = null;
            this.imgbtnLogo.FontColor = System.Drawing.Color.Black;
            this.imgbtnLogo.HoverImage = null;
            this.imgbtnLogo.Location = new System.Drawing.Point(637, 9);
            this.imgbtnLogo.Name = "imgbtnLogo";
            this.imgbtnLogo.NormalImage = null;
            this.imgbtnLogo.Size = new System.Drawing.Size(150, 30);
            this.imgbtnLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgbtnLogo.TabIndex = 3;
            this.imgbtnLogo.TabStop = false;
            // 
            // lblCPURate
            // 
            this.lblCPURate.AutoSize = true;
            this.lblCPURate.BackColor = System.Drawing.Color.Transparent;
            this.lblCPURate.ForeColor = System.Drawing.Color.White;
            this.lblCPURate.Location = new System.Drawing.Point(889, 18);
            this.lblCPURate.Name = "lblCPURate";
            this.lblCPURate.Size = new System.Drawing.Size(0, 12);
            this.lblCPURate.TabIndex = 2;
            this.lblCPURate.Tag = "";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(848, 18);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 12);
            this.label23.TabIndex = 1;
            this.label23.Text = "CPU：";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.Preview;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Location = new System.Drawing.Point(20, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(131, 40);
            this.panel2.TabIndex = 0;
            // 
            // PlBotton
            // 
            this.PlBotton.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.PlBotton.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.Preview_Botton;
            this.PlBotton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlBotton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlBotton.Controls.Add(this.label22);
            this.PlBotton.Controls.Add(this.lblChName);
            this.PlBotton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PlBotton.Location = new System.Drawing.Point(0, 749);
            this.PlBotton.Name = "PlBotton";
            this.PlBotton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PlBotton.Size = new System.Drawing.Size(972, 17);
            this.PlBotton.TabIndex = 3;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label22.Location = new System.Drawing.Point(660, 1);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 20;
            this.label22.Text = "选中通道：";
            this.label22.Visible = false;
            // 
            // lblChName
            // 
            this.lblChName.AutoSize = true;
            this.lblChName.BackColor = System.Drawing.Color.Transparent;
            this.lblChName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblChName.ForeColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.lblChName.Location = new System.Drawing.Point(726, 1);
            this.lblChName.Name = "lblChName";
            this.lblChName.Size = new System.Drawing.Size(0, 12);
            this.lblChName.TabIndex = 19;
            this.lblChName.Visible = false;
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
            this.PanelTitle.Size = new System.Drawing.Size(972, 29);
            this.PanelTitle.TabIndex = 2;
            // 
            // LblTitle
            // 
            this.LblTitle.AutoSize = true;
            this.LblTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblTitle.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.LblTitle.Location = new System.Drawing.Point(12, 9);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new System.Drawing.Size(170, 12);
            this.LblTitle.TabIndex = 2;
            this.LblTitle.Text = "智能视频综合管理系统 V2.0";
            this.LblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTitle_MouseDown);
            // 
            // ImgBtnMinSize
            // 
            this.ImgBtnMinSize.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnMinSize.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnMinSize.DownImage = global::ALTATO.PlatformClient.Properties.Resources.MiniSize_Down;
            this.ImgBtnMinSize.FontColor = System.Drawing.Color.Empty;
            this.ImgBtnMinSize.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.MiniSize_Hover;
            this.ImgBtnMinSize.Location = new System.Drawing.Point(910, 2);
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
            this.ImgBtnClose.Location = new System.Drawing.Point(940, 2);
            this.ImgBtnClose.Name = "ImgBtnClose";
            this.ImgBtnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Nomal;
            this.ImgBtnClose.Size = new System.Drawing.Size(28, 21);
            this.ImgBtnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnClose.TabIndex = 1;
            this.ImgBtnClose.TabStop = false;
            this.ImgBtnClose.Click += new System.EventHandler(this.ImgBtnClose_Click);
            // 
            // ImgBtnTrackStop
            // 
            this.ImgBtnTrackStop.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnTrackStop.DownImage = global::ALTATO.PlatformClient.Properties.Resources._285;
            this.ImgBtnTrackStop.FontColor = System.Drawing.Color.Black;
            this.ImgBtnTrackStop.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._286;
            this.ImgBtnTrackStop.Location = new System.Drawing.Point(128, 346);
            this.ImgBtnTrackStop.Name = "ImgBtnTrackStop";
            this.ImgBtnTrackStop.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._85;
            this.ImgBtnTrackStop.Size = new System.Drawing.Size(16, 16);
            this.ImgBtnTrackStop.TabIndex = 1;
            this.ImgBtnTrackStop.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnTrackStop, "停止");
            // 
            // ImgBtnTrackStart
            // 
            this.ImgBtnTrackStart.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnTrackStart.DownImage = global::ALTATO.PlatformClient.Properties.Resources._283;
            this.ImgBtnTrackStart.FontColor = System.Drawing.Color.Black;
            this.ImgBtnTrackStart.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._284;
            this.ImgBtnTrackStart.Location = new System.Drawing.Point(111, 346);
            this.ImgBtnTrackStart.Name = "ImgBtnTrackStart";
            this.ImgBtnTrackStart.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._270;
            this.ImgBtnTrackStart.Size = new System.Drawing.Size(16, 16);
            this.ImgBtnTrackStart.TabIndex = 1;
            this.ImgBtnTrackStart.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnTrackStart, "调用");
            // 
            // ImgBtnStopPatro
            // 
            this.ImgBtnStopPatro.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnStopPatro.DownImage = global::ALTATO.PlatformClient.Properties.Resources._285;
            this.ImgBtnStopPatro.FontColor = System.Drawing.Color.Black;
            this.ImgBtnStopPatro.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._286;
            this.ImgBtnStopPatro.Location = new System.Drawing.Point(125, 125);
            this.ImgBtnStopPatro.Name = "ImgBtnStopPatro";
            this.ImgBtnStopPatro.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._85;
            this.ImgBtnStopPatro.Size = new System.Drawing.Size(16, 16);
            this.ImgBtnStopPatro.TabIndex = 30;
            this.ImgBtnStopPatro.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnStopPatro, "停止巡航");
            // 
            // ImgBtnStartPatro
            // 
            this.ImgBtnStartPatro.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnStartPatro.DownImage = global::ALTATO.PlatformClient.Properties.Resources._283;
            this.ImgBtnStartPatro.FontColor = System.Drawing.Color.Black;
            this.ImgBtnStartPatro.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._284;
            this.ImgBtnStartPatro.Location = new System.Drawing.Point(107, 125);
            this.ImgBtnStartPatro.Name = "ImgBtnStartPatro";
            this.ImgBtnStartPatro.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._270;
            this.ImgBtnStartPatro.Size = new System.Drawing.Size(16, 16);
            this.ImgBtnStartPatro.TabIndex = 29;
            this.ImgBtnStartPatro.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnStartPatro, "调用巡航路径");
            // 
            // ImgBtnAddPatro
            // 
            this.ImgBtnAddPatro.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnAddPatro.DownImage = global::ALTATO.PlatformClient.Properties.Resources._281;
            this.ImgBtnAddPatro.FontColor = System.Drawing.Color.Black;
            this.ImgBtnAddPatro.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._282;
            this.ImgBtnAddPatro.Location = new System.Drawing.Point(88, 125);
            this.ImgBtnAddPatro.Name = "ImgBtnAddPatro";
            this.ImgBtnAddPatro.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._82;
            this.ImgBtnAddPatro.Size = new System.Drawing.Size(16, 16);
            this.ImgBtnAddPatro.TabIndex = 28;
            this.ImgBtnAddPatro.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnAddPatro, "设置巡航路径");
            // 
            // ImgBtnTrackAdd
            // 
            this.ImgBtnTrackAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnTrackAdd.DownImage = global::ALTATO.PlatformClient.Properties.Resources._281;
            this.ImgBtnTrackAdd.FontColor = System.Drawing.Color.Black;
            this.ImgBtnTrackAdd.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._282;
            this.ImgBtnTrackAdd.Location = new System.Drawing.Point(94, 346);
            this.ImgBtnTrackAdd.Name = "ImgBtnTrackAdd";
            this.ImgBtnTrackAdd.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._82;
            this.ImgBtnTrackAdd.Size = new System.Drawing.Size(16, 16);
            this.ImgBtnTrackAdd.TabIndex = 1;
            this.ImgBtnTrackAdd.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnTrackAdd, "设置");
            // 
            // btnViewPort
            // 
            this.btnViewPort.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnViewPort.DownImage = global::ALTATO.PlatformClient.Properties.Resources._283;
            this.btnViewPort.FontColor = System.Drawing.Color.Black;
            this.btnViewPort.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._284;
            this.btnViewPort.Location = new System.Drawing.Point(127, 124);
            this.btnViewPort.Name = "btnViewPort";
            this.btnViewPort.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._270;
            this.btnViewPort.Size = new System.Drawing.Size(16, 16);
            this.btnViewPort.TabIndex = 1;
            this.btnViewPort.TabStop = false;
            this.toolTip.SetToolTip(this.btnViewPort, "转向预制点");
            // 
            // btnViewPortSet
            // 
            this.btnViewPortSet.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnViewPortSet.DownImage = global::ALTATO.PlatformClient.Properties.Resources._281;
            this.btnViewPortSet.FontColor = System.Drawing.Color.Black;
            this.btnViewPortSet.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._282;
            this.btnViewPortSet.Location = new System.Drawing.Point(109, 124);
            this.btnViewPortSet.Name = "btnViewPortSet";
            this.btnViewPortSet.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._82;
            this.btnViewPortSet.Size = new System.Drawing.Size(16, 16);
            this.btnViewPortSet.TabIndex = 1;
            this.btnViewPortSet.TabStop = false;
            this.toolTip.SetToolTip(this.btnViewPortSet, "设置预制点");
            // 
            // btnPowerOff
            // 
            this.btnPowerOff.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPowerOff.DownImage = global::ALTATO.PlatformClient.Properties.Resources._285;
            this.btnPowerOff.FontColor = System.Drawing.Color.Black;
            this.btnPowerOff.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._286;
            this.btnPowerOff.Location = new System.Drawing.Point(112, 319);
            this.btnPowerOff.Name = "btnPowerOff";
            this.btnPowerOff.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._85;
            this.btnPowerOff.Size = new System.Drawing.Size(16, 16);
            this.btnPowerOff.TabIndex = 1;
            this.btnPowerOff.TabStop = false;
            this.toolTip.SetToolTip(this.btnPowerOff, "停止");
            // 
            // btnPowerOn
            // 
            this.btnPowerOn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPowerOn.DownImage = global::ALTATO.PlatformClient.Properties.Resources._283;
            this.btnPowerOn.FontColor = System.Drawing.Color.Black;
            this.btnPowerOn.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._284;
            this.btnPowerOn.Location = new System.Drawing.Point(94, 319);
            this.btnPowerOn.Name = "btnPowerOn";
            this.btnPowerOn.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._270;
            this.btnPowerOn.Size = new System.Drawing.Size(16, 16);
            this.btnPowerOn.TabIndex = 1;
            this.btnPowerOn.TabStop = false;
            this.toolTip.SetToolTip(this.btnPowerOn, "调用");
            // 
            // ImgBtnPausePlay
            // 
            this.ImgBtnPausePlay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnPausePlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._106a;
            this.ImgBtnPausePlay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtnPausePlay.FontColor = System.Drawing.Color.Black;
            this.ImgBtnPausePlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._107a;
            this.ImgBtnPausePlay.Location = new System.Drawing.Point(109, 434);
            this.ImgBtnPausePlay.Name = "ImgBtnPausePlay";
            this.ImgBtnPausePlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._108a;
            this.ImgBtnPausePlay.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnPausePlay.TabIndex = 18;
            this.ImgBtnPausePlay.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnPausePlay, "暂停循环预览");
            this.ImgBtnPausePlay.Click += new System.EventHandler(this.ImgBtnPausePlay_Click);
            // 
            // ImgBtnPageUp
            // 
            this.ImgBtnPageUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnPageUp.DownImage = global::ALTATO.PlatformClient.Properties.Resources._100;
            this.ImgBtnPageUp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtnPageUp.FontColor = System.Drawing.Color.Black;
            this.ImgBtnPageUp.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._101;
            this.ImgBtnPageUp.Location = new System.Drawing.Point(41, 434);
            this.ImgBtnPageUp.Name = "ImgBtnPageUp";
            this.ImgBtnPageUp.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._102;
            this.ImgBtnPageUp.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnPageUp.TabIndex = 18;
            this.ImgBtnPageUp.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnPageUp, "上一页");
            this.ImgBtnPageUp.Click += new System.EventHandler(this.ImgBtnPageUp_Click);
            // 
            // ImgBtnPageDown
            // 
            this.ImgBtnPageDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnPageDown.DownImage = global::ALTATO.PlatformClient.Properties.Resources._103;
            this.ImgBtnPageDown.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtnPageDown.FontColor = System.Drawing.Color.Black;
            this.ImgBtnPageDown.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._104;
            this.ImgBtnPageDown.Location = new System.Drawing.Point(75, 434);
            this.ImgBtnPageDown.Name = "ImgBtnPageDown";
            this.ImgBtnPageDown.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._105;
            this.ImgBtnPageDown.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnPageDown.TabIndex = 18;
            this.ImgBtnPageDown.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnPageDown, "下一页");
            this.ImgBtnPageDown.Click += new System.EventHandler(this.ImgBtnPageDown_Click);
            // 
            // ImgBtnCirclePlay
            // 
            this.ImgBtnCirclePlay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnCirclePlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._97;
            this.ImgBtnCirclePlay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtnCirclePlay.FontColor = System.Drawing.Color.Black;
            this.ImgBtnCirclePlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._98;
            this.ImgBtnCirclePlay.Location = new System.Drawing.Point(6, 434);
            this.ImgBtnCirclePlay.Name = "ImgBtnCirclePlay";
            this.ImgBtnCirclePlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._99;
            this.ImgBtnCirclePlay.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnCirclePlay.TabIndex = 18;
            this.ImgBtnCirclePlay.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnCirclePlay, "循环预览");
            this.ImgBtnCirclePlay.Click += new System.EventHandler(this.ImgBtnCirclePlay_Click);
            // 
            // ImgBtnStopAllAlert
            // 
            this.ImgBtnStopAllAlert.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnStopAllAlert.DownImage = global::ALTATO.PlatformClient.Properties.Resources._91;
            this.ImgBtnStopAllAlert.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtnStopAllAlert.FontColor = System.Drawing.Color.Black;
            this.ImgBtnStopAllAlert.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._92;
            this.ImgBtnStopAllAlert.Location = new System.Drawing.Point(7, 392);
            this.ImgBtnStopAllAlert.Name = "ImgBtnStopAllAlert";
            this.ImgBtnStopAllAlert.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._93;
            this.ImgBtnStopAllAlert.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnStopAllAlert.TabIndex = 18;
            this.ImgBtnStopAllAlert.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnStopAllAlert, "一键消警");
            this.ImgBtnStopAllAlert.Visible = false;
            // 
            // ImgBtnRightShow
            // 
            this.ImgBtnRightShow.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnRightShow.DownImage = null;
            this.ImgBtnRightShow.FontColor = System.Drawing.Color.Empty;
            this.ImgBtnRightShow.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Right01_Hover;
            this.ImgBtnRightShow.Location = new System.Drawing.Point(1, 220);
            this.ImgBtnRightShow.Name = "ImgBtnRightShow";
            this.ImgBtnRightShow.NormalImage = ((System.Drawing.Image)(resources.GetObject("ImgBtnRightShow.NormalImage")));
            this.ImgBtnRightShow.Size = new System.Drawing.Size(4, 36);
            this.ImgBtnRightShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnRightShow.TabIndex = 0;
            this.ImgBtnRightShow.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnRightShow, "隐藏");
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
            this.toolTip.SetToolTip(this.ImgBtnRight, "右");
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
            this.toolTip.SetToolTip(this.ImgBtnUpRight, "右上");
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
            this.toolTip.SetToolTip(this.ImgBtnDownRight, "右下");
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
            this.toolTip.SetToolTip(this.ImgBtnDownLeft, "左下");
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
            this.toolTip.SetToolTip(this.ImgBtnUpLeft, "左上");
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
            this.toolTip.SetToolTip(this.ImgBtnLeft, "左");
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
            this.toolTip.SetToolTip(this.ImgBtnDown, "下");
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
            this.toolTip.SetToolTip(this.ImgBtnUp, "向上");
            // 
            // PlMain
            // 
            this.PlMain.AllowDrop = true;
            this.PlMain.BackColor = System.Drawing.Color.DarkGray;
            this.PlMain.Controls.Add(this.plBorderView);
            this.PlMain.Controls.Add(this.Pv64);
            this.PlMain.Controls.Add(this.Pv56);
            this.PlMain.Controls.Add(this.Pv48);
            this.PlMain.Controls.Add(this.Pv40);
            this.PlMain.Controls.Add(this.Pv32);
            this.PlMain.Controls.Add(this.Pv24);
            this.PlMain.Controls.Add(this.Pv16);
            this.PlMain.Controls.Add(this.Pv8);
            this.PlMain.Controls.Add(this.Pv63);
            this.PlMain.Controls.Add(this.Pv55);
            this.PlMain.Controls.Add(this.Pv47);
            this.PlMain.Controls.Add(this.Pv39);
            this.PlMain.Controls.Add(this.Pv31);
            this.PlMain.Controls.Add(this.Pv23);
            this.PlMain.Controls.Add(this.Pv15);
            this.PlMain.Controls.Add(this.Pv7);
            this.PlMain.Controls.Add(this.Pv62);
            this.PlMain.Controls.Add(this.Pv54);
            this.PlMain.Controls.Add(this.Pv46);
            this.PlMain.Controls.Add(this.Pv38);
            this.PlMain.Controls.Add(this.Pv30);
            this.PlMain.Controls.Add(this.Pv22);
            this.PlMain.Controls.Add(this.Pv14);
            this.PlMain.Controls.Add(this.Pv6);
            this.PlMain.Controls.Add(this.Pv61);
            this.PlMain.Controls.Add(this.Pv53);
            this.PlMain.Controls.Add(this.Pv45);
            this.PlMain.Controls.Add(this.Pv37);
            this.PlMain.Controls.Add(this.Pv29);
            this.PlMain.Controls.Add(this.Pv21);
            this.PlMain.Controls.Add(this.Pv13);
            this.PlMain.Controls.Add(this.Pv5);
            this.PlMain.Controls.Add(this.Pv60);
            this.PlMain.Controls.Add(this.Pv52);
            this.PlMain.Controls.Add(this.Pv44);
            this.PlMain.Controls.Add(this.Pv36);
            this.PlMain.Controls.Add(this.Pv28);
            this.PlMain.Controls.Add(this.Pv20);
            this.PlMain.Controls.Add(this.Pv12);
            this.PlMain.Controls.Add(this.Pv4);
            this.PlMain.Controls.Add(this.Pv59);
            this.PlMain.Controls.Add(this.Pv51);
            this.PlMain.Controls.Add(this.Pv43);
            this.PlMain.Controls.Add(this.Pv35);
            this.PlMain.Controls.Add(this.Pv27);
            this.PlMain.Controls.Add(this.Pv19);
            this.PlMain.Controls.Add(this.Pv11);
            this.PlMain.Controls.Add(this.Pv3);
            this.PlMain.Controls.Add(this.Pv58);
            this.PlMain.Controls.Add(this.Pv50);
            this.PlMain.Controls.Add(this.Pv42);
            this.PlMain.Controls.Add(this.Pv34);
            this.PlMain.Controls.Add(this.Pv26);
            this.PlMain.Controls.Add(this.Pv18);
            this.PlMain.Controls.Add(this.Pv10);
            this.PlMain.Controls.Add(this.Pv2);
            this.PlMain.Controls.Add(this.Pv57);
            this.PlMain.Controls.Add(this.Pv49);
            this.PlMain.Controls.Add(this.Pv41);
            this.PlMain.Controls.Add(this.Pv33);
            this.PlMain.Controls.Add(this.Pv25);
            this.PlMain.Controls.Add(this.Pv17);
            this.PlMain.Controls.Add(this.Pv9);
            this.PlMain.Controls.Add(this.Pv1);
            this.PlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlMain.Location = new System.Drawing.Point(159, 83);
            this.PlMain.Name = "PlMain";
            this.PlMain.Size = new System.Drawing.Size(662, 666);
            this.PlMain.TabIndex = 8;
            // 
            // plBorderView
            // 
            this.plBorderView.BackColor = System.Drawing.SystemColors.Info;
            this.plBorderView.Location = new System.Drawing.Point(604, 18);
            this.plBorderView.Name = "plBorderView";
            this.plBorderView.Size = new System.Drawing.Size(40, 28);
            this.plBorderView.TabIndex = 21;
            this.plBorderView.Visible = false;
            // 
            // Pv64
            // 
            this.Pv64.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv64.Location = new System.Drawing.Point(587, 585);
            this.Pv64.Name = "Pv64";
            this.Pv64.Size = new System.Drawing.Size(77, 77);
            this.Pv64.TabIndex = 0;
            this.Pv64.Visible = false;
            // 
            // Pv56
            // 
            this.Pv56.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv56.Location = new System.Drawing.Point(587, 504);
            this.Pv56.Name = "Pv56";
            this.Pv56.Size = new System.Drawing.Size(77, 77);
            this.Pv56.TabIndex = 0;
            this.Pv56.Visible = false;
            // 
            // Pv48
            // 
            this.Pv48.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv48.Location = new System.Drawing.Point(587, 421);
            this.Pv48.Name = "Pv48";
            this.Pv48.Size = new System.Drawing.Size(77, 77);
            this.Pv48.TabIndex = 0;
            this.Pv48.Visible = false;
            // 
            // Pv40
            // 
            this.Pv40.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv40.Location = new System.Drawing.Point(587, 338);
            this.Pv40.Name = "Pv40";
            this.Pv40.Size = new System.Drawing.Size(77, 77);
            this.Pv40.TabIndex = 0;
            this.Pv40.Visible = false;
            // 
            // Pv32
            // 
            this.Pv32.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv32.Location = new System.Drawing.Point(587, 255);
            this.Pv32.Name = "Pv32";
            this.Pv32.Size = new System.Drawing.Size(77, 77);
            this.Pv32.TabIndex = 0;
            this.Pv32.Visible = false;
            // 
            // Pv24
            // 
            this.Pv24.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv24.Location = new System.Drawing.Point(586, 172);
            this.Pv24.Name = "Pv24";
            this.Pv24.Size = new System.Drawing.Size(77, 77);
            this.Pv24.TabIndex = 0;
            this.Pv24.Visible = false;
            // 
            // Pv16
            // 
            this.Pv16.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv16.Location = new System.Drawing.Point(587, 89);
            this.Pv16.Name = "Pv16";
            this.Pv16.Size = new System.Drawing.Size(77, 77);
            this.Pv16.TabIndex = 0;
            this.Pv16.Visible = false;
            // 
            // Pv8
            // 
            this.Pv8.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv8.Location = new System.Drawing.Point(587, 6);
            this.Pv8.Name = "Pv8";
            this.Pv8.Size = new System.Drawing.Size(77, 77);
            this.Pv8.TabIndex = 0;
            this.Pv8.Visible = false;
            // 
            // Pv63
            // 
            this.Pv63.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv63.Location = new System.Drawing.Point(504, 585);
            this.Pv63.Name = "Pv63";
            this.Pv63.Size = new System.Drawing.Size(77, 77);
            this.Pv63.TabIndex = 0;
            this.Pv63.Visible = false;
            // 
            // Pv55
            // 
            this.Pv55.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv55.Location = new System.Drawing.Point(504, 504);
            this.Pv55.Name = "Pv55";
            this.Pv55.Size = new System.Drawing.Size(77, 77);
            this.Pv55.TabIndex = 0;
            this.Pv55.Visible = false;
            // 
            // Pv47
            // 
            this.Pv47.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv47.Location = new System.Drawing.Point(504, 421);
            this.Pv47.Name = "Pv47";
            this.Pv47.Size = new System.Drawing.Size(77, 77);
            this.Pv47.TabIndex = 0;
            this.Pv47.Visible = false;
            // 
            // Pv39
            // 
            this.Pv39.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv39.Location = new System.Drawing.Point(504, 338);
            this.Pv39.Name = "Pv39";
            this.Pv39.Size = new System.Drawing.Size(77, 77);
            this.Pv39.TabIndex = 0;
            this.Pv39.Visible = false;
            // 
            // Pv31
            // 
            this.Pv31.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv31.Location = new System.Drawing.Point(504, 255);
            this.Pv31.Name = "Pv31";
            this.Pv31.Size = new System.Drawing.Size(77, 77);
            this.Pv31.TabIndex = 0;
            this.Pv31.Visible = false;
            // 
            // Pv23
            // 
            this.Pv23.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv23.Location = new System.Drawing.Point(503, 172);
            this.Pv23.Name = "Pv23";
            this.Pv23.Size = new System.Drawing.Size(77, 77);
            this.Pv23.TabIndex = 0;
            this.Pv23.Visible = false;
            // 
            // Pv15
            // 
            this.Pv15.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv15.Location = new System.Drawing.Point(504, 89);
            this.Pv15.Name = "Pv15";
            this.Pv15.Size = new System.Drawing.Size(77, 77);
            this.Pv15.TabIndex = 0;
            this.Pv15.Visible = false;
            // 
            // Pv7
            // 
            this.Pv7.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv7.Location = new System.Drawing.Point(504, 6);
            this.Pv7.Name = "Pv7";
            this.Pv7.Size = new System.Drawing.Size(77, 77);
            this.Pv7.TabIndex = 0;
            this.Pv7.Visible = false;
            // 
            // Pv62
            // 
            this.Pv62.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv62.Location = new System.Drawing.Point(421, 585);
            this.Pv62.Name = "Pv62";
            this.Pv62.Size = new System.Drawing.Size(77, 77);
            this.Pv62.TabIndex = 0;
            this.Pv62.Visible = false;
            // 
            // Pv54
            // 
            this.Pv54.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv54.Location = new System.Drawing.Point(421, 504);
            this.Pv54.Name = "Pv54";
            this.Pv54.Size = new System.Drawing.Size(77, 77);
            this.Pv54.TabIndex = 0;
            this.Pv54.Visible = false;
            // 
            // Pv46
            // 
            this.Pv46.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv46.Location = new System.Drawing.Point(421, 421);
            this.Pv46.Name = "Pv46";
            this.Pv46.Size = new System.Drawing.Size(77, 77);
            this.Pv46.TabIndex = 0;
            this.Pv46.Visible = false;
            // 
            // Pv38
            // 
            this.Pv38.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv38.Location = new System.Drawing.Point(421, 338);
            this.Pv38.Name = "Pv38";
            this.Pv38.Size = new System.Drawing.Size(77, 77);
            this.Pv38.TabIndex = 0;
            this.Pv38.Visible = false;
            // 
            // Pv30
            // 
            this.Pv30.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv30.Location = new System.Drawing.Point(421, 255);
            this.Pv30.Name = "Pv30";
            this.Pv30.Size = new System.Drawing.Size(77, 77);
            this.Pv30.TabIndex = 0;
            this.Pv30.Visible = false;
            // 
            // Pv22
            // 
            this.Pv22.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv22.Location = new System.Drawing.Point(420, 172);
            this.Pv22.Name = "Pv22";
            this.Pv22.Size = new System.Drawing.Size(77, 77);
            this.Pv22.TabIndex = 0;
            this.Pv22.Visible = false;
            // 
            // Pv14
            // 
            this.Pv14.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv14.Location = new System.Drawing.Point(421, 89);
            this.Pv14.Name = "Pv14";
            this.Pv14.Size = new System.Drawing.Size(77, 77);
            this.Pv14.TabIndex = 0;
            this.Pv14.Visible = false;
            // 
            // Pv6
            // 
            this.Pv6.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv6.Location = new System.Drawing.Point(421, 6);
            this.Pv6.Name = "Pv6";
            this.Pv6.Size = new System.Drawing.Size(77, 77);
            this.Pv6.TabIndex = 0;
            this.Pv6.Visible = false;
            // 
            // Pv61
            // 
            this.Pv61.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv61.Location = new System.Drawing.Point(338, 585);
            this.Pv61.Name = "Pv61";
            this.Pv61.Size = new System.Drawing.Size(77, 77);
            this.Pv61.TabIndex = 0;
            this.Pv61.Visible = false;
            // 
            // Pv53
            // 
            this.Pv53.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv53.Location = new System.Drawing.Point(338, 504);
            this.Pv53.Name = "Pv53";
            this.Pv53.Size = new System.Drawing.Size(77, 77);
            this.Pv53.TabIndex = 0;
            this.Pv53.Visible = false;
            // 
            // Pv45
            // 
            this.Pv45.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv45.Location = new System.Drawing.Point(338, 421);
            this.Pv45.Name = "Pv45";
            this.Pv45.Size = new System.Drawing.Size(77, 77);
            this.Pv45.TabIndex = 0;
            this.Pv45.Visible = false;
            // 
            // Pv37
            // 
            this.Pv37.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv37.Location = new System.Drawing.Point(338, 338);
            this.Pv37.Name = "Pv37";
            this.Pv37.Size = new System.Drawing.Size(77, 77);
            this.Pv37.TabIndex = 0;
            this.Pv37.Visible = false;
            // 
            // Pv29
            // 
            this.Pv29.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv29.Location = new System.Drawing.Point(338, 255);
            this.Pv29.Name = "Pv29";
            this.Pv29.Size = new System.Drawing.Size(77, 77);
            this.Pv29.TabIndex = 0;
            this.Pv29.Visible = false;
            // 
            // Pv21
            // 
            this.Pv21.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv21.Location = new System.Drawing.Point(337, 172);
            this.Pv21.Name = "Pv21";
            this.Pv21.Size = new System.Drawing.Size(77, 77);
            this.Pv21.TabIndex = 0;
            this.Pv21.Visible = false;
            // 
            // Pv13
            // 
            this.Pv13.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv13.Location = new System.Drawing.Point(338, 89);
            this.Pv13.Name = "Pv13";
            this.Pv13.Size = new System.Drawing.Size(77, 77);
            this.Pv13.TabIndex = 0;
            this.Pv13.Visible = false;
            // 
            // Pv5
            // 
            this.Pv5.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv5.Location = new System.Drawing.Point(338, 6);
            this.Pv5.Name = "Pv5";
            this.Pv5.Size = new System.Drawing.Size(77, 77);
            this.Pv5.TabIndex = 0;
            this.Pv5.Visible = false;
            // 
            // Pv60
            // 
            this.Pv60.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv60.Location = new System.Drawing.Point(255, 585);
            this.Pv60.Name = "Pv60";
            this.Pv60.Size = new System.Drawing.Size(77, 77);
            this.Pv60.TabIndex = 0;
            this.Pv60.Visible = false;
            // 
            // Pv52
            // 
            this.Pv52.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv52.Location = new System.Drawing.Point(255, 504);
            this.Pv52.Name = "Pv52";
            this.Pv52.Size = new System.Drawing.Size(77, 77);
            this.Pv52.TabIndex = 0;
            this.Pv52.Visible = false;
            // 
            // Pv44
            // 
            this.Pv44.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv44.Location = new System.Drawing.Point(255, 421);
            this.Pv44.Name = "Pv44";
            this.Pv44.Size = new System.Drawing.Size(77, 77);
            this.Pv44.TabIndex = 0;
            this.Pv44.Visible = false;
            // 
            // Pv36
            // 
            this.Pv36.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv36.Location = new System.Drawing.Point(255, 338);
            this.Pv36.Name = "Pv36";
            this.Pv36.Size = new System.Drawing.Size(77, 77);
            this.Pv36.TabIndex = 0;
            this.Pv36.Visible = false;
            // 
            // Pv28
            // 
            this.Pv28.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv28.Location = new System.Drawing.Point(255, 255);
            this.Pv28.Name = "Pv28";
            this.Pv28.Size = new System.Drawing.Size(77, 77);
            this.Pv28.TabIndex = 0;
            this.Pv28.Visible = false;
            // 
            // Pv20
            // 
            this.Pv20.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv20.Location = new System.Drawing.Point(254, 172);
            this.Pv20.Name = "Pv20";
            this.Pv20.Size = new System.Drawing.Size(77, 77);
            this.Pv20.TabIndex = 0;
            this.Pv20.Visible = false;
            // 
            // Pv12
            // 
            this.Pv12.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv12.Location = new System.Drawing.Point(255, 89);
            this.Pv12.Name = "Pv12";
            this.Pv12.Size = new System.Drawing.Size(77, 77);
            this.Pv12.TabIndex = 0;
            this.Pv12.Visible = false;
            // 
            // Pv4
            // 
            this.Pv4.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv4.Location = new System.Drawing.Point(255, 6);
            this.Pv4.Name = "Pv4";
            this.Pv4.Size = new System.Drawing.Size(77, 77);
            this.Pv4.TabIndex = 0;
            this.Pv4.Visible = false;
            // 
            // Pv59
            // 
            this.Pv59.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv59.Location = new System.Drawing.Point(172, 585);
            this.Pv59.Name = "Pv59";
            this.Pv59.Size = new System.Drawing.Size(77, 77);
            this.Pv59.TabIndex = 0;
            this.Pv59.Visible = false;
            // 
            // Pv51
            // 
            this.Pv51.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv51.Location = new System.Drawing.Point(172, 504);
            this.Pv51.Name = "Pv51";
            this.Pv51.Size = new System.Drawing.Size(77, 77);
            this.Pv51.TabIndex = 0;
            this.Pv51.Visible = false;
            // 
            // Pv43
            // 
            this.Pv43.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv43.Location = new System.Drawing.Point(172, 421);
            this.Pv43.Name = "Pv43";
            this.Pv43.Size = new System.Drawing.Size(77, 77);
            this.Pv43.TabIndex = 0;
            this.Pv43.Visible = false;
            // 
            // Pv35
            // 
            this.Pv35.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv35.Location = new System.Drawing.Point(172, 338);
            this.Pv35.Name = "Pv35";
            this.Pv35.Size = new System.Drawing.Size(77, 77);
            this.Pv35.TabIndex = 0;
            this.Pv35.Visible = false;
            // 
            // Pv27
            // 
            this.Pv27.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv27.Location = new System.Drawing.Point(172, 255);
            this.Pv27.Name = "Pv27";
            this.Pv27.Size = new System.Drawing.Size(77, 77);
            this.Pv27.TabIndex = 0;
            this.Pv27.Visible = false;
            // 
            // Pv19
            // 
            this.Pv19.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv19.Location = new System.Drawing.Point(171, 172);
            this.Pv19.Name = "Pv19";
            this.Pv19.Size = new System.Drawing.Size(77, 77);
            this.Pv19.TabIndex = 0;
            this.Pv19.Visible = false;
            // 
            // Pv11
            // 
            this.Pv11.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv11.Location = new System.Drawing.Point(172, 89);
            this.Pv11.Name = "Pv11";
            this.Pv11.Size = new System.Drawing.Size(77, 77);
            this.Pv11.TabIndex = 0;
            this.Pv11.Visible = false;
            // 
            // Pv3
            // 
            this.Pv3.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv3.Location = new System.Drawing.Point(172, 6);
            this.Pv3.Name = "Pv3";
            this.Pv3.Size = new System.Drawing.Size(77, 77);
            this.Pv3.TabIndex = 0;
            this.Pv3.Visible = false;
            // 
            // Pv58
            // 
            this.Pv58.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv58.Location = new System.Drawing.Point(89, 585);
            this.Pv58.Name = "Pv58";
            this.Pv58.Size = new System.Drawing.Size(77, 77);
            this.Pv58.TabIndex = 0;
            this.Pv58.Visible = false;
            // 
            // Pv50
            // 
            this.Pv50.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv50.Location = new System.Drawing.Point(89, 504);
            this.Pv50.Name = "Pv50";
            this.Pv50.Size = new System.Drawing.Size(77, 77);
            this.Pv50.TabIndex = 0;
            this.Pv50.Visible = false;
            // 
            // Pv42
            // 
            this.Pv42.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv42.Location = new System.Drawing.Point(89, 421);
            this.Pv42.Name = "Pv42";
            this.Pv42.Size = new System.Drawing.Size(77, 77);
            this.Pv42.TabIndex = 0;
            this.Pv42.Visible = false;
            // 
            // Pv34
            // 
            this.Pv34.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv34.Location = new System.Drawing.Point(89, 338);
            this.Pv34.Name = "Pv34";
            this.Pv34.Size = new System.Drawing.Size(77, 77);
            this.Pv34.TabIndex = 0;
            this.Pv34.Visible = false;
            // 
            // Pv26
            // 
            this.Pv26.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv26.Location = new System.Drawing.Point(89, 255);
            this.Pv26.Name = "Pv26";
            this.Pv26.Size = new System.Drawing.Size(77, 77);
            this.Pv26.TabIndex = 0;
            this.Pv26.Visible = false;
            // 
            // Pv18
            // 
            this.Pv18.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv18.Location = new System.Drawing.Point(88, 172);
            this.Pv18.Name = "Pv18";
            this.Pv18.Size = new System.Drawing.Size(77, 77);
            this.Pv18.TabIndex = 0;
            this.Pv18.Visible = false;
            // 
            // Pv10
            // 
            this.Pv10.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv10.Location = new System.Drawing.Point(89, 89);
            this.Pv10.Name = "Pv10";
            this.Pv10.Size = new System.Drawing.Size(77, 77);
            this.Pv10.TabIndex = 0;
            this.Pv10.Visible = false;
            // 
            // Pv2
            // 
            this.Pv2.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv2.Location = new System.Drawing.Point(89, 6);
            this.Pv2.Name = "Pv2";
            this.Pv2.Size = new System.Drawing.Size(77, 77);
            this.Pv2.TabIndex = 0;
            this.Pv2.Visible = false;
            // 
            // Pv57
            // 
            this.Pv57.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv57.Location = new System.Drawing.Point(6, 585);
            this.Pv57.Name = "Pv57";
            this.Pv57.Size = new System.Drawing.Size(77, 77);
            this.Pv57.TabIndex = 0;
            this.Pv57.Visible = false;
            // 
            // Pv49
            // 
            this.Pv49.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv49.Location = new System.Drawing.Point(6, 504);
            this.Pv49.Name = "Pv49";
            this.Pv49.Size = new System.Drawing.Size(77, 77);
            this.Pv49.TabIndex = 0;
            this.Pv49.Visible = false;
            // 
            // Pv41
            // 
            this.Pv41.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv41.Location = new System.Drawing.Point(6, 421);
            this.Pv41.Name = "Pv41";
            this.Pv41.Size = new System.Drawing.Size(77, 77);
            this.Pv41.TabIndex = 0;
            this.Pv41.Visible = false;
            // 
            // Pv33
            // 
            this.Pv33.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv33.Location = new System.Drawing.Point(6, 338);
            this.Pv33.Name = "Pv33";
            this.Pv33.Size = new System.Drawing.Size(77, 77);
            this.Pv33.TabIndex = 0;
            this.Pv33.Visible = false;
            // 
            // Pv25
            // 
            this.Pv25.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv25.Location = new System.Drawing.Point(6, 255);
            this.Pv25.Name = "Pv25";
            this.Pv25.Size = new System.Drawing.Size(77, 77);
            this.Pv25.TabIndex = 0;
            this.Pv25.Visible = false;
            // 
            // Pv17
            // 
            this.Pv17.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv17.Location = new System.Drawing.Point(5, 172);
            this.Pv17.Name = "Pv17";
            this.Pv17.Size = new System.Drawing.Size(77, 77);
            this.Pv17.TabIndex = 0;
            this.Pv17.Visible = false;
            // 
            // Pv9
            // 
            this.Pv9.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv9.Location = new System.Drawing.Point(6, 89);
            this.Pv9.Name = "Pv9";
            this.Pv9.Size = new System.Drawing.Size(77, 77);
            this.Pv9.TabIndex = 0;
            this.Pv9.Visible = false;
            // 
            // Pv1
            // 
            this.Pv1.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.Pv1.Location = new System.Drawing.Point(6, 6);
            this.Pv1.Name = "Pv1";
            this.Pv1.Size = new System.Drawing.Size(77, 77);
            this.Pv1.TabIndex = 0;
            this.Pv1.Visible = false;
            // 
            // TsmiPreview
            // 
            this.TsmiPreview.BackColor = System.Drawing.SystemColors.Control;
            this.TsmiPreview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiClose,
            this.TsmiCloseAll,
            this.TsmiFullScreen,
            this.TsmiOneMaxPanel,
            this.TsmiPicture,
            this.TsmiEndAlert,
            this.TsmiAudioPreview,
            this.TsmiAdjust,
            this.TsmiInstantReplay,
            this.TsmiDockStandard,
            this.TsmiSendToWall});
            this.TsmiPreview.Name = "TsmiMap";
            this.TsmiPreview.Size = new System.Drawing.Size(147, 246);
            // 
            // TsmiClose
            // 
            this.TsmiClose.Name = "TsmiClose";
            this.TsmiClose.Size = new System.Drawing.Size(146, 22);
            this.TsmiClose.Text = "关闭预览";
            // 
            // TsmiCloseAll
            // 
            this.TsmiCloseAll.Name = "TsmiCloseAll";
            this.TsmiCloseAll.Size = new System.Drawing.Size(146, 22);
            this.TsmiCloseAll.Text = "关闭全部预览";
            // 
            // TsmiFullScreen
            // 
            this.TsmiFullScreen.Name = "TsmiFullScreen";
            this.TsmiFullScreen.Size = new System.Drawing.Size(146, 22);
            this.TsmiFullScreen.Text = "全屏显示";
            // 
            // TsmiOneMaxPanel
            // 
            this.TsmiOneMaxPanel.Name = "TsmiOneMaxPanel";
            this.TsmiOneMaxPanel.Size = new System.Drawing.Size(146, 22);
            this.TsmiOneMaxPanel.Text = "单画面显示";
            this.TsmiOneMaxPanel.Visible = false;
            // 
            // TsmiPicture
            // 
            this.TsmiPicture.Name = "TsmiPicture";
            this.TsmiPicture.Size = new System.Drawing.Size(146, 22);
            this.TsmiPicture.Text = "抓图";
            // 
            // TsmiEndAlert
            // 
            this.TsmiEndAlert.Name = "TsmiEndAlert";
            this.TsmiEndAlert.Size = new System.Drawing.Size(146, 22);
            this.TsmiEndAlert.Text = "一键消警";
            this.TsmiEndAlert.Visible = false;
            // 
            // TsmiAudioPreview
            // 
            this.TsmiAudioPreview.Name = "TsmiAudioPreview";
            this.TsmiAudioPreview.Size = new System.Drawing.Size(146, 22);
            this.TsmiAudioPreview.Text = "音频预览";
            // 
            // TsmiAdjust
            // 
            this.TsmiAdjust.Name = "TsmiAdjust";
            this.TsmiAdjust.Size = new System.Drawing.Size(146, 22);
            this.TsmiAdjust.Text = "殷浩校正";
            this.TsmiAdjust.Visible = false;
            // 
            // TsmiInstantReplay
            // 
            this.TsmiInstantReplay.Name = "TsmiInstantReplay";
            this.TsmiInstantReplay.Size = new System.Drawing.Size(146, 22);
            this.TsmiInstantReplay.Text = "即时回放";
            // 
            // TsmiDockStandard
            // 
            this.TsmiDockStandard.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiFourThree,
            this.TsmiSixteenNine,
            this.TsmiFill});
            this.TsmiDockStandard.Name = "TsmiDockStandard";
            this.TsmiDockStandard.Size = new System.Drawing.Size(146, 22);
            this.TsmiDockStandard.Text = "画面模式";
            // 
            // TsmiFourThree
            // 
            this.TsmiFourThree.Name = "TsmiFourThree";
            this.TsmiFourThree.Size = new System.Drawing.Size(98, 22);
            this.TsmiFourThree.Text = "4:3";
            // 
            // TsmiSixteenNine
            // 
            this.TsmiSixteenNine.Name = "TsmiSixteenNine";
            this.TsmiSixteenNine.Size = new System.Drawing.Size(98, 22);
            this.TsmiSixteenNine.Text = "16:9";
            // 
            // TsmiFill
            // 
            this.TsmiFill.Name = "TsmiFill";
            this.TsmiFill.Size = new System.Drawing.Size(98, 22);
            this.TsmiFill.Text = "平铺";
            // 
            // TsmiSendToWall
            // 
            this.TsmiSendToWall.Name = "TsmiSendToWall";
            this.TsmiSendToWall.Size = new System.Drawing.Size(146, 22);
            this.TsmiSendToWall.Text = "发送到电视墙";
            this.TsmiSendToWall.Click += new System.EventHandler(this.TsmiSendToWall_Click);
            // 
            // TsmiDVR
            // 
            this.TsmiDVR.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiVoiceTalk,
            this.TsmiAlarmDefend,
            this.AlarmDefendCancel,
            this.TsmiAlarmOutState,
            this.TsmiClearAlarm,
            this.TsmiOpenDVRAll,
            this.TsmiMainSteam,
            this.TsmiSubSteam,
            this.TsmiAllMainSteam,
            this.TsmiAllSubSteam,
            this.TsmiReboot,
            this.TsmiDVRCloseAllPrev});
            this.TsmiDVR.Name = "TsmiMap";
            this.TsmiDVR.Size = new System.Drawing.Size(147, 268);
            // 
            // TsmiVoiceTalk
            // 
            this.TsmiVoiceTalk.Name = "TsmiVoiceTalk";
            this.TsmiVoiceTalk.Size = new System.Drawing.Size(146, 22);
            this.TsmiVoiceTalk.Text = "语音对讲";
            // 
            // TsmiAlarmDefend
            // 
            this.TsmiAlarmDefend.Name = "TsmiAlarmDefend";
            this.TsmiAlarmDefend.Size = new System.Drawing.Size(146, 22);
            this.TsmiAlarmDefend.Text = "一键全布防";
            // 
            // AlarmDefendCancel
            // 
            this.AlarmDefendCancel.Name = "AlarmDefendCancel";
            this.AlarmDefendCancel.Size = new System.Drawing.Size(146, 22);
            this.AlarmDefendCancel.Text = "一键全撤防";
            // 
            // TsmiAlarmOutState
            // 
            this.TsmiAlarmOutState.Name = "TsmiAlarmOutState";
            this.TsmiAlarmOutState.Size = new System.Drawing.Size(146, 22);
            this.TsmiAlarmOutState.Text = "报警输出控制";
            // 
            // TsmiClearAlarm
            // 
            this.TsmiClearAlarm.Name = "TsmiClearAlarm";
            this.TsmiClearAlarm.Size = new System.Drawing.Size(146, 22);
            this.TsmiClearAlarm.Text = "消警";
            // 
            // TsmiOpenDVRAll
            // 
            this.TsmiOpenDVRAll.Name = "TsmiOpenDVRAll";
            this.TsmiOpenDVRAll.Size = new System.Drawing.Size(146, 22);
            this.TsmiOpenDVRAll.Text = "开启全部预览";
            // 
            // TsmiMainSteam
            // 
            this.TsmiMainSteam.Name = "TsmiMainSteam";
            this.TsmiMainSteam.Size = new System.Drawing.Size(146, 22);
            this.TsmiMainSteam.Text = "主码流";
            // 
            // TsmiSubSteam
            // 
            this.TsmiSubSteam.Name = "TsmiSubSteam";
            this.TsmiSubSteam.Size = new System.Drawing.Size(146, 22);
            this.TsmiSubSteam.Text = "子码流";
            // 
            // TsmiAllMainSteam
            // 
            this.TsmiAllMainSteam.Name = "TsmiAllMainSteam";
            this.TsmiAllMainSteam.Size = new System.Drawing.Size(146, 22);
            this.TsmiAllMainSteam.Text = "全部主码流";
            // 
            // TsmiAllSubSteam
            // 
            this.TsmiAllSubSteam.Name = "TsmiAllSubSteam";
            this.TsmiAllSubSteam.Size = new System.Drawing.Size(146, 22);
            this.TsmiAllSubSteam.Text = "全部子码流";
            // 
            // TsmiReboot
            // 
            this.TsmiReboot.Name = "TsmiReboot";
            this.TsmiReboot.Size = new System.Drawing.Size(146, 22);
            this.TsmiReboot.Text = "重启设备";
            // 
            // TsmiDVRCloseAllPrev
            // 
            this.TsmiDVRCloseAllPrev.Name = "TsmiDVRCloseAllPrev";
            this.TsmiDVRCloseAllPrev.Size = new System.Drawing.Size(146, 22);
            this.TsmiDVRCloseAllPrev.Text = "关闭全部预览";
            // 
            // timer1
            // 
            this.timer1.Interval = 60;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerDVRState
            // 
            this.timerDVRState.Interval = 10000;
            this.timerDVRState.Tick += new System.EventHandler(this.timerDVRState_Tick);
            // 
            // timerBetweenPrev
            // 
            this.timerBetweenPrev.Tick += new System.EventHandler(this.timerBetweenPrev_Tick);
            // 
            // timerCPURate
            // 
            this.timerCPURate.Interval = 2000;
            this.timerCPURate.Tick += new System.EventHandler(this.timerCPURate_Tick);
            // 
            // PlRight
            // 
            this.PlRight.BackColor = System.Drawing.Color.Transparent;
            this.PlRight.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.Preview_Right;
            this.PlRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlRight.Controls.Add(this.PlColor);
            this.PlRight.Controls.Add(this.ImgBtnColor);
            this.PlRight.Controls.Add(this.PlHead);
            this.PlRight.Controls.Add(this.ImgBtnHead);
            this.PlRight.Controls.Add(this.PlRightShow);
            this.PlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PlRight.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PlRight.ForeColor = System.Drawing.Color.White;
            this.PlRight.Location = new System.Drawing.Point(821, 83);
            this.PlRight.Name = "PlRight";
            this.PlRight.Size = new System.Drawing.Size(151, 666);
            this.PlRight.TabIndex = 7;
            this.PlRight.Tag = "590";
            // 
            // PlColor
            // 
            this.PlColor.BackColor = System.Drawing.Color.Transparent;
            this.PlColor.Controls.Add(this.groupBox3);
            this.PlColor.Controls.Add(this.ImgBtnTrackStop);
            this.PlColor.Controls.Add(this.CbbTRACK);
            this.PlColor.Controls.Add(this.label16);
            this.PlColor.Controls.Add(this.ImgBtnTrackStart);
            this.PlColor.Controls.Add(this.groupBox2);
            this.PlColor.Controls.Add(this.ImgBtnTrackAdd);
            this.PlColor.Controls.Add(this.groupBox1);
            this.PlColor.Controls.Add(this.CbbPOWER);
            this.PlColor.Controls.Add(this.btnPowerOff);
            this.PlColor.Controls.Add(this.label15);
            this.PlColor.Controls.Add(this.btnPowerOn);
            this.PlColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlColor.Location = new System.Drawing.Point(3, 655);
            this.PlColor.Name = "PlColor";
            this.PlColor.Size = new System.Drawing.Size(146, 484);
            this.PlColor.TabIndex = 13;
            this.PlColor.Tag = "590";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.CbbProtocal);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.CbbAddress);
            this.groupBox3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(0, 377);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(145, 72);
            this.groupBox3.TabIndex = 31;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "平台协议";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(8, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 12);
            this.label17.TabIndex = 7;
            this.label17.Text = "协 议：";
            // 
            // CbbProtocal
            // 
            this.CbbProtocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbProtocal.Enabled = false;
            this.CbbProtocal.FormattingEnabled = true;
            this.CbbProtocal.Location = new System.Drawing.Point(62, 15);
            this.CbbProtocal.Name = "CbbProtocal";
            this.CbbProtocal.Size = new System.Drawing.Size(71, 20);
            this.CbbProtocal.TabIndex = 19;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(8, 46);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 12);
            this.label18.TabIndex = 26;
            this.label18.Text = "地 址：";
            // 
            // CbbAddress
            // 
            this.CbbAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbAddress.Enabled = false;
            this.CbbAddress.FormattingEnabled = true;
            this.CbbAddress.Location = new System.Drawing.Point(62, 43);
            this.CbbAddress.Margin = new System.Windows.Forms.Padding(0);
            this.CbbAddress.Name = "CbbAddress";
            this.CbbAddress.Size = new System.Drawing.Size(71, 20);
            this.CbbAddress.TabIndex = 27;
            // 
            // CbbTRACK
            // 
            this.CbbTRACK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbTRACK.Enabled = false;
            this.CbbTRACK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CbbTRACK.FormattingEnabled = true;
            this.CbbTRACK.Location = new System.Drawing.Point(43, 344);
            this.CbbTRACK.Margin = new System.Windows.Forms.Padding(0);
            this.CbbTRACK.Name = "CbbTRACK";
            this.CbbTRACK.Size = new System.Drawing.Size(49, 20);
            this.CbbTRACK.TabIndex = 27;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(0, 348);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 12);
            this.label16.TabIndex = 26;
            this.label16.Text = "轨 迹：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvPatro);
            this.groupBox2.Controls.Add(this.ImgBtnStopPatro);
            this.groupBox2.Controls.Add(this.ImgBtnStartPatro);
            this.groupBox2.Controls.Add(this.ImgBtnAddPatro);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(0, 160);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(145, 146);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "巡航";
            // 
            // dgvPatro
            // 
            this.dgvPatro.AllowUserToAddRows = false;
            this.dgvPatro.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(225)))));
            this.dgvPatro.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPatro.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPatro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPatro.ColumnHeadersHeight = 20;
            this.dgvPatro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvPatro.EnableHeadersVisualStyles = false;
            this.dgvPatro.Location = new System.Drawing.Point(0, 14);
            this.dgvPatro.MultiSelect = false;
            this.dgvPatro.Name = "dgvPatro";
            this.dgvPatro.ReadOnly = true;
            this.dgvPatro.RowHeadersVisible = false;
            this.dgvPatro.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvPatro.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvPatro.RowTemplate.Height = 19;
            this.dgvPatro.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPatro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPatro.Size = new System.Drawing.Size(145, 110);
            this.dgvPatro.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn1.HeaderText = "序号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 35;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn2.HeaderText = "巡航路径名称";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvPreSet);
            this.groupBox1.Controls.Add(this.btnViewPort);
            this.groupBox1.Controls.Add(this.btnViewPortSet);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(0, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(145, 146);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "预制点";
            // 
            // dgvPreSet
            // 
            this.dgvPreSet.AllowUserToAddRows = false;
            this.dgvPreSet.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(225)))));
            this.dgvPreSet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPreSet.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPreSet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPreSet.ColumnHeadersHeight = 20;
            this.dgvPreSet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dgvPreSet.EnableHeadersVisualStyles = false;
            this.dgvPreSet.Location = new System.Drawing.Point(0, 12);
            this.dgvPreSet.MultiSelect = false;
            this.dgvPreSet.Name = "dgvPreSet";
            this.dgvPreSet.ReadOnly = true;
            this.dgvPreSet.RowHeadersVisible = false;
            this.dgvPreSet.RowHeadersWidth = 38;
            this.dgvPreSet.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvPreSet.RowTemplate.Height = 19;
            this.dgvPreSet.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPreSet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPreSet.Size = new System.Drawing.Size(145, 110);
            this.dgvPreSet.TabIndex = 0;
            // 
            // Column1
            // 
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column1.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column1.HeaderText = "序号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 35;
            // 
            // Column2
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column2.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column2.HeaderText = "预置点名称";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // CbbPOWER
            // 
            this.CbbPOWER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbPOWER.Enabled = false;
            this.CbbPOWER.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CbbPOWER.FormattingEnabled = true;
            this.CbbPOWER.Location = new System.Drawing.Point(43, 318);
            this.CbbPOWER.Name = "CbbPOWER";
            this.CbbPOWER.Size = new System.Drawing.Size(49, 20);
            this.CbbPOWER.TabIndex = 19;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(0, 321);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 12);
            this.label15.TabIndex = 7;
            this.label15.Text = "辅 助：";
            // 
            // ImgBtnColor
            // 
            this.ImgBtnColor.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnColor.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.ImgBtnColor.DownImage = global::ALTATO.PlatformClient.Properties.Resources._64;
            this.ImgBtnColor.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtnColor.FontColor = System.Drawing.Color.White;
            this.ImgBtnColor.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._65;
            this.ImgBtnColor.Location = new System.Drawing.Point(3, 631);
            this.ImgBtnColor.Name = "ImgBtnColor";
            this.ImgBtnColor.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._66;
            this.ImgBtnColor.Size = new System.Drawing.Size(146, 24);
            this.ImgBtnColor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnColor.TabIndex = 12;
            this.ImgBtnColor.TabStop = false;
            this.ImgBtnColor.Text = "辅助操作";
            // 
            // PlHead
            // 
            this.PlHead.BackColor = System.Drawing.Color.Transparent;
            this.PlHead.Controls.Add(this.panel1);
            this.PlHead.Controls.Add(this.btnBackSnap);
            this.PlHead.Controls.Add(this.label21);
            this.PlHead.Controls.Add(this.label20);
            this.PlHead.Controls.Add(this.label19);
            this.PlHead.Controls.Add(this.PbAlert);
            this.PlHead.Controls.Add(this.checkAlert);
            this.PlHead.Controls.Add(this.ImgBtn4);
            this.PlHead.Controls.Add(this.ImgBtn1);
            this.PlHead.Controls.Add(this.ImgBtn64);
            this.PlHead.Controls.Add(this.ImgBtn16);
            this.PlHead.Controls.Add(this.ImgBtn6);
            this.PlHead.Controls.Add(this.ImgBtn9);
            this.PlHead.Controls.Add(this.ImgBtn8);
            this.PlHead.Controls.Add(this.ImgBtn10);
            this.PlHead.Controls.Add(this.ImgBtn13);
            this.PlHead.Controls.Add(this.ImgBtn36);
            this.PlHead.Controls.Add(this.ImgBtnPausePlay);
            this.PlHead.Controls.Add(this.ImgBtnPageUp);
            this.PlHead.Controls.Add(this.ImgBtnPageDown);
            this.PlHead.Controls.Add(this.ImgBtnCirclePlay);
            this.PlHead.Controls.Add(this.ImgBtnStopAllAlert);
            this.PlHead.Controls.Add(this.ImgBtnDafault);
            this.PlHead.Controls.Add(this.label14);
            this.PlHead.Controls.Add(this.SliderTone);
            this.PlHead.Controls.Add(this.label12);
            this.PlHead.Controls.Add(this.label13);
            this.PlHead.Controls.Add(this.SliderContrast);
            this.PlHead.Controls.Add(this.SliderSaturation);
            this.PlHead.Controls.Add(this.label11);
            this.PlHead.Controls.Add(this.SliderBright);
            this.PlHead.Controls.Add(this.label10);
            this.PlHead.Controls.Add(this.label7);
            this.PlHead.Controls.Add(this.label4);
            this.PlHead.Controls.Add(this.label9);
            this.PlHead.Controls.Add(this.label6);
            this.PlHead.Controls.Add(this.label3);
            this.PlHead.Controls.Add(this.label8);
            this.PlHead.Controls.Add(this.label5);
            this.PlHead.Controls.Add(this.ImgBtnCircleDown);
            this.PlHead.Controls.Add(this.label2);
            this.PlHead.Controls.Add(this.ImgBtnFocusDown);
            this.PlHead.Controls.Add(this.ImgBtnCircleUp);
            this.PlHead.Controls.Add(this.ImgBtnZoomDown);
            this.PlHead.Controls.Add(this.ImgBtnFocusUp);
            this.PlHead.Controls.Add(this.ImgBtnZoomUp);
            this.PlHead.Controls.Add(this.label1);
            this.PlHead.Controls.Add(this.SliderSpeed);
            this.PlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlHead.Location = new System.Drawing.Point(3, 26);
            this.PlHead.Name = "PlHead";
            this.PlHead.Size = new System.Drawing.Size(146, 605);
            this.PlHead.TabIndex = 11;
            this.PlHead.Tag = "660";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Location = new System.Drawing.Point(20, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(110, 109);
            this.panel1.TabIndex = 41;
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._31;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Controls.Add(this.ImgBtnAuto);
            this.panel4.Controls.Add(this.ImgBtnRight);
            this.panel4.Controls.Add(this.ImgBtnUpRight);
            this.panel4.Controls.Add(this.ImgBtnDownRight);
            this.panel4.Controls.Add(this.ImgBtnDownLeft);
            this.panel4.Controls.Add(this.ImgBtnUpLeft);
            this.panel4.Controls.Add(this.ImgBtnLeft);
            this.panel4.Controls.Add(this.ImgBtnDown);
            this.panel4.Controls.Add(this.ImgBtnUp);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(110, 109);
            this.panel4.TabIndex = 2;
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
            // btnBackSnap
            // 
            this.btnBackSnap.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBackSnap.DownImage = global::ALTATO.PlatformClient.Properties.Resources._218;
            this.btnBackSnap.FontColor = System.Drawing.Color.Black;
            this.btnBackSnap.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._219;
            this.btnBackSnap.Location = new System.Drawing.Point(40, 393);
            this.btnBackSnap.Name = "btnBackSnap";
            this.btnBackSnap.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._220;
            this.btnBackSnap.Size = new System.Drawing.Size(31, 31);
            this.btnBackSnap.TabIndex = 40;
            this.btnBackSnap.TabStop = false;
            this.btnBackSnap.Visible = false;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.label21.Location = new System.Drawing.Point(0, 423);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(145, 1);
            this.label21.TabIndex = 39;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.label20.Location = new System.Drawing.Point(2, 287);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(145, 1);
            this.label20.TabIndex = 38;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.label19.Location = new System.Drawing.Point(0, 151);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(145, 1);
            this.label19.TabIndex = 37;
            // 
            // PbAlert
            // 
            this.PbAlert.Image = ((System.Drawing.Image)(resources.GetObject("PbAlert.Image")));
            this.PbAlert.Location = new System.Drawing.Point(73, 392);
            this.PbAlert.Name = "PbAlert";
            this.PbAlert.Size = new System.Drawing.Size(25, 32);
            this.PbAlert.TabIndex = 36;
            this.PbAlert.TabStop = false;
            this.PbAlert.Visible = false;
            // 
            // checkAlert
            // 
            this.checkAlert.AutoSize = true;
            this.checkAlert.Checked = true;
            this.checkAlert.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkAlert.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkAlert.ForeColor = System.Drawing.Color.White;
            this.checkAlert.Location = new System.Drawing.Point(4, 475);
            this.checkAlert.Name = "checkAlert";
            this.checkAlert.Size = new System.Drawing.Size(96, 16);
            this.checkAlert.TabIndex = 35;
            this.checkAlert.Text = "告警预览联动";
            this.checkAlert.UseVisualStyleBackColor = true;
            // 
            // ImgBtn4
            // 
            this.ImgBtn4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtn4.DownImage = global::ALTATO.PlatformClient.Properties.Resources._4;
            this.ImgBtn4.FontColor = System.Drawing.Color.Black;
            this.ImgBtn4.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._5;
            this.ImgBtn4.Location = new System.Drawing.Point(31, 498);
            this.ImgBtn4.Name = "ImgBtn4";
            this.ImgBtn4.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._6;
            this.ImgBtn4.Size = new System.Drawing.Size(27, 26);
            this.ImgBtn4.TabIndex = 25;
            this.ImgBtn4.TabStop = false;
            // 
            // ImgBtn1
            // 
            this.ImgBtn1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtn1.DownImage = global::ALTATO.PlatformClient.Properties.Resources._1;
            this.ImgBtn1.FontColor = System.Drawing.Color.Black;
            this.ImgBtn1.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._2;
            this.ImgBtn1.Location = new System.Drawing.Point(3, 498);
            this.ImgBtn1.Name = "ImgBtn1";
            this.ImgBtn1.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._3;
            this.ImgBtn1.Size = new System.Drawing.Size(27, 26);
            this.ImgBtn1.TabIndex = 24;
            this.ImgBtn1.TabStop = false;
            // 
            // ImgBtn64
            // 
            this.ImgBtn64.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtn64.DownImage = global::ALTATO.PlatformClient.Properties.Resources._28;
            this.ImgBtn64.FontColor = System.Drawing.Color.Black;
            this.ImgBtn64.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._29;
            this.ImgBtn64.Location = new System.Drawing.Point(115, 529);
            this.ImgBtn64.Name = "ImgBtn64";
            this.ImgBtn64.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._30;
            this.ImgBtn64.Size = new System.Drawing.Size(27, 26);
            this.ImgBtn64.TabIndex = 26;
            this.ImgBtn64.TabStop = false;
            // 
            // ImgBtn16
            // 
            this.ImgBtn16.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtn16.DownImage = global::ALTATO.PlatformClient.Properties.Resources._22;
            this.ImgBtn16.FontColor = System.Drawing.Color.Black;
            this.ImgBtn16.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._23;
            this.ImgBtn16.Location = new System.Drawing.Point(59, 529);
            this.ImgBtn16.Name = "ImgBtn16";
            this.ImgBtn16.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._24;
            this.ImgBtn16.Size = new System.Drawing.Size(27, 26);
            this.ImgBtn16.TabIndex = 28;
            this.ImgBtn16.TabStop = false;
            // 
            // ImgBtn6
            // 
            this.ImgBtn6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtn6.DownImage = global::ALTATO.PlatformClient.Properties.Resources._7;
            this.ImgBtn6.FontColor = System.Drawing.Color.Black;
            this.ImgBtn6.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._8;
            this.ImgBtn6.Location = new System.Drawing.Point(59, 498);
            this.ImgBtn6.Name = "ImgBtn6";
            this.ImgBtn6.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._9;
            this.ImgBtn6.Size = new System.Drawing.Size(27, 26);
            this.ImgBtn6.TabIndex = 27;
            this.ImgBtn6.TabStop = false;
            // 
            // ImgBtn9
            // 
            this.ImgBtn9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtn9.DownImage = global::ALTATO.PlatformClient.Properties.Resources._13;
            this.ImgBtn9.FontColor = System.Drawing.Color.Black;
            this.ImgBtn9.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._14;
            this.ImgBtn9.Location = new System.Drawing.Point(115, 498);
            this.ImgBtn9.Name = "ImgBtn9";
            this.ImgBtn9.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._15;
            this.ImgBtn9.Size = new System.Drawing.Size(27, 26);
            this.ImgBtn9.TabIndex = 20;
            this.ImgBtn9.TabStop = false;
            // 
            // ImgBtn8
            // 
            this.ImgBtn8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtn8.DownImage = global::ALTATO.PlatformClient.Properties.Resources._10;
            this.ImgBtn8.FontColor = System.Drawing.Color.Black;
            this.ImgBtn8.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._11;
            this.ImgBtn8.Location = new System.Drawing.Point(87, 498);
            this.ImgBtn8.Name = "ImgBtn8";
            this.ImgBtn8.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._12;
            this.ImgBtn8.Size = new System.Drawing.Size(27, 26);
            this.ImgBtn8.TabIndex = 19;
            this.ImgBtn8.TabStop = false;
            // 
            // ImgBtn10
            // 
            this.ImgBtn10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtn10.DownImage = global::ALTATO.PlatformClient.Properties.Resources._16;
            this.ImgBtn10.FontColor = System.Drawing.Color.Black;
            this.ImgBtn10.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._17;
            this.ImgBtn10.Location = new System.Drawing.Point(3, 529);
            this.ImgBtn10.Name = "ImgBtn10";
            this.ImgBtn10.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._18;
            this.ImgBtn10.Size = new System.Drawing.Size(27, 26);
            this.ImgBtn10.TabIndex = 21;
            this.ImgBtn10.TabStop = false;
            // 
            // ImgBtn13
            // 
            this.ImgBtn13.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtn13.DownImage = global::ALTATO.PlatformClient.Properties.Resources._21;
            this.ImgBtn13.FontColor = System.Drawing.Color.Black;
            this.ImgBtn13.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._20;
            this.ImgBtn13.Location = new System.Drawing.Point(31, 529);
            this.ImgBtn13.Name = "ImgBtn13";
            this.ImgBtn13.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._21;
            this.ImgBtn13.Size = new System.Drawing.Size(27, 26);
            this.ImgBtn13.TabIndex = 23;
            this.ImgBtn13.TabStop = false;
            // 
            // ImgBtn36
            // 
            this.ImgBtn36.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtn36.DownImage = global::ALTATO.PlatformClient.Properties.Resources._25;
            this.ImgBtn36.FontColor = System.Drawing.Color.Black;
            this.ImgBtn36.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._26;
            this.ImgBtn36.Location = new System.Drawing.Point(87, 529);
            this.ImgBtn36.Name = "ImgBtn36";
            this.ImgBtn36.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._27;
            this.ImgBtn36.Size = new System.Drawing.Size(27, 26);
            this.ImgBtn36.TabIndex = 22;
            this.ImgBtn36.TabStop = false;
            // 
            // ImgBtnDafault
            // 
            this.ImgBtnDafault.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnDafault.DownImage = global::ALTATO.PlatformClient.Properties.Resources._88;
            this.ImgBtnDafault.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtnDafault.FontColor = System.Drawing.Color.Black;
            this.ImgBtnDafault.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._89;
            this.ImgBtnDafault.Location = new System.Drawing.Point(105, 398);
            this.ImgBtnDafault.Name = "ImgBtnDafault";
            this.ImgBtnDafault.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._90;
            this.ImgBtnDafault.Size = new System.Drawing.Size(34, 18);
            this.ImgBtnDafault.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnDafault.TabIndex = 18;
            this.ImgBtnDafault.TabStop = false;
            this.ImgBtnDafault.Text = "默认";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(5, 377);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 15;
            this.label14.Text = "色  调：";
            // 
            // SliderTone
            // 
            this.SliderTone.BackColor = System.Drawing.Color.Transparent;
            this.SliderTone.BarInnerColor = System.Drawing.Color.Silver;
            this.SliderTone.BarOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.SliderTone.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderTone.DrawFocusRectangle = false;
            this.SliderTone.ElapsedInnerColor = System.Drawing.Color.DarkSlateBlue;
            this.SliderTone.ElapsedOuterColor = System.Drawing.Color.SkyBlue;
            this.SliderTone.LargeChange = ((uint)(5u));
            this.SliderTone.Location = new System.Drawing.Point(59, 372);
            this.SliderTone.Maximum = 17;
            this.SliderTone.Name = "SliderTone";
            this.SliderTone.Size = new System.Drawing.Size(82, 20);
            this.SliderTone.SmallChange = ((uint)(1u));
            this.SliderTone.TabIndex = 12;
            this.SliderTone.Text = "colorSlider1";
            this.SliderTone.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderTone.ThumbSize = 8;
            this.SliderTone.Value = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(4, 328);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 16;
            this.label12.Text = "对比度：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(5, 352);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 17;
            this.label13.Text = "饱和度：";
            // 
            // SliderContrast
            // 
            this.SliderContrast.BackColor = System.Drawing.Color.Transparent;
            this.SliderContrast.BarInnerColor = System.Drawing.Color.Silver;
            this.SliderContrast.BarOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.SliderContrast.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderContrast.DrawFocusRectangle = false;
            this.SliderContrast.ElapsedInnerColor = System.Drawing.Color.DarkSlateBlue;
            this.SliderContrast.ElapsedOuterColor = System.Drawing.Color.SkyBlue;
            this.SliderContrast.LargeChange = ((uint)(5u));
            this.SliderContrast.Location = new System.Drawing.Point(59, 323);
            this.SliderContrast.Maximum = 17;
            this.SliderContrast.Name = "SliderContrast";
            this.SliderContrast.Size = new System.Drawing.Size(82, 20);
            this.SliderContrast.SmallChange = ((uint)(1u));
            this.SliderContrast.TabIndex = 11;
            this.SliderContrast.Text = "colorSlider1";
            this.SliderContrast.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderContrast.ThumbSize = 8;
            this.SliderContrast.Value = 9;
            // 
            // SliderSaturation
            // 
            this.SliderSaturation.BackColor = System.Drawing.Color.Transparent;
            this.SliderSaturation.BarInnerColor = System.Drawing.Color.Silver;
            this.SliderSaturation.BarOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.SliderSaturation.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderSaturation.DrawFocusRectangle = false;
            this.SliderSaturation.ElapsedInnerColor = System.Drawing.Color.DarkSlateBlue;
            this.SliderSaturation.ElapsedOuterColor = System.Drawing.Color.SkyBlue;
            this.SliderSaturation.LargeChange = ((uint)(5u));
            this.SliderSaturation.Location = new System.Drawing.Point(59, 346);
            this.SliderSaturation.Maximum = 17;
            this.SliderSaturation.Name = "SliderSaturation";
            this.SliderSaturation.Size = new System.Drawing.Size(82, 20);
            this.SliderSaturation.SmallChange = ((uint)(1u));
            this.SliderSaturation.TabIndex = 10;
            this.SliderSaturation.Text = "colorSlider1";
            this.SliderSaturation.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderSaturation.ThumbSize = 8;
            this.SliderSaturation.Value = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(4, 303);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 14;
            this.label11.Text = "亮  度：";
            // 
            // SliderBright
            // 
            this.SliderBright.BackColor = System.Drawing.Color.Transparent;
            this.SliderBright.BarInnerColor = System.Drawing.Color.Silver;
            this.SliderBright.BarOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.SliderBright.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderBright.DrawFocusRectangle = false;
            this.SliderBright.ElapsedInnerColor = System.Drawing.Color.DarkSlateBlue;
            this.SliderBright.ElapsedOuterColor = System.Drawing.Color.SkyBlue;
            this.SliderBright.LargeChange = ((uint)(5u));
            this.SliderBright.Location = new System.Drawing.Point(59, 297);
            this.SliderBright.Maximum = 17;
            this.SliderBright.Name = "SliderBright";
            this.SliderBright.Size = new System.Drawing.Size(82, 20);
            this.SliderBright.SmallChange = ((uint)(1u));
            this.SliderBright.TabIndex = 13;
            this.SliderBright.Text = "colorSlider1";
            this.SliderBright.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderBright.ThumbSize = 8;
            this.SliderBright.Value = 9;
            this.SliderBright.Scroll += new System.Windows.Forms.ScrollEventHandler(this.SliderBright_Scroll);
            // 
            // label10
            // 
            this.label10.Image = global::ALTATO.PlatformClient.Properties.Resources._78;
            this.label10.Location = new System.Drawing.Point(128, 247);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(18, 12);
            this.label10.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.Image = global::ALTATO.PlatformClient.Properties.Resources._78;
            this.label7.Location = new System.Drawing.Point(128, 212);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 12);
            this.label7.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.Image = global::ALTATO.PlatformClient.Properties.Resources._78;
            this.label4.Location = new System.Drawing.Point(128, 176);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 12);
            this.label4.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.Image = global::ALTATO.PlatformClient.Properties.Resources._77;
            this.label9.Location = new System.Drawing.Point(1, 247);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(18, 12);
            this.label9.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Image = global::ALTATO.PlatformClient.Properties.Resources._77;
            this.label6.Location = new System.Drawing.Point(1, 212);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 12);
            this.label6.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.Image = global::ALTATO.PlatformClient.Properties.Resources._77;
            this.label3.Location = new System.Drawing.Point(1, 176);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 12);
            this.label3.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Image = global::ALTATO.PlatformClient.Properties.Resources._73;
            this.label8.Location = new System.Drawing.Point(47, 238);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 30);
            this.label8.TabIndex = 8;
            this.label8.Text = "光圈";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Image = global::ALTATO.PlatformClient.Properties.Resources._73;
            this.label5.Location = new System.Drawing.Point(47, 203);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 30);
            this.label5.TabIndex = 8;
            this.label5.Text = "变倍";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ImgBtnCircleDown
            // 
            this.ImgBtnCircleDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnCircleDown.DownImage = global::ALTATO.PlatformClient.Properties.Resources._74;
            this.ImgBtnCircleDown.FontColor = System.Drawing.Color.Black;
            this.ImgBtnCircleDown.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._75;
            this.ImgBtnCircleDown.Location = new System.Drawing.Point(98, 238);
            this.ImgBtnCircleDown.Name = "ImgBtnCircleDown";
            this.ImgBtnCircleDown.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._76;
            this.ImgBtnCircleDown.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnCircleDown.TabIndex = 7;
            this.ImgBtnCircleDown.TabStop = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Image = global::ALTATO.PlatformClient.Properties.Resources._73;
            this.label2.Location = new System.Drawing.Point(47, 167);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 30);
            this.label2.TabIndex = 8;
            this.label2.Text = "焦距";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ImgBtnFocusDown
            // 
            this.ImgBtnFocusDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnFocusDown.DownImage = global::ALTATO.PlatformClient.Properties.Resources._74;
            this.ImgBtnFocusDown.FontColor = System.Drawing.Color.Black;
            this.ImgBtnFocusDown.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._75;
            this.ImgBtnFocusDown.Location = new System.Drawing.Point(98, 203);
            this.ImgBtnFocusDown.Name = "ImgBtnFocusDown";
            this.ImgBtnFocusDown.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._76;
            this.ImgBtnFocusDown.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnFocusDown.TabIndex = 7;
            this.ImgBtnFocusDown.TabStop = false;
            // 
            // ImgBtnCircleUp
            // 
            this.ImgBtnCircleUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnCircleUp.DownImage = global::ALTATO.PlatformClient.Properties.Resources._70;
            this.ImgBtnCircleUp.FontColor = System.Drawing.Color.Black;
            this.ImgBtnCircleUp.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._71;
            this.ImgBtnCircleUp.Location = new System.Drawing.Point(17, 238);
            this.ImgBtnCircleUp.Name = "ImgBtnCircleUp";
            this.ImgBtnCircleUp.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._72;
            this.ImgBtnCircleUp.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnCircleUp.TabIndex = 7;
            this.ImgBtnCircleUp.TabStop = false;
            // 
            // ImgBtnZoomDown
            // 
            this.ImgBtnZoomDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnZoomDown.DownImage = global::ALTATO.PlatformClient.Properties.Resources._74;
            this.ImgBtnZoomDown.FontColor = System.Drawing.Color.Black;
            this.ImgBtnZoomDown.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._75;
            this.ImgBtnZoomDown.Location = new System.Drawing.Point(98, 167);
            this.ImgBtnZoomDown.Name = "ImgBtnZoomDown";
            this.ImgBtnZoomDown.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._76;
            this.ImgBtnZoomDown.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnZoomDown.TabIndex = 7;
            this.ImgBtnZoomDown.TabStop = false;
            // 
            // ImgBtnFocusUp
            // 
            this.ImgBtnFocusUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnFocusUp.DownImage = global::ALTATO.PlatformClient.Properties.Resources._70;
            this.ImgBtnFocusUp.FontColor = System.Drawing.Color.Black;
            this.ImgBtnFocusUp.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._71;
            this.ImgBtnFocusUp.Location = new System.Drawing.Point(17, 203);
            this.ImgBtnFocusUp.Name = "ImgBtnFocusUp";
            this.ImgBtnFocusUp.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._72;
            this.ImgBtnFocusUp.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnFocusUp.TabIndex = 7;
            this.ImgBtnFocusUp.TabStop = false;
            // 
            // ImgBtnZoomUp
            // 
            this.ImgBtnZoomUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnZoomUp.DownImage = global::ALTATO.PlatformClient.Properties.Resources._70;
            this.ImgBtnZoomUp.FontColor = System.Drawing.Color.Black;
            this.ImgBtnZoomUp.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._71;
            this.ImgBtnZoomUp.Location = new System.Drawing.Point(17, 167);
            this.ImgBtnZoomUp.Name = "ImgBtnZoomUp";
            this.ImgBtnZoomUp.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._72;
            this.ImgBtnZoomUp.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnZoomUp.TabIndex = 7;
            this.ImgBtnZoomUp.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(2, 126);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "云台速度：";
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
            this.SliderSpeed.Location = new System.Drawing.Point(73, 122);
            this.SliderSpeed.Maximum = 10;
            this.SliderSpeed.Minimum = 1;
            this.SliderSpeed.Name = "SliderSpeed";
            this.SliderSpeed.Size = new System.Drawing.Size(70, 20);
            this.SliderSpeed.SmallChange = ((uint)(1u));
            this.SliderSpeed.TabIndex = 5;
            this.SliderSpeed.Text = "colorSlider1";
            this.SliderSpeed.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderSpeed.ThumbSize = 8;
            this.SliderSpeed.Value = 5;
            this.SliderSpeed.ValueChanged += new System.EventHandler(this.SliderSpeed_ValueChanged);
            // 
            // ImgBtnHead
            // 
            this.ImgBtnHead.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnHead.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.ImgBtnHead.DownImage = global::ALTATO.PlatformClient.Properties.Resources._64;
            this.ImgBtnHead.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtnHead.FontColor = System.Drawing.Color.White;
            this.ImgBtnHead.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._65;
            this.ImgBtnHead.Location = new System.Drawing.Point(3, 0);
            this.ImgBtnHead.Name = "ImgBtnHead";
            this.ImgBtnHead.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._66;
            this.ImgBtnHead.Size = new System.Drawing.Size(146, 26);
            this.ImgBtnHead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnHead.TabIndex = 10;
            this.ImgBtnHead.TabStop = false;
            this.ImgBtnHead.Text = "预览控制";
            // 
            // PreviewFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(972, 766);
            this.Controls.Add(this.PlMain);
            this.Controls.Add(this.PlRight);
            this.Controls.Add(this.PlLeft);
            this.Controls.Add(this.PlName);
            this.Controls.Add(this.PlBotton);
            this.Controls.Add(this.PanelTitle);
            this.KeyPreview = true;
            this.Name = "PreviewFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "视频预览";
            this.ResizeEnd += new System.EventHandler(this.PreviewFrm_ResizeEnd);
            this.PlLeft.ResumeLayout(false);
            this.PlLeftTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnList)).EndInit();
            this.PlleftShow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLefShow)).EndInit();
            this.PlRightShow.ResumeLayout(false);
            this.PlName.ResumeLayout(false);
            this.PlName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgbtnLogo)).EndInit();
            this.PlBotton.ResumeLayout(false);
            this.PlBotton.PerformLayout();
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnTrackStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnTrackStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnStopPatro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnStartPatro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAddPatro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnTrackAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewPortSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPowerOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPowerOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnPausePlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnPageUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnPageDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCirclePlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnStopAllAlert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnRightShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnUpRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDownRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDownLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnUpLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnUp)).EndInit();
            this.PlMain.ResumeLayout(false);
            this.TsmiPreview.ResumeLayout(false);
            this.TsmiDVR.ResumeLayout(false);
            this.PlRight.ResumeLayout(false);
            this.PlColor.ResumeLayout(false);
            this.PlColor.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatro)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnColor)).EndInit();
            this.PlHead.ResumeLayout(false);
            this.PlHead.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBackSnap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbAlert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtn36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDafault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCircleDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnFocusDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCircleUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnZoomDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnFocusUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnZoomUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnHead)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
