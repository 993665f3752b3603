namespace FaceRecognition
{
    /// <summary>
    /// 会员信息
    /// </summary>
    public class MemberExtInfo
    {
        /// <summary>
        /// 0：成功
        /// 1001：未知
        /// 1002：网络异常，请稍后再试
        /// 1003：操作超时，请关闭页面后重试
        /// 1004：获取会员信息失败，仅影响获取会员权益
        /// 3000：图像识别失败，请重试或切换支付方式
        /// 3001：未识别到有效人脸，请对准镜头
        /// 3002：视线遮挡住人脸，请移开遮挡
        /// 3003：网络连接中断，请检查网络设置
        /// 3004：请勿遮挡摄像头区域，请移开后重试
        /// 3005：人脸识别仅支持财付通签约会员，请更换语言会员
        /// 3006：图像采集被遮挡，请移开遮挡物
        /// 3007：人脸识别异常，请关闭页面后重试
        /// 3008：trackId不存在，请重试或切换支付方式
        /// 3009：人脸识别appId维度鉴权失败，无法进行人脸识别
        /// 3010：人脸ftoken维度鉴权失败，无法进行人脸识别
        /// 3011：程序运行异常，请重试或切换支付方式
        /// 3012：客户端错误，请重试或切换支付方式
        /// 3013：客户端网络断网
        /// E69907：摄像头打开失败，请重试或切换支付方式
        /// E69908：网络异常，请稍后再试
        /// E69910：拒绝授权
        /// E6030S：升级后才能使用扫码枪扫码
        /// E69998：session 丢失
        /// E69999：系统繁忙，请稍后重试
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// true 表示会员；false 表示非会员
        /// </summary>
        public bool member { get; set; }

        /// <summary>
        /// 业务失败时的错误码，对应文档中的 BU 错误码
        /// </summary>
        public string subCode { get; set; }

        /// <summary>
        /// 业务失败时的错误描述，对应文档中的 BU 错误码
        /// </summary>
        public string subMessage { get; set; }

        /// <summary>
        /// 支付宝 UID
        /// </summary>
        public string alipayUid { get; set; }

        /// <summary>
        /// 登录方式
        /// ALIPAY ：支付宝登录
        /// TAOBAO ：淘宝登录
        /// MOCKTAOBAO ：模拟登录
        /// </summary>
        public string loginType { get; set; }

        /// <summary>
        /// 会员信息
        /// </summary>
        public object memberInfo { get; set; }

        /// <summary>
        /// ！！人脸识别 code 返回 500 且 loginType 返回 ALIPAY 是会返回
        /// ！！这个参数是用于标记本次人脸识别操作的标识
        /// ！！ftoken 将在 startPayment 时作为入参，可以将用户关联起来
        /// </summary>
        public string ftoken { get; set; }
    }
}
