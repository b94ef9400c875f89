namespace ALTATO.PlatformClient.Inhot
{
    partial class InHotPlayBackSetFrm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RbVertical = new System.Windows.Forms.RadioButton();
            this.RbHorizonal = new System.Windows.Forms.RadioButton();
            this.Rb60 = new System.Windows.Forms.RadioButton();
            this.Rb45 = new System.Windows.Forms.RadioButton();
            this.Rb30 = new System.Windows.Forms.RadioButton();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSub = new System.Windows.Forms.Button();
            this.btnEndRoam = new System.Windows.Forms.Button();
            this.btnStartRoam = new System.Windows.Forms.Button();
            this.btnAdjust = new System.Windows.Forms.Button();
            this.btnNomal = new System.Windows.Forms.Button();
            this.labSpeed = new System.Windows.Forms.Label();
            this.btn1 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.btn4 = new System.Windows.Forms.Button();
            this.btn9 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RbVertical);
            this.groupBox1.Controls.Add(this.RbHorizonal);
            this.groupBox1.Controls.Add(this.Rb60);
            this.groupBox1.Controls.Add(this.Rb45);
            this.groupBox1.Controls.Add(this.Rb30);
            this.groupBox1.Location = new System.Drawing.Point(2, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(424, 109);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "漫游路径";
            // 
            // RbVertical
            // 
            this.RbVertical.AutoSize = true;
            this.RbVertical.Location = new System.Drawing.Point(124, 61);
            this.RbVertical.Name = "RbVertical";
            this.RbVertical.Size = new System.Drawing.Size(47, 16);
            this.RbVertical.TabIndex = 0;
            this.RbVertical.TabStop = true;
            this.RbVertical.Text = "短轴";
            this.RbVertical.UseVisualStyleBackColor = true;
            this.RbVertical.CheckedChanged += new System.EventHandler(this.RbVertical_CheckedChanged);
            // 
            // RbHorizonal
            // 
            this.RbHorizonal.AutoSize = true;
            this.RbHorizonal.Location = new System.Drawing.Point(23, 61);
            this.RbHorizonal.Name = "RbHorizonal";
            this.RbHorizonal.Size = new System.Drawing.Size(47, 16);
            this.RbHorizonal.TabIndex = 0;
            this.RbHorizonal.TabStop = true;
            this.RbHorizonal.Text = "长轴";
            this.RbHorizonal.UseVisualStyleBackColor = true;
            this.RbHorizonal.CheckedChanged += new System.EventHandler(this.RbHorizonal_CheckedChanged);
            // 
            // Rb60
            // 
            this.Rb60.AutoSize = true;
            this.Rb60.Location = new System.Drawing.Point(239, 29);
            this.Rb60.Name = "Rb60";
            this.Rb60.Size = new System.Drawing.Size(95, 16);
            this.Rb60.TabIndex = 0;
            this.Rb60.TabStop = true;
            this.Rb60.Text = "60度自动漫游";
            this.Rb60.UseVisualStyleBackColor = true;
            this.Rb60.CheckedChanged += new System.EventHandler(this.Rb60_CheckedChanged);
            // 
            // Rb45
            // 
            this.Rb45.AutoSize = true;
            this.Rb45.Location = new System.Drawing.Point(124, 29);
            this.Rb45.Name = "Rb45";
            this.Rb45.Size = new System.Drawing.Size(95, 16);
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
            this.Rb30.Location = new System.Drawing.Point(23, 29);
            this.Rb30.Name = "Rb30";
            this.Rb30.Size = new System.Drawing.Size(95, 16);
            this.Rb30.TabIndex = 0;
            this.Rb30.TabStop = true;
            this.Rb30.Text = "30度自动漫游";
            this.Rb30.UseVisualStyleBackColor = true;
            this.Rb30.CheckedChanged += new System.EventHandler(this.Rb30_CheckedChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(198, 136);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(61, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "速度[+]";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSub
            // 
            this.btnSub.Location = new System.Drawing.Point(285, 135);
            this.btnSub.Name = "btnSub";
            this.btnSub.Size = new System.Drawing.Size(61, 23);
            this.btnSub.TabIndex = 2;
            this.btnSub.Text = "速度[-]";
            this.btnSub.UseVisualStyleBackColor = true;
            this.btnSub.Click += new System.EventHandler(this.btnSub_Click);
            // 
            // btnEndRoam
            // 
            this.btnEndRoam.Location = new System.Drawing.Point(131, 136);
            this.btnEndRoam.Name = "btnEndRoam";
            this.btnEndRoam.Size = new System.Drawing.Size(61, 23);
            this.btnEndRoam.TabIndex = 2;
            this.btnEndRoam.Text = "结束漫游";
            this.btnEndRoam.UseVisualStyleBackColor = true;
            this.btnEndRoam.Click += new System.EventHandler(this.btnEndRoam_Click);
            // 
            // btnStartRoam
            // 
            this.btnStartRoam.Location = new System.Drawing.Point(59, 136);
            this.btnStartRoam.Name = "btnStartRoam";
            this.btnStartRoam.Size = new System.Drawing.Size(61, 23);
            this.btnStartRoam.TabIndex = 1;
            this.btnStartRoam.Text = "开始漫游";
            this.btnStartRoam.UseVisualStyleBackColor = true;
            this.btnStartRoam.Click += new System.EventHandler(this.btnStartRoam_Click);
            // 
            // btnAdjust
            // 
            this.btnAdjust.Location = new System.Drawing.Point(59, 174);
            this.btnAdjust.Name = "btnAdjust";
            this.btnAdjust.Size = new System.Drawing.Size(61, 23);
            this.btnAdjust.TabIndex = 1;
            this.btnAdjust.Text = "全景校正";
            this.btnAdjust.UseVisualStyleBackColor = true;
            this.btnAdjust.Click += new System.EventHandler(this.btnAdjust_Click);
            // 
            // btnNomal
            // 
            this.btnNomal.Location = new System.Drawing.Point(131, 174);
            this.btnNomal.Name = "btnNomal";
            this.btnNomal.Size = new System.Drawing.Size(61, 23);
            this.btnNomal.TabIndex = 1;
            this.btnNomal.Text = "正常透视";
            this.btnNomal.UseVisualStyleBackColor = true;
            this.btnNomal.Click += new System.EventHandler(this.btnNomal_Click);
            // 
            // labSpeed
            // 
            this.labSpeed.AutoSize = true;
            this.labSpeed.Location = new System.Drawing.Point(267, 139);
            this.labSpeed.Name = "labSpeed";
            this.labSpeed.Size = new System.Drawing.Size(11, 12);
            this.labSpeed.TabIndex = 1;
            this.labSpeed.Text = "2";
            // 
            // btn1
            // 
            this.btn1.Location = new System.Drawing.Point(59, 210);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(50, 23);
            this.btn1.TabIndex = 3;
            this.btn1.Text = "一分屏";
            this.btn1.UseVisualStyleBackColor = true;
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn2
            // 
            this.btn2.Location = new System.Drawing.Point(115, 210);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(50, 23);
            this.btn2.TabIndex = 3;
            this.btn2.Text = "二分屏";
            this.btn2.UseVisualStyleBackColor = true;
            this.btn2.Click += new System.EventHandler(this.btn2_Click);
            // 
            // btn4
            // 
            this.btn4.Location = new System.Drawing.Point(171, 210);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(50, 23);
            this.btn4.TabIndex = 3;
            this.btn4.Text = "四分屏";
            this.btn4.UseVisualStyleBackColor = true;
            this.btn4.Click += new System.EventHandler(this.btn4_Click);
            // 
            // btn9
            // 
            this.btn9.Location = new System.Drawing.Point(227, 210);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(50, 23);
            this.btn9.TabIndex = 3;
            this.btn9.Text = "九分屏";
            this.btn9.UseVisualStyleBackColor = true;
            this.btn9.Click += new System.EventHandler(this.btn9_Click);
            // 
            // InHotPlayBackSetFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 245);
            this.Controls.Add(this.btn9);
            this.Controls.Add(this.btn4);
            this.Controls.Add(this.btn2);
            this.Controls.Add(this.btn1);
            this.Controls.Add(this.labSpeed);
            this.Controls.Add(this.btnEndRoam);
            this.Controls.Add(this.btnSub);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnNomal);
            this.Controls.Add(this.btnAdjust);
            this.Controls.Add(this.btnStartRoam);
            this.Controls.Add(this.groupBox1);
            this.Name = "InHotPlayBackSetFrm";
            this.Text = "殷浩回放参数设置";
            this.Load += new System.EventHandler(this.InHotSetFrm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InHotSetFrm_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton RbVertical;
        private System.Windows.Forms.RadioButton RbHorizonal;
        private System.Windows.Forms.RadioButton Rb60;
        private System.Windows.Forms.RadioButton Rb45;
        private System.Windows.Forms.RadioButton Rb30;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSub;
        private System.Windows.Forms.Button btnEndRoam;
        private System.Windows.Forms.Button btnStartRoam;
        private System.Windows.Forms.Button btnAdjust;
        private System.Windows.Forms.Button btnNomal;
        private System.Windows.Forms.Label labSpeed;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btn2;
        private System.Windows.Forms.Button btn4;
        private System.Windows.Forms.Button btn9;
    }
}
