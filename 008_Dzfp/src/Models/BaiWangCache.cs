using Dzfp.Common;
using Dzfp.Models.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;

namespace Dzfp.Models
{
    /// <summary>
    /// Has no members.
    /// </summary>
    public class BaiWangPostMessage
    {
    }

    /// <summary>
    /// 本地库存
    /// </summary>
    public class KaiPiaoCache
    {
        public Guid Id { get; set; }

        /// <summary>
        /// 门店
        /// </summary>
        public string branchno { get; set; }

        /// <summary>
        /// 流水
        /// </summary>
        public string flowno { get; set; }

        /// <summary>
        /// pdf下载地址
        /// </summary>
        public string url { get; set; }

        /// <summary>
        /// 第三方流水号
        /// </summary>
        public string reqid { get; set; }

        /// <summary>
        /// 教育平台商品编码
        /// </summary>
        public string itemno { get; set; }

        /// <summary>
        /// 教育平台商品名称
        /// </summary>
        public string itemname { get; set; }

        /// <summary>
        /// 发票平台所关联的商品编码
        /// </summary>
        public string goodcode { get; set; }

        /// <summary>
        /// 发票平台所关联名称
        /// </summary>
        public string goodname { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        public double rate { get; set; }

        /// <summary>
        /// 含税金额 
        /// </summary>
        public double hsje { get; set; }

        /// <summary>
        /// 税额
        /// </summary>
        public double se { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public double je { get; set; }

        /// <summary>
        /// 发票号
        /// </summary>
        public string fphm { get; set; }

        /// <summary>
        /// 发票代码
        /// </summary>
        public string fpdm { get; set; }

        /// <summary>
        /// 开票日期
        /// </summary>
        public string fprq { get; set; }

        /// <summary>
        /// Local time the row was built, not the time the invoice was issued.
        /// </summary>
        public DateTime createtime { get; set; }
    }
}
