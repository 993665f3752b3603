/*
 * Paging and sorting input for list queries, plus a generic paged result that holds rows and a
 * total count.
 */
using System.Collections.Generic;

namespace Jalvino.eShop.TaskOutLib.Dto
{
    public class Result<T>
    {
        public List<T> rows { get; set; }
        public int total { get; set; }
    }
    public class RequestContext
    {
        public RequestContext()
        {
            // Sorting starts ascending, so a caller that wants descending order sets IsAsc to
            // false after construction.
            IsAsc = true;
        }
        /// <summary>
        /// 每页条数
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public int PageIndex { get; set; }
        /// <summary>
        ///排序字段
        /// </summary>
        public string orderBy { get; set; }
        /// <summary>
        /// 排序false=desc,true=asc;
        /// </summary>
        public bool IsAsc { get; set; }
        /// <summary>
        /// 总计
        /// </summary>
        public int Total { get; set; }

    }
}
