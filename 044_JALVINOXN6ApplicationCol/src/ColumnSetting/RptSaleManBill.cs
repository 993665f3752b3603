/*
 * Supplies the default grid column layout for the RptSaleManBill report. It has seven columns:
 * sale_man, sale_name and sell_way, then sale quantity, sale amount and the share of each. The
 * single Get method builds the whole list from literals, so there is no shared state and no call
 * order to respect.
 */
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSaleManBill : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on every call, so a caller can change or sort the returned entries
        /// without affecting later calls. Every entry carries the literal flag RptSaleManBill,
        /// which does not follow the class name if that is renamed.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // The three text columns are left-aligned with no formatter. sell_way is 150 wide and
            // the rest are 90. The four numeric columns are right-aligned and name a formatter
            // key: qty for sale_qty, amount for sale_money, and percent for both share columns.
            // orderIndex runs 0 to 6 in list order.
            List<Entity.t_sys_grid_column_setting> ret_val = new List<Entity.t_sys_grid_column_setting>() {         
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBill", @field = "sale_man", title = "营业员编码", width = 90, @align = "left", @halign = "center", @formatter = "", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 0, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBill", @field = "sale_name", title = "营业员名称", width = 90, @align = "left", @halign = "center", @formatter = "", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 1, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBill", @field = "sell_way", title = "销售方式", width = 150, @align = "left", @halign = "center", @formatter = "", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 2, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBill", @field = "sale_qty", title = "销售数量", width = 90, @align = "right", @halign = "center", @formatter = "qty", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 3, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBill", @field = "qty_percent", title = "数量占比", width = 90, @align = "right", @halign = "center", @formatter = "percent", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 4, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBill", @field = "sale_money", title = "销售金额", width = 90, @align = "right", @halign = "center", @formatter = "amount", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 5, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSaleManBill", @field = "money_percent", title = "金额占比", width = 90, @align = "right", @halign = "center", @formatter = "percent", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 6, @editable = "", operId = "" }
            };

            // All seven entries set sortable and isPrint to "1", hidden and checkbox to "0", and
            // leave editor, styler, editable and operId empty.
            return ret_val;
        }

    }
}
