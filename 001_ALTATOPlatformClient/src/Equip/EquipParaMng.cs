/*
 * Edits one storage server's settings through native configuration calls, each keyed by the oid or
 * sn in Node's TreeStruct tag, so Node must be set before the form loads. Each load fetches an XML
 * answer, which ToXml copies and releases, and HandleConfigEquipXml turns it into a grid's data
 * source. Disks, plans and routes load when the form loads, but status loads only when its tab is
 * opened or refreshed. channelOid links the channel tree, the plan grid and the schedule grid:
 * ShowPlan sets it, and saving or deleting a plan acts on it. The schedule's cell tags carry the
 * plan that is sent back to the server.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Tools;
using ALTATO.Utility;

namespace ALTATO.PlatformClient.Equip
{
    /// <summary>
    /// 服务器参数: the storage server of Node. Its recording parameters and disks, the record
    /// plans of the channels it records, its static routes and its recording status. Each change
    /// goes to the server at once and the list is reloaded from it.
    /// </summary>
    public partial class EquipParaMng : Form
    {
        /// <summary>
        /// The storage server's tree node; its oid keys the plans and disks, its sn the routes.
        /// </summary>
        public TreeNode Node;
        /// <summary>
        /// The channel whose plan the schedule grid shows; "" before one is chosen.
        /// </summary>
        private string channelOid = "";

        /// <summary>
        /// InitiaTimeGrid must run before Language, because Language writes the headers of the
        /// seven schedule rows, and those rows exist only once InitiaTimeGrid has added them.
        /// </summary>
        public EquipParaMng()
        {
            InitializeComponent();
            InitiaTimeGrid();
            Language();
            InitializaClientData.setFormFont(this);
        }

        private void Language()
        {
            // The window title reuses the heading text, so both change together.
            label4.Text = Ini.IniReadvalue("EquipManageControl", "TsmiEquipPara");
            this.Text = label4.Text;
            tabDisk.Text = Ini.IniReadvalue("EquipParaMng", "tabDisk");
            tabPlan.Text = Ini.IniReadvalue("EquipParaMng", "tabPlan");
            tabRoute.Text = Ini.IniReadvalue("EquipParaMng", "tabRoute");
            tabStatus.Text = Ini.IniReadvalue("EquipParaMng", "tabStatus");
            label1.Text = Ini.IniReadvalue("EquipParaMng", "label1");
            label2.Text = Ini.IniReadvalue("EquipParaMng", "label2");
            label3.Text = Ini.IniReadvalue("EquipParaMng", "label3");
            chbLoop.Text = Ini.IniReadvalue("EquipParaMng", "chbLoop");
            IsVideo.HeaderText = Ini.IniReadvalue("EquipParaMng", "IsVideo");
            label.HeaderText = Ini.IniReadvalue("EquipParaMng", "label");
            totalSpace.HeaderText = Ini.IniReadvalue("EquipParaMng", "totalSpace");
            freeSpace.HeaderText = Ini.IniReadvalue("EquipParaMng", "freeSpace");
            channelName.HeaderText = Ini.IniReadvalue("EquipParaMng", "channelName");
            enableName.HeaderText = Ini.IniReadvalue("EquipParaMng", "enableName");
            label12.Text = Ini.IniReadvalue("EquipParaMng", "label12");
            label14.Text = Ini.IniReadvalue("EquipParaMng", "label14");
            label15.Text = Ini.IniReadvalue("EquipParaMng", "label15");
            chbEnable.Text = Ini.IniReadvalue("EquipParaMng", "enableName");
            IsRoute.HeaderText = Ini.IniReadvalue("EquipParaMng", "IsRoute");
            SourceSnName.HeaderText = Ini.IniReadvalue("EquipParaMng", "SourceSnName");
            SourceSn.HeaderText = Ini.IniReadvalue("EquipParaMng", "SourceSn");
            Recordchannel.HeaderText = Ini.IniReadvalue("EquipParaMng", "channelName");
            RecordStatus.HeaderText = Ini.IniReadvalue("EquipParaMng", "RecordStatus");
            btnDiskSave.Text = Ini.IniReadvalue("Common", "btnsave");
            btnPlanSave.Text = Ini.IniReadvalue("Common", "btnsave");
            btnPlanDelete.Text = Ini.IniReadvalue("EquipParaMng", "btnDelete");
            btnRouteAdd.Text = Ini.IniReadvalue("EquipParaMng", "btnRouteAdd");
            btnRouteDelete.Text = Ini.IniReadvalue("EquipParaMng", "btnDelete");
            btnRefresh.Text = Ini.IniReadvalue("EquipManageControl", "tsrefresh");
            btncancel.Text = Ini.IniReadvalue("Common", "btnClose");
            // Row i takes its header from key "day" + i, so keys day0 to day6 label the seven rows
            // added in InitiaTimeGrid.
            for (int i = 0; i < 7; i++)
                dgvTime.Rows[i].HeaderCell.Value = Ini.IniReadvalue("EquipParaMng", "day" + i);
        }

        /// <summary>
        /// The schedule: one row a day from Sunday, one cell a half hour, as the plan strings of
        /// HandleConfigEquipXml have them.
        /// </summary>
        private void InitiaTimeGrid()
        {
            // A small font with no padding lets the hour labels fit in 12-pixel columns.
            dgvTime.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 6F);
            dgvTime.ColumnHeadersDefaultCellStyle.Padding = new Padding(0);
            for (int i = 0; i < 48; i++)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                // Column i is the half hour that starts at i/2 hours, and only every fourth column
                // has a label: i = 4 shows "2" and i = 8 shows "4", so labels appear every two
                // hours.
                col.HeaderText = i % 4 == 0 ? (i / 2).ToString() : "";
                col.Width = 12;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvTime.Columns.Add(col);
            }
            dgvTime.Rows.Add(7);
            ClearTimeGrid();
        }

        private void ClearTimeGrid()
        {
            // Each cell's Tag holds one char, the first character of the enum's numeric text, the
            // same form PaintTimeCell stores, so a cleared cell reads as recording off.
            string off = ((int)DataDefine.VideoType.视频关闭).ToString();
            foreach (DataGridViewRow row in dgvTime.Rows)
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Tag = off[0];
                    cell.Style.BackColor = Color.White;
                }
        }

        private void EquipParaMng_Load(object sender, EventArgs e)
        {
            // The image list is attached before LoadPlan fills the channel tree, so that the nodes
            // can show their icons.
            tvChannel.ImageList = InitializaClientPara.Img;
            DataGridViewStyle dgvstyle = new DataGridViewStyle();
            foreach (DataGridView dgv in new DataGridView[] { dgvDisk, dgvPlan, dgvRoute, dgvStatus })
                dgvstyle.SetDataGridViewStyle(dgv);
            // Each loader shows its own message on failure and returns, so one failed load does
            // not stop the others.
            LoadDisk();
            LoadPlan();
            LoadRoute();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Status is fetched only when its tab is shown, and fresh on every visit.
            if (tabControl.SelectedTab == tabStatus)
                LoadStatus();
        }

        /// <summary>
        /// Copies a native XML answer into a document; the buffer is released once copied.
        /// </summary>
        private static XmlDocument ToXml(IntPtr p)
        {
            // The string must be copied before ReleaseXML frees the native buffer. It is then
            // converted from GB2312 to UTF-8 before it is parsed.
            string str = Marshal.PtrToStringAnsi(p);
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, p);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(FormatString.FormatGB2312ToUTF8(str));
            return doc;
        }

        #region 存储参数

        private void LoadDisk()
        {
            TreeStruct ts = (TreeStruct)Node.Tag;
            IntPtr p = IntPtr.Zero;
            // On failure the pointer is released too, and the fields keep whatever they showed
            // before.
            if (Altato_Config_Para.Altato_GetSTDeviceConfigInfo(InitializaClientPara.IntpLogin, ts.oid, ref p) != DataDefine.Success)
            {
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, p);
                MessageBox.Show(this, Ini.IniReadvalue("EquipParaMng", "show6"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            XmlNode config = ToXml(p).DocumentElement;
            // The root element must carry all four attributes; if one is missing, reading Value
            // throws a NullReferenceException.
            txtPreRecord.Text = config.Attributes["preRecord"].Value;
            txtDelayRecord.Text = config.Attributes["delayRecord"].Value;
            txtRemainSpace.Text = config.Attributes["remainSpace"].Value;
            // Any value other than "0" counts as loop recording.
            chbLoop.Checked = config.Attributes["bIsLoopRecord"].Value != "0";
            dgvDisk.DataSource = HandleConfigEquipXml.Getdiskinfo(config);
        }

        /// <summary>
        /// The grid is read-only; a click on a row ticks or unticks its disk for recording.
        /// </summary>
        private void dgvDisk_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks (row -1) and other buttons are ignored. The cast expects every IsVideo
            // cell to hold a bool.
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0)
                dgvDisk.Rows[e.RowIndex].Cells["IsVideo"].Value = !(bool)dgvDisk.Rows[e.RowIndex].Cells["IsVideo"].Value;
        }

        private void btnDiskSave_Click(object sender, EventArgs e)
        {
            uint pre, delay, remain;
            // All three fields must parse as unsigned integers, or nothing is sent: "-5", "1.5" or
            // an empty field all fail.
            if (!uint.TryParse(txtPreRecord.Text.Trim(), out pre) || !uint.TryParse(txtDelayRecord.Text.Trim(), out delay) || !uint.TryParse(txtRemainSpace.Text.Trim(), out remain))
            {
                MessageBox.Show(this, Ini.IniReadvalue("EquipParaMng", "show2"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            TreeStruct ts = (TreeStruct)Node.Tag;
            // The ticked disks go as a byte buffer together with the count that
            // HandleConfigEquipXml derives from the same grid.
            if (Altato_Config_Para.Altato_SetSTDeviceConfigInfo(InitializaClientPara.IntpLogin, ts.oid, pre, delay, remain, chbLoop.Checked ? 1 : 0,
                HandleConfigEquipXml.getCheckDiskByte(dgvDisk), HandleConfigEquipXml.GetdiskCheckMatrixCount(dgvDisk)) != DataDefine.Success)
            {
                MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            MessageBox.Show(this, Ini.IniReadvalue("Common", "saveSucc"), Ini.IniReadvalue("Common", "Prompt"));
            // Reloading shows the values as the server now holds them.
            LoadDisk();
        }

        #endregion

        #region 录像计划

        /// <summary>
        /// The plans, and the channels that can have one: those of the devices routed to this
        /// server.
        /// </summary>
        private void LoadPlan()
        {
            TreeStruct ts = (TreeStruct)Node.Tag;
            IntPtr p = IntPtr.Zero;
            if (Altato_Config_Para.Altato_GetSTDeviceRecordPlanInfo(InitializaClientPara.IntpLogin, ts.oid, ref p) != DataDefine.Success)
            {
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, p);
                MessageBox.Show(this, Ini.IniReadvalue("EquipParaMng", "show7"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            dgvPlan.DataSource = HandleConfigEquipXml.LoadVideoPlan(ToXml(p));
            // The tree is rebuilt from the server's sn, so channels of newly routed devices
            // appear.
            HandleConfigEquipXml.XmltoVideoPlanTree(tvChannel, ts.sn);
            tvChannel.ExpandAll();
            // Reapplying the current channel keeps its schedule on screen after a reload. While
            // channelOid is still "", no plan row matches, so the schedule is just cleared.
            ShowPlan(channelOid);
        }

        /// <summary>
        /// Puts the plan of the channel into the schedule; a channel without one shows an empty
        /// schedule, enabled.
        /// </summary>
        private void ShowPlan(string oid)
        {
            // channelOid is set even when the channel has no plan row, so a save then creates a
            // plan for it.
            channelOid = oid;
            // The schedule is reset before loading, so cells not set by the plan read as off. The
            // enable box defaults to ticked for a channel without a plan.
            ClearTimeGrid();
            chbEnable.Checked = true;
            dgvPlan.ClearSelection();
            foreach (DataGridViewRow row in dgvPlan.Rows)
            {
                // The loop does not stop at the first match, so if several rows share the channel,
                // the last one sets the schedule and the enable box.
                if (row.Cells["channel"].Value.ToString() == oid)
                {
                    row.Selected = true;
                    HandleConfigEquipXml.LoadVideoPoint(row, dgvTime);
                    // Only "1" in the enable column counts as enabled.
                    chbEnable.Checked = row.Cells["enable"].Value.ToString() == "1";
                }
            }
        }

        private void tvChannel_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeStruct ts = (TreeStruct)e.Node.Tag;
            // Only nodes of kind enc pick a plan; other nodes leave the schedule and channelOid as
            // they are.
            if (ts.kind == ((int)DataDefine.AltatoKindType.enc).ToString())
                ShowPlan(ts.oid);
        }

        private void dgvPlan_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0)
                ShowPlan(dgvPlan.Rows[e.RowIndex].Cells["channel"].Value.ToString());
        }

        /// <summary>
        /// A click, or a drag with the left button held, gives the cells the kind of recording
        /// chosen below the grid.
        /// </summary>
        private void dgvTime_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Mouse-down paints the first cell. CellMouseEnter then paints each cell the pointer
            // enters while the left button is still down, which gives drag painting.
            if (e.Button == MouseButtons.Left)
                PaintTimeCell(e.RowIndex, e.ColumnIndex);
        }

        private void dgvTime_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Control.MouseButtons reads the buttons held right now, because the enter event
            // carries no button state.
            if (Control.MouseButtons == MouseButtons.Left)
                PaintTimeCell(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// The schedule shows colours only; a selected cell would hide its own.
        /// </summary>
        private void dgvTime_SelectionChanged(object sender, EventArgs e)
        {
            dgvTime.ClearSelection();
        }

        private void PaintTimeCell(int row, int col)
        {
            // Header cells report index -1 and are not painted.
            if (row < 0 || col < 0)
                return;
            // rbTime gives timed recording and rbUnion gives alarm recording; if neither is
            // checked, the cell is set to off.
            DataDefine.VideoType type = rbTime.Checked ? DataDefine.VideoType.定时视频 : rbUnion.Checked ? DataDefine.VideoType.报警视频 : DataDefine.VideoType.视频关闭;
            DataGridViewCell cell = dgvTime.Rows[row].Cells[col];
            cell.Tag = ((int)type).ToString()[0];
            // Blue marks timed, spring green marks alarm and white marks off, the same white that
            // ClearTimeGrid uses.
            cell.Style.BackColor = type == DataDefine.VideoType.定时视频 ? Color.Blue : type == DataDefine.VideoType.报警视频 ? Color.SpringGreen : Color.White;
        }

        private void btnPlanSave_Click(object sender, EventArgs e)
        {
            // No channel has been chosen from the tree or the plan grid yet.
            if (channelOid == "")
            {
                MessageBox.Show(this, Ini.IniReadvalue("EquipParaMng", "show1"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            TreeStruct ts = (TreeStruct)Node.Tag;
            // The schedule is sent as bytes built from the cell tags, with the enable box as 1 or
            // 0.
            if (Altato_Config_Para.Altato_SetSTDeviceRecordPlan(InitializaClientPara.IntpLogin, ts.oid, channelOid, chbEnable.Checked ? 1 : 0,
                HandleConfigEquipXml.getCheckPointMatrixByte(dgvTime)) != DataDefine.Success)
            {
                MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            // channelOid is kept, so after the reload ShowPlan selects the saved plan again.
            LoadPlan();
        }

        private void btnPlanDelete_Click(object sender, EventArgs e)
        {
            if (channelOid == "")
            {
                MessageBox.Show(this, Ini.IniReadvalue("EquipParaMng", "show1"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            // Nothing is sent unless the user answers Yes.
            if (MessageBox.Show(this, Ini.IniReadvalue("EquipParaMng", "show3"), Ini.IniReadvalue("Common", "Confirm"), MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            TreeStruct ts = (TreeStruct)Node.Tag;
            if (Altato_Config_Para.Altato_RemoveSTDeviceRecordPlan(InitializaClientPara.IntpLogin, ts.oid, channelOid) != DataDefine.Success)
            {
                MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            // After the reload no row matches channelOid, so the schedule clears while the channel
            // stays chosen.
            LoadPlan();
        }

        #endregion

        #region 静态路由

        private void LoadRoute()
        {
            TreeStruct ts = (TreeStruct)Node.Tag;
            IntPtr p = IntPtr.Zero;
            // Routes are fetched by the server's sn, unlike the other loads, which use its oid.
            if (Altato_Config_Para.Altato_GetRouteInfo(InitializaClientPara.IntpLogin, ts.sn, ref p) != DataDefine.Success)
            {
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, p);
                MessageBox.Show(this, Ini.IniReadvalue("EquipParaMng", "show11"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            dgvRoute.DataSource = HandleConfigEquipXml.LoadRoute(ToXml(p));
        }

        private void dgvRoute_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A cell that does not hold a bool counts as unticked, so the first click on it ticks
            // it.
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0)
                dgvRoute.Rows[e.RowIndex].Cells["IsRoute"].Value = !(dgvRoute.Rows[e.RowIndex].Cells["IsRoute"].Value is bool && (bool)dgvRoute.Rows[e.RowIndex].Cells["IsRoute"].Value);
        }

        private void btnRouteAdd_Click(object sender, EventArgs e)
        {
            EquipRoutAdd f = new EquipRoutAdd();
            // The dialog is given the text "insert" in its Tag and this server's node.
            f.Tag = "insert";
            f.Node = Node;
            FromAttribute.SetShowDialog(f);
            if (f.ShowDialog() == DialogResult.OK)
            {
                LoadRoute();
                // Plans reload as well, because the channel tree depends on the routes.
                LoadPlan();
            }
        }

        /// <summary>
        /// Removes the ticked routes. The record plans of a device's channels go with its route,
        /// once the user agrees.
        /// </summary>
        private void btnRouteDelete_Click(object sender, EventArgs e)
        {
            // The table carries only the SourceSn of each ticked route.
            DataTable dt = new DataTable();
            dt.Columns.Add("SourceSn", typeof(string));
            foreach (DataGridViewRow row in dgvRoute.Rows)
                if (row.Cells["IsRoute"].Value is bool && (bool)row.Cells["IsRoute"].Value)
                    dt.Rows.Add(row.Cells["SourceSn"].Value.ToString());
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show(this, Ini.IniReadvalue("EquipParaMng", "show4"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            TreeStruct ts = (TreeStruct)Node.Tag;
            // Each result carries a route's SourceSn and, in Item, the plans taken from the plan
            // grid for that device; Item may be null.
            NruRouterStruct[] nru = HandleConfigEquipXml.LoadNruRouterStruct(ts.oid, dt, dgvPlan);
            if (HandleConfigEquipXml.isHaveVideoPlan(nru))
            {
                if (MessageBox.Show(this, Ini.IniReadvalue("EquipParaMng", "show5"), Ini.IniReadvalue("Common", "Confirm"), MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
                // The plans are removed by channel before their routes are deleted.
                foreach (NruRouterStruct route in nru)
                    if (route.Item != null)
                        foreach (VideoPlan plan in route.Item)
                            Altato_Config_Para.Altato_RemoveSTDeviceRecordPlan(InitializaClientPara.IntpLogin, ts.oid, plan.Channel);
            }
            foreach (NruRouterStruct route in nru)
            {
                // Deleting stops at the first failure, which leaves the remaining ticked routes in
                // place.
                if (Altato_Config_Para.Altato_DelRoute(InitializaClientPara.IntpLogin, ts.sn, route.SourceSn) != DataDefine.Success)
                {
                    MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                    break;
                }
            }
            // Both lists reload whether or not every deletion succeeded, so the grids show what
            // the server kept.
            LoadRoute();
            LoadPlan();
        }

        #endregion

        #region 录像状态

        private void LoadStatus()
        {
            TreeStruct ts = (TreeStruct)Node.Tag;
            IntPtr p = IntPtr.Zero;
            if (Altato_Config_Para.Altato_GetSTDeviceStatus(InitializaClientPara.IntpLogin, ts.oid, ref p) != DataDefine.Success)
            {
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, p);
                MessageBox.Show(this, Ini.IniReadvalue("EquipParaMng", "show8"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            // The status grid is replaced on each load rather than merged.
            dgvStatus.DataSource = HandleConfigEquipXml.LoadVideoStatus(ToXml(p));
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadStatus();
        }

        #endregion

        private void btncancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing the mouse capture and sending the system move command lets a drag on the
            // title panel move the form like a caption bar.
            Altato_Public_Para.ReleaseCapture();
            Altato_Public_Para.SendMessage(this.Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }
    }
}
