namespace ALTATO.BrowseClient.ClientCtrl
{
    partial class ClientConfigControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCansel = new System.Windows.Forms.ImageButton();
            this.btnOK = new System.Windows.Forms.ImageButton();
            this.PlLeftTop = new System.Windows.Forms.Panel();
            this.ImgBtnSystem = new System.Windows.Forms.ImageButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelMode = new System.Windows.Forms.Panel();
            this.rbQuick = new System.Windows.Forms.RadioButton();
            this.rbSave = new System.Windows.Forms.RadioButton();
            this.panel13 = new System.Windows.Forms.Panel();
            this.rbForwardYes = new System.Windows.Forms.RadioButton();
            this.rbForwardNo = new System.Windows.Forms.RadioButton();
            this.label22 = new System.Windows.Forms.Label();
            this.chbPrevFull = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.rbPrevExch = new System.Windows.Forms.RadioButton();
            this.rbPTZ = new System.Windows.Forms.RadioButton();
            this.label20 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.rbDispChNameYes = new System.Windows.Forms.RadioButton();
            this.rbDispChNameNo = new System.Windows.Forms.RadioButton();
            this.panel14 = new System.Windows.Forms.Panel();
            this.rdbYes = new System.Windows.Forms.RadioButton();
            this.rdbNo = new System.Windows.Forms.RadioButton();
            this.label19 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.rdbNo1 = new System.Windows.Forms.RadioButton();
            this.rdbYes1 = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.rdbBetween = new System.Windows.Forms.RadioButton();
            this.rdbInternal = new System.Windows.Forms.RadioButton();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.chbStream = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.btnDownLoadPlan = new System.Windows.Forms.ImageButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.nupdChRef = new System.Windows.Forms.NumericUpDown();
            this.chbChRef = new System.Windows.Forms.CheckBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.btnCameraGroup = new System.Windows.Forms.ImageButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.chbIsPreRecord = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numPreRecord = new System.Windows.Forms.NumericUpDown();
            this.NUPNum = new System.Windows.Forms.NumericUpDown();
            this.cbbIsProtect = new System.Windows.Forms.CheckBox();
            this.btnDownLoad = new System.Windows.Forms.ImageButton();
            this.btnCutVideo = new System.Windows.Forms.ImageButton();
            this.btnSnap = new System.Windows.Forms.ImageButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDownLoad = new System.Windows.Forms.TextBox();
            this.txtSnap = new System.Windows.Forms.TextBox();
            this.txtCutVideo = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCansel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            this.PlLeftTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnSystem)).BeginInit();
            this.panel3.SuspendLayout();
            this.panelMode.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownLoadPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupdChRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCameraGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPreRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUPNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCutVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSnap)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnCansel);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 670);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(850, 38);
            this.panel1.TabIndex = 0;
            // 
            // btnCansel
            // 
            this.btnCansel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCansel.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnCansel.FontColor = System.Drawing.Color.Black;
            this.btnCansel.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnCansel.Location = new System.Drawing.Point(444, 8);
            this.btnCansel.Name = "btnCansel";
            this.btnCansel.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnCansel.Size = new System.Drawing.Size(57, 22);
            this.btnCansel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnCansel.TabIndex = 20;
            this.btnCansel.TabStop = false;
            this.btnCansel.Text = "重置";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnOK.FontColor = System.Drawing.Color.Black;
            this.btnOK.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnOK.Location = new System.Drawing.Point(350, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnOK.Size = new System.Drawing.Size(57, 22);
            this.btnOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnOK.TabIndex = 19;
            this.btnOK.TabStop = false;
            this.btnOK.Text = "保存";
            // 
            // PlLeftTop
            // 
            this.PlLeftTop.BackColor = System.Drawing.Color.Black;
            this.PlLeftTop.Controls.Add(this.ImgBtnSystem);
            this.PlLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PlLeftTop.Location = new System.Drawing.Point(0, 0);
            this.PlLeftTop.Name = "PlLeftTop";
            this.PlLeftTop.Size = new System.Drawing.Size(850, 24);
            this.PlLeftTop.TabIndex = 11;
            // 
            // ImgBtnSystem
            // 
            this.ImgBtnSystem.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnSystem.Dock = System.Windows.Forms.DockStyle.Left;
            this.ImgBtnSystem.DownImage = null;
            this.ImgBtnSystem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtnSystem.FontColor = System.Drawing.Color.White;
            this.ImgBtnSystem.HoverImage = null;
            this.ImgBtnSystem.Location = new System.Drawing.Point(0, 0);
            this.ImgBtnSystem.Name = "ImgBtnSystem";
            this.ImgBtnSystem.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._62;
            this.ImgBtnSystem.Size = new System.Drawing.Size(94, 24);
            this.ImgBtnSystem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnSystem.TabIndex = 9;
            this.ImgBtnSystem.TabStop = false;
            this.ImgBtnSystem.Text = "系统参数";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panelMode);
            this.panel3.Controls.Add(this.panel13);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.chbPrevFull);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.panel16);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.panel15);
            this.panel3.Controls.Add(this.panel14);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.panel12);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.panel11);
            this.panel3.Controls.Add(this.panel10);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.chbStream);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.btnDownLoadPlan);
            this.panel3.Controls.Add(this.panel9);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.nupdChRef);
            this.panel3.Controls.Add(this.chbChRef);
            this.panel3.Controls.Add(this.panel8);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.btnCameraGroup);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.chbIsPreRecord);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.numPreRecord);
            this.panel3.Controls.Add(this.NUPNum);
            this.panel3.Controls.Add(this.cbbIsProtect);
            this.panel3.Controls.Add(this.btnDownLoad);
            this.panel3.Controls.Add(this.btnCutVideo);
            this.panel3.Controls.Add(this.btnSnap);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.txtDownLoad);
            this.panel3.Controls.Add(this.txtSnap);
            this.panel3.Controls.Add(this.txtCutVideo);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 68);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(850, 602);
            this.panel3.TabIndex = 14;
            // 
            // panelMode
            // 
            this.panelMode.Controls.Add(this.rbQuick);
            this.panelMode.Controls.Add(this.rbSave);
            this.panelMode.Location = new System.Drawing.Point(154, 446);
            this.panelMode.Name = "panelMode";
            this.panelMode.Size = new System.Drawing.Size(271, 26);
            this.panelMode.TabIndex = 62;
            // 
            // rbQuick
            // 
            this.rbQuick.AutoSize = true;
            this.rbQuick.ForeColor = System.Drawing.Color.White;
            this.rbQuick.Location = new System.Drawing.Point(9, 6);
            this.rbQuick.Name = "rbQuick";
            this.rbQuick.Size = new System.Drawing.Size(70, 16);
            this.rbQuick.TabIndex = 52;
            this.rbQuick.TabStop = true;
            this.rbQuick.Text = "快速模式";
            this.rbQuick.UseVisualStyleBackColor = true;
            // 
            // rbSave
            // 
            this.rbSave.AutoSize = true;
            this.rbSave.ForeColor = System.Drawing.Color.White;
            this.rbSave.Location = new System.Drawing.Point(107, 6);
            this.rbSave.Name = "rbSave";
            this.rbSave.Size = new System.Drawing.Size(160, 16);
            this.rbSave.TabIndex = 53;
            this.rbSave.TabStop = true;
            this.rbSave.Text = "省带宽模式             ";
            this.rbSave.UseVisualStyleBackColor = true;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.rbForwardYes);
            this.panel13.Controls.Add(this.rbForwardNo);
            this.panel13.Location = new System.Drawing.Point(462, 446);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(120, 26);
            this.panel13.TabIndex = 61;
            // 
            // rbForwardYes
            // 
            this.rbForwardYes.AutoSize = true;
            this.rbForwardYes.ForeColor = System.Drawing.Color.White;
            this.rbForwardYes.Location = new System.Drawing.Point(9, 6);
            this.rbForwardYes.Name = "rbForwardYes";
            this.rbForwardYes.Size = new System.Drawing.Size(34, 16);
            this.rbForwardYes.TabIndex = 52;
            this.rbForwardYes.TabStop = true;
            this.rbForwardYes.Text = "是";
            this.rbForwardYes.UseVisualStyleBackColor = true;
            // 
            // rbForwardNo
            // 
            this.rbForwardNo.AutoSize = true;
            this.rbForwardNo.ForeColor = System.Drawing.Color.White;
            this.rbForwardNo.Location = new System.Drawing.Point(70, 6);
            this.rbForwardNo.Name = "rbForwardNo";
            this.rbForwardNo.Size = new System.Drawing.Size(34, 16);
            this.rbForwardNo.TabIndex = 53;
            this.rbForwardNo.TabStop = true;
            this.rbForwardNo.Text = "否";
            this.rbForwardNo.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(428, 427);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(97, 12);
            this.label22.TabIndex = 60;
            this.label22.Text = "转发所有I8码流";
            // 
            // chbPrevFull
            // 
            this.chbPrevFull.AutoSize = true;
            this.chbPrevFull.ForeColor = System.Drawing.Color.White;
            this.chbPrevFull.Location = new System.Drawing.Point(339, 135);
            this.chbPrevFull.Name = "chbPrevFull";
            this.chbPrevFull.Size = new System.Drawing.Size(72, 16);
            this.chbPrevFull.TabIndex = 59;
            this.chbPrevFull.Text = "全屏显示";
            this.chbPrevFull.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(295, 113);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(83, 12);
            this.label21.TabIndex = 58;
            this.label21.Text = "预览区域全屏";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.rbPrevExch);
            this.panel16.Controls.Add(this.rbPTZ);
            this.panel16.Location = new System.Drawing.Point(360, 511);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(232, 26);
            this.panel16.TabIndex = 57;
            // 
            // rbPrevExch
            // 
            this.rbPrevExch.AutoSize = true;
            this.rbPrevExch.ForeColor = System.Drawing.Color.White;
            this.rbPrevExch.Location = new System.Drawing.Point(9, 6);
            this.rbPrevExch.Name = "rbPrevExch";
            this.rbPrevExch.Size = new System.Drawing.Size(70, 16);
            this.rbPrevExch.TabIndex = 52;
            this.rbPrevExch.TabStop = true;
            this.rbPrevExch.Text = "预览交换";
            this.rbPrevExch.UseVisualStyleBackColor = true;
            // 
            // rbPTZ
            // 
            this.rbPTZ.AutoSize = true;
            this.rbPTZ.ForeColor = System.Drawing.Color.White;
            this.rbPTZ.Location = new System.Drawing.Point(135, 6);
            this.rbPTZ.Name = "rbPTZ";
            this.rbPTZ.Size = new System.Drawing.Size(46, 16);
            this.rbPTZ.TabIndex = 53;
            this.rbPTZ.TabStop = true;
            this.rbPTZ.Text = "云台";
            this.rbPTZ.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(342, 489);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(83, 12);
            this.label20.TabIndex = 56;
            this.label20.Text = "鼠标拖拽控制";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.rbDispChNameYes);
            this.panel15.Controls.Add(this.rbDispChNameNo);
            this.panel15.Location = new System.Drawing.Point(46, 511);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(120, 26);
            this.panel15.TabIndex = 55;
            // 
            // rbDispChNameYes
            // 
            this.rbDispChNameYes.AutoSize = true;
            this.rbDispChNameYes.ForeColor = System.Drawing.Color.White;
            this.rbDispChNameYes.Location = new System.Drawing.Point(9, 6);
            this.rbDispChNameYes.Name = "rbDispChNameYes";
            this.rbDispChNameYes.Size = new System.Drawing.Size(34, 16);
            this.rbDispChNameYes.TabIndex = 52;
            this.rbDispChNameYes.TabStop = true;
            this.rbDispChNameYes.Text = "是";
            this.rbDispChNameYes.UseVisualStyleBackColor = true;
            // 
            // rbDispChNameNo
            // 
            this.rbDispChNameNo.AutoSize = true;
            this.rbDispChNameNo.ForeColor = System.Drawing.Color.White;
            this.rbDispChNameNo.Location = new System.Drawing.Point(70, 6);
            this.rbDispChNameNo.Name = "rbDispChNameNo";
            this.rbDispChNameNo.Size = new System.Drawing.Size(34, 16);
            this.rbDispChNameNo.TabIndex = 53;
            this.rbDispChNameNo.TabStop = true;
            this.rbDispChNameNo.Text = "否";
            this.rbDispChNameNo.UseVisualStyleBackColor = true;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.rdbYes);
            this.panel14.Controls.Add(this.rdbNo);
            this.panel14.Location = new System.Drawing.Point(28, 319);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(124, 25);
            this.panel14.TabIndex = 54;
            // 
            // rdbYes
            // 
            this.rdbYes.AutoSize = true;
            this.rdbYes.ForeColor = System.Drawing.Color.White;
            this.rdbYes.Location = new System.Drawing.Point(26, 6);
            this.rdbYes.Name = "rdbYes";
            this.rdbYes.Size = new System.Drawing.Size(34, 16);
            this.rdbYes.TabIndex = 29;
            this.rdbYes.TabStop = true;
            this.rdbYes.Text = "是";
            this.rdbYes.UseVisualStyleBackColor = true;
            // 
            // rdbNo
            // 
            this.rdbNo.AutoSize = true;
            this.rdbNo.ForeColor = System.Drawing.Color.White;
            this.rdbNo.Location = new System.Drawing.Point(87, 6);
            this.rdbNo.Name = "rdbNo";
            this.rdbNo.Size = new System.Drawing.Size(34, 16);
            this.rdbNo.TabIndex = 30;
            this.rdbNo.TabStop = true;
            this.rdbNo.Text = "否";
            this.rdbNo.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(24, 489);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(122, 12);
            this.label19.TabIndex = 51;
            this.label19.Text = "是否显示预览控制条";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.rdbNo1);
            this.panel12.Controls.Add(this.rdbYes1);
            this.panel12.Location = new System.Drawing.Point(202, 319);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(183, 26);
            this.panel12.TabIndex = 49;
            // 
            // rdbNo1
            // 
            this.rdbNo1.AutoSize = true;
            this.rdbNo1.ForeColor = System.Drawing.Color.White;
            this.rdbNo1.Location = new System.Drawing.Point(113, 6);
            this.rdbNo1.Name = "rdbNo1";
            this.rdbNo1.Size = new System.Drawing.Size(34, 16);
            this.rdbNo1.TabIndex = 50;
            this.rdbNo1.TabStop = true;
            this.rdbNo1.Text = "否";
            this.rdbNo1.UseVisualStyleBackColor = true;
            // 
            // rdbYes1
            // 
            this.rdbYes1.AutoSize = true;
            this.rdbYes1.ForeColor = System.Drawing.Color.White;
            this.rdbYes1.Location = new System.Drawing.Point(52, 6);
            this.rdbYes1.Name = "rdbYes1";
            this.rdbYes1.Size = new System.Drawing.Size(34, 16);
            this.rdbYes1.TabIndex = 49;
            this.rdbYes1.TabStop = true;
            this.rdbYes1.Text = "是";
            this.rdbYes1.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(225, 302);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(109, 12);
            this.label18.TabIndex = 46;
            this.label18.Text = "自动打开预览窗口";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.rdbBetween);
            this.panel11.Controls.Add(this.rdbInternal);
            this.panel11.Location = new System.Drawing.Point(247, 254);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(263, 25);
            this.panel11.TabIndex = 45;
            // 
            // rdbBetween
            // 
            this.rdbBetween.AutoSize = true;
            this.rdbBetween.ForeColor = System.Drawing.Color.White;
            this.rdbBetween.Location = new System.Drawing.Point(9, 5);
            this.rdbBetween.Name = "rdbBetween";
            this.rdbBetween.Size = new System.Drawing.Size(70, 16);
            this.rdbBetween.TabIndex = 43;
            this.rdbBetween.TabStop = true;
            this.rdbBetween.Text = "组间轮转";
            this.rdbBetween.UseVisualStyleBackColor = true;
            // 
            // rdbInternal
            // 
            this.rdbInternal.AutoSize = true;
            this.rdbInternal.ForeColor = System.Drawing.Color.White;
            this.rdbInternal.Location = new System.Drawing.Point(124, 5);
            this.rdbInternal.Name = "rdbInternal";
            this.rdbInternal.Size = new System.Drawing.Size(70, 16);
            this.rdbInternal.TabIndex = 44;
            this.rdbInternal.TabStop = true;
            this.rdbInternal.Text = "组内轮转";
            this.rdbInternal.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(93, 93, 93);
            this.panel10.Location = new System.Drawing.Point(13, 478);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(811, 1);
            this.panel10.TabIndex = 42;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(225, 236);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(83, 12);
            this.label17.TabIndex = 41;
            this.label17.Text = "轮转预览方式";
            // 
            // chbStream
            // 
            this.chbStream.AutoSize = true;
            this.chbStream.ForeColor = System.Drawing.Color.White;
            this.chbStream.Location = new System.Drawing.Point(52, 453);
            this.chbStream.Name = "chbStream";
            this.chbStream.Size = new System.Drawing.Size(96, 16);
            this.chbStream.TabIndex = 40;
            this.chbStream.Text = "是否自动切换";
            this.chbStream.UseVisualStyleBackColor = true;
            this.chbStream.CheckedChanged += new System.EventHandler(this.chbStream_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(24, 427);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(109, 12);
            this.label16.TabIndex = 39;
            this.label16.Text = "自动切换主子码流";
            // 
            // btnDownLoadPlan
            // 
            this.btnDownLoadPlan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDownLoadPlan.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnDownLoadPlan.FontColor = System.Drawing.Color.Black;
            this.btnDownLoadPlan.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnDownLoadPlan.Location = new System.Drawing.Point(636, 450);
            this.btnDownLoadPlan.Name = "btnDownLoadPlan";
            this.btnDownLoadPlan.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnDownLoadPlan.Size = new System.Drawing.Size(96, 22);
            this.btnDownLoadPlan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnDownLoadPlan.TabIndex = 38;
            this.btnDownLoadPlan.TabStop = false;
            this.btnDownLoadPlan.Text = "定时下载计划";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(93, 93, 93);
            this.panel9.Location = new System.Drawing.Point(15, 415);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(811, 1);
            this.panel9.TabIndex = 37;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(606, 427);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(57, 12);
            this.label15.TabIndex = 36;
            this.label15.Text = "定时下载";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(229, 388);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 12);
            this.label14.TabIndex = 35;
            this.label14.Text = "秒";
            // 
            // nupdChRef
            // 
            this.nupdChRef.BackColor = System.Drawing.Color.White;
            this.nupdChRef.Location = new System.Drawing.Point(172, 384);
            this.nupdChRef.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.nupdChRef.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nupdChRef.Name = "nupdChRef";
            this.nupdChRef.Size = new System.Drawing.Size(51, 21);
            this.nupdChRef.TabIndex = 34;
            this.nupdChRef.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // chbChRef
            // 
            this.chbChRef.AutoSize = true;
            this.chbChRef.ForeColor = System.Drawing.Color.White;
            this.chbChRef.Location = new System.Drawing.Point(56, 387);
            this.chbChRef.Name = "chbChRef";
            this.chbChRef.Size = new System.Drawing.Size(96, 16);
            this.chbChRef.TabIndex = 33;
            this.chbChRef.Text = "是否定时刷新";
            this.chbChRef.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(93, 93, 93);
            this.panel8.Location = new System.Drawing.Point(13, 350);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(811, 1);
            this.panel8.TabIndex = 32;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(24, 361);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 12);
            this.label13.TabIndex = 31;
            this.label13.Text = "通道工作状态";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(93, 93, 93);
            this.panel7.Location = new System.Drawing.Point(15, 289);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(811, 1);
            this.panel7.TabIndex = 28;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(26, 302);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 12);
            this.label12.TabIndex = 27;
            this.label12.Text = "自动登录";
            // 
            // btnCameraGroup
            // 
            this.btnCameraGroup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCameraGroup.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnCameraGroup.FontColor = System.Drawing.Color.Black;
            this.btnCameraGroup.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnCameraGroup.Location = new System.Drawing.Point(56, 257);
            this.btnCameraGroup.Name = "btnCameraGroup";
            this.btnCameraGroup.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnCameraGroup.Size = new System.Drawing.Size(107, 22);
            this.btnCameraGroup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnCameraGroup.TabIndex = 26;
            this.btnCameraGroup.TabStop = false;
            this.btnCameraGroup.Text = "视频分组";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(93, 93, 93);
            this.panel5.Location = new System.Drawing.Point(15, 225);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(811, 1);
            this.panel5.TabIndex = 25;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(93, 93, 93);
            this.panel4.Location = new System.Drawing.Point(15, 163);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(811, 1);
            this.panel4.TabIndex = 24;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(93, 93, 93);
            this.panel6.Location = new System.Drawing.Point(15, 100);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(811, 1);
            this.panel6.TabIndex = 23;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(26, 236);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 12);
            this.label11.TabIndex = 22;
            this.label11.Text = "分组";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(390, 198);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "(5-60秒)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(26, 174);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 12);
            this.label10.TabIndex = 21;
            this.label10.Text = "预览预录";
            // 
            // chbIsPreRecord
            // 
            this.chbIsPreRecord.AutoSize = true;
            this.chbIsPreRecord.ForeColor = System.Drawing.Color.White;
            this.chbIsPreRecord.Location = new System.Drawing.Point(56, 197);
            this.chbIsPreRecord.Name = "chbIsPreRecord";
            this.chbIsPreRecord.Size = new System.Drawing.Size(96, 16);
            this.chbIsPreRecord.TabIndex = 4;
            this.chbIsPreRecord.Text = "是否预览预录";
            this.chbIsPreRecord.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(216, 198);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "预录时间：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(213, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "分钟";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(366, 198);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "秒";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(26, 113);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 12);
            this.label9.TabIndex = 20;
            this.label9.Text = "屏幕保护";
            // 
            // numPreRecord
            // 
            this.numPreRecord.Location = new System.Drawing.Point(304, 193);
            this.numPreRecord.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numPreRecord.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numPreRecord.Name = "numPreRecord";
            this.numPreRecord.Size = new System.Drawing.Size(55, 21);
            this.numPreRecord.TabIndex = 0;
            this.numPreRecord.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // NUPNum
            // 
            this.NUPNum.BackColor = System.Drawing.Color.White;
            this.NUPNum.Location = new System.Drawing.Point(154, 132);
            this.NUPNum.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.NUPNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUPNum.Name = "NUPNum";
            this.NUPNum.Size = new System.Drawing.Size(51, 21);
            this.NUPNum.TabIndex = 1;
            this.NUPNum.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // cbbIsProtect
            // 
            this.cbbIsProtect.AutoSize = true;
            this.cbbIsProtect.ForeColor = System.Drawing.Color.White;
            this.cbbIsProtect.Location = new System.Drawing.Point(56, 135);
            this.cbbIsProtect.Name = "cbbIsProtect";
            this.cbbIsProtect.Size = new System.Drawing.Size(72, 16);
            this.cbbIsProtect.TabIndex = 0;
            this.cbbIsProtect.Text = "是否屏保";
            this.cbbIsProtect.UseVisualStyleBackColor = true;
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDownLoad.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnDownLoad.FontColor = System.Drawing.Color.Black;
            this.btnDownLoad.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnDownLoad.Location = new System.Drawing.Point(693, 68);
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnDownLoad.Size = new System.Drawing.Size(48, 22);
            this.btnDownLoad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnDownLoad.TabIndex = 18;
            this.btnDownLoad.TabStop = false;
            this.btnDownLoad.Text = "浏 览";
            // 
            // btnCutVideo
            // 
            this.btnCutVideo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCutVideo.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnCutVideo.FontColor = System.Drawing.Color.Black;
            this.btnCutVideo.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnCutVideo.Location = new System.Drawing.Point(693, 35);
            this.btnCutVideo.Name = "btnCutVideo";
            this.btnCutVideo.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnCutVideo.Size = new System.Drawing.Size(48, 22);
            this.btnCutVideo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnCutVideo.TabIndex = 17;
            this.btnCutVideo.TabStop = false;
            this.btnCutVideo.Text = "浏 览";
            // 
            // btnSnap
            // 
            this.btnSnap.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSnap.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnSnap.FontColor = System.Drawing.Color.Black;
            this.btnSnap.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnSnap.Location = new System.Drawing.Point(693, 3);
            this.btnSnap.Name = "btnSnap";
            this.btnSnap.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnSnap.Size = new System.Drawing.Size(48, 22);
            this.btnSnap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnSnap.TabIndex = 15;
            this.btnSnap.TabStop = false;
            this.btnSnap.Text = "浏 览";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(50, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "视频剪辑存放路径：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(50, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "视频下载存放路径：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(50, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "抓图图片存放路径：";
            // 
            // txtDownLoad
            // 
            this.txtDownLoad.Location = new System.Drawing.Point(184, 69);
            this.txtDownLoad.Name = "txtDownLoad";
            this.txtDownLoad.ReadOnly = true;
            this.txtDownLoad.Size = new System.Drawing.Size(488, 21);
            this.txtDownLoad.TabIndex = 16;
            // 
            // txtSnap
            // 
            this.txtSnap.Location = new System.Drawing.Point(184, 4);
            this.txtSnap.Name = "txtSnap";
            this.txtSnap.ReadOnly = true;
            this.txtSnap.Size = new System.Drawing.Size(488, 21);
            this.txtSnap.TabIndex = 14;
            // 
            // txtCutVideo
            // 
            this.txtCutVideo.Location = new System.Drawing.Point(184, 36);
            this.txtCutVideo.Name = "txtCutVideo";
            this.txtCutVideo.ReadOnly = true;
            this.txtCutVideo.Size = new System.Drawing.Size(488, 21);
            this.txtCutVideo.TabIndex = 15;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._232;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.label8);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(850, 44);
            this.panel2.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(26, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 12);
            this.label8.TabIndex = 20;
            this.label8.Text = "保存路径";
            // 
            // ClientConfigControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.PlLeftTop);
            this.Controls.Add(this.panel1);
            this.Name = "ClientConfigControl";
            this.Size = new System.Drawing.Size(850, 708);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCansel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            this.PlLeftTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnSystem)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelMode.ResumeLayout(false);
            this.panelMode.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownLoadPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupdChRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCameraGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPreRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUPNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCutVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSnap)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel PlLeftTop;
        private System.Windows.Forms.ImageButton ImgBtnSystem;
        private System.Windows.Forms.ImageButton btnOK;
        private System.Windows.Forms.ImageButton btnCansel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ImageButton btnCameraGroup;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chbIsPreRecord;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numPreRecord;
        private System.Windows.Forms.NumericUpDown NUPNum;
        private System.Windows.Forms.CheckBox cbbIsProtect;
        private System.Windows.Forms.ImageButton btnDownLoad;
        private System.Windows.Forms.ImageButton btnCutVideo;
        private System.Windows.Forms.ImageButton btnSnap;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDownLoad;
        private System.Windows.Forms.TextBox txtSnap;
        private System.Windows.Forms.TextBox txtCutVideo;
        private System.Windows.Forms.RadioButton rdbNo;
        private System.Windows.Forms.RadioButton rdbYes;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown nupdChRef;
        private System.Windows.Forms.CheckBox chbChRef;
        private System.Windows.Forms.ImageButton btnDownLoadPlan;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chbStream;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.RadioButton rdbInternal;
        private System.Windows.Forms.RadioButton rdbBetween;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.RadioButton rdbNo1;
        private System.Windows.Forms.RadioButton rdbYes1;
        private System.Windows.Forms.RadioButton rbDispChNameNo;
        private System.Windows.Forms.RadioButton rbDispChNameYes;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.RadioButton rbPrevExch;
        private System.Windows.Forms.RadioButton rbPTZ;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox chbPrevFull;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.RadioButton rbForwardYes;
        private System.Windows.Forms.RadioButton rbForwardNo;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panelMode;
        private System.Windows.Forms.RadioButton rbQuick;
        private System.Windows.Forms.RadioButton rbSave;
    }
}
