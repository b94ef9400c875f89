using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ALTATO.BLL;
using ALTATO.PlatformClient.ClientCtrl;
using ALTATO.PlatformClient.MatrixMng.Document;
using ALTATO.PlatformClient.Playback;
using ALTATO.PlatformClient.UControls;
using ALTATO.Tools;
using ALTATO.Tools.HandleEventArgs;
using ALTATO.Utility;
using Xunit;

namespace ALTATO.Tests
{
    /// <summary>
    /// Recorded-video playback: the window the main window's Playback button opens, searching the
    /// stand-in's recordings, playing them and downloading them, through the window's own handlers.
    /// </summary>
    public class PlaybackTests
    {
        /// <summary>
        /// The first four oids are encoders 1 to 4 on dvr 1, and Corridor is encoder 1 on dvr 2.
        /// </summary>
        private const string Gate = "\\area=1\\dvr=1\\enc=1", Lobby = "\\area=1\\dvr=1\\enc=2",
            CarPark = "\\area=1\\dvr=1\\enc=3", LoadingBay = "\\area=1\\dvr=1\\enc=4", Corridor = "\\area=1\\dvr=2\\enc=1";

        /// <summary>The playback window's control, opened through the main window's Playback button.</summary>
        private static PlayBackControl Open()
        {
            Form frm = TestEnv.OpenModule(OpenForm.PlayBackForm);
            // Reads the control on the UI thread, which owns the window.
            return TestEnv.Run(() => TestEnv.Get<PlayBackControl>(frm, "PlayBackControl"));
        }

        /// <summary>
        /// Stops what plays, then checks the channels, chooses the place (0 centre, 1 device) and the
        /// day as a user does; searches when asked to.
        /// </summary>
        private static void Choose(PlayBackControl pb, int place, DateTime day, bool search, params string[] channels)
        {
            // Stopping first clears any playback an earlier test left running in the shared
            // window.
            TestEnv.Call(pb, "btnStop_Click", pb, EventArgs.Empty);
            TreeView tv = TestEnv.Get<TreeView>(pb, "tvFront");
            // Clears every check at every depth, so only the channels given here end up checked.
            Uncheck(tv.Nodes);
            foreach (string oid in channels)
                tv.Nodes.Find(oid, true)[0].Checked = true;
            TestEnv.Get<ComboBox>(pb, "cbbERecordPlace").SelectedIndex = place;
            TestEnv.Get<DateTimePicker>(pb, "dtPbSelct").Value = day;
            if (search)
                TestEnv.Call(pb, "btnQuery_Click", pb, EventArgs.Empty);
        }

        private static void Uncheck(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                n.Checked = false;
                Uncheck(n.Nodes);
            }
        }

        /// <summary>
        /// Presses the download button on a thread of its own, since the dialog it opens is modal,
        /// and returns the dialog; the thread ends when the dialog closes.
        /// </summary>
        private static DownLoadFrm OpenDownload(PlayBackControl pb, out Thread dialog)
        {
            dialog = new Thread(() => Click(pb, "btnDownLoad_Click"));
            dialog.IsBackground = true;
            dialog.Start();
            DownLoadFrm dlf = null;
            // WaitFor evaluates the lambda on the UI thread, which also stores the found dialog in
            // dlf; five seconds without one fails the test.
            Assert.True(TestEnv.WaitFor(() => (dlf = Application.OpenForms.OfType<DownLoadFrm>().FirstOrDefault()) != null, 5000));
            return dlf;
        }

        private static void Click(object target, string handler)
        {
            TestEnv.Run(delegate { TestEnv.Call(target, handler, target, EventArgs.Empty); });
        }

        private static int Cursor(PlayBackControl pb)
        {
            return TestEnv.Run(() => TestEnv.Get<int>(pb, "PLaySeconds"));
        }

        /// <summary>The cursor as the window's timer next moves it, so it is not a tick old.</summary>
        private static int MovedCursor(PlayBackControl pb)
        {
            int before = Cursor(pb), now = before;
            // WaitFor's result is ignored, so if the cursor stays still for four seconds the
            // unchanged value comes back.
            TestEnv.WaitFor(() => (now = TestEnv.Get<int>(pb, "PLaySeconds")) != before);
            return now;
        }

        private static string Tag(PlayBackControl pb)
        {
            return TestEnv.Run(() => (string)TestEnv.Get<ImageButton>(pb, "btnPlay").Tag);
        }

        private static bool Playing(string window)
        {
            // A window counts as playing when a PlayBackItem for it has Status set and a non-empty
            // Previewid.
            return InitializaClientPara.PlayBackItem.Any(i => i.PvID == window && i.Status && i.Previewid != "");
        }

        [Fact]
        public void SearchShowsTheShippedRecordingsAndPlayPlaysThem()
        {
            PlayBackControl pb = Open();
            TestEnv.Run(delegate
            {
                // Searches yesterday's centre recordings for the four channels on dvr 1 at once.
                Choose(pb, 0, DateTime.Today.AddDays(-1), true, Gate, Lobby, CarPark, LoadingBay);
                PlayBack[] found = TestEnv.Get<PlayBack[]>(pb, "PlayVideo");
                // Results come back in the order the channels sit checked, one per channel.
                Assert.Equal(new[] { Gate, Lobby, CarPark, LoadingBay }, found.Select(v => v.Oid));
                // Every centre result names the same STS node in Nru.
                Assert.All(found, v => Assert.Equal("\\area=1\\STS=1", v.Nru));
                // the shipped daily patterns: Gate from 00:00 in six hours, Lobby from 01:00 in five
                Assert.Equal(new[] { 0, 7200, 21600, 28800, 43200, 64800 }, found[0].Item.Select(i => i.RecordBegin));
                Assert.Equal(new[] { 3600, 27000, 32400, 50400, 72000 }, found[1].Item.Select(i => i.RecordBegin));
                // The schedule bar is given the very array the search produced, not a copy.
                Assert.Same(found, TestEnv.Get<ScheduleBar>(pb, "ScheduleBarVideo").itme);
                Assert.True(TestEnv.Get<ImageButton>(pb, "btnPlay").Enabled);
                TestEnv.Call(pb, "btnPlay_Click", pb, EventArgs.Empty);
            });
            // The play button's Tag follows the state: "pause" while playing, "Resume" while
            // paused, and "on" when stopped.
            Assert.Equal("pause", Tag(pb));
            // 00:00 lies in Gate's and Car park's first recordings: windows 1 and 3 play them
            Assert.True(TestEnv.WaitFor(() => Playing("pvb1") && Playing("pvb3") && TestEnv.Get<int>(pb, "PLaySeconds") >= 1, 5000));
            // Windows follow the checked order, so window 2 is Lobby, whose first recording begins
            // at 01:00 (3600) and so has nothing at 00:00.
            Assert.False(TestEnv.Run(() => Playing("pvb2")));
            Click(pb, "btnStop_Click");
            // Stop returns the button to "on" and the cursor to the start of the day.
            Assert.Equal("on", Tag(pb));
            Assert.Equal(0, Cursor(pb));
        }

        [Fact]
        public void PauseHoldsTheCursorAndResumeMovesItOn()
        {
            PlayBackControl pb = Open();
            TestEnv.Run(delegate { Choose(pb, 0, DateTime.Today.AddDays(-1), true, Gate); });
            Click(pb, "btnPlay_Click");
            // Waits for the cursor to pass 0 so that the pause below catches a playing window.
            Assert.True(TestEnv.WaitFor(() => TestEnv.Get<int>(pb, "PLaySeconds") >= 1, 5000));
            Click(pb, "btnPlay_Click");
            Assert.Equal("Resume", Tag(pb));
            int paused = Cursor(pb);
            // Two seconds with no cursor change show that the timer holds while paused.
            Thread.Sleep(2000);
            Assert.Equal(paused, Cursor(pb));
            Click(pb, "btnPlay_Click");
            Assert.Equal("pause", Tag(pb));
            // After resume, the cursor must pass the paused second within four seconds.
            Assert.True(TestEnv.WaitFor(() => TestEnv.Get<int>(pb, "PLaySeconds") > paused, 4000));
            Click(pb, "btnStop_Click");
        }

        [Fact]
        public void FasterSpeedHoldsAcrossASeekOnTheRuler()
        {
            PlayBackControl pb = Open();
            TestEnv.Run(delegate { Choose(pb, 0, DateTime.Today.AddDays(-1), true, Gate, Lobby); });
            Click(pb, "btnPlay_Click");
            Assert.True(TestEnv.WaitFor(() => Playing("pvb1"), 4000));
            TestEnv.Run(delegate { TestEnv.Get<ColorSlider>(pb, "tbSpeed").Value = 3; });
            // a double click on the ruler at 08:00 restarts both windows there, at x8
            TestEnv.Run(delegate { TestEnv.Call(pb, "Ruler_TimePointClicked", new TimePointArgs(28800)); });
            Assert.True(TestEnv.WaitFor(() => Playing("pvb1") && Playing("pvb2"), 4000));
            int from = Cursor(pb);
            // The seek lands the cursor at 28800, with up to ten seconds allowed for ticks already
            // taken at x8.
            Assert.InRange(from, 28800, 28810);
            // Starting from a cursor that has just moved keeps a partial tick out of the measured
            // span.
            from = MovedCursor(pb);
            Thread.Sleep(3000);
            // Three seconds at x8 give about 24 seconds of recording, and 16 to 40 leaves room for
            // timer jitter.
            Assert.InRange(MovedCursor(pb) - from, 16, 40);
            // slower than normal: 1/2
            TestEnv.Run(delegate { TestEnv.Get<ColorSlider>(pb, "tbSpeed").Value = -1; });
            from = MovedCursor(pb);
            Thread.Sleep(4000);
            // Four seconds at 1/2 give about 2 seconds, and 1 to 3 allows a tick either way.
            Assert.InRange(MovedCursor(pb) - from, 1, 3);
            Click(pb, "btnStop_Click");
        }

        [Fact]
        public void DeviceRecordingsAreFoundAndPlayedOnTheDevice()
        {
            PlayBackControl pb = Open();
            TestEnv.Run(delegate
            {
                // Place 1 searches the recordings on the device itself instead of the centre.
                Choose(pb, 1, DateTime.Today.AddDays(-1), true, Gate, Lobby);
                PlayBack[] found = TestEnv.Get<PlayBack[]>(pb, "PlayVideo");
                // Device results have an empty Nru, unlike the centre results with their STS oid.
                Assert.All(found, v => Assert.Equal("", v.Nru));
                // A device PlayName is the dvr oid, a replay key, and a file name that starts with
                // the device and channel, C1 for Gate.
                Assert.StartsWith("\\area=1\\dvr=1\\\\replay=DVR0001-C1_", found[0].Item[0].PlayName);
                TestEnv.Call(pb, "btnPlay_Click", pb, EventArgs.Empty);
                // the device plays both channels by time, one id each
                Assert.Equal(2u, TestEnv.Get<uint>(pb, "iPlaybCount"));
                // Only the first two slots of the id array are checked, one for each channel.
                Assert.All(TestEnv.Get<int[]>(pb, "playbackId").Take(2), id => Assert.True(id > 0));
            });
            Assert.True(TestEnv.WaitFor(() => Playing("pvb1") && Playing("pvb2") && TestEnv.Get<int>(pb, "PLaySeconds") >= 1, 5000));
            Click(pb, "btnStop_Click");
            Assert.False(TestEnv.Run(() => Playing("pvb1")));
        }

        [Fact]
        public void SnapshotDuringPlaybackSavesAPictureOfTheChannel()
        {
            PlayBackControl pb = Open();
            TestEnv.Run(delegate { Choose(pb, 0, DateTime.Today.AddDays(-1), true, Gate); });
            Click(pb, "btnPlay_Click");
            Assert.True(TestEnv.WaitFor(() => Playing("pvb1"), 4000));
            // The folder is SnapPath with its slashes turned forward, then Playback, then the
            // channel's name with each '>' made a space.
            string dir = Path.Combine(InitializaClientPara.SnapPath.Replace('\\', '/'), "Playback",
                InitializaClientData.GetNameByOid(Gate).Replace('>', ' '));
            // Counting the .bmp files already there lets the check ask for exactly one more,
            // whatever earlier runs left.
            int before = Directory.Exists(dir) ? Directory.GetFiles(dir, "*.bmp").Length : 0;
            TestEnv.Run(delegate
            {
                // A click on window 1 selects it, and that selection is what enables the snapshot
                // button checked next.
                TestEnv.Call(pb, "uc_UcOnClickedEvent", new PreviewArgs("pvb1", false, false, ""));
                Assert.True(TestEnv.Get<ImageButton>(pb, "btnBackSnap").Enabled);
                TestEnv.Call(pb, "btnBackSnap_Click", pb, EventArgs.Empty);
            });
            Assert.Equal(before + 1, Directory.GetFiles(dir, "*.bmp").Length);
            Click(pb, "btnStop_Click");
        }

        [Fact]
        public void DownloadSavesTheCheckedRecordingsWithProgressToTheEnd()
        {
            PlayBackControl pb = Open();
            TestEnv.Run(delegate { Choose(pb, 0, DateTime.Today.AddDays(-1), true, Gate, Lobby); });
            Thread dialog;
            DownLoadFrm dlf = OpenDownload(pb, out dialog);
            TestEnv.Run(delegate
            {
                DataGridView files = TestEnv.Get<DataGridView>(dlf, "dgvFiles");
                // One row per recording, Gate's six and then Lobby's five. So row 1 is Gate's
                // second, beginning at 7200 (02:00), and row 7 is Lobby's second, beginning at
                // 27000 (07:30).
                Assert.Equal(6 + 5, files.Rows.Count);
                // Gate's 02:00 and Lobby's 07:30 recordings only
                foreach (DataGridViewRow row in files.Rows)
                    row.Cells["chk"].Value = row.Index == 1 || row.Index == 7;
                TestEnv.Call(dlf, "ImgBtnDownLoad_Click", dlf, EventArgs.Empty);
            });
            // The download goes on after the handler returns, and the progress bar reaching 100
            // within eight seconds marks its end.
            Assert.True(TestEnv.WaitFor(() => TestEnv.Get<ProgressBar>(dlf, "pbDownLoad").Value == 100, 8000));
            TestEnv.Run(delegate
            {
                Assert.Equal(Eng.Ini.IniReadvalue("DownLoadFrm", "Show3"), TestEnv.Get<Label>(dlf, "lblState").Text);
                DataGridView files = TestEnv.Get<DataGridView>(dlf, "dgvFiles");
                Assert.Equal("100%", files.Rows[1].Cells["Progress"].Value);
                Assert.Equal("100%", files.Rows[7].Cells["Progress"].Value);
                // An unchecked row's progress cell stays empty.
                Assert.Equal("", files.Rows[0].Cells["Progress"].Value);
                TestEnv.Call(dlf, "ImgBtnCancel_Click", dlf, EventArgs.Empty);
            });
            // Cancel closes the dialog, which ends the thread the download button ran on.
            Assert.True(dialog.Join(5000));
            string day = DateTime.Today.AddDays(-1).ToString("yyyyMMdd");
            string root = InitializaClientPara.DownLoadPath.Replace('\\', '/');
            // Files go under DownLoadPath in a folder named like the snapshot one, with device and
            // channel then start and end stamps as yyyyMMddHHmmss: 02:00 to 03:00 for Gate's row
            // 1.
            Assert.True(File.Exists(Path.Combine(root, InitializaClientData.GetNameByOid(Gate).Replace('>', ' '), "DVR0001-C1_" + day + "020000_" + day + "030000.dav")));
            Assert.True(File.Exists(Path.Combine(root, InitializaClientData.GetNameByOid(Lobby).Replace('>', ' '), "DVR0001-C2_" + day + "073000_" + day + "083000.dav")));
            // Gate's 00:00 recording was left unchecked, so no file exists for it.
            Assert.False(File.Exists(Path.Combine(root, InitializaClientData.GetNameByOid(Gate).Replace('>', ' '), "DVR0001-C1_" + day + "000000_" + day + "010000.dav")));
        }

        [Fact]
        public void HarmlessMistakesGetTheirMessages()
        {
            PlayBackControl pb = Open();
            DateTime yesterday = DateTime.Today.AddDays(-1);
            // Each search below breaks one rule and is judged by the message text read from the
            // language file.
            var shown = TestEnv.MessagesDuring(delegate { Choose(pb, 0, yesterday, true); });
            Assert.Contains(Eng.Ini.IniReadvalue("PlayBackControl", "Show2"), shown);
            // Five channels, one more than any earlier search uses, give Show1.
            shown = TestEnv.MessagesDuring(delegate { Choose(pb, 0, yesterday, true, Gate, Lobby, CarPark, LoadingBay, Corridor); });
            Assert.Contains(Eng.Ini.IniReadvalue("PlayBackControl", "Show1"), shown);
            // Channels from two different DVRs in one search give Show3.
            shown = TestEnv.MessagesDuring(delegate { Choose(pb, 0, yesterday, true, Gate, Corridor); });
            Assert.Contains(Eng.Ini.IniReadvalue("PlayBackControl", "Show3"), shown);
            // A day two days ahead gives show5, and the play button stays disabled after it.
            shown = TestEnv.MessagesDuring(delegate { Choose(pb, 0, DateTime.Today.AddDays(2), true, Gate); });
            Assert.Contains(Eng.Ini.IniReadvalue("PlayBackControl", "show5"), shown);
            Assert.False(TestEnv.Run(() => TestEnv.Get<ImageButton>(pb, "btnPlay").Enabled));

            // downloading while playing is refused, and so is searching again unless playback stops
            TestEnv.Run(delegate { Choose(pb, 0, yesterday, true, Gate); });
            Click(pb, "btnPlay_Click");
            // Pressing download while a channel plays brings up Show12.
            shown = TestEnv.MessagesDuring(delegate { TestEnv.Call(pb, "btnDownLoad_Click", pb, EventArgs.Empty); });
            Assert.Contains(Eng.Ini.IniReadvalue("PlayBackControl", "Show12"), shown);
            // Searching while playing asks first, and answering No keeps playback going, as the
            // "pause" Tag below confirms.
            TestEnv.Answer = DialogResult.No;
            try
            {
                shown = TestEnv.MessagesDuring(delegate { TestEnv.Call(pb, "btnQuery_Click", pb, EventArgs.Empty); });
            }
            finally
            {
                // Restored in finally so that later message boxes get OK even if the search
                // throws.
                TestEnv.Answer = DialogResult.OK;
            }
            Assert.Contains(Eng.Ini.IniReadvalue("PlayBackControl", "show4"), shown);
            Assert.Equal("pause", Tag(pb));
            Click(pb, "btnStop_Click");

            // the download dialog with nothing checked
            Thread dialog;
            DownLoadFrm dlf = OpenDownload(pb, out dialog);
            shown = TestEnv.MessagesDuring(delegate
            {
                // With the select-all box cleared, pressing download gives the dialog's Show1.
                TestEnv.Get<CheckBox>(dlf, "chbAllSel").Checked = false;
                TestEnv.Call(dlf, "ImgBtnDownLoad_Click", dlf, EventArgs.Empty);
            });
            Assert.Contains(Eng.Ini.IniReadvalue("DownLoadFrm", "Show1"), shown);
            Click(dlf, "ImgBtnCancel_Click");
            // Cancel closes the dialog and so ends its thread.
            Assert.True(dialog.Join(5000));
        }
    }
}
