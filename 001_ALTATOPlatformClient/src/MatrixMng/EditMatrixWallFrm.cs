/*
 * A dialog that edits one matrix wall. On load it reads the wall's current area type from the
 * wall's area query and preselects it. On OK it validates the name and calls the rename only when
 * the trimmed name differs. It then calls the area setter only when the chosen kind differs from
 * strOldAreaKind, and finally refreshes the device tree. Node has to be set before the form is
 * shown, because Load and Submit both cast its Tag to TreeStruct.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Tools;
using ALTATO.Utility;

namespace ALTATO.PlatformClient.MatrixMng
{
    /// <summary>
    /// 电视墙: renames the wall of Node and sets its split into 1, 4, 9 or 16 areas. On OK the
    /// device tree is reloaded, so the caller's matrix tree shows the new name.
    /// </summary>
    public partial class EditMatrixWallFrm : Form
    {
        /// <summary>
        /// Set by the caller before showing the dialog; its Tag must be the wall's TreeStruct.
        /// </summary>
        public TreeNode Node;

        /// <summary>The split the wall had when the dialog opened, as an area kind ID.</summary>
        private string strOldAreaKind = "";

        public EditMatrixWallFrm()
        {
            InitializeComponent();
            Language();
            InitializaClientData.setFormFont(this);
        }

        private void Language()
        {
            this.Text = Ini.IniReadvalue("EditMatrixWallFrm", "EditMatrixWallFrm");
            label1.Text = Ini.IniReadvalue("EditMatrixWallFrm", "label1");
            label2.Text = Ini.IniReadvalue("EditMatrixWallFrm", "label2");
            ImgBtnSubmit.Text = Ini.IniReadvalue("Common", "OK");
            ImgBtnCancel.Text = Ini.IniReadvalue("Common", "Cancel");
        }

        private void EditMatrixWallFrm_Load(object sender, EventArgs e)
        {
            TreeStruct ts = (TreeStruct)Node.Tag;
            txtName.Text = ts.name;
            HandleMatrixXml.InitiaAreaKindComboBox(cbbAreaKind);
            // The wall's current split is selected; an unsplit wall keeps the first entry.
            XmlDocument xmlDoc = HandleMatrixXml.GetQueryAreaOfWall(ts.oid, false);
            XmlNodeList nodeList = xmlDoc.GetElementsByTagName("Matrix");
            if (nodeList.Count > 0)
            {
                // Kept so that Submit can skip the area call when the split is unchanged; if the
                // query finds no Matrix element, this stays "".
                strOldAreaKind = nodeList[0].Attributes["rtareatype"].Value;
                for (int i = 0; i < cbbAreaKind.Items.Count; i++)
                {
                    if (((ListItem)cbbAreaKind.Items[i]).ID == strOldAreaKind)
                        cbbAreaKind.SelectedIndex = i;
                }
            }
        }

        private void ImgBtnSubmit_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show(this, Ini.IniReadvalue("EditMatrixWallFrm", "show1"), Ini.IniReadvalue("Common", "Prompt"));
                txtName.Focus();
                return;
            }
            TreeStruct ts = (TreeStruct)Node.Tag;
            // The && short-circuits, so an unchanged name makes no platform call. A failed rename
            // returns before the area is touched.
            if (txtName.Text.Trim() != ts.name && !HandleMatrixPanel.Altato_ModWallName(ts.oid, txtName.Text.Trim()))
            {
                MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            ListItem item = (ListItem)cbbAreaKind.SelectedItem;
            // When strOldAreaKind is "", any selected kind differs from it, so the area is always
            // set.
            if (item.ID != strOldAreaKind)
                HandleMatrixPanel.Altato_SetAreaOfWall(ts.oid, (DataDefine.AreaKind)int.Parse(item.ID));
            XmlToTree.OPERAT_SUCESS_LOAD_INFO();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ImgBtnCancel_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here, so a modal caller gets Cancel.
            this.Close();
        }
    }
}
