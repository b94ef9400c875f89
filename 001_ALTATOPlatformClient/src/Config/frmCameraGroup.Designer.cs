namespace ALTATO.PlatformClient.Config
{
    partial class frmCameraGroup
    {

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
            this.components = new System.ComponentModel.Container();
            this.tvDeviceList = new System.Windows.Forms.TreeView();
            this.tvGroup = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmsTreeGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAddGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiUpdTime = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.imageButton1 = new System.Windows.Forms.ImageButton();
            this.ImgBtnAllCh = new System.Windows.Forms.ImageButton();
            this.btnAddChannel = new System.Windows.Forms.ImageButton();
            this.btnDelChannel = new System.Windows.Forms.ImageButton();
            this.btnDown = new System.Windows.Forms.ImageButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnup = new System.Windows.Forms.ImageButton();
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.ImageButton();
            this.txtPrevTime = new System.Windows.Forms.TextBox();
            this.cmsTreeGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAllCh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnup)).BeginInit();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // tvDeviceList
            // 
            this.tvDeviceList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(207)))));
            this.tvDeviceList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvDeviceList.CheckBoxes = true;
            this.tvDeviceList.ForeColor = System.Drawing.Color.Black;
            this.tvDeviceList.Location = new System.Drawing.Point(21, 75);
            this.tvDeviceList.Name = "tvDeviceList";
            this.tvDeviceList.Size = new System.Drawing.Size(230, 407);
            this.tvDeviceList.TabIndex = 0;
            this.tvDeviceList.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvDeviceList_AfterCheck);
            this.tvDeviceList.Enter += new System.EventHandler(this.tvDeviceList_Enter);
            this.tvDeviceList.Leave += new System.EventHandler(this.tvDeviceList_Leave);
            // 
            // tvGroup
            // 
            this.tvGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(207)))));
            this.tvGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvGroup.ForeColor = System.Drawing.Color.Black;
            this.tvGroup.Location = new System.Drawing.Point(373, 75);
            this.tvGroup.Name = "tvGroup";
            this.tvGroup.Size = new System.Drawing.Size(230, 407);
            this.tvGroup.TabIndex = 1;
            this.tvGroup.Enter += new System.EventHandler(this.tvGroup_Enter);
            this.tvGroup.Leave += new System.EventHandler(this.tvGroup_Leave);
            this.tvGroup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvGroup_MouseDown);
            this.tvGroup.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvGroup_NodeMouseClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(343, 147);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "秒";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(283, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "轮转时间";
            // 
            // cmsTreeGroup
            // 
            this.cmsTreeGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAddGroup,
            this.tsmiDelGroup,
            this.TsmiUpdTime});
            this.cmsTreeGroup.Name = "cmsTreeGroup";
            this.cmsTreeGroup.Size = new System.Drawing.Size(147, 70);
            // 
            // tsmiAddGroup
            // 
            this.tsmiAddGroup.Name = "tsmiAddGroup";
            this.tsmiAddGroup.Size = new System.Drawing.Size(146, 22);
            this.tsmiAddGroup.Text = "添加分组";
            this.tsmiAddGroup.Click += new System.EventHandler(this.tsmiAddGroup_Click);
            // 
            // tsmiDelGroup
            // 
            this.tsmiDelGroup.Enabled = false;
            this.tsmiDelGroup.Name = "tsmiDelGroup";
            this.tsmiDelGroup.Size = new System.Drawing.Size(146, 22);
            this.tsmiDelGroup.Text = "删除分组";
            this.tsmiDelGroup.Click += new System.EventHandler(this.tsmiDelGroup_Click);
            // 
            // TsmiUpdTime
            // 
            this.TsmiUpdTime.Name = "TsmiUpdTime";
            this.TsmiUpdTime.Size = new System.Drawing.Size(146, 22);
            this.TsmiUpdTime.Text = "修改轮转时间";
            this.TsmiUpdTime.Click += new System.EventHandler(this.TsmiUpdTime_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 505);
            this.panel2.TabIndex = 28;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(621, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(2, 505);
            this.panel3.TabIndex = 29;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(2, 503);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(619, 2);
            this.panel1.TabIndex = 30;
            // 
            // imageButton1
            // 
            this.imageButton1.BackColor = System.Drawing.Color.Transparent;
            this.imageButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton1.DownImage = null;
            this.imageButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageButton1.FontColor = System.Drawing.Color.White;
            this.imageButton1.HoverImage = null;
            this.imageButton1.Location = new System.Drawing.Point(370, 49);
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.NormalImage = null;
            this.imageButton1.Size = new System.Drawing.Size(38, 24);
            this.imageButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageButton1.TabIndex = 39;
            this.imageButton1.TabStop = false;
            this.imageButton1.Text = "分组";
            // 
            // ImgBtnAllCh
            // 
            this.ImgBtnAllCh.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnAllCh.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnAllCh.DownImage = null;
            this.ImgBtnAllCh.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtnAllCh.FontColor = System.Drawing.Color.White;
            this.ImgBtnAllCh.HoverImage = null;
            this.ImgBtnAllCh.Location = new System.Drawing.Point(17, 49);
            this.ImgBtnAllCh.Name = "ImgBtnAllCh";
            this.ImgBtnAllCh.NormalImage = null;
            this.ImgBtnAllCh.Size = new System.Drawing.Size(89, 24);
            this.ImgBtnAllCh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnAllCh.TabIndex = 38;
            this.ImgBtnAllCh.TabStop = false;
            this.ImgBtnAllCh.Text = "所有设备通道";
            // 
            // btnAddChannel
            // 
            this.btnAddChannel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAddChannel.DownImage = global::ALTATO.PlatformClient.Properties.Resources._273;
            this.btnAddChannel.FontColor = System.Drawing.Color.Black;
            this.btnAddChannel.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._274;
            this.btnAddChannel.Location = new System.Drawing.Point(296, 190);
            this.btnAddChannel.Name = "btnAddChannel";
            this.btnAddChannel.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._264;
            this.btnAddChannel.Size = new System.Drawing.Size(37, 20);
            this.btnAddChannel.TabIndex = 37;
            this.btnAddChannel.TabStop = false;
            this.btnAddChannel.Tag = "off";
            this.btnAddChannel.Click += new System.EventHandler(this.btnAddChannel_Click);
            // 
            // btnDelChannel
            // 
            this.btnDelChannel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelChannel.DownImage = global::ALTATO.PlatformClient.Properties.Resources._275;
            this.btnDelChannel.FontColor = System.Drawing.Color.Black;
            this.btnDelChannel.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._276;
            this.btnDelChannel.Location = new System.Drawing.Point(296, 247);
            this.btnDelChannel.Name = "btnDelChannel";
            this.btnDelChannel.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._265;
            this.btnDelChannel.Size = new System.Drawing.Size(37, 20);
            this.btnDelChannel.TabIndex = 35;
            this.btnDelChannel.TabStop = false;
            this.btnDelChannel.Tag = "off";
            this.btnDelChannel.Click += new System.EventHandler(this.btnDelChannel_Click);
            // 
            // btnDown
            // 
            this.btnDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDown.DownImage = global::ALTATO.PlatformClient.Properties.Resources._279;
            this.btnDown.FontColor = System.Drawing.Color.Black;
            this.btnDown.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._280;
            this.btnDown.Location = new System.Drawing.Point(296, 361);
            this.btnDown.Name = "btnDown";
            this.btnDown.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._266;
            this.btnDown.Size = new System.Drawing.Size(37, 20);
            this.btnDown.TabIndex = 36;
            this.btnDown.TabStop = false;
            this.btnDown.Tag = "off";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._262;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(2, 29);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(619, 20);
            this.panel5.TabIndex = 33;
            // 
            // btnup
            // 
            this.btnup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnup.DownImage = global::ALTATO.PlatformClient.Properties.Resources._277;
            this.btnup.FontColor = System.Drawing.Color.Black;
            this.btnup.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._278;
            this.btnup.Location = new System.Drawing.Point(296, 304);
            this.btnup.Name = "btnup";
            this.btnup.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._263;
            this.btnup.Size = new System.Drawing.Size(37, 20);
            this.btnup.TabIndex = 34;
            this.btnup.TabStop = false;
            this.btnup.Tag = "off";
            this.btnup.Click += new System.EventHandler(this.btnup_Click);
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
            this.PanelTitle.Size = new System.Drawing.Size(619, 29);
            this.PanelTitle.TabIndex = 32;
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
            this.label4.Text = "视频分组";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.DownImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Down;
            this.btnClose.FontColor = System.Drawing.Color.Black;
            this.btnClose.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Hover;
            this.btnClose.Location = new System.Drawing.Point(585, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Nomal;
            this.btnClose.Size = new System.Drawing.Size(28, 21);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnClose.TabIndex = 1;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtPrevTime
            // 
            this.txtPrevTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(207)))));
            this.txtPrevTime.Location = new System.Drawing.Point(277, 143);
            this.txtPrevTime.Name = "txtPrevTime";
            this.txtPrevTime.Size = new System.Drawing.Size(64, 21);
            this.txtPrevTime.TabIndex = 40;
            this.txtPrevTime.Text = "30";
            // 
            // frmCameraGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(623, 505);
            this.Controls.Add(this.txtPrevTime);
            this.Controls.Add(this.imageButton1);
            this.Controls.Add(this.ImgBtnAllCh);
            this.Controls.Add(this.btnAddChannel);
            this.Controls.Add(this.btnDelChannel);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.btnup);
            this.Controls.Add(this.PanelTitle);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tvGroup);
            this.Controls.Add(this.tvDeviceList);
            this.Controls.Add(this.label2);
            this.Name = "frmCameraGroup";
            this.Text = "设备分组";
            this.Load += new System.EventHandler(this.frmCameraGroup_Load);
            this.cmsTreeGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAllCh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnup)).EndInit();
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TreeView tvDeviceList;
        private System.Windows.Forms.TreeView tvGroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenuStrip cmsTreeGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelGroup;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel PanelTitle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ImageButton btnClose;
        private System.Windows.Forms.ImageButton btnup;
        private System.Windows.Forms.ImageButton btnDelChannel;
        private System.Windows.Forms.ImageButton btnDown;
        private System.Windows.Forms.ImageButton btnAddChannel;
        private System.Windows.Forms.ImageButton ImgBtnAllCh;
        private System.Windows.Forms.ImageButton imageButton1;
        private System.Windows.Forms.TextBox txtPrevTime;
        private System.Windows.Forms.ToolStripMenuItem TsmiUpdTime;
        private System.ComponentModel.IContainer components = null;

    }
}
