namespace ALTATO.PlatformClient.Alert
{
    partial class AlertAdd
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.ImageButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rb1 = new System.Windows.Forms.RadioButton();
            this.rb2 = new System.Windows.Forms.RadioButton();
            this.rb3 = new System.Windows.Forms.RadioButton();
            this.rb4 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtsrc = new System.Windows.Forms.TextBox();
            this.btnsrc = new System.Windows.Forms.ImageButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rb5 = new System.Windows.Forms.RadioButton();
            this.rb6 = new System.Windows.Forms.RadioButton();
            this.rb7 = new System.Windows.Forms.RadioButton();
            this.rb8 = new System.Windows.Forms.RadioButton();
            this.rb9 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tvAction = new System.Windows.Forms.TreeView();
            this.txtpara = new System.Windows.Forms.TextBox();
            this.btnpara = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbPreset = new System.Windows.Forms.RadioButton();
            this.cbbPreset = new System.Windows.Forms.ComboBox();
            this.rbCruise = new System.Windows.Forms.RadioButton();
            this.cbbCruise = new System.Windows.Forms.ComboBox();
            this.rbPattern = new System.Windows.Forms.RadioButton();
            this.cbbPattern = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rbEnd1 = new System.Windows.Forms.RadioButton();
            this.rbEnd2 = new System.Windows.Forms.RadioButton();
            this.txtSeconds = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rbEnd3 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txtdes = new System.Windows.Forms.TextBox();
            this.btnsave = new System.Windows.Forms.Button();
            this.btncancel = new System.Windows.Forms.Button();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnsrc)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 540);
            this.panel2.TabIndex = 40;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(415, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2, 540);
            this.panel1.TabIndex = 41;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(2, 538);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(413, 2);
            this.panel3.TabIndex = 42;
            // 
            // PanelTitle
            // 
            this.PanelTitle.BackColor = System.Drawing.Color.Transparent;
            this.PanelTitle.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.login_top;
            this.PanelTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PanelTitle.Controls.Add(this.label6);
            this.PanelTitle.Controls.Add(this.btnClose);
            this.PanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitle.Location = new System.Drawing.Point(2, 0);
            this.PanelTitle.Name = "PanelTitle";
            this.PanelTitle.Size = new System.Drawing.Size(413, 20);
            this.PanelTitle.TabIndex = 43;
            this.PanelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTitle_MouseDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label6.Location = new System.Drawing.Point(12, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "告警联动";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.DownImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Down;
            this.btnClose.FontColor = System.Drawing.Color.Black;
            this.btnClose.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Hover;
            this.btnClose.Location = new System.Drawing.Point(384, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Nomal;
            this.btnClose.Size = new System.Drawing.Size(24, 16);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnClose.TabIndex = 1;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.txtname);
            this.panel4.Controls.Add(this.groupBox1);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.txtsrc);
            this.panel4.Controls.Add(this.btnsrc);
            this.panel4.Controls.Add(this.groupBox2);
            this.panel4.Controls.Add(this.groupBox3);
            this.panel4.Controls.Add(this.groupBox4);
            this.panel4.Controls.Add(this.groupBox5);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.txtdes);
            this.panel4.Controls.Add(this.btnsave);
            this.panel4.Controls.Add(this.btncancel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 20);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(413, 518);
            this.panel4.TabIndex = 44;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "规则名称：";
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(98, 8);
            this.txtname.MaxLength = 64;
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(308, 21);
            this.txtname.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rb1);
            this.groupBox1.Controls.Add(this.rb2);
            this.groupBox1.Controls.Add(this.rb3);
            this.groupBox1.Controls.Add(this.rb4);
            this.groupBox1.Location = new System.Drawing.Point(5, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(403, 62);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "报警类型";
            // 
            // rb1
            // 
            this.rb1.AutoSize = true;
            this.rb1.Checked = true;
            this.rb1.Location = new System.Drawing.Point(10, 18);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(64, 16);
            this.rb1.TabIndex = 0;
            this.rb1.TabStop = true;
            this.rb1.Text = "IO告警";
            this.rb1.UseVisualStyleBackColor = true;
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            this.rb2.Location = new System.Drawing.Point(200, 18);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(70, 16);
            this.rb2.TabIndex = 1;
            this.rb2.Text = "移动侦测";
            this.rb2.UseVisualStyleBackColor = true;
            // 
            // rb3
            // 
            this.rb3.AutoSize = true;
            this.rb3.Location = new System.Drawing.Point(10, 40);
            this.rb3.Name = "rb3";
            this.rb3.Size = new System.Drawing.Size(70, 16);
            this.rb3.TabIndex = 2;
            this.rb3.Text = "视频遮挡";
            this.rb3.UseVisualStyleBackColor = true;
            // 
            // rb4
            // 
            this.rb4.AutoSize = true;
            this.rb4.Location = new System.Drawing.Point(200, 40);
            this.rb4.Name = "rb4";
            this.rb4.Size = new System.Drawing.Size(70, 16);
            this.rb4.TabIndex = 3;
            this.rb4.Text = "视频丢失";
            this.rb4.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "报警源：";
            // 
            // txtsrc
            // 
            this.txtsrc.Location = new System.Drawing.Point(98, 102);
            this.txtsrc.Name = "txtsrc";
            this.txtsrc.ReadOnly = true;
            this.txtsrc.Size = new System.Drawing.Size(284, 21);
            this.txtsrc.TabIndex = 4;
            // 
            // btnsrc
            // 
            this.btnsrc.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnsrc.DownImage = global::ALTATO.PlatformClient.Properties.Resources._269;
            this.btnsrc.FontColor = System.Drawing.Color.Black;
            this.btnsrc.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._268;
            this.btnsrc.Location = new System.Drawing.Point(388, 103);
            this.btnsrc.Name = "btnsrc";
            this.btnsrc.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._258;
            this.btnsrc.Size = new System.Drawing.Size(18, 18);
            this.btnsrc.TabIndex = 5;
            this.btnsrc.TabStop = false;
            this.btnsrc.Click += new System.EventHandler(this.btnsrc_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rb5);
            this.groupBox2.Controls.Add(this.rb6);
            this.groupBox2.Controls.Add(this.rb7);
            this.groupBox2.Controls.Add(this.rb8);
            this.groupBox2.Controls.Add(this.rb9);
            this.groupBox2.Location = new System.Drawing.Point(5, 128);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(403, 62);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "联动动作";
            // 
            // rb5
            // 
            this.rb5.AutoSize = true;
            this.rb5.Checked = true;
            this.rb5.Location = new System.Drawing.Point(10, 18);
            this.rb5.Name = "rb5";
            this.rb5.Size = new System.Drawing.Size(58, 16);
            this.rb5.TabIndex = 0;
            this.rb5.TabStop = true;
            this.rb5.Text = "看录像";
            this.rb5.UseVisualStyleBackColor = true;
            this.rb5.CheckedChanged += new System.EventHandler(this.rbAction_CheckedChanged);
            // 
            // rb6
            // 
            this.rb6.AutoSize = true;
            this.rb6.Location = new System.Drawing.Point(140, 18);
            this.rb6.Name = "rb6";
            this.rb6.Size = new System.Drawing.Size(70, 16);
            this.rb6.TabIndex = 1;
            this.rb6.Text = "云台联动";
            this.rb6.UseVisualStyleBackColor = true;
            this.rb6.CheckedChanged += new System.EventHandler(this.rbAction_CheckedChanged);
            // 
            // rb7
            // 
            this.rb7.AutoSize = true;
            this.rb7.Location = new System.Drawing.Point(270, 18);
            this.rb7.Name = "rb7";
            this.rb7.Size = new System.Drawing.Size(70, 16);
            this.rb7.TabIndex = 2;
            this.rb7.Text = "视频预览";
            this.rb7.UseVisualStyleBackColor = true;
            this.rb7.CheckedChanged += new System.EventHandler(this.rbAction_CheckedChanged);
            // 
            // rb8
            // 
            this.rb8.AutoSize = true;
            this.rb8.Location = new System.Drawing.Point(10, 40);
            this.rb8.Name = "rb8";
            this.rb8.Size = new System.Drawing.Size(70, 16);
            this.rb8.TabIndex = 3;
            this.rb8.Text = "告警输出";
            this.rb8.UseVisualStyleBackColor = true;
            this.rb8.CheckedChanged += new System.EventHandler(this.rbAction_CheckedChanged);
            // 
            // rb9
            // 
            this.rb9.AutoSize = true;
            this.rb9.Location = new System.Drawing.Point(140, 40);
            this.rb9.Name = "rb9";
            this.rb9.Size = new System.Drawing.Size(70, 16);
            this.rb9.TabIndex = 4;
            this.rb9.Text = "解码输出";
            this.rb9.UseVisualStyleBackColor = true;
            this.rb9.CheckedChanged += new System.EventHandler(this.rbAction_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tvAction);
            this.groupBox3.Controls.Add(this.txtpara);
            this.groupBox3.Controls.Add(this.btnpara);
            this.groupBox3.Location = new System.Drawing.Point(5, 194);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(403, 200);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "联动对象";
            // 
            // tvAction
            // 
            this.tvAction.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvAction.CheckBoxes = true;
            this.tvAction.Location = new System.Drawing.Point(6, 18);
            this.tvAction.Name = "tvAction";
            this.tvAction.Size = new System.Drawing.Size(391, 176);
            this.tvAction.TabIndex = 0;
            // 
            // txtpara
            // 
            this.txtpara.Location = new System.Drawing.Point(6, 18);
            this.txtpara.Multiline = true;
            this.txtpara.Name = "txtpara";
            this.txtpara.ReadOnly = true;
            this.txtpara.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtpara.Size = new System.Drawing.Size(391, 146);
            this.txtpara.TabIndex = 1;
            this.txtpara.Visible = false;
            // 
            // btnpara
            // 
            this.btnpara.Location = new System.Drawing.Point(344, 170);
            this.btnpara.Name = "btnpara";
            this.btnpara.Size = new System.Drawing.Size(53, 23);
            this.btnpara.TabIndex = 2;
            this.btnpara.Text = "选 择";
            this.btnpara.UseVisualStyleBackColor = true;
            this.btnpara.Visible = false;
            this.btnpara.Click += new System.EventHandler(this.btnpara_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rbPreset);
            this.groupBox4.Controls.Add(this.cbbPreset);
            this.groupBox4.Controls.Add(this.rbCruise);
            this.groupBox4.Controls.Add(this.cbbCruise);
            this.groupBox4.Controls.Add(this.rbPattern);
            this.groupBox4.Controls.Add(this.cbbPattern);
            this.groupBox4.Location = new System.Drawing.Point(5, 398);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(403, 74);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "云台动作";
            this.groupBox4.Visible = false;
            // 
            // rbPreset
            // 
            this.rbPreset.AutoSize = true;
            this.rbPreset.Checked = true;
            this.rbPreset.Location = new System.Drawing.Point(10, 20);
            this.rbPreset.Name = "rbPreset";
            this.rbPreset.Size = new System.Drawing.Size(82, 16);
            this.rbPreset.TabIndex = 0;
            this.rbPreset.TabStop = true;
            this.rbPreset.Text = "调用预置点";
            this.rbPreset.UseVisualStyleBackColor = true;
            // 
            // cbbPreset
            // 
            this.cbbPreset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPreset.FormattingEnabled = true;
            this.cbbPreset.Location = new System.Drawing.Point(125, 17);
            this.cbbPreset.Name = "cbbPreset";
            this.cbbPreset.Size = new System.Drawing.Size(70, 20);
            this.cbbPreset.TabIndex = 1;
            // 
            // rbCruise
            // 
            this.rbCruise.AutoSize = true;
            this.rbCruise.Location = new System.Drawing.Point(10, 47);
            this.rbCruise.Name = "rbCruise";
            this.rbCruise.Size = new System.Drawing.Size(70, 16);
            this.rbCruise.TabIndex = 2;
            this.rbCruise.Text = "调用巡航";
            this.rbCruise.UseVisualStyleBackColor = true;
            // 
            // cbbCruise
            // 
            this.cbbCruise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCruise.FormattingEnabled = true;
            this.cbbCruise.Location = new System.Drawing.Point(125, 44);
            this.cbbCruise.Name = "cbbCruise";
            this.cbbCruise.Size = new System.Drawing.Size(70, 20);
            this.cbbCruise.TabIndex = 3;
            // 
            // rbPattern
            // 
            this.rbPattern.AutoSize = true;
            this.rbPattern.Location = new System.Drawing.Point(210, 20);
            this.rbPattern.Name = "rbPattern";
            this.rbPattern.Size = new System.Drawing.Size(70, 16);
            this.rbPattern.TabIndex = 4;
            this.rbPattern.Text = "调用轨迹";
            this.rbPattern.UseVisualStyleBackColor = true;
            // 
            // cbbPattern
            // 
            this.cbbPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPattern.FormattingEnabled = true;
            this.cbbPattern.Location = new System.Drawing.Point(325, 17);
            this.cbbPattern.Name = "cbbPattern";
            this.cbbPattern.Size = new System.Drawing.Size(70, 20);
            this.cbbPattern.TabIndex = 5;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rbEnd1);
            this.groupBox5.Controls.Add(this.rbEnd2);
            this.groupBox5.Controls.Add(this.txtSeconds);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.rbEnd3);
            this.groupBox5.Location = new System.Drawing.Point(5, 398);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(403, 74);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "联动动作结束方式";
            // 
            // rbEnd1
            // 
            this.rbEnd1.AutoSize = true;
            this.rbEnd1.Checked = true;
            this.rbEnd1.Location = new System.Drawing.Point(10, 20);
            this.rbEnd1.Name = "rbEnd1";
            this.rbEnd1.Size = new System.Drawing.Size(46, 16);
            this.rbEnd1.TabIndex = 0;
            this.rbEnd1.TabStop = true;
            this.rbEnd1.Text = "自动";
            this.rbEnd1.UseVisualStyleBackColor = true;
            // 
            // rbEnd2
            // 
            this.rbEnd2.AutoSize = true;
            this.rbEnd2.Location = new System.Drawing.Point(10, 47);
            this.rbEnd2.Name = "rbEnd2";
            this.rbEnd2.Size = new System.Drawing.Size(46, 16);
            this.rbEnd2.TabIndex = 1;
            this.rbEnd2.Text = "定时";
            this.rbEnd2.UseVisualStyleBackColor = true;
            // 
            // txtSeconds
            // 
            this.txtSeconds.Location = new System.Drawing.Point(125, 44);
            this.txtSeconds.Name = "txtSeconds";
            this.txtSeconds.Size = new System.Drawing.Size(57, 21);
            this.txtSeconds.TabIndex = 2;
            this.txtSeconds.Text = "10";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(186, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "秒";
            // 
            // rbEnd3
            // 
            this.rbEnd3.AutoSize = true;
            this.rbEnd3.Location = new System.Drawing.Point(210, 20);
            this.rbEnd3.Name = "rbEnd3";
            this.rbEnd3.Size = new System.Drawing.Size(46, 16);
            this.rbEnd3.TabIndex = 4;
            this.rbEnd3.Text = "手动";
            this.rbEnd3.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 484);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "备注：";
            // 
            // txtdes
            // 
            this.txtdes.Location = new System.Drawing.Point(98, 480);
            this.txtdes.MaxLength = 128;
            this.txtdes.Name = "txtdes";
            this.txtdes.Size = new System.Drawing.Size(170, 21);
            this.txtdes.TabIndex = 11;
            // 
            // btnsave
            // 
            this.btnsave.Location = new System.Drawing.Point(280, 479);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(60, 23);
            this.btnsave.TabIndex = 12;
            this.btnsave.Text = "保 存";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btncancel
            // 
            this.btncancel.Location = new System.Drawing.Point(346, 479);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(60, 23);
            this.btncancel.TabIndex = 13;
            this.btncancel.Text = "取 消";
            this.btncancel.UseVisualStyleBackColor = true;
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // AlertAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 540);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.PanelTitle);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlertAdd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "告警联动";
            this.Load += new System.EventHandler(this.AlertAdd_Load);
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnsrc)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel PanelTitle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ImageButton btnClose;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtname;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rb1;
        private System.Windows.Forms.RadioButton rb2;
        private System.Windows.Forms.RadioButton rb3;
        private System.Windows.Forms.RadioButton rb4;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtsrc;
        private System.Windows.Forms.ImageButton btnsrc;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rb5;
        private System.Windows.Forms.RadioButton rb6;
        private System.Windows.Forms.RadioButton rb7;
        private System.Windows.Forms.RadioButton rb8;
        private System.Windows.Forms.RadioButton rb9;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TreeView tvAction;
        public System.Windows.Forms.TextBox txtpara;
        private System.Windows.Forms.Button btnpara;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rbPreset;
        private System.Windows.Forms.ComboBox cbbPreset;
        private System.Windows.Forms.RadioButton rbCruise;
        private System.Windows.Forms.ComboBox cbbCruise;
        private System.Windows.Forms.RadioButton rbPattern;
        private System.Windows.Forms.ComboBox cbbPattern;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rbEnd1;
        private System.Windows.Forms.RadioButton rbEnd2;
        private System.Windows.Forms.TextBox txtSeconds;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rbEnd3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtdes;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.Button btncancel;
    }
}
