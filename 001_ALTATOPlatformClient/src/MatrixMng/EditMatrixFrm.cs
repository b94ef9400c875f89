/*
 * Lets the user rename one matrix. The load handler fills the text box from the TreeStruct in
 * Node.Tag. OK sends the trimmed name with that struct's oid, refreshes the tree data, and closes
 * the dialog with DialogResult.OK. Cancel closes the dialog without sending anything.
 */
using System;
using System.Windows.Forms;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Tools;

namespace ALTATO.PlatformClient.MatrixMng
{
    /// <summary>
    /// 矩阵名称: renames the matrix of Node. On OK the device tree is reloaded, so the caller's
    /// matrix tree shows the new name.
    /// </summary>
    public partial class EditMatrixFrm : Form
    {
        /// <summary>
        /// Must be set before the dialog loads. Its Tag must be a TreeStruct: its name fills the
        /// box and its oid names the matrix.
        /// </summary>
        public TreeNode Node;

        public EditMatrixFrm()
        {
            InitializeComponent();
            Language();
            InitializaClientData.setFormFont(this);
        }

        private void Language()
        {
            this.Text = Ini.IniReadvalue("EditMatrixFrm", "EditMatrixFrm");
            label1.Text = Ini.IniReadvalue("EditMatrixFrm", "label1");
            ImgBtnSubmit.Text = Ini.IniReadvalue("Common", "OK");
            ImgBtnCancel.Text = Ini.IniReadvalue("Common", "Cancel");
        }

        private void EditMatrixFrm_Load(object sender, EventArgs e)
        {
            txtName.Text = ((TreeStruct)Node.Tag).name;
        }

        private void ImgBtnSubmit_Click(object sender, EventArgs e)
        {
            // A blank or all-space name is refused, and nothing is sent.
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show(this, Ini.IniReadvalue("EditMatrixFrm", "show1"), Ini.IniReadvalue("Common", "Prompt"));
                txtName.Focus();
                return;
            }
            HandleMatrixPanel.Altato_ModMatrixName(((TreeStruct)Node.Tag).oid, txtName.Text.Trim());
            XmlToTree.OPERAT_SUCESS_LOAD_INFO();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ImgBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
