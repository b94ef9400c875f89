/*
 * Parses XML with DataSet.ReadXml, which infers the tables, from either a string or a file, with
 * helpers that return a single table. It also offers a reader that collects the texts of the
 * children of named elements. Every XmlDocument and reader here has its XmlResolver set to null,
 * so no external entities or DTDs are fetched.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;


namespace ALTATO.Utility
{
    public class XmlToData
    {
        /// <summary>
        /// A null or empty string returns null, and parse errors are rethrown.
        /// </summary>
        public static DataSet CXmlToDataSet(string xmlStr)
        {
            if (!string.IsNullOrEmpty(xmlStr))
            {
                StringReader stream = null;
                XmlTextReader reader = null;
                try
                {
                    DataSet xmlDS = new DataSet();

                    stream = new StringReader(xmlStr);
                    //从stream装载到XmlTextReader
                    reader = new XmlTextReader(stream);
                    reader.XmlResolver = null;
                    xmlDS.ReadXml(reader);
                    return xmlDS;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    if (reader != null) { reader.Close(); stream.Close(); stream.Dispose(); }
                }
            }
            return null;
        }
        /// <summary>
        /// The CXmlToDatatTable pair parses an XML string, while the CXmlToDataTable pair below
        /// reads a file path. On empty input the DataSet is null, so indexing it throws.
        /// </summary>
        public static DataTable CXmlToDatatTable(string xmlStr, int tableIndex)
        {
            return CXmlToDataSet(xmlStr).Tables[tableIndex];
        }
        public static DataTable CXmlToDatatTable(string xmlStr)
        {
            return CXmlToDataSet(xmlStr).Tables[0];
        }

        /// <summary>
        /// The file is loaded into an XmlDocument first and its InnerXml is fed to a second reader,
        /// so it is parsed twice; an empty path returns null.
        /// </summary>
        public static DataSet CXmlFileToDataSet(string xmlFilePath)
        {
            if (!string.IsNullOrEmpty(xmlFilePath))
            {
                String xmlFile = xmlFilePath;
                StringReader stream = null;
                XmlTextReader reader = null;
                try
                {
                    //加载指定的XML数据
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.XmlResolver = null;
                    xmldoc.Load(xmlFile);
                    DataSet xmlDS = new DataSet();

                    stream = new StringReader(xmldoc.InnerXml);
                    //从stream装载到XmlTextReader
                    reader = new XmlTextReader(stream);
                    reader.XmlResolver = null;
                    xmlDS.ReadXml(reader);
                    return xmlDS;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    if (reader != null) { reader.Close(); stream.Close(); stream.Dispose(); }
                }
            }
            return null;
        }
        public static DataTable CXmlToDataTable(string xmlFilePath, int tableIndex)
        {
            return CXmlFileToDataSet(xmlFilePath).Tables[tableIndex];
        }
        public static DataTable CXmlToDataTable(string xmlFilePath)
        {
            return CXmlFileToDataSet(xmlFilePath).Tables[0];
        }

        /// <summary>
        /// Unlike the rest of the class, this is an instance method. GetElementsByTagName matches
        /// elements of that name at any depth, and the InnerText of each direct child node, text
        /// nodes included, is added in document order.
        /// </summary>
        public List<string> GetAttribute(string xmlFile, string nodeName)
        {
            List<string> list = new List<string>();
            XmlDocument myxDoc = new XmlDocument();
            myxDoc.XmlResolver = null;
            myxDoc.Load(xmlFile);
            XmlNodeList nodelist = myxDoc.GetElementsByTagName(nodeName);
            nodelist.ToString();
            foreach (XmlNode node in nodelist)
            {
                foreach (XmlNode childnode in node.ChildNodes)
                {
                    list.Add(childnode.InnerText);
                }
            }

            return list;
        }
    }


}
