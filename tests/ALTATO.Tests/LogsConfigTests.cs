/*
 * Drives the logs window and the client settings windows by setting their controls and invoking
 * their private event handlers through TestEnv. It then reads back what they produced: grid
 * columns, the texts shown during a delegate, GroupTree.xml, config.ini as re-read by the loader,
 * or the in-memory InitializaClientPara values. Expected messages are compared by their text as
 * read from Eng.Ini, not by fixed strings. The tests share client state and files. The alarm and
 * settings tests therefore set back the alarm and the auto-open flag they changed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ALTATO.BLL;
using ALTATO.BrowseClient.ClientCtrl;
using ALTATO.BrowseClient.UserControlMng;
using ALTATO.PlatformClient.Config;
using ALTATO.PlatformClient.MatrixMng.Document;
using ALTATO.Tools;
using ALTATO.Utility;
using Xunit;

namespace ALTATO.Tests
{
    /// <summary>
    /// The logs window (alarm and operator log) and the client settings window with its camera
    /// groups and download plan.
    /// </summary>
    public class LogsConfigTests
    {
        /// <summary>
        /// Invokes the form's private close-button handler with the form as sender, inside
        /// TestEnv.Run, as a click on it would.
        /// </summary>
        private static void CloseModule(Form frm)
        {
            TestEnv.Run(delegate { TestEnv.Call(frm, "ImgBtnClose_Click", frm, EventArgs.Empty); });
        }

        /// <summary>
        /// Reaches two private fields deep: the form's noteUserControl1, then the named field on
        /// that control, returned as T.
        /// </summary>
        private static T View<T>(Form noteFrm, string field)
        {
            return TestEnv.Get<T>(TestEnv.Get<NoteUserControl>(noteFrm, "noteUserControl1"), field);
        }

        private static List<string> Column(DataGridView dgv, string column)
        {
            // Keeps grid order, so indexes into the list match row positions. Convert.ToString
            // turns a null cell into "", so empty and unset cells compare alike.
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        [Fact]
        public void OperatorLogOfTodayShowsTheLoginAndAChange()
        {
            TestEnv.LogIn();
            // The unique name lets the info column be searched for this test's own change.
            string area = TestEnv.NewName("Log area");
            // Adding an area is the logged change the grid must show. It has to succeed, or there
            // would be no entry to find.
            Assert.Equal(DataDefine.Success, Altato_Config_Para.Altato_AddAreaToTree(InitializaClientPara.IntpLogin, "\\area=1", area));
            Form frm = TestEnv.OpenModule(OpenForm.NoteForm);
            TestEnv.Run(delegate
            {
                Assert.IsType<PlatformClient.Client.NoteFrm>(frm);
                NotesOperatorControl view = View<NotesOperatorControl>(frm, "NotesOperatorControl");
                // The date pickers are left as the window opened them, so the query uses their
                // initial range.
                TestEnv.Call(view, "btnOperatorQuery_Click", view, EventArgs.Empty);
                DataGridView dgv = TestEnv.Get<DataGridView>(view, "dgvOperator");
                Assert.Contains("Login", Column(dgv, "name"));
                Assert.Contains("admin", Column(dgv, "user"));
                // Checking presence first matters for the order check below. FindIndex returns -1
                // when nothing matches, and -1 is smaller than any login row, so it would pass on
                // its own.
                Assert.Contains(Column(dgv, "info"), i => i.Contains(area));
                // Newest first: the change follows the login, so it comes before it.
                Assert.True(Column(dgv, "info").FindIndex(i => i.Contains(area)) < Column(dgv, "name").LastIndexOf("Login"));
            });
            // Called after the Run block, so the window closes even though the checks ran inside
            // it.
            CloseModule(frm);
        }

        [Fact]
        public void AlarmLogShowsRaisedAlarmsInHistoryAndOnlyActiveOnesAsCurrent()
        {
            TestEnv.LogIn();
            // Two sources: one is only raised, the other is raised and then ended. History must
            // show both, but the current view only shows sources without an end time.
            string active = "\\area=1\\dvr=1\\almin=1", ended = "\\area=1\\dvr=1\\enc=3";
            TestEnv.Trigger("alarm " + active + " 1");
            TestEnv.Trigger("alarm " + ended + " 1");
            TestEnv.Trigger("alarm " + ended + " 0");
            Form frm = TestEnv.OpenModule(OpenForm.NoteForm);
            TestEnv.Run(delegate
            {
                NotesAlertControl view = View<NotesAlertControl>(frm, "NotesAlertControl");
                DataGridView dgv = TestEnv.Get<DataGridView>(view, "dgvAlert");
                // The grid shows source names, not oids, so both oids are turned into names before
                // comparing.
                string activeName = InitializaClientData.GetNameByOid(active), endedName = InitializaClientData.GetNameByOid(ended);

                view.cbbisHistory.SelectedIndex = 0;        // Yes: history
                TestEnv.Call(view, "btnAlertQuery_Click", view, EventArgs.Empty);
                Assert.Contains(activeName, Column(dgv, "source"));
                // IndexOf gives -1 for a missing name, hence the check before the row is indexed.
                int row = Column(dgv, "source").IndexOf(endedName);
                Assert.True(row >= 0);
                Assert.NotEqual("", Convert.ToString(dgv.Rows[row].Cells["endtime"].Value));
                // The expected type text comes from DataDefine, so the check follows whatever text
                // that code maps to.
                Assert.Equal(DataDefine.GetAlarmTypeName(2), Convert.ToString(dgv.Rows[row].Cells["type"].Value));

                view.cbbisHistory.SelectedIndex = 1;        // No: current
                TestEnv.Call(view, "btnAlertQuery_Click", view, EventArgs.Empty);
                Assert.Contains(activeName, Column(dgv, "source"));
                // This alone would pass on an empty grid. The Contains check above is what
                // requires the active alarm to be listed.
                Assert.All(Column(dgv, "endtime"), e => Assert.Equal("", e));
            });
            CloseModule(frm);
            // Ends the still-active alarm after the window closes, so later tests do not find it
            // raised.
            TestEnv.Trigger("alarm " + active + " 0");
        }

        [Fact]
        public void LogQueriesRefuseAReversedRangeAndShowNothingForAnEmptyOne()
        {
            Form frm = TestEnv.OpenModule(OpenForm.NoteForm);
            // The two views are fetched inside Run and then used by the loop for both queries.
            NotesAlertControl alarms = TestEnv.Run(() => View<NotesAlertControl>(frm, "NotesAlertControl"));
            NotesOperatorControl ops = TestEnv.Run(() => View<NotesOperatorControl>(frm, "NotesOperatorControl"));
            // The message text is read from the NotesAlertControl section and expected from both
            // views, the operator view included.
            string reversed = Eng.Ini.IniReadvalue("NotesAlertControl", "show1");
            foreach (Control view in new Control[] { alarms, ops })
            {
                // One loop body serves both views. The handler and grid names are picked by
                // comparing the control reference.
                string handler = view == alarms ? "btnAlertQuery_Click" : "btnOperatorQuery_Click";
                DataGridView dgv = TestEnv.Get<DataGridView>(view, view == alarms ? "dgvAlert" : "dgvOperator");
                var shown = TestEnv.MessagesDuring(delegate
                {
                    TestEnv.Get<DateTimePicker>(view, "dtpStart").Value = DateTime.Today;
                    // End one day before start makes the range reversed.
                    TestEnv.Get<DateTimePicker>(view, "dtpEnd").Value = DateTime.Today.AddDays(-1);
                    TestEnv.Call(view, handler, view, EventArgs.Empty);
                });
                Assert.Contains(reversed, shown);
                TestEnv.Run(delegate
                {
                    // A one-day range long before any test data. The grid must come back with no
                    // rows rather than keep earlier results.
                    TestEnv.Get<DateTimePicker>(view, "dtpStart").Value = new DateTime(2001, 1, 1);
                    TestEnv.Get<DateTimePicker>(view, "dtpEnd").Value = new DateTime(2001, 1, 2);
                    TestEnv.Call(view, handler, view, EventArgs.Empty);
                    Assert.Equal(0, dgv.Rows.Count);
                });
            }
            CloseModule(frm);
        }

        [Fact]
        public void SavedSettingsAreReadBackByTheLoaderAndUsedBySnapshots()
        {
            TestEnv.LogIn();
            // A new folder per run, so the single-file check below counts only this test's
            // snapshot.
            string snaps = Path.Combine(TestEnv.DataDir, TestEnv.NewName("snaps"));
            Form frm = TestEnv.OpenModule(OpenForm.ClientConfigForm);
            ClientConfigControl ctl = TestEnv.Get<ClientConfigControl>(frm, "clientConfigControl");
            var shown = TestEnv.MessagesDuring(delegate
            {
                TestEnv.Get<TextBox>(ctl, "txtSnap").Text = snaps;
                TestEnv.Get<CheckBox>(ctl, "cbbIsProtect").Checked = false;
                TestEnv.Get<NumericUpDown>(ctl, "NUPNum").Value = 17;
                // The loader checks below expect this choice to read back as IsAutoOpenPrevWindow
                // "0".
                TestEnv.Get<RadioButton>(ctl, "rdbYes1").Checked = true;
                TestEnv.Call(ctl, "btnOK_Click", ctl, EventArgs.Empty);
            });
            Assert.Contains(Eng.Ini.IniReadvalue("Common", "saveSucc"), shown);
            CloseModule(frm);

            // Overwrites the three values in memory, so the asserts can only pass if LoadIniInfo
            // reads the saved ones back from the file.
            InitializaClientPara.SnapPath = "";
            InitializaClientPara.ScreenProCount = 5;
            InitializaClientPara.IsAutoOpenPrevWindow = "1";
            InitializaClientData.LoadIniInfo();
            Assert.Equal(snaps, InitializaClientPara.SnapPath);
            Assert.Equal(17, InitializaClientPara.ScreenProCount);
            Assert.False(InitializaClientPara.IsScreenProtected);
            Assert.Equal("0", InitializaClientPara.IsAutoOpenPrevWindow);

            // A preview snapshot goes to the saved folder.
            TestEnv.Run(delegate
            {
                string oid = "\\area=1\\dvr=1\\enc=1";
                int id = 0;
                Panel pl = new Panel();
                // The preview goes into a throwaway panel. id is filled through ref and is then
                // used to capture and stop.
                Assert.True(HandlePreviewPanel.Altato_StartPreview(pl, oid, 0, ref id, false));
                // Fields are set on a fresh array element without constructing it, so PlayList is
                // a value type.
                PlayList[] items = new PlayList[1];
                items[0].Previewid = id.ToString();
                items[0].PreviewSrc = oid;
                HandlePreviewPanel.Altato_CaptureImagePreview(items, "pl1");
                HandlePreviewPanel.Altato_StopPreview(id);
            });
            // Exactly one .bmp anywhere under the saved folder proves the capture used the path
            // the loader read.
            Assert.Single(Directory.GetFiles(snaps, "*.bmp", SearchOption.AllDirectories));

            // Auto-open back off, so no later start of the main window opens the preview.
            InitializaClientPara.IsAutoOpenPrevWindow = "1";
            // Both the in-memory value and the file entry are set back, since either one can be
            // read later.
            new IniFiles(Path.Combine(InitializaClientPara.ConfigFilePath, "XML", "config.ini")).IniWritevalue("IsAutoOpenPrevWindow", "Value", "1");
        }

        /// <summary>Answers the frmAddGroup dialog, once it is shown, with the given name.</summary>
        private static Timer AnswerAddGroup(string name)
        {
            // Polls every 100 ms for a visible frmAddGroup, fills in the name and presses OK. A
            // Forms timer only ticks while a message loop runs, such as the modal dialog's own
            // loop. The timer keeps running until the caller disposes it, so every showing of the
            // dialog is answered.
            Timer t = new Timer();
            t.Interval = 100;
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f is frmAddGroup && f.Visible)
                    {
                        TestEnv.Get<TextBox>(f, "txtGroupName").Text = name;
                        TestEnv.Call(f, "btnOK_Click", f, EventArgs.Empty);
                        return;
                    }
            };
            t.Start();
            return t;
        }

        private static TreeNode Node(TreeNodeCollection nodes, string oid)
        {
            // Depth-first search by the TreeStruct oid in each node's Tag. Returns the first
            // match, or null when none is found.
            foreach (TreeNode n in nodes)
            {
                if (((TreeStruct)n.Tag).oid == oid)
                    return n;
                TreeNode found = Node(n.Nodes, oid);
                if (found != null)
                    return found;
            }
            return null;
        }

        private static XmlNode GroupInFile(string bareName)
        {
            // The file is loaded again on every call, so each check sees what the form has just
            // saved.
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(InitializaClientPara.ConfigFilePath, "XML", "GroupTree.xml"));
            foreach (XmlNode g in doc.GetElementsByTagName("group"))
                if (g.Attributes["oid"].Value == bareName)
                    return g;
            return null;
        }

        [Fact]
        public void CameraGroupIsCreatedFilledRenamedAndDeleted()
        {
            TestEnv.LogIn();
            string name = TestEnv.NewName("Group");
            // This text is the unit placed after the time in group labels. With time 30 the label
            // is the name followed by "(30", the unit and ")".
            string unit = Eng.Ini.IniReadvalue("AlertLookSelect", "label1");
            TestEnv.Run(delegate
            {
                frmCameraGroup frm = new frmCameraGroup();
                TestEnv.Call(frm, "frmCameraGroup_Load", frm, EventArgs.Empty);
                TreeView tvGroup = TestEnv.Get<TreeView>(frm, "tvGroup");
                TreeView tvDevices = TestEnv.Get<TreeView>(frm, "tvDeviceList");

                // The timer must be started before the add click, since the click blocks in the
                // modal dialog that the timer answers.
                Timer answer = AnswerAddGroup(name);
                TestEnv.Call(frm, "tsmiAddGroup_Click", frm, EventArgs.Empty);
                answer.Dispose();
                // A new group gets time 30 in its label.
                Assert.Equal(name + "(30" + unit + ")", GroupInFile(name).Attributes["name"].Value);

                Node(tvDevices.Nodes, "\\area=1\\dvr=1\\enc=1").Checked = true;
                Node(tvDevices.Nodes, "\\area=1\\dvr=1\\enc=2").Checked = true;
                // Group tree nodes are keyed by their full label text.
                tvGroup.SelectedNode = tvGroup.Nodes[name + "(30" + unit + ")"];
                TestEnv.Call(frm, "btnAddChannel_Click", frm, EventArgs.Empty);
                // Each checked channel becomes one child element of the group.
                Assert.Equal(2, GroupInFile(name).ChildNodes.Count);

                TestEnv.Get<TextBox>(frm, "txtPrevTime").Text = "60";
                TestEnv.Call(frm, "TsmiUpdTime_Click", frm, EventArgs.Empty);
                // Applying 60 rewrites the stored label.
                Assert.Equal(name + "(60" + unit + ")", GroupInFile(name).Attributes["name"].Value);

                // The preview's group list reads the same file.
                XmlDocument xm = new XmlDocument();
                xm.Load(Path.Combine(InitializaClientPara.ConfigFilePath, "XML", "GroupTree.xml"));
                TreeView tvList = new TreeView(), tvPreviewGroups = new TreeView();
                HandlePreviewXml.XmltoPreViewList(tvList, null);
                HandlePreviewXml.XmltoGroupList(ref xm, tvPreviewGroups, tvList, null);
                // Single throws unless exactly one preview group has the bare name as its oid.
                TreeNode shown = tvPreviewGroups.Nodes.Cast<TreeNode>().Single(n => ((TreeStruct)n.Tag).oid == name);
                Assert.Equal(2, shown.Nodes.Count);

                // The node is selected again by the key it got when it was created with time 30.
                tvGroup.SelectedNode = tvGroup.Nodes[name + "(30" + unit + ")"];
                TestEnv.Call(frm, "tsmiDelGroup_Click", frm, EventArgs.Empty);
                // GroupInFile returns null once the group element is gone from the file.
                Assert.Null(GroupInFile(name));
                TestEnv.Call(frm, "btnClose_Click", frm, EventArgs.Empty);
            });
        }

        [Fact]
        public void DownloadPlanIsSavedAndShownAgainAfterARestart()
        {
            TestEnv.LogIn();
            string oid = "\\area=1\\dvr=2\\enc=4";
            var shown = TestEnv.MessagesDuring(delegate
            {
                frmDownPlan frm = new frmDownPlan();
                TestEnv.Call(frm, "frmDownPlan_Load", frm, EventArgs.Empty);
                TreeView tv = TestEnv.Get<TreeView>(frm, "tvDeviceList");
                // A channel node, since the mistakes test shows that adding with a DVR node
                // selected gives a message instead of a row.
                tv.SelectedNode = Node(tv.Nodes, oid);
                TestEnv.Get<DateTimePicker>(frm, "dtpDate").Value = new DateTime(2026, 3, 4);
                TestEnv.Get<DateTimePicker>(frm, "dtpStart").Value = new DateTime(2026, 3, 4, 8, 0, 0);
                TestEnv.Get<DateTimePicker>(frm, "dtpEnd").Value = new DateTime(2026, 3, 4, 9, 30, 0);
                TestEnv.Call(frm, "btnAdd_Click", frm, EventArgs.Empty);
                // Saving writes the plan; the saveSucc text checked below is shown by this step.
                TestEnv.Call(frm, "btnSave_Click", frm, EventArgs.Empty);
                frm.Dispose();
            });
            Assert.Contains(Eng.Ini.IniReadvalue("Common", "saveSucc"), shown);

            // A new start of the client begins with an empty list in memory.
            InitializaClientPara.DLPlanList.Clear();
            TestEnv.Run(delegate
            {
                frmDownPlan frm = new frmDownPlan();
                TestEnv.Call(frm, "frmDownPlan_Load", frm, EventArgs.Empty);
                DataGridView dgv = TestEnv.Get<DataGridView>(frm, "dgvPlan");
                // The last row is checked, since earlier runs may have left plans before it.
                DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().Last();
                Assert.Equal(oid, ((DownloadPlan)row.Tag).ChOid);
                // The channel name cell is "Office DVR_" followed by the channel node's text.
                Assert.Equal("Office DVR_" + Node(TestEnv.Get<TreeView>(frm, "tvDeviceList").Nodes, oid).Text, row.Cells["ChName"].Value);
                Assert.Equal("2026-03-04", row.Cells["Date"].Value);
                // Times are shown as HH:mm:ss, so a start at 8 o'clock reads "08:00:00".
                Assert.Equal("08:00:00", row.Cells["SartTime"].Value);
                Assert.Equal("09:30:00", row.Cells["EndTime"].Value);
                frm.Dispose();
            });
        }

        [Fact]
        public void SettingsMistakesGetTheirMessages()
        {
            TestEnv.LogIn();
            string name = TestEnv.NewName("Twice");
            var shown = TestEnv.MessagesDuring(delegate
            {
                frmCameraGroup groups = new frmCameraGroup();
                TestEnv.Call(groups, "frmCameraGroup_Load", groups, EventArgs.Empty);
                TextBox time = TestEnv.Get<TextBox>(groups, "txtPrevTime");
                Timer answer = AnswerAddGroup(name);
                // The expected list below pairs these in order: "abc" and "4" each give a message.
                // The first "30" adds the group silently, and the second "30" adds the same name
                // again and gives the third message.
                foreach (string t in new[] { "abc", "4", "30", "30" })      // the last adds a group twice
                {
                    time.Text = t;
                    TestEnv.Call(groups, "tsmiAddGroup_Click", groups, EventArgs.Empty);
                }
                answer.Dispose();
                TestEnv.Call(groups, "btnClose_Click", groups, EventArgs.Empty);

                frmAddGroup add = new frmAddGroup();
                // OK on an empty name shows a message and leaves strGroupName null.
                TestEnv.Call(add, "btnOK_Click", add, EventArgs.Empty);
                Assert.Null(add.strGroupName);
                add.Dispose();

                frmDownPlan plan = new frmDownPlan();
                TestEnv.Call(plan, "frmDownPlan_Load", plan, EventArgs.Empty);
                TreeView tv = TestEnv.Get<TreeView>(plan, "tvDeviceList");
                DataGridView rows = TestEnv.Get<DataGridView>(plan, "dgvPlan");
                int before = rows.Rows.Count;
                // A DVR node rather than a channel is selected, and adding with it must show a
                // message.
                tv.SelectedNode = Node(tv.Nodes, "\\area=1\\dvr=1");
                TestEnv.Call(plan, "btnAdd_Click", plan, EventArgs.Empty);
                tv.SelectedNode = Node(tv.Nodes, "\\area=1\\dvr=1\\enc=1");
                TestEnv.Get<DateTimePicker>(plan, "dtpStart").Value = new DateTime(2026, 3, 4, 9, 0, 0);
                // Equal start and end times give the second plan message. Neither add may change
                // the row count.
                TestEnv.Get<DateTimePicker>(plan, "dtpEnd").Value = new DateTime(2026, 3, 4, 9, 0, 0);
                TestEnv.Call(plan, "btnAdd_Click", plan, EventArgs.Empty);
                Assert.Equal(before, rows.Rows.Count);
                plan.Dispose();
            });
            // Assert.Equal on the whole list requires exactly these six texts in this order, and
            // no other message during the delegate.
            Assert.Equal(new[]
            {
                Eng.Ini.IniReadvalue("frmCameraGroup", "Show5"),
                Eng.Ini.IniReadvalue("frmCameraGroup", "show6"),
                Eng.Ini.IniReadvalue("frmCameraGroup", "show1"),
                Eng.Ini.IniReadvalue("frmAddGroup", "show1"),
                Eng.Ini.IniReadvalue("frmDownPlan", "show1"),
                Eng.Ini.IniReadvalue("frmDownPlan", "show2"),
            }, shown);
            // The group from the first successful add is left in the file.
            Assert.NotNull(GroupInFile(name));
        }
    }
}
