namespace ALTATO.PlatformClient.MapMng
{
    partial class ChannelHeadControlFrm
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
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.LblTitle = new System.Windows.Forms.Label();
            this.ImgBtnClose = new System.Windows.Forms.ImageButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.ImgBtnDafault = new System.Windows.Forms.ImageButton();
            this.label14 = new System.Windows.Forms.Label();
            this.SliderTone = new ALTATO.Tools.ColorSlider();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.SliderContrast = new ALTATO.Tools.ColorSlider();
            this.SliderSaturation = new ALTATO.Tools.ColorSlider();
            this.label11 = new System.Windows.Forms.Label();
            this.SliderBright = new ALTATO.Tools.ColorSlider();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ImgBtnCircleDown = new System.Windows.Forms.ImageButton();
            this.label2 = new System.Windows.Forms.Label();
            this.ImgBtnFocusDown = new System.Windows.Forms.ImageButton();
            this.ImgBtnCircleUp = new System.Windows.Forms.ImageButton();
            this.ImgBtnZoomDown = new System.Windows.Forms.ImageButton();
            this.ImgBtnFocusUp = new System.Windows.Forms.ImageButton();
            this.ImgBtnZoomUp = new System.Windows.Forms.ImageButton();
            this.label1 = new System.Windows.Forms.Label();
            this.SliderSpeed = new ALTATO.Tools.ColorSlider();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ImgBtnAuto = new System.Windows.Forms.ImageButton();
            this.ImgBtnRight = new System.Windows.Forms.ImageButton();
            this.ImgBtnUpRight = new System.Windows.Forms.ImageButton();
            this.ImgBtnDownRight = new System.Windows.Forms.ImageButton();
            this.ImgBtnDownLeft = new System.Windows.Forms.ImageButton();
            this.ImgBtnUpLeft = new System.Windows.Forms.ImageButton();
            this.ImgBtnLeft = new System.Windows.Forms.ImageButton();
            this.ImgBtnDown = new System.Windows.Forms.ImageButton();
            this.ImgBtnUp = new System.Windows.Forms.ImageButton();
            this.imageButton1 = new System.Windows.Forms.ImageButton();
            this.Pv1 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDafault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCircleDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnFocusDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCircleUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnZoomDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnFocusUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnZoomUp)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnUpRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDownRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDownLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnUpLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelTitle
            // 
            this.PanelTitle.BackColor = System.Drawing.Color.Transparent;
            this.PanelTitle.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.login_top;
            this.PanelTitle.Controls.Add(this.LblTitle);
            this.PanelTitle.Controls.Add(this.ImgBtnClose);
            this.PanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitle.Location = new System.Drawing.Point(0, 0);
            this.PanelTitle.Name = "PanelTitle";
            this.PanelTitle.Size = new System.Drawing.Size(825, 29);
            this.PanelTitle.TabIndex = 1;
            this.PanelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTitle_MouseDown);
            // 
            // LblTitle
            // 
            this.LblTitle.AutoSize = true;
            this.LblTitle.BackColor = System.Drawing.Color.Transparent;
            this.LblTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblTitle.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.LblTitle.Location = new System.Drawing.Point(12, 9);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new System.Drawing.Size(57, 12);
            this.LblTitle.TabIndex = 2;
            this.LblTitle.Text = "云台控制";
            // 
            // ImgBtnClose
            // 
            this.ImgBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnClose.DownImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Down;
            this.ImgBtnClose.FontColor = System.Drawing.Color.Black;
            this.ImgBtnClose.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Hover;
            this.ImgBtnClose.Location = new System.Drawing.Point(793, 3);
            this.ImgBtnClose.Name = "ImgBtnClose";
            this.ImgBtnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Nomal;
            this.ImgBtnClose.Size = new System.Drawing.Size(28, 21);
            this.ImgBtnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnClose.TabIndex = 1;
            this.ImgBtnClose.TabStop = false;
            this.ImgBtnClose.Click += new System.EventHandler(this.ImgBtnClose_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.Preview_Right;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.ImgBtnDafault);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.SliderTone);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.SliderContrast);
            this.panel1.Controls.Add(this.SliderSaturation);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.SliderBright);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.ImgBtnCircleDown);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.ImgBtnFocusDown);
            this.panel1.Controls.Add(this.ImgBtnCircleUp);
            this.panel1.Controls.Add(this.ImgBtnZoomDown);
            this.panel1.Controls.Add(this.ImgBtnFocusUp);
            this.panel1.Controls.Add(this.ImgBtnZoomUp);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.SliderSpeed);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.imageButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(665, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(160, 454);
            this.panel1.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.label19.Location = new System.Drawing.Point(2, 178);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(160, 1);
            this.label19.TabIndex = 64;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.label20.Location = new System.Drawing.Point(1, 304);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(160, 1);
            this.label20.TabIndex = 63;
            // 
            // ImgBtnDafault
            // 
            this.ImgBtnDafault.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnDafault.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnDafault.DownImage = global::ALTATO.PlatformClient.Properties.Resources._88;
            this.ImgBtnDafault.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImgBtnDafault.FontColor = System.Drawing.Color.Black;
            this.ImgBtnDafault.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._89;
            this.ImgBtnDafault.Location = new System.Drawing.Point(116, 414);
            this.ImgBtnDafault.Name = "ImgBtnDafault";
            this.ImgBtnDafault.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._90;
            this.ImgBtnDafault.Size = new System.Drawing.Size(34, 18);
            this.ImgBtnDafault.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnDafault.TabIndex = 62;
            this.ImgBtnDafault.TabStop = false;
            this.ImgBtnDafault.Text = "默认";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(12, 393);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 59;
            this.label14.Text = "色  调：";
            // 
            // SliderTone
            // 
            this.SliderTone.BackColor = System.Drawing.Color.Transparent;
            this.SliderTone.BarInnerColor = System.Drawing.Color.Silver;
            this.SliderTone.BarOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.SliderTone.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderTone.DrawFocusRectangle = false;
            this.SliderTone.ElapsedInnerColor = System.Drawing.Color.DarkSlateBlue;
            this.SliderTone.ElapsedOuterColor = System.Drawing.Color.SkyBlue;
            this.SliderTone.LargeChange = ((uint)(5u));
            this.SliderTone.Location = new System.Drawing.Point(68, 388);
            this.SliderTone.Maximum = 17;
            this.SliderTone.Minimum = 1;
            this.SliderTone.Name = "SliderTone";
            this.SliderTone.Size = new System.Drawing.Size(82, 20);
            this.SliderTone.SmallChange = ((uint)(1u));
            this.SliderTone.TabIndex = 56;
            this.SliderTone.Text = "colorSlider1";
            this.SliderTone.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderTone.ThumbSize = 8;
            this.SliderTone.Value = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(11, 344);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 60;
            this.label12.Text = "对比度：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(12, 368);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 61;
            this.label13.Text = "饱和度：";
            // 
            // SliderContrast
            // 
            this.SliderContrast.BackColor = System.Drawing.Color.Transparent;
            this.SliderContrast.BarInnerColor = System.Drawing.Color.Silver;
            this.SliderContrast.BarOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.SliderContrast.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderContrast.DrawFocusRectangle = false;
            this.SliderContrast.ElapsedInnerColor = System.Drawing.Color.DarkSlateBlue;
            this.SliderContrast.ElapsedOuterColor = System.Drawing.Color.SkyBlue;
            this.SliderContrast.LargeChange = ((uint)(5u));
            this.SliderContrast.Location = new System.Drawing.Point(68, 339);
            this.SliderContrast.Maximum = 17;
            this.SliderContrast.Minimum = 1;
            this.SliderContrast.Name = "SliderContrast";
            this.SliderContrast.Size = new System.Drawing.Size(82, 20);
            this.SliderContrast.SmallChange = ((uint)(1u));
            this.SliderContrast.TabIndex = 55;
            this.SliderContrast.Text = "colorSlider1";
            this.SliderContrast.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderContrast.ThumbSize = 8;
            this.SliderContrast.Value = 9;
            // 
            // SliderSaturation
            // 
            this.SliderSaturation.BackColor = System.Drawing.Color.Transparent;
            this.SliderSaturation.BarInnerColor = System.Drawing.Color.Silver;
            this.SliderSaturation.BarOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.SliderSaturation.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderSaturation.DrawFocusRectangle = false;
            this.SliderSaturation.ElapsedInnerColor = System.Drawing.Color.DarkSlateBlue;
            this.SliderSaturation.ElapsedOuterColor = System.Drawing.Color.SkyBlue;
            this.SliderSaturation.LargeChange = ((uint)(5u));
            this.SliderSaturation.Location = new System.Drawing.Point(68, 362);
            this.SliderSaturation.Maximum = 17;
            this.SliderSaturation.Minimum = 1;
            this.SliderSaturation.Name = "SliderSaturation";
            this.SliderSaturation.Size = new System.Drawing.Size(82, 20);
            this.SliderSaturation.SmallChange = ((uint)(1u));
            this.SliderSaturation.TabIndex = 54;
            this.SliderSaturation.Text = "colorSlider1";
            this.SliderSaturation.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderSaturation.ThumbSize = 8;
            this.SliderSaturation.Value = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(11, 319);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 58;
            this.label11.Text = "亮  度：";
            // 
            // SliderBright
            // 
            this.SliderBright.BackColor = System.Drawing.Color.Transparent;
            this.SliderBright.BarInnerColor = System.Drawing.Color.Silver;
            this.SliderBright.BarOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.SliderBright.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderBright.DrawFocusRectangle = false;
            this.SliderBright.ElapsedInnerColor = System.Drawing.Color.DarkSlateBlue;
            this.SliderBright.ElapsedOuterColor = System.Drawing.Color.SkyBlue;
            this.SliderBright.LargeChange = ((uint)(5u));
            this.SliderBright.Location = new System.Drawing.Point(68, 313);
            this.SliderBright.Maximum = 17;
            this.SliderBright.Minimum = 1;
            this.SliderBright.Name = "SliderBright";
            this.SliderBright.Size = new System.Drawing.Size(82, 20);
            this.SliderBright.SmallChange = ((uint)(1u));
            this.SliderBright.TabIndex = 57;
            this.SliderBright.Text = "colorSlider1";
            this.SliderBright.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderBright.ThumbSize = 8;
            this.SliderBright.Value = 9;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Image = global::ALTATO.PlatformClient.Properties.Resources._78;
            this.label10.Location = new System.Drawing.Point(136, 269);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(18, 12);
            this.label10.TabIndex = 52;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Image = global::ALTATO.PlatformClient.Properties.Resources._78;
            this.label7.Location = new System.Drawing.Point(136, 234);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 12);
            this.label7.TabIndex = 53;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Image = global::ALTATO.PlatformClient.Properties.Resources._78;
            this.label4.Location = new System.Drawing.Point(136, 198);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 12);
            this.label4.TabIndex = 51;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Image = global::ALTATO.PlatformClient.Properties.Resources._77;
            this.label9.Location = new System.Drawing.Point(10, 269);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(18, 12);
            this.label9.TabIndex = 48;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Image = global::ALTATO.PlatformClient.Properties.Resources._77;
            this.label6.Location = new System.Drawing.Point(10, 234);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 12);
            this.label6.TabIndex = 49;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Image = global::ALTATO.PlatformClient.Properties.Resources._77;
            this.label3.Location = new System.Drawing.Point(10, 198);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 12);
            this.label3.TabIndex = 50;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Image = global::ALTATO.PlatformClient.Properties.Resources._73;
            this.label8.Location = new System.Drawing.Point(56, 260);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 30);
            this.label8.TabIndex = 45;
            this.label8.Text = "光圈";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Image = global::ALTATO.PlatformClient.Properties.Resources._73;
            this.label5.Location = new System.Drawing.Point(56, 225);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 30);
            this.label5.TabIndex = 46;
            this.label5.Text = "变倍";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ImgBtnCircleDown
            // 
            this.ImgBtnCircleDown.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnCircleDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnCircleDown.DownImage = global::ALTATO.PlatformClient.Properties.Resources._74;
            this.ImgBtnCircleDown.FontColor = System.Drawing.Color.Black;
            this.ImgBtnCircleDown.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._75;
            this.ImgBtnCircleDown.Location = new System.Drawing.Point(107, 260);
            this.ImgBtnCircleDown.Name = "ImgBtnCircleDown";
            this.ImgBtnCircleDown.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._76;
            this.ImgBtnCircleDown.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnCircleDown.TabIndex = 41;
            this.ImgBtnCircleDown.TabStop = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Image = global::ALTATO.PlatformClient.Properties.Resources._73;
            this.label2.Location = new System.Drawing.Point(56, 189);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 30);
            this.label2.TabIndex = 47;
            this.label2.Text = "焦距";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ImgBtnFocusDown
            // 
            this.ImgBtnFocusDown.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnFocusDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnFocusDown.DownImage = global::ALTATO.PlatformClient.Properties.Resources._74;
            this.ImgBtnFocusDown.FontColor = System.Drawing.Color.Black;
            this.ImgBtnFocusDown.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._75;
            this.ImgBtnFocusDown.Location = new System.Drawing.Point(107, 225);
            this.ImgBtnFocusDown.Name = "ImgBtnFocusDown";
            this.ImgBtnFocusDown.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._76;
            this.ImgBtnFocusDown.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnFocusDown.TabIndex = 40;
            this.ImgBtnFocusDown.TabStop = false;
            // 
            // ImgBtnCircleUp
            // 
            this.ImgBtnCircleUp.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnCircleUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnCircleUp.DownImage = global::ALTATO.PlatformClient.Properties.Resources._70;
            this.ImgBtnCircleUp.FontColor = System.Drawing.Color.Black;
            this.ImgBtnCircleUp.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._71;
            this.ImgBtnCircleUp.Location = new System.Drawing.Point(26, 260);
            this.ImgBtnCircleUp.Name = "ImgBtnCircleUp";
            this.ImgBtnCircleUp.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._72;
            this.ImgBtnCircleUp.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnCircleUp.TabIndex = 39;
            this.ImgBtnCircleUp.TabStop = false;
            // 
            // ImgBtnZoomDown
            // 
            this.ImgBtnZoomDown.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnZoomDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnZoomDown.DownImage = global::ALTATO.PlatformClient.Properties.Resources._74;
            this.ImgBtnZoomDown.FontColor = System.Drawing.Color.Black;
            this.ImgBtnZoomDown.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._75;
            this.ImgBtnZoomDown.Location = new System.Drawing.Point(107, 189);
            this.ImgBtnZoomDown.Name = "ImgBtnZoomDown";
            this.ImgBtnZoomDown.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._76;
            this.ImgBtnZoomDown.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnZoomDown.TabIndex = 44;
            this.ImgBtnZoomDown.TabStop = false;
            // 
            // ImgBtnFocusUp
            // 
            this.ImgBtnFocusUp.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnFocusUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnFocusUp.DownImage = global::ALTATO.PlatformClient.Properties.Resources._70;
            this.ImgBtnFocusUp.FontColor = System.Drawing.Color.Black;
            this.ImgBtnFocusUp.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._71;
            this.ImgBtnFocusUp.Location = new System.Drawing.Point(26, 225);
            this.ImgBtnFocusUp.Name = "ImgBtnFocusUp";
            this.ImgBtnFocusUp.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._72;
            this.ImgBtnFocusUp.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnFocusUp.TabIndex = 43;
            this.ImgBtnFocusUp.TabStop = false;
            // 
            // ImgBtnZoomUp
            // 
            this.ImgBtnZoomUp.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnZoomUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnZoomUp.DownImage = global::ALTATO.PlatformClient.Properties.Resources._70;
            this.ImgBtnZoomUp.FontColor = System.Drawing.Color.Black;
            this.ImgBtnZoomUp.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._71;
            this.ImgBtnZoomUp.Location = new System.Drawing.Point(26, 189);
            this.ImgBtnZoomUp.Name = "ImgBtnZoomUp";
            this.ImgBtnZoomUp.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._72;
            this.ImgBtnZoomUp.Size = new System.Drawing.Size(30, 30);
            this.ImgBtnZoomUp.TabIndex = 42;
            this.ImgBtnZoomUp.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(13, 153);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "云台速度：";
            // 
            // SliderSpeed
            // 
            this.SliderSpeed.BackColor = System.Drawing.Color.Transparent;
            this.SliderSpeed.BarInnerColor = System.Drawing.Color.Silver;
            this.SliderSpeed.BarOuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.SliderSpeed.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderSpeed.DrawFocusRectangle = false;
            this.SliderSpeed.ElapsedInnerColor = System.Drawing.Color.DarkSlateBlue;
            this.SliderSpeed.ElapsedOuterColor = System.Drawing.Color.SkyBlue;
            this.SliderSpeed.LargeChange = ((uint)(5u));
            this.SliderSpeed.Location = new System.Drawing.Point(80, 149);
            this.SliderSpeed.Maximum = 10;
            this.SliderSpeed.Minimum = 1;
            this.SliderSpeed.Name = "SliderSpeed";
            this.SliderSpeed.Size = new System.Drawing.Size(70, 20);
            this.SliderSpeed.SmallChange = ((uint)(1u));
            this.SliderSpeed.TabIndex = 14;
            this.SliderSpeed.Text = "colorSlider1";
            this.SliderSpeed.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.SliderSpeed.ThumbSize = 8;
            this.SliderSpeed.Value = 5;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._31;
            this.panel2.Controls.Add(this.ImgBtnAuto);
            this.panel2.Controls.Add(this.ImgBtnRight);
            this.panel2.Controls.Add(this.ImgBtnUpRight);
            this.panel2.Controls.Add(this.ImgBtnDownRight);
            this.panel2.Controls.Add(this.ImgBtnDownLeft);
            this.panel2.Controls.Add(this.ImgBtnUpLeft);
            this.panel2.Controls.Add(this.ImgBtnLeft);
            this.panel2.Controls.Add(this.ImgBtnDown);
            this.panel2.Controls.Add(this.ImgBtnUp);
            this.panel2.Location = new System.Drawing.Point(29, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(110, 109);
            this.panel2.TabIndex = 13;
            // 
            // ImgBtnAuto
            // 
            this.ImgBtnAuto.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnAuto.DownImage = global::ALTATO.PlatformClient.Properties.Resources._56;
            this.ImgBtnAuto.FontColor = System.Drawing.Color.Black;
            this.ImgBtnAuto.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._57;
            this.ImgBtnAuto.Location = new System.Drawing.Point(36, 47);
            this.ImgBtnAuto.Name = "ImgBtnAuto";
            this.ImgBtnAuto.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._58;
            this.ImgBtnAuto.Size = new System.Drawing.Size(39, 13);
            this.ImgBtnAuto.TabIndex = 3;
            this.ImgBtnAuto.TabStop = false;
            this.ImgBtnAuto.Tag = "off";
            // 
            // ImgBtnRight
            // 
            this.ImgBtnRight.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnRight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnRight.DownImage = global::ALTATO.PlatformClient.Properties.Resources._41;
            this.ImgBtnRight.FontColor = System.Drawing.Color.White;
            this.ImgBtnRight.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._42;
            this.ImgBtnRight.Location = new System.Drawing.Point(89, 46);
            this.ImgBtnRight.Name = "ImgBtnRight";
            this.ImgBtnRight.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._43;
            this.ImgBtnRight.Size = new System.Drawing.Size(15, 15);
            this.ImgBtnRight.TabIndex = 2;
            this.ImgBtnRight.TabStop = false;
            // 
            // ImgBtnUpRight
            // 
            this.ImgBtnUpRight.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnUpRight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnUpRight.DownImage = global::ALTATO.PlatformClient.Properties.Resources._47;
            this.ImgBtnUpRight.FontColor = System.Drawing.Color.White;
            this.ImgBtnUpRight.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._48;
            this.ImgBtnUpRight.Location = new System.Drawing.Point(71, 19);
            this.ImgBtnUpRight.Name = "ImgBtnUpRight";
            this.ImgBtnUpRight.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._49;
            this.ImgBtnUpRight.Size = new System.Drawing.Size(15, 15);
            this.ImgBtnUpRight.TabIndex = 2;
            this.ImgBtnUpRight.TabStop = false;
            // 
            // ImgBtnDownRight
            // 
            this.ImgBtnDownRight.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnDownRight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnDownRight.DownImage = global::ALTATO.PlatformClient.Properties.Resources._53;
            this.ImgBtnDownRight.FontColor = System.Drawing.Color.White;
            this.ImgBtnDownRight.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._54;
            this.ImgBtnDownRight.Location = new System.Drawing.Point(77, 73);
            this.ImgBtnDownRight.Name = "ImgBtnDownRight";
            this.ImgBtnDownRight.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._55;
            this.ImgBtnDownRight.Size = new System.Drawing.Size(15, 15);
            this.ImgBtnDownRight.TabIndex = 2;
            this.ImgBtnDownRight.TabStop = false;
            // 
            // ImgBtnDownLeft
            // 
            this.ImgBtnDownLeft.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnDownLeft.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnDownLeft.DownImage = global::ALTATO.PlatformClient.Properties.Resources._50;
            this.ImgBtnDownLeft.FontColor = System.Drawing.Color.White;
            this.ImgBtnDownLeft.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._51;
            this.ImgBtnDownLeft.Location = new System.Drawing.Point(20, 75);
            this.ImgBtnDownLeft.Name = "ImgBtnDownLeft";
            this.ImgBtnDownLeft.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._52;
            this.ImgBtnDownLeft.Size = new System.Drawing.Size(15, 15);
            this.ImgBtnDownLeft.TabIndex = 2;
            this.ImgBtnDownLeft.TabStop = false;
            // 
            // ImgBtnUpLeft
            // 
            this.ImgBtnUpLeft.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnUpLeft.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnUpLeft.DownImage = global::ALTATO.PlatformClient.Properties.Resources._44;
            this.ImgBtnUpLeft.FontColor = System.Drawing.Color.White;
            this.ImgBtnUpLeft.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._45;
            this.ImgBtnUpLeft.Location = new System.Drawing.Point(21, 18);
            this.ImgBtnUpLeft.Name = "ImgBtnUpLeft";
            this.ImgBtnUpLeft.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._46;
            this.ImgBtnUpLeft.Size = new System.Drawing.Size(15, 15);
            this.ImgBtnUpLeft.TabIndex = 2;
            this.ImgBtnUpLeft.TabStop = false;
            // 
            // ImgBtnLeft
            // 
            this.ImgBtnLeft.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnLeft.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnLeft.DownImage = global::ALTATO.PlatformClient.Properties.Resources._38;
            this.ImgBtnLeft.FontColor = System.Drawing.Color.White;
            this.ImgBtnLeft.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._39;
            this.ImgBtnLeft.Location = new System.Drawing.Point(10, 46);
            this.ImgBtnLeft.Name = "ImgBtnLeft";
            this.ImgBtnLeft.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._40;
            this.ImgBtnLeft.Size = new System.Drawing.Size(15, 15);
            this.ImgBtnLeft.TabIndex = 2;
            this.ImgBtnLeft.TabStop = false;
            // 
            // ImgBtnDown
            // 
            this.ImgBtnDown.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnDown.DownImage = global::ALTATO.PlatformClient.Properties.Resources._35;
            this.ImgBtnDown.FontColor = System.Drawing.Color.White;
            this.ImgBtnDown.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._36;
            this.ImgBtnDown.Location = new System.Drawing.Point(47, 83);
            this.ImgBtnDown.Name = "ImgBtnDown";
            this.ImgBtnDown.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._37;
            this.ImgBtnDown.Size = new System.Drawing.Size(15, 15);
            this.ImgBtnDown.TabIndex = 2;
            this.ImgBtnDown.TabStop = false;
            // 
            // ImgBtnUp
            // 
            this.ImgBtnUp.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnUp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnUp.DownImage = global::ALTATO.PlatformClient.Properties.Resources._32;
            this.ImgBtnUp.FontColor = System.Drawing.Color.White;
            this.ImgBtnUp.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._33;
            this.ImgBtnUp.Location = new System.Drawing.Point(47, 9);
            this.ImgBtnUp.Name = "ImgBtnUp";
            this.ImgBtnUp.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._34;
            this.ImgBtnUp.Size = new System.Drawing.Size(15, 15);
            this.ImgBtnUp.TabIndex = 2;
            this.ImgBtnUp.TabStop = false;
            // 
            // imageButton1
            // 
            this.imageButton1.BackColor = System.Drawing.Color.Transparent;
            this.imageButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.imageButton1.DownImage = null;
            this.imageButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageButton1.FontColor = System.Drawing.Color.White;
            this.imageButton1.HoverImage = null;
            this.imageButton1.Location = new System.Drawing.Point(0, 0);
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._110;
            this.imageButton1.Size = new System.Drawing.Size(160, 27);
            this.imageButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageButton1.TabIndex = 12;
            this.imageButton1.TabStop = false;
            this.imageButton1.Text = "预览云台控制";
            // 
            // Pv1
            // 
            this.Pv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.Pv1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pv1.Location = new System.Drawing.Point(0, 29);
            this.Pv1.Name = "Pv1";
            this.Pv1.Size = new System.Drawing.Size(665, 454);
            this.Pv1.TabIndex = 3;
            // 
            // ChannelHeadControlFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 483);
            this.Controls.Add(this.Pv1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PanelTitle);
            this.Name = "ChannelHeadControlFrm";
            this.Text = "云台控制";
            this.Load += new System.EventHandler(this.ChannelHeadControlFrm_Load);
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDafault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCircleDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnFocusDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCircleUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnZoomDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnFocusUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnZoomUp)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnUpRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDownRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDownLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnUpLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel PanelTitle;
        private System.Windows.Forms.ImageButton ImgBtnClose;
        private System.Windows.Forms.Label LblTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageButton imageButton1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ImageButton ImgBtnAuto;
        private System.Windows.Forms.ImageButton ImgBtnRight;
        private System.Windows.Forms.ImageButton ImgBtnUpRight;
        private System.Windows.Forms.ImageButton ImgBtnDownRight;
        private System.Windows.Forms.ImageButton ImgBtnDownLeft;
        private System.Windows.Forms.ImageButton ImgBtnUpLeft;
        private System.Windows.Forms.ImageButton ImgBtnLeft;
        private System.Windows.Forms.ImageButton ImgBtnDown;
        private System.Windows.Forms.ImageButton ImgBtnUp;
        private System.Windows.Forms.Label label1;
        private ALTATO.Tools.ColorSlider SliderSpeed;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ImageButton ImgBtnDafault;
        private System.Windows.Forms.Label label14;
        private ALTATO.Tools.ColorSlider SliderTone;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private ALTATO.Tools.ColorSlider SliderContrast;
        private ALTATO.Tools.ColorSlider SliderSaturation;
        private System.Windows.Forms.Label label11;
        private ALTATO.Tools.ColorSlider SliderBright;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ImageButton ImgBtnCircleDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ImageButton ImgBtnFocusDown;
        private System.Windows.Forms.ImageButton ImgBtnCircleUp;
        private System.Windows.Forms.ImageButton ImgBtnZoomDown;
        private System.Windows.Forms.ImageButton ImgBtnFocusUp;
        private System.Windows.Forms.ImageButton ImgBtnZoomUp;
        private System.Windows.Forms.Label label19;
        private ALTATO.PlatformClient.UControls.UcPreviewCtl Pv1;
    }
}
