/*
 * Gives the three-column layout for the delivery-route summary grid: item number, item name and a
 * total quantity, all flagged "RptDeliverLineSummary".
 */
using System.Collections.Generic;
using System.Web;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 配送路线汇总清单
    /// </summary>
    public class RptDeliverLineSummary: IColumnSettings
    {
        ///报表配送路线汇总查询 RptDeliverLine
        public List<t_sys_grid_column_setting> Get()
        {
            // Builds and returns the list in one expression, new on each call. orderIndex goes 0
            // to 2 in list order. total_qty is only 50 wide and uses the "qty" formatter, yet it
            // is left-aligned like the two text columns before it.
            return new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag = "RptDeliverLineSummary", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =0, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDeliverLineSummary", field = "item_name", title = "商品名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = ""},
                new t_sys_grid_column_setting(){ flag = "RptDeliverLineSummary", field = "total_qty", title = "合计", width = 50, align = "left", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =2, editable = "", operId = ""},
            };
        }

    }
}
