/*
 * A dialog that plays a preview tile's channel on an area of a TV wall, which the user picks from
 * the matrix tree. The constructor keeps the channel oid. Load fills the text and the wall tree.
 * Selecting a node sets walloid and the area list, and the save handler reads both to start
 * playback. The dialog closes with OK only after playback has started; a failed start leaves it
 * open.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Tools;
using ALTATO.Utility;
using AltatoKindType = ALTATO.Utility.DataDefine.AltatoKindType;

namespace ALTATO.PlatformClient.Client
{
    /// <summary>
    /// 上墙: sends the channel of a preview tile to an area of a TV wall, where it plays at once.
    /// </summary>
    public partial class SendToWallFrm : Form
    {
        /// <summary>The channel oid of the tile.</summary>
        private string previewSrc;
        /// <summary>The chosen wall, "" until a wall node is selected.</summary>
        private string walloid = "";

        /// <summary>
        /// previewSrc must be set here, because Language reads it during Load to show the channel's
        /// name.
        /// </summary>
        public SendToWallFrm(string previewSrc)
        {
            InitializeComponent();
            this.previewSrc = previewSrc;
            InitializaClientData.setFormFont(this);
        }

        private void Language()
        {
            label4.Text = Ini.IniReadvalue("SendToWallFrm", "label4");
            this.Text = label4.Text;
            // The label text from the ini file is followed by the channel's display name, looked
            // up from its oid.
            label1.Text = Ini.IniReadvalue("SendToWallFrm", "label1") + " " + InitializaClientData.GetNameByOid(previewSrc);
            label2.Text = Ini.IniReadvalue("SendToWallFrm", "label2");
            label3.Text = Ini.IniReadvalue("SendToWallFrm", "label3");
            btnsave.Text = Ini.IniReadvalue("SendToWallFrm", "btnsave");
            btncancel.Text = Ini.IniReadvalue("Common", "Cancel");
        }

        private void SendToWallFrm_Load(object sender, EventArgs e)
        {
            Language();
            // The tree takes its node images from the shared image list, which is set before the
            // tree is filled.
            tvWall.ImageList = InitializaClientPara.Img;
            HandleMatrixXml.InitiaMatrixTreeView(tvWall);
        }

        /// <summary>
        /// A wall node offers the areas of the wall's present split.
        /// </summary>
        private void tvWall_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Both walloid and the area list are cleared first. A node that is not a wall, or a
            // wall whose area query returns no root element, then leaves nothing selected, and
            // save refuses.
            TreeStruct ts = (TreeStruct)e.Node.Tag;
            walloid = "";
            CbbArea.Items.Clear();
            if (ts.kind != ((int)AltatoKindType.Wall).ToString())
                return;
            walloid = ts.oid;
            XmlDocument doc = HandleMatrixXml.GetQueryAreaOfWall(walloid, false);
            if (doc.DocumentElement == null)
                return;
            // The rtareatype attribute of the reply is an integer cast to AreaKind, and it decides
            // which areas the combo box lists.
            HandleMatrixXml.InitiaMatrixFocunComboBox(CbbArea, (DataDefine.AreaKind)int.Parse(doc.DocumentElement.Attributes["rtareatype"].Value));
            // Area 0 of that list means no area; a channel goes to a numbered one.
            if (CbbArea.Items.Count > 0)
            {
                CbbArea.Items.RemoveAt(0);
                CbbArea.SelectedIndex = 0;
            }
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (walloid == "")
            {
                MessageBox.Show(this, Ini.IniReadvalue("SendToWallFrm", "show1"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            if (CbbArea.SelectedItem == null)
            {
                MessageBox.Show(this, Ini.IniReadvalue("SendToWallFrm", "show2"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            // The selected item's ID string becomes the area number; for example "3" gives 3.
            ushort rid = ushort.Parse(((ListItem)CbbArea.SelectedItem).ID);
            // On failure the dialog stays open, so the user can try another wall or area.
            if (!HandleMatrixPanel.Altato_StartPlay(previewSrc, walloid, rid))
            {
                MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing the mouse capture and sending a move system command with the caption
            // hit-test lets the borderless title panel drag the window.
            Altato_Public_Para.ReleaseCapture();
            Altato_Public_Para.SendMessage(this.Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }
    }
}
