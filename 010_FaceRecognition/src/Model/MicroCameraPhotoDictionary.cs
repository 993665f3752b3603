using System.Collections.Generic;
using Emgu.CV;

namespace FaceRecognition.Model
{
    /// <summary>
    /// 摄像头截图 图片信息 
    /// </summary>
    public static class MicroDictionary
    {
        /// <summary>
        /// 设备信息存储
        /// </summary>
        public static Dictionary<string, Mat> MicroDicMat = new Dictionary<string, Mat>();

        /// <summary>
        /// 摄像头设备信息存储
        /// </summary>
        public static Dictionary<string, string> MicroDicCap = new Dictionary<string, string>();
    }

    /// <summary>
    /// 摄像头截图图片 要上传的文件夹信息
    /// </summary>
    public static class MicroDictionaryV2
    {
        /// <summary>
        /// 设备信息存储
        /// </summary>
        public static Dictionary<string, string> MicroDicPath = new Dictionary<string, string>();
    }
}
