/*
 * Shows the alarm-linkage rules in a grid, lets the user add, edit, delete, enable, disable and
 * refresh them from the toolbar, and fills the right-hand text box with the details of the clicked
 * rule. A left click on a grid row stores the rule name in AlertName and the row index in
 * User_Select_Row. The toolbar handlers read these two fields, call the native configuration API
 * with the login handle, and on success reload the grid through InitiaLizeFormComponent. The
 * details text comes from LoadAlertAttribute, which fetches the full linkage XML from the native
 * side, finds the matching Linkage element and formats it by action type. A successful delete
 * clears both fields, so the next edit, delete, enable or disable needs a fresh row click.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ALTATO.PlatformClient.Alert;
using ALTATO.BLL;
using ALTATO.Tools;
using ALTATO.Utility;
using System.Xml;
using System.Runtime.InteropServices;

namespace ALTATO.PlatformClient.ClientCtrl
{
    public partial class AlertUserControl : UserControl
    {
        /// <summary>
        /// 需要隐藏右边，设置成员变量
        /// </summary>
        private bool _isHidenRight;
        /// <summary>
        /// Name of the rule picked by the last left click on a grid row. The empty string means
        /// nothing is selected. Update, delete, enable and stop all check for it and show the
        /// "show3" prompt instead of acting. It is public, so other code can read or set it as
        /// well.
        /// </summary>
        public string AlertName = "" ;
        /// <summary>
        /// Grid row index of the last clicked rule, kept as a string. Empty means no row;
        /// HandleSelectedRows parses it back with int.Parse.
        /// </summary>
        private string User_Select_Row = "";
        public AlertUserControl()
        {
            // InitializeComponent must run before LoadEvent, because LoadEvent subscribes to
            // controls that InitializeComponent creates; with the order swapped they would still
            // be null.
            InitializeComponent();
            LoadEvent();
            // Called last, so it acts on the controls already built and wired above.
            InitializaClientData.setFormFont(this);
        }

        /// <summary>
        /// When the strip uses the System renderer, this narrows the Graphics clip to a rectangle 3
        /// pixels short of the right and bottom edges. With the designer size of 1025×27 the clip
        /// becomes 0,0,1022,24.
        /// </summary>
        private void toolStrip1_Paint(object sender, PaintEventArgs e)
        {
            if ((sender as System.Windows.Forms.ToolStrip).RenderMode == System.Windows.Forms.ToolStripRenderMode.System)
            {
                Rectangle r = new Rectangle(0, 0, toolStrip1.Width - 3, toolStrip1.Height - 3);
                e.Graphics.SetClip(r);
            }
        }

        private void AlertUserControl_Load(object sender, EventArgs e)
        {
            // Places the toggle button at mid-height of the 5-pixel strip, 15 pixels up. This uses
            // the panel height at Load time: with the designer height of 497 this gives 497/2 − 15
            // = 248 − 15 = 233 by integer division.
            ImgBtnRightShow.Location = new Point(0, PlRightShow.Height / 2 - 15);
            // The grid is filled from the server each time Load fires, not in the constructor.
            InitiaLizeFormComponent();
        }

        /// <summary>
        /// Replaces the designer's captions on every toolbar button, on the header button and on
        /// the named column headers with values from the INI section "AlertUserControl", keyed by
        /// control name. The control never calls this itself, so a caller must invoke it after
        /// construction for the translated texts to appear.
        /// </summary>
        public void Language()
        {
            tsbAlertAdd.Text = Eng.Ini.IniReadvalue("AlertUserControl", "tsbAlertAdd");
            tsbAlertUpdate.Text = Eng.Ini.IniReadvalue("AlertUserControl", "tsbAlertUpdate");
            tsbAlertDelete.Text = Eng.Ini.IniReadvalue("AlertUserControl", "tsbAlertDelete");
            tsbAlertUse.Text = Eng.Ini.IniReadvalue("AlertUserControl", "tsbAlertUse");
            tsbAlertStop.Text = Eng.Ini.IniReadvalue("AlertUserControl", "tsbAlertStop");
            tsbAlertRefresh.Text = Eng.Ini.IniReadvalue("AlertUserControl", "tsbAlertRefresh");
            Alarmname.HeaderText = Eng.Ini.IniReadvalue("AlertUserControl", "Alarmname");
            Alarmtype.HeaderText = Eng.Ini.IniReadvalue("AlertUserControl", "Alarmtype");
            AlarmTypeName.HeaderText = Eng.Ini.IniReadvalue("AlertUserControl", "AlarmTypeName");
            AlarmsrcName.HeaderText = Eng.Ini.IniReadvalue("AlertUserControl", "AlarmsrcName");
            actiontypeName.HeaderText = Eng.Ini.IniReadvalue("AlertUserControl", "actiontypeName");
            enableName.HeaderText = Eng.Ini.IniReadvalue("AlertUserControl", "enableName");
            des.HeaderText = Eng.Ini.IniReadvalue("AlertUserControl", "des");
            ImgBtnHead.Text = Eng.Ini.IniReadvalue("AlertUserControl", "ImgBtnHead");
           
        }

        private void ImgBtnRightShow_Click(object sender, EventArgs e)
        {
            // Chooses the width from the flag before it is flipped. A panel that is currently
            // hidden opens to 160, and an open one shrinks to 5, the width of PlRightShow, so only
            // the toggle strip stays visible.
            PlRight.Width = _isHidenRight ? 160 : 5;
            _isHidenRight = !_isHidenRight;
            // The flag has now been flipped. Right02 images mark the collapsed state and Right01
            // images the open state, which is the designer's starting look.
            if (_isHidenRight)
            {
                ImgBtnRightShow.NormalImage = Properties.Resources.Right02;
                ImgBtnRightShow.HoverImage = Properties.Resources.Right02_Hover;
            }
            else
            {
                ImgBtnRightShow.NormalImage = Properties.Resources.Right01;
                ImgBtnRightShow.HoverImage = Properties.Resources.Right01_Hover;
            }
        }

        /// <summary>
        /// Subscribes every handler exactly once and is called only from the constructor. Calling
        /// it again would subscribe each handler a second time, so each click would run twice.
        /// </summary>
        private void LoadEvent()
        {
            ImgBtnRightShow.Click += new EventHandler(ImgBtnRightShow_Click);
            this.toolStrip1.Paint += new System.Windows.Forms.PaintEventHandler(this.toolStrip1_Paint);
            this.Load += new EventHandler(AlertUserControl_Load);
            tsbAlertAdd.Click += new EventHandler(tsbAlertAdd_Click);
            tsbAlertUpdate.Click += new EventHandler(tsbAlertUpdate_Click);
            tsbAlertDelete.Click += new EventHandler(tsbAlertDelete_Click);
            tsbAlertRefresh.Click += new EventHandler(tsbAlertRefresh_Click);
            dgvAlert.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvAlert_CellMouseClick);
            tsbAlertUse.Click += new EventHandler(tsbAlertUse_Click);
            tsbAlertStop.Click+=new EventHandler(tsbAlertStop_Click);

        }

        /// <summary>
        /// Rebuilds the grid rows through XmlToAlert.InitiaAlertListView and then reapplies
        /// DataGridViewStyle. It is public and is used on load, on refresh and after each
        /// successful change. It does not restore the row selection; the enable and stop paths do
        /// that afterwards through HandleSelectedRows.
        /// </summary>
        public void InitiaLizeFormComponent()
        {
            XmlToAlert.InitiaAlertListView(dgvAlert);
            DataGridViewStyle style = new DataGridViewStyle();
            style.SetDataGridView(dgvAlert);
        }

        private void tsbAlertAdd_Click(object sender, EventArgs e)
        {
            // A new dialog is made for each click and marked with Tag "insert". No rule name is
            // passed, because nothing exists yet to edit.
            AlertAdd alertadd = new AlertAdd();
            alertadd.Tag = "insert";
            FromAttribute.SetShowDialog(alertadd);
            DialogResult result = alertadd.ShowDialog();
            // Only an OK result reloads the grid; cancelling or closing the dialog leaves the
            // current rows untouched.
            if (result == DialogResult.OK)
            {
                InitiaLizeFormComponent();
                return;
            }
        }

        private void tsbAlertUpdate_Click(object sender, EventArgs e)
        {
            // An empty AlertName means no row has been clicked since construction or since the
            // last delete, so the "show3" prompt is shown instead of the dialog.
            if (AlertName != "")
            {
                AlertAdd alertadd = new AlertAdd();
                // The edit path sets OpeTag to "update" and passes the selected rule name through
                // Alarmname, unlike the add path, which sets Tag.
                alertadd.OpeTag = "update";
                alertadd.Alarmname = AlertName;
                FromAttribute.SetShowDialog(alertadd);
                DialogResult result = alertadd.ShowDialog();
                if (result == DialogResult.OK)
                {
                    InitiaLizeFormComponent();
                    return;
                }
            }
            else
            {
                MessageBox.Show(Eng.Ini.IniReadvalue("AlertUserControl", "show3"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                return;
            }
        }

        private void tsbAlertDelete_Click(object sender, EventArgs e)
        {
            if (AlertName != "")
            {

                // Asks for confirmation with Yes/No buttons; only Yes reaches the native delete
                // call.
                DialogResult result = MessageBox.Show(Eng.Ini.IniReadvalue("AlertUserControl", "show4"), Eng.Ini.IniReadvalue("Common", "Confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // Deletes the rule by name through the login handle. Any return other than
                    // DataDefine.Success is reported only with the generic "Oprfail" text, and the
                    // grid and selection are left as they were.
                    int ret = Altato_Config_Para.Altato_DelAlarmLinkageInfo(InitializaClientPara.IntpLogin, AlertName);
                    if (ret != DataDefine.Success)
                    {
                        MessageBox.Show(this, Eng.Ini.IniReadvalue("Common", "Oprfail"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                    }
                    else
                    {
                        // The grid is reloaded first and the selection fields are cleared
                        // afterwards. Without the clearing, AlertName would still name the deleted
                        // rule, and later button clicks would act on it.
                        InitiaLizeFormComponent();
                        DeleteHandledInitia();
                    }
                }
            }
            else
            {
                MessageBox.Show(Eng.Ini.IniReadvalue("AlertUserControl", "show3"), Eng.Ini.IniReadvalue("Common", "Prompt"));
            }
        }

        /// <summary>
        /// Resets both selection fields to empty, which returns the toolbar buttons to their
        /// "select a row first" prompt.
        /// </summary>
        private void DeleteHandledInitia()
        {
            User_Select_Row = "";
            AlertName = "";
        }

        private void tsbAlertRefresh_Click(object sender, EventArgs e)
        {
            InitiaLizeFormComponent();
        }

        private void tsbAlertUse_Click(object sender, EventArgs e)
        {
            if (AlertName != "")
            {
                // Status 1 enables the named rule; tsbAlertStop_Click sends 0 through the same
                // call.
                int ret = Altato_Config_Para.Altato_ChangeAlarmLinkageInfoStatus(InitializaClientPara.IntpLogin, AlertName, 1);
                if (ret != DataDefine.Success)
                {
                    MessageBox.Show(this, Eng.Ini.IniReadvalue("Common", "Oprfail"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                }
                else
                {
                    InitiaLizeFormComponent();
                    // After the reload the row at the stored index is selected again. Rows are
                    // matched by position, not by name.
                    HandleSelectedRows();
                }
            }
            else
            {
                MessageBox.Show(Eng.Ini.IniReadvalue("AlertUserControl", "show3"), Eng.Ini.IniReadvalue("Common", "Prompt"));
            }
        }

        /// <summary>
        /// Reselects the grid row whose index is stored in User_Select_Row; for example, "3"
        /// selects the fourth row. It relies on the reloaded grid still having a row at that index.
        /// An empty string skips the step.
        /// </summary>
        private void HandleSelectedRows()
        {
            if (User_Select_Row.Length > 0)
            {
                dgvAlert.Rows[int.Parse(User_Select_Row)].Selected = true;
            }
        }
        private void tsbAlertStop_Click(object sender, EventArgs e)
        {
            if (AlertName != "")
            {
                // Same flow as the enable handler, but with status 0 for the named rule.
                int ret = Altato_Config_Para.Altato_ChangeAlarmLinkageInfoStatus(InitializaClientPara.IntpLogin, AlertName, 0);
                if (ret != DataDefine.Success)
                {
                    MessageBox.Show(this, Eng.Ini.IniReadvalue("Common", "Oprfail"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                }
                else
                {
                    InitiaLizeFormComponent();
                    HandleSelectedRows();
                }
            }
            else
            {
                MessageBox.Show(Eng.Ini.IniReadvalue("AlertUserControl", "show3"), Eng.Ini.IniReadvalue("Common", "Prompt"));
            }
        }

        /// <summary>
        /// Only left clicks change the selection. Clicks on the column header give RowIndex −1 and
        /// are ignored before any field changes, so the previous selection stays.
        /// </summary>
        private void dgvAlert_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.RowIndex < 0)
                    return;
                User_Select_Row = "";
                User_Select_Row = e.RowIndex.ToString();
                // Reads the rule name from the cell of the column named "Alarmname", which is
                // bound to the data property of the same name. That name is the key used by every
                // toolbar action and by the detail lookup.
                AlertName = dgvAlert.Rows[e.RowIndex].Cells["Alarmname"].Value.ToString();
                LoadAlertAttribute(AlertName);
            }
        }

        /// <summary>
        /// Builds the details text for one rule name. It fetches the complete linkage XML, scans
        /// its Linkage elements for a matching name attribute, and appends pairs of lines: a
        /// localized label, then the value indented by two spaces, then a spacer line. For an empty
        /// name it does nothing, and the text box keeps its old content. If the native fetch fails,
        /// it shows the XmlToAlert "show1" message and also leaves the text box unchanged.
        /// </summary>
        private void LoadAlertAttribute(string Alarmname)
        {
            if (Alarmname != "")
            {
                // 1000 is only the starting capacity; the builder grows as needed.
                StringBuilder sBuilder = new StringBuilder(1000);
                IntPtr	 xml = IntPtr.Zero;
                XmlDocument xmlDoc = new XmlDocument();
                // With a null XmlResolver, LoadXml does not fetch external DTDs or entities
                // referenced by the server's XML.
                xmlDoc.XmlResolver = null;

                // Requests the linkage information for the path "\" from the native library, which
                // returns the address of a buffer it allocated through xml.
                int ret = Altato_Config_Para.Altato_GetAlarmLinkageInfo(InitializaClientPara.IntpLogin, @"\", ref xml);
                if (ret != DataDefine.Success)
                {
                    MessageBox.Show(Eng.Ini.IniReadvalue("XmlToAlert", "show1"), Eng.Ini.IniReadvalue("Common", "Prompt"));
                }
                else
                {
                    string str = Marshal.PtrToStringAnsi(xml);
                    // Copy the XML out of the native buffer before releasing it. After
                    // Altato_ReleaseXML the pointer must not be read, so these two lines cannot
                    // swap.
                    Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, xml);
                    // LoadXml throws XmlException on malformed content, and nothing in this method
                    // catches it.
                    xmlDoc.LoadXml(FormatString.FormatGB2312ToUTF8(str));

                    // GetElementsByTagName finds Linkage elements at any depth in the document,
                    // not only under the root.
                    XmlNodeList linkageNodeList = xmlDoc.GetElementsByTagName("Linkage");
                    foreach (XmlNode xn2 in linkageNodeList)
                    {
                        // Each Linkage element must carry a name attribute; if it is missing, the
                        // indexer returns null and reading .Value throws.
                        if (xn2.Attributes["name"].Value == Alarmname)
                        {

                            sBuilder.AppendLine(Eng.Ini.IniReadvalue("AlertUserControl", "Alarmname"));
                            sBuilder.AppendLine("  " + xn2.Attributes["name"].Value);
                            sBuilder.AppendLine("  ");
                            sBuilder.AppendLine(Eng.Ini.IniReadvalue("AlertUserControl", "AlarmTypeName"));
                            // Raw codes are turned into display text. The alarm type goes through
                            // DataDefine.GetAlertOriTypeName, and the source oid goes through
                            // InitializaClientData.GetNameByOid.
                            sBuilder.AppendLine("  " + DataDefine.GetAlertOriTypeName(xn2.Attributes["Alarmtype"].Value));
                            sBuilder.AppendLine("  ");
                            sBuilder.AppendLine(Eng.Ini.IniReadvalue("AlertUserControl", "AlarmsrcName"));
                            sBuilder.AppendLine("  " + InitializaClientData.GetNameByOid(xn2.Attributes["Alarmsrc"].Value));
                            sBuilder.AppendLine("  ");
                            sBuilder.AppendLine(Eng.Ini.IniReadvalue("AlertUserControl", "actiontypeName"));
                            sBuilder.AppendLine("  " + DataDefine.GetAlertActionName(xn2.Attributes["actiontype"].Value));
                            sBuilder.AppendLine("  ");
                            // actiontype is parsed as an integer and cast to
                            // DataDefine.AlertActionType, and Int32.Parse throws on a non-numeric
                            // value. A number that matches none of the five cases adds no action
                            // section, but the description is still appended.
                            switch ((DataDefine.AlertActionType)Int32.Parse(xn2.Attributes["actiontype"].Value))
                            {
                                case DataDefine.AlertActionType.Look:
                                    {
                                        // Lists the name of each params child from its oid
                                        // attribute, then the mode chosen by commontype. Values
                                        // "1" and "3" add a fixed label; "2" adds the label, a
                                        // colon, the period and the unit text, so a period of "30"
                                        // gives "  <rb2>:30<label1>". The mode is written only
                                        // when params has children.
                                        XmlNode paramsNode = xn2.SelectSingleNode("params");
                                        if (paramsNode.ChildNodes.Count > 0)
                                        {
                                            XmlNode childNode;
                                            foreach (object item in paramsNode.ChildNodes)
                                            {
                                                childNode=((XmlNode)item);
                                                sBuilder.AppendLine("  " + InitializaClientData.GetNameByOid(childNode.Attributes["oid"].Value));
                                            }
                                            sBuilder.AppendLine("  ");
                                            sBuilder.AppendLine(Eng.Ini.IniReadvalue("AlertLookSelect", "groupBox4"));
                                            switch (xn2.Attributes["commontype"].Value.ToString())
                                            {
                                                case "1":
                                                    {
                                                        sBuilder.AppendLine("  " + Eng.Ini.IniReadvalue("AlertLookSelect", "rb1"));
                                                        break;
                                                    }
                                                case "3":
                                                    {
                                                        sBuilder.AppendLine("  " + Eng.Ini.IniReadvalue("AlertLookSelect", "rb3"));
                                                        break;
                                                    }
                                                case "2":
                                                    {
                                                        sBuilder.AppendLine("  " + Eng.Ini.IniReadvalue("AlertLookSelect", "rb2") + ":" + (xn2.Attributes["period"].Value.ToString()) + Eng.Ini.IniReadvalue("AlertLookSelect", "label1"));
                                                        break;
                                                    }
                                                default:
                                                    break;
                                            }
                                        }
                                        break;
                                    }
                                case DataDefine.AlertActionType.CallPreset:
                                    {
                                        // The device names come from the params children as in the
                                        // Look case. actKind and sn, however, are read from the
                                        // params element itself and outside the child-count check,
                                        // so both attributes must exist even when params has no
                                        // children.
                                        XmlNode paramsNode = xn2.SelectSingleNode("params");
                                        if (paramsNode.ChildNodes.Count > 0)
                                        {
                                            XmlNode childNode = null;
                                            foreach (object item in paramsNode.ChildNodes)
                                            {
                                                childNode = ((XmlNode)item);
                                                sBuilder.AppendLine("  " + InitializaClientData.GetNameByOid(childNode.Attributes["oid"].Value));
                                            }
                                        }
                                        XmlNode xn3 = paramsNode;
                                        string actKind = xn3.Attributes["actKind"].Value;
                                        string sn = xn3.Attributes["sn"].Value;
                                        sBuilder.AppendLine("  ");
                                        sBuilder.AppendLine(Eng.Ini.IniReadvalue("AlertPTZSelect", "groupBox3"));
                                        // The preset number sn is appended right after the option
                                        // label with no separator. For example, actKind "2" with
                                        // sn "5" gives "  <rb2>5". An actKind other than 1, 2 or 3
                                        // adds no line.
                                        switch (actKind)
                                        {
                                            case "1":
                                                {
                                                    sBuilder.AppendLine("  " + Eng.Ini.IniReadvalue("AlertPTZSelect", "rb1") + sn);
                                                    break;
                                                }
                                            case "2":
                                                {
                                                    sBuilder.AppendLine("  " + Eng.Ini.IniReadvalue("AlertPTZSelect", "rb2") + sn);
                                                    break;
                                                }
                                            case "3":
                                                {

                                                    sBuilder.AppendLine("  " + Eng.Ini.IniReadvalue("AlertPTZSelect", "rb3") + sn);
                                                    break;
                                                }
                                            default:
                                                break;
                                        }
                                        break;
                                    }
                                case DataDefine.AlertActionType.Record:
                                    {
                                        // Walks two levels. Each params child names a recorder
                                        // through nruOid, and each of its own children adds a
                                        // channel name from the channels attribute, indented by
                                        // four spaces.
                                        XmlNode paramsNode = xn2.SelectSingleNode("params");
                                        if (paramsNode.ChildNodes.Count > 0)
                                        {
                                            foreach (object item in paramsNode.ChildNodes)
                                            {
                                                XmlNode childNode;
                                                childNode = ((XmlNode)item);
                                                sBuilder.AppendLine("  " + InitializaClientData.GetNameByOid(childNode.Attributes["nruOid"].Value));
                                                if (childNode.ChildNodes.Count > 0)
                                                {
                                                    foreach (XmlNode channelNode in childNode.ChildNodes)
                                                    {
                                                        sBuilder.AppendLine("    " + InitializaClientData.GetNameByOid(channelNode.Attributes["channels"].Value));
                                                    }
                                                }
                                            }
                                            sBuilder.AppendLine("  ");
                                            sBuilder.AppendLine(Eng.Ini.IniReadvalue("AlertVideoSelect", "groupBox3"));
                                            // Only modes "1" and "2" produce a line here; any
                                            // other commontype value leaves the mode heading with
                                            // nothing under it.
                                            switch (xn2.Attributes["commontype"].Value.ToString())
                                            {
                                                case "1":
                                                    {
                                                        sBuilder.AppendLine("  " + Eng.Ini.IniReadvalue("AlertVideoSelect", "rb1"));
                                                        break;
                                                    }
                                                case "2":
                                                    {
                                                        sBuilder.AppendLine("  " + Eng.Ini.IniReadvalue("AlertVideoSelect", "rb2") + ":" + (xn2.Attributes["period"].Value.ToString()) + Eng.Ini.IniReadvalue("AlertLookSelect", "label1"));
                                                        break;
                                                    }
                                                default:
                                                    break;
                                            }
                                        }
                                        break;
                                    }
                                case DataDefine.AlertActionType.Tooput:
                                    {
                                        // Lists each params child by its oids attribute.
                                        // commontype and period are read outside the child check,
                                        // so both attributes must be present on every output rule.
                                        // The mode lines in this case carry no leading indent.
                                        XmlNode paramsNode = xn2.SelectSingleNode("params");
                                        if (paramsNode.ChildNodes.Count > 0)
                                        {
                                            foreach (object item in paramsNode.ChildNodes)
                                            {
                                                XmlNode childNode;
                                                childNode = ((XmlNode)item);
                                                sBuilder.AppendLine("  " + InitializaClientData.GetNameByOid(childNode.Attributes["oids"].Value));
                                            }
                                        }
                                        string commontype = xn2.Attributes["commontype"].Value;
                                        string period = xn2.Attributes["period"].Value;
                                        sBuilder.AppendLine("  ");
                                        sBuilder.AppendLine(Eng.Ini.IniReadvalue("AlertLookSelect", "groupBox4"));
                                        switch (commontype)
                                        {
                                            case "1":
                                                {
                                                    sBuilder.AppendLine(Eng.Ini.IniReadvalue("AlertOutputSelect", "rb1"));
                                                    break;
                                                }
                                            case "2":
                                                {
                                                    sBuilder.AppendLine(Eng.Ini.IniReadvalue("AlertOutputSelect", "rb2") + period + Eng.Ini.IniReadvalue("AlertLookSelect", "label1"));
                                                    break;
                                                }
                                            default:
                                                break;
                                        }
                                        break;
                                    }
                                case DataDefine.AlertActionType.Matrix:
                                    {
                                        // For each params child, writes three labelled lines
                                        // resolved from walloid, rid and channeloid, followed by a
                                        // spacer line.
                                        XmlNode paramsNode = xn2.SelectSingleNode("params");
                                        if (paramsNode.ChildNodes.Count > 0)
                                        {
                                            foreach (object item in paramsNode.ChildNodes)
                                            {
                                                XmlNode childNode;
                                                childNode = ((XmlNode)item);
                                                sBuilder.AppendLine(" " + Eng.Ini.IniReadvalue("AlertMatrixSelect", "groupBox3") + " " + InitializaClientData.GetNameByOid(childNode.Attributes["walloid"].Value));
                                                sBuilder.AppendLine(" " + Eng.Ini.IniReadvalue("AlertMatrixSelect", "label1") + " " + InitializaClientData.GetNameByOid(childNode.Attributes["rid"].Value));
                                                sBuilder.AppendLine(" " + Eng.Ini.IniReadvalue("AlertMatrixSelect", "channeloidname") + " " + InitializaClientData.GetNameByOid(childNode.Attributes["channeloid"].Value));
                                                sBuilder.AppendLine(" ");
                                            }
                                        }
                                        string commontypes = xn2.Attributes["commontype"].Value;
                                        string periods = xn2.Attributes["period"].Value;
                                        sBuilder.AppendLine("  ");
                                        sBuilder.AppendLine(Eng.Ini.IniReadvalue("AlertLookSelect", "groupBox4"));
                                        switch (commontypes)
                                        {
                                            case "1":
                                                {
                                                    sBuilder.AppendLine(Eng.Ini.IniReadvalue("AlertLookSelect", "rb1"));
                                                    break;
                                                }
                                            case "2":
                                                {
                                                    // Mode "2" uses the AlertOutputSelect rb2 label and
                                                    // puts a space between the period and the unit. For
                                                    // example, period "10" gives "<rb2>10 <label1>".
                                                    sBuilder.AppendLine(Eng.Ini.IniReadvalue("AlertOutputSelect", "rb2") + periods + " " + Eng.Ini.IniReadvalue("AlertLookSelect", "label1"));
                                                    break;
                                                }
                                            default:
                                                break;
                                        }
                                        sBuilder.AppendLine("  ");
                                        break;
                                    }

                            }
                            // The description is appended after any action section. The break
                            // after it stops the scan at the first Linkage whose name matches, so
                            // later elements with the same name are never shown.
                            sBuilder.AppendLine("  ");
                            sBuilder.AppendLine(Eng.Ini.IniReadvalue("AlertUserControl", "des"));
                            sBuilder.AppendLine("  " + xn2.Attributes["des"].Value);
                            break;

                        }
                    }
                    // The text is assigned even when no Linkage element matched; in that case the
                    // builder is empty and the previous details are cleared.
                    txtAlertShow.Text = sBuilder.ToString();
                }
            }
        }
    }
}
