namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    /// <summary>
    /// Values 1, 2 and 4 act as bits, so combinations are their sums, e.g. ItemAndBarcode = 1 | 4 =
    /// 5.
    /// </summary>
    public enum ImportChooseFlag
    {
        ItemNo=1,
        ItemSubNo=2,
        ItemAndSubNo=3,
        ItemBarcode=4,
        ItemAndBarcode=5,
        ItemSubAndBarcode=6,
        ItemAndSubAndBarcode=7,
        None=0
    }
}
