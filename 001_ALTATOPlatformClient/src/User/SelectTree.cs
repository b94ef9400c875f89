/*
 * Shows a borderless popup with a checkbox tree of devices, used to pick the devices for one
 * permission checkbox on a UserAdd window. On load it places itself near the button sbut and fills
 * the tree through HandleConfigUserXml. It then gathers every node's oid into OriStr, chooses the
 * preselection in NoteStr from ParengCheckState, and checks those oids. It also subscribes to
 * Mainfrm device messages so node status can update while it is open. When the tree loses focus,
 * it collects the checked oids whose kind suits Para, writes the state and the oid list to the
 * matching UserAdd checkbox, and closes; closing removes the subscription.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using static ALTATO.Utility.DataDefine;
using ALTATO.PlatformClient.Main;
using ALTATO.Tools;
using ALTATO.Tools.HandleEventArgs;
using ALTATO.Utility;
using ALTATO.BLL;

namespace ALTATO.PlatformClient.User
{
	/// <summary>
	/// 设备选择树窗口。
	/// </summary>
	public class SelectTree : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	    private TreeView tv;
        /// <summary>
        /// Button the popup is anchored to; if it is null the designer's CenterScreen position is
        /// kept.
        /// </summary>
        public ImageButton sbut;
        /// <summary>
        /// State of the owning checkbox when the popup opens; LoadParentTag reads it to decide the
        /// preselection.
        /// </summary>
        public CheckState ParengCheckState;
        public bool ParentTag = false;
        /// <summary>
        /// Comma-separated oid list: on input the caller's preselection, on output the checked oids
        /// without a trailing comma.
        /// </summary>
        public string NoteStr = "";
        /// <summary>
        /// Every node's oid, each followed by a comma, appended in depth-first order by
        /// GeOritNodeValue.
        /// </summary>
        public string OriStr = "";
        public string AreaOid = "";
        /// <summary>
        /// Starts true and is only ever cleared, so each instance gives one answer.
        /// </summary>
        public bool ischeckAll=true;             //是否全部选中
        public OpenWinParaType Para;                //窗口：点位、图元...
        public UserWinTreeType Type;                //树类型：全部结构、一层结构
        public SelectTree()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            // Runs after InitializeComponent so the tree already exists when the font is applied.
            InitializaClientData.setFormFont(this);                  //字体
		}

		/// <summary>
		/// 清理所有正在使用的资源。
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

		#region Windows 窗体设计器生成的代码
        /// <summary>
        /// 窗口载入
        /// </summary>
        private void SelectTree_Load(object sender, EventArgs e)
        {
            tv.ImageList = InitializaClientPara.Img;
            tv.Select();
            // Losing focus is the commit step: clicking elsewhere writes the result back and
            // closes the popup.
            tv.LostFocus += new EventHandler(SelectTree_LostFocus);
            
            Tree t=new Tree();
            // Check changes are passed to a separate Tree instance's handler.
            tv.AfterCheck += new TreeViewEventHandler(t.treeViewArea_AfterCheck);

            //载入窗口位置
            LoadLocation();
            //载入网异树
            LoadTreeInfo();
            //是否存在亲父指针
            LoadParentTag();
            //载入数据
            LoadData();
        }

        /// <summary>
        /// 载入窗口位置
        /// </summary>
        private void LoadLocation()
        {
            //窗口位置
            if (sbut != null)
            {
                Point t = sbut.PointToScreen(new Point(0, 0));
                Location = new Point(t.X - 70, t.Y + 20);
            }
        }

        /// <summary>
        /// 载入网异数据树信息
        /// </summary>
        private void LoadTreeInfo()
        {
            //载入体数据
            UserWinTreeType t = this.Type;
            // The tree must be filled here before LoadParentTag, because the Checked case copies
            // OriStr, which is only built from loaded nodes.
            HandleConfigUserXml.InitiaOpenWinTree(tv, t, AreaOid);
            //初始化值
            LoadInitiaValue();
        }


        /// <summary>
        /// 初始化树的值
        /// </summary>
        private void LoadInitiaValue()
        {
            if (tv.Nodes.Count > 0)
            {
                TreeNodeCollection nc = tv.Nodes;
                // Pre-order walk: roots A (with child B) and C give OriStr "A,B,C," using their
                // oids.
                GeOritNodeValue(nc);
            }
        }

        private void GeOritNodeValue(TreeNodeCollection tc)
        {
            foreach (TreeNode node in tc)
            {
              
                // Every node's Tag must be a TreeStruct or this cast throws.
                TreeStruct ts = (TreeStruct)node.Tag;
                OriStr = OriStr + ts.oid + ",";    
                GeOritNodeValue(node.Nodes);       //继续查找子节点选中的值
            }
        }

        /// <summary>
        /// 是否有绑定父指针
        /// </summary>
        private void LoadParentTag()
        {
            if (ParengCheckState == CheckState.Checked)
            {
                // A fully checked parent preselects every node; the trailing comma in OriStr later
                // yields an empty last item in the split.
                NoteStr = this.OriStr;
            }
            else if (ParengCheckState == CheckState.Unchecked)
            {
                // An Unchecked parent clears any list the caller passed in; Indeterminate keeps
                // the caller's NoteStr as is.
                NoteStr = "";
            }
            else if (ParengCheckState == CheckState.Indeterminate)
            {

            }
        }


        /// <summary>
        /// 入载初始化信息
        /// </summary>
        private void LoadData()
        {
            if (NoteStr != "")
            {
                // Each oid, including an empty final item from the trailing comma, is passed to
                // LoadTreeCheckNote.
                string[] note = NoteStr.Split(',');
                foreach (string s in note)
                    HandleConfigUserXml.LoadTreeCheckNote(tv, s);
            }

            ////添加事件处理：消息通知设备结果 
            Mainfrm frm = (Mainfrm)InitializaClientPara.MsgFrm;
            // Paired with the removal in SelectTree_FormClosing, so a closed popup stops getting
            // device messages.
            frm.MessageSendHandleClick += new Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
        }
        #region 设备状态改变 更新
        private void frm_MessageSendHandleClick(HandleEquipEventArgs e)
        {
            HandleCallBack(e.Eventtype, e.Oid, e.Type, e.Name);
            
        }
        public void HandleCallBack(int eventtype, string oid, int type, string name)
        {
            // Device messages may arrive on another thread, so the call is re-run on the form's UI
            // thread with the same four arguments.
            if (this.tv.InvokeRequired)
            {
                DeviceInfoCallback d = new DeviceInfoCallback(HandleCallBack);
                this.Invoke(d, new object[] { eventtype, oid,type,name });
            }
            else
            {
                //oid：每个设备的唯一标识  type:是哪个类型的设备
                //更改树节点状态
                TreeNodeCollection tc = this.tv.Nodes;
                // Node status is updated from the event type, oid, device type and name.
                HandleConfigEquipXml.UpdataNoteStatus(tc, eventtype, oid, type, name);
            }
        }

        #endregion
        /// <summary>
        /// 判断是不是全部选中
        /// </summary>
        /// <param name="node"></param>
        private void CheckAll(TreeNodeCollection node)
        {
            // Depth-first check that stops at the first unchecked node; a node's children are
            // visited only after the node itself is checked, and node kind is ignored.
            for (int i = 0; i < node.Count; i++)
            {
                if (!node[i].Checked)
                {
                    ischeckAll = false;
                    return;
                }
                CheckAll(node[i].Nodes);
            }
        }
        /// <summary>
        /// 焦点丢失
        /// </summary>
        private void SelectTree_LostFocus(object sender, EventArgs e)
        {

            TreeNodeCollection tc = tv.Nodes;           //网异树所有节点
            // An empty tree counts as not all checked.
            if(tc.Count>0)
            {
            //判断是不是 都选中，如果都选中，则为全选
            CheckAll(tc);
            }
            else
            ischeckAll = false;
            // Reset so the result reflects the current checks rather than the preselection.
            NoteStr = "";
            //获取已选中节点
            GetNodeCheckValue(tc);
            if (NoteStr != "")
            {
                // Drops the trailing comma: "12,15," becomes "12,15".
                NoteStr = NoteStr.Substring(0, NoteStr.LastIndexOf(","));
            }
            
            // The caller must put the UserAdd window in Tag before showing the popup.
            UserAdd uesradd1 = (UserAdd)this.Tag;
            // Each case applies one rule to its own checkbox: Checked if every node is checked,
            // Indeterminate if some matching oid was collected, else Unchecked; Tag always
            // receives NoteStr. Checked wins even when no node matched the kind filter, leaving
            // Tag empty.
            switch (Para)                               //gets the window of open hander type
            {
                case OpenWinParaType.设备检查权限: if(ischeckAll)
                                      {
                                        uesradd1.cbEquipPara.CheckState = CheckState.Checked;
                                        uesradd1.cbEquipPara.Tag = NoteStr;
                                      }
                                      else if (NoteStr != "")
                                      {
                                        uesradd1.cbEquipPara.CheckState = CheckState.Indeterminate;
                                        uesradd1.cbEquipPara.Tag = NoteStr;
                                      }
                                      else
                                      {
                                          uesradd1.cbEquipPara.CheckState = CheckState.Unchecked;
                                          uesradd1.cbEquipPara.Tag = NoteStr;
                                      } break;

                // Same rule, written to cbTV.
                case OpenWinParaType.同步任务: if (ischeckAll)
                                      {
                                          uesradd1.cbTV.CheckState = CheckState.Checked;
                                          uesradd1.cbTV.Tag = NoteStr;
                                      }
                                      else if (NoteStr != "")
                                      {
                                          uesradd1.cbTV.CheckState = CheckState.Indeterminate;
                                          uesradd1.cbTV.Tag = NoteStr;
                                      }
                                      else
                                      {
                                          uesradd1.cbTV.CheckState = CheckState.Unchecked;
                                          uesradd1.cbTV.Tag = NoteStr;
                                      } break;

                // Same rule, written to cbLookVideo.
                case OpenWinParaType.实时查看: if (ischeckAll)
                                     {
                                         uesradd1.cbLookVideo.CheckState = CheckState.Checked;
                                         uesradd1.cbLookVideo.Tag = NoteStr;
                                     }
                                     else if (NoteStr != "")
                                     {
                                         uesradd1.cbLookVideo.CheckState = CheckState.Indeterminate;
                                         uesradd1.cbLookVideo.Tag = NoteStr;
                                     }
                                     else
                                     {
                                         uesradd1.cbLookVideo.CheckState = CheckState.Unchecked;
                                         uesradd1.cbLookVideo.Tag = NoteStr;
                                     } break;
                // Same rule, written to cbVideoRollBack.
                case OpenWinParaType.录像回放:
                                      if (ischeckAll)
                                    {
                                        uesradd1.cbVideoRollBack.CheckState = CheckState.Checked;
                                        uesradd1.cbVideoRollBack.Tag = NoteStr;
                                    }
                                    else if (NoteStr != "")
                                    {
                                        uesradd1.cbVideoRollBack.CheckState = CheckState.Indeterminate;
                                        uesradd1.cbVideoRollBack.Tag = NoteStr;
                                    }
                                    else
                                    {
                                        uesradd1.cbVideoRollBack.CheckState = CheckState.Unchecked;
                                        uesradd1.cbVideoRollBack.Tag = NoteStr;
                                    } break;
                // Same rule, written to cbVideoDownLoad.
                case OpenWinParaType.录像下载:
                    if (ischeckAll)
                    {
                        uesradd1.cbVideoDownLoad.CheckState = CheckState.Checked;
                        uesradd1.cbVideoDownLoad.Tag = NoteStr;
                    }
                    else if (NoteStr != "")
                    {
                        uesradd1.cbVideoDownLoad.CheckState = CheckState.Indeterminate;
                        uesradd1.cbVideoDownLoad.Tag = NoteStr;
                    }
                    else
                    {
                        uesradd1.cbVideoDownLoad.CheckState = CheckState.Unchecked;
                        uesradd1.cbVideoDownLoad.Tag = NoteStr;
                    }
                    break;
                // Same rule, written to cbHeadControl.
                case OpenWinParaType.云台控制:
                    if (ischeckAll)
                    {
                        uesradd1.cbHeadControl.CheckState = CheckState.Checked;
                        uesradd1.cbHeadControl.Tag = NoteStr;
                    }
                    else if (NoteStr != "")
                    {
                        uesradd1.cbHeadControl.CheckState = CheckState.Indeterminate;
                        uesradd1.cbHeadControl.Tag = NoteStr;
                    }
                    else
                    {
                        uesradd1.cbHeadControl.CheckState = CheckState.Unchecked;
                        uesradd1.cbHeadControl.Tag = NoteStr;
                    }
                    break;
                // Same rule, written to cbSpeaker.
                case OpenWinParaType.设备控制:
                    // 语音监听 选中一个音柱和单元
                    if (ischeckAll)
                    {
                        uesradd1.cbSpeaker.CheckState = CheckState.Checked;
                        uesradd1.cbSpeaker.Tag = NoteStr;

                    }
                    else if (NoteStr != "")
                    {
                        uesradd1.cbSpeaker.CheckState = CheckState.Indeterminate;
                        uesradd1.cbSpeaker.Tag = NoteStr;
                    }
                    else
                    {
                        uesradd1.cbSpeaker.CheckState = CheckState.Unchecked;
                        uesradd1.cbSpeaker.Tag = NoteStr;
                    }
                    break;

                                
            }
            
            // Closing here raises FormClosing, which removes the message subscription.
            Close();
        }

        /// <summary>
        /// 得到选中节点的值
        /// </summary>
        private void GetNodeCheckValue(TreeNodeCollection tc)
        {
            foreach (TreeNode node in tc)
            {

                // Only checked nodes contribute, but the walk below still visits children of
                // unchecked nodes, so a checked child under an unchecked parent is kept.
                if (node.Checked)
                {
                    TreeStruct ts = (TreeStruct)node.Tag;
                    // Kinds are compared as decimal strings of the enum's integer value, so
                    // ts.kind must hold that numeric text.
                    if (Para == OpenWinParaType.设备检查权限)
                    {
                        // Permission checking accepts four kinds: unit, speaker column, mixer and
                        // pickup.
                        if (ts.kind == ((int)AltatoKindType.ToAnts单元).ToString("d") ||
                        ts.kind == ((int)AltatoKindType.ToAnts音柱).ToString("d") ||
                        ts.kind == ((int)AltatoKindType.ToAnts调音台).ToString("d")
                        || ts.kind == ((int)AltatoKindType.ToAnts拾音器).ToString("d"))
                            NoteStr = NoteStr + ts.oid + ",";
                    }
                    else if (Para == OpenWinParaType.设备控制)
                    {
                        // Device control accepts only units and speaker columns.
                        if (ts.kind == ((int)AltatoKindType.ToAnts单元).ToString("d") ||
                            ts.kind == ((int)AltatoKindType.ToAnts音柱).ToString("d"))
                            NoteStr = NoteStr + ts.oid + ",";
                    }
                    else if (Para == OpenWinParaType.同步任务)
                    {
                        // Sync tasks accept only pickups.
                        if (ts.kind == ((int)AltatoKindType.ToAnts拾音器).ToString("d"))

                            NoteStr = NoteStr + ts.oid + ",";
                    }
                    else
                    {
                        // Any other Para value, such as live view, playback, download or pan-tilt
                        // control, accepts only decoders.
                        if (ts.kind == ((int)AltatoKindType.ToAltatoDecoder).ToString("d"))

                            NoteStr = NoteStr + ts.oid + ",";
                    }
                }


                GetNodeCheckValue(node.Nodes);       //继续查找子节点选中的值

            }
        }

        /// <summary>
        /// Builds a 220×214 borderless window filled by a checkbox tree, hidden from the taskbar,
        /// with Load and FormClosing wired.
        /// </summary>
        private void InitializeComponent()
		{
            this.tv = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // tv
            // 
            this.tv.BackColor = System.Drawing.SystemColors.Control;
            this.tv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tv.CheckBoxes = true;
            this.tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv.Location = new System.Drawing.Point(0, 0);
            this.tv.Name = "tv";
            this.tv.Size = new System.Drawing.Size(220, 214);
            this.tv.TabIndex = 0;
            // 
            // SelectTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 214);
            this.Controls.Add(this.tv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SelectTree";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.SelectTree_Load);
            this.FormClosing+=new FormClosingEventHandler(SelectTree_FormClosing);
            this.ResumeLayout(false);
        }
        #endregion

        private void SelectTree_FormClosing(object sender, FormClosingEventArgs e)
        {
          
            Mainfrm frm = (Mainfrm)InitializaClientPara.MsgFrm;
            // A new delegate for the same method and target equals the one added in LoadData, so
            // this removes it.
            frm.MessageSendHandleClick -= new Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
        }

      
 
    }
}
