/*
 * Supplies the fixed grid column definitions for the brand-level profit analysis view tagged
 * RptProfitAnalysisBrandNoGroup. Get is the only member: it builds nine t_sys_grid_column_setting
 * rows in a single collection initializer and returns them. Nothing is shared between calls, and
 * no call order is needed. The columns run from region and branch codes through brand and sale way
 * to quantity and profit rate.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with hard-coded rows and reads nothing from storage, so changing
    /// a column means editing the initializer below.
    /// </summary>
    public class RptProfitAnalysisBrandNoGroup:IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list and new row objects, so a caller can reorder or change
        /// the result without affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 7 and then jumps to 11 for profit_rate, so 8 to 10 are not used
            // in this list. sortable is "0" on the two region columns and "1" on the other seven.
            // item_brand is the only text column with a named formatter. so_qty and profit_rate
            // are right-aligned at width 90 and use the qty and percent formatters. Every row
            // carries the same flag string, hidden "0" and isPrint "1".
            List<t_sys_grid_column_setting> columnList = new List<t_sys_grid_column_setting>
            {
                //字段     竖字名称（要与Get_ColumnSettings查出来的一致）  宽度  类型  编辑器  列配置显示顺序
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBrandNoGroup", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBrandNoGroup", field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBrandNoGroup", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBrandNoGroup", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBrandNoGroup", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "item_brand", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBrandNoGroup", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBrandNoGroup", field = "sale_way", title = "经营方式", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBrandNoGroup", field = "so_qty", title = "销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },

                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisBrandNoGroup", field = "profit_rate", title = "毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" }
            };
            // The rows are returned in initializer order and are not sorted by orderIndex here.
            return columnList;

        }
    }
}
