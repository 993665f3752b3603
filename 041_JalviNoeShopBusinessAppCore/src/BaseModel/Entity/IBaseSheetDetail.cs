 /*
  * This is the minimal detail-row contract: flow id, row order and sheet number.
  */
 namespace JalviNo.eShop.BusinessApp.Core.BaseModel.Entity
{
    public interface IBaseSheetDetail
    {
        decimal flow_id { get; set; }
        decimal? row_id { get; set; }
        string sheet_no { get; set; }
    }
}
