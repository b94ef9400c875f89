using System;
using System.Windows.Forms;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Tools;
using ALTATO.Tools.MyString;
using ALTATO.Utility;

namespace ALTATO.PlatformClient.Equip
{
    /// <summary>
    /// 通道修改: renames the channels of the device of Node, one at a time.
    /// </summary>
    public partial class EquipModifyChannel : Form
    {
        /// <summary>
        /// The device whose channels are listed.
        /// </summary>
        public TreeNode Node;

        public EquipModifyChannel()
        {
            InitializeComponent();
            Language();
            InitializaClientData.setFormFont(this);
        }

        private void Language()
        {
            label4.Text = Ini.IniReadvalue("EquipManageControl", "TsmiEquipChannel");
            this.Text = label4.Text;
            label1.Text = Ini.IniReadvalue("EquipModifyChannel", "label1");
            btnsave.Text = Ini.IniReadvalue("Common", "btnsave");
            btncancel.Text = Ini.IniReadvalue("Common", "btnClose");
        }

        /// <summary>
        /// The tree holds the device and its video channels, as the device tree has them now.
        /// </summary>
        private void EquipModifyChannel_Load(object sender, EventArgs e)
        {
            tvChannel.ImageList = InitializaClientPara.Img;
            HandleConfigEquipXml.XmltChangeDVRTree(tvChannel, Node);
        }

        private void tvChannel_AfterSelect(object sender, TreeViewEventArgs e)
        {
            txtName.Text = ((TreeStruct)e.Node.Tag).name;
        }

        private bool checkInput()
        {
            TreeNode selected = tvChannel.SelectedNode;
            if (selected == null || ((TreeStruct)selected.Tag).kind != ((int)DataDefine.AltatoKindType.enc).ToString())
            {
                MessageBox.Show(this, Ini.IniReadvalue("EquipModifyChannel", "show1"), Ini.IniReadvalue("Common", "Prompt"));
                tvChannel.Focus();
                return false;
            }
            if (!ClassValidator.checkNull(txtName.Text.Trim()))
            {
                MessageBox.Show(this, Ini.IniReadvalue("EquipModifyChannel", "show2"), Ini.IniReadvalue("Common", "Prompt"));
                txtName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The dialog stays open for the next channel. The device tree is reloaded after each
        /// rename, so the windows that build their trees later show the new name.
        /// </summary>
        private void saveInfo()
        {
            TreeNode selected = tvChannel.SelectedNode;
            TreeStruct tag = (TreeStruct)selected.Tag;
            if (!HandleConfigEquip.Altato_ModifyChannelName(tag.oid, txtName.Text.Trim()))
            {
                MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            tag.name = txtName.Text.Trim();
            selected.Tag = tag;
            selected.Text = tag.name;
            XmlToTree.OPERAT_SUCESS_LOAD_INFO();
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (!checkInput())
                return;
            saveInfo();
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            Altato_Public_Para.ReleaseCapture();
            Altato_Public_Para.SendMessage(this.Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }
    }
}
