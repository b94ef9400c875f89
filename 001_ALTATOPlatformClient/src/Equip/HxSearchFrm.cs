/*
 * Finds devices on the LAN through a native search callback and lists each one in the grid, with
 * one row per unique IP and port pair. Rows whose IP and port match a row in
 * InitializaClientPara.dt are greyed out and locked. Load registers the callback and starts the
 * search. The Search button clears the grid and starts the search again, and Cancel or closing the
 * form stops it. The user can take one selected row, whose values are copied into the public str
 * fields before DialogResult becomes OK, or add every checked row to the tree under parentID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using System.Runtime.InteropServices;
using ALTATO.Utility;

namespace ALTATO.PlatformClient.Equip
{
    public partial class HxSearchFrm : Form
    {
        /// <summary>
        /// parentID is kept only for the multi-add path, and every caption comes from Ini, so the
        /// Designer texts are overwritten here.
        /// </summary>
        public HxSearchFrm(string strparentID)
        {
            InitializeComponent();
            parentID = strparentID;

            this.Text = Ini.IniReadvalue("HxSearchFrm", "HxSearchFrm");
            ImgBtnSearch.Text = Ini.IniReadvalue("EquipAdd", "ImgBtnSearch");
            ImgBtnSubmit.Text = Ini.IniReadvalue("Common", "btncheck");
            ImgBtnCancel.Text = Ini.IniReadvalue("Common", "Cancel");
            Port.HeaderText = Ini.IniReadvalue("EquipManageControl", "Eqipport");
            DevName.HeaderText = Ini.IniReadvalue("EquipManageControl", "Eqipname");
            user.HeaderText =Ini.IniReadvalue("AdminUserControl", "Uname");
            pwd.HeaderText = Ini.IniReadvalue("OnVifSearchFrm", "pwd");
            ImgBtnMultiAdd.Text = Ini.IniReadvalue("OnVifSearchFrm", "ImgBtnMultiAdd");
            InitializaClientData.setFormFont(this);
        }

        #region 变量

        //*************新海思设备********************/
        public string strIP;    //新海思参数IP
        public string strPort;  //新海思参数端口
        public string strDevName; //新海思参数设备名
        public string strUserName;  //新海思参数用户名
        public string strPwd;     //新海思参数密码

        /// <summary>
        /// Only the multi-add button sets this to true, so a caller that gets OK can tell a batch
        /// add from a single pick.
        /// </summary>
        public bool isMultiAddDev = false;
        /// <summary>
        /// This is the index of the next grid row the callback fills. It must equal the grid's row
        /// count, because the callback adds a row and then writes to row i.
        /// </summary>
        private int i = 0;
        private string parentID;
        #endregion
        //海芯搜索回调函数
        private SearchHiCallBack callbackHX = null;
        #region 加载窗体跟播放区域

        private void HxSearchFrm_Load(object sender, EventArgs e)
        {
            // Holding the delegate in a field keeps it reachable for as long as the form lives,
            // while native code may still call it.
            callbackHX = new SearchHiCallBack(HandleCallbackFunHX);
            // The callback is registered before the search starts, so no result arrives without a
            // handler.
            Altato_Client_Para.Altato_RegisterSearchHICBOnLAN(InitializaClientPara.IntpLogin, callbackHX);
            Altato_Client_Para.Altato_StartSearchHIDeviceOnLAN(InitializaClientPara.IntpLogin);
        }

        #endregion

        #region 重写Dispose方法
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 搜索按钮
        private void ImgBtnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the grid and resetting i together keeps i in line with the row count.
            i = 0;
            dgvHXList.Rows.Clear();

            Altato_Client_Para.Altato_StartSearchHIDeviceOnLAN(InitializaClientPara.IntpLogin);
        }
        #endregion
        #region 海芯回调函数  HandleCallbackFunHX
        private void HandleCallbackFunHX(string ip, string port, string name)
        {
            // Results can arrive on a non-UI thread, and Invoke runs this same method again on the
            // UI thread and waits for it.
            if (dgvHXList.InvokeRequired)
            {
                // 因为跨线程无法对控件进行操作故使用参数回调函数
                SearchHiCallBack Callback = new SearchHiCallBack(HandleCallbackFunHX);
                this.Invoke(Callback, ip, port, name);
            }
            else
            {
                // All rows come from this method (AllowUserToAddRows is false), so cells 1 and 2
                // are always filled, and a repeated IP and port is dropped.
                for (int m = 0; m < dgvHXList.Rows.Count; m++)
                {
                    if (ip == dgvHXList.Rows[m].Cells[1].Value.ToString() && port == dgvHXList.Rows[m].Cells[2].Value.ToString())
                        return;
                }

                // Existing devices are found by comparing strings with the EqipIP and Eqipport
                // columns. A match makes the row read-only and grey, which also makes select-all
                // skip it.
                dgvHXList.Rows.Add();
                foreach (DataRow row in InitializaClientPara.dt.Rows)
                {
                    if (ip == row["EqipIP"].ToString() && port == row["Eqipport"].ToString())
                    {
                        dgvHXList.Rows[i].ReadOnly = true;
                        dgvHXList.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(180, 180, 180);
                        break;
                    }
                }
                dgvHXList.Rows[i].Cells[1].Value = ip;
                dgvHXList.Rows[i].Cells[2].Value = port;
                if (name != "")
                    dgvHXList.Rows[i].Cells[3].Value = name + "_" + ip.Substring(ip.LastIndexOf(".") + 1);
                else
                    dgvHXList.Rows[i].Cells[3].Value = "IPC_" + ip.Substring(ip.LastIndexOf(".") + 1);
                // User name and password start as "admin" and can be edited in the grid.
                dgvHXList.Rows[i].Cells[4].Value = "admin";
                dgvHXList.Rows[i].Cells[5].Value = "admin";
                i++;
            }
        }


        #endregion 海芯回调函数  HandleCallbackFunHX

        #region 选择按钮
        private void ImgBtnSubmit_Click(object sender, EventArgs e)
        {
            // With no selected row, or no IP in it, nothing happens and the dialog stays open.
            if (dgvHXList.SelectedRows.Count > 0 && dgvHXList.SelectedRows[0].Cells[1].Value != null)
            {
                strIP = dgvHXList.SelectedRows[0].Cells[1].Value.ToString();
                strPort = dgvHXList.SelectedRows[0].Cells[2].Value.ToString();
                strDevName = dgvHXList.SelectedRows[0].Cells[3].Value.ToString();
                strUserName = dgvHXList.SelectedRows[0].Cells[4].Value.ToString();
                strPwd = dgvHXList.SelectedRows[0].Cells[5].Value.ToString();
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion
        #region 取消按钮
        private void ImgBtnCancel_Click(object sender, EventArgs e)
        {
            // Close also raises FormClosing, which calls stop once more.
            Altato_Client_Para.Altato_StopSearchHIDeviceOnLAN(InitializaClientPara.IntpLogin);
            this.Close();
        }
        #endregion
        #region 关闭窗口
        private void HxSearchFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Altato_Client_Para.Altato_StopSearchHIDeviceOnLAN(InitializaClientPara.IntpLogin);
        }
        #endregion

        private void ImgBtnMultiAdd_Click(object sender, EventArgs e)
        {
            // EndEdit commits a pending checkbox edit (the grid edits on enter), so cell 0 shows
            // the latest click.
            dgvHXList.EndEdit();
            for (int i = 0; i < dgvHXList.Rows.Count; i++)
            {
                string chk;
                // A null value means the box was never touched, and it counts as unchecked.
                if (dgvHXList.Rows[i].Cells[0].Value == null)
                {
                    chk = "False";
                }
                else
                {
                    chk = dgvHXList.Rows[i].Cells[0].Value.ToString();
                }
                if (chk == "True")
                {
                    DeviceInfo deviceparam = new DeviceInfo();
                    deviceparam.ipAddr = dgvHXList.Rows[i].Cells[1].Value.ToString().Trim();
                    // Convert.ToUInt16 throws on a port that is not numeric or is above 65535.
                    deviceparam.port = Convert.ToUInt16(dgvHXList.Rows[i].Cells[2].Value.ToString().Trim());
                    if (dgvHXList.Rows[i].Cells[3].Value != null)
                        deviceparam.devname = dgvHXList.Rows[i].Cells[3].Value.ToString().Trim();
                    else
                        deviceparam.devname = "";
                    if (dgvHXList.Rows[i].Cells[4].Value != null)
                        deviceparam.logName = dgvHXList.Rows[i].Cells[4].Value.ToString().Trim();
                    else
                        deviceparam.logName = "";
                    if (dgvHXList.Rows[i].Cells[5].Value != null)
                        deviceparam.pssword = dgvHXList.Rows[i].Cells[5].Value.ToString().Trim();
                    else
                        deviceparam.pssword = "";
                    // devkind and devtype are fixed values for every device added here.
                    deviceparam.devkind = 2;
                    deviceparam.devtype = 4003;
                    string veddevid = "";
                    // A failure shows a message for that device, and the loop goes on with the
                    // remaining rows.
                    if (Altato_Config_Para.Altato_AddDeviceInfoToTree(InitializaClientPara.IntpLogin, parentID, ref deviceparam, "123", veddevid) != DataDefine.Success)
                    {
                        MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                    }
                }
            }
            // The tree refresh, the flag and OK all happen even if no row was checked or some adds
            // failed.
            XmlToTree.OPERAT_SUCESS_LOAD_INFO();
            isMultiAddDev = true;
            this.DialogResult = DialogResult.OK;
        }

        private void chbAllSel_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvHXList.Rows.Count; i++)
            {
                // Read-only rows are devices that already exist, so select-all never checks them.
                if (dgvHXList.Rows[i].ReadOnly == true)//代表设备已经存在 
                    continue;
                if (chbAllSel.Checked)
                    dgvHXList.Rows[i].Cells[0].Value = true;
                else
                    dgvHXList.Rows[i].Cells[0].Value = false;
            }
        }
    }
}
