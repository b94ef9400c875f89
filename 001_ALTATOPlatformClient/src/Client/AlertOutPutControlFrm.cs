using System;
using System.Windows.Forms;

namespace ALTATO.PlatformClient.Client
{
    /// <summary>
    /// 报警输出: switches the alarm outputs of the device of Node.
    /// </summary>
    public partial class AlertOutPutControlFrm : Form
    {
        public TreeNode Node;

        public AlertOutPutControlFrm()
        {
        }
    }
}
