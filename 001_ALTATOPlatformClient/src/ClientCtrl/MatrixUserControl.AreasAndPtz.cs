/*
 * Connects this control's tree views, TV wall area panels and camera controls to the matrix and
 * preview layers. Clicking a wall area stores the chosen channel, wall and area ids in the fields
 * Channeloid, Walloid and Rid. It also loads that channel's rotation period and sets the PTZ
 * buttons by the channel's rights. The preview, period and PTZ handlers act only once Channeloid
 * is non-empty, and PTZ commands use the speed kept in m_nspeed. Device status events and
 * matrix-change callbacks can arrive off the UI thread, so each handler re-invokes itself on the
 * UI thread before it touches controls. They then refresh tree nodes, wall icons, or one area's
 * channel grid.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using ALTATO.PlatformClient.UControls;
using ALTATO.BLL;
using ALTATO.Utility;
using ALTATO.PlatformClient.MatrixMng;
using System.Runtime.InteropServices;
using ALTATO.Tools;
using ALTATO.PlatformClient.Properties;
using System.Drawing;
namespace ALTATO.PlatformClient.ClientCtrl
{
    public partial class MatrixUserControl : UserControl
    {
        #region Drag和Drop
        /// <summary>
        /// Only a dragged TreeNode payload is accepted as a move. Any other data gets None, so the
        /// cursor shows that no drop is possible.
        /// </summary>
        private void tvEp_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void tvEp_ItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeView tv = (TreeView)sender;
            // DragNote is overwritten on every ItemDrag, even for nodes that then do not start a
            // drag.
            DragNote = (TreeNode)e.Item;
            // Only nodes whose TreeStruct tag has kind "10" start a drag. The Tag must be a
            // TreeStruct, or the cast throws.
            if (((TreeStruct)DragNote.Tag).kind == "10")
                this.DoDragDrop(e.Item, DragDropEffects.Move);
        }
        #endregion

        #region 测试轮巡用户控件对视频标准的要求
        private void cbbVideoStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no wall node selected, choosing index 0 does nothing silently, and any other
            // index shows a warning. With a wall selected, the item's ID is parsed as an int and
            // sent as the video standard for that wall's oid.
            if (WallNote == null && cbbVideoStandard.SelectedIndex != 0)
            {
                MessageBox.Show(Eng.Ini.IniReadvalue("MatrixUserControl", "show12"));
            }
            else if (WallNote != null)
            {
                TreeStruct TS = (TreeStruct)WallNote.Tag;
                Utility.ListItem list = (Utility.ListItem)cbbVideoStandard.SelectedItem;
                // int.Parse throws if the selected item's ID is not numeric.
                HandleMatrixPanel.Altato_SetDisplayStandard(TS.oid, (DataDefine.ENEVideoStandard)int.Parse(list.ID));
            }
        }
        #endregion
        /// <summary> 改变panel边框的颜色</summary>
        /// <param name="pBorder"></param>
        /// <param name="pl"></param>
        private void ChangePanelBorder(Panel pBorder, WallUserControl pl)
        {
            // The border panel is hidden while it is moved, then grown 2 pixels on every side. For
            // example, a wall at (100,50) of size 200x150 gives a border at (98,48) of size
            // 204x154. Bringing the wall to the front leaves only a 2-pixel red rim visible.
            pBorder.Visible = false;
            pBorder.Width = pl.Width + 4;
            pBorder.Height = pl.Height + 4;
            pBorder.Top = pl.Top - 2;
            pBorder.Left = pl.Left - 2;
            pBorder.BackColor = Color.Red;
            pl.BringToFront();
            pBorder.Visible = true;
            // Records which wall control is currently selected.
            _optionWc = pl;
        }
        /// <summary>
        /// 接受电视墙区域的左键响应鼠标后，并返回wallname时进行的操作
        /// </summary>
        /// <param name="e"></param>
        private void wc_TimePointClicked(Tools.HandleEventArgs.WallTimePointArgs e)
        {
            // Maps the reported name to one of the sixteen wall controls pw1 to pw16. Any other
            // name leaves the border and _optionWc unchanged.
            if (e._WallName == "pw1")
                ChangePanelBorder(plBorder, pw1);
            else if (e._WallName == "pw2")
                ChangePanelBorder(plBorder, pw2);
            else if (e._WallName == "pw3")
                ChangePanelBorder(plBorder, pw3);
            else if (e._WallName == "pw4")
                ChangePanelBorder(plBorder, pw4);
            else if (e._WallName == "pw5")
                ChangePanelBorder(plBorder, pw5);
            else if (e._WallName == "pw6")
                ChangePanelBorder(plBorder, pw6);
            else if (e._WallName == "pw7")
                ChangePanelBorder(plBorder, pw7);
            else if (e._WallName == "pw8")
                ChangePanelBorder(plBorder, pw8);
            else if (e._WallName == "pw9")
                ChangePanelBorder(plBorder, pw9);
            else if (e._WallName == "pw10")
                ChangePanelBorder(plBorder, pw10);
            else if (e._WallName == "pw11")
                ChangePanelBorder(plBorder, pw11);
            else if (e._WallName == "pw12")
                ChangePanelBorder(plBorder, pw12);
            else if (e._WallName == "pw13")
                ChangePanelBorder(plBorder, pw13);
            else if (e._WallName == "pw14")
                ChangePanelBorder(plBorder, pw14);
            else if (e._WallName == "pw15")
                ChangePanelBorder(plBorder, pw15);
            else if (e._WallName == "pw16")
                ChangePanelBorder(plBorder, pw16);
        }

        /// <summary>接受左键响应后，并返回wall和channel时进行的操作</summary>
        /// <param name="e"></param>
        private void wc_WallAreaChannelClicked(Tools.HandleEventArgs.DoWallAreaArgs e)
        {
            // These fields are read later by the period, preview and PTZ handlers, so a click here
            // retargets all of them.
            Channeloid = e._Channeloid;
            Walloid = e._Walloid;
            Rid = e._Rid;

            // The period controls are refreshed before the permission check. A channel missing
            // from the client data still gets its period loaded.
            Handleperiod(Rid, Channeloid, Walloid);

            //根据channeloid判断时候有权限
            XmlNode xn = InitializaClientData.GetXmlNode(Channeloid);
            // If the channel has no node in the client data, the PTZ buttons keep whatever enabled
            // state they had before.
            if (xn != null)
            {
                // RightMask is parsed as an int and tested against the PTZ-control right.
                // ToString("d") gives that right's decimal value, which is then parsed back to an
                // int.
                if (HandleCommonAttribute.IsExistPurview(int.Parse(xn.Attributes["RightMask"].Value),
                int.Parse(DataDefine.AltatoPurview.ALTATO_RIGHT_PTZ_CONTROL.ToString("d"))))
                {
                    SetEnableAttribute(true);
                }
                else
                {
                    SetEnableAttribute(false);
                }

            }
        }
        /// <summary>
        /// 处理轮巡周期
        /// </summary>
        /// <param name="Rid"></param>
        /// <param name="Channeloid"></param>
        /// <param name="Walloid"></param>
        private void Handleperiod(ushort Rid, string Channeloid, string Walloid)
        {
            XmlDocument docAreaInMatrix = new XmlDocument();
            // The freshly created document is replaced at once by the query result.
            docAreaInMatrix = HandleMatrixXml.GetQueryAreaOfWall(Walloid);
            // An empty result means the wall has no area data, and the period controls stay as
            // they were.
            if (docAreaInMatrix.InnerXml != "")
            {
                XmlNodeList lstAreaInMatrix =
                docAreaInMatrix.GetElementsByTagName("AreaInMatrix");
                foreach (XmlNode xn in lstAreaInMatrix)
                {
                    // The rid attribute is compared as text with Rid.ToString(), so Rid 3 matches
                    // rid="3".
                    if (xn.Attributes["rid"].Value == Rid.ToString())
                    {

                        // The child nodes of the matching area are its channels. The first one
                        // whose oid equals Channeloid decides the period.
                        for (int i = 0; i < xn.ChildNodes.Count; i++)
                        {
                            if (xn.ChildNodes[i].Attributes["oid"].Value == Channeloid)
                            {
                                // A period of 0 or less disables both the period box and its set
                                // button. A positive value is loaded into nudperiod, so "30" shows
                                // 30. NumericUpDown throws if the value is outside its Minimum to
                                // Maximum range. A value below 10 also triggers
                                // nudperiod_ValueChanged, which raises it to 10.
                                if (Convert.ToDecimal(xn.ChildNodes[i].Attributes["period"].Value) <= 0)
                                {
                                    nudperiod.Enabled = false;
                                    ImgBtnCycleTime.Enabled = false;
                                }
                                else
                                {
                                    ImgBtnCycleTime.Enabled = true;
                                    nudperiod.Enabled = true;
                                    nudperiod.Value = Convert.ToDecimal(xn.ChildNodes[i].Attributes["period"].Value);
                                }
                                // Stops at the first matching channel.
                                break;
                            }
                        }
                        // Stops after the matching area, whether or not a channel in it matched.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 设置云台控制可用属性
        /// </summary>
        /// <param name="bl"></param>
        private void SetEnableAttribute(bool bl)
        {
            // Switches every PTZ control together, including the speed slider and the auto-scan
            // button. The preview checkbox and the period controls are not affected.
            ImgBtnUp.Enabled = bl;
            ImgBtnDown.Enabled = bl;
            ImgBtnLeft.Enabled = bl;
            ImgBtnRight.Enabled = bl;

            ImgBtnUpLeft.Enabled = bl;
            ImgBtnUpRight.Enabled = bl;
            ImgBtnDownLeft.Enabled = bl;
            ImgBtnDownRight.Enabled = bl;

            ImgBtnZoomUp.Enabled = bl;
            ImgBtnZoomDown.Enabled = bl;
            ImgBtnFocusUp.Enabled = bl;
            ImgBtnFocusDown.Enabled = bl;
            ImgBtnCircleUp.Enabled = bl;
            ImgBtnCircleDown.Enabled = bl;

            SliderSpeed.Enabled = bl;
            ImgBtnAuto.Enabled = bl;
        }
        /// <summary>
        /// 电视墙区域最大化时实现。
        /// </summary>
        /// <param name="e"></param>
        private void wc_TVWallAreaMouseDbClick(WallUserControl.TVWallAreaMouseDbClickArgs e)
        {
            // Maximizing saves the border's location and size, then stretches the border over
            // panelAll. The layout buttons ImgBtn1, ImgBtn4, ImgBtn9 and ImgBtn16 are disabled
            // while it stays maximized.
            if (e._isAreaMax)
            {
                ptPlBorder = plBorder.Location;
                szPlBorder = plBorder.Size;
                plBorder.Location = new Point(0, 0);
                plBorder.Size = this.panelAll.Size;
                ImgBtn1.Enabled = false;
                ImgBtn4.Enabled = false;
                ImgBtn9.Enabled = false;
                ImgBtn16.Enabled = false;
            }
            else
            {
                // Restoring puts back the location and size saved by the last maximize and
                // re-enables the layout buttons.
                plBorder.Location = ptPlBorder;
                plBorder.Size = szPlBorder;
                this.ImgBtn1.Enabled = true;
                this.ImgBtn4.Enabled = true;
                this.ImgBtn9.Enabled = true;
                this.ImgBtn16.Enabled = true;
            }
        }
        /// <summary>
        /// 设置轮巡周期按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImgBtnCycleTime_Click(object sender, EventArgs e)
        {
            // Needs a selected channel. Convert.ToUInt16 rounds the decimal and throws
            // OverflowException above 65535. The value is sent for the current wall, area and
            // channel.
            if (!Channeloid.Equals(""))
            {
                UInt16 time = Convert.ToUInt16(nudperiod.Value);
                HandleMatrixPanel.Altato_SetChannelPlayTime(Walloid, Rid, Channeloid, time);
            }
            else
                MessageBox.Show(Eng.Ini.IniReadvalue("MatrixUserControl", "Show6"));
        }
        /// <summary>
        /// 用于控制视频的预览。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbPreview_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box starts a preview in plPreview. PreviewID is set only when the start
            // call returns true, using the id returned by ref.
            if (!Channeloid.Equals(""))
            {
                if (cbPreview.Checked)
                {
                    int id = 0;
                    if (HandlePreviewPanel.Altato_StartPreview(plPreview.Panel, Channeloid, 0, ref id, false))
                        PreviewID = id.ToString();
                }
                else
                {
                    // Unchecking stops the preview only if an id was stored. It then clears the id
                    // and repaints the panel, so a failed start is never stopped.
                    if (PreviewID != "")
                    {

                        HandlePreviewPanel.Altato_StopPreview(Convert.ToInt32(PreviewID));
                        PreviewID = "";
                        plPreview.Refresh();
                    }
                }
            }
            else
            {
                // With no channel selected, checking warns and forces the box off. Setting Checked
                // re-enters this handler, and the unchecked path then does nothing more.
                if (cbPreview.Checked)
                    MessageBox.Show(Eng.Ini.IniReadvalue("MatrixUserControl", "show6"));
                cbPreview.Checked = false;
            }
        }
        /// <summary>
        /// 设置轮巡周期最小10秒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudperiod_ValueChanged(object sender, EventArgs e)
        {
            // Enforces a minimum of 10. Assigning 10 raises ValueChanged again, and that call
            // passes the check without a second message.
            if (nudperiod.Value < 10)
            {
                MessageBox.Show(Eng.Ini.IniReadvalue("MatrixUserControl", "Show3"));
                nudperiod.Value = 10;
            }
        }

        private void nudperiod_MouseUp(object sender, MouseEventArgs e)
        {
            // Clamps to 10 without a message when the mouse is released on the spinner.
            if (nudperiod.Value <= 10)
            {
                nudperiod.Value = 10;
            }
        }

        #region 云台控制
        /// <summary>
        /// Each PTZ button follows one pattern: MouseDown sends its command with SWITCH_ON and the
        /// current speed, and MouseUp sends the same command with SWITCH_OFF. The camera therefore
        /// moves only while the button is held. Nothing is sent until a channel has been selected.
        /// </summary>
        private void ImgBtnUp_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_TILT_UP,
                    CammerSwith.ALTATO_SWITCH_ON, m_nspeed);
            }
        }

        /// <summary>
        /// Stops the tilt-up movement that MouseDown started. The command must match the one that
        /// was switched on.
        /// </summary>
        private void ImgBtnUp_MouseUp(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_TILT_UP,
                    CammerSwith.ALTATO_SWITCH_OFF, m_nspeed);
            }
        }

        /// <summary>
        /// Tilts down while held.
        /// </summary>
        private void ImgBtnDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_TILT_DOWN,
                    CammerSwith.ALTATO_SWITCH_ON, m_nspeed);
            }
        }

        private void ImgBtnDown_MouseUp(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_TILT_DOWN,
                    CammerSwith.ALTATO_SWITCH_OFF, m_nspeed);
            }
        }

        /// <summary>
        /// Pans left while held.
        /// </summary>
        private void ImgBtnLeft_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_PAN_LEFT,
                    CammerSwith.ALTATO_SWITCH_ON, m_nspeed);
            }
        }

        private void ImgBtnLeft_MouseUp(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_PAN_LEFT,
                    CammerSwith.ALTATO_SWITCH_OFF, m_nspeed);
            }
        }

        /// <summary>
        /// Pans right while held.
        /// </summary>
        private void ImgBtnRight_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_PAN_RIGHT,
                    CammerSwith.ALTATO_SWITCH_ON, m_nspeed);
            }
        }

        private void ImgBtnRight_MouseUp(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_PAN_RIGHT,
                    CammerSwith.ALTATO_SWITCH_OFF, m_nspeed);
            }
        }

        /// <summary>
        /// The diagonal buttons send the combined up-left, down-left, up-right and down-right
        /// commands in the same on/off pattern.
        /// </summary>
        private void ImgBtnUpLeft_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_UPLEFT,
                    CammerSwith.ALTATO_SWITCH_ON, m_nspeed);
            }
        }

        private void ImgBtnUpLeft_MouseUp(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_UPLEFT,
                    CammerSwith.ALTATO_SWITCH_OFF, m_nspeed);
            }
        }

        private void ImgBtnDownLeft_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_DOWNLEFT,
                    CammerSwith.ALTATO_SWITCH_ON, m_nspeed);
            }
        }

        private void ImgBtnDownLeft_MouseUp(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_DOWNLEFT,
                    CammerSwith.ALTATO_SWITCH_OFF, m_nspeed);
            }
        }

        private void ImgBtnUpRight_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_UPRIGHT,
                    CammerSwith.ALTATO_SWITCH_ON, m_nspeed);
            }
        }

        private void ImgBtnUpRight_MouseUp(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_UPRIGHT,
                    CammerSwith.ALTATO_SWITCH_OFF, m_nspeed);
            }
        }

        /// <summary>
        /// Diagonal down-right while held, stopped on release below.
        /// </summary>
        private void ImgBtnDownRight_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_DOWNRIGHT,
                    CammerSwith.ALTATO_SWITCH_ON, m_nspeed);
            }
        }

        private void ImgBtnDownRight_MouseUp(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_DOWNRIGHT,
                    CammerSwith.ALTATO_SWITCH_OFF, m_nspeed);
            }
        }

        /// <summary>
        /// The button's Tag holds the scan state as a string. Only "off" starts a scan, and any
        /// other value is treated as on and sends SWITCH_OFF. The Tag is flipped after each send,
        /// and nothing is sent without a channel.
        /// </summary>
        private void ImgBtnAuto_Click(object sender, EventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                if (ImgBtnAuto.Tag.ToString() == "off")
                {
                    HandlePreviewPanel.Altato_PTZScan(Channeloid, Cammer.ALTATO_CAMERA_SPSCAN,
                        CammerSwith.ALTATO_SWITCH_ON, m_nspeed);
                    ImgBtnAuto.Tag = "on";
                }
                else
                {
                    HandlePreviewPanel.Altato_PTZScan(Channeloid, Cammer.ALTATO_CAMERA_SPSCAN,
                        CammerSwith.ALTATO_SWITCH_OFF, m_nspeed);
                    ImgBtnAuto.Tag = "off";
                }
            }
        }

        private void SliderSpeed_Scroll(object sender, ScrollEventArgs e)
        {
            // The slider value is read by every later PTZ command. A move already in progress
            // keeps the speed it was started with until the next command.
            m_nspeed = SliderSpeed.Value;
        }

        /// <summary>
        /// ZoomUp maps to zoom in and ZoomDown to zoom out, sent while held.
        /// </summary>
        private void ImgBtnZoomUp_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_ZOOM_IN,
                       CammerSwith.ALTATO_SWITCH_ON, m_nspeed);
            }
        }

        private void ImgBtnZoomUp_MouseUp(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_ZOOM_IN,
                    CammerSwith.ALTATO_SWITCH_OFF, m_nspeed);
            }
        }

        private void ImgBtnZoomDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_ZOOM_OUT,
                       CammerSwith.ALTATO_SWITCH_ON, m_nspeed);
            }
        }

        private void ImgBtnZoomDown_MouseUp(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_ZOOM_OUT,
                    CammerSwith.ALTATO_SWITCH_OFF, m_nspeed);
            }
        }


        /// <summary>
        /// FocusUp maps to focus near and FocusDown to focus far.
        /// </summary>
        private void ImgBtnFocusUp_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_FOCUS_NEAR,
                       CammerSwith.ALTATO_SWITCH_ON, m_nspeed);
            }
        }

        private void ImgBtnFocusUp_MouseUp(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_FOCUS_NEAR,
                      CammerSwith.ALTATO_SWITCH_OFF, m_nspeed);
            }
        }

        private void ImgBtnFocusDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_FOCUS_FAR,
                     CammerSwith.ALTATO_SWITCH_ON, m_nspeed);
            }
        }

        private void ImgBtnFocusDown_MouseUp(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_FOCUS_FAR,
                    CammerSwith.ALTATO_SWITCH_OFF, m_nspeed);
            }
        }

        /// <summary>
        /// The Circle buttons drive the iris: CircleUp opens it and CircleDown closes it.
        /// </summary>
        private void ImgBtnCircleUp_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_IRIS_OPEN,
                     CammerSwith.ALTATO_SWITCH_ON, m_nspeed);
            }

        }

        private void ImgBtnCircleUp_MouseUp(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_IRIS_OPEN,
                    CammerSwith.ALTATO_SWITCH_OFF, m_nspeed);
            }
        }

        private void ImgBtnCircleDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_IRIS_CLOSE,
                     CammerSwith.ALTATO_SWITCH_ON, m_nspeed);
            }

        }

        private void ImgBtnCircleDown_MouseUp(object sender, MouseEventArgs e)
        {
            if (!Channeloid.Equals(""))
            {
                HandlePreviewPanel.Altato_PTZControl(Channeloid, Cammer.ALTATO_CAMERA_IRIS_CLOSE,
                    CammerSwith.ALTATO_SWITCH_OFF, m_nspeed);
            }
        }

        #endregion

        #region 在线设备状态改变回调函数
        /// <summary>
        /// 设备状态改变消息的处理
        /// </summary>
        /// <param name="e"></param>
        private void frm_MessageSendHandleClick(Tools.HandleEventArgs.HandleEquipEventArgs e)
        {
            // Device events are ignored unless the flag at index 3 of isOpen is set. When it is
            // set, the matrix tree and the equipment tree are updated in turn.
            if (!InitializaClientPara.isOpen[3]) return;
            HandleMatrixCallBack(e.Eventtype, e.Oid, e.Type, e.Name);
            HandleEquipCallBack(e.Eventtype, e.Oid, e.Type, e.Name);
        }
        /// <summary>
        /// 处理矩阵设备在线状态改变的回调
        /// </summary>
        /// <param name="eventtype"></param>
        /// <param name="oid"></param>
        /// <param name="type"></param>
        /// <param name="name"></param>
        public void HandleMatrixCallBack(int eventtype, string oid, int type, string name)
        {
            //有委托之后要进行下面的判断才不会出错
            if (TVMatrix.InvokeRequired)
            {
                // Invoke runs this same method synchronously on the UI thread, where
                // InvokeRequired is false.
                DeviceInfoCallback mc = new DeviceInfoCallback(HandleMatrixCallBack);
                this.Invoke(mc, eventtype, oid, type, name);
            }
            else
            {
                // Skips the update if the tree has already been disposed.
                if (!TVMatrix.IsDisposed)
                {
                    TreeNodeCollection tnNode = this.TVMatrix.Nodes;
                    // The matrix tree node is updated for every event type, but the wall icons
                    // change only for the online event.
                    HandleClientPublicXml.UpdataNoteStatusPrev(tnNode, eventtype, oid, type, name);
                    //矩阵工具
                    if (eventtype == int.Parse(DataDefine.CallBackType.STATUS_EQUIPMENT_ONLINE.ToString("d")))
                    {
                        // Every control in panel1 except "label1" is cast to TVWallCtrl.
                        foreach (Control control in noWall1.panel1.Controls)
                        {
                            if (control.Name == "label1")
                                continue;
                            TVWallCtrl w = (TVWallCtrl)control;
                            string wStr = w.strTVWallOid;
                            // strTVWallOid holds the device oid followed by "\wall=". For
                            // "dev7\wall=2" the prefix is "dev7", which is compared with the event
                            // oid. A non-empty value without "\wall=" makes Substring throw.
                            if (wStr != "" && oid == wStr.Substring(0, wStr.IndexOf(@"\wall=")))
                            {
                                // Type 1 shows the linked icon and the split button, then reloads
                                // the wall's area data. Any other type shows the unlinked icon and
                                // hides the button.
                                if (type == 1)
                                {
                                    w.lblTVWall.Image = Resources.wall_link;
                                    w.BtnSplit.Visible = true;
                                    //获取电视墙的分割信息
                                    XmlDocument _matrix = HandleMatrixXml.GetQueryAreaOfWall(w.strTVWallOid, false);

                                    int _rtareatype;
                                    if (_matrix.InnerXml != "")
                                    {
                                        // The first Matrix element's rtareatype picks the split
                                        // icon, with the same image used for the normal, hover and
                                        // down states. The mapping is 1 to _3, 2 to _6, 3 to _15
                                        // and 4 to _24, and any other value hides the button.
                                        XmlNodeList lstMatrix = _matrix.GetElementsByTagName("Matrix");
                                        XmlNode xnMatrix = lstMatrix[0];
                                        switch (xnMatrix.Attributes["rtareatype"].Value)
                                        {
                                            case "1":
                                                w.BtnSplit.NormalImage = Resources._3;
                                                w.BtnSplit.HoverImage = Resources._3;
                                                w.BtnSplit.DownImage = Resources._3;
                                                break;
                                            case "2":
                                                w.BtnSplit.NormalImage = Resources._6;
                                                w.BtnSplit.HoverImage = Resources._6;
                                                w.BtnSplit.DownImage = Resources._6;
                                                break;
                                            case "3":
                                                w.BtnSplit.NormalImage = Resources._15;
                                                w.BtnSplit.HoverImage = Resources._15;
                                                w.BtnSplit.DownImage = Resources._15;
                                                break;
                                            case "4":
                                                w.BtnSplit.NormalImage = Resources._24;
                                                w.BtnSplit.HoverImage = Resources._24;
                                                w.BtnSplit.DownImage = Resources._24;
                                                break;
                                            default:
                                                w.BtnSplit.Visible = false;
                                                break;
                                        }
                                    }
                                }
                                else
                                {
                                    w.lblTVWall.Image = Resources.wall_unlink;
                                    w.BtnSplit.Visible = false;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// HandleEquipCallBack
        /// </summary>
        /// <param name="eventtype"></param>
        /// <param name="oid"></param>
        /// <param name="type"></param>
        /// <param name="name"></param>
        public void HandleEquipCallBack(int eventtype, string oid, int type, string name)
        {
            if (tvEquip.InvokeRequired)
            {
                // Re-invokes on the UI thread like the matrix handler above.
                DeviceInfoCallback mc = new DeviceInfoCallback(HandleEquipCallBack);
                this.Invoke(mc, eventtype, oid, type, name);
            }
            else
            {
                if (!tvEquip.IsDisposed)
                {
                    //矩阵工具
                    if (eventtype == int.Parse(DataDefine.CallBackType.STATUS_EQUIPMENT_ONLINE.ToString("d"))
                        || eventtype == int.Parse(DataDefine.CallBackType.STATUS_EQUIPMENT_OFFLINE.ToString("d")))
                    {
                        TreeNodeCollection tnNode = this.tvEquip.Nodes;
                        HandleClientPublicXml.UpdataNoteStatusPrev(tnNode, eventtype, oid, type, name);

                    }
                    else if (eventtype == int.Parse(DataDefine.CallBackType.STATUS_USER_CONFIGURATION_CHANGED.ToString("d")))
                    {
                        HandleMatrixXml.InitiaEquipView(tvEquip);
                    }
                }
            }
        }
        #endregion

        #region 电视墙通道更改回调函数
        public void RegisterCallBack()
        {
            // The delegate is kept in the callback field, so it stays referenced for as long as
            // this control holds it after registration.
            callback = new MatrixChangeCallBack(ReceiveMatrixCallbackFun);
            HandleMatrixPanel.Altato_RegisterMatrixCB(callback);
        }

        public void ReceiveMatrixCallbackFun(string walloid, uint rid)
        {
            // Uses the same isOpen[3] gate as the device events.
            if (!InitializaClientPara.isOpen[3]) return;
            HandleCallBackInfo(walloid, rid);
        }

        public void HandleCallBackInfo(string walloid, uint rid)
        {
            // Only reacts when a wall is selected and the change is for that wall. Changes to
            // other walls are ignored.
            if (WallNote != null)
            {
                TreeStruct TS = (TreeStruct)WallNote.Tag;
                if (walloid == TS.oid)
                {
                    //根据rid在wallusercontrol里判断，那个实例是对应的矩阵区域
                    WallUserControl wc = GetWallUserControlByRid(rid);
                    // Marshals through the area's grid control, then re-enters this method on that
                    // grid's thread.
                    if (wc.dgvSource.InvokeRequired)
                    {
                        MatrixChangeCallBack mc = new MatrixChangeCallBack(HandleCallBackInfo);
                        wc.dgvSource.Invoke(mc, walloid, rid);
                    }
                    else
                    {
                        // Clears the area's table and hands it the selected wall node before
                        // reloading.
                        InitiaDataTable(wc.dt);
                        wc.WallNote = WallNote;
                        XmlDocument xcWall = new XmlDocument();
                        IntPtr mBuf = IntPtr.Zero;
                        // The query fills mBuf with a pointer to an ANSI string, and the call is
                        // serialized on thisLock.
                        lock (thisLock)
                        {
                            HandleMatrixPanel.Altato_QueryOneAreaOfWall(TS.oid, (ushort)rid, ref mBuf);
                        }
                        // The string is copied into managed memory before the native buffer is
                        // released. Parsing must therefore use strDescription, never mBuf.
                        string strDescription = Marshal.PtrToStringAnsi(mBuf);
                        Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, mBuf);
                        // PtrToStringAnsi returns null for a zero pointer. In that case the table
                        // stays cleared and nothing is reloaded.
                        if (strDescription != null)
                        {
                            //Description传过来的需要转成UTF8
                            xcWall.LoadXml((FormatString.FormatGB2312ToUTF8(strDescription)));
                            XmlNodeList lstMatrix = xcWall.GetElementsByTagName("AreaInMatrix");
                            wc.AreaInMatrixDetail = lstMatrix[0];
                            wc.CallBackHandleXmlNode();
                        }
                    }
                }
            }
        }

        /// <summary>
        ///  根据电视墙矩阵区域变化时获得的电视墙的区域，单个改变。比如说只
        ///  改变rid为0的。
        /// </summary>
        /// <param name="walloid"></param>
        /// <param name="rid"></param>
        public void HandleCallBack(string walloid, uint rid)
        {
            // Reads WallNote.Tag before any check, so a wall node must be selected before this is
            // called.
            TreeStruct TS = (TreeStruct)WallNote.Tag;
            if (walloid == TS.oid)
            {
                //根据rid在wallusercontrol里判断，那个实例是对应的矩阵区域
                WallUserControl wc = GetWallUserControlByRid(rid);
                // Re-invokes through this control rather than the area's grid.
                if (wc.InvokeRequired)
                {
                    MatrixChangeCallBack mc = new MatrixChangeCallBack(HandleCallBack);
                    this.Invoke(mc, walloid, rid);
                }
                else
                {
                    // Same reload as HandleCallBackInfo, except the query is not taken under
                    // thisLock. It finishes with HandleXmlNode instead of CallBackHandleXmlNode.
                    InitiaDataTable(wc.dt);
                    wc.WallNote = WallNote;
                    XmlDocument xcWall = new XmlDocument();
                    IntPtr mBuf = IntPtr.Zero;
                    HandleMatrixPanel.Altato_QueryOneAreaOfWall(TS.oid, (ushort)rid, ref mBuf);
                    string strDescription = Marshal.PtrToStringAnsi(mBuf);
                    // Releases the native buffer after copying, as above. A null copy leaves the
                    // cleared table unreloaded.
                    Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, mBuf);
                    if (strDescription != null)
                    {
                        //Description传过来的需要转成UTF8
                        xcWall.LoadXml((FormatString.FormatGB2312ToUTF8(strDescription)));
                        XmlNodeList lstMatrix = xcWall.GetElementsByTagName("AreaInMatrix");
                        wc.AreaInMatrixDetail = lstMatrix[0];
                        wc.HandleXmlNode();
                    }
                }
            }
        }
        #endregion
    }
}
