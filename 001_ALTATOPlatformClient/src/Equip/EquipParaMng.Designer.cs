namespace ALTATO.PlatformClient.Equip
{
    partial class EquipParaMng
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.ImageButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabDisk = new System.Windows.Forms.TabPage();
            this.tabPlan = new System.Windows.Forms.TabPage();
            this.tabRoute = new System.Windows.Forms.TabPage();
            this.tabStatus = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPreRecord = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDelayRecord = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRemainSpace = new System.Windows.Forms.TextBox();
            this.chbLoop = new System.Windows.Forms.CheckBox();
            this.dgvDisk = new System.Windows.Forms.DataGridView();
            this.IsVideo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalSpace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.freeSpace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bRecordable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDiskSave = new System.Windows.Forms.ImageButton();
            this.tvChannel = new System.Windows.Forms.TreeView();
            this.dgvPlan = new System.Windows.Forms.DataGridView();
            this.channelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enableName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.channel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.thur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTime = new System.Windows.Forms.DataGridView();
            this.rbNo = new System.Windows.Forms.RadioButton();
            this.rbTime = new System.Windows.Forms.RadioButton();
            this.rbUnion = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.chbEnable = new System.Windows.Forms.CheckBox();
            this.btnPlanSave = new System.Windows.Forms.ImageButton();
            this.btnPlanDelete = new System.Windows.Forms.ImageButton();
            this.dgvRoute = new System.Windows.Forms.DataGridView();
            this.IsRoute = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SourceSnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SourceSn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRouteAdd = new System.Windows.Forms.ImageButton();
            this.btnRouteDelete = new System.Windows.Forms.ImageButton();
            this.dgvStatus = new System.Windows.Forms.DataGridView();
            this.Recordchannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecordStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRefresh = new System.Windows.Forms.ImageButton();
            this.btncancel = new System.Windows.Forms.ImageButton();
            this.PanelTitle.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabDisk.SuspendLayout();
            this.tabPlan.SuspendLayout();
            this.tabRoute.SuspendLayout();
            this.tabStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDiskSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlanSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlanDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRouteAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRouteDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatus)).BeginInit();
            this.SuspendLayout();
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
            this.PanelTitle.Size = new System.Drawing.Size(696, 29);
            this.PanelTitle.TabIndex = 10;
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
            this.label4.Text = "服务器参数";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.DownImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Down;
            this.btnClose.FontColor = System.Drawing.Color.Black;
            this.btnClose.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Hover;
            this.btnClose.Location = new System.Drawing.Point(658, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Nomal;
            this.btnClose.Size = new System.Drawing.Size(28, 21);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnClose.TabIndex = 1;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 560);
            this.panel2.TabIndex = 11;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(698, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(2, 560);
            this.panel3.TabIndex = 12;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(2, 558);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(696, 2);
            this.panel4.TabIndex = 13;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabDisk);
            this.tabControl.Controls.Add(this.tabPlan);
            this.tabControl.Controls.Add(this.tabRoute);
            this.tabControl.Controls.Add(this.tabStatus);
            this.tabControl.Location = new System.Drawing.Point(14, 40);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(672, 470);
            this.tabControl.TabIndex = 1;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabDisk
            // 
            this.tabDisk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabDisk.Controls.Add(this.btnDiskSave);
            this.tabDisk.Controls.Add(this.dgvDisk);
            this.tabDisk.Controls.Add(this.chbLoop);
            this.tabDisk.Controls.Add(this.txtRemainSpace);
            this.tabDisk.Controls.Add(this.label3);
            this.tabDisk.Controls.Add(this.txtDelayRecord);
            this.tabDisk.Controls.Add(this.label2);
            this.tabDisk.Controls.Add(this.txtPreRecord);
            this.tabDisk.Controls.Add(this.label1);
            this.tabDisk.Location = new System.Drawing.Point(4, 22);
            this.tabDisk.Name = "tabDisk";
            this.tabDisk.Padding = new System.Windows.Forms.Padding(3);
            this.tabDisk.Size = new System.Drawing.Size(664, 444);
            this.tabDisk.TabIndex = 0;
            this.tabDisk.Text = "存储参数";
            // 
            // tabPlan
            // 
            this.tabPlan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPlan.Controls.Add(this.btnPlanDelete);
            this.tabPlan.Controls.Add(this.btnPlanSave);
            this.tabPlan.Controls.Add(this.chbEnable);
            this.tabPlan.Controls.Add(this.label15);
            this.tabPlan.Controls.Add(this.label14);
            this.tabPlan.Controls.Add(this.label12);
            this.tabPlan.Controls.Add(this.rbUnion);
            this.tabPlan.Controls.Add(this.rbTime);
            this.tabPlan.Controls.Add(this.rbNo);
            this.tabPlan.Controls.Add(this.dgvTime);
            this.tabPlan.Controls.Add(this.dgvPlan);
            this.tabPlan.Controls.Add(this.tvChannel);
            this.tabPlan.Location = new System.Drawing.Point(4, 22);
            this.tabPlan.Name = "tabPlan";
            this.tabPlan.Padding = new System.Windows.Forms.Padding(3);
            this.tabPlan.Size = new System.Drawing.Size(664, 444);
            this.tabPlan.TabIndex = 1;
            this.tabPlan.Text = "录像计划";
            // 
            // tabRoute
            // 
            this.tabRoute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabRoute.Controls.Add(this.btnRouteDelete);
            this.tabRoute.Controls.Add(this.btnRouteAdd);
            this.tabRoute.Controls.Add(this.dgvRoute);
            this.tabRoute.Location = new System.Drawing.Point(4, 22);
            this.tabRoute.Name = "tabRoute";
            this.tabRoute.Padding = new System.Windows.Forms.Padding(3);
            this.tabRoute.Size = new System.Drawing.Size(664, 444);
            this.tabRoute.TabIndex = 2;
            this.tabRoute.Text = "静态路由";
            // 
            // tabStatus
            // 
            this.tabStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabStatus.Controls.Add(this.btnRefresh);
            this.tabStatus.Controls.Add(this.dgvStatus);
            this.tabStatus.Location = new System.Drawing.Point(4, 22);
            this.tabStatus.Name = "tabStatus";
            this.tabStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabStatus.Size = new System.Drawing.Size(664, 444);
            this.tabStatus.TabIndex = 3;
            this.tabStatus.Text = "录像状态";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(16, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "预录时间(秒)：";
            // 
            // txtPreRecord
            // 
            this.txtPreRecord.Location = new System.Drawing.Point(130, 16);
            this.txtPreRecord.Name = "txtPreRecord";
            this.txtPreRecord.Size = new System.Drawing.Size(100, 21);
            this.txtPreRecord.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(16, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "延时录像(秒)：";
            // 
            // txtDelayRecord
            // 
            this.txtDelayRecord.Location = new System.Drawing.Point(130, 48);
            this.txtDelayRecord.Name = "txtDelayRecord";
            this.txtDelayRecord.Size = new System.Drawing.Size(100, 21);
            this.txtDelayRecord.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(16, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "保留空间(MB)：";
            // 
            // txtRemainSpace
            // 
            this.txtRemainSpace.Location = new System.Drawing.Point(130, 80);
            this.txtRemainSpace.Name = "txtRemainSpace";
            this.txtRemainSpace.Size = new System.Drawing.Size(100, 21);
            this.txtRemainSpace.TabIndex = 3;
            // 
            // chbLoop
            // 
            this.chbLoop.AutoSize = true;
            this.chbLoop.Location = new System.Drawing.Point(260, 82);
            this.chbLoop.Name = "chbLoop";
            this.chbLoop.Size = new System.Drawing.Size(72, 16);
            this.chbLoop.TabIndex = 4;
            this.chbLoop.Text = "循环录像";
            this.chbLoop.UseVisualStyleBackColor = true;
            // 
            // dgvDisk
            // 
            this.dgvDisk.AllowUserToAddRows = false;
            this.dgvDisk.AllowUserToDeleteRows = false;
            this.dgvDisk.AutoGenerateColumns = false;
            this.dgvDisk.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.dgvDisk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDisk.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsVideo,
            this.label,
            this.totalSpace,
            this.freeSpace,
            this.bRecordable});
            this.dgvDisk.ForeColor = System.Drawing.Color.Black;
            this.dgvDisk.Location = new System.Drawing.Point(16, 116);
            this.dgvDisk.MultiSelect = false;
            this.dgvDisk.Name = "dgvDisk";
            this.dgvDisk.ReadOnly = true;
            this.dgvDisk.RowTemplate.Height = 23;
            this.dgvDisk.Size = new System.Drawing.Size(630, 280);
            this.dgvDisk.TabIndex = 5;
            this.dgvDisk.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDisk_CellMouseClick);
            // 
            // IsVideo
            // 
            this.IsVideo.DataPropertyName = "IsVideo";
            this.IsVideo.HeaderText = "录像";
            this.IsVideo.Name = "IsVideo";
            this.IsVideo.ReadOnly = true;
            // 
            // label
            // 
            this.label.DataPropertyName = "label";
            this.label.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.label.HeaderText = "磁盘";
            this.label.Name = "label";
            this.label.ReadOnly = true;
            // 
            // totalSpace
            // 
            this.totalSpace.DataPropertyName = "totalSpace";
            this.totalSpace.HeaderText = "总容量(MB)";
            this.totalSpace.Name = "totalSpace";
            this.totalSpace.ReadOnly = true;
            // 
            // freeSpace
            // 
            this.freeSpace.DataPropertyName = "freeSpace";
            this.freeSpace.HeaderText = "剩余容量(MB)";
            this.freeSpace.Name = "freeSpace";
            this.freeSpace.ReadOnly = true;
            // 
            // bRecordable
            // 
            this.bRecordable.DataPropertyName = "bRecordable";
            this.bRecordable.HeaderText = "bRecordable";
            this.bRecordable.Name = "bRecordable";
            this.bRecordable.ReadOnly = true;
            this.bRecordable.Visible = false;
            // 
            // btnDiskSave
            // 
            this.btnDiskSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDiskSave.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnDiskSave.FontColor = System.Drawing.Color.Black;
            this.btnDiskSave.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnDiskSave.Location = new System.Drawing.Point(585, 408);
            this.btnDiskSave.Name = "btnDiskSave";
            this.btnDiskSave.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnDiskSave.Size = new System.Drawing.Size(61, 22);
            this.btnDiskSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnDiskSave.TabIndex = 6;
            this.btnDiskSave.TabStop = false;
            this.btnDiskSave.Text = "保 存";
            this.btnDiskSave.Click += new System.EventHandler(this.btnDiskSave_Click);
            // 
            // tvChannel
            // 
            this.tvChannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(111)))), ((int)(((byte)(111)))));
            this.tvChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.tvChannel.Location = new System.Drawing.Point(8, 8);
            this.tvChannel.Name = "tvChannel";
            this.tvChannel.Size = new System.Drawing.Size(190, 200);
            this.tvChannel.TabIndex = 1;
            this.tvChannel.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvChannel_AfterSelect);
            // 
            // dgvPlan
            // 
            this.dgvPlan.AllowUserToAddRows = false;
            this.dgvPlan.AllowUserToDeleteRows = false;
            this.dgvPlan.AutoGenerateColumns = false;
            this.dgvPlan.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.dgvPlan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPlan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.channelName,
            this.enableName,
            this.channel,
            this.enable,
            this.sun,
            this.mon,
            this.tue,
            this.wed,
            this.thur,
            this.fri,
            this.sat});
            this.dgvPlan.ForeColor = System.Drawing.Color.Black;
            this.dgvPlan.Location = new System.Drawing.Point(206, 8);
            this.dgvPlan.MultiSelect = false;
            this.dgvPlan.Name = "dgvPlan";
            this.dgvPlan.ReadOnly = true;
            this.dgvPlan.RowTemplate.Height = 23;
            this.dgvPlan.Size = new System.Drawing.Size(450, 200);
            this.dgvPlan.TabIndex = 2;
            this.dgvPlan.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPlan_CellMouseClick);
            // 
            // channelName
            // 
            this.channelName.DataPropertyName = "channelName";
            this.channelName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.channelName.HeaderText = "通道";
            this.channelName.Name = "channelName";
            this.channelName.ReadOnly = true;
            // 
            // enableName
            // 
            this.enableName.DataPropertyName = "enableName";
            this.enableName.HeaderText = "启用";
            this.enableName.Name = "enableName";
            this.enableName.ReadOnly = true;
            // 
            // channel
            // 
            this.channel.DataPropertyName = "channel";
            this.channel.HeaderText = "channel";
            this.channel.Name = "channel";
            this.channel.ReadOnly = true;
            this.channel.Visible = false;
            // 
            // enable
            // 
            this.enable.DataPropertyName = "enable";
            this.enable.HeaderText = "enable";
            this.enable.Name = "enable";
            this.enable.ReadOnly = true;
            this.enable.Visible = false;
            // 
            // sun
            // 
            this.sun.DataPropertyName = "sun";
            this.sun.HeaderText = "sun";
            this.sun.Name = "sun";
            this.sun.ReadOnly = true;
            this.sun.Visible = false;
            // 
            // mon
            // 
            this.mon.DataPropertyName = "mon";
            this.mon.HeaderText = "mon";
            this.mon.Name = "mon";
            this.mon.ReadOnly = true;
            this.mon.Visible = false;
            // 
            // tue
            // 
            this.tue.DataPropertyName = "tue";
            this.tue.HeaderText = "tue";
            this.tue.Name = "tue";
            this.tue.ReadOnly = true;
            this.tue.Visible = false;
            // 
            // wed
            // 
            this.wed.DataPropertyName = "wed";
            this.wed.HeaderText = "wed";
            this.wed.Name = "wed";
            this.wed.ReadOnly = true;
            this.wed.Visible = false;
            // 
            // thur
            // 
            this.thur.DataPropertyName = "thur";
            this.thur.HeaderText = "thur";
            this.thur.Name = "thur";
            this.thur.ReadOnly = true;
            this.thur.Visible = false;
            // 
            // fri
            // 
            this.fri.DataPropertyName = "fri";
            this.fri.HeaderText = "fri";
            this.fri.Name = "fri";
            this.fri.ReadOnly = true;
            this.fri.Visible = false;
            // 
            // sat
            // 
            this.sat.DataPropertyName = "sat";
            this.sat.HeaderText = "sat";
            this.sat.Name = "sat";
            this.sat.ReadOnly = true;
            this.sat.Visible = false;
            // 
            // dgvTime
            // 
            this.dgvTime.AllowUserToAddRows = false;
            this.dgvTime.AllowUserToDeleteRows = false;
            this.dgvTime.AllowUserToResizeColumns = false;
            this.dgvTime.AllowUserToResizeRows = false;
            this.dgvTime.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.dgvTime.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTime.ForeColor = System.Drawing.Color.Black;
            this.dgvTime.Location = new System.Drawing.Point(8, 216);
            this.dgvTime.MultiSelect = false;
            this.dgvTime.Name = "dgvTime";
            this.dgvTime.ReadOnly = true;
            this.dgvTime.RowHeadersWidth = 60;
            this.dgvTime.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvTime.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTime.Size = new System.Drawing.Size(648, 180);
            this.dgvTime.TabIndex = 3;
            this.dgvTime.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTime_CellMouseDown);
            this.dgvTime.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTime_CellMouseEnter);
            this.dgvTime.SelectionChanged += new System.EventHandler(this.dgvTime_SelectionChanged);
            // 
            // rbNo
            // 
            this.rbNo.BackColor = System.Drawing.Color.White;
            this.rbNo.Checked = false;
            this.rbNo.Location = new System.Drawing.Point(8, 408);
            this.rbNo.Name = "rbNo";
            this.rbNo.Size = new System.Drawing.Size(16, 16);
            this.rbNo.TabIndex = 4;
            this.rbNo.TabStop = true;
            this.rbNo.UseVisualStyleBackColor = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(28, 410);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "不录像";
            // 
            // rbTime
            // 
            this.rbTime.BackColor = System.Drawing.Color.Blue;
            this.rbTime.Checked = true;
            this.rbTime.Location = new System.Drawing.Point(128, 408);
            this.rbTime.Name = "rbTime";
            this.rbTime.Size = new System.Drawing.Size(16, 16);
            this.rbTime.TabIndex = 4;
            this.rbTime.TabStop = true;
            this.rbTime.UseVisualStyleBackColor = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(148, 410);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "定时录像";
            // 
            // rbUnion
            // 
            this.rbUnion.BackColor = System.Drawing.Color.SpringGreen;
            this.rbUnion.Checked = false;
            this.rbUnion.Location = new System.Drawing.Point(248, 408);
            this.rbUnion.Name = "rbUnion";
            this.rbUnion.Size = new System.Drawing.Size(16, 16);
            this.rbUnion.TabIndex = 4;
            this.rbUnion.TabStop = true;
            this.rbUnion.UseVisualStyleBackColor = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(268, 410);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "联动录像";
            // 
            // chbEnable
            // 
            this.chbEnable.AutoSize = true;
            this.chbEnable.Checked = true;
            this.chbEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbEnable.Location = new System.Drawing.Point(380, 410);
            this.chbEnable.Name = "chbEnable";
            this.chbEnable.Size = new System.Drawing.Size(48, 16);
            this.chbEnable.TabIndex = 5;
            this.chbEnable.Text = "启用";
            this.chbEnable.UseVisualStyleBackColor = true;
            // 
            // btnPlanSave
            // 
            this.btnPlanSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPlanSave.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnPlanSave.FontColor = System.Drawing.Color.Black;
            this.btnPlanSave.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnPlanSave.Location = new System.Drawing.Point(510, 406);
            this.btnPlanSave.Name = "btnPlanSave";
            this.btnPlanSave.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnPlanSave.Size = new System.Drawing.Size(61, 22);
            this.btnPlanSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnPlanSave.TabIndex = 6;
            this.btnPlanSave.TabStop = false;
            this.btnPlanSave.Text = "保 存";
            this.btnPlanSave.Click += new System.EventHandler(this.btnPlanSave_Click);
            // 
            // btnPlanDelete
            // 
            this.btnPlanDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPlanDelete.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnPlanDelete.FontColor = System.Drawing.Color.Black;
            this.btnPlanDelete.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnPlanDelete.Location = new System.Drawing.Point(585, 406);
            this.btnPlanDelete.Name = "btnPlanDelete";
            this.btnPlanDelete.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnPlanDelete.Size = new System.Drawing.Size(61, 22);
            this.btnPlanDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnPlanDelete.TabIndex = 7;
            this.btnPlanDelete.TabStop = false;
            this.btnPlanDelete.Text = "删除";
            this.btnPlanDelete.Click += new System.EventHandler(this.btnPlanDelete_Click);
            // 
            // dgvRoute
            // 
            this.dgvRoute.AllowUserToAddRows = false;
            this.dgvRoute.AllowUserToDeleteRows = false;
            this.dgvRoute.AutoGenerateColumns = false;
            this.dgvRoute.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.dgvRoute.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRoute.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsRoute,
            this.SourceSnName,
            this.SourceSn});
            this.dgvRoute.ForeColor = System.Drawing.Color.Black;
            this.dgvRoute.Location = new System.Drawing.Point(16, 16);
            this.dgvRoute.MultiSelect = false;
            this.dgvRoute.Name = "dgvRoute";
            this.dgvRoute.ReadOnly = true;
            this.dgvRoute.RowTemplate.Height = 23;
            this.dgvRoute.Size = new System.Drawing.Size(630, 380);
            this.dgvRoute.TabIndex = 1;
            this.dgvRoute.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRoute_CellMouseClick);
            // 
            // IsRoute
            // 
            this.IsRoute.DataPropertyName = "IsRoute";
            this.IsRoute.HeaderText = "选项";
            this.IsRoute.Name = "IsRoute";
            this.IsRoute.ReadOnly = true;
            // 
            // SourceSnName
            // 
            this.SourceSnName.DataPropertyName = "SourceSnName";
            this.SourceSnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SourceSnName.HeaderText = "设备";
            this.SourceSnName.Name = "SourceSnName";
            this.SourceSnName.ReadOnly = true;
            // 
            // SourceSn
            // 
            this.SourceSn.DataPropertyName = "SourceSn";
            this.SourceSn.HeaderText = "序列号";
            this.SourceSn.Name = "SourceSn";
            this.SourceSn.ReadOnly = true;
            // 
            // btnRouteAdd
            // 
            this.btnRouteAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRouteAdd.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnRouteAdd.FontColor = System.Drawing.Color.Black;
            this.btnRouteAdd.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnRouteAdd.Location = new System.Drawing.Point(510, 408);
            this.btnRouteAdd.Name = "btnRouteAdd";
            this.btnRouteAdd.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnRouteAdd.Size = new System.Drawing.Size(61, 22);
            this.btnRouteAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnRouteAdd.TabIndex = 2;
            this.btnRouteAdd.TabStop = false;
            this.btnRouteAdd.Text = "新增";
            this.btnRouteAdd.Click += new System.EventHandler(this.btnRouteAdd_Click);
            // 
            // btnRouteDelete
            // 
            this.btnRouteDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRouteDelete.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnRouteDelete.FontColor = System.Drawing.Color.Black;
            this.btnRouteDelete.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnRouteDelete.Location = new System.Drawing.Point(585, 408);
            this.btnRouteDelete.Name = "btnRouteDelete";
            this.btnRouteDelete.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnRouteDelete.Size = new System.Drawing.Size(61, 22);
            this.btnRouteDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnRouteDelete.TabIndex = 3;
            this.btnRouteDelete.TabStop = false;
            this.btnRouteDelete.Text = "删除";
            this.btnRouteDelete.Click += new System.EventHandler(this.btnRouteDelete_Click);
            // 
            // dgvStatus
            // 
            this.dgvStatus.AllowUserToAddRows = false;
            this.dgvStatus.AllowUserToDeleteRows = false;
            this.dgvStatus.AutoGenerateColumns = false;
            this.dgvStatus.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.dgvStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Recordchannel,
            this.RecordStatus});
            this.dgvStatus.ForeColor = System.Drawing.Color.Black;
            this.dgvStatus.Location = new System.Drawing.Point(16, 16);
            this.dgvStatus.MultiSelect = false;
            this.dgvStatus.Name = "dgvStatus";
            this.dgvStatus.ReadOnly = true;
            this.dgvStatus.RowTemplate.Height = 23;
            this.dgvStatus.Size = new System.Drawing.Size(630, 380);
            this.dgvStatus.TabIndex = 1;
            // 
            // Recordchannel
            // 
            this.Recordchannel.DataPropertyName = "Recordchannel";
            this.Recordchannel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Recordchannel.HeaderText = "通道";
            this.Recordchannel.Name = "Recordchannel";
            this.Recordchannel.ReadOnly = true;
            // 
            // RecordStatus
            // 
            this.RecordStatus.DataPropertyName = "RecordStatus";
            this.RecordStatus.HeaderText = "录像状态";
            this.RecordStatus.Name = "RecordStatus";
            this.RecordStatus.ReadOnly = true;
            // 
            // btnRefresh
            // 
            this.btnRefresh.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRefresh.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnRefresh.FontColor = System.Drawing.Color.Black;
            this.btnRefresh.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnRefresh.Location = new System.Drawing.Point(585, 408);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnRefresh.Size = new System.Drawing.Size(61, 22);
            this.btnRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btncancel
            // 
            this.btncancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btncancel.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btncancel.FontColor = System.Drawing.Color.Black;
            this.btncancel.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btncancel.Location = new System.Drawing.Point(620, 522);
            this.btncancel.Name = "btncancel";
            this.btncancel.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btncancel.Size = new System.Drawing.Size(61, 22);
            this.btncancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btncancel.TabIndex = 2;
            this.btncancel.TabStop = false;
            this.btncancel.Text = "关闭";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // EquipParaMng
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(700, 560);
            this.Controls.Add(this.btncancel);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.PanelTitle);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EquipParaMng";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "update";
            this.Text = "服务器参数";
            this.Load += new System.EventHandler(this.EquipParaMng_Load);
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            this.tabDisk.ResumeLayout(false);
            this.tabDisk.PerformLayout();
            this.tabPlan.ResumeLayout(false);
            this.tabPlan.PerformLayout();
            this.tabRoute.ResumeLayout(false);
            this.tabRoute.PerformLayout();
            this.tabStatus.ResumeLayout(false);
            this.tabStatus.PerformLayout();
            this.tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDiskSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlanSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlanDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRouteAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRouteDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PanelTitle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ImageButton btnClose;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabDisk;
        private System.Windows.Forms.TabPage tabPlan;
        private System.Windows.Forms.TabPage tabRoute;
        private System.Windows.Forms.TabPage tabStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPreRecord;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDelayRecord;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRemainSpace;
        private System.Windows.Forms.CheckBox chbLoop;
        private System.Windows.Forms.DataGridView dgvDisk;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsVideo;
        private System.Windows.Forms.DataGridViewTextBoxColumn label;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalSpace;
        private System.Windows.Forms.DataGridViewTextBoxColumn freeSpace;
        private System.Windows.Forms.DataGridViewTextBoxColumn bRecordable;
        private System.Windows.Forms.ImageButton btnDiskSave;
        private System.Windows.Forms.TreeView tvChannel;
        private System.Windows.Forms.DataGridView dgvPlan;
        private System.Windows.Forms.DataGridViewTextBoxColumn channelName;
        private System.Windows.Forms.DataGridViewTextBoxColumn enableName;
        private System.Windows.Forms.DataGridViewTextBoxColumn channel;
        private System.Windows.Forms.DataGridViewTextBoxColumn enable;
        private System.Windows.Forms.DataGridViewTextBoxColumn sun;
        private System.Windows.Forms.DataGridViewTextBoxColumn mon;
        private System.Windows.Forms.DataGridViewTextBoxColumn tue;
        private System.Windows.Forms.DataGridViewTextBoxColumn wed;
        private System.Windows.Forms.DataGridViewTextBoxColumn thur;
        private System.Windows.Forms.DataGridViewTextBoxColumn fri;
        private System.Windows.Forms.DataGridViewTextBoxColumn sat;
        private System.Windows.Forms.DataGridView dgvTime;
        private System.Windows.Forms.RadioButton rbNo;
        private System.Windows.Forms.RadioButton rbTime;
        private System.Windows.Forms.RadioButton rbUnion;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chbEnable;
        private System.Windows.Forms.ImageButton btnPlanSave;
        private System.Windows.Forms.ImageButton btnPlanDelete;
        private System.Windows.Forms.DataGridView dgvRoute;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsRoute;
        private System.Windows.Forms.DataGridViewTextBoxColumn SourceSnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SourceSn;
        private System.Windows.Forms.ImageButton btnRouteAdd;
        private System.Windows.Forms.ImageButton btnRouteDelete;
        private System.Windows.Forms.DataGridView dgvStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Recordchannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecordStatus;
        private System.Windows.Forms.ImageButton btnRefresh;
        private System.Windows.Forms.ImageButton btncancel;
    }
}
