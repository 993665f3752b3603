/*
 * Builds the default column list for the grid keyed "PJPlanGrid". Get returns fifteen
 * t_sys_grid_column_setting records from one collection initializer, each flagged "PJPlanGrid",
 * and orderIndex runs from 0 to 14 with no gaps or repeats, so it matches list position. No column
 * is hidden, every column has isPrint "1", and none names an editor. There is no state and no call
 * order to keep.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings and has no fields, so any instance gives the same result.
    /// </summary>
    public class PJPlanGrid : IColumnSettings
    {
        /// <summary>
        /// Each call builds new objects, so a caller may change the returned columns without
        /// affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // plan_no reuses the "sheetNo" formatter, and is_approve and is_stop both use the
            // "approved" formatter. All five date columns, begin_date, end_date, oper_date,
            // confirm_date and stop_date, use the "date" formatter with left alignment and width
            // 90, unlike the centred date columns of the query grids beside this one. sortable is
            // "1" only on plan_no, plan_name, plan_memo, is_approve, is_stop and vip_type_name,
            // and empty elsewhere. checkbox is "0" on plan_name, plan_memo and vip_type_name and
            // empty on the rest.
            var columns = new List<t_sys_grid_column_setting> {     
                new t_sys_grid_column_setting { flag = "PJPlanGrid", field = "plan_no", title = "方案编号", width = 139, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PJPlanGrid", field = "plan_name", title = "方案名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PJPlanGrid", field = "plan_memo", title = "方案摘要", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PJPlanGrid", field = "begin_date", title = "开始日期", width = 90, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PJPlanGrid", field = "end_date", title = "结束日期", width = 90, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PJPlanGrid", field = "is_approve", title = "审核状态", width = 68, align = "center", halign = "center", formatter = "approved", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PJPlanGrid", field = "is_stop", title = "终止状态", width = 68, align = "center", halign = "center", formatter = "approved", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PJPlanGrid", field = "vip_type_name", title = "会员等级", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PJPlanGrid", field = "oper_man", title = "操作员编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PJPlanGrid", field = "oper_name", title = "操作员名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PJPlanGrid", field = "oper_date", title = "操作日期", width = 90, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PJPlanGrid", field = "confirm_man_name", title = "审核人", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PJPlanGrid", field = "confirm_date", title = "审核日期", width = 90, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PJPlanGrid", field = "stop_man_name", title = "终止人", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PJPlanGrid", field = "stop_date", title = "终止日期", width = 90, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" }
            };


            // The list is returned in declaration order, which here is also orderIndex order.
            return columns;
        }
    }

}
