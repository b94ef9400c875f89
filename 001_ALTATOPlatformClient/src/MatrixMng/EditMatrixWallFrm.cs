using System;
using System.Windows.Forms;

namespace ALTATO.PlatformClient.MatrixMng
{
    /// <summary>
    /// 电视墙分割: edits the split of the wall of Node.
    /// </summary>
    public partial class EditMatrixWallFrm : Form
    {
        public TreeNode Node;

        public EditMatrixWallFrm()
        {
        }
    }
}
