using System;
using System.Windows.Forms;

namespace ALTATO.PlatformClient.Equip
{
    /// <summary>
    /// 服务器参数: the parameters of the server of Node.
    /// </summary>
    public partial class EquipParaMng : Form
    {
        public TreeNode Node;

        public EquipParaMng()
        {
        }
    }
}
