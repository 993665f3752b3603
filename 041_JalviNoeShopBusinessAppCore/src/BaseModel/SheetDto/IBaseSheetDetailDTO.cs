using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;


namespace JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto
{
    /// <summary>
    /// Redeclares the three key members of IBaseSheetDetail with the same types, so a single
    /// property implements both.
    /// </summary>
    public interface IBaseSheetDetailDTO:IBaseSheetDetail
    {
        /// <summary>
        /// 交易流水序号
        /// </summary>
        decimal flow_id { get; set; }
        /// <summary>
        /// 单据顺序
        /// </summary>
        decimal? row_id { get; set; }
        /// <summary>
        /// 交易单号
        /// </summary>
        string sheet_no { get; set; }
    }
}
