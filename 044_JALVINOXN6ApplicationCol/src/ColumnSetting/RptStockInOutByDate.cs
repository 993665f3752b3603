/*
 * Supplies the fixed grid column layout for the stock in/out detail chosen by date. Get builds
 * twenty-five t_sys_grid_column_setting entries, each tagged with flag "RptStockInOutByDate". Each
 * entry pairs a data field name with its header title, width and alignment, plus a set of "0"/"1"
 * string switches for sorting, hiding, checkbox and printing. The class keeps no state, so every
 * call rebuilds the same layout from literals. Callers reach it through the IColumnSettings Get
 * method.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 列信息 - 库存明细按日选择
    /// </summary>
    public class RptStockInOutByDate : IColumnSettings
    {
        /// <summary>
        /// List position and orderIndex rise together: 0 to 5, then 9 to 19, then 24 to 30. Indexes
        /// 6–8 and 20–23 are unused, and pre_qnty and balance_qnty both carry 19. For example,
        /// item_subno is the sixth entry with index 5, and the next entry, unit_no, jumps to 9.
        /// Anyone adding or moving a column has to update the list position and orderIndex
        /// together, or the two orderings drift apart.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The flag string is a literal repeated in every entry, so changing the key means
            // editing all twenty-five. Text columns align left, and the three date columns
            // (produce_date, valid_date and oper_date) are centered. The five quantity columns
            // (in_qty, out_qty, difference_qty, pre_qnty and balance_qnty) align right and use the
            // qty formatter. produce_date and valid_date use the dateNotBySetting formatter,
            // oper_date has no formatter, and sheet_no uses sheetNo. Every header is centered.
            // difference_qty is the only entry with hidden "1", yet it still has isPrint "1". memo
            // is the only entry with sortable "0". Every entry sets checkbox "0" and isPrint "1",
            // and editor, styler, editable and operId are all empty strings. These switches are
            // strings, not booleans, so any new entry must use "0" or "1" in the same way.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "item_no", title = "货号", width = 110, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 0,editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 1 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 2 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "sheet_no", title = "单号", width = 150, align = "left", halign = "center",  formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 3 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "item_name", title = "品名", width = 130, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 5 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "unit_no", title = "单位", width = 60, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 9 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "item_size", title = "规格", width = 60, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 10,editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "item_barcode", title = "批次号", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11,editable = "" , operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "produce_date", title = "生产日期", width = 100, align = "center", halign = "center",  formatter = "dateNotBySetting", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12,editable = "" , operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "valid_date", title = "有效期", width = 100, align = "center", halign = "center",  formatter = "dateNotBySetting", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 13,editable = "" , operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "trans_name", title = "业务类型", width = 120, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 14 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "oper_date", title = "日期", width = 120, align = "center", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 15 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "in_qty", title = "进项数量", width = 90, align = "right",  halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "out_qty", title = "出项数量", width = 90, align = "right",  halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "difference_qty", title = "差异(数量)", width = 90, align = "right",  halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "pre_qnty", title = "变更前库存", width = 90, align = "right",  halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "balance_qnty", title = "变更后库存", width = 90, align = "right",  halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 24 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 25 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 26 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 27,editable = "" , operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "supcust_no", title = "供应商编号", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 28 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "sup_name", title = "供应商名称", width = 130, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 29 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockInOutByDate", field = "memo", title = "备注", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 30,editable = "" , operId = "" }
            };
            // The list is created inside the call, so a caller that adds, removes or edits entries
            // does not change what the next call returns.
            return list;
        }
    }
}
