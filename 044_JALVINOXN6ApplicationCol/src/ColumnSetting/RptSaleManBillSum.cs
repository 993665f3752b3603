/*
 * Supplies the default grid column layout for the RptSaleManBillSum report, the widest of the
 * sale_man summaries. For each sale_man it carries sale, return and gift quantities, sale and
 * return amounts, sum_cz_amt, the totals all_qty and all_money, and the quantity and money shares.
 * Get alone builds the list from literals, with no shared state and no call order to keep.
 */
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Column set for the RptSaleManBillSum flag. The class has no fields, so instances are
    /// interchangeable.
    /// </summary>
    public class RptSaleManBillSum : IColumnSettings
    {
        /// <summary>
        /// Each call returns a new list of twelve entries. All of them are flagged
        /// RptSaleManBillSum, 90 wide, sortable ("1"), not hidden ("0"), printable ("1") and
        /// without a checkbox ("0").
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // sale_man and sale_name are left-aligned with no formatter, and the other ten columns
            // are right-aligned. The quantity columns and sum_cz_amt use the qty formatter key,
            // the money columns sale_money, ret_money and all_money use amount, and qty_percent
            // and money_percent use percent. orderIndex runs 0 to 8 in list order, then jumps to
            // 11, 12 and 13 for the last three entries, leaving 9 and 10 unused while still rising
            // with list position.
            List<Entity.t_sys_grid_column_setting> ret_val = new List<Entity.t_sys_grid_column_setting>() {         
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBillSum", @field = "sale_man", title = "营业员编码", width = 90, @align = "left", @halign = "center", @formatter = "", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 0, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBillSum", @field = "sale_name", title = "营业员名称", width = 90, @align = "left", @halign = "center", @formatter = "", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 1, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBillSum", @field = "sale_qty", title = "销售数量", width = 90, @align = "right", @halign = "center", @formatter = "qty", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 2, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBillSum", @field = "sale_money", title = "销售金额", width = 90, @align = "right", @halign = "center", @formatter = "amount", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 3, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBillSum", @field = "ret_qty", title = "退货数量", width = 90, @align = "right", @halign = "center", @formatter = "qty", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 4, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBillSum", @field = "ret_money", title = "退货金额", width = 90, @align = "right", @halign = "center", @formatter = "amount", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 5, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBillSum", @field = "giv_qty", title = "赠送数量", width = 90, @align = "right", @halign = "center", @formatter = "qty", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 6, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBillSum", @field = "all_qty", title = "数量汇总", width = 90, @align = "right", @halign = "center", @formatter = "qty", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 7, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBillSum", @field = "sum_cz_amt", title = "充值金额", width = 90, @align = "right", @halign = "center", @formatter = "qty", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 8, @editable = "", operId = "" },               
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBillSum", @field = "all_money", title = "销售金额汇总", width = 90, @align = "right", @halign = "center", @formatter = "amount", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 11, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBillSum", @field = "qty_percent", title = "数量占比", width = 90, @align = "right", @halign = "center", @formatter = "percent", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 12, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBillSum", @field = "money_percent", title = "金额占比", width = 90, @align = "right", @halign = "center", @formatter = "percent", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 13, @editable = "", operId = "" }
            };

            // The list goes back as built. operId is empty on every entry, and editor, styler and
            // editable are empty as well.
            return ret_val;
        }

    }
}
