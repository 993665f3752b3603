namespace FaceRecognition
{
    /// <summary>
    /// 唤醒人脸支付
    /// </summary>
    public class FaceIdentityRequestDto
    {
        /// <summary>
        /// 支付金额
        /// 2位小数点 0.01 0.02
        /// 可以字符串或数字
        /// </summary>
        public string amount { get; set; }

        /// <summary>
        /// 人脸+银卡signOrder后支持收银台类型
        /// "updateAmount" or "signOrder"
        /// </summary>
        public string cashierType { get; set; } = "updateAmount";

        /// <summary>
        /// 订单超时时间
        /// </summary>
        public string expireTime { get; set; } = "60";

        /// <summary>
        /// 支持扫码：true（支持扫码枪、扫码盒子、PV模组等持牌机构提供的扫码设备）
        /// </summary>
        public bool enableScan { get; set; } = true;
    }
}
