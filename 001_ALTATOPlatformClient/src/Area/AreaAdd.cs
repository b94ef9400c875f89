using System;
using System.Windows.Forms;

namespace ALTATO.PlatformClient.Area
{
    /// <summary>
    /// 区域: adds an area under Node ("insert") or renames Node ("update").
    /// </summary>
    public partial class AreaAdd : Form
    {
        public TreeNode Node;

        public AreaAdd()
        {
        }
    }
}
