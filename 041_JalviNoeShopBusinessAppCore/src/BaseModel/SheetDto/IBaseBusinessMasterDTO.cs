using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto
{
    /// <summary>
    /// The approval fields here hide the matching IBaseBusinessMaster names, and isApproved is a
    /// bool kept alongside the string approve_flag. An implementation has to keep the two
    /// consistent itself.
    /// </summary>
    public interface IBaseBusinessMasterDTO : IBaseSheetMasterDTO, IBaseSheetMaster
    {
        /// <summary>
        /// 审核状态
        /// </summary>
        bool isApproved { get; set; }

        /// <summary>
        /// 审核标志
        /// </summary>
        string approve_flag { get; set; }

        /// <summary>
        /// 审核人员
        /// </summary>
        string confirm_man { get; set; }

        /// <summary>
        /// 审核人员
        /// </summary>
        string confirm_manName { get; set; }

        /// <summary>
        /// 入库日期
        /// </summary>
        DateTime? work_date{ get; set; }
    }
}
