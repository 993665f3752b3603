/*
 * Loads and saves the display settings in ViceSetting.xml in the application base directory. Under
 * a settings root, each setting name has a plural container element (the name plus "s") whose
 * child elements, named with the singular, hold the values; for example, a logos element holds
 * logo elements. Read walks that layout into a SettingInfo, and Write rebuilds the whole file from
 * one and overwrites it. Both lowercase names so their layouts match. Errors are caught: Read then
 * returns null and Write returns false.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace ViceController
{
    public class XmlFileAdapter
    {
        /// <summary>
        /// 读取设置XML文件，并解析
        /// </summary>
        /// <returns></returns>
        public static SettingInfo Read()
        {
            // The defaults of a new SettingInfo remain when the file is missing or a setting is
            // absent. Null is returned only when an exception occurs.
            SettingInfo settingInfo = new SettingInfo();
            try
            {
                string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ViceSetting.xml");
                if (File.Exists(filePath))
                {
                    // Resetting the attributes to Normal clears flags such as read-only or hidden
                    // on the file before it is loaded.
                    File.SetAttributes(filePath, FileAttributes.Normal);

                    XmlDocument xd = new XmlDocument();
                    xd.Load(filePath);
                    // When the document has several settings elements, only the last one found is
                    // read; containers below follow the same last-one-wins rule.
                    XmlNodeList xnlSetting = xd.SelectNodes("descendant::settings");
                    if (xnlSetting != null && xnlSetting.Count > 0)
                    {
                        // Only these names are read; any other element in the file is ignored.
                        List<string> valueNames = new List<string>();
                        valueNames.Add("double_module");
                        valueNames.Add("double_fullscreen");
                        valueNames.Add("display_item_pic");
                        valueNames.Add("play");
                        valueNames.Add("advert");
                        valueNames.Add("qr_code");
                        valueNames.Add("logo");
                        valueNames.Add("welcome");
                        valueNames.Add("show_item_list");
                        valueNames.Add("play_pic_speed");
                        valueNames.Add("format_item_pic");
                        valueNames.Add("path_item_pic");
                        Dictionary<string, List<string>> dicValues = new Dictionary<string, List<string>>();
                        foreach (string valueName in valueNames)
                        {
                            if (valueName != null && !string.IsNullOrEmpty(valueName.Trim()))
                            {
                                // Names are matched in lowercase. "descendant::" searches at any
                                // depth, so a container nested deeper under settings still
                                // matches.
                                string vn = valueName.Trim().ToLower();
                                if (!dicValues.ContainsKey(vn))
                                {
                                    XmlNodeList xnlValues = xnlSetting[xnlSetting.Count - 1].SelectNodes("descendant::" + vn + "s");
                                    if (xnlValues != null && xnlValues.Count > 0)
                                    {
                                        XmlNodeList xnlValue = xnlValues[xnlValues.Count - 1].SelectNodes("descendant::" + vn);
                                        if (xnlValue != null && xnlValue.Count > 0)
                                        {
                                            List<string> lsValues = new List<string>();
                                            foreach (XmlNode xnValue in xnlValue)
                                            {
                                                // A value is kept only when its trimmed text is 1 to
                                                // 500 characters long. Blank or longer entries are
                                                // dropped, so a container holding only such entries
                                                // gives an empty list.
                                                if (xnValue.InnerText != null && !string.IsNullOrEmpty(xnValue.InnerText.Trim()) && xnValue.InnerText.Trim().Length < 501)
                                                {
                                                    lsValues.Add(xnValue.InnerText.Trim());
                                                }
                                            }

                                            if (dicValues.ContainsKey(vn))
                                            {
                                                dicValues.Remove(vn);
                                            }
                                            dicValues.Add(vn, lsValues);
                                        }
                                    }
                                }
                            }
                        }
                        {
                            // play and advert take the whole list. Every other setting uses only
                            // the last value in its list, so duplicates resolve to the last one in
                            // document order.
                            List<string> lsSingleValue = null;
                            if (dicValues.TryGetValue("play", out lsSingleValue))
                            {
                                settingInfo.PlayFileList = lsSingleValue;
                            }

                            if (dicValues.TryGetValue("advert", out lsSingleValue))
                            {
                                settingInfo.AdvertList = lsSingleValue;
                            }

                            if (dicValues.TryGetValue("qr_code", out lsSingleValue))
                            {
                                if (lsSingleValue != null && lsSingleValue.Count > 0)
                                {
                                    settingInfo.QRCodePath = lsSingleValue[lsSingleValue.Count - 1];
                                }
                            }

                            if (dicValues.TryGetValue("logo", out lsSingleValue))
                            {
                                if (lsSingleValue != null && lsSingleValue.Count > 0)
                                {
                                    settingInfo.LogoPath = lsSingleValue[lsSingleValue.Count - 1];
                                }
                            }

                            if (dicValues.TryGetValue("welcome", out lsSingleValue))
                            {
                                if (lsSingleValue != null && lsSingleValue.Count > 0)
                                {
                                    settingInfo.WelcomeMsg = lsSingleValue[lsSingleValue.Count - 1];
                                }
                            }

                            if (dicValues.TryGetValue("double_module", out lsSingleValue))
                            {
                                if (lsSingleValue != null && lsSingleValue.Count > 0)
                                {
                                    // Flags are true only for exactly "1"; values such as "true"
                                    // or "01" set them false, and an empty list leaves the
                                    // default.
                                    settingInfo.IsUseVice = lsSingleValue[lsSingleValue.Count - 1] == "1";
                                }
                            }

                            if (dicValues.TryGetValue("double_fullscreen", out lsSingleValue))
                            {
                                if (lsSingleValue != null && lsSingleValue.Count > 0)
                                {
                                    settingInfo.IsFullScreenPlay = lsSingleValue[lsSingleValue.Count - 1] == "1";
                                }
                            }

                            if (dicValues.TryGetValue("display_item_pic", out lsSingleValue))
                            {
                                if (lsSingleValue != null && lsSingleValue.Count > 0)
                                {
                                    settingInfo.IsUseItemPic = lsSingleValue[lsSingleValue.Count - 1] == "1";
                                }
                            }

                            if (dicValues.TryGetValue("show_item_list", out lsSingleValue))
                            {
                                if (lsSingleValue != null && lsSingleValue.Count > 0)
                                {
                                    settingInfo.IsShowItemList = lsSingleValue[lsSingleValue.Count - 1] == "1";
                                }
                            }

                            if (dicValues.TryGetValue("play_pic_speed", out lsSingleValue))
                            {
                                decimal temp;
                                // A speed that fails decimal.TryParse leaves the default in place
                                // instead of failing the whole read.
                                if (lsSingleValue != null && lsSingleValue.Count > 0 && lsSingleValue[lsSingleValue.Count - 1] != null && decimal.TryParse(lsSingleValue[lsSingleValue.Count - 1].Trim(), out temp))
                                {
                                    settingInfo.PlayPicSpeed = temp;
                                }
                            }

                            if (dicValues.TryGetValue("format_item_pic", out lsSingleValue))
                            {
                                if (lsSingleValue != null && lsSingleValue.Count > 0)
                                {
                                    settingInfo.ItemPicFormat = lsSingleValue[lsSingleValue.Count - 1];
                                }
                            }

                            if (dicValues.TryGetValue("path_item_pic", out lsSingleValue))
                            {
                                if (lsSingleValue != null && lsSingleValue.Count > 0)
                                {
                                    settingInfo.ItemPicPath = lsSingleValue[lsSingleValue.Count - 1];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any error, such as malformed XML, throws away the partly filled result and
                // returns null.
                settingInfo = null;
            }

            return settingInfo;
        }

        /// <summary>
        /// Returns true only after the file has been saved. A null settingInfo or any exception
        /// returns false.
        /// </summary>
        public static bool Write(SettingInfo settingInfo)
        {
            bool isSaved = false;
            try
            {
                if (settingInfo != null)
                {
                    Dictionary<string, List<string>> dicValues = new Dictionary<string, List<string>>();
                    List<string> lsSingleValue = new List<string>();

                    // Booleans are written as "1" or "0", the same strings Read compares against.
                    lsSingleValue.Add(settingInfo.IsUseVice ? "1" : "0");
                    dicValues.Add("double_module", lsSingleValue);

                    lsSingleValue = new List<string>();
                    lsSingleValue.Add(settingInfo.IsFullScreenPlay ? "1" : "0");
                    // The mixed-case key is lowercased when its elements are created, so it is
                    // stored as double_fullscreen and matches what Read looks for.
                    dicValues.Add("double_FullScreen", lsSingleValue);

                    lsSingleValue = new List<string>();
                    lsSingleValue.Add(settingInfo.IsUseItemPic ? "1" : "0");
                    dicValues.Add("display_item_pic", lsSingleValue);

                    // The play and advert lists are added as given; a null or empty list still
                    // produces an empty container element.
                    dicValues.Add("play", settingInfo.PlayFileList);
                    dicValues.Add("advert", settingInfo.AdvertList);

                    // Optional text settings are left out entirely when empty, so no container is
                    // written for them.
                    string tempValue = settingInfo.QRCodePath;
                    if (!string.IsNullOrEmpty(tempValue))
                    {
                        lsSingleValue = new List<string>();
                        lsSingleValue.Add(tempValue);
                        dicValues.Add("qr_code", lsSingleValue);
                    }

                    tempValue = settingInfo.LogoPath;
                    if (!string.IsNullOrEmpty(tempValue))
                    {
                        lsSingleValue = new List<string>();
                        lsSingleValue.Add(tempValue);
                        dicValues.Add("logo", lsSingleValue);
                    }

                    tempValue = settingInfo.WelcomeMsg;
                    if (!string.IsNullOrEmpty(tempValue))
                    {
                        lsSingleValue = new List<string>();
                        lsSingleValue.Add(tempValue);
                        dicValues.Add("welcome", lsSingleValue);
                    }

                    lsSingleValue = new List<string>();
                    lsSingleValue.Add(settingInfo.IsShowItemList ? "1" : "0");
                    dicValues.Add("show_item_list", lsSingleValue);

                    lsSingleValue = new List<string>();
                    lsSingleValue.Add(settingInfo.PlayPicSpeed.ToString());
                    dicValues.Add("play_pic_speed", lsSingleValue);

                    lsSingleValue = new List<string>();
                    // format_item_pic is always added; when its value is null or blank, its
                    // container is written with no value.
                    lsSingleValue.Add(settingInfo.ItemPicFormat);
                    dicValues.Add("format_item_pic", lsSingleValue);

                    tempValue = settingInfo.ItemPicPath;
                    if (!string.IsNullOrEmpty(tempValue))
                    {
                        lsSingleValue = new List<string>();
                        lsSingleValue.Add(tempValue);
                        dicValues.Add("path_item_pic", lsSingleValue);
                    }

                    // Only the attribute reset depends on the file existing; Save creates the file
                    // or overwrites it either way.
                    string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ViceSetting.xml");
                    if (File.Exists(filePath))
                    {
                        File.SetAttributes(filePath, FileAttributes.Normal);
                    }

                    XmlDocument xd = new XmlDocument();
                    // The document is built from scratch, so anything in the old file outside
                    // these keys is lost when it is saved.
                    XmlElement xeSetting = xd.CreateElement("settings");
                    xd.AppendChild(xeSetting);
                    foreach (KeyValuePair<string, List<string>> kvp in dicValues)
                    {
                        // Keys "setting" and "settings" are skipped. "setting" plus the plural "s"
                        // would create a second settings element, which Read's
                        // descendant::settings search would then take as the last one.
                        if (kvp.Key != null && !string.IsNullOrEmpty(kvp.Key.Trim()) && kvp.Key.Trim().ToLower() != "settings" && kvp.Key.Trim().ToLower() != "setting")
                        {
                            XmlElement xeValues = xd.CreateElement(kvp.Key.Trim().ToLower() + "s");
                            xeSetting.AppendChild(xeValues);
                            if (kvp.Value != null && kvp.Value.Count > 0)
                            {
                                foreach (string value in kvp.Value)
                                {
                                    // Blank values are skipped and the rest are trimmed. A value
                                    // longer than 500 characters is still written, but Read drops
                                    // it.
                                    if (value != null && !string.IsNullOrEmpty(value.Trim()))
                                    {
                                        XmlElement xeValue = xd.CreateElement(kvp.Key.Trim().ToLower());
                                        xeValue.InnerText = value.Trim();
                                        xeValues.AppendChild(xeValue);
                                    }
                                }
                            }
                        }
                    }

                    xd.Save(filePath);
                    isSaved = true;
                }
            }
            catch (Exception)
            {
            }
            return isSaved;
        }
    }
}
