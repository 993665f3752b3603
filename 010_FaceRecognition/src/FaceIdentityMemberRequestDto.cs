namespace FaceRecognition
{
    /// <summary>
    /// 人脸识别获取会员信息
    /// </summary>
    public class FaceIdentityMemberRequestDto
    {
        /// <summary>
        /// POP服务商id
        /// </summary>
        public string providerId { get; set; }

        /// <summary>
        /// 口碑服务商appid
        /// 口碑appId与POP服务商PID需要保持相同的编辑权限范围
        /// </summary>
        public string appId { get; set; }

        /// <summary>
        /// [非必填] 如需要代支付宝查询该会员信息，需要填写对应口碑会员模板
        /// </summary>
        public string templateId { get; set; }

        /// <summary>
        /// 返回会员信息的回调协议类型，非必填
        /// "FAAS" or "OPENAPI"
        /// </summary>
        public string callbackType { get; set; } = "OPENAPI";
    }
}
