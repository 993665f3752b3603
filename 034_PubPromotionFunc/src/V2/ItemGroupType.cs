/*
 * Selects which groupings GetDataSumByGroupType fills; AllType fills all of them.
 */
namespace PubPromotionFunc.V2
{
    public enum ItemGroupType
    {
        ALL,
        Cls,
        Brand,
        Item,
        AllType,
        Supcust
    }
}
