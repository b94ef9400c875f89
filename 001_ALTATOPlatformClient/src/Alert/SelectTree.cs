/*
 * A borderless popup tree for picking one group or device node. Load places it under the button in
 * sbut, builds the tree from Para, pre-checks the ids listed in NoteStr and subscribes to the main
 * form's device event so node status stays current while the popup is open. Checking a node
 * unchecks every other node. When the tree loses focus, the checked group and device ids are
 * gathered into NoteStr and written back to the AlertAdd form held in Tag, and the popup closes.
 * Closing unsubscribes from the main form's event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ALTATO.Tools;
using ALTATO.Tools.HandleEventArgs;
using ALTATO.BLL;
using ALTATO.Utility;
using static ALTATO.Utility.DataDefine;
using ALTATO.PlatformClient.Main;

namespace ALTATO.PlatformClient.Alert
{
    public partial class SelectTree : Form
    {
        /// <summary>
        /// Button the popup opens below; when null, the designer's CenterScreen position is kept.
        /// </summary>
        public ImageButton sbut;
        /// <summary>
        /// Passed to XmlToAlert.InitiaOpenWinTree to build the tree, so it must be set before the
        /// form loads.
        /// </summary>
        public AlertOriType Para;
        /// <summary>
        /// Comma-separated oid list: on load it names the nodes to pre-check, and on lost focus it
        /// is rebuilt as the result.
        /// </summary>
        public string NoteStr = "";
        public SelectTree()
        {
            InitializeComponent();
            InitializaClientData.setFormFont(this);
        }
        #region 得到选中项的值
        /// <summary>
        /// Walks the whole tree recursively and appends the oid of every node whose kind equals the
        /// enum's name text, whether or not the node is checked; every node's Tag must be a
        /// TreeStruct or the cast throws.
        /// </summary>
        private void GetNodeValue(TreeNodeCollection tc)
        {
            foreach (TreeNode t in tc)
            {
                TreeStruct p = (TreeStruct)t.Tag;
                if (p.kind == AltatoKindType.AltatoGrp.ToString())
                {
                    NoteStr += p.oid.ToString() + ",";
                }
                GetNodeValue(t.Nodes);
            }
        }
        #endregion
        #region 窗体
        private void SelectTree_Load(object sender, EventArgs e)
        {
            tv.ImageList = InitializaClientPara.Img;
            tv.Select();
            // The tree takes focus first, so clicking anywhere outside it raises LostFocus, which
            // commits the choice and closes the popup.
            tv.LostFocus += new EventHandler(SelectTree_LostFocus);
            tv.AfterCheck += new TreeViewEventHandler(tv_AfterCheck);
            // Order matters: LoadData pre-checks nodes, so the tree must already be filled by
            // LoadTreeInfo.
            LoadLocation();
            LoadTreeInfo();
            LoadData();
        }
        #region 给加载用户图层位置
        private void LoadLocation()
        {
            if (sbut != null)
            {
                Point pt = sbut.PointToScreen(new Point(0, 0));
                // Offsets the popup 25 pixels down from the button's top-left screen point; a
                // button at screen (300,100) puts the popup at (300,125).
                this.Location = new Point(pt.X, pt.Y +25);
            }
        }
        #endregion
        #region 加载用户树
        private void LoadTreeInfo()
        {
            AlertOriType data = this.Para;
            XmlToAlert.InitiaOpenWinTree(this.tv, data);
        }
        #endregion
        #region 数据加载
        /// <summary>
        /// 数据加载
        /// </summary>
        private void LoadData()
        {
            
            if (NoteStr != "")
            {
                // A trailing comma leaves an empty last element, so "5,7," yields "5", "7" and "",
                // and each is passed on, the empty one included.
                string[] nodestr = NoteStr.Split(',');
                foreach (string str in nodestr)
                {
                    HandleConfigUserXml.LoadTreeCheckNote(tv,str);
                }
            }

            //设备状态
            Mainfrm mainfrm = (Mainfrm)InitializaClientPara.MsgFrm;
            // The cast needs InitializaClientPara.MsgFrm to be a Mainfrm; this handler is removed
            // again in SelectTree_FormClosing.
            mainfrm.MessageSendHandleClick += new ALTATO.PlatformClient.Main.Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
        }
        ///回调事件
        private void frm_MessageSendHandleClick(HandleEquipEventArgs e)
        {
            HandleCallBack(e.Eventtype, e.Oid, e.Type, e.Name);
        }
        public void HandleCallBack(int eventtype, string oid, int type, string name)
        {
            // The event can arrive on a non-UI thread; Invoke reruns this method on the UI thread
            // and blocks the caller until the update finishes.
            if (this.tv.InvokeRequired)
            {
                DeviceInfoCallback d = new DeviceInfoCallback(HandleCallBack);
                this.Invoke(d, new object[] { eventtype, oid, type, name });
            }
            else
            {
                TreeNodeCollection tt = tv.Nodes;
                HandleConfigEquipXml.UpdataNoteStatus(tt, eventtype, oid, type, name);
            }
        }
        #endregion
        #endregion

         /// <summary>
        /// 焦点消失
        /// </summary>
         private void SelectTree_LostFocus(object sender, EventArgs e)
         {
             // Tag must hold the AlertAdd form that opened the popup, or the cast fails.
             AlertAdd liveset = (AlertAdd)this.Tag;
             TreeNodeCollection tc = tv.Nodes;
             // Cleared so the result reflects only the current check marks and not the ids passed
             // in.
             NoteStr = "";
             GetNodeCheckValue(tc);
             if (NoteStr != "")
                 NoteStr = NoteStr.Substring(0, NoteStr.LastIndexOf(","));
             liveset.txtsrc.Text = InitializaClientData.GetNameByOid(NoteStr) ;
             liveset.txtsrc.Tag = NoteStr;
             // Closing raises FormClosing, which unsubscribes from the main form's event.
             Close();
         }

         #region 选中树
         /// <summary>
         /// check改变事件
         /// </summary>
         private void tv_AfterCheck(object sender, TreeViewEventArgs e)
         {
             // Unchecking the other nodes raises AfterCheck again with Checked false, which does
             // nothing here, so there is no endless loop and the newly checked node stays the only
             // one checked.
             if (e.Node.Checked)
                 SetCheck(tv.Nodes, e.Node);
         }

         /// <summary>
         /// 判断需要的
         /// </summary>
         private void SetCheck(TreeNodeCollection tc, TreeNode node)
         {
             foreach (System.Windows.Forms.TreeNode t in tc)
             {
                 // Skips the node that was just checked and clears all others at every depth.
                 if (!node.Equals(t))
                 {
                     t.Checked = false;
                 }
                 SetCheck(t.Nodes, node);
             }
         }
         ///<summary>
         ///得到选中check项的oid集合
         /// </summary>
         private void GetNodeCheckValue(TreeNodeCollection tc)
         {
             foreach (System.Windows.Forms.TreeNode t in tc)
             {
                 if (t.Checked)
                 {
                     TreeStruct p = (TreeStruct)t.Tag;
                     // Kind is compared with the enum's numeric text, since ToString("d") gives
                     // decimal digits. Both groups and devices count.
                     if (p.kind == ((int)(AltatoKindType.AltatoGrp)).ToString("d") || p.kind == ((int)(AltatoKindType.AltatoDevice)).ToString("d"))
                         NoteStr += p.oid.ToString() + ",";
                 }
                 // Recurses even under unchecked parents, so a checked child of an unchecked node
                 // is still collected.
                 GetNodeCheckValue(t.Nodes);
             }
         }
         #endregion

         private void SelectTree_FormClosing(object sender, FormClosingEventArgs e)
         {
             Mainfrm mainfrm = (Mainfrm)InitializaClientPara.MsgFrm;
             // Removal works with a new delegate instance because delegates compare equal by
             // target and method.
             mainfrm.MessageSendHandleClick -= new ALTATO.PlatformClient.Main.Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
         }

        
    }
}
