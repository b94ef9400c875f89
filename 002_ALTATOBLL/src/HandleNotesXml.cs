/*
 * Fills Yes/No combo boxes from Ini text and turns operator and alarm log queries into grid
 * tables. Each query passes the search condition by ref with the shared login handle and copies
 * the returned ANSI XML into a document. It then builds a DataTable with fixed string columns and
 * one row per DetailOperate or DetailAlarm element, binds the table to the grid, and only then
 * releases the native buffer. The return code is stored but not consulted: a null pointer gives a
 * null string, the document stays empty, and the grid gets a table with no rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;
using ALTATO.Utility;

namespace ALTATO.BLL
{
    public static class HandleNotesXml
    {

        public static void InitiaAlertCbb(ComboBox cbbType)
        {
            cbbType.Items.Add(new ListItem(((int)(DataDefine.ERecordType.Record_All)).ToString("d"), Eng.Ini.IniReadvalue("HandleNotesXml", "show1")));

            // After this clear, the box holds exactly two items, with values "1" and "2", and
            // index 0 selects the Yes entry.
            cbbType.Items.Clear();
            cbbType.Items.Add(new ListItem("1", Eng.Ini.IniReadvalue("Common", "Yes")));    //是
            cbbType.Items.Add(new ListItem("2", Eng.Ini.IniReadvalue("Common", "No")));    //否

            cbbType.SelectedIndex = 0;
        }
        /// <summary>
        /// 初始化报警处理内容选择框（是/否)
        /// </summary>
        public static void InitiaNoteAlertComboBox(ComboBox cbbType)
        {
             
           
                // Nothing is cleared and no selection is set, so every call appends another Yes/No
                // pair to whatever the box already holds.
                cbbType.Items.Add(new ListItem("1", Eng.Ini.IniReadvalue("Common", "Yes")));    //是
                cbbType.Items.Add(new ListItem("2", Eng.Ini.IniReadvalue("Common", "No")));    //否
           
        }
        public static void GetOperatorNote(OperatorLogSearch condition, DataGridView dgv)
        {
            IntPtr ppOutBuf = IntPtr.Zero;
            XmlDocument xmlOperator = new XmlDocument();
            xmlOperator.XmlResolver = null;
            int iRet = Altato_Client_Para.Altato_QueryOperatorLog(InitializaClientPara.IntpLogin, ref condition, ref ppOutBuf);
            string resultXml = Marshal.PtrToStringAnsi(ppOutBuf);
            if (resultXml != null)
            {
                // Operator log text goes through FormatGB2312ToUTF8 before parsing, while the
                // alarm log path loads its string as is.
                xmlOperator.LoadXml(FormatString.FormatGB2312ToUTF8(resultXml));
            }
           
            DataTable dt = new DataTable();
            dt.Columns.Add("index", typeof(string));
            dt.Columns.Add("user", typeof(string));
            dt.Columns.Add("host", typeof(string));
            dt.Columns.Add("time", typeof(string));
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("info", typeof(string));

            XmlNodeList xmlNdList = xmlOperator.GetElementsByTagName("DetailOperate");
            for (int i = 0; i < xmlNdList.Count; i++)
            {
                XmlNode tempNode = xmlNdList[i];
                DataRow dr = dt.NewRow();
                // Every DetailOperate element needs all six attributes. A missing one makes
                // Attributes[...] null and .Value throws, which leaves the grid unbound and the
                // buffer unreleased.
                dr["index"] = tempNode.Attributes["index"].Value;
                dr["user"] = tempNode.Attributes["user"].Value;
                dr["host"] = tempNode.Attributes["host"].Value;
                dr["time"] = tempNode.Attributes["time"].Value;


                // An empty name is shown as the Ini text HandleNotesXml/show1 instead.
                if (tempNode.Attributes["name"].Value == "")
                    dr["name"] = Eng.Ini.IniReadvalue("HandleNotesXml", "show1");
                else
                    dr["name"] = tempNode.Attributes["name"].Value;
                dr["info"] = tempNode.Attributes["info"].Value;
                dt.Rows.Add(dr);

            }

            dgv.DataSource = dt;
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, ppOutBuf);
        }
        public static void GetAlertNote(AlarmLogSearch condition, DataGridView dgv)
        {
            IntPtr ppOutBuf = IntPtr.Zero;
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            // bHistoryAlarm is passed both inside condition and as its own argument.
            int iRet = Altato_Client_Para.Altato_QueryAlarmLog(InitializaClientPara.IntpLogin, ref condition, condition.bHistoryAlarm, ref ppOutBuf);
            string resultXml = Marshal.PtrToStringAnsi(ppOutBuf);
            if (resultXml != null)
            {
                xmlDocument.LoadXml(resultXml);
            }
           
            DataTable dt = new DataTable();
            dt.Columns.Add("index", typeof(string));
            dt.Columns.Add("source", typeof(string));
            dt.Columns.Add("type", typeof(string));
            dt.Columns.Add("starttime", typeof(string));
            dt.Columns.Add("endtime", typeof(string));

            XmlNodeList xmlNdList = xmlDocument.GetElementsByTagName("DetailAlarm");
            for (int i = 0; i < xmlNdList.Count; i++)
            {
                XmlNode tempNode = xmlNdList[i];
                DataRow dr = dt.NewRow();
                dr["index"] = tempNode.Attributes["index"].Value;
                // The source oid is swapped for its display name. The type attribute must be an
                // integer string, because int.Parse throws otherwise before GetAlarmTypeName maps
                // it.
                dr["source"] = InitializaClientData.GetNameByOid(tempNode.Attributes["source"].Value);
                dr["type"] = DataDefine.GetAlarmTypeName(int.Parse(tempNode.Attributes["type"].Value));
                dr["starttime"] = tempNode.Attributes["starttime"].Value;
                dr["endtime"] = tempNode.Attributes["endtime"].Value;
                dt.Rows.Add(dr);
            }

            dgv.DataSource = dt;
            Altato_Client_Para.Altato_ReleaseXML(InitializaClientPara.IntpLogin, ppOutBuf);
        }
    }
}
