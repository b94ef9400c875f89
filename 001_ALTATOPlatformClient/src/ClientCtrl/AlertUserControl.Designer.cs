namespace ALTATO.PlatformClient.ClientCtrl
{
    partial class AlertUserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlertUserControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.PlRight = new System.Windows.Forms.Panel();
            this.txtAlertShow = new System.Windows.Forms.TextBox();
            this.ImgBtnHead = new System.Windows.Forms.ImageButton();
            this.PlRightShow = new System.Windows.Forms.Panel();
            this.ImgBtnRightShow = new System.Windows.Forms.ImageButton();
            this.panelBack = new System.Windows.Forms.Panel();
            this.dgvAlert = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAlertAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAlertUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAlertDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAlertUse = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAlertStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAlertRefresh = new System.Windows.Forms.ToolStripButton();
            this.AlertColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Alarmname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Alarmtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Alarmsrc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlarmsrcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.actiontype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.actiontypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commontype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enableName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.period = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.des = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2.SuspendLayout();
            this.PlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnHead)).BeginInit();
            this.PlRightShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnRightShow)).BeginInit();
            this.panelBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlert)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(965, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(214, 656);
            this.panel2.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "告警联动详细信息";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Black;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 27);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1025, 2);
            this.panel8.TabIndex = 20;
            // 
            // PlRight
            // 
            this.PlRight.BackColor = System.Drawing.Color.Transparent;
            this.PlRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlRight.Controls.Add(this.txtAlertShow);
            this.PlRight.Controls.Add(this.ImgBtnHead);
            this.PlRight.Controls.Add(this.PlRightShow);
            this.PlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PlRight.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PlRight.ForeColor = System.Drawing.Color.White;
            this.PlRight.Location = new System.Drawing.Point(865, 29);
            this.PlRight.Name = "PlRight";
            this.PlRight.Size = new System.Drawing.Size(160, 499);
            this.PlRight.TabIndex = 23;
            this.PlRight.Tag = "590";
            // 
            // txtAlertShow
            // 
            this.txtAlertShow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.txtAlertShow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAlertShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAlertShow.Enabled = false;
            this.txtAlertShow.Location = new System.Drawing.Point(5, 26);
            this.txtAlertShow.Multiline = true;
            this.txtAlertShow.Name = "txtAlertShow";
            this.txtAlertShow.ReadOnly = true;
            this.txtAlertShow.Size = new System.Drawing.Size(153, 471);
            this.txtAlertShow.TabIndex = 30;
            // 
            // ImgBtnHead
            // 
            this.ImgBtnHead.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnHead.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.ImgBtnHead.DownImage = global::ALTATO.PlatformClient.Properties.Resources._259;
            this.ImgBtnHead.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtnHead.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.ImgBtnHead.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._259;
            this.ImgBtnHead.Location = new System.Drawing.Point(5, 0);
            this.ImgBtnHead.Name = "ImgBtnHead";
            this.ImgBtnHead.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._259;
            this.ImgBtnHead.Size = new System.Drawing.Size(153, 26);
            this.ImgBtnHead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnHead.TabIndex = 29;
            this.ImgBtnHead.TabStop = false;
            this.ImgBtnHead.Text = "告警联动详细信息";
            // 
            // PlRightShow
            // 
            this.PlRightShow.BackColor = System.Drawing.Color.Black;
            this.PlRightShow.Controls.Add(this.ImgBtnRightShow);
            this.PlRightShow.Dock = System.Windows.Forms.DockStyle.Left;
            this.PlRightShow.Location = new System.Drawing.Point(0, 0);
            this.PlRightShow.Name = "PlRightShow";
            this.PlRightShow.Size = new System.Drawing.Size(5, 497);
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
            this.panelBack.Controls.Add(this.dgvAlert);
            this.panelBack.Controls.Add(this.panel4);
            this.panelBack.Controls.Add(this.panel7);
            this.panelBack.Controls.Add(this.panel6);
            this.panelBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBack.Location = new System.Drawing.Point(0, 29);
            this.panelBack.Name = "panelBack";
            this.panelBack.Size = new System.Drawing.Size(865, 499);
            this.panelBack.TabIndex = 25;
            // 
            // dgvAlert
            // 
            this.dgvAlert.AllowUserToAddRows = false;
            this.dgvAlert.AllowUserToDeleteRows = false;
            this.dgvAlert.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.dgvAlert.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAlert.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAlert.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAlert.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAlert.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AlertColumn,
            this.Alarmname,
            this.Alarmtype,
            this.AlarmTypeName,
            this.Alarmsrc,
            this.AlarmsrcName,
            this.actiontype,
            this.actiontypeName,
            this.commontype,
            this.enable,
            this.enableName,
            this.period,
            this.des});
            this.dgvAlert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAlert.EnableHeadersVisualStyles = false;
            this.dgvAlert.Location = new System.Drawing.Point(8, 6);
            this.dgvAlert.Name = "dgvAlert";
            this.dgvAlert.ReadOnly = true;
            this.dgvAlert.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAlert.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAlert.RowTemplate.Height = 23;
            this.dgvAlert.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAlert.Size = new System.Drawing.Size(849, 493);
            this.dgvAlert.TabIndex = 23;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(8, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(849, 6);
            this.panel4.TabIndex = 4;
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(857, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(8, 499);
            this.panel7.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(8, 499);
            this.panel6.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._246;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAlertAdd,
            this.toolStripSeparator7,
            this.tsbAlertUpdate,
            this.toolStripSeparator8,
            this.tsbAlertDelete,
            this.toolStripSeparator1,
            this.tsbAlertUse,
            this.toolStripSeparator2,
            this.tsbAlertStop,
            this.toolStripSeparator3,
            this.tsbAlertRefresh});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1025, 27);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip2";
            // 
            // tsbAlertAdd
            // 
            this.tsbAlertAdd.BackColor = System.Drawing.Color.Transparent;
            this.tsbAlertAdd.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._201;
            this.tsbAlertAdd.ForeColor = System.Drawing.Color.White;
            this.tsbAlertAdd.Image = global::ALTATO.PlatformClient.Properties.Resources._248;
            this.tsbAlertAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbAlertAdd.Name = "tsbAlertAdd";
            this.tsbAlertAdd.Size = new System.Drawing.Size(79, 24);
            this.tsbAlertAdd.Text = "新增告警";
            this.tsbAlertAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbAlertUpdate
            // 
            this.tsbAlertUpdate.BackColor = System.Drawing.Color.Transparent;
            this.tsbAlertUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsbAlertUpdate.BackgroundImage")));
            this.tsbAlertUpdate.ForeColor = System.Drawing.Color.White;
            this.tsbAlertUpdate.Image = global::ALTATO.PlatformClient.Properties.Resources._249;
            this.tsbAlertUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbAlertUpdate.Name = "tsbAlertUpdate";
            this.tsbAlertUpdate.Size = new System.Drawing.Size(79, 24);
            this.tsbAlertUpdate.Text = "修改告警";
            this.tsbAlertUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbAlertDelete
            // 
            this.tsbAlertDelete.BackColor = System.Drawing.Color.Transparent;
            this.tsbAlertDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsbAlertDelete.BackgroundImage")));
            this.tsbAlertDelete.ForeColor = System.Drawing.Color.White;
            this.tsbAlertDelete.Image = global::ALTATO.PlatformClient.Properties.Resources._250;
            this.tsbAlertDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbAlertDelete.Name = "tsbAlertDelete";
            this.tsbAlertDelete.Size = new System.Drawing.Size(79, 24);
            this.tsbAlertDelete.Text = "删除告警";
            this.tsbAlertDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbAlertUse
            // 
            this.tsbAlertUse.BackColor = System.Drawing.Color.Transparent;
            this.tsbAlertUse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsbAlertUse.BackgroundImage")));
            this.tsbAlertUse.ForeColor = System.Drawing.Color.White;
            this.tsbAlertUse.Image = global::ALTATO.PlatformClient.Properties.Resources._254;
            this.tsbAlertUse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbAlertUse.Name = "tsbAlertUse";
            this.tsbAlertUse.Size = new System.Drawing.Size(79, 24);
            this.tsbAlertUse.Text = "启动告警";
            this.tsbAlertUse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbAlertStop
            // 
            this.tsbAlertStop.BackColor = System.Drawing.Color.Transparent;
            this.tsbAlertStop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsbAlertStop.BackgroundImage")));
            this.tsbAlertStop.ForeColor = System.Drawing.Color.White;
            this.tsbAlertStop.Image = global::ALTATO.PlatformClient.Properties.Resources._255;
            this.tsbAlertStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbAlertStop.Name = "tsbAlertStop";
            this.tsbAlertStop.Size = new System.Drawing.Size(79, 24);
            this.tsbAlertStop.Text = "停止告警";
            this.tsbAlertStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbAlertRefresh
            // 
            this.tsbAlertRefresh.BackColor = System.Drawing.Color.Transparent;
            this.tsbAlertRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsbAlertRefresh.BackgroundImage")));
            this.tsbAlertRefresh.ForeColor = System.Drawing.Color.White;
            this.tsbAlertRefresh.Image = global::ALTATO.PlatformClient.Properties.Resources._251;
            this.tsbAlertRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbAlertRefresh.Name = "tsbAlertRefresh";
            this.tsbAlertRefresh.Size = new System.Drawing.Size(79, 24);
            this.tsbAlertRefresh.Text = "告警刷新";
            this.tsbAlertRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AlertColumn
            // 
            this.AlertColumn.HeaderText = "";
            this.AlertColumn.Name = "AlertColumn";
            this.AlertColumn.ReadOnly = true;
            this.AlertColumn.Visible = false;
            this.AlertColumn.Width = 80;
            // 
            // Alarmname
            // 
            this.Alarmname.DataPropertyName = "Alarmname";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Alarmname.DefaultCellStyle = dataGridViewCellStyle3;
            this.Alarmname.HeaderText = "主题";
            this.Alarmname.Name = "Alarmname";
            this.Alarmname.ReadOnly = true;
            // 
            // Alarmtype
            // 
            this.Alarmtype.DataPropertyName = "Alarmtype";
            this.Alarmtype.HeaderText = "告警类型";
            this.Alarmtype.Name = "Alarmtype";
            this.Alarmtype.ReadOnly = true;
            this.Alarmtype.Visible = false;
            // 
            // AlarmTypeName
            // 
            this.AlarmTypeName.DataPropertyName = "AlarmTypeName";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AlarmTypeName.DefaultCellStyle = dataGridViewCellStyle4;
            this.AlarmTypeName.HeaderText = "告警源类型";
            this.AlarmTypeName.Name = "AlarmTypeName";
            this.AlarmTypeName.ReadOnly = true;
            // 
            // Alarmsrc
            // 
            this.Alarmsrc.DataPropertyName = "Alarmsrc";
            this.Alarmsrc.HeaderText = "事件源";
            this.Alarmsrc.Name = "Alarmsrc";
            this.Alarmsrc.ReadOnly = true;
            this.Alarmsrc.Visible = false;
            // 
            // AlarmsrcName
            // 
            this.AlarmsrcName.DataPropertyName = "AlarmsrcName";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AlarmsrcName.DefaultCellStyle = dataGridViewCellStyle5;
            this.AlarmsrcName.HeaderText = "告警源";
            this.AlarmsrcName.Name = "AlarmsrcName";
            this.AlarmsrcName.ReadOnly = true;
            // 
            // actiontype
            // 
            this.actiontype.DataPropertyName = "actiontype";
            this.actiontype.HeaderText = "联动动作";
            this.actiontype.Name = "actiontype";
            this.actiontype.ReadOnly = true;
            this.actiontype.Visible = false;
            // 
            // actiontypeName
            // 
            this.actiontypeName.DataPropertyName = "actiontypeName";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.actiontypeName.DefaultCellStyle = dataGridViewCellStyle6;
            this.actiontypeName.HeaderText = "联动动作";
            this.actiontypeName.Name = "actiontypeName";
            this.actiontypeName.ReadOnly = true;
            // 
            // commontype
            // 
            this.commontype.DataPropertyName = "commontype";
            this.commontype.HeaderText = "联动通道";
            this.commontype.Name = "commontype";
            this.commontype.ReadOnly = true;
            this.commontype.Visible = false;
            // 
            // enable
            // 
            this.enable.DataPropertyName = "enable";
            this.enable.HeaderText = "是否可用";
            this.enable.Name = "enable";
            this.enable.ReadOnly = true;
            this.enable.Visible = false;
            // 
            // enableName
            // 
            this.enableName.DataPropertyName = "enableName";
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.enableName.DefaultCellStyle = dataGridViewCellStyle7;
            this.enableName.HeaderText = "是否可用";
            this.enableName.Name = "enableName";
            this.enableName.ReadOnly = true;
            // 
            // period
            // 
            this.period.DataPropertyName = "period";
            this.period.HeaderText = "定时录像(秒)";
            this.period.MinimumWidth = 50;
            this.period.Name = "period";
            this.period.ReadOnly = true;
            this.period.Visible = false;
            this.period.Width = 150;
            // 
            // des
            // 
            this.des.DataPropertyName = "des";
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.des.DefaultCellStyle = dataGridViewCellStyle8;
            this.des.HeaderText = "备注";
            this.des.Name = "des";
            this.des.ReadOnly = true;
            // 
            // AlertUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.Controls.Add(this.panelBack);
            this.Controls.Add(this.PlRight);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.toolStrip1);
            this.Name = "AlertUserControl";
            this.Size = new System.Drawing.Size(1025, 528);
            this.panel2.ResumeLayout(false);
            this.PlRight.ResumeLayout(false);
            this.PlRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnHead)).EndInit();
            this.PlRightShow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnRightShow)).EndInit();
            this.panelBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlert)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAlertAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tsbAlertUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tsbAlertDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbAlertUse;
        private System.Windows.Forms.ToolStripButton tsbAlertStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbAlertRefresh;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel PlRight;
        private System.Windows.Forms.ImageButton ImgBtnHead;
        private System.Windows.Forms.Panel PlRightShow;
        private System.Windows.Forms.ImageButton ImgBtnRightShow;
        private System.Windows.Forms.TextBox txtAlertShow;
        private System.Windows.Forms.Panel panelBack;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.DataGridView dgvAlert;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn AlertColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Alarmname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Alarmtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlarmTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Alarmsrc;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlarmsrcName;
        private System.Windows.Forms.DataGridViewTextBoxColumn actiontype;
        private System.Windows.Forms.DataGridViewTextBoxColumn actiontypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn commontype;
        private System.Windows.Forms.DataGridViewTextBoxColumn enable;
        private System.Windows.Forms.DataGridViewTextBoxColumn enableName;
        private System.Windows.Forms.DataGridViewTextBoxColumn period;
        private System.Windows.Forms.DataGridViewTextBoxColumn des;
    }
}
