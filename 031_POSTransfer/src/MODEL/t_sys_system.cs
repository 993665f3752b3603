using System;

namespace POSTransfer.MODEL
{
    /// <summary>
    /// 系统参数 数据表模型
    /// </summary>
    public class t_sys_system
    {
        /// <summary>
        /// One parameter per row: sys_var_id names it and sys_var_value holds its text.
        /// </summary>
        public string sys_var_id { get; set; }
        public string sys_var_value { get; set; }
    }
}
