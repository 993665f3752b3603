namespace EVMETOR.Common.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// 云会员接口返回
    /// </summary>
    public class CloudBaseResponse<T>
    {
        /// <summary>
        /// The property names keep the JSON field spelling, so renaming one changes the field that
        /// is sent or read.
        /// </summary>
        public int returnCode { get; set; }
        public string message { get; set; }
        /// <summary>
        /// Its type depends on the call, for example VipMemberLevel or a list of it.
        /// </summary>
        public T dataInfo { get; set; }
    }

    /// <summary>
    /// 加密请求体
    /// </summary>
    public class AesInfoDTO
    {
        public long merchantId { get; set; }
        /// <summary>
        /// Holds the encrypted PrivateInfoDTO content.
        /// </summary>
        public string data { get; set; }
    }

    /// <summary>
    /// 加密前的请求内容
    /// </summary>
    public class PrivateInfoDTO
    {
        public string branchNo { get; set; }
        public int dataPermissionFlag { get; set; }
        public string dataBranchNoArr { get; set; }
        public string appSoftwareNo { get; set; }
        /// <summary>
        /// Typed as object, so it is serialized as whatever runtime type is passed.
        /// </summary>
        public object paramData { get; set; }
    }

    /// <summary>
    /// 云会员卡资料 (times are millisecond time stamps, amounts are in fen)
    /// </summary>
    public class VipDetailDTO
    {
        public string cardNo { get; set; }
        public string levelNo { get; set; }
        public string memberName { get; set; }
        public string memberSex { get; set; }
        public string memberMobile { get; set; }
        public string email { get; set; }
        public string certNo { get; set; }
        public string bth_flag { get; set; }
        public string memberBirthday { get; set; }
        /// <summary>
        /// Typed as object, so any JSON type the service sends for it is accepted.
        /// </summary>
        public object memberFee { get; set; }
        public string startDate { get; set; }
        public string endDate { get; set; }
        /// <summary>
        /// The nullable fields stay null when the service leaves them out, which is not the same as
        /// 0.
        /// </summary>
        public int? limitQuantity { get; set; }
        public int? status { get; set; }
        public int? deleted { get; set; }
        public string branchNo { get; set; }
        public string operateDate { get; set; }
        public string parentCardId { get; set; }
        public string marriage { get; set; }
        public string birthPlace { get; set; }
        public string registerPlace { get; set; }
        public string livePlace { get; set; }
        public string company { get; set; }
        public string duty { get; set; }
        public string degree { get; set; }
        public string hobby { get; set; }
        public string remark { get; set; }
        public string updatedBy { get; set; }
        public string updatedTime { get; set; }
        public string salt { get; set; }
        public string operateId { get; set; }
        public string password { get; set; }
    }

    /// <summary>
    /// 云会员卡账户
    /// </summary>
    public class VipAccountDTO
    {
        public string memberCardNo { get; set; }
        public string appAccount { get; set; }
    }

    /// <summary>
    /// 云会员等级
    /// </summary>
    public class VipMemberLevel
    {
        public string levelNo { get; set; }
        public string levelName { get; set; }
        public int? preferentialWay { get; set; }
        public object preferentialDiscount { get; set; }
        public string preferentialItem { get; set; }
        public string updatedTime { get; set; }
        public int? scoredAbility { get; set; }
        public int? limitQuantity { get; set; }
        public int? financeAbility { get; set; }
        public int? financeItemAbility { get; set; }
        public string remark { get; set; }
        /// <summary>
        /// Starts empty, so serializing gives [] rather than null when nothing is added.
        /// </summary>
        public List<object> scoredDeductionRuleList { get; set; } = new List<object>();
    }

    /// <summary>
    /// 消费订单 (the answer of the order calls; none of its fields is read here)
    /// </summary>
    public class ConsumeOrderDTO
    {
    }

    /// <summary>
    /// 保存消费订单参数
    /// </summary>
    public class ConsumeOrderParamDTO
    {
        public string merchantId { get; set; }
        public string branchNo { get; set; }
        public string cardNo { get; set; }
        public string description { get; set; }
        public string mainOrderNo { get; set; }
        public string operateBy { get; set; }
        public string operateName { get; set; }
        public string operateOrderNo { get; set; }
        public string operateTime { get; set; }
        /// <summary>
        /// The non-nullable numbers are always sent, as 0 when not set.
        /// </summary>
        public int limitQuantityFlag { get; set; }
        public decimal amount { get; set; }
        public int orderOrigin { get; set; }
        public decimal scored { get; set; }
        public int status { get; set; }
        public int operateSubType { get; set; }
    }

    /// <summary>
    /// 确认消费订单参数
    /// </summary>
    public class ConsumeOrderConfirmBoDTO
    {
        public string merchantId { get; set; }
        public int confirmTag { get; set; }
        public string operateOrderNo { get; set; }
        public string updatedBy { get; set; }
    }

    /// <summary>
    /// 消费退款参数
    /// </summary>
    public class ConsumeRefundOrderParamDTO
    {
        public string merchantId { get; set; }
        public decimal amount { get; set; }
        public string branchNo { get; set; }
        public string cardNo { get; set; }
        public string description { get; set; }
        public string mainOrderNo { get; set; }
        public string operateBy { get; set; }
        public string operateOrderNo { get; set; }
        public int operateSubType { get; set; }
        public string operateTime { get; set; }
        public int orderOrigin { get; set; }
        public string refundOrderNo { get; set; }
        public decimal scored { get; set; }
    }
}
