/*
 * Builds the WinForms equipment and map trees and answers map position queries. InitiaEquipView
 * copies the shared TreeXml, filtered by kind, into TreeStruct entries whose fFlag names each
 * entry's parent, and TreeSet turns that list into tree nodes. InitiaMapTreeView fetches map XML
 * through Altato_GetMapInfo and hangs map nodes under area nodes and map nodes already in a tree,
 * recursing so that sub-maps nest. GetMapChannelDT flattens one map's channels into a DataTable,
 * which IsExistNote and HandleLabelPoint search; the other HandleLabelPoint overload scales panel
 * coordinates to a 1000 by 700 grid.
 */
using System;
using System.Collections;
using ALTATO.Tools;
using ALTATO.Utility;
using System.Xml;
using System.Runtime.InteropServices;
using AltatoKindType = ALTATO.Utility.DataDefine.AltatoKindType;
namespace ALTATO.BLL
{
  public  class HandleConfigMapXml
    {
        /// <summary>
      /// 初始化列表
        /// </summary>
        /// <param name="tv">树表</param>
        public static void InitiaEquipView(System.Windows.Forms.TreeView tv)
      {
          TreeStruct TreeStru;
          System.Collections.ArrayList MenuCorporationList = new System.Collections.ArrayList();
          System.Data.DataTable MenuCorporationDataTable = new System.Data.DataTable();
          System.Xml.XmlDocument m_XmlDocMenu = new System.Xml.XmlDocument();
          // This is the shared TreeXml, and top-level child 0 is skipped. The RightMask attribute
          // parsed below is the one HandleConfigPurview.AddPurviewAttribute writes.
          m_XmlDocMenu = InitializaClientPara.TreeXml;
          for (int i = 1; i < m_XmlDocMenu.ChildNodes.Count; i++)
          {
              System.Windows.Forms.TreeNode NodeClass = new System.Windows.Forms.TreeNode();
              XmlNode subXmlnod = m_XmlDocMenu.ChildNodes[i];
              // Kept nodes are kinds whose number is at most CORPORATE's, plus cameras and video
              // outputs, compared as decimal text. A node that fails the test is dropped together
              // with its whole subtree, because RecurXML is only called inside this branch.
              if (int.Parse(subXmlnod.Attributes["kind"].Value) <= (int)AltatoKindType.ALTATO_INSTANCE_KIND_CORPORATE
                       || subXmlnod.Attributes["kind"].Value == ((int)AltatoKindType.ALTATO_INSTANCE_KIND_CAMERA).ToString("d")
                       || subXmlnod.Attributes["kind"].Value == ((int)AltatoKindType.ALTATO_INSTANCE_KIND_VIDEO_OUTPUT).ToString("d"))
              {
                  // fFlag is the parent key. The node at index 1 gets "\\", a later top-level node
                  // gets its own oid, and children in RecurXML get their parent's oid.
                  if (i == 1)
                      TreeStru.fFlag = "\\";
                  else
                      TreeStru.fFlag = subXmlnod.Attributes["oid"].Value;
                  TreeStru.kind = subXmlnod.Attributes["kind"].Value;
                  TreeStru.type = subXmlnod.Attributes["type"].Value;
                  TreeStru.name = subXmlnod.Attributes["name"].Value;
                  TreeStru.oid = subXmlnod.Attributes["oid"].Value;
                  TreeStru.sn = subXmlnod.Attributes["sn"].Value;
                  TreeStru.status = subXmlnod.Attributes["status"].Value;
                  TreeStru.rightMask = int.Parse(subXmlnod.Attributes["RightMask"].Value);
                  TreeStru.AuxiliarStream = false;
                  // TreeStru is used without new, so TreeStruct is a struct. Add stores a boxed
                  // copy, which lets TreeStru be reused for the next node without altering earlier
                  // entries, and every field must be assigned before this call.
                  MenuCorporationList.Add(TreeStru);
                  RecurXML(subXmlnod, MenuCorporationList);
              }
          }
          // When no node qualifies, the tree view is left as it was rather than cleared.
          if (MenuCorporationList.Count > 0)
          {
              TreeSet TreeView = new TreeSet();
              tv.Nodes.Clear();
              tv.Nodes.Add(TreeView.FillTreeView(MenuCorporationList));
              System.Windows.Forms.TreeNodeCollection tc = tv.Nodes;
              HandleCommonAttribute.GetNode(tc);
              HandleCommonAttribute.HandleTreeExpandNote(tv);
          }
      }
      /// <summary>
      /// 遍历xml
      /// </summary>
      /// <param name="Node">xml 子节点</param>
      /// <param name="MenuCorporationList">返回列表</param>
      static void RecurXML(XmlNode Node, System.Collections.ArrayList MenuCorporationList)
      {
          // Adds qualifying descendants in pre-order, parent before children, which is the order
          // FillTreeView receives. fFlag is the oid of the XML parent Node.
          TreeStruct TreeStru;
          foreach (XmlNode subXmlnod in Node.ChildNodes)
          {
              if (int.Parse(subXmlnod.Attributes["kind"].Value)
                  <= (int)AltatoKindType.ALTATO_INSTANCE_KIND_CORPORATE
                       || subXmlnod.Attributes["kind"].Value == ((int)AltatoKindType.ALTATO_INSTANCE_KIND_CAMERA).ToString("d")
                       || subXmlnod.Attributes["kind"].Value == ((int)AltatoKindType.ALTATO_INSTANCE_KIND_VIDEO_OUTPUT).ToString("d"))
              {
                  TreeStru.kind = subXmlnod.Attributes["kind"].Value;
                  TreeStru.type = subXmlnod.Attributes["type"].Value;
                  TreeStru.name = subXmlnod.Attributes["name"].Value;
                  TreeStru.oid = subXmlnod.Attributes["oid"].Value;
                  TreeStru.fFlag = Node.Attributes["oid"].Value;
                  TreeStru.sn = subXmlnod.Attributes["sn"].Value;
                  TreeStru.status = subXmlnod.Attributes["status"].Value;
                  TreeStru.rightMask = int.Parse(subXmlnod.Attributes["RightMask"].Value);
                  TreeStru.AuxiliarStream = false;
                  MenuCorporationList.Add(TreeStru);
                  if (subXmlnod.ChildNodes.Count > 0)
                  {
                      RecurXML(subXmlnod, MenuCorporationList);
                  }
              }
          }
      }

        /// <summary>
        /// 获取地图列表
        /// </summary>
        /// <param name="tv"></param>
      public static void InitiaMapTreeView(System.Windows.Forms.TreeView tv)
      {
          // Map nodes are appended under nodes already in the tree, so an empty tree gets nothing.
          // Existing children, including map nodes added by an earlier call, are kept.
          if (tv.Nodes != null)
          {
              System.Windows.Forms.TreeNodeCollection tc = tv.Nodes;
              XmlDocument xml = new XmlDocument();
              xml = LoadMapInfo();
              // LoadMapInfo has already shown its own prompt, and the tree stays unchanged.
              if (xml == null)
                  return;
              GetMapNote(tc, xml);
              HandleCommonAttribute.GetNode(tc);
          }
      }

        /// <summary>
        /// 从根结点获取地图列表
        /// </summary>
        /// <returns></returns>
      static XmlDocument LoadMapInfo()
      {
          IntPtr ptr = IntPtr.Zero;
          XmlDocument xml = new XmlDocument();
          // Asks for map info with the area "\\". On failure it shows a prompt whose texts come
          // from the INI keys HandleConfigMapXml/show1 and Common/Prompt, then returns null.
          if (Altato_Config_Para.Altato_GetMapInfo(InitializaClientPara.IntpLogin, "\\", ref ptr) != DataDefine.Success)
          {
              System.Windows.Forms.MessageBox.Show(Eng.Ini.IniReadvalue("HandleConfigMapXml", "show1"), Eng.Ini.IniReadvalue("Common", "Prompt"));
              return null  ;
          }
          // The ANSI text is copied into a managed string before Altato_ReleaseXML frees the
          // buffer, so ptr must not be read after that call.
          string s = Marshal.PtrToStringAnsi(ptr);
          Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, ptr);

          // The returned document is parsed from the text after FormatGB2312ToUTF8 has converted
          // it.
          xml.LoadXml(FormatString.FormatGB2312ToUTF8(s));

          XmlDocument Xd = new XmlDocument();
          Xd.LoadXml(s);
          return xml;
      }

        /// <summary>
        /// 遍历地图xml
        /// </summary>
        /// <param name="tc"></param>
        /// <param name="xml"></param>
      private static void GetMapNote(System.Windows.Forms.TreeNodeCollection tc, XmlDocument xml)
      {
          // Visits every tree node depth-first. Each Tag is unboxed as TreeStruct without a check,
          // so every node reached must carry one.
          TreeStruct NodeInfo;
          TreeStruct MapInfo;
          System.Windows.Forms.TreeNode NodeClass;
          foreach (System.Windows.Forms.TreeNode subTv in tc)
          {
              NodeInfo = (TreeStruct)subTv.Tag;
              // GetElementsByTagName finds MapInfo elements at any depth, so every map is tested
              // against every tree node.
              XmlNodeList MapList = xml.GetElementsByTagName("MapInfo");
              if (MapList.Count > 0)
              {
                  foreach (XmlNode mapNote in MapList)
                  {
                      //添加区域节点
                      switch ((AltatoKindType)int.Parse(NodeInfo.kind))
                      {
                          // Under a map node (kind VIRTUAL_BLOCK_REGION, with type holding the
                          // area and oid the map_id) go the maps of the same area whose map_pid
                          // equals that map_id, which are its sub-maps.
                          case AltatoKindType.ALTATO_INSTANCE_KIND_VIRTUAL_BLOCK_REGION:
                              if (mapNote.Attributes["area"].Value == NodeInfo.type && mapNote.Attributes["map_pid"].Value == NodeInfo.oid)
                              {
                                  // Map nodes reuse TreeStruct fields: type holds the area, oid
                                  // the map_id, fFlag the map_pid, sn the size and status the
                                  // crc32. rightMask and AuxiliarStream keep their default values.
                                  MapInfo = new TreeStruct();
                                  MapInfo.kind = ((int)AltatoKindType.ALTATO_INSTANCE_KIND_VIRTUAL_BLOCK_REGION).ToString("d");
                                  MapInfo.type = mapNote.Attributes["area"].Value;
                                  MapInfo.name = mapNote.Attributes["name"].Value;
                                  MapInfo.oid = mapNote.Attributes["map_id"].Value;
                                  MapInfo.fFlag = mapNote.Attributes["map_pid"].Value;
                                  MapInfo.sn = mapNote.Attributes["size"].Value;
                                  MapInfo.status = mapNote.Attributes["crc32"].Value;
                                  NodeClass = new System.Windows.Forms.TreeNode(MapInfo.name);
                                  NodeClass.Tag = MapInfo;
                                  // Once a node gets a map child, its icon switches to image index
                                  // 21 for both normal and selected states.
                                  subTv.ImageIndex = 21;
                                  subTv.SelectedImageIndex = subTv.ImageIndex;
                                  subTv.Nodes.Add(NodeClass);
                              }
                              break;
                          // Root and enterprise nodes receive the top-level maps (map_pid "0")
                          // whose area equals the node's oid. Any other kind receives no maps.
                          case AltatoKindType.ALTATO_INSTANCE_KIND_ROOT:
                              if (mapNote.Attributes["area"].Value == NodeInfo.oid && mapNote.Attributes["map_pid"].Value == "0")
                              {
                                  MapInfo = new TreeStruct();
                                  MapInfo.kind = ((int)AltatoKindType.ALTATO_INSTANCE_KIND_VIRTUAL_BLOCK_REGION).ToString("d");
                                  MapInfo.type = mapNote.Attributes["area"].Value;
                                  MapInfo.name = mapNote.Attributes["name"].Value;
                                  MapInfo.oid = mapNote.Attributes["map_id"].Value;
                                  MapInfo.fFlag = mapNote.Attributes["map_pid"].Value;
                                  MapInfo.sn = mapNote.Attributes["size"].Value;
                                  MapInfo.status = mapNote.Attributes["crc32"].Value;
                                  NodeClass = new System.Windows.Forms.TreeNode(MapInfo.name);
                                  NodeClass.Tag = MapInfo;
                                  subTv.ImageIndex = 21;
                                  subTv.SelectedImageIndex = subTv.ImageIndex;
                                  subTv.Nodes.Add(NodeClass);
                              }
                              break;
                          case AltatoKindType.ALTATO_INSTANCE_KIND_ENTERPRISE:
                              if (mapNote.Attributes["area"].Value == NodeInfo.oid && mapNote.Attributes["map_pid"].Value == "0")
                              {
                                  MapInfo = new TreeStruct();
                                  MapInfo.kind = ((int)AltatoKindType.ALTATO_INSTANCE_KIND_VIRTUAL_BLOCK_REGION).ToString("d");
                                  MapInfo.type = mapNote.Attributes["area"].Value;
                                  MapInfo.name = mapNote.Attributes["name"].Value;
                                  MapInfo.oid = mapNote.Attributes["map_id"].Value;
                                  MapInfo.fFlag = mapNote.Attributes["map_pid"].Value;
                                  MapInfo.sn = mapNote.Attributes["size"].Value;
                                  MapInfo.status = mapNote.Attributes["crc32"].Value;
                                  NodeClass = new System.Windows.Forms.TreeNode(MapInfo.name);
                                  NodeClass.Tag = MapInfo;
                                  subTv.ImageIndex = 21;
                                  subTv.SelectedImageIndex = subTv.ImageIndex;
                                  subTv.Nodes.Add(NodeClass);
                              }
                              break;
                      }
                  }
              }
              // The recursion also visits the map nodes just added, which is how maps chain. For
              // example, root area, then map 5 (map_pid "0"), then map 9 (map_pid "5").
              GetMapNote(subTv.Nodes, xml);
          }
      }
        /// <summary>
        /// 获取指定结点的地图通道信息
        /// </summary>
        /// <param name="MapNote"></param>
        /// <returns></returns>
      public static System.Data.DataTable GetMapChannelDT(System.Windows.Forms.TreeNode MapNote)
      {
          // Every column, including the coordinates, holds text that HandleLabelPoint converts
          // with Convert.ToInt32. A failed request shows the prompt and returns this table empty
          // but with all its columns.
          System.Data.DataTable dt = new System.Data.DataTable();
          dt.Columns.Add("map_id", System.Type.GetType("System.String"));
          dt.Columns.Add("area", System.Type.GetType("System.String"));
          dt.Columns.Add("name", System.Type.GetType("System.String"));
          dt.Columns.Add("crc32", System.Type.GetType("System.String"));
          dt.Columns.Add("size", System.Type.GetType("System.String"));
          dt.Columns.Add("map_pid", System.Type.GetType("System.String"));
          dt.Columns.Add("oid", System.Type.GetType("System.String"));
          dt.Columns.Add("x", System.Type.GetType("System.String"));
          dt.Columns.Add("y", System.Type.GetType("System.String"));
          //老的报头信息
          dt.Columns.Add("Chauserdata", System.Type.GetType("System.String"));
          //新的报头信息
          dt.Columns.Add("NewX", System.Type.GetType("System.String"));
          dt.Columns.Add("NewY", System.Type.GetType("System.String"));

          TreeStruct NodeInfo = (TreeStruct)MapNote.Tag;
          IntPtr ptr = IntPtr.Zero;
          System.Xml.XmlDocument xml = new XmlDocument();
          // NodeInfo.type holds the map's area, as GetMapNote stores it, so the request covers the
          // maps of that area.
          if (Altato_Config_Para.Altato_GetMapInfo(InitializaClientPara.IntpLogin, NodeInfo.type, ref ptr) != DataDefine.Success)
          {
              System.Windows.Forms.MessageBox.Show(Eng.Ini.IniReadvalue("HandleConfigMapXml", "show1"), Eng.Ini.IniReadvalue("Common", "Prompt"));
          }
          else
          {
              string s = Marshal.PtrToStringAnsi(ptr);
              Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, ptr);
              xml.LoadXml(FormatString.FormatGB2312ToUTF8(s));
              
              XmlDocument Xd = new XmlDocument();
              Xd.LoadXml(s);
              XmlNodeList MapList = xml.GetElementsByTagName("MapInfo");
              if (MapList.Count > 0)
              {
                  foreach (XmlNode mapNote in MapList)
                  {

                      // Only the first MapInfo whose map_id equals the node's oid is used, and the
                      // loop stops there even if that map has no channels.
                      if (NodeInfo.oid == mapNote.Attributes["map_id"].Value)
                      {
                          if (mapNote.ChildNodes.Count > 0)
                          {

                              foreach (XmlNode MapChannel in mapNote.ChildNodes)
                              {
                                  // Channels whose oid InitializaClientData.GetXmlNode does not
                                  // find are left out, so IsExistNote treats them as absent.
                                  if (ISHaveXmlNote(MapChannel.Attributes["oid"].Value))
                                  {
                                      
                                      System.Data.DataRow dr = dt.NewRow();
                                      dr["map_id"] = mapNote.Attributes["map_id"].Value;
                                      dr["area"] = mapNote.Attributes["area"].Value;
                                      dr["name"] = mapNote.Attributes["name"].Value;
                                      dr["crc32"] = mapNote.Attributes["crc32"].Value;
                                      dr["size"] = mapNote.Attributes["size"].Value;
                                      dr["map_pid"] = mapNote.Attributes["map_pid"].Value;
                                      dr["oid"] = MapChannel.Attributes["oid"].Value;
                                      dr["x"] = MapChannel.Attributes["x"].Value;
                                      dr["y"] = MapChannel.Attributes["y"].Value;
                                      dr["Chauserdata"] = MapChannel.Attributes["userdata"].Value;
                                      // NewX and NewY start at "0" in every row; only x and y come
                                      // from the map data.
                                      dr["NewX"] = "0";
                                      dr["NewY"] = "0";
                                      dt.Rows.Add(dr);
                                  }
                              }
                          }
                          break;
                      }
                  }
              }
          }
          return dt;
      }

      /// <summary>
      /// True exactly when GetXmlNode returns a node for this oid.
      /// </summary>
      static bool ISHaveXmlNote(string oid)
      {
          bool isHaveNote = false;
          System.Xml.XmlNode node = InitializaClientData.GetXmlNode(oid);
          if (node != null)
          {
              isHaveNote = true;
          }
          return isHaveNote;
      }

      /// <summary>
      /// 判断该通道是否存在地图
      /// </summary>
      /// <param name="MapNode"></param>
      /// <param name="Channel"></param>
      /// <returns></returns>
      public static bool IsExistNote(System.Windows.Forms.TreeNode MapNode, string Channel)
      {
          // Each check goes through GetMapChannelDT, so it makes a fresh Altato_GetMapInfo request
          // and may show that method's failure prompt. A null node or a failed request gives
          // false, and the channel oid must match as exact text.
          bool isExist = false;
          if (MapNode != null)
          {
              System.Data.DataTable dt = new System.Data.DataTable();
              dt = GetMapChannelDT(MapNode);
              if (dt != null && dt.Rows.Count > 0)
              {
                  for (int i = 0; i < dt.Rows.Count; i++)
                  {
                      System.Data.DataRow dr = dt.Rows[i];
                      if (dr["oid"].ToString() == Channel)
                      {
                          isExist =  true;
                          break;
                      }
                  }
              }
          }
          return isExist;
      }

        /// <summary>
      /// 获取拖入地图中的坐标
        /// </summary>
        /// <param name="pt"></param>
        /// <param name="pl"></param>
        /// <returns></returns>
      public static System.Drawing.Point HandelPointInMap(System.Drawing.Point pt,System.Windows.Forms.Panel pl)
      {
          // Pulls a point that lies within 22 pixels of an edge back to 22 pixels inside. With
          // width 500, X 490 becomes 478 and X 10 becomes 22, and Y is handled the same way
          // against the height.
          if (Math.Abs(pl.Width - pt.X) <= 22)
              pt.X = pl.Width - 22;
          if (pt.X <= 22)
              pt.X = 22;
          if (Math.Abs(pl.Height - pt.Y) <= 22)
              pt.Y = pl.Height - 22;
          if (pt.Y <= 22)
              pt.Y = 22;
          return pt;
      }

        /// <summary>
      /// 获取地图编号的坐标
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="oid"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="isNew"></param>
      public static void HandleLabelPoint(System.Data.DataTable dt, string oid,ref int width,ref int height,bool isNew)
      {
          // The first row with a matching oid supplies the values, NewX/NewY when isNew is true
          // and x/y otherwise. With no match, width and height keep the caller's values, and
          // non-numeric text throws from Convert.ToInt32.
          for (int i = 0; i < dt.Rows.Count; i++)
          {
              System.Data.DataRow dr = dt.Rows[i];
              if (oid == dr["oid"].ToString())
              {
                  if (isNew)
                  {
                      width = System.Convert.ToInt32(dr["NewX"]);
                      height = System.Convert.ToInt32(dr["NewY"]);
                  }
                  else
                  {
                      width = System.Convert.ToInt32(dr["x"]);
                      height = System.Convert.ToInt32(dr["y"]);
                  }
                  break;
              }
          }

      }
      //根据地图Panel调整保存到Xml文件的位置信息
      public static System.Drawing.Point HandleLabelPoint(System.Drawing.Point pt,System.Windows.Forms.Panel pl)
      {
          // An X of exactly 1000 returns the whole point unscaled, Y included.
          if (pt.X == 1000)
              return pt;
          // Scales panel pixels to a 1000 by 700 grid and truncates toward zero. On a 500 by 350
          // panel, (250, 175) becomes (500, 350) and (333, 100) becomes (666, 200).
          pt.X = (int)((double)1000 * (double)pt.X / (double)pl.Width);
          pt.Y = (int)((double)700 * (double)pt.Y / (double)pl.Height);
          return pt;
      }

    }
}
