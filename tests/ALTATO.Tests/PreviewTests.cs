using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ALTATO.BLL;
using ALTATO.PlatformClient.Client;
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
        private const string EntranceDvr = "\\area=1\\dvr=1";
        private const string Gate = "\\area=1\\dvr=1\\enc=1";
        private const string Lobby = "\\area=1\\dvr=1\\enc=2";
        private const string CarPark = "\\area=1\\dvr=1\\enc=3";
        private const string OfficeDvr = "\\area=1\\dvr=2";
        private const string Corridor = "\\area=1\\dvr=2\\enc=1";
        private const string Office1 = "\\area=1\\dvr=2\\enc=2";
        private const string Wall = "\\area=1\\DS=1\\wall=1";

        // ---- helpers ---------------------------------------------------------------------------

        /// <summary>Opens a fresh preview window with the main window's "Live Preview" button.</summary>
        private static PreviewFrm OpenPreview()
        {
            Form main = TestEnv.LogIn();
            return TestEnv.Run(delegate
            {
                Form old = TestEnv.Get<Form[]>(main, "modules")[0];
                if (old != null && !old.IsDisposed)
                    TestEnv.Call(old, "ImgBtnClose_Click", old, EventArgs.Empty);
                ImageButton launcher = TestEnv.Get<ImageButton>(main, "ImgBtnModule1");
                TestEnv.Call(main, "ImgBtnModule_Click", launcher, EventArgs.Empty);
                return (PreviewFrm)TestEnv.Get<Form[]>(main, "modules")[0];
            });
        }

        private static PlayList[] Items()
        {
            return TestEnv.Get<PlayList[]>(typeof(PreviewFrm), "PlayListItems");
        }

        private static TreeNode Node(PreviewFrm frm, string tree, string oid)
        {
            return HandleClientPublicXml.FindNode(TestEnv.Get<TreeView>(frm, tree).Nodes, oid);
        }

        /// <summary>A double-click on a channel of the device list (runs on the UI thread).</summary>
        private static void DoubleClickChannel(PreviewFrm frm, string oid)
        {
            TreeNode node = Node(frm, "TVList", oid);
            TestEnv.Call(frm, "TVList_NodeMouseDoubleClick", TestEnv.Get<TreeView>(frm, "TVList"),
                new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0));
        }

        /// <summary>A left click (or a right one, which attaches the tile's menu) on a tile.</summary>
        private static void ClickTile(PreviewFrm frm, string tile, bool right = false)
        {
            TestEnv.Call(frm, "uc_UcOnClickedEvent", new PreviewArgs(tile, right, false, ""));
        }

        private static UcPreviewCtl Tile(PreviewFrm frm, string name)
        {
            return TestEnv.Get<UcPreviewCtl>(frm, name);
        }

        /// <summary>A control of the tile: LabStatus (its status), lblChName (its name), Alert...</summary>
        private static T Part<T>(PreviewFrm frm, string tile, string part)
        {
            return TestEnv.Get<T>(Tile(frm, tile), part);
        }

        /// <summary>A right click on a node of the device list, which picks it for the node menu.</summary>
        private static void RightClickNode(PreviewFrm frm, string oid)
        {
            TreeView tv = TestEnv.Get<TreeView>(frm, "TVList");
            TreeNode node = Node(frm, "TVList", oid);
            node.EnsureVisible();
            System.Drawing.Rectangle r = node.Bounds;
            TestEnv.Call(frm, "TVList_MouseClick", tv, new MouseEventArgs(MouseButtons.Right, 1, r.X + 2, r.Y + r.Height / 2, 0));
        }

        private static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(target, value);
        }

        /// <summary>The operator-log entries the platform has written since index "after".</summary>
        private static List<XmlElement> OpLog(string name, long after)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Environment.GetEnvironmentVariable("ALTATO_STUB_DATA"));
            List<XmlElement> ops = new List<XmlElement>();
            foreach (XmlElement op in doc.GetElementsByTagName("op"))
                if (op.GetAttribute("name") == name && long.Parse(op.GetAttribute("index")) > after)
                    ops.Add(op);
            return ops;
        }

        private static long LastOpIndex()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Environment.GetEnvironmentVariable("ALTATO_STUB_DATA"));
            return long.Parse(((XmlElement)doc.GetElementsByTagName("oplog")[0]).GetAttribute("next")) - 1;
        }

        private static void Trigger(string line)
        {
            File.AppendAllText(Path.Combine(TestEnv.DataDir, "platform_trigger.txt"), line + "\n");
        }

        /// <summary>Pumps the UI thread until the condition holds on it, or fails after a while.</summary>
        private static void WaitFor(Func<bool> condition, string what)
        {
            for (int i = 0; i < 100; i++)
            {
                if (TestEnv.Run(condition))
                    return;
                TestEnv.Pump(100);
            }
            throw new Exception("timed out waiting for " + what);
        }

        /// <summary>
        /// Runs open (which shows a T modally) on the UI thread; inside runs on the shown T, also
        /// on the UI thread, and must close it.
        /// </summary>
        private static void WithDialog<T>(Action open, Action<T> inside) where T : Form
        {
            Exception error = null;
            Thread helper = new Thread(delegate ()
            {
                T shown = null;
                try
                {
                    for (int i = 0; i < 200 && shown == null; i++)
                    {
                        Thread.Sleep(50);
                        shown = TestEnv.Run(delegate
                        {
                            foreach (Form f in Application.OpenForms)
                                if (f is T && f.Visible)
                                    return (T)f;
                            return null;
                        });
                    }
                    if (shown == null)
                        throw new Exception(typeof(T).Name + " was not shown");
                    TestEnv.Run(delegate { inside(shown); });
                }
                catch (Exception e)
                {
                    error = e;
                    if (shown != null)
                        TestEnv.Run(delegate { if (!shown.IsDisposed) shown.Close(); });
                }
            });
            helper.Start();
            TestEnv.Run(open);
            helper.Join();
            if (error != null)
                throw new Exception(error.Message, error);
        }

        // ---- the jobs --------------------------------------------------------------------------

        [Fact]
        public void OpeningAChannelOfTheShippedTreePutsItInATileWithAPreviewId()
        {
            PreviewFrm frm = OpenPreview();
            TestEnv.Run(delegate
            {
                Assert.True(InitializaClientPara.isOpen[0]);
                Assert.Equal("Entrance DVR", Node(frm, "TVList", EntranceDvr).Text);
                Assert.Equal("Gate", Node(frm, "TVList", Gate).Text);
                Assert.Equal("1", ((TreeStruct)Node(frm, "TVList", OfficeDvr).Tag).status);
                DoubleClickChannel(frm, Gate);
                PlayList item = Items()[0];
                Assert.Equal(Gate, item.PreviewSrc);
                Assert.True(int.Parse(item.Previewid) > 0);
                Assert.Equal("Pv1", item.Panelid);
                Assert.Equal(InitializaClientData.GetDevNameByChOid(Gate), Part<Label>(frm, "Pv1", "lblChName").Text);
            });
            // The platform reports the link as connecting, then connected, and the tile follows.
            WaitFor(() => Part<Label>(frm, "Pv1", "LabStatus").Text == "Connecting", "the connected state");
        }
    }
}
