using System;
using System.Windows.Forms;

namespace ALTATO.PlatformClient.Config
{
    /// <summary>
    /// 分组名称: asks the name of a camera group.
    /// </summary>
    public partial class frmAddGroup : Form
    {
        public string strGroupName;

        public frmAddGroup()
        {
        }
    }
}
