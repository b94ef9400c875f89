namespace ALTATO.PlatformClient.Inhot
{
    partial class InHotSetFrm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.ImageButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RbVertical = new System.Windows.Forms.RadioButton();
            this.RbHorizonal = new System.Windows.Forms.RadioButton();
            this.Rb60 = new System.Windows.Forms.RadioButton();
            this.Rb45 = new System.Windows.Forms.RadioButton();
            this.Rb30 = new System.Windows.Forms.RadioButton();
            this.labSpeed = new System.Windows.Forms.Label();
            this.btnStartRoam = new System.Windows.Forms.ImageButton();
            this.btnEndRoam = new System.Windows.Forms.ImageButton();
            this.btnAdd = new System.Windows.Forms.ImageButton();
            this.btnSub = new System.Windows.Forms.ImageButton();
            this.btnNomal = new System.Windows.Forms.ImageButton();
            this.btnAdjust = new System.Windows.Forms.ImageButton();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnStartRoam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEndRoam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNomal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdjust)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 269);
            this.panel2.TabIndex = 24;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(404, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(2, 269);
            this.panel3.TabIndex = 25;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(2, 267);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(402, 2);
            this.panel1.TabIndex = 26;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._262;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(2, 29);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(402, 18);
            this.panel5.TabIndex = 29;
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
            this.PanelTitle.Size = new System.Drawing.Size(402, 29);
            this.PanelTitle.TabIndex = 28;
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
            this.label4.Size = new System.Drawing.Size(109, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "星远预览参数设置";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.DownImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Down;
            this.btnClose.FontColor = System.Drawing.Color.Black;
            this.btnClose.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Hover;
            this.btnClose.Location = new System.Drawing.Point(371, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Nomal;
            this.btnClose.Size = new System.Drawing.Size(28, 21);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnClose.TabIndex = 1;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RbVertical);
            this.groupBox1.Controls.Add(this.RbHorizonal);
            this.groupBox1.Controls.Add(this.Rb60);
            this.groupBox1.Controls.Add(this.Rb45);
            this.groupBox1.Controls.Add(this.Rb30);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(2, 47);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(402, 109);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "漫游路径";
            // 
            // RbVertical
            // 
            this.RbVertical.AutoSize = true;
            this.RbVertical.Location = new System.Drawing.Point(155, 61);
            this.RbVertical.Name = "RbVertical";
            this.RbVertical.Size = new System.Drawing.Size(46, 16);
            this.RbVertical.TabIndex = 0;
            this.RbVertical.TabStop = true;
            this.RbVertical.Text = "短轴";
            this.RbVertical.UseVisualStyleBackColor = true;
            this.RbVertical.CheckedChanged += new System.EventHandler(this.RbVertical_CheckedChanged);
            // 
            // RbHorizonal
            // 
            this.RbHorizonal.AutoSize = true;
            this.RbHorizonal.Location = new System.Drawing.Point(44, 61);
            this.RbHorizonal.Name = "RbHorizonal";
            this.RbHorizonal.Size = new System.Drawing.Size(46, 16);
            this.RbHorizonal.TabIndex = 0;
            this.RbHorizonal.TabStop = true;
            this.RbHorizonal.Text = "长轴";
            this.RbHorizonal.UseVisualStyleBackColor = true;
            this.RbHorizonal.CheckedChanged += new System.EventHandler(this.RbHorizonal_CheckedChanged);
            // 
            // Rb60
            // 
            this.Rb60.AutoSize = true;
            this.Rb60.Location = new System.Drawing.Point(268, 29);
            this.Rb60.Name = "Rb60";
            this.Rb60.Size = new System.Drawing.Size(94, 16);
            this.Rb60.TabIndex = 0;
            this.Rb60.TabStop = true;
            this.Rb60.Text = "60度自动漫游";
            this.Rb60.UseVisualStyleBackColor = true;
            this.Rb60.CheckedChanged += new System.EventHandler(this.Rb60_CheckedChanged);
            // 
            // Rb45
            // 
            this.Rb45.AutoSize = true;
            this.Rb45.Location = new System.Drawing.Point(155, 29);
            this.Rb45.Name = "Rb45";
            this.Rb45.Size = new System.Drawing.Size(94, 16);
            this.Rb45.TabIndex = 0;
            this.Rb45.TabStop = true;
            this.Rb45.Text = "45度自动漫游";
            this.Rb45.UseVisualStyleBackColor = true;
            this.Rb45.CheckedChanged += new System.EventHandler(this.Rb45_CheckedChanged);
            // 
            // Rb30
            // 
            this.Rb30.AutoSize = true;
            this.Rb30.Checked = true;
            this.Rb30.Location = new System.Drawing.Point(44, 29);
            this.Rb30.Name = "Rb30";
            this.Rb30.Size = new System.Drawing.Size(94, 16);
            this.Rb30.TabIndex = 0;
            this.Rb30.TabStop = true;
            this.Rb30.Text = "30度自动漫游";
            this.Rb30.UseVisualStyleBackColor = true;
            this.Rb30.CheckedChanged += new System.EventHandler(this.Rb30_CheckedChanged);
            // 
            // labSpeed
            // 
            this.labSpeed.AutoSize = true;
            this.labSpeed.ForeColor = System.Drawing.Color.White;
            this.labSpeed.Location = new System.Drawing.Point(277, 185);
            this.labSpeed.Name = "labSpeed";
            this.labSpeed.Size = new System.Drawing.Size(11, 12);
            this.labSpeed.TabIndex = 35;
            this.labSpeed.Text = "2";
            // 
            // btnStartRoam
            // 
            this.btnStartRoam.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnStartRoam.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnStartRoam.FontColor = System.Drawing.Color.Black;
            this.btnStartRoam.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnStartRoam.Location = new System.Drawing.Point(46, 180);
            this.btnStartRoam.Name = "btnStartRoam";
            this.btnStartRoam.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnStartRoam.Size = new System.Drawing.Size(66, 22);
            this.btnStartRoam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnStartRoam.TabIndex = 38;
            this.btnStartRoam.TabStop = false;
            this.btnStartRoam.Text = "开始漫游";
            this.btnStartRoam.Click += new System.EventHandler(this.btnStartRoam_Click);
            // 
            // btnEndRoam
            // 
            this.btnEndRoam.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEndRoam.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnEndRoam.FontColor = System.Drawing.Color.Black;
            this.btnEndRoam.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnEndRoam.Location = new System.Drawing.Point(122, 180);
            this.btnEndRoam.Name = "btnEndRoam";
            this.btnEndRoam.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnEndRoam.Size = new System.Drawing.Size(66, 22);
            this.btnEndRoam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnEndRoam.TabIndex = 39;
            this.btnEndRoam.TabStop = false;
            this.btnEndRoam.Text = "结束漫游";
            this.btnEndRoam.Click += new System.EventHandler(this.btnEndRoam_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnAdd.FontColor = System.Drawing.Color.Black;
            this.btnAdd.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnAdd.Location = new System.Drawing.Point(207, 180);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnAdd.Size = new System.Drawing.Size(66, 22);
            this.btnAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnAdd.TabIndex = 40;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "速度[+]";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSub
            // 
            this.btnSub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSub.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnSub.FontColor = System.Drawing.Color.Black;
            this.btnSub.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnSub.Location = new System.Drawing.Point(291, 180);
            this.btnSub.Name = "btnSub";
            this.btnSub.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnSub.Size = new System.Drawing.Size(66, 22);
            this.btnSub.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnSub.TabIndex = 42;
            this.btnSub.TabStop = false;
            this.btnSub.Text = "速度[-]";
            this.btnSub.Click += new System.EventHandler(this.btnSub_Click);
            // 
            // btnNomal
            // 
            this.btnNomal.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNomal.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnNomal.FontColor = System.Drawing.Color.Black;
            this.btnNomal.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnNomal.Location = new System.Drawing.Point(211, 221);
            this.btnNomal.Name = "btnNomal";
            this.btnNomal.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnNomal.Size = new System.Drawing.Size(62, 22);
            this.btnNomal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnNomal.TabIndex = 43;
            this.btnNomal.TabStop = false;
            this.btnNomal.Text = "正常透视";
            this.btnNomal.Click += new System.EventHandler(this.btnNomal_Click);
            // 
            // btnAdjust
            // 
            this.btnAdjust.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdjust.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnAdjust.FontColor = System.Drawing.Color.Black;
            this.btnAdjust.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnAdjust.Location = new System.Drawing.Point(110, 221);
            this.btnAdjust.Name = "btnAdjust";
            this.btnAdjust.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnAdjust.Size = new System.Drawing.Size(62, 22);
            this.btnAdjust.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnAdjust.TabIndex = 41;
            this.btnAdjust.TabStop = false;
            this.btnAdjust.Text = "全景校正";
            this.btnAdjust.Click += new System.EventHandler(this.btnAdjust_Click);
            // 
            // InHotSetFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(406, 269);
            this.Controls.Add(this.btnNomal);
            this.Controls.Add(this.btnSub);
            this.Controls.Add(this.btnAdjust);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEndRoam);
            this.Controls.Add(this.btnStartRoam);
            this.Controls.Add(this.labSpeed);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.PanelTitle);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Name = "InHotSetFrm";
            this.Text = "星远预览参数设置";
            this.Load += new System.EventHandler(this.InHotSetFrm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InHotSetFrm_FormClosing);
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnStartRoam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEndRoam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNomal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdjust)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel PanelTitle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ImageButton btnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton RbVertical;
        private System.Windows.Forms.RadioButton RbHorizonal;
        private System.Windows.Forms.RadioButton Rb60;
        private System.Windows.Forms.RadioButton Rb45;
        private System.Windows.Forms.RadioButton Rb30;
        private System.Windows.Forms.Label labSpeed;
        private System.Windows.Forms.ImageButton btnStartRoam;
        private System.Windows.Forms.ImageButton btnEndRoam;
        private System.Windows.Forms.ImageButton btnAdd;
        private System.Windows.Forms.ImageButton btnSub;
        private System.Windows.Forms.ImageButton btnNomal;
        private System.Windows.Forms.ImageButton btnAdjust;
    }
}
