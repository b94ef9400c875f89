/*
 * Builds camera groups for timed rotation. The left tree lists device channels from the preview
 * configuration, and the right tree shows the groups read from GroupTree.xml. Each edit, whether
 * adding or deleting a group, adding checked channels, removing or reordering a channel, or
 * changing a rotation time, changes both the group TreeView and the in-memory XmlDocument, then
 * saves the whole document back to the same file. Tree nodes and XML elements are paired by
 * comparing node Text with the element's "name" attribute, so every change must keep the two
 * equal. Load must run before any handler, because it sets the document and root fields. Load also
 * subscribes to the main form's device event, which the close button unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using ALTATO.Utility;
using static ALTATO.Utility.DataDefine;
using ALTATO.Tools;
using ALTATO.Tools.HandleEventArgs;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;

namespace ALTATO.PlatformClient.Config
{
    public partial class frmCameraGroup : Form
    {
        /// <summary>
        /// In-memory copy of GroupTree.xml that every handler edits and then saves in full; it
        /// stays null until Load runs.
        /// </summary>
        XmlDocument doc;

        /// <summary>
        /// New group elements are appended under this element and deleted groups are removed from
        /// it.
        /// </summary>
        XmlNode xmlnodeRoot;//xml 根节点
        /// <summary>
        /// Set when the device tree loses focus so that Enter can restore that node's colour.
        /// </summary>
        TreeNode selDeviceNode;//保存TreeView 视频树选中的节点
        TreeNode selGroupNode;//保存TreeView 分组选中的节点

        /// <summary>
        /// Target group for TraverseDVRList; btnAddChannel_Click must set it before that call.
        /// </summary>
        TreeNode SelNode;//代表TreeView 分组树选中节点


        public frmCameraGroup()
        {
            InitializeComponent();
            // Runs after InitializeComponent, since the controls must exist before their fonts can
            // be set.
            InitializaClientData.setFormFont(this);
        }

        private void frmCameraGroup_Load(object sender, EventArgs e)
        {
            // Both trees share this image list; the fixed indexes 24 and 17 used below point into
            // it.
            tvDeviceList.ImageList = InitializaClientPara.Img;
            tvGroup.ImageList = InitializaClientPara.Img;
            string[] OidValue = null;
            //载入关联视频
            HandlePreviewXml.XmltoPreViewList(tvDeviceList, OidValue);
            #region 初始化分组、回放
            doc = new XmlDocument();
            // XmlDocument.Load throws if the file is missing or is not well-formed XML, and that
            // stops the form from loading.
            doc.Load(InitializaClientPara.ConfigFilePath + "\\XML\\GroupTree.xml");
            // This is null when the root element is not named CS, and adding a group then fails at
            // AppendChild.
            xmlnodeRoot = doc.SelectSingleNode("CS");
            //载入分组
            HandlePreviewXml.XmltoGroupList(ref doc, tvGroup, null);
            #endregion
            // Captions come from the ini file by section and key. The "AlertLookSelect"/"label1"
            // value is also the unit text appended to group and channel names.
            label4.Text = Ini.IniReadvalue("frmCameraGroup", "label4");
            ImgBtnAllCh.Text = Ini.IniReadvalue("frmCameraGroup", "ImgBtnAllCh");
            imageButton1.Text = Ini.IniReadvalue("frmCameraGroup", "imageButton1");
            tsmiAddGroup.Text = Ini.IniReadvalue("frmCameraGroup", "tsmiAddGroup");
            tsmiDelGroup.Text = Ini.IniReadvalue("frmCameraGroup", "tsmiDelGroup");
            label2.Text = Ini.IniReadvalue("frmCameraGroup", "label2");
            label1.Text = Ini.IniReadvalue("AlertLookSelect", "label1");
            TsmiUpdTime.Text = Ini.IniReadvalue("frmCameraGroup", "TsmiUpdTime");

            //初始化状态
            Main.Mainfrm frm = (Main.Mainfrm)InitializaClientPara.MsgFrm;
            // Must be matched by the removal in btnClose_Click, otherwise the main form keeps
            // calling into this form.
            frm.MessageSendHandleClick += new Main.Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
        }


        //添加分组
        private void tsmiAddGroup_Click(object sender, EventArgs e)
        {

            // The new group is created only if the dialog returns OK; any other result does
            // nothing.
            frmAddGroup addgpfrm = new frmAddGroup();

            FromAttribute.SetShowDialog(addgpfrm);
            DialogResult dr = addgpfrm.ShowDialog();

            if (dr == DialogResult.OK)
            {
                try
                {
                    // Used only as a parse test: text that is not a number or does not fit an int
                    // throws and is reported.
                    Convert.ToInt32(txtPrevTime.Text);
                }
                catch
                {
                    MessageBox.Show(Ini.IniReadvalue("frmCameraGroup", "Show5"));
                    txtPrevTime.Focus();
                    return;
                }
                // The accepted range is 5 to 86400 inclusive, so 4 and 86401 are both rejected.
                if (int.Parse(txtPrevTime.Text) < 5 || int.Parse(txtPrevTime.Text) > 86400)
                {
                    MessageBox.Show(Ini.IniReadvalue("frmCameraGroup", "show6"));
                    txtPrevTime.Focus();
                    return;
                }
                else
                {

                    // For example, name "Lobby" and time 30 give "Lobby(30" + unit + ")", where
                    // the unit is read from the ini file.
                    string sgname = addgpfrm.strGroupName + "(" + txtPrevTime.Text + Ini.IniReadvalue("AlertLookSelect", "label1") + ")";

                    // Only top-level group nodes are checked, and the bare name is compared, so
                    // "Lobby" is refused whatever time it had.
                    foreach (TreeNode tnode in tvGroup.Nodes)//设置的大组名是否有相同的
                    {
                        TreeStruct structColumnNode = (TreeStruct)tnode.Tag;
                        if (structColumnNode.oid == addgpfrm.strGroupName)
                        {
                            MessageBox.Show(Ini.IniReadvalue("frmCameraGroup", "show1"));
                            return;
                        }
                    }

                    // The display text serves as both the node key and its Text.
                    TreeNode PTreeNode = tvGroup.Nodes.Add(sgname, sgname);  //在Tree节点加入大组名
                    PTreeNode.SelectedImageIndex = 24;
                    PTreeNode.ImageIndex = 24;

                    // Kind "-1" marks a group node; the delete, move, remove and rename handlers
                    // test for it.
                    TreeStruct node = new TreeStruct();
                    node.kind = "-1";
                    // The duplicate check above reads the bare name from oid.
                    node.oid = addgpfrm.strGroupName;
                    PTreeNode.Tag = node;

                    // The element's name matches the node Text, which later lookups rely on, while
                    // oid holds the bare name. The other attributes are "-1" placeholders.
                    XmlElement nodeelementroot = doc.CreateElement("group");
                    nodeelementroot.SetAttribute("kind", "-1");
                    nodeelementroot.SetAttribute("type", "-1");
                    nodeelementroot.SetAttribute("name", sgname);
                    nodeelementroot.SetAttribute("oid", addgpfrm.strGroupName);
                    nodeelementroot.SetAttribute("sn", "-1");
                    nodeelementroot.SetAttribute("status", "-1");
                    nodeelementroot.SetAttribute("rightMask", "-1");

                    xmlnodeRoot.AppendChild(nodeelementroot);

                    doc.Save(InitializaClientPara.ConfigFilePath + "\\XML\\GroupTree.xml");
                }
            }
        }


        //分组树单击右键
        private void tvGroup_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click first disables Delete. NodeMouseClick, raised after this, enables it
            // again only when the click lands on a group node, so right-clicking empty space or a
            // channel leaves Delete unavailable.
            if (e.Button == MouseButtons.Right)
            {
                tvGroup.ContextMenuStrip = cmsTreeGroup;
                tsmiDelGroup.Enabled = false;
            }
        }
        //分组树点击右键
        private void tvGroup_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeView tv = (TreeView)sender;
            if (e.Button == MouseButtons.Right)
            {
                // Selecting the clicked node lets the menu handlers act on it through
                // SelectedNode.
                tv.SelectedNode = e.Node;
                if ((((TreeStruct)e.Node.Tag)).kind == "-1")
                    tsmiDelGroup.Enabled = true;

            }
        }

        //删除视频分组
        private void tsmiDelGroup_Click(object sender, EventArgs e)
        {
            // Looks for the first group element whose name equals the selected node's text. If
            // none matches, the tree node stays and the file is still saved.
            XmlNodeList xmllistgroup = doc.GetElementsByTagName("group");
            foreach (XmlNode node in xmllistgroup)
            {
                if (node.Attributes["name"].Value == tvGroup.SelectedNode.Text)
                {
                    tvGroup.Nodes.Remove(tvGroup.SelectedNode);
                    // RemoveAll clears the element's attributes and children, and RemoveChild then
                    // detaches it from the root. The break stops iteration right after the live
                    // list has changed.
                    node.RemoveAll();
                    xmlnodeRoot.RemoveChild(node);
                    break;
                }
            }
            doc.Save(InitializaClientPara.ConfigFilePath + "\\XML\\GroupTree.xml");
        }


        //添加视频到分组，即发布对应信息
        private void btnAddChannel_Click(object sender, EventArgs e)
        {
            try
            {
                // Same time validation as when adding a group, because each channel added here
                // gets the current time in its name.
                Convert.ToInt32(txtPrevTime.Text);
            }
            catch
            {
                MessageBox.Show(Ini.IniReadvalue("frmCameraGroup", "Show5"));
                txtPrevTime.Focus();
                return;
            }

            if (int.Parse(txtPrevTime.Text) < 5 || int.Parse(txtPrevTime.Text) > 86400)
            {
                MessageBox.Show(Ini.IniReadvalue("frmCameraGroup", "show6"));
                txtPrevTime.Focus();
                return;
            }
            else
            {
                SelNode = tvGroup.SelectedNode;
                if (SelNode == null)
                {
                    MessageBox.Show(Ini.IniReadvalue("frmCameraGroup", "show2"));
                    return;
                }

                if (((TreeStruct)SelNode.Tag).kind == "10")
                {
                    SelNode = SelNode.Parent;
                }

                // Scans the whole device tree from its roots and adds every checked channel. The
                // single save afterwards writes all of the additions at once.
                TraverseDVRList(tvDeviceList.Nodes);

                doc.Save(InitializaClientPara.ConfigFilePath + "\\XML\\GroupTree.xml");
            }
        }

        //从分组中删除视频
        private void btnDelChannel_Click(object sender, EventArgs e)
        {
            //得到删除节点的组

            TreeNode selectNode = tvGroup.SelectedNode;

            if (selectNode == null)
                return;

            // Group nodes cannot be removed here; they are deleted through the context menu.
            if (((TreeStruct)selectNode.Tag).kind == "-1")
            {
                MessageBox.Show(Ini.IniReadvalue("frmCameraGroup", "show4"));
                return;
            }

            //先找到相应组
            string groupName = selectNode.Parent.Text;

            XmlNodeList xmllistgroup = doc.GetElementsByTagName("group");
            foreach (XmlNode nodegroup in xmllistgroup)
            {
                if (nodegroup.Attributes["name"].Value == groupName)
                {
                    foreach (XmlNode node in nodegroup.ChildNodes)
                    {
                        // The tree node is removed only when a matching XML child is found, which
                        // keeps the tree and the file consistent.
                        if (node.Attributes["name"].Value == selectNode.Text)
                        {
                            //在树上移除
                            selectNode.Remove();
                            //从xml文件移除

                            nodegroup.RemoveChild(node);
                            break;
                        }
                    }
                }
            }
            doc.Save(InitializaClientPara.ConfigFilePath + "\\XML\\GroupTree.xml");
        }

        //视频树失去焦点时设置颜色
        private void tvDeviceList_Leave(object sender, EventArgs e)
        {
            // The selected node is tinted when focus leaves, so the selection stays visible. Enter
            // then restores the tree's background colour from the designer.
            selDeviceNode = tvDeviceList.SelectedNode;
            if (selDeviceNode != null)  //如果选中的话，鼠标指向别的控件中时视频树仍然突出显示
                selDeviceNode.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);

        }

        private void tvDeviceList_Enter(object sender, EventArgs e)
        {
            if (selDeviceNode != null)
                selDeviceNode.BackColor = System.Drawing.Color.FromArgb(205, 205, 207);
        }

        //分组树获取焦点时设置颜色
        private void tvGroup_Enter(object sender, EventArgs e)
        {
            if (selGroupNode != null)
                selGroupNode.BackColor = System.Drawing.Color.FromArgb(205, 205, 207);

        }

        //分组树失去焦点时设置颜色
        private void tvGroup_Leave(object sender, EventArgs e)
        {
            // Same approach as the device tree: remember the selection and tint it while another
            // control has focus.
            selGroupNode = tvGroup.SelectedNode;
            if (selGroupNode != null)
                selGroupNode.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
        }

        //分组树往上移动
        private void btnup_Click(object sender, EventArgs e)
        {
            TreeNode selectnode = tvGroup.SelectedNode;
            if (selectnode == null || ((TreeStruct)selectnode.Tag).kind == "-1")
                return;

            TreeNode previousnode = selectnode.PrevNode;
            if (previousnode == null)
                return;

            //效果展示
            TreeNode newNode = (TreeNode)selectnode.Clone();
            selectnode.Parent.Nodes.Insert(previousnode.Index, newNode);
            tvGroup.SelectedNode = newNode;
            selGroupNode = newNode;
            ////xml文件修改
            XmlNode insertxmlNode = null;
            // Example with children A,B,C when moving C: B is recorded when reached, then C's
            // clone goes before B, giving A,C',B,C, and the original C is removed, giving A,C,B.
            // The previous sibling comes first in document order, so it is recorded before it is
            // needed.
            foreach (XmlNode groupnode in doc.GetElementsByTagName("group"))
            {
                if (groupnode.Attributes["name"].Value == selectnode.Parent.Text)
                {
                    foreach (XmlNode devenc in groupnode.ChildNodes)
                    {
                        if (devenc.Attributes["name"].Value == previousnode.Text)
                        {
                            insertxmlNode = devenc;

                        }

                        if (devenc.Attributes["name"].Value == selectnode.Text)
                        {
                            XmlNode xmlnode = devenc.Clone();
                            groupnode.InsertBefore(xmlnode, insertxmlNode);
                            
                            groupnode.RemoveChild(devenc);

                        }
                    }
                }
            }


            //从树上移除,xml文件
            selectnode.Remove();



            doc.Save(InitializaClientPara.ConfigFilePath + "\\XML\\GroupTree.xml");
        }

        //分组树往下移动
        private void btnDown_Click(object sender, EventArgs e)
        {
            // Moving down is done by moving the next sibling up in front of the selected one, so
            // the selection stays on the same node.
            TreeNode selectnode = tvGroup.SelectedNode;
            if (selectnode == null || ((TreeStruct)selectnode.Tag).kind == "-1")
                return;

            TreeNode nextnode = selectnode.NextNode;
            if (nextnode == null)
                return;
            //效果显示
            TreeNode newNode = (TreeNode)nextnode.Clone();
            selectnode.Parent.Nodes.Insert(selectnode.Index, newNode);

            //xml文件修改
            XmlNode insertxmlNode = null;
            // Example with children A,B,C when moving A down: A is recorded, then B's clone goes
            // before A, giving B',A,B,C, and the original B is removed, giving B,A,C.
            foreach (XmlNode groupnode in doc.GetElementsByTagName("group"))
            {
                if (groupnode.Attributes["name"].Value == selectnode.Parent.Text)
                {
                    foreach (XmlNode devenc in groupnode.ChildNodes)
                    {
                        if (devenc.Attributes["name"].Value == selectnode.Text)
                        {
                            insertxmlNode = devenc;
                        }

                        if (devenc.Attributes["name"].Value == nextnode.Text)
                        {
                            XmlNode xmlnode = devenc.Clone();
                            groupnode.InsertBefore(xmlnode, insertxmlNode);

                            groupnode.RemoveChild(devenc);

                        }
                    }
                }
            }

            //从树上移除,xml文件
            nextnode.Remove();
            doc.Save(InitializaClientPara.ConfigFilePath + "\\XML\\GroupTree.xml");
        }

        //关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            Main.Mainfrm frm = (Main.Mainfrm)InitializaClientPara.MsgFrm;
            // Removing a new delegate instance works because delegates are compared by target and
            // method.
            frm.MessageSendHandleClick -= new Main.Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);

            this.Close();
        }

        //自定义标题栏拖动
        private void PanelTitle_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Releasing mouse capture and sending a system move command with the caption hit code
            // lets the borderless form be dragged by its title panel.
            Altato_Public_Para.ReleaseCapture();
            Altato_Public_Para.SendMessage(this.Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }

        //修改轮转时间
        private void TsmiUpdTime_Click(object sender, EventArgs e)
        {

            try
            {
                Convert.ToInt32(txtPrevTime.Text);
            }
            catch
            {
                MessageBox.Show(Ini.IniReadvalue("frmCameraGroup", "Show5"));
                txtPrevTime.Focus();
                return;
            }

            if (int.Parse(txtPrevTime.Text) < 5 || int.Parse(txtPrevTime.Text) > 86400)
            {
                MessageBox.Show(Ini.IniReadvalue("frmCameraGroup", "show6"));
                txtPrevTime.Focus();
                return;
            }
            else
            {
                TreeNode selectnode = tvGroup.SelectedNode;
                // Nothing happens when no node is selected.
                if (selectnode != null)
                {
                    string OldOid = tvGroup.SelectedNode.Text;
                    // Keeps everything up to the last "(" and appends the new time and unit label,
                    // as adding does. For example, "Lobby(30秒)" with 60 becomes "Lobby(60秒)".
                    // The text must contain "(".
                    string NewOid = OldOid.Substring(0, OldOid.LastIndexOf("(")) + "(" + txtPrevTime.Text + Ini.IniReadvalue("AlertLookSelect", "label1") + ")";

                    // For a channel, the first group element named after the parent's text is
                    // searched, and its child with the old text is renamed.
                    if (((TreeStruct)selectnode.Tag).kind != "-1")//编辑的是单个视频，修改XML
                    {
                        string category = selectnode.Parent.Text;
                        //////////修改xml文件
                        XmlNodeList xmllistgroup = doc.GetElementsByTagName("group");
                        foreach (XmlNode nodegroup in xmllistgroup)
                        {
                            if (nodegroup.Attributes["name"].Value == category)
                            {
                                foreach (XmlNode node in nodegroup.ChildNodes)
                                {

                                    if (node.Attributes["name"].Value == OldOid)
                                    {
                                        node.Attributes["name"].Value = NewOid;
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                    }
                    else        // 编辑的是组，修改XML
                    {
                        //////////修改xml文件
                        XmlNodeList xmllistgroup = doc.GetElementsByTagName("group");
                        foreach (XmlNode nodegroup in xmllistgroup)
                        {
                            // For a group, only the group's own name changes; its channels keep
                            // their own times. The Tag oid is untouched, so the bare-name
                            // duplicate check still works.
                            if (nodegroup.Attributes["name"].Value == OldOid)
                            {
                                nodegroup.Attributes["name"].Value = NewOid;
                                break;
                            }
                        }
                    }
                    // The file is saved before the node Text is updated, and the new Text matches
                    // the new name attribute so later lookups still succeed.
                    doc.Save(InitializaClientPara.ConfigFilePath + "\\XML\\GroupTree.xml");


                    //改变预览列表
                    selectnode.Text = NewOid;
                }
            }
        }

        private void frm_MessageSendHandleClick(HandleEquipEventArgs e)
        {
            // Forwards the event fields to HandleCallBack.
            HandleCallBack(e.Eventtype, e.Oid, e.Type, e.Name);
        }
        public void HandleCallBack(int eventtype, string oid, int type, string name)
        {
            // The event can arrive off the UI thread. Invoke then runs this same method
            // synchronously on the UI thread with the same arguments, and that call takes the else
            // branch.
            if (tvDeviceList.InvokeRequired)
            {
                DeviceInfoCallback f = new DeviceInfoCallback(HandleCallBack);
                this.Invoke(f, eventtype, oid, type, name);
            }
            else
            {
                TreeNodeCollection tvnodes = tvDeviceList.Nodes;
                // The device tree and the event fields go to
                // HandleConfigEquipXml.UpdataNoteStatus, which applies the status change.
                HandleConfigEquipXml.UpdataNoteStatus(tvnodes, eventtype, oid, type, name);

            }
        }

        //添加视频到分组树
        private void TraverseDVRList(TreeNodeCollection tvnodes)
        {
            for (int i = 0; i < tvnodes.Count; i++)
            {

                TreeNode noderoot = tvnodes[i];
                TreeStruct structNode = (TreeStruct)noderoot.Tag;


                // Only checked nodes of kind "10" are added.
                if (structNode.kind == "10" && noderoot.Checked)
                {


                    // For example, parent "DVR1" and channel "Ch2" give "DVR1_Ch2". The channel
                    // must have a parent node.
                    string pname = noderoot.Parent.Text + "_" + noderoot.Text;

                    bool isSame = false;
                    // The channel oid is compared with every channel in every group, not just the
                    // target group, so a channel can belong to one group only. A message is shown
                    // for each duplicate found.
                    foreach (TreeNode tnode in tvGroup.Nodes)//检测组里相应视频重复问题
                    {
                        foreach (TreeNode node in tnode.Nodes)
                        {

                            TreeStruct structColumnNode = (TreeStruct)node.Tag;
                            if (structNode.oid == structColumnNode.oid)
                            {
                                isSame = true;
                                MessageBox.Show(pname + Ini.IniReadvalue("frmCameraGroup", "show3"));
                            }
                        }
                    }


                    if (!isSame)  //如果不重复则添加操作
                    {
                        ////////树上添加
                        TreeNode selectNode = SelNode.Nodes.Add(pname, pname + "(" + txtPrevTime.Text + Ini.IniReadvalue("AlertLookSelect", "label1") + ")", noderoot.ImageIndex);
                        selectNode.SelectedImageIndex = 17;

                        // The new Tag keeps kind "10" and the device oid so the duplicate check
                        // can find it later.
                        TreeStruct node = new TreeStruct();
                        node.kind = "10";
                        node.oid = structNode.oid;  //节点的键值为设备ID，类型及是否含录像等参数存在xml上
                        selectNode.Tag = node;
                        ///////
                        string kind = structNode.kind; //取值为：　所有通道 -1　单通道　10
                        string type = structNode.type;    //设备类型
                        string oid = structNode.oid;   //通道oid
                        string sn = structNode.sn;       //正在运行的视频在预览界面上的位置序号
                        string status = structNode.status;   //是否含录像，主要是方便界面显示
                        string rightMask = structNode.rightMask.ToString();   //用来判断是否用户具有该通道的权限
                        ////////添加XML
                        XmlNodeList xmllistgroup = doc.GetElementsByTagName("group");
                        foreach (XmlNode nodegroup in xmllistgroup)
                        {
                            // The group element is found by SelNode.Text, which equals the name
                            // attribute written when the group was added or renamed.
                            if (nodegroup.Attributes["name"].Value == SelNode.Text)
                            {
                                XmlElement nodeenc = doc.CreateElement("enc");
                                nodeenc.SetAttribute("kind", kind);
                                nodeenc.SetAttribute("type", type);
                                // The same text as the tree node, so the remove, move and rename
                                // handlers can find this element.
                                nodeenc.SetAttribute("name", pname + "(" + txtPrevTime.Text + Ini.IniReadvalue("AlertLookSelect", "label1") + ")");//设备名加上固定通道号
                                nodeenc.SetAttribute("oid", oid);
                                nodeenc.SetAttribute("sn", sn);
                                nodeenc.SetAttribute("status", status);
                                nodeenc.SetAttribute("rightMask", rightMask);

                                nodegroup.AppendChild(nodeenc);
                                break;
                            }
                        }
                    }

                    // Unchecked whether it was added or skipped as a duplicate, so the next click
                    // starts from a clean state.
                    noderoot.Checked = false;
                }
                if (noderoot.Nodes.Count >= 1)
                {
                    TraverseDVRList(noderoot.Nodes);
                }

            }
        }

        //定制的选中节点级联
        private void tvDeviceList_AfterCheck(object sender, TreeViewEventArgs e)
        {
            TreeNode nodeclick = e.Node;

            // Compares against the enum value formatted as a decimal string. Setting Checked on
            // each direct child raises AfterCheck for that child, so the cascade continues down
            // through children of the same kind.
            if (((TreeStruct)nodeclick.Tag).kind == ((AltatoKindType)AltatoKindType.node).ToString("d"))//父节点
            {
                if (nodeclick.Checked)
                {
                    foreach (TreeNode node in nodeclick.Nodes)
                    {
                        node.Checked = true;
                    }
                }
                else
                {
                    foreach (TreeNode node in nodeclick.Nodes)
                    {
                        node.Checked = false;
                    }
                }
            }
        }

    }

}
