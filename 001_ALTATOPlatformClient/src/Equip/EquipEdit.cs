using System;
using System.Windows.Forms;

namespace ALTATO.PlatformClient.Equip
{
    /// <summary>
    /// 设备编辑: edits the device of Node.
    /// </summary>
    public partial class EquipEdit : Form
    {
        public TreeNode Node;

        public EquipEdit(DataGridView dgvEquip, string selectedRow)
        {
        }
    }
}
