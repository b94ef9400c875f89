using System;
using System.Xml;
using ALTATO.BLL;
using ALTATO.Utility;
using Xunit;

namespace ALTATO.Tests
{
    /// <summary>The platform stand-in's answers, as the client's own code reads them.</summary>
    public class PlatformTests
    {
        [Fact]
        public void AdminLoginLoadsTheShippedTree()
        {
            TestEnv.LogIn();
            XmlDocument tree = InitializaClientPara.TreeXml;
            Assert.Equal(2, tree.GetElementsByTagName("dvr").Count);
            Assert.Equal(1, tree.GetElementsByTagName("STS").Count);
            // ListTree names carry a prefix ending in "->" before the device's own name, so only
            // that tail is matched.
            Assert.Contains(InitializaClientPara.ListTree, t => t.ID == "\\area=1\\dvr=1" && t.Name.EndsWith("->Entrance DVR"));
            Assert.True(InitializaClientPara.IsSuperUser);
        }

        [Fact]
        public void WrongPasswordGivesNoHandle()
        {
            Assert.Equal(0, Altato_Client_Para.Altato_PlatformInit());
            LoginClientInfo info = new LoginClientInfo();
            info.ipAddr = "127.0.0.1";
            info.port = 8000;
            info.logName = "admin";
            info.pssword = "wrong";
            // A wrong password for a known user and the right password for an unknown user both
            // give IntPtr.Zero instead of a handle.
            Assert.Equal(IntPtr.Zero, Altato_Client_Para.Altato_Login(ref info));
            info.logName = "nobody";
            info.pssword = "admin";
            Assert.Equal(IntPtr.Zero, Altato_Client_Para.Altato_Login(ref info));
        }

        [Fact]
        public void AddedDeviceIsInTheReloadedTree()
        {
            TestEnv.LogIn();
            DeviceInfo dev = new DeviceInfo();
            dev.devkind = (int)DataDefine.AltatoKindType.DVR;
            dev.devtype = (int)DataDefine.AltatoType.DVRS_TYPE_ALTATO;
            // Six hex digits from a new GUID keep this name apart from devices added earlier, so
            // the name-based search below matches this device.
            dev.devname = "Added DVR " + Guid.NewGuid().ToString("N").Substring(0, 6);
            dev.ipAddr = "127.0.0.1";
            dev.port = 8010;
            dev.logName = "admin";
            dev.pssword = "admin";
            Assert.Equal(DataDefine.Success, Altato_Config_Para.Altato_AddDeviceInfoToTree(InitializaClientPara.IntpLogin, "\\area=1", ref dev, "123", ""));
            // Reloads TreeXml and ListTree before they are searched for the new device.
            XmlToTree.OPERAT_SUCESS_LOAD_INFO();
            XmlNode added = null;
            foreach (XmlNode n in InitializaClientPara.TreeXml.GetElementsByTagName("dvr"))
                if (n.Attributes["name"].Value == dev.devname)
                    added = n;
            Assert.NotNull(added);
            // Only the area prefix of the oid is checked, so the device's own number under it can
            // be anything.
            Assert.StartsWith("\\area=1\\", added.Attributes["oid"].Value);
            Assert.Contains(InitializaClientPara.ListTree, t => t.Name.EndsWith("->" + dev.devname));
        }
    }
}
