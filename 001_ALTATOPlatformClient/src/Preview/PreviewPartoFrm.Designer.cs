using System.Windows.Forms;
using ALTATO.Utility;

namespace ALTATO.PlatformClient.Preview
{
    partial class PreviewPartoFrm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            panel2 = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            panel5 = new System.Windows.Forms.Panel();
            PanelTitle = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            btnClose1 = new System.Windows.Forms.ImageButton();
            groupBox2 = new System.Windows.Forms.GroupBox();
            btnclose = new System.Windows.Forms.ImageButton();
            btnAddParto = new System.Windows.Forms.ImageButton();
            btnReset = new System.Windows.Forms.ImageButton();
            dptStart = new System.Windows.Forms.DateTimePicker();
            cbbSpeed = new System.Windows.Forms.ComboBox();
            CbbVIEWPORT = new System.Windows.Forms.ComboBox();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            panel6 = new System.Windows.Forms.Panel();
            panel7 = new System.Windows.Forms.Panel();
            dgvParto = new System.Windows.Forms.DataGridView();
            Point = new System.Windows.Forms.DataGridViewTextBoxColumn();
            PointName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Speed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            StatyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel8 = new System.Windows.Forms.Panel();
            txtParto = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnClose1).BeginInit();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnclose).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnAddParto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnReset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvParto).BeginInit();
            panel8.SuspendLayout();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.Black;
            panel2.Dock = System.Windows.Forms.DockStyle.Left;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(2, 408);
            panel2.TabIndex = 24;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Black;
            panel1.Dock = System.Windows.Forms.DockStyle.Right;
            panel1.Location = new System.Drawing.Point(477, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(2, 408);
            panel1.TabIndex = 25;
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.Black;
            panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel3.Location = new System.Drawing.Point(2, 406);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(475, 2);
            panel3.TabIndex = 26;
            // 
            // panel5
            // 
            panel5.BackgroundImage = ALTATO.PlatformClient.Properties.Resources._262;
            panel5.Dock = System.Windows.Forms.DockStyle.Top;
            panel5.Location = new System.Drawing.Point(2, 29);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(475, 10);
            panel5.TabIndex = 29;
            // 
            // PanelTitle
            // 
            PanelTitle.BackColor = System.Drawing.Color.Transparent;
            PanelTitle.BackgroundImage = ALTATO.PlatformClient.Properties.Resources.login_top;
            PanelTitle.Controls.Add(label4);
            PanelTitle.Controls.Add(btnClose1);
            PanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            PanelTitle.Location = new System.Drawing.Point(2, 0);
            PanelTitle.Name = "PanelTitle";
            PanelTitle.Size = new System.Drawing.Size(475, 29);
            PanelTitle.TabIndex = 28;
            PanelTitle.MouseDown += new MouseEventHandler(PanelTitle_MouseDown);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            label4.ForeColor = System.Drawing.Color.WhiteSmoke;
            label4.Location = new System.Drawing.Point(12, 9);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(83, 12);
            label4.TabIndex = 2;
            label4.Text = "巡航路径设置";
            // 
            // btnClose1
            // 
            btnClose1.BackColor = System.Drawing.Color.Transparent;
            btnClose1.DialogResult = DialogResult.None;
            btnClose1.DownImage = ALTATO.PlatformClient.Properties.Resources.Close_Down;
            btnClose1.FontColor = System.Drawing.Color.Black;
            btnClose1.HoverImage = ALTATO.PlatformClient.Properties.Resources.Close_Hover;
            btnClose1.Location = new System.Drawing.Point(444, 3);
            btnClose1.Name = "btnClose1";
            btnClose1.NormalImage = ALTATO.PlatformClient.Properties.Resources.Close_Nomal;
            btnClose1.Size = new System.Drawing.Size(28, 21);
            btnClose1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            btnClose1.TabIndex = 1;
            btnClose1.TabStop = false;
            btnClose1.Click += new System.EventHandler(btnClose1_Click);
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(btnclose);
            groupBox2.Controls.Add(btnAddParto);
            groupBox2.Controls.Add(btnReset);
            groupBox2.Controls.Add(dptStart);
            groupBox2.Controls.Add(cbbSpeed);
            groupBox2.Controls.Add(CbbVIEWPORT);
            groupBox2.Controls.Add(label23);
            groupBox2.Controls.Add(label24);
            groupBox2.Controls.Add(label25);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupBox2.ForeColor = System.Drawing.Color.White;
            groupBox2.Location = new System.Drawing.Point(2, 285);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(475, 121);
            groupBox2.TabIndex = 31;
            groupBox2.TabStop = false;
            groupBox2.Text = "巡航操作";
            // 
            // btnclose
            // 
            btnclose.DialogResult = DialogResult.None;
            btnclose.DownImage = ALTATO.PlatformClient.Properties.Resources.btn_Down;
            btnclose.FontColor = System.Drawing.Color.Black;
            btnclose.HoverImage = ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            btnclose.Location = new System.Drawing.Point(212, 75);
            btnclose.Name = "btnclose";
            btnclose.NormalImage = ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            btnclose.Size = new System.Drawing.Size(57, 22);
            btnclose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            btnclose.TabIndex = 30;
            btnclose.TabStop = false;
            btnclose.Text = "保存";
            btnclose.Click += new System.EventHandler(btnclose_Click);
            // 
            // btnAddParto
            // 
            btnAddParto.DialogResult = DialogResult.None;
            btnAddParto.DownImage = ALTATO.PlatformClient.Properties.Resources.btn_Down;
            btnAddParto.FontColor = System.Drawing.Color.Black;
            btnAddParto.HoverImage = ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            btnAddParto.Location = new System.Drawing.Point(89, 75);
            btnAddParto.Name = "btnAddParto";
            btnAddParto.NormalImage = ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            btnAddParto.Size = new System.Drawing.Size(70, 22);
            btnAddParto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            btnAddParto.TabIndex = 29;
            btnAddParto.TabStop = false;
            btnAddParto.Text = "添加巡航点";
            btnAddParto.Click += new System.EventHandler(btnAddParto_Click);
            // 
            // btnReset
            // 
            btnReset.DialogResult = DialogResult.None;
            btnReset.DownImage = ALTATO.PlatformClient.Properties.Resources.btn_Down;
            btnReset.FontColor = System.Drawing.Color.Black;
            btnReset.HoverImage = ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            btnReset.Location = new System.Drawing.Point(322, 75);
            btnReset.Name = "btnReset";
            btnReset.NormalImage = ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            btnReset.Size = new System.Drawing.Size(64, 22);
            btnReset.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            btnReset.TabIndex = 28;
            btnReset.TabStop = false;
            btnReset.Text = "清除全部";
            btnReset.Click += new System.EventHandler(btnReset_Click);
            // 
            // dptStart
            // 
            dptStart.Checked = false;
            dptStart.CustomFormat = " HH:mm:ss";
            dptStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dptStart.Location = new System.Drawing.Point(366, 33);
            dptStart.Name = "dptStart";
            dptStart.ShowUpDown = true;
            dptStart.Size = new System.Drawing.Size(83, 21);
            dptStart.TabIndex = 26;
            // 
            // cbbSpeed
            // 
            cbbSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbbSpeed.FormattingEnabled = true;
            cbbSpeed.Location = new System.Drawing.Point(225, 33);
            cbbSpeed.Name = "cbbSpeed";
            cbbSpeed.Size = new System.Drawing.Size(58, 20);
            cbbSpeed.TabIndex = 24;
            // 
            // CbbVIEWPORT
            // 
            CbbVIEWPORT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CbbVIEWPORT.FormattingEnabled = true;
            CbbVIEWPORT.Location = new System.Drawing.Point(76, 33);
            CbbVIEWPORT.Name = "CbbVIEWPORT";
            CbbVIEWPORT.Size = new System.Drawing.Size(74, 20);
            CbbVIEWPORT.TabIndex = 25;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(305, 37);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(65, 12);
            label23.TabIndex = 21;
            label23.Text = "停留时间：";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(164, 37);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(65, 12);
            label24.TabIndex = 22;
            label24.Text = "巡航速度：";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(27, 37);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(53, 12);
            label25.TabIndex = 23;
            label25.Text = "预置点：";
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.Transparent;
            panel4.Dock = System.Windows.Forms.DockStyle.Right;
            panel4.Location = new System.Drawing.Point(471, 39);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(6, 246);
            panel4.TabIndex = 32;
            // 
            // panel6
            // 
            panel6.BackColor = System.Drawing.Color.Transparent;
            panel6.Dock = System.Windows.Forms.DockStyle.Left;
            panel6.Location = new System.Drawing.Point(2, 39);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(6, 246);
            panel6.TabIndex = 33;
            // 
            // panel7
            // 
            panel7.BackColor = System.Drawing.Color.Transparent;
            panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel7.Location = new System.Drawing.Point(8, 277);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(463, 8);
            panel7.TabIndex = 34;
            // 
            // dgvParto
            // 
            dgvParto.AllowUserToAddRows = false;
            dgvParto.AllowUserToDeleteRows = false;
            dgvParto.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(147, 147, 147);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvParto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvParto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvParto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Point, PointName, Speed, StatyTime });
            dgvParto.EnableHeadersVisualStyles = false;
            dgvParto.Location = new System.Drawing.Point(8, 72);
            dgvParto.Name = "dgvParto";
            dgvParto.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(147, 147, 147);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvParto.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvParto.RowTemplate.Height = 23;
            dgvParto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvParto.Size = new System.Drawing.Size(463, 207);
            dgvParto.TabIndex = 35;
            // 
            // Point
            // 
            Point.DataPropertyName = "Point";
            Point.HeaderText = "预置点";
            Point.Name = "Point";
            Point.ReadOnly = true;
            Point.Visible = false;
            // 
            // PointName
            // 
            PointName.DataPropertyName = "PointName";
            PointName.HeaderText = "预置点";
            PointName.Name = "PointName";
            PointName.ReadOnly = true;
            // 
            // Speed
            // 
            Speed.DataPropertyName = "Speed";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Speed.DefaultCellStyle = dataGridViewCellStyle3;
            Speed.HeaderText = "巡航速度";
            Speed.Name = "Speed";
            Speed.ReadOnly = true;
            Speed.Width = 140;
            // 
            // StatyTime
            // 
            StatyTime.DataPropertyName = "StatyTime";
            StatyTime.HeaderText = "停留时间(秒)";
            StatyTime.Name = "StatyTime";
            StatyTime.ReadOnly = true;
            StatyTime.Width = 180;
            // 
            // panel8
            // 
            panel8.Controls.Add(txtParto);
            panel8.Controls.Add(label1);
            panel8.Dock = System.Windows.Forms.DockStyle.Top;
            panel8.Location = new System.Drawing.Point(8, 39);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(463, 34);
            panel8.TabIndex = 36;
            // 
            // txtParto
            // 
            txtParto.Location = new System.Drawing.Point(196, 4);
            txtParto.Name = "txtParto";
            txtParto.Size = new System.Drawing.Size(161, 21);
            txtParto.TabIndex = 32;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(107, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(89, 12);
            label1.TabIndex = 23;
            label1.Text = "巡航路径名称：";
            // 
            // PreviewPartoFrm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            ClientSize = new System.Drawing.Size(479, 408);
            Controls.Add(panel8);
            Controls.Add(dgvParto);
            Controls.Add(panel7);
            Controls.Add(panel6);
            Controls.Add(panel4);
            Controls.Add(groupBox2);
            Controls.Add(panel5);
            Controls.Add(PanelTitle);
            Controls.Add(panel3);
            Controls.Add(panel1);
            Controls.Add(panel2);
            Name = "PreviewPartoFrm";
            Text = "记忆巡航设置";
            Load += new System.EventHandler(PreviewParto_Load);
            PanelTitle.ResumeLayout(false);
            PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)btnClose1).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)btnclose).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnAddParto).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnReset).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvParto).EndInit();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            ResumeLayout(false);
        }

        private Panel panel2;
        private Panel panel1;
        private Panel panel3;
        private Panel panel5;
        private Panel PanelTitle;
        private Label label4;
        private System.Windows.Forms.ImageButton btnClose1;
        private GroupBox groupBox2;
        private DateTimePicker dptStart;
        private ComboBox cbbSpeed;
        private ComboBox CbbVIEWPORT;
        private Label label23;
        private Label label24;
        private Label label25;
        private System.Windows.Forms.ImageButton btnReset;
        private System.Windows.Forms.ImageButton btnclose;
        private System.Windows.Forms.ImageButton btnAddParto;
        private Panel panel4;
        private Panel panel6;
        private Panel panel7;
        private DataGridView dgvParto;
        private Panel panel8;
        private Label label1;
        internal TextBox txtParto;
        private DataGridViewTextBoxColumn Point;
        private DataGridViewTextBoxColumn PointName;
        private DataGridViewTextBoxColumn Speed;
        private DataGridViewTextBoxColumn StatyTime;
        public Panel pl;       
        public string PreviewSrc = "";       
        private System.Data.DataTable dt = new System.Data.DataTable();
        public string strPatroName = "";
        public int PATRO;
        public PlayList[] _playListItems;
        public DataGridView dgvPreSet1;
    }
}
