using System;
using System.IO;
using System.Windows.Forms;
using ALTATO.BLL;
using ALTATO.Tools;
using ALTATO.Tools.MyString;
using ALTATO.Utility;

namespace ALTATO.PlatformClient.MapManage
{
    /// <summary>
    /// 地图: creates a map ("insert") or edits the map of Node ("update").
    /// </summary>
    public partial class MapAdd : Form
    {
        /// <summary>
        /// The node right-clicked in the map tree: the area (or the map, for a sub-map) a new map
        /// goes into, or the map to edit.
        /// </summary>
        public TreeNode Node;

        public MapAdd()
        {
            InitializeComponent();
            // The caller may put its own title into label4 before showing the dialog, so the
            // texts are set here and not on load.
            Language();
            InitializaClientData.setFormFont(this);
        }

        private void Language()
        {
            label4.Text = BLL.Eng.Ini.IniReadvalue("MapControl", "TsmiCreatMap");
            label1.Text = BLL.Eng.Ini.IniReadvalue("MapAdd", "label1");
            label2.Text = BLL.Eng.Ini.IniReadvalue("MapAdd", "label2");
            btnBrowse.Text = BLL.Eng.Ini.IniReadvalue("Common", "btnBrowse");
            btnsave.Text = BLL.Eng.Ini.IniReadvalue("Common", "btnsave");
            btncancel.Text = BLL.Eng.Ini.IniReadvalue("Common", "Cancel");
            openFileDialog1.Title = label2.Text;
        }

        private void MapAdd_Load(object sender, EventArgs e)
        {
            this.Text = label4.Text;
            // A map keeps its image once made: editing changes its name only.
            if (this.Tag.ToString() == "update")
            {
                txtName.Text = ((TreeStruct)Node.Tag).name;
                txtFile.Enabled = false;
                btnBrowse.Enabled = false;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                txtFile.Text = openFileDialog1.FileName;
        }

        private bool checkInput()
        {
            if (!ClassValidator.checkNull(txtName.Text.Trim()))
            {
                MessageBox.Show(this, BLL.Eng.Ini.IniReadvalue("MapAdd", "show1"), BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                txtName.Focus();
                return false;
            }
            if (this.Tag.ToString() == "insert" && !File.Exists(txtFile.Text.Trim()))
            {
                MessageBox.Show(this, BLL.Eng.Ini.IniReadvalue("MapAdd", "show2"), BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                btnBrowse.Focus();
                return false;
            }
            return true;
        }

        private void saveInfo()
        {
            TreeStruct ts = (TreeStruct)Node.Tag;
            int rCode;
            if (this.Tag.ToString() == "insert")
            {
                // On an area the map is a top-level one of that area; on a map (whose type holds
                // its area) it becomes a sub-map of that map.
                int mapPid = 0;
                string area = ts.oid;
                if (ts.kind == ((int)DataDefine.AltatoKindType.NMap).ToString())
                {
                    mapPid = int.Parse(ts.oid);
                    area = ts.type;
                }
                int mapId = 0;
                rCode = Altato_Config_Para.Altato_CreateMap(InitializaClientPara.IntpLogin, mapPid, ref mapId, area,
                    txtName.Text.Trim(), 0, txtFile.Text.Trim());
            }
            else
            {
                rCode = Altato_Config_Para.Altato_ModifyMapInfo(InitializaClientPara.IntpLogin, Convert.ToUInt32(ts.oid), ts.type,
                    txtName.Text.Trim(), 0);
            }
            if (rCode != DataDefine.Success)
            {
                MessageBox.Show(this, BLL.Eng.Ini.IniReadvalue("Common", "Oprfail"), BLL.Eng.Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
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
