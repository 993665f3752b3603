namespace FaceRecognition
{
    /// <summary>
    /// None is the default 0, followed by Question as 1 and Information as 2.
    /// </summary>
    public enum Comm_PicStyle
    {
        None,

        /// <summary>
        /// 蓝色
        /// </summary>
        Question,

        /// <summary>
        /// 红色
        /// </summary>
        Information,
    }
}
