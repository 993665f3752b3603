/*
 * Generic result carrier holding Data of type T, a Status of type S and a message. A new instance
 * holds default(T), default(S) and an empty message. So with S as bool, a result whose status was
 * never set reads as false, and Msg is never null unless assigned null.
 */
namespace AutoPosAPI.Model
{
    public class FuncResult<T, S>
    {
        private T _data = default(T);
        private S _status = default(S);
        private string _msg = string.Empty;

        /// <summary>
        /// 返回数据
        /// </summary>
        public T Data
        {
            set { this._data = value; }

            get { return this._data; }
        }

        /// <summary>
        /// 返回状态
        /// </summary>
        public S Status
        {
            set { this._status = value; }

            get { return this._status; }
        }

        /// <summary>
        /// 返回消息
        /// </summary>
        public string Msg
        {
            set { this._msg = value; }

            get { return this._msg; }
        }
    }

}
