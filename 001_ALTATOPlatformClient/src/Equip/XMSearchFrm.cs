/*
 * Lists devices found by a native search call and lets the user either return one selected row to
 * the caller or add every checked row to the server tree under parentID. Search clears the grid
 * and fetches an XML string from the native layer, then frees the native buffer. It then parses
 * each AddressInfo node into a row, skipping repeated IP/port pairs and greying out pairs already
 * present in InitializaClientPara.dt. The caller reads strIP to strPwd after a single selection
 * returns OK, or isMultiAddDev after a batch add returns OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO;
using System.Runtime.InteropServices;  //要调用DLL里面的函数、请先加这个命名空间
using ALTATO.Utility;
using System.Xml;
using ALTATO.PlatformClient.Properties;
using ALTATO.Tools;

namespace ALTATO.PlatformClient.Equip
{
    public partial class XMSearchFrm : Form
    {

        /// <summary>
        /// These five fields are filled only by ImgBtnSubmit_Click from the selected row, just
        /// before the dialog returns OK.
        /// </summary>
        public string strIP;
        public string strPort;
        public string strDevName;
        public string strUserName;
        public string strPwd;
        /// <summary>
        /// Parent node ID given to Altato_AddDeviceInfoToTree for every batch-added device.
        /// </summary>
        private string parentID;
        /// <summary>
        /// Set to true only by the batch add, so the caller can tell that OK apart from a single
        /// selection.
        /// </summary>
        public bool isMultiAddDev = false;

        public XMSearchFrm(string strparentID)
        {
            InitializeComponent();
            parentID = strparentID;
            // Window and column texts are read from the INI file at runtime and replace the
            // designer defaults.
            this.Text = Ini.IniReadvalue("HxSearchFrm", "HxSearchFrm"); ;//搜索
            ImgBtnSearch.Text = Ini.IniReadvalue("EquipAdd", "ImgBtnSearch");//搜索
            ImgBtnSubmit.Text = Ini.IniReadvalue("Common", "btncheck");//选择
            ImgBtnCancel.Text = Ini.IniReadvalue("Common", "Cancel");   //取消
            Port.HeaderText = Ini.IniReadvalue("EquipManageControl", "Eqipport");//端口
            DevName.HeaderText = Ini.IniReadvalue("EquipManageControl", "Eqipname");//设备名称
            user.HeaderText = Ini.IniReadvalue("AdminUserControl", "Uname");//用户名
            pwd.HeaderText = Ini.IniReadvalue("OnVifSearchFrm", "pwd");//密码
            ImgBtnMultiAdd.Text = Ini.IniReadvalue("OnVifSearchFrm", "ImgBtnMultiAdd");//批量添加设备

            //修改字号函数
            InitializaClientData.setFormFont(this);
        }

       
        //确定选择
        private void ImgBtnSubmit_Click(object sender, EventArgs e)
        {
            // Only the IP cell is null-checked here; columns 2 to 5 are read without a check,
            // relying on the search having filled them.
            if (dgvOnvifList.SelectedRows.Count > 0 && dgvOnvifList.SelectedRows[0].Cells[1].Value != null)
            {
                strIP = dgvOnvifList.SelectedRows[0].Cells[1].Value.ToString();
                strPort = dgvOnvifList.SelectedRows[0].Cells[2].Value.ToString();
                strDevName = dgvOnvifList.SelectedRows[0].Cells[3].Value.ToString();
                strUserName = dgvOnvifList.SelectedRows[0].Cells[4].Value.ToString();
                strPwd = dgvOnvifList.SelectedRows[0].Cells[5].Value.ToString();

                // Setting DialogResult on a modal form closes it and returns OK to ShowDialog.
                this.DialogResult = DialogResult.OK;
            }
        }
        //取消选择
        private void ImgBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //开始搜索
        private void ImgBtnSearch_Click(object sender, EventArgs e)
        {
            // The grid is emptied first, so rowscount, starting at 0, always equals the index of
            // the row just added.
            dgvOnvifList.Rows.Clear();
            IntPtr tempxml = IntPtr.Zero;
            Altato_Client_Para.Altato_XM_SearchDevice(InitializaClientPara.IntpLogin, ref tempxml);
            //对返回的XML进行解析
            String xmlstr = Marshal.PtrToStringAnsi(tempxml);
            // The native buffer is freed right after being copied into a managed string, so xmlstr
            // stays usable.
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin,tempxml);
            if (xmlstr != null)
            {
                XmlDocument doc = new XmlDocument();
                //解析XML文件
                doc.LoadXml(FormatString.FormatGB2312ToUTF8(xmlstr));
                int rowscount = 0;
                foreach (XmlNode node in doc.GetElementsByTagName("AddressInfo"))
                {
                    string IP = node.Attributes["szIP"].Value;
                    string port = node.Attributes["wPort"].Value;
                    //去重 如果列表中已经有这个IP和端口 则不显示
                    bool flag = false;
                    for (int k = 0; k < dgvOnvifList.Rows.Count; k++)
                    {
                        if (IP == dgvOnvifList.Rows[k].Cells[1].Value.ToString() && port == dgvOnvifList.Rows[k].Cells[2].Value.ToString())
                            flag = true;
                    }
                    if (!flag)
                    {
                        dgvOnvifList.Rows.Add();
                        dgvOnvifList.Rows[rowscount].Cells[1].Value = IP;
                        dgvOnvifList.Rows[rowscount].Cells[2].Value = port;
                        // A match on IP and port in the loaded device table makes the row
                        // read-only and grey, and chbAllSel then leaves it alone.
                        foreach (DataRow dr in InitializaClientPara.dt.Rows)
                        {
                            if (IP == dr["EqipIP"].ToString() && port == dr["Eqipport"].ToString())
                            {
                                dgvOnvifList.Rows[rowscount].ReadOnly = true;
                                dgvOnvifList.Rows[rowscount].DefaultCellStyle.BackColor = Color.FromArgb(180, 180, 180);
                                break;
                            }
                        }
                        dgvOnvifList.Rows[rowscount].Cells[3].Value = "Device_" + IP.Substring(IP.LastIndexOf(".") + 1);
                        dgvOnvifList.Rows[rowscount].Cells[4].Value = "admin";
                        dgvOnvifList.Rows[rowscount].Cells[5].Value = "";
                        rowscount++;
                    }
                }
            }
        }
        //批量添加设备
        private void ImgBtnMultiAdd_Click(object sender, EventArgs e)
        {
            // EndEdit commits a checkbox still in edit mode, so a just-clicked box reads as
            // checked below.
            dgvOnvifList.EndEdit();
            for (int i = 0; i < dgvOnvifList.Rows.Count; i++)
            {
                string state;
                // An untouched checkbox cell holds null and is treated as "False".
                if (dgvOnvifList.Rows[i].Cells[0].Value == null) state = "False"; else state = dgvOnvifList.Rows[i].Cells[0].Value.ToString();
                if (state == "True")
                {
                    DeviceInfo deviceInfo; 
                    deviceInfo = new DeviceInfo();
                    deviceInfo.ipAddr = dgvOnvifList.Rows[i].Cells[1].Value.ToString().Trim();
                    // Convert.ToUInt16 throws on a non-numeric port or one above 65535.
                    deviceInfo.port = Convert.ToUInt16(dgvOnvifList.Rows[i].Cells[2].Value.ToString().Trim());
                    if (dgvOnvifList.Rows[i].Cells[3].Value != null) deviceInfo.devname = dgvOnvifList.Rows[i].Cells[3].Value.ToString().Trim(); else deviceInfo.devname = "";
                    if (dgvOnvifList.Rows[i].Cells[4].Value != null) deviceInfo.logName = dgvOnvifList.Rows[i].Cells[4].Value.ToString().Trim(); else deviceInfo.logName = "";
                    if (dgvOnvifList.Rows[i].Cells[5].Value != null) deviceInfo.pssword = dgvOnvifList.Rows[i].Cells[5].Value.ToString().Trim(); else deviceInfo.pssword = "";
                    // Every batch-added device gets kind 2 and type 4001.
                    deviceInfo.devkind = 2; //设备类型
                    deviceInfo.devtype = 4001; //设备类型
                    string strXmlRetun = "";

                    //增加设备到服务器树
                    if (Altato_Config_Para.Altato_AddDeviceInfoToTree(
                       InitializaClientPara.IntpLogin,
                       parentID,
                       ref deviceInfo,
                       "123",
                       strXmlRetun)
                     != DataDefine.Success)
                    {
                        // A failed add only shows a message; the loop goes on with the next
                        // checked row.
                        MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                    }
                }
            }
            //刷新datatable
            XmlToTree.OPERAT_SUCESS_LOAD_INFO();
            // The reload and the flag run even when some adds failed or no row was checked.
            isMultiAddDev = true;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 全选操作
        /// </summary>
        private void chbAllSel_CheckedChanged(object sender, EventArgs e)
        {
            //全选操作
            int i = 0;
            while (i < dgvOnvifList.Rows.Count)
            {
                // Read-only rows keep whatever checkbox value they already had.
                if (dgvOnvifList.Rows[i].ReadOnly)
                {                   
                }
                else if (chbAllSel.Checked)
                    dgvOnvifList.Rows[i].Cells[0].Value = true;
                else
                    dgvOnvifList.Rows[i].Cells[0].Value = false;
                i++;
            }
        }

    }
}
