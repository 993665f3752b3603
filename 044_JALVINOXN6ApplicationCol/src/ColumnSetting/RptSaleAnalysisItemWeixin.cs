/*
 * Builds a fixed list of 23 grid column definitions for the report keyed
 * "RptSaleAnalysisItemWeixin". The list has area and branch columns, then item, status, category,
 * brand, type and supplier text columns, then right-aligned quantity, amount and tax columns.
 * Every row has sortable set to "0", the reverse of RptSaleAnalysisItemNoGroup, which shares most
 * of these fields. Get builds new objects on each call and keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSaleAnalysisItemWeixin : IColumnSettings
    {
        /// <summary>
        /// Takes no input and reads no state, so each call returns the same 23 rows built from
        /// literals. The caller owns the returned list and its items.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>();

            // sortable is "0" on this row and on every other row in the list. To let users sort a
            // single column, that one row's value would change to "1".
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            // Branch code and name come in pairs, branch_no at 80 and branch_name at 120, just
            // after the area pair at orderIndex 0 and 1.
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" });
            // item_no is 130 wide here, where the other two lists in this document give it 180.
            // The item text columns then narrow to 100 and 90, and unit_no is 60.
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "item_no", title = "货号", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "item_subno", title = "自编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "item_subname", title = "简称", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "unit_no", title = "单位", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" });
            // item_clsno and item_brand are the two rows with hidden set to "1". Each is still
            // followed by a visible name column, item_clsname and item_brandname.
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" });
            // sale_flag sits between item_clsno and item_clsname at orderIndex 10. In
            // RptSaleAnalysisItemNoBranchWeixin, it instead comes right after item_subname.
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "sale_flag", title = "商品状态", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "item_size", title = "规格", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "combine_sta", title = "商品类型", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" });
            // The supplier code and name pair, main_supcust and sup_name, ends the text columns at
            // orderIndex 16 and 17.
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "main_supcust", title = "供应商编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "sup_name", title = "供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "" });
            // The numeric block starts here. These columns are right-aligned and name a formatter,
            // with "qty" used for sale_qty, ret_qty and sum_qty. orderIndex jumps from 17 to 22 at
            // this row.
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "sale_qty", title = "销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "ret_qty", title = "退货数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 23, editable = "", operId = "" });
            // pre_amt uses the "amount" formatter. orderIndex runs 22, 23, 25, 27, 30 across the
            // numeric rows, so the values keep rising but leave gaps where other columns could be
            // placed.
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "pre_amt", title = "让利金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" });
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "sum_qty", title = "数量小计", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 27, editable = "", operId = "" });
            // sale_tax uses the "rate" formatter and is the last row, with the highest orderIndex
            // in the list, 30.
            columns.Add(new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "sale_tax", title = "税率", width = 80, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 30, editable = "", operId = "" });
            return columns;
        }
    }
}
