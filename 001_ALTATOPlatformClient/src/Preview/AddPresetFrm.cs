using System;
using System.Windows.Forms;

namespace ALTATO.PlatformClient.Preview
{
    /// <summary>
    /// 预置点: asks the name of a PTZ preset.
    /// </summary>
    public partial class AddPresetFrm : Form
    {
        public TextBox txtPreSet;
        public string strPreSetName;

        public AddPresetFrm()
        {
        }
    }
}
