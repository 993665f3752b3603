/*
 * Reads and writes key/value settings in XML files laid out as Config/<group>/add elements with
 * key and value attributes, kept beside the executable. The shared App and Product instances each
 * load their file at type initialization and keep the XmlDocument in memory. GetKey reads that
 * cache and SetKey edits it and saves the whole file, while the group methods change only memory
 * until SaveConfig runs. The static SetXmlNode and GetXmlNode take any path and load the file
 * afresh on every call, without touching the cached instances. Public instance methods other than
 * InitXml turn exceptions into false or a default value, while the static methods let them
 * propagate.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace WxMessageSend
{
    /// <summary>
    /// Xml类型配置文件编辑工具（增删改查）
    /// </summary>
    public class SIXmlEditor
    {
        /// <summary>
        /// 软件配置文件工具实例
        /// </summary>
        private static readonly SIXmlEditor _appInstance = new SIXmlEditor("App.cfg");

        /// <summary>
        /// 服务项目配置文件工具实例
        /// </summary>
        private static readonly SIXmlEditor _productInstance = new SIXmlEditor("Product.cfg");

        /// <summary>
        /// 当前配置文件路径
        /// </summary>
        private string _filepath = string.Empty;

        /// <summary>
        /// 当前配置文件XML缓存文档
        /// </summary>
        private XmlDocument _xmlDoc = new XmlDocument();

        /// <summary>
        /// 基节点
        /// </summary>
        private XmlNode _baseNode;

        /// <summary>
        /// 当前节点分组
        /// </summary>
        private XmlNode _currentGoupNode;

        /// <summary>
        /// 软件主配置文件配置类型
        /// </summary>
        public static SIXmlEditor App
        {
            get
            {
                return _appInstance;
            }
        }

        /// <summary>
        /// 服务项目配置文件配置类型
        /// </summary>
        public static SIXmlEditor Product
        {
            get
            {
                return _productInstance;
            }
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="xmlName"></param>
        public SIXmlEditor(string xmlName)
        {
            // Application.StartupPath is the folder of the running executable, so the file
            // location does not depend on the working directory.
            this._filepath = Application.StartupPath + "/" + xmlName;
            this.InitXml();
            return;
        }

        /// <summary>
        /// 初始化缓存的XML配置数据
        /// 默认的缓存根节点为：Config
        /// </summary>
        public void InitXml()
        {
            if (File.Exists(this._filepath))
            {
                this._xmlDoc.Load(this._filepath);
            }
            else
            {
                // When there is no file yet, an empty Config root exists only in memory. The file
                // is created by the first successful save.
                this._xmlDoc.AppendChild(this._xmlDoc.CreateElement("Config"));
            }
            // Selecting from the document matches the root only if it is named Config. A file with
            // another root leaves _baseNode null, and later group edits then fail inside their try
            // blocks and return false.
            this._baseNode = this._xmlDoc.SelectSingleNode("Config");
            return;
        }

        /// <summary>
        /// 保存配置文件
        /// </summary>
        /// <returns></returns>
        public bool SaveConfig()
        {
            bool status;
            try
            {
                // Save rewrites the entire file from the cached document, so any pending in-memory
                // group changes are written too.
                this._xmlDoc.Save(this._filepath);
                status = true;
                return status;
            }
            catch
            {
            }
            status = false;
            return status;
        }

        /// <summary>
        /// 添加一个XML节点分组
        /// </summary>
        /// <param name="grounpKey"></param>
        /// <returns></returns>
        public bool AddGroupNode(string grounpKey)
        {
            bool status;
            try
            {
                // An existing group is left as it is, so repeated calls still return true. A name
                // that is not a valid XML name makes CreateElement throw, and the method returns
                // false.
                XmlNode node = this._xmlDoc.SelectSingleNode("//Config/" + grounpKey);
                if (node == null)
                {
                    node = this._xmlDoc.CreateElement(grounpKey);
                    this._baseNode.AppendChild(node);
                }
                status = true;
                return status;
            }
            catch
            {
            }
            status = false;
            return status;
        }

        /// <summary>
        /// 删除XML节点分组
        /// </summary>
        /// <param name="grounpName"></param>
        /// <returns></returns>
        public bool DelGroupNode(string grounpName)
        {
            bool status;
            try
            {
                // "//" searches the whole document, not just Config's children.
                // DelGroupNode("add") finds the first add element, a grandchild of Config, so
                // RemoveChild throws and the result is false. A missing group still returns true.
                XmlElement xmlEle = (XmlElement)this._baseNode.SelectSingleNode("//" + grounpName);
                if (xmlEle != null)
                {
                    this._baseNode.RemoveChild(xmlEle);
                }
                status = true;
                return status;
            }
            catch
            {
            }
            status = false;
            return status;
        }


        /// <summary>
        /// 删除当前配置文件中的所有自定义节点
        /// 该操作删除该节点下所有子节点，但不影响当前硬盘上的配置文件。
        /// </summary>
        /// <returns></returns>
        public bool DelAllGroupNode()
        {
            bool status;
            try
            {
                // RemoveAll also drops any attributes on Config itself, not only the groups.
                this._baseNode.RemoveAll();
                status = true;
                return status;
            }
            catch
            {
            }
            status = false;
            return status;
        }

        /// <summary>
        /// 获取节点元素值
        /// </summary>
        /// <param name="grounp"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetKey(string grounp, string key)
        {
            return this.GetKey(grounp, key, string.Empty);
        }

        /// <summary>
        /// Unlike SetKey, this stores the value as the element's text rather than as a value
        /// attribute, so GetKey and GetXmlNode do not read nodes made here.
        /// </summary>
        public static void CreateNode(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
        {
            var node = xmlDoc.CreateNode(XmlNodeType.Element, name, null);
            node.InnerText = value;
            parentNode.AppendChild(node);
        }

        /// <summary>
        /// 获取配置节点元素值
        /// </summary>
        /// <param name="grounp"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetKey(string grounp, string key, string defaultValue)
        {
            try
            {
                // The XPath is built by concatenation, so a key containing an apostrophe, such as
                // it's, ends the quoted literal early. The resulting exception is caught and
                // defaultValue is returned.
                XmlElement xmlEle = (XmlElement)this._xmlDoc.SelectSingleNode(
                    "Config/" + grounp + "/add[@key='" + key + "']");
                if (xmlEle != null)
                {
                    // An add element without a value attribute returns an empty string here, not
                    // defaultValue.
                    return xmlEle.GetAttribute("value");
                }
                return defaultValue;
            }
            catch
            {
            }
            return defaultValue;
        }

        /// <summary>
        /// 设置节点元素值,如果存在则修改，不存在则添加。
        /// </summary>
        /// <param name="grounp"></param>
        /// <param name="key"></param>
        public bool SetKey(string grounp, string key, string keyValue)
        {
            bool status;
            try
            {
                XmlElement xmlEle = (XmlElement)this._xmlDoc.SelectSingleNode(
                    "Config/" + grounp + "/add[@key='" + key + "']");
                if (xmlEle != null)
                {
                    xmlEle.SetAttribute("value", keyValue);
                }
                else
                {
                    xmlEle = this._xmlDoc.CreateElement("add");
                    xmlEle.SetAttribute("key", key);
                    xmlEle.SetAttribute("value", keyValue);
                    // SetCurGroup finds or creates the group and stores it in _currentGoupNode,
                    // which the next line reads, so these two lines must stay in this order.
                    this.SetCurGroup(grounp);
                    this._currentGoupNode.AppendChild(xmlEle);
                }
                // Each call writes the whole file at once. The return value reports whether
                // that write succeeded.
                status = this.SaveConfig();
                return status;
            }
            catch
            {
            }
            status = false;
            return status;
        }

        /// <summary>
        /// 设置当前分组节点
        /// </summary>
        /// <param name="gourpName"></param>
        private void SetCurGroup(string gourpName)
        {
            // As in GetKey, this path is relative to the document, so the group must sit directly
            // under a Config root.
            this._currentGoupNode = this._xmlDoc.SelectSingleNode("Config/" + gourpName);
            if (this._currentGoupNode == null)
            {
                this._currentGoupNode = this._xmlDoc.CreateElement(gourpName);
                this._baseNode.AppendChild(this._currentGoupNode);
            }
            return;
        }

        /// <summary>
        /// 根据给定的路径设置配置文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="grounp"></param>
        /// <param name="key"></param>
        /// <param name="keyValue"></param>
        public static void SetXmlNode(string path, string grounp, string key, string keyValue)
        {
            // This document is separate from the App and Product caches. If their file is written
            // here they do not see the change, and their next save overwrites it.
            XmlDocument xmlElement = new XmlDocument();
            if (File.Exists(path))
            {
                xmlElement.Load(path);
            }
            else
            {
                xmlElement.AppendChild(xmlElement.CreateElement("Config"));
            }
            XmlNode baseNode = xmlElement.SelectSingleNode("Config");
            // The group name is looked up relative to Config, so only direct children match.
            XmlNode currentGoupNode = baseNode.SelectSingleNode(grounp);
            if (currentGoupNode == null)
            {
                currentGoupNode = xmlElement.CreateElement(grounp);
                baseNode.AppendChild(currentGoupNode);
            }
            XmlElement xmlEle = (XmlElement)currentGoupNode.SelectSingleNode("add[@key='" + key + "']");
            if (xmlEle != null)
            {
                xmlEle.SetAttribute("value", keyValue);
            }
            else
            {
                xmlEle = xmlElement.CreateElement("add");
                xmlEle.SetAttribute("key", key);
                xmlEle.SetAttribute("value", keyValue);
                currentGoupNode.AppendChild(xmlEle);
            }
            // Load and Save errors, and a root not named Config, are not caught here and reach the
            // caller.
            xmlElement.Save(path);
        }

        /// <summary>
        /// 获取配置文件指定key的值.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="grounp"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetXmlNode(string path, string grounp, string key)
        {
            return SIXmlEditor.GetXmlNode(path, grounp, key, string.Empty);
        }

        /// <summary>
        /// 获取配置文件指定key的值.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="grounp"></param>
        /// <param name="key"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static string GetXmlNode(string path, string grounp, string key, string defaultValue)
        {
            XmlDocument xmlElement = new XmlDocument();
            if (File.Exists(path))
            {
                xmlElement.Load(path);
            }
            else
            {
                // A missing file returns defaultValue without creating the file. An unreadable or
                // malformed file makes Load throw to the caller.
                return defaultValue;
            }
            XmlElement xmlEle = (XmlElement)xmlElement.SelectSingleNode(
                "Config/" + grounp + "/add[@key='" + key + "']");
            if (xmlEle != null)
            {
                return xmlEle.GetAttribute("value");
            }
            return defaultValue;
        }
    }
}
