/*
 * Supplies the fixed grid column layout for the RptDeliverLineAnalysis report. It returns a list
 * of t_sys_grid_column_setting rows, one per column, through the IColumnSettings contract.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state. Every column is a literal in Get, so adding, removing or changing a column
    /// means editing that initializer.
    /// </summary>
    public class RptDeliverLineAnalysis:IColumnSettings
    {
        /// <summary>
        /// Builds a new list on each call, so a caller that edits or reorders it does not affect
        /// later calls. All six rows carry the same flag string, sortable "1", hidden "0" and
        /// checkbox "0". Their orderIndex values run 0 to 5, matching list position.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            return new List<t_sys_grid_column_setting>()
            {
                  new t_sys_grid_column_setting() {flag = "RptDeliverLineAnalysis", field = "item_clsno", title = "类别编号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" }
                ,new t_sys_grid_column_setting() {flag = "RptDeliverLineAnalysis", field = "item_clsname", title = "类别名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" }
                ,new t_sys_grid_column_setting() {flag = "RptDeliverLineAnalysis", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" }
                ,new t_sys_grid_column_setting() {flag = "RptDeliverLineAnalysis", field = "item_name", title = "商品名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" }
                ,new t_sys_grid_column_setting() {flag = "RptDeliverLineAnalysis", field = "total_qty", title = "合计", width = 50, align = "left", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" }
                ,new t_sys_grid_column_setting() {flag = "RptDeliverLineAnalysis", field = "real_total", title = "实际到货", width = 50, align = "left", halign = "center", formatter = "none", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" }
            };
        }

    }
}
