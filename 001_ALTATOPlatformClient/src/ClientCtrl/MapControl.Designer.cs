namespace ALTATO.PlatformClient.ClientCtrl
{
    partial class MapControl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PlLeft = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TVMap = new System.Windows.Forms.TreeView();
            this.PlleftShow = new System.Windows.Forms.Panel();
            this.ImgBtnLefShow = new System.Windows.Forms.ImageButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.PanelBack = new System.Windows.Forms.Panel();
            this.PlMap = new ALTATO.PlatformClient.UControls.DoublePanel();
            this.PlTop = new System.Windows.Forms.Panel();
            this.LabTitle = new System.Windows.Forms.Label();
            this.ImgBtnClose = new System.Windows.Forms.ImageButton();
            this.ImgBtnZoomIn = new System.Windows.Forms.ImageButton();
            this.ImgBtnZoomOut = new System.Windows.Forms.ImageButton();
            this.ImgBtnOpenAll = new System.Windows.Forms.ImageButton();
            this.imageButton1 = new System.Windows.Forms.ImageButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.TsmiMap = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmiOpenMap = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiCloseMap = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiCreatMap = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiUpdateMap = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiDeleteMap = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiChannel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmiPreviewChanel = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiPlayBack = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiHeadControl = new System.Windows.Forms.ToolStripMenuItem();
            this.timerDVRState = new System.Windows.Forms.Timer(this.components);
            this.PlLeft.SuspendLayout();
            this.panel1.SuspendLayout();
            this.PlleftShow.SuspendLayout();
            this.PanelBack.SuspendLayout();
            this.TsmiMap.SuspendLayout();
            this.TsmiChannel.SuspendLayout();
            this.PlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnZoomIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnZoomOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnOpenAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLefShow)).BeginInit();
            this.SuspendLayout();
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
            this.PlLeft.Size = new System.Drawing.Size(150, 599);
            this.PlLeft.TabIndex = 6;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.TVMap);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(145, 570);
            this.panel1.TabIndex = 12;
            //
            // TVMap
            //
            this.TVMap.AllowDrop = true;
            this.TVMap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.TVMap.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TVMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TVMap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.TVMap.LineColor = System.Drawing.Color.WhiteSmoke;
            this.TVMap.Location = new System.Drawing.Point(0, 0);
            this.TVMap.Name = "TVMap";
            this.TVMap.ShowNodeToolTips = true;
            this.TVMap.Size = new System.Drawing.Size(145, 570);
            this.TVMap.TabIndex = 10;
            this.TVMap.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvMap_NodeMouseDoubleClick);
            this.TVMap.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TVMap_MouseClick);
            //
            // PlleftShow
            //
            this.PlleftShow.BackColor = System.Drawing.Color.Black;
            this.PlleftShow.Controls.Add(this.ImgBtnLefShow);
            this.PlleftShow.Dock = System.Windows.Forms.DockStyle.Right;
            this.PlleftShow.Location = new System.Drawing.Point(145, 0);
            this.PlleftShow.Margin = new System.Windows.Forms.Padding(0);
            this.PlleftShow.Name = "PlleftShow";
            this.PlleftShow.Size = new System.Drawing.Size(3, 597);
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
            this.ImgBtnLefShow.Click += new System.EventHandler(this.ImgBtnLefShow_Click);
            //
            // panel2
            //
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(47)))), ((int)(((byte)(47)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(150, 37);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(852, 5);
            this.panel2.TabIndex = 8;
            //
            // panel3
            //
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(47)))), ((int)(((byte)(47)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(150, 594);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(852, 5);
            this.panel3.TabIndex = 9;
            //
            // panel4
            //
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(47)))), ((int)(((byte)(47)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(150, 42);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(5, 552);
            this.panel4.TabIndex = 10;
            //
            // panel5
            //
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(47)))), ((int)(((byte)(47)))));
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(997, 42);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(5, 552);
            this.panel5.TabIndex = 11;
            //
            // PanelBack
            //
            this.PanelBack.BackColor = System.Drawing.Color.Black;
            this.PanelBack.Controls.Add(this.PlMap);
            this.PanelBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelBack.Location = new System.Drawing.Point(155, 42);
            this.PanelBack.Name = "PanelBack";
            this.PanelBack.Size = new System.Drawing.Size(842, 552);
            this.PanelBack.TabIndex = 12;
            //
            // PlMap
            //
            this.PlMap.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._124;
            this.PlMap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlMap.Location = new System.Drawing.Point(0, 0);
            this.PlMap.Name = "PlMap";
            this.PlMap.Size = new System.Drawing.Size(842, 552);
            this.PlMap.TabIndex = 0;
            //
            // PlTop
            //
            this.PlTop.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._111;
            this.PlTop.Controls.Add(this.LabTitle);
            this.PlTop.Controls.Add(this.ImgBtnClose);
            this.PlTop.Controls.Add(this.ImgBtnZoomIn);
            this.PlTop.Controls.Add(this.ImgBtnZoomOut);
            this.PlTop.Controls.Add(this.ImgBtnOpenAll);
            this.PlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlTop.Location = new System.Drawing.Point(150, 0);
            this.PlTop.Name = "PlTop";
            this.PlTop.Size = new System.Drawing.Size(852, 37);
            this.PlTop.TabIndex = 7;
            //
            // LabTitle
            //
            this.LabTitle.AutoSize = true;
            this.LabTitle.BackColor = System.Drawing.Color.Transparent;
            this.LabTitle.ForeColor = System.Drawing.Color.White;
            this.LabTitle.Location = new System.Drawing.Point(184, 16);
            this.LabTitle.Name = "LabTitle";
            this.LabTitle.Size = new System.Drawing.Size(0, 12);
            this.LabTitle.TabIndex = 1;
            //
            // ImgBtnClose
            //
            this.ImgBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnClose.DownImage = global::ALTATO.PlatformClient.Properties.Resources._121;
            this.ImgBtnClose.FontColor = System.Drawing.Color.Black;
            this.ImgBtnClose.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._122;
            this.ImgBtnClose.Location = new System.Drawing.Point(110, 9);
            this.ImgBtnClose.Name = "ImgBtnClose";
            this.ImgBtnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._123;
            this.ImgBtnClose.Size = new System.Drawing.Size(26, 25);
            this.ImgBtnClose.TabIndex = 0;
            this.ImgBtnClose.TabStop = false;
            this.ImgBtnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // ImgBtnZoomIn
            //
            this.ImgBtnZoomIn.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnZoomIn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnZoomIn.DownImage = global::ALTATO.PlatformClient.Properties.Resources._118;
            this.ImgBtnZoomIn.FontColor = System.Drawing.Color.Black;
            this.ImgBtnZoomIn.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._119;
            this.ImgBtnZoomIn.Location = new System.Drawing.Point(78, 9);
            this.ImgBtnZoomIn.Name = "ImgBtnZoomIn";
            this.ImgBtnZoomIn.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._120;
            this.ImgBtnZoomIn.Size = new System.Drawing.Size(26, 25);
            this.ImgBtnZoomIn.TabIndex = 0;
            this.ImgBtnZoomIn.TabStop = false;
            this.ImgBtnZoomIn.Click += new System.EventHandler(this.ImgBtnZoomIn_Click);
            //
            // ImgBtnZoomOut
            //
            this.ImgBtnZoomOut.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnZoomOut.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnZoomOut.DownImage = global::ALTATO.PlatformClient.Properties.Resources._115;
            this.ImgBtnZoomOut.FontColor = System.Drawing.Color.Black;
            this.ImgBtnZoomOut.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._116;
            this.ImgBtnZoomOut.Location = new System.Drawing.Point(46, 9);
            this.ImgBtnZoomOut.Name = "ImgBtnZoomOut";
            this.ImgBtnZoomOut.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._117;
            this.ImgBtnZoomOut.Size = new System.Drawing.Size(26, 25);
            this.ImgBtnZoomOut.TabIndex = 0;
            this.ImgBtnZoomOut.TabStop = false;
            this.ImgBtnZoomOut.Click += new System.EventHandler(this.ImgBtnZoom_Click);
            //
            // ImgBtnOpenAll
            //
            this.ImgBtnOpenAll.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnOpenAll.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnOpenAll.DownImage = global::ALTATO.PlatformClient.Properties.Resources._112;
            this.ImgBtnOpenAll.FontColor = System.Drawing.Color.Black;
            this.ImgBtnOpenAll.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._113;
            this.ImgBtnOpenAll.Location = new System.Drawing.Point(14, 9);
            this.ImgBtnOpenAll.Name = "ImgBtnOpenAll";
            this.ImgBtnOpenAll.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._114;
            this.ImgBtnOpenAll.Size = new System.Drawing.Size(26, 25);
            this.ImgBtnOpenAll.TabIndex = 0;
            this.ImgBtnOpenAll.TabStop = false;
            this.toolTip.SetToolTip(this.ImgBtnOpenAll, "地图通道分组预览");
            this.ImgBtnOpenAll.Click += new System.EventHandler(this.ImgBtnOpen_Click);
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
            this.imageButton1.TabIndex = 11;
            this.imageButton1.TabStop = false;
            this.imageButton1.Text = "地图智能导航";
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
            this.TsmiOpenMap.Click += new System.EventHandler(this.TsmiOpenMap_Click);
            //
            // TsmiCloseMap
            //
            this.TsmiCloseMap.Name = "TsmiCloseMap";
            this.TsmiCloseMap.Size = new System.Drawing.Size(122, 22);
            this.TsmiCloseMap.Text = "关闭地图";
            this.TsmiCloseMap.Click += new System.EventHandler(this.TsmiCloseMap_Click);
            //
            // TsmiCreatMap
            //
            this.TsmiCreatMap.Name = "TsmiCreatMap";
            this.TsmiCreatMap.Size = new System.Drawing.Size(122, 22);
            this.TsmiCreatMap.Text = "创建地图";
            this.TsmiCreatMap.Visible = false;
            //
            // TsmiUpdateMap
            //
            this.TsmiUpdateMap.Name = "TsmiUpdateMap";
            this.TsmiUpdateMap.Size = new System.Drawing.Size(122, 22);
            this.TsmiUpdateMap.Text = "修改地图";
            this.TsmiUpdateMap.Visible = false;
            //
            // TsmiDeleteMap
            //
            this.TsmiDeleteMap.Name = "TsmiDeleteMap";
            this.TsmiDeleteMap.Size = new System.Drawing.Size(122, 22);
            this.TsmiDeleteMap.Text = "删除地图";
            this.TsmiDeleteMap.Visible = false;
            //
            // TsmiChannel
            //
            this.TsmiChannel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiPreviewChanel,
            this.TsmiPlayBack,
            this.TsmiHeadControl});
            this.TsmiChannel.Name = "TsmiMap";
            this.TsmiChannel.Size = new System.Drawing.Size(123, 70);
            //
            // TsmiPreviewChanel
            //
            this.TsmiPreviewChanel.Name = "TsmiPreviewChanel";
            this.TsmiPreviewChanel.Size = new System.Drawing.Size(122, 22);
            this.TsmiPreviewChanel.Text = "通道预览";
            this.TsmiPreviewChanel.Click += new System.EventHandler(this.TsmiPreviewChanel_Click);
            //
            // TsmiPlayBack
            //
            this.TsmiPlayBack.Name = "TsmiPlayBack";
            this.TsmiPlayBack.Size = new System.Drawing.Size(122, 22);
            this.TsmiPlayBack.Text = "录像回放";
            this.TsmiPlayBack.Click += new System.EventHandler(this.TsmiPlayBack_Click);
            //
            // TsmiHeadControl
            //
            this.TsmiHeadControl.Name = "TsmiHeadControl";
            this.TsmiHeadControl.Size = new System.Drawing.Size(122, 22);
            this.TsmiHeadControl.Text = "云台控制";
            this.TsmiHeadControl.Click += new System.EventHandler(this.TsmiHeadControl_Click);
            //
            // timerDVRState
            //
            this.timerDVRState.Interval = 10000;
            //
            // MapControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelBack);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.PlTop);
            this.Controls.Add(this.PlLeft);
            this.Name = "MapControl";
            this.Size = new System.Drawing.Size(1002, 599);
            this.PlLeft.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.PlleftShow.ResumeLayout(false);
            this.PanelBack.ResumeLayout(false);
            this.TsmiMap.ResumeLayout(false);
            this.TsmiChannel.ResumeLayout(false);
            this.PlTop.ResumeLayout(false);
            this.PlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnZoomIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnZoomOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnOpenAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLefShow)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PlLeft;
        private System.Windows.Forms.TreeView TVMap;
        private System.Windows.Forms.Panel PlleftShow;
        private System.Windows.Forms.ImageButton ImgBtnLefShow;
        private System.Windows.Forms.ImageButton imageButton1;
        private System.Windows.Forms.Panel PlTop;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel PanelBack;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ContextMenuStrip TsmiMap;
        private System.Windows.Forms.ToolStripMenuItem TsmiOpenMap;
        private System.Windows.Forms.ToolStripMenuItem TsmiCloseMap;
        private System.Windows.Forms.ToolStripMenuItem TsmiCreatMap;
        private System.Windows.Forms.ToolStripMenuItem TsmiUpdateMap;
        private System.Windows.Forms.ToolStripMenuItem TsmiDeleteMap;
        private System.Windows.Forms.ContextMenuStrip TsmiChannel;
        private System.Windows.Forms.ToolStripMenuItem TsmiPreviewChanel;
        private System.Windows.Forms.ToolStripMenuItem TsmiPlayBack;
        private System.Windows.Forms.ToolStripMenuItem TsmiHeadControl;
        private System.Windows.Forms.ImageButton ImgBtnOpenAll;
        private System.Windows.Forms.ImageButton ImgBtnClose;
        private System.Windows.Forms.ImageButton ImgBtnZoomIn;
        private System.Windows.Forms.ImageButton ImgBtnZoomOut;
        private System.Windows.Forms.Label LabTitle;
        private System.Windows.Forms.Panel panel1;
        private ALTATO.PlatformClient.UControls.DoublePanel PlMap;
        private System.Windows.Forms.Timer timerDVRState;
    }
}
