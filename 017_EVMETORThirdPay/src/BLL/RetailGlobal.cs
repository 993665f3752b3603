/*
 * Converts between a flat XML message and a Param object. ParseInput reads fixed child elements of
 * the root xml element into Param fields and substitutes defaults for missing or unparseable
 * values. ParseOutput writes a Param back as the same elements in a fixed order. Both directions
 * use the tag spelling ReferenceNO, so a value read by one is written under the same name by the
 * other. InitFile holds the path of the ini file beside the executable that the setup pages read
 * and write.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using EVMETOR.ThirdPay.Modle;

namespace EVMETOR.ThirdPay.BLL
{
    public static class RetailGlobal
    {
        /// <summary>
        /// 解析输入XML
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static Param ParseInput(String xml)
        {
            Param p = new Param();
            XmlDocument doc = new XmlDocument();
            // With no resolver, the loader does not fetch external DTDs or entities referenced by
            // the input.
            doc.XmlResolver = null;
            // Malformed XML makes LoadXml throw, and that exception is not caught here, so it
            // reaches the caller.
            doc.LoadXml(xml);

            // The paths are relative to the document node, so the root element must itself be
            // named xml; any other root yields null for every field and only defaults.
            XmlNode node = doc.SelectSingleNode("xml/TransType");
            if (node != null)
            {
                try
                {
                    // The ignoreCase flag accepts names in any case, and Enum.Parse also accepts
                    // numeric text such as the value ParseOutput writes. If the element is absent,
                    // TransType keeps whatever Param's constructor set.
                    TransType t = (TransType)Enum.Parse(typeof(TransType), node.InnerText, true);
                    p.TransType = t;
                }
                catch
                {
                    // Any parse failure, including empty text, becomes this generic exception, and
                    // the original exception is not kept.
                    throw new Exception("交易类型不正确！");
                }
            }

            node = doc.SelectSingleNode("xml/FlowNo");
            if (node != null)
            {
                p.FlowNo = node.InnerText;
            }
            else
            {
                p.FlowNo = string.Empty;
            }

            node = doc.SelectSingleNode("xml/CardNo");
            if (node != null)
            {
                p.CardNo = node.InnerText;
            }
            else
            {
                p.CardNo = string.Empty;
            }

            node = doc.SelectSingleNode("xml/Amount");
            if (node != null)
            {
                // Passing Amount as an out argument requires it to be a field. A failed parse
                // still leaves 0 there, so "abc" and a missing element both give 0, while "12.50"
                // gives 12.50 under the current culture.
                decimal.TryParse(node.InnerText, out p.Amount);
            }
            else
            {
                p.Amount = 0.0m;
            }

            node = doc.SelectSingleNode("xml/ReferenceNO");
            if (node != null)
            {
                p.ReferenceNo = node.InnerText;
            }
            else
            {
                p.ReferenceNo = string.Empty;
            }

            node = doc.SelectSingleNode("xml/OperID");
            if (node != null)
            {
                p.OperID = node.InnerText;
            }
            else
            {
                p.OperID = string.Empty;
            }

            node = doc.SelectSingleNode("xml/OperName");
            if (node != null)
            {
                p.OperName = node.InnerText;
            }
            else
            {
                p.OperName = string.Empty;
            }

            node = doc.SelectSingleNode("xml/OperDate");
            if (node != null)
            {
                DateTime operDate;
                // The parse uses the current culture. Text that fails, or a missing element, falls
                // back to the local time at the moment of parsing rather than leaving the value
                // unset.
                if (DateTime.TryParse(node.InnerText, out operDate))
                {
                    p.OperDate = operDate;
                }
                else
                {
                    p.OperDate = DateTime.Now;
                }
            }
            else
            {
                p.OperDate = DateTime.Now;
            }

            node = doc.SelectSingleNode("xml/PosID");
            if (node != null)
            {
                p.PosID = node.InnerText;
            }
            else
            {
                p.PosID = string.Empty;
            }

            node = doc.SelectSingleNode("xml/PrintFile");
            if (node != null)
            {
                p.PrintFile = node.InnerText;
            }
            else
            {
                p.PrintFile = string.Empty;
            }

            node = doc.SelectSingleNode("xml/TerminalNo");
            if (node != null)
            {
                p.TerminalNo = node.InnerText;
            }
            else
            {
                p.TerminalNo = string.Empty;
            }

            node = doc.SelectSingleNode("xml/MerchantNo");
            if (node != null)
            {
                p.MerchantNo = node.InnerText;
            }
            else
            {
                p.MerchantNo = string.Empty;
            }

            node = doc.SelectSingleNode("xml/MessageText");
            if (node != null)
            {
                p.MessageText = node.InnerText;
            }
            else
            {
                p.MessageText = string.Empty;
            }

            node = doc.SelectSingleNode("xml/Memo");
            if (node != null)
            {
                p.Memo = node.InnerText;
            }
            else
            {
                p.Memo = string.Empty;
            }

            node = doc.SelectSingleNode("xml/Response");
            if (node != null)
            {
                int tmp = 0;

                // Non-numeric or out-of-range text such as "99999999999" fails TryParse and is
                // stored as 0, the same as a missing element.
                if (int.TryParse(node.InnerText, out tmp))
                {
                    p.Response = tmp;
                }
                else
                {
                    p.Response = 0;
                }
            }
            else
            {
                p.Response = 0;
            }

            return p;
        }

        /// <summary>
        /// 转换输出XML
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static string ParseOutput(Param p)
        {
            // The string is built by plain concatenation, so every non-empty text value must pass
            // through Esc to keep the result well-formed.
            string xml = "<xml>";

            // TransType is written as a number from GetHashCode rather than by its name.
            xml = xml + "<TransType>" + p.TransType.GetHashCode() + "</TransType>";

            xml = xml + "<Response>" + p.Response.ToString() + "</Response>";

            // Each text element is always emitted, as an empty pair when null or empty, so readers
            // can rely on every tag being present in this fixed order.
            if (!string.IsNullOrEmpty(p.FlowNo))
            {
                xml = xml + "<FlowNo>" + Esc(p.FlowNo) + "</FlowNo>";
            }
            else
            {
                xml += "<FlowNo></FlowNo>";
            }

            if (!string.IsNullOrEmpty(p.CardNo))
            {
                xml = xml + "<CardNo>" + Esc(p.CardNo) + "</CardNo>";
            }
            else
            {
                xml += "<CardNo></CardNo>";
            }
            // Amount and Response are written unescaped with the current culture's formatting. A
            // decimal keeps its scale, so 12.50m is written as "12.50".
            xml = xml + "<Amount>" + p.Amount.ToString() + "</Amount>";
            if (!string.IsNullOrEmpty(p.PrintFile))
            {
                xml = xml + "<PrintFile>" + Esc(p.PrintFile) + "</PrintFile>";
            }
            else
            {
                xml += "<PrintFile></PrintFile>";
            }

            if (!string.IsNullOrEmpty(p.ReferenceNo))
            {
                xml = xml + "<ReferenceNO>" + Esc(p.ReferenceNo) + "</ReferenceNO>";
            }
            else
            {
                xml += "<ReferenceNO></ReferenceNO>";
            }

            if (!string.IsNullOrEmpty(p.OperID))
            {
                xml = xml + "<OperID>" + Esc(p.OperID) + "</OperID>";
            }
            else
            {
                xml += "<OperID></OperID>";
            }

            if (!string.IsNullOrEmpty(p.OperName))
            {
                xml = xml + "<OperName>" + Esc(p.OperName) + "</OperName>";
            }
            else
            {
                xml += "<OperName></OperName>";
            }

            // HH gives a 24-hour clock, so three-five-seven in the afternoon is written as
            // 15:05:07, with no time zone.
            xml = xml + "<OperDate>" + p.OperDate.ToString("yyyy-MM-dd HH:mm:ss") + "</OperDate>";

            if (!string.IsNullOrEmpty(p.PosID))
            {
                xml = xml + "<PosID>" + Esc(p.PosID) + "</PosID>";
            }
            else
            {
                xml += "<PosID></PosID>";
            }

            if (!string.IsNullOrEmpty(p.TerminalNo))
            {
                xml = xml + "<TerminalNo>" + Esc(p.TerminalNo) + "</TerminalNo>";
            }
            else
            {
                xml += "<TerminalNo></TerminalNo>";
            }

            if (!string.IsNullOrEmpty(p.MerchantNo))
            {
                xml = xml + "<MerchantNo>" + Esc(p.MerchantNo) + "</MerchantNo>";
            }
            else
            {
                xml += "<MerchantNo></MerchantNo>";
            }

            if (!string.IsNullOrEmpty(p.MessageText))
            {
                xml = xml + "<MessageText>" + Esc(p.MessageText) + "</MessageText>";
            }
            else
            {
                xml += "<MessageText></MessageText>";
            }

            if (!string.IsNullOrEmpty(p.Memo))
            {
                xml = xml + "<Memo>" + Esc(p.Memo) + "</Memo>";
            }
            else
            {
                xml += "<Memo></Memo>";
            }

            xml += "</xml>";

            return xml;
        }

       
        /// <summary>
        /// Application.StartupPath is the folder of the executable, so the ini file is located
        /// independently of the current directory.
        /// </summary>
        public static string InitFile = Path.Combine(Application.StartupPath, "hbposepro.ini");

        /// <summary>
        /// SecurityElement.Escape replaces &lt;, &gt;, &amp;, " and ' with XML entities. Callers
        /// pass only non-empty strings.
        /// </summary>
        private static string Esc(string s)
        {
            return System.Security.SecurityElement.Escape(s);
        }
    }
}
