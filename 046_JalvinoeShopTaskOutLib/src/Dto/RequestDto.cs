namespace Jalvino.eShop.TaskOutLib.Dto
{
    public class ResponseDTO<T>
    {
        /// <summary>
        /// message is created in the constructor, so reading message.msg on a new instance does not
        /// throw.
        /// </summary>
        public ResponseDTO()
        {
            message = new Message();
        }
        /// <summary>
        /// 数据
        /// </summary>
        public T data { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string status { get; set; }
        /// <summary>
        /// 相应信息
        /// </summary>
        public Message message { get; set; }
    }

    public class Message
    {
        public Message()
        {
            // These defaults mean a reply nobody touched still reads as an ordinary OK message.
            msg = "Ok";
            type = "normal";
        }
        /// <summary>
        /// 消息
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string type { get; set; }
    }
}
