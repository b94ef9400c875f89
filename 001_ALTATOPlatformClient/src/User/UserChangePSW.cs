/*
 * Gives the user's own change-password dialog its texts and font, then on save runs a local check,
 * a server call and a local update, in that order. The two new-password boxes must match before
 * anything is sent. The server then takes the login handle with the old and new password, and only
 * a DataDefine.Success result lets the new password replace the one kept in InitializaClientPara.
 * Any refusal keeps the dialog open; success and cancel close it with OK and Cancel for the caller
 * to read.
 */
using System;
using System.Windows.Forms;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Utility;

namespace ALTATO.PlatformClient.User
{
    /// <summary>
    /// 修改密码: changes the logged-in user's own password.
    /// </summary>
    public partial class UserChangePSW : Form
    {
        public UserChangePSW()
        {
            InitializeComponent();
            Language();
            InitializaClientData.setFormFont(this);
        }

        private void Language()
        {
            // The title text comes from the AdminUserControl section under the tsbUserChangePSW
            // key, not from this form's own section.
            label11.Text = Ini.IniReadvalue("AdminUserControl", "tsbUserChangePSW");
            label1.Text = Ini.IniReadvalue("UserChangePSW", "label1");
            label2.Text = Ini.IniReadvalue("UserChangePSW", "label2");
            label3.Text = Ini.IniReadvalue("UserChangePSW", "label3");
            btnsave.Text = Ini.IniReadvalue("Common", "btnsave");
            btncancel.Text = Ini.IniReadvalue("Common", "Cancel");
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            //- 输入的两次新密码不一致
            if (txtNewPSD.Text != txtPSDConfirm.Text)
            {
                // A mismatch sends nothing to the server, and focus goes back to the confirm box
                // so the user can retype it.
                MessageBox.Show(this, Ini.IniReadvalue("UserChangePSW", "show1"), Ini.IniReadvalue("Common", "Prompt"));
                txtPSDConfirm.Focus();
                return;
            }
            // The server checks the old password and refuses the change when it is wrong.
            if (Altato_Config_Para.Altato_ModSelfPwd(InitializaClientPara.IntpLogin, txtOldPSD.Text.Trim(), txtNewPSD.Text.Trim()) != DataDefine.Success)
            {
                // Focus goes to the old-password box, since the server's refusal is shown to the
                // user as a wrong old password.
                MessageBox.Show(this, Ini.IniReadvalue("UserChangePSW", "show2"), Ini.IniReadvalue("Common", "Prompt"));
                txtOldPSD.Focus();
                return;
            }
            // The screen lock compares against the password kept from the login.
            InitializaClientPara.Password = txtNewPSD.Text.Trim();
            MessageBox.Show(this, Ini.IniReadvalue("Common", "OprSucc"), Ini.IniReadvalue("Common", "Prompt"));
            // OK reaches the caller only after the server has accepted the change and the kept
            // password is updated.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            // Cancel changes nothing, on the server or locally.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
