/*
 * Lets the user build a list of timed download entries, each tied to one channel picked from the
 * device tree, and keeps that list in memory and in config.ini. On first load the saved entries
 * are parsed into the shared list, then each entry is shown as a grid row that holds its plan
 * object in Tag. Add and Delete change only the grid. Save rebuilds the shared list and the ini
 * keys from the row tags in grid order.
 */
using System;
using System.Windows.Forms;
using ALTATO.BLL;
using ALTATO.Tools;
using ALTATO.Utility;
using static ALTATO.BLL.Eng;

namespace ALTATO.PlatformClient.Config
{
    /// <summary>
    /// 下载计划: edits the download plan, one row per channel and time span, held in
    /// InitializaClientPara.DLPlanList and kept in config.ini ([DownloadPlan]) with the other client
    /// settings. Changes apply on Save; closing without saving drops them.
    /// </summary>
    public partial class frmDownPlan : Form
    {
        public frmDownPlan()
        {
            InitializeComponent();
            Language();
            InitializaClientData.setFormFont(this);
        }

        private void Language()
        {
            this.Text = Ini.IniReadvalue("frmDownPlan", "frmDownPlan");
            label4.Text = Ini.IniReadvalue("frmDownPlan", "frmDownPlan");
            label1.Text = Ini.IniReadvalue("frmDownPlan", "label1");
            label2.Text = Ini.IniReadvalue("frmDownPlan", "label2");
            label3.Text = Ini.IniReadvalue("frmDownPlan", "label3");
            label5.Text = Ini.IniReadvalue("frmDownPlan", "label5");
            btnAdd.Text = Ini.IniReadvalue("frmDownPlan", "btnAdd");
            btnDel.Text = Ini.IniReadvalue("frmDownPlan", "btnDel");
            btnSave.Text = Ini.IniReadvalue("Common", "btnsave");
            btnCancel.Text = Ini.IniReadvalue("Common", "btnClose");
            ChName.HeaderText = Ini.IniReadvalue("frmDownPlan", "ChName");
            Date.HeaderText = Ini.IniReadvalue("frmDownPlan", "Date");
            SartTime.HeaderText = Ini.IniReadvalue("frmDownPlan", "SartTime");
            EndTime.HeaderText = Ini.IniReadvalue("frmDownPlan", "EndTime");
            ExeTime.HeaderText = Ini.IniReadvalue("frmDownPlan", "ExeTime");
            Progress.HeaderText = Ini.IniReadvalue("frmDownPlan", "Progress");
        }

        private void frmDownPlan_Load(object sender, EventArgs e)
        {
            tvDeviceList.ImageList = InitializaClientPara.Img;
            HandlePreviewXml.XmltoPreViewList(tvDeviceList, null);
            // The plan saved in an earlier run is read back the first time the window opens.
            if (InitializaClientPara.DLPlanList.Count == 0)
                LoadPlan();
            foreach (DownloadPlan plan in InitializaClientPara.DLPlanList)
                AddRow(plan);
        }

        /// <summary>Reads the saved plan from config.ini into DLPlanList.</summary>
        private static void LoadPlan()
        {
            IniFiles ini = new IniFiles(InitializaClientPara.ConfigFilePath + "\\XML\\config.ini");
            InitializaClientPara.DLPlanList.Clear();
            int count;
            // A missing or non-numeric Count leaves count at 0, so nothing is loaded.
            int.TryParse(ini.IniReadvalue("DownloadPlan", "Count"), out count);
            for (int i = 1; i <= count; i++)
            {
                // ChOid;ChName;Date;SartTime;EndTime;Progress;ExeTime
                string[] v = ini.IniReadvalue("DownloadPlan", "Plan" + i).Split(';');
                // Entries with fewer than seven fields are skipped, so Plan numbers may have gaps
                // in the loaded list.
                if (v.Length < 7)
                    continue;
                DownloadPlan plan = new DownloadPlan();
                plan.ChOid = v[0];
                plan.ChName = v[1];
                plan.Date = v[2];
                plan.SartTime = v[3];
                plan.EndTime = v[4];
                plan.Progress = v[5];
                plan.ExeTime = v[6];
                InitializaClientPara.DLPlanList.Add(plan);
            }
        }

        private void AddRow(DownloadPlan plan)
        {
            int i = dgvPlan.Rows.Add(plan.ChName, plan.Date, plan.SartTime, plan.EndTime, plan.ExeTime, plan.Progress);
            // Save reads each plan from this Tag, not from the cells. The columns show ExeTime
            // before Progress, unlike the ini field order.
            dgvPlan.Rows[i].Tag = plan;
        }

        //添加计划
        private void btnAdd_Click(object sender, EventArgs e)
        {
            TreeNode node = tvDeviceList.SelectedNode;
            // Only nodes whose TreeStruct kind is "10" are accepted. The name built below also
            // uses node.Parent, so the node must have a parent.
            if (node == null || ((TreeStruct)node.Tag).kind != "10")
            {
                MessageBox.Show(Ini.IniReadvalue("frmDownPlan", "show1"));
                return;
            }
            // Compared as shown (whole seconds): "HH:mm:ss" texts sort as the times do.
            if (string.CompareOrdinal(dtpEnd.Value.ToString("HH:mm:ss"), dtpStart.Value.ToString("HH:mm:ss")) <= 0)
            {
                MessageBox.Show(Ini.IniReadvalue("frmDownPlan", "show2"));
                dtpEnd.Focus();
                return;
            }
            DownloadPlan plan = new DownloadPlan();
            plan.ChOid = ((TreeStruct)node.Tag).oid;
            // Named as in the camera groups: device_channel.
            plan.ChName = node.Parent.Text + "_" + node.Text;
            plan.Date = dtpDate.Value.ToString("yyyy-MM-dd");
            plan.SartTime = dtpStart.Value.ToString("HH:mm:ss");
            plan.EndTime = dtpEnd.Value.ToString("HH:mm:ss");
            plan.ExeTime = dtpExe.Value.ToString("HH:mm:ss");
            plan.Progress = "0";
            // The new plan goes only into the grid; it enters DLPlanList when Save runs.
            AddRow(plan);
        }

        //删除计划
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Only the first selected row is removed.
            if (dgvPlan.SelectedRows.Count > 0)
                dgvPlan.Rows.Remove(dgvPlan.SelectedRows[0]);
        }

        //保存计划
        private void btnSave_Click(object sender, EventArgs e)
        {
            IniFiles ini = new IniFiles(InitializaClientPara.ConfigFilePath + "\\XML\\config.ini");
            // The list is rebuilt from the grid, so rows deleted since the last save drop out.
            InitializaClientPara.DLPlanList.Clear();
            foreach (DataGridViewRow row in dgvPlan.Rows)
            {
                DownloadPlan plan = (DownloadPlan)row.Tag;
                InitializaClientPara.DLPlanList.Add(plan);
                // Keys are numbered from the list count after each add, giving Plan1..PlanN in
                // grid order. Fields are written in the order LoadPlan splits them.
                ini.IniWritevalue("DownloadPlan", "Plan" + InitializaClientPara.DLPlanList.Count, plan.ChOid + ";" + plan.ChName + ";" + plan.Date + ";" + plan.SartTime + ";" + plan.EndTime + ";" + plan.Progress + ";" + plan.ExeTime);
            }
            // Count is written after the entries. Keys above Count from an earlier, longer save
            // stay in the file. For example, saving 3 rows after 4 leaves Plan4, but LoadPlan
            // reads only up to Count, so Plan4 is not loaded.
            ini.IniWritevalue("DownloadPlan", "Count", InitializaClientPara.DLPlanList.Count.ToString());
            MessageBox.Show(Ini.IniReadvalue("Common", "saveSucc"));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //自定义标题栏拖动
        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing capture and sending the system move command lets Windows move the window
            // while the mouse is held on the panel.
            Altato_Public_Para.ReleaseCapture();
            Altato_Public_Para.SendMessage(this.Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }
    }
}
