/*
 * Extends the sheet detail row with item number, quantity and amount.
 */
namespace JalviNo.eShop.BusinessApp.Core.BaseModel.Entity
{
    public interface IBaseBusinessDetail:IBaseSheetDetail
    {
        string item_no { get; set; }
        decimal? real_qty { get; set; }
        decimal? sub_amt { get; set; }
    }
}
