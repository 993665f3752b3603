/*
 * Declares enums shared by the promotion code; PosSaleWay gives sale and return as the char codes
 * that GetDataSumByGroupType compares against sell_way.
 */
namespace PubPromotionFunc.Commen
{
    /// <summary>
    /// 销售方式
    /// </summary>
    public enum PosSaleWay
    {
        Sale = 'A',
        Return = 'B'
    }

    /// <summary>
    /// 方案类型
    /// </summary>
    public enum RuleNo
    {
        PS,
        VS,
        DMS,
        NONE,
        MA,
        FA,
        FS,
        FR,
        MP,
        FB
    }

    public enum ProductType
    {
        NONE,
        BRINORIA6,
        EYBABY6,

    }
}
