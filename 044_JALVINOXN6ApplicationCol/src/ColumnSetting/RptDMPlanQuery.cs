/*
 * Supplies the column layout for a grid that lists plan-level fields (sheet number, branch, start
 * and end date, status, member level, stop flag) followed by item fields. Get builds sixteen rows,
 * all flagged "RptDMPlanQuery", and returns them with no input and no shared state. The sheet_no
 * column has the same title, width and "dmSheetNo" formatter as in RptDMItemQuery, but the two
 * lists are separate literals, so editing one leaves the other unchanged.
 */
using System.Collections.Generic;
using System.Web;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings; its only member is Get.
    /// </summary>
    public class RptDMPlanQuery : IColumnSettings
    {
        /// <summary>
        /// Creates a fresh list per call, so changes a caller makes to the returned rows do not
        /// carry over to later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, then 3 to 11 and 14 to 17, with vip_type and parstop both at
            // 6. Those two have no order between them from orderIndex alone, so their relative
            // position rests on list position or on how the consumer sorts ties. Every column here
            // is left-aligned except parstop, which is centred. This includes the numeric
            // limit_qty, sup_rate and pre_saleqty, which use "qty". branch_no and vip_type name
            // the formatters "dmBranch" and "dmVipType". The dates use "date", with widths of 150
            // and 140.
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag = "RptDMPlanQuery", field = "sheet_no", title = "方案编号", width = 140, align = "left", halign = "center", formatter = "dmSheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =0, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMPlanQuery", field = "branch_no", title = "门店编号", width = 90, align = "left", halign = "center", formatter = "dmBranch", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMPlanQuery", field = "start_date", title = "开始日期", width = 150, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =3, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMPlanQuery", field = "end_date", title = "结束日期", width = 140, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =4, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMPlanQuery", field = "approve_flag", title = "状态", width = 75, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =5, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMPlanQuery", field = "vip_type", title = "会员等级", width = 90, align = "left", halign = "center", formatter = "dmVipType", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =6, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMPlanQuery", field = "parstop", title = "是否已终止", width = 90, align = "center", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =6, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMPlanQuery", field = "item_no", title = "货号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =7, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMPlanQuery", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =8, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMPlanQuery", field = "item_subno", title = "自编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =9, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMPlanQuery", field = "unit_no", title = "单位", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =10, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMPlanQuery", field = "item_size", title = "规格", width = 75, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =11, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMPlanQuery", field = "limit_qty", title = "每单限量", width = 90, align = "left", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =14, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMPlanQuery", field = "rate_flag", title = "启用扣率", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =15, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMPlanQuery", field = "sup_rate", title = "联营/代销扣率", width = 90, align = "left", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =16, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDMPlanQuery", field = "pre_saleqty", title = "预期销量", width = 120, align = "left", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =17, editable = "", operId = ""},
            };
            // Handed back unchanged, so the written order is the order the consumer receives.
            return result;
        }
    }
}
