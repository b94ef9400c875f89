/*
 * Drives the alarm linkage forms by calling their handlers by name through TestEnv, then checks
 * grid rows, text box contents and the messages shown. Expected texts are read from the loaded
 * language ini with Eng.Ini, so the checks hold under any language file. Most tests build a rule
 * with AddLookRule, which checks radio rb2 before calling PickSource and then saves. They find the
 * rule again with FindRow in a list loaded by NewList. Each rule name comes from TestEnv.NewName.
 * TestEnv.Answer is shared state: a test that changes it sets it back in a finally block.
 */
using System;
using System.Windows.Forms;
using ALTATO.BLL;
using ALTATO.PlatformClient.Alert;
using ALTATO.PlatformClient.ClientCtrl;
using Xunit;

namespace ALTATO.Tests
{
    /// <summary>
    /// The alarm linkage window: rules made and edited in AlertAdd, the list AlertUserControl
    /// keeps, and alarms raised on the platform reaching the open windows.
    /// </summary>
    public class AlarmTests
    {
        /// <summary>
        /// All three channel oids share the device oid "\area=1\dvr=1". Rules start on Gate and
        /// point first to Lobby and, after an edit, to CarPark.
        /// </summary>
        private const string Gate = "\\area=1\\dvr=1\\enc=1";
        private const string Lobby = "\\area=1\\dvr=1\\enc=2";
        private const string CarPark = "\\area=1\\dvr=1\\enc=3";

        /// <summary>The linkage window's list, loaded as the host window shows it.</summary>
        private static AlertUserControl NewList()
        {
            var list = new AlertUserControl();
            // Calls the list's load handler directly, as showing the control would.
            TestEnv.Call(list, "AlertUserControl_Load", list, EventArgs.Empty);
            return list;
        }

        private static DataGridViewRow FindRow(AlertUserControl list, string name)
        {
            // A linear search on the Alarmname cell. It returns null when no row matches, which
            // the tests use to check that a rule is absent.
            foreach (DataGridViewRow row in TestEnv.Get<DataGridView>(list, "dgvAlert").Rows)
                if ((string)row.Cells["Alarmname"].Value == name)
                    return row;
            return null;
        }

        /// <summary>Picks the alarm source in the dialog's source tree, as a click on it does.</summary>
        private static void PickSource(AlertAdd add, string oid)
        {
            var pick = new SelectTree();
            pick.Tag = add;
            // Para takes the alarm type the dialog reports at this moment, so callers check the
            // type radio button before calling PickSource.
            pick.Para = (ALTATO.Utility.DataDefine.AlertOriType)TestEnv.Call(add, "GetAlarmType");
            TestEnv.Call(pick, "SelectTree_Load", pick, EventArgs.Empty);
            XmlToAlert.LoadTreeCheckNote(TestEnv.Get<TreeView>(pick, "tv"), oid);
            // The lost-focus handler runs after the node is checked. The add test then finds Gate
            // in add.txtsrc.Tag.
            TestEnv.Call(pick, "SelectTree_LostFocus", pick, EventArgs.Empty);
        }

        /// <summary>A motion rule on the gate camera that shows the lobby, saved through AlertAdd.</summary>
        private static AlertAdd AddLookRule(string name)
        {
            var add = new AlertAdd();
            // A Tag of "insert" starts a new rule. The edit test instead sets OpeTag to "update"
            // and Alarmname to the saved rule's name.
            add.Tag = "insert";
            TestEnv.Call(add, "AlertAdd_Load", add, EventArgs.Empty);
            TestEnv.Get<TextBox>(add, "txtname").Text = name;
            TestEnv.Get<RadioButton>(add, "rb2").Checked = true;
            PickSource(add, Gate);
            XmlToAlert.LoadTreeCheckNote(TestEnv.Get<TreeView>(add, "tvAction"), Lobby);
            // Saves with the name, type, source and action all set. The dialog is returned so
            // callers can check its DialogResult.
            TestEnv.Call(add, "btnsave_Click", add, EventArgs.Empty);
            return add;
        }

        [Fact]
        public void RuleAddedInAlertAddIsInTheReloadedList()
        {
            TestEnv.LogIn();
            string name = TestEnv.NewName("Gate motion");
            TestEnv.Run(delegate
            {
                AlertUserControl list = NewList();
                Assert.Null(FindRow(list, name));
                AlertAdd add = AddLookRule(name);
                Assert.Equal(DialogResult.OK, add.DialogResult);
                Assert.Equal(Gate, add.txtsrc.Tag);
                // Refreshing reloads the grid, so the row found afterwards comes from the saved
                // data.
                TestEnv.Call(list, "tsbAlertRefresh_Click", list, EventArgs.Empty);
                DataGridViewRow row = FindRow(list, name);
                Assert.NotNull(row);
                Assert.Equal(Eng.Ini.IniReadvalue("AlertAdd", "rb2"), row.Cells["AlarmTypeName"].Value);
                Assert.Equal(Eng.Ini.IniReadvalue("AlertAdd", "rb5"), row.Cells["actiontypeName"].Value);
                Assert.Equal(Eng.Ini.IniReadvalue("AlertUserControl", "Show1"), row.Cells["enableName"].Value);
                // A left click on column 0 of the row fills txtAlertShow with the rule's details,
                // where "->Lobby" names the target channel.
                TestEnv.Call(list, "dgvAlert_CellMouseClick", list, new DataGridViewCellMouseEventArgs(0, row.Index, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Contains("->Lobby", TestEnv.Get<TextBox>(list, "txtAlertShow").Text);
            });
        }

        [Fact]
        public void EditedRuleKeepsItsSourceAndShowsItsNewAction()
        {
            TestEnv.LogIn();
            string name = TestEnv.NewName("Gate preset");
            TestEnv.Run(delegate
            {
                AddLookRule(name);
                var edit = new AlertAdd();
                edit.OpeTag = "update";
                edit.Alarmname = name;
                TestEnv.Call(edit, "AlertAdd_Load", edit, EventArgs.Empty);
                // The name box is disabled when editing, so the name that identifies the rule
                // cannot change.
                Assert.False(TestEnv.Get<TextBox>(edit, "txtname").Enabled);
                Assert.True(TestEnv.Get<RadioButton>(edit, "rb2").Checked);
                Assert.Equal(Gate, edit.txtsrc.Tag);
                TreeView targets = TestEnv.Get<TreeView>(edit, "tvAction");
                // FindNode locates the Lobby oid in the action tree; the loaded rule has it
                // checked.
                Assert.True(HandleClientPublicXml.FindNode(targets.Nodes, Lobby).Checked);

                TestEnv.Get<RadioButton>(edit, "rb6").Checked = true;
                XmlToAlert.LoadTreeCheckNote(targets, CarPark);
                // Preset index 4 is zero-based, so the shown text has the rb1 label followed by
                // "5".
                TestEnv.Get<ComboBox>(edit, "cbbPreset").SelectedIndex = 4;
                TestEnv.Call(edit, "btnsave_Click", edit, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, edit.DialogResult);

                // Uses a newly loaded list rather than a refresh, so the row is read back from
                // storage.
                AlertUserControl list = NewList();
                DataGridViewRow row = FindRow(list, name);
                Assert.Equal(Eng.Ini.IniReadvalue("AlertAdd", "rb6"), row.Cells["actiontypeName"].Value);
                TestEnv.Call(list, "dgvAlert_CellMouseClick", list, new DataGridViewCellMouseEventArgs(0, row.Index, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                string shown = TestEnv.Get<TextBox>(list, "txtAlertShow").Text;
                Assert.Contains("->Car park", shown);
                Assert.DoesNotContain("->Lobby", shown);
                Assert.Contains(Eng.Ini.IniReadvalue("AlertPTZSelect", "rb1") + "5", shown);
            });
        }

        [Fact]
        public void DeletedRuleLeavesTheList()
        {
            TestEnv.LogIn();
            string name = TestEnv.NewName("Gate gone");
            // The list is declared outside the delegates because one Run builds it and a later Run
            // checks it after the delete.
            AlertUserControl list = null;
            TestEnv.Run(delegate
            {
                AddLookRule(name);
                list = NewList();
                DataGridViewRow row = FindRow(list, name);
                TestEnv.Call(list, "dgvAlert_CellMouseClick", list, new DataGridViewCellMouseEventArgs(0, row.Index, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            });
            // Answer is Yes only for the delete. The finally block puts back OK even if the
            // assertion fails.
            TestEnv.Answer = DialogResult.Yes;
            try
            {
                var shown = TestEnv.MessagesDuring(delegate { TestEnv.Call(list, "tsbAlertDelete_Click", list, EventArgs.Empty); });
                Assert.Contains(Eng.Ini.IniReadvalue("AlertUserControl", "show4"), shown);
            }
            finally
            {
                TestEnv.Answer = DialogResult.OK;
            }
            TestEnv.Run(delegate
            {
                Assert.Null(FindRow(list, name));
                // After the delete, no rule is chosen, so AlertName is empty.
                Assert.Equal("", list.AlertName);
            });
        }

        [Fact]
        public void MistakesGetTheirMessagesAndSaveNothing()
        {
            TestEnv.LogIn();
            string name = TestEnv.NewName("Mistake");
            AlertAdd add = null;
            // Each save is tried with one more field filled in, so the messages arrive in order.
            // An empty form gives show1, a name alone gives show2, and a source without an action
            // gives show3. An end time of 0 seconds gives show13, and the taken name gives
            // Oprfail. Editing or deleting with no rule chosen gives show3 twice.
            var shown = TestEnv.MessagesDuring(delegate
            {
                add = new AlertAdd();
                add.Tag = "insert";
                TestEnv.Call(add, "AlertAdd_Load", add, EventArgs.Empty);
                TestEnv.Call(add, "btnsave_Click", add, EventArgs.Empty);
                TestEnv.Get<TextBox>(add, "txtname").Text = name;
                TestEnv.Call(add, "btnsave_Click", add, EventArgs.Empty);
                PickSource(add, "\\area=1\\dvr=1\\almin=1");
                TestEnv.Call(add, "btnsave_Click", add, EventArgs.Empty);
                TestEnv.Get<RadioButton>(add, "rbEnd2").Checked = true;
                TestEnv.Get<TextBox>(add, "txtSeconds").Text = "0";
                XmlToAlert.LoadTreeCheckNote(TestEnv.Get<TreeView>(add, "tvAction"), Lobby);
                TestEnv.Call(add, "btnsave_Click", add, EventArgs.Empty);
                // The shipped rule's name is taken, and the platform refuses it.
                TestEnv.Get<TextBox>(add, "txtSeconds").Text = "30";
                TestEnv.Get<TextBox>(add, "txtname").Text = "Door opened";
                TestEnv.Call(add, "btnsave_Click", add, EventArgs.Empty);
                // Edit and delete with no rule chosen.
                AlertUserControl list = NewList();
                TestEnv.Call(list, "tsbAlertUpdate_Click", list, EventArgs.Empty);
                TestEnv.Call(list, "tsbAlertDelete_Click", list, EventArgs.Empty);
            });
            // Seven texts, one for each refused step, compared in order.
            Assert.Equal(new[] {
                Eng.Ini.IniReadvalue("AlertAdd", "show1"),
                Eng.Ini.IniReadvalue("AlertAdd", "show2"),
                Eng.Ini.IniReadvalue("AlertAdd", "show3"),
                Eng.Ini.IniReadvalue("MatrixUserControl", "show13"),
                Eng.Ini.IniReadvalue("Common", "Oprfail"),
                Eng.Ini.IniReadvalue("AlertUserControl", "show3"),
                Eng.Ini.IniReadvalue("AlertUserControl", "show3") }, shown);
            TestEnv.Run(delegate
            {
                // The dialog never reached OK and no row with the test's name exists, so nothing
                // was saved.
                Assert.NotEqual(DialogResult.OK, add.DialogResult);
                Assert.Null(FindRow(NewList(), name));
            });
        }

        [Fact]
        public void AlarmLinkageLauncherOpensTheListAndClosingFreesItsSlot()
        {
            // LogIn returns the main form, whose launcher buttons are read below.
            Form main = TestEnv.LogIn();
            TestEnv.Run(delegate
            {
                ImageButton launcher = TestEnv.Get<ImageButton>(main, "ImgBtnModule9");
                TestEnv.Call(main, "ImgBtnModule_Click", launcher, EventArgs.Empty);
                // The ninth launcher, ImgBtnModule9, owns slot 8 of the zero-based isOpen array.
                Assert.True(InitializaClientPara.isOpen[8]);
                AlertManageFrm frm = null;
                // Takes the last open AlertManageFrm; its title must match the launcher's caption.
                foreach (Form f in Application.OpenForms)
                    if (f is AlertManageFrm)
                        frm = (AlertManageFrm)f;
                Assert.Equal(launcher.Text, frm.Text);
                AlertUserControl list = TestEnv.Get<AlertUserControl>(frm, "alertUserControl1");
                Assert.Same(frm, list.Parent);
                // "Door opened" is the shipped rule, so it is listed without being added first.
                Assert.NotNull(FindRow(list, "Door opened"));
                TestEnv.Call(frm, "ImgBtnClose_Click", frm, EventArgs.Empty);
                // Closing the window frees slot 8, so the launcher can open it again.
                Assert.False(InitializaClientPara.isOpen[8]);
            });
        }
    }
}
