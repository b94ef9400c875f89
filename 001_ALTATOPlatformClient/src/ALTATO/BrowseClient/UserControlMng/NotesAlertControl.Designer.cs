namespace ALTATO.BrowseClient.UserControlMng
{
    partial class NotesAlertControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.cbbisHistory = new System.Windows.Forms.ComboBox();
            this.btnAlertQuery = new System.Windows.Forms.Button();
            this.dgvAlert = new System.Windows.Forms.DataGridView();
            this.source = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.starttime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlert)).BeginInit();
            this.SuspendLayout();
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.label4);
            this.panelQuery.Controls.Add(this.dtpStart);
            this.panelQuery.Controls.Add(this.label1);
            this.panelQuery.Controls.Add(this.dtpEnd);
            this.panelQuery.Controls.Add(this.label5);
            this.panelQuery.Controls.Add(this.cbbisHistory);
            this.panelQuery.Controls.Add(this.btnAlertQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(991, 40);
            this.panelQuery.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(10, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "开始时间：";
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "yyyy-MM-dd";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(95, 10);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(110, 21);
            this.dtpStart.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(225, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "结束时间：";
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(305, 10);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(110, 21);
            this.dtpEnd.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(435, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "历史告警：";
            // 
            // cbbisHistory
            // 
            this.cbbisHistory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbisHistory.FormattingEnabled = true;
            this.cbbisHistory.Location = new System.Drawing.Point(540, 10);
            this.cbbisHistory.Name = "cbbisHistory";
            this.cbbisHistory.Size = new System.Drawing.Size(70, 20);
            this.cbbisHistory.TabIndex = 5;
            // 
            // btnAlertQuery
            // 
            this.btnAlertQuery.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAlertQuery.Location = new System.Drawing.Point(630, 9);
            this.btnAlertQuery.Name = "btnAlertQuery";
            this.btnAlertQuery.Size = new System.Drawing.Size(75, 23);
            this.btnAlertQuery.TabIndex = 6;
            this.btnAlertQuery.Text = "查询";
            this.btnAlertQuery.UseVisualStyleBackColor = false;
            // 
            // dgvAlert
            // 
            this.dgvAlert.AllowUserToAddRows = false;
            this.dgvAlert.AllowUserToDeleteRows = false;
            this.dgvAlert.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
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
            this.source,
            this.type,
            this.starttime,
            this.endtime});
            this.dgvAlert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAlert.EnableHeadersVisualStyles = false;
            this.dgvAlert.Location = new System.Drawing.Point(0, 40);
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
            this.dgvAlert.Size = new System.Drawing.Size(991, 483);
            this.dgvAlert.TabIndex = 1;
            // 
            // source
            // 
            this.source.DataPropertyName = "source";
            this.source.HeaderText = "告警源";
            this.source.Name = "source";
            this.source.ReadOnly = true;
            // 
            // type
            // 
            this.type.DataPropertyName = "type";
            this.type.HeaderText = "告警类型";
            this.type.Name = "type";
            this.type.ReadOnly = true;
            // 
            // starttime
            // 
            this.starttime.DataPropertyName = "starttime";
            this.starttime.HeaderText = "开始时间";
            this.starttime.Name = "starttime";
            this.starttime.ReadOnly = true;
            // 
            // endtime
            // 
            this.endtime.DataPropertyName = "endtime";
            this.endtime.HeaderText = "结束时间";
            this.endtime.Name = "endtime";
            this.endtime.ReadOnly = true;
            // 
            // NotesAlertControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.dgvAlert);
            this.Controls.Add(this.panelQuery);
            this.Name = "NotesAlertControl";
            this.Size = new System.Drawing.Size(991, 523);
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlert)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelQuery;
        public System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpStart;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox cbbisHistory;
        public System.Windows.Forms.Button btnAlertQuery;
        private System.Windows.Forms.DataGridView dgvAlert;
        public System.Windows.Forms.DataGridViewTextBoxColumn source;
        public System.Windows.Forms.DataGridViewTextBoxColumn type;
        public System.Windows.Forms.DataGridViewTextBoxColumn starttime;
        public System.Windows.Forms.DataGridViewTextBoxColumn endtime;
    }
}
