/*
 * Supplies the fixed grid column definitions for the category-level profit analysis view tagged
 * RptProfitAnalysisClass. Get is the only member: it builds nine t_sys_grid_column_setting rows in
 * one collection initializer and returns them, with no shared state and no required call order.
 * The columns run from region and branch through category and sale way to quantity and profit
 * rate.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings from literals alone, so changing a column means editing the
    /// initializer below.
    /// </summary>
    public class RptProfitAnalysisClass : IColumnSettings
    {
        /// <summary>
        /// Each call returns a newly built list of new row objects, so changes a caller makes do
        /// not carry over to later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike RptProfitAnalysisClassNoGroup, every row here has sortable "0". Apart from
            // that and the flag, the rows have the same fields, widths, formatters and orderIndex
            // values. item_clsno is the only text column with a named formatter. orderIndex goes 0
            // to 7 and then 11 for profit_rate, which leaves 8 to 10 unused. All rows have hidden
            // "0" and isPrint "1".
            List<t_sys_grid_column_setting> columnList = new List<t_sys_grid_column_setting>
            {
                //字段     竖字名称（要与Get_ColumnSettings查出来的一致）  宽度  类型  编辑器  列配置显示顺序
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisClass", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0",  isPrint = "1", styler = "", orderIndex = 0, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisClass", field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0",  isPrint = "1", styler = "", orderIndex = 1, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisClass", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0",  isPrint = "1", styler = "", orderIndex = 2, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisClass", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0",  isPrint = "1", styler = "", orderIndex = 3, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisClass", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "item_clsno", editor = "", sortable = "0", hidden = "0", checkbox = "0",  isPrint = "1", styler = "", orderIndex = 4, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisClass", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0",  isPrint = "1", styler = "", orderIndex = 5, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisClass", field = "sale_way", title = "经营方式", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0",  isPrint = "1", styler = "", orderIndex = 6, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisClass", field = "so_qty", title = "销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0",  isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },

                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisClass", field = "profit_rate", title = "毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "0",  isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" }
            };
            // The list keeps initializer order, and no sort by orderIndex is applied before it is
            // returned.
            return columnList;

        }
    }
}
