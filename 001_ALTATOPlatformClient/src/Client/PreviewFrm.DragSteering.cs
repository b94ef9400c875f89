/*
 * Handles mouse drags over a video preview panel in two ways. When zoomed, the drag pans the
 * visible sub-region. When not zoomed and the drag setting is "2", the drag direction and distance
 * become PTZ move commands and guide lines are drawn. The form also stops a preview and clears its
 * zoom state, loads localized captions, shows CPU load from either of two timers, and opens the
 * send-to-wall dialog. The pan branch works from the base rectangle x1..y2 and the scale count, so
 * zeroing them in stopPreview turns panning off until they are set again.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ALTATO.BLL;
using ALTATO.Tools;
using ALTATO.Utility;
using ALTATO.PlatformClient.Preview;
using System.Drawing;
using ALTATO.PlatformClient.UControls;
using System.Drawing.Imaging;
using System.Diagnostics;
using ALTATO.PlatformClient.Main;
using System.Timers;
using ALTATO.PlatformClient.Playback;
using System.Drawing.Text;

namespace ALTATO.PlatformClient.Client
{
    public partial class PreviewFrm : Form
    {

        /// <summary>
        /// Every move is measured from the press point (ucX, ucY), not from the previous move. The
        /// pan offset and PTZ direction therefore come from the total drag so far. Nothing happens
        /// unless a press is in progress and returnId is not -1.
        /// </summary>
        private void Panel_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsUcMouseDown & returnId != -1)
            {
                // A positive iScaleCount means the panel shows a zoomed sub-region, so the drag
                // pans that region instead of steering the camera.
                if (iScaleCount > 0)
                {
                    // If the base rectangle is all zero, no zoom region is set, for example right
                    // after stopPreview, so there is nothing to pan.
                    if (x1 == 0 && x2 == 0)
                        return;
                    //当前显示的区域=id对应区域比例的X次方，避免太大图像缺失
                    double rate = Math.Pow(0.95, iScaleCount);
                    // The screen drag is shrunk by 0.95 per zoom step, which is the same factor
                    // used for the region size. Example: with iScaleCount 3 the rate is about
                    // 0.857, so a 100 px drag to the right gives X of about 85.7. The region's
                    // left edge becomes x1 - 85.7, which means dragging right moves the window
                    // left.
                    double X = ((double)Control.MousePosition.X - ucX) * rate;
                    double Y = ((double)Control.MousePosition.Y - ucY) * rate;
                    // If the shifted rectangle would leave the panel horizontally but still fits
                    // vertically, the last accepted X (CriticalDeltaX) is reused. Only the
                    // vertical part of the drag then applies. If both directions overflow, the
                    // move is ignored and the region stays where it was.
                    if (x1 - X < 0 || x2 - X > _optionPl.Panel.Width)
                    {
                        if (!(y1 - Y < 0 || y2 - Y > _optionPl.Panel.Height))
                            X = CriticalDeltaX;
                        else
                            return;
                    }
                    // This is the same clamp for the vertical axis, checked against the X that may
                    // have been replaced above. When only the vertical edge overflows, the last
                    // accepted Y is reused.
                    if (y1 - Y < 0 || y2 - Y > _optionPl.Panel.Height)
                    {
                        if (!(x1 - X < 0 || x2 - X > _optionPl.Panel.Width))
                            Y = CriticalDeltaY;
                        else
                            return;
                    }
                    // The rectangle passed to the preview call is truncated to int. X1..Y2 keep
                    // the unrounded shifted edges.
                    tagRECT r1 = new tagRECT();
                    r1.left = (int)(x1 - X);
                    r1.top = (int)(y1 - Y);
                    r1.right = (int)(x2 - X);
                    r1.bottom = (int)(y2 - Y);
                    X1 = x1 - X;
                    Y1 = y1 - Y;
                    X2 = x2 - X;
                    Y2 = y2 - Y;
                    // The deltas are remembered only after both axes pass. This gives the clamp
                    // above a fallback position for the next move.
                    CriticalDeltaX = X;
                    CriticalDeltaY = Y;
                    // The pan is applied by giving the preview channel identified by returnId a
                    // new visible source region inside the panel.
                    HandlePreviewPanel.Altato_SetPreviewRegion(returnId, _optionPl.Panel, 0, ref r1, IntPtr.Zero, true);
                }
                else
                {
                    // Drag steering only runs when the client setting PrevMouseDropCtrl is "2".
                    // Otherwise an unzoomed drag does nothing.
                    if (InitializaClientPara.PrevMouseDropCtrl == "2")
                    {
                        if (isPlBottomMouseDown)
                            return;
                        // X and Y are unsigned distances from the press point, used for line
                        // lengths and speed. A drag longer than the panel's width or height in
                        // either axis is ignored.
                        int X = Math.Abs(Control.MousePosition.X - ucX), Y = Math.Abs(Control.MousePosition.Y - ucY);
                        if (X > _optionPl.Panel.Width | Y > _optionPl.Panel.Height)
                            return;
                        // dx and dy keep the sign. Screen y grows downward, so a negative dy means
                        // the cursor is above the press point.
                        int dx = Control.MousePosition.X - ucX, dy = Control.MousePosition.Y - ucY;
                        double jd = 0;
                        // jd is the drag angle in radians within [0, 2π), counter-clockwise from
                        // the right with up counted positive. Each quadrant adds the base angle
                        // atan2(Y, X) to the correct half-turn. Straight down is 1.5π. The last
                        // branch covers the axis cases: dx>0 and dy=0 gives 0, dx<0 and dy=0 gives
                        // π, dx=0 and dy<0 gives π/2, and no movement gives 0.
                        if ((dx > 0) && (dy < 0))
                            jd = Math.Atan2(Y, X); //计算函数 以Half角度与这个方向一致
                        else if ((dx < 0) && (dy < 0))
                            jd = Math.PI - Math.Atan2(Y, X);
                        else if ((dx < 0) && (dy > 0))
                            jd = Math.PI + Math.Atan2(Y, X);
                        else if ((dx > 0) && (dy > 0))
                            jd = Math.PI * 2 - Math.Atan2(Y, X);
                        else if ((dx == 0) && (dy > 0))
                            jd = Math.PI * 1.5;
                        else
                            jd = Math.Atan2(-dy, dx);    //如   Agnle = 1.10714872   

                        // Half is π/8 (22.5°). The circle is cut into eight 45° sectors centred on
                        // the right, the four diagonals, up, left and down. Sector edges alternate
                        // between inclusive and exclusive, so every angle falls into exactly one
                        // sector.
                        double Half = Math.PI * 2 / 16;
                        // The dead zone is one twentieth of the panel in each axis. For an 800x600
                        // panel that is 40 px horizontally and 30 px vertically; a drag inside
                        // both limits counts as stop.
                        int nXRegion = _optionPl.Panel.Width / 20;
                        int nYRegion = _optionPl.Panel.Height / 20;

                        #region ActiveDetect
                        // Sector 1 is the right side: jd in [0, π/8] or [15π/8, 2π). Example:
                        // dx=100, dy=-30 gives atan2(30,100)≈0.29 rad, which is below π/8≈0.39, so
                        // it lands here. The same drag with dy=-60 gives ≈0.54 rad and falls into
                        // sector 2.
                        if ((jd >= 0 & jd <= (Half * 1)) | (jd >= (Half * 15) & jd < (Half * 16)))  //右边
                        {
                            // A horizontal guide line runs from the press point to the right for X
                            // pixels. The vertical line is hidden because this sector is pure
                            // horizontal.
                            plPTZLineH.Location = new System.Drawing.Point(ucX, ucY);
                            plPTZLineH.Width = X;
                            plPTZLineH.Visible = true;
                            plPTZLineV.Visible = false;
                            plPTZLineH.BringToFront();

                            // Leaving the dead zone in either axis counts as a move, even when the
                            // off-axis distance is the one that exceeded it.
                            if (X > nXRegion | Y > nYRegion)
                            {
                                iCurRegion = 1;
                                // Speed grows by one for each tenth of the panel width beyond the
                                // dead zone. Example: width 800, X=200 gives (200-40)/80+1 = 3.
                                // The result stays between 1 and 10 for X up to the panel width,
                                // because a negative numerator smaller than one step truncates to
                                // 0.
                                iCurSpeed = (X - nXRegion) / (_optionPl.Panel.Width / 10) + 1;
                                // The command is sent only when the sector changes or the speed
                                // changes within the same sector. This avoids sending the same
                                // command on every mouse-move event. This sector sends
                                // Cammer.LEFT_LONG with a start flag of 1.
                                if ((iCurRegion != iPreRegion) || (iCurRegion == iPreRegion && iCurSpeed != iPreSpeed))
                                    Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, PlayListItems[_optionIndex].PreviewSrc, Convert.ToUInt32(Cammer.LEFT_LONG), 1, iCurSpeed, 0, 0);
                            }
                            else
                            {
                                // Region 9 marks the dead zone. A Cammer.AUTO command with flag 0
                                // is sent once on entering it, and repeated moves inside the dead
                                // zone send nothing.
                                iCurRegion = 9;  //为Stop
                                if (iCurRegion != iPreRegion)
                                    Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, PlayListItems[_optionIndex].PreviewSrc, Convert.ToUInt32(Cammer.AUTO), 0, m_nspeed, 0, 0);
                            }
                        }
                        else if (jd > (Half * 1) & jd < (Half * 3))
                        {
                            // Sector 2 (π/8 to 3π/8) is up and to the right on screen. Both guide
                            // lines are shown: the horizontal one runs right and the vertical one
                            // runs up from the press point. It sends Cammer.RIGHT_DOWN.
                            plPTZLineH.Location = new System.Drawing.Point(ucX, ucY);
                            plPTZLineH.Width = X;
                            plPTZLineH.Visible = true;
                            plPTZLineH.BringToFront();
                            plPTZLineV.Location = new System.Drawing.Point(ucX, ucY - Y);
                            plPTZLineV.Height = Y;
                            plPTZLineV.Visible = true;
                            plPTZLineV.BringToFront();
                            if (X > nXRegion | Y > nYRegion)
                            {
                                iCurRegion = 2;
                                // For diagonal sectors the speed comes from whichever axis is
                                // dragged further, scaled by that axis's panel size.
                                if (X >= Y)
                                    iCurSpeed = (X - nXRegion) / (_optionPl.Panel.Width / 10) + 1;
                                else
                                    iCurSpeed = (Y - nYRegion) / (_optionPl.Panel.Height / 10) + 1;
                                if ((iCurRegion != iPreRegion) || (iCurRegion == iPreRegion && iCurSpeed != iPreSpeed))
                                    Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, PlayListItems[_optionIndex].PreviewSrc, Convert.ToUInt32(Cammer.RIGHT_DOWN), 1, iCurSpeed, 0, 0);
                            }
                            else
                            {
                                iCurRegion = 9;  //为Stop
                                if (iCurRegion != iPreRegion)
                                    Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, PlayListItems[_optionIndex].PreviewSrc, Convert.ToUInt32(Cammer.AUTO), 0, m_nspeed, 0, 0);
                            }
                        }
                        else if (jd >= (Half * 3) & jd <= (Half * 5))
                        {
                            // Sector 3 (3π/8 to 5π/8, inclusive) is straight up on screen. Only
                            // the vertical line is shown. Speed uses the height and the vertical
                            // dead zone, and the command is Cammer.down.
                            plPTZLineV.Location = new System.Drawing.Point(ucX, ucY - Y);
                            plPTZLineV.Height = Y;
                            plPTZLineH.Visible = false;
                            plPTZLineV.Visible = true;
                            plPTZLineV.BringToFront();
                            if (X > nXRegion | Y > nYRegion)
                            {
                                iCurRegion = 3;
                                iCurSpeed = (Y - nYRegion) / (_optionPl.Panel.Height / 10) + 1;
                                if ((iCurRegion != iPreRegion) || (iCurRegion == iPreRegion && iCurSpeed != iPreSpeed))
                                    Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, PlayListItems[_optionIndex].PreviewSrc, Convert.ToUInt32(Cammer.down), 1, iCurSpeed, 0, 0);
                            }
                            else
                            {
                                iCurRegion = 9;  //为Stop
                                if (iCurRegion != iPreRegion)
                                    Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, PlayListItems[_optionIndex].PreviewSrc, Convert.ToUInt32(Cammer.AUTO), 0, m_nspeed, 0, 0);
                            }
                        }
                        else if (jd > (Half * 5) & jd < (Half * 7))
                        {
                            // Sector 4 (5π/8 to 7π/8) is up and to the left. The horizontal line
                            // starts X pixels left of the press point so that it ends there. It
                            // sends Cammer.LEFT_DOWN.
                            plPTZLineV.Location = new System.Drawing.Point(ucX, ucY - Y);
                            plPTZLineV.Height = Y;
                            plPTZLineV.Visible = true;
                            plPTZLineV.BringToFront();
                            plPTZLineH.Location = new System.Drawing.Point(ucX - X, ucY);
                            plPTZLineH.Width = X;
                            plPTZLineH.Visible = true;
                            plPTZLineH.BringToFront();
                            if (X > nXRegion | Y > nYRegion)
                            {
                                iCurRegion = 4;
                                if (X >= Y)
                                    iCurSpeed = (X - nXRegion) / (_optionPl.Panel.Width / 10) + 1;
                                else
                                    iCurSpeed = (Y - nYRegion) / (_optionPl.Panel.Height / 10) + 1;
                                if ((iCurRegion != iPreRegion) || (iCurRegion == iPreRegion && iCurSpeed != iPreSpeed))
                                    Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, PlayListItems[_optionIndex].PreviewSrc, Convert.ToUInt32(Cammer.LEFT_DOWN), 1, iCurSpeed, 0, 0);
                            }
                            else
                            {
                                iCurRegion = 9;  //为Stop
                                if (iCurRegion != iPreRegion)
                                    Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, PlayListItems[_optionIndex].PreviewSrc, Convert.ToUInt32(Cammer.AUTO), 0, m_nspeed, 0, 0);
                            }
                        }
                        else if (jd >= (Half * 7) & jd <= (Half * 9))
                        {
                            // Sector 5 (7π/8 to 9π/8, inclusive) is straight left. Only the
                            // horizontal line is shown, and it sends Cammer.RIGHT_LONG.
                            plPTZLineH.Location = new System.Drawing.Point(ucX - X, ucY);
                            plPTZLineH.Width = X;
                            plPTZLineH.Visible = true;
                            plPTZLineV.Visible = false;
                            plPTZLineH.BringToFront();

                            if (X > nXRegion | Y > nYRegion)
                            {
                                iCurRegion = 5;
                                iCurSpeed = (X - nXRegion) / (_optionPl.Panel.Width / 10) + 1;
                                if ((iCurRegion != iPreRegion) || (iCurRegion == iPreRegion && iCurSpeed != iPreSpeed))
                                    Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, PlayListItems[_optionIndex].PreviewSrc, Convert.ToUInt32(Cammer.RIGHT_LONG), 1, iCurSpeed, 0, 0);
                            }
                            else
                            {
                                iCurRegion = 9;  //为Stop
                                if (iCurRegion != iPreRegion)
                                    Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, PlayListItems[_optionIndex].PreviewSrc, Convert.ToUInt32(Cammer.AUTO), 0, m_nspeed, 0, 0);
                            }
                        }
                        else if (jd > (Half * 9) & jd < (Half * 11))
                        {
                            // Sector 6 (9π/8 to 11π/8) is down and to the left. The vertical line
                            // starts at the press point and extends downward. It sends
                            // Cammer.LEFT_UP.
                            plPTZLineH.Location = new System.Drawing.Point(ucX - X, ucY);
                            plPTZLineH.Width = X;
                            plPTZLineH.Visible = true;
                            plPTZLineH.BringToFront();
                            plPTZLineV.Location = new System.Drawing.Point(ucX, ucY);
                            plPTZLineV.Height = Y;
                            plPTZLineV.Visible = true;
                            plPTZLineV.BringToFront();
                            if (X > nXRegion | Y > nYRegion)
                            {
                                iCurRegion = 6;
                                if (X >= Y)
                                    iCurSpeed = (X - nXRegion) / (_optionPl.Panel.Width / 10) + 1;
                                else
                                    iCurSpeed = (Y - nYRegion) / (_optionPl.Panel.Height / 10) + 1;
                                if ((iCurRegion != iPreRegion) || (iCurRegion == iPreRegion && iCurSpeed != iPreSpeed))
                                    Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, PlayListItems[_optionIndex].PreviewSrc, Convert.ToUInt32(Cammer.LEFT_UP), 1, iCurSpeed, 0, 0);
                            }
                            else
                            {
                                iCurRegion = 9;  //为Stop
                                if (iCurRegion != iPreRegion)
                                    Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, PlayListItems[_optionIndex].PreviewSrc, Convert.ToUInt32(Cammer.AUTO), 0, m_nspeed, 0, 0);
                            }
                        }
                        else if (jd >= (Half * 11) & jd <= (Half * 13))
                        {
                            // Sector 7 (11π/8 to 13π/8, inclusive) is straight down. Only the
                            // downward vertical line is shown, and it sends Cammer.UP_LONG.
                            plPTZLineV.Location = new System.Drawing.Point(ucX, ucY);
                            plPTZLineV.Height = Y;
                            plPTZLineH.Visible = false;
                            plPTZLineV.Visible = true;
                            plPTZLineV.BringToFront();
                            if (X > nXRegion | Y > nYRegion)
                            {
                                iCurRegion = 7;
                                iCurSpeed = (Y - nYRegion) / (_optionPl.Panel.Height / 10) + 1;
                                if ((iCurRegion != iPreRegion) || (iCurRegion == iPreRegion && iCurSpeed != iPreSpeed))
                                    Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, PlayListItems[_optionIndex].PreviewSrc, Convert.ToUInt32(Cammer.UP_LONG), 1, iCurSpeed, 0, 0);
                            }
                            else
                            {
                                iCurRegion = 9;  //为Stop
                                if (iCurRegion != iPreRegion)
                                    Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, PlayListItems[_optionIndex].PreviewSrc, Convert.ToUInt32(Cammer.AUTO), 0, m_nspeed, 0, 0);
                            }
                        }
                        else if (jd > (Half * 13) & jd < (Half * 15))
                        {
                            // Sector 8 (13π/8 to 15π/8) is down and to the right. It sends
                            // Cammer.RIGHT_UP.
                            plPTZLineH.Location = new System.Drawing.Point(ucX, ucY);
                            plPTZLineH.Width = X;
                            plPTZLineH.Visible = true;
                            plPTZLineH.BringToFront();
                            plPTZLineV.Location = new System.Drawing.Point(ucX, ucY);
                            plPTZLineV.Height = Y;
                            plPTZLineV.Visible = true;
                            plPTZLineV.BringToFront();
                            if (X > nXRegion | Y > nYRegion)
                            {
                                iCurRegion = 8;
                                if (X >= Y)
                                    iCurSpeed = (X - nXRegion) / (_optionPl.Panel.Width / 10) + 1;
                                else
                                    iCurSpeed = (Y - nYRegion) / (_optionPl.Panel.Height / 10) + 1;
                                if ((iCurRegion != iPreRegion) || (iCurRegion == iPreRegion && iCurSpeed != iPreSpeed))
                                    Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, PlayListItems[_optionIndex].PreviewSrc, Convert.ToUInt32(Cammer.RIGHT_UP), 1, iCurSpeed, 0, 0);
                            }
                            else
                            {
                                iCurRegion = 9;  //为Stop
                                if (iCurRegion != iPreRegion)
                                    Altato_Client_Para.Altato_PTZControl(InitializaClientPara.IntpLogin, PlayListItems[_optionIndex].PreviewSrc, Convert.ToUInt32(Cammer.AUTO), 0, m_nspeed, 0, 0);
                            }
                        }
                        // The current sector and speed are saved for the change test on the next
                        // move. In region 9 iCurSpeed is not reassigned, so the last moving speed
                        // carries over.
                        iPreRegion = iCurRegion;
                        iPreSpeed = iCurSpeed;
                    }
                }
                #endregion
            }
        }
        /// <summary>
        /// Stops the stream in the given control's panel and clears the zoom state on both the
        /// control and the form. With the base rectangle at zero, Panel_MouseMove's pan branch
        /// returns at once until a new region is set.
        /// </summary>
        private void stopPreview(UcPreviewCtl uc)
        {
            HandlePreviewPanel.StopPreview(PlayListItems, uc.Panel);

            // The control's own rectangle and scale count are reset as well as the form's copies.
            // A later zoom on this control then starts from the full view.
            uc.x1 = 0;
            uc.x2 = 0;
            uc.y1 = 0;
            uc.y2 = 0;
            uc.iScaleCount = 0;
            iScaleCount = 0;
            x1 = 0;
            y1 = 0;
            X1 = 0;
            Y1 = 0;
            x2 = 0;
            y2 = 0;
            X2 = 0;
            Y2 = 0;
            // Clears the channel name label so the stopped panel shows no caption.
            uc.lblChName.Text = "";
        }
        /// <summary>
        /// Sets the form's captions, tooltips, column headers and menu texts from the loaded
        /// language INI. Most keys are in the "PreviewFrm" section; the window title comes from
        /// "MainCaption".
        /// </summary>
        private void Language()
        {
            LblTitle.Text = InitializaClientPara.SoftTitle;
            ImgBtnList.Text = Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnList");
            ImgBtnGroup.Text = Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnGroup");
            ImgBtnHead.Text = Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnHead");
            this.Text = Eng.Ini.IniReadvalue("MainCaption", "Caption1");
            label1.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label1");
            label2.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label2");
            label5.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label5");
            label8.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label8");
            label11.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label11");
            label12.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label12");
            label13.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label13");
            label14.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label14");
            ImgBtnDafault.Text = Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnDafault");
            //英文文件较长
            if (ALTATO.BLL.Eng.filePath0.IndexOf("EN.ini") != -1)
            {
                // When the active language file is the English one, this button is widened by 16
                // px and shifted 14 px left to fit the longer text.
                ImgBtnDafault.Location = new Point(ImgBtnDafault.Location.X - 14, ImgBtnDafault.Location.Y);
                ImgBtnDafault.Size = new Size(ImgBtnDafault.Size.Width + 16, ImgBtnDafault.Size.Height);
            }

            toolTip.SetToolTip(ImgBtnUp, Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnUp"));
            toolTip.SetToolTip(ImgBtnUpRight, Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnUpRight"));
            toolTip.SetToolTip(ImgBtnRight, Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnRight"));
            toolTip.SetToolTip(ImgBtnDownRight, Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnDownRight"));
            toolTip.SetToolTip(ImgBtnDown, Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnDown"));
            toolTip.SetToolTip(ImgBtnDownLeft, Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnDownLeft"));
            toolTip.SetToolTip(ImgBtnLeft, Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnLeft"));
            toolTip.SetToolTip(ImgBtnUpLeft, Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnUpLeft"));
            toolTip.SetToolTip(btnBackSnap, Eng.Ini.IniReadvalue("PreviewFrm", "TsmiPicture"));

            checkAlert.Text = Eng.Ini.IniReadvalue("PreviewFrm", "checkAlert");
            ImgBtnColor.Text = Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnColor");
            groupBox1.Text = Eng.Ini.IniReadvalue("PreviewFrm", "groupBox1");
            Column1.HeaderText = Eng.Ini.IniReadvalue("PreviewFrm", "dgvPreSetCol1");
            Column2.HeaderText = Eng.Ini.IniReadvalue("PreviewFrm", "dgvPreSetCol2");
            dataGridViewTextBoxColumn1.HeaderText = Eng.Ini.IniReadvalue("PreviewFrm", "dgvPreSetCol1");
            toolTip.SetToolTip(btnViewPortSet, Eng.Ini.IniReadvalue("PreviewFrm", "btnViewPortSet"));
            toolTip.SetToolTip(btnViewPort, Eng.Ini.IniReadvalue("PreviewFrm", "btnViewPort"));
            dataGridViewTextBoxColumn2.HeaderText = Eng.Ini.IniReadvalue("PreviewFrm", "dgvPatroCol2");
            toolTip.SetToolTip(ImgBtnAddPatro, Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnAddPatro"));
            toolTip.SetToolTip(ImgBtnStartPatro, Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnStartPatro"));
            toolTip.SetToolTip(ImgBtnStopPatro, Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnStopPatro"));
            toolTip.SetToolTip(ImgBtnCirclePlay, Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnCirclePlay"));
            toolTip.SetToolTip(ImgBtnPageUp, Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnPageUp"));
            toolTip.SetToolTip(ImgBtnPageDown, Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnPageDown"));
            toolTip.SetToolTip(ImgBtnPausePlay, Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnPausePlay"));
            toolTip.SetToolTip(ImgBtnStopAllAlert, Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnStopAllAlert"));
            label15.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label15");
            toolTip.SetToolTip(btnPowerOn, Eng.Ini.IniReadvalue("PreviewFrm", "btnPowerOn"));
            toolTip.SetToolTip(btnPowerOff, Eng.Ini.IniReadvalue("PreviewFrm", "btnPowerOff"));
            label16.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label16");
            toolTip.SetToolTip(ImgBtnTrackAdd, Eng.Ini.IniReadvalue("PreviewFrm", "ImgBtnTrackAdd"));
            groupBox3.Text = Eng.Ini.IniReadvalue("PreviewFrm", "groupBox3");
            label17.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label17");
            label18.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label18");
            groupBox2.Text = Eng.Ini.IniReadvalue("PreviewFrm", "groupBox2");
            // The track start and stop buttons reuse the power on and power off tooltip keys.
            toolTip.SetToolTip(ImgBtnTrackStart, Eng.Ini.IniReadvalue("PreviewFrm", "btnPowerOn"));
            toolTip.SetToolTip(ImgBtnTrackStop, Eng.Ini.IniReadvalue("PreviewFrm", "btnPowerOff"));

            TsmiClose.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiClose");
            TsmiCloseAll.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiCloseAll");
            TsmiFullScreen.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiFullScreen");
            TsmiOneMaxPanel.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiOneMaxPanel");
            TsmiPicture.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiPicture");
            TsmiAudioPreview.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiAudioPreview");
            TsmiAdjust.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiAdjust");
            TsmiInstantReplay.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiInstantReplay");
            TsmiDockStandard.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiDockStandard");
            TsmiFill.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiFill");
            TsmiVoiceTalk.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiVoiceTalk");
            TsmiAlarmDefend.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiAlarmDefend");
            AlarmDefendCancel.Text = Eng.Ini.IniReadvalue("PreviewFrm", "AlarmDefendCancel");
            TsmiAlarmOutState.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiAlarmOutState");
            TsmiClearAlarm.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiClearAlarm");

            TsmiOpenDVRAll.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiOpenDVRAll");
            TsmiMainSteam.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiMainSteam");
            TsmiSubSteam.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiSubSteam");
            TsmiAllMainSteam.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiAllMainSteam");
            TsmiAllSubSteam.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiAllSubSteam");
            TsmiReboot.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiReboot");
            TsmiDVRCloseAllPrev.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiDVRCloseAllPrev");
            TsmiSendToWall.Text = Eng.Ini.IniReadvalue("PreviewFrm", "TsmiSendToWall");

            // label22 is only relabelled when full channel names are enabled. Otherwise it keeps
            // its current text.
            if (InitializaClientPara.isDispPrevChFullname == "1")
                label22.Text = Eng.Ini.IniReadvalue("PreviewFrm", "label22");

            //英文文件较长
            if (ALTATO.BLL.Eng.filePath0.IndexOf("EN.ini") != -1)
            {
                // For English, the protocol and address combo boxes are moved 5 px right to make
                // room for the longer labels beside them.
                CbbProtocal.Location = new Point(CbbProtocal.Location.X + 5, CbbProtocal.Location.Y);
                CbbAddress.Location = new Point(CbbAddress.Location.X + 5, CbbAddress.Location.Y);
            }
            // The panel background is loaded from Preview.png in the language folder.
            // Image.FromFile throws if the file is missing or is not a valid image.
            panel2.BackgroundImage = Image.FromFile(Path.Combine(InitializaClientPara.LangFilePath, "Preview.png"));
        }

        /// <summary>
        /// Returns the run of digits that directly follows the last "(" in the text, or "30" when
        /// there is no "(". Example: "Cam 2 (25)" has its last "(" at index 6. The scan stops at
        /// ")" after two digits and returns "25".
        /// </summary>
        private string CatchNum(string strT)
        {
            if (strT.LastIndexOf("(") == -1)
                return "30";
            else
            {
                // num stays 0 unless a non-digit is found, so text that ends in digits with no
                // closing character returns an empty string. An empty string is also returned when
                // the character after "(" is not a digit.
                int start = strT.LastIndexOf("(") + 1;
                int num = 0;
                for (int i = start; i < strT.Length; i++)
                {
                    // Char.IsNumber accepts any Unicode numeric character, not only the ASCII
                    // digits 0-9.
                    if (!Char.IsNumber(strT[i]))
                    {
                        num = i - start;
                        break;
                    }
                }
                return strT.Substring(start, num);
            }
        }

        /// <summary>
        /// This is the UI-thread timer path for the CPU label. The counter for total processor time
        /// is created on the first tick and then reused.
        /// </summary>
        private void timerCPURate_Tick(object sender, EventArgs e)
        {
            // isFirstLoad and pcCpuLoad are shared with TimerCPURate_Elapsed, so whichever handler
            // runs first creates the counter.
            if (isFirstLoad)
            {
                pcCpuLoad = new PerformanceCounter("Processor", "% Processor Time", "_Total");
                isFirstLoad = false;
            }
            // NextValue for a rate counter compares against the previous sample, so the first
            // reading after creation is 0.
            float CpuLoadvalue = pcCpuLoad.NextValue();
            // Math.Round rounds halves to even, so 12.5 shows as "12%".
            lblCPURate.Text = Math.Round(CpuLoadvalue) + "%";
        }
        /// <summary>
        /// This is the System.Timers path. It runs on a thread-pool thread, so it reads the counter
        /// there and hands only the formatted text to the UI thread.
        /// </summary>
        private void TimerCPURate_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The form may close while a timer callback is still queued, so the handler skips the
            // read once the form is disposed.
            if (this.IsDisposed)
                return;
            if (isFirstLoad)
            {

                pcCpuLoad = new PerformanceCounter("Processor", "% Processor Time", "_Total");
                isFirstLoad = false;
            }
            float CpuLoadvalue = pcCpuLoad.NextValue();
            // Invoke blocks until TimerCPURateElapsed has run on the thread that owns frm. Label
            // updates must happen on that thread.
            frm.Invoke(new TimerCPURateElapsedCallback(TimerCPURateElapsed), Math.Round(CpuLoadvalue) + "%");
        }
        private void TimerCPURateElapsed(string text)
        {
            // The label can be disposed between the form check and this marshalled call, so the
            // label itself is checked before writing.
            if (!lblCPURate.IsDisposed)
                lblCPURate.Text = text;
        }
        /// <summary>
        /// Opens the borderless send-to-wall dialog modally for the stream of the currently
        /// selected panel at _optionIndex.
        /// </summary>
        private void TsmiSendToWall_Click(object sender, EventArgs e)
        {
            SendToWallFrm dialog = new SendToWallFrm(PlayListItems[_optionIndex].PreviewSrc);
            dialog.FormBorderStyle = FormBorderStyle.None;
            dialog.ShowDialog();
        }
    }

}
