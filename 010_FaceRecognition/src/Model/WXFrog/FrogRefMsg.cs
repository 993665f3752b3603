namespace FaceRecognition.Model.WXFrog
{
    /// <summary>
    /// 返回数据类型定义
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class FrogRefMsg<T>
    {
        /// <summary>
        /// 处理状态
        /// </summary>
        public bool status { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        public string Msg { get; set; }

        /// <summary>
        /// 返回数据
        /// </summary>
        public T MsgData { get; set; }
    }
}
