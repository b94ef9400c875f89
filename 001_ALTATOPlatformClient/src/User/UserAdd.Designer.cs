using System.Windows.Forms;
using ALTATO.PlatformClient.Properties;

namespace ALTATO.PlatformClient.User
{
  partial class UserAdd
  {
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows 窗体设计器生成的代码

    /// <summary>
    /// 设计器支持所需的方法 - 不要
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
      this.panel2 = new System.Windows.Forms.Panel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel3 = new System.Windows.Forms.Panel();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.cbbCopy = new System.Windows.Forms.ComboBox();
      this.cbbAreaName = new System.Windows.Forms.ComboBox();
      this.cbbType = new System.Windows.Forms.ComboBox();
      this.label10 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.txtRemark = new System.Windows.Forms.TextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.txtEmail = new System.Windows.Forms.TextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.txtTelPhone = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.txtSysName = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.txtPSDConfirm = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.txtPSD = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.txtusername = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.btncancel = new System.Windows.Forms.ImageButton();
      this.btnsave = new System.Windows.Forms.ImageButton(); 
      this.groupBox4 = new System.Windows.Forms.GroupBox();
      this.btnMatrixLook = new System.Windows.Forms.ImageButton();
      this.btnHeadControl = new System.Windows.Forms.ImageButton();
      this.btnVideoDownLoad = new System.Windows.Forms.ImageButton();
      this.btnVideoRollBack = new System.Windows.Forms.ImageButton();
      this.btnSpeaker = new System.Windows.Forms.ImageButton();
      this.btnLookVideo = new System.Windows.Forms.ImageButton();
      this.cbAlertConfirm = new System.Windows.Forms.CheckBox();
      this.cbTV = new System.Windows.Forms.CheckBox();
      this.cbNote = new System.Windows.Forms.CheckBox();
      this.cbLookVideo = new System.Windows.Forms.CheckBox();
      this.cbSpeaker = new System.Windows.Forms.CheckBox();
      this.cbHeadControl = new System.Windows.Forms.CheckBox();
      this.cbVideoDownLoad = new System.Windows.Forms.CheckBox();
      this.cbVideoRollBack = new System.Windows.Forms.CheckBox();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.btnEquipPara = new System.Windows.Forms.ImageButton();
      this.cbIsUnion = new System.Windows.Forms.CheckBox();
      this.cbEquipPara = new System.Windows.Forms.CheckBox();
      this.cbIsMap = new System.Windows.Forms.CheckBox(); 
      this.panel5 = new System.Windows.Forms.Panel();
      this.PanelTitle = new System.Windows.Forms.Panel();
      this.label11 = new System.Windows.Forms.Label();
      this.btnClose = new System.Windows.Forms.ImageButton();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.btncancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnsave)).BeginInit();
      this.groupBox4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.btnMatrixLook)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnHeadControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnVideoDownLoad)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnVideoRollBack)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnSpeaker)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnLookVideo)).BeginInit();
      this.groupBox3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.btnEquipPara)).BeginInit();
      this.PanelTitle.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
      this.SuspendLayout();
      //
      // panel2
      //
      this.panel2.BackColor = System.Drawing.Color.Black;
      this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel2.Location = new System.Drawing.Point(0,0);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(3, 497);
      this.panel2.TabIndex = 32;
       //
       // panel1
       //
      this.panel1.BackColor = System.Drawing.Color.Black;
      this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
      this.panel1.Location = new System.Drawing.Point(718, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(3, 497);
      this.panel1.TabIndex = 33;
      //
      // panel3
      //
      this.panel3.BackColor = System.Drawing.Color.Black;
      this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel3.Location = new System.Drawing.Point(3, 494);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(715, 3);
      this.panel3.TabIndex = 34;
      //
      // groupBox1
      //
      this.groupBox1.Controls.Add(this.cbbCopy);
      this.groupBox1.Controls.Add(this.cbbAreaName);
      this.groupBox1.Controls.Add(this.cbbType);
      this.groupBox1.Controls.Add(this.label10);
      this.groupBox1.Controls.Add(this.label9);
      this.groupBox1.Controls.Add(this.label8);
      this.groupBox1.Controls.Add(this.txtRemark);
      this.groupBox1.Controls.Add(this.label7);
      this.groupBox1.Controls.Add(this.txtEmail);
      this.groupBox1.Controls.Add(this.label6);
      this.groupBox1.Controls.Add(this.txtTelPhone);
      this.groupBox1.Controls.Add(this.label5);
      this.groupBox1.Controls.Add(this.txtSysName);
      this.groupBox1.Controls.Add(this.label4);
      this.groupBox1.Controls.Add(this.txtPSDConfirm);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.txtPSD);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.txtusername);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
      this.groupBox1.ForeColor = System.Drawing.Color.White;
      this.groupBox1.Location = new System.Drawing.Point(3, 46);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(330, 448);
      this.groupBox1.TabIndex = 42;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "用户信息";
      //
      // cbbCopy
      //
      this.cbbCopy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbbCopy.FormattingEnabled = true;
      this.cbbCopy.Location = new System.Drawing.Point(127, 375);
      this.cbbCopy.Name = "cbbCopy";
      this.cbbCopy.Size = new System.Drawing.Size(147, 20);
      this.cbbCopy.TabIndex = 9;
      //
      // cbbAreaName
      //
      this.cbbAreaName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbbAreaName.FormattingEnabled = true;
      this.cbbAreaName.Location = new System.Drawing.Point(127, 339);
      this.cbbAreaName.Name = "cbbAreaName";
      this.cbbAreaName.Size = new System.Drawing.Size(147, 20);
      this.cbbAreaName.TabIndex = 8;
      this.cbbAreaName.SelectedIndexChanged += new System.EventHandler(this.cbbAreaName_SelectedIndexChanged);
      //
      // cbbType
      //
      this.cbbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbbType.FormattingEnabled = true;
      this.cbbType.Location = new System.Drawing.Point(127, 303);
      this.cbbType.Name = "cbbType";
      this.cbbType.Size = new System.Drawing.Size(147, 20);
      this.cbbType.TabIndex = 7;
      this.cbbType.SelectedIndexChanged += new System.EventHandler(this.cbbType_SelectedIndexChanged);
      //
      // label10
      //
      this.label10.AutoSize = true;
      this.label10.ForeColor = System.Drawing.Color.White;
      this.label10.Location = new System.Drawing.Point(29, 382);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(101, 12);
      this.label10.TabIndex = 0;
      this.label10.Text = "从用户复制权限：";
      //
      // label9
      //
      this.label9.AutoSize = true;
      this.label9.ForeColor = System.Drawing.Color.White;
      this.label9.Location = new System.Drawing.Point(29, 343);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(65, 12);
      this.label9.TabIndex = 0;
      this.label9.Text = "所在区域：";
      //
      // label8
      //
      this.label8.AutoSize = true;
      this.label8.ForeColor = System.Drawing.Color.White;
      this.label8.Location = new System.Drawing.Point(29, 307);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(65, 12);
      this.label8.TabIndex = 0;
      this.label8.Text = "用户类型：";
      //
      // txtRemark
      //
      this.txtRemark.Location = new System.Drawing.Point(127, 265);
      this.txtRemark.Name = "txtRemark";
      this.txtRemark.Size = new System.Drawing.Size(147, 21);
      this.txtRemark.TabIndex = 6;
      //
      // label7
      //
      this.label7.AutoSize = true;
      this.label7.ForeColor = System.Drawing.Color.White;
      this.label7.Location = new System.Drawing.Point(29, 269);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(41, 12);
      this.label7.TabIndex = 0;
      this.label7.Text = "备注：";
      //
      // txtEmail
      //
      this.txtEmail.Location = new System.Drawing.Point(127, 227);
      this.txtEmail.Name = "txtEmail";
      this.txtEmail.Size = new System.Drawing.Size(147, 21);
      this.txtEmail.TabIndex = 5;
      //
      // label6
      //
      this.label6.AutoSize = true;
      this.label6.ForeColor = System.Drawing.Color.White;
      this.label6.Location = new System.Drawing.Point(29, 232);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(41, 12);
      this.label6.TabIndex = 0;
      this.label6.Text = "部门：";
      //
      // txtTelPhone
      //
      this.txtTelPhone.Location = new System.Drawing.Point(127, 188);
      this.txtTelPhone.Name = "txtTelPhone";
      this.txtTelPhone.Size = new System.Drawing.Size(147, 21);
      this.txtTelPhone.TabIndex = 4;
      //
      // label5
      //
      this.label5.AutoSize = true;
      this.label5.ForeColor = System.Drawing.Color.White;
      this.label5.Location = new System.Drawing.Point(29, 193);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(65, 12);
      this.label5.TabIndex = 0;
      this.label5.Text = "联系电话：";
      //
      // txtSysName
      //
      this.txtSysName.Location = new System.Drawing.Point(127, 150);
      this.txtSysName.Name = "txtSysName";
      this.txtSysName.Size = new System.Drawing.Size(147, 21);
      this.txtSysName.TabIndex = 3;
      //
      // label4
      //
      this.label4.AutoSize = true;
      this.label4.ForeColor = System.Drawing.Color.White;
      this.label4.Location = new System.Drawing.Point(29, 156);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(65, 12);
      this.label4.TabIndex = 0;
      this.label4.Text = "真实姓名：";
      //
      // txtPSDConfirm
      //
      this.txtPSDConfirm.Location = new System.Drawing.Point(127, 112);
      this.txtPSDConfirm.Name = "txtPSDConfirm";
      this.txtPSDConfirm.PasswordChar = '*';
      this.txtPSDConfirm.Size = new System.Drawing.Size(147, 21);
      this.txtPSDConfirm.TabIndex = 2;
      //
      // label3
      //
      this.label3.AutoSize = true;
      this.label3.ForeColor = System.Drawing.Color.White;
      this.label3.Location = new System.Drawing.Point(29, 118);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(65, 12);
      this.label3.TabIndex = 0;
      this.label3.Text = "确认密码：";
      //
      // txtPSD
      //
      this.txtPSD.Location = new System.Drawing.Point(127, 71);
      this.txtPSD.Name = "txtPSD";
      this.txtPSD.PasswordChar = '*';
      this.txtPSD.Size = new System.Drawing.Size(147, 21);
      this.txtPSD.TabIndex = 1;
      //
      // label2
      //
      this.label2.AutoSize = true;
      this.label2.ForeColor = System.Drawing.Color.White;
      this.label2.Location = new System.Drawing.Point(29, 77);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(41, 12);
      this.label2.TabIndex = 0;
      this.label2.Text = "密码：";
      //
      // txtusername
      //
      this.txtusername.Location = new System.Drawing.Point(127, 31);
      this.txtusername.Name = "txtusername";
      this.txtusername.Size = new System.Drawing.Size(147, 21);
      this.txtusername.TabIndex = 0;
      //
      // label1
      //
      this.label1.AutoSize = true;
      this.label1.ForeColor = System.Drawing.Color.White;
      this.label1.Location = new System.Drawing.Point(29, 36);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(53, 12);
      this.label1.TabIndex = 0;
      this.label1.Text = "用户名：";
      //
      // groupBox2
      //
      this.groupBox2.Controls.Add(this.btncancel);
      this.groupBox2.Controls.Add(this.btnsave);
      this.groupBox2.Controls.Add(this.groupBox4);
      this.groupBox2.Controls.Add(this.groupBox3);
      this.groupBox2.Dock = System.Windows.Forms.DockStyle.Right;
      this.groupBox2.ForeColor = System.Drawing.Color.White;
      this.groupBox2.Location = new System.Drawing.Point(336, 46);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(382, 448);
      this.groupBox2.TabIndex = 43;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "权限控制";
      //
      // btncancel
      //
      this.btncancel.DialogResult=DialogResult.None;
      this.btncancel.DownImage = Resources.btn_Down;
      this.btncancel.FontColor = System.Drawing.Color.Black;
      this.btncancel.HoverImage = Resources.btn_Hover;
      this.btncancel.Location = new System.Drawing.Point(213, 406);
      this.btncancel.Name = "btncancel";
      this.btncancel.NormalImage = Resources.btn_Nomal; ;
      this.btncancel.Size = new System.Drawing.Size(60, 22);
      this.btncancel.SizeMode= System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.btncancel.TabIndex = 43;
      this.btncancel.TabStop = false;
      this.btncancel.Text = "取消";
      this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
       //
       // btnsave
       //
      this.btnsave.DialogResult=DialogResult.None;
      this.btnsave.DownImage = Resources.btn_Down;
      this.btnsave.FontColor = System.Drawing.Color.Black;
      this.btnsave.HoverImage = Resources.btn_Hover;
      this.btnsave.Location = new System.Drawing.Point(118, 406);
      this.btnsave.Name = "btnsave";
      this.btnsave.NormalImage = Resources.btn_Nomal;
      this.btnsave.Size = new System.Drawing.Size(60, 22);
      this.btnsave.SizeMode= System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.btnsave.TabIndex = 42;
      this.btnsave.TabStop = false;
      this.btnsave.Text = "保 存";
      this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
      //
      // groupBox4
      //
      this.groupBox4.Controls.Add(this.btnMatrixLook);
      this.groupBox4.Controls.Add(this.btnHeadControl);
      this.groupBox4.Controls.Add(this.btnVideoDownLoad);
      this.groupBox4.Controls.Add(this.btnVideoRollBack);
      this.groupBox4.Controls.Add(this.btnSpeaker);
      this.groupBox4.Controls.Add(this.btnLookVideo);
      this.groupBox4.Controls.Add(this.cbAlertConfirm);
      this.groupBox4.Controls.Add(this.cbTV);
      this.groupBox4.Controls.Add(this.cbNote);
      this.groupBox4.Controls.Add(this.cbLookVideo);
      this.groupBox4.Controls.Add(this.cbSpeaker);
      this.groupBox4.Controls.Add(this.cbHeadControl);
      this.groupBox4.Controls.Add(this.cbVideoDownLoad);
      this.groupBox4.Controls.Add(this.cbVideoRollBack);
      this.groupBox4.ForeColor = System.Drawing.Color.White;
      this.groupBox4.Location = new System.Drawing.Point(12, 150);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(358, 240);
      this.groupBox4.TabIndex = 1;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "浏览权限";
      //
      // btnMatrixLook
      //
      this.btnMatrixLook.DialogResult=DialogResult.None;
      this.btnMatrixLook.DownImage = Resources._269;
      this.btnMatrixLook.FontColor = System.Drawing.Color.Black;
      this.btnMatrixLook.HoverImage = Resources._268;
      this.btnMatrixLook.Location = new System.Drawing.Point(291, 177);
      this.btnMatrixLook.Name = "btnMatrixLook";
      this.btnMatrixLook.NormalImage = Resources._258;
      this.btnMatrixLook.Size = new System.Drawing.Size(18, 18);
      this.btnMatrixLook.TabIndex = 50;
      this.btnMatrixLook.TabStop = false;
      this.btnMatrixLook.Tag = "off";
      this.btnMatrixLook.Click += new System.EventHandler(this.btnMatrixLook_Click);
      //
      // btnHeadControl
      //
      this.btnHeadControl.DialogResult=DialogResult.None;
      this.btnHeadControl.DownImage = Resources._269;
      this.btnHeadControl.FontColor = System.Drawing.Color.Black;
      this.btnHeadControl.HoverImage = Resources._268;
      this.btnHeadControl.Location = new System.Drawing.Point(112, 134);
      this.btnHeadControl.Name = "btnHeadControl";
      this.btnHeadControl.NormalImage = Resources._258;
      this.btnHeadControl.Size = new System.Drawing.Size(18, 18);
      this.btnHeadControl.TabIndex = 49;
      this.btnHeadControl.TabStop = false;
      this.btnHeadControl.Tag = "off";
      this.btnHeadControl.Click += new System.EventHandler(this.btnHeadControl_Click);
      //
      // btnVideoDownLoad
      //
      this.btnVideoDownLoad.DialogResult=DialogResult.None;
      this.btnVideoDownLoad.DownImage = Resources._269;
      this.btnVideoDownLoad.FontColor = System.Drawing.Color.Black;
      this.btnVideoDownLoad.HoverImage = Resources._268;
      this.btnVideoDownLoad.Location = new System.Drawing.Point(286, 85);
      this.btnVideoDownLoad.Name = "btnVideoDownLoad";
      this.btnVideoDownLoad.NormalImage = Resources._258;
      this.btnVideoDownLoad.Size = new System.Drawing.Size(18, 18);
      this.btnVideoDownLoad.TabIndex = 48;
      this.btnVideoDownLoad.TabStop = false;
      this.btnVideoDownLoad.Tag = "off";
      this.btnVideoDownLoad.Click += new System.EventHandler(this.btnVideoDownLoad_Click);
      //
      // btnVideoRollBack
      //
      this.btnVideoRollBack.DialogResult=DialogResult.None;
      this.btnVideoRollBack.DownImage = Resources._269;
      this.btnVideoRollBack.FontColor = System.Drawing.Color.Black;
      this.btnVideoRollBack.HoverImage = Resources._268;
      this.btnVideoRollBack.Location = new System.Drawing.Point(112, 87);
      this.btnVideoRollBack.Name = "btnVideoRollBack";
      this.btnVideoRollBack.NormalImage = Resources._258;
      this.btnVideoRollBack.Size = new System.Drawing.Size(18, 18);
      this.btnVideoRollBack.TabIndex = 47;
      this.btnVideoRollBack.TabStop = false;
      this.btnVideoRollBack.Tag = "off";
      this.btnVideoRollBack.Click += new System.EventHandler(this.btnVideoRollBack_Click);
      //
      // btnSpeaker
      //
      this.btnSpeaker.DialogResult=DialogResult.None;
      this.btnSpeaker.DownImage = Resources._269;
      this.btnSpeaker.FontColor = System.Drawing.Color.Black;
      this.btnSpeaker.HoverImage = Resources._268;
      this.btnSpeaker.Location = new System.Drawing.Point(112, 41);
      this.btnSpeaker.Name = "btnSpeaker";
      this.btnSpeaker.NormalImage = Resources._258;
      this.btnSpeaker.Size = new System.Drawing.Size(18, 18);
      this.btnSpeaker.TabIndex = 46;
      this.btnSpeaker.TabStop = false;
      this.btnSpeaker.Tag = "off";
      this.btnSpeaker.Click += new System.EventHandler(this.btnSpeaker_Click);
      //
      // btnLookVideo
      //
      this.btnLookVideo.DialogResult=DialogResult.None;
      this.btnLookVideo.DownImage = Resources._269;
      this.btnLookVideo.FontColor = System.Drawing.Color.Black;
      this.btnLookVideo.HoverImage = Resources._268;
      this.btnLookVideo.Location = new System.Drawing.Point(286, 40);
      this.btnLookVideo.Name = "btnLookVideo";
      this.btnLookVideo.NormalImage = Resources._258;
      this.btnLookVideo.Size = new System.Drawing.Size(18, 18);
      this.btnLookVideo.TabIndex = 45;
      this.btnLookVideo.TabStop = false;
      this.btnLookVideo.Tag = "off";
      this.btnLookVideo.Click += new System.EventHandler(this.btnLookVideo_Click);
      //
      // cbAlertConfirm
      //
      this.cbAlertConfirm.AutoSize = true;
      this.cbAlertConfirm.ForeColor = System.Drawing.Color.White;
      this.cbAlertConfirm.Location = new System.Drawing.Point(208, 134);
      this.cbAlertConfirm.Name = "cbAlertConfirm";
      this.cbAlertConfirm.Size = new System.Drawing.Size(72, 16);
      this.cbAlertConfirm.TabIndex = 0;
      this.cbAlertConfirm.Text = "告警确认";
      this.cbAlertConfirm.UseVisualStyleBackColor = true;
      //
      // cbTV
      //
      this.cbTV.AutoSize = true;
      this.cbTV.ForeColor = System.Drawing.Color.White;
      this.cbTV.Location = new System.Drawing.Point(208, 177);
      this.cbTV.Name = "cbTV";
      this.cbTV.Size = new System.Drawing.Size(84, 16);
      this.cbTV.TabIndex = 1;
      this.cbTV.Text = "电视墙操作";
      this.cbTV.UseVisualStyleBackColor = true;
      //
      // cbNote
      //
      this.cbNote.AutoSize = true;
      this.cbNote.ForeColor = System.Drawing.Color.White;
      this.cbNote.Location = new System.Drawing.Point(35, 177);
      this.cbNote.Name = "cbNote";
      this.cbNote.Size = new System.Drawing.Size(72, 16);
      this.cbNote.TabIndex = 1;
      this.cbNote.Text = "日志查询";
      this.cbNote.UseVisualStyleBackColor = true;
      //
      // cbLookVideo
      //
      this.cbLookVideo.AutoSize = true;
      this.cbLookVideo.ForeColor = System.Drawing.Color.White;
      this.cbLookVideo.Location = new System.Drawing.Point(208, 42);
      this.cbLookVideo.Name = "cbLookVideo";
      this.cbLookVideo.Size = new System.Drawing.Size(72, 16);
      this.cbLookVideo.TabIndex = 1;
      this.cbLookVideo.Text = "视频预览";
      this.cbLookVideo.ThreeState = true;
      this.cbLookVideo.UseVisualStyleBackColor = true;
      //
      // cbSpeaker
      //
      this.cbSpeaker.AutoSize = true;
      this.cbSpeaker.ForeColor = System.Drawing.Color.White;
      this.cbSpeaker.Location = new System.Drawing.Point(35, 42);
      this.cbSpeaker.Name = "cbSpeaker";
      this.cbSpeaker.Size = new System.Drawing.Size(72, 16);
      this.cbSpeaker.TabIndex = 9;
      this.cbSpeaker.Text = "语音对讲";
      this.cbSpeaker.ThreeState = true;
      this.cbSpeaker.UseVisualStyleBackColor = true;
      //
      // cbHeadControl
      //
      this.cbHeadControl.AutoSize = true;
      this.cbHeadControl.ForeColor = System.Drawing.Color.White;
      this.cbHeadControl.Location = new System.Drawing.Point(35, 132);
      this.cbHeadControl.Name = "cbHeadControl";
      this.cbHeadControl.Size = new System.Drawing.Size(72, 16);
      this.cbHeadControl.TabIndex = 7;
      this.cbHeadControl.Text = "云台控制";
      this.cbHeadControl.ThreeState = true;
      this.cbHeadControl.UseVisualStyleBackColor = true;
      //
      // cbVideoDownLoad
      //
      this.cbVideoDownLoad.AutoSize = true;
      this.cbVideoDownLoad.ForeColor = System.Drawing.Color.White;
      this.cbVideoDownLoad.Location = new System.Drawing.Point(208, 86);
      this.cbVideoDownLoad.Name = "cbVideoDownLoad";
      this.cbVideoDownLoad.Size = new System.Drawing.Size(72, 16);
      this.cbVideoDownLoad.TabIndex = 5;
      this.cbVideoDownLoad.Text = "视频下载";
      this.cbVideoDownLoad.ThreeState = true;
      this.cbVideoDownLoad.UseVisualStyleBackColor = true;
      //
      // cbVideoRollBack
      //
      this.cbVideoRollBack.AutoSize = true;
      this.cbVideoRollBack.ForeColor = System.Drawing.Color.White;
      this.cbVideoRollBack.Location = new System.Drawing.Point(35, 87);
      this.cbVideoRollBack.Name = "cbVideoRollBack";
      this.cbVideoRollBack.Size = new System.Drawing.Size(72, 16);
      this.cbVideoRollBack.TabIndex = 3;
      this.cbVideoRollBack.Text = "视频回放";
      this.cbVideoRollBack.ThreeState = true;
      this.cbVideoRollBack.UseVisualStyleBackColor = true;
      //
      // groupBox3
      //
      this.groupBox3.Controls.Add(this.btnEquipPara);
      this.groupBox3.Controls.Add(this.cbIsUnion);
      this.groupBox3.Controls.Add(this.cbEquipPara);
      this.groupBox3.Controls.Add(this.cbIsMap);
      this.groupBox3.ForeColor = System.Drawing.Color.White;
      this.groupBox3.Location = new System.Drawing.Point(12, 20);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(358, 113);
      this.groupBox3.TabIndex = 0;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "配置权限";
      //
      // btnEquipPara
      //
      this.btnEquipPara.DialogResult=DialogResult.None;
      this.btnEquipPara.DownImage = Resources._269;
      this.btnEquipPara.FontColor = System.Drawing.Color.Black;
      this.btnEquipPara.HoverImage = Resources._268;
      this.btnEquipPara.Location = new System.Drawing.Point(137, 70);
      this.btnEquipPara.Name = "btnEquipPara";
      this.btnEquipPara.NormalImage = Resources._258;
      this.btnEquipPara.Size = new System.Drawing.Size(18, 18);
      this.btnEquipPara.TabIndex = 44;
      this.btnEquipPara.TabStop = false;
      this.btnEquipPara.Tag = "off";
      this.btnEquipPara.Click += new System.EventHandler(this.btnEquipPara_Click);
      //
      // cbIsUnion
      //
      this.cbIsUnion.AutoSize = true;
      this.cbIsUnion.ForeColor = System.Drawing.Color.White;
      this.cbIsUnion.Location = new System.Drawing.Point(35, 31);
      this.cbIsUnion.Name = "cbIsUnion";
      this.cbIsUnion.Size = new System.Drawing.Size(72, 16);
      this.cbIsUnion.TabIndex = 1;
      this.cbIsUnion.Text = "告警联动";
      this.cbIsUnion.UseVisualStyleBackColor = true;
      //
      // cbEquipPara
      //
      this.cbEquipPara.AutoSize = true;
      this.cbEquipPara.ForeColor = System.Drawing.Color.White;
      this.cbEquipPara.Location = new System.Drawing.Point(35, 71);
      this.cbEquipPara.Name = "cbEquipPara";
      this.cbEquipPara.Size = new System.Drawing.Size(96, 16);
      this.cbEquipPara.TabIndex = 3;
      this.cbEquipPara.Text = "设备参数配置";
      this.cbEquipPara.ThreeState = true;
      this.cbEquipPara.UseVisualStyleBackColor = true;
      //
      // cbIsMap
      //
      this.cbIsMap.AutoSize = true;
      this.cbIsMap.ForeColor = System.Drawing.Color.White;
      this.cbIsMap.Location = new System.Drawing.Point(204, 31);
      this.cbIsMap.Name = "cbIsMap";
      this.cbIsMap.Size = new System.Drawing.Size(96, 16);
      this.cbIsMap.TabIndex = 2;
      this.cbIsMap.Text = "电子地图配置";
      this.cbIsMap.UseVisualStyleBackColor = true; 
      //
      // panel5
      //
      this.panel5.BackgroundImage = Resources._262;
      this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel5.Location = new System.Drawing.Point(3, 29);
      this.panel5.Name = "panel5";
      this.panel5.Size = new System.Drawing.Size(715, 17);
      this.panel5.TabIndex = 41;
      //
      // PanelTitle
      //
      this.PanelTitle.BackColor = System.Drawing.Color.Transparent;
      this.PanelTitle.BackgroundImage = Resources.login_top;
      this.PanelTitle.Controls.Add(this.label11);
      this.PanelTitle.Controls.Add(this.btnClose);
      this.PanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.PanelTitle.Location = new System.Drawing.Point(3, 0);
      this.PanelTitle.Name = "PanelTitle";
      this.PanelTitle.Size = new System.Drawing.Size(715, 29);
      this.PanelTitle.TabIndex = 40;
      this.PanelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTitle_MouseDown);
      //
      // label11
      //
      this.label11.AutoSize = true;
      this.label11.BackColor = System.Drawing.Color.Transparent;
      this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                  ((byte)(134)));
      this.label11.ForeColor = System.Drawing.Color.WhiteSmoke;
      this.label11.Location = new System.Drawing.Point(12, 9);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(57, 12);
      this.label11.TabIndex = 2;
      this.label11.Text = "新增用户";
      //
      // btnClose
      //
      this.btnClose.BackColor = System.Drawing.Color.Transparent;
      this.btnClose.DialogResult=DialogResult.None;
      this.btnClose.DownImage = Resources.Close_Down;
      this.btnClose.FontColor = System.Drawing.Color.Black;
      this.btnClose.HoverImage = Resources.Close_Hover;
      this.btnClose.Location = new System.Drawing.Point(686, 3);
      this.btnClose.Name = "btnClose";
      this.btnClose.NormalImage = Resources.Close_Nomal;
      this.btnClose.Size = new System.Drawing.Size(28, 21);
      this.btnClose.SizeMode= System.Windows.Forms.PictureBoxSizeMode.CenterImage; 
      this.btnClose.TabIndex = 1;
      this.btnClose.TabStop = false;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      //
       // UserAdd
       //
       this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
       this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
       this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
       this.ClientSize = new System.Drawing.Size(721, 497);
       this.Controls.Add(this.groupBox2);
       this.Controls.Add(this.groupBox1);
       this.Controls.Add(this.panel5);
       this.Controls.Add(this.PanelTitle);
       this.Controls.Add(this.panel3);
       this.Controls.Add(this.panel1);
       this.Controls.Add(this.panel2);
       this.Font = new System.Drawing.Font("宋体", 9F,System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(134)));
       this.Name = "UserAdd";
       this.Tag = "insert";
       this.Text = "用户信息";
       this.groupBox1.ResumeLayout(false);
       this.groupBox1.PerformLayout();
       this.groupBox2.ResumeLayout(false);
       ((System.ComponentModel.ISupportInitialize)(this.btncancel)).EndInit();
       ((System.ComponentModel.ISupportInitialize)(this.btnsave)).EndInit();
       this.groupBox4.ResumeLayout(false);
       this.groupBox4.PerformLayout();
       ((System.ComponentModel.ISupportInitialize)(this.btnMatrixLook)).EndInit();
       ((System.ComponentModel.ISupportInitialize)(this.btnHeadControl)).EndInit();
       ((System.ComponentModel.ISupportInitialize)(this.btnVideoDownLoad)).EndInit();
       ((System.ComponentModel.ISupportInitialize)(this.btnVideoRollBack)).EndInit();
       ((System.ComponentModel.ISupportInitialize)(this.btnSpeaker)).EndInit();
       ((System.ComponentModel.ISupportInitialize)(this.btnLookVideo)).EndInit();
       this.groupBox3.ResumeLayout(false);
       this.groupBox3.PerformLayout();
       ((System.ComponentModel.ISupportInitialize)(this.btnEquipPara)).EndInit();
       this.PanelTitle.ResumeLayout(false);
       this.PanelTitle.PerformLayout();
       ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
       this.ResumeLayout(false);

    }
    #endregion

    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Panel PanelTitle;
    internal System.Windows.Forms.Label label11;
    private System.Windows.Forms.ImageButton btnClose;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.ComboBox cbbCopy;
    private System.Windows.Forms.ComboBox cbbAreaName;
    private System.Windows.Forms.ComboBox cbbType;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.TextBox txtRemark;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TextBox txtEmail;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox txtTelPhone;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox txtSysName;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox txtPSDConfirm;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox txtPSD;
    private System.Windows.Forms.Label label2;
    public System.Windows.Forms.TextBox txtusername;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.CheckBox cbAlertConfirm;
    public System.Windows.Forms.CheckBox cbTV;
    private System.Windows.Forms.CheckBox cbNote;
    public System.Windows.Forms.CheckBox cbLookVideo;
    public System.Windows.Forms.CheckBox cbSpeaker;
    public System.Windows.Forms.CheckBox cbHeadControl;
    public System.Windows.Forms.CheckBox cbVideoDownLoad;
    public System.Windows.Forms.CheckBox cbVideoRollBack;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.CheckBox cbIsUnion;
    public System.Windows.Forms.CheckBox cbEquipPara;
    private System.Windows.Forms.CheckBox cbIsMap;
    private System.Windows.Forms.ImageButton btncancel;
    private System.Windows.Forms.ImageButton btnsave;
    private System.Windows.Forms.ImageButton btnEquipPara;
    private System.Windows.Forms.ImageButton btnHeadControl;
    private System.Windows.Forms.ImageButton btnVideoDownLoad;
    private System.Windows.Forms.ImageButton btnVideoRollBack;
    private System.Windows.Forms.ImageButton btnSpeaker;
    private System.Windows.Forms.ImageButton btnLookVideo;
    private System.Windows.Forms.ImageButton btnMatrixLook;
   }
}
