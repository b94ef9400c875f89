/*
 * Loads a matrix's per-wall quotas into a grid and writes the edited split back. On load,
 * HandleMatrixXml fills dgvWall and the total quota from the oid in Node.Tag. On OK, each Quotas
 * cell is checked and summed against that total. The grid is then turned into an unmanaged buffer,
 * which is sent with the oid and then freed. The dialog closes with OK only when the set call
 * reports success.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Tools;

namespace ALTATO.PlatformClient.MatrixMng
{
    /// <summary>
    /// 矩阵配额: shares the decoding quota of the matrix of Node among its walls. Each wall gets a
    /// whole number of areas, and together they may not exceed the matrix's total.
    /// </summary>
    public partial class EditMatrixPara : Form
    {
        /// <summary>
        /// Must be set before the dialog loads. Its Tag is the TreeStruct whose oid names the
        /// matrix.
        /// </summary>
        public TreeNode Node;

        /// <summary>The matrix's total quota, as the query returned it.</summary>
        private int maxquota = 0;

        public EditMatrixPara()
        {
            InitializeComponent();
            Language();
            InitializaClientData.setFormFont(this);
        }

        private void Language()
        {
            this.Text = Ini.IniReadvalue("EditMatrixPara", "EditMatrixPara");
            label1.Text = Ini.IniReadvalue("EditMatrixPara", "label1");
            ImgBtnSubmit.Text = Ini.IniReadvalue("Common", "OK");
            ImgBtnCancel.Text = Ini.IniReadvalue("Common", "Cancel");
        }

        private void EditMatrixPara_Load(object sender, EventArgs e)
        {
            // The query must create the WallName and Quotas columns, since the lines below look
            // them up by name.
            HandleMatrixXml.HandleQuotatInfo(((TreeStruct)Node.Tag).oid, dgvWall, ref maxquota);
            labMaxQuota.Text = maxquota.ToString();
            dgvWall.Columns["WallName"].HeaderText = Ini.IniReadvalue("EditMatrixPara", "WallName");
            dgvWall.Columns["WallName"].ReadOnly = true;
            dgvWall.Columns["Quotas"].HeaderText = Ini.IniReadvalue("EditMatrixPara", "Quotas");
        }

        private void ImgBtnSubmit_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so its typed value is read below.
            dgvWall.EndEdit();
            int total = 0;
            for (int i = 0; i < dgvWall.Rows.Count; i++)
            {
                int quota;
                object value = dgvWall.Rows[i].Cells["Quotas"].Value;
                // An empty, non-numeric or negative cell stops the save. Zero is allowed.
                if (value == null || !int.TryParse(value.ToString(), out quota) || quota < 0)
                {
                    MessageBox.Show(this, Ini.IniReadvalue("EditMatrixPara", "show1"), Ini.IniReadvalue("Common", "Prompt"));
                    return;
                }
                total += quota;
            }
            // For example, with a total of 16, walls set to 4, 8 and 6 sum to 18 and are refused,
            // while 4, 8 and 4 pass.
            if (total > maxquota)
            {
                MessageBox.Show(this, Ini.IniReadvalue("EditMatrixPara", "show2"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            IntPtr pQuota = HandleMatrixXml.SetWallQuotaXMlPoint(dgvWall);
            bool result = HandleMatrixPanel.Altato_SetWallQuota(((TreeStruct)Node.Tag).oid, pQuota);
            // The buffer is freed right after the call and before the result is checked, so it is
            // released on both success and failure.
            Marshal.FreeHGlobal(pQuota);
            if (!result)
            {
                MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ImgBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
