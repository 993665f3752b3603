using System;
namespace EVMETOR.MODEL
{
    /// <summary>
    /// 实体类 t_bd_base_code 基本代码（年份S8、季节S9等）
    /// </summary>
    [Serializable]
    public class t_bd_base_code
    {
        /// <summary>
        /// Defaults to empty strings, so unset fields are never null.
        /// </summary>
        public string type_no { get; set; } = string.Empty;
        public string code_id { get; set; } = string.Empty;
        public string code_name { get; set; } = string.Empty;
    }
}
