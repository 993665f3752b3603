/*
 * Supplies the grid column layout flagged "RptPDSheetAnalysisMore" through IColumnSettings.Get,
 * which builds and returns a new list of t_sys_grid_column_setting rows on each call. Its rows
 * match those of RptPDSheetAnalysisLess field for field, with two differences: the flag is
 * different, and no stock_qty row is added. Nothing is shared across calls, so callers may change
 * the returned rows freely.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptPDSheetAnalysisMore : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();

            // branch_no and branch_name come first in the list but take orderIndex 1 and 2.
            // sheet_no is added after them and holds 0, so ordering by orderIndex differs from
            // ordering by list position.
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisMore", field = "branch_no", title = "仓库编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisMore", field = "branch_name", title = "仓库名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisMore", field = "sheet_no", title = "盘点批号", width = 126, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisMore", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisMore", field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisMore", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" });
            // orderIndex jumps from item_name's 5 to item_clsno's 7, and no row here uses 6. The
            // list therefore has 11 rows, while its highest orderIndex is also 11, so the row
            // count and the index range do not line up.
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisMore", field = "item_clsno", title = "类别", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisMore", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisMore", field = "item_brand", title = "品牌", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" });
            // item_brandname is the one row here with sortable set to "0"; the rows before it set
            // "1".
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisMore", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisMore", field = "unit_no", title = "单位", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" });
            // Every row in this layout is left-aligned with an empty formatter, so it adds no
            // quantity-formatted column.
            return list;
        }
    }
}
