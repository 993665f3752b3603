using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto
{
    /// <summary>
    /// branch_flag hides the IBaseSheetMaster member of the same name. The name fields (oper_name,
    /// modify_name) exist only in the DTO, not in the entity header.
    /// </summary>
    public interface IBaseSheetMasterDTO : IBaseSheetMaster
    {
        /// <summary>
        /// 操作员名称
        /// </summary>
        string oper_name { get; set; }

        /// <summary>
        /// 门店标志
        /// </summary>
        string branch_flag { get; set; }

        /// <summary>
        /// 收货总额
        /// </summary>
        decimal? sheet_amt { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        string modify_id { get; set; }

        /// <summary>
        /// 修改人名称
        /// </summary>
        string modify_name { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        DateTime? modify_date { get; set; }

        /// <summary>
        /// 存货类型
        /// </summary>
        string stock_type { get; set; }
    }
}
