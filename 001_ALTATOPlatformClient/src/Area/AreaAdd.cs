using System;
using System.Windows.Forms;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Tools;
using ALTATO.Tools.MyString;
using ALTATO.Utility;

namespace ALTATO.PlatformClient.Area
{
    /// <summary>
    /// 区域: adds an area under Node ("insert") or renames Node ("update").
    /// </summary>
    public partial class AreaAdd : Form
    {
        /// <summary>
        /// The right-clicked tree node: the parent of the new area, or the area to rename.
        /// </summary>
        public TreeNode Node;

        public AreaAdd()
        {
            InitializeComponent();
            InitializaClientData.setFormFont(this);
        }

        /// <summary>
        /// The title follows the menu item that opened the dialog, so it is set once Tag is known.
        /// </summary>
        private void Language()
        {
            label4.Text = Ini.IniReadvalue("EquipManageControl", this.Tag.ToString() == "update" ? "TsmiAreaUpdate" : "TsmiAreaAdd");
            this.Text = label4.Text;
            label1.Text = Ini.IniReadvalue("AreaAdd", "label1");
            btnsave.Text = Ini.IniReadvalue("Common", "btnsave");
            btncancel.Text = Ini.IniReadvalue("Common", "Cancel");
        }

        private void AreaAdd_Load(object sender, EventArgs e)
        {
            Language();
            if (this.Tag.ToString() == "update")
                txtName.Text = ((TreeStruct)Node.Tag).name;
        }

        private bool checkInput()
        {
            if (!ClassValidator.checkNull(txtName.Text.Trim()))
            {
                MessageBox.Show(this, Ini.IniReadvalue("AreaAdd", "show1"), Ini.IniReadvalue("Common", "Prompt"));
                txtName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// On success the device tree is reloaded before the dialog reports OK, so the caller
        /// rebuilds its tree with the change.
        /// </summary>
        private void saveInfo()
        {
            TreeStruct tag = (TreeStruct)Node.Tag;
            int rCode;
            if (this.Tag.ToString() == "insert")
                rCode = Altato_Config_Para.Altato_AddAreaToTree(InitializaClientPara.IntpLogin, tag.oid, txtName.Text.Trim());
            else
                rCode = Altato_Config_Para.Altato_ModifyAreaFromTree(InitializaClientPara.IntpLogin, tag.oid, txtName.Text.Trim());
            if (rCode != DataDefine.Success)
            {
                MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            XmlToTree.OPERAT_SUCESS_LOAD_INFO();
            this.DialogResult = DialogResult.OK;
            this.Close();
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
