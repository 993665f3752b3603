using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    /// <summary>
    /// 标准报表类
    /// </summary>
    public class ReportSumDTO<TReportDTO> where TReportDTO:BaseReportDTO,new()
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ReportSumDTO()
        {
            // The new() constraint lets row always start as an empty report object. total starts
            // at 0 and time at DateTime.MinValue until they are filled in.
            row = new TReportDTO();
        }
        /// <summary>
        /// 总条数
        /// </summary>
        public int total { get; set; }
        /// <summary>
        /// 报表详情
        /// </summary>
        public TReportDTO row { get; set; }

        /// <summary>
        /// 服务器时间
        /// </summary>
        public DateTime time { get; set; }
    }
}
