using System;
using System.Windows.Forms;

namespace ALTATO.PlatformClient.MapManage
{
    /// <summary>
    /// 地图: creates a map ("insert") or edits the map of Node ("update").
    /// </summary>
    public partial class MapAdd : Form
    {
        public TreeNode Node;
        public Label label4;

        public MapAdd()
        {
        }
    }
}
