namespace FaceRecognition.Model.Reconova
{
    /// <summary>
    /// 睿聆 抓拍数据
    /// </summary>
    public class RnDataInfo
    {
        /// <summary>
        /// 抓拍人脸的ID
        /// </summary>
        public string msgid { get; set; }

        /// <summary>
        /// 抓拍人脸的图片
        /// </summary>
        public string faceFrame { get; set; }

        /// <summary>
        /// 抓拍人脸的时间
        /// </summary>
        public string imageTime { get; set; }

        /// <summary>
        /// 抓拍设备
        /// </summary>
        public string equno { get; set; }

        /// <summary>
        /// 抓拍人脸的年龄
        /// </summary>
        public int age { get; set; }

        /// <summary>
        /// 后台数据库中的人脸ID
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 抓拍人脸的性别
        /// </summary>
        public string sex { get; set; }

        /// <summary>
        /// 暂时还未知
        /// </summary>
        public int type { get; set; }
    }

    /// <summary>
    /// Newtonsoft writes public fields as well as properties, so this type is written with both
    /// "_data" and "data".
    /// </summary>
    public class RnFuncResult<T>
    {
        public T _data;

        public T data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// success is a string, not a bool, so callers compare it as text.
        /// </summary>
        public string success { get; set; }

        public string message { get; set; }
    }

    /// <summary>
    /// 睿聆 调用本地人脸注册功能，注册完成后返回数据
    /// </summary>
    public class RnRegResult
    {
        /// <summary>
        /// 统一录入工号
        /// </summary>
        public string personCode { get; set; }

        /// <summary>
        /// 会员编号
        /// </summary>
        public string customerNo { get; set; }

        /// <summary>
        /// 客户姓名
        /// </summary>
        public string personName { get; set; }
    }

    /// <summary>
    /// 睿聆 认证结果
    /// </summary>
    public class RnTokenData
    {
        /// <summary>
        /// Tokens kept in FaceSettingData.RnSignData and replaced as a whole on refresh.
        /// </summary>
        public string redirectUri { get; set; }
        public string clientId { get; set; }
        public string token { get; set; }
        public string refreshToken { get; set; }
    }
}
