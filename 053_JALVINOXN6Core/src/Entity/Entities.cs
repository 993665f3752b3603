using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace JALVINO.XN6.Entity
{
    /// <summary>
    /// Base of the entity classes.
    /// </summary>
    public abstract class EntityBase
    {
    }

    /// <summary>系统参数 (t_sys_system)</summary>
    [Table("t_sys_system")]
    public class t_sys_system
    {
        public string sys_var_id { get; set; }
        public string sys_var_value { get; set; }
    }

    /// <summary>操作员 (t_sys_operator)</summary>
    [Table("t_sys_operator")]
    public class t_sys_operator
    {
        public string oper_id { get; set; }
        public string oper_name { get; set; }
        public string branch_no { get; set; }
        /// <summary>价格权限: five "1"/"0" flags, see OperGrantService.GetPriceRights</summary>
        public string price_grant { get; set; }
        /// <summary>"1": may see the stock of its own branch</summary>
        public string stock_flag { get; set; }
        /// <summary>"1": may see the stock of other branches</summary>
        public string other_stock_flag { get; set; }
        /// <summary>"1": may see supplier information</summary>
        public string sup_grant_flag { get; set; }
    }

    /// <summary>门店 (t_bd_branch_info)</summary>
    [Table("t_bd_branch_info")]
    public partial class t_bd_branch_info
    {
        public string branch_no { get; set; }
        public string branch_name { get; set; }
        /// <summary>经营类型 ("2" = 加盟店)</summary>
        public string trade_type { get; set; }
        /// <summary>"1": the branch may see supplier information</summary>
        public string isSupVisible { get; set; }
        public string IsClose { get; set; }
    }

    /// <summary>表格列样式 (t_sys_grid_column_setting_style)</summary>
    [Table("t_sys_grid_column_setting_style")]
    public class t_sys_grid_column_setting_style
    {
        public string grid_type { get; set; }
        public string sys_grid_no { get; set; }
        public string column_code { get; set; }
        public string column_name { get; set; }
        public string align { get; set; }
        public string halign { get; set; }
        public string column_formatter_code { get; set; }
        public string editor { get; set; }
        public int? width { get; set; }
        public string sortable { get; set; }
        public string hidden { get; set; }
        public string editable { get; set; }
        public string styleCode { get; set; }
        public int? order_index { get; set; }
        public string oper_id { get; set; }
        public string checkbox { get; set; }
        public string isPrint { get; set; }
    }

    /// <summary>单据参考信息: 操作员选择 (t_sys_sheet_referinfooperset)</summary>
    [Table("t_sys_sheet_referinfooperset")]
    public class t_sys_sheet_referinfooperset
    {
        public string menu_id { get; set; }
        public string oper_id { get; set; }
        public string refer_no { get; set; }
        public DateTime? oper_date { get; set; }
    }

    /// <summary>单据参考信息: 菜单可选项 (t_sys_sheet_referinfomenuset)</summary>
    [Table("t_sys_sheet_referinfomenuset")]
    public class t_sys_sheet_referinfomenuset
    {
        public string menu_id { get; set; }
        public string refer_no { get; set; }
    }

    /// <summary>单据参考信息 (t_sys_sheet_referinfolist)</summary>
    [Table("t_sys_sheet_referinfolist")]
    public class t_sys_sheet_referinfolist
    {
        public string refer_no { get; set; }
        public string refer_name { get; set; }
        public string refer_type { get; set; }
        public string field { get; set; }
    }
}
