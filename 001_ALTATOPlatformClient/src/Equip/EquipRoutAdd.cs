/*
 * Dialog that adds static routes from one device to several others picked in a checkbox tree. The
 * caller sets Node before showing it. On Load the tree is filled from the equipment XML, and the
 * form subscribes to the main form's device events, which HandleCallBack uses to refresh node
 * status; it unsubscribes on closing. Save walks the tree to gather the sn of each checked Eq or
 * Dc node into NoteStr. It then calls the route-add API once per target, with Node's sn as the
 * source.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALTATO.BLL;
using ALTATO.Utility;
using ALTATO.PlatformClient.Main;
using static ALTATO.BLL.Eng;
using ALTATO.Tools.MyString;
using ALTATO.Tools;

namespace ALTATO.PlatformClient.Equip
{
    public class EquipRoutAdd : Form
    {
        /// <summary>
        /// Tree node whose TreeStruct tag supplies the route source sn. It must be set before Load,
        /// otherwise the tree stays empty and Save does nothing.
        /// </summary>
        public  TreeNode Node;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel PanelTitle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ImageButton btnClose;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ImageButton btncancel;
        private System.Windows.Forms.ImageButton btnsave;
        private System.Windows.Forms.TreeView tvEquip;
        /// <summary>
        /// Comma-separated list of target sn values, rebuilt by checkInput on every save attempt,
        /// for example "5,7".
        /// </summary>
        public string NoteStr = "";
        private System.ComponentModel.IContainer components = null;

        public EquipRoutAdd()
        {
            InitializeComponent();
            // LoadEvent hooks tvEquip, so it must follow InitializeComponent.
            LoadEvent();
            this.label4.Text = Ini.IniReadvalue("EquipRoutAdd", "label4");
            this.btnsave.Text = Ini.IniReadvalue("Common", "btnsave");

            this.btncancel.Text = Ini.IniReadvalue("Common", "Cancel");
            
            InitializaClientData.setFormFont(this);
        }

        private void LoadEvent()
        {
            this.Load += new EventHandler(EquipRoutAdd_Load);
            this.FormClosing += new FormClosingEventHandler(EquipRoutAdd_FormClosing);
            ALTATO.Tools.Tree t = new ALTATO.Tools.Tree();
            // AfterCheck is delegated to a separate Tree helper instance, so check behaviour is
            // handled outside this form.
            this.tvEquip.AfterCheck += new TreeViewEventHandler(t.treeViewArea_AfterCheck);
        }

        private void frm_MessageSendHandleClick(ALTATO.Tools.HandleEventArgs.HandleEquipEventArgs e)
        {
            HandleCallBack(e.Eventtype, e.Oid, e.Type, e.Name);
        }

        /// <summary>
        /// May be called from a non-UI thread. Invoke re-enters this same method synchronously on
        /// the UI thread, where InvokeRequired is false and the tree update runs.
        /// </summary>
        public void HandleCallBack(int eventtype, string oid, int type, string name)
        {
            /*需要涉及到UI界面主线程和非UI界面主线程之间的操作控制.*/
            if (this.tvEquip.InvokeRequired)
            {
                DeviceInfoCallback d = new DeviceInfoCallback(HandleCallBack);
                this.Invoke(d, new object[] { eventtype, oid, type, name });
            }
            else
            {
                TreeNodeCollection t = this.tvEquip.Nodes;
                ALTATO.BLL.HandleConfigEquipXml.UpdataNoteStatus(t, eventtype, oid, type, name);
            }
        }
     
        private void EquipRoutAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            Mainfrm m = (Mainfrm)InitializaClientPara.MsgFrm;
            // Removing a new delegate with the same target and method detaches the handler added
            // in Load, so the main form stops calling into this closed dialog.
            m.MessageSendHandleClick -= new Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
        }
        private void btncancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void EquipRoutAdd_Load(object sender, EventArgs e)
        {
            if (Node != null)
            {
                this.tvEquip.ImageList = InitializaClientPara.Img;
                TreeStruct t = (TreeStruct)Node.Tag;
                //使用下面的方法分析整个文件
                HandleConfigEquipXml.XmltoRouteTree(this.tvEquip);
            }
            Mainfrm m = (Mainfrm)InitializaClientPara.MsgFrm;
            // Subscribes even when Node is null, so device events still reach HandleCallBack on an
            // empty tree.
            m.MessageSendHandleClick += new Mainfrm.EquipCallBackEventHander(frm_MessageSendHandleClick);
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (!checkInput())
            {
                return;
            }
            else
            {
                saveInfo();
            }
        }

        private void saveInfo()
        {
            if (Node != null)
            {
                TreeStruct node = (TreeStruct)Node.Tag;
                // Example: source sn "1" and NoteStr "5,7" add the routes 1 to 5, then 1 to 7.
                foreach (string sn in NoteStr.Split(','))
                {                        
                    string ssn = node.sn;
                    string sTo = sn;
                    int a = ALTATO.Utility.Altato_Config_Para.Altato_AddRoute(InitializaClientPara.IntpLogin, ssn, sTo);

                    // Stops at the first failing target; routes already added for earlier targets
                    // in this loop are not rolled back here.
                    if (DataDefine.Success != a)
                    {
                        System.Windows.Forms.MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                        return;
                    }
                }                   
                System.Windows.Forms.MessageBox.Show(this, Ini.IniReadvalue("Common", "OprSucc"), Ini.IniReadvalue("Common", "Prompt"));
                // Setting DialogResult on a modally shown form closes it; the failure path leaves
                // the dialog open for another try.
                DialogResult = DialogResult.OK;
            }
        }

        private void GetNodeValue(TreeNodeCollection tc)
        {
            foreach (TreeNode node in tc)
            {
                TreeStruct tn = (TreeStruct)node.Tag;
                // Only Eq and Dc kind nodes count, and their kind string is compared with the
                // enum's numeric form from ToString("d"). Each sn is followed by a comma, so
                // checked nodes 5 and 7 give "5,7,".
                if ((tn.kind == ((DataDefine.AltatoKindType)DataDefine.AltatoKind.Eq).ToString("d") || 
                    tn.kind == ((DataDefine.AltatoKindType)DataDefine.AltatoKind.Dc).ToString("d")) && node.Checked)
                    this.NoteStr = this.NoteStr + tn.sn.ToString() + ",";
                GetNodeValue(node.Nodes);
              }
            }

        private bool checkInput()
        {
            this.NoteStr = "";
            TreeNodeCollection tc = this.tvEquip.Nodes;
            GetNodeValue(tc);
            if (!ClassValidator.checkNull(this.NoteStr))
            {
                System.Windows.Forms.MessageBox.Show(this, Ini.IniReadvalue("EquipRoutAdd", "show1"), Ini.IniReadvalue("Common", "Prompt"));
                return false;
            }
            // Drops the trailing comma, so "5,7," becomes "5,7".
            this.NoteStr = this.NoteStr.Substring(0, this.NoteStr.LastIndexOf(","));
            return true;          
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            Altato_Public_Para.ReleaseCapture();
            // Releasing mouse capture and sending the system move command for the caption lets the
            // form be dragged by its title panel.
            Altato_Public_Para.SendMessage(this.Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);	
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docked controls are added in reverse order. The three 2-pixel black edge panels come
        /// last so they dock first as a frame, then the title and button panels dock, and tvEquip
        /// fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PanelTitle = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.ImageButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btncancel = new System.Windows.Forms.ImageButton();
            this.btnsave = new System.Windows.Forms.ImageButton();
            this.tvEquip = new System.Windows.Forms.TreeView();
            this.PanelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btncancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnsave)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 321);
            this.panel2.TabIndex = 24;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(436, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2, 321);
            this.panel1.TabIndex = 25;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(2, 319);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(434, 2);
            this.panel3.TabIndex = 26;
            // 
            // PanelTitle
            // 
            this.PanelTitle.BackColor = System.Drawing.Color.Transparent;
            this.PanelTitle.BackgroundImage = global::ALTATO.PlatformClient.Properties.Resources.login_top;
            this.PanelTitle.Controls.Add(this.label4);
            this.PanelTitle.Controls.Add(this.btnClose);
            this.PanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitle.Location = new System.Drawing.Point(2, 0);
            this.PanelTitle.Name = "PanelTitle";
            this.PanelTitle.Size = new System.Drawing.Size(434, 29);
            this.PanelTitle.TabIndex = 27;
            this.PanelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTitle_MouseDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label4.Location = new System.Drawing.Point(12, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "静态路由设置";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.DownImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Down;
            this.btnClose.FontColor = System.Drawing.Color.Black;
            this.btnClose.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Hover;
            this.btnClose.Location = new System.Drawing.Point(404, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.Close_Nomal;
            this.btnClose.Size = new System.Drawing.Size(28, 21);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnClose.TabIndex = 1;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btncancel);
            this.panel4.Controls.Add(this.btnsave);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(2, 278);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(434, 41);
            this.panel4.TabIndex = 28;
            // 
            // btncancel
            // 
            this.btncancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btncancel.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btncancel.FontColor = System.Drawing.Color.Black;
            this.btncancel.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btncancel.Location = new System.Drawing.Point(238, 9);
            this.btncancel.Name = "btncancel";
            this.btncancel.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btncancel.Size = new System.Drawing.Size(61, 22);
            this.btncancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btncancel.TabIndex = 24;
            this.btncancel.TabStop = false;
            this.btncancel.Text = "取消";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // btnsave
            // 
            this.btnsave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnsave.DownImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Down;
            this.btnsave.FontColor = System.Drawing.Color.Black;
            this.btnsave.HoverImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Hover;
            this.btnsave.Location = new System.Drawing.Point(135, 9);
            this.btnsave.Name = "btnsave";
            this.btnsave.NormalImage = global::ALTATO.PlatformClient.Properties.Resources.btn_Nomal;
            this.btnsave.Size = new System.Drawing.Size(61, 22);
            this.btnsave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnsave.TabIndex = 23;
            this.btnsave.TabStop = false;
            this.btnsave.Text = "保 存";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // tvEquip
            // 
            this.tvEquip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.tvEquip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvEquip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvEquip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvEquip.Location = new System.Drawing.Point(2, 29);
            this.tvEquip.Name = "tvEquip";
            this.tvEquip.Size = new System.Drawing.Size(434, 249);
            this.tvEquip.TabIndex = 29;
            // 
            // EquipRoutAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(438, 321);
            this.Controls.Add(this.tvEquip);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.PanelTitle);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "EquipRoutAdd";
            this.Text = "静态路由设置";
            this.PanelTitle.ResumeLayout(false);
            this.PanelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btncancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnsave)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
