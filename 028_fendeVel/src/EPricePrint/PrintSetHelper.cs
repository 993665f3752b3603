/*
 * Reads and writes printer settings for each print type in printSet.xml, an XML file in the
 * application base whose root element must be PrintSet. GetPrintName maps each PrintType to a type
 * attribute value such as print1, and the first child node that has both a name and a type
 * attribute with that value holds that type's settings. LoadSetPrintName and LoadSetForFile read
 * that node and return null on any mismatch. SavePrintName and SaveSetToFile rewrite the node in
 * place and save the whole document. Individual settings are child elements, read through
 * GetElementNote and written through AddOrUpdateNote, and neither save method creates a missing
 * type node.
 */
using fendeVel.EPricePrint.PrintDriver;
using fendeVel.Infrastructure;
using System;
using System.IO;
using System.Xml;

namespace fendeVel.EPricePrint
{
    public class PrintSetHelper
    {
        public PrintSetHelper()
        {

        }

        protected PrintType mPrintType = PrintType.价签;

        /// <summary>
        /// Built by plain concatenation, so the file name is joined directly onto ApplicationBase;
        /// every load and save uses this same path.
        /// </summary>
        readonly string apppath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "printSet.xml";

        /// <summary>
        /// Returns the name attribute of the matching type node, or null when the file is missing,
        /// the root is not PrintSet, no node matches, or any exception occurs while loading or
        /// scanning.
        /// </summary>
        public string LoadSetPrintName(PrintType printType)
        {
            if (!File.Exists(apppath))
            {
                return null;
            }
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(apppath);
                // A root element with any other name is treated the same as a missing file.
                if (xml.DocumentElement.Name != "PrintSet")
                {
                    return null;
                }

                // Only the first matching node counts; later nodes with the same type attribute
                // are never reached.
                foreach (XmlNode node in xml.DocumentElement.ChildNodes)
                {
                    if (node.Attributes["name"] != null && node.Attributes["type"] != null
                        && node.Attributes["type"].InnerText == GetPrintName(printType))
                    {
                        return node.Attributes["name"].InnerText;
                    }
                }
            }
            catch (Exception)
            { }



            return null;
        }

        /// <summary>
        /// Unlike the loaders, this method has no existence check and no catch, so a missing or
        /// malformed file throws to the caller.
        /// </summary>
        public void SavePrintName(PrintType printType, string printName)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(apppath);
            if (xml.DocumentElement.Name != "PrintSet")
            {
                return;
            }

            // If no node has the matching type, nothing changes, but the document is still saved
            // at the end.
            foreach (XmlNode node in xml.DocumentElement.ChildNodes)
            {
                if (node.Attributes["name"] != null && node.Attributes["type"] != null)
                {
                    var name1 = GetPrintName(printType);
                    var name2 = node.Attributes["type"].InnerText;
                    if (name1 == name2)
                    {
                        node.Attributes["name"].InnerText = printName;
                        break;
                    }
                }
            }
            xml.Save(apppath);

        }


        /// <summary>
        /// Maps a print type to the type attribute value in the file: 条码 to print3, 价签 to print1,
        /// 吊牌 to print2 and 卡密 to print5; any other value falls back to print1 and so shares the 价签
        /// node.
        /// </summary>
        private string GetPrintName(PrintType printType)
        {
            switch (printType)
            {
                case PrintType.条码:
                    return "print3";

                case PrintType.价签:
                    return "print1";

                case PrintType.吊牌:
                    return "print2";

                case PrintType.卡密:
                    return "print5";

                default:
                    return "print1";

            }
        }

        /// <summary>
        /// Returns the display word for a print type; 卡密 has no case here, so it reaches the
        /// default branch and gets 价签.
        /// </summary>
        public string GetPrintDesc(PrintType printType)
        {
            switch (printType)
            {
                case PrintType.条码:
                    return "条码";


                case PrintType.价签:
                    return "价签";

                case PrintType.吊牌:
                    return "吊牌";
                default:
                    return "价签";
            }
        }



        /// <summary>
        /// Builds a PrtSet from the matching node's child elements, using the default given beside
        /// each one when the element is missing or blank. Returns null when the file is missing,
        /// the root is not PrintSet, or no node matches, and also after logging any exception.
        /// </summary>
        public PrtSet LoadSetForFile(PrintType printType)
        {
            PrtSet set = PrtSet.Create();
            if (!File.Exists(apppath))
            {
                return null;
            }
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(apppath);
                if (xml.DocumentElement.Name != "PrintSet")
                {
                    return null;
                }

                foreach (XmlNode node in xml.DocumentElement.ChildNodes)
                {
                    // As in LoadSetPrintName, the first node whose type attribute matches is the
                    // one used.
                    if (node.Attributes["name"] != null && node.Attributes["type"] != null
                        && node.Attributes["type"].InnerText == GetPrintName(printType))
                    {
                        //获取参数
                        set.printDriver = node.Attributes["name"].InnerText;
                        set.isRbCom = SICommFunc.ConverToBoolean(GetElementNote(node, "isRbCom", "false"));
                        set.isRbDriver = SICommFunc.ConverToBoolean(GetElementNote(node, "isRbDriver", "true"));
                        // The stored isRbDriver value is read and then replaced by the negation of
                        // isRbCom, so after loading the two flags are always opposites; with
                        // neither element present, isRbCom is false and isRbDriver is true.
                        set.isRbDriver = !set.isRbCom;
                        set.printName = GetElementNote(node, "printName", "NONE");
                        set.printPort = GetElementNote(node, "printPort", "");
                        set.isPrintCom = SICommFunc.ConverToBoolean(GetElementNote(node, "isPrintCom", "false"));
                        // Overwrites the value taken from the name attribute above, so printDriver
                        // ends up as the printDriver element's text, or an empty string when that
                        // element is missing or blank.
                        set.printDriver = GetElementNote(node, "printDriver", "");
                        set.isPrintForBack = SICommFunc.ConverToBoolean(GetElementNote(node, "isPrintForBack", "false"));
                        // Numeric defaults are passed as text, for example 280 here, and go
                        // through the same conversion as a stored value.
                        set.numForBack = SICommFunc.ConverToDecimal(GetElementNote(node, "numForBack", "280"));
                        set.isPrintTz = SICommFunc.ConverToBoolean(GetElementNote(node, "isPrintTz", "true"));
                        set.isPrintRm = SICommFunc.ConverToBoolean(GetElementNote(node, "isPrintRm", "false"));
                        // Same pairing as the radio flags: isPrintTz is forced to the opposite of
                        // isPrintRm, whatever its own element says.
                        set.isPrintTz = !set.isPrintRm;
                        set.numLoseTimer = SICommFunc.ConverToDecimal(GetElementNote(node, "numLoseTimer", "0"));
                        set.isNorotate = SICommFunc.ConverToBoolean(GetElementNote(node, "isNorotate", "true"));
                        set.isRotate180 = SICommFunc.ConverToBoolean(GetElementNote(node, "isRotate180", "false"));
                        set.isClockwiserotate90 = SICommFunc.ConverToBoolean(GetElementNote(node, "isClockwiserotate90", "false"));
                        set.isContrarotate90 = SICommFunc.ConverToBoolean(GetElementNote(node, "isContrarotate90", "false"));
                        set.printWay = GetElementNote(node, "printWay", "1.直接列印");
                        set.numBond = SICommFunc.ConverToDecimal(GetElementNote(node, "numBond", "9600"));
                        set.sensor = GetElementNote(node, "sensor", "0-黑标感测器");
                        set.numBline = SICommFunc.ConverToDecimal(GetElementNote(node, "numBline", "0"));
                        set.numExtrafh = SICommFunc.ConverToDecimal(GetElementNote(node, "numExtrafh", "0"));
                        set.isPapetype = GetElementNote(node, "isPapetype", "否");
                        set.numDarkness = SICommFunc.ConverToDecimal(GetElementNote(node, "numDarkness", "8"));
                        set.numDpi = SICommFunc.ConverToDecimal(GetElementNote(node, "numDpi", "203"));
                        return set;
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is logged and swallowed, so the caller sees the same null as for a
                // missing or unmatched file.
                Gfunc.WriteErrorLog(e.ToString());
            }
            return null;
        }

        /// <summary>
        /// Returns the text of the first child element selected by attrName, used as an XPath
        /// relative to node. Falls back to defValue when that element is absent or its text is
        /// empty or whitespace; for example, &lt;numDpi&gt; &lt;/numDpi&gt; read with the default
        /// 203 gives 203.
        /// </summary>
        public string GetElementNote(XmlNode node, String attrName, string defValue)
        {
            string returnValue = defValue;
            if (node.SelectSingleNode(attrName) != null)
            {
                returnValue = node.SelectSingleNode(attrName).InnerText;
            }
            if (string.IsNullOrWhiteSpace(returnValue))
            {
                returnValue = defValue;
            }
            return returnValue;
        }



        /// <summary>
        /// Writes every PrtSet field into the matching node, creating any missing child elements,
        /// then saves the file. Unlike LoadSetForFile, it logs any exception and then throws it
        /// again, so callers have to handle failures.
        /// </summary>
        public void SaveSetToFile(PrintType printType, PrtSet set)
        {
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(apppath);
                if (xml.DocumentElement.Name != "PrintSet")
                {
                    return;
                }

                foreach (XmlNode node in xml.DocumentElement.ChildNodes)
                {
                    if (node.Attributes["name"] != null && node.Attributes["type"] != null)
                    {
                        var name1 = GetPrintName(printType);
                        var name2 = node.Attributes["type"].InnerText;
                        if (name1 == name2)
                        {

                            // The name attribute takes printDriver, matching the load path, where
                            // the printDriver element is the value that ends up in the set.
                            node.Attributes["name"].InnerText = set.printDriver;

                            // Booleans are written with Convert.ToString, which gives the text
                            // True or False.
                            AddOrUpdateNote(node, "isRbCom", Convert.ToString(set.isRbCom));
                            AddOrUpdateNote(node, "isRbDriver", Convert.ToString(set.isRbDriver));
                            AddOrUpdateNote(node, "printName", set.printName);
                            AddOrUpdateNote(node, "printPort", set.printPort);
                            AddOrUpdateNote(node, "isPrintCom", Convert.ToString(set.isPrintCom));
                            AddOrUpdateNote(node, "printDriver", set.printDriver);
                            AddOrUpdateNote(node, "isPrintForBack", Convert.ToString(set.isPrintForBack));
                            // A null numeric field is written as a fixed fallback (280 here, 0 for
                            // the numeric fields below), formatted by F2 with two decimals.
                            AddOrUpdateNote(node, "numForBack", (set.numForBack.HasValue ? set.numForBack.Value : 280).ToString("F2"));
                            AddOrUpdateNote(node, "isPrintTz", Convert.ToString(set.isPrintTz));
                            AddOrUpdateNote(node, "isPrintRm", Convert.ToString(set.isPrintRm));
                            AddOrUpdateNote(node, "numLoseTimer", (set.numLoseTimer.HasValue ? set.numLoseTimer.Value : 0).ToString("F2"));
                            AddOrUpdateNote(node, "isNorotate", Convert.ToString(set.isNorotate));
                            AddOrUpdateNote(node, "isRotate180", Convert.ToString(set.isRotate180));
                            AddOrUpdateNote(node, "isClockwiserotate90", Convert.ToString(set.isClockwiserotate90));
                            AddOrUpdateNote(node, "isContrarotate90", Convert.ToString(set.isContrarotate90));
                            AddOrUpdateNote(node, "printWay", set.printWay);
                            AddOrUpdateNote(node, "numBond", (set.numBond.HasValue ? set.numBond.Value : 0).ToString("F2"));
                            AddOrUpdateNote(node, "sensor", set.sensor);
                            AddOrUpdateNote(node, "numBline", (set.numBline.HasValue ? set.numBline.Value : 0).ToString("F2"));
                            AddOrUpdateNote(node, "numExtrafh", (set.numExtrafh.HasValue ? set.numExtrafh.Value : 0).ToString("F2"));
                            AddOrUpdateNote(node, "isPapetype", set.isPapetype);
                            AddOrUpdateNote(node, "numDarkness", (set.numDarkness.HasValue ? set.numDarkness.Value : 0).ToString("F2"));
                            AddOrUpdateNote(node, "numDpi", (set.numDpi.HasValue ? set.numDpi.Value : 0).ToString("F2"));
                            // Stops at the first matching node, just as the loaders read only the
                            // first.
                            break;

                        }
                    }
                }
                // The document is saved whether or not a matching node was found.
                xml.Save(apppath);
            }
            catch (Exception e)
            {
                Gfunc.WriteErrorLog(e.ToString());
                // Throws again after logging, so the failure also reaches the caller.
                throw e;
            }
        }

        /// <summary>
        /// 更新节点
        /// </summary>
        /// <param name="node"></param>
        /// <param name="attrName"></param>
        /// <param name="value"></param>
        public void AddOrUpdateNote(XmlNode node, String attrName, String value)
        {
            // SelectSingleNode treats attrName as an XPath relative to node, so only the first
            // matching child is updated. When none exists, a new element is created and appended
            // as the node's last child.
            if (node.SelectSingleNode(attrName) != null)
            {
                var nodeInfo = node.SelectSingleNode(attrName);
                nodeInfo.InnerText = value;
            }
            else
            {
                // A new element has to be created by the XmlDocument that owns node before it can
                // be appended under it.
                XmlDocument dom = node.OwnerDocument;
                XmlElement element = null;
                element = dom.CreateElement(attrName);
                element.InnerText = value;
                node.AppendChild(element);
            }
        }
    }
}
