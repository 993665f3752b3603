/*
 * Builds a fixed list of 17 grid column definitions for the report keyed
 * "RptSaleAnalysisItemNoBranchWeixin". The list has item text columns, then right-aligned
 * quantity, amount and tax columns, then category, size, brand and type columns, with no branch or
 * supplier fields. Get creates a new list and new t_sys_grid_column_setting objects on every call,
 * so callers share nothing and each may change its copy freely. Rows are added in rising
 * orderIndex order, so list order and orderIndex order agree.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSaleAnalysisItemNoBranchWeixin : IColumnSettings
    {
        /// <summary>
        /// Takes no input and reads no state. Every value is a literal, so each call returns the
        /// same 17 rows in the same order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>();

            // Every row repeats the same flag string. Yes/no settings such as sortable, hidden,
            // checkbox and isPrint are the strings "1" and "0", not bool values, so a new column
            // should use the same strings to match the other rows. halign is "center" on every
            // row.
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "item_no", title = "货号", width = 180, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "item_subno", title = "自编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "item_subname", title = "简称", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "sale_flag", title = "商品状态", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" });
            // unit_no is the narrowest column at width 60 and item_no the widest at 180. The other
            // text columns sit between them at 80 to 130.
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "unit_no", title = "单位", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "sale_qty", title = "销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "ret_qty", title = "退货数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" });
            // orderIndex goes from 8 to 10 here, and later from 11 to 15. Since the numbers still
            // rise from row to row, a new column can take an unused value such as 9 without
            // renumbering the others.
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "pre_amt", title = "让利金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "sum_qty", title = "数量小计", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "sale_tax", title = "税率", width = 80, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" });
            // item_clsno and item_brand are the only rows in this list with hidden set to "1".
            // Each is followed by its visible name column, item_clsname and item_brandname, and
            // both still keep isPrint "1".
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "item_size", title = "规格", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = "" });
            // combine_sta is the only column in this list with sortable "0". Every other row has
            // "1".
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemNoBranchWeixin", field = "combine_sta", title = "商品类型", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, editable = "", operId = "" });
            // The caller receives all 17 rows in the order they were added. Nothing is cached, so
            // a later call builds fresh objects.
            return columns;
        }
    }
}
