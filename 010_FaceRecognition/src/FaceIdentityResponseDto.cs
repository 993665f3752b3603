namespace FaceRecognition
{
    /// <summary>
    /// 唤醒人脸支付返回
    /// </summary>
    public class FaceIdentityResponseDto
    {
        /// <summary>
        /// 业务失败时的错误码，对应文档中的 BU 错误码
        /// </summary>
        public string subCode { get; set; }

        /// <summary>
        /// 业务失败时的错误描述，对应文档中的 BU 错误码
        /// </summary>
        public string subMessage { get; set; }

        /// <summary>
        /// 人脸识别数据
        /// </summary>
        public FaceInfo result { get; set; }

        /// <summary>
        /// true 表示服务调用成功；false 表示服务调用失败，具体失败原因见 subCode、subMessage、resultCode、resultMessage 或其他返回字段
        /// </summary>
        public bool success { get; set; }
    }

    /// <summary>
    /// Face recognition result; code 0 means success. Check subCode and subMessage for the reason
    /// on failure.
    /// </summary>
    public class FaceInfo
    {
        /// <summary>
        /// +————————————————+——————+————————————————————————+
        /// | Code           | 含义 | 备注                   |
        /// +————————————————+——————+————————————————————————+
        /// | 0              | 成功 |                        |
        /// | 3000           | 识别失败 | 请退出返回页面退出 |
        /// | E69990         | 设备鉴权 | 项目内部人员联系支付宝支持的同学             |
        /// | 其他未知错误码  |      | 可联系支付宝支持的同学         |
        /// +————————————————+——————+————————————————————————+
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 内容详见支付扩展弹窗文档。最外层包裹结构为{barCode:[推送的条码值]}
        /// </summary>
        public object extInfo { get; set; }

        /// <summary>
        /// 业务失败时的错误码，对应文档中的 BU 错误码
        /// </summary>
        public string subCode { get; set; }

        /// <summary>
        /// 业务失败时的错误描述，对应文档中的 BU 错误码
        /// </summary>
        public string subMessage { get; set; }
    }
}
