/*
 * Supplies thirteen column definitions for the grid whose flag is "SaleManDeductPlan". They cover
 * a plan's number, name, approval flag, deduction type and validity dates, its creation and
 * approval details, its termination details and a summary. Get creates the whole list inline on
 * each call and returns it without keeping state, so every caller gets its own entries.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The approval column here is approve_flag with formatter approveStatus. HSQueryGrid's
    /// approval column is approved with formatter approved, so the two grids name their state
    /// columns and formatters differently.
    /// </summary>
    public class SaleManDeductPlan : IColumnSettings
    {
        /// <summary>
        /// orderIndex counts 0 to 12 in the same order as the entries, so list order and orderIndex
        /// agree.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All thirteen entries share sortable "1", hidden "0", checkbox "0" and isPrint "1",
            // and every one has empty editor and editable values.
            var setting = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting() { flag = "SaleManDeductPlan", field = "plan_no", title = "方案编号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 0, operId = "" },
                new t_sys_grid_column_setting() { flag = "SaleManDeductPlan", field = "plan_name", title = "方案名称", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 1, operId = "" },
                new t_sys_grid_column_setting() { flag = "SaleManDeductPlan", field = "approve_flag", title = "审核状态", width = 100, align = "left", halign = "center", formatter = "approveStatus", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 2, operId = "" },
                new t_sys_grid_column_setting() { flag = "SaleManDeductPlan", field = "deduct_type", title = "提成类型", width = 120, align = "left", halign = "center", formatter = "deductType", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 3, operId = "" },
                new t_sys_grid_column_setting() { flag = "SaleManDeductPlan", field = "begin_date", title = "开始日期", width = 120, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 4, operId = "" },
                new t_sys_grid_column_setting() { flag = "SaleManDeductPlan", field = "end_date", title = "结束日期", width = 120, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 5, operId = "" },
                new t_sys_grid_column_setting() { flag = "SaleManDeductPlan", field = "oper_date", title = "制单日期", width = 90, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 6, operId = "" },
                new t_sys_grid_column_setting() { flag = "SaleManDeductPlan", field = "oper_id", title = "制单人", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 7, operId = "" },
                new t_sys_grid_column_setting() { flag = "SaleManDeductPlan", field = "work_date", title = "审核日期", width = 120, align = "left", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 8, operId = "" },
                new t_sys_grid_column_setting() { flag = "SaleManDeductPlan", field = "confirm_man", title = "审核人", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 9, operId = "" },
                new t_sys_grid_column_setting() { flag = "SaleManDeductPlan", field = "stop_id", title = "终止人", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 10, operId = "" },
                new t_sys_grid_column_setting() { flag = "SaleManDeductPlan", field = "stop_date", title = "终止时间", width = 120, align = "left", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 11, operId = "" },
                new t_sys_grid_column_setting() { flag = "SaleManDeductPlan", field = "plan_memo", title = "方案摘要", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 12, operId = "" }
            };
            // begin_date, end_date and oper_date use the "date" formatter, while work_date and
            // stop_date use "datetime". approve_flag and deduct_type use approveStatus and
            // deductType. Widths run from 80 for the person columns oper_id, confirm_man and
            // stop_id up to 200 for plan_memo.
            return setting;
        }
    }
}
