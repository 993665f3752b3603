using System;

namespace POSTransfer.MODEL
{
    /// <summary>
    /// 基础代码 数据表模型
    /// </summary>
    public class t_bd_base_code
    {
        /// <summary>
        /// Every column here is a plain string, with no numeric or date fields.
        /// </summary>
        public string type_no { get; set; }
        public string code_id { get; set; }
        public string code_name { get; set; }
        public string english_name { get; set; }
        public string code_type { get; set; }
        public string memo { get; set; }
    }
}
