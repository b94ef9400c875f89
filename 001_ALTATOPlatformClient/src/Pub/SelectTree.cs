/*
 * Shows a checkable tree of equipment nodes read from XML\XMLEquipPara.xml under the application
 * folder, placed just below a button the caller supplies. On Load, LoadXML turns each row of the
 * fifth table of the converted XML into a MenuStruct. Tree.FillTreeView builds one root node from
 * these values, and that node replaces the designer's sample nodes. GetNode then walks every node
 * and picks its icon from NodeType and IsOnline. LoadLocation then moves the form under sbutton.
 * Check-state changes are handled by the same Tree instance that built the nodes.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using ALTATO.BLL;
using ALTATO.Utility;
using ALTATO.Tools;
using ALTATO.PlatformClient;
using ALTATO.PlatformClient.UControls;
namespace ALTATO.PlatformClient.Pub
{
    /// <summary>
    /// 选择节点窗体。
    /// </summary>
    public  class SelectTree : System.Windows.Forms.Form 
    {
        
        /// <summary>
        /// The caller sets this after construction and before showing the form. LoadLocation reads
        /// its screen position; when it is null the form keeps its default location.
        /// </summary>
        public System.Windows.Forms.Button sbutton;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts with the designer's sample nodes. LoadXML clears them only when at least one data
        /// row was read.
        /// </summary>
        private System.Windows.Forms.TreeView tv;



        public SelectTree()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Filling and positioning are deferred to Load, so sbutton can still be assigned
            // between construction and display.
            this.Load +=new EventHandler(Form_Load);

            ALTATO.BLL.InitializaClientData.setFormFont(this);


        }


        /// <summary>
        /// 系统加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_Load(object sender, EventArgs e)
        {
            // The tree is filled first and then the form is moved; an early return inside LoadXML
            // does not skip the positioning.
            LoadXML();
            LoadLocation();
        }




        /// <summary>
        /// 加载XML文件
        /// </summary>
        private void LoadXML()
        {
            ALTATO.Tools.MenuStruct t;
            ArrayList alOrg = new ArrayList();
            XmlDocument doc = new XmlDocument();
            // The path is relative to the executable's folder. XmlDocument.Load throws if the file
            // is missing or is not well-formed XML.
            doc.Load(Application.StartupPath + "\\XML\\XMLEquipPara.xml");
            DataSet ds = XmlToData.CXmlToDataSet(doc.InnerXml.ToString());
            DataTable dt;
            // Only the table at index 4 is used, so the converted set must hold at least five
            // tables or this indexing throws. That table must have the columns flag, fFlag, name,
            // tag, NodeType and IsOnline.
            dt = XmlToData.CXmlToDataSet(doc.InnerXml.ToString()).Tables[4];
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr;
                    dr = dt.Rows[i];
                    // t is filled field by field without new, so it is a value type. Each Add
                    // therefore stores a boxed copy, and reusing t for the next row leaves earlier
                    // entries unchanged.
                    t.flag = dr["flag"].ToString();
                    t.fFlag = dr["fFlag"].ToString();
                    t.name = dr["name"].ToString().Trim();
                    t.tag = dr["tag"].ToString();
                    t.NodeType = dr["NodeType"].ToString();
                    // Only the exact text "0" marks a node online; any other value, including an
                    // empty cell, marks it offline.
                    if (dr["IsOnline"].ToString() == "0")
                        t.IsOnline = true;
                    else
                        t.IsOnline = false;
                    alOrg.Add(t);
                }
            }
            // With no rows, the sample nodes stay in the view, checkboxes stay off and no check
            // handler is attached.
            if (alOrg.Count == 0) return;
            Tree tree = new Tree();
            tv.Nodes.Clear();
            // FillTreeView returns a single node, and it becomes the only root.
            tv.Nodes.Add(tree.FillTreeView(alOrg));
            TreeNodeCollection ttc = tv.Nodes;
            GetNode(ttc);
            tv.ExpandAll();
            tv.CheckBoxes = true;
            // The handler belongs to this Tree instance, so check behaviour comes from the same
            // object that built the nodes.
            tv.AfterCheck += new TreeViewEventHandler(tree.treeViewArea_AfterCheck);


        }


        /// <summary>
        /// Recursively sets ImageIndex and SelectedImageIndex for every node in the collection and
        /// all of its descendants, depth first. Each node's Tag must hold a MenuStruct, or the cast
        /// throws.
        /// </summary>
        private void GetNode(TreeNodeCollection tc)
        {

            ALTATO.Tools.MenuStruct ms;
            foreach (TreeNode tn in tc)
            {
                ms = (ALTATO.Tools.MenuStruct)tn.Tag;
                // int.Parse throws on non-numeric text. Values outside 0–6 match no case and leave
                // the icon unchanged. For example, NodeType "3" with IsOnline true gives image 6,
                // and with IsOnline false gives image 5.
                switch (int.Parse(ms.NodeType))
                {
                    // Type 0 ignores IsOnline and always uses image 4.
                    case 0://单位
                        tn.ImageIndex = 4;
                        tn.SelectedImageIndex = tn.ImageIndex;
                        break;
                    case 1://小区
                        if (ms.IsOnline)
                        {
                            tn.ImageIndex = 6;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 5;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        break;
                    case 2://组织
                        if (ms.IsOnline)
                        {
                            tn.ImageIndex = 6;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 5;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        break;
                    case 3://网关
                        if (ms.IsOnline)
                        {
                            tn.ImageIndex = 6;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 5;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        break;
                    case 4://设备
                        if (ms.IsOnline)
                        {
                            tn.ImageIndex = 6;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 5;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        break;
                    case 5://通道
                        if (ms.IsOnline)
                        {
                            tn.ImageIndex = 6;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 5;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        break;
                        // Type 6 uses image 8 when online instead of 6; offline it shares image 5
                        // with the other types.
                        case 6://预置位
                        if (ms.IsOnline)
                        {
                            tn.ImageIndex = 8;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        else
                        {
                            tn.ImageIndex = 5;
                            tn.SelectedImageIndex = tn.ImageIndex;
                        }
                        break;
                 }
                // Children are processed after their parent, so recursion depth equals tree depth.
                GetNode(tn.Nodes);
            }
        }


        #region 加载显示信息
        /// <summary>
        /// 将窗体定位到按钮下方。
        /// </summary>
        private void LoadLocation()
        {
            if (sbutton != null)
            {
                Point p = sbutton.PointToScreen(new Point(0,0));
                // The offset is from the button's top-left corner. A button at screen point (100,
                // 200) puts the form at (102, 225).
                this.Location = new Point(p.X + 2,p.Y +25);
            }
        }
        #endregion

        #region 释放所有资源
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )

        {
            if( disposing )
            {
                if(components != null)
                {
                components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region 设计器生成的代码
		/// <summary>
		/// Builds placeholder nodes only. LoadXML clears them and adds the real root whenever the
		/// XML yields rows.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("节点1");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("节点2");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("节点3");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("节点6");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("节点7");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("节点8");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("节点10");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("节点9", new System.Windows.Forms.TreeNode[] {
            treeNode7});
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("节点4", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode8});
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("节点11");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("节点12");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("节点13");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("节点0", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12});
            this.tv = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // tv
            // 
            this.tv.BackColor = System.Drawing.SystemColors.Menu;
            this.tv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv.FullRowSelect = true;
            this.tv.Location = new System.Drawing.Point(0, 0);
            this.tv.Name = "tv";
            treeNode1.Name = "节点1";
            treeNode1.Text = "节点1";
            treeNode2.Name = "节点2";
            treeNode2.Text = "节点2";
            treeNode3.Name = "节点3";
            treeNode3.Text = "节点3";
            treeNode4.Name = "节点6";
            treeNode4.Text = "节点6";
            treeNode5.Name = "节点7";
            treeNode5.Text = "节点7";
            treeNode6.Name = "节点8";
            treeNode6.Text = "节点8";
            treeNode7.Name = "节点10";
            treeNode7.Text = "节点10";
            treeNode8.Name = "节点9";
            treeNode8.Text = "节点9";
            treeNode9.Name = "节点4";
            treeNode9.Text = "节点4";
            treeNode10.Name = "节点11";
            treeNode10.Text = "节点11";
            treeNode11.Name = "节点12";
            treeNode11.Text = "节点12";
            treeNode12.Name = "节点13";
            treeNode12.Text = "节点13";
            treeNode13.Name = "节点0";
            treeNode13.Text = "节点0";
            this.tv.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode13});
            this.tv.Size = new System.Drawing.Size(223, 248);
            this.tv.TabIndex = 1;
            // 
            // SelectTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(223, 248);
            this.Controls.Add(this.tv);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectTree";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "选择节点";
            this.ResumeLayout(false);

		}
		#endregion
        #endregion
    }
}
