namespace FaceRecognition.Model.DeepGlint
{
    /// <summary>
    /// Shared reply envelope: Code is 0 on success, and Data takes whatever shape T names.
    /// </summary>
    public class DgMainGet<T>
    {
        /// <summary>
        /// 错误码, 0为成功
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// 返回数据
        /// </summary>
        public T Data { get; set; }

        /// <summary>
        /// 错误提示信息
        /// </summary>
        public string Msg { get; set; }
    }

    public class Dg_CaptureFaces<T>
    {
        /// <summary>
        /// 返回的照片文件信息
        /// </summary>
        public T CaptureFaces { get; set; }
    }

}
