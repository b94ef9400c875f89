namespace ALTATO.PlatformClient.Client
{
    partial class AlertOutPutControlFrm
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
            this.label1 = new System.Windows.Forms.Label();
            this.dgvOutPut = new System.Windows.Forms.DataGridView();
            this.OutStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOpen = new System.Windows.Forms.ImageButton();
            this.btnShut = new System.Windows.Forms.ImageButton();
            this.btncancel = new System.Windows.Forms.ImageButton();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutPut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShut)).BeginInit();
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
            this.label4.Text = "报警输出";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.DownImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Down;
            this.btnClose.FontColor = System.Drawing.Color.Black;
            this.btnClose.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Hover;
            this.btnClose.Location = new System.Drawing.Point(320, 4);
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
            this.panel2.Size = new System.Drawing.Size(2, 260);
            this.panel2.TabIndex = 11;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(358, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(2, 260);
            this.panel3.TabIndex = 12;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(2, 258);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(356, 2);
            this.panel4.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(14, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "设备：";
            // 
            // dgvOutPut
            // 
            this.dgvOutPut.AllowUserToAddRows = false;
            this.dgvOutPut.AllowUserToDeleteRows = false;
            this.dgvOutPut.AutoGenerateColumns = false;
            this.dgvOutPut.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvOutPut.ColumnHeadersHeight = 20;
            this.dgvOutPut.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OutStateName,
            this.OutState});
            this.dgvOutPut.Location = new System.Drawing.Point(14, 60);
            this.dgvOutPut.MultiSelect = false;
            this.dgvOutPut.Name = "dgvOutPut";
            this.dgvOutPut.ReadOnly = true;
            this.dgvOutPut.RowHeadersVisible = false;
            this.dgvOutPut.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvOutPut.RowTemplate.Height = 18;
            this.dgvOutPut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOutPut.Size = new System.Drawing.Size(330, 145);
            this.dgvOutPut.TabIndex = 1;
            this.dgvOutPut.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvOutPut_CellFormatting);
            // 
            // OutStateName
            // 
            this.OutStateName.DataPropertyName = "OutStateName";
            this.OutStateName.HeaderText = "报警输出";
            this.OutStateName.Name = "OutStateName";
            this.OutStateName.ReadOnly = true;
            this.OutStateName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OutState
            // 
            this.OutState.DataPropertyName = "OutState";
            this.OutState.HeaderText = "状态";
            this.OutState.Name = "OutState";
            this.OutState.ReadOnly = true;
            this.OutState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnOpen
            // 
            this.btnOpen.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOpen.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnOpen.FontColor = System.Drawing.Color.Black;
            this.btnOpen.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnOpen.Location = new System.Drawing.Point(60, 222);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnOpen.Size = new System.Drawing.Size(70, 22);
            this.btnOpen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnOpen.TabIndex = 2;
            this.btnOpen.TabStop = false;
            this.btnOpen.Text = "开启";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnShut
            // 
            this.btnShut.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnShut.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnShut.FontColor = System.Drawing.Color.Black;
            this.btnShut.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnShut.Location = new System.Drawing.Point(145, 222);
            this.btnShut.Name = "btnShut";
            this.btnShut.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnShut.Size = new System.Drawing.Size(70, 22);
            this.btnShut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnShut.TabIndex = 3;
            this.btnShut.TabStop = false;
            this.btnShut.Text = "关闭";
            this.btnShut.Click += new System.EventHandler(this.btnShut_Click);
            // 
            // btncancel
            // 
            this.btncancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btncancel.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btncancel.FontColor = System.Drawing.Color.Black;
            this.btncancel.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btncancel.Location = new System.Drawing.Point(230, 222);
            this.btncancel.Name = "btncancel";
            this.btncancel.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btncancel.Size = new System.Drawing.Size(70, 22);
            this.btncancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btncancel.TabIndex = 4;
            this.btncancel.TabStop = false;
            this.btncancel.Text = "关闭";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // AlertOutPutControlFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(360, 260);
            this.Controls.Add(this.btncancel);
            this.Controls.Add(this.btnShut);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.dgvOutPut);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PanelTitle);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlertOutPutControlFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报警输出";
            this.Load += new System.EventHandler(this.AlertOutPutControlFrm_Load);
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutPut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShut)).EndInit();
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
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvOutPut;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutStateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutState;
        private System.Windows.Forms.ImageButton btnOpen;
        private System.Windows.Forms.ImageButton btnShut;
        private System.Windows.Forms.ImageButton btncancel;
    }
}
