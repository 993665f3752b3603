/*
 * Holds the XML-serializable outcome of one invoicing call under a root element. It carries a Code
 * and Message, the PDF Url, the provider Type, totals and lines in KpResult, and the flow, bill
 * and branch numbers. On success HangTian.KaiPiao returns Code "200" with the invoice code, number
 * and date in HangTian; on failure it returns "401" or "500" with only a message.
 */
using System;
using System.Collections.Concurrent;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using Dzfp.Commom;
using Dzfp.Forms;
using Dzfp.Models.Common;
using sdk.domain;

namespace Dzfp.Models
{
    [Serializable]
    [XmlRoot("root")]
    public class KaiPiaoResult
    {
        public KaiPiaoResult()
        {
            // Reads KaiPiaoContext.Conf, so Conf must be set before any instance is created,
            // including by XmlSerializer, which calls this constructor before it reads the Type
            // element.
            this.Type = Dzfp.Commom.KaiPiaoContext.Conf.EType;
        }

        [XmlElement("Code")]
        public String Code { set; get; }

        [XmlElement("Message")]
        public String Message { get; set; }

        [XmlElement("Url")]
        public String Url { set; get; }

        /// <summary>
        /// 1表示百望  2 表示 航天信息
        /// </summary>
        [XmlElement("Type")]
        public int Type { get; set; }

        /// <summary>
        /// 开票信息
        /// </summary>
        [XmlElement("KpResult")]
        public OutSetMaster KpResult { set; get; }

        [XmlElement("BaiWangReqId")]
        public String BaiWangReqId { get; set; }

        [XmlElement("HangTian")]
        public HangtianOutResult HangTian { get; set; }

        [XmlElement("FlowNo")]
        public String FlowNo { set; get; }

        [XmlElement("BillNo")]
        public String BillNo { set; get; }

        [XmlElement("BranchNo")]
        public String BranchNo { set; get; }
    }

    /// <summary>
    /// 对应航天电子发票返回的数据结构
    /// </summary>
    [Serializable]
    public class HangtianOutResult
    {
        [XmlElement("fpdm")]
        public String fpdm { set; get; }

        [XmlElement("fphm")]
        public String fphm { set; get; }

        [XmlElement("kprq")]
        public DateTime kprq { set; get; }
    }
}
