/*
 * Lets the user pair a video channel with a display wall and a wall region, collect those pairs in
 * a grid, and pass them back to the owning AlertAdd form. On load, both trees and the region list
 * are filled, the table behind the grid gets its columns, and the form subscribes to the main
 * form's device-status event so tree node states stay current until the form closes. Add validates
 * the single checked node in each tree and appends a row to the table. OK validates again, then
 * writes every grid row into an XML document and a summary text box on the AlertAdd held in Tag,
 * along with the end mode and the seconds value.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ALTATO.Utility;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Tools;
using ALTATO.Tools.MyString;
using ALTATO.PlatformClient.Main;
using AltatoKindType = ALTATO.Utility.DataDefine.AltatoKindType;

namespace ALTATO.PlatformClient.Alert
{
    public partial class AlertMatrixSelect : Form
    {
        /// <summary>
        /// Comma-terminated list of video oids filled by the node walkers that take only a
        /// collection, e.g. "3,7,".
        /// </summary>
        public string NoteStr = "";
        public string actKind = "0";
        public string sn = "0";
        /// <summary>
        /// Anchor button; LoadLocation places the form just below it when it is set.
        /// </summary>
        public ImageButton sbut;
        /// <summary>
        /// Backing table for dgvCheck; it gets no columns until InitidtSelectInfo runs from the
        /// Load handler.
        /// </summary>
        private DataTable dtSelect = new DataTable();
        /// <summary>
        /// Checked channel oid set by checkInput, with the trailing comma removed.
        /// </summary>
        public string schanneloid = "";
        public string swalloid = "";

        /// <summary>
        /// Every caption comes from the Ini language file, so a missing key changes only the
        /// displayed text. Some sections are shared with other alert forms.
        /// </summary>
        public AlertMatrixSelect()
        {
            InitializeComponent();
            label6.Text = Ini.IniReadvalue("AlertAdd", "rb9");
            groupBox2.Text = Ini.IniReadvalue("AlertPTZSelect", "groupBox2");
            groupBox3.Text = Ini.IniReadvalue("AlertMatrixSelect", "groupBox3");
            label1.Text = Ini.IniReadvalue("AlertMatrixSelect", "label1");
            btnAdd.Text = Ini.IniReadvalue("AlertMatrixSelect", "btnAdd");
            gb1.Text = Ini.IniReadvalue("AlertMatrixSelect", "gb1");
            channeloidname.HeaderText = Ini.IniReadvalue("AlertMatrixSelect", "channeloidname");
            walloidname.HeaderText = Ini.IniReadvalue("AlertMatrixSelect", "groupBox3");
            rid.HeaderText = Ini.IniReadvalue("AlertMatrixSelect", "label1");
            groupBox1.Text = Ini.IniReadvalue("AlertLookSelect", "groupBox4");
            rb1.Text = Ini.IniReadvalue("AlertMatrixSelect", "rb1");
            rb2.Text = Ini.IniReadvalue("AlertMatrixSelect", "rb2");
            label2.Text = Ini.IniReadvalue("AlertLookSelect", "label1");
            btncheck.Text = Ini.IniReadvalue("Common", "OK");
            btncancel.Text = Ini.IniReadvalue("Common", "Cancel");
            InitializaClientData.setFormFont(this);
        }

        /// <summary>
        /// Walks the whole tree depth-first and appends the oid of every video node, checked or
        /// not, comparing kind against the enum member's name text.
        /// </summary>
        private void GetNodeValue(TreeNodeCollection tc)
        {
            foreach (TreeNode tn in tc)
            {
                TreeStruct va = (TreeStruct)tn.Tag;
                if (va.kind == AltatoKindType.kind_video.ToString())
                    NoteStr = NoteStr + va.oid.ToString() + ",";
                GetNodeValue(tn.Nodes);
            }
        }

        private void SelectTree_Load(object sender, EventArgs e)
        {
            tvChannel.ImageList = InitializaClientPara.Img;
            tvWall.ImageList = InitializaClientPara.Img;
            this.Select();
            Tree tr = new Tree();
            // One handler serves both trees, so each tree separately holds at most one checked
            // node.
            tvChannel.AfterCheck += new TreeViewEventHandler(tv_AfterCheck);
            tvWall.AfterCheck += new TreeViewEventHandler(tv_AfterCheck);
            LoadTreeInfo();
            // Starts listening for device-status events; AlertMatrixSelect_FormClosing removes
            // this subscription.
            LoadData();
        }
        private void LoadData()
        {
            Mainfrm frm = (Mainfrm)InitializaClientPara.MsgFrm;
            frm.MessageSendHandleClick += new Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
        }

        /// <summary>
        /// Forwards each status event to both trees, because the same device can appear in either
        /// one.
        /// </summary>
        private void frm_MessageSendHandleClick(ALTATO.Tools.HandleEventArgs.HandleEquipEventArgs e)
        {
            HandleChannelCallBack(e.Eventtype, e.Oid, e.Type, e.Name);
            HandleWallCallBack(e.Eventtype, e.Oid, e.Type, e.Name);
        }

        public void HandleChannelCallBack(int eventtype, string oid, int type, string name)
        {
            // Events can arrive off the UI thread. Invoke waits while the method runs again on the
            // UI thread, and only then are the nodes changed.
            if (this.tvChannel.InvokeRequired)
            {
                DeviceInfoCallback d = new DeviceInfoCallback(HandleChannelCallBack);
                this.Invoke(d, new object[] { eventtype, oid, type, name });
            }
            else
            {
                TreeNodeCollection tc = this.tvChannel.Nodes;
                HandleConfigEquipXml.UpdataNoteStatus(tc, eventtype, oid, type, name);
            }
        }

        public void HandleWallCallBack(int eventtype, string oid, int type, string name)
        {
            if (this.tvWall.InvokeRequired)
            {
                DeviceInfoCallback d = new DeviceInfoCallback(HandleWallCallBack);
                this.Invoke(d, new object[] { eventtype, oid, type, name });
            }
            else
            {
                TreeNodeCollection tc = this.tvWall.Nodes;
                HandleConfigEquipXml.UpdataNoteStatus(tc, eventtype, oid, type, name);
            }
        }

        /// <summary>
        /// Only a check drives the reset. The unchecks that SetCheck causes raise AfterCheck again,
        /// but with Checked false, so they return at once and cannot recurse without end.
        /// </summary>
        private void tv_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Checked)
                SetCheck(((TreeView)sender).Nodes, e.Node);
        }

        /// <summary>
        /// Unchecks every node at every depth except the one just checked, giving single selection
        /// across the whole tree and not just among siblings.
        /// </summary>
        private void SetCheck(TreeNodeCollection tc, TreeNode node)
        {            
            foreach (TreeNode tn in tc)
            {
                if (!node.Equals(tn))
                {
                    tn.Checked = false;
                }
                SetCheck(tn.Nodes, node);
            }
        }

        private void LoadLocation()
        {
            if (sbut != null)
            {
                Point point = sbut.PointToScreen(new Point(0, 0));
                // Places the form 25 pixels below the anchor button's top-left corner in screen
                // coordinates.
                this.Location = new Point(point.X, point.Y + 25);
            }
        }

        private void LoadTreeInfo()
        {
            XmlToAlert.InitiaActionWinTree(tvChannel);
            XmlToAlert.InitiaMatrixTreeView(tvWall);
            // Fills the region combo; rows added later take their rid from the selected item's ID.
            XmlToAlert.LoadWallAreaa(CbbWallId, 16);
            // This must run only once per instance, because adding a column name that already
            // exists to a DataTable throws.
            InitidtSelectInfo();
        }

        /// <summary>
        /// Like GetNodeValue, but it keeps only checked nodes and compares kind against the enum's
        /// numeric value as a string.
        /// </summary>
        private void GetNodeCheckValue(TreeNodeCollection tc)
        {
            foreach (TreeNode tn in tc)
            {
                if (tn.Checked)
                {
                    TreeStruct va = (TreeStruct)tn.Tag;
                    if (va.kind == ((int)AltatoKindType.kind_video).ToString("d"))
                        NoteStr = NoteStr + va.oid.ToString() + ",";
                }
                GetNodeCheckValue(tn.Nodes);
            }
        }

        public void InitidtSelectInfo()
        {
            dtSelect.Columns.Add("walloid", Type.GetType("System.String"));
            dtSelect.Columns.Add("rid", Type.GetType("System.String"));
            dtSelect.Columns.Add("channeloid", Type.GetType("System.String"));
            dtSelect.Columns.Add("walloidname", Type.GetType("System.String"));
            dtSelect.Columns.Add("channeloidname", Type.GetType("System.String"));
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private bool checkInput()
        {
            //得到通道树
            TreeNodeCollection tnCollection = this.tvChannel.Nodes;
            // The list is cleared before each walk so that a second Add or OK does not append to
            // the last result.
            schanneloid = "";

            GetNodeCheckValue(tnCollection, 1);
            if (ClassValidator.checkNull(schanneloid) == false)
            {
                MessageBox.Show(this, Ini.IniReadvalue("AlertMatrixSelect", "show1"),
                    Ini.IniReadvalue("Common", "Prompt"));
                return false;
            }
            // Removes the trailing comma, e.g. "12," becomes "12". Since only one node can be
            // checked per tree, the result is usually a single oid.
            schanneloid = schanneloid.Substring(0, schanneloid.LastIndexOf(","));
            //得到电视墙树
            TreeNodeCollection tnCollection1 = this.tvWall.Nodes;
            swalloid = "";
            GetNodeCheckValue(tnCollection1, 2);
            if (ClassValidator.checkNull(swalloid) == false)
            {
                MessageBox.Show(this, Ini.IniReadvalue("AlertMatrixSelect", "show2"),
                    Ini.IniReadvalue("Common", "Prompt"));
                return false;
            }
            swalloid = swalloid.Substring(0, swalloid.LastIndexOf(","));
            // The seconds must be a positive integer with no leading zero. "10" passes, while "0",
            // "05" and "" fail. It is checked even when the automatic end mode is chosen.
            if (!Regex.IsMatch(txtSeconds.Text, @"^[1-9]\d*$"))
            {
                MessageBox.Show(Ini.IniReadvalue("MatrixUserControl", "show13"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends a row from the current selections without checking for duplicates, so the same
        /// pair can be added twice. The grid is rebound and restyled after each add.
        /// </summary>
        private void AddSigleInfo()
        {
            DataRow dr = dtSelect.NewRow();
            dr["walloid"] = swalloid;
            ListItem li = (ListItem)CbbWallId.SelectedItem;
            dr["rid"] = li.ID.ToString();
            dr["channeloid"] = schanneloid;
            // Display names are looked up from the oid strings, so the grid shows names while the
            // hidden columns keep the oids for the XML.
            dr["walloidname"] = InitializaClientData.GetNameByOid(swalloid);
            dr["channeloidname"] = InitializaClientData.GetNameByOid(schanneloid);
            dtSelect.Rows.Add(dr);
            dgvCheck.DataSource = dtSelect;
            DataGridViewStyle dvs = new DataGridViewStyle();
            dvs.SetDataGridView(dgvCheck);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!checkInput())
                return;
            else
                AddSigleInfo();
        }

        /// <summary>
        /// Status 1 collects checked video nodes into schanneloid. Any other value collects checked
        /// wall nodes into swalloid.
        /// </summary>
        private void GetNodeCheckValue(TreeNodeCollection tc, int Status)
        {
            foreach (TreeNode tn in tc)
            {
                if (tn.Checked)
                {
                    TreeStruct va = (TreeStruct)tn.Tag;
                    if (Status == 1)
                    {                        
                        if (va.kind == ((int)AltatoKindType.kind_video).ToString("d"))
                            schanneloid = schanneloid + va.oid.ToString() + ",";
                    }
                    else
                    {
                        if (va.kind == ((int)AltatoKindType.kind_wall).ToString("d"))
                            swalloid = swalloid + va.oid.ToString() + ",";
                    }
                }
                GetNodeCheckValue(tn.Nodes, Status);
            }
        }

        /// <summary>
        /// Returns false and shows a prompt when the grid has no rows.
        /// </summary>
        private bool checkdgv()
        {
            if (dgvCheck.Rows.Count == 0)
            {
                MessageBox.Show(this,
                    "没有选中记录！",
                    Ini.IniReadvalue("Common", "Prompt"));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Validates the tree selection and seconds, not the grid. With no rows added, paraXML gets
        /// an empty params element and the text box is cleared.
        /// </summary>
        private void btncheck_Click(object sender, EventArgs e)
        {
            if (!checkInput())
                return;
            // The caller must set Tag to an AlertAdd before showing the form; otherwise the cast
            // throws.
            AlertAdd mSelect = (AlertAdd)this.Tag;
            LoadParaXML();
            LoadTextBoxShow(mSelect.txtpara);
            this.Close();
        }

        /// <summary>
        /// Builds a gb2312 XML document of the form params/cfgs with walloid, rid and channeloid
        /// attributes, one cfgs element per grid row in grid order.
        /// </summary>
        private void LoadParaXML()
        {
            AlertAdd mSelect = (AlertAdd)this.Tag;
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            System.Xml.XmlDeclaration xmldecl;
            xmldecl = doc.CreateXmlDeclaration("1.0", "gb2312", "yes");
            doc.AppendChild(xmldecl);
            System.Xml.XmlElement root1 = doc.CreateElement("params");
            doc.AppendChild(root1);           
            for (int i = 0; i < dgvCheck.Rows.Count; i++)
            {
                System.Xml.XmlElement node = doc.CreateElement("cfgs");
                node.SetAttribute("walloid", dgvCheck.Rows[i].Cells["walloid"].Value.ToString());
                node.SetAttribute("rid", dgvCheck.Rows[i].Cells["rid"].Value.ToString());
                node.SetAttribute("channeloid", dgvCheck.Rows[i].Cells["channeloid"].Value.ToString());
                root1.AppendChild(node);
            }
            mSelect.paraXML = doc;

            // Defaults to mode 1 (automatic) and switches to 2 only when the timed radio button is
            // checked.
            mSelect.commontype = 1;
            if (rb1.Checked)
            {
                mSelect.commontype = 1;
            }
            else if (rb2.Checked)
            {
                mSelect.commontype = 2;
            }
            // The parse relies on checkInput having already accepted the text.
            mSelect.period = Convert.ToInt32(txtSeconds.Text.Trim());
        }

        /// <summary>
        /// Writes one line per grid row in the form "channel name=&gt;wall name=&gt;region".
        /// </summary>
        private void LoadTextBoxShow(TextBox txt)
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder(200);
            for (int i = 0; i < dgvCheck.Rows.Count; i++)
            {
                str.AppendLine(dgvCheck.Rows[i].Cells["channeloidname"].Value + "=>" +
                    dgvCheck.Rows[i].Cells["walloidname"].Value + "=>" +
                    dgvCheck.Rows[i].Cells["rid"].Value);
            }
            txt.Text = str.ToString();
        }

        /// <summary>
        /// Unsubscribing with a new delegate still removes the one added in LoadData, because
        /// delegates with the same target and method compare equal. This stops events from reaching
        /// a closed form.
        /// </summary>
        private void AlertMatrixSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            Mainfrm frm = (Mainfrm)InitializaClientPara.MsgFrm;
            frm.MessageSendHandleClick -= new Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Releases the mouse and sends a move system command, so dragging the title panel moves
        /// the window as its caption bar would.
        /// </summary>
        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            Altato_Public_Para.ReleaseCapture();
            Altato_Public_Para.SendMessage(this.Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }
    }
}
