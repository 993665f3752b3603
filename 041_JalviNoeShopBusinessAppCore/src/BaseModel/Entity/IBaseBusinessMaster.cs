using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel.Entity
{
    /// <summary>
    /// Adds approval state, work date, total and branch to the common sheet header.
    /// </summary>
    public interface IBaseBusinessMaster:IBaseSheetMaster
    {
        /// <summary>
        /// 审核状态，Y审核 N未审核 #已经删除
        /// </summary>
        string order_status { get; set; }

        /// <summary>
        /// 审核标志
        /// </summary>
        string approve_flag { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        string confirm_man { get; set; }

        /// <summary>
        /// 入库日期
        /// </summary>
        DateTime? work_date { get; set; }

        /// <summary>
        /// 收货总额
        /// </summary>
        decimal? sheet_amt { get; set; }

        /// <summary>
        /// 连锁店号码
        /// </summary>
        string branch_no { get; set; }
    }
}
