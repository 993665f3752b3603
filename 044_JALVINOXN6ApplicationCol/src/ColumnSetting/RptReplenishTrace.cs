/*
 * Supplies the default grid column layout for the RptReplenishTrace report. Get builds twenty-two
 * t_sys_grid_column_setting entries, each tagged with flag "RptReplenishTrace", and returns them
 * through the IColumnSettings contract. No state is kept between calls, and every call constructs
 * a new list and new entry objects. The entries run from the shipping and receiving branch pairs
 * through sheet and status columns, item, supplier and brand columns, and on to quantity, rate,
 * stock and category columns. orderIndex numbers them 0 to 21 in list order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields and no constructor logic, so an instance holds no data of its own and Get
    /// yields the same content whichever instance is used.
    /// </summary>
    public class RptReplenishTrace : IColumnSettings
    {
        /// <summary>
        /// The titles mark d_branch_no/dbranch_name as the shipping branch and
        /// branch_no/branch_name as the receiving branch. The shipping-side name field is spelled
        /// dbranch_name, not d_branch_name, unlike its code field. For every entry the list
        /// position and orderIndex agree (for example item_no is seventh from zero and carries
        /// orderIndex 7), so either one gives the same sequence.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry uses halign "center", sortable "1", hidden "0", checkbox "0" and isPrint
            // "1". These switches are strings, not booleans, so a new entry should use the same
            // "0"/"1" text. Text columns are left-aligned. The six numeric columns from real_qty
            // through real_rat are right-aligned and carry a formatter key: "qty" for the five
            // quantity and stock columns, and "percent" for real_rat. sheet_no alone uses
            // "sheetNo". Every other formatter, and every editor, styler, editable and operId, is
            // an empty string.
            var cols = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "d_branch_no", title = "发货分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "dbranch_name", title = "发货分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "branch_no", title = "收货分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "branch_name", title = "收货分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "sheet_no", title = "单据编号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "order_status", title = "发货状态", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "in_flag", title = "收货状态", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "supcust_no", title = "供应商编号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "main_supcust", title = "供应商名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "item_brand", title = "品牌名称", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "real_qty", title = "要货数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "order_qty", title = "发货数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "num1", title = "收货数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "ce_qty", title = "差额数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "stock_qty", title = "配送库存", width = 110, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "real_rat", title = "到货率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "item_stock", title = "维护库存", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "item_sup_flag", title = "经营方式", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = ""},
                new t_sys_grid_column_setting(){flag = "RptReplenishTrace", field = "clsName", title = "类别", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, editable = "", operId = ""}
            };
            // The list goes back exactly as built, with no sorting or filtering, so the caller
            // sees the order written above.
            return cols; 
        }
    }
}
