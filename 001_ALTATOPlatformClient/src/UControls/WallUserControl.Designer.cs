namespace ALTATO.PlatformClient.UControls
{
    partial class WallUserControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ImgBtnBrightup = new System.Windows.Forms.ImageButton();
            this.ImgBtnStop = new System.Windows.Forms.ImageButton();
            this.ImgBtnPlay = new System.Windows.Forms.ImageButton();
            this.ImgBtnSub = new System.Windows.Forms.ImageButton();
            this.ImgBtnCycle = new System.Windows.Forms.ImageButton();
            this.ImgBtnContrastdown = new System.Windows.Forms.ImageButton();
            this.ImgBtnCcontrastup = new System.Windows.Forms.ImageButton();
            this.ImgBtnBrightdown = new System.Windows.Forms.ImageButton();
            this.dgvSource = new System.Windows.Forms.DataGridView();
            this.Picture = new System.Windows.Forms.DataGridViewImageColumn();
            this.Oid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OidName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Seconds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.TsmiAudio = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmiMatrixOutPut = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.plBotton = new System.Windows.Forms.Panel();
            this.ImgBtnAudio = new System.Windows.Forms.ImageButton();
            this.plTop = new System.Windows.Forms.Panel();
            this.lblArea = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmiBackMatrix = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnBrightup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnContrastdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCcontrastup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnBrightdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSource)).BeginInit();
            this.TsmiAudio.SuspendLayout();
            this.plBotton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAudio)).BeginInit();
            this.plTop.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ImgBtnBrightup
            // 
            this.ImgBtnBrightup.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnBrightup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnBrightup.DownImage = global::ALTATO.PlatformClient.Properties.Resources._136;
            this.ImgBtnBrightup.FontColor = System.Drawing.Color.Black;
            this.ImgBtnBrightup.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._137;
            this.ImgBtnBrightup.Location = new System.Drawing.Point(91, 0);
            this.ImgBtnBrightup.Name = "ImgBtnBrightup";
            this.ImgBtnBrightup.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._138;
            this.ImgBtnBrightup.Size = new System.Drawing.Size(22, 20);
            this.ImgBtnBrightup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnBrightup.TabIndex = 1;
            this.ImgBtnBrightup.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnBrightup, "增加亮度");
            this.ImgBtnBrightup.Click += new System.EventHandler(this.ImgBtnBrightup_Click);
            // 
            // ImgBtnStop
            // 
            this.ImgBtnStop.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnStop.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnStop.DownImage = global::ALTATO.PlatformClient.Properties.Resources._133;
            this.ImgBtnStop.FontColor = System.Drawing.Color.Black;
            this.ImgBtnStop.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._134;
            this.ImgBtnStop.Location = new System.Drawing.Point(68, 0);
            this.ImgBtnStop.Name = "ImgBtnStop";
            this.ImgBtnStop.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._135;
            this.ImgBtnStop.Size = new System.Drawing.Size(22, 20);
            this.ImgBtnStop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnStop.TabIndex = 1;
            this.ImgBtnStop.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnStop, "停止预览");
            this.ImgBtnStop.Click += new System.EventHandler(this.ImgBtnStop_Click);
            // 
            // ImgBtnPlay
            // 
            this.ImgBtnPlay.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnPlay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnPlay.DownImage = global::ALTATO.PlatformClient.Properties.Resources._130;
            this.ImgBtnPlay.FontColor = System.Drawing.Color.Black;
            this.ImgBtnPlay.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._131;
            this.ImgBtnPlay.Location = new System.Drawing.Point(45, 0);
            this.ImgBtnPlay.Name = "ImgBtnPlay";
            this.ImgBtnPlay.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._132;
            this.ImgBtnPlay.Size = new System.Drawing.Size(22, 20);
            this.ImgBtnPlay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnPlay.TabIndex = 1;
            this.ImgBtnPlay.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnPlay, "预览通道");
            this.ImgBtnPlay.Click += new System.EventHandler(this.ImgBtnPlay_Click);
            // 
            // ImgBtnSub
            // 
            this.ImgBtnSub.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnSub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnSub.DownImage = global::ALTATO.PlatformClient.Properties.Resources._151;
            this.ImgBtnSub.FontColor = System.Drawing.Color.Black;
            this.ImgBtnSub.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._152;
            this.ImgBtnSub.Location = new System.Drawing.Point(22, 0);
            this.ImgBtnSub.Name = "ImgBtnSub";
            this.ImgBtnSub.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._153;
            this.ImgBtnSub.Size = new System.Drawing.Size(22, 20);
            this.ImgBtnSub.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnSub.TabIndex = 1;
            this.ImgBtnSub.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnSub, "移除通道");
            this.ImgBtnSub.Click += new System.EventHandler(this.ImgBtnSub_Click);
            // 
            // ImgBtnCycle
            // 
            this.ImgBtnCycle.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnCycle.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnCycle.DownImage = global::ALTATO.PlatformClient.Properties.Resources._126;
            this.ImgBtnCycle.FontColor = System.Drawing.Color.Black;
            this.ImgBtnCycle.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._127;
            this.ImgBtnCycle.Location = new System.Drawing.Point(-1, 0);
            this.ImgBtnCycle.Name = "ImgBtnCycle";
            this.ImgBtnCycle.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._128;
            this.ImgBtnCycle.Size = new System.Drawing.Size(22, 20);
            this.ImgBtnCycle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnCycle.TabIndex = 1;
            this.ImgBtnCycle.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnCycle, "开启轮转");
            this.ImgBtnCycle.Click += new System.EventHandler(this.ImgBtnCycle_Click);
            // 
            // ImgBtnContrastdown
            // 
            this.ImgBtnContrastdown.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnContrastdown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnContrastdown.DownImage = global::ALTATO.PlatformClient.Properties.Resources._145;
            this.ImgBtnContrastdown.FontColor = System.Drawing.Color.Black;
            this.ImgBtnContrastdown.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._146;
            this.ImgBtnContrastdown.Location = new System.Drawing.Point(162, 0);
            this.ImgBtnContrastdown.Name = "ImgBtnContrastdown";
            this.ImgBtnContrastdown.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._147;
            this.ImgBtnContrastdown.Size = new System.Drawing.Size(22, 20);
            this.ImgBtnContrastdown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnContrastdown.TabIndex = 1;
            this.ImgBtnContrastdown.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnContrastdown, "减小对比度");
            this.ImgBtnContrastdown.Click += new System.EventHandler(this.ImgBtnContrastdown_Click);
            // 
            // ImgBtnCcontrastup
            // 
            this.ImgBtnCcontrastup.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnCcontrastup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnCcontrastup.DownImage = global::ALTATO.PlatformClient.Properties.Resources._142;
            this.ImgBtnCcontrastup.FontColor = System.Drawing.Color.Black;
            this.ImgBtnCcontrastup.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._143;
            this.ImgBtnCcontrastup.Location = new System.Drawing.Point(138, 0);
            this.ImgBtnCcontrastup.Name = "ImgBtnCcontrastup";
            this.ImgBtnCcontrastup.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._144;
            this.ImgBtnCcontrastup.Size = new System.Drawing.Size(22, 20);
            this.ImgBtnCcontrastup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnCcontrastup.TabIndex = 1;
            this.ImgBtnCcontrastup.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnCcontrastup, "增加对比度");
            this.ImgBtnCcontrastup.Click += new System.EventHandler(this.ImgBtnCcontrastup_Click);
            // 
            // ImgBtnBrightdown
            // 
            this.ImgBtnBrightdown.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnBrightdown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnBrightdown.DownImage = global::ALTATO.PlatformClient.Properties.Resources._139;
            this.ImgBtnBrightdown.FontColor = System.Drawing.Color.Black;
            this.ImgBtnBrightdown.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._140;
            this.ImgBtnBrightdown.Location = new System.Drawing.Point(114, 0);
            this.ImgBtnBrightdown.Name = "ImgBtnBrightdown";
            this.ImgBtnBrightdown.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._141;
            this.ImgBtnBrightdown.Size = new System.Drawing.Size(22, 20);
            this.ImgBtnBrightdown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnBrightdown.TabIndex = 1;
            this.ImgBtnBrightdown.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnBrightdown, "减小亮度");
            this.ImgBtnBrightdown.Click += new System.EventHandler(this.ImgBtnBrightdown_Click);
            // 
            // dgvSource
            // 
            this.dgvSource.AllowDrop = true;
            this.dgvSource.AllowUserToAddRows = false;
            this.dgvSource.AllowUserToDeleteRows = false;
            this.dgvSource.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.dgvSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSource.ColumnHeadersVisible = false;
            this.dgvSource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Picture,
            this.Oid,
            this.OidName,
            this.Status,
            this.Seconds});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSource.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSource.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.dgvSource.Location = new System.Drawing.Point(0, 24);
            this.dgvSource.Margin = new System.Windows.Forms.Padding(0);
            this.dgvSource.MultiSelect = false;
            this.dgvSource.Name = "dgvSource";
            this.dgvSource.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSource.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSource.RowHeadersVisible = false;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            this.dgvSource.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSource.RowTemplate.Height = 23;
            this.dgvSource.Size = new System.Drawing.Size(268, 136);
            this.dgvSource.TabIndex = 3;
            this.dgvSource.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvSource_MouseDown);
            this.dgvSource.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSource_CellMouseClick);
            this.dgvSource.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvSource_MouseClick);
            this.dgvSource.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvSource_MouseDoubleClick);
            this.dgvSource.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvSource_DragEnter);
            this.dgvSource.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvSource_DragDrop);
            // 
            // Picture
            // 
            this.Picture.DataPropertyName = "Picture";
            this.Picture.HeaderText = "图片";
            this.Picture.Image = global::ALTATO.PlatformClient.Properties.Resources._156;
            this.Picture.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Picture.Name = "Picture";
            this.Picture.ReadOnly = true;
            this.Picture.Width = 15;
            // 
            // Oid
            // 
            this.Oid.DataPropertyName = "Oid";
            this.Oid.HeaderText = "通道";
            this.Oid.Name = "Oid";
            this.Oid.ReadOnly = true;
            this.Oid.Visible = false;
            // 
            // OidName
            // 
            this.OidName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.OidName.DataPropertyName = "OidName";
            this.OidName.HeaderText = "通道";
            this.OidName.Name = "OidName";
            this.OidName.ReadOnly = true;
            this.OidName.Width = 5;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "状态";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Visible = false;
            // 
            // Seconds
            // 
            this.Seconds.DataPropertyName = "Seconds";
            this.Seconds.HeaderText = "轮询秒";
            this.Seconds.Name = "Seconds";
            this.Seconds.ReadOnly = true;
            this.Seconds.Visible = false;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.DataPropertyName = "Picture";
            this.dataGridViewImageColumn1.HeaderText = "图片";
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.DataPropertyName = "Picture";
            this.dataGridViewImageColumn2.HeaderText = "图片";
            this.dataGridViewImageColumn2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Width = 15;
            // 
            // TsmiAudio
            // 
            this.TsmiAudio.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiMatrixOutPut,
            this.TsmiClose});
            this.TsmiAudio.Name = "TsmiMap";
            this.TsmiAudio.Size = new System.Drawing.Size(183, 48);
            // 
            // TsmiMatrixOutPut
            // 
            this.TsmiMatrixOutPut.Name = "TsmiMatrixOutPut";
            this.TsmiMatrixOutPut.Size = new System.Drawing.Size(182, 22);
            this.TsmiMatrixOutPut.Text = "矩阵服务器声卡输出";
            this.TsmiMatrixOutPut.Click += new System.EventHandler(this.TsmiMatrixOutPut_Click);
            // 
            // TsmiClose
            // 
            this.TsmiClose.Name = "TsmiClose";
            this.TsmiClose.Size = new System.Drawing.Size(182, 22);
            this.TsmiClose.Text = "关闭";
            this.TsmiClose.Click += new System.EventHandler(this.TsmiClose_Click);
            // 
            // plBotton
            // 
            this.plBotton.BackColor = System.Drawing.Color.LightSteelBlue;
            this.plBotton.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._129;
            this.plBotton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plBotton.Controls.Add(this.ImgBtnAudio);
            this.plBotton.Controls.Add(this.ImgBtnContrastdown);
            this.plBotton.Controls.Add(this.ImgBtnCcontrastup);
            this.plBotton.Controls.Add(this.ImgBtnBrightdown);
            this.plBotton.Controls.Add(this.ImgBtnBrightup);
            this.plBotton.Controls.Add(this.ImgBtnStop);
            this.plBotton.Controls.Add(this.ImgBtnPlay);
            this.plBotton.Controls.Add(this.ImgBtnSub);
            this.plBotton.Controls.Add(this.ImgBtnCycle);
            this.plBotton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plBotton.Location = new System.Drawing.Point(0, 160);
            this.plBotton.Name = "plBotton";
            this.plBotton.Size = new System.Drawing.Size(268, 24);
            this.plBotton.TabIndex = 2;
            // 
            // ImgBtnAudio
            // 
            this.ImgBtnAudio.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnAudio.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnAudio.Dock = System.Windows.Forms.DockStyle.Right;
            this.ImgBtnAudio.DownImage = global::ALTATO.PlatformClient.Properties.Resources._245;
            this.ImgBtnAudio.FontColor = System.Drawing.Color.Black;
            this.ImgBtnAudio.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._245;
            this.ImgBtnAudio.Location = new System.Drawing.Point(248, 0);
            this.ImgBtnAudio.Name = "ImgBtnAudio";
            this.ImgBtnAudio.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._245;
            this.ImgBtnAudio.Size = new System.Drawing.Size(18, 22);
            this.ImgBtnAudio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnAudio.TabIndex = 1;
            this.ImgBtnAudio.TabStop = false;
            this.ImgBtnAudio.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgBtnAudio_MouseDown);
            // 
            // plTop
            // 
            this.plTop.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._125;
            this.plTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.plTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plTop.Controls.Add(this.lblArea);
            this.plTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.plTop.Location = new System.Drawing.Point(0, 0);
            this.plTop.Name = "plTop";
            this.plTop.Size = new System.Drawing.Size(268, 24);
            this.plTop.TabIndex = 1;
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.BackColor = System.Drawing.Color.Transparent;
            this.lblArea.ForeColor = System.Drawing.Color.White;
            this.lblArea.Location = new System.Drawing.Point(4, 3);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(41, 12);
            this.lblArea.TabIndex = 0;
            this.lblArea.Text = "区域：";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiBackMatrix});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 48);
            // 
            // TsmiBackMatrix
            // 
            this.TsmiBackMatrix.Name = "TsmiBackMatrix";
            this.TsmiBackMatrix.Size = new System.Drawing.Size(152, 22);
            this.TsmiBackMatrix.Text = "返回";
            this.TsmiBackMatrix.Click += new System.EventHandler(this.TsmiBackMatrix_Click);
            // 
            // WallUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Controls.Add(this.dgvSource);
            this.Controls.Add(this.plBotton);
            this.Controls.Add(this.plTop);
            this.Name = "WallUserControl";
            this.Size = new System.Drawing.Size(268, 184);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnBrightup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnContrastdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCcontrastup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnBrightdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSource)).EndInit();
            this.TsmiAudio.ResumeLayout(false);
            this.plBotton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAudio)).EndInit();
            this.plTop.ResumeLayout(false);
            this.plTop.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel plBotton;
        internal System.Windows.Forms.ToolTip toolTip;
        internal System.Windows.Forms.Panel plTop;
        internal System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        internal System.Windows.Forms.ContextMenuStrip TsmiAudio;
        internal System.Windows.Forms.ToolStripMenuItem TsmiMatrixOutPut;
        internal System.Windows.Forms.ToolStripMenuItem TsmiClose;
        public System.Windows.Forms.DataGridView dgvSource;
        internal System.Windows.Forms.ImageButton ImgBtnCycle;
        internal System.Windows.Forms.ImageButton ImgBtnSub;
        internal System.Windows.Forms.ImageButton ImgBtnPlay;
        internal System.Windows.Forms.ImageButton ImgBtnStop;
        internal System.Windows.Forms.ImageButton ImgBtnCcontrastup;
        internal System.Windows.Forms.ImageButton ImgBtnBrightdown;
        internal System.Windows.Forms.ImageButton ImgBtnBrightup;
        internal System.Windows.Forms.ImageButton ImgBtnContrastdown;
        internal System.Windows.Forms.ImageButton ImgBtnAudio;
        private System.Windows.Forms.DataGridViewImageColumn Picture;
        private System.Windows.Forms.DataGridViewTextBoxColumn Oid;
        private System.Windows.Forms.DataGridViewTextBoxColumn OidName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Seconds;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem TsmiBackMatrix;
    }
}
