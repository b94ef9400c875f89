using System;
using System.Windows.Forms;

namespace ALTATO.PlatformClient.Client
{
    /// <summary>
    /// 电子地图: the module window that hosts the e-map view (MapControl).
    /// </summary>
    public partial class MapFrm : Form
    {
        public MapFrm()
        {
        }
    }
}
