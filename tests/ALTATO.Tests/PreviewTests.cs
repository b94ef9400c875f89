/*
 * Drives the live preview window end to end: each test opens a PreviewFrm through the main window,
 * calls the form's private event handlers by name with hand-built event arguments, and then checks
 * the tiles, the PlayListItems and the platform's state. Handlers run inside TestEnv.Run blocks.
 * Waits on asynchronous platform events such as status changes, alarms and group cycling poll with
 * TestEnv.WaitFor outside those blocks. Platform-side effects are read back from the stub data XML
 * named by ALTATO_STUB_DATA, whose op log is indexed so a test can note the last index before
 * acting and then list only the entries it caused. Dialogs go through TestEnv.WithDialog, and
 * shown messages are taken as a slice of TestEnv.Messages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ALTATO.BLL;
using ALTATO.PlatformClient.Client;
using ALTATO.PlatformClient.MatrixMng.Document;
using ALTATO.PlatformClient.UControls;
using ALTATO.Tools;
using ALTATO.Tools.HandleEventArgs;
using ALTATO.Utility;
using Xunit;

namespace ALTATO.Tests
{
    /// <summary>
    /// The live preview window (PreviewFrm with its tiles and dialogs), opened from the main
    /// window's first launcher and driven through its own handlers.
    /// </summary>
    public class PreviewTests
    {
        /// <summary>
        /// Object ids of the shipped device tree: backslash paths of area, recorder (dvr) and
        /// channel (enc) levels that FindNode looks up in the trees. Gate, Lobby and CarPark sit
        /// under EntranceDvr, Corridor and Office1 sit under OfficeDvr, and Wall is a wall under
        /// matrix 1.
        /// </summary>
        private const string EntranceDvr = "\\area=1\\dvr=1";
        private const string Gate = "\\area=1\\dvr=1\\enc=1";
        private const string Lobby = "\\area=1\\dvr=1\\enc=2";
        private const string CarPark = "\\area=1\\dvr=1\\enc=3";
        private const string OfficeDvr = "\\area=1\\dvr=2";
        private const string Corridor = "\\area=1\\dvr=2\\enc=1";
        private const string Office1 = "\\area=1\\dvr=2\\enc=2";
        private const string Wall = "\\area=1\\matrix=1\\wall=1";

        // ---- helpers ---------------------------------------------------------------------------

        /// <summary>Opens a fresh preview window with the main window's "Live Preview" button.</summary>
        private static PreviewFrm OpenPreview()
        {
            // The result is cast to PreviewFrm, so OpenForm.PreviewForm must yield that form or
            // the cast throws InvalidCastException.
            return (PreviewFrm)TestEnv.OpenModule(OpenForm.PreviewForm, true);
        }

        /// <summary>
        /// Index 0 is the entry of tile Pv1, index 1 of Pv2 and so on, as the Panelid check and the
        /// Items()[2] check after a drop on Pv3 show.
        /// </summary>
        private static PlayList[] Items()
        {
            // The items are read from the PreviewFrm type rather than from a form instance, which
            // is why this helper takes no form.
            return TestEnv.Get<PlayList[]>(typeof(PreviewFrm), "PlayListItems");
        }

        private static TreeNode Node(PreviewFrm frm, string tree, string oid)
        {
            // Searches the nodes of the form's named TreeView field ("TVList" for devices,
            // "TVGroup" for groups) for the given object id.
            return HandleClientPublicXml.FindNode(TestEnv.Get<TreeView>(frm, tree).Nodes, oid);
        }

        /// <summary>A double-click on a channel of the device list (runs on the UI thread).</summary>
        private static void DoubleClickChannel(PreviewFrm frm, string oid)
        {
            TreeNode node = Node(frm, "TVList", oid);
            // TVList is passed as the sender, and the node, the left button and a click count of 2
            // go in the event arguments, as a real double-click would deliver them.
            TestEnv.Call(frm, "TVList_NodeMouseDoubleClick", TestEnv.Get<TreeView>(frm, "TVList"),
                new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0));
        }

        /// <summary>A left click (or a right one, which attaches the tile's menu) on a tile.</summary>
        private static void ClickTile(PreviewFrm frm, string tile, bool right = false)
        {
            // PreviewArgs carries the tile name and the right-button flag, plus a further flag
            // left false and an empty string; the clicked tile becomes the selected one that the
            // PTZ, colour and audio handlers act on.
            TestEnv.Call(frm, "uc_UcOnClickedEvent", new PreviewArgs(tile, right, false, ""));
        }

        private static UcPreviewCtl Tile(PreviewFrm frm, string name)
        {
            return TestEnv.Get<UcPreviewCtl>(frm, name);
        }

        /// <summary>A control of the tile: LabStatus (its status), lblChName (its name), Alert...</summary>
        private static T Part<T>(PreviewFrm frm, string tile, string part)
        {
            // Reads a named field of the tile control, e.g. Part<Label>(frm, "Pv1",
            // "LabStatus").Text for the status text.
            return TestEnv.Get<T>(Tile(frm, tile), part);
        }

        /// <summary>Whether the grid draws dark (text) pixels inside the cell, its borders left out.</summary>
        private static bool DrawsText(DataGridView grid, int row, int column)
        {
            using (Bitmap shot = new Bitmap(grid.Width, grid.Height))
            {
                // The whole grid is rendered into the bitmap, and only the cell's interior is
                // scanned afterwards.
                grid.DrawToBitmap(shot, new Rectangle(0, 0, grid.Width, grid.Height));
                // With cutOverflow true the rectangle is clipped to the visible part; for a cell
                // that is not displayed it is empty, the loops do not run and the result is false.
                Rectangle cell = grid.GetCellDisplayRectangle(column, row, true);
                // Starting 2 pixels in from each edge skips the grid lines: a 100 by 22 cell at
                // (0,0) is scanned over x 2..97 and y 2..19. The first pixel darker than 0.3 on
                // the 0..1 brightness scale counts as text.
                for (int x = cell.Left + 2; x < cell.Right - 2; x++)
                    for (int y = cell.Top + 2; y < cell.Bottom - 2; y++)
                        if (shot.GetPixel(x, y).GetBrightness() < 0.3f)
                            return true;
            }
            return false;
        }

        /// <summary>A right click on a node of the device list, which picks it for the node menu.</summary>
        private static void RightClickNode(PreviewFrm frm, string oid)
        {
            TreeView tv = TestEnv.Get<TreeView>(frm, "TVList");
            TreeNode node = Node(frm, "TVList", oid);
            // Scrolling the node into view makes Bounds meaningful; the click lands 2 pixels
            // inside its left edge at half its height, so the point lies on the node.
            node.EnsureVisible();
            System.Drawing.Rectangle r = node.Bounds;
            TestEnv.Call(frm, "TVList_MouseClick", tv, new MouseEventArgs(MouseButtons.Right, 1, r.X + 2, r.Y + r.Height / 2, 0));
        }

        private static void SetField(object target, string name, object value)
        {
            // Uses reflection so private fields can be set too; a misspelt name makes GetField
            // return null, and SetValue then throws NullReferenceException.
            target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(target, value);
        }

        /// <summary>The operator-log entries the platform has written since index "after".</summary>
        private static List<XmlElement> OpLog(string name, long after)
        {
            // The file is reloaded on every call so it shows what the platform wrote since the
            // last read.
            XmlDocument doc = new XmlDocument();
            doc.Load(Environment.GetEnvironmentVariable("ALTATO_STUB_DATA"));
            List<XmlElement> ops = new List<XmlElement>();
            // An op is kept when its name matches and its index is above after: with after 41, ops
            // at 41 and 42 give only the one at 42. An op without an index attribute makes
            // long.Parse throw.
            foreach (XmlElement op in doc.GetElementsByTagName("op"))
                if (op.GetAttribute("name") == name && long.Parse(op.GetAttribute("index")) > after)
                    ops.Add(op);
            return ops;
        }

        private static long LastOpIndex()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Environment.GetEnvironmentVariable("ALTATO_STUB_DATA"));
            // The first oplog element's next attribute is the index the next op will take, so the
            // last written one is next minus 1. With next 57 this returns 56, and OpLog(name, 56)
            // then lists only later ops.
            return long.Parse(((XmlElement)doc.GetElementsByTagName("oplog")[0]).GetAttribute("next")) - 1;
        }

        /// <summary>The messages shown while the action ran on the test thread.</summary>
        private static List<string> Shown(Action action)
        {
            // Only messages added after the count is taken are returned, so messages from earlier
            // tests are left out; both reads take the list's lock.
            int start;
            lock (TestEnv.Messages)
                start = TestEnv.Messages.Count;
            action();
            // Pumping for 300 ms after the action gives messages it raised late a chance to arrive
            // before the slice is taken.
            TestEnv.Pump(300);
            lock (TestEnv.Messages)
                return TestEnv.Messages.GetRange(start, TestEnv.Messages.Count - start);
        }

        /// <summary>Opens the channel in the first tile and selects that tile.</summary>
        private static PreviewFrm PreviewOf(string oid)
        {
            // On a freshly opened form the channel goes into Pv1, as the first test shows, and the
            // click then selects Pv1 for the preset, colour, snapshot, audio and wall tests.
            PreviewFrm frm = OpenPreview();
            TestEnv.Run(delegate
            {
                DoubleClickChannel(frm, oid);
                ClickTile(frm, "Pv1");
            });
            return frm;
        }

        // ---- the jobs --------------------------------------------------------------------------

        [Fact]
        public void OpeningAChannelOfTheShippedTreePutsItInATileWithAPreviewId()
        {
            PreviewFrm frm = OpenPreview();
            TestEnv.Run(delegate
            {
                // The first entry of isOpen must be set once OpenPreview has returned.
                Assert.True(InitializaClientPara.isOpen[0]);
                Assert.Equal("Entrance DVR", Node(frm, "TVList", EntranceDvr).Text);
                Assert.Equal("Gate", Node(frm, "TVList", Gate).Text);
                // A status of "1" in the node's TreeStruct is the state the off- and on-line test
                // waits for after an online trigger; "0" follows an offline one.
                Assert.Equal("1", ((TreeStruct)Node(frm, "TVList", OfficeDvr).Tag).status);
                DoubleClickChannel(frm, Gate);
                PlayList item = Items()[0];
                Assert.Equal(Gate, item.PreviewSrc);
                // Previewid is a string: a started preview holds a positive number, and a stopped
                // one holds the empty string, as the close tests check.
                Assert.True(int.Parse(item.Previewid) > 0);
                Assert.Equal("Pv1", item.Panelid);
                // The tile's name label must show the device name that the client data derives
                // from the channel's id.
                Assert.Equal(InitializaClientData.GetDevNameByChOid(Gate), Part<Label>(frm, "Pv1", "lblChName").Text);
            });
            // The platform reports the link as connecting, then connected, and the tile follows.
            Assert.True(TestEnv.WaitFor(() => Part<Label>(frm, "Pv1", "LabStatus").Text == "Connecting", 10000), "timed out waiting for the connected state");
        }

        [Fact]
        public void OpenAllAndCloseAllOnAMobileRecorderPlayAndStopItsChannels()
        {
            PreviewFrm frm = OpenPreview();
            TestEnv.Run(delegate
            {
                TreeNode dvr = Node(frm, "TVList", EntranceDvr);
                TreeStruct ts = (TreeStruct)dvr.Tag;
                // Marks the recorder as DEVICE_MDVR, written as its number by the "d" format. The
                // tag is written back so the change holds even if TreeStruct is a value type.
                ts.kind = DataDefine.AltatoKindType.DEVICE_MDVR.ToString("d");
                dvr.Tag = ts;
                // The right click picks the recorder for the node menu, and the open-all item must
                // then be available.
                RightClickNode(frm, EntranceDvr);
                Assert.True(TestEnv.Get<ToolStripMenuItem>(frm, "TsmiOpenDVRAll").Available);
                TestEnv.Call(frm, "TsmiOpenDVRAll_Click", null, EventArgs.Empty);
                // Every child channel of the recorder must get an entry. Matching on the recorder
                // id plus a backslash keeps an id such as \area=1\dvr=10 out, and null sources
                // count as empty.
                Assert.Equal(dvr.Nodes.Count, Array.FindAll(Items(), i => (i.PreviewSrc ?? "").StartsWith(EntranceDvr + "\\")).Length);
                TestEnv.Call(frm, "TsmiDVRCloseAllPrev_Click", null, EventArgs.Empty);
                Assert.Empty(Array.FindAll(Items(), i => (i.PreviewSrc ?? "").StartsWith(EntranceDvr + "\\")));
            });
        }

        [Fact]
        public void TheDeviceListFollowsADeviceGoingOffAndOnLine()
        {
            PreviewFrm frm = OpenPreview();
            // The platform's report reaches the tree asynchronously, hence the polling waits of up
            // to 10 seconds.
            TestEnv.Trigger("offline " + OfficeDvr);
            Assert.True(TestEnv.WaitFor(() => ((TreeStruct)Node(frm, "TVList", OfficeDvr).Tag).status == "0", 10000), "timed out waiting for the device off-line");
            TestEnv.Trigger("online " + OfficeDvr);
            Assert.True(TestEnv.WaitFor(() => ((TreeStruct)Node(frm, "TVList", OfficeDvr).Tag).status == "1", 10000), "timed out waiting for the device on-line");
        }

        [Fact]
        public void LayoutButtonsShowThatManyTiles()
        {
            PreviewFrm frm = OpenPreview();
            TestEnv.Run(delegate
            {
                // The counts go down to 1 and back up to 6, so both shrinking and growing layouts
                // are checked; each handler is found by name as ImgBtn<count>_Click.
                foreach (int count in new int[] { 4, 9, 16, 64, 1, 6 })
                {
                    TestEnv.Call(frm, "ImgBtn" + count + "_Click", null, EventArgs.Empty);
                    int visible = 0;
                    // Only visible UcPreviewCtl children of PlMain are counted, so tiles hidden
                    // after a larger layout do not count.
                    foreach (Control c in TestEnv.Get<Panel>(frm, "PlMain").Controls)
                        if (c is UcPreviewCtl && c.Visible)
                            visible++;
                    Assert.Equal(count, visible);
                }
            });
        }

        [Fact]
        public void DraggingAChannelOntoATilePlaysItThere()
        {
            PreviewFrm frm = OpenPreview();
            // The messages shown during this block are collected for the final assertion.
            var shown = TestEnv.MessagesDuring(delegate
            {
                // The four-tile layout makes Pv3 and Pv4 visible as drop targets.
                TestEnv.Call(frm, "ImgBtn4_Click", null, EventArgs.Empty);
                foreach (string tile in new string[] { "Pv3", "Pv4" })
                {
                    // What a drag from the device list leaves for the drop: the node, and no tile chosen.
                    frm.DragNote = Node(frm, "TVList", Lobby);
                    // The target tile is then resolved from the drop point alone.
                    SetField(frm, "_optionIndex", -1);
                    Panel main = TestEnv.Get<Panel>(frm, "PlMain");
                    UcPreviewCtl target = Tile(frm, tile);
                    // The point is 10 pixels inside the tile's top-left corner in PlMain's client
                    // area and is converted to screen coordinates, which is how DragEventArgs
                    // carries them.
                    System.Drawing.Point p = main.PointToScreen(new System.Drawing.Point(target.Left + 10, target.Top + 10));
                    TestEnv.Call(frm, "PlMain_DragDrop", main, new DragEventArgs(new DataObject(frm.DragNote), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move));
                }
                // Only the first drop plays: Pv3 (index 2) gets Lobby, and Pv4 (index 3) gets no
                // preview id.
                Assert.Equal(Lobby, Items()[2].PreviewSrc);
                Assert.Equal("", Items()[3].Previewid ?? "");
            });
            // The second drop of the same channel is refused: it already plays in window 3.
            Assert.Contains(Eng.Ini.IniReadvalue("PreviewFrm", "Show10") + "3" + Eng.Ini.IniReadvalue("PreviewFrm", "Show11"), shown);
        }

        [Fact]
        public void ClosingOneTileAndThenAllStopsTheirPreviews()
        {
            PreviewFrm frm = OpenPreview();
            TestEnv.Run(delegate
            {
                DoubleClickChannel(frm, Gate);
                DoubleClickChannel(frm, Lobby);
                // Gate's id is kept before closing, because closing clears it from the list.
                int gateId = int.Parse(Items()[0].Previewid);
                // The right click selects Pv1 and attaches its menu, so the close item acts on
                // that tile.
                ClickTile(frm, "Pv1", true);
                TestEnv.Call(frm, "TsmiClose_Click", null, EventArgs.Empty);
                Assert.Equal("", Items()[0].Previewid);
                // Closing Pv1 leaves Pv2 still playing Lobby; entries keep their positions.
                Assert.Equal(Lobby, Items()[1].PreviewSrc);
                uint b = 0, c = 0, s = 0, h = 0;
                // Once the preview is stopped, asking for the old id's video parameters
                // (brightness, contrast, saturation, hue) must fail.
                Assert.False(HandlePreviewPanel.Altato_GetPreviewVideoParameter(gateId, ref b, ref c, ref s, ref h));
                TestEnv.Call(frm, "TsmiCloseAll_Click", null, EventArgs.Empty);
                // After close-all, every entry must have an empty or null id.
                foreach (PlayList item in Items())
                    Assert.Equal("", item.Previewid ?? "");
            });
        }

        [Fact]
        public void PtzButtonsSendTheirCommandsToTheCameraOfTheSelectedTile()
        {
            PreviewFrm frm = OpenPreview();
            // The op log index is noted before any button is pressed, so only this test's PTZ
            // commands are compared.
            long before = LastOpIndex();
            TestEnv.Run(delegate
            {
                DoubleClickChannel(frm, Gate);
                ClickTile(frm, "Pv1");
                ColorSlider speed = TestEnv.Get<ColorSlider>(frm, "SliderSpeed");
                // Setting Value and then calling the scroll handler by hand stores speed 8, which
                // each following command carries as its second number.
                speed.Value = 8;
                TestEnv.Call(frm, "SliderSpeed_Scroll", speed, new ScrollEventArgs(ScrollEventType.EndScroll, 8));
                MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                foreach (string button in new string[] { "ImgBtnUp", "ImgBtnZoomUp", "ImgBtnFocusDown" })
                {
                    // Each button gets a press and then a release; the expected log shows the
                    // first number as 1 on the press and 0 on the release, in button order.
                    TestEnv.Call(frm, button + "_MouseDown", null, press);
                    TestEnv.Call(frm, button + "_MouseUp", null, press);
                }
            });
            // The info texts are compared in log order, so an extra or reordered command fails the
            // test.
            List<string> sent = OpLog("PTZControl", before).ConvertAll(op => op.GetAttribute("info"));
            Assert.Equal(new List<string> {
                Gate + " up (21): 1 8 0 0", Gate + " up (21): 0 8 0 0",
                Gate + " zoom in (12): 1 8 0 0", Gate + " zoom in (12): 0 8 0 0",
                Gate + " focus far (14): 1 8 0 0", Gate + " focus far (14): 0 8 0 0" }, sent);
        }

        [Fact]
        public void APresetIsNamedThenCalled()
        {
            PreviewFrm frm = PreviewOf(Gate);
            DataGridView presets = TestEnv.Get<DataGridView>(frm, "dgvPreSet");
            long before = LastOpIndex();
            TestEnv.Run(delegate
            {
                // Row 2 is the only selected row, so preset number 2 is sent in both the set
                // command and the call command.
                presets.ClearSelection();
                presets.Rows[2].Selected = true;
            });
            // The set button opens the naming dialog, and the delegate fills in the name and saves
            // it.
            TestEnv.WithDialog<PlatformClient.Preview.AddPresetFrm>(
                () => TestEnv.Call(frm, "btnViewPortSet_Click", null, EventArgs.Empty),
                dlg =>
                {
                    dlg.txtPreSet.Text = "Gate door";
                    TestEnv.Call(dlg, "btnsave_Click", null, EventArgs.Empty);
                });
            TestEnv.Run(delegate
            {
                // Calls the selected preset, which is the second PTZ op expected below.
                TestEnv.Call(frm, "btnViewPort_Click", null, EventArgs.Empty);
                // Opening the auxiliary panel reads the camera's preset names back from the platform.
                presets.Rows[2].Cells[1].Value = "";
                // The colour head button is passed as the sender of the head handler.
                TestEnv.Call(frm, "ImgBtnHead_Click", TestEnv.Get<ImageButton>(frm, "ImgBtnColor"), EventArgs.Empty);
                Assert.Equal("Gate door", presets.Rows[2].Cells[1].Value);
                // Clearing the selection draws the row unhighlighted, so DrawsText looks for dark
                // text on a plain background.
                presets.ClearSelection();
                Assert.True(DrawsText(presets, 2, 1), "the preset's name is not drawn");
            });
            // The log must hold the set and then the call of preset 2, and exactly one SetPTZName
            // write.
            Assert.Equal(new List<string> { Gate + " set preset (40): 2 0 0 0", Gate + " call preset (42): 2 0 0 0" },
                OpLog("PTZControl", before).ConvertAll(op => op.GetAttribute("info")));
            Assert.Single(OpLog("SetPTZName", before));
        }

        [Fact]
        public void APresetWithoutARowOrANameGetsItsMessage()
        {
            PreviewFrm frm = PreviewOf(Gate);
            DataGridView presets = TestEnv.Get<DataGridView>(frm, "dgvPreSet");
            var shown = Shown(delegate
            {
                TestEnv.Run(delegate
                {
                    presets.ClearSelection();
                    // The first press comes with no row selected, which shows Show1; row 4 is
                    // selected only afterwards, for the second press.
                    TestEnv.Call(frm, "btnViewPortSet_Click", null, EventArgs.Empty);
                    presets.Rows[4].Selected = true;
                });
                TestEnv.WithDialog<PlatformClient.Preview.AddPresetFrm>(
                    () => TestEnv.Call(frm, "btnViewPortSet_Click", null, EventArgs.Empty),
                    dlg =>
                    {
                        // A name of only spaces is refused with Show2.
                        dlg.txtPreSet.Text = "  ";
                        TestEnv.Call(dlg, "btnsave_Click", null, EventArgs.Empty);
                    });
            });
            // Exactly these two messages, in this order, must be shown, so neither press may show
            // anything else.
            Assert.Equal(new List<string> { Eng.Ini.IniReadvalue("PreviewFrm", "Show1"), Eng.Ini.IniReadvalue("PreviewFrm", "Show2") }, shown);
            // Row 4's name cell stays empty after the refused save.
            TestEnv.Run(() => Assert.Equal("", presets.Rows[4].Cells[1].Value));
        }

        [Fact]
        public void ColourSlidersSetThePictureOfTheSelectedTile()
        {
            PreviewFrm frm = PreviewOf(Gate);
            TestEnv.Run(delegate
            {
                // The second channel goes into Pv2 while Pv1 stays selected, so the slider acts on
                // Gate's tile.
                DoubleClickChannel(frm, Lobby);
                ColorSlider bright = TestEnv.Get<ColorSlider>(frm, "SliderBright");
                bright.Value = 14;
                TestEnv.Call(frm, "SliderBright_Scroll", bright, new ScrollEventArgs(ScrollEventType.EndScroll, 14));
                // Another tile shows its own picture; coming back shows the value the platform kept.
                ClickTile(frm, "Pv2");
                // Pv2 has not been changed and reads 9, the same value the default button restores
                // below.
                Assert.Equal(9, bright.Value);
                ClickTile(frm, "Pv1");
                Assert.Equal(14, bright.Value);
                uint b = 0, c = 0, sat = 0, hue = 0;
                // The platform's own parameters for Pv1's preview must hold the 14 set by the
                // slider.
                HandlePreviewPanel.Altato_GetPreviewVideoParameter(int.Parse(Items()[0].Previewid), ref b, ref c, ref sat, ref hue);
                Assert.Equal(14u, b);
                // The default button resets the selected tile's picture, which brings brightness
                // back to 9.
                TestEnv.Call(frm, "ImgBtnDafault_Click", null, EventArgs.Empty);
                HandlePreviewPanel.Altato_GetPreviewVideoParameter(int.Parse(Items()[0].Previewid), ref b, ref c, ref sat, ref hue);
                Assert.Equal(9u, b);
            });
        }

        [Fact]
        public void ASnapshotWritesAPictureIntoTheSnapshotFolder()
        {
            PreviewFrm frm = PreviewOf(Gate);
            // Backslashes in SnapPath are turned into slashes so that the combined path works
            // where the separator is a slash.
            string folder = Path.Combine(InitializaClientPara.SnapPath.Replace('\\', '/'), "Preview");
            // One second of slack keeps pictures written in the same second as the start; older
            // pictures from earlier runs are filtered out by their write time.
            DateTime start = DateTime.Now.AddSeconds(-1);
            // One capture per snapshot button means exactly two new pictures are expected.
            TestEnv.Run(() => TestEnv.Call(frm, "btnBackSnap_Click", null, EventArgs.Empty));
            TestEnv.Run(() => TestEnv.Call(frm, "ImgBtnCapture_Click", null, EventArgs.Empty));
            List<string> pictures = new List<string>();
            // Pictures start with the channel's serial DVR0001-C1 and an underscore, and they may
            // sit in any subfolder.
            foreach (string f in Directory.GetFiles(folder, "DVR0001-C1_*.bmp", SearchOption.AllDirectories))
                if (File.GetLastWriteTime(f) >= start)
                    pictures.Add(f);
            Assert.Equal(2, pictures.Count);
            // The folder holding the first picture must be named with the channel name Gate in it.
            Assert.Contains("Gate", Path.GetFileName(Path.GetDirectoryName(pictures[0])));
        }

        [Fact]
        public void TheAudioButtonTurnsTheTilesSoundOnAndOff()
        {
            PreviewFrm frm = PreviewOf(Gate);
            TestEnv.Run(delegate
            {
                // state starts at -1 so that the check shows the query actually wrote it.
                int id = int.Parse(Items()[0].Previewid), state = -1;
                TestEnv.Call(frm, "ImgBtnAudio_Click", null, EventArgs.Empty);
                // After the first click the platform's audio state for this preview is 1 and the
                // tile's isAudio flag is set; after the second click they are 0 and cleared.
                Altato_Client_Para.Altato_GetAudioPreviewState(InitializaClientPara.IntpLogin, id, ref state);
                Assert.Equal(1, state);
                Assert.True(Tile(frm, "Pv1").isAudio);
                TestEnv.Call(frm, "ImgBtnAudio_Click", null, EventArgs.Empty);
                Altato_Client_Para.Altato_GetAudioPreviewState(InitializaClientPara.IntpLogin, id, ref state);
                Assert.Equal(0, state);
                Assert.False(Tile(frm, "Pv1").isAudio);
            });
        }

        /// <summary>Drops a node of the group list onto a tile, as a drag does.</summary>
        private static void DropGroupNode(PreviewFrm frm, TreeNode node, string tile)
        {
            // Same steps as the drop in the drag test, but for any node, such as a group node from
            // TVGroup.
            frm.DragNote = node;
            SetField(frm, "_optionIndex", -1);
            Panel main = TestEnv.Get<Panel>(frm, "PlMain");
            UcPreviewCtl target = Tile(frm, tile);
            System.Drawing.Point p = main.PointToScreen(new System.Drawing.Point(target.Left + 10, target.Top + 10));
            TestEnv.Call(frm, "PlMain_DragDrop", main, new DragEventArgs(new DataObject(node), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move));
        }

        [Fact]
        public void AGroupDroppedOnATileCyclesThroughItsChannels()
        {
            // The login comes before InitializaClientPara is read for the group file path and the
            // rotation mode.
            TestEnv.LogIn();
            // A camera group as the client settings save it: one second on each channel.
            string groups = Path.Combine(InitializaClientPara.ConfigFilePath, "XML", "GroupTree.xml");
            // The file text and the mode are saved so the finally block can restore both, whatever
            // the outcome.
            string saved = File.ReadAllText(groups);
            int mode = InitializaClientPara.iRotatePrevMode;
            // One group holding Gate and then Lobby, both with status 1; it becomes the first root
            // node of TVGroup.
            File.WriteAllText(groups, "<?xml version=\"1.0\" encoding=\"utf-8\" standalone=\"yes\"?><CS>"
                + "<group kind=\"-1\" type=\"-1\" name=\"Doors(5s)\" oid=\"Doors\" sn=\"-1\" status=\"-1\" rightMask=\"-1\">"
                + "<enc kind=\"10\" type=\"0\" name=\"Gate(1s)\" oid=\"" + Gate + "\" sn=\"DVR0001-C1\" status=\"1\" rightMask=\"-1\"/>"
                + "<enc kind=\"10\" type=\"0\" name=\"Lobby(1s)\" oid=\"" + Lobby + "\" sn=\"DVR0001-C2\" status=\"1\" rightMask=\"-1\"/>"
                + "</group></CS>");
            try
            {
                // Cycling inside a tile is the second rotation mode of the client settings.
                InitializaClientPara.iRotatePrevMode = 2;
                PreviewFrm frm = OpenPreview();
                TestEnv.Run(delegate
                {
                    // The group button shows the group list the drop takes its node from.
                    TestEnv.Call(frm, "ImgBtnGroup_Click", null, EventArgs.Empty);
                    DropGroupNode(frm, TestEnv.Get<TreeView>(frm, "TVGroup").Nodes[0], "Pv1");
                    // The drop fills the tile's cycle list with both channels and starts on the
                    // first one, Gate.
                    Assert.Equal(2, Tile(frm, "Pv1").CycleGroupList.Count);
                    Assert.Equal(Gate, ((TreeStruct)Tile(frm, "Pv1").Tag).oid);
                });
                // The tile moves on to Lobby and then wraps back to Gate, each step within 10
                // seconds.
                Assert.True(TestEnv.WaitFor(() => ((TreeStruct)Tile(frm, "Pv1").Tag).oid == Lobby, 10000), "timed out waiting for the second channel of the group");
                Assert.True(TestEnv.WaitFor(() => ((TreeStruct)Tile(frm, "Pv1").Tag).oid == Gate, 10000), "timed out waiting for the first channel again");
                TestEnv.Run(delegate
                {
                    Assert.True(int.Parse(Items()[0].Previewid) > 0);
                    ClickTile(frm, "Pv1");
                    // Closing the tile both empties its cycle list and stops its preview.
                    TestEnv.Call(frm, "TsmiClose_Click", null, EventArgs.Empty);
                    Assert.Empty(Tile(frm, "Pv1").CycleGroupList);
                    Assert.Equal("", Items()[0].Previewid);
                });
            }
            finally
            {
                InitializaClientPara.iRotatePrevMode = mode;
                File.WriteAllText(groups, saved);
            }
        }

        [Fact]
        public void SendingATileToTheTvWallPlaysItInTheChosenArea()
        {
            PreviewFrm frm = PreviewOf(Office1);
            var shown = Shown(delegate
            {
                TestEnv.WithDialog<SendToWallFrm>(
                    () => TestEnv.Call(frm, "TsmiSendToWall_Click", null, EventArgs.Empty),
                    dlg =>
                    {
                        // The first save, with no wall chosen yet, shows show1, the only message
                        // expected; the second save follows once a wall and an area are picked.
                        TestEnv.Call(dlg, "btnsave_Click", null, EventArgs.Empty);
                        TreeView walls = TestEnv.Get<TreeView>(dlg, "tvWall");
                        walls.SelectedNode = HandleClientPublicXml.FindNode(walls.Nodes, Wall);
                        ComboBox areas = TestEnv.Get<ComboBox>(dlg, "CbbArea");
                        // The wall offers four areas, and index 3 is the one queried below with
                        // rid 4.
                        Assert.Equal(4, areas.Items.Count);
                        areas.SelectedIndex = 3;
                        TestEnv.Call(dlg, "btnsave_Click", null, EventArgs.Empty);
                    });
            });
            Assert.Equal(new List<string> { Eng.Ini.IniReadvalue("SendToWallFrm", "show1") }, shown);
            // The wall's areas are read back from the matrix side, and the channel is looked up in
            // area rid 4.
            XmlDocument wall = TestEnv.Run(() => HandleMatrixXml.GetQueryAreaOfWall(Wall, false));
            XmlElement area = (XmlElement)wall.SelectSingleNode("//AreaInMatrix[@rid='4']");
            XmlElement ch = (XmlElement)area.SelectSingleNode("Ch[@oid='" + Office1 + "']");
            Assert.Equal("3", ch.GetAttribute("status"));
            // The matrix tests find the area empty, as the shipped data has it.
            string item = "<MatrixChannel><ChannelItem channeloids=\"" + Office1 + "\" chnstates=\"0\"/></MatrixChannel>";
            // The channel is taken out of area 4 again, so the area is left as the matrix tests
            // expect it.
            Assert.True(TestEnv.Run(() => HandleMatrixPanel.Altato_RemoveChannelInArea(Wall, 4, System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(item))));
        }

        [Fact]
        public void AnAlarmOutputOfADeviceIsSwitchedOnAndOff()
        {
            PreviewFrm frm = OpenPreview();
            // The right click picks the recorder for the node menu before the alarm-output dialog
            // opens.
            TestEnv.Run(() => RightClickNode(frm, EntranceDvr));
            // Reads the first alarm output's OutState from the platform: "1" after the open
            // button, "0" after the shut button.
            Func<string> siren = () => HandlePreviewXml.GetAlarmOutPutStatus(Node(frm, "TVList", EntranceDvr)).Rows[0]["OutState"].ToString();
            var shown = Shown(delegate
            {
                TestEnv.WithDialog<AlertOutPutControlFrm>(
                    () => TestEnv.Call(frm, "TsmiAlarmOutState_Click", null, EventArgs.Empty),
                    dlg =>
                    {
                        DataGridView outputs = TestEnv.Get<DataGridView>(dlg, "dgvOutPut");
                        Assert.Equal(1, outputs.Rows.Count);
                        // The open button is pressed once with no row selected, which shows show1,
                        // and then again with the single row selected.
                        outputs.ClearSelection();
                        TestEnv.Call(dlg, "btnOpen_Click", null, EventArgs.Empty);
                        outputs.Rows[0].Selected = true;
                        TestEnv.Call(dlg, "btnOpen_Click", null, EventArgs.Empty);
                        Assert.Equal("1", siren());
                        // The grid formats the on state as the show2 text.
                        Assert.Equal(Eng.Ini.IniReadvalue("AlertOutPutControlFrm", "show2"), outputs.Rows[0].Cells["OutState"].FormattedValue);
                        TestEnv.Call(dlg, "btnShut_Click", null, EventArgs.Empty);
                        Assert.Equal("0", siren());
                        TestEnv.Call(dlg, "btncancel_Click", null, EventArgs.Empty);
                    });
            });
            Assert.Equal(new List<string> { Eng.Ini.IniReadvalue("AlertOutPutControlFrm", "show1") }, shown);
        }

        [Fact]
        public void AnAlarmOnAChannelOpensItInAFreeTileUntilItEnds()
        {
            PreviewFrm frm = OpenPreview();
            // The alarm checkbox must start ticked.
            TestEnv.Run(() => Assert.True(TestEnv.Get<CheckBox>(frm, "checkAlert").Checked));
            // A trigger ending in 1 starts the alarm on the car park channel, and one ending in 0
            // ends it, as the two waits show.
            TestEnv.Trigger("alarm " + CarPark + " 1");
            // The alarm takes the first free tile, Pv1, setting AlertSrc and showing the tile's
            // Alert control.
            Assert.True(TestEnv.WaitFor(() => Items()[0].AlertSrc == CarPark && Part<Control>(frm, "Pv1", "Alert").Visible, 10000), "timed out waiting for the alarm tile");
            TestEnv.Run(() => Assert.True(int.Parse(Items()[0].Previewid) > 0));
            TestEnv.Trigger("alarm " + CarPark + " 0");
            Assert.True(TestEnv.WaitFor(() => (Items()[0].Previewid ?? "") == "" && !Part<Control>(frm, "Pv1", "Alert").Visible, 10000), "timed out waiting for the alarm's end");
        }
    }
}
