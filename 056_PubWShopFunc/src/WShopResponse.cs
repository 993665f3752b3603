namespace PubWShopFunc
{
    /// <summary>
    /// Answer of every W-Shop call: {success, message, data}.
    /// </summary>
    public class WShopResponse<T>
    {
        public bool success { get; set; }
        public string message { get; set; }
        public T data { get; set; }

        internal static WShopResponse<T> Fail(string message)
        {
            return new WShopResponse<T> { success = false, message = message };
        }
    }
}
