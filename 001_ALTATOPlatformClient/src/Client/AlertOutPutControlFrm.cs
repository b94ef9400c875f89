/*
 * Shows the alarm outputs of the device behind Node in a grid and switches the selected one on or
 * off. Node must be set before the form loads, because Language reads its TreeStruct tag and
 * LoadData passes it to HandlePreviewXml.GetAlarmOutPutStatus to fill the grid. Open and shut send
 * the selected row's Oid to HandlePreviewPanel.Altato_SetAlarmOutState. After a successful switch
 * the grid is reloaded from the platform, and the same row position is selected again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Tools;
using ALTATO.Utility;

namespace ALTATO.PlatformClient.Client
{
    /// <summary>
    /// 报警输出: lists the alarm outputs of the device of Node with their state and switches the
    /// selected one on or off.
    /// </summary>
    public partial class AlertOutPutControlFrm : Form
    {
        /// <summary>The right-clicked device node of the preview's tree.</summary>
        public TreeNode Node;

        public AlertOutPutControlFrm()
        {
            InitializeComponent();
            InitializaClientData.setFormFont(this);
        }

        private void Language()
        {
            label4.Text = Ini.IniReadvalue("AlertOutPutControlFrm", "label4");
            this.Text = label4.Text;
            // Throws if Node is null or its Tag is not a TreeStruct, since this runs from Load.
            label1.Text = Ini.IniReadvalue("AlertOutPutControlFrm", "label1") + " " + ((TreeStruct)Node.Tag).name;
            OutStateName.HeaderText = Ini.IniReadvalue("AlertOutPutControlFrm", "OutStateName");
            OutState.HeaderText = Ini.IniReadvalue("AlertOutPutControlFrm", "OutState");
            btnOpen.Text = Ini.IniReadvalue("AlertOutPutControlFrm", "btnOpen");
            btnShut.Text = Ini.IniReadvalue("AlertOutPutControlFrm", "btnShut");
            btncancel.Text = Ini.IniReadvalue("Common", "btnClose");
        }

        private void AlertOutPutControlFrm_Load(object sender, EventArgs e)
        {
            Language();
            LoadData();
        }

        /// <summary>The device's outputs as the platform reports them now.</summary>
        private void LoadData()
        {
            // Rebinding rebuilds every row and drops the selection, which is why SwitchOutPut
            // restores it afterwards.
            dgvOutPut.DataSource = HandlePreviewXml.GetAlarmOutPutStatus(Node);
            DataGridViewStyle style = new DataGridViewStyle();
            style.SetDataGridView(dgvOutPut);
        }

        /// <summary>State "1" is on, anything else off.</summary>
        private void dgvOutPut_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvOutPut.Columns[e.ColumnIndex].Name == "OutState" && e.Value != null)
            {
                // Only the shown text changes; the bound value stays the raw state.
                // FormattingApplied keeps the grid from formatting the replaced text again.
                e.Value = Ini.IniReadvalue("AlertOutPutControlFrm", e.Value.ToString() == "1" ? "show2" : "show3");
                e.FormattingApplied = true;
            }
        }

        private void SwitchOutPut(bool open)
        {
            // With no row selected, only the prompt is shown and no command is sent.
            if (dgvOutPut.SelectedRows.Count == 0)
            {
                MessageBox.Show(this, Ini.IniReadvalue("AlertOutPutControlFrm", "show1"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            // The index is taken before LoadData clears the selection. For example, if row 2 was
            // switched, row 2 is selected again as long as the reloaded list still has at least 3
            // rows.
            int row = dgvOutPut.SelectedRows[0].Index;
            string oid = ((DataRowView)dgvOutPut.SelectedRows[0].DataBoundItem)["Oid"].ToString();
            // On failure the grid is left as it was and is not reloaded.
            if (!HandlePreviewPanel.Altato_SetAlarmOutState(oid, open))
            {
                MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            LoadData();
            // The reloaded list may be shorter than before, so the saved index is checked first.
            if (row < dgvOutPut.Rows.Count)
                dgvOutPut.Rows[row].Selected = true;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            SwitchOutPut(true);
        }

        private void btnShut_Click(object sender, EventArgs e)
        {
            SwitchOutPut(false);
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            Altato_Public_Para.ReleaseCapture();
            // Releases mouse capture and sends the form a system move command, so pressing on the
            // title panel drags the window.
            Altato_Public_Para.SendMessage(this.Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }
    }
}
