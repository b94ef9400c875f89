/*
 * Serializes a DataTable to XML with DataTable.WriteXml and returns it as a string or writes it to
 * a file; a table can also be taken from a DataSet or a DataView. Every overload funnels into the
 * DataTable version. That version writes through an XmlTextWriter into a MemoryStream as UTF-16,
 * then decodes the bytes back into a trimmed string.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ALTATO.Utility
{
    public class DataToXml
    {
        /// <summary>
        /// A null table yields an empty string, and exceptions raised while writing are rethrown to
        /// the caller.
        /// </summary>
        public static String CDataToXml(DataTable dt)
        {
            if (dt != null)
            {
                MemoryStream stream = null;
                XmlTextWriter writer = null;
                try
                {
                    //从数据表对象里装载
                    stream = new MemoryStream();
                    //按Unicode编码把DataTable写到XmlTextWriter
                    writer = new XmlTextWriter(stream, new UnicodeEncoding(false, false));
                    dt.WriteXml(writer);
                    int count = (int)stream.Length;
                    byte[] arr = new byte[count];
                    stream.Seek(0, SeekOrigin.Begin);
                    stream.Read(arr, 0, count);
                    // The bytes are decoded as little-endian UTF-16, the same encoding the writer
                    // used without a byte order mark.
                    UnicodeEncoding utf = new UnicodeEncoding();
                    String xmlStr  = utf.GetString(arr).Trim();
                    return xmlStr;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // The stream is closed only inside this check, so it stays open if the writer
                    // could not be created.
                    if (writer != null) { writer.Close(); stream.Close(); stream.Dispose(); }
                }
            }
            return "";
        }
        public static String CDataToXml(DataSet ds, int tableIndex)
        {
            // An index of -1 selects the first table; any other index goes straight to ds.Tables
            // and throws if it is out of range.
            if (tableIndex != -1)
            {
                return CDataToXml(ds.Tables[tableIndex]);
            }
            else
            {
                return CDataToXml(ds.Tables[0]);
            }
        }
        public static String CDataToXml(DataSet ds)
        {
            return CDataToXml(ds, -1);
        }
        public static String CDataToXml(DataView dv)
        {
            return CDataToXml(dv.Table);
        }


        /// <summary>
        /// Returns false for a null table or an empty path. Otherwise it writes the XML text to the
        /// file with StreamWriter's default UTF-8 encoding and a trailing newline, replacing any
        /// existing file.
        /// </summary>
        public static bool CDataToXmlFile(DataTable dt, String xmlFilePath)
        {
            if (dt != null && !string.IsNullOrEmpty(xmlFilePath))
            {
                String xmlFile = xmlFilePath;
                MemoryStream stream = null;
                XmlTextWriter writer = null;
                try
                {
                    //从数据表对象里装载
                    stream = new MemoryStream();
                    //按Unicode编码把DataTable写到XmlTextWriter
                    writer = new XmlTextWriter(stream, Encoding.Unicode);
                    dt.WriteXml(writer);
                    int count = (int)stream.Length;
                    byte[] arr = new byte[count];
                    stream.Seek(0, SeekOrigin.Begin);
                    stream.Read(arr, 0, count);
                    UnicodeEncoding utf = new UnicodeEncoding();
                    StreamWriter sWriter = new StreamWriter(xmlFile);
                    sWriter.WriteLine(utf.GetString(arr).Trim());
                    sWriter.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    if (writer != null) { writer.Close(); stream.Close(); stream.Dispose(); }
                }
            }
            return false;
        }
        public static bool CDataToXmlFile(DataSet ds, int tableIndex, String xmlFilePath)
        {
            if (tableIndex != -1)
            {
                return CDataToXmlFile(ds.Tables[tableIndex], xmlFilePath);
            }
            else
            {
                return CDataToXmlFile(ds.Tables[0], xmlFilePath);
            }
        }
        public static bool CDataToXmlFile(DataSet ds, String xmlFilePath)
        {
            return CDataToXmlFile(ds, -1, xmlFilePath);
        }
        public static bool CDataToXmlFile(DataView dv, String xmlFilePath)
        {
            return CDataToXmlFile(dv.Table, xmlFilePath);
        }
    }
}
