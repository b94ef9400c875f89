using System;
using System.Windows.Forms;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Utility;

namespace ALTATO.PlatformClient.Preview
{
    /// <summary>
    /// 预置点: asks the name of a PTZ preset. The caller fills txtPreSet with the current name and
    /// reads strPreSetName after OK; an empty name is the caller's to refuse.
    /// </summary>
    public partial class AddPresetFrm : Form
    {
        public string strPreSetName;

        public AddPresetFrm()
        {
            InitializeComponent();
            Language();
            InitializaClientData.setFormFont(this);
        }

        private void Language()
        {
            label4.Text = Ini.IniReadvalue("AddPresetFrm", "label4");
            this.Text = label4.Text;
            label1.Text = Ini.IniReadvalue("AddPresetFrm", "label1");
            btnsave.Text = Ini.IniReadvalue("Common", "OK");
            btncancel.Text = Ini.IniReadvalue("Common", "Cancel");
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            strPreSetName = txtPreSet.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            Altato_Public_Para.ReleaseCapture();
            Altato_Public_Para.SendMessage(this.Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }
    }
}
