/*
 * Implements a dialog that shows one device's network address and its list of route entries, and
 * lets the user add or delete entries. On load it reads the selected tree node's `TreeStruct` tag,
 * fetches the IP and port by `oid` through `Altato_GetDeviceLoginInfo`, then fetches route XML by
 * `sn` and binds it to the grid. Adding opens `EquipRoutAdd` and reloads the grid after an OK
 * result. Deleting first gathers the checked rows into `dtRoute`, then removes each entry on the
 * device and in the grid. `Node` must be set before the form is shown, because every load step
 * reads it.
 */
#region

using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Tools;
using ALTATO.Utility;

#endregion

namespace ALTATO.PlatformClient.Equip
{
    public class EquipTSEdit : Form
    {
        private Panel panel1;
        private Button btncancel;
        public string PlanSelected = "";
        public DataGridViewRow PlanRow = null;
        /// <summary>
        /// Its `Tag` must be a `TreeStruct`: `oid` keys the login-info query and `sn` keys the
        /// route queries and deletes. When null, the load steps leave the designer defaults in
        /// place and delete does nothing.
        /// </summary>
        public TreeNode Node;
        /// <summary>
        /// Filled by `LoadCheckInRoute` only when at least one row is checked; otherwise it keeps
        /// its previous value.
        /// </summary>
        public DataTable dtRoute = null;
        private System.ComponentModel.IContainer components = null;
        private TabControl tabControl;
        private TabPage tabNet;
        private TextBox txtPort;
        private Label label5;
        private TextBox txtIP;
        private Label label1;
        private TabPage tabRoute;
        private DataGridView dgvRoute;
        private DataGridViewCheckBoxColumn IsRoute;
        private DataGridViewTextBoxColumn SourceSnName;
        private DataGridViewTextBoxColumn SourceSn;
        private ToolStrip tsRoute;
        private ToolStripButton tsbRouteAdd;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton tsbRouteDelete;
        private ToolStripSeparator toolStripSeparator7;

        /// <summary>
        /// `InitializeComponent` must run first, since `LoadEvent` subscribes to controls it
        /// creates.
        /// </summary>
        public EquipTSEdit()
        {
            InitializeComponent();
            LoadEvent();
            InitializaClientData.setFormFont(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码

        /// <summary>
        /// 窗体的加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EquipTSEdit_Load(object sender, EventArgs e)
        {
            // `LoadRoute` runs only when `LoadNetPara` returns true, which it does in every path
            // shown.
            if (!LoadNetPara()) return;
            if (!LoadRoute()) return;
        }

        private void LoadEvent()
        {
            btncancel.Click += btncancel_Click;
            // Sets `DialogResult` to `Cancel` on every close, so the caller always receives
            // `Cancel`.
            FormClosing += EquipParaMng_FormClosing;

            tsbRouteAdd.Click += tsbRouteAdd_Click;
            tsbRouteDelete.Click += tsbRouteDelete_Click;
            dgvRoute.CellMouseClick += dgvRoute_CellMouseClick;
        }

        /// <summary>
        /// 点击取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btncancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 窗体的关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EquipParaMng_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 加载网络参数
        /// </summary>
        /// <returns></returns>
        private bool LoadNetPara()
        {
            bool rst = true;
            if (Node != null)
            {
                TreeStruct ts = (TreeStruct) Node.Tag;

                // Fixed 100-byte buffers for the native call; the last two are created inline and
                // never read.
                var ip = new byte[100] ;
                ushort port = 0;
                Altato_Config_Para.Altato_GetDeviceLoginInfo(InitializaClientPara.IntpLogin, ts.oid, ip, ref port, new byte[100], new byte[100]);
                txtIP.Text = FormatString.ConvertbyteToString(ip);
                txtPort.Text = port.ToString();

                // The address is only displayed and cannot be edited here.
                txtIP.ReadOnly = true;
                txtPort.ReadOnly = true;
            }
            return rst;
        }

        private bool LoadRoute()
        {
            bool rst = true;
            if (Node != null)
            {
                TreeStruct ts = (TreeStruct) Node.Tag;


                var xmldoc = new XmlDocument();
                IntPtr xmlLevel = IntPtr.Zero;
                // On success `xmlLevel` points to a native string; on failure the user is told and
                // the method returns false without touching the grid.
                if (Altato_Config_Para.Altato_GetRouteInfo(InitializaClientPara.IntpLogin, ts.sn, ref xmlLevel) !=
                    DataDefine.Success)
                {
                    MessageBox.Show(this, "获得设备网络参数失败！", Ini.IniReadvalue("Common", "Prompt"));
                    rst = false;
                    return rst;
                }


                // The text is copied into a managed string first, so it no longer depends on the
                // pointer once `Altato_ReleaseXML` is called.
                string strxml = Marshal.PtrToStringAnsi(xmlLevel);
                Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, xmlLevel);

                xmldoc.LoadXml(FormatString.FormatGB2312ToUTF8(strxml));

                DataTable dt = HandleConfigEquipXml.LoadRoute(xmldoc);

                // Rebinding replaces all rows, including any check marks the user set; columns
                // match by `DataPropertyName` (`IsRoute`, `SourceSnName`, `SourceSn`).
                dgvRoute.DataSource = dt;

                var dgvstyle = new DataGridViewStyle();
                dgvstyle.SetDataGridViewStyle(dgvRoute);
            }

            return rst;
        }

        /// <summary>
        /// The grid and column are read-only, so this handler is how a check box changes. A left
        /// click on any cell of a data row flips `IsRoute`, and `RowIndex &gt;= 0` skips the header
        /// row.
        /// </summary>
        private void dgvRoute_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0)
            {
                if ((bool) dgvRoute.Rows[e.RowIndex].Cells["IsRoute"].EditedFormattedValue == true)
                {
                    dgvRoute.Rows[e.RowIndex].Cells["IsRoute"].Value = false;
                }
                else
                {
                    dgvRoute.Rows[e.RowIndex].Cells["IsRoute"].Value = true;
                }
            }
        }

        private void tsbRouteAdd_Click(object sender, EventArgs e)
        {
            var f = new EquipRoutAdd();
            f.Tag = "insert";
            f.Node = Node;
            FromAttribute.SetShowDialog(f);
            DialogResult resoult = f.ShowDialog();
            // The grid reloads only when the add dialog closes with OK.
            if (resoult == DialogResult.OK)
            {
                LoadRoute();
            }
        }

        /// <summary>
        /// Builds a one-column table of the `SourceSn` of every checked row. Example: with three
        /// rows where rows 0 and 2 are checked, `dtRoute` gets two rows and the method returns
        /// true; with none checked it returns false and leaves `dtRoute` alone.
        /// </summary>
        private bool LoadCheckInRoute()
        {
            bool rst = false;
            TreeStruct ts = (TreeStruct) Node.Tag;
            var dtt = new DataTable();
            dtt.Columns.Add("SourceSn", typeof (string));
            for (int j = 0; j < dgvRoute.Rows.Count; j++)
            {
                if ((bool) dgvRoute.Rows[j].Cells["IsRoute"].EditedFormattedValue == true)
                {
                    DataRow dtr = dtt.NewRow();
                    dtr["SourceSn"] = dgvRoute.Rows[j].Cells["SourceSn"].Value;
                    dtt.Rows.Add(dtr);
                }
            }
            if (dtt.Rows.Count > 0)
            {
                rst = true;
                dtRoute = dtt;
            }
            return rst;
        }

        private void tsbRouteDelete_Click(object sender, EventArgs e)
        {
            if (Node != null)
            {
                TreeStruct ts = (TreeStruct) Node.Tag;
                if (LoadCheckInRoute())
                {
                    // Entries are deleted in order and the loop stops at the first failure.
                    // Entries already deleted stay deleted, their grid rows are already gone, and
                    // no reload happens.
                    for (int j = 0; j < dtRoute.Rows.Count; j++)
                    {
                        DataRow dtr = dtRoute.Rows[j];
                        int liRst = Altato_Config_Para.Altato_DelRoute(InitializaClientPara.IntpLogin,
                                                                   ts.sn, dtr["SourceSn"].ToString());
                        if (liRst != DataDefine.Success)
                        {
                            MessageBox.Show(this, "删除录像计划操作失败！", Ini.IniReadvalue("Common", "Prompt"));
                            return;
                        }
                        RemoveDataGridViewRow(dtr["SourceSn"].ToString());
                    }
                    // Reloads from the device so the grid matches what remains there.
                    LoadRoute();
                }
                else
                {
                    MessageBox.Show("请先选择配置信息!!!", Ini.IniReadvalue("Common", "Prompt"));
                }
            }
        }

        /// <summary>
        /// Removes every grid row whose `SourceSn` equals the argument.
        /// </summary>
        private void RemoveDataGridViewRow(string SourceSn)
        {
            if (dgvRoute.Rows.Count > 0)
            {
                for (int i = 0; i < dgvRoute.Rows.Count; i++)
                {
                    if (dgvRoute.Rows[i].Cells["SourceSn"].Value.ToString() == SourceSn)
                    {
                        dgvRoute.Rows.RemoveAt(i);
                        // Stepping back keeps the row that shifts into index `i` from being
                        // skipped. Example: matches at 0 and 1: removing 0 moves the second to 0,
                        // and `i` goes to -1 then 0, so it is checked.
                        i--;
                    }
                }
            }
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            btncancel = new Button();
            tabControl = new TabControl();
            tabNet = new TabPage();
            txtPort = new TextBox();
            label5 = new Label();
            txtIP = new TextBox();
            label1 = new Label();
            tabRoute = new TabPage();
            dgvRoute = new DataGridView();
            IsRoute = new DataGridViewCheckBoxColumn();
            SourceSnName = new DataGridViewTextBoxColumn();
            SourceSn = new DataGridViewTextBoxColumn();
            tsRoute = new ToolStrip();
            tsbRouteAdd = new ToolStripButton();
            toolStripSeparator5 = new ToolStripSeparator();
            tsbRouteDelete = new ToolStripButton();
            toolStripSeparator7 = new ToolStripSeparator();
            panel1.SuspendLayout();
            tabControl.SuspendLayout();
            tabNet.SuspendLayout();
            tabRoute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (dgvRoute)).BeginInit();
            tsRoute.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(btncancel);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 392);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(663, 47);
            panel1.TabIndex = 1;
            // 
            // btncancel
            // 
            btncancel.Cursor = Cursors.Hand;
            btncancel.Location = new System.Drawing.Point(294, 12);
            btncancel.Name = "btncancel";
            btncancel.Size = new System.Drawing.Size(68, 32);
            btncancel.TabIndex = 9;
            btncancel.Text = "取 消";
            btncancel.UseVisualStyleBackColor = true;
            // 
            // tabControl
            // 
            tabControl.Controls.Add(tabNet);
            tabControl.Controls.Add(tabRoute);
            tabControl.Dock = DockStyle.Fill;
            tabControl.ItemSize = new System.Drawing.Size(80, 25);
            tabControl.Location = new System.Drawing.Point(0, 0);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new System.Drawing.Size(663, 392);
            tabControl.TabIndex = 2;
            // 
            // tabNet
            // 
            tabNet.Controls.Add(txtPort);
            tabNet.Controls.Add(label5);
            tabNet.Controls.Add(txtIP);
            tabNet.Controls.Add(label1);
            tabNet.Location = new System.Drawing.Point(4, 29);
            tabNet.Name = "tabNet";
            tabNet.Padding = new Padding(3);
            tabNet.Size = new System.Drawing.Size(655, 359);
            tabNet.TabIndex = 0;
            tabNet.Text = "网络参数";
            tabNet.UseVisualStyleBackColor = true;
            // 
            // txtPort
            // 
            txtPort.Location = new System.Drawing.Point(194, 87);
            txtPort.Name = "txtPort";
            txtPort.Size = new System.Drawing.Size(166, 21);
            txtPort.TabIndex = 1;
            txtPort.Text = "10000";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(103, 87);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 0;
            label5.Text = "端  口：";
            // 
            // txtIP
            // 
            txtIP.Location = new System.Drawing.Point(194, 35);
            txtIP.Name = "txtIP";
            txtIP.Size = new System.Drawing.Size(166, 21);
            txtIP.TabIndex = 1;
            txtIP.Text = "172.0.0.1";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(103, 38);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 0;
            label1.Text = "IP地址：";
            // 
            // tabRoute
            // 
            tabRoute.Controls.Add(dgvRoute);
            tabRoute.Controls.Add(tsRoute);
            tabRoute.Location = new System.Drawing.Point(4, 29);
            tabRoute.Name = "tabRoute";
            tabRoute.Padding = new Padding(3);
            tabRoute.Size = new System.Drawing.Size(655, 359);
            tabRoute.TabIndex = 5;
            tabRoute.Text = "静态路由设置";
            tabRoute.UseVisualStyleBackColor = true;
            // 
            // dgvRoute
            // 
            dgvRoute.AllowUserToAddRows = false;
				
            dgvRoute.AllowUserToDeleteRows = false;
				
            dgvRoute.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
				
            dgvRoute.Columns.AddRange(new DataGridViewColumn[] {IsRoute, SourceSnName, SourceSn});
            dgvRoute.Dock = DockStyle.Fill;
				
            dgvRoute.Location = new System.Drawing.Point(3, 30);
            dgvRoute.Name = "dgvRoute";
            dgvRoute.ReadOnly = true;
				
            dgvRoute.RowTemplate.Height = 23;
            dgvRoute.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
				
            dgvRoute.Size = new System.Drawing.Size(649, 326);
            dgvRoute.TabIndex = 6;
            // 
            // IsRoute
            // 
            IsRoute.DataPropertyName = "IsRoute";
            IsRoute.FalseValue = "true";
            IsRoute.HeaderText = "选项";
            IsRoute.Name = "IsRoute";
            IsRoute.ReadOnly = true;
            IsRoute.Width = 60;
            // 
            // SourceSnName
            // 
            SourceSnName.DataPropertyName = "SourceSnName";
            SourceSnName.HeaderText = "设备区域";
            SourceSnName.Name = "SourceSnName";
            SourceSnName.ReadOnly = true;
            SourceSnName.Width = 150;
            // 
            // SourceSn
            // 
            SourceSn.DataPropertyName = "SourceSn";
            SourceSn.HeaderText = "设备型号";
            SourceSn.Name = "SourceSn";
            SourceSn.ReadOnly = true;
            SourceSn.Width = 300;
            // 
            // tsRoute
            // 
            tsRoute.ImageScalingSize = new System.Drawing.Size(20, 20);
				
            tsRoute.Items.AddRange(new ToolStripItem[] {tsbRouteAdd, toolStripSeparator5, tsbRouteDelete, toolStripSeparator7});
				
            tsRoute.Location = new System.Drawing.Point(3, 3);
            tsRoute.Name = "tsRoute";
            tsRoute.ShowItemToolTips = false;
				
            tsRoute.Size = new System.Drawing.Size(649, 27);
            tsRoute.TabIndex = 5;
            tsRoute.Text = "toolStrip1";
            // 
            // tsbRouteAdd
            // 
            tsbRouteAdd.Image = global::ALTATO.PlatformClient.Properties.Resources._248;
            tsbRouteAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
				
            tsbRouteAdd.Name = "tsbRouteAdd";
            tsbRouteAdd.Size = new System.Drawing.Size(77, 24);
            tsbRouteAdd.Text = "新增配置";
            tsbRouteAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbRouteDelete
            // 
            tsbRouteDelete.Image = global::ALTATO.PlatformClient.Properties.Resources._250;
            tsbRouteDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
				
            tsbRouteDelete.Name = "tsbRouteDelete";
            tsbRouteDelete.Size = new System.Drawing.Size(77, 24);
            tsbRouteDelete.Text = "删除配置";
            tsbRouteDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(6, 27);
            // 
            // EquipTSEdit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(663, 439);
            Controls.Add(tabControl);
            Controls.Add(panel1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EquipTSEdit";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "转发服务器参数";
            Load += EquipTSEdit_Load;
            panel1.ResumeLayout(false);
            tabControl.ResumeLayout(false);
            tabNet.ResumeLayout(false);
            tabNet.PerformLayout();
            tabRoute.ResumeLayout(false);
            tabRoute.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (dgvRoute)).EndInit();
            tsRoute.ResumeLayout(false);
            tsRoute.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
