namespace ALTATO.PlatformClient.Equip
{
    partial class EquipModifyChannel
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
            this.tvChannel = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnsave = new System.Windows.Forms.ImageButton();
            this.btncancel = new System.Windows.Forms.ImageButton();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnsave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncancel)).BeginInit();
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
            this.PanelTitle.Size = new System.Drawing.Size(356, 29);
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
            this.label4.Text = "修改通道";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.DownImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Down;
            this.btnClose.FontColor = System.Drawing.Color.Black;
            this.btnClose.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Hover;
            this.btnClose.Location = new System.Drawing.Point(318, 4);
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
            this.panel2.Size = new System.Drawing.Size(2, 340);
            this.panel2.TabIndex = 11;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(358, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(2, 340);
            this.panel3.TabIndex = 12;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(2, 338);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(356, 2);
            this.panel4.TabIndex = 13;
            // 
            // tvChannel
            // 
            this.tvChannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(111)))), ((int)(((byte)(111)))));
            this.tvChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.tvChannel.Location = new System.Drawing.Point(20, 40);
            this.tvChannel.Name = "tvChannel";
            this.tvChannel.Size = new System.Drawing.Size(318, 200);
            this.tvChannel.TabIndex = 1;
            this.tvChannel.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvChannel_AfterSelect);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(20, 256);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "通道名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(110, 252);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(228, 21);
            this.txtName.TabIndex = 2;
            this.txtName.MaxLength = 64;
            // 
            // btnsave
            // 
            this.btnsave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnsave.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnsave.FontColor = System.Drawing.Color.Black;
            this.btnsave.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnsave.Location = new System.Drawing.Point(110, 296);
            this.btnsave.Name = "btnsave";
            this.btnsave.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnsave.Size = new System.Drawing.Size(61, 22);
            this.btnsave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnsave.TabIndex = 3;
            this.btnsave.TabStop = false;
            this.btnsave.Text = "保 存";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btncancel
            // 
            this.btncancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btncancel.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btncancel.FontColor = System.Drawing.Color.Black;
            this.btncancel.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btncancel.Location = new System.Drawing.Point(213, 296);
            this.btncancel.Name = "btncancel";
            this.btncancel.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btncancel.Size = new System.Drawing.Size(61, 22);
            this.btncancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btncancel.TabIndex = 4;
            this.btncancel.TabStop = false;
            this.btncancel.Text = "关闭";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // EquipModifyChannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(360, 340);
            this.Controls.Add(this.btncancel);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tvChannel);
            this.Controls.Add(this.PanelTitle);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EquipModifyChannel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改通道";
            this.Load += new System.EventHandler(this.EquipModifyChannel_Load);
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnsave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btncancel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel PanelTitle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ImageButton btnClose;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TreeView tvChannel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.ImageButton btnsave;
        private System.Windows.Forms.ImageButton btncancel;
    }
}
