/*
 * Supplies the five-column grid layout flagged "RptPDSheetAnalysisWS" through IColumnSettings.Get.
 * Each call builds a new list of t_sys_grid_column_setting rows, and orderIndex matches list
 * position from 0 to 4.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptPDSheetAnalysisWS : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();

            // Unlike the other two inventory-sheet layouts shown, branch_no takes orderIndex 0
            // here, and no sheet_no or item columns are added.
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisWS", field = "branch_no", title = "仓库编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisWS", field = "branch_name", title = "仓库名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            // The three quantity rows are right-aligned and share the "qty" formatter. They differ
            // only in field, title and width (67, 79 and 79).
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisWS", field = "stock_qty", title = "系统库存", width = 67, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisWS", field = "check_qty", title = "盘点数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisWS", field = "balance_qty", title = "盈亏数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" });

            return list;
        }
    }
}
