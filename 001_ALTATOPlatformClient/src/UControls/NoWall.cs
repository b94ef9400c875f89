#region 说明
/*
 * 类名：NoWall
 * 功能：矩阵无电视墙展示界面
 */
#endregion
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using ALTATO.BLL;
using ALTATO.Utility;
using System.Xml.Linq;


namespace ALTATO.PlatformClient.UControls
{
    /// <summary>
    /// 矩阵无电视墙展示界面
    /// </summary>
    public class NoWall : UserControl
    {
        public NoWall()
        {
            InitializeComponent();
            // Load is wired here rather than in InitializeComponent; the handler it points to does
            // nothing.
            this.Load += new EventHandler(this.NoWall_Load);
            //防止在低分辨率的机器上字体变小
            InitializaClientData.setFormFont(this);
        }
        /// <summary>
        ///Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NoWall_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 拖拽事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel1_DragDrop(object sender, DragEventArgs e)
        {
            // The drop payload is read as text and taken as a wall oid; a non-text drop yields
            // null and is ignored.
            object data = e.Data.GetData(DataFormats.Text);
            if (data == null)
                return;
            string strOid = data.ToString();
            // A payload containing "#Change" marks a tile being dragged by its title bar;
            // tile-to-tile drops are handled in ctrl_TVWallCtrlDragDrop, so the bare panel ignores
            // them.
            if (!(strOid.IndexOf("#Change") == -1))
                return;
            ALTATO.PlatformClient.MatrixMng.TVWallCtrl ctrl;
            // Every child of panel1 except label1 is cast to TVWallCtrl, so any other control
            // added to panel1 would make this cast throw.
            foreach (Control cl in panel1.Controls)
            {
                if (cl.Name == "label1")
                {
                    continue;
                }
                ctrl = (ALTATO.PlatformClient.MatrixMng.TVWallCtrl)cl;
                // Only one tile per wall oid is allowed; a duplicate shows the message and adds
                // nothing.
                if (strOid == ctrl.strTVWallOid)
                {
                    MessageBox.Show(ALTATO.BLL.Eng.Ini.IniReadvalue("MatrixUserControl", "show10"));//该设备已存在
                    return;
                }
            }
            // The four subscriptions route the new tile's clicks, drops and playback requests back
            // to this control.
            ALTATO.PlatformClient.MatrixMng.TVWallCtrl linkCtrl = new ALTATO.PlatformClient.MatrixMng.TVWallCtrl(strOid);

            linkCtrl.TVWallCtrlDbClick += new ALTATO.PlatformClient.MatrixMng.TVWallCtrl.TVWallCtrlDbClickEventHander(this.ctrl_TVWallCtrlDbClick);
            linkCtrl.TVWallCtrlDragDrop += new ALTATO.PlatformClient.MatrixMng.TVWallCtrl.TVWallCtrlDragDropEventHander(this.ctrl_TVWallCtrlDragDrop);
            linkCtrl.TVWallCtrlSingleClick += new ALTATO.PlatformClient.MatrixMng.TVWallCtrl.TVWallCtrlSingleClickEventHander(this.ctrl_TVWallCtrlSingleClick);
            linkCtrl.TVWallCtrlWallPlayback += new ALTATO.PlatformClient.MatrixMng.TVWallCtrl.TVWallCtrlWallPlaybackEventHander(ctrl_TVWallCtrlWallPlayback);
            Point pt = PointToScreen(new Point(0, 0));
            // The drop coordinates are in screen space, so subtracting this control's screen
            // origin gives a client position; panel1 fills the control from (0,0), so the same
            // point works inside it. For example, an origin of (300,200) and a drop at (450,260)
            // place the tile at (150,60).
            linkCtrl.Location = new Point(e.X - pt.X, e.Y - pt.Y);
            panel1.Controls.Add(linkCtrl);
            // The newest tile is drawn above any tiles it overlaps.
            linkCtrl.BringToFront();
        }
        /// <summary>
        /// 单击
        /// </summary>
        /// <param name="e"></param>
        private void ctrl_TVWallCtrlSingleClick(ALTATO.PlatformClient.MatrixMng.TVWallCtrl.TVWallCtrlSingleClickArgs e)
        {
            // The tile's argument is rewrapped in NoWall's own argument type and raised again, so
            // outside subscribers only need NoWall's types.
            TVWallCtrlSingleClickArgs args = new TVWallCtrlSingleClickArgs(e._strTVWallOid);
            OnTVWallCtrlSingleClick(args);
        }
        /// <summary>
        /// 双击
        /// </summary>
        /// <param name="e"></param>
        private void ctrl_TVWallCtrlDbClick(ALTATO.PlatformClient.MatrixMng.TVWallCtrl.TVWallCtrlDbClickArgs e)
        {
            TVWallCtrlDbClickArgs args = new TVWallCtrlDbClickArgs(e._strTVWallOid);
            OnTVWallCtrlDbClick(args);
        }
        /// <summary>
        /// 拖拽事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctrl_TVWallCtrlDragDrop(object sender, ALTATO.PlatformClient.MatrixMng.TVWallCtrl.TVWallCtrlDragDropArgs e)
        {
            // A source oid ending in "#Change" is a title-bar move of an existing tile; for
            // example, "abc#Change" becomes oid "abc" with isAdjust set.
            string strMatrixOid = e._strTVWallOid;
            bool isAdjust = false;
            int indexOf = strMatrixOid.IndexOf("#Change");
            if (indexOf != -1)
            {
                strMatrixOid = strMatrixOid.Substring(0, indexOf);
                isAdjust = true;
            }
            ALTATO.PlatformClient.MatrixMng.TVWallCtrl ctrl = null;
            ALTATO.PlatformClient.MatrixMng.TVWallCtrl tctrl;

            // For a move, this scan finds the tile that currently shows the dragged oid and keeps
            // it as ctrl. For a drop from the tree, finding that oid anywhere aborts with the
            // duplicate message.
            foreach (Control cl in panel1.Controls)
            {
                if (cl.Name == "label1")
                {
                    continue;
                }
                tctrl = (ALTATO.PlatformClient.MatrixMng.TVWallCtrl)cl;
                if (strMatrixOid == tctrl.strTVWallOid)
                {
                    if (isAdjust)
                    {
                        ctrl = tctrl;
                    }
                    else
                    {
                        MessageBox.Show(ALTATO.BLL.Eng.Ini.IniReadvalue("MatrixUserControl", "show10"));//该设备已存在
                        return;
                    }
                }
            }
            // The sender is the tile that received the drop, not the tile the drag came from.
            ALTATO.PlatformClient.MatrixMng.TVWallCtrl newCtrl = (ALTATO.PlatformClient.MatrixMng.TVWallCtrl)sender;
            // A move swaps contents: the target takes the dragged wall's oid, label, status icon
            // and split image, and the source takes the target's previous oid and image, or is
            // blanked when the target was empty.
            if (isAdjust)
            {
                //从标题栏拖拽调整位置
                //保存新控件原先位置信息
                string strTVWallOid = newCtrl.strTVWallOid;
                // The target's old oid and image are captured before being overwritten because the
                // source tile needs them for the swap.
                Image NewImg = newCtrl.BtnSplit.NormalImage;
                //赋值新控件信息
                newCtrl.strTVWallOid = strMatrixOid;
                // The label is three spaces, the localized "show8" text, then the wall name looked
                // up by oid.
                newCtrl.lblTVWall.Text = "   " + ALTATO.BLL.Eng.Ini.IniReadvalue("MatrixUserControl", "show8") + InitializaClientData.GetNameByOid(newCtrl.strTVWallOid);
                // Centers the label horizontally; a tile 200 wide with a label 120 wide puts the
                // label at x = 40.
                newCtrl.lblTVWall.Location = new Point((newCtrl.Width - newCtrl.lblTVWall.Width) / 2, newCtrl.lblTVWall.Location.Y);
                // Status "1" shows the linked icon; any other value shows the unlinked one.
                if (InitializaClientData.GetTVWallStatusByOid(newCtrl.strTVWallOid) == "1")
                    newCtrl.lblTVWall.Image = global::ALTATO.PlatformClient.Properties.Resources.wall_link;
                else
                    newCtrl.lblTVWall.Image = global::ALTATO.PlatformClient.Properties.Resources.wall_unlink;
                // All three button states use the source tile's normal image, so hover and press
                // look the same as normal.
                newCtrl.BtnSplit.NormalImage = ctrl.BtnSplit.NormalImage;
                newCtrl.BtnSplit.HoverImage = ctrl.BtnSplit.NormalImage;
                newCtrl.BtnSplit.DownImage = ctrl.BtnSplit.NormalImage;
                newCtrl.BtnSplit.Visible = true;

                //如果原先控件的oid不为空则进行赋值操作
                if (strTVWallOid != "")
                {
                    //赋值新控件信息
                    ctrl.strTVWallOid = strTVWallOid;
                    ctrl.lblTVWall.Text = "   " + ALTATO.BLL.Eng.Ini.IniReadvalue("MatrixUserControl", "show8") + InitializaClientData.GetNameByOid(ctrl.strTVWallOid);
                    ctrl.lblTVWall.Location = new Point((ctrl.Width - ctrl.lblTVWall.Width) / 2, ctrl.lblTVWall.Location.Y);
                    if (InitializaClientData.GetTVWallStatusByOid(ctrl.strTVWallOid) == "1")
                        ctrl.lblTVWall.Image = global::ALTATO.PlatformClient.Properties.Resources.wall_link;
                    else
                        ctrl.lblTVWall.Image = global::ALTATO.PlatformClient.Properties.Resources.wall_unlink;
                    // The source tile gets the target's original image in all three button states.
                    ctrl.BtnSplit.NormalImage = NewImg;
                    ctrl.BtnSplit.HoverImage = NewImg;
                    ctrl.BtnSplit.DownImage = NewImg;
                }
                else
                {
                    //否则将其赋值为空即可认为是从展示墙上删除
                    ctrl.strTVWallOid = "";
                    ctrl.lblTVWall.Text = "";
                    ctrl.lblTVWall.Image = null;
                    ctrl.BtnSplit.NormalImage = null;
                }
            }
            else
            {
                //屏幕树上的拖拽
                if (newCtrl.strTVWallOid != "")
                {
                    if (strMatrixOid != newCtrl.strTVWallOid)
                    {
                        DialogResult res = MessageBox.Show(ALTATO.BLL.Eng.Ini.IniReadvalue("MatrixUserControl", "show11"), ALTATO.BLL.Eng.Ini.IniReadvalue("Common", "Prompt"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (res == DialogResult.Yes)
                        {
                            //更新为新的信息
                            newCtrl.strTVWallOid = strMatrixOid;
                            newCtrl.lblTVWall.Text = "   " + ALTATO.BLL.Eng.Ini.IniReadvalue("MatrixUserControl", "show8") + InitializaClientData.GetNameByOid(newCtrl.strTVWallOid);
                            newCtrl.lblTVWall.Location = new Point((newCtrl.Width - newCtrl.lblTVWall.Width) / 2, newCtrl.lblTVWall.Location.Y);
                            if (InitializaClientData.GetTVWallStatusByOid(newCtrl.strTVWallOid) == "1")
                                newCtrl.lblTVWall.Image = global::ALTATO.PlatformClient.Properties.Resources.wall_link;
                            else
                                newCtrl.lblTVWall.Image = global::ALTATO.PlatformClient.Properties.Resources.wall_unlink;
                            // The area query for the wall decides the split button. An empty
                            // InnerXml leaves the button as it was. Otherwise the first Matrix
                            // element's rtareatype is read.
                            XmlDocument xmlDoc = HandleMatrixXml.GetQueryAreaOfWall(newCtrl.strTVWallOid, false);
                            if(xmlDoc.InnerXml!="")
                            {
                                XmlNodeList matrixNodes = xmlDoc.GetElementsByTagName("Matrix");
                                XmlNode matrixNode = (XmlNode)matrixNodes[0];

                                // Values "1" to "4" map to images _3, _6, _15 and _24, each set
                                // for all three states and shown; any other value hides the
                                // button.
                                string areatype = matrixNode.Attributes["rtareatype"].Value;
                                //不同的分割模式显示不同的按钮
                                switch (areatype)
                                {
                                    case "1": { newCtrl.BtnSplit.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._3; newCtrl.BtnSplit.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._3; newCtrl.BtnSplit.DownImage = global::ALTATO.PlatformClient.Properties.Resources._3; newCtrl.BtnSplit.Visible = true; } break;
                                    case "2": { newCtrl.BtnSplit.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._6; newCtrl.BtnSplit.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._6; newCtrl.BtnSplit.DownImage = global::ALTATO.PlatformClient.Properties.Resources._6; newCtrl.BtnSplit.Visible = true; } break;
                                    case "3": { newCtrl.BtnSplit.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._15; newCtrl.BtnSplit.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._15; newCtrl.BtnSplit.DownImage = global::ALTATO.PlatformClient.Properties.Resources._15; newCtrl.BtnSplit.Visible = true; } break;
                                    case "4": { newCtrl.BtnSplit.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._24; newCtrl.BtnSplit.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._24; newCtrl.BtnSplit.DownImage = global::ALTATO.PlatformClient.Properties.Resources._24; newCtrl.BtnSplit.Visible = true; } break;
                                    default: { newCtrl.BtnSplit.Visible = false; } break;
                                }
                            }

                        }
                    }
                }
                else
                {
                    // An empty tile takes the dropped wall directly, without a confirmation
                    // prompt.
                    newCtrl.strTVWallOid = strMatrixOid;
                    newCtrl.lblTVWall.Text = "   " + ALTATO.BLL.Eng.Ini.IniReadvalue("MatrixUserControl", "show8") + InitializaClientData.GetNameByOid(newCtrl.strTVWallOid);
                    newCtrl.lblTVWall.Location = new Point((newCtrl.Width - newCtrl.lblTVWall.Width) / 2, newCtrl.lblTVWall.Location.Y);
                    if (InitializaClientData.GetTVWallStatusByOid(newCtrl.strTVWallOid) == "1")
                        newCtrl.lblTVWall.Image = global::ALTATO.PlatformClient.Properties.Resources.wall_link;
                    else
                        newCtrl.lblTVWall.Image = global::ALTATO.PlatformClient.Properties.Resources.wall_unlink;
                    // Same split-button lookup as the confirmed replacement above: an empty result
                    // leaves the button untouched, and rtareatype of the first Matrix element
                    // picks the image or hides it.
                    XmlDocument xmlDoc = HandleMatrixXml.GetQueryAreaOfWall(newCtrl.strTVWallOid, false);
                    if (xmlDoc.InnerXml != "")
                    {
                        XmlNodeList matrixNodes = xmlDoc.GetElementsByTagName("Matrix");
                        XmlNode matrixNode = (XmlNode)matrixNodes[0];

                        string areatype = matrixNode.Attributes["rtareatype"].Value;
                        //不同的分割模式显示不同的按钮
                        switch (areatype)
                        {
                            case "1": { newCtrl.BtnSplit.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._3; newCtrl.BtnSplit.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._3; newCtrl.BtnSplit.DownImage = global::ALTATO.PlatformClient.Properties.Resources._3; newCtrl.BtnSplit.Visible = true; } break;
                            case "2": { newCtrl.BtnSplit.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._6; newCtrl.BtnSplit.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._6; newCtrl.BtnSplit.DownImage = global::ALTATO.PlatformClient.Properties.Resources._6; newCtrl.BtnSplit.Visible = true; } break;
                            case "3": { newCtrl.BtnSplit.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._15; newCtrl.BtnSplit.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._15; newCtrl.BtnSplit.DownImage = global::ALTATO.PlatformClient.Properties.Resources._15; newCtrl.BtnSplit.Visible = true; } break;
                            case "4": { newCtrl.BtnSplit.NormalImage = global::ALTATO.PlatformClient.Properties.Resources._24; newCtrl.BtnSplit.HoverImage = global::ALTATO.PlatformClient.Properties.Resources._24; newCtrl.BtnSplit.DownImage = global::ALTATO.PlatformClient.Properties.Resources._24; newCtrl.BtnSplit.Visible = true; } break;
                            default: { newCtrl.BtnSplit.Visible = false; } break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 回放事件
        /// </summary>
        /// <param name="e"></param>
        private void ctrl_TVWallCtrlWallPlayback(ALTATO.PlatformClient.MatrixMng.TVWallCtrl.TVWallCtrlWallPlaybackArgs e)
        {
            // An empty oid means a blank tile, so no playback window is opened.
            if (e._strTVWallOid != "")
            {
                ALTATO.PlatformClient.MatrixMng.MatrixVideoPlayBack pb = new ALTATO.PlatformClient.MatrixMng.MatrixVideoPlayBack();
                pb.PlaWalloid = e._strTVWallOid;
                ALTATO.Tools.FromAttribute.SetShowDialog(pb);
                // ShowDialog is modal and returns only when the playback window is closed.
                pb.ShowDialog();
            }
        }
        /// <summary>
        /// 拖拽进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel1_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag is accepted as a move; filtering by payload happens in panel1_DragDrop.
            e.Effect = DragDropEffects.Move;
        }
        #region  工具栏按钮事件

        /// <summary>
        /// Carries only the wall oid, taken from the tile's own argument.
        /// </summary>
        public class TVWallCtrlDbClickArgs : EventArgs
        {
            public string _strTVWallOid;
            public TVWallCtrlDbClickArgs(string strTVWallOid)
            {
                _strTVWallOid = strTVWallOid;
            }
        }
        public class TVWallCtrlSingleClickArgs : EventArgs
        {
            public string _strTVWallOid;
            public TVWallCtrlSingleClickArgs(string strTVWallOid)
            {
                _strTVWallOid = strTVWallOid;
            }
        }

        public delegate void TVWallCtrlDbClickEventHander(TVWallCtrlDbClickArgs e);
        public event TVWallCtrlDbClickEventHander TVWallCtrlDbClick;
        /// <summary>
        /// The event is raised only when at least one handler is attached; with none, the click is
        /// dropped.
        /// </summary>
        protected virtual void OnTVWallCtrlDbClick(TVWallCtrlDbClickArgs e)
        {
            if (this.TVWallCtrlDbClick != null)
            {
                this.TVWallCtrlDbClick(e);
            }
        }

        public delegate void TVWallCtrlSingleClickEventHander(TVWallCtrlSingleClickArgs e);
        public event TVWallCtrlSingleClickEventHander TVWallCtrlSingleClick;
        /// <summary>
        /// Raised from ctrl_TVWallCtrlSingleClick with the clicked tile's oid; skipped when nobody
        /// subscribes.
        /// </summary>
        protected virtual void OnTVWallCtrlSingleClick(TVWallCtrlSingleClickArgs e)
        {
            if (this.TVWallCtrlSingleClick != null)
            {
                this.TVWallCtrlSingleClick(e);
            }
        }
        #endregion


        #region InitializeComponent
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip and the context menu created in InitializeComponent, so
            // disposing it releases them with this control.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.TsmiAudio = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmiMatrixOutPut = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.TsmiAudio.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.DataPropertyName = "Picture";
            this.dataGridViewImageColumn1.HeaderText = "图片";
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.DataPropertyName = "Picture";
            this.dataGridViewImageColumn2.HeaderText = "图片";
            this.dataGridViewImageColumn2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Width = 15;
            // 
            // TsmiAudio
            // 
            this.TsmiAudio.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiMatrixOutPut,
            this.TsmiClose});
            this.TsmiAudio.Name = "TsmiMap";
            this.TsmiAudio.Size = new System.Drawing.Size(183, 48);
            // 
            // TsmiMatrixOutPut
            // 
            this.TsmiMatrixOutPut.Name = "TsmiMatrixOutPut";
            this.TsmiMatrixOutPut.Size = new System.Drawing.Size(182, 22);
            this.TsmiMatrixOutPut.Text = "矩阵服务器声卡输出";
            // 
            // TsmiClose
            // 
            this.TsmiClose.Name = "TsmiClose";
            this.TsmiClose.Size = new System.Drawing.Size(182, 22);
            this.TsmiClose.Text = "关闭";
            // 
            // panel1
            // 
            this.panel1.AllowDrop = true;
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(568, 178);
            this.panel1.TabIndex = 1;
            this.panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel1_DragDrop);
            this.panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel1_DragEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("隶书", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.Location = new System.Drawing.Point(68, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(229, 19);
            this.label1.TabIndex = 1;
            this.label1.Text = "提示：请先设置屏幕矩阵";
            this.label1.Visible = false;
            // 
            // NoWall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "NoWall";
            this.Size = new System.Drawing.Size(568, 178);
            this.TsmiAudio.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private ContextMenuStrip TsmiAudio;
        private ToolStripMenuItem TsmiMatrixOutPut;
        private ToolStripMenuItem TsmiClose;
        /// <summary>
        /// Holds the hidden label1 hint plus one TVWallCtrl per wall; the drop handlers depend on
        /// this content.
        /// </summary>
        internal Panel panel1;
        /// <summary>
        /// Hidden by default; both scans skip it by its Name "label1", so renaming it would break
        /// the casts to TVWallCtrl.
        /// </summary>
        internal Label label1;

        #endregion


    }
}
