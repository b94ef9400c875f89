using System;
using System.Windows.Forms;

namespace ALTATO.PlatformClient.MatrixMng
{
    /// <summary>
    /// 矩阵参数: the parameters of the matrix of Node.
    /// </summary>
    public partial class EditMatrixPara : Form
    {
        public TreeNode Node;

        public EditMatrixPara()
        {
        }
    }
}
