using System;

namespace JALVINO.BACKUP.Application
{
    /// <summary>客户正式库 (sys_var_id) → 客户灾备库 (sys_var_value)</summary>
    public class t_sys_system
    {
        public string sys_var_id { get; set; }
        public string sys_var_value { get; set; }
        public DateTime? oper_date { get; set; }
    }

    /// <summary>更新量: rows and latest date of one backed-up table of one client</summary>
    public class t_sys_statistics
    {
        public string client_id { get; set; }
        public string trans_id { get; set; }
        public string trans_name { get; set; }
        public decimal? total { get; set; }
        public DateTime? oper_date { get; set; }
    }
}
