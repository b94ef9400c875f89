/*
 * Shows a user-management screen: an area tree on the left, a user grid in the middle, and a
 * detail and permission pane on the right, with toolbar buttons to add, edit, delete users and
 * change the password. The constructor wires every handler through LoadEvent. The Load event takes
 * the main form from InitializaClientPara.MsgFrm, subscribes to its loading event and calls
 * InitiaLizeFormComponent, which rebuilds the tree and grid from the current user's area. A left
 * click on a grid row stores UserId, which the edit and delete buttons depend on, and fills the
 * right pane through LoadUserAttribute. Disposing the control removes the subscription made in
 * Load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using ALTATO.BLL;

namespace ALTATO.PlatformClient.ClientCtrl
{
    /// <summary>
    /// 用户管理
    /// </summary>
    public partial class AdminUserControl : UserControl
    {
        /// <summary>
        /// InitializeComponent must run before LoadEvent, because LoadEvent attaches handlers to
        /// controls that InitializeComponent creates.
        /// </summary>
        public AdminUserControl()
        {
            InitializeComponent();
            LoadEvent();
            ALTATO.BLL.InitializaClientData.setFormFont(this);
        }
        /// <summary>
        /// Assigned in AdminUserControl_Load and stays null until then; the Disposed handler checks
        /// for null before unsubscribing.
        /// </summary>
        Main.Mainfrm frm = null;
        #region 变量
        /// <summary>
        /// Holds the Uname cell text of the last left-clicked data row and is set only by
        /// dgvUser_CellMouseClick; while empty, the edit and delete buttons show the "show1" prompt
        /// instead of acting.
        /// </summary>
        public string UserId = "";
        /// <summary>
        /// Both flags start false, matching the designer width of 160 for each side panel.
        /// </summary>
        private bool _isHidenLeft;
        private bool _isHidenRight;
        private string User_Select_Row = "";     //用户所选行
        #endregion
        #region left伸缩事件
        /// <summary>
        /// The width is picked from the old flag before it is flipped: from shown (false) the panel
        /// becomes 5 wide, which leaves only the 5-pixel PlleftShow strip docked on its right, the
        /// flag becomes true, and the Left02 images are used.
        /// </summary>
        private void ImgBtnLefShow_Click(object sender, EventArgs e)        //左伸缩
        {
            PlLeft.Width = _isHidenLeft ? 160 : 5;
            _isHidenLeft = !_isHidenLeft;
            if (_isHidenLeft)
            {
                ImgBtnLefShow.NormalImage = Properties.Resources.Left02;
                ImgBtnLefShow.HoverImage = Properties.Resources.Left02_Hover;
            }
            else
            {
                ImgBtnLefShow.NormalImage = Properties.Resources.Left01;
                ImgBtnLefShow.HoverImage = Properties.Resources.Left01_Hover;
            }
        }

        /// <summary>
        /// Same toggle for the right panel; at width 5 only PlRightShow, docked on the left inside
        /// PlRight, stays visible.
        /// </summary>
        private void ImgBtnRightShow_Click(object sender, EventArgs e)        //右伸缩
        {
            PlRight.Width = _isHidenRight ? 160 : 5;
            _isHidenRight = !_isHidenRight;
            if (_isHidenRight)
            {
                ImgBtnRightShow.NormalImage = Properties.Resources.Right02;
                ImgBtnRightShow.HoverImage = Properties.Resources.Right02_Hover;
            }
            else
            {
                ImgBtnRightShow.NormalImage = Properties.Resources.Right01;
                ImgBtnRightShow.HoverImage = Properties.Resources.Right01_Hover;
            }
        }
        #endregion
        #region 加载事件
        /// <summary>
        /// Attaches each handler once per instance; the Disposed handler is the counterpart of the
        /// main-form subscription made in AdminUserControl_Load.
        /// </summary>
        private void LoadEvent()
        {
            this.Load += new EventHandler(AdminUserControl_Load);   //加载事件
            toolStrip1.Paint += new PaintEventHandler(toolStrip1_Paint);
            ImgBtnLefShow.Click += new EventHandler(ImgBtnLefShow_Click);      //左伸缩事件
            ImgBtnRightShow.Click += new EventHandler(ImgBtnRightShow_Click);       //右伸缩事件
            tsbUserAdd.Click += new EventHandler(tsbUserAdd_Click);
            tsbUserAdd.MouseHover += new EventHandler(tsbUserAdd_MouseHover);
            tsbUserUpdate.Click += new EventHandler(tsbUserUpdate_Click);
            tsbUserUpdate.MouseHover += new EventHandler(tsbUserUpdate_MouseHover);
            tsbUserDelete.Click += new EventHandler(tsbUserDelete_Click);
            tsbUserDelete.MouseHover += new EventHandler(tsbUserDelete_MouseHover);
            tsbUserChangePSW.Click += new EventHandler(tsbUserChangePSW_Click);
            tsbUserChangePSW.MouseHover += new EventHandler(tsbUserChangePSW_MouseHover);
            dgvUser.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvUser_CellMouseClick);
            tvUser.NodeMouseClick += new TreeNodeMouseClickEventHandler(tvUser_NodeMouseClick);
            this.Disposed += new EventHandler(AdminUserControl_Disposed);
        }
        /// <summary>
        /// Changes the button's back color when the pointer hovers; this one uses the control's own
        /// dark gray (37,37,37), the other three use Transparent.
        /// </summary>
        private void tsbUserChangePSW_MouseHover(object sender, EventArgs e)
        {
            tsbUserChangePSW.BackColor = Color.FromArgb(37, 37, 37);
        }

        private void tsbUserDelete_MouseHover(object sender, EventArgs e)
        {
            tsbUserDelete.BackColor = Color.Transparent;
        }

        private void tsbUserUpdate_MouseHover(object sender, EventArgs e)
        {
            tsbUserUpdate.BackColor = Color.Transparent;
        }

        private void tsbUserAdd_MouseHover(object sender, EventArgs e)
        {
            tsbUserAdd.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Only with System render mode, which the designer sets, the Graphics for the rest of this
        /// paint pass is clipped 3 pixels narrower and 2 pixels shorter, e.g. a 1094x27 strip gives
        /// a 1091x25 clip.
        /// </summary>
        private void toolStrip1_Paint(object sender, PaintEventArgs e)
        {
            if ((sender as ToolStrip).RenderMode == ToolStripRenderMode.System)
            {
                Rectangle rect = new Rectangle(0, 0, toolStrip1.Width - 3, toolStrip1.Height - 2);
                e.Graphics.SetClip(rect);
            }
        }
        #endregion
        #region 窗体加载事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AdminUserControl_Load(object sender, EventArgs e)
        {
            // Runs in Load, after docking has sized the strips; with a 610-high strip the 36-high
            // button gets y = 610 / 2 - 15 = 290.
            ImgBtnLefShow.Location = new Point(0, PlleftShow.Height / 2 - 15);
            ImgBtnRightShow.Location = new Point(0, PlRightShow.Height / 2 - 15);

            // MsgFrm must be a Main.Mainfrm: another type makes the cast throw, and null makes the
            // subscription below throw.
            frm = (Main.Mainfrm)ALTATO.BLL.InitializaClientPara.MsgFrm;
            // Every time the main form raises this event, the whole tree and grid are rebuilt
            // through InitiaLizeFormComponent.
            frm.MessageSendHandleLoadingClick += new Main.Mainfrm.LoadingEventHander(frm_MessageSendHandleLoadingClick);

            this.InitiaLizeFormComponent();
        }
        /// <summary>
        /// Called from Load and from the main form's loading event; the image list is set before
        /// the tree is built, and CurUserArea is read before the grid is filled, because the grid
        /// call uses it.
        /// </summary>
        public void InitiaLizeFormComponent()
        {
            tvUser.ImageList = BLL.InitializaClientPara.Img;

            ALTATO.BLL.HandleConfigUserXml.InitiaUserTreeView(tvUser);

            IntPtr m_xml = IntPtr.Zero;
            // m_xml starts as IntPtr.Zero and the failure branch is empty, so execution continues;
            // if the pointer stays Zero, PtrToStringAnsi returns null, no XML is loaded,
            // DocumentElement stays null and CurUserArea keeps its previous value.
            int retval = ALTATO.Utility.Altato_Config_Para.Altato_GetSelfUserInfo(ALTATO.BLL.InitializaClientPara.IntpLogin, ref m_xml);
            if (retval != ALTATO.Utility.DataDefine.Success)
            {
            }

            string xmlStr = Marshal.PtrToStringAnsi(m_xml);
            // The native buffer is released once its text has been copied into the managed string,
            // which is all the later steps read.
            ALTATO.Utility.Altato_Client_Para.Altato_ReleaseXML(ALTATO.BLL.InitializaClientPara.IntpLogin, m_xml);

            XmlDocument doc = new XmlDocument();
            if (xmlStr != null) doc.LoadXml(xmlStr);

            // When XML was loaded, it must hold at least one userinfo element with an area
            // attribute; otherwise the indexer or the attribute lookup throws.
            if (doc.DocumentElement != null) BLL.InitializaClientPara.CurUserArea = doc.GetElementsByTagName("userinfo")[0].Attributes["area"].Value;

            // Lists only users for the area just stored, so this call has to stay after the area
            // is read.
            ALTATO.BLL.HandleConfigUserXml.InitiaUserListView(dgvUser, BLL.InitializaClientPara.CurUserArea);

            // The grid style is applied after the rows are filled.
            Tools.DataGridViewStyle aa = new Tools.DataGridViewStyle();
            aa.SetDataGridView(this.dgvUser);
        }
        #endregion
        #region 语言
        /// <summary>
        /// Replaces the designer's Chinese captions with text from the "AdminUserControl" INI
        /// section, keyed by control name; the hidden columns name, area, pwd and ColUser keep
        /// their designer headers.
        /// </summary>
        public void Language()
        {
            // toolStrip1
            tsbUserAdd.Text = Eng.Ini.IniReadvalue("AdminUserControl", "tsbUserAdd");
            tsbUserUpdate.Text = Eng.Ini.IniReadvalue("AdminUserControl", "tsbUserUpdate");
            tsbUserDelete.Text = Eng.Ini.IniReadvalue("AdminUserControl", "tsbUserDelete");
            tsbUserChangePSW.Text = Eng.Ini.IniReadvalue("AdminUserControl", "tsbUserChangePSW");

            Uname.HeaderText = Eng.Ini.IniReadvalue("AdminUserControl", "Uname");
            fullName.HeaderText = Eng.Ini.IniReadvalue("AdminUserControl", "fullName");
            TypeName.HeaderText = Eng.Ini.IniReadvalue("AdminUserControl", "TypeName");
            areaName.HeaderText = Eng.Ini.IniReadvalue("AdminUserControl", "areaName");
            phone.HeaderText = Eng.Ini.IniReadvalue("AdminUserControl", "phone");
            Email.HeaderText = Eng.Ini.IniReadvalue("AdminUserControl", "Email");
            depict.HeaderText = Eng.Ini.IniReadvalue("AdminUserControl", "depict");

            ImgBtnHead.Text = Eng.Ini.IniReadvalue("AdminUserControl", "ImgBtnHead");
            label22.Text = Eng.Ini.IniReadvalue("AdminUserControl", "label22");
            label20.Text = Eng.Ini.IniReadvalue("AdminUserControl", "label20");

            label18.Text = Eng.Ini.IniReadvalue("AdminUserControl", "label18");
            label16.Text = Eng.Ini.IniReadvalue("AdminUserControl", "label16");
            label11.Text = Eng.Ini.IniReadvalue("AdminUserControl", "label11");
            label3.Text = Eng.Ini.IniReadvalue("AdminUserControl", "label3");
            label14.Text = Eng.Ini.IniReadvalue("AdminUserControl", "label14");


            // panel2
            ImgBtnPurview.Text = Eng.Ini.IniReadvalue("AdminUserControl", "ImgBtnPurview");
            cbIsUnion.Text = Eng.Ini.IniReadvalue("AdminUserControl", "cbIsUnion");
            cbIsMap.Text = Eng.Ini.IniReadvalue("AdminUserControl", "cbIsMap");
            cbNote.Text = Eng.Ini.IniReadvalue("AdminUserControl", "cbNote");
            cbAlertConfirm.Text = Eng.Ini.IniReadvalue("AdminUserControl", "cbAlertConfirm");
            cbEquipPara.Text = Eng.Ini.IniReadvalue("AdminUserControl", "cbEquipPara");
            cbSpeaker.Text = Eng.Ini.IniReadvalue("AdminUserControl", "cbSpeaker");
            cbLookVideo.Text = Eng.Ini.IniReadvalue("AdminUserControl", "cbLookVideo");
            cbVideoRollBack.Text = Eng.Ini.IniReadvalue("AdminUserControl", "cbVideoRollBack");
            cbVideoDownLoad.Text = Eng.Ini.IniReadvalue("AdminUserControl", "cbVideoDownLoad");
            cbHeadControl.Text = Eng.Ini.IniReadvalue("AdminUserControl", "cbHeadControl");
            cbTV.Text = Eng.Ini.IniReadvalue("AdminUserControl", "cbTV");
        }
        #endregion
        #region 新增用户信息
        /// <summary>
        /// Opens UserAdd with the string "insert" as its Tag and the grid in DGV; the grid is
        /// reloaded for CurUserArea only when the dialog returns OK.
        /// </summary>
        private void tsbUserAdd_Click(object sender, EventArgs e)   //新增用户信息
        {
            User.UserAdd fr = new User.UserAdd();
            fr.Tag = "insert";
            Tools.FromAttribute.SetShowDialog(fr);
            fr.DGV = dgvUser;
            DialogResult result = fr.ShowDialog();
            if (result == DialogResult.OK)
            {
                ALTATO.BLL.HandleConfigUserXml.InitiaUserListView(dgvUser, BLL.InitializaClientPara.CurUserArea);
            }
        }
        #endregion
        #region 修改用户信息
        /// <summary>
        /// Needs a selected row; passes "update" as Tag plus the selected UserId, sets the dialog's
        /// label11 to the update caption, and reloads the grid only on OK.
        /// </summary>
        private void tsbUserUpdate_Click(object sender, EventArgs e)    //修改用户信息
        {
            if (UserId != "")
            {
                User.UserAdd fr = new User.UserAdd();
                fr.Tag = "update";
                fr.UserId = UserId;
                Tools.FromAttribute.SetShowDialog(fr);
                fr.label11.Text = Eng.Ini.IniReadvalue("AdminUserControl", "tsbUserUpdate");
                DialogResult result = fr.ShowDialog();
                if (result == DialogResult.OK)
                {
                    ALTATO.BLL.HandleConfigUserXml.InitiaUserListView(dgvUser, BLL.InitializaClientPara.CurUserArea);
                }
            }
            else MessageBox.Show(Eng.Ini.IniReadvalue("AdminUserControl", "show1"), Eng.Ini.IniReadvalue("Common", "Prompt"));
        }
        #endregion
        #region 删除用户信息

        /// <summary>
        /// Asks for Yes/No confirmation, then deletes by UserId through the native call; a
        /// non-Success code shows the "Oprfail" message, and success reloads the grid.
        /// </summary>
        private void tsbUserDelete_Click(object sender, EventArgs e)    //删除用户信息
        {
            if (UserId != "")
            {
                DialogResult result = MessageBox.Show(Eng.Ini.IniReadvalue("AdminUserControl", "show2"), Eng.Ini.IniReadvalue("Common", "Confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    int retVal = ALTATO.Utility.Altato_Config_Para.Altato_DelUserInfo(BLL.InitializaClientPara.IntpLogin, UserId);
                    if (retVal != ALTATO.Utility.DataDefine.Success)
                    {
                        MessageBox.Show(this, Eng.Ini.IniReadvalue("Common", "Oprfail"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                    }
                    else
                    {
                        ALTATO.BLL.HandleConfigUserXml.InitiaUserListView(dgvUser, BLL.InitializaClientPara.CurUserArea);
                    }
                }
            }
            else
            {
                MessageBox.Show(Eng.Ini.IniReadvalue("AdminUserControl", "show1"),
                    Eng.Ini.IniReadvalue("Common", "Prompt"));
            }
        }
        #endregion
        #region dgvUser单击事件加载
        /// <summary>
        /// dgvUser鼠标单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUser_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.RowIndex >= 0)        //如果不是表头
                {
                    User_Select_Row = "";
                    User_Select_Row = e.RowIndex.ToString();
                    UserId = dgvUser.Rows[e.RowIndex].Cells["Uname"].Value.ToString();
                    LoadUserAttribute(UserId);
                    // Button rules, e.g. logged in as root: clicking "root" disables edit and
                    // delete and enables change password; clicking "u1" enables edit and delete
                    // and disables change password. Until the first click the buttons keep their
                    // designer state, which is enabled.
                    if (UserId == "root")
                    {
                        tsbUserUpdate.Enabled = false;
                        tsbUserDelete.Enabled = false;
                    }
                    else
                    {
                        tsbUserUpdate.Enabled = true;
                    }

                    // The logged-in user can never delete their own row but is the only one for
                    // whom change password is enabled.
                    if (UserId == ALTATO.BLL.InitializaClientPara.LogName)
                    {
                        tsbUserDelete.Enabled = false;
                        tsbUserChangePSW.Enabled = true;
                    }
                    else
                    {
                        // Keeps root's delete button off even when root is not the logged-in user.
                        if (UserId != "root") tsbUserDelete.Enabled = true;
                        tsbUserChangePSW.Enabled = false;
                    }
                }
            }
        }
        #endregion
        #region 单击加载用户权限树信息
        /// <summary>
        /// Looks up the selected name among the userinfo elements of the purview XML for
        /// CurUserArea and fills the detail labels and permission boxes from that element; if no
        /// element matches, the pane keeps whatever the previous selection set.
        /// </summary>
        private void LoadUserAttribute(string UserName)      //加载用户权限
        {
            if (UserName != "")
            {
                XmlDocument doc = new XmlDocument();
                ALTATO.BLL.HandleConfigBus.GetUserPurview(ref doc, BLL.InitializaClientPara.CurUserArea);

                XmlNodeList childNods = doc.GetElementsByTagName("userinfo");
                foreach (XmlNode node in childNods)
                {
                    if (node.Attributes["name"].Value == UserName)
                    {
                        lblusername.Text = node.Attributes["name"].Value;
                        lblSysName.Text = node.Attributes["fullName"].Value;
                        lblTelPhone.Text = node.Attributes["phone"].Value;
                        lblEmail.Text = node.Attributes["email"].Value;
                        // int.Parse throws on a non-numeric type; bit 0 picks the caption, e.g.
                        // type 3 gives 3 & 1 = 1, SuperUser, and type 2 gives NomalUser.
                        int usrType = int.Parse(node.Attributes["type"].Value);
                        lblType.Text = (usrType & 1) == 1 ? Eng.Ini.IniReadvalue("DataDefine", "SuperUser") : Eng.Ini.IniReadvalue("DataDefine", "NomalUser");
                        // The tooltip repeats the area name, since the 153-pixel-wide pane can cut
                        // off long names.
                        lblAreaName.Text = ALTATO.BLL.InitializaClientData.GetNameByOid(node.Attributes["area"].Value);
                        toolTip1.SetToolTip(lblAreaName, lblAreaName.Text);
                        lblRemark.Text = node.Attributes["depict"].Value;

                        // Child 0 carries the overall rightMask and any later children carry
                        // per-object entries; with no children the checkboxes keep their previous
                        // states.
                        if (node.ChildNodes.Count > 0)                              //非超级用户可相应处理用户权限信息 
                        {
                            int rigMask = Convert.ToInt32(node.ChildNodes[0].Attributes["rightMask"].Value);
                            // -1 has every bit set, so every box is checked without decoding bits.
                            if (-1 == rigMask)                                        //如果具有全部权限，则全勾选
                            {
                                cbIsUnion.CheckState = CheckState.Checked;
                                cbIsMap.CheckState = CheckState.Checked;
                                cbEquipPara.CheckState = CheckState.Checked;
                                cbLookVideo.CheckState = CheckState.Checked;
                                cbVideoRollBack.CheckState = CheckState.Checked;
                                cbVideoDownLoad.CheckState = CheckState.Checked;
                                cbHeadControl.CheckState = CheckState.Checked;
                                cbSpeaker.CheckState = CheckState.Checked;
                                cbAlertConfirm.CheckState = CheckState.Checked;
                                cbNote.CheckState = CheckState.Checked;
                                cbTV.CheckState = CheckState.Checked;

                            }
                            else
                            {
                                // The mask becomes a 10-character binary string, so index 9 is bit
                                // 0 and index 0 is bit 9; e.g. 5 gives "0000000101": union
                                // checked, map unchecked, log query checked. This indexing holds
                                // only for masks 0 to 1023, since PadLeft never shortens a longer
                                // string.
                                string value = Convert.ToString(rigMask, 2).PadLeft(10, '0');
                                if (value[9].ToString() == "1")
                                {
                                    cbIsUnion.CheckState = CheckState.Checked;
                                }
                                else
                                {
                                    cbIsUnion.CheckState = CheckState.Unchecked;
                                }
                                if (value[8].ToString() == "1")
                                {
                                    cbIsMap.CheckState = CheckState.Checked;
                                }
                                else
                                {
                                    cbIsMap.CheckState = CheckState.Unchecked;
                                }
                                if (value[7].ToString() == "1")     //日志查询
                                {
                                    cbNote.CheckState = CheckState.Checked;
                                }
                                else
                                {
                                    cbNote.CheckState = CheckState.Unchecked;
                                }
                                if (value[6].ToString() == "1")     //告警确认
                                {
                                    cbAlertConfirm.CheckState = CheckState.Checked;
                                }
                                else
                                {
                                    cbAlertConfirm.CheckState = CheckState.Unchecked;
                                }

                                // Bit 4 (weight 16) drives both the device-parameter box and the
                                // TV-wall box.
                                if (value[5].ToString() == "1")     //设备参数管理，液晶墙操作
                                {
                                    cbEquipPara.CheckState = CheckState.Checked;
                                    cbTV.CheckState = CheckState.Checked;
                                }
                                else
                                {
                                    cbEquipPara.CheckState = CheckState.Unchecked;
                                    cbTV.CheckState = CheckState.Unchecked;
                                }

                                if (value[4].ToString() == "1")     //语音对讲
                                {
                                    cbSpeaker.CheckState = CheckState.Checked;
                                }
                                else
                                {
                                    cbSpeaker.CheckState = CheckState.Unchecked;
                                }
                                if (value[3].ToString() == "1")     //视频预览
                                {
                                    cbLookVideo.CheckState = CheckState.Checked;
                                }
                                else
                                {
                                    cbLookVideo.CheckState = CheckState.Unchecked;
                                }
                                if (value[2].ToString() == "1")     //视频回放
                                {
                                    cbVideoRollBack.CheckState = CheckState.Checked;
                                }
                                else
                                {
                                    cbVideoRollBack.CheckState = CheckState.Unchecked;
                                }
                                if (value[1].ToString() == "1")     //视频下载
                                {
                                    cbVideoDownLoad.CheckState = CheckState.Checked;
                                }
                                else
                                {
                                    cbVideoDownLoad.CheckState = CheckState.Unchecked;
                                }
                                if (value[0].ToString() == "1")     //云台控制
                                {
                                    cbHeadControl.CheckState = CheckState.Checked;
                                }
                                else
                                {
                                    cbHeadControl.CheckState = CheckState.Unchecked;
                                }

                            }
                            //对树型各层筛选处理
                            DataTable dt = new DataTable();
                            // Collects oid and rightMask pairs from the remaining child nodes for
                            // the per-object checks below.
                            dt.Columns.Add("oid", Type.GetType("System.String"));
                            dt.Columns.Add("rightMask", Type.GetType("System.String"));
                            // Starts at 1 because child 0 is the overall mask already decoded
                            // above.
                            for (int i = 1; i < node.ChildNodes.Count; i++)
                            {
                                XmlNode xml = node.ChildNodes[i];
                                ALTATO.BLL.HandleConfigUserXml.HandleUnBindPurview(dt, xml);
                            }
                            // Each weight passed matches the bit position decoded above (16 for
                            // bit 4 up to 512 for bit 9); exactly these seven boxes are ThreeState
                            // in the designer, while the four boxes not passed here are two-state.
                            ALTATO.BLL.HandleConfigUserXml.DividPurviewEquip(cbEquipPara, dt, 16);//设备参数配置权限
                            ALTATO.BLL.HandleConfigUserXml.DividPurviewTV(cbTV, dt, 16);//电视墙操作
                            ALTATO.BLL.HandleConfigUserXml.DividPurview(cbSpeaker, dt, 32);//语音对讲
                            ALTATO.BLL.HandleConfigUserXml.DividPurview(cbLookVideo, dt, 64);//视频预览
                            ALTATO.BLL.HandleConfigUserXml.DividPurview(cbVideoRollBack, dt, 128);//视频回放
                            ALTATO.BLL.HandleConfigUserXml.DividPurview(cbVideoDownLoad, dt, 256);//视频下载
                            ALTATO.BLL.HandleConfigUserXml.DividPurview(cbHeadControl, dt, 512);//云台控制
                        }
                    }
                }
            }
        }

        #endregion
        #region 用户树展示
        /// <summary>
        /// 鼠标点击单列树
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvUser_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Binding is suspended while rows are hidden, because a DataGridView refuses to make
            // the row at the currency manager's current position invisible while bound.
            CurrencyManager cm = (CurrencyManager)this.BindingContext[dgvUser.DataSource];
            cm.SuspendBinding();
            foreach (DataGridViewRow key in dgvUser.Rows)
            {
                // A row stays visible when its areaName contains the node's FullPath with
                // backslashes turned into "->", so for node A\B rows with areaName "A->B" or
                // "A->B->C" remain, giving an include-children filter.
                if (key.Cells["areaName"].Value.ToString().Contains(e.Node.FullPath.Replace(@"\", "->")))//做出当前选中节点的include结果
                    key.Visible = true;
                else
                    key.Visible = false;
            }
            cm.ResumeBinding();
        }
        #endregion
        #region 修改用户密码
        /// <summary>
        /// Shows the password dialog; its result is not used and the grid is not reloaded.
        /// </summary>
        private void tsbUserChangePSW_Click(object sender, EventArgs e) //修改用户密码
        {
            User.UserChangePSW frmPSW = new User.UserChangePSW();
            Tools.FromAttribute.SetShowDialog(frmPSW);
            DialogResult result = frmPSW.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Reloads the tree, the area and the grid whenever the main form raises its loading event.
        /// </summary>
        private void frm_MessageSendHandleLoadingClick(EventArgs e)
        {
            this.InitiaLizeFormComponent();
        }

        /// <summary>
        /// Removes the main-form subscription so the event no longer calls into a disposed control;
        /// frm is null if Load never ran.
        /// </summary>
        private void AdminUserControl_Disposed(object sender, EventArgs e)
        {
            if (frm != null)
                frm.MessageSendHandleLoadingClick -= new Main.Mainfrm.LoadingEventHander(frm_MessageSendHandleLoadingClick);
        }
    }
}
