/*
 * Supplies the fixed grid column definitions for the category-level profit analysis view tagged
 * RptProfitAnalysisClassNoGroup. Get is the only member: it builds nine t_sys_grid_column_setting
 * rows in one collection initializer and returns them, with no shared state and no call order to
 * keep. Its rows match those of RptProfitAnalysisClass except for the flag and which columns are
 * sortable.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with literal rows only, so adding or changing a column is done in
    /// the initializer below.
    /// </summary>
    public class RptProfitAnalysisClassNoGroup: IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list and new row objects, so a caller can change the result
        /// without affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sortable is "0" only on branch_clsno and branch_clsname and "1" on the other seven
            // rows. In RptProfitAnalysisClass all nine are "0". item_clsno uses the item_clsno
            // formatter, so_qty uses qty and profit_rate uses percent. orderIndex runs 0 to 7 and
            // then 11, so 8 to 10 are not used. Every row has hidden "0" and isPrint "1".
            List<t_sys_grid_column_setting> columnList = new List<t_sys_grid_column_setting>
            {
                //字段     竖字名称（要与Get_ColumnSettings查出来的一致）  宽度  类型  编辑器  列配置显示顺序
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisClassNoGroup", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisClassNoGroup", field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisClassNoGroup", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisClassNoGroup", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisClassNoGroup", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "item_clsno", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisClassNoGroup", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisClassNoGroup", field = "sale_way", title = "经营方式", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisClassNoGroup", field = "so_qty", title = "销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },

                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisClassNoGroup", field = "profit_rate", title = "毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" }
            };
            // The rows are returned in initializer order, with no sort by orderIndex at this
            // point.
            return columnList;

        }
    }
}
