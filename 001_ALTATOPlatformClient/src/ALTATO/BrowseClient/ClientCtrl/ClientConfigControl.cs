/*
 * Lets the user view and edit client settings held in the static InitializaClientPara object, and
 * saves them to an INI file. On Load, and again when the reset button is clicked,
 * LoadSystemSetInfo copies the in-memory values into the controls. The save button calls SetIni,
 * which writes each setting to XML\config.ini under InitializaClientPara.ConfigFilePath and
 * updates the same in-memory fields, so the rest of the client sees the change without rereading
 * the file. Most yes/no settings are stored inverted, with "0" meaning on and "1" meaning off. The
 * playback-forward option goes through a native client call, and only when its value actually
 * changes.
 */
using System;
using ALTATO.Utility;
using System.IO;
using System.Windows.Forms;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Tools;

namespace ALTATO.BrowseClient.ClientCtrl
{
    public partial class ClientConfigControl : UserControl
    {
        #region 构造函数
        public ClientConfigControl()
        {
            // InitializeComponent must run first because the handlers below attach to controls it
            // creates; chbStream_CheckedChanged is the only handler wired in the designer code
            // instead of here.
            InitializeComponent();
            btnSnap.Click += btnSnap_Click;
            btnCutVideo.Click += btnCutVideo_Click;
            btnDownLoad.Click += btnDownLoad_Click;
            btnOK.Click += btnOK_Click;
            btnCansel.Click += btnCansel_Click;
            cbbIsProtect.CheckedChanged += cbbIsProtect_CheckedChanged;
            chbIsPreRecord.CheckedChanged += chbIsPreRecord_CheckedChanged;
            btnCameraGroup.Click += btnCameraGroup_Click;
            btnDownLoadPlan.Click += btnDownLoadPlan_Click;
            chbChRef.CheckedChanged += chbChRef_CheckedChanged;
            // Controls are filled on Load rather than in the constructor, so a change to
            // InitializaClientPara made between construction and first display is still shown.
            Load += ClientConfigControl_Load;
        }



        private void ClientConfigControl_Load(object sender, EventArgs e)
        {
            LoadSystemSetInfo();
        }

        #endregion

        #region 成员变量
        /// <summary>
        /// Holds the playback-forward state that was last loaded or applied; "0" in
        /// PlaybackGoForward corresponds to true. SetIni compares the radio buttons against this
        /// flag, so the native call runs only on a real change, and the flag is updated only after
        /// that change is applied.
        /// </summary>
        private bool I8ForwardchbBack = false;
        #endregion

        #region 加载设置信息
        /// <summary>
        /// Also serves as the reset action, so it restores every control from memory rather than
        /// from the file, and any unsaved edits are lost. Enabled is set explicitly next to Checked
        /// because CheckedChanged does not fire when Checked already holds the assigned value.
        /// </summary>
        public void LoadSystemSetInfo()
        {
            txtSnap.Text = InitializaClientPara.SnapPath;
            txtCutVideo.Text = InitializaClientPara.CutVideoPath;
            txtDownLoad.Text = InitializaClientPara.DownLoadPath;

            if (InitializaClientPara.IsScreenProtected)
            {
                this.cbbIsProtect.Checked = true;
                this.NUPNum.Enabled = true;
                // NumericUpDown throws ArgumentOutOfRangeException when Value is outside
                // Minimum..Maximum. ScreenProCount must therefore be in 1..600, iPreRecordTime in
                // 5..60 and ChWorkSRefTime in 30..6000 for the assignments below to succeed.
                this.NUPNum.Value = Convert.ToDecimal(InitializaClientPara.ScreenProCount);
            }
            else
            {
                this.cbbIsProtect.Checked = false;
                this.NUPNum.Enabled = false;
                // The stored count is shown even while screen protection is off, so re-ticking the
                // box offers the last saved value.
                this.NUPNum.Value = InitializaClientPara.ScreenProCount;
            }

            if (InitializaClientPara.isPreviewPreRecord)
            {
                this.chbIsPreRecord.Checked = true;
                this.numPreRecord.Enabled = true;
                this.numPreRecord.Value = InitializaClientPara.iPreRecordTime;
            }
            else
            {
                this.chbIsPreRecord.Checked = false;
                this.numPreRecord.Enabled = false;
                this.numPreRecord.Value = InitializaClientPara.iPreRecordTime;
            }

            if (InitializaClientPara.IsAutoLogin)
            {
                this.rdbYes.Checked = true;
            }
            else
            {
                this.rdbNo.Checked = true;
            }

            if (InitializaClientPara.IsChWorkSRef)
            {
                this.chbChRef.Checked = true;
                this.nupdChRef.Enabled = true;
                this.nupdChRef.Value = InitializaClientPara.ChWorkSRefTime;
            }
            else
            {
                this.chbChRef.Checked = false;
                this.nupdChRef.Enabled = false;
                this.nupdChRef.Value = InitializaClientPara.ChWorkSRefTime;
            }

            if (InitializaClientPara.IsAutoStream)
            {
                this.chbStream.Checked = true;
                panelMode.Visible = true;
            }
            else
            {
                this.chbStream.Checked = false;
                panelMode.Visible = false;
            }

            // Any value other than "1" selects the bandwidth-saving mode, so an empty or unknown
            // setting falls back to it.
            if (InitializaClientPara.AutoStreamMode == "1")
            {
                rbQuick.Checked = true;
            }
            else
            {
                rbSave.Checked = true;
            }

            // A mode other than 1 or 2 leaves both rotation radio buttons unchecked.
            if (InitializaClientPara.iRotatePrevMode == 1) rdbBetween.Checked = true; else if (InitializaClientPara.iRotatePrevMode == 2) rdbInternal.Checked = true;
            // Inverted convention: "0" selects the yes option, and any other value selects no. The
            // next line follows the same rule for showing full channel names.
            if (InitializaClientPara.IsAutoOpenPrevWindow == "0") rdbYes1.Checked = true; else rdbNo1.Checked = true;
            if (InitializaClientPara.isDispPrevChFullname == "0") rbDispChNameYes.Checked = true; else rbDispChNameNo.Checked = true;
            // Here "1" selects preview exchange and every other value selects PTZ.
            if (InitializaClientPara.PrevMouseDropCtrl == "1") rbPrevExch.Checked = true; else rbPTZ.Checked = true;
            // "0" ticks the full-screen box, in line with the inverted convention.
            if (InitializaClientPara.PrevFrmFullScreen == "0") chbPrevFull.Checked = true; else chbPrevFull.Checked = false;
            // "0" means forwarding is on. The flag is synced here so the next SetIni compares
            // against the state the user was shown.
            if (InitializaClientPara.PlaybackGoForward == "0")
            {
                rbForwardYes.Checked = true;
                I8ForwardchbBack = true;
            }
            else
            {
                rbForwardNo.Checked = true;
                I8ForwardchbBack = false;
            }

        }
        #endregion
        /// <summary>
        /// Replaces the designer captions with text read from the language INI. Most keys are in
        /// the ClientConfigControl section, and shared words such as Yes, No, OK and Browse come
        /// from Common. Neither the constructor nor Load calls this method, so it has to be invoked
        /// on its own.
        /// </summary>
        public void Language()
        {
            #region 界面
            ImgBtnSystem.Text = Ini.IniReadvalue("ClientConfigControl", "ImgBtnSystem");
            this.label8.Text = Ini.IniReadvalue("ClientConfigControl", "label8");
            this.label2.Text = Ini.IniReadvalue("ClientConfigControl", "label2");
            this.label3.Text = Ini.IniReadvalue("ClientConfigControl", "label3");
            this.label4.Text = Ini.IniReadvalue("ClientConfigControl", "label4");
            this.label9.Text = Ini.IniReadvalue("ClientConfigControl", "label9");
            this.cbbIsProtect.Text = Ini.IniReadvalue("ClientConfigControl", "cbbIsProtect");
            this.label1.Text = Ini.IniReadvalue("ClientConfigControl", "label1");
            this.label10.Text = Ini.IniReadvalue("ClientConfigControl", "label10");
            this.chbIsPreRecord.Text = Ini.IniReadvalue("ClientConfigControl", "chbIsPreRecord");
            this.label6.Text = Ini.IniReadvalue("ClientConfigControl", "label6");
            this.label5.Text = Ini.IniReadvalue("ClientConfigControl", "label5");
            this.label7.Text = Ini.IniReadvalue("ClientConfigControl", "label7");
            this.label11.Text = Ini.IniReadvalue("ClientConfigControl", "label11");
            this.btnCameraGroup.Text = Ini.IniReadvalue("ClientConfigControl", "btnCameraGroup");
            this.label12.Text = Ini.IniReadvalue("ClientConfigControl", "label12");
            this.rdbYes.Text = Ini.IniReadvalue("Common", "Yes");
            this.rdbNo.Text = Ini.IniReadvalue("Common", "No");
            this.btnOK.Text = Ini.IniReadvalue("Common", "OK");
            this.btnCansel.Text = Ini.IniReadvalue("ClientConfigControl", "btnReset");

            this.btnSnap.Text = Ini.IniReadvalue("Common", "btnBrowse");
            this.btnCutVideo.Text = Ini.IniReadvalue("Common", "btnBrowse");
            this.btnDownLoad.Text = Ini.IniReadvalue("Common", "btnBrowse");

            this.label13.Text = Ini.IniReadvalue("ClientConfigControl", "label13");
            this.chbChRef.Text = Ini.IniReadvalue("ClientConfigControl", "chbChRef");
            // label14 is the seconds unit next to the refresh interval, so it reuses label5's key
            // instead of having its own.
            this.label14.Text = Ini.IniReadvalue("ClientConfigControl", "label5");
            this.label15.Text = Ini.IniReadvalue("ClientConfigControl", "label15");
            this.btnDownLoadPlan.Text = Ini.IniReadvalue("ClientConfigControl", "btnDownLoadPlan");

            this.label16.Text = Ini.IniReadvalue("ClientConfigControl", "label16");
            this.chbStream.Text = Ini.IniReadvalue("ClientConfigControl", "chbStream");
            this.label17.Text = Ini.IniReadvalue("ClientConfigControl", "label17");
            this.rdbBetween.Text = Ini.IniReadvalue("ClientConfigControl", "rdbBetween");
            this.rdbInternal.Text = Ini.IniReadvalue("ClientConfigControl", "rdbInternal");
            this.label18.Text = Ini.IniReadvalue("ClientConfigControl", "label18");
            this.rdbYes1.Text = Ini.IniReadvalue("Common", "Yes");
            this.rdbNo1.Text = Ini.IniReadvalue("Common", "No");
            this.label19.Text = Ini.IniReadvalue("ClientConfigControl", "label19");
            this.label20.Text = Ini.IniReadvalue("ClientConfigControl", "label20");
            this.rbPrevExch.Text = Ini.IniReadvalue("ClientConfigControl", "rbPrevExch");
            this.rbPTZ.Text = Ini.IniReadvalue("ClientConfigControl", "rbPTZ");
            this.rbDispChNameYes.Text = Ini.IniReadvalue("Common", "Yes");
            this.rbDispChNameNo.Text = Ini.IniReadvalue("Common", "No");
            this.label21.Text = Ini.IniReadvalue("ClientConfigControl", "label21");
            // The full-screen caption comes from the preview form's menu entry, so both places
            // show the same wording.
            this.chbPrevFull.Text = Ini.IniReadvalue("PreviewFrm", "TsmiFullScreen");
            this.label22.Text = Ini.IniReadvalue("ClientConfigControl", "label22");
            this.rbForwardYes.Text = Ini.IniReadvalue("Common", "Yes");
            this.rbForwardNo.Text = Ini.IniReadvalue("Common", "No");

            this.rbQuick.Text = Ini.IniReadvalue("ClientConfigControl", "rbQuick");
            this.rbSave.Text = Ini.IniReadvalue("ClientConfigControl", "rbSave");

            #endregion
        }

        #region "控件事件"
        /// <summary>
        /// Opens a folder picker that starts at the current path. The text box is read-only, so
        /// this dialog is the only way to change the path, and Cancel leaves it unchanged.
        /// </summary>
        void btnSnap_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            folder.SelectedPath = txtSnap.Text;
            if (folder.ShowDialog() == DialogResult.OK)
            {
                txtSnap.Text = folder.SelectedPath;
            }
        }
        /// <summary>
        /// Same pattern as btnSnap_Click, applied to the video clip path.
        /// </summary>
        void btnCutVideo_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            folder.SelectedPath = txtCutVideo.Text;
            if (folder.ShowDialog() == DialogResult.OK)
            {
                txtCutVideo.Text = folder.SelectedPath;
            }
        }
        /// <summary>
        /// Same pattern as btnSnap_Click, applied to the download path.
        /// </summary>
        void btnDownLoad_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            folder.SelectedPath = txtDownLoad.Text;
            if (folder.ShowDialog() == DialogResult.OK)
            {
                txtDownLoad.Text = folder.SelectedPath;
            }
        }
        /// <summary>
        /// The success message appears after SetIni returns, even when SetIni has already shown a
        /// warning and kept the old playback-forward value.
        /// </summary>
        void btnOK_Click(object sender, EventArgs e)
        {
            SetIni();
            MessageBox.Show(Ini.IniReadvalue("Common", "saveSucc"));
        }
        //保存修改到文件
        private void SetIni()
        {
            // Example: with ConfigFilePath "C:\App" the file is C:\App\XML\config.ini.
            string strFilePath = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
            IniFiles objIni = new IniFiles(strFilePath);
            // 'ini 文件写入快照路径
            string strContent = "SnapPath=" + txtSnap.Text.Trim() + ";" + "CutVideoPath=" + txtCutVideo.Text.Trim() + ";" + "DownLoadPath=" + txtDownLoad.Text.Trim() + ";";
            // All three paths go into a single value, for example
            // "SnapPath=D:\a;CutVideoPath=D:\b;DownLoadPath=D:\c;". The same trimmed paths are
            // then copied into memory.
            objIni.IniWritevalue("strconnClientPath", "Path", strContent);

            InitializaClientPara.SnapPath = txtSnap.Text.Trim();
            InitializaClientPara.CutVideoPath = txtCutVideo.Text.Trim();
            InitializaClientPara.DownLoadPath = txtDownLoad.Text.Trim();

            // Inverted flag: a ticked box writes isScreenProtected=0. The count is written to the
            // file in both branches, but the in-memory ScreenProCount changes only when protection
            // is on.
            if (cbbIsProtect.Checked)
            {
                strContent = "isScreenProtected=0;" + "ScreenProCount=" + NUPNum.Value;
                objIni.IniWritevalue("strconnScreenProtectTime", "Content", strContent);
                // NUPNum shows no decimal places, so ToString gives a plain integer such as "5"
                // that int.Parse accepts.
                InitializaClientPara.ScreenProCount = int.Parse(NUPNum.Value.ToString().Trim());
                InitializaClientPara.IsScreenProtected = true;
            }
            else
            {
                strContent = "isScreenProtected=1;" + "ScreenProCount=" + NUPNum.Value;
                objIni.IniWritevalue("strconnScreenProtectTime", "Content", strContent);
                InitializaClientPara.IsScreenProtected = false;
            }
            // strisPreRecord is reused as the value for every later key, so each section assigns
            // it before its own write.
            string strisPreRecord = "";
            if (chbIsPreRecord.Checked)
            {
                strisPreRecord = "0";
                InitializaClientPara.isPreviewPreRecord = true;
            }
            else
            {
                strisPreRecord = "1";
                InitializaClientPara.isPreviewPreRecord = false;
            }

            objIni.IniWritevalue("isPreviewPreRecord", "Content", strisPreRecord);
            // The pre-record time is saved whether or not pre-recording is enabled.
            strisPreRecord = numPreRecord.Value.ToString();
            objIni.IniWritevalue("PreviewPreRecordTime", "Content", strisPreRecord);
            InitializaClientPara.iPreRecordTime = Convert.ToInt32(numPreRecord.Value);

            // Auto login also stores "0" for yes and "1" for no.
            if (rdbNo.Checked)
            {
                objIni.IniWritevalue("SettingDialog", "IsAutoLogin", "1");
                InitializaClientPara.IsAutoLogin = false;
            }
            else
            {
                objIni.IniWritevalue("SettingDialog", "IsAutoLogin", "0");
                InitializaClientPara.IsAutoLogin = true;
            }

            if (chbChRef.Checked)
            {
                strisPreRecord = "0";
                InitializaClientPara.IsChWorkSRef = true;
            }
            else
            {
                strisPreRecord = "1";
                InitializaClientPara.IsChWorkSRef = false;
            }
            objIni.IniWritevalue("ChWorkSRefresh", "IsUse", strisPreRecord);
            strisPreRecord = nupdChRef.Value.ToString();
            objIni.IniWritevalue("ChWorkSRefresh", "IntervalTime", strisPreRecord);
            // The interval is parsed back from the string just written, for example 30 from "30".
            InitializaClientPara.ChWorkSRefTime = Convert.ToInt32(strisPreRecord);

            // AutoMode is written only while automatic switching is ticked; otherwise the file
            // keeps its previous mode and only IsAuto becomes "1". Quick mode is "1" and
            // bandwidth-saving is "2", which matches the check in LoadSystemSetInfo.
            if (chbStream.Checked)
            {
                strisPreRecord = "0";
                InitializaClientPara.IsAutoStream = true;
                if (rbQuick.Checked)
                {
                    InitializaClientPara.AutoStreamMode = "1";
                    strContent = "1";
                }
                else
                {
                    InitializaClientPara.AutoStreamMode = "2";
                    strContent = "2";
                }
                objIni.IniWritevalue("AutoStream", "AutoMode", strContent);
            }
            else
            {
                strisPreRecord = "1";
                InitializaClientPara.IsAutoStream = false;
            }
            objIni.IniWritevalue("AutoStream", "IsAuto", strisPreRecord);

            if (rdbBetween.Checked)
            {
                strisPreRecord = "1";
                InitializaClientPara.iRotatePrevMode = 1;
            }
            else if (rdbInternal.Checked)
            {
                strisPreRecord = "2";
                InitializaClientPara.iRotatePrevMode = 2;

                // Choosing in-group rotation clears the stored RotateNodeOid both in the file and
                // in memory; between-group rotation keeps it.
                objIni.IniWritevalue("IsBetweenPrev", "RotateNodeOid", "");
                InitializaClientPara.strRotateNodeOid = "";
            }
            objIni.IniWritevalue("RotatePrevMode", "Mode", strisPreRecord);

            // "0" for yes matches LoadSystemSetInfo, which treats "0" as the yes option.
            if (rdbYes1.Checked)
            {
                strisPreRecord = "0";
                InitializaClientPara.IsAutoOpenPrevWindow = "0";
            }
            else if (rdbNo1.Checked)
            {
                strisPreRecord = "1";
                InitializaClientPara.IsAutoOpenPrevWindow = "1";
            }
            objIni.IniWritevalue("IsAutoOpenPrevWindow", "Value", strisPreRecord);

            if (rbDispChNameYes.Checked)
            {
                strisPreRecord = "0";
                InitializaClientPara.isDispPrevChFullname = "0";
            }
            else if (rbDispChNameNo.Checked)
            {
                strisPreRecord = "1";
                InitializaClientPara.isDispPrevChFullname = "1";
            }
            objIni.IniWritevalue("isDispPrevChFullname", "Value", strisPreRecord);

            // Stored as "1" for preview exchange and "2" for PTZ; LoadSystemSetInfo treats any
            // value other than "1" as PTZ.
            if (rbPrevExch.Checked)
            {
                strisPreRecord = "1";
                InitializaClientPara.PrevMouseDropCtrl = "1";
            }
            else if (rbPTZ.Checked)
            {
                strisPreRecord = "2";
                InitializaClientPara.PrevMouseDropCtrl = "2";
            }
            objIni.IniWritevalue("PrevMouseDropCtrl", "Value", strisPreRecord);

            if (chbPrevFull.Checked)
            {
                strisPreRecord = "0";
                InitializaClientPara.PrevFrmFullScreen = "0";
            }
            else
            {
                strisPreRecord = "1";
                InitializaClientPara.PrevFrmFullScreen = "1";
            }
            // "0" means full screen. The key sits in section PrevFrmPartVisible under FullScreen.
            objIni.IniWritevalue("PrevFrmPartVisible", "FullScreen", strisPreRecord);

            // Starts from the current value, so when no change is applied the same value is
            // written back.
            strisPreRecord = InitializaClientPara.PlaybackGoForward;
            // Turning forwarding on only acts when it was off. If isOpen[1] is true, the change is
            // refused with a message and the radio is set back, so the stored value stays as it
            // was.
            if (rbForwardYes.Checked && !I8ForwardchbBack)
            {
                if (!InitializaClientPara.isOpen[1])
                {
                    // The native call runs only when the in-memory value was "1". It passes the
                    // login handle IntpLogin and true.
                    if (InitializaClientPara.PlaybackGoForward == "1") Altato_Client_Para.Altato_SetSTSRealtime(InitializaClientPara.IntpLogin, true);
                    strisPreRecord = "0";
                    InitializaClientPara.PlaybackGoForward = "0";
                    I8ForwardchbBack = true;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Ini.IniReadvalue("ClientConfigControl", "show1"));
                    rbForwardNo.Checked = true;
                }
            }
            // Mirror of the block above, for turning forwarding off. A refusal in the first block
            // leaves the flag false, so this condition is then false and no second call is made.
            if (!rbForwardYes.Checked && I8ForwardchbBack)
            {
                if (!InitializaClientPara.isOpen[1])
                {
                    if (InitializaClientPara.PlaybackGoForward == "0") Altato_Client_Para.Altato_SetSTSRealtime(InitializaClientPara.IntpLogin, false);
                    strisPreRecord = "1";
                    InitializaClientPara.PlaybackGoForward = "1";
                    I8ForwardchbBack = false;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Ini.IniReadvalue("ClientConfigControl", "show1"));
                    rbForwardYes.Checked = true;
                }
            }
            // Written every time, either with the new value or with the unchanged current one.
            objIni.IniWritevalue("PlaybackGoForward", "Value", strisPreRecord);

        }

        /// <summary>
        /// Reset reloads the controls from memory and does not reread the file.
        /// </summary>
        void btnCansel_Click(object sender, EventArgs e)
        {
            LoadSystemSetInfo();
        }
        #region 屏保时间
        /// <summary>
        /// Keeps the count box enabled only while screen protection is ticked; the two handlers
        /// below apply the same rule to pre-recording and channel refresh.
        /// </summary>
        void cbbIsProtect_CheckedChanged(object sender, EventArgs e)
        {
            if (cbbIsProtect.Checked)
                NUPNum.Enabled = true;
            else
                NUPNum.Enabled = false;
        }
        void chbIsPreRecord_CheckedChanged(object sender, EventArgs e)
        {
            if (chbIsPreRecord.Checked)
                numPreRecord.Enabled = true;
            else
                numPreRecord.Enabled = false;
        }
        void chbChRef_CheckedChanged(object sender, EventArgs e)
        {
            if (chbChRef.Checked)
                nupdChRef.Enabled = true;
            else
                nupdChRef.Enabled = false;
        }
        #endregion

        void btnCameraGroup_Click(object sender, EventArgs e)
        {
            ALTATO.PlatformClient.Config.frmCameraGroup frm = new ALTATO.PlatformClient.Config.frmCameraGroup();
            // IsEnterGroup is set before the modal dialog opens, and nothing here resets it
            // afterwards.
            InitializaClientPara.IsEnterGroup = true;
            FromAttribute.SetShowDialog(frm);
            // ShowDialog blocks until the group form is closed.
            frm.ShowDialog();
        }

        void btnDownLoadPlan_Click(object sender, EventArgs e)
        {
            ALTATO.PlatformClient.Config.frmDownPlan frm = new ALTATO.PlatformClient.Config.frmDownPlan();
            FromAttribute.SetShowDialog(frm);
            frm.ShowDialog();
        }

        private void chbStream_CheckedChanged(object sender, EventArgs e)
        {
            // The quick/bandwidth-saving choice is visible only while automatic switching is
            // ticked, matching what LoadSystemSetInfo sets.
            if (chbStream.Checked) panelMode.Visible = true; else panelMode.Visible = false;
        }
        #endregion
    }
}
