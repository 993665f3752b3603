using System;
using System.Collections.Generic;
using com.baiwang.bop.client.impl;
using Dzfp.Models.Common;

namespace Dzfp.Commom
{
    /// <summary>
    /// Process-wide invoicing state: the configuration and tax-category table the host loads, and the
    /// BaiWang login client with its cached token.
    /// </summary>
    public static class KaiPiaoContext
    {
        public static DzfpConf Conf { get; set; }

        /// <summary>税种配置: item number to tax category and rate.</summary>
        public static IList<SzPzInfo> SzPz { get; set; }

        public static String accesstoken { get; set; }

        public static PostLogin bwClient { get; set; }

        public static DateTime bwexpiredTime { get; set; }
    }

    /// <summary>开票状态</summary>
    public enum KaiPiaoStatus
    {
        KaiPiaoing,
        KaiPiaoWancheng,
        KaiPiaoYiChang
    }

    /// <summary>Progress report of one invoice; Spans is the attempt number.</summary>
    public class KaiPiaoEvent : EventArgs
    {
        public KaiPiaoStatus KaiPiaoState { get; set; }

        public String Message { get; set; }

        public int Spans { get; set; }
    }
}

namespace Dzfp.Models.Common
{
    /// <summary>
    /// 税种配置: szbm/szmc the tax category code and name, sl the rate in percent, itemno the item it applies to.
    /// </summary>
    public class SzPzInfo
    {
        public String szbm { get; set; }

        public String szmc { get; set; }

        public double sl { get; set; }

        public String itemno { get; set; }
    }
}
