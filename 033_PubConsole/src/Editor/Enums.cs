namespace PubConsole.Promotion.PromSheet.Enum
{
    /// <summary>方案明细控件的数据类型</summary>
    public enum PromDataType
    {
        /// <summary>促销商品（主明细）</summary>
        MainItem,
        /// <summary>参与/不参与商品</summary>
        JoinItem,
        /// <summary>赠送商品</summary>
        SendItem,
        /// <summary>赠送礼券</summary>
        SendGift,
        /// <summary>全场</summary>
        RangeAll,
        /// <summary>类别</summary>
        ItemCls,
        /// <summary>品牌</summary>
        ItemPP,
        /// <summary>类别/品牌混合</summary>
        ClsPP
    }
}

namespace PubConsole.Promotion.PromSheet
{
}

namespace PubConsole
{
    /// <summary>编码查询窗口的查询类别</summary>
    public enum SearchCodeFlag
    {
        /// <summary>
        /// Members take implicit values 0, 1, 2 and so on in this order; inserting or reordering
        /// one changes the number of every member after it.
        /// </summary>
        PromBranch,
        PromVipType2,
        BranchArea,
        PromFPlan,
        PosPayWay,
        ClsNo,
        BrandNo,
        ClsPP,
        GiftType
    }

    /// <summary>取参数的类别</summary>
    public enum StrFlag
    {
        OperID
    }

    /// <summary>单据类型</summary>
    public enum SheetTransNo
    {
        PS
    }

    /// <summary>选商品窗口的筛选方式</summary>
    public enum FilterMode
    {
        Cls
    }

    /// <summary>公共编码类别</summary>
    public enum PubCodeType
    {
        GiftClass
    }

    /// <summary>数值常量</summary>
    public static class SISConst
    {
        /// <summary>
        /// Typed as decimal and int so they compare with amounts and counts without a conversion.
        /// </summary>
        public const decimal DEC_ZERO = 0m;
        public const decimal DEC_ONE = 1m;
        public const int INT_ZERO = 0;
    }
}
