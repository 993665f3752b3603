/*
 * Maintains LicenseService.exe.xml in the work directory given to the constructor. The file has an
 * AppSetting root with two sections. The SQLServer section holds DB elements, each a Key/Value
 * pair. The AppInfo section holds App elements, each pairing a DbName with an AppCode. Every
 * public method reloads the file from disk and writes it back after a change, so no document is
 * kept between calls. The setters and GetConfigXmlValue first create the default file through
 * InitXmlConfigValue when it is missing; the product reader and remover simply find nothing.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace Setup
{
    public class SILicenseConfigHelper
    {
        string WorkPath = string.Empty;
        readonly string XmlFileName = "LicenseService.exe.xml";
        public SILicenseConfigHelper(string workPath)
        {
            WorkPath = workPath;
        }
        private string GetXmlNodeAttributesValue(XmlNode node, string attributes)
        {
            // Returns an empty string, not null, when the attribute is absent.
            string strReturn = string.Empty;
            XmlAttribute xmlAtt = node.Attributes[attributes];
            if (xmlAtt != null)
            {
                strReturn = xmlAtt.Value;
            }
            return strReturn;
        }
        private void AddXmlNodeAttributes(XmlDocument xmlDoc, XmlNode node, string attName, string attValue)
        {
            // The attribute is created from xmlDoc, which must be the document that owns node.
            // XmlAttributeCollection.Append replaces an attribute of the same name instead of
            // adding a second one.
            XmlAttribute xmlatt = xmlDoc.CreateAttribute(attName);
            xmlatt.Value = attValue;
            node.Attributes.Append(xmlatt);
        }
        /// <summary>
        /// 初始化配置文件
        /// </summary>
        public void InitXmlConfigValue()
        {
            // The skeleton is written only when the file is missing, so an existing file is never
            // reset.
            string file = Path.Combine(WorkPath, XmlFileName);
            //判断配置文件是否存在
            if (!File.Exists(file))
            {
                XmlDocument xmlDoc = new XmlDocument();//给xml创建一个文档对象
                XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                xmlDoc.AppendChild(xmldecl);
                //添加子节点
                XmlNode head = xmlDoc.CreateElement("AppSetting");
                xmlDoc.AppendChild(head);
                //第一个父节点
                XmlNode sqlserverNode = xmlDoc.CreateElement("SQLServer");
                head.AppendChild(sqlserverNode);

                // Seeds four DB keys (InstanceName, ServerPort, DbUser and DbPass), all with empty
                // values.
                XmlNode dbnode1 = xmlDoc.CreateElement("DB");
                AddXmlNodeAttributes(xmlDoc, dbnode1, "Key", "InstanceName");
                AddXmlNodeAttributes(xmlDoc, dbnode1, "Value", "");
                sqlserverNode.AppendChild(dbnode1);

                XmlNode dbnode2 = xmlDoc.CreateElement("DB");
                AddXmlNodeAttributes(xmlDoc, dbnode2, "Key", "ServerPort");
                AddXmlNodeAttributes(xmlDoc, dbnode2, "Value", "");
                sqlserverNode.AppendChild(dbnode2);

                XmlNode dbnode3 = xmlDoc.CreateElement("DB");
                AddXmlNodeAttributes(xmlDoc, dbnode3, "Key", "DbUser");
                AddXmlNodeAttributes(xmlDoc, dbnode3, "Value", "");
                sqlserverNode.AppendChild(dbnode3);

                XmlNode dbnode4 = xmlDoc.CreateElement("DB");
                AddXmlNodeAttributes(xmlDoc, dbnode4, "Key", "DbPass");
                AddXmlNodeAttributes(xmlDoc, dbnode4, "Value", "");
                sqlserverNode.AppendChild(dbnode4);

                // AppInfo starts empty; ConfigXmlProductSetting adds App elements to it.
                XmlNode productNode = xmlDoc.CreateElement("AppInfo");
                head.AppendChild(productNode);

                xmlDoc.Save(file);
            }
        }
        /// <summary>
        /// Get xml products dictionary
        /// </summary>
        public Dictionary<string,string> GetXmlProductDictionary()
        {
            Dictionary<string, string> dc= new Dictionary<string, string>();
            string file = Path.Combine(WorkPath, XmlFileName);
            // A missing file, AppSetting or AppInfo yields an empty dictionary.
            if (File.Exists(file))
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With XmlResolver set to null, Load does not fetch external DTDs or entities
                // named in the file.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(file);
                XmlNode AppNode = xmlDoc.SelectSingleNode("AppSetting");
                if(AppNode!=null)
                {
                    XmlNode productNode = AppNode.SelectSingleNode("AppInfo");
                    if (productNode!=null)
                    {
                        XmlNodeList nodeList = productNode.SelectNodes("App");
                        foreach (XmlNode node in nodeList)
                        {
                            // An App element without a DbName or AppCode attribute throws here.
                            // The Dictionary compares DbName keys case-sensitively and keeps the
                            // first of any duplicates.
                            string DbName=node.Attributes["DbName"].Value.Trim();
                            string AppCode = node.Attributes["AppCode"].Value.Trim();
                            if (!dc.ContainsKey(DbName))
                            {
                                dc.Add(DbName, AppCode);
                            }
                        }
                    }
                }
            }
            return dc;
        }
        /// <summary>
        /// 从配置文件中删除相应产品
        /// </summary>
        public void ConfigXmlRemoveProduct(string DbName)
        {
            string file = Path.Combine(WorkPath, XmlFileName);
            if (File.Exists(file))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(file);
                XmlNode AppNode = xmlDoc.SelectSingleNode("AppSetting");
                if (AppNode!=null)
                {
                    XmlNode productNode = AppNode.SelectSingleNode("AppInfo");
                    if (productNode!=null)
                    {
                        XmlNodeList nodeList = productNode.SelectNodes("App");
                        foreach (XmlNode node in nodeList)
                        {
                            string dbName = node.Attributes["DbName"].Value.Trim();
                            // Removes only the first App whose trimmed DbName matches, ignoring
                            // case. The file is saved once, and the loop is left at once, so the
                            // node list is not walked after the change.
                            if (dbName.Equals(DbName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                productNode.RemoveChild(node);
                                xmlDoc.Save(file);
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 产品信息
        /// </summary>
        public void ConfigXmlProductSetting(string NewDbName,string AppCode)
        {
            string file = Path.Combine(WorkPath, XmlFileName);
            //判断配置文件是否存在
            if (!File.Exists(file))
            {
                // Creates the default file so the Load below has something to read.
                InitXmlConfigValue();
            }
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(file);
            XmlNode AppNode = xmlDoc.SelectSingleNode("AppSetting");
            if(AppNode != null)
            {
                XmlNode productNode = AppNode.SelectSingleNode("AppInfo");
                if (productNode!=null)
                {
                    XmlNodeList nodeList = productNode.SelectNodes("App");
                    foreach (XmlNode node in nodeList)
                    {
                        string dbName = node.Attributes["DbName"].Value.Trim();
                        string appCode = node.Attributes["AppCode"].Value.Trim();
                        // An entry counts as the same product when its DbName matches. The same
                        // DbName with a different AppCode replaces the existing entry.
                        if (dbName.Equals(NewDbName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            productNode.RemoveChild(node);
                            break;
                        }
                    }
                    // The new App is appended after the others, so a replaced entry moves to the
                    // end. Nothing is written if AppSetting or AppInfo is missing.
                    XmlElement productElement = xmlDoc.CreateElement("App");
                    AddXmlNodeAttributes(xmlDoc, productElement, "DbName", NewDbName);
                    AddXmlNodeAttributes(xmlDoc, productElement, "AppCode", AppCode);
                    productNode.AppendChild(productElement);
                    xmlDoc.Save(file);
                }
            }
        }
        /// <summary>
        /// 获取配置文件中的配置项
        /// </summary>
        public string GetConfigXmlValue(string keyName, string defaultValue)
        {
            // Falls back to defaultValue only when no DB element has a matching Key. On a fresh
            // file, GetConfigXmlValue("ServerPort", "1433") returns "" because the seeded key
            // exists with an empty Value. Calling this also creates the file when it is missing.
            string valueResut = defaultValue;
            string file = Path.Combine(WorkPath, XmlFileName);
            //判断配置文件是否存在
            if (!File.Exists(file))
            {
                InitXmlConfigValue();
            }
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(file);
            XmlNode AppNode = xmlDoc.SelectSingleNode("AppSetting");
            if (AppNode != null)
            {
                XmlNode sqlserverNode = AppNode.SelectSingleNode("SQLServer");
                if (sqlserverNode != null)
                {
                    XmlNodeList nodeList = sqlserverNode.SelectNodes("DB");
                    if (nodeList != null)
                    {
                        foreach (XmlNode node in nodeList)
                        {
                            string key = node.Attributes["Key"].Value.Trim();
                            if (key.Equals(keyName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                valueResut = node.Attributes["Value"].Value.Trim();
                                break;
                            }
                        }
                    }
                }
            }
            return valueResut;
        }
        /// <summary>
        /// 保存或修改配置文件中的配置
        /// </summary>
        public void SaveConfigXmlValue(string keyName, string value)
        {
            string file = Path.Combine(WorkPath, XmlFileName);
            //判断配置文件是否存在
            if (!File.Exists(file))
            {
                InitXmlConfigValue();
            }
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(file);
            XmlNode AppNode = xmlDoc.SelectSingleNode("AppSetting");
            if (AppNode != null)
            {
                XmlNode sqlserverNode = AppNode.SelectSingleNode("SQLServer");
                if (sqlserverNode != null)
                {
                    // Updates the first DB whose trimmed Key matches, ignoring case, or else
                    // appends a new DB. The file is saved in both cases.
                    bool isExist = false;
                    XmlNodeList nodeList = sqlserverNode.SelectNodes("DB");
                    foreach (XmlNode node in nodeList)
                    {
                        string key = node.Attributes["Key"].Value.Trim();
                        if (key.Equals(keyName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            //已存在节点
                            node.Attributes["Value"].Value = value;
                            isExist = true;
                            break;
                        }
                    }
                    if (!isExist)
                    {
                        XmlNode newDbNode = xmlDoc.CreateElement("DB");
                        AddXmlNodeAttributes(xmlDoc, newDbNode, "Key", keyName);
                        AddXmlNodeAttributes(xmlDoc, newDbNode, "Value", value);
                        sqlserverNode.AppendChild(newDbNode);
                    }
                    xmlDoc.Save(file);
                }
            }
        }

    }
}
