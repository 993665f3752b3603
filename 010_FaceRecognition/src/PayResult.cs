namespace FaceRecognition
{
    /// <summary>
    /// Result of a payment call; code is numeric while subCode and subMessage are text.
    /// </summary>
    public class PayResult
    {
        /// <summary>
        /// code
        /// </summary>
        public int code { get; set; }

        /// <summary>
        /// 错误码
        /// </summary>
        public string subCode { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string subMessage { get; set; }
    }
}
