using System;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>工具运行状态 (t_sys_tool_status): which back-office tool runs where.</summary>
    [Serializable]
    public class t_sys_tool_status
    {
        public string tool_name { get; set; }
        public string mac_addr { get; set; }
        public string oper_id { get; set; }
        /// <summary>"1" = running, "0" = ended</summary>
        public string status { get; set; }
        public DateTime? oper_date { get; set; }
        public string memo { get; set; }
    }
}
