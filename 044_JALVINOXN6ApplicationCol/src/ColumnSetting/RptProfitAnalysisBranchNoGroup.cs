/*
 * Supplies the grid layout flagged "RptProfitAnalysisBranchNoGroup" through IColumnSettings.Get,
 * which builds a new list on each call. Its seven rows repeat those of RptProfitAnalysisBranch
 * field by field, with the same titles, widths, alignment, formatters and orderIndex values. Only
 * the flag and the sortable settings differ.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptProfitAnalysisBranchNoGroup : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();
            // The two region rows keep sortable "0". From branch_no onward, each row sets sortable
            // to "1".
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchNoGroup", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchNoGroup", field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            // branch_no keeps the formatter named "branch_no", the same as in the
            // RptProfitAnalysisBranch layout.
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchNoGroup", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "branch_no", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchNoGroup", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchNoGroup", field = "sale_way", title = "经营方式", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" });
            // so_qty is right-aligned with the "qty" formatter at orderIndex 5, matching the
            // branch layout.
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchNoGroup", field = "so_qty", title = "销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" });
            // profit_rate again sits at orderIndex 14, so indices 6 through 13 stay unused, and it
            // keeps the "percent" formatter.
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBranchNoGroup", field = "profit_rate", title = "毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" });
            return list;
        }
    }
}
