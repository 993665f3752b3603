using System.Collections.Generic;

namespace FaceRecognition.Model
{
    /// <summary>
    /// 初始化数据参数 新
    /// </summary>
    public class InitDataNew
    {
        /// <summary>
        /// 动态密钥初始化参数（需有redomkey，encryptkey，dbconfig，hardconfig，macaddress这5个参数）
        /// </summary>
        public Dictionary<string, string> FaceInitData { get; set; }
    }

    /// <summary>
    /// 初始化数据参数 新
    /// </summary>
    public class InitDataKeyNew
    {
        /// <summary>
        /// 动态密钥初始化参数（需有redomkey，encryptkey，dbconfig，hardconfig，macaddress这5个参数）
        /// </summary>
        public List<string> FaceInitDataKey { get; set; }
    }
}
