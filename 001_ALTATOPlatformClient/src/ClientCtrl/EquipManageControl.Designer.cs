namespace ALTATO.PlatformClient.ClientCtrl
{
    partial class EquipManageControl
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EquipManageControl));
            System.Windows.Forms.DataGridViewCellStyle eqipIPStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle eqipportStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle eqipnameStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle eqiAreaStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle eqipkindStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle eqiptypeStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle eqipstatusStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelBack = new System.Windows.Forms.Panel();
            this.dgvEquip = new System.Windows.Forms.DataGridView();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.TreeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmiAreaAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiAreaUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiAreaDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiAddEquip = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiEquipPara = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiEquipChannel = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiEquipDel = new System.Windows.Forms.ToolStripMenuItem();
            this.PlLeft = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tvEquip = new System.Windows.Forms.TreeView();
            this.PlleftShow = new System.Windows.Forms.Panel();
            this.ToolStrip = new System.Windows.Forms.ToolStrip();
            this.tsadd = new System.Windows.Forms.ToolStripButton();
            this.Ess1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsupdate = new System.Windows.Forms.ToolStripButton();
            this.Ess2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsdelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsrefresh = new System.Windows.Forms.ToolStripButton();
            this.Ess3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsreTime = new System.Windows.Forms.ToolStripButton();
            this.ImgBtnLefShow = new System.Windows.Forms.ImageButton();
            this.EquipColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Eqipoid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EqipIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Eqipport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Eqipname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EqiArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Eqipkind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Eqiptype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Eqipsn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Eqipstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EqipTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isAutoReg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEquip)).BeginInit();
            this.TreeMenu.SuspendLayout();
            this.PlLeft.SuspendLayout();
            this.panel5.SuspendLayout();
            this.PlleftShow.SuspendLayout();
            this.ToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLefShow)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(944, 1);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(944, 2);
            this.panel2.TabIndex = 3;
            // 
            // panelBack
            // 
            this.panelBack.Controls.Add(this.dgvEquip);
            this.panelBack.Controls.Add(this.panel8);
            this.panelBack.Controls.Add(this.panel7);
            this.panelBack.Controls.Add(this.panel6);
            this.panelBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBack.Location = new System.Drawing.Point(160, 30);
            this.panelBack.Name = "panelBack";
            this.panelBack.Size = new System.Drawing.Size(784, 525);
            this.panelBack.TabIndex = 5;
            // 
            // dgvEquip
            // 
            this.dgvEquip.AllowUserToAddRows = false;
            this.dgvEquip.AllowUserToDeleteRows = false;
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvEquip.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvEquip.BackgroundColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.dgvEquip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvEquip.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = System.Drawing.Color.FromArgb(147, 147, 147);
            columnHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEquip.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgvEquip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEquip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EquipColumn,
            this.Eqipoid,
            this.EqipIP,
            this.Eqipport,
            this.Eqipname,
            this.EqiArea,
            this.Eqipkind,
            this.Eqiptype,
            this.Eqipsn,
            this.Eqipstatus,
            this.EqipTime,
            this.isAutoReg});
            this.dgvEquip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEquip.EnableHeadersVisualStyles = false;
            this.dgvEquip.Location = new System.Drawing.Point(8, 6);
            this.dgvEquip.MultiSelect = false;
            this.dgvEquip.Name = "dgvEquip";
            this.dgvEquip.ReadOnly = true;
            this.dgvEquip.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.Color.FromArgb(147, 147, 147);
            rowHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEquip.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvEquip.RowHeadersWidth = 36;
            this.dgvEquip.RowTemplate.Height = 23;
            this.dgvEquip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEquip.Size = new System.Drawing.Size(768, 519);
            this.dgvEquip.TabIndex = 3;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(8, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(768, 6);
            this.panel8.TabIndex = 2;
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(776, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(8, 525);
            this.panel7.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(8, 525);
            this.panel6.TabIndex = 0;
            // 
            // TreeMenu
            // 
            this.TreeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiAreaAdd,
            this.TsmiAreaUpdate,
            this.TsmiAreaDelete,
            this.TsmiAddEquip,
            this.TsmiEquipPara,
            this.TsmiEquipChannel,
            this.TsmiEquipDel});
            this.TreeMenu.Name = "cmsArea";
            this.TreeMenu.Size = new System.Drawing.Size(123, 158);
            // 
            // TsmiAreaAdd
            // 
            this.TsmiAreaAdd.Name = "TsmiAreaAdd";
            this.TsmiAreaAdd.Size = new System.Drawing.Size(122, 22);
            this.TsmiAreaAdd.Text = "新增区域";
            // 
            // TsmiAreaUpdate
            // 
            this.TsmiAreaUpdate.Name = "TsmiAreaUpdate";
            this.TsmiAreaUpdate.Size = new System.Drawing.Size(122, 22);
            this.TsmiAreaUpdate.Text = "修改区域";
            // 
            // TsmiAreaDelete
            // 
            this.TsmiAreaDelete.Name = "TsmiAreaDelete";
            this.TsmiAreaDelete.Size = new System.Drawing.Size(122, 22);
            this.TsmiAreaDelete.Text = "删除区域";
            // 
            // TsmiAddEquip
            // 
            this.TsmiAddEquip.Name = "TsmiAddEquip";
            this.TsmiAddEquip.Size = new System.Drawing.Size(122, 22);
            this.TsmiAddEquip.Text = "添加设备";
            // 
            // TsmiEquipPara
            // 
            this.TsmiEquipPara.Name = "TsmiEquipPara";
            this.TsmiEquipPara.Size = new System.Drawing.Size(122, 22);
            this.TsmiEquipPara.Text = "设备参数";
            // 
            // TsmiEquipChannel
            // 
            this.TsmiEquipChannel.Name = "TsmiEquipChannel";
            this.TsmiEquipChannel.Size = new System.Drawing.Size(122, 22);
            this.TsmiEquipChannel.Text = "编辑通道";
            // 
            // TsmiEquipDel
            // 
            this.TsmiEquipDel.Name = "TsmiEquipDel";
            this.TsmiEquipDel.Size = new System.Drawing.Size(122, 22);
            this.TsmiEquipDel.Text = "设备删除";
            // 
            // PlLeft
            // 
            this.PlLeft.BackgroundImage = ALTATO.PlatformClient.Properties.Resources.Preview_Tree;
            this.PlLeft.Controls.Add(this.panel5);
            this.PlLeft.Controls.Add(this.PlleftShow);
            this.PlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PlLeft.Location = new System.Drawing.Point(0, 30);
            this.PlLeft.Name = "PlLeft";
            this.PlLeft.Size = new System.Drawing.Size(160, 525);
            this.PlLeft.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.tvEquip);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(155, 525);
            this.panel5.TabIndex = 13;
            // 
            // tvEquip
            // 
            this.tvEquip.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.tvEquip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvEquip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvEquip.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.tvEquip.Location = new System.Drawing.Point(0, 0);
            this.tvEquip.Name = "tvEquip";
            this.tvEquip.Size = new System.Drawing.Size(155, 525);
            this.tvEquip.TabIndex = 4;
            this.tvEquip.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvEquip_NodeMouseClick);
            // 
            // PlleftShow
            // 
            this.PlleftShow.BackColor = System.Drawing.Color.Black;
            this.PlleftShow.Controls.Add(this.ImgBtnLefShow);
            this.PlleftShow.Dock = System.Windows.Forms.DockStyle.Right;
            this.PlleftShow.Location = new System.Drawing.Point(155, 0);
            this.PlleftShow.Margin = new System.Windows.Forms.Padding(0);
            this.PlleftShow.Name = "PlleftShow";
            this.PlleftShow.Size = new System.Drawing.Size(5, 525);
            this.PlleftShow.TabIndex = 12;
            // 
            // ToolStrip
            // 
            this.ToolStrip.BackgroundImage = ALTATO.PlatformClient.Properties.Resources._246;
            this.ToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsadd,
            this.Ess1,
            this.tsupdate,
            this.Ess2,
            this.tsdelete,
            this.toolStripSeparator1,
            this.tsrefresh,
            this.Ess3,
            this.tsreTime});
            this.ToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolStrip.Location = new System.Drawing.Point(0, 1);
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ToolStrip.ShowItemToolTips = false;
            this.ToolStrip.Size = new System.Drawing.Size(944, 27);
            this.ToolStrip.TabIndex = 2;
            this.ToolStrip.Text = "toolStrip1";
            // 
            // tsadd
            // 
            this.tsadd.BackgroundImage = ALTATO.PlatformClient.Properties.Resources._201;
            this.tsadd.ForeColor = System.Drawing.Color.White;
            this.tsadd.Image = ((System.Drawing.Image)(resources.GetObject("tsadd.Image")));
            this.tsadd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsadd.Name = "tsadd";
            this.tsadd.Size = new System.Drawing.Size(79, 24);
            this.tsadd.Text = "新增设备";
            this.tsadd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Ess1
            // 
            this.Ess1.BackColor = System.Drawing.Color.Black;
            this.Ess1.Name = "Ess1";
            this.Ess1.Size = new System.Drawing.Size(6, 27);
            // 
            // tsupdate
            // 
            this.tsupdate.BackgroundImage = ALTATO.PlatformClient.Properties.Resources._201;
            this.tsupdate.ForeColor = System.Drawing.Color.White;
            this.tsupdate.Image = ALTATO.PlatformClient.Properties.Resources._249;
            this.tsupdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsupdate.Name = "tsupdate";
            this.tsupdate.Size = new System.Drawing.Size(79, 24);
            this.tsupdate.Text = "修改设备";
            this.tsupdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Ess2
            // 
            this.Ess2.BackColor = System.Drawing.Color.Black;
            this.Ess2.ForeColor = System.Drawing.Color.Red;
            this.Ess2.Name = "Ess2";
            this.Ess2.Size = new System.Drawing.Size(6, 27);
            // 
            // tsdelete
            // 
            this.tsdelete.BackgroundImage = ALTATO.PlatformClient.Properties.Resources._201;
            this.tsdelete.ForeColor = System.Drawing.Color.White;
            this.tsdelete.Image = ALTATO.PlatformClient.Properties.Resources._250;
            this.tsdelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsdelete.Name = "tsdelete";
            this.tsdelete.Size = new System.Drawing.Size(79, 24);
            this.tsdelete.Text = "删除设备";
            this.tsdelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.BackColor = System.Drawing.Color.Black;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // tsrefresh
            // 
            this.tsrefresh.BackColor = System.Drawing.Color.Transparent;
            this.tsrefresh.BackgroundImage = ALTATO.PlatformClient.Properties.Resources._201;
            this.tsrefresh.ForeColor = System.Drawing.Color.White;
            this.tsrefresh.Image = ALTATO.PlatformClient.Properties.Resources._251;
            this.tsrefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsrefresh.Name = "tsrefresh";
            this.tsrefresh.Size = new System.Drawing.Size(79, 24);
            this.tsrefresh.Text = "设备刷新";
            this.tsrefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Ess3
            // 
            this.Ess3.BackColor = System.Drawing.Color.Black;
            this.Ess3.Name = "Ess3";
            this.Ess3.Size = new System.Drawing.Size(6, 27);
            // 
            // tsreTime
            // 
            this.tsreTime.BackgroundImage = ALTATO.PlatformClient.Properties.Resources._201;
            this.tsreTime.ForeColor = System.Drawing.Color.White;
            this.tsreTime.Image = ALTATO.PlatformClient.Properties.Resources._252;
            this.tsreTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsreTime.Name = "tsreTime";
            this.tsreTime.Size = new System.Drawing.Size(79, 24);
            this.tsreTime.Text = "设备校时";
            this.tsreTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ImgBtnLefShow
            // 
            this.ImgBtnLefShow.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnLefShow.DownImage = null;
            this.ImgBtnLefShow.FontColor = System.Drawing.Color.Empty;
            this.ImgBtnLefShow.HoverImage = ALTATO.PlatformClient.Properties.Resources.Left01_Hover;
            this.ImgBtnLefShow.Location = new System.Drawing.Point(0, 220);
            this.ImgBtnLefShow.Name = "ImgBtnLefShow";
            this.ImgBtnLefShow.NormalImage = ALTATO.PlatformClient.Properties.Resources.Left01;
            this.ImgBtnLefShow.Size = new System.Drawing.Size(4, 36);
            this.ImgBtnLefShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnLefShow.TabIndex = 0;
            this.ImgBtnLefShow.TabStop = false;
            // 
            // EquipColumn
            // 
            this.EquipColumn.DataPropertyName = "EquipColumn";
            this.EquipColumn.HeaderText = "";
            this.EquipColumn.Name = "EquipColumn";
            this.EquipColumn.ReadOnly = true;
            this.EquipColumn.Visible = false;
            // 
            // Eqipoid
            // 
            this.Eqipoid.DataPropertyName = "Eqipoid";
            this.Eqipoid.HeaderText = "设备主键";
            this.Eqipoid.Name = "Eqipoid";
            this.Eqipoid.ReadOnly = true;
            this.Eqipoid.Visible = false;
            // 
            // EqipIP
            // 
            this.EqipIP.DataPropertyName = "EqipIP";
            eqipIPStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EqipIP.DefaultCellStyle = eqipIPStyle;
            this.EqipIP.HeaderText = "IP地址";
            this.EqipIP.Name = "EqipIP";
            this.EqipIP.ReadOnly = true;
            this.EqipIP.Width = 140;
            // 
            // Eqipport
            // 
            this.Eqipport.DataPropertyName = "Eqipport";
            eqipportStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Eqipport.DefaultCellStyle = eqipportStyle;
            this.Eqipport.HeaderText = "端口";
            this.Eqipport.Name = "Eqipport";
            this.Eqipport.ReadOnly = true;
            this.Eqipport.Width = 80;
            // 
            // Eqipname
            // 
            this.Eqipname.DataPropertyName = "Eqipname";
            eqipnameStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Eqipname.DefaultCellStyle = eqipnameStyle;
            this.Eqipname.HeaderText = "设备名称";
            this.Eqipname.Name = "Eqipname";
            this.Eqipname.ReadOnly = true;
            this.Eqipname.Width = 160;
            // 
            // EqiArea
            // 
            this.EqiArea.DataPropertyName = "EqiArea";
            eqiAreaStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EqiArea.DefaultCellStyle = eqiAreaStyle;
            this.EqiArea.HeaderText = "所在区域";
            this.EqiArea.Name = "EqiArea";
            this.EqiArea.ReadOnly = true;
            // 
            // Eqipkind
            // 
            this.Eqipkind.DataPropertyName = "Eqipkind";
            eqipkindStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Eqipkind.DefaultCellStyle = eqipkindStyle;
            this.Eqipkind.HeaderText = "设备类型";
            this.Eqipkind.Name = "Eqipkind";
            this.Eqipkind.ReadOnly = true;
            // 
            // Eqiptype
            // 
            this.Eqiptype.DataPropertyName = "Eqiptype";
            eqiptypeStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Eqiptype.DefaultCellStyle = eqiptypeStyle;
            this.Eqiptype.HeaderText = "设备种类";
            this.Eqiptype.Name = "Eqiptype";
            this.Eqiptype.ReadOnly = true;
            // 
            // Eqipsn
            // 
            this.Eqipsn.DataPropertyName = "Eqipsn";
            this.Eqipsn.HeaderText = "设备序列号";
            this.Eqipsn.Name = "Eqipsn";
            this.Eqipsn.ReadOnly = true;
            this.Eqipsn.Visible = false;
            this.Eqipsn.Width = 140;
            // 
            // Eqipstatus
            // 
            this.Eqipstatus.DataPropertyName = "Eqipstatus";
            eqipstatusStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Eqipstatus.DefaultCellStyle = eqipstatusStyle;
            this.Eqipstatus.HeaderText = "设备状态";
            this.Eqipstatus.Name = "Eqipstatus";
            this.Eqipstatus.ReadOnly = true;
            this.Eqipstatus.Width = 80;
            // 
            // EqipTime
            // 
            this.EqipTime.DataPropertyName = "EqipTime";
            this.EqipTime.HeaderText = "设备时间";
            this.EqipTime.Name = "EqipTime";
            this.EqipTime.ReadOnly = true;
            this.EqipTime.Visible = false;
            this.EqipTime.Width = 150;
            // 
            // isAutoReg
            // 
            this.isAutoReg.DataPropertyName = "isAutoReg";
            this.isAutoReg.HeaderText = "主动注册";
            this.isAutoReg.Name = "isAutoReg";
            this.isAutoReg.ReadOnly = true;
            this.isAutoReg.Visible = false;
            this.isAutoReg.Width = 80;
            // 
            // EquipManageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.Controls.Add(this.panelBack);
            this.Controls.Add(this.PlLeft);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ToolStrip);
            this.Controls.Add(this.panel1);
            this.Name = "EquipManageControl";
            this.Size = new System.Drawing.Size(944, 555);
            this.panelBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEquip)).EndInit();
            this.TreeMenu.ResumeLayout(false);
            this.PlLeft.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.PlleftShow.ResumeLayout(false);
            this.ToolStrip.ResumeLayout(false);
            this.ToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLefShow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip ToolStrip;
        private System.Windows.Forms.ToolStripButton tsadd;
        private System.Windows.Forms.ToolStripSeparator Ess1;
        private System.Windows.Forms.ToolStripButton tsupdate;
        private System.Windows.Forms.ToolStripSeparator Ess2;
        private System.Windows.Forms.ToolStripButton tsdelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsrefresh;
        private System.Windows.Forms.ToolStripSeparator Ess3;
        private System.Windows.Forms.ToolStripButton tsreTime;
        private System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.Panel PlLeft;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel PlleftShow;
        private System.Windows.Forms.ImageButton ImgBtnLefShow;
        private System.Windows.Forms.Panel panelBack;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.DataGridView dgvEquip;
        private System.Windows.Forms.ContextMenuStrip TreeMenu;
        private System.Windows.Forms.ToolStripMenuItem TsmiAreaAdd;
        private System.Windows.Forms.ToolStripMenuItem TsmiAreaUpdate;
        private System.Windows.Forms.ToolStripMenuItem TsmiAreaDelete;
        private System.Windows.Forms.ToolStripMenuItem TsmiAddEquip;
        private System.Windows.Forms.ToolStripMenuItem TsmiEquipPara;
        private System.Windows.Forms.ToolStripMenuItem TsmiEquipChannel;
        private System.Windows.Forms.ToolStripMenuItem TsmiEquipDel;
        internal System.Windows.Forms.TreeView tvEquip;
        private System.Windows.Forms.DataGridViewCheckBoxColumn EquipColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Eqipoid;
        private System.Windows.Forms.DataGridViewTextBoxColumn EqipIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Eqipport;
        private System.Windows.Forms.DataGridViewTextBoxColumn Eqipname;
        private System.Windows.Forms.DataGridViewTextBoxColumn EqiArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn Eqipkind;
        private System.Windows.Forms.DataGridViewTextBoxColumn Eqiptype;
        private System.Windows.Forms.DataGridViewTextBoxColumn Eqipsn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Eqipstatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn EqipTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn isAutoReg;
    }
}
