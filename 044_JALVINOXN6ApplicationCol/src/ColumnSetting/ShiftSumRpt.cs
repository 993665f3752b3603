/*
 * Provides six literal column rows for a per-shift summary by payment method, flagged
 * "ShiftSumRpt". The rows are returned by the stateless Get method that the class implements for
 * IColumnSettings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class ShiftSumRpt : IColumnSettings
    {
        /// <summary>
        /// Creates a new list on every call, so callers can change it freely. orderIndex follows
        /// list position from 0 to 5, and every column is sortable, visible and printable; the
        /// widths add to 680. sale_amt is the only right-aligned column and the only one with a
        /// formatter, "amount". shift_no has an empty formatter here, unlike the "shiftno" used for
        /// the same field in ShiftSaleItemSumRpt.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
               new t_sys_grid_column_setting()
               { flag = "ShiftSumRpt", field = "branch_no", title = "门店编号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "ShiftSumRpt", field = "branch_name", title = "门店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "ShiftSumRpt", field = "shift_no", title = "班次", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "ShiftSumRpt", field = "pay_way", title = "付款方式", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "ShiftSumRpt", field = "pay_name", title = "付款方式名称", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "ShiftSumRpt", field = "sale_amt", title = "金额(折合人民币)", width = 140, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""}
			
            };

            return list;
        }
    }
}
