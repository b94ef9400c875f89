namespace ALTATO.PlatformClient.ClientCtrl
{
    partial class MapManageControl
    {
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TsmiChannel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmiRemoveChanel = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiAll = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiChangePic = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiBall = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiGun = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiHalfMonitor = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiGunVoice = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiMap = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmiOpenMap = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiCloseMap = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiCreatMap = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiUpdateMap = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiDeleteMap = new System.Windows.Forms.ToolStripMenuItem();
            this.PlLeft = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tvEquipMap = new System.Windows.Forms.TreeView();
            this.imageButton2 = new System.Windows.Forms.ImageButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tvMap = new System.Windows.Forms.TreeView();
            this.imageButton1 = new System.Windows.Forms.ImageButton();
            this.PlleftShow = new System.Windows.Forms.Panel();
            this.ImgBtnLefShow = new System.Windows.Forms.ImageButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.PanelBack = new System.Windows.Forms.Panel();
            this.PlTop = new System.Windows.Forms.Panel();
            this.LabTitle = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.ImageButton();
            this.btnZoomIn = new System.Windows.Forms.ImageButton();
            this.btnZoomOut = new System.Windows.Forms.ImageButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pMap = new ALTATO.PlatformClient.UControls.DoublePanel();
            this.TsmiChannel.SuspendLayout();
            this.TsmiMap.SuspendLayout();
            this.PlLeft.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).BeginInit();
            this.PlleftShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLefShow)).BeginInit();
            this.PanelBack.SuspendLayout();
            this.PlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZoomIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZoomOut)).BeginInit();
            this.SuspendLayout();
            // 
            // TsmiChannel
            // 
            this.TsmiChannel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiRemoveChanel,
            this.TsmiAll,
            this.TsmiChangePic});
            this.TsmiChannel.Name = "TsmiMap";
            this.TsmiChannel.Size = new System.Drawing.Size(123, 70);
            // 
            // TsmiRemoveChanel
            // 
            this.TsmiRemoveChanel.Name = "TsmiRemoveChanel";
            this.TsmiRemoveChanel.Size = new System.Drawing.Size(122, 22);
            this.TsmiRemoveChanel.Text = "移除通道";
            // 
            // TsmiAll
            // 
            this.TsmiAll.Name = "TsmiAll";
            this.TsmiAll.Size = new System.Drawing.Size(122, 22);
            this.TsmiAll.Text = "移除全部";
            // 
            // TsmiChangePic
            // 
            this.TsmiChangePic.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiBall,
            this.TsmiGun,
            this.TsmiHalfMonitor,
            this.TsmiGunVoice});
            this.TsmiChangePic.Name = "TsmiChangePic";
            this.TsmiChangePic.Size = new System.Drawing.Size(122, 22);
            this.TsmiChangePic.Text = "修改图标";
            // 
            // TsmiBall
            // 
            this.TsmiBall.Name = "TsmiBall";
            this.TsmiBall.Size = new System.Drawing.Size(154, 22);
            this.TsmiBall.Text = "监控球机";
            // 
            // TsmiGun
            // 
            this.TsmiGun.Name = "TsmiGun";
            this.TsmiGun.Size = new System.Drawing.Size(154, 22);
            this.TsmiGun.Text = "监控枪机";
            // 
            // TsmiHalfMonitor
            // 
            this.TsmiHalfMonitor.Name = "TsmiHalfMonitor";
            this.TsmiHalfMonitor.Size = new System.Drawing.Size(154, 22);
            this.TsmiHalfMonitor.Text = "监控半球";
            // 
            // TsmiGunVoice
            // 
            this.TsmiGunVoice.Name = "TsmiGunVoice";
            this.TsmiGunVoice.Size = new System.Drawing.Size(154, 22);
            this.TsmiGunVoice.Text = "监控枪机(音视)";
            this.TsmiGunVoice.Visible = false;
            // 
            // TsmiMap
            // 
            this.TsmiMap.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiOpenMap,
            this.TsmiCloseMap,
            this.TsmiCreatMap,
            this.TsmiUpdateMap,
            this.TsmiDeleteMap});
            this.TsmiMap.Name = "TsmiMap";
            this.TsmiMap.Size = new System.Drawing.Size(123, 114);
            // 
            // TsmiOpenMap
            // 
            this.TsmiOpenMap.Name = "TsmiOpenMap";
            this.TsmiOpenMap.Size = new System.Drawing.Size(122, 22);
            this.TsmiOpenMap.Text = "打开地图";
            // 
            // TsmiCloseMap
            // 
            this.TsmiCloseMap.Name = "TsmiCloseMap";
            this.TsmiCloseMap.Size = new System.Drawing.Size(122, 22);
            this.TsmiCloseMap.Text = "关闭地图";
            // 
            // TsmiCreatMap
            // 
            this.TsmiCreatMap.Name = "TsmiCreatMap";
            this.TsmiCreatMap.Size = new System.Drawing.Size(122, 22);
            this.TsmiCreatMap.Text = "创建地图";
            // 
            // TsmiUpdateMap
            // 
            this.TsmiUpdateMap.Name = "TsmiUpdateMap";
            this.TsmiUpdateMap.Size = new System.Drawing.Size(122, 22);
            this.TsmiUpdateMap.Text = "修改地图";
            // 
            // TsmiDeleteMap
            // 
            this.TsmiDeleteMap.Name = "TsmiDeleteMap";
            this.TsmiDeleteMap.Size = new System.Drawing.Size(122, 22);
            this.TsmiDeleteMap.Text = "删除地图";
            // 
            // PlLeft
            // 
            this.PlLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.PlLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlLeft.Controls.Add(this.panel1);
            this.PlLeft.Controls.Add(this.imageButton1);
            this.PlLeft.Controls.Add(this.PlleftShow);
            this.PlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PlLeft.Location = new System.Drawing.Point(0, 0);
            this.PlLeft.Name = "PlLeft";
            this.PlLeft.Size = new System.Drawing.Size(160, 605);
            this.PlLeft.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tvEquipMap);
            this.panel1.Controls.Add(this.imageButton2);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(153, 576);
            this.panel1.TabIndex = 12;
            // 
            // tvEquipMap
            // 
            this.tvEquipMap.AllowDrop = true;
            this.tvEquipMap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tvEquipMap.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvEquipMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvEquipMap.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvEquipMap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tvEquipMap.Location = new System.Drawing.Point(0, 347);
            this.tvEquipMap.Name = "tvEquipMap";
            this.tvEquipMap.ShowNodeToolTips = true;
            this.tvEquipMap.Size = new System.Drawing.Size(153, 229);
            this.tvEquipMap.TabIndex = 13;
            // 
            // imageButton2
            // 
            this.imageButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton2.Dock = System.Windows.Forms.DockStyle.Top;
            this.imageButton2.DownImage = null;
            this.imageButton2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageButton2.FontColor = System.Drawing.Color.White;
            this.imageButton2.HoverImage = null;
            this.imageButton2.Location = new System.Drawing.Point(0, 320);
            this.imageButton2.Name = "imageButton2";
            this.imageButton2.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._110;
            this.imageButton2.Size = new System.Drawing.Size(153, 27);
            this.imageButton2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageButton2.TabIndex = 12;
            this.imageButton2.TabStop = false;
            this.imageButton2.Text = "设备信息";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tvMap);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(153, 320);
            this.panel2.TabIndex = 0;
            // 
            // tvMap
            // 
            this.tvMap.AllowDrop = true;
            this.tvMap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tvMap.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMap.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvMap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tvMap.Location = new System.Drawing.Point(0, 0);
            this.tvMap.Name = "tvMap";
            this.tvMap.ShowNodeToolTips = true;
            this.tvMap.Size = new System.Drawing.Size(153, 320);
            this.tvMap.TabIndex = 3;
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
            this.imageButton1.Size = new System.Drawing.Size(153, 27);
            this.imageButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageButton1.TabIndex = 11;
            this.imageButton1.TabStop = false;
            this.imageButton1.Text = "地图智能导航";
            // 
            // PlleftShow
            // 
            this.PlleftShow.BackColor = System.Drawing.Color.Black;
            this.PlleftShow.Controls.Add(this.ImgBtnLefShow);
            this.PlleftShow.Dock = System.Windows.Forms.DockStyle.Right;
            this.PlleftShow.Location = new System.Drawing.Point(153, 0);
            this.PlleftShow.Margin = new System.Windows.Forms.Padding(0);
            this.PlleftShow.Name = "PlleftShow";
            this.PlleftShow.Size = new System.Drawing.Size(5, 603);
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
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(47)))), ((int)(((byte)(47)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(160, 37);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(840, 1);
            this.panel3.TabIndex = 9;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(47)))), ((int)(((byte)(47)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(160, 38);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(5, 567);
            this.panel4.TabIndex = 11;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(47)))), ((int)(((byte)(47)))));
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(995, 38);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(5, 567);
            this.panel5.TabIndex = 12;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(47)))), ((int)(((byte)(47)))));
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(165, 600);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(830, 5);
            this.panel6.TabIndex = 13;
            // 
            // PanelBack
            // 
            this.PanelBack.BackColor = System.Drawing.Color.Black;
            this.PanelBack.Controls.Add(this.pMap);
            this.PanelBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelBack.Location = new System.Drawing.Point(165, 38);
            this.PanelBack.Name = "PanelBack";
            this.PanelBack.Size = new System.Drawing.Size(830, 562);
            this.PanelBack.TabIndex = 14;
            // 
            // PlTop
            // 
            this.PlTop.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._111;
            this.PlTop.Controls.Add(this.LabTitle);
            this.PlTop.Controls.Add(this.btnClose);
            this.PlTop.Controls.Add(this.btnZoomIn);
            this.PlTop.Controls.Add(this.btnZoomOut);
            this.PlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlTop.Location = new System.Drawing.Point(160, 0);
            this.PlTop.Name = "PlTop";
            this.PlTop.Size = new System.Drawing.Size(840, 37);
            this.PlTop.TabIndex = 8;
            // 
            // LabTitle
            // 
            this.LabTitle.AutoSize = true;
            this.LabTitle.BackColor = System.Drawing.Color.Transparent;
            this.LabTitle.ForeColor = System.Drawing.Color.White;
            this.LabTitle.Location = new System.Drawing.Point(144, 16);
            this.LabTitle.Name = "LabTitle";
            this.LabTitle.Size = new System.Drawing.Size(0, 12);
            this.LabTitle.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.DownImage = global::ALTATO.PlatformClient.Properties.Resources._121;
            this.btnClose.FontColor = System.Drawing.Color.Black;
            this.btnClose.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._122;
            this.btnClose.Location = new System.Drawing.Point(79, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._123;
            this.btnClose.Size = new System.Drawing.Size(26, 25);
            this.btnClose.TabIndex = 0;
            this.btnClose.TabStop = false;
            this.toolTip1.SetToolTip(this.btnClose, "关闭地图");
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.BackColor = System.Drawing.Color.Transparent;
            this.btnZoomIn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnZoomIn.DownImage = global::ALTATO.PlatformClient.Properties.Resources._118;
            this.btnZoomIn.FontColor = System.Drawing.Color.Black;
            this.btnZoomIn.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._119;
            this.btnZoomIn.Location = new System.Drawing.Point(47, 9);
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._120;
            this.btnZoomIn.Size = new System.Drawing.Size(26, 25);
            this.btnZoomIn.TabIndex = 0;
            this.btnZoomIn.TabStop = false;
            this.toolTip1.SetToolTip(this.btnZoomIn, "缩小地图");
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.BackColor = System.Drawing.Color.Transparent;
            this.btnZoomOut.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnZoomOut.DownImage = global::ALTATO.PlatformClient.Properties.Resources._115;
            this.btnZoomOut.FontColor = System.Drawing.Color.Black;
            this.btnZoomOut.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._116;
            this.btnZoomOut.Location = new System.Drawing.Point(15, 9);
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._117;
            this.btnZoomOut.Size = new System.Drawing.Size(26, 25);
            this.btnZoomOut.TabIndex = 0;
            this.btnZoomOut.TabStop = false;
            this.toolTip1.SetToolTip(this.btnZoomOut, "放大地图");
            // 
            // pMap
            // 
            this.pMap.AllowDrop = true;
            this.pMap.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._124;
            this.pMap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMap.Location = new System.Drawing.Point(0, 0);
            this.pMap.Name = "pMap";
            this.pMap.Size = new System.Drawing.Size(830, 562);
            this.pMap.TabIndex = 5;
            this.pMap.Tag = "None";
            // 
            // MapManageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelBack);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.PlTop);
            this.Controls.Add(this.PlLeft);
            this.Name = "MapManageControl";
            this.Size = new System.Drawing.Size(1000, 605);
            this.TsmiChannel.ResumeLayout(false);
            this.TsmiMap.ResumeLayout(false);
            this.PlLeft.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageButton2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).EndInit();
            this.PlleftShow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLefShow)).EndInit();
            this.PanelBack.ResumeLayout(false);
            this.PlTop.ResumeLayout(false);
            this.PlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZoomIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZoomOut)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip TsmiChannel;
        private System.Windows.Forms.ToolStripMenuItem TsmiRemoveChanel;
        private System.Windows.Forms.ContextMenuStrip TsmiMap;
        private System.Windows.Forms.ToolStripMenuItem TsmiOpenMap;
        private System.Windows.Forms.ToolStripMenuItem TsmiCloseMap;
        private System.Windows.Forms.ToolStripMenuItem TsmiCreatMap;
        private System.Windows.Forms.ToolStripMenuItem TsmiUpdateMap;
        private System.Windows.Forms.ToolStripMenuItem TsmiDeleteMap;
        private System.Windows.Forms.ToolStripMenuItem TsmiAll;
        private System.Windows.Forms.ToolStripMenuItem TsmiChangePic;
        private System.Windows.Forms.ToolStripMenuItem TsmiBall;
        private System.Windows.Forms.ToolStripMenuItem TsmiGun;
        private System.Windows.Forms.ToolStripMenuItem TsmiHalfMonitor;
        private System.Windows.Forms.ToolStripMenuItem TsmiGunVoice;
        private System.Windows.Forms.Panel PlLeft;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageButton imageButton1;
        private System.Windows.Forms.Panel PlleftShow;
        private System.Windows.Forms.ImageButton ImgBtnLefShow;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TreeView tvMap;
        private System.Windows.Forms.ImageButton imageButton2;
        private System.Windows.Forms.TreeView tvEquipMap;
        private System.Windows.Forms.Panel PlTop;
        private System.Windows.Forms.Label LabTitle;
        private System.Windows.Forms.ImageButton btnClose;
        private System.Windows.Forms.ImageButton btnZoomIn;
        private System.Windows.Forms.ImageButton btnZoomOut;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel PanelBack;
        private ALTATO.PlatformClient.UControls.DoublePanel pMap;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
