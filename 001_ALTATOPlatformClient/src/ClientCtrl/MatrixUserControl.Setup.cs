/*
 * Sets up a control that shows a matrix video wall, either as a map of wall tiles or as a grid of
 * up to 16 areas. The constructor only hooks Load. Load first calls LoadMatrixInfo, which fills
 * the trees and combo box from XML, sizes the area grid from Wallcount, and then has
 * InitiaPanelAll hide every area and fill the panel with noWall1, so the control always opens on
 * the wall map. Load then wires each area's menu and double-click, rebuilds wall tiles from the
 * "MatrixMap" INI entry, and stores the work panel size in InitializaClientPara. Later handlers
 * such as btnOne_Click and TsmiEditName_Click read and change those tiles and areas.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALTATO.PlatformClient.UControls;
using ALTATO.Tools;
using ALTATO.PlatformClient.MatrixMng;
using ALTATO.PlatformClient.Main;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using static ALTATO.Utility.DataDefine;
using ALTATO.PlatformClient;

#endregion

namespace ALTATO.PlatformClient.ClientCtrl
{
    public partial class MatrixUserControl : UserControl
    {
        #region  局部变量 数据


        /// <summary>
        /// Number of areas in the grid. AjustWallShowSize lays out only 1, 4, 9 or 16. The starting
        /// value of -1, or any other count, matches no case, so every area stays hidden.
        /// </summary>
        public int Wallcount = -1;

        /// <summary>
        /// Gap in pixels kept between areas and the panel edge. In the layout formulas it is
        /// subtracted once or twice from each cell size.
        /// </summary>
        int px = 2;

        /// <summary>
        /// 选定的Tv墙控件
        /// </summary>
        TVWallCtrl tcSel = null;

        /// <summary>
        /// 当前矩阵选定的矩阵输出接口
        /// </summary>
        UInt16 Rid = 0;

        /// <summary>
        /// 当前矩阵选定的监视器通道 
        /// </summary>
        String Channeloid = "";

        public int m_nspeed = 5;

        private String Walloid = "";  		
		private String PreviewID = "";	

        private object thisLock = new object();
        #endregion

        /// <summary>
        /// The work is deferred to the Load handler so that panelAll has its final size when
        /// AjustWallShowSize and Load read it.
        /// </summary>
        public MatrixUserControl()
        {
            InitializeComponent();
            this.Load += new System.EventHandler(MatrixUserControl_Load);
            // Runs after InitializeComponent so the designer's child controls already exist when
            // the font is applied.
            InitializaClientData.setFormFont(this);         
        }

        private void MatrixUserControl_Load(object sender, EventArgs e)
        {
            // Must come first: it builds the grid, subscribes the area events and shows noWall1
            // before the rest of this handler adds wall tiles to it.
            LoadMatrixInfo();
            plPreview.BackColor = Color.FromArgb(108, 108, 108);
            plPreview.LabStatus.Visible = false;
            // Puts each show/hide button at half the height of its side panel. Only the Y value is
            // centred; the button's own height is not subtracted.
            ImgBtnLefShow.Location = new Point(0, PlleftShow.Height / 2);
            ImgBtnRightShow.Location = new Point(0, PlRightShow.Height / 2);
            plPreview.ContextMenuStrip = cmsClosePrev;

            // Sizes the preview's inner panel to the whole preview height. The bottom strip was
            // hidden in InitiaPanelAll.
            plPreview.Panel.Height = plPreview.Height;

            // Every child of panelAll except plBorder and noWall1 is cast to WallUserControl. Any
            // other kind of child here would throw InvalidCastException.
            foreach (Control item in panelAll.Controls)
            {
                if (item.Name != "plBorder" && item.Name != "noWall1")
                {
                    WallUserControl wc = (WallUserControl)item;
                    wc.TsmiBackMatrixClick += new WallUserControl.TsmiBackMatrixClickEventHander(wc_TsmiBackMatrixClick);
                    wc.TVWallAreaMouseDbClick += new WallUserControl.TVWallAreaMouseDbClickEventHander(wc_TVWallAreaMouseDbClick);
                    // Sets the back-to-matrix menu text here, since InitiaPanelAll does not set
                    // it.
                    wc.TsmiBackMatrix.Text = Ini.IniReadvalue("WallUserControl", "TsmiBackMatrix");
                }
            }  


            // Read from the XML folder under the configured path. This file is separate from the
            // Ini used for UI text.
            string path = InitializaClientPara.ConfigFilePath + "\\XML\\config.ini";
			IniFiles iff = new IniFiles(path);

            //绘制墙
            string s = iff.IniReadvalue("MatrixMap", "Value");
            // MatrixMap holds comma-separated entries of the form oid*x*y*width*height. For
            // example, "abc*10*20*200*150" creates a tile for oid "abc" at (10,20) with size
            // 200x150. An entry with fewer than five fields, or a non-numeric field, throws. An
            // empty value adds no tiles and shows noWall1's label instead.
            if (s != "")
            {
                string[] strA = s.Split(',');
                foreach (string ss in strA)
                {
                    string[] strB = ss.Split('*');
                    // The first field is passed to the constructor. TsmiEditName_Click later
                    // matches it through strTVWallOid.
                    TVWallCtrl ctrl = new TVWallCtrl(strB[0]);   //重载带tvwall oid的构造函数
                    ctrl.TVWallCtrlDbClick += new TVWallCtrl.TVWallCtrlDbClickEventHander(ctrl_TVWallCtrlDbClick);
                    ctrl.TVWallCtrlDragDrop += new TVWallCtrl.TVWallCtrlDragDropEventHander(ctrl_TVWallCtrlDragDrop);
                    ctrl.TVWallCtrlSingleClick += new TVWallCtrl.TVWallCtrlSingleClickEventHander(ctrl_TVWallCtrlSingleClick);
                    ctrl.TVWallCtrlWallPlayback += new TVWallCtrl.TVWallCtrlWallPlaybackEventHander(ctrl_TVWallCtrlWallPlayback);
                    ctrl.Location = new System.Drawing.Point(int.Parse(strB[1]), int.Parse(strB[2]));
                    ctrl.Size = new System.Drawing.Size(int.Parse(strB[3]), int.Parse(strB[4]));
                    // Tiles go into noWall1.panel1, next to its label1. TsmiEditName_Click depends
                    // on this when it casts every child except label1 to TVWallCtrl.
                    noWall1.panel1.Controls.Add(ctrl);
                }
            }
            else
            {
                noWall1.label1.Visible = true;
            }

            // Stored in static fields after the grid layout, so other code can read the work area
            // size without a reference to this control.
            InitializaClientPara.iMatrixWorkWidth = this.panelAll.Size.Width;
            InitializaClientPara.iMatrixWorkHeight = this.panelAll.Size.Height;

        }
        
        /// <summary>
        /// 绑定矩阵相关信息
        /// </summary>
        public void LoadMatrixInfo()
        {
            // Both trees share one image list, so the image indexes set on their nodes refer to
            // the same images.
            TVMatrix.ImageList = InitializaClientPara.Img;
            tvEquip.ImageList = InitializaClientPara.Img;
            //combex初始化
            HandleMatrixXml.InitiaVideoStandardComboBox(cbbVideoStandard);
            //加载矩阵配置
            HandleMatrixXml.InitiaMatrixTreeView(TVMatrix);
            //加载预览配置
            string[] ee = null;    //单独使用预览级联的那一块数组
            // A null array is passed for the cascade part, and the preview tree is built from the
            // preview XML alone.
            HandlePreviewXml.XmltoPreViewList(tvEquip, ee); 
            //绘制电视墙
            AjustWallShowSize();
            // Must run after AjustWallShowSize. The layout makes the chosen areas visible, and
            // InitiaPanelAll then hides them all and shows noWall1 docked to fill.
            InitiaPanelAll();
            //注册相关事件
            LoadEvent();
            //注册回调
            RegisterCallBack();
            // Both callback registrations run on each call to LoadMatrixInfo, and LoadEvent
            // subscribes its handlers again as well.
            RegisterTurnCallBack();
        }

        /// <summary>
        /// 初始化右侧Panel;
        /// </summary>
        private void InitiaPanelAll()
        {
            // Only children whose exact runtime type is WallUserControl are handled. A subclass
            // would fail the GetType comparison and stay unwired.
            foreach (Control ctrl in panelAll.Controls)
            {
                if (ctrl.GetType() == typeof(WallUserControl))
                {
                    WallUserControl wc = (WallUserControl)ctrl;
                    wc.TimePointClicked += new WallUserControl.WallClickEventHander(wc_TimePointClicked);
                    wc.WallAreaChannelClicked += new WallUserControl.WallAreaChannelEventHander(wc_WallAreaChannelClicked);
                    wc.TsmiClose.Click += new EventHandler(TsmiClose_Click);
                    #region 系统多语言化
                    wc.toolTip.SetToolTip(wc.ImgBtnCycle, Ini.IniReadvalue("WallUserControl", "ImgBtnCycle"));
                    wc.toolTip.SetToolTip(wc.ImgBtnSub, Ini.IniReadvalue("WallUserControl", "ImgBtnSub"));
                    wc.toolTip.SetToolTip(wc.ImgBtnSub, Ini.IniReadvalue("WallUserControl", "ImgBtnSub"));

                    wc.toolTip.SetToolTip(wc.ImgBtnPlay, Ini.IniReadvalue("WallUserControl", "ImgBtnPlay"));
                    wc.toolTip.SetToolTip(wc.ImgBtnStop, Ini.IniReadvalue("WallUserControl", "ImgBtnStop"));
                    wc.toolTip.SetToolTip(wc.ImgBtnBrightup, Ini.IniReadvalue("PlayBackControl", "TsmiIncreaseBright"));
                    wc.toolTip.SetToolTip(wc.ImgBtnBrightdown, Ini.IniReadvalue("PlayBackControl", "TsmiReduceBright"));
                    wc.toolTip.SetToolTip(wc.ImgBtnCcontrastup, Ini.IniReadvalue("PlayBackControl", "TsmiIncreaseContrast"));
                    wc.toolTip.SetToolTip(wc.ImgBtnContrastdown, Ini.IniReadvalue("PlayBackControl", "TsmiReduceContrast"));
                    wc.TsmiMatrixOutPut.Text = Ini.IniReadvalue("WallUserControl", "TsmiMatrixOutPut");
                    wc.TsmiClose.Text = Ini.IniReadvalue("Common", "btnClose");
                    // A child named "pwN" gets the localized area label followed by N. For
                    // example, pw7 becomes the label text plus "7". Names outside pw1 to pw16 keep
                    // their designer text.
                    switch (ctrl.Name)
                    {
                        case "pw1":
                            wc.lblArea.Text = Ini.IniReadvalue("WallUserControl", "lblArea") + "1";
                            break;
                        case "pw2":
                            wc.lblArea.Text = Ini.IniReadvalue("WallUserControl", "lblArea") + "2";
                            break;
                        case "pw3":
                            wc.lblArea.Text = Ini.IniReadvalue("WallUserControl", "lblArea") + "3";
                            break;
                        case "pw4":
                            wc.lblArea.Text = Ini.IniReadvalue("WallUserControl", "lblArea") + "4";
                            break;
                        case "pw5":
                            wc.lblArea.Text = Ini.IniReadvalue("WallUserControl", "lblArea") + "5";
                            break;
                        case "pw6":
                            wc.lblArea.Text = Ini.IniReadvalue("WallUserControl", "lblArea") + "6";
                            break;
                        case "pw7":
                            wc.lblArea.Text = Ini.IniReadvalue("WallUserControl", "lblArea") + "7";
                            break;
                        case "pw8":
                            wc.lblArea.Text = Ini.IniReadvalue("WallUserControl", "lblArea") + "8";
                            break;
                        case "pw9":
                            wc.lblArea.Text = Ini.IniReadvalue("WallUserControl", "lblArea") + "9";
                            break;
                        case "pw10":
                            wc.lblArea.Text = Ini.IniReadvalue("WallUserControl", "lblArea") + "10";
                            break;
                        case "pw11":
                            wc.lblArea.Text = Ini.IniReadvalue("WallUserControl", "lblArea") + "11";
                            break;
                        case "pw12":
                            wc.lblArea.Text = Ini.IniReadvalue("WallUserControl", "lblArea") + "12";
                            break;
                        case "pw13":
                            wc.lblArea.Text = Ini.IniReadvalue("WallUserControl", "lblArea") + "13";
                            break;
                        case "pw14":
                            wc.lblArea.Text = Ini.IniReadvalue("WallUserControl", "lblArea") + "14";
                            break;
                        case "pw15":
                            wc.lblArea.Text = Ini.IniReadvalue("WallUserControl", "lblArea") + "15";
                            break;
                        case "pw16":
                            wc.lblArea.Text = Ini.IniReadvalue("WallUserControl", "lblArea") + "16";
                            break;
                    }
                    #endregion
                }
            }
            // Hides all areas and clears their maximized flag before the wall map is shown.
            SetMiniPanelVisible(false);
            noWall1.Dock = DockStyle.Fill;
            noWall1.Visible = true;


            plPreview.plBottom.Visible = false;
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        private void LoadEvent()
        {
            // MsgFrm is cast to Mainfrm, which throws if it holds any other form type. The
            // subscription keeps this control reachable from that form's event.
            Mainfrm frm = (Mainfrm)InitializaClientPara.MsgFrm;
            frm.MessageSendHandleClick += new Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);//注册回调
            TsmiEditName.Click += new EventHandler(TsmiEditName_Click);
            TsmiMatrixWallName.Click += new EventHandler(TsmiMatrixWallName_Click);
            TsmiEditPara.Click += new EventHandler(TsmiEditPara_Click);
            TsmiVideoPlayBack.Click += new EventHandler(TsmiVideoPlayBack_Click);

            // The show/hide buttons, the matrix tree click and the preview tree's drag-and-drop
            // handlers are wired here.
            ImgBtnLefShow.Click += new EventHandler(ImgBtnLefShow_Click);
            ImgBtnRightShow.Click += new EventHandler(ImgBtnRightShow_Click);
            TVMatrix.MouseClick += new MouseEventHandler(TVMatrix_MouseClick);

            tvEquip.DragDrop += new DragEventHandler(tvEp_DragDrop);
            tvEquip.DragEnter += new DragEventHandler(tvEp_DragEnter);
            tvEquip.ItemDrag += new ItemDragEventHandler(tvEp_ItemDrag);

            // Each direction, zoom, focus and circle button is wired on both press and release, so
            // the handlers can act separately on each.
            ImgBtnUp.MouseDown += new MouseEventHandler(ImgBtnUp_MouseDown);
            ImgBtnUp.MouseUp += new MouseEventHandler(ImgBtnUp_MouseUp);

            ImgBtnDown.MouseDown += new MouseEventHandler(ImgBtnDown_MouseDown);
            ImgBtnDown.MouseUp += new MouseEventHandler(ImgBtnDown_MouseUp);

            ImgBtnLeft.MouseDown += new MouseEventHandler(ImgBtnLeft_MouseDown);
            ImgBtnLeft.MouseUp += new MouseEventHandler(ImgBtnLeft_MouseUp);

            ImgBtnRight.MouseDown += new MouseEventHandler(ImgBtnRight_MouseDown);
            ImgBtnRight.MouseUp += new MouseEventHandler(ImgBtnRight_MouseUp);

            ImgBtnUpLeft.MouseDown += new MouseEventHandler(ImgBtnUpLeft_MouseDown);
            ImgBtnUpLeft.MouseUp += new MouseEventHandler(ImgBtnUpLeft_MouseUp);

            ImgBtnDownLeft.MouseDown += new MouseEventHandler(ImgBtnDownLeft_MouseDown);
            ImgBtnDownLeft.MouseUp += new MouseEventHandler(ImgBtnDownLeft_MouseUp);

            ImgBtnUpRight.MouseDown += new MouseEventHandler(ImgBtnUpRight_MouseDown);
            ImgBtnUpRight.MouseUp += new MouseEventHandler(ImgBtnUpRight_MouseUp);

            ImgBtnDownRight.MouseDown += new MouseEventHandler(ImgBtnDownRight_MouseDown);
            ImgBtnDownRight.MouseUp += new MouseEventHandler(ImgBtnDownRight_MouseUp);

            ImgBtnAuto.Click += new EventHandler(ImgBtnAuto_Click);

            // The speed slider reports through Scroll. The tooltip set in Language names it from
            // the PreviewFrm section.
            SliderSpeed.Scroll += new ScrollEventHandler(SliderSpeed_Scroll);

            ImgBtnZoomUp.MouseDown += new MouseEventHandler(ImgBtnZoomUp_MouseDown);
            ImgBtnZoomUp.MouseUp += new MouseEventHandler(ImgBtnZoomUp_MouseUp);

            ImgBtnZoomDown.MouseDown += new MouseEventHandler(ImgBtnZoomDown_MouseDown);
            ImgBtnZoomDown.MouseUp += new MouseEventHandler(ImgBtnZoomDown_MouseUp);

            ImgBtnFocusUp.MouseDown += new MouseEventHandler(ImgBtnFocusUp_MouseDown);
            ImgBtnFocusUp.MouseUp += new MouseEventHandler(ImgBtnFocusUp_MouseUp);

            ImgBtnFocusDown.MouseDown += new MouseEventHandler(ImgBtnFocusDown_MouseDown);
            ImgBtnFocusDown.MouseUp += new MouseEventHandler(ImgBtnFocusDown_MouseUp);

            ImgBtnCircleUp.MouseDown += new MouseEventHandler(ImgBtnCircleUp_MouseDown);
            ImgBtnCircleUp.MouseUp += new MouseEventHandler(ImgBtnCircleUp_MouseUp);

            ImgBtnCircleDown.MouseDown += new MouseEventHandler(ImgBtnCircleDown_MouseDown);
            ImgBtnCircleDown.MouseUp += new MouseEventHandler(ImgBtnCircleDown_MouseUp);


            // Wired together with the other handlers, so it takes effect only after LoadMatrixInfo
            // has run.
            this.Disposed +=new EventHandler(MatrixUserControl_Disposed);

            //noWall
            noWall1.TVWallCtrlDbClick += new NoWall.TVWallCtrlDbClickEventHander(noWall1_TVWallCtrlDbClick);
            noWall1.TVWallCtrlSingleClick += new NoWall.TVWallCtrlSingleClickEventHander(noWall1_TVWallCtrlSingleClick);
        }

        /// <summary>
        /// 语言化
        /// </summary>
        public void Language()
        {
           
            // Each text comes from Ini by section and key. Some keys are borrowed from the
            // PreviewFrm, Common and NoWall sections. This method is not called from the setup
            // path shown, so callers must invoke it to apply the language.
            imageButton1.Text = Ini.IniReadvalue("MatrixUserControl", "imageButton1");
            imageButton2.Text = Ini.IniReadvalue("MatrixUserControl", "imageButton2");
            ImgBtnHead.Text = Ini.IniReadvalue("MatrixUserControl", "ImgBtnHead");
            label2.Text = Ini.IniReadvalue("MatrixUserControl", "label2");
            cbPreview.Text = Ini.IniReadvalue("MatrixUserControl", "cbPreview");
            lable2.Text = Ini.IniReadvalue("MatrixUserControl", "lable2");
            imageButton3.Text = Ini.IniReadvalue("MatrixUserControl", "imageButton3");
            label13.Text = Ini.IniReadvalue("MatrixUserControl", "label13");
            label15.Text = Ini.IniReadvalue("MatrixUserControl", "label15");

            toolTip.SetToolTip(this.ImgBtnLefShow, Ini.IniReadvalue("Common", "Hide"));
            toolTip.SetToolTip(this.SliderSpeed, Ini.IniReadvalue("PreviewFrm", "label1"));
            toolTip.SetToolTip(this.btnSetMatrix, Ini.IniReadvalue("MatrixUserControl", "btnSetMatrix"));
            TsmiEditName.Text = Ini.IniReadvalue("MatrixUserControl", "TsmiEditName");
            TsmiMatrixWallName.Text = Ini.IniReadvalue("MatrixUserControl", "TsmiMatrixWallName");
            TsmiEditPara.Text = Ini.IniReadvalue("MatrixUserControl", "TsmiEditPara");
            TsmiVideoPlayBack.Text = Ini.IniReadvalue("MatrixUserControl", "TsmiVideoPlayBack");
            noWall1.label1.Text = Ini.IniReadvalue("NoWall", "label1");

            label1.Text = Ini.IniReadvalue("PreviewFrm", "label1");
            label11.Text = Ini.IniReadvalue("PreviewFrm", "label2");
            label5.Text = Ini.IniReadvalue("PreviewFrm", "label5");
            label8.Text = Ini.IniReadvalue("PreviewFrm", "label8");

            toolTip.SetToolTip(this.ImgBtnUp, Ini.IniReadvalue("PreviewFrm", "ImgBtnUp"));
            toolTip.SetToolTip(this.ImgBtnUpRight, Ini.IniReadvalue("PreviewFrm", "ImgBtnUpRight"));
            toolTip.SetToolTip(this.ImgBtnRight, Ini.IniReadvalue("PreviewFrm", "ImgBtnRight"));
            toolTip.SetToolTip(this.ImgBtnDownRight, Ini.IniReadvalue("PreviewFrm", "ImgBtnDownRight"));
            toolTip.SetToolTip(this.ImgBtnDown, Ini.IniReadvalue("PreviewFrm", "ImgBtnDown"));
            toolTip.SetToolTip(this.ImgBtnDownLeft, Ini.IniReadvalue("PreviewFrm", "ImgBtnDownLeft"));
            toolTip.SetToolTip(this.ImgBtnLeft, Ini.IniReadvalue("PreviewFrm", "ImgBtnLeft"));
            toolTip.SetToolTip(this.ImgBtnUpLeft, Ini.IniReadvalue("PreviewFrm", "ImgBtnUpLeft"));

        }

        /// <summary>
        /// 编辑基本信息
        /// </summary>
        private void TsmiEditName_Click(object sender, EventArgs e)
        {
            // Does nothing unless a matrix node is selected. Changes are applied only when the
            // dialog returns OK.
            if (Node != null)
            {
                EditMatrixFrm frm = new EditMatrixFrm();
                frm.Node = Node;
                FromAttribute.SetShowDialog(frm);
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    //更新矩阵树
                    HandleMatrixXml.InitiaMatrixTreeView(TVMatrix);
                    //更新墙名称
                    TreeStruct trct = (TreeStruct)Node.Tag;
                    foreach (Control item in noWall1.panel1.Controls)
                    {
                        if (item.Name == "label1")
                        { 
                            continue;
                        }
                        TVWallCtrl ctrl=(TVWallCtrl)item;
                        // Matching uses IndexOf, which is a substring test. A tile whose oid
                        // contains the edited oid anywhere in it also gets renamed.
                        if (ctrl.strTVWallOid.IndexOf(trct.oid) != -1)
                        {
                            // The label is three spaces, the localized prefix, and the name looked
                            // up from the tile's full oid.
                            ctrl.lblTVWall.Text = "   " + Ini.IniReadvalue("MatrixUserControl", "show8") + InitializaClientData.GetNameByOid(ctrl.strTVWallOid);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 设置当前窗口墙状态
        /// </summary>
        private void AjustWallShowSize()
        {
            // Cell sizes use integer division, so leftover pixels are dropped. For Wallcount 4
            // with w=800, h=600 and px=2: pw1 is 398x298 at (2,2), pw2 is 396x298 at (402,2), pw3
            // is 398x297 at (2,302), and pw4 is 396x297 at (402,302).
            plBorder.Visible = false;
            int w = panelAll.Size.Width;
            int h = panelAll.Size.Height;
            // Hides every area first, so areas outside the chosen count stay hidden.
            SetMiniPanelVisible(false);
            switch (Wallcount)
            {
                case 1:
                    pw1.Size = new Size(w - px * 2, h - px * 2);
                    pw1.Location = new Point(px, px);
                    pw1.Visible = true;
                    break;
                case 4:
                    pw1.Size = new Size(w / 2 - px, h / 2 - px);
                    pw1.Location = new Point(px, px);
                    pw1.Visible = true;

                    pw2.Size = new Size(w / 2 - px * 2, h / 2 - px);
                    // The literal 2 equals px's starting value. It does not follow px if px is
                    // changed.
                    pw2.Location = new Point(w / 2 + px, 2);
                    pw2.Visible = true;

                    pw3.Size = new Size(w / 2 - px, h / 2 - px * 2 + 1);
                    pw3.Location = new Point(2, h / 2 + px);
                    pw3.Visible = true;

                    pw4.Size = new Size(w / 2 - px * 2, h / 2 - px * 2 + 1);
                    pw4.Location = new Point(w / 2 + px, h / 2 + px);
                    pw4.Visible = true;

                    break;
                case 9:
                    // With w=900 and h=600, each cell step is 300x200. pw1 is 296x196 at (2,2),
                    // pw2 is 298x196 at (300,2), and pw3 is 299x196 at (600,2).
                    pw1.Size = new Size(w / 3 - px * 2, h / 3 - px * 2);
                    pw1.Location = new Point(px, px);
                    pw1.Visible = true;

                    pw2.Size = new Size(w / 3 - px, h / 3 - px * 2);
                    pw2.Location = new Point(w / 3, px);
                    pw2.Visible = true;

                    // The right column subtracts 1 rather than px, so it reaches closer to the
                    // right edge than the left column does.
                    pw3.Size = new Size(w / 3 - 1, h / 3 - px * 2);
                    pw3.Location = new Point(w / 3 * 2, px);
                    pw3.Visible = true;

                    pw4.Size = new Size(w / 3 - px * 2, h / 3 - px);
                    pw4.Location = new Point(px, h / 3);
                    pw4.Visible = true;

                    pw5.Size = new Size(w / 3 - px, h / 3 - px);
                    pw5.Location = new Point(w / 3, h / 3);
                    pw5.Visible = true;

                    pw6.Size = new Size(w / 3 - 1, h / 3 - px);
                    pw6.Location = new Point(w / 3 * 2, h / 3);
                    pw6.Visible = true;


                    // The bottom row gets one extra pixel of height to take up part of the space
                    // lost to integer division.
                    pw7.Size = new Size(w / 3 - px * 2, h / 3 - px + 1);
                    pw7.Location = new Point(px, h / 3 * 2);
                    pw7.Visible = true;

                    pw8.Size = new Size(w / 3 - px, h / 3 - px + 1);
                    pw8.Location = new Point(w / 3, h / 3 * 2);
                    pw8.Visible = true;

                    pw9.Size = new Size(w / 3 - 1, h / 3 - px + 1);
                    pw9.Location = new Point(w / 3 * 2, h / 3 * 2);
                    pw9.Visible = true;
                    break;
                // Columns start at multiples of w/4, and only the left column is inset by px. With
                // w=800, the X positions are 2, 200, 400 and 600.
                case 16:
                    //第一行
                    pw1.Size = new Size(w / 4 - px * 2, h / 4 - px * 2);
                    pw1.Location = new Point(px, px);
                    pw1.Visible = true;

                    pw2.Size = new Size(w / 4 - px, h / 4 - px * 2);
                    pw2.Location = new Point(w / 4, px);
                    pw2.Visible = true;

                    pw3.Size = new Size(w / 4 - px, h / 4 - px * 2);
                    pw3.Location = new Point(w / 4 * 2, px);
                    pw3.Visible = true;

                    pw4.Size = new Size(w / 4 - px, h / 4 - px * 2);
                    pw4.Location = new Point(w / 4 * 3, px);
                    pw4.Visible = true;

                    //第二行
                    pw5.Size = new Size(w / 4 - px * 2, h / 4 - px);
                    pw5.Location = new Point(px, h / 4);
                    pw5.Visible = true;

                    pw6.Size = new Size(w / 4 - px, h / 4 - px);
                    pw6.Location = new Point(w / 4, h / 4);
                    pw6.Visible = true;

                    pw7.Size = new Size(w / 4 - px, h / 4 - px);
                    pw7.Location = new Point(w / 4 * 2, h / 4);
                    pw7.Visible = true;

                    pw8.Size = new Size(w / 4 - px, h / 4 - px);
                    pw8.Location = new Point(w / 4 * 3, h / 4);
                    pw8.Visible = true;

                    //第三行
                    pw9.Size = new Size(w / 4 - px * 2, h / 4 - px);
                    pw9.Location = new Point(px, h / 4 * 2);
                    pw9.Visible = true;

                    pw10.Size = new Size(w / 4 - px, h / 4 - px);
                    pw10.Location = new Point(w / 4, h / 4 * 2);
                    pw10.Visible = true;

                    pw11.Size = new Size(w / 4 - px, h / 4 - px);
                    pw11.Location = new Point(w / 4 * 2, h / 4 * 2);
                    pw11.Visible = true;

                    pw12.Size = new Size(w / 4 - px, h / 4 - px);
                    pw12.Location = new Point(w / 4 * 3, h / 4 * 2);
                    pw12.Visible = true;

                    //第四行
                    pw13.Size = new Size(w / 4 - px * 2, h / 4 - px + 3);
                    pw13.Location = new Point(px, h / 4 * 3);
                    pw13.Visible = true;

                    pw14.Size = new Size(w / 4 - px, h / 4 - px + 3);
                    pw14.Location = new Point(w / 4, h / 4 * 3);
                    pw14.Visible = true;

                    pw15.Size = new Size(w / 4 - px, h / 4 - px + 3);
                    pw15.Location = new Point(w / 4 * 2, h / 4 * 3);
                    pw15.Visible = true;

                    pw16.Size = new Size(w / 4 - px, h / 4 - px + 3);
                    pw16.Location = new Point(w / 4 * 3, h / 4 * 3);
                    pw16.Visible = true;
                    break;
            }

        }


        /// <summary>
        /// 设置所有区域 显示/隐藏 状态
        /// </summary>
        /// <param name="isVisible"></param>
        private void SetMiniPanelVisible(bool isVisible)
        {
            // The flag is always reset to false, whether areas are being shown or hidden. Every
            // child other than plBorder and noWall1 is cast to WallUserControl.
            foreach (Control ctrl in panelAll.Controls)
            {
                if (ctrl.Name != "plBorder" && ctrl.Name != "noWall1")
                {
                    ctrl.Visible = isVisible;
                    WallUserControl wc = (WallUserControl)ctrl;
                    wc.isAreaMax = false;
                }
            }
        }

        private void btnOne_Click(object sender, System.EventArgs e)
        {
            // Shows the localized message and stops when WallNote is null.
            if (WallNote == null)
            {
                MessageBox.Show(Ini.IniReadvalue("MatrixUserControl", "show7"));
                return;
            }
            // While the wall map is shown, a wall with no video standard set cannot switch to one
            // area.
            if (noWall1.Visible && ((Utility.ListItem)cbbVideoStandard.SelectedItem).ID == ENEVideoStandard.ENEVideoStandard_none.ToString("d"))
            {
                MessageBox.Show(Ini.IniReadvalue("MatrixUserControl", "show4"));
                return;
            }
            // The one-area layout is applied first. Wall parameters are then queried only when the
            // wall map is no longer visible.
            HandleAreaOfWall(AreaKind.OneWin);
            if (WallNote != null && !noWall1.Visible) QueryWallParaNoSplit(WallNote);
            //还原上个tcwallctrl的电视墙按键
            if (tcSel != null)
            {
                // All three button states get the same image, so the previously selected tile's
                // split button shows no change on hover or press. tcSel itself is left as it was.
                tcSel.BtnSplit.NormalImage=Properties.Resources._3;
                tcSel.BtnSplit.HoverImage = Properties.Resources._3;
                tcSel.BtnSplit.DownImage = Properties.Resources._3;
            }

        }

        string strOldOid = "";
        TreeNode LastNode = null;


    }
}
