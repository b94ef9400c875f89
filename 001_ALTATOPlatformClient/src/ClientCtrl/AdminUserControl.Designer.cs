namespace ALTATO.PlatformClient.ClientCtrl
{
    partial class AdminUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdminUserControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel8 = new System.Windows.Forms.Panel();
            this.PlRight = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbTV = new System.Windows.Forms.CheckBox();
            this.cbHeadControl = new System.Windows.Forms.CheckBox();
            this.cbVideoDownLoad = new System.Windows.Forms.CheckBox();
            this.cbVideoRollBack = new System.Windows.Forms.CheckBox();
            this.cbLookVideo = new System.Windows.Forms.CheckBox();
            this.cbSpeaker = new System.Windows.Forms.CheckBox();
            this.cbEquipPara = new System.Windows.Forms.CheckBox();
            this.cbAlertConfirm = new System.Windows.Forms.CheckBox();
            this.cbNote = new System.Windows.Forms.CheckBox();
            this.cbIsMap = new System.Windows.Forms.CheckBox();
            this.cbIsUnion = new System.Windows.Forms.CheckBox();
            this.ImgBtnPurview = new System.Windows.Forms.ImageButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblAreaName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblTelPhone = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblSysName = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblusername = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.ImgBtnHead = new System.Windows.Forms.ImageButton();
            this.PlRightShow = new System.Windows.Forms.Panel();
            this.ImgBtnRightShow = new System.Windows.Forms.ImageButton();
            this.panelBack = new System.Windows.Forms.Panel();
            this.dgvUser = new System.Windows.Forms.DataGridView();
            this.ColUser = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Uname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.area = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pwd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depict = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.PlLeft = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tvUser = new System.Windows.Forms.TreeView();
            this.PlleftShow = new System.Windows.Forms.Panel();
            this.ImgBtnLefShow = new System.Windows.Forms.ImageButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbUserAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUserUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUserDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUserChangePSW = new System.Windows.Forms.ToolStripButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.PlRight.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnPurview)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnHead)).BeginInit();
            this.PlRightShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnRightShow)).BeginInit();
            this.panelBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            this.PlLeft.SuspendLayout();
            this.panel5.SuspendLayout();
            this.PlleftShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLefShow)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Black;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 27);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1094, 2);
            this.panel8.TabIndex = 19;
            // 
            // PlRight
            // 
            this.PlRight.BackColor = System.Drawing.Color.Transparent;
            this.PlRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlRight.Controls.Add(this.panel2);
            this.PlRight.Controls.Add(this.ImgBtnPurview);
            this.PlRight.Controls.Add(this.panel1);
            this.PlRight.Controls.Add(this.ImgBtnHead);
            this.PlRight.Controls.Add(this.PlRightShow);
            this.PlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PlRight.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PlRight.ForeColor = System.Drawing.Color.White;
            this.PlRight.Location = new System.Drawing.Point(934, 29);
            this.PlRight.Name = "PlRight";
            this.PlRight.Size = new System.Drawing.Size(160, 610);
            this.PlRight.TabIndex = 22;
            this.PlRight.Tag = "590";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbTV);
            this.panel2.Controls.Add(this.cbHeadControl);
            this.panel2.Controls.Add(this.cbVideoDownLoad);
            this.panel2.Controls.Add(this.cbVideoRollBack);
            this.panel2.Controls.Add(this.cbLookVideo);
            this.panel2.Controls.Add(this.cbSpeaker);
            this.panel2.Controls.Add(this.cbEquipPara);
            this.panel2.Controls.Add(this.cbAlertConfirm);
            this.panel2.Controls.Add(this.cbNote);
            this.panel2.Controls.Add(this.cbIsMap);
            this.panel2.Controls.Add(this.cbIsUnion);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(5, 261);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(153, 347);
            this.panel2.TabIndex = 32;
            // 
            // cbTV
            // 
            this.cbTV.AutoSize = true;
            this.cbTV.Enabled = false;
            this.cbTV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.cbTV.Location = new System.Drawing.Point(10, 319);
            this.cbTV.Name = "cbTV";
            this.cbTV.Size = new System.Drawing.Size(89, 16);
            this.cbTV.TabIndex = 40;
            this.cbTV.Text = "电视墙操作";
            this.cbTV.ThreeState = true;
            this.cbTV.UseVisualStyleBackColor = true;
            // 
            // cbHeadControl
            // 
            this.cbHeadControl.AutoSize = true;
            this.cbHeadControl.Enabled = false;
            this.cbHeadControl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.cbHeadControl.Location = new System.Drawing.Point(10, 290);
            this.cbHeadControl.Name = "cbHeadControl";
            this.cbHeadControl.Size = new System.Drawing.Size(76, 16);
            this.cbHeadControl.TabIndex = 39;
            this.cbHeadControl.Text = "云台控制";
            this.cbHeadControl.ThreeState = true;
            this.cbHeadControl.UseVisualStyleBackColor = true;
            // 
            // cbVideoDownLoad
            // 
            this.cbVideoDownLoad.AutoSize = true;
            this.cbVideoDownLoad.Enabled = false;
            this.cbVideoDownLoad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.cbVideoDownLoad.Location = new System.Drawing.Point(9, 260);
            this.cbVideoDownLoad.Name = "cbVideoDownLoad";
            this.cbVideoDownLoad.Size = new System.Drawing.Size(76, 16);
            this.cbVideoDownLoad.TabIndex = 38;
            this.cbVideoDownLoad.Text = "视频下载";
            this.cbVideoDownLoad.ThreeState = true;
            this.cbVideoDownLoad.UseVisualStyleBackColor = true;
            // 
            // cbVideoRollBack
            // 
            this.cbVideoRollBack.AutoSize = true;
            this.cbVideoRollBack.Enabled = false;
            this.cbVideoRollBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.cbVideoRollBack.Location = new System.Drawing.Point(8, 229);
            this.cbVideoRollBack.Name = "cbVideoRollBack";
            this.cbVideoRollBack.Size = new System.Drawing.Size(76, 16);
            this.cbVideoRollBack.TabIndex = 37;
            this.cbVideoRollBack.Text = "视频回放";
            this.cbVideoRollBack.ThreeState = true;
            this.cbVideoRollBack.UseVisualStyleBackColor = true;
            // 
            // cbLookVideo
            // 
            this.cbLookVideo.AutoSize = true;
            this.cbLookVideo.Enabled = false;
            this.cbLookVideo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.cbLookVideo.Location = new System.Drawing.Point(8, 199);
            this.cbLookVideo.Name = "cbLookVideo";
            this.cbLookVideo.Size = new System.Drawing.Size(76, 16);
            this.cbLookVideo.TabIndex = 36;
            this.cbLookVideo.Text = "视频预览";
            this.cbLookVideo.ThreeState = true;
            this.cbLookVideo.UseVisualStyleBackColor = true;
            // 
            // cbSpeaker
            // 
            this.cbSpeaker.AutoSize = true;
            this.cbSpeaker.Enabled = false;
            this.cbSpeaker.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.cbSpeaker.Location = new System.Drawing.Point(8, 167);
            this.cbSpeaker.Name = "cbSpeaker";
            this.cbSpeaker.Size = new System.Drawing.Size(76, 16);
            this.cbSpeaker.TabIndex = 30;
            this.cbSpeaker.Text = "语音对讲";
            this.cbSpeaker.ThreeState = true;
            this.cbSpeaker.UseVisualStyleBackColor = true;
            // 
            // cbEquipPara
            // 
            this.cbEquipPara.AutoSize = true;
            this.cbEquipPara.Enabled = false;
            this.cbEquipPara.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.cbEquipPara.Location = new System.Drawing.Point(7, 137);
            this.cbEquipPara.Name = "cbEquipPara";
            this.cbEquipPara.Size = new System.Drawing.Size(102, 16);
            this.cbEquipPara.TabIndex = 35;
            this.cbEquipPara.Text = "设备参数配置";
            this.cbEquipPara.ThreeState = true;
            this.cbEquipPara.UseVisualStyleBackColor = true;
            // 
            // cbAlertConfirm
            // 
            this.cbAlertConfirm.AutoSize = true;
            this.cbAlertConfirm.Enabled = false;
            this.cbAlertConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.cbAlertConfirm.Location = new System.Drawing.Point(6, 108);
            this.cbAlertConfirm.Name = "cbAlertConfirm";
            this.cbAlertConfirm.Size = new System.Drawing.Size(76, 16);
            this.cbAlertConfirm.TabIndex = 34;
            this.cbAlertConfirm.Text = "告警确认";
            this.cbAlertConfirm.UseVisualStyleBackColor = true;
            // 
            // cbNote
            // 
            this.cbNote.AutoSize = true;
            this.cbNote.Enabled = false;
            this.cbNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.cbNote.Location = new System.Drawing.Point(6, 79);
            this.cbNote.Name = "cbNote";
            this.cbNote.Size = new System.Drawing.Size(76, 16);
            this.cbNote.TabIndex = 33;
            this.cbNote.Text = "日志查询";
            this.cbNote.UseVisualStyleBackColor = true;
            // 
            // cbIsMap
            // 
            this.cbIsMap.AutoSize = true;
            this.cbIsMap.Enabled = false;
            this.cbIsMap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.cbIsMap.Location = new System.Drawing.Point(6, 50);
            this.cbIsMap.Name = "cbIsMap";
            this.cbIsMap.Size = new System.Drawing.Size(102, 16);
            this.cbIsMap.TabIndex = 32;
            this.cbIsMap.Text = "电子地图配置";
            this.cbIsMap.UseVisualStyleBackColor = true;
            // 
            // cbIsUnion
            // 
            this.cbIsUnion.AutoSize = true;
            this.cbIsUnion.Enabled = false;
            this.cbIsUnion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.cbIsUnion.Location = new System.Drawing.Point(6, 20);
            this.cbIsUnion.Name = "cbIsUnion";
            this.cbIsUnion.Size = new System.Drawing.Size(76, 16);
            this.cbIsUnion.TabIndex = 31;
            this.cbIsUnion.Text = "联动管理";
            this.cbIsUnion.UseVisualStyleBackColor = true;
            // 
            // ImgBtnPurview
            // 
            this.ImgBtnPurview.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnPurview.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnPurview.Dock = System.Windows.Forms.DockStyle.Top;
            this.ImgBtnPurview.DownImage = global::ALTATO.PlatformClient.Properties.Resources._259;
            this.ImgBtnPurview.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtnPurview.FontColor = System.Drawing.Color.White;
            this.ImgBtnPurview.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._259;
            this.ImgBtnPurview.Location = new System.Drawing.Point(5, 237);
            this.ImgBtnPurview.Name = "ImgBtnPurview";
            this.ImgBtnPurview.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._259;
            this.ImgBtnPurview.Size = new System.Drawing.Size(153, 24);
            this.ImgBtnPurview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnPurview.TabIndex = 31;
            this.ImgBtnPurview.TabStop = false;
            this.ImgBtnPurview.Text = "用户权限";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblAreaName);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblType);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.lblRemark);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.lblEmail);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.lblTelPhone);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.lblSysName);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.lblusername);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(5, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(153, 211);
            this.panel1.TabIndex = 30;
            // 
            // lblAreaName
            // 
            this.lblAreaName.AutoSize = true;
            this.lblAreaName.BackColor = System.Drawing.Color.Transparent;
            this.lblAreaName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.lblAreaName.Location = new System.Drawing.Point(78, 154);
            this.lblAreaName.Name = "lblAreaName";
            this.lblAreaName.Size = new System.Drawing.Size(12, 12);
            this.lblAreaName.TabIndex = 19;
            this.lblAreaName.Text = " ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.label3.Location = new System.Drawing.Point(5, 154);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "所在区域：";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.lblType.Location = new System.Drawing.Point(77, 125);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(12, 12);
            this.lblType.TabIndex = 18;
            this.lblType.Text = " ";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.label11.Location = new System.Drawing.Point(5, 125);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 12);
            this.label11.TabIndex = 17;
            this.label11.Text = "用户类型：";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.lblRemark.Location = new System.Drawing.Point(80, 178);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(12, 12);
            this.lblRemark.TabIndex = 24;
            this.lblRemark.Text = " ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.label14.Location = new System.Drawing.Point(3, 178);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 12);
            this.label14.TabIndex = 23;
            this.label14.Text = "备    注：";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.lblEmail.Location = new System.Drawing.Point(79, 96);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(12, 12);
            this.lblEmail.TabIndex = 21;
            this.lblEmail.Text = " ";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.label16.Location = new System.Drawing.Point(3, 97);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 12);
            this.label16.TabIndex = 22;
            this.label16.Text = "部    门：";
            // 
            // lblTelPhone
            // 
            this.lblTelPhone.AutoSize = true;
            this.lblTelPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblTelPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.lblTelPhone.Location = new System.Drawing.Point(77, 71);
            this.lblTelPhone.Name = "lblTelPhone";
            this.lblTelPhone.Size = new System.Drawing.Size(19, 12);
            this.lblTelPhone.TabIndex = 16;
            this.lblTelPhone.Text = "  ";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.label18.Location = new System.Drawing.Point(5, 71);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(70, 12);
            this.label18.TabIndex = 15;
            this.label18.Text = "联系电话：";
            // 
            // lblSysName
            // 
            this.lblSysName.AutoSize = true;
            this.lblSysName.BackColor = System.Drawing.Color.Transparent;
            this.lblSysName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.lblSysName.Location = new System.Drawing.Point(75, 44);
            this.lblSysName.Name = "lblSysName";
            this.lblSysName.Size = new System.Drawing.Size(19, 12);
            this.lblSysName.TabIndex = 11;
            this.lblSysName.Text = "  ";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.label20.Location = new System.Drawing.Point(5, 44);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 12);
            this.label20.TabIndex = 12;
            this.label20.Text = "真实姓名：";
            // 
            // lblusername
            // 
            this.lblusername.AutoSize = true;
            this.lblusername.BackColor = System.Drawing.Color.Transparent;
            this.lblusername.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.lblusername.Location = new System.Drawing.Point(75, 16);
            this.lblusername.Name = "lblusername";
            this.lblusername.Size = new System.Drawing.Size(19, 12);
            this.lblusername.TabIndex = 14;
            this.lblusername.Text = "  ";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.label22.Location = new System.Drawing.Point(4, 16);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(71, 12);
            this.label22.TabIndex = 13;
            this.label22.Text = "用 户 名：";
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
            this.ImgBtnHead.Size = new System.Drawing.Size(153, 26);
            this.ImgBtnHead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnHead.TabIndex = 29;
            this.ImgBtnHead.TabStop = false;
            this.ImgBtnHead.Text = "用户详细信息";
            // 
            // PlRightShow
            // 
            this.PlRightShow.BackColor = System.Drawing.Color.Black;
            this.PlRightShow.Controls.Add(this.ImgBtnRightShow);
            this.PlRightShow.Dock = System.Windows.Forms.DockStyle.Left;
            this.PlRightShow.Location = new System.Drawing.Point(0, 0);
            this.PlRightShow.Name = "PlRightShow";
            this.PlRightShow.Size = new System.Drawing.Size(5, 608);
            this.PlRightShow.TabIndex = 11;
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
            // 
            // panelBack
            // 
            this.panelBack.Controls.Add(this.dgvUser);
            this.panelBack.Controls.Add(this.panel4);
            this.panelBack.Controls.Add(this.panel7);
            this.panelBack.Controls.Add(this.panel6);
            this.panelBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBack.Location = new System.Drawing.Point(160, 29);
            this.panelBack.Name = "panelBack";
            this.panelBack.Size = new System.Drawing.Size(774, 610);
            this.panelBack.TabIndex = 24;
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.dgvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColUser,
            this.name,
            this.Uname,
            this.fullName,
            this.TypeName,
            this.area,
            this.areaName,
            this.pwd,
            this.phone,
            this.Email,
            this.depict});
            this.dgvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUser.EnableHeadersVisualStyles = false;
            this.dgvUser.Location = new System.Drawing.Point(8, 6);
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUser.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUser.RowTemplate.Height = 23;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new System.Drawing.Size(758, 604);
            this.dgvUser.TabIndex = 29;
            // 
            // ColUser
            // 
            this.ColUser.HeaderText = "ColUser";
            this.ColUser.Name = "ColUser";
            this.ColUser.ReadOnly = true;
            this.ColUser.Visible = false;
            // 
            // name
            // 
            this.name.DataPropertyName = "name";
            this.name.HeaderText = "主键";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Visible = false;
            // 
            // Uname
            // 
            this.Uname.DataPropertyName = "Uname";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Uname.DefaultCellStyle = dataGridViewCellStyle3;
            this.Uname.HeaderText = "用户名";
            this.Uname.Name = "Uname";
            this.Uname.ReadOnly = true;
            // 
            // fullName
            // 
            this.fullName.DataPropertyName = "fullName";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fullName.DefaultCellStyle = dataGridViewCellStyle4;
            this.fullName.HeaderText = "真实姓名";
            this.fullName.Name = "fullName";
            this.fullName.ReadOnly = true;
            // 
            // TypeName
            // 
            this.TypeName.DataPropertyName = "Type";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TypeName.DefaultCellStyle = dataGridViewCellStyle5;
            this.TypeName.HeaderText = "用户类型";
            this.TypeName.Name = "TypeName";
            this.TypeName.ReadOnly = true;
            // 
            // area
            // 
            this.area.DataPropertyName = "area";
            this.area.HeaderText = "区域";
            this.area.Name = "area";
            this.area.ReadOnly = true;
            this.area.Visible = false;
            // 
            // areaName
            // 
            this.areaName.DataPropertyName = "areaName";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.areaName.DefaultCellStyle = dataGridViewCellStyle6;
            this.areaName.HeaderText = "区域";
            this.areaName.Name = "areaName";
            this.areaName.ReadOnly = true;
            // 
            // pwd
            // 
            this.pwd.DataPropertyName = "pwd";
            this.pwd.HeaderText = "密码";
            this.pwd.Name = "pwd";
            this.pwd.ReadOnly = true;
            this.pwd.Visible = false;
            // 
            // phone
            // 
            this.phone.DataPropertyName = "phone";
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.phone.DefaultCellStyle = dataGridViewCellStyle7;
            this.phone.HeaderText = "电话";
            this.phone.Name = "phone";
            this.phone.ReadOnly = true;
            // 
            // Email
            // 
            this.Email.DataPropertyName = "email";
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Email.DefaultCellStyle = dataGridViewCellStyle8;
            this.Email.HeaderText = "部门";
            this.Email.Name = "Email";
            this.Email.ReadOnly = true;
            // 
            // depict
            // 
            this.depict.DataPropertyName = "depict";
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.depict.DefaultCellStyle = dataGridViewCellStyle9;
            this.depict.HeaderText = "备注";
            this.depict.Name = "depict";
            this.depict.ReadOnly = true;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(8, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(758, 6);
            this.panel4.TabIndex = 4;
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(766, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(8, 610);
            this.panel7.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(8, 610);
            this.panel6.TabIndex = 0;
            // 
            // PlLeft
            // 
            this.PlLeft.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.Preview_Tree;
            this.PlLeft.Controls.Add(this.panel5);
            this.PlLeft.Controls.Add(this.PlleftShow);
            this.PlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PlLeft.Location = new System.Drawing.Point(0, 29);
            this.PlLeft.Name = "PlLeft";
            this.PlLeft.Size = new System.Drawing.Size(160, 610);
            this.PlLeft.TabIndex = 21;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.tvUser);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(155, 610);
            this.panel5.TabIndex = 13;
            // 
            // tvUser
            // 
            this.tvUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvUser.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.tvUser.Location = new System.Drawing.Point(0, 0);
            this.tvUser.Name = "tvUser";
            this.tvUser.Size = new System.Drawing.Size(155, 610);
            this.tvUser.TabIndex = 12;
            // 
            // PlleftShow
            // 
            this.PlleftShow.BackColor = System.Drawing.Color.Black;
            this.PlleftShow.Controls.Add(this.ImgBtnLefShow);
            this.PlleftShow.Dock = System.Windows.Forms.DockStyle.Right;
            this.PlleftShow.Location = new System.Drawing.Point(155, 0);
            this.PlleftShow.Margin = new System.Windows.Forms.Padding(0);
            this.PlleftShow.Name = "PlleftShow";
            this.PlleftShow.Size = new System.Drawing.Size(5, 610);
            this.PlleftShow.TabIndex = 12;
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
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._246;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbUserAdd,
            this.toolStripSeparator14,
            this.tsbUserUpdate,
            this.toolStripSeparator15,
            this.tsbUserDelete,
            this.toolStripSeparator16,
            this.tsbUserChangePSW});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1094, 27);
            this.toolStrip1.TabIndex = 18;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbUserAdd
            // 
            this.tsbUserAdd.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._201;
            this.tsbUserAdd.ForeColor = System.Drawing.Color.White;
            this.tsbUserAdd.Image = global::ALTATO.PlatformClient.Properties.Resources._248;
            this.tsbUserAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbUserAdd.Name = "tsbUserAdd";
            this.tsbUserAdd.Size = new System.Drawing.Size(79, 24);
            this.tsbUserAdd.Text = "新增用户";
            this.tsbUserAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbUserUpdate
            // 
            this.tsbUserUpdate.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._201;
            this.tsbUserUpdate.ForeColor = System.Drawing.Color.White;
            this.tsbUserUpdate.Image = global::ALTATO.PlatformClient.Properties.Resources._249;
            this.tsbUserUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbUserUpdate.Name = "tsbUserUpdate";
            this.tsbUserUpdate.Size = new System.Drawing.Size(79, 24);
            this.tsbUserUpdate.Text = "修改用户";
            this.tsbUserUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbUserDelete
            // 
            this.tsbUserDelete.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._201;
            this.tsbUserDelete.ForeColor = System.Drawing.Color.White;
            this.tsbUserDelete.Image = global::ALTATO.PlatformClient.Properties.Resources._250;
            this.tsbUserDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbUserDelete.Name = "tsbUserDelete";
            this.tsbUserDelete.Size = new System.Drawing.Size(79, 24);
            this.tsbUserDelete.Text = "删除用户";
            this.tsbUserDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbUserChangePSW
            // 
            this.tsbUserChangePSW.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._201;
            this.tsbUserChangePSW.ForeColor = System.Drawing.Color.White;
            this.tsbUserChangePSW.Image = global::ALTATO.PlatformClient.Properties.Resources._2541;
            this.tsbUserChangePSW.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbUserChangePSW.Name = "tsbUserChangePSW";
            this.tsbUserChangePSW.Size = new System.Drawing.Size(79, 24);
            this.tsbUserChangePSW.Text = "修改密码";
            this.tsbUserChangePSW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AdminUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.Controls.Add(this.panelBack);
            this.Controls.Add(this.PlRight);
            this.Controls.Add(this.PlLeft);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.toolStrip1);
            this.Name = "AdminUserControl";
            this.Size = new System.Drawing.Size(1094, 639);
            this.PlRight.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnPurview)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnHead)).EndInit();
            this.PlRightShow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnRightShow)).EndInit();
            this.panelBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            this.PlLeft.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.PlleftShow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLefShow)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbUserAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton tsbUserUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton tsbUserDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton tsbUserChangePSW;
        private System.Windows.Forms.Panel panel8;
        internal System.Windows.Forms.Panel PlLeft;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel PlleftShow;
        private System.Windows.Forms.ImageButton ImgBtnLefShow;
        internal System.Windows.Forms.TreeView tvUser;
        private System.Windows.Forms.Panel PlRight;
        private System.Windows.Forms.Panel PlRightShow;
        private System.Windows.Forms.ImageButton ImgBtnRightShow;
        private System.Windows.Forms.ImageButton ImgBtnHead;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblAreaName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblTelPhone;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblSysName;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblusername;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ImageButton ImgBtnPurview;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelBack;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.CheckBox cbHeadControl;
        public System.Windows.Forms.CheckBox cbVideoDownLoad;
        public System.Windows.Forms.CheckBox cbVideoRollBack;
        public System.Windows.Forms.CheckBox cbLookVideo;
        public System.Windows.Forms.CheckBox cbSpeaker;
        public System.Windows.Forms.CheckBox cbEquipPara;
        private System.Windows.Forms.CheckBox cbAlertConfirm;
        private System.Windows.Forms.CheckBox cbNote;
        private System.Windows.Forms.CheckBox cbIsMap;
        private System.Windows.Forms.CheckBox cbIsUnion;
        private System.Windows.Forms.DataGridView dgvUser;
        public System.Windows.Forms.CheckBox cbTV;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Uname;
        private System.Windows.Forms.DataGridViewTextBoxColumn fullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn area;
        private System.Windows.Forms.DataGridViewTextBoxColumn areaName;
        private System.Windows.Forms.DataGridViewTextBoxColumn pwd;
        private System.Windows.Forms.DataGridViewTextBoxColumn phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn depict;
    }
}
