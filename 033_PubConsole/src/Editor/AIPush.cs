using System;
using System.Collections.Generic;

namespace PubConsole
{
    // AI 促销推送的报文（序列化为 JSON 后加密发送）

    public class t_bd_branch_infoAI
    {
        /// <summary>
        /// With default naming, property names and their mixed casing become the JSON keys.
        /// Renaming or recasing one changes the message.
        /// </summary>
        public string Dongle_no { get; set; }
        public string Product_id { get; set; }
        public string Branch_no { get; set; }
        public string Branch_name { get; set; }
        public string Branch_addr { get; set; }
        public string Branch_tel { get; set; }
    }

    public class t_bd_item_infoAI
    {
        /// <summary>
        /// Every item row repeats Dongle_no and Product_id; they are not taken from an enclosing
        /// object.
        /// </summary>
        public string Dongle_no { get; set; }
        public string Product_id { get; set; }
        public string Item_no { get; set; }
        public string Item_name { get; set; }
        public string Unit_no { get; set; }
        public string Item_size { get; set; }
        public decimal Sale_price { get; set; }
    }

    public class t_promote_info
    {
        public string Dongle_no { get; set; }
        public string Product_id { get; set; }
        public string Plan_no { get; set; }
        public string Rule_no { get; set; }
        public DateTime Work_date { get; set; }
        public DateTime begin_date { get; set; }
        public DateTime End_date { get; set; }
        public string week { get; set; }
        public string is_time { get; set; }
        public string time_begin { get; set; }
        public string Time_end { get; set; }
        public string vip_type { get; set; }
    }

    public class t_promote_item_detail
    {
        public string Dongle_no { get; set; }
        public string Product_id { get; set; }
        public string Item_no { get; set; }
        public string Plan_no { get; set; }
        public decimal Item_qty { get; set; }
        public decimal Sale_price { get; set; }
    }

    public class Request_data
    {
        public List<t_bd_branch_infoAI> t_bd_branch_info { get; set; }
        public List<t_bd_item_infoAI> t_bd_item_info { get; set; }
        public List<t_promote_info> t_promote_info { get; set; }
        public List<t_promote_item_detail> t_promote_item_detail { get; set; }
    }

    /// <summary>
    /// This class has no members, so each entry serializes as {}.
    /// </summary>
    public class clr_t_bd_branch_info
    {
    }

    public class clr_t_promote_sheet
    {
        public string Plan_no { get; set; }
    }

    public class clr_t_promote_item_detail
    {
        public string Plan_no { get; set; }
        public string Item_no { get; set; }
        public decimal Item_qty { get; set; }
    }

    /// <summary>
    /// Clear requests carry Dongle_no and Product_id once at the top level, unlike the push rows.
    /// </summary>
    public class clr_Request_data
    {
        public string Dongle_no { get; set; }
        public string Product_id { get; set; }
        public List<clr_t_bd_branch_info> clr_t_bd_branch_info { get; set; }
        public List<clr_t_promote_item_detail> clr_t_promote_item_detail { get; set; }
        public List<clr_t_promote_sheet> clr_t_promote_sheet { get; set; }
    }

    public class Response_data
    {
        /// <summary>0 成功</summary>
        public int res_code { get; set; }
        public string msg { get; set; }
    }
}
