namespace JalviNo.eShop.BusinessApp.ServiceBase
{
    /// <summary>
    /// 分页信息: the page the caller asks for (null = not given) and the row count the service found.
    /// </summary>
    public class PageInfo
    {
        /// <summary>页码 (from 1)</summary>
        public int? pageIndex { get; set; }

        /// <summary>每页行数</summary>
        public int? pageSize { get; set; }

        /// <summary>升序</summary>
        public bool? isAsc { get; set; }

        /// <summary>排序列</summary>
        public string orderby { get; set; }

        /// <summary>总行数 (set by the query)</summary>
        public int count { get; set; }
    }

    /// <summary>
    /// 上下文返回信息
    /// </summary>
    public class ContextResponse
    {
        public bool success { get; set; }

        public string message { get; set; }

        /// <summary>内部信息 (exception text for the log)</summary>
        public string inner_message { get; set; }
    }
}
