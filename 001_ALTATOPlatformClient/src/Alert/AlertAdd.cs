using System;
using System.Windows.Forms;
using System.Xml;

namespace ALTATO.PlatformClient.Alert
{
    /// <summary>
    /// 告警联动: adds ("insert") or edits ("update") an alarm linkage rule.
    /// </summary>
    public partial class AlertAdd : Form
    {
        public string OpeTag;
        public string Alarmname;
        public TextBox txtsrc;
        public TextBox txtpara;
        public XmlDocument paraXML;
        public int commontype;
        public int period;

        public AlertAdd()
        {
        }
    }
}
