/*
 * Saves and loads named lists of strings in one XML file at GlobalParam.CurrentPlayFilePath. Write
 * rebuilds the whole file as a settings root that holds, for each key k, an element named ks whose
 * children are k elements with the trimmed values. Read reverses this for the names it is asked
 * for, so keys come back trimmed and lowercased. Neither method throws; each returns a status code
 * instead, with 2 for any exception.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace AutoPosModel
{
    /// <summary>
    /// Holds no state, and Read and Write share only the file path, which is read again on each
    /// call.
    /// </summary>
    public class XmlFile
    {
        /// <summary>
        /// 读取Xml
        /// </summary>
        /// <param name="noteName">节点名</param>
        /// <param name="param">参数</param>
        /// <returns>
        /// 0:成功
        /// 1:文件不存在
        /// 2:未知错误
        /// </returns>
        public static int Read(List<string> noteName, out Dictionary<string, List<string>> param)
        {
            int position = 0;
            // The dictionary is created before the try, so callers always get one, even for codes
            // 1 and 2; after an exception it may still hold the names read so far.
            param = new Dictionary<string, List<string>>();
            try
            {
                if (File.Exists(GlobalParam.CurrentPlayFilePath))
                {
                    if (noteName != null && noteName.Count > 0)
                    {
                        File.SetAttributes(GlobalParam.CurrentPlayFilePath, FileAttributes.Normal);
                        XmlDocument doc = new XmlDocument();
                        // With no resolver, external DTDs and entities named in the file are not
                        // fetched during Load.
                        doc.XmlResolver = null;
                        doc.Load(GlobalParam.CurrentPlayFilePath);
                        // Any settings element at any depth matches, and only the last match in
                        // document order is searched below.
                        XmlNodeList settings = doc.SelectNodes("descendant::settings");
                        if (settings != null && settings.Count > 0)
                        {
                            XmlNodeList nodeList1, nodeList2;
                            List<string> dataList;
                            string noteNameUpper;
                            foreach(string sName in noteName)
                            {
                                if(sName!=null&&!string.IsNullOrEmpty(sName.Trim()))
                                {
                                    noteNameUpper = sName.Trim().ToLower();
                                    // Names are read once after trimming and lowercasing, so
                                    // "Shop" and " shop " both fill the single key "shop".
                                    if (!param.ContainsKey(noteNameUpper))
                                    {
                                        // For "shop", this finds shops elements inside the last
                                        // settings element and uses the last one; a name that is
                                        // not a valid XPath step throws and ends the read with 2.
                                        nodeList1 = settings[settings.Count - 1].SelectNodes("descendant::" + noteNameUpper + "s");
                                        if (nodeList1 != null && nodeList1.Count > 0)
                                        {
                                            nodeList2 = nodeList1[nodeList1.Count - 1].SelectNodes("descendant::" + noteNameUpper);
                                            if (nodeList2 != null && nodeList2.Count > 0)
                                            {
                                                dataList = new List<string>();
                                                foreach (XmlNode node in nodeList2)
                                                {
                                                    if (node.InnerText != null && !string.IsNullOrEmpty(node.InnerText.Trim()))
                                                    {
                                                        // Values are trimmed, blank ones are dropped, and
                                                        // values longer than 500 characters are skipped
                                                        // silently.
                                                        if (node.InnerText.Trim().Length < 501)//给交接一个特殊情况，待交接提单太多
                                                        {
                                                            dataList.Add(node.InnerText.Trim());
                                                        }
                                                    }
                                                }
                                                if (param.ContainsKey(noteNameUpper)) { param.Remove(noteNameUpper); }
                                                // A name with no wrapper or no items gets no key at
                                                // all, but items that are all filtered out give an
                                                // empty list.
                                                param.Add(noteNameUpper, dataList);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    position = 1;
                }
            }
            catch (Exception)
            {
                position = 2;
            }
            return position;
        }

        /// <summary>
        /// 写Xml
        /// </summary>
        /// <param name="param"></param>
        /// <returns>
        /// 0:成功
        /// 1:参数错误
        /// 2:未知错误
        /// </returns>
        public static int Write(Dictionary<string, List<string>> param)
        {
            // An empty dictionary also returns 0 and writes a file holding only an empty settings
            // root.
            int position = 0;
            try
            {
                if (param == null)
                {
                    position = 1;
                }
                else
                {
                    if (File.Exists(GlobalParam.CurrentPlayFilePath))
                    {
                        // Clearing read-only lets Save overwrite the existing file.
                        File.SetAttributes(GlobalParam.CurrentPlayFilePath, FileAttributes.Normal);
                    }
                    // The file is replaced entirely, not merged, so keys missing from param are
                    // lost.
                    XmlDocument doc = new XmlDocument();
                    XmlElement settings = doc.CreateElement("settings");
                    doc.AppendChild(settings);
                    XmlElement nodes1;
                    XmlElement nodes2; 
                    foreach (KeyValuePair<string, List<string>> keyValue in param)
                    {
                        // Keys "settings" and "setting" are skipped because they would add another
                        // settings element, and Read uses the last one it finds.
                        if (keyValue.Key != null && !string.IsNullOrEmpty(keyValue.Key.Trim())
                            && keyValue.Key.Trim().ToLower() != "settings" && keyValue.Key.Trim().ToLower() != "setting")
                        {
                            // "Shop" becomes a "shops" wrapper, even when there are no values; a
                            // key that is not a valid XML name throws here, and the file is left
                            // unsaved.
                            nodes1 = doc.CreateElement(keyValue.Key.Trim().ToLower() + "s");
                            settings.AppendChild(nodes1);
                            if (keyValue.Value != null && keyValue.Value.Count > 0)
                            {
                                foreach (string value in keyValue.Value)
                                {
                                    // Values have no length limit here, so a value longer than 500
                                    // characters is saved but Read will skip it.
                                    if (value != null && !string.IsNullOrEmpty(value.Trim()))
                                    {
                                        nodes2 = doc.CreateElement(keyValue.Key.Trim().ToLower());
                                        nodes2.InnerText = value.Trim();
                                        nodes1.AppendChild(nodes2);
                                    }
                                }
                            }
                        }
                    }
                    doc.Save(GlobalParam.CurrentPlayFilePath);
                }
            }
            catch (Exception)
            {
                position = 2;
            }
            return position;
        }
    }
}
