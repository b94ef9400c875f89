/*
 * Checks the language loading, the device-tree and TreeSet builders, and the ClassValidator input
 * checks. The language test points config.ini at a temporary file and reloads it. It then puts the
 * shipped file back in a finally block, so later tests read the normal texts. The tree test swaps
 * the static InitializaClientPara.TreeXml in the same way. The remaining tests call pure builders
 * and checks directly.
 */
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ALTATO.BLL;
using ALTATO.Tools;
using ALTATO.Tools.MyString;
using ALTATO.Utility;
using Xunit;

namespace ALTATO.Tests
{
    /// <summary>The language file, the tree builders and the input checks the jobs rest on.</summary>
    public class FoundationTests
    {
        static FoundationTests()
        {
            // Runs once, before any test of this class uses the type.
            TestEnv.Pump(0);
        }

        [Fact]
        public void LanguageFileNamedInConfigIsLoadedAndReadWithoutRegardToCase()
        {
            string config = Path.Combine(TestEnv.BinDir, "XML", "config.ini");
            IniFiles ini = new IniFiles(config);
            // The shipped file name is kept so the finally block can restore it.
            string shipped = ini.IniReadvalue("Language", "FileName");
            Assert.EndsWith("EN.ini", shipped);

            string other = Path.Combine(TestEnv.DataDir, "Other.ini");
            File.WriteAllText(other, "[Login]\r\nLblTitle = Other title\r\n");
            try
            {
                ini.IniWritevalue("Language", "FileName", other);
                InitializaClientData.LoadLanguageIni();
                Assert.Equal(other, Eng.filePath0);
                // Reading "login" and "LBLTITLE" finds the entry written as "Login" and
                // "LblTitle". A missing key or a missing section gives "".
                Assert.Equal("Other title", Eng.Ini.IniReadvalue("login", "LBLTITLE"));
                Assert.Equal("", Eng.Ini.IniReadvalue("Login", "NoSuchKey"));
                Assert.Equal("", Eng.Ini.IniReadvalue("NoSuchSection", "LblTitle"));
            }
            finally
            {
                // Restores the config even when an assertion fails; otherwise later tests would
                // read Other.ini.
                ini.IniWritevalue("Language", "FileName", shipped);
                InitializaClientData.LoadLanguageIni();
            }
            Assert.Equal(shipped, Eng.filePath0);
            Assert.NotEqual("", Eng.Ini.IniReadvalue("Login", "LblTitle"));
        }

        [Fact]
        public void DeviceTreeXmlBecomesOneTreeOfTreeStructNodes()
        {
            // TreeXml is shared static state, so the test keeps the old document and puts it back
            // in the finally block.
            XmlDocument saved = InitializaClientPara.TreeXml;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                "<area kind=\"0\" type=\"0\" oid=\"\\\" name=\"HQ\" sn=\"R\" status=\"1\" RightMask=\"1023\">" +
                "<area kind=\"0\" type=\"0\" oid=\"\\area=1\" name=\"A\" sn=\"A1\" status=\"1\" RightMask=\"1023\">" +
                "<dvr kind=\"2\" type=\"6000\" oid=\"\\area=1\\dvr=1\" name=\"DVR\" sn=\"D1\" status=\"0\" RightMask=\"1023\">" +
                "<enc kind=\"10\" type=\"0\" oid=\"\\area=1\\dvr=1\\enc=1\" name=\"Gate\" sn=\"C1\" status=\"0\" RightMask=\"1023\"/>" +
                "<enc kind=\"10\" type=\"0\" oid=\"\\area=1\\dvr=1\\enc=2\" name=\"Lobby\" sn=\"C2\" status=\"1\" RightMask=\"1023\"/>" +
                "</dvr></area></area>");
            try
            {
                InitializaClientPara.TreeXml = doc;
                TreeNode root = TestEnv.Run(delegate
                {
                    TreeView tv = new TreeView();
                    // Builds the tree from TreeXml and expects a single top node.
                    HandlePreviewXml.XmltoPreViewList(tv, new string[0]);
                    Assert.Single(tv.Nodes);
                    return tv.Nodes[0];
                });
                Assert.Equal("\\", ((TreeStruct)root.Tag).fFlag);
                TreeNode dvr = root.Nodes[0].Nodes[0];
                TreeStruct ts = (TreeStruct)dvr.Tag;
                Assert.Equal("DVR", dvr.Text);
                // The recorder's fFlag is its parent area's oid, so fFlag holds the parent oid.
                Assert.Equal("\\area=1", ts.fFlag);
                Assert.Equal(2, dvr.Nodes.Count);
                // Children keep their XML order, so the second node is Lobby.
                Assert.Equal("\\area=1\\dvr=1\\enc=2", ((TreeStruct)dvr.Nodes[1].Tag).oid);
                // an offline recorder gets its own icon
                Assert.Equal(2, dvr.ImageIndex);
            }
            finally
            {
                InitializaClientPara.TreeXml = saved;
            }
        }

        [Fact]
        public void TreeSetHangsEntriesWithoutKnownParentUnderTheRoot()
        {
            // Tracing TreeSet: r becomes the root, a goes under r and b under a. The fFlag of c is
            // "gone", which matches no oid, so c goes under the root. The root therefore has two
            // children, a and c.
            ArrayList list = new ArrayList();
            list.Add(new TreeStruct { fFlag = "\\", oid = "r", name = "root" });
            list.Add(new TreeStruct { fFlag = "r", oid = "a", name = "a" });
            list.Add(new TreeStruct { fFlag = "a", oid = "b", name = "b" });
            list.Add(new TreeStruct { fFlag = "gone", oid = "c", name = "c" });
            TreeNode root = new TreeSet().FillTreeView(list);
            Assert.Equal(2, root.Nodes.Count);
            Assert.Equal("b", root.Nodes[0].Nodes[0].Text);
            Assert.Equal("c", root.Nodes[1].Text);
        }

        [Fact]
        public void InputChecksAcceptGoodAndRefuseBadInput()
        {
            Assert.True(ClassValidator.IsIpStr("192.168.1.20"));
            Assert.True(ClassValidator.IsIpStr("0.0.0.0"));
            // 256 is above 255 and "192.168.1" has only three parts. Splitting "" gives one empty
            // part, so it fails too.
            Assert.False(ClassValidator.IsIpStr("192.168.1.256"));
            Assert.False(ClassValidator.IsIpStr("192.168.1"));
            Assert.False(ClassValidator.IsIpStr("a.b.c.d"));
            Assert.False(ClassValidator.IsIpStr(""));

            Assert.True(ClassValidator.checkInt("8000"));
            Assert.False(ClassValidator.checkInt("80a0"));
            // 99999999999 is larger than int.MaxValue (2147483647), so TryParse fails.
            Assert.False(ClassValidator.checkInt("99999999999"));

            Assert.True(ClassValidator.checkNull("admin"));
            Assert.False(ClassValidator.checkNull(""));

            Assert.True(ClassValidator.IsFileName("DVR 1"));
            Assert.False(ClassValidator.IsFileName("a/b"));
            // "a/b" contains a slash, and " " trims to nothing, so both are refused.
            Assert.False(ClassValidator.IsFileName(" "));

            // playback takes cameras of one recorder only
            Assert.False(ClassValidator.CheckSameDVR(new ArrayList { "\\a\\dvr=1\\enc=1", "\\a\\dvr=1\\enc=3" }));
            // The oids are cut at their last backslash: "\a\dvr=1" and "\a\dvr=1" match, giving
            // false, while "\a\dvr=1" and "\a\dvr=2" differ, giving true.
            Assert.True(ClassValidator.CheckSameDVR(new ArrayList { "\\a\\dvr=1\\enc=1", "\\a\\dvr=2\\enc=1" }));
        }
    }
}
