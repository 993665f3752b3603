/*
 * Declares the result of changing a member's stored balance, a success bool and the balance before
 * the change. It also declares StoredFlag, the status enum that the payment result types in this
 * namespace use, with a Description label on each member.
 */
namespace JalviNo.eShop.PosModel.vip
{
    /// <summary>
    /// 修改会员储值金额返回结果
    /// </summary>
    public class UpdateVipChangeAmtResultDto : ResponseDto
    {
        public bool result { get; set; }
        public double before_amt { get; set; }

    }

    /// <summary>
    /// A StoredFlag field that is never set reads None, because 0 is the enum's default value.
    /// </summary>
    public enum StoredFlag
    {
        [System.ComponentModel.Description("未处理")]
        None = 0,
        [System.ComponentModel.Description("处理失败")]
        Fail = 1,
        [System.ComponentModel.Description("处理成功")]
        Succeed = 2,
        [System.ComponentModel.Description("储值卡不存在或超出有效期")]
        Found = 3,
        [System.ComponentModel.Description("已达到限额(今日可用,本月可用) ")]
        LimitAmt = 4,
        [System.ComponentModel.Description("已达到消费次数")]
        LimitCnt = 5,
        [System.ComponentModel.Description("密码不正确")]
        PassFail = 6,
        [System.ComponentModel.Description("当前是学习模式")]
        IsStudy = 7,
        [System.ComponentModel.Description("当前单据已存在储值支付记录")]
        ExistsFlow = 8,
        [System.ComponentModel.Description("储值卡余额不足")]
        InsufficientBalance = 9,

        [System.ComponentModel.Description("取消此储值付款")]
        IsCancel = 10,

        /// <summary>
        /// Error sits at 99999, apart from the run 0 to 10; ToDict still lists it like any other
        /// member.
        /// </summary>
        [System.ComponentModel.Description("其他错误信息")]
        Error = 99999,
    }
}
