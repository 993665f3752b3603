/*
 * Loads an XML or web.config file into memory, reads and edits it through XPath, and writes it
 * back with Save. The two-argument constructor fixes the file path and loads the file at once, and
 * the other members work on that loaded document. Edits to connection strings, appSettings,
 * authentication and arbitrary nodes change only elements already present and never create missing
 * ones. Nothing reaches disk until Save is called.
 */
using System.Collections.Generic;
using System.Xml;

namespace Setup
{
    public class SIXmlHelper
    {
        /// <summary>
        /// Leaves the document unloaded, so XMLDoc and XMLDocumentPath must be set before any read,
        /// edit or Save.
        /// </summary>
        public SIXmlHelper()
        {
        }

        private XmlType _xmlType;
        public SIXmlHelper(XmlType xmlType, string xmlPath)
        {
            _xmlType = xmlType;
            if (xmlType == XmlType.WebConfig)
            {
                // For WebConfig, xmlPath names a folder and the Web.config inside it is opened.
                // Any other type takes xmlPath as the file itself.
                _xmlDocumentPath = System.IO.Path.Combine(xmlPath, "Web.config");
            }
            else
            {
                _xmlDocumentPath = xmlPath;
            }
            Initialize();
        }

        /// <summary>
        /// 构造XML帮助类
        /// </summary>
        private void Initialize()
        {
            _xmlDoc = new XmlDocument();
            // Without a resolver, external DTDs and entities referenced by the file are not
            // fetched while loading.
            _xmlDoc.XmlResolver = null;
            _xmlDoc.Load(_xmlDocumentPath);
        }

        private string _xmlDocumentPath = string.Empty;

        public string XMLDocumentPath
        {
            get { return _xmlDocumentPath; }
            set { _xmlDocumentPath = value; }
        }

        private XmlDocument _xmlDoc;

        public XmlDocument XMLDoc
        {
            get { return _xmlDoc; }
            set { _xmlDoc = value; }
        }

        /// <summary>
        /// 获取指定连接字符串的具体值
        /// </summary>
        /// <param name="strKeyName">连接字符串名称</param>
        /// <returns></returns>
        public string GetConnectionString(string strKeyName)
        {
            // The name is spliced into a quoted XPath literal, so a name containing an apostrophe
            // breaks the expression. A missing entry gives an empty string, the same result as an
            // empty connectionString.
            string xpath = string.Format("/configuration/connectionStrings/add[@name='{0}']", strKeyName);
            XmlNode node = _xmlDoc.SelectSingleNode(xpath);
            if (node != null)
            {
                return node.Attributes["connectionString"].InnerText;
            }
            else
            {
                return string.Empty;
            }
        }

        public void ModifyWebConfigConnectionString(string keyName, string strValue)
        {
            string xPath = "/configuration/connectionStrings/add[@name='" + keyName + "']";
            XmlNode node = _xmlDoc.SelectSingleNode(xPath);
            if (node != null)
            {
                // Only the first add element with that name is changed, and an unknown name is
                // ignored.
                node.Attributes["connectionString"].InnerText = strValue;
            }
        }

        /// <summary>
        /// 批量修改CONFIG文件的appSettings属性配置项
        /// </summary>
        /// <param name="keyValues">哈希表键值对</param>
        public void ModifyWebConfigAppSettings(IDictionary<string, string> keyValues)
        {
            string xpath = "/configuration/appSettings/add[@key='{0}']";
            foreach (var item in keyValues)
            {
                // Keys with no matching add element are skipped, not created.
                XmlNode node = _xmlDoc.SelectSingleNode(string.Format(xpath, item.Key));
                if (node != null)
                {
                    node.Attributes["value"].InnerText = item.Value;
                }
            }
        }

        /// <summary>
        /// 修改CONFIG文件的appSettings属性配置项
        /// </summary>
        /// <param name="key">配置节点的key 属性值</param>
        /// <param name="value">待修改的值</param>
        public void ModifyWebConfigAppSettings(string key, string value)
        {
            string xpath = "/configuration/appSettings/add[@key='{0}']";
            XmlNode node = _xmlDoc.SelectSingleNode(string.Format(xpath, key));
            if (node != null)
            {
                node.Attributes["value"].InnerText = value;
            }
        }

        /// <summary>
        /// Gives the site's forms-authentication cookie a name of its own port (".ASPXAUTH8088"): browsers share cookies
        /// between ports of one host, so two sites on one machine would otherwise sign each other out. A web.config with no
        /// forms element is left as it is.
        /// </summary>
        public void ModifyWebConfigAuthentication(string port)
        {
            XmlElement node = _xmlDoc.SelectSingleNode("/configuration/system.web/authentication/forms") as XmlElement;
            if (node != null)
            {
                // SetAttribute overwrites an existing name attribute or adds one.
                node.SetAttribute("name", ".ASPXAUTH" + port);
            }
        }

        /// <summary>
        /// 用XPath方式定位节点检索修改
        /// </summary>
        /// <param name="xpath">貌似XML节点查找用此方式可能会导致错误,根据情况而定，此处未验证</param>
        /// <param name="value"></param>
        public void ModifyByXPath(string xpath, string value)
        {
            XmlNode node = _xmlDoc.SelectSingleNode(xpath);
            if (node != null)
            {
                // Setting InnerText replaces all child nodes of the first match with a single text
                // node.
                node.InnerText = value;
            }
        }

        /// <summary>
        /// 用XPath方式定位节点追加
        /// </summary>
        /// <param name="xpath">貌似XML节点查找用此方式可能会导致错误,根据情况而定，此处未验证</param>
        /// <param name="value"></param>
        public void AppendByXPath(string xpath, string value)
        {
            XmlNode node = _xmlDoc.SelectSingleNode(xpath);
            if (node != null)
            {
                string preValue = node.InnerText;
                string newStr = preValue + value;
                // The new text is the old text of the node, including the text of its children,
                // followed by value. Any markup inside the node is lost.
                node.InnerText = newStr;
            }
        }

        /// <summary>
        /// 保存XML文件修改
        /// </summary>
        public void Save()
        {
            // Writes back to the path used for loading, or to XMLDocumentPath if it has changed
            // since.
            _xmlDoc.Save(_xmlDocumentPath);
        }

        /// <summary>
        /// 获取根节点
        /// </summary>
        /// <returns></returns>
        public XmlElement GetParentNode()
        {
            return XMLDoc.DocumentElement;
        }

        /// <summary>
        /// 获取指定路径节点列表
        /// </summary>
        /// <param name="xpath"></param>
        /// <returns></returns>
        public XmlNodeList GetNodes(string xpath)
        {
            // Returns an empty list when nothing matches.
            return XMLDoc.SelectNodes(xpath);
        }
    }
}
