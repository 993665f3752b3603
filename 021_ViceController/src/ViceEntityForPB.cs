namespace ViceController
{
    /// <summary>
    /// 副屏进程信息实体
    /// </summary>
    public class ViceEntityForPB
    {
        /// <summary>
        /// 服务器Uri地址信息
        /// </summary>
        public string ServerUri = string.Empty;
        /// <summary>
        /// 副屏进程ID
        /// </summary>
        public int ViceProcessId { set; get; }
    }
}
