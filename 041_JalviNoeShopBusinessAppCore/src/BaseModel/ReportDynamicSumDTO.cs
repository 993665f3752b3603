using System;
using System.Data;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    /// <summary>
    /// 标准报表类
    /// </summary>
    public class ReportDynamicSumDTO:BaseReportDTO
    {
        /// <summary>
        /// 总条数
        /// </summary>
        public int total { get; set; }

        /// <summary>
        /// 报表详情
        /// </summary>
        public DataTable dt { get; set; }

        /// <summary>
        /// footer行
        /// </summary>
        public object row { get; set; }

        /// <summary>
        /// 服务器时间
        /// </summary>
        public DateTime time { get; set; }
    }
}
