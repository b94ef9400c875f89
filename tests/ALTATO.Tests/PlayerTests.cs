/*
 * Plays local files in the Player form by calling its private handlers. The files are all zero
 * bytes written to the test data folder, so their length alone sets the total time. NewPlayer
 * shows a fresh form and, when given a path, adds it as a list node and sets that node as the
 * chosen one.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ALTATO.BLL;
using Xunit;

namespace ALTATO.Tests
{
    /// <summary>The local-file player: playing a file through its own handlers.</summary>
    public class PlayerTests
    {
        private static string MakeFile(string name, int bytes)
        {
            string path = Path.Combine(TestEnv.DataDir, name);
            // The content is all zeros, and only the length is used by the checks below.
            File.WriteAllBytes(path, new byte[bytes]);
            return path;
        }

        private static Form NewPlayer(string file)
        {
            Form player = new Player.Player();
            player.Show();
            if (file != null)
            {
                TreeNode node = new TreeNode(Path.GetFileName(file)) { Tag = file };
                TestEnv.Get<TreeView>(player, "tvVideoList").Nodes.Add(node);
                // The chosen node is a private field, so it is set through reflection.
                player.GetType().GetField("SelectNote", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(player, node);
            }
            return player;
        }

        [Fact]
        public void PlayingAFileShowsItsOwnTotalTime()
        {
            // At 32000 bytes a second, the short file lasts 10 s and the long one 30 s.
            string shortFile = MakeFile("short.264", 320000);
            string longFile = MakeFile("long.264", 960000);
            TestEnv.Run(delegate
            {
                foreach (string file in new[] { shortFile, longFile })
                {
                    Form player = NewPlayer(file);
                    TestEnv.Call(player, "btnPlay_Click", player, EventArgs.Empty);
                    Assert.Equal("pause", TestEnv.Get<ImageButton>(player, "btnPlay").Tag);
                    int id = TestEnv.Get<int>(player, "PlayId");
                    long total = 0;
                    Assert.True(HandlePlayBackPanel.Altato_LocalTotalTime(id, ref total));
                    Assert.Equal(new FileInfo(file).Length / 32000, total);
                    TestEnv.Call(player, "timerPlayer_Tick", player, EventArgs.Empty);
                    // One tick refreshes the label, which ends in the total: "/00:00:10" for the
                    // short file and "/00:00:30" for the long one.
                    Assert.EndsWith("/00:00:" + total.ToString("00"), TestEnv.Get<Label>(player, "LabSpeedShow").Text);

                    // pause and stop go back through the same button and the stop button
                    TestEnv.Call(player, "btnPlay_Click", player, EventArgs.Empty);
                    Assert.Equal("Resume", TestEnv.Get<ImageButton>(player, "btnPlay").Tag);
                    TestEnv.Call(player, "btnStop_Click", player, EventArgs.Empty);
                    Assert.Equal("on", TestEnv.Get<ImageButton>(player, "btnPlay").Tag);

                    // the Close menu item stops it as well, so the next click plays it again
                    TestEnv.Call(player, "btnPlay_Click", player, EventArgs.Empty);
                    // Close stops the timer, and the play press after it starts the file again.
                    TestEnv.Call(player, "CloseTSMI_Click", player, EventArgs.Empty);
                    Assert.False(TestEnv.Get<Timer>(player, "timerPlayer").Enabled);
                    TestEnv.Call(player, "btnPlay_Click", player, EventArgs.Empty);
                    Assert.Equal("pause", TestEnv.Get<ImageButton>(player, "btnPlay").Tag);
                    // Each form is disposed before the next file gets a form of its own.
                    player.Dispose();
                }
            });
        }

        [Fact]
        public void MissingOrUnchosenFileDoesNotPlay()
        {
            Form player = null;
            var shown = TestEnv.MessagesDuring(delegate
            {
                // With no node chosen, the play press brings up the Player show2 message.
                player = NewPlayer(null);
                TestEnv.Call(player, "btnPlay_Click", player, EventArgs.Empty);
            });
            Assert.Contains(Eng.Ini.IniReadvalue("Player", "show2"), shown);
            TestEnv.Run(delegate
            {
                player.Dispose();
                player = NewPlayer(Path.Combine(TestEnv.DataDir, "no-such-file.mp4"));
                TestEnv.Call(player, "btnPlay_Click", player, EventArgs.Empty);
                // A path that does not exist leaves the button at "on", so nothing started.
                Assert.Equal("on", TestEnv.Get<ImageButton>(player, "btnPlay").Tag);
                player.Dispose();
            });
        }
    }
}
