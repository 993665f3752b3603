/*
 * Supplies the default grid column layout for the RptSaleManBillPaySum report. For each sale_man
 * and pay_name it lists the sale, return and total amounts and a money share column. Get builds
 * the list from literals on every call and keeps no state between calls, so it can be called any
 * number of times in any order.
 */
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSaleManBillPaySum : IColumnSettings
    {
        /// <summary>
        /// Returns a fresh seven-entry list. Every entry is tagged with the flag
        /// RptSaleManBillPaySum and is sortable, visible and printable with no checkbox. The width
        /// is 90 throughout.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex is not contiguous here: it goes 0, 1, 2, 3, 5, 8, 10. It still rises in
            // list order, so sorting on it gives the same sequence as the list itself. sale_man,
            // sale_name and pay_name are left-aligned and unformatted.
            List<Entity.t_sys_grid_column_setting> ret_val = new List<Entity.t_sys_grid_column_setting>() {         
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBillPaySum", @field = "sale_man", title = "营业员编码", width = 90, @align = "left", @halign = "center", @formatter = "", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 0, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBillPaySum", @field = "sale_name", title = "营业员名称", width = 90, @align = "left", @halign = "center", @formatter = "", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 1, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBillPaySum", @field = "pay_name", title = "付款方式", width = 90, @align = "left", @halign = "center", @formatter = "", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 2, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBillPaySum", @field = "sale_money", title = "销售金额", width = 90, @align = "right", @halign = "center", @formatter = "amount", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 3, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBillPaySum", @field = "ret_money", title = "退货金额", width = 90, @align = "right", @halign = "center", @formatter = "amount", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 5, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBillPaySum", @field = "all_money", title = "金额汇总", width = 90, @align = "right", @halign = "center", @formatter = "amount", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 8, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBillPaySum", @field = "money_percent", title = "金额占比", width = 90, @align = "right", @halign = "center", @formatter = "percent", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 10, @editable = "", operId = "" }
            };

            // The money columns sale_money, ret_money and all_money are right-aligned with the
            // amount formatter, and money_percent uses percent. None of the entries sets an
            // editor, styler, editable value or operId.
            return ret_val;
        }

    }
}
