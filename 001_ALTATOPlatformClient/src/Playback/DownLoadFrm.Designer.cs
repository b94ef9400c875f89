namespace ALTATO.PlatformClient.Playback
{
    partial class DownLoadFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.chbAllSel = new System.Windows.Forms.CheckBox();
            this.dgvFiles = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Channel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Progress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPath = new System.Windows.Forms.Label();
            this.pbDownLoad = new System.Windows.Forms.ProgressBar();
            this.lblState = new System.Windows.Forms.Label();
            this.ImgBtnDownLoad = new System.Windows.Forms.ImageButton();
            this.ImgBtnCancel = new System.Windows.Forms.ImageButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDownLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chbAllSel);
            this.panel1.Controls.Add(this.dgvFiles);
            this.panel1.Location = new System.Drawing.Point(9, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(737, 254);
            this.panel1.TabIndex = 0;
            // 
            // chbAllSel
            // 
            this.chbAllSel.AutoSize = true;
            this.chbAllSel.Location = new System.Drawing.Point(11, 4);
            this.chbAllSel.Name = "chbAllSel";
            this.chbAllSel.Size = new System.Drawing.Size(15, 14);
            this.chbAllSel.TabIndex = 1;
            this.chbAllSel.UseVisualStyleBackColor = true;
            this.chbAllSel.CheckedChanged += new System.EventHandler(this.chbAllSel_CheckedChanged);
            // 
            // dgvFiles
            // 
            this.dgvFiles.AllowUserToAddRows = false;
            this.dgvFiles.AllowUserToDeleteRows = false;
            this.dgvFiles.AllowUserToResizeRows = false;
            this.dgvFiles.ColumnHeadersHeight = 20;
            this.dgvFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.Channel,
            this.BeginTime,
            this.EndTime,
            this.FileSize,
            this.Progress});
            this.dgvFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFiles.Location = new System.Drawing.Point(0, 0);
            this.dgvFiles.MultiSelect = false;
            this.dgvFiles.Name = "dgvFiles";
            this.dgvFiles.RowHeadersWidth = 33;
            this.dgvFiles.RowTemplate.Height = 23;
            this.dgvFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFiles.Size = new System.Drawing.Size(737, 254);
            this.dgvFiles.TabIndex = 0;
            // 
            // chk
            // 
            this.chk.HeaderText = "";
            this.chk.Name = "chk";
            this.chk.FillWeight = 35F;
            // 
            // Channel
            // 
            this.Channel.HeaderText = "Channel";
            this.Channel.Name = "Channel";
            this.Channel.ReadOnly = true;
            this.Channel.FillWeight = 230F;
            // 
            // BeginTime
            // 
            this.BeginTime.HeaderText = "Start";
            this.BeginTime.Name = "BeginTime";
            this.BeginTime.ReadOnly = true;
            this.BeginTime.FillWeight = 130F;
            // 
            // EndTime
            // 
            this.EndTime.HeaderText = "End";
            this.EndTime.Name = "EndTime";
            this.EndTime.ReadOnly = true;
            this.EndTime.FillWeight = 130F;
            // 
            // FileSize
            // 
            this.FileSize.HeaderText = "Size";
            this.FileSize.Name = "FileSize";
            this.FileSize.ReadOnly = true;
            this.FileSize.FillWeight = 70F;
            // 
            // Progress
            // 
            this.Progress.HeaderText = "Progress";
            this.Progress.Name = "Progress";
            this.Progress.ReadOnly = true;
            this.Progress.FillWeight = 80F;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 274);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Save to:";
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new System.Drawing.Point(80, 274);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(0, 12);
            this.lblPath.TabIndex = 2;
            // 
            // pbDownLoad
            // 
            this.pbDownLoad.Location = new System.Drawing.Point(9, 294);
            this.pbDownLoad.Name = "pbDownLoad";
            this.pbDownLoad.Size = new System.Drawing.Size(737, 16);
            this.pbDownLoad.TabIndex = 3;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(9, 323);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(0, 12);
            this.lblState.TabIndex = 4;
            // 
            // ImgBtnDownLoad
            // 
            this.ImgBtnDownLoad.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnDownLoad.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.ImgBtnDownLoad.FontColor = System.Drawing.Color.Black;
            this.ImgBtnDownLoad.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.ImgBtnDownLoad.Location = new System.Drawing.Point(580, 318);
            this.ImgBtnDownLoad.Name = "ImgBtnDownLoad";
            this.ImgBtnDownLoad.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.ImgBtnDownLoad.Size = new System.Drawing.Size(74, 26);
            this.ImgBtnDownLoad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnDownLoad.TabIndex = 5;
            this.ImgBtnDownLoad.TabStop = false;
            this.ImgBtnDownLoad.Text = "Download";
            this.ImgBtnDownLoad.Click += new System.EventHandler(this.ImgBtnDownLoad_Click);
            // 
            // ImgBtnCancel
            // 
            this.ImgBtnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnCancel.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.ImgBtnCancel.FontColor = System.Drawing.Color.Black;
            this.ImgBtnCancel.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.ImgBtnCancel.Location = new System.Drawing.Point(672, 318);
            this.ImgBtnCancel.Name = "ImgBtnCancel";
            this.ImgBtnCancel.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.ImgBtnCancel.Size = new System.Drawing.Size(74, 26);
            this.ImgBtnCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnCancel.TabIndex = 6;
            this.ImgBtnCancel.TabStop = false;
            this.ImgBtnCancel.Text = "Close";
            this.ImgBtnCancel.Click += new System.EventHandler(this.ImgBtnCancel_Click);
            // 
            // DownLoadFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 354);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.pbDownLoad);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.ImgBtnDownLoad);
            this.Controls.Add(this.ImgBtnCancel);
            this.Name = "DownLoadFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DownLoadFrm";
            this.Load += new System.EventHandler(this.DownLoadFrm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DownLoadFrm_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDownLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCancel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chbAllSel;
        private System.Windows.Forms.DataGridView dgvFiles;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn Channel;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeginTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn Progress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.ProgressBar pbDownLoad;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ImageButton ImgBtnDownLoad;
        private System.Windows.Forms.ImageButton ImgBtnCancel;
    }
}
