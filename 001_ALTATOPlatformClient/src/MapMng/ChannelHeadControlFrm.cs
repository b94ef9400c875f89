/*
 * Shows a live preview of one channel, named by PreviewSrc, and lets the user pan, tilt, zoom,
 * focus and adjust the iris, tune picture parameters, toggle audio and voice talk, take snapshots
 * and run an auto scan. The constructor fills control texts from the language ini file. Load
 * starts the preview into Pv1's panel and keeps the returned handle in returnId, then applies the
 * permission mask and wires the handlers. Most handlers do nothing while returnId is still -1.
 * PreviewSrc must be assigned before the form loads, because Load, the permission check and every
 * device call read it.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using ALTATO.BLL;
using ALTATO.Utility;

namespace ALTATO.PlatformClient.MapMng
{
    public partial class ChannelHeadControlFrm : Form
    {
        public ChannelHeadControlFrm()
        {
            // InitializeComponent must run first, because every line below writes into controls it
            // creates.
            InitializeComponent();
            // This title is replaced in Load by a prefix plus the channel name, so it only shows
            // before the form loads.
            LblTitle.Text = Eng.Ini.IniReadvalue("MapControl", "TsmiHeadControl");//云台控制
            imageButton1.Text = Eng.Ini.IniReadvalue("ChannelHeadControlFrm", "imageButton1");//预览云台控制
            label1.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label1");
            label2.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label2");

            label5.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label5");
            label8.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label8");
            label11.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label11");
            label12.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label12");
            label13.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label13");
            label14.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label14");
            ImgBtnDafault.Text = Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnDafault");

            // When the active language file path contains "EN.ini", the default button is widened
            // for the longer text. For example, (116,414) at 34x18 becomes (102,414) at 50x18,
            // which moves its right edge from 150 to 152.
            if (Eng.filePath0.IndexOf("EN.ini") != -1)
            {
                ImgBtnDafault.Location = new System.Drawing.Point(ImgBtnDafault.Location.X - 14, ImgBtnDafault.Location.Y);
                ImgBtnDafault.Size = new System.Drawing.Size(ImgBtnDafault.Size.Width + 16, ImgBtnDafault.Size.Height);
            }
            // Runs after all texts are set, so the shared font is applied to the final localized
            // labels.
            InitializaClientData.setFormFont(this);
        }
        /// <summary>
        /// Preview handle filled by reference in Load; -1 means no preview handle, and the PTZ,
        /// audio, voice and picture handlers check it before talking to the device.
        /// </summary>
        private int returnId = -1;
        /// <summary>
        /// Holds the boolean returned by the start-preview call; only the close handler reads it,
        /// to decide whether to stop the preview.
        /// </summary>
        private bool isPlay = false;
        /// <summary>
        /// Channel identifier the form works on; the voice handler takes the part before its last
        /// backslash as the camera id, so that handler needs a backslash in it.
        /// </summary>
        public string PreviewSrc = "";
        //获取云台速度
        public int m_nspeed = 5;

        private void ImgBtnClose_Click(object sender, EventArgs e)
        {
            // The preview is stopped only if Load reported a successful start.
            if (isPlay)
            {
                HandleMapPanel.Altato_StopPreview(returnId);
            }
            // Voice-talk state lives on the preview control rather than this form, so it is
            // cleared there to keep Pv1 consistent with the device.
            if (Pv1.isVoice)
            {
                Altato_Client_Para.Altato_StopVoiceTalk(InitializaClientPara.IntpLogin);
                Pv1.isVoice = false;
            }
            this.Close();
        }

        /// <summary>
        /// Order matters: the preview must start before anything that tests returnId, and the
        /// permission mask is applied before the handlers are attached.
        /// </summary>
        private void ChannelHeadControlFrm_Load(object sender, EventArgs e)
        {
            PanelTitle.SizeChanged += new EventHandler(PanelTitle_SizeChanged);
            // Title is an ini prefix followed by the channel's display name looked up from
            // PreviewSrc.
            LblTitle.Text = Eng.Ini.IniReadvalue("ChannelHeadControlFrm", "Show1") + InitializaClientData.GetNameByOid(PreviewSrc);
            // Video is rendered into the native handle of Pv1's inner panel; on failure returnId
            // stays -1, which makes the PTZ and picture handlers no-ops.
            isPlay = HandleMapPanel.Altato_StartPreview(Pv1.Panel.Handle, PreviewSrc, 0, ref returnId);
            Pv1.LabStatus.Visible = false;
            // Disabled controls raise no mouse or scroll events, so when the mask lacks PTZ rights
            // the handlers attached next never fire.
            LoadPurview();
            LoadEvent();
            // Playback and PTZ-switch buttons are hidden on this preview control, and the voice
            // button is moved to sit 24 pixels left of the capture button.
            Pv1.btnPlayback.Visible = false;
            Pv1.btnSwitchPTZ.Visible = false;
            Pv1.btnVoice.Location = new System.Drawing.Point(Pv1.ImgBtnCapture.Location.X - 24, Pv1.btnVoice.Location.Y);

            // These handlers are attached here rather than in the designer because the buttons
            // belong to the embedded preview control.
            Pv1.btnVoice.Click += new EventHandler(btnVoice_Click);
            Pv1.ImgBtnCapture.Click += new EventHandler(ImgBtnCapture_Click);
            Pv1.ImgBtnAudio.Click += new EventHandler(ImgBtnAudio_Click);
        }

        /// <summary>
        /// Audio toggle state, false until the first click; it only flips when a preview handle
        /// exists.
        /// </summary>
        private bool isAudio = false;
        private void ImgBtnAudio_Click(object sender, EventArgs e)
        {
            // Each click flips between opening and closing preview audio. The closed state uses
            // one image for all three button states, and the open state uses separate down, normal
            // and hover images.
            if (-1 != returnId)
            {
                if (isAudio)
                {
                    HandlePreviewPanel.Altato_CloseAudioPreview(returnId);
                    Pv1.ImgBtnAudio.DownImage = Properties.Resources._245;
                    Pv1.ImgBtnAudio.NormalImage = Properties.Resources._245;
                    Pv1.ImgBtnAudio.HoverImage = Properties.Resources._245;
                    isAudio = !isAudio;
                }
                else
                {
                    HandlePreviewPanel.Altato_OpenAudioPreview(returnId);
                    Pv1.ImgBtnAudio.DownImage = Properties.Resources._148;
                    Pv1.ImgBtnAudio.NormalImage = Properties.Resources._150;
                    Pv1.ImgBtnAudio.HoverImage = Properties.Resources._149;
                    isAudio = !isAudio;
                }
            }
        }

        /// <summary>
        /// Snapshots go to SnapPath\Preview\&lt;channel name&gt;\. The name has '&gt;' turned into
        /// a space and '=' removed, so "A&gt;B=1" becomes "A B1". The folder is created if it is
        /// absent. This handler does not check returnId before capturing.
        /// </summary>
        private void ImgBtnCapture_Click(object sender, EventArgs e)
        {
            string oidName = InitializaClientData.GetNameByOid(PreviewSrc);
            oidName = oidName.Replace('>', ' ');
            oidName = oidName.Replace("=", "");
            string filepath = InitializaClientPara.SnapPath + "\\Preview\\" + oidName + "\\";

            if (!System.IO.Directory.Exists(filepath))
            {
                System.IO.Directory.CreateDirectory(filepath);
            }
            Altato_Client_Para.Altato_CaptureImagePreview(InitializaClientPara.IntpLogin, returnId, filepath);

            // After the capture call, a click sound is played from Capture.WAV in the startup
            // folder and the preview control shows its capture effect.
            System.Media.SoundPlayer player = new System.Media.SoundPlayer(System.Windows.Forms.Application.StartupPath + @"/Capture.WAV");
            player.Play();
            Pv1.setCaptureEffect();
        }


        private void btnVoice_Click(object sender, EventArgs e)
        {
            if (-1 != returnId)
            {
                // The camera id is PreviewSrc up to its last backslash, for example "X\1" gives
                // "X". The device type is looked up from the full channel id.
                string cammerId = PreviewSrc.Substring(0, PreviewSrc.LastIndexOf("\\"));
                //开启对讲
                if (!Pv1.isVoice)
                {
                    bool val = Altato_Client_Para.Altato_StartVoiceTalk(InitializaClientPara.IntpLogin, cammerId, InitializaClientData.GetDevTypeByChOid(PreviewSrc));
                    Pv1.isVoice = true;
                    Pv1.btnVoice.DownImage = Properties.Resources.voiceOpen;
                    Pv1.btnVoice.NormalImage = Properties.Resources.voiceOpen;
                    Pv1.btnVoice.HoverImage = Properties.Resources.voiceOpen;
                }
                else
                {
                    bool val = Altato_Client_Para.Altato_StopVoiceTalk(InitializaClientPara.IntpLogin);
                    Pv1.isVoice = false;
                    Pv1.btnVoice.DownImage = Properties.Resources.voiceClose;
                    Pv1.btnVoice.NormalImage = Properties.Resources.voiceClose;
                    Pv1.btnVoice.HoverImage = Properties.Resources.voiceClose;
                }
            }
        }

        /// <summary>
        /// Turns all direction buttons, the speed slider, the zoom, focus and iris buttons and the
        /// four picture sliders on or off together. The auto-scan and default buttons are not in
        /// this set.
        /// </summary>
        private void SetEnableAttribute(bool bl)
        {
            ImgBtnUp.Enabled = bl;
            ImgBtnDown.Enabled = bl;
            ImgBtnLeft.Enabled = bl;
            ImgBtnRight.Enabled = bl;
            ImgBtnUpLeft.Enabled = bl;
            ImgBtnDownLeft.Enabled = bl;
            ImgBtnUpRight.Enabled = bl;
            ImgBtnDownRight.Enabled = bl;
            SliderSpeed.Enabled = bl;

            ImgBtnZoomUp.Enabled = bl;
            ImgBtnZoomDown.Enabled = bl;
            ImgBtnFocusUp.Enabled = bl;
            ImgBtnFocusDown.Enabled = bl;
            ImgBtnCircleUp.Enabled = bl;
            ImgBtnCircleDown.Enabled = bl;

            SliderBright.Enabled = bl;
            SliderContrast.Enabled = bl;
            SliderSaturation.Enabled = bl;
            SliderTone.Enabled = bl;
        }

        /// <summary>
        /// Reads the channel's XML node and its RightMask attribute as an integer, then tests it
        /// for the PTZ-control permission. The node and a numeric RightMask must exist for
        /// PreviewSrc.
        /// </summary>
        private void LoadPurview()
        {
            XmlNode xn = InitializaClientData.GetXmlNode(PreviewSrc);
            string strRight = xn.Attributes["RightMask"].Value;
            // ToString("d") renders the enum member as its numeric value, which is parsed back to
            // an int for the mask test.
            if (HandleCommonAttribute.IsExistPurview(int.Parse(strRight), int.Parse(DataDefine.AltatoPurview.Ptzctrl.ToString("d"))) == false)
            {
                SetEnableAttribute(false);
            }
            else
            {
                SetEnableAttribute(true);
            }
        }

        /// <summary>
        /// Each lens or direction button gets a pair of handlers: press sends a start command and
        /// release sends the matching stop. Load calls this once; calling it again would attach
        /// duplicate handlers and send every command twice.
        /// </summary>
        private void LoadEvent()
        {
            ImgBtnUp.MouseDown += new MouseEventHandler(ImgBtnUp_MouseDown);
            ImgBtnUp.MouseUp += new MouseEventHandler(ImgBtnUp_MouseUp);
            ImgBtnDown.MouseDown += new MouseEventHandler(ImgBtnDown_MouseDown);
            ImgBtnDown.MouseUp += new MouseEventHandler(ImgBtnDown_MouseUp);
            ImgBtnLeft.MouseDown += new MouseEventHandler(ImgBtnLeft_MouseDown);
            ImgBtnLeft.MouseUp += new MouseEventHandler(ImgBtnLeft_MouseUp);
            ImgBtnRight.MouseDown += new MouseEventHandler(ImgBtnRight_MouseDown);
            ImgBtnRight.MouseUp += new MouseEventHandler(ImgBtnRight_MouseUp);
            ImgBtnUpLeft.MouseDown += new MouseEventHandler(ImgBtnUpLeft_MouseDown);
            ImgBtnUpLeft.MouseUp += new MouseEventHandler(ImgBtnUpLeft_MouseUp);
            ImgBtnDownLeft.MouseDown += new MouseEventHandler(ImgBtnDownLeft_MouseDown);
            ImgBtnDownLeft.MouseUp += new MouseEventHandler(ImgBtnDownLeft_MouseUp);
            ImgBtnUpRight.MouseDown += new MouseEventHandler(ImgBtnUpRight_MouseDown);
            ImgBtnUpRight.MouseUp += new MouseEventHandler(ImgBtnUpRight_MouseUp);
            ImgBtnDownRight.MouseDown += new MouseEventHandler(ImgBtnDownRight_MouseDown);
            ImgBtnDownRight.MouseUp += new MouseEventHandler(ImgBtnDownRight_MouseUp);
            SliderSpeed.Scroll += new ScrollEventHandler(SliderSpeed_Scroll);
            ImgBtnZoomUp.MouseDown += new MouseEventHandler(ImgBtnZoomUp_MouseDown);
            ImgBtnZoomUp.MouseUp += new MouseEventHandler(ImgBtnZoomUp_MouseUp);
            ImgBtnZoomDown.MouseDown += new MouseEventHandler(ImgBtnZoomDown_MouseDown);
            ImgBtnZoomDown.MouseUp += new MouseEventHandler(ImgBtnZoomDown_MouseUp);
            ImgBtnFocusUp.MouseDown += new MouseEventHandler(ImgBtnFocusUp_MouseDown);
            ImgBtnFocusUp.MouseUp += new MouseEventHandler(ImgBtnFocusUp_MouseUp);
            ImgBtnFocusDown.MouseDown += new MouseEventHandler(ImgBtnFocusDown_MouseDown);
            ImgBtnFocusDown.MouseUp += new MouseEventHandler(ImgBtnFocusDown_MouseUp);
            ImgBtnCircleUp.MouseDown += new MouseEventHandler(ImgBtnCircleUp_MouseDown);
            ImgBtnCircleUp.MouseUp += new MouseEventHandler(ImgBtnCircleUp_MouseUp);
            ImgBtnCircleDown.MouseDown += new MouseEventHandler(ImgBtnCircleDown_MouseDown);
            ImgBtnCircleDown.MouseUp += new MouseEventHandler(ImgBtnCircleDown_MouseUp);
            SliderBright.Scroll += new ScrollEventHandler(SliderBright_Scroll);
            SliderContrast.Scroll += new ScrollEventHandler(SliderContrast_Scroll);
            SliderSaturation.Scroll += new ScrollEventHandler(SliderSaturation_Scroll);
            SliderTone.Scroll += new ScrollEventHandler(SliderTone_Scroll);
            ImgBtnDafault.Click += new EventHandler(ImgBtnDafault_Click);
            ImgBtnAuto.Click += new EventHandler(ImgBtnAuto_Click);
        }

        /// <summary>
        /// Pressing starts a continuous tilt at the current m_nspeed. The movement continues until
        /// the matching MouseUp sends the stop.
        /// </summary>
        private void ImgBtnUp_MouseDown(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.TiltUp, CammerSwith.StartPTZ, m_nspeed);
            }
        }

        private void ImgBtnUp_MouseUp(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                // The stop uses the same command as the start, so the device knows which motion to
                // end.
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.TiltUp, CammerSwith.StopPTZ, m_nspeed);
            }
        }


        private void ImgBtnDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.TiltDown, CammerSwith.StartPTZ, m_nspeed);
            }
        }

        private void ImgBtnDown_MouseUp(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.TiltDown, CammerSwith.StopPTZ, m_nspeed);
            }
        }

        private void ImgBtnLeft_MouseDown(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.PanLeft, CammerSwith.StartPTZ, m_nspeed);
            }
        }

        private void ImgBtnLeft_MouseUp(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.PanLeft, CammerSwith.StopPTZ, m_nspeed);
            }
        }

        private void ImgBtnRight_MouseDown(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.PanRight, CammerSwith.StartPTZ, m_nspeed);
            }
        }

        private void ImgBtnRight_MouseUp(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.PanRight, CammerSwith.StopPTZ, m_nspeed);
            }
        }

        /// <summary>
        /// The up-left button maps to the LeftUp command; the other diagonals follow the same
        /// left/right-then-up/down naming.
        /// </summary>
        private void ImgBtnUpLeft_MouseDown(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.LeftUp, CammerSwith.StartPTZ, m_nspeed);
            }
        }

        private void ImgBtnUpLeft_MouseUp(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.LeftUp, CammerSwith.StopPTZ, m_nspeed);
            }
        }

        private void ImgBtnUpRight_MouseDown(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.RightUp, CammerSwith.StartPTZ, m_nspeed);
            }
        }

        private void ImgBtnUpRight_MouseUp(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.RightUp, CammerSwith.StopPTZ, m_nspeed);
            }
        }

        private void ImgBtnDownLeft_MouseDown(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.LeftDown, CammerSwith.StartPTZ, m_nspeed);
            }
        }

        private void ImgBtnDownLeft_MouseUp(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.LeftDown, CammerSwith.StopPTZ, m_nspeed);
            }
        }

        private void ImgBtnDownRight_MouseDown(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.RightDown, CammerSwith.StartPTZ, m_nspeed);
            }
        }

        private void ImgBtnDownRight_MouseUp(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.RightDown, CammerSwith.StopPTZ, m_nspeed);
            }
        }

        /// <summary>
        /// Value 9 is the midpoint of the 1–17 range the designer gives the picture sliders
        /// ((1+17)/2 = 9). The sliders are reset even without a preview, but the device only gets
        /// the values when returnId is valid.
        /// </summary>
        private void ImgBtnDafault_Click(object sender, EventArgs e)
        {
            SliderBright.Value = 9;
            SliderContrast.Value = 9;
            SliderSaturation.Value = 9;
            SliderTone.Value = 9;
            if (-1 != returnId)
            {
                HandlePreviewPanel.Altato_SetPreviewVideoParameter(returnId, 9, 9, 9, 9);
            }
        }

        private void SliderSpeed_Scroll(object sender, ScrollEventArgs e)
        {
            // Speed range is 1–10 from the designer and starts at 5, the same as m_nspeed's
            // initial value. Only presses made after a change use the new speed.
            m_nspeed = SliderSpeed.Value;
        }

        private void ImgBtnZoomUp_MouseDown(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.ZoomIn, CammerSwith.StartPTZ, m_nspeed);
            }
        }

        private void ImgBtnZoomUp_MouseUp(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.ZoomIn, CammerSwith.StopPTZ, m_nspeed);
            }
        }

        private void ImgBtnZoomDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.ZoomOut, CammerSwith.StartPTZ, m_nspeed);
            }
        }

        private void ImgBtnZoomDown_MouseUp(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.ZoomOut, CammerSwith.StopPTZ, m_nspeed);
            }
        }

        /// <summary>
        /// The focus-up button sends FocusFar and focus-down sends FocusNear; zoom-up and zoom-down
        /// map to ZoomIn and ZoomOut in the same way.
        /// </summary>
        private void ImgBtnFocusUp_MouseDown(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.FocusFar, CammerSwith.StartPTZ, m_nspeed);
            }
        }

        private void ImgBtnFocusUp_MouseUp(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.FocusFar, CammerSwith.StopPTZ, m_nspeed);
            }
        }

        private void ImgBtnFocusDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.FocusNear, CammerSwith.StartPTZ, m_nspeed);
            }
        }

        private void ImgBtnFocusDown_MouseUp(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.FocusNear, CammerSwith.StopPTZ, m_nspeed);
            }
        }

        /// <summary>
        /// The circle buttons drive the iris: up opens it and down closes it.
        /// </summary>
        private void ImgBtnCircleUp_MouseDown(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.IrisOpen, CammerSwith.StartPTZ, m_nspeed);
            }
        }

        private void ImgBtnCircleUp_MouseUp(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.IrisOpen, CammerSwith.StopPTZ, m_nspeed);
            }
        }

        private void ImgBtnCircleDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.IrisClose, CammerSwith.StartPTZ, m_nspeed);
            }
        }

        private void ImgBtnCircleDown_MouseUp(object sender, MouseEventArgs e)
        {
            if (-1 != returnId)
            {
                HandleMapPanel.Altato_PTZControl(PreviewSrc, Cammer.IrisClose, CammerSwith.StopPTZ, m_nspeed);
            }
        }

        /// <summary>
        /// Each picture slider sends all four current values together, so the device always gets a
        /// full set of brightness, contrast, saturation and tone. The slider values, 1–17, are
        /// converted to unsigned for the call.
        /// </summary>
        private void SliderBright_Scroll(object sender, ScrollEventArgs e)
        {
            if (-1 != returnId)
            {
                HandlePreviewPanel.Altato_SetPreviewVideoParameter(returnId, Convert.ToUInt32(SliderBright.Value), Convert.ToUInt32(SliderContrast.Value), Convert.ToUInt32(SliderSaturation.Value), Convert.ToUInt32(SliderTone.Value));
            }
        }

        private void SliderContrast_Scroll(object sender, ScrollEventArgs e)
        {
            if (-1 != returnId)
            {
                HandlePreviewPanel.Altato_SetPreviewVideoParameter(returnId, Convert.ToUInt32(SliderBright.Value), Convert.ToUInt32(SliderContrast.Value), Convert.ToUInt32(SliderSaturation.Value), Convert.ToUInt32(SliderTone.Value));
            }
        }

        private void SliderSaturation_Scroll(object sender, ScrollEventArgs e)
        {
            if (-1 != returnId)
            {
                HandlePreviewPanel.Altato_SetPreviewVideoParameter(returnId, Convert.ToUInt32(SliderBright.Value), Convert.ToUInt32(SliderContrast.Value), Convert.ToUInt32(SliderSaturation.Value), Convert.ToUInt32(SliderTone.Value));
            }
        }

        private void SliderTone_Scroll(object sender, ScrollEventArgs e)
        {
            if (-1 != returnId)
            {
                HandlePreviewPanel.Altato_SetPreviewVideoParameter(returnId, Convert.ToUInt32(SliderBright.Value), Convert.ToUInt32(SliderContrast.Value), Convert.ToUInt32(SliderSaturation.Value), Convert.ToUInt32(SliderTone.Value));
            }
        }

        private void ImgBtnAuto_Click(object sender, EventArgs e)
        {
            // Guarded by a non-empty PreviewSrc rather than returnId, so a scan command can be
            // sent even when the preview failed to start.
            if (null != this.PreviewSrc && !this.PreviewSrc.Equals(""))
            {
                // The button's Tag holds the scan state as the text "off" or "on"; the designer
                // starts it at "off", and each click sends the opposite command and flips the tag.
                if (ImgBtnAuto.Tag.ToString() == "off")
                {
                    HandlePreviewPanel.Altato_PTZScan(PreviewSrc, Cammer.AutoScan, CammerSwith.StartScan, m_nspeed);
                    ImgBtnAuto.Tag = "on";
                }
                else
                {
                    HandlePreviewPanel.Altato_PTZScan(PreviewSrc, Cammer.AutoScan, CammerSwith.StopScan, m_nspeed);
                    ImgBtnAuto.Tag = "off";
                }
            }
        }

        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing mouse capture and sending a system move command with the caption hit-test
            // lets the user drag the window by the custom title panel.
            Altato_Public_Para.ReleaseCapture();
            Altato_Public_Para.SendMessage(Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }
        private void PanelTitle_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the close button 33 pixels from the title panel's right edge; at the designer
            // width of 825 that puts it at x = 792, y = 0.
            ImgBtnClose.Location = new System.Drawing.Point(PanelTitle.Width - 33, 0);
        }
    }
}
