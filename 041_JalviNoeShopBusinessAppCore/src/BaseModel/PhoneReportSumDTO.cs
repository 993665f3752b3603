using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using System;
using System.ComponentModel;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    /// <summary>
    /// Phone功能 统计基类
    /// </summary>
    public class PhoneReportSumDTO<TReportDTO> where TReportDTO : BasePhoneReportDTO, new ()
    {
        /// <summary>
        /// 构造函数.
        /// </summary>
        public PhoneReportSumDTO()
        {
            // The new() constraint lets row start as an empty report object, so it is never null
            // after construction. time stays DateTime.MinValue until assigned.
            this.row = new TReportDTO();
        }


        /// <summary>
        /// 数量
        /// </summary>		
        public int total { get; set; }

        /// <summary>
        /// 查询返回结果列表
        /// </summary>
        public TReportDTO row{ get; set; }

        /// <summary>
        /// 报表操作时间
        /// </summary>
        public DateTime time { get; set; }

    }


    public class ExportItemNoDTO
    {
        /// <summary>
        /// 货号
        /// </summary>
        [Description("货号")]
        public String item_no { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [Description("数量")]
        public decimal? real_qty { get; set; }
    }
}
