using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel.Entity
{
    /// <summary>
    /// Header fields shared by every sheet type. time_stamp is raw bytes and print_num stays null
    /// until set.
    /// </summary>
    public interface IBaseSheetMaster
    {
        /// <summary>      
        /// 单号
        /// </summary>
        string sheet_no { get; set; }

        /// <summary>      
        /// 建立日期
        /// </summary>
        DateTime? oper_date { get; set; }

        /// <summary>      
        /// 建档人员
        /// </summary>
        string oper_id { get; set; }

        /// <summary>      
        /// 门店标志
        /// </summary>
        string branch_flag { get; set; }

        /// <summary>      
        /// 备注
        /// </summary>
        string memo { get; set; }

        /// <summary>      
        /// 调拨单不同门店之间用
        /// </summary>
        string trans_no { get; set; }

        /// <summary>      
        /// 时间戳
        /// </summary>
        byte[] time_stamp { get; set; }

        /// <summary>
        /// 打印次数
        /// </summary>
        int? print_num { get; set; }
    }
}
