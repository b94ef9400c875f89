using System;
using System.Windows.Forms;

namespace ALTATO.PlatformClient.User
{
    /// <summary>
    /// 修改密码: changes the logged-in user's own password.
    /// </summary>
    public partial class UserChangePSW : Form
    {


        public UserChangePSW()
        {
        }
    }
}
