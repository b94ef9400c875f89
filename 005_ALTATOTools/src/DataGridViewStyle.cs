using System.Drawing;
using System.Windows.Forms;

namespace ALTATO.Tools
{
    /// <summary>
    /// The common look of the client's grids, applied after each (re)binding.
    /// </summary>
    public class DataGridViewStyle
    {
        /// <summary>The language ini in use, set when it is loaded.</summary>
        public static string filePath0;

        /// <summary>A read-only list: whole rows selected, one at a time, no row headers.</summary>
        public void SetDataGridView(DataGridView dgv)
        {
            SetDataGridViewStyle(dgv);
            dgv.ReadOnly = true;
            dgv.MultiSelect = false;
        }

        /// <summary>Full-row selection, columns filling the width, no user-added rows.</summary>
        public void SetDataGridViewStyle(DataGridView dgv)
        {
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToResizeRows = false;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(240, 240, 240);
        }

        /// <summary>A wall area's channel list: only the icon and the channel name show.</summary>
        public void InitiaMatrixDgvStyle(DataGridView dgv)
        {
            foreach (DataGridViewColumn col in dgv.Columns)
                col.Visible = col.Name == "Picture" || col.Name == "OidName";
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }
    }
}
