using System;
using System.Windows.Forms;

namespace ALTATO.PlatformClient.Client
{
    /// <summary>
    /// 上墙: sends a channel to an area of a TV wall.
    /// </summary>
    public partial class SendToWallFrm : Form
    {


        public SendToWallFrm(string previewSrc)
        {
        }
    }
}
