/*
 * Shows a dialog that asks the native client library to search for devices, polls its XML result
 * on a timer and fills a grid with one row per address found. Rows whose IP and port already
 * appear in InitializaClientPara.dt are greyed and made read-only. The timer is only started by
 * the search button, and each tick rebuilds the grid from scratch. The user then either picks one
 * row, whose values are copied into the public fields for the caller, or ticks several rows and
 * adds each of them to the tree through Altato_AddDeviceInfoToTree.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ALTATO.Tools;
using System.Xml;
using System.Globalization;
using static ALTATO.BLL.Eng;
using ALTATO.BLL;
using ALTATO.Utility;

namespace ALTATO.PlatformClient.Equip
{
    public partial class AltatoSearchFrm : Form
    {
        /// <summary>
        /// Set only after a batch add, so the caller can tell that path from a single pick, since
        /// both end with DialogResult.OK.
        /// </summary>
        public bool isMultiAddDev = false;     //是否执行改动
        /// <summary>
        /// Counts timer ticks that got past the empty-result check; the second such tick stops
        /// polling.
        /// </summary>
        public int iDoCount = 0;               //执行次数
        /// <summary>
        /// Filled only by ImgBtnSubmit_Click from the selected row; the locals with the same names
        /// in the tick handler shadow these fields and never set them.
        /// </summary>
        public string strIP;
        public string strPort;
        public string strDevName;
        public string strUserName;
        public string strPwd;

        private string parentID;               //上级节点的ID
        /// <summary>
        /// Used only by the batch add, where int.Parse turns it into dev.devtype, so it must hold
        /// an integer string.
        /// </summary>
        private string strDevTypeId;

        public AltatoSearchFrm(string strparentID,string strdevtypeId)
        {
            // Controls exist only after InitializeComponent, so the captions read from the ini
            // file replace the designer text afterwards, and the form font is applied last.
            InitializeComponent();
            parentID = strparentID;
            strDevTypeId = strdevtypeId;
            Text = Ini.IniReadvalue("AltatoSearchFrm", "AltatoSearchFrm");
            ImgBtnSearch.Text = Ini.IniReadvalue("EquipAdd", "ImgBtnSearch");
            ImgBtnSubmit.Text = Ini.IniReadvalue("Common", "btncheck");
            ImgBtnCancel.Text = Ini.IniReadvalue("Common", "Cancel");
            Port.HeaderText = Ini.IniReadvalue("EquipManageControl", "Eqipport");
            DevName.HeaderText = Ini.IniReadvalue("EquipManageControl", "Eqipname");
            user.HeaderText = Ini.IniReadvalue("AdminUserControl", "Uname");
            pwd.HeaderText = Ini.IniReadvalue("OnVifSearchFrm", "pwd");
            ImgBtnMultiAdd.Text = Ini.IniReadvalue("OnVifSearchFrm", "ImgBtnMultiAdd");
            InitializaClientData.setFormFont(this);
        }


        private void ImgBtnSearch_Click(object sender, EventArgs e)
        {
            Altato_Client_Para.Altato_StartSearchAltatoIPC(InitializaClientPara.IntpLogin);
            // Resetting the count gives each new search two more counted polls, 1.5 s apart.
            iDoCount = 0;
            timerGetIPArray.Start();                //开启定时器获取搜索到的IP
        }

        private void timerGetIPArray_Tick(object sender, EventArgs e)
        {
            // The grid is rebuilt from the whole current result, so i starts at 0 and always
            // equals the index of the row just appended.
            dgvOnvifList.Rows.Clear();
            IntPtr result = IntPtr.Zero;
            Altato_Client_Para.Altato_GetIPArrayAltatoIPC(InitializaClientPara.IntpLogin, ref result);
            // The text is copied into a managed string before the buffer goes to
            // Altato_ReleaseXML; a zero pointer gives null and skips parsing.
            string xmlstrr = Marshal.PtrToStringAnsi(result);
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, result);
           
            if (xmlstrr != null)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities.
                doc.XmlResolver = null;

                doc.LoadXml(FormatString.FormatGB2312ToUTF8(xmlstrr));   //1.转换 2.显示
                XmlNodeList nl = doc.GetElementsByTagName("AddressInfo");
                // Returning here skips iDoCount++, so empty results keep the timer polling instead
                // of using up the two counted ticks.
                if (nl.Count == 0)
                {
                    return;
                }
                int i = 0;
                string strIP, strPort;
                foreach (XmlNode xn in nl)
                {
                    dgvOnvifList.Rows.Add();
                    strIP = xn.Attributes["szIP"].Value;
                    dgvOnvifList.Rows[i].Cells[1].Value = strIP;
                    strPort = xn.Attributes["wPort"].Value;
                    dgvOnvifList.Rows[i].Cells[2].Value = strPort;

                    foreach (DataRow dr in InitializaClientPara.dt.Rows)
                    { 
                        // A device already known on both IP and port is greyed and made read-only,
                        // which also keeps select-all from ticking it.
                        if (strIP == dr["EqipIP"].ToString() && strPort == dr["Eqipport"].ToString())
                        {
                            dgvOnvifList.Rows[i].ReadOnly = true;
                            dgvOnvifList.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(180, 180, 180);
                            break; 
                        }
                    }
                    dgvOnvifList.Rows[i].Cells[3].Value = "Device_" + strIP.Substring(strIP.LastIndexOf(".") + 1);
                    dgvOnvifList.Rows[i].Cells[4].Value = xn.Attributes["szName"].Value;
                    dgvOnvifList.Rows[i].Cells[5].Value = xn.Attributes["szPwd"].Value;
                    i = i + 1;
                }
            }
            iDoCount++;
            if (iDoCount == 2) timerGetIPArray.Stop();
        }

        private void AltatoSearchFrm_Load(object sender, EventArgs e)
        {
        }

        private void ImgBtnSubmit_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected; values are read from the raw
            // cells, not the masked display text.
            if (dgvOnvifList.SelectedRows.Count == 0) return;
            if (dgvOnvifList.SelectedRows[0].Cells[1].Value != null)
            {
                strIP = dgvOnvifList.SelectedRows[0].Cells[1].Value.ToString();
                strPort = dgvOnvifList.SelectedRows[0].Cells[2].Value.ToString();
                strDevName = dgvOnvifList.SelectedRows[0].Cells[3].Value.ToString();
                strUserName = dgvOnvifList.SelectedRows[0].Cells[4].Value.ToString();
                strPwd = dgvOnvifList.SelectedRows[0].Cells[5].Value.ToString();
                // Setting DialogResult closes a modal dialog and lets the caller read strIP
                // through strPwd.
                DialogResult = DialogResult.OK;
            }
        }

        private void ImgBtnMultiAdd_Click(object sender, EventArgs e)     //多选时,执行IPC搜索后,批量添加设备
        {
            // EndEdit commits a checkbox still in edit mode; without it the last click would not
            // yet be in Cells[0].Value.
            dgvOnvifList.EndEdit();
            for (int i = 0; i < dgvOnvifList.Rows.Count; i++)
            {
                string strA;
                // The checkbox value is compared as text, so a row never touched (null) counts as
                // unchecked.
                if (dgvOnvifList.Rows[i].Cells[0].Value == null) strA = "False"; else strA = dgvOnvifList.Rows[i].Cells[0].Value.ToString();
                if (strA == "True")                                               //如果选中该项则保存
                {
                    DeviceInfo dev;
                    dev = new DeviceInfo();

                    /* -检查设备参数- */                    
                    dev.ipAddr = dgvOnvifList.Rows[i].Cells[1].Value.ToString().Trim();
                    // Convert.ToUInt16 accepts only values from 0 to 65535.
                    dev.port = Convert.ToUInt16(dgvOnvifList.Rows[i].Cells[2].Value.ToString().Trim());
                    if (dgvOnvifList.Rows[i].Cells[3].Value != null) dev.devname = dgvOnvifList.Rows[i].Cells[3].Value.ToString().Trim(); else dev.devname = "";
                    if (dgvOnvifList.Rows[i].Cells[4].Value != null) dev.logName = dgvOnvifList.Rows[i].Cells[4].Value.ToString().Trim(); else dev.logName = "";
                    if (dgvOnvifList.Rows[i].Cells[5].Value != null) dev.pssword = dgvOnvifList.Rows[i].Cells[5].Value.ToString().Trim(); else dev.pssword = "";
                    /* -检查设备参数- */
                    //设备种类：IPC，种类映射为2(IPC) 
                    dev.devkind = 2;
                    dev.devtype = int.Parse(strDevTypeId);

                    string strCfg = "";
                    // A failed add is reported and does not stop the others.
                    if (Altato_Config_Para.Altato_AddDeviceInfoToTree(InitializaClientPara.IntpLogin,parentID, ref dev, "123", strCfg) != DataDefine.Success)
                    {
                        MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                    }
                }
            }
            // Runs once after the loop, whether or not any add succeeded.
            XmlToTree.OPERAT_SUCESS_LOAD_INFO();    
            isMultiAddDev = true;
            DialogResult = DialogResult.OK;
        }

        private void ImgBtnCancel_Click(object sender, EventArgs e)
        {
            // The native search is stopped before the form closes.
            Altato_Client_Para.Altato_StopSearchAltatoIPC(InitializaClientPara.IntpLogin);
            Close();
        }

        private void chbAllSel_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvOnvifList.Rows.Count; i++)
            {
                // Read-only rows are devices already present and keep their checkbox as it is.
                if (!dgvOnvifList.Rows[i].ReadOnly)
                {
                    if (chbAllSel.Checked) 
                        dgvOnvifList.Rows[i].Cells[0].Value = true; 
                    else 
                        dgvOnvifList.Rows[i].Cells[0].Value = false;
                }
            }
        }

        private void dgvOnvifList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 5)
            {
                if (e.Value != null && e.Value.ToString().Length > 0)
                {
                    // Only the shown text is masked, e.g. "abc" displays as "***"; Value still
                    // holds the real password used by Submit and batch add.
                    e.Value = new string('*', e.Value.ToString().Length);
                } 
            }
        }

        private void DataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dataGridView = (DataGridView)sender;
            using (SolidBrush b = new SolidBrush(dataGridView.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Draws the 1-based row number in the row header; numbers 1 to 9 have one digit
                // and start 3 pixels further right than longer numbers.
                if (e.RowIndex < 9)
                    e.Graphics.DrawString(System.Convert.ToString(e.RowIndex + 1, System.Globalization.CultureInfo.CurrentUICulture),
                    e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 14, e.RowBounds.Location.Y + 5);
                else
                    e.Graphics.DrawString(System.Convert.ToString(e.RowIndex + 1, System.Globalization.CultureInfo.CurrentUICulture),
                    e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 11, e.RowBounds.Location.Y + 5);
            }
        }
    }
}
