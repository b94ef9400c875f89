using System;
using System.Windows.Forms;

namespace ALTATO.PlatformClient.ClientCtrl
{
    /// <summary>
    /// 告警联动: the module window that hosts the alarm linkage list (AlertUserControl).
    /// </summary>
    public partial class AlertManageFrm : Form
    {
        public AlertManageFrm()
        {
        }
    }
}
