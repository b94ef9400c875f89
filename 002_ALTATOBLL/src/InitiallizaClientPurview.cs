/*
 * Builds the logged-in user's rights on the resource tree. The user XML comes either as a string
 * or from the native client. InitiaUserinfo takes the userinfo element named
 * InitializaClientPara.LogName and reads its first child as the overall ten-bit mask. Unless that
 * mask is -1 or 1023, each later child is split into one DataTable row per set bit, keyed by oid.
 * The tree from InitializaClientPara.TreeXml is then walked depth first, and each node of a listed
 * kind gets a RightMask attribute. IsSuperUser records which branch ran, and IsExistPurview tests
 * one bit of a finished mask.
 */
using System;

using ALTATO.Utility;

using System.Data;


using System.Xml;

namespace ALTATO.BLL
{
    public class InitiallizaClientPurview
    {
        
        /// <summary>
        /// Parses the given XML into the caller's document; doc must already be an instance, and
        /// malformed XML throws from LoadXml.
        /// </summary>
        public static void GetUserPurview( ref XmlDocument doc,string xmlStr)
        {
            doc.LoadXml(xmlStr);
        }

        /// <summary>
        /// Fetches the user XML from the native client for the login handle in
        /// InitializaClientPara.IntpLogin. On any result other than DataDefine.Success, doc is left
        /// unloaded, so a later getAreaXmlNote finds no userinfo element and throws.
        /// </summary>
        public static void GetUserPurview(ref XmlDocument doc)
        {
            IntPtr iGetUserPurviewszInfo = IntPtr.Zero;

            if (Altato_Client_Para.Altato_GetSelfUserInfo(InitializaClientPara.IntpLogin, ref iGetUserPurviewszInfo) != DataDefine.Success)
            {
                return;
            }

            // The text is copied into a managed string before the native buffer is released, so
            // the release on the next line cannot invalidate it.
            string strUserPurview = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(iGetUserPurviewszInfo);
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, iGetUserPurviewszInfo);

            doc.LoadXml(strUserPurview);

        }

        /// <summary>
        /// 取出用户的权限信息
        /// </summary>
        public static void InitiaUserinfo(string xmlstr)
        {
            XmlDocument userXml = new XmlDocument();
            GetUserPurview(ref userXml, xmlstr);
            // Throws with the message for unknown rights when no userinfo element has a name
            // equal to LogName.
            XmlNode userInfoNode = getAreaXmlNote(userXml);
            DataTable dt = new DataTable();//用来存储用户权限的dt
            dt.Columns.Add("oid", Type.GetType("System.String"));
            dt.Columns.Add("rightMask", Type.GetType("System.String"));
            // Child 0 of the user's element holds the overall mask; children from index 1 on hold
            // per-object grants with oid and rightMask attributes.
            XmlNode Node = userInfoNode.ChildNodes[0];
            XmlDocument XmlTree = new XmlDocument();
            XmlTree = InitializaClientPara.TreeXml;
            
            // -1 and 1023 both mean all ten bits; any other value is parsed as the overall mask,
            // and per-object grants are merged in.
            if (Node.Attributes["rightMask"].Value != "-1" && Node.Attributes["rightMask"].Value != "1023")
            {
                //解析Node的属性值
                int Allright = Int32.Parse(Node.Attributes["rightMask"].Value);
                // The table must be filled before the tree walk, because getRightMask reads it for
                // each node. Example: a child with oid A and rightMask 48 adds rows (A, 32) and
                // (A, 16).
                for (int i = 1; i < userInfoNode.ChildNodes.Count; i++)
                {
                    XmlNode subXmlnode = userInfoNode.ChildNodes[i];
                    HandleUnBindPurview(dt, subXmlnode);
                }
                
                // Index 0 of the tree document is skipped; each later top-level node is marked,
                // then its descendants through TransXML.
                for (int i = 1; i < XmlTree.ChildNodes.Count; i++)
                {
                    XmlNode subXmlnode = XmlTree.ChildNodes[i];
                    AddPurviewAttribute(subXmlnode, dt, Allright);
                    if (subXmlnode.ChildNodes.Count > 0)
                    {
                        TransXML(subXmlnode, dt, Allright);
                    }
                }

                InitializaClientPara.IsSuperUser = false;
            }
            else
            {
                //全部权限
                int Allright = 1023;
                // The table stays empty here; with 1023 every bit string is all ones, so
                // getRightMask never consults it.
                for (int i = 1; i < XmlTree.ChildNodes.Count; i++)
                {
                    XmlNode subXmlnode = XmlTree.ChildNodes[i];
                    AddPurviewAttribute(subXmlnode, dt, Allright);
                    if (subXmlnode.ChildNodes.Count > 0)
                    {
                        TransXML(subXmlnode, dt, Allright);
                    }
                }
                InitializaClientPara.IsSuperUser = true;
            }
        }

        /// <summary>
        /// Same steps as the string overload, except the user XML comes from the native client, so
        /// a failed fetch ends in the exception from getAreaXmlNote.
        /// </summary>
        public static void InitiaUserinfo()
        {
            XmlDocument userXml = new XmlDocument();
            GetUserPurview(ref userXml);
            XmlNode userInfoNode = getAreaXmlNote(userXml);
            DataTable dt = new DataTable();//用来存储用户权限的dt
            dt.Columns.Add("oid", Type.GetType("System.String"));
            dt.Columns.Add("rightMask", Type.GetType("System.String"));
            XmlNode Node = userInfoNode.ChildNodes[0];
            XmlDocument XmlTree = new XmlDocument();
            XmlTree = InitializaClientPara.TreeXml;

            if (Node.Attributes["rightMask"].Value != "-1" && Node.Attributes["rightMask"].Value != "1023")
            {
                //解析Node的属性值
                int Allright =Int32.Parse( Node.Attributes["rightMask"].Value);
                //遍历用户权限贴给UserPurview这个数据表
                for (int i = 1; i < userInfoNode.ChildNodes.Count; i++)
                {
                    XmlNode subXmlnode = userInfoNode.ChildNodes[i];
                    HandleUnBindPurview(dt, subXmlnode);
                }
                
                for (int i = 1; i < XmlTree.ChildNodes.Count; i++)
                {
                    XmlNode subXmlnode = XmlTree.ChildNodes[i];
                    AddPurviewAttribute(subXmlnode, dt, Allright);
                    if (subXmlnode.ChildNodes.Count > 0)
                    {
                        TransXML(subXmlnode, dt, Allright);
                    }
                }

                InitializaClientPara.IsSuperUser = false;
            }
            else
            {
                //全部权限
                int Allright = 1023;
                for (int i = 1; i < XmlTree.ChildNodes.Count; i++)
                {
                    XmlNode subXmlnode = XmlTree.ChildNodes[i];
                    AddPurviewAttribute(subXmlnode, dt, Allright);
                    if (subXmlnode.ChildNodes.Count > 0)
                    {
                        TransXML(subXmlnode, dt, Allright);
                    }
                }

                InitializaClientPara.IsSuperUser = true;
            }
        }


        /// <summary>
        /// Recursively gives every descendant of Node, depth first, the same overall mask that the
        /// top-level loop used.
        /// </summary>
        private static void TransXML(XmlNode Node, DataTable dt, int RightMask)
        {
            foreach (XmlNode subXmlnode in Node.ChildNodes)
            {
                AddPurviewAttribute(subXmlnode, dt, RightMask);

                if (subXmlnode.ChildNodes.Count > 0)
                {
                    TransXML(subXmlnode, dt, RightMask);
                }
            }
        }
        /// <summary>
        /// /修改每个节点的权限属性，取出对应的权限信息返回到这个节点的权限属性中
        /// 用户对每个资源对象都有10个权限值因为该节点对应的用户权限
        /// 资源权限有10个权值，假如该节点最终为1，那么该节点第一位的权限
        /// 用户也有才能返回给资源节点的rightMsk属性1
        /// </summary>
        private static void AddPurviewAttribute(XmlNode subXmlnod, DataTable dt, int RightMask)
        {
           // The kind attribute must parse as an integer, and the node must be an XmlElement for
           // the cast below; kinds not listed in the switch get no RightMask attribute at all.
           DataDefine.AltatoKindType Kind =(DataDefine.AltatoKindType)Int32.Parse (subXmlnod.Attributes["kind"].Value);

            XmlElement rightMask = (XmlElement)subXmlnod;

            //将RightMask转换为二进制，不够10位的前面补零
            string RightMaskbinary = Convert.ToString(RightMask, 2).PadLeft(10, '0');   
            // Root, NAS, platform, SENBER and user nodes get the overall mask unchanged; the other
            // listed kinds get the overall mask with upper bits added from the per-object grants
            // for their oid.
            switch (Kind)
            {
                case DataDefine.AltatoKindType.ALTATO_DOM_ROOT:
                    rightMask.SetAttribute("RightMask", RightMask.ToString());
                    break;
                case DataDefine.AltatoKindType.ALTATO_DOM_NAS:
                    rightMask.SetAttribute("RightMask", RightMask.ToString());
                    break;
                case DataDefine.AltatoKindType.ALTATO_DOM_TRAFFICLABEL:
                    rightMask.SetAttribute("RightMask", getRightMask(dt, subXmlnod.Attributes["oid"].Value, RightMaskbinary));
                    break;
                case DataDefine.AltatoKindType.ALTATO_DOM_POLICECENTER:
                    rightMask.SetAttribute("RightMask", getRightMask(dt, subXmlnod.Attributes["oid"].Value, RightMaskbinary));
                    break;
                case DataDefine.AltatoKindType.ALTATO_DOM_MONITORAREA:
                    rightMask.SetAttribute("RightMask", getRightMask(dt, subXmlnod.Attributes["oid"].Value, RightMaskbinary));
                    break;
                case DataDefine.AltatoKindType.ALTATO_DOM_POLICELABEL:
                    rightMask.SetAttribute("RightMask", getRightMask(dt, subXmlnod.Attributes["oid"].Value, RightMaskbinary));
                    break;
                case DataDefine.AltatoKindType.ALTATO_DOM_PLAT:
                    rightMask.SetAttribute("RightMask", RightMask.ToString());
                    break;
                case DataDefine.AltatoKindType.ALTATO_DOM_DEVICEGROUP:
                    rightMask.SetAttribute("RightMask", getRightMask(dt, subXmlnod.Attributes["oid"].Value, RightMaskbinary));
                    break;
                case DataDefine.AltatoKindType.ALTATO_DOM_PTZ:
                    rightMask.SetAttribute("RightMask", getRightMask(dt, subXmlnod.Attributes["oid"].Value, RightMaskbinary));
                    break;
                case DataDefine.AltatoKindType.ALTATO_DOM_CAMERA:
                    rightMask.SetAttribute("RightMask", getRightMask(dt, subXmlnod.Attributes["oid"].Value, RightMaskbinary));
                    break;
                case DataDefine.AltatoKindType.ALTATO_DOM_MICROPHONE:
                    rightMask.SetAttribute("RightMask", getRightMask(dt, subXmlnod.Attributes["oid"].Value, RightMaskbinary));
                    break;
                case DataDefine.AltatoKindType.ALTATO_DOM_SCREEN:
                    rightMask.SetAttribute("RightMask", getRightMask(dt, subXmlnod.Attributes["oid"].Value, RightMaskbinary));
                    break;
                case DataDefine.AltatoKindType.ALTATO_DOM_SENBER:
                    rightMask.SetAttribute("RightMask", RightMask.ToString ());
                    break;
                case DataDefine.AltatoKindType.ALTATO_DOM_USER:
                    rightMask.SetAttribute("RightMask", RightMask.ToString());
                    break;
            }

        }

        /// <param name="dt">用户权限表</param>
        private static string getRightMask(DataTable dt,string oid,string RightMask)
        {
            // Splits the ten-character binary string, where p[0] stands for 512 and p[9] for 1;
            // the indexing assumes a mask from 0 to 1023.
            string[] p = new String[10];
            for (int i = 0; i <= 9; i++)
            {
                p[i] = RightMask[i].ToString ();

            }
            // Only positions 0 to 5 (values 512 down to 16) can be raised from the table; bits 8,
            // 4, 2 and 1 come solely from the overall mask. A bit already 1 is kept without a
            // lookup. Example: overall 3 gives 0000000011; a row (A, 32) sets p[4], giving
            // 0000100011, returned as 35.
            if (p[5].ToString() == "0") p[5] = isExistPurview(dt, 0x0010, oid).ToString();
            if (p[4].ToString() == "0") p[4] =isExistPurview(dt ,0x0020,oid).ToString ();
            if (p[3].ToString() == "0") p[3] = isExistPurview(dt, 0x0040, oid).ToString();
            if (p[2].ToString() == "0") p[2] = isExistPurview(dt, 0x0080, oid).ToString();
            if (p[1].ToString() == "0") p[1] =isExistPurview(dt, 0x0100, oid).ToString();
            if (p[0].ToString() == "0") p[0] = isExistPurview(dt, 0x0200, oid).ToString();
            string str = "";
            for (int i = 0; i <= 9; i++)
            {
                str = str + p[i].ToString();
            }

            // Reads the rebuilt ten-digit string back as base 2 and returns its decimal text.
            uint U = Convert.ToUInt32(str, 2);

            //返回组合好的权限字段
            return U.ToString();
        }

        /// <summary>
        /// 判断dt表中是否存在对象oid
        /// </summary>
        /// <returns>1：存在，0：不存在</returns>
        private static int isExistPurview(DataTable dt,int mask, string oid)
        {
            // Returns 1 when a row holds exactly this oid and this bit value, else 0. The filter
            // compares the rightMask column as text, so mask 0x0010 matches rows stored as "16",
            // the form HandlerightMask writes.
            int RightMask = 0;

            //查询出对应该权限的节点数
            DataRow[] drs = dt.Select("rightMask='" + mask + "'");

            if (drs.Length > 0)
            {
                for (int i = 0; i < drs.Length; i++)
                {
                    if (drs[i]["oid"].ToString() == oid)
                    {
                        RightMask = 1;
                        break;
                    }
                }
              
            }

            return RightMask;
        }

        private static XmlNode getAreaXmlNote(XmlDocument UserXML)
        {
            XmlNode userInfoNode = null;
            // The first userinfo element whose name equals LogName wins; any later match is
            // ignored.
            XmlNodeList list = UserXML.GetElementsByTagName("userinfo");
            foreach (XmlNode subXmlnode in list)
            {
                if (subXmlnode.Attributes["name"].Value == InitializaClientPara.LogName)
                {

                    userInfoNode = subXmlnode;
                    break;
                }
            }
            // Without the user's entry the rights are unknown, so loading them fails here.
            if (userInfoNode == null)
                throw new Exception(Eng.Ini.IniReadvalue("InitiallizaClientPurview", "show1"));
            return userInfoNode;
        }

        /// <summary>
        /// 判断用户是否由制定的对象权限
        /// </summary>
        public static bool IsExistPurview(int rightMask , int value)
        {
            bool RightMask = false;
            // value counts bits from the least significant end, so it must be 0 to 9. Example:
            // rightMask 5 is 0000000101; value 2 reads index 7, a 1, so true; value 1 reads index
            // 8, a 0, so false.
            string RightMaskstr = Convert.ToString(rightMask, 2).PadLeft(10, '0');
                     //将RightMask转换为二进制，不够10位的前面补零
             
            if (RightMaskstr[9 - value].ToString()=="1")
                RightMask = true;
            else
                RightMask = false;
            return RightMask;
 
        }


        //遍历用户权限XMl将用户取消的权限补贴到用户权限的dt上面为了以后能够正确的判断
        private static void HandleUnBindPurview(DataTable dt, XmlNode xmlNode)
        {
            // Pads the grant to ten binary digits; each digit is passed with its position, where
            // position 0 stands for 512 and position 9 for 1.
            string RightMaskstr = Convert.ToString(Int32.Parse(xmlNode.Attributes["rightMask"].Value), 2).PadLeft(10, '0');
            int DBstrLength = RightMaskstr.Length - 1;
            for (int i = DBstrLength; i >= 0; i--)
            {
                // Example: rightMask 5 gives 0000000101, so positions 9 and 7 add rows with 1 and
                // 4.
                HandlerightMask(dt, xmlNode.Attributes["oid"].Value, Int32.Parse(RightMaskstr[i].ToString ()), i);
            }
         
        }


        private static void HandlerightMask(DataTable dt, String oid, int Value, int i)
        {
            // Only a digit of 1 adds a row; its stored value is 2 raised to (9 - i), as text,
            // which is what isExistPurview filters on. Repeated grants for one oid add duplicate
            // rows, and the lookup stops at the first match.
            if (Value.ToString() == "1")
            {
                if (i == 9)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1["oid"] = oid;
                    dr1["rightMask"] = "1";
                    dt.Rows.Add(dr1);
                }

                // The i == 9 test stands apart from this chain, but the positions are distinct, so
                // each call adds at most one row.
                if (i == 8)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1["oid"] = oid;
                    dr1["rightMask"] = "2";
                    dt.Rows.Add(dr1);
                }
                else if (i == 7)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1["oid"] = oid;
                    dr1["rightMask"] = "4";
                    dt.Rows.Add(dr1);
                }
                else if (i == 6)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1["oid"] = oid;
                    dr1["rightMask"] = "8";
                    dt.Rows.Add(dr1);
                }
                else if (i == 5)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1["oid"] = oid;
                    dr1["rightMask"] = "16";
                    dt.Rows.Add(dr1);
                }
                else if (i == 4)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1["oid"] = oid;
                    dr1["rightMask"] = "32";
                    dt.Rows.Add(dr1);
                }
                else if (i == 3)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1["oid"] = oid;
                    dr1["rightMask"] = "64";
                    dt.Rows.Add(dr1);
                }
                else if (i == 2)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1["oid"] = oid;
                    dr1["rightMask"] = "128";
                    dt.Rows.Add(dr1);
                }
                else if (i == 1)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1["oid"] = oid;
                    dr1["rightMask"] = "256";
                    dt.Rows.Add(dr1);
                }
                else if (i == 0)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1["oid"] = oid;
                    dr1["rightMask"] = "512";
                    dt.Rows.Add(dr1);
                }
            }

        }
    }
}
