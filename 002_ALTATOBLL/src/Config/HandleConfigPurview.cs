/*
 * Writes a RightMask attribute onto the nodes of the shared device tree
 * InitializaClientPara.TreeXml, based on the logged-in user's permissions. InitiaUserinfo fetches
 * the permission XML and picks the userinfo entry for the login name. It passes that entry's later
 * children into a DataTable, then walks the tree top-down through AddPurviewAttribute and
 * TransXML. For most device kinds, getRightMask merges the user's overall mask with per-oid bits
 * that isExistPurview finds in the table. HandleConfigMapXml.InitiaEquipView later reads the
 * RightMask attributes written here.
 */
using System;
using ALTATO.Utility;
using ALTATO.Tools;
using System.Xml;
using AltatoKindType = ALTATO.Utility.DataDefine.AltatoKindType;

namespace ALTATO.BLL.Config
{
   public static class HandleConfigPurview
    {

       /// <summary>
       /// 根据用户权限初始化哪些节点可以绑定
       /// </summary>
       /// <returns></returns>
       public static bool InitiaUserinfo()
       {
           XmlDocument UserXml = new XmlDocument();
           // A failed fetch returns before TreeXml is touched, so the tree keeps the RightMask
           // attributes it already had.
           if (!HandleConfigBus.GetUserPurview(ref UserXml))
           {
               return false;
           }
           // Returns null if no userinfo entry matches the login name; that case returns false.
           XmlNode node =  getAreaXmlNote(UserXml);
           if (node == null)
           {
               return false;
           }
           // Both columns hold text, and isExistPurview filters rightMask by exact text. A row
           // only counts for a single bit value written exactly as, say, "32".
           System.Data.DataTable dt =new System.Data.DataTable();
           dt.Columns.Add("oid", System.Type.GetType("System.String"));
           dt.Columns.Add("rightMask", System.Type.GetType("System.String"));
           // The first child of the user entry carries the user's overall rightMask. The value
           // "-1" takes the else branch, which grants all ten bits.
           XmlNode subXmlnod = node.ChildNodes[0];
           XmlDocument xml = new XmlDocument();
           // xml now refers to the shared TreeXml object itself, so every SetAttribute below
           // changes the tree that other code reads.
           xml = InitializaClientPara.TreeXml;
           if (subXmlnod.Attributes["rightMask"].Value != ("-1"))
           {
               int rightMask = int.Parse(subXmlnod.Attributes["rightMask"].Value);
               // Children from index 1 on are handed with dt to HandleUnBindPurview; the table is
               // then consulted per node through getRightMask.
               for (int i = 1; i < node.ChildNodes.Count; i++)
               {
                   XmlNode subXmlnods = node.ChildNodes[i];
                   HandleConfigUserXml.HandleUnBindPurview(dt, subXmlnods);
               }
               // Top-level child 0 is skipped. Each later top-level node, and through TransXML its
               // whole subtree, gets a RightMask attribute.
               for (int i = 1; i < xml.ChildNodes.Count; i++)
               {
                   XmlNode subXmlnods = xml.ChildNodes[i];
                   AddPurviewAttribute(subXmlnods, dt, rightMask);
                   if (subXmlnods.ChildNodes.Count > 0)
                   {
                       TransXML(subXmlnods, dt, rightMask);
                   }
               }
           }
           else
           {
               // 1023 is binary 1111111111, so all ten bits are set. dt stays empty, and
               // getRightMask never reads it because no bit is 0.
               int rightMask = 1023;
               for (int i = 1; i < xml.ChildNodes.Count; i++)
               {
                   XmlNode subXmlnods = xml.ChildNodes[i];
                   AddPurviewAttribute(subXmlnods, dt, rightMask);
                   if (subXmlnods.ChildNodes.Count > 0)
                   {
                       TransXML(subXmlnods, dt, rightMask);
                   }
               }
           }
           return true;
       }

       /// <summary>
       /// 遍历xml
       /// </summary>
       /// <param name="Node"></param>
       /// <param name="dt"></param>
       /// <param name="RightMask"></param>
       static void TransXML(XmlNode Node,System.Data.DataTable dt, int RightMask)
       {
           foreach (XmlNode subXmlnod in Node.ChildNodes)
           {
               AddPurviewAttribute(subXmlnod,dt, RightMask);
               if (subXmlnod.ChildNodes.Count > 0)
               {
                   TransXML(subXmlnod,dt, RightMask);
               }
           }
       }

       /// <summary>
       /// Chooses by the numeric kind attribute. Root, enterprise, proxy, VSU, virtual block region
       /// and start wall nodes get the user mask unchanged. Corporate, group, user, audio, camera,
       /// decoder, video output and inport nodes get it merged with their own per-oid bits, and any
       /// other kind gets no attribute. The cast requires an element node.
       /// </summary>
       private static void AddPurviewAttribute(XmlNode subXmlnod, System.Data.DataTable dt, int RightMask)
       {
           AltatoKindType kind = ((AltatoKindType)int.Parse(subXmlnod.Attributes["kind"].Value));
           XmlElement element = (XmlElement)subXmlnod;
           
           // Ten binary characters, most significant first: 15 becomes "0000001111" and 1023
           // becomes "1111111111".
           string rm =Convert.ToString(RightMask,2).PadLeft(10,'0');
           switch (kind)
           {
               case AltatoKindType.ALTATO_INSTANCE_KIND_ROOT:
                   element.SetAttribute("RightMask", RightMask.ToString());
                   break;
               case AltatoKindType.ALTATO_INSTANCE_KIND_ENTERPRISE:
                   element.SetAttribute("RightMask", RightMask.ToString());
                   break;
               case AltatoKindType.ALTATO_INSTANCE_KIND_CORPORATE:
                   element.SetAttribute("RightMask", getRightMask(dt, subXmlnod.Attributes["oid"].Value,rm));
                   break;
               case AltatoKindType.ALTATO_INSTANCE_KIND_GROUP:
                   element.SetAttribute("RightMask", getRightMask(dt, subXmlnod.Attributes["oid"].Value,rm));
                   break;
               case AltatoKindType.ALTATO_INSTANCE_KIND_USER:
                   element.SetAttribute("RightMask", getRightMask(dt, subXmlnod.Attributes["oid"].Value,rm));
                   break;
               case AltatoKindType.ALTATO_INSTANCE_KIND_PROXY:
                   element.SetAttribute("RightMask", RightMask.ToString());
                   break;
               case AltatoKindType.ALTATO_INSTANCE_KIND_VSU:
                   element.SetAttribute("RightMask", RightMask.ToString());
                   break;
               case AltatoKindType.ALTATO_INSTANCE_KIND_AUDIO:
                   element.SetAttribute("RightMask", getRightMask(dt, subXmlnod.Attributes["oid"].Value,rm));
                   break;
               case AltatoKindType.ALTATO_INSTANCE_KIND_CAMERA:
                   element.SetAttribute("RightMask", getRightMask(dt, subXmlnod.Attributes["oid"].Value,rm));
                   break;
               case AltatoKindType.ALTATO_INSTANCE_KIND_DECODER:
                   element.SetAttribute("RightMask", getRightMask(dt, subXmlnod.Attributes["oid"].Value,rm));
                   break;
               case AltatoKindType.ALTATO_INSTANCE_KIND_VIDEO_OUTPUT:
                   element.SetAttribute("RightMask", getRightMask(dt, subXmlnod.Attributes["oid"].Value,rm));
                   break;
               case AltatoKindType.ALTATO_INSTANCE_KIND_INPORT:
                   element.SetAttribute("RightMask", getRightMask(dt, subXmlnod.Attributes["oid"].Value,rm));
                   break;
               case AltatoKindType.ALTATO_INSTANCE_KIND_VIRTUAL_BLOCK_REGION:
                   element.SetAttribute("RightMask", RightMask.ToString());
                   break;
               case AltatoKindType.ALTATO_INSTANCE_KIND_START_WALL:
                   element.SetAttribute("RightMask", RightMask.ToString());
                   break;
               
           }
       }
       //合成二进制字串
       static string getRightMask(System.Data.DataTable dt,string oid, string RightMask)
       {
           // Index 0 stands for 512 and index 9 for 1. Only indexes 0 to 5 (512 down to 16) can be
           // raised from 0 by a table row; indexes 6 to 9 (8, 4, 2, 1) come only from the user
           // mask.
           string[] masks = new string[10];
           for (int i = 0; i <= 9; i++)
           {
               masks[i] = RightMask[i].ToString();
           }

           // Example: mask "0000001111" (15) for oid "A", with a row ("A", "32"). Index 4 becomes
           // "1", giving "0000101111", which is returned as "47".
           if (masks[5].ToString() == "0")
               masks[5] = isExistPurview(dt, 16, oid).ToString();
           if (masks[4].ToString() == "0")
               masks[4] = isExistPurview(dt, 32, oid).ToString();
           if (masks[3].ToString() == "0")
               masks[3] = isExistPurview(dt, 64, oid).ToString();
           if (masks[2].ToString() == "0")
               masks[2] = isExistPurview(dt, 128, oid).ToString();
           if (masks[1].ToString() == "0")
               masks[1] = isExistPurview(dt, 256, oid).ToString();
           if (masks[0].ToString() == "0")
               masks[0] = isExistPurview(dt, 512, oid).ToString();

           string str = "";
           for (int i = 0; i <= 9; i++)
           {
               str += masks[i].ToString();
           }
           // Parses the ten characters as base 2 and returns the decimal text that is stored in
           // the attribute.
           UInt32 ints = Convert.ToUInt32(str, 2);
           return ints.ToString();
       }
       //扫描DataTable，看是否存在未绑定权限
       static int isExistPurview(System.Data.DataTable dt,int mask, string oid)
       {
           // Returns 1 when a row has this exact rightMask text and this oid, otherwise 0; an
           // empty table gives 0.
           int returnValue = 0;
           System.Data.DataRow[] drs = dt.Select("rightMask='" + mask + "'");
           if (drs.Length > 0)
           {
               for (int i = 0; i < drs.Length; i++)
               {
                   if (drs[i]["oid"].ToString() == oid)
                   {
                       returnValue = 1;
                       break;
                   }
               }
           }
           return returnValue;
       }

       /// <summary>
       /// 获得区域节点的子节点
       /// </summary>
       /// <param name="UserXML"></param>
       /// <returns></returns>
       static XmlNode getAreaXmlNote(XmlDocument UserXML)
       {
           // The first userinfo whose name equals the login name exactly (case-sensitive) wins,
           // and later duplicates are ignored.
           XmlNode msgNote = null;
           XmlNodeList userinfoList = UserXML.GetElementsByTagName("userinfo");
           foreach (XmlNode subXmlnod in userinfoList)
           {
               if (subXmlnod.Attributes["name"].Value == InitializaClientPara.LogName)
               {
                   msgNote = subXmlnod;
                   break;
               }
           }
           return msgNote;
       }

    }
}
