/*
 * Drives the preview grid of the preview form in two ways. A timer drains queued connection states
 * for the preview tiles and turns each into a status-label change; on state 1 it can also switch
 * stream mode and open audio. CalculateUcSize first hides every tile. It then sizes and places
 * only the tiles the current split count (_mapCount) uses, redraws the red frame around the
 * selected tile (_optionPl) and reapplies the preview region for open play items that were zoomed.
 * Last, it clears the form-level and per-tile zoom state. The label text "Connecting" set by the
 * timer is read again by the layout pass, so the two must keep the same literal.
 */
using System;
using ALTATO.BLL;
using System.Windows.Forms;
using ALTATO.PlatformClient;
using System.Drawing;
using ALTATO.PlatformClient.UControls;
using ALTATO.Utility;

namespace ALTATO.PlatformClient.Client
{
    /// <summary>
    /// Summary description for PreviewFrm.
    /// </summary>
    public partial class PreviewFrm : Form
    {
        /// <summary>
        /// Runs on each timer tick and empties PreVStateQueue completely, so all states queued
        /// since the last tick are applied in order on the UI thread. Each queued item names its
        /// tile (m.uc) and a state code from -1 to 2; other codes are dequeued and ignored.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Nothing is drained while the first open flag is false; queued states stay in the
            // queue until a later tick finds the flag set.
            if (InitializaClientPara.isOpen[0] == false)
                return;

            // Holds the preview id of an audio tile that reached state 1 during this tick; -1
            // means none. If several audio tiles connect in one tick, only the last one's id
            // survives.
            int iAudioOpenID = -1;
            // Count is read outside the lock and only the Dequeue itself runs under SyncRoot, so
            // other code that enqueues while holding the same SyncRoot cannot interleave with the
            // removal.
            while (PreVStateQueue.Count > 0)
            {
                PreVState m;
                lock (PreVStateQueue.SyncRoot)
                {
                    m = (PreVState)PreVStateQueue.Dequeue();
                }
                UcPreviewCtl uc = m.uc;
                switch (m.iState)
                {
                    // State -1 loads the "Show8" text from the ini file into the label but hides
                    // the label and drops any loading image.
                    case -1:
                        uc.LabStatus.Text = Eng.Ini.IniReadvalue("PreviewFrm", "Show8");
                        uc.LabStatus.Image = null;
                        uc.LabStatus.Visible = false;
                        break;
                    // State 0 shows the label with the "Show6" text and the animated loading
                    // image.
                    case 0:
                        {
                            uc.LabStatus.Text = Eng.Ini.IniReadvalue("PreviewFrm", "Show6");
                            uc.LabStatus.Image = Properties.Resources.loading;
                            uc.LabStatus.Visible = true;
                        }
                        break;
                    // State 1 hides the label. The "Connecting" text is kept because
                    // CalculateUcSize later hides any label whose text equals this exact literal.
                    case 1:
                        uc.LabStatus.Text = "Connecting";
                        uc.LabStatus.Visible = false;

                        // Audio is not opened here. Only the id is remembered, so at most one
                        // audio preview is opened per tick after the loop.
                        if (uc.isAudio)
                        {
                            iAudioOpenID = m.iPrevId;
                        }

                        // A pending stream-mode switch runs once. It targets the play item at
                        // _optionIndex, not necessarily the tile whose state just arrived, and
                        // then clears the flag so later state-1 events do not repeat it.
                        if (isSwitchStreamSupple)
                        {
                            Altato_Client_Para.Altato_SelectPreview(InitializaClientPara.IntpLogin, Int32.Parse(PlayListItems[_optionIndex].Previewid), InitializaClientData.GetDevTypeByChOid(PlayListItems[_optionIndex].PreviewSrc), enumStreamModeSupple);
                            isSwitchStreamSupple = false;
                        }
                        break;
                    // State 2 sets the same text and image as state 0 but leaves the label hidden.
                    case 2:
                        uc.LabStatus.Text = Eng.Ini.IniReadvalue("PreviewFrm", "Show6");
                        uc.LabStatus.Image = Properties.Resources.loading;
                        uc.LabStatus.Visible = false;
                        break;

                }
            }
            // Opened after the queue is empty, so the audio call is made once per tick, with the
            // last audio id seen.
            if (iAudioOpenID != -1)
                HandlePreviewPanel.Altato_OpenAudioPreview(iAudioOpenID);
        }

        /// <summary>
        /// Draws a red frame around uc. The frame panel is made 4 pixels larger than uc and shifted
        /// 2 pixels up and left. uc is brought to front, so only a 2-pixel red ring shows around
        /// it. Example: a tile at (10,10) sized 200x150 gives a frame at (8,8) sized 204x154.
        /// </summary>
        private void ChangeUcBorder(Panel pBorder, UcPreviewCtl uc)
        {
            if (uc.Visible)
            {
                // The frame is hidden while it is moved and resized and shown again only after the
                // new bounds and colour are set.
                pBorder.Visible = false;
                pBorder.Width = uc.Width + 4;
                pBorder.Height = uc.Height + 4;
                pBorder.Top = uc.Top - 2;
                pBorder.Left = uc.Left - 2;
                uc.BringToFront();
                pBorder.BackColor = Color.Red;
                pBorder.Visible = true;
            }
            else
            {
                // A hidden tile gets no frame, so the frame never outlines an empty spot.
                pBorder.Visible = false;
            }
        }

        /// <summary>
        /// 设置除plBorderView外的预览面板是否可见
        /// </summary>
        /// <param name="isVisible"></param>
        private void SetMiniPanelVisible(bool isVisible)
        {
            // Every child of PlMain except the frame panel is switched, so the frame keeps its own
            // visibility; CalculateUcSize relies on this to hide all tiles before showing only the
            // ones the layout uses.
            foreach (Control control in PlMain.Controls)
            {
                if (control.Name != "plBorderView")
                {
                    control.Visible = isVisible;
                }
            }
        }
        /// <summary>
        /// 算出同一页中每个预览控件的大小
        /// </summary>
        private void CalculateUcSize()
        {
            // The frame panel's colour is set to white here; ChangeUcBorder turns it red again
            // only when a selected tile exists.
            plBorderView.BackColor = Color.White;

            int pMainW = PlMain.Size.Width;
            int pMainH = PlMain.Size.Height;

            SetMiniPanelVisible(false); //<--隐藏界面上的预览控件

            // Maximised mode only survives a single-tile layout. For any other count the flag is
            // cleared and picture quality for returnId is set back by passing false.
            if (isMax)
            {
                if (_mapCount != 1)
                {
                    isMax = false;
                    Altato_Client_Para.Altato_SetPreviewPicQuality(InitializaClientPara.IntpLogin, returnId, false);
                }
            }

            int dw1, dh1, w1, h1;
            UcPreviewCtl uc;
            switch (_mapCount)
            {
                // One tile fills PlMain inset by px on every side. The selected tile is used when
                // there is one, otherwise Pv1.
                case 1:
                    if (_optionPl != null)
                    {
                        _optionPl.Size = new Size(pMainW - px * 2, pMainH - px * 2);
                        _optionPl.Location = new Point(px, px);
                        _optionPl.Visible = true;
                    }
                    else
                    {
                        Pv1.Size = new Size(pMainW - px * 2, pMainH - px * 2);
                        Pv1.Location = new Point(px, px);
                        Pv1.Visible = true;
                    }
                    break;
                // A 2x2 grid with a 2-pixel outer margin and a 2-pixel gap, so 6 pixels of width
                // are spent on spacing. Example: width 806 gives w1 = 400, columns at x = 2 and
                // 404, and the right edge at 804, leaving 2 pixels. An odd remainder from the /2
                // is left unused at the right and bottom.
                case 4:
                    w1 = (pMainW - 6) / 2;
                    h1 = (pMainH - 6) / 2;
                    Pv1.Size = new Size(w1, h1);
                    Pv1.Location = new Point(2, 2);
                    Pv1.Visible = true;
                    Pv2.Size = new Size(w1, h1);
                    Pv2.Location = new Point(w1 + 4, 2);
                    Pv2.Visible = true;
                    Pv3.Size = new Size(w1, h1);
                    Pv3.Location = new Point(2, h1 + 4);
                    Pv3.Visible = true;
                    Pv4.Size = new Size(w1, h1);
                    Pv4.Location = new Point(w1 + 4, h1 + 4);
                    Pv4.Visible = true;
                    break;
                // Pv1 takes the top-left two thirds in both directions. Pv2 and Pv3 stack in the
                // right third, and Pv4 to Pv6 fill the bottom third. Bottom-row heights get +2 to
                // absorb rounding at the lower edge.
                case 6:
                    Pv1.Size = new Size(pMainW / 3 * 2 - px * 2, pMainH / 3 * 2 - px * 2);
                    Pv1.Location = new Point(px, px);
                    Pv1.Visible = true;
                    Pv2.Size = new Size(pMainW / 3 - 2, pMainH / 3 - px * 2);
                    Pv2.Location = new Point(pMainW / 3 * 2, px);
                    Pv2.Visible = true;
                    Pv3.Size = new Size(pMainW / 3 - 2, pMainH / 3 - px);
                    Pv3.Location = new Point(pMainW / 3 * 2, pMainH / 3);
                    Pv3.Visible = true;
                    Pv4.Size = new Size(pMainW / 3 - px * 2, pMainH / 3 - px + 2);
                    Pv4.Location = new Point(px, pMainH / 3 * 2);
                    Pv4.Visible = true;
                    Pv5.Size = new Size(pMainW / 3 - px, pMainH / 3 - px + 2);
                    Pv5.Location = new Point(pMainW / 3, pMainH / 3 * 2);
                    Pv5.Visible = true;
                    Pv6.Size = new Size(pMainW / 3 - 2, pMainH / 3 - px + 2);
                    Pv6.Location = new Point(pMainW / 3 * 2, pMainH / 3 * 2);
                    Pv6.Visible = true;
                    break;
                // Pv1 takes the top-left three quarters. Pv2 to Pv4 stack down the right quarter,
                // and Pv5 to Pv7 run along the bottom quarter; Pv8 fills the bottom-right corner.
                case 8:
                    Pv1.Size = new Size(pMainW / 4 * 3 - px * 2, pMainH / 4 * 3 - px * 2);
                    Pv1.Location = new Point(px, px);
                    Pv1.Visible = true;
                    Pv2.Size = new Size(pMainW / 4, pMainH / 4 - px * 2);
                    Pv2.Location = new Point(pMainW / 4 * 3, px);
                    Pv2.Visible = true;
                    Pv3.Size = new Size(pMainW / 4, pMainH / 4 - px);
                    Pv3.Location = new Point(pMainW / 4 * 3, pMainH / 4);
                    Pv3.Visible = true;
                    Pv4.Size = new Size(pMainW / 4, pMainH / 4 - px);
                    Pv4.Location = new Point(pMainW / 4 * 3, pMainH / 4 * 2);
                    Pv4.Visible = true;
                    Pv5.Size = new Size(pMainW / 4 - px * 2, pMainH / 4 - px);
                    Pv5.Location = new Point(px, pMainH / 4 * 3);
                    Pv5.Visible = true;
                    Pv6.Size = new Size(pMainW / 4 - px, pMainH / 4 - px);
                    Pv6.Location = new Point(pMainW / 4, pMainH / 4 * 3);
                    Pv6.Visible = true;
                    Pv7.Size = new Size(pMainW / 4 - px, pMainH / 4 - px);
                    Pv7.Location = new Point(pMainW / 4 * 2, pMainH / 4 * 3);
                    Pv7.Visible = true;
                    Pv8.Size = new Size(pMainW / 4, pMainH / 4 - px);
                    Pv8.Location = new Point(pMainW / 4 * 3, pMainH / 4 * 3);
                    Pv8.Visible = true;
                    break;
                // A 3x3 grid with 2-pixel gaps. The remainder of the /3 is added to the last
                // column (dw1) and last row (dh1), so the grid reaches the far edge. Example:
                // width 802 gives 794 / 3 = 264, remainder 2, so columns are 264, 264 and 266
                // wide.
                case 9:
                    w1 = (pMainW - 8) / 3;
                    h1 = (pMainH - 8) / 3;
                    dw1 = (pMainW - 8) % 3;
                    dh1 = (pMainH - 8) % 3;
                    Pv1.Size = new Size(w1, h1);
                    // The first column and row start at px, while the other columns start at w1 +
                    // 4 and 2*w1 + 6, which assume a 2-pixel start.
                    Pv1.Location = new Point(px, px);
                    Pv1.Visible = true;
                    Pv2.Size = new Size(w1, h1);
                    Pv2.Location = new Point(w1 + 4, px);
                    Pv2.Visible = true;
                    Pv3.Size = new Size(w1 + dw1, h1);
                    Pv3.Location = new Point(w1 * 2 + 6, px);
                    Pv3.Visible = true;
                    Pv4.Size = new Size(w1, h1);
                    Pv4.Location = new Point(px, h1 + 4);
                    Pv4.Visible = true;
                    Pv5.Size = new Size(w1, h1);
                    Pv5.Location = new Point(w1 + 4, h1 + 4);
                    Pv5.Visible = true;
                    Pv6.Size = new Size(w1 + dw1, h1);
                    Pv6.Location = new Point(w1 * 2 + 6, h1 + 4);
                    Pv6.Visible = true;
                    Pv7.Size = new Size(w1, h1 + dh1);
                    Pv7.Location = new Point(px, h1 * 2 + 6);
                    Pv7.Visible = true;
                    Pv8.Size = new Size(w1, h1 + dh1);
                    Pv8.Location = new Point(w1 + 4, h1 * 2 + 6);
                    Pv8.Visible = true;
                    Pv9.Size = new Size(w1 + dw1, h1 + dh1);
                    Pv9.Location = new Point(w1 * 2 + 6, h1 * 2 + 6);
                    Pv9.Visible = true;
                    break;
                // Two half-width tiles, Pv1 and Pv2, fill the top half. Pv3 to Pv10 form two rows
                // of four quarter-width tiles below them. Right-edge tiles are 1 pixel narrower
                // instead of px narrower.
                case 10:
                    Pv1.Size = new Size(pMainW / 4 * 2 - px * 2, pMainH / 4 * 2 - px * 2);
                    Pv1.Location = new Point(px, px);
                    Pv1.Visible = true;
                    Pv2.Size = new Size(pMainW / 4 * 2 - 1, pMainH / 4 * 2 - px * 2);
                    Pv2.Location = new Point(pMainW / 4 * 2, px);
                    Pv2.Visible = true;
                    Pv3.Size = new Size(pMainW / 4 - px * 2, pMainH / 4 - px);
                    Pv3.Location = new Point(px, pMainH / 4 * 2);
                    Pv3.Visible = true;
                    Pv4.Size = new Size(pMainW / 4 - px, pMainH / 4 - px);
                    Pv4.Location = new Point(pMainW / 4, pMainH / 4 * 2);
                    Pv4.Visible = true;
                    Pv5.Size = new Size(pMainW / 4 - px, pMainH / 4 - px);
                    Pv5.Location = new Point(pMainW / 4 * 2, pMainH / 4 * 2);
                    Pv5.Visible = true;
                    Pv6.Size = new Size(pMainW / 4 - 1, pMainH / 4 - px);
                    Pv6.Location = new Point(pMainW / 4 * 3, pMainH / 4 * 2);
                    Pv6.Visible = true;
                    Pv7.Size = new Size(pMainW / 4 - px * 2, pMainH / 4 - px);
                    Pv7.Location = new Point(px, pMainH / 4 * 3);
                    Pv7.Visible = true;
                    Pv8.Size = new Size(pMainW / 4 - px, pMainH / 4 - px);
                    Pv8.Location = new Point(pMainW / 4, pMainH / 4 * 3);
                    Pv8.Visible = true;
                    Pv9.Size = new Size(pMainW / 4 - px, pMainH / 4 - px);
                    Pv9.Location = new Point(pMainW / 4 * 2, pMainH / 4 * 3);
                    Pv9.Visible = true;
                    Pv10.Size = new Size(pMainW / 4 - 1, pMainH / 4 - px);
                    Pv10.Location = new Point(pMainW / 4 * 3, pMainH / 4 * 3);
                    Pv10.Visible = true;
                    break;
                // A 4x4 ring of twelve quarter tiles around Pv6, which spans the centre 2x2 block
                // from (W/4, H/4). Pv5 and Pv7 flank Pv6 on the second row, and Pv8 and Pv9 flank
                // the centre on the third row.
                case 13:
                    Pv1.Size = new Size(pMainW / 4 - px * 2, pMainH / 4 - px * 2);
                    Pv1.Location = new Point(px, px);
                    Pv1.Visible = true;
                    Pv2.Size = new Size(pMainW / 4 - px, pMainH / 4 - px * 2);
                    Pv2.Location = new Point(pMainW / 4, px);
                    Pv2.Visible = true;
                    Pv3.Size = new Size(pMainW / 4 - px, pMainH / 4 - px * 2);
                    Pv3.Location = new Point(pMainW / 4 * 2, px);
                    Pv3.Visible = true;
                    Pv4.Size = new Size(pMainW / 4 - 1, pMainH / 4 - px * 2);
                    Pv4.Location = new Point(pMainW / 4 * 3, px);
                    Pv4.Visible = true;
                    Pv5.Size = new Size(pMainW / 4 - px * 2, pMainH / 4 - px);
                    Pv5.Location = new Point(px, pMainH / 4);
                    Pv5.Visible = true;
                    Pv6.Size = new Size(pMainW / 2 - px - 1, pMainH / 2 - px);
                    Pv6.Location = new Point(pMainW / 4, pMainH / 4);
                    Pv6.Visible = true;
                    Pv7.Size = new Size(pMainW / 4 - 1, pMainH / 4 - px);
                    Pv7.Location = new Point(pMainW / 4 * 3, pMainH / 4);
                    Pv7.Visible = true;
                    Pv8.Size = new Size(pMainW / 4 - px * 2, pMainH / 4 - px);
                    Pv8.Location = new Point(px, pMainH / 4 * 2);
                    Pv8.Visible = true;
                    Pv9.Size = new Size(pMainW / 4 - 1, pMainH / 4 - px);
                    Pv9.Location = new Point(pMainW / 4 * 3, pMainH / 4 * 2);
                    Pv9.Visible = true;
                    Pv10.Size = new Size(pMainW / 4 - px * 2, pMainH / 4 - px);
                    Pv10.Location = new Point(px, pMainH / 4 * 3);
                    Pv10.Visible = true;
                    Pv11.Size = new Size(pMainW / 4 - px, pMainH / 4 - px);
                    Pv11.Location = new Point(pMainW / 4, pMainH / 4 * 3);
                    Pv11.Visible = true;
                    Pv12.Size = new Size(pMainW / 4 - px, pMainH / 4 - px);
                    Pv12.Location = new Point(pMainW / 4 * 2, pMainH / 4 * 3);
                    Pv12.Visible = true;
                    Pv13.Size = new Size(pMainW / 4 - 1, pMainH / 4 - px);
                    Pv13.Location = new Point(pMainW / 4 * 3, pMainH / 4 * 3);
                    Pv13.Visible = true;
                    break;
                // A 4x4 grid with the same scheme as the 3x3 case: 10 pixels of spacing (2 outer,
                // 2 per gap), each cell (W-10)/4 wide. The remainder goes to the last column and
                // last row. Tiles are numbered row by row, Pv1 to Pv16.
                case 16:
                    w1 = (pMainW - 10) / 4;
                    h1 = (pMainH - 10) / 4;
                    dw1 = (pMainW - 10) % 4;
                    dh1 = (pMainH - 10) % 4;
                    Pv1.Size = new Size(w1, h1);
                    Pv1.Location = new Point(px, px);
                    Pv1.Visible = true;
                    Pv2.Size = new Size(w1, h1);
                    Pv2.Location = new Point(w1 + 4, px);
                    Pv2.Visible = true;
                    Pv3.Size = new Size(w1, h1);
                    Pv3.Location = new Point(w1 * 2 + 6, px);
                    Pv3.Visible = true;
                    Pv4.Size = new Size(w1 + dw1, h1);
                    Pv4.Location = new Point(w1 * 3 + 8, px);
                    Pv4.Visible = true;
                    Pv5.Size = new Size(w1, h1);
                    Pv5.Location = new Point(px, h1 + 4);
                    Pv5.Visible = true;
                    Pv6.Size = new Size(w1, h1);
                    Pv6.Location = new Point(w1 + 4, h1 + 4);
                    Pv6.Visible = true;
                    Pv7.Size = new Size(w1, h1);
                    Pv7.Location = new Point(w1 * 2 + 6, h1 + 4);
                    Pv7.Visible = true;
                    Pv8.Size = new Size(w1 + dw1, h1);
                    Pv8.Location = new Point(w1 * 3 + 8, h1 + 4);
                    Pv8.Visible = true;
                    Pv9.Size = new Size(w1, h1);
                    Pv9.Location = new Point(px, h1 * 2 + 6);
                    Pv9.Visible = true;
                    Pv10.Size = new Size(w1, h1);
                    Pv10.Location = new Point(w1 + 4, h1 * 2 + 6);
                    Pv10.Visible = true;
                    Pv11.Size = new Size(w1, h1);
                    Pv11.Location = new Point(w1 * 2 + 6, h1 * 2 + 6);
                    Pv11.Visible = true;
                    Pv12.Size = new Size(w1 + dw1, h1);
                    Pv12.Location = new Point(w1 * 3 + 8, h1 * 2 + 6);
                    Pv12.Visible = true;
                    Pv13.Size = new Size(w1, h1 + dh1);
                    Pv13.Location = new Point(px, h1 * 3 + 8);
                    Pv13.Visible = true;
                    Pv14.Size = new Size(w1, h1 + dh1);
                    Pv14.Location = new Point(w1 + 4, h1 * 3 + 8);
                    Pv14.Visible = true;
                    Pv15.Size = new Size(w1, h1 + dh1);
                    Pv15.Location = new Point(w1 * 2 + 6, h1 * 3 + 8);
                    Pv15.Visible = true;
                    Pv16.Size = new Size(w1 + dw1, h1 + dh1);
                    Pv16.Location = new Point(w1 * 3 + 8, h1 * 3 + 8);
                    Pv16.Visible = true;
                    break;
                // A 6x6 grid of W/6 by H/6 cells numbered row by row. Inner tiles lose px to leave
                // a gap, and the first column and first row start at px. The last column is 2
                // pixels wider and the last row 2 pixels taller to cover truncation at the right
                // and bottom edges.
                case 36:
                    Pv1.Size = new Size(pMainW / 6 - px * 2, pMainH / 6 - px * 2);
                    Pv1.Location = new Point(px, px);
                    Pv1.Visible = true;
                    Pv2.Size = new Size(pMainW / 6 - px, pMainH / 6 - px * 2);
                    Pv2.Location = new Point(pMainW / 6, px);
                    Pv2.Visible = true;
                    Pv3.Size = new Size(pMainW / 6 - px, pMainH / 6 - px * 2);
                    Pv3.Location = new Point(pMainW / 6 * 2, px);
                    Pv3.Visible = true;
                    Pv4.Size = new Size(pMainW / 6 - px, pMainH / 6 - px * 2);
                    Pv4.Location = new Point(pMainW / 6 * 3, px);
                    Pv4.Visible = true;
                    Pv5.Size = new Size(pMainW / 6 - px, pMainH / 6 - px * 2);
                    Pv5.Location = new Point(pMainW / 6 * 4, px);
                    Pv5.Visible = true;
                    Pv6.Size = new Size(pMainW / 6 - px + 2, pMainH / 6 - px * 2);
                    Pv6.Location = new Point(pMainW / 6 * 5, px);
                    Pv6.Visible = true;
                    Pv7.Size = new Size(pMainW / 6 - px * 2, pMainH / 6 - px);
                    Pv7.Location = new Point(px, pMainH / 6);
                    Pv7.Visible = true;
                    Pv8.Size = new Size(pMainW / 6 - px, pMainH / 6 - px);
                    Pv8.Location = new Point(pMainW / 6, pMainH / 6);
                    Pv8.Visible = true;
                    Pv9.Size = new Size(pMainW / 6 - px, pMainH / 6 - px);
                    Pv9.Location = new Point(pMainW / 6 * 2, pMainH / 6);
                    Pv9.Visible = true;
                    Pv10.Size = new Size(pMainW / 6 - px, pMainH / 6 - px);
                    Pv10.Location = new Point(pMainW / 6 * 3, pMainH / 6);
                    Pv10.Visible = true;
                    Pv11.Size = new Size(pMainW / 6 - px, pMainH / 6 - px);
                    Pv11.Location = new Point(pMainW / 6 * 4, pMainH / 6);
                    Pv11.Visible = true;
                    Pv12.Size = new Size(pMainW / 6 - px + 2, pMainH / 6 - px);
                    Pv12.Location = new Point(pMainW / 6 * 5, pMainH / 6);
                    Pv12.Visible = true;
                    Pv13.Size = new Size(pMainW / 6 - px * 2, pMainH / 6 - px);
                    Pv13.Location = new Point(px, pMainH / 6 * 2);
                    Pv13.Visible = true;
                    Pv14.Size = new Size(pMainW / 6 - px, pMainH / 6 - px);
                    Pv14.Location = new Point(pMainW / 6, pMainH / 6 * 2);
                    Pv14.Visible = true;
                    Pv15.Size = new Size(pMainW / 6 - px, pMainH / 6 - px);
                    Pv15.Location = new Point(pMainW / 6 * 2, pMainH / 6 * 2);
                    Pv15.Visible = true;
                    Pv16.Size = new Size(pMainW / 6 - px, pMainH / 6 - px);
                    Pv16.Location = new Point(pMainW / 6 * 3, pMainH / 6 * 2);
                    Pv16.Visible = true;
                    Pv17.Size = new Size(pMainW / 6 - px, pMainH / 6 - px);
                    Pv17.Location = new Point(pMainW / 6 * 4, pMainH / 6 * 2);
                    Pv17.Visible = true;
                    Pv18.Size = new Size(pMainW / 6 - px + 2, pMainH / 6 - px);
                    Pv18.Location = new Point(pMainW / 6 * 5, pMainH / 6 * 2);
                    Pv18.Visible = true;
                    Pv19.Size = new Size(pMainW / 6 - px * 2, pMainH / 6 - px);
                    Pv19.Location = new Point(px, pMainH / 6 * 3);
                    Pv19.Visible = true;
                    Pv20.Size = new Size(pMainW / 6 - px, pMainH / 6 - px);
                    Pv20.Location = new Point(pMainW / 6, pMainH / 6 * 3);
                    Pv20.Visible = true;
                    Pv21.Size = new Size(pMainW / 6 - px, pMainH / 6 - px);
                    Pv21.Location = new Point(pMainW / 6 * 2, pMainH / 6 * 3);
                    Pv21.Visible = true;
                    Pv22.Size = new Size(pMainW / 6 - px, pMainH / 6 - px);
                    Pv22.Location = new Point(pMainW / 6 * 3, pMainH / 6 * 3);
                    Pv22.Visible = true;
                    Pv23.Size = new Size(pMainW / 6 - px, pMainH / 6 - px);
                    Pv23.Location = new Point(pMainW / 6 * 4, pMainH / 6 * 3);
                    Pv23.Visible = true;
                    Pv24.Size = new Size(pMainW / 6 - px + 2, pMainH / 6 - px);
                    Pv24.Location = new Point(pMainW / 6 * 5, pMainH / 6 * 3);
                    Pv24.Visible = true;
                    Pv25.Size = new Size(pMainW / 6 - px * 2, pMainH / 6 - px);
                    Pv25.Location = new Point(px, pMainH / 6 * 4);
                    Pv25.Visible = true;
                    Pv26.Size = new Size(pMainW / 6 - px, pMainH / 6 - px);
                    Pv26.Location = new Point(pMainW / 6, pMainH / 6 * 4);
                    Pv26.Visible = true;
                    Pv27.Size = new Size(pMainW / 6 - px, pMainH / 6 - px);
                    Pv27.Location = new Point(pMainW / 6 * 2, pMainH / 6 * 4);
                    Pv27.Visible = true;
                    Pv28.Size = new Size(pMainW / 6 - px, pMainH / 6 - px);
                    Pv28.Location = new Point(pMainW / 6 * 3, pMainH / 6 * 4);
                    Pv28.Visible = true;
                    Pv29.Size = new Size(pMainW / 6 - px, pMainH / 6 - px);
                    Pv29.Location = new Point(pMainW / 6 * 4, pMainH / 6 * 4);
                    Pv29.Visible = true;
                    Pv30.Size = new Size(pMainW / 6 - px + 2, pMainH / 6 - px);
                    Pv30.Location = new Point(pMainW / 6 * 5, pMainH / 6 * 4);
                    Pv30.Visible = true;
                    Pv31.Size = new Size(pMainW / 6 - px * 2, pMainH / 6 - px + 2);
                    Pv31.Location = new Point(px, pMainH / 6 * 5);
                    Pv31.Visible = true;
                    Pv32.Size = new Size(pMainW / 6 - px, pMainH / 6 - px + 2);
                    Pv32.Location = new Point(pMainW / 6, pMainH / 6 * 5);
                    Pv32.Visible = true;
                    Pv33.Size = new Size(pMainW / 6 - px, pMainH / 6 - px + 2);
                    Pv33.Location = new Point(pMainW / 6 * 2, pMainH / 6 * 5);
                    Pv33.Visible = true;
                    Pv34.Size = new Size(pMainW / 6 - px, pMainH / 6 - px + 2);
                    Pv34.Location = new Point(pMainW / 6 * 3, pMainH / 6 * 5);
                    Pv34.Visible = true;
                    Pv35.Size = new Size(pMainW / 6 - px, pMainH / 6 - px + 2);
                    Pv35.Location = new Point(pMainW / 6 * 4, pMainH / 6 * 5);
                    Pv35.Visible = true;
                    Pv36.Size = new Size(pMainW / 6 - px + 2, pMainH / 6 - px + 2);
                    Pv36.Location = new Point(pMainW / 6 * 5, pMainH / 6 * 5);
                    Pv36.Visible = true;
                    break;
                // An 8x8 grid with 18 pixels of spacing (2 outer and 2 per gap). The remainders
                // are spread one pixel each over the first dw1 columns and the first dh1 rows,
                // instead of all going to the last cell. Tiles are looked up by name "Pv" + (row*8
                // + col + 1).
                case 64:
                    dw1 = (pMainW - 18) % 8;
                    w1 = (pMainW - 18) / 8;
                    dh1 = (pMainH - 18) % 8;
                    h1 = (pMainH - 18) / 8;
                    // The four loops cover the four blocks formed by the enlarged and normal rows
                    // and columns. Widened columns step w1 + 3 and normal ones w1 + 2 after them.
                    // Example: width 820 gives 802 / 8 = 100, remainder 2, so columns 0 and 1 are
                    // 101 wide at x = 2 and 105. Column 2 starts at 208 and column 7 at 718,
                    // ending at 818 with a 2-pixel margin.
                    for (int i = 0; i < dh1; i++)
                    {
                        for (int j = 0; j < dw1; j++)
                        {
                            uc = ReserchUcByOrder("Pv" + (i * 8 + j + 1).ToString());
                            uc.Size = new Size(w1 + 1, h1 + 1);
                            uc.Location = new Point(2 + (w1 + 3) * j, 2 + (h1 + 3) * i);
                            uc.Visible = true;
                        }
                    }
                    for (int i = 0; i < dh1; i++)
                    {
                        for (int j = dw1; j < 8; j++)
                        {
                            uc = ReserchUcByOrder("Pv" + (i * 8 + j + 1).ToString());
                            uc.Size = new Size(w1, h1 + 1);
                            uc.Location = new Point(2 + (w1 + 3) * dw1 + (w1 + 2) * (j - dw1), 2 + (h1 + 3) * i);
                            uc.Visible = true;
                        }
                    }
                    for (int i = dh1; i < 8; i++)
                    {
                        for (int j = 0; j < dw1; j++)
                        {
                            uc = ReserchUcByOrder("Pv" + (i * 8 + j + 1).ToString());
                            uc.Size = new Size(w1 + 1, h1);
                            uc.Location = new Point(2 + (w1 + 3) * j, 2 + (h1 + 3) * dh1 + (h1 + 2) * (i - dh1));
                            uc.Visible = true;
                        }
                    }
                    for (int i = dh1; i < 8; i++)
                    {
                        for (int j = dw1; j < 8; j++)
                        {
                            uc = ReserchUcByOrder("Pv" + (i * 8 + j + 1).ToString());
                            uc.Size = new Size(w1, h1);
                            uc.Location = new Point(2 + (w1 + 3) * dw1 + (w1 + 2) * (j - dw1), 2 + (h1 + 3) * dh1 + (h1 + 2) * (i - dh1));
                            uc.Visible = true;
                        }
                    }
                    break;
            }
            // The red frame is redrawn around the selected tile in its new bounds; without a
            // selection the frame stays hidden.
            if (_optionPl != null)
                ChangeUcBorder(plBorderView, _optionPl);

            // Play item j belongs to the tile named "Pv" + (j + 1), so the play list order must
            // match tile numbering. Only items not in Close status are touched.
            for (int j = 0; j < PlayListItems.Length; j++)
            {
                PlayList playItem = PlayListItems[j];
                if (playItem.Status != DataDefine.PlayStatus.Close)
                {
                    uc = ReserchUcByOrder("Pv" + (j + 1).ToString());
                    // The preview region is reapplied only when the tile or the form reports a
                    // nonzero zoom count. The call passes sctRECT, IntPtr.Zero and false, which
                    // appears to return the video to its full area now that the zoom is about to
                    // be cleared; unzoomed previews get no call.
                    if (uc.iScaleCount != 0)
                        HandlePreviewPanel.Altato_SetPreviewRegion(Int32.Parse(playItem.Previewid), uc.Panel, 0, ref sctRECT, IntPtr.Zero, false);
                    else if (iScaleCount != 0)
                        HandlePreviewPanel.Altato_SetPreviewRegion(Int32.Parse(playItem.Previewid), uc.Panel, 0, ref sctRECT, IntPtr.Zero, false);
                }
            }

            // Form-level zoom corners x1/y1/X1/Y1 and the count are cleared only if a zoom was
            // active, while x2/y2/X2/Y2 are always cleared.
            if (iScaleCount != 0)
            {
                iScaleCount = 0;
                x1 = 0; y1 = 0; X1 = 0; Y1 = 0;
            }
            x2 = 0; y2 = 0; X2 = 0; Y2 = 0;

            // Every child other than the frame panel is cast to UcPreviewCtl, so PlMain must hold
            // only preview tiles besides plBorderView or the cast throws.
            foreach (Control control in PlMain.Controls)
            {
                if (control.Name != "plBorderView")
                {
                    uc = (UcPreviewCtl)control;
                    // Labels left with the "Connecting" text by the timer's state 1 are hidden
                    // again, since the layout pass does not change label visibility itself.
                    if (uc.LabStatus.Text == "Connecting") uc.LabStatus.Visible = false;
                    // Per-tile zoom coordinates and count are reset together, matching the region
                    // reset done above for tiles with open play items.
                    if (uc.iScaleCount != 0)
                    {
                        uc.x1 = 0; uc.x2 = 0; uc.y1 = 0; uc.y2 = 0;
                        uc.iScaleCount = 0;
                    }
                }
            }

            // Focus goes to the inner panel of the selected tile so it receives keyboard and
            // mouse-wheel input after the relayout.
            if (_optionPl != null)
                _optionPl.Panel.Focus();
        }
    }
}
