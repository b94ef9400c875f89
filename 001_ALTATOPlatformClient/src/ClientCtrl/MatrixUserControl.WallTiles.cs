/*
 * Handles the interaction side of the matrix screen: collapsing the two side panels, previewing
 * one matrix output channel in plPreview, building a grid of TVWallCtrl cells, placing TV walls on
 * those cells by drag and drop, selecting a cell, and opening wall playback. The preview is
 * tracked across handlers by PreviewID, strOldOid, Channeloid and LastNode. A running preview is
 * stopped with Altato_StopPreview before a new one starts, when the close menu item is used, and
 * when the control is disposed. Cell selection is tracked by WallNote, the highlighted tree node,
 * and tcSel, the highlighted cell.
 */
namespace ALTATO.PlatformClient.ClientCtrl
{
    using ALTATO.BLL;
    using ALTATO.PlatformClient;
    using ALTATO.PlatformClient.MatrixMng;
    using ALTATO.PlatformClient.Properties;
    using ALTATO.PlatformClient.UControls;
    using ALTATO.Tools;
    using ALTATO.Utility;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;

    public partial class MatrixUserControl : UserControl
    {
        /// <summary>
        /// Maps a wall number to one of the sixteen WallUserControl fields pw1 to pw16. Any value
        /// outside 1 to 16, including 0, matches no case and returns null, so callers must handle a
        /// null result.
        /// </summary>
        private WallUserControl GetWallUserControlByRid(uint rid)
        {
            // Stays null and is returned only when no case matches.
            WallUserControl control = null;
            switch (rid)
            {
                case 1:
                    return this.pw1;

                case 2:
                    return this.pw2;

                case 3:
                    return this.pw3;

                case 4:
                    return this.pw4;

                case 5:
                    return this.pw5;

                case 6:
                    return this.pw6;

                case 7:
                    return this.pw7;

                case 8:
                    return this.pw8;

                case 9:
                    return this.pw9;

                case 10:
                    return this.pw10;

                case 11:
                    return this.pw11;

                case 12:
                    return this.pw12;

                case 13:
                    return this.pw13;

                case 14:
                    return this.pw14;

                case 15:
                    return this.pw15;

                // 0x10 is 16, so rid 16 maps to pw16.
                case 0x10:
                    return this.pw16;
            }
            return control;
        }

        /// <summary>
        /// Toggles the left panel. The new width is picked from the flag before it is flipped: if
        /// the panel was hidden it opens to 150 and the flag becomes false; if it was shown it
        /// shrinks to 5 and the flag becomes true.
        /// </summary>
        private void ImgBtnLefShow_Click(object sender, EventArgs e)
        {
            this.PlLeft.Width = this._isHidenLeft ? 150 : 5;
            this._isHidenLeft = !this._isHidenLeft;
            // When the panel is now hidden, the button gets the second image set and a tooltip
            // read from the "Show" key; when it is shown, the first set and the "Hide" key.
            if (this._isHidenLeft)
            {
                this.ImgBtnLefShow.NormalImage = Resources.Left02;
                this.toolTip.SetToolTip(this.ImgBtnLefShow, BLL.Eng.Ini.IniReadvalue("Common", "Show"));
                this.ImgBtnLefShow.HoverImage = Resources.Left02_Hover;
            }
            else
            {
                this.ImgBtnLefShow.NormalImage = Resources.Left01;
                this.toolTip.SetToolTip(this.ImgBtnLefShow, BLL.Eng.Ini.IniReadvalue("Common", "Hide"));
                this.ImgBtnLefShow.HoverImage = Resources.Left01_Hover;
            }
            // Focus is moved to panelAll after the button click.
            this.panelAll.Focus();
            // The wall tiles are re-laid out for the changed free width only when Wallcount is not
            // -1.
            if (this.Wallcount != -1)
            {
                this.AjustWallShowSize();
            }
        }

        /// <summary>
        /// Same toggle as ImgBtnLefShow_Click, applied to the right panel. The width again comes
        /// from the old flag value: hidden goes to 150, shown goes to 5.
        /// </summary>
        private void ImgBtnRightShow_Click(object sender, EventArgs e)
        {
            this.PlRight.Width = this._isHidenRight ? 150 : 5;
            this._isHidenRight = !this._isHidenRight;
            if (this._isHidenRight)
            {
                this.ImgBtnRightShow.NormalImage = Resources.Right02;
                this.toolTip.SetToolTip(this.ImgBtnRightShow, BLL.Eng.Ini.IniReadvalue("Common", "Show"));
                this.ImgBtnRightShow.HoverImage = Resources.Right02_Hover;
            }
            else
            {
                this.ImgBtnRightShow.NormalImage = Resources.Right01;
                this.toolTip.SetToolTip(this.ImgBtnRightShow, BLL.Eng.Ini.IniReadvalue("Common", "Hide"));
                this.ImgBtnRightShow.HoverImage = Resources.Right01_Hover;
            }
            this.panelAll.Focus();
            if (this.Wallcount != -1)
            {
                this.AjustWallShowSize();
            }
        }

        /// <summary>
        /// Sets the audio button of every WallUserControl in panelAll to the same image in all
        /// three states, except the one whose Name equals _optionWc.Name. The match is by name, so
        /// _optionWc must already be set when this menu item fires.
        /// </summary>
        private void TsmiClose_Click(object sender, EventArgs e)
        {
            foreach (Control control in this.panelAll.Controls)
            {
                // An exact type comparison, so subclasses of WallUserControl and all other child
                // controls are skipped.
                if (control.GetType() == typeof(WallUserControl))
                {
                    WallUserControl wallControl = (WallUserControl) control;
                    if (wallControl.Name != this._optionWc.Name)
                    {
                        wallControl.ImgBtnAudio.DownImage = Resources._245;
                        wallControl.ImgBtnAudio.NormalImage = Resources._245;
                        wallControl.ImgBtnAudio.HoverImage = Resources._245;
                    }
                }
            }
        }

        /// <summary>
        /// Starts a preview of a matrix output channel on double-click. Node kinds are stored as
        /// the decimal string of the enum value, hence ToString("d"). Any running preview is
        /// stopped first. The new session number returned through CltSn is stored as text in
        /// PreviewID. The tracking fields change only when Altato_StartPreview returns true.
        /// </summary>
        private void tvEquip_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeStruct tag = (TreeStruct) e.Node.Tag;
            if (tag.kind == Utility.DataDefine.AltatoKindType.AltatoKind_Matrix_OutPut.ToString("d"))
            {
                // Double-clicking the channel that is already recorded in strOldOid does nothing.
                // An empty strOldOid never counts as a match.
                if (this.strOldOid == tag.oid)
                {
                    if (this.strOldOid != "")
                    {
                        return;
                    }
                }
                if (this.PreviewID != "")
                {
                    // PreviewID keeps the session number as a string, so it is converted back to
                    // int for the stop call.
                    HandlePreviewPanel.Altato_StopPreview(Convert.ToInt32(this.PreviewID));
                    this.PreviewID = "";
                    this.plPreview.Refresh();
                    // The previously previewed node goes back to image index 0x11 (17), the same
                    // value tsmiClosePrev_Click uses. A node that is being previewed gets 0x19
                    // (25).
                    this.LastNode.ImageIndex = 0x11;
                    this.LastNode.SelectedImageIndex = 0x11;
                    this.labChannel.Text = "";
                }
                // Passed by ref and filled in by Altato_StartPreview with the session number of
                // the new preview.
                int CltSn = 0;
                if (HandlePreviewPanel.Altato_StartPreview(this.plPreview.Panel, tag.oid, 0, ref CltSn, true))
                {
                    this.PreviewID = CltSn.ToString();
                    this.strOldOid = tag.oid;
                    this.Channeloid = this.strOldOid;
                    e.Node.ImageIndex = 0x19;
                    e.Node.SelectedImageIndex = 0x19;
                    this.LastNode = e.Node;
                    // Drops the first seven characters of the channel name. GetNameByOid must
                    // return at least seven characters, or Substring throws
                    // ArgumentOutOfRangeException.
                    this.labChannel.Text = InitializaClientData.GetNameByOid(tag.oid).Substring(7);
                    this.toolTip.SetToolTip(this.labChannel, this.labChannel.Text);
                }
            }
        }

        /// <summary>
        /// Stops the running preview from the context menu. Unlike the double-click path, it also
        /// clears Channeloid and strOldOid, so the same channel can be previewed again afterwards.
        /// </summary>
        private void tsmiClosePrev_Click(object sender, EventArgs e)
        {
            if (this.PreviewID != "")
            {
                HandlePreviewPanel.Altato_StopPreview(Convert.ToInt32(this.PreviewID));
                this.PreviewID = "";
                this.Channeloid = "";
                this.plPreview.Refresh();
                this.LastNode.ImageIndex = 0x11;
                this.LastNode.SelectedImageIndex = 0x11;
                this.strOldOid = "";
                this.labChannel.Text = "";
            }
        }

        /// <summary>
        /// Ends a preview session that is still open when the control is disposed. An empty
        /// PreviewID means no preview is running.
        /// </summary>
        private void MatrixUserControl_Disposed(object sender, EventArgs e)
        {
            if (this.PreviewID != "")
            {
                HandlePreviewPanel.Altato_StopPreview(Convert.ToInt32(this.PreviewID));
            }
        }

        /// <summary>
        /// Starts a drag only for tree nodes of the TV wall kind. The drag data is the wall's oid
        /// string with the Move effect.
        /// </summary>
        private void TVMatrix_ItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeNode item = (TreeNode) e.Item;
            TreeStruct tag = (TreeStruct) item.Tag;
            if (tag.kind == Utility.DataDefine.AltatoKindType.AltatoKind_TVWall.ToString("d"))
            {
                base.DoDragDrop(tag.oid, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Double-clicking a wall in the NoWall view loads that wall's parameters through
        /// QueryWallPara.
        /// </summary>
        private void noWall1_TVWallCtrlDbClick(NoWall.TVWallCtrlDbClickArgs e)
        {
            this.QueryWallPara(e._strTVWallOid);
        }

        /// <summary>
        /// Returns from a wall view to the matrix grid by hiding all sixteen wall controls pw1 to
        /// pw16 and showing noWall1.
        /// </summary>
        private void wc_TsmiBackMatrixClick(EventArgs e)
        {
            this.pw1.Visible = false;
            this.pw2.Visible = false;
            this.pw3.Visible = false;
            this.pw4.Visible = false;
            this.pw5.Visible = false;
            this.pw6.Visible = false;
            this.pw7.Visible = false;
            this.pw8.Visible = false;
            this.pw9.Visible = false;
            this.pw10.Visible = false;
            this.pw11.Visible = false;
            this.pw12.Visible = false;
            this.pw13.Visible = false;
            this.pw14.Visible = false;
            this.pw15.Visible = false;
            this.pw16.Visible = false;
            this.noWall1.Visible = true;
        }

        /// <summary>
        /// Same as noWall1_TVWallCtrlDbClick, but for the event raised by cells built in
        /// btnSetMatrix_Click.
        /// </summary>
        private void ctrl_TVWallCtrlDbClick(TVWallCtrl.TVWallCtrlDbClickArgs e)
        {
            this.QueryWallPara(e._strTVWallOid);
        }

        /// <summary>
        /// Selects the clicked cell in the grid. Every control in noWall1.panel1 except the one
        /// named "label1" is cast to TVWallCtrl. The matching cell gets red borders and becomes
        /// tcSel, and all other cells get black borders. When the event carries an empty oid,
        /// nothing changes. ctrl_TVWallCtrlSingleClick has the same body, so a change here must be
        /// made there too.
        /// </summary>
        private void noWall1_TVWallCtrlSingleClick(NoWall.TVWallCtrlSingleClickArgs e)
        {
            foreach (Control control in this.noWall1.panel1.Controls)
            {
                if ((control.Name != "label1") && (e._strTVWallOid != ""))
                {
                    TVWallCtrl ctrl = (TVWallCtrl) control;
                    if (e._strTVWallOid == ctrl.strTVWallOid)
                    {
                        // Resets the previously selected tree node to white before the new one is
                        // marked red.
                        if (this.WallNote != null)
                        {
                            this.WallNote.ForeColor = Color.White;
                        }
                        // Searches the TVMatrix tree for the wall's node. If none is found, no
                        // node is highlighted and no area data is read, but the cell is still
                        // selected below.
                        this.WallNote = HandleClientPublicXml.FindNode(this.TVMatrix.Nodes, e._strTVWallOid);
                        if (this.WallNote != null)
                        {
                            this.WallNote.ForeColor = Color.Red;
                            XmlDocument queryAreaOfWall = HandleMatrixXml.GetQueryAreaOfWall(e._strTVWallOid, false);
                            // An empty document means no area data, so the video standard combo
                            // box and the split button are left unchanged.
                            if (queryAreaOfWall.InnerXml != "")
                            {
                                HandleMatrixXml.HandleVideoStandard(this.cbbVideoStandard, queryAreaOfWall);
                                XmlNodeList elementsByTagName = queryAreaOfWall.GetElementsByTagName("Matrix");
                                // Only the first Matrix element is read, and it must carry an
                                // rtareatype attribute.
                                XmlNode node = elementsByTagName[0];
                                string areaType = node.Attributes["rtareatype"].Value;
                                // Area types "1" to "4" each pick their own split image, used for
                                // all three button states.
                                if (areaType == "1")
                                {
                                    ctrl.BtnSplit.NormalImage = Resources._3;
                                    ctrl.BtnSplit.HoverImage = Resources._3;
                                    ctrl.BtnSplit.DownImage = Resources._3;
                                }
                                else if (areaType == "2")
                                {
                                    ctrl.BtnSplit.NormalImage = Resources._6;
                                    ctrl.BtnSplit.HoverImage = Resources._6;
                                    ctrl.BtnSplit.DownImage = Resources._6;
                                }
                                else if (areaType == "3")
                                {
                                    ctrl.BtnSplit.NormalImage = Resources._15;
                                    ctrl.BtnSplit.HoverImage = Resources._15;
                                    ctrl.BtnSplit.DownImage = Resources._15;
                                }
                                else if (areaType == "4")
                                {
                                    ctrl.BtnSplit.NormalImage = Resources._24;
                                    ctrl.BtnSplit.HoverImage = Resources._24;
                                    ctrl.BtnSplit.DownImage = Resources._24;
                                }
                                else
                                {
                                    // Any other area type hides the split button. This handler
                                    // never sets Visible back to true, so the button stays hidden
                                    // until a drop onto the cell shows it again.
                                    ctrl.BtnSplit.Visible = false;
                                }
                            }
                        }
                        // All eight border panels of the selected cell are painted red.
                        ctrl.pl1.BackColor = Color.Red;
                        ctrl.pl2.BackColor = Color.Red;
                        ctrl.pl3.BackColor = Color.Red;
                        ctrl.pl4.BackColor = Color.Red;
                        ctrl.plTop.BackColor = Color.Red;
                        ctrl.plLeftMid.BackColor = Color.Red;
                        ctrl.plRightMid.BackColor = Color.Red;
                        ctrl.plBottom.BackColor = Color.Red;
                        // Remembers the selected cell for other handlers.
                        this.tcSel = ctrl;
                    }
                    else
                    {
                        ctrl.pl1.BackColor = Color.Black;
                        ctrl.pl2.BackColor = Color.Black;
                        ctrl.pl3.BackColor = Color.Black;
                        ctrl.pl4.BackColor = Color.Black;
                        ctrl.plTop.BackColor = Color.Black;
                        ctrl.plLeftMid.BackColor = Color.Black;
                        ctrl.plRightMid.BackColor = Color.Black;
                        ctrl.plBottom.BackColor = Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Same logic as noWall1_TVWallCtrlSingleClick, but for clicks raised by the cells
        /// themselves. Highlighting, the area lookup and the border colouring must stay in step
        /// with that method.
        /// </summary>
        private void ctrl_TVWallCtrlSingleClick(TVWallCtrl.TVWallCtrlSingleClickArgs e)
        {
            foreach (Control control in this.noWall1.panel1.Controls)
            {
                if ((control.Name != "label1") && (e._strTVWallOid != ""))
                {
                    TVWallCtrl ctrl = (TVWallCtrl) control;
                    if (e._strTVWallOid == ctrl.strTVWallOid)
                    {
                        if (this.WallNote != null)
                        {
                            this.WallNote.ForeColor = Color.White;
                        }
                        this.WallNote = HandleClientPublicXml.FindNode(this.TVMatrix.Nodes, e._strTVWallOid);
                        if (this.WallNote != null)
                        {
                            this.WallNote.ForeColor = Color.Red;
                            XmlDocument queryAreaOfWall = HandleMatrixXml.GetQueryAreaOfWall(e._strTVWallOid, false);
                            if (queryAreaOfWall.InnerXml != "")
                            {
                                HandleMatrixXml.HandleVideoStandard(this.cbbVideoStandard, queryAreaOfWall);
                                XmlNodeList elementsByTagName = queryAreaOfWall.GetElementsByTagName("Matrix");
                                XmlNode node = elementsByTagName[0];
                                string areaType = node.Attributes["rtareatype"].Value;
                                if (areaType == "1")
                                {
                                    ctrl.BtnSplit.NormalImage = Resources._3;
                                    ctrl.BtnSplit.HoverImage = Resources._3;
                                    ctrl.BtnSplit.DownImage = Resources._3;
                                }
                                else if (areaType == "2")
                                {
                                    ctrl.BtnSplit.NormalImage = Resources._6;
                                    ctrl.BtnSplit.HoverImage = Resources._6;
                                    ctrl.BtnSplit.DownImage = Resources._6;
                                }
                                else if (areaType == "3")
                                {
                                    ctrl.BtnSplit.NormalImage = Resources._15;
                                    ctrl.BtnSplit.HoverImage = Resources._15;
                                    ctrl.BtnSplit.DownImage = Resources._15;
                                }
                                else if (areaType == "4")
                                {
                                    ctrl.BtnSplit.NormalImage = Resources._24;
                                    ctrl.BtnSplit.HoverImage = Resources._24;
                                    ctrl.BtnSplit.DownImage = Resources._24;
                                }
                                else
                                {
                                    ctrl.BtnSplit.Visible = false;
                                }
                            }
                        }
                        ctrl.pl1.BackColor = Color.Red;
                        ctrl.pl2.BackColor = Color.Red;
                        ctrl.pl3.BackColor = Color.Red;
                        ctrl.pl4.BackColor = Color.Red;
                        ctrl.plTop.BackColor = Color.Red;
                        ctrl.plLeftMid.BackColor = Color.Red;
                        ctrl.plRightMid.BackColor = Color.Red;
                        ctrl.plBottom.BackColor = Color.Red;
                        this.tcSel = ctrl;
                    }
                    else
                    {
                        ctrl.pl1.BackColor = Color.Black;
                        ctrl.pl2.BackColor = Color.Black;
                        ctrl.pl3.BackColor = Color.Black;
                        ctrl.pl4.BackColor = Color.Black;
                        ctrl.plTop.BackColor = Color.Black;
                        ctrl.plLeftMid.BackColor = Color.Black;
                        ctrl.plRightMid.BackColor = Color.Black;
                        ctrl.plBottom.BackColor = Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the wall grid from the column and row counts typed in. Bad input shows message
        /// show13 and leaves columns and rows at 0, so no grid is built. If only the row text fails
        /// to parse, columns is already set but rows stays 0, which also skips the build. Counts
        /// above 10 are rejected with show9.
        /// </summary>
        private void btnSetMatrix_Click(object sender, EventArgs e)
        {
            int columns = 0;
            int rows = 0;
            try
            {
                columns = int.Parse(this.txtXCount.Text);
                rows = int.Parse(this.txtYCount.Text);
            }
            catch
            {
                MessageBox.Show(BLL.Eng.Ini.IniReadvalue("MatrixUserControl", "show13"));
            }
            if ((columns > 0) && (rows > 0))
            {
                if ((columns > 10) || (rows > 10))
                {
                    MessageBox.Show(BLL.Eng.Ini.IniReadvalue("MatrixUserControl", "show9"));
                }
                else
                {
                    // Clear removes every child of panel1, including a control named "label1" if
                    // one is present, before the new cells are added.
                    this.noWall1.panel1.Controls.Clear();
                    int width = this.noWall1.panel1.Width;
                    int height = this.noWall1.panel1.Height;
                    int cellWidth = 0;
                    int cellHeight = 0;
                    int offsetX = 0;
                    int offsetY = 0;
                    // Cells keep a 16:9 shape with a 2-pixel gap around and between them. If the
                    // grid's aspect (columns×16)/(rows×9) is narrower than the panel's, height is
                    // the limit. Example, panel 800×400 with 2×2: 32/18≈1.78 < 2.0,
                    // cellHeight=(400−6)/2=197, cellWidth=(int)(197×16/9.0)=350, totalWidth=706,
                    // offsetX=47, remainder=394%2=0, offsetY=2.
                    if ((((float) (columns * 0x10)) / ((float) (rows * 9))) < (((float) width) / ((float) height)))
                    {
                        cellHeight = (height - (2 * (rows + 1))) / rows;
                        cellWidth = (int) ((cellHeight * 0x10) / 9.0);
                        int totalWidth = (cellWidth * columns) + (2 * (columns + 1));
                        offsetX = (width - totalWidth) / 2;
                        int remainder = (height - (2 * (rows + 1))) % rows;
                        offsetY = 2 + (remainder / 2);
                    }
                    else
                    {
                        // Width is the limit here. Example, panel 800×600 with 2×2: 1.78 is not
                        // below 1.33, so cellWidth=(800−6)/2=397,
                        // cellHeight=(int)(397×9/16.0)=223, totalHeight=452, remainder 0,
                        // offsetX=2, offsetY=(600−452)/2=74.
                        cellWidth = (width - (2 * (columns + 1))) / columns;
                        cellHeight = (int) ((cellWidth * 9) / 16.0);
                        int totalHeight = (cellHeight * rows) + (2 * (rows + 1));
                        int remainder = (width - (2 * (columns + 1))) % columns;
                        offsetX = 2 + (remainder / 2);
                        offsetY = (height - totalHeight) / 2;
                    }
                    // Cells are created column by column: the outer loop runs over columns (x) and
                    // the inner loop over rows (y). Each step moves by the cell size plus the
                    // 2-pixel gap.
                    for (int i = 0; i < columns; i++)
                    {
                        for (int j = 0; j < rows; j++)
                        {
                            // Each cell starts with an empty wall oid and has all four of its
                            // events wired to this control's handlers.
                            TVWallCtrl ctrl = new TVWallCtrl("");
                            ctrl.TVWallCtrlDbClick += new TVWallCtrl.TVWallCtrlDbClickEventHander(this.ctrl_TVWallCtrlDbClick);
                            ctrl.TVWallCtrlDragDrop += new TVWallCtrl.TVWallCtrlDragDropEventHander(this.ctrl_TVWallCtrlDragDrop);
                            ctrl.TVWallCtrlSingleClick += new TVWallCtrl.TVWallCtrlSingleClickEventHander(this.ctrl_TVWallCtrlSingleClick);
                            ctrl.TVWallCtrlWallPlayback += new TVWallCtrl.TVWallCtrlWallPlaybackEventHander(this.ctrl_TVWallCtrlWallPlayback);
                            ctrl.Location = new Point(offsetX + ((cellWidth + 2) * i), offsetY + ((cellHeight + 2) * j));
                            ctrl.Size = new Size(cellWidth, cellHeight);
                            this.noWall1.panel1.Controls.Add(ctrl);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Places a dragged wall on the cell that raised the event (sender). A payload ending in
        /// "#Change" marks a wall that already sits on a cell; that cell is treated as the source,
        /// and the wall is moved or swapped. Without the marker, a wall already shown on any cell
        /// is rejected with show10, so each wall appears on at most one cell.
        /// </summary>
        private void ctrl_TVWallCtrlDragDrop(object sender, TVWallCtrl.TVWallCtrlDragDropArgs e)
        {
            string strTVWallOid = e._strTVWallOid;
            bool isChange = false;
            // Only the text before the first "#Change" is kept as the oid.
            int index = strTVWallOid.IndexOf("#Change");
            if (index != -1)
            {
                strTVWallOid = strTVWallOid.Substring(0, index);
                isChange = true;
            }
            TVWallCtrl sourceCtrl = null;
            foreach (Control control in this.noWall1.panel1.Controls)
            {
                if (control.Name != "label1")
                {
                    TVWallCtrl wallCtrl = (TVWallCtrl) control;
                    if (strTVWallOid == wallCtrl.strTVWallOid)
                    {
                        // A plain drop of a wall that is already placed stops here, before the
                        // target is touched.
                        if (!isChange)
                        {
                            MessageBox.Show(BLL.Eng.Ini.IniReadvalue("MatrixUserControl", "show10"));
                            return;
                        }
                        sourceCtrl = wallCtrl;
                    }
                }
            }
            TVWallCtrl targetCtrl = (TVWallCtrl) sender;
            if (isChange)
            {
                string oldOid = targetCtrl.strTVWallOid;
                // Saves the target's split image before it is overwritten, so it can be handed to
                // the source cell in a swap.
                Image normalImage = targetCtrl.BtnSplit.NormalImage;
                targetCtrl.strTVWallOid = strTVWallOid;
                targetCtrl.lblTVWall.Text = "   " + BLL.Eng.Ini.IniReadvalue("MatrixUserControl", "show8") + InitializaClientData.GetNameByOid(targetCtrl.strTVWallOid);
                // Re-centres the label horizontally after its text changes, keeping its Y
                // position.
                targetCtrl.lblTVWall.Location = new Point((targetCtrl.Width - targetCtrl.lblTVWall.Width) / 2, targetCtrl.lblTVWall.Location.Y);
                // Status "1" shows the linked image; any other status shows the unlinked one.
                if (InitializaClientData.GetTVWallStatusByOid(targetCtrl.strTVWallOid) == "1")
                {
                    targetCtrl.lblTVWall.Image = Resources.wall_link;
                }
                else
                {
                    targetCtrl.lblTVWall.Image = Resources.wall_unlink;
                }
                // The target takes the source's split image for all three states, so it keeps the
                // area type that was shown on the source.
                targetCtrl.BtnSplit.NormalImage = sourceCtrl.BtnSplit.NormalImage;
                targetCtrl.BtnSplit.HoverImage = sourceCtrl.BtnSplit.NormalImage;
                targetCtrl.BtnSplit.DownImage = sourceCtrl.BtnSplit.NormalImage;
                // Forced visible because an earlier unknown area type may have hidden the button.
                targetCtrl.BtnSplit.Visible = true;
                // If the target already held a wall, the two cells swap walls and split images. If
                // the target was empty, the wall moves and the source cell is cleared.
                if (oldOid != "")
                {
                    sourceCtrl.strTVWallOid = oldOid;
                    sourceCtrl.lblTVWall.Text = "   " + BLL.Eng.Ini.IniReadvalue("MatrixUserControl", "show8") + InitializaClientData.GetNameByOid(sourceCtrl.strTVWallOid);
                    sourceCtrl.lblTVWall.Location = new Point((sourceCtrl.Width - sourceCtrl.lblTVWall.Width) / 2, sourceCtrl.lblTVWall.Location.Y);
                    if (InitializaClientData.GetTVWallStatusByOid(sourceCtrl.strTVWallOid) == "1")
                    {
                        sourceCtrl.lblTVWall.Image = Resources.wall_link;
                    }
                    else
                    {
                        sourceCtrl.lblTVWall.Image = Resources.wall_unlink;
                    }
                    sourceCtrl.BtnSplit.NormalImage = normalImage;
                    sourceCtrl.BtnSplit.HoverImage = normalImage;
                    sourceCtrl.BtnSplit.DownImage = normalImage;
                }
                else
                {
                    sourceCtrl.strTVWallOid = "";
                    sourceCtrl.lblTVWall.Text = "";
                    sourceCtrl.lblTVWall.Image = null;
                    // Only NormalImage is cleared here. HoverImage and DownImage keep the old
                    // wall's image.
                    sourceCtrl.BtnSplit.NormalImage = null;
                }
            }
            else
            {
                // A plain drop onto an occupied cell asks for confirmation (show11, Yes/No) before
                // replacing the wall there. The split image is then read again from the new wall's
                // area data.
                if (targetCtrl.strTVWallOid != "")
                {
                    if (strTVWallOid != targetCtrl.strTVWallOid)
                    {
                        if (MessageBox.Show(BLL.Eng.Ini.IniReadvalue("MatrixUserControl", "show11"), BLL.Eng.Ini.IniReadvalue("Common", "Prompt"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            targetCtrl.strTVWallOid = strTVWallOid;
                            targetCtrl.lblTVWall.Text = "   " + BLL.Eng.Ini.IniReadvalue("MatrixUserControl", "show8") + InitializaClientData.GetNameByOid(targetCtrl.strTVWallOid);
                            targetCtrl.lblTVWall.Location = new Point((targetCtrl.Width - targetCtrl.lblTVWall.Width) / 2, targetCtrl.lblTVWall.Location.Y);
                            if (InitializaClientData.GetTVWallStatusByOid(targetCtrl.strTVWallOid) == "1")
                            {
                                targetCtrl.lblTVWall.Image = Resources.wall_link;
                            }
                            else
                            {
                                targetCtrl.lblTVWall.Image = Resources.wall_unlink;
                            }
                            // In this replace branch, types 1 to 4 set the images without setting
                            // Visible, so a button hidden earlier stays hidden.
                            XmlDocument areaDoc = HandleMatrixXml.GetQueryAreaOfWall(targetCtrl.strTVWallOid, false);
                            if (areaDoc.InnerXml != "")
                            {
                                XmlNodeList matrixNodes = areaDoc.GetElementsByTagName("Matrix");
                                XmlNode matrixNode = matrixNodes[0];
                                string areaType = matrixNode.Attributes["rtareatype"].Value;
                                if (areaType == "1")
                                {
                                    targetCtrl.BtnSplit.NormalImage = Resources._3;
                                    targetCtrl.BtnSplit.HoverImage = Resources._3;
                                    targetCtrl.BtnSplit.DownImage = Resources._3;
                                }
                                else if (areaType == "2")
                                {
                                    targetCtrl.BtnSplit.NormalImage = Resources._6;
                                    targetCtrl.BtnSplit.HoverImage = Resources._6;
                                    targetCtrl.BtnSplit.DownImage = Resources._6;
                                }
                                else if (areaType == "3")
                                {
                                    targetCtrl.BtnSplit.NormalImage = Resources._15;
                                    targetCtrl.BtnSplit.HoverImage = Resources._15;
                                    targetCtrl.BtnSplit.DownImage = Resources._15;
                                }
                                else if (areaType == "4")
                                {
                                    targetCtrl.BtnSplit.NormalImage = Resources._24;
                                    targetCtrl.BtnSplit.HoverImage = Resources._24;
                                    targetCtrl.BtnSplit.DownImage = Resources._24;
                                }
                                else
                                {
                                    targetCtrl.BtnSplit.Visible = false;
                                }
                            }
                        }
                    }
                    // Ends the occupied-target case, so the assignment below runs only for an
                    // empty target cell.
                    return;
                }
                // Empty target: the wall is placed directly, with no confirmation.
                targetCtrl.strTVWallOid = strTVWallOid;
                targetCtrl.lblTVWall.Text = "   " + BLL.Eng.Ini.IniReadvalue("MatrixUserControl", "show8") + InitializaClientData.GetNameByOid(targetCtrl.strTVWallOid);
                targetCtrl.lblTVWall.Location = new Point((targetCtrl.Width - targetCtrl.lblTVWall.Width) / 2, targetCtrl.lblTVWall.Location.Y);
                if (InitializaClientData.GetTVWallStatusByOid(targetCtrl.strTVWallOid) == "1")
                {
                    targetCtrl.lblTVWall.Image = Resources.wall_link;
                }
                else
                {
                    targetCtrl.lblTVWall.Image = Resources.wall_unlink;
                }
                // Types 1 to 4 set the image and make the button visible; any other type hides it.
                // An empty area document leaves the button as it was.
                XmlDocument document = HandleMatrixXml.GetQueryAreaOfWall(targetCtrl.strTVWallOid, false);
                if (document.InnerXml != "")
                {
                    XmlNodeList elementsByTagName = document.GetElementsByTagName("Matrix");
                    XmlNode node = elementsByTagName[0];
                    string areaType = node.Attributes["rtareatype"].Value;
                    if (areaType == "1")
                    {
                        targetCtrl.BtnSplit.NormalImage = Resources._3;
                        targetCtrl.BtnSplit.HoverImage = Resources._3;
                        targetCtrl.BtnSplit.DownImage = Resources._3;
                        targetCtrl.BtnSplit.Visible = true;
                    }
                    else if (areaType == "2")
                    {
                        targetCtrl.BtnSplit.NormalImage = Resources._6;
                        targetCtrl.BtnSplit.HoverImage = Resources._6;
                        targetCtrl.BtnSplit.DownImage = Resources._6;
                        targetCtrl.BtnSplit.Visible = true;
                    }
                    else if (areaType == "3")
                    {
                        targetCtrl.BtnSplit.NormalImage = Resources._15;
                        targetCtrl.BtnSplit.HoverImage = Resources._15;
                        targetCtrl.BtnSplit.DownImage = Resources._15;
                        targetCtrl.BtnSplit.Visible = true;
                    }
                    else if (areaType == "4")
                    {
                        targetCtrl.BtnSplit.NormalImage = Resources._24;
                        targetCtrl.BtnSplit.HoverImage = Resources._24;
                        targetCtrl.BtnSplit.DownImage = Resources._24;
                        targetCtrl.BtnSplit.Visible = true;
                    }
                    else
                    {
                        targetCtrl.BtnSplit.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Opens modal playback for the wall on the cell. A cell with no wall (empty oid) is
        /// ignored. SetShowDialog is applied to the form before ShowDialog blocks until the form
        /// closes.
        /// </summary>
        private void ctrl_TVWallCtrlWallPlayback(TVWallCtrl.TVWallCtrlWallPlaybackArgs e)
        {
            if (e._strTVWallOid != "")
            {
                MatrixVideoPlayBack playBack = new MatrixVideoPlayBack();
                playBack.PlaWalloid = e._strTVWallOid;
                FromAttribute.SetShowDialog(playBack);
                playBack.ShowDialog();
            }
        }
    }
}
