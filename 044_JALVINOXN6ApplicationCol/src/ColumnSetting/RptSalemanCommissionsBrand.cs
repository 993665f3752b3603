/*
 * Supplies the default grid column layout for the RptSalemanCommissionsBrand report. It breaks
 * sales down by branch, sale_man and item brand, and ends with dpfm_amt beside sale quantity and
 * amount. Get builds nine entries from literals on each call and keeps no state, so the result
 * does not depend on earlier calls.
 */
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSalemanCommissionsBrand : IColumnSettings
    {
        /// <summary>
        /// Every entry carries the flag RptSalemanCommissionsBrand. orderIndex runs 0 to 8 and
        /// matches list position exactly, with no gaps, unlike some other reports' column sets.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // The six code and name columns are 80 wide, left-aligned and unformatted: branch_no,
            // branch_name, sale_man, sale_name, item_brand and item_brandname. The three numeric
            // columns are 90 wide and right-aligned, with qty for sale_qty and amount for both
            // sale_money and dpfm_amt.
            List<Entity.t_sys_grid_column_setting> ret_val = new List<Entity.t_sys_grid_column_setting>() {         
                new Entity.t_sys_grid_column_setting() { @flag = "RptSalemanCommissionsBrand", @field = "branch_no", title = "分店编码", width = 80, @align = "left", @halign = "center", @formatter = "", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 0, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSalemanCommissionsBrand", @field = "branch_name", title = "分店名称", width = 80, @align = "left", @halign = "center", @formatter = "", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 1, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSalemanCommissionsBrand", @field = "sale_man", title = "营业员编号", width = 80, @align = "left", @halign = "center", @formatter = "", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 2, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSalemanCommissionsBrand", @field = "sale_name", title = "营业员名称", width = 80, @align = "left", @halign = "center", @formatter = "", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 3, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSalemanCommissionsBrand", @field = "item_brand", title = "品牌编码", width = 80, @align = "left", @halign = "center", @formatter = "", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 4, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSalemanCommissionsBrand", @field = "item_brandname", title = "品牌名称", width = 80, @align = "left", @halign = "center", @formatter = "", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 5, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSalemanCommissionsBrand", @field = "sale_qty", title = "销售数量", width = 90, @align = "right", @halign = "center", @formatter = "qty", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 6, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSalemanCommissionsBrand", @field = "sale_money", title = "销售金额", width = 90, @align = "right", @halign = "center", @formatter = "amount", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 7, @editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting() { @flag = "RptSalemanCommissionsBrand", @field = "dpfm_amt", title = "提成金额", width = 90, @align = "right", @halign = "center", @formatter = "amount", @editor = "", sortable = "1", hidden = "0", checkbox = "0", @isPrint = "1", @styler = "", orderIndex = 8, @editable = "", operId = "" }
            };
            // Every column is sortable, not hidden, printable and without a checkbox. None sets an
            // editor, styler, editable value or operId.
            return ret_val;
        }
    }
}
