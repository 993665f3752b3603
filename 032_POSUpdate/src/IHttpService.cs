namespace POSUpdate
{
    /// <summary>
    /// http服务封装
    /// </summary>
    public interface IHttpService
    {
        void SetContentType(string contentType);

        void AddHeader(string key, string value);

        /// <summary>
        /// Milliseconds, because HttpService passes it straight to HttpWebRequest.
        /// </summary>
        void SetTimeOut(int timeout);

        string HttpPost(string url, string postData);

        string HttpGet(string url);
    }
}
