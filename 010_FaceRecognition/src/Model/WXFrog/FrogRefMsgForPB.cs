using System.Runtime.InteropServices;

namespace FaceRecognition.Model.WXFrog
{
    /// <summary>
    /// 后台WPF公共返回数据
    /// 适用于 安装程序返回
    /// </summary>
    [ComVisible(true)]
    public class FrogRefMsgForPB
    {
        /// <summary>
        /// 成功标识
        /// </summary>
        public bool status { get; set; }

        /// <summary>
        /// 数据内容（配置时使用）
        /// </summary>
        public string MsgData { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        public string AppVersion { get; set; }
    }
}
