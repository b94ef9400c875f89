/*
 * A pop-up form plays a live preview of one channel and offers audio, two-way voice talk,
 * snapshots and a right-click audio menu. Load starts the preview and stores its handle in id,
 * which the audio, capture and stop calls then reuse. The close button stops the preview and
 * raises PrevClose with PrevCloseArgs so the owner learns which channel and alarm source closed.
 * FormClosing releases whatever is still running.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALTATO.BLL;
using ALTATO.Tools;
using ALTATO.Tools.HandleEventArgs;
using ALTATO.PlatformClient.UControls;
using ALTATO.Utility;
using ALTATO.PlatformClient.Properties;

namespace ALTATO.PlatformClient.MapMng
{
    public class ChannelPreview : Form
    {
        public ChannelPreview()
        {
            InitializeComponent();
            //设置控件字体
            InitializaClientData.setFormFont(this);
        }
        /// <summary>
        /// Channel oid to preview; set it before the form loads, since Load reads it for the title
        /// and to start playback.
        /// </summary>
        public string PreviewSrc = "";
        /// <summary>
        /// Preview handle filled in by Altato_StartPreview through ref; every later audio, capture
        /// and stop call passes it back.
        /// </summary>
        private int id = 0;
        private bool isPlay = false;
        //发送报警状态
        public string strAlarmSrc = "";
        /// <summary>
        /// 界面加载
        /// </summary>
        private void ChannelPreview_Load(object sender, EventArgs e)
        {
            //通道预览标题
            this.PanelTitle.SizeChanged += new EventHandler(PanelTitle_SizeChanged);
            this.LblTitle.Text = Eng.Ini.IniReadvalue("ChannelPreview", "LblTitle") + InitializaClientData.GetNameByOid(PreviewSrc);
            tsmiAudio.Text = Eng.Ini.IniReadvalue("PlayBackControl", "TsmiOpenAudio");
            label1.Text=Eng.Ini.IniReadvalue("ChannelPreview","label1");
            //开启预览
            this.pv1.LabStatus.Visible = false;
            this.pv1.plBottom.Visible = false;
            // isPlay keeps the start result, and the audio toggles do nothing unless it is true.
            isPlay = HandlePreviewPanel.Altato_StartPreview(pv1.Panel, PreviewSrc, 0, ref id, false);
            
            pv1.UcOnClickedEvent += new UcPreviewCtl.UcClickEventHander(Pv1_UcOnClickedEvent);
        }
        //通道预览关闭按钮
        private void ImgBtnClose_Click(object sender, EventArgs e)
        {
            if (isPlay)
            {
                HandlePreviewPanel.Altato_StopPreview(id);
                // Clearing the flag here keeps the FormClosing handler, which runs during Close,
                // from stopping the same preview a second time.
                isPlay = false;
            }
            PrevCloseArgs arg = new PrevCloseArgs(strAlarmSrc, PreviewSrc);
            OnPrevClose(arg);
            this.Close();
            
        }
        #region 改变大小
        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            Altato_Public_Para.ReleaseCapture();
            // Sending a system move command with the caption hit-test lets the user drag the
            // window by its title panel.
            Altato_Public_Para.SendMessage(this.Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }
        private void PanelTitle_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the close button 33 px from the right edge; for a 492 px wide title it sits at
            // x = 459.
            this.ImgBtnClose.Location = new Point(this.PanelTitle.Width - 33, 0);
        }
        #endregion
        #region  打开音频
        private void tsmiAudio_Click(object sender, EventArgs e)
        {
            if (isPlay)
            {
                // isAudio is shared with ImgBtnAudio_Click, so either control flips the same
                // on/off state.
                if (isAudio)
                {
                    HandlePreviewPanel.Altato_CloseAudioPreview(id);
                    tsmiAudio.Text = Eng.Ini.IniReadvalue("PlayBackControl", "TsmiOpenAudio");
                    isAudio = !isAudio;
                }
                else
                {
                    HandlePreviewPanel.Altato_OpenAudioPreview(id);
                    tsmiAudio.Text = Eng.Ini.IniReadvalue("ChannelPreview", "show1");
                    isAudio = !isAudio;
                }
            }
        }
        /// <summary>
        /// True while preview audio is open; both audio handlers read and toggle it.
        /// </summary>
        private bool isAudio = false;
        #endregion
        //右键快捷菜单
        private void Pv1_UcOnClickedEvent(PreviewArgs e)
        {
            if (e.IsRightMenu)
            {
                // The context menu is attached only once the preview control reports a
                // right-click.
                pv1.ContextMenuStrip = contextMenuStrip1;
            }
        }

        #region 自定义事件
        //自定义事件通道预览中关闭按钮通知主界面预览关闭事件
        //声明一个委托类型
        public delegate void PrevCloseEventHander(PrevCloseArgs e);
        //声明一个事件
        public event PrevCloseEventHander PrevClose;
        //编写引发事件的方法
        protected virtual void OnPrevClose(PrevCloseArgs e)
        {
            if (PrevClose != null)
            {
                PrevClose(e);
            }
        }
        #endregion
        //界面关闭函数
        private void ChannelPreview_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isPlay)
            {
                HandlePreviewPanel.Altato_StopPreview(id);
            }
            // Voice talk runs separately from the preview, so it is stopped on its own.
            if (pv1.isVoice)
            {
                Altato_Client_Para.Altato_StopVoiceTalk(InitializaClientPara.IntpLogin);
                pv1.isVoice = false;
            }
        }
        //语音对讲
        private void btnVoice_Click(object sender, EventArgs e)
        {
            if (id == -1)
            {
                return ;
            }
            // The device id is the oid up to its last backslash; for "a\b\c" it is "a\b". An oid
            // with no backslash makes LastIndexOf return -1, and Substring then throws.
            string strgID = PreviewSrc.Substring(0, PreviewSrc.LastIndexOf("\\"));
            if (!pv1.isVoice)
            {
                // pv1.isVoice holds the talk state, and the button images follow it so the icon
                // shows whether talk is on.
                Altato_Client_Para.Altato_StartVoiceTalk(InitializaClientPara.IntpLogin, strgID, InitializaClientData.GetDevTypeByChOid(PreviewSrc));
                pv1.isVoice = true;
                this.btnVoice.DownImage = Resources.voiceOpen;
                this.btnVoice.NormalImage = Resources.voiceOpen;
                this.btnVoice.HoverImage = Resources.voiceOpen;
            }
            else
            {
                Altato_Client_Para.Altato_StopVoiceTalk(InitializaClientPara.IntpLogin);
                pv1.isVoice = false;
                this.btnVoice.DownImage = Resources.voiceClose;
                this.btnVoice.NormalImage = Resources.voiceClose;
                this.btnVoice.HoverImage = Resources.voiceClose;
            }
        }
        //图像抓拍
        private void ImgBtnCapture_Click(object sender, EventArgs e)
        {
            string str = InitializaClientData.GetNameByOid(PreviewSrc);
            // '>' becomes a space and '=' is removed, so the channel name can serve as a folder
            // name under SnapPath\Preview.
            str = str.Replace('>', ' ');
            str = str.Replace("=", "");
            string dir = InitializaClientPara.SnapPath + "\\Preview\\" + str + "\\";

            if (!System.IO.Directory.Exists(dir))
            {
                System.IO.Directory.CreateDirectory(dir);
            }
            // The sound and the capture effect below follow whatever this call returns.
            if (Altato_Client_Para.Altato_CaptureImagePreview(InitializaClientPara.IntpLogin, id, dir) == DataDefine.bSuccess)
            {
            }
            System.Media.SoundPlayer player = new System.Media.SoundPlayer(Application.StartupPath + "/Capture.WAV");
            player.Play();

            pv1.setCaptureEffect();
        }
        //开启音频
        private void ImgBtnAudio_Click(object sender, EventArgs e)
        {
            if (isPlay)
            {
                if (isAudio)
                {
                    HandlePreviewPanel.Altato_CloseAudioPreview(id);
                    this.ImgBtnAudio.DownImage = Resources._245;
                    this.ImgBtnAudio.NormalImage = Resources._245;
                    this.ImgBtnAudio.HoverImage = Resources._245;
                    isAudio = !isAudio;
                }
                else
                {
                    HandlePreviewPanel.Altato_OpenAudioPreview(id);
                    this.ImgBtnAudio.DownImage = Resources._148;
                    this.ImgBtnAudio.NormalImage = Resources._150;
                    this.ImgBtnAudio.HoverImage = Resources._149;
                    isAudio = !isAudio;
                }
            }
        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiAudio;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private Panel PanelTitle;
        internal Label LblTitle;
        private ImageButton ImgBtnClose;
        private Panel panel1;
        internal Label lblDescript;
        private Label label1;
        internal UControls.UcPreviewCtl pv1;
        internal ImageButton btnVoice;
        internal ImageButton ImgBtnAudio;
        internal ImageButton ImgBtnCapture;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts such as the context menu, and it is disposed
            // together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pv1 is added to Controls first so the bars docked at the top, bottom and sides are laid
        /// out before it fills the remaining area. Texts set here are replaced at Load by values
        /// read from the ini file.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChannelPreview));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAudio = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pv1 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnVoice = new System.Windows.Forms.ImageButton();
            this.ImgBtnAudio = new System.Windows.Forms.ImageButton();
            this.ImgBtnCapture = new System.Windows.Forms.ImageButton();
            this.lblDescript = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.LblTitle = new System.Windows.Forms.Label();
            this.ImgBtnClose = new System.Windows.Forms.ImageButton();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnVoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAudio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCapture)).BeginInit();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAudio});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(123, 26);
            // 
            // tsmiAudio
            // 
            this.tsmiAudio.Name = "tsmiAudio";
            this.tsmiAudio.Size = new System.Drawing.Size(122, 22);
            this.tsmiAudio.Text = "打开音频";
            this.tsmiAudio.Click += new System.EventHandler(this.tsmiAudio_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 337);
            this.panel2.TabIndex = 24;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(494, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(2, 337);
            this.panel3.TabIndex = 25;
            // 
            // pv1
            // 
            this.pv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.pv1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pv1.Location = new System.Drawing.Point(2, 29);
            this.pv1.Name = "pv1";
            this.pv1.Size = new System.Drawing.Size(492, 286);
            this.pv1.TabIndex = 30;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.Preview_Botton;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.btnVoice);
            this.panel1.Controls.Add(this.ImgBtnAudio);
            this.panel1.Controls.Add(this.ImgBtnCapture);
            this.panel1.Controls.Add(this.lblDescript);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(2, 315);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(492, 22);
            this.panel1.TabIndex = 28;
            // 
            // btnVoice
            // 
            this.btnVoice.BackColor = System.Drawing.Color.Transparent;
            this.btnVoice.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnVoice.DownImage = global::ALTATO.PlatformClient.Properties.Resources.voiceClose;
            this.btnVoice.FontColor = System.Drawing.Color.Black;
            this.btnVoice.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.voiceClose;
            this.btnVoice.Location = new System.Drawing.Point(421, 2);
            this.btnVoice.Name = "btnVoice";
            this.btnVoice.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnVoice.NormalImage")));
            this.btnVoice.Size = new System.Drawing.Size(19, 19);
            this.btnVoice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnVoice.TabIndex = 8;
            this.btnVoice.TabStop = false;
            this.btnVoice.Click += new System.EventHandler(this.btnVoice_Click);
            // 
            // ImgBtnAudio
            // 
            this.ImgBtnAudio.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnAudio.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnAudio.Dock = System.Windows.Forms.DockStyle.Right;
            this.ImgBtnAudio.DownImage = global::ALTATO.PlatformClient.Properties.Resources._245;
            this.ImgBtnAudio.FontColor = System.Drawing.Color.Black;
            this.ImgBtnAudio.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._245;
            this.ImgBtnAudio.Location = new System.Drawing.Point(474, 0);
            this.ImgBtnAudio.Name = "ImgBtnAudio";
            this.ImgBtnAudio.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._245;
            this.ImgBtnAudio.Size = new System.Drawing.Size(18, 22);
            this.ImgBtnAudio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnAudio.TabIndex = 6;
            this.ImgBtnAudio.TabStop = false;
            this.ImgBtnAudio.Click += new System.EventHandler(this.ImgBtnAudio_Click);
            // 
            // ImgBtnCapture
            // 
            this.ImgBtnCapture.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnCapture.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnCapture.DownImage = global::ALTATO.PlatformClient.Properties.Resources._218;
            this.ImgBtnCapture.FontColor = System.Drawing.Color.Black;
            this.ImgBtnCapture.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._219;
            this.ImgBtnCapture.Location = new System.Drawing.Point(446, 2);
            this.ImgBtnCapture.Name = "ImgBtnCapture";
            this.ImgBtnCapture.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._220;
            this.ImgBtnCapture.Size = new System.Drawing.Size(22, 19);
            this.ImgBtnCapture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImgBtnCapture.TabIndex = 7;
            this.ImgBtnCapture.TabStop = false;
            this.ImgBtnCapture.Click += new System.EventHandler(this.ImgBtnCapture_Click);
            // 
            // lblDescript
            // 
            this.lblDescript.AutoSize = true;
            this.lblDescript.BackColor = System.Drawing.Color.Transparent;
            this.lblDescript.ForeColor = System.Drawing.Color.White;
            this.lblDescript.Location = new System.Drawing.Point(46, 4);
            this.lblDescript.Name = "lblDescript";
            this.lblDescript.Size = new System.Drawing.Size(0, 12);
            this.lblDescript.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "描述：";
            // 
            // PanelTitle
            // 
            this.PanelTitle.BackColor = System.Drawing.Color.Transparent;
            this.PanelTitle.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.login_top;
            this.PanelTitle.Controls.Add(this.LblTitle);
            this.PanelTitle.Controls.Add(this.ImgBtnClose);
            this.PanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitle.Location = new System.Drawing.Point(2, 0);
            this.PanelTitle.Name = "PanelTitle";
            this.PanelTitle.Size = new System.Drawing.Size(492, 29);
            this.PanelTitle.TabIndex = 27;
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
            this.LblTitle.Text = "通道预览";
            // 
            // ImgBtnClose
            // 
            this.ImgBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.ImgBtnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ImgBtnClose.DownImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Down;
            this.ImgBtnClose.FontColor = System.Drawing.Color.Black;
            this.ImgBtnClose.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Hover;
            this.ImgBtnClose.Location = new System.Drawing.Point(462, 3);
            this.ImgBtnClose.Name = "ImgBtnClose";
            this.ImgBtnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Nomal;
            this.ImgBtnClose.Size = new System.Drawing.Size(28, 21);
            this.ImgBtnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgBtnClose.TabIndex = 1;
            this.ImgBtnClose.TabStop = false;
            this.ImgBtnClose.Click += new System.EventHandler(this.ImgBtnClose_Click);
            // 
            // ChannelPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 337);
            this.Controls.Add(this.pv1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PanelTitle);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ChannelPreview";
            this.Text = "通道预览";
            this.Load += new System.EventHandler(this.ChannelPreview_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChannelPreview_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnVoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnAudio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnCapture)).EndInit();
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).EndInit();
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// Carries the alarm source and the previewed channel oid to the PrevClose handlers.
    /// </summary>
    public class PrevCloseArgs : EventArgs
    {
        public string _strAlarmSrc;
        public string _strPrevChOid;
        public PrevCloseArgs(string strAlarmSrc, string strPrevChOid)
        {
            _strAlarmSrc = strAlarmSrc;
            _strPrevChOid = strPrevChOid;
        }
    }
}
