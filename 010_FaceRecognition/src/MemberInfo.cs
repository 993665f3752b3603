namespace FaceRecognition
{
    /// <summary>
    /// 会员信息
    /// </summary>
    public class MemberInfo
    {
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string card_no { get; set; }

        /// <summary>
        /// 会员余额
        /// </summary>
        public decimal residual_amt { get; set; }

        /// <summary>
        /// 会员卡名称
        /// </summary>
        public string vip_name { get; set; }

        /// <summary>
        /// 会员手机号
        /// </summary>
        public string mobile { get; set; }

        /// <summary>
        /// 会员积分
        /// </summary>
        public decimal syacc_num { get; set; }

        /// <summary>
        /// 会员ID
        /// 建议存储方式：业务存储增加一个列column用来存储memberInfo数组返回的alipay_uid的值，判断两者uid相等时则支持支付宝物理卡转电子卡支付
        /// </summary>
        public string card_id { get; set; }
    }
}
