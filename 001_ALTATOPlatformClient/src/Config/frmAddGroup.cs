/*
 * A dialog that asks for a group name. OK and Enter in the text box run the same check: the
 * trimmed text goes through ClassValidator.checkNull. When that returns false, a message shows and
 * focus goes back to the box. Otherwise the name is stored and the dialog closes with OK. Cancel
 * and the title-bar close button both close it with Cancel.
 */
using System;
using System.Windows.Forms;
using ALTATO.BLL;
using ALTATO.Tools.MyString;
using ALTATO.Utility;
using static ALTATO.BLL.Eng;

namespace ALTATO.PlatformClient.Config
{
    /// <summary>
    /// 分组名称: asks the name of a new camera group; the caller reads strGroupName after OK.
    /// </summary>
    public partial class frmAddGroup : Form
    {
        /// <summary>
        /// This field is set only on a successful OK and stays null otherwise.
        /// </summary>
        public string strGroupName;

        public frmAddGroup()
        {
            InitializeComponent();
            Language();
            InitializaClientData.setFormFont(this);
        }

        private void Language()
        {
            this.Text = Ini.IniReadvalue("frmAddGroup", "frmAddGroup");
            label4.Text = Ini.IniReadvalue("frmAddGroup", "frmAddGroup");
            label1.Text = Ini.IniReadvalue("frmAddGroup", "label1");
            btnOK.Text = Ini.IniReadvalue("Common", "OK");
            btnCancel.Text = Ini.IniReadvalue("Common", "Cancel");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!ClassValidator.checkNull(txtGroupName.Text.Trim()))
            {
                MessageBox.Show(Ini.IniReadvalue("frmAddGroup", "show1"));
                txtGroupName.Focus();
                return;
            }
            // The stored value is trimmed; for example "  Lobby " becomes "Lobby", and the
            // designer limits input to 32 characters.
            strGroupName = txtGroupName.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        //自定义标题栏拖动
        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            Altato_Public_Para.ReleaseCapture();
            Altato_Public_Para.SendMessage(this.Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }

        private void txtGroupName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reuses the OK handler, so the same validation and close apply.
            if (e.KeyCode == Keys.Enter)
                btnOK_Click(sender, e);
        }
    }
}
