/*
 * Drives panorama-lens playback settings for one playback through HandlePlayBackPanel calls keyed
 * by PlayBackId. The correction button opens panorama mode and enables the roaming and
 * split-screen controls. The normal button closes panorama mode and disables those controls. Radio
 * buttons pick a roaming action and send it at once with the current Speed. The split buttons send
 * a view count followed by the speed. Speed changes are held locally and only reach the playback
 * with the next call that sends them.
 */
using System.Windows.Forms;
using System;
using ALTATO.BLL;
using ALTATO.Utility;

namespace ALTATO.PlatformClient.Inhot
{
    public partial class InHotPlayBackSetFrm : Form
    {
        public InHotPlayBackSetFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read at click time, not at load, so the caller must set it before the user presses any
        /// button; every HandlePlayBackPanel call uses it.
        /// </summary>
        public int PlayBackId = 0;

        /// <summary>
        /// Starts on the 30-degree action, matching Rb30 being checked in the designer, and keeps
        /// roaming disabled until correction is turned on.
        /// </summary>
        private void InHotSetFrm_Load(object sender, EventArgs e)
        {
            ACTIONTYPE = INHOT_ACTIONTYPE.INHOT_ACTION_AUTO30;
            groupBox1.Enabled = false;
            btnStartRoam.Enabled = false;
            btnEndRoam.Enabled = false;
        }

        /// <summary>
        /// Last roaming action chosen; btnAdjust re-sends it, so reopening panorama mode restores
        /// the previous choice.
        /// </summary>
        INHOT_ACTIONTYPE ACTIONTYPE;
        internal bool isStart = false;
        /// <summary>
        /// Kept within 1..8 by the +/- buttons and starts at 2 to match labSpeed's initial text.
        /// </summary>
        internal  int Speed = 2;

        private void btnEndRoam_Click(object sender, EventArgs e)
        {
            btnStartRoam.Enabled = true;
            groupBox1.Enabled = false;
        }

        private void btnStartRoam_Click(object sender, EventArgs e)
        {          
            groupBox1.Enabled = true;
        }

        private void InHotSetFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// CheckedChanged fires for both the radio being cleared and the one being set, so each
        /// switch runs two handlers and sends two calls.
        /// </summary>
        private void Rb30_CheckedChanged(object sender, EventArgs e)
        {
            ACTIONTYPE = INHOT_ACTIONTYPE.INHOT_ACTION_AUTO30;
            HandlePlayBackPanel.Altato_SetInhotActionPlay(PlayBackId, ACTIONTYPE, Speed);
        }

        private void Rb45_CheckedChanged(object sender, EventArgs e)
        {
            ACTIONTYPE = INHOT_ACTIONTYPE.INHOT_ACTION_AUTO45;
            HandlePlayBackPanel.Altato_SetInhotActionPlay(PlayBackId, ACTIONTYPE, Speed);
        }

        private void Rb60_CheckedChanged(object sender, EventArgs e)
        {
            ACTIONTYPE = INHOT_ACTIONTYPE.INHOT_ACTION_AUTO60;
            HandlePlayBackPanel.Altato_SetInhotActionPlay(PlayBackId, ACTIONTYPE, Speed);
        }

        private void RbHorizonal_CheckedChanged(object sender, EventArgs e)
        {
            ACTIONTYPE = INHOT_ACTIONTYPE.INHOT_ACTION_LINEHORIZONAL;
            HandlePlayBackPanel.Altato_SetInhotActionPlay(PlayBackId, ACTIONTYPE, Speed);
        }

        private void RbVertical_CheckedChanged(object sender, EventArgs e)
        {
            ACTIONTYPE = INHOT_ACTIONTYPE.INHOT_ACTION_LINEVERTICAL;
            HandlePlayBackPanel.Altato_SetInhotActionPlay(PlayBackId, ACTIONTYPE, Speed);
        }


        /// <summary>
        /// Opens panorama mode before re-applying the stored action and speed. btnStartRoam ends
        /// disabled because the later false overrides the earlier true.
        /// </summary>
        private void btnAdjust_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_OpenPanoramaLensPlay(PlayBackId);
            HandlePlayBackPanel.Altato_SetInhotActionPlay(PlayBackId, ACTIONTYPE, Speed);
            groupBox1.Enabled = true;
            btnStartRoam.Enabled = true;
            btnEndRoam.Enabled = true;
            btnStartRoam.Enabled = false;
            btn1.Enabled = true;
            btn2.Enabled = true;
            btn4.Enabled = true;
            btn9.Enabled = true;
            
        }

        /// <summary>
        /// Closing panorama mode disables every control that would send a panorama action.
        /// </summary>
        private void btnNomal_Click(object sender, EventArgs e)
        {
            HandlePlayBackPanel.Altato_ClosePanoramaLensPlay(PlayBackId);
           
            groupBox1.Enabled = false;
            btnStartRoam.Enabled = false;
            btnEndRoam.Enabled = false;
            btn1.Enabled = false;
            btn2.Enabled = false;
            btn4.Enabled = false;
            btn9.Enabled = false;
          
        }

        /// <summary>
        /// Ceiling of 8: at 8 a press does nothing. The label changes only when the value does.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (Speed < 8)
            {
                Speed++;
                labSpeed.Text = Speed.ToString();
            }
        }

        private void btnSub_Click(object sender, EventArgs e)
        {
            if (Speed > 1)
            {
                Speed--;
                labSpeed.Text = Speed.ToString();
            }
         
        }
        /// <summary>
        /// Current split count, starting at 1, so a first press of btn1 sends nothing. Each split
        /// button sends only on a change: first SPLITVIEW with the count passed in the speed
        /// argument, then SET_SPLITSPEED with Speed.
        /// </summary>
        private int _screenNum = 1;
        private void btn1_Click(object sender, EventArgs e)
        {
            if (_screenNum != 1)
            {
                _screenNum = 1;
                HandlePlayBackPanel.Altato_SetInhotActionPlay(PlayBackId, INHOT_ACTIONTYPE.INHOT_ACTION_SPLITVIEW, _screenNum);
                HandlePlayBackPanel.Altato_SetInhotActionPlay(PlayBackId, INHOT_ACTIONTYPE.INHOT_ACTION_SET_SPLITSPEED, Speed);
            }
           
        }

        private void btn2_Click(object sender, EventArgs e)
        {
            if (_screenNum != 2)
            {
                _screenNum = 2;
                HandlePlayBackPanel.Altato_SetInhotActionPlay(PlayBackId, INHOT_ACTIONTYPE.INHOT_ACTION_SPLITVIEW, _screenNum);
                HandlePlayBackPanel.Altato_SetInhotActionPlay(PlayBackId, INHOT_ACTIONTYPE.INHOT_ACTION_SET_SPLITSPEED, Speed);
            }
          
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            if (_screenNum != 4)
            {
                _screenNum = 4;
                HandlePlayBackPanel.Altato_SetInhotActionPlay(PlayBackId, INHOT_ACTIONTYPE.INHOT_ACTION_SPLITVIEW, _screenNum);
                HandlePlayBackPanel.Altato_SetInhotActionPlay(PlayBackId, INHOT_ACTIONTYPE.INHOT_ACTION_SET_SPLITSPEED, Speed);
            }
         
        }

        private void btn9_Click(object sender, EventArgs e)
        {
            if (_screenNum != 9)
            {
                _screenNum = 9;
                HandlePlayBackPanel.Altato_SetInhotActionPlay(PlayBackId, INHOT_ACTIONTYPE.INHOT_ACTION_SPLITVIEW, _screenNum);
                HandlePlayBackPanel.Altato_SetInhotActionPlay(PlayBackId, INHOT_ACTIONTYPE.INHOT_ACTION_SET_SPLITSPEED, Speed);
            }
           
        }
    }
}
