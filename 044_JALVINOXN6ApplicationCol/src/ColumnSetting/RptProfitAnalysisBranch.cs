/*
 * Supplies the seven-column grid layout flagged "RptProfitAnalysisBranch" through
 * IColumnSettings.Get, which builds a new list of t_sys_grid_column_setting rows per call. Every
 * row sets sortable to "0". This differs from RptProfitAnalysisBranchNoGroup, which otherwise
 * defines the same columns, widths and indices but sets sortable "1" from branch_no onward.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptProfitAnalysisBranch : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();
            // The two region rows come first, at orderIndex 0 and 1, before the branch rows at 2
            // and 3.
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranch", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranch", field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            // branch_no uses a formatter whose name is the same as its field, "branch_no"; in this
            // list, only so_qty and profit_rate set any other formatter.
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranch", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "branch_no", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranch", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranch", field = "sale_way", title = "经营方式", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" });
            // so_qty is right-aligned with the "qty" formatter and holds orderIndex 5.
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranch", field = "so_qty", title = "销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" });
            // profit_rate jumps to orderIndex 14 after so_qty's 5, leaving 6 through 13 unused in
            // this list. It uses the "percent" formatter rather than "qty".
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranch", field = "profit_rate", title = "毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" });
            return list;
        }
    }
}
