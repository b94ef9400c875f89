/*
 * Exercises the device management window end to end by calling its private click handlers by name
 * through TestEnv, mostly inside TestEnv.Run. The modal dialogs those handlers open are answered
 * by Drive, which polls Application.OpenForms from a WinForms timer while the dialog's modal loop
 * runs. Devices go into a test area that TestArea creates lazily and keeps in a static field;
 * Dispose deletes that area's devices and then the area, and rebuilds the tree. Message boxes are
 * captured with TestEnv.MessagesDuring and compared with texts from the language file, and
 * TestEnv.Answer is set to Yes around confirmations and put back to OK in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ALTATO.BLL;
using ALTATO.PlatformClient.Area;
using ALTATO.PlatformClient.ClientCtrl;
using ALTATO.PlatformClient.Equip;
using ALTATO.PlatformClient.Main;
using ALTATO.PlatformClient.MatrixMng.Document;
using ALTATO.Tools;
using ALTATO.Utility;
using Xunit;

namespace ALTATO.Tests
{
    /// <summary>
    /// The device management window: areas, devices, channels, LAN search and the storage
    /// server's parameters, driven through the handlers the user's clicks run.
    /// </summary>
    public class EquipTests : IDisposable
    {
        /// <summary>
        /// Node id of the test area, or null while none exists; TestArea sets it and Dispose clears
        /// it, so the next test that needs the area creates a new one.
        /// </summary>
        private static string testArea;

        /// <summary>
        /// The tests share the platform's data with the others: what a test added is taken away
        /// again, and the device tree reloaded.
        /// </summary>
        public void Dispose()
        {
            // Tests that never asked for the test area leave the shared data untouched.
            if (testArea == null)
                return;
            EquipManageControl ctrl = Control();
            TestEnv.Run(delegate
            {
                // The area's devices are read from the client XML, where each child node carries
                // the oid and sn attributes the delete call needs.
                XmlNode area = InitializaClientData.GetXmlNode(testArea);
                foreach (XmlNode device in area.ChildNodes)
                    Altato_Config_Para.Altato_DelDeviceInfoFromTree(InitializaClientPara.IntpLogin, device.Attributes["oid"].Value, device.Attributes["sn"].Value);
                // Devices are deleted before their area is.
                Altato_Config_Para.Altato_DelAreaFromTree(InitializaClientPara.IntpLogin, testArea);
                // The client data is reloaded and the tree and grid are rebuilt from it, so they
                // no longer show the removed nodes.
                XmlToTree.OPERAT_SUCESS_LOAD_INFO();
                XmlToTree.XmltoTree(Tree(ctrl), Grid(ctrl));
            });
            // Cleared only after the cleanup ran, so a failure inside Run leaves the field set.
            testArea = null;
        }

        /// <summary>The window as the main window's launcher opens it, and its control.</summary>
        private static EquipManageControl Control()
        {
            // The control is looked up by its designer name on the form that the module launcher
            // returns.
            Form frm = TestEnv.OpenModule(OpenForm.EquipManageForm);
            return TestEnv.Run(() => TestEnv.Get<EquipManageControl>(frm, "deviceManageControl1"));
        }

        private static TreeView Tree(EquipManageControl ctrl) { return TestEnv.Get<TreeView>(ctrl, "tvEquip"); }
        private static DataGridView Grid(EquipManageControl ctrl) { return TestEnv.Get<DataGridView>(ctrl, "dgvEquip"); }
        private static TextBox Text(Form f, string name) { return TestEnv.Get<TextBox>(f, name); }

        /// <summary>
        /// Depth first, parent before children; the first node whose text matches wins, so the
        /// tests give every area, device and channel a name from TestEnv.NewName.
        /// </summary>
        private static TreeNode FindByName(TreeNodeCollection nodes, string name)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Text == name)
                    return n;
                TreeNode found = FindByName(n.Nodes, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Compares the displayed name column of every grid row and returns true at the first
        /// match.
        /// </summary>
        private static bool GridHas(EquipManageControl ctrl, string name)
        {
            foreach (DataGridViewRow row in Grid(ctrl).Rows)
                if (row.Cells["Eqipname"].Value.ToString() == name)
                    return true;
            return false;
        }

        /// <summary>
        /// Runs open, a handler that shows a dialog of type T, and drives that dialog once it is
        /// shown; a failure while driving it is thrown here. Call on the UI thread.
        /// </summary>
        private static void Drive<T>(Action open, Action<T> drive) where T : Form
        {
            // The error is held and rethrown after open returns, so a failed assertion inside
            // drive reaches the test rather than escaping from a timer tick inside the dialog's
            // modal loop.
            Exception error = null;
            // This is the WinForms timer, so its ticks run on the UI thread while the message loop
            // that open starts is pumping.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                T shown = null;
                // When several visible forms of type T are open, the last one in OpenForms is
                // driven.
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible)
                        shown = (T)f;
                if (shown == null)
                    return;
                // Stopped before driving, so a dialog that drive opens in turn is not picked up by
                // this timer.
                timer.Stop();
                try
                {
                    drive(shown);
                }
                catch (Exception e)
                {
                    error = e;
                }
                // Closing a dialog that drive left open ends its modal loop, so open can return.
                if (shown.Visible)
                    shown.Close();
            };
            timer.Start();
            open();
            // Also stops the timer when open returned without ever showing a T.
            timer.Stop();
            if (error != null)
                throw error;
        }

        /// <summary>Runs the action once, after the given time, on the UI thread.</summary>
        private static void Later(int milliseconds, Action action)
        {
            // A WinForms timer, so the action runs only while a message loop is pumping, such as a
            // dialog that is still open.
            Timer timer = new Timer();
            timer.Interval = milliseconds;
            timer.Tick += delegate { timer.Stop(); action(); };
            timer.Start();
        }

        /// <summary>A right click on the node, as the user gives it before a menu item.</summary>
        private static void RightClick(EquipManageControl ctrl, TreeNode node)
        {
            // Scrolls the node into view so that its Bounds are valid, and clicks the middle of
            // them so that the handler's hit test finds this node.
            node.EnsureVisible();
            Rectangle b = node.Bounds;
            TestEnv.Call(ctrl, "tvEquip_MouseClick", Tree(ctrl), new MouseEventArgs(MouseButtons.Right, 1, b.X + b.Width / 2, b.Y + b.Height / 2, 0));
        }

        /// <summary>An area of its own for the devices these tests add, made once a run.</summary>
        private static string TestArea(EquipManageControl ctrl)
        {
            if (testArea == null)
                TestEnv.Run(delegate
                {
                    // The new area is added under the root path "\\" through the platform call,
                    // not through the dialog.
                    string name = TestEnv.NewName("Equip tests");
                    Assert.Equal(DataDefine.Success, Altato_Config_Para.Altato_AddAreaToTree(InitializaClientPara.IntpLogin, "\\", name));
                    // The tree is rebuilt from reloaded data, so the new area's node and its
                    // TreeStruct tag exist before the oid is read from them.
                    XmlToTree.OPERAT_SUCESS_LOAD_INFO();
                    XmlToTree.XmltoTree(Tree(ctrl), Grid(ctrl));
                    testArea = ((TreeStruct)FindByName(Tree(ctrl).Nodes, name).Tag).oid;
                });
            return testArea;
        }

        /// <summary>Adds a device through the menu and EquipAdd; returns its tree node.</summary>
        private static TreeNode AddDevice(EquipManageControl ctrl, string name, string port)
        {
            // The area is created outside the Run below, because TestArea runs its own code
            // through TestEnv.Run.
            string area = TestArea(ctrl);
            return TestEnv.Run(delegate
            {
                // The add handler acts on ctrl.Node, so the device lands in the test area and
                // Dispose removes it.
                ctrl.Node = XmlToTree.FindNode(Tree(ctrl).Nodes, area);
                Drive<EquipAdd>(() => TestEnv.Call(ctrl, "TsmiAddEquip_Click", ctrl, EventArgs.Empty), f =>
                {
                    // Every caller passes the same address and a different port (7101 to 7107).
                    Text(f, "txtIP").Text = "10.1.1.1";
                    Text(f, "txtport").Text = port;
                    Text(f, "txtName").Text = name;
                    Text(f, "txtUserName").Text = "admin";
                    Text(f, "txtPSW").Text = "secret";
                    TestEnv.Call(f, "btnsave_Click", f, EventArgs.Empty);
                });
                // Null when the save did not add the device.
                return FindByName(Tree(ctrl).Nodes, name);
            });
        }

        /// <summary>Counts the reloads the device window announces to the other trees.</summary>
        private static int[] CountReloads()
        {
            // A one-element array, so the handler can increment a value that the test reads after
            // the calls.
            int[] count = new int[1];
            ((Mainfrm)TestEnv.LogIn()).MessageSendHandleLoadingClick += delegate { count[0]++; };
            return count;
        }

        [Fact]
        public void DeviceAddedThroughEquipAddIsInTheReloadedTreeAndGrid()
        {
            // Checks that one add shows up in the window's tree and grid and in the preview's
            // list, and is announced once.
            EquipManageControl ctrl = Control();
            int[] reloads = CountReloads();
            string name = TestEnv.NewName("Porch camera");
            TreeNode node = AddDevice(ctrl, name, "7101");
            Assert.NotNull(node);
            TestEnv.Run(delegate
            {
                Assert.True(GridHas(ctrl, name));
                // Its channels are in the device tree every window builds from, the preview's too.
                TreeView preview = HandlePreviewXml.XmltoPreViewList(new TreeView(), new string[0]);
                TreeNode device = FindByName(preview.Nodes, name);
                Assert.NotNull(device);
                // The new device's node has four channel children.
                Assert.Equal(4, device.Nodes.Count);
            });
            // Exactly one reload notice was sent for the single add.
            Assert.Equal(1, reloads[0]);
        }

        [Fact]
        public void AreaIsAddedRenamedAndDeletedFromTheTreeMenu()
        {
            // Walks one area through add, rename and delete, checking the tree after each step.
            EquipManageControl ctrl = Control();
            int[] reloads = CountReloads();
            string name = TestEnv.NewName("Annex"), renamed = TestEnv.NewName("Annex renamed");
            TestEnv.Run(delegate
            {
                // The right click on the first root node sets the node that the add handler puts
                // the new area under.
                RightClick(ctrl, Tree(ctrl).Nodes[0]);
                Drive<AreaAdd>(() => TestEnv.Call(ctrl, "TsmiAreaAdd_Click", ctrl, EventArgs.Empty), f => { Text(f, "txtName").Text = name; TestEnv.Call(f, "btnsave_Click", f, EventArgs.Empty); });
                TreeNode area = FindByName(Tree(ctrl).Nodes, name);
                Assert.NotNull(area);

                RightClick(ctrl, area);
                // Renaming reuses the AreaAdd dialog, which opens holding the area's current name.
                Drive<AreaAdd>(() => TestEnv.Call(ctrl, "TsmiAreaUpdate_Click", ctrl, EventArgs.Empty), f =>
                {
                    Assert.Equal(name, Text(f, "txtName").Text);
                    Text(f, "txtName").Text = renamed;
                    TestEnv.Call(f, "btnsave_Click", f, EventArgs.Empty);
                });
                // The old name is gone, so the rename changed the node rather than adding a second
                // one.
                Assert.Null(FindByName(Tree(ctrl).Nodes, name));
                area = FindByName(Tree(ctrl).Nodes, renamed);
                Assert.NotNull(area);

                RightClick(ctrl, area);
                string oid = ((TreeStruct)area.Tag).oid;
                // Yes answers the delete confirmation; the finally puts the default back even if
                // the handler throws.
                TestEnv.Answer = DialogResult.Yes;
                try { TestEnv.Call(ctrl, "TsmiAreaDelete_Click", ctrl, EventArgs.Empty); }
                finally { TestEnv.Answer = DialogResult.OK; }
                Assert.Null(FindByName(Tree(ctrl).Nodes, renamed));
                // The area is gone from the client XML data, not only from the tree.
                Assert.Null(InitializaClientData.GetXmlNode(oid));
            });
            // One reload notice for each of the three changes.
            Assert.Equal(3, reloads[0]);
        }

        [Fact]
        public void EditedDeviceShowsItsNewNameAndKeepsTheNewLogin()
        {
            // Edits a device's name and login name through the grid's update button, then reads
            // the login back from the platform.
            EquipManageControl ctrl = Control();
            string name = TestEnv.NewName("Yard camera"), renamed = TestEnv.NewName("Yard camera east");
            TreeNode node = AddDevice(ctrl, name, "7102");
            string oid = ((TreeStruct)node.Tag).oid;
            TestEnv.Run(delegate
            {
                DataGridView grid = Grid(ctrl);
                int row = 0;
                // Finds the grid row of the new device by its oid column; an oid missing from the
                // grid would run past the last row.
                while (grid.Rows[row].Cells["Eqipoid"].Value.ToString() != oid)
                    row++;
                // A left click on column 1 of that row makes it the row that the update handler
                // edits.
                TestEnv.Call(ctrl, "dgvEquip_CellMouseClick", grid, new DataGridViewCellMouseEventArgs(1, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Drive<EquipEdit>(() => TestEnv.Call(ctrl, "tsupdate_Click", ctrl, EventArgs.Empty), f =>
                {
                    // The edit dialog opens holding the values that AddDevice saved.
                    Assert.Equal(name, Text(f, "txtName").Text);
                    Assert.Equal("admin", Text(f, "txtUserName").Text);
                    Text(f, "txtName").Text = renamed;
                    Text(f, "txtUserName").Text = "operator";
                    TestEnv.Call(f, "btnsave_Click", f, EventArgs.Empty);
                });
                Assert.NotNull(FindByName(Tree(ctrl).Nodes, renamed));
                Assert.True(GridHas(ctrl, renamed));
                // The platform call fills fixed 100-byte buffers that are NUL-padded, so the
                // strings are decoded as ASCII and trimmed of trailing NULs.
                byte[] ip = new byte[100], user = new byte[100], pwd = new byte[100];
                ushort port = 0;
                Altato_Config_Para.Altato_GetDeviceLoginInfo(InitializaClientPara.IntpLogin, oid, ip, ref port, user, pwd);
                Assert.Equal("operator", Encoding.ASCII.GetString(user).TrimEnd('\0'));
                // The password was not touched in the dialog and is still the one AddDevice set.
                Assert.Equal("secret", Encoding.ASCII.GetString(pwd).TrimEnd('\0'));
            });
        }

        [Fact]
        public void RenamedChannelIsInTheTreesBuiltAfterwards()
        {
            // Renames a device's second channel in the channel dialog and checks the name in the
            // dialog's tree and in the preview's list built afterwards.
            EquipManageControl ctrl = Control();
            string name = TestEnv.NewName("Hall recorder"), channel = TestEnv.NewName("Hall door");
            TreeNode node = AddDevice(ctrl, name, "7103");
            TestEnv.Run(delegate
            {
                RightClick(ctrl, node);
                Drive<EquipModifyChannel>(() => TestEnv.Call(ctrl, "TsmiEquipChannel_Click", ctrl, EventArgs.Empty), f =>
                {
                    TreeView tv = TestEnv.Get<TreeView>(f, "tvChannel");
                    // The second child of the device node is the channel that the save renames.
                    tv.SelectedNode = tv.Nodes[0].Nodes[1];
                    Text(f, "txtName").Text = channel;
                    TestEnv.Call(f, "btnsave_Click", f, EventArgs.Empty);
                    // The save updates the dialog's own tree node in place.
                    Assert.Equal(channel, tv.Nodes[0].Nodes[1].Text);
                });
                TreeView preview = HandlePreviewXml.XmltoPreViewList(new TreeView(), new string[0]);
                // Index 1 matches the channel chosen in the dialog.
                Assert.Equal(channel, FindByName(preview.Nodes, name).Nodes[1].Text);
            });
        }

        [Fact]
        public void DeletedDeviceLeavesTheTreeAndGrid()
        {
            EquipManageControl ctrl = Control();
            string name = TestEnv.NewName("Old recorder");
            TreeNode node = AddDevice(ctrl, name, "7104");
            TestEnv.Run(delegate
            {
                // The right click makes this device the target of the delete menu item.
                RightClick(ctrl, node);
                TestEnv.Answer = DialogResult.Yes;
                try { TestEnv.Call(ctrl, "TsmiEquipDel_Click", ctrl, EventArgs.Empty); }
                finally { TestEnv.Answer = DialogResult.OK; }
                Assert.Null(FindByName(Tree(ctrl).Nodes, name));
                // The grid row goes together with the tree node.
                Assert.False(GridHas(ctrl, name));
            });
        }

        [Fact]
        public void EachLanSearchDialogRunsAndListsWhatIsFound()
        {
            // For each device type ID, checks that choosing it in EquipAdd opens the matching
            // search dialog and that the search runs with no message box.
            EquipManageControl ctrl = Control();
            // Maps the type ID in the EquipAdd type combo box to the search dialog that ID opens.
            var searches = new Dictionary<string, Type>
            {
                { "6001", typeof(OnVifSearchFrm) }, { "4003", typeof(HxSearchFrm) },
                { "6000", typeof(AltatoSearchFrm) }, { "4001", typeof(XMSearchFrm) }
            };
            foreach (var search in searches)
            {
                // Starts at -1 so the assertion fails if the search dialog was never found.
                int rows = -1;
                var shown = TestEnv.MessagesDuring(delegate
                {
                    // The add dialog is created and loaded without being shown, and only its
                    // search button is used.
                    EquipAdd add = new EquipAdd(Grid(ctrl));
                    TestEnv.Call(add, "EquipAdd_Load", add, EventArgs.Empty);
                    ComboBox types = TestEnv.Get<ComboBox>(add, "cbbTypeID");
                    // Selects the combo item whose ID is the key; ImgBtnSearch_Click then opens
                    // the dialog for that type.
                    for (int i = 0; i < types.Items.Count; i++)
                        if (((ListItem)types.Items[i]).ID == search.Key)
                            types.SelectedIndex = i;
                    // Polls for the search dialog while its modal loop runs inside the call to
                    // ImgBtnSearch_Click below.
                    Timer find = new Timer();
                    find.Interval = 100;
                    find.Tick += delegate
                    {
                        foreach (Form f in Application.OpenForms)
                        {
                            if (f.GetType() != search.Value || !f.Visible)
                                continue;
                            find.Stop();
                            Form dialog = f;
                            TestEnv.Call(dialog, "ImgBtnSearch_Click", dialog, EventArgs.Empty);
                            // The result is read 2000 ms after the search starts, still inside the
                            // dialog's loop; a dialog already closed counts as zero rows.
                            Later(2000, delegate
                            {
                                if (!dialog.IsDisposed && dialog.Visible)
                                {
                                    // HxSearchFrm lists its results in dgvHXList and the other
                                    // three dialogs in dgvOnvifList.
                                    rows = TestEnv.Get<DataGridView>(dialog, search.Value == typeof(HxSearchFrm) ? "dgvHXList" : "dgvOnvifList").Rows.Count;
                                    // Cancel closes the dialog, which ends its modal loop, so the
                                    // outer call returns.
                                    TestEnv.Call(dialog, "ImgBtnCancel_Click", dialog, EventArgs.Empty);
                                }
                                else
                                    rows = 0;
                            });
                            return;
                        }
                    };
                    find.Start();
                    TestEnv.Call(add, "ImgBtnSearch_Click", add, EventArgs.Empty);
                    add.Dispose();
                });
                // The stand-in sends no multicast, so nothing answers the search.
                Assert.Equal(0, rows);
                // The search shows no message box, errors included.
                Assert.Empty(shown);
            }
        }

        [Fact]
        public void ABatchAddThatThePlatformRefusesIsReportedByEachLanSearchDialog()
        {
            // Only a login is needed, because the dialogs are built directly with an area id.
            TestEnv.LogIn();
            // The area the dialogs were opened for is gone, so the platform refuses the add.
            Form[] dialogs = TestEnv.Run(() => new Form[]
            {
                new OnVifSearchFrm("\\area=999"), new HxSearchFrm("\\area=999"),
                new AltatoSearchFrm("\\area=999", "6000"), new XMSearchFrm("\\area=999")
            });
            foreach (Form dialog in dialogs)
            {
                var shown = TestEnv.MessagesDuring(delegate
                {
                    DataGridView list = TestEnv.Get<DataGridView>(dialog, dialog is HxSearchFrm ? "dgvHXList" : "dgvOnvifList");
                    // One checked row stands for a found device, so the batch add has something to
                    // send.
                    list.Rows.Add(true, "127.0.0.9", "8000", "Hall camera", "admin", "admin");
                    TestEnv.Call(dialog, "ImgBtnMultiAdd_Click", dialog, EventArgs.Empty);
                    dialog.Dispose();
                });
                // Exactly one message, the common operation-failed text, for each dialog.
                Assert.Equal(new List<string> { Eng.Ini.IniReadvalue("Common", "Oprfail") }, shown);
            }
        }

        [Fact]
        public void StorageServerPlanRoutesAndDisksAreSeenAgainOnReopening()
        {
            // Saves a route, a recording plan and a disk setting on the server dialog, checks them
            // when the dialog is opened a second time, then deletes the route.
            EquipManageControl ctrl = Control();
            string name = TestEnv.NewName("Dock recorder");
            TreeNode device = AddDevice(ctrl, name, "7105");
            TreeStruct dev = (TreeStruct)device.Tag;
            // The id of the device's channel is the device id with a channel suffix appended;
            // selectChannel and the plan check both use it.
            string channel = dev.oid + "\\enc=1";
            DataGridViewCellMouseEventArgs leftClick(int col, int row) =>
                new DataGridViewCellMouseEventArgs(col, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            // Each call reopens the parameter dialog for the fixed server node, so the second call
            // sees only what the first one saved.
            void openServer(Action<EquipParaMng> drive)
            {
                TestEnv.Run(delegate
                {
                    ctrl.Node = XmlToTree.FindNode(Tree(ctrl).Nodes, "\\area=1\\STS=1");
                    Drive(() => TestEnv.Call(ctrl, "TsmiEquipPara_Click", ctrl, EventArgs.Empty), drive);
                });
            }
            void selectChannel(EquipParaMng f)
            {
                TreeView tv = TestEnv.Get<TreeView>(f, "tvChannel");
                // Calls the AfterSelect handler directly with the channel's node, which loads that
                // channel's plan into dgvTime.
                TestEnv.Call(f, "tvChannel_AfterSelect", tv, new TreeViewEventArgs(XmlToTree.FindNode(tv.Nodes, channel)));
            }

            openServer(f =>
            {
                Drive<EquipRoutAdd>(() => TestEnv.Call(f, "btnRouteAdd_Click", f, EventArgs.Empty), r =>
                {
                    TreeView tv = TestEnv.Get<TreeView>(r, "tvEquip");
                    // Checking the new device in the route dialog's tree makes it the route's
                    // source.
                    XmlToTree.FindNode(tv.Nodes, dev.oid).Checked = true;
                    TestEnv.Call(r, "btnsave_Click", r, EventArgs.Empty);
                });
                selectChannel(f);
                // rbUnion is checked before the time grid is clicked and the plan saved.
                TestEnv.Get<RadioButton>(f, "rbUnion").Checked = true;
                // A left mouse-down on column 10 of row 1 marks that one cell in the plan.
                TestEnv.Call(f, "dgvTime_CellMouseDown", f, leftClick(10, 1));
                TestEnv.Call(f, "btnPlanSave_Click", f, EventArgs.Empty);
                Text(f, "txtPreRecord").Text = "6";
                TestEnv.Call(f, "btnDiskSave_Click", f, EventArgs.Empty);
            });
            // Second opening: the route, the marked cell and the pre-record value must all come
            // back from the saved data.
            openServer(f =>
            {
                DataGridView routes = TestEnv.Get<DataGridView>(f, "dgvRoute");
                int route = -1;
                // Looks for the route whose source serial number is the device's sn; the last
                // matching row is used.
                for (int i = 0; i < routes.Rows.Count; i++)
                    if (routes.Rows[i].Cells["SourceSn"].Value.ToString() == dev.sn)
                        route = i;
                Assert.NotEqual(-1, route);
                selectChannel(f);
                DataGridView time = TestEnv.Get<DataGridView>(f, "dgvTime");
                // Only the clicked cell is marked; its right-hand neighbour stays white.
                Assert.Equal(Color.SpringGreen, time.Rows[1].Cells[10].Style.BackColor);
                Assert.Equal(Color.White, time.Rows[1].Cells[11].Style.BackColor);
                Assert.Equal("6", Text(f, "txtPreRecord").Text);
                // The pre-record value is set to 5 and saved.
                Text(f, "txtPreRecord").Text = "5";
                TestEnv.Call(f, "btnDiskSave_Click", f, EventArgs.Empty);

                // The route goes, and with it the plan of the device's channel.
                TestEnv.Call(f, "dgvRoute_CellMouseClick", routes, leftClick(0, route));
                TestEnv.Answer = DialogResult.Yes;
                try { TestEnv.Call(f, "btnRouteDelete_Click", f, EventArgs.Empty); }
                finally { TestEnv.Answer = DialogResult.OK; }
                // No row remains whose source is the device.
                foreach (DataGridViewRow row in routes.Rows)
                    Assert.NotEqual(dev.sn, row.Cells["SourceSn"].Value.ToString());
                foreach (DataGridViewRow row in TestEnv.Get<DataGridView>(f, "dgvPlan").Rows)
                    Assert.NotEqual(channel, row.Cells["channel"].Value.ToString());
            });
        }

        [Fact]
        public void ForwardingServerDialogShowsItsAddressAndAddsRoutes()
        {
            // Adds a forwarding server straight through the platform API, then checks that its
            // parameter dialog shows the saved address and port and can add a route.
            EquipManageControl ctrl = Control();
            string area = TestArea(ctrl), name = TestEnv.NewName("Relay");
            TreeNode source = AddDevice(ctrl, TestEnv.NewName("Relay source"), "7106");
            TestEnv.Run(delegate
            {
                DeviceInfo ts = new DeviceInfo();
                // Of this device kind, the parameter menu item opens EquipTSEdit; the storage
                // server test gets EquipParaMng from the same handler.
                ts.devkind = (int)DataDefine.AltatoKindType.TSSERVER;
                ts.devname = name;
                ts.ipAddr = "10.2.2.2";
                ts.port = 7200;
                ts.logName = "admin";
                ts.pssword = "admin";
                // The new server goes into the test area, so Dispose deletes it along with the
                // area.
                Assert.Equal(DataDefine.Success, Altato_Config_Para.Altato_AddDeviceInfoToTree(InitializaClientPara.IntpLogin, area, ref ts, "123", ""));
                XmlToTree.OPERAT_SUCESS_LOAD_INFO();
                XmlToTree.XmltoTree(Tree(ctrl), Grid(ctrl));
                RightClick(ctrl, FindByName(Tree(ctrl).Nodes, name));
                string sourceOid = ((TreeStruct)source.Tag).oid;
                Drive<EquipTSEdit>(() => TestEnv.Call(ctrl, "TsmiEquipPara_Click", ctrl, EventArgs.Empty), f =>
                {
                    // The address box can hold trailing NULs, so they are trimmed before
                    // comparing.
                    Assert.Equal("10.2.2.2", Text(f, "txtIP").Text.TrimEnd('\0'));
                    Assert.Equal("7200", Text(f, "txtPort").Text);
                    // The route dialog is driven from inside the server dialog; the outer Drive
                    // has already stopped its timer, so only this one looks for EquipRoutAdd.
                    Drive<EquipRoutAdd>(() => TestEnv.Call(f, "tsbRouteAdd_Click", f, EventArgs.Empty), r =>
                    {
                        XmlToTree.FindNode(TestEnv.Get<TreeView>(r, "tvEquip").Nodes, sourceOid).Checked = true;
                        TestEnv.Call(r, "btnsave_Click", r, EventArgs.Empty);
                    });
                    // The route list holds just the one route added here.
                    Assert.Equal(1, TestEnv.Get<DataGridView>(f, "dgvRoute").Rows.Count);
                });
            });
        }

        [Fact]
        public void RecorderParametersReportThatTheVendorDialogIsMissing()
        {
            // The parameter menu item on the fixed node gives only the Show10 message.
            EquipManageControl ctrl = Control();
            var shown = TestEnv.MessagesDuring(delegate
            {
                RightClick(ctrl, XmlToTree.FindNode(Tree(ctrl).Nodes, "\\area=1\\dvr=1"));
                TestEnv.Call(ctrl, "TsmiEquipPara_Click", ctrl, EventArgs.Empty);
            });
            Assert.Equal(new[] { Eng.Ini.IniReadvalue("EquipManageControl", "Show10") }, shown);
        }

        [Fact]
        public void EquipAddRefusesAMissingOrBadAddressPortOrName()
        {
            // Each bad input must show exactly its own message and leave the dialog without an OK
            // result.
            EquipManageControl ctrl = Control();
            string area = TestArea(ctrl);
            EquipAdd add = null;
            TestEnv.Run(delegate
            {
                add = new EquipAdd(Grid(ctrl));
                TestEnv.Call(add, "EquipAdd_Load", add, EventArgs.Empty);
            });
            // Fills the address, port and name fields, saves, and returns the messages shown; the
            // dialog must not end with OK.
            string[] Save(string ip, string port, string name)
            {
                return TestEnv.MessagesDuring(delegate
                {
                    Text(add, "txtIP").Text = ip;
                    Text(add, "txtport").Text = port;
                    Text(add, "txtName").Text = name;
                    TestEnv.Call(add, "btnsave_Click", add, EventArgs.Empty);
                    Assert.NotEqual(DialogResult.OK, add.DialogResult);
                }).ToArray();
            }
            // An empty address.
            Assert.Equal(new[] { Eng.Ini.IniReadvalue("EquipAdd", "show7") }, Save("", "8000", "Cam"));
            // An empty port.
            Assert.Equal(new[] { Eng.Ini.IniReadvalue("EquipAdd", "Show2") }, Save("10.9.9.9", "", "Cam"));
            // A port that is not a number gives the same login-window message as a port out of
            // range.
            Assert.Equal(new[] { Eng.Ini.IniReadvalue("Login", "Show3") }, Save("10.9.9.9", "80a", "Cam"));
            // 70000 is above 65535, the largest port.
            Assert.Equal(new[] { Eng.Ini.IniReadvalue("Login", "Show3") }, Save("10.9.9.9", "70000", "Cam"));
            // A name that is only a space.
            Assert.Equal(new[] { Eng.Ini.IniReadvalue("EquipAdd", "Show5") }, Save("10.9.9.9", "8000", " "));
            // This address and port give the Show9 message.
            Assert.Equal(new[] { Eng.Ini.IniReadvalue("EquipAdd", "Show9") }, Save("127.0.0.1", "8001", "Cam"));
            // A name that contains a slash.
            Assert.Equal(new[] { Eng.Ini.IniReadvalue("EquipAdd", "show11") }, Save("10.9.9.9", "8000", "Cam/1"));
            // A device that registers itself needs no port.
            TestEnv.Run(delegate
            {
                ComboBox areas = TestEnv.Get<ComboBox>(add, "cbbAddressID");
                // The self-registering device is put in the test area, so Dispose removes it.
                areas.SelectedItem = areas.Items.Cast<ListItem>().First(item => item.ID == area);
                // With self-registration checked, an empty port is accepted and the dialog ends
                // with OK.
                TestEnv.Get<CheckBox>(add, "chbAutoReg").Checked = true;
                Text(add, "txtIP").Text = "10.9.9.8";
                Text(add, "txtport").Text = "";
                Text(add, "txtName").Text = TestEnv.NewName("Self-registering");
                TestEnv.Call(add, "btnsave_Click", add, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, add.DialogResult);
            });
            TestEnv.Run(delegate { add.Dispose(); });
        }

        [Fact]
        public void NewDialogsRefuseEmptyNamesAndMissingChoices()
        {
            // Each dialog is saved once for each missing input, and exactly one message is
            // expected per save, in order.
            EquipManageControl ctrl = Control();
            TreeNode device = AddDevice(ctrl, TestEnv.NewName("Gate recorder"), "7107");
            var shown = TestEnv.MessagesDuring(delegate
            {
                AreaAdd area = new AreaAdd();
                // AreaAdd is built under the first root node and saved with the name left empty.
                area.Node = Tree(ctrl).Nodes[0];
                TestEnv.Call(area, "AreaAdd_Load", area, EventArgs.Empty);
                TestEnv.Call(area, "btnsave_Click", area, EventArgs.Empty);
                area.Dispose();

                EquipModifyChannel channels = new EquipModifyChannel();
                channels.Node = device;
                TestEnv.Call(channels, "EquipModifyChannel_Load", channels, EventArgs.Empty);
                // Saved first with no channel selected, then with a channel selected and an empty
                // name, which gives two different messages.
                TestEnv.Call(channels, "btnsave_Click", channels, EventArgs.Empty);
                TreeView tv = TestEnv.Get<TreeView>(channels, "tvChannel");
                tv.SelectedNode = tv.Nodes[0].Nodes[0];
                Text(channels, "txtName").Text = "";
                TestEnv.Call(channels, "btnsave_Click", channels, EventArgs.Empty);
                channels.Dispose();

                // The edit dialog is opened for the device in the grid's first row.
                EquipEdit edit = new EquipEdit(Grid(ctrl), "0");
                edit.Node = XmlToTree.FindNode(Tree(ctrl).Nodes, Grid(ctrl).Rows[0].Cells["Eqipoid"].Value.ToString());
                TestEnv.Call(edit, "EquipEdit_Load", edit, EventArgs.Empty);
                Text(edit, "txtName").Text = "";
                // An empty name in EquipEdit gives the same text as in EquipAdd, Show5.
                TestEnv.Call(edit, "btnsave_Click", edit, EventArgs.Empty);
                edit.Dispose();
            });
            // Four messages: area name, no channel chosen, empty channel name, empty device name.
            Assert.Equal(new[]
            {
                Eng.Ini.IniReadvalue("AreaAdd", "show1"),
                Eng.Ini.IniReadvalue("EquipModifyChannel", "show1"),
                Eng.Ini.IniReadvalue("EquipModifyChannel", "show2"),
                Eng.Ini.IniReadvalue("EquipAdd", "Show5")
            }, shown);
        }

        [Fact]
        public void ServerParametersRefuseBadNumbersAndMissingChoices()
        {
            // Loads the server parameter dialog for the fixed node and tries three saves it must
            // refuse.
            EquipManageControl ctrl = Control();
            var shown = TestEnv.MessagesDuring(delegate
            {
                EquipParaMng f = new EquipParaMng();
                f.Node = XmlToTree.FindNode(Tree(ctrl).Nodes, "\\area=1\\STS=1");
                TestEnv.Call(f, "EquipParaMng_Load", f, EventArgs.Empty);
                // A delay that is not a number makes the disk save show show2.
                Text(f, "txtDelayRecord").Text = "half a minute";
                TestEnv.Call(f, "btnDiskSave_Click", f, EventArgs.Empty);
                // Right after loading nothing is selected, so the plan save shows show1 and the
                // route delete shows show4.
                TestEnv.Call(f, "btnPlanSave_Click", f, EventArgs.Empty);
                TestEnv.Call(f, "btnRouteDelete_Click", f, EventArgs.Empty);
                f.Dispose();
            });
            Assert.Equal(new[]
            {
                Eng.Ini.IniReadvalue("EquipParaMng", "show2"),
                Eng.Ini.IniReadvalue("EquipParaMng", "show1"),
                Eng.Ini.IniReadvalue("EquipParaMng", "show4")
            }, shown);
        }
    }
}
