using System;
using System.Text;
using System.Windows.Forms;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Tools;
using ALTATO.Tools.MyString;
using ALTATO.Utility;

namespace ALTATO.PlatformClient.Equip
{
    /// <summary>
    /// 设备编辑: edits the device of Node, the grid row selectedRow, with the rules of EquipAdd.
    /// </summary>
    public partial class EquipEdit : Form
    {
        /// <summary>
        /// The tree node of the device; its kind, type, oid and serial number are kept.
        /// </summary>
        public TreeNode Node;
        /// <summary>
        /// The device grid, for the area, address and port shown and the duplicate check.
        /// </summary>
        private DataGridView dgvDevList;
        private int rowIndex;

        public EquipEdit(DataGridView dgvEquip, string selectedRow)
        {
            InitializeComponent();
            dgvDevList = dgvEquip;
            rowIndex = int.Parse(selectedRow);
            InitializaClientData.setFormFont(this);
        }

        private void Language()
        {
            label4.Text = Ini.IniReadvalue("EquipManageControl", "tsupdate");
            this.Text = label4.Text;
            label1.Text = Ini.IniReadvalue("EquipAdd", "label1");
            label9.Text = Ini.IniReadvalue("EquipAdd", "label9");
            label2.Text = Ini.IniReadvalue("EquipAdd", "label2");
            label3.Text = Ini.IniReadvalue("EquipAdd", "label3");
            label5.Text = Ini.IniReadvalue("EquipAdd", "label5");
            label6.Text = Ini.IniReadvalue("EquipAdd", "label6");
            btnsave.Text = Ini.IniReadvalue("Common", "btnsave");
            btncancel.Text = Ini.IniReadvalue("Common", "Cancel");
        }

        /// <summary>
        /// The grid row gives what the list shows; the user name and password come from the
        /// platform, in the 100-byte buffers it fills.
        /// </summary>
        private void EquipEdit_Load(object sender, EventArgs e)
        {
            Language();
            DataGridViewRow row = dgvDevList.Rows[rowIndex];
            txtArea.Text = row.Cells["EqiArea"].Value.ToString();
            txtName.Text = row.Cells["Eqipname"].Value.ToString();
            txtIP.Text = row.Cells["EqipIP"].Value.ToString();
            txtport.Text = row.Cells["Eqipport"].Value.ToString();
            byte[] ipAddr = new byte[100];
            byte[] logName = new byte[100];
            byte[] pssword = new byte[100];
            ushort port = 0;
            TreeStruct tag = (TreeStruct)Node.Tag;
            if (Altato_Config_Para.Altato_GetDeviceLoginInfo(InitializaClientPara.IntpLogin, tag.oid, ipAddr, ref port, logName, pssword) == DataDefine.Success)
            {
                txtUserName.Text = Encoding.ASCII.GetString(logName).TrimEnd('\0');
                txtPSW.Text = Encoding.ASCII.GetString(pssword).TrimEnd('\0');
            }
        }

        private bool checkInput()
        {
            if (!ClassValidator.checkNull(txtName.Text.Trim()))
            {
                MessageBox.Show(this, Ini.IniReadvalue("EquipAdd", "Show5"), Ini.IniReadvalue("Common", "Prompt"));
                txtName.Focus();
                return false;
            }
            if (!ClassValidator.IsFileName(txtName.Text))
            {
                MessageBox.Show(this, Ini.IniReadvalue("EquipAdd", "show11"), Ini.IniReadvalue("Common", "Prompt"));
                txtName.Focus();
                return false;
            }
            if (txtIP.Text.Trim() == "")
            {
                MessageBox.Show(this, Ini.IniReadvalue("EquipAdd", "show7"), Ini.IniReadvalue("Common", "Prompt"));
                txtIP.Focus();
                return false;
            }
            int port;
            if (!int.TryParse(txtport.Text.Trim(), out port) || port < 0 || port > 65535)
            {
                MessageBox.Show(this, Ini.IniReadvalue("Login", "Show3"), Ini.IniReadvalue("Common", "Prompt"));
                txtport.Focus();
                return false;
            }
            // As in EquipAdd, another device with the same address and port is refused.
            for (int i = 0; i < dgvDevList.Rows.Count; i++)
            {
                if (i != rowIndex && dgvDevList.Rows[i].Cells["EqipIP"].Value.ToString() == txtIP.Text.Trim() && dgvDevList.Rows[i].Cells["Eqipport"].Value.ToString() == txtport.Text.Trim())
                {
                    MessageBox.Show(this, Ini.IniReadvalue("EquipAdd", "Show9"), Ini.IniReadvalue("Common", "Prompt"));
                    txtIP.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The kind and type stay the device's own. On success the device tree is reloaded before
        /// the dialog reports OK, so the caller rebuilds its tree and grid with the change.
        /// </summary>
        private void saveInfo()
        {
            TreeStruct tag = (TreeStruct)Node.Tag;
            DeviceInfo stuDev = new DeviceInfo();
            stuDev.devkind = int.Parse(tag.kind);
            stuDev.devtype = int.Parse(tag.type);
            stuDev.devname = txtName.Text.Trim();
            stuDev.ipAddr = txtIP.Text.Trim();
            stuDev.port = Convert.ToUInt16(txtport.Text.Trim());
            stuDev.logName = txtUserName.Text.Trim();
            stuDev.pssword = txtPSW.Text.Trim();
            if (Altato_Config_Para.Altato_ModifyDeviceInfoFromTree(InitializaClientPara.IntpLogin, tag.oid, tag.sn, ref stuDev) != DataDefine.Success)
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
