/*
 * Supplies the default grid column layout flagged "RptPDSheetAnalysisLess" through the
 * IColumnSettings contract. Get builds a fresh list of t_sys_grid_column_setting rows, one per
 * bound field, and returns it. Every row carries the same flag string, so rows from this layout
 * can be told apart from other layouts' rows by that value. No state is kept between calls, and
 * each call allocates new objects, so a caller that edits the returned list or its rows changes
 * nothing for later calls.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The flag written into every row is a string literal equal to the class name, so renaming the
    /// class leaves the flag unchanged unless each literal is edited as well.
    /// </summary>
    public class RptPDSheetAnalysisLess : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();

            // List position and orderIndex do not agree here. branch_no is added first with
            // orderIndex 1, and sheet_no is added third with orderIndex 0, so anything that orders
            // columns by orderIndex shows sheet_no before branch_no.
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisLess", field = "branch_no", title = "仓库编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisLess", field = "branch_name", title = "仓库名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            // sheet_no is the widest identifier column at 126, and it holds the lowest orderIndex
            // of the twelve rows.
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisLess", field = "sheet_no", title = "盘点批号", width = 126, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisLess", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisLess", field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisLess", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" });
            // stock_qty is the only right-aligned row in this list and the only one with a
            // formatter, "qty". It takes orderIndex 6, the slot the RptPDSheetAnalysisMore layout
            // leaves empty.
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisLess", field = "stock_qty", title = "系统库存", width = 67, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisLess", field = "item_clsno", title = "类别", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisLess", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisLess", field = "item_brand", title = "品牌", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" });
            // item_brandname sets sortable to "0", while the rows before it all set "1".
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisLess", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" });
            // unit_no closes the list at orderIndex 11. The twelve rows use each orderIndex from 0
            // through 11 exactly once.
            list.Add(new t_sys_grid_column_setting() { flag = "RptPDSheetAnalysisLess", field = "unit_no", title = "单位", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" });

            return list;
        }
    }
}
