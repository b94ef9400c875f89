using System;
using System.Windows.Forms;
namespace ALTATO.PlatformClient.UControls
{
    /// <summary>
    /// 单个监控窗口 
    /// </summary>
    public partial class UcPreviewCtl : UserControl
    {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ALTATO.PlatformClient.UControls.UcPreviewCtl));
            this.timerPriv = new System.Windows.Forms.Timer(this.components);
            this.Panel = new System.Windows.Forms.Panel();
            this.plTop = new System.Windows.Forms.Panel();
            this.plBot = new System.Windows.Forms.Panel();
            this.plRight = new System.Windows.Forms.Panel();
            this.plLeft = new System.Windows.Forms.Panel();
            this.Record = new System.Windows.Forms.ImageButton();
            this.Alert = new System.Windows.Forms.ImageButton();
            this.LabStatus = new System.Windows.Forms.Label();
            this.timerCapture = new System.Windows.Forms.Timer(this.components);
            this.plBottom = new System.Windows.Forms.Panel();
            this.btnSwitchPTZ = new System.Windows.Forms.ImageButton();
            this.btnVoice = new System.Windows.Forms.ImageButton();
            this.btnPlayback = new System.Windows.Forms.ImageButton();
            this.lblChName = new System.Windows.Forms.Label();
            this.ImgBtnAudio = new System.Windows.Forms.ImageButton();
            this.ImgBtnCapture = new System.Windows.Forms.ImageButton();
            this.Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Record)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Alert)).BeginInit();
            this.plBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSwitchPTZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlayback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAudio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCapture)).BeginInit();
            this.SuspendLayout();
            // 
            // timerPriv
            // 
            this.timerPriv.Interval = 30000;
            // 
            // Panel
            // 
            this.Panel.BackColor = System.Drawing.Color.Transparent;
            this.Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Panel.Controls.Add(this.plTop);
            this.Panel.Controls.Add(this.plBot);
            this.Panel.Controls.Add(this.plRight);
            this.Panel.Controls.Add(this.plLeft);
            this.Panel.Controls.Add(this.Record);
            this.Panel.Controls.Add(this.Alert);
            this.Panel.Controls.Add(this.LabStatus);
            this.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel.Location = new System.Drawing.Point(0, 0);
            this.Panel.Name = "Panel";
            this.Panel.Size = new System.Drawing.Size(349, 242);
            this.Panel.TabIndex = 20;
            this.Panel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseDoubleClick);
            this.Panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseDown);
            this.Panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseUp);
            // 
            // plTop
            // 
            this.plTop.BackColor = System.Drawing.Color.Red;
            this.plTop.Location = new System.Drawing.Point(0, 240);
            this.plTop.Name = "plTop";
            this.plTop.Size = new System.Drawing.Size(345, 2);
            this.plTop.TabIndex = 24;
            this.plTop.Visible = false;
            // 
            // plBot
            // 
            this.plBot.BackColor = System.Drawing.Color.Red;
            this.plBot.Location = new System.Drawing.Point(0, 0);
            this.plBot.Name = "plBot";
            this.plBot.Size = new System.Drawing.Size(345, 2);
            this.plBot.TabIndex = 23;
            this.plBot.Visible = false;
            // 
            // plRight
            // 
            this.plRight.BackColor = System.Drawing.Color.Red;
            this.plRight.Location = new System.Drawing.Point(347, 0);
            this.plRight.Name = "plRight";
            this.plRight.Size = new System.Drawing.Size(2, 242);
            this.plRight.TabIndex = 21;
            this.plRight.Visible = false;
            // 
            // plLeft
            // 
            this.plLeft.BackColor = System.Drawing.Color.Red;
            this.plLeft.Location = new System.Drawing.Point(0, 0);
            this.plLeft.Name = "plLeft";
            this.plLeft.Size = new System.Drawing.Size(2, 242);
            this.plLeft.TabIndex = 20;
            this.plLeft.Visible = false;
            // 
            // Record
            // 
            this.Record.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Record.DownImage = null;
            this.Record.FontColor = System.Drawing.Color.Black;
            this.Record.HoverImage = null;
            this.Record.Location = new System.Drawing.Point(326, 219);
            this.Record.Name = "Record";
            this.Record.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.rec2;
            this.Record.Size = new System.Drawing.Size(20, 16);
            this.Record.TabIndex = 9;
            this.Record.TabStop = false;
            this.Record.Visible = false;
            // 
            // Alert
            // 
            this.Alert.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Alert.DownImage = global::ALTATO.PlatformClient.Properties.Resources._287;
            this.Alert.FontColor = System.Drawing.Color.Black;
            this.Alert.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._288;
            this.Alert.Location = new System.Drawing.Point(330, 3);
            this.Alert.Name = "Alert";
            this.Alert.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._61;
            this.Alert.Size = new System.Drawing.Size(16, 16);
            this.Alert.TabIndex = 8;
            this.Alert.TabStop = false;
            this.Alert.Visible = false;
            this.Alert.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Alert_MouseDown);
            // 
            // LabStatus
            // 
            this.LabStatus.BackColor = System.Drawing.Color.Transparent;
            this.LabStatus.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LabStatus.ForeColor = System.Drawing.Color.Silver;
            this.LabStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabStatus.Location = new System.Drawing.Point(110, 109);
            this.LabStatus.Name = "LabStatus";
            this.LabStatus.Size = new System.Drawing.Size(129, 24);
            this.LabStatus.TabIndex = 1;
            this.LabStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabStatus.Visible = false;
            this.LabStatus.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LabStatus_MouseDoubleClick);
            this.LabStatus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LabStatus_MouseDown);
            // 
            // timerCapture
            // 
            this.timerCapture.Interval = 80;
            this.timerCapture.Tick += new System.EventHandler(this.timerCapture_Tick);
            // 
            // plBottom
            // 
            this.plBottom.BackColor = System.Drawing.Color.LightSteelBlue;
            this.plBottom.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._129;
            this.plBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plBottom.Controls.Add(this.btnSwitchPTZ);
            this.plBottom.Controls.Add(this.btnVoice);
            this.plBottom.Controls.Add(this.btnPlayback);
            this.plBottom.Controls.Add(this.lblChName);
            this.plBottom.Controls.Add(this.ImgBtnAudio);
            this.plBottom.Controls.Add(this.ImgBtnCapture);
            this.plBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plBottom.Location = new System.Drawing.Point(0, 242);
            this.plBottom.Name = "plBottom";
            this.plBottom.Size = new System.Drawing.Size(349, 19);
            this.plBottom.TabIndex = 19;
            this.plBottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.plBottom_MouseDown);
            // 
            // btnSwitchPTZ
            // 
            this.btnSwitchPTZ.BackColor = System.Drawing.Color.Transparent;
            this.btnSwitchPTZ.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSwitchPTZ.DownImage = global::ALTATO.PlatformClient.Properties.Resources.Monitor;
            this.btnSwitchPTZ.FontColor = System.Drawing.Color.Black;
            this.btnSwitchPTZ.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Monitor;
            this.btnSwitchPTZ.Location = new System.Drawing.Point(303, 0);
            this.btnSwitchPTZ.Name = "btnSwitchPTZ";
            this.btnSwitchPTZ.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Monitor;
            this.btnSwitchPTZ.Size = new System.Drawing.Size(18, 17);
            this.btnSwitchPTZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnSwitchPTZ.TabIndex = 5;
            this.btnSwitchPTZ.TabStop = false;
            this.btnSwitchPTZ.Click += new System.EventHandler(this.btnSwitchPTZ_Click);
            this.btnSwitchPTZ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSwitchPTZ_MouseDown);
            this.btnSwitchPTZ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSwitchPTZ_MouseUp);
            // 
            // btnVoice
            // 
            this.btnVoice.BackColor = System.Drawing.Color.Transparent;
            this.btnVoice.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnVoice.DownImage = global::ALTATO.PlatformClient.Properties.Resources.voiceClose;
            this.btnVoice.FontColor = System.Drawing.Color.Black;
            this.btnVoice.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.voiceClose;
            this.btnVoice.Location = new System.Drawing.Point(248, 0);
            this.btnVoice.Name = "btnVoice";
            this.btnVoice.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnVoice.NormalImage")));
            this.btnVoice.Size = new System.Drawing.Size(19, 19);
            this.btnVoice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnVoice.TabIndex = 4;
            this.btnVoice.TabStop = false;
            this.btnVoice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnVoice_MouseDown);
            this.btnVoice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnVoice_MouseUp);
            // 
            // btnPlayback
            // 
            this.btnPlayback.BackColor = System.Drawing.Color.Transparent;
            this.btnPlayback.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPlayback.DownImage = global::ALTATO.PlatformClient.Properties.Resources._203;
            this.btnPlayback.FontColor = System.Drawing.Color.Black;
            this.btnPlayback.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._205;
            this.btnPlayback.Location = new System.Drawing.Point(221, 0);
            this.btnPlayback.Name = "btnPlayback";
            this.btnPlayback.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._204;
            this.btnPlayback.Size = new System.Drawing.Size(22, 19);
            this.btnPlayback.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnPlayback.TabIndex = 3;
            this.btnPlayback.TabStop = false;
            this.btnPlayback.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPlayback_MouseDown);
            this.btnPlayback.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPlayback_MouseUp);
            // 
            // lblChName
            // 
            this.lblChName.AutoSize = true;
            this.lblChName.BackColor = System.Drawing.Color.Transparent;
            this.lblChName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblChName.ForeColor = System.Drawing.Color.White;
            this.lblChName.Location = new System.Drawing.Point(7, 2);
            this.lblChName.Name = "lblChName";
            this.lblChName.Size = new System.Drawing.Size(0, 14);
            this.lblChName.TabIndex = 2;
            // 
            // ImgBtnAudio
            // 
            this.ImgBtnAudio.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnAudio.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnAudio.Dock = System.Windows.Forms.DockStyle.Right;
            this.ImgBtnAudio.DownImage = global::ALTATO.PlatformClient.Properties.Resources._245;
            this.ImgBtnAudio.FontColor = System.Drawing.Color.Black;
            this.ImgBtnAudio.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._245;
            this.ImgBtnAudio.Location = new System.Drawing.Point(329, 0);
            this.ImgBtnAudio.Name = "ImgBtnAudio";
            this.ImgBtnAudio.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._245;
            this.ImgBtnAudio.Size = new System.Drawing.Size(18, 17);
            this.ImgBtnAudio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnAudio.TabIndex = 1;
            this.ImgBtnAudio.TabStop = false;
            this.ImgBtnAudio.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgBtnAudio_MouseDown);
            this.ImgBtnAudio.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgBtnAudio_MouseUp);
            // 
            // ImgBtnCapture
            // 
            this.ImgBtnCapture.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnCapture.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnCapture.DownImage = global::ALTATO.PlatformClient.Properties.Resources._218;
            this.ImgBtnCapture.FontColor = System.Drawing.Color.Black;
            this.ImgBtnCapture.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._219;
            this.ImgBtnCapture.Location = new System.Drawing.Point(276, 0);
            this.ImgBtnCapture.Name = "ImgBtnCapture";
            this.ImgBtnCapture.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._220;
            this.ImgBtnCapture.Size = new System.Drawing.Size(22, 19);
            this.ImgBtnCapture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnCapture.TabIndex = 1;
            this.ImgBtnCapture.TabStop = false;
            this.ImgBtnCapture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgBtnCapture_MouseDown);
            this.ImgBtnCapture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgBtnCapture_MouseUp);
            // 
            // UcPreviewCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.Controls.Add(this.Panel);
            this.Controls.Add(this.plBottom);
            this.DoubleBuffered = true;
            this.Name = "UcPreviewCtl";
            this.Size = new System.Drawing.Size(349, 261);
            this.Load += new System.EventHandler(this.UcPreviewCtl_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UcPreviewCtl_MouseMove);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UcPreviewCtl_MouseDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UcPreviewCtl_MouseDown);
            this.SizeChanged += new System.EventHandler(this.UcPreviewCtl_SizeChanged);
            this.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Record)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Alert)).EndInit();
            this.plBottom.ResumeLayout(false);
            this.plBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSwitchPTZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlayback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAudio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCapture)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Timer timerPriv;
        protected internal System.Windows.Forms.Label lblChName;
        internal System.Windows.Forms.ImageButton ImgBtnAudio;
        internal System.Windows.Forms.ImageButton ImgBtnCapture;
        internal System.Windows.Forms.Panel Panel;
        internal System.Windows.Forms.ImageButton Record;
        internal System.Windows.Forms.ImageButton Alert;
        internal System.Windows.Forms.Label LabStatus;
        private System.Windows.Forms.Panel plLeft;
        private System.Windows.Forms.Panel plRight;
        private System.Windows.Forms.Panel plBot;
        private System.Windows.Forms.Panel plTop;
        private System.Windows.Forms.Timer timerCapture;
        internal System.Windows.Forms.ImageButton btnVoice;
        internal System.Windows.Forms.ImageButton btnPlayback;
        protected internal System.Windows.Forms.Panel plBottom;
        internal System.Windows.Forms.ImageButton btnSwitchPTZ;

    }
}
