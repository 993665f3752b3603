namespace FaceRecognition
{
    /// <summary>
    /// 人脸识别获取会员信息
    /// </summary>
    public class FaceIdentityMemberInfoRequestParam
    {
        /// <summary>
        /// 口碑服务商appId
        /// </summary>
        public string appId { get; set; }

        /// <summary>
        /// POP服务商PID
        /// </summary>
        public string providerId { get; set; }

        /// <summary>
        /// [非必填] 
        /// 如需要代支付宝查询该会员信息，需要填写对应口碑会员模板
        /// </summary>
        public string templateId { get; set; }

        /// <summary>
        /// 返回会员信息的回调协议类型 
        /// 回调时会返回会员身份识别结果和查询到的会员信息
        /// "FAAS"or"SPI"
        /// </summary>
        public string callbackType { get; set; } = "SPI";
    }
}
