/*
 * Supplies three fixed grid column layouts for a plan screen: the plan list, a per-time detail
 * grid and a per-coupon detail grid. Each is an IColumnSettings whose Get builds a new list of
 * t_sys_grid_column_setting rows. Every row repeats its grid's flag string, so all rows from one
 * Get share one flag and differ by field. Yes/no style options (sortable, hidden, checkbox,
 * isPrint, editable) are strings holding "1", "0" or empty. The two detail grids are tied by
 * time_guid: the time grid carries it as a hidden key, and the coupon grid has a hidden time_guid
 * column whose title names the time grid's time_guid.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Plan list layout of 17 read-only columns. orderIndex runs 0 to 16 in list order, so list
    /// position and orderIndex agree. No row gives editable or editor a value, and plan_no is the
    /// only column using the sheetNo formatter.
    /// </summary>
    public class BSPlan : IColumnSettings
    {
        /// <summary>
        /// New row objects are created on every call, so a caller may change or reorder the
        /// returned list without affecting the next call's result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {     
            // vip_type is the only hidden row (hidden "1"), while vip_type_name next to it is
            // visible. sortable is "1" on the plan, status, membership-level and calculation
            // columns. It is empty on the date and operator columns, for example begin_date,
            // oper_man and stop_man_name. The five date columns (begin, end, oper, confirm and
            // stop dates) all use formatter "date". is_approve and is_stop both use "approved"
            // with centered cells.
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>
            {
               new t_sys_grid_column_setting
               {flag = "BSPlan", field = "plan_no", title = "方案编号", width = 139, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlan", field = "plan_name", title = "方案名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlan", field = "plan_memo", title = "方案摘要", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlan", field = "begin_date", title = "开始日期", width = 90, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlan", field = "end_date", title = "结束日期", width = 90, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlan", field = "is_approve", title = "审核状态", width = 68, align = "center", halign = "center", formatter = "approved", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlan", field = "is_stop", title = "终止状态", width = 68, align = "center", halign = "center", formatter = "approved", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlan", field = "vip_type", title = "会员等级编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlan", field = "vip_type_name", title = "会员等级", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlan", field = "cal_type_name", title = "计算方式", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlan", field = "oper_man", title = "操作员编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlan", field = "oper_man_name", title = "操作员名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlan", field = "oper_date", title = "操作日期", width = 90, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlan", field = "confirm_man_name", title = "审核人", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlan", field = "confirm_date", title = "审核日期", width = 90, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlan", field = "stop_man_name", title = "终止人", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlan", field = "stop_date", title = "终止日期", width = 90, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" },  
            };

            return result;
        }
    }

    /// <summary>
    /// Coupon detail layout of 7 rows. time_rowid and cert_code both carry orderIndex 0, and the
    /// later rows count 1 to 5. orderIndex alone therefore does not order those two, and list order
    /// puts time_rowid first.
    /// </summary>
    public class BSPlanDetailForCert : IColumnSettings
    {
        /// <summary>
        /// Only send_num and pre_day are editable "1". Both pair formatter "int" with editor
        /// "edRealQtyNumber". time_rowid, cert_code and time_guid set editable "0", and the other
        /// rows leave it empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // time_rowid is visible but is the only row here with isPrint "0". time_guid is the
            // reverse: hidden "1" yet isPrint "1". cert_facevalue is right-aligned, uses formatter
            // "price" and sets sortable "0".
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>
            {
               new t_sys_grid_column_setting
               {flag = "BSPlanDetailForCert", field = "time_rowid", title = "上表行号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "0", styler = "", orderIndex = 0, editable = "0", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlanDetailForCert", field = "cert_code", title = "券编号", width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "0", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlanDetailForCert", field = "cert_type", title = "券类型", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlanDetailForCert", field = "cert_facevalue", title = "面值（元/折）", width = 100, align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlanDetailForCert", field = "send_num", title = "数量", width = 79, align = "right", halign = "center", formatter = "int", editor = "edRealQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "1", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlanDetailForCert", field = "pre_day", title = "提前几天赠送", width = 100, align = "right", halign = "center", formatter = "int", editor = "edRealQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "1", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlanDetailForCert", field = "time_guid", title = "对应BSPlanDetailForTime的time_guid", width = 79, align = "right", halign = "center", formatter = "", editor = "", sortable = "", hidden = "1", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "0", operId = "" }   
            };
            return result;
        }
    }                                    

    /// <summary>
    /// Time detail layout of 4 rows with orderIndex 0 to 3 in list order. Only birth_days is
    /// visible. time_guid, the row key, and the birth_range_begin and birth_range_end pair are all
    /// hidden "1".
    /// </summary>
    public class BSPlanDetailForTime : IColumnSettings
    {
        /// <summary>
        /// time_guid is editable "0" with formatter "span". The three day columns share formatter
        /// "int" and editor "edRealQtyNumber" and leave editable empty. This is the same editor the
        /// coupon grid uses for its count columns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Keep the hidden time_guid row in BSPlanDetailForCert in step with this grid's
            // time_guid field, because that row's title refers to it.
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>
            {
               new t_sys_grid_column_setting
               {flag = "BSPlanDetailForTime", field = "time_guid", title = "主键", width = 80, align = "left", halign = "center", formatter = "span", editor = "", sortable = "", hidden = "1", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "0", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlanDetailForTime", field = "birth_days", title = "宝宝出生天数/月数", width = 160, align = "left", halign = "center", formatter = "int", editor = "edRealQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlanDetailForTime", field = "birth_range_begin", title = "起始天数", width = 160, align = "left", halign = "center", formatter = "int", editor = "edRealQtyNumber", sortable = "", hidden = "1", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
               new t_sys_grid_column_setting
               {flag = "BSPlanDetailForTime", field = "birth_range_end", title = "截止天数", width = 160, align = "left", halign = "center", formatter = "int", editor = "edRealQtyNumber", sortable = "", hidden = "1", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
            };

            return result;
        }
    }
}
