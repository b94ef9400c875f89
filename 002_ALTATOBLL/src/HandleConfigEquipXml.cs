/*
 * Converts XML from two sources into WinForms data and back into arrays for sending. The first
 * source is native device-configuration calls and the second is the cached device tree in
 * InitializaClientPara.TreeXml. XML lists for disks, record plans, record status and route maps
 * become DataTables that callers bind to grids. Grid contents (cell Tags, back colors and checkbox
 * values) are then read back into char, string and byte matrices or NruRouterStruct arrays. The
 * tree builders collect TreeStruct values depth-first into an ArrayList, with fFlag holding the
 * parent oid, and pass them to TreeSet.FillTreeView. All native calls share the
 * InitializaClientPara.IntpLogin handle. Some calls must come in order: LoadVideoPoint must tag a
 * seven-row grid before the tag-based matrix readers run, and GetdiskCheckMatrixCount supplies the
 * size that getGetdiskMatrixByte expects.
 */
using System;
using System.Text;
using System.Xml;
using ALTATO.Utility;

using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using ALTATO.Tools;
using System.Collections;



namespace ALTATO.BLL
{
    /// <summary>
    /// Keeps no state of its own. Everything it reads or changes is passed in as a grid, tree or
    /// document, or lives in InitializaClientPara and InitializaClientData.
    /// </summary>
    public static class HandleConfigEquipXml
    {

        /// <summary>
        /// Builds one row per child element of the node's "diskinfos" child. Each child must carry
        /// the freeSpace, totalSpace, label and bRecordable attributes, because a missing one makes
        /// .Value throw NullReferenceException. An empty diskinfos gives a table with the five
        /// columns and no rows, which a grid can still bind.
        /// </summary>
        public static DataTable Getdiskinfo(XmlNode XmlNod)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("bRecordable", Type.GetType("System.String"));
            dt.Columns.Add("IsVideo", Type.GetType("System.Boolean"));
            dt.Columns.Add("label", Type.GetType("System.String"));
            dt.Columns.Add("totalSpace", Type.GetType("System.String"));
            dt.Columns.Add("freeSpace", Type.GetType("System.String"));

            if (XmlNod.SelectSingleNode("diskinfos").ChildNodes.Count > 0)
            {
                foreach (XmlNode Node in XmlNod.SelectSingleNode("diskinfos").ChildNodes)
                {
                    DataRow dr = dt.NewRow();
                    dr["freeSpace"] = Node.Attributes["freeSpace"].Value;
                    dr["totalSpace"] = Node.Attributes["totalSpace"].Value;
                    dr["label"] = Node.Attributes["label"].Value;
                    dr["bRecordable"] = Node.Attributes["bRecordable"].Value;
                    // IsVideo comes from the bRecordable text through int.Parse and
                    // Convert.ToBoolean. "0" gives false, "1" or any other nonzero integer gives
                    // true, and text that is not an integer throws FormatException.
                    dr["IsVideo"] = Convert.ToBoolean(int.Parse(Node.Attributes["bRecordable"].Value));
                    dt.Rows.Add(dr);

                   
                }

            }
            return dt; 

        }


        /// <summary>
        /// Sets each row's IsVideo checkbox from the bRecordable text, checking it only for the
        /// exact text "1". Getdiskinfo instead treats any nonzero integer as true, so a value of
        /// "2" is true in the table but unchecked after this runs. The IsVideo cell must be a
        /// DataGridViewCheckBoxCell or the cast throws, and bRecordable must be non-null.
        /// </summary>
        public static void UpdataDiskStatus(DataGridView dgv)
        {
            if (dgv.Rows.Count < 1)
            {


            }
            else
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    DataGridViewCheckBoxCell dgvcb = (DataGridViewCheckBoxCell)dgv.Rows[i].Cells["IsVideo"];
                    if (dgv.Rows[i].Cells["bRecordable"].Value.ToString() != "1")
                    {
                        ((DataGridViewCheckBoxCell)dgv.Rows[i].Cells["IsVideo"]).Value = false;
                        dgvcb.Value = false;                                  

                    }
                    else
                    {
                        ((DataGridViewCheckBoxCell)dgv.Rows[i].Cells["IsVideo"]).Value = true;
                        dgvcb.Value = true;
                    }
                }


            }


        }

        /// <summary>
        /// Expects the document element to be RecordPlan and gives one row per child. The raw
        /// channel oid is kept beside its display name, because LoadCheckDataRow later matches on
        /// the oid. The enable attribute "1" shows the ini text Show1, and every other value shows
        /// Show2.
        /// </summary>
        public static DataTable LoadVideoPlan(XmlDocument XmlNod)
        {
            DataTable dt = new DataTable();
           dt.Columns.Add("channel", Type.GetType("System.String"));
           dt.Columns.Add("channelName", Type.GetType("System.String"));           
           dt.Columns.Add("enable", Type.GetType("System.String"));
           dt.Columns.Add("enableName", Type.GetType("System.String"));
           dt.Columns.Add("sun", Type.GetType("System.String"));
           dt.Columns.Add("mon", Type.GetType("System.String"));
           dt.Columns.Add("tue", Type.GetType("System.String"));
           dt.Columns.Add("wed", Type.GetType("System.String"));
           dt.Columns.Add("thur", Type.GetType("System.String"));
           dt.Columns.Add("fri", Type.GetType("System.String"));
           dt.Columns.Add("sat", Type.GetType("System.String"));

            XmlNode NodeC = XmlNod.SelectSingleNode("RecordPlan");
            if (NodeC.ChildNodes.Count > 0)
            {
                foreach (XmlNode Node in NodeC.ChildNodes)
                {
                    DataRow dr = dt.NewRow();

                    dr["channel"] = Node.Attributes["channel"].Value;
                    dr["channelName"] = InitializaClientData.GetNameByOid(Node.Attributes["channel"].Value);
                    dr["enable"] = Node.Attributes["enable"].Value;
                    dr["enableName"] = Node.Attributes["enable"].Value == "1" ? Eng.Ini.IniReadvalue("HandleConfigEquipXml", "Show1") : Eng.Ini.IniReadvalue("HandleConfigEquipXml", "Show2");
                   
                    // The day columns are filled only when there are exactly seven children. They
                    // are read by position, sun through sat, whatever the elements are called. Any
                    // other count leaves all seven as DBNull. For example, a plan with six day
                    // elements yields DBNull, which LoadVideoPoint turns into an empty string and
                    // then ignores.
                    if (Node.ChildNodes.Count > 0 && Node.ChildNodes.Count == 7)
                    {
                        dr["sun"] = Node.ChildNodes[0].Attributes["time"].Value;
                        dr["mon"] = Node.ChildNodes[1].Attributes["time"].Value;
                        dr["tue"] = Node.ChildNodes[2].Attributes["time"].Value;
                        dr["wed"] = Node.ChildNodes[3].Attributes["time"].Value; ;
                        dr["thur"] = Node.ChildNodes[4].Attributes["time"].Value;
                        dr["fri"] = Node.ChildNodes[5].Attributes["time"].Value;
                        dr["sat"] = Node.ChildNodes[6].Attributes["time"].Value;

                    }

                    dt.Rows.Add(dr);

                }

            }
            return dt; 
        }


        /// <summary>
        /// Spreads one plan row over a seven-row grid, with sun in row 0 through sat in row 6. A
        /// grid with any other row count is left untouched. Each day cell must be non-null, and a
        /// DBNull day becomes "" and paints nothing.
        /// </summary>
        public static void LoadVideoPoint(DataGridViewRow row, DataGridView dgv)
        {

            int count = dgv.Rows.Count;
            if (count == 7)
            {
            LoadVidelPoint(row.Cells["sun"].Value.ToString(), dgv.Rows[0]);
            LoadVidelPoint(row.Cells["mon"].Value.ToString(), dgv.Rows[1]);
            LoadVidelPoint(row.Cells["tue"].Value.ToString(), dgv.Rows[2]);
            LoadVidelPoint(row.Cells["wed"].Value.ToString(), dgv.Rows[3]);
            LoadVidelPoint(row.Cells["thur"].Value.ToString(), dgv.Rows[4]);
            LoadVidelPoint(row.Cells["fri"].Value.ToString(), dgv.Rows[5]);
            LoadVidelPoint(row.Cells["sat"].Value.ToString(), dgv.Rows[6]);
            }


        }


         /// <summary>
         /// Paints one grid row from a 48-character day string, one character per cell. Strings of
         /// any other length are ignored and the row keeps its earlier tags and colors, though it
         /// is still deselected.
         /// </summary>
         private static void LoadVidelPoint(string str, DataGridViewRow row)
       {
           row.Selected = false;
           if (str.Length == 48)
           {
               char[] charstr = str.ToCharArray();
               for (int i = 0; i < 48; i++)
               {
                   // The char stored in Tag is what getCheckPointMatrixChar and
                   // getCheckPointMatrixStr read back, so all 48 cells must be tagged here before
                   // those run.
                   row.Cells[i].Tag = charstr[i];
                   // Each character must be a decimal digit or int.Parse throws FormatException. A
                   // digit that is none of the three listed VideoType values is still tagged, but
                   // the cell keeps its earlier back color, and getCheckPointMatrixByte reads that
                   // color.
                   switch ((ALTATO.Utility.DataDefine.VideoType)int.Parse(charstr[i].ToString()))
                   {
                       case ALTATO.Utility.DataDefine.VideoType.视频关闭:
                           row.Cells[i].Style.BackColor = Color.White;
                           break;
                       case ALTATO.Utility.DataDefine.VideoType.定时视频:
                           row.Cells[i].Style.BackColor = Color.Blue;
                           break;
                       case ALTATO.Utility.DataDefine.VideoType.报警视频:
                           row.Cells[i].Style.BackColor = Color.SpringGreen;
                           break;
                   }
               }
           }
           
       }


        /// <summary>
        /// Expects a Status document element and gives one row per child. Each row holds the
        /// channel's display name and Show1 text when bRecordState is "1", or Show2 text otherwise.
        /// Unlike LoadVideoPlan, the raw channel oid is not kept.
        /// </summary>
        public static DataTable LoadVideoStatus(XmlDocument XmlNod)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Recordchannel", Type.GetType("System.String"));
            dt.Columns.Add("RecordStatus", Type.GetType("System.String"));
         
            XmlNode NodeC = XmlNod.SelectSingleNode("Status");
            if (NodeC.ChildNodes.Count > 0)
            {
                foreach (XmlNode Node in NodeC.ChildNodes)
                {
                    DataRow dr = dt.NewRow();

                    dr["Recordchannel"] = InitializaClientData.GetNameByOid(Node.Attributes["channel"].Value);
                    dr["RecordStatus"] = Node.Attributes["bRecordState"].Value == "1" ? Eng.Ini.IniReadvalue("HandleConfigEquipXml", "Show1") : Eng.Ini.IniReadvalue("HandleConfigEquipXml", "Show2");
                                       
                    dt.Rows.Add(dr);

                }

            }
            return dt; 
        }



        /// <summary>
        /// Expects a MapInfo document element and gives one row per mapped source. The display name
        /// is resolved in two steps, from sn to oid name and then to name. isHaveRoute and
        /// isExistDVRSN search the SourceSn column this builds.
        /// </summary>
        public static DataTable LoadRoute(XmlDocument XmlNod)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("SourceSn", Type.GetType("System.String"));
            dt.Columns.Add("SourceSnName", Type.GetType("System.String"));

            XmlNode NodeC = XmlNod.SelectSingleNode("MapInfo");
            if (NodeC.ChildNodes.Count > 0)
            {
                foreach (XmlNode Node in NodeC.ChildNodes)
                {
                    DataRow dr = dt.NewRow();

                    dr["SourceSn"] = Node.Attributes["SourceSn"].Value;
                    // GetOidNameBySn runs first because GetNameByOid is keyed by oid, while the
                    // route map supplies only serial numbers.
                    dr["SourceSnName"] = InitializaClientData.GetNameByOid(InitializaClientData.GetOidNameBySn(Node.Attributes["SourceSn"].Value));

                    dt.Rows.Add(dr);

                }

            }
            return dt; 
        }




        /// <summary>
        /// Rebuilds tv to show the tree nodes relevant to one device's route map. It fetches the
        /// map for sn through the native API and loads it with LoadRoute. It then walks TreeXml and
        /// keeps nodes of kind 3 or lower and kind 10, but keeps a kind "2" node only when its sn
        /// appears in the map. If the native call fails, it shows a prompt and returns, leaving tv
        /// as it was.
        /// </summary>
        public static void XmltoVideoPlanTree(TreeView tv, string sn)
        {
            XmlDocument ModoDoc = new XmlDocument();
            
            IntPtr p = IntPtr.Zero;
            // p is a native buffer. It is copied to a managed string before Altato_ReleaseXML frees
            // it, so this order must stay.
            int result = Altato_Config_Para.Altato_GetRouteInfo(InitializaClientPara.IntpLogin, sn, ref p);
            if (result != ALTATO.Utility.DataDefine.Success)
            {
                MessageBox.Show(Eng.Ini.IniReadvalue("HandleConfigEquipXml", "Show3"), Eng.Ini.IniReadvalue("Common", "Prompt"));
             
                return;
            }
            string R_O = Marshal.PtrToStringAnsi(p);
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, p);
            // The ANSI text passes through FormatGB2312ToUTF8 before parsing. LoadXml throws
            // XmlException if the result is not well-formed, which happens after the native buffer
            // has already been released.
            ModoDoc.LoadXml(FormatString.FormatGB2312ToUTF8(R_O));
          
            
            DataTable dt_info = new DataTable();
            dt_info = LoadRoute(ModoDoc);
            

            if (InitializaClientPara.TreeXml != null)
            {
                TreeStruct Tagtreeview;
                ArrayList MenuCorporationList = new ArrayList();

                XmlDocument spotlistXml = InitializaClientPara.TreeXml;
              
                
                // Starts at index 1, so the document's first child is never examined. Only the
                // document's direct children are visited here, and deeper levels come from
                // TransPlanXML.
                for (int i = 1; i < spotlistXml.ChildNodes.Count; i++)
                {
                    XmlNode Node = spotlistXml.ChildNodes[i];
                    // Worked cases: kind "3" is always kept; kind "2" is kept only if isHaveRoute
                    // finds its sn; kinds "4" and "11" are dropped along with their whole subtree,
                    // since no recursion happens for them.
                    if (int.Parse(Node.Attributes["kind"].Value) <= 3 || int.Parse(Node.Attributes["kind"].Value) == 10)
                    {
                        if (Node.Attributes["kind"].Value == "2")
                        {
                            if (isHaveRoute(dt_info, Node.Attributes["sn"].Value))
                            {
                                // The child at index 1 gets "\" as fFlag. Other top-level children
                                // get their own oid, while TransPlanXML gives descendants their
                                // parent's oid.
                                if (i == 1)
                                    Tagtreeview.fFlag = @"\";
                                else
                                    Tagtreeview.fFlag = Node.Attributes["oid"].Value;

                                Tagtreeview.kind = Node.Attributes["kind"].Value;
                                Tagtreeview.type = Node.Attributes["type"].Value;
                                Tagtreeview.name = Node.Attributes["name"].Value;
                                Tagtreeview.oid = Node.Attributes["oid"].Value;
                                Tagtreeview.sn = Node.Attributes["sn"].Value;
                                // Kind "10" nodes are given status "1" without reading a status
                                // attribute. Every other kept node must carry a status attribute.
                                if (Node.Attributes["kind"].Value == "10")
                                    Tagtreeview.status = "1";
                                else
                                    Tagtreeview.status = Node.Attributes["status"].Value;
                                Tagtreeview.rightMask = int.Parse(Node.Attributes["RightMask"].Value);
                                Tagtreeview.AuxiliarStream = false;
                                // TreeStruct is a value type, since its fields are assigned on an
                                // unassigned local. ArrayList.Add therefore stores a boxed copy,
                                // and reusing Tagtreeview for the next node does not change
                                // entries already added.
                                MenuCorporationList.Add(Tagtreeview);
                                // Recursion follows the Add, so a parent always comes before its
                                // children in the list. A kind "2" node that fails the route check
                                // takes its whole subtree out of the tree.
                                TransPlanXML(Node, MenuCorporationList, dt_info);

                            }

                        }
                        else
                        {
                            if (i == 1)
                                Tagtreeview.fFlag = @"\";
                            else
                                Tagtreeview.fFlag = Node.Attributes["oid"].Value;

                            Tagtreeview.kind = Node.Attributes["kind"].Value;
                            Tagtreeview.type = Node.Attributes["type"].Value;
                            Tagtreeview.name = Node.Attributes["name"].Value;
                            Tagtreeview.oid = Node.Attributes["oid"].Value;
                            Tagtreeview.sn = Node.Attributes["sn"].Value;
                            if (Node.Attributes["kind"].Value == "10")
                                Tagtreeview.status = "1";
                            else
                                Tagtreeview.status = Node.Attributes["status"].Value;
                            Tagtreeview.rightMask = int.Parse(Node.Attributes["RightMask"].Value);
                            Tagtreeview.AuxiliarStream = false;
                            MenuCorporationList.Add(Tagtreeview);
                            TransPlanXML(Node, MenuCorporationList, dt_info);
                        }
                    }
                }

                // The tree is cleared and refilled only when something was collected. With an
                // empty list, tv keeps whatever it showed before.
                if (MenuCorporationList.Count > 0)
                {
                    TreeSet TL = new TreeSet();
                    tv.Nodes.Clear();
                    tv.Nodes.Add(TL.FillTreeView(MenuCorporationList));
                    TreeNodeCollection NodeS = tv.Nodes;
                    XmlToTree.GetNode(NodeS);
                    HandleCommonAttribute.HandleTreeExpandNote(tv);
                }
            }

        }

        /// <summary>
        /// Applies the same kind and route filter to each child of Node, setting fFlag to Node's
        /// oid. It recurses depth-first into every kept child, which yields a pre-order list.
        /// </summary>
        private static void TransPlanXML(XmlNode Node, ArrayList MenuCorporationList,DataTable Videoinfo)
        {
            TreeStruct Tagtreeview;
            foreach (XmlNode tempNode in Node.ChildNodes)
            {
                if (int.Parse(tempNode.Attributes["kind"].Value) <= 3 || int.Parse(tempNode.Attributes["kind"].Value) == 10)
                {
                    if (tempNode.Attributes["kind"].Value == "2")
                    {
                        if (isHaveRoute(Videoinfo, tempNode.Attributes["sn"].Value))
                        {                            

                            Tagtreeview.fFlag = Node.Attributes["oid"].Value;                           
                            Tagtreeview.kind = tempNode.Attributes["kind"].Value;
                            Tagtreeview.type = tempNode.Attributes["type"].Value;
                            Tagtreeview.name = tempNode.Attributes["name"].Value;
                            Tagtreeview.oid = tempNode.Attributes["oid"].Value;
                            Tagtreeview.sn = tempNode.Attributes["sn"].Value;
                            if (tempNode.Attributes["kind"].Value == "10")
                                Tagtreeview.status = "1";
                            else
                                Tagtreeview.status = tempNode.Attributes["status"].Value;
                            Tagtreeview.rightMask = int.Parse(tempNode.Attributes["RightMask"].Value);
                            Tagtreeview.AuxiliarStream = false;
                            MenuCorporationList.Add(Tagtreeview);
                            TransPlanXML(tempNode, MenuCorporationList, Videoinfo);
                        }
                    }
                    else
                    {

                        Tagtreeview.fFlag = Node.Attributes["oid"].Value;
                        Tagtreeview.kind = tempNode.Attributes["kind"].Value;
                        Tagtreeview.type = tempNode.Attributes["type"].Value;
                        Tagtreeview.name = tempNode.Attributes["name"].Value;
                        Tagtreeview.oid = tempNode.Attributes["oid"].Value;
                        Tagtreeview.sn = tempNode.Attributes["sn"].Value;
                        if (tempNode.Attributes["kind"].Value == "10")
                            Tagtreeview.status = "1";
                        else
                            Tagtreeview.status = tempNode.Attributes["status"].Value;
                        Tagtreeview.rightMask = int.Parse(tempNode.Attributes["RightMask"].Value);
                        Tagtreeview.AuxiliarStream = false;
                        MenuCorporationList.Add(Tagtreeview);
                        TransPlanXML(tempNode, MenuCorporationList, Videoinfo);
                    }
                }
            }
        }


         /// <summary>
         /// Linear scan using exact, case-sensitive string equality on SourceSn. An empty table
         /// returns false.
         /// </summary>
         public static bool isHaveRoute(DataTable Videoinfo, string sn)
        {
            bool ret = false;
            foreach (DataRow dr in Videoinfo.Rows)
            {
                if (dr["SourceSn"].ToString() == sn)
                {
                    ret = true;
                    break;
                }
            }

            return ret;
        }




        /// <summary>
        /// Copies the 7×48 cell Tags into a char matrix. A grid without exactly seven rows yields
        /// an all-'\0' matrix. Every Tag must be set, because a null Tag throws
        /// NullReferenceException, and its text must be exactly one character, as
        /// Convert.ToChar(string) requires.
        /// </summary>
        public static char[,] getCheckPointMatrixChar(DataGridView dgv)
       {
           char[,] matrix = new char[7, 48];
           if (dgv.Rows.Count == 7)
           {
               for (int i = 0; i < 7; i++)
               {
                   for (int j = 0; j < 48; j++)
                   {
                       matrix[i, j] = Convert.ToChar(dgv.Rows[i].Cells[j].Tag.ToString());
                
                   }
               }

           }
           return matrix;
       }



       /// <summary>
       /// Same walk as getCheckPointMatrixChar, but keeps each Tag's text as a string. The Tags
       /// must have been set by LoadVidelPoint.
       /// </summary>
       public static string[,] getCheckPointMatrixStr(DataGridView dgv)
       {
           string[,] matrix = new string[7, 48];
           if (dgv.Rows.Count == 7)
           {
               for (int i = 0; i < 7; i++)
               {
                   for (int j = 0; j < 48; j++)
                   {
                       matrix[i, j] = dgv.Rows[i].Cells[j].Tag.ToString();

                   }
               }

           }
           return matrix;
       }

       /// <summary>
       /// Reads the schedule back from back colors rather than Tags. White maps to 视频关闭, Blue to
       /// 定时视频 and SpringGreen to 报警视频. Any other color leaves the cell at 0. Color equality also
       /// compares whether a color is named, so only colors assigned from these Color properties
       /// match, as LoadVidelPoint assigns them.
       /// </summary>
       public static byte[,] getCheckPointMatrixByte(DataGridView dgv)
       {
           byte[,] matrix = new byte[7,48];
           if (dgv.Rows.Count == 7)
           {
               for (int i = 0; i < 7; i++)
               {
                   for (int j = 0; j < 48; j++)
                   {
                       Color clr = dgv.Rows[i].Cells[j].Style.BackColor;
                       if (clr == Color.White )
                       {
                           matrix[i, j] = Convert.ToByte((int)ALTATO.Utility.DataDefine.VideoType.视频关闭);
                       }
                       else if (clr == Color.Blue)
                       {
                           matrix[i, j] = Convert.ToByte((int)ALTATO.Utility.DataDefine.VideoType.定时视频);
                       }
                       else if (clr == Color.SpringGreen)
                       {
                           matrix[i, j] = Convert.ToByte((int)ALTATO.Utility.DataDefine.VideoType.报警视频);
                       }
                   }
               }

           }
           return matrix;
       }


        /// <summary>
        /// Returns a 1×n matrix of the label values in grid row order, so an empty grid gives a 1×0
        /// array. Every label cell must be non-null.
        /// </summary>
        public static string[,] GetdiskMatrix(DataGridView dgv)
       {
            string[,] matrix = new string[1, dgv.Rows.Count];
           if (dgv.Rows.Count > 0)
           {
               for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    matrix[0, i] = dgv.Rows[i].Cells["label"].Value.ToString();
                    
                }

           }
           return matrix;
       }


        /// <summary>
        /// Counts rows whose IsVideo cell holds true. The value must be a boxed bool: null throws
        /// NullReferenceException on unboxing and DBNull throws InvalidCastException.
        /// </summary>
        public static int GetdiskCheckMatrixCount(DataGridView dgv)
        {
            int count = 0;
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if ((bool)dgv.Rows[i].Cells["IsVideo"].Value)
                    {
                        count++;
                       
                    }
                }

            }
            return count;
        }

        /// <summary>
        /// count must be the value GetdiskCheckMatrixCount returns for the same grid. More checked
        /// rows than count throws IndexOutOfRangeException, and fewer leaves trailing null entries.
        /// </summary>
        public static byte[][] getGetdiskMatrixByte(DataGridView dgv,int count)
       {
            byte[][] matrix = new byte[count][];
           if (dgv.Rows.Count > 0)
           {
               int temp = 0;
               for (int i = 0; i < dgv.Rows.Count; i++)
               {
                   if ((bool)dgv.Rows[i].Cells["IsVideo"].Value)
                   {
                       byte[] vlalue = new byte[5] ;
                       // The five-byte array is replaced, so each entry is exactly as long as its
                       // label's ASCII bytes. Characters outside ASCII become '?' (63).
                       vlalue = Encoding.ASCII.GetBytes(dgv.Rows[i].Cells["label"].Value.ToString());
                       matrix[temp] = vlalue;
                       temp++;

                   }
               }

           }
           return matrix;
       }



        /// <summary>
        /// Packs checked labels into a fixed 30×5 block, one row per checked disk, padded with
        /// zeros. For example, label "D:" becomes 68, 58, 0, 0, 0. Unchecked rows use no slot. A
        /// label longer than five bytes, or more than 30 checked rows, throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static byte[,] getCheckDiskByte(DataGridView dgv)
       {
           byte[,] matrix = new byte[30, 5];
           int temp = 0;
           if (dgv.Rows.Count > 0)
           {
               for (int i = 0; i < dgv.Rows.Count; i++)
               {
                   if ((bool)dgv.Rows[i].Cells["IsVideo"].Value)
                   {
                       byte[] vlalue = new byte[5];
                       vlalue = Encoding.ASCII.GetBytes(dgv.Rows[i].Cells["label"].Value.ToString());
                       for (int j = 0; j < vlalue.Length; j++)
                       {
                           matrix[temp, j] = vlalue[j];
                       }
                       temp++;
                   }
               }

           }
           return matrix;
       }


        /// <summary>
        /// Sends the current time to each device whose Eqipstatus text equals the show1 ini text,
        /// which is the text UpdataDGVStatus writes for online devices. On success it shows the
        /// time in EqipTime, and a failed call leaves that cell unchanged. Eqipoid and Eqipstatus
        /// must be non-null in every row.
        /// </summary>
        public static void SetDeviceTime(DataGridView dgv)
        {

            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Cells["Eqipstatus"].Value.ToString() == Eng.Ini.IniReadvalue("EquipManageControl","show1"))
                    {
                        string oid = dgv.Rows[i].Cells["Eqipoid"].Value.ToString();
                        // The time is sent as milliseconds since 1900-01-01 00:00:00 local time.
                        // For example, a Now of 1900-01-01 00:01:00 gives 60000, and the double is
                        // rounded by Convert.ToInt64. Now is read once per row, so rows can get
                        // slightly different values.
                        DateTime d1 = Convert.ToDateTime("1900-01-01 00:00:00");
                        DateTime d2 = System.DateTime.Now;
                        TimeSpan t1 = d2 - d1;
                        int result = Altato_Config_Para.Altato_SetDeviceTime(InitializaClientPara.IntpLogin, oid, Convert.ToInt64(t1.TotalMilliseconds));
                        if (result == ALTATO.Utility.DataDefine.Success)
                        {
                            dgv.Rows[i].Cells["EqipTime"].Value = d2.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                      }

                 }


            }




        }



     /// <summary>
     /// Gathers every source serial mapped to any kind-4 node in TreeXml, using one native route
     /// query per such node on each call. Top-level children from index 1 are checked for kind 4,
     /// and any of them with children are searched by TransRouteXML. When one source is mapped
     /// under several kind-4 nodes it appears once per node. A null TreeXml gives an empty table.
     /// </summary>
     public static DataTable LoadHaveRouteDT()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("SourceSn", Type.GetType("System.String"));
            dt.Columns.Add("SourceSnName", Type.GetType("System.String"));
            if (InitializaClientPara.TreeXml != null)
            {

                XmlDocument spotlistXml = InitializaClientPara.TreeXml;
                for (int i = 1; i < spotlistXml.ChildNodes.Count; i++)
                {
                    XmlNode Node = spotlistXml.ChildNodes[i];
                    if (int.Parse(Node.Attributes["kind"].Value) == 4)
                    {
                        HandleSourceSnDT(dt, Node);//处理路由
                    }

                    if (Node.ChildNodes.Count > 0)
                        TransRouteXML(dt, Node);
                }
            }
            
            return dt;

        }

         /// <summary>
         /// Descends only through kind 0 and kind 4 nodes and queries the kind-4 ones. A kind-4
         /// node below any other kind, such as kind 2, is never reached.
         /// </summary>
         private static void TransRouteXML(DataTable dt, XmlNode Node)
         {
             foreach (XmlNode tempNode in Node.ChildNodes)
             {
                 if (int.Parse(tempNode.Attributes["kind"].Value) == 4 || int.Parse(tempNode.Attributes["kind"].Value) == 0)
                 {
                     if (int.Parse(tempNode.Attributes["kind"].Value) == 4) HandleSourceSnDT(dt, tempNode);//处理路由
                     if (tempNode.ChildNodes.Count > 0)
                     {
                         TransRouteXML(dt, tempNode);

                     }

                 }


             }

         }
         /// <summary>
         /// Appends the MapInfo entries of one kind-4 node to dt. A failed native call adds nothing
         /// and reports nothing, and no duplicate check is made. The string is copied from the
         /// native buffer before ReleaseXML, for the same reason as in XmltoVideoPlanTree.
         /// </summary>
         private static void HandleSourceSnDT(DataTable dt, XmlNode Nod)
         {
             string sn = Nod.Attributes["sn"].Value;
             XmlDocument ModoDoc = new XmlDocument();
             IntPtr p = IntPtr.Zero;
             int result = Altato_Config_Para.Altato_GetRouteInfo(InitializaClientPara.IntpLogin, sn, ref p);
             if (result == ALTATO.Utility.DataDefine.Success)
             {
                 string R_O = Marshal.PtrToStringAnsi(p);
                 Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, p);
                 ModoDoc.LoadXml(FormatString.FormatGB2312ToUTF8(R_O));

                 XmlNode NodeC = ModoDoc.SelectSingleNode("MapInfo");
                 if (NodeC.ChildNodes.Count > 0)
                 {
                     foreach (XmlNode Node in NodeC.ChildNodes)
                     {
                         DataRow dr = dt.NewRow();

                         dr["SourceSn"] = Node.Attributes["SourceSn"].Value;
                         dr["SourceSnName"] = InitializaClientData.GetNameByOid(InitializaClientData.GetOidNameBySn(Node.Attributes["SourceSn"].Value));

                         dt.Rows.Add(dr);

                     }

                 }

             }

         }


         /// <summary>
         /// Same linear, case-sensitive SourceSn search as isHaveRoute, written with an index loop.
         /// </summary>
         private static bool isExistDVRSN(DataTable dt, string sn)
         {
             bool ret = false;
             for (int i = 0; i < dt.Rows.Count; i++)
             {
                 DataRow dr = dt.Rows[i];
                 if (dr["SourceSn"].ToString() == sn)
                 {
                     ret = true;
                     break;
                 }
             }

             return ret;
         }


        /// <summary>
        /// Fills a checkbox tree with kind 0, 1 and 2 nodes whose sn is not in LoadHaveRouteDT's
        /// table, meaning nodes not yet mapped to any kind-4 node. It returns the same tv instance
        /// it was given. The tree is replaced only when at least one node qualifies.
        /// </summary>
        public static TreeView XmltoRouteTree(TreeView tv)
        {
           
            
            DataTable dt = new DataTable();
            dt = LoadHaveRouteDT();

            if (InitializaClientPara.TreeXml != null)
            {
                TreeStruct Tagtreeview;
                ArrayList MenuCorporationList = new ArrayList();
                XmlDocument spotlistXml = InitializaClientPara.TreeXml;
                for (int i = 1; i < spotlistXml.ChildNodes.Count; i++)
                {
                    XmlNode Node = spotlistXml.ChildNodes[i];
                    if (int.Parse(Node.Attributes["kind"].Value) == 1 || int.Parse(Node.Attributes["kind"].Value) == 0 || int.Parse(Node.Attributes["kind"].Value) == 2)
                    {
                        // A node found in the table is left out, but TransXML still descends into
                        // it. Its unmapped children are then added with fFlag set to the omitted
                        // node's oid.
                        if (!isExistDVRSN(dt, Node.Attributes["sn"].Value))
                        {
                            if (i == 1)
                                Tagtreeview.fFlag = @"\";
                            else
                                Tagtreeview.fFlag = Node.Attributes["oid"].Value;                           
                            
                            Tagtreeview.kind = Node.Attributes["kind"].Value;
                            Tagtreeview.type = Node.Attributes["type"].Value;
                            Tagtreeview.name = Node.Attributes["name"].Value;
                            Tagtreeview.oid = Node.Attributes["oid"].Value;
                            Tagtreeview.sn = Node.Attributes["sn"].Value;
                            // Unlike the plan tree, status is always read from the attribute here.
                            // That works because kind 10 never passes this filter.
                            Tagtreeview.status = Node.Attributes["status"].Value;
                            Tagtreeview.rightMask = int.Parse(Node.Attributes["RightMask"].Value);
                            Tagtreeview.AuxiliarStream = false;
                            MenuCorporationList.Add(Tagtreeview);
                        }
                         TransXML(Node, MenuCorporationList, dt);
                       
                    }
                }

                if (MenuCorporationList.Count > 0)
                {
                    TreeSet TL = new TreeSet();
                    tv.CheckBoxes = true;
                    tv.Nodes.Clear();
                    tv.Nodes.Add(TL.FillTreeView(MenuCorporationList));
                    TreeNodeCollection NodeS = tv.Nodes;
                    XmlToTree.GetNode(NodeS);
                    HandleCommonAttribute.HandleTreeExpandNote(tv);
                }
            }
            return tv;      

        }



        /// <summary>
        /// Same kind and table filter as XmltoRouteTree, applied to Node's children with fFlag set
        /// to Node's oid. It recurses into each kind 0, 1 or 2 child whether or not that child was
        /// added.
        /// </summary>
        private static void TransXML(XmlNode Node, ArrayList MenuCorporationList,DataTable dt)
        {
            TreeStruct Tagtreeview;
            foreach (XmlNode tempNode in Node.ChildNodes)
            {
                if (int.Parse(tempNode.Attributes["kind"].Value) == 1 || int.Parse(tempNode.Attributes["kind"].Value) == 0 || int.Parse(tempNode.Attributes["kind"].Value) == 2)
                {

                    if (!isExistDVRSN(dt, tempNode.Attributes["sn"].Value))
                    {
                        Tagtreeview.kind = tempNode.Attributes["kind"].Value;
                        Tagtreeview.type = tempNode.Attributes["type"].Value;
                        Tagtreeview.name = tempNode.Attributes["name"].Value;
                        Tagtreeview.oid = tempNode.Attributes["oid"].Value;
                        Tagtreeview.fFlag = Node.Attributes["oid"].Value;
                        Tagtreeview.sn = tempNode.Attributes["sn"].Value;
                        Tagtreeview.status = tempNode.Attributes["status"].Value;
                        Tagtreeview.rightMask = int.Parse(tempNode.Attributes["RightMask"].Value);
                        Tagtreeview.AuxiliarStream = false;
                        MenuCorporationList.Add(Tagtreeview);
                    }
                    if (tempNode.ChildNodes.Count > 0)
                    {
                        TransXML(tempNode, MenuCorporationList, dt);
                    }
                }
            }
        }



        //刷新树节点显示状态信息
        public static void UpdataNoteStatus(TreeNodeCollection tvnodes, int eventtype, string oid, int type, string name)
        {
            
                        // Finds the tree node by oid and does nothing if there is none. eventtype
                        // is matched against each enum's numeric value, which ToString("d") writes
                        // and int.Parse reads back. A connect event stores type as the status and
                        // recomputes the icon, a name event renames the node, and other events are
                        // ignored.
                        TreeNode TNode =XmlToTree.FindNode(tvnodes, oid);
                        if (TNode != null)
                        {
                            // Unboxing gives a copy of the struct, so each change must be stored
                            // back into Tag, and this happens before UpdateNode reads Tag again.
                            TreeStruct Tagtreeview = (TreeStruct)TNode.Tag;                      
                            
                                if (eventtype == int.Parse(ALTATO.Utility.DataDefine.CallBackType.CallBackTypeConNectDevice.ToString("d")))
                                {
                                    Tagtreeview.status = type.ToString();
                                    TNode.Tag = Tagtreeview;
                                    UpdateNode(TNode);
                                    
                                }
                                else if (eventtype == int.Parse(ALTATO.Utility.DataDefine.CallBackType.CallBackTypeConNectDeviceName.ToString("d")))
                                {
                                    Tagtreeview.name = name;
                                    TNode.Tag = Tagtreeview;
                                    TNode.Text = name;
                                }

                        }

        }
  

        /// <summary>
        /// Chooses ImageIndex from kind, and for several kinds from whether status is nonzero.
        /// SelectedImageIndex is set to match so that selection does not swap the icon. For
        /// example, kind "3" with status "0" gets 4 and with status "1" gets 3. Kinds 0, 1, 7 to 12
        /// and 20 use one icon either way, and unlisted kinds keep their icon. Every kind except 0
        /// parses status, so status must be integer text.
        /// </summary>
        private static void UpdateNode(TreeNode TNode)
        {

            TreeStruct Tagtree = (TreeStruct)TNode.Tag;

            switch (int.Parse(Tagtree.kind))
            {
                case 0:
                    TNode.ImageIndex = 0;
                    TNode.SelectedImageIndex = TNode.ImageIndex;
                    break;
                case 1:
                    if (int.Parse(Tagtree.status) == 0)
                    {
                        TNode.ImageIndex = 0;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 0;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }

                    break;
                // An online kind-2 node gets icon 1. If it has no children yet, it also gets one
                // child for each kind-10 child of the first dvr element whose oid matches,
                // provided IsExistPurview allows that child's RightMask with 6. Children are added
                // only once, since a later online event sees Nodes.Count > 0. Going offline
                // switches to icon 2 and keeps any children.
                case 2:
                    if (int.Parse(Tagtree.status) != 0)
                    {
                        TNode.ImageIndex = 1;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                        if (TNode.Nodes.Count == 0)
                        {
                            foreach (XmlNode Node in InitializaClientPara.TreeXml.GetElementsByTagName("dvr"))
                                if (Node.Attributes["oid"].Value == Tagtree.oid)
                                {
                                    foreach (XmlNode tempNode in Node.ChildNodes)

                                        if (tempNode.Attributes["kind"].Value == "10" && HandleCommonAttribute.IsExistPurview(int.Parse(tempNode.Attributes["RightMask"].Value), 6))
                                        {
                                            // Built with new, so sn, status and fFlag keep their
                                            // default values. Icon 17 matches what case 10
                                            // assigns.
                                            TreeStruct Tagtreeviewii = new TreeStruct();
                                            Tagtreeviewii.oid = tempNode.Attributes["oid"].Value;
                                            Tagtreeviewii.kind = tempNode.Attributes["kind"].Value;
                                            Tagtreeviewii.type = tempNode.Attributes["type"].Value;
                                            Tagtreeviewii.name = tempNode.Attributes["name"].Value;
                                            Tagtreeviewii.rightMask = int.Parse(tempNode.Attributes["RightMask"].Value);
                                            Tagtreeviewii.AuxiliarStream = false;
                                            TreeNode tNewNode = TNode.Nodes.Add(Tagtreeviewii.name);
                                            tNewNode.ImageIndex = 17;
                                            tNewNode.SelectedImageIndex = 17;
                                            tNewNode.Tag = Tagtreeviewii;
                                        }
                                    // Only the first dvr element with a matching oid is used.
                                    break;
                                }
                        }
                    }
                    else
                    {
                        TNode.ImageIndex = 2;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 3:
                    if (int.Parse(Tagtree.status) != 0)
                    {
                        TNode.ImageIndex = 3;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 4;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }

                    break;
                case 4:
                    if (int.Parse(Tagtree.status) != 0)
                    {
                        TNode.ImageIndex = 5;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 6;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 5:
                    if (int.Parse(Tagtree.status) != 0)
                    {
                        TNode.ImageIndex = 7;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 8;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }

                    break;
                case 6:

                    if (int.Parse(Tagtree.status) != 0)
                    {
                        TNode.ImageIndex = 9;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 10;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }

                    break;
                case 7:
                    if (int.Parse(Tagtree.status) != 0)
                    {
                        TNode.ImageIndex = 11;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 11;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 8:
                    if (int.Parse(Tagtree.status) != 0)
                    {
                        TNode.ImageIndex = 13;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 13;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 9:
                    if (int.Parse(Tagtree.status) != 0)
                    {
                        TNode.ImageIndex = 15;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 15;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                case 10:
                    if (int.Parse(Tagtree.status) != 0)
                    {
                        TNode.ImageIndex = 17;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 17;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }

                    break;
                case 11:
                    if (int.Parse(Tagtree.status) != 0)
                    {
                        TNode.ImageIndex = 19;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 19;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;

                case 20:
                    if (int.Parse(Tagtree.status) != 0)
                    {
                        TNode.ImageIndex =21;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 21;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;

                case 12:
                    if (int.Parse(Tagtree.status) != 0)
                    {
                        TNode.ImageIndex = 22;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    else
                    {
                        TNode.ImageIndex = 22;
                        TNode.SelectedImageIndex = TNode.ImageIndex;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles connect events only: name events and an empty grid change nothing. Every row
        /// whose Eqipoid equals oid is updated, since the loop does not stop at the first match.
        /// </summary>
        public static void UpdataDGVStatus(DataGridView dgv, int eventtype, string oid, int type, string name)
        {

            if (dgv.Rows.Count > 0)
            {
                if (eventtype == int.Parse(ALTATO.Utility.DataDefine.CallBackType.CallBackTypeConNectDevice.ToString("d")))
                {
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        
                        if (dgv.Rows[i].Cells["Eqipoid"].Value.ToString() == oid)
                        {
                            // The numeric status is written first so the two checks below can
                            // compare it. ALTATO_ON_LINE becomes show1 text in black,
                            // ALTATO_OFF_LINE becomes show2 text in red, and any other value stays
                            // as the number with its earlier color.
                            dgv.Rows[i].Cells["Eqipstatus"].Value = type.ToString();
                            if (dgv.Rows[i].Cells["Eqipstatus"].Value.ToString() == ((int)ALTATO.Utility.DataDefine.AltatoStatus.ALTATO_ON_LINE).ToString("d"))
                            {
                                dgv.Rows[i].Cells["Eqipstatus"].Style.ForeColor = Color.Black;
                                dgv.Rows[i].Cells["Eqipstatus"].Value = Eng.Ini.IniReadvalue("EquipManageControl", "show1");
                            }
                            else if (dgv.Rows[i].Cells["Eqipstatus"].Value.ToString() == ((int)ALTATO.Utility.DataDefine.AltatoStatus.ALTATO_OFF_LINE).ToString("d"))
                            {
                                dgv.Rows[i].Cells["Eqipstatus"].Value = Eng.Ini.IniReadvalue("EquipManageControl", "show2");
                                dgv.Rows[i].Cells["Eqipstatus"].Style.ForeColor = Color.Red;
                            }

                        }


                    }

                }


            }


        }


    /// <summary>
    /// Builds one entry per row of dt, in order. Each entry holds nruoid, the row's SourceSn and
    /// the device oid found for that sn. Item is filled from plan-grid rows whose channel contains
    /// that oid. When no row matches, Item keeps its default, which isHaveVideoPlan reads as having
    /// no plan.
    /// </summary>
    public static NruRouterStruct[]  LoadNruRouterStruct(string nruoid, DataTable dt,DataGridView dgv)
        {
            NruRouterStruct[] nru = new NruRouterStruct[dt.Rows.Count];
            
            
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                nru[i].SToid = nruoid;
                nru[i].SourceSn = dr["SourceSn"].ToString();
                nru[i].DvrOid = InitializaClientData.GetOidBySn(dr["SourceSn"].ToString());
                
                DataTable dtc = new DataTable();
                dtc = LoadCheckDataRow(dgv, nru[i].DvrOid);
                if (dtc.Rows.Count > 0)
                {
                    VideoPlan[] viplan = new VideoPlan[dtc.Rows.Count];
                    for (int j = 0; j < dtc.Rows.Count; j++)
                    {
                        DataRow dvr = dtc.Rows[j];
                        viplan[j].Channel = dvr["channel"].ToString();
                        // enable must be integer text: a DBNull cell becomes "" and int.Parse
                        // throws FormatException.
                        viplan[j].Enable = int.Parse(dvr["enable"].ToString());
                    }
                
                    nru[i].Item = viplan;
                }
            }
            return nru;
        }

    /// <summary>
    /// Selects plan-grid rows by substring, so a channel value matches whenever it contains DVROid
    /// anywhere. An empty DVROid matches every row. The SToid column is declared but never filled,
    /// and a null channel cell throws NullReferenceException.
    /// </summary>
    private static DataTable LoadCheckDataRow(DataGridView dgvPlan,string DVROid)
        {
            DataTable dtc = new DataTable();
            dtc.Columns.Add("SToid", Type.GetType("System.String"));
            dtc.Columns.Add("channel", Type.GetType("System.String"));
            dtc.Columns.Add("enable", Type.GetType("System.String"));
            for (int i = 0; i < dgvPlan.Rows.Count; i++)
            {
                if (dgvPlan.Rows[i].Cells["channel"].Value.ToString().Contains( DVROid))
                {
                   
                         DataRow dc = dtc.NewRow();

                        dc["channel"] =dgvPlan.Rows[i].Cells["channel"].Value;
                        dc["enable"] = dgvPlan.Rows[i].Cells["enable"].Value;
                        dtc.Rows.Add(dc);
                    
                }
                
            }
            return dtc;
            

        }


        /// <summary>
        /// Returns true as soon as one entry has a non-null Item. A null array or an empty array
        /// returns false.
        /// </summary>
        public static bool isHaveVideoPlan(NruRouterStruct[] video)
        {
            bool ret =false;
            if(video!=null)
            {
            for (int i = 0; i < video.Length; i++)
            {
                if(video[i].Item!=null)
                {                    
                    ret = true;
                    break;
                }
                
            }
            }

            return ret;

        }


       /// <summary>
       /// Replaces tv with a tree rooted at the node behind the given tree node, showing only its
       /// kind-10 descendants. Node.Tag must hold a TreeStruct, and the GetXmlNode lookup must find
       /// an element, because its attributes are read without a check. The root's fFlag is its own
       /// oid.
       /// </summary>
       public static void XmltChangeDVRTree(TreeView tv, TreeNode Node)
        {

            if (InitializaClientPara.TreeXml != null)
            {
                TreeStruct Tagtreeview = (TreeStruct)Node.Tag;
                TreeStruct T1;
                ArrayList MenuCorporationList = new ArrayList();
                XmlNode Nod = InitializaClientData.GetXmlNode(Tagtreeview.oid);
                T1.fFlag = Nod.Attributes["oid"].Value;
                T1.kind = Nod.Attributes["kind"].Value;
                T1.type = Nod.Attributes["type"].Value;
                T1.name = Nod.Attributes["name"].Value;
                T1.oid = Nod.Attributes["oid"].Value;
                T1.sn = Nod.Attributes["sn"].Value;
                if (Nod.Attributes["kind"].Value == "10")
                    T1.status = "1";
                else
                    T1.status = Nod.Attributes["status"].Value;
                T1.rightMask = int.Parse(Nod.Attributes["RightMask"].Value);
                T1.AuxiliarStream = false;
                MenuCorporationList.Add(T1);
                TransEquipXML(Nod, MenuCorporationList);
              

                if (MenuCorporationList.Count > 0)
                {
                    TreeSet TL = new TreeSet();
                    tv.Nodes.Clear();
                    tv.Nodes.Add(TL.FillTreeView(MenuCorporationList));
                    TreeNodeCollection NodeS = tv.Nodes;
                    XmlToTree.GetNode(NodeS);
                    HandleCommonAttribute.HandleTreeExpandNote(tv);
                }
            }

        }

        /// <summary>
        /// Keeps only kind "10" children and descends only through them, so anything under a node
        /// of another kind is never listed. Inside this branch kind is always "10", so status is
        /// always set to "1".
        /// </summary>
        private static void TransEquipXML(XmlNode Node, ArrayList MenuCorporationList)
        {
            TreeStruct Tagtreeview;
            foreach (XmlNode tempNode in Node.ChildNodes)
            {
                if (tempNode.Attributes["kind"].Value == "10")
                {

                    Tagtreeview.fFlag = Node.Attributes["oid"].Value;
                    Tagtreeview.kind = tempNode.Attributes["kind"].Value;
                    Tagtreeview.type = tempNode.Attributes["type"].Value;
                    Tagtreeview.name = tempNode.Attributes["name"].Value;
                    Tagtreeview.oid = tempNode.Attributes["oid"].Value;
                    Tagtreeview.sn = tempNode.Attributes["sn"].Value;
                    if (tempNode.Attributes["kind"].Value == "10")
                        Tagtreeview.status = "1";
                    else
                        Tagtreeview.status = tempNode.Attributes["status"].Value;
                    Tagtreeview.rightMask = int.Parse(tempNode.Attributes["RightMask"].Value);
                    Tagtreeview.AuxiliarStream = false;
                    MenuCorporationList.Add(Tagtreeview);

                    if (tempNode.ChildNodes.Count > 0)
                    {
                        TransEquipXML(tempNode, MenuCorporationList);
                    }

                }
            }
        }



    }
}
