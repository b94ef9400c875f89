/*
 * These tests drive the map-management and e-map windows by calling their private event handlers
 * through TestEnv.Call, and they locate tree nodes by matching their TreeStruct tags. Each result
 * is checked twice: once in the live controls and once in MapsInBll, which rebuilds the map list
 * from the config handlers into a separate TreeView. Message checks take a count of
 * TestEnv.Messages before an action and then read only the entries added after that index. Tests
 * that need a confirmation set TestEnv.Answer to Yes and restore OK in a finally block. Device and
 * alarm state changes go through TestEnv.Trigger, and the tests wait on them with TestEnv.WaitFor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ALTATO.BLL;
using ALTATO.PlatformClient.ClientCtrl;
using ALTATO.PlatformClient.MapManage;
using ALTATO.PlatformClient.MapMng;
using ALTATO.PlatformClient.MatrixMng.Document;
using ALTATO.Tools;
using ALTATO.Utility;
using Xunit;

namespace ALTATO.Tests
{
    /// <summary>
    /// Map management (MapManageFrm, MapManageControl, MapAdd) and the e-map window (MapFrm,
    /// MapControl with the windows it opens from a camera), driven through their own handlers.
    /// </summary>
    public class MapTests
    {
        /// <summary>
        /// The oids are backslash paths under the one area. Gate and Lobby are encoders of dvr=1,
        /// Corridor and Office2 are encoders of dvr=2, and DoorContact is an alarm input of dvr=1,
        /// so an event on a recorder reaches only the cameras under that recorder's path.
        /// </summary>
        private const string Area = "\\area=1";
        private const string Gate = "\\area=1\\dvr=1\\enc=1";
        private const string Lobby = "\\area=1\\dvr=1\\enc=2";
        private const string Corridor = "\\area=1\\dvr=2\\enc=1";
        private const string Office2 = "\\area=1\\dvr=2\\enc=3";
        private const string DoorContact = "\\area=1\\dvr=1\\almin=1";

        // ---- helpers ---------------------------------------------------------------------------

        private static TreeNode FindNode(TreeNodeCollection nodes, Predicate<TreeStruct> match)
        {
            // The search is depth-first and tests a node before its children, so the first match
            // in tree order wins and null means no match. A node whose Tag is not a TreeStruct is
            // skipped, but its children are still searched.
            foreach (TreeNode n in nodes)
            {
                if (n.Tag is TreeStruct && match((TreeStruct)n.Tag))
                    return n;
                TreeNode found = FindNode(n.Nodes, match);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>The maps the BLL's map-admin query lists: name, node.</summary>
        private static Dictionary<string, TreeNode> MapsInBll()
        {
            // Building a fresh TreeView from the config handlers shows what the BLL holds, apart
            // from the tree in the form under test. The user tree is loaded into the view first
            // and the map tree after it.
            return TestEnv.Run(delegate
            {
                TreeView tv = new TreeView();
                HandleConfigUserXml.InitiaUserTreeView(tv);
                HandleConfigMapXml.InitiaMapTreeView(tv);
                Dictionary<string, TreeNode> maps = new Dictionary<string, TreeNode>();
                Collect(tv.Nodes, maps);
                return maps;
            });
        }

        private static void Collect(TreeNodeCollection nodes, Dictionary<string, TreeNode> maps)
        {
            foreach (TreeNode n in nodes)
            {
                // Every Tag here is cast to TreeStruct without a check, so each node of this view
                // must carry one. Maps are keyed by their text, so if two maps share a name the
                // one visited last is kept.
                if (((TreeStruct)n.Tag).kind == ((int)DataDefine.AltatoKindType.NMap).ToString())
                    maps[n.Text] = n;
                Collect(n.Nodes, maps);
            }
        }

        /// <summary>A right-click on the node, as the map tree gets it.</summary>
        private static void RightClick(TreeView tv, TreeNode node, object control)
        {
            // EnsureVisible comes first so that Bounds describes the node as shown. The click
            // lands two pixels inside the node's top-left corner; for example, bounds at (20, 40)
            // give a click at (22, 42).
            node.EnsureVisible();
            Rectangle b = node.Bounds;
            TestEnv.Call(control, "tvMap_MouseClick", tv, new MouseEventArgs(MouseButtons.Right, 1, b.X + 2, b.Y + 2, 0));
        }

        private static string ImageFile()
        {
            // Each call copies map1.png to a new file whose name has spaces replaced by
            // underscores, so every map gets an image file of its own.
            string file = Path.Combine(TestEnv.DataDir, TestEnv.NewName("floor").Replace(' ', '_') + ".png");
            File.Copy(Path.Combine(TestEnv.DataDir, "map1.png"), file);
            return file;
        }

        private static void FillMapAdd(MapAdd dlg, string name, string file)
        {
            TestEnv.Get<TextBox>(dlg, "txtName").Text = name;
            // A null file leaves the dialog's file box as it is, which is how a rename keeps the
            // existing image. The name is always overwritten.
            if (file != null)
                TestEnv.Get<TextBox>(dlg, "txtFile").Text = file;
            TestEnv.Call(dlg, "btnsave_Click", dlg, EventArgs.Empty);
        }

        private static List<string> MessagesSince(int start)
        {
            // Pending work is pumped for 300 ms before reading. The result holds only the messages
            // at index start and after, and it is read under the same lock that guards the list.
            TestEnv.Pump(300);
            lock (TestEnv.Messages)
                return TestEnv.Messages.GetRange(start, TestEnv.Messages.Count - start);
        }

        private static int MessageCount()
        {
            lock (TestEnv.Messages)
                return TestEnv.Messages.Count;
        }

        private static List<Label> Icons(Panel map)
        {
            List<Label> icons = new List<Label>();
            foreach (Control c in map.Controls)
                if (c.GetType() == typeof(Label))
                    icons.Add((Label)c);
            return icons;
        }

        private static Label Icon(Panel map, string oid)
        {
            // An icon is matched by its Tag text equal to the oid; the result is null when the
            // camera is not on the map.
            return Icons(map).Find(l => l.Tag.ToString() == oid);
        }

        /// <summary>Opens the e-map window and in it the shipped map, by a double-click on its node.</summary>
        private static MapControl OpenShippedMap()
        {
            Form frm = TestEnv.OpenModule(OpenForm.MapForm, true);
            MapControl map = TestEnv.Get<MapControl>(frm, "mapControl1");
            TestEnv.Run(delegate
            {
                TreeView tv = TestEnv.Get<TreeView>(map, "TVMap");
                // The map is found by its name, "Ground floor", and opened through the
                // double-click handler with a click count of 2.
                TreeNode node = FindNode(tv.Nodes, ts => ts.name == "Ground floor");
                TestEnv.Call(map, "tvMap_NodeMouseDoubleClick", tv, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0));
            });
            return map;
        }

        // ---- map management --------------------------------------------------------------------

        [Fact]
        public void MapIsCreatedRenamedGivenACameraAndDeletedAndTheTreeFollows()
        {
            Form frm = TestEnv.OpenModule(OpenForm.MapManageForm, true);
            // Opening the module sets its slot in the isOpen table.
            Assert.True(InitializaClientPara.isOpen[(int)OpenForm.MapManageForm]);
            MapManageControl ctrl = TestEnv.Get<MapManageControl>(frm, "mapManageControl1");
            TreeView tvMap = TestEnv.Get<TreeView>(ctrl, "tvMap");
            string name = TestEnv.NewName("Floor");
            string file = ImageFile();

            // create, from the area's menu
            TestEnv.WithDialog<MapAdd>(delegate
            {
                // The right-click on the area node comes before the menu handler, so the handler
                // acts on the area as the new map's parent.
                RightClick(tvMap, FindNode(tvMap.Nodes, ts => ts.oid == Area), ctrl);
                TestEnv.Call(ctrl, "TsmiCreatMap_Click", ctrl, EventArgs.Empty);
            }, dlg => FillMapAdd(dlg, name, file));
            Assert.True(MapsInBll().ContainsKey(name));
            TreeNode node = TestEnv.Run(() => FindNode(tvMap.Nodes, ts => ts.name == name));
            Assert.NotNull(node);
            Assert.Equal(Area, ((TreeStruct)node.Parent.Tag).oid);
            // The map's sn holds the byte length of its image file as text; for example, a
            // 52314-byte copy gives "52314".
            Assert.Equal(new FileInfo(file).Length.ToString(), ((TreeStruct)node.Tag).sn);

            // rename
            string renamed = TestEnv.NewName("Renamed");
            TestEnv.WithDialog<MapAdd>(delegate
            {
                RightClick(tvMap, node, ctrl);
                TestEnv.Call(ctrl, "TsmiUpdateMap_Click", ctrl, EventArgs.Empty);
            }, delegate (MapAdd dlg)
            {
                // The caption read from label41 shows that the dialog opened for an update rather
                // than a new map, and the name box comes pre-filled with the current name.
                Assert.Equal(Eng.Ini.IniReadvalue("MapAdd", "label41"), dlg.label4.Text);
                Assert.Equal(name, TestEnv.Get<TextBox>(dlg, "txtName").Text);
                FillMapAdd(dlg, renamed, null);
            });
            Dictionary<string, TreeNode> maps = MapsInBll();
            Assert.True(maps.ContainsKey(renamed));
            // A rename replaces the map's entry rather than adding a second one.
            Assert.False(maps.ContainsKey(name));
            node = TestEnv.Run(() => FindNode(tvMap.Nodes, ts => ts.name == renamed));
            Assert.NotNull(node);

            // open it and drop a camera of the device tree on it; a second drop is refused
            Panel pMap = TestEnv.Get<Panel>(ctrl, "pMap");
            int start = MessageCount();
            TestEnv.Run(delegate
            {
                tvMap.SelectedNode = node;
                TestEnv.Call(ctrl, "tvMap_DoubleClick", tvMap, EventArgs.Empty);
                // Opening a map with the double-click leaves "insert" in the panel's Tag.
                Assert.Equal("insert", pMap.Tag);
                // DragNote is set directly to the Office2 node of the device tree, standing in for
                // a drag start, and the same node travels in each DataObject.
                ctrl.DragNote = FindNode(TestEnv.Get<TreeView>(ctrl, "tvEquipMap").Nodes, ts => ts.oid == Office2);
                // The drop point is given in screen coordinates, and the icon is asserted at (300,
                // 200) in panel coordinates.
                Point at = pMap.PointToScreen(new Point(300, 200));
                // Dropping the same camera twice must leave one icon, and the second drop must
                // produce exactly one "show1" message.
                for (int i = 0; i < 2; i++)
                    TestEnv.Call(ctrl, "pMap_DragDrop", pMap, new DragEventArgs(new DataObject(ctrl.DragNote), 0, at.X, at.Y, DragDropEffects.Move, DragDropEffects.Move));
                Label icon = Icon(pMap, Office2);
                Assert.Equal(new Point(300, 200), icon.Location);
                Assert.Single(Icons(pMap));
            });
            Assert.Equal(new List<string> { Eng.Ini.IniReadvalue("MapManageControl", "show1") }, MessagesSince(start));
            TreeNode listed = MapsInBll()[renamed];
            // Reading the placement through a freshly listed node checks what was stored, not what
            // the panel shows; x and y come back as strings.
            DataTable placed = TestEnv.Run(() => HandleConfigMapXml.GetMapChannelDT(listed));
            Assert.Single(placed.Rows);
            Assert.Equal(Office2, placed.Rows[0]["oid"]);
            Assert.Equal("300", placed.Rows[0]["x"]);
            Assert.Equal("200", placed.Rows[0]["y"]);

            // delete, confirmed
            TestEnv.Answer = DialogResult.Yes;
            try
            {
                TestEnv.Run(delegate
                {
                    RightClick(tvMap, node, ctrl);
                    TestEnv.Call(ctrl, "TsmiDeleteMap_Click", ctrl, EventArgs.Empty);
                });
                TestEnv.Pump(300);
            }
            finally
            {
                TestEnv.Answer = DialogResult.OK;
            }
            Assert.False(MapsInBll().ContainsKey(renamed));
            Assert.Null(TestEnv.Run(() => FindNode(tvMap.Nodes, ts => ts.name == renamed)));
            // Deleting the open map also clears its icons from the panel.
            Assert.Empty(TestEnv.Run(() => Icons(pMap)));
        }

        [Fact]
        public void ADeviceEditReloadsMapManagementWhichStaysSubscribedOnce()
        {
            Form frm = TestEnv.OpenModule(OpenForm.MapManageForm, true);
            MapManageControl ctrl = TestEnv.Get<MapManageControl>(frm, "mapManageControl1");
            PlatformClient.Main.Mainfrm main = (PlatformClient.Main.Mainfrm)InitializaClientPara.MsgFrm;
            TestEnv.Run(delegate
            {
                // Device management raises this after each add, edit or delete.
                main.OnLoadingEvent(EventArgs.Empty);
                main.OnLoadingEvent(EventArgs.Empty);
            });
            foreach (string name in new[] { "MessageSendHandleLoadingClick", "MessageSendHandleClick" })
                Assert.Single(TestEnv.Get<Delegate>(main, name).GetInvocationList(), d => d.Target == ctrl);
        }

        [Fact]
        public void MapWithoutNameOrImageGetsItsMessageAndIsNotMade()
        {
            Form frm = TestEnv.OpenModule(OpenForm.MapManageForm, true);
            MapManageControl ctrl = TestEnv.Get<MapManageControl>(frm, "mapManageControl1");
            TreeView tvMap = TestEnv.Get<TreeView>(ctrl, "tvMap");
            // The map count taken here must be unchanged at the end, showing that none of the
            // rejected saves created a map.
            int maps = MapsInBll().Count;
            int start = MessageCount();
            TestEnv.WithDialog<MapAdd>(delegate
            {
                RightClick(tvMap, FindNode(tvMap.Nodes, ts => ts.oid == Area), ctrl);
                TestEnv.Call(ctrl, "TsmiCreatMap_Click", ctrl, EventArgs.Empty);
            }, delegate (MapAdd dlg)
            {
                // Three saves in a row: a blank name gives show1, an empty file path gives show2,
                // and a file that does not exist gives show2 again. The dialog stays open
                // throughout and is then cancelled.
                FillMapAdd(dlg, "  ", ImageFile());
                FillMapAdd(dlg, TestEnv.NewName("No image"), "");
                FillMapAdd(dlg, TestEnv.NewName("No image"), Path.Combine(TestEnv.DataDir, "missing.png"));
                Assert.True(dlg.Visible);
                TestEnv.Call(dlg, "btncancel_Click", dlg, EventArgs.Empty);
            });
            Assert.Equal(new List<string> { Eng.Ini.IniReadvalue("MapAdd", "show1"), Eng.Ini.IniReadvalue("MapAdd", "show2"),
                Eng.Ini.IniReadvalue("MapAdd", "show2") }, MessagesSince(start));
            Assert.Equal(maps, MapsInBll().Count);
        }

        [Fact]
        public void SubMapGoesUnderItsMapWhichThenCannotBeDeleted()
        {
            Form frm = TestEnv.OpenModule(OpenForm.MapManageForm, true);
            MapManageControl ctrl = TestEnv.Get<MapManageControl>(frm, "mapManageControl1");
            TreeView tvMap = TestEnv.Get<TreeView>(ctrl, "tvMap");
            string parent = TestEnv.NewName("Wing"), child = TestEnv.NewName("Room");
            TestEnv.WithDialog<MapAdd>(delegate
            {
                RightClick(tvMap, FindNode(tvMap.Nodes, ts => ts.oid == Area), ctrl);
                TestEnv.Call(ctrl, "TsmiCreatMap_Click", ctrl, EventArgs.Empty);
            }, dlg => FillMapAdd(dlg, parent, ImageFile()));
            TestEnv.WithDialog<MapAdd>(delegate
            {
                // Right-clicking the new map rather than the area makes it the parent of the
                // second map.
                RightClick(tvMap, FindNode(tvMap.Nodes, ts => ts.name == parent), ctrl);
                TestEnv.Call(ctrl, "TsmiCreatMap_Click", ctrl, EventArgs.Empty);
            }, dlg => FillMapAdd(dlg, child, ImageFile()));
            TreeNode sub = TestEnv.Run(() => FindNode(tvMap.Nodes, ts => ts.name == child));
            Assert.Equal(parent, sub.Parent.Text);
            // The sub-map's type holds the area oid, not the oid of its parent map.
            Assert.Equal(Area, ((TreeStruct)sub.Tag).type);

            TestEnv.Answer = DialogResult.Yes;
            int start = MessageCount();
            try
            {
                TestEnv.Run(delegate
                {
                    // Deleting the parent while it still has a child is asserted to fail with
                    // Oprfail, leaving it in both the BLL and the tree.
                    RightClick(tvMap, sub.Parent, ctrl);
                    TestEnv.Call(ctrl, "TsmiDeleteMap_Click", ctrl, EventArgs.Empty);
                });
            }
            finally
            {
                TestEnv.Answer = DialogResult.OK;
            }
            Assert.Contains(Eng.Ini.IniReadvalue("Common", "Oprfail"), MessagesSince(start));
            Assert.True(MapsInBll().ContainsKey(parent));
            Assert.NotNull(TestEnv.Run(() => FindNode(tvMap.Nodes, ts => ts.name == parent)));
        }

        // ---- e-map ----------------------------------------------------------------------------

        [Fact]
        public void EMapLoadsTheShippedMapWithItsCamerasAndTheirStatus()
        {
            MapControl map = OpenShippedMap();
            Form frm = TestEnv.Run(() => map.FindForm());
            Assert.True(InitializaClientPara.isOpen[(int)OpenForm.MapForm]);
            Assert.Equal(Eng.Ini.IniReadvalue("MainCaption", "Caption3"), TestEnv.Run(() => frm.Text));
            Panel plMap = TestEnv.Get<Panel>(map, "PlMap");
            TestEnv.Run(delegate
            {
                Assert.Equal("insert", plMap.Tag);
                // The shipped map places two cameras, Gate and Corridor, at fixed points. The
                // image Tag names the state picture shown on each icon.
                Assert.Equal(2, Icons(plMap).Count);
                Assert.Equal(new Point(100, 80), Icon(plMap, Gate).Location);
                Assert.Equal(new Point(280, 240), Icon(plMap, Corridor).Location);
                Assert.Equal("Monitor", Icon(plMap, Corridor).Image.Tag);
            });

            // Taking dvr=2 offline must change Corridor only, since Gate sits under dvr=1. The
            // change is waited for rather than read at once, and the finally block brings the
            // recorder back online.
            TestEnv.Trigger("offline \\area=1\\dvr=2");
            try
            {
                Assert.True(TestEnv.WaitFor(() => (string)Icon(plMap, Corridor).Image.Tag == "MonitorOffLine"));
                Assert.Equal("Monitor", TestEnv.Run(() => Icon(plMap, Gate).Image.Tag));
            }
            finally
            {
                TestEnv.Trigger("online \\area=1\\dvr=2");
            }
            Assert.True(TestEnv.WaitFor(() => (string)Icon(plMap, Corridor).Image.Tag == "Monitor"));

            // the work-state refresh reads recording and signal of both recorders without a fault
            int start = MessageCount();
            // The timer handler is called directly. It must raise no message, it leaves two oids
            // in DevOidList, and Gate stays in the Monitor state.
            TestEnv.Run(() => TestEnv.Call(map, "timerDVRState_Tick", map, EventArgs.Empty));
            Assert.Empty(MessagesSince(start));
            Assert.Equal(2, TestEnv.Get<System.Collections.ArrayList>(map, "DevOidList").Count);
            Assert.Equal("Monitor", TestEnv.Run(() => Icon(plMap, Gate).Image.Tag));

            // The close button clears the form's isOpen slot.
            TestEnv.Run(() => TestEnv.Call(frm, "ImgBtnClose_Click", frm, EventArgs.Empty));
            Assert.False(InitializaClientPara.isOpen[(int)OpenForm.MapForm]);
        }

        [Fact]
        public void FromACameraLivePreviewPtzPlaybackAndTheGroupPreviewOpen()
        {
            MapControl map = OpenShippedMap();
            Panel plMap = TestEnv.Get<Panel>(map, "PlMap");
            TestEnv.Run(delegate
            {
                Label gate = Icon(plMap, Gate);
                // A right mouse-up on the Gate icon attaches the channel menu to it. The menu
                // handlers that follow act on Gate, as the preview's PreviewSrc confirms, so this
                // step must come before them.
                TestEnv.Call(map, "labelNew_MouseUp", gate, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Assert.Same(gate.ContextMenuStrip, TestEnv.Get<ContextMenuStrip>(map, "TsmiChannel"));
            });

            TestEnv.WithDialog<ChannelPreview>(() => TestEnv.Call(map, "TsmiPreviewChanel_Click", map, EventArgs.Empty), delegate (ChannelPreview p)
            {
                Assert.Equal(Gate, p.PreviewSrc);
                Assert.True(TestEnv.Get<bool>(p, "isPlay"));
                TestEnv.Call(p, "ImgBtnClose_Click", p, EventArgs.Empty);
            });

            TestEnv.WithDialog<ChannelHeadControlFrm>(() => TestEnv.Call(map, "TsmiHeadControl_Click", map, EventArgs.Empty), delegate (ChannelHeadControlFrm h)
            {
                // A returnId other than -1 and an enabled Up button show that the PTZ window took
                // control of the camera.
                Assert.NotEqual(-1, TestEnv.Get<int>(h, "returnId"));
                Assert.True(TestEnv.Get<ImageButton>(h, "ImgBtnUp").Enabled);
                TestEnv.Call(h, "ImgBtnClose_Click", h, EventArgs.Empty);
            });

            TestEnv.WithDialog<ChannelPlayBackFrm>(() => TestEnv.Call(map, "TsmiPlayBack_Click", map, EventArgs.Empty), delegate (ChannelPlayBackFrm pb)
            {
                int start = MessageCount();
                TestEnv.Call(pb, "ImgBtnQuery_Click", pb, EventArgs.Empty);
                Assert.True(TestEnv.Get<bool>(pb, "isHaveVideo"));
                // A query with no date chosen uses today, finds video and enables Play without
                // raising any message.
                Assert.Equal(DateTime.Today, pb.QueryTime);
                Assert.True(TestEnv.Get<ImageButton>(pb, "ImgBtnPlay").Enabled);
                Assert.Empty(MessagesSince(start));
                TestEnv.Call(pb, "ImgBtnClose_Click", pb, EventArgs.Empty);
            });

            TestEnv.WithDialog<ChannelsPreviewByGroup>(() => TestEnv.Call(map, "ImgBtnOpen_Click", map, EventArgs.Empty), delegate (ChannelsPreviewByGroup g)
            {
                DataTable dt = TestEnv.Get<DataTable>(g, "dt");
                // The group preview lists both cameras of the map, each marked as playing with
                // "1".
                Assert.Equal(2, dt.Rows.Count);
                foreach (DataRow r in dt.Rows)
                    Assert.Equal("1", r["isPlay"]);
                TestEnv.Call(g, "ImgBtnClose_Click", g, EventArgs.Empty);
            });
        }

        [Fact]
        public void AlarmOnACameraOfTheMapPopsUpItsPreviewUntilItEnds()
        {
            MapControl map = OpenShippedMap();
            Panel plMap = TestEnv.Get<Panel>(map, "PlMap");
            // The list of open previews is taken once and read again inside WaitFor.
            System.Collections.ArrayList open = TestEnv.Get<System.Collections.ArrayList>(map, "ListCurPrevfrm");
            // the map is closed first: the alarm opens it
            TestEnv.Run(() => TestEnv.Call(map, "TsmiCloseMap_Click", map, EventArgs.Empty));

            // A trailing 1 raises the door alarm and a trailing 0 ends it. It is ended in finally
            // so that a failed assertion does not leave the alarm active.
            TestEnv.Trigger("alarm " + DoorContact + " 1");
            try
            {
                // the door's linkage rule shows the gate and the lobby
                Assert.True(TestEnv.WaitFor(() => open.Count == 2));
                TestEnv.Run(delegate
                {
                    Assert.Equal("insert", plMap.Tag);
                    // The alarm reopens the map it belongs to and marks Gate with the linkage
                    // image.
                    Assert.Equal("Ground floor", map.MapNode.Text);
                    Assert.Equal("MonitorLink", Icon(plMap, Gate).Image.Tag);
                    List<string> shown = new List<string>();
                    foreach (Form f in Application.OpenForms)
                        if (f is ChannelPreview && f.Visible)
                        {
                            ChannelPreview p = (ChannelPreview)f;
                            shown.Add(p.PreviewSrc);
                            // Every visible preview carries the door contact as its alarm source,
                            // along with the alarm's description.
                            Assert.Equal(DoorContact, p.strAlarmSrc);
                            Assert.Equal("Door contact opened", TestEnv.Get<Label>(p, "lblDescript").Text);
                        }
                    // Sorting removes any dependence on the order in which the previews opened;
                    // Gate sorts before Lobby because "enc=1" is less than "enc=2".
                    shown.Sort();
                    Assert.Equal(new List<string> { Gate, Lobby }, shown);
                });
            }
            finally
            {
                TestEnv.Trigger("alarm " + DoorContact + " 0");
            }
            // When the alarm ends, the preview list empties, Gate returns to Monitor, and no
            // ChannelPreview form remains open.
            Assert.True(TestEnv.WaitFor(() => open.Count == 0));
            TestEnv.Run(delegate
            {
                Assert.Equal("Monitor", Icon(plMap, Gate).Image.Tag);
                foreach (Form f in Application.OpenForms)
                    Assert.False(f is ChannelPreview);
            });
        }
    }
}
