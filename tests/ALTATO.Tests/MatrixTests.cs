/*
 * Drives the TV wall window, its playback window and its edit dialogs by calling their private
 * handlers, then checks the wall through HandleMatrixXml.GetQueryAreaOfWall and the controls' own
 * fields. Most tests open the window, double-click the wall node so its areas are shown, and drop
 * channels from the channel tree onto the area controls named pwN. Dialogs that run modally are
 * answered by a polling timer set up before the call that shows them. The edit test sets the names
 * and split it changed back afterwards, since other tests read the same wall.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using ALTATO.BLL;
using ALTATO.PlatformClient.ClientCtrl;
using ALTATO.PlatformClient.MatrixMng;
using ALTATO.PlatformClient.MatrixMng.Document;
using ALTATO.PlatformClient.UControls;
using Xunit;

namespace ALTATO.Tests
{
    /// <summary>
    /// The TV wall window, opened by the main window's Caption4 launcher, on the stand-in's
    /// decoder and its wall.
    /// </summary>
    public class MatrixTests
    {
        /// <summary>
        /// The matrix node and the one wall under it used by every test.
        /// </summary>
        private const string MatrixOid = "\\area=1\\matrix=1";
        private const string WallOid = "\\area=1\\matrix=1\\wall=1";

        /// <summary>The TV wall window's control, the window opened as the launcher opens it.</summary>
        private static MatrixUserControl OpenWall(bool fresh = false)
        {
            // fresh is passed on to OpenModule; only the overview test asks for it. DoEvents lets
            // pending window messages run before the control is fetched.
            Form frm = TestEnv.OpenModule(OpenForm.MatrixForm, fresh);
            return TestEnv.Run(delegate
            {
                Application.DoEvents();
                return TestEnv.Get<MatrixUserControl>(frm, "MatrixUserControl");
            });
        }

        private static TreeNode Node(MatrixUserControl muc, string tree, string oid)
        {
            // Searches the named private TreeView of the control with
            // HandleClientPublicXml.FindNode.
            return HandleClientPublicXml.FindNode(TestEnv.Get<TreeView>(muc, tree).Nodes, oid);
        }

        /// <summary>Double-clicks the wall in the wall tree, which shows its areas.</summary>
        private static void ShowWall(MatrixUserControl muc)
        {
            TreeNode wall = Node(muc, "TVMatrix", WallOid);
            // The node itself is the sender, and the event carries a left double click on it.
            TestEnv.Call(muc, "TVMatrix_NodeMouseDoubleClick", wall, new TreeNodeMouseClickEventArgs(wall, MouseButtons.Left, 2, 0, 0));
        }

        /// <summary>Drops a channel of the channel tree onto a wall area, as a drag ends.</summary>
        private static void Drop(MatrixUserControl muc, string area, string channelOid)
        {
            // The dragged data is the channel's TreeNode itself, wrapped in a DataObject. The grid
            // is the sender, as in a real drop.
            WallUserControl wc = TestEnv.Get<WallUserControl>(muc, area);
            DataGridView grid = TestEnv.Get<DataGridView>(wc, "dgvSource");
            DataObject data = new DataObject(Node(muc, "tvEquip", channelOid));
            TestEnv.Call(wc, "dgvSource_DragDrop", grid, new DragEventArgs(data, 1, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
        }

        /// <summary>The AreaInMatrix element of an area, as the BLL's wall query returns it.</summary>
        private static XmlNode Area(string rid)
        {
            // Queries the wall again on each call, so the result reflects the latest writes.
            // Returns the area whose rid matches, or null.
            foreach (XmlNode a in HandleMatrixXml.GetQueryAreaOfWall(WallOid).GetElementsByTagName("AreaInMatrix"))
                if (a.Attributes["rid"].Value == rid)
                    return a;
            return null;
        }

        /// <summary>Runs act on the first shown dialog of type T, once, while a modal loop runs.</summary>
        private static void WhenShown<T>(Action<T> act) where T : Form
        {
            // Unlike AnswerAddGroup, the timer stops before act runs, so only the first matching
            // dialog is handled. It must be started before the call that shows the dialog, because
            // the dialog's modal loop is what lets it tick.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible)
                    {
                        timer.Stop();
                        act((T)f);
                        return;
                    }
            };
            timer.Start();
        }

        [Fact]
        public void ChannelDroppedOnAnAreaIsSwitchedThere()
        {
            MatrixUserControl muc = OpenWall();
            TestEnv.Run(delegate
            {
                ShowWall(muc);
                Drop(muc, "pw3", "\\area=1\\dvr=2\\enc=2");
                // Exactly one row with that oid in the area's table means the drop added it once.
                Assert.Equal(1, TestEnv.Get<WallUserControl>(muc, "pw3").dt.Select("Oid='\\area=1\\dvr=2\\enc=2'").Length);
            });
            XmlNode area = TestEnv.Run(() => Area("3"));
            XmlNode ch = area.SelectSingleNode("Ch[@oid='\\area=1\\dvr=2\\enc=2']");
            Assert.NotNull(ch);
            // The first channel of an idle area turns its rotation on, and so goes on screen.
            Assert.Equal("1", area.Attributes["cycle"].Value);
            Assert.Equal("3", ch.Attributes["status"].Value);
        }

        [Fact]
        public void SplitButtonsResplitTheWall()
        {
            MatrixUserControl muc = OpenWall();
            TestEnv.Run(delegate
            {
                ShowWall(muc);
                TestEnv.Call(muc, "btnNine_Click", muc, EventArgs.Empty);
                XmlDocument wall = HandleMatrixXml.GetQueryAreaOfWall(WallOid);
                // Nine areas go with rtareatype "3". The wall file, the control's area count and
                // the ninth area control all have to agree.
                Assert.Equal("3", ((XmlElement)wall.GetElementsByTagName("Matrix")[0]).GetAttribute("rtareatype"));
                Assert.Equal(9, wall.GetElementsByTagName("AreaInMatrix").Count);
                Assert.Equal(9, TestEnv.Get<int>(muc, "Wallcount"));
                Assert.True(TestEnv.Get<WallUserControl>(muc, "pw9").Visible);
                TestEnv.Call(muc, "btnFour_Click", muc, EventArgs.Empty);
                Assert.Equal(4, HandleMatrixXml.GetQueryAreaOfWall(WallOid).GetElementsByTagName("AreaInMatrix").Count);
                // After going back to four, the ninth area control is hidden.
                Assert.False(TestEnv.Get<WallUserControl>(muc, "pw9").Visible);
            });
        }

        [Fact]
        public void PalWallPlacedOnTheOverviewSplitsIntoNineAndFour()
        {
            MatrixUserControl muc = OpenWall(true);
            var shown = TestEnv.MessagesDuring(delegate
            {
                NoWall overview = TestEnv.Get<NoWall>(muc, "noWall1");
                Assert.True(overview.Visible);
                // The wall is dropped as text onto the overview panel and then selected with a
                // single click.
                TestEnv.Call(overview, "panel1_DragDrop", overview, new DragEventArgs(new DataObject(DataFormats.Text, WallOid), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                TestEnv.Call(overview, "ctrl_TVWallCtrlSingleClick", new TVWallCtrl.TVWallCtrlSingleClickArgs(WallOid));
                // ToString("d") gives PAL's numeric value as a string, which is compared with the
                // selected ListItem's ID.
                Assert.Equal(Utility.DataDefine.ENEVideoStandard.PAL.ToString("d"), ((Utility.ListItem)TestEnv.Get<ComboBox>(muc, "cbbVideoStandard").SelectedItem).ID);
                TestEnv.Call(muc, "btnNine_Click", muc, EventArgs.Empty);
                Assert.Equal(9, HandleMatrixXml.GetQueryAreaOfWall(WallOid).GetElementsByTagName("AreaInMatrix").Count);
                TestEnv.Call(muc, "btnFour_Click", muc, EventArgs.Empty);
                Assert.Equal(4, HandleMatrixXml.GetQueryAreaOfWall(WallOid).GetElementsByTagName("AreaInMatrix").Count);
            });
            // The show4 text must not appear at any point during the placement or either split.
            Assert.DoesNotContain(Eng.Ini.IniReadvalue("MatrixUserControl", "show4"), shown);
        }

        [Fact]
        public void RotatingAreaTurnsToItsNextChannelAndMarksItInTheList()
        {
            MatrixUserControl muc = OpenWall();
            const string gate = "\\area=1\\dvr=1\\enc=1", lobby = "\\area=1\\dvr=1\\enc=2";
            WallUserControl wc = null;
            // The lambda reads wc, which is only assigned inside the Run block below. It returns
            // the Picture cell of the row with that oid, or null if there is none.
            Func<string, DataGridViewCell> picture = oid =>
            {
                foreach (DataGridViewRow row in TestEnv.Get<DataGridView>(wc, "dgvSource").Rows)
                    if (row.Cells["Oid"].Value.ToString() == oid)
                        return row.Cells["Picture"];
                return null;
            };
            TestEnv.Run(delegate
            {
                ShowWall(muc);
                Drop(muc, "pw1", lobby);
                wc = TestEnv.Get<WallUserControl>(muc, "pw1");
                // Before any turn, the dropped channel's Picture cell is empty.
                Assert.Null(picture(lobby).Value);
                // This call must succeed before rotation is switched on.
                Assert.True(HandleMatrixPanel.Altato_SetChannelPlayTime(WallOid, 1, gate, 1));
                // The same handler toggles rotation. Here it turns it on; the finally block turns
                // it off again.
                TestEnv.Call(wc, "ImgBtnCycle_Click", wc, EventArgs.Empty);
            });
            try
            {
                // The stand-in's worker may still be handing earlier events to slow handlers.
                Assert.True(TestEnv.WaitFor(() => picture(lobby).Value != null, 15000), "no turn reached the area's list");
                Assert.Equal("3", TestEnv.Run(() => Area("1")).SelectSingleNode("Ch[@oid='" + lobby + "']").Attributes["status"].Value);
            }
            finally
            {
                // Turning rotation off in finally means a failed wait still leaves the area idle
                // for later tests, as the cycle "0" check below confirms.
                TestEnv.Run(delegate { TestEnv.Call(wc, "ImgBtnCycle_Click", wc, EventArgs.Empty); });
            }
            Assert.Equal("0", TestEnv.Run(() => Area("1")).Attributes["cycle"].Value);
        }

        [Fact]
        public void AreaRotationDwellTimeAndPtzFollowTheChosenChannel()
        {
            MatrixUserControl muc = OpenWall();
            TestEnv.Run(delegate
            {
                ShowWall(muc);
                Drop(muc, "pw4", "\\area=1\\dvr=1\\enc=4");
                WallUserControl wc = TestEnv.Get<WallUserControl>(muc, "pw4");
                DataGridView grid = TestEnv.Get<DataGridView>(wc, "dgvSource");
                int row = 0;
                // Relies on the drop above having added the row. The loop stops at its index.
                while (grid.Rows[row].Cells["Oid"].Value.ToString() != "\\area=1\\dvr=1\\enc=4")
                    row++;
                // Clicking column 1 of the channel's row selects it, which is what enables the PTZ
                // up button.
                TestEnv.Call(wc, "dgvSource_CellMouseClick", grid, new DataGridViewCellMouseEventArgs(1, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.True(TestEnv.Get<ImageButton>(muc, "ImgBtnUp").Enabled);
                // Press then release, as a short PTZ move would be.
                TestEnv.Call(muc, "ImgBtnUp_MouseDown", muc, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                TestEnv.Call(muc, "ImgBtnUp_MouseUp", muc, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

                TestEnv.Get<NumericUpDown>(muc, "nudperiod").Value = 25;
                // Applies 25 to the selected channel. The cycle click that follows turns off the
                // rotation the first drop switched on, so cycle reads "0".
                TestEnv.Call(muc, "ImgBtnCycleTime_Click", muc, EventArgs.Empty);
                TestEnv.Call(wc, "ImgBtnCycle_Click", wc, EventArgs.Empty);
            });
            XmlNode area = TestEnv.Run(() => Area("4"));
            Assert.Equal("25", area.SelectSingleNode("Ch[@oid='\\area=1\\dvr=1\\enc=4']").Attributes["period"].Value);
            Assert.Equal("0", area.Attributes["cycle"].Value);
        }

        [Fact]
        public void WallPlaybackPlaysTheFoundRecordingsAndKeepsTheSplit()
        {
            OpenWall();
            TestEnv.Run(delegate
            {
                // Saves the split before playback, so that playback can be shown to leave it
                // unchanged.
                string split = ((XmlElement)HandleMatrixXml.GetQueryAreaOfWall(WallOid).GetElementsByTagName("Matrix")[0]).GetAttribute("rtareatype");
                MatrixVideoPlayBack pb = new MatrixVideoPlayBack();
                pb.PlaWalloid = WallOid;
                pb.Show();
                TreeNode camera = HandleClientPublicXml.FindNode(TestEnv.Get<TreeView>(pb, "tvEquip").Nodes, "\\area=1\\dvr=1\\enc=1");
                camera.Checked = true;
                // Recordings from the previous day are queried. After the query the schedule bar's
                // first item must be filled.
                TestEnv.Get<DateTimePicker>(pb, "dtPbSelct").Value = DateTime.Today.AddDays(-1);
                TestEnv.Call(pb, "btnQuery_Click", pb, EventArgs.Empty);
                Assert.NotNull(TestEnv.Get<MatrixScheduleBar>(pb, "timeRulerVideo").itme[0].Item);
                TestEnv.Call(pb, "btnPlay_Click", pb, EventArgs.Empty);
                // The play button's Tag reads "pause" while playing and "on" again after stop.
                Assert.Equal("pause", TestEnv.Get<ImageButton>(pb, "btnPlay").Tag.ToString());
                ulong start = 0, end = 0, cur = 0;
                bool circle = false;
                Assert.True(HandleMatrixPanel.Altato_GetPlaybackSyncTime(WallOid, ref start, ref end, ref cur, ref circle));
                // The current sync time must lie within the reported start and end.
                Assert.True(cur >= start && cur <= end);
                Assert.Equal(split, ((XmlElement)HandleMatrixXml.GetQueryAreaOfWall(WallOid).GetElementsByTagName("Matrix")[0]).GetAttribute("rtareatype"));
                TestEnv.Call(pb, "btnStop_Click", pb, EventArgs.Empty);
                Assert.Equal("on", TestEnv.Get<ImageButton>(pb, "btnPlay").Tag.ToString());
                pb.Close();
            });
        }

        [Fact]
        public void EditDialogsRenameTheMatrixAndWallAndSetSplitAndQuota()
        {
            MatrixUserControl muc = OpenWall();
            // Six hex characters from a new Guid make each run's names distinct.
            string matrixName = "Decoder " + Guid.NewGuid().ToString("N").Substring(0, 6);
            string wallName = "Wall " + Guid.NewGuid().ToString("N").Substring(0, 6);
            TestEnv.Run(delegate
            {
                // The old names are kept so the end of the test can restore them.
                string oldMatrix = ((Tools.TreeStruct)Node(muc, "TVMatrix", MatrixOid).Tag).name;
                string oldWall = ((Tools.TreeStruct)Node(muc, "TVMatrix", WallOid).Tag).name;

                // muc.Node tells each menu handler which tree node it acts on.
                muc.Node = Node(muc, "TVMatrix", MatrixOid);
                WhenShown<EditMatrixFrm>(f => { TestEnv.Get<TextBox>(f, "txtName").Text = matrixName; TestEnv.Call(f, "ImgBtnSubmit_Click", f, EventArgs.Empty); });
                TestEnv.Call(muc, "TsmiEditName_Click", muc, EventArgs.Empty);
                Assert.Equal(matrixName, Node(muc, "TVMatrix", MatrixOid).Text);

                muc.Node = Node(muc, "TVMatrix", WallOid);
                WhenShown<EditMatrixWallFrm>(f =>
                {
                    TestEnv.Get<TextBox>(f, "txtName").Text = wallName;
                    // Index 3 gives the 16-area split checked below.
                    TestEnv.Get<ComboBox>(f, "cbbAreaKind").SelectedIndex = 3;
                    TestEnv.Call(f, "ImgBtnSubmit_Click", f, EventArgs.Empty);
                });
                TestEnv.Call(muc, "TsmiMatrixWallName_Click", muc, EventArgs.Empty);
                Assert.Equal(wallName, Node(muc, "TVMatrix", WallOid).Text);
                Assert.Equal(16, HandleMatrixXml.GetQueryAreaOfWall(WallOid).GetElementsByTagName("AreaInMatrix").Count);

                muc.Node = Node(muc, "TVMatrix", MatrixOid);
                WhenShown<EditMatrixPara>(f =>
                {
                    // Sets the first wall row's quota to 6. HandleQuotatInfo reads it back into a
                    // grid whose DataSource is a DataTable.
                    TestEnv.Get<DataGridView>(f, "dgvWall").Rows[0].Cells["Quotas"].Value = "6";
                    TestEnv.Call(f, "ImgBtnSubmit_Click", f, EventArgs.Empty);
                });
                TestEnv.Call(muc, "TsmiEditPara_Click", muc, EventArgs.Empty);
                DataGridView quotas = new DataGridView();
                int max = 0;
                HandleMatrixXml.HandleQuotatInfo(MatrixOid, quotas, ref max);
                Assert.Equal("6", ((System.Data.DataTable)quotas.DataSource).Rows[0]["Quotas"]);

                // Puts back what other tests read.
                HandleMatrixPanel.Altato_ModMatrixName(MatrixOid, oldMatrix);
                HandleMatrixPanel.Altato_ModWallName(WallOid, oldWall);
                HandleMatrixPanel.Altato_SetAreaOfWall(WallOid, Utility.DataDefine.AreaKind.AreaOfType1X4);
                XmlToTree.OPERAT_SUCESS_LOAD_INFO();
            });
        }

        [Fact]
        public void HarmlessMistakesGetTheirMessages()
        {
            MatrixUserControl muc = OpenWall();
            bool kept = false;
            var shown = TestEnv.MessagesDuring(delegate
            {
                // WallNote is cleared only for the four-split click, which then has no wall to act
                // on, and is set back right after.
                TreeNode chosen = muc.WallNote;
                muc.WallNote = null;
                TestEnv.Call(muc, "btnFour_Click", muc, EventArgs.Empty);
                muc.WallNote = chosen;

                ShowWall(muc);
                Drop(muc, "pw2", "\\area=1\\dvr=1\\enc=3");
                // The same channel is dropped twice on one area; the second drop gives the
                // WallUserControl Show1 message.
                Drop(muc, "pw2", "\\area=1\\dvr=1\\enc=3");

                // 11 by 2 and then a non-number are each tried through btnSetMatrix_Click.
                TestEnv.Get<TextBox>(muc, "txtXCount").Text = "11";
                TestEnv.Get<TextBox>(muc, "txtYCount").Text = "2";
                TestEnv.Call(muc, "btnSetMatrix_Click", muc, EventArgs.Empty);
                TestEnv.Get<TextBox>(muc, "txtXCount").Text = "two";
                TestEnv.Call(muc, "btnSetMatrix_Click", muc, EventArgs.Empty);

                muc.Node = Node(muc, "TVMatrix", MatrixOid);
                WhenShown<EditMatrixPara>(f =>
                {
                    // A quota of 99 is submitted. kept records that the dialog did not close with
                    // OK. The handler then closes it, so the modal call returns.
                    TestEnv.Get<DataGridView>(f, "dgvWall").Rows[0].Cells["Quotas"].Value = "99";
                    TestEnv.Call(f, "ImgBtnSubmit_Click", f, EventArgs.Empty);
                    kept = f.DialogResult != DialogResult.OK;
                    f.Close();
                });
                TestEnv.Call(muc, "TsmiEditPara_Click", muc, EventArgs.Empty);
            });
            Assert.True(kept);
            // Contains checks let these messages come in any order, alongside others.
            Assert.Contains(Eng.Ini.IniReadvalue("MatrixUserControl", "show7"), shown);
            Assert.Contains(Eng.Ini.IniReadvalue("WallUserControl", "Show1"), shown);
            Assert.Contains(Eng.Ini.IniReadvalue("MatrixUserControl", "show9"), shown);
            Assert.Contains(Eng.Ini.IniReadvalue("MatrixUserControl", "show13"), shown);
            Assert.Contains(Eng.Ini.IniReadvalue("EditMatrixPara", "show2"), shown);
        }
    }
}
