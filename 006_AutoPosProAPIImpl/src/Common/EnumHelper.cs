/*
 * Declares two enums: a text alignment whose members have the explicit values 1 to 3, and a
 * product-version list whose members have no explicit values.
 */
namespace AutoPosProAPIImpl.Common
{
    /// <summary>
    /// 文本对齐方式
    /// </summary>
    public enum TextAlign
    {
        /// <summary>
        /// 左对齐
        /// </summary>
        Left = 1,

        /// <summary>
        /// 居中对齐
        /// </summary>
        Center = 2,

        /// <summary>
        /// 右对齐
        /// </summary>
        Right = 3
    }

    /// <summary>
    /// 产品版本枚举
    /// </summary>
    public enum enumProductVersion
    {
        /// <summary>
        /// Numbering here starts at 0 and follows declaration order, so inserting or reordering
        /// members shifts every later value wherever these enums are stored or compared as
        /// integers.
        /// </summary>
        ProductIsszmV9,

        ProductIssbakeV9,

        ProductMelroLiaV95,

        ProductMallv7,

        ProductHbposv8,

        ProductEShopV4,

        ProductEShopV5,

        ProductEBeauty5,

        ProductIssyytv3,

        ProductIsszmbalv3,

        ProductStorev8,

        ProductIsszmV10,

        ProductEWeight5,

        ProductStorev9,

        ProductMelroLiaPro,

        ProductHbposv10,

        ProductIsszmbalv8,

        ProductEYBaby6,

        ProductEvmetor,

        ProductIssyytprov3,

        ProductOkbh10,

        ProductIssabmyv7,

        ProductOkjdv17
    }
}
