/*
 * A WinForms dialog that creates or edits one alarm linkage rule on the platform through native
 * calls. On load it fills the PTZ combo boxes and the target tree. In edit mode it reads every
 * linkage rule, picks the one named Alarmname and checks the matching radios and tree nodes.
 * Changing the action radio discards the collected targets and rebuilds the tree. On save,
 * checkInput validates the input and rebuilds paraXML, commontype and period, which are then
 * passed to the add or modify call.
 */
using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using ALTATO.BLL;
using static ALTATO.BLL.Eng;
using ALTATO.Tools;
using ALTATO.Tools.MyString;
using ALTATO.Utility;
using AlertActionType = ALTATO.Utility.DataDefine.AlertActionType;
using AlertOriType = ALTATO.Utility.DataDefine.AlertOriType;
using AltatoKindType = ALTATO.Utility.DataDefine.AltatoKindType;

namespace ALTATO.PlatformClient.Alert
{
    /// <summary>
    /// 告警联动: adds (Tag "insert") or edits (OpeTag "update", rule Alarmname) an alarm linkage
    /// rule: its alarm type and source, the action and what it acts on, and how the action ends.
    /// </summary>
    public partial class AlertAdd : Form
    {
        /// <summary>
        /// "update" switches Load into edit mode and makes save call the modify function; any other
        /// value adds a new rule.
        /// </summary>
        public string OpeTag = "";
        /// <summary>The name of the rule to edit.</summary>
        public string Alarmname = "";
        /// <summary>The action's parameters: a params element whose children depend on the action.</summary>
        public XmlDocument paraXML;
        /// <summary>How the action ends: 1 automatic, 2 after period seconds, 3 manual.</summary>
        public int commontype = 1;
        /// <summary>
        /// Seconds for end mode 2. LoadParaXML rewrites it only when commontype is 2; otherwise it
        /// keeps its last value (0 on a fresh form, or the loaded rule's value) and is sent as is.
        /// </summary>
        public int period = 0;
        /// <summary>Enabled state of the rule; an edit keeps what the rule had.</summary>
        private int benable = 1;

        public AlertAdd()
        {
            // Must run before Language, which sets texts on the controls this call creates.
            InitializeComponent();
            Language();
            InitializaClientData.setFormFont(this);
        }

        /// <summary>
        /// Captions come from the INI file, and several keys are borrowed from other forms'
        /// sections and the Common section.
        /// </summary>
        private void Language()
        {
            label6.Text = Ini.IniReadvalue("AlertUserControl", "tsbAlertAdd");
            label1.Text = Ini.IniReadvalue("AlertAdd", "label1");
            groupBox1.Text = Ini.IniReadvalue("AlertAdd", "groupBox1");
            rb1.Text = Ini.IniReadvalue("AlertAdd", "rb1");
            rb2.Text = Ini.IniReadvalue("AlertAdd", "rb2");
            rb3.Text = Ini.IniReadvalue("AlertAdd", "rb3");
            rb4.Text = Ini.IniReadvalue("AlertAdd", "rb4");
            label2.Text = Ini.IniReadvalue("AlertAdd", "label2");
            groupBox2.Text = Ini.IniReadvalue("AlertAdd", "groupBox2");
            rb5.Text = Ini.IniReadvalue("AlertAdd", "rb5");
            rb6.Text = Ini.IniReadvalue("AlertAdd", "rb6");
            rb7.Text = Ini.IniReadvalue("AlertAdd", "rb7");
            rb8.Text = Ini.IniReadvalue("AlertAdd", "rb8");
            rb9.Text = Ini.IniReadvalue("AlertAdd", "rb9");
            groupBox3.Text = Ini.IniReadvalue("AlertAdd", "groupBox3");
            btnpara.Text = Ini.IniReadvalue("Common", "btncheck");
            groupBox4.Text = Ini.IniReadvalue("AlertPTZSelect", "groupBox3");
            rbPreset.Text = Ini.IniReadvalue("AlertPTZSelect", "rb1");
            rbCruise.Text = Ini.IniReadvalue("AlertPTZSelect", "rb2");
            rbPattern.Text = Ini.IniReadvalue("AlertPTZSelect", "rb3");
            rbEnd1.Text = Ini.IniReadvalue("AlertLookSelect", "rb1");
            rbEnd2.Text = Ini.IniReadvalue("AlertLookSelect", "rb2");
            rbEnd3.Text = Ini.IniReadvalue("AlertLookSelect", "rb3");
            label4.Text = Ini.IniReadvalue("AlertLookSelect", "label1");
            label3.Text = Ini.IniReadvalue("AlertAdd", "label3");
            btnsave.Text = Ini.IniReadvalue("Common", "btnsave");
            btncancel.Text = Ini.IniReadvalue("Common", "Cancel");
        }

        private void AlertAdd_Load(object sender, EventArgs e)
        {
            tvAction.ImageList = InitializaClientPara.Img;
            // The combos are filled before LoadAlarmLinkage, because LoadParaCheck selects the
            // saved entry by ID in them.
            XmlToAlert.InitiaPTZOneComboBox(cbbPreset);
            XmlToAlert.InitiaPTZTwoComboBox(cbbCruise);
            XmlToAlert.InitiaPTZThreeComboBox(cbbPattern);
            // An empty source oid makes checkInput reject a save until a source is picked.
            txtsrc.Tag = "";
            // Builds the tree for the default action; in edit mode the saved action may already be
            // checked, and then no CheckedChanged event would rebuild it.
            LoadActionTree();
            if (OpeTag == "update")
            {
                label6.Text = Ini.IniReadvalue("AlertUserControl", "tsbAlertUpdate");
                txtname.Enabled = false;
                LoadAlarmLinkage();
            }
        }

        #region 规则
        /// <summary>
        /// rb1, or no type radio checked, means an IO alarm; the result is cast to UInt16 on save.
        /// </summary>
        private AlertOriType GetAlarmType()
        {
            if (rb2.Checked) return AlertOriType.EAlarmType_dvr_videomove;
            if (rb3.Checked) return AlertOriType.EAlarmType_dvr_vidoconceal;
            if (rb4.Checked) return AlertOriType.EAlarmType_dvr_videolost;
            return AlertOriType.EAlarmType_dvr_io;
        }

        /// <summary>
        /// rb5, or no action radio checked, means the Look action; the result is cast to byte on
        /// save.
        /// </summary>
        private AlertActionType GetActionType()
        {
            if (rb6.Checked) return AlertActionType.PtzUnion;
            if (rb7.Checked) return AlertActionType.Video;
            if (rb8.Checked) return AlertActionType.AlertOutput;
            if (rb9.Checked) return AlertActionType.MatrixOut;
            return AlertActionType.Look;
        }

        /// <summary>
        /// 编辑: fills the form from the rule named Alarmname as the server has it.
        /// </summary>
        private void LoadAlarmLinkage()
        {
            IntPtr xml = IntPtr.Zero;
            // The "\" path asks for the linkage list as one XML string in native memory.
            if (Altato_Config_Para.Altato_GetAlarmLinkageInfo(InitializaClientPara.IntpLogin, @"\", ref xml) != DataDefine.Success)
            {
                MessageBox.Show(this, Ini.IniReadvalue("XmlToAlert", "show1"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            // The ANSI text is copied into a managed string first, because the native buffer is
            // released right after.
            string str = Marshal.PtrToStringAnsi(xml);
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, xml);
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, the parser fetches no external DTDs or entities.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(FormatString.FormatGB2312ToUTF8(str));
            foreach (XmlNode linkage in xmlDoc.GetElementsByTagName("Linkage"))
            {
                // Rules are matched by their name attribute; the first match fills the form and
                // the loop ends. If none matches, the form keeps its defaults and no message is
                // shown.
                if (linkage.Attributes["name"].Value != Alarmname)
                    continue;
                txtname.Text = Alarmname;
                RadioButton[] types = { rb1, rb2, rb3, rb4 };
                // Alarmtype is 1-based: 3 selects types[2], rb3. Out-of-range values leave the
                // radios unchanged, and a non-numeric value makes int.Parse throw.
                int type = int.Parse(linkage.Attributes["Alarmtype"].Value);
                if (type >= 1 && type <= types.Length)
                    types[type - 1].Checked = true;
                txtsrc.Tag = linkage.Attributes["Alarmsrc"].Value;
                txtsrc.Text = InitializaClientData.GetNameByOid(linkage.Attributes["Alarmsrc"].Value);
                // Choosing the action loads its tree.
                RadioButton[] actions = { rb5, rb6, rb7, rb8, rb9 };
                // actiontype is 0-based: 0 selects rb5 and 4 selects rb9.
                int action = int.Parse(linkage.Attributes["actiontype"].Value);
                if (action >= 0 && action < actions.Length)
                    actions[action].Checked = true;
                commontype = int.Parse(linkage.Attributes["commontype"].Value);
                period = int.Parse(linkage.Attributes["period"].Value);
                // Any commontype other than 2 or 3 shows as automatic end (rbEnd1).
                rbEnd2.Checked = commontype == 2;
                rbEnd3.Checked = commontype == 3;
                rbEnd1.Checked = !rbEnd2.Checked && !rbEnd3.Checked;
                // A period of 0 leaves the seconds box as it was.
                if (period > 0)
                    txtSeconds.Text = period.ToString();
                txtdes.Text = linkage.Attributes["des"].Value;
                // Any enable value other than "1" is stored as 0.
                benable = linkage.Attributes["enable"].Value == "1" ? 1 : 0;

                // paraXML and the check marks are set only after the action radio, because that
                // radio's handler clears paraXML and rebuilds the tree. ImportNode with deep =
                // true copies the whole params subtree into a new document.
                XmlNode paramsNode = linkage.SelectSingleNode("params");
                paraXML = new XmlDocument();
                paraXML.AppendChild(paraXML.ImportNode(paramsNode, true));
                LoadParaCheck(paramsNode);
                break;
            }
        }

        /// <summary>
        /// Shows the rule's targets: checks them in the tree, or lists the TV-wall outputs.
        /// </summary>
        private void LoadParaCheck(XmlNode paramsNode)
        {
            // Relies on the action radio that LoadAlarmLinkage has just checked.
            AlertActionType action = GetActionType();
            if (action == AlertActionType.PtzUnion)
            {
                // The reverse of LoadParaXML: actKind "2" means cruise, "3" means pattern, and any
                // other value means preset.
                ComboBox cbb = paramsNode.Attributes["actKind"].Value == "2" ? cbbCruise : paramsNode.Attributes["actKind"].Value == "3" ? cbbPattern : cbbPreset;
                rbCruise.Checked = cbb == cbbCruise;
                rbPattern.Checked = cbb == cbbPattern;
                rbPreset.Checked = cbb == cbbPreset;
                // Selects the entry whose ID equals sn; if several match, the last one wins, and
                // if none matches the selection is unchanged.
                for (int i = 0; i < cbb.Items.Count; i++)
                    if (((ListItem)cbb.Items[i]).ID == paramsNode.Attributes["sn"].Value)
                        cbb.SelectedIndex = i;
            }
            System.Text.StringBuilder str = new System.Text.StringBuilder(200);
            // PTZ and Look items fall to the default branch, since GetNodeCheckValue writes both
            // with an oid attribute.
            foreach (XmlNode item in paramsNode.ChildNodes)
            {
                switch (action)
                {
                    case AlertActionType.Video:
                        foreach (XmlNode channel in item.ChildNodes)
                            XmlToAlert.LoadTreeCheckNote(tvAction, channel.Attributes["channels"].Value);
                        break;
                    case AlertActionType.AlertOutput:
                        XmlToAlert.LoadTreeCheckNote(tvAction, item.Attributes["oids"].Value);
                        break;
                    case AlertActionType.MatrixOut:
                        // The lines AlertMatrixSelect writes: channel=>wall=>area.
                        str.AppendLine(InitializaClientData.GetNameByOid(item.Attributes["channeloid"].Value) + "=>" +
                            InitializaClientData.GetNameByOid(item.Attributes["walloid"].Value) + "=>" +
                            item.Attributes["rid"].Value);
                        break;
                    default:
                        XmlToAlert.LoadTreeCheckNote(tvAction, item.Attributes["oid"].Value);
                        break;
                }
            }
            if (action == AlertActionType.MatrixOut)
                txtpara.Text = str.ToString();
        }
        #endregion

        #region 联动动作
        /// <summary>
        /// Shared by the action radios. It fires both for the radio that loses its check and for
        /// the one that gains it, so only the newly checked radio rebuilds.
        /// </summary>
        private void rbAction_CheckedChanged(object sender, EventArgs e)
        {
            // The targets chosen for another action do not carry over.
            if (((RadioButton)sender).Checked)
            {
                paraXML = null;
                txtpara.Text = "";
                LoadActionTree();
            }
        }

        /// <summary>
        /// Shows what the chosen action acts on: channels for showing video and PTZ, the storage
        /// servers' channels for recording, alarm outputs, or the TV-wall outputs picked in
        /// AlertMatrixSelect; and how it ends.
        /// </summary>
        private void LoadActionTree()
        {
            AlertActionType action = GetActionType();
            // Cleared first, so nodes from the previous action never mix with the new ones.
            tvAction.Nodes.Clear();
            switch (action)
            {
                case AlertActionType.Video:
                    XmlToAlert.InitiaVideoWinTree(tvAction);
                    break;
                case AlertActionType.AlertOutput:
                    XmlToAlert.InitiaOutPutWinTree(tvAction);
                    break;
                case AlertActionType.MatrixOut:
                    break;
                default:
                    XmlToAlert.InitiaActionWinTree(tvAction);
                    break;
            }
            // The TV-wall output has no tree; its targets are shown as text in txtpara and picked
            // through btnpara.
            tvAction.Visible = action != AlertActionType.MatrixOut;
            txtpara.Visible = btnpara.Visible = action == AlertActionType.MatrixOut;
            groupBox4.Visible = action == AlertActionType.PtzUnion;
            groupBox5.Visible = action != AlertActionType.PtzUnion && action != AlertActionType.MatrixOut;
            groupBox5.Text = action == AlertActionType.Video ? Ini.IniReadvalue("AlertVideoSelect", "groupBox3") : Ini.IniReadvalue("AlertLookSelect", "groupBox4");
            // Manual end is offered only for Look. Leaving Look while manual end is chosen falls
            // back to automatic end.
            rbEnd3.Visible = action == AlertActionType.Look;
            if (action != AlertActionType.Look && rbEnd3.Checked)
                rbEnd1.Checked = true;
        }

        private void btnpara_Click(object sender, EventArgs e)
        {
            AlertMatrixSelect frmSelect = new AlertMatrixSelect();
            // The modal picker gets this form through Tag.
            frmSelect.Tag = this;
            frmSelect.ShowDialog(this);
        }

        /// <summary>
        /// Builds paraXML from the checked targets of the tree, and commontype and period from
        /// the end mode. The TV-wall output has both from AlertMatrixSelect already.
        /// </summary>
        private void LoadParaXML()
        {
            AlertActionType action = GetActionType();
            // Returns early, so whatever paraXML holds for the TV-wall output is kept unchanged.
            if (action == AlertActionType.MatrixOut)
                return;
            // A new document on every call, so targets from earlier attempts do not accumulate.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("params");
            doc.AppendChild(root);
            if (action == AlertActionType.PtzUnion)
            {
                ComboBox cbb = rbCruise.Checked ? cbbCruise : rbPattern.Checked ? cbbPattern : cbbPreset;
                // The PTZ mode is written as 1 preset, 2 cruise, 3 pattern, and sn is the ID of
                // the entry selected in that mode's combo.
                root.SetAttribute("actKind", rbCruise.Checked ? "2" : rbPattern.Checked ? "3" : "1");
                root.SetAttribute("sn", ((ListItem)cbb.SelectedItem).ID);
            }
            GetNodeCheckValue(tvAction.Nodes, root, action);
            paraXML = doc;

            // PTZ returns here with commontype 1, because its end box is hidden.
            commontype = 1;
            if (action == AlertActionType.PtzUnion)
                return;
            if (rbEnd2.Checked)
                commontype = 2;
            else if (rbEnd3.Checked)
                commontype = 3;
            if (commontype == 2)
                period = Convert.ToInt32(txtSeconds.Text.Trim());
        }

        /// <summary>
        /// One child of params per checked target: oid for a channel, oids for an alarm output,
        /// and for recording one nruOid per storage server with a channels child per channel.
        /// </summary>
        private void GetNodeCheckValue(TreeNodeCollection tc, XmlElement root, AlertActionType action)
        {
            // Walks every node depth first, checked or not, so checked nodes under an unchecked
            // parent are still collected.
            foreach (TreeNode tn in tc)
            {
                // kind is compared as the decimal string of the enum's integer value.
                TreeStruct p = (TreeStruct)tn.Tag;
                if (tn.Checked)
                {
                    if (action == AlertActionType.AlertOutput)
                    {
                        if (p.kind == ((int)AltatoKindType.almout).ToString("d"))
                            AddItem(root, "item", "oids", p.oid);
                    }
                    else if (action == AlertActionType.Video)
                    {
                        // The storage server's plan channels hang under it.
                        if (p.kind == ((int)AltatoKindType.AltatoPlan).ToString("d") && tn.Parent != null)
                        {
                            // Example: checked plan channels A and B under server N give one item
                            // with nruOid="N" and the children ch channels="A" and ch
                            // channels="B".
                            string nruOid = ((TreeStruct)tn.Parent.Tag).oid;
                            XmlElement nru = null;
                            // A linear search reuses the item this server already has, so each
                            // server appears once.
                            foreach (XmlElement item in root.ChildNodes)
                                if (item.GetAttribute("nruOid") == nruOid)
                                    nru = item;
                            if (nru == null)
                                nru = AddItem(root, "item", "nruOid", nruOid);
                            AddItem(nru, "ch", "channels", p.oid);
                        }
                    }
                    else if (p.kind == ((int)AltatoKindType.enc).ToString("d"))
                    {
                        // Look and PTZ collect only nodes of kind enc.
                        AddItem(root, "item", "oid", p.oid);
                    }
                }
                GetNodeCheckValue(tn.Nodes, root, action);
            }
        }

        private static XmlElement AddItem(XmlElement parent, string name, string attribute, string value)
        {
            // Created through the parent's OwnerDocument so it can be appended to that document.
            // The element is returned so callers can nest children under it.
            XmlElement item = parent.OwnerDocument.CreateElement(name);
            item.SetAttribute(attribute, value);
            parent.AppendChild(item);
            return item;
        }
        #endregion

        #region 选择报警源
        private void btnsrc_Click(object sender, EventArgs e)
        {
            // The picker opens non-modal, and this method returns at once. txtsrc.Tag holds the
            // source oid and txtsrc.Text holds its name, as LoadAlarmLinkage fills them.
            SelectTree frmSelect = new SelectTree();
            frmSelect.Tag = this;
            frmSelect.NoteStr = txtsrc.Tag == null ? "" : txtsrc.Tag.ToString();
            frmSelect.Para = GetAlarmType();
            FromAttribute.SetDialog(frmSelect);
            frmSelect.sbut = btnsrc;
            frmSelect.Show();
        }
        #endregion

        #region 保存
        /// <summary>
        /// Besides checking the input, this rebuilds paraXML, commontype and period through
        /// LoadParaXML, so btnsave sends exactly what was checked here.
        /// </summary>
        private bool checkInput()
        {
            if (!ClassValidator.checkNull(txtname.Text.Trim()))
            {
                MessageBox.Show(this, Ini.IniReadvalue("AlertAdd", "show1"), Ini.IniReadvalue("Common", "Prompt"));
                txtname.Focus();
                return false;
            }
            if (txtsrc.Tag == null || !ClassValidator.checkNull(txtsrc.Tag.ToString()))
            {
                MessageBox.Show(this, Ini.IniReadvalue("AlertAdd", "show2"), Ini.IniReadvalue("Common", "Prompt"));
                return false;
            }
            AlertActionType action = GetActionType();
            // Checked only for end mode 2 on actions that show the end box. "30" passes, while
            // "0", "030" and the ten-digit "1000000000" fail.
            if (action != AlertActionType.PtzUnion && action != AlertActionType.MatrixOut && rbEnd2.Checked && !Regex.IsMatch(txtSeconds.Text.Trim(), @"^[1-9]\d{0,8}$"))
            {
                MessageBox.Show(this, Ini.IniReadvalue("MatrixUserControl", "show13"), Ini.IniReadvalue("Common", "Prompt"));
                txtSeconds.Focus();
                return false;
            }
            LoadParaXML();
            // Rejects a rule with no targets: a params element without children, or a null
            // paraXML, as for a TV-wall output with nothing picked since the action was chosen.
            if (paraXML == null || paraXML.DocumentElement == null || !paraXML.DocumentElement.HasChildNodes)
            {
                MessageBox.Show(this, Ini.IniReadvalue("AlertAdd", "show3"), Ini.IniReadvalue("Common", "Prompt"));
                return false;
            }
            return true;
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (!checkInput())
                return;
            // The parameters go to the platform as the params XML text in unmanaged memory.
            IntPtr param = Marshal.StringToHGlobalAnsi(paraXML.DocumentElement.OuterXml);
            int ret;
            try
            {
                // Add and modify take the same arguments. The name is trimmed, the description is
                // sent as typed, and a new rule is sent enabled.
                if (OpeTag == "update")
                    ret = Altato_Config_Para.Altato_ModifyAlarmLinkageInfo(InitializaClientPara.IntpLogin, txtname.Text.Trim(),
                        (UInt16)GetAlarmType(), txtsrc.Tag.ToString(), (byte)GetActionType(), param, (byte)commontype, period, txtdes.Text, benable);
                else
                    ret = Altato_Config_Para.Altato_AddAlarmLinkageInfo(InitializaClientPara.IntpLogin, txtname.Text.Trim(),
                        (UInt16)GetAlarmType(), txtsrc.Tag.ToString(), (byte)GetActionType(), param, (byte)commontype, period, txtdes.Text, benable);
            }
            finally
            {
                // Freed in finally, so the buffer is released even if the native call throws.
                Marshal.FreeHGlobal(param);
            }
            // On failure the dialog stays open with its input, so the user can retry.
            if (ret != DataDefine.Success)
            {
                MessageBox.Show(this, Ini.IniReadvalue("Common", "Oprfail"), Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
            // OK tells the caller that the rule was stored.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        private void PanelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Lets the borderless form be dragged: mouse capture is released, then a system move
            // command is sent as if the caption had been pressed.
            Altato_Public_Para.ReleaseCapture();
            Altato_Public_Para.SendMessage(this.Handle, Altato_Public_Para.WmSyscommand, Altato_Public_Para.ScMove + Altato_Public_Para.Htcaption, 0);
        }
    }
}
