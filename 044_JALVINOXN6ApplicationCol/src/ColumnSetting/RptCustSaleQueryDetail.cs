/*
 * Supplies the column layout for the RptCustSaleQueryDetail grid, a per-item view that puts
 * customer, customer area, item, category, supplier, batch and date columns ahead of the same
 * quantity and amount figures used by the customer summary layout, plus a tax rate column. Get
 * creates a fresh list of twenty-five t_sys_grid_column_setting entries on every call and tags
 * each entry with the grid flag constant. No state is shared between calls, so the returned list
 * belongs to the caller.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    
    
    //RptCustSaleQueryDetail
    public class RptCustSaleQueryDetail : IColumnSettings
    {
        /// <summary>
        /// Text columns, including the two date columns, are left-aligned, while all quantity,
        /// amount, percentage and rate columns are right-aligned. Every header is centred, and
        /// every entry is marked sortable "1", visible with hidden "0" and printable with isPrint
        /// "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The single constant keeps the flag identical across all twenty-five entries; an
            // entry given a different literal would carry a different flag from the rest of the
            // grid.
            const string gridFlag = "RptCustSaleQueryDetail";

            // Columns fall into three groups: eleven descriptive text columns (customer, area,
            // item, category, supplier and batch), two date columns using the date formatter at
            // width 80, and twelve numeric columns. Widths total 2570, and item_no is the widest
            // at 180. The numeric block repeats the customer summary's fields and formatters (qty,
            // amount, percent) from sml_qty through profit_per and then appends sale_tax with the
            // rate formatter. A change to one of those shared numeric columns therefore needs the
            // same change in the summary layout to keep the two grids matching.
            var columnList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = gridFlag, field = "supcust_no", title = "客户编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "sup_name", title = "客户名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "supcust_clsno", title = "客户区域编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "supclsno_name", title = "客户区域名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "item_no", title = "货号", width = 180, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "item_name", title = "品名", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "item_clsno", title = "类别编码", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "item_clsname", title = "类别名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "main_supcust", title = "供应商编码", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "supcust_name", title = "供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "item_barcode", title = "批次号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "produce_date", title = "生产日期", width = 80, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "valid_date", title = "有效期", width = 80, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "sml_qty", title = "小计数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "sml_amt", title = "小计金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "sub_amt_tax", title = "不含税售价金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "tax_amt", title = "税额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "real_qty", title = "销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "sub_amt", title = "销售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "return_qty", title = "退货数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "return_amt", title = "退货金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "send_qty", title = "赠送数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "send_amt", title = "赠送金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "profit_per", title = "毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "sale_tax", title = "税率", width = 90, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, editable = "", operId = "" }
            };

			// Returned in declaration order without sorting, exactly as the initializer built it.
			return columnList;
        }
    }
}
