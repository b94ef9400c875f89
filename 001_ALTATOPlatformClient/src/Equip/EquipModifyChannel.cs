using System;
using System.Windows.Forms;

namespace ALTATO.PlatformClient.Equip
{
    /// <summary>
    /// 通道修改: renames the channels of the device of Node.
    /// </summary>
    public partial class EquipModifyChannel : Form
    {
        public TreeNode Node;

        public EquipModifyChannel()
        {
        }
    }
}
