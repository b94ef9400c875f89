/*
 * Draws one TV wall as a block that can be moved and resized on a parent surface, and reports user
 * actions on it to its owner. Eight thin black strips around the edge act as corner and side
 * handles, and the centre panel moves the whole block. All nine of these drag handlers share one
 * pressed flag and one press point, which MouseDown sets and MouseUp clears. Load fills the label
 * and the split button from INI text and from wall data for the id in strTVWallOid. Clicks, double
 * clicks, drops and the playback menu item become the four public events, and each event carries a
 * string.
 */
using ALTATO.BLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using static ALTATO.BLL.Eng;

namespace ALTATO.PlatformClient.MatrixMng
{
    /// <summary>
    /// The id in strTVWallOid is read when each event is raised, so events raised after the unlink
    /// menu item carry an empty string.
    /// </summary>
    public class TVWallCtrl : UserControl
    {
       #region 自定义事件
       
        #region 双击事件
       /// <summary>
       /// Raised by a double click on either the centre panel or the name label, with this block's
       /// current id.
       /// </summary>
       public event TVWallCtrlDbClickEventHander TVWallCtrlDbClick;

        /// <summary>
        /// The id is a public field set once in the constructor; subscribers read it directly.
        /// </summary>
        public class TVWallCtrlDbClickArgs:EventArgs
        {
            public string _strTVWallOid;
            public TVWallCtrlDbClickArgs(string strTVWallOid)
            {
                _strTVWallOid = strTVWallOid;
            }
        }

        public delegate void TVWallCtrlDbClickEventHander(TVWallCtrlDbClickArgs e);

        /// <summary>
        /// Invoking only when the delegate is non-null makes raising a no-op when nothing has
        /// subscribed.
        /// </summary>
        protected virtual void OnTVWallCtrlDbClick(TVWallCtrlDbClickArgs e)
        {
            if (TVWallCtrlDbClick != null)
                TVWallCtrlDbClick(e);
        }
        #endregion

        #region 拖动事件
        /// <summary>
        /// Unlike the other events, this one passes the block as sender, and its args hold the
        /// dropped text rather than this block's own id.
        /// </summary>
        public event TVWallCtrlDragDropEventHander TVWallCtrlDragDrop;

        public class TVWallCtrlDragDropArgs:EventArgs
        {
            public string _strTVWallOid;
            public TVWallCtrlDragDropArgs(string strTVWallOid)
            {
                _strTVWallOid = strTVWallOid;
            }
        }

        public delegate void TVWallCtrlDragDropEventHander(object sender, TVWallCtrlDragDropArgs e);

        protected virtual void OnTVWallCtrlDragDrop(object sender, TVWallCtrlDragDropArgs e)
        {
            if (TVWallCtrlDragDrop != null)
                TVWallCtrlDragDrop(sender, e);
        }
        #endregion
       
        #region 单击事件
       /// <summary>
       /// Raised on every mouse-button press on the centre panel or the label, right presses
       /// included.
       /// </summary>
       public event TVWallCtrlSingleClickEventHander TVWallCtrlSingleClick;

       public class TVWallCtrlSingleClickArgs : EventArgs
       {
           public string _strTVWallOid;
           public TVWallCtrlSingleClickArgs(string strTVWallOid)
            {
              _strTVWallOid = strTVWallOid;
            }
       }

       public delegate void TVWallCtrlSingleClickEventHander(TVWallCtrlSingleClickArgs e);

       protected virtual void OnTVWallCtrlSingleClick(TVWallCtrlSingleClickArgs e)
       {
           if (TVWallCtrlSingleClick != null)
               TVWallCtrlSingleClick(e);
       }
        #endregion
        
        #region 回放事件
       /// <summary>
       /// Raised only by the playback item of the context menu.
       /// </summary>
       public event TVWallCtrlWallPlaybackEventHander TVWallCtrlWallPlayback;

       public class TVWallCtrlWallPlaybackArgs:EventArgs
       {
           public string _strTVWallOid;
           public TVWallCtrlWallPlaybackArgs(string strTVWallOid)
           {
               _strTVWallOid = strTVWallOid;
           }
       }

       public delegate void TVWallCtrlWallPlaybackEventHander(TVWallCtrlWallPlaybackArgs e);

       protected virtual void OnTVWallCtrlWallPlayback(TVWallCtrlWallPlaybackArgs e)
       {
           if (TVWallCtrlWallPlayback != null)
               TVWallCtrlWallPlayback(e);
       }
        #endregion

       #endregion
        #region Contorl
        /// <summary>
        /// Owns contextMenuStrip1, which is created with this container, so Dispose releases the
        /// menu along with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel plCenter;
        /// <summary>
        /// One menu serves both the centre panel and the label; their MouseDown handlers attach it
        /// and choose which delete item is visible.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem TsmiDelWallCtrl;
        internal System.Windows.Forms.Label lblTVWall;
        private System.Windows.Forms.ToolStripMenuItem TsmiDelTVWallLink;
        /// <summary>
        /// Corner handles: pl1 (top-left) and pl3 (bottom-left) sit in plLeft, and pl2 (top-right)
        /// and pl4 (bottom-right) sit in plRight; the Mid panels, plTop and plBottom are the side
        /// handles.
        /// </summary>
        internal System.Windows.Forms.Panel pl1;
        internal System.Windows.Forms.Panel pl3;
        internal System.Windows.Forms.Panel pl4;
        internal System.Windows.Forms.Panel pl2;
        internal System.Windows.Forms.Panel plTop;
        internal System.Windows.Forms.Panel plBottom;
        internal System.Windows.Forms.Panel plLeftMid;
        internal System.Windows.Forms.Panel plRightMid;
        private System.Windows.Forms.Panel plLeft;
        private System.Windows.Forms.Panel plRight;
        /// <summary>
        /// Load picks its image from the wall's area type, and TVWallCtrl_SizeChanged keeps it
        /// pinned near the centre panel's bottom-right corner.
        /// </summary>
        internal System.Windows.Forms.ImageButton BtnSplit;
        private System.Windows.Forms.ToolStripMenuItem tsmiMatrixPlayback;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 自动生成的代码

        /// <summary>
        /// The order of the Controls.Add calls at the end matters for docking: the last-added
        /// plLeft and plRight dock first and take the full height, plTop and plBottom then span
        /// only the width between them, and plCenter fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pl1 = new System.Windows.Forms.Panel();
            this.plLeft = new System.Windows.Forms.Panel();
            this.plLeftMid = new System.Windows.Forms.Panel();
            this.pl3 = new System.Windows.Forms.Panel();
            this.plRight = new System.Windows.Forms.Panel();
            this.plRightMid = new System.Windows.Forms.Panel();
            this.pl4 = new System.Windows.Forms.Panel();
            this.pl2 = new System.Windows.Forms.Panel();
            this.plTop = new System.Windows.Forms.Panel();
            this.plBottom = new System.Windows.Forms.Panel();
            this.plCenter = new System.Windows.Forms.Panel();
            this.BtnSplit = new System.Windows.Forms.ImageButton();
            this.lblTVWall = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmiDelWallCtrl = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiDelTVWallLink = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMatrixPlayback = new System.Windows.Forms.ToolStripMenuItem();
            this.plLeft.SuspendLayout();
            this.plRight.SuspendLayout();
            this.plCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSplit)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl1
            // 
            this.pl1.BackColor = System.Drawing.Color.Black;
            this.pl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl1.Location = new System.Drawing.Point(0, 0);
            this.pl1.Name = "pl1";
            this.pl1.Size = new System.Drawing.Size(5, 5);
            this.pl1.TabIndex = 0;
            this.pl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pl1_MouseMove);
            this.pl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pl1_MouseDown);
            this.pl1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pl1_MouseUp);
            // 
            // plLeft
            // 
            this.plLeft.Controls.Add(this.plLeftMid);
            this.plLeft.Controls.Add(this.pl3);
            this.plLeft.Controls.Add(this.pl1);
            this.plLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.plLeft.Location = new System.Drawing.Point(0, 0);
            this.plLeft.Name = "plLeft";
            this.plLeft.Size = new System.Drawing.Size(5, 225);
            this.plLeft.TabIndex = 1;
            // 
            // plLeftMid
            // 
            this.plLeftMid.BackColor = System.Drawing.Color.Black;
            this.plLeftMid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plLeftMid.Location = new System.Drawing.Point(0, 5);
            this.plLeftMid.Name = "plLeftMid";
            this.plLeftMid.Size = new System.Drawing.Size(5, 215);
            this.plLeftMid.TabIndex = 2;
            this.plLeftMid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.plLeftMid_MouseMove);
            this.plLeftMid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.plLeftMid_MouseDown);
            this.plLeftMid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.plLeftMid_MouseUp);
            // 
            // pl3
            // 
            this.pl3.BackColor = System.Drawing.Color.Black;
            this.pl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pl3.Location = new System.Drawing.Point(0, 220);
            this.pl3.Name = "pl3";
            this.pl3.Size = new System.Drawing.Size(5, 5);
            this.pl3.TabIndex = 1;
            this.pl3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pl3_MouseMove);
            this.pl3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pl3_MouseDown);
            this.pl3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pl3_MouseUp);
            // 
            // plRight
            // 
            this.plRight.Controls.Add(this.plRightMid);
            this.plRight.Controls.Add(this.pl4);
            this.plRight.Controls.Add(this.pl2);
            this.plRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.plRight.Location = new System.Drawing.Point(395, 0);
            this.plRight.Name = "plRight";
            this.plRight.Size = new System.Drawing.Size(5, 225);
            this.plRight.TabIndex = 3;
            // 
            // plRightMid
            // 
            this.plRightMid.BackColor = System.Drawing.Color.Black;
            this.plRightMid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plRightMid.Location = new System.Drawing.Point(0, 5);
            this.plRightMid.Name = "plRightMid";
            this.plRightMid.Size = new System.Drawing.Size(5, 215);
            this.plRightMid.TabIndex = 2;
            this.plRightMid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.plRightMid_MouseMove);
            this.plRightMid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.plRightMid_MouseDown);
            this.plRightMid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.plRightMid_MouseUp);
            // 
            // pl4
            // 
            this.pl4.BackColor = System.Drawing.Color.Black;
            this.pl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pl4.Location = new System.Drawing.Point(0, 220);
            this.pl4.Name = "pl4";
            this.pl4.Size = new System.Drawing.Size(5, 5);
            this.pl4.TabIndex = 1;
            this.pl4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pl4_MouseMove);
            this.pl4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pl4_MouseDown);
            this.pl4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pl4_MouseUp);
            // 
            // pl2
            // 
            this.pl2.BackColor = System.Drawing.Color.Black;
            this.pl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl2.Location = new System.Drawing.Point(0, 0);
            this.pl2.Name = "pl2";
            this.pl2.Size = new System.Drawing.Size(5, 5);
            this.pl2.TabIndex = 0;
            this.pl2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pl2_MouseMove);
            this.pl2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pl2_MouseDown);
            this.pl2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pl2_MouseUp);
            // 
            // plTop
            // 
            this.plTop.BackColor = System.Drawing.Color.Black;
            this.plTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.plTop.Location = new System.Drawing.Point(5, 0);
            this.plTop.Name = "plTop";
            this.plTop.Size = new System.Drawing.Size(390, 5);
            this.plTop.TabIndex = 4;
            this.plTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.plTop_MouseMove);
            this.plTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.plTop_MouseDown);
            this.plTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.plTop_MouseUp);
            // 
            // plBottom
            // 
            this.plBottom.BackColor = System.Drawing.Color.Black;
            this.plBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plBottom.Location = new System.Drawing.Point(5, 220);
            this.plBottom.Name = "plBottom";
            this.plBottom.Size = new System.Drawing.Size(390, 5);
            this.plBottom.TabIndex = 5;
            this.plBottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.plBottom_MouseMove);
            this.plBottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.plBottom_MouseDown);
            this.plBottom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.plBottom_MouseUp);
            // 
            // plCenter
            // 
            this.plCenter.AllowDrop = true;
            this.plCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.plCenter.Controls.Add(this.BtnSplit);
            this.plCenter.Controls.Add(this.lblTVWall);
            this.plCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plCenter.Location = new System.Drawing.Point(5, 5);
            this.plCenter.Name = "plCenter";
            this.plCenter.Size = new System.Drawing.Size(390, 215);
            this.plCenter.TabIndex = 6;
            this.plCenter.MouseMove += new System.Windows.Forms.MouseEventHandler(this.plCenter_MouseMove);
            this.plCenter.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.plCenter_MouseDoubleClick);
            this.plCenter.DragDrop += new System.Windows.Forms.DragEventHandler(this.plCenter_DragDrop);
            this.plCenter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.plCenter_MouseDown);
            this.plCenter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.plCenter_MouseUp);
            this.plCenter.DragEnter += new System.Windows.Forms.DragEventHandler(this.plCenter_DragEnter);
            this.plCenter.SizeChanged += new System.EventHandler(this.plCenter_SizeChanged);
            // 
            // BtnSplit
            // 
            this.BtnSplit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnSplit.DownImage = global::ALTATO.PlatformClient.Properties.Resources._24;
            this.BtnSplit.FontColor = System.Drawing.Color.Black;
            this.BtnSplit.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._24;
            this.BtnSplit.Location = new System.Drawing.Point(361, 187);
            this.BtnSplit.Name = "BtnSplit";
            this.BtnSplit.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._24;
            this.BtnSplit.Size = new System.Drawing.Size(27, 26);
            this.BtnSplit.TabIndex = 108;
            this.BtnSplit.TabStop = false;
            // 
            // lblTVWall
            // 
            this.lblTVWall.AutoSize = true;
            this.lblTVWall.BackColor = System.Drawing.Color.Transparent;
            this.lblTVWall.ForeColor = System.Drawing.Color.White;
            this.lblTVWall.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTVWall.Location = new System.Drawing.Point(154, 101);
            this.lblTVWall.Name = "lblTVWall";
            this.lblTVWall.Size = new System.Drawing.Size(77, 12);
            this.lblTVWall.TabIndex = 0;
            this.lblTVWall.Text = "电视墙：Wall";
            this.lblTVWall.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTVWall.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblTVWall_MouseMove);
            this.lblTVWall.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblTVWall_MouseDoubleClick);
            this.lblTVWall.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTVWall_MouseDown);
            this.lblTVWall.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblTVWall_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiDelWallCtrl,
            this.TsmiDelTVWallLink,
            this.tsmiMatrixPlayback});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 92);
            // 
            // TsmiDelWallCtrl
            // 
            this.TsmiDelWallCtrl.Name = "TsmiDelWallCtrl";
            this.TsmiDelWallCtrl.Size = new System.Drawing.Size(152, 22);
            this.TsmiDelWallCtrl.Text = "删除";
            this.TsmiDelWallCtrl.Click += new System.EventHandler(this.TsmiDelWallCtrl_Click);
            // 
            // TsmiDelTVWallLink
            // 
            this.TsmiDelTVWallLink.Name = "TsmiDelTVWallLink";
            this.TsmiDelTVWallLink.Size = new System.Drawing.Size(152, 22);
            this.TsmiDelTVWallLink.Text = "删除";
            this.TsmiDelTVWallLink.Click += new System.EventHandler(this.TsmiDelTVWallLink_Click);
            // 
            // tsmiMatrixPlayback
            // 
            this.tsmiMatrixPlayback.Name = "tsmiMatrixPlayback";
            this.tsmiMatrixPlayback.Size = new System.Drawing.Size(152, 22);
            this.tsmiMatrixPlayback.Text = "录像回放";
            this.tsmiMatrixPlayback.Click += new System.EventHandler(this.tsmiMatrixPlayback_Click);
            // 
            // TVWallCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.plCenter);
            this.Controls.Add(this.plBottom);
            this.Controls.Add(this.plTop);
            this.Controls.Add(this.plRight);
            this.Controls.Add(this.plLeft);
            this.Name = "TVWallCtrl";
            this.Size = new System.Drawing.Size(400, 225);
            this.SizeChanged += new System.EventHandler(this.TVWallCtrl_SizeChanged);
            this.plLeft.ResumeLayout(false);
            this.plRight.ResumeLayout(false);
            this.plCenter.ResumeLayout(false);
            this.plCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSplit)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        
        #endregion
        #endregion
        #region Property
        /// <summary>
        /// Wall id this block shows; an empty string means no wall is bound, and the field is
        /// public so the owner can read or replace it.
        /// </summary>
        public string strTVWallOid = "";
        /// <summary>
        /// Set by the MouseDown of all nine drag panels and cleared by their MouseUp; one flag is
        /// enough because the pressed panel captures the moves that follow.
        /// </summary>
        bool isMouseDown = false;
        /// <summary>
        /// Press point in the pressed panel's own coordinates. It is never updated during a drag
        /// because each move shifts that panel by the same amount, so the next event's offset is
        /// measured from it again.
        /// </summary>
        int iMouseDownX, iMouseDownY;
        //判断左键是否按下
        bool isLblTVWallMouseDown = false;
        //判断拖动
        bool islblTVWallFirstMouseMove = true;
        #endregion

        #region 重载事件
        /// <summary>
        /// Label setup is left to Load, which centres the label using the control's Width.
        /// </summary>
        public TVWallCtrl(string TVWallOid)
        {
            InitializeComponent();
            strTVWallOid = TVWallOid;
            Load += TVWallCtrl_Load;
            InitializaClientData.setFormFont(this);
        }

        private void TVWallCtrl_Load(object sender, EventArgs e)
        {
            // Both delete items take their caption from the same INI key, so they read the same.
            TsmiDelWallCtrl.Text = Ini.IniReadvalue("TVWallCtrl", "TsmiDelWallCtrl");
            TsmiDelTVWallLink.Text = Ini.IniReadvalue("TVWallCtrl", "TsmiDelWallCtrl");
            tsmiMatrixPlayback.Text = Ini.IniReadvalue("MatrixUserControl", "TsmiVideoPlayBack");
            // An unbound block shows no name and no split button.
            if (strTVWallOid == "")
            {
                lblTVWall.Text = "";
                BtnSplit.Visible = false;
            }
            else
            {
                // The caption is three spaces, a localized prefix and the wall name; the spaces
                // pad the text away from the image drawn at the label's middle left.
                lblTVWall.Text = "   " + Ini.IniReadvalue("MatrixUserControl", "show8") + InitializaClientData.GetNameByOid(strTVWallOid);
                // Centres the label horizontally in the whole control: with Width 400 and a
                // 77-pixel label, X = (400 - 77) / 2 = 161.
                lblTVWall.Location = new Point((this.Width - lblTVWall.Width) / 2, lblTVWall.Location.Y);
                // Only status "1" gets the linked image and goes on to query the split layout.
                if (InitializaClientData.GetTVWallStatusByOid(strTVWallOid) == "1")
                {
                    lblTVWall.Image = Properties.Resources.wall_link;
                }
                else
                {
                    lblTVWall.Image = Properties.Resources.wall_unlink;
                    BtnSplit.Visible = false;
                    // Returning here skips the area query, so an unlinked wall never shows the
                    // split button.
                    return;
                }
                XmlDocument xmlDoc = HandleMatrixXml.GetQueryAreaOfWall(strTVWallOid, false);
                // An empty result leaves BtnSplit visible with the image set in
                // InitializeComponent.
                if (xmlDoc.InnerXml != "")
                {
                    XmlNodeList xmlLst = xmlDoc.GetElementsByTagName("Matrix");
                    // Only the first Matrix element is read.
                    XmlNode xmlNode = xmlLst[0];
                    // Area types "1" to "4" each set all three button states to one image, so
                    // hover and press look the same as normal.
                    switch (xmlNode.Attributes["rtareatype"].Value)
                    {
                        case "1":
                            BtnSplit.NormalImage = Properties.Resources._3;
                            BtnSplit.HoverImage = Properties.Resources._3;
                            BtnSplit.DownImage = Properties.Resources._3;
                            break;
                        case "2":
                            BtnSplit.NormalImage = Properties.Resources._6;
                            BtnSplit.HoverImage = Properties.Resources._6;
                            BtnSplit.DownImage = Properties.Resources._6;
                            break;
                        case "3":
                            BtnSplit.NormalImage = Properties.Resources._15;
                            BtnSplit.HoverImage = Properties.Resources._15;
                            BtnSplit.DownImage = Properties.Resources._15;
                            break;
                        case "4":
                            BtnSplit.NormalImage = Properties.Resources._24;
                            BtnSplit.HoverImage = Properties.Resources._24;
                            BtnSplit.DownImage = Properties.Resources._24;
                            break;
                        // Any other value hides the button.
                        default:
                            BtnSplit.Visible = false;
                            break;
                    }
                }
            }
        }
        #endregion
        #region 拖动
        //角点4
        private void pl4_MouseDown(object sender, MouseEventArgs e)
        {
            // Same press recording as every drag panel; the point is relative to pl4.
            iMouseDownX = e.X;
            iMouseDownY = e.Y;
            isMouseDown = true;
        }

        //角点4
        private void pl4_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // pl4 is the bottom-right corner, so only the size changes. Pressing at X=2 and
                // moving to X=7 widens the block by 5; pl4 then moves right by 5, so the pointer
                // is back at X=2 within it and the next move adds only new motion.
                this.Size = new Size(this.Width + (e.X - iMouseDownX), this.Height + (e.Y - iMouseDownY));
                // Unlike the side handles, corner moves recentre the label on both axes.
                lblTVWall.Location = new Point((this.Width - lblTVWall.Width) / 2, (this.Height - lblTVWall.Height) / 2);
            }
            // Set even when no button is down, giving hover feedback; the cursor belongs to the
            // whole control until plCenter's move handler resets it.
            this.Cursor = Cursors.SizeNWSE;
        }

        //角点4
        private void pl4_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        //电视墙块
        private void plCenter_MouseMove(object sender, MouseEventArgs e)
        {
            // Moving needs the left button, although right presses also set isMouseDown.
            if (e.Button == MouseButtons.Left)
            {
                // The whole block follows the pointer; because plCenter moves with it, each offset
                // from the press point is only the new motion.
                if (isMouseDown)
                    this.Location = new Point(this.Location.X + (e.X - iMouseDownX), this.Location.Y + (e.Y - iMouseDownY));
            }
            this.Cursor = Cursors.Default;
        }

        //电视墙块
        private void plCenter_MouseDown(object sender, MouseEventArgs e)
        {
            iMouseDownX = e.X;
            iMouseDownY = e.Y;
            isMouseDown = true;
            // Raises the block above its siblings so it is not hidden while being moved.
            this.BringToFront();
            // A right press attaches the shared menu with only the delete-block item showing.
            if (e.Button == MouseButtons.Right)
            {
                plCenter.ContextMenuStrip = contextMenuStrip1;
                TsmiDelWallCtrl.Visible = true;
                TsmiDelTVWallLink.Visible = false;
            }

            // Raised for every button, after the press is recorded.
            TVWallCtrlSingleClickArgs eSingleArgs = new TVWallCtrlSingleClickArgs(strTVWallOid);
            OnTVWallCtrlSingleClick(eSingleArgs);
        }

        //电视墙块
        private void plCenter_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        //角点1
        private void pl1_MouseDown(object sender, MouseEventArgs e)
        {
            iMouseDownX = e.X;
            iMouseDownY = e.Y;
            isMouseDown = true;
        }

        //角点1
        private void pl1_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // pl1 is the top-left corner, so Location moves by the drag and Size changes by
                // the opposite amount, which keeps the bottom-right fixed. Pressing at (2,2) and
                // moving to (-3,-1) shifts Location by (-5,-3) and grows Size by (5,3).
                this.Location = new Point(this.Location.X + (e.X - iMouseDownX), this.Location.Y + (e.Y - iMouseDownY));
                this.Size = new Size(this.Width + (iMouseDownX - e.X), this.Height + (iMouseDownY - e.Y));
                lblTVWall.Location = new Point((this.Width - lblTVWall.Width) / 2, (this.Height - lblTVWall.Height) / 2);
            }
            this.Cursor = Cursors.SizeNWSE;
        }

        //角点1
        private void pl1_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        //角点2
        private void pl2_MouseDown(object sender, MouseEventArgs e)
        {
            iMouseDownX = e.X;
            iMouseDownY = e.Y;
            isMouseDown = true;
        }

        //角点2
        private void pl2_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // pl2 is top-right: the top edge follows Y as plTop does, and the width grows with
                // X as it does for pl4, while Location.X stays put.
                this.Location = new Point(this.Location.X, this.Location.Y + (e.Y - iMouseDownY));
                this.Size = new Size(this.Width + (e.X - iMouseDownX), this.Height + (iMouseDownY - e.Y));
                lblTVWall.Location = new Point((this.Width - lblTVWall.Width) / 2, (this.Height - lblTVWall.Height) / 2);
            }
            this.Cursor = Cursors.SizeNESW;
        }

        //角点2
        private void pl2_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        //角点3
        private void pl3_MouseDown(object sender, MouseEventArgs e)
        {
            iMouseDownX = e.X;
            iMouseDownY = e.Y;
            isMouseDown = true;
        }

        //角点3
        private void pl3_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // pl3 is bottom-left: the left edge follows X as plLeftMid does, while the height
                // grows with Y.
                this.Location = new Point(this.Location.X + (e.X - iMouseDownX), this.Location.Y);
                this.Size = new Size(this.Width + (iMouseDownX - e.X), this.Height + (e.Y - iMouseDownY));
                lblTVWall.Location = new Point((this.Width - lblTVWall.Width) / 2, (this.Height - lblTVWall.Height) / 2);
            }
            this.Cursor = Cursors.SizeNESW;
        }

        //角点3
        private void pl3_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        //边1
        private void plLeftMid_MouseDown(object sender, MouseEventArgs e)
        {
            iMouseDownX = e.X;
            iMouseDownY = e.Y;
            isMouseDown = true;
        }

        //边1
        private void plLeftMid_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // Left side: X moves by the drag and the width shrinks by the same amount, so the
                // right edge stays fixed; only the label's X is recentred.
                this.Location = new Point(this.Location.X + (e.X - iMouseDownX), this.Location.Y);
                this.Size = new Size(this.Width + (iMouseDownX - e.X), this.Height);
                lblTVWall.Location = new Point((this.Width - lblTVWall.Width) / 2, lblTVWall.Location.Y);
            }
            this.Cursor = Cursors.SizeWE;
        }

        //边1
        private void plLeftMid_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        //边2
        private void plRightMid_MouseDown(object sender, MouseEventArgs e)
        {
            iMouseDownX = e.X;
            iMouseDownY = e.Y;
            isMouseDown = true;
        }

        //边2
        private void plRightMid_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // Right side: only the width changes.
                this.Size = new Size(this.Width + (e.X - iMouseDownX), this.Height);
                lblTVWall.Location = new Point((this.Width - lblTVWall.Width) / 2, lblTVWall.Location.Y);
            }
            this.Cursor = Cursors.SizeWE;
        }

        //边2
        private void plRightMid_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        //边3
        private void plTop_MouseDown(object sender, MouseEventArgs e)
        {
            iMouseDownX = e.X;
            iMouseDownY = e.Y;
            isMouseDown = true;
        }

        //边3
        private void plTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // Top side: Y moves and the height shrinks by the same amount, keeping the bottom
                // edge fixed; only the label's Y is recentred.
                this.Location = new Point(this.Location.X, this.Location.Y + (e.Y - iMouseDownY));
                this.Size = new Size(this.Width, this.Height + (iMouseDownY - e.Y));
                lblTVWall.Location = new Point(lblTVWall.Location.X, (this.Height - lblTVWall.Height) / 2);
            }
            this.Cursor = Cursors.SizeNS;
        }

        //边3
        private void plTop_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        //边4
        private void plBottom_MouseDown(object sender, MouseEventArgs e)
        {
            iMouseDownX = e.X;
            iMouseDownY = e.Y;
            isMouseDown = true;
        }

        //边4
        private void plBottom_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // Bottom side: only the height changes.
                this.Size = new Size(this.Width, this.Height + (e.Y - iMouseDownY));
                lblTVWall.Location = new Point(lblTVWall.Location.X, (this.Height - lblTVWall.Height) / 2);
            }
            this.Cursor = Cursors.SizeNS;
        }

        //边4
        private void plBottom_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        //电视墙块，正中间
        private void plCenter_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TVWallCtrlDbClickArgs eArgs = new TVWallCtrlDbClickArgs(strTVWallOid);
            OnTVWallCtrlDbClick(eArgs);
        }

        //电视墙，名称处
        private void lblTVWall_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TVWallCtrlDbClickArgs eArgs = new TVWallCtrlDbClickArgs(strTVWallOid);
            OnTVWallCtrlDbClick(eArgs);
        }

        private void plCenter_SizeChanged(object sender, EventArgs e)
        {
            // Recentres the label whenever docking resizes the centre panel; a 400x225 control
            // with a 77x12 label gives (161, 106).
            lblTVWall.Location = new Point((this.Width - lblTVWall.Width) / 2, (this.Height - lblTVWall.Height) / 2);
        }

        private void TsmiDelWallCtrl_Click(object sender, EventArgs e)
        {
            // Disposing removes the block entirely; none of the four custom events is raised for
            // it.
            this.Dispose();
        }
        #endregion
        #region 拖动
        private void plCenter_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts every drag as a move, whatever its data; the drop handler does the
            // filtering.
            e.Effect = DragDropEffects.Move;
        }

        private void plCenter_DragDrop(object sender, DragEventArgs e)
        {
            // Only text data is used; a drop without text does nothing.
            object objData = e.Data.GetData(DataFormats.Text);
            if (objData == null)
                return;
            // The text is passed on unchanged, so a label drag from a block arrives as its id plus
            // "#Change", and subscribers must tell that apart from other text.
            TVWallCtrlDragDropArgs eArgs = new TVWallCtrlDragDropArgs(objData.ToString());
            OnTVWallCtrlDragDrop(this, eArgs);
        }
        #endregion

        #region 电视墙名称处理
        private void lblTVWall_MouseDown(object sender, MouseEventArgs e)
        {
            // Brings the block to the front, as a press on the centre does.
            this.BringToFront();
            if (e.Button == MouseButtons.Left)
            {
                // Arms the drag; lblTVWall_MouseMove skips the first move after this press.
                isLblTVWallMouseDown = true;
                islblTVWallFirstMouseMove = true;
            }
            if (e.Button == MouseButtons.Right)
            {
                // A right press on the label shows only the unlink item in the shared menu.
                lblTVWall.ContextMenuStrip = contextMenuStrip1;
                TsmiDelTVWallLink.Visible = true;
                TsmiDelWallCtrl.Visible = false;
            }


            TVWallCtrlSingleClickArgs eSingleArgs = new TVWallCtrlSingleClickArgs(strTVWallOid);
            OnTVWallCtrlSingleClick(eSingleArgs);
        }

        
        private void TsmiDelTVWallLink_Click(object sender, EventArgs e)
        {
            // Unbinding keeps the block but empties it; later events carry an empty id.
            strTVWallOid = "";
            lblTVWall.Text = "";
            lblTVWall.Image = null;
            BtnSplit.Visible = false;
        }

        private void lblTVWall_MouseMove(object sender, MouseEventArgs e)
        {
            // The first move after a press only clears this flag, so a drag starts on the second
            // move if the press is still marked down.
            if (!islblTVWallFirstMouseMove)
            {
                if (isLblTVWallMouseDown)
                {
                    // DoDragDrop blocks until the drop ends. The payload is the id with a
                    // "#Change" suffix, which plCenter_DragDrop on the target block forwards.
                    this.DoDragDrop(strTVWallOid + "#Change", DragDropEffects.Move);
                    // Cleared after the drop so further moves in the same press do not start
                    // another drag.
                    isLblTVWallMouseDown = false;
                }
            }
            else
            {
                islblTVWallFirstMouseMove = false;
            }
        }

        private void lblTVWall_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing before a second move cancels the pending drag.
            isLblTVWallMouseDown = false;
        }
        #endregion

        private void TVWallCtrl_SizeChanged(object sender, EventArgs e)
        {
            // Pins the button 28 by 27 pixels from the centre panel's bottom-right corner; a
            // 390x215 panel puts it at (362, 188).
            BtnSplit.Location = new Point(plCenter.Width - 28, plCenter.Height - 27);
        }

        private void tsmiMatrixPlayback_Click(object sender, EventArgs e)
        {
            // Carries the current id, which is empty after unlinking.
            TVWallCtrlWallPlaybackArgs eArgs = new TVWallCtrlWallPlaybackArgs(strTVWallOid);
            OnTVWallCtrlWallPlayback(eArgs);
        }
    }
}
