/*
 * Runs a small dialog that drives the panoramic view of one preview window through
 * BLL.HandlePreviewPanel, always passing PreviewID and the current Speed. Load localizes the texts
 * and locks the roam controls; "全景校正" opens the panorama lens and unlocks them, while "正常透视"
 * closes it and locks them again. The radio buttons pick ACTIONTYPE and send it at once, and the
 * end and start buttons stop roaming and resend it. Speed changes only update the label and take
 * effect on the next send.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ALTATO.Utility;

namespace ALTATO.PlatformClient.Inhot
{
    public partial class InHotSetFrm : Form
    {
        public InHotSetFrm()
        {
            InitializeComponent();
            //公用字体调整
            BLL.InitializaClientData.setFormFont(this);
        }



        #region 成员变量
        /// <summary>
        /// Passed to every BLL call here, so it must be set before any button is used.
        /// </summary>
        public int PreviewID = 0;

        /// <summary>
        /// Set to INHOT_AUTOROAM on Load, not to the value Rb30 would give, and keeps that until a
        /// radio button changes.
        /// </summary>
        INHOT_ACTIONTYPE ACTIONTYPE;

        internal bool isStart = false;

        /// <summary>
        /// Kept between 1 and 8 by the speed buttons; it starts at 2 to match labSpeed's designer
        /// text.
        /// </summary>
        internal int Speed = 2;

        #endregion

        #region 界面事件

        private void InHotSetFrm_Load(object sender, EventArgs e)
        {
            ACTIONTYPE = INHOT_ACTIONTYPE.INHOT_AUTOROAM;

            // Roaming stays locked until the panorama lens is opened by btnAdjust.
            groupBox1.Enabled = false;
            btnStartRoam.Enabled = false;
            btnEndRoam.Enabled = false;

            // Each text is looked up under the "InHotSetFrm" section using the control's Name as
            // the key.
            label4.Text = BLL.Eng.Ini.IniReadvalue("InHotSetFrm", this.label4.Name);
            groupBox1.Text = BLL.Eng.Ini.IniReadvalue("InHotSetFrm", this.groupBox1.Name);
            Rb30.Text = BLL.Eng.Ini.IniReadvalue("InHotSetFrm", this.Rb30.Name);
            Rb45.Text = BLL.Eng.Ini.IniReadvalue("InHotSetFrm", this.Rb45.Name);
            Rb60.Text = BLL.Eng.Ini.IniReadvalue("InHotSetFrm", this.Rb60.Name);
            RbHorizonal.Text = BLL.Eng.Ini.IniReadvalue("InHotSetFrm", this.RbHorizonal.Name);
            RbVertical.Text = BLL.Eng.Ini.IniReadvalue("InHotSetFrm", this.RbVertical.Name);
            btnStartRoam.Text = BLL.Eng.Ini.IniReadvalue("InHotSetFrm", this.btnStartRoam.Name);
            btnEndRoam.Text = BLL.Eng.Ini.IniReadvalue("InHotSetFrm", this.btnEndRoam.Name);
            btnAdd.Text = BLL.Eng.Ini.IniReadvalue("InHotSetFrm", this.btnAdd.Name);
            btnSub.Text = BLL.Eng.Ini.IniReadvalue("InHotSetFrm", this.btnSub.Name);
            btnAdjust.Text = BLL.Eng.Ini.IniReadvalue("InHotSetFrm", this.btnAdjust.Name);
            btnNomal.Text = BLL.Eng.Ini.IniReadvalue("InHotSetFrm", this.btnNomal.Name);
            // An English ini file gets wider, re-centred correction buttons to fit the longer
            // captions.
            if (BLL.Eng.filePath0.IndexOf("EN.ini") != -1)
            {
                btnAdjust.Location = new Point(63, 221);
                btnAdjust.Size = new Size(119, 22);
                btnNomal.Location = new Point(225, 221);
                btnNomal.Size = new Size(119, 22);
            }
        }

         private void btnEndRoam_Click(object sender, EventArgs e)
         {
             // Sends INHOT_STOP without changing ACTIONTYPE, so a later start resumes the last
             // path chosen.
             BLL.HandlePreviewPanel.Altato_SetInhotAction(PreviewID, INHOT_ACTIONTYPE.INHOT_STOP, Speed);
             btnStartRoam.Enabled = true;

             groupBox1.Enabled = false;
         }

         private void btnStartRoam_Click(object sender, EventArgs e)
         {
             groupBox1.Enabled = true;
             BLL.HandlePreviewPanel.Altato_SetInhotAction(PreviewID, ACTIONTYPE, Speed);
         }

         private void InHotSetFrm_FormClosing(object sender, FormClosingEventArgs e)
         {
         }

         private void Rb30_CheckedChanged(object sender, EventArgs e)
         {
             // None of these handlers checks Checked, so one runs and sends its own type even when
             // its button is being cleared, and a single click can send two actions.
             ACTIONTYPE = INHOT_ACTIONTYPE.INHOT_THREEROAM;
             BLL.HandlePreviewPanel.Altato_SetInhotAction(PreviewID, ACTIONTYPE, Speed);
         }

         private void Rb45_CheckedChanged(object sender, EventArgs e)
         {
             ACTIONTYPE = INHOT_ACTIONTYPE.INHOT_AUTOROAM45;
             BLL.HandlePreviewPanel.Altato_SetInhotAction(PreviewID, ACTIONTYPE, Speed);
         }

         private void Rb60_CheckedChanged(object sender, EventArgs e)
         {
             ACTIONTYPE = INHOT_ACTIONTYPE.INHOT_AUTOROAM60;
             BLL.HandlePreviewPanel.Altato_SetInhotAction(PreviewID, ACTIONTYPE, Speed);
         }

         private void RbHorizonal_CheckedChanged(object sender, EventArgs e)
         {
             ACTIONTYPE = INHOT_ACTIONTYPE.INHOT_HORIZONALWATER;
             BLL.HandlePreviewPanel.Altato_SetInhotAction(PreviewID, ACTIONTYPE, Speed);
         }

         private void RbVertical_CheckedChanged(object sender, EventArgs e)
         {
             ACTIONTYPE = INHOT_ACTIONTYPE.INHOT_VERTICALWATER;
             BLL.HandlePreviewPanel.Altato_SetInhotAction(PreviewID, ACTIONTYPE, Speed);
         }

         private void btnAdjust_Click(object sender, EventArgs e)
         {
             // The lens must be opened before the action is sent.
             BLL.HandlePreviewPanel.Altato_OpenPanoramaLensPreview(PreviewID);
             BLL.HandlePreviewPanel.Altato_SetInhotAction(PreviewID, ACTIONTYPE, Speed);

             groupBox1.Enabled = true;
             btnStartRoam.Enabled = true;
             btnEndRoam.Enabled = true;

             // The result is that end is enabled and start is disabled, because roaming is already
             // running after the send above.
             btnStartRoam.Enabled = false;

         }

         private void btnNomal_Click(object sender, EventArgs e)
         {
             // Only closes the lens and sends no stop action.
             BLL.HandlePreviewPanel.Altato_ClosePanoramaLensPreview(PreviewID);
             groupBox1.Enabled = false;
             btnStartRoam.Enabled = false;
             btnEndRoam.Enabled = false;
         }

         private void btnAdd_Click(object sender, EventArgs e)
         {
             // For example, at 8 a click does nothing, and at 7 the speed becomes 8 and the label
             // shows "8".
             if (Speed < 8)
             {
                 Speed += 1;
                 labSpeed.Text = Speed.ToString();
             }
         }

         private void btnSub_Click(object sender, EventArgs e)
         {
             // At 1 a click is ignored, so Speed never drops below 1.
             if (Speed > 1)
             {
                 Speed -= 1;
                 labSpeed.Text = Speed.ToString();
             }
         }

        
         #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            Altato_Public_Para.ReleaseCapture();
            // Releasing capture and posting the system move command lets a drag on the title panel
            // move the window.
            Altato_Public_Para.SendMessage(this.Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }

       
    }
}
