using System;
using System.Collections.Generic;

namespace AutoPosModel
{
    /// <summary>
    /// Renaming a property changes the name it is serialized under, so these lower-case names are
    /// kept as they stand.
    /// </summary>
    [Serializable]
    public class LoginParam
    {
        /// <summary>
        /// 手机号
        /// </summary>
        public string mobileNo { get; set; }
        /// <summary>
        /// 柯知店铺Id
        /// </summary>
        public string shopId { get; set; }
        /// <summary>
        /// 柯知商户Id
        /// </summary>
        public string merchantId { get; set; }
        /// <summary>
        /// 接口安全码
        /// </summary>
        public string keyt { get; set; }
        /// <summary>
        /// 机器号
        /// </summary>
        public string terminalNo { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        public string operId { get; set; }
    }

    /// <summary>
    /// retCode is an int here, while SettlementResult and SaleReturnGarnoNixResult carry it as a
    /// string. Compare each with its own type.
    /// </summary>
    [Serializable]
    public class LoginResult
    {
        /// <summary>
        /// Member data returned by the login call.
        /// </summary>
        public MemberGarnoNix result { get; set; }

        public int retCode { get; set; }

        public string msg { get; set; }
    }

    /// <summary>
    /// Numeric types are mixed: integral is int, discount is double and PriceDiscount is decimal.
    /// Moving values between them needs explicit conversion. salesProjectList holds codes as
    /// strings, so compare against "1", "2" or "12", not numbers.
    /// </summary>
    [Serializable]
    public class MemberGarnoNix
    {
        /// <summary>
        /// 会员ID
        /// </summary>
        public string memberId { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string mobileNo { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 生日
        /// </summary>
        public string birthday { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public int integral { get; set; }
        /// <summary>
        /// 会员等级
        /// </summary>
        public string level { get; set; }
        /// <summary>
        /// 会员等级
        /// </summary>
        public string levelCode { get; set; }
        /// <summary>
        /// 会员折扣
        /// </summary>
        public double discount { get; set; }
        /// <summary>
        /// 支付秘钥
        /// </summary>
        public string payKey { get; set; }
        /// <summary>
        /// 商品价档
        /// </summary>
        public int price_type { get; set; }
        /// <summary>
        /// 价类
        /// </summary>
        public string sale_way { get; set; }
        /// <summary>
        /// 会员价
        /// </summary>
        public decimal PriceDiscount { get; set; }
        /// <summary>
        /// 会员价卡值指令
        /// </summary>
        public string discountflag { get; set; }

        /// <summary>
        /// 会员使用优惠方式（0:不能使用 1:会员价必须使用 2:会员折扣必须使用 12:可选择使用会员价或者会员折扣）【使用会员价有PriceDiscount，使用会员折扣DISCOUNT】
        /// </summary>
        public List<string> salesProjectList { get; set; }
    }

    /// <summary>
    /// 支付
    /// </summary>
    [Serializable]
    public class PayGarnoNixParam
    {
        /// <summary>
        /// Same identity fields as LoginParam. The request is built from those values plus the
        /// member's payKey and memberId.
        /// </summary>
        public string merchantId { get; set; }
        public string shopId { get; set; }
        public string terminalNo { get; set; }
        public string keyt { get; set; }
        public string payKey { get; set; }
        public string memberId { get; set; }
        /// <summary>
        /// Amounts are double, unlike MemberGarnoNix.PriceDiscount, which is decimal.
        /// </summary>
        public double tPrice { get; set; }
        public double payFee { get; set; }
        /// <summary>
        /// Declared as IList, so any list implementation can be assigned.
        /// </summary>
        public IList<Goods> goodsList { get; set; }
    }
    /// <summary>
    /// 商品列表
    /// </summary>
    [Serializable]
    public class Goods
    {
        public string goodsId { get; set; }
        public string goodsName { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public double num { get; set; }
        /// <summary>
        /// 商品价格
        /// </summary>
        public double gPrice { get; set; }
        public string brandId { get; set; }
        /// <summary>
        /// The name is kept as spelled, because it is the serialized member name.
        /// </summary>
        public string classsId { get; set; }
    }
    /// <summary>
    /// 支付返回结果
    /// </summary>
    [Serializable]
    public class PayGarnoNixResult
    {
        /// <summary>
        /// 支付流水号
        /// </summary>
        public string kzPaySeq { get; set; }
        /// <summary>
        /// 支付方式
        /// </summary>
        public string payKey { get; set; }
        /// <summary>
        /// One entry per payment mode, each with its amount.
        /// </summary>
        public IList<GarnoNixPayDetails> payDetails { get; set; }
    }

    [Serializable]
    public class GarnoNixPayDetails
    {
        public string payMode { get; set; }
        public double fee { get; set; }
    }

    /// <summary>
    /// 结算接口
    /// </summary>
    [Serializable]
    public class SettlementGarnoNixParam
    {
        /// <summary>
        /// 柯知商户ID
        /// </summary>
        public string merchantId { get; set; }
        /// <summary>
        /// 柯知店铺ID
        /// </summary>
        public string shopId { get; set; }
        /// <summary>
        /// 机器特征码
        /// </summary>
        public string terminalNo { get; set; }
        /// <summary>
        /// 接口安全码
        /// </summary>
        public string keyt { get; set; }
        /// <summary>
        /// 支付方式标识
        /// </summary>
        public string payKey { get; set; }
        /// <summary>
        /// 会员ID
        /// </summary>
        public string memberId { get; set; }
        /// <summary>
        /// 流水单号（本系统自己的流水号）
        /// </summary>
        public string paySeq { get; set; }
        /// <summary>
        /// 支付时返回的柯知支付流水号
        /// </summary>
        public string kzPaySeq { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public double tPrice { get; set; }
        /// <summary>
        /// 实付金额
        /// </summary>
        public double kPrice { get; set; }
        /// <summary>
        /// 操作标记：1-支付完成时调用 2-退货后调用
        /// </summary>
        public string operFlg { get; set; }
        /// <summary>
        /// Same Goods type as in the pay request.
        /// </summary>
        public IList<Goods> goodsList { get; set; }
    }

    [Serializable]
    public class SettlementResult
    {
        /// <summary>
        /// String retCode, unlike the int in LoginResult.
        /// </summary>
        public string retCode { get; set; }
        public string msg { get; set; }
    }

    /// <summary>
    /// Not marked [Serializable], unlike the other classes in this file. Serializers that require
    /// the attribute will reject it.
    /// </summary>
    public class SaleReturnGarnoNixParam
    {
        /// <summary>
        /// 柯知商户ID
        /// </summary>
        public string merchantId { get; set; }
        /// <summary>
        /// 柯知店铺ID
        /// </summary>
        public string shopId { get; set; }
        /// <summary>
        /// 机器特征码
        /// </summary>
        public string terminalNo { get; set; }
        /// <summary>
        /// 接口安全码
        /// </summary>
        public string keyt { get; set; }
        /// <summary>
        /// 会员ID
        /// </summary>
        public string memberId { get; set; }
        /// <summary>
        /// 流水单号
        /// </summary>
        public string paySeq { get; set; }
        /// <summary>
        /// 支付返回的柯知支付流水号
        /// </summary>
        public string kzPaySeq { get; set; }
        /// <summary>
        /// 订单撤销减去的金额
        /// </summary>
        public double repealFee { get; set; }
        /// <summary>
        /// 商品列表
        /// </summary>
        public IList<Goods> goodsList { get; set; }
    }

    [Serializable]
    public class SaleReturnGarnoNixResult
    {
        /// <summary>
        /// String retCode, matching SettlementResult.
        /// </summary>
        public string retCode { get; set; }
        public string msg { get; set; }
    }
}
