/*
 * Supplies the fixed grid column definitions for the item-level profit analysis view tagged
 * RptProfitAnalysisItem. Get is the only member: it builds twenty t_sys_grid_column_setting rows
 * in one collection initializer and returns them, with no shared state and no required call order.
 * Beyond region, branch and item identity, the rows include sale way, sale quantity with and
 * without the excluded part, two profit rates, category, brand and supplier.
 * RptProfitAnalysisItemNoGroup builds the same twenty rows under its own flag, and the only other
 * difference is sortable.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with hard-coded rows and reads nothing from storage, so any
    /// column change is an edit to the initializer below.
    /// </summary>
    public  class RptProfitAnalysisItem : IColumnSettings
    {
        /// <summary>
        /// Each call creates a new list and new row objects, so a caller can reorder, hide or
        /// change rows in the result without affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row here has sortable "0", while RptProfitAnalysisItemNoGroup sets "1" on all
            // twenty. item_no and item_subno are 110 wide, item_name is 130, so_notsend_qty is 100
            // and notsend_profit_rate is 120. Most other columns are 80, or 60 for unit_no,
            // item_size and sale_way. so_qty and so_notsend_qty use the qty formatter, and
            // profit_rate and notsend_profit_rate use percent. In this list item_clsno and
            // item_brand have an empty formatter, unlike in RptProfitAnalysisClass and
            // RptProfitAnalysisBrandNoGroup. orderIndex uses 0 to 8, then 12, 19 and 26 to 31, and
            // notsend_profit_rate has 23.
            List<t_sys_grid_column_setting> columnList = new List<t_sys_grid_column_setting>
            {
                //字段     竖字名称（要与Get_ColumnSettings查出来的一致）  宽度  类型  编辑器  列配置显示顺序
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0",  isPrint = "1", styler = "", orderIndex = 3, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "unit_no", title = "单位", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId="" },
                 new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "item_size", title = "规格", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "sale_way", title = "经营方式", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "so_qty", title = "销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0",  isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "so_notsend_qty", title = "不含赠送销售数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0",  isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },

                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "profit_rate", title = "毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "0",  isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 26, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 27, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 28, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 29, editable = "", operId="" },

                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "supcust_no", title = "供应商编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 30, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "supcust_name", title = "供应商名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 31, editable = "", operId="" },
                new t_sys_grid_column_setting() { flag = "RptProfitAnalysisItem", field = "notsend_profit_rate", title = "不含赠送的毛利率", width = 120, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 23, editable = "", operId="" }

             };
            // List position and orderIndex differ for the last row. notsend_profit_rate is
            // returned last, but its orderIndex of 23 falls between profit_rate (19) and
            // item_clsno (26). Ordering by orderIndex therefore moves it ahead of the category,
            // brand and supplier columns, while ordering by list position keeps it at the end. The
            // list is returned unsorted.
            return columnList;

        }
    }
}
