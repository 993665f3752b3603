using System;

namespace FaceRecognition
{
    /// <summary>
    /// 微软摄像头画面的宿主接口
    /// </summary>
    public class FaceMarager
    {
        /// <summary>
        /// 宿主接收摄像头画面：(Base64 PNG 画面, 0)；摄像头关闭时 (空串, 1)
        /// </summary>
        public static MicroImgaeDel MicroImage;
    }
}
