/*
 * Searches the local network for ONVIF devices on a background thread and lists them in a grid.
 * From the grid the user either picks one row for the caller or adds every ticked row to the
 * device tree under parentID. The search button starts HandleSearch on a new thread, which fills
 * intPtrString through the native search; UpdateUI then runs on the UI thread, copies and frees
 * that XML, and builds the rows. Callers read strIP, strPort, strDevName or isMultiAddDev once the
 * dialog returns DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ALTATO.Utility;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using System.Xml;
using System.Runtime.InteropServices;
using System.Threading;
namespace ALTATO.PlatformClient.Equip
{
    public partial class OnVifSearchFrm : Form
    {
        /// <summary>
        /// Native XML buffer shared across threads: it is written by the search thread and then
        /// read and released by UpdateUI on the UI thread.
        /// </summary>
        private IntPtr intPtrString = IntPtr.Zero;
        /// <summary>
        /// Output values set only by ImgBtnSubmit_Click for the one selected row; they stay null if
        /// the user cancels or batch-adds.
        /// </summary>
        public string strIP, strPort, strDevName;
        /// <summary>
        /// Tree node that every device added by ImgBtnMultiAdd_Click is attached under.
        /// </summary>
        private string parentID;
        public bool isMultiAddDev = false;  //判断是否批量添加设备

        /// <summary>
        /// Captions come from the INI file after InitializeComponent, so they replace the designer
        /// texts.
        /// </summary>
        public OnVifSearchFrm(string strparentID)
        {
            InitializeComponent();
            parentID = strparentID;
            this.Text = Ini.IniReadvalue("OnVifSearchFrm", "OnVifSearchFrm");
            this.ImgBtnSearch.Text = Ini.IniReadvalue("EquipAdd", "ImgBtnSearch");
            this.ImgBtnSubmit.Text = Ini.IniReadvalue("Common", "btncheck");
            this.ImgBtnCancel.Text = Ini.IniReadvalue("Common", "Cancel");
            this.Port.HeaderText = Ini.IniReadvalue("EquipManageControl", "Eqipport");
            this.DevName.HeaderText = Ini.IniReadvalue("EquipManageControl", "Eqipname");
            this.user.HeaderText = Ini.IniReadvalue("AdminUserControl", "Uname");
            this.pwd.HeaderText = Ini.IniReadvalue("OnVifSearchFrm", "pwd");
            this.ImgBtnMultiAdd.Text = Ini.IniReadvalue("OnVifSearchFrm", "ImgBtnMultiAdd");
            InitializaClientData.setFormFont(this);
        }
        /// <summary>
        /// 选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImgBtnSubmit_Click(object sender, EventArgs e)
        {
            // Needs a selected row whose IP cell is filled. With no selection or an empty IP the
            // handler returns and the dialog stays open.
            if (this.dgvOnvifList.SelectedRows.Count > 0 && this.dgvOnvifList.SelectedRows[0].Cells[1].Value != null)
            {
                strIP = this.dgvOnvifList.SelectedRows[0].Cells[1].Value.ToString();
                strPort = this.dgvOnvifList.SelectedRows[0].Cells[2].Value.ToString();
                strDevName = this.dgvOnvifList.SelectedRows[0].Cells[3].Value.ToString();
                // Setting DialogResult closes a modal dialog and hands the three values to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImgBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void ImgBtnSearch_Click(object sender, EventArgs e)
        {
            // Rows are cleared first because UpdateUI indexes new rows from 0 as it appends them.
            dgvOnvifList.Rows.Clear();
            LabStatus.Visible = true;
            // Disabling the button keeps a second search from starting while the shared
            // intPtrString is still in use; UpdateUI enables it again.
            ImgBtnSearch.Enabled = false;
            Thread th = new Thread(HandleSearch);
            th.Start();
        }

        private void HandleSearch()
        {
            // Blocks this worker thread until the native search returns, so the form stays
            // responsive meanwhile.
            Altato_Client_Para.Altato_ONVIF_SearchDeviceOnLAN(InitializaClientPara.IntpLogin, "239.255.255.250", 3702, 255, ref intPtrString);
            UpdateUI();
        }
        private delegate void UpdateUIDele();
        private void UpdateUI()
        {
            // When called from the worker thread, Invoke re-runs this method on the UI thread and
            // waits for it to finish.
            if (this.InvokeRequired)
            {
                UpdateUIDele d = UpdateUI;
                this.Invoke(d);
            }
            else
            {
                LabStatus.Visible = false;
                ImgBtnSearch.Enabled = true;
                // Copy the native string before releasing it, because the pointer must not be read
                // after Altato_ReleaseXML.
                String strXml = Marshal.PtrToStringAnsi(intPtrString);
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, intPtrString);
                if (strXml != null)
                {
                    XmlDocument document = new XmlDocument();
                    // With no resolver, loading the XML does not fetch external resources.
                    document.XmlResolver = null;
                    document.LoadXml(FormatString.FormatGB2312ToUTF8(strXml));
                    // Tracks the grid row for the current DeviceInfo node; it matches Rows.Add
                    // because the grid was emptied before the search.
                    int index = 0;
                    foreach (XmlNode xn in document.GetElementsByTagName("DeviceInfo"))
                    {
                        this.dgvOnvifList.Rows.Add();
                        string ip = xn.Attributes["szDeviceIpV4"].Value;
                        this.dgvOnvifList.Rows[index].Cells[1].Value = ip;
                        string port = xn.Attributes["httppoet"].Value;
                        this.dgvOnvifList.Rows[index].Cells[2].Value = port;
                        // A device whose IP and port both match a row of InitializaClientPara.dt
                        // is already known. Its row is greyed and made read-only, so it cannot be
                        // ticked and select-all skips it.
                        foreach (DataRow dr in InitializaClientPara.dt.Rows)
                        {
                            if (ip == dr["EqipIP"].ToString() && port == dr["Eqipport"].ToString())
                            {
                                this.dgvOnvifList.Rows[index].ReadOnly = true;
                                this.dgvOnvifList.Rows[index].DefaultCellStyle.BackColor = Color.FromArgb(180, 180, 180);
                                break;
                            }
                        }
                        string devName = xn.Attributes["szdevicename"].Value;
                        if (devName != "")
                            this.dgvOnvifList.Rows[index].Cells[3].Value = devName + "_" + ip.Substring(ip.LastIndexOf(".") + 1);
                        else
                            this.dgvOnvifList.Rows[index].Cells[3].Value = "IPC_" + ip.Substring(ip.LastIndexOf(".") + 1);

                        // User name and password cells are pre-filled with "admin" and stay
                        // editable before a batch add.
                        this.dgvOnvifList.Rows[index].Cells[4].Value = "admin";
                        this.dgvOnvifList.Rows[index].Cells[5].Value = "admin";

                        index++;
                    }
                }
            }
        }


        /// <summary>
        /// 批量添加设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImgBtnMultiAdd_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited (the grid uses EditOnEnter), so a tick just clicked is
            // seen by the loop below.
            dgvOnvifList.EndEdit();
            for (int i = 0; i < dgvOnvifList.Rows.Count; i++)
            {
                string chk;
                // An untouched checkbox cell holds null and counts as unticked; a ticked cell's
                // bool prints as "True".
                if (dgvOnvifList.Rows[i].Cells[0].Value == null)
                {
                    chk = "False";
                }
                else
                {
                    chk = dgvOnvifList.Rows[i].Cells[0].Value.ToString();
                }
                if (chk == "True")
                {
                    DeviceInfo deviceInfo = new DeviceInfo();
                    deviceInfo.ipAddr = dgvOnvifList.Rows[i].Cells[1].Value.ToString().Trim();
                    // Convert.ToUInt16 throws if the port text is not a number from 0 to 65535.
                    deviceInfo.port = Convert.ToUInt16(dgvOnvifList.Rows[i].Cells[2].Value.ToString().Trim());
                    if (dgvOnvifList.Rows[i].Cells[3].Value != null)
                        deviceInfo.devname = dgvOnvifList.Rows[i].Cells[3].Value.ToString().Trim();
                    else
                        deviceInfo.devname = "";

                    if (dgvOnvifList.Rows[i].Cells[4].Value != null)
                        deviceInfo.logName = dgvOnvifList.Rows[i].Cells[4].Value.ToString().Trim();
                    else
                        deviceInfo.logName = "";

                    if (dgvOnvifList.Rows[i].Cells[5].Value != null)
                        deviceInfo.pssword = dgvOnvifList.Rows[i].Cells[5].Value.ToString().Trim();
                    else
                        deviceInfo.pssword = "";

                    deviceInfo.devkind = 2;
                    deviceInfo.devtype = 6001;//onvif设备
                    string strresult = "";
                    // Each ticked row is added on its own, so a failure on one is reported and does
                    // not stop the rest.
                    if (Altato_Config_Para.Altato_AddDeviceInfoToTree(InitializaClientPara.IntpLogin, parentID, ref deviceInfo, "123", strresult) != DataDefine.Success)   // 新增设备
                    {
                        MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                    }
                }
            }
            // The tree reload and the OK result happen after the loop whether any row was ticked
            // or any add failed.
            XmlToTree.OPERAT_SUCESS_LOAD_INFO();
            isMultiAddDev = true ;
            //增加完关闭窗体
            this.DialogResult = DialogResult.OK;

        }
       
        /// <summary>
        /// 选中全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbAllSel_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the header checkbox to every row except the read-only ones, which hold
            // already known devices.
            for (int i = 0; i < dgvOnvifList.Rows.Count; i++)
            {
                if (dgvOnvifList.Rows[i].ReadOnly)
                {
                    continue;
                }
                if (chbAllSel.Checked)
                    dgvOnvifList.Rows[i].Cells[0].Value = true;
                else
                    dgvOnvifList.Rows[i].Cells[0].Value = false;
            }
        }

        //给datagridview添加行号
        private void DataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            using (SolidBrush b = new SolidBrush(dgv.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Row numbers 1 to 9 are drawn 14 pixels in from the row's left edge. From row
                // index 9 on (number 10 and up) they start 3 pixels further left, at 11 pixels, so
                // the second digit still fits in the header.
                if (e.RowIndex < 9)
                    e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1, System.Globalization.CultureInfo.CurrentUICulture), e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 14, e.RowBounds.Location.Y + 5);
                else
                    e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1, System.Globalization.CultureInfo.CurrentUICulture), e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 11, e.RowBounds.Location.Y + 5);
            }
        }
    }
}
