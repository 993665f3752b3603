/*
 * Holds one id and value pair as two plain strings, both null until set.
 */
using System;

namespace JalviNo.eShop.PosModel
{
    /// <summary>
    /// 系统备选值实体类
    /// </summary>
    public class SysValueDO
    {
        public String sys_var_id { get; set; }
        public String sys_var_value { get; set; }
    }
}
