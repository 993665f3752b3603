using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;

namespace FaceRecognition.Common
{
    /// <summary>
    /// 刷脸支付配置文件 FacePaySetting.xml（程序集目录下，根节点 settings）
    /// </summary>
    internal static class XmlFile
    {
        internal static string FileName
        {
            get
            {
                return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName), "FacePaySetting.xml");
            }
        }

        /// <summary>
        /// 读取指定参数：结果的键为小写参数名，值为文件中该参数各节点的文本（按出现顺序）。
        /// 文件不存在或读取失败时结果为空字典。
        /// </summary>
        internal static void Read(List<string> keyList, out Dictionary<string, List<string>> result)
        {
            result = new Dictionary<string, List<string>>();
            try
            {
                if (keyList == null || !File.Exists(FileName))
                {
                    return;
                }
                var keys = new List<string>();
                foreach (var key in keyList)
                {
                    keys.Add(key.ToLower());
                }
                var xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(FileName);
                foreach (XmlNode node in xmlDoc.SelectNodes("descendant::settings/*"))
                {
                    string name = node.Name.ToLower();
                    if (!keys.Contains(name))
                    {
                        continue;
                    }
                    List<string> values;
                    if (!result.TryGetValue(name, out values))
                    {
                        values = new List<string>();
                        result.Add(name, values);
                    }
                    values.Add(node.InnerText.Trim());
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("读取XML文件异常", ex);
            }
        }

        /// <summary>
        /// 写入参数（已有同名节点时改写最后一个，否则新增）
        /// </summary>
        internal static void Write(string key, string value)
        {
            var xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            XmlNode root = null;
            if (File.Exists(FileName))
            {
                xmlDoc.Load(FileName);
                root = xmlDoc.SelectSingleNode("descendant::settings");
            }
            if (root == null)
            {
                xmlDoc = new XmlDocument();
                root = xmlDoc.CreateElement("settings");
                xmlDoc.AppendChild(root);
            }
            XmlNode target = null;
            foreach (XmlNode node in root.ChildNodes)
            {
                if (node.Name.ToLower() == key.ToLower())
                {
                    target = node;
                }
            }
            if (target == null)
            {
                target = xmlDoc.CreateElement(key);
                root.AppendChild(target);
            }
            target.InnerText = value;
            xmlDoc.Save(FileName);
        }
    }
}
