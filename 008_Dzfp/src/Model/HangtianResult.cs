using System;
namespace Dzfp.Model
{
    /// <summary>
    /// 票据返回
    /// </summary>
    public class HangtianResult
    {
        public String returnCode { get; set; }

        /// <summary>
        /// Either an error text or a processing notice; KaiPiao reads it for any code other than
        /// "0000".
        /// </summary>
        public String returnMessage { get; set; }

        /// <summary>
        /// 发票代码
        /// </summary>
        public string FP_DM { get; set; }

        /// <summary>
        /// 发票号码
        /// </summary>
        public string FP_HM { get; set; }

        /// <summary>
        /// 开票时间
        /// </summary>
        public DateTime KPRQ { get; set; }

        /// <summary>
        /// PDF下载地址
        /// </summary>
        public string PDF_URL { get; set; }
    }
}
