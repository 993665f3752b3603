/*
 * Supplies the fixed grid column definitions for the item-level profit analysis view tagged
 * RptProfitAnalysisItemNoGroup. Get is the only member: it builds twenty t_sys_grid_column_setting
 * rows in one collection initializer and returns them, with no shared state and no call order to
 * follow. The rows cover region, branch, item identity, unit, size, sale way, quantities, profit
 * rates, category, brand and supplier. They match RptProfitAnalysisItem in field, title, width,
 * alignment, formatter and orderIndex, and differ only in flag and in every row having sortable
 * "1".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings from literals alone, so adding, removing or changing a column is
    /// an edit to the initializer below.
    /// </summary>
    public class RptProfitAnalysisItemNoGroup : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list and new row objects, so changes a caller makes to the
        /// result do not carry into later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sortable is "1" on all twenty rows, including the region columns, which stay at "0"
            // in RptProfitAnalysisBrandNoGroup and RptProfitAnalysisClassNoGroup. Wider columns
            // are item_name at 130, notsend_profit_rate at 120, item_no and item_subno at 110, and
            // so_notsend_qty at 100. so_qty and so_notsend_qty use the qty formatter, profit_rate
            // and notsend_profit_rate use percent, and every text column has an empty formatter.
            // orderIndex uses 0 to 8, then 12, 19 and 26 to 31, and 23 for the last row. Every row
            // has hidden "0" and isPrint "1".
            List<t_sys_grid_column_setting> columnList = new List<t_sys_grid_column_setting>
            {
                //字段     竖字名称（要与Get_ColumnSettings查出来的一致）  宽度  类型  编辑器  列配置显示顺序
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",  isPrint = "1", styler = "", orderIndex = 3, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "unit_no", title = "单位", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId="" },
                 new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "item_size", title = "规格", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "sale_way", title = "经营方式", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "so_qty", title = "销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "so_notsend_qty", title = "不含赠送销售数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",  isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },

                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "profit_rate", title = "毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 26, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 27, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 28, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 29, editable = "", operId="" },

                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "supcust_no", title = "供应商编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 30, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "supcust_name", title = "供应商名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 31, editable = "", operId="" },

                 new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItemNoGroup", field = "notsend_profit_rate", title = "不含赠送的毛利率", width = 120, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0",  isPrint = "1", styler = "", orderIndex = 23, editable = "", operId="" }

             };
            // The rows come back in initializer order. notsend_profit_rate is last in the list but
            // has orderIndex 23. Ordering by orderIndex places it after profit_rate (19) and
            // before item_clsno (26), while ordering by position leaves it at the end. No sorting
            // is done here.
            return columnList;

        }
    }
}
