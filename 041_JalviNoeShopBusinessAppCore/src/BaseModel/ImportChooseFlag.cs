namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    /// <summary>
    /// Values 1, 2 and 4 act as bits, so combinations are their sums, e.g. ItemNoAndBarcode = 1 | 4 =
    /// 5.
    /// </summary>
    public enum ImportChooseFlag
    {
        onlyItemNo=1,
        onlyItemSubNo=2,
        ItemNoAndSubNo=3,
        onlyBarcode=4,
        ItemNoAndBarcode=5,
        ItemSubNoAndBarcode=6,
        All=7,
        ChooseFirst=0
    }
}
