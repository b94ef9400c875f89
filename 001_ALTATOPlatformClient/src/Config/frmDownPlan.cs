using System;
using System.Windows.Forms;

namespace ALTATO.PlatformClient.Config
{
    /// <summary>
    /// 下载计划: edits the download plan.
    /// </summary>
    public partial class frmDownPlan : Form
    {


        public frmDownPlan()
        {
        }
    }
}
