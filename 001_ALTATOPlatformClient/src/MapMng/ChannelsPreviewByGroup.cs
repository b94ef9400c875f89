/*
 * Shows live previews of one channel group in a grid of up to nine UcPreviewCtl cells inside
 * panelAll, with a tree of the group's channels on the right. On Load the form sizes itself, lays
 * out the cells and loads a DataTable of channels for pMap. It then fills the tree, registers a
 * preview-state callback and starts previews for the first nine rows. Each row's isPlay and
 * ReturnId and each cell's Tag (its channel string, or "" when idle) are updated together by every
 * start and stop path. State reports from the callback are queued under a lock and drained by a
 * timer tick.
 */
namespace ALTATO.PlatformClient.MapMng
{
        using ALTATO.Tools;
    using ALTATO.BLL;
    using static ALTATO.BLL.Eng;
    using ALTATO.Utility;
    using ALTATO.PlatformClient.UControls;
    using System.Collections;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

        public class ChannelsPreviewByGroup : Form
        {
            /// <summary>
            /// Number of grid cells CalculateUcSize shows: 1, 2, 4 and 9 have layouts; any other
            /// value leaves every cell hidden. Starts at 9, and the layout buttons only ever set 1,
            /// 4 or 9.
            /// </summary>
            private int MapCount = 9;
            public Panel pMap;
            /// <summary>
            /// Replaced on Load by the table from HandleMapXml.LoadChannelSByGroup. The code reads
            /// its Channel, ReturnId and isPlay columns, storing ReturnId as a string and isPlay as
            /// "1" or "0".
            /// </summary>
            private DataTable dt = new DataTable();
            /// <summary>
            /// Node taken from the last ItemDrag; panelAll_DragEnter accepts only this same node,
            /// and HandlePlayPreview reads its Tag as a TreeStruct.
            /// </summary>
            public TreeNode DragNote;
            /// <summary>
            /// Gap in pixels kept between cells and the panel edges in every layout and in the
            /// maximized view.
            /// </summary>
            private int px = 2;
            /// <summary>
            /// True while one cell fills panelAll after a double-click; the next double-click
            /// clears it and rebuilds the grid.
            /// </summary>
            private bool isMax = false;
            /// <summary>
            /// Cell last clicked; the Close and audio menu items act on the channel in its Tag.
            /// </summary>
            private UcPreviewCtl OptionPl;
            /// <summary>
            /// Created in RegisterPreviewStatusCallBack; ReceiveCallbackPS enqueues and
            /// timerPrevStatus_Tick dequeues, both under SyncRoot.
            /// </summary>
            private Queue PreVStateQueue;
            private TreeNode Node;
            /// <summary>
            /// Static, so the registered delegate stays referenced after registration; a second
            /// instance of this form replaces it with its own.
            /// </summary>
            private static PreviewStateCallback callbackPreviewStatus;
            private System.ComponentModel.IContainer components = null;
            private Panel PanelTitle;
            private Label LblTitle;
            private ImageButton ImgBtnClose;
            private ContextMenuStrip TsmiPreview;
            private ToolStripMenuItem TsmiClose;
            private ToolStripMenuItem TsmiCloseAll;
            private ToolTip toolTip;
            private Panel panel2;
            private ImageButton ImgBtn4;
            private ImageButton ImgBtn1;
            private ImageButton ImgBtn9;
            private Panel PlRight;
            private TreeView TVList;
            private ImageButton imageButton1;
            private Panel PlRightShow;
            private ImageButton ImgBtnRightShow;
            private Panel panelAll;
            private Panel plBorderView;
            private UcPreviewCtl Pm1;
            private UcPreviewCtl Pm4;
            private UcPreviewCtl Pm7;
            private UcPreviewCtl Pm8;
            private UcPreviewCtl Pm5;
            private UcPreviewCtl Pm3;
            private UcPreviewCtl Pm2;
            private UcPreviewCtl Pm9;
            private UcPreviewCtl Pm6;
            private Timer timerPrevStatus;
            private ToolStripMenuItem tsmiAudio;
            /// <summary>
            /// One state report from the callback: the port number, the cell it maps to and the raw
            /// state code the timer switches on.
            /// </summary>
            public struct PreVState
            {
                public int iPrevId;
                public UcPreviewCtl uc;
                public int iState;
            }

            /// <summary>
            /// True while the right panel is shrunk to 5 px.
            /// </summary>
            private bool _isHidenRight = false;

            /// <summary>
            /// InitializeComponent must run first so the controls exist before LoadEvent wires
            /// handlers and the texts are replaced with values read from Ini.
            /// </summary>
            public ChannelsPreviewByGroup()
            {
                this.InitializeComponent();
                this.LoadEvent();
                LblTitle.Text = Ini.IniReadvalue("ChannelsPreviewByGroup", "LblTitle");
                imageButton1.Text = Ini.IniReadvalue("ChannelsPreviewByGroup", "imageButton1");
                TsmiClose.Text = Ini.IniReadvalue("ChannelsPreviewByGroup", "TsmiClose");
                TsmiCloseAll.Text = Ini.IniReadvalue("ChannelsPreviewByGroup", "TsmiCloseAll");
                tsmiAudio.Text = Ini.IniReadvalue("PlayBackControl", "TsmiOpenAudio"); 
                InitializaClientData.setFormFont(this);
            }

            /// <summary>
            /// Wires the three handlers that InitializeComponent does not attach.
            /// </summary>
            private void LoadEvent()
            {
                this.ImgBtnRightShow.Click += new EventHandler(ImgBtnRightShow_Click);
                this.PanelTitle.SizeChanged += new EventHandler(PanelTitle_SizeChanged);
                this.FormClosed += new FormClosedEventHandler(ChannelsPreviewByGroup_FormClosed);
            }

            /// <summary>
            /// However the window closes, all playing previews are stopped before the status timer
            /// stops. Rows are left as they are because the form is going away.
            /// </summary>
            private void ChannelsPreviewByGroup_FormClosed(object sender, FormClosedEventArgs e)
            {
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        if (dr["isPlay"].ToString() == "1")
                        {
                            // ReturnId was stored as a string, so it is converted back to the port
                            // number the stop call takes.
                            Int32 returnId = Convert.ToInt32(dr["ReturnId"]);
                            HandleMapPanel.Altato_StopPreview(returnId);
                        }
                    }
                }
                timerPrevStatus.Stop();
            }

            /// <summary>
            /// Order matters: the window is sized before CalculateUcSize reads panelAll's docked
            /// size, dt must exist before the tree and StartPlay use it, and the callback and timer
            /// are in place before any preview starts.
            /// </summary>
            private void ChannelsPreviewByGroup_Load(object sender, EventArgs e)
            {
                TVList.ImageList = InitializaClientPara.Img;
                LoadWinSize();
                CalculateUcSize();
                dt = HandleMapXml.LoadChannelSByGroup(pMap);
                HandleMapXml.InitiaTreeViewByGroup(dt, TVList);
                RegisterPreviewStatusCallBack();
                StartPlay();
            }

            /// <summary>
            /// Sizes the window to 70% by 75% of the primary screen and prepares every child of
            /// panelAll except plBorderView. Each such child is cast to UcPreviewCtl, so any other
            /// control type added to panelAll would throw here.
            /// </summary>
            private void LoadWinSize()
            {
                // Centres the toggle button vertically in its thin strip.
                this.ImgBtnRightShow.Location = new Point(0, this.PlRightShow.Height / 2);
                this.Width = Convert.ToInt32(Screen.PrimaryScreen.Bounds.Width * 0.7);
                this.Height = Convert.ToInt32(Screen.PrimaryScreen.Bounds.Height * 0.75);
                foreach (Control c in this.panelAll.Controls)
                {
                    if (c.Name != "plBorderView")
                    {
                        UcPreviewCtl pctl = (UcPreviewCtl)c;
                        // An empty Tag marks a cell as idle; other code calls Tag.ToString(), so
                        // the Tag is set to "" rather than left null.
                        pctl.Tag = "";
                        pctl.Name = c.Name;

                        pctl.UcOnClickedEvent += new UcPreviewCtl.UcClickEventHander(this.uc_UcOnClickedEvent);
                    }
                }
            }

            /// <summary>
            /// Row i plays in cell "Pm" + (i + 1); rows past the ninth are not started. With 12
            /// rows, rows 0 to 8 go to Pm1 to Pm9 and rows 9 to 11 stay unplayed. A failed start
            /// leaves that row's columns and the cell's Tag unchanged.
            /// </summary>
            private void StartPlay()
            {
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (i < 9)
                        {
                            DataRow dr = dt.Rows[i];
                            Int32 returnId = 0;
                            UcPreviewCtl uc = ReserchUcByOrder("Pm" + (i + 1).ToString());
                            if (HandleMapPanel.Altato_StartPreview(uc.Panel.Handle, dr["Channel"].ToString(), 0, ref returnId))
                            {
                                dt.Rows[i]["ReturnId"] = returnId.ToString();
                                dt.Rows[i]["isPlay"] = "1";
                                uc.Tag = dr["Channel"].ToString();
                                uc.LabStatus.Visible = false;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Linear search of panelAll by control Name; returns null when nothing matches. A
            /// match is cast to UcPreviewCtl, so it must not be called with "plBorderView".
            /// </summary>
            private UcPreviewCtl ReserchUcByOrder(string name)
            {
                UcPreviewCtl uc = null;
                foreach (Control c in this.panelAll.Controls)
                {
                    if (c.Name == name)
                    {
                        UcPreviewCtl pctl = (UcPreviewCtl)c;
                        uc = pctl;
                        break;
                    }
                }
                return uc;
            }

            /// <summary>
            /// Keeps the close button 33 px from the title bar's right edge.
            /// </summary>
            private void PanelTitle_SizeChanged(object sender, EventArgs e)
            {
                ImgBtnClose.Location = new Point(PanelTitle.Width - 33, 3);
            }

            private void ImgBtnClose_Click(object sender, EventArgs e)
            {
                this.Close();
            }

            /// <summary>
            /// Width is chosen from the old flag before it flips: a hidden panel goes back to 150
            /// and a shown one shrinks to 5. The icon and tooltip then follow the new state. Cells
            /// are re-laid out because panelAll fills whatever width is left.
            /// </summary>
            private void ImgBtnRightShow_Click(object sender, EventArgs e)
            {
                this.PlRight.Width = _isHidenRight ? 150 : 5;
                _isHidenRight = !_isHidenRight;
                if (_isHidenRight)
                {
                    this.ImgBtnRightShow.NormalImage = Properties.Resources.Right02;
                    this.toolTip.SetToolTip(this.ImgBtnRightShow, Ini.IniReadvalue("Common", "Show"));
                    this.ImgBtnRightShow.HoverImage = Properties.Resources.Right02_Hover;
                }
                else
                {
                    this.ImgBtnRightShow.NormalImage = Properties.Resources.Right01;
                    this.toolTip.SetToolTip(this.ImgBtnRightShow, Ini.IniReadvalue("Common", "Hide"));
                    this.ImgBtnRightShow.HoverImage = Properties.Resources.Right01_Hover;
                }
                this.CalculateUcSize();
            }

            /// <summary>
            /// Hides every child, the border included, then sizes and shows only the cells of the
            /// current MapCount using integer division. Example with panelAll at 695 by 502 and
            /// nine cells: w/3 = 231 and h/3 = 167. Pm1 is 227 by 163 at (2,2), Pm2 is 229 by 163
            /// at (231,2) and Pm3 is 230 by 163 at (462,2).
            /// </summary>
            private void CalculateUcSize()
            {
                plBorderView.Visible = false;
                plBorderView.BackColor = Color.White;
                Int32 w = this.panelAll.Size.Width;
                Int32 h = this.panelAll.Size.Height;
                this.SetMiniPanelVisible(false);
                switch (MapCount)
                {

                    case 1:
                        this.Pm1.Size = new Size(w - px * 2, h - px * 2);
                        this.Pm1.Location = new Point(px, px);
                        this.Pm1.Visible = true;
                        break;
                    case 2:
                        // Two cells side by side: Pm1 takes the left half minus the gap, and Pm2
                        // starts px past the midpoint.
                        this.Pm1.Size = new Size(w / 2 - px, h - px * 2);
                        this.Pm1.Location = new Point(px, px);
                        this.Pm1.Visible = true;
                        this.Pm2.Size = new Size(w / 2 - px * 2, h - px * 2);
                        this.Pm2.Location = new Point(w / 2 + px, px);
                        this.Pm2.Visible = true;
                        break;
                    case 4:
                        // Two-by-two grid. The right column starts at w/2 + px and the bottom row
                        // at h/2 + px.
                        this.Pm1.Size = new Size(w / 2 - px, h / 2 - px);
                        this.Pm1.Location = new Point(px, px);
                        this.Pm1.Visible = true;
                        this.Pm2.Size = new Size(w / 2 - px * 2, h / 2 - px);
                        this.Pm2.Location = new Point(w / 2 + px, 2);
                        this.Pm2.Visible = true;
                        this.Pm3.Size = new Size(w / 2 - px, h / 2 - px * 2);
                        this.Pm3.Location = new Point(2, h / 2 + px);
                        this.Pm3.Visible = true;
                        this.Pm4.Size = new Size(w / 2 - px * 2, h / 2 - px * 2);
                        this.Pm4.Location = new Point(w / 2 + px, h / 2 + px);
                        this.Pm4.Visible = true;
                        break;
                    case 9:
                        // Three-by-three grid. Column x values are 0, w/3 and 2*(w/3), and only
                        // the first column is shifted by px. The last column is 1 px narrower than
                        // a third.
                        this.Pm1.Size = new Size(w / 3 - px * 2, h / 3 - px * 2);
                        this.Pm1.Location = new Point(px, px);
                        this.Pm1.Visible = true;
                        this.Pm2.Size = new Size(w / 3 - px, h / 3 - px * 2);
                        this.Pm2.Location = new Point(w / 3, px);
                        this.Pm2.Visible = true;
                        this.Pm3.Size = new Size(w / 3 - 1, h / 3 - px * 2);
                        this.Pm3.Location = new Point(w / 3 * 2, px);
                        this.Pm3.Visible = true;
                        this.Pm4.Size = new Size(w / 3 - px * 2, h / 3 - px);
                        this.Pm4.Location = new Point(px, h / 3);
                        this.Pm4.Visible = true;
                        this.Pm5.Size = new Size(w / 3 - px, h / 3 - px);
                        this.Pm5.Location = new Point(w / 3, h / 3);
                        this.Pm5.Visible = true;
                        this.Pm6.Size = new Size(w / 3 - 1, h / 3 - px);
                        this.Pm6.Location = new Point(w / 3 * 2, h / 3);
                        this.Pm6.Visible = true;
                        this.Pm7.Size = new Size(w / 3 - px * 2, h / 3 - px);
                        this.Pm7.Location = new Point(px, h / 3 * 2);
                        this.Pm7.Visible = true;
                        this.Pm8.Size = new Size(w / 3 - px, h / 3 - px);
                        this.Pm8.Location = new Point(w / 3, h / 3 * 2);
                        this.Pm8.Visible = true;
                        this.Pm9.Size = new Size(w / 3 - 1, h / 3 - px);
                        this.Pm9.Location = new Point(w / 3 * 2, h / 3 * 2);
                        this.Pm9.Visible = true;
                        break;
                }
            }

            /// <summary>
            /// Applies to every child of panelAll, including plBorderView.
            /// </summary>
            private void SetMiniPanelVisible(Boolean isVisible)
            {
                foreach (Control c in this.panelAll.Controls)
                {
                    c.Visible = isVisible;
                }
            }

            /// <summary>
            /// Releasing mouse capture and sending a system move command with the caption hit-test
            /// value lets a drag on the title panel move the form as if it had a caption bar.
            /// </summary>
            private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
            {
                Altato_Public_Para.ReleaseCapture();
                Altato_Public_Para.SendMessage(this.Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
            }

            /// <summary>
            /// Each layout button recomputes only when the cell count actually changes.
            /// </summary>
            private void ImgBtn1_Click(object sender, EventArgs e)
            {
                if (MapCount != 1)
                {
                    MapCount = 1;
                    CalculateUcSize();
                }
            }

            private void ImgBtn4_Click(object sender, EventArgs e)
            {
                if (MapCount != 4)
                {
                    MapCount = 4;
                    CalculateUcSize();
                }
            }

            private void ImgBtn9_Click(object sender, EventArgs e)
            {
                if (MapCount != 9)
                {
                    MapCount = 9;
                    CalculateUcSize();
                }
            }

            /// <summary>
            /// Remembers the dragged node so panelAll can check that a drop comes from this tree's
            /// current drag.
            /// </summary>
            private void TVList_ItemDrag(object sender, ItemDragEventArgs e)
            {
                TreeView tview = (TreeView)sender;
                this.DragNote = (TreeNode)e.Item;
                this.DoDragDrop(e.Item, DragDropEffects.Move);
            }

            private void TVList_DragDrop(object sender, DragEventArgs e)
            {
                TreeNode node = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
            }

            /// <summary>
            /// Allows a move effect only for payloads that carry a TreeNode.
            /// </summary>
            private void TVList_DragEnter(object sender, DragEventArgs e)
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

            /// <summary>
            /// Drop coordinates arrive in screen space; PointToClient converts them to panelAll's
            /// space so they can be compared with cell locations.
            /// </summary>
            private void panelAll_DragDrop(object sender, DragEventArgs e)
            {
                Int32 x = panelAll.PointToClient(new Point(e.X, e.Y)).X;
                Int32 y = panelAll.PointToClient(new Point(e.X, e.Y)).Y;
                HandlePlayPreview(x, y);
            }

            /// <summary>
            /// Accepts only the node started by TVList_ItemDrag, and only when its TreeStruct kind
            /// equals the camera kind value.
            /// </summary>
            private void panelAll_DragEnter(object sender, DragEventArgs e)
            {
                TreeNode node = e.Data.GetData("System.Windows.Forms.TreeNode") as TreeNode;
                if (node != null && node == DragNote && ((TreeStruct)node.Tag).kind == DataDefine.AltatoKindType.AMCU_CAMERA.ToString("d"))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }

            /// <summary>
            /// Hit-tests visible cells, edges included, and acts on the first cell hit. A channel
            /// already playing anywhere in panelAll triggers a message and nothing else. Otherwise
            /// any preview in the target cell is stopped and its row reset, and then the dragged
            /// channel is started in that cell.
            /// </summary>
            private void HandlePlayPreview(Int32 x, Int32 y)
            {
                foreach (Control c in this.panelAll.Controls)
                {
                    if (c.Name != "plBorderView" && c.Visible)
                    {
                        if (x >= c.Location.X && x <= c.Location.X + c.Width && y >= c.Location.Y && y <= c.Location.Y + c.Height)
                        {
                            UcPreviewCtl pctl = (UcPreviewCtl)c;
                            Int32 returnId = 0;
                            TreeStruct tinfo = (TreeStruct)DragNote.Tag;
                            if (HandleMapXml.CheckIsPlay(panelAll, tinfo.oid, ref returnId))
                            {
                                MessageBox.Show(this, Ini.IniReadvalue("PreviewFrm", "show10") + returnId.ToString() + Ini.IniReadvalue("PreviewFrm", "show11"), Ini.IniReadvalue("Common", "Prompt"));
                                return;
                            }
                            // The target cell is occupied, so every playing row for its channel is
                            // stopped and the cell is cleared before the new start.
                            if (pctl.Tag.ToString() != "")
                            {
                                Int32 sequence = HandleMapXml.GetPanelSequence(pctl.Name);
                                for (int j = 0; j < dt.Rows.Count; j++)
                                {
                                    DataRow dr = dt.Rows[j];
                                    if (dr["Channel"].ToString() == pctl.Tag.ToString() && dt.Rows[j]["isPlay"].ToString() == "1")
                                    {
                                        Int32 iPort = Convert.ToInt32(dr["ReturnId"]);
                                        HandleMapPanel.Altato_StopPreview(iPort);
                                        dt.Rows[j]["isPlay"] = "0";
                                        dt.Rows[j]["ReturnId"] = "0";
                                        pctl.Tag = "";
                                        pctl.Refresh();
                                    }
                                }
                            }
                            // On success the row is marked playing and the cell's Tag takes the
                            // channel. On failure the cell stays idle, even if an old preview was
                            // stopped above.
                            if (HandleMapPanel.Altato_StartPreview(pctl.Panel.Handle, tinfo.oid, 0, ref returnId))
                            {
                                pctl.LabStatus.Visible = false;
                                this.ChangeDtStatus(tinfo.oid, returnId);
                                pctl.Tag = tinfo.oid;
                            }
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Marks every row whose Channel equals oid as playing with the given port, not only
            /// the first such row.
            /// </summary>
            private void ChangeDtStatus(string oid, Int32 ReturnID)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr["Channel"].ToString() == oid)
                    {
                        dt.Rows[i]["ReturnId"] = ReturnID.ToString();
                        dt.Rows[i]["isPlay"] = "1";
                    }
                }
            }

            /// <summary>
            /// Every click selects the cell, draws the red frame and records OptionPl. A
            /// right-click also attaches the context menu and sets the audio check mark from the
            /// live audio state of the cell's playing row. A double-click toggles maximize and
            /// redraws the frame around the cell's new bounds.
            /// </summary>
            private void uc_UcOnClickedEvent(Tools.HandleEventArgs.PreviewArgs e)
            {
                UcPreviewCtl uc = ReserchUcByOrder(e.UcName);
                if (uc != null)
                {

                    this.ChangeUcBorder(plBorderView, uc);
                    this.OptionPl = uc;
                    if (e.IsRightMenu)
                    {
                        uc.ContextMenuStrip = this.TsmiPreview;
                        Int32 j;
                        for (j = 0; j < dt.Rows.Count; j++)
                        {
                            DataRow dr = dt.Rows[j];
                            if (dr["Channel"].ToString() == OptionPl.Tag.ToString() && dt.Rows[j]["isPlay"].ToString() == "1")
                            {
                                Int32 iPort = Convert.ToInt32(dr["ReturnId"]);
                                Int32 nStatus = 0;
                                // nStatus keeps 0 when the port is negative or the query reports
                                // no success. If the value equals neither audio enum value, the
                                // check mark keeps its previous state.
                                if (iPort >= 0)
                                {
                                    if (Altato_Client_Para.Altato_GetAudioPreviewState(InitializaClientPara.IntpLogin, iPort, ref nStatus) != DataDefine.bSuccess)
                                    {

                                    }
                                }
                                if (nStatus == Int32.Parse(DataDefine.AudioStatus.AUDIO_OPEN.ToString("d")))
                                {
                                    tsmiAudio.Checked = true;
                                }
                                else if (nStatus == Int32.Parse(DataDefine.AudioStatus.AUDIO_CLOSE.ToString("d")))
                                {
                                    tsmiAudio.Checked = false;
                                }
                                break;
                            }
                        }
                        // j equals the row count only if the loop ended without break, meaning no
                        // playing row matches the cell, so audio shows unchecked.
                        if (j == dt.Rows.Count) tsmiAudio.Checked = false;
                    }
                    if (e.IsDoubleClick)
                    {
                        this.Uc_DoubleClick(uc);
                        this.ChangeUcBorder(plBorderView, uc);
                    }
                }
            }

            /// <summary>
            /// Sizes the border panel 2 px larger than the cell on each side and brings the cell to
            /// the front, so only a 2 px red frame shows around it. The border is hidden while it
            /// moves. For a hidden cell the frame is just removed.
            /// </summary>
            private void ChangeUcBorder(Panel pBorder, UcPreviewCtl uc)
            {
                if (uc.Visible)
                {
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
                    pBorder.Visible = false;
                }
            }

            /// <summary>
            /// Maximize hides all children and stretches the one cell over panelAll minus px.
            /// Restore clears isMax and lets CalculateUcSize rebuild the grid for MapCount.
            /// </summary>
            private void Uc_DoubleClick(UcPreviewCtl uc)
            {
                if (!isMax)
                {
                    plBorderView.Visible = false;
                    plBorderView.BackColor = Color.White;
                    OptionPl = uc;
                    Int32 iWid = this.panelAll.Size.Width;
                    Int32 iHid = this.panelAll.Size.Height;
                    this.SetMiniPanelVisible(false);
                    uc.Size = new Size(iWid - px * 2, iHid - px * 2);
                    uc.Location = new Point(px, px);
                    uc.Visible = true;
                    isMax = true;
                    plBorderView.Visible = true;
                    plBorderView.BackColor = Color.Red;
                }
                else
                {
                    plBorderView.Visible = false;
                    plBorderView.BackColor = Color.White;
                    isMax = false;
                    CalculateUcSize();
                }
            }

            /// <summary>
            /// Stops the playing row whose channel matches the selected cell and resets the cell.
            /// Once a row matches, the cell's Tag becomes "", so no later row can match in the same
            /// pass.
            /// </summary>
            private void TsmiClose_Click(object sender, EventArgs e)
            {
                if (OptionPl != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        if (dr["Channel"].ToString() == OptionPl.Tag.ToString() && dt.Rows[i]["isPlay"].ToString() == "1")
                        {
                            Int32 iPort = Convert.ToInt32(dr["ReturnId"]);
                            HandleMapPanel.Altato_StopPreview(iPort);
                            dt.Rows[i]["isPlay"] = "0";
                            dt.Rows[i]["ReturnId"] = "0";
                            OptionPl.Tag = "";
                            OptionPl.Refresh();
                            OptionPl.InitiaUc();
                        }
                    }
                }
            }

            /// <summary>
            /// Stops every playing row and resets the columns. It then finds the cell showing that
            /// channel through its Tag and clears it. A row with no matching cell is still stopped.
            /// </summary>
            private void TsmiCloseAll_Click(object sender, EventArgs e)
            {
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        if (dr["isPlay"].ToString() == "1")
                        {
                            Int32 iPort = Convert.ToInt32(dr["ReturnId"]);
                            HandleMapPanel.Altato_StopPreview(iPort);
                            dt.Rows[i]["isPlay"] = "0";
                            dt.Rows[i]["ReturnId"] = "0";
                            UcPreviewCtl pt = GetPictureBoxOnPlay(dr["Channel"].ToString());
                            if (pt != null)
                            {
                                pt.Tag = "";
                                pt.Refresh();
                                pt.InitiaUc();
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Returns the first child other than the border whose Tag string equals oid, or null
            /// when none does.
            /// </summary>
            private UcPreviewCtl GetPictureBoxOnPlay(string oid)
            {
                UcPreviewCtl uc = null;
                foreach (Control c in this.panelAll.Controls)
                {
                    if (c.Name != "plBorderView" && c.Tag.ToString() == oid)
                    {
                        UcPreviewCtl pctl = (UcPreviewCtl)c;
                        uc = pctl;
                        break;
                    }
                }
                return uc;
            }

            /// <summary>
            /// Switches to the nine-cell layout before anything else. For a left double-click on a
            /// camera node, it refuses channels already playing, and it refuses when HandleMapXml
            /// reports no free cell. It then tries idle cells from Pm1 to Pm9 in order. A failed
            /// start moves on to the next idle cell.
            /// </summary>
            private void TVList_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
            {
                this.ImgBtn9_Click(sender, e);
                TreeNode node = e.Node;
                if (node == null) return;
                TVList.SelectedNode = node;
                this.Node = node;
                if (e.Button == MouseButtons.Left)
                {
                    TreeStruct tinfo = (TreeStruct)node.Tag;
                    if (tinfo.kind == DataDefine.AltatoKindType.AMCU_CAMERA.ToString("d"))//摄像机
                    {
                        Int32 returnId = 0;
                        if (HandleMapXml.CheckIsPlay(panelAll, tinfo.oid, ref returnId))
                        {
                            MessageBox.Show(this, Ini.IniReadvalue("PreviewFrm", "show10") + returnId.ToString() + Ini.IniReadvalue("PreviewFrm", "show11"), Ini.IniReadvalue("Common", "Prompt"));
                            return;
                        }
                        if (!HandleMapXml.IsHaveNoPlayPanel(panelAll))
                        {
                            MessageBox.Show(this, Ini.IniReadvalue("PreviewFrm", "show13"), Ini.IniReadvalue("Common", "Prompt"));
                            return;
                        }
                        for (int i = 0; i < 9; i++)
                        {
                            UcPreviewCtl pctl = ReserchUcByOrder("Pm" + (i + 1).ToString());
                            if (pctl.Tag.ToString() == "")
                            {
                                returnId = 0;
                                if (HandleMapPanel.Altato_StartPreview(pctl.Panel.Handle, tinfo.oid, 0, ref returnId))
                                {
                                    pctl.LabStatus.Visible = false;
                                    ChangeDtStatus(tinfo.oid, returnId);
                                    pctl.Tag = tinfo.oid;
                                    break;
                                }
                            }
                        }
                    }
                }
            }


            /// <summary>
            /// The queue is created before the timer starts and the callback is registered, so
            /// neither ever sees it null.
            /// </summary>
            private void RegisterPreviewStatusCallBack()
            {
                PreVStateQueue = new Queue();
                this.timerPrevStatus.Start();
                callbackPreviewStatus = new PreviewStateCallback(ReceiveCallbackPS);
                HandlePreviewPanel.Altato_RegisterPreviewStateCB(callbackPreviewStatus);
            }

            /// <summary>
            /// Maps the reported window handle to a control and looks up a cell by that control's
            /// name; reports naming no cell are dropped. It changes no control itself and only
            /// enqueues under the queue's lock, leaving display changes to the timer.
            /// </summary>
            private void ReceiveCallbackPS(Int32 nPort, IntPtr handle, Int32 nState)
            {
                try
                {
                    Control c = Control.FromHandle(handle);
                    UcPreviewCtl uc = this.ReserchUcByOrder(c.Name);
                    if (uc != null)
                    {
                        PreVState state = new PreVState();
                        state.iPrevId = nPort;
                        state.uc = uc;
                        state.iState = nState;

                        lock (PreVStateQueue.SyncRoot)
                        {
                            PreVStateQueue.Enqueue(state);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("aaa" + ex.ToString());
                }
            }

            /// <summary>
            /// Runs every 40 ms on the UI thread and drains all queued reports, so only the latest
            /// report per cell stays visible after a tick.
            /// </summary>
            private void timerPrevStatus_Tick(object sender, EventArgs e)
            {
                while (PreVStateQueue.Count > 0)
                {
                    PreVState st;
                    lock (PreVStateQueue.SyncRoot)
                    {
                        st = (PreVState)PreVStateQueue.Dequeue();
                    }

                    UcPreviewCtl uc = st.uc;
                    // Codes 0 and 2 show the Show6 text with the loading image, 1 hides the label,
                    // and -1 shows the Show8 text without an image. Any other code is ignored.
                    switch (st.iState)
                    {
                        case 0:
                            uc.LabStatus.Text = Ini.IniReadvalue("PreviewFrm", "Show6");
                            uc.LabStatus.Image = Properties.Resources.loading;
                            uc.LabStatus.Visible = true;
                            break;
                        case 1:
                            uc.LabStatus.Text = "Connecting";
                            uc.LabStatus.Visible = false;
                            break;
                        case 2:
                            uc.LabStatus.Text = Ini.IniReadvalue("PreviewFrm", "Show6");
                            uc.LabStatus.Image = Properties.Resources.loading;
                            uc.LabStatus.Visible = true;
                            break;
                        case -1:
                            uc.LabStatus.Text = Ini.IniReadvalue("PreviewFrm", "Show8");
                            uc.LabStatus.Image = null;
                            uc.LabStatus.Visible = true;
                            break;
                    }
                }
            }

            /// <summary>
            /// The check mark holds the state read at the last right-click. Checked closes audio
            /// and unchecked opens it, for the first playing row of the selected cell. The mark
            /// itself is not changed here, and the next right-click re-reads it.
            /// </summary>
            private void tsmiAudio_Click(object sender, EventArgs e)
            {
                if (OptionPl != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        if (dr["Channel"].ToString() == OptionPl.Tag.ToString() && dt.Rows[i]["isPlay"].ToString() == "1")
                        {
                            Int32 iPort = Convert.ToInt32(dr["ReturnId"]);
                            if (tsmiAudio.Checked)
                            {
                                HandlePreviewPanel.Altato_CloseAudioPreview(iPort);
                            }
                            else
                            {
                                HandlePreviewPanel.Altato_OpenAudioPreview(iPort);
                            }
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Disposes the designer container, which owns the context menu, tooltip and timer,
            /// before the base form cleanup.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Builds and wires the controls. panelAll holds plBorderView and the nine cells, all
            /// hidden until CalculateUcSize runs. TVList and panelAll allow drops for the
            /// drag-to-play path. The status timer is set to a 40 ms interval but started only in
            /// RegisterPreviewStatusCallBack.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChannelsPreviewByGroup));
                this.PanelTitle = new System.Windows.Forms.Panel();
                this.LblTitle = new System.Windows.Forms.Label();
                this.ImgBtnClose = new System.Windows.Forms.ImageButton();
                this.TsmiPreview = new System.Windows.Forms.ContextMenuStrip(this.components);
                this.TsmiClose = new System.Windows.Forms.ToolStripMenuItem();
                this.TsmiCloseAll = new System.Windows.Forms.ToolStripMenuItem();
                this.toolTip = new System.Windows.Forms.ToolTip(this.components);
                this.panel2 = new System.Windows.Forms.Panel();
                this.ImgBtn4 = new System.Windows.Forms.ImageButton();
                this.ImgBtn1 = new System.Windows.Forms.ImageButton();
                this.ImgBtn9 = new System.Windows.Forms.ImageButton();
                this.PlRight = new System.Windows.Forms.Panel();
                this.TVList = new System.Windows.Forms.TreeView();
                this.imageButton1 = new System.Windows.Forms.ImageButton();
                this.PlRightShow = new System.Windows.Forms.Panel();
                this.ImgBtnRightShow = new System.Windows.Forms.ImageButton();
                this.panelAll = new System.Windows.Forms.Panel();
                this.plBorderView = new System.Windows.Forms.Panel();
                this.Pm1 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
                this.Pm4 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
                this.Pm7 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
                this.Pm8 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
                this.Pm5 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
                this.Pm3 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
                this.Pm2 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
                this.Pm9 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
                this.Pm6 = new ALTATO.PlatformClient.UControls.UcPreviewCtl();
                this.timerPrevStatus = new System.Windows.Forms.Timer(this.components);
                this.tsmiAudio = new System.Windows.Forms.ToolStripMenuItem();
                this.PanelTitle.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).BeginInit();
                this.TsmiPreview.SuspendLayout();
                this.panel2.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ImgBtn4)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ImgBtn1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ImgBtn9)).BeginInit();
                this.PlRight.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).BeginInit();
                this.PlRightShow.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ImgBtnRightShow)).BeginInit();
                this.panelAll.SuspendLayout();
                this.SuspendLayout();
                // 
                // PanelTitle
                // 
                this.PanelTitle.BackColor = System.Drawing.Color.Transparent;
                this.PanelTitle.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.login_top;
                this.PanelTitle.Controls.Add(this.LblTitle);
                this.PanelTitle.Controls.Add(this.ImgBtnClose);
                this.PanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
                this.PanelTitle.Location = new System.Drawing.Point(0, 0);
                this.PanelTitle.Name = "PanelTitle";
                this.PanelTitle.Size = new System.Drawing.Size(845, 29);
                this.PanelTitle.TabIndex = 4;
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
                this.LblTitle.Size = new System.Drawing.Size(83, 12);
                this.LblTitle.TabIndex = 2;
                this.LblTitle.Text = "通道分组预览";
                // 
                // ImgBtnClose
                // 
                this.ImgBtnClose.BackColor = System.Drawing.Color.Transparent;
                this.ImgBtnClose.DialogResult = System.Windows.Forms.DialogResult.None;
                this.ImgBtnClose.DownImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Down;
                this.ImgBtnClose.FontColor = System.Drawing.Color.Black;
                this.ImgBtnClose.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Hover;
                this.ImgBtnClose.Location = new System.Drawing.Point(815, 4);
                this.ImgBtnClose.Name = "ImgBtnClose";
                this.ImgBtnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Nomal;
                this.ImgBtnClose.Size = new System.Drawing.Size(28, 21);
                this.ImgBtnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
                this.ImgBtnClose.TabIndex = 1;
                this.ImgBtnClose.TabStop = false;
                this.ImgBtnClose.Click += new System.EventHandler(this.ImgBtnClose_Click);
                // 
                // TsmiPreview
                // 
                this.TsmiPreview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiClose,
            this.TsmiCloseAll,
            this.tsmiAudio});
                this.TsmiPreview.Name = "TsmiMap";
                this.TsmiPreview.Size = new System.Drawing.Size(153, 92);
                // 
                // TsmiClose
                // 
                this.TsmiClose.Name = "TsmiClose";
                this.TsmiClose.Size = new System.Drawing.Size(152, 22);
                this.TsmiClose.Text = "关闭预览";
                this.TsmiClose.Click += new System.EventHandler(this.TsmiClose_Click);
                // 
                // TsmiCloseAll
                // 
                this.TsmiCloseAll.Name = "TsmiCloseAll";
                this.TsmiCloseAll.Size = new System.Drawing.Size(152, 22);
                this.TsmiCloseAll.Text = "关闭全部预览";
                this.TsmiCloseAll.Click += new System.EventHandler(this.TsmiCloseAll_Click);
                // 
                // panel2
                // 
                this.panel2.BackColor = System.Drawing.Color.Transparent;
                this.panel2.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources._202;
                this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.panel2.Controls.Add(this.ImgBtn4);
                this.panel2.Controls.Add(this.ImgBtn1);
                this.panel2.Controls.Add(this.ImgBtn9);
                this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.panel2.Location = new System.Drawing.Point(0, 531);
                this.panel2.Name = "panel2";
                this.panel2.Size = new System.Drawing.Size(845, 41);
                this.panel2.TabIndex = 10;
                // 
                // ImgBtn4
                // 
                this.ImgBtn4.DialogResult = System.Windows.Forms.DialogResult.None;
                this.ImgBtn4.DownImage = global::ALTATO.PlatformClient.Properties.Resources._4;
                this.ImgBtn4.FontColor = System.Drawing.Color.Black;
                this.ImgBtn4.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._5;
                this.ImgBtn4.Location = new System.Drawing.Point(46, 5);
                this.ImgBtn4.Name = "ImgBtn4";
                this.ImgBtn4.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._6;
                this.ImgBtn4.Size = new System.Drawing.Size(27, 26);
                this.ImgBtn4.TabIndex = 28;
                this.ImgBtn4.TabStop = false;
                this.ImgBtn4.Click += new System.EventHandler(this.ImgBtn4_Click);
                // 
                // ImgBtn1
                // 
                this.ImgBtn1.DialogResult = System.Windows.Forms.DialogResult.None;
                this.ImgBtn1.DownImage = global::ALTATO.PlatformClient.Properties.Resources._1;
                this.ImgBtn1.FontColor = System.Drawing.Color.Black;
                this.ImgBtn1.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._2;
                this.ImgBtn1.Location = new System.Drawing.Point(13, 5);
                this.ImgBtn1.Name = "ImgBtn1";
                this.ImgBtn1.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._3;
                this.ImgBtn1.Size = new System.Drawing.Size(27, 26);
                this.ImgBtn1.TabIndex = 27;
                this.ImgBtn1.TabStop = false;
                this.ImgBtn1.Click += new System.EventHandler(this.ImgBtn1_Click);
                // 
                // ImgBtn9
                // 
                this.ImgBtn9.DialogResult = System.Windows.Forms.DialogResult.None;
                this.ImgBtn9.DownImage = global::ALTATO.PlatformClient.Properties.Resources._13;
                this.ImgBtn9.FontColor = System.Drawing.Color.Black;
                this.ImgBtn9.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._14;
                this.ImgBtn9.Location = new System.Drawing.Point(79, 5);
                this.ImgBtn9.Name = "ImgBtn9";
                this.ImgBtn9.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._15;
                this.ImgBtn9.Size = new System.Drawing.Size(27, 26);
                this.ImgBtn9.TabIndex = 26;
                this.ImgBtn9.TabStop = false;
                this.ImgBtn9.Click += new System.EventHandler(this.ImgBtn9_Click);
                // 
                // PlRight
                // 
                this.PlRight.BackColor = System.Drawing.Color.Transparent;
                this.PlRight.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.Preview_Right;
                this.PlRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.PlRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.PlRight.Controls.Add(this.TVList);
                this.PlRight.Controls.Add(this.imageButton1);
                this.PlRight.Controls.Add(this.PlRightShow);
                this.PlRight.Dock = System.Windows.Forms.DockStyle.Right;
                this.PlRight.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.PlRight.ForeColor = System.Drawing.Color.White;
                this.PlRight.Location = new System.Drawing.Point(695, 29);
                this.PlRight.Name = "PlRight";
                this.PlRight.Size = new System.Drawing.Size(150, 502);
                this.PlRight.TabIndex = 35;
                this.PlRight.Tag = "590";
                // 
                // TVList
                // 
                this.TVList.AllowDrop = true;
                this.TVList.BackColor = System.Drawing.Color.DarkGray;
                this.TVList.BorderStyle = System.Windows.Forms.BorderStyle.None;
                this.TVList.Dock = System.Windows.Forms.DockStyle.Fill;
                this.TVList.Location = new System.Drawing.Point(4, 27);
                this.TVList.Name = "TVList";
                this.TVList.ShowLines = false;
                this.TVList.ShowNodeToolTips = true;
                this.TVList.ShowPlusMinus = false;
                this.TVList.Size = new System.Drawing.Size(144, 473);
                this.TVList.TabIndex = 15;
                this.TVList.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TVList_NodeMouseDoubleClick);
                this.TVList.DragDrop += new System.Windows.Forms.DragEventHandler(this.TVList_DragDrop);
                this.TVList.DragEnter += new System.Windows.Forms.DragEventHandler(this.TVList_DragEnter);
                this.TVList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TVList_ItemDrag);
                // 
                // imageButton1
                // 
                this.imageButton1.BackColor = System.Drawing.Color.Transparent;
                this.imageButton1.DialogResult = System.Windows.Forms.DialogResult.None;
                this.imageButton1.Dock = System.Windows.Forms.DockStyle.Top;
                this.imageButton1.DownImage = null;
                this.imageButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.imageButton1.FontColor = System.Drawing.Color.White;
                this.imageButton1.HoverImage = null;
                this.imageButton1.Location = new System.Drawing.Point(4, 0);
                this.imageButton1.Name = "imageButton1";
                this.imageButton1.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._110;
                this.imageButton1.Size = new System.Drawing.Size(144, 27);
                this.imageButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                this.imageButton1.TabIndex = 14;
                this.imageButton1.TabStop = false;
                this.imageButton1.Text = "通道列表";
                // 
                // PlRightShow
                // 
                this.PlRightShow.BackColor = System.Drawing.Color.Black;
                this.PlRightShow.Controls.Add(this.ImgBtnRightShow);
                this.PlRightShow.Dock = System.Windows.Forms.DockStyle.Left;
                this.PlRightShow.Location = new System.Drawing.Point(0, 0);
                this.PlRightShow.Name = "PlRightShow";
                this.PlRightShow.Size = new System.Drawing.Size(4, 500);
                this.PlRightShow.TabIndex = 9;
                // 
                // ImgBtnRightShow
                // 
                this.ImgBtnRightShow.DialogResult = System.Windows.Forms.DialogResult.None;
                this.ImgBtnRightShow.DownImage = null;
                this.ImgBtnRightShow.FontColor = System.Drawing.Color.Empty;
                this.ImgBtnRightShow.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Right01_Hover;
                this.ImgBtnRightShow.Location = new System.Drawing.Point(1, 220);
                this.ImgBtnRightShow.Name = "ImgBtnRightShow";
                this.ImgBtnRightShow.NormalImage = ((System.Drawing.Image)(resources.GetObject("ImgBtnRightShow.NormalImage")));
                this.ImgBtnRightShow.Size = new System.Drawing.Size(4, 36);
                this.ImgBtnRightShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
                this.ImgBtnRightShow.TabIndex = 0;
                this.ImgBtnRightShow.TabStop = false;
                // 
                // panelAll
                // 
                this.panelAll.AllowDrop = true;
                this.panelAll.Controls.Add(this.plBorderView);
                this.panelAll.Controls.Add(this.Pm1);
                this.panelAll.Controls.Add(this.Pm4);
                this.panelAll.Controls.Add(this.Pm7);
                this.panelAll.Controls.Add(this.Pm8);
                this.panelAll.Controls.Add(this.Pm5);
                this.panelAll.Controls.Add(this.Pm3);
                this.panelAll.Controls.Add(this.Pm2);
                this.panelAll.Controls.Add(this.Pm9);
                this.panelAll.Controls.Add(this.Pm6);
                this.panelAll.Dock = System.Windows.Forms.DockStyle.Fill;
                this.panelAll.Location = new System.Drawing.Point(0, 29);
                this.panelAll.Name = "panelAll";
                this.panelAll.Size = new System.Drawing.Size(695, 502);
                this.panelAll.TabIndex = 36;
                this.panelAll.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelAll_DragDrop);
                this.panelAll.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelAll_DragEnter);
                // 
                // plBorderView
                // 
                this.plBorderView.BackColor = System.Drawing.SystemColors.Info;
                this.plBorderView.Location = new System.Drawing.Point(545, 54);
                this.plBorderView.Name = "plBorderView";
                this.plBorderView.Size = new System.Drawing.Size(40, 28);
                this.plBorderView.TabIndex = 32;
                this.plBorderView.Visible = false;
                // 
                // Pm1
                // 
                this.Pm1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
                this.Pm1.Location = new System.Drawing.Point(7, 6);
                this.Pm1.Name = "Pm1";
                this.Pm1.Size = new System.Drawing.Size(228, 149);
                this.Pm1.TabIndex = 29;
                this.Pm1.Visible = false;
                // 
                // Pm4
                // 
                this.Pm4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
                this.Pm4.Location = new System.Drawing.Point(7, 161);
                this.Pm4.Name = "Pm4";
                this.Pm4.Size = new System.Drawing.Size(228, 176);
                this.Pm4.TabIndex = 28;
                this.Pm4.Visible = false;
                // 
                // Pm7
                // 
                this.Pm7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
                this.Pm7.Location = new System.Drawing.Point(7, 342);
                this.Pm7.Name = "Pm7";
                this.Pm7.Size = new System.Drawing.Size(228, 148);
                this.Pm7.TabIndex = 31;
                this.Pm7.Visible = false;
                // 
                // Pm8
                // 
                this.Pm8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
                this.Pm8.Location = new System.Drawing.Point(241, 342);
                this.Pm8.Name = "Pm8";
                this.Pm8.Size = new System.Drawing.Size(228, 148);
                this.Pm8.TabIndex = 30;
                this.Pm8.Visible = false;
                // 
                // Pm5
                // 
                this.Pm5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
                this.Pm5.Location = new System.Drawing.Point(241, 161);
                this.Pm5.Name = "Pm5";
                this.Pm5.Size = new System.Drawing.Size(228, 176);
                this.Pm5.TabIndex = 27;
                this.Pm5.Visible = false;
                // 
                // Pm3
                // 
                this.Pm3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
                this.Pm3.Location = new System.Drawing.Point(475, 6);
                this.Pm3.Name = "Pm3";
                this.Pm3.Size = new System.Drawing.Size(216, 152);
                this.Pm3.TabIndex = 24;
                this.Pm3.Visible = false;
                // 
                // Pm2
                // 
                this.Pm2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
                this.Pm2.Location = new System.Drawing.Point(241, 6);
                this.Pm2.Name = "Pm2";
                this.Pm2.Size = new System.Drawing.Size(228, 149);
                this.Pm2.TabIndex = 25;
                this.Pm2.Visible = false;
                // 
                // Pm9
                // 
                this.Pm9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
                this.Pm9.Location = new System.Drawing.Point(475, 342);
                this.Pm9.Name = "Pm9";
                this.Pm9.Size = new System.Drawing.Size(217, 148);
                this.Pm9.TabIndex = 23;
                this.Pm9.Visible = false;
                // 
                // Pm6
                // 
                this.Pm6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
                this.Pm6.Location = new System.Drawing.Point(475, 161);
                this.Pm6.Name = "Pm6";
                this.Pm6.Size = new System.Drawing.Size(216, 176);
                this.Pm6.TabIndex = 26;
                this.Pm6.Visible = false;
                // 
                // timerPrevStatus
                // 
                this.timerPrevStatus.Interval = 40;
                this.timerPrevStatus.Tick += new System.EventHandler(this.timerPrevStatus_Tick);
                // 
                // tsmiAudio
                // 
                this.tsmiAudio.Name = "tsmiAudio";
                this.tsmiAudio.Size = new System.Drawing.Size(152, 22);
                this.tsmiAudio.Text = "打开音频";
                this.tsmiAudio.Click += new System.EventHandler(this.tsmiAudio_Click);
                // 
                // ChannelsPreviewByGroup
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.Color.DarkGray;
                this.ClientSize = new System.Drawing.Size(845, 572);
                this.Controls.Add(this.panelAll);
                this.Controls.Add(this.PlRight);
                this.Controls.Add(this.panel2);
                this.Controls.Add(this.PanelTitle);
                this.Name = "ChannelsPreviewByGroup";
                this.Text = "通道分组预览";
                this.Load += new System.EventHandler(this.ChannelsPreviewByGroup_Load);
                this.PanelTitle.ResumeLayout(false);
                this.PanelTitle.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ImgBtnClose)).EndInit();
                this.TsmiPreview.ResumeLayout(false);
                this.panel2.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.ImgBtn4)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ImgBtn1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ImgBtn9)).EndInit();
                this.PlRight.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).EndInit();
                this.PlRightShow.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.ImgBtnRightShow)).EndInit();
                this.panelAll.ResumeLayout(false);
                this.ResumeLayout(false);

            }
        }
    }
