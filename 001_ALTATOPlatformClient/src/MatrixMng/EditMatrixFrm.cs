using System;
using System.Windows.Forms;

namespace ALTATO.PlatformClient.MatrixMng
{
    /// <summary>
    /// 矩阵名称: renames the matrix or wall of Node.
    /// </summary>
    public partial class EditMatrixFrm : Form
    {
        public TreeNode Node;

        public EditMatrixFrm()
        {
        }
    }
}
