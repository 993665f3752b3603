/*
 * Describes fourteen columns of a per-shift item sales summary as literal
 * t_sys_grid_column_setting rows with flag "ShiftSaleItemSumRpt". The only member, Get, implements
 * IColumnSettings, reads no input and keeps no state, so each call returns a separate list holding
 * equal values. The columns move from branch number, name, branch_clsno and branch_clsname,
 * through shift_no and the item's number, name, size and unit, to one quantity and four amount
 * figures.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields and no constructor logic, so any instance returns the same data as any other.
    /// </summary>
    public class ShiftSaleItemSumRpt : IColumnSettings
    {
        /// <summary>
        /// Builds the list fresh on each call, so callers can reorder or edit it without side
        /// effects on other calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row has orderIndex 0, so that value places no row before another; list
            // position is the only sequence this method expresses. All rows are sortable, visible
            // and printable, with an empty checkbox. The last five rows, sale_qnty through
            // not_tax_cost_amt, are right-aligned: sale_qnty uses formatter "qty" and the four
            // amount columns use "amount". shift_no uses formatter "shiftno". The widths total
            // 1580: nine at 140, four at 60 and sale_amt at 80.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
               new t_sys_grid_column_setting()
               { flag = "ShiftSaleItemSumRpt", field = "branch_no", title = "门店编码", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "ShiftSaleItemSumRpt", field = "branch_name", title = "门店名称", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "ShiftSaleItemSumRpt", field = "branch_clsno", title = "区域编码", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "ShiftSaleItemSumRpt", field = "branch_clsname", title = "区域名称", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "ShiftSaleItemSumRpt", field = "shift_no", title = "班次", width = 60, align = "left", halign = "center", formatter = "shiftno", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "ShiftSaleItemSumRpt", field = "item_no", title = "货号", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "ShiftSaleItemSumRpt", field = "item_name", title = "商品名称", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "ShiftSaleItemSumRpt", field = "item_size", title = "规格", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "ShiftSaleItemSumRpt", field = "unit_no", title = "单位", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "ShiftSaleItemSumRpt", field = "sale_qnty", title = "销售数量", width = 60, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "ShiftSaleItemSumRpt", field = "sale_amt", title = "销售金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "ShiftSaleItemSumRpt", field = "not_tax_amt", title = "不含税金额", width = 140, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "ShiftSaleItemSumRpt", field = "cost_amt", title = "成本金额", width = 140, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "ShiftSaleItemSumRpt", field = "not_tax_cost_amt", title = "成本金额(不含税)", width = 140, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
			
            };

            // The list is returned as built, in declaration order, and the caller owns it from
            // here.
            return list;
        }
    }
}
