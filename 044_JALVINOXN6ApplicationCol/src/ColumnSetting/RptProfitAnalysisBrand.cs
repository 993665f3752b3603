/*
 * Supplies the nine-column grid layout flagged "RptProfitAnalysisBrand" through
 * IColumnSettings.Get, which returns a new list of t_sys_grid_column_setting rows on each call. It
 * follows the branch profit layouts but inserts item_brand and item_brandname after the branch
 * rows. That insertion moves sale_way and so_qty to orderIndex 6 and 7. Every row sets sortable to
 * "0".
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptProfitAnalysisBrand : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();
            // The region rows lead at orderIndex 0 and 1, as in the branch profit layouts.
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBrand", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBrand", field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            // branch_no has an empty formatter here. In the two branch profit layouts it uses the
            // "branch_no" formatter; in this list the field-named formatter sits on item_brand
            // instead.
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBrand", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBrand", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" });
            // item_brand uses a formatter named after its own field, "item_brand", and takes
            // orderIndex 4, the slot sale_way uses in the branch layouts.
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBrand", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "item_brand", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBrand", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" });
            // sale_way keeps width 60, the narrowest column in the list, but moves to orderIndex 6
            // because of the two brand rows inserted before it.
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBrand", field = "sale_way", title = "经营方式", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" });
            // so_qty is right-aligned with the "qty" formatter, now at orderIndex 7.
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBrand", field = "so_qty", title = "销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" });
            // profit_rate takes orderIndex 11, leaving 8 through 10 unused. The nine rows are
            // numbered 0 to 7 and 11, so counting rows gives 9 while the highest index is 11.
            list.Add(new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBrand", field = "profit_rate", title = "毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" });
            return list;
        }
    }
}
