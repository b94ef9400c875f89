/*
 * Drives the user-administration UI end to end through the TestEnv helpers. Each test opens the
 * admin window, acts on its grid and dialogs by calling private handlers by name, then checks both
 * the reloaded grid and the purview XML from HandleConfigBus. Handlers that open dialogs are
 * posted with BeginInvoke so the test thread can poll Application.OpenForms for the new form
 * instead of blocking. Users get random names so tests do not collide. Tests that log in as
 * someone else or change the admin password log back in as admin in a finally block, so the
 * session ends as admin again.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ALTATO.BLL;
using ALTATO.PlatformClient.ClientCtrl;
using ALTATO.PlatformClient.MatrixMng.Document;
using ALTATO.PlatformClient.User;
using ALTATO.Tools;
using ALTATO.Utility;
using Xunit;

namespace ALTATO.Tests
{
    /// <summary>
    /// User administration: the user list, UserAdd with its tree pickers, deleting, the own
    /// password, and the rights a user gets at login.
    /// </summary>
    public class UsersTests
    {
        /// <summary>
        /// Object ids are backslash-separated key=value steps. Gate and Lobby are two encoders on
        /// the same DVR of area 1, and Matrix is matrix 1 of that area.
        /// </summary>
        private const string Gate = "\\area=1\\dvr=1\\enc=1";
        private const string Lobby = "\\area=1\\dvr=1\\enc=2";
        private const string Matrix = "\\area=1\\matrix=1";

        private static string NewName()
        {
            // The "N" format has no dashes, so this yields u plus eight hex characters, e.g.
            // u3f9a0c1b.
            return "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>Opens the user window from the main window's launcher; returns its user control.</summary>
        private static AdminUserControl OpenUserWindow()
        {
            Form frm = TestEnv.OpenModule(OpenForm.AdminManageForm);
            AdminUserControl ctl = TestEnv.Get<AdminUserControl>(frm, "adminUserControl1");
            // Reinitialising on the UI thread reloads the grid from the server, and the pump lets
            // that load settle before callers read rows.
            TestEnv.Run(ctl.InitiaLizeFormComponent);
            TestEnv.Pump(200);
            return ctl;
        }

        /// <summary>Runs a handler that shows a dialog, without waiting for it; returns the dialog.</summary>
        private static T StartDialog<T>(Control owner, string handler) where T : Form
        {
            TestEnv.Run(delegate
            {
                // BeginInvoke queues the handler and returns at once, so a ShowDialog inside it
                // runs on the UI thread's next message loop instead of blocking this Run.
                owner.BeginInvoke((MethodInvoker)delegate { TestEnv.Call(owner, handler, owner, EventArgs.Empty); });
            });
            // Polls up to 100 times with 50 ms sleeps, about five seconds, before giving up.
            for (int i = 0; i < 100; i++)
            {
                T dialog = TestEnv.Run(() => Open<T>());
                if (dialog != null)
                    return dialog;
                Thread.Sleep(50);
            }
            throw new TimeoutException(typeof(T).Name + " did not open");
        }

        private static T Open<T>() where T : Form
        {
            // Only a visible, undisposed form counts, so a closed dialog still in the collection
            // is skipped; the first match wins.
            foreach (Form f in Application.OpenForms)
                if (f is T && f.Visible && !f.IsDisposed)
                    return (T)f;
            return null;
        }

        private static int RowOf(AdminUserControl ctl, string name)
        {
            DataGridView dgv = TestEnv.Get<DataGridView>(ctl, "dgvUser");
            for (int i = 0; i < dgv.Rows.Count; i++)
                if (dgv.Rows[i].Cells["Uname"].Value.ToString() == name)
                    return i;
            // Returns -1 when no row's Uname matches exactly, which the delete test uses to prove
            // removal.
            return -1;
        }

        private static void ClickRow(AdminUserControl ctl, string name)
        {
            TestEnv.Run(delegate
            {
                // Raises the grid's click handler with column 0 of the user's row. The update,
                // delete and password tests call this first so the control has a chosen user.
                TestEnv.Call(ctl, "dgvUser_CellMouseClick", TestEnv.Get<DataGridView>(ctl, "dgvUser"),
                    new DataGridViewCellMouseEventArgs(0, RowOf(ctl, name), 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            });
        }

        /// <summary>A normal user of Building A who may view Gate and use the TV wall of the matrix.</summary>
        private static string AddViewer(AdminUserControl ctl)
        {
            string name = NewName();
            // The grants are written straight through the config API rather than the dialog. The
            // edit test expects Gate's grant back on the live-view box and the matrix grant on the
            // TV-wall box.
            UserRight[] rights = new UserRight[3];
            rights[0].oid = "\\area=1";
            rights[0].rightMask = 0;
            rights[1].oid = Gate;
            rights[1].rightMask = 64;
            rights[2].oid = Matrix;
            rights[2].rightMask = 16;
            // Passes the login handle, name, password, area, type 2, display name and phone, then
            // two empty values, the rights array and a count that matches its length.
            Assert.Equal(DataDefine.Success, Altato_Config_Para.Altato_AddUserInfo(InitializaClientPara.IntpLogin, name, "pw", "\\area=1", 2,
                "Viewer", "555", "", "", rights, 3));
            // Reloads so the new row is in the grid before the caller clicks it.
            TestEnv.Run(delegate { ctl.InitiaLizeFormComponent(); });
            return name;
        }

        private static bool LogInAs(string user, string password)
        {
            return TestEnv.Run(delegate
            {
                // Uses the real login form without showing it: Load fills it, submit validates,
                // and a DialogResult of OK means the credentials were accepted. Session globals
                // such as IsSuperUser are read after this.
                var login = new PlatformClient.Login.Login();
                TestEnv.Call(login, "Login_Load", login, EventArgs.Empty);
                TestEnv.Get<TextBox>(login, "TxtAdmin").Text = user;
                TestEnv.Get<TextBox>(login, "TxtPassword").Text = password;
                TestEnv.Call(login, "ImgBtnSubmit_Click", login, EventArgs.Empty);
                bool ok = login.DialogResult == DialogResult.OK;
                login.Dispose();
                return ok;
            });
        }

        private static XmlNode UserInfo(string name)
        {
            XmlDocument doc = new XmlDocument();
            // Reads the purview document from the root oid. Each userinfo element has name, area
            // and type attributes and one child per grant. The result is null when the user is
            // absent, which the delete test relies on.
            HandleConfigBus.GetUserPurview(ref doc, "\\");
            foreach (XmlNode n in doc.GetElementsByTagName("userinfo"))
                if (n.Attributes["name"].Value == name)
                    return n;
            return null;
        }

        /// <summary>The user's grants as "oid=mask", in the stand-in's order.</summary>
        private static List<string> Rights(XmlNode user)
        {
            var rights = new List<string>();
            foreach (XmlNode r in user.ChildNodes)
                rights.Add(r.Attributes["oid"].Value + "=" + r.Attributes["rightMask"].Value);
            return rights;
        }

        private static List<string> Texts(TreeNodeCollection nodes, List<string> into)
        {
            // Pre-order, depth-first: each parent's text comes before its children's, appended to
            // the list passed in.
            foreach (TreeNode n in nodes)
            {
                into.Add(n.Text);
                Texts(n.Nodes, into);
            }
            return into;
        }

        private static void CheckNode(TreeNodeCollection nodes, string oid)
        {
            foreach (TreeNode n in nodes)
            {
                // Every node must carry a TreeStruct Tag, or the cast throws. Matches at any depth
                // are all checked.
                if (((TreeStruct)n.Tag).oid == oid)
                    n.Checked = true;
                CheckNode(n.Nodes, oid);
            }
        }

        [Fact]
        public void UserAddedWithChannelsPickedInTheTreeIsInTheReloadedList()
        {
            AdminUserControl ctl = OpenUserWindow();
            string name = NewName();
            UserAdd add = StartDialog<UserAdd>(ctl, "tsbUserAdd_Click");
            TestEnv.Run(delegate
            {
                add.txtusername.Text = name;
                TestEnv.Get<TextBox>(add, "txtPSD").Text = "pw";
                TestEnv.Get<TextBox>(add, "txtPSDConfirm").Text = "pw";
                TestEnv.Get<TextBox>(add, "txtSysName").Text = "Operator";
                TestEnv.Get<TextBox>(add, "txtTelPhone").Text = "555";
                ComboBox area = TestEnv.Get<ComboBox>(add, "cbbAreaName");
                // The area combo is matched by item ID, not by its shown text.
                for (int i = 0; i < area.Items.Count; i++)
                    if (((ListItem)area.Items[i]).ID == "\\area=1")
                        area.SelectedIndex = i;
                // The live-view picker, as the button beside the box opens it.
                TestEnv.Call(add, "btnLookVideo_Click", add, EventArgs.Empty);
                // The handler has already returned when the picker is looked up, so the picker
                // cannot be modal.
                SelectTree picker = Open<SelectTree>();
                TreeView tv = TestEnv.Get<TreeView>(picker, "tv");
                CheckNode(tv.Nodes, Gate);
                CheckNode(tv.Nodes, Lobby);
                // Going on to another field closes the picker, which hands its choice back.
                TestEnv.Get<TextBox>(add, "txtEmail").Focus();
                Assert.True(picker.IsDisposed);
                // Two encoders picked in the tree leave the box Indeterminate, not Checked.
                Assert.Equal(CheckState.Indeterminate, add.cbLookVideo.CheckState);
                TestEnv.Call(add, "btnsave_Click", add, EventArgs.Empty);
            });
            // Gives the save and the grid refresh time to finish before the row is looked up.
            TestEnv.Pump(500);
            TestEnv.Run(delegate { Assert.True(RowOf(ctl, name) >= 0); });

            XmlNode user = UserInfo(name);
            Assert.Equal("\\area=1", user.Attributes["area"].Value);
            // A user saved through the dialog gets type 0, unlike the type 2 that AddViewer passes
            // directly.
            Assert.Equal("0", user.Attributes["type"].Value);
            // The area root comes first with mask 0, then each picked encoder with 64, in the
            // order the XML returns them.
            Assert.Equal(new[] { "\\area=1=0", Gate + "=64", Lobby + "=64" }, Rights(user));
        }

        [Fact]
        public void EditShowsTheUsersChoicesAgainAndSavesThem()
        {
            AdminUserControl ctl = OpenUserWindow();
            string name = AddViewer(ctl);
            ClickRow(ctl, name);
            UserAdd edit = StartDialog<UserAdd>(ctl, "tsbUserUpdate_Click");
            TestEnv.Run(delegate
            {
                Assert.Equal(name, edit.txtusername.Text);
                // In edit mode the name is shown but locked.
                Assert.False(edit.txtusername.Enabled);
                Assert.Equal(CheckState.Indeterminate, edit.cbLookVideo.CheckState);
                // The Tag holds the granted oid, so a single grant appears as that oid.
                Assert.Equal(Gate, edit.cbLookVideo.Tag);
                // The matrix grant is a TV-wall grant, not a device-settings one.
                Assert.Equal(Matrix, edit.cbTV.Tag);
                Assert.Equal(CheckState.Unchecked, edit.cbEquipPara.CheckState);
                TestEnv.Get<TextBox>(edit, "txtTelPhone").Text = "777";
                TestEnv.Call(edit, "btnsave_Click", edit, EventArgs.Empty);
            });
            TestEnv.Pump(500);
            TestEnv.Run(delegate
            {
                // The grid reloads after the save and shows the new phone on the same user's row.
                Assert.Equal("777", TestEnv.Get<DataGridView>(ctl, "dgvUser").Rows[RowOf(ctl, name)].Cells["phone"].Value);
            });
            XmlNode user = UserInfo(name);
            // The type is still 2, so saving an edit keeps the type set at creation.
            Assert.Equal("2", user.Attributes["type"].Value);
            Assert.Contains(Gate + "=64", Rights(user));
            Assert.Contains(Matrix + "=16", Rights(user));
        }

        [Fact]
        public void DeletedUserLeavesTheListAndNoChosenUserGetsAMessage()
        {
            AdminUserControl ctl = OpenUserWindow();
            string name = AddViewer(ctl);
            ClickRow(ctl, name);
            // Yes confirms the delete prompt. The finally puts OK back so later message boxes are
            // not answered Yes.
            TestEnv.Answer = DialogResult.Yes;
            List<string> shown;
            try
            {
                shown = TestEnv.MessagesDuring(delegate { TestEnv.Call(ctl, "tsbUserDelete_Click", ctl, EventArgs.Empty); });
            }
            finally
            {
                TestEnv.Answer = DialogResult.OK;
            }
            Assert.Contains(Eng.Ini.IniReadvalue("AdminUserControl", "show2"), shown);
            TestEnv.Run(delegate { Assert.Equal(-1, RowOf(ctl, name)); });
            Assert.Null(UserInfo(name));

            // A fresh list has no user chosen yet.
            shown = TestEnv.MessagesDuring(delegate
            {
                // A new control that was never clicked has no chosen user. Update and delete each
                // show only show1, and the control is disposed without being shown.
                AdminUserControl fresh = new AdminUserControl();
                TestEnv.Call(fresh, "tsbUserUpdate_Click", fresh, EventArgs.Empty);
                TestEnv.Call(fresh, "tsbUserDelete_Click", fresh, EventArgs.Empty);
                fresh.Dispose();
            });
            Assert.Equal(new[] { Eng.Ini.IniReadvalue("AdminUserControl", "show1"), Eng.Ini.IniReadvalue("AdminUserControl", "show1") }, shown);
        }

        [Fact]
        public void ChangedPasswordLogsInAndTheOldOneNoLonger()
        {
            AdminUserControl ctl = OpenUserWindow();
            // Selects the logged-in user's own row, so the password change applies to the current
            // login.
            ClickRow(ctl, InitializaClientPara.LogName);
            UserChangePSW dialog = StartDialog<UserChangePSW>(ctl, "tsbUserChangePSW_Click");
            try
            {
                var shown = TestEnv.MessagesDuring(delegate
                {
                    // First attempt: new and confirm differ, giving show1.
                    TestEnv.Get<TextBox>(dialog, "txtOldPSD").Text = "admin";
                    TestEnv.Get<TextBox>(dialog, "txtNewPSD").Text = "secret1";
                    TestEnv.Get<TextBox>(dialog, "txtPSDConfirm").Text = "secret2";
                    TestEnv.Call(dialog, "btnsave_Click", dialog, EventArgs.Empty);
                    // Second attempt: the confirm now matches but the old password is wrong,
                    // giving show2. The dialog must stay open.
                    TestEnv.Get<TextBox>(dialog, "txtOldPSD").Text = "wrong";
                    TestEnv.Get<TextBox>(dialog, "txtPSDConfirm").Text = "secret1";
                    TestEnv.Call(dialog, "btnsave_Click", dialog, EventArgs.Empty);
                    Assert.True(dialog.Visible);
                    // Third attempt succeeds with OprSucc and closes with DialogResult OK.
                    TestEnv.Get<TextBox>(dialog, "txtOldPSD").Text = "admin";
                    TestEnv.Call(dialog, "btnsave_Click", dialog, EventArgs.Empty);
                });
                Assert.Equal(new[]
                {
                    Eng.Ini.IniReadvalue("UserChangePSW", "show1"),
                    Eng.Ini.IniReadvalue("UserChangePSW", "show2"),
                    Eng.Ini.IniReadvalue("Common", "OprSucc")
                }, shown);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);

                // After the change the old password is refused and the new one accepted.
                Assert.False(LogInAs("admin", "admin"));
                Assert.True(LogInAs("admin", "secret1"));
            }
            finally
            {
                // Resets through the API, passing the current password and then the target one, so
                // the reset works whatever the dialog did. The admin login then proves it worked.
                Altato_Config_Para.Altato_ModSelfPwd(InitializaClientPara.IntpLogin, "secret1", "admin");
                Assert.True(LogInAs("admin", "admin"));
            }
        }

        [Fact]
        public void NewUserSeesOnlyWhatTheirRightsAllow()
        {
            AdminUserControl ctl = OpenUserWindow();
            string name = AddViewer(ctl);
            try
            {
                Assert.True(LogInAs(name, "pw"));
                Assert.False(InitializaClientPara.IsSuperUser);
                TestEnv.Run(delegate
                {
                    // Builds the preview tree for the logged-in viewer with an empty filter list.
                    // Gate is granted, Lobby on the same DVR is not, and the node named Office DVR
                    // is absent.
                    List<string> preview = Texts(HandlePreviewXml.XmltoPreViewList(new TreeView(), new string[0]).Nodes, new List<string>());
                    Assert.Contains("Gate", preview);
                    Assert.DoesNotContain("Lobby", preview);
                    Assert.DoesNotContain("Office DVR", preview);

                    TreeView walls = new TreeView();
                    // The TV-wall tree for this user still lists a Decoder node.
                    HandleMatrixXml.InitiaMatrixTreeView(walls);
                    Assert.Contains("Decoder", Texts(walls.Nodes, new List<string>()));
                });
            }
            finally
            {
                // Logs back in as admin so the session is admin again.
                Assert.True(LogInAs("admin", "admin"));
            }
        }

        [Fact]
        public void UserAddMistakesGetTheirMessages()
        {
            AdminUserControl ctl = OpenUserWindow();
            UserAdd add = StartDialog<UserAdd>(ctl, "tsbUserAdd_Click");
            var shown = TestEnv.MessagesDuring(delegate
            {
                // An empty form gives show1.
                TestEnv.Call(add, "btnsave_Click", add, EventArgs.Empty);
                add.txtusername.Text = InitializaClientPara.LogName;
                // The logged-in user's own name is taken and gives show2.
                TestEnv.Call(add, "btnsave_Click", add, EventArgs.Empty);
                add.txtusername.Text = NewName();
                TestEnv.Get<TextBox>(add, "txtPSD").Text = "a";
                TestEnv.Get<TextBox>(add, "txtPSDConfirm").Text = "b";
                // Passwords that differ give show3.
                TestEnv.Call(add, "btnsave_Click", add, EventArgs.Empty);
                TestEnv.Get<TextBox>(add, "txtPSDConfirm").Text = "a";
                // Matching passwords with the other fields still empty stop with show4.
                TestEnv.Call(add, "btnsave_Click", add, EventArgs.Empty);
                // Cancel closes the dialog and adds no message.
                TestEnv.Call(add, "btncancel_Click", add, EventArgs.Empty);
            });
            Assert.Equal(new[]
            {
                Eng.Ini.IniReadvalue("UserAdd", "show1"),
                Eng.Ini.IniReadvalue("UserAdd", "show2"),
                Eng.Ini.IniReadvalue("UserAdd", "show3"),
                Eng.Ini.IniReadvalue("UserAdd", "show4")
            }, shown);
        }
    }
}
