/*
 * Supplies the grid layout flagged "RptPriceChangeQuery" through IColumnSettings.Get, which
 * returns a freshly built list of eleven t_sys_grid_column_setting rows. The first six rows take
 * orderIndex 0 to 5. The remaining five take 24, 25, 26, 28 and 29, so the indices have gaps and
 * cannot be read as a column count.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptPriceChangeQuery : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();

            list.Add(new t_sys_grid_column_setting() { flag = "RptPriceChangeQuery", field = "item_no", title = "货号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPriceChangeQuery", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            // unit_no and item_size share width 103 and leave checkbox as an empty string, unlike
            // the item_no and item_name rows above, which set "0".
            list.Add(new t_sys_grid_column_setting() { flag = "RptPriceChangeQuery", field = "unit_no", title = "单位", width = 103, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPriceChangeQuery", field = "item_size", title = "规格", width = 103, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" });

            // valid_date uses the "date" formatter, the same one used by work_date further down.
            list.Add(new t_sys_grid_column_setting() { flag = "RptPriceChangeQuery", field = "valid_date", title = "生效日期", width = 103, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" });

            // branch_list holds orderIndex 5, the last index of the contiguous run that starts at
            // item_no.
            list.Add(new t_sys_grid_column_setting() { flag = "RptPriceChangeQuery", field = "branch_list", title = "调价分店", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" });


            // orderIndex resumes here at 24, and no row in this list uses 6 through 23 or 27.
            list.Add(new t_sys_grid_column_setting() { flag = "RptPriceChangeQuery", field = "item_clsno", title = "类别", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 24, editable = "", operId = "" });
            // sheet_no is the only row with the "sheetNo" formatter. At 150 it is, together with
            // work_date, the widest column in this layout.
            list.Add(new t_sys_grid_column_setting() { flag = "RptPriceChangeQuery", field = "sheet_no", title = "单据编号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" });
            // work_date is the only row in this list that sets hidden to "1" and isPrint to "0".
            // Every other row sets hidden "0" and isPrint "1".
            list.Add(new t_sys_grid_column_setting() { flag = "RptPriceChangeQuery", field = "work_date", title = "审核日期", width = 150, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex = 26, editable = "", operId = "" });
            // old_lyrate and new_lyrate are the only right-aligned rows and share the "rate"
            // formatter. Their widths differ, 86 and 79, and their orderIndex values run 28 and
            // 29.
            list.Add(new t_sys_grid_column_setting() { flag = "RptPriceChangeQuery", field = "old_lyrate", title = "原联营扣率", width = 86, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 28, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptPriceChangeQuery", field = "new_lyrate", title = "现联营扣率", width = 79, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 29, editable = "", operId = "" });
            return list;
        }
    }
}
